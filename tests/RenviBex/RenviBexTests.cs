// Tests of the shared controls of 021 RenviBex as a plug-in uses them: the register dialogs over a register memory, and a plotter.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GenericControls;
using Iocomp.Instrumentation.Plotting;
using RenviBex;
using Xunit;

namespace RenviBexTests
{
    [Collection("Forms")]
    public class RegisterViewTests
    {
        /// <summary>The registers of the chip, as the board holds them.</summary>
        private readonly byte[] _registers = new byte[128];

        [Fact]
        public void RegisterAccessDialogWritesAndReadsTheRegisterItNames()
        {
            using (var dialog = new RegisterAccessForm())
            {
                dialog.WriteButtonEvent += () => _registers[(byte)dialog.numAdressRegAccess.Value] = (byte)dialog.numDataRegAccess.Value;
                dialog.ReadButtonEvent += () => dialog.numDataRegAccess.Value = _registers[(byte)dialog.numAdressRegAccess.Value];
                dialog.Show();

                dialog.UpdateRegAccess_Data(0x12, 0x05);
                dialog.btnWriteRegAcces.PerformClick();
                Assert.Equal(0x05, _registers[0x12]);

                _registers[0x20] = 0xA5;
                dialog.numAdressRegAccess.Value = 0x20;
                dialog.btnReadRegAcces.PerformClick();
                Assert.Equal("A5", dialog.numDataRegAccess.Text);
                Assert.Equal("10100101", dialog.txtDataBinary.Text);
            }
        }

        [Fact]
        public void BinaryViewCellEditReachesTheRegistersOnWrite()
        {
            var shadow = new byte[128];
            using (var view = new GenericBinaryView())
            {
                var cells = Enumerable.Range(0, 128).Select(i => (MemoryMapByte)view.Controls.Find("userControl" + i.ToString("X") + "h", true)[0]).ToArray();
                foreach (var cell in cells) cell.UserControlEvent += (address, value) => shadow[address] = value;
                view.writeButtonEvent += () => Array.Copy(shadow, _registers, shadow.Length);
                view.readButtonEvent += () => { foreach (var cell in cells) cell.MemValue = _registers[cell.Address]; };
                view.formClose += e => { };
                view.Show();

                cells[0x12].Controls.OfType<FormattedUpDown>().Single().Value = 0xA5;
                Assert.Equal(0, _registers[0x12]);
                ((Button)view.Controls.Find("btnWrite", true)[0]).PerformClick();
                Assert.Equal(0xA5, _registers[0x12]);

                _registers[0x30] = 0x3C;
                ((Button)view.Controls.Find("btnRead", true)[0]).PerformClick();
                Assert.Equal("3C", cells[0x30].Controls.OfType<FormattedUpDown>().Single().Text);
            }
        }

        [Fact]
        public void CellSetFromCodeRaisesNoEdit()
        {
            var cell = new MemoryMapByte { Address = 0x12 };
            bool raised = false;
            cell.UserControlEvent += (address, value) => raised = true;
            cell.MemValue = 0x3C;
            Assert.False(raised);
            Assert.Equal("12h", cell.Controls.OfType<Label>().Single().Text);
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
                plotter.PlotSetRangeXAxis(0, 20);
                plotter.PlotSetRangeYAxis(0, 100);
                Assert.Equal(0, Pixels(plot, color));

                foreach (double value in new[] { 10.0, 50, 90, 30, 70 }) plotter.AddDataToChannel(value);
                Assert.True(Pixels(plot, color) > 20);

                plotter.ResetPlotter();
                Assert.Equal(0, Pixels(plot, color));
            }
        }

        private static int Pixels(Control plot, Color color)
        {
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
