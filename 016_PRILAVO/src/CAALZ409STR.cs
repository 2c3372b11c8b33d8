using GarmeZo;
using System;

namespace PrilaVo
{
    /// <summary>
    /// Class for computing the streaming functionality for BMA510 Asic  in 4.0
    /// </summary>
    public class CAALZ409STR
    {
        /// <summary>
        /// BMA510 Asic Class
        /// </summary>
        public AsicBMA510AccelStreaming _objAccelStreaming; //Instance for BMA510AccelStreaming class
        /// <summary>
        /// Holds seconds, not raw ticks: the SensorTime setter scales every raw count by 0.0003125
        /// before storing it here.
        /// </summary>
        private double _sensorTime;
        private CAALZ409 _objBMYAsic;
        private Int16 _hardwareInterrupt1;
        private Int16 _hardwareInterrupt2;
        /// <summary>
        /// Offset added to the signed raw temperature byte, so a raw value of 0 reads as 23 deg C.
        /// </summary>
        private byte byTemperature = 23; //For Production sample the offset value should be changed to 23, since typical value of offset = 23
        /// <summary>
        /// No method shown here reads this factor; the temperature conversion only adds an offset
        /// to the raw byte.
        /// </summary>
        private double TemperatureConvfactor = 0.001953125; //For Production sample the converfactor should be 0.00390625, since typical value of conversion factor = 0.001953125

        /// <summary>
        /// For initializing the asic object with AsicBMA510AccelStreaming asic
        /// </summary>
        /// <param name="asic"></param>
        public CAALZ409STR(CAALZ409 asic)
        {
            _objBMYAsic = asic;
            _objAccelStreaming = new AsicBMA510AccelStreaming();
        }

        /// <summary>
        /// For handling accelerometer values
        /// </summary>
        public AsicBMA510AccelStreaming Accel
        {
            get { return _objAccelStreaming; }
        }

        /// <summary>
        /// Updates sensortime on value change
        /// </summary>
        public double SensorTime
        {
            get { return _sensorTime; }
            // The raw 24-bit counter becomes seconds here, so the getter never returns what was
            // assigned. For example, setting 3200 gives 0.0003125 * 3200 = 1.0.
            set { _sensorTime = 0.0003125 * value; }
        }

        /// <summary>
        /// Gets temperature for BMA510
        /// </summary>
        public Int16 TemperatureRawBMA510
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
        public Int16 HardwareInterrupt1
        {
            get { return _hardwareInterrupt1; }
            set
            {
                _hardwareInterrupt1 = value; //HWINT1
            }
        }

        /// <summary>
        /// Hardware Interrupt2 value
        /// </summary>
        public Int16 HardwareInterrupt2
        {
            get { return _hardwareInterrupt2; }
            set { _hardwareInterrupt2 = value; } //HWINT2
        }

        /// <summary>
        /// Interrupt Status A
        /// </summary>
        public byte InterruptStatusA
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status B
        /// </summary>
        public byte InterruptStatusB
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status C
        /// </summary>
        public byte InterruptStatusC
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status D
        /// </summary>
        public byte InterruptStatusD
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status E
        /// </summary>
        public byte InterruptStatusE
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status F
        /// </summary>
        public byte InterruptStatusF
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status G
        /// </summary>
        public byte InterruptStatusG
        {
            get;
            set;
        }

        /// <summary>
        /// Interrupt Status H
        /// </summary>
        public byte InterruptStatusH
        {
            get;
            set;
        }

        /// <summary>
        /// Fast offset compensation
        /// </summary>
        public byte FOC
        {
            get;
            set;
        }

        /// <summary>
        /// MCU error
        /// </summary>
        public byte MCU_err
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
        /// Temp DataReady
        /// </summary>
        public byte TempDRDY
        {
            get;
            set;
        }

        /// <summary>
        /// Bit Assignment for BMA510
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void BitAssignmentSensorData(byte[] streamingData, byte startPosition)
        {
            //Accel
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);
            // The 6 accel bytes come first in this layout, so every later field starts at least 6
            // bytes in.
            startPosition += 6;

            //Temperature
            AssignTemperature(streamingData, startPosition);
            // The temperature takes one byte, followed by 3 sensor time bytes.
            startPosition++;

            //Sensortime
            AssignSensorTime(streamingData, startPosition);
            startPosition += 3;

            //Dummy byte
            if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                startPosition++;
            }

            //Status register
            AssignInterruptStatus(streamingData, startPosition);
            // The status block is 4 bytes long and the hardware interrupt bytes follow it.
            startPosition += 4;

