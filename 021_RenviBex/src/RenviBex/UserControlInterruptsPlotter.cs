/*
 * Hosts a stacked plot of up to 16 interrupt lanes. Each checked item in the Interrupt drop-down
 * shows one trace channel on its own Y axis, and the plot height is split equally among the
 * checked lanes. AddData plots each incoming value against a shared sample counter and can clear
 * the plot every PlotterResetSamples samples. Toolbar handlers pause and resume tracking, switch
 * between scroll and zoom modes, and pass save and print to the plot's toolbar adapter. Color
 * items recolor channels through a color dialog. _channlesSelected must equal the number of
 * checked Interrupt items, because every path that changes a check sets each lane's height to 1
 * divided by it.
 */
using Iocomp.Instrumentation.Plotting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System.Drawing;
using System.IO;

namespace RenviBex
{
    public partial class UserControlInterruptsPlotter : UserControl
    {
        #region private members and functions
        // private fields for z,y and x axis
        int xvalue = 0;
        /// <summary>
        /// Clear interval in samples used by AddData. The default of 0 makes xvalue % 0 evaluate to
        /// NaN, so the plot is never cleared automatically.
        /// </summary>
        double plotterReset = 0;
        /// <summary>
        /// Scratch rectangle reused by AccelBeforeZoomBox to zoom a single axis, with either width
        /// or height forced to 0.
        /// </summary>
        private Rectangle rectAngleArea;
        /// <summary>
        /// A saved vertical dock span for one Y axis, as fractions of the plot height;
        /// ResetPlotArea reads these back.
        /// </summary>
        public struct PlotArea
        {
            public double Start;
            public double Stop;
        }
        // Setting the flag value for the first time
        bool flagPlay = true;
        /// <summary>
        /// Saved dock spans, consumed in order by ResetPlotArea for each enabled area.
        /// </summary>
        private List<PlotArea> _objPlotAreaList = new List<PlotArea>();
        /// <summary>
        /// Enabled flag per area; ResetPlotArea reads entries 0 and 1, so it needs at least two.
        /// </summary>
        private List<bool> _intrAreaStatusList = new List<bool>();
        /// <summary>
        /// Y axis names, parallel to _intrAreaStatusList, used to look up axes by name in
        /// ResetPlotArea.
        /// </summary>
        private List<string> _intrAreaNameList = new List<string>();
        /// <summary>
        /// Count of color items that ConfigureAxesColor builds and the switch key for SetColor; the
        /// Channels setter keeps it equal to _dataChannels.
        /// </summary>
        private int _numberOfAxes = 0;
        private int _dataChannels = 0;
        /// <summary>
        /// Last value given to NumberofChannelsDisplay; only the first this many Interrupt items
        /// may stay checked after that setter runs.
        /// </summary>
        private byte _numberofChannelsDisplay = 0;
        private List<string> _channelsList = new List<string>();
        /// <summary>
        /// Absolute settings folder, built in the constructor; SavePlotterSettings and
        /// LoadPlotterSettings combine file names with it.
        /// </summary>
        private string _localFolderPath;
        /// <summary>
        /// Relative path under local application data. Its backslashes are swapped for the platform
        /// separator before use.
        /// </summary>
        private string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        private string _resetToolTip;

