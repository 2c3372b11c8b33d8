/*
 * Turns the panel's choices into sensor commands and keeps the on-screen units in step with them.
 * PressureStreamingSettings builds a streaming record from fixed register values and the
 * oversampling combo, with CalculateUPUT and CalculateGCD deriving the shared timing step. It
 * sends the record only when asked. Register buttons and the oversampling and reset handlers write
 * through objSensor.oCAAZO291, and some of them stop streaming and start it again around the
 * change. The mode and unit handlers share the Mode and unit fields, and each change then
 * refreshes the dial, the plot axis, the menu ticks and the text boxes.
 */
using System;
using System.Windows.Forms;

namespace BMP180
{ 
	/// <summary>
	/// Summary description for BMP180.
	/// </summary>
	public partial class BMP180 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
	{
        /// <summary>
        /// Fills a new PressureStreamingStructure and, only when bTransmitCmd is true, passes it to
        /// Protocol.Set. Otherwise the record is dropped and only bPressAswState keeps a trace of
        /// the call.
        /// </summary>
        private void PressureStreamingSettings(bool bTransmitCmd)
        {
            GarmeZo.PressureStreamingStructure PressureSettings = new GarmeZo.PressureStreamingStructure();
            // Properties specific to the sensor
            PressureSettings.SensorID = 0x01;
            // The sensor identity, command size and I2C plus chip-select interface are fixed here
            // and don't depend on any control.
            PressureSettings.SensorCommandSize = 19;

            PressureSettings.SensorInterface = GarmeZo.ESensorAndChipSelect.I2C;
            PressureSettings.SensorInterface1 = GarmeZo.ESensorAndChipSelect.ChipSelectSensor;

            PressureSettings.AnalogSwitchState = GarmeZo.EONOFF.OFF;
            //To compare the ASW state with the radio button
            bPressAswState = (byte)PressureSettings.AnalogSwitchState;
            // Control, device and ADC addresses are constants, so every record this method builds
            // targets the same device and registers.
            PressureSettings.ControlRegisterAddress = 0xF4;
            PressureSettings.DeviceAddress = 0x77;
            PressureSettings.ADCRegisterAddress = 0xF6;

            // The UT command and its 5 ms wait never change; only the UP half depends on the
            // oversampling choice.
            PressureSettings.UTControlRegisterData = 0x2E;
            PressureSettings.UTWaitTime = GarmeZo.EUTTime.WaitTime5ms;

            {
                // GCDUT receives the greatest common divisor of the UT wait and the chosen UP
                // wait, in milliseconds.
                double GCDUT = 0;

                // CalculateUPUT also writes the UP wait and UP control byte into PressureSettings,
                // so it must run before the record is sent.
                CalculateUPUT(ref GCDUT, ref PressureSettings);
                // For example, oversampling index 1 gives GCD(5, 8) = 1, so GCDTime is 1 ms, while
                // index 0 gives GCD(5, 5) = 5 ms.
                PressureSettings.GCDTime = (ushort)GCDUT;
                PressureSettings.GCDTimeUnits = GarmeZo.ESamplingTimeUnit.MilliSecond;
                // Add the ODR End of Conversion Output.
                PressureSettings.EndOfConversionoutput = GarmeZo.MultiIO.MultiIO_2;
                //// Get the Integration time entered
                if (_pressureSamplingTime.SamplingTime < 1)
                {
                    // Values below 1 are multiplied by 1000 and always sent as milliseconds,
                    // whatever unit the user picked; a fraction such as 0.5 would become 500 ms.
                    PressureSettings.SamplingTime = (ushort)(_pressureSamplingTime.SamplingTime * 1000);
                    PressureSettings.SamplingTimeUnits = GarmeZo.ESamplingTimeUnit.MilliSecond;
                }
                else
                {
                    // Values of 1 or more pass through unchanged, and only the Second unit is
                    // kept; any other unit is sent as milliseconds.
                    PressureSettings.SamplingTime = _pressureSamplingTime.SamplingTime;
                    if (_pressureSamplingTime.timeInUnits == GarmeZo.ESamplingTimeUnit.Second)
                    {
                        PressureSettings.SamplingTimeUnits = GarmeZo.ESamplingTimeUnit.Second;
                    }
                    else
                    {
                        PressureSettings.SamplingTimeUnits = GarmeZo.ESamplingTimeUnit.MilliSecond;
                    }
                }

                if (bTransmitCmd)
                {
                    // The record goes to the device only here, after all fields are filled.
                    GarmeZo.Protocol.Set.PressureSensorStreamingSettings(PressureSettings);
                }
            }
        }

