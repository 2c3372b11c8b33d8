/*
 * Lays out the sensor view's three docked panels and declares the enums used for range and menu
 * choices. CalculateDefaultViewAlignment puts the settings panel on the right at a fixed width and
 * stacks the two plotter panels on the left, splitting the usable height 40/60. Each panel's dock
 * style, size and screen location are kept in a CPanelSizeLocation stored in the panel's Tag,
 * which is created on first use. SetDefaultViewAlignment runs this calculation before
 * SetDefaultView, and UpdateViewDetails registers each panel with its menu item.
 */
using BaseMasterView;
using PRILAVO;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;
using System.Windows.Forms;
using XMLConfigLib;

namespace BMA400
{
    public partial class BMA400 : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        #region Init
        public override void CalculateDefaultViewAlignment()
        {
            System.Drawing.Rectangle InternalRect = this.ClientRectangle;
            if (panGeneralSettings != null)
            {
                CPanelSizeLocation PanelDetails = panGeneralSettings.Tag as CPanelSizeLocation;
                if (PanelDetails == null)
                {
                    PanelDetails = new CPanelSizeLocation();
                    panGeneralSettings.Tag = PanelDetails;
                }
                // When Resizing is true, only panels whose DefaultPlace is still set are
                // recomputed, so a panel with DefaultPlace false keeps its stored size and
                // location.
                if (!Resizing || PanelDetails.DefaultPlace)
                {
                    PanelDetails.DockStyle = DockingStyle.Right;
                    // Usable height excludes the dock tab strip, and the location is converted to
                    // screen coordinates.
                    PanelDetails.Size = new Size(355, (InternalRect.Height - dockingManager1.DockTabHeight));
                    PanelDetails.Location = PointToScreen(new Point(InternalRect.Right - 355, InternalRect.Top));

                    panGeneralSettings.AutoScrollMinSize = new Size(PanelDetails.Size.Width - 50, PanelDetails.Size.Height - 150);

                    PanelDetails.DefaultPlace = true;
                }
                CPanelSizeLocation AccelPlotterPanelDetails = panAccelPlotter.Tag as CPanelSizeLocation;
                if (AccelPlotterPanelDetails == null)
                {
                    AccelPlotterPanelDetails = new CPanelSizeLocation();
                    panAccelPlotter.Tag = AccelPlotterPanelDetails;
                }
                if (!Resizing || AccelPlotterPanelDetails.DefaultPlace)
                {
                    AccelPlotterPanelDetails.DockStyle = DockingStyle.Top;
                    // Width leaves 356 pixels for the 355-wide settings panel plus one. Example:
                    // client height 600 and tab height 25 give 575 usable, so this panel is
                    // (int)(575 * 0.4) = 230 high.
                    AccelPlotterPanelDetails.Size = new Size(InternalRect.Width - 356, (int)((InternalRect.Height - dockingManager1.DockTabHeight) * 0.4));
                    AccelPlotterPanelDetails.Location = PointToScreen(new Point(InternalRect.Left, InternalRect.Top));

                    // The size is captured only while still zero by zero, so later resizes keep
                    // basing AutoScrollMinSize on the first computed size.
                    if (_accelPlotterSize.Width == 0 && _accelPlotterSize.Height == 0)
                    {
                        _accelPlotterSize = AccelPlotterPanelDetails.Size;
                    }

                    panAccelPlotter.AutoScrollMinSize = new Size(_accelPlotterSize.Width - 50, _accelPlotterSize.Height - 50);
                    AccelPlotterPanelDetails.DefaultPlace = true;
                }

                CPanelSizeLocation AccelInterruptsPlotterPanelDetails = panInterruptsPlotter.Tag as CPanelSizeLocation;
                if (AccelInterruptsPlotterPanelDetails == null)
                {
                    AccelInterruptsPlotterPanelDetails = new CPanelSizeLocation();
                    panInterruptsPlotter.Tag = AccelInterruptsPlotterPanelDetails;
                }
                if (!Resizing || AccelInterruptsPlotterPanelDetails.DefaultPlace)
                {
                    AccelInterruptsPlotterPanelDetails.DockStyle = DockingStyle.Top;
                    AccelInterruptsPlotterPanelDetails.Size = new Size(InternalRect.Width - 356, (int)((InternalRect.Height - dockingManager1.DockTabHeight) * 0.6));
                    // The top uses the same 40% offset, so this panel starts where the
                    // accelerometer plotter ends. With 575 usable height it starts at 230 and is
                    // 345 high.
                    AccelInterruptsPlotterPanelDetails.Location = PointToScreen(new Point(InternalRect.Left, (int)((InternalRect.Height - dockingManager1.DockTabHeight) * 0.4)));

                    if (_accelInterruptsPlotterSize.Width == 0 && _accelInterruptsPlotterSize.Height == 0)
                    {
                        _accelInterruptsPlotterSize = AccelInterruptsPlotterPanelDetails.Size;
                    }

                    panInterruptsPlotter.AutoScrollMinSize = new Size(_accelInterruptsPlotterSize.Width - 50, _accelInterruptsPlotterSize.Height - 50);
                    AccelInterruptsPlotterPanelDetails.DefaultPlace = true;
                }
            }
        }

        /// <summary>
        /// Each settings, accelerometer and interrupts panel is paired with the menu item that
        /// belongs to it.
        /// </summary>
        protected override void UpdateViewDetails()
        {
            this.AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            this.AddPanelDetails(panAccelPlotter, accelerometerToolStripMenuItem, true, true, false);
            this.AddPanelDetails(panInterruptsPlotter, accelInterruptsToolStripMenuItem, true, true, false);
        }
        private void SetDefaultViewAlignment()
        {
            this.CalculateDefaultViewAlignment();
            this.SetDefaultView();
        }
        #endregion

        #region Enums
        /// <summary>
        /// Values run 0 to 3 in range order.
        /// </summary>
        public enum GRange
        {
            g_2 = 0,
            g_4 = 1,
            g_8 = 2,
            g_16 = 3
        }

        /// <summary>
        /// Uses the same member names as GRange but different values, so converting between the two
        /// must go by name, not by casting the number.
        /// </summary>
        private enum GRangeForPlotter
        {
            g_2 = 3,
            g_4 = 5,
            g_8 = 8,
            g_16 = 12
        }

        /// <summary>
        /// Byte-backed, with values 0 to 3.
        /// </summary>
        public enum MenuItem : byte
        {
            InterruptView = 0,
            FIFOView = 1,
            SelfTest = 2,
            DataExport = 3,
        }
        #endregion

    }
}