        /// <summary>
        /// Top dock fraction. AdjustDockPostions compares against it to find the first (topmost)
        /// visible lane.
        /// </summary>
        private double _startDockPostion = 1;
        /// <summary>
        /// Equal to the dock stop of the bottom axis in the designer layout.
        /// </summary>
        private double _stopDockPostion = 0.019;
        /// <summary>
        /// Number of currently checked Interrupt items; lane height is 1 / this value.
        /// </summary>
        private byte _channlesSelected = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Sets up the control with every interrupt item checked, so all 16 lanes start visible at
        /// 1/16 = 0.0625 of the height each.
        /// </summary>
        public UserControlInterruptsPlotter()
        {
            // Must run first, because every later line touches plot1 axes, channels and menu items
            // that it creates.
            InitializeComponent();
            // default value
            this.plot1.UpdateFrameRate = 25;
            // The X axis starts with its title, scale and grid hidden; Shift+S in Plot1_KeyPress
            // toggles the title and scale back on.
            this.plot1.XAxes[0].Title.Visible = false; ;
            plot1.XAxes[0].ScaleDisplay.Visible = false; ;
            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;
            // Lets the mouse and wheel drive the axes; the toolbar handlers later choose pan or
            // zoom styles.
            this.plot1.DataViews[0].AxesControlEnabled = true;
            // Hooks the zoom box so AccelBeforeZoomBox can cancel or limit zooming.
            this.plot1.DataViews[0].BeforeZoomBox += AccelBeforeZoomBox;

            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Example: "a\b" becomes "a/b" on a platform whose separator is '/', then the result
            // is appended to the local application data path.
            _localFolderPath = Path.Combine(appDataPath, _folderPath.Replace('\\', Path.DirectorySeparatorChar));
            // Creates the folder and any missing parents; nothing happens if it already exists.
            Directory.CreateDirectory(_localFolderPath);
            // Menu clicks are wired only after InitializeComponent has built the items.
            InitInterruptEventHanlders();
            InitInterruptColorEventHandlers();

            // Hides every axis and channel first; UpdateChannlesSelected then shows only the
            // checked ones.
            plot1.YAxes[0].Visible = false;
            plot1.YAxes[1].Visible = false;
            plot1.YAxes[2].Visible = false;
            plot1.YAxes[3].Visible = false;
            plot1.YAxes[4].Visible = false;
            plot1.YAxes[5].Visible = false;
            plot1.YAxes[6].Visible = false;
            plot1.YAxes[7].Visible = false;
            plot1.YAxes[8].Visible = false;
            plot1.YAxes[9].Visible = false;
            plot1.YAxes[10].Visible = false;
            plot1.YAxes[11].Visible = false;
            plot1.YAxes[12].Visible = false;
            plot1.YAxes[13].Visible = false;
            plot1.YAxes[14].Visible = false;
            plot1.YAxes[15].Visible = false;

            plot1.Channels[0].Visible = false;
            plot1.Channels[1].Visible = false;
            plot1.Channels[2].Visible = false;
            plot1.Channels[3].Visible = false;
            plot1.Channels[4].Visible = false;
            plot1.Channels[5].Visible = false;
            plot1.Channels[6].Visible = false;
            plot1.Channels[7].Visible = false;
            plot1.Channels[8].Visible = false;
            plot1.Channels[9].Visible = false;
            plot1.Channels[10].Visible = false;
            plot1.Channels[11].Visible = false;
            plot1.Channels[12].Visible = false;
            plot1.Channels[13].Visible = false;
            plot1.Channels[14].Visible = false;
            plot1.Channels[15].Visible = false;

            // _channlesSelected is 0 here, so the count it builds up reflects only the checked
            // items.
            UpdateChannlesSelected();
        }

        #endregion

