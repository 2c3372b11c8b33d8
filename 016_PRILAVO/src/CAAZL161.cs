/*
 * Drives one magnetometer device through the shared Protocol layer, reading and writing its
 * registers and exposing its axis values to the MagAsic base. Each transfer method picks the bus
 * from SelectedSensorInterface. SPI passes ChipSelect with a zero device address, and any other
 * choice passes the I2C chip-select value with the static device address. Register images are
 * staged in the shadow map and sent from there, while mode, rate and flag changes go to the live
 * map. Axis values and trim setup come from the streaming-data object, and mode values read from
 * XML are turned into a table of the modes reachable from each value.
 */
using GarmeZo;
using System;
using System.Collections.Generic;
using System.Linq;
namespace PrilaVo
{
    /// <summary>
    /// Holds two register maps over the same device: a live one for settings and a shadow one used
    /// as the source buffer for block writes.
    /// </summary>
    public class CAAZL161 : MagAsic
    {
        /// <summary>
        /// Static, so every instance shares one I2C address, and setting DeviceAddress or
        /// I2CAddress on any instance changes it for all of them. SPI transfers ignore it and send
        /// 0x0000.
        /// </summary>
        private static UInt16 usDeviceAddress = 0x10;

        /// <summary>
        /// Live map: SetOutputDataRate, SetSensorMode, SetOperationalMode, the indexer and
        /// TransmitCommand all write to this one.
        /// </summary>
        public readonly CAAZL161MMP oCAAZL161MMP;
        /// <summary>
        /// Shadow map, built with true. Its MemoryMap is copied by WriteImage, WriteDelayRead and
        /// the two-argument and one-argument WriteBytes overloads, so those send whatever is staged
        /// here rather than the live map.
        /// </summary>
        public readonly CAAZL161MMP oCAAZL161MMPShadow;
        private byte bySensorID;
        private byte byMemoryMapSize;
        private ESensorInterfaceCS cs;
        private MultioIOMASKS ps;
        private EONOFF aswstate;
        private ESensorInterface oInterfaceSelection;
        /// <summary>
        /// Replaced with a fresh list of the XML values each time ListofValuesForSelectedModes
        /// runs.
        /// </summary>
        public List<int> _valuesOfMagOpMode = new List<int>();
        /// <summary>
        /// Keyed by mode value; each list holds the mode values allowed from that key.
        /// </summary>
        public Dictionary<int, List<int>> _dictionaryOfTraversableModes = new Dictionary<int, List<int>>();
        /// <summary>
        /// After ReadOpModeKeyValueFromXml this is the caller's own dictionary object, not a copy.
        /// </summary>
        public Dictionary<string, int> _magOpModeKeyValueFromXml = new Dictionary<string, int>();
        public CAAZL161STR oCAAZL161STR;
        public CAAZL161()
        {
            oCAAZL161MMP = new CAAZL161MMP(this, false);
            oCAAZL161MMPShadow = new CAAZL161MMP(this, true);
            oCAAZL161STR = new CAAZL161STR(this);
            // Goes through the property so both maps are sized 128. WriteImage and ReadImage
            // derive their count from this 127: 127 - 0x40 = 63 bytes.
            this.MemoryMapSize = 127;
        }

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
        /// Static, so it reads and writes the address shared by every instance.
        /// </summary>
        public static ushort DeviceAddress { get => usDeviceAddress; set => usDeviceAddress = value; }

        public override byte SensorID
        {
            get { return bySensorID; }
            set { bySensorID = value; }
        }
        public byte MemoryMapSize
        {
            get { return byMemoryMapSize; }
            set
            {
                byMemoryMapSize = value;
                // The register maps hold every register up to and including this one (0x7F: the
                // binary view, Load and Save settings reach it).
                oCAAZL161MMP.MemorymapSize = (byte)(value + 1);
                oCAAZL161MMPShadow.MemorymapSize = (byte)(value + 1);
            }
        }
        public override int Xvalue
        {
            get
            {
                return oCAAZL161STR.XLSBvalue;
            }
        }
        public override int Yvalue
        {
            get
            {
                return oCAAZL161STR.YLSBvalue;
            }
        }
        public override int Zvalue
        {
            get
            {
                return oCAAZL161STR.ZLSBvalue;
            }
        }
        /// <summary>
        /// Write-only; it only forwards the flag to the live map.
        /// </summary>
        public override bool TransmitCommand
        {
            set { oCAAZL161MMP.bTransmittoBoard = value; }
        }

