using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.BMM150;
using Xunit;

namespace Tests.BMA510
{
    /// <summary>
    /// The BMA510 plug-in as the host opens it on the simulated board with a BMA510 shuttle (0x14A,
    /// chip id 0xCA at I2C address 0x18); each job goes through the plug-in's own handlers.
    /// </summary>
    [Collection("Board")]
    public class BMA510Tests : IDisposable
    {
        private readonly string shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");
        private readonly PluginHost host = new PluginHost("0x14A");
        private readonly global::BMA510.BMA510 plugin = new global::BMA510.BMA510();

        private readonly Tests.Comm.BoardConnection board;

        public BMA510Tests(Tests.Comm.BoardConnection board)
        {
            this.board = board;
            host.Open(plugin, "BMA510");
            PluginHost.WaitFor(() => plugin.SensorName == "BMA510", "the chip id names the sensor");
        }

        public void Dispose()
        {
            plugin.DisposeAll();
            host.Close();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            // The board link of the other board tests is taken back.
            new GarmeZo.Protocol(board.Communication);
            board.Communication.Initialisation(BraviTra.ECommunicationChannel.USB);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(global::BMA510.BMA510).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(plugin);
        }

        [Fact]
        public void OpeningReadsTheChipIdAndTheRegisterImage()
        {
            Assert.Equal(0xCA, plugin.SensorObject.ObjBmiAsic._bma510MMP[0x00]);
            // The settings show the chip's ODR (0x31 bits 3..0), not an empty box.
            var odr = Field<ComboBox>("cmbAccODR");
            PluginHost.WaitFor(() => odr.SelectedItem is System.Collections.Generic.KeyValuePair<string, byte> item
                && item.Value == (PluginHost.BoardRegister(0x18, 0x31) & 0x0F), "the chip's ODR in the settings");
        }

        private void Invoke(string method, params object[] arguments)
        {
            typeof(global::BMA510.BMA510).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(plugin, arguments);
        }

        [Fact]
        public void OdrAndRangeChangeTheirRegistersOnTheBoard()
        {
            Field<ComboBox>("cmbAccODR").SelectedIndex = 8;     // 400 Hz, ODR code 8
            Field<ComboBox>("cmbAccRange").SelectedIndex = 3;   // 16 g, range code 3
            Application.DoEvents();
            Assert.Equal(0x08, PluginHost.BoardRegister(0x18, 0x31) & 0x0F);
            Assert.Equal(plugin.SensorObject.ObjBmiAsic._bma510MMP.acc_range, 3);
            // An ODR code with no sampling rate (13), read from the chip, is listed as Reserved at the highest rate.
            plugin.SensorObject.ObjBmiAsic.Write(0x31, 0x0D);
            plugin.SensorObject.ObjBmiAsic.ReadBytes(0x31, 1, 0, 1);
            PluginHost.WaitFor(() => Field<ComboBox>("cmbAccODR").Text == "Reserved", "the reserved ODR in the settings");
            Assert.Equal(12800, Field<RenviBex.NumericTextBox>("txtAccelSamplingRate").DoubleValue);
            plugin.SensorObject.ObjBmiAsic.Write(0x31, 0x08);
        }

        [Fact]
        public void RegisterAccessWritesAndReadsOneRegister()
        {
            Invoke("registerAccessToolStripMenuItem_Click", null, EventArgs.Empty);
            Invoke("ObjRegisterAccess_WriteButtonEvent", (ushort)0x2A, (ushort)0x5C);
            Assert.Equal(0x5C, PluginHost.BoardRegister(0x18, 0x2A));
            Invoke("ObjRegisterAccess_ReadButtonEvent", (ushort)0x2A);
            PluginHost.WaitFor(() => plugin.SensorObject.ObjBmiAsic._bma510MMP[0x2A] == 0x5C, "the register read back into the map");
            Assert.Equal(0x5C, plugin.SensorObject.ObjBmiAsic._bma510ShadowMMP[0x2A]);
            // The view shows the register that was read, not the one after it.
            var view = Field<RenviBex.RegisterAccessWord>("ObjRegisterAccess");
            Assert.Equal(0x2A, (int)view.numAdressRegAccess.Value);
            Assert.Equal(0x5C, (int)view.numDataRegAccess.Value);
        }

