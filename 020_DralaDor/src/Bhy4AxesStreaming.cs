/*
 * Decodes a four-axis reading, X, Y, Z then W, each a signed 16-bit little-endian value divided by
 * the scaling factor given at construction. AssignData writes each byte through a private setter.
 * The MSB setter of each axis rebuilds that axis from the stored LSB and the new MSB, so within a
 * pair the LSB has to arrive first.
 */
namespace DralaDor
{
    public class Bhy4AxesStreaming
    {
        private byte _xLsb;
        private byte _xMsb;
        private byte _yLsb;
        private byte _yMsb;
        private byte _zLsb;
        private byte _zMsb;
        private byte _wLsb;
        private byte _wMsb;

        private double _xValue;
        private double _yValue;
        private double _zValue;
        private double _wValue;
        public Bhy4AxesStreaming(string sensorName, double scalingFactor)
        {
            SensorName = sensorName;
            ScalingFactor = scalingFactor;
        }

        public string SensorName
        {
            get;
            private set;
        }
        public double ScalingFactor
        {
            get;
            private set;
        }

        public double XValue
        {
            get
            {
                return _xValue;
            }
        }
        public double YValue
        {
            get
            {
                return _yValue;
            }
        }
        public double ZValue
        {
            get
            {
                return _zValue;
            }

        }  
        public double WValue
        {
            get
            {
                return _wValue;
            }

        }

        private byte XLSB
        {
            get { return _xLsb; }
            set
            {
                _xLsb = value;

            }
        }

        /// <summary>
        /// Example: LSB 0x00 and MSB 0x40 give 16384, which becomes 1.0 with ScalingFactor 16384;
        /// MSB 0xC0 gives -16384 and -1.0 because of the short cast.
        /// </summary>
        private byte XMSB
        {
            get { return _xMsb; }
            set
            {
                _xMsb = value;
                _xValue = (short)((_xMsb << 8) | _xLsb);
                _xValue /= ScalingFactor;
            }
        }

        private byte YLSB
        {
            get { return _yLsb; }
            set
            {
                _yLsb = value;

            }
        }

        private byte YMSB
        {
            get { return _yMsb; }
            set
            {
                _yMsb = value;
                _yValue = (short)((_yMsb << 8) | _yLsb);
                _yValue /= ScalingFactor;
            }
        }

        private byte ZLSB
        {
            get { return _zLsb; }
            set
            {
                _zLsb = value;

            }
        }

        private byte ZMSB
        {
            get { return _zMsb; }
            set
            {
                _zMsb = value;
                _zValue = (short)((_zMsb << 8) | _zLsb);
                _zValue /= ScalingFactor;
            }
        }

        private byte WLSB
        {
            get { return _wLsb; }
            set
            {
                _wLsb = value;

            }
        }

        private byte WMSB
        {
            get { return _wMsb; }
            set
            {
                _wMsb = value;
                _wValue = (short)((_wMsb << 8) | _wLsb);
                _wValue /= ScalingFactor;
            }
        }

        /// <summary>
        /// AssignData never sets this, so it holds only what a caller assigns.
        /// </summary>
        public byte Accuracy
        {
            get;
            set;
        }
        /// <summary>
        /// Needs eight bytes; with a shorter array the read stops at the first missing index, and
        /// the exception is caught and discarded. The axes not reached keep their previous values,
        /// and the caller gets no sign of it.
        /// </summary>
        public void AssignData(byte[] streamingData)
        {
            try 
            {
                int index = 0;
                XLSB = streamingData[index++];
                XMSB = streamingData[index++];

                YLSB = streamingData[index++];
                YMSB = streamingData[index++];

                ZLSB = streamingData[index++];
                ZMSB = streamingData[index++];

                // W is decoded last, so a seven-byte array updates X, Y and Z, stores the W LSB,
                // but leaves WValue unchanged.
                WLSB = streamingData[index++];
                WMSB = streamingData[index++];
            }
            catch 
            {

            }
            
        }

    }
}
