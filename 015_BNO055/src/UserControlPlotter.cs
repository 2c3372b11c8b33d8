using System.Windows.Forms;
using RenviBex;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BNO055
{
    /// <summary>
    /// The plotter of the three plot panels: RenviBex's plotter with one interrupt line. Its main
    /// Y axis is "Y-Axis 0" and the interrupt line's axis "Y-Axis 1" below it; Channels counts the
    /// data channels and the interrupt channel together.
    /// </summary>
    public class UserControlPlotter : BAPEPlotter
    {
        public enum PlotterLocation : byte { PLOT1, PLOT2, PLOT3 }

        /// <summary>Shows or hides the interrupt line; the Interrupt menu holds it.</summary>
        public BarItem Interrupt1 = new BarItem { Text = "Interrupt" };

        /// <summary>Where the interrupt area starts and stops and where the main graph starts with it shown.</summary>
        public double _int1DockStart, _int1DockStop, _mainGraphStart;

        public UserControlPlotter()
        {
            plot1.YAxes[0].Name = "Y-Axis 0";
            plot1.YAxes[1].Name = "Y-Axis 1";
            NumberofInterupts = 1;
            Channels = 3;
            Interrupt.Items.Add(Interrupt1);
            Interrupt1.Click += (s, e) =>
            {
                Interrupt1.Checked = !Interrupt1.Checked;
                InterruptsEnabled(Interrupt1.Checked, false);
                plot1.YAxes["Y-Axis 0"].DockPercentStart = Interrupt1.Checked ? _mainGraphStart : _int1DockStart;
            };
        }

        public ParentBarItem Interrupt { get { return interruptDropDownItem; } }

        public new int Channels
        {
            get { return plot1.Channels.Count; }
            set { base.Channels = (byte)value; }
        }

        /// <summary>Takes the dock positions of the interrupt area and the main graph as they stand.</summary>
        public void GetDockPosition()
        {
            _int1DockStart = plot1.YAxes["Y-Axis 1"].DockPercentStart;
            _int1DockStop = plot1.YAxes["Y-Axis 1"].DockPercentStop;
            _mainGraphStart = plot1.YAxes["Y-Axis 0"].DockPercentStart;
        }

        public void DisplayChannel(int channel, bool visible)
        {
            plot1.Channels[channel].Visible = visible;
        }

        /// <summary>The callers give the lower and the upper limit of the Y axis.</summary>
        public new void SetYAxisRange(double min, double max, int precision)
        {
            base.SetYAxisRange(min, max - min, precision);
        }

        public void ResetPlotter()
        {
            ResetPlotter(true);
        }
    }
}
