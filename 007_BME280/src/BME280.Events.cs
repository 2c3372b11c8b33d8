/*
 * Drives the sensor view's calibration panel and its data logging. On the calibration side,
 * reference sea-level pressure and altitude are typed in a selectable unit. Each is converted and
 * cached in every unit (hPa, mmHg and PSI for pressure, meters for altitude), so switching a unit
 * combo shows a stored value rather than re-parsing the text. A location lookup through _objCoder
 * fills a pop-up address list under the location box. On the logging side, DataExport writes a
 * header when needed and then one delimited line per call. The LineCount setter creates the next
 * numbered file on a thread-pool thread and swaps it in at the cut-off. InitialiseCalibrationPanel
 * must run first, because it wires the handlers through EventMapping and creates _objCoder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using DralaDor;
using VelviRex;

using BaseMasterView;
using PRILAVO;
using System.IO;
using System.Collections;
using System.Timers;

namespace BME280
{
    public partial class BME280 : BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// Runs the location lookup and shows its results as a list that appears directly under the
        /// location box; the wait cursor is reset on every path out of this method.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
          
            // The location box stays locked while the lookup runs, so its text cannot change
            // between the query and the results being placed against it.
            userControlCalibration.txtLocation.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            // A false return means the lookup itself failed; the box is unlocked here because the
            // success path below unlocks it separately.
            if (!_objCoder.GetRelatedLocations(userControlCalibration.txtLocation.Text))
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                userControlCalibration.txtLocation.Enabled = true;
             
            }
            else
            {
                // Cleared before refilling so entries from an earlier search never mix with the
                // new results.
                m_ctrlAddressList.Items.Clear();
                if (_objCoder.AddressList.Count > 0)
                {
                    foreach (string locationAddress in _objCoder.AddressList)
                        m_ctrlAddressList.Items.Add(locationAddress);
                    m_ctrlAddressList.SelectedIndex = 0;
                    // The list only joins the panel while results are shown;
                    // m_ctrlAddressList_Leave and m_ctrlAddressList_DoubleClick take it out again.
                    userControlCalibration.PanCalibrationGeo.Controls.Add(m_ctrlAddressList);
                    m_ctrlAddressList.BringToFront();
                    m_ctrlAddressList.Show();
                    m_ctrlAddressList.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    // A successful call with zero addresses still shows whatever text
                    // _objCoder.ErrorMessage holds at that point.
                    MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the sea-level pressure box to the newly chosen unit, showing that unit's cached
        /// value and range, and records the unit so the Leave handler knows how to read the box.
        /// </summary>
        private void cmbReferenceSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            double InputrefPressure = 0;
            // Despite its name, HoldingArraySize keeps the previously selected unit index, so the
            // code below can tell whether the unit really changed.
            byte HoldingArraySize = refSeaLevelPressureUnit;
            refSeaLevelPressureUnit = (byte)userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;
            userControlCalibration.txtReferenceSeaLevelPressure.Text = userControlCalibration.txtReferenceSeaLevelPressure.Text.Trim();
            // With an empty box only refSeaLevelPressureUnit is updated; the limits, unit label
            // and range text keep their previous values.
            if (userControlCalibration.txtReferenceSeaLevelPressure.Text.Length <= 0 )
            {
            }
            else if (HoldingArraySize != refSeaLevelPressureUnit)
            {
                // For example, switching from hPa to mmHg loads seaLevelPressureinmmHg and sets
                // the limits to 689–808.9 mmHg. Any index outside 0–2 leaves the limits untouched
                // and writes 0 into the box.
                switch (refSeaLevelPressureUnit)
                {
                    case 0:
                        InputrefPressure = seaLevelPressureinhPa;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 1080;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 920;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "hPa";
                        break;
                    case 1:
                        InputrefPressure = seaLevelPressureinmmHg;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 808.9;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 689;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "mmHg";
                        break;
                    case 2:
                        InputrefPressure = seaLevelPressureinPSI;
                        userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 15.68;
                        userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 13.34;
                        userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "PSI";
                        break;
                }
                // The min/max/unit just set produce text such as "Sea level pressure must be in
                // the range of (920-1080)hPa".
                userControlCalibration.lblReferencePressure.Text = string.Format("Sea level pressure must be in the range of ({0}-{1}){2}", userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue.ToString(), userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue.ToString(), userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit.ToString());
                // The cached value was computed from a single Pascal figure by
                // SeaLevelPressureUnitConversion, so toggling units back and forth does not
                // accumulate rounding.
                userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = InputrefPressure;

            }
        }

        /// <summary>
        /// Converts the displayed reference altitude when the unit combo changes; the stored value
        /// is always altitudeinMeter, and only the display changes.
        /// </summary>
        private void cmbReferenceAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte HoldingRefAltitudeUnit = refAltitudeUnit;
            double OutputReferenceAltitude = 0;
            refAltitudeUnit = (byte)userControlCalibration.cmbReferenceAltitude.SelectedIndex;
            // Nothing is done when the same unit is picked again, which keeps a repeated selection
            // from rewriting the box.
            if (refAltitudeUnit != HoldingRefAltitudeUnit)
            {
                userControlCalibration.txtReferenceAltitude.Text = userControlCalibration.txtReferenceAltitude.Text.Trim();
                // An empty box is left empty and its limits stay as they were, although
                // refAltitudeUnit has already been updated.
                if (userControlCalibration.txtReferenceAltitude.Text.Length <= 0) return;
                switch (refAltitudeUnit)
                {
                    case 0: // meter
                        OutputReferenceAltitude = Math.Round(altitudeinMeter, 2);
                        userControlCalibration.txtReferenceAltitude.MinimumValue = -500;
                        userControlCalibration.txtReferenceAltitude.MaximumValue = 9000;
                        userControlCalibration.txtReferenceAltitude.TextBoxUnit = "m";
                        break;
                    case 1: //feet
                        // For example, 100 m gives 100 × 3.2808399 = 328.08 ft after rounding to
                        // two decimals; the feet limits −1640..29520 match the meter limits
                        // −500..9000.
                        OutputReferenceAltitude = Math.Round((altitudeinMeter * 3.2808399),2);  //meter to feet
                        userControlCalibration.txtReferenceAltitude.MinimumValue = -1640;
                        userControlCalibration.txtReferenceAltitude.MaximumValue = 29520;
                        userControlCalibration.txtReferenceAltitude.TextBoxUnit = "ft";
                        break;
                }
                userControlCalibration.txtReferenceAltitude.DoubleValue = OutputReferenceAltitude;
            }
        }

        /// <summary>
        /// Reads the pressure the user typed in the selected unit, turns it into Pascal and
        /// refreshes all three cached unit values from it.
        /// </summary>
        private void txtReferenceSeaLevelPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                float InputrefPressure = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;
                switch (refSeaLevelPressureUnit)
                {
                    case 0:
                        // hPa to Pa: 1013.25 hPa becomes 101325.
                        InputrefPressure = InputrefPressure * 100; //millibar
                        break;
                    case 1:
                        // Dividing by ONETORR undoes the Pa-to-mmHg multiplication in
                        // SeaLevelPressureUnitConversion; the Pascal result is rounded to three
                        // decimals.
                        InputrefPressure = (float)Math.Round((InputrefPressure / ONETORR), 3, MidpointRounding.ToEven); //Torr
                        break;
                    case 2:
                        InputrefPressure = (float)Math.Round((InputrefPressure / ONEPSI), 3, MidpointRounding.ToEven); //psi
                        break;
                }
                // This is the only place a typed pressure reaches the caches that
                // cmbReferenceSeaLevelPressure_SelectedIndexChanged reads, so the value is
                // committed only when focus leaves the box.
                SeaLevelPressureUnitConversion(InputrefPressure);
            }
            catch (FormatException)
            {
                // Unreadable input clears the box and leaves the cached pressures unchanged.
                userControlCalibration.txtReferenceSeaLevelPressure.Text = "";
            }
        }

        /// <summary>
        /// Commits the typed reference altitude, always storing it in meters through
        /// AltitudeUnitConversion.
        /// </summary>
        private void txtReferenceAltitude_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parsed with the invariant culture, so only a dot is taken as the decimal
                // separator; empty or non-numeric text throws the FormatException handled below.
                float RefAltitude = (float)Convert.ToDouble(userControlCalibration.txtReferenceAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                switch (refAltitudeUnit)
                {
                    case 0:// Meter

                        break;
                    case 1: //feet
                        // Feet to meters, for example 1000 ft × 0.3048 = 304.8 m.
                        RefAltitude = (RefAltitude * (float)0.3048);  //feet to meter
                        break;
                }
                AltitudeUnitConversion(RefAltitude);
            }
            catch (FormatException)
            {
                // On bad input the box is cleared and altitudeinMeter keeps its previous value.
                userControlCalibration.txtReferenceAltitude.Text = "";
            }

        }

        private void txtLocation_TextChanged(object sender, EventArgs e)
        {
            // Both the sea-level lookup and the location search need at least three characters;
            // shorter text disables both buttons and swaps in their disabled looks.
            if (userControlCalibration.txtLocation.Text.Length > 2)
            {
                this.userControlCalibration.btnGetSeaLevelPressure.Enabled = true;
                this.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                this.userControlCalibration.btnSearch.Enabled = true;
                this.userControlCalibration.btnSearch.BackgroundImage = global::BME280.Properties.Resources.search02_off;
            }
            else
            {
                this.userControlCalibration.btnGetSeaLevelPressure.Enabled = false;
                this.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
                this.userControlCalibration.btnSearch.Enabled = false;
                this.userControlCalibration.btnSearch.BackgroundImage = global::BME280.Properties.Resources.search02_disabled;
            }
        }

        /// <summary>
        /// Leaving the pop-up list removes it from the panel; the control itself is kept for the
        /// next search.
        /// </summary>
        private void m_ctrlAddressList_Leave(object sender, EventArgs e)
        {
            userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }

        private void m_ctrlAddressList_DoubleClick(object sender, EventArgs e)
        {
            if (m_ctrlAddressList.SelectedIndex >= 0)
            {
                // Writing the chosen address into txtLocation also fires txtLocation_TextChanged,
                // which re-evaluates whether the buttons are enabled.
                userControlCalibration.txtLocation.Text = m_ctrlAddressList.Items[m_ctrlAddressList.SelectedIndex].ToString();
            }
            // The list is removed even when nothing is selected, so a double-click always closes
            // it.
            userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }
        /// <summary>
        /// Subscribes the calibration control's events and creates the geocoder. Calling it a
        /// second time would attach every handler again, so each event would run twice.
        /// </summary>
        private void EventMapping()
        {
            this.userControlCalibration.rdbtnRefseapressure.CheckChanged += new System.EventHandler(rdbtnRefseapressure_CheckChanged);
            this.userControlCalibration.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
            this.userControlCalibration.btnGetSeaLevelPressure.Click += new System.EventHandler(this.btnGetSeaLevelPressure_Click);
            this.userControlCalibration.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndexChanged += new System.EventHandler(this.cmbReferenceSeaLevelPressure_SelectedIndexChanged);
            this.userControlCalibration.cmbReferenceAltitude.SelectedIndexChanged += new System.EventHandler(this.cmbReferenceAltitude_SelectedIndexChanged);
            this.userControlCalibration.txtReferenceAltitude.Leave += new System.EventHandler(this.txtReferenceAltitude_Leave);
            this.userControlCalibration.txtReferenceSeaLevelPressure.Leave += new System.EventHandler(this.txtReferenceSeaLevelPressure_Leave);
            userControlCalibration.txtLocation.TextChanged += new EventHandler(txtLocation_TextChanged);
            // _objCoder is created here, so btnSearch_Click depends on this method having run
            // first.
            _objCoder = new VelviRex.GoogleGeocoderV3(new VelviRex.FreeWeatherReport());
        }

        // check whether inputref pressure is in boundary conditions or not
        private bool CheckBoundaryConditionsforPressure(double inputRefPressure, out string errorMessage)
        {
            // The result is true when the value is OUT of range, and errorMessage is filled only
            // in that case; an unselected or unknown unit index returns false with an empty
            // message.
            bool checkBoundaryCondition = false;
            errorMessage = "";
            // The unit comes from the combo's current SelectedIndex, not from
            // refSeaLevelPressureUnit. Each case scales the Pascal limits minimumPressureinPascal
            // and maximumPressureinPascal by the same factor used for that unit's cache.
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    if (inputRefPressure < minimumPressureinPascal * ONEPASCAL || inputRefPressure > maximumPressureinPascal * ONEPASCAL)
                    {
                        errorMessage = string.Format("Value entered is out of range! Please enter a value between {0} and {1} hpa.", (minimumPressureinPascal * ONEPASCAL).ToString(), (maximumPressureinPascal * ONEPASCAL).ToString());
                        checkBoundaryCondition = true;
                    }
                    break;
                case 1:
                    if (inputRefPressure < minimumPressureinPascal * ONETORR || inputRefPressure > maximumPressureinPascal * ONETORR)
                    {
                        errorMessage = string.Format("Value entered is out of range! Please enter a value between {0} and {1} mmHg.", (minimumPressureinPascal * ONETORR).ToString(), (maximumPressureinPascal * ONETORR ).ToString());
                        checkBoundaryCondition = true;
                    }
                    break;
                case 2:
                    if (inputRefPressure < minimumPressureinPascal * ONEPSI || inputRefPressure > maximumPressureinPascal * ONEPSI)
                    {
                        errorMessage = string.Format("Value entered is out of range! Please enter a value between {0} and {1} PSI.", (minimumPressureinPascal * ONEPSI).ToString(), (maximumPressureinPascal * ONEPSI).ToString());
                        checkBoundaryCondition = true;
                    }
                    break;
            }
            return checkBoundaryCondition;
        }

        // convert altitude in meter to the selected reference altitude unit
        private double AltitudeValueForSelectedUnit(double altitude)
        {
            // Input is meters; only the feet case rescales, by ONEFEET, and no rounding is applied
            // here.
            switch (refAltitudeUnit)
            {
                //meter selected
                case 0:
                    break;
                //feet selected
                case 1:
                    { altitude = altitude * ONEFEET; }  //meter to feet
                    break;
            }
            return altitude;
        }

        // convert hPa pressure to the unit selected in cmbReferenceSeaLevelPressure
        private double SeaLevelPressureForSelectedUnit(double pressureValue)
        {
            // Input is hPa; index 0 keeps it as is, and any other unknown index also passes it
            // through unchanged.
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 1:
                    pressureValue = pressureValue * ONEHPAMMHG;//millibar to torr
                    break;
                case 2:
                    pressureValue = pressureValue * ONEHPAPSI;//millibar to psi
                    break;
            }
            // The value is rounded to three places and then cast to float, so the returned double
            // holds the nearest single-precision number to the rounded value.
            pressureValue = (float)Math.Round(pressureValue, 3, MidpointRounding.ToEven);
            return pressureValue;
        }

        // convert input presssure to hPa
        private double ConvertInputPressureTohPa(double inputRefPressure)
        {
            // Converts from the combo's unit to Pascal first and then to hPa. For example, 760
            // mmHg × 133.51 = 101467.6 Pa, which gives about 1014.68 hPa; an unknown index is
            // treated as already being in Pascal.
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    inputRefPressure = 100 * inputRefPressure; //millibar
                    break;
                case 1:
                    inputRefPressure = (float)133.51 * inputRefPressure;//Torr to Pa
                    break;
                case 2:
                    inputRefPressure = (float)6896.55 * inputRefPressure;//psi to Pa
                    break;
            }
            // Multiplying by 0.01 takes every case from Pa to hPa, so 1013.25 hPa goes to 101325
            // Pa and comes back unchanged.
            inputRefPressure = (float)0.01 * inputRefPressure;//Pa to hPa
            return inputRefPressure;
        }
        /// <summary>
        /// Fills all three cached sea-level pressures from one Pascal value, rounded to three
        /// decimals; the unit-combo handler reads these caches instead of re-parsing text.
        /// </summary>
        private void SeaLevelPressureUnitConversion(double pressureinPascal)
        {
            seaLevelPressureinhPa = Math.Round((ONEPASCAL * pressureinPascal),3);
            seaLevelPressureinmmHg = Math.Round((ONETORR * pressureinPascal),3);
            seaLevelPressureinPSI = Math.Round((ONEPSI * pressureinPascal),3);
        }
        private void AltitudeUnitConversion(double altitudemeter)
        {

            // altitudeinMeter is the single stored altitude; the feet display is derived from it
            // in cmbReferenceAltitude_SelectedIndexChanged.
            altitudeinMeter = Math.Round(altitudemeter, 3);
        }

        /// <summary>
        /// Sets up the calibration panel: wires events, positions the pop-up list, loads default
        /// pressure and units, and estimates the reference altitude from the current sensor
        /// pressure.
        /// </summary>
        private void InitialiseCalibrationPanel()
        {
            double refAltitude = 0;
            userControlCalibration.ResizePanel(this.dockingManager1);
            // Must come before anything that relies on _objCoder or on the handlers below.
            EventMapping();
            this.userControlCalibration.btnSearch.Enabled = false;
            this.userControlCalibration.btnSearch.BackgroundImage = global::BME280.Properties.Resources.search02_disabled;
            // The list sits directly under txtLocation with the same width and a fixed height of
            // 75.
            m_ctrlAddressList.Location = new System.Drawing.Point(userControlCalibration.txtLocation.Location.X, userControlCalibration.txtLocation.Location.Y + userControlCalibration.txtLocation.Size.Height);
            m_ctrlAddressList.Size = new System.Drawing.Size(userControlCalibration.txtLocation.Width, 75);
            m_ctrlAddressList.DoubleClick += new EventHandler(m_ctrlAddressList_DoubleClick);
            m_ctrlAddressList.Leave += new EventHandler(m_ctrlAddressList_Leave);
            // The box shows 1013.25 in hPa, matching the units being reset to index 0 a few lines
            // below.
            userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = 1013.25; 
            // The caches are loaded from DEFAULT_SEA_LEVEL_PRESSURE, which is passed as a Pascal
            // value, so later unit switches have values to show.
            SeaLevelPressureUnitConversion(DEFAULT_SEA_LEVEL_PRESSURE);
            refSeaLevelPressureUnit = 0;
            refAltitudeUnit = 0;
            float GetAltitude;
            try
            {
                // Barometric formula: 44330 × (1 − (p/1013.25)^0.190294), with p in hPa from
                // ONEPASCAL × PressureinPascal. For example, p = 899 hPa gives about 998 m, and p
                // = 1013.25 gives 0.
                GetAltitude = Convert.ToSingle(44330.0 * (1.0 - Math.Pow(Convert.ToDouble(ONEPASCAL * objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal) / 1013.25, 0.190294)));
                refAltitude = Math.Round((double)GetAltitude, 3);
                userControlCalibration.txtReferenceAltitude.DoubleValue=refAltitude;
                AltitudeUnitConversion(userControlCalibration.txtReferenceAltitude.DoubleValue);
            }
            catch (System.DivideByZeroException)
            {
                // On this exception the altitude box falls back to 0 and altitudeinMeter is not
                // updated.
                userControlCalibration.txtReferenceAltitude.DoubleValue = 0;
            }

        }

        /*********  Data Logging Implementation  **********/

        private int LineCount
        {
            // Every increment goes through this setter. Exact equality tests are enough only
            // because DataExportToFile adds one line at a time. The next file is ready in time
            // only if _offsetForNextFile is reached before _lineCountCutOff.
            set
            {
                _lineCount = value;
                // The next file is opened on a thread-pool thread ahead of the cut-off, so the
                // swap at the cut-off does not wait on file creation.
                if (_lineCount == _offsetForNextFile)
                    //create new file in the background even before the cutoff is reached
                    System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessFileCreate));
                // ReinitialiseFileHandlers resets _lineCount to 0, which restarts the count for
                // the new file.
                if (_lineCount == _lineCountCutOff)
                    ReinitialiseFileHandlers();
            }
            get { return _lineCount; }
        }

        /// <summary>
        /// Toggles logging, using the button text as the on/off state; PrepareDatalog and the error
        /// paths test the same text.
        /// </summary>
        private void btnDataLogging_Click(object sender, EventArgs e)
        {
            if (ObjDataExport.btnDataLogging.Text == "Enable Logging")
            {
                //start logging operation
                if (ObjDataExport.txtFilePath.Text != "")
                {
                    //Set the filewrite mode
                    if (ObjDataExport.radbtnAppend.Checked == true)
                        fileWriteMode = (byte)WriteMode.Append;
                    else
                        fileWriteMode = (byte)WriteMode.OverWrite;
                    // The rollover state is reset here. _fileList starts with the chosen file, the
                    // numbering restarts at 1, and _lineCount is written directly so that the
                    // LineCount setter's checks do not fire.
                    _selectedFileName = ObjDataExport.txtFilePath.Text;
                    _fileList.Clear();
                    _fileList.Add(_selectedFileName);
                    _lineCount = 0;
                    _fileNameCount = 1;
                    // Marking handler 1 as in use makes the first pre-created file go into
                    // _fileHandler2.
                    _isFileHandler1InUse = true;
                    // Logging is switched on only if the primary file opens; otherwise every
                    // control stays editable.
                    if (ObjDataExport.FileCreate())
                    {
                        isDataExportNeeded = true;
                        isHeaderExportNeeded = true;
                        this.ObjDataExport.btnSelectDestination.Enabled = false;
                        this.ObjDataExport.btnSelectDestination.BackColor = System.Drawing.SystemColors.ControlDark;
                        this.ObjDataExport.btnSelectDestination.ForeColor = System.Drawing.Color.White;
                        ObjDataExport.txtFilePath.Enabled = false;
                        this.ObjDataExport.radbtnAppend.Enabled = false;
                        this.ObjDataExport.radbtnOverwrite.Enabled = false;
                        this.ObjDataExport.btnDataLogging.Text = "Disable Logging";
                        this.dockingManager1.SetDockVisibility(this.panDataExport, false);
                    }
                }
                else
                {
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // With no path chosen, the destination picker is opened automatically.
                    ObjDataExport.btnSelectDestination.PerformClick();
                }
            }
            else
            {
                //stop logging operation
                isDataExportNeeded = false;
                isHeaderExportNeeded = false;
                // Stopping clears both flags first, so DataExport writes nothing more once the
                // file is closed.
                ObjDataExport.CloseDatalogFile();
                this.ObjDataExport.btnSelectDestination.Enabled = true;
                this.ObjDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                this.ObjDataExport.btnSelectDestination.ForeColor = System.Drawing.Color.White;
                ObjDataExport.txtFilePath.Enabled = true;
                this.ObjDataExport.radbtnAppend.Enabled = true;
                this.ObjDataExport.radbtnOverwrite.Enabled = true;
                this.ObjDataExport.btnDataLogging.Text = "Enable Logging";
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and picks the next numbered file name from
        /// _selectedFileName. It shares _fileNameCount, _fileList and the handler fields with the
        /// UI thread.
        /// </summary>
        private void ProcessFileCreate(object obj)
        {
            bool isFileNameValid = false;
            string temp = string.Empty;
            while (isFileNameValid == false)
            {
                // Removing the directory and then the file name leaves only the separator between
                // them. For example, "C:\logs\run.csv" leaves "\", so the name built below is
                // "C:\logs\run1.csv".
                string tempDirPath = _selectedFileName.Replace(System.IO.Path.GetDirectoryName(_selectedFileName), string.Empty);
                tempDirPath = tempDirPath.Replace(System.IO.Path.GetFileName(_selectedFileName), string.Empty);
                temp = System.IO.Path.GetDirectoryName(_selectedFileName) + tempDirPath + System.IO.Path.GetFileNameWithoutExtension(_selectedFileName) + _fileNameCount.ToString() + System.IO.Path.GetExtension(_selectedFileName);
                if (fileWriteMode == (byte)WriteMode.OverWrite)
                {
                    // In overwrite mode a name already used in this session stops the search, so
                    // CreateFile recreates that file.
                    if (_fileList.Contains(temp) == true)
                    {
                        _fileNameCount++;
                        break;
                    }
                }
                // Names that already exist on disk are skipped in both modes by moving to the next
                // number.
                if (System.IO.File.Exists(temp))
                {
                    _fileNameCount++;
                }
                else
                {
                    _fileList.Add(temp);
                    _fileNameCount++;
                    break;
                }
            }
            // The flag names the handler filled most recently. ReinitialiseFileHandlers takes that
            // handler, so the two slots alternate: 2, 1, 2, and so on.
            if (_isFileHandler1InUse)
            {
                CreateFile(temp, ref _fileHandler2);
                _isFileHandler1InUse = false;
            }
            else
            {
                CreateFile(temp, ref _fileHandler1);
                _isFileHandler1InUse = true;
            }
        }
        /// <summary>
        /// Opens a writer for one log file into the given handler slot. On failure it leaves the
        /// slot null and stops logging.
        /// </summary>
        private void CreateFile(string fileName, ref System.IO.StreamWriter fileHandler)
        {
            try
            {
                if (fileWriteMode == (byte)WriteMode.Append)
                {
                    //Opens the file if it exists, otherwise creates a new file for writing.
                    fileHandler = new System.IO.StreamWriter(System.IO.File.Open(fileName, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.Read));
                }
                else
                    //File.Create Creates or overwrites the specified file
                    fileHandler = new System.IO.StreamWriter(System.IO.File.Open(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read));
                // AutoFlush pushes each line to the file immediately, so a reader opening it
                // through FileShare.Read sees current data.
                fileHandler.AutoFlush = true;
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + e.Message);
                fileHandler = null;
                // While logging is on, the button reads "Disable Logging", so this click runs the
                // stop branch of btnDataLogging_Click.
                ObjDataExport.btnDataLogging.PerformClick();
            }
        }

        /// <summary>
        /// Closes the current file and installs the pre-created one. If that creation failed,
        /// filehandler becomes null and DataExport writes nothing.
        /// </summary>
        private void ReinitialiseFileHandlers()
        {
            ObjDataExport.CloseDatalogFile();
            if (_isFileHandler1InUse == false)
            {
                ObjDataExport.filehandler = _fileHandler2;
                // The spare slot is cleared so the same writer is never handed over twice.
                _fileHandler2 = null;
            }
            else
            {
                ObjDataExport.filehandler = _fileHandler1;
                _fileHandler1 = null;
            }
            // Each new file gets its own header block before its first data line.
            isHeaderExportNeeded = true;
            // Written directly to the field; setting LineCount would run the rollover checks
            // again.
            _lineCount = 0;
        }

        /// <summary>
        /// Does something only while logging is on; it requests a new header and, in overwrite
        /// mode, recreates the primary file with fresh numbering.
        /// </summary>
        private void PrepareDatalog()
        {
            if (ObjDataExport.btnDataLogging.Text == "Disable Logging")
            {
                //enable header writing
                isHeaderExportNeeded = true;
                if (ObjDataExport.txtFilePath.Text != "" && ObjDataExport.radbtnOverwrite.Checked == true)
                {
                    _isFileHandler1InUse = true;
                    ObjDataExport.FileCreate();
                    _lineCount = 0;
                    _fileNameCount = 1;
                }
            }
        }

        /// <summary>
        /// Writes one log line and, when requested, the header before it. Nothing is written unless
        /// logging is on and a file is open.
        /// </summary>
        private void DataExport()
        {
            try
            {
                if (isDataExportNeeded)
                {
                    // A null handler, left by a failed rollover or an earlier error, skips writing
                    // without raising.
                    if (ObjDataExport.filehandler != null)
                    {
                        if (isHeaderExportNeeded)
                        {
                            HeaderExport();
                        }
                        DataExportToFile();
                    }
                }
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + e.Message);
                MessageBox.Show("Error in data logging! The selected file is in use. ", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ObjDataExport.filehandler = null;
                // filehandler is set to null before the click, so the stop branch's close call and
                // any later DataExport see no open file.
                ObjDataExport.btnDataLogging.PerformClick();
            }
        }

        /// <summary>
        /// Builds one delimited line: a nanosecond timestamp, raw register bytes, the uncompensated
        /// humidity, and then the computed values, or the other-sensor row when BME680Enabled is
        /// set.
        /// </summary>
        private void DataExportToFile()
        {
            // X2 gives at least two upper-case hex digits, so 10 is written as "0x0A" after the
            // width-12 padding is trimmed.
            string _hexFormat = "{0,12:X2}" + _characterDelimiter;
            string exportString = null;
            
            string altitudeValue=string.Empty, absolutePressureValue=string.Empty, seaLevelPressureValue=string.Empty,
                temperatureValue=string.Empty, relativeHumidityValue=string.Empty, absoluteHumidityValue=string.Empty, dewPointValue = string.Empty;
           
            // Channels whose oversampling is Skipped keep empty strings. Their delimiters are
            // still written, so the columns stay lined up with the header.
            if (objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                altitudeValue = currentAltitude;
                absolutePressureValue = currentAbsolutePressure;
                seaLevelPressureValue = currentSeaLevelPressure;
            }
            if (objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                temperatureValue = currentTemperature;
            }
            if (objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling != PrilaVo.CAALD391MMP.OverSampling.Skipped)
            {
                relativeHumidityValue = _currentRelativeHumidity;
                absoluteHumidityValue = _currentAbsoluteHumidity;
                dewPointValue = _currentDewPoint;
            }
            // Ticks count 100 ns units, so ×100 gives nanoseconds to match the system_time_ns
            // column. decimal is used because current ticks × 100 is larger than a long can hold.
            exportString = string.Format("{0}", (((decimal)DateTime.Now.Ticks * 100).ToString() + _characterDelimiter));
            if (BME680Enabled == false)
            {           //raw values            
                exportString += string.Format("{0}{1}{2}{3}{4}{5}{6}", "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.PressureMSB).Trim(), "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.PressureLSB).Trim(), "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.PressureXLSB).Trim(), "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureMSB).Trim(), "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureLSB).Trim(), "0x" + string.Format(_hexFormat, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureXLSB).Trim(), objSensor.OCAALD391.PressureExtendedStreaming.UnCompensatedHumidity.ToString() + _characterDelimiter);
                // Manometer mode drops the altitude and sea-level columns, the same columns
                // FrameHeader leaves out.
                if (Mode != (byte)PressureMode.Manometer)
                    exportString += string.Format("{0}{1}{2}{3}{4}{5}{6}", altitudeValue + _characterDelimiter, absolutePressureValue + _characterDelimiter, seaLevelPressureValue + _characterDelimiter, temperatureValue + _characterDelimiter, relativeHumidityValue + _characterDelimiter, absoluteHumidityValue + _characterDelimiter, dewPointValue);
                else
                    exportString += string.Format("{0}{1}{2}{3}{4}", absolutePressureValue + _characterDelimiter, temperatureValue + _characterDelimiter, relativeHumidityValue + _characterDelimiter, absoluteHumidityValue + _characterDelimiter, dewPointValue);

            }
            else
            {
                exportString += BME680DataExportToFile();
            }
            ObjDataExport.filehandler.WriteLine(exportString);
            // Incremented through the property so the rollover checks in its setter run.
            LineCount++;
        }
        /// <summary>
        /// Writes the comment lines, settings and column names at the top of each file, then clears
        /// isHeaderExportNeeded so the header appears once per file.
        /// </summary>
        private void HeaderExport()
        {
            // A blank line separates this header from earlier content in the file when appending.
            ObjDataExport.filehandler.WriteLine(" ");
            ObjDataExport.filehandler.WriteLine("# Development Desktop");
            ObjDataExport.filehandler.WriteLine("# Data Export for Sensor : " + LorveZo.CBoard.SensorName);
            ObjDataExport.filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
            if (BME680Enabled)
            {
                ObjDataExport.filehandler.WriteLine(BME680DataExportHeader());
                ObjDataExport.filehandler.WriteLine("# system_time_ns" + BME680FrameHeader()?.ToString() + _characterDelimiter);
            }
            else
            {

                // Uses the WriteLine(format, args) overload; the combo texts fill the {0}–{3}
                // placeholders.
                ObjDataExport.filehandler.WriteLine("# Pressure Plotter Mode -{0} Humidity Plotter Mode -{1}" + "Power Mode -{2} Standby time -{3}", (this.cmbPressurePlotterMode.Text + _characterDelimiter), (this.cmbHumidityPlotterMode.Text + _characterDelimiter), (this.cmbPowerMode.Text + _characterDelimiter), this.cmbStandbyTime.Text);
                ObjDataExport.filehandler.WriteLine("# Temperature Oversampling -{0}" + "Pressure Oversampling -{1} Humidity Oversampling -{2} IIR filter co-efficient -{3}", (this.cmbOverSamplingTemperature.Text + _characterDelimiter), (this.cmbOversamplingPressure.Text + _characterDelimiter), (this.cmbOversamplingHumidity.Text + _characterDelimiter), this.cmbIIRFilterSetting.Text);
                // The raw-byte column names are followed by FrameHeader's names for the computed
                // columns, in the order DataExportToFile writes them.
                ObjDataExport.filehandler.WriteLine("system_time_ns{0} pressure_msb{0} pressure_lsb{0} pressure_xlsb{0} temperature_msb{0} temperature_lsb{0} temperature_xlsb{0} humidity_raw{0} {1}", _characterDelimiter, FrameHeader());
            }
            isHeaderExportNeeded = false;
        }

        /// <summary>
        /// Builds the computed-column names from the current mode and units, in the same order
        /// DataExportToFile writes the values.
        /// </summary>
        private string FrameHeader()
        {
            string _exportHeader = "";

            if (Mode != (byte)PressureMode.Manometer)
            {
                // Enum.GetName supplies the unit suffix; a value not defined in the enum gives
                // null, which formats as an empty suffix.
                _exportHeader += string.Format("altitude_{0}" + _characterDelimiter, Enum.GetName(typeof(Altitudeunit), AltitudeUnit));
                _exportHeader += string.Format("pressure_{0}" + _characterDelimiter, Enum.GetName(typeof(Pressureunit), AbsolutePressureUnit));
                _exportHeader += string.Format("pressure_sea_level_{0}" + _characterDelimiter, Enum.GetName(typeof(Pressureunit), SeaLevelPressureUnit));
                // A temperature unit outside the three cases adds no temperature column name.
                switch (TemperatureUnit)
                {
                    case (byte)Tempertureunit.Celcius:
                        _exportHeader += "temperature_deg_celsius" + _characterDelimiter;
                        break;
                    case (byte)Tempertureunit.Farenheit:
                        _exportHeader += "temperature_deg_fahrenheit" + _characterDelimiter;
                        break;
                    case (byte)Tempertureunit.Kelvin:
                        _exportHeader += "temperature_kelvin" + _characterDelimiter;
                        break;
                }
                _exportHeader += string.Format("relative_humidity{0}" + _characterDelimiter, "percentage");
                _exportHeader += string.Format("absolute_humidity{0}" + _characterDelimiter, "gm3");
                _exportHeader += "dew_point_deg_celsius";
            }
            else
            {
                _exportHeader += string.Format("pressure_{0}" + _characterDelimiter, Enum.GetName(typeof(Pressureunit), AbsolutePressureUnit));
                switch (TemperatureUnit)
                {
                    case (byte)Tempertureunit.Celcius:
                        _exportHeader += "temperature_deg_celsius" + _characterDelimiter;
                        break;
                    case (byte)Tempertureunit.Farenheit:
                        _exportHeader += "temperature_deg_fahrenheit" + _characterDelimiter;
                        break;
                    case (byte)Tempertureunit.Kelvin:
                        _exportHeader += "temperature_kelvin" + _characterDelimiter;
                        break;
                }
                // In manometer mode the humidity names get a doubled underscore, because both the
                // format and the argument contain one.
                _exportHeader += string.Format("relative_humidity_{0}" + _characterDelimiter, "_percentage");
                _exportHeader += string.Format("absolute_humidity_{0}" + _characterDelimiter, "_gm3");
                _exportHeader += string.Format("dew_point_{0}" + _characterDelimiter, "deg_celsius");
            }
            return _exportHeader;
        }

        public string strSDOPin { get; set; }

        public string LoadSPIMode { get; set; }

        public string LoadSPILength { get; set; }

        public string LoadSPISpeed { get; set; }

        public string LoadI2CSpeed { get; set; }

        public System.Collections.DictionaryEntry[] ValidSPIMode { get; set; }

        public System.Collections.DictionaryEntry[] ValidSPILength { get; set; }

        public System.Collections.DictionaryEntry[] ValidSPISpeed { get; set; }

        public System.Collections.DictionaryEntry[] ValidI2CSpeed { get; set; }

        /// <summary>
        /// Assigning a host also registers this plugin with that host, so each assignment registers
        /// once more.
        /// </summary>
        public BSTMVDLLInterface.IMVDLLPluginHost Host
        {
            get
            {
                return NextGenHost;
            }
            set
            {
                NextGenHost = value;
                NextGenHost.Register(this);
            }
        }
        #region Interface Methods

        /// <summary>
        /// Prepares the view while it is hidden and shows it only after the MDI parent is set; the
        /// view alignment is applied after it is shown.
        /// </summary>
        void BSTMVDLLInterface.IMVDLLPlugin.ShowUI(string xmlFileName)
        {
            this.Visible = false;
            XMLFileName = xmlFileName;
            InitUserInterface();
            // Mono makes a shown form anew when it gets its MDI parent, and loads it a second time;
            // the parent that Load sets is given before the form is shown.
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            // The cast to the host's form type above throws if NextGenHost is not that form, and
            // in that case the view is never shown.
            this.Show();
            SetDefaultViewAlignment();
        }
        #endregion
    }
}
