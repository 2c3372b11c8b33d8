/*
 * Builds the plug-in's tool windows on one base form that lays out labelled text boxes, drop-down
 * lists and buttons in a scrolling flow panel. Before a read, a window sets the owner's
 * CurrentReadType so the reply can be matched to it, then calls the sensor object. Closing a
 * window only hides it, unless CloseForm is set, so the same instance can be shown again. The
 * compass window repaints a dial from stored angles. The data export window drains queued samples
 * on a 100 ms timer into a CSV file whose columns are fixed when logging starts.
 */
using DralaDor;
using System;
using System.Windows.Forms;

namespace BHY
{
    // The plug-in's tool windows that BHY.PluginAndMenus.cs opens and that no file held: each written from its caller,
    // with only the members the plug-in calls. They read and write through CSensorBHY; the replies come back
    // through BHY's memory-map handler, which routes them by CurrentReadType to UpdateParameterValues/UpdateData.

    /// <summary>
    /// A tool window that hides on close unless CloseForm is set and reports its menu state; TView is the plug-in's
    /// list of its windows (BHY.SelectedView here, BHY2.View for BHY2's windows).
    /// </summary>
    public class BhyView<TView> : Form
    {
        public delegate void UpdateToolstripDelgate(TView dialog, bool state);
        /// <summary>
        /// Raised with false on every close attempt, whether the window then hides or really
        /// closes, so the owner can uncheck its menu entry.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        /// <summary>
        /// Must be true before Close for the form to close and dispose; while false, Close and the
        /// title-bar button only hide it.
        /// </summary>
        public bool CloseForm { get; set; }
        protected readonly TView View;
        /// <summary>
        /// AddField, AddList and AddButton append here in call order, so a window's layout is the
        /// order of those calls.
        /// </summary>
        protected readonly FlowLayoutPanel Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public BhyView(TView view, string title)
        {
            View = view;
            Text = title;
            Size = new System.Drawing.Size(460, 320);
            Controls.Add(Panel);
            FormClosing += (sender, e) =>
            {
                UpdateToolStripMenuEvent?.Invoke(View, false);
                if (!CloseForm)
                {
                    // Cancelling keeps the form and its typed values alive for the next Show.
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        /// <summary>
        /// Only buttons change, so no read or write can start while streaming, while text boxes and
        /// lists stay editable. Buttons added after this call start enabled.
        /// </summary>
        public void UpdateButtonStatus(bool isStreaming)
        {
            foreach (Control control in Panel.Controls)
                if (control is Button) control.Enabled = !isStreaming;
        }

        /// <summary>
        /// The label and the box are two separate panel entries; the caller keeps the returned box
        /// to read its text later.
        /// </summary>
        protected TextBox AddField(string label, string text, int width = 60)
        {
            Panel.Controls.Add(new Label { Text = label, AutoSize = true });
            var box = new TextBox { Text = text, Width = width };
            Panel.Controls.Add(box);
            return box;
        }

        /// <summary>A value that does not convert is refused with the message of the plug-ins' own windows.</summary>
        protected void AddButton(string text, Action click, string invalidValueMessage = "Please enter valid hex data!")
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) =>
            {
                try { click(); }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show(invalidValueMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            Panel.Controls.Add(button);
        }

        protected ComboBox AddList(string label, System.Collections.Generic.List<string> items)
        {
            Panel.Controls.Add(new Label { Text = label, AutoSize = true });
            var list = new ComboBox { DataSource = items, DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            Panel.Controls.Add(list);
            return list;
        }

        /// <summary>
        /// Parses the trimmed text as base 16, for example " 2a " gives 42; "100" is 256 and throws
        /// OverflowException, which AddButton turns into the error message.
        /// </summary>
        protected static byte Hex(TextBox box)
        {
            return Convert.ToByte(box.Text.Trim(), 16);
        }
    }

    /// <summary>Reads and writes one host register.</summary>
    public class RegisterAccess : BhyView<BHY.SelectedView>
    {
        private readonly BHY _owner;
        /// <summary>
        /// Stays null until Initialize supplies it, so Initialize must run before either button is
        /// used.
        /// </summary>
        private CSensorBHY _sensor;
        private readonly TextBox _address, _value;

        public RegisterAccess(BHY owner) : base(BHY.SelectedView.RegisterAccess, "Register Access")
        {
            _owner = owner;
            _address = AddField("Address (hex)", "00");
            _value = AddField("Value (hex)", "00");
            AddButton("Read", () =>
            {
                // Set before the read, so the reply that arrives later is handled as a single
                // register read and shown through UpdateData.
                _owner.CurrentReadType = BHY.ReadRequestType.I2CAddressRead;
                _sensor.AsicInstance.ReadBytes(Hex(_address), 1, 1, GarmeZo.EWriteMode.NormalMode);
            });
            // Both boxes are parsed before WriteBytes runs, so a bad value in either stops the
            // write.
            AddButton("Write", () => _sensor.AsicInstance.WriteBytes(Hex(_address), new[] { Hex(_value) }));
        }

        public void Initialize(CSensorBHY sensor, bool isStreaming)
        {
            _sensor = sensor;
            UpdateButtonStatus(isStreaming);
        }

        public void UpdateData(byte address, byte value)
        {
            // Marshalled with Invoke because the reply handler runs off the UI thread; X2 pads to
            // two upper-case digits, for example 10 becomes "0A".
            Invoke(new Action(() => { _address.Text = address.ToString("X2"); _value.Text = value.ToString("X2"); }));
        }
    }

    /// <summary>Reads and writes one parameter of a parameter page; the reply shows as hex bytes.</summary>
    public class BinaryViewParameterPage : BhyView<BHY.SelectedView>
    {
        private readonly BHY _owner;
        private CSensorBHY _sensor;
        private readonly byte _page;
        private readonly TextBox _parameter, _values;

        /// <summary>
        /// The page picks the view, and the view later picks the read type, for example page 3
        /// gives the sensor parameter page titled "Parameter Page 3".
        /// </summary>
        public BinaryViewParameterPage(BHY owner, CSensorBHY sensor, bool isStreaming, byte page)
            : this(owner, sensor, isStreaming, page, ViewOf(page), "Parameter Page " + page)
        {
        }

        /// <summary>
        /// Lets subclasses give their own view and title; sensor may be null here and is then
        /// supplied through Initialize.
        /// </summary>
        protected BinaryViewParameterPage(BHY owner, CSensorBHY sensor, bool isStreaming, byte page, BHY.SelectedView view, string title)
            : base(view, title)
        {
            _owner = owner;
            _sensor = sensor;
            _page = page;
            _parameter = AddField("Parameter", "1");
            _values = AddField("Values (hex)", "");
            _values.Width = 260;
            AddButton("Read", ReadParameter);
            AddButton("Write", () =>
            {
                // Values are space-separated hex, for example "01 A0  FF" gives 0x01, 0xA0, 0xFF;
                // the parameter number is decimal.
                string[] parts = _values.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                byte[] bytes = Array.ConvertAll(parts, part => Convert.ToByte(part, 16));
                _sensor.WriteParameter(_page, Convert.ToByte(_parameter.Text), 0x5C, bytes);
            });
            UpdateButtonStatus(isStreaming);
        }

        public void Initialize(CSensorBHY sensor, bool isStreaming)
        {
            _sensor = sensor;
            UpdateButtonStatus(isStreaming);
        }

        public void ReadParameter()
        {
            // The read type follows this window's view, so the reply is routed to the matching
            // window type.
            _owner.CurrentReadType = ReadType(View);
            _sensor.ReadParameter(_page, Convert.ToByte(_parameter.Text), 8);
        }

        public void UpdateParameterValues(byte[] values)
        {
            // BitConverter gives "01-A0-FF", which becomes "01 A0 FF", the same form Write parses,
            // so a read value can be edited and written back. Callers run it on the UI thread.
            _values.Text = BitConverter.ToString(values).Replace("-", " ");
        }

        /// <summary>
        /// Page 1 maps to the system page, page 2 to the algorithm page, and any other page to the
        /// sensor page.
        /// </summary>
        private static BHY.SelectedView ViewOf(byte page)
        {
            return page == 1 ? BHY.SelectedView.BinaryViewSystemParameterPage
                : page == 2 ? BHY.SelectedView.BinaryViewAlgoParameterPage : BHY.SelectedView.BinaryViewSensorParameterPage;
        }

        /// <summary>
        /// Any view not listed, such as ParamterAccess, gets RegisterAccessParamPageRead.
        /// </summary>
        private static BHY.ReadRequestType ReadType(BHY.SelectedView view)
        {
            switch (view)
            {
                case BHY.SelectedView.BinaryViewSystemParameterPage: return BHY.ReadRequestType.BinaryviewSystemPageRead;
                case BHY.SelectedView.BinaryViewAlgoParameterPage: return BHY.ReadRequestType.BinaryviewAlgoPageRead;
                case BHY.SelectedView.BinaryViewSensorParameterPage: return BHY.ReadRequestType.BinaryviewSensorRead;
                case BHY.SelectedView.BinaryViewSoftPassThroughPage: return BHY.ReadRequestType.BinaryviewSoftPassThrough;
                default: return BHY.ReadRequestType.RegisterAccessParamPageRead;
            }
        }
    }

    /// <summary>Parameter access on any page (page chosen by the user through the parameter page 1 default).</summary>
    public class ParamAccess : BinaryViewParameterPage
    {
        /// <summary>
        /// No sensor is passed and buttons start enabled, so Initialize must supply the sensor
        /// before Read or Write.
        /// </summary>
        public ParamAccess(BHY owner) : base(owner, null, false, 1, BHY.SelectedView.ParamterAccess, "Parameter Access")
        {
        }
    }

    /// <summary>Soft pass-through: the parameters of page 15.</summary>
    public class SoftPassThroughPage : BinaryViewParameterPage
    {
        /// <summary>
        /// The view is fixed, so ReadParameter always tags replies as BinaryviewSoftPassThrough
        /// whatever page is passed.
        /// </summary>
        public SoftPassThroughPage(BHY owner, CSensorBHY sensor, bool isStreaming, byte page)
            : base(owner, sensor, isStreaming, page, BHY.SelectedView.BinaryViewSoftPassThroughPage, "Soft Pass Through")
        {
        }
    }
}

namespace BHY
{
    /// <summary>The sensor interface dialog: RenviBex's I2C/SPI form; Apply tells the plug-in the user confirmed.</summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        /// <summary>
        /// Stays false until the base form raises ApplyButtonEvent; the caller checks it after the
        /// dialog closes.
        /// </summary>
        public bool Apply { get; set; }

        public InterfaceSelection(BHY owner, CSensorBHY sensor)
        {
            ApplyButtonEvent += () => Apply = true;
        }
    }

    /// <summary>Compass window: the heading of the orientation sensor the plug-in streams on a compass rose, with pitch and roll.</summary>
    public class Compass : Form
    {
        public delegate void UpdateToolstripDelgate(object sender, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        public bool CloseForm { get; set; }
        public bool MagCalibrationVisible { get; set; }
        /// <summary>
        /// Kept in degrees; only OnPaint reads them.
        /// </summary>
        private double _heading, _pitch, _roll;

        public Compass(BSTMVDLLInterface.IMVDLLPluginHost host)
        {
            Text = "Compass";
            // Double buffering avoids flicker, since each SetOrientationData repaints the whole
            // client area.
            DoubleBuffered = true;
            BackColor = System.Drawing.Color.White;
            FormClosing += (sender, e) =>
            {
                UpdateToolStripMenuEvent?.Invoke(this, false);
                if (!CloseForm) { e.Cancel = true; Hide(); }
            };
        }

        public void Initialize()
        {
            Size = new System.Drawing.Size(300, 340);
            SetOrientationData(0, 0, 0);
        }

        /// <summary>The orientation in degrees, as the orientation virtual sensor gives it.</summary>
        public void SetOrientationData(double heading, double pitch, double roll)
        {
            _heading = heading;
            _pitch = pitch;
            _roll = roll;
            // Only queues a repaint; the drawing happens in OnPaint with the values just stored.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // The dial fits the smaller of the width and the height less 30 px for the text line,
            // minus a 20 px margin, never under 40: a 284×301 client gives min(284, 271) − 20 =
            // 251.
            int size = Math.Max(40, Math.Min(ClientSize.Width, ClientSize.Height - 30) - 20);
            var center = new System.Drawing.PointF(10 + size / 2f, 10 + size / 2f);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.DrawEllipse(System.Drawing.Pens.DarkBlue, 10, 10, size, size);
            // Letters sit at quarter turns 12 px inside the rim: i = 0 puts N at the top because
            // of the minus cos, and i = 1 puts E at the right; −5 and −7 roughly centre each
            // glyph.
            for (int i = 0; i < 4; i++)
                g.DrawString("NESW"[i].ToString(), Font, System.Drawing.Brushes.DarkBlue,
                    center.X + (float)((size / 2 - 12) * Math.Sin(i * Math.PI / 2)) - 5, center.Y - (float)((size / 2 - 12) * Math.Cos(i * Math.PI / 2)) - 7);
            // The heading turns clockwise from north. Screen y grows downward, so 90° draws the
            // 0.4·size needle to the right.
            double angle = _heading * Math.PI / 180;
            using (var needle = new System.Drawing.Pen(System.Drawing.Color.Red, 3))
                g.DrawLine(needle, center, new System.Drawing.PointF(center.X + (float)(size * 0.4 * Math.Sin(angle)), center.Y - (float)(size * 0.4 * Math.Cos(angle))));
            // Written below the dial at y = size + 15; "0.#" keeps one decimal, for example 12.34
            // shows as 12.3.
            g.DrawString(string.Format("Heading {0:0.#}°   Pitch {1:0.#}°   Roll {2:0.#}°", _heading, _pitch, _roll), Font, System.Drawing.Brushes.Black, 10, size + 15);
        }
    }

    /// <summary>Batching window: one virtual sensor runs at the chosen rate and maximum latency (its events batch in the
    /// hub's FIFO), every other one is switched off.</summary>
    public class BatchingPanel : BhyView<BHY.SelectedView>
    {
        private readonly CSensorBHY _sensor;
        private readonly ComboBox _virtualSensor, _rate;
        private readonly TextBox _latency;

        public BatchingPanel(CSensorBHY sensor, bool isStreaming) : base(BHY.SelectedView.BatchingPanel, "Batching")
        {
            _sensor = sensor;
            _virtualSensor = AddList("Virtual sensor", sensor.VirtualSensors.GetSensorNamesExceptIntBasedInBhy1());
            _rate = AddList("Sampling rate", new System.Collections.Generic.List<string>(sensor.SamplingRateCombinations.Keys));
            _latency = AddField("Max latency", "0");
            AddButton("Write", Write, "Please select a valid integer value for maximum latency!");
            UpdateButtonStatus(isStreaming);
        }

        private void Write()
        {
            string name = _virtualSensor.Text;
            byte rate = _sensor.SamplingRateCombinations[_rate.Text];
            // Decimal 0 to 65535; "-1" or "70000" overflow and show the latency message.
            ushort latency = Convert.ToUInt16(_latency.Text);
            // The cursor changes only after all input is parsed, so a refused value never leaves
            // the wait cursor.
            Cursor = Cursors.WaitCursor;
            // ConfigNumber must be set first so the rate and latency write targets this sensor;
            // the cached values are updated after the device write.
            _sensor.SensorConfig.ConfigNumber = _sensor.VirtualSensors.GetWriteConfigByName(name);
            _sensor.SensorConfig.WriteSamplingRateAndLatency(rate, latency);
            _sensor.VirtualSensors.SetSamplingRateAndLatency(name, rate, latency);
            // A rate of 0 leaves the other sensors as they are; any other rate switches every
            // other sensor off so only this one batches.
            if (rate != 0)
                _sensor.DisableAllExceptBatchingSensor(name);
            Cursor = Cursors.Default;
        }
    }

    /// <summary>Custom sensor window: makes a virtual sensor of a custom sensor id with its data length, so that its
    /// events decode while streaming and it can be configured and plotted like the others.</summary>
    public class CustomSensorPanel : BhyView<BHY.SelectedView>
    {
        public CustomSensorPanel(CSensorBHY sensor, BHY owner, bool isStreaming) : base(BHY.SelectedView.CustomSensorPanel, "Custom Sensor")
        {
            TextBox id = AddField("Sensor id (hex)", "1A"), name = AddField("Name", "Custom sensor 1A"), length = AddField("Data bytes", "6");
            AddButton("Add", () =>
            {
                // The id is hex, for example "1A" gives 26. CustomSensors stores the low five bits
                // (26 & 0x1F = 26, but "3F" gives 31). The name and length are keyed by the full
                // id.
                int sid = Convert.ToInt32(id.Text, 16);
                byte bytes = Convert.ToByte(length.Text);
                sensor.CustomSensors.Add(sid & 0x1F);
                sensor.VirtualSensors.customSensorName[sid] = name.Text;
                sensor.VirtualSensors.customSensorLength[sid] = bytes;
                // Registers the sensor under sid and sid + 0x40, for example 0x1A and 0x5A, before
                // the owner is told to add it.
                sensor.VirtualSensors.Add(name.Text, 3, sid, sid + 0x40, bytes);
                owner.AddCustomSensor();
            });
            UpdateButtonStatus(isStreaming);
        }
    }

    /// <summary>Data export: between PrepareDatalog and EndDatalog, writes the samples the streaming manager queues for
    /// logging to a CSV file: the time, then the values of each active virtual sensor and of the enabled BSX raw data.</summary>
    public class Datalog : BhyView<BHY.SelectedView>
    {
        private readonly CSensorBHY _sensor;
        private readonly object _gate = new object();
        /// <summary>
        /// All three flags start at zero, so there are no BSX columns until AssignActiveSensors
        /// supplies non-zero ones.
        /// </summary>
        private byte[] _activeSensors = new byte[3];
        private System.Collections.Generic.List<string> _columns;
        private System.IO.StreamWriter _writer;
        private System.Threading.Timer _timer;
        private readonly TextBox _file;

        public Datalog(CSensorBHY sensor, BHY owner) : base(BHY.SelectedView.DataExport, "Data Export")
        {
            _sensor = sensor;
            _file = AddField("File", System.IO.Path.Combine(Application.StartupPath, "BHY_log.csv"));
            _file.Width = 300;
        }

        /// <summary>The BSX raw data flags (A, B, C) as the plug-in last wrote them.</summary>
        public void AssignActiveSensors(byte[] activeSensors)
        {
            // A null argument keeps the previous flags.
            if (activeSensors != null)
                _activeSensors = activeSensors;
        }

        public void PrepareDatalog()
        {
            // Columns are the active sensors, then BSX_A to BSX_C for each non-zero flag. Every
            // row is laid out in this order until the next PrepareDatalog.
            _columns = _sensor.VirtualSensors.GetActiveVirtualSensorNames();
            for (int i = 0; i < 3; i++)
                if (_activeSensors[i] != 0)
                    _columns.Add("BSX_" + (char)('A' + i));
            _writer = new System.IO.StreamWriter(_file.Text);
            // Each name repeats once per channel, so a 3-channel sensor named Accel heads three
            // columns "Accel,Accel,Accel". StreamWriter replaces an existing file.
            _writer.WriteLine("Time," + string.Join(",", _columns.ConvertAll(name => string.Join(",", System.Linq.Enumerable.Repeat(name, Channels(name))))));
            _sensor.StreamingManager.DataExportEnabled = true;
            // Export is enabled before the timer starts. The callback first runs after 100 ms and
            // then every 100 ms on a pool thread, hence the lock in WriteSamples.
            _timer = new System.Threading.Timer(state => WriteSamples(), null, 100, 100);
        }

        public void EndDatalog()
        {
            // Order matters: queuing stops, the timer stops, the remaining samples are drained,
            // then the writer closes under the lock. A callback still running then sees a null
            // writer and stops.
            _sensor.StreamingManager.DataExportEnabled = false;
            _timer?.Dispose();
            WriteSamples();
            lock (_gate)
            {
                _writer?.Dispose();
                _writer = null;
            }
        }

        private int Channels(string name)
        {
            // BSX columns are always 3 wide; other widths come from the sensor's channel count.
            return name.StartsWith("BSX_") ? 3 : _sensor.VirtualSensors.GetNoOfChannelsByName(name);
        }

        private void WriteSamples()
        {
            lock (_gate)
            {
                BhyStreamingManager.DataLog sample;
                // Drains until the queue returns null or the writer has been closed.
                while (_writer != null && (sample = _sensor.StreamingManager._dataForLogging.M_ReadOneSampleForLogging()) != null)
                    _writer.WriteLine(Row(sample.Data));
            }
        }

        /// <summary>A sample is its time stamp id and time, then each sensor's id and values (meta events and BSX: 3).</summary>
        private string Row(System.Collections.Generic.List<double> data)
        {
            var values = new System.Collections.Generic.Dictionary<string, string>();
            // data[0] is the time stamp id and data[1] the time; groups of one id plus its values
            // start at index 2.
            for (int i = 2; i < data.Count;)
            {
                int id = (int)data[i];
                PRILAVO.VirtualSensor sensor = _sensor.VirtualSensors.VirtualSensors.Find(s => s.ReadConfigNumber == id);
                int count = sensor != null ? sensor.NoOfDataChannels : 3;
                // Ids not found as a sensor take 3 values. 0xFB, 0xFA and 0xF9 map to BSX_A, BSX_B
                // and BSX_C: for 0xFA, 'A' + 0xFB − 0xFA gives 'B'.
                string name = sensor != null ? sensor.Name : id >= 0xF9 && id <= 0xFB ? "BSX_" + (char)('A' + 0xFB - id) : "";
                // Math.Min keeps GetRange inside a short last group. Invariant culture writes '.'
                // decimals that cannot clash with the comma separator; a repeated id keeps its
                // last values.
                values[name] = string.Join(",", data.GetRange(i + 1, Math.Min(count, data.Count - i - 1)).ConvertAll(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                i += count + 1;
            }
            // A column with no data in this sample gets Channels − 1 commas, which with the
            // leading comma leaves that many empty cells: ",,," for an absent 3-channel sensor.
            return data[1].ToString(System.Globalization.CultureInfo.InvariantCulture)
                + string.Concat(_columns.ConvertAll(name => "," + (values.ContainsKey(name) ? values[name] : new string(',', Channels(name) - 1))));
        }
    }
}
