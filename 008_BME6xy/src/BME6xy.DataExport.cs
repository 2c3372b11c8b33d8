/*
 * Builds one delimited line of sensor readings per call and writes it to the open export file.
 * DataExportToFile copies the raw register bytes for one of three rows of the shared significant
 * buffer into its current-sample fields. It then chooses which measured value strings to include,
 * using the oversampling settings or the buffer's validity flags. DataExportMidSection starts the
 * line with a timestamp and hex register columns. Outside BSEC mode the value, gas and
 * LocalDataPack columns follow; in BSEC mode DataExportLastSection appends IAQ or estimator
 * columns instead. Each field these methods write ends with CharacterDelimiter, so a blank value
 * still keeps its column position.
 */
using System;
using System.Globalization;
using System.Text;
using BSEC_Wrapper;
using static BSEC_Wrapper.BSEC_Datatypes;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using BaseMasterView;
using static BME6xy.Bme6XyConstants;

namespace BME6xy
{
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Exports one sample. index picks row 0, 1 or 2 of the raw register array. objDataBuffer
        /// may stay null outside BSEC mode, but in BSEC mode its flags and values are read
        /// directly, so callers must pass a buffer.
        /// </summary>
        private void DataExportToFile(SensorDatabuffer objDataBuffer = null, int index = 0)
        {
            string dataPack = null;
            // Every value starts empty, so a measurement that is excluded still writes an empty
            // field between two delimiters and the later columns do not shift.
            string altitude = string.Empty;
            string absolutePressure = string.Empty;
            string seaLevelPessure = string.Empty;
            string temperatureDataPack = string.Empty;
            string humidityDataPack = string.Empty;
            string absoluteHumidityDataPack = string.Empty;
            string dewPointDataPack = string.Empty;
            string compensatedTemDataPack = string.Empty;
            string compensatedRelativeHumidityDataPack = string.Empty;
            string compensatedAbsoluteHumidityDataPack = string.Empty;
            string compensatedDewPointDataPack = string.Empty;


            // All three rows are parsed on every call, whatever index is, so the array must have
            // at least three rows and seventeen columns. byte.Parse throws if an element's text is
            // not an integer from 0 to 255.
            var Pres_MSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 2].ToString());
            var Pres_LSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 3].ToString());
            var Pres_XLSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 4].ToString());

            var Temp_MSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 5].ToString());
            var Temp_LSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 6].ToString());
            var Temp_XLSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 7].ToString());

            // Humidity is read with column 8 as MSB and column 9 as LSB, the reverse of the order
            // the lines are written in.
            var HUM_LSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 9].ToString());
            var HUM_MSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 8].ToString());

            var GAS_MSB_Value = byte.Parse(significant.CoinesCorrectData2D[0, 15].ToString());
            // Shifting right by 6 keeps only the top two bits of the column-16 byte; for 0xC5
            // (197) the result is 3.
            var GAS_LSB_Value = byte.Parse((significant.CoinesCorrectData2D[0, 16] >> 6).ToString());

            var Pres_MSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 2].ToString());
            var Pres_LSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 3].ToString());
            var Pres_XLSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 4].ToString());

            var Temp_MSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 5].ToString());
            var Temp_LSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 6].ToString());
            var Temp_XLSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 7].ToString());

            var HUM_LSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 9].ToString());
            var HUM_MSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 8].ToString());

            var GAS_MSB_Value_Index1 = byte.Parse(significant.CoinesCorrectData2D[1, 15].ToString());
            var GAS_LSB_Value_Index1 = byte.Parse((significant.CoinesCorrectData2D[1, 16] >> 6).ToString());

            var Pres_MSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 2].ToString());
            var Pres_LSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 3].ToString());
            var Pres_XLSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 4].ToString());

            var Temp_MSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 5].ToString());
            var Temp_LSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 6].ToString());
            var Temp_XLSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 7].ToString());

            var HUM_LSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 9].ToString());
            var HUM_MSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 8].ToString());

            var GAS_MSB_Value_Index2 = byte.Parse(significant.CoinesCorrectData2D[2, 15].ToString());
            var GAS_LSB_Value_Index2 = byte.Parse((significant.CoinesCorrectData2D[2, 16] >> 6).ToString());

            // This runs before DataExportMidSection, which reads these fields to write the hex
            // columns. An index other than 0, 1 or 2 changes nothing, so the previous sample's
            // bytes are exported again.
            if (index == 0)
            {
                significant.PressureMSB = Pres_MSB_Value;
                significant.PressureLSB = Pres_LSB_Value;
                significant.PressureXLSB = Pres_XLSB_Value;
                significant.TemperatureMSB = Temp_MSB_Value;
                significant.TemperatureLSB = Temp_LSB_Value;
                significant.TemperatureXLSB = Temp_XLSB_Value;
                significant.HumidityLSB = HUM_LSB_Value;
                significant.HumidityMSB = HUM_MSB_Value;
                significant.GasMSB = GAS_MSB_Value;
                significant.GasLSB = GAS_LSB_Value;
            }
            else if (index == 1)
            {
                significant.PressureMSB = Pres_MSB_Value_Index1;
                significant.PressureLSB = Pres_LSB_Value_Index1;
                significant.PressureXLSB = Pres_XLSB_Value_Index1;
                significant.TemperatureMSB = Temp_MSB_Value_Index1;
                significant.TemperatureLSB = Temp_LSB_Value_Index1;
                significant.TemperatureXLSB = Temp_XLSB_Value_Index1;
                significant.HumidityLSB = HUM_LSB_Value_Index1;
                significant.HumidityMSB = HUM_MSB_Value_Index1;
                significant.GasMSB = GAS_MSB_Value_Index1;
                significant.GasLSB = GAS_LSB_Value_Index1;
            }
            else if (index == 2)
            {
                significant.PressureMSB = Pres_MSB_Value_Index2;
                significant.PressureLSB = Pres_LSB_Value_Index2;
                significant.PressureXLSB = Pres_XLSB_Value_Index2;
                significant.TemperatureMSB = Temp_MSB_Value_Index2;
                significant.TemperatureLSB = Temp_LSB_Value_Index2;
                significant.TemperatureXLSB = Temp_XLSB_Value_Index2;
                significant.HumidityLSB = HUM_LSB_Value_Index2;
                significant.HumidityMSB = HUM_MSB_Value_Index2;
                significant.GasMSB = GAS_MSB_Value_Index2;
                significant.GasLSB = GAS_LSB_Value_Index2;
            }
            // Outside BSEC mode, a measurement is included only when its oversampling combo is not
            // set to Skipped. The combo's selected index is compared with the enum's numeric
            // value, so the combo items must follow the enum order.
            if (!_bsecMode)
            {
                // Altitude, absolute pressure and sea-level pressure all depend on the pressure
                // measurement, so all three are gated together.
                if (cmbOversamplingPressure.SelectedIndex != Convert.ToByte(OverSampling.Skipped))
                {
                    altitude = currentAltitude;
                    absolutePressure = currentAbsolutePressure;
                    seaLevelPessure = currentSeaLevelPressure;
                }
                if (cmbOverSamplingTemperature.SelectedIndex != Convert.ToByte(OverSampling.Skipped))
                {
                    temperatureDataPack = currentTemperature;
                }
                if (cmbOversamplingHumidity.SelectedIndex != Convert.ToByte(OverSampling.Skipped))
                {
                    humidityDataPack = _currentRelativeHumidity;
                    absoluteHumidityDataPack = _currentAbsoluteHumidity;
                    dewPointDataPack = _currentDewPoint;
                }
            }

            else if (_bMode != 2)
            {
                if (objDataBuffer._pressureValid)
                {
                    altitude = currentAltitude;
                    absolutePressure = currentAbsolutePressure;
                    seaLevelPessure = currentSeaLevelPressure;
                }
                else
                {
                    altitude = string.Empty;
                    absolutePressure = string.Empty;
                    seaLevelPessure = string.Empty;
                }
                if (objDataBuffer._temperatureValid)
                {
                    temperatureDataPack = currentTemperature;
                }
                else
                {
                    temperatureDataPack = string.Empty;
                }
                // Compensated temperature has its own validity flag, separate from the raw
                // temperature flag.
                if (objDataBuffer._compensatedTemperatureValid)
                {
                    compensatedTemDataPack = currentCompensatedTemperature;
                }
                else
                {
                    compensatedTemDataPack = string.Empty;
                }
                if (objDataBuffer._humidityValid)
                {
                    humidityDataPack = _currentRelativeHumidity;
                    absoluteHumidityDataPack = _currentAbsoluteHumidity;
                    dewPointDataPack = _currentDewPoint;
                }
                else
                {
                    humidityDataPack = string.Empty;
                    absoluteHumidityDataPack = string.Empty;
                    dewPointDataPack = string.Empty;
                }
                // Compensated relative humidity, absolute humidity and dew point share one flag
                // and are included or blanked together.
                if (objDataBuffer._compensatedHumidityValid)
                {
                    compensatedRelativeHumidityDataPack = _currentCompensatedRelativeHumidity;
                    compensatedAbsoluteHumidityDataPack = _currentCompensatedAbsoluteHumidity;
                    compensatedDewPointDataPack = _currentCompensatedDewPoint;
                }
                else
                {
                    compensatedRelativeHumidityDataPack = string.Empty;
                    compensatedAbsoluteHumidityDataPack = string.Empty;
                    compensatedDewPointDataPack = string.Empty;
                }
            }

            // This is an assignment, not an append, so the timestamp and register columns always
            // open the line.
            dataPack = DataExportMidSection();

            if (!_bsecMode)
            {
                // When _bMode is 2, no value columns are written, and the line goes straight from
                // the register columns to the gas and local columns.
                if (_bMode != 2)
                {
                    // If Mode is not 2, seven columns are written: altitude, absolute pressure,
                    // sea-level pressure, temperature, relative humidity, absolute humidity and
                    // dew point. If Mode is 2, five columns are written, with altitude and
                    // sea-level pressure left out.
                    if (Mode != 2)
                    {
                        dataPack += string.Format("{0}" + CharacterDelimiter + "{1}" + CharacterDelimiter + "{2}" + CharacterDelimiter + "{3}" + CharacterDelimiter + "{4}" + CharacterDelimiter + "{5}" + CharacterDelimiter + "{6}" + CharacterDelimiter, altitude, absolutePressure, seaLevelPessure, temperatureDataPack, humidityDataPack, absoluteHumidityDataPack, dewPointDataPack, CultureInfo.InvariantCulture);
                        if (_bsecMode)
                        {
                            dataPack += compensatedTemDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedRelativeHumidityDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedAbsoluteHumidityDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedDewPointDataPack;
                            dataPack += CharacterDelimiter;
                        }
                    }
                    else
                    {
                        dataPack += string.Format("{0}" + CharacterDelimiter + "{1}" + CharacterDelimiter + "{2}" + CharacterDelimiter + "{3}" + CharacterDelimiter + "{4}" + CharacterDelimiter, absolutePressure, temperatureDataPack, humidityDataPack, absoluteHumidityDataPack, dewPointDataPack);
                        if (_bsecMode)
                        {
                            dataPack += compensatedTemDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedRelativeHumidityDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedAbsoluteHumidityDataPack;
                            dataPack += CharacterDelimiter;
                            dataPack += compensatedDewPointDataPack;
                            dataPack += CharacterDelimiter;
                        }
                    }
                }
                // The gas columns and then the LocalDataPack columns always follow the value
                // section.
                dataPack += (GasDataExportToFile(objDataBuffer));
                dataPack += LocalDataPack(objDataBuffer);
            }
            else
            {
                // In BSEC mode, DataExportLastSection appends to the mid section and returns the
                // whole line, which replaces dataPack.
                dataPack = DataExportLastSection(objDataBuffer, dataPack);
            }

            // If no file is open, the line is dropped and LineCount is not incremented, so
            // LineCount counts only the lines actually written.
            if (ObjDataExport.filehandler != null)
            {
                ObjDataExport.filehandler.WriteLine(dataPack);
                LineCount++;
            }
        }

        /// <summary>
        /// Returns thirteen columns: seven sensor settings, the four processed gas, temperature,
        /// pressure and humidity values, _nextCall and _resetanceHeat. Each uses "0.##", so 3.456
        /// becomes "3.46" and 2.0 becomes "2". If the condition fails, it returns an empty string
        /// and adds no columns.
        /// </summary>
        private string LocalDataPack(SensorDatabuffer objDataBuffer = null)
        {
            StringBuilder dataPack = new StringBuilder();
            // All three flags must hold, and objDataBuffer is dereferenced only inside this block,
            // so a null buffer is harmless when the condition is false.
            if (_bsecTriggerDatalog && _bsecMode && IsBME680)
            {
                dataPack.Append(objDataBuffer._sensorSettings.heater_temperature.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.heater_duration.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.humidity_oversampling.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.pressure_oversampling.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.temperature_oversampling.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.run_gas.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._sensorSettings.trigger_measurement.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._gasProcessedData.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._tempProcessedData.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._pressureProcessedData.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._humidityProcessedData.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._nextCall.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                dataPack.Append(objDataBuffer._resetanceHeat.ToString("0.##"));
                dataPack.Append(CharacterDelimiter);
                return dataPack.ToString();
            }
            return "";
        }

        /// <summary>
        /// Extends the given line and returns it. IAQ mode writes the IAQ outputs, raw ADC values
        /// and gas readings. Otherwise the selectivity or regression estimates come first, followed
        /// by the ADC values. The column layout therefore depends on which mode flags are set.
        /// </summary>
        private string DataExportLastSection(SensorDatabuffer objDataBuffer, string dataPack)
        {
            if (IAQMode)
            {
                dataPack += objDataBuffer._iaqValue.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._iaqAccuracy.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._unscaledIAQ.ToString("0.##");
                dataPack += CharacterDelimiter;
                // The exact sensor name "BME690" selects globalData69x; any other name uses
                // globalData68x.
                if (CBoard.SensorName == "BME690")
                {
                    // If the global data or its AdcData is null, the null-conditional result adds
                    // nothing to the string, so the field stays blank but still gets its
                    // delimiter.
                    dataPack += globalData69x?.AdcData?.AdcTemperature;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.AdcData?.AdcHumidity;
                    dataPack += CharacterDelimiter;
                }
                else
                {
                    dataPack += globalData68x?.AdcData?.AdcTemperature;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData68x?.AdcData?.AdcHumidity;
                    dataPack += CharacterDelimiter;
                }
                // The compensated values are appended with their default ToString, not the "0.##"
                // format used for the IAQ fields.
                dataPack += objDataBuffer._compesatedTemperatureValue;
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._compesatedHumidityValue;
                dataPack += CharacterDelimiter;
                if (CBoard.SensorName == "BME690")
                {
                    dataPack += globalData69x?.AdcData?.AdcPressure;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.AdcData?.AdcGas;
                    dataPack += CharacterDelimiter;
                }
                else
                {
                    dataPack += globalData68x?.AdcData?.AdcPressure;
                    dataPack += CharacterDelimiter;
                    // For the 68x data only one gas ADC column is written: AdcGasLow, unless it is
                    // exactly zero, in which case AdcGasHigh. If the chain is null, null != 0 is
                    // true and the low branch writes an empty field.
                    if (globalData68x?.AdcData?.AdcGasLow != 0)
                    {
                        dataPack += globalData68x?.AdcData?.AdcGasLow;
                        dataPack += CharacterDelimiter;
                    }
                    else
                    {
                        dataPack += globalData68x?.AdcData?.AdcGasHigh;
                        dataPack += CharacterDelimiter;
                    }
                }
                dataPack += objDataBuffer._gasPercentageValue.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._co2Value.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._tvocEstimate.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._stabilizationStatusValue.ToString("0.##");
                dataPack += CharacterDelimiter;
                dataPack += objDataBuffer._runInStatusValue.ToString("0.##");
                dataPack += CharacterDelimiter;
                if (CBoard.SensorName == "BME690")
                {
                    // Gas resistance is divided by 1000, so 125000 is written as "125" and 1234 as
                    // "1.234". The object is accessed without a null check here, so it must be
                    // non-null.
                    dataPack += (globalData69x.GasResistance / 1000d).ToString();
                    dataPack += CharacterDelimiter;
                }
                else
                {
                    dataPack += (globalData68x.GasResistance / 1000d).ToString();
                    dataPack += CharacterDelimiter;
                }
                // The BSEC return value is always the last column in both branches.
                dataPack += objDataBuffer._bsecReturnVal.ToString();
                dataPack += CharacterDelimiter;

            }
            else
            {
                // Selectivity mode takes precedence over regression mode. If neither flag is set,
                // no estimate columns are written and the line holds only the ADC columns.
                if (selectivityMode)
                {
                    dataPack += objDataBuffer._gasEstimateValue1;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateValue2;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateValue3;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateValue4;
                    dataPack += CharacterDelimiter;
                    // Accuracies use the "0.##" format, while the estimate values above are
                    // appended with their default ToString.
                    dataPack += objDataBuffer._gasEstimateAccuracy1.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateAccuracy2.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateAccuracy3.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._gasEstimateAccuracy4.ToString("0.##");
                    dataPack += CharacterDelimiter;
                }
                else if (regressionMode)
                {
                    dataPack += objDataBuffer._RegEstimateValue1;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateValue2;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateValue3;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateValue4;
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateAccuracy1.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateAccuracy2.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateAccuracy3.ToString("0.##");
                    dataPack += CharacterDelimiter;
                    dataPack += objDataBuffer._RegEstimateAccuracy4.ToString("0.##");
                    dataPack += CharacterDelimiter;
                }
                // This branch writes pressure first, then temperature, humidity, gas and gas
                // index. The IAQ branch puts temperature and humidity before pressure, so the two
                // layouts differ.
                if (CBoard.SensorName == "BME690")
                {
                    dataPack += globalData69x?.AdcData?.AdcPressure;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.AdcData?.AdcTemperature;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.AdcData?.AdcHumidity;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.AdcData?.AdcGas;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData69x?.GasIndex;
                    dataPack += CharacterDelimiter;
                }
                else
                {
                    dataPack += globalData68x?.AdcData?.AdcPressure;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData68x?.AdcData?.AdcTemperature;
                    dataPack += CharacterDelimiter;
                    dataPack += globalData68x?.AdcData?.AdcHumidity;
                    dataPack += CharacterDelimiter;

                    // The same rule applies here as in the IAQ branch: the low gas ADC value is
                    // written unless it is zero, and then the high one is written.
                    if (globalData68x?.AdcData?.AdcGasLow != 0)
                    {
                        dataPack += globalData68x?.AdcData?.AdcGasLow;
                        dataPack += CharacterDelimiter;
                    }
                    else
                    {
                        dataPack += globalData68x?.AdcData?.AdcGasHigh;
                        dataPack += CharacterDelimiter;
                    }
                    dataPack += globalData68x?.GasIndex;
                    dataPack += CharacterDelimiter;

                }
                dataPack += objDataBuffer._bsecReturnVal.ToString();
                dataPack += CharacterDelimiter;
            }
            return dataPack;
        }

        /// <summary>
        /// Returns the opening fields of a line. Outside BSEC mode, it also writes the register
        /// bytes that DataExportToFile has just stored in significant, so it must run after that
        /// selection.
        /// </summary>
        private string DataExportMidSection()
        {
            // The format right-aligns the value to width 12 with at least two uppercase hex
            // digits, and Trim strips the padding: 10 becomes "0A" and then "0x0A", while 300
            // becomes "0x12C".
            string stringHexFormat = "{0,12:X2}";
            string dataPack;
            if (!_bsecMode)
            {
                // DateTime ticks are 100 ns units, so multiplying by 100 gives nanoseconds since
                // year 1. The value exceeds the range of long, so it is computed as decimal.
                dataPack = string.Format("{0}" + CharacterDelimiter, (DateTime.Now.Ticks * 100m).ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // In BSEC mode the stored BSEC timestamp is written with its default formatting
                // instead of the clock.
                dataPack = string.Format("{0}" + CharacterDelimiter, _bsecCurrentTimeStamp);
            }

            // Eight columns are written: pressure MSB, LSB and XLSB, then temperature MSB, LSB and
            // XLSB, then humidity MSB before LSB. The gas bytes are stored but are not written
            // here.
            if (!_bsecMode)
                dataPack += string.Format("{0}" + CharacterDelimiter + "{1}" + CharacterDelimiter + "{2}" + CharacterDelimiter + "{3}" + CharacterDelimiter + "{4}" + CharacterDelimiter + "{5}" + CharacterDelimiter + "{6}" + CharacterDelimiter + "{7}" + CharacterDelimiter, "0x" + string.Format(stringHexFormat, (int)significant.PressureMSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.PressureLSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.PressureXLSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.TemperatureMSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.TemperatureLSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.TemperatureXLSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.HumidityMSB).Trim(), "0x" + string.Format(stringHexFormat, (int)significant.HumidityLSB).Trim());

            return dataPack;
        }
    }
}
