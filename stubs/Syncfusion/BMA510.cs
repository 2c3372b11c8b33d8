// Stand-in for Syncfusion Windows Forms: members the BMA510 plug-in (005) uses beyond the others.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    /// <summary>A bar item whose properties can be bound, as the plug-in binds Checked.</summary>
    public partial class BarItem : IBindableComponent
    {
        private ControlBindingsCollection _dataBindings;
        public ControlBindingsCollection DataBindings => _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext { get; set; } = new BindingContext();
    }
}
