using System;
using System.Linq;

namespace DralaDor
{
    /// <summary>
    /// This class is responsible to instance all the sensor specific register variables for 
    /// pressure sensor BMP284 and to assign the streaming data to train return the 
    /// pressure sensor values mapped
    /// </summary>
    public class PressureSensorStreaming : PressureTemperatureCal
    {

        BMP284Configuration objBAP284Configuration;
        bool _flag = true;

        public PressureSensorStreaming(BMP284Configuration obj)
        {
            objBAP284Configuration = obj;
        }

        /// <summary>
        /// Gets the value of interrupt
        /// </summary>
        public Byte Interrupt1
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the value of data ready interrupt
        /// </summary>
        public bool DataReadyInterrupt
        {
            get;
            set;
        }
        /// <summary>
        /// This method is used to select the corresponding character from the respective register
        /// according to the format specification for the pressure sensor BMP284.
        /// </summary>
        /// <param name="byStreamingData">Streaming data from the respective sensor</param>
        /// <param name="index">Starting data</param>
        /// <param name="fifoStreaming">fifo streaming on or off</param>
        public void BitAssignment(byte[] byStreamingData, byte index, bool fifoStreaming)
        {
            // Calibration is copied from the live map only on the first frame. Later changes to
            // the map are not picked up by this instance.
            if (_flag)
            {
                _flag = false;
                UpdateCalibrationRegisters();

            }
            // The frame order is pressure XLSB, LSB, MSB, then temperature XLSB, LSB, MSB,
            // starting at index.
            PressureXLSB = byStreamingData[index++];
            PressureLSB = byStreamingData[index++];
            PressureMSB = byStreamingData[index++];
            TempXLSB = byStreamingData[index++];
            TempLSB = byStreamingData[index++];
            TempMSB = byStreamingData[index++];
            // Non-FIFO frames carry two more bytes: bit 7 of the first is data-ready, and the
            // second is the raw interrupt byte.
            if (fifoStreaming != true)
            {
                DataReadyInterrupt = Convert.ToBoolean((byStreamingData[index++] & 0x80) >> 7);
                Interrupt1 = byStreamingData[index++];
            }
            // Builds a 20-bit value from MSB, LSB and the high nibble of XLSB. For example, 0x80,
            // 0x00, 0x00 gives 0x80000, which is 524288.
            UnCompensatedTemperature = ((TempMSB << 12) + (TempLSB << 4) + (TempXLSB >> 4));
            UnCompensatedPressure = ((PressureMSB << 12) + (PressureLSB << 4) + (PressureXLSB >> 4));
        }

        /// <summary>
        /// This method is used to update the sensor specfic register 
        /// </summary>
        void UpdateCalibrationRegisters()
        {
            // This copies only the coefficients; no compensated output is computed in this class.
            DIGP1 = objBAP284Configuration.BAP284MMP.DIGP1;
            DIGP2 = objBAP284Configuration.BAP284MMP.DIGP2;
            DIGP3 = objBAP284Configuration.BAP284MMP.DIGP3;
            DIGP4 = objBAP284Configuration.BAP284MMP.DIGP4;
            DIGP5 = objBAP284Configuration.BAP284MMP.DIGP5;
            DIGP6 = objBAP284Configuration.BAP284MMP.DIGP6;
            DIGP7 = objBAP284Configuration.BAP284MMP.DIGP7;
            DIGP8 = objBAP284Configuration.BAP284MMP.DIGP8;
            DIGP9 = objBAP284Configuration.BAP284MMP.DIGP9;
            DIGP10 = objBAP284Configuration.BAP284MMP.digp10;
            DIGP1 = objBAP284Configuration.BAP284MMP.DIGP1;

            DIGP2 = objBAP284Configuration.BAP284MMP.DIGP2;

            DIGT1 = objBAP284Configuration.BAP284MMP.DIGT1;

            DIGT2 = objBAP284Configuration.BAP284MMP.DIGT2;
            DIGT3 = objBAP284Configuration.BAP284MMP.DIGT3;
        }
    }
}
