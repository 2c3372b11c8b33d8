/*
 * Sets up a sensor view form that, on load, reads board info, sets the SPI bus, speed and mode on
 * the Bmi3SerializerHandler singleton, initialises the sensor interface and API, writes accel and
 * gyro configuration back to the device, and starts a background worker. When the form is shown,
 * it reads a chip id from a register and looks it up in the configured RAM patch table. That
 * lookup can replace SensorName and the window title, and it loads a decrypted configuration file
 * into the shared reader. Menu handlers flip their own Checked state first and then show or hide a
 * docked panel or a child window that is created on first use. SensorName is shared state: it is
 * set from the board's shuttle id on load, may be overwritten by the patch lookup, and decides
 * which gateway ids and init codes are sent.
 */
using BaseMasterView;
using PRILAVO;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Google.Protobuf;
using Iocomp.Instrumentation;
using SensorSerializerManager;
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// BMI3xy - Main form
    /// </summary>
    public partial class BMI3xy : BaseSensorView, IMVDLLPlugin
    {
        #region INIT

        /// <summary>
        /// BMI3xy Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BMI3xy_Load(object sender, EventArgs e)
        {
            // The host object is cast to Form and made the MDI parent, and Dock Fill makes this
            // view fill the parent's client area.
            MdiParent = (Form)_nextGenHost;
            Dock = DockStyle.Fill;

            // Controls are initialised before the plotter reset buttons are wired below, because
            // those buttons belong to the plotter user controls.
            InitialiseControls();
            UserCtrlAccelPlotterBmi260.AccelReset.Click += AccelReset_Click;
            UserCtrlGyroPlotter.GyroReset.Click += GyroReset_Click;
            // The interrupts plotter's button is exposed as AccelReset, but here it runs the
            // interrupts reset handler.
            UserCtrlInterruptsPlotter.AccelReset.Click += InterruptsPlotterReset_Click;

            SetDefaultViewAlignment();
            Host.USBUnsubscribeEvent(true, true);

            // The wait cursor is restored only at the end of this method, after all board calls
            // and pauses have finished.
            Cursor = Cursors.WaitCursor;

            //Fetch the Switch Type Board.
            CoinesboardInfoPB boardType = Bmi3SerializerHandler.Instance.FetchBoardInfo();
            // Joining the current thread on itself with a timeout just blocks for that timeout, so
            // each of these calls is a 500 ms pause on the UI thread.
            Thread.CurrentThread.Join(500);
            // Only shuttle id 166 sets a name here; any other board leaves SensorName empty until
            // the RAM patch lookup on Shown may replace it.
            SensorName = boardType.ShuttleId == 166u ? "BMI323" : string.Empty;

            //Configure the SPI bus.
            Bmi3SerializerHandler.Instance.SpiBus = CoinesSpiBus.PbCoinesSpiBus0;
            //Configure the speed
            Bmi3SerializerHandler.Instance.SpiSpeed = CoinesSpiSpeed.PbCoinesSpiSpeed6Mhz;
            // Bus, speed and mode are all set on the handler before InitializeSensor runs its
            // interface initialisation.
            Bmi3SerializerHandler.Instance.SpiMode = CoinesSpiMode.PbCoinesSpiMode0;
            // Wait for 500ms to ensure that SPI interface is enabled.
            Thread.CurrentThread.Join(500);

            //Call Api based on LSM or I2C interface selection.
            InitializeSensor(true);
            // Passing true makes InitializeSensor also run interface and API initialisation, not
            // just load the configurations.
            Thread.CurrentThread.Join(500);

            //Worker thread is occupied to read the data.
            bgw.WorkerSupportsCancellation = true;
            // DoWork is attached before RunWorkerAsync so the worker runs Bgw_DoWork, and
            // cancellation support lets it be stopped with CancelAsync.
            bgw.DoWork += Bgw_DoWork;
            bgw.RunWorkerAsync();

            // _transmit is raised only after the worker has been started.
            _transmit = true;

            //Reset BMI3xy Interface
            BaseMasterView.BaseUtilityManager.Instance.CoinesReset = CloseSerialCommunication;

            //Reset Power For BSX Interface
            VelviRex.Utility.PerformCoinesPowerReset = PerformPowerOnReset;

            // The checkbox mirrors FeatureEngineEnabled; InterruptMappingView_Click refuses to
            // open the interrupt view while it is unchecked.
            chkMcuEnable.Checked = FeatureEngineEnabled;

            //Enable RamPatch Menu Item
            EnableRAMPatchMenuItem();

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Stores the bus choice and supply values on the handler, then, only when
        /// isInterfaceInitialized is true, sets the gateway id, initialises SPI or I2C and
        /// initialises the API with codes chosen by SensorName. Accel and gyro configuration are
        /// always loaded after that, a context is selected, and the interrupt mapping, feature
        /// enables and interrupt streaming are reset.
        /// </summary>
        public void InitializeSensor(bool isInterfaceInitialized = false, bool isSpiInterface = true, uint vdd = 1800u, uint vddIo = 1800u)
        {
            //Assign the SPI or I2c Interface Value.
            _isSpiInterfaceSelected = isSpiInterface;

            // Configure the VDD and VDDIO For the Sensors.
            Bmi3SerializerHandler.Instance.Vdd = vdd;
            // Vdd and VddIo are written on every call, even when isInterfaceInitialized is false
            // and no interface init follows.
            Bmi3SerializerHandler.Instance.VddIo = vddIo;

            //Initialize the Communication Interface, to determine SPI/I2C interface.
            if (isInterfaceInitialized)
            {
                // Initialize Communication interfaces(i2c / Spi).
                Bmi3SerializerHandler.Instance.SensorId = SensorGateWayId.SensorGatewayBmi323;

                // intfType starts as the value used for Bmi323Sensor and is replaced only when
                // SensorName is something else.
                var intfType = 0x01; //SPI Mode
                if (SensorName != Bmi3Constants.Bmi323Sensor)
                {
                    // Among names other than Bmi323Sensor, Bmi330Sensor gets the BMI330 gateway id
                    // and comm-init wrapper id, and every other name falls to the BMI325 ones.
                    Bmi3SerializerHandler.Instance.SensorId = SensorName == Bmi3Constants.Bmi330Sensor ? SensorGateWayId.SensorGatewayBmi330 : SensorGateWayId.SensorGatewayBmi325;
                    intfType = SensorName == Bmi3Constants.Bmi330Sensor ? (int)Bmi330WrapperfunctionId.PbBmi330InittializeCommIntf : (int)Bmi325WrapperfunctionId.PbBmi325InittializeCommIntf;
                }

                // The same intfType code is passed to whichever bus is chosen; isSpiInterface
                // defaults to true.
                if (isSpiInterface)
                {
                    Bmi3SerializerHandler.Instance.InitializeSpiInterface((uint)intfType);
                }
                else
                {
                    Bmi3SerializerHandler.Instance.InitializeI2cInterface((uint)intfType);
                }
                Thread.CurrentThread.Join(500);

                // Initialize and check the correctness of API( Application programming Interface ).
                uint sensorTypeId = 0x02; //V1_3-BMI323
                // Same rule as for intfType: sensorTypeId keeps the BMI323 value unless the name
                // is different, and then it becomes the BMI330 or BMI325 init wrapper id.
                if (SensorName != Bmi3Constants.Bmi323Sensor)
                {
                    sensorTypeId = SensorName == Bmi3Constants.Bmi330Sensor ? (uint)Bmi330WrapperfunctionId.PbBmi330Init : (uint)Bmi325WrapperfunctionId.PbBmi325Init;
                }
                Bmi3SerializerHandler.Instance.InitializeApi(sensorTypeId);
                Thread.CurrentThread.Join(500);
            }

            //Initialize Accelerometer parameters.
            LoadAccelConfiguration();
            // Accel is loaded and written before gyro, with a 500 ms pause between the two.
            Thread.CurrentThread.Join(500);

            //Initialize Gyroscope parameters.
            LoadGyroConfiguration();

            // For BMI320, context 0 will be selected, but for BMI323 and BMI330, context 1 will be selected.
            Bmi323ContextSel selCtx = SensorName == Bmi3Constants.Bmi320Sensor ? Bmi323ContextSel.PbBmi323SmartPhoneSel : Bmi323ContextSel.PbBmi323WearableSel;

            // Every name other than Bmi320Sensor gets the wearable context, including BMI325 and
            // an unmatched name.
            PerformContextSwitchSelection(selCtx, true);

            // The mapping and feature-enable messages are replaced with fresh empty instances, so
            // selections from any earlier init are dropped.
            Bmi3Utility.Bmi3InterruptMapping = new Bmi3MapIntPB();
            Bmi3Utility.FeatureInterrupts = new Bmi3FeatureEnablePB();

            // Interrupt streaming is turned off in both the checkbox and the flag, so the UI and
            // the state agree after init.
            chkInterruptStreaming.Checked = false;
            InterruptStreamingEnabled = false;
        }

        /// <summary>
        /// Reads the accel configuration from the device and, by default, forces the mode before
        /// writing it back. On a zero result it selects the matching combo entries and writes odr,
        /// averaging and mode as the alternate accel config. It returns without doing anything if
        /// the fetch gives null or carries no Acc part.
        /// </summary>
        private void LoadAccelConfiguration(bool updateMode = true)
        {
            Bmi3SensConfigPB getSensorConfig = FetchSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
            if (getSensorConfig != null)
            {
                if (getSensorConfig.Cfg.Acc == null)
                {
                    return;
                }

                if (updateMode)
                {
                    // With updateMode true the fetched mode is overwritten with 4 before being
                    // written back; with false the device's current mode is kept.
                    getSensorConfig.Cfg.Acc.AccMode = 4u;
                }

                // Bmi3AccelConfig refers to the same message object the fetch returned, so the
                // mode change above is part of what it holds.
                Bmi3AccelConfig = getSensorConfig.Cfg?.Acc;

                int result = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);

                // The combos are refreshed only when the write returned 0; on another result the
                // UI keeps its old selection even though Bmi3AccelConfig was already replaced.
                if (Bmi3AccelConfig != null && result == 0)
                {
                    // If a collection is null, ?. makes the lookup null; if no entry's Value
                    // matches, FirstOrDefault gives the element type's default. Either result is
                    // assigned to SelectedItem below.
                    var selectedOdr = _accelOdrCollection?.FirstOrDefault(odr => odr.Value == Bmi3AccelConfig.Odr);
                    var selectedAvgnum = _accelAvgSampleCollection?.FirstOrDefault(sample => sample.Value == Bmi3AccelConfig.AvgNum);
                    var selectedMode = _accelModeCollection?.FirstOrDefault(mode => mode.Value == Bmi3AccelConfig.AccMode);
                    var selectedRange = _accelRangCollection?.FirstOrDefault(range => range.Value == Bmi3AccelConfig.Range);
                    var selectedBwp = _accelBwpCollection?.FirstOrDefault(bwp => bwp.Value == Bmi3AccelConfig.Bwp);

                    cmbAccODR.SelectedItem = selectedOdr;
                    cmbAccAveragingSamples.SelectedItem = selectedAvgnum;
                    cmbAccMode.SelectedItem = selectedMode;
                    cmbAccRange.SelectedItem = selectedRange;
                    cmbAccBandwidth.SelectedItem = selectedBwp;

                    // Only odr, averaging count and mode are copied into the alternate defaults,
                    // not range or bandwidth, and the result of this second write is not checked.
                    Bmi3AltAccelConfigDefault.AltAccOdr = Bmi3AccelConfig.Odr;
                    Bmi3AltAccelConfigDefault.AltAccAvgNum = Bmi3AccelConfig.AvgNum;
                    Bmi3AltAccelConfigDefault.AltAccMode = Bmi3AccelConfig.AccMode;
                    UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltAccel);
                }
            }
        }

        /// <summary>
        /// Works like LoadAccelConfiguration but for the gyro: it fetches, optionally forces
        /// GyrMode, writes back, and on a zero result updates the gyro combos and the alternate
        /// gyro defaults.
        /// </summary>
        private void LoadGyroConfiguration(bool updateMode = true)
        {
            Bmi3SensConfigPB getSensorConfig = FetchSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
            if (getSensorConfig != null)
            {
                if (getSensorConfig.Cfg.Gyr == null)
                {
                    return;
                }

                if (updateMode)
                {
                    // As for accel, updateMode true overwrites the fetched gyro mode with 4 before
                    // the write.
                    getSensorConfig.Cfg.Gyr.GyrMode = 4u;
                }

                Bmi3GyroConfig = getSensorConfig.Cfg?.Gyr;

                int result = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);

                // The combos and alternate defaults change only on a zero result from the gyro
                // write.
                if (Bmi3GyroConfig != null && result == 0)
                {
                    var selectedOdr = _gyroOdrCollection?.FirstOrDefault(odr => odr.Value == Bmi3GyroConfig.Odr);
                    var selectedAvgnum = _gyroSampleCollection?.FirstOrDefault(sample => sample.Value == Bmi3GyroConfig.AvgNum);
                    var selectedMode = _gyroModeCollection?.FirstOrDefault(mode => mode.Value == Bmi3GyroConfig.GyrMode);
                    var selectedRange = _gyroRangeCollection?.FirstOrDefault(range => range.Value == Bmi3GyroConfig.Range);
                    var selectedBwp = _gyroBwpCollection?.FirstOrDefault(bwp => bwp.Value == Bmi3GyroConfig.Bwp);

                    cmbGyroODR.SelectedItem = selectedOdr;
                    cmbGyroAveragingSamples.SelectedItem = selectedAvgnum;
                    cmbGyroMode.SelectedItem = selectedMode;
                    cmbGyroRange.SelectedItem = selectedRange;
                    cmbGyroBW.SelectedItem = selectedBwp;

                    // Only odr, averaging count and mode are copied into the alternate gyro
                    // defaults before writing them as the alt gyro configuration.
                    Bmi3AltGyroConfigDefault.AltGyroOdr = Bmi3GyroConfig.Odr;
                    Bmi3AltGyroConfigDefault.AltGyroAvgNum = Bmi3GyroConfig.AvgNum;
                    Bmi3AltGyroConfigDefault.AltGyroMode = Bmi3GyroConfig.GyrMode;
                    UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltGyro);

                }
            }
        }

        #endregion INIT

        #region thread functions
        /// <summary>
        /// BMI3xy Port Close 
        /// </summary>
        public void CloseSerialCommunication()
        {
            // This method is installed as the CoinesReset callback on load. DisposeAll runs before
            // the comm interface is closed, and the method then blocks for 4 seconds.
            DisposeAll();
            Bmi3SerializerHandler.Instance.CloseCommInterface(SerializerUtility.CommunicationInterface);
            Thread.CurrentThread.Join(4000);
        }
        private void BMI3xy_Shown(object sender, EventArgs e)
        {
            // Runs after load, so the interface is already initialised when the chip id is read
            // and the patch table is used.
            Cursor = Cursors.WaitCursor;
            // The path is plain string concatenation, and file names are appended to it later, so
            // separators must come from Bmi3xyconfigPath itself.
            _ramFilePath = Application.StartupPath + Bmi3xyconfigPath;
            // This can replace SensorName, so the branches below test the name found in the patch
            // table, not only the one set from the shuttle id.
            FindRAMPatchFilesAndDownload();

            // For Bmi323Sensor, Bmi330Sensor or Bmi325Sensor the same value, 32, is sent; any
            // other name sends nothing.
            if (SensorName == Bmi3Constants.Bmi323Sensor)
            {
                Bmi3SerializerHandler.Instance.Bmi3ConfigureEnhancedFlexibility(32);
            }
            else if (SensorName == Bmi3Constants.Bmi330Sensor)
            {
                Bmi3SerializerHandler.Instance.Bmi3ConfigureEnhancedFlexibility(32);
            }
            else if (SensorName == Bmi3Constants.Bmi325Sensor)
            {
                Bmi3SerializerHandler.Instance.Bmi3ConfigureEnhancedFlexibility(32);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Find the RAM Patch Files form bin/BMI3xy folder and Download the RAM.
        /// </summary>
        /// <param name="performConfigRead"></param>
        private void FindRAMPatchFilesAndDownload(bool performConfigRead = false)
        {
            uint sensorConfigData = 0x04;

            if (SensorName != Bmi3Constants.Bmi323Sensor)
            {
                sensorConfigData = (uint)(SensorName == Bmi3Constants.Bmi330Sensor ? 0x04 : 0x04);
            }
            //To remove the Long value unpack, need to call different overloaded method for BMI323

            var sensorConfigBytes = Bmi3SerializerHandler.Instance.SensorReadRegister(0, 0x01, sensorConfigData);

            // chipId stays 0 when RegisterData is null, and FirstOrDefault also gives 0 for an
            // empty array, so both cases look up id 0.
            ushort chipId = 0x00;
            if (sensorConfigBytes.RegisterData != null)
            {
                chipId = (ushort)sensorConfigBytes.RegisterData.FirstOrDefault();
            }

            try
            {
                // Board power details are set before the lookup. TryGetValue leaves
                // _sensorAndFileName null for an unknown id, and then the whole block is skipped.
                SetBoardPowerDetails(BMISensorConfig);
                BMISensorConfig.GetConfiguredBmiData().ChipIdsAndRAMPatches.TryGetValue(chipId, out _sensorAndFileName);

                if (_sensorAndFileName != null)
                {
                    // Get all the keys from the dictionary and store it in a collection.
                    Dictionary<string, string[]>.KeyCollection collection = _sensorAndFileName.Keys;
                    // Each key overwrites SensorName, the window title and CBoard.SensorName, so
                    // if the entry has several keys, the last key enumerated wins.
                    foreach (string sensorName in collection)
                    {
                        SensorName = sensorName;

                        // Set the Title for the Dev Desktop.
                        Host.SetWindowText(DevelopmentDesktopTitle + sensorName);

                        // Update the Sensor Name in the LorveZo class
                        LorveZo.CBoard.SensorName = sensorName;
                    }

                    // With performConfigRead true, only the names are updated and no file is
                    // decrypted.
                    if (performConfigRead)
                    {
                        return;
                    }

                    // Collect all file names into one array.
                    string[] fileNames = _sensorAndFileName.Values.SelectMany(name => name).ToArray();

                    // Take only the first three elements of the array.
                    fileNames = fileNames.Take(3).ToArray();

                    // Use the elements of the _sensorAndFileName HashTable and perform the Ram patch data download resp.
                    if (fileNames != null && fileNames.Length != 0 && File.Exists(_ramFilePath + fileNames[VALUE_1]))
                    {
                        // The file lists of all keys are flattened and cut to at most three. The
                        // entry at index VALUE_1 is both checked for existence and decrypted, and
                        // an index beyond the array throws into the catch below.
                        DownloadRAMAndXmlContent(_ramFilePath, fileNames);
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception is only traced, and Shown carries on as if the lookup had found
                // nothing.
                BSTTraceLog.WriteLineIf(
                   BSTTraceLog.Sm_TraceLevelSwitch.TraceError,
                    "Exception while parsing the .xml file of BMI350.\n" + exp.Message.ToString() + "\n");
            }
        }

        /// <summary>
        /// Decrypt the configuration file and load its content.
        /// </summary>
        /// <param name="ramFilePath"></param>
        /// <param name="fileName"></param>
        private void DownloadRAMAndXmlContent(string ramFilePath, string[] fileName)
        {
            // The decrypted content is kept in memory and given to ConfigReader with an empty
            // path; reader is later used by the Configuration menu to get the memory map.
            MemoryStream decryptConfigFile = DecryptConfigurationFiles(ramFilePath + fileName[VALUE_1]);
            reader = new ConfigReader(string.Empty, decryptConfigFile);
        }

        #endregion thread functions

        #region dropdown menu actions

        /// <summary>
        /// Configuration Form Popup from drop down Menu Becomes Active.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every menu handler below flips its item's Checked first and then acts on the new
            // state: checked shows, unchecked hides.
            ConfigurationToolStripMenuItem.Checked = !ConfigurationToolStripMenuItem.Checked;
            if (ConfigurationToolStripMenuItem.Checked)
            {
                // The config form is built once and cached, so SetFeaturesInfo reads reader's
                // memory map only on the first open.
                if (_configForm == null)
                {
                    _configForm = new ConfigForm(this);
                    _configForm.SetFeaturesInfo(reader.GetMemoryMap());
                }
                // Buttons on the config form are enabled only while Start is false, and this is
                // re-evaluated on each open.
                _configForm.EnableButtons(!Start);
                _configForm.Show();
            }
            else
            {
                _configForm.Hide();
            }
        }


        /// <summary>
        /// Calls the Settings menu and shows Accelerometer properties for Accelerometer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccelerometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            accelerometerToolStripMenuItem.Checked = !accelerometerToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panAccelPlotterBmi260, accelerometerToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Calls the Settings menu and shows Gyroscope properties for Gyroscope.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FeatureInterruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler toggles the gyroscope menu item and the gyro plotter panel.
            gyroscopeToolStripMenuItem.Checked = !gyroscopeToolStripMenuItem.Checked;

            // Whether Gyroscope needs to be streamed based on user selection.
            bool isGyroStreaming = gyroscopeToolStripMenuItem.Checked || (_dataExport != null && _dataExport.IsDataExportNeeded && _dataExport.GyroFlag);
            Bmi3StreamingHandler.Instance.StreamGyroData = isGyroStreaming;

            dockingManager1.SetDockVisibility(panGyroPlotter, gyroscopeToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Shows or hides the Interrupts plotter panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void interruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
            if (interruptViewToolStripMenuItem.Checked)
            {
                // Showing goes through the docking manager and then PanelLocation, while hiding
                // calls Hide on the panel directly.
                dockingManager1.SetDockVisibility(panInterruptsPlotter, interruptViewToolStripMenuItem.Checked);
                base.PanelLocation(panInterruptsPlotter, true);
            }
            else
            {
                panInterruptsPlotter.Hide();
            }
        }

        /// <summary>
        /// Calls the View menu and shows General Settings dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Gets dropped down in the Toolbar menu as a sub item which shows Register Access for battery and other registers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;

            if (registerAccessToolStripMenuItem.Checked)
            {
                if (_objRegisterAccess == null)
                {
                    // The register access window is created once, and its event handlers are
                    // attached only here, so reopening it does not attach them twice.
                    _objRegisterAccess = new RegisterAccessWord(false);

                    _objRegisterAccess.ReadButtonEvent += ObjRegisterAccess_ReadButtonEvent;
                    _objRegisterAccess.WriteButtonEvent += ObjRegisterAccess_WriteButtonEvent;
                    _objRegisterAccess.BurstReadButtonEvent += _objRegisterAccess_BurstReadButtonEvent;
                    _objRegisterAccess.BurstWriteButtonEvent += _objRegisterAccess_BurstWriteButtonEvent;
                    // FormClosing is hooked so that the window's close can be handled by this view
                    // instead of disposing the cached instance unnoticed.
                    _objRegisterAccess.FormClosing += ObjRegisterAccess_FormClosing;
                    _objRegisterAccess.RegisterAccessKeyPressEvent += _objRegAccessWord_RegisterAccessKeyPressEvent;
                    _objRegisterAccess.RegisterAccessnumchangedEvent += _objRegisterAccess_RegisterAccessnumchangedEvent;
                }
                _objRegisterAccess.Show();
            }
            else
            {
                _objRegisterAccess.Hide();
            }
        }

        /// <summary>
        /// Brings back all docked windows in BMI3xy Form in their orignal Position.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// Shows or hides the Data Export form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            if (dataExportToolStripMenuItem.Checked)
            {
                if (_dataExport == null)
                {
                    _dataExport = new DataExport(this);
                }
                _dataExport.Show();
            }
            else
            {
                _dataExport.Hide();
            }
        }

        /// <summary>
        /// Event to Process FIFO values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fifoViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fifoViewToolStripMenuItem.Checked = !fifoViewToolStripMenuItem.Checked;
            if (fifoViewToolStripMenuItem.Checked)
            {
                if (_fifoView == null)
                {
                    _fifoView = new FIFOView(this);
                }
                // This byte write through ObjBmiAsic happens every time the FIFO view is opened,
                // not only when it is first created.
                _objSensor.ObjBmiAsic.WriteByte(53, 204, 1, 0);
                _fifoView.Show();
            }
            else
            {
                _fifoView.Hide();
            }
        }

        /// <summary>
        /// Event to view the CRT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            crtToolStripMenuItem1.Checked = !crtToolStripMenuItem1.Checked;
            if (crtToolStripMenuItem1.Checked)
            {
                if (_objCRT == null)
                {
                    _objCRT = new CRT(this);
                }

                // Child tool windows get their buttons disabled while Start is true and enabled
                // otherwise, checked each time they are opened.
                if (Start)
                {
                    _objCRT.ButtonsState(false);
                }
                else
                {
                    _objCRT.ButtonsState(true);
                }
                // ToolStripMenuOnLoad is true only for the duration of Show and is cleared
                // afterwards, and again on hide.
                ToolStripMenuOnLoad = true;
                _objCRT.Show();
                ToolStripMenuOnLoad = false;
            }
            else
            {
                ToolStripMenuOnLoad = false;
                _objCRT.Hide();
            }
        }

        /// <summary>
        /// Event to Update Alternate Configuration settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void altConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            altConfigToolStripMenuItem.Checked = !altConfigToolStripMenuItem.Checked;
            if (altConfigToolStripMenuItem.Checked)
            {
                if (_altConfig == null)
                {
                    _altConfig = new AltConfig(this);
                }
                // _altConfig has just been ensured non-null, so the null-conditional calls only
                // matter on the hide path if it was never created.
                _altConfig?.Show();
            }
            else
            {
                _altConfig?.Hide();
            }
        }

        /// <summary>
        /// Event to View the self test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selfTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selfTestToolStripMenuItem.Checked = !selfTestToolStripMenuItem.Checked;
            if (selfTestToolStripMenuItem.Checked)
            {
                if (_selfTest == null)
                {
                    _selfTest = new SelfTest(this);
                }

                if (Start)
                {
                    _selfTest.ButtonsState(false);

                }
                else
                {
                    _selfTest.ButtonsState(true);
                }
                _selfTest.Show();
            }
            else
            {
                _selfTest.Hide();
            }
        }

        /// <summary>
        /// Event to view Axis gain and Gyr user gain Update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gainUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gainUpdateToolStripMenuItem.Checked = !gainUpdateToolStripMenuItem.Checked;
            if (gainUpdateToolStripMenuItem.Checked)
            {
                if (ObjGain == null)
                {
                    ObjGain = new GainUpdate(this);
                }

                if (Start)
                {
                    ObjGain.ButtonsState(false);
                }
                else
                {
                    ObjGain.ButtonsState(true);
                }
                ToolStripMenuOnLoad = true;
                ObjGain.Show();
                ToolStripMenuOnLoad = false;
            }
            else
            {
                ToolStripMenuOnLoad = false;
                ObjGain.Hide();
            }
        }

        /// <summary>
        /// Event to view the offset form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void offsetViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            offsetViewToolStripMenuItem.Checked = !offsetViewToolStripMenuItem.Checked;
            if (offsetViewToolStripMenuItem.Checked)
            {
                if (ObjOffset == null)
                {
                    ObjOffset = new FOC(this);
                }
                // The tooltip message is reassigned on every open, not only on creation.
                ObjOffset.lblMessage.Text = OffsetViewTooltipMessage;

                if (Start)
                {
                    ObjOffset.ButtonsState(false);
                }
                else
                {
                    ObjOffset.ButtonsState(true);
                }
                ToolStripMenuOnLoad = true;
                ObjOffset.Show();
                ToolStripMenuOnLoad = false;
            }
            else
            {
                ToolStripMenuOnLoad = false;
                ObjOffset.Hide();
            }
        }

        /// <summary>
        /// Event to Disable Intterupt Menu  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InterruptMappingView_Click(object sender, EventArgs e)
        {
            // Avoid options in the menu until the mcu is enabled
            if (!chkMcuEnable.Checked)
            {
                // Returns before the menu item is toggled, so a refused attempt leaves the check
                // state unchanged.
                MessageBox.Show("Feature Engine is disabled. Please enable it to use interrupts.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            InterruptToolStripMenuItem.Checked = !InterruptToolStripMenuItem.Checked;
            if (InterruptToolStripMenuItem.Checked)
            {
                // A new InterruptView is created on every open, and the field then points to the
                // new instance.
                InterruptView = new InterruptView(this);
                InterruptView.Show();
            }
            else
            {
                InterruptView.Hide();
            }
        }

        /// <summary>
        /// Event to View Ram Patch FirmwareUpdate Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RamPatchView_Click(object sender, EventArgs e)
        {
            ramPatchToolStripMenuItem.Checked = !ramPatchToolStripMenuItem.Checked;

            if (ramPatchToolStripMenuItem.Checked)
            {
                if (RamFirmwareUpdate == null)
                {
                    // The FormClosing handler is attached once, when the form is first created.
                    RamFirmwareUpdate = new FirmwareUpdate(this);
                    RamFirmwareUpdate.FormClosing += RamPatch_FormClosing;
                }
                RamFirmwareUpdate.Show();
            }
            else
            {
                RamFirmwareUpdate.Hide();
            }
        }
        /// <summary>
        /// Event for closing Ram Patch FirmwareUpdate Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RamPatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled and the form only hidden, so the cached instance can be
            // reused; the check is flipped so the menu shows it as closed.
            ramPatchToolStripMenuItem.Checked = !ramPatchToolStripMenuItem.Checked;
            e.Cancel = true;

            RamFirmwareUpdate.Hide();
        }

        /// <summary>
        /// Event Handler for Interrupt reset button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InterruptsPlotterReset_Click(object sender, EventArgs e)
        {
            // The sampling time comes from the sensor interface, the entered sampling rate, and
            // the bAccelSamples and bAccelAswstate values. The x-axis then spans NumberOfSamples
            // for that time with 5 as the second argument.
            _accelSamplingTime = DralaDor.CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SensorInterface, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), bAccelSamples, bAccelAswstate);
            UserCtrlInterruptsPlotter.PlotSetRangeXAxis(0, DralaDor.CInterfaceSelection.NumberOfSamples(_accelSamplingTime, 5));

            UserCtrlInterruptsPlotter.ResetPLotter();

            // The zoom handler is called directly with null sender and args, then any active zoom
            // or data cursor is switched off, each time calling Cursor to update it.
            UserCtrlInterruptsPlotter.AccelAxesZoom_Click(null, null);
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
            // The play icon is set to index 1 and plotting is restarted, whether or not zoom or
            // cursor had been active.
            UserCtrlInterruptsPlotter.AccelPlay.ImageIndex = 1;
            UserCtrlInterruptsPlotter.PlotPlay();
        }


        #endregion dropdown menu actions
    }
}
