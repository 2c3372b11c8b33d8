namespace BHY2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using DralaDor;
    using GarmeZo;
    using LorveZo;
    using VelviRex;
    using XMLConfigLib;

    /// <summary>How the view is built and started, and the handlers that the designer wires and the helpers call.</summary>
    public partial class BHY2
    {
        /// <summary>Shuttle id of the BHI260 board.</summary>
        public ushort SidBhi260 { get { return 0x119; } }

        public bool IsBHI260AP { get { return CBoard.SID == SidBhi260; } }

        public ReadBmiSensorConfig BHy2SensorConfig { get; private set; }

        private void InitUserInterface()
        {
            ObjBHY2Sensor = new CSensorBHY_2();
            InitTables();
            BHy2SensorConfig = new ReadBmiSensorConfig(_xmlFileName);
            InitializeComponent();
            ObjSensorEventsMetaEvent = new SensorEventsAndMetaEvents(this, ObjBHY2Sensor);
            InitViewManager(dockingManager1, false);
            Protocol.MemoryMapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            // Mono raises Load again when MdiParent changes inside Load; it is set before Show.
            MdiParent = _nextGenHost as Form;
        }

        /// <summary>The hub's ranges, power modes and error codes, and the status-FIFO reply sizes (4-byte header and parameter).</summary>
        private void InitTables()
        {
            _virtualSensorsRange["Accelerometer"] = new List<short> { 2, 4, 8, 16 };
            _virtualSensorsRange["Gravity"] = _virtualSensorsRange["Accelerometer"];
            _virtualSensorsRange["Linear"] = _virtualSensorsRange["Accelerometer"];
            _virtualSensorsRange["Magnetometer"] = new List<short> { 1300, 2500 };
            _virtualSensorsRange["Gyroscope"] = new List<short> { 125, 250, 500, 1000, 2000 };
            _powerModeValues = new[] { "Not present", "Power down", "Suspend", "Self-test", "Interrupt motion", "One shot", "Low power active", "Active" };
            _errorCode[0x00] = "No Error";
            numberOfBytesToBeRead["StatusFifoSize"] = 4;
            numberOfBytesToBeRead["Version Update"] = 4;
            numberOfBytesToBeRead["MetaEvents"] = 12;
            numberOfBytesToBeRead["Fifo Watermark"] = 20;
            numberOfBytesToBeRead["Write Information"] = 16;
            numberOfBytesToBeRead["PhysicalSensor WorkingStatus"] = 24;
            numberOfBytesToBeRead["Read Information"] = 32;
            HostInterruptControl = new byte[1];
            ConfiguredVirtualSensor = new List<int>();
        }

        private void BHy2_Load(object sender, EventArgs e)
        {
            PopulateVirtualSensorsInComboBox();
        }

        private void BHY2_Shown(object sender, EventArgs e)
        {
            GetDefaultSensorDetails();
        }

        private void BtnResetSystem_Click(object sender, EventArgs e)
        {
            ObjBHY2Sensor.AsicInstance.WriteBytes(0x14, new byte[] { 0x01 }, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 200, 1, 0);
            ResetSystem();
        }

        /// <summary>Reads the host interrupt control (0x07) and writes it back, which re-arms the host interrupt.</summary>
        private void BtnResetInterrupt_Click(object sender, EventArgs e)
        {
            CurrentReadType = ReadRequestType.GeneralSettings;
            _resetInterruptEvent.Reset();
            ObjBHY2Sensor.AsicInstance.ReadBytes(0x07, 1, 1, EWriteMode.NormalMode);
            if (_resetInterruptEvent.WaitOne(500))
            {
                ObjBHY2Sensor.AsicInstance.WriteBytes(0x07, new byte[] { HostInterruptControl[0] }, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 200, 1, 0);
            }
        }

        /// <summary>After the hub was reset: its virtual sensors start again from nothing.</summary>
        public void ResetSystem()
        {
            _customSensorAvailable = false;
            ObjBHY2Sensor.InitializeVirtualSensors();
            ResetUIControls();
        }

        private void ResetUIControls()
        {
            _objPlotter1.ResetPlotter(true);
            _objPlotter2.ResetPlotter(true);
            _objPlotter3.ResetPlotter(true);
            cmbActiveSensors.DataSource = ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames();
        }

        public void UpdateGeneralSettingsUi()
        {
            BtnRefresh_Click(null, EventArgs.Empty);
        }

        public void DiposeBatchingPanel()
        {
            if (BatchPanel != null)
            {
                BatchPanel.Close();
                BatchPanel = null;
            }
        }

        /// <summary>A virtual sensor information reply: ids 160 to 191 are custom sensors.</summary>
        private void FindCustomSensorId(byte[] readValue)
        {
            if (readValue.Length > 0 && readValue[0] >= 160 && readValue[0] <= 191)
            {
                _customSensorAvailable = true;
                Invoke(new Action(() =>
                {
                    customSensorConfigurationToolStripMenuItem.Enabled = true;
                    customSensorConfigurationToolStripMenuItem.Visible = true;
                }));
            }
        }

        private void StartStopShark(bool start)
        {
            if (start)
            {
                _objExternalProcess = new ExternalProcess(Path.Combine(Application.StartupPath, "Shark", "Shark.exe"), "shark_pipe");
                _objExternalProcess._processClosed += new ExternalProcess.ProcessClosedEvent(Shark_processClosed);
                if (!_objExternalProcess.Start())
                {
                    sharkToolstripMenuItem.Checked = false;
                }
            }
            else if (_objExternalProcess != null && _objExternalProcess.Alive)
            {
                _objExternalProcess.Close();
            }
        }

        private void Shark_processClosed(bool processclosed)
        {
            Invoke(new Action(() => { sharkToolstripMenuItem.Checked = false; }));
        }
    }
}
