/*********************** User includes ***************************************/
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using BSTMVDLLInterface;
using GarmeZo;
using Syncfusion.Windows.Forms;
using VelviRex;
using System.Collections.Generic;
using System.Threading;
using LorveZo;
using BaseMasterView;
using System.Linq;
using Syncfusion.Windows.Forms.Tools;
using SensorSelection;
using System.Diagnostics.PerformanceData;
using Syncfusion.Drawing;

namespace BME6xy
{
    public partial class BME6xy : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// Updates the general settings controls after a write
        /// </summary>
        private void UpdateGeneralSettingsAfterWrite()
        {
            // HumidityOsrs is used directly as the combo index. Values 0 to 5 select the matching
            // entry, and any value of 6 or more is shown as index 5, so a setting of 7 selects the
            // same entry as 5.
            if ((int)HumidityOsrs < 6)
            {
                cmbOversamplingHumidity.SelectedIndex = (int)HumidityOsrs;
            }
            else
            {
                cmbOversamplingHumidity.SelectedIndex = 5;
            }
            // This uses the same clamp as the humidity combo: pressure oversampling values of 6 or
            // more all display as index 5.
            if ((int)pressureOsrs < 6)
            {
                cmbOversamplingPressure.SelectedIndex = (int)pressureOsrs;
            }
            else
            {
                cmbOversamplingPressure.SelectedIndex = 5;
            }
            // This uses the same clamp for temperature oversampling: values of 6 or more display
            // as index 5.
            if ((int)temperatureOsrs < 6)
            {
                cmbOverSamplingTemperature.SelectedIndex = (int)temperatureOsrs;
            }
            else
            {
                cmbOverSamplingTemperature.SelectedIndex = 5;
            }
            // OperationMode is assigned straight to SelectedIndex, so each mode value must equal
            // that mode's position in the measurement mode combo.
            cmbMeasurementMode.SelectedIndex = OperationMode;
            // Each ODR constant is mapped to its combo position in list order, from 0 for
            // MERGE_NONE to 8 for TP_500. There is no default case, so an OdrValue that matches
            // none of these leaves the current ODR selection unchanged.
            switch (OdrValue)
            {
                case (int)Bme6XyConstants.ODR.MERGE_NONE:
                    cmbODR.SelectedIndex = 0;
                    break;
                case (int)Bme6XyConstants.ODR.TP_None:
                    cmbODR.SelectedIndex = 1;
                    break;
                case (int)Bme6XyConstants.ODR.TP_0_59:
                    cmbODR.SelectedIndex = 2;
                    break;
                case (int)Bme6XyConstants.ODR.TP_10:
                    cmbODR.SelectedIndex = 3;
                    break;
                case (int)Bme6XyConstants.ODR.TP_20:
                    cmbODR.SelectedIndex = 4;
                    break;
                case (int)Bme6XyConstants.ODR.TP_62_5:
                    cmbODR.SelectedIndex = 5;
                    break;
                case (int)Bme6XyConstants.ODR.TP_125:
                    cmbODR.SelectedIndex = 6;
                    break;
                case (int)Bme6XyConstants.ODR.TP_250:
                    cmbODR.SelectedIndex = 7;
                    break;
                case (int)Bme6XyConstants.ODR.TP_500:
                    cmbODR.SelectedIndex = 8;
                    break;
            }
            // The filter configuration value is used directly as the IIR combo index, so its
            // numeric value must match the entry's position.
            cmbIIRFilterSetting.SelectedIndex = (int)FilterComfig;
            // The gas enable state and profile length are read back through gasEnable() and
            // profileLen() and shown in the checkbox and the channel count control.
            chkRunGasRl.Checked = gasEnable();
            customNumUpdownChannelCount.Value = (decimal)profileLen();
            // The values just shown are copied into one of two heater configurations, chosen by
            // sensor name. "BME690" uses sensorHeatrConfigGlobal, and every other name uses
            // sensorHeatrConfigGlobalBme68x. Enable is stored as 1 when the gas checkbox is
            // checked and 0 otherwise.
            if ((LorveZo.CBoard.SensorName == "BME690"))
            {
                sensorHeatrConfigGlobal.ProfileLen = (uint)customNumUpdownChannelCount.Value;
                sensorHeatrConfigGlobal.Enable = (uint)(chkRunGasRl.Checked ? 1 : 0);
            }
            else
            {
                sensorHeatrConfigGlobalBme68x.ProfileLen = (uint)customNumUpdownChannelCount.Value;
                sensorHeatrConfigGlobalBme68x.Enable = (uint)(chkRunGasRl.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Reads each register listed in the binary view and
        /// shows its value in decimal, hex and binary
        /// </summary>
        private void ObjBinaryView_ReadButtonEvent()
        {
            // The wait cursor stays up for the whole loop of single-register reads and is restored
            // once every row has been read.
            this.Cursor = Cursors.WaitCursor;
            // Moving the current cell to the first row ends any edit in progress, so typed
            // addresses are committed before the table is read and overwritten. The grid needs at
            // least one row for this indexing.
            _objBinaryView.dataGridView1.CurrentCell = (_objBinaryView.dataGridView1.Rows[0].Cells[0]);
            for (int i = 0; i < _objBinaryView._dataTable.Rows.Count; i++)
            {
                // Column 0 holds the address as hex text. A missing "0x" prefix is added so both
                // "D0" and "0xD0" parse the same way. The prefix is then stripped and the rest is
                // parsed as hex, so "D0" becomes 208.
                string address = _objBinaryView._dataTable.Rows[i][0].ToString();
                if (!address.StartsWith("0x"))
                {
                    address = "0x" + address;
                }
                int reg_address = int.Parse(address.Substring(2), System.Globalization.NumberStyles.HexNumber);

                // One byte is read at the parsed address. RegisterData[0] supplies the three
                // display columns.
                CoinesRegisterData regData = readRegs(reg_address, 1);
                // The byte is written as decimal in column 1, two-digit uppercase hex in column 2
                // and eight-digit binary in column 3. A value of 5 becomes "5", "05" and
                // "00000101".
                _objBinaryView._dataTable.Rows[i][1] = Convert.ToString(regData.RegisterData[0], 10);
                _objBinaryView._dataTable.Rows[i][2] = regData.RegisterData[0].ToString("X").PadLeft(2, '0');
                _objBinaryView._dataTable.Rows[i][3] = Convert.ToString(regData.RegisterData[0], 2).PadLeft(8, '0');
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Updates Variant ID and selects appropriate sensor
        /// </summary>
        private void UpdateVariantId()
        {
            // The variant register is read as one byte, and the value selects one of three
            // branches. A value matching none of the three leaves the Is flags, _execute and
            // CBoard.SensorName as they were.
            _variantId = (byte)readRegs((int)Bme6XyConstants.BME68X_VARIANT_ID_REG, 1).RegisterData[0];

            // The BME680 variant sets only IsBME680, marks _execute, stores the sensor name used
            // elsewhere (for example by Bgw_DoWork and UpdateGeneralSettingsAfterWrite) and puts
            // it in the host window title.
            if (_variantId == (int)Bme6XyConstants.VariantIds.BME680_VARIANT)
            {
                IsBME680 = true;
                IsBME688 = false;
                IsBME690 = false;
                _execute = true;
                CBoard.SensorName = "BME680";
                Host.SetWindowText("Development Desktop - " + CBoard.SensorName);
                Host.DisablePanelMenuItems(true);
            }
            else if (_variantId == (int)Bme6XyConstants.VariantIds.BME688_VARIANT)
            {
                // The BME688 variant follows the same steps as BME680 with IsBME688 set instead.
                IsBME680 = false;
                IsBME688 = true;
                IsBME690 = false;
                _execute = true;
                CBoard.SensorName = "BME688";
                Host.SetWindowText("Development Desktop - " + CBoard.SensorName);
                Host.DisablePanelMenuItems(true);
            }
            else if (_variantId == (int)Bme6XyConstants.VariantIds.BME690_VARIANT)
            {
                // For this variant the settings panel is hidden and the splash screen closed
                // before the modal warning is shown. The host is then asked to close the
                // application, and the flags, name and title below are still set afterwards in
                // this method.
                panGeneralSettings.Visible = false;
                Host.CloseSplashScreen();
                MessageBox.Show("The Current version of Development Desktop does not have support for the connected sensor. ", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Host.CloseApplication();
                IsBME680 = false;
                IsBME688 = false;
                IsBME690 = true;
                _execute = true;
                CBoard.SensorName = "BME690";
                Host.SetWindowText("Development Desktop - " + CBoard.SensorName);
                Host.DisablePanelMenuItems(true);
            }
        }

        /// <summary>
        /// Handles the trim registerview checked event.
        /// </summary>
        private void TrigRegistersStripMenuItem_Click(Object sender, EventArgs e)
        {
            // The menu check flips on every click. While no trim window exists, the click creates
            // it, shows it, wires the read and closing handlers and fills it with current trim
            // data. While one exists, the click unsubscribes the read handler, disposes the window
            // and clears the reference.
            trimRegistersViewMenuItem.Checked = (trimRegistersViewMenuItem.Checked == true) ? false : true;
            if (_objTrimRegisters == null)
            {
                _objTrimRegisters = new TrimRegisters();
                _objTrimRegisters.Text = "Trim Registers";
                _objTrimRegisters.Show();
                _objTrimRegisters.ReadButtonEvent += ObjTrimRegisters_ReadButtonEvent;
                _objTrimRegisters.FormClosing += TrimRegisters_FormClosing;
                UpdateTrimRegistersData();

                // The argument passed to the trim window's DisableReadbutton depends on
                // _startButtonClicked: false once streaming has been started, true otherwise.
                if (_startButtonClicked == true)
                    _objTrimRegisters.DisableReadbutton(false);
                else
                    _objTrimRegisters.DisableReadbutton(true);
            }
            else
            {
                _objTrimRegisters.ReadButtonEvent -= ObjTrimRegisters_ReadButtonEvent;
                _objTrimRegisters.Dispose();
                _objTrimRegisters = null;
            }
        }

        /// <summary>
        /// Reads the trim register On receiving the
        /// event from Trim registers.
        /// </summary>
        private void ObjTrimRegisters_ReadButtonEvent()
        {
            // The trim registers are read and the view refreshed first. Then follows a 100 ms
            // wait, the EEPROM block read through ObjBAPE680, and a 2000 ms wait. Join on the
            // current thread with a timeout returns only when the timeout expires, so each call
            // blocks the calling UI thread for that long.
            ReadTrimRegisters();
            UpdateTrimRegistersData();
            Thread.CurrentThread.Join(100);
            objSensor.ObjBAPE680.ReadBytes((byte)EepromMemory.ADDRESS_ZERO, (byte)EepromMemory.NO_OF_BYTES_READ);
            Thread.CurrentThread.Join(2000);
        }

        /// <summary>
        /// Handles the form closing event of trim registers.
        /// </summary>
        private void TrimRegisters_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // set trimRegister menu button checked status
            trimRegistersViewMenuItem.Checked = (trimRegistersViewMenuItem.Checked == true) ? false : true;
            // Set the trim Register instance to null
            _objTrimRegisters = null;
        }

        /// <summary>
        /// Mode selection checkbutton click event
        /// </summary>
        private void ModeSelectionToolStripClick(object sender, EventArgs e)
        {
            // The check mark flips on every click, but showing or hiding is decided by the form's
            // own Visible state and not by the check mark.
            ModeSelectionToolStrip.Checked = (ModeSelectionToolStrip.Checked == true) ? false : true;
            if (_objModeSelection.Visible == false)
            {
                _objModeSelection.Show();
            }
            else
            {
                _objModeSelection.Hide();
            }
        }

        /// <summary>
        /// Mode Selection Radio Buttons event to initialise the BSEC lib
        /// </summary>
        public void ModeSelection_RadioButtonEvent()
        {
            // This switches the view into BSEC mode. _bsecMode = true makes Bgw_DoWork stop
            // calling the raw data handlers and only set its graph update flags. The window is
            // maximised, and the layout is realigned only when alignmentRequired is set.
            this.Cursor = Cursors.WaitCursor;
            _bsecMode = true;
            Host.SetWindowState(FormWindowState.Maximized);
            if (alignmentRequired == true)
            {
                UpdateViews(true);
            }
            // The channel count is reset to 0 within a 0 to 10 range, and the operation mode is
            // reset to 0 before the controls are disabled for BSEC use.
            customNumUpdownChannelCount.Minimum = 0;
            customNumUpdownChannelCount.Maximum = 10;
            customNumUpdownChannelCount.Value = 0;
            OperationMode = 0;
            // The Join calls pause the UI thread for 200 ms and 300 ms around showing the tray
            // icon.
            Thread.CurrentThread.Join(200);
            notifyIcon1.Visible = true;
            notifyIcon1.Text = "Good";
            Thread.CurrentThread.Join(300);
            EnableControlsforMode(false);
            ClearProfileTextboxes();
            txtDefaultSamplingRate.Text = "0";
            // The IAQ dial panel is brought in front of the sensor settings panel, and the gas
            // settings tab is removed because heater settings are not edited in this mode.
            panSensorSettings.SendToBack();
            panIAQDial.BringToFront();
            tabPageBME280.AutoScroll = false;
            Host.EnableStartStreamingButton(true);
            airQuality1.UpdateAccuracyImage(4);
            // Load and save settings are switched off both through the menu item call with false
            // and through the "DisableLoadSaveSettings" message.
            // SensorModeSelection_RadioButtonEvent reverses this with true and
            // "EnableSaveLoadSettings".
            Host.DisableLoadAndSaveSettingsMenuItems(false);
            tabControlBME680.Controls.Remove(tabPageGasSettings);
            Host.DataFromDll("DisableLoadSaveSettings", false);
            ControlUnitComboBox(false);
            selftestToolStripMenuItem.Enabled = false;
            panIAQDial.Show();
            // The settings panel's scroll extent is set to the dial's size so the whole dial can
            // be scrolled into view.
            panGeneralSettings.AutoScrollMinSize = panIAQDial.Size;
        
            // The three algorithm choices (IAQ, selectivity and regression) are shown and enabled
            // only for BME688 and BME690. BME680 gets them hidden and disabled, and its sampling
            // rate UI is removed. If no variant flag is set, neither branch runs.
            if (IsBME688 == true || IsBME690 == true)
            {
                _objModeSelection.rtbIaqMode.Enabled = true;
                _objModeSelection.rtbSelectivityMode.Enabled = true;
                _objModeSelection.rbtRegressionMode.Enabled = true;
                _objModeSelection.rtbIaqMode.Visible = true;
                _objModeSelection.rtbSelectivityMode.Visible = true;
                _objModeSelection.rbtRegressionMode.Visible = true;
            }
            else if (IsBME680 == true)
            {
                _objModeSelection.rtbIaqMode.Enabled = false;
                _objModeSelection.rtbSelectivityMode.Enabled = false;
                _objModeSelection.rbtRegressionMode.Enabled = false;
                _objModeSelection.rtbIaqMode.Visible = false;
                _objModeSelection.rtbSelectivityMode.Visible = false;
                _objModeSelection.rbtRegressionMode.Visible = false;
                RemoveUIofSamplingRate(true);
            }

            // The measurement readouts are cleared so values from the previous mode are not left
            // on screen.
            txtAbsoluteAltitude.Text = string.Empty;
            txtAbsolutePressure.Text = string.Empty;
            txtAbsoluteTemperature.Text = string.Empty;
            txtSeaLevelPressure.Text = string.Empty;
            txtHumidity.Text = string.Empty;
            txtGasResistenceKohms.Text = string.Empty;

            // On BME688 and BME690 the four gas estimate boxes are cleared and the IAQ radio
            // button is checked, so IAQ is the starting algorithm.
            if (IsBME688 == true || IsBME690 == true)
            {
                txtGasEstimate1.Text = string.Empty;
                txtGasEstimate2.Text = string.Empty;
                txtGasEstimate3.Text = string.Empty;
                txtGasEstimate4.Text = string.Empty;

                _objModeSelection.rtbIaqMode.Checked = true;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sensor Mode Selection Radio Button Event
        /// </summary>
        public void SensorModeSelection_RadioButtonEvent()
        {
            // This switches back to direct sensor mode. _bsecMode = false lets Bgw_DoWork call the
            // BME68x or BME69x data handler once streaming starts. The channel count range is
            // reset to 0 to 10 and the IAQ dial is hidden.
            this.Cursor = Cursors.WaitCursor;
            _bsecMode = false;
            Host.SetWindowState(FormWindowState.Maximized);
            if (alignmentRequired == true)
            {
                UpdateViews(false);
            }
            customNumUpdownChannelCount.Minimum = 0;
            customNumUpdownChannelCount.Maximum = 10;
            customNumUpdownChannelCount.Value = 0;
            panIAQDial.Hide();
            // The scroll extent now follows the indoor air quality panel instead of the dial.
            panGeneralSettings.AutoScrollMinSize = gradientPanelIndoorAirQuality.Size;

            if (IsBME680 == true || IsBME688 == true || IsBME690 == true)
            {
                // For any known variant, the first row of the measurement settings table is
                // switched to absolute sizing with height 0, which collapses it.
                tlbMeasurementsettings.RowStyles[0].SizeType = SizeType.Absolute;
                tlbMeasurementsettings.RowStyles[0].Height = 0;
            }
            // Self-test and load and save settings are re-enabled here. These are the counterparts
            // of the calls made when BSEC mode is entered.
            selftestToolStripMenuItem.Enabled = true;
            Host.DisableLoadAndSaveSettingsMenuItems(true);
            Host.DataFromDll("EnableSaveLoadSettings", false);
            // Gas measurement is unchecked and HandleCheckRungasl is run to apply it, with 100 ms
            // pauses around that step and the reset of OperationMode to 0.
            chkRunGasRl.Checked = false;
            Thread.CurrentThread.Join(100);
            HandleCheckRungasl();
            OperationMode = 0;
            Thread.CurrentThread.Join(100);
            EnableControlsforMode(true);
            UpdateDefaultSamplingRate();
            panIAQDial.SendToBack();
            panSensorSettings.BringToFront();
            // The gas settings tab is added back for any known variant. BSEC mode and its
            // algorithm handlers remove it.
            if (IsBME680 == true || IsBME688 == true || IsBME690 == true)
            {
                tabControlBME680.Controls.Add(tabPageGasSettings);
            }

            // On BME688 and BME690 the BME280 tab is reinserted at the first position if it is
            // missing, and the scan mode tab is removed. _bMode is set to 0; the IAQ handler uses
            // 1 and selectivity and regression use 2.
            if (IsBME688 == true || IsBME690 == true)
            {
                panGeneralSettings.AutoScroll = true;
                btnPOReset.Location = new System.Drawing.Point(9, 804);
                if (!tabControlBME680.Controls.Contains(tabPageBME280))
                {
                    tabControlBME680.TabPages.Insert(0, tabPageBME280);
                }

                tabControlBME680.Controls.Remove(tabPageScanMode);
                _bMode = 0;
            }

            // OperationMode was set to 0 above, so this branch runs only when the Sleep constant
            // converts to 0. In that case streaming is stopped and the force measurement button is
            // disabled and greyed.
            if (OperationMode == Convert.ToByte(Bme6XyConstants.SensorMode.Sleep))
            {
                DisableStartStreaming();
                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
            }

            // The three oversampling settings are zeroed one after another, with a 100 ms pause
            // after each assignment.
            pressureOsrs = 0;
            Thread.CurrentThread.Join(100);
            temperatureOsrs = 0;
            Thread.CurrentThread.Join(100);
            HumidityOsrs = 0;
            Thread.CurrentThread.Join(100);
            notifyIcon1.Visible = false;
            txtAbsoluteAltitude.Text = string.Empty;
            txtAbsolutePressure.Text = string.Empty;
            txtAbsoluteTemperature.Text = string.Empty;
            txtSeaLevelPressure.Text = string.Empty;
            txtHumidity.Text = string.Empty;
            txtGasResistenceKohms.Text = string.Empty;
            // The gas estimate boxes exist only in the BME688 and BME690 layout, so they are
            // cleared only for those variants.
            if (IsBME688 == true || IsBME690 == true)
            {
                txtGasEstimate1.Text = string.Empty;
                txtGasEstimate2.Text = string.Empty;
                txtGasEstimate3.Text = string.Empty;
                txtGasEstimate4.Text = string.Empty;
            }
            // The BSEC menu options are disabled and the sampling rate UI is restored.
            BsecToolStripOptionsEnable(false);
            RemoveUIofSamplingRate(false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// IAQ selection radio button event
        /// </summary>
        public void IaqModeSelection_RadioButtonEvent()
        {
            // The three algorithm flags are set so that only IAQMode is true before the BSEC
            // library is initialised. BsecToolStripOptionsEnable reads these flags.
            this.Cursor = Cursors.WaitCursor;
            selectivityMode = false;
            regressionMode = false;
            IAQMode = true;

            BSECLibraryInit();
            // _bMode = 1 marks IAQ operation, and the BSEC sampling rate is set to
            // BSECSampleRateLP.
            _bMode = 1;
            _bsecSamplingRate = BSECSampleRateLP;
            // The BME280 tab is appended if missing. Scan mode and gas settings tabs are removed
            // because IAQ mode uses neither.
            if (!tabControlBME680.Controls.Contains(tabPageBME280))
            {
                tabControlBME680.Controls.Add(tabPageBME280);
            }
            tabControlBME680.Controls.Remove(tabPageScanMode);
            tabControlBME680.Controls.Remove(tabPageGasSettings);
            // A page added back while its tab stays selected is not shown again by the tab control.
            tabPageBME280.Show();
            // The air quality panel is shown again because the selectivity and regression handlers
            // hide it. The power-on reset button moves back to its lower position with scrolling
            // on.
            gradientPanelIndoorAirQuality.Show();
            btnPOReset.Location = new System.Drawing.Point(9, 804);
            panGeneralSettings.AutoScroll = true;

            // The dial is reset to its lowest state: indicator 1, text "Excellent", value "0" and
            // accuracy image 4. UpdateAngle also never lets the indicator drop below 1.
            airQuality1.IAQIndicator = 1f;
            airQuality1.IAQText = "         Excellent";
            airQuality1.IAQValue = "0";
            airQuality1.UpdateAccuracyImage(4);

            txtAbsoluteAltitude.Text = string.Empty;
            txtAbsolutePressure.Text = string.Empty;
            txtAbsoluteTemperature.Text = string.Empty;
            txtSeaLevelPressure.Text = string.Empty;
            txtHumidity.Text = string.Empty;
            txtGasResistenceKohms.Text = string.Empty;

            // A single zero word is converted to bytes, and one byte of it is written to each of
            // registers 113 to 117. The same five writes appear in all three BSEC algorithm
            // handlers.
            byte[] writeData = Utility.ConvertWordArrayToByteArray(new UInt16[] { Convert.ToUInt16((0).ToString()) });
            writeRegs(113, 1, writeData);
            writeRegs(114, 1, writeData);
            writeRegs(115, 1, writeData);
            writeRegs(116, 1, writeData);
            writeRegs(117, 1, writeData);

            Thread.CurrentThread.Join(100);
            // Unlike the mode-level handlers, the IAQ handler realigns the views unconditionally
            // and does not check alignmentRequired.
            UpdateViews(true);
            RemoveUIofSamplingRate(true);
            BsecToolStripOptionsEnable(true);
            // The mode selection form is raised after all the view changes so it stays above the
            // rearranged panels.
            _objModeSelection.BringToFront();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enables or Disables the Bsec Tool Strip Menu Item Options according to the mode
        /// </summary>
        private void BsecToolStripOptionsEnable(bool enable)
        {
            // The hidden-output, IAQ and Rogertool menu items follow the enable argument together.
            bsecHiddenoutputsToolStripMenuItem.Enabled = enable;
            IAQToolStripMenuItem.Enabled = enable;
            RogertoolStripMenuItem.Enabled = enable;
           
            // When selectivity or regression is active and the IAQ item is still checked, the IAQ
            // item's click handler is called with null sender and event args so its own toggle
            // logic runs as for a user click. That handler must therefore accept null arguments.
            if (selectivityMode || regressionMode)
            {
                if (IAQToolStripMenuItem.Checked)
                {
                    IAQToolStripMenuItem_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Selectivity selection radio button event
        /// </summary>
        public void SelectivityModeSelection_RadioButtonEvent()
        {
            // Selectivity and regression are set up the same way and differ only in their mode
            // flag and estimate label text. Both remove the gas settings and BME280 tabs, add scan
            // mode if missing, hide the air quality panel and set _bMode to 2.
            this.Cursor = Cursors.WaitCursor;
            selectivityMode = true;
            regressionMode = false;
            IAQMode = false;

            BSECLibraryInit();
            tabControlBME680.Controls.Remove(tabPageGasSettings);
            tabControlBME680.Controls.Remove(tabPageBME280);
            if (!tabControlBME680.Controls.Contains(tabPageScanMode))
                tabControlBME680.Controls.Add(tabPageScanMode);
            gradientPanelIndoorAirQuality.Hide();
            panGeneralSettings.AutoScroll = false;
            // With the air quality panel hidden and scrolling off, the power-on reset button moves
            // up to a fixed position near the top.
            btnPOReset.Location = new System.Drawing.Point(9, 200);
            _bMode = 2;

            txtGasEstimate1.Text = string.Empty;
            txtGasEstimate2.Text = string.Empty;
            txtGasEstimate3.Text = string.Empty;
            txtGasEstimate4.Text = string.Empty;
            // The four estimate labels are renamed to classification outputs for this mode.
            lblGasEstimate1.Text = "Classification Estimate 1";
            lblGasEstimate2.Text = "Classification Estimate 2";
            lblGasEstimate3.Text = "Classification Estimate 3";
            lblGasEstimate4.Text = "Classification Estimate 4";
            tabPageScanMode.Text = "Scan Mode";

            // One byte of a zero word is written to each of registers 113 to 117, the same as in
            // the IAQ handler.
            byte[] writeData = Utility.ConvertWordArrayToByteArray(new UInt16[] { Convert.ToUInt16((0).ToString()) });
            writeRegs(113, 1, writeData);
            writeRegs(114, 1, writeData);
            writeRegs(115, 1, writeData);
            writeRegs(116, 1, writeData);
            writeRegs(117, 1, writeData);

            // Views are realigned for the non-IAQ layout, and BsecToolStripOptionsEnable(false)
            // also unchecks the IAQ item if it is still checked, because selectivityMode is now
            // true.
            UpdateViews(false);
            BsecToolStripOptionsEnable(false);
            _objModeSelection.BringToFront();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Regression selection radio button event
        /// </summary>
        public void RegressionModeSelection_RadioButtonEvent()
        {
            // This handler matches the selectivity handler except that regressionMode is the flag
            // set and the labels read "Regression Estimate".
            this.Cursor = Cursors.WaitCursor;
            selectivityMode = false;
            regressionMode = true;
            IAQMode = false;

            BSECLibraryInit();
            tabControlBME680.Controls.Remove(tabPageGasSettings);
            tabControlBME680.Controls.Remove(tabPageBME280);
            if (!tabControlBME680.Controls.Contains(tabPageScanMode))
                tabControlBME680.Controls.Add(tabPageScanMode);
            gradientPanelIndoorAirQuality.Hide();
            panGeneralSettings.AutoScroll = false;
            btnPOReset.Location = new System.Drawing.Point(9, 200);
            _bMode = 2;

            txtGasEstimate1.Text = string.Empty;
            txtGasEstimate2.Text = string.Empty;
            txtGasEstimate3.Text = string.Empty;
            txtGasEstimate4.Text = string.Empty;
            lblGasEstimate1.Text = "Regression Estimate 1";
            lblGasEstimate2.Text = "Regression Estimate 2";
            lblGasEstimate3.Text = "Regression Estimate 3";
            lblGasEstimate4.Text = "Regression Estimate 4";
            tabPageScanMode.Text = "Scan Mode";

            // The same five single-byte zero writes to registers 113 to 117 are made as in the
            // other algorithm handlers.
            byte[] writeData = Utility.ConvertWordArrayToByteArray(new UInt16[] { Convert.ToUInt16((0).ToString()) });
            writeRegs(113, 1, writeData);
            writeRegs(114, 1, writeData);
            writeRegs(115, 1, writeData);
            writeRegs(116, 1, writeData);
            writeRegs(117, 1, writeData);

            // Views are realigned without the IAQ layout. BSEC options are disabled, and because
            // regressionMode is set, a checked IAQ item is toggled off.
            UpdateViews(false);
            BsecToolStripOptionsEnable(false);
            _objModeSelection.BringToFront();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Updates the Air quality image to the specified value
        /// </summary>
        private void UpdateAirQualityImage()
        {
            // The IAQ value is shown with at most two decimals, so 123.456 becomes "123.46" and 50
            // becomes "50". The needle angle is then recomputed from the same _indoorAirQuality.
            airQuality1.IAQValue = string.Format("{0:0.##}", _indoorAirQuality);
            UpdateAngle();
        }

        /// <summary>
        /// Gets the angle corresponding to IAQ value
        /// </summary>
        private float GetAnglefromIAQ()
        {
            // The dial spans 180 degrees in seven equal segments of about 25.714 degrees each.
            // IAQSettings holds 14 bounds, and each pair [2k] and [2k+1] delimits segment k. The
            // IAQ is rounded first; values below IAQSettings[0] become 0 and values above
            // IAQSettings[13] become 500.
            float angle = 0;
            float insertion = (float)((180.0) / (7 * 1.0f));
            float _IAQ = (float)Math.Round(_indoorAirQuality);
            if (_IAQ < IAQSettings[0])
            {
                _IAQ = 0;
            }
            if (_IAQ > IAQSettings[13])
            {
                _IAQ = 500;
            }

            // The first segment has a strict lower bound, so an IAQ equal to or below
            // IAQSettings[0] matches no branch and returns 0, which UpdateAngle then raises to 1.
            // With bounds 0 and 50, an IAQ of 25 gives (25 / 50) * 25.714, about 12.86 degrees.
            if ((IAQSettings[0] < _IAQ)
                && (IAQSettings[1] >= _IAQ))
            {
                float x1 = 0 * insertion;
                float divisionValue = IAQSettings[1] - IAQSettings[0];
                float y1 = ((_IAQ - IAQSettings[0]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[2] <= _IAQ)
                && (IAQSettings[3] >= _IAQ))
            {
                float x1 = 1 * insertion;
                float divisionValue = IAQSettings[3] - IAQSettings[2];
                float y1 = ((_IAQ - IAQSettings[1]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[4] <= _IAQ)
                && (IAQSettings[5] >= _IAQ))
            {
                float x1 = 2 * insertion;
                float divisionValue = IAQSettings[5] - IAQSettings[4];
                float y1 = ((_IAQ - IAQSettings[3]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[6] <= _IAQ)
                && (IAQSettings[7] >= _IAQ))
            {
                float x1 = 3 * insertion;
                float divisionValue = IAQSettings[7] - IAQSettings[6];
                float y1 = ((_IAQ - IAQSettings[5]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[8] <= _IAQ)
                && (IAQSettings[9] >= _IAQ))
            {
                float x1 = 4 * insertion;
                float divisionValue = IAQSettings[9] - IAQSettings[8];
                float y1 = ((_IAQ - IAQSettings[7]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[10] <= _IAQ)
                && (IAQSettings[11] >= _IAQ))
            {
                float x1 = 5 * insertion;
                float divisionValue = IAQSettings[11] - IAQSettings[10];
                float y1 = ((_IAQ - IAQSettings[9]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            else if ((IAQSettings[12] <= _IAQ)
                && (IAQSettings[13] >= _IAQ))
            {
                float x1 = 6 * insertion;
                float divisionValue = IAQSettings[13] - IAQSettings[12];
                float y1 = ((_IAQ - IAQSettings[11]) / divisionValue) * insertion;
                angle = x1 + y1;
            }
            // An IAQ that falls between one segment's upper bound and the next segment's lower
            // bound matches no branch and returns 0.
            return angle;
        }

        /// <summary>
        /// Updates the Indoor Air Quality Indicator
        /// </summary>
        private void UpdateAngle()
        {
            // The indicator is clamped to at least 1, so a computed angle of 0 is shown as 1.
            airQuality1.IAQIndicator = GetAnglefromIAQ();
            if (airQuality1.IAQIndicator < 1)
            {
                airQuality1.IAQIndicator = 1;
            }
        }

        /// <summary>
        /// Closing event of the toolbox form
        /// </summary>
        private void ModeSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close only hides the form, so _objModeSelection stays a live instance
            // that ModeSelectionToolStripClick can show again. The menu check is flipped to match
            // the hidden state.
            e.Cancel = true;
            ModeSelectionToolStrip.Checked = (ModeSelectionToolStrip.Checked == true) ? false : true;
            _objModeSelection.Hide();
        }

        /// <summary>
        /// Handles the click event of selftest menu option
        /// Show selftest window when clicked
        /// Remove the instance once the window is closed
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void SelftestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark flips on each click. The first click creates and shows a self-test
            // window bound to this view and wires its closing handler, and the next click disposes
            // it and clears the reference.
            selftestToolStripMenuItem.Checked = (selftestToolStripMenuItem.Checked == true) ? false : true;
            if (_objSelfTestView == null)
            {
                _objSelfTestView = new Self_testView(this);
                _objSelfTestView.Show();
                _objSelfTestView.FormClosing += ObjSelftestView_FormClosing;

                // DisableDoSelfTest(false) is called only when streaming has been started. A
                // window opened before start is left in its default state.
                if (_startButtonClicked == true)
                    _objSelfTestView.DisableDoSelfTest(false);
            }
            else
            {
                _objSelfTestView.Dispose();
                _objSelfTestView = null;
            }
        }

        /// <summary>
        /// Handles the close event of selftest form
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">FormClosingEventArgs e</param>
        private void ObjSelftestView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // set Selftest menu button checked status
            selftestToolStripMenuItem.Checked = (selftestToolStripMenuItem.Checked == true) ? false : true;
            // Set Selftest instance to null
            _objSelfTestView = null;
        }

        /// <summary>
        /// Handles the click event of register access menu option
        /// Show register access window when clicked
        /// Remove the instance once the window is closed
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark flips on each click. The first click creates and shows the register
            // access form, and the second unsubscribes its read and write handlers, disposes it
            // and clears the reference.
            registerAccessToolStripMenuItem.Checked = (registerAccessToolStripMenuItem.Checked == true) ? false : true;
            if (_objRegisterAccess == null)
            {
                _objRegisterAccess = new RenviBex.RegisterAccessForm();
                _objRegisterAccess.Show();

                // The register range limits are applied after the form is shown and before its
                // read and write events are wired.
                SetMinMaxRegisterAccess();
                _objRegisterAccess.ReadButtonEvent += ObjRegisterAccess_ReadButtonEvent;
                _objRegisterAccess.WriteButtonEvent += ObjRegisterAccess_WriteButtonEvent;
                _objRegisterAccess.FormClosing += ObjRegisterAccess_FormClosing;
            }
            else
            {
                _objRegisterAccess.ReadButtonEvent -= ObjRegisterAccess_ReadButtonEvent;
                _objRegisterAccess.WriteButtonEvent -= ObjRegisterAccess_WriteButtonEvent;
                _objRegisterAccess.Dispose();
                _objRegisterAccess = null;
            }
        }

        /// <summary>
        /// Handles the close event of register access form
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">FormClosingEventArgs e</param>
        private void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // set Register Access menu button checked status
            registerAccessToolStripMenuItem.Checked = (registerAccessToolStripMenuItem.Checked == true) ? false : true;
            // Set Register Access instance to null
            _objRegisterAccess = null;
        }

        /// <summary>
        /// Handles the click event of dial menu option
        /// Show dial window when clicked
        /// Remove the instance once the window is closed
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void DialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dial form is created once and kept. Its closing handler cancels the close, so
            // after the first click the check mark alone decides whether the same instance is
            // shown or hidden.
            dialToolStripMenuItem.Checked = (dialToolStripMenuItem.Checked == true) ? false : true;
            if (_dialForm == null)
            {
                _dialForm = new DialForm(this);
               
                _dialForm.FormClosing += Dial_FormClosing;
            }

            if (dialToolStripMenuItem.Checked == true)
                _dialForm.Show();
            else if (dialToolStripMenuItem.Checked == false)
                _dialForm.Hide();
        }

        /// <summary>
        /// Closing the dial window only hides it, and clearing the check mark keeps the next menu
        /// click in step, so that click checks the item and shows the form.
        /// </summary>
        private void Dial_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
           _dialForm.Hide();
            dialToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Handles the checked change event of general settings
        /// </summary>
        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Docking visibility of the general settings panel follows the check mark after it is
            // flipped.
            generalSettingsToolStripMenuItem.Checked = (generalSettingsToolStripMenuItem.Checked == true) ? false : true;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        /// <summary>
        /// This holds the export form once it has been created. The export menu handler creates it
        /// lazily, and its closing handler only hides it, so the instance is reused.
        /// </summary>
        public DataExportForm _objDataExport { get; set; } = null;
        /// <summary>
        /// Data Export tool strip menu handler
        /// </summary>
        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the dial, the form is created once and the flipped check mark decides
            // whether it is shown or hidden.
            dataExportToolStripMenuItem.Checked = (dataExportToolStripMenuItem.Checked == true) ? false : true;
            if (_objDataExport == null)
            {
                _objDataExport = new DataExportForm(this);

                _objDataExport.FormClosing += DataExport_FormClosing;
            }

            if (dataExportToolStripMenuItem.Checked == true)
                _objDataExport.Show();
            else if (dataExportToolStripMenuItem.Checked == false)
                _objDataExport.Hide();
        }
        /// <summary>
        /// Cancelling the close keeps the export form alive for reuse, and unchecking the item
        /// keeps the menu state in step with the hidden window.
        /// </summary>
        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            _objDataExport.Hide();
            dataExportToolStripMenuItem.Checked = false;
        }
        /// <summary>
        /// This holds the calibration form. The calibration menu handler recreates it when it is
        /// null or disposed, and otherwise reuses it.
        /// </summary>
        public SensorSelection.CalibrationForm calibFrom { get; set; } = null;
        private void CalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new calibration form is shown and its panel is initialised before the check test
            // below. If the item ended up unchecked, the new form is hidden again straight away.
            calibrationToolStripMenuItem.Checked = (calibrationToolStripMenuItem.Checked == true) ? false : true;
            if (calibFrom == null || calibFrom.IsDisposed == true)
            {
                calibFrom = new CalibrationForm(this);
             
                calibFrom.FormClosing += CalibForm_FormClosing;
                calibFrom.Show();
                InitialiseCalibrationPanel();
            }
            if (calibrationToolStripMenuItem.Checked == true)
                calibFrom.Show();
            else if (calibrationToolStripMenuItem.Checked == false)
                calibFrom.Hide();
        }

        /// <summary>
        /// The close is cancelled so the calibration form is only hidden and still counts as
        /// reusable, since it is neither null nor disposed.
        /// </summary>
        private void CalibForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            calibFrom.Hide();
            calibrationToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// The default view alignment is reapplied on demand from the menu.
        /// </summary>
        private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        #region BackGround Worker

        /// <summary>
        /// Background Worker thread
        /// </summary>
        /// <param name="sender">object type</param>
        /// <param name="e">Event argument type</param>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This loops until _runBGWorker is cleared, with no wait of its own between passes.
            // The per-variant data handler runs only while streaming is started and BSEC mode is
            // off, chosen by the "BME690" sensor name.
            while (_runBGWorker)
            {
                if (_startButtonClicked == true && !_bsecMode)
                {
                    if (CBoard.SensorName == "BME690")
                    {
                        Bme69xDataPBHandle();
                    }
                    else
                    {
                        Bme68xDataPBHandle();
                    }
                }
                else
                {
                    // While not streaming raw data, or while in BSEC mode, all six graph update
                    // flags are set to true on every pass.
                    _isUpdateGraphRequired = true;
                    _isPressureUpdateGraphRequired = true;
                    _isTemperatureUpdateGraphRequired = true;
                    _isHumidityUpdateGraphRequired = true;
                    _isGasUpdateGraphRequired = true;
                    _isIAQUpdateGraphRequired = true;
                    
                }
                // The forced-mode and BSEC handlers run on every pass regardless of which branch
                // was taken above.
                ForcedModeHandle();
                BsecDataHandle();
            }
        }

        #endregion
    }
}
