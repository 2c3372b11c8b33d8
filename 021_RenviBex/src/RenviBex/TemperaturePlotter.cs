#region Using directives

using System;
using System.Runtime;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VelviRex;

#endregion

namespace RenviBex
{
    public partial class TemperaturePlotter : UserControl
    {
        private double dPlotterReset;
        #region To Create Buttons

        public bool bZoombox;
        Color channelColor;

        public long m_lMaxZoomLimit = 0, m_lMinZoomLimit = 0;


        #endregion


        public double xvalue = 0.0;


        #region Properties
        public Color ChannelColor
        {
            get
            {
                return channelColor;
            }
            set
            {
                channelColor = value;
            }
        }
        public long MaximumZoomLimit
        {
            get
            {
                return m_lMaxZoomLimit;
            }
            set
            {
                m_lMaxZoomLimit = value;
            }
        }
        public long MinimumZoomLimit
        {
            get
            {
                return m_lMinZoomLimit;
            }
            set
            {
                m_lMinZoomLimit = value;
            }
        }

        public double PlotterResetSamples
        {
            get
            {
                return dPlotterReset;
            }
            set
            {
                dPlotterReset = value;
            }
        }
        #endregion
        public Boolean play = true;
        public byte byIntChannels = 1;
        #region To Draw Graph

        public TemperaturePlotter()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // These settings run after InitializeComponent and override the designer. The X title
            // and scale start hidden until Shift+S, and the trace starts red instead of the
            // designer colour.
            TemperaturePlot.UpdateFrameRate = 25.0;

            TemperaturePlot.XAxes[0].Title.Visible = false;
            TemperaturePlot.XAxes[0].ScaleDisplay.Visible = false;

            TemperaturePlot.Channels[(Int32)0].Color = Color.Red;
            TemperaturePlot.XAxes[0].GridLines.Visible = false;
            TemperaturePlot.XAxes[0].GridLines.Major.Visible = false;

            TemperaturePlot.DataViews[0].AxesControlEnabled = true;
            // The Color menu item's text colour mirrors the trace colour. TemperatureMode_Click
            // keeps the two in step.
            TemperatureMode.CustomNormalTextColor = TemperaturePlot.Channels[(Int32)0].Color;
        }



