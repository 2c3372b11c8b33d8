using PRILAVO;
using GarmeZo;
using VelviRex;
using System;
using System.Threading;

namespace PrilaVo
{
    /// <summary>
    /// This Class holds the interface settings of the BMA55x sensor and performs
    /// register reads and writes through the protocol
    /// </summary>
    public class CAALZ44W
    {
        /// <summary>
        /// The fields below keep the interface state that every read and write checks to choose
        /// between the SPI and I2C argument sets.
        /// </summary>
        private ESensorInterface _interfaceSelection;
        private ESensorInterfaceCS _chipSelect;
        private MultioIOMASKS _protocolSelect;
        private EONOFF _aswstate;
        /// <summary>
        /// This field is static, so every instance shares one device address, and changing it on
        /// one instance changes it for all of them.
        /// </summary>
        private static UInt16 _deviceAddress;
        private byte _memoryMapSize;
        /// <summary>
        /// This is the largest payload sent in one command by BurstContinuousWrite.
        /// </summary>
        private byte dataBytesPerPacket = 46;
        public readonly CAALZ44WMMP _bma55xMMP;
        public readonly CAALZ44WMMP _bma55xShadowMMP;
        private CAALZ44WSTR _streamingAsic;
        private Byte _sensorID = 0x01;

        public CAALZ44W()
        {
            _bma55xMMP = new CAALZ44WMMP(this, false);
            _bma55xShadowMMP = new CAALZ44WMMP(this, true);
            _streamingAsic = new CAALZ44WSTR(this);
            // Must run after both memory maps are created, because the setter pushes the size into
            // them.
            MemoryMapSize = 127;
        }

        /// <summary>
        /// I2C or SPI Interface is selected
        /// </summary>
        public ESensorInterface SensorInterface
        {
            get
            {
                return _interfaceSelection;
            }
            set
            {
                _interfaceSelection = value;
            }
        }

        /// <summary>
        /// Updates the registermap size
        /// </summary>
        public byte MemoryMapSize
        {
            get { return _memoryMapSize; }
            set
            {
                _memoryMapSize = value;

                //xml updating based on size (ASIC)
                _bma55xMMP.MemorymapSize = value;
                // The shadow map is kept the same size as the live map so both cover the same
                // registers.
                _bma55xShadowMMP.MemorymapSize = value;
            }
        }

        /// <summary>
        /// CSB1 or CSB2 is selected
        /// </summary>
        public ESensorInterfaceCS ChipSelect
        {
            get
            {
                return _chipSelect;
            }
            set
            {
                _chipSelect = value;
            }
        }

        /// <summary>
        /// Protocol is selective between N1 and N4
        /// </summary>
        public MultioIOMASKS ProtocolSelect
        {
            get
            {
                return _protocolSelect;
            }
            set
            {
                _protocolSelect = value;
            }
        }

        /// <summary>
        /// Analog switch ON or OFF is selected
        /// </summary>
        public EONOFF AnalogSwitchState
        {
            get
            {
                return _aswstate;
            }
            set
            {
                _aswstate = value;
            }
        }

        public CAALZ44WSTR StreamingAsic
        {
            get { return _streamingAsic; }
        }

        /// <summary>
        /// Sensor ID for setting the I2C write command
        /// </summary>
        public Byte SensorID
        {
            get
            {
                return _sensorID;
            }
            set
            {
                _sensorID = value;
            }
        }

        /// <summary>
        /// Device Address of the sensor
        /// </summary>
        public static UInt16 DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }

        // To create an alias for the DeviceAddress
        public ushort I2CAddress
        {
            get { return DeviceAddress; }
            set { DeviceAddress = value; }
        }

        //Get X value in LSB
        public Int16 AccelXvalue
        {
            get
            {
                return _streamingAsic.Accel.XValue;
            }
        }

        //Get Z value in LSB
        public Int16 AccelZvalue
        {
            get
            {
                return _streamingAsic.Accel.ZValue;
            }
        }

