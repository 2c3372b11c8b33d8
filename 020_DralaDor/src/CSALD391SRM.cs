/*
 * Keeps the CAALD391STR given at construction and passes each streamed byte array to its
 * BitAssignment call with the fixed arguments 0x5 and 8.
 */
using PrilaVo;

namespace DralaDor
{
    public class CSALD391SRM
    {
        PrilaVo.CAALD391STR objPressureExtendedStreaming;
        public CSALD391SRM(PrilaVo.CAALD391STR oCAALD391STR)
        {
            objPressureExtendedStreaming = oCAALD391STR;
        }

        public void AssignStreamingData(byte[] byarray)
        {
            objPressureExtendedStreaming.BitAssignment(byarray, 0x5, 8);
        }
    }
}
