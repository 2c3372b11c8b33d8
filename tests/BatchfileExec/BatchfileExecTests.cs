// Tests of 033 BatchfileExec (TDM Data View): the samples the board's data streamer sends over its serial port (Z LSB,
// Z MSB, X LSB, X MSB) reach the plot, the CSV log and the WAV file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BatchfileExec;
using Tests.OutOfRangeDetection;
using Xunit;

namespace Tests.BatchfileExec
{
    [Collection("Forms")]
    public class BatchfileExecTests
    {
        private static void Call(BatchFileExec form, string handler)
        {
            typeof(BatchFileExec).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Of<T>(BatchFileExec form, string name)
        {
            return (T)typeof(BatchFileExec).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StreamedSamplesArePlottedAndLoggedToTheCsvAndWav()
        {
            string log = Path.Combine(Path.GetTempPath(), "tdm-" + Guid.NewGuid().ToString("N") + ".csv");
            // The WAV file beside the log, named as the program names it (with a Windows separator).
            string wav = Path.GetDirectoryName(log) + "\\" + Path.GetFileNameWithoutExtension(log) + ".wav";
            var form = new BatchFileExec();
            try
            {
                // What the window's Shown does (FlashFirmware), with the images and tools beside the program (bin/)
                // where the window looks for its image beside the test runner: the board goes to its boot loader, the
                // data-streamer image goes into its RAM, and the board's serial port is opened.
                OutOfRangeTests.Opened(form, show: false);
                Call(form, "BatchFileExec_Load");
                form.SwitchToBootMode();
                form.UploadingFirmware("tdm_read.bin", OutOfRangeTests.Program, false);
                form._objserial = new Serial(form);
                form._objserial.SerialInitialisation((string)typeof(BatchFileExec).GetMethod("Port_availability", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Of<TextBox>(form, "txtFilePath").Text = log;
                form.LogFilePath = log;
                Of<CheckBox>(form, "chkRawData").Checked = true;
                Of<CheckBox>(form, "chkConverteddata").Checked = true;
                Call(form, "btnDataLogging_Click");
                Call(form, "BtnStart_Click");
                OutOfRangeTests.Pump(() => false, 2);
                Call(form, "BtnStart_Click");
                Call(form, "btnDataLogging_Click");
                // Streaming with logging off leaves the log as it is.
                Call(form, "BtnStart_Click");
                Call(form, "BtnStart_Click");

                string[] lines = File.ReadAllLines(log);
                Assert.Equal("accelerometer_raw_x,accelerometer_raw_z,accelerometer_ms2_x,accelerometer_ms2_z,accelerometer_g_x,accelerometer_g_z,accelerometer_lsb_x,accelerometer_lsb_z", lines[4]);
                string[][] rows = lines.Skip(5).Select(line => line.Split(',')).ToArray();
                // The board's model: X a vibration of 0.5 g, Z gravity (1 g) with a wobble of 0.1 g; 8000 samples a second.
                Assert.True(rows.Length > 4000);
                Assert.All(rows, row => Assert.Equal((short)Convert.ToUInt16(row[0], 16), short.Parse(row[6])));
                Assert.All(rows, row => Assert.InRange(double.Parse(row[5]), 0.85, 1.15));
                Assert.InRange(rows.Max(row => double.Parse(row[4])), 0.45, 0.55);
                Assert.InRange(rows.Min(row => double.Parse(row[4])), -0.55, -0.45);
                // The WAV holds X then Z of each sample, 16 bits each, after its 44-byte header.
                byte[] sound = File.ReadAllBytes(wav);
                Assert.Equal(44 + 4 * rows.Length, sound.Length);
                Assert.Equal(short.Parse(rows[0][6]), BitConverter.ToInt16(sound, 44));
                Assert.Equal(short.Parse(rows[0][7]), BitConverter.ToInt16(sound, 46));
            }
            finally
            {
                // As closing the window does: the port is released and the board goes back to its boot loader.
                form.BatchFileExec_FormClosing(form, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.False(File.Exists("/tmp/nextgen-board-serial"));
                File.Delete(log);
                File.Delete(wav);
            }
        }

        [Fact]
        public void AnUploadWhoseToolPrintsMoreThanAPipeHoldsEnds()
        {
            var form = OutOfRangeTests.Opened(new BatchFileExec(), show: false);
            typeof(BatchFileExec).GetField("_toolsDfuUtilPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, OutOfRangeTests.ChattyTool());
            Assert.True(System.Threading.Tasks.Task.Run(() => form.UploadingFirmware("image.bin", Path.GetTempPath(), false)).Wait(20000));
        }

        [Fact]
        public void CollectedSamplesKeepZApartFromX()
        {
            var accel = new AccelStreaming { StreamingForExportRegister = true, XValueInG = new List<double>(), ZValueInG = new List<double>() };
            accel.AssignAccelData(new List<byte> { 0x00, 0xC0, 0x00, 0x40 }, 0, 16);
            Assert.Equal(new[] { accel.XInG }, accel.XValueInG);
            Assert.Equal(new[] { accel.ZInG }, accel.ZValueInG);
            Assert.True(accel.ZInG < 0 && accel.XInG > 0);
            // A sample with both axes at zero counts as no data and is not collected.
            accel.AssignAccelData(new List<byte> { 0, 0, 0, 0 }, 0, 16);
            Assert.False(accel.AccelValidData);
            Assert.Single(accel.ZValueInG);
        }
    }
}
