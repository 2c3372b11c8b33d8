/*
 * Keeps a host-side register image of one pressure sensor in step with the chip over I2C or SPI.
 * The sensor is one of three variants: BMP380, BMP482 or BMP580. The constructor builds a working
 * map and a shadow map for that variant only, wires the working map's DatatoWrite event and the
 * inherited dataEvent to the variant's handlers, and then sets the map size to 0x7F. Block writes
 * copy their bytes out of the shadow map, send them through Protocol.Set, and take RegistersData
 * as the reply. Each reply goes through a ProcessedData handler, which stores its payload into
 * both maps from the address given in the frame.
 */
using PrilaVo;
using GarmeZo;
using VelviRex;
using System;
using System.Linq;

namespace DralaDor
{
    /// <summary>
    /// Every method picks the variant by testing which map fields are non-null. Only the
    /// constructor assigns those fields, and it fills exactly one pair, so the same branch is taken
    /// for the whole life of the object.
    /// </summary>
    public class BMP380Configuration : WriteReadProcess
    {
        /// <summary>
        /// Backing value for MemoryMapSize, which is also copied into the inherited RegistersSize.
        /// WriteImage uses RegistersSize as the length of its full-image write.
        /// </summary>
        private byte byMemoryMapSize;
        /// <summary>
        /// Working and shadow maps for each variant; only the pair for the chosen variant is
        /// created. Writes read their outgoing bytes from the shadow map, and ProcessedData stores
        /// replies into both maps.
        /// </summary>
        private BMP380MMP _objBAP380MMP;
        private BMP380MMP _objBAP380ShadowMMP;
        private BMP482MMP _objBAP482MMP;
        private BMP580MMP _objBAP580MMP;
        private BMP482MMP _objBAP482ShadowMMP;
        private BMP580MMP _objBAP580ShadowMMP;
        private PressureSensorbmp380Streaming _objPressureSensorStreaming;
        public PressureSensorbmp380Streaming PressureStreaming => _objPressureSensorStreaming;
        public BMP380MMP BAP380MMP => _objBAP380MMP;
        public BMP380MMP BAP380SHADOWMMP => _objBAP380ShadowMMP;
        public BMP482MMP BAP482MMP => _objBAP482MMP;
        public BMP482MMP BAP482SHADOWMMP => _objBAP482ShadowMMP;
        public BMP580MMP BAP580MMP => _objBAP580MMP;
        public BMP580MMP BAP580SHADOWMMP => _objBAP580ShadowMMP;
        /// <summary>
        /// Setting the size updates RegistersSize and the size of both maps of the active variant,
        /// and it also clears ReadRangeMorethan7F.
        /// </summary>
        public byte MemoryMapSize
        {
            get => byMemoryMapSize;
            set
            {
                RegistersSize = value;
                byMemoryMapSize = value;
                if (_objBAP380MMP != null && _objBAP380ShadowMMP != null)
                {
                    _objBAP380MMP.MemorymapSize = value;
                    _objBAP380ShadowMMP.MemorymapSize = value;
                }
                else if (_objBAP482MMP != null && _objBAP482ShadowMMP != null)
                {
                    _objBAP482MMP.MemorymapSize = value;
                    _objBAP482ShadowMMP.MemorymapSize = value;
                }
                else
                {
                    // This branch assumes the BMP580 pair exists when neither other pair does, so
                    // the setter must run only after ObjectInialization has created a pair; the
                    // constructor does this by setting it last.
                    _objBAP580MMP.MemorymapSize = value;
                    _objBAP580ShadowMMP.MemorymapSize = value;
                }
                ReadRangeMorethan7F = false;
            }
        }
        /// <summary>
        /// BMP380Configuration
        /// </summary>
        /// <param name="flag">true - BMP380, false - BMP482</param>
        public BMP380Configuration(bool flag,bool bmp580)
        {
            // ReadDummyByte is true only for the BMP380 variant, because flag is true only in that
            // case. When flag is true, bmp580 is ignored.
            ObjectInialization(flag, bmp580);
            ReadDummyByte = flag;
        }

