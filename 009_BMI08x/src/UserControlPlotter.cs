/*
 * Drives a live plot of accelerometer axes and interrupt or port-bit signals, along with the
 * toolbar that controls it. Samples come in through addInterruptsDataToChannel, which uses the
 * shared counter xvalue as the X value and is guarded by the lock _obj. ResetPLotter takes the
 * same lock to clear the traces and restart the counter. The unit menu rescales the main axis
 * "Y-Axis 7" from Range or Resolution. Each interrupt toggle updates a flag list, and
 * ResetPlotArea then re-docks the visible interrupt axes into fixed strips. GetAccelDockPosition
 * must run before any interrupt toggle or ResetPlotArea, because it fills the lists those methods
 * index into.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using PrilaVo;
using Iocomp.Classes;
using Iocomp.Delegates;

namespace BMI08x
{
    public partial class UserControlPlotter : UserControl
    {
        #region Class variables

        /// <summary>
        /// Device object used by Resolution and Range; while it is null, those properties return
        /// the values stored through their setters instead.
        /// </summary>
        AccelAsic objAccelAsic;

        /// <summary>
        /// True while the X axis is tracking new samples. The play button toggles it, and
        /// scrolling, the zoom box and a click on a non-tracking plot set it to false. It is kept
        /// in step with AccelPlay.ImageIndex, where 1 is the "pause_01.png" image shown while
        /// playing and 0 is "play_01.png".
        /// </summary>
        private bool bPlay = true;
        /// <summary>
        /// Dock start fraction of the main axis, recorded in GetAccelDockPosition(false) and
        /// written back by ResetPlotArea when port-bit interrupts are off.
        /// </summary>
        private double dAccmainStart;
        /// <summary>
        /// Sample index used as the X value for every trace. It is read and advanced only under
        /// _obj, so a reset cannot slip in between adding a point and incrementing.
        /// </summary>
        private int xvalue = 0;
        /// <summary>
        /// Scratch rectangle reused by AccelBeforeZoomBox to build a zoom that acts on one axis
        /// only.
        /// </summary>
        private Rectangle rect;
        /// <summary>
        /// Backing value for Channels. It is stored even when the setter adds no traces.
        /// </summary>
        private int _dataChannels;
        /// <summary>
        /// Backing value for ResetToolTip.
        /// </summary>
        private string _resetToolTip;
        /// <summary>
        /// Decimal places for the main axis labels, given to SetYAxisRange(double, double, int) and
        /// applied by the parameterless overload.
        /// </summary>
        private int _yPrecision;
        /// <summary>
        /// Resolution in bits used while objAccelAsic is null. LSBUnits_Click derives the LSB scale
        /// from it.
        /// </summary>
        private byte _resolution;
        /// <summary>
        /// Range code used while objAccelAsic is null. The unit handlers map 1, 2 and 3 to wider
        /// scales and any other value to the narrowest one.
        /// </summary>
        private byte _range;
        /// <summary>
        /// Dock slots in ascending order, each holding a start and stop fraction. ResetPlotArea
        /// hands them out in order to visible interrupt axes only, so the visible axes pack into
        /// the lowest slots with no gaps.
        /// </summary>
        private List<PlotArea> _objPlotAreaList = new List<PlotArea>();
        /// <summary>
        /// One visibility flag per interrupt strip, matched by index to _intrAreaNameList; the
        /// interrupt menu handlers set and clear entries by fixed index.
        /// </summary>
        private List<bool> _intrAreaStatusList = new List<bool>();
        /// <summary>
        /// Axis names matched by index to _intrAreaStatusList; ResetPlotArea looks each name up in
        /// plot1.YAxes.
        /// </summary>
        private List<string> _intrAreaNameList = new List<string>();
        /// <summary>
        /// Lock shared by addInterruptsDataToChannel and ResetPLotter, so that clearing the plot
        /// and zeroing xvalue cannot interleave with adding a sample.
        /// </summary>
        private object _obj = new object();
        #endregion

        #region "Class Properties

        /// <summary>
        /// Signature for a handler that receives the name of the newly selected unit.
        /// </summary>
        public delegate void UnitChanged(string unit);

        /// <summary>
        /// Number of data traces. Setting 1 to 4 appends that many new traces; 0, negative values
        /// and 5 or more are stored with no traces added.
        /// </summary>
        public int Channels
        {
            get { return _dataChannels; }
            set
            {
                // The value is kept even when out of range, so the getter returns what was set
                // rather than the number of traces actually added.
                _dataChannels = value;
                if (_dataChannels > 0 && _dataChannels < 5)
                {
                    // AddChannels only appends. Setting 3 twice therefore adds six traces after
                    // the twelve the designer creates.
                    AddChannels(_dataChannels);
                }
            }
        }

        /// <summary>
        /// Minimum and span of the main axis, written by SetYAxisRange(double, double, int) and
        /// applied by the parameterless overload.
        /// </summary>
        public double _yMin { get; set; }
        public double _ySpan { get; set; }

        /// <summary>
        /// Sample interval for clearing the plot. The check is xvalue modulo this value, so 1000
        /// clears at samples 0, 1000, 2000 and so on. At 0 the double remainder is NaN, which never
        /// equals 0, so the plot is never cleared.
        /// </summary>
        public double PlotterResetSamples { get; set; }

        /// <summary>
        /// Resolution in bits. The device value takes priority over the stored one whenever
        /// objAccelAsic is set; the setter only changes the fallback.
        /// </summary>
        public byte Resolution
        {
            get { if (objAccelAsic != null) { return objAccelAsic.GetResolution(); } return _resolution; }
            set { _resolution = value; }
        }

        /// <summary>
        /// Range code. The device value takes priority over the stored one whenever objAccelAsic is
        /// set; the setter only changes the fallback.
        /// </summary>
        public byte Range
        {
            get { if (objAccelAsic != null) { return objAccelAsic.GetRangeSelected(); } return _range; }
            set { _range = value; }
        }

        #endregion

        #region "Constructor"
        /// <summary>
        /// Builds the designer layout, then overrides it: the first three traces are recoloured
        /// green, yellow and red; the X axis title, scale and grid are hidden; and axes control is
        /// enabled on the data view. Shift+S in plot1_KeyPress shows the X axis title and scale
        /// again.
        /// </summary>
        public UserControlPlotter()
        {
            InitializeComponent();

            plot1.UpdateFrameRate = 25;
            plot1.XAxes[0].Title.Visible = false;
            plot1.XAxes[0].ScaleDisplay.Visible = false;

            // These replace the red, lawn green and dark orchid the designer gives channels 0 to
            // 2. The X, Y and Z colour menu items edit these same three traces.
            plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            plot1.Channels[2].Color = System.Drawing.Color.Red;

            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;

            plot1.DataViews[0].AxesControlEnabled = true;

            // The Reset item is hidden here. ResetToolTip still writes its tooltip.
            AccelReset.Visible = false;
        }

        #endregion

        #region "XYZ Plotter and interrupt & µController interrupt plotting"
        /// <summary>
        /// Add interrupt status to second channel
        /// </summary>
        private bool MicrocontrollerInterruptsEnable { get; set; }
        /// <summary>
        /// Adds one sample to the interrupt traces, and to the port-bit traces when
        /// MicrocontrollerInterruptsEnable is set. The whole step runs under _obj so that
        /// ResetPLotter cannot zero xvalue halfway through. Only these traces get points here.
        /// </summary>
        public void addInterruptsDataToChannel(double int1, double int2, params double[] uCInt)
        {
            lock (_obj)
            {
                // With PlotterResetSamples 500 the plot is wiped at xvalue 0, 500, 1000 and so on.
                // X is not rewound, so the new points continue at 500 onward.
                if (xvalue % PlotterResetSamples == 0)
                {
                    plot1.ClearAllData();
                }

                // Hidden traces get no point for this X, so re-showing one leaves a gap covering
                // the hidden period. Index 11 is the designer trace on "Y-Axis int1".
                if(plot1.Channels[11].Visible)
                    plot1.Channels[11].AddXY(xvalue, int1);

                // Index 10 is the designer trace on "Y-Axis int2".
                if (plot1.Channels[10].Visible)
                    plot1.Channels[10].AddXY(xvalue, int2);

               

                // Port-bit values are ignored unless GetAccelDockPosition(true) set the flag.
                if (MicrocontrollerInterruptsEnable)
                    AddDataToMicroIntChannels(uCInt);

                // Advances on every call, even when no trace took a point, so all traces share one
                // X timeline.
                xvalue++;

            }
        }

        /// <summary>
        /// Maps array positions to traces: [0] to channel 6, [1] to 5, [2] to 4, [3] to 3, [4] to 7
        /// and [5] to 8. An element is read only when its trace is visible.
        /// </summary>
        private void AddDataToMicroIntChannels(params double[] uCInt)
        {
            // A null array is skipped. Because the parameter is params, calling with no extra
            // values passes an empty array rather than null, and any visible trace then reads past
            // its end. Six elements are needed whenever all six traces are visible.
            if (uCInt != null)
            {
                if(plot1.Channels[3].Visible)
                    plot1.Channels[3].AddXY(xvalue, uCInt[3]);

                if (plot1.Channels[4].Visible)
                    plot1.Channels[4].AddXY(xvalue, uCInt[2]);

                if (plot1.Channels[5].Visible)
                    plot1.Channels[5].AddXY(xvalue, uCInt[1]);

                if (plot1.Channels[6].Visible)
                    plot1.Channels[6].AddXY(xvalue, uCInt[0]);

                if (plot1.Channels[7].Visible)
                    plot1.Channels[7].AddXY(xvalue, uCInt[4]);

                if (plot1.Channels[8].Visible)
                    plot1.Channels[8].AddXY(xvalue, uCInt[5]);
            }
        }
        /// <summary>
        /// Add the no.of channels that the sensors have [3----(XYZ)|4----(XYZT)]
        /// </summary>
        /// <param name="noofchannels"></param>
        public void AddChannels(int noofchannels)
        {
            // Appends noofchannels new traces after those already in plot1.Channels, all on the
            // axis named "Y-Axis 0" and hidden from the legend and from user editing.
            PlotChannelTrace objChTrace;
            PlotChannelTrace[] objChTraceList = new PlotChannelTrace[noofchannels];
            for (int ch = 0; ch < noofchannels; ch++)
            {
                objChTrace = new PlotChannelTrace();
                objChTraceList[ch] = objChTrace;
                objChTraceList[ch].Visible = true;
                objChTraceList[ch].CanFocus = false;
                objChTraceList[ch].ContextMenuEnabled = false;
                // Titles run from zero with no space: the third trace becomes "Channel2".
                objChTraceList[ch].TitleText = "Channel" + Convert.ToString(ch);
                objChTraceList[ch].UserCanEdit = false;
                objChTraceList[ch].VisibleInLegend = false;
                objChTraceList[ch].YAxisName = "Y-Axis 0";
                // New traces land after the twelve designer traces, at index 12 and up on the
                // first call.
                plot1.Channels.Add(objChTraceList[ch]);
            }
            // ChannelColor indexes from 0, so it recolours the first traces in the collection
            // rather than the ones just appended.
            ChannelColor(noofchannels);
        }

        private void ChannelColor(int noofchannels)
        {
            // With 4 channels, index 0 becomes aqua and indexes 1 to 3 become green, yellow and
            // red. With any other count, indexes 0 to 2 take green, yellow and red.
            int ch = 0;
            if (noofchannels == 4)
            {
                plot1.Channels[ch++].Color = System.Drawing.Color.Aqua;
            }
            plot1.Channels[ch++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[ch++].Color = System.Drawing.Color.Yellow;
            plot1.Channels[ch].Color = System.Drawing.Color.Red;
        }
        /// <summary>
        /// To enable / disable the XYZ channels to plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            // Generic toggle: finds the trace whose name equals the menu item's text and makes its
            // visibility follow the new check state. It only works when a trace is named exactly
            // like the item's text.
            BarItem item = (BarItem)sender;
            item.Checked = !item.Checked;
            plot1.Channels[item.Text].Visible = item.Checked;
        }
        /// <summary>
        /// To change the color of the XYZ channels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            // Recolours the trace named by the item's text and tints the item's text to match.
            // Cancelling the dialog changes nothing.
            BarItem item = (BarItem)sender;
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[item.Text].Color = ColorSelector.Color;
                item.CustomNormalTextColor = ColorSelector.Color;
            }
        }
        /// <summary>
        /// Set Y axis range
        /// </summary>
        private void SetYAxisRange()
        {
            // All four scale limits are switched off before Min and Span are written so the old
            // limits cannot clamp the new range. They are switched back on at the end, and from
            // then on the new limits apply.
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = _yMin;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = _ySpan;
            // Min and Span are written only after the limit values, so the view sits inside the
            // bounds that are about to be enabled.
            plot1.YAxes["Y-Axis 7"].Min = _yMin;
            plot1.YAxes["Y-Axis 7"].Span = _ySpan;
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = _yPrecision;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = true;
        }
        /// <summary>
        /// To set the scroll of Y axis by changing the range (Calls SetYAxisRange())
        /// </summary>
        /// <param name="yMin"></param>
        /// <param name="yMax"></param>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            // The span is the distance from yMin to yMax when yMin is not positive. For example,
            // yMin -4 and yMax 4 give a span of 8 and a top of 4.
            _yMin = yMin;
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            // The private overload then pushes these stored values to "Y-Axis 7".
            SetYAxisRange();
        }

        /// <summary>
        /// To Play the X Axis to plot the sensor data
        /// </summary>
        public void plotPlay()
        {
            // Restarts tracking of the newest samples. RestoreValuesOnResume and
            // UpdateResumeValues make the axis return to the values it had when tracking paused.
            plot1.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            plot1.XAxes["X-Axis 1"].Tracking.Enabled = true;
            plot1.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// Tooltip of the Reset button
        /// </summary>
        public string ResetToolTip
        {
            // The setter also copies the text to the Reset item's tooltip, so the two stay in
            // step.
            get { return _resetToolTip; }
            set { _resetToolTip = value; AccelReset.Tooltip = value; }
        }
        public void Cursor()
        {
            // Puts the plot back into plain select mode. Zoombox_Click and DataCursor_Click call
            // this when their tool is switched off.
            plot1.ToolBarAdapter.DoButtonClickSelect();
        }
        /// <summary>
        /// Set range of X Axis
        /// </summary>
        /// <param name="Xmin"></param>
        /// <param name="span"></param>
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            // Sets the X view directly. Tracking may move it again once it is enabled.
            plot1.XAxes[0].Min = Xmin;
            plot1.XAxes[0].Span = span;
        }

        /// <summary>
        /// To Save the snapshot of the plot as Image
        /// </summary>
        public void plotSaveImage()
        {
            // The plot's toolbar adapter runs its own save, print, preview, scroll, pause, zoom,
            // zoom box and data cursor actions; the private wrappers below each make one such
            // call.
            plot1.ToolBarAdapter.DoButtonClickSave();
        }

        /// <summary>
        /// To view the Print Preview of the plot side panel
        /// </summary>
        private void PrintPreview()
        {
            plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        /// <summary>
        /// To Enable Scroll of the plot
        /// </summary>
        private void AxesScroll()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// To Pause the plot
        /// </summary>
        private void plotPause()
        {
            // Stops tracking through the adapter. Callers set bPlay and the play image themselves.
            plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        /// <summary>
        /// To Enable Zoom of the plot
        /// </summary>
        private void AxesZoom()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// To Zoom in the plot in Y Axes
        /// </summary>
        private void zoomIn()
        {
            // Smallest useful step, from the label precision. Precision 3 gives 0.001, so zooming
            // in stops once the major tick increment is down to 0.001.
            double minIncr = 1 / Math.Pow(10, plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);
            if (plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement > minIncr)
            {
                // Zoom(0.5) here and Zoom(2) in zoomOut are used as opposite steps on the same
                // axis.
                plot1.YAxes["Y-Axis 7"].Zoom(0.5);
            }
        }

        /// <summary>
        /// To Zoom out the plot in Y Axes
        /// </summary>
        private void zoomOut()
        {
            // There is no increment check in this direction.
            plot1.YAxes["Y-Axis 7"].Zoom(2);
        }

        /// <summary>
        /// To enable zoombox
        /// </summary>
        private void zoomBox()
        {
            plot1.ToolBarAdapter.DoButtonClickZoomBox();
        }

        /// <summary>
        /// To enable Datacursor
        /// </summary>
        private void DataCursor()
        {
            plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }

        /// <summary>
        /// To enable Print
        /// </summary>
        private void Print()
        {
            plot1.ToolBarAdapter.DoButtonClickPrint();
        }

        /// <summary>
        /// To reset the plotter.
        /// </summary>
        public void ResetPLotter()
        {
            // Takes _obj so that clearing and zeroing cannot land between another thread's AddXY
            // and its xvalue++.
            lock (_obj)
            {
                plot1.ClearAllData();
                // Restarting at 0 means the next sample also meets the modulo-zero clear in
                // addInterruptsDataToChannel.
                xvalue = 0;
            }
        }

        /// <summary>
        /// Set range of Y Axis
        /// </summary>
        /// <param name="ymin"></param>
        /// <param name="span"></param>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            // Min and Span are set to 0 first, then to the requested values, so the axis always
            // passes through zero before taking the new range.
            plot1.YAxes["Y-Axis 7"].Min = 0;
            plot1.YAxes["Y-Axis 7"].Span = 0;
            plot1.YAxes["Y-Axis 7"].Min = Ymin;
            plot1.YAxes["Y-Axis 7"].Span = span;
        }

        /// <summary>
        /// To enable the channelwise plotting of XYZ sensor data
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="channelEnabledState"></param>
        private void displayChannel(int channelNumber, bool channelEnabledState)
        {
            // Only the trace's visibility changes; its Y axis and any layout flags are left alone.
            plot1.Channels[channelNumber].Visible = channelEnabledState;
        }

        /// <summary>
        /// To change Color of Channel "Interrupt 2" 
        /// </summary>
        public void AccelInt2Color_Click(object sender, EventArgs e)
        {
            // Channel 10 is the trace drawn on "Y-Axis int2". The menu text is tinted with the
            // chosen colour.
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[10].Color = ColorSelector.Color;
                AccelInt2Color.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// To change Color of Channel "Interrupt 1" 
        /// </summary>
        public void AccelInt1Color_Click(object sender, EventArgs e)
        {
            // Channel 11 is the trace drawn on "Y-Axis int1".
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[11].Color = ColorSelector.Color;
                AccelInt1Color.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 3 is the trace fed from uCInt[3].
        /// </summary>
        private void AccelµCIntDColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[3].Color = ColorSelector.Color;
                AccelµCIntDColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 4 is the trace fed from uCInt[2].
        /// </summary>
        private void AccelµCIntCColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[4].Color = ColorSelector.Color;
                AccelµCIntCColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 5 is the trace fed from uCInt[1].
        /// </summary>
        private void AccelµCIntBColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[5].Color = ColorSelector.Color;
                AccelµCIntBColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 6 is the trace fed from uCInt[0].
        /// </summary>
        private void AccelµCIntAColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[6].Color = ColorSelector.Color;
                AccelµCIntAColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Writes channel 10, the same trace AccelInt2Color_Click recolours. GetAccelDockPosition
        /// keeps this item hidden in both modes.
        /// </summary>
        private void AccelµCIntHColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[10].Color = ColorSelector.Color;
                AccelµCIntHColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Writes channel 9. GetAccelDockPosition keeps this item hidden in both modes.
        /// </summary>
        private void AccelµCIntGColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[9].Color = ColorSelector.Color;
                AccelµCIntGColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 8 is the trace fed from uCInt[5].
        /// </summary>
        private void AccelµCIntFColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[8].Color = ColorSelector.Color;
                AccelµCIntFColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Channel 7 is the trace fed from uCInt[4].
        /// </summary>
        private void AccelµCIntEColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[7].Color = ColorSelector.Color;
                AccelµCIntEColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// To change Color of Channel "Z Accel" 
        /// </summary>
        public void AccelZaxisColor_Click(object sender, EventArgs e)
        {
            // Channel 2 was set to red in the constructor.
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[2].Color = ColorSelector.Color;
                AccelZaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// To change Color of Channel "Y Accel" 
        /// </summary>
        public void AccelYaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[1].Color = ColorSelector.Color;
                AccelYaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// To change Color of Channel "X Accel" 
        /// </summary>
        public void AccelXaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                plot1.Channels[0].Color = ColorSelector.Color;
                AccelXaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// To plot the Xyz sensor data in LSB Units
        /// </summary>
        private void LSBUnits_Click(object sender, EventArgs e)
        {
            // Acts only when LSB is not already selected, so clicking the current unit is a no-op.
            // The three unit items behave like radio buttons.
            if (LSBUnits.Checked == false)
            {
                LSBUnits.Checked = true;
                Gunit.Checked = false;
                MsUnits.Checked = false;

                plot1.YAxes["Y-Axis 7"].TitleText = "LSB";

                // Half the full code range. Resolution 16 gives 2^15 = 32768, so the axis runs
                // from -32768 to 32768 with span 65536. The byte is promoted to int, so a
                // resolution of 0 gives ±0.5.
                double lsb = Math.Pow(2, Resolution - 1);
                // The limits are written before plotSetRangeYAxis so the new view is not clamped
                // by the previous unit's bounds.
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -lsb;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = lsb;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = lsb * 2;

                plotSetRangeYAxis(-lsb, lsb * 2);

                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 0;

                // Points already drawn in the old unit would not match the new scale, so the plot
                // is cleared.
                ResetPLotter();

            }
        }

        /// <summary>
        /// To plot the Xyz sensor data in g Units.
        /// </summary>
        public void Gunit_Click(object sender, EventArgs e)
        {
            // The designer starts Gunit checked, so this does nothing until another unit has been
            // chosen. Unlike the LSB handler, it clears the plot before rescaling.
            if (Gunit.Checked == false)
            {
                Gunit.Checked = true;
                MsUnits.Checked = false;
                LSBUnits.Checked = false;

                plot1.YAxes["Y-Axis 7"].TitleText = "g";

                ResetPLotter();

                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 3;

                // Range 1 gives ±6, 2 gives ±12 and 3 gives ±24. Any other code, including 0 or an
                // unset fallback, gives ±3. Each span is twice the bound.
                if (Range == 1)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -6;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 6;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 12;

                    plotSetRangeYAxis(-6, 12);
                }
                else if (Range == 2)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -12;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 12;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 24;

                    plotSetRangeYAxis(-12, 24);
                }
                else if (Range == 3)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -24;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 24;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 48;

                    plotSetRangeYAxis(-24, 48);
                }
                else
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -3;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 3;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 6;

                    plotSetRangeYAxis(-3, 6);
                }

            }
        }

        /// <summary>
        /// To plot the Xyz sensor data in m/s2 Units
        /// </summary>
        private void MsUnits_Click(object sender, EventArgs e)
        {
            // Acts only when m/s2 is not already selected. It shows two decimal places instead of
            // the three used for g.
            if (MsUnits.Checked == false)
            {
                MsUnits.Checked = true;
                Gunit.Checked = false;
                LSBUnits.Checked = false;

                plot1.YAxes["Y-Axis 7"].TitleText = "m / s2";

                ResetPLotter();

                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 2;

                // The bounds are ±60, ±120 and ±240 for codes 1 to 3, and ±30 otherwise, each ten
                // times the g handler's value.
                if (Range == 1)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -60;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 60;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 120;

                    plotSetRangeYAxis(-60, 120);
                }
                else if (Range == 2)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -120;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 120;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 240;

                    plotSetRangeYAxis(-120, 240);
                }
                else if (Range == 3)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -240;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 240;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 480;

                    plotSetRangeYAxis(-240, 480);
                }
                else
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -30;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 30;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 60;

                    plotSetRangeYAxis(-30, 60);
                }
            }
        }

        private void AccelZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        /// <summary>
        /// Pauses the plot and switches the mouse and wheel to scrolling
        /// </summary>
        private void AccelAxesScroll_Click(object sender, EventArgs e)
        {
            // Pauses first so the view no longer follows new samples while the user scrolls back
            // through history. Image 0 shows the play icon to offer resuming.
            bPlay = false;
            AccelPlay.ImageIndex = 0;
            plotPause();
            AxesScroll();
            AccelAxesScroll.Checked = true;
            AccelAxesZoom.Checked = false;
            // Both mouse drag and wheel now scroll; AccelAxesZoom_Click switches them back.
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Scroll;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
        }

        private void AccelZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        /// <summary>
        /// Switches the mouse and wheel to zooming
        /// </summary>
        public void AccelAxesZoom_Click(object sender, EventArgs e)
        {
            // Switches the mouse to zoom-and-scroll and the wheel to zoom-out, and swaps the two
            // check marks. Tracking is not resumed; that stays with the play button.
            AxesZoom();
            AccelAxesScroll.Checked = false;
            AccelAxesZoom.Checked = true;
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ZoomAndScroll;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ZoomOut;
        }

        private void Zoombox_Click(object sender, EventArgs e)
        {
            // Toggle: switching off returns to select mode without resuming. Switching on clears
            // the data cursor check, since only one tool is active, and pauses so the boxed area
            // stays still.
            if (AccelZoombox.Checked == true)
            {
                AccelZoombox.Checked = false;
                Cursor();
            }
            else
            {
                zoomBox();
                AccelZoombox.Checked = true;
                AccelDataCursor.Checked = false;
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        private void DataCursor_Click(object sender, EventArgs e)
        {
            // Toggle between data cursor and select mode. Unlike the zoom box, it does not pause
            // plotting.
            if (AccelDataCursor.Checked == true)
            {
                AccelDataCursor.Checked = false;
                Cursor();
            }
            else
            {
                DataCursor();
                AccelZoombox.Checked = false;
                AccelDataCursor.Checked = true;
            }
        }

        private void AccelSave_Click(object sender, EventArgs e)
        {
            plotSaveImage();
        }

        private void AccelPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void AccelPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Shows the paused state when the plot stopped tracking
        /// </summary>
        private void plot1_Click(object sender, EventArgs e)
        {
            // Clicking the plot can leave X tracking disabled. When that happens, the play button
            // and bPlay are brought in line with the paused state.
            if (plot1.XAxes[0].Tracking.Enabled == false)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// To pause / resume the plotting
        /// </summary>
        private void AccelPlay_Click(object sender, EventArgs e)
        {
            // bPlay picks the action: while playing, pause and show the play icon; while paused,
            // resume tracking and show the pause icon.
            if (bPlay)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
            else
            {
                bPlay = true;
                AccelPlay.ImageIndex = 1;
                plotPlay();
            }
        }

        /// <summary>
        /// Shift + S toggles the title and scale of the X axis
        /// </summary>
        private void plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is narrowed to a byte and compared with uppercase 'S'. Shift must be the
            // only modifier held, so Ctrl+Shift+S is ignored, and with Caps Lock on Shift gives
            // lowercase 's' and no toggle.
            byte key = (byte)e.KeyChar;
            if (Control.ModifierKeys == Keys.Shift && key == (byte)'S')
            {
                // Both parts are shown only when both are hidden; any other mix hides both, so the
                // pair is never left half shown.
                if (plot1.XAxes[0].Title.Visible == false && plot1.XAxes[0].ScaleDisplay.Visible == false)
                {
                    plot1.XAxes[0].Title.Visible = true;
                    plot1.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    plot1.XAxes[0].Title.Visible = false;
                    plot1.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }
        #endregion

        #region Interrupts & µC ports plotting
        /// <summary>
        /// To enable the UI Buttons for µC interrupts or UI interrupts exclusively.
        /// </summary>
        /// <param name="enable"></param>
        public void GetAccelDockPosition(bool enable)
        {
            // Picks between two layouts. With enable true, the six port-bit axes and their menu
            // and colour items appear, the strip lists are filled and the strips are docked. With
            // enable false, those items are hidden and the Interrupt 1 and 2 axes and items appear
            // instead. Both modes keep the G and H items hidden.
            MicrocontrollerInterruptsEnable = enable;
            if (enable)
            {
                plot1.YAxes["Y-Axis intD"].Visible = enable;
                plot1.YAxes["Y-Axis intC"].Visible = enable;
                plot1.YAxes["Y-Axis intB"].Visible = enable;
                plot1.YAxes["Y-Axis intA"].Visible = enable;
                plot1.YAxes["Y-Axis intF"].Visible = enable;
                plot1.YAxes["Y-Axis intE"].Visible = enable;
                // The lists must be filled before ResetPlotArea, which indexes eight entries of
                // each.
                GetDockPositionAndColor();
                ResetPlotArea();
                InterruptAµC.Visible = enable;
                InterruptBµC.Visible = enable;
                InterruptCµC.Visible = enable;
                InterruptDµC.Visible = enable;
                InterruptEµC.Visible = enable;
                InterruptFµC.Visible = enable;
                InterruptGµC.Visible = false;
                InterruptHµC.Visible = false;
                AccelµCIntAColor.Visible = enable;
                AccelµCIntBColor.Visible = enable;
                AccelµCIntCColor.Visible = enable;
                AccelµCIntDColor.Visible = enable;
                AccelµCIntEColor.Visible = enable;
                AccelµCIntFColor.Visible = enable;
                AccelµCIntGColor.Visible = false;
                AccelµCIntHColor.Visible = false;
                // Returns early: the zoom setup and BeforeZoomBox subscription at the end of this
                // method are skipped here, but GetDockPositionAndColor has already done both.
                return;
            }
            else
            {
                plot1.YAxes["Y-Axis intD"].Visible = enable;
                plot1.YAxes["Y-Axis intC"].Visible = enable;
                plot1.YAxes["Y-Axis intB"].Visible = enable;
                plot1.YAxes["Y-Axis intA"].Visible = enable;
                plot1.YAxes["Y-Axis intE"].Visible = enable;
                plot1.YAxes["Y-Axis intF"].Visible = enable;
                InterruptAµC.Visible = enable;
                InterruptBµC.Visible = enable;
                InterruptCµC.Visible = enable;
                InterruptDµC.Visible = enable;
                InterruptEµC.Visible = enable;
                InterruptFµC.Visible = enable;
                InterruptGµC.Visible = false;
                InterruptHµC.Visible = false;
                AccelµCIntAColor.Visible = enable;
                AccelµCIntBColor.Visible = enable;
                AccelµCIntCColor.Visible = enable;
                AccelµCIntDColor.Visible = enable;
                AccelµCIntEColor.Visible = enable;
                AccelµCIntFColor.Visible = enable;
                AccelµCIntGColor.Visible = false;
                AccelµCIntHColor.Visible = false;
                // enable is false in this branch, so these lines show the Interrupt 1 and 2 axes
                // and their menu and colour items.
                plot1.YAxes["Y-Axis int2"].Visible = !enable;
                plot1.YAxes["Y-Axis int1"].Visible = !enable;
                Interrupts1.Visible = !enable;
                Interrupts2.Visible = !enable;
                AccelInt1Color.Visible = !enable;
                AccelInt2Color.Visible = !enable;

                ((PlotLayoutDockableDataView)plot1.YAxes["Y-Axis 7"]).DockPercentStart = 0.00;
                // Reads back the 0.0 just written, so dAccmainStart holds 0.0. ResetPlotArea
                // writes that value back whenever port-bit mode is off.
                dAccmainStart = ((PlotLayoutDockableDataView)plot1.YAxes["Y-Axis 7"]).DockPercentStart;
                // Two flags, at indexes 0 and 1 in this mode, that Interrupts1_Click and
                // Interrupts2_Click update. Each call appends two more.
                for (int i = 0; i < 2; i++)
                {
                    _intrAreaStatusList.Add(true);
                }

                ((PlotLayoutDockableDataView)plot1.YAxes["Y-Axis 7"]).DockPercentStart = dAccmainStart;

                // The menu text colours copy the current trace colours so each item shows the
                // colour of its trace.
                AccelXaxisColor.CustomNormalTextColor = plot1.Channels[0].Color;
                AccelYaxisColor.CustomNormalTextColor = plot1.Channels[1].Color;
                AccelZaxisColor.CustomNormalTextColor = plot1.Channels[2].Color;
            }
            // The zoom setup is shared by both calls. Each call subscribes AccelBeforeZoomBox
            // again.
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ZoomAndScroll;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ZoomOut;
            plot1.DataViews["Data-View 1"].BeforeZoomBox += new PlotDataViewZoomBoxEventHandler(AccelBeforeZoomBox);
        }

        public void GetDockPositionAndColor()
        {
            // Builds eight strips, each 0.09 of the height with a 0.01 gap, from 0.20 up to 0.99.
            // They are paired in order with the names intF, intE, intD, intC, intB, intA, int2 and
            // int1.
            PlotArea objPltArea = new PlotArea();
            objPltArea._start = 0.20;
            objPltArea._stop = 0.29;
            _objPlotAreaList.Add(objPltArea);
            _intrAreaNameList.Add("Y-Axis intF");

            PlotArea objPltArea1 = new PlotArea();
            objPltArea1._start = 0.30;
            objPltArea1._stop = 0.39;
            _objPlotAreaList.Add(objPltArea1);
            _intrAreaNameList.Add("Y-Axis intE");

            PlotArea objPltArea2 = new PlotArea();
            objPltArea2._start = 0.40;
            objPltArea2._stop = 0.49;
            _objPlotAreaList.Add(objPltArea2);
            _intrAreaNameList.Add("Y-Axis intD");

            PlotArea objPltArea3 = new PlotArea();
            objPltArea3._start = 0.50;
            objPltArea3._stop = 0.59;
            _objPlotAreaList.Add(objPltArea3);
            _intrAreaNameList.Add("Y-Axis intC");

            PlotArea objPltArea4 = new PlotArea();
            objPltArea4._start = 0.60;
            objPltArea4._stop = 0.69;
            _objPlotAreaList.Add(objPltArea4);
            _intrAreaNameList.Add("Y-Axis intB");

            PlotArea objPltArea5 = new PlotArea();
            objPltArea5._start = 0.70;
            objPltArea5._stop = 0.79;
            _objPlotAreaList.Add(objPltArea5);
            _intrAreaNameList.Add("Y-Axis intA");

            PlotArea objPltArea6 = new PlotArea();
            objPltArea6._start = 0.80;
            objPltArea6._stop = 0.89;
            _objPlotAreaList.Add(objPltArea6);
            _intrAreaNameList.Add("Y-Axis int2");

            PlotArea objPltArea7 = new PlotArea();
            objPltArea7._start = 0.90;
            objPltArea7._stop = 0.99;
            _objPlotAreaList.Add(objPltArea7);
            _intrAreaNameList.Add("Y-Axis int1");

            // All eight strips start visible. ResetPlotArea reads only the first eight flags, so
            // entries appended by later calls have no effect on layout.
            for (int i = 0; i < 8; i++)
            {
                _intrAreaStatusList.Add(true);
            }

            // The colour menu text copies the current trace colours. The H item reuses channel 10,
            // the same trace as Interrupt 2.
            AccelInt2Color.CustomNormalTextColor = plot1.Channels[10].Color;
            AccelµCIntAColor.CustomNormalTextColor = plot1.Channels[6].Color;
            AccelµCIntBColor.CustomNormalTextColor = plot1.Channels[5].Color;
            AccelµCIntCColor.CustomNormalTextColor = plot1.Channels[4].Color;
            AccelµCIntDColor.CustomNormalTextColor = plot1.Channels[3].Color;
            AccelµCIntEColor.CustomNormalTextColor = plot1.Channels[7].Color;
            AccelµCIntFColor.CustomNormalTextColor = plot1.Channels[8].Color;
            AccelµCIntGColor.CustomNormalTextColor = plot1.Channels[9].Color;
            AccelµCIntHColor.CustomNormalTextColor = plot1.Channels[10].Color;

            // Sets up zoom and subscribes AccelBeforeZoomBox. GetAccelDockPosition(true) relies on
            // this, since it returns before its own copy of the setup.
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ZoomAndScroll;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ZoomOut;
            plot1.DataViews["Data-View 1"].BeforeZoomBox += new PlotDataViewZoomBoxEventHandler(AccelBeforeZoomBox);
        }

        /// <summary>
        /// To enable / disable the XYZ-Temp channels to plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void AccelXitem_Click(object sender, EventArgs e)
        {
            // Flips the X item's check and shows or hides channel 0 to match. The main axis is not
            // changed.
            if (AccelXitem.Checked == false)
            {
                AccelXitem.Checked = true;
                displayChannel(0, true);
            }
            else
            {
                AccelXitem.Checked = false;
                displayChannel(0, false);
            }
        }

        private void AccelYitem_Click(object sender, EventArgs e)
        {
            // Same toggle for the Y item and channel 1.
            if (AccelYitem.Checked == false)
            {
                AccelYitem.Checked = true;
                displayChannel(1, true);
            }
            else
            {
                AccelYitem.Checked = false;
                displayChannel(1, false);
            }
        }

        private void AccelZitem_Click(object sender, EventArgs e)
        {
            // Same toggle for the Z item and channel 2.
            if (AccelZitem.Checked == false)
            {
                AccelZitem.Checked = true;
                displayChannel(2, true);
            }
            else
            {
                AccelZitem.Checked = false;
                displayChannel(2, false);
            }
        }

        /// <summary>
        ///  To enable / disable the Interrupt channels to plot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Interrupts1_Click(object sender, EventArgs e)
        {
            // Flips the check mark first; the block below then acts on the new state.
            if (Interrupts1.Checked == true)
            {
                Interrupts1.Checked = false;
            }
            else
            {
                Interrupts1.Checked = true;
            }

            if (Interrupts1.Checked == true)
            {
                // In port-bit mode this item drives flags 6 and 7, the two top strips. Otherwise
                // it drives flag 0 only.
                if (MicrocontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[6] = true;
                    _intrAreaStatusList[7] = true;
                }
                else
                {
                    _intrAreaStatusList[0] = true;
                }
                plot1.YAxes["Y-Axis int1"].Visible = true;
                plot1.YAxes["Y-Axis int2"].Visible = true;
                // Both interrupt traces, channels 10 and 11, and both of their axes follow this
                // single item.
                displayChannel(10, true);
                displayChannel(11, true);
            }
            else
            {
                if (MicrocontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[6] = false;
                    _intrAreaStatusList[7] = false;
                }
                else
                {
                    _intrAreaStatusList[0] = false;
                }
                plot1.YAxes["Y-Axis int1"].Visible = false;
                plot1.YAxes["Y-Axis int2"].Visible = false;
                displayChannel(10, false);
                displayChannel(11, false);
            }
            // Re-docks the strips so the remaining visible axes close up any gap.
            ResetPlotArea();
        }

        private void Interrupts2_Click(object sender, EventArgs e)
        {
            // Flips the check mark first; the block below then acts on the new state.
            if (Interrupts2.Checked == true)
            {
                Interrupts2.Checked = false;
            }
            else
            {
                Interrupts2.Checked = true;
            }

            if (Interrupts2.Checked == true)
            {
                // In port-bit mode, checking sets flags 6 and 7 while unchecking clears only flag
                // 7. Otherwise flag 1 is used.
                if (MicrocontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[6] = true;
                    _intrAreaStatusList[7] = true;
                }
                else
                {
                    _intrAreaStatusList[1] = true;
                }
                plot1.YAxes["Y-Axis int2"].Visible = true;
                // This item shows or hides channel 9 together with the "Y-Axis int2" axis.
                displayChannel(9, true);
            }
            else
            {
                if (MicrocontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[7] = false;
                }
                else
                {
                    _intrAreaStatusList[1] = false;
                }
                plot1.YAxes["Y-Axis int2"].Visible = false;
                displayChannel(9, false);
            }
            ResetPlotArea();
        }

        private void InterruptDµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptDµC.Checked == true)
            {
                InterruptDµC.Checked = false;
            }
            else
            {
                InterruptDµC.Checked = true;
            }

            if (InterruptDµC.Checked == true)
            {
                // Uses flag 4, the "Y-Axis intD" axis and channel 3.
                _intrAreaStatusList[4] = true;
                plot1.YAxes["Y-Axis intD"].Visible = true;
                displayChannel(3, true);
            }
            else
            {
                _intrAreaStatusList[4] = false;
                plot1.YAxes["Y-Axis intD"].Visible = false;
                displayChannel(3, false);
            }
            ResetPlotArea();
        }

        private void InterruptCµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptCµC.Checked == true)
            {
                InterruptCµC.Checked = false;
            }
            else
            {
                InterruptCµC.Checked = true;
            }

            if (InterruptCµC.Checked == true)
            {
                // Uses flag 5, the "Y-Axis intC" axis and channel 4.
                _intrAreaStatusList[5] = true;
                plot1.YAxes["Y-Axis intC"].Visible = true;
                displayChannel(4, true);
            }
            else
            {
                _intrAreaStatusList[5] = false;
                plot1.YAxes["Y-Axis intC"].Visible = false;
                displayChannel(4, false);
            }
            ResetPlotArea();
        }

        private void InterruptBµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptBµC.Checked == true)
            {
                InterruptBµC.Checked = false;
            }
            else
            {
                InterruptBµC.Checked = true;
            }

            if (InterruptBµC.Checked == true)
            {
                // Uses flag 6, the "Y-Axis intB" axis and channel 5.
                _intrAreaStatusList[6] = true;
                plot1.YAxes["Y-Axis intB"].Visible = true;
                displayChannel(5, true);
            }
            else
            {
                _intrAreaStatusList[6] = false;
                plot1.YAxes["Y-Axis intB"].Visible = false;
                displayChannel(5, false);
            }
            ResetPlotArea();
        }

        private void InterruptAµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptAµC.Checked == true)
            {
                InterruptAµC.Checked = false;
            }
            else
            {
                InterruptAµC.Checked = true;
            }

            if (InterruptAµC.Checked == true)
            {
                // Uses flag 7, the "Y-Axis intA" axis and channel 6.
                _intrAreaStatusList[7] = true;
                plot1.YAxes["Y-Axis intA"].Visible = true;
                displayChannel(6, true);
            }
            else
            {
                _intrAreaStatusList[7] = false;
                plot1.YAxes["Y-Axis intA"].Visible = false;
                displayChannel(6, false);
            }
            ResetPlotArea();
        }

        private void InterruptHµC_Click(object sender, EventArgs e)
        {
            // GetAccelDockPosition keeps this item hidden in both modes. Its handler uses flag 0
            // and channel 10.
            if (InterruptHµC.Checked == true)
            {
                InterruptHµC.Checked = false;
            }
            else
            {
                InterruptHµC.Checked = true;
            }

            if (InterruptHµC.Checked == true)
            {
                _intrAreaStatusList[0] = true;
                plot1.YAxes["Y-Axis intH"].Visible = true;
                displayChannel(10, true);
            }
            else
            {
                _intrAreaStatusList[0] = false;
                plot1.YAxes["Y-Axis intH"].Visible = false;
                displayChannel(10, false);
            }
            ResetPlotArea();
        }

        private void InterruptGµC_Click(object sender, EventArgs e)
        {
            // GetAccelDockPosition keeps this item hidden in both modes. Its handler uses flag 1
            // and channel 9.
            if (InterruptGµC.Checked == true)
            {
                InterruptGµC.Checked = false;
            }
            else
            {
                InterruptGµC.Checked = true;
            }

            if (InterruptGµC.Checked == true)
            {
                _intrAreaStatusList[1] = true;
                plot1.YAxes["Y-Axis intG"].Visible = true;
                displayChannel(9, true);
            }
            else
            {
                _intrAreaStatusList[1] = false;
                plot1.YAxes["Y-Axis intG"].Visible = false;
                displayChannel(9, false);
            }
            ResetPlotArea();
        }

        private void InterruptFµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptFµC.Checked == true)
            {
                InterruptFµC.Checked = false;
            }
            else
            {
                InterruptFµC.Checked = true;
            }

            if (InterruptFµC.Checked == true)
            {
                // Uses flag 2, the "Y-Axis intF" axis and channel 8.
                _intrAreaStatusList[2] = true;
                plot1.YAxes["Y-Axis intF"].Visible = true;
                displayChannel(8, true);
            }
            else
            {
                _intrAreaStatusList[2] = false;
                plot1.YAxes["Y-Axis intF"].Visible = false;
                displayChannel(8, false);
            }
            ResetPlotArea();
        }

        private void InterruptEµC_Click(object sender, EventArgs e)
        {
            // Flips the check mark; the block below then applies the new state.
            if (InterruptEµC.Checked == true)
            {
                InterruptEµC.Checked = false;
            }
            else
            {
                InterruptEµC.Checked = true;
            }

            if (InterruptEµC.Checked == true)
            {
                // Uses flag 3, the "Y-Axis intE" axis and channel 7.
                _intrAreaStatusList[3] = true;
                plot1.YAxes["Y-Axis intE"].Visible = true;
                displayChannel(7, true);
            }
            else
            {
                _intrAreaStatusList[3] = false;
                plot1.YAxes["Y-Axis intE"].Visible = false;
                displayChannel(7, false);
            }
            ResetPlotArea();
        }
        #endregion

        #region"Zoombox, XAxis Zoom in and Zoom out"

        /// <summary>
        /// Runs before the plot applies a zoom box and limits it to the axes that can still zoom
        /// in. An X major increment of 1 means one sample per tick. The Y floor is 10^-precision,
        /// so precision 3 gives 0.001. If neither axis is at its floor, the box goes ahead
        /// unchanged.
        /// </summary>
        private void AccelBeforeZoomBox(Object sender, PlotDataViewZoomBoxEventArgs e)
        {
            double minIncr = 1 / Math.Pow(10, plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);

            //if both the X and Y axes have reached the minimum major increment then the user can't perform the zoom box functionality
            if ((plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1) && (plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= minIncr))
            {
                e.Cancel = true;
            }
            //If the X axis has a major increment of 1 then the user can't zoom in the X axis, so the zoom box can't be done for Y axis
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                e.Cancel = true;

                // Width 0 keeps only the box's vertical extent, so the Y axis zooms to the dragged
                // height while X is left alone.
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;

                plot1.YAxes["Y-Axis 7"].Zoom(rect);

            }
            //If the Y axis has reached the minimum major increment then the user can't zoom in the Y axis, so the zoom box can't be done for X axis
            else if (plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= minIncr)
            {
                e.Cancel = true;

                // Height 0 keeps only the horizontal extent, so only the X axis zooms.
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;

                plot1.XAxes[0].Zoom(rect);
            }
        }
        #endregion

        #region "Interrupt Axes Management"
        /// <summary>
        /// Packs visible interrupt strips into the lowest free slots. For example, if flags 0 and 1
        /// are false and flag 2 is true, "Y-Axis intD" takes slot 0 (0.20 to 0.29). Hidden axes
        /// keep their old dock values but are not drawn.
        /// </summary>
        private void ResetPlotArea()
        {
            int index = 0;
            // Port-bit mode needs at least eight flags, names and slots, which
            // GetDockPositionAndColor supplies. In the other mode only two flags exist, and this
            // loop is not reached.
            if (MicrocontrollerInterruptsEnable)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (_intrAreaStatusList[i] == true)
                    {
                        if (i < 8)
                        {
                            plot1.YAxes[_intrAreaNameList[i]].DockPercentStart = _objPlotAreaList[index]._start;
                            plot1.YAxes[_intrAreaNameList[i]].DockPercentStop = _objPlotAreaList[index]._stop;
                            index++;
                        }
                    }
                }
            }
            else
            {
                {
                    // Without port-bit strips, only the main axis start is restored, to the 0.0
                    // recorded by GetAccelDockPosition(false).
                    plot1.YAxes["Y-Axis 7"].DockPercentStart = dAccmainStart;
                }
            }
        }
        #endregion
    }
}
