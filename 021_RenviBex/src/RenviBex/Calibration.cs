/*
 * Calibration control where a sea level pressure and its unit are entered, beside a panel for
 * looking up pressure by location. Both methods shrink the control to its left column, ending
 * below the Calibrate button, and size the host window to fit.
 */
using System.Windows.Forms;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;

namespace RenviBex
{
    public partial class Calibration : UserControl
    {
        public Calibration()
        {
            InitializeComponent();
        }

        public void ResizePanel(DockingManager dockMgr)
        {
            // Acts only after the geographic panel has been detached from this control.
            if (PanCalibrationGeo.Parent == null)
            {
                Point btnCalibratetLocation = btnCalibrate.Location;
                Rectangle rect = this.ClientRectangle;
                // Designer sizes give 1028 - 525 + 15 = 518 wide and 164 + 32 + 8 = 204 high.
                rect.Width = rect.Width - PanCalibrationGeo.Width + 15;
                rect.Height = btnCalibratetLocation.Y + btnCalibrate.Height + this.Margin.Horizontal;
                this.Size = new Size(rect.Width, rect.Height);

                if (this.Parent as GradientPanel is GradientPanel)
                {
                    dockMgr.SetDockVisibility((GradientPanel)this.Parent, true);
                    // The parent's parent must be a DockHost on a FloatingForm, or the casts below
                    // throw.
                    dockMgr.SetFloatOnly((GradientPanel)this.Parent, true);

                    ((FloatingForm)((DockHost)(((GradientPanel)this.Parent).Parent)).ParentForm).ClientSize = new Size(rect.Width + 15 + (this.Location.X) * 2,
                        rect.Height + 15 + (this.Location.Y) * 2);
                    this.Parent.Invalidate(true);
                }
            }
        }

        public void ResizeForm(Control parentForm)
        {
            if (parentForm != null)
            {
                Point btnCalibratetLocation = btnCalibrate.Location;
                Rectangle rect = this.ClientRectangle;
                // Like ResizePanel but with 6 pixels of slack, no docking calls, and no check for
                // the geographic panel.
                rect.Width = rect.Width - PanCalibrationGeo.Width + 6;
                rect.Height = btnCalibratetLocation.Y + btnCalibrate.Height + this.Margin.Horizontal;
                this.Size = new Size(rect.Width, rect.Height);

                parentForm.ClientSize = new Size(rect.Width + (this.Location.X) * 2, rect.Height + (this.Location.Y) * 2);
                this.Parent.Invalidate(true);
            }
        }
    }
}
