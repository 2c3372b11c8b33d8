using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DralaDor;
using GarmeZo;
using BaseMasterView;
namespace BMP180
{
    /// <summary>
    /// 
    /// Class  : BMP180 
    /// 
    /// Usage  : This sensor class runs a single sensor on a single master and 
    ///          handles its calibration and data logging.
    /// 
    /// </summary>
    public partial class BMP180 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region Properties

        public byte ReferenceSeaLevelPressureUnit { get; set; }

        public byte CalibrationAltitudeUnit { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Method:	is called when the "rdbtnRefseapressure" is Checked changed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbtnRefseapressure_CheckChanged(object sender, EventArgs e)
        {
            userControlCalibration.txtReferenceSeaLevelPressure.ReadOnly = !(userControlCalibration.rdbtnRefseapressure.Checked);
            userControlCalibration.txtReferenceAltitude.ReadOnly = (userControlCalibration.rdbtnRefseapressure.Checked);
            userControlCalibration.cmbReferenceAltitude.Enabled = !(userControlCalibration.rdbtnRefseapressure.Checked);
            userControlCalibration.cmbReferenceSeaLevelPressure.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
            userControlCalibration.txtLocation.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
            if (userControlCalibration.txtLocation.Text != "")
            {
                userControlCalibration.btnSearch.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
                userControlCalibration.btnGetSeaLevelPressure.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;

                if (userControlCalibration.rdbtnRefseapressure.Checked)
                {
                    userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_off;
                    userControlCalibration.btnGetSeaLevelPressure.BackColor = Color.FromArgb(0, 59, 106);
                }
                else
                {
                    userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_disabled;
                    userControlCalibration.btnGetSeaLevelPressure.BackColor = SystemColors.ControlDark;
                }
            }

        }

        /// <summary>
        /// This method check wheter the given Reference pressure is within 920.0hpa - 1080.0hpa.
        /// </summary>
        /// <param name="fGivenReferencePressure">ref pressure varibale</param>
        /// <param name="fMinPressureinpa">Min pressure varibale</param>
        /// <param name="fMaxPressureinpa">Max pressure varibale</param>
        /// <returns>true if in range else false</returns>
        private bool CheckReferncePressure(float fGivenReferencePressure, float fMinPressureinpa, float fMaxPressureinpa)
        {
            // The bounds arrive in pascals and are scaled into the unit currently picked in the
            // combo box before the comparison, so the message shows the limits in that same unit.
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0: // Selected unit id hPa 
                    if ((fGivenReferencePressure < (fMinPressureinpa * ONEPASCAL)) || (fGivenReferencePressure > (fMaxPressureinpa * ONEPASCAL)))
                    {
                        MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} hpa.", (fMinPressureinpa * ONEPASCAL).ToString(), (fMaxPressureinpa * ONEPASCAL).ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                case 1: //Selecetd unit is TORR
                    if ((fGivenReferencePressure < (fMinPressureinpa * ONETORR)) || (fGivenReferencePressure > (fMaxPressureinpa * ONETORR)))
                    {
                        MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} mmHg.", (fMinPressureinpa * ONETORR).ToString(), (fMaxPressureinpa * ONETORR).ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                case 2:  // Selecetd unit is PSI
                    if ((fGivenReferencePressure < (fMinPressureinpa * ONEPSI)) || (fGivenReferencePressure > (fMaxPressureinpa * ONEPSI)))
                    {
                        MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} PSI.", (fMinPressureinpa * ONEPSI).ToString(), (fMaxPressureinpa * ONEPSI).ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                // With no unit selected, or an unknown index, the value is accepted without any
                // check.
                default:
                    return true;
            }
            return true;
        }

