/*
 * Drives one accelerometer ASIC, or a chain of them on SPI, by holding two register-map objects
 * and a streaming object and sending bytes to the device through Protocol.Set and Protocol.Get.
 * Range, bandwidth, power mode, the indexer and TransmitCommand write the live map oCAAZZ366MMP.
 * The map-based write methods copy their bytes from the shadow map, except
 * WriteBytesWithNormalMemMapObject, which copies from the live map. Every transfer branches on
 * SelectedSensorInterface: SPI writes the first sensor through ChipSelect and then repeats the
 * write to each further sensor through csPin, and any other value sends one I2C transfer to the
 * shared static device address. A table of allowed operating-mode values is built from name/value
 * pairs the caller supplies.
 */
using GarmeZo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using XMLConfigData;

namespace PrilaVo
{
	/// <summary>
	/// CAAZZ366 Asic
	/// </summary>
	public class CAAZZ366 : AccelAsic
	{
		/// <summary>
		/// MMPrototype Object of the Asic
		/// </summary>
		public readonly CAAZZ366MMP oCAAZZ366MMP;

		/// <summary>
		/// MMPrototype Object of the Asic
		/// </summary>
		public readonly CAAZZ366MMP oCAAZZ366MMPShadow;

        /// <summary>
        /// Number of sensors
        /// </summary>
        public byte NumberOfSensors { get; set; }

        /// <summary>
        /// bySensorID is the slave position of the first sensor, and extra SPI sensors use
        /// bySensorID + i. byMemoryMapSize is the byte count that WriteImage() and ReadImage
        /// transfer from register 0.
        /// </summary>
        byte bySensorID,byMemoryMapSize;

	    /// <summary>
	    /// Every transfer method reads this. SPI selects the chip-select path, and any other value
	    /// sends the I2C form of the transfer.
	    /// </summary>
	    private ESensorInterface oInterfaceSelection;

        /// <summary>
        /// Chip select for the first SPI sensor only; the sensors after it take their chip select
        /// from csPin.
        /// </summary>
        private ESensorInterfaceCS cs;

        private MultioIOMASKS ps;

        /// <summary>
        /// Analog switch state passed with every transfer, to the first sensor and to each extra
        /// SPI sensor alike.
        /// </summary>
        private EONOFF aswstate;

        /// <summary>
        /// Streaming Object of the Asic
        /// </summary>
        public CAAZZ366STR oCAAZZ366STR;

        /// <summary>
        /// Chip selects for a chain of SPI sensors, indexed by sensor position. The SPI loops read
        /// csPin[1] up to csPin[NumberOfSensors - 1] and never index 0. With three sensors the list
        /// needs at least three entries; otherwise the loop throws ArgumentOutOfRangeException
        /// after the first sensor has already been written.
        /// </summary>
        public List<ESensorInterfaceCS> csPin = new List<ESensorInterfaceCS>();

        public List<EONOFF> aswSwitchState = new List<EONOFF>();

        /// <summary>
        /// Snapshot of the mode values in _accelOpModeKeyValuefromXml, replaced each time
        /// ListofValuesForSelectedModes runs.
        /// </summary>
        public List<int> _valuesOfAccelOpMode = new List<int>();

        /// <summary>
        /// Maps an operating-mode value to the list of mode values stored for it by
        /// ListofValuesForSelectedModes; only the values 0 to 5 ever get an entry.
        /// </summary>
        public Dictionary<int, List<int>> _dictionaryofTraversableModes = new Dictionary<int, List<int>>();

        /// <summary>
        /// Mode names to mode values as handed to ReadOpModeKeyValueFromXml; after that call it
        /// refers to the caller's own dictionary object.
        /// </summary>
        public Dictionary<string, int> _accelOpModeKeyValuefromXml = new Dictionary<string, int>();

        /// <summary>
        /// Static, so one I2C address is shared by every instance: setting DeviceAddress or
        /// I2CAddress on any object changes the address that all of them use.
        /// </summary>
        private static ushort usDeviceAddress = 24;

