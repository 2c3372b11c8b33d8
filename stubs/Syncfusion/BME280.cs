// Syncfusion stand-in: the members the BME280 plug-in (007) sets on the docking manager and the combo boxes.
using System.Drawing;

namespace Syncfusion.Windows.Forms.Tools
{
    public partial class DockingManager
    {
        public bool AnimateAutoHiddenWindow { get; set; }
        public Color AutoHideTabForeColor { get; set; }
        public bool CloseTabOnMiddleClick { get; set; }
        public bool EnableDoubleClickOnCaption { get; set; }
        public Color MetroButtonColor { get; set; }
        public Color MetroColor { get; set; }
        public Color MetroSplitterBackColor { get; set; }
        public bool Office2007MdiChildForm { get; set; }
        public string ThemeName { get; set; }
    }

    public partial class ComboBoxAdv
    {
        public string ThemeName { get; set; }
    }
}
