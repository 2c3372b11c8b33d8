namespace RenviBex
{
    partial class PressurePlotter
    {
        public System.Drawing.Color ChannelColor
        {
            get { return channelColor; }
            set { channelColor = value; }
        }

        private double dPlotterReset;

        public long MaximumZoomLimit
        {
            get { return m_lMaxZoomLimit; }
            set { m_lMaxZoomLimit = value; }
        }
        public long MinimumZoomLimit
        {
            get { return m_lMinZoomLimit; }
            set { m_lMinZoomLimit = value; }
        }

        public double PlotterResetSamples
        {
            get { return dPlotterReset; }
            set { dPlotterReset = value; }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Drawing.Color channelColor;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PressurePlotter));
            this.PressurePlot = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar1 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.PressurePlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.PressureAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomBox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressurePrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressurePrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureColor = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.PressureMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureUnits = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Unit1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Unit2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Unit3 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // PressurePlot
            // 
            this.PressurePlot.LoadingBegin();
            this.PressurePlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.PressurePlot.Background.Style = Iocomp.Types.PlotBrushStyle.Solid;
            this.PressurePlot.Border.Color = System.Drawing.Color.Transparent;
            this.PressurePlot.Border.Margin = 10;
            this.PressurePlot.Border.Style = Iocomp.Types.BorderStyleControl.Flat;
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.TitleText = "Channel 1";
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace1.YAxisName = "Y-Axis 2";
            this.PressurePlot.Channels.Add(plotChannelTrace1);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 2";
            this.PressurePlot.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.PressurePlot.DataViews.Add(plotDataView1);
            this.PressurePlot.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.PressurePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PressurePlot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            this.PressurePlot.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Enabled = false;
            plotLegendBasic1.MarginOuter = 1.5D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.PressurePlot.Legends.Add(plotLegendBasic1);
            this.PressurePlot.Location = new System.Drawing.Point(0, 0);
            this.PressurePlot.Name = "PressurePlot";
            this.PressurePlot.Size = new System.Drawing.Size(803, 414);
            this.PressurePlot.TabIndex = 1;
            this.PressurePlot.Click += new System.EventHandler(this.PressurePlot_Click);
            this.PressurePlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PressurePlot_KeyPress);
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
            this.PressurePlot.XAxes.Add(plotXAxis1);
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
            plotYAxis1.ScaleDisplay.StartRefEnabled = true;
            plotYAxis1.ScaleDisplay.TextFormatting.Precision = 2;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 1D;
            plotYAxis1.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis1.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis1.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis1.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis1.ScaleRange.Min = -50D;
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "Altitude";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Rotation90L;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            this.PressurePlot.YAxes.Add(plotYAxis1);
            this.PressurePlot.LoadingEnd();
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.PressurePlay,
            this.PressureAxesScroll,
            this.PressureAxesZoom,
            this.PressureZoomIn,
            this.PressureZoomOut,
            this.PressureZoomBox,
            this.PressureDataCursor,
            this.PressureSave,
            this.PressurePrintPreview,
            this.PressurePrint,
            this.PressureColor,
            this.PressureUnits,
            this.PressureReset});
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
            this.xpToolBar1.TabIndex = 27;
            this.xpToolBar1.Text = "xpToolBar1";
            // 
            // PressurePlay
            // 
            this.PressurePlay.Checked = true;
            this.PressurePlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePlay.ImageIndex = 1;
            this.PressurePlay.ImageList = this.imageList2;
            this.PressurePlay.Tooltip = "Pause / Resume Plotting";
            this.PressurePlay.Click += new System.EventHandler(this.PressurePlay_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "play_01.png");
            this.imageList2.Images.SetKeyName(1, "pause_01.png");
            // 
            // PressureAxesScroll
            // 
            this.PressureAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureAxesScroll.Image")));
            this.PressureAxesScroll.Tooltip = "To scroll and view History";
            this.PressureAxesScroll.Click += new System.EventHandler(this.PressureAxesScroll_Click);
            // 
            // PressureAxesZoom
            // 
            this.PressureAxesZoom.Checked = true;
            this.PressureAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureAxesZoom.Image")));
            this.PressureAxesZoom.Tooltip = "Zoom in / out the Pressure/Altitude data to control the speed of plotting";
            this.PressureAxesZoom.Click += new System.EventHandler(this.PressureAxesZoom_Click);
            // 
            // PressureZoomIn
            // 
            this.PressureZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomIn.Image")));
            this.PressureZoomIn.Tooltip = "Zoom in the plotting view";
            this.PressureZoomIn.Click += new System.EventHandler(this.PressureZoomIn_Click);
            // 
            // PressureZoomOut
            // 
            this.PressureZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomOut.Image")));
            this.PressureZoomOut.Tooltip = "Zoom out the plotting view";
            this.PressureZoomOut.Click += new System.EventHandler(this.PressureZoomOut_Click);
            // 
            // PressureZoomBox
            // 
            this.PressureZoomBox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomBox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomBox.Image")));
            this.PressureZoomBox.Tooltip = "Zoom in a particular view";
            this.PressureZoomBox.Click += new System.EventHandler(this.PressureZoomBox_Click);
            // 
            // PressureDataCursor
            // 
            this.PressureDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureDataCursor.Image")));
            this.PressureDataCursor.Tooltip = "To view the plotted values";
            this.PressureDataCursor.Click += new System.EventHandler(this.PressureDataCursor_Click);
            // 
            // PressureSave
            // 
            this.PressureSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureSave.Image")));
            this.PressureSave.Tooltip = "Save the snapshot of graph as image file";
            this.PressureSave.Click += new System.EventHandler(this.PressureSave_Click);
            // 
            // PressurePrintPreview
            // 
            this.PressurePrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressurePrintPreview.Image")));
            this.PressurePrintPreview.Tooltip = "Print Preview";
            this.PressurePrintPreview.Click += new System.EventHandler(this.PressurePrintPreview_Click);
            // 
            // PressurePrint 
            // 
            this.PressurePrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressurePrint.Image")));
            this.PressurePrint.Tooltip = "Print the snapshot of graph";
            this.PressurePrint.Click += new System.EventHandler(this.PressurePrint_Click);
            // 
            // PressureColor
            // 
            this.PressureColor.CustomNormalTextColor = System.Drawing.Color.Black;
            this.PressureColor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureColor.ID = "Color";
            this.PressureColor.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.PressureMode});
            this.PressureColor.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.PressureColor.Text = "Color";
            this.PressureColor.Tooltip = "To configure the color of Pressure/Altitude data";
            // 
            // PressureMode
            // 
            this.PressureMode.CustomActiveTextColor = System.Drawing.Color.Yellow;
            this.PressureMode.ID = "Altimeter";
            this.PressureMode.Text = "Altimeter";
            this.PressureMode.Click += new System.EventHandler(this.PressureMode_Click);
            // 
            // PressureUnits
            // 
            this.PressureUnits.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureUnits.ID = "Units";
            this.PressureUnits.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Unit1,
            this.Unit2,
            this.Unit3});
            this.PressureUnits.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.PressureUnits.Text = "Units";
            this.PressureUnits.Tooltip = "To change the units of the respective mode";
            // 
            // PressureReset
            // 
            this.PressureReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureReset.ID = "Reset";
            this.PressureReset.Text = "Reset";
            this.PressureReset.Tooltip = "Resets the Pressure plotter to its initial configuration";
            this.PressureReset.Click += (sender, e) => this.ResetPlotter();
            // 
            // PressurePlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PressurePlot);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "PressurePlotter";
            this.Size = new System.Drawing.Size(803, 414);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

        public Iocomp.Instrumentation.Plotting.Plot PressurePlot;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePlay;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesScroll;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesZoom;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomIn;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomOut;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomBox;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureDataCursor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureSave;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrintPreview;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrint;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem PressureColor;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureReset;
        private System.Windows.Forms.ColorDialog ColorSelector;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Unit1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Unit2;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Unit3;
        public Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureMode;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem PressureUnits;
        private System.Windows.Forms.ImageList imageList2;
    }
}
