/*
 * Holds one three-axis reading decoded from 32-bit little-endian fields, each divided by a scaling
 * factor fixed at construction.
 */
namespace DralaDor
{
    public class Bhy32bit3AxesStreaming
    {
        private double _xValue;
        private double _yValue;
        private double _zValue;

        public Bhy32bit3AxesStreaming(string sensorName, double scalingFactor)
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

        /// <summary>
        /// Reads bytes 0 to 11 as three little-endian 32-bit fields, X first, so the array needs at
        /// least 12 bytes or indexing throws.
        /// </summary>
        public void AssignData(byte[] streamingData)
        {
          
            // The shifted bytes combine as a signed int, so a top byte of 0x80 or more gives a
            // negative value; bytes 00 01 00 00 give 256, which becomes 2.56 with ScalingFactor
            // 100.
            _xValue = ((streamingData[3] << 24) | (streamingData[2] << 16) | (streamingData[1] << 8) | streamingData[0]);
            _xValue /= ScalingFactor;

            _yValue = ((streamingData[7] << 24) | (streamingData[6] << 16) | (streamingData[5] << 8) | streamingData[4]);
            _yValue /= ScalingFactor;

            _zValue = ((streamingData[11] << 24) | (streamingData[10] << 16) | (streamingData[9] << 8) | streamingData[8]);
            _zValue /= ScalingFactor;
           
            
        }

    }
}
