#region #Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrilaVo;
using LorveZo;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using BSTMVDLLInterface;
using GenericControls;
using Iocomp.Classes;
using Iocomp.Types;
using BaseMasterView;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using XMLConfigData;
using XMLConfigLib;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

#endregion #Using Directive

namespace BMI08x
{
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin
    {
        private void InitialiseSensorCommunication()
        {
            //Initialise communication with defined interface
            if (ObjReadInertialSensorConfig != null)
            {
                List<AsicConfiguredData> asicConfigDataList;
                CommunicationSetting communicationSetting;
                asicConfigDataList = ObjReadInertialSensorConfig.GetAsicConfiguredDataList();
                communicationSetting = ObjReadInertialSensorConfig.GetCommSettings();
         
                SensorCommunicationSetup objSensorCommunicationSetup;
                ESensorInterface interfaceType;
                // When I2C is not active, SPI is used. The interface type is set on the sensor
                // before Initialise runs.
                if (ObjReadInertialSensorConfig.IsI2CActive())
                {
                    string selectedI2CSpeed;

                    selectedI2CSpeed = communicationSetting.I2CSettings.SelectedI2CSpeed;
                    objSensorCommunicationSetup = new I2CCommunicationSetup(asicConfigDataList, selectedI2CSpeed);
                    interfaceType = ESensorInterface.I2C;
                }
                else
                {
                    string selectedSpiSpeed, selectedSpiMode, selectedSpiLength;
                    selectedSpiSpeed = communicationSetting.SPISettings.SelectedSPICSpeed;
                    selectedSpiMode = communicationSetting.SPISettings.SelectedSPIMode;
                    selectedSpiLength = communicationSetting.SPISettings.SelectedSPILength;
                    objSensorCommunicationSetup = new SPICommunicationSetup(asicConfigDataList, selectedSpiSpeed, selectedSpiLength, selectedSpiMode);
                    interfaceType = ESensorInterface.SPI;
                }

                ObjSensor.SensorInterface = interfaceType;
                objSensorCommunicationSetup.Initialise(false, false);
            }
        }

        private void CopyI2CAddrs()
        {
            var asicConfigDataList = ObjReadInertialSensorConfig.GetAsicConfiguredDataList();

            //I2C Address
            //To make it in the arraylist format we use .ToList<T>() 
            var col = asicConfigDataList[0].objI2CDetails.I2CAddressConfigCollection.Keys;
            // The dictionary keys are copied into a list. Index 0 goes to the first ASIC and index
            // 1 to the second, so the config must define at least two ASICs.
            var colArr = new string[col.Count];
            col.CopyTo(colArr, 0);
            _accelFirstASICI2CAddrs = colArr.ToList<string>();

            col = asicConfigDataList[1].objI2CDetails.I2CAddressConfigCollection.Keys;
            colArr = new string[col.Count];
            col.CopyTo(colArr, 0);
            _accelSecondASICI2CAddrs = colArr.ToList<string>();
        }
        /// <summary>
        /// Function to copy the xml file fields to the sensor object
        /// </summary>
        private void SelectSPI()
        {
            var asicConfigDataList = ObjReadInertialSensorConfig.GetAsicConfiguredDataList();

            // Each SPI combo item is a DictionaryEntry whose Value holds the numeric setting. That
            // value is parsed as a decimal UInt16 and narrowed to a byte before being cast to the
            // enum. A selection that does not hold a DictionaryEntry throws an
            // InvalidCastException.
            var spiSpeedComboIndex = ((DictionaryEntry)_objinterfaceSelection.ComboSPISpeed.SelectedItem).Value.ToString();
            var spiLengthComboIndex = ((DictionaryEntry)_objinterfaceSelection.ComboSPILength.SelectedItem).Value.ToString();
            var spiModeComboIndex = ((DictionaryEntry)_objinterfaceSelection.ComboSPIMode.SelectedItem).Value.ToString();
            CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToByte(Convert.ToUInt16(spiSpeedComboIndex));
            CInterfaceSelection.SPILength = (ESPILength)Convert.ToByte(Convert.ToUInt16(spiLengthComboIndex));
            CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToByte(Convert.ToUInt16(spiModeComboIndex));
            var spiCommSetup = new SPICommunicationSetup(asicConfigDataList,
                spiSpeedComboIndex, spiLengthComboIndex, spiModeComboIndex);

            ObjSensor.SensorInterface = ESensorInterface.SPI;

            spiCommSetup.DelayForPowerDown = _delayForPowerDown;
            // The interface is initialised first. It then waits 500 ms before the full memory maps
            // are read.
            spiCommSetup.Initialise(false, false);
            spiCommSetup.ResetDelayForPowerDown = true;

            Thread.CurrentThread.Join(500);

            //Enable the FirstTimeUpdate for acceleration
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;

            //Read the complete memorymap of Accel
            ObjSensor.ObjAccel.ReadBytes(0x00, 0x40, 0x01, 1);
            //Download the Image
            ObjSensor.ObjAccel.ReadImage(0x00);

            //Wait for 2 seconds to update the entire memorymap
            Thread.CurrentThread.Join(2000);

            //Disable the FirstTimeUpdate for acceleration
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;

            //Enable the FirstTimeUpdate for Gyro
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;

            ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 0x01, 0);

            //Wait for 1 seconds to update the entire memorymap
            Thread.CurrentThread.Join(1000);

            //Disable the FirstTimeUpdate for Gyro
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;

            //Accel Softreset
            ObjSensor.ObjAccel.Write(0x53, 0x0A);// direct write

            Thread.CurrentThread.Join(100);
            //Gyro Softreset
            ObjSensor.ObjGyro.Write(0x16, 0x01);// direct write

            Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Function to copy the xml file fields to the sensor object
        /// </summary>
        private void SelectI2C()
        {
            List<AsicConfiguredData> asicConfigDataList;

            string comboNewPropertyName, comboItem;
            string secondASICI2CAddrs;
           var communicationSetting = ObjReadInertialSensorConfig.GetCommSettings();
            asicConfigDataList = ObjReadInertialSensorConfig.GetAsicConfiguredDataList();

            comboItem = _objinterfaceSelection.ComboI2CAddress.SelectedItem.ToString();
            asicConfigDataList[0].SelectedI2CAddress = comboItem;

            secondASICI2CAddrs = _objinterfaceSelection.ComboSecondASICI2CAddress.SelectedItem.ToString();
            asicConfigDataList[1].SelectedI2CAddress = secondASICI2CAddrs;

            var entryVal = _objinterfaceSelection.ComboI2CSpeed.SelectedItem;

            comboNewPropertyName = ((DictionaryEntry)entryVal).Key.ToString();
            // The Key of the speed combo is looked up in I2CSpeedCollection. The resulting string
            // is parsed as a decimal number for the enum and also passed to the setup as text.
            var   selectedI2CSpeed = communicationSetting.I2CSettings.I2CSpeedCollection[comboNewPropertyName].ToString();
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)Convert.ToUInt16(selectedI2CSpeed);

            var i2CCommSetup = new I2CCommunicationSetup(asicConfigDataList, selectedI2CSpeed);

            ObjSensor.SensorInterface = ESensorInterface.I2C;
            // The selected I2C addresses are parsed as hexadecimal, for example "18" becomes 0x18.
            // asicConfigDataList must hold at least two entries, with index 0 for the accel and
            // index 1 for the gyro.
            ObjSensor.ObjAccel.I2CAddress = Convert.ToUInt16(comboItem, 16);
            ObjSensor.ObjGyro.I2CAddress = Convert.ToUInt16(secondASICI2CAddrs, 16);

            i2CCommSetup.DelayForPowerDown = _delayForPowerDown;
            i2CCommSetup.Initialise(false, false);
            i2CCommSetup.ResetDelayForPowerDown = true;
            Thread.CurrentThread.Join(500);

            //Enable the FirstTimeUpdate for acceleration
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;

            //Read the complete memorymap of Accel
            ObjSensor.ObjAccel.ReadImage(0x00);

            //Wait for 1 second to update the entire memorymap
            Thread.CurrentThread.Join(1000);

            //Disable the FirstTimeUpdate for acceleration
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;

            //Enable the FirstTimeUpdate for Gyro
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;

            ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 0x01, 0);

