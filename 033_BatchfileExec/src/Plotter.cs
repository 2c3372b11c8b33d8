using RenviBex;

namespace BatchfileExec
{
    /// <summary>
    /// The accelerometer plotter of RenviBex under the names this window calls: its dock positions and a two-axis
    /// (X, Z) point; the Y trace is left out.
    /// </summary>
    public class Plotter : UserControlAccelPlotter
    {
        public new byte SelectedAccelUnit { get { return UserControlAccelPlotter.SelectedAccelUnit; } }

        public void GetAccelDockPosition(bool enable)
        {
            getAccelDockPosition();
        }

        public void addDataToChannel(double x, double z)
        {
            addDataToChannel(x, 0, z, 0, 0);
        }
    }
}
