/*
 * Keeps two register maps for a BMA400 sensor in step with the board: a shadow map that holds the
 * values to send and a live map that holds the values read back. Each write method copies bytes
 * out of the shadow map and sends them with GarmeZo.Protocol.Set, then calls the base class's
 * ReadResetEventEnable. It then feeds the base RegistersData response into
 * BAA400Configuration_ProcessedData, which copies the returned bytes into both maps. Live-map
 * DatatoWrite events and the base dataEvent both lead to that same parsing step.
 */
using System;
using System.Runtime.CompilerServices;

namespace DralaDor
{
    public class BMA400Configuration : WriteReadProcess
    {
        /// <summary>
        /// Register count last set through MemoryMapSize; it is 128 once construction finishes.
        /// </summary>
        private byte _memoryMapSize;

        /// <summary>
        /// Live map, built with false; its DatatoWrite event drives single-register writes, and
        /// every parsed response refreshes it.
        /// </summary>
        private PrilaVo.BMA400MMP _objBAA400MMP;

        /// <summary>
        /// Shadow map, built with true; the write methods take their outgoing bytes from its
        /// MemoryMap.
        /// </summary>
        private PrilaVo.BMA400MMP _objBAA400ShadowMMP;

        public BMA400Configuration(bool readDummyByte)
        {
            // ObjectInialization must run first because it creates both maps and sets
            // MemoryMapSize; ReadDummyByte is only set afterwards.
            this.ObjectInialization();
            this.ReadDummyByte = readDummyByte;
        }

        public PrilaVo.BMA400MMP BAA400MMP
        {
            get
            {
                return this._objBAA400MMP;
            }
        }

        public PrilaVo.BMA400MMP BAA400SHADOWMMP
        {
            get
            {
                return this._objBAA400ShadowMMP;
            }
        }

        public byte MemoryMapSize
        {
            get
            {
                return this._memoryMapSize;
            }
            set
            {
                // Both maps must already exist because this setter dereferences them;
                // ObjectInialization creates them before it assigns 128. Each assignment also
                // resets ReadRangeMorethan7F and calls SubscribeEvents again.
                base.RegistersSize = value;
                this._memoryMapSize = value;
                this._objBAA400MMP.MemorymapSize = value;
                this._objBAA400ShadowMMP.MemorymapSize = value;
                base.ReadRangeMorethan7F = false;
                base.SubscribeEvents();
            }
        }

