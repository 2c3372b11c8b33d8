/*
 * Decodes three-axis gyroscope readings from a raw byte stream. AssignGyroData passes each low
 * byte and then each high byte to private setters. The high-byte setter rebuilds a signed 16-bit
 * value and divides it by the current unit factor, which SelectedUnit sets to 16 or 900.
 */
using System;

namespace PrilaVo
{
    public class GyroStreaming
    {
        #region private data members
        byte _gRrange;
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
        /// This is the mutable divisor read at each high-byte set, so a unit change only affects
        /// readings decoded after it.
        /// </summary>
        int GYROSCOPE_CONVERSIONFACTOR;
        
        readonly int GYRODPS_CONVERSIONFACTOR = 16; // By default selected unit is degrees per second
        readonly int GYRORPS_CONVERSIONFACTOR = 900;
        #endregion

        /// <summary>
        /// Starts with the divisor 16, so readings decode even if SelectedUnit is never called.
        /// </summary>
        public GyroStreaming()
        {
            GYROSCOPE_CONVERSIONFACTOR = GYRODPS_CONVERSIONFACTOR;
        }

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

        public byte GRange
        {
            set { _gRrange = value; } get { return _gRrange; }
        }
        #endregion

        #region private properties
        private byte XLSB
        {
            set { _xLsb = value; }
        }

        private byte XMSB
        {
            // Example: low 0x20, high 0x01 gives raw 288, which becomes 18.0 with factor 16 and
            // 0.32 with factor 900.
            set { _xMsb = value;  _xValue = ( (Int16)((_xMsb << 8) | _xLsb));
                _xValue = (_xValue / GYROSCOPE_CONVERSIONFACTOR);
            }
        }

        private byte YLSB
        {
            set { _yLsb = value; }
        }

        private byte YMSB
        {
            set { _yMsb = value; _yValue = ((Int16)((_yMsb << 8) | _yLsb));
                _yValue = (_yValue / GYROSCOPE_CONVERSIONFACTOR);
            }
        }

        private byte ZLSB
        {
            set { _zLsb = value; }
        }

        private byte ZMSB
        {
            set { _zMsb = value; _zValue = ((Int16)((_zMsb << 8) | _zLsb));
                _zValue = (_zValue / GYROSCOPE_CONVERSIONFACTOR);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Reads six bytes from startPosition as X, Y and Z pairs, low byte first. A too-short
        /// array throws after some axes are already updated.
        /// </summary>
        public void AssignGyroData(byte[] streamingData, byte startPosition, byte length)
        {
            int s = 0;
            XLSB = streamingData[startPosition + s++];
            XMSB = streamingData[startPosition + s++];

            YLSB = streamingData[startPosition + s++];
            YMSB = streamingData[startPosition + s++];

            ZLSB = streamingData[startPosition + s++];
            ZMSB = streamingData[startPosition + s++];
        }

        /// <summary>
        /// The match is case-sensitive: only "rps" selects 900, and any other string, including
        /// null, gives 16.
        /// </summary>
        public void SelectedUnit(string unit)
        {
            switch (unit)
            {
                case "dps":
                    GYROSCOPE_CONVERSIONFACTOR = GYRODPS_CONVERSIONFACTOR;
                    break;
                case "rps":
                    GYROSCOPE_CONVERSIONFACTOR = GYRORPS_CONVERSIONFACTOR;
                    break;
                default:
                    GYROSCOPE_CONVERSIONFACTOR = GYRODPS_CONVERSIONFACTOR;
                    break;
            }
        }

        #endregion

    }
}
