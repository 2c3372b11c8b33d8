/*
 * Holds the CAAMN944STR object passed in and forwards each streamed frame to one of its two
 * bit-assignment methods, always starting at byte 5.
 */
using System;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    /// BNO055 Streaming을 읽고 쓰기위한 함수들을 구현한 클래스
    /// </summary>
    public class CSAMN166SRM
    {
        #region Public Data Members

        private PrilaVo.CAAMN944STR _objBnoStreaming;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor API
        /// </summary>
        /// <param name="bnoStreaming"></param>
        public CSAMN166SRM(PrilaVo.CAAMN944STR bnoStreaming)
        {
            _objBnoStreaming = bnoStreaming;
        }
        #endregion
        
        #region Public Properties

        public PrilaVo.CAAMN944STR BNOStreaming
        {
            get { return _objBnoStreaming; }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// The start offset is fixed at 5, so the payload in streamingData must begin at byte 5; no
        /// other offset can be passed.
        /// </summary>
        public void AssignStreamingData(Byte[] streamingData)
        {
            _objBnoStreaming.BitAssignment(streamingData, 5);
        }

        /// <summary>
        /// Same frame offset as AssignStreamingData, but it calls BitAssignmentForSensorMode.
        /// </summary>
        public void AssignStreamingDataInSensorMode(Byte[] streamingData)
        {
            _objBnoStreaming.BitAssignmentForSensorMode(streamingData, 5);
        }
        #endregion

    }
}
