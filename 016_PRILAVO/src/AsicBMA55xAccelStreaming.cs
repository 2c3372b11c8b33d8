using System;
using System.Collections.Generic;

namespace PrilaVo
{
    /// <summary>
    /// holds the accel values along with MSB and LSB
    /// </summary>
    public class AsicBMA55xAccelStreaming
    {
        private double _gRange;
        private double _onebyBitresolutionpow;
        private byte _bitResolution;
        private byte _bitResolutionShift;
        private byte _xLsb, _xMsb, _zLsb, _zMsb;
        private Int16 _xValue, _zValue;
        private double _xInG, _xInMs2, _zInG, _zInMs2;
        List<Double> _xValueInG = new List<double>();
        List<Double> _zValueInG = new List<double>();
        public AsicBMA55xAccelStreaming()
        {

        }

        /// <summary>
        /// This value is write-only, and it must be set before the MSB setters run or g values stay
        /// 0.
        /// </summary>
        public double GRANGE
        {
            set {_gRange = value; }
        }

        public byte Resolution
        {
            get { return _bitResolution; }
            set
            {
                _bitResolution = value;
                // The raw 16-bit word is shifted right by this amount to keep the top
                // _bitResolution bits. For example, resolution 12 shifts by 4.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                // This scales a signed count to a fraction of full scale. For example, resolution
                // 16 gives 1/32768.
                _onebyBitresolutionpow = 1 / Math.Pow(2, _bitResolution - 1);
            }
        }

        // Get X Value
        public Int16 XValue
        {
            get
            {
                return _xValue;
            }
        }
        // Get Z Value
        public Int16 ZValue
        {
            get
            {
                return _zValue;
            }
        }

        //Get X Value in m/s2 unit
        public Double XInMs2
        {
            get
            {
                return _xInMs2;
            }
        }

        // Get Z Value in m/s2 unit
        public Double ZInMs2
        {
            get
            {
                return _zInMs2;
            }
        }

        // Get x Value in g unit
        public Double XInG
        {
            get
            {
                return _xInG;
            }
        }

        // Get Z Value in g unit
        public Double ZInG
        {
            get
            {
                return _zInG;
            }
        }

        /// <summary>
        /// Accel data is treated as invalid when x and z are both 0,
        /// so plot only when data is valid
        /// </summary>
        public bool AccelValidData { get; set; }

        // Save AccelXInG for every ODR
        public List<double> XValueInG
        {
            get
            {
                return _xValueInG;
            }
            set
            {
                _xValueInG = value;
            }
        }

        // Save AccelZInG for every ODR
        public List<double> ZValueInG
        {
            get
            {
                return _zValueInG;
            }
            set
            {
                _zValueInG = value;
            }
        }

        public bool StreamingForExportRegister { get; set; }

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

        //Store X-MSB and its value computations
        public byte XMSB
        {
            get
            {
                return _xMsb;
            }
            // The LSB must be assigned before the MSB, because this setter builds the value from
            // both bytes.
            set
            {
                _xMsb = value;
                _xValue = (Int16)((_xMsb << 8) | _xLsb);
                // This is an arithmetic shift on Int16, so the sign is kept.
                _xValue >>= (_bitResolutionShift);
                // For example, a count of 16384 at resolution 16 with a range of 2 gives 0.5 * 2 =
                // 1 g, which is 9.80665 m/s2.
                _xInG = (_xValue * _onebyBitresolutionpow) * _gRange;
                _xInMs2 = (_xValue * _onebyBitresolutionpow) * _gRange * 9.80665;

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

        //Store Z-MSB and its computation
        public byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                _zValue = (Int16)((_zMsb << 8) | _zLsb);
                _zValue >>= (_bitResolutionShift);
                _zInG = (_zValue * _onebyBitresolutionpow) * _gRange;
                _zInMs2 = (_zValue * _onebyBitresolutionpow) * _gRange * 9.80665;
            }
        }

        // Accel Value Assignments with starting position i.e.,startPosition and bit resolution
        public void AssignAccelData(Byte[] streamingData, Byte startPosition, Byte resolution)
        {
            // Resolution is set first so that the shift and scale are ready before the MSB setters
            // compute.
            Resolution = resolution;
            int i = 0;
            XLSB = streamingData[startPosition + i++];
            XMSB = streamingData[startPosition + i++];
            ZLSB = streamingData[startPosition + i++];
            ZMSB = streamingData[startPosition + i++];

            // A reading with X and Z both zero is treated as no data, and it is not added to the
            // export lists.
            if ((XValue == 0) && (ZValue == 0))
            {
                AccelValidData = false;
                return;
            }
            AccelValidData = true;
            // While export is on, the lists grow with every valid sample and are never trimmed
            // here.
            if (StreamingForExportRegister)
            {
                _xValueInG.Add(_xInG);
                _zValueInG.Add(_zInG);
            }
        }
    }
}
