using System;

namespace PrilaVo
{
    /// <summary>
    /// BMI160DRSTR-Derived Streaming Class for Single Camera Module.
    /// </summary>
    public class CAAZH059DRSTR
    {
        #region :: Members :: Private Members
        /// <summary>
        /// BMI160 Accel value reference used for streaming assignment and computation
        /// </summary>
        private AsicBAI160AccelStreaming _objAccelStreaming = null;

        /// <summary>
        /// BMI160 DRSTR Gyro value reference used for streaming assignment and computation
        /// </summary>
        private AsicBAI160GyroStreaming _objGyroStreaming = null;

        /// <summary>
        /// BMI160 DRSTR Mag value reference used for streaming assignment and computation
        /// </summary>
        private AsicBAI160MagStreaming _objMagStreaming = null;

        /// <summary>
        /// Interrupt one byte value
        /// </summary>
        private byte byInt1 = 0x00;

        /// <summary>
        /// Interrupt two byte value
        /// </summary>
        private byte byInt2 = 0x00;

        /// <summary>
        /// Interrupt three byte value
        /// </summary>
        private byte byInt3 = 0x00;

        /// <summary>
        /// Interrupt four byte value
        /// </summary>
        private byte byInt4 = 0x00;

        /// <summary>
        /// sensor time for packet data counter
        /// </summary>
        private double _sensorTime;
        #endregion
        #region :: Members :: Public Members
        /// <summary>
        /// Indicates the Temperature data available in Degree Celcius.
        /// </summary>
        public double TemperaturedegCelcius
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the reading Temperature RAW data.
        /// </summary>
        public short TemperatureRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the interrupt1 status data.
        /// </summary>
        public byte Interrupt1
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the interrupt2 status data.
        /// </summary>
        public byte Interrupt2
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the interrupt3 status data.
        /// </summary>
        public byte Interrupt3
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the interrupt4 status data.
        /// </summary>
        public byte Interrupt4
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the sensor time stamp for DRSTR mode.
        /// </summary>
        public double SensorTime
        {
            get
            {
                return _sensorTime;
            }
            set
            {
                // The setter stores the count scaled by 39.06125, so a raw count of 256 reads back
                // as 9999.68; assigning the getter's value back scales it a second time.
                _sensorTime = 39.06125 * value;
            }
        }

        /// <summary>
        /// Accelero Value Reference
        /// </summary>
        public AsicBAI160AccelStreaming Accel
        {
            get { return _objAccelStreaming; }
        }

        /// <summary>
        /// Gyro Value Reference
        /// </summary>
        public AsicBAI160GyroStreaming Gyro
        {
            get { return _objGyroStreaming; }
        }

        /// <summary>
        /// Magento Value Reference
        /// </summary>
        public AsicBAI160MagStreaming Mag
        {
            get { return _objMagStreaming; }
        }

        /// <summary>
        /// Is Mag Value Read Available for Streaming
        /// </summary>
        public bool IsMagDataAvailable
        {
            get;
            set;
        }

        /// <summary>
        /// Is Gyro Value Read Available for Streaming
        /// </summary>
        public bool IsGyroDataAvailable
        {
            get;
            set;
        }

        /// <summary>
        /// Is Acceleration Value Read Available for Streaming
        /// </summary>
        public bool IsAccelDataAvailable
        {
            get;
            set;
        }

        /// <summary>
        /// BMI160 Temperature Value.
        /// </summary>
        private byte _temperature = 0x17;

        /// <summary>
        /// BMI160 Temperature Convertion Factor.
        /// </summary>
        private double TEMPERATURECONVFACTOR = 0.001953125;

        /// <summary>
        /// Gets the Byte value of the status
        /// </summary>
        public byte StatusByte
        {
            get;
            set;
        }
        #endregion
        #region :: Constructor(s) ::
        public CAAZH059DRSTR(AsicBAI160AccelStreaming accel, AsicBAI160GyroStreaming gyro, AsicBAI160MagStreaming mag)
        {
            _objAccelStreaming = accel;
            _objGyroStreaming = gyro;
            _objMagStreaming = mag;
        }
        #endregion
        #region :: Methods Private :: Bit  assigment methods
        /// <summary>
        /// To do bit assigment for streaming data
        /// </summary>
        /// <param name="byStreamingData">Holds the streaming data</param>
        /// <param name="byStartPosition">Holds the streaming start position</param>
        /// <param name="integratedMag">Boolean variable contains true for integrated magnet and false for seperate magnet</param>
        public void BitAssignment(byte[] byStreamingData,byte byStartPosition,bool integratedMag)
        {
            // byCounter is a byte, so a start position plus the block offsets past 255 wraps
            // around instead of reaching further into the packet.
            byte byCounter = byStartPosition;

            // With an integrated magnetometer, an 8-byte mag block (X, Y, Z, then two resistance
            // bytes) comes first and pushes gyro and accel back by 8.
            if (integratedMag)
            {
                this.AssignMagData(byStreamingData,byCounter);
                byCounter = (byte)(byCounter + 8);
            }

            // Gyro always precedes accel, 6 bytes each: X, Y, Z as LSB/MSB pairs.
            this.AssignGyroData(byStreamingData, byCounter);
            byCounter = (byte)(byCounter + 6); 

            this.AssignAccelData(byStreamingData, byCounter);
            // This last advance is not read afterwards; it only marks where the accel block ends.
            byCounter = (byte)(byCounter + 6);                        
        }

