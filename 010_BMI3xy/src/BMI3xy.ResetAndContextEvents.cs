/*
 * Handles the reset, configuration-lock and context-selection actions of the sensor view. The gyro
 * and accelerometer reset handlers work out a sampling time from the current rate field and size
 * each plot's x-axis in samples. They then undo any zoom, data-cursor and unit selection and
 * restart plotting. The ResetPlotter property stores a flag and switches the streaming button and
 * the configuration controls between locked and editable. The MCU checkbox and power-on reset
 * paths go through the serializer handler singleton and block the UI thread with fixed waits. They
 * then soft-reset or reinitialize the sensor and, for the MCU path, send the accel and gyro
 * configuration again.
 */
namespace BMI3xy
{
    using global::Google.Protobuf;
    using global::SensorSerializerManager;
    using global::SensorSerializerManager.Handlers;
    using global::SensorSerializerManager.Handlers.BmiHandler;
    using global::BaseMasterView;
    using global::System;
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using global::Syncfusion.Windows.Forms.Tools;
    using static DralaDor.CInterfaceSelection;
    using static SensorSerializerManager.SerializerUtility;

    public partial class BMI3xy : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// Method to handle Gyro reset button
        /// </summary>
        private void GyroReset_Click(object sender, EventArgs e)
        {
            //Gyro Sampling rate calculation - For the plot span at current Gyro configuration
            _gyroSamplingTime = CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SensorInterface, Convert.ToDouble(txtGyroSamplingRate.DoubleValue), bGyroSamples, bGyroAswstate);
            // The x-axis runs from sample 0 to the count NumberOfSamples gives for _secSpan
            // seconds at the sampling time just computed, so a faster configured rate gives a
            // wider axis for the same span.
            UserCtrlGyroPlotter.plotSetRangeXAxis(0, NumberOfSamples(_gyroSamplingTime, _secSpan));

            // Calls the plotter's axes-zoom click handler directly with null sender and arguments,
            // so that handler must not rely on either of them.
            UserCtrlGyroPlotter.GyroAxesZoom_Click(null, null);
            // If zoom-box mode is active, it is switched off, the play button image is set to
            // index 1 and the cursor is refreshed.
            if (UserCtrlGyroPlotter.GyroZoombox.Checked == true)
            {
                UserCtrlGyroPlotter.GyroZoombox.Checked = false;
                UserCtrlGyroPlotter.GyroPlay.ImageIndex = 1;
                UserCtrlGyroPlotter.Cursor();
            }
            if (UserCtrlGyroPlotter.GyroDataCursor.Checked == true)
            {
                UserCtrlGyroPlotter.GyroDataCursor.Checked = false;
                UserCtrlGyroPlotter.Cursor();
            }
            // Only the unit that is currently selected gets its reset call.
            if (UserCtrlGyroPlotter.GyroLSB.Checked == true)
            {
                UserCtrlGyroPlotter.GyroLSBReset();
            }
            if (UserCtrlGyroPlotter.GyroDegPerSec.Checked == true)
            {
                UserCtrlGyroPlotter.GyroDegPerSecReset(false);
            }