        #region public Apis
        /// <summary>
        /// Number of data channels. Setting it also sets _numberOfAxes, which ConfigureAxesColor
        /// and SetColor rely on.
        /// </summary>
        public int Channels
        {
            get
            {
                return _dataChannels;
            }
            set
            {
                _dataChannels = value;
                _numberOfAxes = _dataChannels;
            }
        }
        /// <summary>
        /// Write-only property that renames the menu items and axis titles; the list needs at least
        /// 16 names.
        /// </summary>
        public List<string> ChannelsList
        {
            set
            {
                _channelsList = value;
                UpdateChannelsName(value);
            }
        }
        /// <summary>
        /// Limits the display to the first value lanes and re-splits the height among them.
        /// </summary>
        public byte NumberofChannelsDisplay
        {
            set
            {
                _numberofChannelsDisplay = value;
                // Unchecks every Interrupt item at index value or above and hides its axis; items
                // below value keep their current state.
                for (int i = _numberofChannelsDisplay; i < Interrupt.Items.Count; i++)
                {
                    BarItem tempArea = Interrupt.Items[i];
                    if (tempArea.Checked)
                    {
                        plot1.YAxes[i].Visible = false;
                        tempArea.Checked = false;
                    }
                }
                // Assumes the first value items are the ones still checked. The count is set
                // directly rather than recounted.
                _channlesSelected = value;
                // Example: value 4 gives lanes of 0.25. Value 0 gives an infinite double (no
                // exception); AdjustDockPostions then hides every unchecked lane.
                double eachDockLength = Convert.ToDouble(1d / _channlesSelected);// 4 interrupts selected so, 1/4=0.25
                AdjustDockPostions(eachDockLength);
            }
        }
        /// <summary>
        /// Sample interval at which AddData clears the plot; 0 disables clearing.
        /// </summary>
        public double PlotterResetSamples
        {
            get { return plotterReset; }
            set { plotterReset = value; }
        }
        /// <summary>
        /// Stores the text and also shows it as the Reset toolbar button's tooltip.
        /// </summary>
        public string ResetToolTip
        {
            get { return _resetToolTip; }
            set
            {
                _resetToolTip = value;
                AccelReset.Tooltip = value;
            }
        }
        /// <summary>
        /// Event triggerd on click of the Zooming button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AccelAxesZoom_Click(object sender, EventArgs e)
        {
            // Runs the plot's own zoom action first, then updates the toolbar checks so scroll and
            // zoom stay mutually exclusive.
            AxesZoom();
            this.AccelAxesScroll.Checked = false;
            this.AccelAxesZoom.Checked = true;
            // In zoom mode the mouse does nothing on the axes and only the wheel pans and zooms.
            this.plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.None;
            this.plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.PanAndZoom;
        }
        /// <summary>
        /// To save the property  setting of the graph
        /// </summary>
        /// <param name="fileName"></param>
        public void SavePlotterSettings(string fileName)
        {
            // The file lives under the user's local application data folder. StreamWriter
            // overwrites an existing file.
            string filePath = System.IO.Path.Combine(_localFolderPath, fileName);
            //Setting first Y axis
            using (StreamWriter stream = new StreamWriter(filePath))
            {
                // Only the first Y axis's properties are written; the other 15 axes are not saved.
                this.plot1.YAxes[0].SavePropertiesToStream(stream);
            }
        }
        /// <summary>
        /// To load the  property setting of the graph
        /// </summary>
        /// <param name="fileName"></param>
        public void LoadPlotterSettings(string fileName)
        {
            // A missing file is ignored so the current settings stay; other I/O errors still
            // propagate.
            try
            {
                string filePath = System.IO.Path.Combine(_localFolderPath, fileName);
                using (StreamReader stream = new StreamReader(filePath))
                {
                    this.plot1.YAxes[0].LoadPropertiesFromStream(stream);
                }
                using (StreamReader stream = new StreamReader(filePath))
                {
                    this.plot1.YAxes[0].LoadPropertiesFromStream(stream);
                }
            }
            catch (FileNotFoundException)
            {

            }
        }
        /// <summary>
        /// Resets the plotter to its initial state 
        /// </summary>
        public void ResetPLotter()
        {
            // Restarts the sample counter, so the next AddData call plots at x = 0 and, with a
            // nonzero reset interval, clears again.
            this.plot1.ClearAllData();
            xvalue = 0;
        }

