/*
 * Handles the accelerometer view's power-on reset, the extended-page register write, the
 * sensor-specific plotter lists and the plugin members the host calls. A power-on reset cuts and
 * restores VDD and VDDIO, writes 0xB6 to 0x7E and waits, then rereads the register map and
 * refreshes the sensor radio buttons and plotter lists through UpdateRadioButton and
 * EnableControls. Most hardware steps are a write or read on _objSensor.ObjBmiAsic followed by a
 * blocking pause on the calling thread, so both the order of the steps and the pauses belong to
 * each sequence. The host drives the view through ShowUI, HandleStreamingData, SensorInterface and
 * DisposeAll. Child forms are closed by setting CloseForm before calling Close.
 */
using System;
using System.Windows.Forms;
using PrilaVo;
using BaseMasterView;
using PRILAVO;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;

namespace BMA510
{
    public partial class BMA510 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Runs on the calling UI thread and blocks it through every pause. The total is at least
        /// 4350 ms plus DelayForPowerDown, and each health poll loop that runs can add up to about
        /// 3 s more.
        /// </summary>
        private void btnPOReset_Click(object sender, EventArgs e)
        {
            // The wake-and-poll step runs only when the register map's Suspend flag is set;
            // otherwise the reset starts straight from the power cycle.
            if (_objSensor.ObjBmiAsic._bma510MMP.Suspend)
            {
                _objSensor.ObjBmiAsic.Write(4, 0);
                // This loop stops after 30 polls (about 3000 ms, the same as the soft-reset wait)
                // if Health_status never reaches 15, so the UI thread is not blocked forever.
                int healthRetries = 0;
                // Being a do-while, the loop always makes one 100 ms pause and one read, even when
                // Health_status is already 15.
                do
                {
                    System.Threading.Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(2, 3, 0, 1);

                } while (_objSensor.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);
            }
                this.Cursor = Cursors.WaitCursor;
            // The current supply values are captured first, so switching the rails back on
            // restores the same levels that were set before the cycle.
            ushort vddValue = CBoard.VDDValue;
            ushort vddIOValue = CBoard.VDDIOValue;

            // Both rails go off, then a 50 ms settle. DelayForPowerDown is passed to
            // CSensorGeneralSettings.SetDelay and also waited out here, then both rails come back
            // on with a 100 ms settle. For example, a DelayForPowerDown of 200 keeps the rails off
            // for about 250 ms.
            CBoard.SetVDDVDDIO(false, vddValue, false, vddIOValue);
            System.Threading.Thread.CurrentThread.Join(50);
            CSensorGeneralSettings.SetDelay((int)DelayForPowerDown); System.Threading.Thread.CurrentThread.Join((int)DelayForPowerDown);
            CBoard.SetVDDVDDIO(true, vddValue, true, vddIOValue); System.Threading.Thread.CurrentThread.Join(100);
            // The configuration form is closed, disposed and set to null before the chip is reset,
            // the same teardown that CloseConfigurationWindow performs.
            if (_configForm != null)
            {
                _configForm.CloseForm = true;
                _configForm.Close();
                _configForm.Dispose();
                _configForm = null;
            }
            // ReadType and isReset are set before the reset write, so they already hold for every
            // read that follows in this method.
            ReadType = ReadRequestType.NormalRead;
            isReset = true;
            // Writing 0xB6 to 0x7E is followed by a fixed 3000 ms wait before any further access;
            // DisposeAll uses the same write with a 1000 ms wait.
            _objSensor.ObjBmiAsic.Write(0x7E, 0xB6);
            System.Threading.Thread.CurrentThread.Join(3000);

            // After the reset only the BMA580 repeats the wake-from-suspend sequence, then writes
            // 15 to register 48. Like the loop above, this loop stops after 30 polls.
            if(SensorName == "BMA580")
            {
                // This wake-and-poll runs for a BMA580 regardless of the Suspend flag tested at
                // the top.
                _objSensor.ObjBmiAsic.Write(4, 0);
                int healthRetries = 0;
                do
                {
                    System.Threading.Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.ReadBytes(2, 3, 0, 1);

                } while (_objSensor.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);
                System.Threading.Thread.CurrentThread.Join(100);
                // The 100 ms pauses before and after writing 15 to register 48 separate that write
                // from the health poll and from the register map read.
                _objSensor.ObjBmiAsic.Write(48, 15);
                System.Threading.Thread.CurrentThread.Join(100);
            }
            
                // ReadRegisterMap runs before UpdateRadioButton, which reloads RAM patch files and
                // rebuilds the plotter lists for the current SensorName.
                ReadRegisterMap();
                UpdateRadioButton();

            System.Threading.Thread.CurrentThread.Join(1000);
            // After a further 1000 ms, the writes of 9 to registers 52 and 53 finish the reset;
            // SensorInterface and DisposeAll end with the same pair of writes.
            _objSensor.ObjBmiAsic.Write(52, 9);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(53, 9);
            System.Threading.Thread.CurrentThread.Join(100);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Enters the extended page, writes sub-registers 0x02 and 0x03 for the sensor whose radio
        /// button is checked, then returns to the normal page. _extendedPage is true only for the
        /// length of this method. The three 0x7E writes and the 0x7F write are issued in this fixed
        /// order, with 100 ms between them.
        /// </summary>
        private void AccessingExtendedpageRegisters()
        {
            _extendedPage = true;
            _objSensor.ObjBmiAsic.Write(0x7E, 0x31); System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(0x7E, 0xDA); System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(0x7E, 0x97); System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(0x7F, 0x90); System.Threading.Thread.CurrentThread.Join(100);
            byte subreg0x2 = 0x00, subreg0x3 = 0x00;

            // A 1000 ms pause follows this read before any sub-register is written.
            _objSensor.ObjBmiAsic.ReadBytes(2, 2, 0, 1); System.Threading.Thread.CurrentThread.Join(1000);

            // Each byte is built from the stored _extendedValues entry, the named position and a
            // per-sensor number: BMA510 uses 0 and 0, BMA530 uses 2 and 1, BMA580 uses 4 and 0. If
            // no radio button is checked, neither sub-register is written, but the page is still
            // left below.
            if (rdbSensorBMA510.Checked)
            {
                subreg0x2 = BitMaskPosition.SetParamValue(_extendedValues[0], BitMaskPosition.PositionLen04, 0);
                subreg0x3 = BitMaskPosition.SetParamValue(_extendedValues[1], BitMaskPosition.PositionLen71, 0);
                _objSensor.ObjBmiAsic.Write(0x02, subreg0x2);   System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x03, subreg0x3);   System.Threading.Thread.CurrentThread.Join(100);
            }

            else if (rdbSensorBMA530.Checked)
            {
                subreg0x2 = BitMaskPosition.SetParamValue(_extendedValues[0], BitMaskPosition.PositionLen04, 2);
                subreg0x3 = BitMaskPosition.SetParamValue(_extendedValues[1], BitMaskPosition.PositionLen71, 1);
                _objSensor.ObjBmiAsic.Write(0x02, subreg0x2);   System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x03, subreg0x3);   System.Threading.Thread.CurrentThread.Join(100);
            }

