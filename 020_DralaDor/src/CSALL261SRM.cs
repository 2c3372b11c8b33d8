/*
 * Forwards each raw streaming frame to the streaming object given at construction, decoding with
 * fixed arguments 0x05 and 0x0A.
 */
using System;
using LorveZo;
using PrilaVo;

namespace DralaDor
{
    public class CSALL261SRM
    {
        CAAZL161STR objBMM150Streaming;
        public CSALL261SRM(CAAZL161STR oCAAZL161STR)
        {
            this.objBMM150Streaming = oCAAZL161STR;
        }

        public void AssignStreamingData(Byte[] byarray)
        {
            this.objBMM150Streaming.BitAssignment(byarray, 0x05, 0x0A);
        }
    }
}
