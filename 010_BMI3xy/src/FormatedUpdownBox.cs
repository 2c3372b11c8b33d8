using System.ComponentModel;
using System.Windows.Forms;
namespace BMI3xy
{
    /// <summary>
    /// This class represents customized updownbox where we can display the text in hex format
    /// </summary>
    public class FormatedUpdownBox : NumericUpDown
    {
        private int _length = 2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// constructor
        /// </summary>
        public FormatedUpdownBox()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public FormatedUpdownBox(System.ComponentModel.IContainer container)
        {
            // Joining the container means the box is disposed along with its owner.
            container.Add(this);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Number of hex digits shown. Setting it redraws the text immediately with the new
        /// padding.
        /// </summary>
        [DefaultValue(2)]
        public int Length
        {
            get { return _length; }
            set
            {
                this._length = value;
                UpdateEditText();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Relies on the inner edit box being the second child of NumericUpDown. Limiting
            // MaxLength stops typing more digits than Length allows.
            var tb = (TextBox)Controls[1];
            tb.MaxLength = Length;
        }

        protected override void UpdateEditText()
        {
            // Pads to Length hex digits, for example 0x2A with Length 3 shows "02A". Length 1 is
            // unpadded, while 0 and values above 4 show two digits.
            switch (Length)
            {
                case 2:
                case 0:
                    Text = string.Format("{0:X2}", (int)Value);
                    break;
                case 1:
                    Text = string.Format("{0:X}", (byte)Value);
                    break;
                case 3:
                    Text = string.Format("{0:X3}", (int)Value);
                    break;
                case 4:
                    Text = string.Format("{0:X4}", (int)Value);
                    break;
                default:
                    Text = string.Format("{0:X2}", (int)Value);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

        }
    }
}
