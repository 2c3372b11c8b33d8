using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace Tests.BMP380
{
    public class BMP380Fixture : PluginFixture
    {
        public BMP380Fixture() : base("0x143", "BMP38x", "BMP380.xml", () => new global::BMP380.BMP380()) { }

        /// <summary>A control of the view (the docking manager moves the panels into their own windows).</summary>
        public Control Find(string name) => (Control)Plugin.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Plugin);

        public DralaDor.SensorBMP380 Sensor => ((global::BMP380.BMP380)Plugin).SensorBMP380Object;

        public double Number(string name) => double.Parse(Find(name).Text, CultureInfo.InvariantCulture);
    }

    [CollectionDefinition("BMP380", DisableParallelization = true)]
    public class BMP380Collection : ICollectionFixture<BMP380Fixture> { }

    /// <summary>The BMP380 plug-in on the simulated BMP380 shuttle (trimming and raw values near 1000 hPa, 25 °C).</summary>
    [Collection("BMP380")]
    public class BMP380Tests
    {
        private readonly BMP380Fixture view;

        public BMP380Tests(BMP380Fixture view)
        {
            this.view = view;
        }

        private byte Register(byte address) => view.Sensor.ObjBAP380.ReadBytes(address, 1)[7];

        [Fact]
        public void EnablingAndNormalModeWriteTheRegistersAndShowCompensatedValues()
        {
            Assert.Same(view.Plugin, view.Host.Registered);
            EnableAndNormalMode();

            // PWR_CTRL: press_en, temp_en and mode 11 (normal)
            Assert.Equal(0x33, Register(0x1B));
            Assert.InRange(view.Number("txtUncompensatedPressure"), 6490000, 6510000);
            Assert.InRange(view.Number("txtAbsoluteTemperature"), 24, 26);
            Assert.InRange(view.Number("txtAbsolutePressure"), 999, 1001);
        }

        /// <summary>Pressure and temperature on and normal mode, as the user sets them.</summary>
        private void EnableAndNormalMode()
        {
            ((CheckBox)view.Find("ChkPressureEnable")).Checked = true;
            ((CheckBox)view.Find("chkTemperatureEnable")).Checked = true;
            var powerMode = (ComboBox)view.Find("cmbPowerMode");
            powerMode.SelectedIndex = powerMode.FindStringExact("Normal");
            PluginFixture.Pump(4000);
        }

        [Fact]
        public void StreamingPlotsPressureAndTemperature()
        {
            EnableAndNormalMode();
            // The dial (Plotters > Altimeter) follows the stream; drawn from the streaming worker, it aborted the program in libgdiplus
            var dialItem = (ToolStripMenuItem)Field("dialToolStripMenuItem");
            dialItem.PerformClick();
            var dial = (global::BMP380.Dial)Field("objDial");
            bool paintedFromOtherThread = false;
            dial.analogDisplay.Paint += (s, e) => paintedFromOtherThread |= dial.InvokeRequired;
            // The host starts and stops streaming from its menu, on the window's thread
            var form = (Form)view.Plugin;
            form.Invoke(new Action(() => view.Plugin.HandleStreamingData(true, true)));
            PluginFixture.Pump(3000);
            int[] points = new[] { "objPressurePlotter", "objTemperaturePlotter" }.Select(plotter => ((RenviBex.BAPEPlotter)view.Find(plotter)).plot1.Channels[0].Count).ToArray();
            form.Invoke(new Action(() => view.Plugin.HandleStreamingData(false)));
            float needle = dial.analogDisplay.CurrentValue;
            dialItem.PerformClick();

            Assert.All(points, count => Assert.True(count > 5, count.ToString()));
            Assert.False(paintedFromOtherThread);
            Assert.NotEqual(0, needle);
            Assert.InRange(view.Number("txtAbsolutePressure"), 999, 1001);
        }

        [Fact]
        public void RegisterAccessReadsAndWritesARegister()
        {
            ((ToolStripMenuItem)Field("registerAccesstoolStripMenuItem")).PerformClick();
            var access = (RenviBex.RegisterAccessForm)Field("_objRegisterAccess");
            access.numAdressRegAccess.Value = 0x00;
            access.btnReadRegAcces.PerformClick();
            PluginFixture.Pump(500);
            Assert.Equal(0x50, access.numDataRegAccess.Value);

            // IIR filter coefficient 3 in CONFIG (0x1F), read back from the board
            access.numAdressRegAccess.Value = 0x1F;
            access.numDataRegAccess.Value = 0x06;
            access.btnWriteRegAcces.PerformClick();
            PluginFixture.Pump(500);
            Assert.Equal(0x06, Register(0x1F));
            ((ToolStripMenuItem)Field("registerAccesstoolStripMenuItem")).PerformClick();
        }

        [Fact]
        public void MemoryMapReadOverI2cEndsWithItsLastPart()
        {
            // The view's second block, 0x6A bytes from 0x15, comes in parts of 51, 51 and 4 bytes
            var watch = System.Diagnostics.Stopwatch.StartNew();
            byte[] block = view.Sensor.ObjBAP380.ReadBytes(0x15, 0x6A);
            Assert.InRange(watch.ElapsedMilliseconds, 0, 1000);
            Assert.Equal(7 + 0x6A, block.Length);
        }

        [Fact]
        public void SavedSettingsLoadBackIntoTheRegisters()
        {
            string file = System.IO.Path.GetTempFileName();
            try
            {
                view.Plugin.SaveSensorSettings(file);
                string[] lines = System.IO.File.ReadAllLines(file);
                Assert.StartsWith("BMP38x", lines[0]);
                Assert.Equal("0x00      0x50", lines[4]);
                Assert.Equal(4 + 128 + 2, lines.Length);

                // IIR filter (CONFIG 0x1F) changed in the file (3) and in the panel (15): loading writes the file's to the board,
                // and the reply of that write reaches the register copy that the panel and Save read
                lines[4 + 0x1F] = "0x1F      0x04";
                System.IO.File.WriteAllLines(file, lines);
                var filter = (ComboBox)view.Find("cmbIIRFilterSetting");
                filter.SelectedIndex = filter.FindStringExact("15");
                PluginFixture.Pump(1000);
                view.Plugin.LoadSensorSettings(file);
                Assert.Equal(0x04, view.Sensor.ObjBAP380.BAP380SHADOWMMP[0x1F]);
                Assert.Equal(0x04, Register(0x1F));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SettingsOfAnotherSensorAreRefusedAndNothingIsWritten()
        {
            string file = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllLines(file, new[] { "BME280 Development Desktop-Memory Map Register values", "", "Address   Data", "", "0x00      0x11" });
                byte before = Register(0x00);
                // The plug-in answers with a message box (Mono draws its text, so only the box is seen)
                Assert.NotNull(PluginFixture.Answer(() => view.Plugin.LoadSensorSettings(file)));
                Assert.Equal(before, Register(0x00));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void OverSpiTheCrcAndTrimmingReadAsOverI2c()
        {
            byte[] i2c = view.Sensor.ObjBAP380.ReadBytes(0x30, 4).Skip(7).Take(4).ToArray(), spi;
            // The plug-in's own switch of the interface (as Export registers does it), and back
            var shift = view.Plugin.GetType().GetMethod("ShiftSensorInterface", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            shift.Invoke(view.Plugin, null);
            try
            {
                Assert.Equal(GarmeZo.ESensorInterface.SPI, ((DralaDor.WriteReadProcess)view.Sensor.ObjBAP380).EInterfaceSelection);
                spi = view.Sensor.ObjBAP380.ReadBytes(0x30, 4).Skip(7).Take(4).ToArray();
                // A write's read-back over SPI reaches the register copy (Export registers' SPI copy of 0x1B..0x1D)
                view.Sensor.ObjBAP380.Write(0x1C, 0x11, GarmeZo.EWriteRespone.WriteRead);
                Assert.Equal(0x11, view.Sensor.ObjBAP380.BAP380SHADOWMMP[0x1C]);
            }
            finally
            {
                shift.Invoke(view.Plugin, null);
            }
            Assert.Equal(i2c, spi);
        }

        [Fact]
        public void ASecondExportRegistersDumpsTheRegistersOnce()
        {
            // Export registers' capture over I2C, run for a first and a second export of the session
            var capture = view.Plugin.GetType().GetMethod("UpdateI2CdataToExport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            capture.Invoke(view.Plugin, null);
            capture.Invoke(view.Plugin, null);
            Assert.Equal(0x80, ((System.Collections.Generic.List<byte>)Field("binaryI2CData")).Count);
        }

        [Fact]
        public void FifoViewStreamsFramesOfPressureAndTemperature()
        {
            EnableAndNormalMode();
            ((ToolStripMenuItem)Field("fIFOToolStripMenuItem")).PerformClick();
            PluginFixture.Pump(2000);
            var fifo = (Form)Field("_objFIFO");
            var panel = (RenviBex.UserControlBMPFIFO)fifo.GetType().GetField("objControlBMPFIFO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(fifo);
            panel.cmbFIFOMode.SelectedIndex = 1;
            panel.chkPressureFIFOEnabled.Checked = true;
            panel.chkFIFOStoponFull.Checked = true;
            // Write alone, after the view's read of the FIFO registers on opening
            panel.btnWrite.PerformClick();
            PluginFixture.Pump(1000);
            Assert.Equal(1, panel.cmbFIFOMode.SelectedIndex);   // Enabled, as written
            // Pressure frames of 4 bytes fill the 512 bytes, and Read shows that fill
            panel.btnRead.PerformClick();
            Assert.Equal("512", panel.txtFIFOframecount.Text);
            panel.chkTemperatureFIFOEnabled.Checked = true;
            panel.btnWrite.PerformClick();
            // Time-based polling (the view's default) reads the FIFO every second, with no message that the FIFO is off
            Assert.Null(PluginFixture.Answer(() => panel.btnFifoStreaming.PerformClick()));
            PluginFixture.Pump(3000);
            panel.btnFifoStreaming.PerformClick();
            PluginFixture.Pump(500);
            object header = panel.FIFODatagrid.Rows[0].Cells[1].Value, pressure = panel.FIFODatagrid.Rows[0].Cells[3].Value;
            panel.cmbFIFOMode.SelectedIndex = 0;
            panel.btnWrite.PerformClick();
            // Hidden from its menu and chosen again, the same view shows again
            var fifoItem = (ToolStripMenuItem)Field("fIFOToolStripMenuItem");
            fifoItem.PerformClick();
            fifoItem.PerformClick();
            Assert.Same(fifo, Field("_objFIFO"));
            Assert.True(fifo.Visible);
            fifo.Close();
            PluginFixture.Pump(500);

            // A frame of temperature and pressure (header 0x94), compensated near 1000 hPa
            Assert.Equal("94", Convert.ToString(header));
            Assert.InRange(Convert.ToDouble(pressure, CultureInfo.InvariantCulture), 999, 1001);
        }

        private object Field(string name) => view.Plugin.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view.Plugin);
    }
}