        /// <summary>
        /// This method check wheter the given Reference Altitude is within -500m to 9000m.
        /// </summary>
        /// <param name="fGivenAltitute">Altitude varibale</param>
        /// <param name="fMinAltitudeinm">Minimum Altitude varibale</param>
        /// <param name="fMaxAltitudeinm">Maximum Altitude varibale</param>
        /// <returns>true if in range else false</returns>
        private bool CheckRefernceAltitude(float fGivenAltitute, float fMinAltitudeinm, float fMaxAltitudeinm)
        {
            // Unlike the pressure check, an unknown index falls through to true after the switch.
            switch (userControlCalibration.cmbReferenceAltitude.SelectedIndex)
            {
                case 0:  // Selected unit is meter
                    if (fGivenAltitute < fMinAltitudeinm || fGivenAltitute > fMaxAltitudeinm)
                    {
                        MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} m.", fMinAltitudeinm.ToString(), fMaxAltitudeinm.ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                case 1: // Selected unit is ft
                    // The feet bounds are the meter bounds multiplied by ONEFEET.
                    if (fGivenAltitute < (fMinAltitudeinm * ONEFEET) || fGivenAltitute > (fMaxAltitudeinm * ONEFEET))
                    {
                        MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} ft.", (fMinAltitudeinm * ONEFEET).ToString(), (fMaxAltitudeinm * ONEFEET).ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
            }
            return true;
        }
     