        /// <summary>
        /// Maps the oversampling combo index to a UP wait time and UP control byte, and returns
        /// through GCDofUPUT the GCD of 5 ms and that wait.
        /// </summary>
        private void CalculateUPUT(ref double GCDofUPUT, ref GarmeZo.PressureStreamingStructure pressuresettings)
        {
            // Index 3 and any index outside 0 to 2, including -1 when nothing is selected, fall to
            // the default branch with the 26 ms wait.
            switch (cmbOversamplingratio.SelectedIndex)
            {
                case 0:

                    pressuresettings.UPWaitTime = GarmeZo.EUPTime.WaitTime5ms;
                    pressuresettings.UPControlRegisterData = 0x34;
                    // GCD(5, 5) = 5, the only case where the step is longer than 1 ms.
                    GCDofUPUT = CalculateGCD(5, 5);
                    break;
                case 1:
                    pressuresettings.UPWaitTime = GarmeZo.EUPTime.WaitTime8ms;
                    pressuresettings.UPControlRegisterData = 0x74;
                    // 5 and 8 share no factor, so this yields 1.
                    GCDofUPUT = CalculateGCD(5, 8);
                    break;
                case 2:
                    pressuresettings.UPWaitTime = GarmeZo.EUPTime.WaitTime13ms;
                    pressuresettings.UPControlRegisterData = 0xB4;
                    // 5 and 13 share no factor, so this yields 1.
                    GCDofUPUT = CalculateGCD(5, 13);
                    break;
                default:
                    pressuresettings.UPWaitTime = GarmeZo.EUPTime.WaitTime26ms;
                    pressuresettings.UPControlRegisterData = 0xF4;
                    // Traced: 5 % 26 = 5, then 26 % 5 = 1, then 5 % 1 = 0, so the result is 1.
                    GCDofUPUT = CalculateGCD(5, 26);
                    break;
            }
        }


        /// <summary> 
        /// Function to calculate GCD
        /// </summary> 
        private double CalculateGCD(double dvalue1, double dvalue2)
        {
            // Euclid's algorithm on doubles: each pass replaces the pair (a, b) with (b, a mod b)
            // until b is zero, and a is the GCD. With whole-number inputs such as the 5, 8, 13 and
            // 26 used above the result is exact. If the second argument is 0, the first is
            // returned at once.
            double r;

            while ((dvalue2 != 0))
            {
                r = dvalue1 % dvalue2;
                dvalue1 = dvalue2;
                dvalue2 = r;
            }
            return dvalue1;
        }

        /// <summary>
        /// The controls must exist before DoDataBinding attaches bindings and handlers to them, so
        /// InitializeComponent has to come first.
        /// </summary>
        private void InitUserInterface()
        {

            InitializeComponent();
            InitXmlConfiguration();
            DoDataBinding();
            // The second argument, false, hides the tab close button, as the inline note says.
            InitViewManager(this.dockingManager1, false); //  hide close button on tab
        }

