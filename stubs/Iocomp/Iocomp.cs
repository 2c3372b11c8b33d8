// Stand-in for the Iocomp plotting controls: a plain control that keeps each channel's points and draws them, with the members its callers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Delegates;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;

namespace Iocomp.Types
{
    public enum ScaleGeneratorStyle { Auto, Fixed }
    public enum PlotAutoRotation { Auto, Bottom90, X000, X090, X180, X270, Left, Right, Rotate90, Rotation90L, R270, True }
    public enum PlotDataViewAxesControlStyle { None, ZoomOnly, VerticalZoomOnly, ScrollOnly, Full, FullAndZoom, MinMaxOnly, Disabled, Enabled, Scroll, ScrollScroll, Zoom, ZoomX, ZoomReset, ZoomSmartReset, ZoomXScrollY, ScrollXZoomY, HorizontalPan, PanAndZoom, Spin, XAxesMove, XYZoomAxesX, XYZoomBox, Enabled_and_SuppressServices, ZoomOut, ZoomAndScroll }
    public enum BorderStyleControl { None, Line, Flat, Raised, Sunken }
    public enum PlotBrushStyle { None, Solid }
    public enum PlotMarkerStyle { None, Square, Circle }
    public enum AlignmentStyle { Near, Center, Far, Inset, Inside }
}

namespace Iocomp.Delegates
{
    public delegate void PlotDataViewZoomBoxEventHandler(object sender, PlotDataViewZoomBoxEventArgs e);
}

