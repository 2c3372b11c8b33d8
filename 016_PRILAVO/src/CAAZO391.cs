using GarmeZo;
using System;
using System.Threading;

namespace PrilaVo
{
    /// <summary>
    /// Keeps the last 2^n samples in a ring and returns their mean. Until the ring has filled once,
    /// only the samples received so far are averaged.
    /// </summary>
    internal class MovingAverageFilter
    {
        private float[] FilBuffer;
        private int FilterTAP;
        private int FilterIndex;
        private int Initvalue;
        public MovingAverageFilter(int v_FilterTap)
        {
            // The tap count is 2 raised to v_FilterTap, so 3 gives 8 slots. Convert.ToInt16 throws
            // OverflowException for 15 and above, because 32768 does not fit a short, so
            // v_FilterTap must stay between 0 and 14.
            FilterTAP = Convert.ToInt16(Math.Pow(2, v_FilterTap));
            FilBuffer = new float[FilterTAP];
        }
        public float GetFilteredValue(float currentsample)
        {
            float Sum = 0.0f;

            // Store first, then advance, so FilterIndex always points at the oldest slot, which
            // the next sample overwrites.
            FilBuffer[FilterIndex] = currentsample;

            FilterIndex++;
            if (FilterIndex >= FilterTAP)
            {
                FilterIndex = 0;
            }

            // Initvalue counts the valid slots and stops at FilterTAP. Because writing starts at
            // index 0, the first Initvalue slots are exactly the samples seen so far.
            if (Initvalue >= FilterTAP)
            {
                Initvalue = FilterTAP;
            }
            else
            {
                Initvalue++;
            }

            // Example with 4 taps: samples 1, 2 and 3 give (1+2+3)/3 = 2. A fifth sample of 9
            // replaces slot 0, giving (9+2+3+4)/4 = 4.5 once slot 3 holds 4.
            for (int i = 0; i < Initvalue; i++)
            {
                Sum += FilBuffer[i];
            }
            // Initvalue is at least 1 here because it was incremented above, so this never divides
            // by zero.
            Sum = Sum /(Initvalue);
            return Sum;
        }
    }
    /// <summary>
    /// Header for CAAZO391 sensor
    /// </summary>
    public class CAAZO391: ICrcReaderUtility
    {
        #region Fields
        public readonly CAAZO391MMP OCAAZO391MMP;
        public readonly CAAZO391MMP OCAAZO391MMPShadow;
        public CAAZO391STR OCAAZO391STR;

        /// <summary>
        /// This is static, so every CAAZO391 instance shares one I2C address. Changing
        /// DeviceAddress retargets all of them.
        /// </summary>
        private static  ushort usDeviceAddress = 24; //Default I2C address
        private byte    bySensorID;
        private byte    byMemoryMapSize;
        private const   byte byMaximum          = 128; //Maximum number of register in a single device

        private ESensorInterface oInterfaceSelection;
        private ESensorInterfaceCS cs;
        private MultioIOMASKS ps;
        private EONOFF aswstate;

        #endregion
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CAAZO391()
        {
            OCAAZO391MMP = CreateMemoryMap(false);
            OCAAZO391MMPShadow = CreateMemoryMap(true);
            OCAAZO391STR = CreateStreaming();
            // This must come after both maps are created, because the MemoryMapSize setter writes
            // into both of them.
            MemoryMapSize = 252;
        }
        /// <summary>The register maps of the chip; a chip of the same family brings its own.</summary>
        protected virtual CAAZO391MMP CreateMemoryMap(bool shadow)
        {
            return new CAAZO391MMP(this, shadow);
        }

