/*
 * Drives the BNO055 plug-in end to end through a simulated board shared by the "Board" collection.
 * Each test gets a new plug-in, opened through ShowUI on a re-keyed copy of the shipped
 * configuration, with its chip object taken from the private _objSensor field. Tests change
 * settings through the plug-in's own controls, found by name with Field and then set or clicked,
 * and let the message loop run with Pump so the handlers reach the board. BoardRegister reads a
 * register back by having the chip object read it and matching the reply frame in the board's
 * memory-map queue. MessageBoxesOf closes and records the message boxes a job opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraviTra;
using BSTMVDLLInterface;
using DralaDor;
using GarmeZo;
using LorveZo;
using Tests.Comm;
using Xunit;

namespace Tests.Bno055
{
    /// <summary>
    /// The BNO055 plug-in as the host starts it (ShowUI with its configuration file) on the simulated
    /// board with a BNO055 shuttle (0x1F, I2C address 0x28, two register pages); each job goes through
    /// the plug-in's own handlers, and the registers are read back from the board.
    /// </summary>
    [Collection("Board")]
    public class Bno055PluginTests : IDisposable
    {
        /// <summary>
        /// Comes from the "Board" collection, so one connection is shared by every test class in
        /// that collection, and xUnit runs those classes one at a time.
        /// </summary>
        private readonly BoardConnection board;
        /// <summary>
        /// Captured before the constructor changes the variable, so Dispose can restore it.
        /// </summary>
        private readonly string shuttle = Environment.GetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE");
        private readonly HostDouble host = new HostDouble();
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test starts with a new
        /// plug-in.
        /// </summary>
        private readonly BNO055.BNO055 plugin = new BNO055.BNO055();
        private readonly IMVDLLPlugin view;
        private readonly CSAMN166 sensor;

        public Bno055PluginTests(BoardConnection board)
        {
            this.board = board;
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", "0x1F");
            // MemoryMapSyncUpdate is static, so a value left by an earlier test would stay; it is
            // set to null before the link is initialised again.
            typeof(Protocol).GetField("MemoryMapSyncUpdate", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Assert.Equal(0, board.Communication.Initialisation(ECommunicationChannel.USB));
            CBoard.SensorName = "BNO055";
            host.Show();
            view = plugin;
            view.Host = host;
            view.ShowUI(ConfigurationFile());
            // Read after ShowUI; the tests use this chip object to read and write registers
            // directly, without going through the panel.
            sensor = Field<CSAMN166>(plugin, "_objSensor");
            Pump(1000);
        }

        public void Dispose()
        {
            view.DisposeAll();
            host.Close();
            Environment.SetEnvironmentVariable("NEXTGEN_BOARD_SHUTTLE", shuttle);
            // The link is initialised again without checking the result, so the next test's
            // constructor starts from a reopened link.
            board.Communication.Initialisation(ECommunicationChannel.USB);
        }

        /// <summary>The shipped file is keyed to NextGen.exe's version; the test runner's key is derived the same way.</summary>
        private static string ConfigurationFile()
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(VelviRex.Utility).Assembly.Location), "Config", "BNO055.xml");
            // The keyed copy has a fixed name and is overwritten on each call; the decryption key
            // is fixed, and the encryption key ends in the major and minor version.
            string plain = Path.GetTempFileName(), keyed = Path.Combine(Path.GetTempPath(), "BNO055.test.xml");
            Type cryptor = typeof(VelviRex.Utility).Assembly.GetType("VelviRex.Cryptor");
            Func<string, object> create = key => Activator.CreateInstance(cryptor, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { key }, null);
            cryptor.GetMethod("DecryptFile").Invoke(create("BSTDD2.11.0"), new object[] { shipped, plain });
            cryptor.GetMethod("EncryptFile").Invoke(create("BSTDD2.1" + VelviRex.Utility.GetMajorMinorVersion()), new object[] { plain, keyed });
            return keyed;
        }

        private static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            // Unlike a nested Application.Run, this processes pending messages every 10 ms until
            // the deadline, so the plug-in's timers and posted work run meanwhile.
            while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
        }

        private static T Field<T>(object owner, string name)
        {
            // Private fields declared only on a base class are not found; an unknown name makes
            // GetField return null, and the call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private void Menu(string item)
        {
            Field<ToolStripMenuItem>(plugin, item).PerformClick();
            Pump(300);
        }

        private void ConfigMode()
        {
            // CheckedChanged is raised only when the value changes, so if the box is already
            // checked this does nothing but pump.
            Field<CheckBox>(plugin, "chkConfigMode").Checked = true;
            Pump(500);
        }

        private void SelectOperationMode(string mode)
        {
            ConfigMode();
            var modes = Field<ComboBox>(plugin, "cmbOperationModeCombinations");
            // Clearing the selection first makes the change handler run even when the mode is
            // already selected. Items hold DictionaryEntry pairs matched on their string Key; an
            // unknown mode gives -1 and leaves nothing selected.
            modes.SelectedIndex = -1;
            modes.SelectedIndex = modes.Items.Cast<System.Collections.DictionaryEntry>().ToList().FindIndex(e => (string)e.Key == mode);
            Pump(500);
        }

        /// <summary>The register's value on the board, read by the plug-in's chip object.</summary>
        private byte BoardRegister(byte page, byte address)
        {
            // Old frames are drained first, so a reply to an earlier read of the same address
            // cannot be taken.
            while (board.MemoryMap.TryTake(out _)) { }
            sensor.ObjBnoAsic.ReadBytes(page, address, 1, 1);
            // The reply matched is a frame whose byte 0 is 0x16, byte 2 is the address and byte 3
            // is the count of 1; its byte 6 is returned as the register value.
            return board.Next(board.MemoryMap, d => d[0] == 0x16 && d[2] == address && d[3] == 1)[6];
        }

        /// <summary>Shows the message boxes the job opens and closes them, keeping their texts.</summary>
        /// <summary>Runs the action, closing the message boxes it shows as a user would, and returns their texts.</summary>
        private static System.Collections.Generic.List<string> MessageBoxesOf(Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // A copy of OpenForms is walked, since closing a form while enumerating the live
                // collection would change it. Any form with a private msgbox_text field counts as
                // a message box, and its text is kept in the order the boxes appear. Ticks run
                // only while the action's modal loop runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) { texts.Add((string)text.GetValue(form)); form.Close(); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void OpeningReadsBothPagesAndFindsConfigMode()
        {
            Assert.True(CBoard.VDDState);
            // Page 0 of the chip is held in the MMP1 shadow and page 1 in MMP2, and the next
            // assertion relies on that.
            Assert.Equal(0xA0, sensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[0x00]);
            Assert.Equal(BoardRegister(1, 0x08), sensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[0x08]);   // ACC_Config on page 1
            // The config-mode box must be checked exactly when the whole register 3Dh on page 0
            // reads zero.
            Assert.Equal(BoardRegister(0, 0x3D) == 0, Field<CheckBox>(plugin, "chkConfigMode").Checked);
            Assert.Equal(new Version(0, 3, 1, 1), Field<Version>(plugin, "_shuttleVersion"));
        }

        [Fact]
        public void OperationAndPowerModeWriteTheirRegisters()
        {
            SelectOperationMode("NDoF");
            Assert.False(Field<CheckBox>(plugin, "chkConfigMode").Checked);
            // Choosing NDoF leaves config mode and writes 0x0C to the low four bits of 3Dh. Going
            // back to config mode sets those bits to 0, and power mode index 1 puts 1 in the low
            // two bits of 3Eh.
            Assert.Equal(0x0C, BoardRegister(0, 0x3D) & 0x0F);
            ConfigMode();
            Field<ComboBox>(plugin, "cmbPowerMode").SelectedIndex = 1;   // Low Power
            Pump(300);
            Assert.Equal(0, BoardRegister(0, 0x3D) & 0x0F);
            Assert.Equal(1, BoardRegister(0, 0x3E) & 0x03);
        }

        [Fact]
        public void SensorModeStreamsAccelMagAndGyroTogether()
        {
            SelectOperationMode("AMG");
            view.HandleStreamingData(true);
            Pump(1500);
            var streaming = sensor.ObjBnoAsic.ObjCAAMN944Streaming;
            // X values taken after 1.5 s of streaming must differ from those taken 0.8 s later,
            // which shows that accelerometer and gyroscope update in the same stream.
            double accel = streaming.Accel.XValue, gyro = streaming.Gyro.XValue;
            Pump(800);
            view.HandleStreamingData(false);
            Assert.NotEqual(accel, streaming.Accel.XValue);
            Assert.NotEqual(gyro, streaming.Gyro.XValue);
            // Plot 1 of the second plotter must have gathered more than ten points on its first
            // channel.
            Assert.True(Field<BNO055.UserControlPlotter>(plugin, "_objPlotter2").plot1.Channels[0].Count > 10);
        }

        [Fact]
        public void ASensorModeWithoutTheMagnetometerGivesEachPlotOneOfItsSensors()
        {
            SelectOperationMode("AccGyro");
            // Without the magnetometer in AccGyro, each of the three plot selectors must show one
            // of the two sensors that are left.
            foreach (string box in new[] { "cmbOpMode1", "cmbOpMode2", "cmbOpMode3" })
                Assert.Contains(Field<ComboBox>(plugin, box).Text, new[] { "Accelerometer", "Gyroscope" });
        }

        [Fact]
        public void FusionModeShowsTheOrientation()
        {
            SelectOperationMode("NDoF");
            view.HandleStreamingData(true);
            Pump(1500);
            string heading = Field<TextBox>(plugin, "txtHeading").Text;
            Pump(800);
            view.HandleStreamingData(false);
            Assert.NotEqual("", heading);
            // The heading text must be non-empty and must change between the two samples, so the
            // panel keeps updating while streaming.
            Assert.NotEqual(heading, Field<TextBox>(plugin, "txtHeading").Text);
            Assert.Equal("Euler", Field<ComboBox>(plugin, "cmbOpMode1").Text);
            // The fused outputs describe one orientation: angles in their ranges, a unit quaternion, gravity 9.81 m/s².
            var fusion = sensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion;
            Assert.InRange(fusion.HeadingValue, 0, 360);
            Assert.InRange(fusion.RollValue, -90, 90);
            Assert.InRange(fusion.PitchValue, -180, 180);
            Assert.InRange(Math.Sqrt(fusion.QuaternionWValue * fusion.QuaternionWValue + fusion.QuaternionXValue * fusion.QuaternionXValue
                + fusion.QuaternionYValue * fusion.QuaternionYValue + fusion.QuaternionZValue * fusion.QuaternionZValue), 0.99, 1.01);
            Assert.InRange(Math.Sqrt(fusion.GravityVectorXValue * fusion.GravityVectorXValue + fusion.GravityVectorYValue * fusion.GravityVectorYValue
                + fusion.GravityVectorZValue * fusion.GravityVectorZValue), 9.7, 9.9);
        }

        [Fact]
        public void RegisterAccessMovesToPageOneAndReadsBack()
        {
            // The page 1 value of 08h is read from the board first, to compare with what the
            // register access window reads.
            byte accelConfig = BoardRegister(1, 0x08);
            Menu("registerAccessToolStripMenuItem");
            var access = Field<BNO055.RegisterAccess>(plugin, "_objRegisterAccess").userControlRegisterAccess;
            // Writing 1 to 07h is what moves the chip to page 1 here, since the read of 08h that
            // follows must give that page 1 value and not the page 0 one.
            access.numAdressRegAccess.Value = 0x07;
            access.numDataRegAccess1.Value = 1;
            access.btnWriteRegAcces.PerformClick();
            access.numAdressRegAccess.Value = 0x08;
            access.numDataRegAccess1.Value = 0;
            access.btnReadRegAcces.PerformClick();
            Pump(500);
            Assert.Equal(accelConfig, (int)access.numDataRegAccess1.Value);
        }

        [Fact]
        public void BinaryViewEditOnPageOneGoesToPageOne()
        {
            var binaryView = Field<BNO055.BinaryView>(plugin, "_binaryView");
            // A page 0 value was shown last; then the user edits register 08h on the Page 1 tab
            binaryView.AssignValue(0, 0x08, sensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[0x08]);
            plugin.GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex = 1;
            // XOR with 0x05 flips bits 0 and 2, so the new value always differs from the current
            // one; for example, a page 1 value of 0x0D becomes 0x08.
            byte page0 = sensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[0x08], value = (byte)(sensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[0x08] ^ 0x05);
            var cell = Field<RenviBex.MemoryMapByte[]>(binaryView, "usercontrolArray2")[0x08];
            Field<NumericUpDown>(cell, "_value").Value = value;
            // The edit must land in the page 1 shadow and leave page 0's 08h unchanged, even
            // though page 0 was the last page shown.
            Assert.Equal(value, sensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[0x08]);
            Assert.Equal(page0, sensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[0x08]);
        }

        [Fact]
        public void CalibrationProfileIsWrittenAndReadBack()
        {
            ConfigMode();
            Menu("libraryConfigurationToolStripMenuItem");
            var library = Field<BNO055.LibraryConfiguration>(plugin, "_objLibraryConfiguration");
            var values = Field<NumericUpDown[]>(library, "_values");
            // -300 is 0xFED4 in 16-bit two's complement, so the write must put 0xD4 in 55h and
            // 0xFE in 56h, low byte first.
            values[0].Value = -300;                  // accel offset X
            values[10].Value = 480;                  // mag radius
            Field<Button>(library, "_btnWrite").PerformClick();
            Assert.Equal(0xD4, BoardRegister(0, 0x55));
            Assert.Equal(0xFE, BoardRegister(0, 0x56));
            // Clearing the offset before the read means only the read can bring -300 back.
            values[0].Value = 0;
            Field<Button>(library, "_btnRead").PerformClick();
            Pump(500);
            Assert.Equal(-300, (int)values[0].Value);
            Assert.Equal(480, (int)values[10].Value);
        }

        [Fact]
        public void DataExportLogsTheStreamedFusionData()
        {
            string file = Path.Combine(Path.GetTempPath(), "bno055-export.csv");
            // An old export is deleted so that its lines cannot satisfy the count.
            File.Delete(file);
            SelectOperationMode("NDoF");
            Menu("dataExportToolStripMenuItem");
            var export = Field<BNO055.DataExport>(plugin, "_objDataExport");
            var control = Field<RenviBex.BAPDataExport>(export, "objDataExport");
            // The text box and LogFilePath are set to the same path; logging is switched on before
            // streaming starts and off after it stops.
            control.txtFilePath.Text = control.LogFilePath = file;
            Field<CheckBox>(export, "chkEuler").Checked = true;
            control.btnDataLogging.PerformClick();
            view.HandleStreamingData(true);
            Pump(1500);
            view.HandleStreamingData(false);
            control.btnDataLogging.PerformClick();
            string[] lines = File.ReadAllLines(file);
            // On failure the message shows the file's lines; heading_degree must appear because
            // the Euler box was checked.
            Assert.True(lines.Length > 10, string.Join("\n", lines));
            Assert.Contains(lines, line => line.Contains("heading_degree"));
        }

        [Fact]
        public void SavedSettingsLoadBackOntoTheBoard()
        {
            string file = Path.Combine(Path.GetTempPath(), "bno055-settings.txt");
            byte gyroConfig = BoardRegister(1, 0x0B);
            sensor.ObjBnoAsic.Write(0, 0x3B, 0x80);                          // UNIT_SEL: the chip left on page 0, as after a change in the panel
            Pump(300);
            // The saved file covers both pages: after 0Bh on page 1 and 3Bh on page 0 are changed,
            // loading must put back both saved values.
            view.SaveSensorSettings(file);
            sensor.ObjBnoAsic.Write(1, 0x0B, (byte)(gyroConfig ^ 0x05));   // GYR_Config_1 changed on the board
            sensor.ObjBnoAsic.Write(0, 0x3B, 0x00);
            view.LoadSensorSettings(file);
            Assert.Equal(gyroConfig, BoardRegister(1, 0x0B));
            Assert.Equal(0x80, BoardRegister(0, 0x3B));
        }

        [Fact]
        public void SettingsOfAnotherSensorOrWithBadValuesAreRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "bno055-settings.txt");
            SelectOperationMode("NDoF");
            byte gyroConfig = BoardRegister(1, 0x0B);
            view.SaveSensorSettings(file);
            sensor.ObjBnoAsic.Write(1, 0x0B, (byte)(gyroConfig ^ 0x05));
            string[] lines = File.ReadAllLines(file);
            // Both loads run inside one action so both boxes are caught: first a file whose sixth
            // line has a non-hex value, then one whose first line names another sensor.
            var texts = MessageBoxesOf(() =>
            {
                lines[5] = "0x01      0xZZ";
                File.WriteAllLines(file, lines);
                view.LoadSensorSettings(file);
                File.WriteAllLines(file, new[] { "BMA400 Development Desktop-Memory Map Register values" }.Concat(lines.Skip(1)));
                view.LoadSensorSettings(file);
            });
            // The texts come in that order, and 0Bh still holding the changed value shows that
            // neither refused file was written to the board.
            Assert.Equal(new[] { "Register values stored are incorrect. Please load a valid file!", "Please select a valid file." }, texts);
            Assert.Equal(gyroConfig ^ 0x05, BoardRegister(1, 0x0B));
            sensor.ObjBnoAsic.Write(1, 0x0B, gyroConfig);
            ConfigMode();   // the panel's next change still reaches the chip
            // After NDoF the box was unchecked, so checking it raises the change and must clear
            // the low four bits of 3Dh.
            Assert.Equal(0, BoardRegister(0, 0x3D) & 0x0F);
        }

        /// <summary>An Intel HEX record: count, address, type, data and the checksum that brings the sum to zero.</summary>
        private static string Record(int address, byte type, byte[] data)
        {
            var bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, type }.Concat(data).ToList();
            // Worked example: Record(0, 1, empty) gives the bytes 00 00 00 01, whose sum is 1 and
            // checksum 0xFF, so ":00000001FF"; the sum wraps modulo 256.
            bytes.Add((byte)-bytes.Sum(b => b));
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        [Fact]
        public void CustomFirmwareIsFlashedFrameByFrame()
        {
            string file = Path.Combine(Path.GetTempPath(), "bno055-custom.hex");
            // Two 16-byte data records at 4000h and 4010h and an end record, so the image holds 32
            // bytes.
            File.WriteAllLines(file, new[] { Record(0x4000, 0, Enumerable.Range(0, 16).Select(i => (byte)i).ToArray()),
                                             Record(0x4010, 0, Enumerable.Range(16, 16).Select(i => (byte)i).ToArray()),
                                             Record(0, 1, new byte[0]) });
            var upgrade = new BNO055.FirmwareUpgrade(sensor, plugin);
            Field<RadioButton>(upgrade, "rdBtnCustomFW").Checked = true;
            upgrade.UpdateFirmware(file);
            upgrade.Show();
            var status = Field<ToolStripStatusLabel>(upgrade, "toolStripStatusLabelMessage");
            // Waits up to 100 times 100 ms for the completion message.
            for (int i = 0; i < 100 && status.Text != "BNO firmware upgrade completed."; i++) Pump(100);
            Assert.Equal("BNO firmware upgrade completed.", status.Text);
            Assert.Equal(32u, Field<uint>(upgrade, "_lengthOfHexData"));
            // A record whose checksum does not match its bytes makes the file invalid, so it cannot be flashed.
            File.WriteAllLines(file, new[] { Record(0x4000, 0, new byte[16]).Remove(41) + "1" });
            upgrade.UpdateFirmware(file);
            var flash = Field<Button>(upgrade, "btnFlashFirmware");
            Assert.Equal("Invalid BNO firmware file.", status.Text);
            Assert.False(flash.Enabled);
            // So does a record with a pair that is not hex, even where its checksum still adds up.
            File.WriteAllLines(file, new[] { Record(0x4000, 0, new byte[16]).Remove(9, 2).Insert(9, "ZZ") });
            upgrade.UpdateFirmware(file);
            Assert.Equal("Invalid BNO firmware file.", status.Text);
            Assert.False(flash.Enabled);
            // A file whose first record holds fewer bytes than its count gives no image: the run breaks off and says that it failed.
            File.WriteAllLines(file, new[] { ":10400000" + new string('0', 16) + "B0" });
            upgrade.UpdateFirmware(file);
            flash.PerformClick();
            // Waits up to 10 s for the flash button to be enabled again, which marks the end of
            // the run.
            for (int i = 0; i < 100 && !flash.Enabled; i++) Pump(100);
            Assert.StartsWith("BNO firmware upgrade failed", status.Text);
            upgrade.CloseForm = true;
            upgrade.UnsubscribeEvents();
            upgrade.Close();
        }

        [Fact]
        public void FirmwareVersionComesFromTheFileName()
        {
            // The "11" in the name is read as hex 11h, which is 17, while 03, 01 and 02 read the
            // same either way; VersionNumberInString turns 17 back into "11", and a name without
            // the four pairs gives null.
            Assert.Equal(new Version(3, 17, 1, 2), plugin.GetFirmwareDetails(Path.Combine(Path.GetTempPath(), "BNO_Firmware_03.11.01.02.hex")));
            Assert.Null(plugin.GetFirmwareDetails(Path.Combine(Path.GetTempPath(), "BNO_Firmware_latest.hex")));
            Assert.Equal("3.11.1.2", plugin.VersionNumberInString(new Version(3, 17, 1, 2)));
        }
    }
}
