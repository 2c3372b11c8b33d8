using GarmeZo;
using System;
using System.Collections.Generic;
using System.Threading;


namespace PRILAVO
{
    /// <summary>
    /// Class that defines the state of the ASIC BHY/BHA.
    /// </summary>
    public class AsicBhy
    {
        private ushort _deviceAddress;
        private ESensorInterface _interfaceSelection;
        private ESensorInterfaceCS _chipSelect;
        private MultioIOMASKS _protocolSelect;
        private EONOFF _aswstate;
        private byte dataBytesPerPacket = 46;



        /// <summary>
        /// The boot status
        /// </summary>
        private ManualResetEvent bootStatus = new ManualResetEvent(false);


        /// <summary>
        /// The read acknowledge
        /// </summary>
        public ManualResetEvent ReadAcknowledge = new ManualResetEvent(false);

        /// <summary>
        /// The host interface control
        /// </summary>
        public ManualResetEvent HostInterfaceControl = new ManualResetEvent(false);

        /// <summary>
        /// The status fifo
        /// </summary>
        public ManualResetEvent StatusFifo = new ManualResetEvent(false);

        /// <summary>
        /// The irq status
        /// </summary>
        public ManualResetEvent IrqStatus = new ManualResetEvent(false);

        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        /// <value>
        /// The device address.
        /// </value>
        public UInt16 DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }

        /// <summary>
        /// Gets or sets the interface type selection.
        /// </summary>
        /// <value>
        /// The interface type selection.
        /// </value>
        public ESensorInterface EInterfaceSelection
        {
            get { return _interfaceSelection; }
            set { _interfaceSelection = value; }
        }

        /// <summary>
        /// Gets or sets the read acknowledge value.
        /// </summary>
        /// <value>
        /// The read acknowledge value.
        /// </value>
        public int ReadAckValue { get; set; }

        /// <summary>
        /// Gets or sets the boot status, defines if the chip is in boot or run mode.
        /// </summary>
        /// <value>
        /// The boot status.
        /// </value>
        public ManualResetEvent BootStatus
        {
            get { return bootStatus; }
            set { bootStatus = value; }
        }

        /// <summary>
        /// Gets or sets the chip select.
        /// </summary>
        /// <value>
        /// The chip select.
        /// </value>
        public ESensorInterfaceCS ChipSelect
        {
            get { return _chipSelect; }
            set { _chipSelect = value; }
        }

        /// <summary>
        /// Gets or sets the multi I/o masks and defines the used I2C protocol for the AppBoard.
        /// </summary>
        /// <value>
        /// The protocol select.
        /// </value>
        public MultioIOMASKS ProtocolSelect
        {
            get { return _protocolSelect; }
            set { _protocolSelect = value; }
        }

        /// <summary>
        /// Gets or sets the analog switch state.
        /// </summary>
        /// <value>
        /// The analog switch state.
        /// </value>
        public EONOFF AnalogSwitchState
        {
            get { return _aswstate; }
            set { _aswstate = value; }
        }

        /// <summary>
        /// Writes the sensor configuration.
        /// </summary>
        public void WriteSensorConfig()
        {
        }

        /// <summary>
        /// Reads the sensor information.
        /// </summary>
        public void ReadSensorInfo()
        {
        }

