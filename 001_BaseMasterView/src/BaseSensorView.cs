using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace BaseMasterView
{
    /// <summary>
    /// Base form for screens whose floating panels are managed by a ViewManager. Derived forms call
    /// InitViewManager before they register any panels.
    /// </summary>
    public class BaseSensorView : Office2007Form
    {
        private ViewManager _viewManager = null;

        /// <summary>
        /// ViewManager.ResizePanels sets this to true for the length of one resize pass and then
        /// back to false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Resizing { get; set;}

        /// <summary>
        /// The manager is created only on the first call. Later calls keep the first docking
        /// manager and flag, but UpdateViewDetails runs on every call.
        /// </summary>
        protected void InitViewManager(DockingManager dockingManager, bool isCustomDockVisibility = false) {

            if (_viewManager == null) {
                _viewManager = new ViewManager(this, dockingManager, isCustomDockVisibility);
            }

            UpdateViewDetails();
        }

        //align all views by its default positions
        public void ReAlignViews()
        {
            // The order matters. Current floating bounds are saved as restore bounds first, then
            // the derived form can recalculate defaults, then panels still in their default place
            // are moved.
            _viewManager.UpdateDefaultViewPanelPosition();
            CalculateDefaultViewAlignment();
            _viewManager.RepositionDefaultViewPanels();
        }

        //align all views by its default positions
        public virtual void CalculateDefaultViewAlignment()
        {
        }

        protected virtual void UpdateViewDetails() {
        }

        //Add view panel & panel menu item to the list which is to be handled manager
        //Add component before show so that AddPanelDetailsRunTime is no need
        protected void AddViewPanelDetailsRuntime(GradientPanel panel, ToolStripMenuItem panelMenuItem, bool isMaximizeEnabled = false, bool isDefaultViewPanel = false)
        {
            // Registration is silently skipped until InitViewManager has run.
            if (_viewManager != null) {

                // This always asks for the exit button, while AddPanelDetails leaves it off by
                // default.
                _viewManager.PanelDetails(panel, panelMenuItem, isMaximizeEnabled, isDefaultViewPanel,true);
            }
        }

        //Add view panel & panel menu item to the list which is to be handled manager
        //Will add panel details irrespective of visibility
        protected void AddPanelDetails(GradientPanel panel, ToolStripMenuItem panelMenuItem, bool isMaximizeEnabled = false, bool isDefaultViewPanel = false, bool isExitbuttonNeeded = false)
        {
            if (_viewManager != null) {

                _viewManager.PanelDetails(panel, panelMenuItem, isMaximizeEnabled, isDefaultViewPanel, isExitbuttonNeeded);
            }
        }

        //Remove view panel & panel menu item from the list which is to be handled manager
        //Will remove panel details irrespective of visibility
        protected void RemovePanelDetails(GradientPanel panel, ToolStripMenuItem panelMenuItem, bool isDefaultViewPanel = false)
        {
            _viewManager.RemovePanelDetails(panel, panelMenuItem, isDefaultViewPanel);
        }

        //Sets view as per default view
        protected void SetDefaultView()
        {
            if (_viewManager != null) {

                _viewManager.SetDefaultView();
            }
        }

        //Get view control location
        protected void PanelLocation(Control control, bool plottersizechange = false)
        {
           _viewManager.PanelLocation(control, plottersizechange);
        }

        //Resize view panels if received a panel resize event
        protected void ResizePanels()
        {
            _viewManager.ResizePanels();
        }

        /// <summary>
        /// Pass false when the designer code disposes the docked controls itself, so they are not
        /// disposed a second time.
        /// </summary>
        protected void DisposeViewManager(bool disposeCtrlsInDockingMgr = true)
        {
            _viewManager.Dispose(disposeCtrlsInDockingMgr);
        }
    }
}
