using System;
using System.Linq;

namespace DralaDor
{
    /// <summary>
    /// This class is responsible to instance all the sensor specific register variables for 
    /// pressure sensor BMP284 and to assign the streaming data to train return the 
    /// pressure sensor values mapped
    /// </summary>
    public class BMP362PresssureSensorStreaming : PressureTemperatureCal
    {

        BMP284Configuration objBAP284Configuration;
        bool _flag = true;

        public BMP362PresssureSensorStreaming(BMP284Configuration obj)
        {
            objBAP284Configuration = obj;
        }

        public double DO { get; set; }
        public double DTK1 { get; set; }
        public double DTK2 { get; set; }
        public double O { get; set; }
        public double TK1O { get; set; }
        public double TK2O { get; set; }
        public double TK3O { get; set; }
        public double S { get; set; }
        public double TK1S { get; set; }
        public double TK2S { get; set; }
        public double TK3S { get; set; }
        public double NLS { get; set; }
        public double TKNLS { get; set; }
        public double NLS3 { get; set; }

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


            // As in the 20-bit decoder, the coefficients are read once, on the first frame, from
            // the live map.
            if (_flag)
            {
                _flag = false;
                UpdateCalibrationRegisters();

            }
            PressureXLSB = byStreamingData[index++];
            PressureLSB = byStreamingData[index++];
            PressureMSB = byStreamingData[index++];
            TempXLSB = byStreamingData[index++];
            TempLSB = byStreamingData[index++];
            TempMSB = byStreamingData[index++];
	
             if (fifoStreaming != true)
            {
                DataReadyInterrupt = Convert.ToBoolean((byStreamingData[index++] & (UInt16)0x80) >> (Byte)7);
                Interrupt1 = byStreamingData[index++];
            }
	       
            // These are full 24-bit values with no nibble shift. For example, 0x01, 0x02, 0x03
            // gives 66051.
            UnCompensatedTemperature = (TempMSB << (Byte)16) + (TempLSB << (Byte)8) + TempXLSB;
             UnCompensatedPressure = (PressureMSB << (Byte)16) + (PressureLSB << (Byte)8) + PressureXLSB;

            // Temperature must be computed first, because the pressure polynomial uses
            // TemperatureinDegC.
            CalculateTrueTemperature();

            CalculateTruePressure();
        }


        private void UpdateCalibrationRegisters()
        {
           
           // Dividing by 2 to the power -8 multiplies by 256. For example, a stored value of 3
           // gives 768.
           DO = objBAP284Configuration.BAP284MMP.DO/Math.Pow(2,-8);
            DTK1 = objBAP284Configuration.BAP284MMP.DTK1 / Math.Pow(2, 30); 
            DTK2 = objBAP284Configuration.BAP284MMP.DTK2C / Math.Pow(2, 48);



            O = objBAP284Configuration.BAP284MMP.O/ Math.Pow(2, -3);
            TK1O = objBAP284Configuration.BAP284MMP.TK10/ Math.Pow(2, 6);
            TK2O = objBAP284Configuration.BAP284MMP.TK20C/ Math.Pow(2, 8);
            TK3O = objBAP284Configuration.BAP284MMP.TK30C/ Math.Pow(2, 15);
            // S and TK1S are offset by 2 to the power 14 before scaling. For example, a stored
            // 16384 gives 0.
            S = (objBAP284Configuration.BAP284MMP.S - Math.Pow(2, 14))/ Math.Pow(2, 20);
            TK1S = (objBAP284Configuration.BAP284MMP.TK1S - Math.Pow(2, 14))/ Math.Pow(2, 29);
            TK2S = objBAP284Configuration.BAP284MMP.TK2SC/ Math.Pow(2, 32);
            TK3S = objBAP284Configuration.BAP284MMP.TK3SC/ Math.Pow(2, 37);
            NLS = objBAP284Configuration.BAP284MMP.NLS/ Math.Pow(2, 48);
            TKNLS = objBAP284Configuration.BAP284MMP.TKNLSC/ Math.Pow(2, 48);
            NLS3 = objBAP284Configuration.BAP284MMP.NLS3C/ Math.Pow(2, 65);


        }

        private void CalculateTrueTemperature()
        {
             // This is a quadratic in the raw temperature offset by DO, with DTK1 as the linear
             // coefficient and DTK2 as the square coefficient.
             TemperatureinDegC =  (UnCompensatedTemperature - DO)*DTK1 + Math.Pow((UnCompensatedTemperature - DO), 2)*  DTK2 ;
           
        }

        private void CalculateTruePressure()
        {
            // This is a cubic in temperature for offset and sensitivity, plus terms in the square
            // and cube of the raw pressure.
            PressureinPascal = O + TK1O * TemperatureinDegC + TK2O * Math.Pow(TemperatureinDegC, 2) + TK3O * Math.Pow(TemperatureinDegC, 3)
                + UnCompensatedPressure * (S + TK1S * TemperatureinDegC + TK2S * Math.Pow(TemperatureinDegC, 2) + TK3S * Math.Pow(TemperatureinDegC, 3))
                + Math.Pow(UnCompensatedPressure, 2) * (NLS + TKNLS * TemperatureinDegC)
                + Math.Pow(UnCompensatedPressure, 3) * NLS3;

        }
        }
}
