using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BSTMVDLLInterface;
using DralaDor;
using GarmeZo;
using LorveZo;
using PrilaVo;
using RenviBex;
using XMLConfigLib;

namespace BMA55x
{
    /// <summary>
    /// The state, start-up and view handling of the BMA55x plug-in that its other parts call: the sensor object, the
    /// configuration, the register-map updates from the board and the menus that open the views.
    /// </summary>
    public partial class BMA55x : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {

        /// <summary>The plotter's unit codes (SelectedAccelUnit): 1 LSB, 2 g, 3 m/s².</summary>
        public enum OutputUnit { LSB = 1, G = 2, Ms2 = 3 }

        /// <summary>Sensor ids of the streaming packets.</summary>
        public enum StreamingSensor { Accelerometer = 1 }

        #region Fields
        private readonly CSALZ66Y _objSensor = new CSALZ66Y();
        private IMVDLLPluginHost _nextGenHost;
        private string _xmlFileName;
        private bool _transmit = true;
        private bool _start;
        private bool _isDisposing;
        private bool _burstWrite;
        private bool _i2cEnabled;
        private bool bma552Enabled;
        private bool _enableRegisterAccessControls = true;
        private int _count;
        /// <summary>Registers a burst read of the register access view still waits for.</summary>
        private int _registerReadCount;
        private byte _accelSamples;
        private byte bAccelAswstate;
        private byte m_strChipId;
        private BackgroundWorker bg = new BackgroundWorker();
        private DataParser _dataParser = new DataParser { StreamingDataList = new List<DataParser.StreamingDataInfo>() };
        private readonly AsicBMA55xAccelStreaming _accelStreamingData = new AsicBMA55xAccelStreaming();
        private CInterfaceSelection.SensorSamplingTime _accelSamplingTime;
        private CInterfaceSelection.SensorSamplingTime _gyroSamplingTime;
        private Size _accelPlotterSize;
        private UserControlPlotter currentAccelPlotter;
        private UserControlPlotter currentInterruptPlotter;
        private InterfaceSelection _objInterface;
        private BinaryView _binaryView;
        private FIFOView _fifoView;
        private InterruptView _interruptView;
        private Interrupts _interrupts;
        private RetrimView _retrim;
        private DataExport _dataExport;
        private FirmwareUpdate _firmwareUpdateForm;
        private Process _tdmDataViewProcess;
        private readonly List<byte> interruptState = new List<byte>();
        private readonly Dictionary<string, byte> odrAccel = new Dictionary<string, byte>();

        /// <summary>Registers that stay open to register access while the accelerometer measures.</summary>
        private readonly byte[] data = { 0x0C, 0x22, 0x23, 0x77, 0x7D, 0x7E };

        /// <summary>Output data rate code -> rate in Hz (8000, 4000, 800, 100 Hz).</summary>
        private readonly Dictionary<int, double> _odrSamplingRate = new Dictionary<int, double> { { 0, 8000 }, { 1, 4000 }, { 2, 800 }, { 3, 100 } };
        private readonly double _maxSamplingRate = 1000;
        /// <summary>Range code -> full scale in g.</summary>
        private readonly Dictionary<int, double> _accelRangeConfig = new Dictionary<int, double> { { 0, 4.3 }, { 1, 6.45 } };
        private readonly Dictionary<int, double> _accelRangeConfigForSMA280 = new Dictionary<int, double> { { 0, 20 }, { 1, 6.45 } };
        /// <summary>Samples in the plot's X range per data rate code (one second), and with the filter bypassed per power mode.</summary>
        private readonly Dictionary<byte, int> _samplingTimeCombination = new Dictionary<byte, int> { { 0, 8000 }, { 1, 4000 }, { 2, 800 }, { 3, 100 } };
        private readonly int[] _byPassSamplingTime = { 100, 800 };
        private readonly short _secSpan = 5;
        private readonly short _ringBufferDuration = 10;
        #endregion

