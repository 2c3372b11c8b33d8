using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.BMM150;
using Xunit;

namespace Tests.BHY2
{
    /// <summary>The BHY2 plug-in opened by a host on the simulated board with the BHI260 shuttle (0x119).</summary>
    public class Bhy2Fixture : IDisposable
    {
        public readonly PluginHost Host = new PluginHost("0x119");
        public readonly global::BHY2.BHY2 Plugin = new global::BHY2.BHY2();

        public Bhy2Fixture()
        {
            LorveZo.CBoard.SensorName = "BHI260";
            Host.Open(Plugin, "BHY2");
        }

        public void Dispose()
        {
            ((BSTMVDLLInterface.IMVDLLPlugin)Plugin).DisposeAll();
            Host.Close();
        }

        public object Call(string method, params object[] arguments)
        {
            return Plugin.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Plugin, arguments);
        }
    }

    [Collection("Plug-ins")]
    public class Bhy2Tests : IClassFixture<Bhy2Fixture>
    {
        private readonly Bhy2Fixture fixture;

        public Bhy2Tests(Bhy2Fixture fixture) { this.fixture = fixture; }

        /// <summary>Opening reads the shipped configuration and configures the first virtual sensor on the hub.</summary>
        [Fact]
        public void OpeningReadsTheConfigurationAndConfiguresTheFirstSensor()
        {
            Assert.Equal(0x7F, fixture.Plugin.BHy2SensorConfig.GetConfiguredBmiData().RegAccessMaxRange);
            Assert.Contains(fixture.Plugin.ObjBHY2Sensor.Sid, fixture.Plugin.ConfiguredVirtualSensor);
        }

        /// <summary>Register access reads the hub's product id register from the board.</summary>
        [Fact]
        public void RegisterAccessReadsTheProductId()
        {
            fixture.Call("RegisterAccessToolStripMenuItem_Click", null, EventArgs.Empty);
            var window = BMM150Fixture.Field<global::BHY2.RegisterAccess>(fixture.Plugin, "_objRegisterAccess");
            var control = BMM150Fixture.Field<RenviBex.RegisterAccess>(window, "userControlRegisterAccess");
            control.numAdressRegAccess.Value = 0x1C;
            control.numDataRegAccess1.Value = 0;
            control.btnReadRegAcces.PerformClick();
            PluginHost.WaitFor(() => control.numDataRegAccess1.Value == 0x89, "product id read");
        }
        /// <summary>Streaming: the accelerometer configured on opening streams through the hub's FIFO to plotter 1 with moving values.</summary>
        [Fact]
        public void StreamingPlotsMovingAccelerometerValues()
        {
            var channel = BMM150Fixture.Field<RenviBex.BAPEPlotter>(fixture.Plugin, "_objPlotter1").plot1.Channels[0];
            var points = (List<(double X, double Y)>)channel.GetType().GetField("Points", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(channel);
            ((BSTMVDLLInterface.IMVDLLPlugin)fixture.Plugin).HandleStreamingData(true);
            try
            {
                PluginHost.WaitFor(() => { lock (points) return points.Select(point => point.Y).Distinct().Count() > 5; }, "moving accelerometer samples");
            }
            finally
            {
                ((BSTMVDLLInterface.IMVDLLPlugin)fixture.Plugin).HandleStreamingData(false);
            }
        }

        /// <summary>The system parameter page writes a parameter through the hub and reads it back.</summary>
        [Fact]
        public void SystemParameterPageWritesAndReadsBackAParameter()
        {
            fixture.Call("BinaryViewSystemParamToolStripMenuItem_Click", null, EventArgs.Empty);
            var page = BMM150Fixture.Field<global::BHY2.BinaryViewParameterPage>(fixture.Plugin, "_objBinaryViewSystemPage");
            var parameter = BMM150Fixture.Field<TextBox>(page, "_parameter");
            var values = BMM150Fixture.Field<TextBox>(page, "_values");
            PluginHost.WaitFor(() => values.Text != "", "first read");
            parameter.Text = "0E";
            values.Text = "01 02 03 04 05 06 07 08";
            ClickButton(page, "Write");
            values.Text = "";
            ClickButton(page, "Read");
            PluginHost.WaitFor(() => values.Text == "01 02 03 04 05 06 07 08", "parameter 0x10E read back");
        }

        /// <summary>The data log writes the samples of the streamed accelerometer between the start and the end of a session.</summary>
        [Fact]
        public void DataLogWritesTheStreamedSamples()
        {
            string file = Path.Combine(Path.GetTempPath(), "bhy2_log.csv");
            File.Delete(file);
            fixture.Call("DataExportToolStripMenuItem_Click", null, EventArgs.Empty);
            var log = BMM150Fixture.Field<global::BHY2.Datalog>(fixture.Plugin, "_objDataExport");
            BMM150Fixture.Field<TextBox>(log, "_file").Text = file;
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)fixture.Plugin;
            var channel = BMM150Fixture.Field<RenviBex.BAPEPlotter>(fixture.Plugin, "_objPlotter1").plot1.Channels[0];
            plugin.HandleStreamingData(true, true);
            try
            {
                PluginHost.WaitFor(() => channel.Count > 30, "samples streamed");
            }
            finally
            {
                plugin.HandleStreamingData(false, true);
            }
            string[] lines = File.ReadAllLines(file);
            Assert.True(lines.Length > 10);
            Assert.Equal("1", lines[5].Split(',')[1]);
        }

        /// <summary>Choosing a virtual sensor configures it on the hub; streaming lists the meta events the hub sends for it.</summary>
        [Fact]
        public void StreamingListsTheMetaEventsOfAConfiguredSensor()
        {
            var list = BMM150Fixture.Field<ListView>(fixture.Plugin.ObjSensorEventsMetaEvent, "listViewInterruptsAndMetaEvents");
            Stream("Gravity(Non-Wakeup)", () => list.Items.Cast<ListViewItem>().Any(row => row.SubItems[2].Text.Trim() == "Sample Rate Changed" && row.SubItems[3].Text.Trim() == "28"), "sample rate changed event of gravity");
        }

        /// <summary>The head orientation angles of a chosen head orientation sensor stream to plotter 2 with moving values.</summary>
        [Fact]
        public void StreamingPlotsMovingHeadOrientationAngles()
        {
            Stream("IMU Head Orientation Euler", () =>
            {
                // The channels are made anew for the chosen sensor.
                var channel = BMM150Fixture.Field<RenviBex.BAPEPlotter>(fixture.Plugin, "_objPlotter2").plot1.Channels[0];
                var points = (List<(double X, double Y)>)channel.GetType().GetField("Points", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(channel);
                lock (points) return points.Select(point => point.Y).Distinct().Count() > 5;
            }, "moving heading samples");
        }

        /// <summary>Read Info shows the information the hub gives for the chosen sensor.</summary>
        [Fact]
        public void ReadInfoShowsTheSensorInformationOfTheHub()
        {
            var maxRate = BMM150Fixture.Field<TextBox>(fixture.Plugin, "txtMaxRate");
            maxRate.Text = "";
            fixture.Call("BtnReadInfo_Click", null, EventArgs.Empty);
            PluginHost.WaitFor(() => maxRate.Text == "800", "sensor information shown");
        }

        /// <summary>The accelerometer's plot shows its range in m/s², not a fixed 0..100.</summary>
        [Fact]
        public void TheAccelerometerPlotScalesToItsRange()
        {
            object axis = BMM150Fixture.Field<object>(BMM150Fixture.Field<RenviBex.BAPEPlotter>(fixture.Plugin, "_objPlotter1"), "_yAxis");
            Assert.Equal(-20.0, (double)axis.GetType().GetProperty("Min").GetValue(axis));
            Assert.Equal(40.0, (double)axis.GetType().GetProperty("Span").GetValue(axis));
        }

        /// <summary>Soft pass-through writes a byte to a device on the hub's secondary bus and reads it back.</summary>
        [Fact]
        public void SoftPassThroughReadsBackTheByteWritten()
        {
            fixture.Call("SoftPassThroughToolStripMenuItem_Click", null, EventArgs.Empty);
            var page = fixture.Plugin.ObjSoftPassThroughPage;
            var direction = BMM150Fixture.Field<ComboBox>(page, "cmbDirection");
            var output = BMM150Fixture.Field<RichTextBox>(page, "outputTextBox");
            direction.SelectedIndex = 1;
            BMM150Fixture.Field<RichTextBox>(page, "inputTextBox").Text = "0x5A";
            BMM150Fixture.Field<Button>(page, "btnWrite").PerformClick();
            // The message loop runs between the user's clicks: the write's reply is shown before the read starts.
            Tests.BMP380.PluginFixture.Pump(1000);
            direction.SelectedIndex = 0;
            BMM150Fixture.Field<Button>(page, "btnRead").PerformClick();
            PluginHost.WaitFor(() => output.Text.Contains("0x5A"), "byte read back");
        }

        /// <summary>Refresh finds the custom sensor the hub has and offers its window in the menu.</summary>
        [Fact]
        public void RefreshOffersTheCustomSensorOfTheHub()
        {
            var item = BMM150Fixture.Field<ToolStripMenuItem>(fixture.Plugin, "customSensorConfigurationToolStripMenuItem");
            // As in the program, the refresh worker reports its end to the window's message loop, not to the test's context.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            fixture.Call("BtnRefresh_Click", null, EventArgs.Empty);
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            var refresh = BMM150Fixture.Field<System.ComponentModel.BackgroundWorker>(fixture.Plugin, "_getGeneralSettingsWorker");
            PluginHost.WaitFor(() => !refresh.IsBusy, "refresh");
            Assert.True(item.Available && item.Enabled);
        }

        /// <summary>Chooses the sensor in the virtual sensor list and for plotter 2, then streams until the condition holds.</summary>
        private void Stream(string sensor, Func<bool> condition, string what)
        {
            var plugin = (BSTMVDLLInterface.IMVDLLPlugin)fixture.Plugin;
            BMM150Fixture.Field<ComboBox>(fixture.Plugin, "CmbVirtualSensor").SelectedItem = sensor;
            fixture.Call("CmbVirtualSensor_SelectedChangeCommitted", null, EventArgs.Empty);
            BMM150Fixture.Field<ComboBox>(fixture.Plugin, "cmbOpMode2").SelectedItem = sensor;
            fixture.Call("CmbOpMode2_SelectedChangeCommitted", null, EventArgs.Empty);
            plugin.HandleStreamingData(true);
            try
            {
                PluginHost.WaitFor(condition, what);
            }
            finally
            {
                plugin.HandleStreamingData(false);
            }
        }

        private static void ClickButton(Form window, string text)
        {
            window.Controls[0].Controls.OfType<Button>().First(button => button.Text == text).PerformClick();
        }
    }
}