        /// <summary>
        /// Assigns Mag data
        /// </summary>
        /// <param name="byStreamingData">Holds the streaming packet data</param>
        /// <param name="byStartPosition">Holds the start position of streaming packet data</param>
        private void AssignMagData(byte[] byStreamingData, byte byStartPosition)
        {
            // The mag object also reads its resistance bytes at offsets 6 and 7 from this same
            // start position.
            this._objMagStreaming.AssignMagData(byStreamingData, byStartPosition);
        }

        /// <summary>
        /// Check status byte value for accelero and gyro
        /// </summary>
        /// <param name="streamingData">Holds the streaming data</param>
        /// <param name="startPosition">Holds the start position data</param>
        public void CheckStatusByte(byte[] streamingData, byte startPosition)
        {
            //Entire status bye value read
            byte statusData = streamingData[startPosition];

            //Anding with the data ready bit masks
            if ((statusData & 0x80) == 0x80)
            {
                this.IsAccelDataAvailable = true;
            }
            else
            {
                // Both flags are rewritten on every call, so a status byte without a bit clears a
                // flag set by an earlier packet.
                this.IsAccelDataAvailable = false;
            }
            // Bit 7 (0x80) marks accel data ready and bit 6 (0x40) marks gyro data ready; other
            // bits are ignored here.
            if ((statusData & 0x40) == 0x40)
            {
                this.IsGyroDataAvailable = true;
            }
            else
            {
                this.IsGyroDataAvailable = false;
            }
        }        

        /// <summary>
        /// Assign temperature data value
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        private void AssignTemperatureData(byte[] streamingData, byte startPosition)
        {
            //Will read temperature value after two byte register values
            byte ubyTempLsb = 0x00;
            // Temperature is two bytes, LSB first, starting at startPosition.
            byte ubyTempMsb = 0x00;
            byte ubyCounter = 0x00;
       
            //Temperature Value of MSB and LSB
            ubyTempLsb = streamingData[startPosition + ubyCounter++];
            // Reads startPosition and startPosition + 1; the array must hold both.
            ubyTempMsb = streamingData[startPosition + ubyCounter++] ;

            //Swap of the MSB and LSB
            TemperatureRaw = (short)((ubyTempMsb << 8) | ubyTempLsb);

            // TemperaturedegCelcius = unsigned( MSB LSB ) * (1/512) + 23.00
            TemperaturedegCelcius = ((double)(this.TemperatureRaw) * this.TEMPERATURECONVFACTOR) + this._temperature;            
        }

        /// <summary>
        /// Assign gyro data
        /// </summary>
        /// <param name="byStreamingData">Holds the streaming packet data</param>
        /// <param name="byStartPosition">Holds the start position of streaming packet data</param>
        private void AssignGyroData(byte[] byStreamingData, byte byStartPosition)
        {
            // Length 6 is the gyro block size; the same 6 is used to step past it in
            // BitAssignment.
            this._objGyroStreaming.AssignGyroData(byStreamingData, byStartPosition, 6);
        }

        /// <summary>
        /// Assign accelerometer data
        /// </summary>
        /// <param name="byStreamingData">Holds the streaming packet data</param>
        /// <param name="byStartPosition">Holds the start position of streaming packet data</param>
        private void AssignAccelData(byte[] byStreamingData, byte byStartPosition)
        {
            this._objAccelStreaming.AssignAccelData(byStreamingData, byStartPosition, 6);
        }

        /// <summary>
        /// Assign Sensor time data
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        private void AssignSensorTime(byte[] streamingData, byte startPosition)
        {
            //Will read sensor time value after one byte register value
            byte ubyTimeMsb = 0x00;
            // Sensor time is three bytes, LSB first, starting at startPosition.
            byte ubyTimeMidsb = 0x00;
            byte ubyTimeLsb = 0x00;
            byte ubyCounter = 0x00;
            
            //Sensor time value of MSB and LSB            
            ubyTimeLsb = streamingData[startPosition + ubyCounter++];
            ubyTimeMidsb = streamingData[startPosition + ubyCounter++];
            ubyTimeMsb = streamingData[startPosition + ubyCounter++];

            //Concatinate Three Byte value into one
            SensorTime =  ((uint)ubyTimeMsb << 16) | ((uint)ubyTimeMidsb << 8) | ((uint)ubyTimeLsb);
        }

        /// <summary>
        /// Assigns status byte value
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        private void AssignStatusByte(byte[] streamingData, byte startPosition)
        {
            StatusByte = streamingData[startPosition];
        }

        /// <summary>
        /// Assign interrupt byte value
        /// </summary>
        /// <param name="byStreamingData">Holds the streaming packet data</param>
        /// <param name="byStartPosition">Holds the start position of streaming packet data</param>
        private void AssignInterruptData(byte[] byStreamingData, byte byStartPosition)
        {
            // Four interrupt bytes are read in order from byStartPosition into Interrupt1 to
            // Interrupt4.
            byte byCounter = 0x00;

            //Integerupt1 value
            Interrupt1 = byStreamingData[byStartPosition + byCounter++];
            Interrupt2 = byStreamingData[byStartPosition + byCounter++];
            Interrupt3 = byStreamingData[byStartPosition + byCounter++];
            Interrupt4 = byStreamingData[byStartPosition + byCounter++];
        }
        #endregion

    }
}
