/*
 * Handles register access to one sensor over either SPI or I2C, sending each write and read to the
 * Protocol layer with the chip select, sensor ID, switch state and address that the chosen
 * interface needs. The constructor builds two memory-map objects and a streaming decoder, each
 * holding a reference back to this instance, then pushes the map size into both maps. Writes
 * longer than one packet are split into burst-mode chunks followed by a final normal-mode chunk.
 * The device address is static, so every instance shares it.
 */
using GarmeZo;
using VelviRex;
using System;
using System.Linq;
using System.Threading;

namespace PrilaVo
{
    public class CAALH2WX
    {
        ESensorInterface _interfaceSelection;
        ESensorInterfaceCS _chipSelect;
        MultioIOMASKS _protocolSelect;
        EONOFF _aswstate;
        /// <summary>
        /// DeviceAddress and the instance property I2CAddress both read and write this one static
        /// field, so setting it through any instance changes it for all of them.
        /// </summary>
        static ushort _deviceAddress;
        byte _memoryMapSize = 0;
        public readonly CAALH2WXMMP _bmi3xyMMP;
        public readonly CAALH2WXMMP _bmi3xyShadowMMP;
        CAALH2WXSTR _streamingAsic;
        /// <summary>
        /// Largest payload, in bytes, that BurstContinuousWrite sends in one packet.
        /// </summary>
        byte dataBytesPerPacket = 46;
        byte _sensorID = 1; //default sensor ID

        public CAALH2WX()
        {
            // The maps are created before MemoryMapSize is assigned, because its setter writes
            // into both of them.
            _bmi3xyMMP = new CAALH2WXMMP(this,false);
            _bmi3xyShadowMMP = new CAALH2WXMMP(this, true);
            _streamingAsic = new CAALH2WXSTR(this);
            MemoryMapSize = 127;
        }

