namespace BHY2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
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
            InitViewManager(dockingManager1, true); // the plot panels have no menu item: their check boxes follow them
            SetDefaultViewAlignment();
            Protocol.MemoryMapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            _RunBGWorker = true;
            var worker = new BackgroundWorker();
            worker.DoWork += Bgw_DoWork;
            worker.RunWorkerAsync();
            // Mono raises Load again when MdiParent changes inside Load; it is set before Show.
            MdiParent = _nextGenHost as Form;
        }

        /// <summary>
        /// The hub's ranges, power modes and error codes, and the reply sizes by which replies are told apart: the
        /// status FIFO header, the version registers, and the parameters (meta events, FIFO control, sensor
        /// configuration and information, physical sensor status) as their readers take them.
        /// </summary>
        private void InitTables()
        {
            _virtualSensorsRange["Accelerometer"] = new List<short> { 2, 4, 8, 16 };
            _virtualSensorsRange["Gravity"] = _virtualSensorsRange["Accelerometer"];
            _virtualSensorsRange["Linear"] = _virtualSensorsRange["Accelerometer"];
            _virtualSensorsRange["Magnetometer"] = new List<short> { 1300, 2500 };
            _virtualSensorsRange["Gyroscope"] = new List<short> { 125, 250, 500, 1000, 2000 };
            // The plots' y axes, per sensor in the streaming manager's units: unit -> { limit min, limit max, precision,
            // scale min, scale max } (the limits reach the largest range; acceleration in m/s², 16 g about 157).
            _dictUnitsAndRanges["Accelerometer"] = new Dictionary<string, List<long>> { { "m/s²", new List<long> { -160, 160, 2, -20, 20 } } };
            _dictUnitsAndRanges["Gravity"] = _dictUnitsAndRanges["Accelerometer"];
            _dictUnitsAndRanges["Linear Acceleration"] = _dictUnitsAndRanges["Accelerometer"];
            _dictUnitsAndRanges["Magnetometer"] = new Dictionary<string, List<long>> { { _MICROTESLA, new List<long> { -2500, 2500, 1, -100, 100 } } };
            _dictUnitsAndRanges["Gyroscope"] = new Dictionary<string, List<long>> { { "°/s", new List<long> { -2000, 2000, 1, -250, 250 } } };
            _dictUnitsAndRanges["Orientation"] = new Dictionary<string, List<long>> { { "°", new List<long> { -180, 360, 1, -180, 360 } } };
            _powerModeValues = new[] { "Not present", "Power down", "Suspend", "Self-test", "Interrupt motion", "One shot", "Low power active", "Active" };
            _errorCode[0x00] = "No Error";
            numberOfBytesToBeRead["StatusFifoSize"] = 4;
            numberOfBytesToBeRead["Version Update"] = 6;
            numberOfBytesToBeRead["MetaEvents"] = 8;
            numberOfBytesToBeRead["Fifo Watermark"] = 16;
            numberOfBytesToBeRead["Write Information"] = 12;
            numberOfBytesToBeRead["PhysicalSensor WorkingStatus"] = 24;
            numberOfBytesToBeRead["Read Information"] = 28;
            HostInterruptControl = new byte[1];
            ConfiguredVirtualSensor = new List<int>();
        }

        /// <summary>
        /// The stream of the hub's FIFOs (the chunks of EnableStreaming): from [10] of each frame the interrupt status,
        /// then for the wake-up (1) and the non-wake-up (2) FIFO a 2-byte length and that many bytes of events.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_RunBGWorker && !_isDisposing)
            {
                byte[] frame = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                if (frame == null || frame[4] != 0x8A || !_start)
                {
                    Thread.Sleep(frame == null ? 20 : 0);
                    continue;
                }
                for (int index = 11, fifo = 1; fifo <= 2 && index + 2 <= frame.Length; fifo++)
                {
                    int length = frame[index] | frame[index + 1] << 8;
                    byte[] events = frame.Skip(index + 2).Take(length).ToArray();
                    index += 2 + length;
                    if (length > 0 && events.Length == length)
                    {
                        byte sensorId = (byte)fifo;
                        Invoke((Action)(() => ShowStreamedData(events, sensorId)));
                    }
                }
            }
        }

        /// <summary>Decodes the events of one FIFO and shows them: meta events, plotters, orientation, compass.</summary>
        private void ShowStreamedData(byte[] events, byte sensorId)
        {
            Bhy2StreamingManager manager = ObjBHY2Sensor.StreamingManager;
            manager.AssignStreamingData(events, sensorId);
            if (manager.IsMetaEventOccured)
            {
                ObjSensorEventsMetaEvent.WriteResponseIntoListControl(manager.MetaEventInformation.ToArray(), manager.Time.ToString());
                manager.MetaEventInformation.Clear();
                manager.IsMetaEventOccured = false;
            }
            SendDataToPlotter(_objPlotter1, Plot1VirtualSensor);
            SendDataToPlotter(_objPlotter2, Plot2VirtualSensor);
            SendDataToPlotter(_objPlotter3, Plot3VirtualSensor);
            UpdateOrientationData();
            if (_objHeadOrientation != null)
            {
                SendHeadOrientation();
            }
            if (_objCompass != null && _objCompass.Visible)
            {
                string orientation = ObjBHY2Sensor.VirtualSensors.IsActive(Properties.Resources.ORIENTATION_WAKEUP)
                    ? Properties.Resources.ORIENTATION_WAKEUP : Properties.Resources.ORIENTATION_NON_WAKEUP;
                foreach (List<double> sample in ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(orientation))
                {
                    _objCompass.SetOrientationData(sample[0], sample[1], sample[2]);
                }
            }
        }

        /// <summary>
        /// Hands the latest head orientation to the viewer as the frame it reads (HeadOrientation.ReadData): w, x, y, z,
        /// heading, pitch, roll and accuracy as floats, from the active quaternion (x, y, z, w, accuracy) and Euler
        /// (heading, pitch, roll, accuracy) sensors.
        /// </summary>
        private void SendHeadOrientation()
        {
            var frame = new float[8];
            bool sampled = false;
            foreach (string quaternion in new[] { Properties.Resources.NDOF_HEAD_ORIENTATION_QUATERNION, Properties.Resources.IMU_HEAD_ORIENTATION_QUATERNION })
                foreach (List<double> sample in ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(quaternion))
                {
                    frame[0] = (float)sample[3]; frame[1] = (float)sample[0]; frame[2] = (float)sample[1]; frame[3] = (float)sample[2]; frame[7] = (float)sample[4];
                    sampled = true;
                }
            foreach (string euler in new[] { Properties.Resources.NDOF_HEAD_ORIENTATION_EULER, Properties.Resources.IMU_HEAD_ORIENTATION_EULER })
                foreach (List<double> sample in ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(euler))
                {
                    frame[4] = (float)sample[0]; frame[5] = (float)sample[1]; frame[6] = (float)sample[2]; frame[7] = (float)sample[3];
                    sampled = true;
                }
            if (sampled)
            {
                _objHeadOrientation.SendData(frame.SelectMany(BitConverter.GetBytes).ToArray());
            }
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

        /// <summary>Reads the information of the custom sensor ids until the hub names one of them (see FindCustomSensorId).</summary>
        private void FindCustomSensors()
        {
            CurrentReadType = ReadRequestType.CustomVirtualSensorRead;
            for (int sid = 160; sid <= 191 && !_customSensorAvailable; sid++)
            {
                ObjBHY2Sensor.SensorInfo.ReadSensorInformation(sid);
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