        /// <summary>
        /// Selects the variant with BMP380 first, then BMP580, then BMP482 as the fallback when
        /// both arguments are false. It creates that variant's working and shadow maps and the
        /// streaming helper, and hooks up the events. The map size is set only after a pair exists,
        /// so the property setter has a target.
        /// </summary>
        private void ObjectInialization(bool flag,bool bmp580)
        {
            if (flag)
            {
                // The working map is built with false and the shadow map with true. For this
                // variant, only the working map has its DatatoWrite event subscribed.
                _objBAP380MMP = new BMP380MMP(false);
                _objBAP380MMP.DatatoWrite += new BMP380MMP.RegisterData(BMP380MMP_DatatoWrite);
                dataEvent += new MemoryMapdata(BAP380Configuration_dataEvent);
                _objPressureSensorStreaming = new PressureSensorbmp380Streaming(this);
                _objBAP380ShadowMMP = new BMP380MMP(true);
                SubscribeEvents();
            }
            else if (bmp580)
            {

                _objBAP580MMP = new BMP580MMP(false);
                _objBAP580ShadowMMP = new BMP580MMP(true);
                _objBAP580MMP.DatatoWrite += new BMP580MMP.RegisterData(BMP580MMP_DatatoWrite);
                dataEvent += new MemoryMapdata(BAP580Configuration_dataEvent);
                _objPressureSensorStreaming = new PressureSensorbmp380Streaming(this);
                SubscribeEvents();

            }
            else
            {
                _objBAP482MMP = new BMP482MMP(false);
                _objBAP482ShadowMMP = new BMP482MMP(true);
                _objBAP482MMP.DatatoWrite += new BMP482MMP.RegisterData(BMP482MMP_DatatoWrite);
                dataEvent += new MemoryMapdata(BAP482Configuration_dataEvent);
                _objPressureSensorStreaming = new PressureSensorbmp380Streaming(this);
                SubscribeEvents();
            }
            // 0x7F gives a 127-byte map. This sets RegistersSize, so a later WriteImage writes 127
            // bytes from address 0.
            MemoryMapSize = 0x7f;
        }
        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal by target and
        /// method. BMP580 is checked on its own after the BMP380 and BMP482 chain, but only one of
        /// them is ever non-null.
        /// </summary>
        public void Dispose()
        {
            ReadRangeMorethan7F = false;
            if (_objBAP380MMP != null)
            {
                _objBAP380MMP.DatatoWrite -= new BMP380MMP.RegisterData(BMP380MMP_DatatoWrite);
                dataEvent -= new MemoryMapdata(BAP380Configuration_dataEvent);
            }
            else if (_objBAP482MMP != null)
            {
                _objBAP482MMP.DatatoWrite -= new BMP482MMP.RegisterData(BMP482MMP_DatatoWrite);
                dataEvent -= new MemoryMapdata(BAP482Configuration_dataEvent);
            }
            if (_objBAP580MMP != null)
            {
                _objBAP580MMP.DatatoWrite -= new BMP580MMP.RegisterData(BMP580MMP_DatatoWrite);
                dataEvent -= new MemoryMapdata(BAP580Configuration_dataEvent);
            }
            UnSubscribeEvents();
        }
        /// <summary>
        /// Runs when the working map raises DatatoWrite. It writes one register value using the
        /// WriteRead mode and passes the board's reply back into ProcessedData, so both maps end up
        /// holding what the chip returned. The delay argument is not used.
        /// </summary>
        void BMP380MMP_DatatoWrite(byte Address, byte MemoryMapValue, byte delay)
        {
            BAP380Configuration_ProcessedData(Write(Address, MemoryMapValue, EWriteRespone.WriteRead));
        }
        void BMP482MMP_DatatoWrite(byte Address, byte MemoryMapValue, byte delay)
        {
            BAP482Configuration_ProcessedData(Write(Address, MemoryMapValue, EWriteRespone.WriteRead));
        }
        void BMP580MMP_DatatoWrite(byte Address, byte MemoryMapValue, byte delay)
        {
            BAP580Configuration_ProcessedData(Write(Address, MemoryMapValue, EWriteRespone.WriteRead));
        }
        /// <summary>
        /// Sends noOfBytes bytes taken from the shadow map at addr, with a delay, and then treats
        /// RegistersData as the reply. For example, addr 0x1B with noOfBytes 2 sends shadow bytes
        /// 0x1B and 0x1C.
        /// </summary>
        public override byte[] WriteDelayRead(byte addr, byte noOfBytes, byte[] memorypMapData, ushort delay)
        {
            byte[] dataToWrite = new byte[noOfBytes];
            NumberofBytes = noOfBytes;
            if (BAP380SHADOWMMP != null)
            {
                // Buffer.BlockCopy throws if addr plus noOfBytes runs past the end of the shadow
                // map's array.
                Buffer.BlockCopy(BAP380SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP482SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP482SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP580SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP580SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);

            }
            AddresstoWriteRead = addr;
            // I2C passes the stored ChipSelect and 0x00 in the device-address position. SPI always
            // uses the sensor chip select and passes DeviceAddress instead.
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, noOfBytes, delay, EWriteRespone.WriteOnly, dataToWrite);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteOnly, dataToWrite);
            }
            // RegistersData is read only after this call. The reply is copied into the maps first
            // and then copied again for the caller, so the caller's array is separate from the
            // stored copy.
            ReadResetEventEnable();
            if (_objBAP380MMP != null)
            {
                BAP380Configuration_ProcessedData(RegistersData.ToArray());

            }
            else if (_objBAP482MMP != null)
            {
                BAP482Configuration_ProcessedData(RegistersData.ToArray());
            }
            else if (_objBAP580MMP != null)
            {
                BAP580Configuration_ProcessedData(RegistersData.ToArray());
            }
            return RegistersData.ToArray();
        }
        /// <summary>
        /// Writes the single shadow-map byte at addr back to the chip and stores the reply,
        /// following the same path as the multi-byte overloads.
        /// </summary>
        public override byte[] WriteBytes(byte addr)
        {
            byte[] dataToWrite = new byte[1];

            if (BAP380SHADOWMMP != null)
            {

                Buffer.BlockCopy(BAP380SHADOWMMP.MemoryMap, addr, dataToWrite, 0, 1);
            }
            else if (BAP482SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP482SHADOWMMP.MemoryMap, addr, dataToWrite, 0, 1);

            }
            else if (BAP580SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP580SHADOWMMP.MemoryMap, addr, dataToWrite, 0, 1);

            }
            NumberofBytes = 1;
            AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, dataToWrite);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, dataToWrite);
            }
            ReadResetEventEnable();

            if (_objBAP380MMP != null)
            {
                BAP380Configuration_ProcessedData(RegistersData.ToArray());
            }
            else if (_objBAP482MMP != null)
            {
                BAP482Configuration_ProcessedData(RegistersData.ToArray());
            }
            else if (_objBAP580MMP != null)
            {
                BAP580Configuration_ProcessedData(RegistersData.ToArray());
            }

            return RegistersData.ToArray();
        }
        /// <summary>
        /// This is the only overload that lets the caller choose the response mode. When that mode
        /// brings back no bytes, the copy into the maps is built from the bytes that were sent.
        /// </summary>
        public override byte[] WriteBytes(byte addr, byte noOfBytes, EWriteRespone writeresponse)
        {
            byte[] dataToWrite = new byte[noOfBytes];
            if (BAP380SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP380SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP482SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP482SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP580SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP580SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);

            }
            AddresstoWriteRead = addr;
            NumberofBytes = (byte)dataToWrite.Length;
            // _firstEntry is set for writes of 54 bytes or more. Smaller writes leave it as it
            // was.
            if (NumberofBytes >= 54) _firstEntry = true;
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, noOfBytes, 1, 0, writeresponse, dataToWrite);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 0x01, 0x00, writeresponse, dataToWrite);
            }
            ReadResetEventEnable();
            // A write sent without a reply gets no bytes back: the register copies take the bytes written.
            byte[] reply = RegistersData.Count != 0 ? RegistersData.ToArray() : new byte[] { 0, 0, 0, addr, noOfBytes, 0, 0 }.Concat(dataToWrite).ToArray();
            if (_objBAP380MMP != null)
            {
                BAP380Configuration_ProcessedData(reply);

            }
            else if (_objBAP482MMP != null)
            {
                BAP482Configuration_ProcessedData(reply);
            }
            else if (_objBAP580MMP != null)
            {
                BAP580Configuration_ProcessedData(reply);
            }
            // When the board sent nothing, the caller gets an empty array here even though the
            // maps were updated from the built frame.
            return RegistersData.ToArray();
        }
        /// <summary>
        /// Same flow as the overload above, but the response mode is fixed to WriteOnly and there
        /// is no synthesized reply. An empty RegistersData leaves both maps unchanged.
        /// </summary>
        public override byte[] WriteBytes(byte addr, byte noOfBytes)
        {
            byte[] dataToWrite = new byte[noOfBytes];
            if (BAP380SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP380SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP482SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP482SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            else if (BAP580SHADOWMMP != null)
            {
                Buffer.BlockCopy(BAP580SHADOWMMP.MemoryMap, addr, dataToWrite, 0, noOfBytes);
            }
            NumberofBytes = (byte)dataToWrite.Length;
            AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, noOfBytes, 0x01, 0x00, EWriteRespone.WriteOnly, dataToWrite);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 0x01, 0x00, EWriteRespone.WriteOnly, dataToWrite);
            }
            ReadResetEventEnable();
            if (_objBAP380MMP != null)
            {
                BAP380Configuration_ProcessedData(RegistersData.ToArray());

            }
            else if (_objBAP482MMP != null)
            {
                BAP482Configuration_ProcessedData(RegistersData.ToArray());
            }
            else if (_objBAP580MMP != null)
            {
                BAP580Configuration_ProcessedData(RegistersData.ToArray());
            }

            return RegistersData.ToArray();
        }

        /// <summary>
        /// Writes the whole shadow map from address 0 with RegistersSize as the length. It hands
        /// over the map's array itself rather than a copy.
        /// </summary>
        public override byte[] WriteImage()
        {
            // NumberofBytes is set to the full image size. The BMP580 handler uses it to decide
            // how many reply bytes to store.
            NumberofBytes = RegistersSize;
            AddresstoWriteRead = 0x00;
            if (EInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                if (BAP380SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, (ushort)RegistersSize, 1, 0x00, EWriteRespone.WriteOnly, BAP380SHADOWMMP.MemoryMap);
                }
                else if (BAP482SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, (ushort)RegistersSize, 1, 0x00, EWriteRespone.WriteOnly, BAP482SHADOWMMP.MemoryMap);
                }
                else if (BAP580SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, (ushort)RegistersSize, 1, 0x00, EWriteRespone.WriteOnly, BAP580SHADOWMMP.MemoryMap);

                }
            }
            else
            {
                if (BAP380SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, (ushort)RegistersSize, 0x01, 0x00, EWriteRespone.WriteOnly, BAP380SHADOWMMP.MemoryMap);
                }
                else if (BAP482SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, (ushort)RegistersSize, 0x01, 0x00, EWriteRespone.WriteOnly, BAP482SHADOWMMP.MemoryMap);
                }
                else if (BAP580SHADOWMMP != null)
                {
                    Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, SensorID, AnalogSwitchState, DeviceAddress, 0x00, (ushort)RegistersSize, 0x01, 0x00, EWriteRespone.WriteOnly, BAP580SHADOWMMP.MemoryMap);
                }
            }
            ReadResetEventEnable();
            if (_objBAP380MMP != null)
            {
                BAP380Configuration_ProcessedData(RegistersData.ToArray());

            }
            else if (_objBAP482MMP != null)
            {
                BAP482Configuration_ProcessedData(RegistersData.ToArray());
            }
            else if (_objBAP580MMP != null)
            {
                BAP580Configuration_ProcessedData(RegistersData.ToArray());
            }
            return RegistersData.ToArray();
        }

        /// <summary>
        /// Replies raised through the inherited dataEvent take the same storage path as replies
        /// from direct writes.
        /// </summary>
        void BAP380Configuration_dataEvent(byte[] meoryMapdata)
        {
            BAP380Configuration_ProcessedData(meoryMapdata);
        }
        void BAP482Configuration_dataEvent(byte[] meoryMapdata)
        {
            BAP482Configuration_ProcessedData(meoryMapdata);
        }
        /// <summary>
        /// Reads a reply frame laid out with the start address at index 3, the byte count at index
        /// 4, and the data from index 7. For example, a frame with 0x10 at index 3, 2 at index 4,
        /// and 0xA1, 0xB2 at indexes 7 and 8 stores 0xA1 at 0x10 and 0xB2 at 0x11 in both maps. An
        /// empty frame changes nothing.
        /// </summary>
        void BAP380Configuration_ProcessedData(byte[] data)
        {
            if (data.Length != 0)
            {
                // Stores into the working map while its TransmitToBoard flag is off, then sets the
                // flag back on after the loop.
                _objBAP380MMP.TransmitToBoard = false;
                byte addr = data[3];
                byte pData = 7;
                // addr and pData are bytes, so both wrap past 255.
                for (byte sensdataIndex = 0; sensdataIndex < data[4]; sensdataIndex++)
                {
                    _objBAP380MMP[addr] = data[pData];// memoryMapData
                    // UpdateControl is raised around each write to the shadow map and lowered
                    // straight after, so it is on only for writes that come from a reply.
                    _objBAP380ShadowMMP.UpdateControl = true;
                    _objBAP380ShadowMMP[addr++] = data[pData++];
                    _objBAP380ShadowMMP.UpdateControl = false;
                }
                _objBAP380MMP.TransmitToBoard = true;
            }
        }

        /// <summary>
        /// Same frame layout and storage order as the BMP380 handler, applied to the BMP482 working
        /// and shadow maps.
        /// </summary>
        void BAP482Configuration_ProcessedData(byte[] data)
        {
            if (data.Length != 0)
            {
                _objBAP482MMP.TransmitToBoard = false;
                byte addr = data[3];
                byte pData = 7;
                for (byte sensdataIndex = 0; sensdataIndex < data[4]; sensdataIndex++)
                {
                    _objBAP482MMP[addr] = data[pData];
                    _objBAP482ShadowMMP.UpdateControl = true;
                    _objBAP482ShadowMMP[addr++] = data[pData++];
                    _objBAP482ShadowMMP.UpdateControl = false;
                }
                _objBAP482MMP.TransmitToBoard = true;
            }
        }

        /// <summary>
        /// Same storage as the other handlers, except for where the byte count comes from and a
        /// stop at the end of the frame. Any exception is caught and written to the trace log, so a
        /// bad frame does not reach the writer or the event that delivered it.
        /// </summary>
        void BAP580Configuration_ProcessedData(byte[] data)
        {
            try
            {
                if (data.Length != 0)
                {
                    _objBAP580MMP.TransmitToBoard = false;
                    byte addr = data[3];
                    byte pData = 7;
                    // Unlike the BMP380 and BMP482 handlers, the count comes from NumberofBytes,
                    // the length of the last request, not from byte 4 of the frame. A frame
                    // shorter than 7 + NumberofBytes bytes ends the copy at its last byte.
                    for (byte sensdataIndex = 0; sensdataIndex < NumberofBytes && pData < data.Length; sensdataIndex++)
                    {
                        _objBAP580MMP[addr] = data[pData];
                        _objBAP580ShadowMMP.UpdateControl = true;
                        _objBAP580ShadowMMP[addr++] = data[pData++];
                        _objBAP580ShadowMMP.UpdateControl = false;
                    }
                    _objBAP580MMP.TransmitToBoard = true;
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in BAP580Configuration_ProcessedData function.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Sends frames from dataEvent to the BMP580 handler. The count it uses is the
        /// NumberofBytes left by the last request, not a value carried in the frame.
        /// </summary>
        void BAP580Configuration_dataEvent(byte[] meoryMapdata)
        {
            BAP580Configuration_ProcessedData(meoryMapdata);
        }
    }
}
