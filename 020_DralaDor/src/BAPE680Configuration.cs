using System;
using System.Collections.Generic;
using System.Threading;
using PrilaVo;
using GarmeZo;

namespace DralaDor
{
    /// <summary>
    /// Represents the configuration for BAPE680 sensor.
    /// </summary>
    public class BAPE680Configuration
    {
        /// <summary>
        /// Delegate type for receiving memory map data.
        /// </summary>
        /// <param name="data">The memory map data.</param>
        public delegate void MemoryMapdata(byte[] data);

        /// <summary>
        /// Event triggered when memory map data is received.
        /// </summary>
        public event MemoryMapdata dataEvent;

        private byte bySensorID;
        private byte byMemoryMapSize;
        private BAPE680MMP _objBAPE680MMP;
        private BAPE680MMP _objBAPE680ShadowMMP;
        private GasSensorStreaming _objGasSensorStreaming;
        /// <summary>
        /// This field is static, so changing DeviceAddress changes the address used by every
        /// instance.
        /// </summary>
        static ushort usDeviceAddress = 0x76;
        private byte dataWrittenAddress;
        private bool writeSucess;
        private ESensorInterface oInterfaceSelection;
        private ESensorInterfaceCS cs;
        private MultioIOMASKS ps;
        private EONOFF aswstate;

        private List<byte> Data = new List<byte>();
        public ManualResetEvent _resetReadEvent = new ManualResetEvent(false);
        public ManualResetEvent _resetWriteEvent = new ManualResetEvent(false);

        public GasSensorStreaming GasStreaming { get { return _objGasSensorStreaming;} }

        /// <summary>
        /// Gets the BAPE680MMP object.
        /// </summary>
        public BAPE680MMP BAPE680MMP { get { return _objBAPE680MMP; } }

        /// <summary>
        /// Gets the BAPE680 shadow MMP object.
        /// </summary>
        public BAPE680MMP BAPE680SHADOWMMP { get { return _objBAPE680ShadowMMP; } }

        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        public static ushort DeviceAddress { get { return usDeviceAddress; } set { usDeviceAddress = value; } }

        /// <summary>
        /// Gets or sets the interface selection.
        /// </summary>
        public ESensorInterface EInterfaceSelection { get { return oInterfaceSelection; } set { oInterfaceSelection = value; } }

        /// <summary>
        /// Gets or sets the sensor ID.
        /// </summary>
        public byte SensorID { get => bySensorID; set => bySensorID = value; }

