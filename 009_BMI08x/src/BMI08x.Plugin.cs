using System;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;
using PRILAVO;
using GarmeZo;
using RenviBex;
using System.Threading;
using XMLConfigLib;
using XMLConfigData;
using Iocomp;
using DralaDor;
using LorveZo;
using PrilaVo;
using System.Collections;
using System.Drawing;

namespace BMI08x
{
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin
    {
        #region AccelereometerResetSensor
        /// <summary>
        ///  btnAccelResetSensor_Click method resets the specified accel sensor.
        /// </summary>
        /// <param name="sender"> sender object</param>
        /// <param name="e"> parameter event</param>
        private void BtnAccelResetSensor_Click(object sender, EventArgs e)
        {
            if (ObjSensor != null)
            {
                this.Cursor = Cursors.WaitCursor;
                // Writing 0xB6 to the reset register triggers a soft reset. The one-second wait
                // lets the chip restart before the register image is read back.
                ObjSensor.ObjAccel._bmy4xyMMP.ResetSensor = 0xB6;
                System.Threading.Thread.CurrentThread.Join(1000);
                userCtrlAccelPlotter.ResetPLotter();
                // FirstTimeUpdate is set on both the main and shadow maps around ReadImage so the
                // read fills both copies. It is cleared after the wait so later reads update
                // normally.
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel.ReadImage(0);
                System.Threading.Thread.CurrentThread.Join(1000);
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
                // This write to register 0x53 follows the reset and image read. After reset the
                // register holds its default, so the value is applied again here.
                ObjSensor.ObjAccel.Write(0x53, 0x0A);
                System.Threading.Thread.CurrentThread.Join(100);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// rdbtnAccelCustom_CheckChanged method is executed on Accel Custom radio button check event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">parameter event</param>
        private void RdbtnAccelCustom_CheckChanged(object sender, EventArgs e)
        {

            if (rdbtnAccelCustom.Checked)
            {
                if (AccelPowerMode == _normalValue)
                {
                    //enable textbox
                    txtAccelSamplingRate.Enabled = true;

                }
            }
            else
            {
                if (cmbAccelODR.SelectedIndex >= 0)
                {
                    // Each combo item is a DictionaryEntry whose Value is the index into
                    // _odrSamplingRate. It is not the combo position itself.
                    DictionaryEntry accelODRItem = (DictionaryEntry)cmbAccelODR.Items[cmbAccelODR.SelectedIndex];
                    Byte AccelODRIndex = Convert.ToByte(accelODRItem.Value);
                    //disable textbox
                    txtAccelSamplingRate.Enabled = false;
                    double odrSamplingRateVal = _odrSamplingRate[AccelODRIndex];
                    // The displayed sampling rate is capped at _maxSamplingRate. For example, an
                    // ODR of 1600 with a cap of 800 shows 800.
                    txtAccelSamplingRate.DoubleValue = odrSamplingRateVal > _maxSamplingRate ? _maxSamplingRate : odrSamplingRateVal;
                }
            }
        }
        #endregion

        #region POReset
        /// <summary>
        ///  btnPOReset_Click method resets the sensor.
        /// </summary>
        /// <param name="sender"> sender object</param>
        /// <param name="e"> parameter event></param>
        private void BtnPOReset_Click(object sender, EventArgs e)
        {
            // Power-on reset sequence. Power is dropped, the power-down delay is waited out, power
            // is restored, and then each sensor is reset and reread in turn. Changing the order or
            // shortening the waits can leave a sensor unpowered or mid-reset during a read.
            this.Cursor = Cursors.WaitCursor;

            ushort vddFloatVal = CBoard.VDDValue;
            ushort vddioFloatVal = CBoard.VDDIOValue;

            // VDD and VDDIO are read before switching off so the same voltages are restored
            // afterwards.
            CBoard.SetVDDVDDIO(false, vddFloatVal, false, vddioFloatVal);
            Thread.CurrentThread.Join(50);
            //Set delay
            CSensorGeneralSettings.SetDelay((int)_delayForPowerDown);
            Thread.CurrentThread.Join((int)_delayForPowerDown);
            //Set VDD and VDDIO
            CBoard.SetVDDVDDIO(true, vddFloatVal, true, vddioFloatVal);
            Thread.CurrentThread.Join(100);
            //configuration should be disabled if it is already opened
            ConfigurationToolStripMenuItem.Enabled = false;
            CloseConfigForm();

            //accel reset
            ObjSensor.ObjAccel._bmy4xyMMP.ResetSensor = 0xB6;
            Thread.CurrentThread.Join(1000);

            ReadType = ReadRequestType.GeneralRead;
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
            ObjSensor.ObjAccel.ReadImage(0);
            Thread.CurrentThread.Join(2000);
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
            //Change INT name for both accel and gyro interrupt
            ChangeIntNameInPlotterAndPanels();
            Thread.CurrentThread.Join(1000);
            ReadType = ReadRequestType.GeneralRead;
            // The gyro is reset through its own register map with the same 0xB6 reset value. Its
            // registers are then reread from address 0x00 with FirstTimeUpdate set on both maps.
            ObjSensor.ObjGyro.oCAAZF271MMP.SOFTRESET = 0xB6;
            Thread.CurrentThread.Join(1000);
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 0x01, 0x00);
            Thread.CurrentThread.Join(1000);
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
            userControlGyroPlotter.ResetPlotter();
            userCtrlAccelPlotter.ResetPLotter();
            UserCtrlInterruptsPlotter.ResetPLotter();
            Thread.CurrentThread.Join(1000);
            // The firmware/RAM-patch selection runs last, after both sensors are reset and the
            // plotters are cleared.
            RamPatchSelectfromFirmwareUpdate();
            this.Cursor = Cursors.Default;
        }
        private void BtnPOReset_ClickOLd(object sender, EventArgs e)
        {

            if (ObjSensor != null)
            {
                this.Cursor = Cursors.WaitCursor;

                ushort vddFloatVal = CBoard.VDDValue;
                ushort vddioFloatVal = CBoard.VDDIOValue;

                CBoard.SetVDDVDDIO(false, vddFloatVal, false, vddioFloatVal);
                Thread.CurrentThread.Join(50);
                //Set delay
                CSensorGeneralSettings.SetDelay((int)_delayForPowerDown);
                Thread.CurrentThread.Join((int)_delayForPowerDown);
                //Set VDD and VDDIO
                CBoard.SetVDDVDDIO(true, vddFloatVal, true, vddioFloatVal);
                Thread.CurrentThread.Join(1100);
                //accel reset
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel.ReadImage(0);
                Thread.CurrentThread.Join(1000);
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
                ObjSensor.ObjAccel.Write(0x53, 0x0A);
                Thread.CurrentThread.Join(100);

                //gyro reset
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 0x01, 0x00);
                Thread.CurrentThread.Join(1000);
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
                //soft reset for gyro
                ObjSensor.ObjGyro.Write(0x16, 0x01);
                Thread.CurrentThread.Join(100);

                userControlGyroPlotter.ResetPlotter();
                userCtrlAccelPlotter.ResetPLotter();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region RdBtnPolling_CheckedChanged
        /// <summary>
        /// RdBtnPolling_CheckedChanged is executed when we change from polling to interrupt and interrupt to polling
        /// Enable the controls accordingly
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">parameter event</param>
        private void RdBtnPolling_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInterrupt.Checked)
            {
                // Switching to interrupt streaming unmaps the interrupt features first, by writing
                // 0 to register 0x56, so they cannot compete with the data interrupt.
                MessageBox.Show("Interrupt features are unmapped automatically as interrupt streaming is in progress! ", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ObjSensor.ObjAccel.Write(0x56, 0x00);
                Thread.CurrentThread.Join(500);
                InterruptStreamingEnabled = true;
                rdbtnAccelCustom.Enabled = false;
                rdbtnAccelDefault.Enabled = false;
                // Interrupt streaming forces the default ODR for both sensors and locks the custom
                // rate inputs. Custom rates are used only in polling mode.
                if (!rdbtnAccelDefault.Checked)
                {
                    rdbtnAccelDefault.Checked = true;
                }
                txtAccelSamplingRate.Enabled = false;
                rdbtnGyroCustom.Enabled = false;
                rdbtnGyroDefault.Enabled = false;
                if (!rdbtnGyroDefault.Checked)
                {
                    rdbtnGyroDefault.Checked = true;
                }
                txtGyroSamplingRate.Enabled = false;
                EnableControlsDuringInterruptStreaming(false);
            }
            else
            {
                InterruptStreamingEnabled = false;
                if (rdbtnAccelCustom.Checked)
                {
                    // Returning to polling enables the custom rate box only in normal power mode.
                    // Other power modes keep it disabled even when Custom is checked.
                    if (AccelPowerMode == _normalValue)
                    {
                        txtAccelSamplingRate.Enabled = true;
                    }
                    rdbtnAccelDefault.Enabled = true;
                    rdbtnAccelCustom.Enabled = true;
                }
                else
                {
                    txtAccelSamplingRate.Enabled = false;
                    rdbtnAccelDefault.Enabled = true;
                    rdbtnAccelCustom.Enabled = true;
                }
                if (rdbtnGyroCustom.Checked)
                {
                    if (GyroPowerMode == _normalValue)
                    {
                        txtGyroSamplingRate.Enabled = true;
                    }
                    rdbtnGyroCustom.Enabled = true;
                    rdbtnGyroDefault.Enabled = true;
                }
                else
                {
                    txtGyroSamplingRate.Enabled = false;
                    rdbtnGyroCustom.Enabled = true;
                    rdbtnGyroDefault.Enabled = true;
                }
                EnableControlsDuringInterruptStreaming(true);
            }

        }

        #endregion

        #region Odr values
        /// <summary>
        /// RecommendedODRlevelaForAccel methods display the recommended ODR levels for accel
        /// </summary>
        /// <param name="index">index value</param>
        public void RecommendedODRlevelaForAccel(byte index)
        {
            if (ObjSensor.SensorInterface == ESensorInterface.SPI) //SPI interface
            {
                // For SPI, index values above 11 are the accel ODRs that the message reports as
                // above 800 Hz.
                if (index > 11)
                {
                    MessageBox.Show(this, "Number of data received will be less for Higher ODR(>800Hz) in SPI interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (ObjSensor.SensorInterface == ESensorInterface.I2C && CInterfaceSelection.I2CSPEED == EI2CSpeed.STANDARDMODE)   // i2c standardmode
            {
                if (index > _accelodrLevelI2CStandardMode)
                {
                    MessageBox.Show(this, "Number of data received will be less for Higher ODR(>200Hz) in I2C(StandardMode) interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (index > _accelodrLevelI2CFastMode)    //i2c fastmode
            {
                MessageBox.Show(this, "Number of data received will be less for Higher ODR(>200Hz) in I2C(FastMode) interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// RecommendedODRlevelaForGyro method displays the recommended ODR levels for gyro
        /// </summary>
        /// <param name="index">index value</param>
        public void RecommendedODRlevelaForGyro(byte index)
        {
            if (ObjSensor.SensorInterface == ESensorInterface.SPI) //SPI interface
            {
                // The gyro ODR index runs the other way from accel, so lower indexes mean higher
                // rates. That is why these checks use "<" rather than ">".
                if (index < 2)
                {
                    MessageBox.Show(this, "Number of data received will be less for Higher ODR(>1000Hz) in SPI interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (ObjSensor.SensorInterface == ESensorInterface.I2C && CInterfaceSelection.I2CSPEED == EI2CSpeed.STANDARDMODE)   // i2c standardmode
            {
                if (index < _gyroOdrLevelI2CStandardMode)
                {
                    MessageBox.Show(this, "Number of data received will be less for Higher ODR(>200Hz) in I2C(StandardMode) interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (index < _gyroOdrLevelI2CFastMode)    //i2c fastmode
            {
                MessageBox.Show(this, "Number of data received will be less for Higher ODR(>400Hz) in I2C(FastMode) interface.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region IMVDLLPlugin Methods

        /// <summary>
        /// gets or sets object for host mv
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get
            {
                return nextGenHost;
            }
            set
            {
                // Setting Host also registers this plugin with the host. Each assignment registers
                // it again.
                nextGenHost = value;
                nextGenHost.Register(this);
            }
        }

        /// <summary>
        ///  Accessor to specify whether to launch plugin in standalone mode
        /// </summary>
        public bool StartStreamingFlag
        {
            get;
            set;

        }
        /// <summary>
        /// ShowUI method shows up the User interface the first time the tab page is clicked
        /// </summary>
        /// <param name="xmlFileName">xml file name</param>
        public void ShowUI(String xmlFileName)
        {
            // The control is hidden while InitUserInterface builds it and shown only afterwards.
            this.Visible = false;
            this.xmlFileName = xmlFileName;
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            this.MdiParent = (Office2007Form)nextGenHost;
            this.Show();
        }

        /// <summary>
        /// PlotterReset method resets the plotter
        /// </summary>
        private void PlotterReset()
        {
            userCtrlAccelPlotter.ResetPLotter();
            UserCtrlInterruptsPlotter.ResetPLotter();
            GyroPlotter.ResetPlotter();
        }
        /// <summary>
        /// DisposeAll method disposes all the variables and asics
        /// </summary>
        public void DisposeAll()
        {
            // The static event subscriptions are removed first. Static events would otherwise keep
            // this disposed view alive and keep calling it.
            GarmeZo.Protocol.ReadWriteFullResponseEvent -= new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            PrilaVo.CAAZF271MMP.EvtGyroASICProperty -= CAsicBAG160MemoryMap_EvtGyroASICProperty;
            PRILAVO.CAALX31MMP.ASICPropertyUpdateEvent -= CAALX31MMP_ASICPropertyUpdateEvent;
            PRILAVO.CAALX31MMP.BinaryViewUpdateEvent -= CAALX31MMP_BinaryViewUpdateEvent;
            // Clearing the flag ends the background loop. Without it the worker thread keeps
            // spinning after disposal.
            _flagrunBGWorker = false;
            backgroundWorker.DoWork -= Bgw_DoWork;
            backgroundWorker.Dispose();
            _count = 0;
            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.CloseForm = true;
                _objRegisterAccess.Close();
                _objRegisterAccess.Dispose();
                _objRegisterAccess = null;
            }
            if (_objinterfaceSelection != null)
            {
                _objinterfaceSelection.Close();
                _objinterfaceSelection.Dispose();
                _objinterfaceSelection = null;
            }

            if (GenericBinaryViewTwoAsics != null)
            {
                GenericBinaryViewTwoAsics.Dispose();
                // BinaryViewDispose runs while GenericBinaryViewTwoAsics is still set, and the
                // field is set to null only afterwards.
                BinaryViewDispose();
                GenericBinaryViewTwoAsics = null;
            }
            if (_objDataExportUserControl != null)
            {
                _objDataExportUserControl.Close();
                _objDataExportUserControl.Dispose();
                _objDataExportUserControl = null;
            }

            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.CloseForm = true;
                _objRegisterAccess.Close();
                _objRegisterAccess.Dispose();
            }
            if (_interruptView != null)
            {
                _interruptView.CloseForm = true;
                _interruptView.Close();
                _interruptView.Dispose();
            }
        }
        /// <summary>
        /// SaveSensorSettings method saves the sensor configurations like power and streaming settings
        /// </summary>
        public void SaveSensorSettings(string filename)
        {
        }

        /// <summary>
        /// LoadSensorSettings method loads the sensor configurations from the saved logfiles
        /// </summary>
        public void LoadSensorSettings(string filename)
        {
        }

        /// <summary>
        /// SetBoardPowerDetails method sets the board details of VDD and VDDIO power signals.
        /// </summary>
        private void SetBoardPowerDetails()
        {
            CBoard.VDDIOMaxValue = ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDMaxValue = ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDDMIN;

            CBoard.SetVDDVDDIO(true, ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDD, true, ObjReadInertialSensorConfig.GetBoardPowerDetails().BoardVDDIO);
        }
        /// <summary>
        ///  GetChipId gets the chip id value in the string format.
        /// </summary>
        /// <param name="xmlFileName">xml file name</param>
        /// <returns></returns>
        public string GetChipId(String xmlFileName)
        {
            return String.Empty;
        }
        /// <summary>
        /// HandleStreamingData Method enable and disable the controls during streaming operation
        /// </summary>
        /// <param name="Start">flag value</param>
        /// <param name="newSession"> value of new streaming session</param>
        public void HandleStreamingData(Boolean Start, Boolean newSession = false)
        {
            StartStreamingFlag = Start;
            if (Start)
            {
                if (InterruptStreamingEnabled)
                {
                    // The start command goes to the board's target slot. The matching stop
                    // commands below send header 0xAA instead.
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, (CommandHeaderType)(byte)CBoard.TargetSlot);
                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, (CommandHeaderType)(byte)CBoard.TargetSlot);
                }
                Thread.CurrentThread.Join(100);

                // Buffered samples from before this start are cleared after the start command and
                // its 100 ms wait, so the plots begin with fresh data.
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                _start = true;
                EnableControlsDuringStreaming(false);
                rdBtnInterrupt.Enabled = false;
                rdBtnPolling.Enabled = false;
                cmbAccelPowerMode.Enabled = false;
                cmbGyroPowerMode.Enabled = false;
                chkAccelEnable.Enabled = false;
                // A new data log is prepared only for a new session, so a restart within a session
                // appends to the current log.
                if (newSession)
                {
                    if (_objDataExportUserControl != null)
                    {
                        _objDataExportUserControl.objDataExport.PrepareDatalog();
                    }
                }
                StartStreaming();
                if (_configForm != null)
                {
                    _configForm.StreamingInProgress = true;
                }
                PlotterReset();
                DisableResetSettingsControls(false);
            }
            else
            {
                if (InterruptStreamingEnabled)
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, (CommandHeaderType)0xAA);
                    ResetInterruptStreamingConditions();

                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, (CommandHeaderType)0xAA);
                }
                _start = false;
                // After stopping, the 250 ms wait lets any packets still in flight arrive, so they
                // are cleared and not shown in the next session.
                Thread.CurrentThread.Join(250);
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();

                // A non-short-circuit & is used here. Both sides are still evaluated, and neither
                // has side effects.
                if (_objDataExportUserControl != null & newSession)
                {
                    _objDataExportUserControl.objDataExport.EndDatalog();
                }
                EnableControlsDuringStreaming(true);
                if (_configForm != null)
                {
                    _configForm.StreamingInProgress = false;
                }
                rdBtnInterrupt.Enabled = true;
                rdBtnPolling.Enabled = true;
                cmbAccelPowerMode.Enabled = true;
                cmbGyroPowerMode.Enabled = true;
                // The accel enable box stays disabled while the accel is in suspend power mode.
                if (AccelPowerMode == _accelPowerModeSuspendValue)
                {
                    chkAccelEnable.Enabled = false;
                }
                else
                {
                    chkAccelEnable.Enabled = true;
                }
                DisableResetSettingsControls(true);
            }
        }
        /// <summary>
        /// DisableResetSettingsControls method enables or disables the controls
        /// </summary>
        /// <param name="enabled">enable flag</param>
        public void DisableResetSettingsControls(bool enabled)
        {
            //Controls have been enabled or disabled based on the enabled flag
            btnPOReset.Enabled = enabled;
            btnAccelResetSensor.Enabled = enabled;
            btnGyroResetSensor.Enabled = enabled;
            if (enabled)
            {
                //color has been changed for the Controls
                btnAccelResetSensor.BackColor = Color.FromArgb(0x0, 0x3B, 0x6A);
                btnPOReset.BackColor = Color.FromArgb(0x0, 0x3B, 0x6A);
                btnGyroResetSensor.BackColor = Color.FromArgb(0x0, 0x3B, 0x6A);
            }
            else
            {
                btnAccelResetSensor.BackColor = System.Drawing.SystemColors.ControlDark;
                btnPOReset.BackColor = System.Drawing.SystemColors.ControlDark;
                btnGyroResetSensor.BackColor = System.Drawing.SystemColors.ControlDark;
            }
        }
        /// <summary>
        /// CommunicationInterfaceChanged method usages I2C or SPI Interface
        /// </summary>
        /// <param name="CInterface">communication interface</param>
        public void CommunicationInterfaceChanged(Byte CInterface)
        {

        }

        /// <summary>
        /// ResizeViews method resizes the panels of the UI
        /// </summary>
        public void ResizeViews()
        {
            base.ResizePanels();
        }
        /// <summary>
        ///SetFocus method sets the focus to tab page
        /// </summary>
        public void SetFocus()
        {

        }

        #endregion

        #region Configuration management

        /// <summary>
        /// SensorInterface method provides the popup having the list of Sensor Interface options
        /// </summary>
        public void SensorInterface()
        {
            _objinterfaceSelection = new RenviBex.InterfaceSelection
            {
                FirstI2CAddressString = "Accel Address",
                SecondI2CAddressString = "Gyro Address"
            };
            // Assigning an event handler to a variable.
            _objinterfaceSelection.LoadUIEvent += ObjinterfaceSelection_LoadUIEvent;
            // Assigning an event handler to a variable.
            _objinterfaceSelection.ApplyButtonEvent += ObjinterfaceSelection_ApplyButtonEvent;
            _objinterfaceSelection.ShowDialog();
        }
        /// <summary>
        /// ConfigSensorInterface method gets the corresponding configured sensor interface values from the logfile and stores it in the UI variables
        /// </summary>
        public void ConfigSensorInterface()
        {
            if (ObjReadInertialSensorConfig != null)
            {
                // Each setting is converted to UInt16 and then to byte before the enum cast. A
                // stored value above 255 throws an OverflowException instead of wrapping.
                CInterfaceSelection.SPILength = (ESPILength)Convert.ToByte(Convert.ToUInt16(ObjReadInertialSensorConfig.GetCommSettings().SPISettings.SelectedSPILength));
                CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToByte(Convert.ToUInt16(ObjReadInertialSensorConfig.GetCommSettings().SPISettings.SelectedSPIMode));
                CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToByte(Convert.ToUInt16(ObjReadInertialSensorConfig.GetCommSettings().SPISettings.SelectedSPICSpeed));
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToByte(Convert.ToUInt16(ObjReadInertialSensorConfig.GetCommSettings().I2CSettings.SelectedI2CSpeed));
                ConfigureAccelSensorInterface();
                ConfigureGyroSensorInterface();
            }
        }
        /// <summary>
        /// ConfigureAccelSensorInterface method gets the accel config values from the logfile and stores it in the UI variables
        /// </summary>
        private void ConfigureAccelSensorInterface()
        {
            AsicConfiguredData accelConfigdata = ObjReadInertialSensorConfig.GetConfiguredAccelData();
            // Only the first SPI configuration and its first chip-select entry are used. An empty
            // list throws here.
            ObjSensor.ObjAccel.ChipSelect = PopulateChipSelect(accelConfigdata.SPIConfigList[0].ChipSelect[0].PinType, accelConfigdata.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
            ObjSensor.ObjAccel.ProtocolSelect = (GarmeZo.MultioIOMASKS)accelConfigdata.PSPin;
            if (accelConfigdata.SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
            {
                ObjSensor.ObjAccel.AnalogSwitchState = EONOFF.ON;
            }
            else
            {
                ObjSensor.ObjAccel.AnalogSwitchState = EONOFF.OFF;
            }
            // The I2C address in the configuration is parsed as hexadecimal text.
            ObjSensor.ObjAccel.I2CAddress = Convert.ToUInt16(accelConfigdata.objI2CDetails.LoadAddress, 16);
            _accelStreamingData.Resolution = Convert.ToByte(ObjReadInertialSensorConfig.GetConfiguredAccelData().Resolution);
        }
        /// <summary>
        /// ConfigureGyroSensorInterface method gets the gyro config values from the logfile and stores it in the UI variables
        /// </summary>
        private void ConfigureGyroSensorInterface()
        {
            AsicConfiguredData gyroConfigdata = ObjReadInertialSensorConfig.GetConfiguredGyroData();


            ObjSensor.ObjGyro.ChipSelect = PopulateChipSelect(gyroConfigdata.SPIConfigList[0].ChipSelect[0].PinType, gyroConfigdata.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
            ObjSensor.ObjGyro.ProtocolSelect = (GarmeZo.MultioIOMASKS)gyroConfigdata.PSPin;
            if (gyroConfigdata.SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
            {
                ObjSensor.ObjGyro.AnalogSwitchState = EONOFF.ON;
            }
            else
            {
                ObjSensor.ObjGyro.AnalogSwitchState = EONOFF.OFF;
            }
            // The gyro address is stored both in the static CAAZF271.DeviceAddress and on the gyro
            // object. Each is assigned separately, so both must be set.
            CAAZF271.DeviceAddress = Convert.ToUInt16(gyroConfigdata.objI2CDetails.LoadAddress, 16);
            ObjSensor.ObjGyro.I2CAddress = Convert.ToUInt16(gyroConfigdata.objI2CDetails.LoadAddress, 16);
            _gyroStreamingData.Resolution = Convert.ToByte(ObjReadInertialSensorConfig.GetConfiguredGyroData().Resolution);
        }
        /// <summary>
        /// Populate ChipSelect value.
        /// </summary>
        /// <param name="pintype">pin type of chip select</param>
        /// <param name="pinno">pin number</param>
        /// <returns> pin value</returns>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect selectpintype;
            // Multi-IO pin types get the pin number appended before parsing. For example, a pin
            // type "multiio" with pin 3 parses "multiio3" as the enum name. Any other pin type is
            // parsed in lower case, and a name that matches no enum value throws.
            if (pintype.ToLower().Contains(_pintTypeMultiValue))
            {
                string pintypevalue = pintype + Convert.ToString(pinno);
                selectpintype = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintypevalue);
            }
            else
            {
                selectpintype = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }

            // The chip-select value crosses between the two enums through its numeric value, so
            // both enums must keep the same numbers.
            return (ESensorInterfaceCS)Convert.ToByte(selectpintype);
        }
        #endregion

        #region properties

        public Int16 TemperatureRaw { get; set; }
        public Double TemperaturedegCelcius { get; set; }
        public Byte InterruptStatusA { get; set; }
        public Byte InterruptStatusB { get; set; }
        public Byte InterruptStatusC { get; set; }
        public Byte InterruptStatusD { get; set; }
        public Byte InterruptStatusE { get; set; }
        public Byte InterruptStatusF { get; set; }
        public Byte InterruptStatusG { get; set; }
        public Byte InterruptStatusH { get; set; }
        public Byte A { get; set; }
        public Byte B { get; set; }
        public Byte C { get; set; }

        /// <summary>
        /// this property is used to get the userAccelPlotter
        /// </summary>
        public UserControlAccelPlotter AccelPlotter
        {
            get
            {
                return userCtrlAccelPlotter;
            }
        }
        /// <summary>
        /// this property is used to get the userGyroPlotter
        /// </summary>
        public UserControlGyroPlotter GyroPlotter
        {
            get
            {
                return userControlGyroPlotter;
            }
        }
        /// <summary>
        /// property to hold the Accel interrupt1 value of 1st byte 
        /// </summary>
        public byte AccelHWInterrupt1 { get; set; }

        /// <summary>
        /// property to hold the Accel interrupt2 value of 2nd byte 
        /// </summary>
        public byte AccelHWInterrupt2 { get; set; }
        /// <summary>
        /// property to hold the gyro interrupt1 value of 1st byte 
        /// </summary>
        byte GyroHWInterrupt1 { get; set; }
        /// <summary>
        /// property to hold the gyro interrupt2 value of 2nd byte 
        /// </summary>
        byte GyroHWInterrupt2 { get; set; }
        /// <summary>
        /// Property to hold the sensortime value
        /// </summary>
        double SensorTime { get; set; }
        /// <summary>
        /// property to hold the status value of 1st byte
        /// </summary>
        byte AccelFeatureInterruptStatus1 { get; set; }
        /// <summary>
        /// property to hold the status value of 1st byte
        /// </summary>
        byte GyroFeatureInterruptStatus1 { get; set; }

        #endregion

        // Add the DataExport Ctrl to the data log
        /// <summary>
        /// HandleIMUData method prepares the data log for the accel and gyro data
        /// </summary>
        private void HandleIMUData()
        {
            if (_objDataExportUserControl != null)
            {
                if (_accelStreamingData.AccelValidData && _gyroStreamingData.GyroValidData)
                {
                    _objDataExportUserControl.Bmi088 = this;
                    _objDataExportUserControl.DataLog();

                    // With equal rates each log row pairs one accel and one gyro sample, so both
                    // valid flags are cleared to wait for a fresh pair. With different rates the
                    // flags stay set and the slower sensor's last value is repeated in later rows.
                    if (IsImuOdrSame())
                    {
                        ObjSensor.ObjAccel.StreamingAsic.Accel.AccelValidData = false;
                        ObjSensor.ObjAccel.StreamingAsic.Gyro.GyroValidData = false;
                    }
                }
            }

        }

        /// <summary>
        /// IsImuOdrSame method checks when the accel and gyro has same odr
        /// </summary>
        /// <returns></returns>
        private bool IsImuOdrSame()
        {
            double accelOdr = Convert.ToDouble(txtAccelSamplingRate.DoubleValue);
            double gyroOdr = Convert.ToDouble(txtGyroSamplingRate.DoubleValue);
            // A disabled accel never counts as matching, so the valid flags are then never cleared
            // here.
            if (!chkAccelEnable.Checked)
            {
                return false;
            }
            // The rates are compared for exact equality as doubles. Both values come from the
            // sampling-rate text boxes, not from the sensor.
            return accelOdr == gyroOdr;
        }
        /// <summary>
        /// Bgw_DoWork method performs the single sample of the streaming data in the backgroundWorker_DoWork event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">arguments</param>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // to stop this bw_dowork method
            while (_flagrunBGWorker)
            {
                //streaming started
                if (_start)
                {
                    _count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (_count > 0)
                    {
                        // Samples are drained one at a time until the count read at the start
                        // reaches zero. The count is lowered only when a sample was read, so a
                        // null sample makes this loop try again while streaming is still running.
                        while (_count != 0 && _start && _flagrunBGWorker)
                        {
                            // The flags are cleared before every sample so a packet without IMU
                            // flags cannot reuse the previous sample's availability.
                            streamingdata = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();

                            if (streamingdata != null)
                            {
                                _secondSensorIDAvailability = false;
                                _firstSensorIDAvailability = false;
                                if (streamingdata[4] == (byte)EResponseType.SENSOR_POLLING_CHUNK_STREAMING_DATA)
                                {
                                    sensorIdentifierPos = Convert.ToByte(streamingdata[packetLengthPos] - delimiterLength);
                                    // Bit 0 of the flags byte marks the first sensor's data and
                                    // bit 1 the second's. A value of 0x03 means both are present,
                                    // and 0x02 means only the second.
                                    _firstSensorIDAvailability = Convert.ToBoolean(streamingdata[sensorIdentifierPos] & 0x01);
                                    _secondSensorIDAvailability = Convert.ToBoolean((streamingdata[sensorIdentifierPos] & 0x02) >> 1);
                                    // Each sample is decoded according to those flags, so only the
                                    // sensors marked present update their data indexes.
                                    AssignDataIndexForFirstSensor();
                                    AssignDataIndexForSecondSensor();
                                }
                                else if (streamingdata[4] == (byte)EResponseType.SENSOR_SYNC_CHUNK_STREAMING_DATA)
                                {
                                    sensorId = streamingdata[5];
                                    AssignDataBasedOnSensorID();
                                }
                                // Each sample is offered to the data log after decoding. Logging
                                // happens only when both the accel and gyro data are marked valid.
                                HandleIMUData();
                                _count--;
                            }
                        }
                    }
                }
            }
        }
    }
}
