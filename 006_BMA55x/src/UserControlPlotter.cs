using System;
using RenviBex;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BMA55x
{
    /// <summary>
    /// RenviBex's accelerometer plotter under the names this plug-in calls. The BMA55x measures X and Z only, so the
    /// Y trace stays hidden; its two interrupt traces show the microcontroller interrupts A (VAD) and B (change).
    /// </summary>
    public class UserControlPlotter : UserControlAccelPlotter
    {
        public UserControlPlotter()
        {
            plot1.Channels[1].Visible = false;
        }

        public BarItem InterruptAµC { get { return Interrupts1; } }
        public BarItem InterruptBµC { get { return Interrupts2; } }
        public BarItem AccelµCIntAColor { get { return AccelInt1Color; } }
        public BarItem AccelµCIntBColor { get { return AccelInt2Color; } }

        public new byte SelectedAccelUnit { get { return UserControlAccelPlotter.SelectedAccelUnit; } }

        public void InterruptAµC_Click(object sender, EventArgs e)
        {
            Interrupts1_Click(sender, e);
        }

        public void InterruptBµC_Click(object sender, EventArgs e)
        {
            Interrupts2_Click(sender, e);
        }

        /// <summary>One sample: X, Z, the hardware interrupt and the microcontroller interrupts A and B.</summary>
        public void addDataToChannel(double x, double z, double int1, params double[] uCInt)
        {
            base.addDataToChannel(x, 0, z, uCInt.Length > 0 ? uCInt[0] : 0, uCInt.Length > 1 ? uCInt[1] : 0);
        }

        public void addAccelDataToChannel(double x, double z)
        {
            base.addDataToChannel(x, 0, z, 0, 0);
        }
    }
}
