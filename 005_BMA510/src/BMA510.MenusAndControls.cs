/*
 * Wires the sensor view's menus, check boxes, radio buttons and combo boxes to the pop-up forms,
 * the plotter and the sensor's memory map object. Most menu handlers flip their item's Checked
 * state first, then create the matching form on first use, adjust its controls and show or hide
 * it. Several handlers read "Suspend mode" from cmbAccMode, the start flag and the
 * interrupt-streaming flag to decide which buttons to enable. Protocol_MemoryMapUpdate receives
 * response packets and clears _transmit while the view is refreshed. The check box handlers write
 * the memory map only while _transmit is set, so settings that arrive from the board are not
 * written straight back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using BaseMasterView;
using BSTMVDLLInterface;
using DralaDor;
using RenviBex;
using GarmeZo;

namespace BMA510
{
    public partial class BMA510 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Hooks this view to three static events, one for memory-map responses and two for ASIC
        /// property and binary view updates. Calling it twice would run each handler twice per
        /// event.
        /// </summary>
        private void SubscribeEvents()
        {
            GarmeZo.Protocol.ReadWriteFullResponseEvent += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            PRILAVO.CAALZ409MMP.ASICPropertyUpdateEvent += new PRILAVO.CAALZ409MMP.AsicProperty(CAALZ409MMP_ASICPropertyUpdateEvent);
            PRILAVO.CAALZ409MMP.BinaryViewUpdateEvent += new PRILAVO.CAALZ409MMP.BinaryViewUpdate(CAALZ409MMP_BinaryViewUpdateEvent);
        }

        public void CAALZ409MMP_BinaryViewUpdateEvent(byte index)
        {
        }

        #region Menus

        /// <summary>
        /// The item's Checked state is flipped first and then passed on, so the dock panel's
        /// visibility always follows the menu tick.
        /// </summary>
        private void accelerometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            accelerometerToolStripMenuItem.Checked = !accelerometerToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panAccelPlotter, accelerometerToolStripMenuItem.Checked);
        }

        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the accelerometer item, applied to the general settings dock
            // panel.
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }
        private void defaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }
        /*********************************** DATA EXPORT MENU ************************************/
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tick is flipped before it is read, so a click on an unticked item shows the form
            // and a click on a ticked one hides it. The form is built only once and reused.
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            if (dataExportToolStripMenuItem.Checked)
            {
                if (_dataExport == null)
                {
                    _dataExport = new DataExport(this); ;
                }
                _dataExport.Show();
            }
            else
            {
                // This branch is reached only after an earlier click ticked the item and created
                // the form.
                _dataExport.Hide();
            }
        }

        private void ConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationToolStripMenuItem.Checked = !ConfigurationToolStripMenuItem.Checked;
            if (ConfigurationToolStripMenuItem.Checked)
            {
                if (_configForm == null)
                {
                    // The feature list is handed over only when the form is created, so later
                    // reopenings show the same form with its existing state.
                    _configForm = new ConfigForm(this);
                    _configForm.SetFeaturesInfo(ConfigList);
                }
                // In suspend mode the form's buttons are disabled before it appears. The text must
                // match the "Suspend mode" entry added in AddAccelModeItems.
                if (cmbAccMode.Text == "Suspend mode")
                {
                    _configForm.EnableButtons(false);
                }
                _configForm.Show();
            }
            else
            {
                _configForm.Hide();
            }
        }

        /*********************************** CONTEXT MENU ************************************
        * This Menu is for accessing extended page registers.
        ************************************************************************************/
        public void registerAccessToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            if (registerAccessToolStripMenuItem.Checked)
            {
                // The form is configured and its events are subscribed only on creation, so hiding
                // and reshowing it does not add duplicate handlers.
                if (ObjRegisterAccess == null)
                {
                    ObjRegisterAccess = new RegisterAccessWord(true);
                    // The data field is limited to one byte (0 to 255), matching the eight binary
                    // digits preset below.
                    ObjRegisterAccess.numDataRegAccess.Maximum = 255;
                    ObjRegisterAccess.txtDataBinary.Text = "00000000";
                    ObjRegisterAccess.grbBurstReadWrite.Text = "Burst Read/Write";
                    // Burst transfers start at fixed address 95, which the user cannot change, and
                    // read at most 57 registers.
                    ObjRegisterAccess.numBurstReadAddress.Value = 95;
                    ObjRegisterAccess.numBurstReadAddress.Enabled = false;
                    ObjRegisterAccess.numBurstReadCount.Maximum = 57;
                    ObjRegisterAccess.ReadButtonEvent += new RegisterAccessWord.RegisterAccessRead(ObjRegisterAccess_ReadButtonEvent);
                    ObjRegisterAccess.WriteButtonEvent += new RegisterAccessWord.RegisterAccessWrite(ObjRegisterAccess_WriteButtonEvent);
                    ObjRegisterAccess.BurstReadButtonEvent += new RegisterAccessWord.RegisterAccessBurstRead(_objRegisterAccess_BurstReadButtonEvent);
                    ObjRegisterAccess.BurstWriteButtonEvent += new RegisterAccessWord.RegisterAccessBurstWrite(_objRegisterAccess_BurstWriteButtonEvent);
                    ObjRegisterAccess.FormClosing += new FormClosingEventHandler(ObjRegisterAccess_FormClosing);
                    ObjRegisterAccess.RegisterAccessKeyPressEvent += new RegisterAccessWord.RegisterAccessKeyPress(ObjRegisterAccess_KeyPress);
                    ObjRegisterAccess.RegisterAccessnumchangedEvent += new RegisterAccessWord.RegisterAccessnumchanged(_objRegisterAccess_RegisterAccessnumchangedEvent);
                }
                if (cmbAccMode.Text == "Suspend mode")
                {
                    // In suspend mode this class's ControlButtonState disables the register
                    // buttons, rather than a method on the form.
                    ControlButtonState(false);
                }
                ObjRegisterAccess.Show();
            }
            else
            {
                ObjRegisterAccess.Hide();
            }
        }
        /*********************************** Context Menu ************************************
        * INTERRUPTS MENU
        * USED FOR INTERRUPT MAPPING AND CONFIGURATION
        ************************************************************************************/
        public void interruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptsToolStripMenuItem.Checked = !interruptsToolStripMenuItem.Checked;
            if (interruptsToolStripMenuItem.Checked)
            {
                if (_interrupts == null)
                {
                    _interrupts = new Interrupts(this);
                }
                // LED names are refreshed each time the form is shown, not only when it is
                // created.
                _interrupts.ModifyIntLEDNames();
                _interrupts.Show();
            }
            else
            {
                _interrupts.Hide();
            }
        }
        /*********************************** Context Menu ************************************
        * Binary View MENU
        * USED FOR VIEWING BITS CHANGE
        ************************************************************************************/
        private void binaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            binaryViewToolStripMenuItem.Checked = !binaryViewToolStripMenuItem.Checked;
            if (binaryViewToolStripMenuItem.Checked)
            {
                // Unchecking disposes this form instead of hiding it, so a disposed instance is
                // replaced here as well as a null one.
                if (_binaryView == null || _binaryView.IsDisposed)
                {
                    _binaryView = new BinaryView(this);
                }
                // ReadType is set to BinaryView before the read request for address 0x00 is
                // issued, so the request goes out under that read type.
                ReadType = ReadRequestType.BinaryView;
                _objSensor.ObjBmiAsic.ReadImage(0x00);
                // The form is sized to the whole working area. Location is that width and height
                // minus the form's own size, which is (0, 0). For a 1920 x 1040 area that gives a
                // 1920 x 1040 form at the top-left corner.
                _binaryView.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                _binaryView.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - _binaryView.Width,
                                                 Screen.PrimaryScreen.WorkingArea.Height - _binaryView.Height);
                // The register range shown comes from the configured sensor data's memory-map
                // minimum and maximum.
                _binaryView.BinaryViewMinMaxConfiguration(SensorConfig.GetConfiguredBmiData().MemoryMapMinRange, SensorConfig.GetConfiguredBmiData().MemoryMapMaxRange);
                if (cmbAccMode.Text == "Suspend mode")
                {
                    _binaryView.ButtonEnable(false);
                }
                _binaryView.Show();
            }
            else
            {
                // Disposing, not hiding, means the next check builds a fresh form through the
                // IsDisposed test above.
                _binaryView.Dispose();
            }
        }
        /*********************************** Context Menu ************************************
        * INTERRUPT STATUS MENU
        * USED FOR DISPLAYING ALL INTERRUPT STATUSES
        ************************************************************************************/
        private void interruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
            if (interruptViewToolStripMenuItem.Checked)
            {
                if (_interruptView == null)
                {
                    _interruptView = new InterruptView(this);
                }
                // The hardware interrupt message follows the streaming flag each time the form
                // opens, not only when it is created.
                if (InterruptStreamingEnabled)
                {
                    _interruptView.HardwareInterruptMessage(true);
                }
                else
                {
                    _interruptView.HardwareInterruptMessage(false);
                }
                // The SPI message is passed the inverse of the interface test: false for "SPI" and
                // true for any other interface.
                if (InterfaceType == "SPI")
                {
                    _interruptView.HWInterruptMessageSPI(false);
                }
                else
                {
                    _interruptView.HWInterruptMessageSPI(true);
                }
                // Interrupt controls are disabled only when interrupt streaming is on and
                // acquisition has started.
                if (InterruptStreamingEnabled && _start == true)
                {
                    _interruptView.InterruptsDisable(false);
                }
                _interruptView.MapInterruptMAppingName();

                if (cmbAccMode.Text == "Suspend mode")
                {
                    _interruptView.EnableButtons(false);
                }
                _interruptView.Show();
            }
            else
            {
                _interruptView.Hide();
            }
        }
        /*********************************** Context Menu ************************************
        * FIFO
        * USED FOR SHOWING THE FIFO
        ************************************************************************************/
        private void fifoViewMenuItem_Click(object sender, EventArgs e)
        {
            fifoViewMenuItem.Checked = !fifoViewMenuItem.Checked;

            if (fifoViewMenuItem.Checked)
            {
                if (objFIFOView == null)
                {
                    objFIFOView = new FifoView(this);

                }
                // The FIFO interrupt controls are disabled whenever interrupt streaming is on.
                if (InterruptStreamingEnabled)
                {
                    objFIFOView.FIFOInterruptsDisable(false);
                }
                // While acquisition runs, the read and streaming buttons are given their false
                // colour state.
                if (_start == true)
                {
                    objFIFOView.ButtonColor(objFIFOView.btnFIFORead, false);
                    objFIFOView.ButtonColor(objFIFOView.btnFifoStreaming, false);

                }
                if (cmbAccMode.Text == "Suspend mode")
                {
                    objFIFOView.ControlsEnableAndDisable(false);
                }
                objFIFOView.Show();
            }
            else
            {
                objFIFOView.Hide();
            }
        }


        /*********************************** Context Menu ************************************
        * FIFO STREAMING
        * USED FOR SHOWING THE FIFO STREAMING PAGE
        ************************************************************************************/

        private void fifostreamingToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            // Only the checking click does anything here; unchecking runs neither branch, so the
            // external process is not stopped from this menu.
            fifostreamingToolStripMenuItem.Checked = !fifostreamingToolStripMenuItem.Checked;
            if (fifostreamingToolStripMenuItem.Checked == true)
            {
                this.Cursor = Cursors.WaitCursor;
                // A new Exited subscription is added on each checking click. EnableRaisingEvents
                // must be true for Process to raise Exited at all.
                process.Exited += process_Exited;
                // USB events are unsubscribed and host menus disabled before launch.
                // process_Exited later calls USBUnsubscribeEvent again with false as the first
                // argument.
                Host.USBUnsubscribeEvent(true, true);
                Host.EnableHostMenus(false);
                process.EnableRaisingEvents = true;

                ProcessStartInfo info = new ProcessStartInfo();
                string filename = @"\DataStreaming.exe";
                info.WindowStyle = ProcessWindowStyle.Normal;
                info.CreateNoWindow = true;
                info.FileName = path + filename;
                info.WorkingDirectory = path;
                // The arguments are the sensor name, interface type and communication selection,
                // separated by single spaces in that order.
                info.Arguments = this.SensorName + " " + InterfaceType + " " + SelectedCommunication.ToString();
                process.StartInfo = info;
                // UseShellExecute must be false for RedirectStandardOutput to be allowed by
                // Process.Start.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Runs when the launched streaming process ends. It looks up processes by the name
        /// "DataStreaming.exe" and closes the Process handle only when that lookup finds none.
        /// </summary>
        public void process_Exited(object sender, EventArgs e)
        {
            Process[] Datastreaming = Process.GetProcessesByName("DataStreaming.exe");
            if (process != null && Datastreaming != null && Datastreaming.Length == 0)
                process.Close();
            // After a 200 ms pause, USBUnsubscribeEvent is called with false as its first
            // argument, the reverse of the true passed before launch.
            System.Threading.Thread.Sleep(200);
            Host.USBUnsubscribeEvent(false, true);
           
         }

        
       /*********************************** Context Menu ************************************
        * FOC
        * USED FOR THE FOC CALIBRATION
        ************************************************************************************/
        private void FocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            focToolStripMenuItem.Checked = !focToolStripMenuItem.Checked;
            if (focToolStripMenuItem.Checked)
            {
                if (_objFOC == null)
                {
                    _objFOC = new FOC(this);
                }
                
                // Calibration buttons are disabled while FIFO streaming or acquisition is active.
                // A null FIFO view counts as not streaming.
                if ((objFIFOView != null && objFIFOView.FifoInStreaming == true) || (_start == true))
                {
                    _objFOC.ButtonsState(false);

                }
                else
                {
                    _objFOC.ButtonsState(true);
                }
                _objFOC.lblMessage.Text = "Please place the sensor according to the axis.";
                // This check comes after the streaming test, so suspend mode disables the buttons
                // even when the test above enabled them.
                if (cmbAccMode.Text == "Suspend mode")
                {
                    _objFOC.ButtonsState(false);
                }
                _objFOC.Show();
                // The LED is cleared after Show on every opening, so a previous result is not
                // displayed.
                _objFOC.ledControl1.LedState = false;
                _objFOC.ledControl1.LedText = "";
            }
            else
            {
                _objFOC.Hide();
            }
        }
        /*********************************** Context Menu ************************************
        * SELF TEST
        * USED FOR THE SELF TEST
        ************************************************************************************/
        private void selftestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selftestToolStripMenuItem.Checked = !selftestToolStripMenuItem.Checked;
            if (selftestToolStripMenuItem.Checked)
            {
                if (_objSelfTest == null)
                {
                    _objSelfTest = new Selftest(this);
                }
                
                // Same rule as FOC: the buttons are off while FIFO streaming or acquisition runs,
                // and suspend mode below can turn them off regardless.
                if ((objFIFOView != null && objFIFOView.FifoInStreaming == true) || (_start == true))
                {
                    _objSelfTest.ButtonsState(false);

                }
                else
                {
                    _objSelfTest.ButtonsState(true);
                }
                // The result label and the three axis fields are cleared each time the form opens,
                // so earlier results do not carry over.
                _objSelfTest.lblSelfTestResult.Text = string.Empty;
                _objSelfTest.txtAccelXData.Text = "0";
                _objSelfTest.txtAccelYData.Text = "0";
                _objSelfTest.txtAccelZData.Text = "0";
                if (cmbAccMode.Text == "Suspend mode")
                {
                    _objSelfTest.ButtonsState(false);
                }
                _objSelfTest.Show();
            }
            else
            {
                _objSelfTest.Hide();
            }
        }
        /******************************** EVENT BUTTON ***********************************
         * Button Method used for resetting the axes of Accelerometer.
         ********************************************************************************/
        private void AccelReset_Click(object sender, EventArgs e)
        {
            // The sampling time comes from the current interface, the entered sampling rate, the
            // sample count and the aswstate value. The X axis then spans 0 up to the number of
            // samples that fit in that time for the accelerometer axes.
            _accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SelectedSensorInterface,
                                                                                  (double)txtAccelSamplingRate.DoubleValue,
                                                                                  bAccelSamples, bAccelAswstate);
            currentAccelPlotter.plotSetRangeXAxis(0,
                CInterfaceSelection.NumberOfSamples(_accelSamplingTime, (short)Axes.ACCEL_AXES));
            currentAccelPlotter.ResetPLotter();
            // The zoom handler is invoked directly with null arguments to restore the axes after
            // the reset.
            currentAccelPlotter.AccelAxesZoom_Click(null, null);
            // Active zoom and data-cursor modes are switched off and the cursor is updated, so the
            // plot is left in normal browsing mode.
            if (currentAccelPlotter.AccelZoombox.Checked)
            {
                currentAccelPlotter.AccelZoombox.Checked = false;
                currentAccelPlotter.AccelPlay.ImageIndex = 1;
                currentAccelPlotter.Cursor();
            }
            if (currentAccelPlotter.AccelDataCursor.Checked)
            {
                currentAccelPlotter.AccelDataCursor.Checked = false;
                currentAccelPlotter.Cursor();
            }
            // Each unit option that is ticked gets its own reset, so the axis scaling matches the
            // selected unit.
            if (currentAccelPlotter.LSBUnits.Checked)
            {
                currentAccelPlotter.LSBUnitsReset();
            }
            if (currentAccelPlotter.Gunit.Checked)
            {
                currentAccelPlotter.GUnitReset();
            }
            if (currentAccelPlotter.MsUnits.Checked)
            {
                currentAccelPlotter.MsUnitsReset();
            }
            // The play image index is set to 1 and plotting resumes, so a reset always ends with
            // the plot running.
            currentAccelPlotter.AccelPlay.ImageIndex = 1;
            currentAccelPlotter.plotPlay();
        }

        /******************************** EVENT BUTTON ***********************************
         * Protocol UPDATE EVENT
         * This event is used to update Memory map for the incoming packets 
         * from MCU Response packet
         ********************************************************************************/
        public void Protocol_MemoryMapUpdate(byte[] byMemoryMap)
        {
            // Precedence makes this _isDisposing OR (byte 1 is 8 AND byte 4 is 'A'). Packets
            // matching the second test are ignored even when the view is not disposing.
            if (_isDisposing || byMemoryMap[1] == 8
                && (byMemoryMap[4] == 'A'))
            {
                return;
            }
            // _transmit is cleared while the view is updated, so the check box handlers below do
            // not write changed boxes back to the memory map.
            _transmit = false;
            byte  byStructPos;
            byte byOffset = 4;
            // Fields are read relative to offset 4: byte 4 is the interface marker ('B' means
            // SPI), byte 5 the command, byte 7 the first and byte 8 the last register address.
            bool blSPI = byMemoryMap[4] == 'B' ? true : false;
            byte byFirstByte = byMemoryMap[byOffset + 1];
            byte byStartRegAddr = byMemoryMap[byOffset + 3];
            byte byFinalRegAddr = byMemoryMap[byOffset + 4];

            // For SPI on the default sensor interface, the register window and struct position are
            // adjusted. If byte 2 is 0 or 1, the last address drops by one and data starts at
            // position 12. Otherwise the first address drops by one and position 11 is used. All
            // other packets use position 11 unchanged.
            if (blSPI && _objSensor.ObjBmiAsic.SelectedSensorInterface == default(ESensorInterface))
            {
                if (byMemoryMap[2] <= 1)
                {
                    byFinalRegAddr--;
                    byStructPos = 12;
                }
                else
                {
                    byStartRegAddr--;
                    byStructPos = 11;
                }
            }
            else
            {
                byStructPos = 11;
            }

            _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = false;
            // Only commands 22 and 34 update registers. Other commands just toggle the transmit
            // flags. Both flags are set back to true afterwards.
            if (byFirstByte == 22 || byFirstByte == 34)
            {
                HandleSensorReadandWriteData(byStartRegAddr, byFinalRegAddr, byStructPos, byMemoryMap, blSPI);
            }
            _transmit = true;
            _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true;
        }
        #endregion MenuBar

        #region Check box events

        /// <summary>
        /// Both branches set GeneralSettings as the read type and copy the box state into acc_en.
        /// The write is skipped while _transmit is false.
        /// </summary>
        private void ChkAccelEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccelEnable.Checked == true)
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_en = true;
                }
            }
            else
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_en = false;
                }
            }
        }
        /// <summary>
        /// Same guarded pattern as ChkAccelEnable, applied to the X-axis enable flag.
        /// </summary>
        private void ChkXDataEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXDataEnable.Checked == true)
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_x_en = true;
                }
            }
            else
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_x_en = false;
                }
            }
        }
        /// <summary>
        /// Same guarded pattern as ChkAccelEnable, applied to the Y-axis enable flag.
        /// </summary>
        private void ChkYDataEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYDataEnable.Checked == true)
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_y_en = true;
                }
            }
            else
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_y_en = false;
                }
            }
        }
        /// <summary>
        /// Same guarded pattern as ChkAccelEnable, applied to the Z-axis enable flag.
        /// </summary>
        private void ChkZDataEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZDataEnable.Checked == true)
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_z_en = true;
                }
            }
            else
            {
                if (_transmit == true)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma510MMP.acc_z_en = false;
                }
            }
        }

        private void ChkInterruptStreaming_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInterruptStreaming.Checked == true)
            {
                this.Cursor = Cursors.WaitCursor;
                // The flag is set before the controls change, because menu handlers read
                // InterruptStreamingEnabled when their forms open.
                InterruptStreamingEnabled = true;
                EnableControlsDuringInterruptStreaming(false);
                CollectTheStateofInterruptParameters();
                if (_interruptView != null)
                {
                    _interruptView.HardwareInterruptMessage(true);
                }
                this.Cursor = Cursors.Default;
                // Enabling streaming resets the preset to index 0, "None" in both preset lists.
                cmbPresets.SelectedIndex = 0;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                InterruptStreamingEnabled = false;
                EnableControlsDuringInterruptStreaming(true);
                // Disabling streaming re-enables the controls and resets the interrupt parameter
                // state, the reverse of the enable branch.
                ResetTheIntParametersState();
                if (_interruptView != null)
                {
                    _interruptView.HardwareInterruptMessage(false);
                }
                this.Cursor = Cursors.Default;
            }
        }

        #endregion Check box events - CC

        #region ComboBox Methods:

        /// <summary>
        /// Custom rate enables free entry and locks the ODR list. Otherwise the list is unlocked
        /// and the rate box is filled from the selected ODR code.
        /// </summary>
        private void RdbtnAcccustom_CheckChanged(object sender, EventArgs e)
        {
            if (rdbtnAcccustom.Checked)
            {
                txtAccelSamplingRate.Enabled = true;
                cmbAccODR.Enabled = false;
            }
            else
            {
                double dTemp = 0;
                cmbAccODR.Enabled = true;
                byte j = 0;
                txtAccelSamplingRate.Enabled = false;
                byte i = 0;
                // The items are KeyValuePair entries added by AddAccelODRItems. The loop counts to
                // SelectedIndex to fetch that entry's code. With no selection (index -1) nothing
                // matches, and code 0 is used.
                foreach (KeyValuePair<string, byte> pair in cmbAccODR.Items)
                {
                    if (j == cmbAccODR.SelectedIndex)
                    {
                        i = Convert.ToByte(pair.Value);
                        break;
                    }
                    j++;
                }
                // The rate is capped at _maxSamplingRate, and an unknown code falls back to that
                // maximum. For example, a table rate of 1600 with a maximum of 800 shows 800.
                if (_odrSamplingRate.TryGetValue(i, out dTemp))
                {
                    txtAccelSamplingRate.DoubleValue = dTemp > _maxSamplingRate ? _maxSamplingRate : dTemp;
                }
                else
                {
                    txtAccelSamplingRate.DoubleValue = _maxSamplingRate;
                }
            }
        }

        #endregion Combobox Methods

        #region RadioButtons

        private void rdbSensorBMA510_CheckedChanged(object sender, EventArgs e)
        {
            // The handler acts only on the button being checked and only when _rdbTrigger is set,
            // so the unchecking event of the other sensor button does nothing.
            if (rdbSensorBMA510.Checked && _rdbTrigger)
            {
                this.Cursor = Cursors.WaitCursor;             
                ReadType = ReadRequestType.NormalRead;
                AccessingExtendedpageRegisters();
                // The sensor is reinitialised in order: extended page registers, RAM patch
                // download, then control enabling and plotter interrupt details.
                FindRAMPatchFilesAndDownload();
                EnableControls();

                UpdateInterruptDetailsInPlotter(AndroidEnable);
                UserCtrlAccelPlotter.ResetPLotter();
                if (_dataExport != null)
                {
                    // Export is told to write a new header, so data after the sensor switch gets
                    // its own column header.
                    _dataExport.objDataExport.HeaderNeeded = true;
                }
                if (_interruptView != null)
                {
                    // The interrupt view is unbound, closed and dropped, so the next menu click
                    // builds a new one for the selected sensor. CloseForm is set before Close is
                    // called.
                    _interruptView.ClearBinding();
                    _interruptView.CloseForm = true;
                    _interruptView.Close();
                    _interruptView = null;
                }
                this.Cursor = Cursors.Default;
            }
        }
        private void rdbSensorBMA530_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as the BMA510 button, except the plotter is reset after the export and
            // interrupt view steps.
            if (rdbSensorBMA530.Checked && _rdbTrigger)
            {
                this.Cursor = Cursors.WaitCursor;              
                ReadType = ReadRequestType.NormalRead;
                AccessingExtendedpageRegisters();
                FindRAMPatchFilesAndDownload();
                EnableControls();
                UpdateInterruptDetailsInPlotter(AndroidEnable);
                if (_dataExport != null)
                {
                    _dataExport.objDataExport.HeaderNeeded = true;
                }
                if (_interruptView != null)
                {
                    _interruptView.ClearBinding();
                    _interruptView.CloseForm = true;
                    _interruptView.Close();
                    _interruptView = null;
                }
                UserCtrlAccelPlotter.ResetPLotter();
                this.Cursor = Cursors.Default;
            }
        }

        private void rdbSensorBMA580_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as the BMA530 button, with the plotter reset last.
            if (rdbSensorBMA580.Checked && _rdbTrigger)
            {
                this.Cursor = Cursors.WaitCursor;
                ReadType = ReadRequestType.NormalRead;

                AccessingExtendedpageRegisters();
                FindRAMPatchFilesAndDownload();
                EnableControls();
                UpdateInterruptDetailsInPlotter(AndroidEnable);
                if (_dataExport != null)
                {
                    _dataExport.objDataExport.HeaderNeeded = true;
                }
                if (_interruptView != null)
                {
                    _interruptView.ClearBinding();
                    _interruptView.CloseForm = true;
                    _interruptView.Close();
                    _interruptView = null;
                }
                UserCtrlAccelPlotter.ResetPLotter();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion RadioButtons - CC

        public string AccelBW { get; set; }
        public string AccelRange { get; set; }
        public string AccelODR { get; set; }
        public string AccelPerformanceMode { get; set; }

        public string SelectedPresetValue { get; set; }
        /// <summary>
        /// Read by the interrupt view, FIFO and interrupt-streaming handlers when deciding which
        /// controls to disable.
        /// </summary>
        public bool InterruptStreamingEnabled { get; set; }

        /// <summary>
        /// Fills the five combo boxes. The preset list is built with its non-Android entries.
        /// </summary>
        public void AddAccelComboBoxItems()
        {
            AddAccelODRItems();
            AddAccelRangeItems();
            AddAccelModeItems();
            AddAccelBandwidthItems();
            AddInterruptPresetItems();
        }

        /// <summary>
        /// Adds thirteen codes from 0x00 to 0x0C, each doubling the rate of the one before, from
        /// 1.5625 Hz up to 6400 Hz. For example, "25 Hz" maps to 0x04.
        /// </summary>
        private void AddAccelODRItems()
        {
            cmbAccODR.Items.Clear();
            #region New Code
            _odrAccel.Add("1.5625 Hz", 0x00);
            _odrAccel.Add("3.125 Hz", 0x01);
            _odrAccel.Add("6.25 Hz", 0x02);
            _odrAccel.Add("12.5 Hz", 0x03);
            _odrAccel.Add("25 Hz", 0x04);
            _odrAccel.Add("50 Hz", 0x05);
            _odrAccel.Add("100 Hz", 0x06);
            _odrAccel.Add("200 Hz", 0x07);
            _odrAccel.Add("400 Hz", 0x08);
            _odrAccel.Add("800 Hz", 0x09);
            _odrAccel.Add("1600 Hz", 0x0A);
            _odrAccel.Add("3200 Hz", 0x0B);
            _odrAccel.Add("6400 Hz", 0x0C);
            // The combo box holds the KeyValuePair entries themselves, with Key displayed.
            // RdbtnAcccustom relies on this when it reads each item's Value.
            foreach (KeyValuePair<string, byte> pair in _odrAccel)
            {
                cmbAccODR.Items.Add(pair);
            }
            cmbAccODR.DisplayMember = "Key";
            cmbAccODR.ValueMember = "Value";
            #endregion New Code
        }
        private void AddAccelBandwidthItems()
        {
            cmbAccelBandwidth.Items.Clear();
            // Four bandwidth modes with codes 0 to 3, stored as DictionaryEntry with Key
            // displayed.
            cmbAccelBandwidth.Items.AddRange(new object[] {
           new DictionaryEntry("OSR4 mode",0x00),
            new DictionaryEntry("OSR2 mode",0x01),
            new DictionaryEntry("Normal mode",0x02),
            new DictionaryEntry("CIC mode",0x03)});
            cmbAccelBandwidth.DisplayMember = "Key";
            cmbAccelBandwidth.ValueMember = "Value";
        }
        private void AddAccelRangeItems()
        {
            cmbAccRange.Items.Clear();
            #region New Code
            cmbAccRange.Items.AddRange(new object[] {
           new DictionaryEntry("2g", 0x00),
            new DictionaryEntry("4g",0x01),
            new DictionaryEntry("8g",0x02),
            new DictionaryEntry("16g", 0x03)});
            cmbAccRange.DisplayMember = "Key";
            cmbAccRange.ValueMember = "Value";
            // Index 2 selects "8g" as the starting range.
            cmbAccRange.SelectedIndex = 0x02;
            #endregion New Code
        }
        private void AddAccelModeItems()
        {
            cmbAccMode.Items.Clear();
            #region New Code
            // The "Suspend mode" text here is the string the menu handlers compare against, so
            // renaming it changes when forms disable their buttons.
            cmbAccMode.Items.AddRange(new object[] {
           new DictionaryEntry("Duty cycling mode",0x00),
            new DictionaryEntry("Continuous mode",0x01),
            new DictionaryEntry("Suspend mode",0x02)});
            cmbAccMode.DisplayMember = "Key";
            cmbAccMode.ValueMember = "Value";
            #endregion New Code
        }

        /// <summary>
        /// Both lists keep the same codes 0 to 5. The Android variant only renames codes 1 and 2 to
        /// motion and stationary detection. Index 0, "None", is always selected afterwards.
        /// </summary>
        private void AddInterruptPresetItems(bool androidPreset = false)
        {
            cmbPresets.Items.Clear();
            if (androidPreset == false)
            {
                cmbPresets.Items.AddRange(new object[] {
                new DictionaryEntry("None",0x00),
                new DictionaryEntry("Generic Interrupt 1",0x01),
                new DictionaryEntry("Generic Interrupt 2",0x02),
                new DictionaryEntry("Generic Interrupt 3",0x03),
                new DictionaryEntry("High G",0x04),
                new DictionaryEntry("Orientation",0x05)});
            }
            else
            {
                cmbPresets.Items.AddRange(new object[] {
                new DictionaryEntry("None",0x00),
                new DictionaryEntry("Motion detect",0x01),
                new DictionaryEntry("Stationary detect",0x02),
                new DictionaryEntry("Generic Interrupt 3",0x03),
                new DictionaryEntry("High G",0x04),
                new DictionaryEntry("Orientation",0x05)});
            }
            cmbPresets.DisplayMember = "Key";
            cmbPresets.ValueMember = "Value";
            cmbPresets.SelectedIndex = 0;
        }
    }
}
