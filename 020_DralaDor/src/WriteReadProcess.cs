using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVo;
using GarmeZo;
using XMLConfigData;
using System.Threading;

namespace DralaDor
{
    /// <summary>
    /// Base class for Write and Read functionalities
    /// </summary>
    public abstract class WriteReadProcess
    {
        #region Variables
        private ESensorInterface oInterfaceSelection; //Sensor Interface selection
        private ESensorInterfaceCS cs; //Chipselect variable
        private MultioIOMASKS ps; //Protocol select variable
        private EONOFF aswstate; // iterate through the protocol selects
        #endregion Variables

        #region Public variables

        /// <summary>
        /// Bool variable to read range more than 0x7F
        /// </summary>
        public bool ReadRangeMorethan7F { get; set; }

        /// <summary>
        /// List of write and read bytes
        /// </summary>
        public List<byte> RegistersData => Data;

        /// <summary>
        /// Variable related to BAI262MMP
        /// </summary>
        public virtual BMI262MMP BAI262MMP { get; set; }

        /// <summary>
        /// Shadow Variable related to BAI262MMP
        /// </summary>
        public virtual BMI262MMP BAI262SHADOWMMP { get; set; }

        /// <summary>
        /// Variable related to BAI284MMP
        /// </summary>
        public virtual BMI284MMP BAI284MMP { get; set; }

        /// <summary>
        /// Shadow Variable related to BAI284MMP
        /// </summary>
        public virtual BMI284MMP BAI284SHADOWMMP { get; set; }

        /// <summary>
        /// Variable related to BMI262SensorStreaming
        /// </summary>
        public virtual CAAZH059STR BMI262SensorStreaming { get; set; }

        /// <summary>
        /// Number of bytes need to be read
        /// </summary>
        public ushort NumberofBytes { get; set; }

        /// <summary>
        /// Initial address to write or read
        /// </summary>
        public byte AddresstoWriteRead { get; set; }

        /// <summary>
        /// Device Address to write or read address
        /// </summary>
        public ushort DeviceAddress { get; set; }

        /// <summary>
        /// Interface selection of the sensor
        /// </summary>
        public ESensorInterface EInterfaceSelection
        {
            get { return oInterfaceSelection; }
            set { oInterfaceSelection = value; }
        }

        /// <summary>
        /// Burst mode read selection
        /// </summary>
        public virtual bool BurstRead { get; set; }

        /// <summary>
        /// Burst mode write selection
        /// </summary>
        public virtual bool BurstWrite { get; set; }

        /// <summary>
        /// List of addresses burst mode write
        /// </summary>
        public virtual List<ushort> ListOfWords { get; set; }

        /// <summary>
        /// Chip select pin
        /// </summary>
        public ESensorInterfaceCS ChipSelect
        {
            get { return cs; }
            set { cs = value; }
        }

        //Chip select pin ends

        /// <summary>
        /// Maximum limit of sensor read addresses
        /// </summary>
        public byte Maximum => _maximum;

        /// <summary>
        /// Protocol select pin
        /// </summary>
        public MultioIOMASKS ProtocolSelect
        {
            get { return ps; }
            set { ps = value; }
        }

        /// <summary>
        /// analog switch state (Inc base20_200510)
        /// </summary>
        public EONOFF AnalogSwitchState
        {
            get { return aswstate; }
            set { aswstate = value; }
        }

        //Protocol select pin ends

        /// <summary>
        /// Initial address to write or read
        /// </summary>
        public virtual ushort InitialAddress { get; set; }

        /// <summary>
        /// Number of registers in the sensor memory map
        /// </summary>
        public byte RegistersSize { get; set; }

        /// <summary>
        /// Defaults to 1 until a caller sets another ID.
        /// </summary>
        private byte _sensorID = 1;

        /// <summary>
        /// Sensor ID
        /// </summary>
        public byte SensorID
        {
            get { return _sensorID; }
            set { _sensorID = value; }
        }

        /// <summary>
        /// Bool variable to skip first byte
        /// </summary>
        public bool ReadDummyByte { get; set; }
        #endregion Public variables

        #region Other Variables
        //Bool variable to reset the sensor read event   
        /// <summary>
        /// Manual reset event variable to handle the sensor read event Multithread
        /// </summary>
        public ManualResetEvent _resetReadEvent = new ManualResetEvent(false);

        /// <summary>
        /// Used to copy received bytes
        /// </summary>
        private List<byte> Data = new List<byte>();

