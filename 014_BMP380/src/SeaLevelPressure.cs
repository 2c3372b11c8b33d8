using System.Windows.Forms;
using RenviBex;

namespace BMP380
{
    /// <summary>
    /// Window of the calibration view (reference sea-level pressure or altitude, location lookup):
    /// hosts RenviBex's Calibration control; the plug-in wires its buttons.
    /// </summary>
    public class SeaLevelPressure : Form
    {
        public Calibration userControlCalibration = new Calibration { Dock = DockStyle.Fill };

        public SeaLevelPressure()
        {
            Text = "Calibration";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = userControlCalibration.Size;
            Controls.Add(userControlCalibration);
        }
    }
}
