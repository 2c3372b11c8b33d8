using GarmeZo;
using System;
using static VelviRex.Utility;

namespace PrilaVo
{
    /// <summary>
    /// Class for computing the streaming functionality for BMA55x Asic  in 4.0
    /// </summary>
    public class CAALZ44WSTR
    {
        /// <summary>
        /// BMA55x Asic Class
        /// </summary>
        public AsicBMA55xAccelStreaming _objAccelStreaming; //Instance for BMA55xAccelStreaming class
        /// <summary>
        /// This field is not assigned anywhere in this class.
        /// </summary>
        private double _sensorTime;
        private CAALZ44W _objBMA55xAsic;
        /// <summary>
        /// Offset added to the signed raw temperature when the sensor is not BMA552.
        /// </summary>
        private byte byTemperature1 = 25; //Used for all asics other than BMA552
        private byte byTemperature2 = 23;    //Use this for BMA552
        private double TemperatureConvfactor = 0.001953125; //For Production sample the converfactor should be 0.00390625, since typical value of conversion factor = 0.001953125
        private byte _hardwareInterrupt1;
        public bool featureIntAvailable = false;
        public bool isInterruptsPlotted = false;

        /// <summary>
        /// For initializing the asic object with AsicBMA55xAccelStreaming asic
        /// </summary>
        /// <param name="asic"></param>
        public CAALZ44WSTR(CAALZ44W asic)
        {
            _objBMA55xAsic = asic;
            _objAccelStreaming = new AsicBMA55xAccelStreaming();
        }

        /// <summary>
        /// For handling accelerometer values
        /// </summary>
        public AsicBMA55xAccelStreaming Accel
        {
            get { return _objAccelStreaming; }
        }

        /// <summary>
        /// Gets temperature for BMA55x
        /// </summary>
        public Int16 TemperatureRawBMA55x
        {
            get;
            set;
        }

        /// <summary>
        /// Represents the temperature in deg celcisus
        /// </summary>
        public double TemperaturedegCelcius
        {
            get;
            set;
        }

        /// <summary>
        /// Hardware Interrupt1 value
        /// </summary>
        public byte HardwareInterrupt1
        {
            get { return _hardwareInterrupt1; }
            set
            {
                _hardwareInterrupt1 = value; //HWINT1
            }
        }

        /// <summary>
        /// Interrupt Status VAD
        /// </summary>
        public byte InterruptStatusVAD
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status 
        /// </summary>
        public byte InterruptStatusChange
        {
            get;
            set;
        }

        /// <summary>
        /// Fifo Full 
        /// </summary>
        public byte FifoFull
        {
            get;
            set;
        }

        /// <summary>
        /// Fifo Watermark 
        /// </summary>
        public byte FifoWM
        {
            get;
            set;
        }

        /// <summary>
        /// Accel DataReady
        /// </summary>
        public byte AccelDRDY
        {
            get;
            set;
        }

        /// <summary>
        /// POR Done
        /// </summary>
        public byte POR_Done
        {
            get;
            set;
        }

        /// <summary>
        /// PowerMode Change Done
        /// </summary>
        public byte Powermode_Change_Done
        {
            get;
            set;
        }

        /// <summary>
        /// Bit Assignment for custom sensor
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void BitAssignment(byte[] streamingData, byte startPosition, bool bma552)
        {
            BitAssignmentSensorData(streamingData, ref startPosition, bma552);
        }

        /// <summary>
        /// Bit Assignment for custom sensor with for 10 bit sensors as well
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void BitAssignmentData(byte[] streamingData, byte startPosition, bool bma552)
        {
            //Accel
            byte resolution = 16;

            // The two axes take 4 bytes, 2 each, at the 16-bit resolution.
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, resolution);
            startPosition += 4;

            //Temperature
            AssignTemperature(streamingData, startPosition, bma552);
            // The temperature slot is 2 bytes wide, but only its first byte is decoded.
            startPosition += 2;

            //Status register
            AssignInterruptStatus(streamingData, startPosition);
        }

        /// <summary>
        /// Bit Assignment for BMA55x
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        private void BitAssignmentSensorData(byte[] streamingData, ref byte startPosition, bool bma552)
        {
            //Accel
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, 16);
            // The value is cast back to byte because startPosition is passed by ref and the caller
            // sees the advanced offset.
            startPosition = (byte)(startPosition + 4);

            //Temperature
            AssignTemperature(streamingData, startPosition, bma552);
            startPosition = (byte)(startPosition + 2);

            //Status register
            AssignInterruptStatus(streamingData, startPosition);
            startPosition++;
            //Harwareinterrupt
            AssignHardwareInterruptStatus(streamingData, startPosition);
        }

        /// <summary>
        /// Assign Temperature in celcius
        /// </summary>
        /// <param name="streamingData">Byte array of streaming data</param>
        /// <param name="startPosition">Sttart position to read from the byte array</param>
        private void AssignTemperature(byte[] streamingData, byte startPosition, bool bma552)
        {
            Byte raw = streamingData[startPosition];
            // The byte is read as signed. For example, 0xFB gives -5, which is 20 deg C with
            // offset 25, or 18 with offset 23.
            TemperatureRawBMA55x = (SByte)raw;
            if (!bma552)
            {
                TemperaturedegCelcius = (TemperatureRawBMA55x) + byTemperature1; //For Production sample the offset value should be changed to 23, since typical value of Offset= 23
            }
            else
            {
                TemperaturedegCelcius = (TemperatureRawBMA55x) + byTemperature2;
            }
        }

        /// <summary>
        /// Store Interrupt status
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void AssignInterruptStatus(byte[] streamingData, byte startPosition)
        {
            // All flags come from a single status byte. Bit 4 is not decoded.
            InterruptStatusVAD = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen61);
            InterruptStatusChange = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71);
            FifoFull = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen01);
            FifoWM = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen11);
            AccelDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen21);
            POR_Done = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen31);
            Powermode_Change_Done = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51);
        }

        /// <summary>
        /// Store Hardware Interrupt1
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        private void AssignHardwareInterruptStatus(byte[] streamingData, byte startPosition)
        {
            _hardwareInterrupt1 = (byte)(streamingData[startPosition]);
        }

    }
}
