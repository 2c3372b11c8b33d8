namespace DralaDor
{
    using PrilaVo;
    using GarmeZo;
    using VelviRex;
    using System;

    /// <summary>
    /// Streaming Manager class will be responsible for assigning the streaming data to respective values.
    /// </summary>
    public class CSALH2WXSRM
    {

        #region Private Variables
        /// <summary>
        /// Streaming object.
        /// </summary>
        public CAALH2WXSTR _objBmiStreaming;
        #endregion

        public CSALH2WXSRM (CAALH2WXSTR bmiStreaming)
        {
            // The reference is stored as given, so this manager writes into the streaming object
            // owned by the caller.
            _objBmiStreaming = bmiStreaming;
        }
        #region public Methods
        public void AssignGyroData(byte[] streamingData, byte startPosition, Int16 gyroCrossSense)
        {
            // startPosition is the byte offset in streamingData where the gyro samples start;
            // gyroCrossSense is passed through unchanged.
            _objBmiStreaming.BitAssignmentGyroData(streamingData, startPosition, gyroCrossSense);
        }
        /// <summary>
        /// Function to assign the streaming data.
        /// </summary>
        /// <param name="streamingData">Byte array contains the streaming data.</param>
        public void AssignStreamingData(byte[] streamingData, byte startPosition)
        {
            // startPosition is the byte offset in streamingData where the samples to assign start.
            _objBmiStreaming.BitAssignment(streamingData, startPosition);
        }   
        #endregion
    }
}
