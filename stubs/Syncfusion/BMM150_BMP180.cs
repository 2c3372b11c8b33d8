// Stand-in for the Syncfusion members that the plug-ins 011 BMM150 and 013 BMP180 call beyond the base file.
namespace Syncfusion.Windows.Forms.Tools
{
    public partial class DockingManager
    {
        public bool EnableDoubleClickOnCaption { get; set; }
        public bool Office2007MdiChildForm { get; set; }
    }
}
