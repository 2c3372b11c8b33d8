#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigData;
using XMLConfigLib;

#endregion

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Method to get file name to find the version details
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public Version GetFirmwareDetails(string path = null)
        {
            string[] firmwareFiles = null;

            string selectedPath;
            // When a path is given, only that one file is checked, and it becomes the firmware
            // path if its name holds a version.
            if (path != null )
            {
                selectedPath = path;
                firmwareFiles = new[]
                {
                    selectedPath
                };
            }
            else
            {
                // Without a path, every "BNO_Firmware_*.hex" file in the Firmware folder beside
                // the executable is considered.
                selectedPath = Application.StartupPath + @"\Firmware\";
                if (Directory.Exists(selectedPath))
                {
                    firmwareFiles = Directory.GetFiles(selectedPath, "BNO_Firmware_*.hex");

                }
            }
            if (firmwareFiles != null)
            {
                if(firmwareFiles.Length == 0)
                {
                    // This covers a firmware folder that exists but holds no matching file.
                    return null;
                }
                if (firmwareFiles.Length >= 1)
                {
                    // Paths and versions are added only in pairs, so these two lists stay the same
                    // length.
                    ArrayList strFirmwareVersion = new ArrayList();
                    List<Version> vrVersion = new List<Version>();
                    for (int i = 0; i < firmwareFiles.Length; i++)
                    {
                        string strFileNameWithoutExtn = Path.GetFileNameWithoutExtension(firmwareFiles[i]);

                        // Only the file name is parsed, without the folder or extension, so a
                        // version-like part of the folder name cannot match.
                        strFileNameWithoutExtn = strFileNameWithoutExtn.Replace("BNO_Firmware_", string.Empty);
                        strFileNameWithoutExtn = strFileNameWithoutExtn.Replace(".hex", string.Empty);
                        try
                        {
                            // Files whose name does not match formatRegex are skipped without
                            // logging.
                            Match m = Regex.Match(strFileNameWithoutExtn, formatRegex);
                            if (m.Success)
                            {
                                try
                                {
                                    // Only the first four dot-separated groups are used, each
                                    // parsed as hexadecimal, so "0A.1.2.3" gives version 10.1.2.3.
                                    // A group that is not valid hex is caught below, and that file
                                    // is skipped.
                                    string[] arr = m.Value.Split('.');
                                    int major = int.Parse(arr[0], System.Globalization.NumberStyles.HexNumber);
                                    int minor = int.Parse(arr[1], System.Globalization.NumberStyles.HexNumber);
                                    int build = int.Parse(arr[2], System.Globalization.NumberStyles.HexNumber);
                                    int revision = int.Parse(arr[3], System.Globalization.NumberStyles.HexNumber);
                                    Version version = new Version(major, minor, build, revision);
                                    vrVersion.Add(version);
                                    strFirmwareVersion.Add(firmwareFiles[i]);
                                }
                                catch (Exception ex)
                                {
                                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "error in obtaining the version \n" + ex.Message);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "error in obtaining the version \n" + ex.Message);
                        }
                    }
                    if (strFirmwareVersion.Count == 0)
                    {
                        return null;
                    }
                    else if (strFirmwareVersion.Count >= 2)
                    {
                        // Version ordering compares major, then minor, build and revision. If
                        // several files carry the same highest version, IndexOf picks the first
                        // one listed.
                        var maxValue = vrVersion.Max();
                        var index = vrVersion.IndexOf(maxValue);
                        // The two lists are filled together, so an index into vrVersion selects
                        // the matching path.
                        _firmwareFilePath = (string)strFirmwareVersion[index];
                        return vrVersion[index];
                    }
                    else
                    {
                        _firmwareFilePath = (string)strFirmwareVersion[0];
                        return vrVersion[0];
                    }
                }
            }  
            // A missing Firmware folder ends here, and _firmwareFilePath is left unchanged.
            return null;
        }
        #region BNO055 Main Window Form LIFE CYCLE Code

        /// <summary>
        /// Host Form "BNO055 Main Window", has loaded and user controls
        /// are populated into this form for this sensor
        /// </summary>
        private void BNO055_Load(object sender, EventArgs e)
        {
            // _formLoaded stays true for the whole load, and _transmit stays false until the
            // controls and plotters are ready.
            _formLoaded = true;
            _transmit = false;

            try
            {
                BnoSensorConfig.PopulateUIConfiguration(dockingManager1, panelToolStripMenuItem);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from XML\n" + ex.Message);

                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The process exits, because the window cannot be built without a valid
                // configuration.
                Environment.Exit(0);
            }

            // This turns off the cross-thread check for every control in the process, not just
            // this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            //Set the MdiHost as the MdiParent for this Usercontrol form
            //This must be done before all the communication
            MdiParent = (Form)_nextGenHost;
            Dock = DockStyle.Fill;


            //Setting Up Sensor Communication
            ConfigSensorInterface();

            //INITIALIZE SENSOR COMMUNICATION
            //Setting up Sensor Communication
            InitialiseSensorCommunication();

            //Initiate Setting of BNO Image
            _objSensor.SensorInit();

            SetBoardPowerDetails();

            // This must run after the sensor interface and communication are set up, because it
            // sends a command to the board.
            Protocol.Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.EAUX, CommandHeaderType.NORMAL_COMMAND_HEADER);

            //Read the xml and populate the instantiated combox boxes
            PopulateComboBox();

            //Get control times to communicate
            Thread.CurrentThread.Join(4000);

            //Initialize the user controls that will be added to the Main Window Form
            InitializeUserControls();

            //Setting the Data Context for user controls
            DataBinding();

            //Subscribe to events
            SubscribeEvents();

            //Setting the alignment
            SetDefaultViewAlignment();


            //Software Update File Loading
            _installedFileVersion = GetFirmwareDetails();
            // The firmware version is read from disk even when the update check is turned off in
            // the configuration.
            _isSWUpdateCheckNeeded = BnoSensorConfig.GetConfiguredBnoData().SoftwareUpdate;
            if (_isSWUpdateCheckNeeded)
            {
                _toShowMessageBox = true;
                swUpdateToolStripMenuItem.Enabled = true;
                swUpdateToolStripMenuItem.Visible = true;
                toolStripSeparator4.Visible = true;


            }

            if (File.Exists(this._applicationPath))
            {
                _sharkExists = true;
            }
            else
            {
                _sharkExists = false;
            }

            //Create the Instance of Register Access
            _objRegisterAccess = new RegisterAccess();

            //Get Min and Max Register Address Value
            GetMinMaxRegAddressValue();


            //populating ui on load

            ReadMemoryMap();
            // This gives the memory map read time to finish before the plotters are set up.
            Thread.CurrentThread.Join(400);
            InitialisePlotters();
            //selecting the first preferred mode by default
            _selectedMode = _preferredOpModes[0];
            _transmit = true;
            _objPlotter1.Interrupt.Items.Remove(_objPlotter1.Interrupt1);
            _objPlotter2.Interrupt.Items.Remove(_objPlotter2.Interrupt1);
            _objPlotter3.Interrupt.Items.Remove(_objPlotter3.Interrupt1);
            _formLoaded = false;
        }
        #endregion BNO055 Main Window Form LIFE CYCLE Code
        /// <summary>
        /// Toggles the interrupts menu check state when the Interrupts window is closed
        /// </summary>
        private void _objInterrupts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This toggles the menu check rather than clearing it, so it only stays in step if the
            // item was checked while the window was open.
            this.interruptsToolStripMenuItem.Checked = !this.interruptsToolStripMenuItem.Checked;
        }
        /// <summary>
        /// Writes entire memory map on button click for global tab
        /// </summary>
        private void BtnWriteMemoryMap_Click(object sender, EventArgs e)
        {
            // Tab 0 is the global memory map, and any other tab uses the program memory map.
            if (tabConBinaryView.SelectedIndex == 0)
            {
                _objSensor.ObjBnoAsic.WriteImage((byte)MemoryMap.EGlobal); // 0 for Global MM
            }
            else
            {
                _objSensor.ObjBnoAsic.WriteImage((byte)MemoryMap.EProgram); //1 for Program MM
            }
        }
        /// <summary>
        /// Getting the Min and Max value for Register Access
        /// </summary>
        private void GetMinMaxRegAddressValue()
        {
            _objRegisterAccess.userControlRegisterAccess.numAdressRegAccess.Minimum =
                BnoSensorConfig.GetConfiguredBnoData().RegAccessMinRange;

            // Minimum is set before Value, and Maximum last. If the configured maximum is below
            // the minimum, the control raises it.
            _objRegisterAccess.userControlRegisterAccess.numAdressRegAccess.Value =
                _objRegisterAccess.userControlRegisterAccess.numAdressRegAccess.Minimum;

            _objRegisterAccess.userControlRegisterAccess.numAdressRegAccess.Maximum =
                BnoSensorConfig.GetConfiguredBnoData().RegAccessMaxRange;
        }
        /// <summary>
        /// Reads entire memory map on button click for global tab
        /// </summary>
        private void BtnReadMemoryMap_Click(object sender, EventArgs e)
        {
            if (tabConBinaryView.SelectedIndex == 0)
            {
                _objSensor.ObjBnoAsic.ReadImage((byte)MemoryMap.EGlobal);
            }
            else
            {
                _objSensor.ObjBnoAsic.ReadImage((byte)MemoryMap.EProgram);
            }
        }
        /// <summary>
        /// Reads the desired range of addresses under interrupts tab on button click
        /// </summary>
        private void BtnReadInterruptView_Click(object sender, EventArgs e)
        {
            // In config mode, 17 bytes from the interrupt mask address are read. Otherwise only
            // the first 2 are read.
            if (_configModeSelected)
            {
                _objSensor.ObjBnoAsic.ReadBytes((byte)PowerMode.ENormal, (byte)Address.EIntMsk, 17, (byte)MemoryMap.EProgram);
            }
            else
            {
                _objSensor.ObjBnoAsic.ReadBytes((byte)PowerMode.ENormal, (byte)Address.EIntMsk, 2, (byte)MemoryMap.EProgram);
            }
        }
        /// <summary>
        /// Writes the desired range of addresses under interrupts tab on button click
        /// </summary>
        private void BtnWriteInterruptView_Click(object sender, EventArgs e)
        {
            if (_configModeSelected)
            {
                byte[] bytArrInterrupt = new byte[17];
                // The bytes come from the local shadow copy of the program memory map, so whatever
                // is currently held there is what gets written.
                Buffer.BlockCopy(_objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.MemoryMap, (byte)Address.EIntMsk, bytArrInterrupt, 0, 17);

                // The byte count matches the read handler, so reading and then writing covers the
                // same address range in each mode.
                _objSensor.ObjBnoAsic.WriteBytes((byte)PowerMode.ENormal, (byte)Address.EIntMsk, bytArrInterrupt, EWriteRespone.WriteRead, (byte)MemoryMap.EProgram, 0);
            }
            else
            {
                byte[] bytArrInterrupt = new byte[2];
                Buffer.BlockCopy(_objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.MemoryMap, (byte)Address.EIntMsk, bytArrInterrupt, 0, 2);

                _objSensor.ObjBnoAsic.WriteBytes((byte)PowerMode.ENormal, (byte)Address.EIntMsk, bytArrInterrupt, EWriteRespone.WriteRead, (byte)MemoryMap.EProgram, 0);
            }

        }
    }
}
