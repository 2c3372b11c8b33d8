namespace BHY2
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using BSTMVDLLInterface;
    using DralaDor;

    /// <summary>
    /// The plug-in's tool windows that the main view opens from its menus and whose own files are not in the tree,
    /// each with the members the view calls. They read and write through CSensorBHY_2; the replies come back through
    /// the view's memory-map handler, which routes them by CurrentReadType. A window hides on close unless CloseForm is set.
    /// </summary>
    public class ToolWindow : global::BHY.BhyView<BHY2.View>
    {
        public ToolWindow(BHY2.View view) : base(view, view.ToString())
        {
            Size = new Size(480, 320);
        }

        protected static string Hex(byte[] values)
        {
            return BitConverter.ToString(values).Replace("-", " ");
        }
    }

    /// <summary>Reads and writes one parameter of a parameter page (the page is the parameter number's high byte).</summary>
    public class BinaryViewParameterPage : ToolWindow
    {
        public enum ProductType { System = 1, Algo = 2, Sensor = 3 }

        private readonly BHY2 _owner;
        private readonly CSensorBHY_2 _sensor;
        private readonly int _page;
        private readonly TextBox _parameter, _values;

        public BinaryViewParameterPage(BHY2 owner, CSensorBHY_2 sensor, bool isStreaming, int page)
            : base(page == (int)ProductType.System ? BHY2.View.BinaryViewSystemParameterPage
                 : page == (int)ProductType.Algo ? BHY2.View.BinaryViewAlgoParameterPage : BHY2.View.BinaryViewSensorParameterPage)
        {
            _owner = owner;
            _sensor = sensor;
            _page = page;
            AlgoParam = page == (int)ProductType.Algo;
            Text = (ProductType)page + " Parameter Page";
            _parameter = AddField("Parameter 0x" + page.ToString("X") + " (hex)", "01");
            _values = AddField("Values (hex)", "", 300);
            AddButton("Read", ReadParameter);
            AddButton("Write", () => _sensor.WriteParameter(Number(), _values.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(part => Convert.ToByte(part, 16)).ToArray()));
            UpdateButtonStatus(isStreaming);
            ReadParameter();
        }

        public bool AlgoParam { get; set; }

        /// <summary>Reads the parameter in the background; the reply comes back through UpdateParameterValues.</summary>
        public void ReadParameter()
        {
            ushort number = Number();
            _owner.CurrentReadType = View == BHY2.View.BinaryViewSystemParameterPage ? BHY2.ReadRequestType.BinaryviewSystemPageRead
                : View == BHY2.View.BinaryViewAlgoParameterPage ? BHY2.ReadRequestType.BinaryviewAlgoPageRead : BHY2.ReadRequestType.BinaryviewSensorRead;
            ThreadPool.QueueUserWorkItem(state => _sensor.ReadParameter(number));
        }

        public void UpdateParameterValues(byte[] values)
        {
            _values.Text = Hex(values);
        }

        private ushort Number()
        {
            return (ushort)(_page << 8 | Convert.ToByte(_parameter.Text.Trim(), 16));
        }
    }

    /// <summary>The hub's host registers from 0x04 (the FIFO and status channels before them are not read), one row each.</summary>
    public class BinaryViewI2CAddressPage : ToolWindow
    {
        private const int FirstRegister = 0x04, Count = 0x2C;
        private readonly ListBox _registers = new ListBox { Width = 440, Height = 240, Font = new Font(FontFamily.GenericMonospace, 9) };

        public BinaryViewI2CAddressPage(BHY2 owner, CSensorBHY_2 sensor) : base(BHY2.View.BinaryViewI2CRegister)
        {
            Panel.Controls.Add(_registers);
            Action read = () =>
            {
                owner.CurrentReadType = BHY2.ReadRequestType.BinaryviewRegisterMap;
                sensor.ReadI2CRegisters(Count);
            };
            AddButton("Read", read);
            UpdateButtonStatus(owner.IsStreaming);
            read();
        }

        public void UpdateI2CRegisterValues(byte[] values)
        {
            _registers.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                _registers.Items.Add(string.Format("0x{0:X2}  0x{1:X2}  {1,3}  {2}", FirstRegister + i, values[i], Convert.ToString(values[i], 2).PadLeft(8, '0')));
            }
        }
    }

    /// <summary>Compass: 002's, which shows the heading, pitch and roll the view gives it.</summary>
    public class Compass : global::BHY.Compass
    {
        public Compass(IMVDLLPluginHost host) : base(host)
        {
        }
    }

    /// <summary>Data export: writes the samples the streaming manager logs (time, sensor id, values) to a CSV file.</summary>
    public class Datalog : ToolWindow
    {
        private readonly CSensorBHY_2 _sensor;
        private readonly TextBox _file;
        private readonly ListBox _activeSensors = new ListBox { Width = 440, Height = 150 };
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 200 };
        private StreamWriter _writer;

        public Datalog(CSensorBHY_2 sensor, BHY2 owner) : base(BHY2.View.DataExport)
        {
            _sensor = sensor;
            _file = AddField("File", Path.Combine(Application.StartupPath, "BHY2_log.csv"), 360);
            Panel.Controls.Add(_activeSensors);
            _timer.Tick += (s, e) => WriteLoggedSamples();
            AssignActiveSensors();
        }

        public bool CustomSensorAvailable { get; set; }

        public void AssignActiveSensors()
        {
            _activeSensors.DataSource = _sensor.VirtualSensors.GetActiveVirtualSensorNames();
        }

        public void PrepareDatalog()
        {
            _writer = new StreamWriter(_file.Text);
            _writer.WriteLine("Time (s),Sensor id,Values");
            _sensor.StreamingManager.DataExportEnabled = true;
            _timer.Start();
        }

        public void EndDatalog()
        {
            _timer.Stop();
            WriteLoggedSamples();
            _sensor.StreamingManager.DataExportEnabled = false;
            if (_writer != null) _writer.Dispose();
            _writer = null;
        }

        private void WriteLoggedSamples()
        {
            while (_writer != null && _sensor.StreamingManager.DataForLogging.M_GetBufferCountForLogging() > 0)
            {
                var sample = _sensor.StreamingManager.DataForLogging.M_ReadOneSampleForLogging();
                _writer.WriteLine(string.Join(",", sample.Data.Skip(1).Select(value => value.ToString(CultureInfo.InvariantCulture))));
            }
        }
    }

    public class DatalogBHI3 : Datalog
    {
        public DatalogBHI3(CSensorBHY_2 sensor, BHY2 owner) : base(sensor, owner)
        {
        }
    }

    /// <summary>Custom sensor: reads the information of a custom virtual sensor (ids 160 to 191) and shows its event size.</summary>
    public class CustomSensorConfiguration : ToolWindow
    {
        private readonly TextBox _sid, _eventSize;

        public CustomSensorConfiguration(BHY2 owner) : base(BHY2.View.CustomSensorConfiguration)
        {
            _sid = AddField("Sensor id", "160");
            _eventSize = AddField("Event size", "");
            _eventSize.ReadOnly = true;
            AddButton("Read", () =>
            {
                owner.CurrentReadType = BHY2.ReadRequestType.CustomVirtualSensorRead;
                int sid = Convert.ToInt32(_sid.Text);
                ThreadPool.QueueUserWorkItem(state => owner.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(sid));
            });
        }

        public byte EventSize { get; set; }

        public void LoadDataLength(byte length)
        {
            _eventSize.Text = length.ToString();
        }
    }
}

namespace BHY2
{
    using System;
    using System.Windows.Forms;
    using DralaDor;

    /// <summary>The sensor interface dialog: Apply tells the view to reload the hub's firmware and settings.</summary>
    public class InterfaceSelection : Form
    {
        private readonly Button btnApply = new Button { Text = "Apply", Dock = DockStyle.Bottom };

        public InterfaceSelection(BHY2 owner, CSensorBHY_2 sensor)
        {
            Text = "Sensor Interface";
            Controls.Add(btnApply);
            btnApply.Click += (s, e) => { Apply = true; Close(); };
        }

        public bool Apply { get; set; }
    }
}