        public ESensorInterface SensorInterface
        {
            get { return _interfaceSelection; }
            set { _interfaceSelection = value; }
        }
        public byte MemoryMapSize
        {
            set 
            { 
                _memoryMapSize = value;
                // Keeps the size of both maps equal to this object's size.
                _bmi3xyMMP.MemorymapSize = value;
                _bmi3xyShadowMMP.MemorymapSize = value;
            }
            get { return _memoryMapSize; }
        }
        public ESensorInterfaceCS ChipSelect
        {
            get { return _chipSelect; }
            set { _chipSelect = value; }
        }
        public MultioIOMASKS ProtocolSelect
        {
            get { return _protocolSelect; }
            set { _protocolSelect = value; }
        }
        public EONOFF AnalogSwitchState
        {
            get { return _aswstate; }
            set { _aswstate = value; }
        }
        public CAALH2WXSTR StreamingAsic
        {
            get { return _streamingAsic; }
        }
        /// <summary>
        /// BMI3XY Sensor ID Selection
        /// </summary>
        public byte SensorID
        {
            get { return _sensorID; }
            set { _sensorID = value; }
        }
        /// <summary>
        /// BMI3XY Device Address or I2C Slave Address
        /// </summary>
        public static ushort DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }
        /// <summary>
        /// I2CAddr &lt;--> DeviceAddress
        /// </summary>
        public ushort I2CAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }

        public void WriteByte(byte address, ushort value,byte numberOfTimesToWrite=1,byte delayBetweenWrite=0)
        {
            // Utility turns the ushort into a byte array, which is sent in a single write;
            // data.Length sets the byte count.
            byte[] data = Utility.ConvertWordArrayToByteArray(new ushort[]{value});
            // The SPI branch sends the chip select, SensorID, a forced ON switch state and device
            // address 0. The I2C branch sends the I2C chip select, AnalogSwitchState and the
            // shared DeviceAddress.
            if (SensorInterface == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ChipSelect,
                        SensorID,
                        EONOFF.ON,
                        0,
                        address,
                        Convert.ToByte(data.Length),
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        EWriteRespone.WriteRead, data);
            }
            else
            {
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        address,
                        Convert.ToByte(data.Length),
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        EWriteRespone.WriteRead, data);
            }
            // Blocks the calling thread for about 2 ms after every call.
            Thread.Sleep(2);
        }

        public void BurstContinuousWrite(byte address,
            byte[] array,
            EWriteRespone writeresponse = EWriteRespone.WriteRead,
            EWriteMode writeMode = EWriteMode.NormalMode, int delay = 200, byte numberOfTimesToWrite = 1,byte delayBetweenWrite=0)
        {
            // An int, so the offset keeps counting past 255 for long arrays.
            int startPositioninArray = 0;
            int totalLengthLeft = array.Length;
            byte[] arrayTowrite = new byte[0];

            // Full 46-byte packets go out in BurstContinuous mode while more than 46 bytes remain.
            // The rest, 1 to 46 bytes or 0 for an empty array, goes out in one NormalMode packet.
            // Example: 100 bytes are sent as 46 and 46 in burst mode, then 8 in normal mode.
            // Exactly 92 bytes are sent as one 46-byte burst packet and a final 46 in normal mode.
            while (totalLengthLeft > dataBytesPerPacket)
            {
                writeMode = EWriteMode.BurstContinuous;
                Array.Resize(ref arrayTowrite, dataBytesPerPacket);
                Array.Copy(array, startPositioninArray, arrayTowrite, 0, dataBytesPerPacket);
                if (SensorInterface == ESensorInterface.SPI)
                {
                    // Burst packets over SPI pass 0 as the sensor ID, while the I2C branch passes
                    // _sensorID.
                    Protocol.Set.SensorWrite(
                        writeMode,
                        _chipSelect,
                        0,
                        _aswstate,
                        0,
                        address,
                        dataBytesPerPacket,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse, arrayTowrite
                     );
                }
                else
                {
                    Protocol.Set.SensorWrite(
                        writeMode,
                        ESensorInterfaceCS.I2C,
                        _sensorID,
                        _aswstate,
                        _deviceAddress,
                        address,
                        dataBytesPerPacket,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse, arrayTowrite
                     );
                }
                startPositioninArray += dataBytesPerPacket;
                totalLengthLeft -= dataBytesPerPacket;
            }

            writeMode = EWriteMode.NormalMode;
            // Resizing to the remainder keeps only the unsent tail, which is at most 46 bytes and
            // so always fits Convert.ToByte.
            Array.Resize(ref arrayTowrite, totalLengthLeft);
            Array.Copy(array, startPositioninArray, arrayTowrite, 0, totalLengthLeft);
            if (SensorInterface == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite(
                    writeMode,
                    _chipSelect,
                    0,
                    _aswstate,
                    0,
                    address,
                    Convert.ToByte(totalLengthLeft),
                    numberOfTimesToWrite,
                    delayBetweenWrite,
                    writeresponse, arrayTowrite
                    );
            }
            else
            {
                Protocol.Set.SensorWrite(
                    writeMode,
                    ESensorInterfaceCS.I2C,
                    _sensorID,
                    _aswstate,
                    _deviceAddress,
                    address,
                    Convert.ToByte(totalLengthLeft),
                    numberOfTimesToWrite,
                    delayBetweenWrite,
                    writeresponse, arrayTowrite
                    );
            }

            // A thread joining itself cannot finish, so this waits the full 50 ms before
            // returning.
            Thread.CurrentThread.Join(50);
        }

        /// <summary>
        /// Sends a read request through Protocol.Get.SensorRead and returns nothing.
        /// </summary>
        public void ReadBytes(byte byaddr,byte noOfBytes=2,byte delayBetweenReads=0,byte noOfTimesToRead=1)
        {
            if (SensorInterface == ESensorInterface.SPI)
            {
                // Over SPI the request asks for one byte more than noOfBytes; because noOfBytes is
                // a byte, a value of 255 wraps to 0 here.
                noOfBytes++;
                Protocol.Get.SensorRead(
                                EWriteMode.NormalMode,
                                _chipSelect,
                                _sensorID,
                                _aswstate,
                                0,
                                byaddr,
                                Convert.ToUInt16(noOfBytes),
                                noOfTimesToRead,
                                delayBetweenReads,
                                EWriteRespone.WriteOnly,
                                CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(
                                EWriteMode.NormalMode,
                                ESensorInterfaceCS.I2C,
                                _sensorID,
                                _aswstate,
                                _deviceAddress,
                                byaddr,
                                Convert.ToUInt16(noOfBytes),
                                noOfTimesToRead,
                                delayBetweenReads,
                                EWriteRespone.WriteOnly,
                                CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
           
        }
        

        /// <summary>
        /// Applicable for other sensors with 8 bit address register but 16bit data
        /// </summary>
        /// <param name="registerAddress"></param>
        /// <param name="registerValue"></param>
        void BurstWriteCommandsConfiguringWord(ushort registerAddress, ushort[] registerValue)
        {
            // Each chunk is 48 bytes, which matches NoOfValues of 24 words at two bytes each.
            ushort RegisterValueLength = Convert.ToUInt16(64 - 16);
            ushort NoOfValues = 24;
            // Byte and word counts are tracked separately and assume the converted array holds two
            // bytes per word; if it is shorter, Array.Copy throws.
            int actualbytes = registerValue.Length * 2;
            int wordsleft = registerValue.Length;
            EWriteMode writemode;
            byte[] dataintobytes = new byte[0];
            byte[] dataToWrite = Utility.ConvertWordArrayToByteArray(registerValue);
            int startpositioninarray = 0;

            writemode = EWriteMode.BurstContinuous; //start packet mode
            // Example: 50 words (100 bytes) go out as two BurstContinuous chunks of 24 words, then
            // a NormalMode chunk of 2 words and 4 bytes. Exactly 24 words skip the loop and are
            // sent in one normal write.
            while (wordsleft > NoOfValues)
            {
                Array.Resize(ref dataintobytes, RegisterValueLength);
                Array.Copy(dataToWrite, startpositioninarray, dataintobytes, 0, RegisterValueLength);
                if (SensorInterface == ESensorInterface.SPI)
                {
                    // Both interface branches pass 1 as the third argument and send no device
                    // address or switch state, unlike the byte writes above.
                    Protocol.Set.SensorWrite16Bit(writemode,
                                                        _chipSelect,
                                                        1,
                                                        registerAddress,
                                                        NoOfValues,
                                                        EWriteRespone.WriteRead, dataintobytes, WriteIncrement.IncrementByOne);
                }
                else
                {
                    Protocol.Set.SensorWrite16Bit(writemode,
                                                        ESensorInterfaceCS.I2C,
                                                        1,
                                                        registerAddress,
                                                        NoOfValues,
                                                        EWriteRespone.WriteRead, dataintobytes, WriteIncrement.IncrementByOne);
                
                }

                wordsleft -= NoOfValues;
                actualbytes -= RegisterValueLength;
                startpositioninarray += RegisterValueLength;
            }

            // The closing write carries the remaining word count; an empty input sends zero words
            // and an empty array.
            writemode = EWriteMode.NormalMode; //packetmode end
            Array.Resize(ref dataintobytes, actualbytes);
            Array.Copy(dataToWrite, startpositioninarray, dataintobytes, 0, actualbytes);
            if (SensorInterface == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite16Bit(writemode,
                                                        _chipSelect,
                                                        1,
                                                        registerAddress,
                                                        Convert.ToUInt16(wordsleft),
                                                        EWriteRespone.WriteRead, dataintobytes, WriteIncrement.IncrementByOne);
            }
            else
            {
                Protocol.Set.SensorWrite16Bit(writemode,
                                                        ESensorInterfaceCS.I2C,
                                                        1,
                                                        registerAddress,
                                                        Convert.ToUInt16(wordsleft),
                                                        EWriteRespone.WriteRead, dataintobytes, WriteIncrement.IncrementByOne);
            
            }
        }
    }
}
