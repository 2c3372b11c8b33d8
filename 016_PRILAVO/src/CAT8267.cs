/*
 * Drives one accelerometer chip through the board protocol. It keeps a live register map, a shadow
 * register map and a streaming-data object, and sends register writes and read requests through
 * Protocol.Set and Protocol.Get. Every transfer method branches on the selected interface. The I2C
 * branch passes ChipSelect and a 0x00 address field; any other value passes the fixed
 * SPIChipSelectSensor and the class-wide device address. Block writes take their bytes from the
 * shadow map, so the shadow must hold the intended values before WriteBytes, WriteImage or
 * WriteDelayRead runs. Read methods only issue the request and return nothing; AssignData is the
 * path here by which streamed bytes reach the axis values.
 */
using GarmeZo;
using System;
using System.Collections.Generic;
using XMLConfigData;

namespace PrilaVo
{
    /// <summary>
    /// Class that represents the hardware chip.
    /// </summary>
    public class CAT8267 : AccelAsic
    {
        #region Private data members

        /// <summary>
        /// Static, so it is shared by every instance: setting I2CAddress or DeviceAddress on one
        /// chip changes it for all. Only the non-I2C branch sends it; the I2C branch sends 0x00 in
        /// that position.
        /// </summary>
        private static ushort usDeviceAddress = 0x19;
        /// <summary>
        /// Sent as the third argument of every protocol call, after the mode and the chip select.
        /// </summary>
        private byte bySensorID;
        /// <summary>
        /// Byte count for WriteImage and ReadImage, both starting at register 0. Being a byte, it
        /// is at most 255. It is assigned through MemoryMapSize, which also updates both maps.
        /// </summary>
        private byte byMemoryMapSize;
        /// <summary>
        /// Only ESensorInterface.I2C is tested for, so every other value takes the SPI-chip-select
        /// branch.
        /// </summary>
        private ESensorInterface oInterfaceSelection;
        ESensorInterfaceCS cs;
        MultioIOMASKS ps;
        EONOFF aswstate;

        #endregion

        /// <summary>
        /// public constructor
        /// </summary>
		public CAT8267()
        {
            // Both maps must exist before MemoryMapSize is set below, because that setter writes
            // through to them; reordering these lines would throw a NullReferenceException. The
            // boolean marks the second instance as the shadow.
            oCAT8267MMP = new CAT8267MMP(this, false);
            oCAT8267MMPShadow = new CAT8267MMP(this, true);
            oCAT8267STR = new CAT8267STR(this);
            // 0x7F makes whole-image transfers cover 127 bytes unless a caller changes the size.
            MemoryMapSize = 0x7F;
        }

        #region Public Properties
        /// <summary>
        /// Select Sensor Interface
        /// </summary>
        public override ESensorInterface SelectedSensorInterface
        {
            get
            {
                return oInterfaceSelection;
            }
            set
            {
                oInterfaceSelection = value;
            }
        }

        /// <summary>
        /// Chip's IIC-slave-address.
        /// </summary>
        public static ushort DeviceAddress
        {
            get
            {
                return usDeviceAddress;
            }
            set
            {
                usDeviceAddress = value;
            }
        }

        /// <summary>
        /// The stored ID goes unchanged into every protocol call.
        /// </summary>
        public override byte SensorID
        {
            get
            {
                return bySensorID;
            }
            set
            {
                bySensorID = value;
            }
        }

        /// <summary>
        /// Stored in the streaming object rather than the register map, and GetResolution returns
        /// the same value.
        /// </summary>
        public override byte Resolution
        {
            get
            {
                return oCAT8267STR.Resolution;
            }
            set
            {
                oCAT8267STR.Resolution = value;
            }
        }

        /// <summary>
        /// get and set of i2c Address
        /// </summary>
        public override ushort I2CAddress
        {
            // Forwards to the static DeviceAddress, so the value is class-wide, not per instance.
            get
            {
                return DeviceAddress;
            }
            set
            {
                DeviceAddress = value;
            }
        }

        /// <summary>
        /// set of GRANGE
        /// </summary>
        public override byte GRange
        {
            // Write-only, and it sets GRANGE on the streaming object, not RANGESEL in the register
            // map, so GetRangeSelected does not reflect it.
            set
            {
                oCAT8267STR.GRANGE = value;
            }
        }

        public byte MemoryMapSize
        {
            get
            {
                return byMemoryMapSize;
            }
            // Keeps the image length and both maps' sizes equal, so image transfers and map
            // contents agree on the number of bytes.
            set
            {
                byMemoryMapSize = value;
                oCAT8267MMP.MemorymapSize = value;
                this.oCAT8267MMPShadow.MemorymapSize = value;
            }
        }

        /// <summary>
        /// Returns whatever the streaming object last decoded through AssignData.
        /// </summary>
        public override short Xvalue
        {
            get
            {
                return oCAT8267STR.Xvalue;
            }
        }