        /// <summary>
        /// Gets or sets the memory map size.
        /// </summary>
        public byte MemoryMapSize {
            get => byMemoryMapSize;
            set
            {
                byMemoryMapSize = value;
                // The size is stored in three places: this field, the main image and the shadow
                // image. Setting it through this property keeps all three in step.
                _objBAPE680MMP.MemorymapSize = value;
                _objBAPE680ShadowMMP.MemorymapSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the chip select for the sensor interface.
        /// </summary>
        public ESensorInterfaceCS ChipSelect { get => cs; set => cs = value; }

        /// <summary>
        /// Gets or sets the protocol select for the sensor interface.
        /// </summary>
        public MultioIOMASKS ProtocolSelect { get => ps; set => ps = value; }

        /// <summary>
        /// Gets or sets the analog switch state.
        /// </summary>
        public EONOFF AnalogSwitchState { get => aswstate; set => aswstate = value; }

        /// <summary>
        /// Resets the read event.
        /// </summary>
        public void ReadResetEventEnable()
        {
            // Reset is called first so that a Set left over from an earlier reply cannot release
            // this wait at once. A reply that arrives between the send and this Reset is lost, and
            // the wait then runs for the full timeout.
            _resetReadEvent.Reset();
            // The wait's result is ignored, so on timeout callers go on with whatever Data or
            // writeSucess holds at that moment.
            _resetReadEvent.WaitOne(2000);
        }

        /// <summary>
        /// Resets the write event.
        /// </summary>
        public void WriteResetEventEnable()
        {
            // Reset is called first so that an earlier write confirmation does not end this wait
            // early. The timeout is 2000 ms, and the wait's result is not checked.
            _resetWriteEvent.Reset();
            _resetWriteEvent.WaitOne(2000);
        }

        /// <summary>
        /// Gets or sets the number of bytes.
        /// </summary>
        public byte NumberofBytes { get; set; }

        /// <summary>
        /// Initializes a new instance of the BAPE680Configuration class.
        /// </summary>
        public BAPE680Configuration()
        {
            ObjectInialization();
            // This subscribes to a static protocol event, so the decoder keeps every instance
            // alive. Call UnSubscribeEvents when an instance is discarded, or it will go on
            // handling replies.
            Protocol.MemoryMapSyncUpdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapSyncUpdate);
        }

        /// <summary>
        /// Initializes the objects used by the BAPE680Configuration class.
        /// </summary>
        private void ObjectInialization()
        {
            _objBAPE680MMP = new BAPE680MMP(false);
            // Change events from the main image are passed to the sensor as single writes with
            // their delay. The shadow image is not subscribed, so editing it sends nothing until
            // one of the WriteBytes or WriteImage calls is made.
            _objBAPE680MMP.DatatoWrite += new BAPE680MMP.RegisterData(BAPE680MMP_DatatoWrite);
            _objBAPE680MMP.TransmitToBoard = true;
            _objGasSensorStreaming = new GasSensorStreaming(this);
            _objBAPE680ShadowMMP = new BAPE680MMP(true);
            // This goes through the property setter, so both register images get size 255. It must
            // run after both images exist, or the setter's dereference fails.
            MemoryMapSize = 255;
        }

        /// <summary>
        /// Event handler for writing data to the BAPE680MMP object.
        /// </summary>
        /// <param name="Address">The address to write.</param>
        /// <param name="MemoryMapValue">The memory map value to write.</param>
        /// <param name="delay">The delay to apply.</param>
        private void BAPE680MMP_DatatoWrite(byte Address, byte MemoryMapValue, byte delay)
        {
            Write(Address, MemoryMapValue, 0x01, delay);
        }

        /// <summary>
        /// Event handler for receiving memory map data from the sensor.
        /// </summary>
        /// <param name="data">The received data.</param>
        void Protocol_MemoryMapSyncUpdate(byte[] data)
        {
            byte value = 0x42;
            // A read's reply (start register at [3], count at [4], values from [7]; a long read comes in parts) goes into
            // both register copies, which the trim view, Export Registers and the compensation read. Over SPI, page 0
            // (MemPage 0) holds 0x80..0xFF under the addresses 0x00..0x7F; 0x73 is on both pages.
            int page = oInterfaceSelection.Equals(ESensorInterface.SPI) && !_objBAPE680MMP.MemPage && data[3] != 0x73 ? 0x80 : 0;
            if (data[0] == value)
                for (int i = 0; i < data[4] && 7 + i < data.Length; i++)
                    _objBAPE680MMP[(byte)(data[3] + page + i)] = _objBAPE680ShadowMMP[(byte)(data[3] + page + i)] = data[7 + i];
            
            // Replies to reads and writes arrive with a register address below 0x80. Adding 0x80
            // to both the reply address and the expected write address lets the comparison below
            // use one form of address. A byte that is already 0x80 or above is left as it is.
            // Both are changed in copies: the frame is shared with the other handlers of the reply,
            // and the saved address must hold for the replies that follow.
            byte replyAddress = data[3], writtenAddress = dataWrittenAddress;
            if (replyAddress < 0x80)
            {
                replyAddress += 0x80;
            }
            if (writtenAddress < 0x80)
            {
                writtenAddress += 0x80;
            }
            
            // A reply counts as read data only when its first byte is 0x42 and its count byte
            // equals NumberofBytes. The whole frame is copied, header included, so callers of
            // ReadSyncBytes get the header bytes followed by the payload.
            if (data[4] == NumberofBytes && data[0] == value)
            {
                Data.Clear();
                foreach (byte byData in data)
                {
                    Data.Add(byData);
                }
                // This wakes the thread blocked in ReadResetEventEnable. If the reply never
                // matches, that thread instead waits the full two seconds.
                _resetReadEvent.Set();
            }
            // A reply confirms a write when its count byte equals NumberofBytes and its address
            // byte equals the address saved by SyncWrite. One frame can satisfy both this check
            // and the read check above.
            if (data[4] == NumberofBytes && replyAddress == writtenAddress)
            {
                _resetWriteEvent.Set();
                writeSucess = true;
            }
        }

        /// <summary>
        /// Writes a value to the specified address.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="value">The value to write.</param>
        public void Write(byte addr, byte value)
        {
            // Under SPI the board addresses the sensor by chip select, and the device address is
            // sent as 0. Other interfaces send ESensorInterfaceCS.I2C together with the shared
            // static device address.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01,
                    0x01, 0x00, EWriteRespone.WriteOnly, value);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01,
                   0x01, 0x00, EWriteRespone.WriteOnly, value);
        }

