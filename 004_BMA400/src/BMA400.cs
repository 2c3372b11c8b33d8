/*
 * Drives the accelerometer view form. Menu items show or hide docked panels (general settings,
 * accel plot, interrupt plot) and child windows (data export, self test, FIFO, interrupt, register
 * access); the child windows are created on first use, and each handler keeps its menu tick in
 * step with its window. DisableControlsDuringFifoStreaming turns the settings controls and any
 * open child views on or off together. The interface apply handler takes the SPI or I2C path and
 * then reinitialises the sensor; the SPI path also reads the register map in blocks to refresh the
 * binary view. Protocol_MemoryMapUpdate unpacks a register frame into the binary view one address
 * at a time.
 */
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using GenericControls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BMA400
{
    public partial class BMA400 : BaseSensorView, IMVDLLPlugin
    {
        #region private

        private List<bool> _int1Parameters = new List<bool>();
        private const int LowPowerModeStatus = 1;
        private byte data_start_index = 5;
        private byte temp_start_index = 18;
        private byte feature_interrupt_index = 15;
        private byte step_coutner_index = 15;
        /// <summary>
        /// Offset of the first data byte in a frame returned by ReadBytes; the register-read
        /// handler takes the single value it asked for from this position.
        /// </summary>
        private byte _dataStartIndex = 7;
        private byte dummy_byte_count = 1;

        private bool _transmit = true;
        private Thread _readThread;
        private bool _changeStreamingText = true;
        private AccelStreamingDataAssignment _accelStreamingData = new AccelStreamingDataAssignment();
        private bool _resetSensor;

        /// <summary>
        /// Width of the plot x axis: the two plot reset handlers turn this value and the current
        /// sampling time into a sample count with NumberOfSamples.
        /// </summary>
        private short _spanDuration = 5;
        /// <summary>
        /// Given to the SPI setup as DelayForPowerDown before Initialise is called.
        /// </summary>
        private short _delayForPowerDown = 1700;
        private short _ringbufferduration = 900;
        private bool _formShown;
        private int _previosPowerModeSelectedIndex;
        private RenviBex.RegisterAccessForm _objRegisterAccess;
        private FifoView _objFifoView;
        private RenviBex.InterfaceSelection _objinterfaceSelection;
        private List<string> _accelI2CAddrs;
        private RenviBex.DataExport _objDataExportUserControl;
        private SelfTest _objSelfTestControl;
        private double[] featureInterruptsdata = new double[16];
        private InterruptView _objInterruptView;
        private System.Collections.DictionaryEntry powerModeItem;
        private bool _flagrunBGWorker = true;
        private CInterfaceSelection.SensorSamplingTime _samplingTime;
        private int count;
        private System.Drawing.Size _accelPlotterSize;
        private System.Drawing.Size _accelInterruptsPlotterSize;

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptsPlotter;
        private RenviBex.UserControlAccelPlotter userControlAccelPlotter;
        private RenviBex.UserControlInterruptsPlotter userControlAccelInterruptPlotter;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accelerometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel AccelPanel;
        public RenviBex.NumericTextBox txtAccelSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccHz;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAcccustom;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAccdefault;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsamplingrate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblPowerMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblODR;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOSR;
        private Syncfusion.Windows.Forms.ButtonAdv btnResetSensor;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.Label lblDataSelect;
        private System.Windows.Forms.Label lblFilterBandwidth;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbDataSelect;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbRange;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOSR;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbODR;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPowerMode;
        private System.Windows.Forms.CheckBox chkFilterBandwidth;
        private System.Windows.Forms.ToolStripMenuItem accelInterruptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem binaryViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fifoViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selfTestViewToolStripMenuItem;
        private System.Windows.Forms.Label lblTypeOfStreaming;
        private System.Windows.Forms.RadioButton rdBtnPolling;
        private System.Windows.Forms.RadioButton rdBtnInterrupt;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panStepCounter;
        private RenviBex.NumericTextBox txtStepCounter;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblStepcounterData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblStepcounter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPresetsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblPresetSettings;
        private System.Windows.Forms.CheckBox chkPresetSettings2;
        private System.Windows.Forms.CheckBox chkPresetSettings1;

        #endregion

        #region public
        private BinaryView _binaryView;
        IMVDLLPluginHost _nextGenHost;
        /// <summary>
        /// Created when the form is constructed, so SensorObject itself is not null unless a caller
        /// replaces it through the setter.
        /// </summary>
        public DralaDor.SensorBMA400 SensorObject { get; set; } = new SensorBMA400();
        /// <summary>
        /// Starts true, and is set true again whenever the data export window enables logging while
        /// overwrite is on.
        /// </summary>
        private bool isHeaderExportNeeded = true;
        private string xmlName;
        public string hexFormat { get; set; }

        /// <summary>
        /// Can be null; most handlers check it before use, but AccelResolution and the
        /// register-access range setup reach through it.
        /// </summary>
        public ReadAccelSensorConfig ObjReadAccelSensorConfig { get; private set; }

        /// <summary>
        /// Maps keys 5 to 12 to sampling rates that double with each step up, e.g. 5 → 12.5, 8 →
        /// 100, 12 → 1600.
        /// </summary>
        private Dictionary<int, double> _ODRSamplingRate = new Dictionary<int, double>()
        {
            {5,12.5},
            {6,25},
            {7,50},
            {8,100},
            {9,200},
            {10,400},
            {11,800},
            {12,1600},
        };

        /// <summary>
        /// Maps keys 0 to 3 to the range values 2, 4, 8 and 16, each key doubling the value of the
        /// one before.
        /// </summary>
        private Dictionary<int, int> _accelRangeConfig = new Dictionary<int, int>()
        {
            {0,2 },
            {1,4 },
            {2,8 },
            {3,16 },
        };

        private int _maxSamplingRate = 2000;
        #endregion


        /// <summary>
        /// Sets the FIFO menu tick to a given state rather than flipping it as the click handler
        /// does; does nothing before the menu item exists.
        /// </summary>
        public void FifoViewToolstripMenuCheckState(bool value)
        {
            if (fifoViewToolStripMenuItem != null)
            {
                fifoViewToolStripMenuItem.Checked = value;
            }
        }
        /// <summary>
        /// Reads the configured resolution and cuts it to a byte, so ObjReadAccelSensorConfig must
        /// be set before this is read.
        /// </summary>
        public byte AccelResolution
        {
            get { return (byte)ObjReadAccelSensorConfig.GetConfiguredAccelData().Resolution; }
        }
        #region IMVDLLPlugin
        public GenericBinaryView GenericBinaryView { get; set; }
        #endregion

        #region Constructor
        public BMA400()
        {

        }

        /// <summary>
        /// Hands out the binary view menu item itself, so callers can change its state directly.
        /// </summary>
        public ToolStripMenuItem BinaryViewMenuItem
        {
            get
            {
                return binaryViewToolStripMenuItem;
            }
        }

        byte[] streamingdata;
        private int sensorId;
        bool data_valid = false;
        bool featureInterruptData = false;
        private byte powerModeStatus_index = 0;
        public bool InterruptPresetsSet { get; set; }
        /// <summary>
        /// Passed, together with the interface and the rate in the sampling-rate box, into
        /// CalculateSensorSamplingTime by both plot reset handlers.
        /// </summary>
        byte _accelSamples;
        byte _accelASWstate;
        #endregion

        #region Public Method
        
        /// <summary>
        /// Passing true enables and false disables the settings controls and the open child views
        /// as a group. When false, both plotters are cleared first, so the next stream starts on
        /// empty plots. The combo boxes, check box, radio buttons and child windows are each
        /// null-checked, so any that are not created yet are skipped.
        /// </summary>
        public void DisableControlsDuringFifoStreaming(bool value)
        {
            if (value == false)
            {
                userControlAccelPlotter.ResetPLotter();
                userControlAccelInterruptPlotter.ResetPLotter();
            }

            // In "Sleep" power mode the start streaming button is left as it is; only other modes
            // have it follow value.
            if (AccelPowerMode != "Sleep")
            {
                if (Host != null)
                {
                    Host.EnableStartStreamingButton(value);
                }
            }
            if (cmbPowerMode != null)
            {
                cmbPowerMode.Enabled = value;
            }
            EnableControlsDuringStreaming(value);

            if (cmbOSR != null)
            {
                cmbOSR.Enabled = value;
            }

            if (cmbODR != null)
            {
                cmbODR.Enabled = value;
            }

            if (cmbRange != null)
            {
                cmbRange.Enabled = value;
            }
            
            if (cmbDataSelect != null)
            {
                cmbDataSelect.Enabled = value;
            }

            if (chkFilterBandwidth != null)
            {
                chkFilterBandwidth.Enabled = value;
            }

            if (rdBtnInterrupt != null)
            {
                rdBtnInterrupt.Enabled = value;
            }
            if (rdBtnPolling != null)
            {
                rdBtnPolling.Enabled = value;
            }

            // The interrupt view gets false as its second argument here; the menu handler passes
            // true for interrupt-driven streaming.
            if (_objInterruptView != null)
            {
                _objInterruptView.DisableControlsDuringStreaming(value, false);
            }

            // The self-test trigger goes through ButtonColor, so its colour follows its enabled
            // state.
            if (_objSelfTestControl != null)
            {
                ButtonColor(_objSelfTestControl.btnTriggerSelfTest, value);
            }

            if (_objDataExportUserControl != null)
            {
                _objDataExportUserControl.DisableCheckbox = value;
            }
        }


        /// <summary>
        /// True enables the button with a fixed custom background colour; false disables it with
        /// the system ControlDark background. The text stays white in both cases.
        /// </summary>
        public void ButtonColor(Button control, bool status)
        {
            if (status == true)
            {
                control.Enabled = true;
                control.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                control.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                control.Enabled = false;
                control.BackColor = System.Drawing.SystemColors.ControlDark;
                control.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Copies the data bytes of a register frame into the binary view. The start address is at
        /// index 7, the byte count at index 8, and the data starts at index 11. A frame whose index
        /// 4 holds 0x42 is treated as shadow.
        /// </summary>
        public void Protocol_MemoryMapUpdate(byte[] regData)
        {
            bool isShadow = regData[4] == 0x42;

            byte regAddr = regData[7];
            byte numOfData = regData[8];
            byte dataStartPos = 11;

            // For a shadow frame over SPI, the data starts one byte later and the count includes
            // that extra byte, so one byte is dropped from the count.
            if (SensorObject.SensorInterface == ESensorInterface.SPI && isShadow)
            {
                dataStartPos = 12;
                numOfData = (byte)(numOfData - 1);
            }

            // Each byte goes to the next address. Example: address 0x10 and count 3 over I2C write
            // indices 11, 12 and 13 to 0x10, 0x11 and 0x12. The same shadow frame over SPI writes
            // only indices 12 and 13, to 0x10 and 0x11.
            for (byte i = dataStartPos; i < (dataStartPos + numOfData); i++)
            {
                if (_binaryView != null)
                {
                    _binaryView.UpdateMemValue(regData[i], regAddr);
                }

                // The byte cast wraps the address from 0xFF back to 0x00.
                regAddr = (byte)(regAddr + 1);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Rebuilds the interrupt plot from the current sampling rate. The x axis is resized to the
        /// samples in _spanDuration, then the zoom is reset, the plot is cleared and plotting
        /// restarts.
        /// </summary>
        private void UserControlAccelInterruptPlotter_Click(object sender, EventArgs e)
        {
            if (txtAccelSamplingRate != null)
            {
                _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(SensorObject.ObjBAA400.EInterfaceSelection, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, _accelASWstate);

                // The x axis runs from 0 to the sample count that NumberOfSamples derives from the
                // sampling time and the span.
                userControlAccelInterruptPlotter.PlotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_samplingTime, _spanDuration));
                userControlAccelInterruptPlotter.AccelAxesZoom_Click(null, null);
                userControlAccelInterruptPlotter.ResetPLotter();
                userControlAccelPlotter.AccelPlay.ImageIndex = 1;
                userControlAccelInterruptPlotter.PlotPlay();
            }
        }

        /// <summary>
        /// Resets the accel plot the same way as the interrupt plot. It also clears zoom and
        /// data-cursor mode and resets the scaling of whichever units are ticked before plotting
        /// resumes.
        /// </summary>
        private void AccelReset_Click(object sender, EventArgs e)
        {
            if (txtAccelSamplingRate != null)
            {
                _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(SensorObject.ObjBAA400.EInterfaceSelection, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, _accelASWstate);

                userControlAccelPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_samplingTime, _spanDuration));
                userControlAccelPlotter.AccelAxesZoom_Click(null, null);

                // Unticking zoom or the data cursor alone does not change the pointer; Cursor() is
                // called after each change to apply it.
                if (userControlAccelPlotter.AccelZoombox.Checked)
                {
                    userControlAccelPlotter.AccelZoombox.Checked = false;
                    userControlAccelPlotter.AccelPlay.ImageIndex = 1;
                    userControlAccelPlotter.Cursor();
                }
                if (userControlAccelPlotter.AccelDataCursor.Checked)
                {
                    userControlAccelPlotter.AccelDataCursor.Checked = false;
                    userControlAccelPlotter.Cursor();
                }

                // Each unit check box is tested separately, so every ticked unit has its scaling
                // reset.
                if (userControlAccelPlotter.LSBUnits.Checked)
                {
                    userControlAccelPlotter.LSBUnitsReset();
                }

                if (userControlAccelPlotter.Gunit.Checked)
                {
                    userControlAccelPlotter.GUnitReset();
                }

                if (userControlAccelPlotter.MsUnits.Checked)
                {
                    userControlAccelPlotter.MsUnitsReset();
                }
                userControlAccelPlotter.AccelPlay.ImageIndex = 1;
                userControlAccelPlotter.plotPlay();
            }
        }

        private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// Toggles the data export window. The tick is flipped first, so on first use the window is
        /// created and shown whatever the new tick is; after that the tick decides between show and
        /// hide.
        /// </summary>
        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataExportToolStripMenuItem != null)
            {
                dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;

                // On creation the window's contents start disabled, and its enable and closing
                // events are wired once; the instance is then reused.
                if (_objDataExportUserControl == null)
                {
                    _objDataExportUserControl = new RenviBex.DataExport();
                    _objDataExportUserControl.DisableDataexportContents = true;
                    _objDataExportUserControl.EventCheckBoxCheckEnable += _objDataExportUserControl_EventCheckBoxCheckEnable;
                    _objDataExportUserControl.FormClosing += Dataexport_FormClosing;

                    // If FIFO streaming is already running, the export check box starts disabled,
                    // matching DisableControlsDuringFifoStreaming(false).
                    if (_objFifoView != null && _objFifoView.FifoInStreaming)
                    {
                        _objDataExportUserControl.DisableCheckbox = false;
                    }

                    // BeginInvoke posts the Show to the form's message loop, so the window opens
                    // after the current click handling returns.
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        _objDataExportUserControl.Show();
                    }));
                }
                else
                {
                    if (dataExportToolStripMenuItem.Checked)
                    {
                        this.BeginInvoke((MethodInvoker)(() =>
                        {
                            _objDataExportUserControl.Show();
                            _objDataExportUserControl.WindowState = FormWindowState.Normal;
                        }));
                    }
                    else
                    {
                        // Hidden, not closed, so the instance and its settings survive for the
                        // next show.
                        _objDataExportUserControl.Hide();
                    }

                }
            }
        }

        /// <summary>
        /// The docked general settings panel is shown or hidden to match the new tick.
        /// </summary>
        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (generalSettingsToolStripMenuItem != null)
            {
                generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
                dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
            }
        }

        private void AccelerometerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accelerometerToolStripMenuItem != null)
            {
                accelerometerToolStripMenuItem.Checked = !accelerometerToolStripMenuItem.Checked;
                dockingManager1.SetDockVisibility(panAccelPlotter, accelerometerToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Shows the self-test window, creating it if needed, or hides it when the tick is cleared.
        /// </summary>
        private void SelfTestViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selfTestViewToolStripMenuItem != null)
            {
                selfTestViewToolStripMenuItem.Checked = !selfTestViewToolStripMenuItem.Checked;

                if (selfTestViewToolStripMenuItem.Checked)
                {
                    if (_objSelfTestControl == null)
                    {
                        _objSelfTestControl = new SelfTest(this, SensorObject);
                        _objSelfTestControl.FormClosing += _objSelfTestControl_FormClosing;
                    }
                    
                    // The trigger button is disabled while FIFO streaming or normal streaming
                    // runs; otherwise it keeps its last state.
                    if (_objFifoView != null && _objFifoView.FifoInStreaming)
                    {
                        ButtonColor(_objSelfTestControl.btnTriggerSelfTest, false);
                    }

                    if (IsStreamingStarted)
                    {
                        ButtonColor(_objSelfTestControl.btnTriggerSelfTest, false);
                    }

                    _objSelfTestControl.Show();
                    _objSelfTestControl.WindowState = FormWindowState.Normal;
                }
                else
                {
                    _objSelfTestControl.Hide();
                }
            }
        }

        /// <summary>
        /// Shows the FIFO window, creating it once with this form as owner, or hides it when the
        /// tick is cleared; the instance is kept either way.
        /// </summary>
        private void FifoViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fifoViewToolStripMenuItem != null)
            {
                fifoViewToolStripMenuItem.Checked = !fifoViewToolStripMenuItem.Checked;

                if (fifoViewToolStripMenuItem.Checked)
                {
                    if (_objFifoView == null)
                    {
                        _objFifoView = new FifoView(this);
                    }
                    
                    // While interrupt-driven streaming runs, FIFO interrupts are turned off in the
                    // view before it appears.
                    if (IsStreamingStarted && InterruptStreamingEnabled)
                    {
                        _objFifoView.EnableFIFOInterrupts(false);
                    }

                    _objFifoView.Show();
                    _objFifoView.WindowState = FormWindowState.Normal;
                }
                else
                {
                    _objFifoView.Hide();
                }
            }
        }


        /// <summary>
        /// Shows the interrupt window, creating it once, or closes it when the tick is cleared.
        /// </summary>
        private void InterruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (interruptViewToolStripMenuItem != null)
            {
                interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;

                if (interruptViewToolStripMenuItem.Checked)
                {
                    if (_objInterruptView == null)
                    {
                        _objInterruptView = new InterruptView(this);
                        // The view reports menu-state changes through UpdateToolStripMenuEvent,
                        // which is routed to SetToolStripMenuItemState.
                        _objInterruptView.UpdateToolStripMenuEvent += new InterruptView.UpdateToolstripDelgate(SetToolStripMenuItemState);
                        
                    }

                    // The second argument tells the view which streaming blocks it: false for FIFO
                    // streaming, true for interrupt-driven streaming; both calls can run if both
                    // conditions hold.
                    if (_objFifoView != null && _objFifoView.FifoInStreaming)
                    {
                        _objInterruptView.DisableControlsDuringStreaming(false, false);
                    }
                    
                    if (IsStreamingStarted && InterruptStreamingEnabled)
                    {
                        _objInterruptView.DisableControlsDuringStreaming(false, true);
                    }
                    
                    _objInterruptView.Show();
                    _objInterruptView.WindowState = FormWindowState.Normal;
                }
                else
                {
                    _objInterruptView.Close();
                }
            }
        }

        /// <summary>
        /// The docked interrupt plot panel is shown or hidden to match the new tick.
        /// </summary>
        private void AccelInterruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accelInterruptsToolStripMenuItem != null)
            {
                accelInterruptsToolStripMenuItem.Checked = !accelInterruptsToolStripMenuItem.Checked;
                dockingManager1.SetDockVisibility(panInterruptsPlotter, accelInterruptsToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Works as an open/close switch. With no window, it creates and shows one, sets its
        /// address range and wires its events. With a window, it unwires the read and write events
        /// and disposes it.
        /// </summary>
        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            
            if (_objRegisterAccess == null)
            {
                _objRegisterAccess = new RenviBex.RegisterAccessForm();
                _objRegisterAccess.Show();
                _objRegisterAccess.WindowState = FormWindowState.Normal;
                

                // The address limits come from the sensor configuration; see
                // SetMinMaxRegisterAccess.
                SetMinMaxRegisterAccess();

                _objRegisterAccess.ReadButtonEvent += new RenviBex.RegisterAccessForm.RegisterAccessRead(ObjRegisterAccess_ReadButtonEvent);
                _objRegisterAccess.WriteButtonEvent += new RenviBex.RegisterAccessForm.RegisterAccessWrite(ObjRegisterAccess_WriteButtonEvent);
                _objRegisterAccess.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ObjRegisterAccess_FormClosing);
            }
            else
            {
                // Read and write are unwired before Dispose, so the disposed form no longer calls
                // back into this view.
                _objRegisterAccess.ReadButtonEvent -= new RenviBex.RegisterAccessForm.RegisterAccessRead(ObjRegisterAccess_ReadButtonEvent);
                _objRegisterAccess.WriteButtonEvent -= new RenviBex.RegisterAccessForm.RegisterAccessWrite(ObjRegisterAccess_WriteButtonEvent);
                _objRegisterAccess.Dispose();
                _objRegisterAccess = null;
            }
        }

        /// <summary>
        /// Closing the window from its own frame flips the tick and drops the reference, so the
        /// next menu click creates a fresh window.
        /// </summary>
        private void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (registerAccessToolStripMenuItem != null)
            {
                registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
                _objRegisterAccess = null;
            }
        }

        /// <summary>
        /// Same pattern as the register window: the tick is flipped and the reference dropped, so
        /// the next show builds a new self-test window.
        /// </summary>
        private void _objSelfTestControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (selfTestViewToolStripMenuItem != null)
            {
                selfTestViewToolStripMenuItem.Checked = !selfTestViewToolStripMenuItem.Checked;
                _objSelfTestControl = null;
            }
        }

        /// <summary>
        /// Runs when the export window enables its log check box. It sets the log flag, and with
        /// overwrite on it marks that a header must be written again.
        /// </summary>
        private void _objDataExportUserControl_EventCheckBoxCheckEnable()
        {
            if (_objDataExportUserControl != null)
            {
                _objDataExportUserControl.chkEnableDatalogFlag = true;
                if (_objDataExportUserControl.IsOverwriteEnabled)
                {
                    isHeaderExportNeeded = true;
                }
            }
        }

        /// <summary>
        /// Cancels the close and hides the window instead, so the one instance made by the menu
        /// handler stays in use; the tick is flipped to match.
        /// </summary>
        private void Dataexport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataExportToolStripMenuItem != null)
            {
                dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
                e.Cancel = true;
                _objDataExportUserControl.Hide();
            }
        }

        /// <summary>
        /// Writes one register. The address and data are taken from the numeric boxes and cast to
        /// byte, so values above 255 keep only their low byte.
        /// </summary>
        private void ObjRegisterAccess_WriteButtonEvent()
        {
            if (_objRegisterAccess != null)
            {
                byte regaddr = (byte)_objRegisterAccess.numAdressRegAccess.Value;
                byte regdata = (byte)_objRegisterAccess.numDataRegAccess.Value;

                SensorObject.ObjBAA400.Write(regaddr, regdata);
            }
        }

        /// <summary>
        /// Reads one register and shows its value in the data box.
        /// </summary>
        private void ObjRegisterAccess_ReadButtonEvent()
        {
            byte[] Data;
            List<byte> buffer = new List<byte>();

            if (_objRegisterAccess != null)
            {
                // ReadBytes returns the whole frame, not just the data, so the value is picked at
                // _dataStartIndex.
                Data = SensorObject.ObjBAA400.ReadBytes((byte)_objRegisterAccess.numAdressRegAccess.Value, 1);
                buffer.Add(Data[_dataStartIndex]);
                _objRegisterAccess.numDataRegAccess.Value = (int)Convert.ToUInt32(buffer[0]);
            }
        }

        /// <summary>
        /// The address minimum is always taken from the configuration.
        /// </summary>
        private void SetMinMaxRegisterAccess()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                AccelConfiguredData objAccelConfiguredData = ObjReadAccelSensorConfig.GetConfiguredAccelData();

                _objRegisterAccess.numAdressRegAccess.Minimum = objAccelConfiguredData.RegAccessMinRange;

                // The maximum is set only when it is above the minimum; otherwise the control
                // keeps its existing maximum.
                if (objAccelConfiguredData.RegAccessMaxRange > objAccelConfiguredData.RegAccessMinRange)
                {
                    _objRegisterAccess.numAdressRegAccess.Maximum = objAccelConfiguredData.RegAccessMaxRange;
                }
            }
        }

        /// <summary>
        /// Fills the interface window's combo boxes from the configured communication settings,
        /// then selects the values currently in use.
        /// </summary>
        private void ObjinterfaceSelection_LoadUIEvent()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                XMLConfigData.CommunicationSetting objCommunicationSetting = ObjReadAccelSensorConfig.GetCommSettings();

                string spiLength = objCommunicationSetting.SPISettings.SelectedSPILength;

                // On this board type, the "32bits" SPI length is removed from the offered lengths,
                // "8" is preselected and the active SPI length is forced to 8-bit.
                if (CBoard.BoardType == CBoard.EBoardtype.CY796_73BGA)
                {
                    if (objCommunicationSetting.SPISettings.SPILengthCollection.Contains("32bits"))
                    {
                        objCommunicationSetting.SPISettings.SPILengthCollection.Remove("32bits");
                        spiLength = "8";
                    }

                    CInterfaceSelection.SPILength = ESPILength.SPI8BIT;
                }

                _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPILength, objCommunicationSetting.SPISettings.SPILengthCollection, spiLength);
                _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPIMode, objCommunicationSetting.SPISettings.SPIModeCollection, objCommunicationSetting.SPISettings.SelectedSPIMode);
                _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboSPISpeed, objCommunicationSetting.SPISettings.SPISpeedCollection, objCommunicationSetting.SPISettings.SelectedSPICSpeed);
                _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboI2CSpeed, objCommunicationSetting.I2CSettings.I2CSpeedCollection, objCommunicationSetting.I2CSettings.SelectedI2CSpeed);

                // Rebuilds _accelI2CAddrs from the configuration; it must run before the address
                // combo is filled from that list.
                CopyI2CAddrs();
                _objinterfaceSelection.UpdateComboboxCollection(_objinterfaceSelection.ComboI2CAddress, _accelI2CAddrs, ObjReadAccelSensorConfig.GetConfiguredAccelData().objI2CDetails.LoadAddress);

                if (SensorObject.SensorInterface == ESensorInterface.SPI)
                {
                    _objinterfaceSelection.RadioButtonSPI.Checked = true;
                }
                else
                {
                    _objinterfaceSelection.RadioButtonI2C.Checked = true;
                }

                // The selections come from the static CInterfaceSelection settings, each written
                // as its numeric value in decimal text, so the combos show the live setup rather
                // than the configured defaults.
                _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPILength, Convert.ToByte(CInterfaceSelection.SPILength).ToString());
                _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPIMode, Convert.ToByte(CInterfaceSelection.SPIMODE).ToString());
                _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboSPISpeed, Convert.ToByte(CInterfaceSelection.SPISPEED).ToString());
                _objinterfaceSelection.UpdateSelectedValue(_objinterfaceSelection.ComboI2CSpeed, Convert.ToByte(CInterfaceSelection.I2CSPEED).ToString());

                // The address in use is shown as the configured address keys are written: "0x" and
                // two-digit upper-case hex.
                _objinterfaceSelection.ComboI2CAddress.SelectedItem = "0x" + Convert.ToByte(SensorObject.ObjBAA400.DeviceAddress).ToString("X2");

            }
        }

        /// <summary>
        /// Copies the keys of the configured I2C address collection into _accelI2CAddrs, in the
        /// order the collection enumerates them.
        /// </summary>
        private void CopyI2CAddrs()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                var keys = ObjReadAccelSensorConfig.GetConfiguredAccelData().objI2CDetails.I2CAddressConfigCollection.Keys;
                string[] array = new string[keys.Count];
                keys.CopyTo(array, 0);
                _accelI2CAddrs = array.ToList();
            }
        }

        /// <summary>
        /// Applies the interface chosen in the interface window. The SPI or I2C path runs under a
        /// wait cursor, then the sensor is reinitialised and both preset check boxes are cleared.
        /// </summary>
        private void ObjinterfaceSelection_ApplyButtonEvent()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (_objinterfaceSelection != null)
            {
                if (_objinterfaceSelection.RadioButtonSPI.Checked == true)
                {
                    SelectSPI();
                }
                else
                {
                    SelectI2C();
                }

                Cursor = System.Windows.Forms.Cursors.Default;

                // Runs only after the chosen interface has been set up, so initialisation uses the
                // new bus.
                SensorObject.SensorInit();

                chkPresetSettings1.Checked = false;
                chkPresetSettings2.Checked = false;
            }
        }

        /// <summary>
        /// Switches the sensor to SPI. It builds the SPI setup from the chosen speed, length and
        /// mode and refreshes the settings combos. It then reads the whole register map so the
        /// memory maps and binary view match the device.
        /// </summary>
        private void SelectSPI()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                List<AsicConfiguredData> asicShuttleCollection = ObjReadAccelSensorConfig.GetAsicConfiguredDataList();
                // Each combo item is a DictionaryEntry whose Value holds the numeric setting as
                // text. That text is parsed with Convert.ToUInt16, which throws FormatException on
                // non-numeric text, and then cast to the enum.
                string strSPIPresSpeed = ((DictionaryEntry)_objinterfaceSelection.ComboSPISpeed.SelectedItem).Value.ToString();
                string strSPILength = ((DictionaryEntry)_objinterfaceSelection.ComboSPILength.SelectedItem).Value.ToString();
                string strSPIMode = ((DictionaryEntry)_objinterfaceSelection.ComboSPIMode.SelectedItem).Value.ToString();

                CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(strSPIPresSpeed);
                CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(strSPILength);
                CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(strSPIMode);

                SPICommunicationSetup objSPICommunicationSetup = new SPICommunicationSetup(asicShuttleCollection, strSPIPresSpeed, strSPILength, strSPIMode);
                SensorObject.SensorInterface = ESensorInterface.SPI;

                // The power-down delay must be set before Initialise; ResetDelayForPowerDown is
                // set only after Initialise has run.
                objSPICommunicationSetup.DelayForPowerDown = _delayForPowerDown;
                objSPICommunicationSetup.Initialise();

                objSPICommunicationSetup.ResetDelayForPowerDown = true;

                PopulateCombobox();

                // FirstTimeUpdate is raised on both memory maps only around the block reads below
                // and cleared right after them.
                SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
                SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;

                // The first block covers 0x00–0x13. The rest run back to back from 0x15:
                // 0x15–0x2D, 0x2E–0x49, 0x4A–0x62 and 0x63–0x7F.
                SensorObject.ObjBAA400.ReadBytes(0x00, 20);
                SensorObject.ObjBAA400.ReadBytes(0x15, 25);
                SensorObject.ObjBAA400.ReadBytes(0x2E, 28);
                SensorObject.ObjBAA400.ReadBytes(0x4A, 25);
                SensorObject.ObjBAA400.ReadBytes(0x63, 29);

                SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
                SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;

                // The binary view is refreshed only if one exists.
                if (_binaryView != null)
                {
                    _binaryView.UpdateBinaryView();
                }

                UpdateStepCounterdata();

                userControlAccelInterruptPlotter.ResetPLotter();

                // Joining the current thread waits out the 500 ms timeout, so the UI thread blocks
                // for half a second before returning.
                Thread.CurrentThread.Join(500);
            }
        }
        #endregion
    }
}