        /// <summary>
        /// Set when a reply comes in, cleared when ReadResetEventEnable's wait is over
        /// </summary>
        private volatile bool _replied;

        //Lock Object variable
        private object obj = new object();
        /// <summary>
        /// Event delegate to return the received bytes from sensor
        /// </summary>
        /// <param name="data"></param>
        public delegate void MemoryMapdata(byte[] data);

        /// <summary>
        /// Event delegate event varaible to return the received bytes from sensor
        /// </summary>
        public event MemoryMapdata dataEvent;

        /// <summary>
        /// Maximim vaule of the sensor reread register address
        /// </summary>
        private const byte _maximum = 0x80;

        /// <summary>
        /// Bool Variable to handle Multimap data based on number of bytes need to read
        /// </summary>
        public bool _firstEntry = true;
        #endregion Other Variables

        #region Public calls
        /// <summary>
        /// Subscribe event to trigger after receiving of response bytes from sensor
        /// </summary>
        public void SubscribeEvents()
        {
            //Subscribe event
            Protocol.MemoryMapSyncUpdate += Protocol_MemoryMapSyncUpdate;
            Protocol.Controlsupdate += Protocol_Controlsupdate;
        }

        /// <summary>
        /// Unsubscribe event calls
        /// </summary>
        public void UnSubscribeEvents()
        {
            //Unsubscribe event
            Protocol.MemoryMapSyncUpdate -= Protocol_MemoryMapSyncUpdate;
            Protocol.Controlsupdate -= Protocol_Controlsupdate;
        }

        /// <summary>
        /// Reset Event
        /// </summary>
        public void ReadResetEventEnable()
        {
            //Reset Event
            _resetReadEvent.Reset();
            // Blocks the calling thread until the reply handler signals or 1200 ms pass. When no
            // reply came since the last wait (a write sent without one), Data is emptied, so the
            // caller gets no bytes rather than the previous reply.
            if (!_resetReadEvent.WaitOne(1200) && !_replied)
            {
                Data.Clear();
            }
            _replied = false;
        }

        public virtual void Dispose() { }

