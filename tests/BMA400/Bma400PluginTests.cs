using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraviTra;
using GarmeZo;
using LorveZo;
using Tests.Comm;
using Xunit;

namespace Tests.Bma400
{
    /// <summary>
    /// The BMA400 plug-in as the host starts it (ShowUI with its configuration file) on the simulated
    /// board with a BMA400 shuttle (0x141, I2C address 0x14; the board link is opened again on it for
    /// each test); each job goes through the plug-in's own handlers, and the registers are read back
    /// from the board.
    /// </summary>
    [Collection("Board")]
    public class Bma400PluginTests : IDisposable
    {
        private readonly BoardConnection board;
        private readonly string shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");
        private readonly HostDouble host = new HostDouble();
        private readonly BMA400.BMA400 plugin;

        public Bma400PluginTests(BoardConnection board)
        {
            this.board = board;
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0x141");
            // Sensor objects that earlier tests left behind still take (and may change) the register replies.
            typeof(Protocol).GetField("MemoryMapSyncUpdate", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Assert.Equal(0, board.Communication.Initialisation(ECommunicationChannel.USB));
            host.Show();
            plugin = new BMA400.BMA400 { Host = host };
            plugin.ShowUI(ConfigurationFile());
            Pump(300);
        }

        public void Dispose()
        {
            plugin.DisposeAll();
            host.Close();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            board.Communication.Initialisation(ECommunicationChannel.USB);
        }

        /// <summary>
        /// The shipped file is keyed to NextGen.exe's version; the test runner is another entry
        /// assembly, so the file is keyed again with the key the configuration reader derives here.
        /// </summary>
        private static string ConfigurationFile()
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(VelviRex.Utility).Assembly.Location), "Config", "BMA400.xml");
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), "BMA400.test.xml");
            Type cryptor = typeof(VelviRex.Utility).Assembly.GetType("VelviRex.Cryptor");
            Func<string, object> create = key => Activator.CreateInstance(cryptor, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { key }, null);
            Assert.True((bool)cryptor.GetMethod("DecryptFile").Invoke(create("BSTDD2.11.0"), new object[] { shipped, plain }));
            cryptor.GetMethod("EncryptFile").Invoke(create("BSTDD2.1" + VelviRex.Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            return keyed;
        }

        private static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
        }

        private T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private void Call(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        private void Run(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, null);
        }

        /// <summary>The register's value on the board, read by the plug-in's sensor object.</summary>
        private byte BoardRegister(byte address)
        {
            return plugin.SensorObject.ObjBAA400.ReadBytes(address, 1)[7];
        }

        [Fact]
        public void OpeningPowersTheBoardAndReadsTheRegisterImage()
        {
            Assert.True(CBoard.VDDState);
            Assert.Equal(3300, CBoard.VDDValue);
            Assert.Equal(ESensorInterface.I2C, plugin.SensorObject.SensorInterface);
            Assert.Equal(0x90, plugin.SensorObject.ObjBAA400.BAA400SHADOWMMP.MemoryMap[0x00]);
        }

        [Fact]
        public void PowerModeOdrAndRangeChangeTheirRegistersOnTheBoard()
        {
            var power = Field<ComboBox>(plugin, "cmbPowerMode");
            power.SelectedIndex = 1;                       // Normal, power mode 2
            Call(plugin, "cmbPowerMode_SelectionChangeCommitted");
            var odr = Field<ComboBox>(plugin, "cmbODR");
            odr.SelectedIndex = 3;                         // 100 Hz, ODR code 8
            Call(plugin, "cmbODR_SelectionChangeCommitted");
            var range = Field<ComboBox>(plugin, "cmbRange");
            range.SelectedIndex = 2;                       // 8 g, range code 2
            Pump(200);
            Assert.Equal(2, BoardRegister(0x19) & 0x03);
            Assert.Equal(0x08, BoardRegister(0x1A) & 0x0F);
            Assert.Equal(2, BoardRegister(0x1A) >> 6);
        }

        [Fact]
        public void StreamingFeedsTheAccelerometerDataUntilStopped()
        {
            plugin.HandleStreamingData(true, true);
            Pump(1500);
            Assert.True(plugin.AccelData.AccelValidData);
            short first = plugin.AccelData.XValue;
            for (int wait = 0; wait < 100 && plugin.AccelData.XValue == first; wait++)
                Pump(150);
            Assert.NotEqual(first, plugin.AccelData.XValue);
            // The simulated board's slow wave (within ±500 LSB), decoded from the data registers (0x04..0x09) and not a byte late.
            Assert.InRange(plugin.AccelData.XValue, -500, 500);
            Assert.InRange(plugin.AccelData.YValue, -500, 500);
            plugin.HandleStreamingData(false);
            Assert.False(plugin.IsStreamingStarted);
        }

        [Fact]
        public void RegisterAccessWritesAndReadsOneRegister()
        {
            Call(plugin, "RegisterAccessToolStripMenuItem_Click");
            var access = Field<RenviBex.RegisterAccessForm>(plugin, "_objRegisterAccess");
            access.numAdressRegAccess.Value = 0x2A;
            access.numDataRegAccess.Value = 0x5C;
            plugin.GetType().GetMethod("ObjRegisterAccess_WriteButtonEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            access.numDataRegAccess.Value = 0;
            plugin.GetType().GetMethod("ObjRegisterAccess_ReadButtonEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            Assert.Equal(0x5C, (int)access.numDataRegAccess.Value);
            Assert.Equal(0x5C, BoardRegister(0x2A));
        }

        [Fact]
        public void SelfTestShowsItsResultForEachAxis()
        {
            Call(plugin, "SelfTestViewToolStripMenuItem_Click");
            var selfTest = Field<BMA400.SelfTest>(plugin, "_objSelfTestControl");
            Call(selfTest, "BtnTriggerSelfTest_Click");
            Assert.Equal(2, BoardRegister(0x19) & 0x03);   // the test runs in normal mode
            foreach (string axis in new[] { "X", "Y", "Z" })
            {
                Assert.Equal("Self Test " + axis + " : Pass", Field<Label>(selfTest, "lbl" + axis + "AxisStatus").Text);
            }
        }

        [Fact]
        public void BinaryViewEditsAndShowsTheMap()
        {
            Call(plugin, "BinaryViewToolStripMenuItem_Click");
            var view = Field<BMA400.BinaryView>(plugin, "_binaryView");
            Pump(1000);   // the register image the view reads on opening comes in before the user edits it
            view.GetType().GetMethod("BinaryViewNumericValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { (byte)0x1A, (byte)0x49 });
            Run(view, "WriteBinaryVeiwData");
            Assert.Equal(0x49, BoardRegister(0x1A));   // ACC_CONFIG1: the range and the ODR as edited
            plugin.SensorObject.ObjBAA400.Write(0x2B, 0x44);
            Run(view, "ReadDataandUpdateData");
            var cell = (RenviBex.MemoryMapByte)plugin.GenericBinaryView.Controls.Find("userControl2Bh", true)[0];
            Assert.Equal(0x44, cell.MemValue);
        }

        [Fact]
        public void InterruptViewWritesAndReadsItsSettings()
        {
            Call(plugin, "InterruptViewToolStripMenuItem_Click");
            var view = Field<BMA400.InterruptView>(plugin, "_objInterruptView");
            Field<TabControl>(view, "tabControlInterruptView").SelectedTab = Field<TabPage>(view, "tabPageOrientationConfiguration");
            Pump(200);
            Field<CheckBox>(view, "chkOrientationXEnable").Checked = true;
            Run(view, "StartWriteOperation");
            Assert.Equal(0x20, BoardRegister(0x35) & 0x20);   // orientation X enable, bit 5
            plugin.SensorObject.ObjBAA400.Write(0x35, 0x00);
            Field<CheckBox>(view, "chkOrientationXEnable").Checked = false;
            Field<CheckBox>(view, "chkOrientationXEnable").Checked = true;   // the view's map differs from the board again
            // Read runs on its own thread, as its button starts it; a window touched off its own thread throws.
            Exception error = null;
            var read = new Thread(() => { try { Run(view, "StartReadOperation"); } catch (Exception e) { error = e; } });
            Control.CheckForIllegalCrossThreadCalls = true;
            read.Start();
            while (read.IsAlive) Pump(50);
            Control.CheckForIllegalCrossThreadCalls = false;
            Assert.Null(error);
            Assert.False(plugin.SensorObject.ObjBAA400.BAA400SHADOWMMP.orientch_config0_orient_x_en);
        }

        [Fact]
        public void OrientationAndTapPresetWritesItsGen2ReferenceToTheBoard()
        {
            Field<CheckBox>(plugin, "chkPresetSettings2").Checked = true;
            Pump(200);
            // The reference X of -1024 LSB in 12 bits (0xC00): LSB 0x00 at 0x4F, the high nibble 0x0C at 0x50.
            Assert.Equal(0x00, BoardRegister(0x4F));
            Assert.Equal(0x0C, BoardRegister(0x50));
        }

        [Fact]
        public void DataExportWritesTheStreamedSamplesToItsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "bma400-export.csv");
            File.Delete(file);
            Call(plugin, "DataExportToolStripMenuItem_Click");
            Pump(200);
            var export = Field<RenviBex.DataExport>(plugin, "_objDataExportUserControl");
            export.CharacterDelimiter = ";";               // NextGen's App.config: LogFileDelimiter
            export.txtFileLocation.Text = file;
            Field<Button>(export, "btnLogging").PerformClick();
            // The header names the program's build (its entry assembly), which a test runner has not.
            plugin.GetType().GetField("isHeaderExportNeeded", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(plugin, false);
            plugin.HandleStreamingData(true, true);
            Pump(2500);
            // Stops just after a row is written, between samples: a sample still being handled at the stop is logged under
            // the header that the stop queues for the next start.
            PropertyInfo lineCount = export.GetType().GetProperty("LineCount", BindingFlags.Instance | BindingFlags.NonPublic);
            int written = (int)lineCount.GetValue(export);
            for (int wait = 0; wait < 300 && (int)lineCount.GetValue(export) == written; wait++) Pump(10);
            plugin.HandleStreamingData(false);
            export.CloseDatalog();
            string[] lines = File.ReadAllLines(file);
            Assert.True(lines.Length >= 3, string.Join("\n", lines));
            Assert.All(lines, line => Assert.Equal(21, line.Split(';').Length));   // the 21 columns of the header
            // The sensor time (ns, from the 3 bytes after the data registers: 24 bits of 39062.5 ns) rises from row to row
            // by the time between them (under a second), past the counter's wrap as well.
            double[] times = Array.ConvertAll(lines, line => double.Parse(line.Split(';')[0]));
            for (int i = 1; i < times.Length; i++)
                Assert.InRange((times[i] - times[i - 1] + (1 << 24) * 39062.5) % ((1 << 24) * 39062.5), 1, 1e9);
        }

        [Fact]
        public void InterfaceDialogSwitchesToSpi()
        {
            var dialog = new RenviBex.InterfaceSelection();
            plugin.GetType().GetField("_objinterfaceSelection", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(plugin, dialog);
            plugin.GetType().GetMethod("ObjinterfaceSelection_LoadUIEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            Assert.Equal("0x14", dialog.ComboI2CAddress.SelectedItem);   // the address in use
            dialog.RadioButtonSPI.Checked = true;
            plugin.GetType().GetMethod("ObjinterfaceSelection_ApplyButtonEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            Assert.Equal(ESensorInterface.SPI, plugin.SensorObject.SensorInterface);
            Assert.Equal(0x90, plugin.SensorObject.ObjBAA400.ReadBytes(0x00, 1)[7]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]   // 8 bit: the frame header's bit 0x10 set, one byte per axis
        public void FifoViewConfiguresAndStreamsTheFifo(bool eightBit)
        {
            Field<ComboBox>(plugin, "cmbPowerMode").SelectedIndex = 1;   // Normal
            Call(plugin, "cmbPowerMode_SelectionChangeCommitted");
            Field<ComboBox>(plugin, "cmbODR").SelectedIndex = 3;         // 100 Hz
            Call(plugin, "cmbODR_SelectionChangeCommitted");
            Call(plugin, "FifoViewToolStripMenuItem_Click");
            var fifo = Field<BMA400.FifoView>(plugin, "_objFifoView");
            Pump(200);
            foreach (string box in new[] { "chkFIFOXEnable", "chkFIFOYEnable", "chkFIFOZEnable", "chkWatermarkEnable", "chkWatermarkInt1" })
                Field<CheckBox>(fifo, box).Checked = true;
            Field<CheckBox>(fifo, "chkFIFO8bitEnable").Checked = eightBit;
            Field<NumericUpDown>(fifo, "numFIFOWatermark").Value = 60;   // eight frames of X, Y, Z at 12 bit and 4 bytes of the ninth
            Call(fifo, "BtnWrite_Click");
            Assert.Equal(eightBit ? 0xF0 : 0xE0, BoardRegister(0x26) & 0xF0);   // FIFO X, Y, Z enable, bits 5..7; 8 bit, bit 4
            var plot = Field<RenviBex.UserControlAccelPlotter>(plugin, "userControlAccelPlotter").plot1;
            Call(fifo, "BtnStartStreaming_Click");
            Assert.True(fifo.FifoInStreaming);
            Pump(1500);
            Assert.True(plot.Channels[0].Count >= 20, plot.Channels[0].Count + " points");
            Call(fifo, "BtnStartStreaming_Click");
            Assert.False(fifo.FifoInStreaming);
            // A frame that a read takes only part of comes whole with the next read: X keeps to its own wave.
            var points = (System.Collections.Generic.List<(double X, double Y)>)typeof(Iocomp.Classes.PlotChannelBase)
                .GetField("Points", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(plot.Channels[0]);
            for (int i = 1; i < points.Count; i++)
                Assert.True(Math.Abs(points[i].Y - points[i - 1].Y) < 0.1, points[i - 1].Y + " then " + points[i].Y);
        }

        /// <summary>
        /// The FIFO view's Write gets no reply: the reply of the read before it (21h) neither comes
        /// back into the register copies nor goes out with the next block.
        /// </summary>
        [Fact]
        public void FifoViewWriteAfterAReadKeepsTheWrittenSettings()
        {
            plugin.SensorObject.ObjBAA400.Write(0x21, 0x40);   // watermark interrupt mapped to interrupt 1
            Call(plugin, "FifoViewToolStripMenuItem_Click");
            var fifo = Field<BMA400.FifoView>(plugin, "_objFifoView");
            Pump(200);
            Assert.Equal(0x40, BoardRegister(0x21));
            Field<CheckBox>(fifo, "chkWatermarkInt1").Checked = false;
            Call(fifo, "BtnWrite_Click");
            Pump(200);
            Assert.False(Field<CheckBox>(fifo, "chkWatermarkInt1").Checked);
            Assert.Equal(0, BoardRegister(0x21));
        }

        /// <summary>
        /// A FIFO watermark register value below one frame (X, Y, Z at 12 bit: 7 bytes) is refused
        /// with its message, and the FIFO does not stream.
        /// </summary>
        [Fact]
        public void FifoWatermarkBelowOneFrameGivesItsMessage()
        {
            Field<ComboBox>(plugin, "cmbPowerMode").SelectedIndex = 1;
            Call(plugin, "cmbPowerMode_SelectionChangeCommitted");
            var sensor = plugin.SensorObject.ObjBAA400;
            sensor.Write(0x26, 0xE0);                      // FIFO X, Y, Z
            sensor.Write(0x27, 3);                         // watermark 3 bytes
            sensor.Write(0x28, 0);
            sensor.Write(0x1F, 0x40);                      // watermark interrupt on ...
            sensor.Write(0x21, 0x40);                      // ... mapped to interrupt 1
            Call(plugin, "FifoViewToolStripMenuItem_Click");
            var fifo = Field<BMA400.FifoView>(plugin, "_objFifoView");
            string shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) { shown = (string)text.GetValue(form); timer.Stop(); form.Close(); return; }
                }
            };
            timer.Start();
            Call(fifo, "BtnStartStreaming_Click");
            Assert.Equal("Please enter minimum valid watermark value of 7 bytes", shown);
            Assert.False(fifo.FifoInStreaming);
        }
    }
}
