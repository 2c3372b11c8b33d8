/*
 * Links this plugin view to the sensor model, the streaming protocol and the plugin host.
 * Property-change events from the page-0 register model are turned into combo-box selections and
 * menu states, and HandleStreamingData starts or stops sensor streaming. While streaming is off, a
 * one-second heartbeat timer keeps the external process fed. Both 128-register memory map pages
 * can be saved to a text file and loaded back through the shadow pages, and LoadSensorSettings
 * must fill both shadows before SendSensorSettings writes page 0 and then page 1. The four
 * *Streaming methods each fill their own details/settings pair and send it only when their flag is
 * true, while DisposeAll undoes subscriptions and closes child forms in a fixed order.
 */
using BNO055.Properties;
using BaseMasterView;
using BSTMVDLLInterface;
using Iocomp.Instrumentation;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Acts only on a read of register 0x3D while resetSystemInSuspendMode is set. If the
        /// decoded operation mode is the first preferred mode, the view is put back into config
        /// mode and the flag is cleared. Any other mode leaves the flag set, so later reads are
        /// checked again. Exceptions, such as a data array shorter than startingData, are logged
        /// and not rethrown.
        /// </summary>
        private void UpdateData(byte[] data)
        {
            try
            {
                if (regAddress == 0x3D && resetSystemInSuspendMode)
                {
                    // Only the low nibble is the mode index; for example, 0x1C & 0x0F = 0x0C gives
                    // index 12. An index past the end of _operationModeValues throws and ends in
                    // the catch below.
                    var index = (byte)(data[startingData] & 0x0f);
                    if (_operationModeValues[index] == _preferredOpModes[0])
                    {
                        chkConfigMode.Checked = true;
                        if (_formLoaded)
                        {
                            // Dock labels are reset only after _formLoaded is true; before that,
                            // only the checkbox and menu items change.
                            dockingManager1.SetDockLabel(panPlotter1, "Plot1");
                            dockingManager1.SetDockLabel(panPlotter2, "Plot2");
                            dockingManager1.SetDockLabel(panPlotter3, "Plot3");
                        }
                        compassToolstripMenuItem.Enabled = false;
                        externalProcessToolStripMenuItem.Enabled = false;
                        // This is the only place the flag is cleared, so one successful match ends
                        // the suspend-mode check.
                        resetSystemInSuspendMode = false;
                    }
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,"Exception in update data " + ex.Message);
            }
        }

        /// <summary>
        /// On a single-byte read of register 0x07, the byte at the fixed offset data[6] is taken as
        /// the page id. Zero sets both page objects to page 0, and a non-zero value updates only
        /// the page-1 object, so MMP1 keeps its last id. The ref arguments are read but never
        /// changed.
        /// </summary>
        private void ReadPageId(ref byte regAddress, ref byte numberOfBytes, ref byte[] data)
        {
            if (regAddress == 0x07 && numberOfBytes == 0x01)
            {
                if (data[6] == 0)
                {
                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PageID = data[6];
                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.PageID = 0;
                }
                else
                {
                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.PageID = data[6];
                }
            }
        }

        /// <summary>
        /// Handles ASICPropertyUpdateEvent from the page-0 register model; DisposeAll removes the
        /// subscription. Events for any other memory map page are ignored. Each property name maps
        /// the new field value in index onto its UI control, and names not listed below fall
        /// through with no effect.
        /// </summary>
        private void CAAMN944MMP1_ASICPropertyUpdateEvent(int memoryMapPage, string prop, byte index)
        {
            if (memoryMapPage == 0)
                switch (prop)
                {
                    case "PowerMode":
                        // Values above 2 are ignored, so _powerModes is indexed only with 0, 1 or
                        // 2.
                        if (index > 2)
                        {
                        }
                        else
                        {
                            cmbPowerMode.SelectedItem = _powerModes[index];
                        }
                        break;
                    case "OperationMode":
                        // Values above 12 are ignored. The first preferred mode switches the view
                        // to config mode exactly as UpdateData does, and every other mode selects
                        // its combination entry and sets the menus.
                        if (index > 12)
                        {
                        }
                        else if (_operationModeValues[index] == _preferredOpModes[0])
                        {
                            chkConfigMode.Checked = true;
                            if (_formLoaded)
                            {
                                dockingManager1.SetDockLabel(panPlotter1, "Plot1");
                                dockingManager1.SetDockLabel(panPlotter2, "Plot2");
                                dockingManager1.SetDockLabel(panPlotter3, "Plot3");
                            }
                            compassToolstripMenuItem.Enabled = false;
                            externalProcessToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            // Items are DictionaryEntry pairs whose Value holds the raw mode
                            // number, and the first match is selected. If nothing matches, the
                            // current selection stays.
                            foreach (DictionaryEntry de in cmbOperationModeCombinations.Items)
                            {
                                if (Convert.ToByte(de.Value) == index)
                                {
                                    cmbOperationModeCombinations.SelectedItem = de;
                                    break;
                                }
                            }
                            // The comparison ignores case and uses _selectedMode as it stands when
                            // the event arrives. Only the third preferred mode enables the compass
                            // item, and the external process item then follows _sharkExists.
                            if (string.Compare(_selectedMode, _preferredOpModes[2], true) == 0)
                            {
                                compassToolstripMenuItem.Enabled = true;
                                externalProcessToolStripMenuItem.Enabled = _sharkExists;
                            }
                            else
                            {
                                compassToolstripMenuItem.Enabled = false;
                                externalProcessToolStripMenuItem.Enabled = false;
                            }
                            // Config mode is switched off only on this branch, after the
                            // combination and menus are set.
                            IsConfigModeEnabled(false);
                        }
                        break;
                    case "TemperatureSource":
                        // Only 0 and 1 select an entry; any other value leaves the temperature
                        // source selection unchanged.
                        if (index == 0)
                        {
                            cmbTemperatureSource.SelectedItem = _temperatureSource[index];
                        }
                        else if (index == 1)
                        {
                            cmbTemperatureSource.SelectedItem = _temperatureSource[index];
                        }
                        break;

                    case "TemperatureUnit":
                        // Unlike the cases above, this index is not range-checked, so
                        // _temperatureUnits must hold an entry for every value the event can
                        // carry.
                        cmbTemperatureUnit.SelectedItem = _temperatureUnits[index];
                        break;

                    case "AccelUnit":
                        // Refreshes the unit combo of each plot currently showing this sensor; see
                        // UpdateUnit.
                        UpdateUnit("Accelerometer");
                        break;

                    case "GyroUnit":
                        UpdateUnit("Gyroscope");
                        break;

                    case "EulerUnit":
                        UpdateUnit("Euler");
                        break;

                    case "TiltUnit":
                        // TiltUnit is accepted but changes nothing.
                        break;
                    case "SoftwareVersion":
                        // Rebuilds _shuttleVersion from the revision bytes already stored in the
                        // page-0 model.
                        UpdateVersionNumber();
                        break;
                }
        }

        /// <summary>
        /// Does nothing until all three plot mode combos have a selection. Each plot whose mode
        /// text equals virtualSensor gets its unit combo updated, so several plots can change in
        /// one call.
        /// </summary>
        private void UpdateUnit(string virtualSensor)
        {
            if (cmbOpMode1.SelectedItem == null || cmbOpMode2.SelectedItem == null || cmbOpMode3.SelectedItem == null)
            {
                return;
            }
            if (cmbOpMode1.SelectedItem.ToString() == virtualSensor)
            {
                SetSelectedUnit(virtualSensor, cmbUnits1);
            }
            if (cmbOpMode2.SelectedItem.ToString() == virtualSensor)
            {
                SetSelectedUnit(virtualSensor, cmbUnits2);
            }
            if (cmbOpMode3.SelectedItem.ToString() == virtualSensor)
            {
                SetSelectedUnit(virtualSensor, cmbUnits3);
            }
        }

        private void UpdateVersionNumber()
        {
            // Each revision byte holds two 4-bit parts, so every version part is in 0–15. For
            // example, Msb 0x31 and Lsb 0x42 give version 3.1.4.2.
            var majorReleasenum = (byte)((_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.SoftwareRevisionID_Msb & 0xF0) >> 4);
            var minorReleaseNum = (byte)(_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.SoftwareRevisionID_Msb & 0x0F);
            var buildNum = (byte)((_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.SoftwareRevisionID_Lsb & 0xF0) >> 4);
            var incrementalBuildNum = (byte)(_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.SoftwareRevisionID_Lsb & 0x0F);
            _shuttleVersion = new Version(majorReleasenum, minorReleaseNum, buildNum, incrementalBuildNum);
        }

        /// <summary>
        /// The getter returns the stored host. The setter stores the host and registers this plugin
        /// with it, so each assignment registers again.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get
            {
                return _nextGenHost;
            }
            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        /// <summary>
        /// Cleared in DisposeAll before the background worker is asked to cancel.
        /// </summary>
        private bool _RunBGWorker { get; set; }

        /// <summary>
        /// Reports the _start flag that HandleStreamingData sets and clears.
        /// </summary>
        public bool IsStreaming
        {
            get
            {
                return _start;
            }
        }

        /// <summary>
        /// Both branches send the same StartStopStreaming command. They differ in when _start
        /// changes and in what happens to the heartbeat timer, and ControlStatus then receives the
        /// new state.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start == true)
            {
                GarmeZo.Protocol.Set.StartStopStreaming(GarmeZo.EStreamingFeature.SensorStreaming, (GarmeZo.ESamples)0, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
                // StreamingSettings runs before _start is set, so it still sees the previous
                // state, false on a fresh start.
                StreamingSettings(_start);
                _start = true;
                // The heartbeat stops while streaming; stopping streaming restarts it below.
                if (_sharkHeartBeat.Enabled)
                    Shark_TimerStop();
                // Axis ranges are applied again after starting, for gyro plots in degrees per
                // second and accel plots in mg.
                ChangeGyroPlotterYAxesRange();
                ChangeAccelPlotterYAxesRange();
            }
            else
            {
                // _start is cleared before the stop command is sent. The heartbeat restarts only
                // if the external process exists and is alive.
                _start = false;
                GarmeZo.Protocol.Set.StartStopStreaming(GarmeZo.EStreamingFeature.SensorStreaming, (GarmeZo.ESamples)0, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
                if (_extProcess != null && _extProcess.Alive)
                    Shark_TimerStart();
            }
            ControlStatus(_start);
        }

        /// <summary>
        /// Applies the range from SetGyroYAxesDpsRange, which is min, max and an int third value,
        /// to every plot set to Gyroscope in degrees per second. Unlike UpdateUnit, there is no
        /// null check, so each mode and unit combo needs a selection.
        /// </summary>
        private void ChangeGyroPlotterYAxesRange()
        {
            var yAxesRange = SetGyroYAxesDpsRange();
            if ((cmbOpMode1.SelectedItem.ToString() == "Gyroscope") && (cmbUnits1.SelectedItem.ToString() == DEGREESPERSECOND))
            {
                _objPlotter1.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
            if ((cmbOpMode2.SelectedItem.ToString() == "Gyroscope") && (cmbUnits2.SelectedItem.ToString() == DEGREESPERSECOND))
            {
                _objPlotter2.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
            if ((cmbOpMode3.SelectedItem.ToString() == "Gyroscope") && (cmbUnits3.SelectedItem.ToString() == DEGREESPERSECOND))
            {
                _objPlotter3.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
        }

        /// <summary>
        /// Same as the gyro method, but for plots set to Accelerometer in mg, using
        /// SetAccelYAxesMgRange.
        /// </summary>
        private void ChangeAccelPlotterYAxesRange()
        {
            var yAxesRange = SetAccelYAxesMgRange();
            if ((cmbOpMode1.SelectedItem.ToString() == "Accelerometer") && (cmbUnits1.SelectedItem.ToString() == MILLIG))
            {
                _objPlotter1.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
            if ((cmbOpMode2.SelectedItem.ToString() == "Accelerometer") && (cmbUnits2.SelectedItem.ToString() == MILLIG))
            {
                _objPlotter2.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
            if ((cmbOpMode3.SelectedItem.ToString() == "Accelerometer") && (cmbUnits3.SelectedItem.ToString() == MILLIG))
            {
                _objPlotter3.SetYAxisRange(yAxesRange[0], yAxesRange[1], (int)yAxesRange[2]);
            }
        }

        /// <summary>
        /// On each tick, dummy data goes to the external process while it is alive. Once it is not
        /// alive, the timer stops itself and detaches this handler. A null process makes the tick
        /// do nothing.
        /// </summary>
        private void _sharkHeartBeat_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_extProcess != null)
            {
                if (_extProcess.Alive)
                    _extProcess.SendDummyData();
                else
                    Shark_TimerStop();
            }
        }

        /// <summary>
        /// Removing the handler pairs with the += in Shark_TimerStart, so a stop and a later start
        /// leave one handler attached.
        /// </summary>
        private void Shark_TimerStop()
        {
            _sharkHeartBeat.Stop();
            _sharkHeartBeat.Elapsed -= _sharkHeartBeat_Elapsed;
        }

        private void Shark_TimerStart()
        {
            // Ticks every 1000 ms. Setting Enabled and calling Start both start a
            // System.Timers.Timer.
            _sharkHeartBeat.Interval = 1000;
            _sharkHeartBeat.Enabled = true;
            _sharkHeartBeat.Elapsed += _sharkHeartBeat_Elapsed;
            _sharkHeartBeat.Start();
        }

        /// <summary>
        /// The form stays hidden while InitUserInterface builds the view for the given XML file.
        /// The host must be a Form, or the cast throws before the form is shown.
        /// </summary>
        void IMVDLLPlugin.ShowUI(string xmlFileName)
        {
            Visible = false;
            _xmlFileName = xmlFileName;
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            MdiParent = (Form)_nextGenHost;
            Show();
        }

        /// <summary>
        /// Reads the layout that SaveSensorSettings writes: a header line containing the sensor
        /// name, three skipped lines, 128 page-0 lines, two skipped lines and 128 page-1 lines. The
        /// value on each register line is read from character columns 10 to 13.
        /// </summary>
        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
            string FILENAME = filename;
            var sr = new StreamReader(FILENAME);
            var line = sr.ReadLine();
            // A file whose first line lacks the sensor name is refused before any register or
            // transmit flag changes.
            if (!(line.Contains(LorveZo.CBoard.SensorName)))
            {
                sr.Close();
                MessageBox.Show("Please select a valid file.", @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Skips the date line, the "Page 0" line and the column header line.
                line = sr.ReadLine();
                line = sr.ReadLine();
                line = sr.ReadLine();
                // Transmission to the board is switched off while the shadow registers are filled, so
                // each loaded value is not written one by one; SendSensorSettings writes both pages
                // afterwards. A bad value turns transmission on again; a file refused before this
                // point leaves it as it was.
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = false;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.UpdateControl = true;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = false;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.UpdateControl = true;
                _transmit = false;
                var index = 0;
                // index runs from 0 through 127 inclusive, which is one line per register and 128
                // per page.
                while (index <= 127)
                {
                    line = sr.ReadLine();
                    // For example, the saved line "0x05      0x1F" gives "0x1F", because columns
                    // 0–3 hold the address and 4–9 are spaces.
                    line = line.Substring(10, 4);
                    line = line.ToString();
                    int myInt;
                    try
                    {
                        // Base-16 conversion accepts the "0x" prefix, so "0x1F" gives 31. Text
                        // that is not hex raises an exception and ends the load below.
                        myInt = Convert.ToInt16(line, 16);
                    }
                    catch (Exception e)
                    {
                        sr.Close();
                        // On a bad value, both shadows stop taking updates and transmission to the
                        // board is switched back on. Registers read before the bad line stay in
                        // the page-0 shadow.
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.UpdateControl = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.UpdateControl = false;
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = _transmit = true;
                        MessageBox.Show("Register values stored are incorrect. Please load a valid file!", @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The cast keeps the low 8 bits; 31 is stored as 0x1F.
                    var bnoSensorRegisterValue = (byte)myInt;
                    // Page-0 values go into the page-0 shadow at their line's position, not at the
                    // address written in the file.
                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[(byte)index] = bnoSensorRegisterValue;

                    index++;
                }
                // Skips the "Page 1" line and its column header.
                line = sr.ReadLine();
                line = sr.ReadLine();
                index = 0;
                while (index <= 127)
                {
                    line = sr.ReadLine();
                    line = line.Substring(10, 4);
                    line = line.ToString();
                    int myInt;
                    try
                    {
                        myInt = Convert.ToInt16(line, 16);
                    }
                    catch (Exception e)
                    {
                        sr.Close();
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.UpdateControl = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.UpdateControl = false;
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = _transmit = true;
                        MessageBox.Show("Register values stored are incorrect. Please load a valid file!", @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    var bnoSensorRegisterValue = (byte)myInt;
                    // Page-1 values fill the page-1 shadow the same way.
                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[(byte)index] = bnoSensorRegisterValue;

                    index++;
                }
                // Both shadows are full at this point, so each page is written to the board in a
                // single image.
                SendSensorSettings();
                sr.Close();
            }
        }

        /// <summary>
        /// This function is used to send the memory map register values to the sensor
        /// </summary>
        private void SendSensorSettings()
        {
            // PageID is set before each WriteImage call, which receives it as its argument. Page 0
            // is always written before page 1.
            _objSensor.ObjBnoAsic.PageID = 0x00;
            _objSensor.ObjBnoAsic.WriteImage(_objSensor.ObjBnoAsic.PageID);
            var thread = Thread.CurrentThread;
            // Joining the current thread with a timeout simply blocks it for 200 ms, which spaces
            // the two page writes apart.
            thread.Join(200);
            _objSensor.ObjBnoAsic.PageID = 0x01;
            _objSensor.ObjBnoAsic.WriteImage(_objSensor.ObjBnoAsic.PageID);
        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
            try
            {
                var fileAndPath = string.Empty;
                fileAndPath = Path.GetFullPath(filename);
                // A path without an extension has any file at that path deleted, and the file is
                // written to the same name plus ".txt" instead; for example, "regs" becomes
                // "regs.txt". File.Delete does not fail when the file is missing.
                if (Path.HasExtension(fileAndPath) == false)
                {
                    File.Delete(fileAndPath);
                    filename = Path.ChangeExtension(fileAndPath, ".txt");
                }
                // CreateText overwrites an existing file with the same name.
                var objStreamWriter = File.CreateText(filename);
                objStreamWriter.WriteLine(LorveZo.CBoard.SensorName + " Development Desktop-Memory Map Register values");
                // The date line uses the current culture. LoadSensorSettings skips it, so its
                // format has no effect on loading.
                objStreamWriter.WriteLine("Date and time of file saved " + DateTime.Now);
                objStreamWriter.WriteLine("Page 0");
                objStreamWriter.WriteLine("Address   Data");
                for (var i = 0; i <= 127; i++)
                {
                    // Address and value are two-digit uppercase hex with six spaces between. For
                    // example, address 5 holding 0xA0 writes "0x05      0xA0", which puts the
                    // value in columns 10–13 where LoadSensorSettings reads it.
                    objStreamWriter.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", i) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", _objSensor.ObjBnoAsic.ObjCAAMN944MMP1[(byte)i]));
                }
                objStreamWriter.WriteLine("Page 1");
                // This header has different spacing from the page-0 header; loading skips both.
                objStreamWriter.WriteLine("Address  Data");
                for (var i = 0; i <= 127; i++)
                {
                    objStreamWriter.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", i) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2[(byte)i]));
                }
                // The END marker is written after the 256 register lines, and loading stops before
                // reading it.
                objStreamWriter.WriteLine("END");
                objStreamWriter.Close();
            }
            catch (Exception Ex)
            {
                // Any failure is logged and reported to the user, and no partial result is
                // returned.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in saving register values \n" + Ex.Message);
                MessageBox.Show("The register values were not saved!", @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tears down the view in a fixed order. It first waits, marks disposing and closes any
        /// update message box. Each open child form then has its menu-state handler removed,
        /// CloseForm set and Close called. After that come the external process, the model and
        /// protocol events, the memory map controls and the background worker, and base.Close
        /// always runs last.
        /// </summary>
        void IMVDLLPlugin.DisposeAll()
        {
            Thread thread = Thread.CurrentThread;
            // Joining the current thread with a timeout blocks it for 500 ms before teardown
            // starts.
            thread.Join(500);
            _isDisposing = true;
            CloseMessageBox(Resources.SWUpdateTitle);
            //Unsubscribe events and Close the forms
            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objRegisterAccess.CloseForm = true;
                _objRegisterAccess.Close();
            }
            if (_objDataExport != null)
            {
                _objDataExport.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objDataExport.CloseForm = true;
                _objDataExport.Close();
            }
            if (_objSelfTest != null)
            {
                _objSelfTest.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objSelfTest.CloseForm = true;
                _objSelfTest.Close();
            }
            if (_objCompass != null)
            {
                _objCompass.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objCompass.CloseForm = true;
                _objCompass.Close();
            }
            if (_objSensorConfiguration != null)
            {
                _objSensorConfiguration.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objSensorConfiguration.UnitUpdatedEvent -= SensorConfiguration_UnitUpdatedEvent;
                _objSensorConfiguration.CloseForm = true;
                _objSensorConfiguration.Close();
            }
            if (_objSystemConfiguration != null)
            {
                _objSystemConfiguration.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objSystemConfiguration.CloseForm = true;
                _objSystemConfiguration.Close();
            }
            if (_objLibraryConfiguration != null)
            {
                _objLibraryConfiguration.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objLibraryConfiguration.CloseForm = true;
                _objLibraryConfiguration.Close();
            }
            if (_objInterrupts != null)
            {
                _objInterrupts.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objInterrupts.CloseForm = true;
                _objInterrupts.Close();
            }
            if (_objFirmwareUpgrade != null)
            {
                _objFirmwareUpgrade.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
                _objFirmwareUpgrade.CloseForm = true;
                // Any open firmware-upgrade message box is closed first, and its flag is reset.
                if (_objFirmwareUpgrade.IsMessageBoxShown)
                {
                    CloseMessageBox("BNO Firmware Upgrade");
                    _objFirmwareUpgrade.IsMessageBoxShown = false;
                }
                // If an upgrade is still running, a 3000 ms timer is armed before the modal
                // warning is shown. tmr_Elapsed then tries to close the window titled "BNO
                // Firmware Upgrade" while the warning is open.
                if (_objFirmwareUpgrade.IsFWUpgradeInProgress)
                {
                    _bnoFirmWareUpgradeTimer.Interval = 3000;
                    _bnoFirmWareUpgradeTimer.Elapsed += tmr_Elapsed;
                    _bnoFirmWareUpgradeTimer.Enabled = true;
                    MessageBox.Show("The BNO firmware upgrade process was interrupted abruptly. This may cause the system to be unstable.", @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Unlike the other child forms, this one also removes its own subscriptions and is
                // disposed after closing.
                _objFirmwareUpgrade.UnsubscribeEvents();
                _objFirmwareUpgrade.Close();
                _objFirmwareUpgrade.Dispose();
            }

            // The external process is closed only while it is alive, and then its closed handler
            // is detached.
            if (_extProcess != null && _extProcess.Alive)
            {
                _extProcess.Close();
                _extProcess._processClosed -= _extProcess__processClosed;
            }

            // Detaching this handler stops page-0 property changes from reaching the view once it
            // is torn down.
            PrilaVo.CAAMN944MMP1.ASICPropertyUpdateEvent -= CAAMN944MMP1_ASICPropertyUpdateEvent;

            //Clearning up the resources in UserControl
            userControlBNOMemoryMapPage0.ClearResources();
            userControlBNOMemoryMapPage1.ClearResources();
            userControlBNOMemoryMapPage0.Dispose();
            userControlBNOMemoryMapPage1.Dispose();
            GenericBinaryViewTwoAsics.flowLayout[0].Dispose();
            GenericBinaryViewTwoAsics.flowLayout[1].Dispose();
            _binaryView.DisposeBinaryView();
            GenericBinaryViewTwoAsics.Dispose();
            // The flag is cleared and 250 ms pass before cancellation is requested, and
            // cancellation is requested only if the worker supports it.
            _RunBGWorker = false;
            Thread.Sleep(250);
            if (_bgw.WorkerSupportsCancellation)
            {
                _bgw.CancelAsync();
            }
            _bgw.DoWork -= Bgw_DoWork;
            GarmeZo.Protocol.MemoryMapUpdate -= Protocol_MemoryMapUpdate;

            // Each removal is guarded by a null check, since a child form that was never created
            // has no UpdateControls handler to remove.
            if (null != _objLibraryConfiguration) UpdateControlsInConfigurationForms -= _objLibraryConfiguration.UpdateControls;
            if (null != _objSystemConfiguration) UpdateControlsInConfigurationForms -= _objSystemConfiguration.UpdateControls;
            if (null != _objSelfTest) UpdateControlsInConfigurationForms -= _objSelfTest.UpdateControls;
            if (null != _objSensorConfiguration) UpdateControlsInConfigurationForms -= _objSensorConfiguration.UpdateControls;
            // Errors while disposing the worker, view manager or docking manager are logged, and
            // base.Close runs in the finally block either way.
            try
            {
                _bgw.Dispose();
                base.DisposeViewManager(false);
                dockingManager1.Dispose();
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,"Exception in BNO IMVDLLPlugin.DisposeAll \n" + ex.Message);
            }
            finally
            {
                base.Close();
            }
        }

        /// <summary>
        /// The first tick tries to close the firmware-upgrade message box, then disables and
        /// disposes the timer.
        /// </summary>
        private void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            CloseMessageBox("BNO Firmware Upgrade");
            _bnoFirmWareUpgradeTimer.Enabled = false;
            _bnoFirmWareUpgradeTimer.Dispose();
        }

        /// <summary>
        /// Looks up a window by its exact caption alone. A zero handle means no such window was
        /// found, and nothing is sent.
        /// </summary>
        private void CloseMessageBox(string windowCaption)
        {
            // find the window handle
            IntPtr window_handle = FindWindowByCaption(IntPtr.Zero, windowCaption);
            if (window_handle != (IntPtr)0)
            {
                SendMessage(window_handle, WM_NCDESTROY, 0, 0);
            }
        }

        // ReSharper disable once InconsistentNaming
        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            // Returns null for every XML file name.
            return null;
        }

        void IMVDLLPlugin.SetFocus()
        {
            Focus();
        }

        void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
        {
            // The byte is stored as the current communication interface. Value 1 enables both
            // firmware and software update items; any other value enables them only on the
            // DEVELOPMENT_BOARD_SB9 board type.
            _currentCommInterface = (GarmeZo.ECommunication)CInterface;
            if (CInterface == 1)
            {
                firmwareUpgradeToolStripMenuItem.Enabled = true;
                swUpdateToolStripMenuItem.Enabled = true;
            }
            else
            {
                var enable = LorveZo.CBoard.BoardType == LorveZo.CBoard.EBoardtype.DEVELOPMENT_BOARD_SB9;
                firmwareUpgradeToolStripMenuItem.Enabled = enable;
                swUpdateToolStripMenuItem.Enabled = enable;
            }
        }

        void IMVDLLPlugin.SensorInterface()
        {
        }

        void IMVDLLPlugin.ResizeViews()
        {
            // Resizing is delegated entirely to ResizePanels.
            ResizePanels();
        }

        /// <summary>
        /// Fills _sensorDetails and _bnoSettings for sensor id 1: 7 registers from 0x08, no
        /// interrupts, and the accel sample time. The settings are sent only when the argument is
        /// true; otherwise only the fields, including _accelSamples and _accelAswstate, change.
        /// </summary>
        public void AccelStreaming(bool _accelAsicSendCommand)
        {
            //Accelerometer streaming
            _sensorDetails.AccelAddress = 0x08;
            _sensorDetails.AccelCount = 7;
            _sensorDetails.NoofInterrupts = 0;
            _sensorDetails.Int1 = GarmeZo.MultiIO.None;
            _sensorDetails.Int2 = GarmeZo.MultiIO.None;
            _bnoSettings.SensorID = (byte)1;
            _bnoSettings.SensorCommandSize = 14;
            // On I2C, SensorInterface keeps its previous value; every other interface selects
            // chip-select.
            if (_objSensor.ObjBnoAsic.EInterfaceSelection == GarmeZo.ESensorInterface.I2C)
            {
            }
            else
            {
                _bnoSettings.SensorInterface = GarmeZo.ESensorAndChipSelect.ChipSelectSensor;
            }
            _bnoSettings.AnalogSwitchState = _objSensor.ObjBnoAsic.AnalogSwitchState;
            _bnoSettings.DeviceAddress = PrilaVo.CAAMN944.DeviceAddress;
            // The sample count is 7 + StatusRegisterCount + 0. StatusRegisterCount is not set
            // here, so its current value is used; a value of 1, for example, gives 8.
            _accelSamples = (byte)(_sensorDetails.AccelCount + _sensorDetails.StatusRegisterCount + _sensorDetails.NoofInterrupts);
            _accelAswstate = (byte)_bnoSettings.AnalogSwitchState;
            _bnoSettings.SamplingTime = _accelSampleTime.SamplingTime;
            _bnoSettings.SamplingTimeUnits = _accelSampleTime.timeInUnits;
            _bnoSettings.SensorDetails = _sensorDetails;
            if (_accelAsicSendCommand)
                GarmeZo.Protocol.Set.SensorStreamingSettings(_bnoSettings, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER, GarmeZo.RegisterType.Eightbit, GarmeZo.ClearOnWrite.no);
        }

        /// <summary>
        /// Same steps as AccelStreaming, using _sensorDetails1 and _bnoSettings1: sensor id 2, 7
        /// registers from 0x0E and the mag sample time. The field named AccelAddress holds the
        /// start register for every sensor in these methods.
        /// </summary>
        public void MagStreaming(bool _magAsicSendCommand)
        {
            //Magnetometer streaming
            _sensorDetails1.AccelAddress = 0x0E;
            _sensorDetails1.AccelCount = 7;
            _bnoSettings1.SensorID = (byte)2;
            _bnoSettings1.SensorCommandSize = 14;
            if (_objSensor.ObjBnoAsic.EInterfaceSelection == GarmeZo.ESensorInterface.I2C)
            {
            }
            else
            {
                _bnoSettings1.SensorInterface = GarmeZo.ESensorAndChipSelect.ChipSelectSensor;
            }
            _sensorDetails1.NoofInterrupts = 0;
            _sensorDetails1.Int1 = GarmeZo.MultiIO.None;
            _sensorDetails1.Int2 = GarmeZo.MultiIO.None;
            _bnoSettings1.AnalogSwitchState = _objSensor.ObjBnoAsic.AnalogSwitchState;
            _bnoSettings1.DeviceAddress = PrilaVo.CAAMN944.DeviceAddress;
            _magSamples = (byte)(_sensorDetails1.AccelCount + _sensorDetails1.StatusRegisterCount + _sensorDetails1.NoofInterrupts);
            _magAswState = (byte)_bnoSettings1.AnalogSwitchState;
            _bnoSettings1.SamplingTime = _magSampleTime.SamplingTime;
            _bnoSettings1.SamplingTimeUnits = _magSampleTime.timeInUnits;
            _bnoSettings1.SensorDetails = _sensorDetails1;
            if (_magAsicSendCommand)
                GarmeZo.Protocol.Set.SensorStreamingSettings(_bnoSettings1, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER, GarmeZo.RegisterType.Eightbit, GarmeZo.ClearOnWrite.no);
        }

        /// <summary>
        /// Same steps for sensor id 3, with 7 registers from 0x14. Unlike accel and mag,
        /// NoofInterrupts and Int1/Int2 are not set here, so _gyroSamples uses whatever values
        /// _sensorDetails2 already holds.
        /// </summary>
        public void GyroStreaming(bool _sendCommandForGyroStreaming)
        {
            //Gyroscope streaming
            _sensorDetails2.AccelAddress = 0x14;
            _sensorDetails2.AccelCount = 7;
            _bnoSettings2.SensorID = (byte)3;
            _bnoSettings2.SensorCommandSize = 14;
            if (_objSensor.ObjBnoAsic.EInterfaceSelection == GarmeZo.ESensorInterface.I2C)
            {
            }
            else
            {
                _bnoSettings2.SensorInterface = GarmeZo.ESensorAndChipSelect.ChipSelectSensor;
            }
            _bnoSettings2.AnalogSwitchState = _objSensor.ObjBnoAsic.AnalogSwitchState;
            _bnoSettings2.DeviceAddress = PrilaVo.CAAMN944.DeviceAddress;
            _gyroSamples = (byte)(_sensorDetails2.AccelCount + _sensorDetails2.StatusRegisterCount + _sensorDetails2.NoofInterrupts);
            _gyroAswstate = (byte)_bnoSettings2.AnalogSwitchState;
            _bnoSettings2.SamplingTime = _gyroSampleTime.SamplingTime;
            _bnoSettings2.SamplingTimeUnits = _gyroSampleTime.timeInUnits;
            _bnoSettings2.SensorDetails = _sensorDetails2;
            if (_sendCommandForGyroStreaming)
                GarmeZo.Protocol.Set.SensorStreamingSettings(_bnoSettings2, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER, GarmeZo.RegisterType.Eightbit, GarmeZo.ClearOnWrite.no);
        }

        /// <summary>
        /// Sensor id 4 reads 5 registers from 0x34, with one interrupt on MultiIO_5. Its sampling
        /// time comes from DralaDor.CInterfaceSelection.CalculateGCD applied to the accel and gyro
        /// sample times, not from a temperature time. No sample count or switch state is stored for
        /// it.
        /// </summary>
        public void TemperatureStreaming(bool _sendCommandForTemperatureStreaming)
        {
            //Temperature streaming
            _sensorDetails3.AccelAddress = 0x34;
            _sensorDetails3.AccelCount = 5;
            _sensorDetails3.NoofInterrupts = 0x01;
            _sensorDetails3.Int1 = GarmeZo.MultiIO.MultiIO_5;
            _bnoSettings3.SensorID = (byte)4;
            _bnoSettings3.SensorCommandSize = 14;
            if (_objSensor.ObjBnoAsic.EInterfaceSelection == GarmeZo.ESensorInterface.I2C)
            {
            }
            else
            {
                _bnoSettings3.SensorInterface = GarmeZo.ESensorAndChipSelect.ChipSelectSensor;
            }
            _bnoSettings3.AnalogSwitchState = _objSensor.ObjBnoAsic.AnalogSwitchState;
            _bnoSettings3.DeviceAddress = PrilaVo.CAAMN944.DeviceAddress;
            var samplingTime = DralaDor.CInterfaceSelection.CalculateGCD(_accelSampleTime, _gyroSampleTime);
            _bnoSettings3.SamplingTime = samplingTime.SamplingTime;
            _bnoSettings3.SamplingTimeUnits = samplingTime.timeInUnits;
            _bnoSettings3.SensorDetails = _sensorDetails3;
            if (_sendCommandForTemperatureStreaming)
                GarmeZo.Protocol.Set.SensorStreamingSettings(_bnoSettings3, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER, GarmeZo.RegisterType.Eightbit, GarmeZo.ClearOnWrite.no);
        }
    }
}
