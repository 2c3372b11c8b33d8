/*
 * Wraps one sensor reached over SPI or I2C and turns register, burst, image and DMA-register reads
 * and writes into Protocol.Set and Protocol.Get commands. Each transfer method branches on
 * SelectedSensorInterface. The SPI branch uses ChipSelect with device address 0, and the I2C
 * branch uses the I2C chip select with the static DeviceAddress shared by every instance. The
 * constructor builds two memory-map objects and a streaming object, each given this instance.
 * MemoryMapSize keeps both maps' sizes equal to the size ReadImage requests. The read methods only
 * send the request and return nothing, and several write methods block the caller for a fixed time
 * afterwards.
 */
using System;
using GarmeZo;
using VelviRex;
using PRILAVO;
using System.Threading;

namespace PrilaVo
{
    public class CAALZ409
    {
        #region Private data type
        /// <summary>
        /// Static, so an address set through DeviceAddress or I2CAddress on any instance applies to
        /// all instances.
        /// </summary>
        private static UInt16 _deviceAddress;
        /// <summary>
        /// Byte count that ReadImage requests; MemoryMapSize also copies it into both memory maps.
        /// </summary>
        private Byte _memoryMapSize;
        /// <summary>
        /// Map size applied by the constructor.
        /// </summary>
        private const byte _maximum = 127;
        private ESensorInterface _interfaceSelection;
        private ESensorInterfaceCS _chipSelect;
        private MultioIOMASKS _protocolSelect;
        private EONOFF _aswstate;
        /// <summary>
        /// The two maps are built from the same class and differ only in the boolean passed to
        /// their constructor.
        /// </summary>
        public readonly CAALZ409MMP _bma510MMP;
        public readonly CAALZ409MMP _bma510ShadowMMP;
        private CAALZ409STR _streamingAsic;
        private string _sensorName;
        /// <summary>
        /// Defaults to 1 and is sent with most commands, but BurstContinuousWrite passes 0 in its
        /// place.
        /// </summary>
        private byte _sensorID = 1;
        /// <summary>
        /// Largest chunk that BurstContinuousWrite sends in one command.
        /// </summary>
        private byte dataBytesPerPacket = 46;
        #endregion
        /// <summary>
        /// The maps must exist before MemoryMapSize is assigned, because its setter writes into
        /// both; assigning it first would throw a NullReferenceException.
        /// </summary>
        public CAALZ409()
        {
            _bma510MMP = new CAALZ409MMP(this, false);
            _bma510ShadowMMP = new CAALZ409MMP(this, true);
            _streamingAsic = new CAALZ409STR(this);
            MemoryMapSize = _maximum;

        }

        #region Public methods

        #region Setters
        /// <summary>
        /// Write one byte
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public void WriteByte(byte address, UInt16 value, Byte numberOfTimesToWrite = 1, Byte delayBetweenWrite = 0)
        {
            // The 16-bit value is turned into bytes by Utility, and the length of the resulting
            // array is the byte count sent.
            Byte[] b = Utility.ConvertWordArrayToByteArray(new UInt16[] { value });
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // On SPI the analog switch is forced off and the device address is sent as zero;
                // the I2C branch passes the configured switch state and address instead.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, EONOFF.OFF, 0000, address, Convert.ToByte(b.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, b);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, address, Convert.ToByte(b.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, b);
            }
            // Blocks the caller for 2 ms after sending, on either interface.
            System.Threading.Thread.Sleep(2);
        }

