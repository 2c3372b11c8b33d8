namespace PrilaVo
{
    using System;
    using System.Threading;
    using GarmeZo;

    public class CAAZH059 : BmiAsic
    {
        #region Private members
        
        /// <summary>
        /// CAAZH059 memory map
        /// </summary>
        public readonly CAAZH059MMP ObjCAAZH059MMP;

        /// <summary>
        /// CAAZH059 memory map shadow copy
        /// </summary>
        public readonly CAAZH059MMP ObjCAAZH059MMPShadow;

        /// <summary>
        /// Object for CAAZH059 streaming
        /// </summary>
        public CAAZH059STR ObjCAAZH059Streaming;

        /// <summary>
        /// Object for CAAZH059 data ready streaming
        /// </summary>
        public CAAZH059DRSTR _objDataReadyStreaming;

        /// <summary>
        /// Device address
        /// </summary>
        private static ushort _deviceAddress;

        /// <summary>
        /// Sensor ID
        /// </summary>
        private byte _sensorID = 0x01;

        /// <summary>
        /// Com Page Register 
        /// </summary>
        private byte _compageRegister;

        /// <summary>
        /// Memory map size
        /// </summary>
        private byte _memoryMapSize;

        /// <summary>
        /// Maximum memory map size
        /// </summary>
        private const byte _maximum = 0x77;

        /// <summary>
        /// Interface selection
        /// </summary>
        private ESensorInterface _interfaceSelection;

        /// <summary>
        /// Chip select
        /// </summary>
        private ESensorInterfaceCS _chipSelect;

        /// <summary>
        /// MultioIOMask
        /// </summary>
        private MultioIOMASKS _protocolSelect;

        /// <summary>
        /// Analog switch State
        /// </summary>
        private EONOFF _aswstate;

        #endregion Private members

        #region Constructor

        ///<summary> 
        /// Initializes a new instance of the CAAZH059 class.
        /// </summary>
        public CAAZH059()
        {
            // The shadow map is built second. WriteImage sends the shadow's bytes, not the live
            // map's.
            this.ObjCAAZH059MMP = new CAAZH059MMP(this, false);
            this.ObjCAAZH059MMPShadow = new CAAZH059MMP(this, true);
            // Streaming must exist before the next line, which shares its Accel, Gyro and Mag
            // objects. A data-ready update therefore also changes ObjCAAZH059Streaming.
            this.ObjCAAZH059Streaming = new CAAZH059STR(this);
            this._objDataReadyStreaming = new CAAZH059DRSTR(this.ObjCAAZH059Streaming.Accel, this.ObjCAAZH059Streaming.Gyro, this.ObjCAAZH059Streaming.Mag);
            // Assigned through the property so both maps get the same size. Both maps must already
            // be constructed here.
            this.MemoryMapSize = 0x7f;
        }
        
        #endregion  Constructor

        #region Memory map size
        
        /// <summary>
        /// Gets or sets CAAZH059 memory map size
        /// </summary>
        public byte MemoryMapSize
        {
            get
            {
                return _memoryMapSize;
            }

            // Keeps this value and both maps' sizes equal. WriteImage and ReadImage transfer this
            // many bytes from address 0.
            set
            {
                _memoryMapSize = value;
                this.ObjCAAZH059MMP.MemorymapSize = value;
                this.ObjCAAZH059MMPShadow.MemorymapSize = value;
            }
        }
        #endregion Memory map size

        #region Chip variant parameters
        /// <summary>
        /// Gets or sets accelResolution.
        /// </summary>
        public override byte AccelResolution
        {
            get
            {
                return this.ObjCAAZH059Streaming.Accel.Resolution;
            }

            set
            {
                // Changes the scale of the shared Accel object, so data-ready values use it too.
                this.ObjCAAZH059Streaming.Accel.Resolution = value;
            }
        }

        /// <summary>
        /// Gets or sets gyroResolution.
        /// </summary>
        public override byte GyroResolution
        {
            get
            {
                return this.ObjCAAZH059Streaming.Gyro.Resolution;
            }

            set
            {
                this.ObjCAAZH059Streaming.Gyro.Resolution = value;
            }
        }

        /// <summary>
        ///  Gets or sets deviceAddress.
        /// </summary>
        public override ushort I2CAddress
        {
            get
            {
                return DeviceAddress;
            }

            // Writes the static address, so every CAAZH059 instance sees the change.
            set
            {
                DeviceAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets deviceAddress.
        /// </summary>
        public static ushort DeviceAddress
        {
            get
            {
                return _deviceAddress;
            }

            // Static: one I2C address is shared by all instances in the process.
            set
            {
                _deviceAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets sensor SPI / IIC selection
        /// </summary>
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

        /// <summary>
        /// Gets or sets sensorID.
        /// </summary>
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

        /// <summary>
        /// Sets a value indicating whether transmitCommand.
        /// </summary>
        public override bool TransmitCommand
        {
            set
            {
                // Forwarded to the live map, not the shadow copy.
                ObjCAAZH059MMP.TransmitToBoard = value;
            }
        }

        /// <summary>
        /// Sets register value to index.
        /// </summary>
        public override byte this[byte index]
        {
            set
            {
                // Sets a byte of the live map only. The shadow copy, which WriteImage sends, is
                // not touched.
                ObjCAAZH059MMP[index] = value;
            }
        }

        /// <summary>
        /// Gets or sets compageRegister.
        /// </summary>
        public override byte ComPageRegister
        {
            get
            {
                return _compageRegister;
            }

            // InitializeMag reads register 0x05 into this value, ORs in 0x30, and writes it back.
            // Anything set here before that call is replaced.
            set
            {
                _compageRegister = value;
            }
        }
        #endregion Chip variant parameters

        #region Streaming data

        /// <summary>
        /// Gets xvalue.
        /// </summary>
        public override short AccelXvalue
        {
            get
            {
                return _objDataReadyStreaming.Accel.XValue;
            }
        }

        /// <summary>
        /// Gets yvalue.
        /// </summary>
        public override short AccelYvalue
        {
            get
            {
                return _objDataReadyStreaming.Accel.YValue;
            }
        }

        /// <summary>
        /// Gets zvalue.
        /// </summary>
        public override short AccelZvalue
        {
            get
            {
                return _objDataReadyStreaming.Accel.ZValue;
            }
        }

        /// <summary>
        /// Gets xvalue.
        /// </summary>
        public override int MagXvalue
        {
            get
            {
                // Returns the shared Mag object's LSB values as exposed by the data-ready
                // streaming object.
                return _objDataReadyStreaming.Mag.XLSBvalue;
            }
        }

        /// <summary>
        /// Gets yvalue.
        /// </summary>
        public override int MagYvalue
        {
            get
            {
                return _objDataReadyStreaming.Mag.YLSBvalue;
            }
        }

        /// <summary>
        /// Gets zvalue.
        /// </summary>
        public override int MagZvalue
        {
            get
            {
                return _objDataReadyStreaming.Mag.ZLSBvalue;
            }
        }

        /// <summary>
        /// Gets xvalue.
        /// </summary>
        public override short GyroXvalue
        {
            get
            {
                return _objDataReadyStreaming.Gyro.XValue;
            }
        }

        /// <summary>
        /// Gets yvalue.
        /// </summary>
        public override short GyroYvalue
        {
            get
            {
                return _objDataReadyStreaming.Gyro.YValue;
            }
        }

        /// <summary>
        /// Gets zvalue.
        /// </summary>
        public override short GyroZvalue
        {
            get
            {
                return _objDataReadyStreaming.Gyro.ZValue;
            }
        }
        #endregion Streaming data

        #region Chip selection 
        
        /// <summary>
        /// Gets or sets chip select.
        /// </summary>
        public override ESensorInterfaceCS ChipSelect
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
        /// Gets or sets protocol select.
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
        #endregion Chip selection

        #region Analog switch state

        /// <summary>
        /// Gets or sets analogSwitchState.
        /// </summary>
        public override EONOFF AnalogSwitchState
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
        #endregion Analog switch state

        #region Chip Mode Range parameters

        /// <summary>
        /// Gets or sets accelMode.
        /// </summary>
        public override byte AccelMode
        {
            get
            {
                return ObjCAAZH059MMP.AccelMode;
            }

            set
            {
                ObjCAAZH059MMP.AccelMode = value;
            }
        }

        /// <summary>
        /// Gets or sets accelRange.
        /// </summary>
        public override byte AccelRange
        {
            get
            {
                return ObjCAAZH059MMP.AccelRange;
            }

            set
            {
                ObjCAAZH059MMP.AccelRange = value;
            }
        }

        /// <summary>
        /// Gets or sets gyroMode.
        /// </summary>
        public override byte GyroMode
        {
            get
            {
                return ObjCAAZH059MMP.GyroMode;
            }

            set
            {
                ObjCAAZH059MMP.GyroMode = value;
            }
        }

        /// <summary>
        /// Gets or sets Gyrorange.
        /// </summary>
        public override byte GyroRange
        {
            get
            {
                return ObjCAAZH059MMP.GyroRange;
            }

            set
            {
                ObjCAAZH059MMP.GyroRange =value;                
            }
        }
        #endregion Chip Mode Range

        #region Update bandwidth and ODR for accel,gyro and mag
        
        /// <summary>
        /// Sets accelBandwidth.
        /// </summary>
        /// <param name="bandwidth">Bandwidth configuration</param>
        public override void SetAccelBandwidth(byte bandwidth)
        {
            ObjCAAZH059MMP.AccelConfigBandwidth = bandwidth;
        }

        /// <summary>
        /// Sets accelODR.
        /// </summary>
        /// <param name="accelODR">output data rate</param>
        public override void SetAccelODR(byte accelODR)
        {
            ObjCAAZH059MMP.AccelConfigOutputDataRate = accelODR;
        }

        /// <summary>
        /// Sets gyroBandwidth.
        /// </summary>
        /// <param name="bandwidth">Bandwidth configuration</param>
        public override void SetGyroBandwidth(byte bandwidth)
        {
            ObjCAAZH059MMP.GyroConfigBandwidth = bandwidth;
        }

        /// <summary>
        /// Sets gyroODR.
        /// </summary>
        /// <param name="gyroODR">output data rate</param>
        public override void SetGyroODR(byte gyroODR)
        {
            ObjCAAZH059MMP.GyroConfigOutputDataRate = gyroODR;
        }

        /// <summary>
        /// Sets magODR.
        /// </summary>
        /// <param name="magODR">output data rate</param>
        public override void SetMagODR(byte magODR)
        {
            ObjCAAZH059MMP.MagConfigOutputDataRate = magODR;
        }
        #endregion Update bandwidth and ODR for accel,gyro and mag

        #region Register read/write
        #region Accel , Gyro and Mag Data assignment after read from registers

        /// <summary>
        /// Assigns register values to variables
        /// </summary>
        /// <param name="byStreamingData">Array to be assigned</param>
        /// <param name="byStartPosition">Start position</param>
        /// <param name="byLength">Length of data</param>
        public override void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            // byLength is not used. The amount of data taken depends on BitAssignment and
            // IntegratedMag.
            _objDataReadyStreaming.BitAssignment(byStreamingData, byStartPosition, IntegratedMag);
        }

        /// <summary>
        /// Asssigns MagTrim register values
        /// </summary>
        /// <param name="index">Register address</param>
        /// <param name="value">Register value</param>
        public override void AssignMagTrimValues(byte index, byte value)
        {
            ObjCAAZH059MMP.AssignMagTrimValues(index, value);
        }
  
        /// <summary>
        /// Initializes the magnetometer trim variables to reset state
        /// </summary>
        public override void InitMagTrimVariables()
        {
            this.ObjCAAZH059Streaming.Mag.Inittrimvariables(); 
        }

        /// <summary>
        /// Initializes magnetometer
        /// </summary>
        public override void InitializeMag()
        {
            // The steps below are strictly ordered with fixed waits. The board receives each write
            // before the next is sent, and the delays give the device time between steps.
            this.ObjCAAZH059MMP.MagMode = 1;
            // These three writes request no response, so there is no acknowledgement to wait for.
            // Only the time taken by Write separates them.
            this.Write(0x7E, 0x37, EWriteRespone.WriteOnly);
            this.Write(0x7E, 0x9A, EWriteRespone.WriteOnly);
            this.Write(0x7E, 0xC0, EWriteRespone.WriteOnly);
            // From here on, WriteDelayRead writes, waits the given number of ms on the board side,
            // then reads back.
            this.WriteDelayRead(0x007F, 0x90, 50);
            // Join on the current thread acts as a sleep of the given ms.
            Thread.CurrentThread.Join(50);

            // The event is reset before the read so that WaitOne only returns on the response to
            // this read. Without the reset, a signal left over from earlier traffic would pass
            // straight through.
            _resetEvent.Reset();
            this.Read(0x05);
            // After 2000 ms the method continues even if no response arrived. ComPageRegister then
            // keeps its previous value.
            _resetEvent.WaitOne(2000);

            // A read-modify-write: only bits 0x30 are added to the value just read. The other bits
            // are kept.
            _compageRegister = Convert.ToByte(this.ComPageRegister | 0x30);
            this.WriteDelayRead(0x05, this.ComPageRegister, 50);

            this.WriteDelayRead(0x7F, 0x80, 50);
            this.WriteDelayRead(0x4C, 0x80, 50);

            Thread.CurrentThread.Join(50);
            this.WriteDelayRead(0x6B, 0x20, 50);

            // Writes to 0x4F and then 0x4E are done as pairs, 0x4F first each time. The 2 ms delay
            // is shorter than the 50 ms that follows the 0x4E write.
            this.WriteDelayRead(0x4F, 0x01, 2);
            this.WriteDelayRead(0x4E, 0x4B, 50);

            this.WriteDelayRead(0x4F, 0x01, 2);
            this.WriteDelayRead(0x4E, 0x4C, 50);
            Thread.CurrentThread.Join(50);

            this.WriteDelayRead(0x4F, 0x01, 2);
            this.WriteDelayRead(0x4E, 0x51, 50);

            this.WriteDelayRead(0x4F, 0x02, 2);
            this.WriteDelayRead(0x4E, 0x52, 50);
            Thread.CurrentThread.Join(50);

            // This has to run after the setup writes above and before the final configuration
            // below.
            this.ReadMagTrimRegisters();

            this.WriteDelayRead(0x4F, 0x02, 0);
            this.WriteDelayRead(0x4E, 0x4C, 5);
            this.WriteDelayRead(0x44, 0x06, 50);
            Thread.CurrentThread.Join(100);

            // Last step. It reverses the 0x80 written to 0x4C earlier in this sequence.
            this.WriteDelayRead(0x4C, 0x00, 50);
        }

        /// <summary>
        /// Reads magnetometer trim registers
        /// </summary>
        public override void ReadMagTrimRegisters()
        {
            // 21 registers (0x5D to 0x71), with 100 ms each, so this blocks for about 2.1 s. The
            // read results arrive asynchronously and are not collected here.
            for(byte index = 0x5D; index <= 0x71; index++)
            {
                // Each index is written to 0x4D before reading 0x04, so each read returns the
                // value for that index.
                this.Write(0x4D, index);
                Thread.CurrentThread.Join(100);
                this.Read(0x4);
            }

            // Leaves 0x4D at 0x42 after the loop.
            this.Write(0x4D, 0x42);
        }
        #endregion Accel , Gyro and Mag Data assignment after read from registers

        #region Write bytes

        /// <summary>
        /// Writes array of bytes
        /// </summary>
        /// <param name="address">Start address of byte</param>
        /// <param name="array">Array of bytes</param>
        /// <param name="writeresponse">Tells whether response expected for line 
        /// write or not</param>
        /// <param name="numberOfTimesToWrite">Number of writes</param>
        /// <param name="delayBetweenWrite">Delay between two consecutive writes</param>
        public void WriteBytes(byte address, byte[] array, EWriteRespone writeresponse, byte numberOfTimesToWrite = 1, byte delayBetweenWrite= 0)
        {
            // SPI uses the selected chip select with address 0. I2C always uses CS1 and the shared
            // static DeviceAddress.
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // Convert.ToByte throws OverflowException for arrays longer than 255 bytes.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, array);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, array);
            }

            // Blocks the caller for 200 ms after every call.
            Thread.Sleep(200);
        }
        #endregion Write bytes

        #region Write value to register
        
        /// <summary>
        /// Write to asic
        /// </summary>
        /// <param name="addr">Sets the address of the register</param>
        /// <param name="value">Sets the addresss value</param>
        public override void Write(byte addr, byte value, EWriteRespone writeResponse = EWriteRespone.WriteRead)
        {
            byte[] array = new byte[1];
            array[0] = value;
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, 0x01, 1, 0, writeResponse, array);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, 0x01, 1, 0, writeResponse, array);
            }

            // Adds a 1 ms pause after each single-register write. Loops of writes are paced by
            // this.
            Thread.Sleep(1);
        }
        
        /// <summary>
        /// Writes, waits for sometime and reads the value
        /// </summary>
        /// <param name="addr">Address of the register</param>
        /// <param name="value">Value to be written</param>
        /// <param name="delay">Time to for wait before read</param>
        public void WriteDelayRead(byte addr, byte value, ushort delay)
        {
            byte[] array = new byte[1];
            array[0] = value;
            // No sleep afterwards, unlike Write. Any wait comes only from the delay passed to the
            // board.
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, 0x01, delay, EWriteRespone.WriteRead, array);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, 0x01, delay, EWriteRespone.WriteRead, array);
            }
        }

        /// <summary>
        /// Write memorymap to asic
        /// </summary> 
        public override void WriteImage()
        {
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                // Sends the shadow copy, not the live map. The byte count is the current
                // MemoryMapSize, which the shadow's MemoryMap must be able to hold.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, 0, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, 0, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }

            Thread.Sleep(200);
        }

        /// <summary>
        /// Write memorymap to asic
        /// </summary>
        /// <param name="noOfBytes">No.of bytes to be written</param>
        public void WriteImage(byte noOfBytes)
        {
            // Same as WriteImage() but with a caller-chosen length that starts at register 0.
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, Convert.ToUInt16(noOfBytes), 0x01, 0, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(noOfBytes), 0x01, 0, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }

            Thread.Sleep(200);
        }
        
        /// <summary>
        /// Writes memory map
        /// </summary>
        /// <param name="noOfBytes">Number of bytes</param>
        /// <param name="numberOfTimesToWrite">Number of writes</param>
        /// <param name="delayBetweenWrite">Delay between two consecutive writes</param>
        public override void WriteImage(byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // numberOfTimesToWrite and delayBetweenWrite are passed to the board, which does the
            // repetition.
            if(SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, Convert.ToUInt16(noOfBytes), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(noOfBytes), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, this.ObjCAAZH059MMPShadow.MemoryMap);
            }

            Thread.Sleep(200);
        }
        #endregion Write value to register

        #region Read from register with response
        
        /// <summary>
        /// Reads from register
        /// </summary>
        /// <param name="byaddr">Register address</param>
        public override void Read(byte byaddr)
        {
            // Sends the request and returns at once. The value comes back through the protocol
            // response, which is why InitializeMag waits on _resetEvent.
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, byaddr, 0x0001, 0x01, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, byaddr, 0x0001, 0x01, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Reads value in a memory location
        /// </summary>
        /// <param name="byaddr">Address to read</param>
        /// <param name="noOfBytes">Number of bytes to be read</param>
        /// <param name="delayBetweenReads">Delay in ms between read</param>
        /// <param name="noOfTimesToRead">Number of times to read</param>
        public override void ReadBytes(byte byaddr, byte noOfBytes = 1, byte delayBetweenReads = 0, byte noOfTimesToRead = 1)
        {
            // noOfBytes is widened to ushort, so at most 255 bytes can be read per call.
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, byaddr, Convert.ToUInt16(noOfBytes), noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, byaddr, Convert.ToUInt16(noOfBytes), noOfTimesToRead, delayBetweenReads, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Reads memory map
        /// </summary>
        /// <param name="delayBetweenConsecutiveRead">non zero value to add delay between reads</param>
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
        {
            if(this.SelectedSensorInterface.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }
        #endregion Read from register with response
        #endregion Register read/write

        #region Communication type

        /// <summary>
        /// Reads interface type
        /// </summary>
        /// <returns>Return the selected interface</returns>
        public ESensorInterface ReadCommunicationType()
        {
            return _interfaceSelection;
        }
        #endregion Communication type
    }
}
