// Tests of the shared controls of 021 RenviBex as a plug-in uses them: the register dialogs over the board's register memory, the data-logging window, and a plotter.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeZo;
using GenericControls;
using Iocomp.Instrumentation.Plotting;
using RenviBex;
using Tests.Comm;
using Xunit;

namespace RenviBexTests
{
    /// <summary>The register dialogs over the board stand-in's register memory (BME68x at I2C 0x76), wired as a plug-in wires them.</summary>
    [Collection("Board")]
    public class RegisterViewTests
    {
        private readonly BoardConnection board;

        public RegisterViewTests(BoardConnection board)
        {
            this.board = board;
            Assert.Equal(0, board.InitResult);
        }

        /// <summary>
        /// Writes one byte to the sensor at I2C address 0x76; the dialogs' write buttons are wired
        /// to this as a plug-in would wire them.
        /// </summary>
        private static void Write(byte register, byte value)
        {
            Protocol.Set.SensorWrite(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x76, register, 1, EWriteRespone.WriteOnly, value);
        }

        /// <summary>
        /// Reads with WriteRead so that the board answers; Answer then takes that answer from
        /// board.MemoryMap by its register byte.
        /// </summary>
        private static void Read(byte register)
        {
            Protocol.Get.SensorRead(EWriteMode.NormalMode, ESensorInterfaceCS.I2C, 1, EONOFF.OFF, 0x76, register, 1, EWriteRespone.WriteRead);
        }

        /// <summary>The board's answer for a register: [feature, sensor, register, count, 0, 0, value].</summary>
        private byte[] Answer(byte register) => board.Next(board.MemoryMap, d => d[2] == register);

        [Fact]
        public void RegisterAccessDialogWritesTheBoardRegisterAndReadsItBack()
        {
            using (var dialog = new RegisterAccessForm())
            {
                // The dialog only raises events; these handlers take the address and data from the
                // numeric boxes at click time and send them to the board.
                dialog.WriteButtonEvent += () => Write((byte)dialog.numAdressRegAccess.Value, (byte)dialog.numDataRegAccess.Value);
                dialog.ReadButtonEvent += () => Read((byte)dialog.numAdressRegAccess.Value);
                dialog.Show();

                dialog.UpdateRegAccess_Data(0x74, 0x25);
                dialog.btnWriteRegAcces.PerformClick();
                // Clearing the data box first means the final check passes only through the value
                // read back, not the one left over from the write.
                dialog.numDataRegAccess.Value = 0;
                dialog.btnReadRegAcces.PerformClick();
                byte[] answer = Answer(0x74);
                // Feeds back the answer's register (byte 2) and value (byte 6), as a plug-in's
                // read handler would.
                dialog.UpdateRegAccess_Data(answer[2], answer[6]);

                // The data box shows hex, so 0x25 reads "25" and not "37"; the binary box shows
                // the same byte as eight bits.
                Assert.Equal("25", dialog.numDataRegAccess.Text);
                Assert.Equal("00100101", dialog.txtDataBinary.Text);
            }
        }

        [Fact]
        public void BinaryViewCellEditReachesTheBoardOnWrite()
        {
            // Stands in for a plug-in's shadow map: each cell's edit event stores its value here,
            // and the write button sends from it.
            var shadow = new byte[128];
            using (var view = new GenericBinaryView())
            {
                // Cells are named "userControl", then the address in upper-case hex, then "h"; for
                // example, 0x72 gives userControl72h. The 128 cells cover 0x00 to 0x7F.
                var cells = Enumerable.Range(0, 128).Select(i => (MemoryMapByte)view.Controls.Find("userControl" + i.ToString("X") + "h", true)[0]).ToArray();
                foreach (var cell in cells) cell.UserControlEvent += (address, value) => shadow[address] = value;
                view.writeButtonEvent += () => Write(0x72, shadow[0x72]);
                view.readButtonEvent += () => Read(0x72);
                view.formClose += e => { };
                view.Show();

                // Setting the up-down's value acts as the user's edit. The write that follows
                // sends shadow[0x72], so it only carries 0x05 if the edit raised UserControlEvent.
                cells[0x72].Controls.OfType<FormattedUpDown>().Single().Value = 0x05;
                ((Button)view.Controls.Find("btnWrite", true)[0]).PerformClick();
                ((Button)view.Controls.Find("btnRead", true)[0]).PerformClick();
                byte[] answer = Answer(0x72);
                // Puts the read value into the cell through MemValue, as a read refresh does.
                cells[answer[2]].MemValue = answer[6];

                Assert.Equal(0x05, answer[6]);
                Assert.Equal("05", cells[0x72].Controls.OfType<FormattedUpDown>().Single().Text);
            }
        }
    }

