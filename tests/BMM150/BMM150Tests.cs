/*
 * xUnit tests that drive the BMM150 plug-in through its own private controls and then check the
 * simulated board's registers or the plug-in's displays. One fixture instance opens the plug-in
 * for the whole class. It waits until the register image has been read, and every test reuses that
 * open plug-in. Tests reach controls by reflection and poll with PluginHost.WaitFor instead of
 * sleeping. They stop streaming and close any view they opened in finally blocks, so the next test
 * starts from a quiet plug-in, although the chip's power mode and registers carry over between
 * tests.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DralaDor;
using GarmeZo;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Tests.BMM150
{
    /// <summary>
    /// DisableParallelization keeps these tests from running alongside other collections. They
    /// share one board, one open plug-in and the static LorveZo.CBoard.SensorName.
    /// </summary>
    [CollectionDefinition("Plug-ins", DisableParallelization = true)]
    public class PluginCollection { }

    /// <summary>The BMM150 plug-in opened by a host on the simulated board with the BMM150 shuttle (0x146).</summary>
    public class BMM150Fixture : System.IDisposable
    {
        /// <summary>
        /// The host for the shuttle this fixture needs. It is created before the constructor body
        /// runs, so it exists when the sensor name is set and Open is called.
        /// </summary>
        public readonly PluginHost Host = new PluginHost("0x146");
        public readonly global::BMM150.BMM150 Plugin = new global::BMM150.BMM150();
        /// <summary>
        /// The plug-in's private objSensor field, fetched after opening. Tests use its register
        /// image and call ReadImage on it directly.
        /// </summary>
        public readonly CSALL261 Sensor;

        public BMM150Fixture()
        {
            // Set before Host.Open, so the sensor name is already in place when the plug-in starts
            // up.
            LorveZo.CBoard.SensorName = "BMM150";
            Host.Open(Plugin, "BMM150");
            Sensor = Field<CSALL261>(Plugin, "objSensor");
            // Construction blocks until register 0x40 of the plug-in's image holds 0x32, the value
            // BinaryViewShowsTheRegisterImage also expects in its 40h cell. Without this wait, the
            // first test could act on an image not yet read.
            PluginHost.WaitFor(() => Sensor.oCAAZL161.oCAAZL161MMP[0x40] == 0x32, "register image read");
        }

        /// <summary>
        /// Reads an instance field, public or not, by name. If no such field exists, GetField
        /// returns null and the GetValue call throws NullReferenceException. A field of another
        /// type fails the cast with InvalidCastException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            // Only instance fields are searched, so static fields of the plug-in cannot be fetched
            // this way.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>The host's disconnect: the plug-in stops its worker and leaves the protocol's events.</summary>
        public void Dispose()
        {
            ((BSTMVDLLInterface.IMVDLLPlugin)Plugin).DisposeAll();
            // The plug-in's own teardown runs first, then the host connection closes.
            Host.Close();
        }

        /// <summary>
        /// Plug-in controls are private fields, so they are looked up by their field name, for
        /// example "cmbPowerMode".
        /// </summary>
        public T Control<T>(string name) { return Field<T>(Plugin, name); }

        /// <summary>Chooses the power mode by its name in the list, as the user does.</summary>
        public void PowerMode(string name)
        {
            var combo = Control<ComboBoxAdv>("cmbPowerMode");
            // The list only holds the modes reachable from the current one. A name that is not
            // offered yet is therefore waited for instead of being selected as index -1.
            PluginHost.WaitFor(() => combo.Enabled && IndexOf(combo, name) >= 0, name + " offered");
            combo.SelectedIndex = IndexOf(combo, name);
        }

        /// <summary>
        /// Items are DictionaryEntry pairs: Key is the shown name, Value a code string, for example
        /// ("Suspend", "3"). The search is a linear scan on Key and returns the first match, or -1
        /// when the name is absent.
        /// </summary>
        private static int IndexOf(ComboBoxAdv combo, string name)
        {
            for (int i = 0; i < combo.Items.Count; i++)
                if ((string)((DictionaryEntry)combo.Items[i]).Key == name)
                    return i;
            return -1;
        }
    }

    [Collection("Plug-ins")]
    public class BMM150Tests : IClassFixture<BMM150Fixture>
    {
        /// <summary>
        /// The fixture is shared by every test in the class, so the chip state a test leaves behind
        /// is what the next test starts from.
        /// </summary>
        private readonly BMM150Fixture bmm;

        public BMM150Tests(BMM150Fixture fixture) { bmm = fixture; }

        [Fact]
        public void PowerModesWriteTheModeRegistersAndOfferOnlyReachableModes()
        {
            bmm.PowerMode("Sleep");
            // For Sleep, register 0x4B must read 0x01 and both bits of mask 0x06 in 0x4C must be
            // set. Normal is then told apart by those two bits being clear.
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x4B) == 0x01 && (PluginHost.BoardRegister(0x10, 0x4C) & 0x06) == 0x06, "sleep written");
            bmm.PowerMode("Normal");
            PluginHost.WaitFor(() => (PluginHost.BoardRegister(0x10, 0x4C) & 0x06) == 0, "normal written");
            // From normal the chip goes to suspend only through sleep.
            var combo = bmm.Control<ComboBoxAdv>("cmbPowerMode");
            // With the chip in Normal, the list drops to exactly three entries, and the Suspend
            // entry with code "3" is not among them.
            PluginHost.WaitFor(() => combo.Items.Count == 3, "modes reachable from normal");
            Assert.DoesNotContain(new DictionaryEntry("Suspend", "3"), combo.Items.Cast<DictionaryEntry>());
        }

        [Fact]
        public void StreamingDecodesAndPlotsTheField()
        {
            // Sleep is chosen first, so Normal is offered whichever mode an earlier test left the
            // chip in.
            bmm.PowerMode("Sleep");
            bmm.PowerMode("Normal");
            var length = bmm.Control<TextBoxExt>("txtMagVectorLength");
            // Cleared so that a length left over from an earlier test cannot satisfy the wait
            // below.
            length.Text = "";
            ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).HandleStreamingData(true, false);
            try
            {
                // Samples keep coming at the configured rate (10 Hz) and go to the plotter's X, Y, Z traces.
                var plot = bmm.Control<UserControlMagPlotter>("baM050Plotter1").plot2;
                // At least five points on the first plotter channel plus a freshly written vector
                // length show the stream has been decoded and plotted, not just started.
                PluginHost.WaitFor(() => plot.Channels[0].Count >= 5 && length.Text != "", "streamed samples plotted");
                Assert.True(double.Parse(length.Text) > 0, length.Text);
            }
            finally
            {
                ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).HandleStreamingData(false, false);
            }
        }

        /// <summary>Starts a timer that closes the next message box, on whichever thread shows it, and hands on its text.</summary>
        internal static Timer CloseMessageBox(Action<string> shown)
        {
            // A Windows Forms timer ticks on the thread that created it. Every 200 ms it scans the
            // open forms for a message box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // A message box is recognised by a private msgbox_text field, not by its type. The
                // first form that has that field is reported and the scan stops.
                foreach (Form form in Application.OpenForms)
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The timer is stopped before closing. Close is queued with BeginInvoke rather
                    // than called, so Application.OpenForms is not changed while the loop is still
                    // enumerating it.
                    if (text != null) { shown((string)text.GetValue(form)); timer.Stop(); form.BeginInvoke(new Action(form.Close)); return; }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DataLoggingStopsWhenTheFileTakesNoMoreRows()
        {
            // /dev/full opens as the log file and refuses every write, as a full disk does.
            bmm.Control<TextBox>("txtselectDestination").Text = "/dev/full";
            var logging = bmm.Control<CheckBox>("chkEnableDataLog");
            // Logging is switched on before streaming starts, so the first decoded rows already go
            // to the file.
            logging.Checked = true;
            bmm.PowerMode("Sleep");
            bmm.PowerMode("Normal");
            string shown = null;
            // Without this timer, the plug-in's error box would stay open and the test would wait
            // on it.
            var timer = CloseMessageBox(text => shown = text);
            ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).HandleStreamingData(true, false);
            try
            {
                // Both conditions are needed: the plug-in unticks the checkbox itself and also
                // shows the message.
                PluginHost.WaitFor(() => !logging.Checked && shown != null, "logging stopped");
                Assert.Equal("Error in data logging! The selected file is in use.", shown);
            }
            finally
            {
                timer.Dispose();
                ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).HandleStreamingData(false, false);
                // Unticked here too, so a failed run does not leave logging on for later tests.
                logging.Checked = false;
            }
        }

        [Fact]
        public void ForcedMeasurementShowsOneReading()
        {
            bmm.PowerMode("Sleep");
            bmm.PowerMode("Forced");
            var button = bmm.Control<Syncfusion.Windows.Forms.ButtonAdv>("btnForceMeasurement");
            var x = bmm.Control<Label>("lblForceMeasureXValue");
            // The force button being enabled is the sign that the switch to Forced has been
            // carried out.
            PluginHost.WaitFor(() => button.Enabled, "forced mode");
            var length = bmm.Control<TextBoxExt>("txtMagVectorLength");
            length.Text = "";
            // One click asks for one measurement. The cleared length box filling in marks that
            // this click's reading has arrived.
            button.PerformClick();
            PluginHost.WaitFor(() => length.Text != "", "forced reading");
            // X and Y compensate with the trim registers read on opening, before any streaming; the field
            // passes zero on one axis at a time.
            Assert.True(double.Parse(x.Text) != 0 || double.Parse(bmm.Control<Label>("lblForceMeasureYValue").Text) != 0);
        }

        [Fact]
        public void InterruptViewEditsReachTheChipAndFollowIt()
        {
            // The same menu item is clicked again at the end to close the view.
            bmm.Control<ToolStripMenuItem>("interruptViewToolStripMenuItem").PerformClick();
            var view = bmm.Control<BAM050InterruptView>("baM050InterruptView1");
            view.chkINTXHigh.Checked = true;
            view.numHighThreshold.Value = 25;
            // Ticking the X-high box sets bit 0x08 of register 0x4D, and the threshold numeric
            // goes unchanged into register 0x50.
            PluginHost.WaitFor(() => (PluginHost.BoardRegister(0x10, 0x4D) & 0x08) != 0 && PluginHost.BoardRegister(0x10, 0x50) == 25, "interrupt settings written");
            // The unit label shows 6 µT per step: 25 × 6 = 150 here, and 30 × 6 = 180 after the
            // direct write below.
            Assert.Equal("150 µT", view.lblHighThresholdUnit.Text);
            // A value the chip holds later shows once it is read.
            Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 0x7F, EONOFF.ON, 0x10, 0x50, 1, 1, 0, EWriteRespone.WriteOnly, new byte[] { 30 });
            // The write above goes to the chip without passing through the plug-in. Only this
            // re-read of the image lets the view pick up 30.
            bmm.Sensor.oCAAZL161.ReadImage();
            PluginHost.WaitFor(() => view.numHighThreshold.Value == 30 && view.lblHighThresholdUnit.Text == "180 µT", "chip value shown");
            bmm.Control<ToolStripMenuItem>("interruptViewToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void BinaryViewWriteKeepsWhatThePluginWrote()
        {
            bmm.PowerMode("Sleep");
            bmm.PowerMode("Normal");
            // This confirms that the plug-in's Normal write (0x4B = 0x01) is on the chip before
            // the binary view is opened.
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x4B) == 0x01, "normal mode");
            bmm.Control<ToolStripMenuItem>("binaryViewToolStripMenuItem").PerformClick();
            try
            {
                // The user's edit of 51h, then Write.
                bmm.Plugin.GenericBinaryView.Controls.Find("userControl51h", true)[0].Controls.OfType<NumericUpDown>().First().Value = 0x07;
                ((Button)bmm.Plugin.GenericBinaryView.Controls.Find("btnWrite", true)[0]).PerformClick();
            }
            finally
            {
                bmm.Control<ToolStripMenuItem>("binaryViewToolStripMenuItem").PerformClick();
            }
            // The view is closed before this check, so the register must already have been written
            // by the Write click. The assert on 0x4B after it shows that writing the image did not
            // change the plug-in's earlier power setting.
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x51) == 0x07, "image written");
            Assert.Equal(0x01, PluginHost.BoardRegister(0x10, 0x4B));
        }

        [Fact]
        public void AdvancedSelfTestMeasuresWithBothCurrents()
        {
            bmm.PowerMode("Sleep");
            bmm.Control<ToolStripMenuItem>("selfTestViewToolStripMenuItem").PerformClick();
            var selfTest = bmm.Control<BAM050SelfTest>("baM050SelfTest1");
            // The result flag is checked right after the click with no wait. The currents being
            // switched off is then waited for separately.
            selfTest.btnAdvancedSelfTest.PerformClick();
            bmm.Control<ToolStripMenuItem>("selfTestViewToolStripMenuItem").PerformClick();
            Assert.True(selfTest.bAdvancedSelfTestReceiveStatus);
            // Both bits of mask 0xC0 in register 0x4C must read clear once the advanced test has
            // finished.
            PluginHost.WaitFor(() => (PluginHost.BoardRegister(0x10, 0x4C) & 0xC0) == 0, "the self-test currents off again");
        }

        [Fact]
        public void SelfTestShowsTheResultOfThisClick()
        {
            bmm.PowerMode("Sleep");
            var timer = BMM150Fixture.Field<System.Timers.Timer>(bmm.Plugin, "tmr");
            // The plug-in's periodic timer is stopped so no later read replaces the injected frame
            // before the click.
            timer.Stop();
            // A read of the data registers before the test: their self-test bits (bit 0) are clear.
            bmm.Plugin.Protocol_MemoryMapUpdate(new byte[] { 0x16, 1, 0x42, 5, 0, 0, 0x10, 0, 0x10, 0, 0x10 });
            var selfTest = bmm.Control<BAM050SelfTest>("baM050SelfTest1");
            var labels = new[] { selfTest.lblSelfTestXResultValue, selfTest.lblSelfTestYResultValue, selfTest.lblSelfTestZResultValue };
            PluginHost.WaitFor(() => selfTest.btnSelfTest.Enabled, "self test offered");
            bmm.Control<ToolStripMenuItem>("selfTestViewToolStripMenuItem").PerformClick();
            try
            {
                selfTest.btnSelfTest.PerformClick();
                // The wait accepts either verdict on all three axes. A Fail therefore reaches the
                // assert below with its text, instead of timing out.
                PluginHost.WaitFor(() => labels.All(l => l.Text == "Pass" || l.Text == "Fail"), "self-test results");
                Assert.All(labels, l => Assert.Equal("Pass", l.Text));
            }
            finally
            {
                // Stopped again after the test, so the timer is not running when later tests
                // start.
                timer.Stop();
                bmm.Control<ToolStripMenuItem>("selfTestViewToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsBack()
        {
            bmm.Control<ToolStripMenuItem>("registerAccessToolStripMenuItem").PerformClick();
            var access = bmm.Control<RegisterAccess>("registerAccess1");
            access.numAdressRegAccess.Value = 0x50;
            access.numDataRegAccess1.Value = 0x21;
            access.btnWriteRegAcces.PerformClick();
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x50) == 0x21, "register written");
            // Zeroed first, so the field can only reach 0x21 again through the read.
            access.numDataRegAccess1.Value = 0;
            access.btnReadRegAcces.PerformClick();
            PluginHost.WaitFor(() => access.numDataRegAccess1.Value == 0x21, "register read back");
        }

        [Fact]
        public void SavedSettingsLoadBackIntoTheChip()
        {
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bmm150-settings.txt");
            plugin.SaveSensorSettings(file);
            string[] lines = System.IO.File.ReadAllLines(file);
            // The saved file has one line per register that starts with its address. The lines for
            // 0x51 and 0x52 are taken to follow 0x50 directly. If no 0x50 line exists, FindIndex
            // returns -1 and the indexing throws.
            int threshold = Array.FindIndex(lines, l => l.StartsWith("0x50 "));
            lines[threshold] = "0x50      0x2A";
            lines[threshold + 1] = "0x51      0x07";   // the Enhanced regular preset's repetitions
            lines[threshold + 2] = "0x52      0x1A";
            System.IO.File.WriteAllLines(file, lines);
            plugin.LoadSensorSettings(file);
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x50) == 0x2A, "loaded register written");
            // Loading sets the registers and also moves the operation mode list to the preset
            // those repetition values match.
            Assert.Equal("Enhanced regular", ((DictionaryEntry)bmm.Control<ComboBoxAdv>("cmbOperationMode").SelectedItem).Key);
        }

        [Fact]
        public void ChangesReachTheChipAfterARefusedFile()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bmm150-other.txt");
            // A header naming another sensor is enough for the file to be refused.
            System.IO.File.WriteAllText(file, "BMA400 Development Desktop-Memory Map Register values\n");
            // The mode the user picks after it: High accuracy (item value 3, REPXY 0x17), or Low power (2, 0x01) if the chip has that.
            byte repetitions = PluginHost.BoardRegister(0x10, 0x51) == 0x17 ? (byte)0x01 : (byte)0x17;
            string shown = null;
            var timer = CloseMessageBox(text => shown = text);
            ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).LoadSensorSettings(file);
            Assert.Equal("Please select a valid file to load data!", shown);
            // This sensor's file cut short after its first four registers is refused too.
            ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).SaveSensorSettings(file);
            System.IO.File.WriteAllLines(file, System.IO.File.ReadAllLines(file).Take(10));
            timer = CloseMessageBox(text => shown = text);
            ((BSTMVDLLInterface.IMVDLLPlugin)bmm.Plugin).LoadSensorSettings(file);
            // The shorter file passes the header check but is refused for its register values,
            // which is a different message from the one above.
            Assert.Equal("Register values stored are incorrect.Please load a valid file!", shown);
            var modes = bmm.Control<ComboBoxAdv>("cmbOperationMode");
            // The item is found by its code string, not its name, and the register must then
            // change to the chosen repetition value.
            modes.SelectedItem = modes.Items.Cast<DictionaryEntry>().First(item => (string)item.Value == (repetitions == 0x17 ? "3" : "2"));
            PluginHost.WaitFor(() => PluginHost.BoardRegister(0x10, 0x51) == repetitions, "operation mode written");
        }

        [Fact]
        public void BinaryViewShowsTheRegisterImage()
        {
            bmm.Control<ToolStripMenuItem>("binaryViewToolStripMenuItem").PerformClick();
            try
            {
                var chipId = (MemoryMapByte)bmm.Plugin.GenericBinaryView.Controls.Find("userControl40h", true)[0];
                PluginHost.WaitFor(() => chipId.MemValue == 0x32, "chip id cell");
            }
            finally
            {
                bmm.Control<ToolStripMenuItem>("binaryViewToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void OffsetViewShowsTheTrimRegistersReadFromTheChip()
        {
            bmm.Control<ToolStripMenuItem>("offsetViewToolStripMenuItem").PerformClick();
            var offsets = bmm.Control<BAM050OffsetView>("baM050OffsetView1");
            // These are the trim values the simulated board delivers, read from the chip when the
            // plug-in opened.
            PluginHost.WaitFor(() => offsets.txtDigZ1Trim.Text == "24747" && offsets.txtDigXY2Trim.Text == "-3", "trim values");
            bmm.Control<ToolStripMenuItem>("offsetViewToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void TrimCrcIsWorkedOutOnlyForTheTrimBlockOfThisSensor()
        {
            var trim = bmm.Control<BAM050Trim>("baM050Trim1");
            // This builds a 36-byte answer: a 6-byte header, then 30 data bytes (frame[3] = 30)
            // starting at register 0x54, filled as i × 7 so they are not all zero.
            var frame = new byte[36];
            frame[0] = 0x16; frame[1] = 1; frame[2] = 0x54; frame[3] = 30;
            for (int i = 6; i < frame.Length; i++) frame[i] = (byte)(i * 7);
            byte[] covered = new byte[29];
            // The CRC covers data bytes 6–13 and 15–35, which is 8 + 21 = 29 bytes. Byte 14, the
            // ninth data byte, is left out because it carries the stored CRC.
            Array.Copy(frame, 6, covered, 0, 8);
            Array.Copy(frame, 15, covered, 8, 21);
            frame[14] = (byte)trim.CRC_Calculator((byte[])covered.Clone());
            // The plug-in only works the CRC out while this flag is set. It is cleared at the end.
            trim.bCalcCRC = true;

            frame[1] = 2;   // another sensor's answer is not this chip's trim block
            bmm.Plugin.Protocol_MemoryMapUpdate(frame);
            // The same frame with sensor byte 2 leaves the stored-CRC box empty, so the trim block
            // is tied to sensor 1 and not just to the register range.
            Assert.Equal("", trim.txtStoredCRCBAM050.Text);

            frame[1] = 1;
            bmm.Plugin.Protocol_MemoryMapUpdate(frame);
            Assert.Equal(frame[14].ToString(), trim.txtStoredCRCBAM050.Text);
            // The calculated box must match the stored one, which shows that the plug-in covers
            // the same 29 bytes as the test does.
            Assert.Equal(trim.txtStoredCRCBAM050.Text, trim.txtCalculatedCRCBAM050.Text);
            trim.bCalcCRC = false;
        }
    }
}
