namespace RenviBex
{
    partial class UserControlInterruptsPlotter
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlInterruptsPlotter));
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            double[] interruptAxisDockStart = new double[] { 1D, 0.93D, 0.87D, 0.81D, 0.75D, 0.69D, 0.63D, 0.57D, 0.51D, 0.45D, 0.39D, 0.33D, 0.27D, 0.21D, 0.15D, 0.099D };
            double[] interruptAxisDockStop = new double[] { 0.92D, 0.87D, 0.81D, 0.75D, 0.69D, 0.63D, 0.57D, 0.51D, 0.45D, 0.39D, 0.33D, 0.27D, 0.21D, 0.15D, 0.09D, 0.019D };
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.plot1 = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar1 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.AccelPlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelPrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelPrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Interrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt3 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt4 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt5 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt6 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt7 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt8 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt9 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt10 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt11 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt12 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt13 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt14 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt15 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt16 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.ColorInterrupt = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Int1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int2Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int3Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int4Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int5Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int6Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int7Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int8Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int9Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int10Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int11Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int12Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int13Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int14Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int15Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Int16Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelXitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelYitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.AccelZitem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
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
            for (int channelNumber = 1; channelNumber <= 16; channelNumber++)
            {
                this.plot1.Channels.Add(CreateInterruptChannel(channelNumber));
            }
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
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
            this.plot1.Size = new System.Drawing.Size(993, 574);
            this.plot1.TabIndex = 7;
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.DockStackingEndsMargin = 0D;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 1D;
            plotXAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotXAxis1.ScaleDisplay.Margin = 0;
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
            this.plot1.XAxes.Add(plotXAxis1);
            for (int axisIndex = 0; axisIndex < interruptAxisDockStart.Length; axisIndex++)
            {
                Iocomp.Classes.PlotYAxis interruptAxis = CreateInterruptYAxis(axisIndex + 1, interruptAxisDockStart[axisIndex], interruptAxisDockStop[axisIndex]);
                if (axisIndex == 2)
                {
                    interruptAxis.ScaleDisplay.GeneratorAuto.FixedMinMaxMajors = true;
                    interruptAxis.ScaleDisplay.GeneratorAuto.MinorCount = 0;
                    interruptAxis.ScaleDisplay.StartRefEnabled = true;
                    interruptAxis.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
                    interruptAxis.Title.TextLayout.AlignmentVertical.Margin = 0D;
                    interruptAxis.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
                }
                this.plot1.YAxes.Add(interruptAxis);
            }
            this.plot1.Click += new System.EventHandler(this.Plot1_Click);
            this.plot1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Plot1_KeyPress);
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
            this.AccelSave,
            this.AccelPrintPreview,
            this.AccelPrint,
            this.Interrupt,
            this.ColorInterrupt,
            this.AccelReset});
            this.xpToolBar1.Bar.Manager = null;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7});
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
            this.xpToolBar1.Size = new System.Drawing.Size(993, 25);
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
            // Interrupt
            // 
            this.Interrupt.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Interrupt.ID = "Interrupt";
            this.Interrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Interrupt1,
            this.Interrupt2,
            this.Interrupt3,
            this.Interrupt4,
            this.Interrupt5,
            this.Interrupt6,
            this.Interrupt7,
            this.Interrupt8,
            this.Interrupt9,
            this.Interrupt10,
            this.Interrupt11,
            this.Interrupt12,
            this.Interrupt13,
            this.Interrupt14,
            this.Interrupt15,
            this.Interrupt16});
            this.Interrupt.ShowToolTipInPopUp = false;
            this.Interrupt.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.Interrupt.Text = "Interrupt";
            // 
            // Interrupt1 .. Interrupt16
            // 
            ConfigureMenuItem(this.Interrupt1, "Int 1", "Int 1", true);
            ConfigureMenuItem(this.Interrupt2, "Int2", "Int2", true);
            ConfigureMenuItem(this.Interrupt3, "Int3", "Int3", true);
            ConfigureMenuItem(this.Interrupt4, "Int4", "Int4", true);
            ConfigureMenuItem(this.Interrupt5, "Int5", "Int5", true);
            ConfigureMenuItem(this.Interrupt6, "Int6", "Int6", true);
            ConfigureMenuItem(this.Interrupt7, "Int8", "Int7", true);
            ConfigureMenuItem(this.Interrupt8, "Int9", "Int8", true);
            ConfigureMenuItem(this.Interrupt9, "Int10", "Int9", true);
            ConfigureMenuItem(this.Interrupt10, "Int11", "Int10", true);
            ConfigureMenuItem(this.Interrupt11, "Int12", "Int11", true);
            ConfigureMenuItem(this.Interrupt12, "Int13", "Int12", true);
            ConfigureMenuItem(this.Interrupt13, "Int14", "Int13", true);
            ConfigureMenuItem(this.Interrupt14, "Int15", "Int14", true);
            ConfigureMenuItem(this.Interrupt15, "Int15", "Int15", true);
            ConfigureMenuItem(this.Interrupt16, "Int16", "Int16", true);
            // 
            // ColorInterrupt
            // 
            this.ColorInterrupt.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColorInterrupt.ID = "Color";
            this.ColorInterrupt.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Int1Color,
            this.Int2Color,
            this.Int3Color,
            this.Int4Color,
            this.Int5Color,
            this.Int6Color,
            this.Int7Color,
            this.Int8Color,
            this.Int9Color,
            this.Int10Color,
            this.Int11Color,
            this.Int12Color,
            this.Int13Color,
            this.Int14Color,
            this.Int15Color,
            this.Int16Color});
            this.ColorInterrupt.ShowToolTipInPopUp = false;
            this.ColorInterrupt.Style = Syncfusion.Windows.Forms.VisualStyle.OfficeXP;
            this.ColorInterrupt.Text = "Color";
            // 
            // Int1Color .. Int16Color
            // 
            ConfigureMenuItem(this.Int1Color, "Int1", "Int1", false);
            ConfigureMenuItem(this.Int2Color, "Int2", "Int2", false);
            ConfigureMenuItem(this.Int3Color, "Int3", "Int3", false);
            ConfigureMenuItem(this.Int4Color, "Int4", "Int4", false);
            ConfigureMenuItem(this.Int5Color, "Int5", "Int5", false);
            ConfigureMenuItem(this.Int6Color, "Int6", "Int6", false);
            ConfigureMenuItem(this.Int7Color, "Int7", "Int7", false);
            ConfigureMenuItem(this.Int8Color, "Int8", "Int8", false);
            ConfigureMenuItem(this.Int9Color, "Int9", "Int9", false);
            ConfigureMenuItem(this.Int10Color, "Int10", "Int10", false);
            ConfigureMenuItem(this.Int11Color, "Int11", "Int11", false);
            ConfigureMenuItem(this.Int12Color, "Int12", "Int12", false);
            ConfigureMenuItem(this.Int13Color, "Int13", "Int13", false);
            ConfigureMenuItem(this.Int14Color, "Int14", "Int14", false);
            ConfigureMenuItem(this.Int15Color, "Int15", "Int15", false);
            ConfigureMenuItem(this.Int16Color, "Int16", "Int16", false);
            // 
            // AccelReset
            // 
            this.AccelReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccelReset.ID = "Reset";
            this.AccelReset.ShowToolTipInPopUp = false;
            this.AccelReset.Text = "Reset";
            this.AccelReset.Tooltip = "Resets the Accel plotter to its initial configuration";
            // 
            // AccelXitem, AccelYitem, AccelZitem
            // 
            ConfigureMenuItem(this.AccelXitem, "X axis", "X axis", true);
            ConfigureMenuItem(this.AccelYitem, "Y axis", "Y axis", true);
            ConfigureMenuItem(this.AccelZitem, "Z axis", "Z axis", true);
            // 
            // UserControlInterruptsPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plot1);
            this.Controls.Add(this.xpToolBar1);
            this.Name = "UserControlInterruptsPlotter";
            this.Size = new System.Drawing.Size(993, 574);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates the trace channel of one interrupt, bound to its own Y axis
        /// </summary>
        private static Iocomp.Classes.PlotChannelTrace CreateInterruptChannel(int number)
        {
            Iocomp.Classes.PlotChannelTrace channel = new Iocomp.Classes.PlotChannelTrace();
            channel.CanFocus = false;
            channel.Color = System.Drawing.Color.DeepSkyBlue;
            channel.ContextMenuEnabled = false;
            channel.Name = "Channel " + number;
            channel.TitleText = "Channel " + number;
            channel.UserCanEdit = false;
            channel.VisibleInLegend = false;
            channel.YAxisName = "Y-Axis int" + number;
            return channel;
        }

        /// <summary>
        /// Creates the Y axis of one interrupt lane
        /// </summary>
        private static Iocomp.Classes.PlotYAxis CreateInterruptYAxis(int number, double dockStart, double dockStop)
        {
            Iocomp.Classes.PlotYAxis axis = new Iocomp.Classes.PlotYAxis();
            axis.CanFocus = false;
            axis.ContextMenuEnabled = false;
            axis.ControlKeyToggleEnabled = false;
            axis.DockOrder = 0;
            axis.DockPercentStart = dockStart;
            axis.DockPercentStop = dockStop;
            axis.DockStackingEndsMargin = 0D;
            axis.Enabled = false;
            axis.Name = "Y-Axis int" + number;
            axis.ScaleDisplay.GeneratorFixed.MajorCount = 2;
            axis.ScaleDisplay.GeneratorFixed.MinorCount = 0;
            axis.ScaleDisplay.GeneratorStyle = Iocomp.Types.ScaleGeneratorStyle.Fixed;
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
            axis.Title.Text = "Int " + number;
            axis.Title.TextLayout.LineLimit = true;
            axis.Title.TextLayout.MeasureTrailingSpaces = true;
            axis.Title.TextLayout.NoClip = true;
            axis.Title.TextLayout.NoWrap = true;
            axis.Title.TextRotation = Iocomp.Types.PlotAutoRotation.X000;
            axis.Title.Visible = true;
            axis.UserCanEdit = false;
            return axis;
        }

        /// <summary>
        /// Sets the common properties of a drop down menu item
        /// </summary>
        private static void ConfigureMenuItem(Syncfusion.Windows.Forms.Tools.XPMenus.BarItem item, string id, string text, bool isChecked)
        {
            item.Checked = isChecked;
            item.ID = id;
            item.ShowToolTipInPopUp = false;
            item.Text = text;
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColorDialog ColorSelector;
        public Iocomp.Instrumentation.Plotting.Plot plot1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar1;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPlay;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelAxesScroll;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelAxesZoom;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelSave;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPrintPreview;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelPrint;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelXitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelYitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelZitem;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem Interrupt;
        public Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem ColorInterrupt;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem AccelReset;
        public Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt3;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt4;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt5;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt6;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt7;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt8;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt9;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt10;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt11;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt12;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt13;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt14;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt15;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int1Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int2Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int3Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int4Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int5Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int6Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int7Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int8Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int9Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int10Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int11Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int12Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int13Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int14Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int15Color;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt16;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Int16Color;
    }
}
