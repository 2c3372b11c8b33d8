// Stand-in for the Syncfusion types and members that 015 BNO055 calls: plain Windows Forms controls and values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>The data-bound base of the combo box; its item collection is the plain combo box's.</summary>
    public partial class ComboBoxBaseDataBound : ComboBox { }

    public partial class TabControlAdv : TabControl, ISupportInitialize
    {
        public Color ActiveTabColor { get; set; }
    }

    public partial class TabPageAdv : TabPage
    {
    }
}
