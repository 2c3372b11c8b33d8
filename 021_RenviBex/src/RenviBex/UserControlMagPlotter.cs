/*
 * Plots streaming magnetometer samples on an Iocomp Plot, with a Syncfusion toolbar that drives
 * the plot's own toolbar actions (pause/resume tracking, axes zoom or scroll, zoom box, data
 * cursor, save, print). Data enters through addData or addDataToChannel. Both use the shared
 * counter xvalue as the X coordinate and clear the plot whenever xvalue is a multiple of
 * dPlotterReset. The units, axes and colour menus can be rebuilt at run time by UnitNames and
 * AxesNames, which detach old handlers before replacing the items. The fixed Mag* handlers act on
 * "Y-Axis 1" and channels 0 to 3 by position, and MagInterrupt1_Click needs getDockPosition to
 * have run first. SelectedUnit and addData take the same lock(this), so clearing for a unit change
 * cannot interleave with a locked add.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using PrilaVo;
using System.Text;

namespace RenviBex
{
    public partial class UserControlMagPlotter : UserControl
    {
        /// <summary>
        /// Scratch rectangle reused by BAM050Plotter_BeforeZoomBox to build a zoom box that has
        /// zero width or zero height, so that only one axis is zoomed.
        /// </summary>
        private Rectangle _rect;

        /// <summary>
        /// Signature for listeners told about a unit change; the argument is the text of the unit
        /// menu item that was clicked.
        /// </summary>
        public delegate void UnitChanged(string unit);

        /// <summary>
        /// Raised by UnitBarItem_Click after SelectedUnit has already cleared the plot for the new
        /// unit.
        /// </summary>
        public event UnitChanged UnitChangedEvent;

        /// <summary>
        /// Raised to true around each call to ResetPLotter and lowered afterwards. It is public so
        /// outside code can see a reset in progress; nothing in this class reads it.
        /// </summary>
        public bool bResetMagPlotter = false;
        /// <summary>
        /// Dock percentages captured by getDockPosition and written back by MagInterrupt1_Click
        /// when the interrupt axis is shown again; they stay 0 until getDockPosition runs.
        /// </summary>
        private double dMagint1Start;
        private double dMagint1Stop;
        private double dMagmainStart;
        /// <summary>
        /// True while tracking runs. It starts true, matching MagPlay.Checked and ImageIndex 1 in
        /// the designer, and every pause path sets it false together with ImageIndex 0.
        /// </summary>
        private bool bMagPlay = true;
        /// <summary>
        /// Set by zoomBox and cleared by Cursor, so it reports whether zoom-box mouse mode was last
        /// selected.
        /// </summary>
        public bool bZoombox = false;
        /// <summary>
        /// Sample counter used as the X value of every point; the add methods increment it once per
        /// call and ResetPLotter sets it back to 0.
        /// </summary>
        public int xvalue;
        /// <summary>
        /// Clearing period in samples. xvalue is promoted to double for the % test, so with the
        /// default 0 the result is NaN, which never equals 0, and the plot is never cleared. With
        /// 1000 it clears at xvalue 0, 1000, 2000 and so on.
        /// </summary>
        private double dPlotterReset;
        public double PlotterResetSamples
        {
            get { return dPlotterReset; }
            set { dPlotterReset = value; }
        }

        /// <summary>
        /// Range and precision kept by SetYAxisRange(yMin, yMax, precision) so the parameterless
        /// overload can apply them again later.
        /// </summary>
        private double _yMin;
        private double _ySpan;
        private int _yPrecision;
        /// <summary>
        /// Mirrors Channels. It is the item count for the axes and colour menus, and it selects the
        /// palette offset in SetColor.
        /// </summary>
        private int _numberOfAxes;
        /// <summary>
        /// Index of the checked entry, valid both in MagUnits.Items and in _unitsList because
        /// UnitNames builds them in the same order.
        /// </summary>
        private int _selectedUnitIndex;
        /// <summary>
        /// The caller's list as passed to UnitNames, stored by reference and searched by
        /// SelectedUnit.
        /// </summary>
        private List<string> _unitsList;
        
        private double _xValue;

        private int _dataChannels;
        /// <summary>
        /// Setting stores the count and mirrors it into _numberOfAxes. Only values 1 to 4 add
        /// traces. Each set appends new traces after those already in plot2.Channels, so setting 3
        /// twice appends six.
        /// </summary>
        public int Channels
        {
            set
            {
                _dataChannels = value;
                _numberOfAxes = _dataChannels;
                if (this._dataChannels > 0 && this._dataChannels < 5)
                {
                    this.AddChannels(this._dataChannels);
                }
            }
            get
            {
                return this._dataChannels;
            }

        }

        /// <summary>
        /// After the designer setup, hides the X axis title and scale (Shift+S shows them again),
        /// recolours channels 0 to 2, turns on axes control in the data view, and hooks the
        /// zoom-box guard.
        /// </summary>
        public UserControlMagPlotter()
        {
            this.InitializeComponent();
            this.plot2.UpdateFrameRate = 25;
            this.plot2.XAxes[0].Title.Visible = false;
            this.plot2.XAxes[0].ScaleDisplay.Visible = false;
            this.plot2.Channels[0].Color = Color.FromArgb(0, 255, 0);
            this.plot2.Channels[1].Color = Color.Yellow;
            this.plot2.Channels[2].Color = Color.Red;

            this.plot2.XAxes[0].GridLines.Visible = false;
            this.plot2.XAxes[0].GridLines.Major.Visible = false;
            this.plot2.DataViews[0].AxesControlEnabled = true; // add axiss scroll aand zoom to scroll bar in plotter
            this.plot2.DataViews[0].BeforeZoomBox += this.BAM050Plotter_BeforeZoomBox;
        }

        public void AssignReference(CAAZL161 ObjTempBAMAsic)
        {
        }

        #region PlotterToolBar
        #region PlotterToolBarButtonClick

        public void MagPrint_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        public void MagPrintPreview_Click(object sender, EventArgs e)
        {
            this.PrintPreview();
        }

        public void MagSave_Click(object sender, EventArgs e)
        {
            this.plotSaveImage();
        }

        /// <summary>
        /// Data cursor and zoom box are both mouse modes. Turning the cursor on unchecks the
        /// zoom-box button, and turning it off returns the plot to select mode through Cursor().
        /// </summary>
        public void MagDataCursor_Click(object sender, EventArgs e)
        {
            if (this.MagDataCursor.Checked == true)
            {
                this.MagDataCursor.Checked = false;
                this.Cursor();
            }
            else
            {
                this.DataCursor();
                this.MagZoomBox.Checked = false;
                this.MagDataCursor.Checked = true;
            }
        }

        /// <summary>
        /// Turning the zoom box on also pauses tracking the same way as MagPlay_Click's pause
        /// branch: the flag is lowered, the play image is shown and plotPause is called. A later
        /// MagPlay click therefore resumes.
        /// </summary>
        public void MagZoomBox_Click(object sender, EventArgs e)
        {
            if (this.MagZoomBox.Checked == true)
            {
                this.MagZoomBox.Checked = false;
                this.Cursor();
            }
            else
            {
                this.zoomBox();
                this.MagZoomBox.Checked = true;
                this.MagDataCursor.Checked = false;
                bMagPlay = false;
                this.MagPlay.ImageIndex = 0;
                this.plotPause();
            }
        }

        public void MagZoomOut_Click(object sender, EventArgs e)
        {
            this.zoomOut();
        }

        public void MagZoomIn_Click(object sender, EventArgs e)
        {
            this.zoomIn();
        }

        /// <summary>
        /// Selects axes-zoom mode. Mouse dragging on the axes is disabled and the wheel zooms, with
        /// the plot's own wheel handling suppressed.
        /// </summary>
        public void MagAxesZoom_Click(object sender, EventArgs e)
        {
            this.AxesZoom();
            this.MagAxesScroll.Checked = false;
            this.MagAxesZoom.Checked = true;
            this.plot2.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Disabled;
            this.plot2.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Enabled_and_SuppressServices;
        }

        /// <summary>
        /// Pauses first, then enables mouse and wheel scrolling so the history can be browsed while
        /// no new samples move the view.
        /// </summary>
        public void MagAxesScroll_Click(object sender, EventArgs e)
        {
            bMagPlay = false;
            this.MagPlay.ImageIndex = 0;
            this.plotPause();
            this.AxesScroll();
            this.MagAxesScroll.Checked = true;
            this.MagAxesZoom.Checked = false;
            this.plot2.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Enabled;
            this.plot2.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Enabled;
        }

        /// <summary>
        /// Keeps bMagPlay and the icon in step: ImageIndex 1 (pause image) while running and
        /// ImageIndex 0 (play image) while paused.
        /// </summary>
        public void MagPlay_Click(object sender, EventArgs e)
        {
            if (bMagPlay == true)
            {
                bMagPlay = false;
                this.MagPlay.ImageIndex = 0;
                this.plotPause();
            }
            else
            {
                bMagPlay = true;
                this.MagPlay.ImageIndex = 1;
                this.plotPlay();
            }
        }

        #endregion PlotterToolBarButtonClick

        #region PlotterEventHandler

        /// <summary>
        /// If tracking on the X axis is already off when the plot is clicked, the toolbar is
        /// switched to the paused state so the play button resumes on its next click.
        /// </summary>
        public void plot2_Click(object sender, EventArgs e)
        {
            if (this.plot2.XAxes[0].Tracking.Enabled == false)
            {
                bMagPlay = false;
                this.MagPlay.ImageIndex = 0;
                this.plotPause();
            }
        }

        /// <summary>
        /// Shift with character code 83 toggles the X axis title and scale together. Both are shown
        /// only when both are hidden; any other state hides both.
        /// </summary>
        private void plot2_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte keyPressed = (byte)e.KeyChar;
            if (ModifierKeys == Keys.Shift && keyPressed == 83) // Ascii S = 83
            {
                if (this.plot2.XAxes[0].Title.Visible == false && this.plot2.XAxes[0].ScaleDisplay.Visible == false)
                {
                    this.plot2.XAxes[0].Title.Visible = true;
                    this.plot2.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    this.plot2.XAxes[0].Title.Visible = false;
                    this.plot2.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        /// <summary>
        /// yMultiplier is the smallest step at the Y axis precision, 10^-precision; precision 4
        /// gives 0.0001. If both axes are already at their smallest major increment (1 sample on X,
        /// yMultiplier on Y), the zoom is cancelled. If only one axis is at its minimum, the
        /// default zoom is cancelled and only the other axis is zoomed over the box's extent. If
        /// neither is, the box zoom goes ahead unchanged.
        /// </summary>
        public void BAM050Plotter_BeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            double yMultiplier = 1 / (Math.Pow(10, this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision));

            if ((this.plot2.XAxes[0].ScaleDisplay.MajorIncrement <= 1) && (this.plot2.YAxes["Y-Axis 1"].ScaleDisplay.MajorIncrement <= yMultiplier))
            {
                e.Cancel = true;
                return;
            }

            if (this.plot2.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                e.Cancel = true;
                this._rect.X = e.Rectangle.X;
                this._rect.Y = e.Rectangle.Y;
                this._rect.Width = 0;
                this._rect.Height = e.Rectangle.Height;
                this.plot2.YAxes["Y-Axis 1"].Zoom(this._rect);
                return;
            }

            if (this.plot2.YAxes["Y-Axis 1"].ScaleDisplay.MajorIncrement <= yMultiplier)
            {
                e.Cancel = true;
                this._rect.X = e.Rectangle.X;
                this._rect.Y = e.Rectangle.Y;
                this._rect.Width = e.Rectangle.Width;
                this._rect.Height = 0;
                this.plot2.XAxes[0].Zoom(this._rect);
                return;
            }
        }

        #endregion PlotterEventHandler
        #endregion
        #region add axes , channels , plotter lines, samples and interrupts
        /// <summary>
        /// groupIndex 0 targets axes handlers, 1 unit handlers and 2 colour handlers; any other
        /// value detaches nothing. Removing a handler that was never attached is a no-op, so
        /// designer items keep their own Click handlers.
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
        /// Appends noofchannels new traces after any that exist, titled from "Channel0" upward,
        /// bound to the axis name "Y-Axis 0" and hidden from the legend. ChannelColor then applies
        /// the palette.
        /// </summary>
        public void AddChannels(int noofchannels)
        {
            PlotChannelTrace[] channel = new PlotChannelTrace[noofchannels];

            for (int i = 0; i < noofchannels; i++)
            {
                PlotChannelTrace plotChannel = new PlotChannelTrace();

                channel[i] = plotChannel;

                channel[i].Visible = true;
                channel[i].CanFocus = false;
                channel[i].ContextMenuEnabled = false;
                channel[i].TitleText = "Channel" + Convert.ToString(i);
                channel[i].UserCanEdit = false;
                channel[i].VisibleInLegend = false;
                channel[i].YAxisName = "Y-Axis 0";
                plot2.Channels.Add(channel[i]);
            }
            ChannelColor(noofchannels);
        }

        /// <summary>
        /// Always colours from index 0 upward. With 4 channels index 0 gets Aqua and indices 1 to 3
        /// get green, yellow and red. Any other count colours indices 0 to 2 with green, yellow and
        /// red, so the plot must already hold at least three channels; the designer supplies four.
        /// </summary>
        private void ChannelColor(int noofchannels)
        {
            int count = 0;
            if (noofchannels == 4)
            {
                plot2.Channels[count++].Color = Color.Aqua;
            }
            plot2.Channels[count++].Color = Color.FromArgb(0, 255, 0);
            plot2.Channels[count++].Color = Color.Yellow;
            plot2.Channels[count++].Color = Color.Red;
        }

        /// <summary>
        /// SelectedUnit runs first so the plot is cleared and retitled before listeners are told
        /// the unit text.
        /// </summary>
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender; //For a BarItem
            SelectedUnit(barItem.Text); //To tell the units is changed
            if (UnitChangedEvent != null)
            {
                UnitChangedEvent.Invoke(barItem.Text);
            }
        }

        /// <summary>
        /// Finds the channel by name. AxesNames gives each channel the same name as its menu item,
        /// which makes the lookup match.
        /// </summary>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            BarItem barItem = (BarItem)sender; //For a BarItem
            barItem.Checked = !barItem.Checked;
            plot2.Channels[barItem.Text].Visible = barItem.Checked;
        }

        /// <summary>
        /// Cancelling the dialog changes nothing. On OK both the channel colour, looked up by the
        /// item text, and the item text colour take the chosen colour, so the menu shows the trace
        /// colour.
        /// </summary>
        private void AxesColorChanged_Click(object sender, System.EventArgs e)
        {
            BarItem barItem = (BarItem)sender; //For a BarItem
            if (ColorSelector.ShowDialog() == DialogResult.OK)
            {
                ((PlotChannelBase)plot2.Channels[barItem.Text]).Color = ColorSelector.Color;
                barItem.CustomNormalTextColor = ColorSelector.Color;
            }
        }
    
        /// <summary>
        /// Old unit handlers are detached and the menu cleared even for a null or empty list, which
        /// leaves the menu empty and keeps the previous _unitsList. Otherwise one item per unit is
        /// built, and the first is checked and made current.
        /// </summary>
        public void UnitNames(List<string> units)
        {
            UnsubscribeEvents(this.MagUnits.Items, 1);
            this.MagUnits.Items.Clear();
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                BarItem[] baritem = new BarItem[units.Count];
                for (int i = 0; i < units.Count; i++)
                {
                    BarItem bar = new BarItem();
                    bar.Text = units[i];
                    bar.Click += new System.EventHandler(UnitBarItem_Click);
                    baritem[i] = bar;
                }
                _selectedUnitIndex = 0;
                baritem[_selectedUnitIndex].Checked = true;
                MagUnits.Items.AddRange(baritem);
            }
        }

        /// <summary>
        /// Precondition: UnitNames has run and unitName is an exact entry of _unitsList. The
        /// previous item is unchecked before the index moves. Data is cleared under the same lock
        /// addData uses, so a locked add cannot land between clear and reset.
        /// </summary>
        public void SelectedUnit(string unitName)
        {
            MagUnits.Items[_selectedUnitIndex].Checked = false;
            _selectedUnitIndex = _unitsList.FindIndex((string str) => { return (str == unitName); });
            MagUnits.Items[_selectedUnitIndex].Checked = true;

            plot2.YAxes[0].TitleText = unitName;
            lock (this)
            {
                plot2.ClearAllData();
                _xValue = 0;
            }
        }

        /// <summary>
        /// axesName needs at least _numberOfAxes entries and the plot at least that many channels.
        /// Channels 0 upward are renamed to the axis names so the click handlers can find them by
        /// item text. The new items are built before the menu is cleared.
        /// </summary>
        public void AxesNames(List<string> axesName)
        {
            UnsubscribeEvents(this.MagAxes.Items, 0);
            BarItem[] baritem = new BarItem[this._numberOfAxes];
            for (int i = 0; i < this._numberOfAxes; i++)
            {
                BarItem bar = new BarItem();
                bar.Text = axesName[i];
                bar.Checked = true;
                bar.Click += new System.EventHandler(this.AxesBarItem_Click);
                baritem[i] = bar;
                plot2.Channels[i].Name = axesName[i];
                plot2.Channels[i].Visible = true;
            }
            this.MagAxes.Items.Clear();
            this.MagAxes.Items.AddRange(baritem);
            ConfigureAxesColor(axesName);
        }
       
        /// <summary>
        /// Rebuilds the colour menu in the same order as the axes menu, tinting each item's text
        /// with SetColor so it matches the palette ChannelColor used.
        /// </summary>
        private void ConfigureAxesColor(List<string> axesName)
        {
            UnsubscribeEvents(this.MagColors.Items, 2);
            BarItem[] baritem = new BarItem[this._numberOfAxes];
            for (int i = 0; i < _numberOfAxes; i++)
            {
                BarItem bar = new BarItem();
                bar.Text = axesName[i];
                SetColor(bar, i);
                bar.Click += new System.EventHandler(this.AxesColorChanged_Click);
                baritem[i] = bar;
            }
            this.MagColors.Items.Clear();
            this.MagColors.Items.AddRange(baritem);
        }

        /// <summary>
        /// Span is |yMin| + yMax, so yMin -100 and yMax 100 give 200. A positive yMin still adds
        /// its absolute value: yMin 10 and yMax 50 give span 60, an axis from 10 to 70.
        /// </summary>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            SetYAxisRange();
        }

        /// <summary>
        /// All four range limits are switched off while the new limit values, Min, Span and
        /// precision are written, then switched back on, so the old limits cannot constrain the new
        /// range while it is being set.
        /// </summary>
        public void SetYAxisRange()
        {
            plot2.YAxes[0].ScaleRange.LimitMaxUpperEnabled = false;
            plot2.YAxes[0].ScaleRange.LimitMinLowerEnabled = false;
            plot2.YAxes[0].ScaleRange.LimitSpanLowerEnabled = false;
            plot2.YAxes[0].ScaleRange.LimitSpanUpperEnabled = false;
            plot2.YAxes[0].ScaleRange.LimitMinLowerValue = _yMin;
            plot2.YAxes[0].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot2.YAxes[0].ScaleRange.LimitSpanUpperValue = _ySpan;
            plot2.YAxes[0].Min = _yMin;
            plot2.YAxes[0].Span = _ySpan;
            plot2.YAxes[0].TextFormatting.Precision = _yPrecision;
            plot2.YAxes[0].ScaleRange.LimitMaxUpperEnabled = true;
            plot2.YAxes[0].ScaleRange.LimitMinLowerEnabled = true;
            plot2.YAxes[0].ScaleRange.LimitSpanLowerEnabled = true;
            plot2.YAxes[0].ScaleRange.LimitSpanUpperEnabled = true;
        }

        /// <summary>
        /// Uses the same offset as ChannelColor: with 4 axes the index is used directly, otherwise
        /// index + 1 skips Aqua. With 3 axes, index 0 gives green and index 2 gives red. Any index
        /// that maps past 3 keeps the Red default.
        /// </summary>
        private void SetColor(BarItem item, int index)
        {
            Color col = Color.Red;
            int i = (_numberOfAxes == 4) ? (index) : (index + 1);
            switch (i)
            {
                case 0:
                    col = Color.Aqua;
                    break;
                case 1:
                    col = Color.FromArgb(0, 255, 0);
                    break;
                case 2:
                    col = Color.Yellow;
                    break;
                case 3:
                    col = Color.Red;
                    break;
            }
            item.CustomNormalTextColor = col;
        }
 
        #endregion

        #region Plotter Functions Call
        /// <summary>
        /// Pauses through the plot's built-in toolbar action rather than by setting
        /// Tracking.Enabled directly.
        /// </summary>
        public void plotPause()
        {
            this.plot2.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        /// <summary>
        /// Enables tracking on "X-Axis 1" with RestoreValuesOnResume set, then calls
        /// UpdateResumeValues on it.
        /// </summary>
        public void plotPlay()
        {
            this.plot2.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true;
            this.plot2.XAxes["X-Axis 1"].Tracking.Enabled = true;
            this.plot2.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// Hides the second Y axis only; channel 3 stays visible and keeps receiving points unless
        /// displayChannel(3, false) is also called.
        /// </summary>
        public void disableInt()
        {
            this.plot2.YAxes[1].Visible = false;
        }

        public void AxesScroll()
        {
            this.plot2.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// Returns the plot to select mouse mode and clears bZoombox.
        /// </summary>
        public void Cursor()
        {
            this.bZoombox = false;
            this.plot2.ToolBarAdapter.DoButtonClickSelect();
        }

        public void DataCursor()
        {
            this.plot2.ToolBarAdapter.DoButtonClickDataCursor();
        }

        public void PrintPreview()
        {
            this.plot2.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        public void Print()
        {
            this.plot2.ToolBarAdapter.DoButtonClickPrint();
        }

        /// <summary>
        /// Fixed four-value form: x, y, z and int1 go to channels 0 to 3. It takes no lock, unlike
        /// addData. A hidden channel skips its point but xvalue still advances, so a channel shown
        /// again has a gap in X.
        /// </summary>
        public void addDataToChannel(double x, double y, double z, double int1)
        {
            if (this.xvalue % dPlotterReset == 0)
            {
                this.plot2.ClearAllData();

            }
            if (this.plot2.Channels[0].Visible)
            {
                this.plot2.Channels[0].AddXY((double)(this.xvalue), x);
            }

            if (this.plot2.Channels[1].Visible)
            {
                this.plot2.Channels[1].AddXY((double)(this.xvalue), y);
            }

            if (this.plot2.Channels[2].Visible)
            {
                this.plot2.Channels[2].AddXY((double)(this.xvalue), z);
            }

            if (this.plot2.Channels[3].Visible)
            {
                this.plot2.Channels[3].AddXY((double)(this.xvalue), int1);
            }
            this.xvalue++;
        }

        /// <summary>
        /// value[i] goes to channel i, so there must be at least value.Length channels. Skipping
        /// hidden channels and advancing xvalue once per call work as in addDataToChannel, and the
        /// lock is shared with SelectedUnit.
        /// </summary>
        public void addData(params double[] value)
        {
            lock (this)
            {
                if (this.xvalue % dPlotterReset == 0)
                {
                    this.plot2.ClearAllData();
                }

                for (int i = 0; i < value.Length; i++)
                {
                    if (this.plot2.Channels[i].Visible)
                    {
                        this.plot2.Channels[i].AddXY((double)(this.xvalue), value[i]);
                    }
                }
                this.xvalue++;
            }
        }

        public void plotSaveImage()
        {
            this.plot2.ToolBarAdapter.DoButtonClickSave();
        }

        public void zoomBox()
        {
            this.plot2.ToolBarAdapter.DoButtonClickZoomBox();
            this.bZoombox = true;
        }

        /// <summary>
        /// Halves the Y view only while its major increment is above 10^-precision. With precision
        /// 0 it stops once ticks are 1 apart.
        /// </summary>
        public void zoomIn()
        {
            double yMultiplier = 1 / (Math.Pow(10, this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision));

            if (this.plot2.YAxes["Y-Axis 1"].ScaleDisplay.MajorIncrement > yMultiplier)
            {
                this.plot2.YAxes["Y-Axis 1"].Zoom(0.5);
            }
        }

        /// <summary>
        /// Doubles the Y view with no increment check, unlike zoomIn.
        /// </summary>
        public void zoomOut()
        {
            this.plot2.YAxes["Y-Axis 1"].Zoom(2);
        }

        public void AxesZoom()
        {
            this.plot2.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// Clears all data, sleeps 10 ms on the calling thread, then restarts xvalue at 0. This is
        /// not done under lock(this).
        /// </summary>
        public void ResetPLotter()
        {
            bResetMagPlotter = true;
            this.plot2.ClearAllData();
            Thread.Sleep(10);
            this.xvalue = 0;
            bResetMagPlotter = false;
        }

        public void plotSetRangeXAxis(double Xmin, double span)
        {
            this.plot2.XAxes[0].Min = Xmin;
            this.plot2.XAxes[0].Span = span;
        }

        /// <summary>
        /// Writes Min and Span as 0 before writing the requested values.
        /// </summary>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            this.plot2.YAxes["Y-Axis 1"].Min = 0;
            this.plot2.YAxes["Y-Axis 1"].Span = 0;
            this.plot2.YAxes["Y-Axis 1"].Min = Ymin;
            this.plot2.YAxes["Y-Axis 1"].Span = span;
        }

        /// <summary>
        /// Visibility also controls the data: the add methods skip points for hidden channels.
        /// </summary>
        public void displayChannel(int channelNumber, bool channelEnabledState)
        {
            plot2.Channels[channelNumber].Visible = channelEnabledState;
        }

        #endregion

        #region MenuStrip Item Option

        /// <summary>
        /// Shared by all instances through static: 1 is Raw, 2 is LSB and 3 is µT, as written by
        /// the unit handlers.
        /// </summary>
        public static byte byMagUnits = 1;

        /// <summary>
        /// Must run before MagInterrupt1_Click, which restores the dock percentages captured here.
        /// It also tints the colour menu from the current channel colours and selects axes-zoom
        /// mode as MagAxesZoom_Click does, without changing the button checks.
        /// </summary>
        public void getDockPosition()
        {
            dMagint1Start = this.plot2.YAxes["Y-Axis 2"].DockPercentStart;
            dMagint1Stop = this.plot2.YAxes["Y-Axis 2"].DockPercentStop;
            dMagmainStart = this.plot2.YAxes["Y-Axis 1"].DockPercentStart;
            MagXaxiscolor.CustomNormalTextColor = this.plot2.Channels[0].Color;
            MagYaxiscolor.CustomNormalTextColor = this.plot2.Channels[1].Color;
            MagZaxiscolor.CustomNormalTextColor = this.plot2.Channels[2].Color;
            MagIntColor.CustomNormalTextColor = this.plot2.Channels[3].Color;
            this.AxesZoom();
            this.plot2.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Disabled;
            this.plot2.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Enabled_and_SuppressServices;
        }

        /// <summary>
        /// Acts only when µT is not already selected. It clears the data, sets limits to ±6000 with
        /// span 12000, shows -2048 over span 4096 at precision 4, then takes up to three zoomIn
        /// steps, each skipped once the major increment reaches 0.0001.
        /// </summary>
        public void MagµT_Click(object sender, System.EventArgs e)
        {
            if (this.MagµT.Checked == false)
            {
                this.MagLSB.Checked = false;
                this.MagRaw.Checked = false;
                this.MagµT.Checked = true;
                byMagUnits = 3;
                this.plot2.YAxes["Y-Axis 1"].TitleText = "µT";
                bResetMagPlotter = true;
                this.ResetPLotter();
                bResetMagPlotter = false;

                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -6000;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 6000;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 12000;

                this.plotSetRangeYAxis(-2048, 4096);
                this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 4;
                this.zoomIn();
                this.zoomIn();
                this.zoomIn();

            }
        }

        /// <summary>
        /// Same as the µT branch of MagµT_Click but with no checked guard, so it always reapplies
        /// and clears data.
        /// </summary>
        public void MagµTReset()
        {
            this.MagLSB.Checked = false;
            this.MagRaw.Checked = false;
            this.MagµT.Checked = true;
            byMagUnits = 3;
            this.plot2.YAxes["Y-Axis 1"].TitleText = "µT";
            bResetMagPlotter = true;
            this.ResetPLotter();
            bResetMagPlotter = false;

            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -6000;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 6000;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 12000;

            this.plotSetRangeYAxis(-2048, 4096);
            this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 4;
            this.zoomIn();
            this.zoomIn();
            this.zoomIn();
        }
        /// <summary>
        /// LSB shows the full signed 16-bit range: the view and the limits both run from -32768 to
        /// 32768.
        /// </summary>
        public void MagLSB_Click(object sender, System.EventArgs e)
        {            
            if (this.MagLSB.Checked == false)
            {
                this.MagLSB.Checked = true;
                this.MagRaw.Checked = false;
                this.MagµT.Checked = false;
                byMagUnits = 2;
                this.plot2.YAxes["Y-Axis 1"].TitleText = "LSB";
                bResetMagPlotter = true;
                this.ResetPLotter();
                bResetMagPlotter = false;

                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -32768;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 32768;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 65536;

                this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 0;
                this.plotSetRangeYAxis(-32768, 65536);
            }
        }

        /// <summary>
        /// Unguarded form of MagLSB_Click, applied even when LSB is already selected.
        /// </summary>
        public void MagLSBReset()
        {
            this.MagLSB.Checked = true;
            this.MagRaw.Checked = false;
            this.MagµT.Checked = false;
            byMagUnits = 2;
            this.plot2.YAxes["Y-Axis 1"].TitleText = "LSB";
            bResetMagPlotter = true;
            this.ResetPLotter();
            bResetMagPlotter = false;

            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 65536;

            this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 0;
            this.plotSetRangeYAxis(-32768, 65536);
        }

        /// <summary>
        /// Applies the LSB range and precision without touching the menu checks, the axis title,
        /// byMagUnits or the plotted data.
        /// </summary>
        public void SetYAxis()
        {
            bResetMagPlotter = false;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 65536;

            this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 0;
            this.plotSetRangeYAxis(-32768, 65536);
        }

        /// <summary>
        /// Raw keeps the same ±32768 limits as LSB but opens on the middle half, -16384 to 16384,
        /// so the user can zoom out to the full range.
        /// </summary>
        public void MagRaw_Click(object sender, System.EventArgs e)
        {
          
            if (this.MagRaw.Checked == false)
            {
                this.MagLSB.Checked = false;
                this.MagRaw.Checked = true;
                this.MagµT.Checked = false;
                byMagUnits = 1;
                this.plot2.YAxes["Y-Axis 1"].TitleText = "Raw";
                bResetMagPlotter = true;
                this.ResetPLotter();
                bResetMagPlotter = false;

                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -32768;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 32768;
                this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 65536;

                this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 0;
                this.plotSetRangeYAxis(-16384, 32768);
            }
        }

        /// <summary>
        /// Unguarded form of MagRaw_Click, applied even when Raw is already selected.
        /// </summary>
        public void MagRawReset()
        {
            this.MagLSB.Checked = false;
            this.MagRaw.Checked = true;
            this.MagµT.Checked = false;
            byMagUnits = 1;
            this.plot2.YAxes["Y-Axis 1"].TitleText = "Raw";
            bResetMagPlotter = true;
            this.ResetPLotter();
            bResetMagPlotter = false;

            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMinLowerValue = -32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitMaxUpperValue = 32768;
            this.plot2.YAxes["Y-Axis 1"].ScaleRange.LimitSpanUpperValue = 65536;

            this.plot2.YAxes["Y-Axis 1"].TextFormatting.Precision = 0;
            this.plotSetRangeYAxis(-16384, 32768);
        }
        /// <summary>
        /// The X, Y and Z axis items map to channels 0, 1 and 2; each click flips the check and the
        /// channel visibility together.
        /// </summary>
        public void MagZAxis_Click(object sender, System.EventArgs e)
        {
            
            if (this.MagZAxis.Checked == true)
            {
                this.MagZAxis.Checked = false;
                this.displayChannel(2, false);
            }
            else
            {
                this.MagZAxis.Checked = true;
                this.displayChannel(2, true);
            }
        }

        public void MagYAxis_Click(object sender, System.EventArgs e)
        {
            
            if (this.MagYAxis.Checked == true)
            {
                this.MagYAxis.Checked = false;
                this.displayChannel(1, false);
            }
            else
            {
                this.MagYAxis.Checked = true;
                this.displayChannel(1, true);
            }
        }

        public void MagXAxis_Click(object sender, System.EventArgs e)
        {
            if (this.MagXAxis.Checked == true)
            {
                this.MagXAxis.Checked = false;
                this.displayChannel(0, false);
            }
            else
            {
                this.MagXAxis.Checked = true;
                this.displayChannel(0, true);
            }
        }

        /// <summary>
        /// When on, Y-Axis 2 and channel 3 are shown and the dock percentages saved by
        /// getDockPosition are restored. When off, Y-Axis 1 starts where Y-Axis 2 started, taking
        /// its space; with the designer values 0.01 to 0.15, Y-Axis 1 moves from 0.15 down to 0.01.
        /// </summary>
        public void MagInterrupt1_Click(object sender, System.EventArgs e)
        {
            if (this.MagInterrupt1.Checked == true)
            {
                this.MagInterrupt1.Checked = false;
            }
            else
            {
                this.MagInterrupt1.Checked = true;
            }
            if (this.MagInterrupt1.Checked)
            {
                this.plot2.YAxes["Y-Axis 2"].Visible = true;
                this.displayChannel(3, true);

                this.plot2.YAxes["Y-Axis 2"].DockPercentStart = this.dMagint1Start;
                this.plot2.YAxes["Y-Axis 2"].DockPercentStop = this.dMagint1Stop;
                this.plot2.YAxes["Y-Axis 1"].DockPercentStart = this.dMagmainStart;
            }
            else
            {
                this.plot2.YAxes["Y-Axis 2"].Visible = false;
                this.displayChannel(3, false);
                this.plot2.YAxes["Y-Axis 1"].DockPercentStart = this.dMagint1Start;
            }
        }

        /// <summary>
        /// The fixed colour items map by position: Int to channel 3, and Z, Y, X to channels 2, 1,
        /// 0. Cancelling the dialog leaves the colour unchanged.
        /// </summary>
        public void MagIntColor_Click(object sender, System.EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot2.Channels[3].Color = this.ColorSelector.Color;
                this.MagIntColor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        public void MagZaxiscolor_Click(object sender, System.EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot2.Channels[2].Color = this.ColorSelector.Color;
                this.MagZaxiscolor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        public void MagYaxiscolor_Click(object sender, System.EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot2.Channels[1].Color = this.ColorSelector.Color;
                this.MagYaxiscolor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        public void MagXaxiscolor_Click(object sender, System.EventArgs e)
        {
            if (this.ColorSelector.ShowDialog() == DialogResult.OK)
            {
                this.plot2.Channels[0].Color = this.ColorSelector.Color;
                this.MagXaxiscolor.CustomNormalTextColor = this.ColorSelector.Color;
            }
        }

        #endregion
    }
}
