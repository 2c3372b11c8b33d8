/*
 * Abstract base that turns raw 20-bit temperature and pressure readings into compensated values,
 * using calibration coefficients held in its own properties. It also provides string formatters
 * for altitude, temperature and pressure. Setting UnCompensatedTemperature runs CalculateTrueTemp,
 * which leaves its fine term in dX3; setting UnCompensatedPressure runs CalculateTruePressure,
 * which starts from that dX3. So the coefficients must be set before any raw value, and the raw
 * temperature before the raw pressure. Both calculations are virtual so a subclass can replace
 * them.
 */
using System;

namespace DralaDor
{
    public abstract class PressureTemperatureCal
    {
        /// <summary>
        /// Unit factors: psi and mmHg per hPa, then psi, hPa and mmHg per pascal, then feet per
        /// metre.
        /// </summary>
        const double ONEHPAPSI = 0.014503773773022;
        const double ONEHPAMMHG = 0.75006375541921;
        const double ONEPSI = 0.00014504;
        const double ONEPASCAL = 0.01;
        const double ONETORR = 0.0075006;
        const double ONEFEET = 3.2808;

        #region Private Member Variables
        int iUnCompensatedPressure;
        int iUnCompensatedSensorTime;
        int iUnCompensatedTemperature;
        /// <summary>
        /// Scratch terms shared by the two calculations. dX3 carries the temperature fine term into
        /// CalculateTruePressure, which overwrites all three. A second pressure calculation without
        /// a fresh temperature run therefore starts from a different dX3.
        /// </summary>
        double dX1;
        double dX2;
        double dX3;
        double dCompensatedTemperature;
        double dCompensatedPressure;
        #endregion //Private Member Variables

        #region Public Member Variables
        /// <summary>
        /// LSB of Pressure data
        /// </summary>
        public byte PressureLSB { get; set; }

        /// <summary>
        /// MSB of Pressure data
        /// </summary>
        public byte PressureMSB { get; set; }

        /// <summary>
        /// XLSB of Pressure data
        /// </summary>
        public byte PressureXLSB { get; set; }

        /// <summary>
        /// LSB of Temperature data
        /// </summary>
        public byte TempLSB { get; set; }

        /// <summary>
        /// MSB of Temperature data
        /// </summary>
        public byte TempMSB { get; set; }

        /// <summary>
        /// XLSB of Temperature data
        /// </summary>
        public byte TempXLSB { get; set; }

        /// <summary>
        /// LSB of Sensor Time
        /// </summary>
        public byte SensorTimeLSB { get; set; }

        /// <summary>
        /// MSB of Sensor Time
        /// </summary>
        public byte SensorTimeMSB { get; set; }

        /// <summary>
        /// XLSB of Sensor Time
        /// </summary>
        public byte SensorTimeXLSB { get; set; }

