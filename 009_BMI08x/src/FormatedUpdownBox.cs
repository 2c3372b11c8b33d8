/*
 * A hexadecimal up-down box whose displayed text is padded to a configurable digit count and whose
 * typing length is capped at that count.
 */
using System.Windows.Forms;

namespace BMI08x
{
    public class FormatedUpdownBox : RenviBex.FormattedUpDown
    {
        private System.ComponentModel.IContainer components = null;

        private int _length = 2;
        [System.ComponentModel.DefaultValue(2)]
        public int Length
        {
            get
            {
                return _length;
            }
            set
            {
                // Redraws the text at once, so the new digit count shows without waiting for a
                // value change.
                _length = value;
                UpdateEditText();
            }
        }

        public FormatedUpdownBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container lets the owner's container dispose it.
        /// </summary>
        public FormatedUpdownBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Caps the inner text box at Length characters whenever a key is pressed.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            TextBox ctrl = (TextBox)this.Controls[1];
            ctrl.MaxLength = Length;
        }

        /// <summary>
        /// Pads to Length digits: Value 10 with Length 3 shows "00A". Length 1 shows an unpadded
        /// digit, and 0 or any unlisted length uses two digits. Clearing UserEdit marks the text as
        /// matching Value.
        /// </summary>
        protected override void UpdateEditText()
        {
            switch (Length)
            {
                case 0:
                case 2:
                    this.Text = string.Format("{0:X2}", (int)Value);
                    break;
                case 1:
                    this.Text = string.Format("{0:X}", (byte)Value);
                    break;
                case 3:
                    this.Text = string.Format("{0:X3}", (int)Value);
                    break;
                case 4:
                    this.Text = string.Format("{0:X4}", (int)Value);
                    break;
                default:
                    this.Text = string.Format("{0:X2}", (int)Value);
                    break;
            }
            UserEdit = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
