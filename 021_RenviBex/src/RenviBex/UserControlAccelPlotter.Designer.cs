namespace RenviBex
{
    partial class UserControlAccelPlotter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColorDialog ColorSelector;
        public Iocomp.Instrumentation.Plotting.Plot plot1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPlay;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelAxesScroll;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelAxesZoom;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZoomIn;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZoomOut;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZoombox;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelDataCursor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelSave;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPrintPreview;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPrint;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem AccelAxis;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelXitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelYitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem Units;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem Interrupt;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem Color;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelReset;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem LSBUnits;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Gunit;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MsUnits;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupts1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupts2;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelXaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelYaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelInt1Color;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelInt2Color;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAccelPlotter));
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace3 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace5 = new Iocomp.Classes.PlotChannelTrace();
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
            this.Units = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.LSBUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Gunit = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MsUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Interrupts1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupts2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Color = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.AccelXaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelYaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt2Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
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
            this.plot1.Background.Style = Iocomp.Types.PlotBrushStyle.Solid;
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
            plotChannelTrace4.CanFocus = false;
            plotChannelTrace4.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace4.ContextMenuEnabled = false;
            plotChannelTrace4.Name = "Channel 4";
            plotChannelTrace4.TitleText = "Channel 4";
            plotChannelTrace4.UserCanEdit = false;
            plotChannelTrace4.VisibleInLegend = false;
            plotChannelTrace4.YAxisName = "Y-Axis 2";
            plotChannelTrace5.CanFocus = false;
            plotChannelTrace5.Color = System.Drawing.Color.Aqua;
            plotChannelTrace5.ContextMenuEnabled = false;
            plotChannelTrace5.Name = "Channel 5";
            plotChannelTrace5.TitleText = "Channel 5";
            plotChannelTrace5.UserCanEdit = false;
            plotChannelTrace5.VisibleInLegend = false;
            this.plot1.Channels.Add(plotChannelTrace1);
            this.plot1.Channels.Add(plotChannelTrace2);
            this.plot1.Channels.Add(plotChannelTrace3);
            this.plot1.Channels.Add(plotChannelTrace4);
            this.plot1.Channels.Add(plotChannelTrace5);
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
            this.plot1.DefaultGridLineColor = System.Drawing.Color.FromArgb(33, 95, 139);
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
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X270;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            plotYAxis2.CanFocus = false;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockPercentStart = 0.13D;
            plotYAxis2.DockPercentStop = 0.29D;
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
            plotYAxis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X270;
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            plotYAxis3.ContextMenuEnabled = false;
            plotYAxis3.ControlKeyToggleEnabled = false;
            plotYAxis3.DockOrder = 0;
            plotYAxis3.DockPercentStart = 0.29D;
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
            plotYAxis3.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X270;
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
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(225, 225, 226);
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
            this.Units,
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
            this.AccelAxis.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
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
            this.Units.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.LSBUnits,
            this.Gunit,
            this.MsUnits});
            this.Units.ShowToolTipInPopUp = false;
            this.Units.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.Units.Text = "Units";
            this.Units.Tooltip = "Select the Units of Accelerometer";
            // 
            // LSBUnits
            // 
            this.LSBUnits.Checked = true;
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
            this.Interrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Interrupts1,
            this.Interrupts2});
            this.Interrupt.ShowToolTipInPopUp = false;
            this.Interrupt.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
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
            this.AccelInt1Color,
            this.AccelInt2Color});
            this.Color.ShowToolTipInPopUp = false;
            this.Color.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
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
            // AccelReset
            // 
            this.AccelReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelReset.ID = "Reset";
            this.AccelReset.ShowToolTipInPopUp = false;
            this.AccelReset.Text = "Reset";
            this.AccelReset.Tooltip = "Resets the Accel plotter to its initial configuration";
            // 
            // UserControlAccelPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plot1);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "UserControlAccelPlotter";
            this.Size = new System.Drawing.Size(783, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