        #region Properties
        public CSALZ66Y SensorObject { get { return _objSensor; } }
        public string SensorName { get { return CBoard.SensorName; } }
        public ReadRequestType ReadType { get; set; }
        public bool RetrimEnabled { get; set; }
        public bool IsStreaming { get { return _start; } }
        public bool ResetPlotter { get; set; }
        public ReadBmiSensorConfig SensorConfig { get; private set; }
        /// <summary>Milliseconds the supply stays off for a power-on reset.</summary>
        public int DelayForPowerDown { get { return 1000; } }
        public RegisterAccessWord ObjRegisterAccess { get; set; }

        public bool BinaryViewMenuItemCheckState { set { memoryMapToolStripMenuItem.Checked = value; } }
        public bool FifoViewMenuItemCheckState { set { fifoViewToolStripMenuItem.Checked = value; } }
        public bool InterruptViewMenuItemCheckState { set { interruptViewToolStripMenuItem.Checked = value; } }
        public bool InterruptsMenuItemCheckState { set { interruptsToolStripMenuItem.Checked = value; } }
        public bool RetrimToolStripMenuItemCheckState { set { retrimViewToolStripMenuItem.Checked = value; } }
        public bool DataExportViewMenuItemCheckState { set { dataExportToolStripMenuItem.Checked = value; } }
        public bool RAMUpdateMenuItemCheckState { set { ramUpdateToolStripMenuItem.Checked = value; } }
        #endregion

        public BMA55x()
        {
            bg.WorkerSupportsCancellation = true;
            bg.DoWork += Bgw_DoWork;
            Load += (sender, e) => SetDefaultViewAlignment();
        }

        private void InitXmlConfiguration()
        {
            if (SensorConfig == null)
                SensorConfig = new ReadBmiSensorConfig(_xmlFileName);
        }

        private void SubscribeEvents()
        {
            Protocol.ReadWriteFullResponseEvent += Protocol_MemoryMapUpdate;
            CAALZ44WMMP.ASICPropertyUpdateEvent += CAALZ44WMMP_ASICPropertyUpdateEvent;
            CAALZ44WMMP.BinaryViewUpdateEvent += CAALZ44WMMP_BinaryViewUpdateEvent;
        }

        /// <summary>
        /// After the chip id is read: the combo lists, the plotter, the register map read into the controls, the
        /// panels, and the worker that takes the streamed samples.
        /// </summary>
        private void InitUserInterface()
        {
            currentAccelPlotter = UserCtrlAccelPlotter;
            currentInterruptPlotter = UserCtrlAccelPlotter;
            bma552Enabled = SensorName == "BMA552";
            retrimViewToolStripMenuItem.Visible = SensorName != "SMA280";
            _transmit = false;
            AddAccelComboItems();
            _transmit = true;
            _objSensor.ObjBmiAsic._bma55xMMP.TransmitToBoard = true;
            _objSensor.ObjBmiAsic.StreamingAsic.Accel.GRANGE = (SensorName == "SMA280" ? _accelRangeConfigForSMA280 : _accelRangeConfig)[0];
            // Full scale of the plot from the configured resolution: one bit is the sign.
            int resolution = SensorConfig.GetConfiguredBmiData().AccelerometerResolution;
            double fullScale = Math.Pow(2, resolution - 1);
            UserCtrlAccelPlotter.Resolution = (byte)resolution;
            UserCtrlAccelPlotter.plotSetRangeYAxis(-fullScale, fullScale * 2);
            ReadRegisterMap();
            InitViewManager(dockingManager1, false);
            if (!bg.IsBusy)
                bg.RunWorkerAsync();
        }

        /// <summary>Board supply limits from the configuration, then VDD and VDDIO switched on.</summary>
        private void SetBoardPowerDetails()
        {
            var power = SensorConfig.GetBoardPowerDetails();
            CBoard.VDDIOMaxValue = power.BoardVDDIOMAX;
            CBoard.VDDIOMinValue = power.BoardVDDIOMIN;
            CBoard.VDDMaxValue = power.BoardVDDMAX;
            CBoard.VDDMinValue = power.BoardVDDMIN;
            CBoard.SetVDDVDDIO(true, power.BoardVDD, true, power.BoardVDDIO);
        }

