using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using GenericControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BMA400
{
    public partial class BMA400 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SelectI2C()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                List<AsicConfiguredData> data;
                string i2cSpeed;
                string s;
                CommunicationSetting commData;

                data = ObjReadAccelSensorConfig.GetAsicConfiguredDataList();
                commData = ObjReadAccelSensorConfig.GetCommSettings();
                s = _objinterfaceSelection.ComboI2CAddress.SelectedItem.ToString();
                data[0].SelectedI2CAddress = s;
                var selectedI2CSpeed = (System.Collections.DictionaryEntry)_objinterfaceSelection.ComboI2CSpeed.SelectedItem;
                i2cSpeed = commData.I2CSettings.I2CSpeedCollection[selectedI2CSpeed.Key.ToString()].ToString();
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(i2cSpeed);
                I2CCommunicationSetup i2cSetup = new I2CCommunicationSetup(data, i2cSpeed);

                SensorObject.SensorInterface = ESensorInterface.I2C;
                SensorObject.ObjBAA400.DeviceAddress = Convert.ToUInt16(s, 16);
                i2cSetup.DelayForPowerDown = _delayForPowerDown;
                i2cSetup.Initialise(false, false);
                i2cSetup.ResetDelayForPowerDown = true;

                PopulateCombobox();

                //Update MMO amd MMR with default values with I2C interface
                SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
                SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;
                SensorObject.ObjBAA400.ReadBytes(0x00, 20, EWriteMode.NormalMode);//Register from 0x00 to 0x13	
                SensorObject.ObjBAA400.ReadBytes(0x15, 25, EWriteMode.NormalMode);//Register from 0x15 to 0x2d	
                SensorObject.ObjBAA400.ReadBytes(0x2E, 28, EWriteMode.NormalMode);//Register from 0x2E to 0x49
                SensorObject.ObjBAA400.ReadBytes(0x4A, 25, EWriteMode.NormalMode);//Register from 0x4A to 0x62	
                SensorObject.ObjBAA400.ReadBytes(0x63, 29, EWriteMode.NormalMode);//Register from 0x63 to 0x7f	
                SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
                SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;

                if (_binaryView != null)
                {
                    _binaryView.UpdateBinaryView();
                }

                UpdateStepCounterdata();

                userControlAccelInterruptPlotter.ResetPLotter();
                Thread.CurrentThread.Join(500);
            }
        }

        private void BinaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            binaryViewToolStripMenuItem.Checked = !binaryViewToolStripMenuItem.Checked;

            if (binaryViewToolStripMenuItem.Checked)
            {
                if (GenericBinaryView.IsDisposed)
                {
                    GenericBinaryView = new GenericBinaryView();
                    _binaryView.SubscribeEvents();
                    _binaryView.InitializeUserControlArray();
                }

                GenericBinaryView.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 1, Screen.PrimaryScreen.WorkingArea.Height);
                GenericBinaryView.Location = new Point(((Screen.PrimaryScreen.WorkingArea.Width) - GenericBinaryView.Width), ((Screen.PrimaryScreen.WorkingArea.Height) - GenericBinaryView.Height));
                GenericBinaryView.BinaryViewMinMaxConfiguration(this.ObjReadAccelSensorConfig.GetConfiguredAccelData().MemoryMapMinRange,
                                                                this.ObjReadAccelSensorConfig.GetConfiguredAccelData().MemoryMapMaxRange,
                                                                        false);//Acc = false Gyr = true
                _binaryView.UpdateBinaryView();
                GenericBinaryView.Show();
            }
            else
            {
                GenericBinaryView.Dispose();
            }
            Cursor = Cursors.Default;
        }

        private void BMA400_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            _accelStreamingData.DiscardMSBBits = true;
            //Update the Log delimiter information to streaming data.
            this.CharacterDelimiter = Utility.InitializeLogFileDelimiter();
            GenericBinaryView = new GenericBinaryView();
            _binaryView = new BinaryView(this);

            //Updating the UI as per the xml.
            try
            {
                if (ObjReadAccelSensorConfig != null)
                {
                    ObjReadAccelSensorConfig.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);
                }
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + exception.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)_nextGenHost;
            Dock = DockStyle.Fill;

            if (Host != null)
            {
                this.Host.DisableLoadAndSaveSettingsMenuItems(false);
            }

            if (ObjReadAccelSensorConfig != null)
            {
                Protocol.ReadWriteFullResponseEvent += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
                BMA400MMP.ASICPropertyUpdateEvent += new BMA400MMP.AsicProperty(BMA400MMP_ASICPropertyUpdateEvent);

                userControlAccelPlotter.Resolution = (byte)ObjReadAccelSensorConfig.GetConfiguredAccelData().Resolution;

                PlotterInit();
                ConfigSensorInterface();
                InitialiseSensorCommunication();
                SetBoardPowerDetails();

                SetDefaultViewAlignment();
                PopulateCombobox();

                backgroundWorker1.WorkerSupportsCancellation = true;
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork);
                backgroundWorker1.RunWorkerAsync();
                _transmit = true;
                userControlAccelInterruptPlotter.AccelReset.Click += new EventHandler(UserControlAccelInterruptPlotter_Click);
            }

            string delimit = Utility.InitializeLogFileDelimiter();
            this.hexFormat = Utility.HexDataFormat + delimit;
        }

        /// <summary>
        /// Initial memory map values and Interrupt name update on form shown.
        /// </summary>
        private void BMA400_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _formShown = true;
            //Update the UI with default values ---Initial
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.ReadBytes(0x00, 20, EWriteMode.NormalMode);//Register from 0x00 to 0x13	
            SensorObject.ObjBAA400.ReadBytes(0x15, 25, EWriteMode.NormalMode);//Register from 0x15 to 0x2d	
            SensorObject.ObjBAA400.ReadBytes(0x2E, 28, EWriteMode.NormalMode);//Register from 0x2E to 0x49
            SensorObject.ObjBAA400.ReadBytes(0x4A, 25, EWriteMode.NormalMode);//Register from 0x4A to 0x62	
            SensorObject.ObjBAA400.ReadBytes(0x63, 29, EWriteMode.NormalMode);//Register from 0x63 to 0x7f	
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;

            UpdateInterruptChannelsName();

            UserControlAccelInterruptPlotter_Click(sender, e);

            AccelReset_Click(sender, e);

            _formShown = false;
            Cursor = Cursors.Default;
        }

        private void PlotterInit()
        {
            if (userControlAccelPlotter != null)
            {
                userControlAccelPlotter.getAccelDockPosition();
                userControlAccelPlotter.AccelReset.Click += new EventHandler(AccelReset_Click);

                userControlAccelPlotter.Gunit_Click(null, null);
                userControlAccelPlotter.Interrupts1.PerformClick();
                userControlAccelPlotter.Interrupts2.PerformClick();
                userControlAccelPlotter.xpToolBar1.Items.Remove(userControlAccelPlotter.Interrupt);
                userControlAccelPlotter.Color.RemoveItem(userControlAccelPlotter.AccelInt1Color);
                userControlAccelPlotter.Color.RemoveItem(userControlAccelPlotter.AccelInt2Color);
            }
        }

        /// <summary>
        /// Set board power Rail details to model to support power level detect operation
        /// </summary> 
        private void SetBoardPowerDetails()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                var tmpPowerDetails = ObjReadAccelSensorConfig.GetBoardPowerDetails();
                CBoard.VDDIOMaxValue = tmpPowerDetails.BoardVDDIOMAX;
                CBoard.VDDIOMinValue = tmpPowerDetails.BoardVDDIOMIN;
                CBoard.VDDMaxValue = tmpPowerDetails.BoardVDDMAX;
                CBoard.VDDMinValue = tmpPowerDetails.BoardVDDMIN;
                CBoard.SetVDDVDDIO(true, tmpPowerDetails.BoardVDD, true, tmpPowerDetails.BoardVDDIO);                
            }
        }

        private void InitXmlConfiguration()
        {
            if (ObjReadAccelSensorConfig == null)
            {
                ObjReadAccelSensorConfig = new ReadAccelSensorConfig(this.xmlName);
            }
        }

        private void UpdateInterruptChannelsName()
        {
            // Update the channel name property array to both the plotters to display interrupt name in selection control.
            List<string> interruptChannelName = new List<string>();
            interruptChannelName.Add("Hardware Int 1");
            interruptChannelName.Add("Hardware Int 2");
            interruptChannelName.Add("Gen 1");
            interruptChannelName.Add("Gen 2");
            interruptChannelName.Add("Wake-up");
            interruptChannelName.Add("Step detector");
            interruptChannelName.Add("Double tap");
            interruptChannelName.Add("Single tap");
            interruptChannelName.Add("Activity change X axis");
            interruptChannelName.Add("Activity change Y axis");
            interruptChannelName.Add("Activity change Z axis");
            interruptChannelName.Add("Data ready");
            interruptChannelName.Add("Orientation");
            interruptChannelName.Add("Sensor Overrun 0");
            interruptChannelName.Add("Sensor Overrun 1");
            interruptChannelName.Add("Sensor Overrun 2");

            if (userControlAccelInterruptPlotter != null)
            {
                userControlAccelInterruptPlotter.ChannelsList = interruptChannelName;
                userControlAccelInterruptPlotter.Channels = 16;
                userControlAccelInterruptPlotter.NumberofChannelsDisplay = 8;
            }
        }

        /// <summary>
        /// Sets the sensor configuration to 28.5Hz and Int1 and Int2 pin enabled
        /// </summary>
        private void PresetFirstInterruptSettings()
        {
            //------------------------------------------------------------------
            // Preset condition for Interrupt check box 1
            //------------------------------------------------------------------
            if (chkPresetSettings1 != null)
            {
                if (chkPresetSettings1.Checked)
                {
                    this.Cursor = Cursors.WaitCursor;

                    byte accPowerMode = 0x2; //NORMAL mode
                    byte accODR = 0x8; //28.5Hz
                    byte intLvIOCtrl = 0x2;//active high
                    byte dataSource = 0x2;
                    byte intRefU = 0x3;
                    byte gen1ActHys = 120;
                    byte gen1ActRefU = 0x3;

                    SensorObject.ObjBAA400.BAA400MMP.acc_config0_power_mode = accPowerMode;
                    SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr = accODR;
                    SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int1_lvl = Convert.ToBoolean(intLvIOCtrl);
                    SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int2_lvl = Convert.ToBoolean(intLvIOCtrl);
                    SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int1_od = false;
                    SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int2_od = false;
                    SensorObject.ObjBAA400.BAA400MMP.int_config0_gen1_int = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int2_map_gen1_int2 = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int_config1_step_int = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int12_map_step_int2 = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.autowakeup_1_wkup_int = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int2_map_wkup_int2 = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int1_map_drdy_int1 = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.int_config0_drdy_int = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config0_wkup_x_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config0_wkup_y_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config0_wkup_z_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.autolowpow_1_gen1_int = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config0_wkup_refu = dataSource;
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config1_int_wkup_thres = intRefU;
                    SensorObject.ObjBAA400.BAA400MMP.wkup_int_config0_num_of_samples = 0x2;
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_act_x_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_act_y_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_act_z_en = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_data_src = false;
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_act_refu = gen1ActRefU;
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config0_act_hyst = 0x2; //8-mg
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config1_criterion_sel = Convert.ToBoolean(0);
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config1_comb_sel = Convert.ToBoolean(1);
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_config2_gen_int_thres = 0x1E;//240mg
                    SensorObject.ObjBAA400.BAA400MMP.gen1int_duration = gen1ActHys;
                    SensorObject.ObjBAA400.BAA400MMP.int_config1_latch_int = Convert.ToBoolean(0);
                    SensorObject.ObjBAA400.BAA400MMP.autowakeup_1_wkup_timeout = Convert.ToBoolean(0);
                    SensorObject.ObjBAA400.BAA400MMP.autowakeup_timeout_thres = 0x0;
                    SensorObject.ObjBAA400.BAA400MMP.autolowpow_1_drdy = Convert.ToBoolean(0);
                    SensorObject.ObjBAA400.BAA400MMP.autolowpow_1_auto_lp_timeout = 0;
                    SensorObject.ObjBAA400.BAA400MMP.autolowpow_timeout_thres = 0x0;
                    rdBtnInterrupt.Checked = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void PresetSecondInterruptSettings()
        {
            //------------------------------------------------------------------
            // Preset condition for Interrupt check box 2
            //------------------------------------------------------------------
            if (chkPresetSettings2 != null)
            {
                if (chkPresetSettings2.Checked)
                {
                    this.Cursor = Cursors.WaitCursor;
                    byte accODR = 0x46;

                    int xyZActthr = -1024;
                    byte ActOrientationthr = 0;
                    byte ActOrientationhyst = 1;
                    byte ActOrientationRefu = 0x2;
                    byte ActOrientationBlockingmode = 0x2;
                    byte OrientationChgOrientationThreshold = 0x0A;
                    byte OrientationStableThreshold = 0x5;
                    byte ActOrientationHysthx = 0x2;
                    int ActOrientationblockingthetha = 0x01;

                    //Interrupt pin-1 and pin-2 settings
                    byte iAddressByteStart1 = 31;
                    byte iData1 = SensorObject.ObjBAA400.BAA400MMP._regValue[31];
                    byte iData2 = SensorObject.ObjBAA400.BAA400MMP._regValue[32];
                    byte iData3 = SensorObject.ObjBAA400.BAA400MMP._regValue[33];
                    byte iData4 = SensorObject.ObjBAA400.BAA400MMP._regValue[34];
                    byte iData5 = SensorObject.ObjBAA400.BAA400MMP._regValue[35];

                    byte iAddressByteStart2 = 53;
                    byte iData6 = SensorObject.ObjBAA400.BAA400MMP._regValue[53];
                    byte iData7 = SensorObject.ObjBAA400.BAA400MMP._regValue[54];
                    byte iData8 = SensorObject.ObjBAA400.BAA400MMP._regValue[55];
                    byte iData9 = SensorObject.ObjBAA400.BAA400MMP._regValue[56];

                    byte iAddressByteStart3 = 74;
                    byte iData10 = SensorObject.ObjBAA400.BAA400MMP._regValue[74];
                    byte iData11 = SensorObject.ObjBAA400.BAA400MMP._regValue[75];
                    byte iData12 = SensorObject.ObjBAA400.BAA400MMP._regValue[76];

                    byte iAddressByteStart4 = 87;
                    byte iData13 = SensorObject.ObjBAA400.BAA400MMP._regValue[87];

                    iData4 = BitMaskPosition.SetParamValue(iData4, BitMaskPosition.PositionLen31, Convert.ToByte(true));
                    iData1 = BitMaskPosition.SetParamValue(iData1, BitMaskPosition.PositionLen31, Convert.ToByte(true));
                    iData4 = BitMaskPosition.SetParamValue(iData4, BitMaskPosition.PositionLen11, Convert.ToByte(false));
                    iData1 = BitMaskPosition.SetParamValue(iData1, BitMaskPosition.PositionLen11, Convert.ToByte(true));
                    iData10 = BitMaskPosition.SetParamValue(iData10, BitMaskPosition.PositionLen51, Convert.ToByte(true));
                    iData10 = BitMaskPosition.SetParamValue(iData10, BitMaskPosition.PositionLen61, Convert.ToByte(true));
                    iData10 = BitMaskPosition.SetParamValue(iData10, BitMaskPosition.PositionLen71, Convert.ToByte(true));

                    //Gen2 interrupt threshold
                    byte Gen2IntThresholdUnit = 0x8;
                    SensorObject.ObjBAA400.BAA400MMP.Gen2IntThresholdValue = SensorObject.ObjBAA400.BAA400MMP._referenceXYZUnit1 +
                        Convert.ToString(SensorObject.ObjBAA400.BAA400MMP._gen2int_config2_gen_int_thres * Gen2IntThresholdUnit) + SensorObject.ObjBAA400.BAA400MMP._thresholdUnit;

                    iData12 = BitMaskPosition.SetParamValue(iData12, BitMaskPosition.PositionLen08, accODR);

                    // Theta threshold and activity threshold bytes
                    byte thetaLow = (byte)(ActOrientationblockingthetha & 0xFF);
                    byte thetaHigh = (byte)((short)(ActOrientationblockingthetha & 0xFF00) >> 8);
                    byte actThresholdLow = (byte)(xyZActthr & 0xFF);
                    byte actThresholdHigh = (byte)((xyZActthr & 0x0F00) >> 8);
                    iData11 = BitMaskPosition.SetParamValue(iData11, BitMaskPosition.PositionLen01, Convert.ToByte(true));

                    iData13 = BitMaskPosition.SetParamValue(iData13, BitMaskPosition.PositionLen03, ActOrientationthr);
                    iData13 = BitMaskPosition.SetParamValue(iData13, BitMaskPosition.PositionLen32, ActOrientationhyst);

                    iData5 = BitMaskPosition.SetParamValue(iData5, BitMaskPosition.PositionLen61, Convert.ToByte(true));
                    iData2 = BitMaskPosition.SetParamValue(iData2, BitMaskPosition.PositionLen31, Convert.ToByte(true));
                    iData2 = BitMaskPosition.SetParamValue(iData2, BitMaskPosition.PositionLen21, Convert.ToByte(true));
                    iData5 = BitMaskPosition.SetParamValue(iData5, BitMaskPosition.PositionLen21, Convert.ToByte(false));
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen51, Convert.ToByte(true));
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen61, Convert.ToByte(false));
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen71, Convert.ToByte(false));
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen22, ActOrientationRefu);
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen41, Convert.ToByte(false));
                    iData6 = BitMaskPosition.SetParamValue(iData6, BitMaskPosition.PositionLen02, ActOrientationBlockingmode);

                    // ORIENTCH_CONFIG1
                    byte OrientationChgOrientationThresholdunit = 0x8;
                    SensorObject.ObjBAA400.BAA400MMP.OrientationThresholdValue = SensorObject.ObjBAA400.BAA400MMP._referenceXYZUnit1 +
                        Convert.ToString(SensorObject.ObjBAA400.BAA400MMP._orientch_config1_orient_thres * OrientationChgOrientationThresholdunit) + SensorObject.ObjBAA400.BAA400MMP._thresholdUnit;

                    iData7 = BitMaskPosition.SetParamValue(iData7, BitMaskPosition.PositionLen08, OrientationChgOrientationThreshold);

                    // ORIENTCH_CONFIG2
                    byte OrientationStableThresholdUnit = 0x8; // 8mg
                    SensorObject.ObjBAA400.BAA400MMP.OrientStabilityThreshold = 
                            SensorObject.ObjBAA400.BAA400MMP._referenceXYZUnit1 + Convert.ToString(SensorObject.ObjBAA400.BAA400MMP._orientch_config2_stability_thres * OrientationStableThresholdUnit) + SensorObject.ObjBAA400.BAA400MMP._thresholdUnit;

                    iData8 = BitMaskPosition.SetParamValue(iData8, BitMaskPosition.PositionLen08, OrientationStableThreshold);

                    // ORIENTCH_CONFIG3
                    byte stepResult = 10;
                    string XYZ = "= ";
                    SensorObject.ObjBAA400.BAA400MMP.OrientationDurationValue = XYZ + Convert.ToString(stepResult * SensorObject.ObjBAA400.BAA400MMP._orientch_config3_orient_dur) + SensorObject.ObjBAA400.BAA400MMP._durationUnit;

                    iData9 = BitMaskPosition.SetParamValue(iData9, BitMaskPosition.PositionLen08, ActOrientationHysthx);

                    //Load the configuration registers 
                    SensorObject.ObjBAA400.WriteBytes(iAddressByteStart1, new byte[5] { iData1, iData2, iData3, iData4, iData5 }, EWriteRespone.WriteRead, 1, 0);
                    SensorObject.ObjBAA400.WriteBytes(iAddressByteStart2, new byte[4] { iData6, iData7, iData8, iData9 }, EWriteRespone.WriteRead, 1, 0);
                    SensorObject.ObjBAA400.WriteBytes(iAddressByteStart3, new byte[7] { iData10, iData11, iData12, thetaHigh, thetaLow, actThresholdLow, actThresholdHigh }, EWriteRespone.WriteRead, 1, 0);
                    SensorObject.ObjBAA400.WriteBytes(iAddressByteStart4, new byte[1] { iData13 }, EWriteRespone.WriteRead, 1, 0);
                    SensorObject.ObjBAA400.BAA400MMP.orientch_config_int_orient_refx = (short)(0);
                    SensorObject.ObjBAA400.BAA400MMP.orientch_config_int_orient_refy = (short)(0);
                    SensorObject.ObjBAA400.BAA400MMP.orientch_config_int_orient_refz = (short)(0);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void ChkPresetSettings1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPresetSettings1 != null)
            {
                if (chkPresetSettings1.Checked)
                {
                    PresetFirstInterruptSettings();
                    InterruptPresetsSet = true;
                }
                else
                {
                    InterruptPresetsSet = false;
                    undoPresetInterruptSettings();
                }
            }
        }

        private void ChkPresetSettings2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this._resetSensor)
            {
                if (chkPresetSettings2 != null)
                {
                    if (chkPresetSettings2.Checked)
                    {
                        if (!chkPresetSettings1.Checked)
                        {
                            Thread.CurrentThread.Join(1000);
                            PresetSecondInterruptSettings();
                        }
                        else
                        {
                            PresetSecondInterruptSettings();
                        }

                        InterruptPresetsSet = true;
                    }
                    else
                    {
                        InterruptPresetsSet = false;
                        undoPresetInterruptSettings();
                    }
                }
            }
        }

        private void undoPresetInterruptSettings()
        {
            this.Cursor = Cursors.WaitCursor;
            _resetSensor = true;
            if (rdBtnPolling != null)
            {
                rdBtnPolling.Checked = true;
            }

            HandleStreamingData(false, false);

            if (this._transmit)
            {
                SensorObject.ObjBAA400.BAA400MMP.cmd_cmd = Convert.ToByte(0xB6);
                // Hold main thread to send a soft reset to sensor
                Thread.CurrentThread.Join(1000);
            }

            //Update the UI with default values
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.ReadBytes(0x00, 20, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes(0x15, 25, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes(0x2E, 28, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes(0x4A, 25, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes(0x63, 29, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;

            if (_binaryView != null)
            {
                _binaryView.UpdateBinaryView();
            }

            if (userControlAccelPlotter != null)
            {
                userControlAccelPlotter.ResetPLotter();
            }

            if (userControlAccelInterruptPlotter != null)
            {
                userControlAccelInterruptPlotter.ResetPLotter();
            }

            // Hold main thread to update the UI
            Thread.CurrentThread.Join(1000);

            _resetSensor = false;
            _changeStreamingText = true;
            this.Cursor = Cursors.Default;
        }
    }
}
