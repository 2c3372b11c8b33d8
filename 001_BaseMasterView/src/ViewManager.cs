using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using CaptionButton = Syncfusion.Windows.Forms.Tools.CaptionButton;

namespace BaseMasterView
{
    //Manages Syncfusion Docking panel creation, min, max, restore, close and close 
    class ViewManager
    {
        private BaseSensorView     sensorView = null;
        private DockingManager     dockingManager = null;

        //list to maintain menu name with view panel name
        private        Dictionary<string, ToolStripMenuItem> _dictPanelMenuItem = new Dictionary<string, ToolStripMenuItem>();

        //lists for the view panels which are showing by default or optionally
        private        List<GradientPanel> _defaultViewPanels = new List<GradientPanel>();
        private        List<GradientPanel> _otherPanels = new List<GradientPanel>();

        private bool _isCustomDockVisibility = false;

        public ViewManager(BaseSensorView view, DockingManager dockingManagerObject, bool isCustomDockVisibility)
        {
            sensorView = view;
            dockingManager = dockingManagerObject;
            _isCustomDockVisibility = isCustomDockVisibility;

            // With custom dock visibility the caller tracks visibility and menu check marks
            // itself, so the menu dictionary is never filled or read here.
            if (!_isCustomDockVisibility)
            {
                dockingManager.DockVisibilityChanged += dockingManager_DockVisibilityChanged;
            }

            dockingManager.DockContextMenu += dockingManager_DockContextMenu;
            dockingManager.AutoHideAnimationStop += dockingManager_AutoHideAnimationStop;
        }

