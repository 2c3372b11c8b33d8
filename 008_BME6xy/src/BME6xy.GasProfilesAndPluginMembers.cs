using System;
using System.IO.Ports;
using System.Threading;
using System.IO;
using LorveZo;
using GarmeZo;
using System.Windows.Forms;
using System.Collections;
using BSTMVDLLInterface;
using XMLConfigLib;
using DralaDor;
using VelviRex;
using RenviBex;
using System.Globalization;
using System.Drawing;
using BaseMasterView;
using Syncfusion.Windows.Forms.Tools;
using Google.Protobuf;
using BSEC_Wrapper;
using XMLConfigData;

namespace BME6xy
{
    //---------------------------------------------------------------------------
    /// <summary>
    /// BME 6X master view form
    /// </summary>
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Handles changes to the number of conversions. While streaming is running,
        /// _startButtonClicked is set and the handler returns at once, so the profile controls keep
        /// their state during a run.
        /// </summary>
        private void CustomNumUpdownChannelCount_ValueChanged(object sender, System.EventArgs e)
        {
            // registered the event for change in number of conversions
            // should not enter the function when start button is clicked
            if (_startButtonClicked)
            {
                return;
            }
            // The label gets the count as a four-digit binary field. For example, a value of 5
            // gives "(nb_conv = 0b0101)".
            string strConversions = string.Empty;
            // In Forced and Sequential mode the first Value profile rows are enabled and the rest
            // are disabled. In Parallel mode only the row whose index equals Value can be enabled.
            if (OperationMode != (byte)Bme6XyConstants.SensorMode.Parallel)
            {
                // handle the number conversions in the Forced and Sequential mode
                for (byte conversionIndex = 0; conversionIndex < customNumUpdownChannelCount.Value; conversionIndex++)
                {
                    ControlDisableEnable(conversionIndex, true);
                }
                // This loop starts where the first one stopped and runs up to Maximum - 1. Every
                // row beyond the chosen count is disabled, so no stale row stays editable after
                // the count drops.
                for (byte conversionIndex = Convert.ToByte(customNumUpdownChannelCount.Value); conversionIndex < customNumUpdownChannelCount.Maximum; conversionIndex++)
                {
                    ControlDisableEnable(Convert.ToByte(conversionIndex), false);
                }
                strConversions = "(nb_conv = 0b" + Convert.ToString(Convert.ToInt16(customNumUpdownChannelCount.Value), 2).PadLeft(4, '0') + ")";
            }
            else
            {
                // handle the number conversions in the Parallel mode
                for (byte conversionIndex = (byte)customNumUpdownChannelCount.Minimum; conversionIndex <= 9; conversionIndex++)
                {
                    // In Parallel mode this row is enabled only outside BSEC mode. In BSEC mode
                    // even the selected row stays disabled, so its heater fields cannot be edited.
                    if (conversionIndex == customNumUpdownChannelCount.Value)
                    {
                        if (_objModeSelection.rtbBSECMode.Checked)
                        {
                            // disable the Res_Heat_X and Gas_Wait_X  fields in BSEC mode
                            ControlDisableEnable(conversionIndex, false);
                        }
                        else
                        {
                            ControlDisableEnable(conversionIndex, true);
                        }
                    }
                    else
                    {
                        ControlDisableEnable(conversionIndex, false);
                    }
                }
                strConversions = "(nb_conv = 0b" + Convert.ToString(Convert.ToInt16(customNumUpdownChannelCount.Value), 2).PadLeft(4, '0') + ")";
            }

            lblNumberofConversions.Text = strConversions;

            // In Parallel mode streaming may start only when the count is above zero and the
            // gas-run box is checked. In the other modes this handler leaves the start button's
            // state unchanged.
            if (OperationMode == Convert.ToByte(Bme6XyConstants.SensorMode.Parallel))
            {
                if (customNumUpdownChannelCount.Value > 0 && chkRunGasRl.Checked)
                {
                    Host.EnableStartStreamingButton(true);
                }
                else
                {
                    Host.EnableStartStreamingButton(false);
                }
            }
        }

