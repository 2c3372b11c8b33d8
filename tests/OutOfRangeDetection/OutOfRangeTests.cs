// Tests of 030 OutOfRangeDetection: the window loads the data-streamer firmware onto the board, finds the board's serial
// port and streams the magnetic field it sends to the plot, the out-of-range lamp and the CSV log. The board is the
// data-streamer stand-in (stubs/DataStreamer), whose port the program's setting DataStreamerPort names.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OutOfRangeDetection;
using Xunit;

namespace Tests.OutOfRangeDetection
{
    [Collection("Forms")]
    public class OutOfRangeTests
    {
        private static readonly string Root = Path.GetFullPath(Path.Combine(typeof(OutOfRange).Assembly.Location, "..", "..", ".."));

        internal static readonly string Program = Path.Combine(Root, "bin");

        /// <summary>
        /// The window as the BMM350 plug-in starts it: its tools and images beside the program (bin/), and the setting
        /// of its .exe.config that names the board's serial port (the test runner has its own configuration file).
        /// </summary>
        internal static T Opened<T>(T form, bool show = true) where T : Form
        {
            object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system)).AppSettings.Settings;
            settings.Remove("DataStreamerPort");
            settings.Add("DataStreamerPort", "/tmp/nextgen-board-serial");
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string) && f.GetValue(form) is string path && path.StartsWith(Application.StartupPath)))
            {
                field.SetValue(form, ((string)field.GetValue(form)).Replace(Application.StartupPath, Program));
            }
            if (show)
            {
                form.Show();
                Pump(() => typeof(T).GetField("_objserial", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) != null, 20);
            }
            return form;
        }

        internal static void Pump(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void TheStreamedFieldIsPlottedLightsTheLampWhileOutOfRangeAndIsLogged()
        {
            string file = Path.Combine(Path.GetTempPath(), "oor-log-test.csv");
            var form = Opened(new OutOfRange());
            var plotter = (Plotter)typeof(OutOfRange).GetField("plotter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.LogFilePath = file;
            ((TextBox)typeof(OutOfRange).GetField("txtFilePath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = file;
            form.btnDataLogging.PerformClick();
            Assert.Equal("Disable Logging", form.btnDataLogging.Text);

            form.BtnStart.PerformClick();
            var lamp = new HashSet<bool>();
            // The board's model passes a magnet by the sensor 5 s into the stream.
            Pump(() => { lamp.Add(form.ledOutofRangeDetection.LedStateOOR); return lamp.Count == 2 && !form.ledOutofRangeDetection.LedStateOOR; }, 20);
            form.BtnStart.PerformClick();
            Assert.True(plotter.xvalue > 100, plotter.xvalue + " points");
            form.btnDataLogging.PerformClick();
            // Streaming with logging off leaves the file as it is; logging on again (appending) ends with the window.
            form.BtnStart.PerformClick();
            form.BtnStart.PerformClick();
            ((RadioButton)typeof(OutOfRange).GetField("rdbtnAppend", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Checked = true;
            form.btnDataLogging.PerformClick();
            form.Close();
            Assert.False(File.Exists("/tmp/nextgen-board-serial"));   // back in the boot loader: the board's port is gone

            Assert.Equal(new[] { true, false }, lamp.OrderByDescending(state => state));
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("magnetometer_raw_x", lines[5]);
            Assert.Contains("magnetometer_raw_x", lines.Last());
            double[][] rows = lines.Skip(6).Take(lines.Length - 12).Select(line => line.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray()).ToArray();
            Assert.True(rows.Length > 100, rows.Length + " rows");
            Assert.All(rows, row => Assert.True(Math.Abs(Math.Sqrt(row[0] * row[0] + row[1] * row[1] + row[2] * row[2]) - row[3]) < 0.05));
            Assert.Contains(rows, row => row[4] == 1 && Math.Abs(row[0]) > 2000);
            Assert.Contains(rows, row => row[4] == 0 && row[3] < 100);
        }

        [Fact]
        public void AnUploadWhoseToolPrintsMoreThanAPipeHoldsEnds()
        {
            var form = Opened(new OutOfRange(), show: false);
            typeof(OutOfRange).GetField("_toolsDfuUtilPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ChattyTool());
            Assert.True(System.Threading.Tasks.Task.Run(() => form.UploadingFirmware("image.bin", Path.GetTempPath(), false)).Wait(20000));
        }

        /// <summary>A folder with a dfu-util whose progress output (216 kB) is more than a pipe holds.</summary>
        internal static string ChattyTool()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "chatty-dfu")).FullName;
            File.WriteAllText(Path.Combine(folder, "dfu-util.exe"), "#!/bin/sh\nyes 'Download [==========] 50%' | head -n 8000\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "dfu-util.exe")).WaitForExit();
            return folder;
        }
    }
}
