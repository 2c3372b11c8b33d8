using System;
using System.Linq;
using PrilaVo;
using GarmeZo;

namespace DralaDor
{
    /// <summary>
    /// Keeps two copies of the register map. The live map mirrors the sensor, and the shadow map is
    /// the source for every write.
    /// </summary>
    public class BMP284Configuration : WriteReadProcess
    {

        #region Global Variable Declaration
        private BMP284MMP _objBAP284MMP;
        private BMP284MMP _objBAP284ShadowMMP;
        private PressureSensorStreaming _objPressureSensorStreaming;
        private BMP362PresssureSensorStreaming _objBMP362PressureSensorStreaming;
        private byte byMemoryMapSize = 0;

        #endregion

        #region Getter and Setter Properties

        /// <summary>
        /// Property to access the PressureStreaming object
        /// </summary>
        public PressureSensorStreaming PressureStreaming
        {
            get { return _objPressureSensorStreaming; }
        }
        /// <summary>
        /// Property to access the PressureStreaming object
        /// </summary>
        public BMP362PresssureSensorStreaming BMP362PressureStreaming
        {
            get { return _objBMP362PressureSensorStreaming; }
        }
        /// <summary>
        /// Propety to get the BMP284MMP (Memory Map) object
        /// </summary>
        public BMP284MMP BAP284MMP
        {
            get { return _objBAP284MMP; }
        }
        /// <summary>
        /// property to get the BMP284MMP (Shadow Memory Map) object
        /// </summary>
        public BMP284MMP BAP284SHADOWMMP
        {
            get { return _objBAP284ShadowMMP; }
        }
        /// <summary>
        /// Property to get and set the total size of the memory map
        /// </summary>
        public byte MemoryMapSize
        {
            get { return byMemoryMapSize; }
            set 
            {
                // The base class size, the field and both maps must stay in step. WriteImage sends
                // RegistersSize bytes out of the shadow map.
                RegistersSize = value;
                byMemoryMapSize = value; 
                _objBAP284MMP.MemorymapSize = value; 
                _objBAP284ShadowMMP.MemorymapSize = value;
                ReadRangeMorethan7F = true;                
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor to assign reference values to the variable passed
        /// </summary>
        public BMP284Configuration()
        {
            ObjectInialization();
        }
        #endregion

        #region Methods in this class
        /// <summary>
        /// this method is responsible for instancing all the variables used in this class
        /// </summary>
        private void ObjectInialization()
        {
            // The live map raises DatatoWrite when one register changes, and that event sends a
            // single-byte write to the board.
            _objBAP284MMP = new BMP284MMP(false);	
            _objBAP284MMP.DatatoWrite += new BMP284MMP.RegisterData(BMP284MMP_DatatoWrite);            
            dataEvent += new MemoryMapdata(BAP284Configuration_dataEvent);
            _objPressureSensorStreaming = new PressureSensorStreaming(this);
            _objBMP362PressureSensorStreaming = new BMP362PresssureSensorStreaming(this);
            _objBAP284ShadowMMP = new BMP284MMP(true);


            // This must run after both maps exist, because the setter writes to both of them.
            MemoryMapSize = 255;

            SubscribeEvents();
        }
        /// <summary>
        /// This method is used to write, when a single register is update
        /// </summary>
        private void BMP284MMP_DatatoWrite(byte Address, byte MemoryMapValue, byte delay)
        {
            BAP284Configuration_ProcessedData(Write(Address, MemoryMapValue, 1, delay));
        }

        /// <summary>
        /// Method to write the bytes along with delay from shadow memory maps
        /// </summary>
        /// <param name="addr">Register address</param>
        /// <param name="noOfBytes">No of bytes to write</param>
        /// <param name="memorypMapData">shadow memory map</param>
        /// <param name="delay">delay in ms</param>
        public override Byte[] WriteDelayRead(Byte addr, Byte noOfBytes, Byte[] memorypMapData, UInt16 delay)
        {
            Byte[] byWriteBuffer = new byte[noOfBytes];

            NumberofBytes = noOfBytes;

            // addr plus noOfBytes must lie within the shadow map, or BlockCopy throws
            // ArgumentException.
            Buffer.BlockCopy(BAP284SHADOWMMP.MemoryMap, addr, byWriteBuffer, 0, noOfBytes);
            AddresstoWriteRead = addr;

            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {

                // Over SPI, Maximum is subtracted from the map address to form the bus address;
                // over I2C the map address is sent unchanged.
                addr -= (byte)Maximum;

                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, (UInt16)noOfBytes, delay, EWriteRespone.WriteRead, byWriteBuffer);
            }

            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, (UInt16)noOfBytes, delay, EWriteRespone.WriteRead, byWriteBuffer);
            }

            // This waits for the board reply before RegistersData is read. Without the wait, the
            // previous response would be processed.
            ReadResetEventEnable();

            // The reply is mirrored back into both maps, so they reflect what the sensor returned
            // rather than what was sent.
            BAP284Configuration_ProcessedData(RegistersData.ToArray());

            return RegistersData.ToArray();
        }

