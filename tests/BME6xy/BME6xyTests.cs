// Tests of the 008 BME6xy plug-in: loaded into the host double as the host loads it, its jobs run through 032 into the
// gateway stand-in (stubs/SensorGateway) on the BME68x shuttle (0x93), the BSEC path through 029 into the gas algorithm
// library stand-in (stubs/BSECLibrary).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BSEC_Wrapper;
using Tests.BMM150;
using Xunit;

namespace Tests.BME6xyTests
{
    /// <summary>One plug-in for the class: its start takes seconds (the code waits between the sensor set-up steps).</summary>
    public sealed class Bme6xyPlugin : IDisposable
    {
        public readonly PluginHost Host = new PluginHost("0x93");
        public readonly global::BME6xy.BME6xy Plugin = new global::BME6xy.BME6xy();

        public Bme6xyPlugin()
        {
            Host.Open(Plugin, "BME6xy");
            PluginHost.WaitFor(() => Host.Title == "Development Desktop - BME680", "the variant id names the sensor");
        }

        public T Get<T>(string name)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo field = Plugin.GetType().GetField(name, all);
            return (T)(field != null ? field.GetValue(Plugin) : Plugin.GetType().GetProperty(name, all).GetValue(Plugin));
        }

        public object Call(string method, params object[] arguments) =>
            Plugin.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Plugin, arguments);

        public void Click(string handler) => Call(handler, null, EventArgs.Empty);

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Oversampling x1 for the three values, the gas heater on, and the given measurement mode.</summary>
        public void Measure(string mode)
        {
            foreach (string combo in new[] { "cmbOversamplingHumidity", "cmbOversamplingPressure", "cmbOverSamplingTemperature" })
                Get<ComboBox>(combo).SelectedIndex = 1;
            Get<CheckBox>("chkRunGasRl").Checked = true;
            ComboBox measurement = Get<ComboBox>("cmbMeasurementMode");
            measurement.SelectedIndex = measurement.FindStringExact(mode);
        }

        public void Dispose()
        {
            Plugin.HandleStreamingData(false);
            ((BSTMVDLLInterface.IMVDLLPlugin)Plugin).DisposeAll();
            Host.Dispose();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", null);
        }
    }

    public class BME6xyTests : IClassFixture<Bme6xyPlugin>
    {
        private readonly Bme6xyPlugin fixture;
        private global::BME6xy.BME6xy Plugin => fixture.Plugin;

        public BME6xyTests(Bme6xyPlugin fixture) { this.fixture = fixture; }

        [Fact]
        public void OpeningReadsTheVariantAndTheConfigurationFile()
        {
            Assert.Same(Plugin, fixture.Host.Registered);
            Assert.Equal("BME680", LorveZo.CBoard.SensorName);
            Assert.Equal(1800, LorveZo.CBoard.VDDValue);
            // The air quality levels come from the configuration file: 7 pairs from 0 to 500.
            var levels = fixture.Get<System.Collections.Generic.List<int>>("IAQSettings");
            Assert.Equal(14, levels.Count);
            Assert.Equal(500, levels[13]);
        }

        [Fact]
        public void SettingsAreWrittenToTheSensor()
        {
            fixture.Measure("Sequential");
            fixture.Get<ComboBox>("cmbOversamplingPressure").SelectedIndex = 2;
            Assert.Equal(3, Plugin.GetOperationMode());
            Assert.Equal(2u, Plugin.Bme68xGetSensorConfig().OsPres);
            // The default sampling rate follows the measurement duration the sensor reports for these settings.
            Assert.True(double.Parse(fixture.Get<TextBox>("txtDefaultSamplingRate").Text) > 0);
        }

        [Fact]
        public void TheHeaterProfileIsWrittenFromTheTable()
        {
            fixture.Measure("Forced");
            fixture.Get<RenviBex.NumericTextBox>("numTextBoxTemperatureProfile1").DoubleValue = 300;
            fixture.Get<RenviBex.NumericTextBox>("numTextBoxWaitTimeProfile1").DoubleValue = 100;
            // A chip whose par_g2 (0xEB, 0xEC) is negative: -12000
            Plugin.writeRegs(0xEB, 2, new byte[] { 0x20, 0xD1 });
            fixture.Click("ButtonAdvWriteProfileSettings_Click");
            Plugin.writeRegs(0xEB, 2, new byte[] { 0, 0 });
            Bme68xHeatrConfPB heater = Plugin.bme68xGetHeaterConfig(1);
            Assert.Contains(300u, heater.HeatrTempProf);
            Assert.Contains(100u, heater.HeatrDurProf);
            Assert.Equal(1u, heater.Enable);
            // The heater code shown under Calculated Resistance lies in its box's range, so leaving the box keeps it.
            RenviBex.NumericTextBox code = fixture.Get<RenviBex.NumericTextBox>("numericTextBoxResistanceProfile1");
            Assert.InRange(code.DoubleValue, code.MinimumValue, code.MaximumValue);
        }

        [Fact]
        public void StreamingShowsTheValuesAndLogsThemToTheFile()
        {
            string log = Path.Combine(Path.GetTempPath(), "bme6xy-log.txt");
            File.Delete(log);
            fixture.Measure("Sequential");
            // A heater profile of 2 conversions (100 ms and 150 ms): the chip steps through it.
            fixture.Get<RenviBex.CustomNumUpdown>("customNumUpdownChannelCount").Value = 2;
            fixture.Get<RenviBex.NumericTextBox>("numTextBoxWaitTimeProfile1").DoubleValue = 100;
            fixture.Get<RenviBex.NumericTextBox>("numTextBoxWaitTimeProfile2").DoubleValue = 150;
            fixture.Click("ButtonAdvWriteProfileSettings_Click");
            RenviBex.BAPDataExport export = Plugin.ObjDataExport;
            // What the destination dialog sets.
            export.LogFilePath = export.txtFilePath.Text = log;
            export.radbtnOverwrite.Checked = true;
            fixture.Call("BtnDataLogging_Click", null, EventArgs.Empty);
            TextBox temperature = fixture.Get<TextBox>("txtAbsoluteTemperature");
            temperature.Text = string.Empty;

            Plugin.HandleStreamingData(true);
            Assert.True(Bme6xyPlugin.Pump(() => temperature.Text != string.Empty, 15000));
            Bme6xyPlugin.Pump(() => false, 1000);
            Plugin.HandleStreamingData(false);
            fixture.Call("BtnDataLogging_Click", null, EventArgs.Empty);

            Assert.InRange(double.Parse(temperature.Text), 0, 50);
            Assert.False(global::BME6xy.Bme6XyStreamingHandler.Instance.Streaming);
            string[][] rows = File.ReadAllLines(log).Where(line => line.Length > 0 && char.IsDigit(line[0])).Select(line => line.Split(',')).ToArray();
            Assert.True(rows.Length > 2);
            // Each row holds the register bytes of its own sample (pressure to humidity), and its gas reading in the column
            // of the step that measured it (gas_resistance0_kohm, gas_resistance1_kohm): both fill.
            Assert.DoesNotContain(rows, row => row.Skip(1).Take(8).All(value => value == "0x00"));
            Assert.Contains(rows, row => row[16] != string.Empty);
            Assert.Contains(rows, row => row[17] != string.Empty);
            // The first column is system_time_ns: nanoseconds since year 1, of the time the row was logged.
            Assert.InRange(decimal.Parse(rows[0][0]) / 100, DateTime.Now.AddMinutes(-5).Ticks, DateTime.Now.Ticks);
        }

        [Fact]
        public void AParallelRowHasTheGasColumnsOfTheHeader()
        {
            fixture.Measure("Parallel");
            fixture.Get<RenviBex.CustomNumUpdown>("customNumUpdownChannelCount").Value = 3;
            // A valid, heat-stable reading (status bits 5 and 4) of the third conversion.
            Plugin.globalData68x = new Bme68xDataPB { Status = 0x30, GasIndex = 2, GasResistance = 85200 };
            string[] columns = ((string)fixture.Call("FrameHeaderPart2", string.Empty)).Split(',').Select(column => column.Trim()).ToArray();
            string[] fields = ((string)fixture.Call("GasDataExportToFile", new object[] { null })).Split(',');
            Assert.Equal(columns.Length, fields.Length);
            Assert.Equal("85.2", fields[Array.IndexOf(columns, "gas_resistance2_kohm")]);
            Assert.Equal("1", fields[Array.IndexOf(columns, "gas_valid")]);
            Assert.Equal("1", fields[Array.IndexOf(columns, "gas_heatstab")]);
        }

        [Fact]
        public void TheGasWaitSharedTimeAsTypedReachesTheChip()
        {
            fixture.Measure("Parallel");
            RenviBex.NumericTextBox box = fixture.Get<RenviBex.NumericTextBox>("txtGasWaitSahredTime");
            // A value typed from its decimal point on: the box passes the lone point before it makes it "0.".
            box.SelectAll();
            box.SelectedText = ".";
            box.SelectAll();
            box.SelectedText = "140";
            // gas_wait_shared (0x6E) in steps of 0.477 ms: 293 steps = 18 × 4², code 18 + 2 << 6.
            Assert.Equal(0x92u, Plugin.readRegs(0x6E, 1).RegisterData[0]);
        }

        [Fact]
        public void TheTrimRegistersViewReadsTheChipsTrimming()
        {
            Plugin.SelectSensorInterface(false);
            fixture.Click("TrigRegistersStripMenuItem_Click");
            // Its Read button: the replies reach the register copy that the view and Export Registers show
            fixture.Call("ObjTrimRegisters_ReadButtonEvent");
            fixture.Click("TrigRegistersStripMenuItem_Click");
            Plugin.SelectSensorInterface(true);
            DralaDor.BAPE680MMP copy = fixture.Get<DralaDor.SensorGas>("objSensor").ObjBAPE680.BAPE680SHADOWMMP;
            PluginHost.WaitFor(() => copy.DIGT1 == 26000 && copy.DIGP1 == 36000, "par_t1 and par_p1 in the register copy");
        }

        [Fact]
        public void ExportRegistersCapturesTheChipsTrimming()
        {
            string file = Path.Combine(Path.GetTempPath(), "bme6xy-export-settings.txt");
            fixture.Call("SaveSensorSettings", file);   // the export saves the settings and loads them after each switch of the bus
            Plugin.GetType().GetField("filePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Plugin, file);
            Plugin.SelectSensorInterface(false);
            DralaDor.BAPE680MMP copy = fixture.Get<DralaDor.SensorGas>("objSensor").ObjBAPE680.BAPE680SHADOWMMP;
            copy[0xE9] = copy[0xEA] = 0;   // par_t1 not yet read
            fixture.Call("GetAllSensorAndRegDatas");   // Export Registers' capture on the bus in use
            Plugin.SelectSensorInterface(true);
            Assert.Equal("26000", fixture.Get<System.Collections.Generic.List<string>>("page0trimValueI2c")[1]);
            // Over SPI the trimming is read from memory page 0 under the addresses below 0x80
            copy[0xE9] = copy[0xEA] = 0;
            fixture.Call("GetAllSensorAndRegDatas");
            Assert.Equal("26000", fixture.Get<System.Collections.Generic.List<string>>("page0trimValueSpi")[1]);
        }

        [Fact]
        public void RegisterAccessWritesTheSensor()
        {
            fixture.Click("RegisterAccessToolStripMenuItem_Click");
            RenviBex.RegisterAccessForm access = fixture.Get<RenviBex.RegisterAccessForm>("_objRegisterAccess");
            access.numAdressRegAccess.Value = 0x72;
            access.numDataRegAccess.Value = 0x05;
            fixture.Call("ObjRegisterAccess_WriteButtonEvent");
            fixture.Click("RegisterAccessToolStripMenuItem_Click");
            Assert.Equal(5u, Plugin.readRegs(0x72, 1).RegisterData[0]);
            // The settings view shows what the register now holds (humidity oversampling 5: x16).
            Assert.Equal(5, fixture.Get<ComboBox>("cmbOversamplingHumidity").SelectedIndex);
        }

        [Fact]
        public void SavedSettingsAreLoadedBackOntoTheSensorAndIntoTheView()
        {
            string file = Path.Combine(Path.GetTempPath(), "bme6xy-settings.txt");
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)Plugin;
            // A heater profile of 2 conversions, written to the sensor.
            fixture.Measure("Sequential");
            var conversions = fixture.Get<RenviBex.CustomNumUpdown>("customNumUpdownChannelCount");
            conversions.Value = 2;
            fixture.Get<RenviBex.NumericTextBox>("numTextBoxTemperatureProfile2").DoubleValue = 320;
            fixture.Click("ButtonAdvWriteProfileSettings_Click");
            Plugin.writeRegs(0x74, 1, new byte[] { 0x6F });
            plugin.SaveSensorSettings(file);
            Plugin.writeRegs(0x74, 1, new byte[] { 0x24 });
            conversions.Value = 1;
            fixture.Get<RenviBex.NumericTextBox>("numericTextBoxResistanceProfile2").DoubleValue = 0;
            plugin.LoadSensorSettings(file);
            Assert.Equal(2, conversions.Value);
            Assert.NotEqual(0, fixture.Get<RenviBex.NumericTextBox>("numericTextBoxResistanceProfile2").DoubleValue);
            // Temperature and pressure oversampling x4 in sequential mode, on the sensor and in the view.
            Assert.Equal(0x6Fu, Plugin.readRegs(0x74, 1).RegisterData[0]);
            Assert.Equal(3, fixture.Get<ComboBox>("cmbOverSamplingTemperature").SelectedIndex);
        }

        [Fact]
        public void AFileSavedInForcedModeLoadsBackItsTemperaturesAndBsecMode()
        {
            string file = Path.Combine(Path.GetTempPath(), "bme6xy-forced-settings.txt");
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)Plugin;
            global::BME6xy.ModeSelection modes = Plugin._objModeSelection;
            // Forced mode saves nine temperatures; they are saved as the boxes show them.
            modes.rtbBSECMode.Checked = true;
            fixture.Measure("Forced");
            RenviBex.NumericTextBox temperature = fixture.Get<RenviBex.NumericTextBox>("numTextBoxTemperatureProfile1");
            temperature.DoubleValue = 320.5;
            plugin.SaveSensorSettings(file);
            modes.rtbSensorMode.Checked = true;
            temperature.DoubleValue = 250;
            plugin.LoadSensorSettings(file);
            double loaded = temperature.DoubleValue;
            bool bsecMode = modes.rtbBSECMode.Checked;
            modes.rtbSensorMode.Checked = true;
            Assert.True(bsecMode);
            Assert.InRange(loaded, 320, 321);
        }

        [Fact]
        public void TheSettingsPageShowsInBsecMode()
        {
            global::BME6xy.ModeSelection modes = Plugin._objModeSelection;
            modes.rtbBSECMode.Checked = true;
            bool shown = fixture.Get<TabPage>("tabPageBME280").Visible;
            modes.rtbSensorMode.Checked = true;
            Assert.True(shown);
        }

        /// <summary>The face viewer: the 026 scripts, started as Roger.exe starts them, show the four values of a frame
        /// laid out as the plug-in's SendData writes them to the pipe (humidity, temperature, IAQ, pressure in Pa).</summary>
        [Fact]
        public void TheFaceViewerShowsTheValuesThePlugInSends()
        {
            using (var server = new System.IO.Pipes.NamedPipeServerStream("BST_EPC_Roger", System.IO.Pipes.PipeDirection.Out, 1,
                System.IO.Pipes.PipeTransmissionMode.Byte, System.IO.Pipes.PipeOptions.Asynchronous))
            {
                var scene = new Roger.Scene();
                var start = System.Threading.Tasks.Task.Run(() => scene.Call("Start"));
                server.WaitForConnection();
                start.Wait();
                try
                {
                    byte[] frame = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(new[] { 45.37, 24.21, 120.43, 100050.27 }, BitConverter.GetBytes));
                    server.Write(frame, 0, frame.Length);
                    server.Flush();
                    // The viewer's pipe thread sets the IAQ last of the four.
                    Assert.True(Bme6xyPlugin.Pump(() => { scene.Call("OnGUI"); return scene.Manager.TxtIAQ.text.EndsWith("120.43"); }, 5000));
                    Assert.EndsWith("24.21", scene.Manager.TxtTemperature.text);
                    Assert.EndsWith("45.37", scene.Manager.TxtHumidity.text);
                    Assert.EndsWith("1000.5", scene.Manager.TxtPressure.text);
                }
                finally
                {
                    scene.Call("OnApplicationQuit");
                }
            }
        }

        /// <summary>The BSEC job's library calls (029) on the algorithm library the program ships in Firmware/.</summary>
        [Fact]
        public void TheAlgorithmLibraryAsksForMeasurementsAndComputesTheAirQuality()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(UnmanagedLibrary).Assembly.Location), "Firmware", "BME680", "BSECLibrary.dll");
            using (var library = new UnmanagedLibrary(path))
            {
                Assert.Equal(BSEC_Datatypes.LibraryReturnValue.BSEC_OK, library.BSECInit());
                BME688.BSECBMESettings settings = library.GetSensorControlBME688(1000);
                Assert.Equal((byte)BSEC_Datatypes.BSEC_InputSettings.BME68X_FORCED_MODE, settings.op_mode);
                Assert.True(settings.heating_duration > 0 && settings.next_call > 1000);
                var inputs = new[]
                {
                    new BSEC_Datatypes.Input { sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Temperature, signal = 25, timestamp = 1000 },
                    new BSEC_Datatypes.Input { sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Humidity, signal = 40, timestamp = 1000 },
                    new BSEC_Datatypes.Input { sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Gas, signal = 50000, timestamp = 1000 },
                };
                (BSEC_Datatypes.Output[] outputs, short status) = library.DoStep(inputs, (byte)inputs.Length);
                Assert.Equal(0, status);
                Assert.Contains(outputs, o => o.sensorId == (byte)BSEC_Datatypes.SensorDatatTypes.BSEC_SAMPLE_RATE_IAQ && o.signal >= 25 && o.signal <= 500);
                Assert.Contains(outputs, o => o.sensorId == (byte)BSEC_Datatypes.SensorDatatTypes.BSEC_SAMPLE_RATE_TEMPERATURE && o.signal == 25);
            }
        }

        [Fact]
        public void TheAlgorithmLibraryMustBeThere()
        {
            Assert.Throws<DllNotFoundException>(() => new UnmanagedLibrary(Path.Combine(Path.GetTempPath(), "no-such-library.dll")));
        }

        [Fact]
        public void NoDataIsReadWhileTheStreamIsStopped()
        {
            var handler = global::BME6xy.Bme6XyStreamingHandler.Instance;
            handler.StopStreaming();
            Assert.Equal(0u, handler.PerformReadSensorDataBme68x(new global::BME6xy.Models.SignificantByteData()).NFields);
        }

        [Fact]
        public void TheInterfaceDialogOpensTheSensorOnTheChosenBus()
        {
            Plugin.SelectSensorInterface(false);
            Assert.Equal(GarmeZo.ESensorInterface.I2C, Plugin.GetSensorInterface());
            Assert.Equal(0x61u, Plugin.readRegs(0xD0, 1).RegisterData[0]);
            Plugin.SelectSensorInterface(true);
            Assert.Equal(GarmeZo.ESensorInterface.SPI, Plugin.GetSensorInterface());
        }
    }
}
