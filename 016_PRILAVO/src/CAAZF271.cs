/*
 * Drives one gyroscope chip through GarmeZo.Protocol, over SPI or I2C. Every write or read checks
 * SelectedSensorInterface: the SPI branch passes ChipSelect and address 0x00, and any other value
 * takes the I2C branch with the static device address. The class keeps two register maps.
 * Single-register writes and Resolution/X/Y/Z go through the protocol and the streaming object,
 * while block writes send bytes copied from the shadow map. Writes sleep after sending (1 ms, or 4
 * ms per byte for blocks), but reads only send a request and return nothing. A separate part takes
 * op-mode names and values from XML and rebuilds a table of allowed mode transitions from them.
 */
using GarmeZo;
using System;
using System.Collections.Generic;
using System.Linq;
using XMLConfigData;

namespace PrilaVo
{
    public class CAAZF271 : GyroAsic
    {
        /// <summary>
        /// Values of the XML op modes, copied again from _gyroOpModeKeyValuefromXml on each call to
        /// ListofValuesForSelectedModes.
        /// </summary>
        public List<int> _valuesOfGyroOpMode = new List<int>();
        /// <summary>
        /// Maps each op-mode value to the mode values that can be reached from it. Only the values
        /// 0 to 4 ever get an entry.
        /// </summary>
        public Dictionary<int, List<int>> _dictionaryofTraversableModes = new Dictionary<int, List<int>>();
        /// <summary>
        /// Mode name to mode value, as last passed to ReadOpModeKeyValueFromXml. The field holds
        /// the caller's dictionary itself, so later changes the caller makes show up here.
        /// </summary>
        public Dictionary<string, int> _gyroOpModeKeyValuefromXml = new Dictionary<string, int>();

  #region CAAZF271 MASKS

        /// <summary>
        /// Live register map, built with false. The indexer, SetBandwidth, SetMode and
        /// TransmitCommand all write into this map.
        /// </summary>
        public readonly CAAZF271MMP oCAAZF271MMP;
        /// <summary>
        /// Shadow register map, built with true. WriteImage and the shadow-based WriteBytes
        /// overloads send bytes taken from its MemoryMap.
        /// </summary>
        public readonly CAAZF271MMP oCAAZF271MMPShadow;

        /// <summary>
        /// Static, so every instance shares it, and I2CAddress on any instance reads or changes
        /// this one value. Only the I2C branches send it; SPI calls pass 0x00 instead.
        /// </summary>
        private static ushort usDeviceAddress = 0x68;

        /// <summary>
        /// Sensor ID, passed unchanged in every protocol call this class makes.
        /// </summary>
        private byte bySensorID;        
        private byte byMemoryMapSize;
        
        /// <summary>
        /// Only ESensorInterface.SPI picks the SPI branch. Every other value, the default included,
        /// takes the I2C branch.
        /// </summary>
        private ESensorInterface oInterfaceSelection;
        private ESensorInterfaceCS cs;
        private MultioIOMASKS ps;
        private EONOFF aswstate;

        /// <summary>
        /// Streaming-data object. Resolution, Xvalue, Yvalue and Zvalue all read from it, and
        /// AssignData feeds it.
        /// </summary>
        public CAAZF271STR oCAAZF271STR;

        /// <summary>Register addresses of the FIFO and its interrupt set-up, as the FIFO view uses them.</summary>
        public enum CAAZF271Constants : byte { GYROINT1CFG = 0x15, GYROINT2CFG = 0x16, FIFO_CFG_1 = 0x3D, FIFO_CFG_0 = 0x3E, FIFO_DATA = 0x3F }

        #endregion

        #region CAAZF271Properities

        /// <summary>
        /// Both maps must exist before MemoryMapSize is set, because its setter writes into both of
        /// them. Setting the size first would throw a NullReferenceException. The size 0x7F is 127
        /// bytes.
        /// </summary>
        public CAAZF271()
        { 
            oCAAZF271MMP = new CAAZF271MMP(this, false);
            oCAAZF271MMPShadow = new CAAZF271MMP(this, true);

            oCAAZF271STR = new CAAZF271STR(this);

            MemoryMapSize = 0x7F;
        }