    [Collection("Forms")]
    public class CellTests
    {
        [Fact]
        public void CellSetFromCodeRaisesNoEdit()
        {
            var cell = new MemoryMapByte { Address = 0x12 };
            bool raised = false;
            cell.UserControlEvent += (address, value) => raised = true;
            // Values set through MemValue must not raise UserControlEvent; otherwise a refresh
            // from a read would land in a shadow map as if the user had edited it.
            cell.MemValue = 0x3C;
            Assert.False(raised);
            // The label shows the address in hex followed by "h", so 0x12 gives "12h".
            Assert.Equal("12h", cell.Controls.OfType<Label>().Single().Text);
        }
    }

    /// <summary>The data-logging window as a plug-in opens it: a file is chosen, logging is enabled and rows are written.</summary>
    [Collection("Forms")]
    public class DataExportTests
    {
        [Fact]
        public void RowsAreWrittenWithATabDelimiter()
        {
            string file = Path.Combine(Path.GetTempPath(), "renvibex-export.txt");
            // Removes a file left by an earlier run, so that the lines read back come from this
            // test alone.
            File.Delete(file);
            using (var export = new DataExport { CharacterDelimiter = "\t" })
            {
                export.Show();
                export.txtFileLocation.Text = file;
                // Any message box shown while logging is enabled or rows are written gets captured
                // here; the empty list checked below means none appeared.
                var texts = MessageBoxesOf(() =>
                {
                    Logging(export).PerformClick();
                    // Going by the lines read back, the call whose last argument is true writes
                    // its values alone ("1\t2"), and the one with false puts the clock time ahead
                    // of "3".
                    export.DodataExport(new string[0], new[] { "1", "2" }, false, true);
                    export.DodataExport(new string[0], new[] { "3" }, false, false);
                });
                // Closes the log before the file is read back below.
                export.CloseDatalog();
                Assert.Empty(texts);
            }
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("1\t2", lines[0]);
            // Without sensor time the row starts with the clock's time in ns: its ticks of 100 ns times 100.
            Assert.InRange(decimal.Parse(lines[1].Split('\t')[0]) / 100, DateTime.Now.AddMinutes(-1).Ticks, DateTime.Now.Ticks);
            Assert.Equal("3", lines[1].Split('\t')[1]);
        }

        [Fact]
        public void AFileThatCannotBeOpenedIsReportedOnceAndLoggingStaysOff()
        {
            string folder = Path.Combine(Path.GetTempPath(), "renvibex-no-folder");
            // The folder must be absent so that the log file cannot be created in it.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            using (var export = new DataExport { CharacterDelimiter = ";" })
            {
                export.Show();
                export.txtFileLocation.Text = Path.Combine(folder, "log.csv");
                // Were the click tried again by itself, the second message makes the folder so that the tries end.
                var texts = MessageBoxesOf(() => Logging(export).PerformClick(), shown => { if (shown == 2) Directory.CreateDirectory(folder); });
                // Exactly one message box: a single failed click reports once.
                Assert.Equal(new[] { "Could not create the file for data logging. Please close the existing log file and try again." }, texts);
                Assert.Equal("Enable Logging", Logging(export).Text);
            }
        }

