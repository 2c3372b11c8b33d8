/*
 * Holds the state and the register-level binary view of a sensor view for an accelerometer and a
 * gyroscope, each backed by a live memory map and a shadow memory map on ObjSensor.
 * InitializeBinaryView builds a two-tab binary view, binds 128 accelerometer and 64 gyroscope byte
 * editors to arrays, and subscribes to both memory-map update events, and BinaryViewDispose
 * removes those same subscriptions. Edits in an editor go into the matching shadow map, shadow
 * updates flow back into the editors, and the Read and Write buttons move whole images between
 * device and maps depending on the selected tab. ObjSensor must be set before the buttons or the
 * accelerometer update event fire. The remaining state is lookup tables and settings for ranges,
 * sampling rates, streaming and interrupt-to-feature mapping.
 */
using PrilaVo;
using PRILAVO;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using GenericControls;
using Iocomp.Instrumentation;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;

namespace BMI08x
{
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin
    {

        /// <summary>
        /// When true, the next accelerometer write from the binary view also runs the reset
        /// sequence and re-reads the image, then this flag is cleared so the reset happens once per
        /// request.
        /// </summary>
        private bool _resetAccel;
        private RegisterAccess _objRegisterAccess;
        private Action<bool> _callBack;

        private const byte MinimumCharectersLength = 0x19;
        private bool _transmit;

        private RenviBex.InterfaceSelection _objinterfaceSelection;

        private List<string> _accelFirstASICI2CAddrs, _accelSecondASICI2CAddrs;
        private const byte bySecSpan = 0x05;

        private DralaDor.CInterfaceSelection.SensorSamplingTime accelSamplingTime, gyroSamplingtime;

        /// <summary>
        /// Exposed read-only through DMADataReadRegister.
        /// </summary>
        private const byte DMADataRegisterAddress = 0x5E;
        private int _numberOfGPIORegisters;

        private byte _accelSamples, _gyroSamples, _accelAswstate, _gyroAswstate;

        private DataExport _objDataExportUserControl;
        private UserControlPlotter currentInterruptPlotter;
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accelerometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gyroscopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptPlotterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem featureInterruptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem binaryViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem generalSettingstoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RAMUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigurationToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel Gyroscope;
        private Syncfusion.Windows.Forms.Tools.GradientPanel Accelerometer;
        private Syncfusion.Windows.Forms.Tools.GradientPanel GyroPanel;
        private Syncfusion.Windows.Forms.Tools.GradientPanel AccelPanel;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelSamplingRate;
        private System.Windows.Forms.TableLayoutPanel tableAccelSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelRange;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelPowerMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelODR;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAccelDefault;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAccelCustom;
        private RenviBex.NumericTextBox txtAccelSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelHz;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccelRange;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccelODR;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccelPowerMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroHz;
        private RenviBex.NumericTextBox txtGyroSamplingRate;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnGyroCustom;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnGyroDefault;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroRange;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroPowerMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroBandwidth;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroBandwidth;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroPowerMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroRange;
        private Syncfusion.Windows.Forms.ButtonAdv btnGyroResetSensor;
        private Syncfusion.Windows.Forms.ButtonAdv btnAccelResetSensor;
        private Syncfusion.Windows.Forms.ButtonAdv btnPOReset;
        private System.Windows.Forms.RadioButton rdBtnInterrupt;
        private System.Windows.Forms.RadioButton rdBtnPolling;
        private System.Windows.Forms.Label lblTypeOfStreaming;
        private System.Windows.Forms.Label lblpowerOnReset;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelEnable;
        private System.Windows.Forms.CheckBox chkAccelEnable;
        private RenviBex.UserControlAccelPlotter userCtrlAccelPlotter;
        private RenviBex.UserControlGyroPlotter userControlGyroPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptsPlotter;
        private UserControlPlotter UserCtrlInterruptsPlotter;
        private bool _start;
        private BSTMVDLLInterface.IMVDLLPluginHost nextGenHost;

        /// <summary>
        /// One editor per accelerometer address 0x00 to 0x7F, indexed by address and filled by
        /// InitializeUserControlArray.
        /// </summary>
        private RenviBex.MemoryMapByte[] accelUserControlArray = new RenviBex.MemoryMapByte[128];
        /// <summary>
        /// One editor per gyroscope address 0x00 to 0x3F, indexed by address and filled by
        /// InitializeUserControlArray.
        /// </summary>
        private RenviBex.MemoryMapByte[] gyroUserControlArray = new RenviBex.MemoryMapByte[64];

        /// <summary>
        /// Builds the image that the accelerometer Write button sends by copying the value shown in
        /// each of the 128 editors into a new array at the same index. Every slot must already hold
        /// an editor, since a null slot throws on MemValue.
        /// </summary>
        public byte[] ReadCompleteMemorymapData()
        {
            byte[] data = new byte[128];
            // The byte counter stops because i becomes 0x80 after 0x7F; a bound of 0xFF could
            // never end, as a byte wraps from 0xFF to 0x00.
            for (byte i = 0; i <= 0x7f; i++)
            {
                data[i] = accelUserControlArray[i].MemValue;
            }
            return data;
        }
        /// <summary>
        /// Creates a fresh two-tab binary view and wires its read, write and close events to this
        /// class, binds the editors, and subscribes to the accelerometer and gyroscope binary-view
        /// update events so changes in the shadow maps reach the editors. BinaryViewDispose removes
        /// the same handlers.
        /// </summary>
        private void InitializeBinaryView()
        {
            GenericBinaryViewTwoAsics = new GenericBinaryViewTwoAsics();
            this.GenericBinaryViewTwoAsics.readButtonEvent += new
            GenericBinaryViewTwoAsics.ReadButtonEvent(this.BinaryView_readButtonEvent);
            this.GenericBinaryViewTwoAsics.writeButtonEvent += new
            GenericBinaryViewTwoAsics.WriteButtonEvent(this.BinaryView_writeButtonEvent);
            this.GenericBinaryViewTwoAsics.formClose += new
            GenericBinaryViewTwoAsics.FormClosingEvent(_binaryView_formClose);
            // Must run after the view is constructed, because it looks the editors up inside the
            // view's tab pages.
            InitializeUserControlArray();
            // These events are reached through their type names, so the handlers stay attached to
            // the type until BinaryViewDispose removes them.
            CAAZZ366MMP.EvtBinaryViewUpdate +=
            new CAAZZ366MMP.BinaryViewUpdate(Accel_BinaryViewUpdateEvent);
            CAAZF271MMP.EvtBinaryViewUpdate += new
            CAAZF271MMP.BinaryViewUpdate(GyroBinaryViewUpdate);
        }

        /// <summary>
        /// Undoes InitializeBinaryView: removing with a new delegate works because delegates
        /// compare equal when they name the same method on the same target. Each editor is then
        /// detached and disposed and both arrays are emptied. The view object itself is not
        /// disposed here; _binaryView_formClose does that.
        /// </summary>
        private void BinaryViewDispose()
        {
            GenericBinaryViewTwoAsics.readButtonEvent -= new
            GenericBinaryViewTwoAsics.ReadButtonEvent(BinaryView_readButtonEvent);
            GenericBinaryViewTwoAsics.writeButtonEvent -= new
            GenericBinaryViewTwoAsics.WriteButtonEvent(BinaryView_writeButtonEvent);
            GenericBinaryViewTwoAsics.formClose -= new
            GenericBinaryViewTwoAsics.FormClosingEvent(_binaryView_formClose);
            CAAZZ366MMP.EvtBinaryViewUpdate -=
            new CAAZZ366MMP.BinaryViewUpdate(Accel_BinaryViewUpdateEvent);
            CAAZF271MMP.EvtBinaryViewUpdate -= new
            CAAZF271MMP.BinaryViewUpdate(GyroBinaryViewUpdate);
            // Detaching before Dispose means a disposed editor can no longer write into the
            // accelerometer shadow map.
            foreach (var control in accelUserControlArray)
            {
                control.UserControlEvent -= new
                MemoryMapByte.CustomEventWithTwoArgs(this.BinaryViewNumericValueChanged);
                control.Dispose();
            }
            // Array.Clear sets every slot to null, so no disposed editor is reused;
            // InitializeUserControlArray fills the slots again.
            Array.Clear(accelUserControlArray, 0, accelUserControlArray.Length);
            foreach (var control in gyroUserControlArray)
            {
                control.UserControlEvent -= new
                MemoryMapByte.CustomEventWithTwoArgs(this.BinaryViewNumericValueChangedGyro);
                control.Dispose();
            }
            Array.Clear(gyroUserControlArray, 0, gyroUserControlArray.Length);
        }

        /// <summary>
        /// Expects each tab page's first control to hold, as its own first child, the panel of
        /// editors. Accelerometer editors are found by designer name, while gyroscope editors are
        /// first renamed by their position and then found, so for the gyroscope tab the child order
        /// decides which address an editor shows.
        /// </summary>
        internal void InitializeUserControlArray()
        {
            string controlName;


            Control accelControl =
            GenericBinaryViewTwoAsics.TabCtrl.TabPages[0].Controls[0].Controls[0];
            GenericBinaryViewTwoAsics.TabCtrl.TabPages[0].Text = "Accelerometer"; ;
            for (int i = 0x0; i <= 127; i++)
            {
                // The name uses unpadded hex: address 10 gives "userControlAh", whereas the label
                // set below uses "X02" and shows "0Ah".
                controlName = "userControl" + i.ToString("X",
                System.Globalization.CultureInfo.InvariantCulture) + "h";
                // Find searches all nested children and the first match is taken; if no control
                // has the name, Find returns an empty array and [0] throws
                // IndexOutOfRangeException.
                Control[] controlArray =
                accelControl.Controls.Find(controlName, true);
                accelUserControlArray[i] = (MemoryMapByte)controlArray[0];
                accelUserControlArray[i].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(this.BinaryViewNumericValueChanged);
                accelUserControlArray[i].AddressLabel = i.ToString("X02") + "h";
            }
            Control gyroControl =
            GenericBinaryViewTwoAsics.TabCtrl.TabPages[1].Controls[0].Controls[0];
            GenericBinaryViewTwoAsics.TabCtrl.TabPages[1].Text = "Gyroscope"; ;
            // Renames the first 64 children of the gyroscope panel so that child n is named after
            // n in hex, e.g. child 0x2A becomes "userControl2Ah"; any name the designer gave them
            // is replaced.
            for (int addrValue = 0x0; addrValue <= 0x3f;
            addrValue++)
            {
                controlName = "userControl" + addrValue.ToString("X",
                System.Globalization.CultureInfo.InvariantCulture) + "h";
                gyroControl.Controls[addrValue].Name = controlName;
            }
            // This second pass depends on the renaming loop above having run to the end, so the
            // two loops cannot be merged or reordered.
            for (int addrValue = 0x0; addrValue <= 0x3f; addrValue++)
            {
                controlName = "userControl" + addrValue.ToString("X",
                System.Globalization.CultureInfo.InvariantCulture) + "h";
                Control[] controlArray = gyroControl.Controls.Find(controlName, true);
                gyroUserControlArray[addrValue] = (MemoryMapByte)controlArray[0];
                gyroUserControlArray[addrValue].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(this.BinaryViewNumericValueChangedGyro);
                gyroUserControlArray[addrValue].AddressLabel = addrValue.ToString("X02") + "h";
            }
        }

        /// <summary>
        /// Handles an edit in an accelerometer editor by storing the new byte at its address in the
        /// accelerometer shadow map. UpdateControl is raised only around that one indexed store and
        /// lowered right after, so the flag covers this write alone. Nothing happens while no
        /// sensor is attached.
        /// </summary>
        private void BinaryViewNumericValueChanged(byte address, byte memvalue)
        {
            if (ObjSensor != null)
            {
                ObjSensor.ObjAccel._bmy4xyShadowMMP.UpdateControl = true;
                ObjSensor.ObjAccel._bmy4xyShadowMMP[address] = memvalue;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.UpdateControl = false;

            }
        }

        /// <summary>
        /// Gyroscope counterpart of BinaryViewNumericValueChanged: the new byte goes into the
        /// gyroscope shadow map with bUpdateControl raised only for that single store.
        /// </summary>
        private void BinaryViewNumericValueChangedGyro(byte address, byte memvalue)
        {
            if (ObjSensor != null)
            {
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.bUpdateControl = true;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow[address] = memvalue;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.bUpdateControl = false;

            }

        }
        /// <summary>
        /// Pushes one byte from the accelerometer shadow map into the editor at the same index.
        /// Nothing is checked here, so byindex must be below 128, the array filled and ObjSensor
        /// set.
        /// </summary>
        private void Accel_BinaryViewUpdateEvent(byte byindex)
        {
            accelUserControlArray[byindex].MemValue =
            ObjSensor.ObjAccel._bmy4xyShadowMMP[byindex];
        }

        /// <summary>
        /// Pushes one byte from the gyroscope shadow map into its editor; byindex must be below 64,
        /// the size of gyroscopeUserControlArray's range of addresses.
        /// </summary>
        private void GyroBinaryViewUpdate(byte byindex)
        {

            if (gyroUserControlArray != null && ObjSensor != null)
            {
                gyroUserControlArray[byindex].MemValue =
                ObjSensor.ObjGyro.oCAAZF271MMPShadow[byindex];
            }

        }

        /// <summary>
        /// The selected tab picks the sensor: tab 0 reads the accelerometer image with
        /// ReadImage(0x0), any other tab reads the gyroscope with ReadBytes, whose last argument
        /// depends on the power state.
        /// </summary>
        private void BinaryView_readButtonEvent()
        {

            if (GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex == 0x0)
            {
                ObjSensor.ObjAccel.ReadImage(0x0);
            }
            else
            {

                // powerSetting can be true only when SUSPEND is already true, so the test below
                // reduces to DEEPSUSPEND or SUSPEND. Example: SUSPEND false, FASTPOWERUP true,
                // DEEPSUSPEND false gives powerSetting false and the call with last argument 0x0.
                bool powerSetting = ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND &&
                 ObjSensor.ObjGyro.oCAAZF271MMP.FASTPOWERUP;

                if ((ObjSensor.ObjGyro.oCAAZF271MMP.DEEPSUSPEND ||
                    ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND) | powerSetting)

                    ObjSensor.ObjGyro.ReadBytes(0x0, 0x40, 0x1, 0x1);
                else
                    ObjSensor.ObjGyro.ReadBytes(0x0, 0x40, 0x1, 0x0);
            }


        }

        /// <summary>
        /// Writes the image of the selected tab to the device. Accelerometer: FirstTimeUpdate is
        /// raised on both the live and shadow maps around WriteImage of the editors' image and
        /// lowered after. Gyroscope: the write sequence depends on the power state and on shadow
        /// byte 0x14, and the power mode is reapplied from the shadow map afterwards.
        /// </summary>
        private void BinaryView_writeButtonEvent()
        {

            if (GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex == 0x0)
            {
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
                ObjSensor.ObjAccel.WriteImage(ReadCompleteMemorymapData());
                ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
                ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
                if (_resetAccel)
                {
                    // The wait cursor covers the two blocking 1000 ms pauses below, during which
                    // this thread handles no other work.
                    this.Cursor = Cursors.WaitCursor;
                    ObjSensor.ObjAccel._bmy4xyMMP.ResetSensor = 0xB6;
                    // Joining the current thread can never complete, so this call just blocks for
                    // its timeout of 0x03E8, that is 1000 ms.
                    Thread.CurrentThread.Join(0x03e8);
                    // The image is re-read with FirstTimeUpdate raised on both maps, the same
                    // pattern used around WriteImage above.
                    ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
                    ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
                    ObjSensor.ObjAccel.ReadImage(0x0);
                    Thread.CurrentThread.Join(0x03e8);
                    ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
                    ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
                    this.Cursor = Cursors.Default;
                    // Cleared before the final Write so that a later write from the binary view
                    // does not repeat the reset.
                    this._resetAccel = false;
                    ObjSensor.ObjAccel.Write(0x53, 0xa, EWriteRespone.WriteRead);
                    Thread.CurrentThread.Join(0x64);
                }
            }
            else
            {
                // Both gyroscope maps stay in first-time-update state for the whole write sequence
                // and are lowered together after the branches.
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                // The middle term implies SUSPEND, so this branch is taken exactly when SUSPEND or
                // DEEPSUSPEND is set.
                if (ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND ||
                    ((ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND &&
                    ObjSensor.ObjGyro.oCAAZF271MMP.FASTPOWERUP) ||
                    ObjSensor.ObjGyro.oCAAZF271MMP.DEEPSUSPEND))
                {
                    // With 0xB6 in shadow byte 0x14, only the call starting at 0x14 is made, the
                    // registers are read back and Write(0x16, 0x1) follows; otherwise three
                    // WriteBytes calls are made with first arguments 0x14, 0x0 and 0x13.
                    if (ObjSensor.ObjGyro.oCAAZF271MMPShadow.MemoryMap[0x14] ==
                    0xB6)
                    {
                        ObjSensor.ObjGyro.WriteBytes(0x14, 0x1, 0x2, 0x64);
                        ReadGyroRegisters();
                        ObjSensor.ObjGyro.Write(0x16, 0x1, EWriteRespone.WriteRead);
                        Thread.CurrentThread.Join(0x64);
                    }
                    else
                    {
                        ObjSensor.ObjGyro.WriteBytes(0x14, 0x1, 0x2, 0x64);
                        ObjSensor.ObjGyro.WriteBytes(0x0, 0x11, 0x2, 0x1);
                        ObjSensor.ObjGyro.WriteBytes(0x13, 0x2d, 0x2, 0x1);
                        Thread.CurrentThread.Join(0x64);
                    }
                    // Reapplies the power mode from shadow byte 0x11 after the writes, with a 100
                    // ms pause (0x64) after it.
                    SetGyroPowerMode();
                    Thread.CurrentThread.Join(0x64);
                }
                else
                {
                    ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
                    ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                    // In the non-suspend path one WriteBytes call with last argument 0x0 covers
                    // the block, matching the read made in that state by
                    // BinaryView_readButtonEvent.
                    ObjSensor.ObjGyro.WriteBytes(0x0, 0x40, 0x1, 0x0);
                    Thread.CurrentThread.Join(0x64);
                    SetGyroPowerMode();
                    Thread.CurrentThread.Join(0x64);
                }
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
                // Runs after either branch, so in the suspend branch with 0xB6 at 0x14 the
                // read-back and Write(0x16, 0x1) sequence is performed a second time.
                if (ObjSensor.ObjGyro.oCAAZF271MMPShadow.MemoryMap[0x14] ==
                0xB6)
                {
                    ReadGyroRegisters();
                    ObjSensor.ObjGyro.Write(0x16, 0x1, EWriteRespone.WriteRead);
                    Thread.CurrentThread.Join(0x64);
                }
            }
        }
        /// <summary>
        /// Sets the gyroscope power mode from shadow byte 0x11: 0x00 sets NORMALMODE, 0x20 sets
        /// DEEPSUSPEND, 0x80 sets SUSPEND. Any other value, such as 0xA0, leaves the mode as it is.
        /// The shadow map is read so the mode follows the image just written from the editors.
        /// </summary>
        private void SetGyroPowerMode()
        {
            switch (ObjSensor.ObjGyro.oCAAZF271MMPShadow.MemoryMap[0x11])
            {
                case 0x00:
                    ObjSensor.ObjGyro.oCAAZF271MMP.NORMALMODE = true;
                    break;
                case 0x20:
                    ObjSensor.ObjGyro.oCAAZF271MMP.DEEPSUSPEND = true;
                    break;
                case 0x80:
                    ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancels the framework close and instead disposes the view and drops the reference, so
        /// GenericBinaryViewTwoAsics is null until InitializeBinaryView runs again. The menu item's
        /// check mark is toggled, not set to false.
        /// </summary>
        private void _binaryView_formClose(FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (GenericBinaryViewTwoAsics != null)
            {
                GenericBinaryViewTwoAsics.Dispose();
                GenericBinaryViewTwoAsics = null;
            }
            this.binaryViewToolStripMenuItem.Checked =
            !binaryViewToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Stores the delegate in _callBack, replacing any delegate stored before.
        /// </summary>
        public void setCallBack(Action<bool> callBack)
        {
            _callBack = callBack;
        }

        public PrilaVo.AccelStreamingDataAssignment _accelStreamingData { get; set; } = new PrilaVo.AccelStreamingDataAssignment();

        public PrilaVo.GyorStreamingDataAssignment _gyroStreamingData { get; set; } = new PrilaVo.GyorStreamingDataAssignment();

        /// <summary>
        /// Set by InitializeBinaryView and set to null by _binaryView_formClose; the read and write
        /// handlers use it without a null check.
        /// </summary>
        private GenericControls.GenericBinaryViewTwoAsics GenericBinaryViewTwoAsics { get; set; }

        public bool isDuplicateAccel { get; set; }
        public bool isDuplicateGyro { get; set; }
        private string CharacterDelimiter { get; set; }

        /// <summary>
        /// Always returns the constant DMADataRegisterAddress, 0x5E.
        /// </summary>
        public byte DMADataReadRegister { get { return DMADataRegisterAddress; } }
        public byte TemperatureLSB { get; set; }
        public byte TemperatureMSB { get; set; }

        public InterruptView _interruptView { get; set; }

        public bool DataExportMenuItemCheckState
        {
            get { return dataExportToolStripMenuItem.Checked; }
            set { dataExportToolStripMenuItem.Checked = value; }
        }
        public FirmwareUpdate _firmwareUpdateForm { get; set; }

        public double accel_x { get; set; } = 999;

        public double accel_y { get; set; } = 999;

        public double accel_z { get; set; } = 999;

        public double gyro_x { get; set; } = 999;

        public double gyro_y { get; set; } = 999;

        public double gyro_z { get; set; } = 999;

        private short _delayForPowerDown = 1700;

        public ConfigForm _configForm { get; set; }

        public ConfigReader reader { get; set; }

        private byte _plotterDuration = 5;
        private string xmlFileName;
        /// <summary>
        /// Keys run 1 to 13 in order, and the values rise with them from 4 to 10000.
        /// </summary>
        private Dictionary<double, double> _samplingTimeCombination = new Dictionary<double, double>()
        {
            {1,4 },
            {2,8 },
            {3,16 },
            {4,31 },
            {5,62},
            {6,125 },
            {7,250 },
            {8,500 },
            {9,1000 },
            {10,2000 },
            {11,4000 },
            {12,6500 },
            {13,10000 }
        };

        public Dictionary<string,string> FeaturesAndIntMapping { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Turns a bit offset 0 to 7 into the label used as key in FeaturesAndIntMapping; offsets
        /// outside this range have no label.
        /// </summary>
        private Dictionary<int, string> InterruptMappingFromBitOffset = new Dictionary<int, string>()
        {
            { 0,"Bit 0"},
            { 1,"Bit 1"},
            { 2,"Bit 2"},
            { 3,"Bit 3"},
            { 4,"Bit 4"},
            { 5,"Bit 5"},
            { 6,"Bit 6"},
            { 7,"Bit 7"}
        };

        public List<XmlParser.AddressBlock> ConfigList { get; set; } = new List<XmlParser.AddressBlock>();

        public Dictionary<ushort,string> GPIOFeatureMap { get; set; }

        public bool NeedBurstContinuousWrite { get; set; }
        private int _maxSamplingRate = 2000;

        private byte _accelodrLevelI2CStandardMode = 0x09, _accelodrLevelI2CFastMode = 0x0a;
        private const byte _accelodrLevelSPI = 0x0b;
        private const string _normalValue = "Normal";
        private const byte _gyroOdrLevelSPI = 0x02;
        private byte _gyroOdrLevelI2CStandardMode = 0x04;
        private byte _gyroOdrLevelI2CFastMode = 0x03;
        private const string _gyroOdrSPIModeMax = "1000Hz";
        private const string _gyroOdrI2CStandardModeMax = "200Hz";
        private const string _gyroOdrI2CFastModeMax = "400Hz";
        /// <summary>
        /// Keys 0x0 to 0x7; the values are not ordered by key, e.g. 0x5 gives 100 while 0x6 gives
        /// 200 again.
        /// </summary>
        private Dictionary<byte, int> _bandwidthAndSamplingRate = new Dictionary<byte, int>
        {
            {0x0, 2000 },
            {0x1, 2000},
            {0x2, 1000 },
            {0x3, 400 },
            {0x4, 200 },
            {0x5, 100 },
            {0x6, 200 },
            {0x7, 100 },

        };

        /// <summary>
        /// Index to range value: index 2 gives 8.
        /// </summary>
        private Dictionary<int, int> _accelRangeConfig = new Dictionary<int, int>()
        {
            {0,2 },
            {1, 4 },
            {2, 8 },
            {3,16 }
        };

        /// <summary>
        /// Same indices as _accelRangeConfig with each value 1.5 times larger: index 2 gives 12
        /// instead of 8.
        /// </summary>
        private Dictionary<int, int> _accelRangeConfigBMI088 = new Dictionary<int, int>()
        {
            {0,3 },
            {1, 6 },
            {2, 12 },
            {3,24 }
        };

        /// <summary>
        /// Keys 1 to 12; each step roughly doubles the value, e.g. 8 gives 100 and 9 gives 200.
        /// </summary>
        private Dictionary<int, double> _odrSamplingRate = new Dictionary<int, double>()
        {
            {1,0.78 },
            {2,1.56 },
            {3, 3.12},
            {4, 6.25 },
            {5, 12.5 },
            {6, 25},
            {7, 50 },
            {8, 100},
            {9, 200 },
            {10, 400 },
            {11, 800 },
            {12, 1600 }
        };

        private int _count;

        private bool _firstSensorIDAvailability, _secondSensorIDAvailability;

        public short SignExtendedGyroCrossSenseValue { get; set; }
        private const string _pintTypeMultiValue = "multi";
        private const string _accelPowerModeSuspendValue = "Suspend";
        private byte byTemperature = 0x17;
        private byte IntrpRegforINT1_1C;
        private byte DrdyRegforINT1_1D;
        private bool Int1DataReady;

        private byte _secSpan = 0x05;
        private short _ringBufferDuration = 900;
        private bool _flagrunBGWorker = true;
        private const double TemperatureConvfactor = 0.125;
        private PollingChunkStreamingSettings accelPollingStreamingSettings;
        private SSynchronousChunkDataStreamingSetting accelInterruptStreamingSettings;
        private SSynchronousChunkDataStreamingSetting gyroInterruptStreamingSettings;
        private ManualResetEvent _resetEvent = new ManualResetEvent(false);
        private List<ushort> accelSamplingTimeInfo;
        private List<ushort> gyroSamplingTimeInfo;
        private PollingChunkStreamingSettings gyroPollingStreamingSettings;
        private List<byte> _gyroHWInterruptInfo;
        private List<byte> _accelHWInterruptInfo;
        private CInterfaceSelection.SensorSamplingTime gcd;
        private byte[] streamingdata;
        private byte accel_datastart_index, gyro_datastart_index, sensorIdentifierPos, temperatureDataIndex, accelStatusIndex, gyroInterruptsIndex, packetLengthPos = 1, delimiterLength = 3;
        private int sensorId;
        private System.Drawing.Size _accelPlotterSize, _gyroPlotterSize;
        /// <summary>
        /// InitializeComponent must come first, because InitializeData changes menu items and
        /// plotter controls that it creates.
        /// </summary>
        public BMI08x()
        {
            InitializeComponent();
            InitializeData();
        }

        /// <summary>
        /// Starts with the configuration and interrupt-view menus disabled and every interrupt
        /// indicator hidden on both plotters; ChangeConfigurationMenuStatus enables the two menus
        /// later.
        /// </summary>
        private void InitializeData()
        {
            ConfigurationToolStripMenuItem.Enabled = false;
            interruptViewToolStripMenuItem.Enabled = false;
            userCtrlAccelPlotter.Interrupt.Visible = false;
            userCtrlAccelPlotter.Interrupts1.Visible = false;
            userCtrlAccelPlotter.Interrupts2.Visible = false;
            userControlGyroPlotter.GyroInt1.Visible = false;
            userControlGyroPlotter.GyroInt2.Visible = false;
            userControlGyroPlotter.GyroInterrupts.Visible = false;
         }

        public bool InterruptViewMenuItemCheckState
        {
            get { return interruptViewToolStripMenuItem.Checked; }
            set { interruptViewToolStripMenuItem.Checked = value; }
        }

        public bool RamUpdateMenuItemCheckState
        {
            get { return RAMUpdateToolStripMenuItem.Checked; }
            set { RAMUpdateToolStripMenuItem.Checked = value; }
        }

        public XMLConfigLib.ReadInertialSensorConfig ObjReadInertialSensorConfig { get; private set; }

        public CSALH19x ObjSensor { get; set; }

        public UInt16 _versionNumber { get; set; }

        public ReadRequestType ReadType { get; set; }

        /// <summary>
        /// The XML configuration is loaded before the docking manager is handed to the base view
        /// manager.
        /// </summary>
        public void InitUserInterface()
        {
            InitXmlConfiguration();
            base.InitViewManager(dockingManager: dockingManager1, isCustomDockVisibility: false);
        }
        /// <summary>
        /// Rebuilds FeaturesAndIntMapping from scratch: each GPIOFeatureMap key from 0 to 7 becomes
        /// its "Bit n" label mapped to the same feature string, so {2: f} gives {"Bit 2": f}. Keys
        /// above 7 are dropped, and a null or empty GPIOFeatureMap leaves the mapping empty. Keys
        /// are distinct in the source dictionary, so Add meets no duplicate label.
        /// </summary>
        private void UpdateGPIOToFeatureMap()
        {
            FeaturesAndIntMapping.Clear();
            if (GPIOFeatureMap != null)
            {
                if (GPIOFeatureMap.Count > 0)
                {
                    foreach (KeyValuePair<ushort, string> map in GPIOFeatureMap)
                    {
                        if (InterruptMappingFromBitOffset.ContainsKey(map.Key))
                        {
                            FeaturesAndIntMapping.Add(InterruptMappingFromBitOffset[map.Key], map.Value);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enables or disables the configuration and interrupt-view menus together.
        /// </summary>
        internal void ChangeConfigurationMenuStatus(bool enabled)
        {
            ConfigurationToolStripMenuItem.Enabled = enabled;
            interruptViewToolStripMenuItem.Enabled = enabled;
        }

        /// <summary>
        /// Checks or unchecks the configuration and interrupt-view menus together.
        /// </summary>
        internal void ChangeConfigurationMenu(bool check)
        {
            ConfigurationToolStripMenuItem.Checked = check;
            interruptViewToolStripMenuItem.Checked = check;
        }

        /// <summary>
        /// A null reader keeps the previous GPIOFeatureMap, but the feature mapping is rebuilt from
        /// it either way.
        /// </summary>
        internal void GetFeaturesAndInterruptMapping(ConfigReader readerInstance)
        {
            if (readerInstance != null)
            {
                GPIOFeatureMap = readerInstance.GPIOFeatureMap;
            }
            UpdateGPIOToFeatureMap();
        }
        /// <summary>
        /// Created only once; later calls keep the first instance even if xmlFileName has changed
        /// since.
        /// </summary>
        private void InitXmlConfiguration()
        {
            if (ObjReadInertialSensorConfig == null)
            {
                ObjReadInertialSensorConfig = new XMLConfigLib.ReadInertialSensorConfig(xmlFileName);
            }
        }

        /// <summary>
        /// Attaches the protocol response and memory-map property and binary-view handlers; these
        /// events are reached through their type names.
        /// </summary>
        private void SubscribeProtocolEvents()
        {
            Protocol.ReadWriteFullResponseEvent += Protocol_MemoryMapUpdate;
            CAAZF271MMP.EvtGyroASICProperty += CAsicBAG160MemoryMap_EvtGyroASICProperty;
            CAALX31MMP.ASICPropertyUpdateEvent += CAALX31MMP_ASICPropertyUpdateEvent;
            CAALX31MMP.BinaryViewUpdateEvent += CAALX31MMP_BinaryViewUpdateEvent;
        }

        /// <summary>
        /// Only MenuItem.RegisterAccess changes a check mark; any other value is ignored.
        /// </summary>
        private void SetToolStripMenuItemState(MenuItem dialogName, bool state)
        {
            switch (dialogName)
            {
                case MenuItem.RegisterAccess:
                    registerAccessToolStripMenuItem.Checked = state;
                    break;
            }
        }
    }

}
