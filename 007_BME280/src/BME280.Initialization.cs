/*
 * Runs the startup of the sensor view. The Load handler lays out the settings grid and hooks
 * handlers on the register-access, plotter and export controls. It then applies the UI
 * configuration from the sensor config reader, starts the background worker, sets up the I2C or
 * SPI link and board power, and reads the calibration and memory-map registers before loading
 * plotter settings. BME680Enabled, which InitUserInterface sets from the configured display name,
 * switches on extra gas-sensor steps at several points. Fixed pauses separate steps that issue
 * sensor reads or writes. The plotter unit handlers map a unit string back to a combo-box index.
 */
using PrilaVo;
using LorveZo;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using BSTMVDLLInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using XMLConfigLib;
using XMLConfigData;
using BaseMasterView;

namespace BME280

{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin

    {

        /// <summary>
        /// Reads BME680Enabled in several branches, so InitUserInterface must already have set it
        /// from the configured display name. The order of the calls below matters: register reads
        /// need the communication setup and SensorInit, and the unit defaults come before the
        /// plotter settings are loaded.
        /// </summary>
        private void BME280_Load(object sender, EventArgs e)

        {
            GeneralSettingsAlignment();
            SetOverSamplingPressureandTemperatureSettings(true);
            BinaryViewVisibility();
            ObjRegisterAccess.btnReadRegAcces.Click += new System.EventHandler(this.btnReadRegAcces_Click);
            ObjRegisterAccess.btnWriteRegAcces.Click += new System.EventHandler(this.btnWriteRegAcces_Click);
            // Subscribed before InitialComboBoxSettings runs. When that method later sets the
            // standby index, this handler can fire during load.
            cmbStandbyTime.SelectedValueChanged += new System.EventHandler(cmbStandbyTime_SelectedValueChanged);
            objTemparaturePlotter.UnitChangedEvent += new BAPEPlotter.UnitChanged(objTemparaturePlotter_UnitChangedEvent);
            objPressurePlotter.UnitChangedEvent += new BAPEPlotter.UnitChanged(objPressurePlotter_UnitChangedEvent);
            // objTemparaturePlotter_UnitChangedEvent compares the incoming unit only against
            // entries 0 to 2 of this same list.
            objTemparaturePlotter.UnitNames(_temparatureUnits);
            ObjDataExport.btnDataLogging.Click += new System.EventHandler(btnDataLogging_Click);
            objPressurePlotter.Reset.Click += new System.EventHandler(PressureReset_Click);
            objTemparaturePlotter.Reset.Click += new System.EventHandler(TemperatureReset_Click);
            objHumidityPlotter.Reset.Click += new System.EventHandler(HumidityReset_Click);
            // The custom sampling rate is limited to 0.1–150 and starts at its minimum of 0.1.
            txtCustomSamplingRate.MinimumValue = 0.1;
            txtCustomSamplingRate.MaximumValue = 150;
            txtCustomSamplingRate.DoubleValue = 0.1;
            #region CAPTUIRE_TRACELOG
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME280 - Inside Form Load");
            #endregion
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its creator. bgw_DoWork runs on a worker thread.
            CheckForIllegalCrossThreadCalls = false;
            isHeaderExportNeeded = false;
            isDataExportNeeded = false;
            Thread.Sleep(1000);
            // If the configuration cannot be applied, the message is traced, the user is told, and
            // the process ends with exit code 0. None of the startup below runs in that case.
            try
            {
                objReadEnvironementalSensorConfig.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + ex.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            // The cast throws InvalidCastException if NextGenHost is not an Office2007Form.
            this.MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            Dock = System.Windows.Forms.DockStyle.Fill;
            // Cancellation is enabled before RunWorkerAsync. From that call on, bgw_DoWork runs
            // concurrently with the rest of this handler.
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerAsync();
            // Control lookup comes first. The link (I2C or SPI) is set up next, and both sensor
            // objects are initialised only after it exists.
            AssignUserControl();
            ConfigSensorInterface();
            InitialiseSensorCommunication();
            GasPlotterInitialization();
            objSensor.SensorInit();
            objGasSensor.SensorInit();
            // With BME680 enabled, the ASIC selection panel is shown, and data export and the gas
            // parameter inputs are disabled. Otherwise the panel is hidden and the register-access
            // panel moves up 10 pixels.
            if (BME680Enabled == true)
            {
                panAsicSelection.Visible = true;
                dataExportToolStripMenuItem.Enabled = false;
                numericTextBoxAlphaValue.Enabled = false;
                numericTextBoxBetaValue.Enabled = false;
                textBoxSensorName.Enabled = false;
                numericTextBoxResistanceValue.Enabled = false;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME680 - Sensor Initialized");
            }
            else
            {
                AlginGeneralSettingsControlsBME680();
                panAsicSelection.Visible = false;
                dataExportToolStripMenuItem.Enabled = true;
                ObjRegisterAccess.Location = new System.Drawing.Point(ObjRegisterAccess.Location.X, ObjRegisterAccess.Location.Y - 10);
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME280 - Sensor Initialized");
            }
            // Board limits and rail voltages are applied before the BME680-only analog switch is
            // turned on.
            SetBoardPowerDetails();
            if (BME680Enabled == true)
            {
                Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.MULTIIO_0_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            SetMinMaxRegisterAccess();
            if (BME680Enabled == true)
            {
                objSensor.OCAALD391.PressureExtendedStreaming.IsBME680Enabled = true;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME680 - End of Form Load");
            }
            else
            {
                objSensor.OCAALD391.PressureExtendedStreaming.IsBME680Enabled = false;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME280 - End of Form Load");
            }
            InitialComboBoxSettings();
            PlottersInitialization();
            GetEEPROMValues();
            // AllowIndexToUpdateAgain is true only while the initial memory-map reads are issued.
            // Join(1000) on the current thread always waits the full 1000 ms, because a thread
            // cannot end while it is joining itself. The flag is then cleared.
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
            ReadMemoryMapRegisters();
            Thread.CurrentThread.Join(1000);
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
            // put a default value in GUI control
            AltitudeUnit = 0;
            SeaLevelPressureUnit = 0;
            AbsolutePressureUnit = 0;
            TemperatureUnit = 0;
            Mode = 0;
            HumidityPlotterMode = 0;
            PressurePlotterLoadSettings();
            TemperaturePlotterLoadSettings();
            HumidityPlotterLoadSettings();
            // The CRC panel and the self-test control both receive the same sensor object.
            panCRC.AssignReference(objSensor.OCAALD391);
            bapeSelfTest1.AssignReference(objSensor.OCAALD391);
            // BME680 only: after a 1 s pause, 0x0C bytes are read from gas address 0x64, and the
            // code waits up to 2000 ms for ms_oGasValuesEvent. Profile 1 is then written as 80 and
            // 100 whether or not the event arrived. A timeout is only traced.
            if (BME680Enabled == true)
            {
                Thread.CurrentThread.Join(1000);
                objGasSensor.OCAALD791.ReadBytes((byte)0x64, (byte)0x0C);
                bool blEventStatus = ms_oGasValuesEvent.WaitOne(2000);
                numTextBoxTemperatureProfile1.DoubleValue = 80;
                numTextBoxWaitTimeProfile1.DoubleValue = 100;
                ButtonAdvWriteProfileSettings_Click(null, null);
                if (blEventStatus == false)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BME680: No response from Gas sensor, read failed");
                }
            }
            // Registers a callback so that a VDD/VDDIO change leads to a soft reset of the sensor.
            Utility.PerformInitializeAfterVddvddioReset = ResetSensorAfterVddVddioUpdate;
        }

        /// <summary>
        /// Passes null sender and args, so btnSoftreset_Click must not depend on either.
        /// </summary>
        private void ResetSensorAfterVddVddioUpdate()
        {
            btnSoftreset_Click(null, null);
        }

        /// <summary>
        /// To Pause streaming on Start up.
        /// </summary>
        private void BME280_Shown(object sender, EventArgs e)
        {
            // When the view is first shown, streaming is disabled unless the sensor mode is FORCE.
            if (objSensor.OCAALD391.PressureExtendedMMP.Mode != CAALD391MMP.SensorMode.FORCE)
            {
                DisableStartStreaming();
            }
        }

        /// <summary>
        /// Unit change event in Pressure plotter.
        /// </summary>
        private void objPressurePlotter_UnitChangedEvent(string unit)
        {
            // Altimeter units set cmbAbsoluteAltitude: the first unit gives index 0, and any other
            // altimeter unit gives 1. Other units go to the sea-level combo when Mode is 1
            // (Barometer in DictionaryItems), and to the absolute-pressure combo for any other
            // mode. For example, with Mode 1 and a unit equal to _pressureBMUnits[2],
            // cmbSeaLevelPressure gets index 2. A unit matching none of the first three leaves
            // both combos unchanged.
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
            }
            else
            {
                if (Mode == 1)
                {
                    if (_pressureBMUnits[0] == unit)
                    {
                        cmbSeaLevelPressure.SelectedIndex = 0;
                    }
                    else if (_pressureBMUnits[1] == unit)
                    {
                        cmbSeaLevelPressure.SelectedIndex = 1;
                    }
                    else if (_pressureBMUnits[2] == unit)
                    {
                        cmbSeaLevelPressure.SelectedIndex = 2;
                    }
                }
                else
                {
                    if (_pressureBMUnits[0] == unit)
                    {
                        cmbAbsolutePressure.SelectedIndex = 0;
                    }
                    else if (_pressureBMUnits[1] == unit)
                    {
                        cmbAbsolutePressure.SelectedIndex = 1;
                    }
                    else if (_pressureBMUnits[2] == unit)
                    {
                        cmbAbsolutePressure.SelectedIndex = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Unit change event in Temperature plotter.
        /// </summary>
        private void objTemparaturePlotter_UnitChangedEvent(string unit)
        {
            // Maps the unit's position in _temparatureUnits (0, 1 or 2) to the same combo index.
            // An unknown unit leaves the selection as it was.
            if (_temparatureUnits[0] == unit)
            {
                cmbAbsoluteTemperature.SelectedIndex = 0;
            }
            else if (_temparatureUnits[1] == unit)
            {
                cmbAbsoluteTemperature.SelectedIndex = 1;
            }
            else if (_temparatureUnits[2] == unit)
            {
                cmbAbsoluteTemperature.SelectedIndex = 2;
            }
        }
        /// <summary>
        /// For BME680 the gas sensor is enabled first. The link is I2C when the config reports it
        /// active, and SPI otherwise, with speed, mode and length strings taken from the configured
        /// communication settings. The chosen interface is stored on objSensor before
        /// Initialise(false, false), followed by a 200 ms pause.
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            if (BME680Enabled == true)
            {
                EnableGasSensor();
            }
            List<AsicConfiguredData> _asicConfiguredData = objReadEnvironementalSensorConfig.GetAsicConfiguredDataList();
            CommunicationSetting _communicationSetting = objReadEnvironementalSensorConfig.GetCommSettings();
            SensorCommunicationSetup commSetup;
            ESensorInterface eInterface;
            if (objReadEnvironementalSensorConfig.IsI2CActive())
            {
                string i2cSpeed = _communicationSetting.I2CSettings.SelectedI2CSpeed;//"High speed";
                commSetup = new I2CCommunicationSetup(_asicConfiguredData, i2cSpeed);
                eInterface = ESensorInterface.I2C;
            }
            else
            {
                string spiCs = _communicationSetting.SPISettings.SelectedSPICSpeed;//"(0)16AMHz";
                string spiMode = _communicationSetting.SPISettings.SelectedSPIMode;//"Mode 0";
                string dataLength = _communicationSetting.SPISettings.SelectedSPILength;// "8 Bits";
                commSetup = new SPICommunicationSetup(_asicConfiguredData, spiCs, dataLength, spiMode);
                eInterface = ESensorInterface.SPI;
            }
            objSensor.SensorInterface = eInterface;
            commSetup.Initialise(false, false);
            Thread.CurrentThread.Join(200);
        }

        /// <summary>
        /// While streaming, streaming is stopped, a 250 ms pause follows, and it is restarted so
        /// the new standby time takes effect. The sampling rate and header-export state are
        /// refreshed in every case.
        /// </summary>
        private void cmbStandbyTime_SelectedValueChanged(object sender, EventArgs e)
        {
            if (blStartButtonClicked == true)
            {
                HandleStreamingData(false, false);
                System.Threading.Thread.CurrentThread.Join(250);
                HandleStreamingData(true, false);
            }
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }
        /// <summary>
        /// Each SelectedIndex equals the value code of its item, as listed in DictionaryItems, so
        /// these casts select the matching code. Power mode index 1 is Sleep. Setting an index can
        /// raise that combo's change handler.
        /// </summary>
        private void InitialComboBoxSettings()
        {
            cmbPressurePlotterMode.SelectedIndex = (int)Mode;
            cmbHumidityPlotterMode.SelectedIndex = (int)HumidityPlotterMode;
            cmbAbsoluteAltitude.SelectedIndex = (int)AltitudeUnit;
            cmbAbsolutePressure.SelectedIndex = (int)AbsolutePressureUnit;
            cmbSeaLevelPressure.SelectedIndex = (int)SeaLevelPressureUnit;
            cmbAbsoluteTemperature.SelectedIndex = (int)TemperatureUnit;
            userControlCalibration.cmbReferenceAltitude.SelectedIndex = 0;
            userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex = (int)SeaLevelPressureUnit;
            cmbOversamplingPressure.SelectedIndex = 0;
            cmbOverSamplingTemperature.SelectedIndex = 0;
            cmbPowerMode.SelectedIndex = 1;
            cmbOversamplingHumidity.SelectedIndex = 0;
            cmbIIRFilterSetting.SelectedIndex = 0;
            cmbStandbyTime.SelectedIndex = 0;
        }
        /// <summary>
        /// Each call reads a length starting at an address. For example, 0xF2 with length 4 covers
        /// F2–F5, and 0xF7 with length 8 covers F7–FE.
        /// </summary>
        private void ReadMemoryMapRegisters()
        {
            objSensor.OCAALD391.ReadBytes((ushort)0xE8, (ushort)1);
            objSensor.OCAALD391.ReadBytes((ushort)0xD0, (ushort)1);
            objSensor.OCAALD391.ReadBytes((ushort)0xE0, (ushort)1);
            objSensor.OCAALD391.ReadBytes((ushort)0xF2, (ushort)4);
            objSensor.OCAALD391.ReadBytes((ushort)0xF7, (ushort)8);
            objSensor.OCAALD391.ReadBytes((ushort)0x83, (ushort)4);
        }
        /// <summary>
        /// Reads two bytes from gas register 0x70, then pauses 300 ms.
        /// </summary>
        private void ReadControlGasRegisters()
        {
            objGasSensor.OCAALD791.ReadBytes((byte)0x70, (byte)2);
            Thread.CurrentThread.Join(300);
        }
        /// <summary>
        /// Puts each label in column 0 and its combo in column 1, one setting per row, rows 0 to 7.
        /// </summary>
        private void GeneralSettingsAlignment()
        {
            tlbSensorSettings.Controls.Add(cmbPressurePlotterMode, 1, 0);
            tlbSensorSettings.Controls.Add(lblPressurePlotterMode, 0, 0);
            tlbSensorSettings.Controls.Add(cmbHumidityPlotterMode, 1, 1);
            tlbSensorSettings.Controls.Add(lblHumidityPlotterMode, 0, 1);
            tlbSensorSettings.Controls.Add(cmbPowerMode, 1, 2);
            tlbSensorSettings.Controls.Add(lblPowerMode, 0, 2);
            tlbSensorSettings.Controls.Add(lblStandbyTime, 0, 3);
            tlbSensorSettings.Controls.Add(cmbStandbyTime, 1, 3);
            tlbSensorSettings.Controls.Add(lblOverSamplingHumidity, 0, 4);
            tlbSensorSettings.Controls.Add(cmbOversamplingHumidity, 1, 4);
            tlbSensorSettings.Controls.Add(lblOverSamplingPressure, 0, 5);
            tlbSensorSettings.Controls.Add(cmbOversamplingPressure, 1, 5);
            tlbSensorSettings.Controls.Add(lblOverSamplingTemperature, 0, 6);
            tlbSensorSettings.Controls.Add(cmbOverSamplingTemperature, 1, 6);
            tlbSensorSettings.Controls.Add(lblIIRFilterCoefficient, 0, 7);
            tlbSensorSettings.Controls.Add(cmbIIRFilterSetting, 1, 7);
        }
        /// <summary>
        /// Each item is a DictionaryEntry whose Key is shown and whose Value is a string code. In
        /// every list the item index equals its code. The standby list is not sorted by time: 10 ms
        /// and 20 ms are codes 6 and 7, after 1000 ms.
        /// </summary>
        public void DictionaryItems()
        {   //----combobox items for pressure sensor-----------//
            cmbPressurePlotterMode.Items.Clear();
            cmbPressurePlotterMode.Items.AddRange(new object[] { new DictionaryEntry("Altimeter", "0"), new DictionaryEntry("Barometer", "1"), new DictionaryEntry("Manometer", "2") });
            cmbPressurePlotterMode.DisplayMember = "Key";
            cmbPressurePlotterMode.ValueMember = "Value";
            //-----------------------------------------//
            //----combobox items for humidity sensor-----------//
            cmbHumidityPlotterMode.Items.Clear();
            cmbHumidityPlotterMode.Items.AddRange(new object[] { new DictionaryEntry("Relative humidity", "0"), new DictionaryEntry("Absolute humidity", "1"), new DictionaryEntry("Dew point", "2") });
            cmbHumidityPlotterMode.DisplayMember = "Key";
            cmbHumidityPlotterMode.ValueMember = "Value";
            //-----------------------------------------//
            //----combobox items for powermode-----------//
            cmbPowerMode.Items.Clear();
            cmbPowerMode.Items.AddRange(new object[] { new DictionaryEntry("Normal", "0"), new DictionaryEntry("Sleep", "1"), new DictionaryEntry("Force", "2") });
            cmbPowerMode.DisplayMember = "Key";
            cmbPowerMode.ValueMember = "Value";
            //-----------------------------------------//
            //-----combobox items  for over sampling temperature------//
            cmbOverSamplingTemperature.Items.Clear();
            cmbOverSamplingTemperature.Items.AddRange(new object[] { new DictionaryEntry("Skipped", "0"), new DictionaryEntry("OS x 1", "1"), new DictionaryEntry("OS x 2", "2"), new DictionaryEntry("OS x 4", "3"), new DictionaryEntry("OS x 8", "4"), new DictionaryEntry("OS x 16", "5") });
            cmbOverSamplingTemperature.DisplayMember = "Key";
            cmbOverSamplingTemperature.ValueMember = "Value";
            //-----combobox items  for over sampling pressure -------//
            cmbOversamplingPressure.Items.Clear();
            cmbOversamplingPressure.Items.AddRange(new object[] { new DictionaryEntry("Skipped", "0"), new DictionaryEntry("OS x 1", "1"), new DictionaryEntry("OS x 2", "2"), new DictionaryEntry("OS x 4", "3"), new DictionaryEntry("OS x 8", "4"), new DictionaryEntry("OS x 16", "5") });
            cmbOversamplingPressure.DisplayMember = "Key";
            cmbOversamplingPressure.ValueMember = "Value";
            //---combobox items  for over sampling Humidity------//
            cmbOversamplingHumidity.Items.Clear();
            cmbOversamplingHumidity.Items.AddRange(new object[] { new DictionaryEntry("Skipped", "0"), new DictionaryEntry("OS x 1", "1"), new DictionaryEntry("OS x 2", "2"), new DictionaryEntry("OS x 4", "3"), new DictionaryEntry("OS x 8", "4"), new DictionaryEntry("OS x 16", "5") });
            cmbOversamplingHumidity.DisplayMember = "Key";
            cmbOversamplingHumidity.ValueMember = "Value";
            //-----combobox items  for IIR filter Coefficient-------//
            cmbIIRFilterSetting.Items.Clear();
            cmbIIRFilterSetting.Items.AddRange(new object[] { new DictionaryEntry("Off", "0"), new DictionaryEntry("2", "1"), new DictionaryEntry("4", "2"), new DictionaryEntry("8", "3"), new DictionaryEntry("16", "4") });
            cmbIIRFilterSetting.DisplayMember = "Key";
            cmbIIRFilterSetting.ValueMember = "Value";
            //-----combobox items  for standby time-------//
            cmbStandbyTime.Items.Clear();
            cmbStandbyTime.Items.AddRange(new object[] { new DictionaryEntry("0.5 ms", "0"), new DictionaryEntry("62.5 ms", "1"), new DictionaryEntry("125 ms", "2"), new DictionaryEntry("250 ms", "3"), new DictionaryEntry("500 ms", "4"), new DictionaryEntry("1000 ms", "5"), new DictionaryEntry("10 ms", "6"), new DictionaryEntry("20 ms", "7") });
            cmbStandbyTime.DisplayMember = "Key";
            cmbStandbyTime.ValueMember = "Value";
        }
        /// <summary>
        /// Reads 24 bytes from 0x88 (0x88–0x9F), one byte at 0xA1, and 8 bytes from 0xE1
        /// (0xE1–0xE8).
        /// </summary>
        private void GetEEPROMValues()
        {
            objSensor.OCAALD391.ReadBytes((ushort)0x88, (ushort)24);
            objSensor.OCAALD391.ReadBytes((ushort)0xA1, (ushort)1);
            objSensor.OCAALD391.ReadBytes((ushort)0xE1, (ushort)8);
        }
        /// <summary>
        /// This function performs the board power detail update, where user has configured for no auto on through UI config
        /// of ProductSpecific.xml
        /// </summary>
        private void SetBoardPowerDetails()
        {
            // All four VDD/VDDIO limits are assigned first. Both rails are then set in one call
            // from the same configured power details.
            PowerDetails _powerDetails = objReadEnvironementalSensorConfig.GetBoardPowerDetails();
            CBoard.VDDIOMaxValue = _powerDetails.BoardVDDIOMAX;
            CBoard.VDDIOMinValue = _powerDetails.BoardVDDIOMIN;
            CBoard.VDDMaxValue = _powerDetails.BoardVDDMAX;
            CBoard.VDDMinValue = _powerDetails.BoardVDDMIN;
            CBoard.SetVDDVDDIO(true, _powerDetails.BoardVDD, true, _powerDetails.BoardVDDIO);
        }
        public void SetMinMaxRegisterAccess()
        {
            // The minimum address is always applied. The maximum is applied only when it is
            // strictly above the minimum; otherwise the control keeps its existing maximum.
            PressureConfiguredData pressureData = objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData();
            ObjRegisterAccess.numAdressRegAccess.Minimum = (decimal)pressureData.RegAccessMinRange;
            if (pressureData.RegAccessMaxRange > pressureData.RegAccessMinRange)
            {
                ObjRegisterAccess.numAdressRegAccess.Maximum = (decimal)pressureData.RegAccessMaxRange;
            }
        }
        /// <summary>
        /// Fills usercontrolPressureArray slots 0–13 by control name. Index 0 is D0h and 1 is E0h.
        /// Indexes 2–5 give F2h–F5h, and from 6 the offset is one higher, so F6h is skipped: i=6
        /// gives 6+1+0xF0 = 0xF7, "userControlF7h", and i=13 gives FEh. A name not found leaves its
        /// slot unchanged.
        /// </summary>
        private void AssignUserControl()
        {
            string name = string.Empty;
            Control[] listControlFound;
            Control panelParent = dockingManager1.ControlsArray.ToList().Find(control => control.Name.Equals("panMemoryMap"));
            for (int i = 0; i <= 13; i++)
            {
                if (i == 0)
                {
                    name = "userControlD0h";
                }
                else if (i == 1)
                {
                    name = "userControlE0h";
                }
                else
                {
                    int shift = i >= 6 ? i + 1 : i; // added shifting +1 index for F6 missing
                    // ToString("X") gives uppercase hex without a prefix, matching names such as
                    // "userControlFAh".
                    name = "userControl" + ((int)(shift + 0xf0)).ToString("X") + "h";
                }
                listControlFound = panelParent.Controls.Find(name, true);
                if (listControlFound != null && listControlFound.Length > 0)
                {
                    usercontrolPressureArray[i] = (MemoryMapByte)listControlFound[0];
                }
            }
        }
        private void InitUserInterface()
        {
            InitXmlConfiguration();
            // The combo items come before the bindings: Mono sets a bound control's value when the binding is added.
            DictionaryItems();
            DoDatabinding();
            SubscribeEvents();
            // BME680Enabled is set to true only when the display name is exactly "BME680". It is
            // never set to false here.
            string sensorName = objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData().DisplayName;
            if (sensorName == "BME680")
            {
                BME680Enabled = true;
            }
            InitViewManager(dockingManager1, false);
        }
        /// <summary>
        /// Shows eleven memory-map byte controls and gives each its address label.
        /// </summary>
        private void BinaryViewVisibility()
        {
            UserControlF3h.Visible = true;
            UserControlF3h.AddressLabel = "F3h";
            UserControlD0h.Visible = true;
            UserControlD0h.AddressLabel = "D0h";
            UserControlE0h.Visible = true;
            UserControlE0h.AddressLabel = "E0h";
            UserControlF4h.Visible = true;
            UserControlF4h.AddressLabel = "F4h";
            UserControlF5h.Visible = true;
            UserControlF5h.AddressLabel = "F5h";
            UserControlF7h.Visible = true;
            UserControlF7h.AddressLabel = "F7h";
            UserControlF8h.Visible = true;
            UserControlF8h.AddressLabel = "F8h";
            UserControlF9h.Visible = true;
            UserControlF9h.AddressLabel = "F9h";
            UserControlFAh.Visible = true;
            UserControlFAh.AddressLabel = "FAh";
            UserControlFCh.Visible = true;
            UserControlFCh.AddressLabel = "FCh";
            UserControlFBh.Visible = true;
            UserControlFBh.AddressLabel = "FBh";
        }
        /// <summary>
        /// Axis bars are hidden on all three plotters, and the units bar on the humidity plotter
        /// too. Gas tooltips are set only for BME680.
        /// </summary>
        private void PlottersInitialization()
        {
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
            if (BME680Enabled == true)
            {
                objGasPlotter.ResetBarITemtoolTip = "Resets the Gas plotter to its initial configuration";
                objGasPlotter.ColorBarITemtoolTip = "To configure the color of Gas data";
                objGasPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Gas data to control the speed of plotting";
            }
            objTemparaturePlotter.Axisname = "Temperature - ";
            // Called with nulls to apply the currently selected temperature unit to the plotter.
            cmbAbsoluteTemperature_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Sets the panel's dock label inside BeginInit/EndInit and SuspendLayout/ResumeLayout.
        /// ResumeLayout(false) does not force an immediate layout pass.
        /// </summary>
        private void AssignNameToDial(Syncfusion.Windows.Forms.Tools.GradientPanel panel, string name)
        {
            ((System.ComponentModel.ISupportInitialize)(panel)).BeginInit();
            panel.SuspendLayout();
            this.dockingManager1.SetDockLabel(panel, name);
            ((System.ComponentModel.ISupportInitialize)(panel)).EndInit();
            panel.ResumeLayout(false);
        }
    }
}
