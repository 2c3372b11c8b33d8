// Tests of the 009 BMI08x plug-in: loaded as the host loads it (Tests.BMM150.PluginHost) over the board stand-in
// with the BMI088 shuttle (0x147: accel at I2C 0x18, gyro at 0x68).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GarmeZo;
using Syncfusion.Windows.Forms.Tools;
using Tests.BMM150;
using Xunit;

namespace Tests.BMI08xTests
{
    /// <summary>One plug-in for the class: its start takes seconds (the code waits between its first reads).</summary>
    public sealed class Bmi08xPlugin : IDisposable
    {
        public readonly PluginHost Host = new PluginHost("0x147");
        public readonly global::BMI08x.BMI08x Plugin = new global::BMI08x.BMI08x();

        public Bmi08xPlugin()
        {
            Host.Open(Plugin, "BMI08x");
        }

        public T Field<T>(string name)
        {
            return (T)typeof(global::BMI08x.BMI08x).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Plugin);
        }

        /// <summary>An accel register as the board holds it, read past the plug-in's own requests.</summary>
        public byte BoardRegister(ushort device, byte register)
        {
            byte sensorId = Plugin.ObjSensor.ObjAccel.SensorID;
            var answers = new ConcurrentQueue<byte[]>();
            Protocol.MemoryMapUpdate += answers.Enqueue;
            try
            {
                Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, sensorId, EONOFF.OFF, device, register, 1, EWriteRespone.WriteRead);
                byte[] answer = null;
                // The answer as the decoder hands it on: [feature, sensor id, register, count, 0, 0, data...].
                PluginHost.WaitFor(() => answers.TryDequeue(out answer) && answer[1] == sensorId && answer[2] == register, "register " + register);
                return answer[6];
            }
            finally
            {
                Protocol.MemoryMapUpdate -= answers.Enqueue;
            }
        }

        public void Dispose()
        {
            Plugin.DisposeAll();
            Host.Close();
            // File > Exit: the plug-in's form and panels are disposed without an error.
            Assert.Equal("", string.Join("\n", PluginHost.Errors));
        }
    }

    [Collection("BMM150")]
    public class BMI08xTests : IClassFixture<Bmi08xPlugin>
    {
        private readonly Bmi08xPlugin _fixture;
        private global::BMI08x.BMI08x Plugin => _fixture.Plugin;

        public BMI08xTests(Bmi08xPlugin fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void OpenShowsTheSettingsTheSensorHolds()
        {
            Assert.Equal("100Hz", _fixture.Field<ComboBoxAdv>("cmbAccelODR").Text);
            Assert.Equal("6g", _fixture.Field<ComboBoxAdv>("cmbAccelRange").Text);
            Assert.Equal("523Hz (ODR 2KHz)", _fixture.Field<ComboBoxAdv>("cmbGyroBandwidth").Text);
        }

        [Fact]
        public void AccelRangeChoiceGoesToTheRegister()
        {
            ComboBoxAdv range = _fixture.Field<ComboBoxAdv>("cmbAccelRange");
            range.SelectedIndex = 3;
            PluginHost.WaitFor(() => _fixture.BoardRegister(0x18, 0x41) == 3, "ACC_RANGE 24g");
            Assert.Equal("24g", Plugin.AccelRange);
            range.SelectedIndex = 1;
            PluginHost.WaitFor(() => _fixture.BoardRegister(0x18, 0x41) == 1, "ACC_RANGE 6g");
        }

        [Fact]
        public void PollingStreamPlotsAccelAndGyro()
        {
            Plugin.HandleStreamingData(true, true);
            try
            {
                PluginHost.WaitFor(() => Plugin.AccelPlotter.plot1.Channels[0].Count > 3 && Plugin.GyroPlotter.GyroPlot.Channels[0].Count > 3, "samples on both plots");
            }
            finally
            {
                Plugin.HandleStreamingData(false);
            }
        }

        [Fact]
        public void RegisterAccessReadsAndWritesTheChosenSensor()
        {
            _fixture.Field<ToolStripMenuItem>("registerAccessToolStripMenuItem").PerformClick();
            var form = _fixture.Field<global::BMI08x.RegisterAccess>("_objRegisterAccess");
            var view = (RenviBex.RegisterAccess)typeof(global::BMI08x.RegisterAccess).GetField("objRegisterAccess", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.rdBtnAccelerometer.Checked = true;
            view.numAdressRegAccess.Value = 0x00;
            view.btnReadRegAcces.PerformClick();
            PluginHost.WaitFor(() => view.numDataRegAccess1.Value == 0x1E, "accel chip id");

            view.numAdressRegAccess.Value = 0x7C;
            view.numDataRegAccess1.Value = 0x00;
            view.btnWriteRegAcces.PerformClick();
            PluginHost.WaitFor(() => _fixture.BoardRegister(0x18, 0x7C) == 0x00, "ACC_PWR_CONF active");
            PluginHost.WaitFor(() => _fixture.Field<ComboBoxAdv>("cmbAccelPowerMode").Text == "Normal", "power mode shown");
        }

        /// <summary>
        /// RAM Update uploads the shipped image and reads its register map (keyed again for this run, as VelviRex keys it by
        /// the entry assembly's version); the chip reports it loaded, and a feature written in the Configuration view reads back.
        /// </summary>
        [Fact]
        public void RamUpdateLoadsTheImageAndItsFeaturesReadBack()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(global::BMI08x.BMI08x).Assembly.Location), "BMI08xConfigurationFiles");
            string plain = Path.GetTempFileName(), regmap = Path.Combine(Path.GetTempPath(), "bmi088_mm_image_regmap.xml");
            MemoryStream stream;
            Assert.True(VelviRex.Utility.DecryptFileAsStream(Path.Combine(folder, "bmi088_mm_image_regmap.xml"), out stream, "<CONFIG_FILE_PASSWORD>1.0"));
            File.WriteAllBytes(plain, stream.ToArray());
            Type cryptor = typeof(VelviRex.Utility).Assembly.GetType("VelviRex.Cryptor");
            cryptor.GetMethod("EncryptFile").Invoke(Activator.CreateInstance(cryptor, "<CONFIG_FILE_PASSWORD>" + VelviRex.Utility.GetMajorMinorVersion()), new object[] { plain, regmap });
            var update = new global::BMI08x.FirmwareUpdate(Plugin);
            Plugin._firmwareUpdateForm = update;
            Field<TextBox>(update, "txtFileName").Text = Path.Combine(folder, "bmi088_mm_image.tbin");
            Field<TextBox>(update, "textBox1").Text = regmap;
            update.DownloadRampatch();
            PluginHost.WaitFor(() => update.FirmwareUpdateResponse == 1, "the chip's RAM patch status");

            var config = Plugin._configForm;
            config.SetControlData(new byte[] { 0x7B, 0x10 });
            typeof(global::BMI08x.ConfigForm).GetMethod("ButtonConfigWrite_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
            config.SetControlData(new byte[2]);
            // The form reads the chip back when the message loop first idles, as in the program.
            Tests.BMP380.PluginFixture.Pump(2000);
            var control = Field<System.Collections.Generic.List<global::BMI08x.AddressBlockUserControl>>(config, "_objCtrlList")[0];
            Assert.Equal(new byte[] { 0x7B, 0x10 }, control.GetData());
            File.Delete(plain);
            File.Delete(regmap);
        }

        /// <summary>Logging accel m/s² without interrupts and gyro dps without LSB: every row has the header's columns.</summary>
        [Fact]
        public void DataExportRowsLineUpWithTheHeader()
        {
            string file = Path.GetTempFileName();
            _fixture.Field<ToolStripMenuItem>("dataExportToolStripMenuItem").PerformClick();
            var export = _fixture.Field<global::BMI08x.DataExport>("_objDataExportUserControl");
            export.chkAccel.Checked = export.chkGyro.Checked = true;
            foreach (CheckBox box in new[] { export.ChkAccelInterrupts, export.chkAccelerationG, export.chkAccelerationLSB, export.chkGyroDataExportLSB, export.chkTempRaw, export.chkTempDegCelcius })
                box.Checked = false;
            // As Select Destination leaves it.
            export.objDataExport.txtFilePath.Text = export.objDataExport.LogFilePath = file;
            export.objDataExport.btnDataLogging.PerformClick();
            Plugin.HandleStreamingData(true, true);
            Tests.BMP380.PluginFixture.Pump(1500);
            Plugin.HandleStreamingData(false);
            export.objDataExport.btnDataLogging.PerformClick();
            _fixture.Field<ToolStripMenuItem>("dataExportToolStripMenuItem").PerformClick();
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            int header = Array.FindIndex(lines, line => line.StartsWith("System_time_ns"));
            Assert.True(header >= 0 && lines.Length > header + 2, string.Join("\n", lines));
            char delimiter = lines[header]["System_time_ns".Length];
            for (int row = header + 1; row < lines.Length; row++)
                Assert.Equal(lines[header].Split(delimiter).Length, lines[row].Split(delimiter).Length);
            // A timed row's System_time_ns is the clock's time of the row, its ticks of 100 ns times 100.
            Assert.InRange(decimal.Parse(lines[header + 1].Split(delimiter)[0]) / 100, DateTime.Now.AddMinutes(-5).Ticks, DateTime.Now.Ticks);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>A read answer that comes while the RAM patch is checked leaves the register map alone; a plain read updates it.</summary>
        [Fact]
        public void ReadsDuringFirmwareUpdateLeaveTheRegisterMap()
        {
            MethodInfo memoryMapUpdate = typeof(global::BMI08x.BMI08x).GetMethod("Protocol_MemoryMapUpdate", BindingFlags.Instance | BindingFlags.NonPublic);
            byte accel = Plugin.ObjSensor.ObjAccel.SensorID, before = Plugin.ObjSensor.ObjAccel._bmy4xyMMP[0x4B];
            byte[] answer = { 0xAA, 15, 0, 0, 0x42, 0x16, accel, 0x4B, 1, 0, 0, (byte)(before ^ 0x5A), 0x0D, 0x0A };
            Plugin.ReadType = global::BMI08x.BMI08x.ReadRequestType.FirmwareUpdate;
            memoryMapUpdate.Invoke(Plugin, new object[] { answer });
            Assert.Equal(before, Plugin.ObjSensor.ObjAccel._bmy4xyMMP[0x4B]);
            Plugin.ReadType = global::BMI08x.BMI08x.ReadRequestType.GeneralRead;
            memoryMapUpdate.Invoke(Plugin, new object[] { answer });
            Assert.Equal((byte)(before ^ 0x5A), Plugin.ObjSensor.ObjAccel._bmy4xyMMP[0x4B]);
        }
    }
}
