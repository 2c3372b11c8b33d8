using System.Drawing;
using System.Windows.Forms;
using RenviBex;

namespace BMP380
{
    /// <summary>
    /// Window of the analog dial (Plotters > Dial): RenviBex's Barometer showing the altitude or
    /// pressure of the current plotter mode.
    /// </summary>
    public class Dial : Form
    {
        /// <summary>Face names of the Barometer in the order of the image index the plug-in passes.</summary>
        private static readonly string[] DialNames = { "Altimeter_meter", "Altimeter_feet", "Barometer_hpa", "Barometer_mmHg", "Barometer_PSI", "Manometer_hpa", "Manometer_mmHg", "Manometer_PSI" };

        public DialBarometer analogDisplay = new DialBarometer { Dock = DockStyle.Fill };

        public Dial()
        {
            Text = "Dial";
            ClientSize = new Size(300, 300);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Controls.Add(analogDisplay);
        }

        public void UpdateDialImage(int imageIndex)
        {
            analogDisplay.DialType = DialNames[imageIndex];
        }

        public void FeedDial(float minimumValue, float maximumValue)
        {
            analogDisplay.MinimumValue = minimumValue;
            analogDisplay.MaximumValue = maximumValue;
        }

        /// <summary>The Barometer whose value the streaming worker sets: it is drawn on the window's own thread.</summary>
        public class DialBarometer : Barometer
        {
            public new float CurrentValue
            {
                get { return base.CurrentValue; }
                set
                {
                    if (!InvokeRequired) { base.CurrentValue = value; return; }
                    latest = value;
                    update.Post(this, () => base.CurrentValue = latest);
                }
            }

            private readonly VelviRex.LatestUpdate update = new VelviRex.LatestUpdate();
            private float latest;
        }
    }
}
