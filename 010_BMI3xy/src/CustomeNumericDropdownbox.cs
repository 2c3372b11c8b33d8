using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// Base UserControl for all numeric dropdown boxes
    /// </summary>
    public class CustomeNumericDropdownbox : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// construtor
        /// </summary>
        public CustomeNumericDropdownbox()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Overloaded method from the base class(UserControl).
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only delegates. Painting is unchanged from NumericUpDown.
            base.OnPaint(e);
        }

        /// <summary>
        /// Overrides OnLeave functionality
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLeave(EventArgs e)
        {
            // A lone "-" is an unfinished negative entry that cannot be parsed. The text is reset
            // to the current Value so the box is never left showing it.
            if (this.Text == "-")
            {
                decimal defaultvalue = this.Value;
                this.Text = System.Convert.ToString(defaultvalue);
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Disposes memory
        /// </summary>
        /// <param name="disposing"></param>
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
            // 
            // CustomeNumericDropdownbox
            // 
            this.components = new System.ComponentModel.Container();

        }
    }
}
