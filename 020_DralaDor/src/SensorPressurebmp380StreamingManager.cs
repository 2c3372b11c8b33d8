namespace DralaDor
{
    /// <summary>
    /// Streaming Manager that stores streaming data for BMP380
    /// </summary>
    public class SensorPressurebmp380StreamingManager
    {
        #region Private DataMembers
        private PressureSensorbmp380Streaming objPressureStreaming;
        #endregion

        #region Constructor
        /// <summary>
        /// Holds the decoder by reference and keeps no state of its own.
        /// </summary>
        public SensorPressurebmp380StreamingManager(PressureSensorbmp380Streaming objPressureStream)
        {
            objPressureStreaming = objPressureStream;
        }
        #endregion

        #region PublicMethods

        /// <summary>
        /// Method for assigning Streaming Data to ConfigWord
        /// </summary>
        /// <param name="byarray"></param>
        /// <param name="isFiFOStreaming"></param>
        /// <param name="indexStart"></param>
        /// <param name="isBMP482"></param>
        /// <param name="isBMP390"></param>
        /// <param name="isBMP580"></param>
        public void AssignStreamingData(byte[] byarray, bool isFiFOStreaming, byte indexStart = 5, bool isBMP482 = false, bool isBMP390 = false, bool isBMP580 = false)
        {
            objPressureStreaming.BitAssignment(byarray, indexStart, isFiFOStreaming, isBMP482, isBMP390, isBMP580);
        }
        /// <summary>
        /// Method for assigning Streaming Data to HOST SESNOR BMP486
        /// </summary>
        /// <param name="byArray"></param>
        /// <param name="index"></param>
        /// <param name="modeSwitchEnabled"></param>
        public void AssignStreamingDataBMP486(byte[] byArray, byte index = 5, byte modeSwitchEnabled = 0)
        {
            objPressureStreaming.BitAssignmentBMP486(byArray, index, modeSwitchEnabled);
        }
        #endregion // PublicMethods
    }
}
