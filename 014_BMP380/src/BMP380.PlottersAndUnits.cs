/*
 * Drives the pressure and temperature plotters, the analog dial and the unit selectors of this
 * sensor view, and implements the plugin entry points the host calls. Unit combos and plotter unit
 * menus keep each other in step: a plotter unit change sets a combo index, and the combo handler
 * stores the unit, restarts streaming if it is running, rescales the plotter and dial, and
 * refreshes the readouts. Mode (0 altimeter, 1 barometer, 2 manometer) is set from the plotter's
 * mode menu and picks the value that FeedingPlotter, FeedingDial and UpdatePressurePlotter use.
 * The current* strings filled by UpdateCurrentValues are shared state read by the feeders and the
 * text boxes, and BMP380Enabled or BMP382Enabled picks the sensor object and the flags that gate
 * each channel.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;
using DralaDor;
using RenviBex;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using LorveZo;
using System.Threading;
using VelviRex;
using GarmeZo;

namespace BMP380
{
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Each unit property holds the selected index of its combo box, stored as a byte; the
        /// conversion methods of objPressureTempData receive this index to pick the unit.
        /// </summary>
        public byte AbsolutePressureUnit { get; set; }
        public byte SeaLevelPressureUnit { get; set; }
        public byte TemperatureUnit { get; set; }
        public byte AltitudeUnit { get; set; }

        /// <summary>
        /// Auto-property with no logic in this file.
        /// </summary>
        public string StrSDOPin
        {
            get;
            set;
        }

        public string LoadSPIMode
        {
            get; set;
        }
        public string LoadSPILength
        {
            get; set;
        }

        public string LoadSPISpeed
        {
            get; set;
        }
        public string LoadI2CSpeed
        {
            get; set;
        }

        /// <summary>
        /// Arrays of DictionaryEntry pairs; this file only declares them.
        /// </summary>
        public DictionaryEntry[] ValidSPIMode
        {
            get; set;
        }
        public DictionaryEntry[] ValidSPILength
        {
            get; set;
        }
        public DictionaryEntry[] ValidSPISpeed
        {
            get; set;
        }
        public DictionaryEntry[] ValidI2CSpeed
        {
            get; set;
        }
        /// <summary>
        /// Read and returned by GetChipId after its wait for the identification answer.
        /// </summary>
        private string ChipId
        {
            get;
            set;
        }
        #region IMVDLLPlugin Members

        /// <summary>
        /// Setting the host also registers this plugin with it, so each assignment calls Register
        /// again.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get
            {
                return this.NextGenHost;
            }
            set
            {
                this.NextGenHost = value;
                NextGenHost.Register(this);
            }
        }


        /// <summary>
        /// Entry point the host calls to show the view; XMLFileName must be set before
        /// InitUserInterface because the configuration load reads it.
        /// </summary>
        void IMVDLLPlugin.ShowUI(string xmlFileName)
        {

            //for the dockingmanager to initialize the view at single time
            this.Visible = false;
            XMLFileName = xmlFileName;
            //Initialize the xml file name, instantiating the objects utilizes the xmlfilename property
            InitUserInterface();
            // Mono makes a shown form anew when it gets its MDI parent, and loads it a second time;
            // the parent that Load sets is given before the form is shown.
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            // The dictionary items are filled only after Show, and the branch on BMP380Enabled
            // picks which item set is built.
            this.Show();

            if (BMP380Enabled)
                BMP380DictionaryItems();
            else
                DictionaryItems();

            // Alignment is applied last, once the form is shown and its items exist.
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// The XML register configuration is read first because the view manager built on
        /// dockingManager1 comes after it.
        /// </summary>
        private void InitUserInterface()
        {
            //Initialize Xml configuration - for registers
            InitXmlConfiguration();
            //Initialize View
            base.InitViewManager(dockingManager1, false);
        }

        /// <summary>
        /// Builds a temporary sensor object, powers the board with the VDD and VDDIO values from
        /// the XML configuration, and listens for one memory map update to learn the chip id.
        /// </summary>
        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            // The host asks before the view loads, so the sensor object configured here is made for the question.
            SensorObject = new SensorBMP284(true);
            SensorObject.SensorInit();
            XMLFileName = xmlFileName;
            InitXmlConfiguration();
            ConfigSensorInterface();
            // Power must be set before the delay and the subscription, so the board can answer
            // while the handler is attached.
            CBoard.SetVDDVDDIO(true, ((XMLConfigLib.ReadConfiguredData)sensorConfiguration).GetBoardPowerDetails().BoardVDD, true, ((XMLConfigLib.ReadConfiguredData)sensorConfiguration).GetBoardPowerDetails().BoardVDDIO);
            //set the delay after sending the  command
            CSensorGeneralSettings.SetDelay(500);
            // The handler stays attached only for the wait below; removing a new delegate for the
            // same method and target detaches the one added here, because delegates compare equal
            // by target and method.
            Protocol.MemoryMapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_IdentificationRegisterUpdate);
            // Blocks for at most 1000 ms; if _resetEvent is not signaled by then, the wait just
            // times out and ChipId is returned with whatever value it holds.
            _resetEvent.WaitOne(1000);
            Protocol.MemoryMapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_IdentificationRegisterUpdate);
            // Load makes the object of the sensor that is found; this one stops taking the board's answers.
            SensorObject.dispose();
            SensorObject = null;
            return ChipId;
        }

        /// <summary>
        /// Joining the current thread with a timeout cannot end early, so this call pauses for the
        /// full 500 ms before the worker flag is cleared.
        /// </summary>
        void IMVDLLPlugin.DisposeAll()
        {
            Thread.CurrentThread.Join(500);
            blRunBGWorker = false;
        }

        /// <summary>
        /// Both explicit interface members forward the file name unchanged to the class's own load
        /// and save methods.
        /// </summary>
        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {

            LoadSensorSettings(filename);

        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
            SaveSensorSettings(filename);
        }
        #endregion

        /// <summary>
        /// Sea-level pressure unit handler: the combo's new index is compared with the unit stored
        /// before this call, and the stored unit is then replaced by the new index.
        /// </summary>
        private void CmbSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 cast to byte gives 255 in an unchecked context, which the else
            // branch below maps to the third unit.
            byte prevPressureunit = (byte)cmbSeaLevelPressure.SelectedIndex;
            byte presentPressureunit = this.SeaLevelPressureUnit;
            this.SeaLevelPressureUnit = (byte)cmbSeaLevelPressure.SelectedIndex;
            // The plotter and dial are touched only when the barometer mode is showing; the
            // readouts below are refreshed in every mode.
            if (this.Mode == 1)
            {
                // Streaming is stopped, given 250 ms on this thread, and started again so the
                // samples after the change come in the new unit.
                if (blStartButtonClicked)
                {
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true, false);
                }

                //the following methods is called to reset the yaxis scale according to the selcted unit
                UpdatePressurePlotter();
                UpdateAnalogDial();
                // Only when the unit really changed does the plotter get its unit list and
                // selection again; any index other than 0 or 1 selects the third entry.
                if (prevPressureunit != presentPressureunit)
                {
                    objPressurePlotter.UnitNames(this._pressureBMUnits);

                    if (this.SeaLevelPressureUnit == 0)
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[0]);
                    else if (this.SeaLevelPressureUnit == 1)
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[1]);
                    else
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[2]);
                }
            }

            // These three run in every mode, so the text boxes and export header follow the new
            // unit even if another mode is plotted.
            UpdateCurrentValues();
            UpdateGeneralSettings();
            CheckForHeaderExport();

        }

        /// <summary>
        /// Same sequence as the sea-level handler, for the absolute pressure unit, acting on the
        /// plotter only in manometer mode (2).
        /// </summary>
        private void CmbAbsolutePressure_SelectedValueChanged(object sender, EventArgs e)
        {
            byte prevPressureunit = (byte)cmbAbsolutePressure.SelectedIndex;
            byte presentPressureunit = this.AbsolutePressureUnit;
            this.AbsolutePressureUnit = (byte)cmbAbsolutePressure.SelectedIndex;
            if (this.Mode == 2)
            {
                if (blStartButtonClicked)
                {
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true, false);
                }

                //the following methods is called to reset the yaxis scale according to the selcted unit
                UpdatePressurePlotter();
                UpdateAnalogDial();
                if (prevPressureunit != presentPressureunit)
                {
                    objPressurePlotter.UnitNames(this._pressureBMUnits);

                    if (this.AbsolutePressureUnit == 0)
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[0]);
                    else if (this.AbsolutePressureUnit == 1)
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[1]);
                    else
                        objPressurePlotter.SelectedUnit(this._pressureBMUnits[2]);
                }
            }

            UpdateCurrentValues();
            UpdateGeneralSettings();
            CheckForHeaderExport();

        }

        /// <summary>
        /// Altitude unit handler, acting on the plotter only in altimeter mode (0); the altitude
        /// list has two units.
        /// </summary>
        private void CmbAbsoluteAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte prevPressureunit = (byte)cmbAbsoluteAltitude.SelectedIndex;
            byte presentPressureunit = this.AltitudeUnit;
            this.AltitudeUnit = (byte)cmbAbsoluteAltitude.SelectedIndex;
            if (this.Mode == 0)
            {
                if (blStartButtonClicked)
                {
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true, false);
                }

                //the following methods is called to reset the yaxis scale according to the selcted unit
                UpdatePressurePlotter();
                UpdateAnalogDial();
                if (prevPressureunit != presentPressureunit)
                {
                    objPressurePlotter.UnitNames(this._altimeterUnits);

                    // The switch uses the combo's new index, so 0 and 1 select the first and
                    // second altitude unit and any other index leaves the plotter selection as it
                    // was.
                    switch (prevPressureunit)
                    {
                        case 0:

                            objPressurePlotter.SelectedUnit(this._altimeterUnits[0]);
                            break;
                        case 1:
                            objPressurePlotter.SelectedUnit(this._altimeterUnits[1]);
                            break;
                        default:
                            break;
                    }
                }
            }

            UpdateCurrentValues();
            UpdateGeneralSettings();
            CheckForHeaderExport();

        }

        /// <summary>
        /// Pushes one sample to the plotters and interrupt LEDs, reading the current* strings set
        /// by UpdateCurrentValues and the sensor's streaming state.
        /// </summary>
        private void FeedingPlotter()
        {
            var formattedTemperature = "";
            var formattedAltitude = "";
            var formattedAbsolutePressure = "";
            var formattedSeaLevelPressure = "";

            // The per-channel ready flags are read only in the BMP380 branch; the other branches
            // pass them to the LEDs as false.
            var pressuredrdy = false;
            var tempdrdy = false;
            var combineddrdy = false;
            var interrupt = false;

            if (BMP380Enabled)
            {
                // For the BMP380 the LEDs are updated before plotting, and only when the
                // interrupts view exists.
                if (_objInterruptsView != null)
                {
                    combineddrdy = SensorBMP380Object.ObjBAP380.PressureStreaming.DataReadyInterrupt;
                    pressuredrdy = SensorBMP380Object.ObjBAP380.PressureStreaming.PressureDataReadyInterrupt;
                    tempdrdy = SensorBMP380Object.ObjBAP380.PressureStreaming.TemperatureDataReadyInterrupt;
                    interrupt = System.Convert.ToBoolean(SensorBMP380Object.ObjBAP380.PressureStreaming.Interrupt1);
                    _objInterruptsView.UpdateLEDControls(combineddrdy, interrupt, pressuredrdy, tempdrdy);
                }

                // The pressure channel is fed only when pressure is enabled; each pressure sample
                // carries two values, the value for the current mode and the Interrupt1 state as
                // its second channel.
                if (SensorBMP380Object.ObjBAP380.BAP380MMP.press_en == true)
                {
                    if (this.Mode == 0)
                    {
                        formattedAltitude = this.currentAltitude;
                        objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAltitude), SensorBMP380Object.ObjBAP380.PressureStreaming.Interrupt1 });
                    }
                    else
                    {
                        if (this.Mode == 1)
                        {
                            formattedSeaLevelPressure = this.currentSeaLevelPressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedSeaLevelPressure), SensorBMP380Object.ObjBAP380.PressureStreaming.Interrupt1 });
                        }
                        else
                        {
                            formattedAbsolutePressure = this.currentAbsolutePressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAbsolutePressure), SensorBMP380Object.ObjBAP380.PressureStreaming.Interrupt1 });

                        }
                    }
                }

                // Temperature is plotted only when its enable flag is set, independent of the
                // pressure flag.
                if (SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en == true)
                {

                    formattedTemperature = this.currentTemperature;
                    objTemperaturePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedTemperature) });
                }
            }
            else if (BMP382Enabled)
            {

                // For this sensor a pressure oversampling setting of 0 stands for a disabled
                // channel, so nothing is plotted; the same test gates temperature below.
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_pressure != 0)
                {
                    if (this.Mode == 0)
                    {
                        formattedAltitude = this.currentAltitude;
                        objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAltitude), SensorObject.ObjBAP284.BMP362PressureStreaming.Interrupt1 });
                    }
                    else
                    {
                        if (this.Mode == 1)
                        {
                            formattedSeaLevelPressure = this.currentSeaLevelPressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedSeaLevelPressure), SensorObject.ObjBAP284.BMP362PressureStreaming.Interrupt1 });
                        }
                        else
                        {
                            formattedAbsolutePressure = this.currentAbsolutePressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAbsolutePressure), SensorObject.ObjBAP284.BMP362PressureStreaming.Interrupt1 });
                        }
                    }
                }
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature != 0)
                {

                    formattedTemperature = this.currentTemperature;
                    objTemperaturePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedTemperature) });
                }

                // Only the combined ready flag and Interrupt1 come from this sensor's streaming
                // data; the LEDs are updated after plotting here.
                if (_objInterruptsView != null)
                {
                    combineddrdy = SensorObject.ObjBAP284.BMP362PressureStreaming.DataReadyInterrupt;
                    interrupt = Convert.ToBoolean(SensorObject.ObjBAP284.BMP362PressureStreaming.Interrupt1);
                    _objInterruptsView.UpdateLEDControls(combineddrdy, interrupt, pressuredrdy, tempdrdy);
                }

            }
            else
            {
                // Any sensor that is neither BMP380 nor BMP382 uses SensorObject's
                // PressureStreaming, with the same oversampling gates as the branch above.
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_pressure != 0)
                {
                    if (this.Mode == 0)
                    {
                        formattedAltitude = this.currentAltitude;
                        objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAltitude), SensorObject.ObjBAP284.PressureStreaming.Interrupt1 });
                    }
                    else
                    {
                        if (this.Mode == 1)
                        {
                            formattedSeaLevelPressure = this.currentSeaLevelPressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedSeaLevelPressure), SensorObject.ObjBAP284.PressureStreaming.Interrupt1 });
                        }
                        else
                        {
                            formattedAbsolutePressure = this.currentAbsolutePressure;
                            objPressurePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedAbsolutePressure), SensorObject.ObjBAP284.PressureStreaming.Interrupt1 });
                        }
                    }
                }
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature != 0)
                {

                    formattedTemperature = this.currentTemperature;
                    objTemperaturePlotter.AddDataToChannels(new double[] { System.Convert.ToDouble(formattedTemperature) });
                }

                if (_objInterruptsView != null)
                {
                    combineddrdy = SensorObject.ObjBAP284.PressureStreaming.DataReadyInterrupt;
                    interrupt = Convert.ToBoolean(SensorObject.ObjBAP284.PressureStreaming.Interrupt1);
                    _objInterruptsView.UpdateLEDControls(combineddrdy, interrupt, pressuredrdy, tempdrdy);
                }
            }

        }

        /// <summary>
        /// Sets the analog dial from the value of the current mode, scaled for the dial and held
        /// within its limits.
        /// </summary>
        private void FeedingDial()
        {
            var formattedValue = 0.0f;
            if (this.Mode == 0)
            {
                // With altitude unit 0 the value is divided by 100, otherwise by 1000; for example
                // "520" becomes 5.2 with unit 0 and 0.52 with any other unit.
                if (this.AltitudeUnit == 0)
                {
                    formattedValue = ((float)System.Convert.ToDouble(this.currentAltitude)) / 100;
                }
                else
                {
                    formattedValue = ((float)System.Convert.ToDouble(this.currentAltitude)) / 1000;
                }
            }
            else if (this.Mode == 1)
            {
                // Pressure values for barometer and manometer modes go to the dial without
                // scaling.
                formattedValue = ((float)System.Convert.ToDouble(this.currentSeaLevelPressure));
            }
            else
            {
                formattedValue = ((float)System.Convert.ToDouble(this.currentAbsolutePressure));
            }

            if (objDial != null)
            {
                // Values strictly inside the dial's range are shown as they are, values beyond it
                // are clamped to the nearest limit, and a value exactly equal to a limit leaves
                // the dial's current value unchanged.
                if ((formattedValue < objDial.analogDisplay.MaximumValue) && (formattedValue > objDial.analogDisplay.MinimumValue))
                {
                    objDial.analogDisplay.CurrentValue = formattedValue;
                }
                else
                {
                    if (formattedValue > objDial.analogDisplay.MaximumValue)
                        objDial.analogDisplay.CurrentValue = objDial.analogDisplay.MaximumValue;
                    else if (formattedValue < objDial.analogDisplay.MinimumValue)
                        objDial.analogDisplay.CurrentValue = objDial.analogDisplay.MinimumValue;
                }

            }

        }

        /// <summary>
        /// One shared LatestUpdate instance serves every call of UpdateGeneralSettings.
        /// </summary>
        private readonly VelviRex.LatestUpdate _generalSettingsUpdate = new VelviRex.LatestUpdate();
        private void UpdateGeneralSettings()
        {
            // The streaming thread calls this at every sample: at most one update waits.
            _generalSettingsUpdate.Post(this, delegate
           {
               // The computed readouts are written only after a first sample; the uncompensated
               // raw values below are written on every post.
               if (isOneSampleReceived)
               {
                   // In manometer mode the altitude and sea-level boxes show "---" instead of
                   // numbers.
                   if (Mode == 2)
                   {
                       txtAbsoluteAltitude.Text = "---";
                       txtSeaLevelPressure.Text = "---";
                   }
                   else
                   {
                       txtAbsoluteAltitude.Text = currentAltitude;
                       txtSeaLevelPressure.Text = currentSeaLevelPressure;
                   }
                   txtAbsolutePressure.Text = currentAbsolutePressure;
                   txtAbsoluteTemperature.Text = currentTemperature;
               }
               txtUncompensatedPressure.Text = objPressureTempData.UnCompensatedPressure.ToString();
               txtUncompensatedTemperature.Text = objPressureTempData.UnCompensatedTemperature.ToString();
           });
        }

        /// <summary>
        /// Sets up the pressure plotter for barometer mode: menu caption, a single "Barometer"
        /// axis, the axis prefix, the pressure unit list and the axis colour.
        /// </summary>
        private void BarometerFunctionality()
        {
            byte prevPressureunit = (byte)cmbSeaLevelPressure.SelectedIndex;
            pressureToolStripMenuItem.Text = "Pressure";

            string _axisname = "Pressure At Sea Level - ";
            _pressureAxis.Clear();
            _pressureAxis.Add("Barometer");
            objPressurePlotter.AxesNames(_pressureAxis);
            objPressurePlotter.Axisname = _axisname;
            objPressurePlotter.UnitNames(this._pressureBMUnits);

            // ColorUpdateCheck decides whether colours are taken by mode name through
            // ConfigureAxesColor or assigned to axis 0 directly.
            if (objPressurePlotter.ColorUpdateCheck)
                objPressurePlotter.ConfigureAxesColor(_barometerMode.Text);
            else
                objPressurePlotter.AxisColor(_barometerMode.Text, 0);


            // The plotter's unit follows the sea-level combo; an index outside 0 to 2, such as 255
            // from no selection, leaves the plotter's unit untouched.
            switch (prevPressureunit)
            {
                case 0:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[0]);
                    break;
                case 1:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[1]);
                    break;
                case 2:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[2]);
                    break;
            }
        }

        /// <summary>
        /// Manometer counterpart of BarometerFunctionality, with a single "Manometer" axis and the
        /// unit taken from the absolute pressure combo.
        /// </summary>
        private void ManamoeterFunctionality()
        {
            byte prevPressureunit = (byte)cmbAbsolutePressure.SelectedIndex;
            pressureToolStripMenuItem.Text = "Pressure";

            string _axisname = "Absolute Pressure - ";
            _pressureAxis.Clear();
            _pressureAxis.Add("Manometer");
            objPressurePlotter.AxesNames(_pressureAxis);
            objPressurePlotter.Axisname = _axisname;
            objPressurePlotter.UnitNames(this._pressureBMUnits);

            if (objPressurePlotter.ColorUpdateCheck)
                objPressurePlotter.ConfigureAxesColor(_manometerMode.Text);
            else
                objPressurePlotter.AxisColor(_manometerMode.Text, 0);

            switch (prevPressureunit)
            {
                case 0:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[0]);
                    break;
                case 1:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[1]);
                    break;
                case 2:
                    objPressurePlotter.SelectedUnit(this._pressureBMUnits[2]);
                    break;
            }
        }

        /// <summary>
        /// Altimeter counterpart, which names two axes, "Altimeter" and "ss", and uses the altitude
        /// unit list.
        /// </summary>
        private void AltimeterFunctionality()
        {
            byte prevPressureunit = (byte)cmbAbsoluteAltitude.SelectedIndex;
            pressureToolStripMenuItem.Text = "Altitude";
            string _axisname = "Altitude - ";
            _pressureAxis.Clear();
            _pressureAxis.Add("Altimeter");
            _pressureAxis.Add("ss");
            objPressurePlotter.AxesNames(_pressureAxis);
            objPressurePlotter.Axisname = _axisname;
            objPressurePlotter.UnitNames(this._altimeterUnits);


            if (objPressurePlotter.ColorUpdateCheck)
                objPressurePlotter.ConfigureAxesColor(_altimeterMode.Text);
            else
                objPressurePlotter.AxisColor(_altimeterMode.Text, 0);

            // Only the two altitude indices 0 and 1 set a unit; any other index leaves the plotter
            // as it was.
            switch (prevPressureunit)
            {

                case 0:

                    objPressurePlotter.SelectedUnit(this._altimeterUnits[0]);
                    break;
                case 1:
                    objPressurePlotter.SelectedUnit(this._altimeterUnits[1]);
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh axis-name list, sets Mode from the checked mode item and configures the
        /// plotter for it, then rescales and resets the plotter.
        /// </summary>
        private void PressurePlotterModeIndex()
        {
            // A new list is made on each call, so axis names from the previous mode never carry
            // over.
            _pressureAxis = new List<string>();
            //In each case we set the yaxis name and switch according to the pressure unit
            //this switch is used for Altimeter block
            if (_altimeterMode.Checked)
            {
                // The three checks are separate ifs, so if several items were checked the last
                // one, manometer, would decide Mode; the click handlers uncheck the others so only
                // one is checked.
                this.Mode = 0;

                AltimeterFunctionality();
            }

            //this switch is used for Barometer block
            if (_barometerMode.Checked)
            {
                this.Mode = 1;

                BarometerFunctionality();
            }

            //this switch is used for Manometer block
            if (_manometerMode.Checked)
            {
                this.Mode = 2;

                ManamoeterFunctionality();
            }

            //the following methods are called to reset the yaxis scale according to the selcted unit
            UpdatePressurePlotter();
            UpdateAnalogDial();
            objPressurePlotter.ResetPlotter(true);
            // The flag is only set here; it is read elsewhere.
            isUpdatePlotterScaleRequired = true;
        }

        /// <summary>
        /// Centres the temperature Y axis on the current temperature in the selected unit, spanning
        /// division on each side.
        /// </summary>
        private void UpdateTemperaturePlotter()
        {
            var temperature = 0f;
            temperature = Convert.ToSingle(this.objPressureTempData.GetTemperatureForSelectedUnit(this.objPressureTempData.TemperatureinDegC, this.TemperatureUnit));

            // Exactly zero is skipped and only logged; negative temperatures are still scaled.
            if (0 != temperature)
            {
                // Convert.ToInt16 rounds to the nearest integer; for example 23.4 with a division
                // of 5 gives a minimum of 18 and a span of 10, so the axis shows 18 to 28.
                scaleMin = Convert.ToInt16(temperature - division);

                span = Convert.ToInt16(division * 2.0f);
                objTemperaturePlotter.SetYAxisRange(scaleMin, span, 1);
            }
            else
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
        }

        /// <summary>
        /// Centres the pressure plotter's Y axis on the value of the current mode in its selected
        /// unit, then resets the plot.
        /// </summary>
        private void UpdatePressurePlotter()
        {
            try
            {
                var pressure = 0f;

                //if the mode is at Altimeter
                if (Mode == 0)
                {
                    // Altimeter mode scales around the stored altitude in metres converted to the
                    // selected unit, and barometer mode around the reference pressure in hPa, not
                    // the measured pressure.
                    pressure = Convert.ToSingle(this.objPressureTempData.AltitudeUnitValue(this.altitudeinMeter, this.AltitudeUnit));
                }

                //if the Mode is at Barometer
                else if (Mode == 1)
                {
                    pressure = Convert.ToSingle(this.objPressureTempData.SeaLevelPressureUnitValue(Convert.ToSingle(this.referencePressureinhPa), this.SeaLevelPressureUnit));
                }

                //if the Mode is at Manometer
                else if (Mode == 2)
                {
                    // Manometer mode uses the measured pressure in pascal converted to the
                    // selected absolute unit.
                    pressure = Convert.ToSingle(this.objPressureTempData.GetAbsolutePressureForSelcetedUnit(this.objPressureTempData.PressureinPascal, this.AbsolutePressureUnit));
                }

                //Negative values gets converted to NaN  by the following method (assigning proper scale axis Minimum and Maximum values) , so skip processing Negative values 
                if (pressure > 0)
                {
                    // For example a pressure of 1013.2 with a division of 5 gives a minimum of
                    // 1008 and a span of 10, so the axis covers 1008 to 1018.
                    scaleMin = Convert.ToInt32(pressure - division);

                    span = Convert.ToInt16(division * 2.0f);/*this line is written to fix the span when it crosses the decimals ex : auto scale sets the max scale value lessthan the pressure Ex:8kPa sets 9kPa which Kpa doesnt gets updated or plotter watchs at 8kPa again for 9*/
                    objPressurePlotter.SetYAxisRange(scaleMin, span, 1);

                    objPressurePlotter.ResetPlotter(true);
                }
                else
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP380 - UpdatePressurePlotter : objPressureTempData.PressureinPascal received as negative value it makes the method generate  currentValue NaN");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the conversions or the plotter is logged and the axis keeps
                // its previous range.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ex.Message);
            }
        }

        /// <summary>
        /// Wires the unit-change and reset events of both plotters; each call adds another set of
        /// subscriptions.
        /// </summary>
        private void PlottersEventSubscription()
        {
            objPressurePlotter.UnitChangedEvent += objPressurePlotter_UnitChangedEvent;
            objTemperaturePlotter.UnitChangedEvent += objTemperaturePlotter_UnitChangedEvent;
            // The temperature unit list is given here so that TemeperaturePlotterInit can select
            // its first entry.
            objTemperaturePlotter.UnitNames(this._temparatureUnits);
            objTemperaturePlotter.Reset.Click += new EventHandler(ResetTemperaturePlotter_Click);
            objPressurePlotter.Reset.Click += new EventHandler(ResetPressurePlotter_Click);
        }

        /// <summary>
        /// Each plotter's Init runs before its LoadSettings, so the mode items and names exist when
        /// the settings use them.
        /// </summary>
        private void PlotterInit()
        {
            PressurePlotterInit();
            PressurePlotterLoadSettings();

            //Init and Load Saved settings for temperature plotter
            TemeperaturePlotterInit();
            TemperaturePlotterLoadSettings();

        }

        /// <summary>
        /// Builds the pressure plotter's menus: the Interrupt1 toggle, checked by default, and the
        /// three mode items in the order altimeter, barometer, manometer.
        /// </summary>
        private void PressurePlotterInit()
        {
            //this property is to hide the Axis bar item visibility
            objPressurePlotter.AxisBarItemVisibility = false;
            objPressurePlotter.UnitsBarITemtoolTip = "To change the units of the respective mode";
            objPressurePlotter.ResetBarITemtoolTip = "Resets the Pressure plotter to its initial configuration";
            objPressurePlotter.ColorBarITemtoolTip = "To configure the color of Pressure/Altitude data";
            objPressurePlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Pressure/Altitude data to control the speed of plotting";
            _hwInterrupt1.Text = "Interrupt1";
            _hwInterrupt1.Checked = true;
            _hwInterrupt1.Click += Interrupt1_Click;
            _altimeterMode.Text = "Altimeter";
            _altimeterMode.Click += Altimeter_Click;
            _barometerMode.Text = "Barometer";
            _barometerMode.Click += Barometer_Click;
            _manometerMode.Text = "Manometer";
            _manometerMode.Click += Manometer_Click;
            objPressurePlotter.Plottermode.Visible = true;
            objPressurePlotter.Plottermode.Items.Add(this._altimeterMode);
            objPressurePlotter.Plottermode.Items.Add(this._barometerMode);
            objPressurePlotter.Plottermode.Items.Add(this._manometerMode);
            objPressurePlotter.interruptDropDownItem.Items.Add(this._hwInterrupt1);
        }

        /// <summary>
        /// Sets the starting axes: Y from 0 with a span of 1000, and X starting at the current time
        /// as an OLE Automation date.
        /// </summary>
        private void PressurePlotterLoadSettings()
        {
            //this method sets the yaxis min and max values
            objPressurePlotter.SetYAxisRange(0, 1000, 1);

            //this method sets the xaxis min and max values
            objPressurePlotter.SetXAxisRange(DateTime.Now.ToOADate(), 0.00005792824231320990);

            objPressurePlotter.EnableXAxistoTimeFormat = true;

            objPressurePlotter.ResetPlotter(true);
            // Only the first checked mode item gets its axis colour; the return ends the loop
            // there, and if none is checked no colour is set.
            foreach (BarItem it in objPressurePlotter.Plottermode.Items)
            {

                if (it.Checked == true)
                {
                    objPressurePlotter.AxisColor(it.Text, 0);
                    return;
                }


            }
        }

        /// <summary>
        /// Selecting the first temperature unit requires _temparatureUnits to hold at least one
        /// entry, which PlottersEventSubscription must already have passed to the plotter.
        /// </summary>
        private void TemeperaturePlotterInit()
        {
            //this property is to hide the Axis bar item visibility
            objTemperaturePlotter.AxisBarItemVisibility = false;
            //this property is to change the name of the yaxis to Temperature
            objTemperaturePlotter.Axisname = "Temperature - ";
            objTemperaturePlotter.UnitsBarITemtoolTip = "To change the units of Absolute Temperature";
            objTemperaturePlotter.ResetBarITemtoolTip = "Resets the Temperature plotter to its initial configuration";
            objTemperaturePlotter.ColorBarITemtoolTip = "To configure the color of Temperature data";
            objTemperaturePlotter.AxesZoomBarITemtoolTip = "Zoom in / out the Temperature data to control the speed of plotting";
            objTemperaturePlotter.SelectedUnit(this._temparatureUnits[0]);
        }

        /// <summary>
        /// Axis names are set before their colour, and _temparatureAxis must have at least one
        /// entry because its first name is used for the colour.
        /// </summary>
        private void TemperaturePlotterLoadSettings()
        {
            //this method adds List<string> of yaxis names to the respectivve list
            objTemperaturePlotter.AxesNames(_temparatureAxis);
            objTemperaturePlotter.AxisColor(_temparatureAxis[0], 1);

            //this method sets the yaxis min and max values
            objTemperaturePlotter.SetYAxisRange(0, 40, 1);

            objTemperaturePlotter.EnableXAxistoTimeFormat = true;

            //this method sets the xaxis min and max values
            objTemperaturePlotter.SetXAxisRange(DateTime.Now.ToOADate(), 0.00005792824231320990);
            objTemperaturePlotter.ResetPlotter(true);

        }

        /// <summary>
        /// Recomputes the pressure-derived readouts from the latest pressure in pascal and the
        /// reference pressure in hPa.
        /// </summary>
        private void UpdatePressureCurrentValues()
        {
            // Outside barometer mode the sea-level value is just the reference pressure converted
            // to the selected unit; in barometer mode it is computed from the measured pressure,
            // the reference and altitudeinMeter.
            if (Mode != 1)
            {
                this.currentSeaLevelPressure = this.objPressureTempData.SeaLevelPressureUnitValue(Convert.ToSingle(this.referencePressureinhPa), this.SeaLevelPressureUnit);
            }
            else
                this.currentSeaLevelPressure = this.objPressureTempData.GetSeaLevelPressureForSelectedUnit(this.objPressureTempData.PressureinPascal, this.referencePressureinhPa, this.altitudeinMeter, this.SeaLevelPressureUnit);

            // altitudeinMeter is refreshed only after the sea-level value, so barometer mode uses
            // the altitude from the previous sample; the unit index 0 here gives the value that
            // UpdatePressurePlotter converts for the altimeter axis.
            this.altitudeinMeter = Convert.ToDouble(this.objPressureTempData.GetAltitudeForSelectedUnit(this.objPressureTempData.PressureinPascal, this.referencePressureinhPa, 0));
            this.currentAltitude = this.objPressureTempData.GetAltitudeForSelectedUnit(this.objPressureTempData.PressureinPascal, this.referencePressureinhPa, this.AltitudeUnit);
            this.currentAbsolutePressure = this.objPressureTempData.GetAbsolutePressureForSelcetedUnit(this.objPressureTempData.PressureinPascal, this.AbsolutePressureUnit);



        }
        /// <summary>
        /// Converts the latest temperature in degrees Celsius to the unit selected by
        /// TemperatureUnit.
        /// </summary>
        private void UpdateTemperatureCurrentValues()
        {
            this.currentTemperature = this.objPressureTempData.GetTemperatureForSelectedUnit(this.objPressureTempData.TemperatureinDegC, this.TemperatureUnit);
        }

        /// <summary>
        /// The BMP380 always refreshes both readouts, the BMP382 only the channels whose
        /// oversampling setting is not 0, and any other sensor leaves the current values unchanged.
        /// </summary>
        private void UpdateCurrentValues()
        {
            if (BMP380Enabled)
            {
                UpdatePressureCurrentValues();
                UpdateTemperatureCurrentValues();


            }
            else if (BMP382Enabled)
            {
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_pressure != 0)
                {
                    UpdatePressureCurrentValues();
                }
                if (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature != 0)
                {
                    UpdateTemperatureCurrentValues();
                }
            }
        }

        /// <summary>
        /// Maps a unit picked in the pressure plotter back to the matching combo; setting a
        /// different SelectedIndex makes that combo raise its selection events.
        /// </summary>
        void objPressurePlotter_UnitChangedEvent(string unit)
        {
            //if mode is not barometer the units selected will be either absolute presuure or absolute attitude , 
            //to inform the same to plotter we do the check
            if (_altimeterUnits.Contains(unit))
            {
                // Any altitude unit other than the first selects index 1.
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
                // Pressure units go to the sea-level combo in barometer mode and to the absolute
                // pressure combo otherwise; a unit found in neither list changes nothing.
                if (this.Mode == 1)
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
        /// Event Handler - to invoke the function within the form itself..
        /// </summary>
        void objTemperaturePlotter_UnitChangedEvent(string unit)
        {
            // A unit matching none of the first three temperature units leaves the combo as it is.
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

        //now the following methods adds check the options selceted in the new plotter toolstrip and sets the yaxis name, respective units and the check is made

        /// <summary>
        /// Event Handler - to generate manometer
        /// </summary>
        void Manometer_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            // Unchecking the other two items keeps exactly one mode checked before
            // PressurePlotterModeIndex reads them.
            _altimeterMode.Checked = false;
            _barometerMode.Checked = false;

            this.PressurePlotterModeIndex();
        }

        /// <summary>
        /// Event Handler - to generate altimeter
        /// </summary>
        void Altimeter_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            _barometerMode.Checked = false;
            _manometerMode.Checked = false;

            this.PressurePlotterModeIndex();
        }

        /// <summary>
        /// Event Handler - to toggle interrupt1 on the pressure plotter
        /// </summary>
        void Interrupt1_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = !(sender as BarItem).Checked;
            // The plotter is told the toggled state, with false as the second argument.
            objPressurePlotter.InterruptsEnabled(_hwInterrupt1.Checked, false);
        }

        /// <summary>
        /// Event Handler - to generate barometer
        /// </summary>
        void Barometer_Click(object sender, EventArgs e)
        {
            (sender as BarItem).Checked = true;
            _altimeterMode.Checked = false;
            _manometerMode.Checked = false;

            this.PressurePlotterModeIndex();
        }


        /// <summary>
        /// event handler to reset Temperature plotter
        /// </summary>
        void ResetTemperaturePlotter_Click(object sender, EventArgs e)
        {
            TemperaturePlotterReset();
        }

        /// <summary>
        /// this event covers both selection of radio button for streaming method and the reset button 
        /// </summary>
        private void TemperaturePlotterReset()
        {
            // After the plotter's own reset, the X axis restarts at the current time with
            // _spanDuration and the Y axis is recentred on the current temperature.
            objTemperaturePlotter.Reset_Click();
            objTemperaturePlotter.SetXAxisRange(DateTime.Now.ToOADate(), this._spanDuration);
            //now set the new yaxis range to have new speed
            this.UpdateTemperaturePlotter();

        }

        /// <summary>
        /// event handler to reset the pressure plotter
        /// </summary>
        void ResetPressurePlotter_Click(object sender, EventArgs e)
        {
            PressurePlotterReset();
        }
        /// <summary>
        /// this event covers both selection of radio button for streaming method and the reset button 
        /// </summary>
        private void PressurePlotterReset()
        {
            // Same reset sequence as for temperature, recentring the Y axis on the value of the
            // current pressure mode.
            objPressurePlotter.Reset_Click();
            objPressurePlotter.SetXAxisRange(DateTime.Now.ToOADate(), this._spanDuration);
            this.UpdatePressurePlotter();
        }
    }
}