        /// <summary>
        /// To pause plotting
        /// </summary>
        public void PlotPause()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        /// <summary>
        /// To play plotting 
        /// </summary>
        public void PlotPlay()
        {
            TemperaturePlot.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            TemperaturePlot.XAxes["X-Axis 1"].Tracking.Enabled = true;
            TemperaturePlot.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }
        /// <summary>
        /// AxesScroll
        /// </summary>
        public void AxesScroll()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// To View Cursor 
        /// </summary>
        public void cursor()
        {
            // Going back to select mode ends zoom-box mode, so bZoombox is cleared here.
            bZoombox = false;
            TemperaturePlot.ToolBarAdapter.DoButtonClickSelect();
        }
        /// <summary>
        /// To View Data Cursor Option
        /// </summary>
        public void DataCursor()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickDataCursor();
        }


        /// <summary>
        /// To Preview Plot Print
        /// </summary>
        public void PrintPreview()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        /// <summary>
        /// To Print
        /// </summary>
        public void Print()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickPrint();
        }
        /// <summary>
        /// For Observing Values
        /// </summary>
        /// <param name="x">Value to plot</param>
        public void AddDataToChannel(double x)
        {
            /*to reset plotter after resetPlotterAfterSamples */
            if ((xvalue % this.dPlotterReset) == 0.0)
            {
                // Clears the plot whenever the sample counter is a whole multiple of
                // PlotterResetSamples, including the first sample at 0. With 500 the plot is
                // cleared at samples 0, 500, 1000 and so on. With the default of 0 the remainder
                // is NaN, so the comparison never holds and nothing is cleared.
                TemperaturePlot.ClearAllData();
            }
            TemperaturePlot.Channels[(Int32)0].AddXY(this.xvalue, x);
            // The counter is not wrapped after a clear, so X keeps growing. Only ResetPlotter sets
            // it back to 0.
            this.xvalue++;
        }

        /// <summary>
        /// To Save the Plotter Image
        /// </summary>
        public void PlotSaveImage()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickSave();
        }

        /// <summary>
        /// To Zoom the  Plot Data
        /// </summary>
        public void ZoomBox()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickZoomBox();
            bZoombox = true;
        }

        /// <summary>
        /// To Reset the Plotter
        /// </summary>
        public void ResetPlotter()
        {
            TemperaturePlot.ClearAllData();
            xvalue = 0.0;
        }
        /// <summary>
        /// To zoom in the Plotter
        /// </summary>
        public void ZoomIn()
        {
            double dPrec;
            // This is the smallest step the Y labels can show. A precision of 2 gives 1 / 10^2 =
            // 0.01.
            dPrec = 1 / Math.Pow(10, TemperaturePlot.YAxes["Y-Axis 2"].TextFormatting.Precision);
            // Zoom in only while the major tick step is still larger than that step. Below it,
            // neighbouring labels would round to the same text.
            if (TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.MajorIncrement > dPrec)
            {
                TemperaturePlot.YAxes["Y-Axis 2"].Zoom(0.5);
            }
        }

        /// <summary>
        /// To Zoom Out the Plotter
        /// </summary>
        public void ZoomOut()
        {
            // Zoom out only while the top of the Y axis is below MaximumZoomLimit. The limit
            // starts at 0, and the designer range tops out at -30 + 130 = 100, so nothing happens
            // until a caller sets a limit above 100.
            if (m_lMaxZoomLimit > ((Iocomp.Classes.PlotAxis)TemperaturePlot.YAxes["Y-Axis 2"]).Max)
            {
                TemperaturePlot.YAxes["Y-Axis 2"].Zoom(2.0);
            }
        }

        /// <summary>
        /// To zoom the View
        /// </summary>
        public void AxesZoom()
        {
            TemperaturePlot.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// To Set the X Axis Range
        /// </summary>
        /// <param name="Xmin">Minimum of Xaxis</param>
        /// <param name="span">Range of x axis</param>
        public void PlotSetRangeXAxis(double Xmin, double span)
        {
            TemperaturePlot.XAxes[0].Min = Xmin;
            TemperaturePlot.XAxes[0].Span = span;
        }

        /// <summary>
        /// To Set the y axis range
        /// </summary>
        /// <param name="Ymin">Minimum of yaxis</param>
        /// <param name="span">Range of yaxis</param>
        public void PlotSetRangeYAxis(double Ymin, double span)
        {

            // YAxes[0] is the only Y axis added in the designer, "Y-Axis 2", which the other
            // methods reach by name.
            TemperaturePlot.YAxes[0].Min = 0;
            TemperaturePlot.YAxes[0].Span = 0;
            TemperaturePlot.YAxes[0].Min = Ymin;
            TemperaturePlot.YAxes[0].Span = span;
        }

        /// <summary>
        /// To enable the axes zoom mode
        /// </summary>
        public void GetDockPosition()
        {
            AxesZoom();
            // This does the same as TemperatureAxesZoom_Click, except that the toolbar check marks
            // are left unchanged.
            TemperaturePlot.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Scroll;
            TemperaturePlot.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Zoom;
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// To toggle the x axis display on Shift+S
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperaturePlot_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte bySwitchVal = (byte)e.KeyChar;
            // 83 is the character code of capital S. The check needs Shift alone, so Shift with
            // Ctrl or Alt does not match.
            if ((Control.ModifierKeys == Keys.Shift) && (bySwitchVal == 83))
            {
                // Title and scale are switched together. If only one of them is visible, both are
                // hidden.
                if (!TemperaturePlot.XAxes[0].Title.Visible && !TemperaturePlot.XAxes[0].ScaleDisplay.Visible)
                {
                    TemperaturePlot.XAxes[0].Title.Visible = true;
                    TemperaturePlot.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    TemperaturePlot.XAxes[0].Title.Visible = false;
                    TemperaturePlot.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        private void TemperaturePlot_Click(object sender, EventArgs e)
        {
            // Tracking can already be off when the plot is clicked. This brings the play flag and
            // the button icon back in line with the plot.
            if ((Boolean)TemperaturePlot.XAxes[0].Tracking.Enabled == false)
            {
                play = false;
                // Image 0 is the play icon, shown while plotting is paused. Image 1 is the pause
                // icon.
                TemperaturePlay.ImageIndex = 0;
                PlotPause();
                

            }
        }

        /// <summary>
        /// To Handle the Zoom out
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureZoomOut_Click(object sender, EventArgs e)
        {
            ZoomOut();
        }

        /// <summary>
        /// To Handle the Zoom In
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureZoomIn_Click(object sender, EventArgs e)
        {
            ZoomIn();
        }

        /// <summary>
        /// To Handle the axes zoom
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        public void TemperatureAxesZoom_Click(object sender, EventArgs e)
        {
            AxesZoom();
            TemperatureAxesScroll.Checked = false;
            TemperatureAxesZoom.Checked = true;
            TemperaturePlot.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Scroll;
            TemperaturePlot.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Zoom;
        }

        /// <summary>
        /// To Handle Axes Scroller
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureAxesScroll_Click(object sender, EventArgs e)
        {
            // Scrolling pauses plotting and updates the play flag and icon the same way the Play
            // button does.
            play = false;
            TemperaturePlay.ImageIndex = 0;
            PlotPause();
            AxesScroll();
            TemperatureAxesScroll.Checked = true;
            TemperatureAxesZoom.Checked = false;
            // Mouse drag and wheel on the data view are turned off in scroll mode.
            // TemperatureAxesZoom_Click and GetDockPosition turn them back on.
            TemperaturePlot.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.None;
            TemperaturePlot.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.None;
        }
        /// <summary>
        /// To Handle the play and Pause
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperaturePlay_Click(object sender, EventArgs e)
        {
            if (play == true)
            {
                play = false;

                TemperaturePlay.ImageIndex = 0;
                PlotPause();
            }
            else
            {
                play = true;
                TemperaturePlay.ImageIndex = 1;
                PlotPlay();

            }
        }

        /// <summary>
        /// To Handle Plot Print
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperaturePrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// To Handle the print preview
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperaturePrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        /// <summary>
        /// To Handle Image save
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureSave_Click(object sender, EventArgs e)
        {
            this.PlotSaveImage();
        }

        /// <summary>
        /// To Handle DataCursor 
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureDataCursor_Click(object sender, EventArgs e)
        {
            // Unchecking returns the plot to select mode. Checking turns the zoom box mark off, so
            // only one of data cursor and zoom box is shown as active.
            if (TemperatureDataCursor.Checked)
            {
                TemperatureDataCursor.Checked = false;
                cursor();
            }
            else
            {
                DataCursor();
                TemperatureZoomBox.Checked = false;
                TemperatureDataCursor.Checked = true;
            }
        }

        /// <summary>
        /// To Handle zoom box
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureZoomBox_Click(object sender, EventArgs e)
        {
            // Unchecking returns the plot to select mode. Checking clears the data cursor mark and
            // shows the play icon.
            if (TemperatureZoomBox.Checked)
            {
                TemperatureZoomBox.Checked = false;
                cursor();
            }
            else
            {
                ZoomBox();
                TemperatureZoomBox.Checked = true;
                TemperatureDataCursor.Checked = false;
                TemperaturePlay.ImageIndex = 0;
            }
        }

        /// <summary>
        /// To Handle Reset Button
        /// </summary>
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        public void TemperatureReset_Click(object sender, EventArgs e)
        {
            ResetPlotter();
        }

        /// <summary>
        /// To Handle Color 
        /// </summary> 
        /// <param name="sender">instance of sender</param>
        /// <param name="e">event arguments</param>
        private void TemperatureMode_Click(object sender, EventArgs e)
        {
            ColorDialog osd = new ColorDialog();
            // Cancelling the dialog leaves the trace and menu text colour unchanged.
            if (osd.ShowDialog() == DialogResult.OK)
            {
                TemperaturePlot.Channels[(Int32)0].Color = osd.Color;
                TemperatureMode.CustomNormalTextColor = osd.Color;
            }
        }


        #endregion

        #region Serializing/Deserializing methods

        public void SavePlotterSettings(string fileName)
        {

            // Only the Y axis range and scale layout are stored. LoadPlotterSettings writes back
            // the same five values.
            PlotterSettings setting = new PlotterSettings
            {
                Min = TemperaturePlot.YAxes["Y-Axis 2"].Min,
                Span = TemperaturePlot.YAxes["Y-Axis 2"].Span,
                TextFormatPrecesion = TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.TextFormatting.Precision,
                MinorCount = TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorAuto.MinorCount,
                MajorCount = TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorFixed.MajorCount
            };

            Serializer.Serialize(setting, fileName);

        }

        public void LoadPlotterSettings(string fileName)
        {
            // The file must hold a PlotterSettings object, since any other type makes the cast
            // throw. A null result leaves the axis unchanged.
            PlotterSettings plotSettings = (PlotterSettings)Serializer.Deserialize(fileName);

            if (plotSettings != null)
            {
                // Min is written before Span, the same order PlotSetRangeYAxis uses.
                TemperaturePlot.YAxes["Y-Axis 2"].Min = plotSettings.Min;
                TemperaturePlot.YAxes["Y-Axis 2"].Span = plotSettings.Span;
                TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.TextFormatting.Precision = plotSettings.TextFormatPrecesion;
                TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorAuto.MinorCount = plotSettings.MinorCount;
                TemperaturePlot.YAxes["Y-Axis 2"].ScaleDisplay.GeneratorFixed.MajorCount = plotSettings.MajorCount;

            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
