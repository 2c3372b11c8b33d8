/*
 * Sets up the BME6xy form when it loads, and handles its menus, plotter unit and mode selections,
 * and the memory map window. Load fills the heater profile lists and wires control events. It then
 * initializes the sensor over I2C through the BME68x handler, and again through the BME69x handler
 * when the variant check reports 2. After that it starts two background workers and, when run by
 * the host, builds the mode selection dialog and plotter settings. Shown runs after Load and uses
 * the dialog Load created. The memory map handlers share _objBinaryView, which is non-null only
 * while the view is open, and write edited rows back through writeRegs.
 */
using BaseMasterView;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using RenviBex;
using VelviRex;
using SensorSerializerManager;
using SensorSerializerManager.Handlers;
using SensorSerializerManager.Handlers.BmeHandler;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BME6xy
{
    /// <summary>
    /// This class is the UI for BME6xy GUI
    /// </summary>
    public partial class BME6xy
    {
        #region Form Functions

        /// <summary>
        /// This method is used to initialize the components of BME680 GUI
        /// </summary>
        private void BME680_Load(object sender, EventArgs e)
        {
            CharacterDelimiter = ",";
            chkRunGasRl.Checked = false;

            // Both heater configurations start disabled with ProfileLen 10, and the loop below
            // adds ten zero temperature and duration entries to each, so the list lengths match
            // that profile length.
            sensorHeatrConfigGlobal.Enable = 0;
            sensorHeatrConfigGlobal.ProfileLen = 10;
            sensorHeatrConfigGlobalBme68x.Enable = 0;
            sensorHeatrConfigGlobalBme68x.ProfileLen = 10;
            for (int i = 0; i < 10; i++)
            {
                sensorHeatrConfigGlobal.HeatrTempProf.Add(0);
                sensorHeatrConfigGlobal.HeatrDurProf.Add(0);
                sensorHeatrConfigGlobalBme68x.HeatrTempProf.Add(0);
                sensorHeatrConfigGlobalBme68x.HeatrDurProf.Add(0);
            }

            // The plotter unit handlers wired here only copy the chosen unit into the matching
            // combo boxes; they do not talk to the sensor.
            cmbODR.SelectedValueChanged += new EventHandler(CmbODR_SelectedValueChanged);
            objTemparaturePlotter.UnitChangedEvent += new BAPEPlotter.UnitChanged(ObjTemparaturePlotter_UnitChangedEvent);
            objPressurePlotter.UnitChangedEvent += new BAPEPlotter.UnitChanged(ObjPressurePlotter_UnitChangedEvent);
            objTemparaturePlotter.UnitNames(_temparatureUnits);
            ((Control)ObjDataExport.btnDataLogging).Click += new EventHandler(BtnDataLogging_Click);
            objPressurePlotter.Reset.Click += new EventHandler(PressureReset_Click);
            objTemparaturePlotter.Reset.Click += new EventHandler(TemperatureReset_Click);
            objHumidityPlotter.Reset.Click += new EventHandler(HumidityReset_Click);
            // The custom sampling rate box is limited to 0.47 through 306.0 and starts at its
            // minimum.
            txtCustomSamplingRate.MinimumValue = 0.47;
            txtCustomSamplingRate.MaximumValue = 306.0;
            txtCustomSamplingRate.DoubleValue = 0.47;
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME280 - Inside Form Load");
            // SettingsPath is built from FilePath as it stands now; FilePath is reassigned later
            // in the _execute branch, and that reassignment does not change SettingsPath.
            SettingsPath = FilePath + "Settings.txt";
            CheckForIllegalCrossThreadCalls = false;
            isHeaderExportNeeded = false;
            isDataExportNeeded = false;
            MdiParent = (Office2007Form)NextGenHost;
            Dock = DockStyle.Fill;
            // The Monalisa menu item is enabled only when the executable exists at
            // _monalisaApplicationPath, but the _execute branch below disables it again
            // regardless.
            if (File.Exists(_monalisaApplicationPath))
            {
                _monalisaExists = true;
                RogertoolStripMenuItem.Enabled = true;
            }
            else
            {
                _monalisaExists = false;
                RogertoolStripMenuItem.Enabled = false;
            }
            Host.USBUnsubscribeEvent(true, false);
            // Sensor name and interface are fixed to BME680 over I2C before the first
            // initialization; isSpi is set again inside InitializeSensorBme68x from its second
            // argument.
            CBoard.SensorName = "BME680";
            isSpi = false;
            objSensor.SensorInterface = ESensorInterface.I2C;
            SetBoardPowerDetails();
            // The first initialization always goes through the BME68x handler with 1800 for both
            // Vdd and VddIo, and UpdateVariantId must follow it because the check below reads
            // _variantId.
            InitializeSensorBme68x(true, false, 1800, 1800);
            UpdateVariantId();
            // When _variantId is 2, the BME68x session is soft reset and its interface closed
            // before initializing again through the BME69x handler with the same supplies.
            // Thread.CurrentThread.Join with a timeout blocks this UI thread for that many
            // milliseconds: 250 after the reset, 1000 after closing.
            if (_variantId == 2)
            {
                Bme69xSerializerHandler.Instance.CoinesSoftReset();
                Thread.CurrentThread.Join(250);
                Bme69xSerializerHandler.Instance.CloseCommInterface(SerializerUtility.CommunicationInterface);
                Thread.CurrentThread.Join(1000);
                InitializeSensorBme69x(true, false, 1800, 1800);
            }
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME6xy - Sensor Initialized");
            // Both workers support cancellation and start here, before the _execute branch, so
            // they are already running while the plotters and combo boxes are set up.
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork);
            bgw.RunWorkerAsync();
            bgw_bsec.WorkerSupportsCancellation = true;
            bgw_bsec.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_BSEC_DoWork);
            bgw_bsec.RunWorkerAsync();
            // Clearing initializeDefault after the initializations means later InitializeSensor
            // calls keep the bus, speed, mode and I2C address already held by the handlers.
            initializeDefault = false;
            trimRegistersViewMenuItem.Visible = false;
            if (_execute) //when function is executed by host app
            {
                GeneralSettingsAlignment();
                // For BME680 the dialog's BSEC group is removed and the dialog shrunk to 317x140;
                // for BME688 the BSEC mode option is made visible; any other name leaves the
                // dialog as designed.
                _objModeSelection = new ModeSelection(this);
                _objModeSelection.FormClosing += new FormClosingEventHandler(ModeSelection_FormClosing);
                if (IsBME680)
                {
                    _objModeSelection.Controls.Remove(_objModeSelection.GrpBsecMode);
                    _objModeSelection.Size = new Size(317, 140);
                }
                else if (IsBME688)
                {
                    _objModeSelection.rtbBSECMode.Visible = true;
                }
                // FilePath becomes the parent of the roaming application data folder, plus
                // Development Desktop and the current sensor name. For example,
                // ...\AppData\Roaming gives ...\AppData\Development Desktop\BME680 while the name
                // is BME680.
                string CurrentUserConfigDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                FilePath = Path.GetDirectoryName(CurrentUserConfigDirectory) + "\\Development Desktop\\" + CBoard.SensorName;
                InitialComboBoxSettings();
                PlottersInitialization();
                GasPlotterInitialization();
                Thread.CurrentThread.Join(200);
                // All unit and mode selections are reset to index 0 before the saved plotter
                // settings are loaded below.
                AltitudeUnit = 0;
                SeaLevelPressureUnit = 0;
                AbsolutePressureUnit = 0;
                TemperatureUnit = 0;
                Mode = 0;
                HumidityPlotterMode = 0;
                RemoveUIofScanMode();
                GetconfigureGasConfigurationSettings();
                RemoveUIofSamplingRate();
                RogertoolStripMenuItem.Enabled = false;
                IAQToolStripMenuItem.Enabled = false;
                PressurePlotterLoadSettings();
                TemperaturePlotterLoadSettings();
                HumidityPlotterLoadSettings();
                // Waits at most two seconds for _gasValuesEvent to be signalled; on timeout it
                // only writes a trace line and Load continues.
                if (!_gasValuesEvent.WaitOne(2000))
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME680: No response from Gas sensor, read failed");
                }
                // Registers ResetSensorAfterVddVddioUpdate, so a supply voltage change reported
                // through Utility resets the sensor via this form.
                Utility.PerformInitializeAfterVddvddioReset = ResetSensorAfterVddVddioUpdate;
            }
            // Operation mode and heater configuration are applied whether or not _execute is set.
            // The name BME690 selects sensorHeatrConfigGlobal and every other name the BME68x
            // configuration, both holding the ten zero steps added at the top of Load.
            SetOperationMode(0);
            if (CBoard.SensorName == "BME690")
            {
                SetSensorHeatrConfig(0, sensorHeatrConfigGlobal);
            }
            else
            {
                SetSensorHeatrConfigBme68x(0, sensorHeatrConfigGlobalBme68x);
            }
            // CloseSerialCommunication is handed to the shared utility manager as its CoinesReset
            // callback.
            BaseMasterView.BaseUtilityManager.Instance.CoinesReset = CloseSerialCommunication;
        }

        /// <summary>
        /// To initialize the BME69x sensor
        /// </summary>
        /// <param name="isInterfaceInitialized"></param>
        /// <param name="isSpiInterface">
        ///         true-->Spi
        ///         false-->I2C
        /// </param>
        /// <param name="vdd">Vdd value</param>
        /// <param name="vddIo">VddIo value</param>
        public void InitializeSensorBme69x(bool isInterfaceInitialized = false, bool isSpiInterface = true, uint vdd = 1800, uint vddIo = 1800)
        {
            uint batchsize;
            // isSpi follows the argument even when isInterfaceInitialized is false; in that case
            // no handler call is made beyond the optional defaults below.
            isSpi = isSpiInterface;
            // Only when initializeDefault is set are bus 0, 2 MHz SPI speed, SPI mode 0, standard
            // I2C mode and I2C address 0x76 written to the handler; otherwise the values already
            // on the singleton are used.
            if (initializeDefault)
            {
                Bme69xSerializerHandler.Instance.SpiBus = CoinesSpiBus.PbCoinesSpiBus0;
                Bme69xSerializerHandler.Instance.SpiSpeed = CoinesSpiSpeed.PbCoinesSpiSpeed2Mhz;
                Bme69xSerializerHandler.Instance.SpiMode = CoinesSpiMode.PbCoinesSpiMode0;
                Bme69xSerializerHandler.Instance.I2cMode = Coinesi2cMode.PbCoinesI2CStandardMode;
                Bme69xSerializerHandler.Instance.DevAddrI2C = 0x76;
            }
            // Supplies and gateway id are set before the interface call. The interface opens with
            // batch size 1 and, after 500 ms, the API is initialized with batch size 2, followed
            // by another 500 ms block, so a full call takes at least one second.
            if (isInterfaceInitialized)
            {
                Bme69xSerializerHandler.Instance.Vdd = vdd;
                Bme69xSerializerHandler.Instance.VddIo = vddIo;
                Bme69xSerializerHandler.Instance.SensorId = SensorGateWayId.SensorGatewayBme690;
                batchsize = 1;
                if (isSpiInterface)
                {
                    Bme69xSerializerHandler.Instance.InitializeSpiInterface(batchsize);
                }
                else
                {
                    Bme69xSerializerHandler.Instance.InitializeI2cInterface(batchsize);
                }
                Thread.CurrentThread.Join(500);
                batchsize = 2;
                Bme69xSerializerHandler.Instance.InitializeApi(batchsize);
                Thread.CurrentThread.Join(500);
            }
        }

        /// <summary>
        /// To initialize the BME68x sensor
        /// </summary>
        /// <param name="isInterfaceInitialized"></param>
        /// <param name="isSpiInterface">
        ///         true-->Spi
        ///         false-->I2C
        /// </param>
        /// <param name="vdd">Vdd value</param>
        /// <param name="vddIo">VddIo value</param>
        public void InitializeSensorBme68x(bool isInterfaceInitialized = false, bool isSpiInterface = true, uint vdd = 1800, uint vddIo = 1800)
        {
            uint batchsize;
            // Follows the same steps as InitializeSensorBme69x but drives Bme68xSerializerHandler
            // with the BME688 gateway id; Load passes true and false, so the SPI default here does
            // not apply there.
            isSpi = isSpiInterface;
            if (initializeDefault)
            {
                Bme68xSerializerHandler.Instance.SpiBus = CoinesSpiBus.PbCoinesSpiBus0;
                Bme68xSerializerHandler.Instance.SpiSpeed = CoinesSpiSpeed.PbCoinesSpiSpeed2Mhz;
                Bme68xSerializerHandler.Instance.SpiMode = CoinesSpiMode.PbCoinesSpiMode0;
                Bme68xSerializerHandler.Instance.I2cMode = Coinesi2cMode.PbCoinesI2CStandardMode;
                Bme68xSerializerHandler.Instance.DevAddrI2C = 0x76;
            }
            if (isInterfaceInitialized)
            {
                Bme68xSerializerHandler.Instance.Vdd = vdd;
                Bme68xSerializerHandler.Instance.VddIo = vddIo;
                Bme68xSerializerHandler.Instance.SensorId = SensorGateWayId.SensorGatewayBme688;
                batchsize = 1;
                if (isSpiInterface)
                {
                    Bme68xSerializerHandler.Instance.InitializeSpiInterface(batchsize);
                }
                else
                {
                    Bme68xSerializerHandler.Instance.InitializeI2cInterface(batchsize);
                }
                Thread.CurrentThread.Join(500);
                batchsize = 2;
                Bme68xSerializerHandler.Instance.InitializeApi(batchsize);
                Thread.CurrentThread.Join(500);
            }
        }

        /// <summary>
        /// This method is called when Vdd and Vddio values updated.
        /// </summary>
        private void ResetSensorAfterVddVddioUpdate()
        {
            // Used as Utility.PerformInitializeAfterVddvddioReset, assigned in Load's host branch;
            // it adds nothing beyond ResetSensor.
            ResetSensor();
        }

        /// <summary>
        /// This method is used to set the Look and Feel of controls after Main window is diplayed
        /// </summary>
        private void BME680_Shown(object sender, EventArgs e)
        {
            // _firstTime stays true only while this handler runs, and the wait cursor is shown
            // until the end.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            _firstTime = true;
            // The gas plotter's Y axis is set to 0 through 100 before the gas settings tab is
            // removed from the tab control.
            objGasPlotter.SetYAxisRange(0, 100.0, 1);//For resistance
            tabControlBME680.Controls.Remove(tabPageGasSettings);
            // _objModeSelection is created in Load's _execute branch, so this line depends on that
            // branch having run.
            _objModeSelection.rtbSensorMode.Checked = true;
            UpdateViews(false);
            // For BME690, each BSEC, IAQ, Monalisa, mode selection and config string menu entry is
            // both hidden and disabled, so changing Enabled alone later does not make it
            // reachable.
            if (CBoard.SensorName == "BME690")
            {
                bsecHiddenoutputsToolStripMenuItem.Visible = false;
                bsecHiddenoutputsToolStripMenuItem.Enabled = false;
                IAQToolStripMenuItem.Visible = false;
                IAQToolStripMenuItem.Enabled = false;
                RogertoolStripMenuItem.Visible = false;
                RogertoolStripMenuItem.Enabled = false;
                ModeSelectionToolStrip.Visible = false;
                ModeSelectionToolStrip.Enabled = false;
                loadBSECToolStripMenuItem.Visible = false;
                loadBSECToolStripMenuItem.Enabled = false;
                saveBSECStarteToolStripMenuItem.Visible = false;
                saveBSECStarteToolStripMenuItem.Enabled = false;
                loadConfigStringToolStripMenuItem.Visible = false;
                loadConfigStringToolStripMenuItem.Enabled = false;
                toolStripSeparator5.Visible = false;
            }
            // The IAQ plotter is hidden for every sensor here; the IAQ menu toggle can show it
            // again.
            HideIaqPlotter();
            _firstTime = false;
            alignmentRequired = true;
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// This method is to remove the IAQ tupple in BSEC Hidden Outputs plotter
        /// </summary>
        public void HideIaqPlotter()
        {
            // Only the dock visibility changes; IAQToolStripMenuItem.Checked is left as it is, so
            // the next menu click toggles from that state.
            dockingManager1.SetDockVisibility(panIAQPlotter, false);
        }

        /// <summary>
        /// Removes UI of Gas Settings Tab based on Sampling rate
        /// </summary>
        /// <param name="set">Flag to set or remove UI</param>
        private void RemoveUIofSamplingRate(bool set = false)
        {
            // Load calls this with no argument, so the collapsed layout is the one used at
            // start-up; passing true restores the sampling mode row.
            if (set != true)
            {
                lblBsecSamplingMode.Hide();
                cmbSamplingMode.Hide();
                btnBSECTriggerMeasurement.Hide();
                #region BsecSamplingMode

                // The sampling mode panel is shrunk to zero and the table cleared. Only the
                // pressure readings panel is put back, at column 1, row 0, and the table and air
                // quality panel are sized to 338x220.
                tlbBSECSamplingMode.MinimumSize = new Size(0, 0);
                tlbBSECSamplingMode.Size = new Size(0, 0);
                tlbMeasurementsettings.RowStyles[0].SizeType = SizeType.AutoSize;
                tlbMeasurementsettings.Controls.Clear();
                tlbMeasurementsettings.Controls.Add(tlbPressureReadings, 1, 0);
                tlbMeasurementsettings.Size = new Size(338, 220);
                gradientPanelIndoorAirQuality.Size = new Size(338, 220);
                // The reset button is first placed at (9, 804), then moved to the air quality
                // panel's left edge, 10 pixels below its bottom. For a panel at X 9 whose Bottom
                // is 230, it ends at (9, 240). The console lines print both positions.
                btnPOReset.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                btnPOReset.Location = new Point(9, 804);
                Console.WriteLine("Before adjustment: " + btnPOReset.Location.ToString());
                btnPOReset.Location = new Point(
                           gradientPanelIndoorAirQuality.Location.X,
                           gradientPanelIndoorAirQuality.Bottom + 10);
                Console.WriteLine("After adjustment: " + btnPOReset.Location.ToString());
                #endregion
            }
            else
            {
                // Sampling mode goes back to row 0 and pressure readings to row 1, both
                // auto-sized. Of the two size assignments only the second, 338x297, remains,
                // matching the air quality panel, and the reset button returns to the fixed point
                // (9, 804).
                tlbMeasurementsettings.RowStyles[0].SizeType = SizeType.AutoSize;
                tlbMeasurementsettings.RowStyles[1].SizeType = SizeType.AutoSize;
                tlbMeasurementsettings.Controls.Add(tlbBSECSamplingMode, 1, 0);
                tlbMeasurementsettings.Controls.Add(tlbPressureReadings, 1, 1);
                tlbBSECSamplingMode.MinimumSize = new Size(332, 80);
                tlbBSECSamplingMode.Size = new Size(332, 80);
                tlbMeasurementsettings.Size = new Size(338, 377);
                tlbMeasurementsettings.Size = new Size(338, 297);
                gradientPanelIndoorAirQuality.Size = new Size(338, 297);
                btnPOReset.Location = new Point(9, 804);
                lblBsecSamplingMode.Show();
                cmbSamplingMode.Show();
                btnBSECTriggerMeasurement.Show();
                tlbBSECSamplingMode.BringToFront();
            }
        }

        /// <summary>
        /// Removes scan mode UI
        /// </summary>
        private void RemoveUIofScanMode()
        {
            // Called from Load's host branch; nothing in this form puts the scan mode tab back.
            tabControlBME680.Controls.Remove(tabPageScanMode);
        }

        #endregion

        #region Plotter Unit Handling

        /// <summary>
        /// Keeps the pressure and altitude unit selections in sync with the unit chosen on the pressure plotter
        /// </summary>
        /// <param name="unit">Unit selected on the plotter</param>
        private void ObjPressurePlotter_UnitChangedEvent(string unit)
        {
            // Altimeter units are checked first: the first entry selects index 0 of the altitude
            // combo box, any other altimeter unit selects index 1, and the handler returns without
            // touching pressure.
            if (_altimeterUnits.Contains(unit))
            {
                if (_altimeterUnits[0] == unit)
                {
                    cmbAbsoluteAltitude.SelectedIndex = 0;
                }
                else
                {
                    cmbAbsoluteAltitude.SelectedIndex = 1;
                }
                return;
            }
            // Otherwise only the first three pressure units are compared. A match sets the same
            // index on the sea level box when Mode is 1, and on the absolute pressure box for any
            // other Mode; for example, the second unit in Mode 0 selects index 1 of
            // cmbAbsolutePressure. An unmatched unit changes nothing.
            for (int index = 0; index < 3; index++)
            {
                if (_pressureBMUnits[index] == unit)
                {
                    if (Mode == 1)
                    {
                        cmbSeaLevelPressure.SelectedIndex = index;
                    }
                    else
                    {
                        cmbAbsolutePressure.SelectedIndex = index;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps the temperature unit selection in sync with the unit chosen on the temperature plotter
        /// </summary>
        /// <param name="unit">Unit selected on the plotter</param>
        private void ObjTemparaturePlotter_UnitChangedEvent(string unit)
        {
            // Compares against the first three entries of the list Load passes to the plotter and
            // sets the matching combo box index; an unknown unit leaves the selection unchanged.
            for (int index = 0; index < 3; index++)
            {
                if (_temparatureUnits[index] == unit)
                {
                    cmbAbsoluteTemperature.SelectedIndex = index;
                    return;
                }
            }
        }

        #endregion

        #region Plotter Mode Handling

        /// <summary>
        /// Selects the manometer mode of the pressure plotter
        /// </summary>
        private void Manometer_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // The clicked item is checked and the other two pressure modes cleared, leaving only
            // the clicked one checked before PressurePlotterModeIndex runs.
            _altimeterMode.Checked = false;
            _barometerMode.Checked = false;
            PressurePlotterModeIndex();
        }

        /// <summary>
        /// Selects the altimeter mode of the pressure plotter
        /// </summary>
        private void Altimeter_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // Same pattern for altimeter: barometer and manometer are cleared before the mode
            // index is recomputed.
            _barometerMode.Checked = false;
            _manometerMode.Checked = false;
            PressurePlotterModeIndex();
        }

        /// <summary>
        /// Selects the barometer mode of the pressure plotter
        /// </summary>
        private void Barometer_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // Same pattern for barometer: altimeter and manometer are cleared before the mode
            // index is recomputed.
            _altimeterMode.Checked = false;
            _manometerMode.Checked = false;
            PressurePlotterModeIndex();
        }

        /// <summary>
        /// Selects the relative humidity mode of the humidity plotter
        /// </summary>
        private void RelativeHumidity_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // The humidity plotter modes follow the pressure pattern: the clicked item stays
            // checked, the other two are cleared, then HumidityPlotterModeIndex runs.
            _absolutehumidity.Checked = false;
            _dewpoint.Checked = false;
            HumidityPlotterModeIndex();
        }

        /// <summary>
        /// Selects the absolute humidity mode of the humidity plotter
        /// </summary>
        private void AbsoluteHumidity_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // Absolute humidity is kept; dew point and relative humidity are cleared.
            _dewpoint.Checked = false;
            _relativehumidity.Checked = false;
            HumidityPlotterModeIndex();
        }

        /// <summary>
        /// Selects the dew point mode of the humidity plotter
        /// </summary>
        private void Dewpoint_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // Dew point is kept; relative and absolute humidity are cleared.
            _relativehumidity.Checked = false;
            _absolutehumidity.Checked = false;
            HumidityPlotterModeIndex();
        }

        #endregion

        #region Menu Handling

        /// <summary>
        /// Starts or closes the external Monalisa application
        /// </summary>
        private void MonalisatoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark flips at once, while the start or close work is queued with
            // BeginInvoke, so it runs on the UI thread after this click handler returns.
            RogertoolStripMenuItem.Checked = !RogertoolStripMenuItem.Checked;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    // A null _objMonalisa means no instance is running. One is created, its pipe
                    // connection result is kept in _pipeConnected, and its close event is
                    // subscribed so the reference is cleared if the process exits on its own.
                    if (_objMonalisa == null)
                    {
                        _objMonalisa = new MonaLisa(_monalisaApplicationPath);
                        _pipeConnected = _objMonalisa.EstablishCommunication();
                        _objMonalisa._processClosed += new MonaLisa.ProcessClosedEvent(_objMonalisa__processClosed);
                        _objMonalisa.IsStreamingStarted(false);
                        // When streaming was not started from the start button,
                        // HandleStreamingData(true, true) runs. The host then receives the Stop
                        // Streaming text, and DisableLoadAndSaveSettingsMenuItems is called with
                        // false.
                        if (!_startButtonClicked)
                        {
                            HandleStreamingData(true, true);
                            Host.DataFromDll("Stop Streaming", false);
                            Host.DisableLoadAndSaveSettingsMenuItems(false);
                        }
                    }
                    else
                    {
                        // A second click closes the running instance and drops the reference, so
                        // the next click starts a new one.
                        _objMonalisa.Close();
                        _objMonalisa = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is only traced; the cursor reset after the catch runs on both
                    // paths.
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on RogerToolStripClick" + ex.Message);
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }));
        }

        /// <summary>
        /// Called when the Monalisa application has been closed
        /// </summary>
        private void _objMonalisa__processClosed(bool processclosed)
        {
            // Keeps the menu check and the reference in step when the external process ends
            // without a menu click.
            RogertoolStripMenuItem.Checked = false;
            _objMonalisa = null;
        }

        /// <summary>
        /// Shows or hides the IAQ plotter
        /// </summary>
        private void IAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each view toggle flips the menu check first, then sets dock visibility from the new
            // check state, so menu and panel stay in step unless something else changes either.
            IAQToolStripMenuItem.Checked = !IAQToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panIAQPlotter, IAQToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Shows or hides the BSEC hidden outputs plotter
        /// </summary>
        private void BSECHiddenOutputsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle for the BSEC hidden outputs panel, which Shown does not hide.
            bsecHiddenoutputsToolStripMenuItem.Checked = !bsecHiddenoutputsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panBSECHiddenOutputPlotter, bsecHiddenoutputsToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Shows or hides the pressure plotter
        /// </summary>
        private void PressureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pressureToolStripMenuItem.Checked = !pressureToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panPressurePlotter, pressureToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Shows or hides the temperature plotter
        /// </summary>
        private void TemperatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Temperature and humidity toggles also call PanelLocation on their panel after
            // changing its visibility.
            temperatureToolStripMenuItem.Checked = !temperatureToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panTemperaturePlotter, temperatureToolStripMenuItem.Checked);
            PanelLocation(panTemperaturePlotter, false);
        }

        /// <summary>
        /// Shows or hides the humidity plotter
        /// </summary>
        private void HumidityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            humidityToolStripMenuItem.Checked = !humidityToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panHumidityPlotter, humidityToolStripMenuItem.Checked);
            PanelLocation(panHumidityPlotter, false);
        }

        #endregion

        #region Memory Map

        /// <summary>
        /// Opens the memory map view filled with the current register values, or closes it when it is open
        /// </summary>
        private void MemoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check flips on every click, and _objBinaryView decides the branch: null opens a
            // new view, non-null closes the existing one.
            MemoryMapToolStripMenuItem.Checked = !MemoryMapToolStripMenuItem.Checked;
            if (_objBinaryView == null)
            {
                _objBinaryView = new Binary_view();
                _objBinaryView.Text = "Memory Map";
                _objBinaryView.Show();
                _objBinaryView.AddressData += new Binary_view.RegisterData(ObjBinaryView_AddressData);
                _objBinaryView.ReadButtonEvent += new Binary_view.RegisterAccessRead(ObjBinaryView_ReadButtonEvent);
                _objBinaryView.WriteButtonEvent += new Binary_view.RegisterAccessWrite(ObjBinaryView_WriteButtonEvent);
                _objBinaryView.FormClosing += new FormClosingEventHandler(ObjBinaryView_FormClosing);
                // The address range comes from the gas sensor configuration and is converted to
                // bytes before the loop.
                byte minRange = Convert.ToByte(ObjReadGasHumiditySensorConfig.GetGasSensorConfiguredData().MemoryMapMinRange);
                byte maxRange = Convert.ToByte(ObjReadGasHumiditySensorConfig.GetGasSensorConfiguredData().MemoryMapMaxRange);
                // Each address from minimum to maximum inclusive is read as one byte, except 0x73,
                // which is skipped. A range of 0x70 to 0x75 gives five reads, and nothing is read
                // if the minimum exceeds the maximum.
                for (int address = minRange; address <= maxRange; address++)
                {
                    if (address != 0x73)
                    {
                        _objBinaryView.UpdateRegisterValues((byte)address, (byte)readRegs((byte)address, 1).RegisterData[0]);
                    }
                }
                // Address 0xD0 is read separately and shown even when it lies outside the
                // configured range.
                uint chipId = readRegs(0xD0, 1).RegisterData[0];
                _objBinaryView.UpdateRegisterValues((byte)0xD0, (byte)chipId);
                // While streaming from the start button is active, the view opens with its read
                // and write buttons disabled and greyed.
                if (_startButtonClicked)
                {
                    _objBinaryView.btnRead.Enabled = false;
                    _objBinaryView.btnWrite.Enabled = false;
                    _objBinaryView.btnRead.BackColor = SystemColors.ControlDark;
                    _objBinaryView.btnWrite.BackColor = SystemColors.ControlDark;
                }
            }
            else
            {
                // Only the read and write handlers are detached before Dispose, and the field is
                // cleared so the next click creates a new view.
                _objBinaryView.ReadButtonEvent -= new Binary_view.RegisterAccessRead(ObjBinaryView_ReadButtonEvent);
                _objBinaryView.WriteButtonEvent -= new Binary_view.RegisterAccessWrite(ObjBinaryView_WriteButtonEvent);
                _objBinaryView.Dispose();
                _objBinaryView = null;
            }
        }

        /// <summary>
        /// Updates the shadow memory map with a value edited in the memory map view
        /// </summary>
        /// <param name="address">Register address</param>
        /// <param name="memoryMapValue">Register value</param>
        private void ObjBinaryView_AddressData(byte address, byte memoryMapValue)
        {
            // UpdateControl is set true only around the single shadow write and false right after,
            // so the flag covers exactly that assignment.
            objSensor.ObjBAPE680.BAPE680SHADOWMMP.UpdateControl = true;
            objSensor.ObjBAPE680.BAPE680SHADOWMMP[address] = memoryMapValue;
            objSensor.ObjBAPE680.BAPE680SHADOWMMP.UpdateControl = false;
        }

        /// <summary>
        /// Called when the memory map view is closed
        /// </summary>
        private void ObjBinaryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check is flipped, not set to a fixed value, and the field is cleared so the
            // next menu click opens a fresh view.
            MemoryMapToolStripMenuItem.Checked = !MemoryMapToolStripMenuItem.Checked;
            _objBinaryView = null;
        }

        /// <summary>
        /// Writes every address and value row of the memory map view to the sensor
        /// </summary>
        private void ObjBinaryView_WriteButtonEvent()
        {
            // Rows are written one at a time. Each row's errors are caught and printed to the
            // console, so one bad row does not stop the rest, and UpdateGeneralSettingsAfterWrite
            // runs once after all rows.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            for (int row = 0; row < _objBinaryView._dataTable.Rows.Count; row++)
            {
                try
                {
                    // Column 0 holds the address in hex, with or without a leading 0x: 10 becomes
                    // 0x10 and parses as 16, and 0x5A parses as 90. The prefix check is
                    // case-sensitive, so 0X5A becomes 0x0X5A and raises FormatException.
                    string addressText = _objBinaryView._dataTable.Rows[row][0].ToString();
                    if (string.IsNullOrWhiteSpace(addressText))
                    {
                        throw new FormatException("Address is null or empty.");
                    }
                    if (!addressText.StartsWith("0x"))
                    {
                        addressText = "0x" + addressText;
                    }
                    int address = int.Parse(addressText.Substring(2), NumberStyles.HexNumber);
                    // Column 1 is parsed by Convert.ToUInt16 as a decimal 16-bit value, so 300 is
                    // accepted and 70000 raises OverflowException. A blank value throws
                    // InvalidOperationException, which the general catch handles.
                    string dataText = _objBinaryView._dataTable.Rows[row][1].ToString();
                    if (string.IsNullOrWhiteSpace(dataText))
                    {
                        throw new InvalidOperationException("Data value is null or empty.");
                    }
                    // The single word is turned into a byte array by
                    // Utility.ConvertWordArrayToByteArray and written with writeRegs at the parsed
                    // address with length 2.
                    byte[] data = Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(dataText) });
                    writeRegs(address, 2, data);
                }
                catch (FormatException ex)
                {
                    Console.WriteLine(string.Format("Format error at row {0}: {1}", row, ex.Message));
                }
                catch (OverflowException ex)
                {
                    Console.WriteLine(string.Format("Overflow error at row {0}: {1}", row, ex.Message));
                }
                catch (InvalidCastException ex)
                {
                    Console.WriteLine(string.Format("Invalid cast at row {0}: {1}", row, ex.Message));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(string.Format("Unexpected error at row {0}: {1}", row, ex.Message));
                }
            }
            UpdateGeneralSettingsAfterWrite();
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion
    }
}
