/*
 * Forwards each streamed byte array, together with the start position where decoding begins, to
 * the CAALZ409STR object passed to its constructor.
 */
using PrilaVo;
using LorveZo;

namespace DralaDor
{
    public class CSALZ621SRM
    {
        public CAALZ409STR _objBmiStreaming;

        public CSALZ621SRM(CAALZ409STR bmiStreaming)
        {
            this._objBmiStreaming = bmiStreaming;
        }

        public void AssignStreamingData(byte[] streamingData, byte startPosition)
        {
            this._objBmiStreaming.BitAssignmentSensorData(streamingData, startPosition);
        }
    }
}
