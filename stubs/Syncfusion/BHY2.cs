// Stand-in for the Syncfusion types and members that 003_BHY2 calls (see Syncfusion.cs).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public partial class IntegerTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public long IntegerValue
        {
            get { long value; return long.TryParse(Text, out value) ? value : 0; }
            set { Text = value.ToString(); }
        }

        public long MinValue { get; set; }

        public long MaxValue { get; set; }

        public string NullString { get; set; }

        public string NumberGroupSeparator { get; set; }

        public Color NegativeColor { get; set; }

        public Color BackGroundColor { get { return BackColor; } set { BackColor = value; } }

        /// <summary>Takes digits (and a minus sign) only, as the control it stands for does.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-';
            base.OnKeyPress(e);
        }
    }

    public partial class TabPageAdv
    {
        public Color TabBackColor { get; set; }
    }
}
