/*
 * Handles the BSEC state, BSEC config and register-export actions of the BME680/688/690 view, plus
 * helpers that enable controls and reset the sensor. BSEC state is read from the native library
 * into fixed-size buffers and written to an optional user-chosen file and always to
 * configFilename. The load actions hand a selected file to the library. The register export makes
 * any skipped oversampling or Sleep mode measure, saves the UI settings to a temp file and
 * captures readings, the memory map and trim values on the current bus. It then switches bus,
 * captures again, switches back, writes both sets to the datalog and undoes the forced settings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BaseMasterView;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using LorveZo;
using VelviRex;
using BSEC_Wrapper;
using RenviBex;
using SensorSerializerManager;
using System.Linq;

namespace BME6xy
{
    /// <summary>
    /// Bme6xy class is coded to do UI for BME 680 and BME 688 Sensor and update the UI .
    /// </summary>
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        #region PublicMethods
        /// <summary>
        /// To save BSEC data to file
        /// </summary>
        /// <param name="path">file path to save data</param>
        private unsafe void SaveBSECDatatoFile(string path = "")
        {
            // Both sensor branches allocate the same buffer sizes. If none of the three sensor
            // flags is set, the buffers keep whatever they held before.
            if (IsBME688 || IsBME690)
            {
                serialisedState = new byte[221];
                workbuffer = new byte[4096];
            }
            else if (IsBME680)
            {
                serialisedState = new byte[221];
                workbuffer = new byte[4096];
            }

            // The field is pinned so that the native call can write the serialized length through
            // a raw pointer. The pointer is only valid inside this block.
            fixed (uint* n_serialized_state_ptr = &_serializedState)
            {
                // Without a library instance nothing is read or written, not even configFilename.
                if (_objUnManagedLib != null)
                {
                    if (IsBME680)
                    {
                        // Fills serialisedState and writes the number of valid bytes through the
                        // pinned pointer. The work buffer length passed here is a literal that
                        // must match the allocation above.
                        _objUnManagedLib.BSECGetState(0, serialisedState, (uint)serialisedState.Length, workbuffer, 4096u, n_serialized_state_ptr);
                    }
                    else if (IsBME688 || IsBME690)
                    {
                        _objUnManagedLib.BSECGetState(0, serialisedState, (uint)serialisedState.Length, workbuffer, 4096u, n_serialized_state_ptr);
                    }

                    // The reported length is stored as four bytes in machine byte order, and
                    // WriteToFile receives them together with the state bytes.
                    byte[] bytes = BitConverter.GetBytes(*n_serialized_state_ptr);

                    if (!string.IsNullOrEmpty(path))
                    {
                        // An empty path means the caller only wants the default copy. A given path
                        // gets an extra copy.
                        WriteToFile(path, serialisedState, bytes);
                    }

                    // configFilename is written on every save, whether or not a user path was
                    // given.
                    WriteToFile(configFilename, serialisedState, bytes);
                }
            }

        }

        /// <summary>
        /// To read from file
        /// </summary>
        /// <param name="filename">file path to read from</param>
        /// <returns>data as byte array</returns>
        private byte[] ReadFromFile(string filename)
        {
            // Reads the whole file into a buffer sized from the stream length, so an empty file
            // yields an empty array.
            FileStream fsSource = File.OpenRead(filename);

            byte[] inputbuffer = new byte[fsSource.Length];
            fsSource.Read(inputbuffer, 0, inputbuffer.Length);

            fsSource.Close();

            return inputbuffer;
        }

        /// <summary>
        /// Enable controls for a particular mode.
        /// </summary>
        private void EnableControlsforMode(bool enabled)
        {
            // Index 0 selects the common control group. The lines below then override individual
            // controls that need their own state.
            ControlDisableEnable(0, enabled);
            // Few exceptions
            chkRunGasRl.Enabled = enabled;
            cmbOversamplingHumidity.Enabled = enabled;
            cmbOversamplingPressure.Enabled = enabled;
            cmbOverSamplingTemperature.Enabled = enabled;


            registerAccessToolStripMenuItem.Enabled = enabled;
            MemoryMapToolStripMenuItem.Enabled = enabled;
            btnExportRegisters.Enabled = enabled;
            if (trimRegistersViewMenuItem.Available)
            {
                trimRegistersViewMenuItem.Enabled = enabled;
            }

            cmbMeasurementMode.Enabled = enabled;
            customNumUpdownChannelCount.Enabled = enabled;
            // The BSEC menu items take the inverse of the flag, so they are usable only while the
            // register and configuration controls are locked.
            loadBSECToolStripMenuItem.Enabled = !enabled;
            saveBSECStarteToolStripMenuItem.Enabled = !enabled;
            loadConfigStringToolStripMenuItem.Enabled = !enabled;
            if (_monalisaExists)
            {
                RogertoolStripMenuItem.Enabled = !enabled;
            }

            rdbtnCustomSamplingRate.Enabled = enabled;
            rdbtnDefaultSamplingRate.Enabled = enabled;
            btnForceMeasurement.Enabled = enabled;
            IAQToolStripMenuItem.Enabled = !enabled;
            bsecHiddenoutputsToolStripMenuItem.Enabled = !enabled;
            
            // Enabling closes any open _objMonalisa window and writes profile 1 as 200 and 100
            // through WriteGasSettings. It then returns to the default sampling rate.
            if (enabled)
            {
                if (_objMonalisa != null)
                    _objMonalisa.Close();
                numTextBoxTemperatureProfile1.DoubleValue = 200;
                numTextBoxWaitTimeProfile1.DoubleValue = 100;
                WriteGasSettings();

                rdbtnDefaultSamplingRate.Checked = true;
                btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
                btnExportRegisters.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                // Disabling forces the custom sampling rate to 1 and locks its text box, so the
                // user cannot change it in this mode.
                rdbtnCustomSamplingRate.Checked = !enabled;
                txtCustomSamplingRate.DoubleValue = 1;
                txtCustomSamplingRate.Enabled = enabled;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                btnExportRegisters.BackColor = SystemColors.ControlDark;
                trimRegistersViewMenuItem.Checked = false;
            }

            // Enabling also resets the IAQ display to indicator 1 with a value of 0.
            if (enabled)
            {
                airQuality1.IAQIndicator = 1;
                airQuality1.IAQText = "         Excellent";
                airQuality1.IAQValue = "0";
            }

            // All six plotters are cleared in both directions, so switching mode always starts
            // empty graphs.
            objGasPlotter.ResetPlotter(true);
            objIAQPlotter.ResetPlotter(true);
            objTemparaturePlotter.ResetPlotter(true);
            objHumidityPlotter.ResetPlotter(true);

            objPressurePlotter.ResetPlotter(true);
            objHiddenBSECValuesPlotter.ResetPlotter(true);
        }

        /// <summary>
        /// Handle check run gas light
        /// </summary>
        private void HandleCheckRungasl()
        {
            // The profile panel and its write button follow the run-gas checkbox, and the button
            // is greyed when it is off.
            gradientPanelProfileSettings.Enabled = chkRunGasRl.Checked;
            btnAdvWriteProfileSettings.Enabled = chkRunGasRl.Checked;

            if (chkRunGasRl.Checked)
            {
                btnAdvWriteProfileSettings.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                btnAdvWriteProfileSettings.BackColor = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Load BSEC data to the library
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>

        private void LoadBSECToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = "";

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Application.StartupPath;
            fileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            // InitialDirectory is assigned three times, and only the last assignment (FilePath
            // plus the configurations folder) takes effect.
            fileDialog.InitialDirectory = Application.ExecutablePath;
            fileDialog.Title = "Select a text file to Import data";
            fileDialog.RestoreDirectory = true;
            fileDialog.InitialDirectory = FilePath + @"\DD2.1LibraryConfigurations\";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = fileDialog.FileName;

                // Empty files are rejected before the library sees them. Any exception during
                // loading shows the same message.
                if (filePath == string.Empty || filePath == null || new FileInfo(filePath).Length == 0)
                {
                    MessageBox.Show("Please select a valid file to load BSEC state!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                try
                {
                    LoadSerializedDatatoBSECLibrary(filePath, false);
                }
                catch
                {
                    MessageBox.Show("Please select a valid file to load BSEC state!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Save Bsec Data to file
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void SaveBSECStarteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "csv";
            sfd.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            sfd.FileName = configFilename;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The extension check is case-sensitive, so a name ending in ".TXT" is rejected.
                if (sfd.FileName.EndsWith(".txt") || sfd.FileName.EndsWith(".csv"))
                {
                    SaveBSECDatatoFile(sfd.FileName);
                }
                else
                {
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Load Config file 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void LoadConfigStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = "";

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Application.StartupPath;
            fileDialog.Filter = "Text Files (*.config)|*.config|All Files (*.*)|*.*";
            // The last InitialDirectory assignment wins, so the dialog opens at the executable
            // path.
            fileDialog.InitialDirectory = Application.ExecutablePath;
            fileDialog.Title = "Select a text file to Load Config string";
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = fileDialog.FileName;

                if (filePath == string.Empty || filePath == null || new FileInfo(filePath).Length == 0)
                {
                    MessageBox.Show("Please select a valid file to load BSEC Config string!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                try
                {
                    // LoadConfigString reports success as a bool, and a thrown exception is
                    // treated the same as false.
                    if (!LoadConfigString(filePath))
                        MessageBox.Show("Please select a valid file to load BSEC Config string.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                        MessageBox.Show("Config file is loaded successfully.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    MessageBox.Show("Please select a valid file to load BSEC Config string.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// To check for BSEC version when shift + B is pressed.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void BME680_KeyUp(object sender, KeyEventArgs e)
        {
            // The Shift+B shortcut only responds when the sensor is a BME680, and it shows the
            // version as major.minor.major_bugfix.minor_bugfix.
            if (IsBME680)
            {
                if (e.Shift && e.KeyCode == Keys.B)
                {
                    BSEC_Datatypes.BSECVersion bsecVersion = _objUnManagedLib.GetBSECVersion();

                    MessageBox.Show(bsecVersion.major + "." + bsecVersion.minor + "." + bsecVersion.major_bugfix + "." + bsecVersion.minor_bugfix, "BSEC Version", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Handle chrage gas event.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event arg</param>
        private void ChkRunGasRl_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // BME690 keeps the run-gas enable in bit 5 of register 113, and the other sensors keep
            // it in bit 4. Either way the byte is read, one bit is changed and the byte is written
            // back, so the other bits are kept. Example: a BME690 read of 0x05 with the box
            // checked gives 0x05 | 0x20 = 0x25. A BME688 read of 0x15 with the box unchecked gives
            // 0x15 & ~0x10 = 0x05.
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                sensorHeatrConfigGlobal.Enable = Convert.ToUInt32(chkRunGasRl.Checked ? 1 : 0);
                uint readregvalue = readRegs(113, 1).RegisterData[0];
                uint maskByte1 = 0b0010_0000; // Mask value for byte 1
                if (sensorHeatrConfigGlobal.Enable == 1)
                {
                    readregvalue |= maskByte1;
                }
                else
                {
                    readregvalue &= ~maskByte1;
                }
                // The value is turned into a 16-bit word and handed to the byte-array helper
                // before the single-register write.
                var arrbyte = Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(readregvalue.ToString()) });
                writeRegs(113, 1, arrbyte);
            }
            else
            {
                sensorHeatrConfigGlobalBme68x.Enable = Convert.ToUInt32(chkRunGasRl.Checked ? 1 : 0);
                uint readregvalue = readRegs(113, 1).RegisterData[0];
                uint maskByte1 = 0b0001_0000; // Mask value for byte 1
                if (sensorHeatrConfigGlobalBme68x.Enable == 1)
                {
                    readregvalue |= maskByte1;
                }
                else
                {
                    readregvalue &= ~maskByte1;
                }
                var arrbyte = Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(readregvalue.ToString()) });
                writeRegs(113, 1, arrbyte);
            }
            HandleCheckRungasl();
            // The measurement mode is re-applied from the combo box index after the gas bit
            // changes.
            SetOperationMode((uint)cmbMeasurementMode.SelectedIndex);

            if (OperationMode == Convert.ToByte(Bme6XyConstants.SensorMode.Parallel))
            {
                // In parallel mode, streaming may start only when at least one channel is
                // configured and gas is enabled.
                if (customNumUpdownChannelCount.Value > 0 && chkRunGasRl.Checked)
                {
                    Host.EnableStartStreamingButton(true);
                }
                else
                {
                    Host.EnableStartStreamingButton(false);
                }
            }
            // Blocks the UI thread for about 200 ms before the cursor is restored.
            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Export Registers for a particular ODR.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void btnExportRegisters_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            _objExportRegister = new ExportRegister();

            // Nothing happens unless the datalog can be prepared. A failure there leaves the
            // cursor as a wait cursor.
            if (_objExportRegister.PrepareDatalog())
            {
                string txt_fileName = "SensorSettingsBMI160";
                string userLocation = Path.GetTempPath();
                // GetFileName picks a numbered temp file, which holds the user's settings for the
                // rest of the export.
                filePath = GetFileName(userLocation, txt_fileName);

                // The order matters. Skipped channels and Sleep mode are made to measure before
                // the settings are saved and captured, and LoadDefaultSettings at the end undoes
                // only what this step forced.
                CheckForDefaultSettings();
                SaveSensorSettings(filePath);

                GetSensorSettingsData();

                // The first capture uses the interface currently selected.
                GetAllSensorAndRegDatas();

                // Switches to the other bus and re-applies the saved settings, so the second
                // capture uses the same configuration.
                ShiftInterfaceAndLoadSettings(filePath);
                // The helpers reset the cursor to Default, so it is set back to the wait cursor
                // after each one.
                this.Cursor = Cursors.WaitCursor;
                GetAllSensorAndRegDatas();
                // A second switch returns the sensor to the interface it started on.
                ShiftInterfaceAndLoadSettings(filePath);
                this.Cursor = Cursors.WaitCursor;
                GiveSensorAndRegDataToLog();
                LoadDefaultSettings();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Load Default Settings
        /// </summary>
        private void LoadDefaultSettings()
        {
            this.Cursor = Cursors.WaitCursor;
            // Each flag set by CheckForDefaultSettings is reverted here, with a 500 ms pause after
            // each change. Humidity is restored through HumidityOsrs, even though it was forced
            // through the combo box index.
            if (_isPressureSkipped == true)
            {

                pressureOsrs = 0;
                Thread.CurrentThread.Join(500);
            }

            if (_isTemperatureSkipped == true)
            {

                temperatureOsrs = 0;
                Thread.CurrentThread.Join(500);
            }

            if (_isHumiditySkipped == true)
            {

                HumidityOsrs = 0;
                Thread.CurrentThread.Join(500);
            }

            if (_isModeSleep == true)
            {

                cmbMeasurementMode.SelectedIndex = 0;
                Thread.CurrentThread.Join(500);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Check for default situation
        /// </summary>
        private void CheckForDefaultSettings()
        {
            this.Cursor = Cursors.WaitCursor;
            // The flags are cleared first so that a previous export cannot cause a setting to be
            // reverted that was not forced this time.
            _isTemperatureSkipped = false;
            _isPressureSkipped = false;
            _isHumiditySkipped = false;
            _isModeSleep = false;
            // The combo text must equal "Skipped" exactly. Pressure and temperature are forced to
            // 1 through their oversampling properties.
            if (cmbOversamplingPressure.Text == "Skipped")
            {
                _isPressureSkipped = true;

                pressureOsrs = 1;
                Thread.CurrentThread.Join(500);
            }

            if (cmbOverSamplingTemperature.Text == "Skipped")
            {
                _isTemperatureSkipped = true;

                temperatureOsrs = 1;
                Thread.CurrentThread.Join(500);
            }

            if (cmbOversamplingHumidity.Text == "Skipped")
            {
                _isHumiditySkipped = true;

                // Humidity is forced by selecting combo index 1 rather than through a property.
                cmbOversamplingHumidity.SelectedIndex = 1;
                Thread.CurrentThread.Join(500);
            }

            // A mode shown as "Sleep" is replaced by combo index 3 so that the export can take
            // readings, and it is reverted to index 0 afterwards.
            if (cmbMeasurementMode.Text == "Sleep")
            {
                _isModeSleep = true;
                cmbMeasurementMode.SelectedIndex = 3;
                Thread.CurrentThread.Join(500);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// To Log sensor and register data to temp file.
        /// </summary>
        private void GiveSensorAndRegDataToLog()
        {
            this.Cursor = Cursors.WaitCursor;
            // Both the SPI and the I2C collections are written side by side, so both captures must
            // have run before this is called.
            _objExportRegister.LogsensorData(sensorDataLabels, sensorDataSPI, sensorDataI2C);
            _objExportRegister.LogPressureSensorBinaryViewData(_memoryMapContentsLabel, true, _memoryMapDataSpi, _memoryMapDataI2c);
            // Page 0 and page 1 trim values use the same logger and differ only in the final flag.
            _objExportRegister.LogTrimRegisterData(page0trimValueLabels, page0trimValueSpi, page0trimValueI2c, true);
            _objExportRegister.LogTrimRegisterData(page1trimValueLabels, page1trimValueSpi, page1trimValueI2c, false);
            // The datalog is closed after the last write, so this must stay the final logging call
            // of an export.
            _objExportRegister.CloseDatalogFile();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shift Sensor Interface and load Settings
        /// </summary>
        private void ShiftInterfaceAndLoadSettings(string _filePath)
        {
            this.Cursor = Cursors.WaitCursor;
            // Waits 500 ms after the bus switch and again after loading the settings, so the
            // sensor can settle before the next step.
            ShiftSensorInterface();
            Thread.CurrentThread.Join(500);
            this.Cursor = Cursors.WaitCursor;
            LoadSensorSettings(_filePath);
            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// Shift sensor interface
        /// </summary>
        private void ShiftSensorInterface()
        {
            this.Cursor = Cursors.WaitCursor;
            InterfaceSelection objInterfaceSelection = new InterfaceSelection(this);
            // The selection form's load handler is called directly without showing the form, so
            // its bus-switching methods can be used.
            objInterfaceSelection.InterfaceSelection_Load(null, null);

            // The bus is toggled: SPI becomes I2C and I2C becomes SPI. Any other interface value
            // leaves the bus unchanged, but the sensor is still initialised and reset.
            if (GetSensorInterface() == ESensorInterface.SPI)
            {
                objInterfaceSelection.SelectI2C();
            }
            else if (GetSensorInterface() == ESensorInterface.I2C)
            {
                objInterfaceSelection.SelectSPI();
            }
            // After the switch the sensor is re-initialised and power-on reset, and then the code
            // waits 100 ms. This clears any settings on the chip, which is why the callers reload
            // the settings file next.
            objSensor.SensorInit();
            PowerOnReset();
            Thread.CurrentThread.Join(100);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Get Sensor settings UI data
        /// </summary>
        private void GetSensorSettingsData()
        {
            this.Cursor = Cursors.WaitCursor;
            // Cleared first so that repeated exports start from an empty collection. The eight
            // entries are added in the order the header is logged.
            sensorSettings.Clear();

            sensorSettings.Add("Humidity Oversampling", cmbOversamplingHumidity.Text);
            sensorSettings.Add("Pressure Oversampling", cmbOversamplingPressure.Text);
            sensorSettings.Add("Temperature Oversampling", cmbOverSamplingTemperature.Text);
            sensorSettings.Add("Mode", cmbMeasurementMode.Text);

            if (chkRunGasRl.Checked == true)
            {
                sensorSettings.Add("Run Gas I", "Enabled");
            }
            else
            {
                sensorSettings.Add("Run Gas I", "Disabled");
            }
            sensorSettings.Add("Wakeup Period", cmbODR.Text);
            sensorSettings.Add("IIR Filter Coefficient", cmbIIRFilterSetting.Text);
            sensorSettings.Add("Gas Wait Shared Time", txtGasWaitSahredTime.Text);
            _objExportRegister.LogHeaderAndSensorSettings(sensorSettings, LorveZo.CBoard.SensorName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Get all sensor,register data and
        /// </summary>
        private void GetAllSensorAndRegDatas()
        {
            this.Cursor = Cursors.WaitCursor;
            // The trimming and the memory map are read from the chip on the bus now in use.
            ReadData();
            // Any interface other than SPI is stored in the I2C lists. Each set of lists is
            // cleared before filling, so a second capture on the same bus replaces the earlier
            // one.
            if (objSensor.SensorInterface == ESensorInterface.SPI)
            {
                sensorDataSPI.Clear();
                _memoryMapDataSpi.Clear();
                page0trimValueSpi.Clear();
                page1trimValueSpi.Clear();
                AddAllSensorDataToList(ref sensorDataSPI);
                GetMemoryMapData(ref _memoryMapDataSpi);
                GetPage0TrimRegisterData(ref page0trimValueSpi);
                GetPage1TrimRegisterData(ref page1trimValueSpi);
            }
            else
            {
                sensorDataI2C.Clear();
                _memoryMapDataI2c.Clear();
                page0trimValueI2c.Clear();
                page1trimValueI2c.Clear();
                AddAllSensorDataToList(ref sensorDataI2C);
                GetMemoryMapData(ref _memoryMapDataI2c);
                GetPage0TrimRegisterData(ref page0trimValueI2c);
                GetPage1TrimRegisterData(ref page1trimValueI2c);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// To get page0 trim register data
        /// </summary>
        /// <param name="page0Value">list of data to be updated</param>
        private void GetPage0TrimRegisterData(ref List<string> page0Value)
        {
            // The list starts with an empty entry. The calibration, position, ID and version
            // fields follow in a fixed order, which is the order in which they reach the export.
            page0Value.Add(string.Empty);
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT1.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT2.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT3.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT4.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGT5.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP1.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP2.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP3.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP4.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP5.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP6.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP7.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP8.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP9.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP10.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP11.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP12.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGP13.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH1.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH2.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH3.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH4.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH5.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH6.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGH7.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH1.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH2.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.DIGGH3.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.XPosition.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.YPosition.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.WaferId.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.SensorID.ToString());
            page0Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.SAMPLEVERSION.ToString());
        }

        /// <summary>
        /// Get page1 trim register data
        /// </summary>
        /// <param name="page1Value">Value which has to check to be checked</param>
        private void GetPage1TrimRegisterData(ref List<string> page1Value)
        {
            // As with page 0, an empty first entry comes before the heater and calibration fields.
            page1Value.Add(string.Empty);
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.ResHeatValue.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.HeatLoopCtrl0.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.HeatLoopCtrl1.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.Currlim.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.SensorCondRes.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib42.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib43.ToString());
            page1Value.Add(objSensor.ObjBAPE680.BAPE680SHADOWMMP.Calib44.ToString());
        }
        /// <summary>
        /// Get Memory Map Data
        /// </summary>
        private void GetMemoryMapData(ref List<byte> _memoryMapValues)
        {
            // Memory map Registers from 0x1D to 0x7F
            byte reg_add = 0x1d;
            // Only the labels are cleared here, and the caller clears the values list. The labels
            // are rebuilt on each call, so the last capture's labels are the ones logged.
            _memoryMapContentsLabel.Clear();

            // 99 single-byte reads cover 0x1D through 0x7F, because 0x1D + 98 = 0x7F. Together
            // with 0xD0 the lists hold 100 labels and 100 values.
            for (byte x = 0; x < 99; x++)
            {
                _memoryMapContentsLabel.Add((reg_add.ToString("X02")));
                _memoryMapValues.Add((byte)readRegs(reg_add, 1).RegisterData[0]);
                reg_add++;
            }

            // Registers 0xD0
            _memoryMapContentsLabel.Add(("D0"));
            _memoryMapValues.Add((byte)readRegs(0xd0, 1).RegisterData[0]);
        }

        /// <summary>
        /// Add all sensor data to the list.
        /// </summary>
        private void AddAllSensorDataToList(ref List<string> sensorData)
        {
            // The forced measurement is run twice before the readout text boxes are read.
            BtnForceMeasurement_Click(null, null); //Need to call twice to get values
            BtnForceMeasurement_Click(null, null);
            string[] sensorValues =
            {
                txtAbsolutePressure.Text,
                txtAbsoluteAltitude.Text,
                txtAbsoluteTemperature.Text,
                txtSeaLevelPressure.Text,
                txtHumidity.Text,
                txtGasResistenceKohms.Text
            };

            sensorData.Clear();

            for (int i = 0; i < sensorValues.Length; i++)
            {
                // An empty readout is logged as "0" so that all six slots are always filled.
                if (sensorValues[i] == string.Empty)
                {
                    sensorData.Add("0");
                }
                else
                {
                    sensorData.Add(sensorValues[i]);
                }
            }
            // Re-applies the settings saved in the temp file at filePath after the forced
            // measurements.
            LoadSensorSettings(filePath);
        }

        /// <summary>
        /// Get File Name
        /// </summary>
        private string GetFileName(string userLocation, string fileName)
        {
            string currentFilepath = string.Empty;

            // Tries indexes 0 to 9. A name that does not exist, or whose old file can be deleted,
            // is chosen at once. If deletion fails, the next index is tried. Example: if _0 exists
            // but is locked and _1 does not exist, the result is the _1 path. If all ten deletions
            // fail, the _9 path is returned anyway.
            for (int i = 0; i < 10; i++)
            {
                currentFilepath = userLocation + "\\" + fileName + "_" + i + ".txt";
                if (File.Exists(currentFilepath))
                {
                    try { File.Delete(currentFilepath); }
                    catch (Exception) { continue; }
                    break;

                }
                break;
            }

            return currentFilepath;
        }


        /// <summary>
        /// Reset Sensor softly
        /// </summary>
        public void ResetSensor()
        {
            this.Cursor = Cursors.WaitCursor;
            // Streaming is stopped first and the controls are restored, so that the reset does not
            // run during an acquisition.
            if (_startButtonClicked)
            {
                HandleStreamingData(false, false);

                DisableControlsWhileStreaming(true);
            }

            if (LorveZo.CBoard.SensorName == "BME688" || LorveZo.CBoard.SensorName == "BME680")
            {
                // For BME688 and BME680, a pending ResetBme688 flag is consumed here, and the
                // index-update permission is turned off on both the live and the shadow memory
                // maps.
                if (ResetBme688)
                {
                    ResetBme688 = false;
                    objSensor.ObjBAPE680.BAPE680MMP.AllowIndexToUpdateAgain = false;
                    objSensor.ObjBAPE680.BAPE680SHADOWMMP.AllowIndexToUpdateAgain = false;
                }
            }
            PerformSoftReset();
            // Blocks for 2 seconds after the soft reset. Afterwards only four plotters and five
            // readouts are cleared; the IAQ plotter, the hidden-values plotter and the gas
            // resistance text box keep their contents.
            Thread.CurrentThread.Join(2000);
            objGasPlotter.ResetPlotter(true);
            objHumidityPlotter.ResetPlotter(true);
            objPressurePlotter.ResetPlotter(true);
            objTemparaturePlotter.ResetPlotter(true);
            txtAbsoluteAltitude.Text = string.Empty;
            txtAbsoluteTemperature.Text = string.Empty;
            txtAbsolutePressure.Text = string.Empty;
            txtSeaLevelPressure.Text = string.Empty;
            txtHumidity.Text = string.Empty;
            this.Cursor = Cursors.Default;
            ResetGeneralSettingsComboboxes();
        }        
        #endregion
    }
}
