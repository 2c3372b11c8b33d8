// Stand-in for the Syncfusion types and members that 004 BMA400 calls: plain Windows Forms values.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>The data-bound combo base, as far as 004 reads it: its items.</summary>
    public interface ComboBoxBaseDataBound
    {
        ComboBox.ObjectCollection Items { get; }
    }

    public partial class ComboBoxAdv : ComboBoxBaseDataBound { }

    public partial class RadioButtonAdv
    {
        public Border3DStyle Border3DStyle { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public bool WrapText { get; set; }
    }
}
