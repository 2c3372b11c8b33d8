namespace BHY2
{
    using System.Windows.Forms;
    using BSTMVDLLInterface;
    using DralaDor;

    /// <summary>
    /// The plug-in's tool windows that the main view opens from its menus and whose own files are not in the tree:
    /// each holds the members the view calls; their pages are not written yet (see the README).
    /// </summary>
    public class ToolWindow : Form
    {
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        protected readonly BHY2.View _view;

        public ToolWindow(BHY2.View view)
        {
            _view = view;
            Text = view.ToString();
            FormClosing += (s, e) => { if (UpdateToolStripMenuEvent != null) UpdateToolStripMenuEvent(_view, false); };
        }

        public bool CloseForm { get; set; }

        public void UpdateButtonStatus(bool isStreaming)
        {
            foreach (Control control in Controls)
            {
                control.Enabled = !isStreaming;
            }
        }
    }

    public class BinaryViewParameterPage : ToolWindow
    {
        public enum ProductType { System, Algo, Sensor }

        private readonly CSensorBHY_2 _sensor;
        private readonly int _page;

        public BinaryViewParameterPage(BHY2 owner, CSensorBHY_2 sensor, bool isStreaming, int page)
            : base(page == (int)ProductType.System ? BHY2.View.BinaryViewSystemParameterPage
                 : page == (int)ProductType.Algo ? BHY2.View.BinaryViewAlgoParameterPage : BHY2.View.BinaryViewSensorParameterPage)
        {
            _sensor = sensor;
            _page = page;
            AlgoParam = page == (int)ProductType.Algo;
        }

        public bool AlgoParam { get; set; }

        public byte[] Values { get; private set; }

        public void ReadParameter()
        {
        }

        public void ReadParameter(int parameter)
        {
            _sensor.ReadParameter((ushort)parameter);
        }

        public void UpdateParameterValues(byte[] values)
        {
            Values = values;
        }
    }

    public class BinaryViewI2CAddressPage : ToolWindow
    {
        public BinaryViewI2CAddressPage(BHY2 owner, CSensorBHY_2 sensor) : base(BHY2.View.BinaryViewI2CRegister)
        {
        }

        public byte[] Values { get; private set; }

        public void UpdateI2CRegisterValues(byte[] values)
        {
            Values = values;
        }
    }

    public class Compass : ToolWindow
    {
        public new delegate void UpdateToolstripDelgate(object sender, bool state);

        public new event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public Compass(IMVDLLPluginHost host) : base(BHY2.View.Compass)
        {
            FormClosing += (s, e) => { if (UpdateToolStripMenuEvent != null) UpdateToolStripMenuEvent(this, false); };
        }

        public bool MagCalibrationVisible { get; set; }

        public void Initialize()
        {
        }

        public void Initialize(CSensorBHY_2 sensor, bool start)
        {
        }
    }

    public class Datalog : ToolWindow
    {
        public Datalog(CSensorBHY_2 sensor, BHY2 owner) : base(BHY2.View.DataExport)
        {
        }

        public bool CustomSensorAvailable { get; set; }

        public void AssignActiveSensors()
        {
        }

        public void PrepareDatalog()
        {
        }

        public void EndDatalog()
        {
        }
    }

    public class DatalogBHI3 : Datalog
    {
        public DatalogBHI3(CSensorBHY_2 sensor, BHY2 owner) : base(sensor, owner)
        {
        }
    }

    public class CustomSensorConfiguration : ToolWindow
    {
        public CustomSensorConfiguration(BHY2 owner) : base(BHY2.View.CustomSensorConfiguration)
        {
        }

        public byte EventSize { get; set; }

        public void LoadDataLength(byte length)
        {
            EventSize = length;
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