        /// <summary>
        /// Adds the values of the channels for displaying them on the plot
        /// </summary>
        /// <param name="value"></param>
        public void AddData(params double[] value)
        {
            // Serializes callers so the clear check, the adds and the counter increment happen
            // together for each sample.
            lock (this)
            {
                try
                {
                    // Clears at x = 0 and every multiple of the interval, but xvalue keeps
                    // growing. Example: with 500, it clears at 0, 500 and 1000, and traces after a
                    // clear start at x = 500.
                    if (xvalue % (plotterReset) == 0)
                    {
                        plot1.ClearAllData();
                    }

                    // value[i] goes to channel i, so values must come in channel order.
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Values for hidden lanes are dropped, not buffered, so a lane switched on
                        // later shows no earlier history.
                        if (plot1.Channels[i].Visible)
                        {
                            plot1.Channels[i].AddXY(xvalue, value[i]);
                        }
                    }
                    // Not reached if an add throws; that sample's x position is then reused by the
                    // next call.
                    xvalue++;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Invoke the palying of thr graph 
        /// </summary>
        public void PlotPlay()
        {
            // Tracking restarts at the saved resume values, so the X axis jumps back to live data
            // after a pause or scroll.
            this.plot1.XAxes[0].Tracking.RestoreValuesOnResume = true;
            this.plot1.XAxes[0].Tracking.Enabled = true;
            this.plot1.XAxes[0].Tracking.UpdateResumeValues();
            this.plot1.XAxes[0].Tracking.Enabled = true;
            // Shows the pause icon (index 1) while plotting; flagPlay is not changed here, only by
            // AccelPlay_Click.
            AccelPlay.ImageIndex = 1;
        }
        /// <summary>
        /// Invokes the cursor in paying state of the plot
        /// </summary>
        public void Cursor()
        {
            // Each of these public wrappers triggers the matching button action of the plot's
            // built-in toolbar adapter.
            plot1.ToolBarAdapter.DoButtonClickSelect();
        }
        /// <summary>
        /// Sets the range for the x axis in a plot
        /// </summary>
        public void PlotSetRangeXAxis(double xmin, double span)
        {
            // Sets a fixed window: for example, xmin 100 and span 50 show samples 100 to 150.
            this.plot1.XAxes[0].Min = xmin;
            this.plot1.XAxes[0].Span = span;
        }
        /// <summary>
        /// Invokes the save in pause state of the plot
        /// </summary>
        public void PlotSaveImage()
        {
            // The plot's own save action is used for the image.
            plot1.ToolBarAdapter.DoButtonClickSave();
        }

        #endregion
        #region private functions
        /// <summary>
        /// Unsubscribing the events for axis color related to "GroupIndex"
        /// </summary>
        private void UnsubscribeEvents(BarItems barItems, int groupIndex)
        {
            // Only groupIndex 0 detaches AxesColorChanged_Click; any other group index leaves the
            // items unchanged.
            foreach (BarItem item in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        item.Click -= AxesColorChanged_Click;
                        break;
                }
            }
        }
        /// <summary>
        /// Changes the color of the various axes
        /// </summary>
        private void AxesColorChanged_Click(object sender, System.EventArgs e)
        {
            // Handler for items built by ConfigureAxesColor; the sender is always a BarItem.
            BarItem colorSettingItem = (BarItem)sender;

            // Show ColorDialog to select color!
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                // Finds the channel by the item's text, so that text must equal a channel Name.
                // Cancelling the dialog changes nothing.
                plot1.Channels[colorSettingItem.Text].Color = ColorSelector.Color;
                colorSettingItem.CustomNormalTextColor = ColorSelector.Color;
            }
        }
        /// <summary>
        /// Builds the color setting items for the various axes
        /// </summary>
        private void ConfigureAxesColor(List<string> axesName)
        {
            // Group 2 matches no case in UnsubscribeEvents, so this call detaches nothing.
            UnsubscribeEvents(ColorInterrupt.Items, 2);
            // axesName must hold at least _numberOfAxes names, or indexing throws
            // ArgumentOutOfRangeException.
            BarItem[] channelColorBarItems = new BarItem[_numberOfAxes];

            // Assigning click events to axes color setting items
            for (int i = 0; i < _numberOfAxes; i++)
            {
                // New items replace the 16 designer color items, so the IntColor_Click wiring no
                // longer applies to the items shown.
                BarItem chColorSetting = new BarItem();
                chColorSetting.Text = axesName[i];
                // The menu text color matches the default palette by position.
                SetColor(chColorSetting, i);
                chColorSetting.Click += AxesColorChanged_Click;
                channelColorBarItems[i] = chColorSetting;
            }
            // Clearing existing items and add new ones
            ColorInterrupt.Items.Clear();
            // Item order defines the order shown in the Color drop-down.
            ColorInterrupt.Items.AddRange(channelColorBarItems);
        }
        /// <summary>
        /// Sets the color for the plotting waves
        /// </summary>
        private void SetColor(BarItem item, int index)
        {
            // Red is the fallback for any shifted index above 3.
            Color Int1Color = Color.Red;
            // With 4 axes, indexes 0..3 map to aqua, green, yellow and red. With any other count
            // the index is shifted by one, so 3 axes get green, yellow and red, and aqua is never
            // used.
            switch (_numberOfAxes == 4 ? index : index + 1)//Ignoring yellow for 3 axes condition
            {
                case 0:
                    Int1Color = Color.Aqua;
                    break;
                case 1:
                    Int1Color = Color.FromArgb(0, 255, 0);
                    break;
                case 2:
                    Int1Color = Color.Yellow;
                    break;
                case 3:
                    Int1Color = Color.Red;
                    break;
            }
            // Only the menu text color is set here; the channel trace color is left unchanged.
            item.CustomNormalTextColor = Int1Color;
        }

