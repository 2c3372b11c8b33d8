using DralaDor;
using System;
using System.Windows.Forms;

namespace BHY
{
    // The plug-in's tool windows that BHY.3.cs opens and that no file held: each written from its caller,
    // with only the members the plug-in calls. They read and write through CSensorBHY; the replies come back
    // through BHY's memory-map handler, which routes them by CurrentReadType to UpdateParameterValues/UpdateData.

    /// <summary>A tool window that hides on close unless CloseForm is set and reports its menu state.</summary>
    public class BhyView : Form
    {
        public delegate void UpdateToolstripDelgate(BHY.SelectedView dialog, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        public bool CloseForm { get; set; }
        protected readonly BHY.SelectedView View;
        protected readonly FlowLayoutPanel Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public BhyView(BHY.SelectedView view, string title)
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
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        public void UpdateButtonStatus(bool isStreaming)
        {
            foreach (Control control in Panel.Controls)
                if (control is Button) control.Enabled = !isStreaming;
        }

        protected TextBox AddField(string label, string text)
        {
            Panel.Controls.Add(new Label { Text = label, AutoSize = true });
            var box = new TextBox { Text = text, Width = 60 };
            Panel.Controls.Add(box);
            return box;
        }

        protected void AddButton(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => click();
            Panel.Controls.Add(button);
        }

        protected static byte Hex(TextBox box)
        {
            return Convert.ToByte(box.Text.Trim(), 16);
        }
    }

    /// <summary>Reads and writes one host register.</summary>
    public class RegisterAccess : BhyView
    {
        private readonly BHY _owner;
        private CSensorBHY _sensor;
        private readonly TextBox _address, _value;

        public RegisterAccess(BHY owner) : base(BHY.SelectedView.RegisterAccess, "Register Access")
        {
            _owner = owner;
            _address = AddField("Address (hex)", "00");
            _value = AddField("Value (hex)", "00");
            AddButton("Read", () =>
            {
                _owner.CurrentReadType = BHY.ReadRequestType.I2CAddressRead;
                _sensor.AsicInstance.ReadBytes(Hex(_address), 1, 1, GarmeZo.EWriteMode.NormalMode);
            });
            AddButton("Write", () => _sensor.AsicInstance.WriteBytes(Hex(_address), new[] { Hex(_value) }));
        }

        public void Initialize(CSensorBHY sensor, bool isStreaming)
        {
            _sensor = sensor;
            UpdateButtonStatus(isStreaming);
        }

        public void UpdateData(byte address, byte value)
        {
            Invoke(new Action(() => { _address.Text = address.ToString("X2"); _value.Text = value.ToString("X2"); }));
        }
    }

    /// <summary>Reads and writes one parameter of a parameter page; the reply shows as hex bytes.</summary>
    public class BinaryViewParameterPage : BhyView
    {
        private readonly BHY _owner;
        private CSensorBHY _sensor;
        private readonly byte _page;
        private readonly TextBox _parameter, _values;

        public BinaryViewParameterPage(BHY owner, CSensorBHY sensor, bool isStreaming, byte page)
            : this(owner, sensor, isStreaming, page, ViewOf(page), "Parameter Page " + page)
        {
        }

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
            _owner.CurrentReadType = ReadType(View);
            _sensor.ReadParameter(_page, Convert.ToByte(_parameter.Text), 8);
        }

        public void UpdateParameterValues(byte[] values)
        {
            _values.Text = BitConverter.ToString(values).Replace("-", " ");
        }

        private static BHY.SelectedView ViewOf(byte page)
        {
            return page == 1 ? BHY.SelectedView.BinaryViewSystemParameterPage
                : page == 2 ? BHY.SelectedView.BinaryViewAlgoParameterPage : BHY.SelectedView.BinaryViewSensorParameterPage;
        }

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
        public ParamAccess(BHY owner) : base(owner, null, false, 1, BHY.SelectedView.ParamterAccess, "Parameter Access")
        {
        }
    }

    /// <summary>Soft pass-through: the parameters of page 15.</summary>
    public class SoftPassThroughPage : BinaryViewParameterPage
    {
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
        public bool Apply { get; set; }

        public InterfaceSelection(BHY owner, CSensorBHY sensor)
        {
            ApplyButtonEvent += () => Apply = true;
        }
    }

    /// <summary>Compass window: shows the heading of the orientation sensor the plug-in streams.</summary>
    public class Compass : Form
    {
        public delegate void UpdateToolstripDelgate(object sender, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        public bool CloseForm { get; set; }
        public bool MagCalibrationVisible { get; set; }

        public Compass(BSTMVDLLInterface.IMVDLLPluginHost host)
        {
            Text = "Compass";
            FormClosing += (sender, e) =>
            {
                UpdateToolStripMenuEvent?.Invoke(this, false);
                if (!CloseForm) { e.Cancel = true; Hide(); }
            };
        }

        public void Initialize()
        {
            Size = new System.Drawing.Size(300, 300);
        }
    }

    /// <summary>Batching window: FIFO batching of the virtual sensors.</summary>
    public class BatchingPanel : BhyView
    {
        public BatchingPanel(CSensorBHY sensor, bool isStreaming) : base(BHY.SelectedView.BatchingPanel, "Batching")
        {
            UpdateButtonStatus(isStreaming);
        }
    }

    /// <summary>Custom sensor window.</summary>
    public class CustomSensorPanel : BhyView
    {
        public CustomSensorPanel(CSensorBHY sensor, BHY owner, bool isStreaming) : base(BHY.SelectedView.CustomSensorPanel, "Custom Sensor")
        {
            UpdateButtonStatus(isStreaming);
        }
    }

    /// <summary>Data export: writes the active sensors' samples to a CSV file while streaming.</summary>
    public class Datalog : BhyView
    {
        private readonly CSensorBHY _sensor;
        private byte[] _activeSensors;
        private System.IO.StreamWriter _writer;
        private readonly TextBox _file;

        public Datalog(CSensorBHY sensor, BHY owner) : base(BHY.SelectedView.DataExport, "Data Export")
        {
            _sensor = sensor;
            _file = AddField("File", System.IO.Path.Combine(Application.StartupPath, "BHY_log.csv"));
            _file.Width = 300;
        }

        public void AssignActiveSensors(byte[] activeSensors)
        {
            _activeSensors = activeSensors;
        }

        public void PrepareDatalog()
        {
            _writer = new System.IO.StreamWriter(_file.Text);
            _writer.WriteLine("Time," + string.Join(",", _sensor.VirtualSensors.GetActiveVirtualSensorNames()));
        }

        public void EndDatalog()
        {
            _writer?.Dispose();
            _writer = null;
        }
    }
}
