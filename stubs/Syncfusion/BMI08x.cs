// Stand-in for the Syncfusion types and members that 009 BMI08x calls: plain values on the base stand-ins.
using System.Drawing;

namespace Syncfusion.Windows.Forms.Tools
{
    public partial class GradientLabel
    {
        public Size BeforeTouchSize { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    public partial class BarItems
    {
        /// <summary>The item with this ID.</summary>
        public BarItem this[string id] => FindItem(id);

        /// <summary>A list view of these items: removing through it removes from the bar.</summary>
        public static explicit operator System.Collections.ArrayList(BarItems items) => System.Collections.ArrayList.Adapter(items);
    }

    public partial class XPToolBar
    {
        /// <summary>Drops the group separator that stands before the item.</summary>
        public void RemoveGroupAt(BarItem item) { SeparatorIndices.Remove(Items.IndexOf(item)); }
    }
}
