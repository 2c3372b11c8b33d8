/*
 * Sets up the two-ASIC sensor view when it loads and handles its plotter resets and menu commands.
 * The load handler adjusts the plotters by sensor name and board type, builds the UI from the XML
 * configuration, and creates and initialises the sensor object. It then reads the registers of
 * both devices with fixed one-second waits, starts the background worker, downloads the RAM patch
 * and sets up the interrupts plotter. Each reset handler works out a sampling time from the chosen
 * interface and rate, then sets its plotter's x-axis width from that time. Menu handlers flip
 * their item's check, then show, hide or dock a panel or child form, creating the form on first
 * use.
 */
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Iocomp.Instrumentation;
using GenericControls;
using XMLConfigData;
using VelviRex;
using DralaDor;
using RenviBex;

/// <summary>
/// Classname: BMI08x
/// Description: This class contains all the methods and events of the 
/// BMI08x (Accelerometer and Gyroscope), it is inherited from the class BaseMasterView.BaseSensorView
/// Date: 28-Jun-2013
/// </summary>
namespace BMI08x
{
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin
    {
        #region EVENT_Handlers
        /// <summary>
        /// The order of steps matters: ObjSensor is created partway through and used by every
        /// register access after it, and the firmware update form must exist before
        /// RamPatchSelectfromFirmwareUpdate runs near the end.
        /// </summary>
        private void BMI08x_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms cross-thread check for every control in the process, so
            // controls touched from a non-UI thread no longer raise InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            userCtrlAccelPlotter.getAccelDockPosition();
            userControlGyroPlotter.getDockPosition();
            // The extended g range is on only when the board reports the sensor name "BMI088"; any
            // other name turns it off.
            if (LorveZo.CBoard.SensorName == "BMI088")
                userCtrlAccelPlotter.ExtendedGRange = true;
            else
                userCtrlAccelPlotter.ExtendedGRange = false;
            userCtrlAccelPlotter.AccelReset.Click += AccelReset_Click;
            userControlGyroPlotter.GyroReset.Click += GyroReset_Click;
            // Sets the starting plot units to g and degrees per second by calling the click
            // handlers directly; the gyro handler gets null for both sender and arguments.
            userCtrlAccelPlotter.Gunit_Click(sender, e);
            userControlGyroPlotter.GyroDegPerSec_Click(null, null);

            // The interrupt lines are removed from both plotters only on these three XMC board
            // types.
            if (CBoard.BoardType == CBoard.EBoardtype.NextGen_Gateway_XMC||
                CBoard.BoardType == CBoard.EBoardtype.XMC_XMC ||
                CBoard.BoardType == CBoard.EBoardtype.NextGen_Native_XMC)
            {
                RemoveAccelGyroInterruptLines();
            }

            // Updating the UI component with xml details.
            try
            {
                // With no configuration reader, this step is skipped without error; any exception
                // while populating is treated as a bad configuration file.
                if(ObjReadInertialSensorConfig != null)
                {
                    ObjReadInertialSensorConfig.PopulateUIConfiguration(this.dockingManager1, this.panelsToolStripMenuItem);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + ex.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.",
                                "Development Desktop",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // Environment.Exit ends the whole process with exit code 0, so nothing after this
                // point in the load handler runs.
                Environment.Exit(0);
            }

            // The host object is cast to Office2007Form to become the MDI parent; a host of any
            // other type throws InvalidCastException here.
            this.MdiParent = (Office2007Form)nextGenHost;
            if (Host != null)
            {
                // Sends the message "DisableLoadSaveSettings" with the value false, but only when
                // a host is attached.
                Host.DataFromDll("DisableLoadSaveSettings", false);
            }
            this.Dock = DockStyle.Fill;
            // GetAsicInstance, ConfigSensorInterface, InitialiseSensorCommunication and SensorInit
            // must all run before any of the register reads and writes below.
            ObjSensor = new CSALH19x();
            ObjSensor.GetAsicInstance();
            //Register the Event with Asic
            ConfigSensorInterface();
            InitialiseSensorCommunication();
            ObjSensor.SensorInit();
            PopulateCombobox();

            // Board power details are set only for these five board types; NextGen_Gateway_XMC and
            // NextGen_Native_XMC are not among them.
            if (CBoard.BoardType == CBoard.EBoardtype.Motherboard ||
                CBoard.BoardType == CBoard.EBoardtype.XMC_Gateway ||
                CBoard.BoardType == CBoard.EBoardtype.NextGen_Gateway ||
                CBoard.BoardType == CBoard.EBoardtype.XMC_XMC ||
                CBoard.BoardType == CBoard.EBoardtype.NextGen_Native)
            {
                SetBoardPowerDetails();
            }

            if (ObjReadInertialSensorConfig != null)
            {
                // The accel and gyro plotter resolutions come from the XML configuration and are
                // cast to byte.
                userCtrlAccelPlotter.Resolution = (byte)ObjReadInertialSensorConfig.GetConfiguredAccelData().Resolution;
                userControlGyroPlotter.Resolution = (byte)ObjReadInertialSensorConfig.GetConfiguredGyroData().Resolution;
            }
            SubscribeProtocolEvents();

            SetDefaultViewAlignment();
            InitializeBinaryView();

            // The firmware update form and its callback are created only once; later loads reuse
            // them, but the completed flag is cleared on every load.
            if (_firmwareUpdateForm == null)
            {
                _firmwareUpdateForm = new FirmwareUpdate(this);
                setCallBack(new Action<bool>(this.enableConfigurationForm));
            }
            this._firmwareUpdateForm.IsFirmwareUpdateCompleted = false;
            /// First time doing a useless read
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
            // FirstTimeUpdate is set on both the accel memory map and its shadow only for the
            // length of this read sequence and is cleared after the last wait.
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
            ((Asic)ObjSensor.ObjAccel).ReadImage(0);
            // Join with a timeout on the current thread blocks the UI thread for about one second
            // each time; the image read and the two reads below take about four seconds of waiting
            // in all.
            Thread.CurrentThread.Join(1000);
            Thread.CurrentThread.Join(1000);
            ((Asic)ObjSensor.ObjAccel).Read(0);
            Thread.CurrentThread.Join(1000);
            ((Asic)ObjSensor.ObjAccel).Read(2);
            Thread.CurrentThread.Join(1000);
            ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
            ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
            ((Asic)ObjSensor.ObjAccel).Write(0x53, 0x0A, EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(100);
            // The gyro uses the same flag pattern: 64 bytes are read from address 0x00 in one
            // call, with a one-second wait before both flags are cleared.
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.ReadBytes(0x00, 64, Convert.ToByte(1), 0x00);
            Thread.CurrentThread.Join(1000);
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
            // Cancellation support and the DoWork handler must be set before RunWorkerAsync,
            // because work starts as soon as that call is made.
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(Bgw_DoWork);
            backgroundWorker.RunWorkerAsync();
            CharacterDelimiter = Utility.InitializeLogFileDelimiter();

            /// Since we are reading the 0x16 once, there is a need to reset the value
            ((Asic)ObjSensor.ObjGyro).Write(0x16, 0x01, EWriteRespone.WriteOnly);
            // Pauses 100 ms after the write-only reset of gyro register 0x16 so the sensor settles
            // before plotter setup.
            Thread.CurrentThread.Join(100);
            // RamPatchSelectfromFirmwareUpdate sets and restores the cursor on its own, so the
            // cursor may already be back to default before the line that restores it here.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            InitializePlotter();
            EnableRAMPatchMenuItem();
            RamPatchSelectfromFirmwareUpdate();
            
            UpdateInterruptDetailsInPlotter(false);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Stores the reset routine in Utility, so a later VDD/VDDIO update runs both sensor
            // resets again.
            Utility.PerformInitializeAfterVddvddioReset = ResetSensorAfterVddVddioUpdate;
        }

        /// <summary>
        /// Calls the accel and then the gyro reset button handlers directly, with null sender and
        /// arguments.
        /// </summary>
        private void ResetSensorAfterVddVddioUpdate()
        {
            this.BtnAccelResetSensor_Click(null, null);
            this.BtnGyroResetSensor_Click(null, null);
        }

        /// <summary>
        /// After a one-second wait, downloads the RAM patch through the firmware update form. The
        /// stored callback gets true only when FirmwareUpdateResponse is exactly 1; any other value
        /// shows an error and passes false. If an exception is thrown, it is only traced: neither
        /// callback runs and the cursor is not reset here.
        /// </summary>
        private void RamPatchSelectfromFirmwareUpdate()
        {
            try
            {
                Thread.CurrentThread.Join(1000);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                this._firmwareUpdateForm.DownloadRampatch();
                if (this._firmwareUpdateForm.FirmwareUpdateResponse == 1)
                {
                    _callBack(true);
                }
                else
                {
                    MessageBox.Show("RAM Patch update is failed ! ",
                                        "Development Desktop",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    _callBack(false);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception Ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in RamPatchSelectfromFirmwareUpdate function. " + Ex.Message);
            }
        }

        /// <summary>
        /// Init all properties on plotters.
        /// </summary>
        private void InitializePlotter()
        {
            // Always call the Accel(0) plotter since it is common switcher.
            currentInterruptPlotter = this.UserCtrlInterruptsPlotter;

            // Docks the interrupts plotter. It then removes the accel units, the axis selector and
            // the X, Y and Z color entries, so the plotter shows none of the accel axis controls.
            this.UserCtrlInterruptsPlotter.GetAccelDockPosition(true);

            // Remove accelerometer GUI objects
            ((ArrayList)this.UserCtrlInterruptsPlotter.xpToolBar1.Items).Remove(this.UserCtrlInterruptsPlotter.Units);
            ((ArrayList)this.UserCtrlInterruptsPlotter.xpToolBar1.Items).Remove(this.UserCtrlInterruptsPlotter.AccelAxis);
            this.UserCtrlInterruptsPlotter.Color.RemoveItem(this.UserCtrlInterruptsPlotter.AccelXaxisColor);
            this.UserCtrlInterruptsPlotter.Color.RemoveItem(this.UserCtrlInterruptsPlotter.AccelYaxisColor);
            this.UserCtrlInterruptsPlotter.Color.RemoveItem(this.UserCtrlInterruptsPlotter.AccelZaxisColor);

            // This plotter's reset button is wired to InterruptsPlotterReset_Click, which uses a
            // fixed five-unit duration instead of _plotterDuration.
            this.UserCtrlInterruptsPlotter.AccelReset.Click += this.InterruptsPlotterReset_Click;
            // The zoom group is removed, and the zoom-in and zoom-out items are looked up by their
            // IDs and hidden.
            this.UserCtrlInterruptsPlotter.xpToolBar1.RemoveGroupAt(this.UserCtrlInterruptsPlotter.AccelZoomIn);
            this.UserCtrlInterruptsPlotter.xpToolBar1.Items[this.UserCtrlInterruptsPlotter.AccelZoomIn.ID].Visible = false;
            this.UserCtrlInterruptsPlotter.xpToolBar1.Items[this.UserCtrlInterruptsPlotter.AccelZoomOut.ID].Visible = false;
        }

        /// <summary>
        /// Works out the accel sampling time from the selected interface, the rate box,
        /// _accelSamples and _accelAswstate, then sets the x-axis to run from 0 to NumberOfSamples
        /// for that time over _plotterDuration.
        /// </summary>
        private void AccelReset_Click(object sender, EventArgs e)
        {
            // Does nothing if the sensor has not been created yet.
            if (ObjSensor != null)
            {
                accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(((Asic)ObjSensor.ObjAccel).SelectedSensorInterface,
                                                                                    Convert.ToDouble(txtAccelSamplingRate.DoubleValue),
                                                                                    _accelSamples,
                                                                                    _accelAswstate);
                userCtrlAccelPlotter.plotSetRangeXAxis(0, Convert.ToDouble(CInterfaceSelection.NumberOfSamples(accelSamplingTime, Convert.ToInt16(_plotterDuration))));
                userCtrlAccelPlotter.AccelAxesZoom_Click(null, null);

                // An active zoom box or data cursor is unchecked and Cursor() is called, so the
                // plot returns to normal play mode before restarting.
                if (userCtrlAccelPlotter.AccelZoombox.Checked)
                {
                    userCtrlAccelPlotter.AccelZoombox.Checked = false;
                    userCtrlAccelPlotter.AccelPlay.ImageIndex = 1;
                    userCtrlAccelPlotter.Cursor();
                }

                if (userCtrlAccelPlotter.AccelDataCursor.Checked)
                {
                    userCtrlAccelPlotter.AccelDataCursor.Checked = false;
                    userCtrlAccelPlotter.Cursor();
                }

                // The three unit checks are independent, so every checked unit option has its own
                // reset run.
                if (userCtrlAccelPlotter.LSBUnits.Checked)
                    userCtrlAccelPlotter.LSBUnitsReset();
                if (userCtrlAccelPlotter.Gunit.Checked)
                    userCtrlAccelPlotter.GUnitReset();
                if (userCtrlAccelPlotter.MsUnits.Checked)
                    userCtrlAccelPlotter.MsUnitsReset();
                // The play button's image is set to index 1 before plotPlay restarts plotting.
                userCtrlAccelPlotter.AccelPlay.ImageIndex = 1;
                userCtrlAccelPlotter.plotPlay();
            }
        }

        /// <summary>
        /// Uses ObjSensor directly, with no null check; it is wired only in InitializePlotter,
        /// which runs after the sensor is created. Unlike the accel reset, it also calls
        /// ResetPLotter and does no unit reset.
        /// </summary>
        private void InterruptsPlotterReset_Click(object sender, EventArgs e)
        {
            accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(((Asic)ObjSensor.ObjAccel).SelectedSensorInterface,
                                                                                Convert.ToDouble(txtAccelSamplingRate.DoubleValue),
                                                                                _accelSamples,
                                                                                _accelAswstate);

            // The x-axis width always uses a duration of 5 here, whatever _plotterDuration is.
            this.UserCtrlInterruptsPlotter.plotSetRangeXAxis(0, Convert.ToDouble(CInterfaceSelection.NumberOfSamples(accelSamplingTime, Convert.ToInt16(5))));
            this.UserCtrlInterruptsPlotter.ResetPLotter();
            this.UserCtrlInterruptsPlotter.AccelAxesZoom_Click(null, null);

            if (UserCtrlInterruptsPlotter.AccelZoombox.Checked)
            {
                UserCtrlInterruptsPlotter.AccelZoombox.Checked = false;
                UserCtrlInterruptsPlotter.AccelPlay.ImageIndex = 1;
                UserCtrlInterruptsPlotter.Cursor();
            }

            if (UserCtrlInterruptsPlotter.AccelDataCursor.Checked)
            {
                UserCtrlInterruptsPlotter.AccelDataCursor.Checked = false;
                UserCtrlInterruptsPlotter.Cursor();
            }

            this.UserCtrlInterruptsPlotter.AccelPlay.ImageIndex = 1;
            this.UserCtrlInterruptsPlotter.plotPlay();
        }

        /// <summary>
        /// Mirrors the accel reset, but uses the gyro interface, the gyro rate box, _gyroSamples
        /// and _gyroAswstate, and resets LSB or degrees-per-second units.
        /// </summary>
        private void GyroReset_Click(object sender, EventArgs e)
        {
            if (ObjSensor != null)
            {
                gyroSamplingtime = CInterfaceSelection.CalculateSensorSamplingTime(((Asic)ObjSensor.ObjGyro).SelectedSensorInterface,
                                                                                   Convert.ToDouble(txtGyroSamplingRate.DoubleValue),
                                                                                   _gyroSamples,
                                                                                   _gyroAswstate);
                userControlGyroPlotter.plotSetRangeXAxis(0, Convert.ToDouble(CInterfaceSelection.NumberOfSamples(gyroSamplingtime, Convert.ToInt16(_plotterDuration))));
                userControlGyroPlotter.GyroAxesZoom_Click(null, null);

                if (userControlGyroPlotter.GyroZoombox.Checked)
                {
                    userControlGyroPlotter.GyroZoombox.Checked = false;
                    userControlGyroPlotter.GyroPlay.ImageIndex = 1;
                    userControlGyroPlotter.Cursor();
                }
                if (userControlGyroPlotter.GyroDataCursor.Checked)
                {
                    userControlGyroPlotter.GyroDataCursor.Checked = false;
                    userControlGyroPlotter.Cursor();
                }
                if (userControlGyroPlotter.GyroLSB.Checked)
                    userControlGyroPlotter.GyroLSBReset();
                // Passes false to the degrees-per-second reset, as the load handler does through
                // its click path.
                if (userControlGyroPlotter.GyroDegPerSec.Checked)
                    userControlGyroPlotter.GyroDegPerSecReset(false);
                userControlGyroPlotter.GyroPlay.ImageIndex = 1;
                userControlGyroPlotter.plotPlay();
            }
        }
      
        //CAALX31MMP BinaryViewUpdateEvent
        private void CAALX31MMP_BinaryViewUpdateEvent(byte byindex)
        {
            // Copies the byte at byindex from the accel shadow map into the matching binary view
            // cell; byindex must be a valid index into accelUserControlArray.
            accelUserControlArray[byindex].MemValue = ObjSensor.ObjAccel._bmy4xyShadowMMP[byindex];
        }

        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check is flipped first, and the code below acts on the new state.
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;

            if (registerAccessToolStripMenuItem.Checked)
            {
                // The register access form is created once, subscribed to
                // SetToolStripMenuItemState only at creation, and reused after that; unchecking
                // the item closes it.
                if (_objRegisterAccess == null)
                {
                    _objRegisterAccess = new RegisterAccess(this);
                    _objRegisterAccess.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
                }
                _objRegisterAccess.Show();
                _objRegisterAccess.WindowState = FormWindowState.Normal;
            }
            else
                _objRegisterAccess.Close();
        }

        private void interruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;

            if (interruptViewToolStripMenuItem.Checked)
            {
                // The interrupt view is created on first check and then only shown or hidden,
                // never recreated here.
                if (_interruptView == null)
                {
                    _interruptView = new InterruptView(this);
                }
                _interruptView.Show();
            }
            else
                _interruptView.Hide();
        }

        private void EnableRAMPatchMenuItem()
        {
            // GetRAMUploadStatus is called twice, once each for visibility and enabled state, so
            // the two follow the same status.
            RAMUpdateToolStripMenuItem.Visible = Utility.GetRAMUploadStatus();
            RAMUpdateToolStripMenuItem.Enabled = Utility.GetRAMUploadStatus();
        }

        private void interruptPlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptPlotterToolStripMenuItem.Checked = !interruptPlotterToolStripMenuItem.Checked;

            // Both branches set dock visibility to the new check state; only the flag passed to
            // PanelLocation differs.
            if (interruptPlotterToolStripMenuItem.Checked)
            {
                this.dockingManager1.SetDockVisibility(panInterruptsPlotter, interruptPlotterToolStripMenuItem.Checked);
                this.PanelLocation(panInterruptsPlotter, true);
            }
            else
            {
                this.dockingManager1.SetDockVisibility(panInterruptsPlotter, interruptPlotterToolStripMenuItem.Checked);
                this.PanelLocation(panInterruptsPlotter, false);
            }
        }
        public void ChangeIntNameInPlotterAndPanels()
        {
            // The feature and interrupt mapping is rebuilt from reader first, then the plotter and
            // the interrupt view are updated with true.
            GetFeaturesAndInterruptMapping(reader);
            UpdateInterruptDetailsInPlotter(true);
            ModifyInterruptNamesInInterruptView(true);
        }
        public void ModifyInterruptNamesInInterruptView(bool needToChangeMenuItem = false)
        {
            // Does nothing when the interrupt view has never been opened.
            if (_interruptView != null)
            {
                _interruptView.ModifyIntPinName(needToChangeMenuItem);
            }
        }
        //interrupt view form closing 
        private void _interruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Flips the check instead of clearing it, so it stays in step with the menu only if
            // the form closes while its item is checked.
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
        }

        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingstoolStripMenuItem.Checked = !generalSettingstoolStripMenuItem.Checked;
            // Panel visibility follows the new check state of the menu item.
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingstoolStripMenuItem.Checked);
        }

        private void DefaultViewtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            //panels reset view
            SetDefaultViewAlignment();
        }

        private void AccelerometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            accelerometerToolStripMenuItem.Checked = !accelerometerToolStripMenuItem.Checked;
            this.dockingManager1.SetDockVisibility(Accelerometer, accelerometerToolStripMenuItem.Checked);
        }

        private void GyroscopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gyroscopeToolStripMenuItem.Checked = !gyroscopeToolStripMenuItem.Checked;
            this.dockingManager1.SetDockVisibility(Gyroscope, gyroscopeToolStripMenuItem.Checked);
        }

        private void ObjinterfaceSelection_LoadUIEvent()
        {
            // Indexes 0 and 1 of the ASIC list are read for the two I2C addresses, so the
            // configuration must hold at least two entries, or ArgumentOutOfRangeException is
            // thrown.
            List<AsicConfiguredData> objAsicConfiguredDatalist = ObjReadInertialSensorConfig.GetAsicConfiguredDataList();
            CommunicationSetting communicationSettings = ObjReadInertialSensorConfig.GetCommSettings();
            _objinterfaceSelection.NumberofAsics = 2;
            string selSPILength = communicationSettings.SPISettings.SelectedSPILength;
            // On a Motherboard, "32bits" is removed from the SPI length list that GetCommSettings
            // returned, and the selection becomes "8" if that entry was present. The global SPI
            // length is set to 8-bit even when it was not present.
            if (LorveZo.CBoard.BoardType == LorveZo.CBoard.EBoardtype.Motherboard)
            {
                if (communicationSettings.SPISettings.SPILengthCollection.Contains("32bits"))
                {
                    communicationSettings.SPISettings.SPILengthCollection.Remove("32bits");
                    selSPILength = "8";
                }
                CInterfaceSelection.SPILength = ESPILength.SPI8BIT;
            }
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPILength, communicationSettings.SPISettings.SPILengthCollection, selSPILength);
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPIMode, communicationSettings.SPISettings.SPIModeCollection, communicationSettings.SPISettings.SelectedSPIMode);
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPISpeed, communicationSettings.SPISettings.SPISpeedCollection, communicationSettings.SPISettings.SelectedSPICSpeed);
            //UI loads only I2C Speed single value since we don't support I2C Speed selection from app side.
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboI2CSpeed, communicationSettings.I2CSettings.I2CSpeedCollection, communicationSettings.I2CSettings.SelectedI2CSpeed);
            // Fills the two address lists before they are bound: the first combo gets ASIC 0's
            // load address and the second gets ASIC 1's.
            CopyI2CAddrs();
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboI2CAddress, _accelFirstASICI2CAddrs, objAsicConfiguredDatalist[0].objI2CDetails.LoadAddress);
            _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSecondASICI2CAddress, _accelSecondASICI2CAddrs, objAsicConfiguredDatalist[1].objI2CDetails.LoadAddress);


            //Loads the selected radio button SPI / I2C
            if (ObjSensor.SensorInterface == ESensorInterface.SPI)
                _objinterfaceSelection.RadioButtonSPI.Checked = true;
            else
                _objinterfaceSelection.RadioButtonI2C.Checked = true;

            //Loads the selected interface in both SPI and I2C groupbox
            _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPILength, ((byte)CInterfaceSelection.SPILength).ToString());
            // The current setting is selected as the decimal string of its enum value cast to
            // byte, so a member with value 3 selects "3"; the two address combos after these show
            // the addresses as two uppercase hex digits, so 26 becomes "1A".
            _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPIMode, ((byte)CInterfaceSelection.SPIMODE).ToString());
            _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPISpeed, ((byte)CInterfaceSelection.SPISPEED).ToString());
            _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboI2CSpeed, ((byte)CInterfaceSelection.I2CSPEED).ToString());
            //Loads the selected I2C address in combo box
            ((ComboBoxBaseDataBound)_objinterfaceSelection.ComboI2CAddress).SelectedItem = Convert.ToByte(((Asic)ObjSensor.ObjAccel).I2CAddress).ToString("X2");
            ((ComboBoxBaseDataBound)_objinterfaceSelection.ComboSecondASICI2CAddress).SelectedItem = Convert.ToByte(((Asic)ObjSensor.ObjGyro).I2CAddress).ToString("X2");

            // Blocks for one second before control returns to the dialog.
            Thread.CurrentThread.Join(1000);
        }

        /// <summary>
        /// Switches to the bus chosen by the radio button, downloads the RAM patch again, then
        /// reinitialises the sensor and resets all three plotters; the wait cursor is cleared
        /// before SensorInit runs.
        /// </summary>
        private void ObjinterfaceSelection_ApplyButtonEvent()
        {
            this.Cursor = Cursors.WaitCursor;
            if (_objinterfaceSelection.RadioButtonSPI.Checked == true)
            {
                SelectSPI();
            }
            else
            {
                SelectI2C();
            }
            RamPatchSelectfromFirmwareUpdate();
            this.Cursor = Cursors.Default;
            ObjSensor.SensorInit();

            userControlGyroPlotter.ResetPlotter();
            userCtrlAccelPlotter.ResetPLotter();
            UserCtrlInterruptsPlotter.ResetPLotter();

        }

        private void BinaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            binaryViewToolStripMenuItem.Checked = !binaryViewToolStripMenuItem.Checked;

            if (binaryViewToolStripMenuItem.Checked)
            {
                // The binary view is rebuilt on demand, because unchecking the item disposes it
                // and sets it to null.
                if (GenericBinaryViewTwoAsics == null)
                    InitializeBinaryView();

                GenericBinaryViewTwoAsics.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // The size equals the primary screen's working area, so both location terms come
                // to zero: an area of 1920 by 1040 gives a size of 1920 by 1040 at (0, 0).
                GenericBinaryViewTwoAsics.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - GenericBinaryViewTwoAsics.Width), Screen.PrimaryScreen.WorkingArea.Height - GenericBinaryViewTwoAsics.Height);

                if (ObjReadInertialSensorConfig != null)
                {
                    GenericBinaryViewTwoAsics.BinaryViewMinMaxConfiguration(ObjReadInertialSensorConfig.GetConfiguredAccelData().MemoryMapMinRange,
                                                                            ObjReadInertialSensorConfig.GetConfiguredAccelData().MemoryMapMaxRange,
                                                                            ObjReadInertialSensorConfig.GetConfiguredGyroData().MemoryMapMinRange,
                                                                            ObjReadInertialSensorConfig.GetConfiguredGyroData().MemoryMapMaxRange,
                                                                            127, 127);
                }
                this.Cursor = Cursors.WaitCursor;
                // Reads 64 gyro bytes and the accel image before the view is shown.
                ObjSensor.ObjGyro.ReadBytes((byte)0, (byte)64, 1, 0);
                ((Asic)ObjSensor.ObjAccel).ReadImage(0);
                GenericBinaryViewTwoAsics.Show();
                this.Cursor = Cursors.Default;
            }
            else
            {
                GenericBinaryViewTwoAsics.Dispose();
                GenericBinaryViewTwoAsics = null;
            }
        }

        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            // The export form is created on first check and after that only shown or hidden.
            if (dataExportToolStripMenuItem.Checked)
            {
                if (_objDataExportUserControl == null)
                {
                    _objDataExportUserControl = new DataExport(this);
                }
                _objDataExportUserControl.Show();
            }
            else
            {
                _objDataExportUserControl.Hide();
            }
        }

        /// Event Handler for data export close
        private void Dataexport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled and the form is hidden instead, so the same instance stays
            // available for the menu handler to show again.
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            e.Cancel = true; //Cancels the Closing event
            _objDataExportUserControl.Hide(); //Hides the form
        }


        /// <summary>
        /// Remove Interrupt lines without using Interrupt pin in the Accelerometer and Gyroscope plot.
        /// </summary>
        private void RemoveAccelGyroInterruptLines()
        {
            // For each of the two interrupt lines on both plotters, the toggle and its color item
            // are hidden, then PerformClick is called on the toggle.
            userCtrlAccelPlotter.Interrupts2.Visible = false;
            userCtrlAccelPlotter.AccelInt2Color.Visible = false;
            userCtrlAccelPlotter.Interrupts2.PerformClick();
            userCtrlAccelPlotter.Interrupts1.Visible = false;
            userCtrlAccelPlotter.AccelInt1Color.Visible = false;
            userCtrlAccelPlotter.Interrupts1.PerformClick();

            userControlGyroPlotter.GyroInt2.Visible = false;
            userControlGyroPlotter.GyroInt2Color.Visible = false;
            userControlGyroPlotter.GyroInt2.PerformClick();
            userControlGyroPlotter.GyroInt1.Visible = false;
            userControlGyroPlotter.GyroInt1Color.Visible = false;
            userControlGyroPlotter.GyroInt1.PerformClick();
        }
        #endregion

        #region METHODS_EVENT
        /// <summary>
        /// Repeats the flagged 64-byte gyro read used at load, blocking the UI thread for one
        /// second under a wait cursor.
        /// </summary>
        public void ReadGyroRegisters()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
            ObjSensor.ObjGyro.ReadBytes((byte)0, (byte)64, 1, 0);
            Thread.CurrentThread.Join(1000);
            ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
            ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
        /// <summary>
        /// Method to decrypt the encrypted configuration files
        /// </summary>
        /// <param name="_xmlFileName">variable to store xmlfilename</param>
        public MemoryStream DecryptConfigurationFiles(String _xmlFileName)
        {
            MemoryStream ms = null;
            // The password is a fixed prefix plus the application's major and minor version, so it
            // changes when that version changes.
            string passwd = "<CONFIG_FILE_PASSWORD>" + Utility.GetMajorMinorVersion();
            try
            {
                // Success or failure is written only to the console; the caller gets the stream
                // either way.
                if (Utility.DecryptFileAsStream(_xmlFileName, out ms, passwd))
                {
                    Console.WriteLine("File decryption passed.\n");
                }
                else
                {
                    Console.WriteLine("File decryption failed.\n");
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine(ex.Message);
            }

            // Returns null if an exception is thrown before the decryption call assigns the
            // stream.
            return ms;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