        /// <summary>
        /// Binds the oversampling and sample combos to the STR object and the position and wafer
        /// boxes to the MMP shadow object. OnPropertyChanged pushes each edit to the source as soon
        /// as the control property changes, not when focus leaves.
        /// </summary>
        void DoDataBinding()
        {
            BinaryViewDataBinding();

            // Because SelectedIndex is bound to OSS, the index read by CalculateUPUT and
            // OSSChangeOperation is the same value that is stored in OSS.
            cmbOversamplingratio.DataBindings.Add("SelectedIndex", objSensor.oCAAZO291.oCAAZO291STR, "OSS", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cmbSamples.DataBindings.Add("SelectedIndex", objSensor.oCAAZO291.oCAAZO291STR, "SoftwareSamples", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txtXPosition.DataBindings.Add("Text", objSensor.oCAAZO291.oCAAZO291MMPShadow, "XPOSITION", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txtYPosition.DataBindings.Add("Text", objSensor.oCAAZO291.oCAAZO291MMPShadow, "YPOSITION", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txtWaferId.DataBindings.Add("Text", objSensor.oCAAZO291.oCAAZO291MMPShadow, "WaferId", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// All six register controls share one handler, so that handler is told apart only by its
        /// sender.
        /// </summary>
        void BinaryViewDataBinding()
        {
            userControlD0h.UserControlEvent += userControl_UpDownValueChanged;
            userControlE0h.UserControlEvent += userControl_UpDownValueChanged;
            userControlF4h.UserControlEvent += userControl_UpDownValueChanged;
            userControlF6h.UserControlEvent += userControl_UpDownValueChanged;
            userControlF7h.UserControlEvent += userControl_UpDownValueChanged;
            userControlF8h.UserControlEvent += userControl_UpDownValueChanged;
        }

        public void CommunicationInterfaceChanged(byte CInterface)
        {
            VelviRex.BSTTraceLog.WriteLine("BMP : Interfcae changed ");
        }

        public void SensorInterface()
        {
            VelviRex.BSTTraceLog.WriteLine("BMP : Interfcae methods ");
        }

        public void SetFocus()

        {
            Focus();
        }

        #region Custom Events

        /// <summary>
        /// Requests 32 bytes from 0x80 and 4 from 0xA6; the replies arrive elsewhere, since
        /// ReadBytes returns nothing here.
        /// </summary>
        private void getEEPROMValues()
        {
            objSensor.oCAAZO291.ReadBytes(0x80, 32);
            objSensor.oCAAZO291.ReadBytes(0xA6, 4);
        }


        /// <summary>
        /// Writes the address and data from the register access panel as a single byte. The numeric
        /// values are cast to byte, so the panel's limits decide the allowed range.
        /// </summary>
        private void btnWriteRegAccess_Click(object sender, EventArgs e)
        {
            byte addr = (byte)registerAccess1.numAdressRegAccess.Value;

            byte data = (byte)registerAccess1.numDataRegAccess1.Value;

            // When this pair, the same one ResetOperation writes, is sent while streaming is on,
            // streaming is stopped first with HandleStreamingData(false, false). This handler
            // doesn't restart it.
            if ((addr == 0xE0) && (data == 0xB6) && m_blStartButtonClicked)
            {
                HandleStreamingData(false, false);
            }

            //  for not show PRESS_LSB/MSB indicators
            objSensor.oCAAZO291.Write(addr, data, GarmeZo.EWriteRespone.WriteOnly);




            // Records which address the register access panel is waiting on, so that incoming data
            // for it can be matched.
            byRegisterAccessAddress = addr;
            blRegAccess = true;

            // After any write to 0xE0 the whole register map is read again so the binary view
            // shows the device's new state.
            if (addr == 0xE0)
            {
                ReadMemoryMap();
            }

        }

        /// <summary>
        /// Reads one byte each at 0xD0, 0xE0 and 0xF4, three from 0xF6 and four from 0xA6, which
        /// covers the registers the binary view controls show, plus 0xA6.
        /// </summary>
        private void ReadMemoryMap()
        {
            objSensor.oCAAZO291.ReadBytes(0xD0, 1);
            objSensor.oCAAZO291.ReadBytes(0xE0, 1);
            objSensor.oCAAZO291.ReadBytes(0xF4, 1);
            objSensor.oCAAZO291.ReadBytes(0xF6, 3);
            objSensor.oCAAZO291.ReadBytes(0xA6, 4);
        }

        private void btnReadRegAccess_Click(object sender, EventArgs e)
        {

            // The pending flag is set before the request, so a quick reply finds it.
            byRegisterAccessAddress = (byte)registerAccess1.numAdressRegAccess.Value;
            blRegAccess = true;
            // The address is read from the control a second time; it is the same value stored just
            // above unless the control changes in between.
            objSensor.oCAAZO291.Read((byte)registerAccess1.numAdressRegAccess.Value);
        }

        /// <summary>
        /// While streaming is on, the new oversampling value is written between a stop and a
        /// restart, so the stream never runs with a half-applied change. When streaming is off, the
        /// value is simply written.
        /// </summary>
        private void cmbOversamplingratio_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_blStartButtonClicked)
            {
                HandleStreamingData(false, false);
                OSSChangeOperation();
                HandleStreamingData(true, false);
            }
            else
            {
                OSSChangeOperation();
            }
        }

        /// <summary>
        /// Writes one of four values to 0xF4 according to the oversampling index and marks the
        /// export header as stale. Index 4 writes the same 0xC0 as index 3, and indexes above 4
        /// write nothing.
        /// </summary>
        private void OSSChangeOperation()
        {
            byte i = Convert.ToByte(cmbOversamplingratio.SelectedIndex);
            // The flag is set before the switch, so even an index that writes nothing still forces
            // a new export header.
            headerexportneeded = true;
            switch (i)
            {
                default:
                    break;
                case 0:

                    objSensor.oCAAZO291.Write(0xF4, 0x00);
                    break;
                case 1:

                    objSensor.oCAAZO291.Write(0xF4, 0x40);
                    break;
                case 2:

                    objSensor.oCAAZO291.Write(0xF4, 0x80);
                    break;
                case 3:

                    objSensor.oCAAZO291.Write(0xF4, 0xC0);
                    break;
                case 4:

                    objSensor.oCAAZO291.Write(0xF4, 0xC0);
                    break;
            }
        }


        private void btnRead_Click(object sender, EventArgs e)
        {
            // Only sends read requests; the view updates when the replies come back.
            ReadMemoryMap();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Writes 0xF4 before 0xE0, each value taken from its binary view control's MemValue.
            objSensor.oCAAZO291.Write(0xF4, userControlF4h.MemValue);
            objSensor.oCAAZO291.Write(0xE0, userControlE0h.MemValue);
        }

        /// <summary>
        /// The two sampling-rate boxes are always enabled opposite to each other. Selecting the
        /// default sets Seconds to 5, but unselecting it leaves Seconds as it was.
        /// </summary>
        private void rdbtnDefaultSamplingRate_CheckChanged(object sender, EventArgs e)
        {
            txtDefaultSamplingRate.Enabled = rdbtnDefaultSamplingRate.Checked;
            txtCustomSamplingRate.Enabled = !txtDefaultSamplingRate.Enabled;
            if (txtDefaultSamplingRate.Enabled == true)
            {
                Seconds = 5;//pressure sampling time
            }
        }

        // Function to change the displayed values of units in the toolstripmenu depending upon the sensor modes  
        private void cmbMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Mode is the combo index cast to byte and is read as a Modes value by every later
            // switch, so the combo order must match the Modes enum order.
            Mode = (byte)cmbMode.SelectedIndex;
            // These subscriptions run on every mode change, not once at start-up.
            unit1.Click += new System.EventHandler(unit1_Click);
            unit2.Click += new System.EventHandler(unit2_Click);
            unit3.Click += new System.EventHandler(unit3_Click);
            headerexportneeded = true;

            // The dial is refreshed before the switch below, using the unit fields as they stand,
            // so it matches the new mode straight away.
            UpdateAnalogDial();
            Modes modeForDisplay = ((Modes)Mode);
            dialToolStripMenuItem.Text = modeForDisplay.ToString();
            PressureMode.Text = dialToolStripMenuItem.Text;
            // The dial panel's dock label is the enum name of the mode, for example Altimeter.
            AssignNameToDial(panDial, modeForDisplay.ToString());
            switch (Mode)
            {
                case (byte)Modes.Altimeter:
                    AssignNameToDial(panPressurePlot, "Altitude");
                    plotterToolStripMenuItem.Text = " Altitude";
                    //To change the mode of data plot in the selection plotter
                    objSensor.oCAAZO291.oCAAZO291STR.PlotterMode = PrilaVo.CAAZO291STR.SensorMode.AltiMeter;

                    // Altimeter offers only two units, so the third menu item (PSI) is removed if
                    // present. The pressure modes add it back when fewer than three items exist.
                    if (GraphDisplayUnit.Items.Count > 2)
                    {
                        GraphDisplayUnit.Items.RemoveAt(2);
                    }
                    unit1.Text = "Meter";
                    unit2.Text = "Feet";
                    // Any AltitudeUnit other than Meter ticks the second item.
                    if (AltitudeUnit == (byte)Altitudeunits.Meter)
                    {
                        unit1.Checked = true;
                        unit2.Checked = false;
                    }
                    else
                    {
                        unit1.Checked = false;
                        unit2.Checked = true;
                    }
                    break;
                case (byte)Modes.Barometer:
                    AssignNameToDial(panPressurePlot, "Pressure");
                    //for changing the plotter name in the graphing properties
                    plotterToolStripMenuItem.Text = "Pressure";
                    //To change the mode of data plot in the selection plotter
                    objSensor.oCAAZO291.oCAAZO291STR.PlotterMode = PrilaVo.CAAZO291STR.SensorMode.BaroMeter;
                    if (GraphDisplayUnit.Items.Count < 3)
                    {
                        GraphDisplayUnit.Items.Add(unit3);
                        unit3.Text = "PSI";
                    }
                    unit1.Text = "hPa";
                    unit2.Text = "mmHg";
                    // Any value other than hPa or mmHg ticks PSI, so an unexpected unit value
                    // shows up as PSI.
                    if (SeaLevelPressureUnit == (byte)Pressureunits.hpa)
                    {
                        unit1.Checked = true;
                        unit2.Checked = false;
                        unit3.Checked = false;
                    }
                    else if (SeaLevelPressureUnit == (byte)Pressureunits.mmHg)
                    {
                        unit1.Checked = false;
                        unit2.Checked = true;
                        unit3.Checked = false;
                    }
                    else
                    {
                        unit1.Checked = false;
                        unit2.Checked = false;
                        unit3.Checked = true;
                    }

                    break;
                case (byte)Modes.Manometer:
                    AssignNameToDial(panPressurePlot, "Pressure");
                    plotterToolStripMenuItem.Text = "Pressure";
                    //To change the mode of data plot in the selection plotter
                    objSensor.oCAAZO291.oCAAZO291STR.PlotterMode = PrilaVo.CAAZO291STR.SensorMode.ManoMeter;
                    if (GraphDisplayUnit.Items.Count < 3)
                    {
                        GraphDisplayUnit.Items.Add(unit3);
                        unit3.Text = "PSI";
                    }
                    unit1.Text = "hPa";
                    unit2.Text = "mmHg";
                    // Manometer reads AbsolutePressureUnit, while Barometer reads
                    // SeaLevelPressureUnit, so each mode remembers its own pressure unit.
                    if (AbsolutePressureUnit == (byte)Pressureunits.hpa)
                    {
                        unit1.Checked = true;
                        unit2.Checked = false;
                        unit3.Checked = false;
                    }
                    else if (AbsolutePressureUnit == (byte)Pressureunits.mmHg)
                    {
                        unit1.Checked = false;
                        unit2.Checked = true;
                        unit3.Checked = false;
                    }
                    else
                    {
                        unit1.Checked = false;
                        unit2.Checked = false;
                        unit3.Checked = true;
                    }
                    break;
            }
            // Runs last, after PlotterMode and the unit ticks are set, so the Y axis is rescaled
            // for the new mode.
            UpdateGraph();
        }

        /// <summary>
        /// Changes a panel's dock label inside a BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pair, so the label change doesn't trigger intermediate layout passes.
        /// ResumeLayout(false) doesn't force an immediate layout.
        /// </summary>
        private void AssignNameToDial(Syncfusion.Windows.Forms.Tools.GradientPanel panel, string name)
        {
            panel.BeginInit();
            panel.SuspendLayout();
            dockingManager1.SetDockLabel(panel, name);
            panel.EndInit();
            panel.ResumeLayout(false);
        }

        /// <summary>
        /// PSI exists only for the pressure modes, so in Altimeter this click only moves the tick
        /// and changes no combo. The unit itself changes through the combo's selection, whose index
        /// 2 here is the PSI entry.
        /// </summary>
        private void unit3_Click(object sender, EventArgs e)
        {
            unit1.Checked = false;
            unit2.Checked = false;
            unit3.Checked = true;
            switch (Mode)
            {
                case (byte)Modes.Barometer:
                    cmbSealevelpressure.SelectedIndex = 2;
                    break;
                case (byte)Modes.Manometer:
                    cmbAbsolutepressure.SelectedIndex = 2;
                    break;
            }

        }

        /// <summary>
        /// Index 1 stands for Feet in Altimeter and for mmHg in the two pressure modes; setting the
        /// combo index is what changes the stored unit.
        /// </summary>
        private void unit2_Click(object sender, EventArgs e)
        {
            unit1.Checked = false;
            unit2.Checked = true;
            unit3.Checked = false;
            switch (Mode)
            {
                case (byte)Modes.Altimeter:
                    cmbAbsolutealtitude.SelectedIndex = 1;
                    break;
                case (byte)Modes.Barometer:
                    cmbSealevelpressure.SelectedIndex = 1;
                    break;
                case (byte)Modes.Manometer:
                    cmbAbsolutepressure.SelectedIndex = 1;
                    break;
            }

        }

        /// <summary>
        /// Index 0 stands for Meter in Altimeter and for hPa in the pressure modes.
        /// </summary>
        private void unit1_Click(object sender, EventArgs e)
        {
            unit1.Checked = true;
            unit2.Checked = false;
            unit3.Checked = false;
            switch (Mode)
            {
                case (byte)Modes.Altimeter:
                    cmbAbsolutealtitude.SelectedIndex = 0;
                    break;
                case (byte)Modes.Barometer:
                    cmbSealevelpressure.SelectedIndex = 0;
                    break;
                case (byte)Modes.Manometer:
                    cmbAbsolutepressure.SelectedIndex = 0;
                    break;
            }

        }

        /// <summary>
        /// The temperature menu items map to combo indexes Celcius 0, Farenheit 1 and Kelvin 2, and
        /// the combo's selection changes the stored unit.
        /// </summary>
        private void Kelvin_Click(object sender, EventArgs e)
        {
            Kelvin.Checked = true;
            Celcius.Checked = false;
            Farenheit.Checked = false;
            cmbAbsolutetemperature.SelectedIndex = 2;
        }

        private void Farenheit_Click(object sender, EventArgs e)
        {
            Kelvin.Checked = false;
            Celcius.Checked = false;
            Farenheit.Checked = true;
            cmbAbsolutetemperature.SelectedIndex = 1;
        }

        private void Celcius_Click(object sender, EventArgs e)
        {
            Kelvin.Checked = false;
            Celcius.Checked = true;
            Farenheit.Checked = false;
            cmbAbsolutetemperature.SelectedIndex = 0;
        }


        /// <summary>
        /// Sets the pressure plot's Y-axis title from Mode and the matching unit field, and takes
        /// the current reading in that unit as the centre of the new range. A unit value that
        /// matches no branch leaves the title alone and value at 0.
        /// </summary>
        private void UpdateGraph()
        {
            float value = 0;
            switch (Mode)
            {
                case (byte)Modes.Altimeter:
                    if (AltitudeUnit == (byte)Altitudeunits.Meter)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Altitude - meter";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm);
                    }
                    else
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Altitude - feet";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet);
                    }
                    break;
                case (byte)Modes.Barometer:
                    if (SeaLevelPressureUnit == (byte)Pressureunits.hpa)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Pressure at Sea Level - hPa";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa);
                    }
                    else if (SeaLevelPressureUnit == (byte)Pressureunits.mmHg)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Pressure at Sea Level - mmHg";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg);
                    }
                    else if (SeaLevelPressureUnit == (byte)Pressureunits.PSI)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Pressure at Sea Level - PSI";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi);
                    }
                    break;
                case (byte)Modes.Manometer:
                    if (AbsolutePressureUnit == (byte)Pressureunits.hpa)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Absolute Pressure - hPa";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa);
                    }
                    else if (AbsolutePressureUnit == (byte)Pressureunits.mmHg)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Absolute Pressure - mmHg";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg);
                    }
                    else if (AbsolutePressureUnit == (byte)Pressureunits.PSI)
                    {
                        PressurePlot.YAxes["Y-Axis 2"].TitleText = "Absolute Pressure - PSI";
                        value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI);
                    }
                    break;
            }
            // A reading of exactly 0, such as before any data or at zero altitude, leaves the axis
            // range unchanged.
            if (value != 0)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
                // The range is centred on the truncated reading and spans two divisions. For
                // example, a reading of 1013.7 and a division of 10 give a minimum of 1003, a span
                // of 20 and an axis from 1003 to 1023. The truncation goes toward zero, so -3.6
                // becomes -3.
                scaleMin = ((int)value - division);
                span = division * 2;
                PressurePlotter.plotSetRangeYAxis(scaleMin, span);
                // The zoom limit is set to the top of the new range.
                PressurePlotter.MaximumZoomLimit = scaleMin + span;
                PressurePlotter.ResetPLotter();
            }
        }

        /// <summary>
        /// Does the same axis rescale as UpdateGraph for the temperature plot, with the title and
        /// reading chosen by TemperatureUnit.
        /// </summary>
        private void UpdateTemperaturePlotter()
        {
            float value = 0;
            if (TemperatureUnit == (byte)Tempertureunits.Celcius)
            {
                TemperaturePlot.YAxes["Y-Axis 2"].TitleText = "Temperature - " + "\u00B0" + "C";
                value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegc);
            }
            else if (TemperatureUnit == (byte)Tempertureunits.Farenheit)
            {
                TemperaturePlot.YAxes["Y-Axis 2"].TitleText = "Temperature - " + "\u00B0" + "F";
                value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegf);
            }
            else if (TemperatureUnit == (byte)Tempertureunits.Kelvin)
            {
                TemperaturePlot.YAxes["Y-Axis 2"].TitleText = "Temperature - " + "K";
                value = Convert.ToSingle(objSensor.oCAAZO291.oCAAZO291STR.Temperatureinkelvin);
            }
            // A reading of exactly 0, for example 0 °C, leaves the axis range as it was.
            if (value != 0)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
                scaleMin = ((int)value - division);
                span = division * 2;
                TemperaturePlotter.plotSetRangeYAxis(scaleMin, span);
                TemperaturePlotter.MaximumZoomLimit = scaleMin + span;
                TemperaturePlotter.ResetPLotter();
            }
        }

        /// <summary>
        /// Picks the dial's range, face and current value from Mode and the matching unit. If no
        /// branch matches, the dial gets range 0 to 0 and value 0, and its face type stays
        /// unchanged.
        /// </summary>
        private void UpdateAnalogDial()
        {
            short max = 0;
            short min = 0;
            float value = 0;
            switch (Mode)
            {
                case (byte)Modes.Altimeter:
                    if (AltitudeUnit == (byte)Altitudeunits.Meter)
                    {
                        // Altitude on this dial is shown in hundreds of metres: 250 m becomes 2.5
                        // on a scale from -5 to 9.
                        max = 9;
                        min = -5;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm) / 100;
                        analogDisplay.DialType = _listOfDialNames[0];
                    }
                    else if (AltitudeUnit == (byte)Altitudeunits.Feet)
                    {
                        // In feet the dial shows thousands: 12000 ft becomes 12 on a scale from -5
                        // to 40.
                        max = 40;
                        min = -5;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet) / 1000;
                        analogDisplay.DialType = _listOfDialNames[1];
                    }
                    break;
                case (byte)Modes.Barometer:
                    if (SeaLevelPressureUnit == (byte)Pressureunits.hpa)
                    {
                        max = 1080;
                        min = 920;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa);
                        // _listOfDialNames is indexed by mode and unit together: 0 and 1 for
                        // altitude, 2 to 4 for sea-level pressure and 5 to 7 for absolute
                        // pressure.
                        analogDisplay.DialType = _listOfDialNames[2];
                    }
                    else if (SeaLevelPressureUnit == (byte)Pressureunits.mmHg)
                    {
                        max = 810;
                        min = 650;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg);
                        analogDisplay.DialType = _listOfDialNames[3];
                    }
                    else if (SeaLevelPressureUnit == (byte)Pressureunits.PSI)
                    {
                        max = 20;
                        min = 0;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi);
                        analogDisplay.DialType = _listOfDialNames[4];
                    }
                    break;
                case (byte)Modes.Manometer:
                    if (AbsolutePressureUnit == (byte)Pressureunits.hpa)
                    {
                        max = 1100;
                        min = 300;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa);
                        analogDisplay.DialType = _listOfDialNames[5];
                    }
                    else if (AbsolutePressureUnit == (byte)Pressureunits.mmHg)
                    {
                        max = 825;
                        min = 225;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg);
                        analogDisplay.DialType = _listOfDialNames[6];
                    }
                    else if (AbsolutePressureUnit == (byte)Pressureunits.PSI)
                    {
                        max = 20;
                        min = 0;
                        value = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI);
                        analogDisplay.DialType = _listOfDialNames[7];
                    }
                    break;
            }
            // Both bounds are zeroed first so the new pair is never set against a leftover bound.
            // Going from 920 to 1080 hPa to PSI without this would set a maximum of 20 while the
            // minimum is still 920.
            analogDisplay.MaximumValue = 0;
            analogDisplay.MinimumValue = 0;
            analogDisplay.MaximumValue = max;
            analogDisplay.MinimumValue = min;
            // The value is set only after the bounds, so it is checked against the new range
            // rather than the previous one.
            analogDisplay.CurrentValue = value;
        }
        /// <summary>
        /// This function is called when Absolute Altitude -Unit selection dialog is clicked. 
        /// The unit of altitude in the graph is changed depending upon the selection by setting the unit flag which is assigned with the respective unit's value. 
        /// </summary>
        private void cmbAbsolutealtitude_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // tempunit is the new index and tempAsl the old unit. The dial always refreshes, but
            // the ticks and the text box change only when the unit really changed.
            byte tempunit = (byte)cmbAbsolutealtitude.SelectedIndex;

            byte tempAsl = AltitudeUnit;
            AltitudeUnit = (byte)cmbAbsolutealtitude.SelectedIndex;
            UpdateAnalogDial();
            if (Mode == (byte)Modes.Altimeter)
            {
                // The plot is rescaled only when it is showing altitude; in other modes only the
                // stored unit changes.
                UpdateGraph();
            }
            if (tempunit != tempAsl)
            {
                txtAbsolutealtitude.Text = txtAbsolutealtitude.Text.Trim();

                headerexportneeded = true;
                switch (tempunit)
                {
                    case (byte)Altitudeunits.Meter:
                        unit1.Checked = true;
                        unit2.Checked = false;
                        break;
                    case (byte)Altitudeunits.Feet:
                        unit1.Checked = false;
                        unit2.Checked = true;
                        break;
                }
                // An empty box stays empty, so no value appears before the first reading. A
                // non-empty one is refilled from the stored string for the new unit.
                if (txtAbsolutealtitude.Text.Length > 0)
                {
                    if (Mode == (byte)Modes.Manometer)
                    {
                        // Altitude isn't shown in Manometer mode, so the box gets a dash
                        // placeholder instead of a value.
                        txtAbsolutealtitude.Text = "---";
                    }
                    else
                    {
                        switch (tempunit)
                        {
                            case (byte)Altitudeunits.Meter:
                                txtAbsolutealtitude.Text = objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm;
                                break;
                            case (byte)Altitudeunits.Feet:
                                txtAbsolutealtitude.Text = objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function is called when Absolute pressure unit selection dialog is clicked. 
        /// The unit of pressure in the graph is changed depending upon the selection by setting the unit flag which is assigned with the respective unit's value. 
        /// </summary>
        private void cmbAbsolutepressure_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Follows the same pattern as the altitude handler, with AbsolutePressureUnit. The
            // ticks here are set from the new unit, and any value other than hPa or mmHg ticks
            // PSI.
            byte tempunit = (byte)cmbAbsolutepressure.SelectedIndex;
            byte tempAsl = AbsolutePressureUnit;
            AbsolutePressureUnit = (byte)cmbAbsolutepressure.SelectedIndex;
            UpdateAnalogDial();
            if (Mode == (byte)Modes.Manometer)
            {
                UpdateGraph();
            }
            if (tempunit != tempAsl)
            {
                txtAbsolutepressure.Text = txtAbsolutepressure.Text.Trim();
                headerexportneeded = true;
                if (AbsolutePressureUnit == (byte)Pressureunits.hpa)
                {
                    unit1.Checked = true;
                    unit2.Checked = false;
                    unit3.Checked = false;
                }
                else if (AbsolutePressureUnit == (byte)Pressureunits.mmHg)
                {
                    unit1.Checked = false;
                    unit2.Checked = true;
                    unit3.Checked = false;
                }
                else
                {
                    unit1.Checked = false;
                    unit2.Checked = false;
                    unit3.Checked = true;
                }
                if (txtAbsolutepressure.Text.Length > 0)
                {
                    // Unlike the altitude and sea-level handlers, this one refills the box in
                    // every mode, including Manometer.
                    switch (tempunit)
                    {
                        case (byte)Pressureunits.hpa:
                            txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa;
                            break;
                        case (byte)Pressureunits.mmHg:
                            txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg;
                            break;
                        case (byte)Pressureunits.PSI:
                            txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI;
                            break;

                    }

                }
            }
        }


        /// <summary>
        /// This function is called when Referance sea level pressure -Unit selection dialog is clicked. 
        /// The unit of referance pressure in the graph is changed depending upon the selection by setting the unit flag which is assigned with the respective unit's value. 
        /// </summary>
        private void cmbSealevelpressure_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The calibration control's sea-level combo is made to match first, so both show the
            // same unit whatever follows.
            userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex = cmbSealevelpressure.SelectedIndex;
            byte tempunit = (byte)cmbSealevelpressure.SelectedIndex;
            byte tempAsl = SeaLevelPressureUnit;
            SeaLevelPressureUnit = (byte)cmbSealevelpressure.SelectedIndex;
            UpdateAnalogDial();
            if (Mode == (byte)Modes.Barometer)
            {
                UpdateGraph();
            }
            if (tempunit != tempAsl)
            {
                txtSealevelpressure.Text = txtSealevelpressure.Text.Trim();
                headerexportneeded = true;
                if (SeaLevelPressureUnit == (byte)Pressureunits.hpa)
                {
                    unit1.Checked = true;
                    unit2.Checked = false;
                    unit3.Checked = false;
                }
                else if (SeaLevelPressureUnit == (byte)Pressureunits.mmHg)
                {
                    unit1.Checked = false;
                    unit2.Checked = true;
                    unit3.Checked = false;
                }
                else
                {
                    unit1.Checked = false;
                    unit2.Checked = false;
                    unit3.Checked = true;
                }

                if (txtSealevelpressure.Text.Length > 0)
                {
                    // Sea-level pressure isn't shown in Manometer mode, so the box gets a dash
                    // placeholder.
                    if (Mode == (byte)Modes.Manometer)
                    {
                        txtSealevelpressure.Text = "---";
                    }
                    else
                    {
                        switch (tempunit)
                        {
                            case (byte)Pressureunits.hpa:
                                txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa;
                                break;
                            case (byte)Pressureunits.mmHg:
                                txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg;
                                break;
                            case (byte)Pressureunits.PSI:
                                txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi;
                                break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Stores the temperature unit and rescales the temperature plot every time. The menu ticks
        /// and the text box are refreshed only when the unit changed.
        /// </summary>
        private void cmbAbsolutetemperature_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            byte tempunit = (byte)cmbAbsolutetemperature.SelectedIndex;
            byte temptemp = TemperatureUnit;
            TemperatureUnit = (byte)cmbAbsolutetemperature.SelectedIndex;
            UpdateTemperaturePlotter();

            if (tempunit != temptemp)
            {
                headerexportneeded = true;
                switch (TemperatureUnit)
                {
                    case (byte)Tempertureunits.Celcius:
                        Kelvin.Checked = false;
                        Celcius.Checked = true;
                        Farenheit.Checked = false;
                        break;
                    case (byte)Tempertureunits.Farenheit:
                        Kelvin.Checked = false;
                        Celcius.Checked = false;
                        Farenheit.Checked = true;
                        break;
                    case (byte)Tempertureunits.Kelvin:
                        Kelvin.Checked = true;
                        Celcius.Checked = false;
                        Farenheit.Checked = false;
                        break;
                }
                txtAbsolutetemperature.Text = txtAbsolutetemperature.Text.Trim();
                // As with the other units, an empty box is left empty, and otherwise it shows the
                // stored reading in the new unit.
                if (txtAbsolutetemperature.Text.Length > 0)
                {
                    switch (tempunit)
                    {
                        case (byte)Tempertureunits.Celcius:
                            txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegc;
                            break;
                        case (byte)Tempertureunits.Farenheit:
                            txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegf;
                            break;
                        case (byte)Tempertureunits.Kelvin:
                            txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureinkelvin;
                            break;

                    }

                }
            }
        }



        private void cmbSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the software sample count only marks the export header as stale; nothing is
            // sent to the device.
            headerexportneeded = true;
        }

        /// <summary>
        /// The reset follows the same stop, act, restart pattern as the oversampling change
        /// whenever streaming is on.
        /// </summary>
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            if (m_blStartButtonClicked)
            {
                HandleStreamingData(false, false);
                ResetOperation();
                HandleStreamingData(true, false);
            }
            else
            {
                ResetOperation();
            }
        }

        /// <summary>
        /// The button is greyed and disabled while the write to 0xE0, a 100 ms pause and the read
        /// of 0xF4 run. The pause runs on the thread that called it, which for a click is the UI
        /// thread, so the window doesn't respond during it.
        /// </summary>
        private void ResetOperation()
        {
            btnResetSensor.BackColor = System.Drawing.SystemColors.ControlDark;
            btnResetSensor.Enabled = false;
            objSensor.oCAAZO291.Write(0xE0, 0xB6);
            System.Threading.Thread.Sleep(100);
            objSensor.oCAAZO291.Read(0xF4);
            // The button gets back its fixed colour (0, 59, 106) rather than the colour it had
            // before the reset.
            btnResetSensor.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnResetSensor.Enabled = true;
        }

        #endregion
    }
}
