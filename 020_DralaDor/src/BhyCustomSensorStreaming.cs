/*
 * Keeps the raw bytes of a custom sensor frame as unscaled doubles in a 17-slot array.
 */
namespace DralaDor
{
    public class BhyCustomSensorStreaming
    {

        private double[] _customSensorData = new double[17];

        public BhyCustomSensorStreaming(string sensorName)
        {
            SensorName = sensorName;
        }
        public string SensorName
        {
            get;
            private set;
        }

        public double[] customSensorData
        {
            get { return _customSensorData; }
            set
            {
                _customSensorData = value;

            }
        }


        /// <summary>
        /// Copies byte i to slot i for every input byte; more bytes than the array holds throws,
        /// and slots past the end of the input keep their earlier values.
        /// </summary>
        public void AssignData(byte[] streamingData)
        {
            int udx = 0;
            for (udx = 0; udx < streamingData.Length; udx++)
            {
                customSensorData[udx] = streamingData[udx];
            }
        }
    }
}
