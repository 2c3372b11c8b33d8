/*
 * Converts a sensor output rate into a sampling period that the selected bus can keep up with, and
 * keeps the I2C and SPI settings in static fields shared by every caller. SetI2CSpeed and
 * SetSPIConfig store the chosen settings and push them to the hardware through Protocol.Set.
 * MinSamplingTime later reads the stored speed, so a speed must be set before periods are
 * computed, or the field's default zero value is used. The period methods turn a rate into
 * milliseconds, raise it to the bus minimum, step it up to a multiple of 0.25 ms and pack it into
 * a SensorSamplingTime as whole milliseconds or as microseconds. The struct overload of
 * CalculateGCD and NumberOfSamples read those packed values back in milliseconds.
 */
using System;
using GarmeZo;
using PRILAVO;
using VelviRex;

namespace DralaDor
{
    public class CInterfaceSelection
    {
        /// <summary>
        /// These fields are static, so the settings are shared by all code in the process; the
        /// public properties below read and write these same fields.
        /// </summary>
        private static ESPISpeed oSpiSpeed;
        private static ESPILength oSpiLength;
        private static ESPIMode oSpiMode;
        private static EI2CSpeed oI2cSpeed;

        /// <summary>
        /// A period packed into 16 bits: SamplingTime holds the number and timeInUnits says whether
        /// it counts milliseconds or microseconds; the code here produces and reads only those two
        /// units.
        /// </summary>
        public struct SensorSamplingTime
        {
            public UInt16 SamplingTime { get; set; }
            public ESamplingTimeUnit timeInUnits { get; set; }
        }

        /// <summary>
        /// Setting this property or the three below only changes the cached value; unlike
        /// SetSPIConfig and SetI2CSpeed, nothing is sent to the board.
        /// </summary>
        public static ESPILength SPILength
        {
            get
            {
                return oSpiLength;
            }
            set
            {
                oSpiLength = value;
            }
        }
        public static ESPISpeed SPISPEED
        {
            get
            {
                return oSpiSpeed;
            }
            set
            {
                oSpiSpeed = value;
            }
        }
        public static ESPIMode SPIMODE
        {
            get
            {
                return oSpiMode;
            }
            set
            {
                oSpiMode = value;
            }
        }
        public static EI2CSpeed I2CSPEED
        {
            get
            {
                return oI2cSpeed;
            }
            set
            {
                oI2cSpeed = value;
            }
        }

        //**********************************
        // Function used to set SPI Configuration.
        // Function sets mode, length and speed.
        //**********************************
        public static void SetSPIConfig(ESPIMode mode, ESPILength length, ESPISpeed speed)
        {

            // The fields are stored before the call, so MinSamplingTime works with the same values
            // that SPI0 is configured with.
            oSpiMode = mode;
            oSpiLength = length;
            oSpiSpeed = speed;

            Protocol.Set.SPISettings(ESPIInterface.SPI0, oSpiMode, oSpiLength, oSpiSpeed);
        }

        //******************************
        // Function to define i2c speed.
        //******************************
        public static void SetI2CSpeed(EI2CSpeed i2cspeed)
        {

            oI2cSpeed = i2cspeed;

            Protocol.Set.I2CSpeed(EI2CInterface.I2C0, oI2cSpeed);
        }

