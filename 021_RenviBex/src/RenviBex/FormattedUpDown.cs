using System.ComponentModel;
using System.Windows.Forms;

namespace RenviBex
{
    /// <summary>
    /// A NumericUpDown that shows its value zero-padded to MaxLength digits, in hex when
    /// Hexadecimal is set, and takes no more digits than that.
    /// </summary>
    public class FormattedUpDown : Syncfusion.Windows.Forms.Tools.NumericUpDownExt
    {
        private int _maxLength = 2;

        public FormattedUpDown() { }

        public FormattedUpDown(IContainer container) { container.Add(this); }

        [DefaultValue(2)]
        public int MaxLength
        {
            get => _maxLength;
            set
            {
                _maxLength = value;
                foreach (Control c in Controls) if (c is TextBox box) box.MaxLength = value;
                UpdateEditText();
            }
        }

        protected override void UpdateEditText()
        {
            if (Hexadecimal) Text = ((int)Value).ToString("X" + _maxLength);
            else base.UpdateEditText();
        }
    }
}
