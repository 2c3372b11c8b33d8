/*
 * Turns one streamed sensor record into compensated temperature, pressure, humidity and gas
 * resistance, and formats derived quantities as strings. BitAssignment unpacks the status bits and
 * raw fields. It then assigns the raw properties, whose setters run the compensation routines
 * against calibration values from the BAPE680Configuration given to the constructor. Those
 * routines share the scratch fields dX1–dX3: temperature leaves its fine term in dX3 for pressure,
 * and humidity reads the compensated temperature. Temperature must therefore be computed before
 * the other two. The string helpers work only on their arguments and the unit constants.
 */
using System;

namespace DralaDor
{
    public class GasSensorStreaming
    {
        public enum SensorMode
        {
            AltiMeter = 1,
            BaroMeter = 2,
            ManoMeter = 3
        }

        /// <summary>
        /// Unit factors for the formatters: psi and mmHg per hPa, then psi, hPa and mmHg per
        /// pascal, then feet per metre.
        /// </summary>
        const double ONEHPAPSI = 0.014503773773022;
        const double ONEHPAMMHG = 0.75006375541921;
        const double ONEPSI = 0.00014504;
        const double ONEPASCAL = 0.01;
        const double ONETORR = 0.0075006;
        const double ONEFEET = 3.2808;        

        #region Private Member Variables
        BAPE680Configuration objBAPE680Configuration;
        private int iUnCompensatedPressure;
        private int iUnCompensatedTemperature;
        private int _unCompensatedHumidity;
        /// <summary>
        /// Scratch terms shared by the compensation methods. dX3 carries the temperature fine term
        /// from CalculateTrueTemp into CalculateTruePressure, and CalculateTruePressure then
        /// overwrites all three.
        /// </summary>
        private double dX1;
        private double dX2;
        private double dX3;
        private double dCompensatedTemperature;
        private double dCompensatedHumidity;
        private double dCompensatedPressure;
        #endregion //Private Member Variables

        #region Public Member Variables
        /// <summary>
        /// Gas channel
        /// </summary>
        public byte GasChannel { get; set; }

        /// <summary>
        /// Gas valid range read bit
        /// </summary>
        public bool GasValidRl { get; set; }

        /// <summary>
        /// Measure busy range bit
        /// </summary>
        public bool Measuring { get; set; }

        /// <summary>
        /// New data range bit
        /// </summary>
        public bool newData { get; set; }

        /// <summary>
        /// Heat stability bit
        /// </summary>
        public bool HeatStab { get; set; }

        /// <summary>
        /// Gas sensor head resistance
        /// </summary>
        public double Gasrl { get; set; }

        /// <summary>
        /// gas resistance without compensation
        /// </summary>
        public double GasrlUnCompensated { get; set; }

        /// <summary>
        /// Sub mode index number
        /// </summary>
        public byte SubmeasureIndex { get; set; }

        /// <summary>
        /// Gets the Calculated Pressure in Pascal
        /// </summary>
        public double PressureinPascal
        {
            get
            {
                return dCompensatedPressure;
            }
        }

        /// <summary>
        /// Gets the Calculated Temperature in Degree Celcius
        /// </summary>
        public double TemperatureinDegC
        {
            get
            {
                return dCompensatedTemperature;
            }
        }

        /// <summary>
        /// Gets the calculated humidity in percentage
        /// </summary>
        public double HumidityinPercentage
        {
            get
            {
                return dCompensatedHumidity;
            }
        }

        /// <summary>
        /// Uncompensated pressure bytes shifted and ORed avalue got
        /// </summary>
        public int UnCompensatedPressure
        {
            get
            {
                return iUnCompensatedPressure;
            }
            set
            {
                iUnCompensatedPressure = value;
                // Pressure is recomputed at once from dX3 as the last temperature run left it, so
                // the raw temperature has to be assigned first.
                CalculateTruePressure();
            }
        }

        /// <summary>
        /// Uncompensated  temperature bytes shifted and ORed with value
        /// </summary>
        public int UnCompensatedTemperature
        {
            get
            {
                return iUnCompensatedTemperature;
            }
            set
            {
                iUnCompensatedTemperature = value;
                CalculateTrueTemp();
            }
        }

