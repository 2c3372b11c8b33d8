// Stand-in for the Syncfusion members that the plug-ins 011 BMM150 and 013 BMP180 call beyond the base file.
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public partial class DockingManager
    {
    }

    public partial class ComboBoxAdv
    {
    }

    /// <summary>Tool tips of a form: here a plain component that keeps no tips.</summary>
    public partial class SuperToolTip : Component
    {
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    public partial class XPToolBar
    {
        public bool ShowChevron { get; set; }
    }
}