        //Do unwired all subscribed events
        //disposeCtrlsInDockingMgr - set this flag false if sensorView Designer.cs will handle control disposal
        public void Dispose(bool disposeCtrlsInDockingMgr = true)
        {
            // Any failure while unhooking events or disposing controls is swallowed, and the
            // fields are still cleared afterwards.
            try
            {
                dockingManager.AutoHideAnimationStop -= dockingManager_AutoHideAnimationStop;
                dockingManager.DockContextMenu -= dockingManager_DockContextMenu;
                if (!_isCustomDockVisibility)
                {
                    dockingManager.DockVisibilityChanged -= dockingManager_DockVisibilityChanged;
                }

                if (disposeCtrlsInDockingMgr) {

                    // Every control held by the docking manager is disposed, not only the panels
                    // registered here.
                    foreach (var ctrl in dockingManager.ControlsArray) {

                        ctrl?.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

            // After Dispose, the manager no longer holds the view or the docking manager and is
            // not used again.
            sensorView = null;
            dockingManager = null;
        }

        //Keep the view panel & corresponding panel menu item to the list
        //panel - gradient panel for the view
        //panelMenuItem - corresponding menu item under ViewMenu
        //isMaximizeEnabled - decides if Maximize caption button need to be added
        public void PanelDetails(GradientPanel panel, ToolStripMenuItem panelMenuItem, bool isMaximizeEnabled = false, bool isDefaultViewPanel = false, bool isExitButtonNeeded = false)
        {
            //Add entry in Dictionary, doing this only while maintaining panel visibility from ViewMenu
            if (!_isCustomDockVisibility)
            {
                // Entries are keyed by panel name, so registering a second panel with the same
                // name replaces the first menu item.
                _dictPanelMenuItem[panel.Name] = panelMenuItem;
            }

            //add Min, max & close (if mentioned) buttons to the panel
            AddCaptionButtons(panel, isMaximizeEnabled, isExitButtonNeeded);

            if (isDefaultViewPanel)
            {
                //Add to default view list
                _defaultViewPanels.Add(panel);
            }
            else
            {
                //else this will be added to other list
                _otherPanels.Add(panel);
            }
        }

        //Remove the view panel & corresponding panel menu item to the list
        //panel - gradient panel for the view
        //panelMenuItem - corresponding menu item under ViewMenu    
        public void RemovePanelDetails(GradientPanel panel, ToolStripMenuItem panelMenuItem, bool isDefaultViewPanel = false)
        {
            //Remove entry fromn Dictionary, doing this only while maintaining panel visibility from ViewMenu
            if (!_isCustomDockVisibility)
            {
                // Clearing the Tag makes the next PanelLocation call centre and tag the panel
                // again.
                _dictPanelMenuItem.Remove(panel.Name);
            }

            //remove tag (Tag has location & size info - which will help to repositon panel if needed next time)
            panel.Tag = null;

            //uncheck the menu item
            panelMenuItem.Checked = false;

            if (isDefaultViewPanel)
            {
                //remove from default view list
                _defaultViewPanels.Remove(panel);
            }
            else {

                _otherPanels.Remove(panel);
            }
        }

        //Fix locations for sensorView default panels
        //If some default panels are not in proper position, fix the same
        public void SetDefaultView()
        {
            SetDefaultView(_defaultViewPanels, _otherPanels);

            // Default panels are made visible, so their menu items are checked to match. Hidden
            // panels are unchecked through DockVisibilityChanged.
            if (!_isCustomDockVisibility)
            {
                //Also check corresponding menu item panel
                foreach (var pnl in _defaultViewPanels)
                {
                    if (_dictPanelMenuItem.ContainsKey(pnl.Name))
                    {
                        _dictPanelMenuItem[pnl.Name].Checked = true;
                    }
                }
            }
        }

        //Do not execute when not required
        //When you start a lot of work that are in unknown state (say plotter), you can not confidently say view is ready, set view component sizes so that it is initialized, then wait
        public void RepositionDefaultViewPanels()
        {
            //all the actions for the Reposition default panel function
            var panelsToReset = new List<GradientPanel>();
            foreach (var pnl in _defaultViewPanels)
            {
                // Hidden panels are never moved. Untagged panels, or panels still in their default
                // place, are moved.
                if (PanelRepositionNeeded(pnl) && pnl.Visible)
                {
                    panelsToReset.Add(pnl);
                }
            }

            //fix positions for the panels to be reset
            SetDefaultView(panelsToReset);
        }

        //While the view is resized, we need to move the default views and arrange them
        //After manual resizing of views, update default panel details so that
        //new size can be restored
        public void UpdateDefaultViewPanelPosition()
        {
            // This saves the current floating bounds of default panels as their restore bounds.
            // The first panel that is untagged, minimized, maximized, hidden or not on a floating
            // form ends the pass, and later panels are left unchanged.
            foreach (var pnl in _defaultViewPanels)
            {
                var panelLoc = pnl.Tag as VelviRex.CPanelSizeLocation;
                if (panelLoc == null || panelLoc.Minimized
                        || panelLoc.Maximized || !pnl.Visible) {
                    return;
                }

                //Get its floating form and check size 
                var floatingFormDockHost = pnl.Parent as DockHost;
                var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

                if (floatingForm == null) {
                    return;
                }

                //modify panel details - size and location only
                panelLoc.Location = floatingForm.Location;
                panelLoc.Size = floatingForm.Size;
            }
        }

        //Gets location of a control
        public void PanelLocation(Control control, bool plotterSizeChange = false)
        {
            var screen = Screen.PrimaryScreen;

            var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;

            if (panelSizeLoc == null)
            {
                // An untagged control is made floating and placed once, then tagged, so later
                // calls leave it where it is.
                dockingManager.SetFloatOnly(control, true);

                //Get floating form for the view
                var floatingFormDockHost = control.Parent as DockHost;
                var floatingForm = floatingFormDockHost.ParentForm as FloatingForm ;
               

                //if the control is visible then change the location where we want.
                if (control.Visible)
                {
                    // This centres the panel in the primary screen working area. For example, a
                    // width of 1920 and a panel width of 600 give x = 660.
                    var x = (screen.WorkingArea.Width - control.Width) / 2;
                    var y = (screen.WorkingArea.Height - control.Height) / 2;
                    if (plotterSizeChange)
                    {
                        // When the plotter size changes, a fixed 900x400 form is placed at 200,200
                        // instead of centring.
                        floatingForm.Size = new Size(900, 400);
                        floatingForm.Location = new Point(200, 200);
                    }
                    else {

                        floatingForm.Location = new Point(x, y);
                    }
                }

                // An empty size/location record marks the control as already placed.
                control.Tag = new VelviRex.CPanelSizeLocation();
            }
        }

        //when the mainform is resized
        public void ResizePanels()
        {
            // The pass is skipped when the client area has no size, for example while the window
            // is minimized.
            if (sensorView.ClientRectangle.IsEmpty || sensorView.ClientRectangle.Height == 0 || sensorView.ClientRectangle.Width == 0)
            {
                return;
            }

            sensorView.Resizing = true;
            
            var dockingEnum = dockingManager.Controls;
            while (dockingEnum.MoveNext())
            {
                // Only Control items from the docking manager enumeration are resized.
                if (dockingEnum.Current is Control) {
                    ResizePanel(dockingEnum.Current as Control);
                }
            }

            // Realigning runs inside the Resizing window, so derived forms can tell that it was
            // triggered by a resize.
            sensorView.ReAlignViews();
            sensorView.Resizing = false;
        }

        private void RestoreMinimizedPanel(Control control)
        {
            // This is called from the auto-hide animation. It brings a minimized panel back as a
            // floating form.
            if (control is GradientPanel || control is Panel) {

                //Set floating
                dockingManager.SetFloatOnly(control, true);

                //Get floating form for the view
                var floatingFormDockHost = control.Parent as DockHost;
                var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

                if (floatingForm == null) return;

                //Get its dimenstions and change accordingly to the updated values
                var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;
                if (panelSizeLoc != null) {

                    // A panel that was minimized while maximized comes back covering the view
                    // again, not at its saved bounds.
                    if (panelSizeLoc.Maximized) {

                        var rect = sensorView.ClientRectangle;
                        floatingForm.Location = sensorView.PointToScreen(new Point(rect.Top, rect.Left));
                        // The form is shortened by the dock tab height. For example, a client
                        // height of 600 with a tab height of 24 gives 576.
                        rect.Height = rect.Height - dockingManager.DockTabHeight;
                        floatingForm.Size = rect.Size;
                    } else {

                        floatingForm.Location = panelSizeLoc.Location;
                        floatingForm.Size = panelSizeLoc.Size;
                    }

                    // The panel is no longer minimized, but it stays marked Maximized if it was.
                    panelSizeLoc.Minimized = false;
                }
            }
        }

        private void ResizePanel(Control control)
        {
            if (control != null)
            {
                //Resize to maximized size nothing but floating form that you have maximized it
                if (dockingManager.IsFloating(control))
                {
                    var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;
                    if (panelSizeLoc != null)
                    {
                        // Only floating, maximized panels follow the view size. Other panels keep
                        // their own bounds.
                        if (panelSizeLoc.Maximized)
                        {
                            //Get its floating form and check size 
                            var floatingFormDockHost = control.Parent as DockHost;
                            var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

                            if (floatingForm == null) return;

                            var rect = sensorView.ClientRectangle;
                            control.Tag = panelSizeLoc;
                            floatingForm.Location = sensorView.PointToScreen(new Point(rect.Top, rect.Left));
                            rect.Height = rect.Height - dockingManager.DockTabHeight;
                            floatingForm.Size = rect.Size;
                        }
                    }
                }
            }
        }

        //Set default view, if other panel list is given those will be first hidden and 
        //default panels will be rearranged
        private void SetDefaultView(List<GradientPanel> defaultPanelList, List<GradientPanel> otherPanelList = null)
        {
            var rect = sensorView.ClientRectangle;
            if(otherPanelList != null) {

                foreach (var pnl in otherPanelList) {

                    dockingManager.SetDockVisibility(pnl, false);
                }
            }

            //Arrange back in default place
            foreach (var pnl in defaultPanelList) {

                dockingManager.SetDockVisibility(pnl, true);

                // This is a direct cast, so the Tag must be null or a CPanelSizeLocation. Any
                // other type throws.
                var panelSizeLoc = (VelviRex.CPanelSizeLocation)pnl.Tag;
                if (panelSizeLoc != null) {

                    // The panel is docked first and then made float-only, so that it has a
                    // floating form whose bounds can be set.
                    dockingManager.DockControl(pnl, sensorView, panelSizeLoc.DockStyle, 0);
                    dockingManager.SetFloatOnly(pnl, true);

                    //Get its floating form and check size 
                    var floatingFormDockHost = pnl.Parent as DockHost;
                    var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

                    if (floatingForm == null) {
                        continue;
                    }

                    floatingForm.Size = panelSizeLoc.Size;
                    floatingForm.Location = panelSizeLoc.Location;
                    // A maximized panel carries the minimize, restore and close buttons. They are
                    // swapped back to minimize, maximize and close.
                    if (panelSizeLoc.Maximized)
                    {
                        AddCaptionButtons(pnl, true, true);
                    }

                    // This clears the state so the panel counts as in its default place for
                    // RepositionDefaultViewPanels.
                    panelSizeLoc.Maximized = false;
                    panelSizeLoc.Minimized = false;
                    panelSizeLoc.DefaultPlace = true;
                }
            }
        }

        private void AddCaptionButtons(GradientPanel panel,
            //is Exit (Close/X) caption button needed if existing button need to be retained (may be in minimize/maximize case)
            bool isMaximizeEnabled = false, bool isExitButtonNeeded = false) {

            //add Min, max & close to the panel
            CreateMinMaxCaptionButtons(out CaptionButton minimizeButton, out CaptionButton maximizeButton);
            // The minimize button name equals the panel name exactly, and MinimizeButton_Click
            // finds the panel by that name.
            minimizeButton.Name = panel.Name;
            // The ".max" suffix is cut at the first dot in MaximizeButton_Click. For example,
            // "Trend.max" gives "Trend".
            maximizeButton.Name = panel.Name + ".max";

            minimizeButton.Click += MinimizeButton_Click;
            maximizeButton.Click += MaximizeButton_Click;

            CaptionButtonsCollection closeButtonCollection = new CaptionButtonsCollection();

            CaptionButton closeButton = null;
            if (isExitButtonNeeded)
            {
                CreateCloseCaptionButton(out closeButton);
                closeButtonCollection.Add(closeButton);
            }

            //min, max & close caption buttons
            if (isMaximizeEnabled)
            {
                closeButtonCollection.Add(maximizeButton);
            }

            closeButtonCollection.Add(minimizeButton);

            // The buttons are added in the order close, maximize, minimize, and the set replaces
            // any custom buttons the panel already had.
            dockingManager.SetCustomCaptionButtons(panel, closeButtonCollection);
        }

        /// <summary>
        /// This overload does the same for a plain Panel. MinimizeButton_Click can resolve either
        /// kind of panel.
        /// </summary>
        private void AddCaptionButtons(Panel panel,
            //is Exit (Close/X) caption button needed if existing button need to be retained (may be in minimize/maximize case)
            bool isMaximizeEnabled = false, bool isExitButtonNeeded = false)
        {
            //add Min, max & close to the panel
            CreateMinMaxCaptionButtons(out CaptionButton minimizeButton, out CaptionButton maximizeButton);
            minimizeButton.Name = panel.Name;
            maximizeButton.Name = panel.Name + ".max";

            minimizeButton.Click += MinimizeButton_Click;
            maximizeButton.Click += MaximizeButton_Click;

            CaptionButtonsCollection closeButtonCollection = new CaptionButtonsCollection();

            CaptionButton closeButton = null;
            if (isExitButtonNeeded)
            {
                CreateCloseCaptionButton(out closeButton);
                closeButtonCollection.Add(closeButton);
            }

            //min, max & close caption buttons
            if (isMaximizeEnabled)
            {
                closeButtonCollection.Add(maximizeButton);
            }

            closeButtonCollection.Add(minimizeButton);

            dockingManager.SetCustomCaptionButtons(panel, closeButtonCollection);
        }

        private void MinimizePanel(Control control)
        {
            dockingManager.SetFloatOnly(control, true);

            //Get floating form for the view
            var floatingFormDockHost = control.Parent as DockHost;
            var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

            if (floatingForm == null) return;

            //Preserve its dimenstions
            var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;
            if (panelSizeLoc == null) {
                panelSizeLoc = new VelviRex.CPanelSizeLocation();
            }

            // While maximized, the saved bounds already hold the pre-maximize size, so they are
            // kept rather than overwritten with the maximized bounds.
            if (!panelSizeLoc.Maximized) {
                panelSizeLoc.Location = floatingForm.Location;
                panelSizeLoc.Size = floatingForm.Size;
            }
            panelSizeLoc.Minimized = true;
            control.Tag = panelSizeLoc;

            // Float-only is turned off so the control can be docked at the bottom and then put
            // into auto-hide.
            dockingManager.SetFloatOnly(control, false);
            dockingManager.DockControl(control, sensorView, DockingStyle.Bottom, 0);
            //Set for auto hide
            dockingManager.DockControlInAutoHideMode(control, DockingStyle.Bottom, 0);
        }

        private void MaximizePanel(Control control)
        {
            //Set floatng
            dockingManager.SetFloatOnly(control, true);

            //Get the client rect of the view
            var rect = sensorView.ClientRectangle;

            //Get floating form for the view
            var floatingFormDockHost = control.Parent as DockHost;
            var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;
            
            if (floatingForm == null) return;

            //Preserve its dimenstions
            var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;
            if (panelSizeLoc == null) {

                panelSizeLoc = new VelviRex.CPanelSizeLocation();
            }

            // The bounds from before maximizing are saved so that RestorePanel and SetDefaultView
            // can bring them back.
            panelSizeLoc.Location = floatingForm.Location;
            panelSizeLoc.Size = floatingForm.Size;
            panelSizeLoc.Maximized = true;
            control.Tag = panelSizeLoc;

            //adjust sizes to view's rectangle
            floatingForm.Location = sensorView.PointToScreen(new Point(rect.Top, rect.Left));
            rect.Height = rect.Height - dockingManager.DockTabHeight;
            floatingForm.Size = rect.Size;
        }

        private void RestorePanel(Control control)
        {
            dockingManager.SetFloatOnly(control, true);

            //Get floating form for the view
            var floatingFormDockHost = control.Parent as DockHost;
            var floatingForm = floatingFormDockHost.ParentForm as FloatingForm;

            if (floatingForm == null) return;

            //Retrieve its dimenstions
            var panelSizeLoc = control.Tag as VelviRex.CPanelSizeLocation;

            // An untagged panel is left floating with its current bounds.
            if (panelSizeLoc != null) {

                floatingForm.Location = panelSizeLoc.Location;
                floatingForm.Size = panelSizeLoc.Size;

                panelSizeLoc.Maximized = false;
                panelSizeLoc.Minimized = false;
            }
        }

        //Create Minimize & Max caption buttons
        private void CreateMinMaxCaptionButtons(out CaptionButton minimizeButton, out CaptionButton maximizeButton)
        {
            //Create minimize button
            minimizeButton = new CaptionButton {
                ImageIndex = 2,
                Type = CaptionButtonType.Custom,
                TransparentImageColor = Color.Transparent,
                ToolTip = "Minimize"
            };

            //Create maximize button
            maximizeButton = new CaptionButton {
                ImageIndex = 1,
                Type = CaptionButtonType.Custom,
                TransparentImageColor = Color.Transparent,
                ToolTip = "Maximize"
            };

            // Only the minimize tooltip gets a coloured background.
            var minimizeToolTipInfo = new ToolTipInfo { BackColor = Color.PeachPuff };

            //Set minimize super tooltip
            minimizeToolTipInfo.Header.Text = "Minimize";
            minimizeToolTipInfo.Header.TextAlign = ContentAlignment.MiddleCenter;
            minimizeButton.SuperToolTipInfo = minimizeToolTipInfo;

            var maxToolTipInfo = new ToolTipInfo();

            //Set maximize super tooltip
            maxToolTipInfo.Header.Text = "Maximize";
            maxToolTipInfo.Header.TextAlign = ContentAlignment.MiddleCenter;
            maximizeButton.SuperToolTipInfo = maxToolTipInfo;
        }

        //Create minimize, restore & close buttons
        private void CreateMinRestoreCloseCaptionButtons(out CaptionButton minimizeButton, out CaptionButton restoreButton, out CaptionButton closeButton)
        {
            //Create minimize button
            minimizeButton = new CaptionButton {
                ImageIndex = 2,
                Type = CaptionButtonType.Custom,
                TransparentImageColor = Color.Transparent,
                ToolTip = "Minimize"
            };

            //Create restore button
            restoreButton = new CaptionButton {
                ImageIndex = 3,
                Type = CaptionButtonType.Custom,
                TransparentImageColor = Color.Transparent,
                ToolTip = "Restore"
            };

            //Create close button
            CreateCloseCaptionButton(out closeButton);

            var minimizeToolTipInfo = new ToolTipInfo { BackColor = Color.PeachPuff };

            //Set minimize super tooltip
            minimizeToolTipInfo.Header.Text = "Minimize";
            minimizeToolTipInfo.Header.TextAlign = ContentAlignment.MiddleCenter;
            minimizeButton.SuperToolTipInfo = minimizeToolTipInfo;

            var maxToolTipInfo = new ToolTipInfo();

            //Set restore super tooltip
            maxToolTipInfo.Header.Text = "Restore";
            maxToolTipInfo.Header.TextAlign = ContentAlignment.MiddleCenter;
            restoreButton.SuperToolTipInfo = maxToolTipInfo;
        }

        //Create close button
        private void CreateCloseCaptionButton(out CaptionButton closeButton)
        {
            closeButton = new CaptionButton {
                Type = CaptionButtonType.Close,
                ImageIndex = 0
            };
        }

        private bool PanelRepositionNeeded(Control panel)
        {
            var panelSizeLoc = panel.Tag as VelviRex.CPanelSizeLocation;
            if (panelSizeLoc == null) {
                return true;
            }

            // Minimized, maximized or moved panels are left alone. An untagged panel always counts
            // as needing a reposition.
            if (panelSizeLoc.Minimized || panelSizeLoc.Maximized || !panelSizeLoc.DefaultPlace) {
                return false;
            }

            return true;
        }

        //Minimize button click
        private void MinimizeButton_Click(object sender, CancelEventArgs e)
        {
            //get button
            var minimizeButton = (CaptionButton)sender;

            //get panel    
            var ctrlEnum = dockingManager.ControlsArray.ToList<Control>().Find(control => control.Name.Equals(minimizeButton.Name));

            // The panel is found by its exact name among all docking manager controls.
            if (ctrlEnum is GradientPanel) {

                var panel = (GradientPanel)ctrlEnum;

                //if found minimize
                if (panel != null) {

                    MinimizePanel(panel);
                }

            }
            else {

                var panel = (Panel)ctrlEnum;

                //if found minimize
                if (panel != null) {

                    MinimizePanel(panel);
                }
            }
        }

        //Maximize button click
        private void MaximizeButton_Click(object sender, CancelEventArgs e)
        {
            var buttonName = "";

            //get button
            var maximizeButton = (CaptionButton)sender;

            // The panel name is the text before the first dot. If there is no dot, or the dot
            // comes first, the name stays empty.
            var index = maximizeButton.Name.IndexOf(".");

            if (index > 0) buttonName = maximizeButton.Name.Substring(0, index);

            //get panel    
            var ctrlEnum = dockingManager.ControlsArray.ToList<Control>().Find(control => control.Name.Equals(buttonName));

            var panel = (GradientPanel)ctrlEnum;

            //if found maxmize
            if (panel != null) {

                MaximizePanel(panel);
            }

            //Remove & add all caption buttons
            CreateMinRestoreCloseCaptionButtons(out CaptionButton minimizeButton, out CaptionButton restoreButton, out CaptionButton closeButton);
            // After maximizing, the caption buttons become close, restore and minimize, and the
            // restore button carries a ".res" suffix.
            minimizeButton.Name = panel.Name;
            restoreButton.Name = panel.Name + ".res";

            minimizeButton.Click += MinimizeButton_Click;
            restoreButton.Click += RestoreButton_Click;

            var closeButtonCollection = new CaptionButtonsCollection();
            closeButtonCollection.Add(closeButton);
            closeButtonCollection.Add(restoreButton);
            closeButtonCollection.Add(minimizeButton);

            dockingManager.SetCustomCaptionButtons(panel, closeButtonCollection);
        }

        //Restore button click
        private void RestoreButton_Click(object sender, CancelEventArgs e)
        {
            var buttonName = "";

            //get button
            var maximizeButton = (CaptionButton)sender;

            var index = maximizeButton.Name.IndexOf(".");

            if (index > 0) buttonName = maximizeButton.Name.Substring(0, index);

            //get panel    
            var ctrlEnum = dockingManager.ControlsArray.ToList<Control>().Find(control => control.Name.Equals(buttonName));

            var panel = (GradientPanel)ctrlEnum;

            //if found restore
            if (panel != null) {

                RestorePanel(panel);
            }

            // Restoring always puts back minimize, maximize and close.
            AddCaptionButtons(panel, true, true);
        }

        //Empty context menu
        private void dockingManager_DockContextMenu(object sender, DockContextMenuEventArgs arg)
        {
            // All items are cleared, so the docking context menu shows no entries.
            arg.ContextMenu.ParentBarItem.Items.Clear();
        }

        private void dockingManager_AutoHideAnimationStop(object sender, AutoHideAnimationEventArgs arg)
        {
            //If new, then this will be called twice. However, second time no size for the form is available
            if (!arg.Control.Size.IsEmpty) {
                RestoreMinimizedPanel(arg.Control);
            }
        }

        //Refresh/Re-calibrate the panel when a panel's visibility changed (panel visibility from ViewMenu)
        private void dockingManager_DockVisibilityChanged(object sender, DockVisibilityChangedEventArgs arg)
        {
            // Only hiding updates the menu. Showing a panel does not check its item here.
            if (!dockingManager.GetDockVisibility(arg.Control)) {

                if (_dictPanelMenuItem.Keys.Contains(arg.Control.Name)) {

                    _dictPanelMenuItem[arg.Control.Name].Checked = false;
                }
            }
        }
    }
}
