/*
 * Decodes three-axis magnetometer readings from a raw byte stream. AssignMagData sets each low
 * byte and then each high byte. The high-byte setter combines them into a signed 16-bit value
 * divided by a fixed 16.
 */
using System;

namespace PrilaVo
{
    public class MagStreaming
    {
        #region private data members
        byte _xLsb;
        byte _xMsb;
        byte _yLsb;
        byte _yMsb;
        byte _zLsb;
        byte _zMsb;

        double _xValue;
        double _yValue;
        double _zValue;

        /// <summary>
        /// The divisor is fixed, so raw 800 gives 50.0 and raw -32 gives -2.0.
        /// </summary>
        readonly int MAGNETOMETERuT_CONVERSIONFACTOR = 16;
        #endregion

        #region public properties
        public double XValue
        {
            get { return _xValue; }
        }

        public double YValue
        {
            get { return _yValue; }
        }

        public double ZValue
        {
            get { return _zValue; }
        }

        #endregion

        #region private properties
        private byte XLSB
        {
            set { _xLsb = value; }
        }

        /// <summary>
        /// Uses the low byte stored earlier, so the low byte must be set before this setter runs;
        /// the Int16 cast keeps negative readings negative.
        /// </summary>
        private byte XMSB
        {
            set { _xMsb = value; _xValue = ((Int16)((_xMsb << 8) | _xLsb));
                _xValue = (_xValue / MAGNETOMETERuT_CONVERSIONFACTOR);
            }
        }

        private byte YLSB
        {
            set { _yLsb = value; }
        }

        private byte YMSB
        {
            set { _yMsb = value; _yValue = ((Int16)((_yMsb << 8) | _yLsb));
                _yValue = (_yValue / MAGNETOMETERuT_CONVERSIONFACTOR);
            }
        }

        private byte ZLSB
        {
            set { _zLsb = value; }
        }

        private byte ZMSB
        {
            set { _zMsb = value; _zValue = ((Int16)((_zMsb << 8) | _zLsb));
                _zValue = (_zValue / MAGNETOMETERuT_CONVERSIONFACTOR);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Reads six bytes from startPosition as X, Y and Z pairs, low byte first; an array shorter
        /// than startPosition+6 throws IndexOutOfRangeException.
        /// </summary>
        public void AssignMagData(byte[] streamingData, byte startPosition, byte length)
        {
            int s = 0;
            XLSB = streamingData[startPosition + s++];
            XMSB = streamingData[startPosition + s++];

            YLSB = streamingData[startPosition + s++];
            YMSB = streamingData[startPosition + s++];

            ZLSB = streamingData[startPosition + s++];
            ZMSB = streamingData[startPosition + s++];
        }

        #endregion

    }
}
