using System;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    /// BMI160 Streaming Fucntion Class
    /// </summary>
    public class CSALX53SRM
    {
        #region Public Data Members
        /// <summary>
        /// Public and writable, so replacing it separates this manager from the ASIC's streaming
        /// object.
        /// </summary>
        public CAALX31STR _objBmiStreaming;
        #endregion
        #region Constructor
        public CSALX53SRM(PrilaVo.CAALX31STR bmiStreaming)
        {
            _objBmiStreaming = bmiStreaming;
        }
        #endregion
        
        #region PublicMethods
        /// <summary>
        /// Assign Streaming data of Gyro to Gyro Object
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        /// <param name="gyroCrossSense"></param>
        public void AssignGyroData(Byte[] streamingData, Byte startPosition, Int16 gyroCrossSense,bool bmi263,bool bmiOIS = false)
        {
            _objBmiStreaming.BitAssignmentGyroData(streamingData, startPosition, gyroCrossSense,bmi263,bmiOIS);
        }

        /// <summary>
        /// Bit Assignment for Streaming Modes for BMI160xyz
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        /// <param name="magEnabled"></param>
        public void AssignStreamingData(Byte[] streamingData, Byte startPosition, Boolean magEnabled,Boolean _isBmi2xy = false,bool bmi263 = false,bool bmiOIS = false)
        {
            _objBmiStreaming.BitAssignment(streamingData, startPosition, magEnabled,_isBmi2xy,bmi263, bmiOIS);
        }
        /// <summary>
        /// Bit Assignment for Current Measurement
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        public void AssignCurrentstreamingData(Byte[] streamingData, Byte startPosition)
        {
            _objBmiStreaming.AssignCurrentMeasurements(streamingData, startPosition);
        }
        #endregion // PublicMethods
    }
}
