// Stand-in for the Syncfusion members that 002_BHY relies on (see Syncfusion.cs).
using System;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>The data-bound combo tells its bindings when the selected item changes to an item (002 binds SelectedItem
    /// with DataSourceUpdateMode.OnPropertyChanged), so the chosen value reaches the bound object at once.</summary>
    public partial class ComboBoxAdv
    {
        public event EventHandler SelectedItemChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem != null)
                SelectedItemChanged?.Invoke(this, e);
        }
    }
}
