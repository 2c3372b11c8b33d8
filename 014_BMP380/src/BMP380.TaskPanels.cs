/*
 * Lets the user calibrate altitude against a sea-level reference pressure, look up that pressure
 * and a map from a typed location, and view and edit sensor registers through binary,
 * register-access and calibration-register panels. Every handler branches on BMP380Enabled and
 * BMP382Enabled, using SensorBMP380Object for the BMP380 and SensorObject.ObjBAP284 otherwise.
 * Register reads go through ReadBytes or Read, which fill the sensor's MMP and SHADOWMMP maps, and
 * the view methods then copy those maps into the grids. ReadCalibrationRegisters can replace
 * SensorObject and flip the model flags, so it must run before the views that read those flags.
 * Many hardware reads block the UI thread with timed waits.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using PrilaVo;
using BSTMVDLLInterface;
using GarmeZo;
using VelviRex;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using DralaDor;
using Convert = System.Convert;
using System.Linq;

#endregion Using Directives

namespace BMP380
{
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        #region Public Methods

        #region TaskPanelMethods

        /// <summary>
        /// Computes altitude from the live pressure and the user's sea-level reference, stores it
        /// in metres and in the selected unit, and pushes the reference into the main view.
        /// Example: 100000 Pa becomes 1000 hPa; with p0 = 1013.25 hPa the ratio 0.98692 raised to
        /// 0.190294 gives 0.99750, so 44330 × (1 − 0.99750) ≈ 110.9 m.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {

            double p0hPa;

            float fCurrentPressure;
            double fAltitude, fAltitudeInMeter;

            string strMessage;
            double currentPressure = 0;

            // read current pressure value  
            if (BMP380Enabled)
            {
                // The pressure source depends on the active model: the BMP380 object, the BMP362
                // stream for BMP382, or the plain pressure stream otherwise.
                currentPressure = ((PressureTemperatureCal)SensorBMP380Object.ObjBAP380.PressureStreaming).PressureinPascal;
            }
            else if (BMP382Enabled)
            {
                currentPressure = ((PressureTemperatureCal)SensorObject.ObjBAP284.BMP362PressureStreaming).PressureinPascal;
            }
            else
            {
                currentPressure = ((PressureTemperatureCal)SensorObject.ObjBAP284.PressureStreaming).PressureinPascal;
            }

            // Pascal to hPa, so it can be compared with the reference in hPa (100000 Pa gives 1000
            // hPa).
            fCurrentPressure = Convert.ToSingle(currentPressure * 0.01f);

            // The reference is still in the unit chosen on the calibration panel. The check below
            // runs on this raw value, before the conversion to hPa.
            p0hPa = (float)_objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;

            // A true result means the reference is out of range. Calibration then stops with no
            // field or setting changed.
            if (CheckBoundaryConditionsforPressure(p0hPa, out strMessage))
            {
                MessageBox.Show(strMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // From here on p0hPa is in hPa, the same unit as fCurrentPressure, which the ratio in
            // the formula requires.
            p0hPa = ConvertInputPressureTohPa(p0hPa);

            // altitude in meter
            fAltitude = Convert.ToSingle((44330) * (1 - (Math.Pow(((Convert.ToDouble(fCurrentPressure)) / p0hPa), (0.190294)))));
            // Keeps the metre value before the next line converts fAltitude into the unit selected
            // for display.
            fAltitudeInMeter = fAltitude;

            fAltitude = AltitudeValueForSelectedUnit(fAltitude);

            // Both fields keep the metre altitude, rounded to 2 decimals. Only the text box below
            // shows the value in the selected unit.
            dAltitueInMeter = Math.Round(fAltitudeInMeter, 2);
            altitudeinMeter = dAltitueInMeter;
            _objCalibration.userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round(fAltitude, 2);

            // Syncs the main view's unit combo with the one on the calibration panel, so both show
            // the same unit.
            cmbSeaLevelPressure.SelectedIndex = _objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;
            referencePressureinhPa = p0hPa;

            // The analog dial shows the reference only in Mode 1, and only once it exists.
            if ((Mode == 1) && objDial != null)
                objDial.analogDisplay.CurrentValue = (float)p0hPa;
            UpdateCurrentValues();
            UpdateGeneralSettings();

            // If streaming was running, it is stopped and started again, 250 ms apart, after the
            // new reference and settings have been applied.
            if (blStartButtonClicked)
            {
                HandleStreamingData(false, false);
                System.Threading.Thread.Sleep(250);
                HandleStreamingData(true, false);
            }
        }

        /// <summary>
        /// Geocodes the typed location, takes its first match, fetches the pressure for those
        /// coordinates, and fills the reference field and map. The location box is disabled while
        /// this runs, and every exit path re-enables it and resets the cursor.
        /// </summary>
        private void btnGetSeaLevelPressure_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _objCalibration.userControlCalibration.txtLocation.Enabled = false;

            // A failed lookup and a lookup with zero matches are treated alike: the coder's
            // ErrorMessage is shown and nothing is filled in.
            if (!_objCoder.GetRelatedLocations(_objCalibration.userControlCalibration.txtLocation.Text) || _objCoder.AddressList.Count == 0)
            {
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _objCalibration.userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
                return;
            }

            string strResponse;
            string strMessageType;
            // Only the first match is used. strMessageType reports whether the coordinates were
            // found.
            string strLatAndLon = _objCoder.GetLatAndLon(_objCoder.AddressList[0], out strMessageType);

            // ToLower makes the status check case-insensitive, so "OK" and "ok" both pass.
            if (strMessageType.ToLower() == "ok")
            {
                // The box text is replaced with the full matched address.
                _objCalibration.userControlCalibration.txtLocation.Text = _objCoder.AddressList[0];

                if (!_objCoder.GetWeatherData(strLatAndLon, "pressure", out strResponse))
                {
                    MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _objCalibration.userControlCalibration.txtLocation.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    return;
                }

                float sealevelPressure = SeaLevelPressureForSelectedUnit((float)Convert.ToDouble(strResponse));

                _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = Math.Round(sealevelPressure, 2);

                // If the map fails to load, an error is shown, but the pressure already written to
                // the reference field stays.
                if (!_objCoder.LoadMap(_objCalibration.userControlCalibration.pictureBox1, strLatAndLon))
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

            _objCalibration.userControlCalibration.txtLocation.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills a popup list with every address that matches the typed location and shows it on
        /// the geo panel. The user picks one with CtrlAddressList_DoubleClick.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            _objCalibration.userControlCalibration.txtLocation.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            if (!_objCoder.GetRelatedLocations(_objCalibration.userControlCalibration.txtLocation.Text))
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _objCalibration.userControlCalibration.txtLocation.Enabled = true;
                return;
            }

            // The list is cleared before refilling, so earlier search results never mix with new
            // ones.
            m_ctrlAddressList.Items.Clear();
            if (_objCoder.AddressList.Count > 0)
            {
                foreach (string strAddress in _objCoder.AddressList)
                {
                    m_ctrlAddressList.Items.Add(strAddress);
                }

                // The first entry is preselected, so a double-click without a new selection still
                // takes a valid item.
                m_ctrlAddressList.SelectedIndex = 0;

                // The list control is added to the panel for this search only. Both the
                // double-click and the leave handlers remove it again.
                _objCalibration.userControlCalibration.PanCalibrationGeo.Controls.Add(m_ctrlAddressList);
                m_ctrlAddressList.BringToFront();
                m_ctrlAddressList.Show();
                m_ctrlAddressList.Focus();
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            _objCalibration.userControlCalibration.txtLocation.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the chosen address into the location box and closes the popup. If nothing is
        /// selected, the popup closes and the text is left as it was.
        /// </summary>
        private void CtrlAddressList_DoubleClick(object sender, EventArgs e)
        {
            if (m_ctrlAddressList.SelectedIndex >= 0)
            {
                _objCalibration.userControlCalibration.txtLocation.Text = m_ctrlAddressList.Items[m_ctrlAddressList.SelectedIndex].ToString();
            }
            _objCalibration.userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }

        /// <summary>
        /// Losing focus closes the popup without changing the location text.
        /// </summary>
        private void CtrlAddressList_Leave(object sender, EventArgs e)
        {
            _objCalibration.userControlCalibration.PanCalibrationGeo.Controls.Remove(m_ctrlAddressList);
        }
        #endregion TaskPanelMethods

        #region objCalibrationpanelFunctionCalls

        /// <summary>
        /// Reads the calibration registers first, so the view then shows fresh values and the model
        /// flags set by the read.
        /// </summary>
        private void Calibration_ReadButtonEvent()
        {
            ReadCalibrationRegisters();
            UpdateCalibrationRegistersView();
        }

        #endregion objCalibrationpanelFunctionCalls

        #region objBinaryViewFunctionCalls

        /// <summary>
        /// Stores one edited cell from the binary grid into the shadow map of the active sensor.
        /// UpdateControl is true only around this one assignment.
        /// </summary>
        private void BinaryView_AddressData(byte address, byte memoryMapValue)
        {
            if (BMP380Enabled)
            {
                SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP.UpdateControl = true;
                SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[address] = memoryMapValue;
                SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP.UpdateControl = false;
            }
            else
            {
                SensorObject.ObjBAP284.BAP284SHADOWMMP.UpdateControl = true;
                SensorObject.ObjBAP284.BAP284SHADOWMMP[address] = memoryMapValue;
                SensorObject.ObjBAP284.BAP284SHADOWMMP.UpdateControl = false;
            }
        }

        /// <summary>
        /// Writes the shadow map to the sensor. If the shadow cmd register holds 0xB6 while the
        /// live map does not, ResetSensor runs before the write.
        /// </summary>
        private void BinaryView_WriteButtonEvent()
        {
            if (BMP380Enabled)
            {
                if ((SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP.cmd == 0xB6) && (SensorBMP380Object.ObjBAP380.BAP380MMP.cmd != 0xB6))
                {
                    ResetSensor();
                }
                // Over I2C the block is written in two WriteBytes calls. Other interfaces use one
                // call that covers the range up to 0x7F.
                if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.I2C)
                {
                    SensorBMP380Object.ObjBAP380.WriteBytes(0, 0x14, EWriteRespone.WriteRead);
                    SensorBMP380Object.ObjBAP380.WriteBytes(0x15, 0x6a, EWriteRespone.WriteRead);
                }
                else
                {
                    SensorBMP380Object.ObjBAP380.WriteBytes(0, 0x7f);
                }

            }
            else
            {
                // Non-BMP380 sensors get one block write starting at 0xEE.
                SensorObject.ObjBAP284.WriteBytes(0xEE, 0x11, EWriteRespone.WriteRead);
            }
        }

        /// <summary>
        /// Re-reads the registers from the sensor, then redraws the grid, with a wait cursor while
        /// the blocking reads run.
        /// </summary>
        private void BinaryView_ReadButtonEvent()
        {
            Cursor = Cursors.WaitCursor;
            ReadBinaryViewdata();
            UpdateBinaryView();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the grid and fills it from the shadow map. For the BMP380 that is addresses 0x00
        /// to 0x7F. For other sensors it is the control range 0x80 to 0x83 plus 0xEE to 0xFF.
        /// </summary>
        private void UpdateBinaryView()
        {
            _objBinaryView.ClearGrid();
            if (BMP380Enabled)
            {
                for (byte bCount = 0; bCount <= 0x7F; bCount++)
                {
                    _objBinaryView.UpdateRegisterValues(bCount, SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[bCount]);
                }
            }
            else
            {
                const byte bShift = 3;
                // 0x80 + 3 gives 0x83, so the loop covers four control registers.
                byte bCrtlRegisterEndAdrr = System.Convert.ToByte(0x80 + bShift);
                for (byte bCount = 0x80; bCount <= bCrtlRegisterEndAdrr; bCount++)
                {
                    _objBinaryView.UpdateRegisterValues(bCount, SensorObject.ObjBAP284.BAP284SHADOWMMP[bCount]);
                }

                // Because bCount is a byte, incrementing 0xFF wraps to 0, which always satisfies
                // the loop condition. The check for 0 inside is what ends the loop after 0xFF.
                for (byte bCount = 0xEE; bCount <= 0xFF; bCount++)
                {
                    if (bCount == 0)
                    {
                        break;
                    }
                    _objBinaryView.UpdateRegisterValues(bCount, SensorObject.ObjBAP284.BAP284SHADOWMMP[bCount]);
                }
            }
            _objBinaryView.UpdateScrollBar();
        }

        #endregion objBinaryViewFunctionCalls

        #region objCalibrationRegistersViewFunctionCalls

        /// <summary>
        /// Fills the calibration grid. BMP380 work goes to UpdateBMP380CalibrationRegistersView;
        /// other models list their trimming coefficients, then the position, ID and, optionally,
        /// CRC rows.
        /// </summary>
        private void UpdateCalibrationRegistersView()
        {
            Cursor = Cursors.WaitCursor;
            if (BMP380Enabled)
            {
                UpdateBMP380CalibrationRegistersView();
            }
            else
            {
                // The CRC label changes only when CRC rows are shown and the CRC object marks the
                // sensor as an old sample.
                string crc = "Calculated CRC";
                if (CRCVisibility)
                {
                    if (_objCRCFunctionality.GetEMCRC().IsOldSensor)
                        crc = "Calculated CRC(old sample)";
                }
                _objCalibrationRegistersView.ClearDataGrid = true;
                // The BMP382 path shows its coefficients from the same MMP fields and under the
                // same PAR_ labels as the BMP380. The plain BMP284 shows DIG coefficients instead.
                if (BMP382Enabled)
                {
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T1",
                                                                                (int)SensorObject.ObjBAP284.BAP284MMP.DO, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T2",
                                                                   (int)SensorObject.ObjBAP284.BAP284MMP.DTK1, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T3", (int)SensorObject.ObjBAP284.BAP284MMP.DTK2C, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P1", (int)SensorObject.ObjBAP284.BAP284MMP.S, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P2", (int)SensorObject.ObjBAP284.BAP284MMP.TK1S, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P3", (int)SensorObject.ObjBAP284.BAP284MMP.TK2SC, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P4", (int)SensorObject.ObjBAP284.BAP284MMP.TK3SC, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P5", (int)SensorObject.ObjBAP284.BAP284MMP.O, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P6", (int)SensorObject.ObjBAP284.BAP284MMP.TK10, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P7", (int)SensorObject.ObjBAP284.BAP284MMP.TK20C, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P8", (int)SensorObject.ObjBAP284.BAP284MMP.TK30C, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P9", (int)SensorObject.ObjBAP284.BAP284MMP.NLS, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P10", (int)SensorObject.ObjBAP284.BAP284MMP.TKNLSC, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P11", (int)SensorObject.ObjBAP284.BAP284MMP.NLS3C, "", false);
                }
                else
                {
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP1", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP1, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP2", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP2, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP3", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP3, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP4", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP4, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP5", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP5, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP6", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP6, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP7", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP7, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP8", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP8, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP9", (int)SensorObject.ObjBAP284.BAP284MMP.DIGP9, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGP10", (int)SensorObject.ObjBAP284.BAP284MMP.digp10, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGT1", (int)SensorObject.ObjBAP284.BAP284MMP.DIGT1, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGT2", (int)SensorObject.ObjBAP284.BAP284MMP.DIGT2, "", false);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("DIGT3", (int)SensorObject.ObjBAP284.BAP284MMP.DIGT3, "", false);
                }

                // For these models the position and ID rows are always shown, using whatever
                // values the fields currently hold. The BMP380 path shows them only when
                // SensorInfoVisibility is set.
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("X Position", 0, XPosition, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Y Position", 0, YPosition, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Wafer ID", 0, waferID, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Sensor ID", 0, sensorID, true);
                if (CRCVisibility)
                {
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid(crc, 0, calculatedCRC, true);
                    _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Stored CRC", 0, StoredCRC, true);
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the grid and fills it with the BMP380 trimming coefficients, plus sensor identity
        /// and CRC rows when those are enabled.
        /// </summary>
        private void UpdateBMP380CalibrationRegistersView()
        {
            _objCalibrationRegistersView.ClearDataGrid = true;

            // The identity fields are refreshed only when they will be shown. Otherwise they keep
            // earlier values, which the non-BMP380 path also displays.
            if (SensorInfoVisibility)
            {
                waferID = _objCRCFunctionality.GetWaferID();
                sensorID = _objCRCFunctionality.GetSensorID();
                XPosition = _objCRCFunctionality.GetXPosition();
                YPosition = _objCRCFunctionality.GetYPosition();
            }

            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T1",
                                                                           (int)SensorBMP380Object.ObjBAP380.BAP380MMP.DO, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T2",
                                                           (int)SensorBMP380Object.ObjBAP380.BAP380MMP.DTK1, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_T3", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.DTK2C, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P1", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.S, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P2", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK1S, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P3", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK2SC, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P4", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK3SC, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P5", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.O, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P6", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK10, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P7", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK20C, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P8", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TK30C, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P9", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.NLS, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P10", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.TKNLSC, "", false);
            _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("PAR_P11", (int)SensorBMP380Object.ObjBAP380.BAP380MMP.NLS3C, "", false);

            if (SensorInfoVisibility)
            {
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("X Position", 0, XPosition, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Y Position", 0, YPosition, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Wafer ID", 0, waferID, true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Sensor ID", 0, sensorID, true);
            }

            if (CRCVisibility)
            {
                // The calculated CRC is shown as a byte, next to the stored IXDALIN CRC for
                // comparison.
                string crc = Convert.ToByte(_objCRCFunctionality.GetBMP380EMCRC().CrcInfo).ToString();
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("CRC IXDALIN", 0,
                                                                                 SensorBMP380Object.ObjBAP380.BAP380MMP.IXDALIN_CRC.ToString(), true);
                _objCalibrationRegistersView.UpdateRegisterValuesFirstDataGrid("Calculated CRC", 0, crc, true);
            }
        }
        #endregion objCalibrationRegistersViewFunctionCalls

        #endregion Public Methods

        #region Private Methods

        #region ReadWriteData

        /// <summary>
        /// Reads the register blocks of the active sensor into its memory maps. bTransmit is false
        /// while the read runs. When delayRequired is true, _resetDone is set for the duration and
        /// three single registers are read again after waits. An exception is only logged, which
        /// leaves bTransmit false.
        /// </summary>
        private void ReadBinaryViewdata(bool delayRequired = false)
        {
            try
            {
                bTransmit = false;
                if (BMP380Enabled)
                {
                    if (delayRequired)
                    {
                        _resetDone = true;
                    }
                    // I2C splits the range into two ReadBytes calls. Other interfaces read it at
                    // once and then wait 2 s, blocking this thread.
                    if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.I2C)
                    {
                        SensorBMP380Object.ObjBAP380.ReadBytes(0, 0x14, EWriteMode.NormalMode);
                        SensorBMP380Object.ObjBAP380.ReadBytes(0x15, 0x6a, EWriteMode.NormalMode);
                    }
                    else
                    {
                        SensorBMP380Object.ObjBAP380.ReadBytes(0, 0x7f, EWriteMode.NormalMode);
                        Thread.CurrentThread.Join(2000);
                    }

                    // AllowIndexToUpdateAgain is true only while registers 28, 29 and 27 are
                    // re-read, in that order, with 1 s waits around each.
                    if (delayRequired)
                    {
                        Thread.CurrentThread.Join(1000);
                        SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = true;
                        SensorBMP380Object.ObjBAP380.ReadBytes(28, 1, EWriteMode.NormalMode);
                        Thread.CurrentThread.Join(1000);
                        SensorBMP380Object.ObjBAP380.ReadBytes(29, 1, EWriteMode.NormalMode);
                        Thread.CurrentThread.Join(1000);
                        SensorBMP380Object.ObjBAP380.ReadBytes(27, 1, EWriteMode.NormalMode);
                        Thread.CurrentThread.Join(1000);
                        SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = false;
                    }
                    // If the sensor reports mode 0 while streaming is active, streaming is stopped
                    // and the start control is updated.
                    if (SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 0)
                    {
                        if (blStartButtonClicked)
                        {
                            HandleStreamingData(false, true);
                            DisableStartStreaming(false);
                        }
                    }
                }
                else
                {
                    // Reads 18 registers from 0xEE, which is 0xEE to 0xFF, and 3 from 0x80. These
                    // match the ranges UpdateBinaryView draws.
                    SensorObject.ObjBAP284.ReadBytes(0xee, 18, EWriteMode.NormalMode);
                    SensorObject.ObjBAP284.ReadBytes(0x80, 3, EWriteMode.NormalMode);

                    DoMemoryMapDataProcessing();
                }
                bTransmit = true;
                if (delayRequired)
                {
                    _resetDone = false;
                }
            }
            catch (Exception exp)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, exp.Message);
            }
        }

        /// <summary>
        /// Reads the calibration block for the active model and waits for it. In the plain BMP284
        /// case it first checks register 0xA3. If that holds _trimVersionValue, the method switches
        /// this view to the BMP382 path and reads that block instead.
        /// </summary>
        private void ReadCalibrationRegisters()
        {
            if (BMP380Enabled)
            {
                SensorBMP380Object.ObjBAP380.ReadBytes(0x30, 22, EWriteMode.NormalMode);
                Thread.CurrentThread.Join(2000);
            }
            else if (BMP382Enabled)
            {
                SensorObject.ObjBAP284.ReadBytes(0x8c, 22, EWriteMode.NormalMode);
                Thread.CurrentThread.Join(1000);
            }
            else
            {
                // ReadBytes returns a response array whose data byte is at _dataStartIndex. If the
                // response is too short, no calibration block is read.
                byte[] readData = SensorObject.ObjBAP284.ReadBytes(0xA3, 1, EWriteMode.NormalMode);
                if (readData.Count() > _dataStartIndex)
                {
                    if (readData[_dataStartIndex] == _trimVersionValue)
                    {
                        // A new SensorBMP284(false) replaces the sensor object, and the pressure
                        // stream switches to the BMP362 stream. From here on every BMP382Enabled
                        // branch in this class applies.
                        SensorObject = null;
                        objPressureTempData = null;
                        SensorObject = new SensorBMP284(false);
                        objPressureTempData = SensorObject.ObjBAP284.BMP362PressureStreaming;
                        BMP382Enabled = true;
                        BMP284BAEnabled = true;
                        BMP284Enabled = false;
                        Host.SetWindowText("Development Desktop - BMP284BA");
                        // The interface is reconfigured and communication is reinitialised on the
                        // new object before its calibration block at 0x8C is read.
                        ConfigSensorInterface();
                        InitialiseSensorCommunication();
                        SensorObject.ObjBAP284.ReadBytes(0x8c, 22, EWriteMode.NormalMode);
                        Thread.CurrentThread.Join(1000);
                        return;
                    }
                    // A sensor without the matching trim version gets 25 bytes read from 0x8B.
                    SensorObject.ObjBAP284.ReadBytes(0x8b, 25, EWriteMode.NormalMode);
                }
            }

        }

        /// <summary>
        /// Updates the start control with DisableStartStreaming(false) when the memory map reports
        /// sleep mode.
        /// </summary>
        private void DoMemoryMapDataProcessing()
        {
            if (SensorObject.ObjBAP284.BAP284MMP.mode == BMP284MMP.SensorMode.SLEEP_MODE)
            {
                DisableStartStreaming(false);
            }
        }

        /// <summary>
        /// Writes one register from the register-access panel. Writing 0xB6 to 0x7E also runs
        /// ResetSensor after the write, on both sensor paths.
        /// </summary>
        private void ObjRegisterAccess_WriteButtonEvent()
        {
            byte addrReg = ((byte)_objRegisterAccess.numAdressRegAccess.Value);
            byte addrData = ((byte)_objRegisterAccess.numDataRegAccess.Value);

            if (BMP380Enabled)
            {
                SensorBMP380Object.ObjBAP380.Write(addrReg, addrData, EWriteRespone.WriteRead);

                if (addrReg == 0x7E && addrData == 0xB6)
                {
                    ResetSensor();
                }
            }
            else
            {
                SensorObject.ObjBAP284.Write(addrReg, addrData, EWriteRespone.WriteRead);
                if (addrReg == 0x7E && addrData == 0xB6)
                {
                    ResetSensor();
                }
            }
        }

        /// <summary>
        /// Reads the register at the panel address and shows its data byte, then redraws the binary
        /// view from the shadow map.
        /// </summary>
        private void ObjRegisterAccess_ReadButtonEvent()
        {
            List<byte> data = new List<byte>();
            if (BMP380Enabled)
            {
                // The single data byte is at _dataStartIndex in the returned array. The list only
                // ever holds this one value, and data[0] reads it back.
                data.Add(SensorBMP380Object.ObjBAP380.ReadBytes((byte)_objRegisterAccess.numAdressRegAccess.Value, 1, EWriteMode.NormalMode)[_dataStartIndex]);
            }
            else
            {
                data.Add(SensorObject.ObjBAP284.Read((byte)_objRegisterAccess.numAdressRegAccess.Value)[_dataStartIndex]);
            }
            _objRegisterAccess.numDataRegAccess.Value = (decimal)data[0];
            BinaryViewUpdate();
        }

        /// <summary>
        /// Redraws the binary view from the shadow map if the view exists. Unlike UpdateBinaryView,
        /// the non-BMP380 path updates cells in place and neither clears the grid nor updates the
        /// scroll bar.
        /// </summary>
        public void BinaryViewUpdate()
        {
            if (_objBinaryView != null)
            {
                if (BMP380Enabled)
                {
                    _objBinaryView.ClearGrid();
                    for (byte bCount = 0; bCount <= 0x7F; bCount++)
                    {
                        _objBinaryView.UpdateRegisterValues(bCount, SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[bCount]);
                    }
                    _objBinaryView.UpdateScrollBar();
                }
                else
                {
                    const byte bShift = 3;
                    byte bCrtlRegisterEndAdrr = System.Convert.ToByte(0x80 + bShift);
                    for (byte bCount = 0x80; bCount <= bCrtlRegisterEndAdrr; bCount++)
                    {
                        _objBinaryView.UpdateCell(bCount, SensorObject.ObjBAP284.BAP284SHADOWMMP[bCount]);
                    }

                    for (byte bCount = 0xEE; bCount <= 0xFF; bCount++)
                    {
                        // As in UpdateBinaryView, the byte counter wraps from 0xFF to 0, and this
                        // break is what ends the loop.
                        if (bCount == 0)
                        {
                            break;
                        }
                        _objBinaryView.UpdateCell(bCount, SensorObject.ObjBAP284.BAP284SHADOWMMP[bCount]);
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the calibration panel once: _initCalibrationPanelRequired is cleared before
        /// InitialiseCalibrationPanel runs. If no pressure sample has arrived yet, one is taken
        /// first.
        /// </summary>
        private void InitializeCalibrationWindow()
        {
            if (_initCalibrationPanelRequired)
            {
                if (!isOneSampleReceived)
                {
                    if (BMP380Enabled)
                    {
                        GetoneBMP380PressureSampleOnFormLoad(true);
                    }
                    else
                    {
                        // The control register 0xF4 is saved, set to 0x27 for the single sample,
                        // and then restored from the saved byte at _dataStartIndex.
                        byte[] ctrlRegValue = SensorObject.ObjBAP284.Read(0xF4);
                        SensorObject.ObjBAP284.Write(0xF4, 0x27);
                        GetonePressureSampleOnFormLoad();
                        SensorObject.ObjBAP284.Write(0xF4, ctrlRegValue[_dataStartIndex]);
                    }
                }
                _initCalibrationPanelRequired = false;
                InitialiseCalibrationPanel();
            }
        }

        #endregion ReadWriteData
        #endregion Private Methods
    }
}