        /// <summary>
        /// Write multiple bytes
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public void WriteBytes(byte address, byte[] array, byte numberOfTimesToWrite = 1, Byte delayBetweenWrite = 0)
        {
            // Convert.ToByte(array.Length) throws OverflowException for arrays longer than 255
            // bytes.
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, EONOFF.OFF, 0000, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, array);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, array);
            }
            System.Threading.Thread.Sleep(2);
        }

        /// <summary>
        /// Continuous write. Same like WriteBytes
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="writeResponse"></param>
        public void Write(byte addr, byte value, EWriteRespone writeResponse = EWriteRespone.WriteOnly)
        {
            // Sends exactly one byte once with no repeat delay. Unlike WriteBytes, the caller
            // chooses the write response, and the wait afterwards is 1 ms.
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, EONOFF.OFF, 0000, addr, 1, 1, 0, writeResponse, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, writeResponse, new byte[] { value });
            }
            Thread.Sleep(1);

        }

        /// <summary>
        /// Burst Continuous write. Used for RAM write.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <param name="writeresponse"></param>
        /// <param name="writeMode"></param>
        /// <param name="delay"></param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public void BurstContinuousWrite(byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteRead, EWriteMode writeMode = EWriteMode.NormalMode, int delay = 200, Byte numberOfTimesToWrite = 1, Byte delayBetweenWrite = 0)
        {
            // Splits array into 46-byte chunks, all sent to the same register address; only the
            // offset into array advances. While more than 46 bytes remain, each chunk goes out in
            // BurstContinuous mode, and the rest goes out in NormalMode. Example: 100 bytes send
            // 46 and 46 in BurstContinuous mode, then 8 in NormalMode. Exactly 46 bytes send one
            // NormalMode command, and an empty array sends one zero-length command. The mode sent
            // is set here, overriding the writeMode argument.
            int startAddress = 0;
            int rem = array.Length;
            Byte[] subData = new Byte[0];
            while (rem > dataBytesPerPacket)
            {
                writeMode = EWriteMode.BurstContinuous;
                Array.Resize(ref subData, dataBytesPerPacket);
                Array.Copy(array, startAddress, subData, 00, dataBytesPerPacket);

                if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
                {
                    // Sensor ID goes out as 0, and on SPI the configured analog switch state is
                    // passed rather than the OFF that WriteBytes sends.
                    Protocol.Set.SensorWrite(writeMode, ChipSelect, 0000, AnalogSwitchState, 0000, address, dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, subData);
                }
                else
                {
                    Protocol.Set.SensorWrite(writeMode, ESensorInterfaceCS.I2C, 0000, AnalogSwitchState, _deviceAddress, address, dataBytesPerPacket, numberOfTimesToWrite, delayBetweenWrite, writeresponse, subData);
                }
                startAddress += dataBytesPerPacket;
                rem -= dataBytesPerPacket;
            }


            writeMode = EWriteMode.NormalMode;
            // subData is resized to the remainder; Convert.ToByte(rem) cannot overflow because rem
            // is at most 46 here.
            Array.Resize(ref subData, rem);
            Array.Copy(array, startAddress, subData, 0000, rem);

            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(writeMode, ChipSelect, 0000, AnalogSwitchState, 0000, address, Convert.ToByte(rem), numberOfTimesToWrite, delayBetweenWrite, writeresponse, subData);
            }
            else
            {
                Protocol.Set.SensorWrite(writeMode, ESensorInterfaceCS.I2C, 0000, AnalogSwitchState, _deviceAddress, address, Convert.ToByte(rem), numberOfTimesToWrite, delayBetweenWrite, writeresponse, subData);
            }
            // Joining the current thread with a timeout waits the full 50 ms, since a thread
            // cannot end while it joins itself.
            Thread.CurrentThread.Join(50);
        }


        /// <summary>
        /// Write one byte. Read 1 byte
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="delay"></param>
        public void WriteDelayRead(Byte addr, Byte value, UInt16 delay)
        {
            Byte[] data = new Byte[] { value };
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // On SPI the write, the wait and the read-back are three separate commands. The
                // I2C branch sends them as one combined write-delay-read command.
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0000, addr, 1, EWriteRespone.WriteOnly, data);
                // delay is in milliseconds, as Thread.Join takes it; the I2C branch forwards the
                // same value inside its combined command.
                System.Threading.Thread.CurrentThread.Join(delay);
                // The SPI read asks for 2 bytes where the I2C path asks for 1, the same one-byte
                // difference seen in ReadBytes and ReadImage.
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0000, addr, 2, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }

            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, delay, EWriteRespone.WriteRead, data);
            }
        }

        /// <summary>
        /// Write Image to RAM
        /// </summary>
        /// <param name="image"></param>
        public void WriteImage(Byte[] image)
        {
            // Sends the whole image in one BurstMode command starting at register address 0; the
            // length cast to ushort wraps above 65535.
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0000, 00, (ushort)image.Length, 1, 0, EWriteRespone.WriteOnly, image);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 00, (ushort)image.Length, 1, 0, EWriteRespone.WriteOnly, image);
            }
            // 200 ms wait after the image write, on both interfaces.
            System.Threading.Thread.Sleep(200);
        }

        #region readers

        /// <summary>
        /// Requests a single register. As in WriteDelayRead, the SPI read asks for 2 bytes and the
        /// I2C read for 1.
        /// </summary>
        public void Read(byte byaddr)
        {
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0000, byaddr, 2, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Read Multiple bytes
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        /// <param name="delayBetweenReads"></param>
        /// <param name="noOfTimesToRead"></param>
        public void ReadBytes(Byte byaddr, Byte noOfBytes = 1, Byte delayBetweenReads = 0, byte noOfTimesToRead = 1)
        {
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // On SPI the requested byte count is raised by one (the dummy byte) before the read. A count of 255
                // wraps to 0 here.
                ++noOfBytes;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0000, byaddr, noOfBytes, noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, byaddr, noOfBytes, noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Read Image from RAM
        /// </summary>
        /// <param name="delayBetweenConsecutiveRead"></param>

        public void ReadImage(Byte delayBetweenConsecutiveRead = 0)
        {
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // The SPI read asks for one byte more than the map size: 128 for the default size
                // of 127. The byte cast wraps 255 to 0.
                Byte size = (byte)(_memoryMapSize + 1);
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, SensorID, AnalogSwitchState, 0000, 0000, size, 1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                // Convert.ToByte cannot fail here because _memoryMapSize is already a byte.
                Byte size = Convert.ToByte(_memoryMapSize);
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0000, size, 1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// DMA Registers - 0x5E
        /// </summary>
        /// <param name="registerAddress"></param>
        /// <param name="dataLength"></param>
        public void ReadDMARegisters(Int32 registerAddress, UInt16 dataLength)
        {
            // The request goes to register 0x5E with dataLength as the byte count.
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // Adds one byte on SPI, the same as ReadBytes; dataLength is a ushort, so 65535
                // wraps to 0.
                dataLength++;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0000, 0x5E, dataLength, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0x5E, dataLength, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// DMA Registers - 0x5E
        /// </summary>
        /// <param name="registerAddress"></param>
        /// <param name="singleBlock"></param>
        public void WriteDMARegisters(Int32 registerAddress, Byte[] singleBlock)
        {
            // Writes the whole block to register 0x5E in one NormalMode command, with no wait
            // afterwards.
            if (SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0000, 0x5E, (ushort)singleBlock.Length, 1, 0, EWriteRespone.WriteOnly, singleBlock);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0x5E, (ushort)singleBlock.Length, 1, 0, EWriteRespone.WriteOnly, singleBlock);
            }
        }

        #endregion

        #region getters
        /// <summary>
        /// Returns the same field that SelectedSensorInterface exposes.
        /// </summary>
        public ESensorInterface ReadCommunicationType()
        {
            return _interfaceSelection;
        }

        #endregion

        #endregion

        #region Public properties

        #region setters
        /// <summary>
        /// Device address will be same for all instances.
        /// </summary>
        public static UInt16 DeviceAddress { get => _deviceAddress; set => _deviceAddress = value; }

        /// <summary>
        /// Stores nothing itself; both get and set pass straight through to
        /// StreamingAsic.Accel.Resolution.
        /// </summary>
        public byte AccelResolution { get => StreamingAsic.Accel.Resolution; set => StreamingAsic.Accel.Resolution = value; }
        #endregion

        #region getters
        /// <summary>
        /// Alias for the static DeviceAddress, so writing it through one instance changes the
        /// address that every instance uses.
        /// </summary>
        public UInt16 I2CAddress { get => DeviceAddress; set => DeviceAddress = value; }
        /// <summary>
        /// Selected communication Interface
        /// </summary>
        public ESensorInterface SelectedSensorInterface { get => _interfaceSelection; set => _interfaceSelection = value; }
        /// <summary>
        /// Sensor ID
        /// </summary>
        public byte SensorID { get => _sensorID; set => _sensorID = value; }
        /// <summary>
        /// Updates this object and both memory maps in one step so they stay in agreement. Example:
        /// the default 127 makes an I2C image read request 127 bytes and an SPI image read 128.
        /// </summary>
        public byte MemoryMapSize
        {
            get => _memoryMapSize;
            set
            {
                _memoryMapSize = value;
                _bma510MMP.MemorymapSize = value;
                _bma510ShadowMMP.MemorymapSize = value;
            }
        }

        /// <summary>
        /// Read-only; the streaming object is created once, in the constructor.
        /// </summary>
        public CAALZ409STR StreamingAsic { get => _streamingAsic; }

        public string SensorName { get => _sensorName; set => _sensorName = value; }
        
        /// <summary>
        /// Used only on SPI; the I2C branches always pass ESensorInterfaceCS.I2C.
        /// </summary>
        public ESensorInterfaceCS ChipSelect { get => _chipSelect; set => _chipSelect = value; }
        
        public MultioIOMASKS ProtocolSelect { get => _protocolSelect; set => _protocolSelect = value; }
        
        /// <summary>
        /// Sent on every I2C command and on most SPI ones; the SPI branches of WriteByte,
        /// WriteBytes and Write send OFF instead.
        /// </summary>
        public EONOFF AnalogSwitchState { get => _aswstate; set => _aswstate = value; }
        #endregion

        #endregion

        #endregion
    }
}
