namespace BMA510
{
    partial class UserControlPlotter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPlotter));
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace3 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace5 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace6 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace7 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace8 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace9 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace10 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace11 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace12 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace13 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis3 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis4 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis5 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis6 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis7 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis8 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis9 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis10 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis11 = new Iocomp.Classes.PlotYAxis();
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
            this.InterruptAµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptBµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptCµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptDµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptEµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptFµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptGµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.InterruptHµC = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Color = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.AccelXaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelYaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelInt2Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntAColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntBColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntCColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntDColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntEColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntFColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntGColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelµCIntHColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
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
            plotChannelTrace1.YAxisName = "Y-Axis 7";
            plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace2.Name = "Channel 2";
            plotChannelTrace2.TitleText = "Channel 2";
            plotChannelTrace2.YAxisName = "Y-Axis 7";
            plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            plotChannelTrace3.Name = "Channel 3";
            plotChannelTrace3.TitleText = "Channel 3";
            plotChannelTrace3.YAxisName = "Y-Axis 7";
            plotChannelTrace4.CanFocus = false;
            plotChannelTrace4.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace4.ContextMenuEnabled = false;
            plotChannelTrace4.Name = "Channel 4";
            plotChannelTrace4.TitleText = "Channel 4";
            plotChannelTrace4.UserCanEdit = false;
            plotChannelTrace4.VisibleInLegend = false;
            plotChannelTrace4.YAxisName = "Y-Axis intD";
            plotChannelTrace5.CanFocus = false;
            plotChannelTrace5.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace5.ContextMenuEnabled = false;
            plotChannelTrace5.Name = "Channel 5";
            plotChannelTrace5.TitleText = "Channel 5";
            plotChannelTrace5.UserCanEdit = false;
            plotChannelTrace5.VisibleInLegend = false;
            plotChannelTrace5.YAxisName = "Y-Axis intC";
            plotChannelTrace6.CanFocus = false;
            plotChannelTrace6.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace6.ContextMenuEnabled = false;
            plotChannelTrace6.Name = "Channel 6";
            plotChannelTrace6.TitleText = "Channel 6";
            plotChannelTrace6.UserCanEdit = false;
            plotChannelTrace6.VisibleInLegend = false;
            plotChannelTrace6.YAxisName = "Y-Axis intB";
            plotChannelTrace7.CanFocus = false;
            plotChannelTrace7.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace7.ContextMenuEnabled = false;
            plotChannelTrace7.Name = "Channel 7";
            plotChannelTrace7.TitleText = "Channel 7";
            plotChannelTrace7.UserCanEdit = false;
            plotChannelTrace7.VisibleInLegend = false;
            plotChannelTrace7.YAxisName = "Y-Axis intA";
            plotChannelTrace8.CanFocus = false;
            plotChannelTrace8.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace8.ContextMenuEnabled = false;
            plotChannelTrace8.Name = "Channel 8";
            plotChannelTrace8.TitleText = "Channel 8";
            plotChannelTrace8.UserCanEdit = false;
            plotChannelTrace8.VisibleInLegend = false;
            plotChannelTrace8.YAxisName = "Y-Axis intE";
            plotChannelTrace9.CanFocus = false;
            plotChannelTrace9.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace9.ContextMenuEnabled = false;
            plotChannelTrace9.Name = "Channel 9";
            plotChannelTrace9.TitleText = "Channel 9";
            plotChannelTrace9.UserCanEdit = false;
            plotChannelTrace9.VisibleInLegend = false;
            plotChannelTrace9.YAxisName = "Y-Axis intF";
            plotChannelTrace10.CanFocus = false;
            plotChannelTrace10.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace10.ContextMenuEnabled = false;
            plotChannelTrace10.Name = "Channel 10";
            plotChannelTrace10.TitleText = "Channel 10";
            plotChannelTrace10.UserCanEdit = false;
            plotChannelTrace10.VisibleInLegend = false;
            plotChannelTrace10.YAxisName = "Y-Axis intG";
            plotChannelTrace11.CanFocus = false;
            plotChannelTrace11.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace11.ContextMenuEnabled = false;
            plotChannelTrace11.Name = "Channel 11";
            plotChannelTrace11.TitleText = "Channel 11";
            plotChannelTrace11.UserCanEdit = false;
            plotChannelTrace11.VisibleInLegend = false;
            plotChannelTrace11.YAxisName = "Y-Axis intH";
            plotChannelTrace12.CanFocus = false;
            plotChannelTrace12.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace12.ContextMenuEnabled = false;
            plotChannelTrace12.Name = "Channel 12";
            plotChannelTrace12.TitleText = "Channel 12";
            plotChannelTrace12.UserCanEdit = false;
            plotChannelTrace12.VisibleInLegend = false;
            plotChannelTrace12.YAxisName = "Y-Axis int2";
            plotChannelTrace13.CanFocus = false;
            plotChannelTrace13.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace13.ContextMenuEnabled = false;
            plotChannelTrace13.Name = "Channel 13";
            plotChannelTrace13.TitleText = "Channel 13";
            plotChannelTrace13.UserCanEdit = false;
            plotChannelTrace13.VisibleInLegend = false;
            plotChannelTrace13.YAxisName = "Y-Axis int1";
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
            plotYAxis1.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis1.Title.Text = "Interrupt 1";
            plotYAxis1.Title.TextLayout.LineLimit = true;
            plotYAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis1.Title.TextLayout.NoClip = true;
            plotYAxis1.Title.TextLayout.NoWrap = true;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis2.Title.Text = "Interrupt 2";
            plotYAxis2.Title.TextLayout.LineLimit = true;
            plotYAxis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis2.Title.TextLayout.NoClip = true;
            plotYAxis2.Title.TextLayout.NoWrap = true;
            plotYAxis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis3.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis3.Title.Text = "Generic Interrupt 1";
            plotYAxis3.Title.TextLayout.LineLimit = true;
            plotYAxis3.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis3.Title.TextLayout.NoClip = true;
            plotYAxis3.Title.TextLayout.NoWrap = true;
            plotYAxis3.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis4.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis4.Title.Text = "Generic Interrupt 2";
            plotYAxis4.Title.TextLayout.LineLimit = true;
            plotYAxis4.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis4.Title.TextLayout.NoClip = true;
            plotYAxis4.Title.TextLayout.NoWrap = true;
            plotYAxis4.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis5.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis5.Title.Text = "Generic Interrupt 3";
            plotYAxis5.Title.TextLayout.LineLimit = true;
            plotYAxis5.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis5.Title.TextLayout.NoClip = true;
            plotYAxis5.Title.TextLayout.NoWrap = true;
            plotYAxis5.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis6.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis6.Title.Text = "Step_detector";
            plotYAxis6.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis6.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis6.Title.TextLayout.LineLimit = true;
            plotYAxis6.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis6.Title.TextLayout.NoClip = true;
            plotYAxis6.Title.TextLayout.NoWrap = true;
            plotYAxis6.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotYAxis6.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis7.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis7.Title.Text = "Step_counter";
            plotYAxis7.Title.TextLayout.LineLimit = true;
            plotYAxis7.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis7.Title.TextLayout.NoClip = true;
            plotYAxis7.Title.TextLayout.NoWrap = true;
            plotYAxis7.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis8.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis8.Title.Text = "Significant_motion";
            plotYAxis8.Title.TextLayout.LineLimit = true;
            plotYAxis8.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis8.Title.TextLayout.NoClip = true;
            plotYAxis8.Title.TextLayout.NoWrap = true;
            plotYAxis8.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis9.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis9.Title.Text = "Tilt";
            plotYAxis9.Title.TextLayout.LineLimit = true;
            plotYAxis9.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis9.Title.TextLayout.NoClip = true;
            plotYAxis9.Title.TextLayout.NoWrap = true;
            plotYAxis9.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis10.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            plotYAxis10.Title.Text = "Orientation";
            plotYAxis10.Title.TextLayout.LineLimit = true;
            plotYAxis10.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis10.Title.TextLayout.NoClip = true;
            plotYAxis10.Title.TextLayout.NoWrap = true;
            plotYAxis10.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            plotYAxis11.Title.Text = "g";
            plotYAxis11.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis11.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis11.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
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
            this.AccelZoomIn.Text = "Accel Zoom in";
            // 
            // AccelZoomOut
            // 
            this.AccelZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("AccelZoomOut.Image")));
            this.AccelZoomOut.ShowToolTipInPopUp = false;
            this.AccelZoomOut.Tooltip = "Zoom out the plotting view";
            this.AccelZoomOut.Click += new System.EventHandler(this.AccelZoomOut_Click);
            this.AccelZoomOut.Text = "Accel Zoom out";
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
            this.Gunit,
            this.LSBUnits,
            this.MsUnits});
            this.Units.ShowToolTipInPopUp = false;
            this.Units.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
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
            this.Interrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Interrupts1,
            this.Interrupts2,
            this.InterruptAµC,
            this.InterruptBµC,
            this.InterruptCµC,
            this.InterruptDµC,
            this.InterruptEµC,
            this.InterruptFµC,
            this.InterruptGµC,
            this.InterruptHµC});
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
            // InterruptAµC
            // 
            this.InterruptAµC.Checked = true;
            this.InterruptAµC.ID = "Bit 0";
            this.InterruptAµC.ShowToolTipInPopUp = false;
            this.InterruptAµC.Text = "Generic Interrupt 1";
            this.InterruptAµC.Click += new System.EventHandler(this.InterruptAµC_Click);
            // 
            // InterruptBµC
            // 
            this.InterruptBµC.Checked = true;
            this.InterruptBµC.ID = "Bit 1";
            this.InterruptBµC.ShowToolTipInPopUp = false;
            this.InterruptBµC.Text = "Generic Interrupt 2";
            this.InterruptBµC.Click += new System.EventHandler(this.InterruptBµC_Click);
            // 
            // InterruptCµC
            // 
            this.InterruptCµC.Checked = true;
            this.InterruptCµC.ID = "Bit 2";
            this.InterruptCµC.ShowToolTipInPopUp = false;
            this.InterruptCµC.Text = "Generic Interrupt 3";
            this.InterruptCµC.Click += new System.EventHandler(this.InterruptCµC_Click);
            // 
            // InterruptDµC
            // 
            this.InterruptDµC.Checked = true;
            this.InterruptDµC.ID = "Bit 3";
            this.InterruptDµC.ShowToolTipInPopUp = false;
            this.InterruptDµC.Text = "Step_detector";
            this.InterruptDµC.Click += new System.EventHandler(this.InterruptDµC_Click);
            // 
            // InterruptEµC
            // 
            this.InterruptEµC.Checked = true;
            this.InterruptEµC.ID = "Bit 4";
            this.InterruptEµC.ShowToolTipInPopUp = false;
            this.InterruptEµC.Text = "Step_counter";
            this.InterruptEµC.Click += new System.EventHandler(this.InterruptEµC_Click);
            // 
            // InterruptFµC
            // 
            this.InterruptFµC.Checked = true;
            this.InterruptFµC.ID = "Bit 5";
            this.InterruptFµC.ShowToolTipInPopUp = false;
            this.InterruptFµC.Text = "Significant_motion";
            this.InterruptFµC.Click += new System.EventHandler(this.InterruptFµC_Click);
            // 
            // InterruptGµC
            // 
            this.InterruptGµC.Checked = true;
            this.InterruptGµC.ID = "Bit 6";
            this.InterruptGµC.ShowToolTipInPopUp = false;
            this.InterruptGµC.Text = "Tilt";
            this.InterruptGµC.Click += new System.EventHandler(this.InterruptGµC_Click);
            // 
            // InterruptHµC
            // 
            this.InterruptHµC.Checked = true;
            this.InterruptHµC.ID = "Bit 7";
            this.InterruptHµC.ShowToolTipInPopUp = false;
            this.InterruptHµC.Text = "Orientation";
            this.InterruptHµC.Click += new System.EventHandler(this.InterruptHµC_Click);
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
            this.AccelInt2Color,
            this.AccelµCIntAColor,
            this.AccelµCIntBColor,
            this.AccelµCIntCColor,
            this.AccelµCIntDColor,
            this.AccelµCIntEColor,
            this.AccelµCIntFColor,
            this.AccelµCIntGColor,
            this.AccelµCIntHColor});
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
            // AccelµCIntAColor
            // 
            this.AccelµCIntAColor.ID = "µC Bit 0";
            this.AccelµCIntAColor.ShowToolTipInPopUp = false;
            this.AccelµCIntAColor.Text = "Generic Interrupt 1";
            this.AccelµCIntAColor.Click += new System.EventHandler(this.AccelµCIntAColor_Click);
            // 
            // AccelµCIntBColor
            // 
            this.AccelµCIntBColor.ID = "µC Bit 1";
            this.AccelµCIntBColor.ShowToolTipInPopUp = false;
            this.AccelµCIntBColor.Text = "Generic Interrupt 2";
            this.AccelµCIntBColor.Click += new System.EventHandler(this.AccelµCIntBColor_Click);
            // 
            // AccelµCIntCColor
            // 
            this.AccelµCIntCColor.ID = "µC Bit 2";
            this.AccelµCIntCColor.ShowToolTipInPopUp = false;
            this.AccelµCIntCColor.Text = "Generic Interrupt 3";
            this.AccelµCIntCColor.Click += new System.EventHandler(this.AccelµCIntCColor_Click);
            // 
            // AccelµCIntDColor
            // 
            this.AccelµCIntDColor.ID = "µC Bit 3";
            this.AccelµCIntDColor.ShowToolTipInPopUp = false;
            this.AccelµCIntDColor.Text = "Step_detector";
            this.AccelµCIntDColor.Click += new System.EventHandler(this.AccelµCIntDColor_Click);
            // 
            // AccelµCIntEColor
            // 
            this.AccelµCIntEColor.ID = "µC Bit 4";
            this.AccelµCIntEColor.ShowToolTipInPopUp = false;
            this.AccelµCIntEColor.Text = "Step_counter";
            this.AccelµCIntEColor.Click += new System.EventHandler(this.AccelµCIntEColor_Click);
            // 
            // AccelµCIntFColor
            // 
            this.AccelµCIntFColor.ID = "µC Bit 5";
            this.AccelµCIntFColor.ShowToolTipInPopUp = false;
            this.AccelµCIntFColor.Text = "Significant_motion";
            this.AccelµCIntFColor.Click += new System.EventHandler(this.AccelµCIntFColor_Click);
            // 
            // AccelµCIntGColor
            // 
            this.AccelµCIntGColor.ID = "µC Bit 6";
            this.AccelµCIntGColor.ShowToolTipInPopUp = false;
            this.AccelµCIntGColor.Text = "Tilt";
            this.AccelµCIntGColor.Click += new System.EventHandler(this.AccelµCIntGColor_Click);
            // 
            // AccelµCIntHColor
            // 
            this.AccelµCIntHColor.ID = "µC Bit 7";
            this.AccelµCIntHColor.ShowToolTipInPopUp = false;
            this.AccelµCIntHColor.Text = "Orientation";
            this.AccelµCIntHColor.Click += new System.EventHandler(this.AccelµCIntHColor_Click);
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

        #endregion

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
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptAµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptBµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptCµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptDµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptEµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptFµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptGµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem InterruptHµC;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelXaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelYaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZaxisColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelInt1Color;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelInt2Color;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntAColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntBColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntCColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntDColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntEColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntFColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntGColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelµCIntHColor;
    }
}
