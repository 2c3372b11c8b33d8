// Tests of 012 BMM350: the plug-in as the host loads it, its jobs run through 031 SensorSerializer into the gateway stand-in.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BSTMVDLLInterface;
using RenviBex;
using Syncfusion.Windows.Forms;
using VelviRex;
using Xunit;
using Plugin = BMM350.BMM350;

namespace Tests.BMM350
{
    /// <summary>The plug-in loaded as the host loads it: Host, then ShowUI with the shipped configuration file.</summary>
    public class LoadedBmm350 : IDisposable
    {
        public readonly HostDouble Host = new HostDouble();
        public readonly Plugin Bmm350;

        public LoadedBmm350()
        {
            BSTTraceLog.TracerInit(); // as the host does at its start
            Bmm350 = new Plugin();
            Host.Show();
            ((IMVDLLPlugin)Bmm350).Host = Host;
            ((IMVDLLPlugin)Bmm350).ShowUI(ConfigForThisRun());
        }

        /// <summary>
        /// The shipped configuration file, keyed again for this process: VelviRex keys it with the entry assembly's
        /// version, which is NextGen.exe's 1.0 in the program and the test runner's here.
        /// </summary>
        private static string ConfigForThisRun()
        {
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), "BMM350.xml");
            MemoryStream stream;
            Assert.True(Utility.DecryptFileAsStream(Path.Combine(Path.GetDirectoryName(typeof(VelviRex.Utility).Assembly.Location), "Config", "BMM350.xml"), out stream, "BSTDD2.11.0"));
            File.WriteAllBytes(plain, stream.ToArray());
            Type cryptor = typeof(Utility).Assembly.GetType("VelviRex.Cryptor");
            cryptor.GetMethod("EncryptFile").Invoke(Activator.CreateInstance(cryptor, "BSTDD2.1" + Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            return keyed;
        }

        public T Field<T>(string name) { return Of<T>(Bmm350, name); }

        /// <summary>A control of a form, by its field name.</summary>
        public static T Of<T>(object owner, string name) { return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner); }

        public byte Register(byte address) { return (byte)Bmm350.PerformReadRegisters(address, 1)[0]; }

        /// <summary>Lets the form take the calls the background reader marshals to it, for the given time whatever is still queued.</summary>
        public static void Pump(int milliseconds) { Tests.BMP380.PluginFixture.Pump(milliseconds); }