namespace Iocomp.Classes
{
    public class PlotFont { public Font Font { get; set; } }
    public class PlotPen { public Color Color { get; set; } }
    public class PlotFill { public PlotPen Pen { get; } = new PlotPen(); }
    public class PlotBackground { public PlotBrushStyle Style { get; set; } }
    public class PlotBorder { public int Margin { get; set; } public BorderStyleControl Style { get; set; } public Color Color { get; set; } }
    public class PlotAlignment { public double Margin { get; set; } public AlignmentStyle Style { get; set; } }
    public class PlotTextLayout
    {
        public PlotAlignment AlignmentHorizontal { get; } = new PlotAlignment();
        public PlotAlignment AlignmentVertical { get; } = new PlotAlignment();
        public bool LineLimit { get; set; }
        public bool MeasureTrailingSpaces { get; set; }
        public bool NoClip { get; set; }
        public bool NoWrap { get; set; }
        public StringTrimming Trimming { get; set; }
    }
    public class PlotTitle
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public double MarginSpacing { get; set; }
        public PlotTextLayout TextLayout { get; } = new PlotTextLayout();
        public PlotAutoRotation TextRotation { get; set; }
    }
    public class PlotTextFormatting { public int Precision { get; set; } = 1; }
    public class TextFormatDouble : PlotTextFormatting { }
    public class PlotTick { public int Length { get; set; } public int TextMargin { get; set; } public Font Font { get; set; } public AlignmentStyle Alignment { get; set; } }
    public class PlotGeneratorAuto { public double DesiredIncrement { get; set; } public double MinTextSpacing { get; set; } public bool FixedMinMaxMajors { get; set; } public int MinorCount { get; set; } }
    public class PlotGeneratorFixed { public int MajorCount { get; set; } = 5; public int MinorCount { get; set; } }

    public class PlotScaleDisplay
    {
        private readonly PlotAxis _axis;
        internal PlotScaleDisplay(PlotAxis axis) { _axis = axis; }
        public PlotGeneratorAuto GeneratorAuto { get; } = new PlotGeneratorAuto();
        public PlotGeneratorFixed GeneratorFixed { get; } = new PlotGeneratorFixed();
        public ScaleGeneratorStyle GeneratorStyle { get; set; }
        public bool LineInnerVisible { get; set; }
        public int Margin { get; set; }
        public bool StartRefEnabled { get; set; }
        public PlotTextFormatting TextFormatting { get; } = new TextFormatDouble();
        public double TextWidthMinValue { get; set; }
        public PlotTick TickMajor { get; } = new PlotTick();
        public PlotTick TickMinor { get; } = new PlotTick();
        public bool Visible { get; set; } = true;

        /// <summary>The step between two major ticks: the span over the fixed count, or a 1-2-5 step giving at most ten ticks.</summary>
        public double MajorIncrement
        {
            get
            {
                double span = Math.Abs(_axis.Span);
                if (GeneratorStyle == ScaleGeneratorStyle.Fixed) return span / Math.Max(1, GeneratorFixed.MajorCount - 1);
                if (span <= 0) return 0;
                double step = Math.Pow(10, Math.Floor(Math.Log10(span / 10)));
                foreach (double f in new[] { 1.0, 2.0, 5.0, 10.0 })
                    if (span / (step * f) <= 10) return step * f;
                return step * 10;
            }
        }
    }

    public class PlotScaleRange
    {
        public double Min { get; set; }
        public double Span { get; set; } = 100;
        public bool LimitMinLowerEnabled { get; set; }
        public double LimitMinLowerValue { get; set; }
        public bool LimitMaxUpperEnabled { get; set; }
        public double LimitMaxUpperValue { get; set; }
        public bool LimitSpanLowerEnabled { get; set; }
        public double LimitSpanLowerValue { get; set; }
        public bool LimitSpanUpperEnabled { get; set; }
        public double LimitSpanUpperValue { get; set; }
    }

    public class PlotGridLinesMajor { public bool Visible { get; set; } = true; }
    public class PlotGridLines { public bool Visible { get; set; } = true; public PlotGridLinesMajor Major { get; } = new PlotGridLinesMajor(); }

    public class PlotTracking
    {
        private readonly PlotAxis _axis;
        private double _resumeSpan;
        internal PlotTracking(PlotAxis axis) { _axis = axis; }
        private bool _enabled = true;
        /// <summary>Switched on again, the axis takes back the span kept by UpdateResumeValues when RestoreValuesOnResume is set.</summary>
        public bool Enabled { get => _enabled; set { if (value && !_enabled && RestoreValuesOnResume && _resumeSpan > 0) _axis.Span = _resumeSpan; _enabled = value; } }
        public bool RestoreValuesOnResume { get; set; }
        /// <summary>Takes the axis span as the one to come back to when tracking resumes.</summary>
        public void UpdateResumeValues() { _resumeSpan = _axis.Span; }
    }

    /// <summary>Base of every item a plot holds: the name the collections find it by and the editing flags.</summary>
    public class PlotObject
    {
        public string Name { get; set; } = "";
        public string TitleText { get; set; } = "";
        public bool CanFocus { get; set; } = true;
        public bool ContextMenuEnabled { get; set; } = true;
        public bool UserCanEdit { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int DockOrder { get; set; }
        internal Plot Owner { get; set; }
    }

    /// <summary>An item docked along the data view, from DockPercentStart to DockPercentStop of its height.</summary>
    public class PlotLayoutDockableDataView : PlotObject
    {
        public double DockPercentStart { get; set; }
        public double DockPercentStop { get; set; } = 1;
    }

    public class PlotAxis : PlotLayoutDockableDataView
    {
        public PlotAxis() { ScaleDisplay = new PlotScaleDisplay(this); Tracking = new PlotTracking(this); }
        public PlotScaleDisplay ScaleDisplay { get; }
        public PlotScaleRange ScaleRange { get; } = new PlotScaleRange();
        public PlotTracking Tracking { get; }
        public PlotGridLines GridLines { get; } = new PlotGridLines();
        public PlotTitle Title { get; } = new PlotTitle();
        public PlotTextFormatting TextFormatting => ScaleDisplay.TextFormatting;
        public bool ControlKeyToggleEnabled { get; set; }
        public double DockStackingEndsMargin { get; set; }
        public int Layer { get; set; }
        public bool MasterUI { get; set; }
        public double Min { get => ScaleRange.Min; set { ScaleRange.Min = value; Owner?.Changed(); } }
        public double Span { get => ScaleRange.Span; set { ScaleRange.Span = value; Owner?.Changed(); } }
        public double Max => Min + Span;

        /// <summary>Scales the span about the middle of the range, kept inside the range limits.</summary>
        public void Zoom(double factor) { double mid = Min + Span / 2; SetRange(mid - Span * factor / 2, Span * factor); }

        /// <summary>Zooms to the part of the data view a box in pixels covers; a box of no size on this axis leaves it as it is.</summary>
        public void Zoom(Rectangle rect)
        {
            Rectangle area = Owner?.DataArea ?? Rectangle.Empty;
            bool x = this is PlotXAxis;
            int from = x ? rect.Left - area.Left : area.Bottom - rect.Bottom, size = x ? rect.Width : rect.Height, full = x ? area.Width : AxisPixels(area);
            if (size == 0 || full <= 0) return;
            int offset = x ? 0 : area.Bottom - AxisBottom(area);
            SetRange(Min + Span * (from - offset) / full, Span * size / full);
        }

        internal void SetRange(double min, double span)
        {
            var r = ScaleRange;
            if (r.LimitSpanUpperEnabled) span = Math.Min(span, r.LimitSpanUpperValue);
            if (r.LimitSpanLowerEnabled && r.LimitSpanLowerValue > 0) span = Math.Max(span, r.LimitSpanLowerValue);
            if (r.LimitMaxUpperEnabled) min = Math.Min(min, r.LimitMaxUpperValue - span);
            if (r.LimitMinLowerEnabled) min = Math.Max(min, r.LimitMinLowerValue);
            Span = span;
            Min = min;
        }

        internal int AxisBottom(Rectangle area) => area.Bottom - (int)(area.Height * DockPercentStart);
        internal int AxisPixels(Rectangle area) => (int)(area.Height * (DockPercentStop - DockPercentStart));

        /// <summary>Writes the range and its limits, one "name=value" a line.</summary>
        public void SavePropertiesToStream(TextWriter writer)
        {
            var r = ScaleRange;
            foreach (var p in typeof(PlotScaleRange).GetProperties())
                writer.WriteLine(p.Name + "=" + Convert.ToString(p.GetValue(r), System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteLine("Precision=" + TextFormatting.Precision);
        }

        /// <summary>Reads what SavePropertiesToStream wrote; names it doesn't know are passed over.</summary>
        public void LoadPropertiesFromStream(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string name = line.Substring(0, eq), value = line.Substring(eq + 1);
                if (name == "Precision") { TextFormatting.Precision = int.Parse(value); continue; }
                var p = typeof(PlotScaleRange).GetProperty(name);
                if (p != null) p.SetValue(ScaleRange, Convert.ChangeType(value, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
            }
            Owner?.Changed();
        }
    }

    public class PlotXAxis : PlotAxis { }
    public class PlotYAxis : PlotAxis { }

    public class PlotTraceLine { public double Thickness { get; set; } = 1; }
    public class PlotMarkers { public PlotMarkerStyle Style { get; set; } }

    public class PlotChannelBase : PlotObject
    {
        internal readonly List<(double X, double Y)> Points = new List<(double X, double Y)>();
        public Color Color { get; set; } = Color.Red;
        public bool VisibleInLegend { get; set; } = true;
        public string YAxisName { get; set; } = "";
        public int Count => Points.Count;
        /// <summary>Points kept (0: all); the oldest go first.</summary>
        public int RingBufferCount { get; set; }
        /// <summary>Appends a point (from any thread); at the next frame the tracking X axis follows the newest one.</summary>
        public void AddXY(double x, double y) { lock (Points) { Points.Add((x, y)); if (RingBufferCount > 0 && Points.Count > RingBufferCount) Points.RemoveAt(0); } Owner?.PointAdded(x); }
        public void Clear() { lock (Points) Points.Clear(); }
    }

    public class PlotChannelTrace : PlotChannelBase
    {
        public PlotTraceLine Trace { get; } = new PlotTraceLine();
        public PlotMarkers Markers { get; } = new PlotMarkers();
    }

    public class PlotDataCursorHint { public PlotFill Fill { get; } = new PlotFill(); public Font Font { get; set; } }
    public class PlotDataCursorXY : PlotObject
    {
        public PlotDataCursorHint Hint { get; } = new PlotDataCursorHint();
        public string YAxisName { get; set; } = "";
    }

    public class PlotDataViewZoomBoxEventArgs : EventArgs
    {
        public PlotDataViewZoomBoxEventArgs(Rectangle rectangle) { Rectangle = rectangle; }
        public Rectangle Rectangle { get; }
        public bool Cancel { get; set; }
    }

    public class PlotDataView : PlotObject
    {
        public bool AxesControlEnabled { get; set; } = true;
        public PlotDataViewAxesControlStyle AxesControlMouseStyle { get; set; }
        public PlotDataViewAxesControlStyle AxesControlWheelStyle { get; set; }
        public PlotDataViewAxesControlStyle AxesControlKeyboardStyle { get; set; }
        public PlotFill FillOutside { get; } = new PlotFill();
        public event PlotDataViewZoomBoxEventHandler BeforeZoomBox;
        internal bool OnBeforeZoomBox(PlotDataViewZoomBoxEventArgs e) { BeforeZoomBox?.Invoke(this, e); return !e.Cancel; }
    }

    public class PlotLabelBasic : PlotObject { public string Text { get; set; } = ""; }
    public class PlotLegendBasic : PlotObject { public double MarginOuter { get; set; } }

    /// <summary>The items of one kind a plot holds, reached by position or by name.</summary>
    public class PlotObjectCollection<T> : List<T> where T : PlotObject
    {
        private readonly Plot _owner;
        internal PlotObjectCollection(Plot owner) { _owner = owner; }
        public new void Add(T item) { item.Owner = _owner; base.Add(item); }
        public T this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    /// <summary>The actions of the plot's toolbar buttons.</summary>
    public class PlotToolBarAdapter
    {
        private readonly Plot _plot;
        internal PlotToolBarAdapter(Plot plot) { _plot = plot; }
        public void DoButtonClickSelect() { _plot.Mode = Plot.MouseMode.Select; }
        public void DoButtonClickAxesScroll() { _plot.Mode = Plot.MouseMode.AxesScroll; }
        public void DoButtonClickAxesZoom() { _plot.Mode = Plot.MouseMode.AxesZoom; }
        public void DoButtonClickZoomBox() { _plot.Mode = Plot.MouseMode.ZoomBox; }
        public void DoButtonClickDataCursor() { _plot.Mode = Plot.MouseMode.DataCursor; }
        public void DoButtonClickTrackingPause() { foreach (var a in _plot.XAxes) a.Tracking.Enabled = false; }

        public void DoButtonClickSave()
        {
            using (var dialog = new SaveFileDialog { Filter = "PNG image (*.png)|*.png", DefaultExt = "png" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                using (var bmp = new Bitmap(Math.Max(1, _plot.Width), Math.Max(1, _plot.Height)))
                {
                    _plot.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    bmp.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }

        public void DoButtonClickPrint() { using (var doc = PrintDocument()) { using (var d = new PrintDialog { Document = doc }) if (d.ShowDialog() == DialogResult.OK) doc.Print(); } }
        public void DoButtonClickPrintPreview() { using (var doc = PrintDocument()) using (var d = new PrintPreviewDialog { Document = doc }) d.ShowDialog(); }

        private PrintDocument PrintDocument()
        {
            var doc = new PrintDocument();
            doc.PrintPage += (s, e) => _plot.Draw(e.Graphics, e.MarginBounds);
            return doc;
        }
    }
}

namespace Iocomp.Instrumentation.Plotting
{
    /// <summary>A plot: X and Y axes, channels of points drawn as lines in the data view, and the mouse modes of its toolbar.</summary>
    public class Plot : Control
    {
        internal enum MouseMode { Select, AxesScroll, AxesZoom, ZoomBox, DataCursor }
        internal MouseMode Mode;
        private Point? _dragStart;
        private Rectangle _drag;
        private readonly Timer _frameTimer = new Timer();
        private volatile bool _changed;
        private double _newestX = double.NaN;

        public Plot()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Channels = new PlotObjectCollection<PlotChannelBase>(this);
            XAxes = new PlotObjectCollection<PlotXAxis>(this);
            YAxes = new PlotObjectCollection<PlotYAxis>(this);
            DataViews = new PlotObjectCollection<PlotDataView>(this);
            DataCursors = new PlotObjectCollection<PlotDataCursorXY>(this);
            Labels = new PlotObjectCollection<PlotLabelBasic>(this);
            Legends = new PlotObjectCollection<PlotLegendBasic>(this);
            ToolBarAdapter = new PlotToolBarAdapter(this);
            _frameTimer.Tick += (s, e) => NextFrame();
        }

        public PlotObjectCollection<PlotChannelBase> Channels { get; }
        public PlotObjectCollection<PlotXAxis> XAxes { get; }
        public PlotObjectCollection<PlotYAxis> YAxes { get; }
        public PlotObjectCollection<PlotDataView> DataViews { get; }
        public PlotObjectCollection<PlotDataCursorXY> DataCursors { get; }
        public PlotObjectCollection<PlotLabelBasic> Labels { get; }
        public PlotObjectCollection<PlotLegendBasic> Legends { get; }
        public PlotToolBarAdapter ToolBarAdapter { get; }
        public PlotBackground Background { get; } = new PlotBackground();
        public PlotBorder Border { get; } = new PlotBorder();
        public Color DefaultGridLineColor { get; set; } = Color.Gray;
        public double UpdateFrameRate { get; set; } = 50;

        public void LoadingBegin() { SuspendLayout(); }
        public void LoadingEnd() { ResumeLayout(); Invalidate(); }

        public void ClearAllData()
        {
            foreach (var c in Channels) c.Clear();
            Changed();
        }

        internal void PointAdded(double x) { System.Threading.Interlocked.Exchange(ref _newestX, x); _changed = true; }

        /// <summary>Points and ranges change on any thread; the control shows them at its next frame, on its own thread.</summary>
        internal void Changed() { _changed = true; }

        /// <summary>At most UpdateFrameRate times a second: a tracking X axis moves on so that the newest point stays at its right end, and the control repaints.</summary>
        private void NextFrame()
        {
            if (!_changed) return;
            _changed = false;
            // The newest point added since the last frame (none: NaN), so that an axis set back between frames stays there.
            double x = System.Threading.Interlocked.Exchange(ref _newestX, double.NaN);
            foreach (var a in XAxes)
                if (a.Tracking.Enabled && x > a.Max) a.ScaleRange.Min = x - a.Span;
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _frameTimer.Interval = Math.Max(1, (int)(1000 / UpdateFrameRate));
            _frameTimer.Start();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _frameTimer.Stop();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _frameTimer.Dispose();
            base.Dispose(disposing);
        }

        internal Rectangle DataArea
        {
            get
            {
                int m = Border.Margin + 40;
                return new Rectangle(m, Border.Margin + 10, Math.Max(1, Width - m - Border.Margin - 10), Math.Max(1, Height - m - Border.Margin - 10));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.TranslateTransform(bounds.X, bounds.Y);
            Rectangle area = DataArea;
            using (var grid = new Pen(DefaultGridLineColor))
            using (var text = new SolidBrush(ForeColor))
            {
                g.DrawRectangle(grid, area);
                PlotXAxis x = XAxes.FirstOrDefault();
                if (x != null && x.Visible)
                    g.DrawString(x.Title.Text, Font, text, area.Left + area.Width / 2, area.Bottom + 4);
                foreach (var y in YAxes.Where(a => a.Visible))
                {
                    int bottom = y.AxisBottom(area), top = bottom - y.AxisPixels(area);
                    g.DrawLine(grid, area.Left, top, area.Right, top);
                    g.DrawString(y.Min.ToString("F" + y.TextFormatting.Precision), Font, text, 0, bottom - Font.Height);
                    g.DrawString(y.Max.ToString("F" + y.TextFormatting.Precision), Font, text, 0, top);
                }
                if (x == null || x.Span == 0) return;
                g.SetClip(area);
                foreach (var c in Channels.Where(c => c.Visible))
                {
                    PlotYAxis y = YAxes[c.YAxisName] ?? YAxes.FirstOrDefault();
                    if (y == null || y.Span == 0) continue;
                    int bottom = y.AxisBottom(area), height = y.AxisPixels(area);
                    PointF[] pts;
                    lock (c.Points) pts = c.Points.Select(p => new PointF(
                        area.Left + (float)((p.X - x.Min) / x.Span * area.Width),
                        bottom - (float)((p.Y - y.Min) / y.Span * height))).ToArray();
                    // Counted under the lock: a clear from the caller's thread may come between.
                    if (pts.Length < 2) continue;
                    using (var pen = new Pen(c.Color, (float)((c as PlotChannelTrace)?.Trace.Thickness ?? 1)))
                        g.DrawLines(pen, pts);
                }
                g.ResetClip();
                if (_dragStart != null) g.DrawRectangle(Pens.White, _drag);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Mode == MouseMode.ZoomBox) _dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart == null) return;
            Point s = _dragStart.Value;
            _drag = Rectangle.FromLTRB(Math.Min(s.X, e.X), Math.Min(s.Y, e.Y), Math.Max(s.X, e.X), Math.Max(s.Y, e.Y));
            Invalidate();
        }

        /// <summary>A zoom box dragged with the mouse: the data view may cancel it, else each axis zooms to it.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragStart == null) return;
            _dragStart = null;
            if (_drag.Width > 0 && _drag.Height > 0 && (DataViews.FirstOrDefault()?.OnBeforeZoomBox(new PlotDataViewZoomBoxEventArgs(_drag)) ?? true))
            {
                foreach (var a in XAxes) { a.Tracking.Enabled = false; a.Zoom(_drag); }
                foreach (var a in YAxes) a.Zoom(_drag);
            }
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Mode != MouseMode.AxesZoom && Mode != MouseMode.AxesScroll) return;
            foreach (var a in YAxes)
                if (Mode == MouseMode.AxesZoom) a.Zoom(e.Delta > 0 ? 0.8 : 1.25);
                else a.SetRange(a.Min + Math.Sign(e.Delta) * a.Span / 10, a.Span);
        }
    }
}
