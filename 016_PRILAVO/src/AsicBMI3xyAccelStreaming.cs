using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaVo
{
    /// <summary>
    /// Turns six little-endian streamed bytes into signed X, Y and Z counts, and into g and m/s²
    /// scaled by GRANGE and Resolution.
    /// </summary>
    public class AsicBMI3xyAccelStreaming
    {
        byte _gRange = 2;
        byte _bitResolution;
        double _onebyBitresolutionpow;
        byte _bitResolutionShift;
        byte _xLsb;
        byte _xMsb;
        byte _yLsb;
        byte _yMsb;
        byte _zLsb;
        byte _zMsb;

        short _xValue;
        short _yValue;
        short _zValue;
        double _xInG;
        double _xInMs2;

        double _yInG;
        double _yInMs2;

        double _zInG;
        double _zInMs2;

        public byte GRANGE
        {
            set { _gRange = value; }
        }
        /// <summary>
        /// Set this before any samples. With 12 bits the shift is 4 and the scale is 1/2048, so a
        /// raw 0x7FF0 becomes 2047, and at 2 g that is about 2.0 g. Left at 0, the shift is 16 and
        /// every count comes out 0 or -1.
        /// </summary>
        public byte Resolution
        {
            get { return _bitResolution; }
            set
            {
                _bitResolution = value;
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1/Math.Pow(2, _bitResolution-1);
            }
        }
        public short XValue
        {
            get { return _xValue; }
        }
        public short YValue
        {
            get { return _yValue; }
        }
        public short ZValue
        {
            get { return _zValue; }
        }
        public double XInMs2
        {
            get { return _xInMs2; }
        }
        public double YInMs2
        {
            get { return _yInMs2; }
        }
        public double ZInMs2
        {
            get { return _zInMs2; }
        }
        public double XInG
        {
            get { return _xInG; }
        }
        public double YInG
        {
            get { return _yInG; }
        }
        public double ZInG
        {
            get { return _zInG; }
        }
        public bool AccelValidData { get; set; }

        /// <summary>
        /// The 'list' is used in case of exporting streaming data to csv. Not using the member for csv export can cause memory overflow.
        /// </summary>
        List<double> _xValueInG = new List<double>();
        public List<double> XValueInG
        {
            get { return _xValueInG; }
            set { _xValueInG = value; }
        }
        List<double> _yValueInG = new List<double>();
        public List<double> YValueInG
        {
            get { return _yValueInG; }
            set { _yValueInG = value; }
        }
        List<double> _zValueInG = new List<double>();
        public List<double> ZValueInG
        {
            get { return _zValueInG; }
            set { _zValueInG = value; }
        }
        public bool StreamingForExportRegister { get; set; }

        /// <summary>
        /// Streaming data is transformed into XValue in g's (optional) and Xvalue, Yvalue, and ZValue. XValue and YValue and ZValue are rarely accessed producing good runtime performance.
        /// </summary>
        #region custom properties for parsing accel data
        public byte XLSB
        {
            get
            {
                return _xLsb;
            }
            set
            {
                _xLsb = value;
            }
        }
        /// <summary>
        /// The MSB setter does the decode, so the LSB has to be written first. Writing the MSB
        /// alone reuses the last LSB.
        /// </summary>
        public byte XMSB
        {
            get
            {
                return _xMsb;
            }
            set
            {
                _xMsb = value;
                _xValue = (short)((_xMsb << 8) | _xLsb);
                // Arithmetic shift on a short, so the sign is kept. For example, 0xFFF0 >> 4 gives
                // -1.
                _xValue = (short)(_xValue >> _bitResolutionShift);
                _xInG = ((_xValue* _onebyBitresolutionpow) * _gRange);
                // 9.80665 m/s² is standard gravity per g.
                _xInMs2 = ((_xValue * _onebyBitresolutionpow) * _gRange * (9.80665));
            }
        }
        public byte YLSB
        {
            get
            {
                return _yLsb;
            }
            set
            {
                _yLsb = value;
            }
        }
        public byte YMSB
        {
            get
            {
                return _yMsb;
            }
            set
            {
                _yMsb = value;
                _yValue = (short)((_yMsb << 8) | _yLsb);
                _yValue = (short)(_yValue >> _bitResolutionShift);

                _yInG = ((_yValue * _onebyBitresolutionpow) * _gRange);
                _yInMs2 = ((_yValue * _onebyBitresolutionpow) * _gRange * (9.80665));
            }
        }
        public byte ZLSB
        {
            get
            {
                return _zLsb;
            }
            set
            {
                _zLsb = value;

            }
        }
        public byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                _zValue = (short)((_zMsb << 8) | _zLsb);
                _zValue = (short)(_zValue >> _bitResolutionShift);

                _zInG = ((_zValue * _onebyBitresolutionpow) * _gRange);
                _zInMs2 = ((_zValue * _onebyBitresolutionpow) * _gRange * (9.80665));
            }
        }
        #endregion

        /// <summary>
        /// streamingData with 'n' bytes but startposition is 0 and length is 6 bytes (only first 6 bytes consitute of accel data X,Y & Z each of 2 byte size).
        /// startPosition is actual position of the accel starting address when the byte array is received from communication. This is because, where ever data is received from communication or from csv, the first byte is starting byte of the accel address always.
        /// </summary>
        /// <param name="streamingData"></param>
        public void AssignAccelData(byte[] streamingData, byte startPosition, byte length)
        {
            int loop = 0;
            XLSB = streamingData[startPosition + loop++];
            XMSB = streamingData[startPosition + loop++];
            YLSB = streamingData[startPosition + loop++];
            YMSB = streamingData[startPosition + loop++];
            ZLSB = streamingData[startPosition + loop++];
            ZMSB = streamingData[startPosition + loop++];
            // Data is valid in both branches. An all-zero sample is just left out of the export
            // lists.
            if ((XValue == 0) && (YValue == 0) && (ZValue == 0))
            {
                AccelValidData = true;
            }
            else
            {
                AccelValidData = true;
                if (StreamingForExportRegister)
                {
                    _xValueInG.Add(_xInG);
                    _yValueInG.Add(_yInG);
                    _zValueInG.Add(_zInG);
                }
            }
        }
    }
}
