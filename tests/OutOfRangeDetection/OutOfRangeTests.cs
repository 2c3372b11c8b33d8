// Tests of 030 OutOfRangeDetection: the samples the board's serial stream hands to the window reach the plot, the
// out-of-range lamp and the CSV log. The window is loaded as Show loads it, without Shown, which flashes the board.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OutOfRangeDetection;
using Xunit;

namespace Tests.OutOfRangeDetection
{
    [Collection("Forms")]
    public class OutOfRangeTests
    {
        private static OutOfRange Loaded()
        {
            var form = new OutOfRange();
            Call(form, "OutOfRange_Load");
            return form;
        }

        private static void Call(OutOfRange form, string handler)
        {
            typeof(OutOfRange).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Of<T>(OutOfRange form, string name)
        {
            return (T)typeof(OutOfRange).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Sample(OutOfRange form, double x, byte outOfRange)
        {
            form.XValue = x;
            form.YValue = -x;
            form.ZValue = 2 * x;
            form.FieldStrength = 3 * x;
            form.OutOfRangeDetected = outOfRange;
            form.PlotMagData();
        }

        [Fact]
        public void SamplesArePlottedAndOutOfRangeLightsTheLamp()
        {
            using (var form = Loaded())
            {
                var plotter = Of<Plotter>(form, "plotter");
                Sample(form, 12.5, 1);
                Assert.True(form.ledOutofRangeDetection.LedStateOOR);
                Sample(form, 13, 0);
                Assert.False(form.ledOutofRangeDetection.LedStateOOR);
                Assert.Equal(2, plotter.xvalue);
            }
        }

        [Fact]
        public void LoggingWritesARowForEachStreamedSampleOnly()
        {
            string file = Path.Combine(Path.GetTempPath(), "oor-log-test.csv");
            using (var form = Loaded())
            {
                form.LogFilePath = file;
                Of<TextBox>(form, "txtFilePath").Text = file;
                Call(form, "btnDataLogging_Click");
                Assert.Equal("Disable Logging", form.btnDataLogging.Text);

                Sample(form, 1, 0);   // not streaming: not logged
                form.Start = true;
                Sample(form, 12.5, 1);
                Sample(form, -3, 0);
                Call(form, "btnDataLogging_Click");
            }
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("magnetometer_raw_x", lines[5]);
            Assert.Equal(new[] { " 12.5000,-12.5000, 25.0000, 37.5000,  1.0000,", " -3.0000,  3.0000, -6.0000, -9.0000,  0.0000," }, new[] { lines[6], lines[7] });
            Assert.Equal(8, lines.Length);
        }
    }
}