        public void Dispose()
        {
            ((IMVDLLPlugin)Bmm350).DisposeAll();
            Host.Dispose();
        }
    }

    /// <summary>One plug-in at a time on the one gateway; each test loads its own on its own thread, which then takes the form's calls.</summary>
    [CollectionDefinition("BMM350", DisableParallelization = true)]
    public class Bmm350Collection { }

    [Collection("BMM350")]
    public class Bmm350Tests : IDisposable
    {
        private readonly LoadedBmm350 _loaded = new LoadedBmm350();
        private Plugin Bmm350 => _loaded.Bmm350;

        public void Dispose() { _loaded.Dispose(); }

        [Fact]
        public void LoadPutsTheSensorInNormalModeAt100Hz()
        {
            Assert.Same(Bmm350, _loaded.Host.Registered);
            Assert.Equal(0x33, _loaded.Register(0x00));
            Assert.Equal(0x01, _loaded.Register(0x06));
            Assert.Equal(0x14, _loaded.Register(0x04));
            Assert.Equal(0x0E, _loaded.Register(0x2E));
            Assert.Equal("Normal Mode", Bmm350.cmbPowerMode.Text);
            Assert.Equal("100 Hz", Bmm350.cmbDataOutputRate.Text);
            Assert.Equal("Average 2 samples", Bmm350.cmbAveragingSamples.Text);
            Assert.True(_loaded.Host.StartStreamingEnabled);
            Assert.False(_loaded.Host.LoadSaveMenus);
        }

        [Fact]
        public void RegisterAccessWritesAndReadsBack()
        {
            using (var access = new global::BMM350.RegisterAccess(Bmm350))
            {
                access.Show();
                access.registerAccess.numAdressRegAccess.Value = 0x10;
                access.registerAccess.numDataRegAccess1.Value = 0x5A;
                access.registerAccess.btnWriteRegAcces.PerformClick();
                Assert.Equal(0x5A, _loaded.Register(0x10));

                access.registerAccess.numDataRegAccess1.Value = 0;
                access.registerAccess.btnReadRegAcces.PerformClick();
                Assert.Equal(0x5A, access.registerAccess.numDataRegAccess1.Value);
                access.CloseForm = true;
            }
        }

        [Fact]
        public void InterfaceSelectionAppliesTheSpeedPickedFromTheList()
        {
            using (var selection = new global::BMM350.InterfaceSelection(Bmm350))
            {
                selection.Show();
                // The list's Click comes as it opens, before the pick
                LoadedBmm350.Of<ComboBox>(selection, "cmbI2CSpeed").SelectedIndex = 1;
                LoadedBmm350.Of<Button>(selection, "btnApply").PerformClick();
                Assert.Equal(1, Bmm350.I2CSpeed);
            }
            // With no board answering, Apply tells so and the dialog does not report it applied.
            string shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "none");
            using (var selection = new global::BMM350.InterfaceSelection(Bmm350))
            {
                selection.Show();
                try
                {
                    Assert.NotNull(Tests.BMP380.PluginFixture.Answer(LoadedBmm350.Of<Button>(selection, "btnApply").PerformClick));
                    Assert.False(selection.Apply);
                }
                finally { Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle); }
            }
        }

        [Fact]
        public void RegisterWritesKeepOdrAveragingAndPowerModeValid()
        {
            using (var access = new global::BMM350.RegisterAccess(Bmm350))
            {
                access.Show();
                access.registerAccess.numAdressRegAccess.Value = Bmm350.OdrRegister;
                // 8 samples at 100 Hz is too many: 4 samples are written, and the note tells so.
                access.registerAccess.numDataRegAccess1.Value = 0x34;
                access.registerAccess.btnWriteRegAcces.PerformClick();
                Assert.Equal(0x24, _loaded.Register(Bmm350.OdrRegister));
                Assert.Contains("Averaging samples", _loaded.Field<Label>("lblNote").Text);

                // ODR code 0x0B is no rate: the previous ODR (100 Hz) stays.
                access.registerAccess.numDataRegAccess1.Value = 0x0B;
                access.registerAccess.btnWriteRegAcces.PerformClick();
                Assert.Equal(0x04, _loaded.Register(Bmm350.OdrRegister));
                Assert.Contains("Unsupported", _loaded.Field<Label>("lblNote").Text);

                // Normal to forced mode goes through suspend: suspend is written, and streaming is off.
                access.registerAccess.numAdressRegAccess.Value = Bmm350.PowerModeRegister;
                access.registerAccess.numDataRegAccess1.Value = 0x03;
                access.registerAccess.btnWriteRegAcces.PerformClick();
                Assert.Equal(0x00, _loaded.Register(Bmm350.PowerModeRegister));
                Assert.False(_loaded.Host.StartStreamingEnabled);
                access.CloseForm = true;
            }
        }

        [Fact]
        public void OdrChoiceLowersAveragingTheRateCannotTake()
        {
            // 8 samples at 25 Hz, then 400 Hz, which takes no averaging: no averaging is written, and the note tells so.
            Bmm350.cmbDataOutputRate.SelectedIndex = Bmm350.cmbDataOutputRate.FindStringExact("25 Hz");
            Bmm350.cmbAveragingSamples.SelectedIndex = Bmm350.cmbAveragingSamples.FindStringExact("Average 8 samples");
            Bmm350.cmbDataOutputRate.SelectedIndex = Bmm350.cmbDataOutputRate.FindStringExact("400 Hz");

            Assert.Equal(0x02, _loaded.Register(Bmm350.OdrRegister));
            Assert.Equal("No Averaging", Bmm350.cmbAveragingSamples.Text);
            Assert.Contains("Averaging samples", _loaded.Field<Label>("lblNote").Text);
        }

        [Fact]
        public void AxisEnablesStayThroughOdrAndPowerModeChanges()
        {
            _loaded.Field<CheckBox>("chkEnableZ").Checked = false;
            Bmm350.cmbDataOutputRate.SelectedIndex = Bmm350.cmbDataOutputRate.FindStringExact("25 Hz");
            Bmm350.cmbPowerMode.SelectedIndex = Bmm350.cmbPowerMode.FindStringExact("Suspend");
            Bmm350.cmbPowerMode.SelectedIndex = Bmm350.cmbPowerMode.FindStringExact("Normal Mode");

            Assert.True(_loaded.Field<CheckBox>("chkEnableX").Checked && _loaded.Field<CheckBox>("chkEnableY").Checked);
            Assert.False(_loaded.Field<CheckBox>("chkEnableZ").Checked);
            Assert.Equal(0x03, _loaded.Register(0x05));
            ((IMVDLLPlugin)Bmm350).HandleStreamingData(true, true);
            LoadedBmm350.Pump(500);
            ((IMVDLLPlugin)Bmm350).HandleStreamingData(false, true);
            Assert.Equal(0, Bmm350.SensorData.RawMagZ);
            Assert.NotEqual(0, Bmm350.SensorData.RawMagY);
        }

        [Fact]
        public void StreamingPlotsTheSensorData()
        {
            var plotter = _loaded.Field<UserControlMagPlotter>("bmm350Plotter");
            ((IMVDLLPlugin)Bmm350).HandleStreamingData(true, true);
            Assert.False(Bmm350.cmbPowerMode.Enabled);
            LoadedBmm350.Pump(1000);
            ((IMVDLLPlugin)Bmm350).HandleStreamingData(false, true);
            LoadedBmm350.Pump(200);

            Assert.True(plotter.xvalue > 20, "points plotted: " + plotter.xvalue);
            Assert.NotEqual(0, Bmm350.SensorData.RawMagX);
            Assert.NotEqual("", _loaded.Field<Control>("txtTemperature").Text);
            Assert.True(Bmm350.cmbPowerMode.Enabled);
        }

        [Fact]
        public void ForcedModeMeasuresOnRequest()
        {
            Bmm350.cmbPowerMode.SelectedIndex = 0; // Suspend: all four modes are offered
            Bmm350.cmbPowerMode.SelectedIndex = 2; // Forced Mode
            Assert.False(_loaded.Host.StartStreamingEnabled);
            var x = _loaded.Field<Label>("lblForceMeasureXValue");
            Assert.Equal(" ", x.Text);

            _loaded.Field<ButtonAdv>("btnForceMeasurement").PerformClick();
            Assert.NotEqual(" ", x.Text);
        }

        [Fact]
        public void SelfTestShowsTheResultTheSensorReports()
        {
            _loaded.Field<ToolStripMenuItem>("selfTestViewToolStripMenuItem").PerformClick();
            var selfTest = _loaded.Field<global::BMM350.Selftest>("_objSelfTest");
            LoadedBmm350.Of<Button>(selfTest, "btnSelfTest").PerformClick();

            Assert.Equal("Self test succeed", selfTest.lblSelftestResult.Text);
            Assert.NotEqual("", selfTest.txtoutustX.Text);
        }

        [Fact]
        public void ResetSensorRestoresResetValuesThenNormalMode()
        {
            using (var access = new global::BMM350.RegisterAccess(Bmm350))
            {
                access.Show();
                access.registerAccess.numAdressRegAccess.Value = 0x11;
                access.registerAccess.numDataRegAccess1.Value = 0x77;
                access.registerAccess.btnWriteRegAcces.PerformClick();
                access.CloseForm = true;
            }
            Assert.Equal(0x77, _loaded.Register(0x11));

            _loaded.Field<ButtonAdv>("btnResetSensor").PerformClick();

            Assert.Equal(0x00, _loaded.Register(0x11));
            Assert.Equal(0x01, _loaded.Register(0x06));
            Assert.Equal(0x14, _loaded.Register(0x04));
        }
    }
}