        /// <summary>
        /// Writes data to device specified by the address supplied
        /// </summary>
        /// <param name="address">Address in sensor memory where the values to be updated (0x00-0x7f)</param>
        /// <param name="value">Value to be written</param>
        public void WriteByte(byte address, byte value, EWriteRespone writeResponse = EWriteRespone.WriteRead)
        {
            if (SensorInterface.Equals(ESensorInterface.SPI))
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, EONOFF.OFF, 0x00, address, (byte)0x01, (byte)0x01, 0x0, EWriteRespone.WriteOnly, new byte[] { value });
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address, (byte)0x01, (byte)0x01, 0x00, EWriteRespone.WriteOnly, new byte[] { value });
            // This short pause follows every single write before the next command.
            Thread.Sleep(2);
        }

        /// <summary>
        /// Writes the continuous data to sensor
        /// </summary>
        /// <param name="address">address where the data need to write</param>
        /// <param name="value">value for writing to sensor</param>
        /// <param name="numberOfTimesToWrite">Number of times data has to be written</param>
        /// <param name="delayBetweenWrite">delay between continuous writes</param>
        public void WriteBytes(byte address, byte[] value, byte numberOfTimesToWrite = 0x01, byte delayBetweenWrite = 0x00)
        {
            if (SensorInterface.Equals(ESensorInterface.SPI))
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, EONOFF.OFF, 0x00, address, Convert.ToByte(value.Length),
                    numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, value);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address,
                    Convert.ToByte(value.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, value);

            Thread.Sleep(2);
        }

        /// <summary>
        /// Gets the sensorID,ASW Stae for the seletced interface and performs burst write
        /// </summary>
        /// <param name="image">Array of register address and register value entered by the user in the register map tab</param>
        public void WriteImage(byte[] image)
        {
            // A whole-image write starts at register 0, and the image length is passed as a 16-bit
            // count.
            if (SensorInterface.Equals(ESensorInterface.SPI))
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, (UInt16)image.Length, 0x1, 0x0, EWriteRespone.WriteOnly, image);
            else
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, (UInt16)image.Length, 0x1, 0x0, EWriteRespone.WriteOnly, image);
            // The longer pause lets the whole image be written before anything else is sent.
            Thread.Sleep(200);
        }


        /// <summary>
        /// Function defined for writing bulk data 
        /// </summary>
        /// <param name="address">Starting address for the register</param>
        /// <param name="array">Array of data that needs to be written on consecutive registers</param>
        /// <param name="writeresponse">write response of the hardware</param>
        /// <param name="writeMode">write mode of the command</param>
        /// <param name="delay">delay</param>
        public void BurstContinuousWrite(byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteOnly, EWriteMode writeMode = EWriteMode.NormalMode, int delay = 200, byte numberOfTimesToWrite = 0x01, byte delayBetweenWrite = 0x0)
        {
            int startIndex = 0x00;
            int remaining = array.Length;
            // Chunks are sent in burst mode while more than dataBytesPerPacket bytes remain, and
            // the tail goes out in single mode. For example, 100 bytes are sent as 46 + 46 + 8.
            // Empty input still sends one zero-length command.
            byte[] dataDivide = new byte[0];

            while (remaining > dataBytesPerPacket)
            {
                writeMode = EWriteMode.BurstContinuous;
                Array.Resize(ref dataDivide, dataBytesPerPacket);
                Array.Copy(array, startIndex, dataDivide, 0x00, dataBytesPerPacket);
                if (SensorInterface.Equals(ESensorInterface.SPI))
                    Protocol.Set.SensorWrite(writeMode, ChipSelect, 0x00, AnalogSwitchState, 0x00, address, dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, dataDivide);
                else
                    Protocol.Set.SensorWrite(writeMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address, dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, dataDivide);

                // startIndex is an int, so it keeps counting past 255 for longer input.
                startIndex += dataBytesPerPacket;
                remaining -= dataBytesPerPacket;
            }

            writeMode = EWriteMode.NormalMode;
            // The (byte)remaining cast below holds because the loop leaves at most 46 bytes.
            Array.Resize(ref dataDivide, remaining);
            Array.Copy(array, startIndex, dataDivide, 0x00, remaining);

            if (SensorInterface.Equals(ESensorInterface.SPI))
                Protocol.Set.SensorWrite(writeMode, ChipSelect, 0x00, AnalogSwitchState, 0x00, address, (byte)remaining, numberOfTimesToWrite, delayBetweenWrite, writeresponse, dataDivide);
            else
                Protocol.Set.SensorWrite(writeMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address, (byte)remaining, numberOfTimesToWrite, delayBetweenWrite, writeresponse, dataDivide);
            Thread.CurrentThread.Join(50);

        }

        /// <summary>
        /// Reads data from the sensor
        /// </summary>
        /// <param name="byaddr">Provide register address to read value</param>
        /// <param name="noOfBytes">No of bytes needs to be read at once</param>
        /// <param name="delayBetweenReads">delay between value read</param>
        /// <param name="noOfTimesToRead">no of times to read the value</param>
        public void ReadBytes(byte byaddr, byte noOfBytes = 0x01, byte delayBetweenReads = 0x00, byte noOfTimesToRead = 0x01)
        {
            if (SensorInterface.Equals(ESensorInterface.SPI))
            {
                // The requested length is raised by one on both interfaces before it is passed to
                // the protocol.
                noOfBytes++;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, byaddr, noOfBytes, noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                noOfBytes++;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, byaddr, noOfBytes, noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Continuous reading of data via burst command for I2C and SPI
        /// </summary>
        /// <param name="delayBetweenConsecutiveRead">Delay in read</param>
        public void ReadImage(byte delayBetweenConsecutiveRead = 0x00)
        {
            if (SensorInterface.Equals(ESensorInterface.SPI))
            {
                // Reads the whole map from address 0. The byte cast wraps to 0 if MemoryMapSize is
                // 255; the default of 127 gives 128 bytes.
                byte lenght = (byte)(_memoryMapSize + 1);
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x0, lenght, 0x1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                byte len = (byte)(_memoryMapSize + 1);
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x0, len, 0x1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Used for burst continuous writing commands for the 
        /// modular maximum size permissible through USB(even for BTA)
        /// </summary>
        /// <param name="registerAddress">register address for write</param>
        /// <param name="registerValue">register values to be written</param>
        private void BurstWriteCommandsConfiguringWord(UInt16 registerAddress, UInt16[] registerValue)
        {
            // 64 - 16 = 48 bytes per command, which is 24 16-bit registers.
            UInt16 sizePerCommand = Convert.ToUInt16(64 - (2 * 8));
            ushort noOfRegistersWritten = (ushort)(sizePerCommand / 2);
            int len = registerValue.Length * 2;
            int regLength = registerValue.Length;

            EWriteMode mode;
            byte[] valuespilt = new byte[0];
            byte[] convertByteRegValue = VelviRex.Utility.ConvertWordArrayToByteArray(registerValue);
            int startValue = 0;
            int remaining = len;

            mode = EWriteMode.BurstContinuous;

            // Register data is sent in 24-register bursts while more than 24 remain, and the tail
            // goes out in a single command with the leftover count. For example, 50 registers go
            // out as 24 + 24 + 2.
            while (regLength > noOfRegistersWritten)
            {
                Array.Resize(ref valuespilt, sizePerCommand);
                Array.Copy(convertByteRegValue, startValue, valuespilt, 0, sizePerCommand);
                if (SensorInterface.Equals(ESensorInterface.SPI))
                    Protocol.Set.SensorWrite16Bit(mode, ChipSelect, 0x01, registerAddress, noOfRegistersWritten, EWriteRespone.WriteOnly, valuespilt, WriteIncrement.IncrementByOne);
                else
                    Protocol.Set.SensorWrite16Bit(mode, ESensorInterfaceCS.SPIChipSelectSensor, 0x01, registerAddress, noOfRegistersWritten, EWriteRespone.WriteOnly, valuespilt, WriteIncrement.IncrementByOne);
                regLength -= noOfRegistersWritten;
                remaining -= sizePerCommand;
                startValue += sizePerCommand;
            }

            mode = EWriteMode.NormalMode;
            Array.Resize(ref valuespilt, remaining);
            Array.Copy(convertByteRegValue, startValue, valuespilt, 0, remaining);

            if (SensorInterface.Equals(ESensorInterface.SPI))
                Protocol.Set.SensorWrite16Bit(mode, ChipSelect, 0x01, registerAddress, (UInt16)regLength, EWriteRespone.WriteOnly, valuespilt, WriteIncrement.IncrementByOne);
            else
                Protocol.Set.SensorWrite16Bit(mode, ESensorInterfaceCS.SPIChipSelectSensor, 0x01, registerAddress, (UInt16)regLength, EWriteRespone.WriteOnly, valuespilt, WriteIncrement.IncrementByOne);
        }

    }
}