        /// <summary>
        /// Sends count bytes from the shadow map starting at addr, together with a delay value,
        /// then parses the response into both maps and returns the response bytes. For example,
        /// addr 0x19 with count 3 sends shadow bytes 0x19 to 0x1B.
        /// </summary>
        public override byte[] WriteDelayRead(byte addr, byte count, byte[] memorypMapData, ushort delay)
        {
            byte[] writeData = new byte[(int)count];
            base.NumberofBytes = count;
            // addr + count must lie within the shadow map's MemoryMap array, or Buffer.BlockCopy
            // throws ArgumentException.
            Buffer.BlockCopy(this.BAA400SHADOWMMP.MemoryMap, (int)addr, writeData, 0, (int)count);
            base.AddresstoWriteRead = addr;
            // For any interface other than I2C the call passes the SPI chip-select value and
            // DeviceAddress; for I2C it passes the base ChipSelect and a device address of 0.
            // Every write method uses this same split.
            if (!base.EInterfaceSelection.Equals(GarmeZo.ESensorInterface.I2C))
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, base.SensorID, base.AnalogSwitchState, base.DeviceAddress, addr, (ushort)count, delay, GarmeZo.EWriteRespone.WriteRead, writeData);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(GarmeZo.EWriteMode.NormalMode, base.ChipSelect, base.SensorID, base.AnalogSwitchState, (ushort)0, addr, (ushort)count, delay, GarmeZo.EWriteRespone.WriteRead, writeData);
            }
            // The response is parsed here as well as returned, so the live and shadow maps match
            // what the board reported.
            base.ReadResetEventEnable();
            this.BAA400Configuration_ProcessedData(base.RegistersData.ToArray());
            return base.RegistersData.ToArray();
        }

        /// <summary>
        /// Writes the single shadow byte at addr and asks for a write-read response.
        /// </summary>
        public override byte[] WriteBytes(byte addr)
        {
            byte[] writeData = new byte[1];
            Buffer.BlockCopy(this.BAA400SHADOWMMP.MemoryMap, (int)addr, writeData, 0, 1);
            base.NumberofBytes = (byte)((int)writeData.Length);
            base.AddresstoWriteRead = addr;
            if (!base.EInterfaceSelection.Equals(GarmeZo.ESensorInterface.I2C))
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, base.SensorID, base.AnalogSwitchState, base.DeviceAddress, addr, 1, 1, 0, GarmeZo.EWriteRespone.WriteRead, writeData);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, base.ChipSelect, base.SensorID, base.AnalogSwitchState, (ushort)0, addr, 1, 1, 0, GarmeZo.EWriteRespone.WriteRead, writeData);
            }
            base.ReadResetEventEnable();
            this.BAA400Configuration_ProcessedData(base.RegistersData.ToArray());
            return base.RegistersData.ToArray();
        }

        /// <summary>
        /// Works like the two-argument overload, but the caller chooses the response mode passed to
        /// SensorWrite.
        /// </summary>
        public override byte[] WriteBytes(byte addr, byte count, GarmeZo.EWriteRespone writeresponse)
        {
            byte[] writeData = new byte[(int)count];
            Buffer.BlockCopy(this.BAA400SHADOWMMP.MemoryMap, (int)addr, writeData, 0, (int)count);
            base.AddresstoWriteRead = addr;
            base.NumberofBytes = (byte)((int)writeData.Length);
            if (!base.EInterfaceSelection.Equals(GarmeZo.ESensorInterface.I2C))
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, base.SensorID, base.AnalogSwitchState, base.DeviceAddress, addr, (ushort)count, 1, 0, writeresponse, writeData);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, base.ChipSelect, base.SensorID, base.AnalogSwitchState, (ushort)0, addr, (ushort)count, 1, 0, writeresponse, writeData);
            }
            base.ReadResetEventEnable();
            this.BAA400Configuration_ProcessedData(base.RegistersData.ToArray());
            return base.RegistersData.ToArray();
        }

        /// <summary>
        /// Always asks for WriteOnly, yet the response buffer is still parsed; ProcessedData
        /// ignores it when it holds fewer than 8 bytes.
        /// </summary>
        public override byte[] WriteBytes(byte addr, byte count)
        {
            byte[] writeData = new byte[(int)count];
            Buffer.BlockCopy(this.BAA400SHADOWMMP.MemoryMap, (int)addr, writeData, 0, (int)count);
            base.NumberofBytes = (byte)((int)writeData.Length);
            base.AddresstoWriteRead = addr;
            if (!base.EInterfaceSelection.Equals(GarmeZo.ESensorInterface.I2C))
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, base.SensorID, base.AnalogSwitchState, base.DeviceAddress, addr, (ushort)count, 1, 0, GarmeZo.EWriteRespone.WriteOnly, writeData);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, base.ChipSelect, base.SensorID, base.AnalogSwitchState, (ushort)0, addr, (ushort)count, 1, 0, GarmeZo.EWriteRespone.WriteOnly, writeData);
            }
            base.ReadResetEventEnable();
            this.BAA400Configuration_ProcessedData(base.RegistersData.ToArray());
            return base.RegistersData.ToArray();
        }

        /// <summary>
        /// Sends the whole shadow MemoryMap from address 0, using RegistersSize (set by
        /// MemoryMapSize) as the byte count.
        /// </summary>
        public override byte[] WriteImage()
        {
            base.NumberofBytes = base.RegistersSize;
            base.AddresstoWriteRead = 0;
            if (!base.EInterfaceSelection.Equals(GarmeZo.ESensorInterface.I2C))
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, base.SensorID, base.AnalogSwitchState, base.DeviceAddress, 0, (ushort)base.RegistersSize, 1, 0, GarmeZo.EWriteRespone.WriteRead, this.BAA400SHADOWMMP.MemoryMap);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(GarmeZo.EWriteMode.NormalMode, base.ChipSelect, base.SensorID, base.AnalogSwitchState, (ushort)0, 0, (ushort)base.RegistersSize, 1, 0, GarmeZo.EWriteRespone.WriteRead, this.BAA400SHADOWMMP.MemoryMap);
            }
            base.ReadResetEventEnable();
            this.BAA400Configuration_ProcessedData(base.RegistersData.ToArray());
            return base.RegistersData.ToArray();
        }

        /// <summary>
        /// Detaches both handlers hooked in ObjectInialization and calls UnSubscribeEvents, so
        /// live-map assignments and the base dataEvent no longer reach this object.
        /// </summary>
        public void Dispose()
        {
            base.ReadRangeMorethan7F = false;
            this._objBAA400MMP.DatatoWrite -= new global::PrilaVo.BMA400MMP.RegisterData(this.BMA400MMP_DatatoWrite);
            base.dataEvent -= new WriteReadProcess.MemoryMapdata(this.BAA400Configuration_dataEvent);
            base.UnSubscribeEvents();
        } 

        private void BAA400Configuration_dataEvent(byte[] meoryMapdata)
        {
            this.BAA400Configuration_ProcessedData(meoryMapdata);
        }

        /// <summary>
        /// Parses a response frame in which byte 3 is the start register, byte 4 the register
        /// count, and the payload begins at index 7. Frames shorter than 8 bytes are ignored. For
        /// example, data[3]=0x20 and data[4]=2 put data[7] into register 0x20 and data[8] into 0x21
        /// in both maps. The frame must hold data[4] payload bytes, or reading data throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void BAA400Configuration_ProcessedData(byte[] data)
        {
            if (data.Length >= 8)
            {
                // TransmitToBoard stays false for the whole copy and is set back to true only
                // after the loop ends.
                this._objBAA400MMP.TransmitToBoard = false;
                byte address = data[3];
                byte dataIndex = 7;
                for (byte i = 0; i < data[4]; i = (byte)(i + 1))
                {
                    this._objBAA400MMP[address] = data[(int)dataIndex];
                    // UpdateControl is raised just before each shadow assignment and lowered right
                    // after it, so it is true only for that one write.
                    this._objBAA400ShadowMMP.UpdateControl = true;
                    this._objBAA400ShadowMMP[address] = data[(int)dataIndex];
                    // address and dataIndex are bytes, so they wrap to 0 after 255.
                    address = (byte)(address + 1);
                    dataIndex = (byte)(dataIndex + 1);
                    this._objBAA400ShadowMMP.UpdateControl = false;
                }
                this._objBAA400MMP.TransmitToBoard = true;
            }
        }

        private void ObjectInialization()
        {
            // The live map must exist and have DatatoWrite hooked before MemoryMapSize is set,
            // because that setter touches both maps.
            this._objBAA400MMP = new PrilaVo.BMA400MMP(false);
            this._objBAA400MMP.DatatoWrite += new global::PrilaVo.BMA400MMP.RegisterData(this.BMA400MMP_DatatoWrite);
            base.dataEvent += new WriteReadProcess.MemoryMapdata(this.BAA400Configuration_dataEvent);
            this._objBAA400ShadowMMP = new PrilaVo.BMA400MMP(true);
            this.MemoryMapSize = 128;
        }

        /// <summary>
        /// Handles a live-map DatatoWrite by writing the value to address with no response
        /// expected, then reading that one register back and parsing it so both maps show the
        /// board's value.
        /// </summary>
        private void BMA400MMP_DatatoWrite(byte address, byte memorymapvalue, byte delay)
        {
            this.Write(address, memorymapvalue, GarmeZo.EWriteRespone.WriteOnly);
            this.BAA400Configuration_ProcessedData(this.ReadBytes(address, 1, GarmeZo.EWriteMode.NormalMode));
        }
    }

}