        /// <summary>
        /// The true argument searches nested child controls as well, so the button is found
        /// wherever it sits in the layout.
        /// </summary>
        private static Button Logging(DataExport export) => (Button)export.Controls.Find("btnLogging", true)[0];

        /// <summary>Runs the action, closing the message boxes it shows as a user would, and returns their texts.</summary>
        private static List<string> MessageBoxesOf(Action action, Action<int> closed = null)
        {
            var texts = new List<string>();
            // A WinForms timer ticks on the UI thread even inside a modal message loop, so it can
            // close a box that is blocking the action.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Copies OpenForms before the loop, because closing a form changes that collection
                // while it is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form counts as a message box only if it has the private field msgbox_text;
                    // any other open form is left alone.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The callback gets the running count, 1 after the first box and 2 after the
                    // second.
                    if (text != null) { texts.Add((string)text.GetValue(form)); form.Close(); closed?.Invoke(texts.Count); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }

    [Collection("Forms")]
    public class PlotterTests
    {
        [Fact]
        public void PlotterDrawsThePointsItTakes()
        {
            using (var form = new Form { ClientSize = new Size(600, 400) })
            {
                var plotter = new TemperaturePlotter { Dock = DockStyle.Fill };
                form.Controls.Add(plotter);
                form.Show();
                Plot plot = plotter.TemperaturePlot;
                Color color = plot.Channels[0].Color;
                // Fixed axes keep the points 10 to 90 inside the plot area, so every point can add
                // coloured pixels.
                plotter.PlotSetRangeXAxis(0, 20);
                plotter.PlotSetRangeYAxis(0, 100);
                // Before any data no pixel has the channel colour, so later counts measure the
                // trace alone.
                Assert.Equal(0, Pixels(plot, color));

                foreach (double value in new[] { 10.0, 50, 90, 30, 70 }) plotter.AddDataToChannel(value);
                Assert.True(Pixels(plot, color) > 20);

                plotter.ResetPlotter();
                // After the reset the count is back to 0, so the reset removes the drawn trace and
                // not just the data.
                Assert.Equal(0, Pixels(plot, color));
            }
        }

        [Theory]
        [InlineData(typeof(UserControlInterruptsPlotter))]
        [InlineData(typeof(UserControlAccelPlotter))]
        [InlineData(typeof(UserControlGyroPlotter))]
        [InlineData(typeof(UserControlPowerPlotter))]
        [InlineData(typeof(PressurePlotter))]
        [InlineData(typeof(ImuUserControlPlotter))]
        [InlineData(typeof(BMA510.UserControlPlotter))]
        [InlineData(typeof(BMI08x.UserControlPlotter))]
        [InlineData(typeof(BMI3xy.UserControlPlotter))]
        public void PlotterShowsItsPlotBelowItsToolbar(Type type)
        {
            // BMA510's plotter takes its plug-in, which the layout does not use
            using (var plotter = (Control)Activator.CreateInstance(type, type.GetConstructors()[0].GetParameters().Select(parameter => (object)null).ToArray()))
            {
                // Single() throws unless there is exactly one top-docked toolbar and exactly one
                // fill-docked plot.
                ILookup<DockStyle, Control> docked = plotter.Controls.Cast<Control>().ToLookup(control => control.Dock);
                // The plot's top edge must meet the toolbar's bottom edge, so the toolbar cannot
                // cover the plot's upper part.
                Assert.Equal(docked[DockStyle.Top].Single().Bottom, docked[DockStyle.Fill].Single().Top);
            }
        }

        [Fact]
        public void BarometerDrawsItsReadoutUnderACommaCulture()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator, so 7.5 formats as "7,5" while the
            // barometer paints.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var barometer = new Barometer { CurrentValue = 7.5f })
                    Assert.True(Pixels(barometer, Color.FromArgb(0, 50, 106)) > 0);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        private static int Pixels(Control plot, Color color)
        {
            // The bitmap matches the control's size, so every pixel of the control is counted
            // once.
            using (var bitmap = new Bitmap(plot.Width, plot.Height))
            {
                plot.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
                return count;
            }
        }
    }
}