        /// <summary>
        /// Constructor of the Asic
        /// </summary>
        public CAAZZ366()
        {
            // Both maps must exist before MemoryMapSize is set below, because its setter pushes
            // the size into each map; setting the size first would throw NullReferenceException.
            // The map built with the flag true is the one held in oCAAZZ366MMPShadow.
            oCAAZZ366MMP = new CAAZZ366MMP(this, false);
            oCAAZZ366MMPShadow = new CAAZZ366MMP(this, true);
            oCAAZZ366STR = new CAAZZ366STR(this);
            MemoryMapSize = 127;
        }

        /// <summary>
        /// Selects the interface with the asic
        /// </summary>
        public override ESensorInterface SelectedSensorInterface { 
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
        /// Selects the I2c Address of the Device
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
        /// Property for Resolution of the Accelerometer
        /// </summary>
        public override byte Resolution 
        { 
            // Resolution is stored in the streaming object, so this getter returns the same value
            // as GetResolution.
            get { return oCAAZZ366STR.Resolution; }
            set { oCAAZZ366STR.Resolution = value; }
        }
        
	    /// <summary>
	    /// I2cAddress property of CAAZZ366
	    /// </summary>
	    public override ushort I2CAddress { get { return DeviceAddress; } set { DeviceAddress = value; } }

	    /// <summary>
	    /// Selects the Sensor Range of CAAZZ366 Asic
	    /// </summary>
	    public override byte GRange { set { oCAAZZ366STR.GRANGE = value; } }
	    

	    
	    /// <summary>
	    /// Selected Slave position
	    /// </summary>
        public override byte SensorID
        {
            get { return bySensorID; }
            set { bySensorID = value; }
        }

        /// <summary>
        /// Memory Map Size
        /// </summary>
        public byte MemoryMapSize { get { return byMemoryMapSize; } set { byMemoryMapSize = value; oCAAZZ366MMP.MemorymapSize = value; oCAAZZ366MMPShadow.MemorymapSize = value; } }

        /// <summary>
        /// X Value property
        /// </summary>
        public override short Xvalue { get { return oCAAZZ366STR.Xvalue; } }

        /// <summary>
        /// Y Value property
        /// </summary>
        public override short Yvalue { get { return oCAAZZ366STR.Yvalue; } }

        /// <summary>
        /// Z Value Property
        /// </summary>
        public override short Zvalue { get { return oCAAZZ366STR.Zvalue; } }


        /// <summary>
        /// Transmits Command
        /// </summary>
        public override bool TransmitCommand
        {
            // Set-only; the flag goes to the live map object, not to the shadow map.
            set { oCAAZZ366MMP.bTransmittoBoard = value; }
        }

        /// <summary>
        /// Indexor for Asic Class
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public override byte this[byte index]
        {
            // Set-only; it writes through the live map object's indexer, not the shadow map's.
            set { oCAAZZ366MMP[index] = value; }
        }

        /// <summary>
        /// Write byte to Device
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public override void Write(byte addr, byte value)
		{
			// The value is wrapped in a one-byte array because SensorWrite takes a buffer. The
			// literals after addr are a count of 1, one repetition and no delay, in the slots
			// where the other overloads pass a byte count, WriteTimes and timedelay.
			var byteArray = new []{value};
		    // For SPI, the first sensor gets WriteRead and the others WriteOnly. Example:
		    // NumberOfSensors 3 and bySensorID 2 send to ID 2 on ChipSelect, then to ID 3 on
		    // csPin[1] and ID 4 on csPin[2], with 100 ms after each extra write and 1 ms at the
		    // end, about 201 ms in all. NumberOfSensors 0 or 1 writes only the first sensor.
		    if (oInterfaceSelection.Equals(ESensorInterface.SPI))
		    {
		        Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
		            0, addr, 1,1,0, EWriteRespone.WriteRead, byteArray);

                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        // The byte cast wraps past 255, so bySensorID 254 with three sensors gives
                        // the IDs 254, 255 and 0.
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, 1,1,0, EWriteRespone.WriteOnly, byteArray);
                        Thread.Sleep(100);
                    }

                }
            }
		    else
		    {
                // The I2C path ignores NumberOfSensors and csPin and makes one transfer to
                // usDeviceAddress with the fixed I2C chip select; the SPI path passes 0 in that
                // address slot.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
		            usDeviceAddress, addr, 1,1,0, EWriteRespone.WriteRead, byteArray);
            }
			// This pause runs after either path, so every call blocks for at least 1 ms.
			Thread.Sleep(1);
            
        }

        /// <summary>
        /// Write byte to Device
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public override void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            var byteArray = new [] { value };
            // Same flow as Write(addr, value), except that the caller's writeresponse goes to
            // every sensor in the chain, including the extra sensors that the two-argument
            // overload sends as WriteOnly.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, addr, 1, 1, 0,writeresponse, byteArray);

                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, 1, 1, 0, writeresponse, byteArray);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, addr, 1, 1, 0, writeresponse, byteArray);
            }
            Thread.Sleep(1);

        }


        /// <summary>
        /// Write byte to Device
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public override void Write(byte addr, byte value, byte WriteTimes, byte timedelay)
        {
            var byteArray = new[] { value };
            // WriteTimes and timedelay are passed unchanged to every sensor. The fixed 100 ms
            // between sensors and the final 1 ms pause come on top of them.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, addr, 1, WriteTimes, timedelay, EWriteRespone.WriteRead, byteArray);

                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        // As in the two-argument overload, the extra sensors are sent WriteOnly.
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, 1, WriteTimes, timedelay, EWriteRespone.WriteOnly, byteArray);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, addr, 1, WriteTimes, timedelay, EWriteRespone.WriteRead, byteArray);
            }
            Thread.Sleep(1);

        }

        /// <summary>
        /// WriteDelayRead
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="noOfBytes"></param>
        /// <param name="delay"></param>
        public void WriteDelayRead(byte addr, byte noOfBytes, ushort delay)
        {
            // Copies noOfBytes bytes of the shadow map, starting at addr, into a new buffer, so
            // the device receives the shadow contents for that range. Example: addr 0x10 and
            // noOfBytes 3 send shadow bytes 0x10, 0x11 and 0x12. Buffer.BlockCopy throws
            // ArgumentException if addr + noOfBytes runs past the end of the map, before anything
            // is sent.
            byte[] s = new byte[noOfBytes];
            System.Buffer.BlockCopy(oCAAZZ366MMPShadow.MemoryMap, (int)addr, (Array)s, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The delay goes to SensorWriteDelayRead for each sensor. Unlike the plain writes,
                // no pause follows the last transfer.
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID,
                    AnalogSwitchState,
                    0, addr, noOfBytes, delay, EWriteRespone.WriteRead, s);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, csPin[i],
                            (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, noOfBytes, delay, EWriteRespone.WriteOnly, s);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                // The I2C form sends the copied slice once to usDeviceAddress.
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID,
                    AnalogSwitchState,
                    usDeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteRead, s);
            }
        }

        /// <summary>
        /// WriteDelayReadValue
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="delay"></param>
        public override void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            // Single-value form of WriteDelayRead: the byte comes from the argument instead of the
            // shadow map, and, as in WriteDelayRead, no pause follows the last transfer.
            var byteArray = new [] { value };
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID,
                    AnalogSwitchState,
                    0, addr, 1, delay, EWriteRespone.WriteRead, byteArray);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        
                        Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, csPin[i],
                            (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, 1, delay, EWriteRespone.WriteOnly, byteArray);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID,
                    AnalogSwitchState,
                    usDeviceAddress, addr, 1, delay, EWriteRespone.WriteRead, byteArray);
            }
        }

	    /// <summary>
	    /// Method for writing the memorymap bytes
	    /// </summary>
        public override void WriteImage()
		{
            // Sends byMemoryMapSize bytes of the shadow map from register 0; that count is 127
            // after construction. Each extra SPI sensor waits 100 ms before its write, not after
            // it.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0,
                0x00, byMemoryMapSize,1,0, EWriteRespone.WriteRead, oCAAZZ366MMPShadow.MemoryMap);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Thread.Sleep(100);
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, 0x00, byMemoryMapSize, 1, 0, EWriteRespone.WriteOnly,
                            oCAAZZ366MMPShadow.MemoryMap);

                    }

                }
            }
            else
            {
                // The I2C form writes the whole shadow image once to usDeviceAddress.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress,
                                0x00, byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, oCAAZZ366MMPShadow.MemoryMap);
            }
            
            // The pause grows with the image size: the default 127 bytes give 127 * 4 = 508 ms,
            // taken once after all sensors are written.
            Thread.Sleep(byMemoryMapSize * 4);
		}

        /// <summary>
        /// Method for writing the memorymap bytes
        /// </summary>
        public override void WriteImage(byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // Sends only noOfBytes bytes from register 0, where WriteImage() always sends
            // byMemoryMapSize. numberOfTimesToWrite and delayBetweenWrite go unchanged to every
            // sensor.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // Sends noOfBytes bytes of the image from register 0, and pauses 4 ms per byte
                // both between sensors and at the end.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0,
                0x00, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, oCAAZZ366MMPShadow.MemoryMap);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Thread.Sleep(noOfBytes * 4);
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, 0x00, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly,
                            oCAAZZ366MMPShadow.MemoryMap);


                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress,
                                0x00, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, oCAAZZ366MMPShadow.MemoryMap);
            }
            // Example: noOfBytes 10 with NumberOfSensors 3 waits 40 ms before each of the two
            // extra sensors and 40 ms here, 120 ms in all.
            Thread.Sleep(noOfBytes * 4);
        }

        /// <summary>
        /// Method for writing specific bytes in the memorymap bytes,
        /// makes the relevant bytes into a seperate array and sends to the sensorwrite protocol command
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        public void WriteBytes(byte byaddr, byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // Sends a slice of the shadow map, noOfBytes bytes copied from byaddr, to registers
            // starting at the same address. Example: byaddr 5 and noOfBytes 4 send shadow bytes 5
            // to 8. BlockCopy throws ArgumentException if the range runs past the map, before any
            // transfer.
            byte[] s = new byte[noOfBytes];
            System.Buffer.BlockCopy(oCAAZZ366MMPShadow.MemoryMap, (int)byaddr, (Array)s, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0,
                byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, s);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        // The wait between sensors grows with the slice size, instead of the fixed
                        // 100 ms used by the single-byte writes.
                        Thread.Sleep(noOfBytes * 4);
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, s);
                        
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress,
                                byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, s);
            }
            Thread.Sleep(noOfBytes * 4);
        }

        /// <summary>
        /// Method for writing specific bytes in the memorymap bytes,
        /// makes the relevant bytes into a seperate array and sends to the sensorwrite protocol command
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        public void WriteBytesWithNormalMemMapObject(byte byaddr, byte noOfBytes, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // Same as WriteBytes(byaddr, noOfBytes, ...), except that the bytes come from the live
            // map oCAAZZ366MMP, the object that SetRange, SetBandwidth, SetMode and the indexer
            // write to, not from the shadow map.
            byte[] s = new byte[noOfBytes];
            System.Buffer.BlockCopy(oCAAZZ366MMP.MemoryMap, (int)byaddr, (Array)s, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0,
                    byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, s);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Thread.Sleep(noOfBytes * 4);
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, s);

                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress,
                    byaddr, noOfBytes, numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, s);
            }
            Thread.Sleep(noOfBytes * 4);
        }
        /// <summary>
        /// Method for writing specific bytes in the memorymap bytes, after a delay, used for softreset scenarios,makes the relevant bytes into a seperate array and sends to the sensorwriteandreaddelay protocol command
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="values"></param>
        /// <param name="delay"></param>
        public void WriteDelayReadBytes(byte addr, byte[] values, ushort delay)
        {
            // The caller's array is sent as it is, with its length cast to byte as the count. Two
            // values give a count of 2 and an 8 ms closing pause, and each extra SPI sensor is
            // followed by 100 ms.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0,
                addr, (byte)values.Count(), delay, EWriteRespone.WriteRead, values);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, csPin[i],
                            (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, (byte)values.Count(), delay, EWriteRespone.WriteOnly, values);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress,
                                addr, (byte)values.Count(), delay, EWriteRespone.WriteRead, values);
            }
            Thread.Sleep(values.Count() * 4);
        }

        /// <summary>
        /// Generic WriteBytes Method to be used by API, for writing multiple bytes to asic
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="values"></param>
        public override void WriteBytes(byte addr, byte[] values, byte numberOfTimesToWrite = 1, byte delayBetweenWrite = 0)
        {
            // General multi-byte write: the bytes come from values, not from either map. Example:
            // 6 values with NumberOfSensors 2 wait 24 ms before the second sensor and 24 ms at the
            // end.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, addr, (byte)values.Count(), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, values);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Thread.Sleep((byte)values.Count() * 4);
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, addr, (byte)values.Count(), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteOnly, values);

                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, addr, (byte)values.Count(), numberOfTimesToWrite, delayBetweenWrite, EWriteRespone.WriteRead, values);
            }
            Thread.Sleep((byte)values.Count() * 4);
        }

        /// <summary>
        /// Method for writing specific bytes in the memorymap bytes,
        /// makes the relevant bytes into a seperate array and sends to the sensorwrite protocol command
        /// </summary>
        /// <param name="byaddr"></param>
        public void WriteBytes(byte byaddr)
        {
            // Single-register write from the shadow map: the byte at byaddr is copied and sent to
            // the same address.
            byte noOfBytes = 1;
            byte[] s = new byte[noOfBytes];
            System.Buffer.BlockCopy(oCAAZZ366MMPShadow.MemoryMap, (int)byaddr, (Array)s, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0,
                byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, s);
                if (NumberOfSensors > 1)
                {
                    for (byte i = 1; i < NumberOfSensors; ++i)
                    {
                        Protocol.Set.SensorWrite(EWriteMode.NormalMode, csPin[i], (byte)(bySensorID + i),
                            AnalogSwitchState,
                            0, byaddr, noOfBytes, 1, 0, EWriteRespone.WriteOnly, s);
                        Thread.Sleep(100);
                    }

                }
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress,
                                byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, s);
            }
            // noOfBytes is fixed at 1 here, so the closing pause is 1 ms.
            Thread.Sleep(noOfBytes);
        }



        /// <summary>
        /// Reads one byte of the Memory Map
        /// </summary>
        public override void Read(byte byaddr)
        {
            // Only the first sensor is read, even when NumberOfSensors is above 1. The method
            // returns nothing and only issues a one-byte request through Protocol.Get.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            

        }

        /// <summary>
        /// Reads bytes specified in the arguments
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="NoofBytes"></param>
        public void ReadBytes(byte byaddr, byte NoofBytes)
        {
            // Reads NoofBytes registers starting at byaddr, from the first sensor only; like Read,
            // it returns no data to the caller.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, byaddr, NoofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, byaddr, NoofBytes, 1, 0, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            
        }

        /// <summary>
        /// Reads bytes specified in the arguments
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="NoofBytes"></param>
        public void ReadBytes(byte byaddr, byte NoofBytes, byte Delay)
        {
            // Delay goes in the slot where ReadImage passes delayBetweenConsecutiveRead, with a
            // single repetition.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, byaddr, NoofBytes, 1, Delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, byaddr, NoofBytes, 1, Delay, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }

        }

        /// <summary>
        /// Reads the Imagemap
        /// </summary>
        public override void ReadImage(byte delayBetweenConsecutiveRead = 0)
		{
            // Reads byMemoryMapSize bytes from register 0, from the first sensor only. The
            // argument is passed through as the delay between consecutive reads.
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState,
                    0, 0x00, byMemoryMapSize, 1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState,
                    usDeviceAddress, 0x00, byMemoryMapSize, 1, delayBetweenConsecutiveRead, EWriteRespone.WriteRead, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
           
		}

		/// <summary>
		/// Reads the CommunicationType
		/// </summary>
        /// <returns></returns>
        public ESensorInterface ReadCommunicationType()
		{
            // Returns the same field as SelectedSensorInterface.
            return oInterfaceSelection;
		}

		/// <summary>
		/// Gets the Resolution of the Axis, Based on Cutoff set at ODR
		/// </summary>
		/// <returns></returns>
		public override byte GetResolution()
		{
			return oCAAZZ366STR.Resolution;
		}

		/// <summary>
		/// Gets the Range of the Axis
		/// </summary>
		/// <returns></returns>
		public override byte GetRangeSelected()
		{
			// Reads RANGESEL from the live map object. The GRange property writes the streaming
			// object instead, so the two are set by different paths.
			return (byte)oCAAZZ366MMP.RANGESEL;
		}

		/// <summary>
		/// Gets the range of 2g
		/// </summary>
		/// <returns></returns>
		public override int Get2gRange()
		{
			// This and the next three getters return fixed numbers that depend on no state of this
			// object.
			return 3;
		}

		/// <summary>
		/// Gets the range of 4g
		/// </summary>
		/// <returns></returns>
		public override int Get4gRange()
		{
			return 5;
		}

		/// <summary>
		/// Gets the range of 8g
		/// </summary>
		/// <returns></returns>
		public override int Get8gRange()
		{
			return 8;
		}

		/// <summary>
		/// Gets the range of 16g
		/// </summary>
		/// <returns></returns>
		public override int Get16gRange()
		{
			return 12;
		}

        /// <summary>
        /// Chip Select property
        /// </summary>
        public override ESensorInterfaceCS ChipSelect
        {
            get
            {
                return cs;
            }
            set
            {
                cs = value;
            }
        }

        /// <summary>
        /// Protcol Select Property
        /// </summary>
        public MultioIOMASKS ProtocolSelect
        {
            get
            {
                return ps;
            }
            set
            {
                ps = value;
            }
        }

        /// <summary>
        /// Analog Switch State Property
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

        /// <summary>
        /// Set the Bandwidth
        /// </summary>
        /// <param name="bw"></param>
        public override void SetBandwidth(BW bw)
        {
            // Converts between the two enums by numeric value. Because C# enum casts are not
            // checked, a BW value with no matching CAAZZ366MMP.BW member is still stored without
            // error.
            oCAAZZ366MMP.BANDWIDTH = (CAAZZ366MMP.BW)bw;
        }

        /// <summary>
        /// Set Range
        /// </summary>
        /// <param name="range"></param>
        public override void SetRange(Range range)
        {
            // Same numeric cast for the range; it is written to the live map object, the same
            // object GetRangeSelected reads it back from.
            oCAAZZ366MMP.RANGESEL = (CAAZZ366MMP.Range)range;
        }

        /// <summary>
        /// Set The Power Mode
        /// </summary>
        public override void SetMode(byte mode)
        {
            // Only 0, 1 and 2 are handled; any other mode changes neither the map nor AccelMode.
            // Each case sets one flag to true here and records the matching BasicAccelModes value;
            // for example, 1 sets LOWPOWER1 and makes AccelMode LowPower.
            switch (mode)
            {
                case 0:
                    oCAAZZ366MMP.SUSPEND = true;
                    AccelMode = BasicAccelModes.Suspend;
                    break;
                case 1:
                    oCAAZZ366MMP.LOWPOWER1 = true;
                    AccelMode = BasicAccelModes.LowPower;
                    break;
                case 2:
                    oCAAZZ366MMP.NORMALMODE = true;
                    AccelMode = BasicAccelModes.Normal;
                    break;
            }
        }

        /// <summary>
        /// Assigns StreamingData to the Streaming Object
        /// </summary>
        /// <param name="byStreamingData"></param>
        public override void AssignData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            // Passes the buffer slice to the streaming object, which Xvalue, Yvalue, Zvalue and
            // Resolution read from.
            oCAAZZ366STR.AssignAccelData(byStreamingData, byStartPosition, byLength);
        }

        /// <summary>
        /// Remaps the bitmasks of the memory map and streaming objects
        /// </summary>
        /// <param name="remapBitMaskList"></param>
        public override void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            // An empty list leaves both objects untouched, and a null list throws
            // NullReferenceException at Count. The same list goes first to the map and then to the
            // streaming object.
            if (remapBitMaskList.Count >= 1)
            {
                oCAAZZ366MMP.RemapBitMask(remapBitMaskList);
                oCAAZZ366STR.RemapBitMask(remapBitMaskList);
            }
        }

        /// <summary>
        /// Builds _dictionaryofTraversableModes, which maps each mode value to the list stored for
        /// it. The four switches act as one, because each value matches at most one case. Example:
        /// values {0, 3, 5} map 0 to {0,1,2,3,4,5}, 3 to {0,3,4,5} and 5 to {0,5}; a value such as
        /// 7 gets no entry.
        /// </summary>
        public override void ListofValuesForSelectedModes()
        {
            // The mode values come from the dictionary that ReadOpModeKeyValueFromXml stores. Two
            // XML keys with the same value make Add throw an ArgumentException on the second one.
            // The table is cleared first, so running this again rebuilds it.
            _valuesOfAccelOpMode = _accelOpModeKeyValuefromXml.Values.ToList();
            _dictionaryofTraversableModes.Clear();
            foreach (var value in _valuesOfAccelOpMode)
            {
                switch (value)
                {
                    // Values 1 and 2 store identical lists, and so do values 3 and 4 further down.
                    case 0:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,1,2,3,4,5});
                        break;
                    case 1:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,1,2,5});
                        break;
                    case 2:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,1,2,5});
                        break;
                };
                switch (value)
                {
                    case 3:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,3,4,5});
                        break;
                }
                switch (value)
                {
                    case 4:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,3,4,5});
                        break;
                }
                switch (value)
                {
                    case 5:
                        _dictionaryofTraversableModes.Add(value, new List<int>() { 0,5});
                        break;

                }
            }
        }

        /// <summary>
        /// Because the dictionary is shared with the caller, later changes the caller makes appear
        /// in _accelOpModeKeyValuefromXml, but _valuesOfAccelOpMode and the mode table stay as they
        /// were until this method runs again.
        /// </summary>
        public override void ReadOpModeKeyValueFromXml(Dictionary<string, int> opModeDetails)
        {
            // Keeps a reference to the caller's dictionary rather than a copy, then rebuilds the
            // transition table from it.
            _accelOpModeKeyValuefromXml = opModeDetails;
            ListofValuesForSelectedModes();
        }

        /// <summary>
        /// Returns a new dictionary holding only the entries of objAccOpModes whose value appears
        /// in value, with keys and values unchanged. Example: {A:0, B:3, C:5} with value {0, 5}
        /// gives {A:0, C:5}. If value holds the same number twice, the matching key is added twice
        /// and Add throws ArgumentException.
        /// </summary>
        public override Dictionary<string, int> UpdateFinalOpModesinDictionary(Dictionary<string, int> objAccOpModes, List<int> value)
        {
            Dictionary<string, int> dictionaryofTraversableModes = new Dictionary<string, int>();

            foreach (var newValue in objAccOpModes)
            {
                foreach (var aMode in value)
                {
                    if (newValue.Value.Equals(aMode))
                        dictionaryofTraversableModes.Add(newValue.Key, newValue.Value);
                }
            }
            return dictionaryofTraversableModes;
        }
    }
}
