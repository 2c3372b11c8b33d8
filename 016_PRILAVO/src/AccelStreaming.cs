using System;

namespace PrilaVo
{
    /// <summary>
    /// Accelerometer data output
    /// </summary>
    public class AccelStreaming
    {
        /// <summary>
        /// Set only by Resolution; none of the conversions in this class read it.
        /// </summary>
        private double _onebyBitresolutionpow;
        private byte _bitResolution;
        private byte _gRrange = 2;
        private byte _bitResolutionShift;
        private byte _xLsb;
        private byte _xMsb;
        private byte _yLsb;
        private byte _yMsb;
        private byte _zLsb;
        private byte _zMsb;
        private double _xValue;
        private double _yValue;
        private double _zValue;
        private double _xInG;
        private double _xInMs2;
        private double _yInG;
        private double _yInMs2;
        private double _zInG;
        private double _zInMs2;
        /// <summary>
        /// This divisor is applied to each axis as its MSB arrives, so a unit change takes effect
        /// from the next sample on.
        /// </summary>
        private int ACCELEROMETERCONVERSIONFACTOR;
        private readonly int ACCELMETERPERSEC_CONVERSIONFACTOR = 100;
        private readonly int ACCELMILLIG_CONVERSIONFACTOR = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccelStreaming()
        {
            ACCELEROMETERCONVERSIONFACTOR = ACCELMETERPERSEC_CONVERSIONFACTOR;
        }

        /// <summary>
        /// Resolution
        /// </summary>
        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }
            set
            {
                _bitResolution = value;
                // For a 12-bit resolution the shift is 4 and the scale is 1/2048; a resolution
                // above 16 wraps the byte shift.
                this._bitResolutionShift = (byte)(16 - this._bitResolution);
                this._onebyBitresolutionpow = 1 / Math.Pow(2, (double)(this._bitResolution - 1));

            }
        }
        /// <summary>
        /// X axis output without any unit, based on bit resulation.
        /// </summary>
        public double XValue
        {
            get
            {
                return _xValue;
            }
        }

        /// <summary>
        /// Y axis output without any unit, based on bit resulation.
        /// </summary>
        public double YValue
        {
            get
            {
                return _yValue;
            }
        }

        /// <summary>
        /// Z axis output without any unit, based on bit resulation.
        /// </summary>
        public double ZValue
        {
            get
            {
                return _zValue;
            }
        }

        /// <summary>
        /// Gets the g in meter per second power 2 for X axis.
        /// </summary>
        /// <value>The g in meter per second power 2 for X axis.</value>
        public double XInMs2
        {
            get
            {
                return _xInMs2;
            }
        }
        /// <summary>
        /// Gets the g in meter per second power 2 for Y axis.
        /// </summary>
        /// <value>The g in meter per second power 2 for Y axis.</value>
        public double YInMs2
        {
            get
            {
                return _yInMs2;
            }
        }

        /// <summary>
        /// Gets the g in meter per second power 2 for Z axis.
        /// </summary>
        /// <value>The g in meter per second power 2 for Z axis.</value>
        public double ZInMs2
        {
            get
            {
                return _yInMs2;
            }
        }

        /// <summary>
        /// Gets the g value for X axis.
        /// </summary>
        /// <value>The g for X axis.</value>
        public double XInG
        {
            get
            {
                return _xInG;
            }
        }
        /// <summary>
        /// Gets the g value for Y axis.
        /// </summary>
        /// <value>The g for Y axis.</value>
        public double YInG
        {
            get
            {
                return _yInG;
            }
        }

        /// <summary>
        /// Gets the g value for Z axis.
        /// </summary>
        /// <value>The g for Z axis.</value>
        public double ZInG
        {
            get
            {
                return _yInG;
            }
        }
        /// <summary>
        /// LSB value register  for X axis.
        /// </summary>
        /// <value>LSB register for X axis.</value>
        private byte XLSB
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
        /// MSB value register  for X axis.
        /// </summary>
        /// <value>MSB value register  for X axis.</value>
        private byte XMSB
        {
            get
            {
                return _xMsb;
            }
            set
            {
                _xMsb = value;
                // The two bytes are joined little-endian and cast to short so the reading is
                // signed; 0x12 LSB with 0xFF MSB gives 0xFF12, which is -238.
                this._xValue = (short)((_xMsb << 8) | _xLsb);
                // Dividing by 100 turns -238 into -2.38; in mG mode the factor is 1 and the raw
                // count stands as it is.
                this._xValue = (double)(_xValue / ACCELEROMETERCONVERSIONFACTOR);
            }
        }
        /// <summary>
        /// LSB value register  for Y axis.
        /// </summary>
        /// <value>LSB register for Y axis.</value>
        private byte YLSB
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

        /// <summary>
        /// MSB value register  for Y axis.
        /// </summary>
        /// <value>MSB value register  for Y axis.</value>
        private byte YMSB
        {
            get
            {
                return _yMsb;
            }
            set
            {
                _yMsb = value;
                // The LSB field must already hold this sample's low byte, because the value is
                // rebuilt only when the MSB is set.
                this._yValue = (short)((_yMsb << 8) | _yLsb);
                this._yValue = (double)(_yValue / ACCELEROMETERCONVERSIONFACTOR);
            }
        }
        /// <summary>
        /// LSB value register  for Z axis.
        /// </summary>
        /// <value>LSB register for Z axis.</value>
        private byte ZLSB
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

        /// <summary>
        /// MSB value register  for Z axis.
        /// </summary>
        /// <value>MSB value register  for Z axis.</value>
        private byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                // As for X and Y, the Z value is only rebuilt here, so ZLSB has to be set before
                // ZMSB.
                this._zValue = (short)((_zMsb << 8) | _zLsb);
                this._zValue = (double)(_zValue / ACCELEROMETERCONVERSIONFACTOR);
            }
        }

        /// <summary>
        /// Selectes the unit.
        /// </summary>
        /// <param name="unit">m/s2 : meters per second power 2
        /// mG : mili g [gravitaional acceleration]</param>
        public void SelectedUnit(string unit)
        {
            // Any string other than "mG", null included, falls back to the m/s2 divisor of 100.
            switch (unit)
            {
                case "m/s2":
                    ACCELEROMETERCONVERSIONFACTOR = ACCELMETERPERSEC_CONVERSIONFACTOR;
                    break;
                case "mG":
                    ACCELEROMETERCONVERSIONFACTOR = ACCELMILLIG_CONVERSIONFACTOR;
                    break;
                default:
                    ACCELEROMETERCONVERSIONFACTOR = ACCELMETERPERSEC_CONVERSIONFACTOR;
                    break;
            }
        }

        /// <summary>
        /// Method to assign the received acceleration data to individual bytes.
        /// </summary>
        /// <param name="streamingData">Received streaming data.</param>
        /// <param name="startPosition">start bit position for this status in streaming data.</param>
        /// <param name="length">length</param>
        public void AssignAccelData(byte[] streamingData, byte startPosition, Byte length)
        {
            // The six bytes are read in the order X, Y, Z, each LSB before its MSB, which the MSB
            // setters rely on; length is not checked, and an array shorter than startPosition plus
            // 6 throws IndexOutOfRangeException.
            int i = 0;
            XLSB = streamingData[startPosition + i++];
            XMSB = streamingData[startPosition + i++];
            YLSB = streamingData[startPosition + i++];
            YMSB = streamingData[startPosition + i++];
            ZLSB = streamingData[startPosition + i++];
            ZMSB = streamingData[startPosition + i++];
        }
    }
}
