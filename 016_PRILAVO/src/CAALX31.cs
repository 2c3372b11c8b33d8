/*
 * Drives one sensor over SPI or I2C through Protocol.Set and Protocol.Get, and exposes its
 * accelerometer and gyro settings and samples. Ranges, modes and output data rates are forwarded
 * to the _bmy4xyMMP register map, while accelerometer resolution and the sample values come from
 * the streaming block built in the constructor. Each bus access picks its route from
 * SelectedSensorInterface. SPI calls use ChipSelect and bus address 0 and ask for one extra byte
 * on reads. I2C calls use the static DeviceAddress, which all instances share. Several writes end
 * with a fixed pause, so back-to-back commands are spaced by the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeZo;
using PRILAVO;
using System.Threading;

namespace PrilaVo
{
    public class CAALX31 : BmiAsic
    {
        /// <summary>
        /// Default sensor ID 1. It is sent in every Protocol call of this class except those in
        /// BurstContinuousWrite, which send 0.
        /// </summary>
        byte _sensorID = 1;
        /// <summary>
        /// Static, so every instance shares one I2C address: setting I2CAddress or DeviceAddress on
        /// any object changes the address all the others use.
        /// </summary>
        private static UInt16 _deviceAddress;
        private byte _memoryMapSize;        
        /// <summary>
        /// Default memory-map size, which the constructor pushes to both register maps.
        /// </summary>
        private const byte _maximum = 127;
        private ESensorInterface _interfaceSelection;
        private ESensorInterfaceCS _chipSelect;
        private MultioIOMASKS _protocolSelect;
        private EONOFF _aswstate;
        /// <summary>
        /// Largest payload per packet in BurstContinuousWrite; the byte breakdown is given there.
        /// </summary>
        readonly byte dataBytesPerPacket = 46;
        public readonly CAALX31MMP _bmy4xyMMP;
        public readonly CAALX31MMP _bmy4xyShadowMMP;
        private CAALX31STR _streamingAsic;
        public CAALX31()
        {
            // Both maps must exist before MemoryMapSize is assigned below, because its setter
            // writes the size into each of them.
            _bmy4xyMMP = new CAALX31MMP(this, false); //false is for memory map register.
            _bmy4xyShadowMMP = new CAALX31MMP(this, true);//true is for shadow register
            _streamingAsic = new CAALX31STR(this); //create instance for Streaming block
            MemoryMapSize = _maximum; //default memory map is of _maximum size
        }
        
        public static ushort DeviceAddress
        {
            get
            {
                return _deviceAddress;
            }
            set
            {
                _deviceAddress = value;
            }
        }

        public override byte AccelResolution
        {
            get
            {
                return _streamingAsic.Accel.Resolution;
            }
            set
            {
                _streamingAsic.Accel.Resolution = value;
            }
        }

        public override byte GyroResolution
        {
            get
            {
                // Fixed at 1, and the setter discards its value, so gyro resolution cannot be
                // changed through this class.
                return 1;
            }
            set
            {

            }
        }
        /// <summary>
        /// Reads and writes the static DeviceAddress, not a per-instance field.
        /// </summary>
        public override UInt16 I2CAddress
        {
            get
            {
                return DeviceAddress;
            }
            set
            {
                DeviceAddress = value;
            }
        }

        public override ESensorInterface SelectedSensorInterface 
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

        public override byte SensorID 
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

        public byte MemoryMapSize
        {
            get { return _memoryMapSize; }
            // Keeps the size that ReadImage uses in step with both register maps.
            set
            {
                _memoryMapSize = value; //passing from configuration block
                _bmy4xyMMP.MemorymapSize = value;
                _bmy4xyShadowMMP.MemorymapSize = value;
            }
        }
        public CAALX31STR StreamingAsic 
        { 
            get 
            {
                return _streamingAsic; 
            } 
        }
        public override bool TransmitCommand
        {
            // Write-only; forwards the value to the register map's TransmitToBoard flag.
            set
            {
                _bmy4xyMMP.TransmitToBoard = value;
            }
        }

        public override byte this[byte index]
        {
            // Assignments through the indexer are accepted and ignored.
            set { }
        }
        public override Int16 AccelXvalue
        {
            get { return _streamingAsic.Accel.XValue; }
        }
        public override Int16 AccelYvalue
        {
            get { return _streamingAsic.Accel.YValue; }
        }
        public override Int16 AccelZvalue
        {
            get { return _streamingAsic.Accel.ZValue; }
        }

        /// <summary>
        /// The magnetometer members of this class hold no sample data, so each axis reads as the
        /// constant 1.
        /// </summary>
        public override int MagXvalue
        {
            get { return 1; }
        }
        public override int MagYvalue
        {
            get { return 1; }
        }
        public override int MagZvalue
        {
            get { return 1; }
        }

        public override Int16 GyroXvalue
        {
            get { return _streamingAsic.Gyro.XValue; }
        }
        public override Int16 GyroYvalue
        {
            get { return _streamingAsic.Gyro.YValue; }
        }
        public override Int16 GyroZvalue
        {
            get { return _streamingAsic.Gyro.ZValue; }
        }
        public override byte ComPageRegister { get; set; }
        public override ESensorInterfaceCS ChipSelect
        {
            get { return _chipSelect; }
            set { _chipSelect = value; }
        }
        
        public MultioIOMASKS ProtocolSelect
        {
            get { return _protocolSelect; }
            set { _protocolSelect = value; }
        }     
        public override EONOFF AnalogSwitchState
        {
            get { return _aswstate; }
            set { _aswstate = value; }
        }
        public override byte AccelMode
        {
            get
            {
                // Convert.ToByte turns the enable flag into 1 or 0. On set, Convert.ToBoolean
                // treats any nonzero byte as enabled.
                return Convert.ToByte(_bmy4xyMMP.AccelEnable);
            }
            set
            {
                _bmy4xyMMP.AccelEnable = Convert.ToBoolean(value);
            }
        }
        public override byte AccelRange
        {
            get
            {
                return _bmy4xyMMP.AccelRange;
            }
            set
            {
                _bmy4xyMMP.AccelRange = value;
            }
        }
        public override byte GyroMode
        {
            get
            {
                // Same 1/0 mapping as AccelMode.
                return Convert.ToByte(_bmy4xyMMP.GyroEnable);
            }
            set
            {
                _bmy4xyMMP.GyroEnable = Convert.ToBoolean(value);
            }
        }
        public override byte GyroRange
        {
            get
            {
                return _bmy4xyMMP.GyroRange;
            }
            set
            {
                _bmy4xyMMP.GyroRange = value;
            }
        }
        /// <summary>
        /// No bandwidth is set here; only the data-rate setters below write to the register map.
        /// </summary>
        public override void SetAccelBandwidth(byte bandwidth)
        {
        }

        public override void SetAccelODR(byte accelODR) 
        {
            _bmy4xyMMP.AccelODR = accelODR;
        }

        public override void SetGyroBandwidth(byte bandwidth)
        {
        }

        public override void SetGyroODR(byte gyroODR) 
        {
            _bmy4xyMMP.GyroODR = gyroODR;
        }

        public override void SetMagODR(byte magODR)
        {
        }
        public override void AssignData(byte[]byStreamingData, byte byStartPosition, byte byLength)
        {
            // Fixes the accelerometer range multiplier at 8 before each decode, whatever GRANGE
            // was set to earlier.
            StreamingAsic._objAccelStreaming.GRANGE = 8;
            StreamingAsic.BitAssignmentDataBMI260(byStreamingData, byStartPosition, 0,false);                  
        }
        #region Magnetometer
        public override void AssignMagTrimValues(byte index, byte value)
        {
            
        }
        public override void InitMagTrimVariables()
        {
            
        }
        public override void InitializeMag()
        {
        }
        public override void ReadMagTrimRegisters()
        {
            // Runs for 0x5D through 0x71 inclusive, which is 21 values. Each value is written to
            // register 0x4D, the thread waits about 100 ms, then register 0x04 is read. The byte
            // counter cannot wrap because the bound is far below 255.
            for (byte regVal = 0x5d; regVal <= 0x71; regVal++)
            {
                Write(0x4D, regVal);
                // A thread joining itself cannot finish, so this call just blocks for the full 100
                // ms timeout.
                Thread.CurrentThread.Join(100);
                Read(0x04);
            }
            Write(0x4D,0x42);
        }
        #endregion
        /// <summary>
        /// It is protocol compliant
        /// The maximum size of Setbridge data is 60 bytes(header 3 byte and data 57 byte). To support more data, I broke huge duplicate code and reduced 
        /// it to single function.
        /// 
        /// Step 5-Send data on I2C using BURST mode: Send SetBridge command ( 0xD0).
        //If the size of data is bigger than 60, it can be split as several packets. Only last packet is sent as Type=”NoQueue”, the others are sent as Type=”Queue”.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array">size of array is 1 byte or (size of reg + size of data) bytes</param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public override void WriteBytes(byte address, byte[] array, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {

            // The SPI route passes analog switch OFF and bus address 0; the I2C route passes
            // AnalogSwitchState and the shared DeviceAddress. The whole array goes out in one
            // call, so Convert.ToByte throws OverflowException for arrays longer than 255 bytes.
            // BurstContinuousWrite is the method that splits data into packets.
            if (SelectedSensorInterface == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(
                EWriteMode.BurstMode,                    //Step 5 as per protocol
                        ChipSelect,
                        SensorID,
                        EONOFF.OFF,
                        0x0000,
                        address,
                        Convert.ToByte(array.Length),
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        EWriteRespone.WriteOnly,
                         array);
            else
            {
                Protocol.Set.SensorWrite(
                    EWriteMode.BurstMode,                    //Step 5 as per protocol
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        address,
                        Convert.ToByte(array.Length),
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        EWriteRespone.WriteOnly,
                         array);
            }
            // Fixed 2 ms pause before the next command can be sent.
            Thread.Sleep(2);
        }
        public override void Write(byte addr, byte value, EWriteRespone writeResponse = EWriteRespone.WriteRead)
        {
            // Wraps the single value in a one-byte array, which is the payload form SensorWrite
            // takes.
            byte[] _writeValue = { value };

            // Sends one byte, once, with no delay. Unlike WriteBytes, the SPI path passes
            // AnalogSwitchState and the caller's writeResponse.
            if (SelectedSensorInterface == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ChipSelect,
                        SensorID,
                        AnalogSwitchState,
                        0x0000,
                        addr,
                        1,
                        1,
                        0,
                        writeResponse,
                        _writeValue);
            else
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        addr,
                        1,
                        1,
                        0,
                        writeResponse,
                        _writeValue);
            // 1 ms pause after every single-byte write.
            Thread.Sleep(1);
        }
        /// <summary>
        /// Continuous Write with packet breaking logic
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <param name="writeresponse"></param>
        /// <param name="writeMode"></param>
        /// <param name="delay"></param>
        /// <param name="numberOfTimesToWrite"></param>
        /// <param name="delayBetweenWrite"></param>
        public void BurstContinuousWrite(byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteRead,
                EWriteMode writeMode = EWriteMode.BurstMode, int delay = 200,
                byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            int i = 0;
            // Example with 100 bytes: the loop sends bytes 0-45 and 46-91 as BurstContinuous
            // packets, then the tail sends bytes 92-99 as one BurstMode packet of 8. With exactly
            // 46 bytes the loop is skipped and one BurstMode packet carries them all. An empty
            // array sends a single zero-length packet.
            int totalLength = array.Length;
            byte[] segmentedArray = new byte[0];
            //totalLength = a0 + (n*b0)...this is the length of the array. Now breaking it into bunch of dataBytesPerPacket and sending each packet.
            //a0 is the last packet whose value can vary from 0 to dataBytesPerPacket and which is where while loop ends
            while (totalLength > dataBytesPerPacket)
            {
                //Sending only 46 bytes at a time cause in LX7, data buffer is limited to 60 bytes, therfore we are sending
                //46byte data, 2 group-sub-ID byte + 1 channel id + 1 ackwnowledging + 1 length + 2 register address + 1 delay   =  54 
                writeMode = EWriteMode.BurstContinuous;
                // Every packet except the last uses BurstContinuous, whatever mode the caller
                // passed. After the first pass this resize leaves the length unchanged.
                Array.Resize<byte>(ref segmentedArray, dataBytesPerPacket);

                Array.Copy(sourceArray: array, sourceIndex: (int)i, destinationArray: segmentedArray, destinationIndex: 0, length: dataBytesPerPacket);
                
                // Every packet carries the same register address; the offset i only selects which
                // bytes of the array are copied.
                if (SelectedSensorInterface == ESensorInterface.SPI)
                {
                    Protocol.Set.SensorWrite(
                    writeMode,                    //Step 5 as per protocol
                        ChipSelect,
                        0,
                        AnalogSwitchState,
                        0x0000,
                        address,
                        dataBytesPerPacket,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse,
                         segmentedArray);
                }
                else
                {
                    Protocol.Set.SensorWrite(
                    writeMode,                    //Step 5 as per protocol
                        ESensorInterfaceCS.I2C,
                        0,
                        AnalogSwitchState,
                        _deviceAddress,
                        address,
                        dataBytesPerPacket,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse,
                        segmentedArray);
                }
                // Advances to the next 46-byte slice; the loop ends once 46 or fewer bytes remain.
                i += dataBytesPerPacket;
                totalLength -= dataBytesPerPacket;
            }
            // The remaining 0 to 46 bytes go out as the single BurstMode packet, so the (byte)
            // cast of totalLength below cannot overflow.
            writeMode = EWriteMode.BurstMode;
            Array.Resize<byte>(ref segmentedArray, totalLength);

            Array.Copy(sourceArray: array, sourceIndex: (int)i, destinationArray: segmentedArray, destinationIndex: 0, length: totalLength);
            
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite(
                writeMode,                    //Step 5 as per protocol
                        ChipSelect,
                        0,
                        AnalogSwitchState,
                        0x0000,
                        address,
                        (byte)totalLength,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse,
                         segmentedArray);
            }
            else
            {
                Protocol.Set.SensorWrite(
                writeMode,                    //Step 5 as per protocol
                        ESensorInterfaceCS.I2C,
                        0,
                        AnalogSwitchState,
                        _deviceAddress,
                        address,
                        (byte)totalLength,
                        numberOfTimesToWrite,
                        delayBetweenWrite,
                        writeresponse,
                        segmentedArray);
            }
            // Blocks about 50 ms after the final packet, using the same self-join wait as
            // ReadMagTrimRegisters.
            Thread.CurrentThread.Join(50);
        }
        public void WriteDelayRead(byte addr, byte value, ushort delay)
        {
            byte[] _writeValue = { value };
            // On SPI the write, the wait and the read are three separate host-side steps. On I2C,
            // value and delay go to a single SensorWriteDelayRead call instead.
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ChipSelect,
                        SensorID,
                        AnalogSwitchState,
                        0x0000,
                        addr,
                        1,
                        EWriteRespone.WriteOnly,
                        _writeValue);

                // Waits the given number of milliseconds on this thread, between the write and the
                // read-back.
                Thread.CurrentThread.Join(delay);

                // Reads back from the same register that was just written.
                Protocol.Get.SensorRead(EWriteMode.NormalMode,
                    ChipSelect,
                    SensorID,
                    AnalogSwitchState,
                    0x0000,
                    addr,
                    2, //1 for dummy and other for returning 1 byte
                    1, //no of times
                    0,// delay between reads
                    EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(
                    EWriteMode.NormalMode,
                    ESensorInterfaceCS.I2C,
                    SensorID,
                    AnalogSwitchState,
                    DeviceAddress,
                    addr,
                    1,
                    delay,
                    EWriteRespone.WriteRead,
                    _writeValue);
            }
        }
        public override void WriteImage()
        {
            // Only waits 200 ms; nothing is sent.
            Thread.Sleep(200);
        }

        /// <summary>
        /// Both AGP Access protocol and ASW Access protocol allow user to manage data reading and writing in Memory Stream mode. 
        /// Memory Stream Management starts a stream by sending AGP/ASW memory space base address. In Memory Stream mode,
        /// AGP/ASW memory can be handled as a large memory banks up to 65535 bytes per block.
        /// </summary>
        /// <param name="image"></param>
        public void WriteImage(byte[] image)
        {
            // Sends the whole image from register 0 in one call; the (ushort) cast truncates
            // lengths above 65535.
            if (SelectedSensorInterface == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ChipSelect,
                        SensorID,
                        AnalogSwitchState,
                        0,
                        0,
                        (ushort)image.Length,
                        1,
                        0,
                        EWriteRespone.WriteOnly,
                        image);

            else
                Protocol.Set.SensorWrite(
                        EWriteMode.NormalMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        0,
                        (ushort)image.Length,
                        1,
                        0,
                        EWriteRespone.WriteOnly,
                        image);
            Thread.Sleep(200);
        }
        public override void WriteImage(byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // Only waits 200 ms; nothing is sent.
            Thread.Sleep(200);
        }
        public override void Read(byte byaddr)
        {
            // SPI asks for one byte more than I2C, following the dummy-byte convention noted
            // inline.
            if (SelectedSensorInterface == ESensorInterface.SPI)
                Protocol.Get.SensorRead(EWriteMode.NormalMode,
                        ChipSelect,
                        SensorID,
                        AnalogSwitchState,
                        0x0000,
                        byaddr,
                        2, //1 for dummy and other for returning 1 byte
                        1, //no of times
                        0,// delay between reads
                        EWriteRespone.WriteRead);
            else
                Protocol.Get.SensorRead(EWriteMode.NormalMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        byaddr,
                        1,
                        1, //no of times
                        0,// delay between reads
                        EWriteRespone.WriteRead);
        }
        public override void ReadBytes(byte byaddr, byte noOfBytes = 1, byte delayBetweenReads = 0, byte noOfTimesToRead = 1)
        {
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                // Adds the SPI dummy byte to the count. In an unchecked context, a count of 255
                // wraps to 0.
                noOfBytes += 1;
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                       ChipSelect,
                       SensorID,
                       AnalogSwitchState,
                       0x0000,
                       byaddr,
                       noOfBytes, //1 for dummy and other for returning 1 byte
                       noOfTimesToRead, //no of times
                       delayBetweenReads,// delay between reads
                       EWriteRespone.WriteRead);
            }
            else
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        byaddr,
                        noOfBytes,
                        noOfTimesToRead, //no of times
                        delayBetweenReads,// delay between reads
                        EWriteRespone.WriteRead);
        }
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
        {
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                // Reads the whole map from register 0 in one pass. With the default size of 127,
                // SPI asks for 128 bytes including the dummy, and I2C asks for 127.
                byte l = (byte)(_memoryMapSize + 1);
                Protocol.Get.SensorRead(EWriteMode.NormalMode,
                       ChipSelect,
                       SensorID,
                       AnalogSwitchState,
                       0x0000,
                       0x00,
                       l, //1 for dummy and other for returning 1 byte
                       1, //no of times
                       delayBetweenConsecutiveRead,// delay between reads
                       EWriteRespone.WriteRead);
            }
            else
            {
                byte l = (byte)(_memoryMapSize);
                Protocol.Get.SensorRead(EWriteMode.NormalMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        0x00,
                        l,
                        1, //no of times
                        delayBetweenConsecutiveRead,// delay between reads
                        EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// this function is used for reading X reg even if X+1 reg is disabled
        /// </summary>
        /// <param name="registerAddress"></param>
        /// <param name="dataLength"></param>
        public void ReadDMARegisters(byte registerAddress, UInt16 dataLength)
        {
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                // The length is a UInt16, so unlike ReadBytes this can request more than 255
                // bytes. SPI again adds one for the dummy byte.
                dataLength++;
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                       ChipSelect,
                       SensorID,
                       AnalogSwitchState,
                       0x00,
                       registerAddress,
                       dataLength,
                       1, //no of times
                       0,// delay between reads
                       EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        registerAddress,
                        dataLength,
                        1, //no of times
                        0,// delay between reads
                        EWriteRespone.WriteRead);
            }
        }
        public void WriteDMARegisters(int registerAddress, Byte[] singleBlock)
        {
            if (SelectedSensorInterface == ESensorInterface.SPI)
            {
                // Both routes write the block at register 0x5E in burst mode, once, with no delay.
                Protocol.Set.SensorWrite(
                    EWriteMode.BurstMode,
                        ChipSelect,
                        SensorID,
                        AnalogSwitchState,
                       0,
                        0x5E,
                        (UInt16)singleBlock.Length,
                        1,
                        0,
                        EWriteRespone.WriteOnly,
                        singleBlock);

            }
            else
            {
                Protocol.Set.SensorWrite(
                        EWriteMode.BurstMode,
                        ESensorInterfaceCS.I2C,
                        SensorID,
                        AnalogSwitchState,
                        DeviceAddress,
                        0x5E,
                        (UInt16)singleBlock.Length,
                        1,
                        0,
                        EWriteRespone.WriteOnly,
                        singleBlock);
            }
        }
        /// <summary>
        /// Returns the same value as SelectedSensorInterface.
        /// </summary>
        public ESensorInterface ReadCommunicationType()
        {
            return _interfaceSelection;
        }
    }
}