        /// <summary>
        /// Write-only; it stores into the live map's indexer and never touches the shadow map.
        /// </summary>
        public override byte this[byte index]
        {
            set { oCAAZL161MMP[index] = value; }
        }

        /// <summary>
        /// Instance-level access to the static address, so a set here also moves every other
        /// instance.
        /// </summary>
        public override ushort I2CAddress { get => DeviceAddress; set => DeviceAddress = value; }


        /// <summary>
        /// Writes 0x01 to register 0x4b and then 0x00 to 0x4c, one byte each with a write-read
        /// response. Any interface other than SPI takes the I2C branch.
        /// </summary>
        public void Init()
        {
            if (oInterfaceSelection == ESensorInterface.SPI)
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x4b, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { 0x01 });
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x0000, 0x4c, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { 0x00 });
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, usDeviceAddress, 0x4b, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { 0x01 });
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, usDeviceAddress, 0x4c, 1, 1, 0, EWriteRespone.WriteRead, new byte[] { 0x00 });
            }
        }
        /// <summary>
        /// After the register come a byte count of 1, one repetition and zero delay. These are the
        /// slots the four-argument overload and WriteBytes fill with their repeat and delay
        /// parameters. The response mode is fixed to WriteRead, unlike the next overload.
        /// </summary>
        public override void Write(byte addr, byte value)
        {
            byte[] wdatabyte = new byte[1];
            wdatabyte[0] = value;
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, addr, 1, 1, 0, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, wdatabyte);
        }

        /// <summary>
        /// Same single-byte write, but the caller chooses the response mode.
        /// </summary>
        public override void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            byte[] wdatabyte = new byte[1];
            wdatabyte[0] = value;
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, addr, 1, 1, 0, writeresponse, wdatabyte);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, 1, 0, writeresponse, wdatabyte);
        }


        /// <summary>
        /// Sends one caller-given byte through SensorWriteDelayRead, passing the caller's delay;
        /// nothing is taken from either map.
        /// </summary>
        public override void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            byte[] wdatabyte = new byte[1];
            wdatabyte[0] = value;
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, addr, 1, delay, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, delay, EWriteRespone.WriteRead, wdatabyte);
        }

        /// <summary>
        /// Copies noOfBytes from the shadow map starting at addr. Buffer.BlockCopy throws
        /// ArgumentException when addr + noOfBytes passes the 128-byte map, and that happens before
        /// any bus traffic.
        /// </summary>
        public void WriteDelayRead(byte addr, byte noOfBytes, ushort delay)
        {
            byte[] wdatabyte = new byte[noOfBytes];
            Buffer.BlockCopy(this.oCAAZL161MMPShadow.MemoryMap, addr, wdatabyte, 0, noOfBytes);

            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, addr, noOfBytes, delay, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteRead, wdatabyte);
        }


        /// <summary>
        /// Repeats the same one-byte write NoofTimesToWrite times, with TimeDelay passed through to
        /// the protocol unchanged.
        /// </summary>
        public override void Write(byte addr, byte value, byte NoofTimesToWrite, byte TimeDelay)
        {
            byte[] wdatabyte = new byte[1];
            wdatabyte[0] = value;
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, addr, 1, NoofTimesToWrite, TimeDelay, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, NoofTimesToWrite, TimeDelay, EWriteRespone.WriteRead, wdatabyte);
        }


        /// <summary>
        /// Convert.ToByte throws OverflowException for arrays longer than 255, so an oversized
        /// buffer is rejected before anything is sent.
        /// </summary>
        public override void WriteBytes(byte address, byte[] arrayOfBytes, byte noOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, address, Convert.ToByte(arrayOfBytes.Length), noOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, arrayOfBytes);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, address, Convert.ToByte(arrayOfBytes.Length), noOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, arrayOfBytes);
        }

        /// <summary>
        /// Sends the upper register block from the shadow map in one burst starting at 0x40.
        /// </summary>
        public override void WriteImage()
        {
            // With MemoryMapSize 127 this is 63, so shadow bytes 0x40 through 0x7E go out.
            // MemoryMapSize must be at least 0x40, because the byte cast wraps below that.
            byte byNoofBytes = (byte)(byMemoryMapSize - 0x40);
            byte[] wdatabyte = new byte[byNoofBytes];
            Buffer.BlockCopy(this.oCAAZL161MMPShadow.MemoryMap, 0x40, wdatabyte, 0, byNoofBytes);

            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, 0x40, byNoofBytes, 1, 0, EWriteRespone.WriteRead, wdatabyte);
            else
            {
                // Only the I2C path pauses, for 100 ms before and 100 ms after the burst; the SPI
                // path sends without waiting.
                System.Threading.Thread.Sleep(100);
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x40, byNoofBytes, 1, 0, EWriteRespone.WriteRead, wdatabyte);
                System.Threading.Thread.Sleep(100);
            }
        }


        /// <summary>
        /// Sends noOfBytes staged in the shadow map at byaddr as one plain write with one
        /// repetition and no delay. The same 128-byte bound applies as in WriteDelayRead.
        /// </summary>
        public void WriteBytes(byte byaddr, byte noOfBytes)
        {
            byte[] wdatabyte = new byte[noOfBytes];
            Buffer.BlockCopy(this.oCAAZL161MMPShadow.MemoryMap, byaddr, wdatabyte, 0, noOfBytes);

            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, wdatabyte);
        }
        /// <summary>
        /// Resends the single shadow byte at byaddr, so a staged value must already be in the
        /// shadow map.
        /// </summary>
        public void WriteBytes(byte byaddr)
        {
            byte[] wdatabyte = new byte[1];
            Buffer.BlockCopy(this.oCAAZL161MMPShadow.MemoryMap, byaddr, wdatabyte, 0, 1);

            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, byaddr, 1, 1, 0, EWriteRespone.WriteRead, wdatabyte);
            else
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, wdatabyte);
        }

        /// <summary>
        /// Only issues a one-byte read request through Protocol.Get; this method returns nothing.
        /// </summary>
        public override void Read(byte byaddr)
        {
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Same request as Read, but for Noofbytes consecutive registers starting at byaddr.
        /// </summary>
        public void ReadBytes(byte byaddr, byte Noofbytes)
        {
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, byaddr, Noofbytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, Noofbytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Requests the same block WriteImage sends: 63 bytes from 0x40 when MemoryMapSize is 127.
        /// </summary>
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
        {
            if (oInterfaceSelection == ESensorInterface.SPI)
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x0000, 0x40, (byte)(byMemoryMapSize - 0x40), 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x40, (byte)(byMemoryMapSize - 0x40), 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        public ESensorInterfaceCS ChipSelect
        {
            get { return cs; }
            set { cs = value; }
        }
        public MultioIOMASKS ProtocolSelect
        {
            get { return ps; }
            set
            {
                ps = value;
            }
        }

        public override EONOFF AnalogSwitchState
        {
            get { return aswstate; }
            set { aswstate = value; }
        }

        /// <summary>
        /// Converts by numeric value, so each OutputDataRate member becomes the
        /// CAAZL161MMP.OutputDataRate member with the same number.
        /// </summary>
        public override void SetOutputDataRate(OutputDataRate odr)
        {
            oCAAZL161MMP.ODRValue = (CAAZL161MMP.OutputDataRate)odr;
        }

        public override void SetSensorMode(SensorMode sensormode)
        {
            switch (sensormode)
            {
                // CurrentThread.Join(250) blocks the caller for 250 ms, because the current thread
                // cannot finish while it waits. Sleep returns at once, and any mode not listed
                // changes nothing.
                case SensorMode.Normal: oCAAZL161MMP.NORMAL = true; System.Threading.Thread.CurrentThread.Join(250); break;
                case SensorMode.Suspend: oCAAZL161MMP.SUSPEND = true; System.Threading.Thread.CurrentThread.Join(250); break;
                case SensorMode.ForceMeasurement: oCAAZL161MMP.FORCEDMEASUREMENT = true; System.Threading.Thread.CurrentThread.Join(250); break;
                case SensorMode.Sleep: oCAAZL161MMP.SLEEP = true; break;
            }
        }

        public override void SetOperationalMode(OperationalMode opMode)
        {
            // Converted by numeric value like the data rate, then recorded on the base as OpMode.
            oCAAZL161MMP.OperationalMode = (CAAZL161MMP.OperationalModeValues)opMode;
            this.OpMode = opMode;
        }

        public override void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            oCAAZL161STR.AssignMagRawData(byStreamingData, byStartPosition, byLength);
        }

        public override void InitTrimVariables()
        {
            oCAAZL161STR.Inittrimvariables();
        }

        public override SensorMode GetMagPowerMode()
        {
            // Refreshes the mode registers first, so PowerModeValue reflects the current read
            // rather than a stale one.
            oCAAZL161MMP.GetModeRegistersValue();
            switch (oCAAZL161MMP.PowerModeValue)
            {
                // Normal, Sleep and ForceMeasurement all report Normal, Suspend reports Sleep, and
                // any other value falls back to Normal.
                case CAAZL161MMP.OperationMode.Normal:
                case CAAZL161MMP.OperationMode.Sleep:
                case CAAZL161MMP.OperationMode.ForceMeasurement:
                    return SensorMode.Normal;
                case CAAZL161MMP.OperationMode.Suspend:
                    return SensorMode.Sleep;
                default:
                    return SensorMode.Normal;
            }
        }

        public override void RemapBitMask(List<XMLConfigData.BitMask> remapBitMaskList)
        {
            // A null or empty list is ignored, so the streaming object is only called with at
            // least one entry.
            if (remapBitMaskList != null && remapBitMaskList.Count > 0)
            {
                oCAAZL161STR.RemapBitMask(remapBitMaskList);
            }
        }

        /// <summary>
        /// Keeps only the entries whose value appears in the list, in the dictionary's order.
        /// Example: {"A":0,"B":3} with [3,1] gives {"B":3}. If the list repeats a matching value,
        /// such as [3,3], Add throws on the second match for the same key.
        /// </summary>
        public override Dictionary<string, int> UpdateFinalOpModesinDictionary(Dictionary<string, int> objMagOpModes, List<int> value)
        {
            Dictionary<string, int> _finalDictionaryList = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> firstDictionaryIteration in objMagOpModes)
            {
                foreach (var valueIteration in value)
                {
                    if (firstDictionaryIteration.Value.Equals(valueIteration))
                    {
                        _finalDictionaryList.Add(firstDictionaryIteration.Key, firstDictionaryIteration.Value);
                    }
                }
            }
            return _finalDictionaryList;
        }
        /// <summary>
        /// This maps each mode value read from XML to the modes that can be reached from it. Values
        /// outside 0..3 get no entry. The dictionary is cleared first, but having two XML keys
        /// share a value makes Add throw on the duplicate key.
        /// </summary>
        public override void ListofValuesForSelectedModes()
        {
            // Takes the values in the dictionary's enumeration order; the keys are not used after
            // this.
            this._valuesOfMagOpMode = _magOpModeKeyValueFromXml.Values.ToList();
            // Clearing first lets ReadOpModeKeyValueFromXml call this again without colliding with
            // the previous table.
            _dictionaryOfTraversableModes.Clear();
            foreach (var item in _valuesOfMagOpMode)
            {
                switch (item)
                {
                    // Example: XML values 0 and 3 give 0→{0,1,2} and 3→{1,3}. The argument 0 is
                    // only an initial capacity; the initializer still adds every listed item.
                    case 0:
                        _dictionaryOfTraversableModes.Add(item, new List<int>(0) { 0, 1, 2 });
                        break;
                    case 1:
                        _dictionaryOfTraversableModes.Add(item, new List<int>(0) { 0, 1, 2, 3 });
                        break;
                    case 2:
                        _dictionaryOfTraversableModes.Add(item, new List<int>(0) { 1, 2 });
                        break;
                    case 3:
                        _dictionaryOfTraversableModes.Add(item, new List<int>(0) { 1, 3 });
                        break;
                }
            }
        }
        /// <summary>
        /// Stores the given dictionary itself and then rebuilds the traversable-mode table from it.
        /// Later edits to that dictionary change _magOpModeKeyValueFromXml but not the table until
        /// this or ListofValuesForSelectedModes runs again.
        /// </summary>
        public override void ReadOpModeKeyValueFromXml(Dictionary<string, int> opModeDetails)
        {
            _magOpModeKeyValueFromXml = opModeDetails;
            ListofValuesForSelectedModes();
        }
    }
}
