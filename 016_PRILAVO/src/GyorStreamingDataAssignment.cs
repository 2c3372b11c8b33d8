/*
 * Decodes a six-byte little-endian gyroscope sample into shifted raw X/Y/Z values and degrees per
 * second, with an optional cross-axis correction of X by Z. AssignGyroData first writes the byte
 * properties, whose MSB setters decode and convert nonzero values. It then assigns XValue, YValue
 * and ZValue directly, which overwrites those results with the shifted raw values even when they
 * are zero. ConvertToDPSValue then runs the XDPS, YDPS and ZDPS setters, which recompute dps from
 * the stored values and the Range table.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{
    public class GyorStreamingDataAssignment
    {
        byte _range;
        short _xValue;
        short _yValue;
        short _zValue;
        double _xDps;
        double _yDps;
        double _zDps;

        private byte xlsb;
        private byte xmsb;
        private byte ylsb;
        private byte ymsb;
        private byte zlsb;
        private byte zmsb;

        private double _onebyBitresolutionpow;

        byte _bitResolution;
        byte _bitResolutionShift;

        /// <summary>
        /// LSB-per-dps divisor keyed by Range; a Range outside 0 to 4 makes every dps setter throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<byte, float> _gyroLSBToDpsConversionFactor = new Dictionary<byte, float>()
        {
            { 4, 262.4f },
            { 3, 131.2f },
            { 2, 65.6f },
            { 1, 32.8f },
            { 0, 16.4f }
        };

        public GyorStreamingDataAssignment()
        {

        }

        public short XValue
        {
            get { return _xValue; }
            set
            {
                _xValue = value;
                // Arithmetic shift by 16 minus Resolution, which stays 0 until Resolution is set.
                _xValue >>= _bitResolutionShift;
            }
        }

        public short YValue
        {
            get { return _yValue; }
            set
            {
                _yValue = value;
                _yValue >>= _bitResolutionShift;
            }
        }

        public short ZValue
        {
            get { return _zValue; }
            set
            {
                _zValue = value;
                _zValue >>= _bitResolutionShift; ;
            }
        }

        public double XDPS
        {
            get { return _xDps; }
            set
            {
                // The incoming value is discarded: the setter recomputes from XValue and the Range
                // divisor, so raw 328 at Range 1 always stores 10 whatever was passed.
                _xDps = value;
                var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                _xDps = XValue / valueToConvert;
            }
        }

        public double YDPS
        {
            get { return _yDps; }
            set
            {
                _yDps = value;
                var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                _yDps = YValue / valueToConvert;
            }
        }

        public double ZDPS
        {
            get { return _zDps; }
            set
            {
                _zDps = value;
                var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                _zDps = ZValue / valueToConvert;
            }
        }

        public byte XLSB
        {
            get { return xlsb; }
            set
            {
                xlsb = value;


            }
        }

        public byte XMSB
        {
            get { return xmsb; }
            set
            {
                xmsb = value;
                // Decodes from the stored XLSB, so XLSB must be written first; a zero result
                // leaves _xValue and _xDps unchanged.
                var xvalueMsb = (short)((xmsb << 8) | xlsb);
                xvalueMsb >>= _bitResolutionShift; //AS per V3 tool
                if (xvalueMsb != 0)
                {
                    _xValue = xvalueMsb;
                    var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                    _xDps = _xValue / valueToConvert;
                }
            }
        }

        public byte YLSB
        {
            get { return ylsb; }
            set
            {
                ylsb = value;
            }
        }

        public byte YMSB
        {
            get { return ymsb; }
            set
            {
                ymsb = value;
                var yvalueMsb = (short)((ymsb << 8) | ylsb);
                yvalueMsb >>= _bitResolutionShift; //AS per V3 tool
                if (yvalueMsb != 0)
                {
                    _yValue = yvalueMsb;
                    var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                    _yDps = _yValue / valueToConvert;
                }
            }
        }

        public byte ZLSB
        {
            get { return zlsb; }
            set
            {
                zlsb = value;
            }
        }

        public byte ZMSB
        {
            get { return zmsb; }
            set
            {
                zmsb = value;
                var zvalueMsb = (short)((zmsb << 8) | zlsb);
                zvalueMsb >>= _bitResolutionShift; //AS per V3 tool
                if (zvalueMsb != 0)
                {
                    _zValue = zvalueMsb;
                    var valueToConvert = _gyroLSBToDpsConversionFactor[Range];
                    _zDps = _zValue / valueToConvert;
                }
            }
        }

        public byte Range
        {
            get { return _range; }
            set
            {
                _range = value;
            }
        }

        public bool GyroValidData
        {
            get;
            set;
        }

        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }
            set
            {
                _bitResolution = value;
                // Resolution 16 gives shift 0 and 12 gives shift 4; values above 16 wrap when cast
                // to byte.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1 / Math.Pow(2, _bitResolution - 1);
            }
        }

        public void AssignGyroData(byte[] streamingData, byte startPosition, short gyroCrossSenseValue,bool gyroCorrectionNeeded = false)
        {
            try
            {
                // Index errors on a short array are swallowed by the catch; ConvertToDPSValue and
                // the validity check still run on whatever values were assigned before the
                // failure.
                XLSB = streamingData[startPosition];
                XMSB = streamingData[startPosition + 1];
                YLSB = streamingData[startPosition + 2];
                YMSB = streamingData[startPosition + 3];
                ZLSB = streamingData[startPosition + 4];
                ZMSB = streamingData[startPosition + 5];

                // These setters store the shifted value even when it is zero, so after this step
                // the three values describe this frame only.
                XValue = (short)((streamingData[startPosition + 1] << 8) | (streamingData[startPosition]));
                YValue = (short)((streamingData[startPosition + 3] << 8) | (streamingData[startPosition + 2]));
                ZValue = (short)((streamingData[startPosition + 5] << 8) | (streamingData[startPosition + 4]));

                if (gyroCorrectionNeeded)
                {
                    // int product and truncating division: cross-sense 10 and ZValue 1024 give 20,
                    // so XValue 500 becomes 480.
                    var gyroCorrectionValue = gyroCrossSenseValue * ZValue;
                    gyroCorrectionValue = gyroCorrectionValue / 512;
                    // Integer correction as in the streaming class, applied only when requested.
                    // It writes the field directly, so the already shifted value is not shifted again.
                    _xValue = (short)(XValue - gyroCorrectionValue);
                }
            }
            catch(Exception)
            {
            }
            // Outside the try, so a Range missing from the table throws to the caller here. The
            // setters discard the 2000/2^(15+Range) values passed in, and the stored dps is the
            // value divided by the table entry, so a corrected 480 at Range 0 gives 480 / 16.4 ≈
            // 29.27.
            ConvertToDPSValue(XValue, YValue, ZValue);

            // Valid when any axis is nonzero in this frame.
            if (XValue != 0 || YValue != 0 || ZValue != 0)
            {
                GyroValidData = true;
            }
            else
            {
                GyroValidData = false;

            }
        }

        private void ConvertToDPSValue(short valueX, short valueY, short valueZ)
        {

            XDPS = (float)((2000f / Math.Pow(2, (15 + Range))) * Convert.ToSingle(valueX));
            YDPS = (float)((2000f / Math.Pow(2, (15 + Range))) * Convert.ToSingle(valueY));
            ZDPS = (float)((2000f / Math.Pow(2, (15 + Range))) * Convert.ToSingle(valueZ));
        }
    }
}
