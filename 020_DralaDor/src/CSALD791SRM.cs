using LorveZo;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    ///     Sensor BVC020
    /// </summary>
    public class CSALD791SRM
    {
        // CAALD791STR assisgn the class into object
        private CAALD791STR _objAsicBME680Streaming;
        /// <summary>
        /// Byte offset of the gas channel byte inside each streamed frame; BitAssignment reads the
        /// range code and ADC value relative to this offset.
        /// </summary>
        private byte _dataStartPosition =0x0A;
        // To initializa the CAALD791
        public CSALD791SRM(CAALD791STR objCAALD791STR)
        {
            //assign the CAALD791 streaming to new object
            this._objAsicBME680Streaming = objCAALD791STR;
        }
        /// <summary>
        /// to assign bit value
        /// </summary>
        /// <param name="byarray">
        /// streaming data from Sensor via whichtever communication after converting to FDC-T
        /// </param>
        public void AssignStreamingData(byte[] byarray)
        {
            // The offset is passed by value, so every frame is parsed from byte 10 and the field
            // never changes.
            this._objAsicBME680Streaming.BitAssignment(byarray, this._dataStartPosition);
        }
    }
}
