using System.Threading;
using GarmeZo;

namespace DralaDor
{
    /// <summary>
    /// Register access to the gas sensor; every call branches on the chosen interface, SPI or I2C.
    /// </summary>
    public class CAALD791
    {
        private byte _sensorID;
        // object define for CAALD791STR
        private CAALD791STR _objCAALD791STR;
        //object define for sensor interface
        private ESensorInterface _objInterfaceSelection;
        // Variable to store user selection for Chip selection
        private ESensorInterfaceCS cs;
        // Variable to store user selection for Protocol selection
        private MultioIOMASKS ps;
        // Variable to maintian a state of ASW which we use for ON or OFF
        private EONOFF aswstate;

        /// <summary>
        /// Static, so the I2C device address is shared by every CAALD791 instance; changing it
        /// through one instance affects all of them.
        /// </summary>
        private static ushort _deviceAddress = 0x05;
        private byte _memoryMapSize;
        /// <summary>
        /// 128 is taken off each SPI write address, so callers pass write addresses offset by 128
        /// on SPI. Byte arithmetic wraps silently below 128; for example, 0x10 becomes 0x90.
        /// </summary>
        private const byte _MaximumDatatoWrite = 128;

        public CAALD791()
        {
            this.ObjectInialization();
        }
        /// <summary>
        /// Device address which is associated with Sensors
        /// </summary>
        public static ushort DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }
        /// <summary>
        ///     register map size of our sensor module
        /// </summary>
        public byte MemoryMapSize
        {
            get
            {
                return this._memoryMapSize;
            }
            set
            {
                this._memoryMapSize = value;
            }

        }

        /// <summary>
        ///     It contains object to CAALD791STR
        /// </summary>
        public CAALD791STR GasSensorStreaming
        {
            get
            {
                return this._objCAALD791STR;
            }
        }
        /// <summary>
        /// object to enum interface which is useful for Manage the Sensor and interface specific operations
        /// </summary>
        public ESensorInterface EInterfaceSelection
        {
            get { return _objInterfaceSelection; }
            set { _objInterfaceSelection = value; }
        }