            //Wait for 1 seconds to update the entire memorymap
            Thread.CurrentThread.Join(1000);

            //Disable the FirstTimeUpdate for Gyro
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;

            //Accel Softreset
            ObjSensor.ObjAccel.Write(0x53, 0x0A);// direct write

            Thread.CurrentThread.Join(100);
            //Gyro Softreset
            ObjSensor.ObjGyro.Write(0x16, 0x01);// direct write

            Thread.CurrentThread.Join(100);
        }

        private void ConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationToolStripMenuItem.Checked = !ConfigurationToolStripMenuItem.Checked;

            if (ConfigurationToolStripMenuItem.Checked)
            {
                if (_configForm == null)
                {

                    _configForm = new ConfigForm(this);
                    // This assumes the RAM update form already exists. If the configuration form
                    // is opened before a RAM update, _firmwareUpdateForm is null here.
                    _configForm.SetFeaturesInfo(_firmwareUpdateForm.ConfigList);
                }
                // The dialog is told whether streaming is running every time it is shown, not only
                // when it is created.
                if (_start)
                {
                    _configForm.StreamingInProgress = true;
                }
                else
                {
                    _configForm.StreamingInProgress = false;
                }
                //to avoid plugin window is showing hour glass
                Cursor = Cursors.Default;
                _configForm.Show();
            }
            else
            {
                _configForm.Hide();
            }
        }

        public void CloseConfigForm()
        {
            if (_configForm != null)
            {
                // CloseForm is set before Close, so the form can tell a real close apart from the
                // user hiding it.
                _configForm.CloseForm = true;
                _configForm.Close();
                _configForm.Dispose();
                _configForm = null;
            }
        }

        private void ResetDisplayForInterrupt()
        {
            currentInterruptPlotter.Interrupt.Items.Clear();
            currentInterruptPlotter.Color.Items.Clear();
            currentInterruptPlotter.Interrupt.Items.AddRange(new BarItem[] {
            currentInterruptPlotter.Interrupts1, currentInterruptPlotter.Interrupts2, currentInterruptPlotter.InterruptAµC, currentInterruptPlotter.InterruptBµC,
            currentInterruptPlotter.InterruptCµC, currentInterruptPlotter.InterruptDµC,currentInterruptPlotter.InterruptEµC, currentInterruptPlotter.InterruptFµC,
            currentInterruptPlotter.InterruptGµC, currentInterruptPlotter.InterruptHµC});

            currentInterruptPlotter.Color.Items.AddRange(new BarItem[] {
            currentInterruptPlotter.AccelInt1Color, currentInterruptPlotter.AccelInt2Color, currentInterruptPlotter.AccelµCIntAColor, currentInterruptPlotter.AccelµCIntBColor,
                currentInterruptPlotter.AccelµCIntCColor,currentInterruptPlotter.AccelµCIntDColor,currentInterruptPlotter.AccelµCIntEColor,currentInterruptPlotter.AccelµCIntFColor,
                currentInterruptPlotter.AccelµCIntGColor, currentInterruptPlotter.AccelµCIntHColor});
        }

        /// <summary>
        /// Function to call when there is a change in the GPIO to feature mapping.
        /// This will update the gyro feature names on the interrupt menu item
        /// Handle necessary interrupt events and 
        /// Updates the interrupt view to modify the names of the interrupt pins accordingly
        /// </summary>
        public void UpdateInterruptDetailsInPlotter(bool needToChangeMenuItem = false)
        {
            try
            {
                int numMenuItems = 0;
                int colorMenuItemPosition = 0;
                int linesCount = 0;

                if (needToChangeMenuItem)
                {
                    ResetDisplayForInterrupt();
                }

                // Menu items 0 and 1 are Int 1 and Int 2, so the per-axis items start at 2.
                // numAxis starts at 2 for the same reason, because the Color list holds the two
                // int colours first.
                colorMenuItemPosition = 2;    // The interrupt 1 and interrupt 2 items are already there in the item list
                                            //Total 4 axis are available and remove 1 axis which is LSB and other 1 axis which is used to display interrupt lines.
                int axisUsedForInterruptLines = 0;
                int numAxis = 2;    // There is LSB and Int's readability in both Int'S Menu
                for (int i = 0; i < currentInterruptPlotter.plot1.YAxes.Count; i++)
                {
                    //LSB axis and Int lines
                    if (currentInterruptPlotter.plot1.YAxes[i].Title.Text != "LSB" && currentInterruptPlotter.plot1.YAxes[i].Title.Text != "Int 1" && currentInterruptPlotter.plot1.YAxes[i].Title.Text != "Int 2")
                    {                        
                        String readInterruptText = "";
                        if (needToChangeMenuItem)
                        {
                            // When the menu is being rebuilt, the interrupt name comes from
                            // InterruptMappingFromBitOffset in axis order. Otherwise the existing
                            // menu item ID is reused.
                            readInterruptText = InterruptMappingFromBitOffset[(int)numMenuItems++];
                        }
                        else
                        {
                            readInterruptText = currentInterruptPlotter.Interrupt.Items[colorMenuItemPosition - axisUsedForInterruptLines].ID;
                        }
                        if (FeaturesAndIntMapping.ContainsKey(readInterruptText))
                        {
                            currentInterruptPlotter.Interrupt.Items[colorMenuItemPosition - axisUsedForInterruptLines].Text = FeaturesAndIntMapping[readInterruptText];
                            currentInterruptPlotter.Color.Items[numAxis - axisUsedForInterruptLines].Text = FeaturesAndIntMapping[readInterruptText];

                            // A mapping with several features separated by '/' is joined into one
                            // axis title of no more than about 25 characters. Any feature that
                            // does not fit adds "......." instead. For example, "A/B" gives "A /
                            // B".
                            linesCount = FeaturesAndIntMapping[readInterruptText].Split('/').Count();
                            if (linesCount > 1)
                            {
                                string axisTitle = FeaturesAndIntMapping[readInterruptText].Split('/')[0];
                                //i=1 to start from next string
                                for (int iter = 1; iter < linesCount; iter++)
                                {
                                    //assigning the axis value length to return
                                    var axisTitleLength = new StringBuilder(axisTitle);
                                    var currentAxisTitle = (FeaturesAndIntMapping[readInterruptText].Split('/')[iter]);

                                    if (axisTitleLength.Length + currentAxisTitle.Length <= 25)
                                    {
                                        if (axisTitleLength.Length > 0)
                                        {
                                            axisTitleLength.Append(" / ");
                                        }
                                        axisTitleLength.Append(currentAxisTitle);
                                    }
                                    else
                                    {
                                        axisTitleLength.Append(".......");
                                    }
                                    axisTitle = axisTitleLength.ToString();
                                }
                                currentInterruptPlotter.plot1.YAxes[i].Title.Text = axisTitle;
                            }
                            else
                            {
                                currentInterruptPlotter.plot1.YAxes[i].Title.Text = FeaturesAndIntMapping[readInterruptText];
                            }
                            currentInterruptPlotter.plot1.YAxes[i].Title.TextRotation = PlotAutoRotation.True;
                        }
                        else
                        {
                            // Unmapped pins are labelled as "Unused" followed by the pin ID in
                            // upper case, with spaces replaced by underscores. "int a" becomes
                            // "Unused INT_A".
                            currentInterruptPlotter.Interrupt.Items[colorMenuItemPosition - axisUsedForInterruptLines].Text = "Unused " + readInterruptText.ToUpper().Replace(' ', '_');
                            currentInterruptPlotter.Color.Items[numAxis - axisUsedForInterruptLines].Text = "Unused " + readInterruptText.ToUpper().Replace(' ', '_');
                            currentInterruptPlotter.plot1.YAxes[i].Title.Text = "Unused " + readInterruptText.ToUpper().Replace(' ', '_');
                            currentInterruptPlotter.plot1.YAxes[i].Title.TextRotation = PlotAutoRotation.True;
                        }
                        ++numAxis;
                        ++colorMenuItemPosition;
                    }
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in UpdateInterruptDetailsInPlotter() function. " + ex.Message);
            }
        }

        public void ConfigForm_GPIOMappingUpdated()
        {
            // The feature map is rebuilt before the plotter and the interrupt view relabel their
            // pins.
            UpdateGPIOToFeatureMap();
            UpdateInterruptDetailsInPlotter(false);
            if (_interruptView != null)
            {
                _interruptView.ModifyIntPinName(false);
            }
        }

        private void RamUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RAMUpdateToolStripMenuItem.Checked = !RAMUpdateToolStripMenuItem.Checked;

            if (RAMUpdateToolStripMenuItem.Checked)
            {
                if (_firmwareUpdateForm == null)
                {
                    _firmwareUpdateForm = new FirmwareUpdate(this);
                    // The callback is registered only once, when the form is created. It enables
                    // or disables the configuration and interrupt view menus according to the
                    // patch result.
                    setCallBack(enableConfigurationForm);
                }
                //to avoid plugin window is showing hour glass
                Cursor.Current = Cursors.Default;
                // ShowDialog blocks until the update dialog closes. Only after that is the result
                // read.
                _firmwareUpdateForm.ShowDialog();

                // Condition to display message in GUI It will show the Success or failure message in plugin GUI 

                if (_firmwareUpdateForm.FirmwareUpdateResponse == 1)
                {
                    MessageBox.Show("RAM Patch update is successful !", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    _callBack(true);
                }
                else
                {
                    MessageBox.Show("RAM Patch update is failed ! ", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _callBack(false);
                }
            }
            else
            {
                _firmwareUpdateForm.Hide();
            }
        }

        private void enableConfigurationForm(bool result)
        {
            ConfigurationToolStripMenuItem.Enabled = result;
            interruptViewToolStripMenuItem.Enabled = result;
        }

        /// <summary>
        /// MemoryMapUpdate 
        /// Updates memimage and visible MemoryMap
        /// </summary>
        ///The data received from the board should be processed Corresponding to the Sensor Interface/selec
        private void Protocol_MemoryMapUpdate(byte[] data)
        {
            // Parsing starts at offset 4; bytes 0..3 of the board packet are not read here. After
            // the four header bytes, offset 4 holds the interface marker, 5 the header type, 6 the
            // sensor ID, 7 the register address and 8 the byte count, then two dummy bytes, so
            // register data begins at offset 11.
            byte TempReadingData = 4;
          
            // A marker of 66 flags an SPI read response. Only in that case does
            // InterfaceSpiAndReadResponse shift the data start by one byte.
            bool SpiSelection = data[TempReadingData++] == 66;
            byte Header = data[TempReadingData++];/// Header type
            byte ESENSORID = data[TempReadingData++];/// ASIC sensor ID
            byte RegAddress = data[TempReadingData++];// Register Address
            byte NUMOFBytes = data[TempReadingData++];// Number of bytes to be read-->Mostly 1 byte
            TempReadingData++;TempReadingData++;//Dummy bytes
            byte MemoryMapIndex = RegAddress; // Memory map index where the data is to be stored
            byte StartInDex = TempReadingData;//* Staring index where Readed Data is availale in buffer
            byte ValidBytes = 0; // Index up to which the data is to be read
            bool gyroUpdateMode = false;
            // While this packet is applied to the memory maps, _transmit and both TransmitToBoard
            // flags stay false. That keeps the value writes below from being echoed back to the
            // board as writes. All three flags are always restored to true at the end, whether or
            // not the header matched. An exception thrown between here and there would leave them
            // false.
            _transmit = false;/// To restrict  other thread call Write/ Read method
            ObjSensor.ObjAccel._bmy4xyMMP.TransmitToBoard = false;// To restrict  accel Write/Read method from m4strUserInputs(char to bit conversion)
            ObjSensor.ObjGyro.oCAAZF271MMP.bTransmittoBoard = false;// To restrict  gyro Write/Read method from m4strUserInputs(char to bit conversion)
            /***** Validate Header type *******/
            if (Header == 22 || Header == 34)
            {
                // Verification in the received data with Accel or Gyro
                if (ESENSORID == ObjSensor.ObjAccel.SensorID) // For Accel //
                {
                    (StartInDex, TempReadingData, ValidBytes, NUMOFBytes) =
                        InterfaceSpiAndReadResponse(SpiSelection, StartInDex, TempReadingData, ValidBytes, NUMOFBytes);
                    // The end of the data is data[8] plus the header offset, which makes it
                    // exclusive. For example, 6 bytes starting at 11 give 17, so indices 11..16
                    // are copied. This overwrites the value decremented by
                    // InterfaceSpiAndReadResponse, so the SPI shift moves the start but not the end.
                    // Convert.ToByte throws if the sum exceeds 255.
                    ValidBytes = Convert.ToByte(data[8] + TempReadingData);
                    // Switching from Read/Write to DMA/FirmwareUpdate & DMA/DataConfig
                    if (ReadType == ReadRequestType.ImageConfiguration)
                    {
                        (RegAddress, NUMOFBytes, StartInDex, MemoryMapIndex, ValidBytes) =
                            ifConditionProtocolMemoryMap(RegAddress, NUMOFBytes, StartInDex, data, MemoryMapIndex, ValidBytes);
                    }
                    else
                    {
                        (NUMOFBytes, MemoryMapIndex, StartInDex, ValidBytes) =
                            ifElseConditionProtocolMemorymap(NUMOFBytes, MemoryMapIndex, data, StartInDex, ValidBytes);
                    }
                }
                else
                {
                    (StartInDex, TempReadingData, MemoryMapIndex, RegAddress, ValidBytes, NUMOFBytes, gyroUpdateMode) =
                        elseConditionProtocolMemoryMapUpdate(TempReadingData, RegAddress, data, NUMOFBytes, gyroUpdateMode);
                }
                // update the register access form with corresponding register values
                ifRegisterAccess(RegAddress, data, StartInDex);
            }
            // Re-enabling these flags must come after every memory-map write above. Otherwise the
            // updates from this packet would be sent to the board again.
            _transmit = true;/// To allow next next call for Write/ Read method
            ObjSensor.ObjAccel._bmy4xyMMP.TransmitToBoard = true;// To allow next next call Write/ Read method
            ObjSensor.ObjGyro.oCAAZF271MMP.bTransmittoBoard = true;// To allow next next call Write/ Read method
        }
       
        #region methodExtracted for MemoryMapUpdate function readability

        /// <summary>
        /// To verify the validity of the register address and if it is valid we update that to the memorymap which is later passed to GenericBinaryview
        /// </summary>
        /// <param name="regAddress"></param>
        /// <param name="numOfBytes"></param>
        /// <param name="startingDataIndex"></param>
        /// <param name="data"></param>
        /// <param name="memorymap_index"></param>
        /// <param name="valid_data"></param>

        /// <returns></returns>
        private (byte regAddress, byte numOfBytes, byte startingDataIndex, byte memorymap_index, byte valid_data)
            ifConditionProtocolMemoryMap(byte regAddress, byte numOfBytes, byte startingDataIndex, byte[] data, byte memorymap_index, byte valid_data)
        {
            // The DMA and GPIO hand-offs to the config form run before the memory map is updated.
            // The form's waiting thread is released through WaitDMAResponse as soon as its data is
            // copied.
            if (_configForm != null)
            {
                // A read of 0x5E is handed to the config form only when that form is not waiting
                // on its own write request. It copies numOfBytes bytes from the data start and
                // then signals the waiting thread.
                if (regAddress == 0x5E && _configForm.IsWriteRequestSend == false)
                {
                    byte[] dmaData = new byte[numOfBytes];
                    int j = startingDataIndex;
                    for (var i = 0; i < numOfBytes; i++)
                    {
                        dmaData[i] = data[j++];
                    }
                    _configForm.SetControlData(dmaData);
                    _configForm.WaitDMAResponse.Set();
                }

                // Code has been added to request numberOfGPIORegisters amount of
                // GPIO registers, collect them and pass it on to the ConfigForm
                if (_configForm.GPIORegistersRead == true)
                {
                    // GPIO registers arrive one packet at a time, and _numberOfGPIORegisters is
                    // the running index into GPIOData. When the last expected register comes in
                    // (index NumberOfGPIORegisters - 1), the whole array is handed over, the wait
                    // is released and the counter is reset to 0 for the next request.
                    _configForm.GPIOData[_numberOfGPIORegisters] = data[startingDataIndex];
                    if (_numberOfGPIORegisters == _configForm.NumberOfGPIORegisters - 1)
                    {
                        _configForm.SetControlDataForOutput(_configForm.GPIOData);
                        _configForm.WaitDMAResponse.Set();
                        _numberOfGPIORegisters = 0;
                        _configForm.GPIORegistersRead = false;
                    }
                    else
                    {
                        _numberOfGPIORegisters++;
                    }
                }
            }
            // update the corresponding MemoryMap type(2) name Memory value
            if (numOfBytes == 1)
            {
                if (GenericBinaryViewTwoAsics != null)
                {
                // accelUserControlArray is indexed by register address, so the address must be
                // within the array length.
                accelUserControlArray[memorymap_index].MemValue = data[startingDataIndex];
                }
                ObjSensor.ObjAccel._bmy4xyMMP[memorymap_index] = data[startingDataIndex];


            }
            else
            {
                // The byte loop stops at valid_data, which is exclusive. memorymap_index advances
                // with each byte, so consecutive bytes land in consecutive registers. A byte index
                // wraps past 255.
                for (byte i = startingDataIndex; i < valid_data; i++)
                {
                    if (GenericBinaryViewTwoAsics != null)
                    {
                        accelUserControlArray[memorymap_index].MemValue = data[i];
                    }
                    ObjSensor.ObjAccel._bmy4xyMMP[memorymap_index] = data[i];
                    /// Added for threading to wait for any key press event. This will make the display more readable. *****/
                    ///Currently Intr_ctrl and GPIO_ColState_Data_0  have a huge data as response, which goes ahead of other plugin response thereby breaking other app's function
                    if (memorymap_index == 0x53)
                    {
                        _resetEvent.Set();
                    }
                    if (memorymap_index == 0x58)
                    {
                        _resetEvent.Set();
                    }
                    memorymap_index++;
                }
            }

            return (regAddress, numOfBytes, startingDataIndex, memorymap_index, valid_data);
        }
        /// <summary>
        /// handle the case when the readtype is not firmware update .As it was before
        /// To verify the validity of the register address by 
        /// updating that to the memorymap which is later passed to GenericBinaryview
        /// </summary>
        /// <param name="numOfBytes"></param>
        /// <param name="memorymap_index"></param>
        /// <param name="data"></param>
        /// <param name="startingDataIndex"></param>
        /// <param name="valid_data"></param>
        private (byte numOfBytes, byte memorymap_index, byte startingDataIndex, byte valid_data) 
            ifElseConditionProtocolMemorymap(byte numOfBytes, byte memorymap_index, byte[] data, byte startingDataIndex, byte valid_data)
        {
            // For firmware update reads, nothing is written into the memory map or the views.
            if (ReadType != ReadRequestType.FirmwareUpdate)
            {
                // update the corresponding MemoryMap type(2) name Memory value
                if (numOfBytes == 1)
                {
                    if (GenericBinaryViewTwoAsics != null)
                    {
                        accelUserControlArray[memorymap_index].MemValue = data[startingDataIndex];
                    }
                    ObjSensor.ObjAccel._bmy4xyMMP[memorymap_index] = data[startingDataIndex];

                }
                else
                {
                    for (byte i = startingDataIndex; i < valid_data; i++)
                    {
                        if (GenericBinaryViewTwoAsics != null)
                        {
                            accelUserControlArray[memorymap_index].MemValue = data[i];
                        }
                        ObjSensor.ObjAccel._bmy4xyMMP[memorymap_index] = data[i];
                        /// Added for threading to wait for any key press event. This will make the display more readable. *****/
                        ///Currently Intr_ctrl and GPIO_ColState_Data_0  have a huge data as response, which goes ahead of other plugin response thereby breaking other app's function
                        if (memorymap_index == 0x53)
                        {
                            _resetEvent.Set();
                        }
                        if (memorymap_index == 0x58)
                        {
                            _resetEvent.Set();
                        }
                        // Register 0x2A carries the RAM patch result. It is stored only while the
                        // firmware form is waiting for a status, and then that flag is cleared so
                        // later reads of 0x2A do not overwrite it. The wait handle is set on every
                        // 0x2A byte regardless of the flag.
                        if (memorymap_index == (byte)0x2A && _firmwareUpdateForm != null)
                        {

                            if (_firmwareUpdateForm.DisplayRAMUpdateStatus)
                            {
                                _firmwareUpdateForm.FirmwareUpdateResponse = data[i];
                                _firmwareUpdateForm.DisplayRAMUpdateStatus = false;
                            }
                            // To unblock for enabling gyro pin after accel firmware update
                            _firmwareUpdateForm._waitResetEvent.Set();
                        }
                        memorymap_index++;
                    }
                }
            }
            return (numOfBytes, memorymap_index, startingDataIndex, valid_data);
        }

        /// <summary>
        /// if not an accel but a gyro, the else loop will get executed and the accurate gyro values will be updated to the memory map
        /// which  is later passed to GenericBinaryview
        /// </summary>
        /// <param name="headerStartingAddress"></param>
        /// <param name="regAddress"></param>
        /// <param name="data"></param>
        /// <param name="numOfBytes"></param>
        /// <param name="gyroUpdateMode"></param>
        /// <returns></returns>
        private (byte headerStartingAddress, byte headerStartingFromGyro, byte regAddress, byte regAddresInGyro, byte valid_data, byte numOfBytes, bool gyroUpdateMode)
            elseConditionProtocolMemoryMapUpdate(byte headerStartingAddress, byte regAddress, byte[] data, byte numOfBytes, bool gyroUpdateMode)
        {
            byte headerStartingFromGyro = headerStartingAddress;
            byte regAddresInGyro = regAddress;

            // This uses the same rule as the accel path: the exclusive end is data[8] plus the
            // data start offset. No SPI shift is applied to gyro packets.
            byte valid_data = Convert.ToByte(data[8] + headerStartingFromGyro);
            
            if (numOfBytes == 1)
            {
                if (GenericBinaryViewTwoAsics != null)
                {
                   gyroUserControlArray[regAddresInGyro].MemValue = data[headerStartingFromGyro];
                }
                ObjSensor.ObjGyro.oCAAZF271MMP[regAddresInGyro] = data[headerStartingFromGyro];
                // Seeing register 0x11, alone or inside a block, sets the gyro map MODE. This
                // method only ever sets it to true and never clears it.
                if (regAddresInGyro == 0x11)
                {
                    gyroUpdateMode = true;
                }
                if (gyroUpdateMode)
                {
                    ObjSensor.ObjGyro.oCAAZF271MMP.MODE = true;
                }

            }
            else
            {
                for (byte i = headerStartingFromGyro; i < valid_data; i++)
                {
                    if (GenericBinaryViewTwoAsics != null)
                    {
                        gyroUserControlArray[regAddresInGyro].MemValue = data[i];
                    }
                    ObjSensor.ObjGyro.oCAAZF271MMP[regAddresInGyro] = data[i];
                    if (regAddresInGyro == 0x11)
                    {
                        gyroUpdateMode = true;
                    }
                     regAddresInGyro++;
                }
                if (gyroUpdateMode)
                {
                    ObjSensor.ObjGyro.oCAAZF271MMP.MODE = true;
                }

            }

            // The first two returned values are both the original header offset, and the third is
            // the register after the last one written. The caller receives them as StartInDex,
            // TempReadingData, MemoryMapIndex and RegAddress in that order. As a result,
            // ifRegisterAccess sees the address that followed the block for multi-byte gyro reads.
            return (headerStartingFromGyro, headerStartingAddress, regAddresInGyro, regAddress, valid_data, numOfBytes, gyroUpdateMode);
        }

        /// <summary>
        /// To handle the wrong data is receiver in I2C
        /// </summary>
        /// <param name="isReadResponse"></param>
        /// <param name="startingDataIndex"></param>
        /// <param name="headerStartingAddress"></param>
        /// <param name="valid_data"></param>
        /// <param name="numOfBytes"></param>
        /// <returns></returns>
        private (byte startingDataIndex, byte TempReadingData, byte valid_data, byte numOfBytes) 
            InterfaceSpiAndReadResponse(bool isReadResponse, byte startingDataIndex, byte headerStartingAddress, byte valid_data, byte numOfBytes)
        {
            /// To handle the wrong data is receiver in I2C
            if ((ObjSensor.ObjAccel.SelectedSensorInterface == ESensorInterface.SPI) && isReadResponse)
            {
                // For an SPI read response, one extra byte precedes the register data. The start
                // moves one byte past the header offset, and the byte count drops by one, so the
                // data still ends where it did.
                startingDataIndex = (byte)(headerStartingAddress + 1);
                valid_data -= 1;
                numOfBytes -= 1;
            }

            return (startingDataIndex, headerStartingAddress, valid_data, numOfBytes);
        }


        /// <summary>
        ///  this if condition updates the register access form with corresponding register values
        /// </summary>
        /// <param name="regAddress"></param> eq:0x78
        /// <param name="data"></param> eq:{0} entire data string is passed
        /// <param name="startingDataIndex"></param> eq:9

        private void ifRegisterAccess(byte regAddress, byte[] data, byte startingDataIndex)
        {
            // A value is passed back to the register access form only for the address it asked
            // for. The request flag is then cleared, so the callback fires once per request.
            if (_objRegisterAccess != null && _objRegisterAccess.ReadWriteFromRegisterAccess == true)
            {
                if (_objRegisterAccess.RegisterAddress == regAddress)
                {
                    if (_objRegisterAccess._updateData != null)
                    {
                        _objRegisterAccess._updateData(regAddress, data[startingDataIndex]);
                    }
                    _objRegisterAccess.ReadWriteFromRegisterAccess = false;
                }
            }
        }

        #endregion
    }
}
