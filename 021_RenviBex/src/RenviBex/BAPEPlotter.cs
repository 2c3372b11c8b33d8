using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace RenviBex
{
    /// <summary>Indexes of the plotter colours, as ChannelColor and AxisColor take them.</summary>
    public enum Graphcolor : byte { Red, Orange, Green, Blue, Purple, Yellow }

    /// <summary>
    /// A plotter of one to several sensor channels (pressure, temperature, humidity, gas, virtual
    /// sensors) against samples or time, with a toolbar for the shown axes, the unit, the colours,
    /// the plotter mode and the interrupt lines.
    /// </summary>
    public class BAPEPlotter : UserControl
    {
        public delegate void UnitChanged(string unit);

        /// <summary>Raised when the user picks a unit from the Units menu.</summary>
        public event UnitChanged UnitChangedEvent;

        private static readonly System.Drawing.Color[] Palette = { System.Drawing.Color.Red, System.Drawing.Color.Orange, System.Drawing.Color.LawnGreen, System.Drawing.Color.DeepSkyBlue, System.Drawing.Color.DarkOrchid, System.Drawing.Color.Yellow };

        public Plot plot1 = new Plot { Dock = DockStyle.Fill, BackColor = System.Drawing.Color.FromArgb(0, 59, 106), ForeColor = System.Drawing.Color.White };
        public XPToolBar xpToolBar2 = new XPToolBar { Dock = DockStyle.Top };
        public BarItem AxesZoom = new BarItem { Text = "Axes Zoom", Tooltip = "Zoom the axes with the mouse wheel" };
        public ParentBarItem Axis = new ParentBarItem { Text = "Axis", Tooltip = "Show or hide an axis" };
        public ParentBarItem Units = new ParentBarItem { Text = "Units", Tooltip = "Select the unit" };
        public ParentBarItem Color = new ParentBarItem { Text = "Color", Tooltip = "Change the colour of an axis" };
        public ParentBarItem Plottermode = new ParentBarItem { Text = "Mode", Visible = false };
        public ParentBarItem interruptDropDownItem = new ParentBarItem { Text = "Interrupts" };
        public BarItem Reset = new BarItem { Text = "Reset", Tooltip = "Clear the plotter" };
        public BarItem SensorStatusImage = new BarItem();
        public BarItem SensorStatuslbl = new BarItem { Text = "Status" };

        private readonly PlotXAxis _xAxis = new PlotXAxis { Name = "X-Axis 1" };
        private readonly PlotYAxis _yAxis = new PlotYAxis { Name = "Y-Axis 1", DockPercentStart = 0.15 };
        private readonly PlotYAxis _interruptAxis = new PlotYAxis { Name = "Y-Axis Interrupts", DockPercentStop = 0.15, Visible = false };
        private byte _channels, _channelColor;
        private double _xValue;
        private bool _interrupt1, _interrupt2;

        public BAPEPlotter()
        {
            _xAxis.Title.Text = "Samples";
            _xAxis.Span = 100;
            _interruptAxis.ScaleRange.Min = -0.5;
            _interruptAxis.ScaleRange.Span = 2;
            plot1.XAxes.Add(_xAxis);
            plot1.YAxes.Add(_yAxis);
            plot1.YAxes.Add(_interruptAxis);
            plot1.DataViews.Add(new PlotDataView { Name = "Data-View 1" });
            xpToolBar2.Items.AddRange(new BarItem[] { AxesZoom, Axis, Units, Color, Plottermode, interruptDropDownItem, Reset, SensorStatusImage, SensorStatuslbl });
            AxesZoom.Click += (s, e) => plot1.ToolBarAdapter.DoButtonClickAxesZoom();
            Reset.Click += (s, e) => Reset_Click();
            Controls.Add(plot1);
            Controls.Add(xpToolBar2);
            Channels = 1;
        }

        /// <summary>The number of data channels; setting it makes them anew, followed by the interrupt channels.</summary>
        public byte Channels
        {
            get => _channels;
            set
            {
                _channels = value;
                plot1.Channels.Clear();
                for (int i = 0; i < value + NumberofInterupts; i++)
                {
                    bool interrupt = i >= value;
                    plot1.Channels.Add(new PlotChannelTrace
                    {
                        Name = interrupt ? "Interrupt " + (i - value + 1) : "Channel " + (i + 1),
                        Color = Palette[(_channelColor + i) % Palette.Length],
                        YAxisName = interrupt ? _interruptAxis.Name : _yAxis.Name,
                        Visible = !interrupt || (i == value ? _interrupt1 : _interrupt2),
                    });
                }
            }
        }

        /// <summary>The palette index of the first channel's colour; the next channels take the following ones.</summary>
        public byte ChannelColor { get => _channelColor; set { _channelColor = value; Channels = _channels; } }

        public byte NumberofInterupts { get; set; }

        /// <summary>Set once the user has chosen a colour, so that the host keeps it rather than the default.</summary>
        public bool ColorUpdateCheck { get; set; }

        /// <summary>With it set, points are placed at the time they come (OLE date) rather than at the sample count.</summary>
        public bool EnableXAxistoTimeFormat { get; set; }

        /// <summary>The plot is cleared each time this many samples have come; 0 never clears it.</summary>
        public double ResetSamples { get; set; }

        public string Axisname { get => _yAxis.Title.Text; set => _yAxis.Title.Text = value; }

        public string ResetBarITemtoolTip { get => Reset.Tooltip; set => Reset.Tooltip = value; }
        public string ColorBarITemtoolTip { get => Color.Tooltip; set => Color.Tooltip = value; }
        public string AxesZoomBarITemtoolTip { get => AxesZoom.Tooltip; set => AxesZoom.Tooltip = value; }
        public string UnitsBarITemtoolTip { get => Units.Tooltip; set => Units.Tooltip = value; }
        public bool AxisBarItemVisibility { get => Axis.Visible; set => Axis.Visible = value; }
        public bool UnitsBarItemVisibility { get => Units.Visible; set => Units.Visible = value; }

        /// <summary>Adds one sample: a value per data channel, then a value per interrupt line.</summary>
        public void AddDataToChannels(params double[] values)
        {
            double x = NextX();
            for (int i = 0; i < values.Length && i < plot1.Channels.Count; i++)
                plot1.Channels[i].AddXY(x, values[i]);
        }

        /// <summary>Adds a value to one channel only.</summary>
        public void AddDataToChannel(int channel, double value)
        {
            plot1.Channels[channel].AddXY(NextX(), value);
        }

        private double NextX()
        {
            if (ResetSamples > 0 && _xValue >= ResetSamples) ResetPlotter(true);
            return EnableXAxistoTimeFormat ? DateTime.Now.ToOADate() : _xValue++;
        }

        /// <summary>Clears the points; with resetXAxis the sample count and the X axis start again at 0.</summary>
        public void ResetPlotter(bool resetXAxis)
        {
            plot1.ClearAllData();
            if (!resetXAxis) return;
            _xValue = 0;
            _xAxis.Min = EnableXAxistoTimeFormat ? DateTime.Now.ToOADate() : 0;
        }

        public void Reset_Click() { ResetPlotter(true); }

        public void SetXAxisRange(double min, double span) { _xAxis.Min = min; _xAxis.Span = span; }

        public void SetYAxisRange(double min, double span, int precision)
        {
            _yAxis.Min = min;
            _yAxis.Span = span;
            _yAxis.TextFormatting.Precision = precision;
        }

        /// <summary>Limits the Y axis to the range min..min+span and shows scaleMin..scaleMin+scaleSpan of it.</summary>
        public void SetAutoScaleYAxis(double min, double span, int precision, double scaleMin, double scaleSpan)
        {
            var range = _yAxis.ScaleRange;
            range.LimitMinLowerEnabled = range.LimitMaxUpperEnabled = range.LimitSpanUpperEnabled = true;
            range.LimitMinLowerValue = min;
            range.LimitMaxUpperValue = min + span;
            range.LimitSpanUpperValue = span;
            SetYAxisRange(scaleMin, scaleSpan, precision);
        }

        /// <summary>Names the data channels in order.</summary>
        public void AxesNames(List<string> names)
        {
            for (int i = 0; i < names.Count && i < _channels; i++) plot1.Channels[i].Name = names[i];
        }

        /// <summary>Fills the Axis menu: one checked entry a channel, which shows or hides it.</summary>
        public void AddAxesNamestoBarItem(List<string> names)
        {
            Axis.Items.Clear();
            foreach (string name in names)
            {
                var item = new BarItem { Text = name, Checked = true };
                item.Click += (s, e) => { item.Checked = !item.Checked; if (plot1.Channels[name] != null) plot1.Channels[name].Visible = item.Checked; };
                Axis.Items.Add(item);
            }
        }

        /// <summary>Fills the Color menu: one entry a channel, which opens a colour dialog for it.</summary>
        public void ConfigureAllAxesColor(List<string> names)
        {
            Color.Items.Clear();
            foreach (string name in names) Color.Items.Add(ColorItem(name));
        }

        /// <summary>The Color menu for the one channel shown.</summary>
        public void ConfigureAxesColor(string name) { ConfigureAllAxesColor(new List<string> { name }); }

        /// <summary>Names the first channel and gives it a palette colour; the Color menu then offers it.</summary>
        public void AxisColor(string name, byte colorIndex)
        {
            plot1.Channels[0].Name = name;
            plot1.Channels[0].Color = Palette[colorIndex % Palette.Length];
            ConfigureAxesColor(name);
        }

        private BarItem ColorItem(string name)
        {
            var item = new BarItem { Text = name };
            item.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog())
                {
                    if (dialog.ShowDialog() != DialogResult.OK || plot1.Channels[name] == null) return;
                    plot1.Channels[name].Color = dialog.Color;
                    ColorUpdateCheck = true;
                }
            };
            return item;
        }

        /// <summary>Fills the Units menu; picking an entry checks it and raises UnitChangedEvent.</summary>
        public void UnitNames(List<string> units)
        {
            Units.Items.Clear();
            foreach (string unit in units)
            {
                var item = new BarItem { Text = unit };
                item.Click += (s, e) => { SelectedUnit(unit); UnitChangedEvent?.Invoke(unit); };
                Units.Items.Add(item);
            }
        }

        /// <summary>Checks the unit of that name in the Units menu and no other.</summary>
        public void SelectedUnit(string unit)
        {
            foreach (BarItem item in Units.Items) item.Checked = item.Text == unit;
        }

        /// <summary>Shows or hides the interrupt channels and their axis.</summary>
        public void InterruptsEnabled(bool interrupt1, bool interrupt2)
        {
            _interrupt1 = interrupt1;
            _interrupt2 = interrupt2;
            _interruptAxis.Visible = interrupt1 || interrupt2;
            for (int i = 0; i < NumberofInterupts && _channels + i < plot1.Channels.Count; i++)
                plot1.Channels[_channels + i].Visible = i == 0 ? interrupt1 : interrupt2;
        }
    }
}
