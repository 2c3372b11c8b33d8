using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Delegates;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using PrilaVo;
using System.ComponentModel.Design;
using LorveZo;

namespace RenviBex
{
    /// <summary>
    /// Class to Configure and Plot the Accelerometer Real Time Data.
    /// Inherits UserControl Class.
    /// </summary>
    public partial class UserControlAccelPlotter : UserControl
    {       
        #region public delegate
        public delegate void UnitChanged(string unit);
        #endregion

        #region public event
        /// <summary>
        /// Raised when the user selects another unit.
        /// </summary>
        public event UnitChanged UnitChangedEvent;
        #endregion

        #region public Property
        /// <summary>
        /// Gets or Sets the plotter channel count.
        /// </summary>
        public int Channels
        {
            get { return _dataChannels; }
            set 
            { 
                _dataChannels = value;
                _numberOfAxes = _dataChannels;
                // Only counts from 1 to 4 add traces. Any other value is still stored and still
                // sizes the AxesNames and ConfigureAxesColor menus through _numberOfAxes.
                if (_dataChannels > 0 && _dataChannels<5)
                {
                    AddChannels(_dataChannels);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether extended g range must be set.
        /// </summary>
        public bool ExtendedGRange { get; set; }
        #endregion

        #region Properties
        //DAC-734
        /// <summary>
        /// Gets a value indicating whether the accelerometer plotter must be reset.
        /// </summary>
        public bool IsResetAccelPlotter {
            get { return bResetAccelPlotter; } 
        }

        /// <summary>
        /// Gets the selected accelerometer units.        
        /// </summary>DAC-734
        public static byte SelectedAccelUnit { get { return byAccelUnits; } }

        /// <summary>
        /// Gets or sets the number of samples after which the plotter is cleared.
        /// </summary>
        public double PlotterResetSamples
        {
            get { return dPlotterReset; }
            //set when the user wants
            set { dPlotterReset = value; }
        }

        /// <summary>
        /// Gets or sets the resolution used to process the accelerometer data.
        /// </summary>
        public byte Resolution
        {
            get
            {
                // Once a device object is assigned, reads come from it, and values written through
                // the setter are no longer returned.
                if (null != objAccelAsic)
                {
                    return objAccelAsic.GetResolution();
                }

                return _resolution;
            }

            set { _resolution = value; }
        }

        /// <summary>
        /// Gets or sets the range value in gs used to process the accelerometer data.
        /// </summary>
        public byte Range
        {
            get
            {
                // As with Resolution, an assigned device object overrides the value stored by the
                // setter.
                if (null != objAccelAsic)
                {
                    return objAccelAsic.GetRangeSelected();
                }

                return _range;
            }

            set { _range = value; }
        }

        /// <summary>
        /// Gets or sets the text to be displayed in the reset button tooltip.
        /// </summary>
        public string ResetToolTip
        {
            get { return _resetToolTip; }

            set
            {
                _resetToolTip = value;
                // The tooltip is pushed to the reset button at once, not only stored.
                AccelReset.Tooltip = value;
            }
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Undocumented variable.
        /// </summary>
        private bool bPlay = true;

        /// <summary>
        /// Flag to check if Accel plotter button has to be reset.
        /// </summary>
        private bool bResetAccelPlotter;

        /// <summary>
        /// Flag to check if Accel Int 1 plotter button is selected.
        /// </summary>
        private bool bAccint1 = true;

        /// <summary>
        /// Flag to check if Accel Int 2 plotter button is selected.
        /// </summary>
        private bool bAccint2 = true;

        /// <summary>
        /// Accel interrupt 1 plotter Dock start value.
        /// </summary>
        private double dAccint1Start;

        /// <summary>
        /// Accel interrupt 2 plotter Dock start value.
        /// </summary>
        private double dAccint2Start;

        /// <summary>
        /// Accel plotter interrupt 1 Dock stop value.
        /// </summary>
        private double dAccint1Stop;

        /// <summary>
        /// Accel plotter interrupt 2 Dock stop value.
        /// </summary>
        private double dAccint2Stop;

        /// <summary>
        /// Accel plotter main Dock start value.
        /// </summary>
        private double dAccmainStart;

        /// <summary>
        /// Flag to check if Accel zoom box is selected.
        /// </summary>
        private bool bZoombox;

        /// <summary>
        /// Undocumented variable.
        /// </summary>
        private int xvalue;

        /// <summary>
        /// Undocumented variable.
        /// </summary>
        private PrilaVo.AccelAsic objAccelAsic;

        /// <summary>
        /// Plotter reset samples
        /// </summary>
        private double dPlotterReset;

        /// <summary>
        /// Undocumented variable.
        /// </summary>
        private Rectangle rect;

        /// <summary>
        /// Undocumented variable.
        /// </summary>
        private static byte byAccelUnits = 1;

        /// <summary>
        /// Accel plotter channels count.
        /// </summary>
        private int _numberOfAxes;

        /// <summary>
        /// Selected units in the list.
        /// </summary>
        private int _selectedUnitIndex;

        /// <summary>
        /// List of units avalaible for selection.
        /// </summary>
        private List<string> _unitsList;

        private double _xValue;

        private int _dataChannels;

        /// <summary>
        /// Lock object for the plotter data.
        /// </summary>
        private object _obj = new object();

        /// <summary>
        /// Path for the main app folder
        /// </summary>
        private const string _folderPath = "Ixdalin Cydevex\\Development Desktop";

        /// <summary>
        /// Path for the folder on user machine where the program will store data
        /// </summary>
        private readonly string _localFolderPath;

        // DAC-734
        /// <summary>
        /// Accel min Y axis value
        /// </summary>
        public double _yMin;

        /// <summary>
        /// Accel Y axis span
        /// </summary>
        public double _ySpan;

        /// <summary>
        /// Plotter Y precision value
        /// </summary>
        private int _yPrecision;

        /// <summary>
        /// Accel sampling range
        /// </summary>
        private byte _resolution;

        /// <summary>
        /// Accel full scale selected
        /// </summary>
        private byte _range;

        /// <summary>
        /// Tooltip for the reset button
        /// </summary>
        private string _resetToolTip;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the Accel plotter.
        /// </summary>
        public UserControlAccelPlotter()
        {
            InitializeComponent();
            // Update framework Framerate                       
            plot1.UpdateFrameRate = 25;
            plot1.XAxes[0].Title.Visible = false;
            plot1.XAxes[0].ScaleDisplay.Visible = false;

            // Color for channel 
            plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            plot1.Channels[2].Color = System.Drawing.Color.Red;
   
            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;
            plot1.DataViews[0].AxesControlEnabled = true;

            string localAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Settings files are kept per user under the local application data folder.
            _localFolderPath = Path.Combine(localAppDataFolder, _folderPath.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(_localFolderPath);
        }
        #endregion

        /// <summary>
        /// Accel ASIC object reference
        /// </summary>
        /// <param name="objTemp">ASIC reference object</param>
        public void AssignReference(AccelAsic objTemp)
        {
            objAccelAsic = objTemp;
        }      

        #region Sync function
        /// <summary>
        /// Undocumented method.
        /// </summary>
        public void LSBUnitsReset()
        {
            LSBUnits.Checked = true;
            Gunit.Checked = false;
            MsUnits.Checked = false;
            // byAccelUnits is static, so every plotter instance sees this choice through
            // SelectedAccelUnit. The codes are 1 for LSB, 2 for g and 3 for m/s2.
            byAccelUnits = 1;
            plot1.YAxes["Y-Axis 3"].TitleText = "LSB";

            // send resolution to GUI if sync
            double resolution = Resolution;
            // The LSB axis is symmetric around zero and covers 2^(Resolution-1) counts each way.
            // For Resolution 16 that is -32768 to 32768 with a span of 65536.
            double resolutionLSB = (double)System.Math.Pow(2, resolution - 1);
            plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -resolutionLSB;
            plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = resolutionLSB;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = resolutionLSB * 2;
            plotSetRangeYAxis(-resolutionLSB, (resolutionLSB * 2));
            //DAC-449; Y axis precision is 0 for LSB
            plot1.YAxes[2].TextFormatting.Precision = 0;

            // Resets the Accel Plotter if DataMonitor window is open
            bResetAccelPlotter = true;
            ResetPLotter();

            bResetAccelPlotter = false;
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        public void GUnitReset()
        {
            Gunit.Checked = true;
            MsUnits.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 2;
            plot1.YAxes["Y-Axis 3"].TitleText = "g";

            //Update the GUI gravity unit             
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;

            // DAC-449; Y axis precision is 3 for g
            plot1.YAxes[2].TextFormatting.Precision = 3;

            // Precision is set before the range so the new tick labels are formatted for g. The
            // range table used depends on ExtendedGRange.
            if (!this.ExtendedGRange)
            {
                this.UpdateNormalGRange();
            }
            else
            {
                UpdateExtendedGRange();
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        public void MsUnitsReset()
        {
            MsUnits.Checked = true;
            Gunit.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 3;
            plot1.YAxes["Y-Axis 3"].TitleText = "m / s2";

            //Update the GUI MpersSec unit
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;

            // DAC-449; Y axis precision is 2 for m/s2
            plot1.YAxes[2].TextFormatting.Precision = 2;

            // DAC-343 Check for extented range enabled otherwise default configuration.
            if (this.ExtendedGRange)
            {
                ExtendedMperSecValue();
            }
            else
            {
                NormalMperSecValue();
            }
        }

        #endregion

        #region Plotter Methods
        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        /// <param name="z">The z value.</param>
        /// <param name="int1">The int 1 value.</param>
        /// <param name="int2">The int 2 value.</param>
        public void addDataToChannel(double x, double y, double z, double int1, double int2)
        {
            // ResetPLotter takes the same lock, so a clear and the counter reset cannot interleave
            // with a sample being added.
            lock (_obj)
            {
                // The counter is converted to double for this test. The plot is cleared at sample
                // 0 and then every PlotterResetSamples samples; with 1000 that is 0, 1000, 2000
                // and so on. The counter keeps counting, so X values go on rising after a clear.
                // If PlotterResetSamples is still 0, the remainder is NaN and this test never
                // clears the plot.
                if (xvalue % dPlotterReset == 0)
                {
                    plot1.ClearAllData();
                }

                // Points are added only to visible channels. A channel that is hidden and then
                // shown again has a gap for the time it was hidden.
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

                // For the sensor name tested here, the interrupt traces get no points, and int1
                // and int2 are ignored.
                if (LorveZo.CBoard.SensorName != "BMI088")
                {
                    if (plot1.Channels[3].Visible)
                    {
                        plot1.Channels[3].AddXY(xvalue, int1);
                    }

                    if ((plot1.Channels[4]).Visible)
                    {
                        plot1.Channels[4].AddXY(xvalue, int2);
                    }
                }

                xvalue++;
            }
        }

        /// <summary>
        /// Adding real time value data to plotter.
        /// </summary>
        /// <param name="value">The value.</param>
        public void addData(params double[] value)
        {
            lock (this)
            {
                // This uses the same modulo rule as addDataToChannel: a clear at 0 and at each
                // multiple of PlotterResetSamples, and never if that value is 0.
                if (xvalue % dPlotterReset == 0)
                {
                    plot1.ClearAllData();
                }

                // Values map to channels by position, so value.Length must not exceed
                // plot1.Channels.Count.
                for (int index = 0; index < value.Length; index++)
                {
                    if (plot1.Channels[index].Visible)
                    {
                        plot1.Channels[index].AddXY(xvalue, value[index]);
                    }
                }

                xvalue++;
            }
        }
        #endregion

        #region Unit Methods
        /// <summary>
        /// Unsubscribes the event handles from the menus.
        /// </summary>
        /// <param name="barItems">The menu items.</param>
        /// <param name="groupIndex">Index of the group.</param>
        private void UnsubscribeEvents(BarItems barItems, int groupIndex)
        {
            foreach (BarItem item in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        item.Click -= new System.EventHandler(AxesBarItem_Click);
                        break;
                    case 1:
                        item.Click -= new System.EventHandler(UnitBarItem_Click);
                        break;
                    case 2:
                        item.Click -= new System.EventHandler(AxesColorChanged_Click);
                        break;
                }
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="noofchannels">The no of channels.</param>
        public void AddChannels(int noofchannels)
        {
            PlotChannelTrace ChannelPoints;
            PlotChannelTrace[] arrPlotChannel = new PlotChannelTrace[noofchannels];
            for (int channel = 0; channel < noofchannels; channel++)
            {
                ChannelPoints = new PlotChannelTrace();
                arrPlotChannel[channel] = ChannelPoints;
                arrPlotChannel[channel].Visible = true;
                arrPlotChannel[channel].CanFocus = false;
                arrPlotChannel[channel].ContextMenuEnabled = false;
                arrPlotChannel[channel].TitleText = "Channel" + Convert.ToString(channel);
                arrPlotChannel[channel].UserCanEdit = false;
                arrPlotChannel[channel].VisibleInLegend = false;
                arrPlotChannel[channel].YAxisName = "Y-Axis 0";

                plot1.Channels.Add(arrPlotChannel[channel]);
            }

            ChannelColor(noofchannels);
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="noofchannels">The no of channels.</param>
        private void ChannelColor(int noofchannels)
        {
            //// Color for channel 
            int iChannelIndex = 0;
            // Only a 4-channel setup gets the extra Aqua entry in front. Otherwise colouring
            // starts at green at index 0. SetColor uses the same mapping for the menu text, so
            // both must change together.
            if (noofchannels == 4)
            {
                plot1.Channels[iChannelIndex++].Color = System.Drawing.Color.Aqua;
            }

            plot1.Channels[iChannelIndex++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            plot1.Channels[iChannelIndex++].Color = System.Drawing.Color.Yellow;
            plot1.Channels[iChannelIndex++].Color = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            this.SelectedUnit(barItem.Text);
            // The event fires after the axis title changes and the plot is cleared, so subscribers
            // see the new unit already applied.
            this.UnitChangedEvent?.Invoke(barItem.Text);
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            barItem.Checked = !barItem.Checked;
            // The channel is found by the menu item's text. This works only while AxesNames has
            // given each channel the same Name as its menu item.
            plot1.Channels[barItem.Text].Visible = barItem.Checked;
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender;
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                // The channel is looked up by item text, so this relies on the names AxesNames
                // gave the channels.
                plot1.Channels[barItem.Text].Color = this.ColorSelector.Color;
                barItem.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }
        #endregion

        #region Axes Methods
        /// <summary>
        /// Defines the unit names.
        /// </summary>
        /// <param name="units">Names of the units.</param>
        public void UnitNames(List<string> units)
        {
            // Old items are unhooked before the menu is cleared so the discarded items keep no
            // handler.
            UnsubscribeEvents(this.Units.Items, 1);
            this.Units.Items.Clear();
            // A null or empty list leaves the Units menu empty. The previous _unitsList and
            // selected index are kept as they were.
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                BarItem[] barItem = new BarItem[units.Count];
                for (int index = 0; index < units.Count; index++)
                {
                    BarItem item = new BarItem();
                    item.Text = units[index];
                    item.Click += new System.EventHandler(UnitBarItem_Click);
                    barItem[index] = item;
                }

                _selectedUnitIndex = 0;
                barItem[_selectedUnitIndex].Checked = true; 
                Units.Items.AddRange(barItem);
            }
        }

        /// <summary>
        /// Selecteds the item in the tool bar.
        /// </summary>
        /// <param name="unitName">Name of the unit.</param>
        public void SelectedUnit(string unitName)
        {
            // Deselect the previous unit button
            Units.Items[_selectedUnitIndex].Checked = false;

            // FindIndex returns -1 for a name that is not in the list, and indexing the menu with
            // -1 throws. unitName must be one of the names last given to UnitNames with a
            // non-empty list.
            _selectedUnitIndex = _unitsList.FindIndex(str => str == unitName);

            // Select the given unit button
            Units.Items[_selectedUnitIndex].Checked = true;

            plot1.YAxes[2].TitleText = unitName;
            lock (this)
            {
                plot1.ClearAllData();
                _xValue = 0;
            }
        }

        /// <summary>
        /// Axes the names.
        /// </summary>
        /// <param name="axesName">Name of the axes.</param>
        public void AxesNames(List<string> axesName)
        {
            UnsubscribeEvents(AccelAxis.Items, 0);
            // axesName must hold at least _numberOfAxes entries, and plot1 must have at least that
            // many channels, or indexing throws.
            BarItem[] barItem = new BarItem[_numberOfAxes];
            for (int index = 0; index < _numberOfAxes; index++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[index];
                item.Checked = true;
                item.Click += new System.EventHandler(AxesBarItem_Click);
                barItem[index] = item;
                // Setting the channel Name to the axis name is what lets the Axes and Color menu
                // handlers find the channel from the clicked item's text.
                this.plot1.Channels[index].Name = axesName[index];
                this.plot1.Channels[index].Visible = true;
            }

            AccelAxis.Items.Clear();
            AccelAxis.Items.AddRange(barItem);

            ConfigureAxesColor(axesName);
        }

        /// <summary>
        /// Configures the axes color.
        /// </summary>
        /// <param name="axesName">Name of the axes.</param>
        private void ConfigureAxesColor(List<string> axesName)
        {
            UnsubscribeEvents(Color.Items, 2);
            BarItem[] barItem = new BarItem[_numberOfAxes];
            for (int index = 0; index < _numberOfAxes; index++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[index];
                SetColor(item, index);
                item.Click += new System.EventHandler(AxesColorChanged_Click);
                barItem[index] = item;
            }

            Color.Items.Clear();
            Color.Items.AddRange(barItem);
        }

        /// <summary>
        /// Sets the color.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="index">Index of the item.</param>
        private void SetColor(BarItem item, int index)
        {
            Color itemColor = System.Drawing.Color.Red;

            // Menu colours follow the same order as ChannelColor. With 4 axes the index is used as
            // is, starting at Aqua. Otherwise it is shifted by one, so 3 axes give green, yellow
            // and red. Any index past the table keeps the Red default.
            switch (_numberOfAxes == 4 ? index : index + 1)
            {
                case 0:
                    itemColor = System.Drawing.Color.Aqua;
                    break;
                case 1:
                    itemColor = System.Drawing.Color.FromArgb(0, 255, 0);
                    break;
                case 2:
                    itemColor = System.Drawing.Color.Yellow;
                    break;
                case 3:
                    itemColor = System.Drawing.Color.Red;
                    break;
            }

            item.CustomNormalTextColor = itemColor;
        }


        // DAC-449; DAC-448 (diff fix than then one in .92, the error still presists under certain circumstances)
        /// <summary>
        /// Sets the y axis range and disable the limits to avoid overwriting
        /// </summary>
        private void SetYAxisRange()
        {
            // All four limits are switched off while Min and Span change, so the old limits cannot
            // hold back the new range. The limit values are written before the limits are switched
            // back on, which keeps the enabled limits equal to the range set here.
            plot1.YAxes[2].ScaleRange.LimitMaxUpperEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitMinLowerEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitSpanLowerEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperEnabled = false;
            plot1.YAxes[2].ScaleRange.LimitMinLowerValue = _yMin;
            plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = _ySpan;
            plot1.YAxes[2].Min = _yMin;
            plot1.YAxes[2].Span = _ySpan;
            plot1.YAxes[2].TextFormatting.Precision = _yPrecision;
            plot1.YAxes[2].ScaleRange.LimitMaxUpperEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitMinLowerEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitSpanLowerEnabled = true;
            plot1.YAxes[2].ScaleRange.LimitSpanUpperEnabled = true;
        }

        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            // For yMin at or below zero this gives the full height. For example, (-2, 2) gives a
            // span of 4, and PlotterConfiguration's (0, 10) gives 10.
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            // DAC-245 Starts
            SetYAxisRange();
            //DAC-245 Ends
        }
        #endregion
        #region Menu items
        /// <summary>
        /// Resumes the plotter.
        /// </summary>
        public void plotPlay()
        {
            this.plot1.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            this.plot1.XAxes["X-Axis 1"].Tracking.Enabled = true;
            this.plot1.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        public void Cursor()
        {
            // Either mode button that is unchecked returns the plot here: select mode, with the
            // zoom box flag cleared.
            bZoombox = false;
            this.plot1.ToolBarAdapter.DoButtonClickSelect();
        }

        /// <summary>
        /// Sets the X axis range.
        /// </summary>
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            this.plot1.XAxes[0].Min = Xmin;
            this.plot1.XAxes[0].Span = span;
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        public void plotSaveImage()
        {
            this.plot1.ToolBarAdapter.DoButtonClickSave();
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void Interrupts1_Click(object sender, EventArgs e)
        {
            if (this.Interrupts1.Checked)
            {
                this.Interrupts1.Checked = false;
            }
            else
            {
                this.Interrupts1.Checked = true;
            }

            // With the designer bands, turning Int 1 back on while Int 2 is off puts Y-Axis 2 in
            // the top band 0.01–0.13 and starts the main axis at 0.13. With both on, all three
            // original bands come back.
            if (this.Interrupts1.Checked)
            {
                this.plot1.YAxes["Y-Axis 2"].Visible = true;
                displayChannel(3, true);
                this.bAccint1 = true;
                if (!this.bAccint2)
                {
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint1Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStart = this.dAccint2Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStop = this.dAccint2Stop;
                }
                else
                {
                    this.plot1.YAxes["Y-Axis 1"].DockPercentStart = this.dAccint2Start;
                    this.plot1.YAxes["Y-Axis 1"].DockPercentStop = this.dAccint2Stop;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStart = this.dAccint1Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStop = this.dAccint1Stop;
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccmainStart;
                }
            }
            else
            {
                this.plot1.YAxes["Y-Axis 2"].Visible = false;
                displayChannel(3, false);
                this.bAccint1 = false;
                // With Int 1 turned off, the main axis grows to take the freed space. It starts at
                // 0.01 when Int 2 is also off, and at 0.13, the old Int 1 start, when Int 2 is
                // still shown.
                if (!this.bAccint2)
                {
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint2Start;
                }
                else
                {                    
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint1Start;
                }
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void Interrupts2_Click(object sender, EventArgs e)
        {
            if (this.Interrupts2.Checked)
            {
                this.Interrupts2.Checked = false;
            }
            else
            {
                this.Interrupts2.Checked = true;
            }

            if (this.Interrupts2.Checked)
            {
                this.bAccint2 = true;
                this.plot1.YAxes["Y-Axis 1"].Visible = true;
                displayChannel(4, true);
                // Int 2 lives on Y-Axis 1. While Int 1 is off, hidden Y-Axis 2 is parked in the
                // top band and the main axis starts at the stored Int 2 stop, which is 0.13 with
                // the designer layout.
                if (!this.bAccint1)
                {
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStart = this.dAccint2Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStop = this.dAccint2Stop;
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint2Stop;
                }
                else
                {
                    this.plot1.YAxes["Y-Axis 1"].DockPercentStart = this.dAccint2Start;
                    this.plot1.YAxes["Y-Axis 1"].DockPercentStop = this.dAccint2Stop;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStart = this.dAccint1Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStop = this.dAccint1Stop;
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccmainStart;
                }
            }
            else
            {
                this.bAccint2 = false;
                this.plot1.YAxes["Y-Axis 1"].Visible = false;
                displayChannel(4, false);
                // With Int 2 turned off and Int 1 still shown, Y-Axis 2 moves up into the top band
                // (0.01–0.13) and the main axis starts at 0.13. With both off, the main axis
                // starts at 0.01.
                if (!this.bAccint1)
                {
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint2Start;
                }
                else
                {
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStart = this.dAccint2Start;
                    this.plot1.YAxes["Y-Axis 2"].DockPercentStop = this.dAccint2Stop;
                    this.plot1.YAxes["Y-Axis 3"].DockPercentStart = this.dAccint1Start;
                }
            }
        }

        /// <summary>
        /// Shows the print preview.
        /// </summary>
        private void PrintPreview()
        {
            this.plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        /// <summary>
        /// Switches the plotter to axes scrolling.
        /// </summary>
        private void AxesScroll()
        {
            this.plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// Pauses the plotter.
        /// </summary>
        private void plotPause()
        {
            this.plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        /// <summary>
        /// Updates the tracking resume values.
        /// </summary>
        private void updateresumeValues()
        {
            this.plot1.XAxes[0].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// Switches the plotter to axes zooming.
        /// </summary>
        private void AxesZoom()
        {
            this.plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void zoomIn()
        {
            // The smallest tick step worth showing is one unit of the last printed digit:
            // precision 3 gives 0.001, and LSB precision 0 gives 1. Zooming in stops once the
            // major tick step is no longer above that, so adjacent labels stay distinct.
            var minResolution = 1 / (Math.Pow(10, plot1.YAxes["Y-Axis 3"].TextFormatting.Precision));
            if (this.plot1.YAxes["Y-Axis 3"].ScaleDisplay.MajorIncrement > minResolution)
            {
               this.plot1.YAxes["Y-Axis 3"].Zoom(0.5);
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void zoomOut()
        {
            this.plot1.YAxes["Y-Axis 3"].Zoom(2);
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void zoomBox()
        {
            this.plot1.ToolBarAdapter.DoButtonClickZoomBox();
            this.bZoombox = true;
        }
        #endregion

        #region Member Functions
        /// <summary>
        /// Saves Accel plotter setting in a text file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void SavePlotterSettings(string fileName)
        {
            // An existing file with the same name is overwritten.
            using (StreamWriter text = new StreamWriter(Path.Combine(_localFolderPath, fileName)))
            {
                this.plot1.YAxes["Y-Axis 3"].SavePropertiesToStream(text);
            }
        }

        /// <summary>
        /// Opens Accel plotter setting in a text file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void LoadPlotterSettings(string fileName)
        {
            try
            {
                string fullFilePath = Path.Combine(_localFolderPath, fileName);
                using (StreamReader text = new StreamReader(fullFilePath))
                {
                    this.plot1.YAxes["Y-Axis 3"].LoadPropertiesFromStream(text);
                }
                using (StreamReader text = new StreamReader(fullFilePath))
                {
                    this.plot1.YAxes["Y-Axis 3"].LoadPropertiesFromStream(text);
                }
            }
            catch (FileNotFoundException)
            {
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void DataCursor()
        {
            this.plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void Print()
        {
            this.plot1.ToolBarAdapter.DoButtonClickPrint();
        }

        /// <summary>
        /// Resets the plotter.
        /// </summary>
        public void ResetPLotter()
        {
            lock (_obj)
            {
                // IsResetAccelPlotter is true only while this locked clear runs.
                bResetAccelPlotter = true;

                // Clear plotter data and reset X counter value
                this.plot1.ClearAllData();
                // Because the counter returns to 0, the next sample also satisfies the modulo test
                // and clears the plot again. That second clear only empties a plot that is already
                // empty.
                xvalue = 0;

                bResetAccelPlotter = false;

            }
        }

        /// <summary>
        /// Sets the Y axis range.
        /// </summary>
        /// <param name="Ymin">The minimum value.</param>
        /// <param name="span">The span.</param>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            // Min and Span pass through 0 and 0 before the requested pair is written. Every caller
            // sets the ScaleRange limits first, so the final Min and Span land inside limits that
            // already fit the chosen unit and range.
            this.plot1.YAxes[2].Min = 0;
            this.plot1.YAxes[2].Span = 0;
            this.plot1.YAxes[2].Min = Ymin;
            this.plot1.YAxes[2].Span = span;
        }
        #endregion

        /// <summary>
        /// Displays the channel in the legend list.
        /// </summary>
        /// <param name="channelNumber">The channel number.</param>
        /// <param name="channelEnabledState">State of the channel enabled.</param>
        private void displayChannel(int channelNumber, bool channelEnabledState)
        {
            this.plot1.Channels[channelNumber].Visible = channelEnabledState;
        }

        #region Accel Plotter Configuration

        /// <summary>
        /// Handles the sColorChanged event of the AccelInt2Color control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void AccelInt2Color_Click(object sender, EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[4].Color = this.ColorSelector.Color;
                this.AccelInt2Color.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles the sColorChanged event of the AccelInt1Color control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void AccelInt1Color_Click(object sender, EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[3].Color = this.ColorSelector.Color;
                this.AccelInt1Color.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles the sColorChanged event of the AccelZaxis Color control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void AccelZaxisColor_Click(object sender, EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[2].Color = this.ColorSelector.Color;
                this.AccelZaxisColor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles the sColorChanged event of the AccelYaxis Color control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void AccelYaxisColor_Click(object sender, EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[1].Color = this.ColorSelector.Color;
                this.AccelYaxisColor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles the sColorChanged event of the AccelXaxis Color control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void AccelXaxisColor_Click(object sender, EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot1.Channels[0].Color = this.ColorSelector.Color;
                this.AccelXaxisColor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles the sClick event of the LSBUnits control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void LSBUnits_Click(object sender, EventArgs e)
        {
            // Clicking the unit that is already checked does nothing, so the plot is not cleared
            // again. The *Reset methods above apply their unit unconditionally.
            if (!this.LSBUnits.Checked)
            {
                this.LSBUnits.Checked = true;
                this.Gunit.Checked = false;
                this.MsUnits.Checked = false;
                byAccelUnits = 1;
                this.plot1.YAxes["Y-Axis 3"].TitleText = "LSB";

                // send resolution to the GUI if sync
                double resolution = (double)System.Math.Pow(2, (Resolution - 1));
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -resolution;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = resolution;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = resolution * 2;
                plotSetRangeYAxis(-resolution, (resolution * 2));
                //DAC-449; Y axis precision is 0 for LSB
                plot1.YAxes[2].TextFormatting.Precision = 0;

                // Resets the Accel Plotter
                bResetAccelPlotter = true;
                ResetPLotter();

                bResetAccelPlotter = false;
            }
        }

        /// <summary>
        /// Handles the sClick event of the GSec control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        public void Gunit_Click(object sender, EventArgs e)
        {
            if (!this.Gunit.Checked)
            {
                this.Gunit.Checked = true;
                this.MsUnits.Checked = false;
                this.LSBUnits.Checked = false;
                byAccelUnits = 2;
                this.plot1.YAxes["Y-Axis 3"].TitleText = "g";

                // Resets the Accel Plotter
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;

                // DAC-449; Y axis precision is 3 for g
                plot1.YAxes[2].TextFormatting.Precision = 3;

                if (!this.ExtendedGRange)
                {
                    this.UpdateNormalGRange();
                }
                else
                {
                    this.UpdateExtendedGRange();
                }
            }
        }

        /// <summary>
        /// Updates the normal g range.
        /// </summary>
        private void UpdateNormalGRange()
        {
            // Range codes 3, 5, 8 and 12 map to ±2, ±4, ±8 and ±16 g; any other code falls back to
            // ±2. For example, code 8 gives limits of -8 to 8 with a span of 16.
            if (this.Range == 3)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -2;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 2;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 4;
                plotSetRangeYAxis(-2, 4);
            }
            else if (this.Range == 5)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -4;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 4;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 8;
                plotSetRangeYAxis(-4, 8);
            }
            else if (this.Range == 8)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -8;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 8;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 16;
                plotSetRangeYAxis(-8, 16);
            }
            else if (this.Range == 12)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -16;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 16;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 32;
                plotSetRangeYAxis(-16, 32);
            }
            else
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -2;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 2;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 4;
                plotSetRangeYAxis(-2, 4);
            }
        }

        /// <summary>
        /// Updates the extended g range.
        /// </summary>
        private void UpdateExtendedGRange()
        {
            // In extended mode, codes 0 to 3 map to ±3, ±6, ±12 and ±24 g, and any other code
            // falls back to ±3. The code sets differ from normal mode, so the ExtendedGRange flag
            // must match the range the device reports.
            if (this.Range == 0)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -3;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 3;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 6;
                plotSetRangeYAxis(-3, 6);
            }
            else if (this.Range == 1)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -6;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 6;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 12;
                plotSetRangeYAxis(-6, 12);
            }
            else if (this.Range == 2)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -12;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 12;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 24;
                plotSetRangeYAxis(-12, 24);
            }
            else if (this.Range == 3)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -24;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 24;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 48;
                plotSetRangeYAxis(-24, 48);
            }
            else
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -3;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 3;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 6;
                plotSetRangeYAxis(-3, 6);
            }
        }

        /// <summary>
        /// Handles the sClick event of the msUnits control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void MsUnits_Click(object sender, EventArgs e)
        {
            if (!this.MsUnits.Checked)
            {
                this.MsUnits.Checked = true;
                this.Gunit.Checked = false;
                this.LSBUnits.Checked = false;
                byAccelUnits = 3;
                this.plot1.YAxes["Y-Axis 3"].TitleText = "m / s2";

                // Resets the Accel Plotter
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;

                // DAC-449; Y axis precision is 2 for m/s2
                plot1.YAxes[2].TextFormatting.Precision = 2;

                // DAC-343 Check for extented range enabled otherwise default configuration.
                if (this.ExtendedGRange)
                {
                    ExtendedMperSecValue();
                }
                else
                {
                    NormalMperSecValue();
                }
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void NormalMperSecValue()
        {
            // These are the m/s2 bounds for the same codes as UpdateNormalGRange: ±20, ±40, ±80
            // and ±160, with ±20 as the fallback.
            if (this.Range == 3)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -20;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 20;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 40;
                plotSetRangeYAxis(-20, 40);
            }
            else if (this.Range == 5)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -40;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 40;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 80;
                plotSetRangeYAxis(-40, 80);
            }
            else if (this.Range == 8)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -80;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 80;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 160;
                plotSetRangeYAxis(-80, 160);
            }
            else if (this.Range == 12)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -160;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 160;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 320;
                plotSetRangeYAxis(-160, 320);
            }
            else
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -20;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 20;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 40;
                plotSetRangeYAxis(-20, 40);
            }
        }

        /// <summary>
        /// Undocumented method.
        /// </summary>
        private void ExtendedMperSecValue()
        {
            // These are the m/s2 bounds for the extended codes 0 to 3: ±30, ±60, ±120 and ±240,
            // with ±30 as the fallback.
            if (this.Range == 0)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -30;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 30;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 60;
                plotSetRangeYAxis(-30, 60);
            }
            else if (this.Range == 1)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -60;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 60;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 120;
                plotSetRangeYAxis(-60, 120);
            }
            else if (this.Range == 2)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -120;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 120;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 240;
                plotSetRangeYAxis(-120, 240);
            }
            else if (this.Range == 3)
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -240;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 240;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 480;
                plotSetRangeYAxis(-240, 480);
            }
            else
            {
                this.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -30;
                this.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 30;
                this.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 60;
                plotSetRangeYAxis(-30, 60);
            }
        }

        /// <summary>
        /// Handles the sClick event of the AccelZoomIn control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        /// <summary>
        /// Handles the Click event of the AccelAxesScroll control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelAxesScroll_Click(object sender, EventArgs e)
        {
            // Scroll mode pauses tracking first so the history holds still while scrolling.
            // ImageIndex 0 is the play image, shown while paused.
            bPlay = false;
            AccelPlay.ImageIndex = 0;
            plotPause();

            AxesScroll();
            AccelAxesScroll.Checked = true;
            AccelAxesZoom.Checked = false;
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Scroll;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
        }

        /// <summary>
        /// Handles the Click event of the AccelZoomOut control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        /// <summary>
        /// Handles the Click event of the AccelZoomEnable control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        /// <remarks>
        /// Made public for External functions.
        /// </remarks>
        public void AccelAxesZoom_Click(object sender, EventArgs e)
        {
            AxesZoom();
            AccelAxesScroll.Checked = false;
            AccelAxesZoom.Checked = true;
            // The mouse zooms both axes, while the wheel zooms X only. This matches the startup
            // setting in getAccelDockPosition.
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ZoomX;
        }

        /// <summary>
        /// Handles the Click event of the Zoombox control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void Zoombox_Click(object sender, EventArgs e)
        {
            if (AccelZoombox.Checked)
            {
                AccelZoombox.Checked = false;
                Cursor();
            }
            else
            {
                // Turning on the zoom box pauses plotting and unchecks the data cursor, because
                // only one of the two modes is active at a time.
                zoomBox();
                AccelZoombox.Checked = true;
                AccelDataCursor.Checked = false;
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// Handles the Click event of the DataCursor control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void DataCursor_Click(object sender, EventArgs e)
        {
            if (AccelDataCursor.Checked)
            {
                AccelDataCursor.Checked = false;
                Cursor();
            }
            else
            {
                // The data cursor and the zoom box exclude each other. Unlike the zoom box, the
                // data cursor does not pause plotting.
                DataCursor();
                AccelZoombox.Checked = false;
                AccelDataCursor.Checked = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the AccelSave control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelSave_Click(object sender, EventArgs e)
        {
            plotSaveImage();
        }

        /// <summary>
        /// Handles the Click event of the AccelPrintPreview control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        /// <summary>
        /// Handles the Click event of the AccelPrint control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Handles the Click event of the plot1 control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void plot1_Click(object sender, EventArgs e)
        {
            // If tracking has stopped through the plot itself, the toolbar's play state is brought
            // into line with it.
            if (!plot1.XAxes[0].Tracking.Enabled)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
        }

        /// <summary>
        /// Handles the Click event of the AccelPlay control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelPlay_Click(object sender, EventArgs e)
        {
            if (bPlay == true)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                plotPause();
            }
            else
            {
                bPlay = true;
                // ImageIndex 1 is the pause image, shown while plotting runs.
                AccelPlay.ImageIndex = 1;
                plotPlay();
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the plot1 control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte keyChar = (byte)e.KeyChar;
            // Only Shift alone counts. Ctrl+Shift+S does not toggle the X axis display.
            if ((ModifierKeys == Keys.Shift) && (keyChar == (byte)'S'))
            {
                // This shows or hides the X title and scale together, which the constructor hides
                // at start.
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
        /// Gets the accel dock position.
        /// </summary>
        public void getAccelDockPosition()
        {
            // These stored bands are what Interrupts1_Click and Interrupts2_Click restore, so this
            // method must run before either handler. Until then all five values are 0. With the
            // designer layout the snapshot is: Int 2 band 0.01–0.13, Int 1 band 0.13–0.29, main
            // axis from 0.29.
            this.dAccint1Start = this.plot1.YAxes["Y-Axis 2"].DockPercentStart;
            this.dAccint2Start = this.plot1.YAxes["Y-Axis 1"].DockPercentStart;
            this.dAccint1Stop = this.plot1.YAxes["Y-Axis 2"].DockPercentStop;
            this.dAccint2Stop = this.plot1.YAxes["Y-Axis 1"].DockPercentStop;
            this.dAccmainStart = this.plot1.YAxes["Y-Axis 3"].DockPercentStart;

            //// Displaying the configured plotter color on the menu
            this.AccelXaxisColor.CustomNormalTextColor = this.plot1.Channels[0].Color;
            this.AccelYaxisColor.CustomNormalTextColor = this.plot1.Channels[1].Color;
            this.AccelZaxisColor.CustomNormalTextColor = this.plot1.Channels[2].Color;
            this.AccelInt1Color.CustomNormalTextColor = this.plot1.Channels[3].Color;
            this.AccelInt2Color.CustomNormalTextColor = this.plot1.Channels[4].Color;

            // The default mode is zoom, with the wheel on X, matching AccelAxesZoom being checked
            // in the designer.
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.ZoomX;
            plot1.DataViews["Data-View 1"].BeforeZoomBox += new PlotDataViewZoomBoxEventHandler(AccelBeforeZoomBox);
        }

        /// <summary>
        /// Handles the sClick event of the AccelXitem control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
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

        /// <summary>
        /// Handles the sClick event of the AccelYitem control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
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

        /// <summary>
        /// Handles the sClick event of the AccelZitem control.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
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

        /// <summary>
        /// Accels the before zoom box.
        /// </summary>
        /// <param name="sender">Undocumented parameter.</param>
        /// <param name="e">The e.</param>
        private void AccelBeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            // Zoom box floors: one sample per X major tick, and one last-digit unit per Y tick
            // (0.01 for m/s2 precision 2).
            var yAxisMinResolution = 1 / (Math.Pow(10, plot1.YAxes["Y-Axis 3"].TextFormatting.Precision));
            // When both axes are at their floor, the box is dropped entirely.
            if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1 && plot1.YAxes[2].ScaleDisplay.MajorIncrement <= yAxisMinResolution)
            {
                e.Cancel = true; // Cancel Zoom Box
            }
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                // X is at its floor, so the default zoom is cancelled and only the box's vertical
                // extent goes to the Y axis. That is why Width is zeroed.
                e.Cancel = true; // Cancel Y-axis only
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                plot1.YAxes[2].Zoom(rect);
            }
            else if (plot1.YAxes[2].ScaleDisplay.MajorIncrement <= yAxisMinResolution)
            {
                // Y is at its floor, so only the box's horizontal extent goes to the X axis.
                // Height is zeroed here.
                e.Cancel = true; // Cancel X-axis only
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                plot1.XAxes[0].Zoom(rect);
            }
        }
        #endregion

        #region Multi sensor functionality on Accel plotter control
        public void PlotterConfiguration()
        {
            // This assumes the designer menus: two Interrupt items, and Color items for X, Y, Z,
            // Int 1 and Int 2.
            this.Interrupt.Items[0].Text = "Step detector";
            this.Interrupt.Items[1].Text = "Significant motion";

            // Remove Y and Z axis menus
            this.Color.RemoveItem(AccelYaxisColor);
            this.Color.RemoveItem(AccelZaxisColor);
            this.xpToolBar1.Items.Remove(Units);

            // Update Color algorithm depending upon requirement.
            this.Color.Items[0].Text = "Steps";
            this.Color.Items[1].Text = "Step detector";
            this.Color.Items[2].Text = "Significant motion";
            this.Color.Items[0].CustomNormalTextColor = plot1.Channels[0].Color;
            this.Color.Items[1].CustomNormalTextColor = plot1.Channels[3].Color;
            this.Color.Items[2].CustomNormalTextColor = plot1.Channels[4].Color;
            this.plot1.Channels[1].Visible = false;
            this.plot1.Channels[2].Visible = false;

            // Remove Non-Axis menu.
            xpToolBar1.Items.Remove(AccelAxis);

            // Update Plotter
            this.plot1.YAxes["Y-Axis 1"].Title.Text = "Significant\nmotion";
            this.plot1.YAxes["Y-Axis 2"].Title.Text = "Step\ndetector";
            this.plot1.YAxes["Y-Axis 3"].Title.Text = "Steps";

            // Plotter allocation for each channel 
            this.plot1.YAxes["Y-Axis 1"].DockPercentStart = 0.01;
            this.plot1.YAxes["Y-Axis 1"].DockPercentStop = 0.19;
            this.plot1.YAxes["Y-Axis 2"].DockPercentStart = 0.19;
            this.plot1.YAxes["Y-Axis 2"].DockPercentStop = 0.38;
            this.plot1.YAxes["Y-Axis 3"].DockPercentStart = 0.38;
            this.plot1.YAxes["Y-Axis 3"].DockPercentStop = 1;

            // Add Separator line after every unit.
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] { 1, 3, 5, 7, 10 });

            // Plotter Y axis values
            SetYAxisRange(0, 10, 1);
        }
        #endregion
    }
}