        /// <summary>
        /// This method is called when "btnCalibrate" is clicked
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered this function</param>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            // Limits in pascals and meters: 92000 to 108000 Pa is 920 to 1080 hPa, and the
            // altitude range is -500 to 9000 m. The per-unit limits are derived from these by
            // scaling.
            float maxpressurepa = 108000;
            float minpressurepa = 92000;
            float maxaltitude = 9000;
            float minaltitude = -500;
            float fltgivenpressure, fltgivenaltitude;
            // The barometric formulas below use only the ratio of this reading to the reference
            // pressure, so both must be in the same unit, hPa in the sea-level branch.
            float currentpressure = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Pressure * ONEPASCAL);
            float calculatedpressure, calculatedaltitude;

            if (userControlCalibration.rdbtnRefseapressure.Checked)//Calebrate through reference sea level pressure
            {
                try
                {
                    // A value that cannot be parsed ends calibration with only a trace entry and
                    // no message box.
                    fltgivenpressure = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;
                }
                catch (FormatException except)
                {
                    VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, except.Message);
                    return;
                }

                //Check Reference Pressure is in range 920.0hpa - 1080.0hpa
                if (!CheckReferncePressure(fltgivenpressure, minpressurepa, maxpressurepa))
                {
                    return;
                }

                //Converting to pa
                fltgivenpressure = CalculateReferencePressure(fltgivenpressure);

                //Convert pressure into hPa
                fltgivenpressure = fltgivenpressure * 0.01f;//Conversion into hpa

                //Calculating the Fixed altitude in meter 
                calculatedaltitude = Convert.ToSingle(44330 * (1 - Math.Pow(Convert.ToDouble(currentpressure) / fltgivenpressure, 0.190294)));

                //Converting into selected unit
                switch (userControlCalibration.cmbReferenceAltitude.SelectedIndex)
                {
                    case 0: //if selected unit is meter
                        if (calculatedaltitude < minaltitude || calculatedaltitude > maxaltitude)
                        {
                            MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} m.", minaltitude.ToString(), maxaltitude.ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The altitude is rounded to whole units before it is shown, so the text
                        // box never carries the full computed precision.
                        calculatedaltitude = (float)Math.Round(calculatedaltitude);
                        // Both branches store m_dReferenceAltitudeinMeter. The feet branch
                        // converts the shown value back into meters before storing it.
                        m_dReferenceAltitudeinMeter = calculatedaltitude;
                        userControlCalibration.txtReferenceAltitude.DoubleValue = calculatedaltitude;
                        break;
                    case 1:  //if selected unit is feet
                        // The range check is done in feet after the conversion, against the meter
                        // limits scaled by ONEFEET.
                        calculatedaltitude *= (float)ONEFEET;
                        if (calculatedaltitude < (minaltitude * ONEFEET) || calculatedaltitude > (maxaltitude * ONEFEET))
                        {
                            MessageBox.Show(string.Format("Value entered is out of range! Please enter a value between {0} and {1} ft.", (minaltitude * ONEFEET).ToString(), (maxaltitude * ONEFEET).ToString()), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        calculatedaltitude = (float)Math.Round(calculatedaltitude);
                        m_dReferenceAltitudeinMeter = calculatedaltitude / ONEFEET;
                        userControlCalibration.txtReferenceAltitude.DoubleValue = calculatedaltitude;
                        break;
                }
                // The sensor's reference pressure is written only after the altitude check passes;
                // every earlier return leaves the previous calibration untouched.
                objSensor.oCAAZO291.oCAAZO291STR.ReferencePressure = fltgivenpressure;
            }
            else// Calibrate through refenence altitude
            {
                try
                {
                    // The altitude is parsed from the raw text, not from DoubleValue, so the unit
                    // text box's own parsing is bypassed here.
                    fltgivenaltitude = (float)Convert.ToDouble(userControlCalibration.txtReferenceAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (FormatException except)
                {
                    VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, except.Message);
                    return;
                }

                //Check Reference altitude is in range -500m and 9000m
                if (!CheckRefernceAltitude(fltgivenaltitude, minaltitude, maxaltitude))
                {
                    return;
                }
                
                //Converting into meter
                if (userControlCalibration.cmbReferenceAltitude.SelectedIndex == 1)
                {
                    // Feet are turned back into meters by dividing by ONEFEET, the same factor
                    // used elsewhere to go from meters to feet.
                    fltgivenaltitude /= (float)ONEFEET;
                }
                
                //Calculating the Fixed pressure  in pascal 
                calculatedpressure = Convert.ToSingle(currentpressure / Math.Pow((1 - Convert.ToDouble(fltgivenaltitude) / 44330), 5.255));
                                
                // The unconverted value is kept for the sensor, because calculatedpressure is
                // rescaled in place for display in the switch below.
                fltgivenpressure = calculatedpressure;
                //Display the value after converting into the required units if it is within the range specified below.
                switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
                {
                    case 0:  //if selected unit is hpa
                        if ((calculatedpressure < (minpressurepa * ONEPASCAL)) || (calculatedpressure > (maxpressurepa * ONEPASCAL)))
                        {
                            MessageBox.Show("Value entered is out of range! Please enter a value between 920 and 1080 hpa.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case 1:  //if selected unit is mmHg
                        // The value is rescaled in place before it is compared with the unit
                        // bounds, so the range check and the displayed text both work on the
                        // rescaled figure.
                        calculatedpressure *= 100;//to convert to hpa
                        calculatedpressure *= (float)ONETORR ;
                        if ((calculatedpressure < (minpressurepa * ONETORR)) || (calculatedpressure > (maxpressurepa * ONETORR)))
                        {
                            MessageBox.Show("Value entered is out of range! Please enter a value between 689 and 808.9 mmHg.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case 2:  //if selected unit is PSI
                        calculatedpressure *= 100;//to convert to hpa
                        calculatedpressure *= (float)ONEPSI;
                        if ((calculatedpressure < (minpressurepa * ONEPSI)) || (calculatedpressure > (maxpressurepa * ONEPSI)))
                        {
                            MessageBox.Show("Value entered is out of range! Please enter a value between 13.34 and 15.56 PSI.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;

                }
                userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = Math.Round(calculatedpressure, 2);
                // Written only when the range check passed. An unknown unit index skips the check
                // and still stores the value.
                objSensor.oCAAZO291.oCAAZO291STR.ReferencePressure = fltgivenpressure;
            }
            // The dial and general settings are refreshed only after a successful calibration;
            // each error path returns before this point.
            UpdateDial();
            UpdateGeneralSettings();
        }

        /// <summary>
        /// This method convert the ReferecePressure into given units
        /// </summary>
        /// <param name="fGivenReferencePressure">Reference pressure varibale</param>
        /// <returns>calucalted variable</returns>
        private float CalculateReferencePressure(float fGivenReferencePressure)
        {
            // Turns the entered value into pascals using the selected unit. 1013.25 hPa becomes
            // 101325 Pa, and 1 PSI becomes 6896.55 Pa. An unknown index returns the value
            // unchanged.
            switch (userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    fGivenReferencePressure = 100f * fGivenReferencePressure;
                    break;
                case 1://mmHg
                    fGivenReferencePressure = 133.51f * fGivenReferencePressure;
                    break;
                case 2://PSI
                    fGivenReferencePressure = 6896.55f * fGivenReferencePressure;
                    break;
            }
            return fGivenReferencePressure;
        }

        /// <summary>
        /// This method updates the dial provided in the GUI 
        /// </summary>
        private void UpdateDial()
        {
            // The dial shows the reference pressure only in mode 1. In any other mode it is not
            // touched.
            if (Mode == 1)
            {
                analogDisplay.CurrentValue = objSensor.oCAAZO291.oCAAZO291STR.ReferencePressure;
            }
        }

        /// <summary>
        /// This method is called when "btnGetSeaLevelPressure" is clicked
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered this function</param>
        private void btnGetSeaLevelPressure_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            userControlCalibration.txtLocation.Enabled = false;
            string strPressure, strStaus;
            // The lookup uses only the first returned address, and the text box is overwritten
            // with it once coordinates are found.
            if (!_objCoder.GetRelatedLocations(userControlCalibration.txtLocation.Text) || _objCoder.AddressList.Count == 0)
            {
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            else
            {
                string strLocation = _objCoder.AddressList[0];
                string strLatitude = _objCoder.GetLatAndLon(strLocation, out strStaus);
                // The status is compared case-insensitively. Any status other than "ok" shows the
                // coder's error message.
                if (strStaus.ToLower() == "ok")
                {
                    userControlCalibration.txtLocation.Text = _objCoder.AddressList[0];
                    if (!_objCoder.GetWeatherData(strLatitude, "pressure", out strPressure))
                    {
                        MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        userControlCalibration.txtLocation.Enabled = true;
                        Cursor.Current = Cursors.Default;
                        return;
                    }                    
                    // The weather service value is taken as hPa and converted into the selected
                    // unit, rounded to 3 decimals. An unparsable string throws out of the handler.
                    float value = (float)Convert.ToDouble(strPressure);
                    switch (ReferenceSeaLevelPressureUnit)
                    {
                        case 0:// If reference press unit is hpa
                            break;
                        case 1://If reference press unit is mmhg 
                            value = (float)Math.Round(value * 100f * ONETORR, 3);
                            break;
                        case 2:// If reference press unit is psi
                            value = (float)Math.Round(value * 100f * ONEPSI, 3);
                            break;
                    }
                    userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = value;
                    // A failed map load is reported, but the pressure already written to the text
                    // box is kept.
                    if (!_objCoder.LoadMap(userControlCalibration.pictureBox1, strLatitude))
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
            }
            // Every path that does not return early falls through here, so the location box and
            // the cursor are always restored.
            userControlCalibration.txtLocation.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This method is called when "btnSearch" is clicked
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered this function</param>
        private void btnSearch_Click(object sender, System.EventArgs e)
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
            // The list is cleared before a search. An empty result shows the error and leaves the
            // list empty and unattached.
            m_ctrlAddressList.Items.Clear();

            if (_objCoder.AddressList.Count > 0)
            {
                foreach (string strAddress in _objCoder.AddressList)
                {
                    m_ctrlAddressList.Items.Add(strAddress);
                }
                m_ctrlAddressList.SelectedIndex = 0;
                // The list is added to the panel on each search and removed again on Leave or
                // DoubleClick, so it only floats over the panel while a choice is pending.
                this.userControlCalibration.PanCalibrationGeo.Controls.Add(m_ctrlAddressList);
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
        /// This method is called when cmbReferenceSeaLevelPressure selected index is changed
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the event function</param>
        private void cmbReferenceSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            double pressure = 0;
            // The second unit combo box is mirrored first, so it follows the change even when the
            // text box is empty.
            this.cmbSealevelpressure.SelectedIndex = userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;//to keep both controls in sync
            // The previous unit is kept so that selecting the same index again does not rewrite
            // the value.
            byte previousreferencepressureunit = ReferenceSeaLevelPressureUnit;
            ReferenceSeaLevelPressureUnit = (byte)userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;
            userControlCalibration.txtReferenceSeaLevelPressure.Text = userControlCalibration.txtReferenceSeaLevelPressure.Text.Trim();
            // An empty text box keeps the new unit but gets no converted value and no new limits.
            if (userControlCalibration.txtReferenceSeaLevelPressure.Text.Length > 0)
            {
                if (previousreferencepressureunit != ReferenceSeaLevelPressureUnit)
                {
                    switch (ReferenceSeaLevelPressureUnit)
                    {
                        case 0:
                            // The cached values from SeaLevelPressureUnitConversion are shown, not
                            // a conversion of the text, so an edit that has not yet left the box
                            // is replaced.
                            pressure = m_dSeaLevelPressureinhPa;
                            userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 1080;
                            userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 920;
                            userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "hPa";
                            userControlCalibration.lblReferencePressure.Text = "Sea level pressure must be in the range of (920-1080)hPa";
                            break;
                        case 1://mmHg
                            userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 808.9;
                            userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 689;
                            userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "mmHg";
                            userControlCalibration.lblReferencePressure.Text = "Sea level pressure must be in the range of (689-808.9)mmHg";
                            pressure = m_dSeaLevelPressureinmmHg;
                            break;
                        case 2://PSI
                            userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 15.68;
                            userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 13.34;
                            userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "PSI";
                            userControlCalibration.lblReferencePressure.Text = "Sea level pressure must be in the range of (13.34-15.68)PSI";
                            pressure = m_dSeaLevelPressureinPSI;
                            break;
                    }
                    userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = pressure;
                }
            }
        }

        /// <summary>
        /// This method is called when Reference Altitude selected index is changed
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the function</param>
        private void cmbReferenceAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte newAltitudeUnit = (byte)userControlCalibration.cmbReferenceAltitude.SelectedIndex;
            // The stored unit is updated before the comparison that uses the old copy, so the
            // switch runs only on a real change.
            byte oldAltitudeUnit = CalibrationAltitudeUnit;
            double sensorValue = 0;
            CalibrationAltitudeUnit = (byte)userControlCalibration.cmbReferenceAltitude.SelectedIndex;
            if (newAltitudeUnit != oldAltitudeUnit)
            {
                userControlCalibration.txtReferenceAltitude.Text = userControlCalibration.txtReferenceAltitude.Text.Trim(); // Remove white spaces  
                if (userControlCalibration.txtReferenceAltitude.Text.Length > 0)
                {
                    switch (newAltitudeUnit)
                    {
                        case 0:
                            sensorValue = Math.Round(m_dReferenceAltitudeinMeter, 2);
                            userControlCalibration.txtReferenceAltitude.MinimumValue = -500;
                            userControlCalibration.txtReferenceAltitude.MaximumValue = 9000;
                            userControlCalibration.txtReferenceAltitude.TextBoxUnit = "m";
                            break;
                        case 1:
                            // Shown in feet from the stored meter value, rounded to 2 decimals.
                            // The feet limits -1640 to 29520 correspond to the -500 to 9000 m
                            // range.
                            sensorValue = Math.Round(m_dReferenceAltitudeinMeter  *  ONEFEET, 2);
                            userControlCalibration.txtReferenceAltitude.MinimumValue = -1640;
                            userControlCalibration.txtReferenceAltitude.MaximumValue = 29520;
                            userControlCalibration.txtReferenceAltitude.TextBoxUnit = "ft";
                            break;
                    }
                    userControlCalibration.txtReferenceAltitude.DoubleValue = sensorValue;
                }
            }
        }

        /// <summary>
        /// This method is called when txtReferenceSeaLevelPressure leaves and this method will update reference sea level pressure
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the function</param>
        private void txtReferenceSeaLevelPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                // The text is converted back into pascals so that SeaLevelPressureUnitConversion
                // can refill the cache for all three units. For example, 1013.25 hPa becomes
                // 101325 Pa.
                float pressureinpa = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;
                switch (ReferenceSeaLevelPressureUnit)
                {
                    case 0:
                        pressureinpa *= 100;
                        break;
                    case 1:
                        pressureinpa = (float)Math.Round(pressureinpa / ONETORR, 3);
                        break;
                    case 2:
                        pressureinpa = (float)Math.Round(pressureinpa / ONEPSI, 3);
                        break;
                }

                //Calling the below method here for calculating the pressure for all units when any one value changed
                SeaLevelPressureUnitConversion(pressureinpa);
            }
            catch (FormatException exce)
            {
                // Text that cannot be parsed is cleared so that no stale, half-typed value stays
                // in the box.
                userControlCalibration.txtReferenceSeaLevelPressure.Text = "";
                VelviRex.BSTTraceLog.WriteLine("BMP : reference pressure changed " + exce.Message);
            }
        }

        /// <summary>
        /// This method is called when txtReferenceAltitude leaves and this method will update reference altitude
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the function</param>
        private void txtReferenceAltitude_Leave(object sender, EventArgs e)
        {
            try
            {
                float altitude = (float)Convert.ToDouble(userControlCalibration.txtReferenceAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                // The conversion here follows AltitudeUnit, not the calibration combo box.
                byte ReferenceAltitudeUnit = (byte)AltitudeUnit;
                switch (ReferenceAltitudeUnit)
                {
                    case 0://If it is already in meters dont do anything                   
                        break;
                    case 1://If it is ft need conversion to meter
                        // Feet to meters, 1 ft = 0.3048 m. For example, 1000 ft becomes 304.8 m.
                        altitude *= 0.3048f;
                        break;
                }

                // Calling this method here for calculation Altitude in all unit when first one changed.
                AltitudeUnitConversion(altitude);
            }
            catch (FormatException exce)
            {
                userControlCalibration.txtReferenceAltitude.Text = "";
                VelviRex.BSTTraceLog.WriteLine("BMP : reference altitude changed " + exce.Message);

            }
        }

        /// <summary>
        /// This method is called when txtReferenceSeaLevelPressure leaves for checking proper value and range is going to enter
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the event function</param>
        private void txtReferenceSeaLevelPressure_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as backspace get through, so a decimal point or a
            // minus sign is rejected while typing.
            if ((char.IsDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Method:	is called when the "AddressList" is moved out
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the event function</param>
        private void m_ctrlAddressList_Leave(object sender, System.EventArgs e)
        {
            // Removing the list from the panel hides it; the same control is reused by the next
            // search.
            this.userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }
 
        /// <summary>
        /// This method is called when m_ctrlAddressList is double clicked
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the function </param>
        private void m_ctrlAddressList_DoubleClick(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and then the text box is left unchanged.
            if (m_ctrlAddressList.SelectedIndex >= 0)
            {
                // Update the Text box with selected search result            
                userControlCalibration.txtLocation.Text = m_ctrlAddressList.Items[m_ctrlAddressList.SelectedIndex].ToString();
            }
            this.userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }

        /// <summary>
        /// This method is called when txtLocation text is changed and this method is used to enable or disable buttons.
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the event function</param>
        private void txtLocation_TextChanged(object sender, EventArgs e)
        {
            // The search and fetch buttons need at least three characters, which keeps very short
            // queries from reaching the geocoder.
            if (userControlCalibration.txtLocation.Text.Length > 2)
            {
                userControlCalibration.btnGetSeaLevelPressure.Enabled = true;
                userControlCalibration.btnGetSeaLevelPressure.BackColor = Color.FromArgb(0, 59, 106);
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
        ///  This method is mapping all the events that are calling frequently.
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
            // The coder is created here, so every handler that uses _objCoder depends on
            // EventMapping having run.
            _objCoder = new VelviRex.GoogleGeocoderV3(new VelviRex.FreeWeatherReport());
        }
        /// <summary>
        /// This method is implemented for better performance. this method initialise and resizing the calibration panel..
        /// </summary>
        private void InitialiseCalibrationPanel()
        {
            userControlCalibration.ResizePanel(dockingManager1);
            // Events are wired before the defaults below are written, so setting these values can
            // raise the newly attached handlers.
            EventMapping();
            userControlCalibration.btnSearch.Enabled = false;
            userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_disabled;
            // The address list sits right below the location box, with the same width.
            m_ctrlAddressList.Location = new System.Drawing.Point(userControlCalibration.txtLocation.Location.X, userControlCalibration.txtLocation.Location.Y + userControlCalibration.txtLocation.Size.Height);
            m_ctrlAddressList.Size = new System.Drawing.Size(userControlCalibration.txtLocation.Width, 75);
            m_ctrlAddressList.DoubleClick += new System.EventHandler(this.m_ctrlAddressList_DoubleClick);
            m_ctrlAddressList.Leave += new System.EventHandler(this.m_ctrlAddressList_Leave);
            // Fills the unit cache from the default so that the text box can show it in the
            // currently selected unit.
            SeaLevelPressureUnitConversion(DEFAULT_SEA_LEVEL_PRESSURE);
            double value = 0;
            switch (ReferenceSeaLevelPressureUnit)
            {
                case 0:
                    value = m_dSeaLevelPressureinhPa;
                    break;
                case 1:
                    value = m_dSeaLevelPressureinmmHg;
                    break;
                case 2:
                    value = m_dSeaLevelPressureinPSI;
                    break;
            }
            userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = value;
            float calculatedaltitude;
            try
            {
                // Initial altitude from the current reading against the standard 1013.25 hPa,
                // using the same formula as calibration. The result is rounded to whole meters.
                calculatedaltitude = Convert.ToSingle(44330 * (1 - Math.Pow(Convert.ToDouble(ONEPASCAL * objSensor.oCAAZO291.oCAAZO291STR.Pressure) / 1013.25, 0.190294)));
                userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round(calculatedaltitude);
                AltitudeUnitConversion(userControlCalibration.txtReferenceAltitude.DoubleValue);
                // The altitude text box is filled in meters, so the stored unit is reset to meters
                // to match.
                CalibrationAltitudeUnit = 0;
            }
            catch (DivideByZeroException excep)
            {
                userControlCalibration.txtReferenceAltitude.DoubleValue = 0;
                CalibrationAltitudeUnit = 0;
                VelviRex.BSTTraceLog.WriteLine("BMP : unhandled division " + excep.Message);
            }
        }

        /// <summary>
        /// This method calculate pressure in all units based with another value
        /// </summary>
        /// <param name="pressureinPascal">Current Pressure in Pa</param>
        private void SeaLevelPressureUnitConversion(double pressureinPascal)
        {
            // Each unit is rounded to 3 decimals. These cached values are what the unit combo box
            // shows after a switch.
            m_dSeaLevelPressureinhPa = Math.Round(ONEPASCAL * pressureinPascal, 3);
            m_dSeaLevelPressureinmmHg = Math.Round(ONETORR * pressureinPascal, 3);
            m_dSeaLevelPressureinPSI = Math.Round(ONEPSI * pressureinPascal, 3);
        }

        /// <summary>
        /// This method calculate altitude in all units based with another value
        /// </summary>
        /// <param name="altitudemeter">Current Altitude in m</param>
        private void AltitudeUnitConversion(double altitudemeter)
        {
            m_dReferenceAltitudeinMeter = Math.Round(altitudemeter, 3);
        }
        #endregion

        #region Events

        /// <summary>
        /// This method is called when "btnSelectDestination" button is clicked and it opens a dialog to choose the data export file.
        /// </summary>
        /// <param name="sender">calling object</param>
        /// <param name="e">argument which triggered the event function</param>
        private void btnSelectDestination_Click(object sender, System.EventArgs e)
        {
            // Configure save file dialog box
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialogDataExport.RestoreDirectory = true;

            // Show save file dialog box
            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                // The check is case-sensitive, so an upper-case extension is rejected.
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFileLocation.Text = saveFileDialogDataExport.FileName;
                }
                else
                {
                    txtFileLocation.Text = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// This method is closing the datalog file
        /// </summary>
        private void CloseDatalogFile()
        {
            if (Filehandler != null)
            {
                Filehandler.Close();
                Filehandler = null;
            }
        }

        /// <summary>
        /// This method creates the datalog file
        /// </summary>
        /// <returns>bool</returns>
        public bool FileCreate()
        {
            //Open StreamWriter String Builder object
            try
            {
                // Any open log is closed before a new one is opened, so only one writer holds the
                // file.
                CloseDatalogFile();
                // With filewritemode 1 new rows are appended to an existing file; otherwise the
                // file is truncated or created.
                if (filewritemode == 1)
                {
                    // FileShare.Read lets other programs read the log while it is being written.
                    Filehandler = new StreamWriter(File.Open(txtFileLocation.Text, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    Filehandler = new StreamWriter(File.Open(txtFileLocation.Text, FileMode.Create, FileAccess.Write, FileShare.Read));
                }
                // AutoFlush writes each line at once, so data survives if the program stops
                // without closing the file.
                Filehandler.AutoFlush = true;
            }
            catch (System.Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + e.Message);
                MessageBox.Show("File for data logging was not created. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the handler is cleared and logging is unchecked, so later writes see
                // no open file.
                Filehandler = null;
                this.chkEnableDatalog.Checked = false;
                return false;
            }
            return true;
        }
        #endregion
    }
}
