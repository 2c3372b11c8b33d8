using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    /// <summary>
    /// One register cell of a binary view: its address and its byte value, shown in hex and
    /// editable. A change made by the user raises UserControlEvent; a value set from code does not.
    /// </summary>
    public class MemoryMapByte : UserControl
    {
        public delegate void CustomEventWithTwoArgs(byte address, byte memValue);

        /// <summary>Raised when the user changes the value, with the cell's address and new value.</summary>
        public event CustomEventWithTwoArgs UserControlEvent;

        private readonly Label _label = new Label { Location = new Point(0, 4), Size = new Size(60, 20), TextAlign = ContentAlignment.MiddleRight };
        private readonly FormattedUpDown _value = new FormattedUpDown { Hexadecimal = true, Maximum = 255, Location = new Point(64, 1), Size = new Size(60, 23) };
        private byte _address;
        private string _addressLabel;
        private bool _settingFromCode;

        public MemoryMapByte()
        {
            Size = new Size(164, 27);
            Controls.Add(_label);
            Controls.Add(_value);
            _value.ValueChanged += (s, e) => { if (!_settingFromCode) UserControlEvent?.Invoke(_address, (byte)_value.Value); };
            ShowLabel();
        }

        public byte Address { get => _address; set { _address = value; ShowLabel(); } }

        /// <summary>The text beside the value; without one the address is shown in hex.</summary>
        public string AddressLabel { get => _addressLabel; set { _addressLabel = value; ShowLabel(); } }

        public byte MemValue
        {
            get => (byte)_value.Value;
            set
            {
                // The views set their cells from the board's reply thread: the value is shown on the window's thread.
                if (InvokeRequired && IsHandleCreated) { BeginInvoke((MethodInvoker)(() => MemValue = value)); return; }
                _settingFromCode = true; _value.Value = value; _settingFromCode = false;
            }
        }

        private void ShowLabel() { _label.Text = _addressLabel ?? _address.ToString("X2") + "h"; }
    }
}
