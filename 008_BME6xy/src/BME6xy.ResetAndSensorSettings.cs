/*
 * Performs the power-on reset, tears the view down, and turns the settings combo boxes into
 * register values for the sensor view. PowerOnReset stops any running stream and powers the board
 * supply through the serializer handler chosen by CBoardReset.SensorName. It then soft-resets and
 * closes the interface, reinitialises the sensor and puts the mode UI back to its defaults.
 * SensorMode and the oversampling and filter handlers read each selected item's DictionaryEntry
 * value into a byte field, then call CheckForHeaderExport unless _bsecMode is set. A sample is
 * requested by raising the _getOneSample flag, which is read elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

using GarmeZo;
using DralaDor;
using BSTMVDLLInterface;
using BaseMasterView;
using VelviRex;
using RenviBex;
using LorveZo;
using CBoardReset = LorveZo.CBoard;

using XMLConfigData;
using XMLConfigLib;
using SensorSerializerManager;
using SensorSerializerManager.Handlers;
using SensorSerializerManager.Handlers.BmeHandler;

namespace BME6xy
{
    /// <summary>
    /// This class defines the View for the MVM and inherits from BaseMasterView class 
    /// which defines the common functionality of a viewer.
    /// </summary>
    public partial class BME6xy :  BaseSensorView, IMVDLLPlugin
    {    
        #region Public Methods
        /// <summary>
        /// Performs the soft reset of the sensor and reinitializes 
        /// </summary>
        public void PowerOnReset()
        {
            // Each step is wrapped so that a failure anywhere is written to the console, reported
            // to the user and the cursor is restored to Default.
            try
            {
                //Stops streaming if data exporting is enabled
                this.Cursor = Cursors.WaitCursor;
                // Joining the current thread with a timeout simply blocks it for 200 ms. The UI
                // does not repaint during this or the later waits, which add up to about 6.4 s.
                Thread.CurrentThread.Join(200);
                // Streaming is stopped and its controls reset only if the start button had been
                // clicked; otherwise the reset goes straight to the power sequence.
                if (_startButtonClicked)
                {
                    HandleStreamingData(false, false);
                    DisableControlsWhileStreaming(true);
                }

                // The wait cursor is applied again right before the power and reset sequence,
                // which holds the thread for the long delays below.
                this.Cursor = Cursors.WaitCursor;

                // Only the exact name "BME690" selects the 69x handler; any other value, including
                // null, goes to the 68x handler.
                if (CBoardReset.SensorName == "BME690")
                {
                    // Enable power supply for VDD and VDDIO
                    ((SensorSerializerHandler)Bme69xSerializerHandler.Instance).CoinesSetVddVddio((int)((SensorSerializerHandler)Bme69xSerializerHandler.Instance).Vdd, (int)((SensorSerializerHandler)Bme69xSerializerHandler.Instance).VddIo);

                    // The supply gets two seconds after being switched on before the soft reset
                    // command is sent.
                    Thread.CurrentThread.Join(2000);

                    ((SensorSerializerHandler)Bme69xSerializerHandler.Instance).CoinesSoftReset();

                    // After the reset there is a 200 ms pause before the communication interface
                    // named by SerializerUtility is closed.
                    Thread.CurrentThread.Join(200);
                    ((SensorSerializerHandler)Bme69xSerializerHandler.Instance).CloseCommInterface(SerializerUtility.CommunicationInterface);
                }
                else
                {
                    // Enable power supply for VDD and VDDIO
                    ((SensorSerializerHandler)Bme68xSerializerHandler.Instance).CoinesSetVddVddio((int)((SensorSerializerHandler)Bme68xSerializerHandler.Instance).Vdd, (int)((SensorSerializerHandler)Bme68xSerializerHandler.Instance).VddIo);

                    // Same two-second wait as the 69x branch, between enabling the supply and the
                    // soft reset.
                    Thread.CurrentThread.Join(2000);

                    ((SensorSerializerHandler)Bme68xSerializerHandler.Instance).CoinesSoftReset();

                    // Same 200 ms pause as the 69x branch, before the interface is closed.
                    Thread.CurrentThread.Join(200);
                    ((SensorSerializerHandler)Bme68xSerializerHandler.Instance).CloseCommInterface(SerializerUtility.CommunicationInterface);
                }

                // Four seconds pass between closing the interface and reinitialising. The same
                // sensor-name test then picks the matching initialiser, which is given the current
                // isSpi flag.
                Thread.CurrentThread.Join(4000);
                if (CBoardReset.SensorName == "BME690")
                {
                    // Reinitialises through the 69x path with the same arguments as the 68x call
                    // below.
                    InitializeSensorBme69x(true, isSpi, 1800, 1800);
                }
                else
                {
                    InitializeSensorBme68x(true, isSpi, 1800, 1800);
                }
                
                // Plain assignment replaces whatever handler CoinesReset held, so repeated resets
                // leave exactly one CloseSerialCommunication hooked rather than stacking copies.
                BaseUtilityManager.Instance.CoinesReset = CloseSerialCommunication;
                Cursor = Cursors.WaitCursor;

                // Whatever mode was active before, the reset leaves the sensor-mode radio checked
                // and the forced-measurement button greyed out and disabled.
                _objModeSelection.rtbSensorMode.Checked = true;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                btnForceMeasurement.Enabled = false;

                // The cursor returns to Default only when every step above has succeeded; the
                // catch block restores it otherwise.
                this.Cursor = Cursors.Default;
                
            }
            catch (Exception e)
            {
                // Errors are logged to the console and shown to the user; the controls may stay
                // disabled if streaming had been stopped.
                Console.WriteLine(e);
                // The cursor is restored before the modal message box, so the user does not see a
                // wait cursor over the error dialog.
                this.Cursor = Cursors.Default;
                // The failure is also shown to the user, with the exception's message appended
                // after the fixed text.
                MessageBox.Show("Power-on reset failed: " + e.Message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts the customized sampling time in formatted string.
        /// </summary>
        public void ConvertToSamplingTime(float samplingRateinHz)
        {
            // Converts Hz to whole milliseconds, truncating the fraction. For example, 0.47 Hz
            // gives 1/0.47*1000 = 2127.66, stored as 2127; 80 Hz gives 12.5, stored as 12. Only
            // rates above roughly 0.0153 Hz produce a period that fits in a ushort.
            _samplingTime.SamplingTime = (ushort)((1 / samplingRateinHz) * 1000);
            // The unit is always milliseconds here, regardless of how small the period is.
            _samplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
        }
        #endregion

        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>  
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only on an explicit Dispose and only when the designer container
            // exists. A finalizer call goes straight to base.Dispose.
            if (disposing && (components != null))
            {
                try
                {
                    // DoWork is unhooked first. CancelAsync only sets CancellationPending, and it
                    // throws InvalidOperationException if the worker was not built to support
                    // cancellation; the catch below would then skip every remaining step.
                    bgw.DoWork -= new DoWorkEventHandler(Bgw_DoWork);
                    bgw.CancelAsync();
                    bgw.Dispose();

                    // The second background worker is torn down the same way: handler removed,
                    // cancellation requested, then disposed.
                    bgw_bsec.DoWork -= new DoWorkEventHandler(Bgw_BSEC_DoWork);
                    bgw_bsec.CancelAsync();
                    bgw_bsec.Dispose();
                    // _runBsec is cleared together with cancelling the second worker.
                    _runBsec = false;

                    // Docked views are released before the docking manager that hosts them is
                    // disposed.
                    DisposeViewManager(true);
                    dockingManager1.Dispose();

                    // The data-log file is closed so buffered export data is written out before
                    // the view goes away.
                    ObjDataExport.CloseDatalogFile();

                    components.Dispose();
                    notifyIcon1.Dispose();
                    notifyWarningMessage.Dispose();
                    airQuality1.Dispose();

                    // Child views may never have been created, hence each null check before
                    // Dispose.
                    if (_objTrimRegisters != null)
                    {
                        _objTrimRegisters.Dispose();
                    }
                    if (_objBinaryView != null)
                    {
                        _objBinaryView.Dispose();
                    }
                    if (_objRegisterAccess != null)
                    {
                        _objRegisterAccess.Dispose();
                    }
                    if (_objSelfTestView != null)
                    {
                        _objSelfTestView.Dispose();
                    }
                    if (_objModeSelection != null)
                    {
                        _objModeSelection.Dispose();
                    }
                    // This reference is only dropped, not disposed.
                    _objMonalisa = null;

                    if (_objInterfaceSelection != null)
                        _objInterfaceSelection.Dispose();

                    // The sensor object's event subscriptions are removed before the board power
                    // is cut, as the last step before shutdown.
                    objSensor.ObjBAPE680.UnSubscribeEvents();

                    // Both supply rails are switched off and set to 0.
                    CBoardReset.SetVDDVDDIO(false, 0, false, 0);
                    // Closes the message box titled "BSEC Version" if it is still open.
                    Utility.CloseBuildVersionMessageBox("BSEC Version");
                    
                }
                catch (Exception e)
                {
                    // An exception here abandons the remaining cleanup steps, but it is only
                    // logged, so base.Dispose below still runs.
                    Console.WriteLine(e.ToString());
                }
            }
            // base.Dispose runs in every case, including when called from the finalizer with
            // disposing false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets one sample in forced mode
        /// </summary>
        private void GetOneSampleinForcedMode()
        {
            // Forces the operation mode to Force before a single sample is requested.
            OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Force);
            this.Cursor = Cursors.WaitCursor;
            // The event is reset first so that an earlier Set cannot end the wait at once. WaitOne
            // then blocks for up to 800 ms, or less if the event is signalled elsewhere in the
            // meantime.
            _resetEvent.Reset();
            _resetEvent.WaitOne(800);
            // Only raises the request flag; the sample is taken wherever _getOneSample is read.
            GetoneSample();
        }
        /// <summary>
        /// Updates the trim registers data.
        /// </summary>
        private void UpdateTrimRegistersData()
        {
            //update page0 registers
            _objTrimRegisters.UpdateRowHeder("Page 0");
            // Page 0 values come from the shadow memory map and are written into the first grid,
            // row by row, under the register name given. Each name has to match a row that the
            // trim register view knows.
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_T1", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT1 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_T2", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT2 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_T3", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT3 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_T4", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT4 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_T5", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT5 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P1", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP1 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P2", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP2 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P3", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP3 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P4", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP4 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P5", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP5 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P6", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP6 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P7", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP7 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P8", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP8 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P9", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP9 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P10", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP10 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P11", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP11 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P12", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP12 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_P13", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP13 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H1", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH1 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H2", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH2 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H3", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH3 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H4", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH4 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H5", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH5 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H6", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH6 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_H7", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH7 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_GH1", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH1 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_GH2", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH2 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("DIG_GH3", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH3 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("X_Position", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.XPosition });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("Y_Position", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.YPosition });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("Wafer_Id", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.WaferId });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("Sensor_Id", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.SensorID });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("SAMPLE_VERSION", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.SAMPLEVERSION });

            // update Page1 Registers
            _objTrimRegisters.UpdateRowHeder("Page 1");
            // The Page 1 group follows, after the row header is switched so these rows land under
            // it.
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("res_heat_value", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.ResHeatValue });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("heat_loop_ctrl_0", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.HeatLoopCtrl0 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("heat_loop_ctrl_1", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.HeatLoopCtrl1 });            
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("sensor_cond_res", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.Currlim });           
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("curr_lim", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.SensorCondRes });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("calib42", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib42 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("calib43", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib43 });
            _objTrimRegisters.UpdateRegisterValuesFirstDataGrid("calib44", new object[] { objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib44 });
        }

        /// <summary>
        /// Method set the sensor mode based on combobox selection
        /// </summary>
        private void SensorMode()
        {
            // SelectedIndex is -1 when nothing is selected; that case falls back to the first
            // item, so the combo must hold at least one entry.
            int selectedIndex = cmbMeasurementMode.SelectedIndex;
            if (selectedIndex == -1)
                selectedIndex = 0;
            // Each item is a DictionaryEntry whose Value holds the mode byte, so the display order
            // of the items has no effect on the mode chosen.
            DictionaryEntry result = (DictionaryEntry)cmbMeasurementMode.Items[selectedIndex];
            byte selectedIndextext = Convert.ToByte(result.Value);

            // The shared gas wait field is greyed out for every mode except Parallel, and the
            // Parallel case turns it back on below.
            if (selectedIndextext != Convert.ToByte(Bme6XyConstants.SensorMode.Parallel))
            {
                txtGasWaitSahredTime.Enabled = false;
            }

            // ODR starts disabled for every mode; only the Sequential case enables it again.
            cmbODR.Enabled = false;

            // Forced mode allows a custom rate from 0 to 5000, and every other mode from 0.47 to
            // 306.
            if (selectedIndextext == Convert.ToByte(Bme6XyConstants.SensorMode.Force))
            {
                txtCustomSamplingRate.MinimumValue = 0;
                txtCustomSamplingRate.MaximumValue = 5000;
            }
            else
            {
                txtCustomSamplingRate.MinimumValue = 0.47;
                txtCustomSamplingRate.MaximumValue = 306;
            }


            switch (selectedIndextext)
            {
                case (byte)Bme6XyConstants.SensorMode.Sequential: //sequential

                    labelProfileCount.Text = "Number of Conversions";
                    labelWaitTime.Text = "Wait Time [ms]";
                    // OperationMode is set both before and after WriteGasSettings, so it holds
                    // Sequential whatever that call leaves in it.
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Sequential);
                    // WriteGasSettings runs only when _dontWriteGasSettings is true; the same test
                    // guards it in every case.
                    if (_dontWriteGasSettings)
                    {
                        WriteGasSettings();
                    }
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Sequential);

                    // A sample is requested only if none has been received yet, which avoids
                    // re-requesting on every mode change.
                    if (!isOneSampleReceived)
                    {
                        GetoneSample();
                    }
                    cmbODR.Enabled = true;
                    btnForceMeasurement.Enabled = false;
                    btnForceMeasurement.BackColor = SystemColors.ControlDark;
                    ControlUnitComboBox(true);
                    // The start button is enabled only when streaming is not already running.
                    if (!_startButtonClicked)
                    {
                        Host.EnableStartStreamingButton(true);
                    }
                    break;

                case (byte)Bme6XyConstants.SensorMode.Parallel:
                    labelProfileCount.Text = "Number of Conversions";
                    // In Parallel mode the wait-time field is relabelled to hold the number of
                    // sub-measurement sequences instead of milliseconds.
                    labelWaitTime.Text = "No. of sub- measurement sequences";
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Parallel);
                    if (_dontWriteGasSettings)
                    {
                        WriteGasSettings();
                    }
                    // Re-set after WriteGasSettings for the same reason as in the Sequential case.
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Parallel);
                    if (!isOneSampleReceived)
                    {
                        GetoneSample();
                    }
                    btnForceMeasurement.Enabled = false;
                    btnForceMeasurement.BackColor = SystemColors.ControlDark;
                    ControlUnitComboBox(true);
                    if (!_startButtonClicked)
                    {
                        Host.EnableStartStreamingButton(true);
                    }
                    txtGasWaitSahredTime.Enabled = true;
                    break;

                case (byte)Bme6XyConstants.SensorMode.Sleep: //Sleep

                    labelProfileCount.Text = "Number of Conversions";
                    labelWaitTime.Text = "Wait Time [ms]";
                    // Sleep turns off ODR, the force button and the unit combos.
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Sleep);
                    cmbODR.Enabled = false;
                    btnForceMeasurement.Enabled = false;
                    btnForceMeasurement.BackColor = SystemColors.ControlDark;
                    if (_dontWriteGasSettings)
                    {
                        WriteGasSettings();
                    }
                    ControlUnitComboBox(false);
                    // Outside _bsecMode, Sleep also stops any running stream and disables the
                    // start button through DisableStartStreaming.
                    if (!_bsecMode)
                    {
                        DisableStartStreaming();
                    }
                    break;

                case (byte)Bme6XyConstants.SensorMode.Force: //forced


                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Force);
                    if (_dontWriteGasSettings)
                    {
                        WriteGasSettings();
                    }
                    // A 100 ms pause follows the gas settings write before the mode is set again.
                    Thread.CurrentThread.Join(100);

                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Force);

                    btnForceMeasurement.Enabled = true;
                    // Forced mode is the only case that enables the force button, giving it a dark
                    // blue fill and white text. Streaming is switched off, since samples are taken
                    // one at a time.
                    btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
                    btnForceMeasurement.ForeColor = Color.White;
                    Host.EnableStartStreamingButton(false);

                    ControlUnitComboBox(true);
                    // In forced mode the profile field is relabelled as a single conversion index
                    // rather than a count.
                    labelProfileCount.Text = "Conversion index";
                    labelWaitTime.Text = "Wait Time [ms]";
                    break;
            }

            // The channel-count handler is called with null sender and args to recompute its
            // dependent values for the new mode, so it must not use either argument. This and the
            // header check run even when the value matched no case.
            CustomNumUpdownChannelCount_ValueChanged(null, null);
            if (!_bsecMode)
            {
                CheckForHeaderExport();
            }
        }

        /// <summary>
        /// This method enables/disables the unit selection combobox values.
        /// </summary>
        /// <param name="enable">enable or disable the selection</param>
        private void ControlUnitComboBox(bool enable)
        {
            // The four unit selectors are always enabled or disabled together.
            cmbSeaLevelPressure.Enabled = enable;
            cmbAbsolutePressure.Enabled = enable;
            cmbAbsoluteAltitude.Enabled = enable;
            cmbAbsoluteTemperature.Enabled = enable;
        }
        /// <summary>
        /// This method disables the start streaming button while SPI communication.
        /// </summary>
        private void DisableStartStreaming()
        {
            // A running stream is stopped before the button is disabled, so streaming cannot be
            // left running with no way to stop it.
            if (_startButtonClicked)
            {
                StopStreaming(true);
            }
            Host.EnableStartStreamingButton(false);
        }

        /// <summary>
        /// This method selects the correct index for temperatureOSS variable based on combo box selection
        /// </summary>
        private void TemperatureOSS()
        {
            //Get the combobox selected index
            DictionaryEntry result = (DictionaryEntry)cmbOverSamplingTemperature.Items[cmbOverSamplingTemperature.SelectedIndex];
            // The item's Value, not its position, chooses the setting; values 0 to 7 are handled.
            // Any other value leaves temperatureOsrs unchanged. A SelectedIndex of -1 throws from
            // the Items indexer before this line.
            byte selectedIndext = Convert.ToByte(result.Value);

            // Check the combobox selected index and selects the corresponding value from the enum
            if (selectedIndext == (byte)0)           //skip
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.Skipped;        //value to pass as a parameter for OSR
            }
            else if (selectedIndext == (byte)1)      //1x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx1;
            }
            else if (selectedIndext == (byte)2)      //2x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx2;
            }
            else if (selectedIndext == (byte)3)      //4x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx4;
            }
            else if (selectedIndext == (byte)4)      //8x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx8;
            }
            else if (selectedIndext == (byte)5)      //16x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx16_2;
            }
            else if (selectedIndext == (byte)6)      //16x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx16_2;
            }
            else if (selectedIndext == (byte)7)      //16x
            {
                temperatureOsrs = (byte)Bme6XyConstants.OverSampling.OSx16_3;
            }

            // As with the other settings, the header export check is skipped in _bsecMode.
            if (!_bsecMode)
            {
                CheckForHeaderExport();
            }
        }
        /// <summary>
        /// This method selects the correct index for pressureOSS variable based on combo box selection
        /// </summary>
        private void PressureOSS()
        {
            //Get the combobox selected index
            DictionaryEntry resultPOSS = (DictionaryEntry)cmbOversamplingPressure.Items[cmbOversamplingPressure.SelectedIndex];
            // Values 0 to 7 map to skip, 1x, 2x, 4x, 8x and three separate 16x entries. Any other
            // value leaves pressureOsrs as it was.
            byte selectedIndextPOSS = Convert.ToByte(resultPOSS.Value);

            // Check the combobox selected index and selects the corresponding value from the enum
            if (selectedIndextPOSS == (byte)0)           //skip
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.Skipped);        //value to pass as a parameter for OSR
            }
            else if (selectedIndextPOSS == (byte)1)      //1x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx1);
            }
            else if (selectedIndextPOSS == (byte)2)     //2x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx2);
            }
            else if (selectedIndextPOSS == (byte)3)      //4x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx4);
            }
            else if (selectedIndextPOSS == (byte)4)      //8x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx8);
            }
            else if (selectedIndextPOSS == (byte)5)      //16x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_1);
            }
            else if (selectedIndextPOSS == (byte)6)      //16x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_2);
            }
            else if (selectedIndextPOSS == (byte)7)      //16x
            {
                pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_3);
            }
            // Skipped in _bsecMode, as in the other handlers.
            if (!_bsecMode)
            {
                CheckForHeaderExport();
            }
        }

        /// <summary>
        /// This method selects the correct index for humidityOSS variable based on combo box selection
        /// </summary>
        private void HumidityOSS()
        {
            // Same mapping as pressure: 0 to 7 cover skip through the three 16x entries, and any
            // other value leaves HumidityOsrs unchanged.
            DictionaryEntry result = ((DictionaryEntry)cmbOversamplingHumidity.Items[cmbOversamplingHumidity.SelectedIndex]);
            byte selectedIndext = Convert.ToByte(result.Value);

            // Check the combobox selected index and selects the corresponding value from the enum
            if (selectedIndext == (byte)0)           //skip
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.Skipped);        //value to pass as a parameter for OSR
            }
            else if (selectedIndext == (byte)1)      //1x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx1);
            }
            else if (selectedIndext == (byte)2)      //2x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx2);
            }
            else if (selectedIndext == (byte)3)      //4x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx4);
            }
            else if (selectedIndext == (byte)4)      //8x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx8);
            }
            else if (selectedIndext == (byte)5)      //16x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_1);
            }
            else if (selectedIndext == (byte)6)      //16x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_2);
            }
            else if (selectedIndext == (byte)7)      //16x
            {
                HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_3);
            }
            // The header check runs only outside _bsecMode.
            if (!_bsecMode)
            {
                CheckForHeaderExport();
            }
        }

        /// <summary>
        ///This method selects the correct index for setting the filtersetting based on combo box selection
        /// </summary>
        private void FilterSettings()
        {
            // Values 0 to 7 map to filter off and coefficients 1, 3, 7, 15, 31, 63 and 127. Any
            // other value keeps the previous FilterComfig.
            DictionaryEntry result = ((DictionaryEntry)cmbIIRFilterSetting.Items[cmbIIRFilterSetting.SelectedIndex]);
            byte selectedIndext = Convert.ToByte(result.Value);

            // Check the combobox selected index and selects the corresponding value from the enum
            if (selectedIndext == (byte)0)       //filter off
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.FilterOff);        //value to pass as a parameter for Filtersettings
            }
            else if (selectedIndext == (byte)1)  //filter - 1
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_1);
            }
            else if (selectedIndext == (byte)2)   //filter - 3
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_3);
            }
            else if (selectedIndext == (byte)3)   //filter - 7
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_7);
            }
            else if (selectedIndext == (byte)4)   //filter - 15
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_15);
            }
            else if (selectedIndext == (byte)5)   //filter - 31
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_31);
            }
            else if (selectedIndext == (byte)6)   //filter - 63
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_63);
            }
            else if (selectedIndext == (byte)7)   //filter - 127
            {
                FilterComfig = Convert.ToByte(Bme6XyConstants.FilterValues.Filter_127);
            }
            // As in the other handlers, the header check is skipped in _bsecMode.
            if (!_bsecMode)
            {
                CheckForHeaderExport();
            }
        }
        /// <summary>
        /// gets one sample from the sensor
        /// </summary>
        void GetoneSample()
        {
            // Only raises the flag, so calling it repeatedly before the flag is consumed still
            // requests a single sample.
            _getOneSample = true;
        }

        private void StartStreaming()
        {
            // The mode combo is locked while streaming so the mode cannot change underneath an
            // active stream.
            cmbMeasurementMode.Enabled = false;
            // The streaming handler gets the current StreamingPeriod() and a flag that is true
            // only for the "BME690" sensor name.
            Bme6XyStreamingHandler.Instance.StartStreaming(StreamingPeriod(), CBoard.SensorName == "BME690");

        }

        /// <summary>
        /// This function updates the default sampling rate in Hz.
        /// </summary>
        private void UpdateDefaultSamplingRate()
        {
            double measurementTime = 0;
            float samplingRateinHz = 0;
            CInterfaceSelection.SensorSamplingTime samplingTime = new CInterfaceSelection.SensorSamplingTime();

            // The measurement time is taken in milliseconds, and the whole update below runs only
            // when the default-rate radio is checked.
            measurementTime = CalculateMeasurementTime();

            if (rdbtnDefaultSamplingRate.Checked)
            {
                // _samplingTime first gets the truncated measurement time, then
                // ConvertToSamplingTime overwrites it with the period derived from the rate.
                _samplingTime.SamplingTime = (ushort)measurementTime;
                // For 12.5 ms this gives 1000/12.5 = 80 Hz; ConvertToSamplingTime then stores 12
                // ms and the text box shows 80.
                samplingRateinHz = CalculateSamplingRateinHertz(measurementTime);
                ConvertToSamplingTime(samplingRateinHz);
                // A measurement time of 0 gives an infinite rate, which is shown as 0. In that
                // case ConvertToSamplingTime has already stored 1/infinity*1000 = 0 ms.
                if (Single.IsInfinity(samplingRateinHz))
                {
                    samplingRateinHz = 0;
                }

                txtDefaultSamplingRate.Text = Math.Round(samplingRateinHz, 2).ToString();
                // Below 65.5 ms the value is expressed in microseconds, because 65.5 ms is 65500
                // µs and still fits in a UInt16 (max 65535). For example, 12.5 ms becomes 12500
                // µs. Longer times are rounded up to whole milliseconds.
                if (measurementTime < 65.5)
                {
                    measurementTime *= 1000; 
                    samplingTime.timeInUnits = ESamplingTimeUnit.MicroSecond;
                }
                else
                {
                    measurementTime = Math.Ceiling(measurementTime);
                    samplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
                }
            }
            samplingTime.SamplingTime = (UInt16)measurementTime;
        }

        /// <summary>
        /// Calculates the sampling rate in Hertz.
        /// </summary>
        /// <param name="samplingTime">holds the measurement time</param>
        private float CalculateSamplingRateinHertz(double samplingTime)
        {
            float samplingRateinHz = 0;
            // Converts a millisecond period to Hz. An input of 0 gives positive infinity rather
            // than an exception, because the division is done in floating point.
            samplingRateinHz = (1000 / (float)samplingTime);
            return samplingRateinHz;
        }

        private void SetBoardPowerDetails()
        {
            // The board's voltage limits and defaults are read from the configuration and copied
            // into the static CBoardReset properties.
            PowerDetails gasConfigData = ObjReadGasHumiditySensorConfig.GetBoardPowerDetails();

            CBoardReset.VDDIOMaxValue = gasConfigData.BoardVDDIOMAX;
            CBoardReset.VDDIOMinValue = gasConfigData.BoardVDDIOMIN;
            CBoardReset.VDDMaxValue = gasConfigData.BoardVDDMAX;
            CBoardReset.VDDMinValue = gasConfigData.BoardVDDMIN;
            CBoardReset.VDDValue = gasConfigData.BoardVDD;
            CBoardReset.VDDIOValue = gasConfigData.BoardVDDIO;
        }

        private void SetMinMaxRegisterAccess()
        {
            GasHumidityConfiguredData objBmeConfiguredSensorGas = ObjReadGasHumiditySensorConfig.GetGasSensorConfiguredData();
            // The minimum is always applied. Setting a NumericUpDown Minimum above its current
            // Maximum pulls Maximum up to the same value.
            _objRegisterAccess.numAdressRegAccess.Minimum = (decimal)objBmeConfiguredSensorGas.RegAccessMinRange;

            // The configured maximum is applied only when it is strictly greater than the minimum;
            // otherwise the control keeps its current Maximum.
            if (objBmeConfiguredSensorGas.RegAccessMaxRange > objBmeConfiguredSensorGas.RegAccessMinRange)
            {
                _objRegisterAccess.numAdressRegAccess.Maximum = (decimal)objBmeConfiguredSensorGas.RegAccessMaxRange;
            }
        }
        #region Private methods

        /// <summary>
        /// Initializes the user interface.
        /// </summary>
        private void InitUserInterface()
        {
            // Order matters: the XML configuration is loaded before the dictionary items are
            // built, and the view manager is started last over the docking manager.
            InitXmlConfiguration();

            DictionaryItems();

            //To Initialize the View manager 
            base.InitViewManager(dockingManager1, false);
        }

        /// <summary>
        /// called in form load to initialise the plotters
        /// </summary>
        private void PlottersInitialization()
        {
            // Only the temperature and pressure plotters keep a unit selector, while the axis
            // selector is hidden on all three.
            objHumidityPlotter.UnitsBarItemVisibility = false;
            objHumidityPlotter.AxisBarItemVisibility = false;
            objPressurePlotter.AxisBarItemVisibility = false;
            objTemparaturePlotter.AxisBarItemVisibility = false;

            objTemparaturePlotter.UnitsBarITemtoolTip = "To change the units of Absolute Temperature";
            objTemparaturePlotter.ResetBarITemtoolTip = "Resets the Temperature plotter to its initial configuration";
            objTemparaturePlotter.ColorBarITemtoolTip = "To configure the color of Temperature data";
            objTemparaturePlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Temperature data to control the speed of plotting";

            objPressurePlotter.UnitsBarITemtoolTip = "To change the units of the respective mode";
            objPressurePlotter.ResetBarITemtoolTip = "Resets the Pressure plotter to its initial configuration";
            objPressurePlotter.ColorBarITemtoolTip = "To configure the color of Pressure/Altitude data";
            objPressurePlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Pressure/Altitude data to control the speed of plotting";

            objHumidityPlotter.ResetBarITemtoolTip = "Resets the Humidity plotter to its initial configuration";
            objHumidityPlotter.ColorBarITemtoolTip = "To configure the color of Humidity data";
            objHumidityPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Humidity data to control the speed of plotting";

            objGasPlotter.ResetBarITemtoolTip = "Resets the Gas plotter to its initial configuration";
            objGasPlotter.ColorBarITemtoolTip = "To configure the color of Gas data";
            objGasPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Gas data to control the speed of plotting";

            tvocDataBarItem.Checked = false;
            tvocDataBarItem.ID = "TVOC Estimate";
            tvocDataBarItem.ShowToolTipInPopUp = false;
            tvocDataBarItem.Text = "TVOC Estimate";
            // Click handlers are added with +=, so calling this method a second time would
            // subscribe them again.
            tvocDataBarItem.Click += TvocDataBarItem_Click;

            // Stationary IAQ starts checked, which matches the dock label set for the
            // hidden-output panel below.
            unscaledDataBarItem.Checked = true;
            unscaledDataBarItem.ID = "Stationary IAQ";
            unscaledDataBarItem.ShowToolTipInPopUp = false;
            unscaledDataBarItem.Text = "Stationary IAQ";
            unscaledDataBarItem.Click += UnscaledIAQDataBarItem_Click;

            co2DataBarItme.Checked = false;
            co2DataBarItme.ID = "CO2 Estimate";
            co2DataBarItme.ShowToolTipInPopUp = false;
            co2DataBarItme.Text = "CO2 Estimate";
            co2DataBarItme.Click += Co2DataBarItem_Click;

            hiddenBSECDataBarItem.Text = "Additional BSEC outputs";
            dockingManager1.SetDockLabel(panBSECHiddenOutputPlotter, "Stationary IAQ");
            // The three output choices are grouped into one submenu on the hidden-values plotter's
            // toolbar.
            hiddenBSECDataBarItem.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] { unscaledDataBarItem, tvocDataBarItem, co2DataBarItme });
            objHiddenBSECValuesPlotter.xpToolBar2.Items.Add(hiddenBSECDataBarItem);

            // The IAQ and hidden-output plotters are configured after their toolbar items exist.
            IAQPlotterSettings();
            HiddenBSECValuesPlotterSettings();

            objTemparaturePlotter.Axisname = "Temperature - ";
            // The temperature unit handler is called with null arguments to apply the unit
            // currently selected, after the axis name prefix is set.
            CmbAbsoluteTemperature_SelectedIndexChanged(null, null);
        }
        #endregion Private methods
    }
}
