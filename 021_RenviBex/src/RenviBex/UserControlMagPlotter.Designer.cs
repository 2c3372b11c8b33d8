namespace RenviBex
{
    partial class UserControlMagPlotter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMagPlotter));
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace3 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace4 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            this.xpToolBarMag = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.MagPlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MagAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZoomBox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagPrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagPrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagAxes = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.MagXAxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagYAxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZAxis = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.MagRaw = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagLSB = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagµT = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagInterrupt = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.MagInterrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagColors = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.MagXaxiscolor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagYaxiscolor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZaxiscolor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagIntColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagRemapRegister = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.plot2 = new Iocomp.Instrumentation.Plotting.Plot();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // xpToolBarMag
            // 
            this.xpToolBarMag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBarMag.Bar.BarName = "";
            this.xpToolBarMag.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.MagPlay,
            this.MagAxesScroll,
            this.MagAxesZoom,
            this.MagZoomIn,
            this.MagZoomOut,
            this.MagZoomBox,
            this.MagDataCursor,
            this.MagSave,
            this.MagPrintPreview,
            this.MagPrint,
            this.MagAxes,
            this.MagUnits,
            this.MagInterrupt,
            this.MagColors,
            this.MagReset,
            this.MagRemapRegister});
            this.xpToolBarMag.Bar.Manager = null;
            this.xpToolBarMag.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBarMag.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBarMag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBarMag.Location = new System.Drawing.Point(0, 0);
            this.xpToolBarMag.Name = "xpToolBarMag";
            this.xpToolBarMag.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.xpToolBarMag.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBarMag.Size = new System.Drawing.Size(793, 25);
            this.xpToolBarMag.TabIndex = 9;
            this.xpToolBarMag.Text = "xpToolBar2";
            // 
            // MagPlay
            // 
            this.MagPlay.Checked = true;
            this.MagPlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagPlay.ImageIndex = 1;
            this.MagPlay.ImageList = this.imageList1;
            this.MagPlay.ShowToolTipInPopUp = false;
            this.MagPlay.Tooltip = "Pause / Resume plotting";
            this.MagPlay.Click += new System.EventHandler(this.MagPlay_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // MagAxesScroll
            // 
            this.MagAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagAxesScroll.Image")));
            this.MagAxesScroll.ShowToolTipInPopUp = false;
            this.MagAxesScroll.Tooltip = "To scroll and view History";
            this.MagAxesScroll.Click += new System.EventHandler(this.MagAxesScroll_Click);
            // 
            // MagAxesZoom
            // 
            this.MagAxesZoom.Checked = true;
            this.MagAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagAxesZoom.Image")));
            this.MagAxesZoom.ShowToolTipInPopUp = false;
            this.MagAxesZoom.Tooltip = "Zoom in / out the X axes to control the speed of plotting";
            this.MagAxesZoom.Click += new System.EventHandler(this.MagAxesZoom_Click);
            // 
            // MagZoomIn
            // 
            this.MagZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagZoomIn.Image")));
            this.MagZoomIn.ShowToolTipInPopUp = false;
            this.MagZoomIn.Tooltip = "Zoom in the plotting  view";
            this.MagZoomIn.Click += new System.EventHandler(this.MagZoomIn_Click);
            // 
            // MagZoomOut
            // 
            this.MagZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagZoomOut.Image")));
            this.MagZoomOut.ShowToolTipInPopUp = false;
            this.MagZoomOut.Tooltip = "Zoom out the plotting view";
            this.MagZoomOut.Click += new System.EventHandler(this.MagZoomOut_Click);
            // 
            // MagZoomBox
            // 
            this.MagZoomBox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagZoomBox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagZoomBox.Image")));
            this.MagZoomBox.ShowToolTipInPopUp = false;
            this.MagZoomBox.Tooltip = "Zoom in a particular area";
            this.MagZoomBox.Click += new System.EventHandler(this.MagZoomBox_Click);
            // 
            // MagDataCursor
            // 
            this.MagDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagDataCursor.ID = "To view the x,y value";
            this.MagDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagDataCursor.Image")));
            this.MagDataCursor.ShowToolTipInPopUp = false;
            this.MagDataCursor.Text = "To view the x,y value";
            this.MagDataCursor.Tooltip = "To view the X,Y values";
            this.MagDataCursor.Click += new System.EventHandler(this.MagDataCursor_Click);
            // 
            // MagSave
            // 
            this.MagSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagSave.Image")));
            this.MagSave.ShowToolTipInPopUp = false;
            this.MagSave.Tooltip = "Save the snapshot of graph as image file";
            this.MagSave.Click += new System.EventHandler(this.MagSave_Click);
            // 
            // MagPrintPreview
            // 
            this.MagPrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagPrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagPrintPreview.Image")));
            this.MagPrintPreview.ShowToolTipInPopUp = false;
            this.MagPrintPreview.Tooltip = "Print preview";
            this.MagPrintPreview.Click += new System.EventHandler(this.MagPrintPreview_Click);
            // 
            // MagPrint
            // 
            this.MagPrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagPrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("MagPrint.Image")));
            this.MagPrint.ShowToolTipInPopUp = false;
            this.MagPrint.Tooltip = "Print the snapshot of graph";
            this.MagPrint.Click += new System.EventHandler(this.MagPrint_Click);
            // 
            // MagAxes
            // 
            this.MagAxes.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagAxes.ID = "Axes";
            this.MagAxes.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.MagXAxis,
            this.MagYAxis,
            this.MagZAxis});
            this.MagAxes.ShowToolTipInPopUp = false;
            this.MagAxes.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.MagAxes.Text = "Axes";
            this.MagAxes.Tooltip = "Enable / Disable sensor axes for plotting";
            // 
            // MagXAxis
            // 
            this.MagXAxis.Checked = true;
            this.MagXAxis.ID = "X ax";
            this.MagXAxis.ShowToolTipInPopUp = false;
            this.MagXAxis.Text = "X axis";
            this.MagXAxis.Click += new System.EventHandler(this.MagXAxis_Click);
            // 
            // MagYAxis
            // 
            this.MagYAxis.Checked = true;
            this.MagYAxis.ID = "Y axis";
            this.MagYAxis.ShowToolTipInPopUp = false;
            this.MagYAxis.Text = "Y axis";
            this.MagYAxis.Click += new System.EventHandler(this.MagYAxis_Click);
            // 
            // MagZAxis
            // 
            this.MagZAxis.Checked = true;
            this.MagZAxis.ID = "Z axis";
            this.MagZAxis.ShowToolTipInPopUp = false;
            this.MagZAxis.Text = "Z axis";
            this.MagZAxis.Click += new System.EventHandler(this.MagZAxis_Click);
            // 
            // MagUnits
            // 
            this.MagUnits.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagUnits.ID = "Units";
            this.MagUnits.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.MagRaw,
            this.MagLSB,
            this.MagµT});
            this.MagUnits.ShowToolTipInPopUp = false;
            this.MagUnits.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.MagUnits.Text = "Units";
            this.MagUnits.Tooltip = "Select the Units of Magnetometer";
            // 
            // MagRaw
            // 
            this.MagRaw.Checked = true;
            this.MagRaw.ID = "Raw";
            this.MagRaw.ShowToolTipInPopUp = false;
            this.MagRaw.Text = "Raw";
            this.MagRaw.Click += new System.EventHandler(this.MagRaw_Click);
            // 
            // MagLSB
            // 
            this.MagLSB.ID = "LSB";
            this.MagLSB.ShowToolTipInPopUp = false;
            this.MagLSB.Text = "LSB";
            this.MagLSB.Click += new System.EventHandler(this.MagLSB_Click);
            // 
            // MagµT
            // 
            this.MagµT.ID = "µT";
            this.MagµT.ShowToolTipInPopUp = false;
            this.MagµT.Text = "µT";
            this.MagµT.Click += new System.EventHandler(this.MagµT_Click);
            // 
            // MagInterrupt
            // 
            this.MagInterrupt.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagInterrupt.ID = "Interrupt";
            this.MagInterrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.MagInterrupt1});
            this.MagInterrupt.ShowToolTipInPopUp = false;
            this.MagInterrupt.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.MagInterrupt.Text = "Interrupt";
            this.MagInterrupt.Tooltip = "Enable / Disable the Interrupt plot";
            // 
            // MagInterrupt1
            // 
            this.MagInterrupt1.Checked = true;
            this.MagInterrupt1.ID = "Interrupt 1";
            this.MagInterrupt1.ShowToolTipInPopUp = false;
            this.MagInterrupt1.Text = "Interrupt 1";
            this.MagInterrupt1.Click += new System.EventHandler(this.MagInterrupt1_Click);
            // 
            // MagColors
            // 
            this.MagColors.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagColors.ID = "Colors";
            this.MagColors.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.MagXaxiscolor,
            this.MagYaxiscolor,
            this.MagZaxiscolor,
            this.MagIntColor});
            this.MagColors.ShowToolTipInPopUp = false;
            this.MagColors.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.MagColors.Text = "Color";
            this.MagColors.Tooltip = "To configure the color of Channels";
            // 
            // MagXaxiscolor
            // 
            this.MagXaxiscolor.ID = "X axis";
            this.MagXaxiscolor.ShowToolTipInPopUp = false;
            this.MagXaxiscolor.Text = "X axis";
            this.MagXaxiscolor.Click += new System.EventHandler(this.MagXaxiscolor_Click);
            // 
            // MagYaxiscolor
            // 
            this.MagYaxiscolor.ID = "Y axis";
            this.MagYaxiscolor.ShowToolTipInPopUp = false;
            this.MagYaxiscolor.Text = "Y axis";
            this.MagYaxiscolor.Click += new System.EventHandler(this.MagYaxiscolor_Click);
            // 
            // MagZaxiscolor
            // 
            this.MagZaxiscolor.ID = "Z axis";
            this.MagZaxiscolor.ShowToolTipInPopUp = false;
            this.MagZaxiscolor.Text = "Z axis";
            this.MagZaxiscolor.Click += new System.EventHandler(this.MagZaxiscolor_Click);
            // 
            // MagIntColor
            // 
            this.MagIntColor.ID = "Interrupt 1";
            this.MagIntColor.ShowToolTipInPopUp = false;
            this.MagIntColor.Text = "Interrupt 1";
            this.MagIntColor.Click += new System.EventHandler(this.MagIntColor_Click);
            // 
            // MagReset
            // 
            this.MagReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagReset.ID = "Reset";
            this.MagReset.ShowToolTipInPopUp = false;
            this.MagReset.Text = "Reset";
            this.MagReset.Tooltip = "Resets the Mag Plotter to its initial configuration";
            // 
            // MagRemapRegister
            // 
            this.MagRemapRegister.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagRemapRegister.ID = "Remap";
            this.MagRemapRegister.ShowToolTipInPopUp = false;
            this.MagRemapRegister.Text = "Remap Data register";
            this.MagRemapRegister.Tooltip = "Remap the data register";
            this.MagRemapRegister.Visible = false;
            // 
            // plot2
            // 
            this.plot2.LoadingBegin();
            this.plot2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.TitleText = "Channel 1";
            plotChannelTrace1.Trace.Thickness = 2D;
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace2.Name = "Channel 2";
            plotChannelTrace2.TitleText = "Channel 2";
            plotChannelTrace2.Trace.Thickness = 2D;
            plotChannelTrace3.Color = System.Drawing.Color.DarkOrchid;
            plotChannelTrace3.Markers.Style = Iocomp.Types.PlotMarkerStyle.Square;
            plotChannelTrace3.Name = "Channel 3";
            plotChannelTrace3.TitleText = "Channel 3";
            plotChannelTrace3.Trace.Thickness = 2D;
            plotChannelTrace4.CanFocus = false;
            plotChannelTrace4.Color = System.Drawing.Color.DeepSkyBlue;
            plotChannelTrace4.ContextMenuEnabled = false;
            plotChannelTrace4.Name = "Channel 4";
            plotChannelTrace4.TitleText = "Channel 4";
            plotChannelTrace4.UserCanEdit = false;
            plotChannelTrace4.VisibleInLegend = false;
            plotChannelTrace4.YAxisName = "Y-Axis 2";
            this.plot2.Channels.Add(plotChannelTrace1);
            this.plot2.Channels.Add(plotChannelTrace2);
            this.plot2.Channels.Add(plotChannelTrace3);
            this.plot2.Channels.Add(plotChannelTrace4);
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            this.plot2.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.AxesControlKeyboardStyle = Iocomp.Types.PlotDataViewAxesControlStyle.Disabled;
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.FillOutside.Pen.Color = System.Drawing.Color.Transparent;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.plot2.DataViews.Add(plotDataView1);
            this.plot2.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.plot2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            this.plot2.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.plot2.Legends.Add(plotLegendBasic1);
            this.plot2.Location = new System.Drawing.Point(0, 0);
            this.plot2.Name = "plot2";
            this.plot2.Size = new System.Drawing.Size(793, 590);
            this.plot2.TabIndex = 8;
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.MasterUI = true;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 1D;
            plotXAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotXAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotXAxis1.ScaleDisplay.TickMajor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotXAxis1.ScaleDisplay.TickMajor.Length = 3;
            plotXAxis1.ScaleDisplay.TickMajor.TextMargin = 1;
            plotXAxis1.ScaleRange.LimitMinLowerEnabled = true;
            plotXAxis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotXAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotXAxis1.Title.MarginSpacing = -0.6D;
            plotXAxis1.Title.Text = "Samples";
            plotXAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0.1D;
            plotXAxis1.Title.TextLayout.AlignmentVertical.Margin = 0.1D;
            plotXAxis1.Title.Visible = true;
            plotXAxis1.UserCanEdit = false;
            this.plot2.XAxes.Add(plotXAxis1);
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.DockPercentStart = 0.15D;
            plotYAxis1.DockStackingEndsMargin = 0D;
            plotYAxis1.Enabled = false;
            plotYAxis1.Layer = 90;
            plotYAxis1.Name = "Y-Axis 1";
            plotYAxis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 0.1D;
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MajorCount = 10;
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.Margin = 0;
            plotYAxis1.ScaleDisplay.StartRefEnabled = true;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis1.ScaleDisplay.TickMajor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis1.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis1.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis1.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis1.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis1.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis1.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis1.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis1.ScaleRange.Min = -50D;
            plotYAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "Raw";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Title.TextLayout.LineLimit = true;
            plotYAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis1.Title.TextLayout.NoClip = true;
            plotYAxis1.Title.TextLayout.NoWrap = true;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X270;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            plotYAxis2.CanFocus = false;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockPercentStart = 0.01D;
            plotYAxis2.DockPercentStop = 0.15D;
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
            plotYAxis2.ScaleDisplay.TickMajor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis2.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis2.ScaleRange.LimitMaxUpperEnabled = true;
            plotYAxis2.ScaleRange.LimitMaxUpperValue = 1D;
            plotYAxis2.ScaleRange.LimitMinLowerEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanLowerEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanUpperEnabled = true;
            plotYAxis2.ScaleRange.LimitSpanUpperValue = 1D;
            plotYAxis2.ScaleRange.Span = 1D;
            plotYAxis2.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis2.Title.MarginSpacing = 0D;
            plotYAxis2.Title.Text = "Int 1";
            plotYAxis2.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis2.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis2.Title.TextLayout.LineLimit = true;
            plotYAxis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotYAxis2.Title.TextLayout.NoClip = true;
            plotYAxis2.Title.TextLayout.NoWrap = true;
            plotYAxis2.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotYAxis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X270;
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            this.plot2.YAxes.Add(plotYAxis1);
            this.plot2.YAxes.Add(plotYAxis2);
            this.plot2.Click += new System.EventHandler(this.plot2_Click);
            this.plot2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.plot2_KeyPress);
            this.plot2.LoadingEnd();
            // 
            // UserControlMagPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.xpToolBarMag);
            this.Controls.Add(this.plot2);
            this.Name = "UserControlMagPlotter";
            this.Size = new System.Drawing.Size(793, 590);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBarMag;
        public Iocomp.Instrumentation.Plotting.Plot plot2;
        private System.Windows.Forms.ImageList imageList1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagPlay;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagAxesScroll;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagAxesZoom;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZoomIn;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZoomOut;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZoomBox;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagDataCursor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagSave;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagPrintPreview;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagPrint;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem MagAxes;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem MagUnits;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem MagInterrupt;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem MagColors;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagReset;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagXAxis;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagYAxis;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZAxis;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagRaw;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagLSB;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagµT;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagInterrupt1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagXaxiscolor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagYaxiscolor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZaxiscolor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagIntColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagRemapRegister;
        private System.Windows.Forms.ColorDialog ColorSelector;
    }
}