        /// <summary>
        /// Counts the checked Interrupt items, shows their axes and re-splits the height. The count
        /// adds to the current field value, so it is only correct when the field starts at 0.
        /// </summary>
        private void UpdateChannlesSelected()
        {
            double eachDockLength = 0;
            for (int i = 0; i < Interrupt.Items.Count; i++)
            {
                {
                    BarItem tempArea = Interrupt.Items[i];
                    if (tempArea.Checked == true)
                    {
                        _channlesSelected++;
                        plot1.YAxes[i].Visible = true;
                    }
                    else
                    {
                        plot1.YAxes[i].Visible = false;
                    }
                }
            }
            // With no item checked this is infinity, and AdjustDockPostions then hides every lane.
            eachDockLength = Convert.ToDouble(1d / _channlesSelected);// 4 interrupts selected so, 1/4=0.25
            AdjustDockPostions(eachDockLength);
        }
        /// <summary>
        /// Stacks the checked lanes top to bottom, each eachDockLength tall, and hides unchecked
        /// lanes along with their channels.
        /// </summary>
        private void AdjustDockPostions(double eachDockLength)
        {
            double tempStartDock = eachDockLength;
            // Running top edge of the next lane; it starts at the top of the plot (1) and moves
            // down by eachDockLength per checked lane.
            double tempStopDock = 1;
            double stopDock = eachDockLength;
            for (int i = 0; i < Interrupt.Items.Count; i++)
            {
                {
                    BarItem tempArea = Interrupt.Items[i];
                    // Menu index i maps to axis i and channel i, so menu order must match the
                    // plot's axis and channel order.
                    if (tempArea.Checked == true)
                    {
                        // Example with 4 lanes at 0.25: the lanes span 1 to 0.737, 0.75 to 0.5,
                        // 0.5 to 0.25 and 0.25 to 0.
                        stopDock = tempStopDock - eachDockLength;
                        // Rounding with thirds and similar fractions can push the last lane just
                        // below 0; it is clamped to a small positive value.
                        if (stopDock < 0)
                        {
                            stopDock = 0.0009;
                        }
                        // Exact comparison is true only for the first checked lane, since
                        // tempStopDock starts at 1 and only decreases.
                        if (tempStopDock == _startDockPostion && stopDock > 0)
                        {
                            // The top lane ends 0.013 higher, which leaves a gap beneath it.
                            plot1.YAxes[i].DockPercentStop = stopDock - 0.013;
                        }
                        else
                        {
                            plot1.YAxes[i].DockPercentStop = stopDock;
                        }
                        if (tempStopDock == _startDockPostion)
                        {
                            plot1.YAxes[i].DockPercentStart = tempStopDock;
                        }
                        // Lanes at menu index 12 or above start 0.005 above the previous lane's
                        // unadjusted stop, so they overlap it slightly.
                        if (tempStopDock != _startDockPostion && i < 12)
                        {
                            plot1.YAxes[i].DockPercentStart = tempStopDock;
                        }
                        else if (tempStopDock != _startDockPostion)
                        {
                            plot1.YAxes[i].DockPercentStart = tempStopDock + 0.005;
                        }
                        // The next lane starts from the unadjusted stop, not the 0.013-shortened
                        // one.
                        tempStopDock = stopDock;
                        plot1.Channels[i].Visible = true;
                        plot1.YAxes[i].Visible = true;
                    }
                    else
                    {
                        // Hiding the channel also makes AddData drop this lane's values.
                        plot1.YAxes[i].Visible = false;
                        plot1.Channels[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Reads fixed indexes 0 to 15, so fewer than 16 names throws ArgumentOutOfRangeException
        /// before any axis title is set.
        /// </summary>
        private void UpdateChannelsName(List<string> channelsName)
        {
            Int1Color.Text = channelsName[0];
            Int2Color.Text = channelsName[1];
            Int3Color.Text = channelsName[2];
            Int4Color.Text = channelsName[3];
            Int5Color.Text = channelsName[4];
            Int6Color.Text = channelsName[5];
            Int7Color.Text = channelsName[6];
            Int8Color.Text = channelsName[7];
            Int9Color.Text = channelsName[8];
            Int10Color.Text = channelsName[9];
            Int11Color.Text = channelsName[10];
            Int12Color.Text = channelsName[11];
            Int13Color.Text = channelsName[12];
            Int14Color.Text = channelsName[13];
            Int15Color.Text = channelsName[14];
            Int16Color.Text = channelsName[15];

            Interrupt1.Text = channelsName[0];
            Interrupt2.Text = channelsName[1];
            Interrupt3.Text = channelsName[2];
            Interrupt4.Text = channelsName[3];
            Interrupt5.Text = channelsName[4];
            Interrupt6.Text = channelsName[5];
            Interrupt7.Text = channelsName[6];
            Interrupt8.Text = channelsName[7];
            Interrupt9.Text = channelsName[8];
            Interrupt10.Text = channelsName[9];
            Interrupt11.Text = channelsName[10];
            Interrupt12.Text = channelsName[11];
            Interrupt13.Text = channelsName[12];
            Interrupt14.Text = channelsName[13];
            Interrupt15.Text = channelsName[14];
            Interrupt16.Text = channelsName[15];

            // All color item texts revert to aqua, whatever color the channel traces currently
            // have.
            Int1Color.CustomNormalTextColor = Color.Aqua;
            Int2Color.CustomNormalTextColor = Color.Aqua;
            Int3Color.CustomNormalTextColor = Color.Aqua;
            Int4Color.CustomNormalTextColor = Color.Aqua;
            Int5Color.CustomNormalTextColor = Color.Aqua;
            Int6Color.CustomNormalTextColor = Color.Aqua;
            Int7Color.CustomNormalTextColor = Color.Aqua;
            Int8Color.CustomNormalTextColor = Color.Aqua;
            Int9Color.CustomNormalTextColor = Color.Aqua;
            Int10Color.CustomNormalTextColor = Color.Aqua;
            Int11Color.CustomNormalTextColor = Color.Aqua;
            Int12Color.CustomNormalTextColor = Color.Aqua;
            Int13Color.CustomNormalTextColor = Color.Aqua;
            Int14Color.CustomNormalTextColor = Color.Aqua;
            Int15Color.CustomNormalTextColor = Color.Aqua;
            Int16Color.CustomNormalTextColor = Color.Aqua;

            // Every name in the list is applied to the Y axis at the same index.
            for (int i = 0; i < channelsName.Count; i++)
            {
                plot1.YAxes[i].Title.Text = channelsName[i];
            }
        }
        /// <summary>
        /// Prints the Preview of the graph 
        /// </summary>
        private void PrintPreview()
        {
            // These private wrappers trigger the matching actions of the plot's built-in toolbar
            // adapter; the toolbar click handlers call them.
            plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }
        /// <summary>
        /// Invokes the state of the scrolling state of the graph
        /// </summary>
        private void AxesScroll()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }
        /// <summary>
        /// Plotting tool ,in pause state
        /// </summary>
        private void PlotPause()
        {
            plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }
        /// <summary>
        /// Updating the resume values for the plot after pause
        /// </summary>
        private void UpdateresumeValues()
        {
            // Stores the current X axis position as the point tracking returns to when it resumes.
            plot1.XAxes[0].Tracking.UpdateResumeValues();
        }
        /// <summary>
        ///  Enable the user to zoomin and out of the plot
        /// </summary>
        private void AxesZoom()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }
        /// <summary>
        /// Plotting tool zoombox
        /// </summary>
        private void ZoomBox()
        {
            plot1.ToolBarAdapter.DoButtonClickZoomBox();
        }
        /// <summary>
        /// Invokes the print state under pause state of the plot
        /// </summary>
        private void Print()
        {
            plot1.ToolBarAdapter.DoButtonClickPrint();
        }
        /// <summary>
        /// Gets the state of the channel in the plot as boolean
        /// </summary>
        /// <param name="channelNumber"></param>
        /// <param name="channelEnabledState"></param>
        private void DisplayChannel(int channelNumber, bool channelEnabledState)
        {
            // Sets visibility only; the axis and the menu check are untouched, and the next
            // AdjustDockPostions call sets the channel again from the menu.
            plot1.Channels[channelNumber].Visible = channelEnabledState;
        }
        #endregion

        #region event functions
        /// <summary>
        /// It triggers the event to the various axes
        /// </summary>
        private void InitInterruptColorEventHandlers()
        {
            // Each designer color item shares one handler, which works out the channel from the
            // item's position.
            Int1Color.Click += new EventHandler(IntColor_Click);
            Int2Color.Click += new EventHandler(IntColor_Click);
            Int3Color.Click += new EventHandler(IntColor_Click);
            Int4Color.Click += new EventHandler(IntColor_Click);
            Int5Color.Click += new EventHandler(IntColor_Click);
            Int6Color.Click += new EventHandler(IntColor_Click);
            Int7Color.Click += new EventHandler(IntColor_Click);
            Int8Color.Click += new EventHandler(IntColor_Click);
            Int9Color.Click += new EventHandler(IntColor_Click);
            Int10Color.Click += new EventHandler(IntColor_Click);
            Int11Color.Click += new EventHandler(IntColor_Click);
            Int12Color.Click += new EventHandler(IntColor_Click);
            Int13Color.Click += new EventHandler(IntColor_Click);
            Int14Color.Click += new EventHandler(IntColor_Click);
            Int15Color.Click += new EventHandler(IntColor_Click);
            Int16Color.Click += new EventHandler(IntColor_Click);
        }
        /// <summary>
        /// Changes the color of each axes
        /// </summary>
        private void IntColor_Click(object sender, EventArgs e)
        {
            // If color has changed than apply new color to each axis
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The dialog runs before the sender is read, so cancelling exits with nothing changed.
            BarItem intColor = (BarItem)sender;
            // The item's position in the Color menu is used as the channel index; for example, the
            // third item recolors Channels[2].
            int plotterIndex = ColorInterrupt.Items.IndexOf(intColor);
            plot1.Channels[plotterIndex].Color = ColorSelector.Color;
            intColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Shared handler for all 16 Interrupt items. It flips the clicked item's check, updates
        /// the count and re-lays out the lanes.
        /// </summary>
        private void Interrupt_Click(object sender, EventArgs e)
        {
            BarItem interruptMenu = (BarItem)sender;
            // The check is flipped here, so the count update below must stay in step with it.
            interruptMenu.Checked = !interruptMenu.Checked;
            if (interruptMenu.Checked == true)
            {
                _channlesSelected++;
            }
            else
            {
                _channlesSelected--;
            }
            // Example: with 16 checked, unchecking one gives 15 lanes of 1/15 each. Unchecking the
            // last one gives infinity, and every lane is hidden.
            double eachDockLength = Convert.ToDouble(1d / _channlesSelected);// 4 interrupts selected so, 1/4=0.25
            AdjustDockPostions(eachDockLength);
        }

        /// <summary>
        /// Same toggle as Interrupt_Click, but always acts on Interrupt1 whatever the sender.
        /// </summary>
        public void Interrupt1_Click(object sender, EventArgs e)
        {
            Interrupt1.Checked = !Interrupt1.Checked;
            if (Interrupt1.Checked == true)
            {
                _channlesSelected++;
            }
            else
            {
                _channlesSelected--;
            }
            double eachDockLength = Convert.ToDouble(1d / _channlesSelected);// 4 interrupts selected so, 1/4=0.25
            AdjustDockPostions(eachDockLength);
        }
        /// <summary>
        /// Attaches Interrupt_Click to every Interrupt item; attaching it a second time would
        /// toggle each click twice.
        /// </summary>
        private void InitInterruptEventHanlders()
        {
            Interrupt1.Click += new EventHandler(Interrupt_Click);
            Interrupt2.Click += new EventHandler(Interrupt_Click);
            Interrupt3.Click += new EventHandler(Interrupt_Click);
            Interrupt4.Click += new EventHandler(Interrupt_Click);
            Interrupt5.Click += new EventHandler(Interrupt_Click);
            Interrupt6.Click += new EventHandler(Interrupt_Click);
            Interrupt7.Click += new EventHandler(Interrupt_Click);
            Interrupt8.Click += new EventHandler(Interrupt_Click);
            Interrupt9.Click += new EventHandler(Interrupt_Click);
            Interrupt10.Click += new EventHandler(Interrupt_Click);
            Interrupt11.Click += new EventHandler(Interrupt_Click);
            Interrupt12.Click += new EventHandler(Interrupt_Click);
            Interrupt13.Click += new EventHandler(Interrupt_Click);
            Interrupt14.Click += new EventHandler(Interrupt_Click);
            Interrupt15.Click += new EventHandler(Interrupt_Click);
            Interrupt16.Click += new EventHandler(Interrupt_Click);
        }
        /// <summary>
        /// Toggles the plot to change the speed of the plot
        /// </summary>
        private void AccelAxesScroll_Click(object sender, EventArgs e)
        {
            // Scrolling needs a paused plot, so the flag and icon are set to paused before
            // switching modes.
            flagPlay = false;
            AccelPlay.ImageIndex = 0;
            PlotPause();
            AxesScroll();
            this.AccelAxesScroll.Checked = true;
            this.AccelAxesZoom.Checked = false;
            // In scroll mode both mouse drag and wheel pan only horizontally, through the sample
            // history.
            this.plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.HorizontalPan;
            this.plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.HorizontalPan;
        }
        /// <summary>
        /// Toggles the plot to save it afterwards when the save tab is clicked
        /// </summary>
        private void AccelSave_Click(object sender, EventArgs e)
        {
            PlotSaveImage();
        }
        /// <summary>
        /// Toggles the plot to print it afterwards when the Print Preview button is clicked
        /// </summary>
        private void AccelPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }
        /// <summary>
        /// Toggles the plot to print it afterwards when the print tab is clicked
        /// </summary>
        private void AccelPrint_Click(object sender, EventArgs e)
        {
            Print();
        }
        /// <summary>
        /// When the plot is clicked to cease the further plotting , the plo is paused
        /// </summary>
        private void Plot1_Click(object sender, EventArgs e)
        {
            // Acts only when tracking is already off; it then brings the flag and play icon into
            // line with the paused state.
            if (plot1.XAxes[0].Tracking.Enabled == false)
            {
                flagPlay = false;
                AccelPlay.ImageIndex = 0;
                PlotPause();
            }
        }
        /// <summary>
        /// Toggles the plot to pause or resume based on the click over the Pause / resume tab
        /// </summary>
        private void AccelPlay_Click(object sender, EventArgs e)
        {
            // flagPlay true means plotting is live; each click flips it and swaps the icon: index
            // 0 is play while paused, index 1 is pause while live.
            if (flagPlay)
            {
                flagPlay = false;
                AccelPlay.ImageIndex = 0;
                PlotPause();
            }
            else
            {
                flagPlay = true;
                AccelPlay.ImageIndex = 1;
                PlotPlay();
            }
        }
        /// <summary>
        /// When shift+s is pressed the title in the X axis is enabled
        /// </summary>
        private void Plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Enabling X-axis title and scale
            byte k = (byte)e.KeyChar;
            // Must be Shift alone; Ctrl+Shift or Alt+Shift do not match.
            if (Control.ModifierKeys == Keys.Shift)
            {
                // 83 is the character code of uppercase 'S'. With Caps Lock on, Shift+S yields
                // lowercase 's' (115) and does not match.
                if (k == 83)//Shift + S
                {
                    // Shows both only when both are hidden; if just one is visible, this hides
                    // both.
                    if (!(plot1.XAxes[0].Title.Visible) && !(plot1.XAxes[0].ScaleDisplay.Visible))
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
        }
        /// <summary>
        /// Before zooming the graph, checks for the high zoom factor.If so the zooming is restricted with the preset area.
        /// </summary>
        private void AccelBeforeZoomBox(object sender, Iocomp.Classes.PlotDataViewZoomBoxEventArgs e)
        {

            // The smallest Y step shown at the current precision. Example: precision 2 gives 0.01;
            // precision 0 gives 1.
            double zoomLimit = 1 / (Math.Pow(10, plot1.YAxes[0].TextFormatting.Precision));   // Required values to restrict

            // X is treated as fully zoomed once its major tick step is 1 sample or less.
            if ((plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1) && (plot1.YAxes[0].ScaleDisplay.MajorIncrement <= zoomLimit))  //Checks both the horizontal and vertical zoom limit
            {
                e.Cancel = true;                                    //Both the zoom areas(horizontal and vertical) are restricted with high zoom
            }
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)               //Checks only horizontal  zoom limit
            {
                // The box zoom is cancelled and replaced by a zoom of only the first Y axis, using
                // the box height with zero width.
                e.Cancel = true;
                rectAngleArea.X = e.Rectangle.X;                    //Allows only vertical zooming
                rectAngleArea.Y = e.Rectangle.Y;
                rectAngleArea.Width = 0;
                rectAngleArea.Height = e.Rectangle.Height;
                plot1.YAxes[0].Zoom(rectAngleArea);

            }
            else if (plot1.YAxes[0].ScaleDisplay.MajorIncrement <= zoomLimit)                //Checks only vertical zoom limit
            {
                // The box zoom is cancelled and replaced by a zoom of only the X axis, using the
                // box width with zero height.
                e.Cancel = true;
                rectAngleArea.X = e.Rectangle.X;                    //Allows only horizontal zooming
                rectAngleArea.Y = e.Rectangle.Y;
                rectAngleArea.Width = e.Rectangle.Width;
                rectAngleArea.Height = 0;
                plot1.XAxes[0].Zoom(rectAngleArea);
            }
        }

        /// <summary>
        /// Restores saved dock spans for the first two areas, taking saved spans in order for the
        /// enabled ones only, then sets the first axis's top edge.
        /// </summary>
        private void ResetPlotArea()
        {
            // Restores the dock areas of the enabled plot areas
            int counter = 0;
            // Only the first two areas are checked, so the status and name lists need at least two
            // entries.
            for (int i = 0; i < 2; i++)
            {
                if (_intrAreaStatusList[i] == true)
                {
                    // Axes are found by name, so the names in _intrAreaNameList must match Y axis
                    // names.
                    plot1.YAxes[_intrAreaNameList[i]].DockPercentStart = _objPlotAreaList[counter].Start;
                    plot1.YAxes[_intrAreaNameList[i]].DockPercentStop = _objPlotAreaList[counter].Stop;
                    // counter counts enabled areas and also indexes the next saved span. When
                    // fewer than 2 are enabled, _objPlotAreaList must also hold an entry at index
                    // counter for the first axis.
                    counter++;
                }
            }
            // First plot when all areas are enabled
            if (counter == 2)
                plot1.YAxes[0].DockPercentStart = 1;
            else
                plot1.YAxes[0].DockPercentStart = _objPlotAreaList[counter].Start;
        }
        #endregion
    }
}
