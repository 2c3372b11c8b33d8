/*
 * Drives the sensor view's firmware-mode switches, axis enables, plugin-host hooks, streaming
 * start/stop and interface selection. Nearly every action on the device goes through
 * _objSensor.ObjBmiAsic as a fixed series of WriteByte/ReadBytes calls, with
 * Thread.CurrentThread.Join pauses between them. The mode and interface handlers repeat the same
 * opening series and then call FindRAMPatchFilesAndDownload. Child forms (_interruptView,
 * _interrupts, _retrim, _fifoView, _dataExport) are shared fields that are null-checked before use
 * and torn down by CloseInterruptsForm, CloseRetrimForm or DisposeAll.
 * EnableControlsDurngStreaming locks and unlocks the UI around HandleStreamingData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BMA55x;
using PRILAVO;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigData;

namespace BMA55x
{
    public partial class BMA55x : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Runs only when the VAD button becomes checked, so the unchecking event from the other
        /// radio button does nothing. It turns Retrim off, closes the interrupt and retrim forms,
        /// and selects disable mode. Then it runs the device sequence, rebuilds the plotter lists
        /// and resets the interrupt plotters.
        /// </summary>
        private void rdbVAD_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbVAD.Checked)
            {
                Cursor = Cursors.WaitCursor;
                RetrimEnabled = false;
                CloseInterruptsForm();
                CloseRetrimForm();
                rdbDisableMode.Checked = true;
                PanFWModeSelection.Visible = true;
                // VAD uses a 60-pixel-high panel, while Retrim uses 84 so there is room for its
                // note label.
                panFirmwareSelection.Size = new Size(295, 60);
                retrimViewToolStripMenuItem.Visible = false;
                lblRetrim.Visible = false;
                _objSensor.ObjBmiAsic.WriteByte(126, 182, (EWriteRespone)1);
                // Joining the current thread with a timeout never succeeds, so this just blocks
                // the UI thread for 1000 ms. The braces that follow are a plain scope: every step
                // inside always runs.
                Thread.CurrentThread.Join(1000);
                {
                    _objSensor.ObjBmiAsic.ReadBytes(0, 4, 0, 1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(125, 1, (EWriteRespone)1);
                    Thread.CurrentThread.Join(500);
                    _objSensor.ObjBmiAsic.ReadBytes(0, 2, 0, 1);
                    Thread.CurrentThread.Join(100);
                    FindRAMPatchFilesAndDownload();
                    // VAD lists both µC interrupts and four trace colours. Retrim lists only
                    // interrupt B and three colours.
                    UserCtrlAccelPlotter.Interrupt.Items.Clear();
                    UserCtrlAccelPlotter.Color.Items.Clear();
                    UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptAµC);
                    UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptBµC);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelXaxisColor);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelZaxisColor);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntAColor);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntBColor);
                    // Skipped while interrupt streaming is on. Any checked µC interrupt item is
                    // clicked first, then both click handlers are called directly with null sender
                    // and args, so the handlers must accept nulls.
                    if (!InterruptStreamingEnabled)
                    {
                        if (currentInterruptPlotter.InterruptAµC.Checked)
                        {
                            currentInterruptPlotter.InterruptAµC.PerformClick();
                        }
                        if (currentInterruptPlotter.InterruptBµC.Checked)
                        {
                            currentInterruptPlotter.InterruptBµC.PerformClick();
                        }
                        currentInterruptPlotter.InterruptAµC_Click(null, null);
                        currentInterruptPlotter.InterruptBµC_Click(null, null);
                    }
                    // The message box is modal, so the register writes below wait until the user
                    // closes it.
                    MessageBox.Show("To get offset corrected accelerometer data in VAD, the user should do the offset correction in Retrim", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _objSensor.ObjBmiAsic.WriteByte(40, 71, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(30, 48, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(29, 1, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    MovingIntoExtendedPage();
                    // AllowIndexToUpdateAgain is true only for this one-byte read at 44 and its
                    // 500 ms wait. It is cleared again before the next write.
                    _objSensor.ObjBmiAsic._bma55xMMP.AllowIndexToUpdateAgain = true;
                    _objSensor.ObjBmiAsic.ReadBytes(44, 1, 0, 1);
                    Thread.CurrentThread.Join(500);
                    _objSensor.ObjBmiAsic._bma55xMMP.AllowIndexToUpdateAgain = false;
                    _objSensor.ObjBmiAsic.WriteByte(126, 206, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    // The same write of 206 to 126 followed by a one-byte read at 13 ends the
                    // axis-enable handlers below.
                    _objSensor.ObjBmiAsic.ReadBytes(13, 1, 0, 1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Retrim counterpart of the VAD handler. It closes only the interrupt forms and keeps
        /// _retrim open. It also reads image 0 after the RAM patch download. It skips the
        /// extended-page steps and the read at 13.
        /// </summary>
        private void rdbRetrim_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbRetrim.Checked)
            {
                Cursor = Cursors.WaitCursor;
                RetrimEnabled = true;
                CloseInterruptsForm();
                lblVadMessage.Visible = false;
                PanFWModeSelection.Visible = false;
                retrimViewToolStripMenuItem.Visible = true;
                panFirmwareSelection.Size = new Size(295, 84);
                lblRetrim.Visible = true;
                lblRetrim.Text = "Note : Offset correction of the accelerometer data \r\ncan be done through Panels - Memory Map - Retrim\r\nView in 4.3G Range.";
                _objSensor.ObjBmiAsic.WriteByte(126, 182, (EWriteRespone)1);
                Thread.CurrentThread.Join(1000);
                {
                    _objSensor.ObjBmiAsic.ReadBytes(0, 4, 0, 1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(125, 1, (EWriteRespone)1);
                    Thread.CurrentThread.Join(500);
                    _objSensor.ObjBmiAsic.ReadBytes(0, 2, 0, 1);
                    Thread.CurrentThread.Join(100);
                    FindRAMPatchFilesAndDownload();
                    // This goes through SensorObject, whereas the calls around it use the
                    // _objSensor field.
                    SensorObject.ObjBmiAsic.ReadImage(0);
                    Thread.CurrentThread.Join(500);
                    UserCtrlAccelPlotter.Interrupt.Items.Clear();
                    UserCtrlAccelPlotter.Color.Items.Clear();
                    UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptBµC);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelXaxisColor);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelZaxisColor);
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntBColor);
                    if (!InterruptStreamingEnabled)
                    {
                        if (currentInterruptPlotter.InterruptAµC.Checked)
                        {
                            currentInterruptPlotter.InterruptAµC.PerformClick();
                        }
                        if (currentInterruptPlotter.InterruptBµC.Checked)
                        {
                            currentInterruptPlotter.InterruptBµC.PerformClick();
                        }
                        // Only the interrupt B handler is called, matching the single interrupt
                        // item added above.
                        currentInterruptPlotter.InterruptBµC_Click(null, null);
                    }
                    _objSensor.ObjBmiAsic.WriteByte(40, 71, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(30, 48, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(29, 1, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// CloseForm is set before Close, and the form is then disposed and its field nulled. A
        /// second call, or any later null check elsewhere, sees no form.
        /// </summary>
        public void CloseInterruptsForm()
        {
            if (_interruptView != null)
            {
                _interruptView.CloseForm = true;
                _interruptView.Close();
                _interruptView.Dispose();
                _interruptView = null;
            }
            if (_interrupts != null)
            {
                _interrupts.CloseForm = true;
                _interrupts.Close();
                _interrupts.Dispose();
                _interrupts = null;
            }
        }

        private void CloseRetrimForm()
        {
            if (_retrim != null)
            {
                _retrim.CloseForm = true;
                _retrim.Close();
                _retrim.Dispose();
                _retrim = null;
            }
        }

        /// <summary>
        /// Changes the device only while _transmit is true. Otherwise the tick changes the checkbox
        /// alone. Both branches are the same apart from the value given to enable_x_axis. Each one
        /// enters the extended page first, then writes 206 to 126 and reads one byte at 13, pausing
        /// 100 ms after each.
        /// </summary>
        private void chkEnableXaxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableXaxis.Checked)
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    Cursor = Cursors.WaitCursor;
                    MovingIntoExtendedPage();
                    _objSensor.ObjBmiAsic._bma55xMMP.enable_x_axis = true;
                    _objSensor.ObjBmiAsic.WriteByte(126, 206, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(13, 1, 0, 1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                    return;
                }
                return;
            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    Cursor = Cursors.WaitCursor;
                    MovingIntoExtendedPage();
                    _objSensor.ObjBmiAsic._bma55xMMP.enable_x_axis = false;
                    _objSensor.ObjBmiAsic.WriteByte(126, 206, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(13, 1, 0, 1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                    return;
                }
                return;
            }
        }

        /// <summary>
        /// Same flow as the X-axis handler, driving enable_z_axis instead.
        /// </summary>
        private void chkEnableZaxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableZaxis.Checked)
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    Cursor = Cursors.WaitCursor;
                    MovingIntoExtendedPage();
                    _objSensor.ObjBmiAsic._bma55xMMP.enable_z_axis = true;
                    _objSensor.ObjBmiAsic.WriteByte(126, 206, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(13, 1, 0, 1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                    return;
                }
                return;
            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    Cursor = Cursors.WaitCursor;
                    MovingIntoExtendedPage();
                    _objSensor.ObjBmiAsic._bma55xMMP.enable_z_axis = false;
                    _objSensor.ObjBmiAsic.WriteByte(126, 206, (EWriteRespone)1);
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(13, 1, 0, 1);
                    Thread.CurrentThread.Join(100);
                    Cursor = Cursors.Default;
                    return;
                }
                return;
            }
        }

        public IMVDLLPluginHost Host
        {
            get
            {
                return _nextGenHost;
            }
            // Every assignment registers this plugin with the new host. Assigning null throws a
            // NullReferenceException at Register.
            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        /// <summary>
        /// The form stays hidden while the chip ID is read and the UI is built, and is shown only
        /// once the MDI parent is set. If the host is not a Form, the `as` cast yields null and the
        /// view opens as a top-level window.
        /// </summary>
        public void ShowUI(string xmlFileName)
        {
            Visible = false;
            _xmlFileName = xmlFileName;
            GetChipIdInfo();
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set before Show.
            MdiParent = _nextGenHost as Form;
            Show();
        }

        public void SaveSensorSettings(string filename)
        {
        }

        public void LoadSensorSettings(string filename)
        {
        }

        /// <summary>
        /// Clears the run flags and pauses 10 ms before cancelling the background worker. It
        /// unhooks the worker and the event handlers, then closes each child form that exists. Only
        /// ObjRegisterAccess is set to null here. The other form fields keep their references,
        /// unlike in CloseInterruptsForm.
        /// </summary>
        public void DisposeAll()
        {
            _count = 0;
            _RunBGWorker = false;
            bma552Enabled = false;
            Thread.Sleep(10);
            if (bg.WorkerSupportsCancellation)
            {
                bg.CancelAsync();
            }
            bg.DoWork -= Bgw_DoWork;
            bg.Dispose();
            // These events are reached through type names, so they hold this view through its
            // handlers until removed. Without these lines, the handlers would keep firing after
            // disposal.
            Protocol.ReadWriteFullResponseEvent -= Protocol_MemoryMapUpdate;
            CAALZ44WMMP.ASICPropertyUpdateEvent -= CAALZ44WMMP_ASICPropertyUpdateEvent;
            CAALZ44WMMP.BinaryViewUpdateEvent -= CAALZ44WMMP_BinaryViewUpdateEvent;
            _isDisposing = true;
            if (_firmwareUpdateForm != null)
            {
                _firmwareUpdateForm.Dispose();
            }
            if (_binaryView != null)
            {
                _binaryView.CloseForm = true;
                _binaryView.Close();
            }
            if (ObjRegisterAccess != null)
            {
                ObjRegisterAccess.ReadButtonEvent -= ObjRegisterAccess_ReadButtonEvent;
                ObjRegisterAccess.WriteButtonEvent -= ObjRegisterAccess_WriteButtonEvent;
                ObjRegisterAccess.RegisterAccessnumchangedEvent -= _objRegisterAccess_RegisterAccessnumchangedEvent;
                ObjRegisterAccess.RegisterAccessKeyPressEvent -= ObjRegisterAccess_RegisterAccessKeyPressEvent;
                ObjRegisterAccess.Dispose();
                ObjRegisterAccess = null;
            }
            if (_fifoView != null)
            {
                // FIFO reading and the FIFO thread flag are switched off before the form closes.
                if (_fifoView.IsFIFOReadEnable)
                {
                    _fifoView.IsFIFOReadEnable = false;
                }
                _fifoView.ThreadRunning = false;
                _fifoView.CloseForm = true;
                _fifoView.Close();
            }
            if (_interruptView != null)
            {
                _interruptView.CloseForm = true;
                _interruptView.Close();
                _interruptView.Dispose();
            }
            if (_dataExport != null)
            {
                // The datalog file is closed before its form so logged data is finished first.
                _dataExport.objDataExport.CloseDatalogFile();
                _dataExport.CloseForm = true;
                _dataExport.Close();
            }
            if (_interrupts != null)
            {
                _interrupts.CloseForm = true;
                _interrupts.Close();
            }
            if (_retrim != null)
            {
                _retrim.CloseForm = true;
                _retrim.Close();
            }
        }

        public string GetChipId(string xmlFileName)
        {
            return "";
        }

        /// <summary>
        /// Start first sends a Stop for whichever mode is active (synchronous when interrupt
        /// streaming is on, sensor otherwise) and waits 100 ms. It then clears the decoder buffer,
        /// optionally begins a datalog, locks the controls, resets the plotter and starts. Stop
        /// sends Stop, waits 250 ms, clears buffers and interrupt data, optionally ends the datalog
        /// and unlocks the controls. newSession decides whether the datalog is prepared or ended.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start)
            {
                if (InterruptStreamingEnabled)
                {
                    // The start path addresses the stop to CBoard.TargetSlot through the command
                    // header. The stop path below sends no header argument.
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, (CommandHeaderType)(byte)CBoard.TargetSlot);
                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, (CommandHeaderType)(byte)CBoard.TargetSlot);
                }
                Thread.CurrentThread.Join(100);
                //Always clear out ProtocolDecoder.StreamingData before we start streaming
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();

                if (newSession)
                {
                    if (_dataExport != null)
                        _dataExport.objDataExport.PrepareDatalog();
                }
                _start = true;
                EnableControlsDurngStreaming(false);
                PlotterReset();
                Thread.Sleep(10);
                StartStreaming();
                return;
            }
            else
            {
                if (InterruptStreamingEnabled)
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop);
                    ResetInterruptStreamingConditions();
                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop);

                    // Only sensor streaming clears the parser's list. Interrupt streaming resets
                    // its own conditions instead.
                    _dataParser.StreamingDataList.Clear();
                }
                _start = false;
                // The wait comes before the buffer clear, so packets that arrive in these 250 ms
                // are dropped too.
                Thread.CurrentThread.Join(250);

                //Always clear out ProtocolDecoder.StreamingData after we stop streaming
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();

                if (_interrupts != null)
                {
                    _interrupts.ClearInterruptData();
                }
                if (newSession)
                {
                    if (_dataExport != null)
                        _dataExport.objDataExport.EndDatalog();
                }
                if (InterruptStreamingEnabled)
                {
                    // ResetInterruptStreamingConditions runs a second time here, after the buffer
                    // clear and datalog end.
                    ResetInterruptStreamingConditions();
                }
                EnableControlsDurngStreaming(true);
                return;
            }
        }

        public void SetFocus()
        {
            Focus();
        }

        public void CommunicationInterfaceChanged(byte CInterface)
        {
        }

        /// <summary>
        /// Opens the interface dialog modally. For sensors other than BMA552 it shows only the
        /// interface in use: SPI is hidden and I2C moved up when _i2cEnabled, otherwise I2C is
        /// hidden. The changes happen only if the user applied. Apply is reset at the end so the
        /// next call starts from false.
        /// </summary>
        public void SensorInterface()
        {
            _objInterface = new InterfaceSelection(this, _objSensor);
            if (SensorName != "BMA552")
            {
                if (_i2cEnabled)
                {
                    _objInterface.radBtnSPI.Visible = false;
                    _objInterface.radBtnI2C.Location = new Point(32, 42);
                }
                else
                {
                    _objInterface.radBtnI2C.Visible = false;
                }
            }
            _objInterface.ShowDialog();
            Thread.CurrentThread.Join(500);
            if (_objInterface.Apply)
            {
                if (SensorName != "BMA552")
                {
                    Cursor = Cursors.WaitCursor;
                    // Setting cmd to 182 goes through the memory-map property rather than a direct
                    // WriteByte. The read/write series then matches the one in the mode handlers.
                    _objSensor.ObjBmiAsic._bma55xMMP.cmd = 182;
                    Thread.CurrentThread.Join(1000);
                    {
                        _objSensor.ObjBmiAsic.ReadBytes(0, 4, 0, 1);
                        Thread.CurrentThread.Join(100);
                        _objSensor.ObjBmiAsic.WriteByte(125, 1, (EWriteRespone)1);
                        Thread.CurrentThread.Join(500);
                        _objSensor.ObjBmiAsic.ReadBytes(0, 2, 0, 1);
                        Thread.CurrentThread.Join(100);
                        FindRAMPatchFilesAndDownload();
                        Thread.CurrentThread.Join(1000);
                    }
                }
                else if (_objInterface.radBtnSPI.Checked)
                {
                    SwithToSPIInterface();
                    if (_objSensor.ObjBmiAsic._bma55xMMP.acc_odr == 0 || _objSensor.ObjBmiAsic._bma55xMMP.acc_odr == 1)
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else
                    {
                        Host.EnableStartStreamingButton(true);
                    }
                    rdbtnAccdefault.Checked = true;
                    if (_fifoView != null)
                    {
                        _fifoView.FIFOReadButtonStatus(true);
                    }
                }
                else
                {
                    // Any other BMA552 choice runs the command series and colours the reset
                    // buttons as active. It disables both Start Streaming and FIFO reads.
                    _objSensor.ObjBmiAsic._bma55xMMP.cmd = 182;
                    Thread.CurrentThread.Join(1000);
                    {
                        _objSensor.ObjBmiAsic.ReadBytes(0, 4, 0, 1);
                        Thread.CurrentThread.Join(100);
                        _objSensor.ObjBmiAsic.WriteByte(125, 1, (EWriteRespone)1);
                        Thread.CurrentThread.Join(500);
                        _objSensor.ObjBmiAsic.ReadBytes(0, 2, 0, 1);
                        Thread.CurrentThread.Join(100);
                        btnResetSensor.BackColor = Color.FromArgb(0, 59, 106);
                        btnResetSensor.ForeColor = Color.White;
                        btnPOReset.BackColor = Color.FromArgb(0, 59, 106);
                        btnPOReset.ForeColor = Color.White;
                        Host.EnableStartStreamingButton(false);
                        if (_fifoView != null)
                        {
                            _fifoView.FIFOReadButtonStatus(false);
                        }
                    }
                }
                // The register map is re-read for every applied choice. The cursor returns to
                // default even on the BMA552 paths, which never set the wait cursor.
                ReadRegisterMap();
                Cursor = Cursors.Default;
            }
            _objInterface.Apply = false;
        }

        public void ResizeViews()
        {
            ResizePanels();
        }

        /// <summary>
        /// Copies the saved communication settings into the static interface selection and the
        /// ASIC. The SPI and I2C strings must hold plain numbers, because Convert.ToUInt16 throws
        /// FormatException otherwise.
        /// </summary>
        public void ConfigSensorInterface()
        {
            CommunicationSetting commSettings = SensorConfig.GetCommSettings();
            CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(commSettings.SPISettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(commSettings.SPISettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(commSettings.SPISettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(commSettings.I2CSettings.SelectedI2CSpeed);
            AsicConfiguredData configuredBmiData = SensorConfig.GetConfiguredBmiData();
            // The I2C load address is parsed as hexadecimal, so "1A" becomes 26.
            CAALZ44W.DeviceAddress = Convert.ToUInt16(configuredBmiData.objI2CDetails.LoadAddress, 16);
            // Only the first SPI configuration and its first chip select are used. An empty list
            // throws.
            _objSensor.ObjBmiAsic.ChipSelect = PopulateChipSelect(configuredBmiData.SPIConfigList[0].ChipSelect[0].PinType, configuredBmiData.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
            _objSensor.ObjBmiAsic.ProtocolSelect = (MultioIOMASKS)configuredBmiData.PSPin;
            // The analog switch is ON only when that chip select's MultiIOPinstate is true, and
            // OFF otherwise.
            if (configuredBmiData.SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
            {
                _objSensor.ObjBmiAsic.AnalogSwitchState = EONOFF.ON;
                return;
            }
            _objSensor.ObjBmiAsic.AnalogSwitchState = EONOFF.OFF;
        }

        /// <summary>
        /// Pin types containing "multi" in any case keep their original spelling and get the pin
        /// number appended: "MULTI_IO" with pin 2 becomes "MULTI_IO2". Other types are lowercased
        /// before Enum.Parse. Enum.Parse here is case-sensitive, and a name with no match throws
        /// ArgumentException. The result is carried over by numeric value, so EChipSelect and
        /// ESensorInterfaceCS must use the same numbers.
        /// </summary>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect value;
            if (pintype.ToLower().Contains("multi"))
            {
                string name = pintype + Convert.ToString(pinno);
                value = (EChipSelect)Enum.Parse(typeof(EChipSelect), name);
            }
            else
            {
                value = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            return (ESensorInterfaceCS)Convert.ToByte(value);
        }

        /// <summary>
        /// Builds an I2C or SPI setup from the configured ASIC list and the selected speed, mode
        /// and length strings. It records the choice in _i2cEnabled, which SensorInterface later
        /// reads to hide radio buttons. Initialise is always called with both sensor flags false.
        /// </summary>
        private void InitialiseSensorCommunication(bool I2CActive = false)
        {
            List<AsicConfiguredData> asicConfiguredDataList = SensorConfig.GetAsicConfiguredDataList();
            CommunicationSetting commSettings = SensorConfig.GetCommSettings();
            SensorCommunicationSetup sensorCommunicationSetup;
            ESensorInterface objSensorInterface;
            if (I2CActive)
            {
                _i2cEnabled = true;
                string selectedI2CSpeed = commSettings.I2CSettings.SelectedI2CSpeed;
                sensorCommunicationSetup = new I2CCommunicationSetup(asicConfiguredDataList, selectedI2CSpeed);
                objSensorInterface = ESensorInterface.I2C;
            }
            else
            {
                _i2cEnabled = false;
                string selectedSPICSpeed = commSettings.SPISettings.SelectedSPICSpeed;
                string selectedSPIMode = commSettings.SPISettings.SelectedSPIMode;
                string selectedSPILength = commSettings.SPISettings.SelectedSPILength;
                sensorCommunicationSetup = new SPICommunicationSetup(asicConfiguredDataList, selectedSPICSpeed, selectedSPILength, selectedSPIMode);
                objSensorInterface = ESensorInterface.SPI;
            }
            _objSensor.ObjSensorInterface = objSensorInterface;
            sensorCommunicationSetup.Initialise(bma552: false, bma5xy: false);
        }

        private void PlotterReset()
        {
            UserCtrlAccelPlotter.ResetPLotter();
        }

        /// <summary>
        /// enable is false while streaming and true afterwards. The accel-mode and measurement
        /// controls are toggled only while accel is unchecked, so with accel enabled they keep
        /// whatever state they had.
        /// </summary>
        private void EnableControlsDurngStreaming(bool enable)
        {
            chkAccelEnable.Enabled = enable;
            chkInterruptStreaming.Enabled = enable;
            if (!chkAccelEnable.Checked)
            {
                cmbAccMode.Enabled = enable;
                chkAccelInit.Enabled = enable;
                chkBypassFilter.Enabled = enable;
                chkTempMeasure.Enabled = enable;
                chkXDataMeasure.Enabled = enable;
                chkZDataMeasure.Enabled = enable;
                chkEnableXaxis.Enabled = enable;
                chkEnableZaxis.Enabled = enable;
            }
            btnResetSensor.Enabled = enable;
            btnPOReset.Enabled = enable;
            rdbTDMMode.Enabled = enable;
            rdbRetrim.Enabled = enable;
            rdbVAD.Enabled = enable;
            // Skipped during interrupt streaming. When unlocking, the rate box becomes editable
            // only in custom mode: default mode keeps it disabled.
            if (!InterruptStreamingEnabled)
            {
                rdbtnAcccustom.Enabled = enable;
                rdbtnAccdefault.Enabled = enable;
                if (!enable)
                {
                    txtAccelSamplingRate.Enabled = enable;
                }
                else if (rdbtnAccdefault.Checked)
                {
                    txtAccelSamplingRate.Enabled = false;
                }
                else
                {
                    txtAccelSamplingRate.Enabled = true;
                }
            }
            if (enable)
            {
                // BMA552 over SPI keeps the reset buttons grey even when unlocked. Other cases
                // turn them dark blue.
                if (SensorName == "BMA552" && _objSensor.ObjBmiAsic.SensorInterface == ESensorInterface.SPI)
                {
                    btnResetSensor.BackColor = SystemColors.ControlDark;
                    btnResetSensor.ForeColor = Color.White;
                    btnPOReset.BackColor = SystemColors.ControlDark;
                    btnPOReset.ForeColor = Color.White;
                }
                else
                {
                    btnResetSensor.BackColor = Color.FromArgb(0, 59, 106);
                    btnResetSensor.ForeColor = Color.White;
                    btnPOReset.BackColor = Color.FromArgb(0, 59, 106);
                    btnPOReset.ForeColor = Color.White;
                }
            }
            else
            {
                btnResetSensor.BackColor = SystemColors.ControlDark;
                btnResetSensor.ForeColor = Color.White;
                btnPOReset.BackColor = SystemColors.ControlDark;
                btnPOReset.ForeColor = Color.White;
            }
            if (_fifoView != null)
            {
                _fifoView.FIFOReadButtonStatus(enable);
            }
            if (_retrim != null)
            {
                _retrim.RetrimButtonStatus(enable);
            }
            // The TDM data view menu follows the lock only for BMA550 on the three listed board
            // types. The early return is the method's last step anyway.
            if (SensorName == "BMA550")
            {
                if (CBoard.BoardType == CBoard.EBoardtype.EVAL_SERIAL_USB || CBoard.BoardType == CBoard.EBoardtype.ARDUINO_NANO_33_BLE || CBoard.BoardType == CBoard.EBoardtype.ADD_SERIAL_USB)
                {
                    if (!enable)
                    {
                        TDMDataViewToolStripMenuItem.Enabled = false;
                        return;
                    }
                    TDMDataViewToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// true enables the reset buttons and colours them dark blue. false disables them and
        /// colours them grey. Only BackColor changes here, and ForeColor is left as it was.
        /// </summary>
        public void DisableResetSettingsControls(bool enabled)
        {
            btnPOReset.Enabled = enabled;
            btnResetSensor.Enabled = enabled;
            if (enabled)
            {
                btnResetSensor.BackColor = Color.FromArgb(0, 59, 106);
                btnPOReset.BackColor = Color.FromArgb(0, 59, 106);
                return;
            }
            btnResetSensor.BackColor = SystemColors.ControlDark;
            btnPOReset.BackColor = SystemColors.ControlDark;
        }
    }
}
