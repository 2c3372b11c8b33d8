/*
 * Drives one sensor by sending register writes and read requests through Protocol.Set and
 * Protocol.Get, taking its data either from arguments or from a shadow memory map. The constructor
 * builds two memory maps and a streaming object, then sets MemoryMapSize, which pushes the size
 * into both maps, so the maps must exist first. Every transfer method branches on
 * eInterfaceSelection only to choose the ESensorInterfaceCS argument; the other arguments match
 * between the two branches. The read methods return nothing and only issue the request. The device
 * address is static, so all instances share it.
 */
using GarmeZo;
using VelviRex;

namespace PrilaVo {
    /// <summary>
    /// Each instance owns its own maps, sensor ID and interface choice, but usDeviceAddress is
    /// static, so changing DeviceAddress through any instance changes the address every instance
    /// uses on its next call.
    /// </summary>
    public class CAAZO291 {
        /// <summary>
        /// To store the sensor ID.
        /// </summary>
        private byte bySensorID;
        /// <summary>
        /// To store the memory map size.
        /// </summary>
        private byte byMemoryMapSize;

        /// <summary>
        /// Until eInterfaceSelection is assigned this holds the enum's default value, and every
        /// transfer branches on it.
        /// </summary>
        private ESensorInterface oInterfaceSelection;

        /// <summary>
        /// 7 bit address of the device
        /// </summary>
        private static ushort usDeviceAddress = 0x77;


        /// <summary>
        /// Memory map handler object
        /// </summary>
        public readonly CAAZO291MMP oCAAZO291MMP;

        /// <summary>
        /// Second map, built with the flag true; WriteDelayRead, WriteImage and both WriteBytes
        /// overloads take their outgoing bytes from this map, not from oCAAZO291MMP.
        /// </summary>
        public readonly CAAZO291MMP oCAAZO291MMPShadow;

        /// <summary>
        /// To store the reference to the streaming class object
        /// </summary>
        public CAAZO291STR oCAAZO291STR;

        #region "Constructor"

        /// <summary>
        ///  Constructor
        /// </summary>
        public CAAZO291() {
            // Both maps must be created before MemoryMapSize is assigned below, because its setter
            // writes into each of them; moving that assignment earlier would throw a
            // NullReferenceException.
            this.oCAAZO291MMP = new CAAZO291MMP(this, false);
            this.oCAAZO291MMPShadow = new CAAZO291MMP(this, true);
            // The streaming object receives this instance before MemoryMapSize is set on the next
            // line.
            oCAAZO291STR = new CAAZO291STR(this);
            // 255 is the largest byte value; ReadImage and WriteImage use this size as their
            // length from address 0.
            this.MemoryMapSize = 255;
        }

        #endregion "Constructor"

        #region "Properties"

        /// <summary>
        /// Getter and setter of device address
        /// </summary>
        public static ushort DeviceAddress {
            get { return usDeviceAddress; }
            // Static setter: the new address applies to every later call of every instance, not
            // just this one.
            set { usDeviceAddress = value; }
        }

        public ESensorInterface eInterfaceSelection {
            get {
                return oInterfaceSelection;
            }
            set {
                oInterfaceSelection = value;
            }
        }

        /// <summary>
        /// Getter and setter of Sensor id
        /// </summary>
        public byte SensorID {
            set { this.bySensorID = value; }
            get { return this.bySensorID; }
        }

        /// <summary>
        /// Keeps this field and both maps' MemorymapSize in step; being a byte, the size cannot
        /// exceed 255.
        /// </summary>
        public byte MemoryMapSize {
            set {
                this.byMemoryMapSize = value;
                this.oCAAZO291MMP.MemorymapSize = value;
                this.oCAAZO291MMPShadow.MemorymapSize = value;
            }
            get {
                return this.byMemoryMapSize;
            }
        }
        #endregion "Properties"

        #region "Public Method"

