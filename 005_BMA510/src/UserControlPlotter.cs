/*
 * Runs the accelerometer plot panel. Callers push samples through addDataToChannel or
 * addAccelDataToChannel, which plot them at a shared X counter on fixed channel indexes: 0 to 2
 * for X/Y/Z, 3 to 10 for the eight microcontroller interrupt bits, and 11 and 12 for interrupts 2
 * and 1. Toolbar handlers change units and Y range, zoom and cursor modes, trace colours and
 * visibility. When microcontroller interrupts are enabled, GetDockPositionAndColor records the ten
 * interrupt axis bands, and ResetPlotArea repacks the visible bands from the bottom so the main
 * "Y-Axis 7" grows into the freed space. Plot data writes and clears share the _obj lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BMA510
{
    public partial class UserControlPlotter : UserControl
    {
        #region Fields
        /// <summary>
        /// Owner object passed to the constructor; plotterDataBinding and
        /// updatePlotterOnInterruptView read its sensor name and shadow register fields.
        /// </summary>
        BMA510 _objBMA510;
        /// <summary>
        /// Set by AssignReference. While it is null, Resolution and Range return their backing
        /// fields; once set, they read live values from it.
        /// </summary>
        PrilaVo.AccelAsic objAccelAsic;
        /// <summary>
        /// Raised while a reset is in progress and exposed as IsResetAccelPlotter; ResetPLotter
        /// sets and clears it inside the lock, and the unit handlers also set it around their call.
        /// </summary>
        bool bResetAccelPlotter;
        /// <summary>
        /// Saved DockPercentStart of "Y-Axis 7" (0.61 from the designer). ResetPlotArea restores it
        /// only when all ten interrupt bands are visible.
        /// </summary>
        double dAccmainStart;
        /// <summary>
        /// X coordinate shared by every channel. Each add call increments it once, and only
        /// ResetPLotter sets it back to 0, so clearing through PlotterResetSamples does not restart
        /// it.
        /// </summary>
        int xvalue;
        /// <summary>
        /// Scratch rectangle reused by AccelBeforeZoomBox to build one-dimensional zoom areas.
        /// </summary>
        Rectangle rect;
        /// <summary>
        /// Position in Units.Items of the unit item currently checked. UnitNames sets it to 0, and
        /// SelectedUnit moves it.
        /// </summary>
        int _selectedUnitIndex;
        List<string> _unitsList;
        int _dataChannels;
        /// <summary>
        /// Ten dock bands recorded by GetDockPositionAndColor in rising order of DockPercentStart:
        /// index 0 is the lowest band (intH, 0.02 to 0.06) and index 9 the highest (int1, 0.55 to
        /// 0.60).
        /// </summary>
        private List<PlotArea> _objPlotAreaList = new List<PlotArea>();
        /// <summary>
        /// One flag per interrupt axis, parallel to _intrAreaNameList: 0 intH, 1 intG, 2 intF, 3
        /// intE, 4 intD, 5 intC, 6 intB, 7 intA, 8 int2, 9 int1. It stays empty until
        /// GetDockPositionAndColor adds ten true values.
        /// </summary>
        private List<bool> _intrAreaStatusList = new List<bool>();
        /// <summary>
        /// Axis names in the same order as _objPlotAreaList; ResetPlotArea uses them to look up the
        /// axis for each status flag.
        /// </summary>
        private List<string> _intrAreaNameList = new List<string>();
        /// <summary>
        /// Lock object shared by the add methods, ResetPLotter and SelectedUnit, so that a clear
        /// never interleaves with adding a sample or moving xvalue.
        /// </summary>
        private object _obj = new object();
        /// <summary>
        /// Unit code reported by SelectedAccelUnit: 1 is LSB, 2 is g, 3 is m/s². It starts at 1.
        /// </summary>
        private byte byAccelUnits = 1;
        /// <summary>
        /// True while the plot is tracking live data. AccelPlay shows image 1 (pause) while this is
        /// true and image 0 (play) while paused.
        /// </summary>
        private bool bPlay = true;
        /// <summary>
        /// Set by GetAccelDockPosition. It gates the microcontroller channels in addDataToChannel,
        /// picks which status slot Interrupts1/2 update, and enables ResetPlotArea.
        /// </summary>
        private bool MicrocontrollerInterruptsEnable;
        /// <summary>
        /// Relative subfolder; the constructor joins it under the user's local application data
        /// folder to form _localFolderPath.
        /// </summary>
        const string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        readonly string _localFolderPath;
        private string _resetToolTip;
        /// <summary>
        /// Last range passed to the public SetYAxisRange, kept so the private overload can apply
        /// it.
        /// </summary>
        double _yMin;
        double _ySpan;
        int _yPrecision;
        /// <summary>
        /// Fallback values for Resolution and Range, used only while objAccelAsic is null.
        /// </summary>
        byte _resolution;
        byte _range;
        #endregion

        #region Delegates
        /// <summary>
        /// Receives the Text of the unit menu item the user picked.
        /// </summary>
        public delegate void UnitChanged(string unit);
        #endregion

        #region Events
        /// <summary>
        /// Raised by UnitBarItem_Click after SelectedUnit has updated the menu and axis title.
        /// </summary>
        public event UnitChanged UnitChangedEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Number of extra data traces requested.
        /// </summary>
        public int Channels
        {
            get { return _dataChannels; }
            set
            {
                _dataChannels = value;
                // Values outside 1 to 4 are still stored but add no traces.
                if (_dataChannels > 0 && _dataChannels < 5)
                {
                    AddChannels(_dataChannels);
                }
            }
        }

        /// <summary>
        /// True only inside a reset.
        /// </summary>
        public bool IsResetAccelPlotter
        {
            get { return bResetAccelPlotter; }
        }

        /// <summary>
        /// 1, 2 or 3 as kept in byAccelUnits.
        /// </summary>
        public byte SelectedAccelUnit
        {
            get { return byAccelUnits; }
        }

        /// <summary>
        /// Sample interval at which the add methods clear all plot data. xvalue %
        /// PlotterResetSamples is done in double, so a value of 0 gives NaN and the clear never
        /// runs.
        /// </summary>
        public double PlotterResetSamples { get; set; }

        /// <summary>
        /// Bit count used by the LSB scale: the axis becomes ±2^(Resolution−1).
        /// </summary>
        public byte Resolution
        {
            get { return objAccelAsic == null ? _resolution : objAccelAsic.GetResolution(); }
            set { _resolution = value; }
        }

        /// <summary>
        /// Range code 0 to 3, which selects the g and m/s² limits in the unit methods. Other codes
        /// leave the axis limits as they were.
        /// </summary>
        public byte Range
        {
            get { return objAccelAsic == null ? _range : objAccelAsic.GetRangeSelected(); }
            set { _range = value; }
        }

        /// <summary>
        /// Setting it also pushes the text onto the AccelReset toolbar item.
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
        #endregion

        /// <summary>
        /// Builds the designer layout, then overrides parts of it: frame rate, hidden X-axis title
        /// and scale (Shift+S brings them back), and new colours for channels 0 to 2.
        /// </summary>
        public UserControlPlotter(BMA510 objBMA510)
        {
            InitializeComponent();
            _objBMA510 = objBMA510;
            // Limits repaints to 25 frames per second, however often samples arrive.
            plot1.UpdateFrameRate = 25.0f;
            plot1.XAxes[0].Title.Visible = false;
            plot1.XAxes[0].ScaleDisplay.Visible = false;
            // X, Y and Z become green, yellow and red, replacing the designer colours.
            plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            plot1.Channels[2].Color = System.Drawing.Color.Red;
            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;
            // Lets the mouse act on the axes inside the data view; the zoom and scroll handlers
            // later choose the style.
            plot1.DataViews[0].AxesControlEnabled = true;

            // Only the path is built here. The folder is not created, so SavePlotterSettings needs
            // it to exist already.
            string localAppPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            _localFolderPath = Path.Combine(localAppPath, _folderPath);
        }

        /// <summary>
        /// Once this is set, Resolution and Range reflect the device instead of the stored fields.
        /// </summary>
        public void AssignReference(PrilaVo.AccelAsic objTemp)
        {
            objAccelAsic = objTemp;
        }

        #region Reset and Units
        /// <summary>
        /// Switches the main axis to raw counts without the menu check that LSBUnits_Click makes.
        /// </summary>
        public void LSBUnitsReset()
        {
            LSBUnits.Checked = true;
            Gunit.Checked = false;
            MsUnits.Checked = false;
            byAccelUnits = 1;
            plot1.YAxes["Y-Axis 7"].TitleText = "LSB";
            // Example: Resolution 16 gives 2^15 = 32768, so the limits are −32768 to 32768 and the
            // span is 65536.
            double valueToBeSet = Math.Pow(2, Resolution - 1);
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -valueToBeSet;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = valueToBeSet;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = valueToBeSet * 2;
            plotSetRangeYAxis(-valueToBeSet, valueToBeSet * 2);
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 0;
            // Data is cleared and xvalue restarts at 0, so old samples in another unit are not
            // mixed with new ones.
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
        }

        /// <summary>
        /// Switches the main axis to g: it clears the plot first, then sets three decimals and the
        /// limits for the current Range.
        /// </summary>
        public void GUnitReset()
        {
            Gunit.Checked = true;
            MsUnits.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 2;
            plot1.YAxes["Y-Axis 7"].TitleText = "g";
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 3;

            // Range 0 to 3 gives ±2, ±4, ±8 or ±16 g. Each branch sets the hard limits before
            // calling plotSetRangeYAxis, so the new span fits inside them.
            if (Range == 0)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -2;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 2;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 4;
                plotSetRangeYAxis(-2, 4);
            }
            else if (Range == 1)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -4;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 4;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 8;
                plotSetRangeYAxis(-4, 8);
            }
            else if (Range == 2)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -8;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 8;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 16;
                plotSetRangeYAxis(-8, 16);
            }
            else if (Range == 3)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -16;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 16;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 32;
                plotSetRangeYAxis(-16, 32);
            }
        }

        /// <summary>
        /// Same sequence as GUnitReset but for m/s², with two decimals.
        /// </summary>
        public void MsUnitsReset()
        {
            MsUnits.Checked = true;
            Gunit.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 3;
            plot1.YAxes["Y-Axis 7"].TitleText = "m / s2";
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 2;

            // Range 0 to 3 gives ±20, ±40, ±80 or ±160 m/s², about ten times the matching g
            // limits.
            if (Range == 0)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -20;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 20;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 40;
                plotSetRangeYAxis(-20, 40);
            }
            else if (Range == 1)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -40;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 40;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 80;
                plotSetRangeYAxis(-40, 80);
            }
            else if (Range == 2)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -80;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 80;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 160;
                plotSetRangeYAxis(-80, 160);
            }
            else if (Range == 3)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -160;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 160;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 320;
                plotSetRangeYAxis(-160, 320);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds one sample at xvalue to the X/Y/Z channels, the two interrupt channels and, when
        /// enabled, the eight microcontroller interrupt channels. Then it advances xvalue.
        /// </summary>
        public void addDataToChannel(double x, double y, double z, double int1, double int2, params double[] uCInt)
        {
            lock (_obj)
            {
                // Example: with PlotterResetSamples = 500, data is cleared when xvalue is 0, 500,
                // 1000 and so on, and plotting continues at the higher X values.
                if ((xvalue % PlotterResetSamples) == 0)
                {
                    plot1.ClearAllData();
                }
                // Hidden channels receive no points, so a trace turned back on shows a gap for the
                // time it was off.
                if (plot1.Channels[0].Visible == true)
                    plot1.Channels[0].AddXY(xvalue, x);
                if (plot1.Channels[1].Visible == true)
                    plot1.Channels[1].AddXY(xvalue, y);
                if (plot1.Channels[2].Visible == true)
                    plot1.Channels[2].AddXY(xvalue, z);
                // Channel 11 sits on "Y-Axis int2" and takes int2; channel 12 on "Y-Axis int1"
                // takes int1.
                if (plot1.Channels[11].Visible == true)
                    plot1.Channels[11].AddXY(xvalue, int2);
                if (plot1.Channels[12].Visible == true)
                    plot1.Channels[12].AddXY(xvalue, int1);

                // Without this flag uCInt is ignored, though xvalue still advances.
                if (MicrocontrollerInterruptsEnable == true)
                {
                    AddDataToMicroIntChannels(uCInt);
                }
                // Incremented inside the lock, so every channel in one call shares the same X.
                xvalue++;
            }
        }

        /// <summary>
        /// X/Y/Z-only version of addDataToChannel, with the same clearing rule and shared counter.
        /// </summary>
        public void addAccelDataToChannel(double x, double y, double z)
        {
            lock (_obj)
            {
                if ((xvalue % PlotterResetSamples) == 0)
                {
                    plot1.ClearAllData();
                }
                if (plot1.Channels[0].Visible == true)
                    plot1.Channels[0].AddXY(xvalue, x);
                if (plot1.Channels[1].Visible == true)
                    plot1.Channels[1].AddXY(xvalue, y);
                if (plot1.Channels[2].Visible == true)
                    plot1.Channels[2].AddXY(xvalue, z);
                xvalue++;
            }
        }

        /// <summary>
        /// Sends uCInt[k] (interrupt bit k) to its trace. A null array adds nothing. Otherwise it
        /// needs at least eight values whenever any of channels 3 to 10 is visible.
        /// </summary>
        private void AddDataToMicroIntChannels(params double[] uCInt)
        {
            if (uCInt != null)
            {
                // The order is not sequential: bits 0 to 3 go to channels 6, 5, 4, 3 (axes intA to
                // intD), and bits 4 to 7 go to channels 7 to 10 (intE to intH).
                if (plot1.Channels[3].Visible == true)
                    plot1.Channels[3].AddXY(xvalue, uCInt[3]);
                if (plot1.Channels[4].Visible == true)
                    plot1.Channels[4].AddXY(xvalue, uCInt[2]);
                if (plot1.Channels[5].Visible == true)
                    plot1.Channels[5].AddXY(xvalue, uCInt[1]);
                if (plot1.Channels[6].Visible == true)
                    plot1.Channels[6].AddXY(xvalue, uCInt[0]);
                if (plot1.Channels[7].Visible == true)
                    plot1.Channels[7].AddXY(xvalue, uCInt[4]);
                if (plot1.Channels[8].Visible == true)
                    plot1.Channels[8].AddXY(xvalue, uCInt[5]);
                if (plot1.Channels[9].Visible == true)
                    plot1.Channels[9].AddXY(xvalue, uCInt[6]);
                if (plot1.Channels[10].Visible == true)
                    plot1.Channels[10].AddXY(xvalue, uCInt[7]);
            }
        }
        #endregion

        #region Barmenu Handler methods
        /// <summary>
        /// Removes the handler that belongs to the menu group from every item: 0 axes, 1 units, 2
        /// colours. Other group numbers remove nothing.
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
        /// Appends noofchannels new hidden-legend traces after the existing ones, all named to
        /// "Y-Axis 0", and then recolours the leading channels.
        /// </summary>
        public void AddChannels(int noofchannels)
        {
            PlotChannelTrace add;
            var channel = new PlotChannelTrace[noofchannels];
            for (int i = 0; i < noofchannels; i++)
            {
                add = new PlotChannelTrace();
                channel[i] = add;
                channel[i].Visible = true;
                channel[i].CanFocus = false;
                channel[i].ContextMenuEnabled = false;
                channel[i].TitleText = "Channel" + Convert.ToString(i);
                channel[i].UserCanEdit = false;
                channel[i].VisibleInLegend = false;
                channel[i].YAxisName = "Y-Axis 0";
                plot1.Channels.Add(channel[i]);
            }

            // ChannelColor works on plot1.Channels from index 0, not on the traces just added.
            ChannelColor(noofchannels);

        }

        /// <summary>
        /// Colours channels from index 0 upward: four channels give Aqua, green, yellow, red at 0
        /// to 3; any other count gives green, yellow, red at 0 to 2.
        /// </summary>
        private void ChannelColor(int noofchannels)
        {
            int index = 0;
            // Only the four-channel case shifts the green/yellow/red set up by one.
            if (noofchannels == 4)
                plot1.Channels[index++].Color = System.Drawing.Color.Aqua;
            plot1.Channels[index++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[index++].Color = System.Drawing.Color.Yellow;
            plot1.Channels[index++].Color = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Shared handler for the dynamic unit items built by UnitNames. It updates the menu and
        /// axis, then reports the unit through UnitChangedEvent.
        /// </summary>
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            BarItem item = (BarItem)sender;
            SelectedUnit(item.Text);
            UnitChangedEvent(item.Text);
        }

        /// <summary>
        /// Toggles the item's check and shows or hides the channel whose Name equals the item text.
        /// </summary>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            BarItem item = (BarItem)sender;
            item.Checked = !item.Checked;
            plot1.Channels[item.Text].Visible = item.Checked;
        }

        /// <summary>
        /// Asks for a colour and applies it to the channel named by the item text and to the item's
        /// label. Cancelling changes nothing.
        /// </summary>
        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[barItem.Text].Color = ColorSelector.Color;
            barItem.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Rebuilds the Units menu from the given names. Old handlers are detached before clearing,
        /// so discarded items keep no reference back to this control.
        /// </summary>
        public void UnitNames(List<string> units)
        {
            UnsubscribeEvents(Units.Items, 1);
            Units.Items.Clear();
            // A null or empty list leaves the menu empty and keeps the previous _unitsList.
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                BarItem[] items = new BarItem[units.Count];
                for (int i = 0; i < units.Count; i++)
                {
                    BarItem item = new BarItem();
                    item.Text = units[i];
                    item.Click += new EventHandler(UnitBarItem_Click);
                    items[i] = item;
                }
                // The first unit always starts selected.
                _selectedUnitIndex = 0;
                items[_selectedUnitIndex].Checked = true;
                Units.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Moves the check to the unit with this exact text, retitles the main axis and clears the
        /// data. UnitNames must have run first so that _unitsList and the menu match.
        /// </summary>
        public void SelectedUnit(string unitName)
        {
            Units.Items[_selectedUnitIndex].Checked = false;
            // Exact, case-sensitive comparison.
            _selectedUnitIndex = _unitsList.FindIndex(str => str == unitName);
            Units.Items[_selectedUnitIndex].Checked = true;
            plot1.YAxes["Y-Axis 7"].TitleText = unitName;
            // xvalue is not reset here, so plotting resumes at the current X.
            lock (_obj)
            {
                plot1.ClearAllData();
            }
        }

        /// <summary>
        /// Applies _yMin, _ySpan and _yPrecision to the main axis. The limits are switched off
        /// while Min and Span change, so the old limits cannot clamp the new values, then switched
        /// back on.
        /// </summary>
        private void SetYAxisRange()
        {
            // All four limit checks must be off before the new limit values and range are written.
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = false;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = false;

            // The upper limit is _yMin + _ySpan, so the allowed range matches the shown range
            // exactly.
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = _yMin;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = _ySpan;

            plot1.YAxes["Y-Axis 7"].Min = _yMin;
            plot1.YAxes["Y-Axis 7"].Span = _ySpan;
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = _yPrecision;

            // Re-enabled last, so later zooming stays within the range just set.
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanLowerEnabled = true;
            plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperEnabled = true;
        }

        /// <summary>
        /// Stores the range and applies it.
        /// </summary>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            // The span is |yMin| + yMax, which equals yMax − yMin only when yMin ≤ 0. Example:
            // (−2, 2) gives span 4; (1, 5) gives span 6 and an upper limit of 7.
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            SetYAxisRange();
        }

        #region Methods
        /// <summary>
        /// Resumes X-axis tracking with RestoreValuesOnResume set, so the axis returns to its
        /// tracking position rather than staying where the user scrolled or zoomed.
        /// </summary>
        public void plotPlay()
        {
            plot1.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            plot1.XAxes["X-Axis 1"].Tracking.Enabled = true;
            plot1.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// Puts the plot toolbar back into select mode; used to leave zoom-box or data-cursor mode.
        /// </summary>
        public void Cursor()
        {
            plot1.ToolBarAdapter.DoButtonClickSelect();
        }

        /// <summary>
        /// Sets the first X axis directly; unlike plotSetRangeYAxis, it does not pass through zero.
        /// </summary>
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            plot1.XAxes[0].Min = Xmin;
            plot1.XAxes[0].Span = span;
        }

        /// <summary>
        /// Opens the plot's own save action for an image of the current view.
        /// </summary>
        public void plotSaveImage()
        {
            plot1.ToolBarAdapter.DoButtonClickSave();
        }
        #endregion

        #region Events
        private void PrintPreview()
        {
            plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        private void AxesScroll()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        private void plotPause()
        {
            plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        private void AxesZoom()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// Zooms the main axis by a factor of 0.5, but only while the major tick step is above one
        /// unit of the last shown decimal.
        /// </summary>
        private void zoomIn()
        {
            // Example: at precision 3, minValue is 0.001, so zooming stops once ticks are 0.001
            // apart.
            double minValue = 1 / Math.Pow(10, plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);
            if (plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement > minValue)
                plot1.YAxes["Y-Axis 7"].Zoom(0.5);
        }

        /// <summary>
        /// Uses a factor of 2 with no check here; the axis limits set by the unit methods bound the
        /// result.
        /// </summary>
        private void zoomOut()
        {
            plot1.YAxes["Y-Axis 7"].Zoom(2);
        }

        private void zoomBox()
        {
            plot1.ToolBarAdapter.DoButtonClickZoomBox();
        }

        /// <summary>
        /// Writes only the main axis properties to fileName under _localFolderPath. The file is
        /// overwritten, and a missing folder makes the StreamWriter throw.
        /// </summary>
        public void SavePlotterSettings(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(Path.Combine(_localFolderPath, fileName)))
            {
                plot1.YAxes["Y-Axis 7"].SavePropertiesToStream(writer);
            }
        }

        private void DataCursor()
        {
            plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }

        private void Print()
        {
            plot1.ToolBarAdapter.DoButtonClickPrint();
        }

        /// <summary>
        /// Clears all traces and restarts X at 0 under the same lock as the add methods. The next
        /// sample lands at 0, and 0 % PlotterResetSamples also triggers an extra clear.
        /// </summary>
        public void ResetPLotter()
        {
            lock (_obj)
            {
                bResetAccelPlotter = true;
                plot1.ClearAllData();
                xvalue = 0;
                bResetAccelPlotter = false;
            }
        }

        /// <summary>
        /// Min and Span are first set to 0, then to the requested values. Callers set the
        /// ScaleRange limits before calling.
        /// </summary>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            plot1.YAxes["Y-Axis 7"].Min = 0;
            plot1.YAxes["Y-Axis 7"].Span = 0;
            plot1.YAxes["Y-Axis 7"].Min = Ymin;
            plot1.YAxes["Y-Axis 7"].Span = span;
        }
        #endregion
        #endregion

        /// <summary>
        /// Shows or hides a trace by index only. The menu check and the band layout are handled by
        /// the callers.
        /// </summary>
        private void displayChannel(int channelNumber, bool channelEnabledState)
        {
            plot1.Channels[channelNumber].Visible = channelEnabledState;
        }

        #region BarItemEvents

        /// <summary>
        /// Colour handlers follow one pattern: cancel leaves things unchanged, otherwise the fixed
        /// channel and the item's text colour change. This one maps interrupt 2 to channel 11.
        /// </summary>
        public void AccelInt2Color_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[11].Color = ColorSelector.Color;
            AccelInt2Color.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Interrupt 1 is channel 12.
        /// </summary>
        public void AccelInt1Color_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[12].Color = ColorSelector.Color;
            AccelInt1Color.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Bit 3 (intD) is channel 3; bits 0 to 3 use channels 6 down to 3, matching
        /// AddDataToMicroIntChannels.
        /// </summary>
        private void AccelµCIntDColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[3].Color = ColorSelector.Color;
            AccelµCIntDColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntCColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[4].Color = ColorSelector.Color;
            AccelµCIntCColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntBColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[5].Color = ColorSelector.Color;
            AccelµCIntBColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntAColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[6].Color = ColorSelector.Color;
            AccelµCIntAColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Bit 7 (intH) is channel 10; bits 4 to 7 use channels 7 to 10.
        /// </summary>
        private void AccelµCIntHColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[10].Color = ColorSelector.Color;
            AccelµCIntHColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntGColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[9].Color = ColorSelector.Color;
            AccelµCIntGColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntFColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[8].Color = ColorSelector.Color;
            AccelµCIntFColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void AccelµCIntEColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[7].Color = ColorSelector.Color;
            AccelµCIntEColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Z, Y and X map to channels 2, 1 and 0.
        /// </summary>
        public void AccelZaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[2].Color = ColorSelector.Color;
            AccelZaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        public void AccelYaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[1].Color = ColorSelector.Color;
            AccelYaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        public void AccelXaxisColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
                return;
            plot1.Channels[0].Color = ColorSelector.Color;
            AccelXaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Menu version of LSBUnitsReset. Clicking the unit that is already checked does nothing.
        /// </summary>
        private void LSBUnits_Click(object sender, EventArgs e)
        {
            if (!LSBUnits.Checked)
            {
                LSBUnits.Checked = true;
                Gunit.Checked = false;
                MsUnits.Checked = false;
                byAccelUnits = 1;
                plot1.YAxes["Y-Axis 7"].TitleText = "LSB";
                double valueToBeSet = Math.Pow(2, (Resolution - 1));
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -valueToBeSet;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = valueToBeSet;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = valueToBeSet * 2;
                plotSetRangeYAxis(-valueToBeSet, valueToBeSet * 2);
                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 0;
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;
            }
        }

        /// <summary>
        /// Menu version of GUnitReset, guarded so that reselecting g does not clear the plot.
        /// </summary>
        public void Gunit_Click(object sender, EventArgs e)
        {
            if (!Gunit.Checked)
            {
                Gunit.Checked = true;
                MsUnits.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 2;
                plot1.YAxes["Y-Axis 7"].TitleText = "g";
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;
                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 3;

                if (Range == 0)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -2;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 2;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 4;
                    plotSetRangeYAxis(-2, 4);
                }
                else if (Range == 1)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -4;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 4;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 8;
                    plotSetRangeYAxis(-4, 8);
                }
                else if (Range == 2)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -8;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 8;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 16;
                    plotSetRangeYAxis(-8, 16);
                }
                else if (Range == 3)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -16;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 16;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 32;
                    plotSetRangeYAxis(-16, 32);
                }
            }
        }

        /// <summary>
        /// Menu version of MsUnitsReset, with the same reselect guard.
        /// </summary>
        private void MsUnits_Click(object sender, EventArgs e)
        {
            if (!MsUnits.Checked)
            {
                MsUnits.Checked = true;
                Gunit.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 3;
                plot1.YAxes["Y-Axis 7"].TitleText = "m / s2";
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;
                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 2;

                if (Range == 0)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -20;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 20;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 40;
                    plotSetRangeYAxis(-20, 40);
                }
                else if (Range == 1)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -40;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 40;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 80;
                    plotSetRangeYAxis(-40, 80);
                }
                else if (Range == 2)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -80;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 80;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 160;
                    plotSetRangeYAxis(-80, 160);
                }
                else if (Range == 3)
                {
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -160;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 160;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 320;
                    plotSetRangeYAxis(-160, 320);
                }
            }
        }

        private void AccelZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        /// <summary>
        /// Scrolling needs a still view, so tracking is paused first and the play button shows the
        /// play icon. The mouse and wheel are then limited to scrolling.
        /// </summary>
        private void AccelAxesScroll_Click(object sender, EventArgs e)
        {
            bPlay = false;
            AccelPlay.ImageIndex = 0;
            plotPause();
            AxesScroll();
            AccelAxesScroll.Checked = true;
            AccelAxesZoom.Checked = false;
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ScrollOnly;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ScrollOnly;
        }

        private void AccelZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        /// <summary>
        /// Switches the mouse to zoom and the wheel to vertical-only zoom. Unlike scrolling, it
        /// leaves tracking running.
        /// </summary>
        public void AccelAxesZoom_Click(object sender, EventArgs e)
        {
            AxesZoom();
            AccelAxesScroll.Checked = false;
            AccelAxesZoom.Checked = true;
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ZoomOnly;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.VerticalZoomOnly;
        }

        /// <summary>
        /// Toggles zoom-box mode. Leaving it returns to select mode; entering it clears the
        /// data-cursor check and pauses tracking so the box applies to a fixed view.
        /// </summary>
        private void Zoombox_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Toggles data-cursor mode and keeps it exclusive of zoom box. Unlike zoom box, entering
        /// it does not pause tracking.
        /// </summary>
        private void DataCursor_Click(object sender, EventArgs e)
        {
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
        /// If the plot's X tracking is already off after a click, the toolbar state is brought into
        /// line: bPlay is cleared and the play icon shown.
        /// </summary>
        private void plot1_Click(object sender, EventArgs e)
        {
            if (!plot1.XAxes[0].Tracking.Enabled)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// Toggles between tracking and paused and keeps bPlay and the icon index in step with the
        /// plot.
        /// </summary>
        private void AccelPlay_Click(object sender, EventArgs e)
        {
            if (!bPlay)
            {
                bPlay = true;
                AccelPlay.ImageIndex = 1;
                plotPlay();
            }
            else
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// Shift+S toggles the X-axis title and scale, which the constructor hides.
        /// </summary>
        private void plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            var pressedValue = ((byte)e.KeyChar);
            // 0x53 is 'S'. The modifier test requires Shift alone, so Ctrl+Shift+S is ignored.
            if ((ModifierKeys == Keys.Shift) && pressedValue == 0x53)
            {
                // Both are shown only if both were hidden. Any mixed state hides both.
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
        /// Turns the microcontroller interrupt layout on. Passing false only clears the flag and
        /// leaves the axes, menus and bands as they are.
        /// </summary>
        public void GetAccelDockPosition(bool enable)
        {
            MicrocontrollerInterruptsEnable = enable;
            // Axes intA to intC are not made visible here.
            if (enable)
            {
                plot1.YAxes["Y-Axis int1"].Visible = enable;
                plot1.YAxes["Y-Axis int2"].Visible = enable;
                plot1.YAxes["Y-Axis intD"].Visible = enable;
                plot1.YAxes["Y-Axis intH"].Visible = enable;
                plot1.YAxes["Y-Axis intG"].Visible = enable;
                plot1.YAxes["Y-Axis intF"].Visible = enable;
                plot1.YAxes["Y-Axis intE"].Visible = enable;
                GetDockPositionAndColor();

                // Each item starts checked in the designer, so these simulated clicks switch the
                // seven interrupts off through their handlers. Each click hides its axis and
                // channel and repacks the bands. The bands were recorded just before.
                Interrupts1.PerformClick();
                Interrupts2.PerformClick();
                InterruptDµC.PerformClick();
                InterruptEµC.PerformClick();
                InterruptFµC.PerformClick();
                InterruptGµC.PerformClick();
                InterruptHµC.PerformClick();

                // The menu and colour items for these seven interrupts become visible only when
                // the layout is enabled.
                Interrupts1.Visible = enable;
                Interrupts2.Visible = enable;
                InterruptDµC.Visible = enable;
                InterruptEµC.Visible = enable;
                InterruptFµC.Visible = enable;
                InterruptGµC.Visible = enable;
                InterruptHµC.Visible = enable;

                AccelInt1Color.Visible = enable;
                AccelInt2Color.Visible = enable;
                AccelµCIntDColor.Visible = enable;
                AccelµCIntEColor.Visible = enable;
                AccelµCIntFColor.Visible = enable;
                AccelµCIntGColor.Visible = enable;
                AccelµCIntHColor.Visible = enable;
            }
        }

        /// <summary>
        /// Records the designer dock band of every interrupt axis from bottom to top, marks all ten
        /// as shown, then syncs colour labels and zoom mode. The interrupt click handlers and
        /// updatePlotterOnInterruptView need the ten status entries it adds.
        /// </summary>
        public void GetDockPositionAndColor()
        {
            // Each PlotArea holds a start and stop fraction of the plot height.
            PlotArea interruptHIntray = new PlotArea();

            interruptHIntray._start = plot1.YAxes["Y-Axis intH"].DockPercentStart;
            interruptHIntray._stop = plot1.YAxes["Y-Axis intH"].DockPercentStop;
            _objPlotAreaList.Add(interruptHIntray);
            _intrAreaNameList.Add("Y-Axis intH");

            PlotArea interruptGIntray = new PlotArea();

            interruptGIntray._start = plot1.YAxes["Y-Axis intG"].DockPercentStart;
            interruptGIntray._stop = plot1.YAxes["Y-Axis intG"].DockPercentStop;
            _objPlotAreaList.Add(interruptGIntray);
            _intrAreaNameList.Add("Y-Axis intG");

            PlotArea interruptFIntray = new PlotArea();

            interruptFIntray._start = plot1.YAxes["Y-Axis intF"].DockPercentStart;
            interruptFIntray._stop = plot1.YAxes["Y-Axis intF"].DockPercentStop;
            _objPlotAreaList.Add(interruptFIntray);
            _intrAreaNameList.Add("Y-Axis intF");

            PlotArea interruptEIntray = new PlotArea();

            interruptEIntray._start = plot1.YAxes["Y-Axis intE"].DockPercentStart;
            interruptEIntray._stop = plot1.YAxes["Y-Axis intE"].DockPercentStop;
            _objPlotAreaList.Add(interruptEIntray);
            _intrAreaNameList.Add("Y-Axis intE");

            PlotArea interruptDIntray = new PlotArea();

            interruptDIntray._start = plot1.YAxes["Y-Axis intD"].DockPercentStart;
            interruptDIntray._stop = plot1.YAxes["Y-Axis intD"].DockPercentStop;
            _objPlotAreaList.Add(interruptDIntray);
            _intrAreaNameList.Add("Y-Axis intD");

            PlotArea interruptCIntray = new PlotArea();

            interruptCIntray._start = plot1.YAxes["Y-Axis intC"].DockPercentStart;
            interruptCIntray._stop = plot1.YAxes["Y-Axis intC"].DockPercentStop;
            _objPlotAreaList.Add(interruptCIntray);
            _intrAreaNameList.Add("Y-Axis intC");

            PlotArea interruptBIntray = new PlotArea();

            interruptBIntray._start = plot1.YAxes["Y-Axis intB"].DockPercentStart;
            interruptBIntray._stop = plot1.YAxes["Y-Axis intB"].DockPercentStop;
            _objPlotAreaList.Add(interruptBIntray);
            _intrAreaNameList.Add("Y-Axis intB");

            PlotArea interruptAIntray = new PlotArea();

            interruptAIntray._start = plot1.YAxes["Y-Axis intA"].DockPercentStart;
            interruptAIntray._stop = plot1.YAxes["Y-Axis intA"].DockPercentStop;
            _objPlotAreaList.Add(interruptAIntray);
            _intrAreaNameList.Add("Y-Axis intA");

            PlotArea interrupt2Intray = new PlotArea();

            interrupt2Intray._start = plot1.YAxes["Y-Axis int2"].DockPercentStart;
            interrupt2Intray._stop = plot1.YAxes["Y-Axis int2"].DockPercentStop;
            _objPlotAreaList.Add(interrupt2Intray);
            _intrAreaNameList.Add("Y-Axis int2");

            PlotArea interrupt1Intray = new PlotArea();

            interrupt1Intray._start = plot1.YAxes["Y-Axis int1"].DockPercentStart;
            interrupt1Intray._stop = plot1.YAxes["Y-Axis int1"].DockPercentStop;
            _objPlotAreaList.Add(interrupt1Intray);
            _intrAreaNameList.Add("Y-Axis int1");

            // Kept so ResetPlotArea can restore the main axis when all bands are in use.
            dAccmainStart = plot1.YAxes["Y-Axis 7"].DockPercentStart;

            // Ten entries, one for each recorded band, all starting visible.
            for (int i = 0; i < 10; i++)
            {
                _intrAreaStatusList.Add(true);
            }
            // int1 is placed on band 5 (0.32 to 0.37) and int2 on band 4 (0.26 to 0.31) from the
            // recorded values; ResetPlotArea repacks them on the next toggle.
            plot1.YAxes["Y-Axis int1"].DockPercentStart = _objPlotAreaList[5]._start;
            plot1.YAxes["Y-Axis int1"].DockPercentStop = _objPlotAreaList[5]._stop;
            plot1.YAxes["Y-Axis int2"].DockPercentStart = _objPlotAreaList[4]._start;
            plot1.YAxes["Y-Axis int2"].DockPercentStop = _objPlotAreaList[4]._stop;
            plot1.YAxes["Y-Axis 7"].DockPercentStart = dAccmainStart;

            //colors
            AccelXaxisColor.CustomNormalTextColor = plot1.Channels[0].Color;
            // Each colour menu label shows the current colour of its channel, using the same index
            // mapping as the colour handlers.
            AccelYaxisColor.CustomNormalTextColor = plot1.Channels[1].Color;
            AccelZaxisColor.CustomNormalTextColor = plot1.Channels[2].Color;
            AccelInt1Color.CustomNormalTextColor = plot1.Channels[12].Color;
            AccelInt2Color.CustomNormalTextColor = plot1.Channels[11].Color;
            AccelµCIntAColor.CustomNormalTextColor = plot1.Channels[6].Color;
            AccelµCIntBColor.CustomNormalTextColor = plot1.Channels[5].Color;
            AccelµCIntCColor.CustomNormalTextColor = plot1.Channels[4].Color;
            AccelµCIntDColor.CustomNormalTextColor = plot1.Channels[3].Color;
            AccelµCIntEColor.CustomNormalTextColor = plot1.Channels[7].Color;
            AccelµCIntFColor.CustomNormalTextColor = plot1.Channels[8].Color;
            AccelµCIntGColor.CustomNormalTextColor = plot1.Channels[9].Color;
            AccelµCIntHColor.CustomNormalTextColor = plot1.Channels[10].Color;

            // Starts in axes-zoom mode, matching AccelAxesZoom, which the designer marks as
            // checked.
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.ZoomOnly;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.VerticalZoomOnly;
            // Hooks the zoom-box check that stops zooming past one-sample or last-decimal
            // resolution.
            plot1.DataViews["Data-View 1"].BeforeZoomBox += AccelBeforeZoomBox;
        }

        /// <summary>
        /// Toggles the menu check and X-trace visibility together; Y and Z follow the same pattern
        /// on channels 1 and 2.
        /// </summary>
        private void AccelXitem_Click(object sender, EventArgs e)
        {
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

        public void AccelYitem_Click(object sender, EventArgs e)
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

        private void AccelZitem_Click(object sender, EventArgs e)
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
        /// Toggles interrupt 1 and its axis and channel 12, then repacks the bands.
        /// </summary>
        public void Interrupts1_Click(object sender, EventArgs e)
        {
            if (Interrupts1.Checked == true)
                Interrupts1.Checked = false;
            else
                Interrupts1.Checked = true;

            // The status slot depends on the layout: 9 (int1's band slot) when microcontroller
            // interrupts are enabled, else 0.
            if (Interrupts1.Checked == true)
            {
                if (MicrocontrollerInterruptsEnable == true)
                    _intrAreaStatusList[9] = true;
                else
                    _intrAreaStatusList[0] = true;
                plot1.YAxes["Y-Axis int1"].Visible = true;
                displayChannel(12, true);
            }
            else
            {
                if (MicrocontrollerInterruptsEnable == true)
                    _intrAreaStatusList[9] = false;
                else
                    _intrAreaStatusList[0] = false;
                plot1.YAxes["Y-Axis int1"].Visible = false;
                displayChannel(12, false);
            }
            // It only moves bands when microcontroller interrupts are enabled.
            ResetPlotArea();
        }

        /// <summary>
        /// Like Interrupts1_Click, for interrupt 2, channel 11 and status slot 8 (or 1).
        /// </summary>
        public void Interrupts2_Click(object sender, EventArgs e)
        {
            if (Interrupts2.Checked == true)
                Interrupts2.Checked = false;
            else
                Interrupts2.Checked = true;
            if (Interrupts2.Checked == true)
            {
                if (MicrocontrollerInterruptsEnable == true)
                    _intrAreaStatusList[8] = true;
                else
                    _intrAreaStatusList[1] = true;
                plot1.YAxes["Y-Axis int2"].Visible = true;
                displayChannel(11, true);
            }
            else
            {
                if (MicrocontrollerInterruptsEnable == true)
                    _intrAreaStatusList[8] = false;
                else
                    _intrAreaStatusList[1] = false;
                plot1.YAxes["Y-Axis int2"].Visible = false;
                displayChannel(11, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Bit 3 toggle: status slot 4, axis intD, channel 3. The other bit handlers differ only in
        /// these three values.
        /// </summary>
        public void InterruptDµC_Click(object sender, EventArgs e)
        {
            if (InterruptDµC.Checked == true)
                InterruptDµC.Checked = false;
            else
                InterruptDµC.Checked = true;
            if (InterruptDµC.Checked == true)
            {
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

        public void InterruptCµC_Click(object sender, EventArgs e)
        {
            if (InterruptCµC.Checked == true)
                InterruptCµC.Checked = false;
            else
                InterruptCµC.Checked = true;
            if (InterruptCµC.Checked == true)
            {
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

        public void InterruptBµC_Click(object sender, EventArgs e)
        {
            if (InterruptBµC.Checked == true)
                InterruptBµC.Checked = false;
            else
                InterruptBµC.Checked = true;
            if (InterruptBµC.Checked == true)
            {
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

        public void InterruptAµC_Click(object sender, EventArgs e)
        {
            if (InterruptAµC.Checked == true)
                InterruptAµC.Checked = false;
            else
                InterruptAµC.Checked = true;
            if (InterruptAµC.Checked == true)
            {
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

        /// <summary>
        /// Bit 7 toggle: slot 0 is the lowest band, axis intH, channel 10.
        /// </summary>
        public void InterruptHµC_Click(object sender, EventArgs e)
        {
            if (InterruptHµC.Checked == true)
                InterruptHµC.Checked = false;
            else
                InterruptHµC.Checked = true;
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

        public void InterruptGµC_Click(object sender, EventArgs e)
        {
            if (InterruptGµC.Checked == true)
                InterruptGµC.Checked = false;
            else
                InterruptGµC.Checked = true;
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

        public void InterruptFµC_Click(object sender, EventArgs e)
        {
            if (InterruptFµC.Checked == true)
                InterruptFµC.Checked = false;
            else
                InterruptFµC.Checked = true;
            if (InterruptFµC.Checked == true)
            {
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

        public void InterruptEµC_Click(object sender, EventArgs e)
        {
            if (InterruptEµC.Checked == true)
                InterruptEµC.Checked = false;
            else
                InterruptEµC.Checked = true;
            if (InterruptEµC.Checked == true)
            {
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

        /// <summary>
        /// Cancels or narrows a zoom box that would go below one sample per X tick or one shown
        /// decimal per Y tick. A box narrowed on one side still zooms the other axis.
        /// </summary>
        private void AccelBeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            // One unit of the last decimal shown; for example, precision 2 gives 0.01.
            double minValue = 1 / Math.Pow(10, plot1.YAxes["Y-Axis 7"].TextFormatting.Precision);

            // Both axes at their finest step: the zoom is cancelled entirely.
            if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1 && plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= minValue)
                e.Cancel = true;
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                // X is at one sample per tick, so only Y is zoomed, using the box's vertical
                // extent with zero width.
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                plot1.YAxes["Y-Axis 7"].Zoom(rect);
            }
            else if (plot1.YAxes["Y-Axis 7"].ScaleDisplay.MajorIncrement <= minValue)
            {
                // Y is at its finest step, so only X is zoomed, using the box's horizontal extent
                // with zero height.
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                plot1.XAxes[0].Zoom(rect);
            }

        }

        /// <summary>
        /// Repacks visible interrupt axes into the lowest bands in status order and starts the main
        /// axis just above the last band used. Hidden axes keep their old dock values.
        /// </summary>
        private void ResetPlotArea()
        {
            int channelNumber = 0;
            if (MicrocontrollerInterruptsEnable == true)
            {
                // Example: if only slot 0 (intH) and slot 9 (int1) are on, intH gets band 0 (0.02
                // to 0.06), int1 gets band 1 (0.08 to 0.13), and the main axis starts at 0.14.
                for (int i = 0; i < 10; i++)
                {
                    if (_intrAreaStatusList[i] == true)
                    {
                        plot1.YAxes[_intrAreaNameList[i]].DockPercentStart = _objPlotAreaList[channelNumber]._start;
                        plot1.YAxes[_intrAreaNameList[i]].DockPercentStop = _objPlotAreaList[channelNumber]._stop;
                        channelNumber++;
                    }
                }
                // All ten visible means no free band is left, so the saved start is used.
                if (channelNumber == 10)
                    plot1.YAxes["Y-Axis 7"].DockPercentStart = dAccmainStart;
                else
                    plot1.YAxes["Y-Axis 7"].DockPercentStart = _objPlotAreaList[channelNumber]._start;
            }
        }

        /// <summary>
        /// Binds the bit menu checks to the sensor's shadow register flags, so a check change
        /// updates the flag as soon as it changes. Bits 3 to 7 are bound only for "BMA580".
        /// </summary>
        public void plotterDataBinding()
        {
            InterruptAµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_en", false, DataSourceUpdateMode.OnPropertyChanged);
            InterruptBµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_en", false, DataSourceUpdateMode.OnPropertyChanged);
            InterruptCµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // Bits 3, 4 and 5 all bind to the same step_en flag.
            if (_objBMA510.SensorName == "BMA580")
            {
                InterruptDµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_en", false, DataSourceUpdateMode.OnPropertyChanged);
                InterruptEµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_en", false, DataSourceUpdateMode.OnPropertyChanged);
                InterruptFµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_en", false, DataSourceUpdateMode.OnPropertyChanged);
                InterruptGµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "vad_en", false, DataSourceUpdateMode.OnPropertyChanged);
                InterruptHµC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "self_wake_up_en", false, DataSourceUpdateMode.OnPropertyChanged);

            }
        }

        /// <summary>
        /// Sets each bit 3 to 7 menu item, axis and channel from the shadow register maps, then
        /// repacks the bands. A map value of 1 or 2 counts as routed; other values do not.
        /// </summary>
        public void updatePlotterOnInterruptView()
        {
            // Bit 3 is shown when the single-tap or step-detector interrupt is mapped to 1 or 2.
            if (_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.stap_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.stap_int_map == 2
                || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.step_detect_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.step_detect_int_map == 2)
            {
                InterruptDµC.Checked = true;
                _intrAreaStatusList[4] = true;
                plot1.YAxes["Y-Axis intD"].Visible = true;
                displayChannel(3, true);
            }
            else
            {
                InterruptDµC.Checked = false;
                _intrAreaStatusList[4] = false;
                plot1.YAxes["Y-Axis intD"].Visible = false;
                displayChannel(3, false);
            }
            if (_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.dtap_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.dtap_int_map == 2
                || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.step_cnt_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.step_cnt_int_map == 2)
            {
                InterruptEµC.Checked = true;
                _intrAreaStatusList[3] = true;
                plot1.YAxes["Y-Axis intE"].Visible = true;
                displayChannel(7, true);
            }
            else
            {
                InterruptEµC.Checked = false;
                _intrAreaStatusList[3] = false;
                plot1.YAxes["Y-Axis intE"].Visible = false;
                displayChannel(7, false);
            }
            // Bit 5 is shown for a mapped triple-tap or an enabled significant motion flag.
            if (_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.ttap_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.ttap_int_map == 2
                || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.sig_motion_en)
            {
                InterruptFµC.Checked = true;
                _intrAreaStatusList[2] = true;
                plot1.YAxes["Y-Axis intF"].Visible = true;
                displayChannel(8, true);
            }
            else
            {
                InterruptFµC.Checked = false;
                _intrAreaStatusList[2] = false;
                plot1.YAxes["Y-Axis intF"].Visible = false;
                displayChannel(8, false);
            }
            // Bit 6 depends only on the vad_en and tilt_en flags, not on a map value.
            if (_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.vad_en || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.tilt_en)
            {
                InterruptGµC.Checked = true;
                _intrAreaStatusList[1] = true;
                plot1.YAxes["Y-Axis intG"].Visible = true;
                displayChannel(9, true);
            }
            else
            {
                InterruptGµC.Checked = false;
                _intrAreaStatusList[1] = false;
                plot1.YAxes["Y-Axis intG"].Visible = false;
                displayChannel(9, false);
            }
            // Bit 7 is shown for a mapped self-wake-up or an enabled orientation flag.
            if (_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.self_wake_up_int_map == 1 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.self_wake_up_int_map == 2 || _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.orientation_en)
            {
                InterruptHµC.Checked = true;
                _intrAreaStatusList[0] = true;
                plot1.YAxes["Y-Axis intH"].Visible = true;
                displayChannel(10, true);
            }
            else
            {
                InterruptHµC.Checked = false;
                _intrAreaStatusList[0] = false;
                plot1.YAxes["Y-Axis intH"].Visible = false;
                displayChannel(10, false);
            }
            // The band layout changes only when microcontroller interrupts are enabled.
            ResetPlotArea();
        }

        #endregion
    }
}