        /// <summary>
        /// Uncompensated  humidity bytes shifted and ORed with value
        /// </summary>
        public int UnCompensatedHumidity
        {
            get
            {
                return _unCompensatedHumidity;
            }
            set
            {
                _unCompensatedHumidity = value;
                // Temperature is recomputed from the stored raw value first. This puts dX1–dX3
                // back to its terms and makes sure humidity is corrected with the temperature that
                // matches the current raw reading.
                CalculateTrueTemp();
                CalculateTrueHumidity();
            }
        }

        /// <summary>
        /// gas sensor range switching error 
        /// </summary>
        public byte RangeSwitchingError { get; set; }

        /// <summary>
        /// Per-range correction percentages indexed by the 4-bit gas range, 16 entries for 0–15.
        /// The gasRangeRL setter copies the matching entries into K1Range and K2Range, and CompGas
        /// applies them as (1 + K/100). For example, range 5 gives K1 = -1 and K2 = 0.7.
        /// </summary>
        private double[] k1RangeList = { 0, 0, 0, 0, 0, -1, 0, -0.8, 0, 0, -0.2, -0.5, 0, -1, 0, 0 };
        private double[] k2RangeList = { 0, 0, 0, 0, 0.1, 0.7, 0, -0.8, -0.1, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// K1 range
        /// </summary>
        public double K1Range { get; set; }

        /// <summary>
        /// K2 range
        /// </summary>
        public double K2Range { get; set; }

        /// <summary>
        /// Gas Rl factor for range switching 
        /// </summary>
        public byte gasRangeRL
        {
            get { return _gasRangeRl; }
            set
            {

                // A value above 15 indexes past the 16-entry tables and throws
                // IndexOutOfRangeException; BitAssignment masks to the low nibble, so its values
                // stay in range. K1Range and K2Range are what CompGas reads.
                K1Range = k1RangeList[value];
                K2Range = k2RangeList[value];
                _gasRangeRl = value;
            }
        }
        #endregion  //Public Member Variables

        #region Local Variables
        private byte byPressureLSB;
        private byte byPressureMSB;
        private byte byPressureXLSB;
        private byte byTempLSB;
        private byte byTempMSB;
        private byte byTempXLSB;
        private byte _humidLSB;
        private byte _humidMSB;
        private byte _gasRlMSB;
        private byte _gasRlLSB;
        private byte _gasRhMSB;
        private byte _gasRhLSB;
        private byte _gasRangeRl;
        #endregion //Local Variables

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public GasSensorStreaming(BAPE680Configuration obj)
        {
            objBAPE680Configuration = obj;
        }

        /// <summary>
        /// Individual Bit asssignment for the Pressure, Temperature, Humidity and Gas data from the streaming data
        /// </summary>
        /// <param name="byStreamingData"></param>
        /// <param name="byIndex"></param>
        public void BitAssignment(Byte[] byStreamingData, Byte byIndex = 0x02, bool bme688 = false)
        {
            // Byte 0 holds the flags: bit 7 is new data and the low nibble is the gas channel
            // (0–15). On the BME688 path bit 5 is the measuring flag; on the other path Measuring
            // keeps its last value.
            newData = Convert.ToBoolean(byStreamingData[0] & 0x80);
            GasChannel = Convert.ToByte((byStreamingData[0] & 0x0F));
            if(!bme688)
            {
                // The gas-valid (0x20) and heat-stable (0x10) bits come from the byte that later
                // supplies the gas LSB. With the default byIndex of 2 that is index 14 (gas Rl
                // LSB) or index 16 (gas Rh LSB).
                GasValidRl = Convert.ToBoolean(byStreamingData[14] & 0x20);
                HeatStab = Convert.ToBoolean((byStreamingData[14] & 0x10));
            }
            else
            {
                GasValidRl = Convert.ToBoolean(byStreamingData[16] & 0x20);
                Measuring = Convert.ToBoolean(byStreamingData[0] & 0x20);
                HeatStab = Convert.ToBoolean((byStreamingData[16] & 0x10));
            }


            // Fields are read in a fixed order from byIndex: three pressure bytes, three
            // temperature, two humidity, three skipped, then two gas Rl and two gas Rh, 15 in all.
            // With byIndex 2 the record needs at least 17 bytes (indices 0–16), or an
            // IndexOutOfRangeException is thrown.
            this.byPressureMSB = byStreamingData[byIndex++];
            this.byPressureLSB = byStreamingData[byIndex++];
            this.byPressureXLSB = byStreamingData[byIndex++];
            this.byTempMSB = byStreamingData[byIndex++];
            this.byTempLSB = byStreamingData[byIndex++];
            this.byTempXLSB = byStreamingData[byIndex++];
            this._humidMSB = byStreamingData[byIndex++];
            this._humidLSB = byStreamingData[byIndex++];
            byIndex += 3; //Skip High Humid Bytes
            this._gasRlMSB = byStreamingData[byIndex++];
            this._gasRlLSB = byStreamingData[byIndex++];
            this._gasRhMSB = byStreamingData[byIndex++];
            this._gasRhLSB = byStreamingData[byIndex++];

            if(!bme688)
            {
                // The low nibble of the gas LSB is the range index. Assigning it first loads
                // K1Range and K2Range, so the CompGas call below sees them.
                gasRangeRL = Convert.ToByte(_gasRlLSB & 0x0F);
                // The 10-bit raw gas value is the MSB shifted left two bits, ORed with the top two
                // bits of the LSB. For MSB 0xFF and LSB 0xC5 that is 1020 | 3 = 1023, with range
                // 5.
                GasrlUnCompensated = ((Int16)((_gasRlMSB << 0x02) | (Convert.ToByte((_gasRlLSB & 0xC0) >> 0x06))));
                Gasrl = CompGas(GasrlUnCompensated, gasRangeRL);
            }
            else
            {
                // A BME688 record takes the range and raw value from the Rh bytes instead, in the
                // same layout.
                gasRangeRL = Convert.ToByte(_gasRhLSB & 0x0F);
                GasrlUnCompensated = ((Int16)((_gasRhMSB << 0x02) | (Convert.ToByte((_gasRhLSB & 0xC0) >> 0x06))));
                Gasrl = CompGas(GasrlUnCompensated, gasRangeRL);
            }

            // Order matters: temperature first so dX3 holds its fine term for pressure, then
            // pressure, then humidity. Temperature and pressure are 20-bit values built as
            // MSB<<12, LSB<<4 and the top nibble of XLSB; bytes 0x80, 0x00, 0x00 give 524288.
            UnCompensatedTemperature = (byTempMSB << 12) + (byTempLSB << 4) + (byTempXLSB >> 4) ;
            UnCompensatedPressure = (byPressureMSB << 12) + (byPressureLSB << 4) + (byPressureXLSB >> 4) ;
            // Humidity is 16-bit, MSB<<8 plus LSB, so bytes 0x12 and 0x34 give 4660.
            UnCompensatedHumidity = Convert.ToInt32(((_humidMSB << 8) + _humidLSB)); 
        }

        /// <summary>
        /// Calculates the compensated gas resistance
        /// </summary>
        /// <param name="gasrl"></param>
        /// <param name="gasRangeRl"></param>
        /// <returns></returns>
        public double CompGas(double gasrl, byte gasRangeRl)
        {
            // The result depends on object state as well as the arguments. K1Range and K2Range
            // come from the last gasRangeRL assignment, and the error term comes from
            // RangeSwitchingError.
            double dGasres, var1Range, var2Range;
            double var2 = 0;

            // Example with raw 512, range 0 and zero error: var1Range is 1340 and var2 is 1. The
            // resistance is 1 / (1.25e-7 * 1) = 8,000,000, returned divided by 1000 as 8000. Each
            // step up in range doubles the divisor through 1 << gasRangeRl.
            var1Range = (1340 + (5 * GetRangeSwitchErrorValue(RangeSwitchingError))) * (1 + K1Range / 100);
            var2Range = (1 + K2Range / 100);
            var2 = ((gasrl - 512) / (var1Range) + 1);
            dGasres = (1.0 / (var2Range * (0.000000125) * (1 << gasRangeRl) * (var2)));

            return (dGasres / 1000);
        }

        /// <summary>
        /// Reads a value of 0–15 as a 4-bit two's-complement number. Values 0–7 come back
        /// unchanged; with bit 3 set the result is -((value XOR 0x0F) + 1), so 0x0F gives -1 and
        /// 0x08 gives -8.
        /// </summary>
        private sbyte GetRangeSwitchErrorValue(byte value)
        {
            sbyte errorVal = 0;
            if (Convert.ToByte((value & 0x08) >> 3) == 1)
            {
                errorVal = (sbyte)((((value ^ 0x0F)) + 1) * -1);

            }
            else
            {
                errorVal = (sbyte)(value);
            }
            return errorVal;
        }

        /// <summary>
        /// Calculates the Temerature based on formulae from datasheet
        /// </summary>
        public void CalculateTrueTemp()
        {
            try
            {
                // When the raw value equals 16 * DIGT1, both bracketed differences are zero and
                // the temperature comes out as 0 °C. dX3 keeps the sum for the pressure step.
                dX1 = (((UnCompensatedTemperature / 16384.0) - (objBAPE680Configuration.BAPE680SHADOWMMP.DIGT1 / 1024.0)) * objBAPE680Configuration.BAPE680SHADOWMMP.DIGT2);
                dX2 = ((((UnCompensatedTemperature / 131072.0) - (objBAPE680Configuration.BAPE680SHADOWMMP.DIGT1 / 8192.0)) * ((UnCompensatedTemperature / 131072.0) - (objBAPE680Configuration.BAPE680SHADOWMMP.DIGT1 / 8192.0))) * (objBAPE680Configuration.BAPE680SHADOWMMP.DIGT3 * 16.0));
                dX3 = (dX1 + dX2);
                dCompensatedTemperature = (dX3) / 5120.0;
            }
            catch (Exception exc)
            {
                // The result is assigned last, so a failure leaves the previous temperature in
                // place.
                string.Format("{0}", exc.Message);
            }
        }

        /// <summary>
        /// Calculates the pressure based on formulae in datasheet
        /// </summary>
        public void CalculateTruePressure()
        {
            try
            {
                // Starts from dX3 as CalculateTrueTemp left it; dX3 = 128000 makes this term zero.
                // The pressure is then built from 1048576 minus the raw reading and corrected by
                // DIGP1–DIGP10. dX1–dX3 end up holding pressure terms.
                dX1 = ((dX3) / 2.0) - 64000.0;
                dX2 = ((dX1 * dX1) * (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP6 / 131072.0));
                dX2 = dX2 + (dX1 * objBAPE680Configuration.BAPE680SHADOWMMP.DIGP5 * 2.0);
                dX2 = (dX2 / 4.0) + (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP4 * 65536.0);
                dX1 = ((((objBAPE680Configuration.BAPE680SHADOWMMP.DIGP3 * dX1 * dX1) / 16384.0)) + (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP2 * dX1)) / 524288.0;
                dX1 = (1.0 + (dX1 / 32768.0)) * (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP1);
                dCompensatedPressure = 1048576 - UnCompensatedPressure;
                dCompensatedPressure = (dCompensatedPressure - (dX2 / 4096.0)) * 6250.0 / dX1;
                dX1 = (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP9 * dCompensatedPressure * dCompensatedPressure) / 2147483648.0;
                dX2 = dCompensatedPressure * (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP8 / 32768.0);
                dX3 = ((double)Math.Pow(dCompensatedPressure / 256.0, 3) * (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP10 / 131072.0));
                dCompensatedPressure = dCompensatedPressure + ((dX1 + dX2 + dX3 + (objBAPE680Configuration.BAPE680SHADOWMMP.DIGP7 * 128.0)) / 16.0);
            }
            catch (Exception exc)
            {
                string.Format("{0}", exc.Message);
            }
        }

        /// <summary>
        /// Calculates the humidty using compensated temperture method based on formulae from datasheet
        /// </summary>
        public void CalculateTrueHumidity()
        {
            try
            {
                // The compensated temperature in °C is the temperature input, so it must be
                // current. The UnCompensatedHumidity setter ensures this.
                double temp_scaled = dCompensatedTemperature;
                double var1 = (UnCompensatedHumidity - ((objBAPE680Configuration.BAPE680SHADOWMMP.DIGH1 * 16.0) + ((objBAPE680Configuration.BAPE680SHADOWMMP.DIGH3 / 2.0) * temp_scaled)));
                double var2 = var1 * ((objBAPE680Configuration.BAPE680SHADOWMMP.DIGH2 / 262144.0) * (1.0 + ((objBAPE680Configuration.BAPE680SHADOWMMP.DIGH4 / 16384.0) * temp_scaled) + ((objBAPE680Configuration.BAPE680SHADOWMMP.DIGH5 / 1048576.0) * temp_scaled * temp_scaled)));
                double var3 = objBAPE680Configuration.BAPE680SHADOWMMP.DIGH6 / 16384.0;
                double var4 = objBAPE680Configuration.BAPE680SHADOWMMP.DIGH7 / 2097152.0;
                dCompensatedHumidity = var2 + ((var3 + (var4 * temp_scaled)) * var2 * var2);

                // The polynomial can leave the physical range, so the result is clamped to 0–100
                // percent; 103.2 is stored as 100.
                if (dCompensatedHumidity > 100.0)
                {
                    dCompensatedHumidity = 100.0;
                }
                else if (dCompensatedHumidity < 0.0)
                {
                    dCompensatedHumidity = 0.0;
                }
            }
            catch (Exception exc)
            {
                string.Format("{0}", exc.Message);
            }
        }

        #region Public Functions
        /// <summary>
        /// Gets the Dew Point.
        /// </summary>
        /// <returns></returns>
        public string GetDewPoint(double HumidityinPercentage, double Temparature)
        {
            double compensateHumidity = 0.0;
            // Magnus-type dew point with coefficients 17.62 and 243.12: gamma = ln(RH/100) + 17.62
            // T / (243.12 + T), then Td = 243.12 gamma / (17.62 - gamma). At 100 % humidity ln(1)
            // is 0 and Td equals T. At 0 % the logarithm is negative infinity and the returned
            // string is NaN.
            compensateHumidity = Math.Log(HumidityinPercentage / 100.0) + (17.62 * Temparature) / (243.12 + Temparature);
            compensateHumidity = (243.12 * compensateHumidity) / (17.62 - compensateHumidity);

            return Math.Round(compensateHumidity, 3).ToString();
        }

        /// <summary>
        /// Gets the Altitude for selected Units.
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public string GetAltitudeForSelectedUnit(double compensatedPressureinPascal, double referencePressure, byte unit)
        {

            double altitudeinMeter = 0.0;
            try
            {
                // Barometric formula. Pressure is converted from Pa to hPa first, so
                // referencePressure must be in hPa; 101325 Pa against 1013.25 gives 0 m. The value
                // passes through float, so only single precision survives before rounding.
                altitudeinMeter = Convert.ToSingle(44330 * ((1 - Math.Pow(Convert.ToDouble(compensatedPressureinPascal*ONEPASCAL) / referencePressure, 0.190294))));
            }
            catch (DivideByZeroException)
            {
                return string.Empty;
            }
            return AltitudeUnitValue(altitudeinMeter, unit);
        }

        /// <summary>
        /// Converts Altitude value to selected units
        /// </summary>
        /// <param name="altitudeinMeter"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public string AltitudeUnitValue(double altitudeinMeter, byte unit)
        {
            string convertedAltitude;
            // Any unit other than metres is reported in feet; 100 m becomes 328.08.
            if (unit == (byte)PressureDomain.Altitudeunit.meter)
            {
                convertedAltitude = Math.Round(altitudeinMeter, 2).ToString();
                return convertedAltitude;
            }
            else
            {
                convertedAltitude = Math.Round(altitudeinMeter * ONEFEET, 2).ToString();
                return convertedAltitude;
            }
        }

        /// <summary>
        /// Gets the Absolute humidity.
        /// </summary>
        /// <param name="HumidityinPercentage"></param>
        /// <param name="Temparature"></param>
        /// <returns></returns>
        public string GetAbsoluteHumidity(double HumidityinPercentage, double Temparature)
        {
            // Absolute humidity in g/m³: 216.7 times the vapour pressure in hPa (6.112
            // exp(17.62T/(243.12+T)) scaled by RH/100), divided by the absolute temperature. 50 %
            // at 20 °C gives about 8.622.
            return Math.Round((216.7 * (((HumidityinPercentage / 100) * 6.112 * Math.Exp(17.62 * Temparature / (243.12 + Temparature))) / (273.15 + Temparature))), 3).ToString();
        }

        /// <summary>
        /// Gets the Relative humidity.
        /// </summary>
        /// <param name="HumidityinPercentage"></param>
        /// <returns></returns>
        public string GetRelativeHumidity(double HumidityinPercentage)
        {
            return Math.Round(HumidityinPercentage, 2).ToString();
        }

        /// <summary>
        /// Converts Temperature to selected units
        /// </summary>
        /// <param name="temperatureinDegC"></param>
        /// <param name="temperatureUnit"></param>
        /// <returns></returns>
        public string GetTemperatureForSelectedUnit(double temperatureinDegC, byte temperatureUnit)
        {
            string convertedTemperature;
            // Celsius and Fahrenheit are matched explicitly, and any other unit yields Kelvin. 25
            // °C gives 25, 77 or 298.15.
            if (temperatureUnit == (byte)PressureDomain.Temperatureunit.Celsius)
            {
                convertedTemperature = Math.Round(temperatureinDegC, 2).ToString();
                return convertedTemperature;
            }
            else if (temperatureUnit == (byte)PressureDomain.Temperatureunit.Fahrenheit)
            {
                convertedTemperature = Math.Round(temperatureinDegC * 1.8 + 32, 2).ToString();
                return convertedTemperature;
            }
            else
            {
                convertedTemperature = Math.Round(temperatureinDegC + 273.15, 2).ToString();
                return convertedTemperature;
            }
        }

        /// <summary>
        /// Converts absolute Pressure value to Selected Unit
        /// </summary>
        /// <param name="pressureInPascal"></param>
        /// <param name="absolutePressureUnit"></param>        
        public string GetAbsolutePressureForSelcetedUnit(double pressureInPascal, byte absolutePressureUnit)
        {
            string convertedAbsPressure;
            // hPa is rounded to four places and mmHg to three. Any unit other than hPa or mmHg is
            // reported as psi, rounded to three. 101325 Pa gives 1013.25, 759.998 or 14.696.
            if (absolutePressureUnit == (byte)PressureDomain.Pressureunit.hpa)
            {
                convertedAbsPressure = Math.Round(pressureInPascal*ONEPASCAL, 4).ToString();

                return convertedAbsPressure;
            }
            else if (absolutePressureUnit == (byte)PressureDomain.Pressureunit.mmHg)
            {
                convertedAbsPressure = Math.Round(ONETORR * pressureInPascal, 3).ToString();
                return convertedAbsPressure;

            }
            else
            {
                convertedAbsPressure = Math.Round(ONEPSI * pressureInPascal, 3).ToString();
                return convertedAbsPressure;
            }
        }

        /// <summary>
        /// Converts Sealevel Pressure value to Selected Unit
        /// </summary>
        /// <param name="seaLevelPressureInhPa"></param>
        /// <param name="seaLevelPressureUnit"></param>
        public string SeaLevelPressureUnitValue(double seaLevelPressureInhPa, byte seaLevelPressureUnit)
        {
            string convertedSealevelPressure;
            // Here 0 means hPa, 1 means mmHg, and any other value means PSI, matching
            // PressureDomain.Pressureunit.
            if (seaLevelPressureUnit == 0)
            {
                convertedSealevelPressure = Math.Round(seaLevelPressureInhPa, 3).ToString();
                return convertedSealevelPressure;
            }
            else if (seaLevelPressureUnit == 1)
            {
                // The input is already in hPa, so per-hPa factors apply: 1013.25 hPa gives 760.002
                // mmHg or 14.696 psi.
                convertedSealevelPressure = Math.Round(ONEHPAMMHG * seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
                return convertedSealevelPressure;
            }
            else
            {
                convertedSealevelPressure = Math.Round(ONEHPAPSI * seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
                return convertedSealevelPressure;
            }

        }

        /// <summary>
        /// Gets the SeaLevel Pressure for selected unit.
        /// </summary>
        /// <param name="seaLevelPressureUnit"></param>
        /// <returns></returns>
        public string GetSeaLevelPressureForSelectedUnit(double pressureInPascal, double referencePressureinhPa, double altitudeInMeter, byte seaLevelPressureUnit)
        {
            // Inverts the barometric formula: station pressure in hPa divided by (1 -
            // h/44330)^5.255. At 0 m the result equals the station pressure. It is narrowed to
            // float before formatting.
            float CompensatedSealevelPressure = Convert.ToSingle(pressureInPascal*ONEPASCAL / Math.Pow(1 - Convert.ToDouble(altitudeInMeter) / (44330), 5.255));

            return SeaLevelPressureUnitValue(CompensatedSealevelPressure, seaLevelPressureUnit);
        }
        #endregion //Public Functions
    }

}