        /// <summary>
        /// Writes the gas settings and the sensor mode, then reads registers back one byte at a
        /// time so the view shows what the device holds. The wait cursor set here is reset inside
        /// WriteGasSettings.
        /// </summary>
        private void ButtonAdvWriteProfileSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            WriteGasSettings();
            SensorMode();
            for (int row_index = 0; row_index < 99; row_index++)
            {
                // The index is turned into decimal text and then parsed as hex digits. Index 10
                // reads address 0x10, and index 98 reads address 0x98.
                string strAddress = row_index.ToString();

                if (!strAddress.StartsWith("0x"))
                {
                    strAddress = "0x" + strAddress;
                }
                int address = int.Parse(strAddress.Substring(2), System.Globalization.NumberStyles.HexNumber);

                readRegs(address, 1);
            }
        }

        /// <summary>
        /// Order matters here. The profile length must be set on the config object before
        /// WriteWaitTimeAndWaitTempData, because that method chooses between indexing and appending
        /// by checking ProfileLen.
        /// </summary>
        private void WriteGasSettings()
        {
            this.Cursor = Cursors.WaitCursor;
            // set the common heater configuration for all profiles
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                // BME690 uses sensorHeatrConfigGlobal and every other sensor name uses
                // sensorHeatrConfigGlobalBme68x. Each path only ever touches its own config
                // object.
                sensorHeatrConfigGlobal.ProfileLen = Convert.ToByte(customNumUpdownChannelCount.Value);
            }
            else
            {
                sensorHeatrConfigGlobalBme68x.ProfileLen = Convert.ToByte(customNumUpdownChannelCount.Value);
            }
            WriteWaitTimeAndWaitTempData();

            WriteResHeatforEachChannel();
            AddGasDataAxistoPlotter();
            this.Cursor = Cursors.Default;

            UpdateDefaultSamplingRate();

            // headerdata export control disabled in BSEC mode
            if (!_bsecMode)
            {
                // Header export is checked only outside BSEC mode.
                CheckForHeaderExport();
            }
            // Join with a timeout on the current thread just blocks this UI thread for about 200
            // ms before returning.
            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Copies all ten temperature and duration fields into the active heater config and writes
        /// it to the sensor, then sets the operation mode. All ten slots are written no matter what
        /// the conversion count is.
        /// </summary>
        private void WriteWaitTimeAndWaitTempData()
        {
            //write temperature for all profiles
            double temperatureProfile1 = numTextBoxTemperatureProfile1.DoubleValue;
            double temperatureProfile2 = numTextBoxTemperatureProfile2.DoubleValue;
            double temperatureProfile3 = numTextBoxTemperatureProfile3.DoubleValue;
            double temperatureProfile4 = numTextBoxTemperatureProfile4.DoubleValue;
            double temperatureProfile5 = numTextTemperatureBoxProfile5.DoubleValue;
            double temperatureProfile6 = numTextTemperatureBoxProfile6.DoubleValue;
            double temperatureProfile7 = numTextBoxTemperatureProfile7.DoubleValue;
            double temperatureProfile8 = numTextBoxTemperatureProfile8.DoubleValue;
            double temperatureProfile9 = numTextBoxTemperatureProfile9.DoubleValue;
            double temperatureProfile10 = numTextBoxTemperatureProfile10.DoubleValue;

            // write the wait_time for all profiles
            // datatype conversion from double
            double waitTimeProfile1 = numTextBoxWaitTimeProfile1.DoubleValue;
            double waitTimeProfile2 = numTextBoxWaitTimeProfile2.DoubleValue;
            double waitTimeProfile3 = numTextBoxWaitTimeProfile3.DoubleValue;
            double waitTimeProfile4 = numTextBoxWaitTimeProfile4.DoubleValue;
            double waitTimeProfile5 = numTextBoxWaitTimeProfile5.DoubleValue;
            double waitTimeProfile6 = numTextBoxWaitTimeProfile6.DoubleValue;
            double waitTimeProfile7 = numTextBoxWaitTimeProfile7.DoubleValue;
            double waitTimeProfile8 = numTextBoxWaitTimeProfile8.DoubleValue;
            double waitTimeProfile9 = numTextBoxWaitTimeProfile9.DoubleValue;
            double waitTimeProfile10 = numTextBoxWaitTimeProfile10.DoubleValue;

            // When ProfileLen is non-zero the two lists are assumed to already hold ten entries,
            // and they are overwritten by index. When it is zero, ten entries are appended.
            // Swapping these branches would either throw on indexing or grow the lists on every
            // write.
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                if (sensorHeatrConfigGlobal.ProfileLen != 0)
                {
                    // The cast to uint drops any fraction, so 320.9 becomes 320.
                    sensorHeatrConfigGlobal.HeatrTempProf[0] = (uint)temperatureProfile1;
                    sensorHeatrConfigGlobal.HeatrTempProf[1] = (uint)temperatureProfile2;
                    sensorHeatrConfigGlobal.HeatrTempProf[2] = (uint)temperatureProfile3;
                    sensorHeatrConfigGlobal.HeatrTempProf[3] = (uint)temperatureProfile4;
                    sensorHeatrConfigGlobal.HeatrTempProf[4] = (uint)temperatureProfile5;
                    sensorHeatrConfigGlobal.HeatrTempProf[5] = (uint)temperatureProfile6;
                    sensorHeatrConfigGlobal.HeatrTempProf[6] = (uint)temperatureProfile7;
                    sensorHeatrConfigGlobal.HeatrTempProf[7] = (uint)temperatureProfile8;
                    sensorHeatrConfigGlobal.HeatrTempProf[8] = (uint)temperatureProfile9;
                    sensorHeatrConfigGlobal.HeatrTempProf[9] = (uint)temperatureProfile10;
                    sensorHeatrConfigGlobal.HeatrDurProf[0] = (uint)waitTimeProfile1;
                    sensorHeatrConfigGlobal.HeatrDurProf[1] = (uint)waitTimeProfile2;
                    sensorHeatrConfigGlobal.HeatrDurProf[2] = (uint)waitTimeProfile3;
                    sensorHeatrConfigGlobal.HeatrDurProf[3] = (uint)waitTimeProfile4;
                    sensorHeatrConfigGlobal.HeatrDurProf[4] = (uint)waitTimeProfile5;
                    sensorHeatrConfigGlobal.HeatrDurProf[5] = (uint)waitTimeProfile6;
                    sensorHeatrConfigGlobal.HeatrDurProf[6] = (uint)waitTimeProfile7;
                    sensorHeatrConfigGlobal.HeatrDurProf[7] = (uint)waitTimeProfile8;
                    sensorHeatrConfigGlobal.HeatrDurProf[8] = (uint)waitTimeProfile9;
                    sensorHeatrConfigGlobal.HeatrDurProf[9] = (uint)waitTimeProfile10;

                }
                else
                {
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile1);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile2);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile3);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile4);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile5);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile6);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile7);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile8);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile9);
                    sensorHeatrConfigGlobal.HeatrTempProf.Add((uint)temperatureProfile10);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile1);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile2);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile3);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile4);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile5);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile6);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile7);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile8);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile9);
                    sensorHeatrConfigGlobal.HeatrDurProf.Add((uint)waitTimeProfile10);
                }

                // The measurement duration is divided by 1000 to get the shared heater duration.
                // For example, 150000 becomes 150, and any remainder is dropped.
                ulong measureDurationBsec = GetMeasureDuration((uint)cmbMeasurementMode.SelectedIndex, Bme69xGetSensorConfig());
                sensorHeatrConfigGlobal.SharedHeatrDur = (uint)(measureDurationBsec / 1000);

                // A profile length of 0 is never sent directly. The config is written with
                // ProfileLen 1, and ProfileLen is then put back to 0 so later calls still take the
                // append path above.
                if (sensorHeatrConfigGlobal.ProfileLen == 0)
                {
                    // workaround to fix issue_2376
                    sensorHeatrConfigGlobal.ProfileLen = 1;
                    SetSensorHeatrConfig((uint)cmbMeasurementMode.SelectedIndex, sensorHeatrConfigGlobal);
                    sensorHeatrConfigGlobal.ProfileLen = 0;

                    #region Check nb_conv field and if equal to 0 it means Parallel mode sensor data collection to end if ongoing measurements
                    // After that write, register 0x71 is read and its low four bits (nb_conv) are
                    // cleared while the upper four bits are kept. For example, 0x3A becomes 0x30.
                    // A zero nb_conv ends any Parallel-mode collection that is in progress.
                    uint regData = readRegs(0x71, 1).RegisterData[0];
                    uint filter = 0xF0;
                    regData = regData & filter;
                    // The masked value is passed as a one-word array. Only one register byte is
                    // written.
                    byte[] profileRegisterValue = Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(regData.ToString()) });
                    writeRegs(0x71, 1, profileRegisterValue);
                    #endregion
                }
                else
                {
                    SetSensorHeatrConfig((uint)cmbMeasurementMode.SelectedIndex, sensorHeatrConfigGlobal);
                }
            }

            else
            {
                // This is the same rule as the BME690 path: index into the lists when ProfileLen
                // is non-zero, otherwise append ten entries.
                if (sensorHeatrConfigGlobalBme68x.ProfileLen != 0)
                {
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[0] = (uint)temperatureProfile1;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[1] = (uint)temperatureProfile2;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[2] = (uint)temperatureProfile3;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[3] = (uint)temperatureProfile4;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[4] = (uint)temperatureProfile5;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[5] = (uint)temperatureProfile6;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[6] = (uint)temperatureProfile7;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[7] = (uint)temperatureProfile8;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[8] = (uint)temperatureProfile9;
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf[9] = (uint)temperatureProfile10;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[0] = (uint)waitTimeProfile1;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[1] = (uint)waitTimeProfile2;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[2] = (uint)waitTimeProfile3;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[3] = (uint)waitTimeProfile4;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[4] = (uint)waitTimeProfile5;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[5] = (uint)waitTimeProfile6;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[6] = (uint)waitTimeProfile7;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[7] = (uint)waitTimeProfile8;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[8] = (uint)waitTimeProfile9;
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf[9] = (uint)waitTimeProfile10;

                }
                else
                {
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile1);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile2);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile3);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile4);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile5);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile6);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile7);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile8);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile9);
                    sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add((uint)temperatureProfile10);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile1);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile2);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile3);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile4);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile5);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile6);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile7);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile8);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile9);
                    sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add((uint)waitTimeProfile10);

                }
                ulong measureDurationBsec = GetMeasureDurationBme68x((uint)cmbMeasurementMode.SelectedIndex, Bme68xGetSensorConfig());
                sensorHeatrConfigGlobalBme68x.SharedHeatrDur = (uint)(measureDurationBsec / 1000);

                // Same zero-length handling as the BME690 path: write with ProfileLen 1, restore
                // it to 0, then clear the nb_conv bits of 0x71.
                if (sensorHeatrConfigGlobalBme68x.ProfileLen == 0)
                {
                    //workaround to fix issue_2376
                    sensorHeatrConfigGlobalBme68x.ProfileLen = 1;
                    SetSensorHeatrConfigBme68x((uint)cmbMeasurementMode.SelectedIndex, sensorHeatrConfigGlobalBme68x);

                    sensorHeatrConfigGlobalBme68x.ProfileLen = 0;

                    #region Check nb_conv field and if equal to 0 it means Parallel mode sensor data collection to end if ongoing measurements
                    uint regData = readRegs(0x71, 1).RegisterData[0];
                    uint filter = 0xF0;
                    regData = regData & filter;
                    byte[] profileRegisterValue = Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(regData.ToString()) });
                    writeRegs(0x71, 1, profileRegisterValue);
                    #endregion
                }
                else
                {
                    SetSensorHeatrConfigBme68x((uint)cmbMeasurementMode.SelectedIndex, sensorHeatrConfigGlobalBme68x);
                }
            }

            // write the sensor/force/sequential/parallel mode
            SetOperationMode((uint)cmbMeasurementMode.SelectedIndex);

            // Blocks the UI thread for about 200 ms after the mode write.
            System.Threading.Thread.CurrentThread.Join(200);
        }
        #region Temperature,Pressure,Humidity,Gas_Plotter_Toolstrip_item_click
        // Function is used to Cleanup all the Gas Graph data 
        private void Reset_Click(object sender, EventArgs e)
        {
            ReseteGasPlotter();
        }

        // Function is used to Cleanup all the IAQ Graph data
        private void ResetIAQ_Click(object sender, EventArgs e)
        {
            // Update and Store data
            if (_bsecMode)
            {
                // In BSEC mode the reset is only flagged, and the IAQ graph is refreshed later.
                // Otherwise it is refreshed at once with null data.
                _isIAQUpdateGraphRequired = true;
            }
            else
            {
                UpdateIAQPlotter(null);
            }

            // The X axis is restarted at the current time with the current span, so new points
            // line up after the clear.
            objIAQPlotter.Reset_Click();

            // set time axis X-Axis
            objIAQPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
        }

        // function is used to Clear the Hidden BSEC output Values control Data
        private void ResetHiddenBSECPlotter_Click(object sender, EventArgs e)
        {
            objHiddenBSECValuesPlotter.Reset_Click();

            // This flag makes the hidden-output graph update on the next data cycle.
            _isBSECHiddenOutputGraphRequired = true;

            // set time axis X-Axis
            objHiddenBSECValuesPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
        }

        //---------------------------------------------------------------------------

        #region wait

        private void LoadWaitSettings()
        {
            // A variant id of 2 reads the heater config through GetSensorHeatrConfig. Any other
            // variant uses bme68xGetHeaterConfig.
            if (_variantId == 2)
            {
                GetSensorHeatrConfig((uint)OperationMode);
            }
            else
            {
                bme68xGetHeaterConfig((uint)OperationMode);
            }

            // Only the first NbConv wait fields are filled. Fields at or beyond NbConv keep their
            // earlier values. Indices above 9 match no case.
            for (int row_index = 0; row_index < objSensor.ObjBAPE680.BAPE680MMP.NbConv; row_index++)
            {
                switch (row_index)
                {
                    case 0:
                        {
                            numTextBoxWaitTimeProfile1.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait0);
                            break;
                        }
                    case 1:
                        {
                            numTextBoxWaitTimeProfile2.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait1);
                            break;
                        }
                    case 2:
                        {
                            numTextBoxWaitTimeProfile3.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait2);
                            break;
                        }
                    case 3:
                        {
                            numTextBoxWaitTimeProfile4.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait3);
                            break;
                        }
                    case 4:
                        {
                            numTextBoxWaitTimeProfile5.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait4);
                            break;
                        }
                    case 5:
                        {
                            numTextBoxWaitTimeProfile6.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait5);
                            break;
                        }
                    case 6:
                        {
                            numTextBoxWaitTimeProfile7.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait6);
                            break;
                        }
                    case 7:
                        {
                            numTextBoxWaitTimeProfile8.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait7);
                            break;
                        }
                    case 8:
                        {
                            numTextBoxWaitTimeProfile9.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait8);
                            break;
                        }
                    case 9:
                        {
                            numTextBoxWaitTimeProfile10.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWait9);
                            break;
                        }
                }
            }

            // shared heater duration setting.
            txtGasWaitSahredTime.DoubleValue = WaitValue(objSensor.ObjBAPE680.BAPE680MMP.GasWaitShared, false);
        }

        /// <summary>
        /// Converts the wait time data in the register to milli seconds
        /// </summary>
        /// <param name="data">register value holding the multiplication factor (4^n) and the value (0 to 63)</param>
        /// <param name="gasWaitshared">true to scale the value as shared heater duration</param>
        /// <returns></returns>
        private int WaitValue(byte data, bool gasWaitshared = false)
        {
            // Bits 0-5 hold the base value (0-63) and bits 6-7 select a multiplier of 1, 4, 16 or
            // 64. For example, 0x59 gives 25 * 4 = 100.
            byte en_val = Convert.ToByte(data & 0x3F);
            byte mul_fact = Convert.ToByte((data & 0xC0) >> 6);

            switch (mul_fact)
            {
                case 0:
                    mul_fact = 1;
                    break;
                case 1:
                    mul_fact = 4;
                    break;
                case 2:
                    mul_fact = 16;
                    break;
                case 3:
                    mul_fact = 64;
                    break;
            }

            int measure_time = 0;

            // The shared duration is scaled by 0.477 and rounded with Math.Round's default to-even
            // rule. For example, 0x59 gives 25 * 4 * 0.477 = 47.7, which rounds to 48.
            if (gasWaitshared)
            {
                measure_time = (int)Math.Round(en_val * mul_fact * 0.477);
            }
            else
            {
                measure_time = en_val * mul_fact;
            }

            return measure_time;
        }

        #endregion wait
        #endregion Temperature,Pressure,Humidity,Gas_Plotter_Toolstrip_item_click

        #region Global variables

        /// <summary>
        /// Gets or sets the value of strSDOPin
        /// </summary>
        public string strSDOPin { get; set; }

        /// <summary>
        /// Gets or sets the value of LoadSPIMode
        /// </summary>
        public string LoadSPIMode { get; set; }

        /// <summary>
        /// Gets or sets the value of LoadSPILength
        /// </summary>
        public string LoadSPILength { get; set; }

        /// <summary>
        /// Gets or sets the value of LoadSPISpeed
        /// </summary>
        public string LoadSPISpeed { get; set; }

        /// <summary>
        /// Gets or sets the value of LoadI2CSpeed
        /// </summary>
        public string LoadI2CSpeed { get; set; }

        /// <summary>
        /// Gets or sets variable of ValidSPIMode
        /// </summary>
        public DictionaryEntry[] ValidSPIMode { get; set; }

        /// <summary>
        /// Gets or sets variable of ValidSPILength
        /// </summary>
        public DictionaryEntry[] ValidSPILength { get; set; }

        /// <summary>
        /// Gets or sets variable of ValidSPISpeed
        /// </summary>
        public DictionaryEntry[] ValidSPISpeed { get; set; }

        /// <summary>
        /// Gets or sets variable of ValidI2CSpeed
        /// </summary>
        public DictionaryEntry[] ValidI2CSpeed { get; set; }

        #endregion Global variables

        #region IMVDLLPlugin Members

        /// <summary>
        /// API to initialize dll's
        /// </summary>
        public IMVDLLPluginHost Host
        {
            // Setting Host also registers this view with the new host. Each assignment registers
            // once.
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

        /// <summary>
        /// Show the user interface.
        /// </summary>
        /// <param name="xmlFileName">Xml file name.</param>
        void IMVDLLPlugin.ShowUI(string xmlFileName)
        {
            // The form stays hidden while its UI is built, and is shown only after
            // InitUserInterface has run.
            Visible = false;
            XMLFileName = xmlFileName;
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;

            Show();

            if (_execute)
            {
                SetDefaultViewAlignment();
            }
        }

        /// <summary>
        /// Get chip id.
        /// </summary>
        /// <param name="xmlFileName">XML file name.</param>
        /// <returns>A string of chip id values.</returns>
        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            // Sets up the sensor, the XML config, the interface and the board supply voltages. It
            // then waits up to one second on _resetEvent, and always returns an empty string.
            objSensor.SensorInit();
            XMLFileName = xmlFileName;
            InitXmlConfiguration();
            ConfigSensorInterface();

            // set the board VDD and VDDIO
            LorveZo.CBoard.SetVDDVDDIO(true, ObjReadGasHumiditySensorConfig.GetBoardPowerDetails().BoardVDD, true, ObjReadGasHumiditySensorConfig.GetBoardPowerDetails().BoardVDDIO);

            // set the delay inbetween multiple sensor communucation settings
            CSensorGeneralSettings.SetDelay(500);
            _resetEvent.WaitOne(1000);
            return string.Empty;
        }

        /// <summary>
        /// API to dispose all the user controls added in Development desktop.
        /// </summary>
        void IMVDLLPlugin.DisposeAll()
        {
            // Shutdown order: wait, clear the worker and streaming flags, give the workers 250 ms
            // to see them, close the child form, cancel and dispose both background workers, then
            // save BSEC data.
            Thread.CurrentThread.Join(500);

            // Stop the backgroundworker thread while closing the Gas page
            _runBGWorker = false;

            // Check if the start streaming button is clicked
            _startButtonClicked = false;
            System.Threading.Thread.Sleep(250);

            // Check mona lisa object is not null and close monalisa form when the gas page is closed
            if (_objMonalisa != null)
            {
                _objMonalisa.Close();
            }

            // Stop the gas background thread service
            if (bgw.WorkerSupportsCancellation)
            {
                // Cancel the asynchronous operation.
                bgw.CancelAsync();
            }

            // Dispose the background worker
            bgw.Dispose();

            //Stop the bsec background thread service
            if (bgw_bsec.WorkerSupportsCancellation)
            {
                //Cancel the asynchronous operation.
                bgw_bsec.CancelAsync();
            }

            //Dispose the background worker
            bgw_bsec.Dispose();

            // save the bsec data before closing the application
            if (LorveZo.CBoard.SensorName == "BME680" || LorveZo.CBoard.SensorName == "BME688")
            {
                // BSEC data is saved only for BME680 and BME688.
                SaveBSECDatatoFile("");
            }
            // Call the base class close function to close the user control
            this.Close();
        }

        /// <summary>
        /// API to Load xml configuration file when load Button is clicked.
        /// </summary>
        /// <param name="filename">Name of configuration file.</param>
        public void LoadSensorSettings(string filename)
        {
            // Loads a file in the layout written by SaveSensorSettings. It pushes the register
            // block to the sensor, refreshes the wait and temperature controls, then writes the
            // profiles again.
            this.Cursor = Cursors.WaitCursor;

            // The register block starting at 0x1D (0x63 = 99 bytes) is read twice, with a 2 s wait
            // after each read, before the file is applied.
            objSensor.ObjBAPE680.ReadBytes((byte)0x1D, (byte)0x63);
            System.Threading.Thread.CurrentThread.Join(2000);

            objSensor.ObjBAPE680.ReadBytes((byte)0x1D, (byte)0x63);
            System.Threading.Thread.CurrentThread.Join(2000);

            string path = filename;
            string memmap = string.Empty;
            int a = 0;
            StreamReader readtext = new System.IO.StreamReader(path);

            string str = readtext.ReadLine();
            // The first line must contain the current sensor name. Otherwise the file is rejected
            // and nothing is written.
            if (!(str.Contains(LorveZo.CBoard.SensorName)))
            {
                readtext.Dispose();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Please select a valid file to load data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // Skips the date line, the column header and the blank line.
            str = readtext.ReadLine();
            str = readtext.ReadLine();
            str = readtext.ReadLine();

            // Reads 99 lines, one for each address from 0x1D through 0x7F. This matches the
            // 29..127 range that SaveSensorSettings writes.
            for (int row_index = 0; row_index < 0x63; row_index++)
            {

                str = readtext.ReadLine();

                // In a saved line such as "0x1D      0x5A", the data field "0x5A" sits at
                // characters 10-13. Convert.ToInt16 with base 16 accepts the 0x prefix.
                memmap = str.Substring(10, 4);
                memmap = memmap.ToString();

                try
                {
                    // A data field that is not valid hex stops the load before anything is written
                    // to the sensor.
                    a = Convert.ToInt16(memmap, 16);
                }
                catch (Exception)
                {
                    readtext.Dispose();
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Register values stored are incorrect. Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _memoryMapValues[(byte)row_index] = (byte)a;
            }

            // All 99 bytes are written to the chip in one block from 0x1D and kept in the register
            // image that LoadWaitSettings reads, followed by a 300 ms pause before the values are
            // read back into the controls.
            writeRegs(0x1D, 0x63, _memoryMapValues);
            _memoryMapValues.CopyTo(objSensor.ObjBAPE680.BAPE680MMP.MemoryMap, 0x1D);
            System.Threading.Thread.CurrentThread.Join(300);
            UpdateGeneralSettingsAfterWrite();

            // update all multi conversion controls
            LoadWaitSettings();

            // write the temperature for all profiles
            str = readtext.ReadLine();
            // Skips "END", the blank line and the "Temperature each profile" heading.
            str = readtext.ReadLine();
            str = readtext.ReadLine();
            // Reads up to ten temperatures and stops at the first empty line.
            for (byte row_index = 0; row_index < 10; row_index++)
            {
                str = readtext.ReadLine();
                if (string.IsNullOrEmpty(str))
                {
                    break;
                }
                memmap = str.ToString();
                UpdateTemperatureEachProfile(row_index, Convert.ToInt16(Convert.ToDouble(memmap)));
            }

            // skip after these lines of control mode status
            if (!string.IsNullOrEmpty(str))
            {
                str = readtext.ReadLine();
            }
            str = readtext.ReadLine();
            str = readtext.ReadLine();
            Thread.CurrentThread.Join(500);
            // Only the exact text "BSEC mode" selects BSEC mode. Any other line, or the end of the
            // file, selects sensor mode.
            if (str == "BSEC mode")
            {
                _objModeSelection.rtbBSECMode.Checked = true;
            }
            else
            {
                _objModeSelection.rtbSensorMode.Checked = true;
            }

            // Sends the loaded profiles to the sensor through the same path as the write button.
            ButtonAdvWriteProfileSettings_Click(null, null);
            readtext?.Dispose();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// API use to save the Configruration of Sensor as xml file.
        /// </summary>
        /// <param name="filename">Name of the saving file</param>
        public void SaveSensorSettings(string filename)
        {
            try
            {
                string filepath = string.Empty;
                filepath = Path.GetFullPath(filename);

                // A path with no extension gets ".txt" added, and any file at the bare path is
                // deleted first.
                if (!Path.HasExtension(filepath))
                {
                    File.Delete(filepath);
                    filename = Path.ChangeExtension(filepath, ".txt");
                }
                StreamWriter w = System.IO.File.CreateText(filename);

                w.WriteLine(LorveZo.CBoard.SensorName + " Development Desktop-Memory Map Register values");
                w.WriteLine("Date and time of file saved " + DateTime.Now.ToString());
                w.WriteLine("Address   Data");
                w.WriteLine();
                // Writes addresses 29..127 (0x1D..0x7F), 99 lines. LoadSensorSettings expects
                // exactly this count and column layout.
                var registers = readRegs(29, 99).RegisterData;
                for (int row_index = 29; row_index <= 127; row_index++)
                {
                    w.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", row_index) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", registers[row_index - 29]));

                }

                w.WriteLine("END");

                //write temperature for all profiles
                w.WriteLine("");
                w.WriteLine("Temperature each profile");
                //write temperature for all channel numbers 
                //if number of conversions are not given then take max count as the valid temperature data
                int maxCount = (int)customNumUpdownChannelCount.Maximum;
                // Operation mode 1 saves 9 temperatures. All other modes save Maximum
                // temperatures.
                if (OperationMode == 1)
                {
                    maxCount = 9;

                }
                for (int ProfileCount = 0; ProfileCount < maxCount; ProfileCount++)
                {
                    // Temperature boxes sit in column 1 of the profile table, starting at row 1.
                    NumericTextBox temperatureValue = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, 1 + ProfileCount);
                    w.WriteLine(temperatureValue.DoubleValue.ToString());
                }

                w.WriteLine("");
                w.WriteLine("Control Mode");

                if (_objModeSelection.rtbBSECMode.Checked)
                {
                    w.WriteLine("BSEC mode");
                }
                else
                {
                    w.WriteLine("Sensor mode");
                }

                //end save stream
                w.Close();
            }
            catch (Exception ex)
            {
                // Any failure is only written to the console. The caller gets no error, and the
                // file may be left partly written.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// API to resize the user control.
        /// </summary>
        void IMVDLLPlugin.ResizeViews()
        {
            ResizePanels();
        }

        /// <summary>
        /// API to Set focus on user control.
        /// </summary>
        void IMVDLLPlugin.SetFocus()
        {
            this.Focus();
        }

        /// <summary>
        /// Handles the communication interface changes
        /// </summary>
        /// <param name="CInterface">Communication interface command byte</param>
        void IMVDLLPlugin.CommunicationInterfaceChanged(Byte CInterface)
        {
        }

        /// <summary>
        /// Handles the streaming data
        /// </summary>
        /// <param name="Start">true start of streaming / false stop</param>
        /// <param name="newSession">new session</param>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            this.Cursor = Cursors.WaitCursor;
            Console.WriteLine("handle streaming data break 1 global\n");
            // Streaming requests are ignored unless _execute is set.
            if (_execute)
            {
                if (Start)
                {
                    HandleStreamingDataStart(newSession);
                }
                else
                {
                    HandleStreamingDataStop(newSession);
                }
            }
            this.Cursor = Cursors.Default;

            Console.WriteLine("handle streaming data break method end\n");
        }

        #endregion IMVDLLPlugin Members

        #region Private

        /// <summary>
        /// Locks the settings UI, resets every plotter, sets up the new session if asked, starts
        /// streaming outside BSEC mode, and finally runs the BSEC start path.
        /// </summary>
        private void HandleStreamingDataStart(bool newSession = false)
        {
            // Set Default sampling rate
            NotBsecMode();
            Console.WriteLine("handle streaming data break 5\n");
            // disable menu strip if start button click
            MemoryMapToolStripMenuItem.Enabled = false;
            ModeSelectionToolStrip.Enabled = false;

            registerAccessToolStripMenuItem.Enabled = false;
            calibrationToolStripMenuItem.Enabled = false;

            //Disable all general settings tab
            GeneralSettingsItemsEnabled(false);

            // update the flag when start button is clicked 
            _startButtonClicked = true;

            // reset the status of the gas and bsec graph
            objTemparaturePlotter.ResetPlotter(true);
            objHumidityPlotter.ResetPlotter(true);
            objPressurePlotter.ResetPlotter(true);
            objIAQPlotter.ResetPlotter(true);
            objGasPlotter.ResetPlotter(true);
            objHiddenBSECValuesPlotter.ResetPlotter(true);
            Console.WriteLine("handle streaming data break 6\n");

            // added to handle the event when start button is pressed while custom sampling rate text box is focussed
            if (txtGasWaitSahredTime.Focus())
            {
                cmbIIRFilterSetting.Focus();
            }

            // A new datalog is prepared only for a new session. Continuing a session keeps the
            // existing log.
            if(newSession){
                // Check for new session is true prepare datalog in the specified directorty
                PrepareDatalog();
            }
            

            if(newSession){
                // disable the General settings controls in the Run Gas Recalibration tab
                DisableControlsWhileStreaming(false);
            }

            // Check if Monalisa object is not null to raise an event for Monalisa form
            if (_objMonalisa != null)
            {
                _objMonalisa.IsStreamingStarted(true);
            }

            // Check if Monalisa object is not null to raise an event for Trim registers
            if (_objTrimRegisters != null)
            {
                _objTrimRegisters.DisableReadbutton(false);
            }

            // do this only for non bsec default mode 
            // set the sampling rate as default as start is pressed
            if (!_bsecMode)
            {
                // set the sampling rate as default if not in BSEC mode 
                StartStreaming();
            }

            // Disable Self test items when start button is clicked
            if (_objSelfTestView != null)
            {
                _objSelfTestView.DisableDoSelfTest(false);
            }

            // Disabling the custom and default sampling rates when gas streaming is started
            txtCustomSamplingRate.Enabled = false;
            rdbtnDefaultSamplingRate.Enabled = false;
            rdbtnCustomSamplingRate.Enabled = false;
            _objModeSelection.rtbBSECMode.Enabled = false;
            _objModeSelection.rtbSensorMode.Enabled = false;
            _objModeSelection.rtbIaqMode.Enabled = false;
            _objModeSelection.rtbSelectivityMode.Enabled = false;
            chkRunGasRl.Enabled = false;
            // Added for GTS/GTI for Low sensitivity chips
            if (_objBinaryView != null)
            {
                _objBinaryView.btnRead.Enabled = false;
                _objBinaryView.btnWrite.Enabled = false;
                _objBinaryView.btnRead.BackColor = System.Drawing.SystemColors.ControlDark;
                _objBinaryView.btnWrite.BackColor = System.Drawing.SystemColors.ControlDark;
            }

            // disable the shared heather duration control if the mode is forced
            if (cmbMeasurementMode.SelectedIndex == 2)
            {
                txtGasWaitSahredTime.Enabled = false;
            }

            // disable the Force measurement button 
            if (cmbMeasurementMode.SelectedIndex == Convert.ToByte(Bme6XyConstants.SensorMode.Force))
            {
                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            Console.WriteLine("handle streaming data break 7\n");
            // handle the start streaming in the bsec mode
            BsecMode();
            Console.WriteLine("handle streaming data break 8-8\n");
        }
        #endregion
    }
}
