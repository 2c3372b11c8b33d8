/*
 * Shows a live multi-channel line plot with a toolbar that controls it. A producer pushes samples
 * through addDataToChannel or addData. Each call adds one point per visible channel at a shared
 * integer X counter, and the plot is cleared whenever that counter reaches a multiple of
 * PlotterResetSamples. Toolbar handlers pause and resume X tracking, switch between scroll, zoom,
 * zoom-box and data-cursor modes, toggle channels and interrupt bands, recolor traces, and rescale
 * the main Y axis for LSB, g or m/s2 using the resolution and range of an attached AccelAsic. Host
 * code can rebuild the unit, axis and color menus at runtime with UnitNames and AxesNames after
 * setting Channels, and can save or load the main Y axis settings in a file under the local
 * application data folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Iocomp.Classes;
using Syncfusion.Windows.Forms;
using System.ComponentModel;

namespace RenviBex
{
    public class UserControlPowerPlotter : UserControl
    {
        #region----------------------------------- VARIABLES ------------------------------
        /*********************************************************
         SUMMARY: Declaring the plot, tool bar and bar item objects which are used to provide 
           functionalities of plot 
         VARIABLE: components.
         DATE: 2020/29 /04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_VARIABLES */
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Plot built in InitializeComponent with six channels, one X axis and three Y axes.
        /// YAxes[2] is the third axis added, "Y-Axis 3", so in this class index 2 and that name
        /// reach the same main axis.
        /// </summary>
        public Iocomp.Instrumentation.Plotting.Plot plot1;
        public XPToolBar xpToolBar1;
        public BarItem AccelPlay;
        public BarItem AccelAxesScroll;
        public BarItem AccelAxesZoom;
        public BarItem AccelZoomIn;
        public BarItem AccelZoomOut;
        public BarItem AccelZoombox;
        public BarItem AccelDataCursor;
        public BarItem AccelSave;
        public BarItem AccelPrintPreview;
        public BarItem AccelPrint;
        public ParentBarItem AccelAxis;
        public BarItem AccelXitem;
        public BarItem AccelYitem;
        public BarItem AccelZitem;
        public ParentBarItem Units;
        public ParentBarItem Interrupt;
        public ParentBarItem Color;
        public BarItem AccelReset;
        public BarItem LSBUnits;
        public BarItem Gunit;
        public BarItem MsUnits;
        public BarItem Interrupts1;
        public BarItem Interrupts2;
        public BarItem AccelXaxisColor;
        public BarItem AccelYaxisColor;
        public BarItem AccelZaxisColor;
        public BarItem AccelWaxisColor;
        public BarItem AccelInt1Color;
        public BarItem AccelInt2Color;
        private ImageList imageList1;
        private ColorDialog ColorSelector;

        /// <summary>
        /// Signature of UnitChangedEvent, which UnitBarItem_Click raises with the chosen menu text
        /// after SelectedUnit has cleared the plot and retitled the axis.
        /// </summary>
        public delegate void UnitChanged(string unit);
        public event UnitChanged UnitChangedEvent;

        /// <summary>
        /// Sensor object set by AssignReference. While it is null, Resolution and Range return the
        /// values stored through their setters.
        /// </summary>
        private PrilaVo.AccelAsic objAccelAsic;

        /// <summary>
        /// True only while a reset is in progress, so code reading IsResetAccelPlotter can see that
        /// the plot is being cleared.
        /// </summary>
        private bool bResetAccelPlotter = false;
        /// <summary>
        /// Tracks whether X tracking runs. AccelPlay_Click flips it, and the scroll, zoom-box and
        /// plot click handlers set it false when they pause.
        /// </summary>
        private bool bPlay = true;
        /// <summary>
        /// Visibility of the Int 1 and Int 2 bands. Each interrupt toggle reads the other flag to
        /// decide how to share the dock percentages.
        /// </summary>
        private bool bAccint1 = true;
        private bool bAccint2 = true;
        /// <summary>
        /// Dock percentages captured by getAccelDockPosition. The Int 1 band is Y-Axis 2, the Int 2
        /// band is Y-Axis 1, and dAccmainStart is where Y-Axis 3 begins. With the designer layout
        /// they read 0.13 and 0.01 as starts, 0.29 and 0.13 as stops, and 0.29 for the main start.
        /// Until that method runs they stay 0.
        /// </summary>
        private double dAccint1Start = 0;
        private double dAccint2Start = 0;
        private double dAccint1Stop = 0;
        private double dAccint2Stop = 0;
        private double dAccmainStart = 0;
        private bool bZoombox = false;
        /// <summary>
        /// X coordinate of the next sample. Both add methods use it and then increment it, and
        /// ResetPLotter sets it back to 0, so it counts samples since the last reset; the periodic
        /// clear does not zero it.
        /// </summary>
        private int xvalue = 0;
        /// <summary>
        /// Static, so the unit chosen in any instance is what SelectedAccelUnit reports for all of
        /// them: 1 for LSB, 2 for g and 3 for m/s2, as set by the three unit click handlers.
        /// </summary>
        private static byte byAccelUnits = 1;
        /// <summary>
        /// Lock shared by addDataToChannel and ResetPLotter, so a reset cannot fall between the
        /// clear check, the appends and the increment of one sample.
        /// </summary>
        private object _obj = new object();
        private double dPlotterReset = 0; /* Time duration to reset plotter data */
        /// <summary>
        /// Scratch rectangle reused by AccelBeforeZoomBox to zoom a single axis after it cancels a
        /// box zoom.
        /// </summary>
        private Rectangle rect;
        /// <summary>
        /// Number of sensor axes, copied from Channels. AxesNames and ConfigureAxesColor size their
        /// menus from it, and SetColor picks its color offset from it.
        /// </summary>
        private int _numberOfAxes;
        /// <summary>
        /// Position of the checked unit in both _unitsList and the Units menu. UnitNames resets it
        /// to 0.
        /// </summary>
        private int _selectedUnitIndex;
        private List<string> _unitsList;
        private double _xValue;
        private int _dataChannels;
        /// <summary>
        /// Subfolder under the local application data folder where settings are saved. It is
        /// written with backslashes, and the constructor converts them to the platform separator.
        /// </summary>
        private const string _folderPath = "Ixdalin Cydevex\\Development Desktop";
        private readonly string _localFolderPath;
        private string _resetToolTip;
        /// <summary>
        /// Main Y axis bounds kept by the public SetYAxisRange. _ySpan is the distance from _yMin
        /// to the top of the range.
        /// </summary>
        public double _yMin;
        public double _ySpan;
        private int _yPrecision;
        private byte _resolution;
        private byte _range;
        /* End : UserControlPowerPlotter_Name_VARIABLES */
        #endregion

        #region----------------------------------- PROPERTIES ------------------------------
        /*********************************************************
         SUMMARY: Creating a Property for the Channel with get & set Accessor methods to enable 
         or disable the channel.
         ARGUMENT: _dataChannels.
         DATE: 2020/29 /04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_Channels */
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

                // Only counts 1 to 4 add traces; 0 or counts above 4 are stored but add nothing.
                // Each in-range set appends new channels after the ones already present, so
                // setting it twice adds channels twice.
                if (_dataChannels > 0 && _dataChannels < 5)
                {
                    AddChannels(_dataChannels);
                }
            }
        }
        /* END : UserControlPowerPlotter_Name_Channels */

        /*********************************************************
           SUMMARY: Creating a Property for getting the Accelerometer Plotter active state to
              perform certain actions.
           ARGUMENT: None
           DATE: 2021/02/16
        **********************************************************/
        /* START : UserControlPowerPlotter_IsResetAccelPlotter */
        public bool IsResetAccelPlotter
        {
            get
            {
                return this.bResetAccelPlotter;
            }
        }
        /* END : UserControlPowerPlotter_IsResetAccelPlotter */

        /*********************************************************
           SUMMARY: Creating a property to get the selected accelerometer unit.
           ARGUMENT: None
           DATE: 2021/02/16
        **********************************************************/
        /* START : UserControlPowerPlotter_SelectedAccelUnit */
        public static byte SelectedAccelUnit
        {
            get
            {
                return byAccelUnits;
            }
        }
        /* END : UserControlPowerPlotter_SelectedAccelUnit */

        /*********************************************************
           SUMMARY: Creating a Property for the Plotter to reset the content
              of the plotter for defined Samples.
           ARGUMENT: None
           DATE: 2021/02/17
        **********************************************************/
        /* START : UserControlPowerPlotter_PlotterResetSamples */
        public double PlotterResetSamples
        {
            get
            {
                return dPlotterReset;
            }
            set
            {
                // Interval in samples between automatic clears in both add methods. At 0 the
                // remainder by zero is NaN in double arithmetic, the equality test never holds,
                // and no automatic clearing happens.
                dPlotterReset = value;
            }
        }
        /* END : UserControlPowerPlotter_PlotterResetSamples */

        /*********************************************************
            SUMMARY: Creating a Property to get or set the Resolution of the Accelerometer.
            ARGUMENT: None
            DATE: 2021/02/18
        **********************************************************/
        /* START : UserControlPowerPlotter_Resolution */
        public byte Resolution
        {
            get
            {
                // A sensor value takes precedence, so a value given to the setter is ignored while
                // a sensor is attached.
                if (objAccelAsic != null)
                    return objAccelAsic.GetResolution();
                else
                    return _resolution;
            }

            set
            {
                _resolution = value;
            }
        }
        /* END : UserControlPowerPlotter_Resolution */

        /*********************************************************
           SUMMARY: Creating a Property to get or set the Range of the Accelerometer.
           ARGUMENT: None
           DATE: 2021/02/18
        **********************************************************/
        /* START : UserControlPowerPlotter_Range */
        public byte Range
        {
            get
            {
                // Same rule as Resolution. Gunit_Click and MsUnits_Click turn the range codes 3,
                // 5, 8 and 12 into axis bounds.
                if (objAccelAsic != null)
                    return objAccelAsic.GetRangeSelected();
                else
                    return _range;
            }

            set
            {
                _range = value;
            }
        }
        /* END : UserControlPowerPlotter_Range */

        public string ResetToolTip
        {
            get
            {
                return _resetToolTip;
            }
            set
            {
                _resetToolTip = value;
                // Keeps the Reset button's tooltip equal to the stored text.
                AccelReset.Tooltip = value;
            }
        }
        #endregion

        #region------------------------------------- METHODS -----------------------------------
        /*********************************************************
         SUMMARY: This method is to to create and initiate objects for userControlPowerPlotter 
         & XpToolBar which is used to  plot graph and tool bar.
         ARGUMENTS: None.
         DATE: 2020/29 /04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_USER_INTERFACE */
        public UserControlPowerPlotter()
        {
            InitializeComponent();

            // Draws at 25 frames per second. The sample X axis title and scale start hidden;
            // Shift+S in plot1_KeyPress toggles them.
            plot1.UpdateFrameRate = 25;
            plot1.XAxes[0].Title.Visible = false;
            plot1.XAxes[0].ScaleDisplay.Visible = false;

            // Recolors the first three designer channels, replacing the colors set in
            // InitializeComponent.
            plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            plot1.Channels[2].Color = System.Drawing.Color.Red;

            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;

            // Lets the mouse and wheel act on the axes inside the data view. The scroll and zoom
            // handlers choose what those actions do.
            plot1.DataViews[0].AxesControlEnabled = true;

            // Empties the main axis title. SelectedUnit and the unit click handlers write the unit
            // name there later.
            plot1.YAxes["Y-Axis 3"].TitleText = "";

            var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            _localFolderPath = Path.Combine(folderPath, _folderPath.Replace('\\', Path.DirectorySeparatorChar));
            // CreateDirectory does nothing when the folder already exists, so every instance can
            // call it. SavePlotterSettings opens its file in this folder.
            Directory.CreateDirectory(_localFolderPath);
        }
        /* END : UserControlPowerPlotter_Name_USER_INTERFACE */

        /*********************************************************
           SUMMARY: Assigns Accelerometer Asic Reference
           ARGUMENT: PrilaVo.AccelAsic objTemp
           DATE: 2021/02/15
        **********************************************************/
        /* START : UserControlPowerPlotter_AssignReference */
        public void AssignReference(PrilaVo.AccelAsic objTemp)
        {
            // Passing null makes Resolution and Range fall back to their stored values again.
            this.objAccelAsic = objTemp;
        }
        /* END : UserControlPowerPlotter_AssignReference */

        /*********************************************************
         SUMMARY: AddDataToChannel method adds X,Y value to the respective channel 
         ARGUMENT : double type values of x,y,z,w,Int2,Int1.
         DATE: 2020/29/04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_addDataToChannel */
        public void addDataToChannel(double x, double y, double z, double w, double int1, double int2)
        {
            lock (_obj)
            {
                // Clears at the start of each interval. With PlotterResetSamples at 1000 the plot
                // empties at samples 0, 1000, 2000 and so on, while X keeps growing, so each
                // interval shows a fresh window.
                if (xvalue % dPlotterReset == 0)
                {
                    plot1.ClearAllData();
                }

                // Hidden channels get no point at this X, so a channel shown again has a gap and
                // no backfilled data. Arguments map in order: x, y, z and w to channels 0 to 3,
                // int1 to 4 and int2 to 5.
                if (plot1.Channels[0].Visible)
                {
                    plot1.Channels[0].AddXY(xvalue, x);
                }
                if (plot1.Channels[1].Visible)
                {
                    plot1.Channels[1].AddXY(xvalue, y);
                }
                if (plot1.Channels[2].Visible)
                {
                    plot1.Channels[2].AddXY(xvalue, z);
                }
                if (plot1.Channels[3].Visible)
                {
                    plot1.Channels[3].AddXY(xvalue, w);
                }
                if (plot1.Channels[4].Visible)
                {
                    plot1.Channels[4].AddXY(xvalue, int1);
                }
                if (plot1.Channels[5].Visible)
                {
                    plot1.Channels[5].AddXY(xvalue, int2);
                }
                // Advances once per call however many channels are visible, so all channels share
                // one X grid.
                xvalue++;
            }
        }
        /* END : UserControlPowerPlotter_Name_addDataToChannel */

        /*********************************************************
         SUMMARY: AddData method adds Y Value in plotter 
         ARGUMENTS: params PARAMS array is used to  adds parameters of different length or 
         different data of array.
         DATE: 2020/29 /04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_addData */
        public void addData(params double[] value)
        {
            // Locks on the control instance, not on _obj, then follows the same clear, append and
            // advance steps as addDataToChannel.
            lock (this)
            {
                if (xvalue % dPlotterReset == 0)
                {
                    plot1.ClearAllData();
                }

                // value[i] goes to channel i, so the array cannot be longer than the channel
                // count. An empty array adds no point, but xvalue still advances.
                for (int i = 0; i < value.Length; i++)
                {
                    if (plot1.Channels[i].Visible)
                        plot1.Channels[i].AddXY(xvalue, value[i]);

                }
                xvalue++;
            }
        }
        /* END : UserControlPowerPlotter_Name_addData */

        /*********************************************************
           SUMMARY: Unsubscribe events to avoid multiple times event subscription.
           DATE:01/24/2022
        **********************************************************/
        /* START : Unsubscribe Event after modification */
        private void UnsubscribeEvents(BarItems barItems,int groupIndex)
        {
            // groupIndex chooses the handler to detach: 0 for axis toggles, 1 for units and 2 for
            // colors; any other value detaches nothing. Removing a delegate that is not attached
            // leaves a standard .NET event unchanged, so the designer items can pass through here
            // too.
            foreach (BarItem item in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        item.Click -= new System.EventHandler(this.AxesBarItem_Click);
                        break;
                    case 1:
                        item.Click -= new System.EventHandler(this.UnitBarItem_Click);
                        break;
                    case 2:
                        item.Click -= new System.EventHandler(this.AxesColorChanged_Click);
                        break;
                }
            }
        }
        /* End : Unsubscribe Event after modification */

        /*********************************************************
          SUMMARY: Method to add channels to the plotter.
          ARGUMENTS: Number of Channels.
          DATE:01/24/2022
       **********************************************************/
        public void AddChannels(int noofchannels)
        {
            // Each new trace is visible, not editable, left out of the legend and bound to the Y
            // axis named "Y-Axis 0". Titles run Channel0, Channel1 and so on.
            var channels = new PlotChannelTrace[noofchannels];

            for (int i = 0; i < noofchannels; i++)
            {
                PlotChannelTrace item = new PlotChannelTrace();
                channels[i] = item;
                channels[i].Visible = true;
                channels[i].CanFocus = false;
                channels[i].ContextMenuEnabled = false;
                channels[i].TitleText = "Channel" + Convert.ToString(i);
                channels[i].UserCanEdit = false;
                channels[i].VisibleInLegend = false;
                channels[i].YAxisName = "Y-Axis 0";
                plot1.Channels.Add(channels[i]);
            }
            // ChannelColor indexes from 0, so it recolors the first channels in the collection,
            // which are the designer ones, not necessarily the traces just added.
            ChannelColor(noofchannels);
        }
        /* End : Add channels according to Output Axes of sensors.*/

        /*********************************************************
          SUMMARY: Method to set channel colors.
          ARGUMENTS: Number of Channels.
          DATE:01/24/2022
        **********************************************************/
        private void ChannelColor(int noofchannels)
        {
            // With four axes the first slot gets aqua, and green, yellow and red move down one
            // place. With any other count the colors start at green. It always writes three or
            // four slots, so at least that many channels must exist.
            int c = 0;

            if (noofchannels == 4)
            {
                plot1.Channels[c++].Color = System.Drawing.Color.Aqua;
            }

            plot1.Channels[c++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[c++].Color = System.Drawing.Color.Yellow;
            plot1.Channels[c++].Color = System.Drawing.Color.Red;
        }
        /* End : ChannelColor method */

        /*********************************************************
        SUMMARY: UnitBarItemClick Event Handler which enables to 
        select the plotting unit.
        ARGUMENT: None
        DATE:01/24/2022
        **********************************************************/
        /* START : UnitBarItem_Click Event Handler*/
        private void UnitBarItem_Click(Object sender, System.EventArgs e)
        {
            BarItem barItem = (BarItem)sender;

            // SelectedUnit runs before the event, so listeners see the plot already cleared and
            // retitled. UnitChangedEvent is invoked directly, so it needs a subscriber before any
            // unit item is clicked.
            SelectedUnit(barItem.Text);

            UnitChangedEvent(barItem.Text);
        }
        /* END : UnitBarItem_Click Event Handler*/

        /*********************************************************
        SUMMARY: AxesBarItemClick Event Handler which enables to 
        select the axes to be plotted.
        ARGUMENT: None
        DATE:01/24/2022
        **********************************************************/
        /* START : AxesBarItem_Click*/
        private void AxesBarItem_Click(Object sender, System.EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            // The check mark and the trace visibility are kept equal. The trace is found by name,
            // which works because AxesNames names each channel after its menu item's text.
            barItem.Checked = !barItem.Checked;

            plot1.Channels[barItem.Text].Visible = barItem.Checked;

        }
        /* END : AxesBarItem_Click*/

        /*********************************************************
        SUMMARY: Axes color Changed Event Handler which enables to 
        change the color of the axes.
        ARGUMENT: None
        DATE:01/24/2022
        **********************************************************/
        /* START : AxesColorChanged_Click*/
        private void AxesColorChanged_Click(Object sender, System.EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            // Cancelling the dialog leaves both the trace and the menu item unchanged. On OK the
            // item's text takes the new trace color.
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[barItem.Text].Color = ColorSelector.Color;
            barItem.CustomNormalTextColor = ColorSelector.Color;
        }
        /* END : AxesColorChanged_Click*/

        /*********************************************************
        SUMMARY: Fills the units menu with the given unit names
        ARGUMENT: List of unit names
        DATE:01/24/2022
        **********************************************************/
        public void UnitNames(List<string> units)
        {
            // Handlers are detached before Clear, so the dropped items no longer call
            // UnitBarItem_Click.
            UnsubscribeEvents(Units.Items, 1);
            Units.Items.Clear();

            // Null or empty input leaves the menu empty and keeps the previous _unitsList and
            // _selectedUnitIndex.
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                var list = new BarItem[units.Count];

                for (int u = 0; u < units.Count; u++)
                {
                    var item = new BarItem();
                    item.Text = units[u];
                    item.Click += new System.EventHandler(UnitBarItem_Click);
                    list[u] = item;
                }
                // The first unit starts checked. SelectedUnit later unchecks this index before it
                // checks the new one.
                _selectedUnitIndex = 0;
                list[_selectedUnitIndex].Checked = true;
                Units.Items.AddRange(list);
            }
        }

        public void SelectedUnit(string unitName)
        {
            // Needs UnitNames to have run with a non-empty list, and unitName must be in
            // _unitsList, since FindIndex returns -1 for a missing name.
            Units.Items[_selectedUnitIndex].Checked = false;

            _selectedUnitIndex = _unitsList.FindIndex(str => str == unitName);
            Units.Items[_selectedUnitIndex].Checked = true;
            plot1.YAxes[2].TitleText = unitName;

            // Takes the same lock as addData, so the clear does not interleave with an addData
            // call.
            lock (this)
            {
                plot1.ClearAllData();
                _xValue = 0;
            }
        }
        public void AxesNames(List<string> axesName)
        {
            // Needs _numberOfAxes to be set through Channels and at least that many names. Each
            // name is also given to the channel with the same index, so the axis and color
            // handlers can find the trace by item text. Every axis starts checked and visible.
            UnsubscribeEvents(AccelAxis.Items,0);
            var list = new BarItem[_numberOfAxes];

            for (int i = 0; i < _numberOfAxes; i++)
            {
                var item = new BarItem();
                item.Text = axesName[i];
                item.Checked = true;
                item.Click += new System.EventHandler(AxesBarItem_Click);
                list[i] = item;
                plot1.Channels[i].Name = axesName[i];
                plot1.Channels[i].Visible = true;
            }
            AccelAxis.Items.Clear();
            AccelAxis.Items.AddRange(list);

            ConfigureAxesColor(axesName);
        }

        private void ConfigureAxesColor(List<string> axesName)
        {
            // Rebuilt the same way as the axis menu: old handlers are detached and one item is
            // made per axis, with its text colored to match its trace through SetColor.
            UnsubscribeEvents(Color.Items,2);
            var list = new BarItem[_numberOfAxes];

            for (int i = 0; i < _numberOfAxes; i++)
            {
                var item = new BarItem();
                item.Text = axesName[i];
                SetColor(item, i);
                item.Click += new System.EventHandler(AxesColorChanged_Click);
                list[i] = item;
            }
            Color.Items.Clear();
            Color.Items.AddRange(list);
        }

        private void SetColor(BarItem item, int index)
        {
            // Red is the starting value, and the default branch keeps it. The switch adds 1 to the
            // index unless there are four axes, matching ChannelColor. With three axes, indexes 0,
            // 1 and 2 become green, yellow and red; with four, index 0 is aqua.
            var color = System.Drawing.Color.Red;

            switch (_numberOfAxes != 4 ? index + 1 : index)
            {
                case 0:
                    color = System.Drawing.Color.Aqua;
                    break;

                case 1:
                    color = System.Drawing.Color.FromArgb(0, 255, 0);
                    break;
                case 2:
                    color = System.Drawing.Color.Yellow;
                    break;
                case 3:
                    color = System.Drawing.Color.Red;
                    break;
                default:
                    break;
            }
            item.CustomNormalTextColor = color;
        }

        private void SetYAxisRange()
        {
            // Limits are switched off while the bounds, Min and Span are written and switched back
            // on afterwards, so no limit is active during these writes. With _yMin -2 and _ySpan 4
            // this gives a lower limit of -2, an upper limit of 2, a maximum span of 4, and an
            // axis showing -2 to 2.
            plot1.YAxes[2].ScaleRange.LimitMaxUpperEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitMinLowerEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitSpanLowerEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperEnabled = false;

            plot1.YAxes[2].ScaleRange.LimitMinLowerValue = _yMin;
            plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = _ySpan;

            plot1.YAxes[2].Min = _yMin;
            plot1.YAxes[2].Span = _ySpan;

            // Precision is the number of decimals in the axis labels. zoomIn and
            // AccelBeforeZoomBox derive their smallest step from it.
            plot1.YAxes[2].TextFormatting.Precision = _yPrecision;

            plot1.YAxes[2].ScaleRange.LimitMaxUpperEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitMinLowerEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitSpanLowerEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperEnabled = true;
        }

        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            // The span is |yMin| + yMax, which is the distance from yMin to yMax when yMin is at
            // most 0. For example, (-2, 2) gives a span of 4 and (0, 10) gives a span of 10.
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            SetYAxisRange();
        }

        /*********************************************************
        SUMMARY: This methods sets the plotter in plot mode
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : plotPlay */
        public void plotPlay()
        {
            // Turns X tracking back on with its resume values refreshed and restored on resume.
            // AccelPlay_Click calls it when leaving pause.
            plot1.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            plot1.XAxes["X-Axis 1"].Tracking.Enabled = true;
            plot1.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }
        /* END : plotPlay */

        /*********************************************************
        SUMMARY: This methods sets the plotter in plot cursor mode
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : cursor */
        public void Cursor()
        {
            // Puts the plot back in plain select mode. Zoombox_Click and DataCursor_Click call it
            // when their mode is switched off.
            bZoombox = false;
            plot1.ToolBarAdapter.DoButtonClickSelect();
        }
        /* END : cursor */

        /*********************************************************
        SUMMARY: This method sets the plotter in plot pause mode
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : plotPause */
        private void plotPause()
        {
            // Pauses through the plot's toolbar adapter. Callers set bPlay and the play button
            // image themselves.
            plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }
        /* END : plotPause */

        /*********************************************************
        SUMMARY: This method sets X-Axis min value and span 
        ARGUMENT:double Xmin
                 double span
        DATE: 2020/10/03
        **********************************************************/
        /* START : plotSetRangeXAxis */
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            // X is the sample counter, so Xmin is the first sample shown and span is how many
            // samples fit in the view.
            plot1.XAxes[0].Min = Xmin;
            plot1.XAxes[0].Span = span;
        }
        /* END : plotSetRangeXAxis */

        /*********************************************************
        SUMMARY: This method updates the resume axis values 
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : updateresumeValues */
        private void updateresumeValues()
        {
            plot1.XAxes[0].Tracking.UpdateResumeValues();
        }
        /* END : updateresumeValues */

        /*********************************************************
        SUMMARY: This method saves the graph as image file
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : plotSaveImage */
        public void plotSaveImage()
        {
            plot1.ToolBarAdapter.DoButtonClickSave();
        }
        /* END : plotSaveImage */

        /*********************************************************
        SUMMARY: This method enables print preview of the graph
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : PrintPreview */
        private void PrintPreview()
        {
            plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }
        /* END : PrintPreview */

        /*********************************************************
        SUMMARY: This method enables Y-axis scroll function
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : AxesScroll */
        private void AxesScroll()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }
        /* END : AxesScroll */

        /*********************************************************
        SUMMARY: This method enables the zoom function of the axis
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : AxesZoom */
        private void AxesZoom()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }
        /* END : AxesZoom */

        /*********************************************************
        SUMMARY: This method enables the zoom-in function
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : zoomIn */
        private void zoomIn()
        {
            // Smallest step the labels can show; a precision of 3 gives 0.001. Zoom(0.5) runs only
            // while the major tick increment is above that step, so zooming in stops before the
            // ticks go finer than the labels can print.
            double Y_AXIS_PRECISION_DIGIT = 1.0 / Math.Pow(10, plot1.YAxes["Y-Axis 3"].TextFormatting.Precision);

            if (plot1.YAxes["Y-Axis 3"].ScaleDisplay.MajorIncrement > Y_AXIS_PRECISION_DIGIT)
                plot1.YAxes["Y-Axis 3"].Zoom(0.5);
        }
        /* END : zoomIn */

        /*********************************************************
        SUMMARY: This method enables the zoom-out function
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : zoomOut */
        private void zoomOut()
        {
            // Unlike zoomIn, there is no increment check before zooming out.
            plot1.YAxes["Y-Axis 3"].Zoom(2);
        }
        /* END : zoomOut */

        /*********************************************************
        SUMMARY: This method enables the zoombox function
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : zoomBox */
        private void zoomBox()
        {
            plot1.ToolBarAdapter.DoButtonClickZoomBox();
            bZoombox = true;
        }
        /* END : zoomBox */

        /*********************************************************
        SUMMARY: Method to save the plotter settings
        ARGUMENT: File name
        DATE:01/24/2022
        **********************************************************/
        public void SavePlotterSettings(string fileName)
        {
            // Saves only the main Y axis properties, overwriting any existing file.
            using (StreamWriter plotterConfiurationFile = new StreamWriter(Path.Combine(_localFolderPath, fileName)))
                plot1.YAxes["Y-Axis 3"].SavePropertiesToStream(plotterConfiurationFile);
        }

        /// <summary>
        /// Reads from the folder SavePlotterSettings writes to. A missing file is caught and
        /// ignored, leaving the axis as it was; other I/O errors propagate to the caller.
        /// </summary>
        public void LoadPlotterSettings(string fileName)
        {
            try
            {
                string path = Path.Combine(_localFolderPath, fileName);
                using (StreamReader plotterConfiurationFile = new StreamReader(path))
                    plot1.YAxes["Y-Axis 3"].LoadPropertiesFromStream(plotterConfiurationFile);

                using (StreamReader plotterConfiurationFile = new StreamReader(path))
                    plot1.YAxes["Y-Axis 3"].LoadPropertiesFromStream(plotterConfiurationFile);

            }
            catch (FileNotFoundException)
            { }
        }

        /*********************************************************
        SUMMARY: This method enables the data cursor function
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : DataCursor */
        private void DataCursor()
        {
            plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }
        /* END : DataCursor */

        /*********************************************************
        SUMMARY: This method enables plotter print option
        ARGUMENT: None
        DATE: 2020/10/03
        **********************************************************/
        /* START : Print */
        private void Print()
        {
            plot1.ToolBarAdapter.DoButtonClickPrint();
        }
        /* END : Print */

        /*********************************************************
           SUMMARY: Method to reset the plotter.
           ARGUMENT: None
           DATE: 2021/02/15
        **********************************************************/
        /* START : UserControlPowerPlotter_ResetPLotter */
        public void ResetPLotter()
        {
            // Shares _obj with addDataToChannel, so a reset always falls between two samples. With
            // xvalue back at 0, the next sample passes the remainder test and the reset interval
            // restarts from there.
            lock (_obj)
            {
                this.bResetAccelPlotter = true;
                plot1.ClearAllData();
                this.xvalue = 0;
                this.bResetAccelPlotter = false;
            }
        }
        /* END : UserControlPowerPlotter_ResetPLotter */

        /*********************************************************
           SUMMARY: Method to set the Y axis min and span 
           ARGUMENTS: Ymin - value, span
           DATE: 2021/02/17
        **********************************************************/
        /* START : UserControlPowerPlotter_PlotSetRangeYAxis */
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            // Only Min and Span change here. The unit handlers set the matching ScaleRange limits
            // first, so the new values lie inside them.
            plot1.YAxes[2].Min = 0;
            plot1.YAxes[2].Span = 0;
            plot1.YAxes[2].Min = Ymin;
            plot1.YAxes[2].Span = span;
        }
        /* END : UserControlPowerPlotter_PlotSetRangeYAxis */

        /*********************************************************
           SUMMARY: Method to sets the display visibility of the corresponding channel.
           ARGUMENTS: channelNumber , channelEnabledState
           DATE: 2021/02/17
        **********************************************************/
        /* START : UserControlPowerPlotter_displayChannel */
        private void displayChannel(int channelNumber, bool channelEnabledState)
        {
            plot1.Channels[channelNumber].Visible = channelEnabledState;
        }
        /* END : UserControlPowerPlotter_displayChannel */

        /// <summary>
        /// Choose the color of the interrupt 2 channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelInt2Color_Click(Object sender, System.EventArgs e)
        {
            // Index 5 is the sixth designer trace, the one fed by int2. Cancelling the dialog
            // changes nothing.
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[5].Color = ColorSelector.Color;
            this.AccelInt2Color.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Choose the color of the interrupt 1 channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelInt1Color_Click(Object sender, System.EventArgs e)
        {
            // Index 4 is the trace on Y-Axis 2, the Int 1 band, fed by int1.
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[4].Color = ColorSelector.Color;
            this.AccelInt1Color.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Choose the color of the W axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelWaxisColor_Click(Object sender, System.EventArgs e)
        {
            // Index 3 is the fourth designer trace, fed by w in addDataToChannel.
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[3].Color = ColorSelector.Color;
            this.AccelWaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Choose the color of the Z axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelZaxisColor_Click(Object sender, System.EventArgs e)
        {
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[2].Color = ColorSelector.Color;
            this.AccelZaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Choose the color of the Y axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelYaxisColor_Click(Object sender, System.EventArgs e)
        {
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[1].Color = ColorSelector.Color;
            this.AccelYaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Choose the color of the X axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelXaxisColor_Click(Object sender, System.EventArgs e)
        {
            if (ColorSelector.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            plot1.Channels[0].Color = ColorSelector.Color;
            this.AccelXaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// LSB units were chosen for the data plot
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void LSBUnits_Click(System.Object sender, System.EventArgs e)
        {
            // Acts only when LSB is not already selected, so clicking the checked item does
            // nothing.
            if (LSBUnits.Checked == false)
            {
                LSBUnits.Checked = true;
                Gunit.Checked = false;
                MsUnits.Checked = false;
                byAccelUnits = 1;
                plot1.YAxes["Y-Axis 3"].TitleText = "LSB";

                // Full scale in counts is 2^(Resolution-1). A resolution of 12 gives 2048, so the
                // axis spans -2048 to 2048 with a span of 4096 and whole-number labels.
                double val = Math.Pow(2, (Resolution - 1));

                plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -val;
                plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = val;
                plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = val * 2;
                plotSetRangeYAxis(-val, val * 2);
                plot1.YAxes[2].TextFormatting.Precision = 0; 
                // ResetPLotter sets and clears the flag itself; setting it here as well keeps it
                // true for the whole call.
                this.bResetAccelPlotter = true;
                ResetPLotter();
                this.bResetAccelPlotter = false;
            }

        }

        /// <summary>
        /// g units were chosen for the data plot
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void Gunit_Click(System.Object sender, System.EventArgs e)
        {
            if (Gunit.Checked == false)
            {
                Gunit.Checked = true;
                MsUnits.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 2;
                plot1.YAxes["Y-Axis 3"].TitleText = "g";
                // The plot is cleared before the scale changes, so points in the old unit are not
                // shown against the new axis.
                this.bResetAccelPlotter = true;
                ResetPLotter();
                this.bResetAccelPlotter = false;
                plot1.YAxes[2].TextFormatting.Precision = 3;

                // Range codes 3, 5, 8 and 12 map to ±2, ±4, ±8 and ±16 g, and any other code falls
                // back to ±2 g. Labels show three decimals.
                if (Range == 3)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -2;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 2;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 4;
                    plotSetRangeYAxis(-2, 4);
                }
                else if (Range == 5)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -4;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 4;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 8;
                    plotSetRangeYAxis(-4, 8);
                }
                else if (Range == 8)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -8;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 8;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 16;
                    plotSetRangeYAxis(-8, 16);
                }
                else if (Range == 12)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -16;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 16;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 32;
                    plotSetRangeYAxis(-16, 32);
                }
                else
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -2;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 2;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 4;
                    plotSetRangeYAxis(-2, 4);
                }
            }
        }

        /// <summary>
        /// m/s2 units were chosen for the data plot
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void MsUnits_Click(System.Object sender, System.EventArgs e)
        {
            if (MsUnits.Checked == false)
            {
                MsUnits.Checked = true;
                Gunit.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 3;
                plot1.YAxes["Y-Axis 3"].TitleText = "m / s2";
                this.bResetAccelPlotter = true;
                ResetPLotter();
                this.bResetAccelPlotter = false;
                plot1.YAxes[2].TextFormatting.Precision = 2;

                // Uses the same range codes as Gunit_Click, with bounds of ±20, ±40, ±80 and ±160
                // and two decimals. That is roughly ten times the g bounds, since 1 g is about
                // 9.81 m/s2.
                if (Range == 3)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -20;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 20;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 40;
                    plotSetRangeYAxis(-20, 40);
                }
                else if (Range == 5)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -40;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 40;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 80;
                    plotSetRangeYAxis(-40, 80);
                }
                else if (Range == 8)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -80;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 80;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 160;
                    plotSetRangeYAxis(-80, 160);
                }
                else if (Range == 12)
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -160;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 160;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 320;
                    plotSetRangeYAxis(-160, 320);
                }
                else
                {
                    plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -20;
                    plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 20;
                    plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 40;
                    plotSetRangeYAxis(-20, 40);
                }
            }
        }
        /// <summary>
        /// Zooms in the plotting view
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelZoomIn_Click(Object sender, System.EventArgs e)
        {
            zoomIn();
        }

        /// <summary>
        /// Pauses plotting and switches to axes scroll mode
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelAxesScroll_Click(Object sender, System.EventArgs e)
        {
            // Pauses tracking before switching mode and keeps bPlay in step, so the next play
            // click resumes. Image index 0 selects play_01.png, shown while paused.
            bPlay = false;
            AccelPlay.ImageIndex = 0;
            plotPause();
            AxesScroll();
            AccelAxesScroll.Checked = true;
            AccelAxesZoom.Checked = false;
            // In this mode both mouse drag and wheel scroll. AccelAxesZoom_Click restores zoom X
            // and scroll Y for drag, and scroll X and zoom Y for the wheel.
            plot1.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Scroll;
            plot1.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Scroll;
        }

        /// <summary>
        /// Zooms out the plotting view
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelZoomOut_Click(Object sender, System.EventArgs e)
        {
            zoomOut();
        }

        /// <summary>
        /// Switches to axes zoom mode
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        public void AccelAxesZoom_Click(Object sender, System.EventArgs e)
        {
            // Unlike scroll mode, this does not pause. It unchecks scroll, so only one of the two
            // mode items shows checked.
            AxesZoom();
            AccelAxesScroll.Checked = false;
            AccelAxesZoom.Checked = true;
            plot1.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ZoomXScrollY;
            plot1.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ScrollXZoomY;
        }

        /// <summary>
        /// Toggles the zoom box mode
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void Zoombox_Click(Object sender, System.EventArgs e)
        {
            // A second click leaves zoom-box mode through Cursor. A first click enters it,
            // unchecks the data cursor so only one mode shows checked, and pauses tracking.
            if (AccelZoombox.Checked == true)
            {
                AccelZoombox.Checked = false;
                Cursor();
                return;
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

        /// <summary>
        /// Toggles the data cursor mode
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void DataCursor_Click(Object sender, System.EventArgs e)
        {
            // Same toggle as Zoombox_Click, but turning the cursor on does not pause tracking.
            if (AccelDataCursor.Checked == true)
            {
                AccelDataCursor.Checked = false;
                Cursor();
                return;
            }
            else
            {
                DataCursor();
                AccelZoombox.Checked = false;
                AccelDataCursor.Checked = true;
            }
        }

        /// <summary>
        /// Saves the graph as image file
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelSave_Click(Object sender, System.EventArgs e)
        {
            plotSaveImage();
        }

        /// <summary>
        /// Shows the print preview of the graph
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelPrintPreview_Click(Object sender, System.EventArgs e)
        {
            PrintPreview();
        }

        /// <summary>
        /// Prints the graph
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelPrint_Click(Object sender, System.EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Contains line chart control events
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void plot1_Click(object sender, System.EventArgs e)
        {
            // If X tracking is already off when the plot is clicked, bPlay and the play button are
            // brought in line with a paused state.
            if (plot1.XAxes[0].Tracking.Enabled == false)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// Pauses or resumes plotting
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelPlay_Click(Object sender, System.EventArgs e)
        {
            // bPlay decides the direction. Image 1 (pause_01.png) shows while plotting runs, and
            // image 0 (play_01.png) shows while paused.
            if (bPlay == true)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
                return;
            }
            else
            {
                bPlay = true;
                AccelPlay.ImageIndex = 1;
                plotPlay();
            }
        }

        /// <summary>
        /// Contains line chart control events
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 83 is the character code of uppercase S, so Shift+S toggles the sample X axis title
            // and scale together. The byte cast keeps only the low byte of the character.
            byte key = (byte)e.KeyChar;

            if (Control.ModifierKeys == Keys.Shift && key == 83)
            {
                // If only one of the two is visible, both are hidden.
                if (!plot1.XAxes[0].Title.Visible && !plot1.XAxes[0].ScaleDisplay.Visible)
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

        /// <summary>
        /// Stores the dock positions and colors and sets the zoom mode
        /// </summary>
        public void getAccelDockPosition()
        {
            // Takes a snapshot of the band positions that the interrupt toggles restore later, so
            // it must run after the final layout is in place, for example after
            // PlotterConfiguration when that is used.
            dAccint1Start = plot1.YAxes["Y-Axis 2"].DockPercentStart;
            dAccint2Start = plot1.YAxes["Y-Axis 1"].DockPercentStart;
            dAccint1Stop = plot1.YAxes["Y-Axis 2"].DockPercentStop;
            dAccint2Stop = plot1.YAxes["Y-Axis 1"].DockPercentStop;
            dAccmainStart = plot1.YAxes["Y-Axis 3"].DockPercentStart;

            AccelXaxisColor.CustomNormalTextColor = plot1.Channels[0].Color;
            AccelYaxisColor.CustomNormalTextColor = plot1.Channels[1].Color;
            AccelZaxisColor.CustomNormalTextColor = plot1.Channels[2].Color;
            AccelInt1Color.CustomNormalTextColor = plot1.Channels[3].Color;
            AccelInt2Color.CustomNormalTextColor = plot1.Channels[4].Color;

            // Starts in axes zoom mode, matching AccelAxesZoom being checked in the designer.
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ZoomXScrollY;
            plot1.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ScrollXZoomY;
            // Box zooms pass through AccelBeforeZoomBox, which can cancel them or narrow them to
            // one axis.
            plot1.DataViews["Data-View 1"].BeforeZoomBox += AccelBeforeZoomBox;
        }

        /// <summary>
        /// Toggles the X axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelXitem_Click(Object sender, System.EventArgs e)
        {
            // The fixed X, Y and Z items map to channels 0, 1 and 2 by index, unlike the runtime
            // axis items, which find their channel by name.
            if (AccelXitem.Checked == true)
            {
                AccelXitem.Checked = false;
                displayChannel(0, false);
            }
            else
            {
                AccelXitem.Checked = true;
                displayChannel(0, true);
            }
        }

        /// <summary>
        /// Toggles the Y axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelYitem_Click(Object sender, System.EventArgs e)
        {
            if (AccelYitem.Checked == true)
            {
                AccelYitem.Checked = false;
                displayChannel(1, false);
            }
            else
            {
                AccelYitem.Checked = true;
                displayChannel(1, true);
            }
        }

        /// <summary>
        /// Toggles the Z axis channel
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelZitem_Click(Object sender, System.EventArgs e)
        {
            if (AccelZitem.Checked == true)
            {
                AccelZitem.Checked = false;
                displayChannel(2, false);
            }
            else
            {
                AccelZitem.Checked = true;
                displayChannel(2, true);
            }
        }

        /// <summary>
        /// Toggles the interrupt 1 plot
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void Interrupts1_Click(Object sender, System.EventArgs e)
        {
            // Flips the check first, then applies the new state.
            if (Interrupts1.Checked == true)
                Interrupts1.Checked = false;
            else
                Interrupts1.Checked = true;

            if (Interrupts1.Checked == true)
            {
                plot1.YAxes["Y-Axis 2"].Visible = true;
                displayChannel(4, true);
                bAccint1 = true;

                // Int 1 on while Int 2 is off: Int 1 takes the top band and the main axis starts
                // below it. With designer values, Y-Axis 2 moves to 0.01–0.13 and Y-Axis 3 starts
                // at 0.13.
                if (bAccint2 == false)
                {
                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint1Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStart = dAccint2Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStop = dAccint2Stop;
                }
                else
                {
                    // Both bands on: every band returns to its captured place, 0.01–0.13 and
                    // 0.13–0.29, with the main axis from 0.29.
                    plot1.YAxes["Y-Axis 1"].DockPercentStart = dAccint2Start;
                    plot1.YAxes["Y-Axis 1"].DockPercentStop = dAccint2Stop;

                    plot1.YAxes["Y-Axis 2"].DockPercentStart = dAccint1Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStop = dAccint1Stop;

                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccmainStart;
                }
            }
            else
            {
                // Int 1 off: with Int 2 also off, the main axis starts at the top, 0.01; with Int
                // 2 on, it takes the freed band and starts at 0.13.
                plot1.YAxes["Y-Axis 2"].Visible = false;
                displayChannel(4, false);
                bAccint1 = false;

                if (bAccint2 == false)
                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint2Start;
                else
                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint1Start;
            }
        }

        /// <summary>
        /// Toggles the interrupt 2 plot
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void Interrupts2_Click(Object sender, System.EventArgs e)
        {
            if (Interrupts2.Checked == true)
                Interrupts2.Checked = false;
            else
                Interrupts2.Checked = true;

            if (Interrupts2.Checked == true)
            {
                bAccint2 = true;
                plot1.YAxes["Y-Axis 1"].Visible = true;
                displayChannel(5, true);

                // Int 2 on while Int 1 is off: Y-Axis 2 is moved into the top band while staying
                // hidden, and the main axis starts where that band ends, 0.13 with designer
                // values.
                if (bAccint1 == false)
                {
                    plot1.YAxes["Y-Axis 2"].DockPercentStart = dAccint2Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStop = dAccint2Stop;

                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint2Stop;
                }
                else
                {
                    plot1.YAxes["Y-Axis 1"].DockPercentStart = dAccint2Start;
                    plot1.YAxes["Y-Axis 1"].DockPercentStop = dAccint2Stop;

                    plot1.YAxes["Y-Axis 2"].DockPercentStart = dAccint1Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStop = dAccint1Stop;

                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccmainStart;
                }
            }
            else
            {
                bAccint2 = false;
                plot1.YAxes["Y-Axis 1"].Visible = false;
                displayChannel(5, false);

                // Int 2 off: with Int 1 also off, the main axis starts at 0.01 and the handler
                // returns. With Int 1 on, its band moves up to 0.01–0.13 and the main axis starts
                // at 0.13.
                if (bAccint1 == false)
                {
                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint2Start;
                    return;
                }
                else
                {
                    plot1.YAxes["Y-Axis 2"].DockPercentStart = dAccint2Start;
                    plot1.YAxes["Y-Axis 2"].DockPercentStop = dAccint2Stop;

                    plot1.YAxes["Y-Axis 3"].DockPercentStart = dAccint1Start;
                }
            }
        }

        /// <summary>
        /// Contains line chart events
        /// </summary>
        /// <param name="sender">Object which triggered event</param>
        /// <param name="e">Event Args</param>
        private void AccelBeforeZoomBox(System.Object sender, Iocomp.Classes.PlotDataViewZoomBoxEventArgs e)
        {
            // Same smallest label step as zoomIn. X labels use precision 0, so an X major
            // increment of 1 or less means one sample per tick.
            double Y_AXIS_PRECISION_DIGIT = 1.0 / Math.Pow(10, plot1.YAxes["Y-Axis 3"].TextFormatting.Precision);

            // Both axes at their finest step: the box zoom is cancelled outright.
            if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1 && plot1.YAxes[2].ScaleDisplay.MajorIncrement <= Y_AXIS_PRECISION_DIGIT)
                e.Cancel = true;
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                // X at its finest: the box is cancelled and only Y is zoomed, to the box's
                // vertical extent, using a zero-width copy of it.
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                plot1.YAxes[2].Zoom(rect);
            }
            else if (plot1.YAxes[2].ScaleDisplay.MajorIncrement <= Y_AXIS_PRECISION_DIGIT)
            {
                // Y at its finest: only X is zoomed, to the box's horizontal extent, through a
                // zero-height copy. If neither limit is reached, the box zoom goes ahead
                // unchanged.
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                plot1.XAxes[0].Zoom(rect);
            }
        }

        public void PlotterConfiguration()
        {
            // Turns the plot into a three-trace step layout: the interrupt items are relabelled,
            // the Y and Z color items are removed, and the Units and Axes menus are taken off the
            // toolbar.
            this.Interrupt.Items[0].Text = "Step detector";
            this.Interrupt.Items[1].Text = "Significant motion";
            this.Color.RemoveItem(this.AccelYaxisColor);
            this.Color.RemoveItem(this.AccelZaxisColor);
            this.xpToolBar1.Items.Remove(this.Units);
            // After the Y and Z items are removed, the Color menu holds X, W, Interrupt 1 and
            // Interrupt 2. Indices 0, 1 and 2 are therefore relabelled Steps, Step detector and
            // Significant motion, and take their colors from channels 0, 3 and 4.
            this.Color.Items[0].Text = "Steps";
            this.Color.Items[1].Text = "Step detector";
            this.Color.Items[2].Text = "Significant motion";
            this.Color.Items[0].CustomNormalTextColor = plot1.Channels[0].Color;
            this.Color.Items[1].CustomNormalTextColor = plot1.Channels[3].Color;
            this.Color.Items[2].CustomNormalTextColor = plot1.Channels[4].Color;

            // Only channel 0 stays drawn on the main axis in this layout.
            plot1.Channels[1].Visible = false;
            plot1.Channels[2].Visible = false;

            xpToolBar1.Items.Remove(AccelAxis);
            plot1.YAxes["Y-Axis 1"].Title.Text = "Significant\nmotion";
            plot1.YAxes["Y-Axis 2"].Title.Text = "Step\ndetector";
            plot1.YAxes["Y-Axis 3"].Title.Text = "Steps";
            // The bands become 1–19% for Significant motion, 19–38% for Step detector and 38–100%
            // for Steps.
            plot1.YAxes["Y-Axis 1"].DockPercentStart = .01;
            plot1.YAxes["Y-Axis 1"].DockPercentStop = .19;
            plot1.YAxes["Y-Axis 2"].DockPercentStart = .19;
            plot1.YAxes["Y-Axis 2"].DockPercentStop = .38;
            plot1.YAxes["Y-Axis 3"].DockPercentStart = .38;
            plot1.YAxes["Y-Axis 3"].DockPercentStop = 1;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] { 1, 3, 5, 7, 10 });
            // Main axis from 0 to 10 with one decimal, since the span is |0| + 10 = 10.
            SetYAxisRange(0, 10, 1);
        }
        #endregion

        #region-------------------------------------- COMPONENT------------------------------
        /*********************************************************
           SUMMARY: Disposing all the component 
           ARGUMENTS:  None
           DATE: 2020/29 /04
        **********************************************************/
        /* START : Dispose */
        protected override void Dispose(bool disposing)
        {
            // The container holds the image list. The plot and toolbar are child controls, which
            // base.Dispose disposes with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /* END : Dispose */

        /*********************************************************
           SUMMARY: This methods initialize off all the fields, datamembers, panels,
            checkbox, buttons, colors of the userControlPowerPlotter 
           ARGUMENTS: None 
           DATE: 2020/29 /04
        **********************************************************/
        /* START : UserControlPowerPlotter_Name_Component Initialization */
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPowerPlotter));
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace3 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace5 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace6 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis3 = new Iocomp.Classes.PlotYAxis();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.plot1 = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar1 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.AccelPlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZoombox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelPrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelPrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelAxis = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.AccelXitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelYitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Interrupts1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupts2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Color = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.AccelXaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelYaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelWaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt2Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Units = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.LSBUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Gunit = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MsUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // plot1
            // 
            this.plot1.LoadingBegin();
            this.plot1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.plot1.Background.Style = Iocomp.Types.PlotBrushStyle.None;
            this.plot1.Border.Margin = 10;
            this.plot1.Border.Style = Iocomp.Types.BorderStyleControl.None;
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.TitleText = "Channel 1";
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace1.YAxisName = "Y-Axis 3";
            plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace2.Name = "Channel 2";
            plotChannelTrace2.TitleText = "Channel 2";
            plotChannelTrace2.YAxisName = "Y-Axis 3";
            plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            plotChannelTrace3.Name = "Channel 3";
            plotChannelTrace3.TitleText = "Channel 3";
            plotChannelTrace3.YAxisName = "Y-Axis 3";
            plotChannelTrace4.Color = System.Drawing.Color.BlueViolet;
            plotChannelTrace4.Name = "Channel 4";
            plotChannelTrace4.TitleText = "Channel 4";
            plotChannelTrace4.YAxisName = "Y-Axis 3";
            plotChannelTrace5.CanFocus = false;
            plotChannelTrace5.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace5.ContextMenuEnabled = false;
            plotChannelTrace5.Name = "Channel 4";
            plotChannelTrace5.TitleText = "Channel 4";
            plotChannelTrace5.UserCanEdit = false;
            plotChannelTrace5.VisibleInLegend = false;
            plotChannelTrace5.YAxisName = "Y-Axis 2";
            plotChannelTrace6.CanFocus = false;
            plotChannelTrace6.Color = System.Drawing.Color.Aqua;
            plotChannelTrace6.ContextMenuEnabled = false;
            plotChannelTrace6.Name = "Channel 5";
            plotChannelTrace6.TitleText = "Channel 5";
            plotChannelTrace6.UserCanEdit = false;
            plotChannelTrace6.VisibleInLegend = false;
            this.plot1.Channels.Add(plotChannelTrace1);
            this.plot1.Channels.Add(plotChannelTrace2);
            this.plot1.Channels.Add(plotChannelTrace3);
            this.plot1.Channels.Add(plotChannelTrace4);
            this.plot1.Channels.Add(plotChannelTrace5);
            this.plot1.Channels.Add(plotChannelTrace6);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 3";
            this.plot1.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.plot1.DataViews.Add(plotDataView1);
            this.plot1.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.plot1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            this.plot1.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Enabled = false;
            plotLegendBasic1.MarginOuter = 1.5D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.plot1.Legends.Add(plotLegendBasic1);
            this.plot1.Location = new System.Drawing.Point(0, 0);
            this.plot1.Name = "plot1";
            this.plot1.Size = new System.Drawing.Size(783, 421);
            this.plot1.TabIndex = 7;
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 1D;
            plotXAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotXAxis1.ScaleDisplay.Margin = 2;
            plotXAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotXAxis1.ScaleDisplay.TickMajor.Length = 3;
            plotXAxis1.ScaleDisplay.TickMajor.TextMargin = 1;
            plotXAxis1.ScaleRange.LimitMinLowerEnabled = true;
            plotXAxis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotXAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotXAxis1.Title.MarginSpacing = -0.6D;
            plotXAxis1.Title.Text = "Samples";
            plotXAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotXAxis1.Title.TextLayout.AlignmentVertical.Margin = 0.10000000000000001D;
            plotXAxis1.Title.TextLayout.LineLimit = true;
            plotXAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotXAxis1.Title.TextLayout.NoClip = true;
            plotXAxis1.Title.TextLayout.NoWrap = true;
            plotXAxis1.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotXAxis1.Title.Visible = true;
            plotXAxis1.UserCanEdit = false;
            this.plot1.XAxes.Add(plotXAxis1);
            plotYAxis1.CanFocus = false;
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.DockPercentStart = 0.01D;
            plotYAxis1.DockPercentStop = 0.13D;
            plotYAxis1.DockStackingEndsMargin = 0D;
            plotYAxis1.Enabled = false;
            plotYAxis1.Name = "Y-Axis 1";
            plotYAxis1.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinorCount = 0;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis1.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.Margin = 0;
            plotYAxis1.ScaleDisplay.StartRefEnabled = true;
            plotYAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis1.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis1.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis1.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis1.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis1.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis1.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis1.ScaleRange.Span = 1D;
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "Int 2";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Title.TextLayout.LineLimit = true;
            plotYAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis1.Title.TextLayout.NoClip = true;
            plotYAxis1.Title.TextLayout.NoWrap = true;
            plotYAxis1.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Rotate90;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            plotYAxis2.CanFocus = false;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockPercentStart = 0.13D;
            plotYAxis2.DockPercentStop = 0.28999999999999998D;
            plotYAxis2.DockStackingEndsMargin = 0D;
            plotYAxis2.Enabled = false;
            plotYAxis2.Name = "Y-Axis 2";
            plotYAxis2.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis2.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis2.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
            plotYAxis2.ScaleDisplay.LineInnerVisible = false;
            plotYAxis2.ScaleDisplay.Margin = 0;
            plotYAxis2.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis2.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis2.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis2.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis2.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis2.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis2.ScaleRange.Span = 1D;
            plotYAxis2.Title.MarginSpacing = 0D;
            plotYAxis2.Title.Text = "Int 1";
            plotYAxis2.Title.TextLayout.LineLimit = true;
            plotYAxis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis2.Title.TextLayout.NoClip = true;
            plotYAxis2.Title.TextLayout.NoWrap = true;
            plotYAxis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Rotate90;
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            plotYAxis3.ContextMenuEnabled = false;
            plotYAxis3.ControlKeyToggleEnabled = false;
            plotYAxis3.DockOrder = 0;
            plotYAxis3.DockPercentStart = 0.28999999999999998D;
            plotYAxis3.DockStackingEndsMargin = 0D;
            plotYAxis3.Enabled = false;
            plotYAxis3.Name = "Y-Axis 3";
            plotYAxis3.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis3.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis3.ScaleDisplay.LineInnerVisible = false;
            plotYAxis3.ScaleDisplay.Margin = 0;
            plotYAxis3.ScaleDisplay.StartRefEnabled = true;
            plotYAxis3.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis3.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis3.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis3.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis3.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis3.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis3.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis3.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis3.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis3.ScaleRange.Min = -50D;
            plotYAxis3.Title.MarginSpacing = 0D;
            plotYAxis3.Title.Text = "LSB";
            plotYAxis3.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis3.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis3.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Rotate90;
            plotYAxis3.Title.Visible = true;
            plotYAxis3.UserCanEdit = false;
            this.plot1.YAxes.Add(plotYAxis1);
            this.plot1.YAxes.Add(plotYAxis2);
            this.plot1.YAxes.Add(plotYAxis3);
            this.plot1.Click += new System.EventHandler(this.plot1_Click);
            this.plot1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.plot1_KeyPress);
            this.plot1.LoadingEnd();
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.AccelPlay,
            this.AccelAxesScroll,
            this.AccelAxesZoom,
            this.AccelZoomIn,
            this.AccelZoomOut,
            this.AccelZoombox,
            this.AccelDataCursor,
            this.AccelSave,
            this.AccelPrintPreview,
            this.AccelPrint,
            this.AccelAxis,
            this.Interrupt,
            this.Color,
            this.AccelReset});
            this.xpToolBar1.Bar.Manager = null;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBar1.Location = new System.Drawing.Point(0, 0);
            this.xpToolBar1.Name = "xpToolBar1";
            this.xpToolBar1.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar1.Size = new System.Drawing.Size(783, 25);
            this.xpToolBar1.TabIndex = 8;
            this.xpToolBar1.Text = "xpToolBar1";
            // 
            // AccelPlay
            // 
            this.AccelPlay.Checked = true;
            this.AccelPlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelPlay.ImageIndex = 1;
            this.AccelPlay.ImageList = this.imageList1;
            this.AccelPlay.ShowToolTipInPopUp = false;
            this.AccelPlay.Tooltip = "Pause / Resume Plotting";
            this.AccelPlay.Click += new System.EventHandler(this.AccelPlay_Click);
            // 
            // AccelAxesScroll
            // 
            this.AccelAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelAxesScroll.Image")));
            this.AccelAxesScroll.ShowToolTipInPopUp = false;
            this.AccelAxesScroll.Tooltip = "To scroll and view History";
            this.AccelAxesScroll.Click += new System.EventHandler(this.AccelAxesScroll_Click);
            // 
            // AccelAxesZoom
            // 
            this.AccelAxesZoom.Checked = true;
            this.AccelAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelAxesZoom.Image")));
            this.AccelAxesZoom.ShowToolTipInPopUp = false;
            this.AccelAxesZoom.Tooltip = "Zoom in / out the X axes to control the speed of plotting";
            this.AccelAxesZoom.Click += new System.EventHandler(this.AccelAxesZoom_Click);
            // 
            // AccelZoomIn
            // 
            this.AccelZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelZoomIn.Image")));
            this.AccelZoomIn.ShowToolTipInPopUp = false;
            this.AccelZoomIn.Tooltip = "Zoom in the plotting View";
            this.AccelZoomIn.Click += new System.EventHandler(this.AccelZoomIn_Click);
            // 
            // AccelZoomOut
            // 
            this.AccelZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelZoomOut.Image")));
            this.AccelZoomOut.ShowToolTipInPopUp = false;
            this.AccelZoomOut.Tooltip = "Zoom out the plotting view";
            this.AccelZoomOut.Click += new System.EventHandler(this.AccelZoomOut_Click);
            // 
            // AccelZoombox
            // 
            this.AccelZoombox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoombox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelZoombox.Image")));
            this.AccelZoombox.ShowToolTipInPopUp = false;
            this.AccelZoombox.Tooltip = "Zoom in a particular area";
            this.AccelZoombox.Click += new System.EventHandler(this.Zoombox_Click);
            // 
            // AccelDataCursor
            // 
            this.AccelDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelDataCursor.Image")));
            this.AccelDataCursor.ShowToolTipInPopUp = false;
            this.AccelDataCursor.Tooltip = "To view the X,Y values";
            this.AccelDataCursor.Click += new System.EventHandler(this.DataCursor_Click);
            // 
            // AccelSave
            // 
            this.AccelSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelSave.Image")));
            this.AccelSave.ShowToolTipInPopUp = false;
            this.AccelSave.Tooltip = "Save the snapshot of the graph as image file";
            this.AccelSave.Click += new System.EventHandler(this.AccelSave_Click);
            // 
            // AccelPrintPreview
            // 
            this.AccelPrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelPrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelPrintPreview.Image")));
            this.AccelPrintPreview.ShowToolTipInPopUp = false;
            this.AccelPrintPreview.Tooltip = "Print Preview";
            this.AccelPrintPreview.Click += new System.EventHandler(this.AccelPrintPreview_Click);
            // 
            // AccelPrint
            // 
            this.AccelPrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelPrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelPrint.Image")));
            this.AccelPrint.ShowToolTipInPopUp = false;
            this.AccelPrint.Tooltip = "Print the snapshot of the graph";
            this.AccelPrint.Click += new System.EventHandler(this.AccelPrint_Click);
            // 
            // AccelAxis
            // 
            this.AccelAxis.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelAxis.ID = "Axes";
            this.AccelAxis.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.AccelXitem,
            this.AccelYitem,
            this.AccelZitem});
            this.AccelAxis.ShowToolTipInPopUp = false;
            this.AccelAxis.Style = Syncfusion.Windows.Forms.VisualStyle.Office2010;
            this.AccelAxis.Text = "Axes";
            this.AccelAxis.Tooltip = "Enable / Disable sensor axes for plotting";
            // 
            // AccelXitem
            // 
            this.AccelXitem.Checked = true;
            this.AccelXitem.ID = "X axis";
            this.AccelXitem.ShowToolTipInPopUp = false;
            this.AccelXitem.Text = "X axis";
            this.AccelXitem.Click += new System.EventHandler(this.AccelXitem_Click);
            // 
            // AccelYitem
            // 
            this.AccelYitem.Checked = true;
            this.AccelYitem.ID = "Y axis";
            this.AccelYitem.ShowToolTipInPopUp = false;
            this.AccelYitem.Text = "Y axis";
            this.AccelYitem.Click += new System.EventHandler(this.AccelYitem_Click);
            // 
            // AccelZitem
            // 
            this.AccelZitem.Checked = true;
            this.AccelZitem.ID = "Z axis";
            this.AccelZitem.ShowToolTipInPopUp = false;
            this.AccelZitem.Text = "Z axis";
            this.AccelZitem.Click += new System.EventHandler(this.AccelZitem_Click);
            // 
            // Interrupt
            // 
            this.Interrupt.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Interrupt.ID = "Interrupt";
            this.Interrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Interrupts1,
            this.Interrupts2});
            this.Interrupt.ShowToolTipInPopUp = false;
            this.Interrupt.Style = Syncfusion.Windows.Forms.VisualStyle.Office2010;
            this.Interrupt.Text = "Interrupt";
            this.Interrupt.Tooltip = "Enable / Disable the Interrupt plots";
            // 
            // Interrupts1
            // 
            this.Interrupts1.Checked = true;
            this.Interrupts1.ID = "Interrupt 1";
            this.Interrupts1.ShowToolTipInPopUp = false;
            this.Interrupts1.Text = "Interrupt 1";
            this.Interrupts1.Click += new System.EventHandler(this.Interrupts1_Click);
            // 
            // Interrupts2
            // 
            this.Interrupts2.Checked = true;
            this.Interrupts2.ID = "Interrupt 2";
            this.Interrupts2.ShowToolTipInPopUp = false;
            this.Interrupts2.Text = "Interrupt 2";
            this.Interrupts2.Click += new System.EventHandler(this.Interrupts2_Click);
            // 
            // Color
            // 
            this.Color.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color.ID = "Color";
            this.Color.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.AccelXaxisColor,
            this.AccelYaxisColor,
            this.AccelZaxisColor,
            this.AccelWaxisColor,
            this.AccelInt1Color,
            this.AccelInt2Color});
            this.Color.ShowToolTipInPopUp = false;
            this.Color.Style = Syncfusion.Windows.Forms.VisualStyle.Office2010;
            this.Color.Text = "Color";
            this.Color.Tooltip = "To configure the color of Channels";
            // 
            // AccelXaxisColor
            // 
            this.AccelXaxisColor.ID = "X axis";
            this.AccelXaxisColor.ShowToolTipInPopUp = false;
            this.AccelXaxisColor.Text = "X axis";
            this.AccelXaxisColor.Click += new System.EventHandler(this.AccelXaxisColor_Click);
            // 
            // AccelYaxisColor
            // 
            this.AccelYaxisColor.ID = "Y axis";
            this.AccelYaxisColor.ShowToolTipInPopUp = false;
            this.AccelYaxisColor.Text = "Y axis";
            this.AccelYaxisColor.Click += new System.EventHandler(this.AccelYaxisColor_Click);
            // 
            // AccelZaxisColor
            // 
            this.AccelZaxisColor.ID = "Z axis";
            this.AccelZaxisColor.ShowToolTipInPopUp = false;
            this.AccelZaxisColor.Text = "Z axis";
            this.AccelZaxisColor.Click += new System.EventHandler(this.AccelZaxisColor_Click);
            // 
            // AccelWaxisColor
            // 
            this.AccelWaxisColor.ID = "W axis";
            this.AccelWaxisColor.ShowToolTipInPopUp = false;
            this.AccelWaxisColor.Text = "W axis";
            this.AccelWaxisColor.Click += new System.EventHandler(this.AccelWaxisColor_Click);
            // 
            // AccelInt1Color
            // 
            this.AccelInt1Color.ID = "Interrupt 1";
            this.AccelInt1Color.ShowToolTipInPopUp = false;
            this.AccelInt1Color.Text = "Interrupt 1";
            this.AccelInt1Color.Click += new System.EventHandler(this.AccelInt1Color_Click);
            // 
            // AccelInt2Color
            // 
            this.AccelInt2Color.ID = "Interrupt 2";
            this.AccelInt2Color.ShowToolTipInPopUp = false;
            this.AccelInt2Color.Text = "Interrupt 2";
            this.AccelInt2Color.Click += new System.EventHandler(this.AccelInt2Color_Click);
            // 
            // AccelReset
            // 
            this.AccelReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelReset.ID = "Reset";
            this.AccelReset.ShowToolTipInPopUp = false;
            this.AccelReset.Text = "Reset";
            this.AccelReset.Tooltip = "Resets the Accel plotter to its initial configuration";
            // 
            // Units
            // 
            this.Units.ShowToolTipInPopUp = false;
            // 
            // LSBUnits
            // 
            this.LSBUnits.ShowToolTipInPopUp = false;
            // 
            // Gunit
            // 
            this.Gunit.ShowToolTipInPopUp = false;
            // 
            // MsUnits
            // 
            this.MsUnits.ShowToolTipInPopUp = false;
            // 
            // UserControlPowerPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plot1);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "UserControlPowerPlotter";
            this.Size = new System.Drawing.Size(783, 421);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /*End: UserControlPowerPlotter_Name_Component Initialization */
        #endregion
    }
}