        /// <summary>Reads the whole register map; the answers reach the controls through Protocol_MemoryMapUpdate.</summary>
        public void ReadRegisterMap()
        {
            _objSensor.ObjBmiAsic._bma55xMMP.AllowIndexToUpdateAgain = true;
            _objSensor.ObjBmiAsic._bma55xShadowMMP.AllowIndexToUpdateAgain = true;
            _objSensor.ObjBmiAsic.ReadImage(0x00);
            Thread.CurrentThread.Join(1000);
            _objSensor.ObjBmiAsic._bma55xMMP.AllowIndexToUpdateAgain = false;
            _objSensor.ObjBmiAsic._bma55xShadowMMP.AllowIndexToUpdateAgain = false;
        }

        /// <summary>
        /// A register read or write answer from the board: its bytes go into both register maps without being written
        /// back (command 22 = read answer, 34 = write answer; part counter in byte 2, register in byte 7, byte count in
        /// byte 8, bytes from 11). The chip answers each read with a dummy byte first (ReadBytes asks for one byte
        /// more): the first part holds it at byte 11, so its registers start at byte 12; a later part goes on with
        /// the register before the one its byte 7 names. The bytes of a burst read go to the register access view, the
        /// RAM update's status (0x78) to the update window that waits for it.
        /// </summary>
        public void Protocol_MemoryMapUpdate(byte[] byMemoryMap)
        {
            if (_isDisposing || byMemoryMap == null || byMemoryMap.Length < 12)
                return;
            byte command = byMemoryMap[5];
            if (command != 22 && command != 34)
                return;
            bool firstPart = (byMemoryMap[2] & 0x7F) == 0;
            int first = firstPart ? byMemoryMap[7] : byMemoryMap[7] - 1;
            int last = byMemoryMap[7] + byMemoryMap[8] - 2;
            int start = firstPart ? 12 : 11;
            _transmit = false;
            _objSensor.ObjBmiAsic._bma55xMMP.TransmitToBoard = false;
            try
            {
                for (int address = first, position = start; address <= last && position < byMemoryMap.Length; address++, position++)
                {
                    if (address >= _objSensor.ObjBmiAsic._bma55xMMP.MemoryMap.Length)
                        break;
                    // The views bound to the shadow map show what was read.
                    _objSensor.ObjBmiAsic._bma55xShadowMMP.UpdateControl = true;
                    _objSensor.ObjBmiAsic._bma55xShadowMMP[(byte)address] = byMemoryMap[position];
                    _objSensor.ObjBmiAsic._bma55xShadowMMP.UpdateControl = false;
                    _objSensor.ObjBmiAsic._bma55xMMP[(byte)address] = byMemoryMap[position];
                    if (_binaryView != null)
                        _binaryView.UpdateMemValue((byte)address, byMemoryMap[position]);
                    if (ObjRegisterAccess != null && ReadType == ReadRequestType.RegisterAccess && address == byMemoryMap[7])
                        ObjRegisterAccess.numDataRegAccess.Value = byMemoryMap[position];
                    if (ObjRegisterAccess != null && ReadType == ReadRequestType.RegisterAccess && command == 22 && _registerReadCount > 0)
                    {
                        ObjRegisterAccess.ListOfRegisterValues.Add(byMemoryMap[position]);
                        if (ObjRegisterAccess.ListOfRegisterValues.Count == _registerReadCount)
                        {
                            // Shown by the view's own thread: its text box scrolls, which must not run on the reply thread.
                            RegisterAccessWord access = ObjRegisterAccess;
                            ushort[] values = access.ListOfRegisterValues.Select(value => (ushort)value).ToArray();
                            access.BeginInvoke((Action)(() => access.ShowWordsInListBox(values)));
                            _registerReadCount = 0;
                        }
                    }
                    if (address == 0x78 && _firmwareUpdateForm != null && _firmwareUpdateForm.DisplayRAMUpdateStatus)
                    {
                        _firmwareUpdateForm.FirmwareUpdateResponse = byMemoryMap[position];
                        _firmwareUpdateForm.DisplayRAMUpdateStatus = false;
                    }
                }
            }
            finally
            {
                _transmit = true;
                _objSensor.ObjBmiAsic._bma55xMMP.TransmitToBoard = true;
            }
        }

        /// <summary>Burst Read: the registers from the address, one a line, in the register access view.</summary>
        private void ObjRegisterAccess_BurstReadButtonEvent(ushort address, byte count)
        {
            ReadType = ReadRequestType.RegisterAccess;
            _burstWrite = false;
            _registerReadCount = count;
            _objSensor.ObjBmiAsic.ReadBytes((byte)address, count, 0, 1);
        }