        protected virtual CAAZO391STR CreateStreaming()
        {
            return new CAAZO391STR(this);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Device I2C address of the device
        /// </summary>
        public static ushort DeviceAddress
        {
            get { return usDeviceAddress; }
            set { usDeviceAddress = value; }
        }
        /// <summary>
        /// Interface selection
        /// </summary>
        public ESensorInterface EInterfaceSelection
        {
            get { return oInterfaceSelection; }
            set { oInterfaceSelection = value; }
        }
        /// <summary>
        /// Sensor ID property
        /// </summary>
        public byte SensorID
        {
            get { return bySensorID; }
            set { bySensorID = value; }
        }
        /// <summary>
        /// Memory map size
        /// </summary>
        public byte MemoryMapSize
        {
            get { return byMemoryMapSize; }
            // Keeps the live map and the shadow map the same size as this driver, so image writes
            // and reads cover the same range.
            set { byMemoryMapSize = value; OCAAZO391MMP.MemorymapSize = value; OCAAZO391MMPShadow.MemorymapSize = value; }

        }

        public ESensorInterfaceCS ChipSelect { get => cs; set => cs = value; }
        public MultioIOMASKS ProtocolSelect { get => ps; set => ps = value; }
        public EONOFF AnalogSwitchState { get => aswstate; set => aswstate = value; }
        #endregion

        /// <summary>
        /// Write command based on selected interface
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        #region Write
        public void Write(byte addr, byte value)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // In SPI mode the register address is sent as addr minus 128, so 0x85 (133) goes
                // out as 5. Addresses below 128 wrap around in the byte cast, for example 5
                // becomes 133. The I2C branch sends the address unchanged.
                addr = (byte)((int)addr - 128);
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, addr, 1, 1, 0, EWriteRespone.WriteRead, new byte[1] { value });
            }
            else
            {
                // The I2C path always uses CS_0 and the shared DeviceAddress, and ignores
                // ChipSelect. The SPI path passes 0 as the device address.
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, new byte[1] { value });
            }
        }
        /// <summary>
        /// Write command based on selected interface with OK status
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="writeresponse"></param>
        public void Write(byte addr, byte value, EWriteRespone writeresponse)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (byte)((int)addr - 128);
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, addr, 1, 1, 0, writeresponse, new byte[1] { value });
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, 1, 0, writeresponse, new byte[1] { value });
            }
        }
        /// <summary>
        /// Write data based on the selected interface
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="writeTimes"></param>
        /// <param name="timedelay"></param>
        public void Write(byte addr, byte value, byte writeTimes, byte timedelay)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (byte)((int)addr - 128);
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, addr, 1, writeTimes, timedelay, EWriteRespone.WriteRead, new byte[1] { value });
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, writeTimes, timedelay, EWriteRespone.WriteRead, new byte[1] { value });
            }
        }
        /// <summary>
        /// Write data based on the selected interface
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="noOfBytes"></param>
        /// param responce will be always EWriteRespone.WriteRead status to confirm SPI transaction status
        public void WriteDelayRead(byte addr, byte noOfBytes, ushort delay)
        {
            byte[] data = new byte[noOfBytes];
            // The shadow map is indexed by the unmasked address, before the SPI subtraction below.
            // BlockCopy throws ArgumentException if addr + noOfBytes runs past the end of the
            // shadow map.
            System.Buffer.BlockCopy(OCAAZO391MMPShadow.MemoryMap, addr, data, 0, noOfBytes);
            
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (byte)((int)addr - 128);
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, addr, noOfBytes, delay, EWriteRespone.WriteRead, data);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteRead, data);
            }
        }
        /// <summary>
        /// Write data based on the selected interface
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="delay"></param>
        public void WriteDelayReadValue(byte addr, byte value, ushort delay)
        {
            // Unlike WriteDelayRead, this sends the given value and does not read the shadow map.
            byte[] data = new byte[1];
            data[0] = value;
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (byte)((int)addr - 128);
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, addr, 1, delay, EWriteRespone.WriteRead, data);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, addr, 1, delay, EWriteRespone.WriteRead, data);
            }
        }
        /// <summary>
        /// Write entire image of the sensor i.e starting from zero to MemorymapSize
        /// </summary>
        public void WriteImage()
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The image is sent from register 0 without the SPI subtraction, and its length is
                // byMemoryMapSize bytes taken from the shadow map. Put any changes into the shadow
                // map before calling this.
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, 0, byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, OCAAZO391MMPShadow.MemoryMap);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0, byMemoryMapSize, 1, 0, EWriteRespone.WriteRead, OCAAZO391MMPShadow.MemoryMap);
            }
        }
        /// <summary>
        /// Write limited number of bytes
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        public void WriteBytes(byte byaddr, byte noOfBytes)
        {
            byte[] OpData;
            OpData = new byte[noOfBytes];
            // Copy from the shadow map while byaddr still holds the unmasked address. Moving the
            // SPI subtraction above this line would read the wrong slice of the shadow map.
            System.Buffer.BlockCopy(OCAAZO391MMPShadow.MemoryMap, byaddr, OpData, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                byaddr = (byte)((int)byaddr - 128);
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, (byte)byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, OpData);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, (byte)byaddr, noOfBytes, 1, 0, EWriteRespone.WriteRead, OpData);
            }
        }
        /// <summary>
        /// Write limited number of bytes
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noOfBytes"></param>
        /// <param name="writeresponse"></param>
        public void WriteBytes(byte byaddr, byte noOfBytes, EWriteRespone writeresponse)
        {
            byte[] opdata = new byte[noOfBytes];
            System.Buffer.BlockCopy(OCAAZO391MMPShadow.MemoryMap, byaddr, opdata, 0, noOfBytes);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                byaddr = (byte)((int)byaddr - 128);//For SPI the address shoud be masked by subtracting 128.
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, (byte)byaddr, noOfBytes, 1, 0, writeresponse, opdata);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, (byte)byaddr, noOfBytes, 1, 0, writeresponse, opdata);
            }
        }
        /// <summary>
        /// Write single byte
        /// </summary>
        /// <param name="byaddr"></param>
        public void WriteBytes(byte byaddr)
        {
            byte[] opdata = new byte[1];
            // The single byte comes from the shadow map at the unmasked address, so it must be set
            // there before calling.
            System.Buffer.BlockCopy(OCAAZO391MMPShadow.MemoryMap, byaddr, opdata, 0, 1);
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                byaddr = (byte)((int)byaddr - 128);//For SPI the address shoud be masked by subtracting 128.
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, (byte)byaddr, 1, 1, 0, EWriteRespone.WriteRead, opdata);
            }
            else
            {
                GarmeZo.Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, (byte)byaddr, 1, 1, 0, EWriteRespone.WriteRead, opdata);
            }
        }
        #endregion
        #region Set Interface
        /// <summary>
        /// Configure sensor for SPI interface, Use the ASW State of the sensor, allow to assert CS pin and SCK pin, Inform sensor that BMC want to communcate over SPI,
        /// </summary>
        public void SetSensorSPIInterface(byte configuration, bool enableASWforSPI)
        {

            if (enableASWforSPI)
            {
                // The bus interface is switched only when enableASWforSPI is true. The wait and
                // the mode flag below apply either way.
                Protocol.Set.Interface(ESensorInterface.SPI, ESDOState.Low);
            }

            // The 800 ms pause comes before the mode flag changes, so later Write and Read calls
            // pick the SPI path only after the wait.
            Thread.Sleep(800);

            oInterfaceSelection = ESensorInterface.SPI;
        }
        /// <summary>
        /// Configure sensor for I2C interface,Use the ASW State of the sensor, allow to assert SDA and SCL pin, Inform sensor that BMC want to communcate over I2C,
        /// </summary>
        public void SetSensorI2CInterface(byte sdoValue, byte configuration, bool enableASWforI2C)
        {
            // In the I2C setup the wait and the mode flag come before the bus interface is
            // switched, which is the reverse of the SPI order.
            Thread.Sleep(800);

            oInterfaceSelection = ESensorInterface.I2C;

            if (enableASWforI2C)
            {
                // An sdoValue of 0 selects pull-down, and any other value selects pull-up.
                if( sdoValue == 0)
                {
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.Low);
                }
                else
                {
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.High);
                }

            }
        }
        /// <summary>
        /// Set Pin configurations for the selected protocol, Refer the protocol for different values
        /// </summary>
        public void SetProtocolSelect()
        {
            // The same ProtocolSelect value is passed in the first two arguments.
            Protocol.Set.MultiIOConfiguration((ushort)ProtocolSelect, (ushort)ProtocolSelect, 0);
        }
        /// <summary>
        /// Configuring the Hardware pin for interrupt purpose
        /// </summary>
        public void HardwareIntPinConfiguration()
        {
            Protocol.Set.MultiIOConfiguration(64, 0, 0);
            Protocol.Set.MultiIOConfiguration(128, 0, 0);
        }
        #endregion
        #region Read
        /// <summary>
        /// Read byte based on the selected interface
        /// </summary>
        /// <param name="byaddr"></param>
        public void Read(byte byaddr)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // Read paths pass byaddr through unchanged in both modes. Unlike the write paths,
                // no 128 is subtracted for SPI.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, byaddr, 1, 1, 0, EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, 1, 1, 0, EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// Read multiple bytes based on the selected interface
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noofBytes"></param>
        public void ReadBytes(byte byaddr, byte noofBytes)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // This overload reads in EWriteMode.BurstMode, while the other reads use
                // EWriteMode.NormalMode.
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ChipSelect, bySensorID, AnalogSwitchState, 0, byaddr, noofBytes, 1, 0, EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.BurstMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noofBytes, 1, 0, EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// Read Bytes with the delay, this delay will be used between of CS assert and Deassert for each byte provided
        /// </summary>
        /// <param name="byaddr"></param>
        /// <param name="noofBytes"></param>
        /// <param name="delay"></param>
        public void ReadBytes(byte byaddr, byte noofBytes, byte delay)
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // Here delay is passed to the protocol call, while every other read passes 0.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, byaddr, noofBytes, 1, delay, EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, byaddr, noofBytes, 1, delay, EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// Read entire image of the sensor i.e starting from zero to MemorymapSize
        /// </summary>
        public void ReadImage()
        {
            if (oInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // This reads byMemoryMapSize bytes starting at register 0. These methods return
                // nothing; they only issue the request.
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ChipSelect, bySensorID, AnalogSwitchState, 0, 0, byMemoryMapSize, 1, 0, EWriteRespone.WriteRead);
            }
            else
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, bySensorID, AnalogSwitchState, usDeviceAddress, 0, byMemoryMapSize, 1, 0, EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// Reading communication type
        /// </summary>
        public ESensorInterface ReadCommunicationType()
        {
            // This returns the last mode set in this object, not a value read from the chip.
            return oInterfaceSelection;
        }
        #endregion
    }
}
