using PrilaVo;
using GarmeZo;
using VelviRex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaDor
{
    /// <summary>
    /// This class is the configuration class that able to write byte data to sensor in percision/NotCenterSensitive mode applications.
    /// </summary>
    public class BMI284Configuration : WriteReadProcess
    {
        #region Private Variables
        private Byte byMemoryMapSize;  //Memory map size 
        private BMI284MMP _objBAI284MMP;  //object for BAI284 memory map
        private BMI284MMP _objBAI284ShadowMMP;  //object for BAI284 shadow memory map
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
        /// gets or sets the Memory map of the BMI284.
        /// </summary>
        public override BMI284MMP BAI284MMP
        {
            get { return _objBAI284MMP; }
            set { _objBAI284MMP = value; }
        }
        /// <summary>
        /// gets or sets the shadow memory map of the BMI284.
        /// </summary>
        public override BMI284MMP BAI284SHADOWMMP
        {
            get { return _objBAI284ShadowMMP; }
            set { _objBAI284ShadowMMP = value; }
        }
        /// <summary>
        /// gets or sets the memory map size.
        /// </summary>
        public Byte MemoryMapSize
        {
            get { return byMemoryMapSize; }
            set
            {
                this.RegistersSize = value;
                byMemoryMapSize = value;
                BAI284MMP.MemorymapSize = value;
                BAI284SHADOWMMP.MemorymapSize = value;
            }
        }    
        /// <summary>
        /// This list collects every decoded word while BurstRead or BurstWrite is set. Nothing in
        /// this class clears it.
        /// </summary>
        public override List<UInt16> ListOfWords { get; set; }
        public override UInt16 InitialAddress { get; set; }
        public override bool BurstRead { get; set; }
        public override bool BurstWrite { get; set; }

        public BMI284Configuration()
        {
            // Constructor is in a seperate method because of FxCop warning: CallVirtualMethodInConstructor can be used for initialization code. 
            ObjectInialization();
        }
        #region Public Method
        /// <summary>
        /// Initialize the memroymap objects and subscribe to its events.
        /// Assign the memorysize to the objects.
        /// </summary>
        private void ObjectInialization()
        {
            BAI284MMP = new BMI284MMP(false);
            // Map changes are written as 16-bit words through the two-argument Write; the delay
            // argument is not passed on.
            BAI284MMP.DatatoWrite += new BMI284MMP.RegisterData(BMi262MMP_DatatoWrite); //Event for writing data to bmi
            dataEvent += new MemoryMapdata(BAP284Configuration_dataEvent); //Event rasising for next dataframe data

            _objBmi262SensorStreaming = new CAAZH059STR(); //Sets the sensitivity per axis for any sensor.
            BAI284SHADOWMMP = new BMI284MMP(true); //Setting MMP to BMI284ShadowMMP
            MemoryMapSize = 0x7F;  //Sets the memorymapsize into 127,that is 127 addresses
            ListOfWords = new List<ushort>();
            SubscribeEvents();
        }
        /// <summary>
        /// to dispose the objects of the configuration class
        /// </summary>
        public void Dispose()
        {
            ReadRangeMorethan7F = false;
            BAI284MMP.DatatoWrite -= new BMI284MMP.RegisterData(BMi262MMP_DatatoWrite);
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
        private void BMi262MMP_DatatoWrite(UInt16 Address, ushort MemoryMapValue, byte delay)
        {
            // The reply to a GUI-triggered word write is folded back into both maps so they
            // reflect what the sensor returned.
            Bai284Configuration_ProcessedData(Write(Address, MemoryMapValue));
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
            byte[] registerValue = new byte[noOfBytes];
            this.NumberofBytes = noOfBytes;
            // Buffer.BlockCopy throws if addr plus noOfBytes exceeds the shadow map length.
            // memorypMapData is not used.
            Buffer.BlockCopy(this.BAI284SHADOWMMP.MemoryMap, addr, registerValue, 0, noOfBytes);
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                // The byte subtraction wraps when addr is below Maximum.
                addr = (byte)(addr - (byte)Maximum);
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ChipSelect, this.SensorID, this.AnalogSwitchState, 0, addr, noOfBytes, delay, EWriteRespone.WriteRead, registerValue);
            }
            else
            {
                Protocol.Set.SensorWriteDelayRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, this.SensorID, this.AnalogSwitchState, DeviceAddress, addr, noOfBytes, delay, EWriteRespone.WriteRead, registerValue);
            }
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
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
            Buffer.BlockCopy(this.BAI284SHADOWMMP.MemoryMap, addr, RegisterValue, 0, 1);
            this.NumberofBytes = (byte)RegisterValue.Length;
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                addr = (Byte)(addr - (Byte)Maximum);
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, 1, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, 1, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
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
            Buffer.BlockCopy(this.BAI284SHADOWMMP.MemoryMap, addr, RegisterValue, 0, noOfBytes);
            this.AddresstoWriteRead = addr;
            this.NumberofBytes = (byte)RegisterValue.Length;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, noOfBytes, 1, 0, writeresponse, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 1, 0, writeresponse, RegisterValue);
            }
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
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
            Buffer.BlockCopy(this.BAI284SHADOWMMP.MemoryMap, addr, RegisterValue, 0, noOfBytes);
            this.NumberofBytes = (byte)RegisterValue.Length;
            this.AddresstoWriteRead = addr;
            if (EInterfaceSelection.Equals(ESensorInterface.SPI))
            {
               Protocol.Set.SensorWrite(EWriteMode.NormalMode, ChipSelect, SensorID, AnalogSwitchState, 0x00, addr, noOfBytes, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            else
            {
                Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, SensorID, AnalogSwitchState, DeviceAddress, addr, noOfBytes, 1, 0, EWriteRespone.WriteRead, RegisterValue);
            }
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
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
            // Unlike the other writes, no protocol call is made here; only the current
            // RegistersData is processed and returned.
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        public override byte[] WriteWords(UInt16 address, UInt16[] registerValue)
        {
            // Bit 15 is cleared so the address is sent as a write; ReadWords sets the same bit for
            // reads.
            address = Convert.ToUInt16(address & 0x7FFF);
            // The 64-byte packet is reduced by 16, leaving 48 payload bytes, which is 24 words per
            // packet.
            UInt16 maxNumberOfBytesPerPacket = Convert.ToUInt16(64 - 16); // 48 maximum
            UInt16 maxNumberOfWordsPerPacket = Convert.ToUInt16(48 / 2); // 24 maximum, 48 / 2 = 24
            int numberOfBytes2write = registerValue.Count() * 2;
            int numberOfWords2write = registerValue.Count();
            this.NumberofBytes = (Byte)registerValue.Count();
            this.InitialAddress = address;
            RegistersData.Clear();
            byte[] data = { };
            // Each word is packed high byte first. For example, 0x1234 is sent as 0x12 then 0x34.
            byte[] reg = new byte[registerValue.Count() * 2];

            int count = 0;
            for (int i = 0; i < registerValue.Count(); i++)
            {
                reg[count] = (byte)(registerValue[i] >> 8);
                count++;
                reg[count] = (byte)registerValue[i];
                count++;
            }

            var startOffset = 0;

            // Packets before the last use burst mode and expect no response.
            EWriteMode writeMode = EWriteMode.BurstMode;
            // Max payload is 48 bytes.  Each individual sensor register is a WORD.
            // Calculate how many packets are necessary to send all data.
            this.NumberofBytes = (Byte)registerValue.Length;
            // For example, 30 words gives one 24-word packet (48 bytes), then a last packet of 6
            // words (12 bytes). Exactly 24 words skips the loop and goes out as a single packet.
            while (numberOfWords2write > maxNumberOfWordsPerPacket) // 24 data words maximum; e.g. 32 data words
            {
                Array.Resize(ref data, maxNumberOfBytesPerPacket); // maxNumberOfBytesPerPacket = 48
                Array.Copy(reg, startOffset, data, 0, maxNumberOfBytesPerPacket);

                // Every packet goes to the same address; the packets do not advance the address.
                Protocol.Set.SensorWrite16Bit(writeMode, ChipSelect, 0x01, address, maxNumberOfWordsPerPacket, EWriteRespone.WriteOnly, data, WriteIncrement.IncrementByTwo);

                numberOfWords2write -= maxNumberOfWordsPerPacket;
                numberOfBytes2write -= maxNumberOfBytesPerPacket;
                startOffset += maxNumberOfBytesPerPacket;
                ReadResetEventEnable();
                Bai284Configuration_ProcessedData(RegistersData.ToArray());
            }

            // last packet, always perform sensor write
            writeMode = EWriteMode.NormalMode;
            Array.Resize(ref data, numberOfBytes2write);

            Array.Copy(reg, startOffset, data, 0, numberOfBytes2write);
            Protocol.Set.SensorWrite16Bit(writeMode, ChipSelect, 0x01, address, Convert.ToUInt16(numberOfWords2write), EWriteRespone.WriteOnly, data, WriteIncrement.IncrementByTwo);
            ReadResetEventEnable();
            Bai284Configuration_ProcessedData(RegistersData.ToArray());
            return RegistersData.ToArray();
        }

        public override byte[] ReadWords(ushort addr, ushort noOfWords)
        {
            // Setting bit 15 marks the address as a read. For example, addr 0x0010 is sent as
            // 0x8010.
            ushort endAddress = Convert.ToUInt16(addr | 0x8000);

            // NumberofBytes holds the word count so that Bai284Configuration_ProcessedData decodes
            // noOfWords times two bytes.
            this.NumberofBytes = noOfWords;
            this.InitialAddress = addr;
            // The buffer is cleared first so that stale bytes from an earlier transfer are not
            // decoded as this read.
            RegistersData.Clear();
            Protocol.Get.SensorRead16Bit(EWriteMode.NormalMode, ChipSelect, 0x01, endAddress, noOfWords, EWriteRespone.WriteRead, WriteIncrement.IncrementByTwo);
            ReadResetEventEnable();
            // Processing is skipped when nothing arrived; the caller then gets an empty array.
            if (RegistersData != null && RegistersData.Count > 0)
            {
                Bai284Configuration_ProcessedData(RegistersData.ToArray());
            }
            return RegistersData.ToArray();
        }

        /// <summary>
        /// Raised the event dataEvent, and pased the data in the memory map Class to add it to Sensor's Memory map
        /// </summary>
        /// <param name="meoryMapdata">returns the data read from the sensor.</param>
        private void BAP284Configuration_dataEvent(byte[] meoryMapdata)
        {
            Bai284Configuration_ProcessedData(meoryMapdata);
        }

        /// <summary>
        /// Updates the Sensor's data in the BAI284 memory map and shadow memory map based on the memory addresses.
        /// </summary>
        /// <param name="data"></param>
        private void Bai284Configuration_ProcessedData(byte[] data)
        {
            // A null frame throws here. Each frame must hold at least NumberofBytes times two
            // bytes, otherwise indexing throws.
            if (data.Length != 0)
            {
                BAI284MMP.TransmitToBoard = false;
                // Decoding starts at InitialAddress, which WriteWords and ReadWords set before the
                // transfer. The frame itself carries no address.
                ushort RegAddress = InitialAddress;  //gets the first address in the register data
                int count = 0; // the first register data byte in the received bytes.
                // The loop consumes two bytes per pass, because i is also incremented inside the
                // body.
                for (int i = count; i < NumberofBytes * 2; i++)
                {
                    byte byteLow = data[i++];
                    // The first byte of each pair is passed as the second argument to
                    // ConvertBytesToWord.
                    ushort word = Utility.ConvertBytesToWord(data[i], byteLow);

                    //ref: Update BAI284 memory map and BAI284 shadow memory map
                    this.BAI284MMP[RegAddress] = word;
                    this.BAI284SHADOWMMP.UpdateControl = true;
                    this.BAI284SHADOWMMP[RegAddress] = word;
                    this.BAI284SHADOWMMP.UpdateControl = false;
                    if (NumberofBytes >= 1)
                    {
                        if (this.BurstRead || this.BurstWrite)
                            this.ListOfWords.Add(word);
                    }
                    // Word registers are addressed in steps of two. For example, with
                    // InitialAddress 0x0010, three words go to 0x0010, 0x0012 and 0x0014.
                    RegAddress += 0x02;
                }
                // Setting TransmitToBoard back re-enables board writes after the sensor data has
                // been copied in.
                BAI284MMP.TransmitToBoard = true;
            }
        }

        /// <summary>
        /// performs the sensor settings as normal mode.
        /// </summary>
        public void SensorInit()
        {
            this.SensorID = 0x01;  //setting the connected sensor as 1
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, 0x00, 0x00);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.CS_SW);  //setting the sensorselect to CS gives SPI Normal interface.

            //to reset the MultioIO7 to 0 in case of some common/other sensor in the iss is operated in SPI mode
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, 0x00, 0x00);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_7_SW);
        }
        #endregion
    }
}