        /// <summary>
        /// Writes the sensor register, then delays for the time of the byte written over communication 
        /// interface assuming default baud rate.
        /// </summary>
        /// <param name="addr">Register address</param>
        /// <param name="value">Register value</param>
        public void Write(byte addr, byte value)
        {
            byte[] writeArray = {value};
            // On I2C the configured chip select is used with address 0. Any other interface goes
            // over SPI with the stored device address.
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect,
                    0, AnalogSwitchState, 0, addr,
                    1, 1, 0,
                    EWriteRespone.WriteRead, writeArray);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, 0,
                    AnalogSwitchState, _deviceAddress, addr,
                    1, 1, 0, EWriteRespone.WriteRead, writeArray);
            }
            // Join on the current thread blocks it for 1 ms, a pause after each single byte write.
            Thread.CurrentThread.Join(1);
        }

        /// <summary>
        /// Writes the specified address.
        /// </summary>
        /// <param name="addr">The address.</param>
        /// <param name="value">The value.</param>
        public void WriteOnly(byte addr, byte value)
        {
            byte[] writeArray = { value };
            // Same routing as Write, but the board is asked for no response.
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect,
                    0, AnalogSwitchState, 0, addr,
                    1, 1, 0,
                    EWriteRespone.WriteOnly, writeArray);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, 0,
                    AnalogSwitchState, _deviceAddress, addr,
                    1, 1, 0, EWriteRespone.WriteOnly, writeArray);
            }
            Thread.CurrentThread.Join(1);
        }

        /// <summary>
        /// Writes the bytes.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="array">The array of data to write.</param>
        /// <param name="writeresponse">The writeresponse.</param>
        /// <param name="writeMode">The write mode.</param>
        /// <param name="numberOfTimesToWrite">The number of times to write.</param>
        /// <param name="delayBetweenWrite">The delay between writes.</param>
        /// <param name="delay">The delay.</param>
        public void WriteBytes(byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteRead,
          EWriteMode writeMode = EWriteMode.NormalMode, int delay = 200, byte numberOfTimesToWrite = 1,
          byte delayBetweenWrite = 0)
        {
            // Convert.ToByte throws OverflowException when the array holds more than 255 bytes, so
            // larger data needs BurstContinuousWrite.
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(writeMode, ChipSelect,
                    0, AnalogSwitchState, 0, address,
                    System.Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            }
            else
            {
                Protocol.Set.SensorWrite(writeMode,
                    ESensorInterfaceCS.SPIChipSelectSensor, 0,
                    AnalogSwitchState, _deviceAddress, address,
                    System.Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            }
            // Blocks the caller for delay ms, 200 by default, after the write is sent.
            Thread.CurrentThread.Join(delay);
        }



        /// <summary>
        /// Burst Mode Continuous Write
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <param name="writeresponse"></param>
        /// <param name="writeMode"></param>
        /// <param name="delay"></param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public void BurstContinuousWrite(byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteRead,
          EWriteMode writeMode = EWriteMode.NormalMode, int delay = 200, byte numberOfTimesToWrite = 1,
          byte delayBetweenWrite = 0)
        {
            int indnx = 0;
            int leftBytes = array.Length;
            byte[] writeArray = new byte[0];
            // Each full packet of 46 bytes is sent in continuous-write-begin mode, and the rest
            // goes in one final normal write. For 100 bytes that is 46 and 46, then 8. Because the
            // test is strictly greater, exactly 46 bytes skip the loop and go as one normal write.
            // An empty array still sends one zero-length write.
            for (; leftBytes > dataBytesPerPacket; leftBytes -= dataBytesPerPacket)
            {
                // Overrides the writeMode argument, so the caller's mode is never used in this
                // method.
                writeMode = EWriteMode.BurstContinuous;
                Array.Resize(ref writeArray, dataBytesPerPacket);
                Array.Copy(array, indnx, writeArray, 0, dataBytesPerPacket);
                if (EInterfaceSelection.Equals(ESensorInterface.I2C))
                {
                    Protocol.Set.SensorWrite(writeMode, ChipSelect,
                        0, AnalogSwitchState, 0, address,
                        dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, writeArray);
                }
                else
                {
                    Protocol.Set.SensorWrite(writeMode,
                        ESensorInterfaceCS.SPIChipSelectSensor, 0,
                        AnalogSwitchState, _deviceAddress, address,
                        dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, writeArray);
                }

                indnx += dataBytesPerPacket;
            }
            // The final packet always uses NormalWrite, whatever the caller passed.
            writeMode = EWriteMode.NormalMode;
            Array.Resize(ref writeArray, leftBytes);
            Array.Copy(array, indnx, writeArray, 0, leftBytes);
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(writeMode, ChipSelect,
                    0, AnalogSwitchState, 0, address,
                    Convert.ToUInt16(leftBytes), numberOfTimesToWrite, delayBetweenWrite, writeresponse, writeArray);
            }
            else
            {
                Protocol.Set.SensorWrite(writeMode,
                    ESensorInterfaceCS.SPIChipSelectSensor, 0,
                    AnalogSwitchState, _deviceAddress, address,
                    Convert.ToUInt16(leftBytes), numberOfTimesToWrite, delayBetweenWrite, writeresponse, writeArray);
            }
            // A fixed 50 ms pause; the delay parameter is not used here.
            Thread.CurrentThread.Join(50);
        }




        /// <summary>
        /// Reads the bytes.
        /// </summary>
        /// <param name="byaddr">The byaddr</param>
        public void ReadBytes(byte byaddr, ushort noOfBytes = 1, byte noOfTimesToRead = 1, EWriteMode writeMode = EWriteMode.NormalMode)
        {
            // if I2C 
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                // Only sends the read request. Any returned data is not handled by this method.
                Protocol.Get.SensorRead(writeMode, ChipSelect,
                    0, AnalogSwitchState, 0, byaddr,
                    noOfBytes, noOfTimesToRead, 0, 
                    EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else // SPI
            {
                Protocol.Get.SensorRead(writeMode, ESensorInterfaceCS.SPIChipSelectSensor, 0,
                    AnalogSwitchState, _deviceAddress, byaddr,
                    noOfBytes, noOfTimesToRead, 0,
                    EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }



        /// <summary>
        /// Enables sensors streaming.
        /// </summary>
        /// <param name="chunk1StartAddress">The chunk1 start address.</param>
        /// <param name="chunk1Registers">The chunk1 sub registers.</param>
        /// <param name="chunk2StartAddress">The chunk2 start address.</param>
        /// <param name="chunk2Registers">The chunk2 sub registers.</param>
        public void StreamingSettings(byte chunk1StartAddress, ushort chunk1Registers,
          byte chunk2StartAddress, ushort chunk2Registers)
        {
            // Sets up streaming of two register chunks in one frame, each giving a start address
            // and a register count.
            SSynchronousChunkDataStreamingSetting streamingSetting =
              new SSynchronousChunkDataStreamingSetting(0xF0F0);
            streamingSetting.SensorID = 1;
            streamingSetting.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            streamingSetting.DataReadyLine = MultiIO.None; //Since DataVisualizer SW needs to capture SID And Not irqsensor id

            streamingSetting.SensorInterface = ESensorInterfaceCS.I2C;
            streamingSetting.DeviceAddress = _deviceAddress;
            streamingSetting.ChunkMode = ReadingChunkMode.READTWOCHUNKSLITTLEENDIAN;
            // 50 is the frame length given to the board for each streamed frame.
            streamingSetting.FrameLength = 50;

            ChunkDataSettingdetails data1 = new ChunkDataSettingdetails();
            data1.DataRegisterStartAddress = chunk1StartAddress;
            data1.NoofDataRegisters = chunk1Registers;

            ChunkDataSettingdetails data2 = new ChunkDataSettingdetails();
            data2.DataRegisterStartAddress = chunk2StartAddress;
            data2.NoofDataRegisters = chunk2Registers;
            List<ChunkDataSettingdetails> streamingdetailsList =
              new List<ChunkDataSettingdetails> {data1, data2};
            // The chunk count comes from the list, so it always matches the chunks sent.
            streamingSetting.NumberofChunkstoRead = (byte)streamingdetailsList.Count;
            streamingSetting.StreamDetails = streamingdetailsList;

            Protocol.Set.SynchronousChunkDataStreamingSettings(streamingSetting,
              CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no, false, false);
        }

        /// <summary>
        /// Enables sensors streaming.
        /// </summary>
        /// <param name="chunk1StartAddress">The chunk1 start address.</param>
        /// <param name="chunk1Registers">The chunk1 sub registers.</param>
        /// <param name="chunk2StartAddress">The chunk2 start address.</param>
        /// <param name="chunk2Registers">The chunk2 sub registers.</param>
        public void StreamingSettingsBHY2(byte chunk1StartAddress, ushort chunk1Registers,
          byte chunk2StartAddress, ushort chunk2Registers,
          byte chunk3StartAddress, ushort chunk3Registers,
          byte chunk4StartAddress, ushort chunk4Registers,
          byte chunk5StartAddress, ushort chunk5Registers, byte mask1, byte mask2)
        {
            // Sets up streaming of five chunks read from the sensor FIFO, with two mask bytes
            // passed on to the board.
            SSynchronousChunkDataStreamingSetting streamingSetting =
              new SSynchronousChunkDataStreamingSetting(0xF0F0);
            streamingSetting.SensorID = 1;
            streamingSetting.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            streamingSetting.DataReadyLine = MultiIO.None; //Since DataVisualizer SW needs to capture SID And Not irqsensor id

            // SPI uses chip select 0 and any other interface uses chip select 1, unlike
            // StreamingSettings, which always uses chip select 0.
            if (EInterfaceSelection == ESensorInterface.SPI)
                streamingSetting.SensorInterface = ESensorInterfaceCS.I2C;
            else
                streamingSetting.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
            streamingSetting.DeviceAddress = _deviceAddress;
            streamingSetting.ChunkMode =  ReadingChunkMode.READNCHUNKS;
            streamingSetting.FrameLength = 50;

            ChunkDataSettingdetails data1 = new ChunkDataSettingdetails();
            data1.DataRegisterStartAddress = chunk1StartAddress;
            data1.NoofDataRegisters = chunk1Registers;

            ChunkDataSettingdetails data2 = new ChunkDataSettingdetails();
            data2.DataRegisterStartAddress = chunk2StartAddress;
            data2.NoofDataRegisters = chunk2Registers;

            ChunkDataSettingdetails data3 = new ChunkDataSettingdetails();
            data3.DataRegisterStartAddress = chunk3StartAddress;
            data3.NoofDataRegisters = chunk3Registers;

            ChunkDataSettingdetails data4 = new ChunkDataSettingdetails();
            data4.DataRegisterStartAddress = chunk4StartAddress;
            data4.NoofDataRegisters = chunk4Registers;

            ChunkDataSettingdetails data5 = new ChunkDataSettingdetails();
            data5.DataRegisterStartAddress = chunk5StartAddress;
            data5.NoofDataRegisters = chunk5Registers;
            List<ChunkDataSettingdetails> streamingdetailsList =
              new List<ChunkDataSettingdetails> { data1, data2, data3, data4, data5 };
            streamingSetting.NumberofChunkstoRead = (byte)streamingdetailsList.Count;
            streamingSetting.StreamDetails = streamingdetailsList;

            streamingSetting.mask1 = mask1;
            streamingSetting.mask2 = mask2;

            Protocol.Set.SynchronousChunkDataStreamingSettings(streamingSetting,
              CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no, false, false);
        }

    }
}
