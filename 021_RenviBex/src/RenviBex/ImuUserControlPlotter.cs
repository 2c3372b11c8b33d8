/*
 * A WinForms user control that pairs an Iocomp plot with a Syncfusion toolbar to show live sensor
 * traces against a running sample counter; four trace channels are built in. Callers push samples
 * through addData or addAccelDataToChannel. Each call adds one point to every visible channel at
 * the shared counter xvalue and clears the plot every PlotterResetSamples samples. One lock object
 * keeps these calls from overlapping with ResetPlotter and SelectedUnit. AxesNames and UnitNames
 * rebuild the toolbar menus at run time, and their click handlers look up channels by menu text.
 * Most Y-axis work targets the main axis named "Y-Axis 7".
 */
using PrilaVo;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenviBex
{
    public class ImuUserControlPlotter : UserControl
    {
        #region Variables

        /// <summary>
        /// Set by AssignReference; while it is non-null, the Resolution and Range getters read from
        /// it instead of their backing fields.
        /// </summary>
        AccelAsic objAccelAsic;
        /// <summary>
        /// Raised to true around each reset and lowered again afterwards, so IsResetAccelPlotter
        /// reports true only while a reset is running.
        /// </summary>
        bool bResetAccelPlotter;
        /// <summary>
        /// Shared X coordinate for every channel, advanced once per sample call. ResetPlotter sets
        /// it back to zero.
        /// </summary>
        int xvalue;
        /// <summary>
        /// Number of samples between automatic clears. Because it is a double, a value of zero
        /// makes the modulo test yield NaN, so the plot is never cleared.
        /// </summary>
        double dPlotterReset;
        /// <summary>
        /// Scratch rectangle that AccelBeforeZoomBox reuses to build a zoom region flattened to one
        /// axis.
        /// </summary>
        private Rectangle rect;
        /// <summary>
        /// Axis count used to size the axis and colour menus; the Channels setter keeps it equal to
        /// the channel count.
        /// </summary>
        private int _numberOfAxes;
        /// <summary>
        /// Static, so every instance shares the selected unit code; QuadUnitReset and
        /// QuadUnit_Click set it to 2.
        /// </summary>
        private static byte byAccelUnits = 1;
        /// <summary>
        /// Index in the Units menu of the checked item; SelectedUnit unchecks it before moving the
        /// check.
        /// </summary>
        private int _selectedUnitIndex;
        private List<string> _unitsList;
        private double _xValue;
        private int _dataChannels;

        // Folder where accelerometer plot settings will be saved.
        private const string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        /// <summary>
        /// Absolute settings folder, built once in the constructor; SavePlotterSettings and
        /// LoadPlotterSettings resolve file names against it.
        /// </summary>
        private readonly string _localFolderPath;
        private string _resetToolTip;
        private int _yPrecision;
        /// <summary>
        /// _yMin and _ySpan hold the last range given to SetYAxisRange and are written to "Y-Axis
        /// 7" by the private overload.
        /// </summary>
        public double _yMin;
        public double _ySpan;

        private IContainer components;
        private ImageList imageList1;
        private ColorDialog ColorSelector;
        public Plot plot1;
        public XPToolBar xpToolBar1;
        public BarItem PlotterPlay;
        public BarItem AccelAxesScroll;
        public BarItem AccelAxesZoom;
        public BarItem AccelZoomIn;
        public BarItem AccelZoomOut;
        public BarItem PlotterZoombox;
        public BarItem PlotterDataCursor;
        public BarItem AccelSave;
        public BarItem AccelPrintPreview;
        public BarItem AccelPrint;
        public ParentBarItem AccelAxis;
        public BarItem AccelXitem;
        public BarItem AccelYitem;
        public BarItem AccelZitem;
        public BarItem ImuWitem;
        public ParentBarItem Units;
        public ParentBarItem Interrupt;
        public ParentBarItem Color;
        public BarItem ImuPlotterReset;
        public BarItem QuadUnit;
        public BarItem AccelXaxisColor;
        public BarItem AccelYaxisColor;
        public BarItem AccelZaxisColor;
        public BarItem ImuWaxisColor;
        public PlotChannelTrace plotChannelTrace1;
        public PlotChannelTrace plotChannelTrace2;
        public PlotChannelTrace plotChannelTrace3;
        public PlotChannelTrace plotChannelImuW;
        #endregion
        #region Properties
        /// <summary>
        /// Stores the count and copies it into _numberOfAxes. Channels are added only for values 1
        /// to 4; any other value is stored without adding anything.
        /// </summary>
        public int Channels
        {
            get
            {
                return this._dataChannels;
            }
            set
            {
                this._dataChannels = value;
                this._numberOfAxes = this._dataChannels;
                if( this._dataChannels > 0 && this._dataChannels < 5)
                {           
                this.AddChannels(this._dataChannels);

                }
            }
        }

        public bool IsResetAccelPlotter => bResetAccelPlotter;
        public static byte SelectedAccelUnit => byAccelUnits;
        public double PlotterResetSamples { get => dPlotterReset; set => dPlotterReset = value; }

        private byte _resolution;

        /// <summary>
        /// Validation for Asic update
        /// </summary>
        public byte Resolution
        {
            // Reads through to the assigned object when there is one. The setter only writes the
            // backing field, which is ignored while a reference exists.
            get
            {
                if (objAccelAsic != null)
                {
                    return objAccelAsic.GetResolution();
                }

                return _resolution;
            }
            set
            {
                _resolution = value;
            }
        }

        private byte _range;

        /// <summary>
        /// Validation for Asic update
        /// </summary>
        public byte Range
        {
            // Follows the same rule as Resolution: the assigned object's value takes priority over
            // the stored byte.
            get
            {
                if (objAccelAsic != null)
                {
                    return objAccelAsic.GetRangeSelected();
                }

                return _range;
            }
            set
            {
                _range = value;
            }
        }

#region  ACCEL PLOTTER PLOTTER ACTIONS

        // Implements C# equivalent of get accel tooltips from description file.
        public string ResetToolTip
        {
            get
            {
                return _resetToolTip;
            }

            // Also pushes the text onto the Reset toolbar item, so the displayed tooltip follows
            // the property.
            set
            {
                _resetToolTip = value;
                this.ImuPlotterReset.Tooltip = value;
            }
        }

        public delegate void UnitChanged(string unit);

        public event UnitChanged UnitChangedEvent;
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Setting values after InitializeComponent overrides the designer's channel colours and
        /// X-axis visibility.
        /// </summary>
        public ImuUserControlPlotter()
        {
            // Initialize Components
            InitializeComponent();

            // Good default plotting rate setting, speeds plotting quite a lot.
            this.plot1.UpdateFrameRate = 25.0;

            // Hide X axis tick names.    
            this.plot1.XAxes[0].Title.Visible = false;
            // Title and scale start hidden; Shift+S in plot1_KeyPress shows them again.
            this.plot1.XAxes[0].ScaleDisplay.Visible = false;

            // Default colours for the plotting channels.
            this.plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            this.plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            this.plot1.Channels[2].Color = System.Drawing.Color.Red;
            // Channel order is fixed: X is green, Y yellow, Z red and W orange, at indices 0 to 3.
            // The menu handlers that work by index depend on this order.
            this.plot1.Channels[3].Color = System.Drawing.Color.DarkOrange;

            // Removing the black background grids.
            this.plot1.XAxes[0].GridLines.Visible = false;
            this.plot1.XAxes[0].GridLines.Major.Visible = false;

            // Plotter components.          
            this.plot1.DataViews[0].AxesControlEnabled = true;
            // Getting local folder path for plot setting saves
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Settings files live under the user's local application data.
            _localFolderPath = Path.Combine(folder, _folderPath.Replace('\\', Path.DirectorySeparatorChar));
            // Path.Combine joins the constant relative path, with backslashes switched to the
            // platform separator, onto the user's local application data folder. CreateDirectory
            // returns quietly when the folder already exists.
            Directory.CreateDirectory(_localFolderPath);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Once assigned, Resolution and Range report the object's values rather than their own
        /// fields.
        /// </summary>
        public void AssignReference(AccelAsic objTemp)
        {
            objAccelAsic = objTemp;
        }
        /// <summary>
        /// Does the same as QuadUnit_Click but without the unchecked guard, so it always resets.
        /// The limits are loosened to -1..1 with span 2 before the range is set to min -1, span 2,
        /// so the range fits inside them.
        /// </summary>
        public void QuadUnitReset()
        {
            this.QuadUnit.Checked = true;
            byAccelUnits = 2;
            this.plot1.YAxes["Y-Axis 7"].TitleText = "Quaternion";
            this.bResetAccelPlotter = true;
            this.ResetPlotter();
            this.bResetAccelPlotter = false;
            this.plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 3;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -1;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 1;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 2;
            this.plotSetRangeYAxis(-1, 2);
        }

        /// <summary>
        /// Appends one sample for up to four channels. Hidden channels get no point, but xvalue
        /// still advances, so their X positions stay aligned once shown again. Example: with
        /// PlotterResetSamples = 500, the plot is cleared when xvalue is 0, 500, 1000 and so on.
        /// </summary>
        public void addAccelDataToChannel(double x, double y, double z, double w = 0)
        {
            lock (_obj)
            {
                if (xvalue % dPlotterReset == 0)
                {
                    this.plot1.ClearAllData();
                }
                if (this.plot1.Channels[0].Visible)
                    this.plot1.Channels[0].AddXY(xvalue, x);
                if (this.plot1.Channels[1].Visible)
                    this.plot1.Channels[1].AddXY(xvalue, y);
                if (this.plot1.Channels[2].Visible)
                    this.plot1.Channels[2].AddXY(xvalue, z);
                if (this.plot1.Channels[3].Visible)
                    this.plot1.Channels[3].AddXY(xvalue, w);
                xvalue++;
            }
        }

        private object _obj = new object();
        /// <summary>
        /// General form of addAccelDataToChannel: value[i] goes to channel i. plot1 must hold at
        /// least value.Length channels, or the index fails.
        /// </summary>
        public void addData(params double[] value)
        {
            lock (_obj)
            {
                if (xvalue % dPlotterReset == 0)
                {
                    this.plot1.ClearAllData();
                }

                for (int i = 0; i < value.Length; i++)
                {
                    if (this.plot1.Channels[i].Visible)
                        this.plot1.Channels[i].AddXY(xvalue, value[i]);
                }

                xvalue++;
            }
        }

        bool bPlay = true;
        /// <summary>
        /// Call after setup. It shows or hides the ten small interrupt and bit axes and moves the
        /// dock start of "Y-Axis 7" to 0 from the designer's 0.61. It also copies channel colours
        /// onto the colour menu text and puts the plot in axes-zoom mode. Finally it hooks the
        /// zoom-box guard.
        /// </summary>
        public void GetDockPosition(bool enable)
        {
            this.plot1.YAxes["Y-Axis intD"].Visible = enable;
            this.plot1.YAxes["Y-Axis intC"].Visible = enable;
            this.plot1.YAxes["Y-Axis intB"].Visible = enable;
            this.plot1.YAxes["Y-Axis intA"].Visible = enable;
            this.plot1.YAxes["Y-Axis intE"].Visible = enable;
            this.plot1.YAxes["Y-Axis intF"].Visible = enable;
            this.plot1.YAxes["Y-Axis intG"].Visible = enable;
            this.plot1.YAxes["Y-Axis intH"].Visible = enable;
            this.plot1.YAxes["Y-Axis int2"].Visible = enable;
            this.plot1.YAxes["Y-Axis int1"].Visible = enable;
            this.plot1.YAxes["Y-Axis 7"].DockPercentStart = 0;
            this.AccelXaxisColor.CustomNormalTextColor = this.plot1.Channels[0].Color;
            this.AccelYaxisColor.CustomNormalTextColor = this.plot1.Channels[1].Color;
            this.AccelZaxisColor.CustomNormalTextColor = this.plot1.Channels[2].Color;
            this.ImuWaxisColor.CustomNormalTextColor = this.plot1.Channels[3].Color;
            AxesZoom();

            this.plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            this.plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Spin;
            this.plot1.DataViews["Data-View 1"].BeforeZoomBox += AccelBeforeZoomBox;
        }

        /// <summary>
        /// Group 0 detaches axis toggles, 1 unit choices and 2 colour pickers; any other group
        /// index detaches nothing. Callers run it before clearing a menu so that dropped items no
        /// longer reach the handlers.
        /// </summary>
        private void UnsubscribeEvents(BarItems barItems, int groupIndex)
        {
            foreach (BarItem item in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        item.Click -= AxesBarItem_Click;
                        break;
                    case 1:
                        item.Click -= UnitBarItem_Click;
                        break;
                    case 2:
                        item.Click -= AxesColorChanged_Click;
                        break;
                }
            }
        }

        /// <summary>
        /// Appends noofchannels new traces after the existing ones, each on "Y-Axis 0" and visible.
        /// ChannelColor then recolours channels counting from index 0.
        /// </summary>
        public void AddChannels(int noofchannels)
        {
            PlotChannelTrace channel;
            var ary_channel = new PlotChannelTrace[noofchannels];
            for (int i = 0; i < noofchannels; i++)
            {
                channel = new PlotChannelTrace();
                ary_channel[i] = channel;
                ary_channel[i].Visible = true;
                ary_channel[i].CanFocus = false;
                ary_channel[i].ContextMenuEnabled = false;
                ary_channel[i].TitleText = "Channel" + Convert.ToString(i);
                ary_channel[i].UserCanEdit = false;
                ary_channel[i].VisibleInLegend = false;
                ary_channel[i].YAxisName = "Y-Axis 0";
                this.plot1.Channels.Add(ary_channel[i]);
            }
            ChannelColor(noofchannels);
        }
        /// <summary>
        /// With four channels, index 0 gets aqua and the rest shift up one place. With fewer,
        /// colouring starts at green. Either way exactly three or four channels are coloured.
        /// </summary>
        private void ChannelColor(int noofchannels)
        {
            int index = 0;
            if (noofchannels == 4)
            {
                this.plot1.Channels[index++].Color = System.Drawing.Color.Aqua;

            }
            this.plot1.Channels[index++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            this.plot1.Channels[index++].Color = System.Drawing.Color.Yellow;
            this.plot1.Channels[index++].Color = System.Drawing.Color.Red;

        }

        /// <summary>
        /// Updates the check mark, title and data through SelectedUnit, then passes the chosen text
        /// to UnitChangedEvent subscribers.
        /// </summary>
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            SelectedUnit(barItem.Text);
            UnitChangedEvent.Invoke(barItem.Text);
        }

        /// <summary>
        /// Finds the channel by the item's text, which AxesNames copied into the channel Name, and
        /// keeps visibility in step with the check mark.
        /// </summary>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            var barItem = (BarItem)sender;
            barItem.Checked = !barItem.Checked;
            this.plot1.Channels[barItem.Text].Visible = barItem.Checked;
        }

        /// <summary>
        /// Uses the same name lookup as AxesBarItem_Click; cancelling the dialog leaves both
        /// colours unchanged.
        /// </summary>
        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            var barItem = (BarItem)sender;
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[barItem.Text].Color = ColorSelector.Color;
                barItem.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Replaces the Units menu. A null or empty list leaves the menu empty and keeps the
        /// previous _unitsList and index. Otherwise the first unit starts checked.
        /// </summary>
        public void UnitNames(List<string> units)
        {
            this.UnsubscribeEvents(this.Units.Items, 1);
            this.Units.Items.Clear();
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                BarItem[] barItems = new BarItem[units.Count];
                for (int i = 0; i < units.Count; i++)
                {
                    BarItem item = new BarItem();
                    item.Text = units[i];
                    item.Click += UnitBarItem_Click;
                    barItems[i] = item;
                }

                _selectedUnitIndex = 0;
                barItems[_selectedUnitIndex].Checked = true;
                this.Units.Items.AddRange(barItems);
            }
        }

        /// <summary>
        /// Moves the check from the previous index to the one matching unitName and makes that name
        /// the Y-axis title. Data is cleared under the sample lock so that points in the old unit
        /// do not mix with the new ones.
        /// </summary>
        public void SelectedUnit(string unitName)
        {
            this.Units.Items[_selectedUnitIndex].Checked = false;
            _selectedUnitIndex = _unitsList.FindIndex(str => str == unitName);
            this.Units.Items[_selectedUnitIndex].Checked = true;
            this.plot1.YAxes["Y-Axis 7"].TitleText = unitName;

            lock (_obj)
            {
                this.plot1.ClearAllData();
                _xValue = 0;
            }
        }

        /// <summary>
        /// axesName needs at least _numberOfAxes entries, and plot1 at least as many channels. Each
        /// channel is renamed to its axis name, so the name-based lookups in the click handlers can
        /// find it. All those channels are made visible to match the checked items.
        /// </summary>
        public void AxesNames(List<string> axesName)
        {
            UnsubscribeEvents(this.AccelAxis.Items, 0);
            BarItem[] barItems = new BarItem[_numberOfAxes];
            for (int i = 0; i < _numberOfAxes; i++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[i];
                item.Checked = true;
                item.Click += AxesBarItem_Click;
                barItems[i] = item;
                this.plot1.Channels[i].Name = axesName[i];
                this.plot1.Channels[i].Visible = true;
            }

            this.AccelAxis.Items.Clear();
            this.AccelAxis.Items.AddRange(barItems);
            this.ConfigureAxesColor(axesName);
        }

        /// <summary>
        /// Rebuilds the colour menu with the same names, tinting each item's text to the default
        /// colour of its channel.
        /// </summary>
        private void ConfigureAxesColor(List<string> axesName)
        {
            UnsubscribeEvents(this.Color.Items, 2);
            BarItem[] barItems = new BarItem[_numberOfAxes];
            for (int i = 0; i < _numberOfAxes; i++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[i];
                SetColor(item, i);
                item.Click += AxesColorChanged_Click;
                barItems[i] = item;
            }

            this.Color.Items.Clear();
            this.Color.Items.AddRange(barItems);
        }

        /// <summary>
        /// Uses the same colour order as ChannelColor. Four axes map the index directly; otherwise
        /// index + 1 is used, so index 0 is green. Example: three axes, index 2 becomes case 3,
        /// red. Red is also the fallback for indexes outside the cases.
        /// </summary>
        private void SetColor(BarItem item, int index)
        {
            Color color = System.Drawing.Color.Red;
            switch (_numberOfAxes == 4 ? index : index + 1)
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
            }

            item.CustomNormalTextColor = color;
        }

        /// <summary>
        /// The four limit checks are switched off while the new limits, Min, Span and precision are
        /// written, so the old limits are not applied to the new values. They are switched back on
        /// afterwards, bounded by the new values.
        /// </summary>
        private void SetYAxisRange()
        {
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = false;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = false;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = false;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = false;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = _yMin;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = _ySpan;
            this.plot1.YAxes["Y-Axis 7"].Min = _yMin;
            this.plot1.YAxes["Y-Axis 7"].Span = _ySpan;
            this.plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = _yPrecision;

            // Maintaining previously modified values
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = true;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = true;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = true;
            this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = true;
        }

        /// <summary>
        /// Span is the absolute value of yMin plus yMax. Example: yMin -2 and yMax 2 give span 4,
        /// with the axis running from -2 to 2.
        /// </summary>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            SetYAxisRange();
        }

        /// <summary>
        /// Turns X-axis tracking back on so the view follows new samples again, restoring the
        /// values saved when tracking stopped.
        /// </summary>
        public void plotPlay()
        {
            this.plot1.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            this.plot1.XAxes["X-Axis 1"].Tracking.Enabled = true;
            this.plot1.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }
        /// <summary>
        /// Returns the plot to its plain select mode; the zoom-box and data-cursor toggles use this
        /// when they are turned off.
        /// </summary>
        public void Cursor()
        {
            this.plot1.ToolBarAdapter.DoButtonClickSelect();
        }
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            this.plot1.XAxes[0].Min = Xmin;
            this.plot1.XAxes[0].Span = span;
        }

        public void plotSaveImage()
        {
            this.plot1.ToolBarAdapter.DoButtonClickSave();
        }
        private void PrintPreview()
        {
            this.plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }
        private void AxesScroll()
        {
            this.plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }
        private void plotPause()
        {
            this.plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        private void updateresumeValues()
        {
            this.plot1.XAxes[0].Tracking.UpdateResumeValues();
        }

        private void AxesZoom()
        {
            this.plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }
        private void zoomIn()
        {
            // The smallest step the axis labels can print: 10 to the power of minus the precision.
            // Example: precision 3 gives 0.001, so zooming in stops once the major tick spacing
            // drops to 0.001 or below.
            var magnitude = 1.0 / Math.Pow(10.0, this.plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);
            if (this.plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement > magnitude)
            {
                this.plot1.YAxes["Y-Axis 7"].Zoom(0.5);
            }
        }
        private void zoomOut()
        {
            // Zoom out has no lower bound check; it scales the axis by 2.0, the inverse of the 0.5
            // used when zooming in.
            this.plot1.YAxes["Y-Axis 7"].Zoom(2.0);
        }
        private void zoomBox()
        {
            this.plot1.ToolBarAdapter.DoButtonClickZoomBox();
        }
        /// <summary>
        /// Only the Y-Axis 7 properties are written.
        /// </summary>
        public void SavePlotterSettings(string fileName)
        {
            // The file name is relative to the settings folder; StreamWriter creates or overwrites
            // the file there.
            string filename = Path.Combine(this._localFolderPath, fileName);
            using (StreamWriter writer = new StreamWriter(filename))
            {
                this.plot1.YAxes["Y-Axis 7"].SavePropertiesToStream(writer);
            }
        }

        public void LoadPlotterSettings(string fileName)
        {
            // A file that does not exist is ignored, leaving the axis as it is. Other read errors
            // still propagate.
            try
            {
                string filename = Path.Combine(this._localFolderPath, fileName);
                using (StreamReader reader = new StreamReader(filename))
                {
                    this.plot1.YAxes["Y-Axis 7"].LoadPropertiesFromStream(reader);
                }

                using (StreamReader reader = new StreamReader(filename))
                {
                    this.plot1.YAxes["Y-Axis 7"].LoadPropertiesFromStream(reader);
                }
            }
            catch (FileNotFoundException) { }
        }

        private void DataCursor()
        {
            this.plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }
        private void Print()
        {
            this.plot1.ToolBarAdapter.DoButtonClickPrint();
        }
        /// <summary>
        /// Clears under the sample lock and restarts xvalue at 0, so the next sample begins a new
        /// reset cycle.
        /// </summary>
        public void ResetPlotter()
        {
            lock (_obj)
            {
                this.bResetAccelPlotter = true;
                this.plot1.ClearAllData();
                xvalue = 0;
                this.bResetAccelPlotter = false;
            }
        }
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            // Min and Span are first set to zero, then to the requested pair.
            this.plot1.YAxes["Y-Axis 7"].Min = 0;
            this.plot1.YAxes["Y-Axis 7"].Span = 0;

            this.plot1.YAxes["Y-Axis 7"].Min = Ymin;
            this.plot1.YAxes["Y-Axis 7"].Span = span;
        }
        private void displayChannel(int channelNumber, bool channelEnabledState)
        {
            this.plot1.Channels[channelNumber].Visible = channelEnabledState;
        }
        #region BARITEM EVENT FUNCTION

        /// <summary>
        /// The four fixed colour handlers work by channel index (Z is 2, W is 3, Y is 1, X is 0)
        /// instead of by name, so they assume the built-in channel order.
        /// </summary>
        public void AccelZaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[2].Color = ColorSelector.Color;
                this.AccelZaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }
        public void ImuWaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[3].Color = ColorSelector.Color;
                this.ImuWaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        public void AccelYaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[1].Color = ColorSelector.Color;
                this.AccelYaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }

        public void AccelXaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[0].Color = ColorSelector.Color;
                this.AccelXaxisColor.CustomNormalTextColor = ColorSelector.Color;
            }
        }
        /// <summary>
        /// Does nothing when Quaternion is already checked. Otherwise it applies the same reset and
        /// -1..1 range as QuadUnitReset.
        /// </summary>
        public void QuadUnit_Click(object sender, EventArgs e)
        {
            if (!this.QuadUnit.Checked)
            {
                this.QuadUnit.Checked = true;
                byAccelUnits = 2;
                this.plot1.YAxes["Y-Axis 7"].TitleText = "Quaternion";
                this.bResetAccelPlotter = true;
                this.ResetPlotter();
                this.bResetAccelPlotter = false;
                this.plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 3;
                this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -1;
                this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 1;
                this.plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 2;
                this.plotSetRangeYAxis(-1, 2);
            }
        }

        private void AccelZoomIn_Click(object sender, EventArgs e)
        {
            this.zoomIn();
        }
        /// <summary>
        /// Tracking is paused before scroll mode starts, so the view stops following new samples
        /// while history is browsed. The play button shows image 0, the play icon.
        /// </summary>
        private void AccelAxesScroll_Click(object sender, EventArgs e)
        {
            this.bPlay = false;
            this.PlotterPlay.ImageIndex = 0;
            this.plotPause();
            this.AxesScroll();
            this.AccelAxesScroll.Checked = true;
            this.AccelAxesZoom.Checked = false;
            this.plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Scroll;
            this.plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
        }

        private void AccelZoomOut_Click(object sender, EventArgs e)
        {
            this.zoomOut();
        }
        /// <summary>
        /// Zoom and scroll are exclusive: the mouse zooms the axes, the wheel spins, and the scroll
        /// check is cleared.
        /// </summary>
        public void PlotterAxesZoom_Click(object sender, EventArgs e)
        {
            this.AxesZoom();
            this.AccelAxesScroll.Checked = false;
            this.AccelAxesZoom.Checked = true;
            this.plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            this.plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Spin;
        }
        /// <summary>
        /// Toggles the zoom box. Turning it on unchecks the data cursor and pauses tracking so the
        /// boxed region stays still; turning it off returns to select mode.
        /// </summary>
        private void Zoombox_Click(object sender, EventArgs e)
        {
            if (this.PlotterZoombox.Checked)
            {
                this.PlotterZoombox.Checked = false;
                this.Cursor();
            }
            else
            {
                this.zoomBox();
                this.PlotterZoombox.Checked = true;
                this.PlotterDataCursor.Checked = false;
                this.bPlay = false;
                this.PlotterPlay.ImageIndex = 0;
                this.plotPause();
            }
        }
        /// <summary>
        /// Toggles the data cursor. Turning it on clears the zoom-box check; turning it off returns
        /// to select mode.
        /// </summary>
        private void DataCursor_Click(object sender, EventArgs e)
        {
            if (this.PlotterDataCursor.Checked)
            {
                this.PlotterDataCursor.Checked = false;
                this.Cursor();
            }
            else
            {
                this.DataCursor();
                this.PlotterZoombox.Checked = false;
                this.PlotterDataCursor.Checked = true;
            }
        }
        private void AccelSave_Click(object sender, EventArgs e)
        {
            this.plotSaveImage();
        }
        private void AccelPrintPreview_Click(object sender, EventArgs e)
        {
            this.PrintPreview();
        }

        private void AccelPrint_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        /// <summary>
        /// When tracking has stopped, for example after the user moved the axes, the toolbar is
        /// synced to show the paused state.
        /// </summary>
        private void plot1_Click(object sender, EventArgs e)
        {
            if (!this.plot1.XAxes[0].Tracking.Enabled)
            {
                this.bPlay = false;
                this.PlotterPlay.ImageIndex = 0;
                this.plotPause();
            }
        }

        /// <summary>
        /// bPlay mirrors the tracking state. Image 1 (pause icon) is shown while playing and image
        /// 0 (play icon) while paused.
        /// </summary>
        private void AccelPlay_Click(object sender, EventArgs e)
        {
            if (bPlay)
            {
                this.bPlay = false;
                this.PlotterPlay.ImageIndex = 0;
                this.plotPause();
            }
            else
            {
                this.bPlay = true;
                this.PlotterPlay.ImageIndex = 1;
                this.plotPlay();
            }
        }

        // Monitor key press
        private void plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The cast keeps only the low byte of the character. Shift with 0x53, the ASCII 'S',
            // toggles the X-axis title and scale, which the constructor hides.
            var key = (byte)e.KeyChar;

            if (Control.ModifierKeys == Keys.Shift && key == 0x53)
            {
                if (!this.plot1.XAxes[0].Title.Visible && !this.plot1.XAxes[0].ScaleDisplay.Visible)
                {
                    this.plot1.XAxes[0].Title.Visible = true;
                    this.plot1.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    this.plot1.XAxes[0].Title.Visible = false;
                    this.plot1.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        /// <summary>
        /// The four axis toggles flip their own check mark and the visibility of channel 0, 1, 2 or
        /// 3. Hidden channels are skipped by the sample methods.
        /// </summary>
        private void AccelXitem_Click(object sender, EventArgs e)
        {
            if (this.AccelXitem.Checked)
            {
                this.AccelXitem.Checked = false;
                this.displayChannel(0, false);

            }
            else
            {
                this.AccelXitem.Checked = true;
                this.displayChannel(0, true);
            }
        }

        private void AccelYitem_Click(object sender, EventArgs e)
        {
            if (this.AccelYitem.Checked)
            {
                this.AccelYitem.Checked = false;
                this.displayChannel(1, false);

            }
            else
            {
                this.AccelYitem.Checked = true;
                this.displayChannel(1, true);
            }
        }

        private void AccelZitem_Click(object sender, EventArgs e)
        {
            if (this.AccelZitem.Checked)
            {
                this.AccelZitem.Checked = false;
                this.displayChannel(2, false);

            }
            else
            {
                this.AccelZitem.Checked = true;
                this.displayChannel(2, true);
            }
        }

        private void ImuWitem_Click(object sender, EventArgs e)
        {
            if (this.ImuWitem.Checked)
            {
                this.ImuWitem.Checked = false;
                this.displayChannel(3, false);

            }
            else
            {
                this.ImuWitem.Checked = true;
                this.displayChannel(3, true);
            }
        }
        #endregion

        /// <summary>
        /// Guards the zoom box against going past the display resolution. X is at its limit when
        /// its major increment is 1 sample or less; Y is at its limit when its increment is at or
        /// below the label step. If both are at their limits the box is cancelled. If only one is,
        /// the box is cancelled and only the other axis is zoomed, using a rectangle flattened to
        /// zero width or height. Otherwise the box zoom goes ahead unchanged.
        /// </summary>
        private void AccelBeforeZoomBox(object sender,
            PlotDataViewZoomBoxEventArgs e)
        {
            var xMagnitude = 1.0 / Math.Pow(10.0,
                this.plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);
            if (this.plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1.0 &&
                this.plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= xMagnitude)
            {
                e.Cancel = true;
                return;
            }

            if (this.plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1.0)
            {
                e.Cancel = true;
                this.rect.X = e.Rectangle.X;
                this.rect.Y = e.Rectangle.Y;
                this.rect.Width = 0;
                this.rect.Height = e.Rectangle.Height;
                this.plot1.YAxes["Y-Axis 7"].Zoom(rect);
            }
            else if (this.plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= xMagnitude)
            {
                e.Cancel = true;
                this.rect.X = e.Rectangle.X;
                this.rect.Y = e.Rectangle.Y;
                this.rect.Width = e.Rectangle.Width;
                this.rect.Height = 0;
                this.plot1.XAxes[0].Zoom(rect);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which holds the image list, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer-built layout. It adds four trace channels on "Y-Axis 7" (X, Y, Z, W), one data
        /// cursor, one data view and a hidden legend. It also adds ten small fixed Y axes (int1,
        /// int2, intA to intH) stacked by dock percentages below the main "Y-Axis 7", whose limits
        /// start at -50..50. Toolbar items are created, given images and wired to the click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImuUserControlPlotter));
            this.plotChannelTrace1 = new PlotChannelTrace();
            this.plotChannelTrace2 = new PlotChannelTrace();
            this.plotChannelTrace3 = new PlotChannelTrace();
            PlotDataCursorXY plotDataCursorXY1 = new PlotDataCursorXY();
            this.plotChannelImuW = new PlotChannelTrace();
            PlotDataView plotDataView1 = new PlotDataView();
            PlotLabelBasic plotLabelBasic1 = new PlotLabelBasic();
            PlotLegendBasic plotLegendBasic1 = new PlotLegendBasic();
            PlotXAxis plotXAxis1 = new PlotXAxis();
            PlotYAxis plotYAxis1 = new PlotYAxis();
            PlotYAxis plotYAxis2 = new PlotYAxis();
            PlotYAxis plotYAxis3 = new PlotYAxis();
            PlotYAxis plotYAxis4 = new PlotYAxis();
            PlotYAxis plotYAxis5 = new PlotYAxis();
            PlotYAxis plotYAxis6 = new PlotYAxis();
            PlotYAxis plotYAxis7 = new PlotYAxis();
            PlotYAxis plotYAxis8 = new PlotYAxis();
            PlotYAxis plotYAxis9 = new PlotYAxis();
            PlotYAxis plotYAxis10 = new PlotYAxis();
            PlotYAxis plotYAxis11 = new PlotYAxis();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.plot1 = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar1 = new XPToolBar();
            this.PlotterPlay = new BarItem();
            this.AccelAxesScroll = new BarItem();
            this.AccelAxesZoom = new BarItem();
            this.AccelZoomIn = new BarItem();
            this.AccelZoomOut = new BarItem();
            this.PlotterZoombox = new BarItem();
            this.PlotterDataCursor = new BarItem();
            this.AccelSave = new BarItem();
            this.AccelPrintPreview = new BarItem();
            this.AccelPrint = new BarItem();
            this.AccelAxis = new ParentBarItem();
            this.AccelXitem = new BarItem();
            this.AccelYitem = new BarItem();
            this.AccelZitem = new BarItem();
            this.ImuWitem = new BarItem();
            this.Units = new ParentBarItem();
            this.QuadUnit = new BarItem();
            this.Color = new ParentBarItem();
            this.AccelXaxisColor = new BarItem();
            this.AccelYaxisColor = new BarItem();
            this.AccelZaxisColor = new BarItem();
            this.ImuWaxisColor = new BarItem();
            this.ImuPlotterReset = new BarItem();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // plot1
            // 
            this.plot1.LoadingBegin();
            this.plot1.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.plot1.Background.Style = PlotBrushStyle.Solid;
            this.plot1.Border.Margin = 10;
            this.plot1.Border.Style = BorderStyleControl.None;
            this.plotChannelTrace1.CanFocus = false;
            this.plotChannelTrace1.Color = System.Drawing.Color.Red;
            this.plotChannelTrace1.ContextMenuEnabled = false;
            this.plotChannelTrace1.Name = "Channel 1";
            this.plotChannelTrace1.TitleText = "Channel 1";
            this.plotChannelTrace1.UserCanEdit = false;
            this.plotChannelTrace1.VisibleInLegend = false;
            this.plotChannelTrace1.YAxisName = "Y-Axis 7";
            this.plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            this.plotChannelTrace2.Name = "Channel 2";
            this.plotChannelTrace2.TitleText = "Channel 2";
            this.plotChannelTrace2.YAxisName = "Y-Axis 7";
            this.plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            this.plotChannelTrace3.Name = "Channel 3";
            this.plotChannelTrace3.TitleText = "Channel 3";
            this.plotChannelTrace3.YAxisName = "Y-Axis 7";
            this.plotChannelImuW.CanFocus = false;
            this.plotChannelImuW.Color = System.Drawing.Color.DarkOrange;
            this.plotChannelImuW.ContextMenuEnabled = false;
            this.plotChannelImuW.Name = "Channel W";
            this.plotChannelImuW.TitleText = "Channel W";
            this.plotChannelImuW.UserCanEdit = false;
            this.plotChannelImuW.VisibleInLegend = false;
            this.plotChannelImuW.YAxisName = "Y-Axis 7";
            this.plot1.Channels.Add(this.plotChannelTrace1);
            this.plot1.Channels.Add(this.plotChannelTrace2);
            this.plot1.Channels.Add(this.plotChannelTrace3);
            this.plot1.Channels.Add(this.plotChannelImuW);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 7";
            this.plot1.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.plot1.DataViews.Add(plotDataView1);
            this.plot1.DefaultGridLineColor = System.Drawing.Color.FromArgb(33, 95, 139);
            this.plot1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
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
            plotXAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            plotXAxis1.Title.MarginSpacing = -0.6D;
            plotXAxis1.Title.Text = "Samples";
            plotXAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotXAxis1.Title.TextLayout.AlignmentVertical.Margin = 0.1D;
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
            plotYAxis1.DockPercentStart = 0.55D;
            plotYAxis1.DockPercentStop = 0.6D;
            plotYAxis1.DockStackingEndsMargin = 0D;
            plotYAxis1.Enabled = false;
            plotYAxis1.Name = "Y-Axis int1";
            plotYAxis1.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis1.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.Margin = 0;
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
            plotYAxis1.Title.Text = "Int 1";
            plotYAxis1.Title.TextLayout.LineLimit = true;
            plotYAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis1.Title.TextLayout.NoClip = true;
            plotYAxis1.Title.TextLayout.NoWrap = true;
            plotYAxis1.Title.TextRotation = PlotAutoRotation.X000;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            plotYAxis2.CanFocus = false;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockPercentStart = 0.5D;
            plotYAxis2.DockPercentStop = 0.55D;
            plotYAxis2.DockStackingEndsMargin = 0D;
            plotYAxis2.Enabled = false;
            plotYAxis2.Name = "Y-Axis int2";
            plotYAxis2.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis2.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis2.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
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
            plotYAxis2.Title.Text = "Int 2";
            plotYAxis2.Title.TextLayout.LineLimit = true;
            plotYAxis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis2.Title.TextLayout.NoClip = true;
            plotYAxis2.Title.TextLayout.NoWrap = true;
            plotYAxis2.Title.TextRotation = PlotAutoRotation.X000;
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            plotYAxis3.CanFocus = false;
            plotYAxis3.ContextMenuEnabled = false;
            plotYAxis3.ControlKeyToggleEnabled = false;
            plotYAxis3.DockOrder = 0;
            plotYAxis3.DockPercentStart = 0.44D;
            plotYAxis3.DockPercentStop = 0.49D;
            plotYAxis3.DockStackingEndsMargin = 0D;
            plotYAxis3.Enabled = false;
            plotYAxis3.Name = "Y-Axis intA";
            plotYAxis3.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis3.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis3.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis3.ScaleDisplay.LineInnerVisible = false;
            plotYAxis3.ScaleDisplay.Margin = 0;
            plotYAxis3.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis3.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis3.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis3.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis3.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis3.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis3.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis3.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis3.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis3.ScaleRange.Span = 1D;
            plotYAxis3.Title.MarginSpacing = 0D;
            plotYAxis3.Title.Text = "Bit 0";
            plotYAxis3.Title.TextLayout.LineLimit = true;
            plotYAxis3.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis3.Title.TextLayout.NoClip = true;
            plotYAxis3.Title.TextLayout.NoWrap = true;
            plotYAxis3.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis3.Title.Visible = true;
            plotYAxis3.UserCanEdit = false;
            plotYAxis4.CanFocus = false;
            plotYAxis4.ContextMenuEnabled = false;
            plotYAxis4.ControlKeyToggleEnabled = false;
            plotYAxis4.DockOrder = 0;
            plotYAxis4.DockPercentStart = 0.38D;
            plotYAxis4.DockPercentStop = 0.43D;
            plotYAxis4.DockStackingEndsMargin = 0D;
            plotYAxis4.Enabled = false;
            plotYAxis4.Name = "Y-Axis intB";
            plotYAxis4.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis4.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis4.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis4.ScaleDisplay.LineInnerVisible = false;
            plotYAxis4.ScaleDisplay.Margin = 0;
            plotYAxis4.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis4.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis4.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis4.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis4.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis4.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis4.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis4.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis4.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis4.ScaleRange.Span = 1D;
            plotYAxis4.Title.MarginSpacing = 0D;
            plotYAxis4.Title.Text = "Bit 1";
            plotYAxis4.Title.TextLayout.LineLimit = true;
            plotYAxis4.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis4.Title.TextLayout.NoClip = true;
            plotYAxis4.Title.TextLayout.NoWrap = true;
            plotYAxis4.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis4.Title.Visible = true;
            plotYAxis4.UserCanEdit = false;
            plotYAxis5.CanFocus = false;
            plotYAxis5.ContextMenuEnabled = false;
            plotYAxis5.ControlKeyToggleEnabled = false;
            plotYAxis5.DockOrder = 0;
            plotYAxis5.DockPercentStart = 0.32D;
            plotYAxis5.DockPercentStop = 0.37D;
            plotYAxis5.DockStackingEndsMargin = 0D;
            plotYAxis5.Enabled = false;
            plotYAxis5.Name = "Y-Axis intC";
            plotYAxis5.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis5.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis5.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis5.ScaleDisplay.LineInnerVisible = false;
            plotYAxis5.ScaleDisplay.Margin = 0;
            plotYAxis5.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis5.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis5.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis5.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis5.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis5.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis5.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis5.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis5.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis5.ScaleRange.Span = 1D;
            plotYAxis5.Title.MarginSpacing = 0D;
            plotYAxis5.Title.Text = "Bit 2";
            plotYAxis5.Title.TextLayout.LineLimit = true;
            plotYAxis5.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis5.Title.TextLayout.NoClip = true;
            plotYAxis5.Title.TextLayout.NoWrap = true;
            plotYAxis5.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis5.Title.Visible = true;
            plotYAxis5.UserCanEdit = false;
            plotYAxis6.CanFocus = false;
            plotYAxis6.ContextMenuEnabled = false;
            plotYAxis6.ControlKeyToggleEnabled = false;
            plotYAxis6.DockOrder = 0;
            plotYAxis6.DockPercentStart = 0.26D;
            plotYAxis6.DockPercentStop = 0.31D;
            plotYAxis6.DockStackingEndsMargin = 0D;
            plotYAxis6.Enabled = false;
            plotYAxis6.Name = "Y-Axis intD";
            plotYAxis6.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            plotYAxis6.ScaleDisplay.GeneratorAuto.MinorCount = 0;
            plotYAxis6.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis6.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis6.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis6.ScaleDisplay.LineInnerVisible = false;
            plotYAxis6.ScaleDisplay.Margin = 0;
            plotYAxis6.ScaleDisplay.StartRefEnabled = true;
            plotYAxis6.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis6.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis6.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis6.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis6.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis6.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis6.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis6.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis6.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis6.ScaleRange.Span = 1D;
            plotYAxis6.Title.MarginSpacing = 0D;
            plotYAxis6.Title.Text = "Bit 3";
            plotYAxis6.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis6.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis6.Title.TextLayout.LineLimit = true;
            plotYAxis6.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis6.Title.TextLayout.NoClip = true;
            plotYAxis6.Title.TextLayout.NoWrap = true;
            plotYAxis6.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotYAxis6.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis6.Title.Visible = true;
            plotYAxis6.UserCanEdit = false;
            plotYAxis7.CanFocus = false;
            plotYAxis7.ContextMenuEnabled = false;
            plotYAxis7.ControlKeyToggleEnabled = false;
            plotYAxis7.DockOrder = 0;
            plotYAxis7.DockPercentStart = 0.2D;
            plotYAxis7.DockPercentStop = 0.25D;
            plotYAxis7.DockStackingEndsMargin = 0D;
            plotYAxis7.Enabled = false;
            plotYAxis7.Name = "Y-Axis intE";
            plotYAxis7.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis7.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis7.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis7.ScaleDisplay.LineInnerVisible = false;
            plotYAxis7.ScaleDisplay.Margin = 0;
            plotYAxis7.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis7.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis7.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis7.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis7.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis7.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis7.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis7.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis7.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis7.ScaleRange.Span = 1D;
            plotYAxis7.Title.MarginSpacing = 0D;
            plotYAxis7.Title.Text = "Bit 4";
            plotYAxis7.Title.TextLayout.LineLimit = true;
            plotYAxis7.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis7.Title.TextLayout.NoClip = true;
            plotYAxis7.Title.TextLayout.NoWrap = true;
            plotYAxis7.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis7.Title.Visible = true;
            plotYAxis7.UserCanEdit = false;
            plotYAxis8.CanFocus = false;
            plotYAxis8.ContextMenuEnabled = false;
            plotYAxis8.ControlKeyToggleEnabled = false;
            plotYAxis8.DockOrder = 0;
            plotYAxis8.DockPercentStart = 0.14D;
            plotYAxis8.DockPercentStop = 0.19D;
            plotYAxis8.DockStackingEndsMargin = 0D;
            plotYAxis8.Enabled = false;
            plotYAxis8.Name = "Y-Axis intF";
            plotYAxis8.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis8.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis8.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis8.ScaleDisplay.LineInnerVisible = false;
            plotYAxis8.ScaleDisplay.Margin = 0;
            plotYAxis8.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis8.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis8.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis8.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis8.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis8.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis8.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis8.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis8.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis8.ScaleRange.Span = 1D;
            plotYAxis8.Title.MarginSpacing = 0D;
            plotYAxis8.Title.Text = "Bit 5";
            plotYAxis8.Title.TextLayout.LineLimit = true;
            plotYAxis8.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis8.Title.TextLayout.NoClip = true;
            plotYAxis8.Title.TextLayout.NoWrap = true;
            plotYAxis8.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis8.Title.Visible = true;
            plotYAxis8.UserCanEdit = false;
            plotYAxis9.CanFocus = false;
            plotYAxis9.ContextMenuEnabled = false;
            plotYAxis9.ControlKeyToggleEnabled = false;
            plotYAxis9.DockOrder = 0;
            plotYAxis9.DockPercentStart = 0.08D;
            plotYAxis9.DockPercentStop = 0.13D;
            plotYAxis9.DockStackingEndsMargin = 0D;
            plotYAxis9.Enabled = false;
            plotYAxis9.Name = "Y-Axis intG";
            plotYAxis9.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis9.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis9.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis9.ScaleDisplay.LineInnerVisible = false;
            plotYAxis9.ScaleDisplay.Margin = 0;
            plotYAxis9.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis9.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis9.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis9.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis9.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis9.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis9.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis9.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis9.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis9.ScaleRange.Span = 1D;
            plotYAxis9.Title.MarginSpacing = 0D;
            plotYAxis9.Title.Text = "Bit 6";
            plotYAxis9.Title.TextLayout.LineLimit = true;
            plotYAxis9.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis9.Title.TextLayout.NoClip = true;
            plotYAxis9.Title.TextLayout.NoWrap = true;
            plotYAxis9.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis9.Title.Visible = true;
            plotYAxis9.UserCanEdit = false;
            plotYAxis10.CanFocus = false;
            plotYAxis10.ContextMenuEnabled = false;
            plotYAxis10.ControlKeyToggleEnabled = false;
            plotYAxis10.DockOrder = 0;
            plotYAxis10.DockPercentStart = 0.02D;
            plotYAxis10.DockPercentStop = 0.06D;
            plotYAxis10.DockStackingEndsMargin = 0D;
            plotYAxis10.Enabled = false;
            plotYAxis10.Name = "Y-Axis intH";
            plotYAxis10.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotYAxis10.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotYAxis10.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
            plotYAxis10.ScaleDisplay.LineInnerVisible = false;
            plotYAxis10.ScaleDisplay.Margin = 0;
            plotYAxis10.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis10.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis10.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis10.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis10.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis10.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis10.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis10.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis10.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis10.ScaleRange.Span = 1D;
            plotYAxis10.Title.MarginSpacing = 0D;
            plotYAxis10.Title.Text = "Bit 7";
            plotYAxis10.Title.TextLayout.LineLimit = true;
            plotYAxis10.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis10.Title.TextLayout.NoClip = true;
            plotYAxis10.Title.TextLayout.NoWrap = true;
            plotYAxis10.Title.TextRotation = PlotAutoRotation.X270;
            plotYAxis10.Title.Visible = true;
            plotYAxis10.UserCanEdit = false;
            plotYAxis11.ContextMenuEnabled = false;
            plotYAxis11.ControlKeyToggleEnabled = false;
            plotYAxis11.DockOrder = 0;
            plotYAxis11.DockPercentStart = 0.61D;
            plotYAxis11.DockStackingEndsMargin = 0D;
            plotYAxis11.Enabled = false;
            plotYAxis11.Name = "Y-Axis 7";
            plotYAxis11.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis11.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis11.ScaleDisplay.LineInnerVisible = false;
            plotYAxis11.ScaleDisplay.Margin = 0;
            plotYAxis11.ScaleDisplay.StartRefEnabled = true;
            plotYAxis11.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis11.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis11.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis11.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis11.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis11.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis11.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis11.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis11.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis11.ScaleRange.Min = -50D;
            plotYAxis11.Title.MarginSpacing = 0D;
            plotYAxis11.Title.Text = "Quaternion";
            plotYAxis11.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis11.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis11.Title.TextRotation = PlotAutoRotation.X000;
            plotYAxis11.Title.Visible = true;
            plotYAxis11.UserCanEdit = false;
            this.plot1.YAxes.Add(plotYAxis1);
            this.plot1.YAxes.Add(plotYAxis2);
            this.plot1.YAxes.Add(plotYAxis3);
            this.plot1.YAxes.Add(plotYAxis4);
            this.plot1.YAxes.Add(plotYAxis5);
            this.plot1.YAxes.Add(plotYAxis6);
            this.plot1.YAxes.Add(plotYAxis7);
            this.plot1.YAxes.Add(plotYAxis8);
            this.plot1.YAxes.Add(plotYAxis9);
            this.plot1.YAxes.Add(plotYAxis10);
            this.plot1.YAxes.Add(plotYAxis11);
            this.plot1.Click += new System.EventHandler(this.plot1_Click);
            this.plot1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.plot1_KeyPress);
            this.plot1.LoadingEnd();
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(225, 225, 226);
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new BarItem[] {
            this.PlotterPlay,
            this.AccelAxesScroll,
            this.AccelAxesZoom,
            this.AccelZoomIn,
            this.AccelZoomOut,
            this.PlotterZoombox,
            this.PlotterDataCursor,
            this.AccelSave,
            this.AccelPrintPreview,
            this.AccelPrint,
            this.AccelAxis,
            this.Units,
            this.Color,
            this.ImuPlotterReset});
            this.xpToolBar1.Bar.Manager = null;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // PlotterPlay
            // 
            this.PlotterPlay.Checked = true;
            this.PlotterPlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PlotterPlay.ImageIndex = 1;
            this.PlotterPlay.ImageList = this.imageList1;
            this.PlotterPlay.ShowToolTipInPopUp = false;
            this.PlotterPlay.Tooltip = "Pause / Resume Plotting";
            this.PlotterPlay.Click += new System.EventHandler(this.AccelPlay_Click);
            // 
            // AccelAxesScroll
            // 
            this.AccelAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelAxesScroll.Image = (ImageExt)resources.GetObject("AccelAxesScroll.Image");
            this.AccelAxesScroll.ShowToolTipInPopUp = false;
            this.AccelAxesScroll.Tooltip = "To scroll and view History";
            this.AccelAxesScroll.Click += new System.EventHandler(this.AccelAxesScroll_Click);
            // 
            // AccelAxesZoom
            // 
            this.AccelAxesZoom.Checked = true;
            this.AccelAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelAxesZoom.Image = (ImageExt)resources.GetObject("AccelAxesZoom.Image");
            this.AccelAxesZoom.ShowToolTipInPopUp = false;
            this.AccelAxesZoom.Tooltip = "Zoom in / out the X axes to control the speed of plotting";
            this.AccelAxesZoom.Click += new System.EventHandler(this.PlotterAxesZoom_Click);
            // 
            // AccelZoomIn
            // 
            this.AccelZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelZoomIn.Image = (ImageExt)resources.GetObject("AccelZoomIn.Image");
            this.AccelZoomIn.ShowToolTipInPopUp = false;
            this.AccelZoomIn.Tooltip = "Zoom in the plotting View";
            this.AccelZoomIn.Click += new System.EventHandler(this.AccelZoomIn_Click);
            this.AccelZoomIn.Text = "Accel Zoom in";
            // 
            // AccelZoomOut
            // 
            this.AccelZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelZoomOut.Image = (ImageExt)resources.GetObject("AccelZoomOut.Image");
            this.AccelZoomOut.ShowToolTipInPopUp = false;
            this.AccelZoomOut.Tooltip = "Zoom out the plotting view";
            this.AccelZoomOut.Click += new System.EventHandler(this.AccelZoomOut_Click);
            this.AccelZoomOut.Text = "Accel Zoom out";
            // 
            // PlotterZoombox
            // 
            this.PlotterZoombox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PlotterZoombox.Image = (ImageExt)resources.GetObject("AccelZoombox.Image");
            this.PlotterZoombox.ShowToolTipInPopUp = false;
            this.PlotterZoombox.Tooltip = "Zoom in a particular area";
            this.PlotterZoombox.Click += new System.EventHandler(this.Zoombox_Click);
            // 
            // PlotterDataCursor
            // 
            this.PlotterDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PlotterDataCursor.Image = (ImageExt)resources.GetObject("AccelDataCursor.Image");
            this.PlotterDataCursor.ShowToolTipInPopUp = false;
            this.PlotterDataCursor.Tooltip = "To view the X,Y values";
            this.PlotterDataCursor.Click += new System.EventHandler(this.DataCursor_Click);
            // 
            // AccelSave
            // 
            this.AccelSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelSave.Image = (ImageExt)resources.GetObject("AccelSave.Image");
            this.AccelSave.ShowToolTipInPopUp = false;
            this.AccelSave.Tooltip = "Save the snapshot of the graph as image file";
            this.AccelSave.Click += new System.EventHandler(this.AccelSave_Click);
            // 
            // AccelPrintPreview
            // 
            this.AccelPrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelPrintPreview.Image = (ImageExt)resources.GetObject("AccelPrintPreview.Image");
            this.AccelPrintPreview.ShowToolTipInPopUp = false;
            this.AccelPrintPreview.Tooltip = "Print Preview";
            this.AccelPrintPreview.Click += new System.EventHandler(this.AccelPrintPreview_Click);
            // 
            // AccelPrint
            // 
            this.AccelPrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelPrint.Image = (ImageExt)resources.GetObject("AccelPrint.Image");
            this.AccelPrint.ShowToolTipInPopUp = false;
            this.AccelPrint.Tooltip = "Print the snapshot of the graph";
            this.AccelPrint.Click += new System.EventHandler(this.AccelPrint_Click);
            // 
            // AccelAxis
            // 
            this.AccelAxis.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AccelAxis.ID = "Axes";
            this.AccelAxis.Items.AddRange(new BarItem[] {
            this.AccelXitem,
            this.AccelYitem,
            this.AccelZitem,
            this.ImuWitem});
            this.AccelAxis.ShowToolTipInPopUp = false;
            this.AccelAxis.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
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
            // ImuWitem
            // 
            this.ImuWitem.Checked = true;
            this.ImuWitem.ID = "W axis";
            this.ImuWitem.ShowToolTipInPopUp = false;
            this.ImuWitem.Text = "W axis";
            this.ImuWitem.Click += new System.EventHandler(this.ImuWitem_Click);
            // 
            // Units
            // 
            this.Units.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Units.ID = "Units";
            this.Units.Items.AddRange(new BarItem[] {
            this.QuadUnit});
            this.Units.ShowToolTipInPopUp = false;
            this.Units.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.Units.Text = "Units";
            this.Units.Tooltip = "Select the Units of Accelerometer";
            // 
            // QuadUnit
            // 
            this.QuadUnit.ID = "Quaternion";
            this.QuadUnit.ShowToolTipInPopUp = false;
            this.QuadUnit.Text = "Quaternion";
            this.QuadUnit.Checked = true;
            this.QuadUnit.Click += new System.EventHandler(this.QuadUnit_Click);
            // 
            // Color
            // 
            this.Color.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Color.ID = "Color";
            this.Color.Items.AddRange(new BarItem[] {
            this.AccelXaxisColor,
            this.AccelYaxisColor,
            this.AccelZaxisColor,
            this.ImuWaxisColor});
            this.Color.ShowToolTipInPopUp = false;
            this.Color.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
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
            // ImuWaxisColor
            // 
            this.ImuWaxisColor.ID = "W axis";
            this.ImuWaxisColor.ShowToolTipInPopUp = false;
            this.ImuWaxisColor.Text = "W axis";
            this.ImuWaxisColor.Click += new System.EventHandler(this.ImuWaxisColor_Click);
            // 
            // ImuPlotterReset
            // 
            this.ImuPlotterReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ImuPlotterReset.ID = "Reset";
            this.ImuPlotterReset.ShowToolTipInPopUp = false;
            this.ImuPlotterReset.Text = "Reset";
            this.ImuPlotterReset.Tooltip = "Resets the plotter to its initial configuration";
            // 
            // ImuUserControlPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plot1);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "ImuUserControlPlotter";
            this.Size = new System.Drawing.Size(783, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
