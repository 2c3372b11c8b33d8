using PrilaVo;
using GarmeZo;
using VelviRex;
using System;

namespace DralaDor
{
    /// <summary>
    /// This class is the configuration class that able to write byte data to sensor in percision/NotCenterSensitive mode applications.
    /// </summary>
    public class BMI262Configuration : WriteReadProcess
    {
        #region Private Variables
        /// <summary>
        /// Kept equal to RegistersSize and to both maps' MemorymapSize; only the MemoryMapSize
        /// setter keeps them in step.
        /// </summary>
        private Byte byMemoryMapSize;  //Memory map size 
        private BMI262MMP _objBAI262MMP;  //object for BAI262 memory map
        private BMI262MMP _objBAI262ShadowMMP;  //object for BAI262 shadow memory map
        private CAAZH059STR _objBmi262SensorStreaming; //Sets the sensitivity per axis for any sensor.
        #endregion
        /// <summary>
        /// Gets the BMI262's Sensitivity values
        /// </summary>
        public override CAAZH059STR BMI262SensorStreaming //Gets the BMi262 sensor sensitivity values
        {
            get { return _objBmi262SensorStreaming; }
        }
        /// <summary>
        /// gets or sets the Memory map of the BMI262.
        /// </summary>
        public override BMI262MMP BAI262MMP
        {
            get { return _objBAI262MMP; }
            set { _objBAI262MMP = value; }
        }
        /// <summary>
        /// gets or sets the shadow memory map of the BMI262.
        /// </summary>
        public override BMI262MMP BAI262SHADOWMMP
        {
            get { return _objBAI262ShadowMMP; }
            set { _objBAI262ShadowMMP = value; }
        }
        /// <summary>
        /// gets or sets the memory map size.
        /// </summary>
        public Byte MemoryMapSize
        {
            get { return byMemoryMapSize; }
            set
            {
                // Both maps must exist before this setter runs, because it dereferences BAI262MMP
                // and BAI262SHADOWMMP without a null check.
                this.RegistersSize = value;
                byMemoryMapSize = value;
                BAI262MMP.MemorymapSize = value;
                BAI262SHADOWMMP.MemorymapSize = value;
            }
        }
        public BMI262Configuration()
        {
            // Constructor is in a seperate method because of FxCop warning: CallVirtualMethodInConstructor can be used for initialization code. 
            ObjectInialization();
        }
        #region Public Method
        /// <summary>
        /// Initialize the memroymap objects and subscribe to its events.
        /// Assign the memorysize to the objects.
        /// </summary>
        public void ObjectInialization()
        {
            BAI262MMP = new BMI262MMP(false);
            // Register changes raised by the main map are written straight to the sensor through
            // BMi262MMP_DatatoWrite.
            BAI262MMP.DatatoWrite += new BMI262MMP.RegisterData(BMi262MMP_DatatoWrite); //Event for writing data to bmi
            dataEvent += new MemoryMapdata(BAP284Configuration_dataEvent); //Event rasising for next dataframe data

            _objBmi262SensorStreaming = new CAAZH059STR(); //Sets the sensitivity per axis for any sensor.
            // The shadow map is created before MemoryMapSize is assigned below; swapping these two
            // lines would hit a null shadow map in the setter.
            BAI262SHADOWMMP = new BMI262MMP(true); //Setting MMP to BMI262ShadowMMP
            // 0x7F sets the size to 127 bytes, so any block copy reaching past that size from the
            // shadow map throws.
            MemoryMapSize = 0x7F;  //Sets the memorymapsize into 127,that is 127 addresses
            SubscribeEvents();
        }
        /// <summary>
        /// to dispose the objects of the configuration class
        /// </summary>
        public override void Dispose()
        {
            // Subtracting a new delegate works because delegates compare equal by target and
            // method, so this removes the handler added at initialisation.
            ReadRangeMorethan7F = false;
            BAI262MMP.DatatoWrite -= new BMI262MMP.RegisterData(BMi262MMP_DatatoWrite);
            dataEvent -= new MemoryMapdata(BAP284Configuration_dataEvent);
            UnSubscribeEvents();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Calls the write function to write which ever addresses are changed in either of memorymap object by the GUI.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="MemoryMapValue"></param>
        private void BMi262MMP_DatatoWrite(byte Address, byte MemoryMapValue,byte delay)
        {
            // The reply to a GUI-triggered single-byte write is folded back into both maps so they
            // reflect what the sensor returned.
            Bai262Configuration_ProcessedData(Write(Address, MemoryMapValue, 1, delay));
        }

        /// <summary>
        ///  Write and read delay byte(s) to the Sensor.
        /// </summary>
        /// <param name="addr">Address of the register to write</param>
        /// <param name="noOfBytes">Total number of bytes to write</param>
        /// <param name="memorypMapData">Data to be write</param>
        /// <returns>register data</returns>
        public override Byte[] WriteDelayRead(Byte addr, Byte noOfBytes, Byte[] memorypMapData, UInt16 delay)
        {
            // The outgoing bytes come from the shadow map, not from memorypMapData.
            // Buffer.BlockCopy throws if addr plus noOfBytes runs past the end of the shadow map.
            byte[] registerValue = new byte[noOfBytes];
            this.NumberofBytes = noOfBytes;
            Buffer.BlockCopy(this.BAI262SHADOWMMP.MemoryMap, addr, registerValue, 0, noOfBytes);
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // SPI addresses are offset by Maximum. The byte subtraction wraps, so an addr
                // below Maximum becomes a large address; for example, 0x10 minus 0x20 gives 0xF0.
                addr = (byte)(addr - (byte)Maximum);
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, this.SensorID, this.AnalogSwitchState, 0, addr, noOfBytes, delay, EWriteRespone.WriteRead, registerValue);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.SensorID, this.AnalogSwitchState, DeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteRead, registerValue);
            }
            // This waits for the board's response before RegistersData is read on the next line.
            ReadResetEventEnable();
            // The response frame updates both maps, then the same frame is returned to the caller.
            Bai262Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        /// <summary>
        /// write byte to the Sensor.
        /// </summary>
        /// <param name="addr">Address of the register to write</param>
        /// <param name="memorypMapData">Data to be write</param>
        /// <returns>register data</returns>
        public override Byte[] WriteBytes(byte addr)
        {
            byte[] RegisterValue = new byte[1];
            Buffer.BlockCopy(this.BAI262SHADOWMMP.MemoryMap, addr, RegisterValue, 0, 1);
            this.NumberofBytes = (byte)RegisterValue.Length;
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (Byte)(addr - (Byte)Maximum);
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, 1, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            ReadResetEventEnable();
            Bai262Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        /// <summary>
        /// write bytes continuously to the Sensor.
        /// </summary>
        /// <param name="addr">Address of the register to write</param>
        /// <param name="noOfBytes">Total number of bytes to write</param>
        /// <param name="writeresponse">specifies acknowledement from the board or not</param>
        /// <param name="memorypMapData">Data to be write</param>
        /// <returns>register data</returns>
        public override Byte[] WriteBytes(byte addr, Byte noOfBytes, EWriteRespone writeresponse)
        {
            byte[] RegisterValue = new byte[noOfBytes];
            Buffer.BlockCopy(this.BAI262SHADOWMMP.MemoryMap, addr, RegisterValue, 0, noOfBytes);
            this.AddresstoWriteRead = addr;
            this.NumberofBytes = (byte)RegisterValue.Length;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, noOfBytes, 1, 0, writeresponse, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 1, 0, writeresponse, RegisterValue);
            }
            ReadResetEventEnable();
            Bai262Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        /// <summary>
        /// write bytes continuously to the Sensor.
        /// </summary>
        /// <param name="addr">Address of the register to write</param>
        /// <param name="noOfBytes">Total number of bytes to write</param>
        /// <param name="memorypMapData">Data to be write</param>
        /// <returns>register data</returns>
        public override Byte[] WriteBytes(byte addr, Byte noOfBytes)
        {
            byte[] RegisterValue = new byte[noOfBytes];
            Buffer.BlockCopy(this.BAI262SHADOWMMP.MemoryMap, addr, RegisterValue, 0, noOfBytes);
            this.NumberofBytes = (byte)RegisterValue.Length;
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, addr, noOfBytes, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            ReadResetEventEnable();
            Bai262Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        /// <summary>
        /// Sends the entire memory map to the module, 
        /// </summary>
        /// <returns>response data</returns>
        public override Byte[] WriteImage()
        {
            this.NumberofBytes = RegistersSize;
            this.AddresstoWriteRead = 0;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {

                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0, 0, RegistersSize, 1, 0, EWriteRespone.WriteRead, BAI262SHADOWMMP.MemoryMap);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, 0, RegistersSize, 1, 0, EWriteRespone.WriteRead, BAI262SHADOWMMP.MemoryMap);
            }
            ReadResetEventEnable();
            Bai262Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }
        /// <summary>
        /// Raised the event dataEvent, and pased the data in the memory map Class to add it to Sensor's Memory map
        /// </summary>
        /// <param name="meoryMapdata">returns the data read from the sensor.</param>
        private void BAP284Configuration_dataEvent(byte[] meoryMapdata)
        {
            Bai262Configuration_ProcessedData(meoryMapdata);
        }

        /// <summary>
        /// Updates the Sensor's data in the BAI262 memory map and shadow memory map based on the memory addresses.
        /// </summary>
        /// <param name="data"></param>
        private void Bai262Configuration_ProcessedData(byte[] data)
        {
            // An empty frame, such as no response, leaves both maps untouched. A null frame would
            // throw here.
            if (data.Length != 0)
            {
                // TransmitToBoard is cleared while values from the sensor are copied in and
                // restored afterwards, so these updates are marked as not for transmission.
                BAI262MMP.TransmitToBoard = false;
                // Frame layout: byte 3 is the start register, byte 4 is the register count, and
                // values start at byte 7. For example, with data[3]=0x40 and data[4]=2, data[7]
                // and data[8] land in registers 0x40 and 0x41.
                byte RegAddress = data[3];  //gets the first address in the register data
                byte count = 7; // the first register data byte in the received bytes.
                for (byte i = 0; i < data[4]; i++)
                {
                    //ref: Update BAI262 memory map and BAI262 shadow memory map
                    this.BAI262MMP[RegAddress] = data[count];
                    // UpdateControl is set only around the shadow-map assignment, so that write is
                    // flagged as an update from the device.
                    this.BAI262SHADOWMMP.UpdateControl = true;
                    // RegAddress is a byte and wraps from 0xFF to 0x00. A frame shorter than 7
                    // plus data[4] bytes throws.
                    this.BAI262SHADOWMMP[RegAddress++] = data[count++];
                    this.BAI262SHADOWMMP.UpdateControl = false;
                }
                BAI262MMP.TransmitToBoard = true;
            }
        }

        /// <summary>
        /// performs the sensor settings as normal mode.
        /// </summary>
        public void SensorInit()
        {
            this.SensorID = 0x01;  //setting the connected sensor as 1
            // MULTIO_6 is cleared before the chip-select switch is turned on.
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, 0x00, 0x00);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.CS_SW);  //setting the sensorselect to CS gives SPI Normal interface.

            //to reset the MultioIO7 to 0 in case of some common/other sensor in the iss is operated in SPI mode
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, 0x00, 0x00);
            // The power switch is turned on last, after both multi-IO lines are cleared and chip
            // select is routed.
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_7_SW);
        }
        #endregion
    }
}
