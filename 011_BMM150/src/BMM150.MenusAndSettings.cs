/*
 * Implements the magnetometer view's menu, panel and settings handlers, and turns memory-map
 * responses from the board into on-screen values. Menu clicks toggle docked panels and often
 * request a register range through objSensor.oCAAZL161, and the board's answer comes back through
 * Protocol_MemoryMapUpdate. That method copies each data byte into the sensor shadow and the
 * binary view, then hands the same buffer to CalcAndStoredMag, ForceMeasurement, AdvancedSelfTest
 * and PerformSelfTest, which pick out the responses they recognise by start address and byte
 * count. The settings combo boxes send to the board only while bTransmit is set, and they share
 * prevmode, bForceMeasure and bStart to decide which controls stay enabled and whether streaming
 * must restart.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using XMLConfigData;
using XMLConfigLib;

namespace BMM150
{
    public partial class BMM150 : BaseSensorView, IMVDLLPlugin
	{
        /// <summary>
        /// Copies the VDD and VDDIO limits from the magnetometer configuration into CBoard, then
        /// switches both supplies on at the configured voltages; the limits are assigned before
        /// SetVDDVDDIO so they are already in place when the voltages are applied.
        /// </summary>
        private void SetBoardPowerDetails()
        {
            CBoard.VDDIOMaxValue = objMagSensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = objMagSensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDMaxValue = objMagSensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = objMagSensorConfig.GetBoardPowerDetails().BoardVDDMIN;

            CBoard.SetVDDVDDIO(true, objMagSensorConfig.GetBoardPowerDetails().BoardVDD,
                    true, objMagSensorConfig.GetBoardPowerDetails().BoardVDDIO);
        }

        /// <summary>
        /// Sets every listed panel's dock ability and outer dock ability to "None", so none of them
        /// can be docked. Six panels (data export, trim registers, interrupt view, self test,
        /// offset, register access) are hidden on load; general settings, plotter and mag
        /// interrupts stay visible.
        /// </summary>
        private void PanelhidingandDockingAbility()
        {
            dockingManager1.SetHiddenOnLoad(panDataExport, true);
            dockingManager1.SetDockAbility(panDataExport, "None");
            dockingManager1.SetOuterDockAbility(panDataExport, "None");
            dockingManager1.SetHiddenOnLoad(panTrimRegisters, true);
            dockingManager1.SetDockAbility(panTrimRegisters, "None");
            dockingManager1.SetOuterDockAbility(panTrimRegisters, "None");
            dockingManager1.SetHiddenOnLoad(panInterruptview, true);
            dockingManager1.SetDockAbility(panInterruptview, "None");
            dockingManager1.SetOuterDockAbility(panInterruptview, "None");
            dockingManager1.SetHiddenOnLoad(panSelfTestView, true);
            dockingManager1.SetDockAbility(panSelfTestView, "None");
            dockingManager1.SetOuterDockAbility(panSelfTestView, "None");
            dockingManager1.SetHiddenOnLoad(panOffsetView, true);
            dockingManager1.SetDockAbility(panOffsetView, "None");
            dockingManager1.SetOuterDockAbility(panOffsetView, "None");
            dockingManager1.SetDockAbility(panGeneralSettings, "None");
            dockingManager1.SetOuterDockAbility(panGeneralSettings, "None");
            dockingManager1.SetDockAbility(panMagPlotter, "None");
            dockingManager1.SetOuterDockAbility(panMagPlotter, "None");
            dockingManager1.SetDockAbility(panMagInterrupts, "None");
            dockingManager1.SetOuterDockAbility(panMagInterrupts, "None");
            dockingManager1.SetHiddenOnLoad(panRegisterAccess, true);
            dockingManager1.SetDockAbility(panRegisterAccess, "None");
            dockingManager1.SetOuterDockAbility(panRegisterAccess, "None");
        }

        /// <summary>
        /// Restores the default panel layout through SetDefaultViewAlignment.
        /// </summary>
        private void defaultviewtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        #region View

        // Data Export panel
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each panel menu item works as a toggle: the new Checked state decides the panel's
            // dock visibility, and PanelLocation then positions the panel.
            dataExportToolStripMenuItem.Checked = !(dataExportToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panDataExport,
                (dataExportToolStripMenuItem.Checked));
            PanelLocation(panDataExport, false);
        }

        // Sensor Trim registers panel
        private void trimRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trimRegistersToolStripMenuItem.Checked = !(trimRegistersToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panTrimRegisters,
                (trimRegistersToolStripMenuItem.Checked));
            // Requests 30 bytes from 0x54 so the panel shows current values; a response with
            // exactly this start and count is also what CalcAndStoredMag uses for its CRC check.
            objSensor.oCAAZL161.ReadBytes((byte)0x54, (byte)30);
            PanelLocation(panTrimRegisters, false);
        }

        /// <summary>
        /// Hiding the trim panel also clears the extended memory map checkbox, so that option never
        /// stays on while its panel is closed.
        /// </summary>
        private void trimRegistersToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if ((!trimRegistersToolStripMenuItem.Checked) && baM050Trim1.cbEnableExtMMap.Checked)
            {
                baM050Trim1.cbEnableExtMMap.Checked = false;
            }
        }

        // Self Test panel
        private void selfTestViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selfTestViewToolStripMenuItem.Checked = !(selfTestViewToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panSelfTestView,
                (selfTestViewToolStripMenuItem.Checked));
            PanelLocation(panSelfTestView, false);
        }

        // Interrupt View panel
        private void interruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !(interruptViewToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panInterruptview,
                (interruptViewToolStripMenuItem.Checked));
            // Refreshes 6 bytes from 0x4D so the interrupt panel shows current register contents
            // when it opens.
            objSensor.oCAAZL161.ReadBytes((byte)0x4D, (byte)6);
            PanelLocation(panInterruptview, false);
        }

        #endregion

        /// <summary>
        /// Offset View panel
        /// </summary>
        private void offsetViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            offsetViewToolStripMenuItem.Checked = !(offsetViewToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panOffsetView,
                (offsetViewToolStripMenuItem.Checked));
            // Requests 21 bytes from 0x5D; a response to this request ends at 0x5D + 21 = 0x72,
            // which is past 0x71, so Protocol_MemoryMapUpdate calls InitTrimVariables for it.
            objSensor.oCAAZL161.ReadBytes((byte)0x5D, (byte)21);
            PanelLocation(panOffsetView, false);
        }

        /// <summary>
        /// General settings, interrupts and plotter only toggle visibility; unlike the other panels
        /// they request no register data and skip PanelLocation.
        /// </summary>
        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !(generalSettingsToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panGeneralSettings, (generalSettingsToolStripMenuItem.Checked));
        }

        private void magInterruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            magInterruptsToolStripMenuItem.Checked = !(magInterruptsToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panMagInterrupts, (magInterruptsToolStripMenuItem.Checked));
        }

        private void magPlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            magPlotterToolStripMenuItem.Checked = !(magPlotterToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panMagPlotter, (magPlotterToolStripMenuItem.Checked));
        }

        private void binaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking disposes the binary view window, so the next check finds it disposed and
            // builds a new one with its events and control array set up again.
            binaryViewToolStripMenuItem.Checked = !(binaryViewToolStripMenuItem.Checked);
            if (binaryViewToolStripMenuItem.Checked)
            {

                if (GenericBinaryView.IsDisposed) // check windows exist
                {
                    GenericBinaryView = new GenericControls.GenericBinaryView();
                    _binaryView.SubscribeEvents();
                    _binaryView.InitializeUserControlArray();
                }
    

                // The window fills the primary screen's working area; its location is the working
                // size minus the window size, so with the size just set it lands at (0, 0).
                GenericBinaryView.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width,
                Screen.PrimaryScreen.WorkingArea.Height);
                GenericBinaryView.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width -
                GenericBinaryView.Width, Screen.PrimaryScreen.WorkingArea.Height - GenericBinaryView.Height);
                // Limits the binary view to the memory map range from the configuration before the
                // window is shown.
                this.GenericBinaryView.BinaryViewMinMaxConfiguration(
                    objMagSensorConfig.GetConfiguredMagData().MemoryMapMinRange,
                    objMagSensorConfig.GetConfiguredMagData().MemoryMapMaxRange, true);
                GenericBinaryView.Show();
                // In forced measurement mode the view is filled by three explicit range reads
                // (0x40, 0x42 and 0x4D onward) instead of a full image read.
                if (prevmode == MagMode.ForceMeasurement)
                {
                    objSensor.oCAAZL161.ReadBytes((byte)0x40, (byte)2);
                    objSensor.oCAAZL161.ReadBytes((byte)0x42, (byte)10);
                    objSensor.oCAAZL161.ReadBytes((byte)0x4D, (byte)51);
                }
                else
                {
                    objSensor.oCAAZL161.ReadImage((byte)0);
                }
            }
            else
            {
                GenericBinaryView.Dispose();
            }
        }

        //Magnetometer Register Access
        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening register access also resets its address spinner to the configured range.
            registerAccessToolStripMenuItem.Checked = !(registerAccessToolStripMenuItem.Checked);
            dockingManager1.SetDockVisibility(this.panRegisterAccess, (registerAccessToolStripMenuItem.Checked));
            PanelLocation(panRegisterAccess, false);
            AssignMinMaxRegisterAccess();
        }

        //Plotter

        private void MagReset_Click(object sender, EventArgs e)
        {
            // Restarts the plot and recalculates the sampling time from the interface, the rate
            // text box, bMagSamples and bMagAswstate; the x axis then spans the number of samples
            // that fit in bySecSpan seconds.
            baM050Plotter1.plotPlay();
            magSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(objSensor.oCAAZL161.SelectedSensorInterface, Convert.ToDouble(txtMagSamplingRate.DoubleValue), bMagSamples, bMagAswstate);
            baM050Plotter1.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(magSamplingTime, (short)bySecSpan));

            // Zoom box and data cursor are switched off and Cursor() is called to restore the
            // normal pointer, so the reset plot never starts in a zoom or cursor mode.
            if (baM050Plotter1.MagZoomBox.Checked)
            {
                baM050Plotter1.MagZoomBox.Checked = false;
                baM050Plotter1.Cursor();
            }
            baM050Plotter1.MagAxesZoom_Click(null, null);

            if (baM050Plotter1.MagDataCursor.Checked)
            {
                baM050Plotter1.MagDataCursor.Checked = false;
                baM050Plotter1.Cursor();
            }

            // Only the reset for the unit whose checkbox is set runs, and the play button image is
            // then set to index 1.
            if (baM050Plotter1.MagLSB.Checked)
            { baM050Plotter1.MagLSBReset(); }
            if (baM050Plotter1.MagRaw.Checked)
            { baM050Plotter1.MagRawReset(); }
            if (baM050Plotter1.MagµT.Checked)
            { baM050Plotter1.MagµTReset(); }
            baM050Plotter1.MagPlay.ImageIndex = 1;
        }

        /// <summary>
        /// Value is moved to the new Minimum before Maximum is assigned, so a stale Value is not
        /// left outside the range when the limits change.
        /// </summary>
        private void AssignMinMaxRegisterAccess()
        {
            registerAccess1.numAdressRegAccess.Minimum = objMagSensorConfig.GetConfiguredMagData().RegAccessMinRange;
            registerAccess1.numAdressRegAccess.Value = registerAccess1.numAdressRegAccess.Minimum;
            registerAccess1.numAdressRegAccess.Maximum = objMagSensorConfig.GetConfiguredMagData().RegAccessMaxRange;
        }

        private void btnPorReset_Click(object sender, EventArgs e)
        {
            // Power-on reset: the present VDD and VDDIO values are captured first so the supply
            // comes back at exactly the same voltages.
            Cursor = Cursors.WaitCursor;
            ushort tempVDD = CBoard.VDDValue;
            ushort tempVddIo = CBoard.VDDIOValue;

            CBoard.SetVDDVDDIO(false, tempVDD, false, tempVddIo);
            // Thread.CurrentThread.Join with a timeout just blocks this UI thread for that many
            // milliseconds; here it waits 50 ms after switching power off.
            Thread.CurrentThread.Join(50);

            // The power-down delay is sent to the board and also waited out locally, so the supply
            // stays off for at least DelayForPowerDown before it is switched on again.
            CSensorGeneralSettings.SetDelay((int)DelayForPowerDown);
            Thread.CurrentThread.Join((int)DelayForPowerDown);

            CBoard.SetVDDVDDIO(true, tempVDD, true, tempVddIo);
            // Waits 100 ms after power-up before the full image read, giving the sensor time to
            // start before its registers are read back.
            Thread.CurrentThread.Join(100);
            objSensor.oCAAZL161.ReadImage((byte)0);

            // After the reset the stored and calculated CRC fields are cleared and the extended
            // memory map option is unchecked but left enabled, since any earlier trim reading no
            // longer applies.
            baM050Trim1.txtCalculatedCRCBAM050.Text = "";
            baM050Trim1.txtStoredCRCBAM050.Text = "";
            baM050Trim1.cbEnableExtMMap.Enabled = true;
            baM050Trim1.cbEnableExtMMap.Checked = false;

            Cursor = Cursors.Default;
        }

        private void btnSoftReset_Click(object sender, EventArgs e)
        {
            // Setting SoftReset sends the reset through the memory map object; the image is then
            // read back to refresh the shadow and the view.
            objSensor.oCAAZL161.oCAAZL161MMP.SoftReset = true;
            objSensor.oCAAZL161.ReadImage((byte)0);
        }

        /// <summary>
        /// Event Handler to load power mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPowermode_SelectedIndexChanged(object sender, EventArgs e)
        {


            // The combo box items are DictionaryEntry pairs whose Value is the operation mode
            // byte.
            DictionaryEntry dictItem = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
            byte pwrMode = Convert.ToByte(dictItem.Value);


            // Nothing happens when the same mode is chosen again; _prevSelectedMagOpmodeValue is
            // updated at the end in every case.
            if (_prevSelectedMagOpmodeValue != pwrMode)
            {
                if (pwrMode == (byte)CAAZL161MMP.OperationMode.Normal)
                {
                    // With bTransmit set, the mode is written to the board and the combo box is
                    // disabled right away.
                    if (bTransmit)
                    {
                        objSensor.oCAAZL161.oCAAZL161MMP.NORMAL = true;
                        cmbPowerMode.Enabled = false;
                    }
                    // Coming out of suspend, the full image is read back so the shadow and views
                    // show current register contents.
                    if (prevmode == MagMode.Suspend)
                    {
                        objSensor.oCAAZL161.ReadImage((byte)0);
                    }
                    // Normal and sleep share the same steps: leave forced measurement, record the
                    // mode in prevmode, enable the rate and operation mode boxes, and enable the
                    // self-test button with its active colours.
                    ForceMeasureDisableControls();
                    bForceMeasure = false;
                    prevmode = MagMode.Normal;
                    EnableControls(true);

                    baM050SelfTest1.btnSelfTest.Enabled = true;
                    baM050SelfTest1.btnSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                    baM050SelfTest1.btnSelfTest.ForeColor = Color.White;
                }

                else if (pwrMode == (byte)CAAZL161MMP.OperationMode.Sleep)
                {
                    if (bTransmit)
                    {
                        objSensor.oCAAZL161.oCAAZL161MMP.SLEEP = true;
                        cmbPowerMode.Enabled = false;
                    }
                    if (prevmode == MagMode.Suspend)
                    {
                        objSensor.oCAAZL161.ReadImage((byte)0);
                    }
                    ForceMeasureDisableControls();
                    bForceMeasure = false;
                    prevmode = MagMode.Sleep;
                    EnableControls(true);

                    baM050SelfTest1.btnSelfTest.Enabled = true;
                    baM050SelfTest1.btnSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                    baM050SelfTest1.btnSelfTest.ForeColor = Color.White;
                }
                else if (pwrMode == (byte)CAAZL161MMP.OperationMode.Suspend)
                {
                    // Suspend always rereads the image, disables the rate and operation mode
                    // boxes, and greys out the self-test button.
                    if (bTransmit)
                    {
                        objSensor.oCAAZL161.oCAAZL161MMP.SUSPEND = true;
                        cmbPowerMode.Enabled = false;
                    }
                    objSensor.oCAAZL161.ReadImage((byte)0);
                    ForceMeasureDisableControls();
                    bForceMeasure = false;
                    prevmode = MagMode.Suspend;
                    EnableControls(false);

                    baM050SelfTest1.btnSelfTest.Enabled = false;
                    baM050SelfTest1.btnSelfTest.BackColor = SystemColors.ControlDark;
                    baM050SelfTest1.btnSelfTest.ForeColor = Color.White;
                }

                else if (pwrMode == (byte)CAAZL161MMP.OperationMode.ForceMeasurement)
                {
                    if (bTransmit)
                    {
                        objSensor.oCAAZL161.oCAAZL161MMP.FORCEDMEASUREMENT = true;
                        cmbPowerMode.Enabled = false;
                    }
                    // bForceMeasure is set before controls are enabled, because ForceMeasurement
                    // only decodes responses while this flag is true.
                    bForceMeasure = true;
                    ForceMeasureEnableControls();
                    EnableControls(true);
                    // When leaving suspend for forced measurement and sending to the board, the
                    // handler waits 100 ms and then reads 10 bytes from 0x42 and 51 from 0x4D to
                    // refresh the shadow.
                    if (prevmode == MagMode.Suspend)
                    {
                        if (bTransmit)
                        {
                            Thread.Sleep(100);
                            objSensor.oCAAZL161.ReadBytes((byte)0x42, (byte)10);
                            objSensor.oCAAZL161.ReadBytes((byte)0x4D, (byte)51);
                        }
                    }
                    prevmode = MagMode.ForceMeasurement;

                    baM050SelfTest1.btnSelfTest.Enabled = true;
                    baM050SelfTest1.btnSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                    baM050SelfTest1.btnSelfTest.ForeColor = Color.White;
                }
                // A mode change while streaming sets headerexportneeded.
                if (bStart)
                {
                    headerexportneeded = true;
                }

                // When not streaming and no restart is running, the host's start streaming button
                // is enabled only for normal mode; suspend, sleep and forced measurement disable
                // it.
                if (!bStart && !_disableStartStreaming)
                {
                    if (pwrMode == (byte)CAAZL161MMP.OperationMode.Suspend ||
                        pwrMode == (byte)CAAZL161MMP.OperationMode.Sleep ||
                        pwrMode == (byte)CAAZL161MMP.OperationMode.ForceMeasurement)
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else
                    {
                        Host.EnableStartStreamingButton(true);
                    }

                }
            }
            _prevSelectedMagOpmodeValue = pwrMode;
        }

        private void EnableControls(bool enable)
        {
            cmbDataOutputRate.Enabled = enable;
            cmbOperationMode.Enabled = enable;
        }


        /// <summary>
        /// Event Handler to load data output rate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDataOpRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected index to an output data rate: indices 0 to 7 give 10, 2, 6, 8, 15,
            // 20, 25 and 30 Hz. Any other value matches no case and changes nothing.
            DictionaryEntry dictItem = (DictionaryEntry)cmbDataOutputRate.Items[cmbDataOutputRate.SelectedIndex];
            byte DataOutputRate = Convert.ToByte(dictItem.Value);
            switch (DataOutputRate)
            {
                case (byte)0:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE10Hz;
                    // With bMagDefSamplingRate set, the plot sampling rate follows the data rate,
                    // so picking index 4 puts 15 into both byMagSamplingRate and the text box.
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 10;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)1:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE2Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 2;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)2:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE6Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 6;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)3:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE8Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 8;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)4:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE15Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 15;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)5:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE20Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 20;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)6:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE25Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 25;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;
                case (byte)7:
                    if (bTransmit)
                        objSensor.oCAAZL161.oCAAZL161MMP.ODRValue = PrilaVo.CAAZL161MMP.OutputDataRate.DATARATE30Hz;
                    if (bMagDefSamplingRate)
                    {
                        byMagSamplingRate = 30;
                        txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                    }
                    break;

            }
            // While streaming, the streaming button handler is called twice, 500 ms apart, so
            // streaming picks up the new rate. _disableStartStreaming is set for that time, which
            // keeps cmbPowermode_SelectedIndexChanged from changing the host's streaming button if
            // it runs meanwhile.
            if (bStart)
            {
                _disableStartStreaming = true;
                btnStartStreaming_Click(sender, e);
                System.Threading.Thread.CurrentThread.Join(500);
                btnStartStreaming_Click(sender, e);
                headerexportneeded = true;
                _disableStartStreaming = false;
            }
        }

        /// <summary>
        /// Event Handler to load operation mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMagOpmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Values 0 to 4 select regular, enhanced regular, low power, high accuracy and
            // interrupt mode. Other values are ignored, and nothing is sent when bTransmit is
            // false.
            DictionaryEntry dictItem = (DictionaryEntry)cmbOperationMode.Items[cmbOperationMode.SelectedIndex];
            int OpMode = Convert.ToInt32(dictItem.Value);
            if (OpMode == 0)
            {
                if (bTransmit == true)
                    objSensor.oCAAZL161.oCAAZL161MMP.OperationalMode = PrilaVo.CAAZL161MMP.OperationalModeValues.Regular;
            }
            else if (OpMode == 1)
            {
                if (bTransmit == true)
                    objSensor.oCAAZL161.oCAAZL161MMP.OperationalMode = PrilaVo.CAAZL161MMP.OperationalModeValues.EnhancedRegular;
            }
            else if (OpMode == 2)
            {
                if (bTransmit == true)
                    objSensor.oCAAZL161.oCAAZL161MMP.OperationalMode = PrilaVo.CAAZL161MMP.OperationalModeValues.LowPower;
            }
            else if (OpMode == 3)
            {
                if (bTransmit == true)
                    objSensor.oCAAZL161.oCAAZL161MMP.OperationalMode = PrilaVo.CAAZL161MMP.OperationalModeValues.HighAccuracy;
            }
            else if (OpMode == 4)
            {
                if (bTransmit == true)
                    objSensor.oCAAZL161.oCAAZL161MMP.OperationalMode = PrilaVo.CAAZL161MMP.OperationalModeValues.InterruptMode;
            }
        }

        /// <summary>
        /// Event Handler for MemoryMap feature
        /// </summary>
        /// <param name="byMemoryMap">MemoryMap sent from Firmware</param>
        public void Protocol_MemoryMapUpdate(byte[] byMemoryMap)
        {
            // Responses that arrive while the view is being disposed are dropped.
            if (_isDisposing)
            {
                return;
            }
            // Transmission is turned off while the sensor image is filled from board data.
            // Otherwise setting the image would send the same values back to the board (the
            // combo boxes are set on the window's thread, with their own bTransmit off). It is
            // turned back on only at the end, so an exception here would leave it off.
            objSensor.oCAAZL161.oCAAZL161MMP.bTransmittoBoard = false;
            // The response header is feature, sensor ID, start register and byte count in bytes 0
            // to 3; register data begins at byte 6.
            byFeature = byMemoryMap[0];
            bySensorID = byMemoryMap[1];
            byRegAddress = byMemoryMap[2];
            byNoOfBytes = byMemoryMap[3];
            switch (byFeature)
            {
                case (byte)ECommandFeature.SENSORWRITEANDREAD:
                case (byte)ECommandFeature.SENSORWRITEDELAYREAD:
                    // Responses meant for another sensor ID, or with another feature code, leave
                    // all fields and views unchanged.
                    if (bySensorID == objSensor.oCAAZL161.SensorID)
                    {
                        // These three run before the loop advances byRegAddress, so their
                        // start-address checks compare against the response's first register.
                        CalcAndStoredMag(byMemoryMap);
                        ForceMeasurement(byMemoryMap);
                        AdvancedSelfTest(byMemoryMap);
                        // Each data byte belongs to the next register in turn: byRegAddress starts
                        // at the header address and goes up by one per byte, including for bytes
                        // below 0x40, which update neither the shadow nor the binary view.
                        for (byte B1 = 6; B1 < byMemoryMap.Length; B1++)
                        {
                            // A pending register access read is matched against the register
                            // address of each byte; the first match fills the address and data
                            // spinners and clears bRegisterAccess.
                            if (bRegisterAccess)
                            {
                                if (byRegAddress == byRegisterAccess)
                                {
                                    registerAccess1.numAdressRegAccess.Value = byRegAddress;
                                    registerAccess1.numDataRegAccess1.Value = byMemoryMap[B1];
                                    bRegisterAccess = false;
                                }
                            }
                            if (byRegAddress >= 0x40)
                            {
                                _binaryView.UpdateBinaryView(byMemoryMap[B1], byRegAddress);
                                objSensor.oCAAZL161.oCAAZL161MMP[byRegAddress] = byMemoryMap[B1];
                                // Writing 0x4B or 0x4C sets magUpdateMode; MODEUPDATE is then sent
                                // once, after the whole response has been copied.
                                if ((byRegAddress == 0x4B) || (byRegAddress == 0x4C))
                                {
                                    //for mode change if force measure to other mode only once mode has to be updated
                                    magUpdateMode = true;
                                }
                            }

                            byRegAddress++;
                        }
                        // The trim registers (0x5D..0x71) read in: the compensation takes them up.
                        if (byMemoryMap[2] <= 0x5D && byRegAddress > 0x71)
                        {
                            // The condition holds only if the response started at or before 0x5D
                            // and ran past 0x71. For example, 51 bytes from 0x4D end at 0x4D + 51
                            // = 0x80, so the trim variables are reloaded.
                            objSensor.oCAAZL161.InitTrimVariables();
                        }
                        if (magUpdateMode)
                        {
                            objSensor.oCAAZL161.oCAAZL161MMP.MODEUPDATE = true;
                        }
                        // The self-test labels read the result bits from the shadow, which the loop above has filled from this response.
                        byRegAddress = byMemoryMap[2];
                        // byRegAddress was reset just before this call because the loop had moved
                        // it past the last byte.
                        PerformSelfTest(byMemoryMap);
                    }
                    break;

                default:
                    break;
            }
            // Board transmission is switched back on only after all handlers have finished with
            // this response.
            objSensor.oCAAZL161.oCAAZL161MMP.bTransmittoBoard = true;
        }

        /// <summary>
        /// Event Handler to load Trim registers
        /// </summary>
        /// <param name="byMemoryMap">MemoryMap sent from Firmware</param>
        private void CalcAndStoredMag(byte[] byMemoryMap)
        {
            try
            {
                // Runs only on a CRC request with a response of 30 bytes starting at 84 (0x54),
                // the range the trim panel reads.
                if ((baM050Trim1.bCalcCRC == true) && (byRegAddress == 84) &&
                    (byNoOfBytes == 30))
                {
                    // Data starts at buffer index 6, so index 14 holds register 0x54 + 8 = 0x5C,
                    // the stored CRC.
                    byte byStoredCRC = byMemoryMap[14];
                    baM050Trim1.txtStoredCRCBAM050.Text = Convert.ToString(byStoredCRC);
                    byte[] byBytes1 = new byte[8];
                    // The CRC covers 8 bytes for 0x54 to 0x5B (indices 6 to 13) and 21 bytes for
                    // 0x5D to 0x71 (indices 15 to 35), 29 bytes in all, without the stored CRC
                    // byte between them.
                    Array.Copy(byMemoryMap, 6, byBytes1, 0, 8);

                    byte[] byBytes2 = new byte[21];
                    Array.Copy(byMemoryMap, 15, byBytes2, 0, 21);

                    byte[] byBytes3 = new byte[byBytes1.Length + byBytes2.Length];
                    System.Array.Copy(byBytes1, byBytes3, byBytes1.Length);
                    System.Array.Copy(byBytes2, 0, byBytes3, byBytes1.Length, byBytes2.Length);

                    // The calculated CRC is shown next to the stored one; the extended memory map
                    // option is then enabled and the wait cursor cleared.
                    baM050Trim1.txtCalculatedCRCBAM050.Text = Convert.ToString(baM050Trim1.CRC_Calculator(byBytes3));
                    baM050Trim1.cbEnableExtMMap.Enabled = true;
                    baM050Trim1.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // A buffer shorter than 36 bytes makes Array.Copy throw; the exception is only
                // written to the trace log, and the CRC fields keep their previous text.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on Calculate And Stored Mag \n" + ex.Message);
            }
        }

        /// <summary>
        /// Force measurement function
        /// </summary>
        /// <param name="byMemoryMap"></param>
        private void ForceMeasurement(byte[] byMemoryMap)
        {
            try
            {
                // Decoding is skipped while an advanced self test is running.
                if (!baM050SelfTest1.bAdvSelfTestStatus)
                {
                    // Decodes only in forced measurement mode and only for a response that starts
                    // at 0x42 with a byte count of 8.
                    if (bForceMeasure && (byRegAddress == 0x42) && (byNoOfBytes == 8))
                    {
                        // Each axis is a little-endian 16-bit value; casting to short keeps the
                        // sign, so the right shift is arithmetic. For example, bytes 0xF8, 0xFF
                        // give -8, and -8 >> 3 gives -1.
                        short ss16sgn1XLSB = (short)((byMemoryMap[7] << 8) | byMemoryMap[6]);
                        ss16sgn1XLSB = (short)(ss16sgn1XLSB >> 3);
                        short ss16sgn1YLSB = (short)((byMemoryMap[9] << 8) | byMemoryMap[8]);
                        ss16sgn1YLSB = (short)(ss16sgn1YLSB >> 3);
                        short ss16sgn1ZLSB = (short)((byMemoryMap[11] << 8) | byMemoryMap[10]);
                        // Z is shifted by 1 rather than 3, and the hall resistance by 2 as an
                        // unsigned value, so it never turns negative.
                        ss16sgn1ZLSB = (short)(ss16sgn1ZLSB >> 1);
                        ushort us16sgn1RHALL = (ushort)((byMemoryMap[13] << 8) | byMemoryMap[12]);
                        us16sgn1RHALL = (ushort)(us16sgn1RHALL >> 2);
                        // Each raw axis is compensated together with the hall resistance by the
                        // sensor's conversion routines, giving LSB values.
                        sForceMeasureXLSB =
                            objSensor.oCAAZL161.oCAAZL161STR.ConvRawXMagX(ss16sgn1XLSB, us16sgn1RHALL);
                        sForceMeasureYLSB =
                            objSensor.oCAAZL161.oCAAZL161STR.ConvRawYMagY(ss16sgn1YLSB, us16sgn1RHALL);
                        sForceMeasureZLSB =
                            objSensor.oCAAZL161.oCAAZL161STR.ConvRawZMagZ(ss16sgn1ZLSB, us16sgn1RHALL);

                        // Dividing by byMagutConversionFactor turns the compensated LSB values
                        // into microtesla.
                        sForceMeasureXuT = (double)sForceMeasureXLSB / (double)byMagutConversionFactor;
                        sForceMeasureYuT = (double)sForceMeasureYLSB / (double)byMagutConversionFactor;
                        sForceMeasureZuT = (double)sForceMeasureZLSB / (double)byMagutConversionFactor;

                        // bForceMeasureUnitut only picks the labels' unit; the µT values are
                        // always computed.
                        if (bForceMeasureUnitut)
                        {
                            lblForceMeasureXValue.Text = (sForceMeasureXuT).ToString("0.##");
                            lblForceMeasureYValue.Text = (sForceMeasureYuT).ToString("0.##");
                            lblForceMeasureZValue.Text = (sForceMeasureZuT).ToString("0.##");
                        }
                        else
                        {
                            lblForceMeasureXValue.Text = (sForceMeasureXLSB).ToString();
                            lblForceMeasureYValue.Text = (sForceMeasureYLSB).ToString();
                            lblForceMeasureZValue.Text = (sForceMeasureZLSB).ToString();
                        }

                        // The vector length is always taken from the µT values, sqrt(x² + y² +
                        // z²), so axes of 3, 4 and 0 give 5 whatever unit the labels show.
                        dMagVectorLength = Math.Pow(sForceMeasureXuT, 2) + Math.Pow(sForceMeasureYuT, 2) +
                                           Math.Pow(sForceMeasureZuT, 2);
                        dMagVectorLength = Math.Sqrt(dMagVectorLength);
                        txtMagVectorLength.Text = (dMagVectorLength).ToString("0.##");

                    }
                }
            }
            catch (Exception ex)
            {
                // Decoding errors are written to the trace log, and the labels keep their last
                // values.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on Force measurement \n" + ex.Message);
            }
        }
    }
}