        /// <summary>
        /// Gets or Sets Calculated Pressure in Pascal
        /// </summary>
        public double PressureinPascal
        {
            get
            {
                return dCompensatedPressure;
            }
            set
            {
                // Writing here replaces the computed value until the next raw pressure assignment
                // recomputes it.
                dCompensatedPressure = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Calculated Temperature in Degree Celcius
        /// </summary>
        public double TemperatureinDegC
        {
            get
            {
                return dCompensatedTemperature;
            }
            set
            {
                dCompensatedTemperature = value;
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
                // Pressure is recomputed immediately from the current dX3 and coefficients.
                CalculateTruePressure();
            }
        }

        /// <summary>
        /// Uncompensated sensor time bytes shifted and ORed with value
        /// </summary>
        public int UnCompensatedSensorTime
        {
            get
            {
                return iUnCompensatedSensorTime;
            }
            set
            {
                iUnCompensatedSensorTime = value;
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
        /// Calibration coefficients read by the calculations. DIGT1 and DIGP1 are unsigned 16-bit,
        /// DIGP10 is signed 8-bit and the rest are signed 16-bit. While all are zero the
        /// temperature is 0 and the pressure step hits its zero guard and yields 0.
        /// </summary>
        public UInt16 DIGT1 { get; set; }
        public Int16 DIGT2 { get; set; }
        public Int16 DIGT3 { get; set; }
        public UInt16 DIGP1 { get; set; }
        public Int16 DIGP2 { get; set; }
        public Int16 DIGP4 { get; set; }
        public Int16 DIGP3 { get; set; }
        public Int16 DIGP5 { get; set; }
        public Int16 DIGP6 { get; set; }
        public Int16 DIGP7 { get; set; }
        public Int16 DIGP8 { get; set; }
        public Int16 DIGP9 { get; set; }
        public SByte DIGP10 { get; set; }
        #endregion  //Public Member Variables

        /// <summary>
        /// virtual Function of Calculates the Temerature based on formulae from datasheet
        /// </summary>
        public virtual void CalculateTrueTemp()
        {
            try
            {
                // When the raw value equals 16 * DIGT1, both differences vanish and the
                // temperature is 0 °C. dX3 keeps the sum for the pressure calculation.
                dX1 = (((UnCompensatedTemperature / 16384.0) - (DIGT1 / 1024.0)) * DIGT2);
                dX2 = ((((UnCompensatedTemperature / 131072.0) - (DIGT1 / 8192.0)) * ((UnCompensatedTemperature / 131072.0) - (DIGT1 / 8192.0))) * DIGT3);
                dX3 = (dX1 + dX2);
                dCompensatedTemperature = (dX3) / 5120.0;
            }
            catch (Exception exc)
            {
                // The result is assigned last, so a failure leaves the previous temperature.
                string.Format("{0}", exc.Message);
            }
        }

        /// <summary>
        /// virtual Function of Calculates the pressure based on formulae in datasheet
        /// </summary>
        public virtual void CalculateTruePressure()
        {
            try
            {
                // A dX3 of 128000 from the temperature step makes this term zero.
                dX1 = ((dX3) / 2.0) - 64000.0;
                dX2 = ((dX1 * dX1) * DIGP6 / 32768.0);
                dX2 = dX2 + (dX1 * DIGP5 * 2.0);
                dX2 = (dX2 / 4.0) + (DIGP4 * 65536.0);
                dX1 = ((((DIGP3 * dX1 * dX1) / 524288.0)) + (DIGP2 * dX1)) / 524288.0;
                dX1 = (1.0 + (dX1 / 32768.0)) * DIGP1;
                // A DIGP1 of zero, or a correction that cancels it, makes dX1 zero. The pressure
                // is then reported as 0 rather than divided by it.
                if (dX1 == 0.0)
                {
                    dCompensatedPressure = 0;
                    return;
                }
                // The raw reading is subtracted from 1048576 (2^20). The DIGP4–DIGP6 offset in dX2
                // is then removed and the result scaled by 6250 / dX1.
                dCompensatedPressure = 1048576 - UnCompensatedPressure;
                dCompensatedPressure = (dCompensatedPressure - (dX2 / 4096.0)) * 6250.0 / dX1;
                dX1 = DIGP9 * dCompensatedPressure * dCompensatedPressure / 2147483648.0;
                dX2 = (dCompensatedPressure * DIGP8) / 32768.0;
                // The pressure divided by 256 is cubed on the next line for the DIGP10 term.
                double humidity_var2 = (dCompensatedPressure / 256.0);
                double pressure_var3 = (humidity_var2 * humidity_var2 * humidity_var2 * DIGP10 / 131072.0);
                dCompensatedPressure = dCompensatedPressure + (dX1 + dX2 + pressure_var3 + DIGP7) / 16.0;
            }
            catch (Exception exc)
            {
                string.Format("{0}", exc.Message);
            }
        }

        #region Public Functions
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
                // Pressure is converted from Pa to hPa, so referencePressure must be in hPa;
                // 101325 Pa against 1013.25 gives 0 m. The value passes through float before
                // rounding.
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
            // Unit 0 is metres and any other value gives feet; 100 m becomes 328.08.
            if (unit == 0)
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
        /// Converts Temperature to selected units
        /// </summary>
        /// <param name="temperatureinDegC"></param>
        /// <param name="temperatureUnit"></param>
        /// <returns></returns>
        public string GetTemperatureForSelectedUnit(double temperatureinDegC, byte temperatureUnit)
        {
            string convertedTemperature;
            // 0 is Celsius, 1 is Fahrenheit and anything else is Kelvin; 25 °C gives 25, 77 or
            // 298.15.
            if (temperatureUnit == 0)
            {
                convertedTemperature = Math.Round(temperatureinDegC, 2).ToString();
                return convertedTemperature;
            }
            else if (temperatureUnit == 1)
            {
                convertedTemperature = Math.Round(temperatureinDegC*1.8 + 32, 2).ToString();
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
            // 0 is hPa, 1 is mmHg and anything else is psi, each rounded to three places. 101325
            // Pa gives 1013.25, 759.998 or 14.696.
            if (absolutePressureUnit == 0)
            {
                convertedAbsPressure = Math.Round(pressureInPascal*ONEPASCAL, 3).ToString();

                return convertedAbsPressure;
            }
            else if (absolutePressureUnit == 1)
            {
                convertedAbsPressure = Math.Round(ONETORR*pressureInPascal, 3).ToString();
                return convertedAbsPressure;

            }
            else
            {
                convertedAbsPressure = Math.Round(ONEPSI*pressureInPascal, 3).ToString();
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
            // The input is already in hPa, so per-hPa factors apply: 1013.25 hPa gives 760.002
            // mmHg or 14.696 psi.
            if (seaLevelPressureUnit == 0)
            {
                convertedSealevelPressure = Math.Round(seaLevelPressureInhPa, 3).ToString();
                return convertedSealevelPressure;
            }
            else if (seaLevelPressureUnit == 1)
            {
                convertedSealevelPressure = Math.Round(ONEHPAMMHG*seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
                return convertedSealevelPressure;
            }
            else
            {
                convertedSealevelPressure = Math.Round(ONEHPAPSI*seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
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
            // Station pressure in hPa divided by (1 - h/44330)^5.255. At 0 m it comes back
            // unchanged, and it passes through float before formatting.
            float CompensatedSealevelPressure = Convert.ToSingle(pressureInPascal*ONEPASCAL / Math.Pow((1 - Convert.ToDouble(altitudeInMeter) / 44330), 5.255));

            return SeaLevelPressureUnitValue(CompensatedSealevelPressure, seaLevelPressureUnit);
        }
        #endregion //Public Functions
    }
}
