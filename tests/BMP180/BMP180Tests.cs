/*
 * Opens the BMP180 plug-in through a PluginHost on the simulated board with the 0x144 shuttle, and
 * checks what it does through its private controls, its sensor object and direct reads of the chip
 * at I2C address 0x77. The fixture is built once for the test class and shared by all its tests,
 * so each test starts from the state the tests before it left behind. Checks that depend on the
 * board or the worker go through PluginHost.WaitFor. WaitFor pumps the message loop until its
 * condition holds, fails on the first exception the plug-in's handlers raised, and gives up after
 * 15 s.
 */
using System.Reflection;
using System.Windows.Forms;
using DralaDor;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using Tests.BMM150;
using Xunit;

namespace Tests.BMP180
{
    /// <summary>The BMP180 plug-in opened by a host on the simulated board with the BMP180 shuttle (0x144).</summary>
    public class BMP180Fixture : System.IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so the board connection already
        /// exists when the plug-in is opened.
        /// </summary>
        public readonly PluginHost Host = new PluginHost("0x144");
        public readonly global::BMP180.BMP180 Plugin = new global::BMP180.BMP180();
        public readonly CSALO291 Sensor;

        public BMP180Fixture()
        {
            // Set before Open, so the name is already in place when the plug-in's ShowUI runs.
            LorveZo.CBoard.SensorName = "BMP180";
            Host.Open(Plugin, "BMP180");
            Sensor = BMM150Fixture.Field<CSALO291>(Plugin, "objSensor");
            // Calibration reaches the decoder asynchronously. A non-zero MD coefficient marks that
            // it has arrived, and later tests read compensated values from it.
            PluginHost.WaitFor(() => Sensor.oCAAZO291.oCAAZO291STR.MDVal != 0, "calibration read");
        }

        /// <summary>The host's disconnect: the plug-in stops its worker and leaves the protocol's events.</summary>
        public void Dispose()
        {
            ((BSTMVDLLInterface.IMVDLLPlugin)Plugin).DisposeAll();
            Host.Close();
        }