        /// <summary>Burst Write: the lines of the register access view to the registers from the address, read back.</summary>
        private void ObjRegisterAccess_BurstWriteButtonEvent(ushort address)
        {
            ReadType = ReadRequestType.RegisterAccess;
            _burstWrite = true;
            _registerReadCount = 0;
            byte[] values = ObjRegisterAccess.GetWordsFromTextBox().Select(value => (byte)value).ToArray();
            _objSensor.ObjBmiAsic.BurstContinuousWrite((byte)address, values, EWriteRespone.WriteRead);
        }

        private void CAALZ44WMMP_BinaryViewUpdateEvent(byte index)
        {
            if (_binaryView != null)
                _binaryView.UpdateMemValue(index, _objSensor.ObjBmiAsic._bma55xShadowMMP[index]);
        }

        /// <summary>Register access buttons follow whether the chosen register may be reached now.</summary>
        private void EnableControls(bool enable)
        {
            _enableRegisterAccessControls = enable;
        }

        /// <summary>The feature registers (0x28 on) lie on the extended page, opened with 0x7D = 1.</summary>
        private void MovingIntoExtendedPage()
        {
            _objSensor.ObjBmiAsic.WriteByte(0x7D, 0x01, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
        }

        /// <summary>BMA552: the board and the sensor go over to SPI, then the patches are loaded again.</summary>
        private void SwithToSPIInterface()
        {
            InitialiseSensorCommunication(false);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1); // dummy read switches the sensor to SPI
            Thread.CurrentThread.Join(100);
            btnResetSensor.BackColor = btnPOReset.BackColor = Color.FromArgb(0, 59, 106);
            btnResetSensor.ForeColor = btnPOReset.ForeColor = Color.White;
            FindRAMPatchFilesAndDownload();
        }

        /// <summary>
        /// The RAM patch the configuration names for the chip id read at start (ChipIdsAndRAMPatches, files in
        /// Firmware\BMA55x) is loaded through the RAM update view; a chip without one runs as it is.
        /// </summary>
        public void FindRAMPatchFilesAndDownload()
        {
            var patches = SensorConfig.GetConfiguredBmiData().ChipIdsAndRAMPatches;
            Dictionary<string, string[]> files;
            if (patches == null || !patches.TryGetValue(m_strChipId, out files) || !files.ContainsKey(SensorName))
                return;
            // Each patch stands as a triple: binary file name, XML name, resolution.
            string[] patch = files[SensorName];
            for (int i = 0; i < patch.Length; i += 3)
            {
                string path = Path.Combine(Application.StartupPath, "Firmware", "BMA55x", patch[i]);
                if (patch[i] == string.Empty || !File.Exists(path))
                    continue;
                if (_firmwareUpdateForm == null || _firmwareUpdateForm.IsDisposed)
                    _firmwareUpdateForm = new FirmwareUpdate(this);
                _firmwareUpdateForm.FilePath = path;
                _firmwareUpdateForm.Show();
            }
        }

        public void InterruptViewControlsEnable(bool enable)
        {
            if (_interruptView != null)
                _interruptView.Enabled = enable;
            interruptViewToolStripMenuItem.Enabled = enable;
        }

