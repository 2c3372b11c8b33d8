/*
 * A Windows Forms control that hosts an Iocomp plot under a Syncfusion toolbar and draws
 * accelerometer traces and interrupt traces against a running sample counter. Callers push samples
 * through the Add methods. These share one lock, one x counter and a periodic clear. The unit and
 * range methods rescale the main y axis from the resolution and range values. Toolbar handlers
 * toggle fourteen fixed channels by index. In microcontroller mode they also record each interrupt
 * band's visibility in a flag list that ResetPlotArea uses to restack the visible bands.
 * GetAccelDockPosition has to run first, because it fills those lists and wires the zoom-box
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BMI3xy
{
    /// <summary>
    /// BMI3xy Plotter includes Accelerometer, Interrupts, Interrupts in µc.
    /// </summary>
    public class UserControlPlotter : UserControl
    {
        #region Private members

        /// <summary>
        /// Source of the live resolution and range once AssignReference has set it; while it is
        /// null, the Resolution and Range properties fall back to their own stored bytes.
        /// </summary>
        private PrilaVo.AccelAsic objAccelAsic = null;

        /// <summary>
        /// To enable / disable pausing of the plot.
        /// </summary>
        private bool bPlay = true; // to pause

        /// <summary>
        /// Initiate the plotter based on the size of the acceleration data
        /// </summary>
        private bool bResetAccelPlotter = false;

        /// <summary>
        /// selectedAccelUnits to save the selected range.
        /// </summary>
        private byte byAccelUnits = 1;

        /// <summary>
        /// Relative folder joined under the local application-data folder in the constructor; plot
        /// settings files are saved to and loaded from there.
        /// </summary>
        private const string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        private readonly string _localFolderPath;

        /// <summary>
        /// Name keys used to fetch axes from the plot's collections; they must match the Name
        /// values given in InitializeComponent for the lookups to reach the intended axes.
        /// </summary>
        private const string PlotXName = "X-Axis 1";
        /// <summary>
        /// The main y axis that carries the accelerometer or step traces; the unit, range, zoom,
        /// zoom-box and settings code all act on this one axis.
        /// </summary>
        private const string PlotYName = "Y-Axis 7";
        /// <summary>
        /// PlotYName1 to PlotYName9 are the microcontroller interrupt bands and PlotYName10 and 11
        /// are the two sensor interrupt bands. The numbering runs opposite to the letters, so
        /// PlotYName1 is intI and PlotYName9 is intA. GetDockPositionAndColor stacks the bands
        /// bottom-up in this numeric order.
        /// </summary>
        private const string PlotYName1 = "Y-Axis intI";
        private const string PlotYName2 = "Y-Axis intH";
        private const string PlotYName3 = "Y-Axis intG";
        private const string PlotYName4 = "Y-Axis intF";
        private const string PlotYName5 = "Y-Axis intE";
        private const string PlotYName6 = "Y-Axis intD";
        private const string PlotYName7 = "Y-Axis intC";
        private const string PlotYName8 = "Y-Axis intB";
        private const string PlotYName9 = "Y-Axis intA";
        /// <summary>
        /// Interrupt 2 band, fed by channel 11; PlotterConfiguration retitles it for significant
        /// motion.
        /// </summary>
        private const string PlotYName10 = "Y-Axis int2";
        /// <summary>
        /// Interrupt 1 band, fed by channel 12; in microcontroller mode it takes the topmost slot
        /// of the stack.
        /// </summary>
        private const string PlotYName11 = "Y-Axis int1";

        /// <summary>
        /// Dock start of the main y axis outside microcontroller mode; GetAccelDockPosition(false)
        /// sets it to 0 and ResetPlotArea reapplies it in that mode.
        /// </summary>
        private double dAccmainStart;

        /// <summary>
        /// Scratch rectangle reused by AccelBeforeZoomBox to turn the user's box into a zoom on one
        /// axis only.
        /// </summary>
        private Rectangle rect;

        /// <summary>
        /// Eleven fixed dock bands, filled bottom to top by GetDockPositionAndColor; ResetPlotArea
        /// hands them out in order to whichever interrupt axes are still visible.
        /// </summary>
        private List<PlotArea> _objPlotAreaList = new List<PlotArea>();
        /// <summary>
        /// Visibility flag per interrupt band, indexed like _intrAreaNameList; the interrupt click
        /// handlers write it and ResetPlotArea reads it, so index k here and in the name list must
        /// refer to the same axis.
        /// </summary>
        private List<bool> _intrAreaStatusList = new List<bool>();
        /// <summary>
        /// Axis names that match the flags: index 0 is intI, 1 to 8 run from intH down to intA, 9
        /// is int2 and 10 is int1.
        /// </summary>
        private List<string> _intrAreaNameList = new List<string>();

        /// <summary>
        /// x-axis values
        /// </summary>
        private int xvalue = 0;

        /// <summary>
        /// Count of named data axes; the Channels setter writes it, and AxesNames,
        /// ConfigureAxesColor and SetColor build that many items. A value of 4 shifts the colour
        /// table so it starts at aqua.
        /// </summary>
        private int _numberOfAxes = 0;

        /// <summary>
        /// Unit names last passed to UnitNames; SelectedUnit searches this list to find which menu
        /// item to check.
        /// </summary>
        private List<string> _unitsList;
        /// <summary>
        /// Index of the checked unit item; it is reset to 0 whenever UnitNames rebuilds the menu.
        /// </summary>
        private int _selectedUnitIndex = 0;

        private int _dataChannels = 0;
        private string _resetToolTip;
        /// <summary>
        /// Stored range for the private SetYAxisRange (lower bound, total span and decimal places),
        /// so the range can be reapplied from these fields alone.
        /// </summary>
        private double _yMin;
        private double _ySpan;
        private int _yPrecision;

        /// <summary>
        /// Save the interrutps state from sensor.
        /// </summary>
        private bool microcontrollerInterruptsEnable = false;

        /// <summary>
        /// Fallback resolution and range, returned only while no AccelAsic reference is assigned.
        /// </summary>
        private byte _resolution;
        private byte _range;

        /// <summary>
        /// To maintain the sync of plotting parameters. 
        /// </summary>
        private object _obj = new object();

        /// <summary>
        /// Designer container; Dispose releases what it holds, including imageList1.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Holds the play image (index 0) and the pause image (index 1); AccelPlay swaps between
        /// them to show whether plotting is paused or running.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// One colour dialog shared by every colour menu handler; each handler applies
        /// ColorSelector.Color only after the dialog returns OK.
        /// </summary>
        private ColorDialog ColorSelector;

        #endregion

        #region Controls

        /// <summary>
        /// The plot and toolbar items are public fields, and the handlers below index
        /// plot1.Channels by position, so the channel order built in InitializeComponent must not
        /// change.
        /// </summary>
        public Plot plot1;
        public XPToolBar xpToolBar1;
        /// <summary>
        /// Toggles live tracking; its ImageIndex is kept in step with bPlay by every path that
        /// pauses or resumes.
        /// </summary>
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
        /// <summary>
        /// Drop-down with the X, Y and Z items; AxesNames replaces its items with new ones named
        /// after the plot channels.
        /// </summary>
        public ParentBarItem AccelAxis;
        public BarItem AccelXitem;
        public BarItem AccelYitem;
        public BarItem AccelZitem;
        /// <summary>
        /// Unit drop-down; UnitNames can replace its fixed LSB, g and m/s2 items with a list
        /// supplied by the caller.
        /// </summary>
        public ParentBarItem Units;
        /// <summary>
        /// Interrupt drop-down: the two sensor interrupts come first, then nine microcontroller
        /// bits; PlotterConfiguration relies on Interrupts1 and Interrupts2 being items 0 and 1.
        /// </summary>
        public ParentBarItem Interrupt;
        /// <summary>
        /// Colour drop-down; PlotterConfiguration depends on the order of its items, because it
        /// reads items 0 to 2 after removing the Y and Z entries.
        /// </summary>
        public ParentBarItem Color;
        public BarItem AccelReset;
        public BarItem LSBUnits;
        public BarItem Gunit;
        public BarItem MsUnits;
        /// <summary>
        /// Each interrupt item works as a check toggle: its handler flips Checked itself and
        /// mirrors the new state into a channel, an axis and a band flag.
        /// </summary>
        public BarItem Interrupts1;
        public BarItem Interrupts2;
        public BarItem InterruptAµC;
        public BarItem InterruptBµC;
        public BarItem InterruptCµC;
        public BarItem InterruptDµC;
        public BarItem InterruptEµC;
        public BarItem InterruptFµC;
        public BarItem InterruptGµC;
        public BarItem InterruptHµC;
        public BarItem InterruptIµC;
        public BarItem AccelXaxisColor;
        public BarItem AccelYaxisColor;
        public BarItem AccelZaxisColor;
        public BarItem AccelInt1Color;
        public BarItem AccelInt2Color;
        public BarItem AccelµCIntAColor;
        public BarItem AccelµCIntBColor;
        public BarItem AccelµCIntCColor;
        public BarItem AccelµCIntDColor;
        public BarItem AccelµCIntEColor;
        public BarItem AccelµCIntFColor;
        public BarItem AccelµCIntGColor;
        public BarItem AccelµCIntHColor;
        public BarItem AccelµCIntIColor;

        #endregion

        /// <summary>
        /// Selected accelerometer unit
        /// </summary>
        public byte SelectedAccelUnit
        {
            // 1 means LSB, 2 means g and 3 means m/s2; the unit reset methods and the unit click
            // handlers write it.
            get { return byAccelUnits; }
        }

        public bool IsBmi260 { set; get; }
        public int Channels
        {
            // Setting a count also sets _numberOfAxes, so later AxesNames and colour calls build
            // that many items. Only counts 1 to 4 add plot channels, and each set appends new
            // traces after the existing ones.
            set
            {
                _dataChannels = value;
                _numberOfAxes = _dataChannels;
                if (_dataChannels > 0 && _dataChannels < 5)
                {
                    AddChannels(_dataChannels);
                }
            }
            get { return _dataChannels; }
        }

        /// <summary>
        /// Reads true only inside the reset blocks of the unit methods and ResetPLotter, which set
        /// the flag and clear it again around the clear.
        /// </summary>
        public bool IsResetAccelPlotter
        {
            get { return bResetAccelPlotter; }
        }

        /// <summary>
        /// Plotter reset rate.
        /// </summary>
        public double PlotterResetSamples { get; set; }

        /// <summary>
        /// Resolution / Range
        /// </summary>
        public byte Resolution
        {
            get
            {
                // Reads the live value from the AccelAsic reference when one is assigned,
                // otherwise the value last set here; LSB scaling uses it as the bit count.
                if (objAccelAsic != null)
                {
                    return objAccelAsic.GetResolution();
                }
                else
                {
                    return _resolution;
                }
            }
            set { _resolution = value; }
        }

        public byte Range
        {
            get
            {
                // Range code from the AccelAsic reference or stored here; the unit methods map
                // codes 0 to 3 (and 4 in Gunit_Click) onto fixed y limits.
                if (objAccelAsic != null)
                {
                    return objAccelAsic.GetRangeSelected();
                }
                else
                {
                    return _range;
                }
            }
            set { _range = value; }
        }

        /// <summary>
        /// ToolTip for Accel reset button.
        /// </summary>
        public string ResetToolTip
        {
            get { return _resetToolTip; }
            set
            {
                // Kept in the field and also pushed straight to the reset button's tooltip.
                _resetToolTip = value;
                this.AccelReset.Tooltip = value;
            }
        }

        /// <summary>
        /// Raised with the chosen unit name when one of the unit items supplied by a caller is
        /// clicked.
        /// </summary>
        public delegate void UnitChanged(string unit);
        public event UnitChanged UnitChangedEvent;

        #region Constructor and Destructor

        /// <summary>
        /// Constructor iintiates the components and Initialize the variables.
        /// </summary>
        public UserControlPlotter()
        {
            // Designer setup must run first, because the lines below index channels and axes that
            // it creates.
            InitializeComponent();

            /* Setting plot update frame rate */
            plot1.UpdateFrameRate = 25;

            /* Setting X axis default values */
            plot1.XAxes[0].Title.Visible = false;
            // The x axis title and scale start hidden; Shift+S in Plot1_KeyPress shows both again.
            plot1.XAxes[0].ScaleDisplay.Visible = false;

            /* Setting up default channel colors */
            plot1.Channels[0].Color = System.Drawing.Color.FromArgb(0, 255, 0); // Green
            // Channels 0 to 2 end up green, yellow and red, replacing the red, lawn green and dark
            // orchid set in InitializeComponent.
            plot1.Channels[1].Color = System.Drawing.Color.Yellow;
            plot1.Channels[2].Color = System.Drawing.Color.Red;
            plot1.XAxes[0].GridLines.Visible = false;
            plot1.XAxes[0].GridLines.Major.Visible = false;
            // Lets the data view's mouse and wheel drive the axes; the zoom and scroll handlers
            // later choose the style.
            plot1.DataViews[0].AxesControlEnabled = true;

            // Settings path = local application-data folder + _folderPath. It stays fixed for the
            // control's lifetime and is not created here.
            string folderPath = Environment.GetFolderPath(
                                                   Environment.SpecialFolder.LocalApplicationData);
            _localFolderPath = Path.Combine(folderPath, _folderPath);
        }

        /// <summary>
        /// Releases the components.
        /// </summary>
        /// <param name="disposing">True to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the plot and toolbar are child
            // controls, so the base class disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component initialization

        /// <summary>
        /// Builds the plot with fourteen channels in a fixed order: 0 to 2 on the main axis, 3 to
        /// 10 and 13 on the microcontroller bands (3 intD, 4 intC, 5 intB, 6 intA, 7 intE, 8 intF,
        /// 9 intG, 10 intH, 13 intI), 11 on int2 and 12 on int1. Every handler relies on these
        /// positions. It also creates eleven interrupt y axes that start disabled, the main axis
        /// docked from 0.61 with ±50 limits, and the toolbar with its drop-downs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPlotter));
            PlotChannelTrace plotChannelTrace1 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace2 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace3 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace4 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace5 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace6 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace7 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace8 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace9 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace10 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace11 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace12 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace13 = new PlotChannelTrace();
            PlotChannelTrace plotChannelTrace14 = new PlotChannelTrace();
            PlotDataCursorXY plotDataCursorXY1 = new PlotDataCursorXY();
            PlotDataView plotDataView1 = new PlotDataView();
            PlotLabelBasic plotLabelBasic1 = new PlotLabelBasic();
            PlotLegendBasic plotLegendBasic1 = new PlotLegendBasic();
            PlotXAxis plotXAxis1 = new PlotXAxis();
            PlotYAxis plotYAxisInt1 = new PlotYAxis();
            PlotYAxis plotYAxisInt2 = new PlotYAxis();
            PlotYAxis plotYAxisIntA = new PlotYAxis();
            PlotYAxis plotYAxisIntB = new PlotYAxis();
            PlotYAxis plotYAxisIntC = new PlotYAxis();
            PlotYAxis plotYAxisIntD = new PlotYAxis();
            PlotYAxis plotYAxisIntE = new PlotYAxis();
            PlotYAxis plotYAxisIntF = new PlotYAxis();
            PlotYAxis plotYAxisIntG = new PlotYAxis();
            PlotYAxis plotYAxisIntH = new PlotYAxis();
            PlotYAxis plotYAxisIntI = new PlotYAxis();
            PlotYAxis plotYAxis7 = new PlotYAxis();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.plot1 = new Plot();
            this.xpToolBar1 = new XPToolBar();
            this.AccelPlay = new BarItem();
            this.AccelAxesScroll = new BarItem();
            this.AccelAxesZoom = new BarItem();
            this.AccelZoomIn = new BarItem();
            this.AccelZoomOut = new BarItem();
            this.AccelZoombox = new BarItem();
            this.AccelDataCursor = new BarItem();
            this.AccelSave = new BarItem();
            this.AccelPrintPreview = new BarItem();
            this.AccelPrint = new BarItem();
            this.AccelAxis = new ParentBarItem();
            this.AccelXitem = new BarItem();
            this.AccelYitem = new BarItem();
            this.AccelZitem = new BarItem();
            this.Units = new ParentBarItem();
            this.LSBUnits = new BarItem();
            this.Gunit = new BarItem();
            this.MsUnits = new BarItem();
            this.Interrupt = new ParentBarItem();
            this.Interrupts1 = new BarItem();
            this.Interrupts2 = new BarItem();
            this.InterruptAµC = new BarItem();
            this.InterruptBµC = new BarItem();
            this.InterruptCµC = new BarItem();
            this.InterruptDµC = new BarItem();
            this.InterruptEµC = new BarItem();
            this.InterruptFµC = new BarItem();
            this.InterruptGµC = new BarItem();
            this.InterruptHµC = new BarItem();
            this.InterruptIµC = new BarItem();
            this.Color = new ParentBarItem();
            this.AccelXaxisColor = new BarItem();
            this.AccelYaxisColor = new BarItem();
            this.AccelZaxisColor = new BarItem();
            this.AccelInt1Color = new BarItem();
            this.AccelInt2Color = new BarItem();
            this.AccelµCIntAColor = new BarItem();
            this.AccelµCIntBColor = new BarItem();
            this.AccelµCIntCColor = new BarItem();
            this.AccelµCIntDColor = new BarItem();
            this.AccelµCIntEColor = new BarItem();
            this.AccelµCIntFColor = new BarItem();
            this.AccelµCIntGColor = new BarItem();
            this.AccelµCIntHColor = new BarItem();
            this.AccelµCIntIColor = new BarItem();
            this.AccelReset = new BarItem();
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
            this.plot1.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.plot1.Background.Style = (Iocomp.Types.PlotBrushStyle)0;
            this.plot1.Border.Margin = 10;
            this.plot1.Border.Style = (Iocomp.Types.BorderStyleControl)0;
            SetupInterruptChannel(plotChannelTrace1, "Channel 1", System.Drawing.Color.Red, "Y-Axis 7");
            plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace2.Name = "Channel 2";
            plotChannelTrace2.TitleText = "Channel 2";
            plotChannelTrace2.YAxisName = "Y-Axis 7";
            plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            plotChannelTrace3.Name = "Channel 3";
            plotChannelTrace3.TitleText = "Channel 3";
            plotChannelTrace3.YAxisName = "Y-Axis 7";
            SetupInterruptChannel(plotChannelTrace4, "Channel 4", System.Drawing.Color.DeepSkyBlue, "Y-Axis intD");
            SetupInterruptChannel(plotChannelTrace5, "Channel 5", System.Drawing.Color.DeepSkyBlue, "Y-Axis intC");
            SetupInterruptChannel(plotChannelTrace6, "Channel 6", System.Drawing.Color.DeepSkyBlue, "Y-Axis intB");
            SetupInterruptChannel(plotChannelTrace7, "Channel 7", System.Drawing.Color.DeepSkyBlue, "Y-Axis intA");
            SetupInterruptChannel(plotChannelTrace8, "Channel 8", System.Drawing.Color.DeepSkyBlue, "Y-Axis intE");
            SetupInterruptChannel(plotChannelTrace9, "Channel 9", System.Drawing.Color.DeepSkyBlue, "Y-Axis intF");
            SetupInterruptChannel(plotChannelTrace10, "Channel 10", System.Drawing.Color.DeepSkyBlue, "Y-Axis intG");
            SetupInterruptChannel(plotChannelTrace11, "Channel 11", System.Drawing.Color.DeepSkyBlue, "Y-Axis intH");
            SetupInterruptChannel(plotChannelTrace12, "Channel 12", System.Drawing.Color.DeepSkyBlue, "Y-Axis int2");
            SetupInterruptChannel(plotChannelTrace13, "Channel 13", System.Drawing.Color.DeepSkyBlue, "Y-Axis int1");
            SetupInterruptChannel(plotChannelTrace14, "Channel 14", System.Drawing.Color.DeepSkyBlue, "Y-Axis intI");
            this.plot1.Channels.Add(plotChannelTrace1);
            this.plot1.Channels.Add(plotChannelTrace2);
            this.plot1.Channels.Add(plotChannelTrace3);
            this.plot1.Channels.Add(plotChannelTrace4);
            this.plot1.Channels.Add(plotChannelTrace5);
            this.plot1.Channels.Add(plotChannelTrace6);
            this.plot1.Channels.Add(plotChannelTrace7);
            this.plot1.Channels.Add(plotChannelTrace8);
            this.plot1.Channels.Add(plotChannelTrace9);
            this.plot1.Channels.Add(plotChannelTrace10);
            this.plot1.Channels.Add(plotChannelTrace11);
            this.plot1.Channels.Add(plotChannelTrace12);
            this.plot1.Channels.Add(plotChannelTrace13);
            this.plot1.Channels.Add(plotChannelTrace14);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.plot1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            plotXAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            SetupInterruptYAxis(plotYAxisInt1, "Y-Axis int1", "Int 1", 0.55D, 0.6D);
            SetupInterruptYAxis(plotYAxisInt2, "Y-Axis int2", "Int 2", 0.5D, 0.55D);
            SetupInterruptYAxis(plotYAxisIntA, "Y-Axis intA", "no_motion", 0.44D, 0.49D);
            SetupInterruptYAxis(plotYAxisIntB, "Y-Axis intB", "any_motion", 0.38D, 0.43D);
            SetupInterruptYAxis(plotYAxisIntC, "Y-Axis intC", "flat", 0.32D, 0.37D);
            SetupInterruptYAxis(plotYAxisIntD, "Y-Axis intD", "Orientation", 0.26D, 0.31D);
            plotYAxisIntD.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            plotYAxisIntD.ScaleDisplay.GeneratorAuto.MinorCount = 0;
            plotYAxisIntD.ScaleDisplay.StartRefEnabled = true;
            plotYAxisIntD.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxisIntD.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxisIntD.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            SetupInterruptYAxis(plotYAxisIntE, "Y-Axis intE", "step_counter", 0.2D, 0.25D);
            SetupInterruptYAxis(plotYAxisIntF, "Y-Axis intF", "step_detector", 0.14D, 0.19D);
            SetupInterruptYAxis(plotYAxisIntG, "Y-Axis intG", "sig motion", 0.08D, 0.13D);
            SetupInterruptYAxis(plotYAxisIntH, "Y-Axis intH", "tilt", 0.02D, 0.06D);
            SetupInterruptYAxis(plotYAxisIntI, "Y-Axis intI", "tap", 0.08D, 0.13D);
            plotYAxis7.ContextMenuEnabled = false;
            plotYAxis7.ControlKeyToggleEnabled = false;
            plotYAxis7.DockOrder = 0;
            plotYAxis7.DockPercentStart = 0.61D;
            plotYAxis7.DockStackingEndsMargin = 0D;
            plotYAxis7.Enabled = false;
            plotYAxis7.Name = "Y-Axis 7";
            plotYAxis7.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis7.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis7.ScaleDisplay.LineInnerVisible = false;
            plotYAxis7.ScaleDisplay.Margin = 0;
            plotYAxis7.ScaleDisplay.StartRefEnabled = true;
            plotYAxis7.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis7.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis7.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis7.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis7.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis7.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis7.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis7.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis7.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis7.ScaleRange.Min = -50D;
            plotYAxis7.Title.MarginSpacing = 0D;
            plotYAxis7.Title.Text = "LSB";
            plotYAxis7.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis7.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis7.Title.TextRotation = (Iocomp.Types.PlotAutoRotation)1;
            plotYAxis7.Title.Visible = true;
            plotYAxis7.UserCanEdit = false;
            this.plot1.YAxes.Add(plotYAxisInt1);
            this.plot1.YAxes.Add(plotYAxisInt2);
            this.plot1.YAxes.Add(plotYAxisIntA);
            this.plot1.YAxes.Add(plotYAxisIntB);
            this.plot1.YAxes.Add(plotYAxisIntC);
            this.plot1.YAxes.Add(plotYAxisIntD);
            this.plot1.YAxes.Add(plotYAxisIntE);
            this.plot1.YAxes.Add(plotYAxisIntF);
            this.plot1.YAxes.Add(plotYAxisIntG);
            this.plot1.YAxes.Add(plotYAxisIntH);
            this.plot1.YAxes.Add(plotYAxisIntI);
            this.plot1.YAxes.Add(plotYAxis7);
            this.plot1.Click += new System.EventHandler(this.Plot1_Click);
            this.plot1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Plot1_KeyPress);
            this.plot1.LoadingEnd();
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(225, 225, 226);
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new BarItem[] {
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
            this.Units,
            this.Interrupt,
            this.Color,
            this.AccelReset});
            this.xpToolBar1.Bar.Manager = null;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] { 1, 3, 5, 7, 10 });
            this.xpToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBar1.Location = new System.Drawing.Point(0, 0);
            this.xpToolBar1.Name = "xpToolBar1";
            this.xpToolBar1.SeparatorIndices.AddRange(new int[] { 1, 3, 5, 7, 10 });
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
            this.AccelAxesScroll.Image = ((ImageExt)(resources.GetObject("AccelAxesScroll.Image")));
            this.AccelAxesScroll.ShowToolTipInPopUp = false;
            this.AccelAxesScroll.Tooltip = "To scroll and view History";
            this.AccelAxesScroll.Click += new System.EventHandler(this.AccelAxesScroll_Click);
            // 
            // AccelAxesZoom
            // 
            this.AccelAxesZoom.Checked = true;
            this.AccelAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelAxesZoom.Image = ((ImageExt)(resources.GetObject("AccelAxesZoom.Image")));
            this.AccelAxesZoom.ShowToolTipInPopUp = false;
            this.AccelAxesZoom.Tooltip = "Zoom in / out the X axes to Control the speed of plotting";
            this.AccelAxesZoom.Click += new System.EventHandler(this.AccelAxesZoom_Click);
            // 
            // AccelZoomIn
            // 
            this.AccelZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoomIn.Image = ((ImageExt)(resources.GetObject("AccelZoomIn.Image")));
            this.AccelZoomIn.ShowToolTipInPopUp = false;
            this.AccelZoomIn.Tooltip = "Zoom in the plotting View";
            this.AccelZoomIn.Click += new System.EventHandler(this.AccelZoomIn_Click);
            this.AccelZoomIn.Text = "Accel Zoom in";
            // 
            // AccelZoomOut
            // 
            this.AccelZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoomOut.Image = ((ImageExt)(resources.GetObject("AccelZoomOut.Image")));
            this.AccelZoomOut.ShowToolTipInPopUp = false;
            this.AccelZoomOut.Tooltip = "Zoom out the plotting view";
            this.AccelZoomOut.Click += new System.EventHandler(this.AccelZoomOut_Click);
            this.AccelZoomOut.Text = "Accel Zoom out";
            // 
            // AccelZoombox
            // 
            this.AccelZoombox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoombox.Image = ((ImageExt)(resources.GetObject("AccelZoombox.Image")));
            this.AccelZoombox.ShowToolTipInPopUp = false;
            this.AccelZoombox.Tooltip = "Zoom in a particular area";
            this.AccelZoombox.Click += new System.EventHandler(this.Zoombox_Click);
            // 
            // AccelDataCursor
            // 
            this.AccelDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelDataCursor.Image = ((ImageExt)(resources.GetObject("AccelDataCursor.Image")));
            this.AccelDataCursor.ShowToolTipInPopUp = false;
            this.AccelDataCursor.Tooltip = "To view the X,Y values";
            this.AccelDataCursor.Click += new System.EventHandler(this.DataCursor_Click);
            // 
            // AccelSave
            // 
            this.AccelSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelSave.Image = ((ImageExt)(resources.GetObject("AccelSave.Image")));
            this.AccelSave.ShowToolTipInPopUp = false;
            this.AccelSave.Tooltip = "Save the snapshot of the graph as image file";
            this.AccelSave.Click += new System.EventHandler(this.AccelSave_Click);
            // 
            // AccelPrintPreview
            // 
            this.AccelPrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelPrintPreview.Image = ((ImageExt)(resources.GetObject("AccelPrintPreview.Image")));
            this.AccelPrintPreview.ShowToolTipInPopUp = false;
            this.AccelPrintPreview.Tooltip = "Print Preview";
            this.AccelPrintPreview.Click += new System.EventHandler(this.AccelPrintPreview_Click);
            // 
            // AccelPrint
            // 
            this.AccelPrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelPrint.Image = ((ImageExt)(resources.GetObject("AccelPrint.Image")));
            this.AccelPrint.ShowToolTipInPopUp = false;
            this.AccelPrint.Tooltip = "Print the snapshot of the graph";
            this.AccelPrint.Click += new System.EventHandler(this.AccelPrint_Click);
            // 
            // AccelAxis
            // 
            this.AccelAxis.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelAxis.ID = "Axes";
            this.AccelAxis.Items.AddRange(new BarItem[] {
            this.AccelXitem,
            this.AccelYitem,
            this.AccelZitem});
            this.AccelAxis.ShowToolTipInPopUp = false;
            this.AccelAxis.Style = (Syncfusion.Windows.Forms.VisualStyle)1;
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
            // Units
            // 
            this.Units.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Units.ID = "Units";
            this.Units.Items.AddRange(new BarItem[] {
            this.LSBUnits,
            this.Gunit,
            this.MsUnits});
            this.Units.ShowToolTipInPopUp = false;
            this.Units.Style = (Syncfusion.Windows.Forms.VisualStyle)1;
            this.Units.Text = "Units";
            this.Units.Tooltip = "Select the Units of Accelerometer";
            // 
            // LSBUnits
            // 
            this.LSBUnits.ID = "LSB";
            this.LSBUnits.ShowToolTipInPopUp = false;
            this.LSBUnits.Text = "LSB";
            this.LSBUnits.Click += new System.EventHandler(this.LSBUnits_Click);
            // 
            // Gunit
            // 
            this.Gunit.ID = "g";
            this.Gunit.ShowToolTipInPopUp = false;
            this.Gunit.Text = "g";
            this.Gunit.Checked = true;
            this.Gunit.Click += new System.EventHandler(this.Gunit_Click);
            // 
            // MsUnits
            // 
            this.MsUnits.ID = "m/s2";
            this.MsUnits.ShowToolTipInPopUp = false;
            this.MsUnits.Text = "m/s2";
            this.MsUnits.Click += new System.EventHandler(this.MsUnits_Click);
            // 
            // Interrupt
            // 
            this.Interrupt.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Interrupt.ID = "Interrupt";
            this.Interrupt.Items.AddRange(new BarItem[] {
            this.Interrupts1,
            this.Interrupts2,
            this.InterruptAµC,
            this.InterruptBµC,
            this.InterruptCµC,
            this.InterruptDµC,
            this.InterruptEµC,
            this.InterruptFµC,
            this.InterruptGµC,
            this.InterruptHµC,
            this.InterruptIµC});
            this.Interrupt.ShowToolTipInPopUp = false;
            this.Interrupt.Style = (Syncfusion.Windows.Forms.VisualStyle)1;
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
            // InterruptAµC
            // 
            this.InterruptAµC.Checked = true;
            this.InterruptAµC.ID = "Bit 0";
            this.InterruptAµC.ShowToolTipInPopUp = false;
            this.InterruptAµC.Text = "No_Motion";
            this.InterruptAµC.Click += new System.EventHandler(this.InterruptAµC_Click);
            // 
            // InterruptBµC
            // 
            this.InterruptBµC.Checked = true;
            this.InterruptBµC.ID = "Bit 1";
            this.InterruptBµC.ShowToolTipInPopUp = false;
            this.InterruptBµC.Text = "Any_Motion";
            this.InterruptBµC.Click += new System.EventHandler(this.InterruptBµC_Click);
            // 
            // InterruptCµC
            // 
            this.InterruptCµC.Checked = true;
            this.InterruptCµC.ID = "Bit 2";
            this.InterruptCµC.ShowToolTipInPopUp = false;
            this.InterruptCµC.Text = "Flat";
            this.InterruptCµC.Click += new System.EventHandler(this.InterruptCµC_Click);
            // 
            // InterruptDµC
            // 
            this.InterruptDµC.Checked = true;
            this.InterruptDµC.ID = "Bit 3";
            this.InterruptDµC.ShowToolTipInPopUp = false;
            this.InterruptDµC.Text = "Orientation";
            this.InterruptDµC.Click += new System.EventHandler(this.InterruptDµC_Click);
            // 
            // InterruptEµC
            // 
            this.InterruptEµC.Checked = true;
            this.InterruptEµC.ID = "Bit 4";
            this.InterruptEµC.ShowToolTipInPopUp = false;
            this.InterruptEµC.Text = "Step Counter";
            this.InterruptEµC.Click += new System.EventHandler(this.InterruptEµC_Click);
            // 
            // InterruptFµC
            // 
            this.InterruptFµC.Checked = true;
            this.InterruptFµC.ID = "Bit 5";
            this.InterruptFµC.ShowToolTipInPopUp = false;
            this.InterruptFµC.Text = "Step Detector";
            this.InterruptFµC.Click += new System.EventHandler(this.InterruptFµC_Click);
            // 
            // InterruptGµC
            // 
            this.InterruptGµC.Checked = true;
            this.InterruptGµC.ID = "Bit 6";
            this.InterruptGµC.ShowToolTipInPopUp = false;
            this.InterruptGµC.Text = "Sig Motion";
            this.InterruptGµC.Click += new System.EventHandler(this.InterruptGµC_Click);
            // 
            // InterruptHµC
            // 
            this.InterruptHµC.Checked = true;
            this.InterruptHµC.ID = "Bit 7";
            this.InterruptHµC.ShowToolTipInPopUp = false;
            this.InterruptHµC.Text = "Tilt";
            this.InterruptHµC.Click += new System.EventHandler(this.InterruptHµC_Click);
            // 
            // InterruptIµC
            // 
            this.InterruptIµC.Checked = true;
            this.InterruptIµC.ID = "Bit 8";
            this.InterruptIµC.ShowToolTipInPopUp = false;
            this.InterruptIµC.Text = "Tap";
            this.InterruptIµC.Click += new System.EventHandler(this.InterruptIµC_Click);
            // 
            // Color
            // 
            this.Color.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color.ID = "Color";
            this.Color.Items.AddRange(new BarItem[] {
            this.AccelXaxisColor,
            this.AccelYaxisColor,
            this.AccelZaxisColor,
            this.AccelInt1Color,
            this.AccelInt2Color,
            this.AccelµCIntAColor,
            this.AccelµCIntBColor,
            this.AccelµCIntCColor,
            this.AccelµCIntDColor,
            this.AccelµCIntEColor,
            this.AccelµCIntFColor,
            this.AccelµCIntGColor,
            this.AccelµCIntHColor,
            this.AccelµCIntIColor});
            this.Color.ShowToolTipInPopUp = false;
            this.Color.Style = (Syncfusion.Windows.Forms.VisualStyle)1;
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
            // AccelµCIntAColor
            // 
            this.AccelµCIntAColor.ID = "µC Bit 0";
            this.AccelµCIntAColor.ShowToolTipInPopUp = false;
            this.AccelµCIntAColor.Text = "No_Motion";
            this.AccelµCIntAColor.Click += new System.EventHandler(this.AccelµCIntAColor_Click);
            // 
            // AccelµCIntBColor
            // 
            this.AccelµCIntBColor.ID = "µC Bit 1";
            this.AccelµCIntBColor.ShowToolTipInPopUp = false;
            this.AccelµCIntBColor.Text = "Any_Motion";
            this.AccelµCIntBColor.Click += new System.EventHandler(this.AccelµCIntBColor_Click);
            // 
            // AccelµCIntCColor
            // 
            this.AccelµCIntCColor.ID = "µC Bit 2";
            this.AccelµCIntCColor.ShowToolTipInPopUp = false;
            this.AccelµCIntCColor.Text = "Flat";
            this.AccelµCIntCColor.Click += new System.EventHandler(this.AccelµCIntCColor_Click);
            // 
            // AccelµCIntDColor
            // 
            this.AccelµCIntDColor.ID = "µC Bit 3";
            this.AccelµCIntDColor.ShowToolTipInPopUp = false;
            this.AccelµCIntDColor.Text = "Orientation";
            this.AccelµCIntDColor.Click += new System.EventHandler(this.AccelµCIntDColor_Click);
            // 
            // AccelµCIntEColor
            // 
            this.AccelµCIntEColor.ID = "µC Bit 4";
            this.AccelµCIntEColor.ShowToolTipInPopUp = false;
            this.AccelµCIntEColor.Text = "Step Counter";
            this.AccelµCIntEColor.Click += new System.EventHandler(this.AccelµCIntEColor_Click);
            // 
            // AccelµCIntFColor
            // 
            this.AccelµCIntFColor.ID = "µC Bit 5";
            this.AccelµCIntFColor.ShowToolTipInPopUp = false;
            this.AccelµCIntFColor.Text = "Step Detector";
            this.AccelµCIntFColor.Click += new System.EventHandler(this.AccelµCIntFColor_Click);
            // 
            // AccelµCIntGColor
            // 
            this.AccelµCIntGColor.ID = "µC Bit 6";
            this.AccelµCIntGColor.ShowToolTipInPopUp = false;
            this.AccelµCIntGColor.Text = "Sig Motion";
            this.AccelµCIntGColor.Click += new System.EventHandler(this.AccelµCIntGColor_Click);
            // 
            // AccelµCIntHColor
            // 
            this.AccelµCIntHColor.ID = "µC Bit 7";
            this.AccelµCIntHColor.ShowToolTipInPopUp = false;
            this.AccelµCIntHColor.Text = "Tilt";
            this.AccelµCIntHColor.Click += new System.EventHandler(this.AccelµCIntHColor_Click);
            // 
            // AccelµCIntIColor
            // 
            this.AccelµCIntIColor.ID = "µC Bit 8";
            this.AccelµCIntIColor.ShowToolTipInPopUp = false;
            this.AccelµCIntIColor.Text = "tap";
            this.AccelµCIntIColor.Click += new System.EventHandler(this.AccelµCIntIColor_Click);
            // 
            // AccelReset
            // 
            this.AccelReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelReset.ID = "Reset";
            this.AccelReset.ShowToolTipInPopUp = false;
            this.AccelReset.Text = "Reset";
            this.AccelReset.Tooltip = "Resets the Accel plotter to its initial configuration";
            // 
            // UserControlPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plot1);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "UserControlPlotter";
            this.Size = new System.Drawing.Size(783, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Applies the common settings of an interrupt channel.
        /// </summary>
        private static void SetupInterruptChannel(PlotChannelTrace channel, string name, System.Drawing.Color color, string yAxisName)
        {
            // Shared settings for the designer's traces: a fixed colour, the given y axis by name,
            // and no focus, editing, context menu or legend entry; the title reuses the name.
            channel.CanFocus = false;
            channel.Color = color;
            channel.ContextMenuEnabled = false;
            channel.Name = name;
            channel.TitleText = name;
            channel.UserCanEdit = false;
            channel.VisibleInLegend = false;
            channel.YAxisName = yAxisName;
        }

        /// <summary>
        /// Applies the common settings of an interrupt y axis.
        /// </summary>
        private static void SetupInterruptYAxis(PlotYAxis axis, string name, string title, double dockStart, double dockStop)
        {
            // Each interrupt band is a small axis with span 1, an upper limit of 1, two major
            // ticks and integer labels, docked between the given fractions of the plot height. It
            // starts with Enabled false. GetAccelDockPosition and the click handlers later show or
            // hide it, and ResetPlotArea may move its band.
            axis.CanFocus = false;
            axis.ContextMenuEnabled = false;
            axis.ControlKeyToggleEnabled = false;
            axis.DockOrder = 0;
            axis.DockPercentStart = dockStart;
            axis.DockPercentStop = dockStop;
            axis.DockStackingEndsMargin = 0D;
            axis.Enabled = false;
            axis.Name = name;
            axis.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            axis.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            axis.ScaleDisplay.GeneratorStyle = (Iocomp.Types.ScaleGeneratorStyle)1;
            axis.ScaleDisplay.LineInnerVisible = false;
            axis.ScaleDisplay.Margin = 0;
            axis.ScaleDisplay.TextFormatting.Precision = 0;
            axis.ScaleDisplay.TextWidthMinValue = 1D;
            axis.ScaleDisplay.TickMajor.Length = 7;
            axis.ScaleRange.LimitMaxUpperEnabled = true;
            axis.ScaleRange.LimitMaxUpperValue = 1D;
            axis.ScaleRange.LimitMinLowerEnabled = true;
            axis.ScaleRange.LimitSpanLowerEnabled = true;
            axis.ScaleRange.LimitSpanUpperEnabled = true;
            axis.ScaleRange.LimitSpanUpperValue = 1D;
            axis.ScaleRange.Span = 1D;
            axis.Title.MarginSpacing = 0D;
            axis.Title.Text = title;
            axis.Title.TextLayout.LineLimit = true;
            axis.Title.TextLayout.MeasureTrailingSpaces = true;
            axis.Title.TextLayout.NoClip = true;
            axis.Title.TextLayout.NoWrap = true;
            axis.Title.TextRotation = (Iocomp.Types.PlotAutoRotation)1;
            axis.Title.Visible = true;
            axis.UserCanEdit = false;
        }

        #endregion

        /// <summary>
        /// Asiic Reference.
        /// </summary>
        /// <param name="objTemp"></param>
        public void AssignReference(PrilaVo.AccelAsic objTemp)
        {
            // Once this is assigned, Resolution and Range read from this object instead of their
            // stored values; passing null returns them to the stored values.
            objAccelAsic = objTemp;
        }

        /// <summary>
        /// To set the Units as LSB.
        /// </summary>
        public void LSBUnitsReset()
        {
            // Runs the LSB switch every time it is called, unlike LSBUnits_Click, which skips it
            // when LSB is already checked.
            LSBUnits.Checked = true;
            Gunit.Checked = false;
            MsUnits.Checked = false;
            byAccelUnits = 1;
            plot1.YAxes[PlotYName].TitleText = @"LSB";
            // A signed reading with Resolution bits spans ±2^(Resolution-1) counts. For example,
            // Resolution 16 gives limits -32768 to 32768 with span 65536, and Resolution 12 gives
            // ±2048.
            double range = System.Math.Pow(2, Resolution - 1);
            // The limits are widened to the new range first, so the min and span applied next lie
            // inside the enabled limits.
            plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -range;
            plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = range;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = range * 2;
            PlotSetRangeYAxis(-range, range * 2);
            plot1.YAxes[PlotYName].TextFormatting.Precision = 0; // 0 decimal places
            // The flag is set around ResetPLotter so IsResetAccelPlotter reads true during the
            // clear; ResetPLotter also sets and clears the flag itself.
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
        }
        /// <summary>
        /// To set the Units as g
        /// </summary>
        public void GUnitReset()
        {
            // Same steps as Gunit_Click but without its already-checked guard and without a case
            // for range code 4. Any code outside 0 to 3 keeps the previous limits, while the title
            // and precision still switch to g.
            Gunit.Checked = true;
            MsUnits.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 2;
            plot1.YAxes[PlotYName].TitleText = @"g";
            // Unlike the LSB path, the data is cleared here before the new limits are written.
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
            plot1.YAxes[PlotYName].TextFormatting.Precision = 3; // 3 decimal places
            // Codes 0 to 3 map to ±2, ±4, ±8 and ±16 g, with a span limit of twice the bound; for
            // example, code 1 writes limits -4 to 4 and calls PlotSetRangeYAxis(-4, 8).
            if (Range == 0)
            {
                plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -2;
                plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 2;
                plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 4;
                PlotSetRangeYAxis(-2, 4);
            }
            else if (Range == 1)
            {
                plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -4;
                plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 4;
                plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 8;
                PlotSetRangeYAxis(-4, 8);
            }
            else if (Range == 2)
            {
                plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -8;
                plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 8;
                plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 16;
                PlotSetRangeYAxis(-8, 16);
            }
            else if (Range == 3)
            {
                plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -16;
                plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 16;
                plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 32;
                PlotSetRangeYAxis(-16, 32);
            }
        }

        /// <summary>
        /// To set the Units as m/s2
        /// </summary>
        public void MsUnitsReset()
        {
            // Same steps as MsUnits_Click without its already-checked guard. Here code 0 gets ±20
            // explicitly and codes above 3 keep the old limits, whereas MsUnits_Click sends every
            // code other than 1 to 3 to ±20.
            MsUnits.Checked = true;
            Gunit.Checked = false;
            LSBUnits.Checked = false;
            byAccelUnits = 3;
            // The axis is looked up by its literal name, which is the same string as PlotYName.
            plot1.YAxes["Y-Axis 7"].TitleText = @"m / s2";
            bResetAccelPlotter = true;
            ResetPLotter();
            bResetAccelPlotter = false;
            plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 2; // 2 decimal places
            // Codes 0 to 3 give ±20, ±40, ±80 and ±160 m/s2, ten times the g bounds; for example,
            // code 2 writes limits -80 to 80 and the range (-80, 160).
            if (Range == 0)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -20;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 20;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 40;
                PlotSetRangeYAxis(-20, 40);
            }
            else if (Range == 1)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -40;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 40;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 80;
                PlotSetRangeYAxis(-40, 80);
            }
            else if (Range == 2)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -80;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 80;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 160;
                PlotSetRangeYAxis(-80, 160);
            }
            else if (Range == 3)
            {
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -160;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 160;
                plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 320;
                PlotSetRangeYAxis(-160, 320);
            }
        }
        /// <summary>
        /// To add accelerometer data to x,y,z channels
        /// </summary>
        /// <param name="x">X data</param>
        /// <param name="y">Y data</param>
        /// <param name="z">Z data</param>
        public void AddAccelDataToChannel(double x, double y, double z)
        {
            // The lock on _obj is shared with the other add methods, SelectedUnit and
            // ResetPLotter, so a clear or a counter reset cannot interleave with an append.
            lock (_obj)
            {
                // The plot is cleared each time the counter reaches a multiple of
                // PlotterResetSamples; with 500 that happens at x = 0, 500 and 1000. The counter
                // keeps rising, so plotting continues at the next x on an empty plot. With
                // PlotterResetSamples at 0 the double remainder is NaN, so nothing is ever
                // cleared.
                if (xvalue % PlotterResetSamples == 0)
                {
                    plot1.ClearAllData();
                }
                // Hidden channels are skipped, so samples that arrive while an axis is switched
                // off are not stored and do not reappear when it is switched back on.
                if (plot1.Channels[0].Visible)
                {
                    plot1.Channels[0].AddXY(xvalue, x); // x-channel
                }

                if (plot1.Channels[1].Visible)
                {
                    plot1.Channels[1].AddXY(xvalue, y); // y-channel
                }

                if (plot1.Channels[2].Visible)
                {
                    plot1.Channels[2].AddXY(xvalue, z); // z-channel
                }
                // The counter advances once per call, so each call is one x step for every channel
                // it writes.
                xvalue++;
            }
        }
        /// <summary>
        /// Appends one interrupt sample at the shared counter: int1 goes to channel 12, int2 to
        /// channel 11 and the microcontroller bits through AddDataToMicroIntChannels, then the
        /// counter advances. The accelerometer add also advances it, so a caller that pushes both
        /// for one reading places them at consecutive x values.
        /// </summary>
        public void AddInterruptsDataToChannel(double int1, double int2, params double[] uCInt)
        {
            lock (_obj)
            {
                // Same periodic clear as the other add methods, based on the shared counter.
                if (xvalue % PlotterResetSamples == 0)
                {
                    plot1.ClearAllData();
                }
                //channel 11 is for int2
                if (plot1.Channels[11].Visible)
                {
                    plot1.Channels[11].AddXY(xvalue, int2);
                }
                //channel 12 is for int1
                if (plot1.Channels[12].Visible)
                {
                    plot1.Channels[12].AddXY(xvalue, int1);
                }

                //channel for µc interrupts
                AddDataToMicroIntChannels(uCInt);
                xvalue++;
            }
        }

        /// <summary>
        /// To add data to multiple channels
        /// </summary>
        /// <param name="value"></param>
        public void AddData(params double[] value)
        {
            // A null array is ignored and the counter does not advance. Otherwise value[i] goes to
            // channel i, so the array must not be longer than the plot's channel list; for
            // example, {x, y, z} fills channels 0 to 2 at one x.
            if (value == null)
            { return; }

            lock (_obj)
            {
                if (xvalue % PlotterResetSamples == 0)
                {
                    plot1.ClearAllData();
                }
                for (int i = 0; i < value.Length; i++)
                {
                    if (plot1.Channels[i].Visible)
                    {
                        plot1.Channels[i].AddXY(xvalue, value[i]);
                    }
                }
                xvalue++;
            }
        }

        /// <summary>
        /// Routes uCInt to the microcontroller channels: index 0 to channel 6 (intA), 1 to 5, 2 to
        /// 4, 3 to 3, 4 to 7, 5 to 8, 6 to 9, 7 to 10, and 8 to 13 (intI). The array needs nine
        /// entries whenever those channels are visible. It takes no lock and does not advance
        /// xvalue, so it relies on AddInterruptsDataToChannel calling it inside the lock before the
        /// counter moves.
        /// </summary>
        public void AddDataToMicroIntChannels(params double[] uCInt)
        {
            // A null array skips all nine channels, and the calling method still advances the
            // counter.
            if (uCInt != null)
            {
                //µC int D
                if (plot1.Channels[3].Visible)
                {
                    plot1.Channels[3].AddXY(xvalue, uCInt[3]);
                }

                //µC int C
                if (plot1.Channels[4].Visible)
                {
                    plot1.Channels[4].AddXY(xvalue, uCInt[2]);
                }

                //µC int B
                if (plot1.Channels[5].Visible)
                {
                    plot1.Channels[5].AddXY(xvalue, uCInt[1]);
                }

                //µC int A
                if (plot1.Channels[6].Visible)
                {
                    plot1.Channels[6].AddXY(xvalue, uCInt[0]);
                }

                //µC int E
                if (plot1.Channels[7].Visible)
                {
                    plot1.Channels[7].AddXY(xvalue, uCInt[4]);
                }

                //µC int F
                if (plot1.Channels[8].Visible)
                {
                    plot1.Channels[8].AddXY(xvalue, uCInt[5]);
                }

                //µC int G
                if (plot1.Channels[9].Visible)
                {
                    plot1.Channels[9].AddXY(xvalue, uCInt[6]);
                }

                //µC int H
                if (plot1.Channels[10].Visible)
                {
                    plot1.Channels[10].AddXY(xvalue, uCInt[7]);
                }

                //µC int I
                if (plot1.Channels[13].Visible)
                {
                    plot1.Channels[13].AddXY(xvalue, uCInt[8]);
                }
            }
        }

        /// <summary>
        /// To set the plotter XAxes as sample (samples)
        /// </summary>
        public void PlotterConfiguration()
        {
            // y axes text
            // BMI3
            Interrupt.Items[0].Text = "Step Detector";
            // Turns the control into a steps view. The interrupt items become Step Detector and
            // Significant Motion, the Y and Z colour items and the Units and Axes menus are
            // removed, channels 1 and 2 are hidden, and the main axis is stacked above the two
            // interrupt bands. Call it once, because reading items 0 to 2 afterwards assumes the
            // list has been shortened once.
            Interrupt.Items[1].Text = "Significant Motion";
            // Items are removed by reference, so these calls work whatever position the items
            // hold.
            Color.RemoveItem(AccelYaxisColor);
            Color.RemoveItem(AccelZaxisColor);
            xpToolBar1.Items.Remove(Units);
            // After the two removals the colour list begins with X axis, Interrupt 1 and Interrupt
            // 2, so items 0 to 2 are relabelled for steps, step detector and significant motion.
            Color.Items[0].Text = "Steps";
            Color.Items[1].Text = "Step Detector";
            Color.Items[2].Text = "Significant Motion";
            Color.Items[0].CustomNormalTextColor = plot1.Channels[0].Color;
            Color.Items[1].CustomNormalTextColor = plot1.Channels[3].Color;
            Color.Items[2].CustomNormalTextColor = plot1.Channels[4].Color;
            // The Y and Z traces are hidden, leaving channel 0 as the only trace on the main axis.
            plot1.Channels[1].Visible = false;
            plot1.Channels[2].Visible = false;
            xpToolBar1.Items.Remove(AccelAxis);
            plot1.YAxes[PlotYName10].Title.Text = "Significant\nmotion";
            plot1.YAxes[PlotYName11].Title.Text = "Step\ndetector";
            plot1.YAxes[PlotYName].Title.Text = "Steps";
            // Bands from the bottom: int2 (significant motion) 0.01 to 0.19, int1 (step detector)
            // 0.19 to 0.38, and the steps axis from 0.38 to the top.
            plot1.YAxes[PlotYName10].DockPercentStart = 0.01d;
            plot1.YAxes[PlotYName10].DockPercentStop = 0.19d;
            plot1.YAxes[PlotYName11].DockPercentStart = 0.19d;
            plot1.YAxes[PlotYName11].DockPercentStop = 0.38d;
            plot1.YAxes[PlotYName].DockPercentStart = 0.38d;
            plot1.YAxes[PlotYName].DockPercentStop = 1.00d;
            xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] { 1, 3, 5, 7, 10 });
            // Steps start at 0 to 10 with one decimal place: span = |0| + 10 = 10.
            SetYAxisRange(0d, 10d, 1);
        }

        /// <summary>
        /// enable true switches to microcontroller mode: the nine microcontroller bands appear, are
        /// stacked with the two sensor bands, and the main axis is hidden. false switches to sensor
        /// mode: every interrupt band and item is hidden and the main axis is docked from the
        /// bottom. The flag is stored first because ResetPlotArea, called inside, branches on it.
        /// Each call appends to the shared lists and adds another BeforeZoomBox subscription.
        /// </summary>
        public void GetAccelDockPosition(bool enable, bool _isBmi260 = false)
        {
            microcontrollerInterruptsEnable = enable;
            if (enable)
            {
                // µC int                
                plot1.YAxes[PlotYName9].Visible = enable;
                plot1.YAxes[PlotYName8].Visible = enable;
                plot1.YAxes[PlotYName7].Visible = enable;
                plot1.YAxes[PlotYName6].Visible = enable;
                plot1.YAxes[PlotYName5].Visible = enable;
                plot1.YAxes[PlotYName4].Visible = enable;
                plot1.YAxes[PlotYName3].Visible = enable;
                plot1.YAxes[PlotYName2].Visible = enable;
                plot1.YAxes[PlotYName1].Visible = enable;
                // The lists must be filled before ResetPlotArea runs, because it indexes the first
                // eleven entries of each.
                GetDockPositionAndColor(); //sets dock position and color of all the channels. - BMI3 list
                ResetPlotArea();//sets the dock percentage values - 10no's had been adjusted for the 11bmi3list.
                // In microcontroller mode the main accelerometer axis is hidden, which leaves the
                // whole plot height to the eleven bands.
                plot1.YAxes[PlotYName].Visible = !enable;
                InterruptAµC.Visible = enable;
                InterruptBµC.Visible = enable;
                InterruptCµC.Visible = enable;
                InterruptDµC.Visible = enable;
                InterruptEµC.Visible = enable;
                InterruptFµC.Visible = enable;
                InterruptGµC.Visible = enable;
                InterruptHµC.Visible = enable;
                InterruptIµC.Visible = enable;
                AccelµCIntAColor.Visible = enable;
                AccelµCIntBColor.Visible = enable;
                AccelµCIntCColor.Visible = enable;
                AccelµCIntDColor.Visible = enable;
                AccelµCIntEColor.Visible = enable;
                AccelµCIntFColor.Visible = enable;
                AccelµCIntGColor.Visible = enable;
                AccelµCIntHColor.Visible = enable;
                AccelµCIntIColor.Visible = enable;
            }
            else
            {
                //µC int
                plot1.YAxes[PlotYName9].Visible = enable;
                plot1.YAxes[PlotYName8].Visible = enable;
                plot1.YAxes[PlotYName7].Visible = enable;
                plot1.YAxes[PlotYName6].Visible = enable;
                plot1.YAxes[PlotYName5].Visible = enable;
                plot1.YAxes[PlotYName4].Visible = enable;
                plot1.YAxes[PlotYName3].Visible = enable;
                plot1.YAxes[PlotYName2].Visible = enable;
                plot1.YAxes[PlotYName1].Visible = enable;
                InterruptAµC.Visible = enable;
                InterruptBµC.Visible = enable;
                InterruptCµC.Visible = enable;
                InterruptDµC.Visible = enable;
                InterruptEµC.Visible = enable;
                InterruptFµC.Visible = enable;
                InterruptGµC.Visible = enable;
                InterruptHµC.Visible = enable;
                InterruptIµC.Visible = enable;
                AccelµCIntAColor.Visible = enable;
                AccelµCIntBColor.Visible = enable;
                AccelµCIntCColor.Visible = enable;
                AccelµCIntDColor.Visible = enable;
                AccelµCIntEColor.Visible = enable;
                AccelµCIntFColor.Visible = enable;
                AccelµCIntGColor.Visible = enable;
                AccelµCIntHColor.Visible = enable;
                AccelµCIntIColor.Visible = enable;
                //Interrupts
                plot1.YAxes[PlotYName11].Visible = enable;
                plot1.YAxes[PlotYName10].Visible = enable;
                Interrupts1.Visible = enable;
                Interrupts2.Visible = enable;
                AccelInt1Color.Visible = enable;
                AccelInt2Color.Visible = enable;

                /*Adjusting the y axis to dock the stepstaken after interrupts plot area.*/
                plot1.YAxes["Y-Axis 7"].DockPercentStart = .0d;//Interrupts enabled on LSB mode
                dAccmainStart = plot1.YAxes["Y-Axis 7"].DockPercentStart;
                // Two flags for the two sensor interrupts; when the list was empty before,
                // Interrupts1_Click and Interrupts2_Click write them at indexes 0 and 1 in this
                // mode.
                for (int i = 0; i < 2; i++) //2 - bmi2list count.
                {
                    _intrAreaStatusList.Add(true);
                }
                plot1.YAxes["Y-Axis 7"].DockPercentStart = dAccmainStart; //sets the dock percent start depending on selected Units(LSB/g/m/s2)                
                // The colour menu labels show each axis channel's current colour.
                AccelXaxisColor.CustomNormalTextColor = plot1.Channels[0].Color;
                AccelYaxisColor.CustomNormalTextColor = plot1.Channels[1].Color;
                AccelZaxisColor.CustomNormalTextColor = plot1.Channels[2].Color;
                // Starts in axes-zoom mode with mouse zoom and wheel scroll, which matches the
                // AccelAxesZoom item checked in the designer.
                AxesZoom();
                plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
                plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
                // Every zoom box is checked by AccelBeforeZoomBox before it applies.
                plot1.DataViews["Data-View 1"].BeforeZoomBox += AccelBeforeZoomBox;
            }
        }

        /// <summary>
        /// Appends the eleven dock bands from bottom to top together with their axis names (intI
        /// lowest, int1 highest) and one true flag each, so after the first call index k of all
        /// three lists refers to the same band. Each band covers 0.07 to 0.09 of the height with a
        /// gap of about 0.01; slot 0 is 0.02 to 0.09 and slot 10 is 0.92 to 0.99. It then colours
        /// the interrupt colour items and selects axes-zoom mode.
        /// </summary>
        public void GetDockPositionAndColor()
        {
            PlotArea pIm = new PlotArea() { Start = 0.02, Stop = 0.09 };
            _objPlotAreaList.Add(pIm);
            _intrAreaNameList.Add(PlotYName1);
            PlotArea pIc = new PlotArea() { Start = 0.1, Stop = 0.18 };
            _objPlotAreaList.Add(pIc);
            _intrAreaNameList.Add(PlotYName2);
            PlotArea pIp = new PlotArea() { Start = 0.19, Stop = 0.27 };
            _objPlotAreaList.Add(pIp);
            _intrAreaNameList.Add(PlotYName3);
            PlotArea pFu = new PlotArea() { Start = 0.28, Stop = 0.36 };
            _objPlotAreaList.Add(pFu);
            _intrAreaNameList.Add(PlotYName4);
            //int E
            PlotArea pOr = new PlotArea() { Start = 0.37, Stop = 0.45 };
            _objPlotAreaList.Add(pOr);
            _intrAreaNameList.Add(PlotYName5);
            PlotArea pNmp = new PlotArea() { Start = 0.46, Stop = 0.54 };
            _objPlotAreaList.Add(pNmp);
            _intrAreaNameList.Add(PlotYName6);
            PlotArea pNmn = new PlotArea() { Start = 0.55, Stop = 0.63 };
            _objPlotAreaList.Add(pNmn);
            _intrAreaNameList.Add(PlotYName7);
            PlotArea pA = new PlotArea() { Start = 0.64, Stop = 0.72 };
            _objPlotAreaList.Add(pA);
            _intrAreaNameList.Add(PlotYName8);
            PlotArea pIg2 = new PlotArea() { Start = 0.73, Stop = 0.82 };
            _objPlotAreaList.Add(pIg2);
            _intrAreaNameList.Add(PlotYName9);
            PlotArea pIg1 = new PlotArea() { Start = 0.83, Stop = 0.91 };
            _objPlotAreaList.Add(pIg1);
            _intrAreaNameList.Add(PlotYName10);
            PlotArea pI2 = new PlotArea() { Start = 0.92, Stop = 0.99 };
            _objPlotAreaList.Add(pI2);
            _intrAreaNameList.Add(PlotYName11);
            // Every band starts visible, matching the interrupt items that the designer checks.
            for (int i = 0; i < 11; i++) //count of interrupts
            {
                _intrAreaStatusList.Add(true);
            }

            //Sample Counter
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
            AccelµCIntIColor.CustomNormalTextColor = plot1.Channels[13].Color;
            AxesZoom();
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
            plot1.DataViews["Data-View 1"].BeforeZoomBox += AccelBeforeZoomBox;
        }
        /// <summary>
        /// To configure the Unit names in dropdown.
        /// </summary>
        /// <param name="units">Units</param>
        public void UnitNames(List<string> units)
        {
            // The old items' handlers are detached before the clear, so discarded items no longer
            // call UnitBarItem_Click. A null or empty list leaves the menu empty and keeps the
            // previous _unitsList; otherwise the first unit is checked.
            UnsubscribeEvents(Units.Items, 1);
            Units.Items.Clear();
            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                var barItems = new BarItem[units.Count];
                for (int i = 0; i < units.Count; i++)
                {
                    var item = new BarItem { Text = units[i] };
                    item.Click += UnitBarItem_Click;
                    barItems[i] = item;
                }
                _selectedUnitIndex = 0;
                barItems[_selectedUnitIndex].Checked = true;
                Units.Items.AddRange(barItems);
            }
        }

        /// <summary>
        /// unitName must be one of the names passed to UnitNames, because the index FindIndex
        /// returns is used directly to check the item. The previous item is unchecked, the axis
        /// title takes the name, and the plot is cleared under the lock. xvalue is not reset, so
        /// plotting resumes at the current x.
        /// </summary>
        public void SelectedUnit(string unitName)
        {
            Units.Items[_selectedUnitIndex].Checked = false;
            _selectedUnitIndex = _unitsList.FindIndex((str) => str == unitName);
            Units.Items[_selectedUnitIndex].Checked = true;
            plot1.YAxes[PlotYName].TitleText = unitName;
            lock (_obj)
            {
                plot1.ClearAllData();
            }
        }

        /// <summary>
        /// To configure the axes names in dropdown.
        /// </summary>
        /// <param name="axesName">Axes names</param>
        public void AxesNames(List<string> axesName)
        {
            // Builds one checked item per axis using _numberOfAxes rather than the list length, so
            // axesName needs at least that many entries. Each name is also written to plot channel
            // i, and that channel is shown. This naming is what lets AxesBarItem_Click and
            // AxesColorChanged_Click find the channel from the item text. A null list changes
            // nothing.
            if (axesName != null)
            {
                UnsubscribeEvents(AccelAxis.Items, 0);
                var barItems = new BarItem[_numberOfAxes];
                for (int i = 0; i < _numberOfAxes; i++)
                {
                    var item = new BarItem { Text = axesName[i], Checked = true };
                    item.Click += AxesBarItem_Click;
                    barItems[i] = item;
                    plot1.Channels[i].Name = axesName[i];
                    plot1.Channels[i].Visible = true;
                }
                AccelAxis.Items.Clear();
                AccelAxis.Items.AddRange(barItems);
                ConfigureAxesColor(axesName);
            }
        }
        /// <summary>
        /// To configure Plotter channels with properties
        /// </summary>
        /// <param name="noofchannels">Number of channels</param>
        public void AddChannels(int noofchannels)
        {
            // Appends noofchannels new traces after the existing ones. Each is visible, not
            // editable, left out of the legend and bound by name to "Y-Axis 0". ChannelColor then
            // recolours channels counted from index 0.
            PlotChannelTrace lAccChannel;
            PlotChannelTrace[] lAdcAccChannelArray = new PlotChannelTrace[noofchannels];

            for (int i = 0; i < noofchannels; i++)
            {
                lAccChannel = new PlotChannelTrace();
                lAdcAccChannelArray[i] = lAccChannel;
                lAdcAccChannelArray[i].Visible = true;
                lAdcAccChannelArray[i].CanFocus = false;
                lAdcAccChannelArray[i].ContextMenuEnabled = false;
                lAdcAccChannelArray[i].TitleText = "Channel" + Convert.ToString(i);
                lAdcAccChannelArray[i].UserCanEdit = false;
                lAdcAccChannelArray[i].VisibleInLegend = false;
                lAdcAccChannelArray[i].YAxisName = "Y-Axis 0";
                plot1.Channels.Add(lAdcAccChannelArray[i]);
            }

            ChannelColor(noofchannels);
        }

        /// <summary>
        /// To set the range of the plotter.
        /// </summary>
        /// <param name="yMin"> y axis minimum value </param>
        /// <param name="yMax"> y axix maximum value</param>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            // The span is |yMin| + yMax, which equals yMax - yMin when yMin is 0 or negative; for
            // example, (-5, 5) gives min -5 and span 10, so the axis shows -5 to 5. The values are
            // kept in fields and applied by the private overload.
            _yMin = yMin;
            _ySpan = System.Math.Abs(yMin) + yMax;
            _yPrecision = precision;
            SetYAxisRange();
        }

        /// <summary>
        /// To resume the plotter.
        /// </summary>
        public void PlotPlay()
        {
            // Counterpart of PlotPause. Only AccelPlay_Click resumes; the scroll, zoom-box and
            // plot-click paths only pause.
            plot1.XAxes[PlotXName].Tracking.RestoreValuesOnResume = true;
            plot1.XAxes[PlotXName].Tracking.Enabled = true;
            /* To update the values back */
            plot1.XAxes[PlotXName].Tracking.UpdateResumeValues();
        }

        /// <summary>
        /// To pause the plotter.
        /// </summary>
        private void PlotPause()
        {
            // Callers also set bPlay to false and select the play image, so the button shows the
            // paused state.
            plot1.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        /// <summary>
        /// To bring the default cursor after cursor usage.
        /// </summary>
        public void Cursor()
        {
            // Returns the plot to plain select mode; used when the zoom-box or data-cursor item is
            // unchecked.
            plot1.ToolBarAdapter.DoButtonClickSelect();
        }

        /// <summary>
        /// To set the range of x-axis
        /// </summary>
        /// <param name="xmin">X-axis minimum value</param>
        /// <param name="span">Range</param>
        public void PlotSetRangeXAxis(double xmin, double span)
        {
            // Sets the visible x window directly; for example, (0, 500) shows samples 0 to 500.
            plot1.XAxes[0].Min = xmin;
            plot1.XAxes[0].Span = span;
        }
        /// <summary>
        /// To save the plotter snapshot
        /// </summary>
        public void PlotSaveImage()
        {
            plot1.ToolBarAdapter.DoButtonClickSave();
        }

        /// <summary>
        /// To save the Plotter y axis properties
        /// </summary>
        /// <param name="fileName">Filename</param>
        public void SavePlotterSettings(string fileName)
        {
            // Only the main y axis properties are written. The folder must already exist, since
            // StreamWriter does not create it, and an existing file is overwritten.
            string yAxesPath = Path.Combine(_localFolderPath, fileName);
            using (StreamWriter sw = new StreamWriter(yAxesPath))
            {
                plot1.YAxes[PlotYName].SavePropertiesToStream(sw);
            }
        }

        /// <summary>
        /// To load the Plotter y axis properties
        /// </summary>
        /// <param name="fileName">Filename</param>
        public void LoadPlotterSettings(string fileName)
        {
            // A missing file is ignored and leaves the axis unchanged; other I/O errors, such as a
            // missing folder, still propagate.
            try
            {
                string yAxesPath = Path.Combine(_localFolderPath, fileName);
                using (StreamReader sr = new StreamReader(yAxesPath))
                {
                    /* Only Y-axis contains the values */
                    plot1.YAxes[PlotYName].LoadPropertiesFromStream(sr);
                }
                // The same file is read a second time with a new reader and loaded onto the same
                // axis again.
                using (StreamReader sr = new StreamReader(yAxesPath))
                {
                    /* Load the y axes properties */
                    plot1.YAxes[PlotYName].LoadPropertiesFromStream(sr);
                }
            }
            catch (FileNotFoundException)
            {
            }
        }

        /// <summary>
        /// Plotter is reset to its initial configuration
        /// </summary>
        public void ResetPLotter()
        {
            // Under the data lock the plot is emptied and the counter set back to 0. The next
            // sample therefore lands at x = 0, where it also meets the periodic clear check, since
            // 0 is a multiple of any non-zero reset count.
            lock (_obj)
            {
                bResetAccelPlotter = true;
                plot1.ClearAllData();
                xvalue = 0;
                bResetAccelPlotter = false;
            }
        }

        #region Common functions
        /// <summary>
        /// To set the range of y axes
        /// </summary>
        /// <param name="ymin">Y-axis minimum value</param>
        /// <param name="span">Range</param>
        public void PlotSetRangeYAxis(double ymin, double span)
        {
            // Callers write the scale limits first. This method zeroes min and span and then
            // applies the requested pair; for example, (-8, 16) shows -8 to +8.
            plot1.YAxes[PlotYName].Min = 0;
            plot1.YAxes[PlotYName].Span = 0;
            plot1.YAxes[PlotYName].Min = ymin;
            plot1.YAxes[PlotYName].Span = span;
        }

        /// <summary>
        /// The item flips its own check, and the int1 axis, channel 12 and the mode-dependent flag
        /// follow it. ResetPlotArea then restacks the bands, which only moves anything in
        /// microcontroller mode.
        /// </summary>
        public void Interrupts1_Click(object sender, System.EventArgs e)
        {
            if (Interrupts1.Checked)
            {
                Interrupts1.Checked = false;
            }
            else
            {
                Interrupts1.Checked = true;
            }
            if (Interrupts1.Checked)
            {
                // The Interrupt 1 flag index depends on the mode: entry 10 in µC mode and entry 0
                // otherwise.
                if (microcontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[10] = true;
                }
                else
                {
                    _intrAreaStatusList[0] = true;
                }
                plot1.YAxes[PlotYName11].Visible = true;
                DisplayChannel(12, true);
            }
            else
            {
                if (microcontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[10] = false;
                }
                else
                {
                    _intrAreaStatusList[0] = false;
                }
                plot1.YAxes[PlotYName11].Visible = false;
                DisplayChannel(12, false);
            }
            ResetPlotArea();
        }
        /// <summary>
        /// Mirror of Interrupts1_Click for int2: flag index 9 in microcontroller mode or 1 in
        /// sensor mode, axis PlotYName10 and channel 11.
        /// </summary>
        public void Interrupts2_Click(object sender, System.EventArgs e)//Plotter enable / disable channel
        {
            if (Interrupts2.Checked)
            {
                Interrupts2.Checked = false;
            }
            else
            {
                Interrupts2.Checked = true;
            }
            if (Interrupts2.Checked)
            {
                if (microcontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[9] = true;
                }
                else
                {
                    _intrAreaStatusList[1] = true;
                }
                plot1.YAxes[PlotYName10].Visible = true;
                DisplayChannel(11, true);
            }
            else
            {
                if (microcontrollerInterruptsEnable)
                {
                    _intrAreaStatusList[9] = false;
                }
                else
                {
                    _intrAreaStatusList[1] = false;
                }
                plot1.YAxes[PlotYName10].Visible = false;
                DisplayChannel(11, false);
            }
            ResetPlotArea();
        }
        #endregion

        #region Accelerometer functions
        /// <summary>
        /// To zoom in and out along X-axis and to adjust the plotting speed
        /// </summary>
        /// //Plotter Zoom in/Out
        public void AccelAxesZoom_Click(object sender, System.EventArgs e)
        {
            // Leaves scroll mode: the axes zoom tool is selected, the check moves from scroll to
            // zoom, and the mouse zooms while the wheel scrolls. Tracking stays as it was, so a
            // pause caused by scrolling is not undone here.
            AxesZoom();
            AccelAxesScroll.Checked = false;
            AccelAxesZoom.Checked = true;
            plot1.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Zoom;
            plot1.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.Scroll;
        }
        /// <summary>
        /// To configure the interrupt channels in interrupt dropdown
        /// </summary>
        public void AccelInt2Color_Click(object sender, System.EventArgs e)
        {
            // Cancelling or closing the dialog leaves the colour unchanged. On OK, channel 11 and
            // this item's text take the chosen colour, so the menu shows the trace colour.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[11].Color = ColorSelector.Color;
            AccelInt2Color.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// To configure the "Int1 Color" for interrupt channels in interrupt dropdown
        /// </summary>
        public void AccelInt1Color_Click(object sender, System.EventArgs e)
        {
            // Same as AccelInt2Color_Click, for channel 12, the int1 trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[12].Color = ColorSelector.Color;
            AccelInt1Color.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure accelerometer channel Z in axes dropdown
        /// </summary>
        public void AccelZaxisColor_Click(object sender, System.EventArgs e)
        {
            // Same pattern for the Z trace, channel 2.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[2].Color = ColorSelector.Color;
            AccelZaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure accelerometer channel Y in axes dropdown
        /// </summary>
        public void AccelYaxisColor_Click(object sender, System.EventArgs e)
        {
            // Same pattern for the Y trace, channel 1.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[1].Color = ColorSelector.Color;
            AccelYaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure accelerometer channel X in axes dropdown
        /// </summary>
        public void AccelXaxisColor_Click(object sender, System.EventArgs e)
        {
            // Same pattern for the X trace, channel 0.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[0].Color = ColorSelector.Color;
            AccelXaxisColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure "g" Unit for accelerometer axes
        /// </summary>
        public void Gunit_Click(object sender, System.EventArgs e)
        {
            // Does nothing when g is already checked, so clicking it again does not clear the
            // plot. Range codes 0 to 4 map to ±2, ±4, ±8, ±16 and ±32 g, each with a span limit of
            // twice the bound; any other code keeps the previous limits.
            if (!Gunit.Checked)
            {
                Gunit.Checked = true;
                MsUnits.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 2;
                plot1.YAxes[PlotYName].TitleText = @"g";
                // Stored points were scaled for the previous unit, so the plot is emptied and the
                // counter restarted before the new scale applies.
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;

                plot1.YAxes[PlotYName].TextFormatting.Precision = 3; // 3 decimal places
                if (Range == 0)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -2;
                    plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 2;
                    plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 4;
                    PlotSetRangeYAxis(-2, 4);
                }
                else if (Range == 1)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -4;
                    plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 4;
                    plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 8;
                    PlotSetRangeYAxis(-4, 8);
                }
                else if (Range == 2)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -8;
                    plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 8;
                    plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 16;
                    PlotSetRangeYAxis(-8, 16);
                }
                else if (Range == 3)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -16;
                    plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 16;
                    plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 32;
                    PlotSetRangeYAxis(-16, 32);
                }
                else if (Range == 4)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -32;
                    plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = 32;
                    plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = 64;
                    PlotSetRangeYAxis(-32, 64);
                }
            }
        }

        #endregion

        #region private functions

        /// <summary>
        /// Unsubscribes the event based on the group index.
        /// </summary>
        /// <param name="barItems">BarItems</param>
        /// <param name="groupIndex">Group index</param>
        private void UnsubscribeEvents(BarItems barItems, int groupIndex)
        {
            // groupIndex picks which handler to detach: 0 for axes toggles, 1 for unit selection,
            // 2 for axes colour; any other value detaches nothing. Removing a handler an item
            // never had is a no-op in C#, so the designer's fixed items can pass through here.
            foreach (BarItem bItem in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        bItem.Click -= AxesBarItem_Click;
                        break;
                    case 1:
                        bItem.Click -= UnitBarItem_Click;
                        break;
                    case 2:
                        bItem.Click -= AxesColorChanged_Click;
                        break;
                }
            }
        }
        /// <summary>
        /// To configure the plot channel sample colors
        /// </summary>
        /// <param name="noofchannels">Number of channels</param>
        private void ChannelColor(int noofchannels)
        {
            //ACC = 3 INTERRUPT = 11 SAMPLES = 1 APS = 1  
            int i = 0;
            // With four channels, index 0 gets aqua and the green, yellow, red run starts at 1;
            // otherwise the run fills indexes 0 to 2. The palette matches SetColor, so trace
            // colours and menu colours agree.
            if (noofchannels == 4)
                plot1.Channels[i++].Color = System.Drawing.Color.Aqua;

            plot1.Channels[i++].Color = System.Drawing.Color.FromArgb(0, 255, 0); // Green

            plot1.Channels[i++].Color = System.Drawing.Color.Yellow;

            plot1.Channels[i].Color = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Event handler to select the units.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            // The item text is the unit name, so SelectedUnit can find it in _unitsList. The event
            // is copied to a local and invoked without a null check, so UnitChangedEvent needs a
            // subscriber once caller-supplied units are in use.
            var bItem = (BarItem)sender;
            SelectedUnit(bItem.Text);
            var handler = UnitChangedEvent;
            handler(bItem.Text);
        }

        /// <summary>
        /// Event handler to select the axes.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            // The item text is used as the channel name, relying on AxesNames having named channel
            // i after item i; renaming either side breaks the link.
            var bItem = (BarItem)sender;
            bItem.Checked = !bItem.Checked;
            plot1.Channels[bItem.Text].Visible = bItem.Checked;
        }
        /// <summary>
        /// Event handler to select the Color for Axes dropdown
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            // Looks up the channel by the item text set in ConfigureAxesColor; on OK, both the
            // trace and the label take the colour.
            var colorBItem = (BarItem)sender;
            var result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[colorBItem.Text].Color = ColorSelector.Color;
            colorBItem.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// Changes the setting in the colors dropdown based on no of channels.
        /// </summary>
        /// <param name="axesName">Axes names</param>
        private void ConfigureAxesColor(List<string> axesName)
        {
            // Replaces the whole colour menu, including the interrupt colour items, with one item
            // per axis; the old items' handlers are detached first.
            UnsubscribeEvents(Color.Items, 2);

            var barItems = new BarItem[_numberOfAxes];
            for (int i = 0; i < _numberOfAxes; i++)
            {
                BarItem colorItem = new BarItem { Text = axesName[i] };
                SetColor(colorItem, i);
                colorItem.Click += AxesColorChanged_Click;
                barItems[i] = colorItem;
            }
            Color.Items.Clear();
            Color.Items.AddRange(barItems);
        }

        /// <summary>
        /// Sets the colors of the axes channels.
        /// </summary>
        /// <param name="item">BarItem</param>
        /// <param name="index">Index</param>
        private void SetColor(BarItem item, int index)
        {
            // Red is the fallback. The index is shifted by one unless there are four axes, so with
            // three axes 0, 1 and 2 become green, yellow and red, and with four, 0 to 3 become
            // aqua, green, yellow and red.
            var colorToset = System.Drawing.Color.Red;
            int val = _numberOfAxes == 4 ? index : index + 1;

            switch (val)
            {
                case 0:
                    colorToset = System.Drawing.Color.Aqua;
                    break;
                case 1:
                    colorToset = System.Drawing.Color.FromArgb(0, 255, 0);
                    break;
                case 2:
                    colorToset = System.Drawing.Color.Yellow;
                    break;
                case 3:
                    colorToset = System.Drawing.Color.Red;
                    break;
            }
            item.CustomNormalTextColor = colorToset;
        }

        /// <summary>
        /// To set the Range of Y axis for plotter.
        /// </summary>
        private void SetYAxisRange()
        {
            // Limits are switched off while the stored bounds, min, span and precision are
            // written, then switched on again. The new window is therefore not held to the old
            // limits while it is written, and afterwards it becomes the enforced range. For
            // example, _yMin 0 and _ySpan 10 give limits 0 to 10 and a span limit of 10.
            plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperEnabled = false;
            plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerEnabled = false;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanLowerEnabled = false;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperEnabled = false;

            plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = _yMin;
            plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = _ySpan;

            plot1.YAxes[PlotYName].Min = _yMin;
            plot1.YAxes[PlotYName].Span = _ySpan;
            plot1.YAxes[PlotYName].TextFormatting.Precision = _yPrecision;

            plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperEnabled = true;
            plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerEnabled = true;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanLowerEnabled = true;
            plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperEnabled = true;
        }

        /// <summary>
        /// To Invoke the plot print preview.
        /// </summary>
        private void PrintPreview()
        {
            plot1.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        /// <summary>
        /// To Invoke Axes scroll
        /// </summary>
        private void AxesScroll()
        {
            plot1.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// To Invoke Axes zoom
        /// </summary>
        private void AxesZoom()
        {
            // Selects the plot's axes-zoom tool; callers set the mouse and wheel styles after
            // this.
            plot1.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        /// <summary>
        /// To Invoke Zoom in
        /// </summary>
        private void ZoomIn()
        {
            // Zooming stops once a major tick is no larger than the smallest printed step,
            // 1/10^precision. With 3 decimals, zooming continues only while the tick exceeds
            // 0.001, so the axis is not zoomed past what its labels can show.
            var minIncrement = 1 / Math.Pow(10, plot1.YAxes[PlotYName].TextFormatting.Precision);
            if (plot1.YAxes[PlotYName].ScaleDisplay.MajorIncrement > minIncrement)
            {
                plot1.YAxes[PlotYName].Zoom(0.5);
            }
        }

        /// <summary>
        /// To Invoke Zoom out.
        /// </summary>
        private void ZoomOut()
        {
            // Zoom out has no guard of its own, unlike ZoomIn.
            plot1.YAxes[PlotYName].Zoom(2);
        }

        /// <summary>
        /// To Invoke Zoom Box
        /// </summary>
        private void ZoomBox()
        {
            plot1.ToolBarAdapter.DoButtonClickZoomBox();
        }

        /// <summary>
        /// To Invoke Data cursor
        /// </summary>
        private void DataCursor()
        {
            plot1.ToolBarAdapter.DoButtonClickDataCursor();
        }

        /// <summary>
        /// To Invoke print
        /// </summary>
        private void Print()
        {
            plot1.ToolBarAdapter.DoButtonClickPrint();
        }

        /// <summary>
        /// To Enable/Disable the Channels in plotter.
        /// </summary>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="channelEnabledState">Channel enable state</param>
        private void DisplayChannel(int channelNumber, bool channelEnabledState)
        {
            // Only the trace visibility changes; callers update the axis and the band flag
            // themselves.
            plot1.Channels[channelNumber].Visible = channelEnabledState;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntDColor_Click(object sender, System.EventArgs e)
        {
            // Same colour pattern for the microcontroller items: D edits channel 3, C 4, B 5, A 6,
            // E 7, F 8, G 9, H 10 and I 13, the same indexes AddDataToMicroIntChannels writes.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[3].Color = ColorSelector.Color;
            AccelµCIntDColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntCColor_Click(object sender, System.EventArgs e)
        {
            // Channel 4, the intC trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[4].Color = ColorSelector.Color;
            AccelµCIntCColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntBColor_Click(object sender, System.EventArgs e)
        {
            // Channel 5, the intB trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[5].Color = ColorSelector.Color;
            AccelµCIntBColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntAColor_Click(object sender, System.EventArgs e)
        {
            // Channel 6, the intA trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[6].Color = ColorSelector.Color;
            AccelµCIntAColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntHColor_Click(object sender, System.EventArgs e)
        {
            // Channel 10, the intH trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[10].Color = ColorSelector.Color;
            AccelµCIntHColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntGColor_Click(object sender, System.EventArgs e)
        {
            // Channel 9, the intG trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[9].Color = ColorSelector.Color;
            AccelµCIntGColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntFColor_Click(object sender, System.EventArgs e)
        {
            // Channel 8, the intF trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[8].Color = ColorSelector.Color;
            AccelµCIntFColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntEColor_Click(object sender, System.EventArgs e)
        {
            // Channel 7, the intE trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[7].Color = ColorSelector.Color;
            AccelµCIntEColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure the "INT" for interrupt µC channel
        /// </summary>
        private void AccelµCIntIColor_Click(object sender, System.EventArgs e)
        {
            // Channel 13, the intI trace.
            DialogResult result = ColorSelector.ShowDialog();
            if (result != DialogResult.OK)
                return;

            plot1.Channels[13].Color = ColorSelector.Color;
            AccelµCIntIColor.CustomNormalTextColor = ColorSelector.Color;
        }
        /// <summary>
        /// To configure "LSB" Unit for accelerometer axes
        /// </summary>
        private void LSBUnits_Click(object sender, EventArgs e)
        {
            // Skips the switch when LSB is already checked; otherwise it runs the same steps as
            // LSBUnitsReset.
            if (!LSBUnits.Checked)
            {
                LSBUnits.Checked = true;
                Gunit.Checked = false;
                MsUnits.Checked = false;
                byAccelUnits = 1;
                plot1.YAxes[PlotYName].TitleText = @"LSB";
                // For example, Resolution 14 gives ±8192 and a span of 16384.
                var range = System.Math.Pow(2, Resolution - 1);
                plot1.YAxes[PlotYName].ScaleRange.LimitMinLowerValue = -range;
                plot1.YAxes[PlotYName].ScaleRange.LimitMaxUpperValue = range;
                plot1.YAxes[PlotYName].ScaleRange.LimitSpanUpperValue = range * 2;
                PlotSetRangeYAxis(-range, range * 2);
                plot1.YAxes[PlotYName].TextFormatting.Precision = 0; // 0 decimal places
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;
            }
        }
        /// <summary>
        /// To configure "m/s2" Unit for accelerometer axes
        /// </summary>
        private void MsUnits_Click(object sender, System.EventArgs e)
        {
            // Skips the switch when m/s2 is already checked. Codes 1 to 3 give ±40, ±80 and ±160;
            // every other code, including 0 and 4, falls through to ±20.
            if (!MsUnits.Checked)
            {
                MsUnits.Checked = true;
                Gunit.Checked = false;
                LSBUnits.Checked = false;
                byAccelUnits = 3;
                plot1.YAxes[PlotYName].TitleText = @"m / s2";
                bResetAccelPlotter = true;
                ResetPLotter();
                bResetAccelPlotter = false;
                plot1.YAxes["Y-Axis 7"].TextFormatting.Precision = 2; // 2 decimal places
                if (Range == 1)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -40;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 40;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 80;
                    PlotSetRangeYAxis(-40, 80);
                }
                else if (Range == 2)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -80;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 80;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 160;
                    PlotSetRangeYAxis(-80, 160);
                }
                else if (Range == 3)
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -160;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 160;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 320;
                    PlotSetRangeYAxis(-160, 320);
                }
                else
                {
                    /* Fixed Y-axis max value */
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMinLowerValue = -20;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitMaxUpperValue = 20;
                    plot1.YAxes["Y-Axis 7"].ScaleRange.LimitSpanUpperValue = 40;
                    PlotSetRangeYAxis(-20, 40);
                }
            }
        }

        /// <summary>
        /// Event handler to zoom in the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelZoomIn_Click(object sender, System.EventArgs e)
        {
            ZoomIn();
        }

        /// <summary>
        /// Event handler to scroll along x-axis in the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelAxesScroll_Click(object sender, System.EventArgs e)
        {
            // Scrolling through history happens on a paused view. Tracking is paused and the play
            // image shown before the scroll tool is chosen, and the mouse and wheel are then both
            // set to control style 3.
            bPlay = false;
            AccelPlay.ImageIndex = 0;
            PlotPause();
            AxesScroll();
            AccelAxesScroll.Checked = true;
            AccelAxesZoom.Checked = false;
            plot1.DataViews[0].AxesControlMouseStyle = (PlotDataViewAxesControlStyle)3;
            plot1.DataViews[0].AxesControlWheelStyle = (PlotDataViewAxesControlStyle)3;
        }

        /// <summary>
        /// Event handler to Zoom out the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelZoomOut_Click(object sender, System.EventArgs e)
        {
            ZoomOut();
        }

        /// <summary>
        /// Event handler to zoom box using left click and drag.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Zoombox_Click(object sender, System.EventArgs e)
        {
            // Works as a toggle. Unchecking returns to select mode. Checking picks the zoom-box
            // tool, unchecks the data cursor so only one tool is marked, and pauses tracking.
            if (AccelZoombox.Checked)
            {
                AccelZoombox.Checked = false;
                Cursor();
            }
            else
            {
                ZoomBox();
                AccelZoombox.Checked = true;
                AccelDataCursor.Checked = false;
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                PlotPause();
            }
        }

        /// <summary>
        /// Event handler to enable data cursor.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void DataCursor_Click(object sender, System.EventArgs e)
        {
            // Same toggle for the data cursor; it clears the zoom-box check but, unlike the zoom
            // box, leaves tracking running.
            if (AccelDataCursor.Checked)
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

        /// <summary>
        /// Event handler to save the SS of the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelSave_Click(object sender, System.EventArgs e)
        {
            PlotSaveImage();
        }

        /// <summary>
        /// Event handler to invoke accelerometer plotter print preview
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelPrintPreview_Click(object sender, System.EventArgs e)
        {
            PrintPreview();
        }

        /// <summary>
        /// Event handler to print the SS of the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelPrint_Click(object sender, System.EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Event handler to enable pause on click of accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Plot1_Click(object sender, System.EventArgs e)
        {
            // If x tracking is already off when the plot is clicked, bPlay and the play image are
            // set to paused and a pause is sent, so the next AccelPlay click resumes instead of
            // pausing again.
            if (!plot1.XAxes[0].Tracking.Enabled)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                PlotPause();
            }
        }

        /// <summary>
        /// Event handler to play/pause the accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelPlay_Click(object sender, System.EventArgs e)
        {
            // bPlay, not the plot's tracking flag, decides the action; image 0 (play) marks the
            // paused state and image 1 (pause) marks the running state.
            if (bPlay)
            {
                bPlay = false;
                AccelPlay.ImageIndex = 0;
                PlotPause();
            }
            else
            {
                bPlay = true;
                AccelPlay.ImageIndex = 1;
                PlotPlay();
            }
        }

        /// <summary>
        /// Event handler to set the XAxis title for accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Plot1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With Shift alone held, an upper-case S toggles the x axis title and scale together:
            // both are shown only when both are hidden, otherwise both are hidden. The key
            // character is cut to a byte before the comparison.
            byte bKey = (byte)e.KeyChar;
            if (Control.ModifierKeys == Keys.Shift)
            {
                if (bKey == (byte)'S')
                {
                    if ((plot1.XAxes[0].Title.Visible == false) &&
                        (plot1.XAxes[0].ScaleDisplay.Visible == false))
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
        /// Event handler to set the X-axis item.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelXitem_Click(object sender, System.EventArgs e)
        {
            // The X item flips its own check and shows or hides channel 0 to match; the Y and Z
            // items do the same for channels 1 and 2.
            if (AccelXitem.Checked)
            {
                AccelXitem.Checked = false;
                DisplayChannel(0, false);
            }
            else
            {
                AccelXitem.Checked = true;
                DisplayChannel(0, true);
            }
        }

        /// <summary>
        /// Event handler to uncheck Y-axis item and display Y-axis.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelYitem_Click(object sender, System.EventArgs e)
        {
            if (AccelYitem.Checked)
            {
                AccelYitem.Checked = false;
                DisplayChannel(1, false);
            }
            else
            {
                AccelYitem.Checked = true;
                DisplayChannel(1, true);
            }
        }

        /// <summary>
        /// Event handler to uncheck Z-axis item and display Z-axis.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelZitem_Click(object sender, System.EventArgs e)
        {
            if (AccelZitem.Checked)
            {
                AccelZitem.Checked = false;
                DisplayChannel(2, false);
            }
            else
            {
                AccelZitem.Checked = true;
                DisplayChannel(2, true);
            }
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT1D_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptDµC_Click(object sender, System.EventArgs e)
        {
            // Flips its own check, and then the intD band follows: flag 5, axis PlotYName6 and
            // channel 3. These flag indexes follow the order GetDockPositionAndColor used (intI 0,
            // intH 1, through intA 8), so every microcontroller interrupt handler needs that list
            // filled first.
            if (InterruptDµC.Checked)
            {
                InterruptDµC.Checked = false;
            }
            else
            {
                InterruptDµC.Checked = true;
            }
            if (InterruptDµC.Checked)
            {
                _intrAreaStatusList[5] = true;
                plot1.YAxes[PlotYName6].Visible = true;
                DisplayChannel(3, true);
            }
            else
            {
                _intrAreaStatusList[5] = false;
                plot1.YAxes[PlotYName6].Visible = false;
                DisplayChannel(3, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT1C_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptCµC_Click(object sender, System.EventArgs e)
        {
            // intC band: flag 6, axis PlotYName7, channel 4.
            if (InterruptCµC.Checked)
            {
                InterruptCµC.Checked = false;
            }
            else
            {
                InterruptCµC.Checked = true;
            }
            if (InterruptCµC.Checked)
            {
                _intrAreaStatusList[6] = true;
                plot1.YAxes[PlotYName7].Visible = true;
                DisplayChannel(4, true);
            }
            else
            {
                _intrAreaStatusList[6] = false;
                plot1.YAxes[PlotYName7].Visible = false;
                DisplayChannel(4, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT1B_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptBµC_Click(object sender, System.EventArgs e)
        {
            // intB band: flag 7, axis PlotYName8, channel 5.
            if (InterruptBµC.Checked)
            {
                InterruptBµC.Checked = false;
            }
            else
            {
                InterruptBµC.Checked = true;
            }
            if (InterruptBµC.Checked)
            {
                _intrAreaStatusList[7] = true;
                plot1.YAxes[PlotYName8].Visible = true;
                DisplayChannel(5, true);
            }
            else
            {
                _intrAreaStatusList[7] = false;
                plot1.YAxes[PlotYName8].Visible = false;
                DisplayChannel(5, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT1A_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptAµC_Click(object sender, System.EventArgs e)
        {
            // intA band: flag 8, axis PlotYName9, channel 6.
            if (InterruptAµC.Checked)
            {
                InterruptAµC.Checked = false;
            }
            else
            {
                InterruptAµC.Checked = true;
            }
            if (InterruptAµC.Checked)
            {
                _intrAreaStatusList[8] = true;
                plot1.YAxes[PlotYName9].Visible = true;
                DisplayChannel(6, true);
            }
            else
            {
                _intrAreaStatusList[8] = false;
                plot1.YAxes[PlotYName9].Visible = false;
                DisplayChannel(6, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT2H_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptHµC_Click(object sender, System.EventArgs e)
        {
            // intH band: flag 1, axis PlotYName2, channel 10.
            if (InterruptHµC.Checked)
            {
                InterruptHµC.Checked = false;
            }
            else
            {
                InterruptHµC.Checked = true;
            }
            if (InterruptHµC.Checked)
            {
                _intrAreaStatusList[1] = true;
                plot1.YAxes[PlotYName2].Visible = true;
                DisplayChannel(10, true);
            }
            else
            {
                _intrAreaStatusList[1] = false;
                plot1.YAxes[PlotYName2].Visible = false;
                DisplayChannel(10, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT2G_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptGµC_Click(object sender, EventArgs e)
        {
            // intG band: flag 2, axis PlotYName3, channel 9.
            if (InterruptGµC.Checked)
            {
                InterruptGµC.Checked = false;
            }
            else
            {
                InterruptGµC.Checked = true;
            }
            if (InterruptGµC.Checked)
            {
                _intrAreaStatusList[2] = true;
                plot1.YAxes[PlotYName3].Visible = true;
                DisplayChannel(9, true);
            }
            else
            {
                _intrAreaStatusList[2] = false;
                plot1.YAxes[PlotYName3].Visible = false;
                DisplayChannel(9, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT2F_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptFµC_Click(object sender, System.EventArgs e)
        {
            // intF band: flag 3, axis PlotYName4, channel 8.
            if (InterruptFµC.Checked)
            {
                InterruptFµC.Checked = false;
            }
            else
            {
                InterruptFµC.Checked = true;
            }
            if (InterruptFµC.Checked)
            {
                _intrAreaStatusList[3] = true;
                plot1.YAxes[PlotYName4].Visible = true;
                DisplayChannel(8, true);
            }
            else
            {
                _intrAreaStatusList[3] = false;
                plot1.YAxes[PlotYName4].Visible = false;
                DisplayChannel(8, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT2E_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptEµC_Click(object sender, System.EventArgs e)
        {
            // intE band: flag 4, axis PlotYName5, channel 7.
            if (InterruptEµC.Checked)
            {
                InterruptEµC.Checked = false;
            }
            else
            {
                InterruptEµC.Checked = true;
            }
            if (InterruptEµC.Checked)
            {
                _intrAreaStatusList[4] = true;
                plot1.YAxes[PlotYName5].Visible = true;
                DisplayChannel(7, true);
            }
            else
            {
                _intrAreaStatusList[4] = false;
                plot1.YAxes[PlotYName5].Visible = false;
                DisplayChannel(7, false);
            }
            ResetPlotArea();
        }

        /// <summary>
        /// Event handler to Enable / Disable the microcontroller 
        /// interrupt INT2I_CHANNEL, accelerometer plotter.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InterruptIµC_Click(object sender, System.EventArgs e)
        {
            // intI band: flag 0, axis PlotYName1, channel 13.
            if (InterruptIµC.Checked)
            {
                InterruptIµC.Checked = false;
            }
            else
            {
                InterruptIµC.Checked = true;
            }
            if (InterruptIµC.Checked)
            {
                _intrAreaStatusList[0] = true;
                plot1.YAxes[PlotYName1].Visible = true;
                DisplayChannel(13, true);
            }
            else
            {
                _intrAreaStatusList[0] = false;
                plot1.YAxes[PlotYName1].Visible = false;
                DisplayChannel(13, false);
            }
            // After each toggle, the visible bands are repacked from the bottom.
            ResetPlotArea();
        }

        /// <summary>
        /// To adjust XAxes and YAxes, if the plotted point lessthan 1.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void AccelBeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            // Keeps zoom boxes from going below one sample per x tick or below the y label step
            // 1/10^precision (0.001 at 3 decimals). When both axes are at their floor, the box is
            // dropped. When only one is, the box is cancelled and replayed on the other axis
            // alone, with the blocked dimension set to 0. Otherwise the box goes ahead unchanged.
            var minIncrement = 1 / Math.Pow(10, plot1.YAxes[PlotYName].TextFormatting.Precision);
            if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1
                    && plot1.YAxes[PlotYName].ScaleDisplay.MajorIncrement <= minIncrement)
            {
                e.Cancel = true;
            }
            else if (plot1.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                e.Cancel = true;
                // rect copies the box position; with zero width, only the vertical extent of the
                // box drives the y-axis zoom.
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                plot1.YAxes[PlotYName].Zoom(rect);
            }
            else if (plot1.YAxes[PlotYName].ScaleDisplay.MajorIncrement <= minIncrement)
            {
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                plot1.XAxes[PlotXName].Zoom(rect);
            }
        }
        /// <summary>
        /// In microcontroller mode the visible bands take consecutive slots from the bottom in list
        /// order, so hidden bands leave no gap. For example, with intI (flag 0) hidden, intH takes
        /// slot 0 (0.02 to 0.09), intG takes slot 1, and int1 takes slot 9 (0.83 to 0.91), leaving
        /// the top slot empty. In sensor mode only the main axis start is reset to dAccmainStart.
        /// </summary>
        private void ResetPlotArea()
        {
            int j = 0;
            if (microcontrollerInterruptsEnable)
            {
                // The loop reads only the first eleven flags and names, the ones a single
                // GetDockPositionAndColor call appends.
                for (int k = 0; k < 11; k++) //bmi2list count
                {
                    if (_intrAreaStatusList[k])
                    {
                        plot1.YAxes[_intrAreaNameList[k]].DockPercentStart = _objPlotAreaList[j].Start;
                        plot1.YAxes[_intrAreaNameList[k]].DockPercentStop = _objPlotAreaList[j].Stop;
                        j++;
                    }
                }
            }
            else
            {
                plot1.YAxes[PlotYName].DockPercentStart = dAccmainStart;
            }
        }
        #endregion
    }
}
