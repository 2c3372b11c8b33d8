using System;
using System.Windows.Forms;
using DralaDor;
using RenviBex;
using GarmeZo;
using Syncfusion.Windows.Forms.Tools;
using VelviRex;
using Syncfusion.Windows.Forms;

namespace BMA400
{
    public partial class InterruptView : Form
    {
        #region Control Events

        /// <summary>
        /// Handles the FormClosing event of the InterruptView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        ///<param name="e">The event data.</param>
        private void InterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu entry is told the view is no longer shown on every close attempt, including
            // the cancelled ones where the window is only hidden.
            if (this.UpdateToolStripMenuEvent != null)
            {
                this.UpdateToolStripMenuEvent(BMA400.MenuItem.InterruptView, false);
            }

            // When CloseForm is false, the close is cancelled and the window only hidden, so this
            // instance, its bindings and its control values survive and can be shown again. When
            // CloseForm is true, the form really closes.
            if (false == CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                //Datasources must be cleared, ow the controls will be disabled on software restart attempt
                this.ClearDataBinding();
            }
        }

        /// <summary>
        /// Handles the Load event of the InterruptView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        ///<param name="e">The event data.</param>
        private void InterruptView_Load(object sender, EventArgs e)
        {
            // Interrupt enable, mapping, wakeup and generic activity are bound first, then
            // orientation, tap and activity change. All of these bindings must be undone by
            // ClearDataBinding.
            this.DoDataBinding();
            this.DoOrienationDatabinding();
            this.DoTapConfigurationDatabinding();
            this.DoActivityChangeConfigDatabinding();
        }

        /// <summary>
        /// Thread entry point for the Write button. It exists so a parameterless method can be
        /// passed to the Thread constructor.
        /// </summary>
        private void StartWriteOperation()
        {
            this.WriteBytes();
        }

        /// <summary>
        /// Thread entry point for the Read button, mirroring StartWriteOperation.
        /// </summary>
        private void StartReadOperation()
        {
            this.ReadBytes();
        }

        /// <summary>
        /// Runs on the background thread started by the Read button. Registers are fetched in seven
        /// blocks of consecutive addresses, so the gaps at 0x2E and 0x34 are never requested.
        /// </summary>
        private void ReadBytes()
        {
            // Show wait cursor.
            this.Invoke(new MethodInvoker(() => { this.Cursor = System.Windows.Forms.Cursors.WaitCursor; }));

            // Read Int_en_1 (0x1F), Int_map_1 (0x20), Int_en_2 (0x21), and Int_map_2 (0x22)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x1F, 6, EWriteMode.NormalMode);

            // Read Int1_Cfg_Data (0x2A), Int1_Cfg_Fwr (0x2B), Int1_Cfg_Lpd (0x2C), and Int1_Cfg_Hysteresis (0x2D)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x2A, 4, EWriteMode.NormalMode);

            // Read Int2_Cfg_Data (0x2F), Int2_Cfg_Fwr (0x30), Int2_Cfg_Lpd (0x31), Int2_Cfg_Hysteresis (0x32), and Int_latch (0x33)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x2F, 5, EWriteMode.NormalMode);

            //Read Int1_Wakeup_Config_0 (0x35), Int1_Wakeup_Config_1 (0x36), Int1_Wakeup_Config_2 (0x37), Int1_Wakeup_Config_3 (0x38) 
            //Int1_Wakeup_Config_4 (0x39), Int1_Wakeup_Config_5 (0x3A), Int1_Wakeup_Config_6 (0x3B), Int1_Wakeup_Config_7 (0x3C)
            //Int1_Wakeup_Config_8 (0x3D), Int1_Wakeup_Config_9 (0x3E)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x35, 10, EWriteMode.NormalMode);

            //Read Int1_gen1_config_0 (0x3F), Int1_gen1_config_1 (0x40), Int1_gen1_config_2 (0x41), Int1_gen1_config_3 (0x42), INT1_GEN1_CONFIG_4 (0x43),
            //Int1_gen1_config_5 (0x44), Int1_gen1_config_6 (0x45), Int1_gen1_config_7 (0x46), Int1_gen1_config_8 (0x47), Int1_gen1_config_9 (0x48)
            //Int2_gen1_config_0 (0x49), Int2_gen1_config_1 (0x4A), Int2_gen1_config_2 (0x4B), Int2_gen1_config_3 (0x4C), Int2_gen1_config_4 (0x4D),
            //Int2_gen1_config_5 (0x4E), Int2_gen1_config_6 (0x4F), Int2_gen1_config_7 (0x50), Int2_gen1_config_8 (0x51), Int2_gen1_config_9 (0x52)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x3F, 22, EWriteMode.NormalMode);

            //Read Int1_orient_config_0 (0x55) and Int2_orient_config_0 (0x56)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x55, 2, EWriteMode.NormalMode);

            //Read ACT_CH_CONFIG_0(0x57) and ACT_CH_CONFIG_1(0x58)
            _objBMA400.SensorObject.ObjBAA400.ReadBytes
                (0x57, 2, EWriteMode.NormalMode);

            // Show default cursor.
            this.Invoke(new MethodInvoker(() => { this.Cursor = System.Windows.Forms.Cursors.Default; }));
        }