        public byte SensorID
        {
            get
            {
                return _sensorID;
            }
            set { _sensorID = value; }
        }
        /// <summary>
        /// To Select Active Chip Select
        /// </summary>
        public ESensorInterfaceCS ChipSelect
        {
            get { return cs; }
            set { cs = value; }
        }
        /// <summary>
        /// To Select Active P0;P1;P2 
        /// </summary>
        public MultioIOMASKS ProtocolSelect
        {
            get { return ps; }
            set { ps = value; }
        }
        /// <summary>
        /// To Set ASW ON and OFF
        /// </summary>
        public EONOFF AnalogSwitchState
        {
            get { return aswstate; }
            set { aswstate = value; }
        }
        /// <summary>
        ///     It writes the data to the addr location of sensor memory
        /// </summary>
        /// <param name="addr">
        ///     (0-128) register of sensor
        /// </param>
        /// <param name="value">
        ///     8 bit data to write to register
        /// </param>
        public void Write(byte addr, byte value)
        {
            // Equals boxes the enum; the result is the same as comparing with ==.
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= _MaximumDatatoWrite;
                // SPI sends device address 0 and routes through the configured ChipSelect; I2C
                // always uses the I2C channel together with DeviceAddress.
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, this._sensorID, 
                        AnalogSwitchState, 0x00, addr, 1, 1, 0, EWriteRespone.WriteOnly, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, this._sensorID, 
                    AnalogSwitchState, _deviceAddress, addr, 1, 1, 0x00, EWriteRespone.WriteOnly, new byte[] { value });
            }
        }
        /// <summary>
        ///     It writes the data to the addr location of sensor memory and wait for response from peripheral
        /// </summary>
        /// <param name="addr">
        ///     (0-128) register of sensor
        /// </param>
        /// <param name="value">
        ///     8 bit data to write to register
        /// </param>
        /// <param name="writeresponse">
        /// set the reply of sensor, whether it want to send response back or not
        /// 0: Don wait for response
        /// 1: Wait for sensor to return response 
        /// </param>
        public void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, this._sensorID, AnalogSwitchState, 0x00, addr, 1, 1, 0x00, writeresponse, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress, addr, 1, 1, 0x00, writeresponse, new byte[] { value });
            }
        }
        /// <summary>
        ///     It writes the data to the addr location of sensor memory writeTimes and will wait delay duration after each write
        /// </summary>
        /// <param name="addr">
        ///     register addr
        /// </param>
        /// <param name="value">
        ///     1 byte value to write
        /// </param>
        /// <param name="writeTimes">
        ///     how many times to perform write action
        /// </param>
        /// <param name="timedelay">
        ///     duration in milliseconds
        /// </param>
        public void Write(byte addr, byte value, byte writeTimes, byte timedelay)
        {
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ChipSelect, this._sensorID, AnalogSwitchState, 0x00,
                     addr, 1, writeTimes, timedelay, EWriteRespone.WriteOnly, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress,
                        addr, 1, writeTimes, timedelay, EWriteRespone.WriteOnly, new byte[] { value });
            }
        }
        /// <summary>
        ///     It writes the data to the addr location of sensor memory and wait delay duration after each write
        /// </summary>
        /// <param name="addr">
        ///     register addr
        /// </param>
        /// <param name="numberoffBytes">
        ///     number of Bytes for write in succession
        /// </param>
        /// <param name="delay">
        ///     number of milliseconds to wait between successions
        /// </param>
        /// <param name="dataArray">
        ///     number of bytes to write 
        /// </param>
        public void WriteDelayRead(byte addr, byte numberoffBytes, ushort delay, byte[] dataArray)
        {
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The 128 offset applies here as it does for every SPI write path.
                addr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWriteDelayRead(EWriteMode.BurstMode, ChipSelect, this._sensorID, 
                        AnalogSwitchState, 0x00, addr, numberoffBytes, delay, EWriteRespone.WriteOnly, dataArray);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, 
                    this._sensorID, AnalogSwitchState, _deviceAddress, addr, numberoffBytes, delay, EWriteRespone.WriteOnly, dataArray);
            }
        }
        /// <summary>
        /// To Write the Mode value and to check whether it is update or not
        /// </summary>
        /// <param name="addr"> register addr </param>
        /// <param name="value">value to be write</param>
        /// <param name="delay"> duration in milliseconds </param>
        public void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            byte[] dataArray = new byte[1];
            dataArray[0] = value;
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWriteDelayRead(EWriteMode.BurstMode, ChipSelect, this._sensorID, 
                    AnalogSwitchState, 0x00, addr, 1, delay, EWriteRespone.WriteOnly, dataArray);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, 
                    this._sensorID, AnalogSwitchState, _deviceAddress, addr, 1, delay, EWriteRespone.WriteOnly, dataArray);
            }
        }
        /// <summary>
        /// Empty body; nothing is written.
        /// </summary>
        public void WriteImage()
        {

        }
        /// <summary>
        ///     It writes number of bytes to sensor memory
        /// </summary>
        /// <param name="addr">
        ///     address of register
        /// </param>
        /// <param name="numberofBytes">
        ///     the number of bytes to write
        /// </param>
        /// <param name="dataArray">
        ///     how many bytes to write
        /// </param>
        public void WriteBytes(byte addr, byte numberofBytes, byte[] dataArray)
        {
            if ((this._objInterfaceSelection.Equals(ESensorInterface.SPI)))
            {
                addr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ChipSelect, this._sensorID, AnalogSwitchState, 0x00, addr, numberofBytes, 1, 0x00, EWriteRespone.WriteOnly, dataArray);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress, addr, numberofBytes, 1, 0x00, EWriteRespone.WriteOnly, dataArray);
            }
        }
        /// <summary>
        ///     It writes number of bytes to sensor memory and wait for response from peripheral
        /// </summary>
        /// <param name="byaddr">
        ///     address of register
        /// </param>
        /// <param name="numberofBytes">
        ///     the number of bytes to write
        /// </param>
        /// <param name="dataArray">
        ///     how many bytes to write
        /// </param>
        /// <param name="writeresponse">
        /// set the reply of sensor, whether it want to send response back or not
        /// 0: Don wait for response
        /// 1: Wait for sensor to return response 
        /// </param>
        public void WriteBytes(byte byaddr, byte numberofBytes, byte[] dataArray, EWriteRespone writeresponse)
        {
            if ((this._objInterfaceSelection.Equals(ESensorInterface.SPI)))
            {
                byaddr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ChipSelect, this._sensorID, AnalogSwitchState, 0x00, byaddr, numberofBytes, 1, 0x00, writeresponse, dataArray);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState,
                    _deviceAddress, byaddr, numberofBytes, 1, 0x00, writeresponse, dataArray);
            }
        }
        /// <summary>
        ///     It writes bytes to sensor memory
        /// </summary>
        /// <param name="byaddr">
        ///     address of register
        /// </param>
        /// <param name="dataArray">
        ///     how many bytes to write
        /// </param>
        public void WriteBytes(byte byaddr, byte[] dataArray)
        {
            if ((this._objInterfaceSelection.Equals(ESensorInterface.SPI)))
            {

                byaddr -= _MaximumDatatoWrite;
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ChipSelect, this._sensorID, AnalogSwitchState, 0x00, 
                    byaddr, (ushort)dataArray.Length, 1, 0x00, EWriteRespone.WriteOnly, dataArray);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.BurstMode,
                    ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress,
                    byaddr, (ushort)dataArray.Length, 1, 0x00, EWriteRespone.WriteOnly, dataArray);
            }
        }
        /// <summary>
        /// set interface for SPI Protocol
        /// </summary>
        /// <param name="configuration"> 
        /// sensor interface mode selection Parameter
        /// </param> 
        /// <param name="enableASWforSPI"> enable ASW for SPI</param>
        public void SetSensorSPIInterface(byte configuration, bool enableASWforSPI)
        {
            // When the flag is false, no interface command is sent, but the 800 ms wait and the
            // SPI selection still take effect.
            if (enableASWforSPI)
            {
                Protocol.Set.Interface(ESensorInterface.SPI, ESDOState.Low, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            // The fixed 800 ms wait gives the board time to settle after an interface change; it
            // blocks the calling thread.
            Thread.Sleep(800);
            this._objInterfaceSelection = ESensorInterface.SPI;
        }
        /// <summary>
        /// set interface for I2C
        /// </summary>
        /// <param name="sdoValue">
        /// define the status of I2c
        /// </param>
        /// <param name="configuration">
        ///  PROTOCOL IO PIN COFIGURATION
        /// </param>
        /// <param name="enableASWforI2C">
        /// To enable ASW
        /// </param>
        public void SetSensorI2CInterface(byte sdoValue, byte configuration, bool enableASWforI2C)
        {
            // Here the wait and the interface selection happen before the interface command,
            // unlike the SPI path.
            Thread.Sleep(800);
            this._objInterfaceSelection = ESensorInterface.I2C;

            if (enableASWforI2C)
            {
                // Any nonzero sdoValue selects SDO high.
                if (sdoValue == 0)
                {
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.Low, CommandHeaderType.NORMAL_COMMAND_HEADER);
                }
                else
                {
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.High, CommandHeaderType.NORMAL_COMMAND_HEADER);
                }

            }
        }
        /// <summary>
        /// To Select Protocol
        /// </summary>
        public void SetProtocolSelect()
        {
            // The same mask is passed as both the first and second argument.
            Protocol.Set.MultiIOConfiguration((ushort)(this.ProtocolSelect), 
                            (ushort)(this.ProtocolSelect), 0, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// To configure Hard ware Interrupt 
        /// </summary>
        public void HardwareIntPinConfiguration()
        {
            // P6 and P7 are set up one pin at a time, each with zero in the other two arguments.
            Protocol.Set.MultiIOConfiguration((ushort)(MultioIOMASKS.MultiIO_6), 0, 0, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.MultiIOConfiguration((ushort)(MultioIOMASKS.MultiIO_7), 0, 0, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }
        /// <summary>
        ///     It reads 1 byte value from sensor
        /// </summary>
        /// <param name="byaddr">
        ///     address of register
        /// </param>
        public void Read(byte byaddr)
        {
            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {

                // Reads do not subtract 128 from the address, unlike writes on SPI. Results are
                // not returned here; they arrive through the protocol layer.
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                    ChipSelect, this._sensorID, AnalogSwitchState, 0x00, byaddr, 1, 1, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode,
                    ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress, byaddr, 1, 1, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }

        }
        /// <summary>
        ///     It reads number of bytes from sensor to return recieved data
        /// </summary>
        /// <param name="byaddr">
        ///     address of register
        /// </param>
        /// <param name="noofBytes">
        ///     number of bytes to read
        /// </param>
        public void ReadBytes(byte byaddr, byte noofBytes)
        {

            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // This overload reads without auto address update, unlike the overload that takes
                // a delay.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, this._sensorID, AnalogSwitchState, 0x00, byaddr, 
                    noofBytes, 1, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, 
                    _deviceAddress, byaddr, noofBytes, 1, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);

            }
        }
        /// <summary>
        ///     It reads number of bytes from sensor to return recieved data with delay between successive reads
        /// </summary>
        /// <param name="byaddr">
        ///     address of register
        /// </param>
        /// <param name="noofBytes">
        ///     number of bytes to read
        /// </param>
        /// <param name="delay">
        ///     number of milliseconds to wait between reads
        /// </param>
        public void ReadBytes(byte byaddr, byte noofBytes, byte delay)
        {

            if (this._objInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, this._sensorID, AnalogSwitchState, 0x00, 
                    byaddr, noofBytes, 1, delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);

            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, this._sensorID, AnalogSwitchState, _deviceAddress, 
                    byaddr, noofBytes, 1, delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);

            }
        }
        /// <summary>
        /// Empty body; nothing is read.
        /// </summary>
        public void ReadImage()
        {

        }
        public ESensorInterface ReadCommunicationType()
        {
            return (this._objInterfaceSelection);
        }
        /// <summary>
        ///     To object initialization of CAALD791STR
        /// </summary>
        private void ObjectInialization()
        {
            // A single streaming object is created for the life of this instance, so
            // GasSensorStreaming always returns the same one.
            this._objCAALD791STR = new CAALD791STR(this);
        }
    }
}
