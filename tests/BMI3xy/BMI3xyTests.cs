// Tests of the 010 BMI3xy plug-in: loaded into a host double as the host loads it, its jobs run through 032 into the
// gateway stand-in (stubs/SensorGateway) with the BMI323 shuttle (0xA6).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BMI3xy.Model;
using BSTMVDLLInterface;
using SensorSerializerManager.Handlers.BmiHandler;
using Xunit;

namespace Tests.BMI3xyTests
{
    /// <summary>One plug-in for the class, on its own UI thread (the plug-in marshals its reader's updates to the thread
    /// that made it); its start takes seconds, as the code waits between the sensor set-up steps.</summary>
    public sealed class Bmi3xyPlugin : IDisposable
    {
        public HostDouble Host;
        public global::BMI3xy.BMI3xy Plugin;
        private readonly Thread ui;
        private readonly string shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");

        public Bmi3xyPlugin()
        {
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0xA6");
            string config = ConfigForThisRun();
            var ready = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Host = new HostDouble();
                Host.Shown += (sender, e) =>
                {
                    Plugin = new global::BMI3xy.BMI3xy();
                    Plugin.Host = Host;
                    Plugin.ShowUI(config);
                    ready.Set();
                };
                Application.Run(Host);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            Wait(() => Host.Title != null, 15000);
        }

        /// <summary>The shipped configuration file keyed again for this process: VelviRex keys it with the entry
        /// assembly's version (NextGen.exe's 1.0 in the program, the test runner's here).</summary>
        private static string ConfigForThisRun()
        {
            string keyed = Path.Combine(Path.GetTempPath(), "BMI3xy.xml");
            KeyForThisRun(Path.Combine(Path.GetDirectoryName(typeof(VelviRex.Utility).Assembly.Location), "Config", "BMI3xy.xml"), keyed);
            return keyed;
        }

        /// <summary>Writes a shipped file (keyed for the program's 1.0) to keyed, keyed for this process.</summary>
        public static void KeyForThisRun(string shipped, string keyed)
        {
            string plain = Path.GetTempFileName();
            MemoryStream stream;
            Assert.True(VelviRex.Utility.DecryptFileAsStream(shipped, out stream, "BSTDD2.11.0"));
            File.WriteAllBytes(plain, stream.ToArray());
            Type cryptor = typeof(VelviRex.Utility).Assembly.GetType("VelviRex.Cryptor");
            cryptor.GetMethod("EncryptFile").Invoke(Activator.CreateInstance(cryptor, "BSTDD2.1" + VelviRex.Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            File.Delete(plain);
        }

        /// <summary>Runs the code on the UI thread and hands back its result.</summary>
        public T Run<T>(Func<T> code) { return (T)Host.Invoke(code); }

        public void Run(Action code) { Host.Invoke(code); }

        /// <summary>Waits (the UI thread keeps running) until the condition, checked on the UI thread, holds.</summary>
        public bool Wait(Func<bool> done, int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Run(done) && DateTime.Now < end)
            {
                Thread.Sleep(50);
            }
            return Run(done);
        }

        public static T Get<T>(object owner, string name)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            var field = owner.GetType().GetField(name, all);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, all).GetValue(owner));
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        public static void Click(object owner, string handler) { Call(owner, handler, null, EventArgs.Empty); }

