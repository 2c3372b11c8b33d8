using System;
using System.Linq;
using GarmeZo;
using System.Threading;

namespace PrilaVo
{
    /// <summary>
    /// API  to read or write to CAAM_Neo Memory
    /// </summary>
    public class CAAMN944
    {
        /// <summary>Page-0 registers the system configuration view reads and writes: AXIS_MAP_CONFIG, then AXIS_MAP_SIGN.</summary>
        public enum CAAMN944MMP1Type : byte { CAASN944MMRemappedXRegister = 0x41 }

        #region Private Fields

        /// <summary>
        /// Object of CAAMN944MMP1
        /// </summary>
        public readonly CAAMN944MMP1 ObjCAAMN944MMP1;
        /// <summary>
        /// Object of CAAMN944MMP2
        /// </summary>
        public readonly CAAMN944MMP2 ObjCAAMN944MMP2;
        /// <summary>
        /// Object of CAAMN944MMP1Shadow
        /// </summary>
        public readonly CAAMN944MMP1 ObjCAAMN944MMP1Shadow;
        /// <summary>
        /// Object of CAAMN944MMP2Shadow
        /// </summary>
        public readonly CAAMN944MMP2 ObjCAAMN944MMP2Shadow;
        /// <summary>
        /// Object of CAAMN944Streaming
        /// </summary>
        public CAAMN944STR ObjCAAMN944Streaming;
        /// <summary>
        /// This field is static, so every CAAMN944 instance shares one device address for SPI
        /// transfers.
        /// </summary>
        private static ushort _deviceAddress;

        private byte _memoryMapSize;
        private const byte _maximum = 128;
        private ESensorInterface _interfaceSelection;
        private ESensorInterfaceCS _chipSelect;
        private MultioIOMASKS _protocolSelect;
        private EONOFF _aswstate;
        private byte _sensorID = 1;
        private byte _pageId;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CAAMN944()
        {
            // Each page gets a live map and a shadow map; WriteImage sends the shadow copy to the
            // device.
            ObjCAAMN944MMP1 = new CAAMN944MMP1(this, false);
            ObjCAAMN944MMP1Shadow = new CAAMN944MMP1(this, true);
            ObjCAAMN944MMP2 = new CAAMN944MMP2(this, false);
            ObjCAAMN944MMP2Shadow = new CAAMN944MMP2(this, true);
            ObjCAAMN944Streaming = new CAAMN944STR();

            // 0x7F is 127 bytes, one less than the 128 held in _maximum; the setter passes the
            // size on to all four maps.
            MemoryMapSize = 0x7F;
        }

