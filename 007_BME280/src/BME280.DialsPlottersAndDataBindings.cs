/*
 * Drives the pressure view's outputs and sensor controls: it picks the analog dial face and range
 * from Mode and the selected unit, recentres the pressure, temperature and humidity plotters on
 * the latest reading, and feeds the dial, plotters and text boxes with the current readings.
 * FeedingDial and UpdateGeneralSettings may be called from the streaming worker, and they re-post
 * themselves to the form's thread through their LatestUpdate fields. ReadData, PowerOnReset,
 * BinaryViewWrite and ResetSensor raise PressureExtendedMMP.AllowIndexToUpdateAgain, run
 * BinaryViewRead, pause for a second and lower the flag again. The combo-box handlers turn each
 * DictionaryEntry selection into a sensor setting, send it only while bTransmit is set, and then
 * enable or disable dependent controls. All plotter setup methods share the scaleMin and span
 * fields.
 */
using BME280;
using PrilaVo;
using LorveZo;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BME280
{
    /// <summary>
    /// Derive class from the BaseSensorView as a base class for all sensor Views.
    /// The BaseSensorView class provides basic functionality for sensor views.
    /// </summary>
    public partial class BME280 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region CSharp Events
        /// <summary>
        /// Change the dial type based on mode selected from pressure view tab
        /// </summary>
        private void UpdateAnalogDial()
        {
            // Both bounds start at zero. A Mode outside 0..2 changes neither the bounds nor
            // DialType, so the dial range becomes 0..0, and FeedingDial then pins the needle at 0
            // unless the reading is exactly 0.
            short maximumdialvalue = 0;
            short minimumdialvalue = 0;

            // _listOfDialNames is indexed in Mode-then-unit order: altitude meter/feet at 0-1,
            // sea-level hPa/mmHg/kPa at 2-4, absolute hPa/mmHg/kPa at 5-7. The list therefore
            // needs at least eight entries.
            switch (Mode)
            {
                case 0:
                    //Altitude Mode
                    GetAltitudeDialMinMaxValue(out maximumdialvalue, out minimumdialvalue);

                    // Only unit 0 selects the meter face. Every other AltitudeUnit value selects
                    // the feet face.
                    if (AltitudeUnit == 0)
                    {
                        //Altitude in meter
                        analogDisplay.DialType = _listOfDialNames[0];
                    }
                    else
                    {
                        //Altitude in feet
                        analogDisplay.DialType = _listOfDialNames[1];
                    }
                    break;
                case 1:
                    //Sea level pressure mode
                    GetBarometerDialMinMaxValue(out maximumdialvalue, out minimumdialvalue);

                    // Units other than 0 and 1 fall through to the kPa face, here and in the
                    // absolute-pressure branch below.
                    if (SeaLevelPressureUnit == 0)
                    {
                        //Sea Level Pressure Unit  as hPa
                        analogDisplay.DialType = _listOfDialNames[2];
                    }
                    else if (SeaLevelPressureUnit == 1)
                    {
                        //Sea Level Pressure Unit  as mmHg
                        analogDisplay.DialType = _listOfDialNames[3];
                    }
                    else
                    {
                        //Sea Level Pressure Unit  as kPa
                        analogDisplay.DialType = _listOfDialNames[4];
                    }
                    break;
                case 2:
                    //Absolute Pressure mode
                    GetManometerDialMinMaxValue(out maximumdialvalue, out minimumdialvalue);

                    if (AbsolutePressureUnit == 0)
                    {
                        //Absolute Pressure as hPa
                        analogDisplay.DialType = _listOfDialNames[5];
                    }
                    else if (AbsolutePressureUnit == 1)
                    {
                        //Absolute Pressure as mmHg
                        analogDisplay.DialType = _listOfDialNames[6];
                    }
                    else
                    {
                        //Absolute Pressure as kPa
                        analogDisplay.DialType = _listOfDialNames[7];
                    }
                    break;
                default:
                    break;
            }

            // Both bounds are zeroed before the new pair is written. The new maximum is therefore
            // applied against a minimum of 0 rather than the previous dial's minimum, and the
            // minimum is written last. Example: switching from the hPa absolute dial (300..1100)
            // to the meter altitude dial sets 0/0, then the maximum to 9, then the minimum to -5.
            analogDisplay.MaximumValue = 0;
            analogDisplay.MinimumValue = 0;
            analogDisplay.MaximumValue = maximumdialvalue;
            analogDisplay.MinimumValue = minimumdialvalue;
            // Re-feeds the current reading, so the needle is placed on the new scale at once
            // instead of waiting for the next sample.
            FeedingDial();
        }

        #region Method to get Min and Max value for the Dial
        /// <summary>
        /// Returns maximum and minimum dial value for manometer dial based on unit selected from view
        /// </summary>
        private void GetManometerDialMinMaxValue(out short maximumdialvalue, out short minimumdialvalue)
        {
            // Ranges are in the dial's own units per AbsolutePressureUnit: 0 gives 300..1100, 1
            // gives 225..825 and 2 gives 0..20. Any other unit gives 0..0. Every branch assigns
            // both out parameters.
            switch (AbsolutePressureUnit)
            {
                case 0:
                    maximumdialvalue = 1100;
                    minimumdialvalue = 300;
                    break;
                case 1:
                    maximumdialvalue = 825;
                    minimumdialvalue = 225;
                    break;
                case 2:
                    maximumdialvalue = 20;
                    minimumdialvalue = 0;
                    break;
                default:
                    maximumdialvalue = 0;
                    minimumdialvalue = 0;
                    break;
            }
        }

        /// <summary>
        /// Returns maximum and minimum dial value for barometer dial based on unit selected from view
        /// </summary>
        private void GetBarometerDialMinMaxValue(out short maximumdialvalue, out short minimumdialvalue)
        {
            // Sea-level ranges are narrower than the absolute ones: unit 0 gives 920..1080, unit 1
            // gives 650..810 and unit 2 gives 0..20. Anything else gives 0..0.
            switch (SeaLevelPressureUnit)
            {
                case 0:
                    maximumdialvalue = 1080;
                    minimumdialvalue = 920;
                    break;
                case 1:
                    maximumdialvalue = 810;
                    minimumdialvalue = 650;
                    break;
                case 2:
                    maximumdialvalue = 20;
                    minimumdialvalue = 0;
                    break;
                default:
                    maximumdialvalue = 0;
                    minimumdialvalue = 0;
                    break;
            }
        }

        /// <summary>
        /// Returns maximum and minimum dial value for altitude dial based on unit selected from view
        /// </summary>
        private void GetAltitudeDialMinMaxValue(out short maximumdialvalue, out short minimumdialvalue)
        {
            // These bounds pair with the scaling in FeedingDial, which divides meters by 100 and
            // feet by 1000. Unit 0 therefore covers -500..900 m (−5×100 to 9×100), and unit 1
            // covers -5000..40000 ft. Any other unit gives 0..0.
            switch (AltitudeUnit)
            {
                case 0:
                    maximumdialvalue = 9;
                    minimumdialvalue = -5;
                    break;
                case 1:
                    maximumdialvalue = 40;
                    minimumdialvalue = -5;
                    break;
                default:
                    maximumdialvalue = 0;
                    minimumdialvalue = 0;
                    break;
            }
        }
        #endregion

        #region Update Pressure and Humidity Plotter
        /// <summary>
        /// Update Pressure Plotter
        /// </summary>
        private void UpdatePressurePlotter()
        {
            // Stays 0 for a Mode outside 0..2. That value then falls into the logging branch below
            // and leaves the axis untouched.
            float currentpressure = 0;

            switch (Mode)
            {
                case 0:
                    //Altitude Mode
                    currentpressure = Convert.ToSingle(AltitudeUnitValue(dAltitueInMeter));
                    break;
                case 1:
                    //Barometer mode
                    currentpressure = Convert.ToSingle(SeaLevelPressureUnitValue(Convert.ToSingle(referencePressureinhPa)));
                    break;
                case 2:
                    //Manometer mode
                    currentpressure = Convert.ToSingle(GetAbsolutePressureForSelcetedUnit(objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal));
                    break;
                default:
                    break;
            }

            // A reading of exactly 0 is only logged and the axis is not rescaled. A genuine zero,
            // such as 0 m altitude, therefore also skips rescaling.
            if (currentpressure != 0)
            {
                // Centres the Y axis on the reading: the axis starts division below the truncated
                // value and spans 2 × division. Example with division 10 and 1013.7 hPa: (int)
                // truncates to 1013, so scaleMin is 1003 and the axis runs 1003..1023. Truncation
                // is toward zero, so -3.7 becomes -3.
                scaleMin = (int)currentpressure - division;
                span = division * 2;
                // scaleMin and span are shared fields that every plotter setup method overwrites,
                // so they only hold the axis most recently set.
                objPressurePlotter.SetYAxisRange(scaleMin, span, 1);
                // Every SetYAxisRange call in this class is followed by ResetPlotter(true).
                objPressurePlotter.ResetPlotter(true);
            }
            else
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
            }
        }



        /// <summary>
        /// Update temperature Plotter
        /// </summary>
        private void UpdateTemperaturePlotter()
        {
            // Temperature has no mode switch: it always uses TemperatureinDegC passed through
            // GetTemperatureForSelectedUnit. Unlike TemperaturePlotterLoadSettings, this method
            // does not check whether temperature oversampling is Skipped.
            float currentTemperature = Convert.ToSingle(GetTemperatureForSelectedUnit(objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC));

            // Same zero check and centring as the pressure plotter, so a reading of exactly 0 in
            // the selected unit skips the rescale.
            if (currentTemperature != 0)
            {
                scaleMin = (int)currentTemperature - division;
                span = division * 2;
                objTemparaturePlotter.SetYAxisRange(scaleMin, span, 1);
                objTemparaturePlotter.ResetPlotter(true);
            }
            else
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
            }
        }



        /// <summary>
        /// Update Humidity Plotter
        /// </summary>
        private void UpdateHumidityPlotter()
        {
            // HumidityPlotterMode 0, 1 and 2 select relative humidity, absolute humidity and dew
            // point. The last two also take the current temperature in °C. Any other mode leaves 0
            // and ends in the logging branch.
            float currenthumidity = 0;

            switch (HumidityPlotterMode)
            {
                case 0:
                    //Relative Humidity
                    currenthumidity = Convert.ToSingle(GetRelativeHumidity(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage));
                    break;
                case 1:
                    //Absolute Humidity
                    currenthumidity = Convert.ToSingle(GetAbsoluteHumidity(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC));
                    break;
                case 2:
                    //Dew point
                    currenthumidity = Convert.ToSingle(GetDewPoint(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC));
                    break;
                default:
                    break;
            }

            // Besides zero, a value whose string form is "NaN" is rejected before the (int) cast
            // below, because converting NaN to int gives an unspecified result.
            if ((currenthumidity != 0) && (Convert.ToString(currenthumidity) != "NaN"))
            {
                // Example with division 10: a relative humidity of 45.8 truncates to 45, so the
                // axis runs 35..55.
                scaleMin = (int)currenthumidity - division;
                span = division * 2;
                objHumidityPlotter.SetYAxisRange(scaleMin, span, 1);
                objHumidityPlotter.ResetPlotter(true);
            }
            else
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
            }
        }
        #endregion

        #region Set initial properties for plotter
        /// <summary>
        /// sets Pressure plotter initial properties
        /// </summary>
        private void PressurePlotterLoadSettings()
        {
            // Before any reading arrives, the pressure axis is centred on a fixed 450 and runs
            // from 450 - division to 450 + division.
            float currentpressure = 450;
            scaleMin = (int)currentpressure - division;
            span = division * 2;
            objPressurePlotter.SetYAxisRange(scaleMin, span, 1);
            objPressurePlotter.ResetPlotter(true);
            // The axis colour is keyed by the pressure-mode combo's current text with index 0. The
            // temperature and humidity plotters use indices 1 and 2.
            objPressurePlotter.AxisColor(cmbPressurePlotterMode.Text, 0);
        }

        /// <summary>
        /// sets Temperature plotter initial properties
        /// </summary>
        private void TemperaturePlotterLoadSettings()
        {
            // Starts centred on 25, and the axis names from _temparatureAxis are set with the
            // first name coloured at index 1.
            float tempMax = 25;
            objTemparaturePlotter.AxesNames(_temparatureAxis);
            objTemparaturePlotter.AxisColor(_temparatureAxis[0], 1);
            scaleMin = (int)tempMax - division;
            span = division * 2;
            // The range and reset are applied only when temperature oversampling is not Skipped.
            // scaleMin and span have already been overwritten either way.
            if (objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                objTemparaturePlotter.SetYAxisRange(scaleMin, span, 1);
                objTemparaturePlotter.ResetPlotter(true);
            }
        }

        /// <summary>
        /// sets Humidity plotter initial properties
        /// </summary>
        private void HumidityPlotterLoadSettings()
        {
            // Centred on 60. Unlike the temperature plotter, the range is applied without checking
            // humidity oversampling.
            float humMax = 60;
            objHumidityPlotter.AxisColor(_humidityAxis[0], 2);
            scaleMin = (int)humMax - division;
            span = division * 2;
            objHumidityPlotter.SetYAxisRange(scaleMin, span, 1);
            objHumidityPlotter.ResetPlotter(true);
        }
        #endregion

        /// <summary>
        /// Feeds Pressure Temperature and Humidity Plotter
        /// </summary>
        private void FeedingPlotter()
        {
            #region Feeding Data for Pressure Plotter
            // A plotter receives a sample only while its channel's oversampling is not Skipped, so
            // a skipped channel gets no data at all.
            if (objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                if (Mode == (int)PressureMode.Altimeter)
                {
                    //Altitude Mode
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAltitude) });

                }
                else if (Mode == (int)PressureMode.Barometer)
                {
                    //Barometer Mode
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentSeaLevelPressure) });
                }
                else
                {
                    //Manometer Mode
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAbsolutePressure) });
                }
            }
            #endregion

            #region Feeding Data for Temperature Plotter
            // Temperature has a single trace. Humidity picks one of three values by
            // HumidityPlotterMode.
            if (objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                objTemparaturePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentTemperature) });    //Temperature Plotter
            }
            #endregion

            #region Feeding Data for Humidity Plotter
            if (objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                switch (HumidityPlotterMode)
                {
                    // Relative and absolute humidity are matched explicitly. Every other
                    // HumidityPlotterMode value, including the dew-point mode, plots
                    // _currentDewPoint.
                    case (int)Humiditymode.ReleativeHumidity:
                        objHumidityPlotter.AddDataToChannels(new double[] { Convert.ToDouble(_currentRelativeHumidity) });    //Humidity Plotter-Relative Humidity
                        break;
                    case (int)Humiditymode.AbsoluteHumidity:
                        objHumidityPlotter.AddDataToChannels(new double[] { Convert.ToDouble(_currentAbsoluteHumidity) });    //Humidity Plotter-Absolute Humidity
                        break;
                    default:
                        objHumidityPlotter.AddDataToChannels(new double[] { Convert.ToDouble(_currentDewPoint) });    //Humidity Plotter-DewPoint
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// FeedingDial uses this instance to move calls that arrive off the form's thread onto it.
        /// UpdateGeneralSettings posts through its own instance, so dial and text-box requests go
        /// through separate LatestUpdate objects.
        /// </summary>
        private readonly VelviRex.LatestUpdate _dialUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// Feeding analog dial with current values of mode selected
        /// </summary>
        private void FeedingDial()
        {
            // Called from the streaming worker: the form's controls are set on the form's thread.
            if (InvokeRequired)
            {
                // Re-posts this same method and returns. The body below reads Mode and the
                // current* fields when the posted call runs, not at the moment the worker asked.
                _dialUpdate.Post(this, FeedingDial);
                return;
            }
            float AnalogDialValue = 0;

            // The altitude reading is scaled to the dial face: meters are divided by 100 and feet
            // by 1000, matching GetAltitudeDialMinMaxValue. Example: 250 m gives 2.5, and 3280 ft
            // gives 3.28. The pressure modes feed the reading unscaled.
            if (Mode == (int)PressureMode.Altimeter)
            {
                if (AltitudeUnit == 0)
                {
                    // AltitudeUnit == 0 --> Meter
                    AnalogDialValue = (float)Convert.ToDouble(currentAltitude) / 100;
                }
                else
                {
                    // AltitudeUnit == 1 --> Feets
                    AnalogDialValue = (float)Convert.ToDouble(currentAltitude) / 1000;
                }
            }
            else if (Mode == (int)PressureMode.Barometer)
            {
                AnalogDialValue = (float)Convert.ToDouble(currentSeaLevelPressure);
            }
            else
            {
                AnalogDialValue = (float)Convert.ToDouble(currentAbsolutePressure);
            }


            // Clamps the value into the dial range. A value strictly inside is shown, a value
            // above pins to MaximumValue, and a value below pins to MinimumValue. A value exactly
            // equal to either bound matches none of the branches, so CurrentValue keeps its
            // previous value.
            if ((AnalogDialValue < analogDisplay.MaximumValue) && (AnalogDialValue > analogDisplay.MinimumValue))
            {
                analogDisplay.CurrentValue = AnalogDialValue;
            }
            else if (AnalogDialValue > analogDisplay.MaximumValue)
            {
                analogDisplay.CurrentValue = analogDisplay.MaximumValue;
            }
            else if (AnalogDialValue < analogDisplay.MinimumValue)
            {
                analogDisplay.CurrentValue = analogDisplay.MinimumValue;
            }
        }

        /// <summary>
        /// Separate from _dialUpdate, so text-box refreshes are posted independently of dial
        /// refreshes.
        /// </summary>
        private readonly VelviRex.LatestUpdate _generalSettingsUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// Updates the general settings text boxes with the current values
        /// </summary>
        private void UpdateGeneralSettings()
        {
            // Called from the streaming worker: the form's controls are set on the form's thread.
            if (InvokeRequired)
            {
                _generalSettingsUpdate.Post(this, UpdateGeneralSettings);
                return;
            }
            if (Mode == 2)
            {
                //Manometer mode shows no altitude and sea level pressure
                txtAbsoluteAltitude.Text = "---";
                txtSeaLevelPressure.Text = "---";
            }
            else
            {
                txtAbsoluteAltitude.Text = currentAltitude;
                txtSeaLevelPressure.Text = currentSeaLevelPressure;
            }
            // The remaining text boxes are filled in every mode, including the manometer mode.
            txtAbsolutePressure.Text = currentAbsolutePressure;
            txtHumidity.Text = _currentRelativeHumidity;
            txtAbsoluteTemperature.Text = currentTemperature;
            // The uncompensated values are read straight from the streaming block when this runs,
            // not from stored fields, and are shown with default ToString formatting.
            txtUncompensatedPressure.Text = objSensor.OCAALD391.PressureExtendedStreaming.UnCompensatedPressure.ToString();
            txtUncompensatedTemperature.Text = objSensor.OCAALD391.PressureExtendedStreaming.UnCompensatedTemperature.ToString();
            txtUncompensatedHumidity.Text = objSensor.OCAALD391.PressureExtendedStreaming.UnCompensatedHumidity.ToString();
        }

        #region IMVDLLInterface Methods

        /// <summary>
        /// Returns the interface the sensor is connected with
        /// </summary>
        public GarmeZo.ESensorInterface GetSensorInterface()
        {
            return objSensor.SensorInterface;
        }

        #endregion

        #region Read Data

        /// <summary>
        /// Reads all the registers and updates the GUI
        /// </summary>
        public void ReadData()
        {
            //Delay added for USB , if removed software goes to Not responding state 
            DralaDor.CSensorGeneralSettings.SetDelay(500);
            // SetDelay(500) is applied and a 100 ms pause follows before any register is read.
            Thread.Sleep(100);
            // AllowIndexToUpdateAgain stays raised through the register reads and the pause that
            // follows, and is lowered only afterwards. ReadData, PowerOnReset, BinaryViewWrite and
            // ResetSensor all use this same bracket.
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;

            BinaryViewRead();
            // A thread joining itself can never see itself finish, so this always waits the full
            // 1000 ms and blocks the calling thread for that time.
            Thread.CurrentThread.Join(1000);

            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
        }


        /// <summary>
        /// Static, so the address is set on CAALD391 itself rather than on one view. The int is
        /// cast to ushort without a range check and wraps in the default unchecked context: 65537
        /// becomes 1.
        /// </summary>
        public static void SensorI2CAddress(int pressureI2CAddress)
        {
            CAALD391.DeviceAddress = (ushort)pressureI2CAddress;
        }
        #endregion
        #region Mandatory Commands
        /// <summary>
        /// Power on reset
        /// </summary>
        public void PowerOnReset()
        {
            // The board's current VDD and VDDIO values are saved first, so power comes back at the
            // same levels.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ushort origValue = CBoard.VDDValue;
            ushort origIOValue = CBoard.VDDIOValue;

            // Power cycle: both supplies go off for 100 ms, come back on with the saved values,
            // and a 1000 ms wait follows before the registers are read.
            CBoard.SetVDDVDDIO(false, origValue, false, origIOValue);
            Thread.CurrentThread.Join(100);
            CBoard.SetVDDVDDIO(true, origValue, true, origIOValue);
            Thread.CurrentThread.Join(1000);


            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
            BinaryViewRead();
            Thread.CurrentThread.Join(1000);

            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
            // Gas settings are cleared only after the readback, and only when BME680Enabled is
            // set.
            if (BME680Enabled)
            {
                ClearGasSettings();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void BinaryViewWrite()
        {
            // Writes at 0xF2 and then at 0xF4, with the same address/count pairs BinaryViewRead
            // uses for these registers. Everything is then read back so the view shows what the
            // sensor now holds.
            objSensor.OCAALD391.WriteBytes(0xF2, 1);
            objSensor.OCAALD391.WriteBytes(0xF4, 2);

            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
           
            BinaryViewRead();
            Thread.CurrentThread.Join(1000);

            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
        }

        private void BinaryViewRead()
        {
            // The gas control registers are read first, and only when BME680Enabled is set. The
            // remaining reads are the same in both cases.
            if (BME680Enabled)
            {
                ReadControlGasRegisters();
            }
            // After 0xE8, the ID at 0xD0 and the reset register at 0xE0 are single reads. Then
            // come 0xF2, two bytes from 0xF4 (CTRL_MEAS and CONFIG), and eight bytes from 0xF7,
            // which cover the data registers F7 through FE labelled in BinaryViewEvtMapping.
            objSensor.OCAALD391.ReadBytes(0xE8, 1);//To update Sensor Id
            objSensor.OCAALD391.Read(0xD0);
            objSensor.OCAALD391.Read(0xE0);
            objSensor.OCAALD391.ReadBytes(0xF2, 1);
            objSensor.OCAALD391.ReadBytes(0xF4, 2);
            objSensor.OCAALD391.ReadBytes(0xF7, 8);
        }
        #endregion Mandatory Commands

        #region Data bindings for Controls
        /// <summary>
        /// To subscribe events for BME280 view
        /// </summary>
        private void SubscribeEvents()
        {
            // All four subscriptions are to static events. Each call adds another handler, so the
            // handlers run once per call made, and the static publishers keep this view reachable
            // until it unsubscribes.
            GarmeZo.Protocol.MemoryMapUpdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            GarmeZo.Protocol.Controlsupdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateControls(Protocol_Controlsupdate);
            CAALD391MMP.EvtPressureASICProperty += new PrilaVo.CAALD391MMP.AsicProperty(CAALD391MMP_EvtPressureASICProperty);
            CAALD391MMP.EvtBinaryViewUpdate += new PrilaVo.CAALD391MMP.BinaryViewUpdate(CAALD391MMP_EvtBinaryViewUpdate);
        }

        /// <summary>
        /// Data bindings are carried out in this method
        /// </summary>
        private void DoDatabinding()
        {
            // The register controls are wired to their change handler before the property bindings
            // are added.
            BinaryViewEvtMapping();

            // OnPropertyChanged pushes each control change into the bound object immediately.
            // StandbyTime binds to PressureExtendedMMP, while the CRC, calibration words and
            // sensor ID bind to PressureExtendedMMPShadow.
            cmbStandbyTime.DataBindings.Add("SelectedIndex", objSensor.OCAALD391.PressureExtendedMMP, "StandbyTime", false, DataSourceUpdateMode.OnPropertyChanged);
            panCRC.txtCRCStored.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CRCHex", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword00.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord00", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword01.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord01", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword02.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord02", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword03.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord03", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword04.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord04", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword05.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord05", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword06.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord06", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword07.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord07", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword08.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord08", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword09.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord09", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword10.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord10", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword11.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord11", false, DataSourceUpdateMode.OnPropertyChanged);
            // From here on, the text box numbers no longer follow the bound property names:
            // txtcword13 shows CWord12MSB, txtcword14 shows CWord13, and so on. Match controls by
            // the property string.
            txtcword13.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord12MSB", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword14.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord13", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword15.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "CWord14LSB", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword16.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "Cword15DigH4", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword17.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "Cword15DigH5", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcword18.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "Cword15DigH6", false, DataSourceUpdateMode.OnPropertyChanged);
            // SensorId is the only binding with formatting enabled. Adding a second binding for
            // the same control property throws ArgumentException, so DoDatabinding can run only
            // once per view.
            txtSensorId.DataBindings.Add("Text", objSensor.OCAALD391.PressureExtendedMMPShadow, "SensorId", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// All fourteen register controls share the handler userControl_UpDownValueChanged, which
        /// receives the two arguments defined by MemoryMapByte.CustomEventWithTwoArgs.
        /// </summary>
        private void BinaryViewEvtMapping()
        {
            //BOH, BME-280 Sensor ID register
            //This register contains the chip identification "BOH" (8 bit), which can be read.The "BOH" value is fixed = 0X60.
            UserControlD0h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //RST, BME-280 Software RESET
            //This register contains the reset “Register”. If the value 0xB6 is written to the register, 
            //the device is reset using the complete power on reset procedure. 
            //Writing other values than 0xB6 has no effect. The readout value is always 0X00.
            UserControlE0h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //CTRL_HUM_SETTING, BME-280 - Humidity oversampling
            UserControlF2h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //STATUS, BME-280 - Device status
            //Bit position 3 in this register is set to "1" when chip is executing the conversion.
            UserControlF3h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //CTRL_MEAS, BME-280 - Sensor control: Temp and Press
            UserControlF4h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //CONFIG, BME-280 - PowerMode and sampling rate configuration
            UserControlF5h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //PRESS_MSB, BME-280 - Press Data [19:12]
            UserControlF7h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //PRESS_LSB, BME-280 - Press Data [11:4]
            UserControlF8h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //PRESS_XLSB, BME280 - Press Data [3:0] NOTE |xxxx 0000|
            UserControlF9h.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //TEMP_MSB, BME-280 - Temp Data [19:12]
            UserControlFAh.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //TEMP_LSB, BME-280 - Temp Data [11:4]
            UserControlFBh.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            //TEMP_XLSB, Temp Data [3:0] NOTE |xxxx 0000|
            UserControlFCh.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            // Humidity MSB
            UserControlFDh.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            // Humidity LSB
            UserControlFEh.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
        }

        /// <summary>
        /// A running stream is stopped first, with 300 ms pauses before and after, and is not
        /// restarted here. Reset is then set on PressureExtendedMMP and the registers are read back
        /// inside the usual flag bracket.
        /// </summary>
        private void ResetSensor()
        {
            if (blStartButtonClicked)
            {
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(300);
                HandleStreamingData(false, false);
                Thread.CurrentThread.Join(300);
                this.Cursor = Cursors.Default;
            }
            objSensor.OCAALD391.PressureExtendedMMP.Reset = true;
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
            
            BinaryViewRead();
            Thread.CurrentThread.Join(1000);

            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
        }

        /// <summary>
        /// Changes Sensor's power mode
        /// </summary>
        private void SensorMode()
        {
            // Items are DictionaryEntry pairs whose Value is the mode code: 0 normal, 1 sleep, 2
            // forced. A SelectedIndex of -1 makes the indexer throw, and a Value over 255 makes
            // Convert.ToByte throw OverflowException.
            DictionaryEntry currItem = (DictionaryEntry)(cmbPowerMode.Items[cmbPowerMode.SelectedIndex]);
            byte currMode = Convert.ToByte(currItem.Value);
            if (currMode == 0)
            {
                // The sensor is written only while bTransmit is set. The control changes below
                // happen either way, so the UI follows the selection even when nothing is sent.
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.Mode = CAALD391MMP.SensorMode.NormalMode;
                }

                // Normal
                if (isOneSampleReceived == false)
                {
                    // A single pressure sample is requested only if none has been received yet.
                    GetonePressureSample();
                }

                cmbStandbyTime.Enabled = true;

                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                ControlUnitComboBox(true);
                // Only normal mode re-enables the host's start-streaming button. Sleep and forced
                // call DisableStartStreaming, which also stops a running stream.
                Host.EnableStartStreamingButton(true);
            }
            else if (currMode == 1)
            {
                //Sleep
                DisableStartStreaming();
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.Mode = CAALD391MMP.SensorMode.SleepMode;
                }
                cmbStandbyTime.Enabled = false;


                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                ControlUnitComboBox(false);
            }
            else if (currMode == 2)
            {
                //Forced
                DisableStartStreaming();
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.Mode = CAALD391MMP.SensorMode.ForcedMode;
                }
                cmbStandbyTime.Enabled = false;

                // The force-measurement button is enabled and coloured only in forced mode. The
                // other modes disable it and grey it with ControlDark.
                btnForceMeasurement.Enabled = true;
                btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);

                ControlUnitComboBox(true);
            }
            // Runs for every selection, including a code outside 0..2 that changed nothing else.
            CheckForHeaderExport();
        }

        /// <summary>
        /// Enables or disables the four unit combo boxes together: sleep mode disables them, and
        /// normal and forced modes enable them.
        /// </summary>
        private void ControlUnitComboBox(bool enable)
        {
            cmbSeaLevelPressure.Enabled = enable;
            cmbAbsolutePressure.Enabled = enable;
            cmbAbsoluteAltitude.Enabled = enable;
            cmbAbsoluteTemperature.Enabled = enable;
        }

        /// <summary>
        /// Disable the start streaming button when power mode is selected as Sleep mode and Forced mode
        /// </summary>
        private void DisableStartStreaming()
        {
            // A running stream is stopped before the host's button is disabled.
            if (blStartButtonClicked == true)
            {
                StopStreaming(true);
            }
            Host.EnableStartStreamingButton(false);
        }

        /// <summary>
        /// Updates Oversampling temparature,Pressure & Humidity Register
        /// </summary>
        private void Oversamplingsettings()
        {
            // The preset comes from cmbOversamplingHumidity's item Value. Values 0 to 4 set one of
            // the five preset properties, from UltraLowPower to UltraHighResolution, when
            // bTransmit is set, and disable the three per-channel combos. Any other value enables
            // them.
            DictionaryEntry currItem = (DictionaryEntry)(cmbOversamplingHumidity.Items[cmbOversamplingHumidity.SelectedIndex]);
            byte currMode = Convert.ToByte(currItem.Value);

            if (currMode == 0)
            {
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.UltraLowPower = true;
                }

                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (currMode == 1)
            {
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.LowPower = true;
                }

                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (currMode == 2)
            {
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.StandardResolution = true;
                }

                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (currMode == 3)
            {
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.HighResolution = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (currMode == 4)
            {
                if (bTransmit)
                {
                    objSensor.OCAALD391.PressureExtendedMMP.UltraHighResolution = true;
                }

                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else
            {
                SetOverSamplingPressureandTemperatureSettings(true);
            }
            // A running stream is restarted: a 300 ms pause, stop, another 300 ms pause, then
            // start again.
            if (blStartButtonClicked == true)
            {
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(300);
                HandleStreamingData(false, false);
                Thread.CurrentThread.Join(300);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }
            // These two calls run after any restart, for every selection.
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }

        /// <summary>
        /// One flag sets all three per-channel oversampling combos, so they are always enabled or
        /// disabled together.
        /// </summary>
        private void SetOverSamplingPressureandTemperatureSettings(bool isEnable)
        {
            cmbOversamplingPressure.Enabled = isEnable;
            cmbOverSamplingTemperature.Enabled = isEnable;
            cmbOversamplingHumidity.Enabled = isEnable;
        }

        /// <summary>
        /// Updates temperature Oversampling register
        /// </summary>
        private void TemperatureOSS()
        {
            // Each branch maps the item Value onto the matching OverSampling member. The sensor is
            // written only under bTransmit, but _temperatureOverSamplingSettings is always updated
            // to the multiplier: 0 for Skipped, otherwise 1, 2, 4, 8 or 16. A Value that matches
            // no member leaves both unchanged.
            DictionaryEntry currItem = (DictionaryEntry)(cmbOverSamplingTemperature.Items[cmbOverSamplingTemperature.SelectedIndex]);
            byte currMode = Convert.ToByte(currItem.Value);

            if (currMode == (int)CAALD391MMP.OverSampling.Skipped)
            {
                if (bTransmit)
                {
                    //Temp skipped
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Skipped;
                }

                _temperatureOverSamplingSettings = 0;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx1)
            {
                if (bTransmit)
                {
                    //Temp oversampling X1
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Oversamplingx1;
                }

                _temperatureOverSamplingSettings = 1;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx2)
            {
                if (bTransmit)
                {
                    //Temp Oversampling X2
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Oversamplingx2;
                }

                _temperatureOverSamplingSettings = 2;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx4)
            {
                if (bTransmit)
                {
                    //Temp Oversampling x4
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Oversamplingx4;
                }

                _temperatureOverSamplingSettings = 4;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx8)
            {
                if (bTransmit)
                {
                    //Temp Oversampling x8
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Oversamplingx8;
                }

                _temperatureOverSamplingSettings = 8;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx16)
            {
                if (bTransmit)
                {
                    //Temp Oversampling x16
                    objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.Oversamplingx16;
                }

                _temperatureOverSamplingSettings = 16;
            }
            // Called even when no branch matched.
            CheckForHeaderExport();
        }

        /// <summary>
        /// Updates Pressure Oversampling register
        /// </summary>
        private void PressureOSS()
        {
            DictionaryEntry currItem = (DictionaryEntry)(cmbOversamplingPressure.Items[cmbOversamplingPressure.SelectedIndex]);
            byte currMode = Convert.ToByte(currItem.Value);

            // Set before the value is checked, so the flag is raised even when the selection
            // matches no OverSampling member.
            _pressureOverSamplingSettingsChanged = true; //Changes done to eliminate the dummy excess samples from the buffer during pressure OSS change

            // Same mapping as TemperatureOSS: PressureOverSampling is sent only under bTransmit,
            // while _pressureOverSamplingSettings always records 0, 1, 2, 4, 8 or 16.
            if (currMode == (int)CAALD391MMP.OverSampling.Skipped)
            {
                if (bTransmit)
                {
                    //Pressure skipped
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Skipped;
                }
                _pressureOverSamplingSettings = 0;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx1)
            {
                if (bTransmit)
                {
                    //Pressure oversampling X1
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Oversamplingx1;
                }
                _pressureOverSamplingSettings = 1;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx2)
            {
                if (bTransmit)
                {
                    //Pressure Oversampling X2 
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Oversamplingx2;
                }
                _pressureOverSamplingSettings = 2;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx4)
            {
                if (bTransmit)
                {
                    //Pressure Oversampling x4
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Oversamplingx4;
                }
                _pressureOverSamplingSettings = 4;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx8)
            {
                if (bTransmit)
                {
                    //Pressure Oversampling x8
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Oversamplingx8;
                }
                _pressureOverSamplingSettings = 8;
            }
            else if (currMode == (int)CAALD391MMP.OverSampling.Oversamplingx16)
            {
                if (bTransmit)
                {
                    //Pressure Oversampling x16
                    objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.Oversamplingx16;
                }
                _pressureOverSamplingSettings = 16;
            }
            CheckForHeaderExport();
        }
        #endregion Data bindings for Controls

        #endregion Csharp Events

    }
}