        /// <summary>
        /// Writes a value to the register at addr
        /// </summary>
        /// <param name="addr">Address of the register</param>
        /// <param name="value">Value to write</param>
        public void Write(byte addr, byte value) {

            // SensorWrite takes a byte buffer, so the single value is wrapped in a one-element
            // array; the 1, 1, 0 after addr are the length, the repeat count and the delay, as the
            // four-argument overload shows by passing WriteTimes and timedelay in the last two
            // slots.
            byte[] byValue = new byte[1];
            byValue[0] = value;
            // The two branches differ only in the ESensorInterfaceCS value; change both together
            // when editing the call.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C)) {

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                    EONOFF.ON, usDeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, byValue);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                    EONOFF.ON, usDeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, byValue);
            }


        }

        /// <summary>
        /// Writes a value to the register at addr
        /// </summary>
        /// <param name="addr">Address of the register</param>
        /// <param name="value">Value to write</param>
        public void Write(byte addr, byte value, EWriteRespone writeresponse) {

            // Same transfer as the two-argument overload, except the caller chooses the
            // EWriteRespone mode instead of WriteRead.
            byte[] byValue = new byte[1];
            byValue[0] = value;
            if (oInterfaceSelection.Equals(ESensorInterface.I2C)) {

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr, 1, 1, 0, writeresponse, byValue);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr, 1, 1, 0, writeresponse, byValue);
            }
        }

        /// <summary>
        /// Writes a value to the register at addr multiple times with delay between 2 byte writings
        /// </summary>
        /// <param name="addr">Address of the register</param>
        /// <param name="value">Value to write</param>
        public void Write(byte addr, byte value, byte WriteTimes, byte timedelay) {
            // WriteTimes and timedelay fill the slots the other write overloads fix at 1 and 0, so
            // the same one-byte buffer is sent WriteTimes times.
            byte[] byValue = new byte[1];
            byValue[0] = value;
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                    EONOFF.ON, usDeviceAddress, addr, 1, WriteTimes,
                                                            timedelay, EWriteRespone.WriteRead, byValue);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr, 1, WriteTimes,
                                                    timedelay, EWriteRespone.WriteRead, byValue);
            } 
        }

        /// <summary>
        /// Writes the shadow bytes at addr and reads them back after a delay
        /// </summary>
        /// <param name="addr">Address of the shadow location</param>
        /// <param name="noOfBytes">Number of bytes</param>
        public void WriteDelayRead(byte addr, byte noOfBytes, ushort delay) {
            // Copies noOfBytes bytes starting at addr out of the shadow map; BlockCopy throws
            // ArgumentException if addr plus noOfBytes runs past the map's end, and noOfBytes 0
            // gives an empty buffer.
            byte[] temp = new byte[noOfBytes];
            System.Buffer.BlockCopy(this.oCAAZO291MMPShadow.MemoryMap, addr, temp, 0, noOfBytes);
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                // The ushort delay sits between the write and the read-back of the same range.
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode,
                ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr,
                                (ushort)noOfBytes, delay, EWriteRespone.WriteRead, temp);
            } else {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode,
                 ESensorInterfaceCS.I2C, this.bySensorID,
                 EONOFF.ON, usDeviceAddress, addr,
                                 (ushort)noOfBytes, delay, EWriteRespone.WriteRead, temp);
            } 
        }

        /// <summary>
        /// Writes a value at addr and reads it back after a delay
        /// </summary>
        /// <param name="addr">Address of the register</param>
        public void WriteDelayReadValue(byte addr, byte value, ushort delay) {
            // Unlike WriteDelayRead, the sent byte comes from the argument rather than the shadow
            // map, and the length is fixed at 1.
            byte[] temp = new byte[1];
            temp[0] = value;
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode,
                ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr,
                                (ushort)1, delay, EWriteRespone.WriteRead, temp);
            } else {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode,
                ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, addr,
                                (ushort)1, delay, EWriteRespone.WriteRead, temp);
            } 
        }


        /// <summary>
        /// Writes the whole shadow memory map to the device
        /// </summary>
        public void WriteImage() {
            // Sends the shadow map from address 0 with byMemoryMapSize as the length, so with the
            // default size of 255, bytes 0 through 254 go out in one call.
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, 0, (ushort)this.byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, this.oCAAZO291MMPShadow.MemoryMap);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, 0, (ushort)this.byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, this.oCAAZO291MMPShadow.MemoryMap);
            } 
        }

        /// <summary>
        /// Sends the shadow map's current bytes at byaddr; update the shadow map first if new
        /// values should be written.
        /// </summary>
        public void WriteBytes(byte byaddr, byte noOfBytes) {
            // Same bounds rule as WriteDelayRead: byaddr plus noOfBytes must not exceed the shadow
            // map length.
            byte[] temp = new byte[noOfBytes];
            System.Buffer.BlockCopy(this.oCAAZO291MMPShadow.MemoryMap, byaddr, temp, 0, noOfBytes);
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, temp);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, temp);
            }


        }

        /// <summary>
        /// Single-byte form of WriteBytes; for example byaddr 0x10 copies and sends only shadow
        /// byte 0x10.
        /// </summary>
        public void WriteBytes(byte byaddr) {
            byte[] temp = new byte[1];
            System.Buffer.BlockCopy(this.oCAAZO291MMPShadow.MemoryMap, byaddr, temp, 0, 1);
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID,
                EONOFF.ON, usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, temp);
            } else {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID,
                EONOFF.ON, usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, temp);
            }


        }

        /// <summary>
        /// Request an update of the shadow location at byaddr
        /// </summary>
        /// <param name="byaddr">Address of the shadow location</param>
        public void Read(byte byaddr) {
            // Only issues the request, with NORMAL_COMMAND_HEADER and a length of one byte at
            // byaddr; no data comes back through this method.
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID, EONOFF.ON,
                                              usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);


            } else {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID, EONOFF.ON,
                                              usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);

            }
        }

        /// <summary>
        /// Request an update of the shadow location at byaddr
        /// </summary>
        /// <param name="byaddr">Address of the shadow location</param>
        public void ReadBytes(byte byaddr, byte NoofBytes) {
            // Same request as Read, but for NoofBytes consecutive bytes starting at byaddr.
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID, EONOFF.ON,
                         usDeviceAddress, byaddr, NoofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            } else {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID, EONOFF.ON,
                        usDeviceAddress, byaddr, NoofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }


        }

        /// <summary>
        /// Delay goes into the slot the other read overloads fix at 0.
        /// </summary>
        public void ReadBytes(byte byaddr, byte NoofBytes, byte Delay) {
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID, EONOFF.ON,
                         usDeviceAddress, byaddr, NoofBytes, 1, Delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            } else {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID, EONOFF.ON,
                         usDeviceAddress, byaddr, NoofBytes, 1, Delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }


        }

        /// <summary>
        /// Request an update of the whole memory map
        /// </summary>
        public void ReadImage() {
            // Read counterpart of WriteImage: requests byMemoryMapSize bytes from address 0.
            if(oInterfaceSelection.Equals(ESensorInterface.I2C)) {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.SPIChipSelectSensor, this.bySensorID, EONOFF.ON,
                    usDeviceAddress, 0, (ushort)this.byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            } else {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.bySensorID, EONOFF.ON,
                    usDeviceAddress, 0, (ushort)this.byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }
		#endregion
	}
}
