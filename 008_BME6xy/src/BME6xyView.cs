using BaseMasterView;
using BSTMVDLLInterface;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace BME6xy
{
    /// <summary>
    ///     This is the main class for displaying GUI for BME6xy View.
    /// </summary>
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        ///     This method is used to calibrate the static pressure with the sea level
        ///     pressure from user provided input like location and altitude.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            // Streaming is paused around calibration and only resumed if this handler paused it.
            // Streaming in BSEC mode is left running.
            bool isStreaming = false;
           
            if (_startButtonClicked && !_bsecMode)
            {
                HandleStreamingData(false, false);
                // Waits 250 ms after stopping the stream before the pressure and settings are
                // changed.
                System.Threading.Thread.Sleep(250);
                isStreaming = true;
            }

            double SensorPressureValue;
            double inputRefPressure;
            double altitude;
            double converValue;
            String msg;
            // SensorPressureInPascal is scaled by ONEPASCAL, so the sensor pressure is in the same
            // unit as inputRefPressure after ConvertInputPressureTohPa. The value passes through
            // float on the way.
            SensorPressureValue = Convert.ToSingle(SensorPressureInPascal * ONEPASCAL);

            inputRefPressure = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;

            //boundary check for all pressure
            if (CheckBoundaryConditionsforPressure(inputRefPressure, out msg))
            {
                MessageBox.Show(msg, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (isStreaming)
                {
                    System.Threading.Thread.Sleep(250);
                    HandleStreamingData(true, false);
                }
                return;
            }

            // The range check above runs on the raw value in the selected unit, so the conversion
            // has to come after it.
            inputRefPressure = ConvertInputPressureTohPa(inputRefPressure);

            //Formula to be used
            altitude = Convert.ToDouble(44330 * (1 - Math.Pow(Convert.ToDouble(SensorPressureValue) / inputRefPressure, 0.190294)));
            // Keeps the result in meters before AltitudeValueForSelectedUnit may rescale it to
            // feet. The stored meter values below are taken from this copy.
            converValue = altitude;
            //convert the result to appropriate altitude
            altitude = AltitudeValueForSelectedUnit(altitude);

            //converting the results
            altitueInMeter = Math.Round(converValue, 2);
            // altitudeinMeter is what cmbReferenceAltitude_SelectedIndexChanged converts from, so
            // it must hold meters and not the displayed unit.
            altitudeinMeter = altitueInMeter;
            userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round(altitude, 2);
            // Mirrors the unit chosen in the calibration panel onto cmbSeaLevelPressure, so both
            // combos show the same unit.
            cmbSeaLevelPressure.SelectedIndex = userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;

            referencePressureinhPa = inputRefPressure;

            // Only in mode 1 does the analog display show the reference pressure.
            if (Mode == 1)
                analogDisplay.CurrentValue = (float)inputRefPressure;

            UpdateGeneralSettings();

            // Restarts streaming after a 250 ms pause, only if it was stopped at the start of this
            // handler.
            if (isStreaming)
            {
                System.Threading.Thread.Sleep(250);
                HandleStreamingData(true, false);
            }

        }

        /// <summary>
        ///     This method is used to get the sea level pressure of the location.
        /// </summary>
        private void btnGetSeaLevelPressure_Click(object sender, EventArgs e)
        {
            string pressure;
            string strErr;
            Cursor.Current = Cursors.WaitCursor;
            userControlCalibration.txtLocation.Enabled = false;

            // Looks up matching addresses for the typed text. The first entry of AddressList is
            // used as the location.
            if (!_objCoder.GetRelatedLocations(userControlCalibration.txtLocation.Text) || _objCoder.AddressList.Count == 0)
            {
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            // Any status other than "ok" (case-insensitive) is treated as a failure, and
            // ErrorMessage is shown.
            string geolocation = _objCoder.GetLatAndLon(_objCoder.AddressList[0], out strErr);
            if (strErr.ToLower() == "ok")
            {
                // Replaces the typed text with the resolved address. This raises TextChanged,
                // which re-evaluates the button state.
                userControlCalibration.txtLocation.Text = _objCoder.AddressList[0];

                if (!_objCoder.GetWeatherData(geolocation, "pressure", out pressure))
                {
                    MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    userControlCalibration.txtLocation.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    return;
                }
                
                SeaLevelPressureUnitConversion(Convert.ToDouble(pressure) * 100);
                double temp = SeaLevelPressureForSelectedUnit(Convert.ToDouble(pressure));
                userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = Math.Round(temp, 2);

                // A failed map load only shows a message. The pressure already filled in is kept.
                if (!_objCoder.LoadMap(userControlCalibration.pictureBox1, geolocation))
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Every path that does not return early re-enables the location box and resets the
            // cursor here.
            userControlCalibration.txtLocation.Enabled = true;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        ///     This method does the search task for the user specified location.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            userControlCalibration.txtLocation.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            if (!_objCoder.GetRelatedLocations(userControlCalibration.txtLocation.Text))
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                userControlCalibration.txtLocation.Enabled = true;
                return;
            }

            // The list is cleared even when the lookup finds no addresses, so stale entries never
            // remain.
            m_ctrlAddressList.Items.Clear();
            if (_objCoder.AddressList.Count > 0)
            {
                foreach (string s in _objCoder.AddressList)
                    m_ctrlAddressList.Items.Add(s);
                m_ctrlAddressList.SelectedIndex = 0;

                // The address list is added to the panel only while it is in use. Its Leave and
                // DoubleClick handlers remove it again.
                userControlCalibration.PanCalibrationGeo.Controls.Add(m_ctrlAddressList);
                m_ctrlAddressList.BringToFront();
                m_ctrlAddressList.Show();
                m_ctrlAddressList.Focus();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            userControlCalibration.txtLocation.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     This method take care of selection of appropriate unit for the sea level pressure text box.
        /// </summary>
        private void cmbReferenceSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            double value = 0;
            // The previous unit is kept so that the fields are rewritten only on a real unit
            // change.
            byte previousUnit = refSeaLevelPressureUnit;

            refSeaLevelPressureUnit = (byte)userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;
            userControlCalibration.txtReferenceSeaLevelPressure.Text = userControlCalibration.txtReferenceSeaLevelPressure.Text.Trim();

            // With an empty box, the unit index is still updated, but the limits, unit label and
            // value are not.
            if (userControlCalibration.txtReferenceSeaLevelPressure.Text.Length <= 0)
                return;


            if (previousUnit != refSeaLevelPressureUnit)
            {
                switch (refSeaLevelPressureUnit)
                {
                    case 0:
                        // Each case shows the cached value that SeaLevelPressureUnitConversion
                        // computed for that unit, so no conversion happens here.
                        value = seaLevelPressureinhPa;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 1080;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 920;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "hPa";
                        break;
                    case 1:
                        value = seaLevelPressureinmmHg;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 808.9;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 689;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "mmHg";
                        break;
                    case 2:
                        value = seaLevelPressureinPSI;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 15.68;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 13.34;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "PSI";
                        break;
                } // end of switch
                // The hint label is built from the limits just set, so it always matches the
                // active unit.
                userControlCalibration.lblReferencePressure.Text = string.Format("Sea level pressure must be in the range of ({0}-{1}){2}", userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue.ToString(), userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue.ToString(), userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit.ToString());

                // The value is set after the new limits, so it is checked against the new unit's
                // range.
                userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = value;
            } //end of if

        }

        /// <summary>
        ///     This method take care of selection of appropriate unit for the Altitude text box.
        /// </summary>
        private void cmbReferenceAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte previousUnit = refAltitudeUnit;
            double temp = 0;

            refAltitudeUnit = (byte)userControlCalibration.cmbReferenceAltitude.SelectedIndex;

            // Unlike the pressure combo, the unit index is updated before the empty-text check.
            // The check only guards the rewrite.
            if (refAltitudeUnit != previousUnit)
            {
                userControlCalibration.txtReferenceAltitude.Text = userControlCalibration.txtReferenceAltitude.Text.Trim();

                if (userControlCalibration.txtReferenceAltitude.Text.Length <= 0)
                    return;

                switch (refAltitudeUnit)
                {
                    case 0:
                        temp = Math.Round(altitudeinMeter, 2);
                        userControlCalibration.txtReferenceAltitude.MinimumValue = -500;
                        userControlCalibration.txtReferenceAltitude.MaximumValue = 9000;
                        userControlCalibration.txtReferenceAltitude.TextBoxUnit = "m";
                        break;

                    case 1:
                        // 1 m = 3.2808399 ft. For example, 100 m shows as 328.08 ft.
                        temp = Math.Round(altitudeinMeter * 3.2808399, 2);
                        // The limits are about -500 m to 9000 m expressed in feet: -1640 and
                        // 29520.
                        userControlCalibration.txtReferenceAltitude.MinimumValue = -1640;
                        userControlCalibration.txtReferenceAltitude.MaximumValue = 29520;
                        userControlCalibration.txtReferenceAltitude.TextBoxUnit = "ft";
                        break;
                } // end of switch

                userControlCalibration.txtReferenceAltitude.DoubleValue = temp;
            } // end of if     

        }

        /// <summary>
        ///     This method take care of  sea level pressure value, if the user enters a value it converts to pascal.
        /// </summary>
        private void txtReferenceSeaLevelPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                // The entered value is in the selected unit and is cast to float before
                // conversion.
                float pressurePascal = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;

                switch (refSeaLevelPressureUnit)
                {
                    case 0:
                        // hPa to Pa: 1013.25 hPa becomes 101325 Pa.
                        pressurePascal = pressurePascal * 100;
                        break;

                    case 1:
                        // Divides by ONETORR, where the other conversions multiply by it, and
                        // rounds to 3 decimals with banker's rounding.
                        pressurePascal = (float)Math.Round(pressurePascal / ONETORR, 3, MidpointRounding.ToEven);
                        break;

                    case 2:
                        pressurePascal = (float)Math.Round(pressurePascal / ONEPSI, 3, MidpointRounding.ToEven);
                        break;
                }
                // Refreshes the cached hPa, mmHg and PSI values that the unit combo switches
                // between.
                SeaLevelPressureUnitConversion(pressurePascal);
            }

            catch (FormatException)
            {
                // A value that fails to parse clears the box instead of keeping bad text.
                userControlCalibration.txtReferenceSeaLevelPressure.Text = "";
            }

        }

        /// <summary>
        ///     This method take care of reference altitude value , if the user enters a value it converts to meters.
        /// </summary>
        private void txtReferenceAltitude_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parses the raw text, so an empty or non-numeric entry throws FormatException and
                // clears the box.
                float altitude = (float)Convert.ToDouble(userControlCalibration.txtReferenceAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);

                if (refAltitudeUnit == 1)
                    altitude = altitude * 0.3048f;

                AltitudeUnitConversion(altitude);
            }

            catch (FormatException)
            {
                userControlCalibration.txtReferenceAltitude.Text = "";
            }
        }

        /// <summary>
        ///     Enables or disables button depending on location value.
        /// </summary>
        private void txtLocation_TextChanged(object sender, EventArgs e)
        {
            // Search and lookup need more than two characters of location text.
            if (userControlCalibration.txtLocation.Text.Length > 2)
            {
                userControlCalibration.btnGetSeaLevelPressure.Enabled = true;
                userControlCalibration.btnGetSeaLevelPressure.BackColor = Color.FromArgb(00, 59, 106);
                userControlCalibration.btnSearch.Enabled = true;
                userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_off;
            }
            else
            {
                userControlCalibration.btnGetSeaLevelPressure.Enabled = false;
                userControlCalibration.btnGetSeaLevelPressure.BackColor = SystemColors.ControlDark;
                userControlCalibration.btnSearch.Enabled = false;
                userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_disabled;
            }
        }

        /// <summary>
        ///     Remove the list of address control from calibration panel.
        /// </summary>
        private void m_ctrlAddressList_Leave(object sender, EventArgs e)
        {
            userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }

        /// <summary>
        ///     This method takes care of selection of the location and assigns it to text box.
        /// </summary>
        private void m_ctrlAddressList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected only closes the list.
            if (m_ctrlAddressList.SelectedIndex >= 0)
                userControlCalibration.txtLocation.Text = m_ctrlAddressList.Items[m_ctrlAddressList.SelectedIndex].ToString();

            userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }

        /// <summary>
        ///     This method initializes all the event handlers.
        /// </summary>
        private void EventMapping()
        {
            userControlCalibration.rdbtnRefseapressure.CheckChanged += new EventHandler(rdbtnRefseapressure_CheckChanged);
            userControlCalibration.btnCalibrate.Click += new EventHandler(btnCalibrate_Click);
            userControlCalibration.btnGetSeaLevelPressure.Click += new EventHandler(btnGetSeaLevelPressure_Click);
            userControlCalibration.btnSearch.Click += new EventHandler(btnSearch_Click);
            userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndexChanged += new EventHandler(cmbReferenceSeaLevelPressure_SelectedIndexChanged);
            userControlCalibration.cmbReferenceAltitude.SelectedIndexChanged += new EventHandler(cmbReferenceAltitude_SelectedIndexChanged);
            userControlCalibration.txtReferenceAltitude.Leave += new EventHandler(txtReferenceAltitude_Leave);
            userControlCalibration.txtReferenceSeaLevelPressure.Leave += new EventHandler(txtReferenceSeaLevelPressure_Leave);
            userControlCalibration.txtLocation.TextChanged += new EventHandler(txtLocation_TextChanged);
            // Every geocoding and weather call in this view goes through this coder, which is
            // built with a weather report source.
            _objCoder = new VelviRex.GoogleGeocoderV3(new VelviRex.FreeWeatherReport());
        }

        /// <summary>
        ///     This method is used to check the boundary condition of all the pressure selections.
        /// </summary>
        /// <param name="inputRefPressure">Pressure text box value</param>
        /// <param name="errorMessage">Message bind with the pressure selection</param>
        /// <returns>True , if value is beyond boundary, false if within boundary</returns>
        private bool CheckBoundaryConditionsforPressure(double inputRefPressure, out string errorMessage)
        {
            bool error = false;
            errorMessage = "";

            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                //hpa
                case 0:
                    // Each case scales the Pascal limits by the same factor used to show the value
                    // in that unit. The check runs on the value as the user entered it.
                    if (inputRefPressure < minimumPressureinPascal * ONEPASCAL || inputRefPressure > maximumPressureinPascal * ONEPASCAL)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure ! Please enter a value between {0} and {1} hpa.", (minimumPressureinPascal * ONEPASCAL).ToString(), (maximumPressureinPascal * ONEPASCAL).ToString());
                        error = true;
                    }
                    break;

                //mmhg
                case 1:
                    if (inputRefPressure < minimumPressureinPascal * ONETORR || inputRefPressure > maximumPressureinPascal * ONETORR)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure! Please enter a value between {0} and {1} mmHg.", (minimumPressureinPascal * ONETORR).ToString(), (maximumPressureinPascal * ONETORR).ToString());
                        error = true;
                    }

                    break;

                //psi
                case 2:
                    if (inputRefPressure < minimumPressureinPascal * ONEPSI || inputRefPressure > maximumPressureinPascal * ONEPSI)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure! Please enter a value between {0} and {1} PSI.", (minimumPressureinPascal * ONEPSI).ToString(), (maximumPressureinPascal * ONEPSI).ToString());
                        error = true;
                    }

                    break;
            } //end of switch

            // True means out of range. Callers abort when this returns true.
            return error;
        }

        /// <summary>
        ///     This method converts the altitude value to appropriate altitude unit selected.
        /// </summary>
        /// <param name="altitude">unconverted altitude value</param>
        /// <returns>converted altitude value</returns>
        private double AltitudeValueForSelectedUnit(double altitude)
        {
            // Index 1 is feet. Any other index leaves the value in meters.
            if (refAltitudeUnit == 1)
                altitude = altitude * ONEFEET;

            return altitude;
        }

        /// <summary>
        ///     Convert the input pressure to appropriate unit
        /// </summary>
        /// <param name="pressureValue">input sea level pressure</param>
        /// <returns>PressureValue in selected unit</returns>
        private double SeaLevelPressureForSelectedUnit(double pressureValue)
        {
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                // Index 0 is hPa. The value passes through unchanged apart from the rounding
                // below.
                case 0:
                    //Nothing to do with input. hectoPascal is the basic unit
                    break;

                case 1:
                    pressureValue = pressureValue * ONEHPAMMHG;
                    break;

                case 2:
                    pressureValue = pressureValue * ONEHPAPSI;
                    break;
            }

            // Rounded to 3 decimals with banker's rounding, then narrowed through float.
            pressureValue = (float)Math.Round(pressureValue, 3, MidpointRounding.ToEven);

            return pressureValue;
        }

        /// <summary>
        ///     Convert the input pressure to hPa unit
        /// </summary>
        /// <param name="inputRefPressure">input sea level pressure</param>
        /// <returns>PressureValue in hPa</returns>
        private double ConvertInputPressureTohPa(double inputRefPressure)
        {
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    //hpa --> pa
                    inputRefPressure = 100 * inputRefPressure;
                    break;

                case 1:
                    //mmHg--> pascal
                    inputRefPressure = 133.51f * inputRefPressure;
                    break;

                case 2:
                    //psi---> pascal
                    inputRefPressure = 6896.55f * inputRefPressure;
                    break;

            }

            //convert the input pressure(input unit) to hpa(basic unit)
            inputRefPressure = (float)ONEPASCAL * inputRefPressure;

            // The result is the Pascal value scaled by ONEPASCAL, in the unit the altitude formula
            // uses for the sensor reading.
            return inputRefPressure;
        }

        /// <summary>
        ///     This method converts the sea level pressure to different units based on the input pressure value selected.
        /// </summary>
        /// <param name="pressureinPascal">sea level pressure in pascal</param>
        private void SeaLevelPressureUnitConversion(double pressureinPascal)
        {
            // Every unit is derived from the one Pascal value, so the three cached values always
            // agree, to 3 decimals.
            seaLevelPressureinhPa = Math.Round((ONEPASCAL * pressureinPascal), 3);
            seaLevelPressureinmmHg = Math.Round((ONETORR * pressureinPascal), 3);
            seaLevelPressureinPSI = Math.Round((ONEPSI * pressureinPascal), 3);
        }

        /// <summary>
        ///     This method converts the altitude to meter value.
        /// </summary>
        /// <param name="altitudemeter">reference altitude value in meter</param>
        private void AltitudeUnitConversion(double altitudemeter)
        {
            altitudeinMeter = Math.Round(altitudemeter, 3);
        }

        /// <summary>
        ///     This method initializes the calibration controls.
        /// </summary>
        private void InitialiseCalibrationPanel()
        {
            SetOperationMode((byte)eGUIPanel.CALIBRATION);
            EventMapping();
            userControlCalibration.btnSearch.Enabled = false;
            userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_disabled;
            // The address list is placed directly under the location box, with the same width and
            // a height of 75.
            m_ctrlAddressList.Location = new Point(userControlCalibration.txtLocation.Location.X, userControlCalibration.txtLocation.Location.Y + userControlCalibration.txtLocation.Size.Height);
            m_ctrlAddressList.Size = new Size(userControlCalibration.txtLocation.Width, 75);
            m_ctrlAddressList.DoubleClick += new EventHandler(m_ctrlAddressList_DoubleClick);
            m_ctrlAddressList.Leave += new EventHandler(m_ctrlAddressList_Leave);
            // The displayed 1013.25 and DEFAULT_SEA_LEVEL_PRESSURE set the start state. The units
            // are reset to hPa and meters to match it.
            userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = 1013.25;

            SeaLevelPressureUnitConversion(DEFAULT_SEA_LEVEL_PRESSURE);
            refSeaLevelPressureUnit = 0;
            refAltitudeUnit = 0;
            float pressureInMeterValue;

            //Formula to be used
            try
            {
                // Same barometric formula as in calibration, with a fixed 1013.25 reference. A
                // sensor reading equal to the reference gives 0 m.
                pressureInMeterValue = Convert.ToSingle(44330 * (1 - Math.Pow(Convert.ToDouble(ONEPASCAL * SensorPressureInPascal) / 1013.25, 0.190294)));
                userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round(pressureInMeterValue, 3);
                AltitudeUnitConversion(userControlCalibration.txtReferenceAltitude.DoubleValue);
            }
            catch (DivideByZeroException)
            {
                userControlCalibration.txtReferenceAltitude.DoubleValue = 0;
            }
        }

        /// <summary>
        ///     Character used to separate the columns in the data log file.
        /// </summary>
        public string CharacterDelimiter { get; set; }

        /// <summary>
        ///     LineCount property determines whether new file creation should be initiated or not.
        /// </summary>
        /// <value>INT value indicates the number of lines</value>
        private int LineCount
        {
            set
            {
                _lineCount = value;
                // At _offsetForNextFile, the next file is prepared on a pool thread so that it is
                // ready before the switch.
                if (_lineCount == _offsetForNextFile)
                    ThreadPool.QueueUserWorkItem(ProcessFileCreate);

                // At the cut-off, the writer swaps to the prepared file. _offsetForNextFile must
                // come before _lineCountCutOff, or the swap finds no new handler.
                if (_lineCount == _lineCountCutOff)
                    ReinitialiseFileHandlers();
            }

            get
            {
                return _lineCount;
            }
        }

        /// <summary>
        ///     This method takes care of enabling and disabling a data Logging.
        /// </summary>
        private void BtnDataLogging_Click(object sender, EventArgs e)
        {
            // The button text is the logging state. Other code compares against these exact
            // strings.
            if (ObjDataExport.btnDataLogging.Text == "Enable Logging")
            {
                if (ObjDataExport.txtFilePath.Text != string.Empty)
                {
                    if (ObjDataExport.radbtnAppend.Checked)
                    {
                        fileWriteMode = (byte)eDataFileMode.APPEND;
                    }

                    else
                    {
                        fileWriteMode = (byte)eDataFileMode.OVERWRITE;
                    }
                    _selectedFileName = ObjDataExport.txtFilePath.Text;
                    // A new logging session restarts the file list and counters. The base file is
                    // listed first, so later rollover names never reuse it in overwrite mode.
                    _fileList.Clear();
                    _fileList.Add(_selectedFileName);
                    _lineCount = 0;
                    _fileNameCount = 1;
                    _isFileHandler1InUse = true;

                    // The controls are locked and the panel is hidden only if the first file
                    // opens.
                    if (ObjDataExport.FileCreate())
                    {
                        isDataExportNeeded = true;
                        isHeaderExportNeeded = true;
                        ObjDataExport.btnSelectDestination.Enabled = false;
                        ObjDataExport.btnSelectDestination.BackColor = SystemColors.ControlDark;
                        ObjDataExport.btnSelectDestination.ForeColor = Color.White;
                        ObjDataExport.txtFilePath.Enabled = false;
                        ObjDataExport.radbtnAppend.Enabled = false;
                        ObjDataExport.radbtnOverwrite.Enabled = false;
                        ObjDataExport.btnDataLogging.Text = "Disable Logging";
                        dockingManager1.SetDockVisibility(panDataExport, false);
                    }
                }

                else
                {
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ObjDataExport.btnSelectDestination.PerformClick();
                }
            }

            else
            {
                isDataExportNeeded = false;
                isHeaderExportNeeded = false;
                // Clearing the flags before closing stops DataExport from writing to the file
                // being closed.
                ObjDataExport.CloseDatalogFile();
                ObjDataExport.btnSelectDestination.Enabled = true;
                ObjDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                ObjDataExport.btnSelectDestination.ForeColor = Color.White;
                ObjDataExport.txtFilePath.Enabled = true;
                ObjDataExport.radbtnAppend.Enabled = true;
                ObjDataExport.radbtnOverwrite.Enabled = true;
                ObjDataExport.btnDataLogging.Text = "Enable Logging";
            }
        }

        /// <summary>
        ///     This method is called when LineCount reaches the offset for the next file.
        /// </summary>
        /// <param name="obj">not used</param>
        private void ProcessFileCreate(object obj)
        {
            bool fileAlreadyExists = false;
            string filename = string.Empty;

            while (!fileAlreadyExists)
            {
                // These two replaces leave only the separator between the directory and the file
                // name. It is then reused to join the rolled-over name.
                string directory = _selectedFileName.Replace(Path.GetDirectoryName(_selectedFileName), string.Empty);
                directory = directory.Replace(Path.GetFileName(_selectedFileName), string.Empty);

                //concatenate directory, filename, counter to get complete data logging file name with the directory.
                filename = Path.GetDirectoryName(_selectedFileName) + directory + Path.GetFileNameWithoutExtension(_selectedFileName) +
                    _fileNameCount + Path.GetExtension(_selectedFileName);

                //this is to avoid overwritting of file if user selects previously created file
                if ((fileWriteMode == (byte)eDataFileMode.OVERWRITE) && (_fileList.Contains(filename)))
                {
                    _fileNameCount += 1;
                    break;
                }

                // A file that exists on disk but is not in this session's list is skipped. The
                // counter keeps searching for a free name.
                if (File.Exists(filename))
                {
                    _fileNameCount += 1;
                }

                else
                {
                    _fileList.Add(filename);
                    _fileNameCount += 1;
                    break;
                }

            } // end of while

            // Double buffering: the new file goes into whichever handler is not active.
            // ReinitialiseFileHandlers reads the flag to pick it up.
            if (_isFileHandler1InUse)
            {
                CreateFile(filename, ref _fileHandler2);
                _isFileHandler1InUse = false;
            }

            else
            {
                CreateFile(filename, ref _fileHandler1);
                _isFileHandler1InUse = true;
            }
        }

        /// <summary>
        ///     This method creates new file when invoked.
        /// </summary>
        /// <param name="fileName">file name to create a file</param>
        /// <param name="fileHandler">gets the file opened with desired mode</param>
        private void CreateFile(string fileName, ref StreamWriter fileHandler)
        {
            try
            {
                //FileMode.Append ==> Opens the file if it exists and seeks to the end of the file, or creates a new file .
                if (fileWriteMode == (byte)eDataFileMode.APPEND)
                    fileHandler = new StreamWriter(File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Read));
                //FileMode.Create ==> Specifies that the operating system should create a new file.
                else
                    fileHandler = new StreamWriter(File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read));

                //FileShare.Read ==> Allows subsequent opening of the file for reading.
                fileHandler.AutoFlush = true;
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ("Exception on creating data log file \n" + ex.Message));
                fileHandler = null;
                // On failure, clicking the logging button turns logging off through the normal
                // disable path.
                ObjDataExport.btnDataLogging.PerformClick();
            }
        }

        /// <summary>
        ///     This method re-initialises the file handlers and file count after the line count exceeds cut-off.
        /// </summary>
        private void ReinitialiseFileHandlers()
        {
            //close the previous file
            ObjDataExport.CloseDatalogFile();

            //assigning new filehandler
            if (!_isFileHandler1InUse)
            {
                ObjDataExport.filehandler = _fileHandler2;
                _fileHandler2 = null;
            }
            else
            {
                ObjDataExport.filehandler = _fileHandler1;
                _fileHandler1 = null;
            }

            // Each new file starts with its own header row.
            isHeaderExportNeeded = true;
            // This sets the field directly, so the LineCount setter does not fire another
            // rollover.
            _lineCount = 0;
        }

        /// <summary>
        ///     This method is responsible for determining the buffer index values in config file when logging is enabled or
        ///     disabled.
        /// </summary>
        private void PrepareDatalog()
        {
            // This compares against "Stop Logging", which is not a text BtnDataLogging_Click ever
            // sets.
            if (ObjDataExport.btnDataLogging.Text == "Stop Logging")
            {
                isHeaderExportNeeded = true;
                //if datalogfilname is empty donot overwrite the file.
                if (ObjDataExport.txtFilePath.Text != string.Empty)
                {
                    if (ObjDataExport.radbtnOverwrite.Checked)
                    {
                        _isFileHandler1InUse = true;
                        ObjDataExport.FileCreate();
                        _lineCount = 0;
                        _fileNameCount = 1;
                    }
                }
            }
        }

        /// <summary>
        ///     This methods determines whether to export the header columns based on data export needed variable set.
        /// </summary>
        /// <param name="objDataBuffer">Sensor Data buffer received from EVAL Board</param>
        private void DataExport(SensorDatabuffer objDataBuffer = null, int index = 1)
        {
            try
            {
                // Writes only while logging is on and a file is open. A null handler skips the
                // write without an error.
                if (isDataExportNeeded && ObjDataExport.filehandler != null)
                {
                    if (isHeaderExportNeeded)
                    {
                        HeaderExport();
                    }
                    DataExportToFile(objDataBuffer, index);
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + ex.Message);
                MessageBox.Show("Error in data logging! The selected file is in use.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Clears the handler before toggling logging off, so later calls skip writing.
                ObjDataExport.filehandler = null;
                ObjDataExport.btnDataLogging.PerformClick();
            }
        }

            
    }

}
