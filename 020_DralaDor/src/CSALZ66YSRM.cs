/*
 * Forwards each streamed byte array, its start position and the bma552 flag to the CAALZ44WSTR
 * object given at construction.
 */
using PrilaVo;
using LorveZo;

namespace DralaDor
{
    public class CSALZ66YSRM
    {
        public CAALZ44WSTR _objBmiStreaming;

        public CSALZ66YSRM(CAALZ44WSTR bmiStreaming)
        {
            this._objBmiStreaming = bmiStreaming;
        }

        public void AssignStreamingData(byte[] streamingData, byte startPosition, bool bma552)
        {
            this._objBmiStreaming.BitAssignment(streamingData, startPosition, bma552);
        }
    }
}
