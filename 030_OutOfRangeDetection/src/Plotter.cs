using Syncfusion.Windows.Forms.Tools.XPMenus;
using RenviBex;

namespace OutOfRangeDetection
{
    /// <summary>
    /// The magnetometer plotter of RenviBex under the names this window calls: its dock positions and colours, a
    /// three-axis point, the zoom box item and the µT unit.
    /// </summary>
    public class Plotter : UserControlMagPlotter
    {
        /// <summary>Resolution of the plotted values in bits.</summary>
        public byte Resolution { get; set; }

        public byte Range { get; set; }

        public string ResetToolTip
        {
            get { return MagReset.Tooltip; }
            set { MagReset.Tooltip = value; }
        }

        public BarItem MagZoombox
        {
            get { return MagZoomBox; }
        }

        public void GetDockPositionAndColor()
        {
            getDockPosition();
        }

        public void addDataToChannel(double x, double y, double z)
        {
            addDataToChannel(x, y, z, 0);
        }

        public void MagµT_Click()
        {
            MagµT_Click(null, null);
        }
    }
}