        #region Menus
        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        private void accelerometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            accelerometerToolStripMenuItem.Checked = !accelerometerToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panAccelPlotter, accelerometerToolStripMenuItem.Checked);
        }

        private void defaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>Shows or hides a view window; a closed one is made again.</summary>
        private T ToggleView<T>(ToolStripMenuItem item, T view, Func<T> create) where T : Form
        {
            item.Checked = !item.Checked;
            if (item.Checked)
            {
                if (view == null || view.IsDisposed)
                    view = create();
                view.Show();
            }
            else if (view != null)
                view.Hide();
            return view;
        }

        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadType = ReadRequestType.BinaryView;
            // A new view starts from the register image read so far; later reads and changes update it.
            _binaryView = ToggleView(memoryMapToolStripMenuItem, _binaryView, () =>
            {
                var view = new BinaryView(this);
                for (int address = 0; address < _objSensor.ObjBmiAsic._bma55xShadowMMP.MemoryMap.Length; address++)
                    view.UpdateMemValue((byte)address, _objSensor.ObjBmiAsic._bma55xShadowMMP[(byte)address]);
                return view;
            });
        }

        private void fifoViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _fifoView = ToggleView(fifoViewToolStripMenuItem, _fifoView, () => new FIFOView(this));
        }

        private void interruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _interruptView = ToggleView(interruptViewToolStripMenuItem, _interruptView, () => new InterruptView(this));
        }

        private void interruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _interrupts = ToggleView(interruptsToolStripMenuItem, _interrupts, () => new Interrupts(this));
        }

        private void retrimViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _retrim = ToggleView(retrimViewToolStripMenuItem, _retrim, () => new RetrimView(this));
        }

        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _dataExport = ToggleView(dataExportToolStripMenuItem, _dataExport, () => new DataExport(this));
        }

        private void ramUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _firmwareUpdateForm = ToggleView(ramUpdateToolStripMenuItem, _firmwareUpdateForm, () => new FirmwareUpdate(this));
        }

        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            if (!registerAccessToolStripMenuItem.Checked)
            {
                if (ObjRegisterAccess != null)
                    ObjRegisterAccess.Close();
                return;
            }
            ObjRegisterAccess = new RegisterAccessWord();
            ObjRegisterAccess.ReadButtonEvent += ObjRegisterAccess_ReadButtonEvent;
            ObjRegisterAccess.WriteButtonEvent += ObjRegisterAccess_WriteButtonEvent;
            ObjRegisterAccess.BurstReadButtonEvent += ObjRegisterAccess_BurstReadButtonEvent;
            ObjRegisterAccess.BurstWriteButtonEvent += ObjRegisterAccess_BurstWriteButtonEvent;
            ObjRegisterAccess.RegisterAccessnumchangedEvent += _objRegisterAccess_RegisterAccessnumchangedEvent;
            ObjRegisterAccess.RegisterAccessKeyPressEvent += ObjRegisterAccess_RegisterAccessKeyPressEvent;
            ObjRegisterAccess.FormClosing += ObjRegisterAccess_FormClosing;
            ObjRegisterAccess.Show();
        }

        /// <summary>
        /// TDM Data View: the BatchfileExec program beside the host reads the sensor at 8 kHz over the board's own
        /// firmware, so the plug-in gives the board over to it until it ends.
        /// </summary>
        private void TDMDataViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_tdmDataViewProcess != null && !_tdmDataViewProcess.HasExited)
                return;
            Cursor = Cursors.WaitCursor;
            Host.EnableHostMenus(false);
            Host.UnloadUI();
            _tdmDataViewProcess = new Process { EnableRaisingEvents = true };
            // The separator of this system: Mono takes the program folder from a path with "/".
            _tdmDataViewProcess.StartInfo = new ProcessStartInfo(Application.StartupPath + Path.DirectorySeparatorChar + "BatchfileExec.exe")
            {
                WorkingDirectory = Application.StartupPath,
                UseShellExecute = false
            };
            IMVDLLPluginHost host = Host;
            // A short wait after the program ends, before the host takes the board again.
            _tdmDataViewProcess.Exited += (s, args) => { Thread.Sleep(200); host.USBUnsubscribeEvent(false, true); };
            _tdmDataViewProcess.Start();
            Cursor = Cursors.Default;
        }
        #endregion
    }

    /// <summary>
    /// The sensor interface dialog of the BMA55x: RenviBex's I2C/SPI form under the names the plug-in calls; Apply
    /// tells the plug-in that the user confirmed the choice.
    /// </summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        public InterfaceSelection(BMA55x bma55x, CSALZ66Y sensor)
        {
            LoadUIEvent += () =>
            {
                if (sensor.ObjSensorInterface == ESensorInterface.SPI)
                    RadioButtonSPI.Checked = true;
                else
                    RadioButtonI2C.Checked = true;
            };
            ApplyButtonEvent += () => Apply = true;
        }

        public bool Apply { get; set; }
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv radBtnSPI { get { return RadioButtonSPI; } }
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv radBtnI2C { get { return RadioButtonI2C; } }
    }
}
