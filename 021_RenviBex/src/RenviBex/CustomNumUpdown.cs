using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenviBex
{
    public class CustomNumUpdown : NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;

        public CustomNumUpdown()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnLeave(EventArgs e)
        {
            // A blank box or a lone minus sign is rewritten from Value on leave, so the control
            // shows its last committed number instead of staying empty.
            if ((this.Text == "-") || (this.Text == ""))
            {
                decimal dec = Convert.ToDecimal(this.Value);
                this.Text = Convert.ToString(dec);
            }
            base.OnLeave(e);
        }
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            // Reading Value takes the typed number in (and tells the bindings). Under Mono it also
            // writes the text back: a blank one with the last number, and an unchanged one with no
            // change event, so the caret went to the start and the next key's change went unnoted.
            // A blank box or a lone minus sign is left to OnLeave; caret and flag are put back.
            TextBoxBase edit = (TextBoxBase)source;
            if ((edit.Text == "-") || (edit.Text == ""))
                return;
            int caret = edit.SelectionStart;
            decimal typed = this.Value;
            this.ChangingText = false;
            edit.SelectionStart = caret;
            // A limit of zero is skipped here and left to NumericUpDown's own range handling. At
            // most one clamp runs per change.
            if( this.Maximum != decimal.Zero)
            {
                if (typed >= this.Maximum)
                {
                    this.Value = this.Maximum;
                    return;
                }
            }
            if( this.Minimum != decimal.Zero)
            {
                if (typed < this.Minimum)
                {
                    this.Value = this.Minimum;
                    return;
                }
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
