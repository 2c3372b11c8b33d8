/*
 * Configures the sensor interface and board supplies from the stored sensor configuration, serves
 * the register-access window's read, write and burst events, and sets up accelerometer streaming.
 * Settings read through SensorConfig are pushed into CInterfaceSelection, CBoard, CAALZ409 and the
 * ASIC object on _objSensor. Register-access handlers set the shared fields ReadType,
 * _registerReadCount, _readCount and _burstWrite before each device call. A write of 0 to 3 to
 * register 0x5E raises the Write flag, which the burst-write handler consumes to relabel the
 * interrupt plots. StartStreaming chooses interrupt-driven or polling streaming; polling builds
 * its chunk settings twice, first to size the parser frame and compute _accelSamplingTime, then to
 * send them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseMasterView;
using PrilaVo;
using GarmeZo;
using System.Threading;
using LorveZo;
using System.Linq;
using DralaDor;
using static BaseMasterView.BaseSensorView;
using XMLConfigData;
using VelviRex;
using System.Timers;
using Iocomp.Classes;
using System.Runtime.InteropServices;
using Syncfusion.Windows.Forms.Tools;
using MessageBox = System.Windows.Forms.MessageBox;
using Timer = System.Windows.Forms.Timer;
using XMLConfigLib;
using System.Drawing;
using BMA510;
using static BMA510.BMA510_Enums;
using System.Diagnostics;
using System.Security.Policy;

namespace BMA510
{
    public partial class BMA510 : BaseMasterView.BaseSensorView
    {

        #region BSTConfig Override Methods

        /// <summary>
        /// Copies the communication settings and the ASIC's chip-select, protocol-select and
        /// analog-switch choices from the configuration into the interface and ASIC objects.
        /// </summary>
        public void ConfigSensorInterface()
        {
            XMLConfigData.CommunicationSetting settings = SensorConfig.GetCommSettings();

            // Each stored setting is a string turned into a number with Convert.ToUInt16 and cast
            // to its enum, so it must hold a decimal number equal to an enum value; a non-numeric
            // string throws FormatException.
            CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(settings.SPISettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(settings.SPISettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(settings.SPISettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(settings.I2CSettings.SelectedI2CSpeed);

            XMLConfigData.AsicConfiguredData mdata = SensorConfig.GetConfiguredBmiData();

            // LoadAddress is parsed as hexadecimal, so a stored "19" becomes 0x19, which is 25.
            CAALZ409.DeviceAddress = Convert.ToUInt16(mdata.objI2CDetails.LoadAddress, 16);

            // Only the first SPI configuration and its first chip-select entry are used; an empty
            // list throws ArgumentOutOfRangeException here.
            _objSensor.ObjBmiAsic.ChipSelect = PopulateChipSelect(mdata.SPIConfigList[0].ChipSelect[0].PinType, mdata.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);// Update the CS
            _objSensor.ObjBmiAsic.ProtocolSelect = (MultioIOMASKS)mdata.PSPin; // Update the PS            
            // The pin state maps directly to the analog switch: true turns it ON, false turns it
            // OFF.
            if (mdata.SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
                _objSensor.ObjBmiAsic.AnalogSwitchState = EONOFF.ON;
            else
                _objSensor.ObjBmiAsic.AnalogSwitchState = EONOFF.OFF;

        }

        /// <summary>
        /// Loads the board's VDD and VDDIO limits, then switches both supplies on at a fixed 1800
        /// each instead of the configured BoardVDD and BoardVDDIO that SetBoardPower uses.
        /// </summary>
        public void SetBoardPowerDetails()
        {
            // GetBoardPowerDetails is called again for every property read here and in the two
            // methods below.
            CBoard.VDDIOMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDMIN;
            CBoard.SetVDDVDDIO(true, 1800, true, 1800);
        }


        /// <summary>
        /// Loads the supply limits, then powers up in two steps: VDDIO alone with VDD held at 0,
        /// and after a pause both at their configured values.
        /// </summary>
        public void SetBoardPower()
        {
            CBoard.VDDIOMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDMIN;
            CBoard.SetVDDVDDIO(true, 0, true, SensorConfig.GetBoardPowerDetails().BoardVDDIO);
            // Join on the current thread with a timeout blocks it for that time, here 10 ms
            // between the two supply steps and 100 ms after the second; the caller's thread, such
            // as the UI thread, stalls for about 110 ms.
            System.Threading.Thread.CurrentThread.Join(10);
            CBoard.SetVDDVDDIO(true, SensorConfig.GetBoardPowerDetails().BoardVDD, true, SensorConfig.GetBoardPowerDetails().BoardVDDIO);
            System.Threading.Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Loads the supply limits and then switches both VDD and VDDIO off with zero values.
        /// </summary>
        public void PowerDetails()
        {
            CBoard.VDDIOMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDMaxValue = SensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = SensorConfig.GetBoardPowerDetails().BoardVDDMIN;
            CBoard.SetVDDVDDIO(false, 0, false, 0);
        }

        /// <summary>
        /// Maps a configured pin type and pin number to an interface chip-select value by way of
        /// the EChipSelect enum names.
        /// </summary>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect pcsval;
            // A pin type containing "multi" in any case has the pin number appended to its
            // original spelling, so a type "Multi" with pin 3 is looked up as "Multi3"; Enum.Parse
            // is case-sensitive here, so the spelling must match the enum name.
            if (pintype.ToLower().Contains("multi"))
            {
                string outputstring = pintype + Convert.ToString(pinno);
                pcsval = (EChipSelect)Enum.Parse(typeof(EChipSelect), outputstring);
            }
            else
            {
                // Other pin types are lowercased before lookup; a name that matches no EChipSelect
                // member throws ArgumentException.
                pcsval = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            // The byte value of the EChipSelect member is cast to ESensorInterfaceCS, so both
            // enums must use the same numbers for the same pin.
            return (ESensorInterfaceCS)Convert.ToByte(pcsval);
        }


        /// <summary>
        /// Builds the I2C or SPI communication setup from the ASIC configuration list and the
        /// selected speed strings, records the chosen interface, and initialises it.
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            SensorCommunicationSetup _objSensorCommSetup;
            List<AsicConfiguredData> _listObjAsicConfigData = SensorConfig.GetAsicConfiguredDataList();
            XMLConfigData.CommunicationSetting settings = SensorConfig.GetCommSettings();
            ESensorInterface objInterface;
            // I2C is used whenever the configuration reports it active; every other case takes the
            // SPI branch.
            if (SensorConfig.IsI2CActive())
            {
                string Speed = settings.I2CSettings.SelectedI2CSpeed;
                _objSensorCommSetup = new I2CCommunicationSetup(_listObjAsicConfigData, Speed);
                objInterface = ESensorInterface.I2C;
                InterfaceType = "I2C";
                // Interrupt streaming can only be chosen on I2C; the SPI branch disables the
                // checkbox.
                chkInterruptStreaming.Enabled = true;
            }
            else
            {
                string SPISpeed = settings.SPISettings.SelectedSPICSpeed;
                string SPIMode = settings.SPISettings.SelectedSPIMode;
                string SPIpinLength = settings.SPISettings.SelectedSPILength;
                _objSensorCommSetup = new SPICommunicationSetup(_listObjAsicConfigData, SPISpeed, selectedSPILength: SPIpinLength, selectedSPIMode: SPIMode);
                objInterface = ESensorInterface.SPI;
                InterfaceType = "SPI";
                chkInterruptStreaming.Enabled = false;
            }
            // The interface is stored on the sensor object before Initialise runs, so it is
            // already set during initialisation.
            _objSensor.ObjSensorInterface = objInterface;
            _objSensorCommSetup.Initialise();
        }
        #endregion

        bool _RunBGWorker { get; set; }

        public AsicBMA510AccelStreaming AccelData
        {
            get
            {
                return _accelStreamingData;
            }
        }

        public UserControlPlotter AccelPlotter
        {
            get
            {
                return UserCtrlAccelPlotter;
            }
        }

        private void PlotterReset()
        {
            UserCtrlAccelPlotter.ResetPLotter();
        }

        /// <summary>
        /// Turns the configuration controls on or off together; with enable false nearly every
        /// setting control is locked, and it is also passed on to any open FOC, self-test, FIFO and
        /// configuration windows.
        /// </summary>
        private void EnableControlsDurngStreaming(bool enable)
        {
            chkAccelEnable.Enabled = enable;
            // On SPI the interrupt-streaming checkbox stays disabled whatever enable is, matching
            // InitialiseSensorCommunication.
            if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                chkInterruptStreaming.Enabled = false;
            }
            else
            {
                chkInterruptStreaming.Enabled = enable;
            }

            // Because chkAccelEnable.Enabled was just set to enable, passing false always disables
            // the three axis checkboxes; with true they follow the accelerometer checkbox.
            if (chkAccelEnable.Checked && chkAccelEnable.Enabled)
            {
                chkXDataEnable.Enabled = true;
                chkYDataEnable.Enabled = true;
                chkZDataEnable.Enabled = true;
            }
            else
            {
                chkXDataEnable.Enabled = false;
                chkYDataEnable.Enabled = false;
                chkZDataEnable.Enabled = false;
            }

            cmbAccMode.Enabled = enable;
            cmbAccelBandwidth.Enabled = enable;
            cmbAccRange.Enabled = enable;
            btnResetSensor.Enabled = enable;
            btnPOReset.Enabled = enable;
            rdbSensorBMA510.Enabled = enable;
            rdbSensorBMA530.Enabled = enable;
            rdbSensorBMA580.Enabled = enable;
            rdbHearable.Enabled = enable;
            rdbWearable.Enabled = enable;
            rdbSmartPhone.Enabled = enable;
            cmbPresets.Enabled = enable;
            
            // In interrupt streaming mode the rate radio buttons, the sampling-rate textbox and
            // the ODR combo are left untouched.
            if (!InterruptStreamingEnabled)
            {
                rdbtnAcccustom.Enabled = enable;
                rdbtnAccdefault.Enabled = enable;
                if (enable == false)
                {
                    txtAccelSamplingRate.Enabled = enable;
                    cmbAccODR.Enabled = enable;
                }
                else
                {
                    // On re-enable exactly one of the two rate inputs is active: the default radio
                    // button enables the ODR list, custom enables the typed sampling rate.
                    if (rdbtnAccdefault.Checked)
                    {
                        txtAccelSamplingRate.Enabled = false;
                        cmbAccODR.Enabled = true;
                    }
                    else
                    {
                        txtAccelSamplingRate.Enabled = true;
                        cmbAccODR.Enabled = false;
                    }
                }
            }
            
            if (enable == true)
            {
                // Enabled buttons get the dark blue RGB(0, 59, 106) background and disabled ones
                // the system dark control colour; the text stays white in both states.
                btnResetSensor.BackColor = Color.FromArgb(0, 59, 106);
                btnResetSensor.ForeColor = Color.White;
                btnPOReset.BackColor = Color.FromArgb(0, 59, 106);
                btnPOReset.ForeColor = Color.White;
            }
            else
            {
                btnResetSensor.BackColor = SystemColors.ControlDark;
                btnResetSensor.ForeColor = Color.White;
                btnPOReset.BackColor = SystemColors.ControlDark;
                btnPOReset.ForeColor = Color.White;
            }

            // Each optional view is updated only when its object is not null.
            if (_objFOC != null)
            {
                _objFOC.ButtonsState(enable);
            }

            if (_objSelfTest != null)
            {
                _objSelfTest.ButtonsState(enable);
            }

            if (objFIFOView != null)
            {
                objFIFOView.ButtonColor(objFIFOView.btnFIFORead, enable);
                objFIFOView.ButtonColor(objFIFOView.btnFifoStreaming, enable);
            }


            if (_configForm != null)
            {
                _configForm.EnableButtons(enable);
            }
        }

        /// <summary>
        /// Requests one register byte; ReadType and _registerReadCount are set first so the reply
        /// is counted as a single register-access read.
        /// </summary>
        private void ObjRegisterAccess_ReadButtonEvent(ushort address)
        {
            ReadType = ReadRequestType.RegisterAccess;
            _registerReadCount = 1;
            // The address is cut to a byte, so 0x105 would read register 0x05.
            byte addr = (byte)address;
            _burstWrite = false;
            _objSensor.ObjBmiAsic.ReadBytes(addr, (byte)1, (byte)0, 1);
        }

        private void ObjRegisterAccess_KeyPress(bool value)
        {
        }

        /// <summary>
        /// Writes one register byte from the register-access window; the value is cut to its low
        /// byte, so 0x1FF writes 0xFF.
        /// </summary>
        private void ObjRegisterAccess_WriteButtonEvent(ushort address, ushort value)
        {
            ReadType = ReadRequestType.RegisterAccess;
            byte addr = (byte)address;
            _burstWrite = false;
            // This test and the one for CMD below are exact opposites, so exactly one branch runs
            // for each write.
            if (address != (ushort)Registers.CMD)
            {
                if (address == 0x5E)
                {
                    // Writing 0, 1, 2 or 3 to 0x5E sets Write, which the next burst write reads
                    // and clears to decide the interrupt labels.
                    if (value == 0 || value == 1 || value == 2 || value == 3)
                        Write = true;
                }
                _objSensor.ObjBmiAsic.Write(addr, (byte)value, EWriteRespone.WriteOnly);

            }
            if (address == (ushort)Registers.CMD)
            {
                this.Cursor = Cursors.WaitCursor;
                _objSensor.ObjBmiAsic.Write(addr, (byte)value, EWriteRespone.WriteOnly);

                // After writing 0xB6 to CMD the configuration window is closed, the register map
                // is read again, the radio buttons are refreshed and two step-counter command
                // writes follow; the wait cursor stays until all of this finishes.
                if (value == (byte)0xB6)
                {
                    CloseConfigurationWindow();
                    ReadType = ReadRequestType.RegisterAccess;
                    ReadRegisterMap();
                    UpdateRadioButton();

                    // restoring values for step counter 
                    _objSensor.ObjBmiAsic.Write((byte)PrilaVo.BMA510.ASTEP_CMD_MEM_ADDR.ASTEP_CMD_LSB, 0x09, EWriteRespone.WriteOnly);
                    // Each step-counter write is followed by a 100 ms block of the current thread
                    // before the next command.
                    System.Threading.Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.Write((byte)PrilaVo.BMA510.ASTEP_CMD_MEM_ADDR.ASTEP_CMD_MSB, 0x09, EWriteRespone.WriteOnly);
                    System.Threading.Thread.CurrentThread.Join(100);

                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The full-response handler is detached during the burst write, so write acknowledgements
        /// do not update the memory map. It is re-attached after a 500 ms wait. If an exception
        /// occurs, the handler is re-attached in the catch block.
        /// </summary>
        private void _objRegisterAccess_BurstWriteButtonEvent(ushort address)
        {
            try
            {
                // A burst write expects no register-read count and sets _burstWrite so other
                // handlers can tell this request apart from single accesses.
                ReadType = ReadRequestType.RegisterAccess;
                _registerReadCount = 0;
                ushort value = 0;
                _burstWrite = true;
                Protocol.ReadWriteFullResponseEvent -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
                // The bytes to write come from the register-access window's textbox and are sent
                // starting at the given address.
                var data = ObjRegisterAccess.GetValuesFromTextBox();
                _objSensor.ObjBmiAsic.BurstContinuousWrite((byte)(byte)address, data.ToArray(), EWriteRespone.WriteRead, EWriteMode.NormalMode, (ushort)200, (byte)0x01);
                // Blocks the current thread for 500 ms so the write replies arrive while the
                // memory-map handler is still detached.
                Thread.CurrentThread.Join(500);
                Protocol.ReadWriteFullResponseEvent += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);

                // Write is cleared before the textbox is parsed, so a parse failure that jumps to
                // the catch still leaves it false.
                if (this.Write == true)
                {
                    this.Write = false;
                    // Both checks guard against an empty textbox and an empty first line before
                    // any line is parsed.
                    if ((ObjRegisterAccess.textBox1.Text != string.Empty) && (ObjRegisterAccess.textBox1.Lines[0] != string.Empty))
                    {
                        int readPacket = ObjRegisterAccess.textBox1.Lines.Length;
                        if (_dmaRegValue == 0)
                        {
                            if (readPacket > 2)
                            {
                                // Lines are parsed as hexadecimal, so "3F" gives 63; a masked
                                // result of 0x01 switches to the Android interrupt labels, 0x00
                                // back to the generic ones, and any other result changes nothing.
                                value = Convert.ToUInt16(ObjRegisterAccess.textBox1.Lines[3], 16);
                                if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x01)
                                {
                                    this.UpdateInterruptDetailsInPlotter(true);
                                    AndroidEnable = true;
                                }
                                else if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x00)
                                {
                                    this.UpdateInterruptDetailsInPlotter();
                                    AndroidEnable = false;
                                }
                            }
                        }
                        else if (_dmaRegValue == 1)
                        {
                            if (readPacket > 1)
                            {
                                value = Convert.ToUInt16(ObjRegisterAccess.textBox1.Lines[2], 16);
                                if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x01)
                                {
                                    this.UpdateInterruptDetailsInPlotter(true);
                                    AndroidEnable = true;
                                }
                                else if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x00)
                                {
                                    this.UpdateInterruptDetailsInPlotter();
                                    AndroidEnable = false;
                                }
                            }
                        }
                        else if (_dmaRegValue == 2)
                        {
                            if (readPacket > 0)
                            {
                                value = Convert.ToUInt16(ObjRegisterAccess.textBox1.Lines[1], 16);
                                if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x01)
                                {
                                    this.UpdateInterruptDetailsInPlotter(true);
                                    AndroidEnable = true;
                                }
                                else if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x00)
                                {
                                    this.UpdateInterruptDetailsInPlotter();
                                    AndroidEnable = false;
                                }
                            }
                        }
                        else if (_dmaRegValue == 3)
                        {
                            value = Convert.ToUInt16(ObjRegisterAccess.textBox1.Lines[0], 16);
                            if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x01)
                            {
                                this.UpdateInterruptDetailsInPlotter(true);
                                AndroidEnable = true;
                            }
                            else if (((ushort)value & (ushort)SENSORPARAMETERS.INT_MAP_ANDROID_EN_MASK) == 0x00)
                            {
                                this.UpdateInterruptDetailsInPlotter();
                                AndroidEnable = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a non-hex line or a missing line index, is only logged
                // with its message.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA5xy RegisterAccess\n" + e.Message);
                // Removing before adding leaves exactly one subscription: if the handler is
                // already attached the removal drops it, and if not the removal does nothing,
                // because delegates with the same target and method compare equal.
                Protocol.ReadWriteFullResponseEvent -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
                Protocol.ReadWriteFullResponseEvent += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            }
        }

        /// <summary>
        /// Renames the interrupt channels on the interrupt plotter and the accel plotter for the
        /// current sensor, then refreshes the interrupt lookup tables and any open interrupt views.
        /// </summary>
        public void UpdateInterruptDetailsInPlotter(bool needToChangeMenuItem = false)
        {
            if (needToChangeMenuItem)
            {
                // Every channel label is set in three places, the plot axis title, the InterruptµC
                // text and the AccelµCIntColor text, and all three get the same string.
                currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForA].Title.Text = "Motion_Detect";
                currentAccelPlotter.InterruptAµC.Text = "Motion_Detect";
                currentAccelPlotter.AccelµCIntAColor.Text = "Motion_Detect";

                currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForB].Title.Text = "Stationary_Detect";
                currentAccelPlotter.InterruptBµC.Text = "Stationary_Detect";
                currentAccelPlotter.AccelµCIntBColor.Text = "Stationary_Detect";

                // With Android labels, BMA530 and BMA535 also rename channels F and G; other
                // sensors only rename A and B before their dictionary is rebuilt.
                if (SensorName == "BMA530" || SensorName == "BMA535")
                {
                    currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForF].Title.Text = "Sigmotion_Android";
                    currentAccelPlotter.InterruptFµC.Text = "Sigmotion_Android";
                    currentAccelPlotter.AccelµCIntFColor.Text = "Sigmotion_Android";                    

                    currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForG].Title.Text = "Tilt_Android";
                    currentAccelPlotter.InterruptGµC.Text = "Tilt_Android";
                    currentAccelPlotter.AccelµCIntGColor.Text = "Tilt_Android";
                    DictionaryForInterruptsBMA530(true);
                }
                else
                {
                    DictionaryForInterruptsBMA510andBMA580(true);
                }
            }
            else
            {
                currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForA].Title.Text = "Generic Interrupt 1";
                currentAccelPlotter.InterruptAµC.Text = "Generic Interrupt 1";
                currentAccelPlotter.AccelµCIntAColor.Text = "Generic Interrupt 1";
                currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForB].Title.Text = "Generic Interrupt 2";
                currentAccelPlotter.InterruptBµC.Text = "Generic Interrupt 2";
                currentAccelPlotter.AccelµCIntBColor.Text = "Generic Interrupt 2";
                if (SensorName == "BMA530" || SensorName == "BMA535")
                {
                    currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForF].Title.Text = "Significant_motion";
                    currentAccelPlotter.InterruptFµC.Text = "Significant_motion";
                    currentAccelPlotter.AccelµCIntFColor.Text = "Significant_motion";                    

                    currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForG].Title.Text = "Tilt";
                    currentAccelPlotter.InterruptGµC.Text = "Tilt";
                    currentAccelPlotter.AccelµCIntGColor.Text = "Tilt";
                    DictionaryForInterruptsBMA530(false);
                }
                else
                {
                    // Only BMA580 renames channels D to H here; for BMA510 the generic branch
                    // changes just A and B.
                    if (SensorName == "BMA580")
                    {
                        currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForD].Title.Text = "Single Tap";
                        currentAccelPlotter.InterruptDµC.Text = "Single Tap";
                        currentAccelPlotter.AccelµCIntDColor.Text = "Single Tap";
                        currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForE].Title.Text = "Double Tap";
                        currentAccelPlotter.InterruptEµC.Text = "Double Tap";
                        currentAccelPlotter.AccelµCIntEColor.Text = "Double Tap";

                        currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForF].Title.Text = "Triple Tap";
                        currentAccelPlotter.InterruptFµC.Text = "Triple Tap";
                        currentAccelPlotter.AccelµCIntFColor.Text = "Triple Tap";

                        currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForG].Title.Text = "Voice Activity Detection";
                        currentAccelPlotter.InterruptGµC.Text = "Voice Activity Detection";
                        currentAccelPlotter.AccelµCIntGColor.Text = "Voice Activity Detection";

                        currentInterruptPlotter.plot1.YAxes[(int)InterruptIndex.YAxisIndexForH].Title.Text = "Self Wake-up";
                        currentAccelPlotter.InterruptHµC.Text = "Self Wake-up";
                        currentAccelPlotter.AccelµCIntHColor.Text = "Self Wake-up";
                    }
                    DictionaryForInterruptsBMA510andBMA580(false);
                }
            }

            // The interrupt LED names and the interrupt view are refreshed only when those objects
            // exist; the view is cleared, rebound and then remapped in that order.
            if (_interrupts != null)
            {
                _interrupts.ModifyIntLEDNames();
            }
            if (_interruptView != null)
            {
                _interruptView.ClearBinding();
                _interruptView.DataBinding();
                _interruptView.MapInterruptNames();
                _interruptView.MapInterruptMAppingName();
            }
        }

        /// <summary>
        /// Reads count registers as count * 2 bytes, requesting two more bytes than are counted;
        /// for count 4 _registerReadCount is 8 and 10 bytes are requested.
        /// </summary>
        private void _objRegisterAccess_BurstReadButtonEvent(ushort address, byte count)
        {
            ReadType = ReadRequestType.RegisterAccess;
            // _readCount is reset so reply bytes are counted from zero for this request.
            _registerReadCount = (byte)(count * 2);
            _readCount = 0;
            _burstWrite = false;
            // The request length is cast to a byte, so counts of 127 or more wrap; 127 gives 256,
            // which becomes 0.
            _objSensor.ObjBmiAsic.ReadBytes((byte)address, (byte)((count * 2) + 2), (byte)0, 1);
        }

        private void _objRegisterAccess_RegisterAccessnumchangedEvent()
        {
            // Shows the numeric field as binary padded to eight digits, so 5 becomes "00000101";
            // values above 255 give more than eight digits because PadLeft only pads.
            ObjRegisterAccess.txtDataBinary.Text = Convert.ToString(((ushort)ObjRegisterAccess.numDataRegAccess.Value), 2).PadLeft(8, '0');
        }

        private void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing toggles the menu item's check mark and clears ObjRegisterAccess, so
            // ControlButtonState, which uses it without a null test, must not run after the window
            // is closed.
            registerAccessToolStripMenuItem.Checked = !(registerAccessToolStripMenuItem.Checked);
            ObjRegisterAccess = null;
        }

        public void ControlButtonState(bool value)
        {
            // The single read, single write, burst read and burst write buttons all take the same
            // state.
            ObjRegisterAccess.btnReadRegAcces.Enabled = value;
            ObjRegisterAccess.btnWriteRegAcces.Enabled = value;
            ObjRegisterAccess.btnBurstRead.Enabled = value;
            ObjRegisterAccess.btnBurstWrite.Enabled = value;
        }

        /// <summary>
        /// Undoes SetInterruptStreamingConditions: INT1 goes back to data-ready mode and the
        /// accelerometer data-ready interrupt is unmapped.
        /// </summary>
        private void ResetInterruptStreamingConditions()
        {
            ReadType = ReadRequestType.NormalRead;
            // Fields are set on the shadow register map first and the whole register byte is then
            // taken from the shadow and written, so other bits of that register keep their shadow
            // values.
            _objSensor.ObjBmiAsic._bma510ShadowMMP.Int1_level = true;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.Int1_int_mode = (byte)ENUM_INT_MODE_SEL.DRDY;
            byte value = _objSensor.ObjBmiAsic._bma510ShadowMMP[(byte)Registers.INT_MAP_DATA];
            _objSensor.ObjBmiAsic.Write((byte)Registers.INT_MAP_DATA, value, EWriteRespone.WriteOnly);
            _objSensor.ObjBmiAsic._bma510ShadowMMP.acc_drdy_int_map = (byte)ENUM_ACC_INT_MAP.DATA_INT_OFF;
            value = _objSensor.ObjBmiAsic._bma510ShadowMMP[(byte)Registers.PAD_DRIVE3];
            _objSensor.ObjBmiAsic.Write((byte)Registers.PAD_DRIVE3, value, EWriteRespone.WriteOnly);
        }
       
        private void StartStreaming()
        {            
            // Interrupt streaming maps data-ready to INT1, sends the data command, starts
            // synchronous streaming without a sample limit and sizes the plot from the selected
            // ODR.
            if (InterruptStreamingEnabled)
            {
                if (_interruptView != null)
                {
                    _interruptView.InterruptsDisable(false);
                }                

                SetInterruptStreamingConditions();
                AccelInterruptStreamingCommandforData();
                // Synchronous streaming is started only after the INT1 setup and the data command
                // have been sent.
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite);
                ObtainSamplingTime();
            }
            else
            {
                // The first call only sizes the parser frame and computes _accelSamplingTime,
                // which SendGeneralStreamingCommands and SetPlotXRangeAndResetSamples both need,
                // so this order must be kept.
                AccelPollingStreamingCommand(false);
                SendGeneralStreamingCommands();
                // The second call builds the same chunk settings again and this time sends them to
                // the board.
                AccelPollingStreamingCommand(true);
                Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite);
                // Polling mode sizes the plot from the computed sampling time, while interrupt
                // mode uses the ODR table in ObtainSamplingTime.
                SetPlotXRangeAndResetSamples();
            }
        }

        /// <summary>
        /// Describes the registers read on each polling cycle and either sizes the data parser
        /// (sendCommand false) or sends the chunk settings (sendCommand true).
        /// </summary>
        private void AccelPollingStreamingCommand(bool sendCommand = false)
        {
            PollingChunkStreamingSettings chunkSettings = new PollingChunkStreamingSettings();
            List<ushort> _commandData = new List<ushort>();
            chunkSettings.ListOfBlockOfRegisters = new List<ChunkDataSettingdetails>();
            chunkSettings.ClearOnWriteRegisters = new List<ChunkDataSettingdetails>();

            // Two blocks are read each cycle: the accelerometer data from ACC_VALUE_START and the
            // interrupt status from INTERRUPT_STATUS1; a third block of four registers at
            // INTERRUPT_STATUS1 is listed for clear-on-write.
            ChunkDataSettingdetails chunkRegister1 = new ChunkDataSettingdetails();
            chunkRegister1.DataRegisterStartAddress = (byte)Registers.ACC_VALUE_START;

            ChunkDataSettingdetails chunkRegister2 = new ChunkDataSettingdetails();
            chunkRegister2.DataRegisterStartAddress = (byte)Registers.INTERRUPT_STATUS1;

            ChunkDataSettingdetails chunkRegister3 = new ChunkDataSettingdetails();
            chunkRegister3.DataRegisterStartAddress = (byte)Registers.INTERRUPT_STATUS1;
            chunkRegister3.NoofDataRegisters = 4;

            // On SPI each read block is one register longer than on I2C, and only I2C passes the
            // device address.
            if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                chunkSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                // If the difference between the two enum values is d, SPI reads d + 7 and 5
                // registers, giving d + 12 samples, while I2C reads d + 6 and 4, giving d + 10.
                chunkRegister1.NoofDataRegisters = (byte)(((byte)((Accelregister)SENSORPARAMETERS.BNY_X_AXIS_LSB - (Accelregister)SENSORPARAMETERS.AUX_DATA_X_LSB)) + 7);
                chunkRegister2.NoofDataRegisters = 5;
            }
            else
            {
                chunkSettings.SensorInterface = ESensorInterfaceCS.I2C;
                chunkSettings.DeviceAddress = CAALZ409.DeviceAddress;
                chunkRegister1.NoofDataRegisters = (byte)((byte)((Accelregister)SENSORPARAMETERS.BNY_X_AXIS_LSB - (Accelregister)SENSORPARAMETERS.AUX_DATA_X_LSB) + 6);
                chunkRegister2.NoofDataRegisters = 4;
            }
            chunkSettings.SensorID = 1;
            chunkSettings.AnalogSwitchState = EONOFF.ON;
            chunkSettings.IsPrePostOperationRequired = false;
            chunkSettings.TypeOfRead = ReadingChunkMode.READNCHUNKS;
            chunkSettings.ListOfBlockOfRegisters.Add(chunkRegister1);
            chunkSettings.ListOfBlockOfRegisters.Add(chunkRegister2);
            chunkSettings.ClearOnWriteRegisters.Add(chunkRegister3);
            chunkSettings.NumberOfBlockOfRegisterstoRead = 2;
            // The total register count sets _accelSamples, which feeds both the sampling-time
            // calculation and the parser frame size.
            _accelSamples = (byte)((chunkRegister1.NoofDataRegisters) + (chunkRegister2.NoofDataRegisters));
            bAccelAswstate = (byte)chunkSettings.AnalogSwitchState;
            // The sampling time comes from the typed sampling rate, the interface, the sample
            // count and the analog switch state; its time and unit values form the command data.
            _accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SelectedSensorInterface, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, bAccelAswstate);
            _commandData.Add(_accelSamplingTime.SamplingTime);
            _commandData.Add((ushort)_accelSamplingTime.timeInUnits);
            // With sendCommand false the parser gets a single stream entry for sensor ID 1 and a
            // frame of _accelSamples plus two bytes; for I2C with d = 4 that is 14 samples and a
            // 16-byte frame.
            if (sendCommand == false)
            {
                _dataParser.StreamingDataList = new List<DataParser.StreamingDataInfo>();
                _dataParser.StreamingDataList.Add(new DataParser.StreamingDataInfo(chunkSettings.SensorID, Convert.ToByte(_accelSamples + 2))); //2 Timestamp Bytes
                _dataParser.TotalBytes = (byte)(_accelSamples + 2);
            }
            else
            {
                // The SPI and I2C calls differ only in their last argument, false for SPI and true
                // for I2C.
                if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
                {
                    Protocol.Set.PollingChunkStreamingSettings(chunkSettings, _commandData, (CommandHeaderType)(byte)CBoard.TargetSlot, 0x02, RegisterType.Eightbit, ClearOnWrite.yes, false);
                }
                else
                {
                    Protocol.Set.PollingChunkStreamingSettings(chunkSettings, _commandData, (CommandHeaderType)(byte)CBoard.TargetSlot, 0x02, RegisterType.Eightbit, ClearOnWrite.yes, true);
                }
            }

        }

        private void SendGeneralStreamingCommands()
        {
            int commandsequence1 = 0x01;

            // The board's general streaming rate is the GCD of the accelerometer and gyro sampling
            // times, so _gyroSamplingTime must also be set before this runs.
            CInterfaceSelection.SensorSamplingTime gcdSamplingRate = CInterfaceSelection.CalculateGCD(_accelSamplingTime, _gyroSamplingTime);
            Protocol.Set.GeneralStreamingSettings((byte)commandsequence1, (byte)ESensorID.ACCELEROMETER, gcdSamplingRate.SamplingTime, gcdSamplingRate.timeInUnits, (CommandHeaderType)(byte)CBoard.TargetSlot);
        }

        /// <summary>
        /// Sets the X axis range (0,samples) and resets the plot samples
        /// </summary>
        private void SetPlotXRangeAndResetSamples()
        {
            // Both sample counts are derived from _accelSamplingTime, so this must run after
            // AccelPollingStreamingCommand has computed it.
            UserCtrlAccelPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_accelSamplingTime, (short)_secSpan));
            UserCtrlAccelPlotter.PlotterResetSamples = CInterfaceSelection.NumberOfSamples(_accelSamplingTime, _ringBufferDuration);
        }

        /// <summary>
        /// Prepares INT1 for interrupt streaming: latched mode, level true, and the accelerometer
        /// data-ready interrupt mapped to INT1.
        /// </summary>
        private void SetInterruptStreamingConditions()
        {
            ReadType = ReadRequestType.NormalRead;
            // As in ResetInterruptStreamingConditions, shadow fields change first and then the
            // full register bytes are written from the shadow map.
            _objSensor.ObjBmiAsic._bma510ShadowMMP.Int1_int_mode = (byte)ENUM_INT_MODE_SEL.LATCH;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.Int1_level = true;
            byte value = _objSensor.ObjBmiAsic._bma510ShadowMMP[(byte)Registers.INT_MAP_DATA];
            _objSensor.ObjBmiAsic.Write((byte)Registers.INT_MAP_DATA, value, EWriteRespone.WriteOnly);
            _objSensor.ObjBmiAsic._bma510ShadowMMP.acc_drdy_int_map = (byte)ENUM_ACC_INT_MAP.DATA_INT_INT1;
            value = _objSensor.ObjBmiAsic._bma510ShadowMMP[(byte)Registers.PAD_DRIVE3];
            _objSensor.ObjBmiAsic.Write((byte)Registers.PAD_DRIVE3, value, EWriteRespone.WriteOnly);
        }

        /// <summary>
        /// Sizes the accel plot from the selected ODR entry by looking up its byte value in
        /// _samplingTimeCombination.
        /// </summary>
        public void ObtainSamplingTime()
        {
            try
            {
                // With no ODR selected SelectedIndex is -1, so the lookup throws and the catch
                // only logs it; a key missing from the table leaves the plotter unchanged.
                KeyValuePair<string, byte> ODRValue = (KeyValuePair<string, byte>)(cmbAccODR.Items[cmbAccODR.SelectedIndex]);
                if (_samplingTimeCombination.ContainsKey(ODRValue.Value))
                {
                    UserCtrlAccelPlotter.plotSetRangeXAxis(0, _samplingTimeCombination[ODRValue.Value]);
                    // The reset count is the table value times _ringBufferDuration divided by 5,
                    // so a value of 500 and a duration of 10 give 1000.
                    UserCtrlAccelPlotter.PlotterResetSamples = (_samplingTimeCombination[ODRValue.Value] * _ringBufferDuration) / 5;
                }

            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in obtain sampling time \n" + e.Message);
            }
        }
      
    }
}
