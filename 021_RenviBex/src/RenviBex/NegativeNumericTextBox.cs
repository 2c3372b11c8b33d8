/*
 * A WinForms text box for numeric entry that keeps the parsed number in dValue alongside the
 * displayed text. OnKeyPress filters keystrokes down to digits, backspace, Enter, one optional
 * decimal point and an optional minus sign. OnTextChanged reparses the text into dValue after each
 * edit and tracks whether a '.' is present. OnLostFocus checks dValue against MinimumValue and
 * MaximumValue, showing a message box and taking focus back when the value is out of range.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RenviBex
{
    public class NegativeNumericTextBox : TextBox
    {
        #region Handling Decimal points..

        /// <summary>
        /// True while the text contains a '.', so OnKeyPress rejects a second one; OnTextChanged
        /// recomputes it after each change.
        /// </summary>
        private bool bDecimalPointAvailable;

        #endregion

        #region  Part of Numeric Textbox override..

        private string strText;
        /// <summary>
        /// Copy of the text as of the latest OnTextChanged; OnLostFocus parses it back when dValue
        /// is above the maximum.
        /// </summary>
        private string strPrevText;
        private int iDecimalIndex;

        #endregion

        private double dMinValue;
        private bool m_blMinusSymbolRequired;
        private IContainer components;

        public NegativeNumericTextBox()
        {
            InitializeComponent();
        }

        [DefaultValue(false)]
        public bool MinusSymbolRequired
        {
            get { return m_blMinusSymbolRequired; }
            set { m_blMinusSymbolRequired = value; }

        }

        #region Handling the DefaultValues

        private double dValue = 2;
        private double dMaxValue = 80;
        private bool m_blDecimalPointRequired = true;
        private string m_strTextBoxUnit = "Hz";


        [DefaultValue("Hz")]
        public string TextBoxUnit
        {
            get { return m_strTextBoxUnit; }
            set { m_strTextBoxUnit = value; }
        }

        [DefaultValue(true)]
        public bool DecimalPointRequired
        {
            get { return m_blDecimalPointRequired; }
            set { m_blDecimalPointRequired = value; }
        }
        #endregion

        public double MaximumValue
        {
            get { return dMaxValue; }
            set { dMaxValue = value; }
        }

        public double MinimumValue
        {
            get { return dMinValue; }
            set { dMinValue = value; }
        }

        public double DoubleValue
        {
            get { return dValue; }
            set
            {
                dValue = value; Text = dValue.ToString();
            }

        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Ignores the assigned string and renders dValue in invariant culture, so
                // DoubleValue 2.5 shows "2.5" on any locale; writing base.Text raises
                // OnTextChanged, which reparses it.
                base.Text = dValue.ToString(CultureInfo.InvariantCulture);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // 8 is backspace; digits and backspace pass through untouched.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
            {
                // 13 is Enter, which redisplays the stored number.
                if (e.KeyChar == 13)
                {
                    // On Enter Key...
                    Text = dValue.ToString();
                }
                else if (e.KeyChar == '.' && m_blDecimalPointRequired)
                {
                    if (bDecimalPointAvailable)
                    {
                        // Marking the key handled drops a second decimal point.
                        e.Handled = true;
                    }
                    else
                    {
                        bDecimalPointAvailable = true;
                    }
                }
                else if (e.KeyChar == '-' && m_blMinusSymbolRequired == true)
                {

                }
                else
                {
                    // Every other character, including '-' when MinusSymbolRequired is false, is
                    // discarded.
                    e.Handled = true;
                }
            }

        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            strText = Text;
            iDecimalIndex = strText.IndexOf('.');
            if (iDecimalIndex != -1)
            {
                if (iDecimalIndex == 0)
                {
                    // A leading '.' becomes "0."; this assignment re-enters OnTextChanged, which
                    // then finds the point at index 1 and sets the flag.
                    base.Text = "0.";
                }
                else
                {
                    bDecimalPointAvailable = true;
                }
            }
            else
            {
                bDecimalPointAvailable = false;
            }
            try
            {
                // Text that does not parse, such as an empty box or a lone "-", makes dValue fall
                // back to MinimumValue.
                dValue = double.Parse(Text, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                dValue = MinimumValue;
            }
            strPrevText = strText;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Text = dValue.ToString();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // With the defaults of 0 and 80, entering 95 takes this branch while 40 passes to
            // base.OnLostFocus.
            if (dValue < dMinValue || dValue > dMaxValue)
            {
                if (dValue < dMinValue)
                {
                    Text = dMinValue.ToString();
                    dValue = dMinValue;
                }

                if (dValue > dMaxValue)
                {
                    dValue = double.Parse(strPrevText, CultureInfo.InvariantCulture);
                    Text = strPrevText;
                }

                MessageBox.Show(string.Format("Please enter a value greater than {0} {2} and lesser than {1} {2}", dMinValue, dMaxValue, m_strTextBoxUnit), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // After the message, dValue is reset to MinimumValue whichever bound failed, and
                // Focus keeps the user in the box; the base LostFocus handling is skipped here.
                DoubleValue = MinimumValue;
                this.Focus();
            }
            else
            {
                base.OnLostFocus(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Releases the container created in InitializeComponent.
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