            else if(rdbSensorBMA580.Checked)
            {
                subreg0x2 = BitMaskPosition.SetParamValue(_extendedValues[0], BitMaskPosition.PositionLen04, 4);
                subreg0x3 = BitMaskPosition.SetParamValue(_extendedValues[1], BitMaskPosition.PositionLen71, 0);
                _objSensor.ObjBmiAsic.Write(0x02, subreg0x2);   System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x03, subreg0x3);   System.Threading.Thread.CurrentThread.Join(100);
            }
            // Leaving the page and clearing _extendedPage happen on every path, including when no
            // sensor button was checked; the final read then runs on the normal page.
            _objSensor.ObjBmiAsic.Write(0x7F, 0x00); System.Threading.Thread.CurrentThread.Join(100);
            _extendedPage = false;
            _objSensor.ObjBmiAsic.ReadBytes(0, 1, 0, 1); System.Threading.Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Both branches clear AndroidEnable, reload the RAM patch files and rebuild the plotter
        /// interrupt and colour lists. The first branch, taken when the configured data has
        /// SensorSelection set, also checks the radio button matching SensorName. _rdbTrigger is
        /// false only while that happens and returns to true even if no name matches. The cursor is
        /// forced to Default at the end, including for callers that set WaitCursor before calling.
        /// </summary>
        public void UpdateRadioButton()

        {
            this.Cursor = Cursors.WaitCursor;
            if (SensorConfig.GetConfiguredBmiData().SensorSelection)
            {
                AndroidEnable = false;
                FindRAMPatchFilesAndDownload();
                UpdateInterruptDetailsInPlotter(false);
                EnableControls();
                _rdbTrigger = false;

                if (SensorName == "BMA510")
                {
                    rdbSensorBMA510.Checked = true;
                }

                else if (SensorName == "BMA530")
                {
                    rdbSensorBMA530.Checked = true;
                }

                else if(SensorName == "BMA580")
                {
                    rdbSensorBMA580.Checked = true;
                }

                _rdbTrigger = true;
            }

            else
            {
                AndroidEnable = false;
                FindRAMPatchFilesAndDownload();
                UpdateInterruptDetailsInPlotter(false);
                EnableControls();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Enables or disables the host's start-streaming button from the bandwidth and ODR values
        /// in _bma510MMP. When it blocks streaming, it may also turn acc_en off and lock
        /// chkAccelEnable.
        /// </summary>
        private void StartStreamingVisibility()
        {
            if (!SensorObject.ObjBmiAsic._bma510MMP.acc_perf_mode)
            {
                // && binds tighter than ||, so streaming is blocked in three cases: acc_bw 3 or 4
                // with acc_odr above 7, acc_bw 5 with acc_odr above 6, or acc_bw 6 with acc_odr
                // above 5. For example, acc_bw 5 with acc_odr 7 is blocked, while acc_bw 4 with
                // acc_odr 7 is allowed.
                if (((SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 3) || (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 4)) &&
                    SensorObject.ObjBmiAsic._bma510MMP.acc_odr > 7 || (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 5) &&
                    SensorObject.ObjBmiAsic._bma510MMP.acc_odr > 6 || (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 6) && SensorObject.ObjBmiAsic._bma510MMP.acc_odr > 5)
                {
                    Host.EnableStartStreamingButton(false);
                    if (_objSensor.ObjBmiAsic._bma510MMP.acc_en)
                    {
                        // This runs only while acc_en is still true, so the warning appears once
                        // when the settings become invalid. Invoke shows the warning on the form's
                        // thread.
                        ReadType = ReadRequestType.GeneralSettings; _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true; _objSensor.ObjBmiAsic._bma510MMP.acc_en = false;
                        chkAccelEnable.Enabled = false;
                        Invoke(new Action(() => { MessageBox.Show("Invalid Accelerometer configurations", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning); }));
                    }
                }
                else
                {
                    Host.EnableStartStreamingButton(true);   
                    // The checkbox is re-enabled only when a blocking path had locked it; the box
                    // is then checked and acc_en is set back to true with TransmitToBoard.
                    if (!chkAccelEnable.Enabled)
                    {
                        chkAccelEnable.Enabled = true; chkAccelEnable.Checked = true; ReadType = ReadRequestType.GeneralSettings; _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true;
                        _objSensor.ObjBmiAsic._bma510MMP.acc_en = true;
                    }
                }
            }
            else
            {
                // In performance mode, the only register combination blocked is acc_bw 3 with
                // acc_odr 3 or 4. That case returns early, so the combo box checks below are
                // skipped.
                if (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 3)
                {
                    if ((SensorObject.ObjBmiAsic._bma510MMP.acc_odr == 3) || (SensorObject.ObjBmiAsic._bma510MMP.acc_odr == 4))
                    {
                        Host.EnableStartStreamingButton(false);
                        if (_objSensor.ObjBmiAsic._bma510MMP.acc_en)
                        {
                            ReadType = ReadRequestType.GeneralSettings; _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true; _objSensor.ObjBmiAsic._bma510MMP.acc_en = false;
                            chkAccelEnable.Enabled = false;
                            Invoke(new Action(() => { MessageBox.Show("Invalid Accelerometer configurations", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning); }));
                        }
                        return;
                    }
                }

                // These checks read the combo box texts instead of the register map. A Reserved
                // ODR or bandwidth, or Suspend mode, unchecks and locks chkAccelEnable and reports
                // through the host without writing acc_en.
                if (cmbAccODR.Text == "Reserved" || cmbAccelBandwidth.Text == "Reserved" || cmbAccMode.Text == "Suspend mode")
                {
                    chkAccelEnable.Enabled = false;
                    chkAccelEnable.Checked = false;
                    Host.ConfigErrorMessage("To enable streaming button, please correct the General settings config values");
                    Host.EnableStartStreamingButton(false);
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                    if (!chkAccelEnable.Enabled)
                    {
                        chkAccelEnable.Enabled = true; chkAccelEnable.Checked = true; ReadType = ReadRequestType.GeneralSettings; _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true;
                        _objSensor.ObjBmiAsic._bma510MMP.acc_en = true;
                        Host.ConfigErrorMessage(null);
                    }

                }
            }
        }

        /// <summary>
        /// Closes, disposes and forgets the configuration form, and does nothing when none is open.
        /// CloseForm is set before Close, as everywhere in this file that closes a child form.
        /// </summary>
        public void CloseConfigurationWindow()
        {
            if (_configForm != null)
            {
                _configForm.CloseForm = true;
                _configForm.Close();
                _configForm.Dispose();
                _configForm = null;
            }
        }

        /// <summary>
        /// Rebuilds the plotter interrupt and colour lists for the current SensorName and
        /// InterfaceType. BMA530 and BMA535 get interrupts A to H in one block; BMA510, BMA515 and
        /// BMA580 get A to C, and BMA580 then gets D to H appended. On I2C, Interrupts2 is always
        /// added and Interrupts1 only while chkInterruptStreaming is unchecked. A BMA580 on I2C
        /// with interrupt streaming checked ends with 9 interrupts and 12 colours; a BMA510 on SPI
        /// gets 3 and 6.
        /// </summary>
        private void EnableControls()
        {
            if(SensorName == "BMA530" || SensorName == "BMA535")
            {
            UserCtrlAccelPlotter.Interrupt.Items.Clear();
            UserCtrlAccelPlotter.Color.Items.Clear();

                if (InterfaceType == "I2C")
                {
                    if (!chkInterruptStreaming.Checked)
                    {
                        UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.Interrupts1);
                    }
                    UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.Interrupts2);
                }
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptAµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptBµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptCµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptDµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptEµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptFµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptGµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptHµC);

                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelXaxisColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelYaxisColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelZaxisColor);
                if (InterfaceType == "I2C")
                {
                    if (!chkInterruptStreaming.Checked)
                    {
                        UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelInt1Color);
                    }
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelInt2Color);
                }
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntAColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntBColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntCColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntDColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntEColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntFColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntGColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntHColor);
            }
            else if (SensorName == "BMA510" || SensorName == "BMA515" || SensorName == "BMA580")
            {
                UserCtrlAccelPlotter.Interrupt.Items.Clear();
                UserCtrlAccelPlotter.Color.Items.Clear();

                if (InterfaceType == "I2C")
                {
                    if (!chkInterruptStreaming.Checked)
                    {
                        UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.Interrupts1);
                    }
                    UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.Interrupts2);
                }
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptAµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptBµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptCµC);

                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelXaxisColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelYaxisColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelZaxisColor);
                if (InterfaceType == "I2C")
                {
                    if (!chkInterruptStreaming.Checked)
                    {
                        UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelInt1Color);
                    }
                    UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelInt2Color);
                }
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntAColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntBColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntCColor);
            }
            // This check stands apart from the chains above, so every other name, including BMA530
            // and BMA535, shows focToolStripMenuItem and clears CAALZ409MMP.IsBMA580Sensor. For a
            // name in neither chain, the lists are neither cleared nor filled.
            if (SensorName == "BMA580")
            {

                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptDµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptEµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptFµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptGµC);
                UserCtrlAccelPlotter.Interrupt.Items.Add(UserCtrlAccelPlotter.InterruptHµC);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntDColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntEColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntFColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntGColor);
                UserCtrlAccelPlotter.Color.Items.Add(UserCtrlAccelPlotter.AccelµCIntHColor);
                CAALZ409MMP.IsBMA580Sensor = true;
            }
            else
            {
                focToolStripMenuItem.Visible = true;
                CAALZ409MMP.IsBMA580Sensor = false;
            }

            // Feature interrupts are unchecked after every rebuild, whichever sensor branch ran.
            UncheckFeatureInterrupts();
        }

        /// <summary>
        /// Unchecks D to H, Interrupts2 and Interrupts1 on currentInterruptPlotter through
        /// PerformClick, so each goes through its click handling instead of having Checked set
        /// directly. Items that are already unchecked are not clicked, and A to C are left as they
        /// are.
        /// </summary>
        private void UncheckFeatureInterrupts()
        {
            if (currentInterruptPlotter.InterruptDµC.Checked)
            {
                currentInterruptPlotter.InterruptDµC.PerformClick();
            }

            if (currentInterruptPlotter.InterruptEµC.Checked)
            {
                currentInterruptPlotter.InterruptEµC.PerformClick();
            }

            if (currentInterruptPlotter.InterruptFµC.Checked)
            {
                currentInterruptPlotter.InterruptFµC.PerformClick();
            }

            if (currentInterruptPlotter.InterruptGµC.Checked)
            {
                currentInterruptPlotter.InterruptGµC.PerformClick();
            }

            if (currentInterruptPlotter.InterruptHµC.Checked)
            {
                currentInterruptPlotter.InterruptHµC.PerformClick();
            }

            if (currentInterruptPlotter.Interrupts2.Checked)
            {
                currentInterruptPlotter.Interrupts2.PerformClick();
            }

            if (currentInterruptPlotter.Interrupts1.Checked)
            {
                currentInterruptPlotter.Interrupts1.PerformClick();
            }
        }

        /// <summary>
        /// Applies one enabled state to the three general-setting combo boxes, the host's
        /// start-streaming button and each optional child view that currently exists. Views not yet
        /// created are skipped, and register access is switched through ControlButtonState rather
        /// than on ObjRegisterAccess itself.
        /// </summary>
        public void PopulateGeneralSettings(bool value)
        {
            cmbAccelBandwidth.Enabled = value;
            cmbAccODR.Enabled = value;
            cmbAccRange.Enabled = value;

            Host.EnableStartStreamingButton(value);

            if (_binaryView != null)
            {
                _binaryView.ButtonEnable(value);
            }

            if (_objFOC != null)
            {
                _objFOC.ButtonsState(value);

            }

            if (objFIFOView != null)
            {
                objFIFOView.ControlsEnableAndDisable(value);
            }

            if (ObjRegisterAccess != null)
            {
                ControlButtonState(value);
            }

            if (_configForm != null)
            {
                _configForm.EnableButtons(value);
            }

            if (_interruptView != null)
            {
                _interruptView.EnableButtons(value);
            }

            if (_objSelfTest != null)
            {
                _objSelfTest.ButtonsState(value);
            }
        }
        #region IMVDLLPlugin Members
        /// <summary>
        /// Setting Host stores the host and registers this plugin with it, so each assignment
        /// registers again; the getter only returns the stored value.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get
            {
                return _nextGenHost;
            }

            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        public ECommunication SelectedCommunication { get; set; }


        /// <summary>
        /// The form stays hidden while InitUserInterface builds it and is shown only after it
        /// becomes an MDI child of the host. The host must therefore be an Office2007Form, or the
        /// cast throws.
        /// </summary>
        public void ShowUI(string xmlFileName)
        {
            Visible = false;
            _xmlFileName = xmlFileName;
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)_nextGenHost;
            Show();
        }

        public void SaveSensorSettings(string filename)
        {

        }

        public void LoadSensorSettings(string filename)
        {

        }

        /// <summary>
        /// Stops the background worker, resets the chip, detaches event handlers and closes every
        /// child view that exists. _RunBGWorker is cleared and 10 ms allowed before CancelAsync,
        /// which only requests cancellation and is called only when the worker supports it. The
        /// reset write and the 52 and 53 writes come before the protocol and map events are
        /// unhooked.
        /// </summary>
        public void DisposeAll()
        {
            _count = 0;
            _RunBGWorker = false;
            System.Threading.Thread.Sleep(10);
            if (bg.WorkerSupportsCancellation)
            {
                bg.CancelAsync();
            }

            _objSensor.ObjBmiAsic.Write(0x7E, 0xB6);
            System.Threading.Thread.CurrentThread.Join(1000);
            _objSensor.ObjBmiAsic.Write(52, 9); System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(53, 9); System.Threading.Thread.CurrentThread.Join(100);
            bg.DoWork -= Bgw_DoWork;
            bg.Dispose();
            Protocol.ReadWriteFullResponseEvent -= Protocol_MemoryMapUpdate;

            // Removing a newly built delegate still detaches the earlier subscription, because
            // delegate removal matches on target and method.
            CAALZ409MMP.ASICPropertyUpdateEvent -= new CAALZ409MMP.AsicProperty(CAALZ409MMP_ASICPropertyUpdateEvent);
            CAALZ409MMP.BinaryViewUpdateEvent -= new CAALZ409MMP.BinaryViewUpdate(CAALZ409MMP_BinaryViewUpdateEvent);

            if (_objInterface != null)
            {
                _objInterface.Close();
            }

            if (ObjRegisterAccess != null)
            {
                ObjRegisterAccess.ReadButtonEvent -= ObjRegisterAccess_ReadButtonEvent;
                ObjRegisterAccess.WriteButtonEvent -= ObjRegisterAccess_WriteButtonEvent;
                ObjRegisterAccess.Dispose();
                ObjRegisterAccess = null;
            }

            if (_configForm != null)
            {
                _configForm.CloseForm = true;
                _configForm.Close();
            }

            // FIFO reading and ThreadRunning are switched off first, then the datalog file is
            // closed, bindings cleared and the form closed, in that order.
            if (objFIFOView != null)
            {
                if (objFIFOView.IsFIFOReadEnable)
                {
                    objFIFOView.IsFIFOReadEnable = false;
                }
                objFIFOView.ThreadRunning = false;
                objFIFOView.CloseDatalogFile();
                objFIFOView.ClearDataBinding();
                objFIFOView.CloseForm = true; objFIFOView.Close();
            }
                                     

            if (_dataExport != null)
            {
                _dataExport.objDataExport.CloseDatalogFile();
                _dataExport.CloseForm = true; _dataExport.Close();
            }

            if (_interrupts != null)
            {
                _interrupts.CloseForm = true; _interrupts.Close();
            }

            if (_binaryView != null)
            {
                _binaryView.CloseForm = true; _binaryView.Close();
            }

            if (_objFOC != null)
            {
                _objFOC.CloseForm = true; _objFOC.Close();
            }
            if (_objSelfTest != null)
            {
                _objSelfTest.CloseForm = true; _objSelfTest.Close();
            }
            if (_interruptView != null)
            {
                _interruptView.ClearBinding();
                _interruptView.CloseForm = true; _interruptView.Close();
            }
            if (objCustomMessagBox != null)
            {
                objCustomMessagBox.Dispose();
                objCustomMessagBox = null;
            }
        }

        /// <summary>
        /// Returns the same id text for any file name passed.
        /// </summary>
        public string GetChipId(string xmlFileName)
        {
            return "0xCA";
        }

        /// <summary>
        /// Starts or stops board streaming. InterruptStreamingEnabled chooses synchronous streaming
        /// or plain sensor streaming for both the start and the stop command. On start, the command
        /// goes to CBoard.TargetSlot and the decoder buffer is cleared after 100 ms. The datalog is
        /// prepared only when newSession is true and an export view exists, and controls are locked
        /// before the plotter is reset and streaming begins.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start)
            {
                if (InterruptStreamingEnabled)
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, (CommandHeaderType)CBoard.TargetSlot);
                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, (CommandHeaderType)CBoard.TargetSlot);
                }
                System.Threading.Thread.CurrentThread.Join(100);
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                if (newSession && _dataExport != null)
                {
                    _dataExport.objDataExport.PrepareDatalog();
                }

                _start = true;
                EnableControlsDurngStreaming(false);
                PlotterReset();

                System.Threading.Thread.Sleep(10);

                StartStreaming();
            }
            else
            {
                if (InterruptStreamingEnabled)
                {
                    // Stop commands use header 0xAA instead of the target slot used by the start
                    // commands.
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, (CommandHeaderType)0xAA);
                    // On the interrupt path, ResetInterruptStreamingConditions runs here and again
                    // after the 250 ms wait; sensor streaming instead clears the parser's list
                    // here.
                    ResetInterruptStreamingConditions();
                    if (_interruptView != null)
                    {
                        _interruptView.InterruptsDisable(true);
                    }
                }
                else
                {
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, (CommandHeaderType)0xAA);
                    _dataParser.StreamingDataList.Clear();
                }
                _start = false;

                // _start is cleared before the 250 ms wait, and the decoder buffer is cleared only
                // after it.
                System.Threading.Thread.CurrentThread.Join(250);

                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                if (newSession && _dataExport != null)
                {
                    _dataExport.objDataExport.EndDatalog();
                }
                if (InterruptStreamingEnabled)
                {
                    ResetInterruptStreamingConditions();
                }
                EnableControlsDurngStreaming(true);

                if (_interrupts != null)
                {
                    _interrupts.ClearInterruptData();
                }

                // Reads at 0x30 and 0x55 come first. The writes below then send the map's current
                // values for 0x30, 0x31 and 0x55 back, each 100 ms apart, and finish with 0x01 to
                // 0x54.
                _objSensor.ObjBmiAsic.ReadBytes(0x30, 2, 0, 1); System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.ReadBytes(0x55, 1, 0, 1); System.Threading.Thread.CurrentThread.Join(100);

                _objSensor.ObjBmiAsic.Write(0x30, _objSensor.ObjBmiAsic._bma510MMP[0x30]); System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x31, _objSensor.ObjBmiAsic._bma510MMP[0x31]); System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x55, _objSensor.ObjBmiAsic._bma510MMP[0x55]); System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x54, 0x01); System.Threading.Thread.CurrentThread.Join(100);

            }
        }
        public void SetFocus()
        {
            Focus();
        }
       
        /// <summary>
        /// 0x02 selects SERIAL; any other byte, including 0, selects USB.
        /// </summary>
        public void CommunicationInterfaceChanged(byte CInterface)
        {
            if (CInterface == 0x02)
            {
                SelectedCommunication = ECommunication.SERIAL;
            }
            else
            {
                SelectedCommunication = ECommunication.USB;
            }
        }

        /// <summary>
        /// Shows the interface dialog modally, with its buttons disabled while the mode box reads
        /// Suspend mode. After a further 500 ms it acts only if the dialog set Apply. It then
        /// closes the configuration form, updates the interrupt-streaming checkbox, rereads the map
        /// and sensor buttons, and repeats the 52 and 53 writes used after a reset.
        /// </summary>
        public void SensorInterface()
        {
            _objInterface = new InterfaceSelection(this, _objSensor);
            if (cmbAccMode.Text == "Suspend mode")
            {
                _objInterface.EnableButtons(false);
            }
            _objInterface.ShowDialog(); 
            System.Threading.Thread.CurrentThread.Join(500);

            if (_objInterface.Apply)
            {
                this.Cursor = Cursors.WaitCursor;
                if (_configForm != null)
                {
                    _configForm.CloseForm = true;
                    _configForm.Close();
                    _configForm.Dispose();
                    _configForm = null;
                }

                // SPI turns interrupt streaming off and locks it; any other interface only unlocks
                // the box and leaves its check state as it was.
                if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
                {
                    chkInterruptStreaming.Enabled = false;
                    chkInterruptStreaming.Checked = false;
                }
                else
                {
                    chkInterruptStreaming.Enabled = true;
                }
                _objSensor.ObjBmiAsic.ReadBytes(0x00, 1, 0, 1); System.Threading.Thread.CurrentThread.Join(100);
                ReadRegisterMap();
                UpdateRadioButton();

                _objSensor.ObjBmiAsic.Write(52, 9); System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(53, 9); System.Threading.Thread.CurrentThread.Join(100);

                this.Cursor = Cursors.Default;
            }
            // Apply is cleared on this dialog object whether or not the change was applied.
            _objInterface.Apply = false;

        }

        public void ResizeViews()
        {
            ResizePanels();
        }
        #endregion
    }
}