            //Harwareinterrupt
            AssignHardwareInterruptStatus(streamingData, startPosition);
        }

        /// <summary>
        /// Bit Assignment for BMY
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void BitAssignmentInterruptStreamingData(byte[] streamingData, byte startPosition)
        {
            //Status
            AssignInterruptStatus(streamingData, startPosition);
            startPosition += 6;

            //Accel
            byte resolution = 6;
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, resolution);
            // Advances by the accel resolution value, which here also equals the number of accel
            // bytes skipped.
            startPosition += resolution;

            //Temperature
            AssignTemperature(streamingData, startPosition);
            startPosition++;

            //Sensortime
            AssignSensorTime(streamingData, startPosition);
        }

        /// <summary>
        /// Bit Assignment for Feature Interrupt while streaming
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        /// <param name="isInterruptsPlotted">bool flag for interrupt data availability </param>
        public void BitAssignmentFeatureInterruptInIntStreaming(byte[] streamingData, byte startPosition, bool isInterruptsPlotted)
        {
            // The isInterruptsPlotted flag selects how the feature interrupt flags are decoded.
            AssignFeatureInterruptStatus(streamingData, startPosition, isInterruptsPlotted);
        }

        /// <summary>
        /// Assign Feature Interrupt in Streaming
        /// </summary>
        /// <param name="streamingData">Byte array of streaming data</param>
        /// <param name="startPosition">Sttart position to read from the byte array</param>
        /// <param name="isInterruptsPlotted"></param>
        public void AssignFeatureInterruptStatus(byte[] streamingData, byte startPosition, bool isInterruptsPlotted)
        {
            // When plotting, the flags are recomputed from both status bytes, and a flag can be
            // cleared back to 0.
            if (isInterruptsPlotted == true)
            {
                InterruptStatusA = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen31) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen31));
                InterruptStatusB = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen41) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen41));
                InterruptStatusC = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen51));
            }
            else
            {
                // This path only sets a flag to 1 and never clears it, so a flag stays latched
                // until another decoder assigns it.
                if ((streamingData[startPosition] >> 3 & 0x01) == 1)
                {
                    this.InterruptStatusA = 1;
                }

                 if ((streamingData[startPosition] >> 4 & 0x01) == 1)
                {
                    this.InterruptStatusB = 1;
                }

                if ((streamingData[startPosition] >> 5 & 0x01) == 1)
                {
                    this.InterruptStatusC = 1;
                }
            }
        }

        /// <summary>
        /// Assign interrupt status in int streaming
        /// </summary>
        /// <param name="streamingData">Byte array of streaming data</param>
        /// <param name="startPosition">Sttart position to read from the byte array</param>
        public void AssignInterruptStatusInIntStreaming(byte[] streamingData, byte startPosition)
        {
            AccelDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen01);
            TempDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen11);
        }

        /// <summary>
        /// Assign Temperature in celcius
        /// </summary>
        /// <param name="streamingData">Byte array of streaming data</param>
        /// <param name="startPosition">Sttart position to read from the byte array</param>
        private void AssignTemperature(byte[] streamingData, byte startPosition)
        {
            // The byte is widened without a sign here; the sign is applied in the conversion
            // below.
            TemperatureRawBMA510 = (Int16)streamingData[startPosition];
            // Casting to SByte reads the byte as signed before the offset is added. For example, a
            // raw byte of 0xFE gives -2 + 23 = 21 deg C.
            TemperaturedegCelcius = (SByte)TemperatureRawBMA510 + byTemperature; //For Production sample the offset value should be changed to 23, since typical value of Offset= 23
        }

        /// <summary>
        /// Assign Sensortimer
        /// </summary>
        /// <param name="streamingData">Byte array of streaming data</param>
        /// <param name="startPosition">Sttart position to read from the byte array</param>
        public void AssignSensorTime(byte[] streamingData, byte startPosition)
        {
            byte b1, b2, b3, i = 0;
            b1 = streamingData[startPosition + i++];
            b2 = streamingData[startPosition + i++];
            b3 = streamingData[startPosition + i++];
            // The three bytes are little-endian. For example, b1=0x10, b2=0x00, b3=0x00 gives 16
            // ticks, which is 0.005 s after the SensorTime scaling.
            UInt32 temp32 = (((UInt32)(b3) << 16) | ((UInt32)(b2) << 8) | (UInt32)b1);
            SensorTime = (UInt32)(temp32);
        }

        /// <summary>
        /// Store Interrupt status and Foc,MCu status
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        public void AssignInterruptStatus(byte[] streamingData, byte startPosition)
        {
            AccelDRDY = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen01) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen01));
            FifoWM = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen11) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen11));
            FifoFull = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen21) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen21));
            InterruptStatusA = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen31) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen31));
            InterruptStatusB = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen41) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen41));
            InterruptStatusC = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen51));
            FOC = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen31) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen31));
            MCU_err = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen41) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen41));
            // BMA580 packs flags D to H one bit position later than other sensors: D sits at bit 7
            // instead of bit 6.
            if (_objBMYAsic.SensorName == "BMA580")
            {
                InterruptStatusD = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen71));
                InterruptStatusE = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen01) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen01));
                InterruptStatusF = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen11) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen11));
                InterruptStatusG = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen21) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen21));
                InterruptStatusH = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen31) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen31));
            }
            else
            {
                InterruptStatusD = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen61) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen61));
                InterruptStatusE = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen71));
                InterruptStatusF = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen01) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen01));
                InterruptStatusG = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen11) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen11));
                InterruptStatusH = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen21) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen21));
            }
        }

        /// <summary>
        /// Store Hardware Interrupt1 and Hardware Interrupt2
        /// </summary>
        /// <param name="streamingData">Recieved assigned streaming data</param>
        /// <param name="startPosition">start position value</param>
        private void AssignHardwareInterruptStatus(byte[] streamingData, byte startPosition)
        {
            // Writes the backing fields directly, so the property setters are not run.
            _hardwareInterrupt1 = (Int16)streamingData[startPosition];
            _hardwareInterrupt2 = (Int16)streamingData[startPosition + 1];
        }
    }
}