        /// <summary>
        /// Runs on the background thread started by the Write button. It writes the same seven
        /// blocks as ReadBytes, in the same order, each asking for an acknowledge. ReadBytes uses
        /// AsyncMode instead.
        /// </summary>
        private void WriteBytes()
        {
            // Show wait cursor.
            this.Invoke(new MethodInvoker(() => { this.Cursor = System.Windows.Forms.Cursors.WaitCursor; }));

            // Write Int_en_1 (0x1F), Int_map_1 (0x20), Int_en_2 (0x21), and Int_map_2 (0x22)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x1F, 6, EWriteRespone.WriteRead);

            // Write Int1_Cfg_Data (0x2A), Int1_Cfg_Fwr (0x2B), Int1_Cfg_Lpd (0x2C), and Int1_Cfg_Hysteresis (0x2D)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x2A, 4, EWriteRespone.WriteRead);

            // Write Int2_Cfg_Data (0x2F), Int2_Cfg_Fwr (0x30), Int2_Cfg_Lpd (0x31), Int2_Cfg_Hysteresis (0x32), and Int_latch (0x33)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x2F, 5, EWriteRespone.WriteRead);

            //Write Int1_Wakeup_Config_0 (0x35), Int1_Wakeup_Config_1 (0x36), Int1_Wakeup_Config_2 (0x37), Int1_Wakeup_Config_3 (0x38) 
            //Int1_Wakeup_Config_4 (0x39), Int1_Wakeup_Config_5 (0x3A), Int1_Wakeup_Config_6 (0x3B), Int1_Wakeup_Config_7 (0x3C)
            //Int1_Wakeup_Config_8 (0x3D), Int1_Wakeup_Config_9 (0x3E)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x35, 10, EWriteRespone.WriteRead);

            //Write Int1_gen1_config_0 (0x3F), Int1_gen1_config_1 (0x40), Int1_gen1_config_2 (0x41), Int1_gen1_config_3 (0x42), INT1_GEN1_CONFIG_4 (0x43)
            //Int1_gen1_config_5 (0x44), Int1_gen1_config_6 (0x45), Int1_gen1_config_7 (0x46), Int1_gen1_config_8 (0x47), Int1_gen1_config_9 (0x48)
            //Int2_gen1_config_0 (0x49), Int2_gen1_config_1 (0x4A), Int2_gen1_config_2 (0x4B), Int2_gen1_config_3 (0x4C), Int2_gen1_config_4 (0x4D)
            //Int2_gen1_config_5 (0x4E), Int2_gen1_config_6 (0x4F), Int2_gen1_config_7 (0x50), Int2_gen1_config_8 (0x51), Int2_gen1_config_9 (0x52)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x3F, 22, EWriteRespone.WriteRead);

            //Write Int1_orient_config_0 (0x55) and Int2_orient_config_0 (0x56)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x55, 2, EWriteRespone.WriteRead);

            //Write ACT_CH_CONFIG_0(0x57) and ACT_CH_CONFIG_1(0x58)
            _objBMA400.SensorObject.ObjBAA400.WriteBytes
                (0x57, 2, EWriteRespone.WriteRead);

            // Show default cursor.
            this.Invoke(new MethodInvoker(() => { this.Cursor = System.Windows.Forms.Cursors.Default; }));
        }
        #endregion

        #region Private Methodes

