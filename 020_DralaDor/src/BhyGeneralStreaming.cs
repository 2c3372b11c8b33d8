/*
 * Decodes a single-axis reading from a signed 16-bit little-endian pair; unlike the multi-axis
 * classes, it multiplies the value by the scaling factor instead of dividing.
 */
namespace DralaDor
{
   public class BhyGeneralStreaming
    {
        private byte _xLsb;
        private byte _xMsb;
        private double _xValue;
   
        public BhyGeneralStreaming(string sensorName, double scalingFactor)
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

        private byte XLSB
        {
            get { return _xLsb; }
            set
            {
                _xLsb = value;

            }
        }
        /// <summary>
        /// The value is rebuilt only here, from the stored LSB; bytes 10 00 give 16, which becomes
        /// 8 with ScalingFactor 0.5.
        /// </summary>
        private byte XMSB
        {
            get { return _xMsb; }
            set
            {
                _xMsb = value;
                _xValue = (short)((_xMsb << 8) | _xLsb);
                _xValue *= ScalingFactor;
            }
        }

        /// <summary>
        /// Reads only bytes 0 and 1, LSB first.
        /// </summary>
        public void AssignData(byte[] streamingData)
        {
            int index = 0;
            XLSB = streamingData[index++];
            XMSB = streamingData[index++];

        }
    }
}