        public override GarmeZo.ESensorInterface SelectedSensorInterface
        {
            get { return oInterfaceSelection; }
            set { oInterfaceSelection = value; }
        }

        public static ushort DeviceAddress
        {
            get { return usDeviceAddress; }
            set { usDeviceAddress = value; }
        }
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
        public override byte Resolution
        {
            get
            {
                return oCAAZF271STR.Resolution;
            }
            set
            {
                oCAAZF271STR.Resolution = value;
            }
        }
        /// <summary>
        /// Instance property backed by the static DeviceAddress, so setting it on one instance
        /// changes the I2C address for all of them.
        /// </summary>
        public override ushort I2CAddress
        {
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
        /// The setter pushes the size into both maps, so they stay the same size. WriteImage and
        /// ReadImage use this value as their byte count.
        /// </summary>
        public byte MemoryMapSize
        {
            get
            {
                return byMemoryMapSize;
            }
            set
            {
                byMemoryMapSize = value;
                oCAAZF271MMP.MemorymapSize = value;
                oCAAZF271MMPShadow.MemorymapSize = value;
            }
        }
        public override Int16 Xvalue
        {
            get
            {
                return oCAAZF271STR.Xvalue;
            }
        }
        public override Int16 Yvalue
        {
            get
            {
                return oCAAZF271STR.Yvalue;
            }
        }
        public override Int16 Zvalue
        {
            get
            {
                return oCAAZF271STR.Zvalue;
            }
        }
        /// <summary>
        /// Write-only. It sets the transmit flag on the live map only.
        /// </summary>
        public override bool TransmitCommand
        {
            set
            {
                oCAAZF271MMP.bTransmittoBoard = value;
            }
        }
        /// <summary>
        /// Write-only indexer. It stores into the live map, not the shadow map that block writes
        /// send.
        /// </summary>
        public override byte this[byte index] { set { oCAAZF271MMP[index] = value; } }
        #endregion

        #region CAAZF271 Methods

        /// <summary>
        /// Writes one byte (length 0x0001) once, with no delay and the WriteRead response, then
        /// sleeps 1 ms.
        /// </summary>
        public override void Write(byte addr, byte value)
        {
            byte[] pValue = { value };
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x0001, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x0001, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            System.Threading.Thread.Sleep(1);
        }
        /// <summary>
        /// Same as the single-byte write above, except the caller picks the response mode.
        /// </summary>
        public override void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            byte[] pValue = { value };
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x0001, 0x01, 0x00, writeresponse, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x0001, 0x01, 0x00, writeresponse, pValue);
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Same single-byte write, but the protocol repeats it WriteTimes times with timedelay
        /// between repeats. The 1 ms sleep afterwards stays the same.
        /// </summary>
        public override void Write(byte addr, byte value, byte WriteTimes, byte timedelay)
        {
            byte[] pValue = { value };
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x0001, WriteTimes, timedelay, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x0001, WriteTimes, timedelay, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Sends the whole shadow map from address 0x00, byMemoryMapSize bytes long, then sleeps 4
        /// ms per byte. With the default 0x7F that is 127 × 4 = 508 ms.
        /// </summary>
        public override void WriteImage()
        {

            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, oCAAZF271MMPShadow.MemoryMap);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, oCAAZF271MMPShadow.MemoryMap);
            }
           