        public T Control<T>(string name) { return BMM150Fixture.Field<T>(Plugin, name); }
    }

    /// <summary>
    /// xUnit never runs classes of one collection in parallel with each other, so this class never
    /// shares the simulated board with another plug-in's tests at the same moment.
    /// </summary>
    [Collection("Plug-ins")]
    public class BMP180Tests : IClassFixture<BMP180Fixture>
    {
        private readonly BMP180Fixture bmp;

        public BMP180Tests(BMP180Fixture fixture) { bmp = fixture; }

        [Fact]
        public void StreamingShowsPressureFromTheCalibratedSensor()
        {
            var decoder = bmp.Sensor.oCAAZO291.oCAAZO291STR;
            Assert.Equal(408, decoder.ACC1);
            Assert.Equal(32741, decoder.ACC4);
            bmp.Control<ComboBoxAdv>("cmbOversamplingratio").SelectedIndex = 2;
            ((BSTMVDLLInterface.IMVDLLPlugin)bmp.Plugin).HandleStreamingData(true, false);
            try
            {
                // The board converts with the oversampling the setting sent (0x34 + 2 << 6), and the
                // pressure is compensated near sea level (about 101000 Pa).
                PluginHost.WaitFor(() => decoder.Pressure > 95000 && decoder.Pressure < 105000, "compensated pressure");
                // The mask 0xC0 keeps bits 7..6 of 0xF4, the oversampling field. Index 2 gives 2
                // << 6 = 0x80.
                PluginHost.WaitFor(() => (PluginHost.BoardRegister(0x77, 0xF4) & 0xC0) == 0x80, "oversampling 2 at the board");
            }
            finally
            {
                ((BSTMVDLLInterface.IMVDLLPlugin)bmp.Plugin).HandleStreamingData(false, false);
            }
        }

        [Fact]
        public void StreamingShowsItsValuesOnTheWindowsThreadAfterEachStopAndStart()
        {
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)bmp.Plugin;
            var pressure = bmp.Control<TextBox>("txtAbsolutepressure");
            // Set from the streaming worker, the text box ended that worker under Mono (streaming stopped for good)
            bool fromOtherThread = false;
            // The flag is ORed, so one TextChanged raised off the UI thread in any of the runs
            // fails the test.
            System.EventHandler changed = (s, e) => fromOtherThread |= pressure.InvokeRequired;
            pressure.TextChanged += changed;
            try
            {
                for (int run = 0; run < 3; run++)
                {
                    // Cleared in each run so the wait below sees the value of this run, not the
                    // previous one.
                    pressure.Text = "";
                    plugin.HandleStreamingData(true, false);
                    PluginHost.WaitFor(() => pressure.Text != "", "pressure shown in run " + run);
                    plugin.HandleStreamingData(false, false);
                }
            }
            finally
            {
                pressure.TextChanged -= changed;
                // Streaming is stopped again even if a wait failed, so it does not stay on for the
                // next test on the shared fixture.
                plugin.HandleStreamingData(false, false);
            }
            Assert.False(fromOtherThread);
        }

        [Fact]
        public void ModeSwitchesTheDisplayedQuantity()
        {
            var decoder = bmp.Sensor.oCAAZO291.oCAAZO291STR;
            bmp.Control<ComboBoxAdv>("cmbMode").SelectedIndex = 2;
            Assert.Equal(PrilaVo.CAAZO291STR.SensorMode.ManoMeter, decoder.PlotterMode);
            Assert.Equal("Manometer", bmp.Control<ToolStripMenuItem>("dialToolStripMenuItem").Text);
            bmp.Control<ComboBoxAdv>("cmbMode").SelectedIndex = 0;
            Assert.Equal(PrilaVo.CAAZO291STR.SensorMode.AltiMeter, decoder.PlotterMode);
        }

        [Fact]
        public void SavedSettingsLoadTheOversamplingIntoTheChip()
        {
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)bmp.Plugin;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bmp180-settings.txt");
            plugin.SaveSensorSettings(file);
            string[] lines = System.IO.File.ReadAllLines(file);
            int control = System.Array.FindIndex(lines, l => l.StartsWith("0xF4 "));
            // 0xF4 & 0xC0 = 0xC0, which is oversampling 3 in bits 7..6. The other bits keep the
            // code the file held.
            lines[control] = "0xF4      0xF4";
            System.IO.File.WriteAllLines(file, lines);
            plugin.LoadSensorSettings(file);
            PluginHost.WaitFor(() => (PluginHost.BoardRegister(0x77, 0xF4) & 0xC0) == 0xC0, "oversampling 3 at the board");
        }

        [Fact]
        public void MemoryMapViewShowsTheCalibrationCoefficients()
        {
            bmp.Control<ToolStripMenuItem>("memoryMapToolStripMenuItem").PerformClick();
            Assert.Equal("408", bmp.Control<TextBox>("txtAC1Msb").Text);
            Assert.Equal("-8711", bmp.Control<TextBox>("txtMCMsb").Text);
            // The factory area's CRC as stored at 0x84 and as computed over 0x80..0x9F
            Assert.Equal(bmp.Control<TextBox>("txtCRCStored").Text, bmp.Control<TextBox>("txtCRCCalculated").Text);
            // Clicked again to put the menu item back as it was for later tests on the shared
            // fixture.
            bmp.Control<ToolStripMenuItem>("memoryMapToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void CompensationMatchesTheDataSheetExample()
        {
            var decoder = bmp.Sensor.oCAAZO291.oCAAZO291STR;
            // With OSS 0, the XLSB byte adds nothing and UP is taken as 0x5D23.
            decoder.OSS = 0;
            // Stream frame: UT 27898 (0x6CFA), then UP 23843 (0x5D23) as MSB, LSB, XLSB.
            bmp.Sensor.StreamManager.AssignStreamingData(new byte[] { 0xAA, 0, 0, 0, 0x86, 0x6C, 0xFA, 0x5D, 0x23, 0x00 });
            Assert.Equal("15", decoder.Temperatureindegc);
            Assert.Equal(69964, decoder.UnAveragedPressure);
        }

        [Fact]
        public void RegisterAccessWritesAndReadsBack()
        {
            bmp.Control<ToolStripMenuItem>("registerAccessToolStripMenuItem").PerformClick();
            var access = bmp.Control<RegisterAccess>("registerAccess1");
            access.numAdressRegAccess.Value = 0xF5;
            access.numDataRegAccess1.Value = 0x12;
            access.btnWriteRegAcces.PerformClick();
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x77, 0xF5) == 0x12, "register written");
            // Cleared first, so a 0x12 after Read can only have come back from the board.
            access.numDataRegAccess1.Value = 0;
            access.btnReadRegAcces.PerformClick();
            PluginHost.WaitFor(() => access.numDataRegAccess1.Value == 0x12, "register read back");
        }
    }
}
