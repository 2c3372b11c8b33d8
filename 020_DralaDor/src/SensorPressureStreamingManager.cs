/*
 * Forwards raw pressure frames to whichever of the two streaming decoders it was built with; each
 * constructor sets just one of them, so only that decoder is called.
 */
using System;
using System.Linq;

namespace DralaDor
{
    public class SensorPressureStreamingManager
    {
        private PressureSensorStreaming objPressureStreaming;
        private BMP362PresssureSensorStreaming objBMP362PressureStreaming;
        public SensorPressureStreamingManager(PressureSensorStreaming objPressureStream)
        {
            objPressureStreaming = objPressureStream;
        }

        public SensorPressureStreamingManager(BMP362PresssureSensorStreaming objPressureStream)
        {
            objBMP362PressureStreaming = objPressureStream;
        }



        /// <summary>
        ///  This method is used to give streaming data to respective 
        ///  variables
        /// </summary>
        /// <param name="byarray">Array of data cast from float array</param>
        public void AssignStreamingData(byte[] byarray,bool isFiFOStreaming , byte indexStart =5)
        {
            // indexStart is the offset of the first pressure byte. The decoder reads six bytes
            // from there, plus two status bytes when isFiFOStreaming is false, so with the default
            // of 5 a frame outside FIFO mode needs at least 13 bytes.
            if (objPressureStreaming != null)
            {
                objPressureStreaming.BitAssignment(byarray, indexStart, isFiFOStreaming);
            }
            if (objBMP362PressureStreaming != null)
            {
                objBMP362PressureStreaming.BitAssignment(byarray, indexStart, isFiFOStreaming);
            }
        }
    }
}