        /// <summary>
        /// Writes a value to the specified address with a write response.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="value">The value to write.</param>
        /// <param name="writeresponse">The write response.</param>
        public void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01,
                    0x01, 0x00, writeresponse, value);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01,
                    0x01, 0x00, writeresponse, value);
        }

        /// <summary>
        /// Synchronously writes a value to the specified address.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="value">The value to write.</param>
        /// <returns>True if the write was successful; otherwise, false.</returns>
        public bool SyncWrite(byte addr, byte value)
        {
            // These three fields must be set before the command is sent. The reply handler
            // compares incoming frames against them, and a fast reply could arrive before the send
            // call returns.
            dataWrittenAddress = addr;
            NumberofBytes = 1;
            writeSucess = false;
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01,
                    0x01, 0x00, EWriteRespone.WriteRead, value);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01,
                    0x01, 0x00, EWriteRespone.WriteRead, value);
            // This blocks for at most two seconds. If no matching reply arrives in that time,
            // writeSucess keeps the false set above, and this method returns false.
            WriteResetEventEnable();
            return writeSucess;
        }

        /// <summary>
        /// Writes a value to the specified address a specified number of times with a delay between each write.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="value">The value to write.</param>
        /// <param name="writeTimes">The number of times to write.</param>
        /// <param name="timedelay">The delay between each write.</param>
        public void Write(byte addr, byte value, byte writeTimes, byte timedelay)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01,
                    writeTimes, timedelay, EWriteRespone.WriteOnly, value);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01,
                    writeTimes, timedelay, EWriteRespone.WriteOnly, value);
        }

        /// <summary>
        /// Writes a delay read command to the sensor.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="noOfBytes">The number of bytes to write.</param>
        /// <param name="delay">The delay in milliseconds.</param>
        public void WriteDelayRead(byte addr, byte noOfBytes, ushort delay)
        {
            byte[] data = new byte[noOfBytes];
            // This copies noOfBytes bytes from the shadow image starting at addr. If addr plus
            // noOfBytes runs past the image length, BlockCopy throws.
            Buffer.BlockCopy(BAPE680SHADOWMMP.MemoryMap, addr, data, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, noOfBytes,
                    delay, EWriteRespone.WriteOnly, data);
            else
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr,
                   noOfBytes, delay, EWriteRespone.WriteOnly, data);
        }

        /// <summary>
        /// Writes a delay read command with a specified value to the sensor.
        /// </summary>
        /// <param name="addr">The address to write to.</param>
        /// <param name="value">The value to write.</param>
        /// <param name="delay">The delay in milliseconds.</param>
        public void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            byte[] data = new byte[1];
            data[0] = value;
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01,
                    delay, EWriteRespone.WriteOnly, data);
            else
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr,
                   0x01, delay, EWriteRespone.WriteOnly, data);
        }


        /// <summary>
        /// Writes the image data to the sensor.
        /// </summary>
        public void WriteImage()
        {
            // This sends the whole shadow image from address 0 with length byMemoryMapSize (255 by
            // default). If the image array is longer, only that many bytes are covered.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize,
                    0x01, 0x00, EWriteRespone.WriteOnly, _objBAPE680ShadowMMP.MemoryMap);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize,
                    0x01, 0x00, EWriteRespone.WriteOnly, _objBAPE680ShadowMMP.MemoryMap);
        }

        /// <summary>
        /// Writes the specified number of bytes from the sensor image at the specified address.
        /// </summary>
        /// <param name="byaddr">The address to write to.</param>
        /// <param name="noOfBytes">The number of bytes to write.</param>
        public void WriteBytes(byte byaddr, byte noOfBytes)
        {
            byte[] data = new byte[noOfBytes];
            // The bytes come from the shadow image, not the main one. Make changes in
            // BAPE680SHADOWMMP before calling this method.
            Buffer.BlockCopy(BAPE680SHADOWMMP.MemoryMap, byaddr, data, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noOfBytes,
                    0x01, 0x00, EWriteRespone.WriteOnly, data);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noOfBytes,
                    0x01, 0x00, EWriteRespone.WriteOnly, data);
        }

        /// <summary>
        /// Writes the specified number of bytes from the sensor image at the specified address with the specified write response.
        /// </summary>
        /// <param name="byaddr">The address to write to.</param>
        /// <param name="noOfBytes">The number of bytes to write.</param>
        /// <param name="writeresponse">The write response.</param>
        public void WriteBytes(byte byaddr, byte noOfBytes,EWriteRespone writeresponse)
        {
            byte[] data = new byte[noOfBytes];
            Buffer.BlockCopy(BAPE680SHADOWMMP.MemoryMap, byaddr, data, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noOfBytes,
                    0x01, 0x00,writeresponse, data);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noOfBytes,
                    0x01, 0x00,writeresponse, data);
        }
        /// <summary>
        /// Writes the given array of bytes to the sensor at the specified address.
        /// </summary>
        /// <param name="address"> The address to write to.</param>
        /// <param name="array">The array of the bytes</param>
        /// <param name="writeresponse">The write response.</param>
        public void WriteBytes(byte address, byte[] array,EWriteRespone writeresponse,byte numberOfTimesToWrite=1, byte delayBetweenWrite=0)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, address, Convert.ToByte(array.Length),
                    numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, usDeviceAddress, address, Convert.ToByte(array.Length),
                    numberOfTimesToWrite, delayBetweenWrite, writeresponse, array);
            // Joining the current thread with a timeout simply blocks it for 200 ms after the
            // send.
            System.Threading.Thread.CurrentThread.Join(200);
        }

        /// <summary>
        /// Writes the single byte of the sensor image at the specified address to the sensor.
        /// </summary>
        /// <param name="byaddr">The address to write to.</param>
        public void WriteBytes(byte byaddr)
        {
            byte[] data = new byte[1];
            Buffer.BlockCopy(BAPE680SHADOWMMP.MemoryMap, byaddr, data, 0, 1);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, 1,
                    0x01, 0x00, EWriteRespone.WriteOnly, data);
            else
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 1,
                    0x01, 0x00, EWriteRespone.WriteOnly, data);
        }

        /// <summary>
        /// Reads a single byte from the specified memory address.
        /// </summary>
        /// <param name="byaddr">The memory address to read from.</param>
        public void Read(byte byaddr)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, 0x01, 0x01,
                         0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 0x01, 0x01,
             0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Reads a specified number of bytes from the specified memory address.
        /// </summary>
        /// <param name="byaddr">The memory address to read from.</param>
        /// <param name="noofBytes">The number of bytes to read.</param>
        public void ReadBytes(byte byaddr, byte noofBytes)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noofBytes, 0x01,
                0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noofBytes, 0x01,
             0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Reads a specified number of bytes from the specified memory address with a delay.
        /// </summary>
        /// <param name="byaddr">The memory address to read from.</param>
        /// <param name="noofBytes">The number of bytes to read.</param>
        /// <param name="delay">The delay between reads.</param>
        public void ReadBytes(byte byaddr, byte noofBytes, byte delay)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noofBytes, 0x01,
                 delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noofBytes, 0x01,
                 delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Reads the entire memory map of the sensor image.
        /// </summary>
        public void ReadImage()
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize, 0x01,
                0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize, 0x01,
             0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Synchronously reads a specified number of bytes from the specified memory address.
        /// </summary>
        /// <param name="byaddr">The memory address to read from.</param>
        /// <param name="noofBytes">The number of bytes to read.</param>
        /// <returns>An array of bytes containing the read data.</returns>
        public byte[] ReadSyncBytes(byte byaddr, byte noofBytes)
        {
            // The reply handler matches the count byte against this value, so it must be set
            // before the read is sent. Data is emptied first, so a read that times out returns
            // an empty array and not the frame of an earlier read.
            NumberofBytes = noofBytes;
            Data.Clear();
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noofBytes, 0x01,
                0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noofBytes, 0x01,
             0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            ReadResetEventEnable();
            // ToArray takes a copy, so later replies that clear Data do not change the returned
            // array.
            return Data.ToArray();
        }

        /// <summary>
        /// Unsubscribes from events.
        /// </summary>
        public void UnSubscribeEvents()
        {
            // The -= works with new delegate instances because delegate removal compares the
            // target and method, not the object reference.
            _objBAPE680MMP.DatatoWrite -= new BAPE680MMP.RegisterData(BAPE680MMP_DatatoWrite);
            GarmeZo.Protocol.MemoryMapSyncUpdate -= new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapSyncUpdate);
        }
    }
}