        public void Dispose()
        {
            Run(() =>
            {
                Plugin.HandleStreamingData(false);
                Plugin.DisposeAll();
                Host.Close();
            });
            ui.Join(5000);
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
        }
    }

    public class BMI3xyTests : IClassFixture<Bmi3xyPlugin>
    {
        private readonly Bmi3xyPlugin fixture;
        private global::BMI3xy.BMI3xy Plugin => fixture.Plugin;

        public BMI3xyTests(Bmi3xyPlugin fixture) { this.fixture = fixture; }

        private static ComboBox Combo(object owner, string name) => Bmi3xyPlugin.Get<ComboBox>(owner, name);

        private void OnUi(Action code) => fixture.Run(code);

        [Fact]
        public void LoadNamesTheChipAndShowsTheSensorsConfiguration() => OnUi(() =>
        {
            Assert.Same(Plugin, fixture.Host.Registered);
            Assert.Equal("BMI323", Plugin.SensorName);
            Assert.Equal("Development Desktop - BMI323", fixture.Host.Title);
            // The configuration read back from the sensor (reset ACC_CONF 0x0028), with the mode set to normal.
            Assert.Equal("100 Hz", Combo(Plugin, "cmbAccODR").Text);
            Assert.Equal("8g", Combo(Plugin, "cmbAccRange").Text);
            Assert.Equal("Normal", Combo(Plugin, "cmbAccMode").Text);
            Assert.True(Plugin.rdbWearable.Checked);
            // The gyro plot starts in LSB over the configuration's 16-bit resolution.
            Assert.Equal(65536, Bmi3xyPlugin.Get<RenviBex.UserControlGyroPlotter>(Plugin, "UserCtrlGyroPlotter").GyroPlot.YAxes[2].Span);
        });

        [Fact]
        public void ChangingAccelSettingsWritesTheConfigurationRegister() => OnUi(() =>
        {
            var odr = Combo(Plugin, "cmbAccODR");
            odr.SelectedIndex = odr.FindStringExact("200 Hz");
            ushort config = Plugin.ReadRegisterWords(0x20, 1)[0];
            Assert.Equal(9, config & 0x0F);
            Assert.Equal(4, (config >> 12) & 7);
            Assert.Equal("200 Hz", Plugin.AccelODR);

            odr.SelectedIndex = odr.FindStringExact("100 Hz");
            Assert.Equal(8, Plugin.ReadRegisterWords(0x20, 1)[0] & 0x0F);
        });

        [Fact]
        public void AccelModeChangeFromAHighRateTakesTheNearestRateOfTheNewMode() => OnUi(() =>
        {
            var mode = Combo(Plugin, "cmbAccMode");
            var odr = Combo(Plugin, "cmbAccODR");
            mode.SelectedIndex = mode.FindStringExact("High Performance");
            odr.SelectedIndex = odr.FindStringExact("800 Hz");
            // Low power offers up to 400 Hz, and the next mode change starts from that rate.
            mode.SelectedIndex = mode.FindStringExact("Low Power");
            Assert.Equal("400 Hz", odr.Text);
            Assert.Equal(0x0A, Plugin.ReadRegisterWords(0x20, 1)[0] & 0x0F);
            mode.SelectedIndex = mode.FindStringExact("Normal");
            odr.SelectedIndex = odr.FindStringExact("100 Hz");
            Assert.Equal(0x4008, Plugin.ReadRegisterWords(0x20, 1)[0] & 0x700F);
        });

        [Fact]
        public void StreamingPlotsDataAndShowsTheTemperature()
        {
            var temperature = Bmi3xyPlugin.Get<TextBox>(Plugin, "txtTemperature");
            var accel = Bmi3xyPlugin.Get<global::BMI3xy.UserControlPlotter>(Plugin, "UserCtrlAccelPlotterBmi260").plot1.XAxes[0];
            var gyro = Bmi3xyPlugin.Get<RenviBex.UserControlGyroPlotter>(Plugin, "UserCtrlGyroPlotter").GyroPlot.XAxes[0];
            var interrupts = Bmi3xyPlugin.Get<global::BMI3xy.UserControlPlotter>(Plugin, "UserCtrlInterruptsPlotter").plot1.XAxes[0];
            OnUi(() =>
            {
                temperature.Text = string.Empty;
                // Where a stream before left the X axes, the new stream's points (drawn from x = 0) would be out of view.
                accel.Min = gyro.Min = interrupts.Min = 5000;
                Plugin.HandleStreamingData(true);
                Assert.Equal(0, accel.Min);
                Assert.Equal(0, gyro.Min);
                Assert.Equal(0, interrupts.Min);
            });
            Assert.True(Plugin.Start);
            Assert.True(fixture.Wait(() => temperature.Text != string.Empty, 15000));
            OnUi(() => Plugin.HandleStreamingData(false));
            Assert.False(Plugin.Start);
            Assert.InRange(double.Parse(fixture.Run(() => temperature.Text)), 0, 50);
        }

        [Fact]
        public void PlotResetButtonsPutTheXAxesBackToZero() => OnUi(() =>
        {
            var accel = Bmi3xyPlugin.Get<global::BMI3xy.UserControlPlotter>(Plugin, "UserCtrlAccelPlotterBmi260");
            var gyro = Bmi3xyPlugin.Get<RenviBex.UserControlGyroPlotter>(Plugin, "UserCtrlGyroPlotter");
            var interrupts = Bmi3xyPlugin.Get<global::BMI3xy.UserControlPlotter>(Plugin, "UserCtrlInterruptsPlotter");
            accel.plot1.XAxes[0].Min = gyro.GyroPlot.XAxes[0].Min = interrupts.plot1.XAxes[0].Min = 5000;
            accel.AccelReset.PerformClick();
            gyro.GyroReset.PerformClick();
            interrupts.AccelReset.PerformClick();
            Assert.Equal(0, accel.plot1.XAxes[0].Min);
            Assert.Equal(0, gyro.GyroPlot.XAxes[0].Min);
            Assert.Equal(0, interrupts.plot1.XAxes[0].Min);
        });

        [Fact]
        public void PanelsKeepTheirItemsAfterReAlignViewsAndShowAgainWhenTicked() => OnUi(() =>
        {
            // Panels > Re-align Views docks the shown panels again: they stay shown, their items ticked (the gyro streams only then).
            Plugin.ResizeViews();
            foreach (string item in new[] { "accelerometerToolStripMenuItem", "gyroscopeToolStripMenuItem", "generalSettingsToolStripMenuItem" })
                Assert.True(Bmi3xyPlugin.Get<ToolStripMenuItem>(Plugin, item).Checked, item);
            // Panels > Interrupts Plotter unticked, then ticked: the plot shows again.
            var interrupts = Bmi3xyPlugin.Get<ToolStripMenuItem>(Plugin, "interruptViewToolStripMenuItem");
            if (!interrupts.Checked) interrupts.PerformClick();
            interrupts.PerformClick();
            Assert.False(Bmi3xyPlugin.Get<Control>(Plugin, "panInterruptsPlotter").Visible);
            interrupts.PerformClick();
            Assert.True(Bmi3xyPlugin.Get<Control>(Plugin, "UserCtrlInterruptsPlotter").Visible);
            // Unticked once shown (floating), its window goes with it; ticked, it comes back with its plot.
            interrupts.PerformClick();
            Assert.False(Bmi3xyPlugin.Get<Control>(Plugin, "panInterruptsPlotter").FindForm().Visible);
            interrupts.PerformClick();
            Assert.True(Bmi3xyPlugin.Get<Control>(Plugin, "UserCtrlInterruptsPlotter").Visible);
        });

        [Fact]
        public void DataExportLogsTheStreamedSamples()
        {
            string file = Path.GetTempFileName();
            global::BMI3xy.DataExport export = null;
            OnUi(() =>
            {
                Bmi3xyPlugin.Click(Plugin, "dataExportToolStripMenuItem_Click");
                export = Bmi3xyPlugin.Get<global::BMI3xy.DataExport>(Plugin, "_dataExport");
                Bmi3xyPlugin.Get<TextBox>(export, "txtFilePath").Text = file;
                Bmi3xyPlugin.Click(export, "BtnStartLogging_Click");
                Assert.True(export.IsDataExportNeeded);
                // The header names the program's version, which a test run (with no entry assembly) has not.
                export.HeaderNeeded = false;
                Plugin.HandleStreamingData(true);
            });
            Thread.Sleep(1500);
            OnUi(() =>
            {
                Plugin.HandleStreamingData(false);
                Bmi3xyPlugin.Click(export, "BtnStartLogging_Click");
                Assert.False(export.IsDataExportNeeded);
                Bmi3xyPlugin.Click(Plugin, "dataExportToolStripMenuItem_Click");
            });
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.True(lines.Length > 20, string.Join("|", lines));
            // No sample is lost: every row's sensor time (its last field) follows the row before by the same step, one period
            // (the 32-bit sensor time may wrap once).
            double[] times = lines.Select(line => double.Parse(line.Split(',').Last(field => field.Trim() != ""), CultureInfo.InvariantCulture)).ToArray();
            double[] steps = times.Skip(1).Select((time, i) => time - times[i]).ToArray();
            Assert.True(steps.GroupBy(step => step).Max(same => same.Count()) >= steps.Length - 1, string.Join(" ", steps));
        }

        [Fact]
        public void StreamReadWithoutStreamingGivesNothing() => OnUi(() =>
        {
            Assert.False(Plugin.Start);
            Assert.Null(global::BMI3xy.Bmi3StreamingHandler.Instance.PerformReadSensorData());
        });

        /// <summary>
        /// For each chip of the plug-in, the feature configuration its chip id's entry names (shipped in bin/BMI3xy, keyed
        /// again for this run) fills the Configuration view; a feature written there reaches the feature engine and reads back.
        /// </summary>
        [Theory]
        [InlineData("0xA6", "BMI323")]
        [InlineData("0x1F8", "BMI330")]
        public void ConfigurationShowsTheFeaturesAndAWrittenOneReadsBack(string shuttle, string chip) => OnUi(() =>
        {
            string folder = Path.Combine(Path.GetTempPath(), "BMI3xyFeatures") + Path.DirectorySeparatorChar, shipped = Bmi3xyPlugin.Get<string>(Plugin, "_ramFilePath");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(global::BMI3xy.BMI3xy).Assembly.Location), "BMI3xy")))
                Bmi3xyPlugin.KeyForThisRun(file, folder + Path.GetFileName(file));
            try
            {
                // The plug-in's start with this chip on the shuttle: it looks the chip id up and reads that chip's file.
                Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
                Bmi3xyPlugin.Set(Plugin, "_ramFilePath", folder);
                Bmi3xyPlugin.Set(Plugin, "_configForm", null);
                Bmi3xyPlugin.Set(Plugin, "reader", null);
                Bmi3xyPlugin.Call(Plugin, "FindRAMPatchFilesAndDownload", false);
                Assert.Equal(chip, Plugin.SensorName);
                Bmi3xyPlugin.Click(Plugin, "ConfigurationToolStripMenuItem_Click");
                var config = Bmi3xyPlugin.Get<global::BMI3xy.ConfigForm>(Plugin, "_configForm");
                var control = Bmi3xyPlugin.Get<List<global::BMI3xy.AddressBlockUserControl>>(config, "_objCtrlList")[0];
                Assert.Equal("feature", control.grpLabel.Text);
                control.SetData(new byte[] { 0x7B, 0x10 });
                config.WriteData();
                control.SetData(new byte[2]);
                config.ReadData();
                Assert.Equal(new byte[] { 0x7B, 0x10 }, control.GetData());
                Bmi3xyPlugin.Click(Plugin, "ConfigurationToolStripMenuItem_Click");
            }
            finally
            {
                Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0xA6");
                Bmi3xyPlugin.Set(Plugin, "_ramFilePath", shipped);
                Bmi3xyPlugin.Call(Plugin, "FindRAMPatchFilesAndDownload", true);
                Directory.Delete(folder, true);
            }
        });

        [Fact]
        public void RegisterAccessWritesAndReadsWords() => OnUi(() =>
        {
            Bmi3xyPlugin.Click(Plugin, "RegisterAccessToolStripMenuItem_Click");
            Bmi3xyPlugin.Call(Plugin, "ObjRegisterAccess_WriteButtonEvent", (ushort)0x40, (ushort)0xBEEF);
            Assert.Equal(new ushort[] { 0xBEEF }, Plugin.ReadRegisterWords(0x40, 1));
            Bmi3xyPlugin.Call(Plugin, "ObjRegisterAccess_WriteButtonEvent", (ushort)0x40, (ushort)0x0000);
            Bmi3xyPlugin.Click(Plugin, "RegisterAccessToolStripMenuItem_Click");
        });

        [Fact]
        public void SelfTestPassesOnTheSensor() => OnUi(() =>
        {
            using (var selfTest = new global::BMI3xy.SelfTest(Plugin))
            {
                Bmi3xyPlugin.Click(selfTest, "BtnTriggerAccelSelfTest_Click");
                Assert.Equal("Pass", Bmi3xyPlugin.Get<Label>(selfTest, "lblAccelSelfTestResultValue").Text);
                Assert.Equal("Pass", Bmi3xyPlugin.Get<Label>(selfTest, "lblAccelSelfTestZAxis").Text);
            }
        });

        /// <summary>A FIFO view set to accel (and temperature, and sensor time), the watermark interrupt on INT1 at 300 words.</summary>
        private static global::BMI3xy.FIFOView FifoView(global::BMI3xy.BMI3xy plugin, bool temperature, bool time = false)
        {
            var fifo = new global::BMI3xy.FIFOView(plugin);
            Bmi3xyPlugin.Get<CheckBox>(fifo, "chkFIFOAccelEnable").Checked = true;
            Bmi3xyPlugin.Get<CheckBox>(fifo, "chkFIFOTempEnable").Checked = temperature;
            Bmi3xyPlugin.Get<CheckBox>(fifo, "chkFIFOTimeEnable").Checked = time;
            Combo(fifo, "cmbFIFOWatermarkInt12").SelectedIndex = 1;
            Bmi3xyPlugin.Get<NumericUpDown>(fifo, "numFIFOWatermark").Value = 300;
            Bmi3xyPlugin.Click(fifo, "BtnWrite_Click");
            return fifo;
        }

        private static void Close(global::BMI3xy.FIFOView fifo)
        {
            fifo.CloseForm = true;
            fifo.Close();
        }

        [Fact]
        public void FifoReadWaitsForTheWatermarkAndListsTheFrames() => OnUi(() =>
        {
            var fifo = FifoView(Plugin, false);
            Assert.Equal(0x200, Bmi3SerializerHandler.Instance.Bmi3GetFifoConfig((uint)Bmi323WrapperfunctionId.PbBmi323GetFifoConfig));
            Bmi3xyPlugin.Click(fifo, "BtnFIFORead_Click");
            var grid = Bmi3xyPlugin.Get<DataGridView>(fifo, "FIFODataGrid");
            // The read starts once 300 words (100 accel frames) wait; rows 2.. hold the frames, column 2 the X LSB.
            Assert.Equal(100, Convert.ToInt32(grid.Rows[101].Cells[0].Value));
            Assert.NotNull(grid.Rows[2].Cells[2].Value);
            Assert.Null(grid.Rows[2].Cells[8].Value);
            // The grid's panel takes the width of its 17 visible columns.
            Assert.Equal(870, Bmi3xyPlugin.Get<Panel>(fifo, "winpanFIFOValues").Width);
            Close(fifo);
        });

        [Fact]
        public void FifoReadWithSensorTimeAndNoGyroListsEachFramesTime() => OnUi(() =>
        {
            var fifo = FifoView(Plugin, false, true);
            Bmi3xyPlugin.Click(fifo, "BtnFIFORead_Click");
            var grid = Bmi3xyPlugin.Get<DataGridView>(fifo, "FIFODataGrid");
            // 300 words are 75 frames of accel and time; column 16 holds the time LSB.
            Assert.Equal(75, Convert.ToInt32(grid.Rows[76].Cells[0].Value));
            Assert.NotNull(grid.Rows[76].Cells[16].Value);
            Close(fifo);
        });

        [Fact]
        public void FifoReadWhoseInterruptCannotComeEndsWithAMessage() => OnUi(() =>
        {
            // Frames of accel, temperature and time take 5 words: the full FIFO holds 1020, short of a watermark of 1023.
            var fifo = FifoView(Plugin, true, true);
            Bmi3xyPlugin.Get<NumericUpDown>(fifo, "numFIFOWatermark").Value = 1023;
            Bmi3xyPlugin.Click(fifo, "BtnWrite_Click");
            string shown = null;
            var timer = Tests.BMM150.BMM150Tests.CloseMessageBox(text => shown = text);
            Bmi3xyPlugin.Click(fifo, "BtnFIFORead_Click");
            timer.Dispose();
            Assert.StartsWith("The FIFO interrupt did not occur", shown);
            Close(fifo);
        });

        [Fact]
        public void FifoStreamingPlotsAndLogsTheFramesInTheView()
        {
            var temperature = Bmi3xyPlugin.Get<TextBox>(Plugin, "txtTemperature");
            var range = Combo(Plugin, "cmbAccRange");
            string file = Path.GetTempFileName();
            global::BMI3xy.FIFOView fifo = null;
            OnUi(() =>
            {
                temperature.Text = string.Empty;
                range.SelectedIndex = range.FindStringExact("16g");
                fifo = FifoView(Plugin, true);
                Bmi3xyPlugin.Get<TextBox>(fifo, "txtFilePath").Text = file;
                Bmi3xyPlugin.Click(fifo, "btnLogging_Click");
                Bmi3xyPlugin.Click(fifo, "BtnFifoStreaming_Click");
                Assert.Equal("Stop FIFO Streaming", Bmi3xyPlugin.Get<Button>(fifo, "btnFifoStreaming").Text);
            });
            Assert.True(fixture.Wait(() => temperature.Text != string.Empty, 15000));
            OnUi(() =>
            {
                Bmi3xyPlugin.Click(fifo, "BtnFifoStreaming_Click");
                Bmi3xyPlugin.Click(fifo, "btnLogging_Click");
                Close(fifo);
                range.SelectedIndex = range.FindStringExact("8g");
            });
            // A row: time (ns: the clock's ticks times 100), m/s² X Y Z, g X Y Z, raw X Y Z, ...; the g values follow the 16 g range.
            string[] row = File.ReadAllLines(file).First(line => line.Length > 0 && char.IsDigit(line[0])).Split(',');
            Assert.Equal(double.Parse(row[9], CultureInfo.InvariantCulture) * 16 / 32767, double.Parse(row[6], CultureInfo.InvariantCulture), 6);
            Assert.InRange(decimal.Parse(row[0]) / 100, DateTime.Now.AddMinutes(-5).Ticks, DateTime.Now.Ticks);
            File.Delete(file);
        }

        [Fact]
        public void InterruptMappingSendsFeaturesAndPins() => OnUi(() =>
        {
            using (var view = new global::BMI3xy.InterruptView(Plugin))
            {
                Bmi3xyPlugin.Get<CheckBox[]>(view, "_enabled")[1].Checked = true;
                Bmi3xyPlugin.Get<ComboBox[]>(view, "_pins")[1].SelectedIndex = 2;
                Assert.Equal(0, view.ApplyMapping());
                Assert.Equal(2u, global::BMI3xy.Bmi3Utility.Bmi3InterruptMapping.AnyMotionOut);
                Assert.Equal(1u, global::BMI3xy.Bmi3Utility.FeatureInterrupts.AnyMotionXEn);
                Assert.Equal("Success", view.lblResult.Text);
                // Any-motion now shows on INT2 when the simulated board moves.
                bool fired = false;
                for (var clock = System.Diagnostics.Stopwatch.StartNew(); !fired && clock.ElapsedMilliseconds < 5000; Thread.Sleep(20))
                    fired = ((int)Bmi3xyPlugin.Call(Plugin, "FetchInterrupt2PinStatus") & 2) != 0;
                Assert.True(fired);
            }
        });

        [Fact]
        public void GainUpdateAndCrtReportSuccess() => OnUi(() =>
        {
            using (var gain = new global::BMI3xy.GainUpdate(Plugin))
            {
                Bmi3xyPlugin.Click(gain, "BtnTriggerGainUpdate_Click");
                Assert.Equal("Success", Bmi3xyPlugin.Get<Label>(gain, "lblGainUpdateResult").Text);
                Assert.Equal(4, (Plugin.ReadRegisterWords(0x20, 1)[0] >> 12) & 7);
            }
            using (var crt = new global::BMI3xy.CRT(Plugin))
            {
                Bmi3xyPlugin.Click(crt, "BtnStart_Click");
                Assert.StartsWith("Pass", crt.lblResult.Text);
            }
        });

        [Fact]
        public void OffsetCompensationRunsAndRestoresTheAccelConfiguration() => OnUi(() =>
        {
            using (var foc = new global::BMI3xy.FOC(Plugin))
            {
                // No axis chosen: the sensor refuses, and the view asks for one axis.
                Bmi3xyPlugin.Click(foc, "BtnFOCTrigger_Click");
                Assert.Equal(Bmi3xyPlugin.Get<string[]>(foc, "statusMessage")[2], foc.lblMessage.Text);
                Bmi3xyPlugin.Get<NumericUpDown>(foc, "numZAxis").Value = 1;
                Bmi3xyPlugin.Click(foc, "BtnFOCTrigger_Click");
                Assert.Equal(Bmi3xyPlugin.Get<string[]>(foc, "statusMessage")[6], foc.lblMessage.Text);
                Assert.Equal(8, Plugin.ReadRegisterWords(0x20, 1)[0] & 0x0F);
            }
        });

        /// <summary>Reset Sensor (a soft reset) and PO Reset (the supply off and on again).</summary>
        [Theory]
        [InlineData("BtnResetSensor_Click")]
        [InlineData("BtnPOReset_Click")]
        public void ResetBringsBackTheResetConfiguration(string reset) => OnUi(() =>
        {
            var range = Combo(Plugin, "cmbAccRange");
            range.SelectedIndex = range.FindStringExact("16g");
            Assert.Equal(3, (Plugin.ReadRegisterWords(0x20, 1)[0] >> 4) & 7);
            Bmi3xyPlugin.Click(Plugin, reset);
            // The reset restores ACC_CONF (range 8g), which the plug-in reads back and shows with normal mode.
            Assert.Equal("8g", range.Text);
            Assert.Equal(0x4028, Plugin.ReadRegisterWords(0x20, 1)[0]);
            Assert.False(Plugin.InterruptStreamingEnabled);
        });

        [Fact]
        public void SettingsFileRestoresTheComboBoxes() => OnUi(() =>
        {
            string file = Path.GetTempFileName();
            var range = Combo(Plugin, "cmbAccRange");
            Plugin.SaveSensorSettings(file);
            range.SelectedIndex = range.FindStringExact("16g");
            Plugin.LoadSensorSettings(file);
            Assert.Equal("8g", range.Text);
            Assert.Equal(2, (Plugin.ReadRegisterWords(0x20, 1)[0] >> 4) & 7);
            File.Delete(file);
        });

        [Theory]
        [InlineData(0x0002u, 0u, 1, 1)]       // any motion on INT1 only
        [InlineData(0x0200u, 0u, 0, 0)]       // bit 9 is no feature and no pin interrupt
        [InlineData(0x4000u, 0x0100u, 0, 1)]  // bit 14 counts for the pin; tap on INT2
        public void FeatureInterruptStatusReadsTheBitsOfBothPins(uint int1, uint int2, int anyMotion, int pin1)
        {
            var status = (Bmi3FeatureInterrupt)Bmi3xyPlugin.Call(Plugin, "FetchFeatureInterruptStatus", int1, int2);
            Assert.Equal(anyMotion, status.Bmi3IntStatusAnyMotion);
            Assert.Equal(pin1, status.HardwareInterrupt1);
            Assert.Equal(int2 != 0 ? 1 : 0, status.HardwareInterrupt2);
            Assert.Equal(int2 == 0x0100u ? 1 : 0, status.Bmi3IntStatusTap);
        }

        [Fact]
        public void RateOdrNamesTheFasterSensorAndTheRatio()
        {
            string gyro = Plugin.GyroODR, accel = Plugin.AccelODR;
            Plugin.GyroODR = "800 Hz";
            Plugin.AccelODR = "100 Hz";
            Assert.Equal(RateType.GyroAccel, Plugin.RateODR.Type);
            Assert.Equal(8, Plugin.RateODR.Rate);
            Plugin.GyroODR = "100 Hz";
            Assert.Equal(RateType.AccelGryo, Plugin.RateODR.Type);
            Assert.Equal(1, Plugin.RateODR.Rate);
            Plugin.GyroODR = gyro;
            Plugin.AccelODR = accel;
        }
    }
}
