// Syncfusion stand-in: the members 002 BHY calls that the base file lacks.
namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>A text box holding a whole number.</summary>
    public partial class IntegerTextBox : System.Windows.Forms.TextBox
    {
        public long IntegerValue
        {
            get { long value; return long.TryParse(Text, out value) ? value : 0; }
            set { Text = value.ToString(); }
        }
    }
}
