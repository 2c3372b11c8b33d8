// Stand-in for the Syncfusion types and members that 004 BMA400 calls: plain Windows Forms values.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public partial class RadioButtonAdv
    {
        public Border3DStyle Border3DStyle { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public bool WrapText { get; set; }
    }
}
