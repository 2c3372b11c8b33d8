using System;

namespace PrilaVo
{
    /// <summary>
    /// A class to handle Step Counter values from the USB stream data
    /// </summary>
    public class AsicBAI160StepCounterStreaming
    {
        #region :: Public Members ::

        /// <summary>
        /// Indicates Step Counter raw value
        /// </summary>
        public UInt16 StepCounterValue
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates Step Counter LSB value
        /// </summary>
        private byte StepCounterLsb
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates Step Counter MSB value
        /// </summary>
        private byte StepCounterMsb
        {
            get;
            set;
        }

        #endregion

        #region :: Methods :: Public

        /// <summary>
        /// Assigns StepCounter Data
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        public void AssignStepCounterData(byte[] streamingData, byte startPosition)
        {
            int counter = 0;

            //Assign Raw Data
            StepCounterLsb = streamingData[startPosition + counter];
            // The step count is two bytes, LSB first: 0x10, 0x27 give 10000.
            StepCounterMsb = streamingData[startPosition + (++counter)];

            StepCounterValue = Convert.ToUInt16((StepCounterMsb << 8) | StepCounterLsb);
        }
        #endregion
    }
}
