namespace RenviBex
{
    partial class TemperaturePlotter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperaturePlotter));
            this.TemperaturePlot = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar2 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.TemperaturePlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TemperatureAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureZoomBox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperaturePrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperaturePrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureColor = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.TemperatureMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureUnit = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Kelvin = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Celcius = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Fahrenheit = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // TemperaturePlot
            // 
            this.TemperaturePlot.LoadingBegin();
            this.TemperaturePlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.TemperaturePlot.Border.Color = System.Drawing.Color.Transparent;
            this.TemperaturePlot.Border.Margin = 10;
            this.TemperaturePlot.Border.Style = Iocomp.Types.BorderStyleControl.Line;
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.TitleText = "Channel 1";
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace1.YAxisName = "Y-Axis 2";
            this.TemperaturePlot.Channels.Add(plotChannelTrace1);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 2";
            this.TemperaturePlot.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.TemperaturePlot.DataViews.Add(plotDataView1);
            this.TemperaturePlot.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.TemperaturePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            plotLabelBasic1.Visible = false;
            this.TemperaturePlot.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Enabled = false;
            plotLegendBasic1.MarginOuter = 1.5D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.TemperaturePlot.Legends.Add(plotLegendBasic1);
            this.TemperaturePlot.Location = new System.Drawing.Point(0, 25);
            this.TemperaturePlot.Name = "TemperaturePlot";
            this.TemperaturePlot.Size = new System.Drawing.Size(803, 389);
            this.TemperaturePlot.TabIndex = 2;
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
            plotXAxis1.Title.Visible = true;
            plotXAxis1.UserCanEdit = false;
            this.TemperaturePlot.XAxes.Add(plotXAxis1);
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.DockStackingEndsMargin = 0D;
            plotYAxis1.Enabled = false;
            plotYAxis1.Name = "Y-Axis 2";
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinorCount = 1;
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.Margin = 0;
            plotYAxis1.ScaleDisplay.TextFormatting.Precision = 2;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis1.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis1.ScaleDisplay.TickMinor.Alignment = Iocomp.Types.AlignmentStyle.Inset;
            plotYAxis1.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis1.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis1.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis1.ScaleRange.Min = -30D;
            plotYAxis1.ScaleRange.Span = 130D;
            plotYAxis1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "Temperature";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.R270;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            this.TemperaturePlot.YAxes.Add(plotYAxis1);
            this.TemperaturePlot.Click += new System.EventHandler(this.TemperaturePlot_Click);
            this.TemperaturePlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TemperaturePlot_KeyPress);
            this.TemperaturePlot.LoadingEnd();
            // 
            // xpToolBar2
            // 
            this.xpToolBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar2.Bar.BarName = "";
            this.xpToolBar2.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.TemperaturePlay,
            this.TemperatureAxesScroll,
            this.TemperatureAxesZoom,
            this.TemperatureZoomIn,
            this.TemperatureZoomOut,
            this.TemperatureZoomBox,
            this.TemperatureDataCursor,
            this.TemperatureSave,
            this.TemperaturePrintPreview,
            this.TemperaturePrint,
            this.TemperatureColor,
            this.TemperatureUnit,
            this.TemperatureReset});
            this.xpToolBar2.Bar.Manager = null;
            this.xpToolBar2.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBar2.Location = new System.Drawing.Point(0, 0);
            this.xpToolBar2.Name = "xpToolBar2";
            this.xpToolBar2.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar2.Size = new System.Drawing.Size(803, 25);
            this.xpToolBar2.TabIndex = 3;
            this.xpToolBar2.Text = "xpToolBar2";
            // 
            // TemperaturePlay
            // 
            this.TemperaturePlay.Checked = true;
            this.TemperaturePlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePlay.ImageIndex = 1;
            this.TemperaturePlay.ImageList = this.imageList1;
            this.TemperaturePlay.Tooltip = "Pause / Resume Plotting";
            this.TemperaturePlay.Click += new System.EventHandler(this.TemperaturePlay_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // TemperatureAxesScroll
            // 
            this.TemperatureAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureAxesScroll.Image")));
            this.TemperatureAxesScroll.Tooltip = "To scroll and view History";
            this.TemperatureAxesScroll.Click += new System.EventHandler(this.TemperatureAxesScroll_Click);
            // 
            // TemperatureAxesZoom
            // 
            this.TemperatureAxesZoom.Checked = true;
            this.TemperatureAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureAxesZoom.Image")));
            this.TemperatureAxesZoom.Tooltip = "Zoom in / out the Temperature data to control the speed of plotting";
            this.TemperatureAxesZoom.Click += new System.EventHandler(this.TemperatureAxesZoom_Click);
            // 
            // TemperatureZoomIn
            // 
            this.TemperatureZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureZoomIn.Image")));
            this.TemperatureZoomIn.Tooltip = "Zoom in the plotting view";
            this.TemperatureZoomIn.Click += new System.EventHandler(this.TemperatureZoomIn_Click);
            // 
            // TemperatureZoomOut
            // 
            this.TemperatureZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureZoomOut.Image")));
            this.TemperatureZoomOut.Tooltip = "Zoom out the plotting view";
            this.TemperatureZoomOut.Click += new System.EventHandler(this.TemperatureZoomOut_Click);
            // 
            // TemperatureZoomBox
            // 
            this.TemperatureZoomBox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureZoomBox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureZoomBox.Image")));
            this.TemperatureZoomBox.Tooltip = "Zoom in a particular view";
            this.TemperatureZoomBox.Click += new System.EventHandler(this.TemperatureZoomBox_Click);
            // 
            // TemperatureDataCursor
            // 
            this.TemperatureDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureDataCursor.Image")));
            this.TemperatureDataCursor.Tooltip = "To view the plotted values";
            this.TemperatureDataCursor.Click += new System.EventHandler(this.TemperatureDataCursor_Click);
            // 
            // TemperatureSave
            // 
            this.TemperatureSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureSave.Image")));
            this.TemperatureSave.Tooltip = "Save the snapshot of graph as image file";
            this.TemperatureSave.Click += new System.EventHandler(this.TemperatureSave_Click);
            // 
            // TemperaturePrintPreview
            // 
            this.TemperaturePrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperaturePrintPreview.Image")));
            this.TemperaturePrintPreview.Tooltip = "Print Preview";
            this.TemperaturePrintPreview.Click += new System.EventHandler(this.TemperaturePrintPreview_Click);
            // 
            // TemperaturePrint
            // 
            this.TemperaturePrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperaturePrint.Image")));
            this.TemperaturePrint.Tooltip = "Print the snapshot of graph";
            this.TemperaturePrint.Click += new System.EventHandler(this.TemperaturePrint_Click);
            // 
            // TemperatureColor
            // 
            this.TemperatureColor.CustomActiveTextColor = System.Drawing.Color.Red;
            this.TemperatureColor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureColor.ID = "Color";
            this.TemperatureColor.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.TemperatureMode});
            this.TemperatureColor.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.TemperatureColor.Text = "Color";
            this.TemperatureColor.Tooltip = "To configure the color of Temperature data";
            // 
            // TemperatureMode
            // 
            this.TemperatureMode.ID = "Temperature";
            this.TemperatureMode.Text = "Temperature";
            this.TemperatureMode.Click += new System.EventHandler(this.TemperatureMode_Click);
            // 
            // TemperatureUnit
            // 
            this.TemperatureUnit.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureUnit.ID = "Unit";
            this.TemperatureUnit.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Celcius,
            this.Fahrenheit,
            this.Kelvin});
            this.TemperatureUnit.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.TemperatureUnit.Text = "Units";
            this.TemperatureUnit.Tooltip = "To change the units of Absolute Temperature";
            // 
            // Kelvin
            // 
            this.Kelvin.ID = "Kelvin";
            this.Kelvin.Text = "K";
            // 
            // Celcius
            // 
            this.Celcius.Checked = true;
            this.Celcius.ID = "Celcius";
            this.Celcius.Text = "°C";
            // 
            // Fahrenheit
            // 
            this.Fahrenheit.ID = "Fahrenheit";
            this.Fahrenheit.Text = "°F";
            // 
            // TemperatureReset
            // 
            this.TemperatureReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureReset.ID = "Reset";
            this.TemperatureReset.Text = "Reset";
            this.TemperatureReset.Tooltip = "Resets the Temperature plotter to its initial configuration";
            this.TemperatureReset.Click += new System.EventHandler(this.TemperatureReset_Click);
            // 
            // TemperaturePlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TemperaturePlot);
            this.Controls.Add(this.xpToolBar2);
            this.Name = "TemperaturePlotter";
            this.Size = new System.Drawing.Size(803, 414);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureMode;
        public Iocomp.Instrumentation.Plotting.Plot TemperaturePlot;
        public Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar2;
        private System.Windows.Forms.ColorDialog ColorSelector;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Kelvin;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Celcius;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Fahrenheit;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureReset;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePlay;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesScroll;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesZoom;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomIn;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomOut;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomBox;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureDataCursor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureSave;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrintPreview;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrint;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem TemperatureColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem TemperatureUnit;

    }
}
