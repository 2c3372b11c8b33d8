using System;
using System.Text.RegularExpressions;

namespace BMI3xy
{
    /// <summary>
    /// Interrupt and feature settings are static, so every screen shares one copy.
    /// </summary>
    public static class Bmi3Utility
    {
        #region Constructors
        #endregion

        #region Constants
        /// <summary>
        /// Max value of an int16
        /// </summary>
        const double BitIntMaxValue = (short.MaxValue + 1) - 1;
        const double GValue = 9.80665f;
        const double TemperatureDivident = 512.0;
        const double TemperatureOffset = 23.0;
        const double MicrosecOffset = 1000;
        #endregion

        #region Properties
        /// <summary>
        /// Property to set interrupt settings in config screen
        /// </summary>
        public static Bmi3MapIntPB Bmi3InterruptMapping { get; set; }

        /// <summary>
        /// Property to set interrupt settings in config screen
        /// </summary>
        public static Bmi3FeatureEnablePB FeatureInterrupts { get; set; }

        // Accelerometer packet LSB/MSB values
        public static byte AccelLsbX { get; set; }
        public static byte AccelMsbX { get; set; }
        public static byte AccelLsbY { get; set; }
        public static byte AccelMsbY { get; set; }
        public static byte AccelLsbZ { get; set; }
        public static byte AccelMsbZ { get; set; }

        #endregion

        #region Utility functions
        /// <summary>
        /// Fucntion to convert Raw data to G-force value
        /// </summary>
        /// <param name="rawAccelData">raw accel value</param>
        /// <param name="gForceValue">G-force value to convert</param>
        /// <returns>Converted physical value</returns>
        public static double ConvertRawAccelToGForce(int rawAccelData, int gForceValue)
        {
            // Accel Vaule/(2^15-1) * gSelectedValue(2,4,8,16)
            double val = ((double)rawAccelData / BitIntMaxValue) * gForceValue;

            return val;
        }

        /// <summary>
        /// Fucntion to convert Raw data to m/sec unit
        /// </summary>
        /// <param name="rawAccelData">raw accel value</param>
        /// <param name="gForceValue">G-force value to convert</param>
        /// <returns>Converted physical value</returns>
        public static double ConvertRawAccelToMeterPerSec(int rawAccelData, int gForceValue)
        {
            // Accel Vaule/(2^15-1) * gSelectedValue(2,4,8,16)
            double gAccel = ((double)rawAccelData / BitIntMaxValue) * gForceValue;
            // One g is 9.80665 m/s², for example 32767 at 2 g gives about 19.61.
            return gAccel * GValue;
        }

        /// <summary>
        /// Fucntion to convert Raw data to dps unit
        /// </summary>
        /// <param name="rawGyroData">raw gyro value</param>
        /// <param name="dpsValue">dps value to convert</param>
        /// <returns>Converted physical value</returns>
        public static double ConvertRawGyroToDps(int rawGyroData, int dpsValue)
        {
            // Full scale maps 32767 counts to the chosen dps range, for example 16384 at 2000
            // gives about 1000.03.
            double val = ((double)rawGyroData / BitIntMaxValue) * dpsValue;
            return val;
        }

        /// <summary>
        /// Function to convert string to int in custon config screens
        /// </summary>
        /// <param name="inputString">Input string to convert</param>
        /// <returns>Converted integer value</returns>
        public static int ConvertInputStringtoInt(string inputString)
        {
            int retVal = 0;
            // Every non-digit is dropped before parsing, so a minus sign or decimal point is lost:
            // "-12" gives 12 and "1.5" gives 15. Text with no digits, or too many for an int,
            // returns 0.
            string sanitized = Regex.Replace(inputString, "[^\\d]", string.Empty);

            if (int.TryParse(sanitized, out int value))
            {
                return value;
            }
            return retVal;
        }

        /// <summary>
        /// Function to convert string to Double in custon config screens
        /// </summary>
        /// <param name="inputString">Input string to convert</param>
        /// <returns>Converted Double value</returns>
        public static double ConvertInputStringtoDouble(string inputString)
        {
            // Digits and dots are kept, so text with two dots such as "1.2.3" fails to parse and
            // returns 0. Parsing uses the current culture, so where the decimal separator is a
            // comma the dot may not be read as one.
            string sanitized = Regex.Replace(inputString, "[^\\d.]", string.Empty);

            if (double.TryParse(sanitized, out double value))
            {
                // The parsed value is returned as is, so "2.6" gives 2.6.
                return value;
            }
            return 0.0;
        }

        /// <summary>
        /// Function to convert string to float in custon config screens
        /// </summary>
        /// <param name="inputString">Input string to convert</param>
        /// <returns>Converted float value</returns>
        public static float ConvertInputStringtoFloat(string inputString)
        {
            float retVal = 0;
            string sanitized = Regex.Replace(inputString, "[^0-9.]", string.Empty);

            if (float.TryParse(sanitized, out float value))
            {
                return value;
            }
            return retVal;
        }

        /// <summary>
        /// Calculate microsec from ODR
        /// </summary>
        /// <param name="odr">ODR for Bmi3</param>
        /// <returns>Calculated microsec value</returns>
        public static double ConvertOdrToMicroSec(int odr)
        {
            // Period in microseconds is 1,000,000 / odr, for example odr 100 gives 10000. An odr
            // of 0 is not checked and throws DivideByZeroException in integer form only if both
            // operands were int; here the double division returns infinity.
            double microsec = (MicrosecOffset / odr) * MicrosecOffset;
            return microsec;
        }

        /// <summary>
        /// Calculate microsec from ODR
        /// </summary>
        /// <param name="odr">ODR for Bmi3</param>
        /// <returns>Calculated microsec value</returns>
        public static double ConvertOdrToMicroSec(double odr)
        {
            // Same formula for fractional rates, for example odr 12.5 gives 80000; an odr of 0
            // returns infinity.
            double microsec = (MicrosecOffset / odr) * MicrosecOffset;
            return microsec;
        }

        /// <summary>
        /// Calculate Temperature from raw data
        /// </summary>
        /// <param name="inputVal">Raw input data</param>
        /// <returns>Calculated temperature</returns>
        public static double ConvertRawInputToTemperature(int inputVal)
        {
            // Each 512 counts is one degree above 23, for example 1024 gives 25.0 and -512 gives
            // 22.0.
            double temperature = (inputVal / TemperatureDivident) + TemperatureOffset;
            return temperature;
        }
        #endregion
    }
}
