/*
 * Hands each raw streaming frame to the streaming object given at construction, which decodes it
 * with both offsets fixed at 5.
 */
using System;
using LorveZo;
using PrilaVo;

namespace DralaDor
{
    public class CSAL0291SRM
    {
        PrilaVo.CAAZO291STR objPressureStreaming;
        public CSAL0291SRM(CAAZO291STR oCAAZO291STR)
        {
            this.objPressureStreaming = oCAAZO291STR;
        }
        public void AssignStreamingData(Byte[] byarray)
        {
            this.objPressureStreaming.BitAssignment(byarray, 5, 5);
        }
    }
}