            // Sets the play image here as well, because the zoom branch above is the only other
            // place that sets it, and then restarts plotting.
            UserCtrlGyroPlotter.GyroPlay.ImageIndex = 1;
            UserCtrlGyroPlotter.plotPlay();
        }

        /// <summary>
        /// Method to handle Accel reset button
        /// </summary>
        private void AccelReset_Click(object sender, EventArgs e)
        {
            //Accel Sampling rate calculation - For 5secs plot at current Accel configuration
            _accelSamplingTime = CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SensorInterface, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), bAccelSamples, bAccelAswstate);
            // Unlike the gyro handler, the accel span is fixed at 5 seconds rather than _secSpan.
            currentAccelPlotter.PlotSetRangeXAxis(0, NumberOfSamples(_accelSamplingTime, 5));
            // Clears the accel plot data before the zoom and mode resets; the gyro reset path does
            // not clear its plotter.
            currentAccelPlotter.ResetPLotter();

            currentAccelPlotter.AccelAxesZoom_Click(null, null);
            if (currentAccelPlotter.AccelZoombox.Checked == true)
            {
                currentAccelPlotter.AccelZoombox.Checked = false;
                currentAccelPlotter.AccelPlay.ImageIndex = 1;
                currentAccelPlotter.Cursor();
            }
            if (currentAccelPlotter.AccelDataCursor.Checked == true)
            {
                currentAccelPlotter.AccelDataCursor.Checked = false;
                currentAccelPlotter.Cursor();
            }
            // The three accel unit options are checked independently, and each selected one is
            // reset.
            if (currentAccelPlotter.LSBUnits.Checked == true)
            {
                currentAccelPlotter.LSBUnitsReset();
            }
            if (currentAccelPlotter.Gunit.Checked == true)
            {
                currentAccelPlotter.GUnitReset();
            }
            if (currentAccelPlotter.MsUnits.Checked == true)
            {
                currentAccelPlotter.MsUnitsReset();
            }

            currentAccelPlotter.AccelPlay.ImageIndex = 1;
            currentAccelPlotter.PlotPlay();
        }

        /// <summary>
        /// Setting true clears the accel, interrupt and gyro plotters, then disables streaming and
        /// the accel, gyro, interrupt-streaming and MCU controls. Setting false re-enables them
        /// without touching the plotters.
        /// </summary>
        public bool ResetPlotter
        {
            get
            {
                return _resetPlotter;
            }

            set
            {
                _resetPlotter = value;
                if (_resetPlotter == true)
                {
                    UserCtrlAccelPlotterBmi260.ResetPLotter();
                    UserCtrlInterruptsPlotter.ResetPLotter();
                    UserCtrlGyroPlotter.ResetPlotter();
                    Host.EnableStartStreamingButton(false);
                    cmbAccBandwidth.Enabled = false;
                    cmbAccODR.Enabled = false;
                    cmbAccMode.Enabled = false;
                    cmbAccAveragingSamples.Enabled = false;
                    cmbAccRange.Enabled = false;
                    chkInterruptStreaming.Enabled = false;
                    cmbGyroBW.Enabled = false;
                    cmbGyroODR.Enabled = false;
                    cmbGyroRange.Enabled = false;
                    cmbGyroMode.Enabled = false;
                    cmbGyroAveragingSamples.Enabled = false;
                    chkMcuEnable.Enabled = false;
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                    cmbAccBandwidth.Enabled = true;
                    cmbAccODR.Enabled = true;
                    cmbAccMode.Enabled = true;
                    cmbAccAveragingSamples.Enabled = true;
                    cmbAccRange.Enabled = true;
                    chkInterruptStreaming.Enabled = true;
                    cmbGyroBW.Enabled = true;
                    cmbGyroODR.Enabled = true;
                    cmbGyroRange.Enabled = true;
                    cmbGyroAveragingSamples.Enabled = true;
                    cmbGyroMode.Enabled = true;
                    chkMcuEnable.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Event handler for alt. config check box
        /// </summary>
        private void ChkAltConfig_CheckedChanged(object sender, EventArgs e)
        {
            // AltConfigFlag latches to true on the first toggle and is never cleared in this
            // handler.
            AltConfigEnabledGeneralSettings = chkAltConfig.Checked;
            if (!AltConfigFlag)
            {
                AltConfigFlag = true;
            }
            // Copies the primary ODR, mode and averaging values into the alt accel and gyro
            // configs on every toggle, whether the box is being checked or unchecked.
            Bmi3AltAccelConfig.AltAccOdr = Bmi3AccelConfig.Odr;
            Bmi3AltAccelConfig.AltAccMode = Bmi3AccelConfig.AccMode;
            Bmi3AltAccelConfig.AltAccAvgNum = Bmi3AccelConfig.AvgNum;
            Bmi3AltGyroConfig.AltGyroOdr = Bmi3GyroConfig.Odr;
            Bmi3AltGyroConfig.AltGyroMode = Bmi3GyroConfig.GyrMode;
            Bmi3AltGyroConfig.AltGyroAvgNum = Bmi3GyroConfig.AvgNum;

            if (AltConfigEnabledGeneralSettings)
            {
                MessageBox.Show("Alt Config is enabled, Kindly modify the Accel/Gyro Settings and map the interrupt Pins in the interrupt view appropriately.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // While alt config is on, bandwidth, range and interrupt streaming are locked, but
            // ODR, mode and averaging stay editable.
            if (chkAltConfig.Checked)
            {
                chkInterruptStreaming.Enabled = false;
                cmbAccBandwidth.Enabled = false;
                cmbAccRange.Enabled = false;
                cmbGyroBW.Enabled = false;
                cmbGyroRange.Enabled = false;
            }
            else
            {
                chkInterruptStreaming.Enabled = true;
                cmbAccBandwidth.Enabled = true;
                cmbAccRange.Enabled = true;
                cmbGyroBW.Enabled = true;
                cmbGyroRange.Enabled = true;
            }
        }

        /// <summary>
        /// Method to update and change the Vdd value on Power on reset
        /// </summary>
        private void PerformPowerOnReset(UInt16 vddValue, UInt16 vddIoValue, bool isSoftResetTriggered)
        {
            // The wait cursor is shown while the supply voltages are applied through the
            // serializer handler.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            ((SensorSerializerHandler)Bmi3SerializerHandler.Instance).CoinesSetVddVddio(vddValue, vddIoValue);

            // Only a soft reset closes the communication interface and reinitializes the sensor;
            // otherwise only VDD and VDDIO are changed.
            if (isSoftResetTriggered == true)
            {
                // Close the port and opens the port
                ((SensorSerializerHandler)Bmi3SerializerHandler.Instance).CloseCommInterface(SerializerUtility.CommunicationInterface);
                // Joining the current thread with a timeout blocks the UI thread for about 4
                // seconds before the sensor is reinitialized.
                System.Threading.Thread.CurrentThread.Join(4000);

                // Re-initializes the sensor
                this.InitializeSensor(true, _isSpiInterfaceSelected, vddValue, vddIoValue);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Method to handle the MCU check box functionality
        /// </summary>
        public void chkMcuEnable_CheckedChanged(Object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // When the MCU is disabled, alt config and interrupt streaming are forced off, each
            // with a message, and then locked.
            if (!chkMcuEnable.Checked)
            {
                if (chkAltConfig.Checked == true)
                {
                    // Unchecking here fires ChkAltConfig_CheckedChanged, which re-enables
                    // interrupt streaming, so the disable that follows must run after it.
                    chkAltConfig.Checked = false;
                    MessageBox.Show("Alt config is disabled.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (chkInterruptStreaming.Checked)
                {
                    chkInterruptStreaming.Checked = false;
                    MessageBox.Show("Interrupt streaming is disabled.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                chkAltConfig.Enabled = false;
                chkInterruptStreaming.Enabled= false;
            }
            else
            {
                chkInterruptStreaming.Enabled = true;
                chkAltConfig.Enabled = true;
            }

            // The feature engine flag is updated before the soft reset and the reconfiguration
            // that follow.
            FeatureEngineEnabled = chkMcuEnable.Checked;

            // Each of the two 250 ms blocking waits separates a step: first the flag update from
            // the soft reset, then the reset from re-sending the configuration.
            System.Threading.Thread.CurrentThread.Join(250);
            PerformSoftReset();

            System.Threading.Thread.CurrentThread.Join(250);
            // The accel configuration is sent first and then the gyro configuration, to re-apply
            // both after the reset.
            UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
            UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public void rdbWearable_CheckChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged both when it gains and when it loses its check,
            // so only the newly selected button triggers the context switch.
            if (rdbWearable.Checked)
            {
                // Each context handler passes false as the second argument to
                // PerformContextSwitchSelection.
                PerformContextSwitchSelection(Bmi323ContextSel.PbBmi323WearableSel, false);
            }
        }

        /// <summary>
        /// Method to handle context radio button - SmartPhone
        /// </summary>
        public void rdbSmartPhone_CheckChanged(object sender, EventArgs e)
        {
            // Acts only when SmartPhone becomes the selected context.
            if (rdbSmartPhone.Checked)
            {
                PerformContextSwitchSelection(Bmi323ContextSel.PbBmi323SmartPhoneSel, false);
            }
        }

        /// <summary>
        /// Method to handle context radio button - Hearable
        /// </summary>
        public void rdbHearable_CheckChanged(object sender, EventArgs e)
        {
            // Acts only when Hearable becomes the selected context.
            if (rdbHearable.Checked)
            {
                PerformContextSwitchSelection(Bmi323ContextSel.PbBmi323HearableSel, false);
            }
        }
    }
}
