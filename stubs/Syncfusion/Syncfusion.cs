// Stand-in for the Syncfusion Windows Forms controls: the types and members that the project's code calls,
// each a plain Windows Forms control or value. Every class is partial so that each part can add the members it calls.
namespace Syncfusion.Windows.Forms.Tools
{
    public enum DockingStyle { Top, Bottom, Left, Right, Fill, Tabbed, None }
}