            System.Threading.Thread.Sleep(byMemoryMapSize * 4);
        }

        /// <summary>
        /// Sends the first noOfBytes of the shadow map, starting at address 0x00. By default it
        /// writes once with no delay between writes.
        /// </summary>
        public override void WriteImage(byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, oCAAZF271MMPShadow.MemoryMap);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, oCAAZF271MMPShadow.MemoryMap);
            }
            
            // Waits four milliseconds per byte sent from address 0x00, as WriteImage() does for the
            // full map.
            System.Threading.Thread.Sleep(noOfBytes * 4);
        }

        /// <summary>
        /// Copies noOfBytes from the shadow map, starting at byaddr, into a new buffer and writes
        /// it to the same address. byaddr + noOfBytes must stay inside the shadow map, or
        /// Buffer.BlockCopy throws. The sleep scales with size: 6 bytes wait 24 ms.
        /// </summary>
        public void WriteBytes(byte byaddr, byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            byte[] pValue = new byte[noOfBytes];
            Buffer.BlockCopy(oCAAZF271MMPShadow.MemoryMap, byaddr, pValue, 0, noOfBytes);
            
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            System.Threading.Thread.Sleep(noOfBytes * 4);
        }

        /// <summary>
        /// Single-byte write through SensorWriteDelayRead. Its delay is a UInt16 handed to the
        /// protocol, unlike the byte delays in the other methods.
        /// </summary>
        public override void WriteDelayReadValue(byte addr, byte value, UInt16 delay)
        {
            byte[] pValue = { value };
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, addr, 0x0001, delay, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 0x0001, delay, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// One-byte form of the shadow-based WriteBytes: sends the shadow map byte at byaddr to
        /// byaddr. It sleeps a flat 1 ms rather than 4 ms per byte.
        /// </summary>
        public void WriteBytes(byte byaddr)
        {
            byte NoofBytes = 0x01;
            byte[] pValue = new byte[NoofBytes];
            Buffer.BlockCopy(oCAAZF271MMPShadow.MemoryMap, byaddr, pValue, 0, NoofBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, NoofBytes, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, NoofBytes, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, pValue);
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Sends the caller's array as given, without touching the shadow map. Convert.ToByte
        /// throws OverflowException for arrays longer than 255. A 10-byte array waits 40 ms
        /// afterwards.
        /// </summary>
        public override void WriteBytes(byte address, byte[] array, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, array);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, address, Convert.ToByte(array.Length), numberOfTimesToWrite, delayBetweenWrite, GarmeZo.EWriteRespone.WriteRead, array);
            }
            System.Threading.Thread.Sleep(Convert.ToByte(array.Length) * 4);
        }

        /// <summary>
        /// Requests one byte at byaddr. There is no sleep, and nothing comes back from this method.
        /// </summary>
        public override void Read(byte byaddr)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, 0x0001, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 0x0001, 0x01, 0x00, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Requests NoofBytes from byaddr, repeated byNoofTimestoRead times with delay between
        /// reads. Like Read, it returns nothing.
        /// </summary>
        public void ReadBytes(byte byaddr, byte NoofBytes, byte byNoofTimestoRead, byte delay = 0x00)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, byaddr, NoofBytes, byNoofTimestoRead, delay, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, NoofBytes, byNoofTimestoRead, delay, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }
        /// <summary>
        /// Requests the whole register map from address 0x00, byMemoryMapSize bytes long, in a
        /// single read.
        /// </summary>
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0x00, 0x00, byMemoryMapSize, 0x01, delayBetweenConsecutiveRead, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                GarmeZo.Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0x00, byMemoryMapSize, 0x01, delayBetweenConsecutiveRead, GarmeZo.EWriteRespone.WriteRead, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Returns the same field as the SelectedSensorInterface getter.
        /// </summary>
        public GarmeZo.ESensorInterface ReadCommunicationType()
        {
            return oInterfaceSelection;
        }
        /// <summary>
        /// Used as the chip select only in SPI branches. I2C branches always pass
        /// ESensorInterfaceCS.I2C instead.
        /// </summary>
        public ESensorInterfaceCS ChipSelect
        {
            get { return cs; }
            set { cs = value; }
        }

        public MultioIOMASKS ProtocolSelect
        {
            get { return ps; }
            set { ps = value; }
        }

        public override EONOFF AnalogSwitchState
        {
            get { return aswstate; }
            set { aswstate = value; }
        }

        /// <summary>
        /// Casts between the two BW enums by their underlying number, so both must use the same
        /// numbering for each bandwidth.
        /// </summary>
        public override void SetBandwidth(GyroAsic.BW bw)
        {
            oCAAZF271MMP.BANDWIDTH = (CAAZF271MMP.BW)bw;
        }

        public override void SetMode(byte mode)
        {
            oCAAZF271MMP.NORMALMODE = true;
        }

        /// <summary>
        /// Passes the stream, offset and length straight to the streaming object's
        /// AssignRawRateData.
        /// </summary>
        public override void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            oCAAZF271STR.AssignRawRateData(byStreamingData, byStartPosition, byLength);
        }

        /// <summary>
        /// An empty list is ignored. Otherwise the live map and the streaming object receive the
        /// same list, while the shadow map gets none.
        /// </summary>
        public override void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            if (remapBitMaskList.Count >= 1)
            {
                oCAAZF271MMP.RemapBitMask(remapBitMaskList);
                oCAAZF271STR.RemapBitMask(remapBitMaskList);
            }
        }


        /// <summary>
        /// This method is to update the modes supported by the Chip into A dictionary
        /// </summary>
        public override Dictionary<string, int> UpdateFinalOpModesinDictionary(Dictionary<string, int> objGyroOpModes, List<int> value)
        {
            // Keeps each entry whose value appears in the list. For example, {"A":0,"B":3,"C":7}
            // with [0,3] gives {"A":0,"B":3}. If the list holds a value twice, Add meets the same
            // key twice and throws ArgumentException.
            Dictionary<string, int> FinalObjGyroOpModes = new Dictionary<string, int>();

            foreach (KeyValuePair<string, int> objModes in objGyroOpModes)
            {
                foreach (int value1 in value)
                {
                    if (objModes.Value.Equals(value1))
                    {
                        FinalObjGyroOpModes.Add(objModes.Key, objModes.Value);
                    }
                }
            }
            return FinalObjGyroOpModes;
        }

        /// <summary>
        /// Each mode value gets a fixed list of reachable modes: 0 and 1 reach 0–4, 2 reaches
        /// {0,2}, 3 reaches {0,1,2,3} and 4 reaches {0,1,4}. Values outside 0–4 are skipped. Two
        /// XML names with the same value make Add throw ArgumentException.
        /// </summary>
        public override void ListofValuesForSelectedModes()
        {
            // Rebuilt from the XML modes on every call, the transition dictionary cleared first.
            _valuesOfGyroOpMode = _gyroOpModeKeyValuefromXml.Values.ToList();
            _dictionaryofTraversableModes.Clear();
            foreach (int valueinList in _valuesOfGyroOpMode)
            {
                if (valueinList == 0)
                {
                    _dictionaryofTraversableModes.Add(valueinList, new List<int>() { 0, 1, 2, 3, 4 });
                }
                else if (valueinList == 1)
                {
                    _dictionaryofTraversableModes.Add(valueinList, new List<int>() { 0, 1, 2, 3, 4 });
                }
                else if (valueinList == 2)
                {
                    _dictionaryofTraversableModes.Add(valueinList, new List<int>() { 0, 2 });
                }

                if (valueinList == 3)
                {
                    _dictionaryofTraversableModes.Add(valueinList, new List<int>() { 0, 1, 2, 3 });
                }

                if (valueinList == 4)
                {
                    _dictionaryofTraversableModes.Add(valueinList, new List<int>() { 0,1, 4 });
                }
            }
        }

        /// <summary>
        /// Stores the caller's dictionary and rebuilds the transition table at once. The table only
        /// reflects the XML modes once this method has been called.
        /// </summary>
        public override void ReadOpModeKeyValueFromXml(Dictionary<string, int> opModeDetails)
        {
            _gyroOpModeKeyValuefromXml = opModeDetails;
            ListofValuesForSelectedModes();
        }
    }
        #endregion
}
