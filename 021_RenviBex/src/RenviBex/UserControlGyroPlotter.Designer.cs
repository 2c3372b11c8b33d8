using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace RenviBex
{
    partial class UserControlGyroPlotter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace3 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace5 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotX1Axis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotY0Axis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotY0Axis2 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotY1Axis1 = new Iocomp.Classes.PlotYAxis();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGyroPlotter));
            this.GyroPlot = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar1 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.GyroPlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GyroAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroZoombox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroPrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroPrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroAxes = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.GyroXaxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroYaxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroZaxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.GyroLSB = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroDegPerSec = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroInterrupts = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.GyroInt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroInt2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroColor = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.GyroXColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroYColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroZColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroInt1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroInt2Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GyroReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            this.GyroPlot.LoadingBegin();
            // 
            // GyroPlot
            // 
            this.GyroPlot.AccessibleName = "GyroPlot";
            this.GyroPlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.GyroPlot.Border.Color = System.Drawing.Color.Transparent;
            this.GyroPlot.Border.Margin = 10;
            this.GyroPlot.Border.Style = Iocomp.Types.BorderStyleControl.None;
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
            plotChannelTrace2.UserCanEdit = false;
            plotChannelTrace2.YAxisName = "Y-Axis 3";
            plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            plotChannelTrace3.Name = "Channel 3";
            plotChannelTrace3.TitleText = "Channel 3";
            plotChannelTrace3.UserCanEdit = false;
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
            this.GyroPlot.Channels.Add(plotChannelTrace1);
            this.GyroPlot.Channels.Add(plotChannelTrace2);
            this.GyroPlot.Channels.Add(plotChannelTrace3);
            this.GyroPlot.Channels.Add(plotChannelTrace4);
            this.GyroPlot.Channels.Add(plotChannelTrace5);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 3";
            this.GyroPlot.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.GyroPlot.DataViews.Add(plotDataView1);
            this.GyroPlot.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.GyroPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GyroPlot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            this.GyroPlot.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Enabled = false;
            plotLegendBasic1.MarginOuter = 1.5D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.GyroPlot.Legends.Add(plotLegendBasic1);
            this.GyroPlot.Location = new System.Drawing.Point(0, 0);
            this.GyroPlot.Name = "GyroPlot";
            this.GyroPlot.Size = new System.Drawing.Size(803, 414);
            this.GyroPlot.TabIndex = 24;
            plotX1Axis1.CanFocus = false;
            plotX1Axis1.ContextMenuEnabled = false;
            plotX1Axis1.ControlKeyToggleEnabled = false;
            plotX1Axis1.DockOrder = 0;
            plotX1Axis1.Name = "X-Axis 1";
            plotX1Axis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 1D;
            plotX1Axis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotX1Axis1.ScaleDisplay.Margin = 2;
            plotX1Axis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotX1Axis1.ScaleRange.LimitMinLowerEnabled = true;
            plotX1Axis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotX1Axis1.Title.MarginSpacing = 0D;
            plotX1Axis1.Title.Text = "Samples";
            plotX1Axis1.Title.TextLayout.AlignmentHorizontal.Margin = 0.10000000000000001D;
            plotX1Axis1.Title.TextLayout.AlignmentVertical.Margin = 0.10000000000000001D;
            plotX1Axis1.Title.Visible = true;
            plotX1Axis1.UserCanEdit = false;
            this.GyroPlot.XAxes.Add(plotX1Axis1);
            plotY0Axis1.CanFocus = false;
            plotY0Axis1.ContextMenuEnabled = false;
            plotY0Axis1.ControlKeyToggleEnabled = false;
            plotY0Axis1.DockOrder = 0;
            plotY0Axis1.DockPercentStart = 0.01D;
            plotY0Axis1.DockPercentStop = 0.14D;
            plotY0Axis1.DockStackingEndsMargin = 0D;
            plotY0Axis1.Enabled = false;
            plotY0Axis1.Name = "Y-Axis 1";
            plotY0Axis1.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
            plotY0Axis1.ScaleDisplay.GeneratorAuto.MinorCount = 0;
            plotY0Axis1.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotY0Axis1.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotY0Axis1.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
            plotY0Axis1.ScaleDisplay.LineInnerVisible = false;
            plotY0Axis1.ScaleDisplay.Margin = 0;
            plotY0Axis1.ScaleDisplay.StartRefEnabled = true;
            plotY0Axis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotY0Axis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotY0Axis1.ScaleDisplay.TickMajor.Length = 8;
            plotY0Axis1.ScaleRange.LimitMaxUpperEnabled = true;
            plotY0Axis1.ScaleRange.LimitMaxUpperValue = 1D;
            plotY0Axis1.ScaleRange.LimitMinLowerEnabled = true;
            plotY0Axis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotY0Axis1.ScaleRange.LimitSpanUpperEnabled = true;
            plotY0Axis1.ScaleRange.LimitSpanUpperValue = 1D;
            plotY0Axis1.ScaleRange.Span = 1D;
            plotY0Axis1.Title.MarginSpacing = 0D;
            plotY0Axis1.Title.Text = "Int2";
            plotY0Axis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotY0Axis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotY0Axis1.Title.TextLayout.LineLimit = true;
            plotY0Axis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotY0Axis1.Title.TextLayout.NoClip = true;
            plotY0Axis1.Title.TextLayout.NoWrap = true;
            plotY0Axis1.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotY0Axis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Left;
            plotY0Axis1.Title.Visible = true;
            plotY0Axis1.UserCanEdit = false;
            plotY0Axis2.CanFocus = false;
            plotY0Axis2.ContextMenuEnabled = false;
            plotY0Axis2.ControlKeyToggleEnabled = false;
            plotY0Axis2.DockOrder = 0;
            plotY0Axis2.DockPercentStart = 0.14D;
            plotY0Axis2.DockPercentStop = 0.32D;
            plotY0Axis2.DockStackingEndsMargin = 0D;
            plotY0Axis2.Enabled = false;
            plotY0Axis2.Name = "Y-Axis 2";
            plotY0Axis2.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            plotY0Axis2.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            plotY0Axis2.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
            plotY0Axis2.ScaleDisplay.LineInnerVisible = false;
            plotY0Axis2.ScaleDisplay.Margin = 0;
            plotY0Axis2.ScaleDisplay.TextFormatting.Precision = 0;
            plotY0Axis2.ScaleDisplay.TextWidthMinValue = 1D;
            plotY0Axis2.ScaleDisplay.TickMajor.Length = 8;
            plotY0Axis2.ScaleRange.LimitMaxUpperEnabled = true;
            plotY0Axis2.ScaleRange.LimitMaxUpperValue = 1D;
            plotY0Axis2.ScaleRange.LimitMinLowerEnabled = true;
            plotY0Axis2.ScaleRange.LimitSpanLowerEnabled = true;
            plotY0Axis2.ScaleRange.LimitSpanUpperEnabled = true;
            plotY0Axis2.ScaleRange.LimitSpanUpperValue = 1D;
            plotY0Axis2.ScaleRange.Span = 1D;
            plotY0Axis2.Title.MarginSpacing = 0D;
            plotY0Axis2.Title.Text = "Int1";
            plotY0Axis2.Title.TextLayout.LineLimit = true;
            plotY0Axis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotY0Axis2.Title.TextLayout.NoClip = true;
            plotY0Axis2.Title.TextLayout.NoWrap = true;
            plotY0Axis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Left;
            plotY0Axis2.Title.Visible = true;
            plotY0Axis2.UserCanEdit = false;
            plotY1Axis1.ContextMenuEnabled = false;
            plotY1Axis1.ControlKeyToggleEnabled = false;
            plotY1Axis1.DockOrder = 0;
            plotY1Axis1.DockPercentStart = 0.32D;
            plotY1Axis1.DockStackingEndsMargin = 0D;
            plotY1Axis1.Enabled = false;
            plotY1Axis1.Name = "Y-Axis 3";
            plotY1Axis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotY1Axis1.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotY1Axis1.ScaleDisplay.LineInnerVisible = false;
            plotY1Axis1.ScaleDisplay.Margin = 0;
            plotY1Axis1.ScaleDisplay.StartRefEnabled = true;
            plotY1Axis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotY1Axis1.ScaleDisplay.TickMajor.Length = 8;
            plotY1Axis1.ScaleRange.LimitMaxUpperEnabled = true;
            plotY1Axis1.ScaleRange.LimitMaxUpperValue = 50D;
            plotY1Axis1.ScaleRange.LimitMinLowerEnabled = true;
            plotY1Axis1.ScaleRange.LimitMinLowerValue = -50D;
            plotY1Axis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotY1Axis1.ScaleRange.LimitSpanUpperEnabled = true;
            plotY1Axis1.ScaleRange.LimitSpanUpperValue = 100D;
            plotY1Axis1.ScaleRange.Min = -50D;
            plotY1Axis1.Title.MarginSpacing = 0D;
            plotY1Axis1.Title.Text = "LSB";
            plotY1Axis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotY1Axis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotY1Axis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Left;
            plotY1Axis1.Title.Visible = true;
            plotY1Axis1.UserCanEdit = false;
            this.GyroPlot.YAxes.Add(plotY0Axis1);
            this.GyroPlot.YAxes.Add(plotY0Axis2);
            this.GyroPlot.YAxes.Add(plotY1Axis1);
            this.GyroPlot.Click += new System.EventHandler(this.GyroPlot_Click);
            this.GyroPlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GyroPlot_KeyPress);
            this.GyroPlot.LoadingEnd();
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.GyroPlay,
            this.GyroAxesScroll,
            this.GyroAxesZoom,
            this.GyroZoomIn,
            this.GyroZoomOut,
            this.GyroZoombox,
            this.GyroDataCursor,
            this.GyroSave,
            this.GyroPrintPreview,
            this.GyroPrint,
            this.GyroAxes,
            this.GyroUnits,
            this.GyroInterrupts,
            this.GyroColor,
            this.GyroReset});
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
            this.xpToolBar1.Size = new System.Drawing.Size(803, 25);
            this.xpToolBar1.TabIndex = 26;
            this.xpToolBar1.Text = "xpToolBar1";
            // 
            // GyroPlay
            // 
            this.GyroPlay.Checked = true;
            this.GyroPlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroPlay.ImageIndex = 1;
            this.GyroPlay.ImageList = this.imageList1;
            this.GyroPlay.ShowToolTipInPopUp = false;
            this.GyroPlay.Tooltip = "Pause / Resume Plotting";
            this.GyroPlay.Click += new System.EventHandler(this.GyroPlay_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // GyroAxesScroll
            // 
            this.GyroAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroAxesScroll.Image")));
            this.GyroAxesScroll.ImageIndex = 2;
            this.GyroAxesScroll.ShowToolTipInPopUp = false;
            this.GyroAxesScroll.Tooltip = "To Scroll and View History";
            this.GyroAxesScroll.Click += new System.EventHandler(this.GyroAxesScroll_Click);
            // 
            // GyroAxesZoom
            // 
            this.GyroAxesZoom.Checked = true;
            this.GyroAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroAxesZoom.Image")));
            this.GyroAxesZoom.ImageIndex = 3;
            this.GyroAxesZoom.ShowToolTipInPopUp = false;
            this.GyroAxesZoom.Tooltip = "Zoom in / out the X axes to control the speed of plotting";
            this.GyroAxesZoom.Click += new System.EventHandler(this.GyroAxesZoom_Click);
            // 
            // GyroZoomIn
            // 
            this.GyroZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroZoomIn.Image")));
            this.GyroZoomIn.ImageIndex = 4;
            this.GyroZoomIn.ShowToolTipInPopUp = false;
            this.GyroZoomIn.Tooltip = "Zoom in the plotting view";
            this.GyroZoomIn.Click += new System.EventHandler(this.GyroZoomIn_Click);
            // 
            // GyroZoomOut
            // 
            this.GyroZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroZoomOut.Image")));
            this.GyroZoomOut.ImageIndex = 5;
            this.GyroZoomOut.ShowToolTipInPopUp = false;
            this.GyroZoomOut.Tooltip = "Zoom out the plotting view";
            this.GyroZoomOut.Click += new System.EventHandler(this.GyroZoomOut_Click);
            // 
            // GyroZoombox
            // 
            this.GyroZoombox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroZoombox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroZoombox.Image")));
            this.GyroZoombox.ImageIndex = 6;
            this.GyroZoombox.ShowToolTipInPopUp = false;
            this.GyroZoombox.Tooltip = "Zoom in a particular area";
            this.GyroZoombox.Click += new System.EventHandler(this.GyroZoombox_Click);
            // 
            // GyroDataCursor
            // 
            this.GyroDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroDataCursor.Image")));
            this.GyroDataCursor.ImageIndex = 7;
            this.GyroDataCursor.ShowToolTipInPopUp = false;
            this.GyroDataCursor.Tooltip = "To view the X,Y values";
            this.GyroDataCursor.Click += new System.EventHandler(this.GyroDataCursor_Click);
            // 
            // GyroSave
            // 
            this.GyroSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroSave.Image")));
            this.GyroSave.ImageIndex = 8;
            this.GyroSave.ShowToolTipInPopUp = false;
            this.GyroSave.Tooltip = "Save the snapshot of the graph as image file";
            this.GyroSave.Click += new System.EventHandler(this.GyroSave_Click);
            // 
            // GyroPrintPreview
            // 
            this.GyroPrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroPrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroPrintPreview.Image")));
            this.GyroPrintPreview.ImageIndex = 9;
            this.GyroPrintPreview.ShowToolTipInPopUp = false;
            this.GyroPrintPreview.Tooltip = "Print Preview";
            this.GyroPrintPreview.Click += new System.EventHandler(this.GyroPrintPreview_Click);
            // 
            // GyroPrint
            // 
            this.GyroPrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroPrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("GyroPrint.Image")));
            this.GyroPrint.ImageIndex = 10;
            this.GyroPrint.ShowToolTipInPopUp = false;
            this.GyroPrint.Tooltip = "Print the snapshot of the graph";
            this.GyroPrint.Click += new System.EventHandler(this.GyroPrint_Click);
            // 
            // GyroAxes
            // 
            this.GyroAxes.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroAxes.ID = "Axes";
            this.GyroAxes.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.GyroXaxis,
            this.GyroYaxis,
            this.GyroZaxis});
            this.GyroAxes.ShowToolTipInPopUp = false;
            this.GyroAxes.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.GyroAxes.Text = "Axes";
            this.GyroAxes.Tooltip = "Enable / Disable sensor axes for plotting";
            // 
            // GyroXaxis
            // 
            this.GyroXaxis.Checked = true;
            this.GyroXaxis.ID = "X axis";
            this.GyroXaxis.ShowToolTipInPopUp = false;
            this.GyroXaxis.Text = "X axis";
            this.GyroXaxis.Click += new System.EventHandler(this.GyroXaxis_Click);
            // 
            // GyroYaxis
            // 
            this.GyroYaxis.Checked = true;
            this.GyroYaxis.ID = "Y axis";
            this.GyroYaxis.ShowToolTipInPopUp = false;
            this.GyroYaxis.Text = "Y axis";
            this.GyroYaxis.Click += new System.EventHandler(this.GyroYaxis_Click);
            // 
            // GyroZaxis
            // 
            this.GyroZaxis.Checked = true;
            this.GyroZaxis.ID = "Z axis";
            this.GyroZaxis.ShowToolTipInPopUp = false;
            this.GyroZaxis.Text = "Z axis";
            this.GyroZaxis.Click += new System.EventHandler(this.GyroZaxis_Click);
            // 
            // GyroUnits
            // 
            this.GyroUnits.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroUnits.ID = "Units";
            this.GyroUnits.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.GyroLSB,
            this.GyroDegPerSec});
            this.GyroUnits.ShowToolTipInPopUp = false;
            this.GyroUnits.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.GyroUnits.Text = "Units";
            this.GyroUnits.Tooltip = "Select the Units of Gyroscope";
            // 
            // GyroLSB
            // 
            this.GyroLSB.Checked = true;
            this.GyroLSB.ID = "LSB";
            this.GyroLSB.ShowToolTipInPopUp = false;
            this.GyroLSB.Text = "LSB";
            this.GyroLSB.Click += new System.EventHandler(this.GyroLSB_Click);
            // 
            // GyroDegPerSec
            // 
            this.GyroDegPerSec.ID = "°/s";
            this.GyroDegPerSec.ShowToolTipInPopUp = false;
            this.GyroDegPerSec.Text = "°/s";
            this.GyroDegPerSec.Click += new System.EventHandler(this.GyroDegPerSec_Click);
            // 
            // GyroInterrupts
            // 
            this.GyroInterrupts.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroInterrupts.ID = "Interrupt";
            this.GyroInterrupts.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.GyroInt1,
            this.GyroInt2});
            this.GyroInterrupts.ShowToolTipInPopUp = false;
            this.GyroInterrupts.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.GyroInterrupts.Text = "Interrupt";
            this.GyroInterrupts.Tooltip = "Enable / Disable the Interrupt plots";
            // 
            // GyroInt1
            // 
            this.GyroInt1.Checked = true;
            this.GyroInt1.ID = "Interrupt 1";
            this.GyroInt1.ShowToolTipInPopUp = false;
            this.GyroInt1.Text = "Interrupt 1";
            this.GyroInt1.Click += new System.EventHandler(this.GyroInt1_Click);
            // 
            // GyroInt2
            // 
            this.GyroInt2.Checked = true;
            this.GyroInt2.ID = "Interrupt 2";
            this.GyroInt2.ShowToolTipInPopUp = false;
            this.GyroInt2.Text = "Interrupt 2";
            this.GyroInt2.Click += new System.EventHandler(this.GyroInt2_Click);
            // 
            // GyroColor
            // 
            this.GyroColor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroColor.ID = "Colors";
            this.GyroColor.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.GyroXColor,
            this.GyroYColor,
            this.GyroZColor,
            this.GyroInt1Color,
            this.GyroInt2Color});
            this.GyroColor.ShowToolTipInPopUp = false;
            this.GyroColor.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.GyroColor.Text = "Color";
            this.GyroColor.Tooltip = "To configure the color of Channels";
            // 
            // GyroXColor
            // 
            this.GyroXColor.ID = "X axis";
            this.GyroXColor.ShowToolTipInPopUp = false;
            this.GyroXColor.Text = "X axis";
            this.GyroXColor.Click += new System.EventHandler(this.GyroXColor_Click);
            // 
            // GyroYColor
            // 
            this.GyroYColor.ID = "Y axis";
            this.GyroYColor.ShowToolTipInPopUp = false;
            this.GyroYColor.Text = "Y axis";
            this.GyroYColor.Click += new System.EventHandler(this.GyroYColor_Click);
            // 
            // GyroZColor
            // 
            this.GyroZColor.ID = "Z axis";
            this.GyroZColor.ShowToolTipInPopUp = false;
            this.GyroZColor.Text = "Z axis";
            this.GyroZColor.Click += new System.EventHandler(this.GyroZColor_Click);
            // 
            // GyroInt1Color
            // 
            this.GyroInt1Color.ID = "Interrupt 1";
            this.GyroInt1Color.ShowToolTipInPopUp = false;
            this.GyroInt1Color.Text = "Interrupt 1";
            this.GyroInt1Color.Click += new System.EventHandler(this.GyroInt1Color_Click);
            // 
            // GyroInt2Color
            // 
            this.GyroInt2Color.ID = "Interrupt 2";
            this.GyroInt2Color.ShowToolTipInPopUp = false;
            this.GyroInt2Color.Text = "Interrupt 2";
            this.GyroInt2Color.Click += new System.EventHandler(this.GyroInt2Color_Click);
            // 
            // GyroReset
            // 
            this.GyroReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroReset.ID = "Reset";
            this.GyroReset.ShowToolTipInPopUp = false;
            this.GyroReset.Text = "Reset";
            this.GyroReset.Tooltip = "Resets the Gyro Plotter to its initial configuration";
            // 
            // UserControlGyroPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GyroPlot);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "UserControlGyroPlotter";
            this.Size = new System.Drawing.Size(803, 414);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Iocomp.Instrumentation.Plotting.Plot GyroPlot;
        public XPToolBar xpToolBar1;
        public BarItem GyroPlay;
        public BarItem GyroAxesScroll;
        public BarItem GyroAxesZoom;
        public BarItem GyroZoomIn;
        public BarItem GyroZoomOut;
        public BarItem GyroZoombox;
        public BarItem GyroDataCursor;
        public BarItem GyroSave;
        public BarItem GyroPrintPreview;
        public BarItem GyroPrint;
        public ParentBarItem GyroAxes;
        public BarItem GyroXaxis;
        public BarItem GyroYaxis;
        public BarItem GyroZaxis;
        public ParentBarItem GyroUnits;
        public BarItem GyroLSB;
        public BarItem GyroDegPerSec;
        public ParentBarItem GyroInterrupts;
        public BarItem GyroInt1;
        public BarItem GyroInt2;
        public ParentBarItem GyroColor;
        public BarItem GyroXColor;
        public BarItem GyroYColor;
        public BarItem GyroZColor;
        public BarItem GyroInt1Color;
        public BarItem GyroInt2Color;
        private System.Windows.Forms.ImageList imageList1;
        public BarItem GyroReset;
        private System.Windows.Forms.ColorDialog ColorSelector;
    }
}
