/*
 * A WinForms user control that plots one stream of values as a single trace against a running
 * sample counter, with a toolbar to pause, scroll, zoom, inspect, save and print the plot. Values
 * come in through AddDataToChannel, which gives each one the next x value and clears the plot
 * whenever that counter reaches a multiple of PlotterResetSamples. The toolbar click handlers keep
 * the play flag, the play/pause image index and the checked state of the mode buttons in step with
 * the actions they trigger through the Iocomp plot's toolbar adapter. The five Y-axis display
 * settings can be written to a file through PlotterSettings and Serializer and read back later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Iocomp.Classes;
using VelviRex;

namespace RenviBex
{
    public partial class PressurePlotter : UserControl
    {
        /// <summary>
        /// After the designer setup, hides the X axis title, scale and grid lines and makes the
        /// trace yellow in place of the designer's red.
        /// </summary>
        public PressurePlotter()
        {
            InitializeComponent();
            PressurePlot.UpdateFrameRate = 25;
            PressurePlot.XAxes[0].Title.Visible = false;
            PressurePlot.XAxes[0].ScaleDisplay.Visible = false;
            PressurePlot.Channels[0].Color = Color.Yellow;
            PressurePlot.XAxes[0].GridLines.Visible = false;
            PressurePlot.XAxes[0].GridLines.Major.Visible = false;
            PressurePlot.DataViews[0].AxesControlEnabled = true;
            // The Color menu entry's text shows the trace colour, and PressureMode_Click updates
            // both together.
            PressureMode.CustomNormalTextColor = PressurePlot.Channels[0].Color;
        }

        public enum YAxisValueUnits
        {
            DegperSec,
            LSB
        }

        public enum XaxisLabelFormat
        {
            doubletype,
            datetype
        }
        public enum Datetimeformat
        {
            hours,
            min,
            sec,
            millisec
        }

        public enum GradientStyle
        {
            GradientVertical,
            GradientHorizontal,
            GradientBackwardDiagonal,
            GradientForwardDiagonal
        }

        /// <summary>
        /// Starts true to match the designer state, where PressurePlay is checked and shows image 1
        /// (the pause icon).
        /// </summary>
        public bool play = true;
        public byte byIntChannels = 1;
        public bool bZoombox;
        /// <summary>
        /// Read only by ZoomOut; zooming out stops once the Y axis Max reaches this value.
        /// </summary>
        public long m_lMaxZoomLimit;
        public long m_lMinZoomLimit;
        /// <summary>
        /// X coordinate for the next sample; each AddDataToChannel call adds one, and ResetPlotter
        /// sets it back to 0.
        /// </summary>
        public double xvalue = 0;

        public void PlotPause()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        public void PlotPlay()
        {
            // Resumes by turning tracking back on for the X axis directly, instead of going
            // through the toolbar adapter that PlotPause uses.
            PressurePlot.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            PressurePlot.XAxes["X-Axis 1"].Tracking.Enabled = true;
            PressurePlot.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }

        public void AxesScroll()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickAxesScroll();
        }
        public void ResetPlotter()
        {
            // Because xvalue returns to 0, the next AddDataToChannel call also clears, since 0 % n
            // == 0 for any non-zero n.
            PressurePlot.ClearAllData();
            xvalue = 0;
        }

        public void AxesZoom()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        public void ZoomBox()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickZoomBox();
            // cursor() sets this back to false.
            bZoombox = true;
        }

        public void ZoomIn()
        {
            // Min is the smallest step the tick labels can show at the current precision:
            // precision 2 gives 0.01. The axis is zoomed by 0.5 only while its major increment is
            // still larger than that step.
            double Min = 1 / Math.Pow(10, ((PlotYAxis)PressurePlot.YAxes["Y-Axis 2"]).TextFormatting.Precision);
            if (((PlotYAxis)PressurePlot.YAxes["Y-Axis 2"]).ScaleDisplay.MajorIncrement > Min)
            {
                ((PlotYAxis)PressurePlot.YAxes["Y-Axis 2"]).Zoom(0.5);
            }
        }

        public void ZoomOut()
        {
            // Doubles the span only while the limit is above the current Max. With a limit of 100,
            // a Max of 50 zooms out, but a Max of 100 or more does nothing.
            if (m_lMaxZoomLimit > ((PlotYAxis) PressurePlot.YAxes["Y-Axis 2"]).Max)
            {
                ((PlotYAxis) PressurePlot.YAxes["Y-Axis 2"]).Zoom(2);
            }
        }

        /// <summary>
        /// Puts the plot back into select mode. The zoom box and data cursor handlers call this
        /// when their button is switched off.
        /// </summary>
        public void cursor()
        {
            bZoombox = false;
            PressurePlot.ToolBarAdapter.DoButtonClickSelect();
        }

        public void DataCursor()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickDataCursor();
        }

        public void PrintPreview()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        public void Print()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickPrint();
        }

        public void PlotSaveImage()
        {
            PressurePlot.ToolBarAdapter.DoButtonClickSave();
        }

        public void PlotSetRangeXAxis(double Xmin, double span)
        {
            PressurePlot.XAxes[0].Min = Xmin;
            PressurePlot.XAxes[0].Span = span;
        }

        public void PlotSetRangeYAxis(double Ymin, double span)
        {
            // Reset span to 0 happens only when min and span values are set to 0
            PressurePlot.YAxes[0].Min = 0;
            PressurePlot.YAxes[0].Span = 0;
            PressurePlot.YAxes[0].Min = Ymin;
            PressurePlot.YAxes[0].Span = span;
        }

        public void AddDataToChannel(double x)
        {
            // With PlotterResetSamples at 500, the plot clears just before x = 0, 500, 1000 and so
            // on, so it holds at most 500 points while x keeps rising. If the setting is 0, x % 0
            // is NaN and the plot never clears.
            if ((xvalue % dPlotterReset) == 0)
                PressurePlot.ClearAllData();
            PressurePlot.Channels[0].AddXY(xvalue, x);
            xvalue = xvalue + 1;
        }

        public void GetDockPosition()
        {
            // Applies the same zoom mode and mouse and wheel styles as PressureAxesZoom_Click, but
            // leaves the toolbar check marks unchanged.
            AxesZoom();
            PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.XYZoomBox;
            PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.XYZoomAxesX;
        }

        #region Pressure/Altitude Control

        private void PressurePlot_Click(object sender, EventArgs e)
        {
            // If tracking is already off when the plot is clicked, the play flag and icon are set
            // to the paused state so the toolbar matches the plot.
            if (PressurePlot.XAxes[0].Tracking.Enabled == false)
            {
                play = false;
                PressurePlay.ImageIndex = 0;
                PlotPause();
            }
        }

        private void PressurePlot_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte KeyCode = (byte)e.KeyChar;
            // 83 is the character code of uppercase 'S'. If only one of the two X-axis parts is
            // visible, the else branch hides both.
            if ((Control.ModifierKeys == Keys.Shift) && (KeyCode == 83)) // hold Shift and press <s>
            {
                if (PressurePlot.XAxes[0].Title.Visible == false && PressurePlot.XAxes[0].ScaleDisplay.Visible == false)
                {
                    PressurePlot.XAxes[0].Title.Visible = true;
                    PressurePlot.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    PressurePlot.XAxes[0].Title.Visible = false;
                    PressurePlot.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        private void PressurePlay_Click(object sender, EventArgs e)
        {
            // Image 0 is the play icon, shown while paused; image 1 is the pause icon, shown while
            // running. These match the keys set on imageList2.
            if (play)
            {
                play = false;
                PressurePlay.ImageIndex = 0;
                PlotPause();
            }
            else
            {
                play = true;
                PressurePlay.ImageIndex = 1;
                PlotPlay();
            }
        }

        private void PressureAxesScroll_Click(object sender, EventArgs e)
        {
            // Plotting is paused first so tracking does not move the view back while the user
            // drags or wheels along the X axis.
            play = false;
            PressurePlay.ImageIndex = 0;
            PlotPause();
            AxesScroll();
            PressureAxesScroll.Checked = true;
            PressureAxesZoom.Checked = false;
            PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.XAxesMove;
            PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.XAxesMove;
        }

        /// <summary>
        /// Only unchecks Scroll. It does not resume plotting, so the plot stays paused after a
        /// scroll until Play is pressed.
        /// </summary>
        public void PressureAxesZoom_Click(object sender, EventArgs e)
        {
            AxesZoom();
            PressureAxesScroll.Checked = false;
            PressureAxesZoom.Checked = true;
            PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.XYZoomBox;
            PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.XYZoomAxesX;
        }

        private void PressureZoomBox_Click(object sender, EventArgs e)
        {
            // Zoom box and data cursor are exclusive modes. Turning the zoom box on unchecks the
            // data cursor and pauses plotting; turning it off returns to select mode.
            if (PressureZoomBox.Checked)
            {
                PressureZoomBox.Checked = false;
                cursor();
            }
            else
            {
                ZoomBox();
                PressureZoomBox.Checked = true;
                PressureDataCursor.Checked = false;
                play = false;
                PressurePlay.ImageIndex = 0;
                PlotPause();
            }
        }

        private void PressureZoomOut_Click(object sender, EventArgs e)
        {
            ZoomOut();
        }

        private void PressureZoomIn_Click(object sender, EventArgs e)
        {
            ZoomIn();
        }

        private void PressurePrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void PressurePrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void PressureSave_Click(object sender, EventArgs e)
        {
            PlotSaveImage();
        }

        private void PressureDataCursor_Click(object sender, EventArgs e)
        {
            // Turning the data cursor on clears the zoom box check but, unlike the zoom box, does
            // not pause plotting.
            if (PressureDataCursor.Checked)
            {
                PressureDataCursor.Checked = false;
                cursor();
            }
            else
            {
                DataCursor();
                PressureZoomBox.Checked = false;
                PressureDataCursor.Checked = true;
            }
        }

        private void PressureMode_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click, and this local variable hides the
            // ColorSelector field. If the user cancels, both colours stay as they were.
            ColorDialog ColorSelector = new ColorDialog();
            if ((ColorSelector.ShowDialog() == DialogResult.OK))
            {
                PressurePlot.Channels[0].Color = ColorSelector.Color;
                PressureMode.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        #endregion Pressure/Altitude Control

        public void SavePlotterSettings(string fileName)
        {
            // Stores the Y axis min, span, label precision, minor tick count and fixed major
            // count. LoadPlotterSettings restores the same five values.
            PlotterSettings ps = new PlotterSettings();
            ps.Min = PressurePlot.YAxes["Y-Axis 2"].Min;
            ps.Span = PressurePlot.YAxes["Y-Axis 2"].Span;
            ps.TextFormatPrecesion = PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.TextFormatting.Precision;
            ps.MinorCount = PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorAuto.MinorCount;
            ps.MajorCount = PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorFixed.MajorCount;
            Serializer.Serialize(ps, fileName);
        }
        public void LoadPlotterSettings(string fileName)
        {
            // If Serializer returns null, the axis is left unchanged. A non-null object of another
            // type makes the cast throw.
            PlotterSettings ps = (PlotterSettings)Serializer.Deserialize(fileName);
            if (ps != null)
            {
                PressurePlot.YAxes["Y-Axis 2"].Min = ps.Min;
                PressurePlot.YAxes["Y-Axis 2"].Span = ps.Span;
                PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.TextFormatting.Precision = ps.TextFormatPrecesion;
                PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorAuto.MinorCount = ps.MinorCount;
                PressurePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorFixed.MajorCount = ps.MajorCount;
            }
        }
    }
}
