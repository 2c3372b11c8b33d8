/*
 * Drives the BHY plug-in the way a user would, through its WinForms controls. Private fields are
 * reached by name with BMM150Fixture.Field, and PluginHost.WaitFor polls until the board's answers
 * reach the screen. Each test gets its own host and plug-in from WithPlugin, which disposes them
 * in finally. The "Plug-ins" collection keeps xUnit from running these tests in parallel with each
 * other. The static sensor name and the hub state on the board do carry over between tests, as the
 * comment in the meta event test notes.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.BMM150;
using Xunit;

namespace Tests.BHY
{
    /// <summary>The BHY plug-in opened by a host on the simulated board with the BHI160 shuttle (0x59).</summary>
    [Collection("Plug-ins")]
    public class BHYTests
    {
        /// <summary>As the host does after a connect: Host, MDI parent, ShowUI (BHY reads no configuration file).</summary>
        private static void WithPlugin(System.Action<global::BHY.BHY> job)
        {
            var host = new PluginHost("0x59");
            var plugin = new global::BHY.BHY();
            // The plug-in is created before try, so the finally block can always call DisposeAll
            // on it, even when ShowUI or the job throws; the host is closed only after that.
            try
            {
                // This is a static setting, written before Host and ShowUI run so that both see
                // it; it stays set for every later test.
                LorveZo.CBoard.SensorName = "BHI160";
                ((BSTMVDLLInterface.IMVDLLPlugin)plugin).Host = host;
                plugin.MdiParent = host;
                ((BSTMVDLLInterface.IMVDLLPlugin)plugin).ShowUI(null);
                Tests.BMP380.PluginFixture.Pump(500);
                job(plugin);
            }
            finally
            {
                ((BSTMVDLLInterface.IMVDLLPlugin)plugin).DisposeAll();
                host.Close();
            }
        }

        [Fact]
        public void ShowUI_OpensTheHubViewWithItsVirtualSensors()
        {
            WithPlugin(plugin =>
            {
                var sensors = BMM150Fixture.Field<ComboBox>(plugin, "CmbVirtualSensor");
                Assert.True(plugin.Visible);
                // Combo items can be any object, so they are compared through ToString.
                Assert.Contains("Accelerometer(Non-Wakeup)", sensors.Items.Cast<object>().Select(item => item.ToString()));
            });
        }

        [Fact]
        public void Refresh_ShowsTheHostStatusAndErrorReadFromTheBoard()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<Button>(plugin, "btnRefresh").PerformClick();
                var status = BMM150Fixture.Field<TextBox>(plugin, "txtBHIWorkingStatus");
                var error = BMM150Fixture.Field<TextBox>(plugin, "txtErrorStatus");
                // The read is asynchronous, so the test waits until both boxes are filled before
                // asserting; the expected status keeps the leading space the plug-in writes.
                PluginHost.WaitFor(() => status.Text != "" && error.Text != "", "general settings read");
                Assert.Equal(" Normal", status.Text);
                Assert.Equal("No error", error.Text);
            });
        }

        [Fact]
        public void I2CAddressMap_ListsTheHubRegistersWithItsProductId()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "binaryViewI2cAddressMapToolStripMenuItem").PerformClick();
                var page = BMM150Fixture.Field<global::BHY.BinaryViewI2CAddressPage>(plugin, "_objBinaryViewI2CRegisterMap");
                var table = BMM150Fixture.Field<System.Data.DataTable>(page, "_dataTable");
                // Waiting for more than 0x90 rows makes sure that row 0x90 (144) exists before it
                // is indexed. Column 0 holds the address text and column 2 the value read.
                PluginHost.WaitFor(() => table.Rows.Count > 0x90, "I2C registers read");
                Assert.Equal("0x90", table.Rows[0x90][0]);
                Assert.Equal("0x83", table.Rows[0x90][2]);
            });
        }

        [Fact]
        public void RegisterAccess_ReadsTheChosenHostRegister()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "registerAccessRegisterToolStripMenuItem").PerformClick();
                var window = BMM150Fixture.Field<global::BHY.RegisterAccess>(plugin, "_objRegisterAccess");
                var value = BMM150Fixture.Field<TextBox>(window, "_value");
                // The address is typed without a prefix; it is the same register 0x90 whose value
                // the address map test expects, 0x83.
                BMM150Fixture.Field<TextBox>(window, "_address").Text = "90";
                // The Read button is found by its text among the children of the window's first
                // control, not through a field name.
                window.Controls[0].Controls.OfType<Button>().First(button => button.Text == "Read").PerformClick();
                PluginHost.WaitFor(() => value.Text == "83", "product id read");
            });
        }

        /// <summary>As the user enables a virtual sensor: on the write tab chooses it and a rate, then Write, the message loop running between the steps.</summary>
        private static void Enable(global::BHY.BHY plugin, string sensor, string rate = "100 Hz (Fastest Mode)")
        {
            // Index 1 is the write tab; the sensor and rate combos are set only after it is
            // selected.
            BMM150Fixture.Field<TabControl>(plugin, "tabControlReadWrite").SelectedIndex = 1;
            BMM150Fixture.Field<ComboBox>(plugin, "CmbVirtualSensor").SelectedItem = sensor;
            Tests.BMP380.PluginFixture.Pump(500);
            BMM150Fixture.Field<ComboBox>(plugin, "cmbSampleRate").SelectedItem = rate;
            BMM150Fixture.Field<Button>(plugin, "BtnWriteInfo").PerformClick();
            Tests.BMP380.PluginFixture.Pump(500);
        }

        [Fact]
        public void Streaming_AnEnabledOrientationSensorShowsAMovingHeading()
        {
            WithPlugin(plugin =>
            {
                Enable(plugin, "Orientation(Non-Wakeup)");
                var heading = BMM150Fixture.Field<TextBox>(plugin, "txtHeading");
                // Streaming is stopped again inside the job, so it has ended before the finally
                // block disposes the plug-in.
                plugin.HandleStreamingData(true);
                PluginHost.WaitFor(() => heading.Text != "", "orientation streamed");
                // The first heading is kept so that the second wait passes only when a new,
                // different heading arrives; one sample alone would satisfy the first wait.
                string first = heading.Text;
                PluginHost.WaitFor(() => heading.Text != first, "heading moved");
                plugin.HandleStreamingData(false);
            });
        }

        [Fact]
        public void ParameterPage_ReadsBackTheParameterWritten()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "binaryViewAlgoParamToolStripMenuItem").PerformClick();
                var page = BMM150Fixture.Field<global::BHY.BinaryViewParameterPage>(plugin, "_objBinaryViewAlgoPage");
                var values = BMM150Fixture.Field<TextBox>(page, "_values");
                // Parameter 9 is written with eight bytes; the box is then cleared, so the wait
                // can pass only on the value read back, never on the text typed.
                BMM150Fixture.Field<TextBox>(page, "_parameter").Text = "9";
                values.Text = "01 02 03 04 05 06 07 08";
                page.Controls[0].Controls.OfType<Button>().First(button => button.Text == "Write").PerformClick();
                values.Text = "";
                page.ReadParameter();
                PluginHost.WaitFor(() => values.Text == "01 02 03 04 05 06 07 08", "parameter read");
            });
        }

        [Fact]
        public void DataExport_WritesTheStreamedSamplesOfTheActiveSensor()
        {
            // The temporary file is read only after WithPlugin returns, when streaming has stopped
            // and the plug-in has been disposed.
            string file = System.IO.Path.GetTempFileName();
            WithPlugin(plugin =>
            {
                Enable(plugin, "Accelerometer(Non-Wakeup)");
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "dataExportToolStripMenuItem").PerformClick();
                BMM150Fixture.Field<TextBox>(BMM150Fixture.Field<global::BHY.Datalog>(plugin, "ObjDataExport"), "_file").Text = file;
                plugin.HandleStreamingData(true, true);
                // WaitFor on a fixed deadline holds the test for about 1.5 s of streaming at the
                // 100 Hz default rate.
                var end = System.DateTime.Now.AddSeconds(1.5);
                PluginHost.WaitFor(() => System.DateTime.Now > end, "streaming");
                plugin.HandleStreamingData(false, true);
            });
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            Assert.StartsWith("Time,Accelerometer(Non-Wakeup),Accelerometer(Non-Wakeup),Accelerometer(Non-Wakeup)", lines[0]);
            // cells[1] is the first sensor column; rows with that cell empty are skipped. Passing
            // needs more than 50 samples and more than 10 distinct values, so a stuck reading
            // fails.
            var x = lines.Skip(1).Select(line => line.Split(',')).Where(cells => cells[1] != "").Select(cells => cells[1]).ToList();
            // On failure the message shows the first five lines of the file.
            Assert.True(x.Count > 50 && x.Distinct().Count() > 10, string.Join("\n", lines.Take(5)));
        }

        /// <summary>An image of whole words, and one that ends in a half word (sent reversed as well).</summary>
        [Theory]
        [InlineData(100)]
        [InlineData(102)]
        public void FirmwareUpgrade_UploadsARamPatchWhoseCrcTheHubConfirms(int length)
        {
            // A RAM patch file: signature, the CRC-32 of the image as sent (each 4-byte word reversed), the image length.
            byte[] image = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();
            // This is standard reflected CRC-32: start 0xFFFFFFFF, polynomial 0xEDB88320, final
            // inversion at the file write. -(int)(crc & 1) is 0 or all ones, so the polynomial is
            // applied only when the low bit is set.
            uint crc = 0xFFFFFFFF;
            // (length + 3) / 4 gives 25 words for 100 bytes and 26 for 102. For 102, the last word
            // has only bytes 100 and 101, and Take(4).Reverse() sends them as 101 then 100.
            foreach (byte value in Enumerable.Range(0, (length + 3) / 4).SelectMany(word => image.Skip(4 * word).Take(4).Reverse()))
            {
                crc ^= value;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
            }
            string file = System.IO.Path.GetTempFileName();
            // The header is the four signature bytes, ~crc in BitConverter's byte order
            // (little-endian on the usual hosts), four zero bytes, and the length as one byte
            // followed by three zeros (enough for 100 and 102); the image comes last.
            System.IO.File.WriteAllBytes(file, new byte[] { 0x2A, 0x65, 0, 0 }.Concat(System.BitConverter.GetBytes(~crc)).Concat(new byte[] { 0, 0, 0, 0, (byte)length, 0, 0, 0 }).Concat(image).ToArray());
            WithPlugin(plugin =>
            {
                var upgrade = new global::BHY.FirmwareUpgrade(BMM150Fixture.Field<DralaDor.CSensorBHY>(plugin, "_objBhySensor"), plugin);
                // The new window is stored in the plug-in's private field, so plug-in code that
                // looks up _objFirmwareUpgrade finds this instance.
                typeof(global::BHY.BHY).GetField("_objFirmwareUpgrade", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(plugin, upgrade);
                upgrade.Show();
                Call(upgrade, "GetFirmwareImage", file);
                // Null sender and event arguments are enough to run the click handler directly.
                Call(upgrade, "BtnFlashFirmware_Click", null, null);
                var status = BMM150Fixture.Field<ToolStripStatusLabel>(upgrade, "toolStripStatusLabelMessage");
                // The test waits until the upload reports it is no longer in progress; only then
                // is the final status text checked.
                PluginHost.WaitFor(() => !upgrade.IsFWUpgradeInProgress, "upload");
                Assert.EndsWith("Firmware update done", status.Text);
            });
            System.IO.File.Delete(file);
        }

        [Fact]
        public void ReadTab_ShowsTheSensorInformationOfTheHub()
        {
            WithPlugin(plugin =>
            {
                var maxRate = BMM150Fixture.Field<TextBox>(plugin, "txtMaxRate");
                // Nothing is clicked here: the read tab fills itself after ShowUI, and the test
                // waits for the value 200.
                PluginHost.WaitFor(() => maxRate.Text == "200", "sensor information shown");
            });
        }

        [Fact]
        public void SelfTest_AHealthyHubPassesOnEveryAxis()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "selfTestMenuItem").PerformClick();
                var selfTest = BMM150Fixture.Field<global::BHY.SelfTest>(plugin, "_objSelfTest");
                // Answer wraps the click and returns a message text; the hex test below asserts
                // that it is not null.
                Tests.BMP380.PluginFixture.Answer(() => BMM150Fixture.Field<Button>(selfTest, "btnSelfTest").PerformClick());
                // MetaEvents returns a deferred query, so each WaitFor check reads the list as it
                // is at that moment.
                var rows = MetaEvents(plugin);
                // Exactly three result rows (name column) with value 0 are needed; a fourth row
                // would fail the test as well.
                PluginHost.WaitFor(() => rows.Count(row => row[2] == "Self-Test Results" && row[4] == "0") == 3, "self-test results");
            });
        }

        [Fact]
        public void SelfTest_ReadsAResultWhoseLastStatusByteEqualsTheMarker()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "selfTestMenuItem").PerformClick();
                var selfTest = BMM150Fixture.Field<global::BHY.SelfTest>(plugin, "_objSelfTest");
                // The magnetometer fails on most axes: its status 0xFE, the meta event marker, ends the buffer.
                var result = selfTest.checkForSelfTestResult(new byte[] { 0xFE, 0x0F, 0x01, 0x00, 0xFE, 0x0F, 0x0E, 0xFE });
                // The expected magnetometer result is the last three bytes, so the trailing 0xFE
                // must be kept as data and not taken as the start of a new event.
                Assert.Equal(new byte[] { 0x0F, 0x0E, 0xFE }, result.selfTest_mag);
            });
        }

        [Fact]
        public void Streaming_ListsTheMetaEventsOfTheEnabledSensor()
        {
            WithPlugin(plugin =>
            {
                // The hub lives on from the other tests: orientation off and the FIFO flushed (as the plug-in does before
                // streaming), so that no other sensor's data push the accelerometer's meta events out before Start reads them
                Enable(plugin, "Orientation(Non-Wakeup)", "0 Hz (Disabled)");
                // This write happens between disabling orientation and enabling the accelerometer,
                // so the flush clears data from before the new setting only.
                BMM150Fixture.Field<DralaDor.CSensorBHY>(plugin, "_objBhySensor").AsicInstance.WriteOnly(0x32, 0xFE);
                Enable(plugin, "Accelerometer(Non-Wakeup)", "5 Hz (Normal Mode)");
                var rows = MetaEvents(plugin);
                plugin.HandleStreamingData(true);
                // Column 3 is the sensor and must read 1 for the sample rate change.
                PluginHost.WaitFor(() => rows.Any(row => row[2] == "Sample Rate Changed" && row[3] == "1"), "meta event listed");
                plugin.HandleStreamingData(false);
            });
        }

        [Fact]
        public void DebugInformation_WritesTheStreamedDebugPacketsToTheChosenFile()
        {
            string file = System.IO.Path.GetTempFileName();
            WithPlugin(plugin =>
            {
                Enable(plugin, "Accelerometer(Non-Wakeup)");
                BMM150Fixture.Field<Button>(plugin, "btnDebug").PerformClick();
                var debug = BMM150Fixture.Field<global::BHY.DebugInformation>(plugin, "_objDebugInformation");
                BMM150Fixture.Field<TextBox>(debug, "txtFilePath").Text = file;
                // The file path and logging are set before streaming starts, and more than two
                // debug list items are awaited before it stops.
                BMM150Fixture.Field<CheckBox>(debug, "chkEnableLog").Checked = true;
                plugin.HandleStreamingData(true, true);
                PluginHost.WaitFor(() => BMM150Fixture.Field<ListView>(debug, "listViewDebugInformation").Items.Count > 2, "debug packets");
                plugin.HandleStreamingData(false, true);
            });
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            // The header line is skipped; any data line whose second cell starts with "time "
            // passes.
            Assert.Contains(lines.Skip(1), line => line.Split(',')[1].StartsWith("time "));
        }

        [Fact]
        public void ParameterAccess_RefusesAValueThatIsNoHex()
        {
            WithPlugin(plugin =>
            {
                BMM150Fixture.Field<ToolStripMenuItem>(plugin, "registerAccessParamToolStripMenuItem").PerformClick();
                var page = BMM150Fixture.Field<global::BHY.ParamAccess>(plugin, "_objParameterAccess");
                ((TextBox)typeof(global::BHY.BinaryViewParameterPage).GetField("_values", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Text = "ZZ";
                string message = Tests.BMP380.PluginFixture.Answer(() => page.Controls[0].Controls.OfType<Button>().First(button => button.Text == "Write").PerformClick());
                // A non-null text means the plug-in showed a message instead of writing "ZZ".
                Assert.NotNull(message);
            });
        }

        /// <summary>The rows of the meta event list: time, type, name, sensor, value.</summary>
        private static System.Collections.Generic.IEnumerable<string[]> MetaEvents(global::BHY.BHY plugin)
        {
            var list = BMM150Fixture.Field<ListView>(BMM150Fixture.Field<object>(plugin, "ObjSensorEventsMetaEvent"), "listViewInterruptsAndMetaEvents");
            // Each cell is trimmed, and only rows with exactly five cells are kept, matching the
            // time, type, name, sensor, value layout.
            return list.Items.Cast<ListViewItem>().Select(row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text.Trim()).ToArray()).Where(row => row.Length == 5);
        }

        private static void Call(object owner, string method, params object[] arguments)
        {
            // Only instance methods that are not public are searched, by name. An overloaded name
            // throws AmbiguousMatchException, and an exception inside the method arrives wrapped
            // in TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }
    }
}
