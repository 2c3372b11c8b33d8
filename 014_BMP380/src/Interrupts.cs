/*
 * Shows interrupt flags as LEDs. The constructor always adds the data-ready and interrupt-pin
 * LEDs, and the pressure and temperature data-ready LEDs only for the BMP380, which also makes the
 * window taller.
 */
using System.Windows.Forms;
using RenviBex;

namespace BMP380
{
    /// <summary>
    /// Window of the interrupt LEDs, fed with the interrupt flags of each streamed sample. The
    /// BMP380 adds separate pressure and temperature data-ready lines.
    /// </summary>
    public class Interrupts : Form
    {
        private readonly LedControl _dataReady = new LedControl { LedText = "Data ready", Width = 220 };
        private readonly LedControl _interrupt = new LedControl { LedText = "Interrupt pin", Width = 220 };
        private readonly LedControl _pressureDataReady = new LedControl { LedText = "Pressure data ready", Width = 220 };
        private readonly LedControl _temperatureDataReady = new LedControl { LedText = "Temperature data ready", Width = 220 };

        public Interrupts(bool bmp380)
        {
            Text = "Interrupts";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            layout.Controls.AddRange(new Control[] { _dataReady, _interrupt });
            // Without the BMP380 the last two LEDs exist but are never placed on the form.
            if (bmp380)
            {
                layout.Controls.AddRange(new Control[] { _pressureDataReady, _temperatureDataReady });
            }
            Controls.Add(layout);
            ClientSize = new System.Drawing.Size(240, bmp380 ? 180 : 100);
        }

        public void UpdateLEDControls(bool dataReady, bool interrupt, bool pressureDataReady, bool temperatureDataReady)
        {
            // BeginInvoke queues the update on the window's thread, so the streaming worker may
            // call this; it needs the window's handle to exist. All four states are set even when
            // only two LEDs are shown.
            BeginInvoke(new MethodInvoker(() =>
            {
                _dataReady.LedState = dataReady;
                _interrupt.LedState = interrupt;
                _pressureDataReady.LedState = pressureDataReady;
                _temperatureDataReady.LedState = temperatureDataReady;
            }));
        }
    }
}