        //*******************************
        // Minimum data capturing time.
        //*******************************
        public static double MinSamplingTime(
            ESensorInterface eSensorInt,
            byte bNoofBytes,
            byte bAswState)
        {

            // Stays 0 for any interface other than I2C or SPI and for a speed value with no case
            // below, so callers then get no minimum.
            double dDelay = 0;

            if (eSensorInt == ESensorInterface.I2C)
            {
			    // I2C time in ms is (bytes + 1) × 10 divided by the case's rate constant, then ×
			    // 1000; for 6 bytes in FASTMODE that is 70 / 400000 × 1000 = 0.175 ms.
			    switch (I2CSPEED)
                {
                    case EI2CSpeed.STANDARDMODE:
			            dDelay = ((bNoofBytes + 1)* 10) * (1 / (100.0 * 1000))*1000;
                        break;
                    case EI2CSpeed.FASTMODE:
				        dDelay = ((bNoofBytes + 1 )* 10) * (1 / (400.0 * 1000))*1000;
                        break;
                     case EI2CSpeed.HSMODE:
                        dDelay = ((bNoofBytes + 1) * 10) * (1 / (1700.0 * 1000)) * 1000;
                        break;
                     case EI2CSpeed.HSMODE2:
                        dDelay = ((bNoofBytes + 1) * 10) * (1 / (3400.0 * 1000)) * 1000;
                        break;

                   }
            }
            else if (eSensorInt == ESensorInterface.SPI)
            {
                // SPI time in ms is bytes × 8 bits divided by the rate named in the case, then ×
                // 1000; for 6 bytes at SPI1000KBIT that is 48 / 1000000 × 1000 = 0.048 ms.
                switch (SPISPEED)
                {
				    case ESPISpeed.SPI30000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(30000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI15000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(15000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI10000KBIT:
					    dDelay = (bNoofBytes * 8) * (1 / (10000.0 * 1000)) * 1000;
					    break;
				    case ESPISpeed.SPI7500KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(7500.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI6000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(6000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI5000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(5000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI3750KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(3750.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI3000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(3000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI2500KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(2500.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI2000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(2000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI1500KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(1500.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI1250KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(1250.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI1200KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(1200.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI1000KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(1000.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI750KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(750.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI600KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(600.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI500KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(500.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI400KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(400.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI300KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(300.0 * 1000))*1000;
					    break;
				    case ESPISpeed.SPI250KBIT:
					    dDelay = (bNoofBytes * 8) * (1/(250.0 * 1000))*1000;
					    break;
                }

                // Only the SPI branch adds this fixed 0.5 ms when bAswState is 0, giving 0.548 ms
                // in the example above.
                if (bAswState == 0)
                {
                    dDelay = dDelay + 0.5;
                }
            }

            return dDelay;
        }

        /// <summary>
        /// Euclid's algorithm using the floating-point remainder; quarter-millisecond values are
        /// exact in binary, so (2.5, 1) steps to (1, 0.5), then (0.5, 0), and returns 0.5. A zero
        /// second argument returns the first one unchanged.
        /// </summary>
        public static double CalculateGCD(double dvalue1, double dvalue2)
        {
            double q;
            while (dvalue2 != 0)
            {
                q = dvalue1 % dvalue2;
                dvalue1 = dvalue2;
                dvalue2 = q;
            }
            return dvalue1;
        }

        //*************************
        // SSamplingRate
        //************************
        public static double CalculateSamplingTime(ESensorInterface eSensorInt, double dRate, byte bNoofBytes, byte bAswState)
        {
            double dTime = 0;
            double dMinTime = 0;

            // dRate is taken per second, so 1600 gives 0.625 ms; a zero rate divides to infinity
            // instead of throwing, since the arithmetic is double.
            dTime = (1 / dRate);
            dTime = dTime * 1000;

            dMinTime = MinSamplingTime(eSensorInt, (byte)bNoofBytes, bAswState);

            //Sampling time is less than minimum time. Assign min.time
            if (dTime < dMinTime)
            {
                dTime = dMinTime;
            }

            //Set as multiple of 0.25.
            if (dTime < 0.25)
            {
                dTime = 0.25;
            }
            else
            {
                // Rounds up to the next 0.25 ms step: 0.625 gives Ceiling(2.5) = 3 steps and 0.75
                // ms, while 333.33 gives 1334 steps and 333.5 ms.
                dTime = (int)Math.Ceiling((dTime / 0.25)) * 0.25;
            }

            //Rmove decimal part if time is greater than 1sec else round off to three decimal places.(microseconds)
            if (dTime >= 1)
            {
                // Math.Round uses banker's rounding by default, so 333.5 becomes 334 and 2.5
                // becomes 2.
                dTime = Math.Round(dTime);
            }
            else
            {
                // Below 1 ms the value is already a multiple of 0.25, so rounding to three places
                // leaves it unchanged.
                dTime = Math.Round(dTime, 3);
            }
            return dTime;
        }

    
        //**************************
        // Function returns sampling
        // time.
        //**************************
        public static SensorSamplingTime CalculateSensorSamplingTime(ESensorInterface eSensorInt,
           double dRate, byte bNoofBytes, byte bAswState)
        {
            // Same bus minimum and 0.25 ms stepping as CalculateSamplingTime, but instead of
            // rounding, the result is packed by AssignSamplingRate, which can keep a fraction as
            // microseconds.
            SensorSamplingTime SamplingTime;
            double dTime = 0;
            double dMinTime = 0;

            dTime = (1 / dRate); //in seconds
            dTime = dTime * 1000; //conv. to ms 

            dMinTime = MinSamplingTime(eSensorInt, (byte)bNoofBytes, bAswState);

            //Sampling time is less than minimum time. Assign min.time
            if (dTime < dMinTime)
            {
                dTime = dMinTime;
            }

            //Set as multiple of 0.25.
            if (dTime < 0.25)
            {
                dTime = 0.25;
            }
            else
            {
                dTime = (int)Math.Ceiling((dTime / 0.25)) * 0.25;
            }
            SamplingTime = AssignSamplingRate(dTime);

            return SamplingTime;
        }

        public static SensorSamplingTime CalculateSensorSamplingTime(double odr)
        {
            // This overload skips the bus minimum and the 0.25 ms stepping: odr 3 gives 333.33 ms,
            // which AssignSamplingRate rounds to 333 ms, and odr 1600 gives 0.625 ms, stored as
            // 625 µs.
            return AssignSamplingRate((1 / odr) * 1000);
        }

        public static SensorSamplingTime CalculateBMG250SensorSamplingTime(ESensorInterface eSensorInt,
           double dRate, byte bNoofBytes, byte bAswState)
        {
            SensorSamplingTime SamplingTime;
            double dTime = 0;

            dTime = (1 / dRate); //in seconds
            dTime = dTime * 1000; //conv. to ms 

            MinSamplingTime(eSensorInt, (byte)bNoofBytes, bAswState);

            //Set as multiple of 0.25.
            if (dTime < 0.25)
            {
                // Periods under 0.25 ms become 0.1 ms here rather than 0.25, and
                // AssignSamplingRate stores that as microseconds; no bus minimum is applied to
                // dTime.
                dTime = 0.1;
            }
            else
            {
                dTime = (int)Math.Ceiling((dTime / 0.25)) * 0.25;
            }
            SamplingTime = AssignSamplingRate(dTime);

            return SamplingTime;
        }

        //**************************
        // GCD to get the max 
        // sampling rate
        //**************************
        public static SensorSamplingTime CalculateGCD(SensorSamplingTime value1, SensorSamplingTime value2)
        {
            double q = 0;
            double dvalue1 = 0;
            double dvalue2 = 0;
            SensorSamplingTime oTime = new SensorSamplingTime();

            // Both inputs are brought to milliseconds so the remainder loop compares like units;
            // 2500 µs becomes 2.5.
            if (value1.timeInUnits == ESamplingTimeUnit.MicroSecond)
            {
                dvalue1 = value1.SamplingTime / 1000.0;
            }
            else
            {
                dvalue1 = value1.SamplingTime;
            }

            if (value2.timeInUnits == ESamplingTimeUnit.MicroSecond)
            {
                dvalue2 = value2.SamplingTime / 1000.0;
            }
            else
            {
                dvalue2 = value2.SamplingTime;
            }

            // For 2500 µs and 10 ms: 2.5 % 10 = 2.5, then 10 % 2.5 = 0, leaving 2.5 ms as the
            // common period.
            while (dvalue2 != 0)
            {
                q = dvalue1 % dvalue2;
                dvalue1 = dvalue2;
                dvalue2 = q;
            }

            // A fractional result is written back as microseconds (2.5 gives 2500) and a whole one
            // as milliseconds, so the 16-bit field keeps the fraction.
            if ((dvalue1 - (int)dvalue1) != 0)
            {
                //Decimal value
                oTime.SamplingTime = (UInt16)(dvalue1 * 1000);
                oTime.timeInUnits = ESamplingTimeUnit.MicroSecond;
            }
            else
            {
                oTime.SamplingTime = (UInt16)(dvalue1);
                oTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
            }

            return oTime;
        }

        /// <summary>
        /// Microsecond values are divided by 1000 twice, so 500 counts as 0.0005, and 10 gives
        /// Math.Round(10 / 0.0005) = 20000.
        /// </summary>
        public static double NumberOfSamples(SensorSamplingTime samplingTime, Int16 bySec)
        {
            double time = 0;
            // Millisecond values are divided only once, so 10 ms becomes 0.01 s and bySec 10 gives
            // 1000 samples; a zero period divides to infinity (or NaN when bySec is also 0) rather
            // than throwing.
            if (samplingTime.timeInUnits == ESamplingTimeUnit.MicroSecond)
            {
                time = samplingTime.SamplingTime / 1000.0;
            }
            else
            {
                time = samplingTime.SamplingTime;
            }

            time = time / 1000.0;

            return Math.Round(bySec / time);
        }


        //************************
        // Assign Sampling rate
        //************************
        private static SensorSamplingTime AssignSamplingRate(double dTime)
        {
            SensorSamplingTime SamplingTime = new SensorSamplingTime();
            bool boolresult = false;

            //Rmove decimal part if time is greater than 1sec else round off to three decimal places.(microseconds)
            //Calculate the number of digits in that number.
            if ((dTime - (int)dTime) != 0)
            {
                boolresult = true;
            }

            if (boolresult)
            {
                // The digit count of the integer part picks the unit: three or more digits (100 ms
                // and up) round to ms, two digits use µs when they fit, and one digit (below 10
                // ms) always uses µs, so 0.75 gives 750 µs and 12.25 gives 12250 µs.
                int iDigits = GetNumberOfDigits((int)dTime);
                //Milliseconds
                if (iDigits > 2)
                {
                    // Rounds a fractional value of 100 ms or more, so 333.5 becomes 334 ms under
                    // banker's rounding.
                    SamplingTime.SamplingTime = (UInt16)Math.Round(dTime);
                    SamplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
                }
                else if (iDigits == 2)   //Microseconds
                {
                    // Values of 65.536 and up would overflow the 16-bit field, so they fall back
                    // to rounding in milliseconds.
                    if ((dTime * 1000) > 65535)
                    {
                        SamplingTime.SamplingTime = (UInt16)Math.Round(dTime);
                        SamplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
                    }
                    else
                    {
                        SamplingTime.SamplingTime = (UInt16)(dTime * 1000);
                        SamplingTime.timeInUnits = ESamplingTimeUnit.MicroSecond;
                    }
                }
                else
                {
                    // The cast truncates, rather than rounds, any part below a microsecond.
                    SamplingTime.SamplingTime = (UInt16)(dTime * 1000);
                    SamplingTime.timeInUnits = ESamplingTimeUnit.MicroSecond;
                }

            }
            else
            {
                SamplingTime.SamplingTime = (UInt16)Math.Round(dTime);
                SamplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
            }

            return SamplingTime;
        }

        /// <summary>
        /// Counts decimal digits by repeated integer division; 0 counts as one digit and the sign
        /// is ignored, so -45 gives 2.
        /// </summary>
        private static int GetNumberOfDigits(int value)
        {
            int digits = 1;
            while ((value /= 10) != 0)
                digits++;

            return digits;
        }

    }
}