        /// <summary>
        /// PageID
        /// </summary>
        public byte PageID
        {
            get
            {
                return this._pageId;
            }
            set
            {
                this._pageId = value;
                // Register 0x07 is written with 0 for page 0 and 1 for any other value, so values
                // such as 5 also select page 1.
                if (value == 0)
                {
                    if (EInterfaceSelection.Equals(ESensorInterface.I2C))
                    {
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x07, 1, 0x01, 0x00, EWriteRespone.WriteRead, new byte[] { 0x00 });
                    }
                    else
                    {
                        // SPI always uses SPIChipSelectSensor and the static DeviceAddress and does not
                        // wait for a response, while I2C uses the chosen ChipSelect with address
                        // 0.
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x07, 1, 0x01, 0x00, EWriteRespone.WriteOnly, new byte[] { 0x00 });
                    }
                }
                else
                {
                    if (EInterfaceSelection.Equals(ESensorInterface.I2C))
                    {
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x07, 1, 0x01, 0x00, EWriteRespone.WriteRead, new byte[] { 0x01 });
                    }
                    else
                    {
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x07, 1, 0x01, 0x00, EWriteRespone.WriteOnly, new byte[] { 0x01 });
                    }
                }
                // This 50 ms block runs on every page set, so each Write, WriteBytes, ReadBytes
                // and ReadImage call costs at least that much.
                Thread.CurrentThread.Join(50);
            }
        }

        /// <summary>
        /// Sensor Device address
        /// </summary>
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

        /// <summary>
        /// Interface selection
        /// </summary>
        public ESensorInterface EInterfaceSelection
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
        /// Sensor ID
        /// </summary>
        public byte SensorID
        {
            get
            {
                return _sensorID;
            }
            set
            {
                this._sensorID = value;
            }
        }

        /// <summary>
        /// Memory Size
        /// </summary>
        public byte MemoryMapSize
        {
            get
            {
                return _memoryMapSize;
            }
            set
            {
                this._memoryMapSize = value;
                ObjCAAMN944MMP1.MemorymapSize = value;
                ObjCAAMN944MMP1Shadow.MemorymapSize = value;
                ObjCAAMN944MMP2.MemorymapSize = value;
                ObjCAAMN944MMP2Shadow.MemorymapSize = value;

            }
        }

        /// <summary>
        /// Selected Chip Select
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
        /// Selected Protocol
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
        /// on/off Anlalog switch.
        /// </summary>
        public EONOFF AnalogSwitchState
        {
            get { return _aswstate; }
            set { _aswstate = value; }
        }

        /// <summary>
        ///Write bytes to the device.
        /// </summary>
        /// <param name="pageID">Page ID.</param>
        /// <param name="address">Device address.</param>
        /// <param name="array">Value is to be written in this array .</param>
        /// <param name="writeresponse"> With or without Response.</param>
        /// <param name="numberOfTimesToWrite">Number of times write should be repeated. Default value is 1.</param>
        /// <param name="delayBetweenWrite">adddelay between the writes.</param>
        public void WriteBytes(byte pageID, byte address, byte[] array, EWriteRespone writeresponse = EWriteRespone.WriteRead, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                // The page is selected before the transfer, so the register address is taken
                // within that page.
                PageID = pageID;
                // Convert.ToByte throws OverflowException for arrays longer than 255 bytes.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, address, (ushort)Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            }
            else
            {
                PageID = pageID;
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, address, (ushort)Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            }
            // The 200 ms pause follows every block write, whether or not a response was requested.
            Thread.Sleep(200);
        }

        /// <summary>
        /// Write data to the the device.
        /// </summary>
        /// <param name="pageId">Page ID.</param>
        /// <param name="addr">the register address of the device.</param>
        /// <param name="value"> Value to be written in the register.</param>
        /// <param name="Writeresponse"> With or without Response.</param>
        public void Write(byte pageId, byte addr, byte value, EWriteRespone Writeresponse = EWriteRespone.WriteRead)
        {
            byte[] by = new byte[] { value };
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                PageID = pageId;
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, addr, 1, 0x01, 0x00, Writeresponse, by);
            }
            else
            {
                PageID = pageId;
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 0x01, 0x00, Writeresponse, by);
            }
            Thread.Sleep(1);
        }

        /// <summary>
        /// To write the entire Image memory map to Ic
        /// </summary>
        /// <param name="pageID">PageId</param>
        public void WriteImage(byte pageID)
        {
            // WriteImage selects the page first; any pageID other than 0 or 1 sends no image but
            // still waits 200 ms.
            PageID = pageID;
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                // The whole MemoryMapSize bytes are written from address 0x00, so the shadow map
                // must hold at least that many bytes.
                if (pageID == 0)
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x00, Convert.ToUInt16(MemoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, ObjCAAMN944MMP1Shadow.MemoryMap);
                else if (pageID == 1)
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x00, Convert.ToUInt16(MemoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, ObjCAAMN944MMP2Shadow.MemoryMap);
            }
            else
            {
                if (pageID == 0)
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(MemoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, ObjCAAMN944MMP1Shadow.MemoryMap);
                else if (pageID == 1)
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(MemoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, ObjCAAMN944MMP2Shadow.MemoryMap);
            }
            Thread.Sleep(200);
        }

        /// <summary>
        ///  Read bytes from the device.
        /// </summary>
        /// <param name="pageID">Page ID.</param>
        /// <param name="byaddr"> the register address of the device.</param>
        /// <param name="noOfBytes">No of Bytes</param>
        /// <param name="noOfTimesToRead"> Number of times the data need to be read.</param>
        public void ReadBytes(byte pageID, byte byaddr, byte noOfBytes = 1, byte noOfTimesToRead = 1)
        {
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                PageID = pageID;
                // The result is not returned here; the caller has to fetch it from the protocol
                // layer.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, byaddr, Convert.ToUInt16(noOfBytes), noOfTimesToRead, 0x00, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                PageID = pageID;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, byaddr, Convert.ToUInt16(noOfBytes), noOfTimesToRead, 0x00, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// To read the  memory map of IC
        /// </summary>
        /// <param name="pageID">PageId</param>
        public void ReadImage(byte pageID)
        {
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                PageID = pageID;
                // Reads MemoryMapSize bytes from address 0x00 of the page that was just selected.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                PageID = pageID;
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, Convert.ToUInt16(_memoryMapSize), 0x01, 0x00, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }
    }
}