        /// <summary>
        /// Cleardatabindings this instance.
        /// </summary>
        private void ClearDataBinding()
        {
            // Every control bound in the Do*Databinding methods must be cleared here. A control
            // missing from this list keeps its binding after a real close.
            this.numInt2Level.DataBindings.Clear();
            this.lblInt2Level.DataBindings.Clear();
            this.numInt1Level.DataBindings.Clear();
            this.lblInt1Level.DataBindings.Clear();
            this.numInt1Outputdriver.DataBindings.Clear();
            this.lblInt1PushPull.DataBindings.Clear();
            this.numInt2OutputDriver.DataBindings.Clear();
            this.lblInt12PushPull.DataBindings.Clear();
            this.numLatchInterrupt.DataBindings.Clear();
            this.lblLatchInterruptValue.DataBindings.Clear();
            this.chkDataEnable.DataBindings.Clear();
            this.chkDataInt1.DataBindings.Clear();
            this.chkDataInt2.DataBindings.Clear();
            this.chkGen1Enable.DataBindings.Clear();
            this.chkGen1Int1.DataBindings.Clear();
            this.chkGen1Int2.DataBindings.Clear();
            this.chkGen2Enable.DataBindings.Clear();
            this.chkGen2Int1.DataBindings.Clear();
            this.chkGen2Int2.DataBindings.Clear();
            this.chkOrientEnable.DataBindings.Clear();
            this.chkOrientInt1.DataBindings.Clear();
            this.chkOrientInt2.DataBindings.Clear();
            this.chkActivityEnable.DataBindings.Clear();
            this.chkActivityInt1.DataBindings.Clear();
            this.chkActivityInt2.DataBindings.Clear();
            this.chkStepCounterInterrupt.DataBindings.Clear();
            this.chkStepCounterInt1.DataBindings.Clear();
            this.chkStepCounterInt2.DataBindings.Clear();
            this.chkSensorOverrunInt1.DataBindings.Clear();
            this.chkSensorOverrunInt2.DataBindings.Clear();
            this.chkWakeupInterruptEnable.DataBindings.Clear();
            this.chkWakeupInt1.DataBindings.Clear();
            this.chkWakeupInt2.DataBindings.Clear();
            this.chkWakeupXEnable.DataBindings.Clear();
            this.chkWakeupYEnable.DataBindings.Clear();
            this.chkWakeupZEnable.DataBindings.Clear();
            this.cmbWakeupReferenceUpdate.DataBindings.Clear();
            this.numWakeupThreshold.DataBindings.Clear();
            this.numDurationInSamples.DataBindings.Clear();
            this.numWakeupReferenceX.DataBindings.Clear();
            this.numWakeupReferenceY.DataBindings.Clear();
            this.numWakeupReferenceZ.DataBindings.Clear();
            this.numAutoLowPowerTimeout.DataBindings.Clear();
            this.cmbAutoLowPowerTimeoutCondition.DataBindings.Clear();
            this.chkEnableGen1TriggerLowPower.DataBindings.Clear();
            this.chkDataReadyInterruptLowPower.DataBindings.Clear();
            this.chkWakeupByTimeoutEnable.DataBindings.Clear();
            this.numWakeupTimeoutThreshold.DataBindings.Clear();
            this.chkGen1ActivityXEnable.DataBindings.Clear();
            this.chkGen1ActivityYEnable.DataBindings.Clear();
            this.chkGen1ActivityZEnable.DataBindings.Clear();
            this.cmbGen1ActivityDataSource.DataBindings.Clear();
            this.cmbGen1ActivityReferenceUpdate.DataBindings.Clear();
            this.cmbGen1ActivityHysteresis.DataBindings.Clear();
            this.cmbGen1ActivityCriterionSelection.DataBindings.Clear();
            this.cmbGen1ActivityCombSelection.DataBindings.Clear();
            this.numGen1InterruptThreshold.DataBindings.Clear();
            this.numGen1InterruptDuration.DataBindings.Clear();
            this.numGen1InterruptThresholdRefX.DataBindings.Clear();
            this.numGen1InterruptThresholdRefY.DataBindings.Clear();
            this.numGen1InterruptThresholdRefZ.DataBindings.Clear();
            this.chkGen2ActivityxEnable.DataBindings.Clear();
            this.chkGen2ActivityYEnable.DataBindings.Clear();
            this.chkGen2ActivityZEnable.DataBindings.Clear();
            this.cmbGen2ActivityDataSource.DataBindings.Clear();
            this.cmbGen2ActivityReferenceUpdate.DataBindings.Clear();
            this.cmbGen2ActivityHysteresis.DataBindings.Clear();
            this.cmbGen2ActivityCriterionSelection.DataBindings.Clear();
            this.cmbGen2ActivityCombSelection.DataBindings.Clear();
            this.numGen2InterruptThreshold.DataBindings.Clear();
            this.numGen2InterruptDuration.DataBindings.Clear();
            this.numGen2InterruptThresholdRefX.DataBindings.Clear();
            this.numGen2InterruptThresholdRefY.DataBindings.Clear();
            this.numGen2InterruptThresholdRefZ.DataBindings.Clear();
            this.chkDoubleTapInterrupt.DataBindings.Clear();
            this.chkSingleTapInterrupt.DataBindings.Clear();
            this.chkMapTapInteruptToInterrupt1.DataBindings.Clear();
            this.chkMapTapInteruptToInterrupt2.DataBindings.Clear();
            this.cmbAxisDataSelection.DataBindings.Clear();
            this.numericUpDownTapsensitivityThreshold.DataBindings.Clear();
            this.chkOrientationXEnable.DataBindings.Clear();
            this.chkOrientationYEnable.DataBindings.Clear();
            this.chkOrientationZEnable.DataBindings.Clear();
            this.numOrientationThreshold.DataBindings.Clear();
            this.numericUpDownOrientationStabilityThreshold.DataBindings.Clear();
            this.numOrientationDuration.DataBindings.Clear();
            this.numOrientationReferenceX.DataBindings.Clear();
            this.numOrientationReferenceY.DataBindings.Clear();
            this.numOrientationReferenceZ.DataBindings.Clear();
            this.cmbOrientationDataSource.DataBindings.Clear();
            this.cmbOrientationReferenceUpdate.DataBindings.Clear();
            this.chkActivityChangeX.DataBindings.Clear();
            this.chkActivityChangeY.DataBindings.Clear();
            this.chkActivityChangeZ.DataBindings.Clear();
            this.cmbSampleForObservation.DataBindings.Clear();
            this.cmbActivityChangeDataSource.DataBindings.Clear();
            this.numActivityChangeThreshold.DataBindings.Clear();
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the BtnInterruptViewWrite_Click control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnInterruptViewWrite_Click(object sender, EventArgs e)
        {
            // Each click starts a new thread so the register transfer does not block the UI
            // thread. The previous thread reference is replaced without waiting for it to finish.
            this._writeThread = null;
            this._writeThread = new System.Threading.Thread(StartWriteOperation);
            this._writeThread.Start();
        }

        /// <summary>
        /// Handles the Click event of the BtnInterruptViewRead_Click control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnInterruptViewRead_Click(object sender, EventArgs e)
        {
            // Same pattern as the write button: one new background thread per click, and any
            // earlier read thread is not joined.
            this._readThread = null;
            this._readThread = new System.Threading.Thread(StartReadOperation);
            this._readThread.Start();
        }

        /// <summary>
        /// Moves the Read and Write buttons in the tab order to match the page now selected, since
        /// the buttons are shared by all pages.
        /// </summary>
        private void TabControlInterruptView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (this.tabControlInterruptView.SelectedIndex)
            {
                case 0:
                    // Page 0: the buttons take positions 28 and 29.
                    this.btnInterruptViewRead.TabIndex = 28;
                    this.btnInterruptViewWrite.TabIndex = 29;
                    break;
                case 1:
                    // Page 1: the buttons take positions 15 and 16.
                    this.btnInterruptViewRead.TabIndex = 15;
                    this.btnInterruptViewWrite.TabIndex = 16;
                    break;
                case 2:
                    // Page 2: the buttons take positions 26 and 27.
                    this.btnInterruptViewRead.TabIndex = 26;
                    this.btnInterruptViewWrite.TabIndex = 27;
                    break;
                // Pages 3 and 4 share one pair of positions, 12 and 13.
                case 3:
                case 4:
                    this.btnInterruptViewRead.TabIndex = 12;
                    this.btnInterruptViewWrite.TabIndex = 13;
                    break;
                // Any other index leaves the positions set for the previously selected page.
                default:
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true. The finalizer path
            // (false) goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so the form's own window resources are released.
            base.Dispose(disposing);
        }
    }
}