        public override short Yvalue
        {
            get
            {
                return oCAT8267STR.Yvalue;
            }
        }

        public override short Zvalue
        {
            get
            {
                return oCAT8267STR.Zvalue;
            }
        }

        /// <summary>
        /// To Respective Variable Depending on Sensor data On Followintg Bit Mask
        /// </summary>
        public readonly CAT8267MMP oCAT8267MMP;
        /// <summary>
        /// Supplies the bytes for WriteBytes, WriteImage and WriteDelayRead. Values written through
        /// the indexer or the Set methods go to the live map instead.
        /// </summary>
        public readonly CAT8267MMP oCAT8267MMPShadow;

        /// <summary>
        /// Transmitting the data to the Board
        /// </summary>
        public override bool TransmitCommand
        {
            // Sets a flag on the live map only; the shadow map does not get it.
            set
            {
                oCAT8267MMP.bTransmittoBoard = value;
            }
        }

        /// <summary>
        /// indexer
        /// </summary>
        public override byte this[byte index]
        {
            // Writes the live map, not the shadow, so a byte set here is not sent by WriteBytes
            // unless the shadow also holds it.
            set
            {
                oCAT8267MMP[index] = value;
            }
        }
        /// <summary>
        /// Write using Protocol
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public override void Write(byte addr, byte value)
        {
            // One-byte payload. The arguments after the register give byte count 1, write count 1
            // and delay 0, followed by the response mode and the data.
            byte[] s = new byte[1] { value };
            // Argument order in every call: mode, chip select, sensor ID, switch state, address
            // field, register, byte count, write count, delay, response mode, data.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
        }
        /// <summary>
        /// Write using the Protocol with expected response type
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
                /// <param name="writeresponse"></param>
        public override void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            // Same transfer as the two-argument Write, except that the caller chooses the response
            // mode.
            byte[] s = new byte[1] { value };
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01, 0x01, 0x00, writeresponse, s);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01, 0x01, 0x00, writeresponse, s);
            }
        }

        public override void Write(byte addr, byte value, byte WriteTimes, byte timedelay)
        {
            // WriteTimes and timedelay fill the write-count and delay positions, so one value can
            // be written repeatedly with a pause between writes. The extra brace pair in the I2C
            // branch has no effect.
            byte[] s = new byte[1] { value };
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            {
            { Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01, WriteTimes, timedelay, EWriteRespone.WriteOnly, s);
            }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01, WriteTimes, timedelay, EWriteRespone.WriteOnly, s);
            }
        }

        public void WriteDelayRead(byte addr, byte noOfBytes, UInt16 delay)
        {
            // Copies noOfBytes from the shadow, starting at addr. For example, addr 0x10 with 4
            // copies shadow bytes 0x10 to 0x13. Buffer.BlockCopy throws ArgumentException if addr
            // plus noOfBytes runs past the shadow array.
            byte[] s = new byte[noOfBytes];
            Buffer.BlockCopy(oCAT8267MMPShadow.MemoryMap, addr, s, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, noOfBytes, delay, EWriteRespone.WriteOnly, s);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteOnly, s);
            }
        }

        /// <summary>
        /// Unlike WriteDelayRead, the byte comes from the caller rather than the shadow map, and
        /// the count is fixed at 1.
        /// </summary>
        public override void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            byte[] s = new byte[1] { value };
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x01, delay, EWriteRespone.WriteOnly, s);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x01, delay, EWriteRespone.WriteOnly, s);
            }
        }

        /// <summary>
        /// Sends the shadow array starting at register 0 with byMemoryMapSize as the count. With
        /// the default of 0x7F, that is 127 bytes in one transfer.
        /// </summary>
        public override void WriteImage()
        {
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize, 0x01, 0x00, EWriteRespone.WriteOnly, oCAT8267MMPShadow.MemoryMap);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize, 0x01, 0x00, EWriteRespone.WriteOnly, oCAT8267MMPShadow.MemoryMap);
            }
        }


        /// <summary>
        /// writing data of particular Register
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        public void WriteBytes(byte byaddr, byte noOfBytes)
        {
            // Both branches copy the shadow range the same way and differ only in chip select and
            // address field. BlockCopy throws if the range runs past the array.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            {
                Byte[] s = new byte[noOfBytes];
                Buffer.BlockCopy(oCAT8267MMPShadow.MemoryMap, byaddr, s, 0, noOfBytes);
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noOfBytes, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
            else {
                Byte[] s = new byte[noOfBytes];
                Buffer.BlockCopy(oCAT8267MMPShadow.MemoryMap, byaddr, s, 0, noOfBytes);
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noOfBytes, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
        }

        /// <summary>
        /// writing data of particular Register
        /// </summary>
        /// <param name="byaddr"></param>
        public void WriteBytes(byte byaddr)
        {
            Byte[] s = new byte[1];

            // Equivalent to WriteBytes(byaddr, 1): copies the single shadow byte at byaddr.
            Buffer.BlockCopy(oCAT8267MMPShadow.MemoryMap, byaddr, s, 0, 1);
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, s);
            }
        }



        /// <summary>
        /// Reading From the Board
        /// </summary>
        /// <param name="byaddr">register address</param>
        public override void Read(byte byaddr)
        {
            // Requests one byte, with a normal command header and write count 1. Nothing is
            // returned, and no map is updated here.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else 
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 0x01, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Reading Bytes from the Board based on Address and  length of bytes
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="NoofBytes"></param>
        public void ReadBytes(byte byaddr, byte NoofBytes)
        {
            // Same as Read but with a caller-chosen byte count starting at byaddr.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, NoofBytes, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, NoofBytes, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Reading Bytes from the Board based on Address and  length of bytes and Delay added between each reads
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="NoofBytes"></param>
        public void ReadBytes(byte byaddr, byte NoofBytes, byte Delay)
        {
            // Delay fills the delay position that the two-argument overload fixes at 0.
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, NoofBytes, 0x01, Delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, NoofBytes, 0x01, Delay, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Requests byMemoryMapSize bytes from register 0 with write count 1 and a delay of 0x00.
        /// </summary>
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.I2C))
            { Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, GarmeZo.ESensorInterfaceCS.SPIChipSelectSensor, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize, 0x01, 0x00, EWriteRespone.WriteOnly, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        public override byte GetResolution()
        {
            return oCAT8267STR.Resolution;
        }

        /// <summary>
        /// Reads the range field from the live map, so it reflects SetRange but not the GRange
        /// property.
        /// </summary>
        public override byte GetRangeSelected()
        {
            return (byte)oCAT8267MMP.RANGESEL;
        }

        /// <summary>
        /// Fixed values returned to callers, independent of the chip's current register contents.
        /// </summary>
        public override int Get2gRange()
        {
            return 3;
        }

        public override int Get4gRange()
        {
            return 5;
        }

        public override int Get8gRange()
        {
            return 8;
        }

        public override int Get16gRange()
        {
            return 12;
        }

        #endregion

        #region Public METHODS

        /// <summary>
        /// Used only on the I2C branch; the other branch always passes SPIChipSelectSensor.
        /// </summary>
        public override ESensorInterfaceCS ChipSelect
        {
            get { return cs; }
            set { cs = value; }
        }

        public MultioIOMASKS ProtocolSelect
        {
            get { return ps; }
            set { ps = value; }
        }

        /// <summary>
        /// Passed as the fourth argument of every protocol call, on both branches.
        /// </summary>
        public override EONOFF AnalogSwitchState
        {
            get
            {
                return aswstate;
            }
            set
            {
                aswstate = value;
            }
        }

        public override void SetBandwidth(BW bw)
        {
            // The cast maps by underlying number, so the shared BW enum and the map's BW enum must
            // match value for value. Only the live map changes; nothing is sent to the chip here.
            oCAT8267MMP.BANDWIDTH = (CAT8267MMP.BW)bw;
        }

        public override void SetRange(Range range)
        {
            // Same numeric-cast rule as SetBandwidth, applied to the range enums.
            oCAT8267MMP.RANGESEL = (CAT8267MMP.Range)range;
        }

        public override void SetMode(byte mode)
        {
            // Modes 0, 1 and 2 each set one flag to true. Any other value does nothing, and
            // nothing here clears the flags of the other modes.
            switch (mode)
            {
                case 0:
                    oCAT8267MMP.SUSPEND = true;
                    break;
                case 1:
                    oCAT8267MMP.LOWPOWEREN = true;
                    break;
                case 2:
                    oCAT8267MMP.NORMALMODE = true;
                    break;
            }
        }

        /// <summary>
        /// Assign data to the STR REGISTERS
        /// </summary>
        /// <param name="byStreamingData"></param>
        /// <param name="byStartPosition"></param>
        /// <param name="byLength"></param>
        public override void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            // Passes the stream and start offset to the streaming object, which sets the values
            // that Xvalue, Yvalue and Zvalue return.
            oCAT8267STR.AssignAccelData(byStreamingData, byStartPosition);
        }
        public CAT8267STR oCAT8267STR;

        public override void RemapBitMask(List<XMLConfigData.BitMask> remapBitMaskList)
        {
            // A null or empty list returns without effect. Any non-empty list throws
            // NotImplementedException.
            if (remapBitMaskList != null && remapBitMaskList.Count > 0)
            {
                throw new NotImplementedException();
            }
        }

        public override void ListofValuesForSelectedModes()
        {
        }

        /// <summary>
        /// Always returns null, whatever the inputs, so callers must handle a null dictionary.
        /// </summary>
        public override Dictionary<string, int> UpdateFinalOpModesinDictionary(Dictionary<string, int> objAccOpModes, List<int> value)
        {
            return null;
        }

        public override void ReadOpModeKeyValueFromXml(Dictionary<string, int> opModeDetails)
        {
        }

        #endregion
    }
}
