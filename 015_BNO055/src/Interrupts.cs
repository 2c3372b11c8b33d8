/*
 * Shows five interrupt lamps in a fixed window, one gray or orange-red label per entry of Names
 * with its text beside it. The window reads nothing on its own: the owner calls UpdateLedStatus,
 * which pulls the five flags from the sensor's streaming object. Closing only hides the window
 * unless CloseForm is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DralaDor;

namespace BNO055
{
    /// <summary>
    /// One lamp per interrupt of the chip, lit while the interrupt status of the streamed sample
    /// (INT_STA) has it set.
    /// </summary>
    public class Interrupts : Form
    {
        private static readonly string[] Names = { "Accel slope (any motion)", "Accel high-g", "Accel slow / no motion", "Gyro any motion", "Gyro high rate" };
        private readonly CSAMN166 _objSensor;
        private readonly Label[] _leds = new Label[Names.Length];

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public Interrupts(CSAMN166 objSensor)
        {
            _objSensor = objSensor;
            Text = "Interrupts";
            // Rows are 30 pixels apart, so five names give a client height of 30 * 5 + 20 = 170.
            ClientSize = new Size(300, 30 * Names.Length + 20);
            BackColor = Color.White;
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < Names.Length; i++)
            {
                _leds[i] = new Label { Location = new Point(20, 14 + 30 * i), Size = new Size(18, 18), BackColor = Color.Gray, BorderStyle = BorderStyle.FixedSingle };
                Controls.Add(_leds[i]);
                Controls.Add(new Label { Text = Names[i], Location = new Point(50, 14 + 30 * i), Size = new Size(230, 20) });
            }
            FormClosing += Interrupts_FormClosing;
        }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>Called for each streamed sample, on the window's thread (the plug-in shows the samples there).</summary>
        public void UpdateLedStatus()
        {
            var streaming = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming;
            // The flags must stay in the same order as Names, since lamp i takes states[i].
            bool[] states = { streaming.AccelSlopeInterrupt, streaming.AccelHighGInterrupt, streaming.AccelSlowNoMotionInterrupt, streaming.GyroAnyMotionInterrupt, streaming.GyroHighRateInterrupt };
            for (int i = 0; i < states.Length; i++)
                _leds[i].BackColor = states[i] ? Color.OrangeRed : Color.Gray;
        }

        private void Interrupts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner's menu item is unchecked before the close is decided; without CloseForm
            // the close is cancelled and the same instance is hidden for reuse.
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.Interrupts, false);
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