        /// <summary>
        /// this method is used to write bytes from shadow memory map
        /// </summary>
        /// <param name="addr">Register address</param>
        public override Byte[] WriteBytes(Byte addr)
        {
            Byte[] byWriteBuffer = new byte[1];

            Buffer.BlockCopy(BAP284SHADOWMMP.MemoryMap, addr, byWriteBuffer, 0, 1);

            NumberofBytes = (byte)byWriteBuffer.Length;

            AddresstoWriteRead = addr;

            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= (byte)Maximum;

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, 1, 1, 0, EWriteRespone.WriteRead, byWriteBuffer);

            }

            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, byWriteBuffer);
            }

            ReadResetEventEnable();

            BAP284Configuration_ProcessedData(RegistersData.ToArray());

            return RegistersData.ToArray();
        }
        /// <summary>
        /// Method to write the bytes along with register address, bytes to write, write response
        /// </summary>
        /// <param name="addr">Register address</param>
        /// <param name="noOfBytes">No of bytes to write</param>
        /// <param name="writeresponse">write response true/false</param>
        public override Byte[] WriteBytes(Byte addr, Byte noOfBytes, EWriteRespone writeresponse)
        {
            Byte[] byWriteBuffer = new byte[noOfBytes];

            Buffer.BlockCopy(BAP284SHADOWMMP.MemoryMap, addr, byWriteBuffer, 0, noOfBytes);
            AddresstoWriteRead = addr;
            NumberofBytes = (byte)byWriteBuffer.Length;

            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= (byte)Maximum;

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, (UInt16)noOfBytes, 1, 0, writeresponse, byWriteBuffer);
            }

            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, (UInt16)noOfBytes, 1, 0, writeresponse, byWriteBuffer);
            }

            ReadResetEventEnable();

            BAP284Configuration_ProcessedData(RegistersData.ToArray());

            return RegistersData.ToArray();
        }

        /// <summary>
        /// Method to write the bytes along with register address and bytes to write
        /// </summary>
        /// <param name="addr">Register address to write</param>
        /// <param name="noOfBytes">No of bytes to write</param>
        public override Byte[] WriteBytes(Byte addr, Byte noOfBytes)
        {
            Byte[] byWriteBuffer = new byte[noOfBytes];

            Buffer.BlockCopy(BAP284SHADOWMMP.MemoryMap, addr, byWriteBuffer, 0, noOfBytes);

            NumberofBytes = (byte)byWriteBuffer.Length;

            AddresstoWriteRead = addr;

            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr -= (byte)Maximum;

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, (UInt16)noOfBytes, 1, 0, EWriteRespone.WriteRead, byWriteBuffer);
            }

            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, (UInt16)noOfBytes, 1, 0, EWriteRespone.WriteRead, byWriteBuffer);
            }

            ReadResetEventEnable();

            BAP284Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        /// <summary>
        /// Write the entire image of the memory map
        /// </summary>
        public override Byte[] WriteImage()
        {
            NumberofBytes = RegistersSize;
            AddresstoWriteRead = 0;

            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The whole shadow map is sent from address 0. The SPI path has no Maximum offset
                // here, unlike the single-range writes.
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, 0x00, (UInt16)(RegistersSize), 1, 0, EWriteRespone.WriteRead, BAP284SHADOWMMP.MemoryMap);

            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0x00, (UInt16)RegistersSize, 1, 0, EWriteRespone.WriteRead, BAP284SHADOWMMP.MemoryMap);
            }

            ReadResetEventEnable();

            BAP284Configuration_ProcessedData(RegistersData.ToArray());

            return RegistersData.ToArray();
        }
        /// <summary>
        /// read from the memory map
        /// </summary>
        void BAP284Configuration_dataEvent(Byte[] meoryMapdata)
        {
            BAP284Configuration_ProcessedData(meoryMapdata);
        }

        /// <summary>
        /// Method to update the shadow memory map
        /// </summary>
        private void BAP284Configuration_ProcessedData(Byte[] data)
        {

            Byte byteAddressToMemoryMap;

            // An empty reply is ignored. In a non-empty reply, byte 3 is the start address, byte 4
            // the count, and data begins at byte 7.
            if (data.Length > 0)
            {
                // Transmit is switched off while the live map is refreshed, so that mirrored
                // values do not raise DatatoWrite and echo back to the sensor.
                _objBAP284MMP.TransmitToBoard = false;
                byteAddressToMemoryMap = data[3];
                byte iteration = 7;

                for (byte index = 0; index < data[4]; index++)
                {
                    _objBAP284MMP[byteAddressToMemoryMap] = data[iteration];
                    // UpdateControl is raised only around each shadow write, so that the shadow
                    // map accepts the value from this path.
                    _objBAP284ShadowMMP.UpdateControl = true;
                    // The address is a byte and wraps from 255 to 0 if the count runs past the
                    // end.
                    _objBAP284ShadowMMP[byteAddressToMemoryMap++] = data[iteration++];
                    _objBAP284ShadowMMP.UpdateControl = false;
                }
                _objBAP284MMP.TransmitToBoard = true;
            }

        }
        /// <summary>
        /// This method is used to dispose the above instaced object
        /// </summary>
        public void dispose()
        {
            // This undoes the subscriptions made in ObjectInialization; the handlers must match
            // those added or they stay attached.
            ReadRangeMorethan7F = false;
            _objBAP284MMP.DatatoWrite -= new BMP284MMP.RegisterData(BMP284MMP_DatatoWrite);
            dataEvent -= new MemoryMapdata(BAP284Configuration_dataEvent);
            UnSubscribeEvents();
        }
        #endregion
    }
}
