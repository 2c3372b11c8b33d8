using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tests.BMP380;
using Xunit;

namespace Tests.BME280
{
    public class BME280Fixture : PluginFixture
    {
        public BME280Fixture() : base("0x145", "BME280", "BME280.xml", () => new global::BME280.BME280()) { }

        /// <summary>A control of the view (the docking manager moves the panels into their own windows).</summary>
        public DralaDor.CSALD391 Sensor => (DralaDor.CSALD391)Plugin.GetType().GetField("objSensor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Plugin);

        public Control Find(string name) => (Control)Plugin.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Plugin);
    }

    [CollectionDefinition("BME280", DisableParallelization = true)]
    public class BME280Collection : ICollectionFixture<BME280Fixture> { }

    /// <summary>The BME280 plug-in on the simulated BME280 shuttle (the data sheet's trimming, raw values near 1006 hPa, 25 °C, 45 %RH).</summary>
    [Collection("BME280")]
    public class BME280Tests
    {
        private readonly BME280Fixture view;

        public BME280Tests(BME280Fixture view)
        {
            this.view = view;
        }

        public double Number(string name) => double.Parse(view.Find(name).Text, CultureInfo.InvariantCulture);

        /// <summary>Picks an item as the user does, then lets the read-back of the register settle.</summary>
        private static void Choose(Control combo, string item)
        {
            ((ComboBox)combo).SelectedIndex = ((ComboBox)combo).FindStringExact(item);
            PluginFixture.Pump(1500);
        }

        /// <summary>Oversampling x1 for the three channels and normal mode, as the user sets them.</summary>
        private void SetUp()
        {
            Choose(view.Find("cmbOverSamplingTemperature"), "OS x 1");
            Choose(view.Find("cmbOversamplingPressure"), "OS x 1");
            Choose(view.Find("cmbOversamplingHumidity"), "OS x 1");
            Choose(view.Find("cmbPowerMode"), "Sleep");
            Choose(view.Find("cmbPowerMode"), "Normal");
        }

        [Fact]
        public void OversamplingAndPowerModeWriteTheControlRegisters()
        {
            Assert.Same(view.Plugin, view.Host.Registered);
            SetUp();

            // ctrl_meas: osrs_t 1, osrs_p 1, mode 11 (normal); ctrl_hum: osrs_h 1 (read back from the board)
            var asic = view.Sensor.OCAALD391;
            asic.Read(0xF4);
            asic.Read(0xF2);
            Assert.Equal(0x27, asic.PressureExtendedMMPShadow[0xF4]);
            Assert.Equal(0x01, asic.PressureExtendedMMPShadow[0xF2]);
        }

        [Fact]
        public void MemoryMapShowsTheChipIdAndAStoredCrcThatMatchesTheTrimming()
        {
            var memoryMap = (ToolStripMenuItem)view.Plugin.GetType().GetField("memoryMapToolStripMenuItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view.Plugin);
            memoryMap.PerformClick();
            PluginFixture.Pump(1000);
            var crc = (RenviBex.BAPCRC)view.Find("panCRC");
            string stored = crc.txtCRCStored.Text, calculated = crc.txtCRCCalculated.Text;
            memoryMap.PerformClick();

            Assert.Equal("96", view.Find("txtSensorId").Text);
            Assert.Equal(calculated, stored);
        }

        [Fact]
        public void LoadSensorSettingsWritesTheSavedConfigAndShowsItsStandbyTime()
        {
            SetUp();
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)view.Plugin;
            string file = System.IO.Path.GetTempFileName();
            Choose(view.Find("cmbStandbyTime"), "0.5 ms");
            plugin.SaveSensorSettings(file);
            Choose(view.Find("cmbStandbyTime"), "250 ms");
            plugin.LoadSensorSettings(file);
            PluginFixture.Pump(1500);

            // config: t_sb 000 (0.5 ms) on the chip, and the box shows it (it kept 250 ms)
            var asic = view.Sensor.OCAALD391;
            asic.Read(0xF5);
            Assert.Equal(0x00, asic.PressureExtendedMMPShadow[0xF5] & 0xE0);
            Assert.Equal("0.5 ms", view.Find("cmbStandbyTime").Text);
        }

        [Fact]
        public void StreamingShowsCompensatedPressureTemperatureAndHumidity()
        {
            SetUp();
            // Logged to a file as the data export panel sets it
            string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bme280-log.txt");
            var export = (RenviBex.BAPDataExport)view.Find("ObjDataExport");
            export.LogFilePath = export.txtFilePath.Text = log;
            export.radbtnOverwrite.Checked = true;
            Action logging = () => view.Plugin.GetType().GetMethod("btnDataLogging_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view.Plugin, new object[] { null, EventArgs.Empty });
            logging();
            // Set from the streaming worker, the text boxes ended that worker under Mono (streaming stopped)
            var pressure = view.Find("txtAbsolutePressure");
            bool fromOtherThread = false;
            EventHandler changed = (s, e) => fromOtherThread |= pressure.InvokeRequired;
            pressure.TextChanged += changed;
            view.Plugin.HandleStreamingData(true, true);
            PluginFixture.Pump(3000);
            pressure.TextChanged -= changed;
            int points = ((RenviBex.BAPEPlotter)view.Find("objPressurePlotter")).plot1.Channels[0].Count;
            view.Plugin.HandleStreamingData(false);
            PluginFixture.Pump(500);
            logging();

            // Normal mode, x1 each, 0.5 ms standby: a sample every 8.5 ms (117.65 Hz), so hundreds in 3 s
            Assert.True(points > 100, points.ToString());
            Assert.False(fromOtherThread);

            // The data sheet's example: about 1006.5 hPa and 25.08 °C; humidity near 45 %RH
            Assert.InRange(Number("txtAbsolutePressure"), 1000, 1012);
            Assert.InRange(Number("txtAbsoluteTemperature"), 24, 27);
            Assert.InRange(Number("txtHumidity"), 30, 60);

            // Each row starts with system_time_ns: nanoseconds since year 1, of the time it was logged
            string[] row = System.IO.File.ReadAllLines(log).First(line => line.Length > 0 && char.IsDigit(line[0])).Split(',');
            Assert.InRange(decimal.Parse(row[0]) / 100, DateTime.Now.AddMinutes(-5).Ticks, DateTime.Now.Ticks);
        }
    }
}
