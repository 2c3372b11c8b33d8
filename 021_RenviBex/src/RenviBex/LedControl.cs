using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    /// <summary>A status lamp with a caption: green while LedState is set, red while LedStateOOR is set.</summary>
    public class LedControl : UserControl
    {
        private readonly PictureBox _led = new PictureBox { Location = new Point(0, 2), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.StretchImage };
        private readonly Label _text = new Label { AutoSize = true, Location = new Point(20, 3) };
        private bool _state, _stateOOR;
        private int _shown = -1;

        public LedControl()
        {
            Size = new Size(100, 20);
            Controls.Add(_led);
            Controls.Add(_text);
            ShowState();
        }

        public bool LedState { get => _state; set { _state = value; ShowState(); } }

        /// <summary>Set while a value is out of range; it shows over LedState.</summary>
        public bool LedStateOOR { get => _stateOOR; set { _stateOOR = value; ShowState(); } }

        public string LedText { get => _text.Text; set => _text.Text = value; }

        protected virtual Image OnImage => Properties.Resources.ledgreen_small;
        protected virtual Image OffImage => Properties.Resources.GrayLed;

        private void ShowState()
        {
            // The lamps are set from the callers' streaming threads at each sample: the image (a new bitmap and a repaint,
            // made on the window's thread) changes only when the lamp does.
            int shown = _stateOOR ? 2 : _state ? 1 : 0;
            if (shown == _shown) return;
            _shown = shown;
            if (InvokeRequired && IsHandleCreated) BeginInvoke((MethodInvoker)(() => ShowImage(shown)));
            else ShowImage(shown);
        }

        private void ShowImage(int shown)
        {
            _led.Image = shown == 2 ? Properties.Resources.redled : shown == 1 ? OnImage : OffImage;
        }
    }

    /// <summary>The square lamp of an interrupt line.</summary>
    public class IntLedControl : LedControl
    {
        protected override Image OnImage => Properties.Resources.squareled_small;
        protected override Image OffImage => Properties.Resources.squareledgrey_small;
    }
}
