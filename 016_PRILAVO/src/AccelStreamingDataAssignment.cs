namespace PrilaVo
{
    using System;
    
    /// <summary>
    /// Assigns acceleration streaming data
    /// </summary>
    public class AccelStreamingDataAssignment
    {
        #region Fields

        /// <summary>
        /// Scale factor for one count: 1 / 2^(Resolution-1). For Resolution 12 this is 1/2048.
        /// </summary>
        private double _onebyBitresolutionpow;
        private byte _bitResolution;
        /// <summary>
        /// Number of bits a raw 16-bit word is shifted right by to leave a Resolution-bit signed
        /// count.
        /// </summary>
        private byte _bitResolutionShift;
        private short _valueX;
        private short _valueY;
        private short _valueZ;
        private double _gOfX;
        private double _ms2OfX;
        private double _gOfY;
        private double _ms2OfY;
        private double _gOfZ;
        private double _ms2OfZ;
        private byte _xLsb;
        private byte _xMsb;
        private byte _yLsb;
        private byte _yMsb;
        private byte _zLsb;
        private byte _zMsb;
        /// <summary>
        /// Full-scale value in g that a count of 2^(Resolution-1) maps to. Only the GRANGE setter
        /// changes it after construction.
        /// </summary>
        private byte _gRange = 0x02;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AccelStreamingDataAssignment class.
        /// </summary>
        public AccelStreamingDataAssignment()
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether msb must be discard or not
        /// </summary>
        public bool DiscardMSBBits { get; set; }

        /// <summary>
        ///  Gets or sets gRange.
        /// </summary>
        public byte GRANGE
        {
            // Only affects conversions made after this call. Values already computed keep the old
            // range.
            set
            {
                _gRange = value;
            }
        }

        /// <summary>
        /// Gets or sets bitResolution.
        /// </summary>
        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }

            // Set this before any XValue/YValue/ZValue assignment, because those setters shift by
            // the value computed here. Example: 12 gives a shift of 4 and a factor of 1/2048. A
            // Resolution above 16 wraps the byte shift count.
            set
            {
                _bitResolution = value;
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1 / (double)Math.Pow(2, _bitResolution - 1);
            }
        }

        /// <summary>
        /// Gets or sets xValue.
        /// </summary>
        public short XValue
        {
            get
            {
                return _valueX;
            }

            // Arithmetic right shift of a short sign-extends, so the result stays signed. Example
            // with Resolution 12: raw 0xFFF0 becomes -1 and raw 0x7FF0 becomes 2047.
            set
            {
                _valueX = value;
                // With DiscardMSBBits the value is first shifted left so bits above Resolution
                // fall off and its top bit becomes the sign. The shift back then sign-extends from
                // bit Resolution-1.
                if (DiscardMSBBits)
                {
                    // The cast to short drops the bits shifted past bit 15.
                    _valueX = (short)(value << _bitResolutionShift);
                }

                _valueX >>= _bitResolutionShift;
            }
        }

        /// <summary>
        /// Gets or sets yValue.
        /// </summary>
        public short YValue
        {
            get
            {
                return _valueY;
            }

            // Same shift rule as XValue.
            set
            {
                _valueY = value;
                if (DiscardMSBBits)
                {
                    _valueY = (short)(value << _bitResolutionShift);
                }

                _valueY >>= _bitResolutionShift;
            }
        }

        /// <summary>
        /// Gets or sets zValue.
        /// </summary>
        public short ZValue
        {
            get
            {
                return _valueZ;
            }

            // Same shift rule as XValue.
            set
            {
                _valueZ = value;
                if (DiscardMSBBits)
                {
                    _valueZ = (short)(value << _bitResolutionShift);
                }

                _valueZ >>= _bitResolutionShift;
            }
        }

        /// <summary>
        /// Gets or sets acceleration.
        /// </summary>
        public double XInMs2
        {
            get
            {
                return _ms2OfX;
            }

            set
            {
                _ms2OfX = value;
            }
        }

        /// <summary>
        /// Gets or sets acceleration.
        /// </summary>
        public double YInMs2
        {
            get
            {
                return _ms2OfY;
            }

            set
            {
                _ms2OfY = value;
            }
        }

        /// <summary>
        /// Gets or sets acceleration
        /// </summary>
        public double ZInMs2
        {
            get
            {
                return _ms2OfZ;
            }

            set
            {
                _ms2OfZ = value;
            }
        }
        
        /// <summary>
        /// Gets or sets acceleration.
        /// </summary>
        public double XInG
        {
            get
            {
                return _gOfX;
            }

            // The assigned value is overwritten. The stored result is always recomputed from
            // XValue, the current Resolution and the current g range.
            set
            {
                _gOfX = value;
                // Example: XValue 1024, Resolution 12, range 2 gives 1024/2048*2 = 1.0 g.
                _gOfX = (double)(XValue * _onebyBitresolutionpow) * _gRange;
            }
        }

        /// <summary>
        /// Gets or sets acceleration.
        /// </summary>
        public double YInG
        {
            get
            {
                return _gOfY;
            }

            // Same recomputation as XInG, using YValue.
            set
            {
                _gOfY = value;
                _gOfY = (double)(YValue * _onebyBitresolutionpow) * _gRange;
            }
        }

        /// <summary>
        /// Gets or sets acceleration.
        /// </summary>
        public double ZInG
        {
            get
            {
                return _gOfZ;
            }

            // Same recomputation as XInG, using ZValue.
            set
            {
                _gOfZ = value;
                _gOfZ = (double)(ZValue * _onebyBitresolutionpow) * _gRange;
            }
        }

        /// <summary>
        /// Gets xLSB.
        /// </summary>
        public byte XLSB
        {
            get
            {
                return _xLsb;
            }
        }

        /// <summary>
        /// Gets xMSB.
        /// </summary>
        public byte XMSB
        {
            get
            {
                return _xMsb;
            }
        }

        /// <summary>
        /// Gets  yLSB.
        /// </summary>
        public byte YLSB
        {
            get
            {
                return _yLsb;
            }
        }

        /// <summary>
        /// Gets yMSB.
        /// </summary>
        public byte YMSB
        {
            get
            {
                return _yMsb;
            }
        }

        /// <summary>
        /// Gets zLSB.
        /// </summary>
        public byte ZLSB
        {
            get
            {
                return _zLsb;
            }
        }

        /// <summary>
        /// Gets zMSB.
        /// </summary>
        public byte ZMSB
        {
            get
            {
                return _zMsb;
            }
        }

        /// <summary>
        /// Gets or sets AccelValidData.
        /// </summary>
        public bool AccelValidData { get; set; }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Assign 10,12 and 14-bit accel streaming data into member variables
        /// </summary>
        /// <param name="streamingData">Streaming data</param>
        /// <param name="startPosition">Start position in streaming data array</param>
        /// <param name="resolution">Resolution of device</param>
        public void AssignAccelData(byte[] streamingData, int startPosition, byte resolution)
        {
            // Six bytes are read starting at startPosition, in the order X, Y, Z, each least
            // significant byte first.
            try
            {
                // Resolution must be set before the axis setters, since they shift by it.
                Resolution = resolution;
                // Little-endian: byte n+1 is the high byte. The int result is cast to short, so
                // 0x80..0xFF in the high byte gives a negative value before the shift.
                XValue = (short)((streamingData[startPosition + 1] << 8) | (streamingData[startPosition]));
                YValue = (short)((streamingData[startPosition + 3] << 8) | (streamingData[startPosition + 2]));
                ZValue = (short)((streamingData[startPosition + 5] << 8) | (streamingData[startPosition + 4]));
                _xLsb = (byte)(streamingData[startPosition]);
                _xMsb = (byte)(streamingData[startPosition + 1]);
                _yLsb = (byte)(streamingData[startPosition + 2]);
                _yMsb = (byte)(streamingData[startPosition + 3]);
                _zLsb = (byte)(streamingData[startPosition + 4]);
                _zMsb = (byte)(streamingData[startPosition + 5]);
            }
            catch (Exception)
            {
                AccelValidData = false;
                return;
            }

            // The conversion runs even for an all-zero sample, so a zero sample still overwrites
            // the g and m/s² values with 0.
            ConvertToGAndMs2Values(XValue, YValue, ZValue);
            // A sample that is exactly zero on all three axes is treated as invalid.
            if (XValue == 0 && YValue == 0 && ZValue == 0)
            {
                AccelValidData = false;
            }
            else
            {
                AccelValidData = true;
            }
        }

        /// <summary>
        /// Assign 8-bit accelerometer data into member variable
        /// </summary>
        /// <param name="streamingData">Streaming data</param>
        /// <param name="startPosition">Start position in streaming data array</param>
        /// <param name="resolution">Resolution of device</param>
        public void Assign8BitAccelData(int[] streamingData, int startPosition, byte resolution = 8)
        {
            // Three consecutive ints are read: X, Y, Z.
            try
            {
                // The default of 8 gives a shift of 8 in the axis setters. Without DiscardMSBBits,
                // a value in 0..255 shifts to 0. With it, the value is moved to the high byte and
                // comes back sign-extended. Example: 0xFF becomes -1.
                Resolution = resolution;
                // The int is truncated to its low 16 bits before the axis setter shifts it.
                XValue = (short)streamingData[startPosition];
                YValue = (short)streamingData[++startPosition];
                ZValue = (short)streamingData[++startPosition];
                // The raw bytes are taken from the already shifted axis values. No high bytes
                // exist in this format, so the MSB fields are set to 0.
                _xLsb = (byte)XValue;
                _xMsb = (byte)(0);
                _yLsb = (byte)YValue;
                _yMsb = (byte)(0);
                _zLsb = (byte)ZValue;
                _zMsb = (byte)(0);
            }
            catch (Exception)
            {
                AccelValidData = false;
                return;
            }

            ConvertToGAndMs2Values(XValue, YValue, ZValue);
            if (XValue == 0 && YValue == 0 && ZValue == 0)
            {
                AccelValidData = false;
            }
            else
            {
                AccelValidData = true;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Converts acceleration to g and m/s2 values
        /// </summary>
        /// <param name="XValue">x acceleration</param>
        /// <param name="YValue">y acceleration</param>
        /// <param name="ZValue">z acceleration</param>
        private void ConvertToGAndMs2Values(short XValue, short YValue, short ZValue)
        {
            // 9.80665 is standard gravity, converting g to m/s². Example: 1.0 g gives 9.80665
            // m/s².
            XInG = (double)(XValue * _onebyBitresolutionpow) * _gRange;
            XInMs2 = (double)(XValue * _onebyBitresolutionpow) * _gRange * 9.80665;
            YInG = (double)(YValue * _onebyBitresolutionpow) * _gRange;
            YInMs2 = (double)(YValue * _onebyBitresolutionpow) * _gRange * 9.80665;
            ZInG = (double)(ZValue * _onebyBitresolutionpow) * _gRange;
            ZInMs2 = (double)(ZValue * _onebyBitresolutionpow) * _gRange * 9.80665;
        }

        #endregion Private methods
    }
}