        /// <summary>
        /// Write function for a gives address
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] Write(byte addr, byte value)
        {
            // NumberofBytes and AddresstoWriteRead must be set before the request is sent, since
            // the reply handler compares incoming counts against NumberofBytes.
            NumberofBytes = 1;
            AddresstoWriteRead = addr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                if (ReadRangeMorethan7F)
                {
                    // Above 0x7F the register is sent as addr minus 0x80 (0x8A becomes 0x0A). The
                    // byte subtraction wraps for addresses below 0x80.
                    addr -= Maximum;
                }

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { value });
            }
            else
            {
                // Non-SPI interfaces always use the I2C channel and address the chip through
                // DeviceAddress.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { value });
            }
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        public byte[] Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            NumberofBytes = 1;
            AddresstoWriteRead = addr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                if (ReadRangeMorethan7F)
                {
                    addr -= Maximum;
                }

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, 1, 1, 0, writeresponse, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, writeresponse, new byte[] { value });
            }

            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        public byte[] Write(byte addr, byte value, byte writeTimes, byte timedelay)
        {
            NumberofBytes = 1;
            AddresstoWriteRead = addr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                if (ReadRangeMorethan7F)
                {
                    addr -= Maximum;
                }

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, 1, writeTimes, timedelay, EWriteRespone.WriteRead, new byte[] { value });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, writeTimes, timedelay, EWriteRespone.WriteRead, new byte[] { value });
            }
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Write function for given array of addresses
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] Write(ushort address, ushort value)
        {
            // Splits the 16-bit value big-endian: 0x1234 becomes {0x12, 0x34}.
            byte[] array = new byte[2] { (byte)(value >> 8), (byte)value };
            // Data is cleared before the request here, so a timed-out reply yields an empty array
            // rather than stale bytes.
            RegistersData.Clear();
            NumberofBytes = 1;
            InitialAddress = address;
            //Sensor Write
            Protocol.Set.SensorWrite16Bit(EWriteMode.NormalMode, ChipSelect, SensorID, address, 1, EWriteRespone.WriteOnly, array, WriteIncrement.IncrementByOne);
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Write array of bytes to the given sensor address
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            byte[] array = new byte[1] { value };
            NumberofBytes = 1;
            AddresstoWriteRead = addr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                if (ReadRangeMorethan7F)
                {
                    addr -= Maximum;
                }

                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, 1, delay, EWriteRespone.WriteRead, array);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, delay, EWriteRespone.WriteRead, array);
            }

            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Write Bytes
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <returns></returns>
        public byte[] WriteBytes(byte address, byte[] array, EWriteRespone writeresponse, byte numberOfTimesToWrite = 0x01, byte delayBetweenWrite = 0x00)
        {
            // The cast truncates lengths above 255, while Convert.ToByte below throws for them;
            // keep arrays at 255 bytes or fewer.
            NumberofBytes = (byte)array.Length;
            AddresstoWriteRead = address;
            // A reply of 0x36 bytes or more comes in parts: the first part starts it anew, as in ReadBytes.
            if (NumberofBytes >= 0x36) _firstEntry = true;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                if (ReadRangeMorethan7F)
                {
                    address -= Maximum;
                }

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, array);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, array);
            }
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Write the memory map from the given address
        /// </summary>
        /// <param name="byaddr"></param>
        /// <returns></returns>
        public abstract byte[] WriteBytes(byte byaddr);

        /// <summary>
        /// Write the memory map data and read back after the given delay
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="noOfBytes"></param>
        /// <param name="memorypMapData"></param>
        /// <param name="delay"></param>
        /// <returns></returns>
        public abstract byte[] WriteDelayRead(byte addr, byte noOfBytes, byte[] memorypMapData, ushort delay);

        /// <summary>
        /// Write Image
        /// </summary>
        /// <returns></returns>
        public abstract byte[] WriteImage();

        /// <summary>
        /// Write number of bytes from the given address
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        /// <returns></returns>
        public abstract byte[] WriteBytes(byte byaddr, byte noOfBytes);

        /// <summary>
        /// Write number of bytes from the given address with the given response type
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        /// <param name="writeresponse"></param>
        /// <returns></returns>
        public abstract byte[] WriteBytes(byte byaddr, byte noOfBytes, EWriteRespone writeresponse);

        /// <summary>
        /// Write Bytes
        /// </summary>
        /// <param name="address"></param>
        /// <param name="array"></param>
        /// <returns></returns>
        public virtual byte[] WriteWords(ushort address, ushort[] registerValue)
        {
            byte[] data;
            return data = null;
        }

        /// <summary>
        /// Read function for a given address
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public byte[] Read(byte byaddr)
        {
            NumberofBytes = 1;
            AddresstoWriteRead = byaddr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Read number of sensor register addresses
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noofBytes"></param>
        /// <returns></returns>
        public byte[] ReadBytes(byte byaddr, byte noofBytes, EWriteMode mode= EWriteMode.NormalMode)
        {
            NumberofBytes = noofBytes;
            AddresstoWriteRead = byaddr;
            EWriteMode tempMode = mode;
            // _firstEntry set here makes the first chunk of the coming reply clear Data and keep
            // its header; see the chunked branch in Protocol_MemoryMapSyncUpdate.
            if (NumberofBytes == 0x7F)
            {
                _firstEntry = true;
            }
            if (NumberofBytes >= 0x36)
            {
                _firstEntry = true;
            }
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                if (ReadDummyByte)
                {
                    noofBytes++;
                    tempMode = EWriteMode.NormalMode;
                }
                Protocol.Get.SensorRead(tempMode, ChipSelect, SensorID, AnalogSwitchState, 0, byaddr, (ushort)noofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(tempMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, byaddr, (ushort)noofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            //Resetevent
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Read specific sensor register addresses with given timedelay
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noofBytes"></param>
        /// <param name="delay">Time in milliseconds</param>
        /// <returns></returns>
        public byte[] ReadBytes(byte byaddr, byte noofBytes, byte delay)
        {
            NumberofBytes = noofBytes;
            AddresstoWriteRead = byaddr;

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                //SPI r/w 0x80 = r/w
                //r/w 4bits + I2c addr 12bits = 16bits
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, byaddr, (ushort)noofBytes, 1, delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, byaddr, (ushort)noofBytes, 1, delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            //Resetevent
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }
        /// <summary>
        /// Read Image
        /// </summary>
        /// <returns></returns>
        public byte[] ReadImage()
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The image read always starts at register 0 and spans RegistersSize registers.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, 0, (ushort)RegistersSize, 1, 0,
                                                              EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0,
                                                             (ushort)RegistersSize, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            // These are set only after the request is sent. A reply that arrives first is compared
            // against the previous NumberofBytes.
            NumberofBytes = RegistersSize;
            AddresstoWriteRead = 0;
            ReadResetEventEnable();
            dataEvent?.Invoke(Data.ToArray());
            return Data.ToArray();
        }

        /// <summary>
        /// Read Words
        /// </summary>
        /// <param name="address"></param>
        /// <param name="noOfWords"></param>
        /// <returns></returns>
        public virtual byte[] ReadWords(ushort addr, ushort noOfWords)
        {
            byte[] data;
            return data = null;
        }
        #endregion Public calls

        #region Private method
        /// <summary>
        /// Event received from dll ends
        /// </summary>
        /// <param name="Feature"></param>
        /// <param name="parameters"></param>
        private void Protocol_Controlsupdate(byte feature, params ushort[] parameters)
        {
            switch (feature)
            {
                case ((byte)EEventID.ANALOG_SWITCH):
                    // parameters[1] selects the pin mask and parameters[0] its new state. Unknown
                    // masks are ignored, and fewer than two parameters throw.
                    switch (parameters[1])
                    {
                        case ((byte)EMASKIDS.MASK_0):
                            CSensorGeneralSettings.oAsw.AswMultiIO0 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_1):
                            CSensorGeneralSettings.oAsw.AswMultiIO1 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_2):
                            CSensorGeneralSettings.oAsw.AswMultiIO2 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_3):
                            CSensorGeneralSettings.oAsw.AswMultiIO3 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_4):
                            CSensorGeneralSettings.oAsw.AswMultiIO4 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_5):
                            CSensorGeneralSettings.oAsw.AswMultiIO5 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_6):
                            CSensorGeneralSettings.oAsw.AswMultiIO6 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_7):
                            CSensorGeneralSettings.oAsw.AswMultiIO7 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_8):
                            CSensorGeneralSettings.oAsw.AswMultiIO8 = Convert.ToBoolean(parameters[0]);
                            break;
                    }
                    break;
                case ((byte)EEventID.IO_DIRECTION):
                    switch (parameters[1])
                    {
                        case ((byte)EMASKIDS.MASK_0):
                            CSensorGeneralSettings.oIODir.MultiIO0 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_1):
                            CSensorGeneralSettings.oIODir.MultiIO1 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_2):
                            CSensorGeneralSettings.oIODir.MultiIO2 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_3):
                            CSensorGeneralSettings.oIODir.MultiIO3 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_4):
                            CSensorGeneralSettings.oIODir.MultiIO4 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_5):
                            CSensorGeneralSettings.oIODir.MultiIO5 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_6):
                            CSensorGeneralSettings.oIODir.MultiIO6 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_7):
                            CSensorGeneralSettings.oIODir.MultiIO7 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_8):
                            CSensorGeneralSettings.oIODir.MultiIO8 = Convert.ToBoolean(parameters[0]);
                            break;
                    }
                    break;
                case ((byte)EEventID.IO_PIN):
                    switch (parameters[1])
                    {
                        case ((byte)EMASKIDS.MASK_0):
                            CSensorGeneralSettings.oIOPin.MultiIO0 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_1):
                            CSensorGeneralSettings.oIOPin.MultiIO1 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_2):
                            CSensorGeneralSettings.oIOPin.MultiIO2 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_3):
                            CSensorGeneralSettings.oIOPin.MultiIO3 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_4):
                            CSensorGeneralSettings.oIOPin.MultiIO4 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_5):
                            CSensorGeneralSettings.oIOPin.MultiIO5 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_6):
                            CSensorGeneralSettings.oIOPin.MultiIO6 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_7):
                            CSensorGeneralSettings.oIOPin.MultiIO7 = Convert.ToBoolean(parameters[0]);
                            break;
                        case ((byte)EMASKIDS.MASK_8):
                            CSensorGeneralSettings.oIOPin.MultiIO8 = Convert.ToBoolean(parameters[0]);
                            break;
                    }
                    break;
                case ((byte)EEventID.SPI_MODE):
                    CInterfaceSelection.SPIMODE = (ESPIMode)(byte)parameters[1];
                    break;
                case ((byte)EEventID.SPI_LENGTH):
                    CInterfaceSelection.SPILength = (ESPILength)(byte)parameters[1];
                    break;
                case ((byte)EEventID.SPI_SPEED):
                    CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)parameters[1];
                    break;
                case ((byte)EEventID.I2C_SPEED):
                    CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)parameters[1];
                    break;
                case ((byte)EEventID.SPI_PARAMETERS):
                    // A combined SPI event carries mode, length and speed in parameters 1 to 3, in
                    // that order.
                    CInterfaceSelection.SPIMODE = (ESPIMode)(byte)parameters[1];
                    CInterfaceSelection.SPILength = (ESPILength)(byte)parameters[2];
                    CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)parameters[3];
                    break;
                case ((byte)EEventID.GET_AXIS_MAP):
                    // The axis map needs at least five parameters; index 0 is not used.
                    CSensorGeneralSettings.AX = parameters[1];
                    CSensorGeneralSettings.AY = parameters[2];
                    CSensorGeneralSettings.AZ = parameters[3];
                    CSensorGeneralSettings.AMUX = parameters[4];
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Event received from dll starts
        /// </summary>
        /// <param name="data"></param>
        private void Protocol_MemoryMapSyncUpdate(byte[] data)
        {
            _replied = true;
            // Byte 0 of every reply frame is compared with these two markers; only frames starting
            // with one of them are copied into Data.
            byte trueData = 0x42;
            byte falseData = 0x41;
            //Remove dummy data while reading the sensor over SPI
            if (ReadDummyByte && oInterfaceSelection.Equals(ESensorInterface.SPI) && data[0] == trueData)
            {
                // With a dummy byte on SPI the extra byte sits at index 7, the first payload byte.
                // Dropping it and lowering the count at index 4 by one makes the frame look like a
                // normal read, e.g. count 5 becomes 4.
                data = data.Where((source, index) => index != 7).ToArray();
                data.SetValue((byte)(data[4] - 1), 4);
            }
            //428A --> A58A
            if (ReadRangeMorethan7F)
            {
                // Adds 0x80 back to the echoed address at index 3 when it is below 0x80, so an
                // address of 0x0A is reported as 0x8A. This undoes the subtraction done by the SPI
                // write paths.
                if (data[3] < 0x80)
                {
                    data[3] += 0x80;
                }
            }

            // A single-byte reply (count 1 at index 4 and 1 at index 2) is taken whole and
            // releases the waiting caller.
            if (data[4] == 1 && data[2] == 1 && data[0] == trueData)
            {
                Data.Clear();
                foreach (var item in data)
                {
                    Data.Add(item);
                }
                _resetReadEvent.Set();
            }
            //442E7F for continuous read of more than 7F bytes - to get all bytes in single shot
            if (data[4] == NumberofBytes && data[0] == trueData)
            {
                Data.Clear();
                foreach (var item in data)
                {
                    Data.Add(item);
                }
                _resetReadEvent.Set();
            }
            //413E7F for continuous read of more than 7F bytes - to get all bytes in single shot
            if (data[4] == NumberofBytes && data[0] == falseData)
            {
                Data.Clear();
                foreach (var item in data)
                {
                    Data.Add(item);
                }
                _resetReadEvent.Set();
            }
            //413E27 for continuous read of more than 7F bytes - to get data based on number of bytes incoming
            if ((data[4] < NumberofBytes && data[0] == falseData) ||
                (data[4] < NumberofBytes && data[0] == trueData))
            {
                if (_firstEntry)
                {
                    Data.Clear();
                    _firstEntry = false;
                    foreach (var item in data)
                    {
                        Data.Add(item);
                    }
                }
                else
                {
                    for (byte i = 7; i < data.Length; i++)
                    {
                        Data.Add(data[i]);
                    }
                }
                // The read is complete once its NumberofBytes payload bytes and the 7-byte header
                // are in, e.g. 0x6A bytes in parts of 51, 51 and 4 make 113 entries.
                int portableDataLength = NumberofBytes + 7;
                if (Data.Count == portableDataLength)
                {
                    _resetReadEvent.Set();
                    _firstEntry = true;
                }
            }
            //41331E7F for Multimapdata read of more than 7F bytes - to get data based on number of bytes incoming
            if (data[4] == 0x33)
            {
                if (data[3] == trueData || data[3] == falseData)
                {
                    for (byte i = 11; i < data.Length; i++)
                    {
                        Data.Add(data[i]);
                    }
                    if (Data.Count == NumberofBytes * 2)
                    {
                        _resetReadEvent.Set();
                        if (_firstEntry)
                        {
                            _firstEntry = false;
                        }
                    }
                }
            }
        }
        #endregion Private method
    }
}
