/*
 * Converts raw accelerometer register bytes into signed counts, g and m/s² for three axes, and can
 * keep a running list of g values per axis. Resolution must be set first: its setter derives the
 * right shift that drops unused low bits and the scale 1/2^(resolution-1), and every MSB setter
 * uses both of these together with the range, which is 2 unless GRANGE is set. Each axis is
 * decoded only when its MSB is written, so its LSB has to be written before it. AssignAccelData
 * writes all six bytes in that order, sets AccelValidData and, when export is on, appends the g
 * values to the lists.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{
    public class AsicBMY42AccelStreaming
    {
        /// <summary>
        /// Equals 1/2^(resolution-1), so a count at full scale maps to about ±1 before the range
        /// multiplier; at resolution 12 it is 1/2048.
        /// </summary>
        double _onebyBitresolutionpow;
        byte _gRange=2;
        byte _bitResolution;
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
        List<double> _xValueInG=new List<double>();
        List<double> _yValueInG=new List<double>();
        List<double> _zValueInG=new List<double>();

        public AsicBMY42AccelStreaming()
        {
        }
        public byte GRANGE
        {
            set { _gRange = value; }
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
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1 / Math.Pow(2, _bitResolution - 1);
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
        public bool AccelValidData
        {
            get;
            set;
        }
        public List<double> XValueInG
        {
            get{return _xValueInG;}
            set { _xValueInG=value;}
        }
        public List<double> YValueInG
        {
            get { return _yValueInG; }
            set { _yValueInG = value; }
        }
        public List<double> ZValueInG
        {
            get { return _zValueInG; }
            set { _zValueInG = value; }
        }
        public bool StreamingForExportRegister
        {
            get;set;
        }

        #region LsbMsb
        public byte XLSB
        {
            get { return _xLsb; }
            set { _xLsb = value; }

        }
        public byte XMSB
        {
            get { return _xMsb; }
            set
            {
                _xMsb = value;
                // Joins the two bytes into a signed 16-bit word, and the arithmetic right shift
                // keeps the sign. Example at resolution 12: LSB 0x10 and MSB 0x20 give 0x2010 =
                // 8208, which shifts by 4 to 513. At range 2 that is 513/2048*2 ≈ 0.501 g, or
                // about 4.913 m/s². MSB 0xFF and LSB 0xF0 give -16, which shifts to -1.
                short _lsbValue = (short)((_xMsb << 8) | _xLsb);
                _lsbValue >>= _bitResolutionShift;
                // A zero count overwrites nothing, so the axis keeps its last nonzero count and
                // its converted values.
                if (_lsbValue != 0)
                {
                    _xValue = _lsbValue;
                    _xInG = _xValue * _onebyBitresolutionpow * _gRange;
                    _xInMs2 = _xValue * _onebyBitresolutionpow * _gRange*9.80665;
                }
            }
        }

        public byte YLSB
        {
            get { return _yLsb; }
            set { _yLsb = value; }

        }
        public byte YMSB
        {
            get { return _yMsb; }
            set
            {
                _yMsb = value;
                short _lsbValue = (short)((_yMsb << 8) | _yLsb);
                _lsbValue >>= _bitResolutionShift;
                if (_lsbValue != 0)
                {
                    _yValue = _lsbValue;
                    _yInG = _yValue * _onebyBitresolutionpow * _gRange;
                    _yInMs2 = _yValue * _onebyBitresolutionpow * _gRange * 9.80665;
                }
            }
        }

        public byte ZLSB
        {
            get { return _zLsb; }
            set { _zLsb = value; }

        }
        public byte ZMSB
        {
            get { return _zMsb; }
            set
            {
                _zMsb = value;
                short _lsbValue = (short)((_zMsb << 8) | _zLsb);
                _lsbValue >>= _bitResolutionShift;
                if (_lsbValue != 0)
                {
                    _zValue = _lsbValue;
                    _zInG = _zValue * _onebyBitresolutionpow * _gRange;
                    _zInMs2 = _zValue * _onebyBitresolutionpow * _gRange * 9.80665;
                }
            }
        }
        #endregion

        public void AssignAccelData(byte[] streamingData, byte startPosition, byte length)
        {
            int _count = 0;
            // Reads six consecutive bytes from startPosition in X, Y, Z order, low byte before
            // high, so startPosition+6 must lie within streamingData.
            XLSB = streamingData[startPosition + _count++];
            XMSB = streamingData[startPosition + _count++];
            YLSB = streamingData[startPosition + _count++];
            YMSB = streamingData[startPosition + _count++];
            ZLSB = streamingData[startPosition + _count++];
            ZMSB = streamingData[startPosition + _count++];
            // Zero counts never replace stored values, so all three counts are zero only while no
            // axis has produced a nonzero sample since construction.
            if (XValue == 0 && YValue == 0 && ZValue == 0)
            {
                AccelValidData = false;
            }
            else
            {
                AccelValidData = true;
                // While export is on, each list grows by one entry per valid sample; the list
                // setters replace a list rather than clear it.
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