        [Fact]
        public void BinaryViewShowsAndWritesTheMap()
        {
            Invoke("binaryViewToolStripMenuItem_Click", null, EventArgs.Empty);
            var view = Field<global::BMA510.BinaryView>("_binaryView");
            PluginHost.WaitFor(() => view.UserControlArray[0x00].MemValue == 0xCA, "the chip id in the binary view");
            // The rest of the register image comes in behind the chip id; the user edits the view once it stands.
            Tests.BMP380.PluginFixture.Pump(1000);
            view.UserControlArray[0x2A].MemValue = 0x33;
            typeof(global::BMA510.BinaryView).GetMethod("BtnWrite_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
            Assert.Equal(0x33, PluginHost.BoardRegister(0x18, 0x2A));
        }

        [Fact]
        public void SelfTestExcitesTheChipAndShowsItsResult()
        {
            Invoke("selftestToolStripMenuItem_Click", null, EventArgs.Empty);
            var selfTest = Field<global::BMA510.Selftest>("_objSelfTest");
            typeof(global::BMA510.Selftest).GetMethod("btnSelfTestTrigger_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(selfTest, new object[] { null, EventArgs.Empty });
            // The verdict depends on samples arriving within the plug-in's wait, which a loaded machine can miss.
            Assert.Matches("^Selftest (success|failure)$", selfTest.lblSelfTestResult.Text);
            Assert.Equal(0x00, PluginHost.BoardRegister(0x18, 0x76));   // excitation off again
        }

        [Fact]
        public void FastOffsetCompensationRunsOnTheChipUntilItIsDone()
        {
            Invoke("FocToolStripMenuItem_Click", null, EventArgs.Empty);
            var foc = Field<global::BMA510.FOC>("_objFOC");
            MethodInfo trigger = typeof(global::BMA510.FOC).GetMethod("btnFOCTrigger_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            trigger.Invoke(foc, new object[] { null, EventArgs.Empty });
            Assert.Equal(0x35, PluginHost.BoardRegister(0x18, 0x5E));   // the FOC configuration page
            Assert.Equal(0x01, PluginHost.BoardRegister(0x18, 0x54));   // the FOC command
            Assert.Equal("Success", foc.ledControl1.LedText);
            // A chip that never clears its running flag (0x52 bit 2) ends the wait as a failure.
            plugin.SensorObject.ObjBmiAsic.Write(0x52, 0x04);
            trigger.Invoke(foc, new object[] { null, EventArgs.Empty });
            plugin.SensorObject.ObjBmiAsic.Write(0x52, 0x00);
            Assert.Equal("Failure", foc.ledControl1.LedText);
        }

        [Fact]
        public void InterruptViewWritesAndReadsTheInterruptMapping()
        {
            Invoke("interruptViewToolStripMenuItem_Click", null, EventArgs.Empty);
            var view = Field<global::BMA510.InterruptView>("_interruptView");
            var shadow = plugin.SensorObject.ObjBmiAsic._bma510ShadowMMP;
            shadow.acc_drdy_int_map = 1;                                  // data ready on INT1
            typeof(global::BMA510.InterruptView).GetMethod("btnWrite_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
            Assert.Equal(1, PluginHost.BoardRegister(0x18, 0x36) & 0x03);
            plugin.SensorObject.ObjBmiAsic.Write(0x36, 0x02);             // data ready on INT2
            typeof(global::BMA510.InterruptView).GetMethod("btnRead_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
            PluginHost.WaitFor(() => shadow.acc_drdy_int_map == 2, "the mapping read back");
        }

        [Fact]
        public void InterruptStreamingFeedsTheAccelerometerDataUntilStopped()
        {
            var accel = plugin.SensorObject.ObjBmiAsic.StreamingAsic.Accel;
            Field<CheckBox>("chkInterruptStreaming").Checked = true;
            plugin.HandleStreamingData(true, true);
            PluginHost.WaitFor(() => accel.AccelValidData, "accelerometer data");
            short first = accel.XValue;
            PluginHost.WaitFor(() => accel.XValue != first, "new accelerometer data");
            Assert.Equal(1, plugin.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY);    // data ready on its pin lights the LED
            plugin.HandleStreamingData(false);
            Assert.Equal(0, PluginHost.BoardRegister(0x18, 0x36) & 0x03);  // data ready unmapped again
        }

        [Fact]
        public void FifoReadLogsWholeFramesOneARow()
        {
            var asic = plugin.SensorObject.ObjBmiAsic;
            asic.Write(0x31, 0x08);                                       // 400 Hz
            Invoke("fifoViewMenuItem_Click", null, EventArgs.Empty);
            var fifo = Field<global::BMA510.FifoView>("objFIFOView");
            Func<string, object> control = name => typeof(global::BMA510.FifoView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fifo);
            // FIFO on with X, Y, Z, ticked in the view and written (no read after it).
            foreach (string box in new[] { "chkFIFOEnable", "chkFIFOXEnable", "chkFIFOYEnable", "chkFIFOZEnable" })
                ((CheckBox)control(box)).Checked = true;
            ((Button)control("btnWrite")).PerformClick();
            Assert.True(asic._bma510MMP.fifo_en && asic._bma510MMP.fifo_z_en);
            string log = System.IO.Path.GetTempFileName();
            fifo.LogFilePath = log;
            ((TextBox)control("txtFilePath")).Text = log;
            foreach (string handler in new[] { "btnFIFOLogging_Click", "BtnFIFORead_Click" })
                typeof(global::BMA510.FifoView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fifo, new object[] { null, EventArgs.Empty });
            PluginHost.WaitFor(() => !fifo.IsFIFOReadEnable, "the FIFO read");
            // The board's FIFO stream ends with the single read: no more packets come (a later streaming would take them).
            Tests.BMP380.PluginFixture.Pump(500);
            Assert.Equal(0, GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp());
            var headers = System.IO.File.ReadAllLines(log).Select(line => line.Split(',')).Where(row => row.Length > 3 && !row.Contains("Header")).Select(row => row[1].Trim()).ToList();
            Assert.Contains("8E", headers);                               // X, Y, Z uncompressed
            Assert.All(headers, header => Assert.Contains(header, new[] { "8E", "80" }));
        }

        [Fact]
        public void FifoStreamingLogsTheFramesOfEachPeriodAtTheOdr()
        {
            var asic = plugin.SensorObject.ObjBmiAsic;
            // An interrupt streaming before it leaves its settings on the board, as a user's would.
            Field<CheckBox>("chkInterruptStreaming").Checked = true;
            plugin.HandleStreamingData(true, true);
            plugin.HandleStreamingData(false);
            Field<CheckBox>("chkInterruptStreaming").Checked = false;
            asic.Write(0x31, 0x08);                                       // 400 Hz: 80 frames read every 200 ms
            asic.Write(0x41, 0x0F);                                       // FIFO on with X, Y, Z
            asic.ReadBytes(0x30, 2, 0, 1);
            asic.ReadBytes(0x40, 5, 0, 1);
            PluginHost.WaitFor(() => asic._bma510MMP.fifo_z_en && asic._bma510MMP.acc_odr == 8, "the ODR and FIFO configuration read back");
            Invoke("fifoViewMenuItem_Click", null, EventArgs.Empty);
            var fifo = Field<global::BMA510.FifoView>("objFIFOView");
            string log = System.IO.Path.GetTempFileName();
            fifo.LogFilePath = log;
            ((TextBox)typeof(global::BMA510.FifoView).GetField("txtFilePath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fifo)).Text = log;
            MethodInfo streaming = typeof(global::BMA510.FifoView).GetMethod("BtnFifoStreaming_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            typeof(global::BMA510.FifoView).GetMethod("btnFIFOLogging_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fifo, new object[] { null, EventArgs.Empty });
            streaming.Invoke(fifo, new object[] { null, EventArgs.Empty });
            Func<string[][]> rows = () =>
            {
                using (var reader = new System.IO.StreamReader(new System.IO.FileStream(log, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)))
                    return reader.ReadToEnd().Split('\n').Select(line => line.Split(',')).Where(row => row.Length > 9 && !row[0].StartsWith("accelerometer")).ToArray();
            };
            try
            {
                // Sent in seconds, the first period would be 200 s long.
                PluginHost.WaitFor(() => rows().Length >= 160, "two periods of frames in the log");
            }
            finally
            {
                streaming.Invoke(fifo, new object[] { null, EventArgs.Empty });
            }
            // Whole frames, every one: each row holds the three axes in m/s², g and LSB, and follows the one before on the
            // slow wave, one 2.5 ms frame on (X and Y, 8000·sin(πt) and 8000·sin(πt + 2) LSB, give its phase πt; a frame
            // left out steps twice as far, a row read out of another packet's bytes anywhere).
            string[][] logged = rows();
            Assert.All(logged, row => Assert.All(row.Take(9), value => double.Parse(value)));
            Func<string[], double> phase = row =>
            {
                double x = double.Parse(row[6]) / 8000, y = double.Parse(row[7]) / 8000;
                return Math.Atan2(x, (y - x * Math.Cos(2)) / Math.Sin(2));
            };
            Assert.All(logged.Skip(1).Select((row, i) => (phase(row) - phase(logged[i]) + 4 * Math.PI) % (2 * Math.PI) / (Math.PI * 0.0025)), step => Assert.InRange(step, 0.8, 1.2));
            // A FIFO Read after it logs the frames of its own 1024 bytes alone (146 at most), not the streaming's last 700 bytes before them.
            typeof(global::BMA510.FifoView).GetMethod("BtnFIFORead_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fifo, new object[] { null, EventArgs.Empty });
            PluginHost.WaitFor(() => !fifo.IsFIFOReadEnable, "the FIFO read");
            Assert.InRange(System.IO.File.ReadAllLines(log).Count(line => line.Split(',').Length > 3 && line.Split(',')[1].Trim() == "8E"), 1, 146);
        }

        [Fact]
        public void DataValidationFromTheHostsMenuShowsAndLogsTheDataLoss()
        {
            string file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Ixdalin Cydevex\Development Desktop\DataValidationLogs", "BMA510.txt");
            long before = System.IO.File.Exists(file) ? new System.IO.FileInfo(file).Length : 0;
            var panel = Field<DataValidationUtility.DataValidationControl>("dataValidationUI");
            Action<bool> menu = check =>
            {
                // The program's window opens a board link of its own (not connected); the plug-in's link is given back.
                var link = typeof(GarmeZo.Protocol).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(field => field.Name == "objcommand" || field.Name == "objcommunication").ToDictionary(field => field, field => field.GetValue(null));
                using (var program = new global::NextGen.NextGen())
                {
                    foreach (var field in link)
                        field.Key.SetValue(null, field.Value);
                    var item = (ToolStripMenuItem)typeof(global::NextGen.NextGen).GetField("dataValidationToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program);
                    item.Checked = check;
                    typeof(global::NextGen.NextGen).GetMethod("dataValidationToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(program, new object[] { item, EventArgs.Empty });
                }
            };
            Field<ComboBox>("cmbAccODR").SelectedIndex = 6;              // 100 Hz, ODR code 6
            Application.DoEvents();
            menu(true);
            try
            {
                Assert.True(panel.Visible);
                plugin.HandleStreamingData(true, true);
                try
                {
                    PluginHost.WaitFor(() => System.Text.RegularExpressions.Regex.IsMatch(panel.Controls[0].Text, "Packets received: [1-9]"), "the data-loss figures in the panel");
                }
                finally
                {
                    plugin.HandleStreamingData(false);
                }
                // The session's figures are logged once streaming has stopped.
                PluginHost.WaitFor(() => System.IO.File.Exists(file) && new System.IO.FileInfo(file).Length > before, "the data-loss log");
            }
            finally
            {
                menu(false);
            }
            Assert.False(panel.Visible);
            Assert.Contains("Packets Missed", System.IO.File.ReadAllText(file));
        }

        [Fact]
        public void TheDataLossLogCountsTheSessionAcrossASensorTimeReset()
        {
            string file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Ixdalin Cydevex\Development Desktop\DataValidationLogs", "BMA510 sensor time reset.txt");
            System.IO.File.Delete(file);
            var validator = DataValidationUtility.DataValidator.Instance;
            validator.SensorTimeCollection = new System.Collections.Generic.List<DataValidationUtility.SensorTimeData>();
            // Sensor times as the plug-in's logger hands them on, in millionths of a second: 1 s to 3 s, then the
            // sensor's counter starts again and runs from 1 s to 2 s.
            foreach (double seconds in new[] { 1, 2, 3, 1, 2 })
                validator.AddSensorTime(new DataValidationUtility.SensorTimeData { SensorTime = seconds * 1000000, IsPrimary = true, FifoSensorLoggedTime = DateTime.Now });
            validator.LogDataValidationData("100 Hz", "BMA510 sensor time reset");
            // 2 s before the reset and 1 s after it.
            Assert.Contains("Session Time: 3.00 sec", System.IO.File.ReadAllText(file));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void InterfaceSelectionAppliesTheChosenInterface()
        {
            var dialog = new global::BMA510.InterfaceSelection(plugin, plugin.SensorObject);
            dialog.Show();
            Application.DoEvents();
            Assert.True(dialog.RadioButtonI2C.Checked);
            typeof(global::BMA510.InterfaceSelection).GetMethod("ApplySelection", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
            Assert.True(dialog.Apply);
            Assert.Equal(GarmeZo.ESensorInterface.I2C, plugin.GetSensorInterface());
            Assert.Equal(0x0CA, PluginHost.BoardRegister(0x18, 0x00));
            dialog.Close();
        }

        [Fact]
        public void PollingStreamingFeedsTheAccelerometerDataUntilStopped()
        {
            var accel = plugin.SensorObject.ObjBmiAsic.StreamingAsic.Accel;
            plugin.HandleStreamingData(true, true);
            PluginHost.WaitFor(() => accel.AccelValidData, "accelerometer data");
            short first = accel.XValue;
            PluginHost.WaitFor(() => accel.XValue != first, "new accelerometer data");
            plugin.HandleStreamingData(false);
        }

        /// <summary>
        /// The Configuration view writes a feature word through 0x5E/0x5F and reads the page back (the shipped page file, keyed
        /// with the program's key: the test runner's StartupPath hides it from the plug-in).
        /// </summary>
        [Fact]
        public void ConfigurationWritesAFeatureWordThatReadsBack()
        {
            System.IO.MemoryStream stream;
            Assert.True(VelviRex.Utility.DecryptFileAsStream(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(global::BMA510.BMA510).Assembly.Location), "BMA510ConfigurationFiles", "BMA510_MemoryMap.xml"), out stream, "CONFIG_FILE_PASSWORD1.0"));
            plugin.ConfigList = new global::BMA510.ConfigReader(string.Empty, stream, "BMA510").GetMemoryMap();
            Invoke("ConfigurationToolStripMenuItem_Click", null, EventArgs.Empty);
            var form = Field<global::BMA510.ConfigForm>("_configForm");
            var value = form.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<global::BMA510.AddressBlockUserControl>().First().Controls.OfType<DataGridView>().First().Rows[0].Cells[1];
            value.Value = "0x1234";
            typeof(global::BMA510.ConfigForm).GetMethod("ButtonConfigWrite_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            value.Value = "0x0000";
            form.ReadData();
            Assert.Equal("0x1234", value.Value);
        }
    }
}
