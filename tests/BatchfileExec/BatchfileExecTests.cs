// Tests of 033 BatchfileExec (TDM Data View): the samples its serial listener hands on (Z LSB, Z MSB, X LSB, X MSB)
// reach the plot and the CSV log. The window is loaded as Show loads it, without Shown, which flashes the board.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BatchfileExec;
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

        /// <summary>One sample as the listener hands it on: 16-bit Z then X, little endian.</summary>
        private static void Sample(BatchFileExec form, short x, short z)
        {
            var bytes = new List<byte> { (byte)z, (byte)(z >> 8), (byte)x, (byte)(x >> 8) };
            form._objAccelStreaming.AssignAccelData(bytes, 0, 16);
            form.PlotAccelData();
            if (form.DataExportNeeded)
                form.Datalogging();
        }

        [Fact]
        public void LoggedSamplesCarryXAndZInTheirColumns()
        {
            string log = Path.Combine(Path.GetTempPath(), "tdm-" + Guid.NewGuid().ToString("N") + ".csv");
            var form = new BatchFileExec();
            try
            {
                Call(form, "BatchFileExec_Load");
                Of<TextBox>(form, "txtFilePath").Text = log;
                form.LogFilePath = log;
                Of<CheckBox>(form, "chkRawData").Checked = true;
                Of<CheckBox>(form, "chkConverteddata").Checked = true;
                Call(form, "btnDataLogging_Click");
                Sample(form, 0x0100, -0x0200);
                Call(form, "btnDataLogging_Click");
                string[] lines = File.ReadAllLines(log);
                Assert.Equal("accelerometer_raw_x,accelerometer_raw_z,accelerometer_ms2_x,accelerometer_ms2_z,accelerometer_g_x,accelerometer_g_z,accelerometer_lsb_x,accelerometer_lsb_z", lines[4]);
                string[] row = lines[5].Split(',');
                Assert.Equal("0x0100", row[0]);
                Assert.Equal("0xFE00", row[1]);
                Assert.Equal("256", row[6]);
                Assert.Equal("-512", row[7]);
                Assert.True(double.Parse(row[4]) > 0 && double.Parse(row[5]) < 0);
            }
            finally
            {
                form.Dispose();
                File.Delete(log);
                // The WAV file beside the log, named as the program names it (with a Windows separator).
                File.Delete(Path.GetDirectoryName(log) + "\\" + Path.GetFileNameWithoutExtension(log) + ".wav");
            }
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
