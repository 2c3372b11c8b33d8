/*
 * Switches the BNO055 view between config mode and measurement operation modes, and copies
 * streamed sensor values into the plotters. Ticking the config-mode box writes 0 to the sensor's
 * OperationMode, stops streaming and unlocks the settings controls. Picking a combination in
 * cmbOperationModeCombinations unticks the box, which runs GetOperationMode. GetOperationMode
 * writes the chosen mode when _transmit is set, and refills the three plot-selection combos from
 * the sensor or fusion dictionary. The fields _selectedMode, _configModeSelected and
 * _dictOpModesAndUnits carry the current mode between these handlers. On first show the form also
 * compares the shuttle firmware version with the installed firmware file and can start an upgrade.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using Syncfusion.Windows.Forms.Tools;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms;
using XMLConfigLib;
using XMLConfigData;


namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {

        #region BUTTON FUNCTION

        /// <summary>
        /// While in config mode, the three plot-selection combos are filled from the NDoF entry of
        /// the fusion dictionary, and then the sensor-mode default selection is applied.
        /// </summary>
        private void PopulateConfigModeOpmode()
        {
            _dictOpModesAndUnits = _dictFusionModeCombinationsAndUnits["NDoF"];
            PopulateModeCombinationsInComboBox();
            UpdateSensorModeDefaultSelection();
        }

        /// <summary>
        /// Runs whenever chkConfigMode changes, including when
        /// CmbOperationModeCombinations_SelectedIndexChanged unticks it. Entering config mode
        /// writes 0 to the sensor, unlocks the combination list and settings, and stops streaming.
        /// Leaving it applies the selected combination through GetOperationMode and locks the
        /// controls again.
        /// </summary>
        private void chkConfigMode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConfigMode.Checked)
            {                         
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.OperationMode = 0;
                cmbOperationModeCombinations.Enabled = true;                
                IsConfigModeEnabled(true);
                // _preferredOpModes[0] marks config mode; GetOperationMode replaces it with index
                // 1 or 2 when config mode is left.
                _selectedMode = _preferredOpModes[0];
                PopulateConfigModeOpmode();
                
            }
            else
            {
                // Must run before IsConfigModeEnabled(false). It selects a combination when none
                // is selected, and IsConfigModeEnabled re-enables start streaming only when
                // SelectedIndex is not -1.
                GetOperationMode();
                cmbOperationModeCombinations.Enabled = false;
                IsConfigModeEnabled(false);
                // Runs after IsConfigModeEnabled(false), so this choice has the last word on the
                // start streaming button. A PowerMode of 2 keeps the button disabled, and any
                // other value enables it.
                if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PowerMode == 2)
                {
                    Host.EnableStartStreamingButton(false);
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                }
            }
            // The data export window is kept in step only while it is open; a null or disposed
            // window is left alone.
            if (_objDataExport != null && !_objDataExport.IsDisposed)
            {
                // Items are DictionaryEntry objects whose Value is a numeric string. For the NDoF
                // item, "12" parses to byte 12, which is then cast to OperationMode.
                DictionaryEntry value = (DictionaryEntry)cmbOperationModeCombinations.Items[cmbOperationModeCombinations.SelectedIndex];
                byte key = Convert.ToByte(value.Value);

                // Leaving config mode passes the chosen mode, its display name and a request for a
                // new export header. Entering it switches the export window to its config-mode
                // layout.
                if (chkConfigMode.Checked == false)
                {
                    _objDataExport.SetControlsBasedOnOperationMode((OperationMode)key);
                    _objDataExport.OperationMode = _selectedMode;
                    _objDataExport.OperationModeType = cmbOperationModeCombinations.Text.ToString();
                    _objDataExport.HeaderExportedRequired = true;
                }
                else
                {
                    _objDataExport.SetControlsForConfigMode();
                }
            }
           
        }

        /// <summary>
        /// Picking a combination also ends config mode. When the box was ticked, setting Checked to
        /// false raises chkConfigMode_CheckedChanged, which applies the new mode and refills the
        /// plot combos.
        /// </summary>
        private void CmbOperationModeCombinations_SelectedIndexChanged(object sender, EventArgs e)
        {
            string  opModeType = cmbOperationModeCombinations.Text.ToString();
                          
            // Restores or defaults the three plot selections for the chosen combination's display
            // name.
            PopulateUnitsandPlotterMode(opModeType);
           
            chkConfigMode.Checked = false;
            // The list stays locked until config mode is ticked again.
            cmbOperationModeCombinations.Enabled = false;

            ControlStatus(_start);
            // If streaming is running, its settings are reapplied for the new mode.
            if (_start)
            {
                StreamingSettings(_start);
            }
        }

        /// <summary>
        /// Reads the chosen combination and writes it to the sensor when allowed. It then rebuilds
        /// the plot-selection combos for either a sensor-only mode or a fusion mode.
        /// </summary>
        private void GetOperationMode()
        {
            byte key = Convert.ToByte(OperationMode.Ndof);
            string opmodedatakey = "NDoF";
            // With nothing selected, the method falls back to NDoF and selects the item whose
            // value matches.
            if (cmbOperationModeCombinations.SelectedIndex != -1)
            {
                DictionaryEntry value = (DictionaryEntry)cmbOperationModeCombinations.Items[cmbOperationModeCombinations.SelectedIndex];
                key = Convert.ToByte(value.Value);
                opmodedatakey = cmbOperationModeCombinations.Text.ToString();
            }
            else
            {
                // PopulateComboBox gives item i the value i + 1, so key - 1 is the index of the
                // item whose value equals key. Setting SelectedIndex here can raise
                // CmbOperationModeCombinations_SelectedIndexChanged.
                cmbOperationModeCombinations.SelectedIndex = key - 1;
            }

            // The mode is written to the sensor object only when _transmit is set; the UI is
            // rebuilt either way.
            if (_transmit)
            {
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.OperationMode = key;
            }


            // Values 1 to 7 (AccOnly to AMG) are the sensor-only combinations, and 8 to 12
            // (IMUPlus to NDoF) are the fusion ones. For example, AMG (7) gets
            // _preferredOpModes[1] and IMUPlus (8) gets _preferredOpModes[2].
            if (key < 8)
            {
                _selectedMode = _preferredOpModes[1];
            }
            else
            {
                _selectedMode = _preferredOpModes[2];
            }
            // Sensor-only modes look up the display name in the sensor dictionary, disable the
            // compass and clear fusion values from the UI. Fusion modes use the fusion dictionary
            // and enable the compass.
            if (key < 8)
            {               
                _dictOpModesAndUnits = _dictSensorModeCombinationsAndUnits[opmodedatakey];
                PopulateModeCombinationsInComboBox();
                UpdateSensorModeDefaultSelection();
                DisableCompass(true);
                ClearFusionDataInUI();
            }
            else
            {
                _dictOpModesAndUnits = _dictFusionModeCombinationsAndUnits[opmodedatakey];
                PopulateModeCombinationsInComboBox();
                UpdateFusionModeDefaultSelection();
                DisableCompass(false);
            }
        }

        /// <summary>
        /// Each of the three plot combos keeps its previous choice if the refilled list still
        /// contains it. Otherwise it takes the preferred entry for its position (0, 1 or 2) under
        /// selectedMode. For example, if the earlier plot 2 choice is missing,
        /// _preferredModesInPlotter[selectedMode][1] is selected.
        /// </summary>
        private void PopulateUnitsandPlotterMode(string selectedMode)
        {
            if (cmbOpMode1.Items.Contains(_currentPlot1Selection))
            {
                cmbOpMode1.SelectedItem = _currentPlot1Selection;
            }
            else
            {
                cmbOpMode1.SelectedItem = _preferredModesInPlotter[selectedMode][0];
            }

            // Each update runs right after its own combo is set, before the next combo is touched.
            OpMode1ComboboxUpdate();


            if (cmbOpMode2.Items.Contains(_currentPlot2Selection))
            {
                cmbOpMode2.SelectedItem = _currentPlot2Selection;
            }
            else
            {
                cmbOpMode2.SelectedItem = _preferredModesInPlotter[selectedMode][1];
            }

            OpMode2ComboboxUpdate();


            if (cmbOpMode3.Items.Contains(_currentPlot3Selection))
            {
                cmbOpMode3.SelectedItem = _currentPlot3Selection;
            }
            else
            {
                cmbOpMode3.SelectedItem = _preferredModesInPlotter[selectedMode][2];
            }

            OpMode3ComboboxUpdate();

        }

        /// <summary>
        /// Fills the combination list with twelve entries, numbered 1 to 12 in list order. Each Key
        /// is the display name and each Value is the mode number as a string; GetOperationMode
        /// relies on this order to map a value back to an index.
        /// </summary>
        private void PopulateComboBox()
        {
            cmbOperationModeCombinations.Items.Clear();
            cmbOperationModeCombinations.Items.AddRange(new object[] { new DictionaryEntry("AccOnly", "1"),
                                                        new DictionaryEntry("MagOnly", "2"),
                                                        new DictionaryEntry("GyroOnly", "3"),
                                                        new DictionaryEntry("AccMag", "4"),
            new DictionaryEntry("AccGyro", "5"),
            new DictionaryEntry("MagGyro", "6"),
            new DictionaryEntry("AMG", "7"),
            new DictionaryEntry("IMUPlus", "8"),
            new DictionaryEntry("Compass", "9"),
            new DictionaryEntry("M4G", "10"),
            new DictionaryEntry("NDoF_FMC_Off", "11"),
            new DictionaryEntry("NDoF", "12")});
            // These name the DictionaryEntry properties, so the list shows Key. Text then returns
            // the display name, which other methods use as a dictionary key.
            cmbOperationModeCombinations.DisplayMember = "Key";
            cmbOperationModeCombinations.ValueMember = "Value";
        }

        /// <summary>
        /// Sets _configModeSelected and notifies any subscribers of
        /// UpdateControlsInConfigurationForms. It then enables or disables the interrupt and
        /// general settings controls together.
        /// </summary>
        private void IsConfigModeEnabled(bool _configMode)
        {
            if (_configMode)
            {
                _configModeSelected = true;

                // A null delegate means nothing has subscribed, so the notification is skipped.
                if (UpdateControlsInConfigurationForms != null)
                {
                    UpdateControlsInConfigurationForms(true);
                }

                if (_objDataExport != null && !_objDataExport.IsDisposed)
                {
                    // The export window is told about entering config mode here; leaving config
                    // mode is reported by chkConfigMode_CheckedChanged.
                    _objDataExport.OperationMode = _preferredOpModes[0];
                }

                // Stops any running stream and disables the start button before the settings are
                // unlocked.
                DisableStartStreaming();

                EnableInterruptViewControls(true);

                GeneralSettingsControlsEnableStatus(true);

            }
            else
            {
                _configModeSelected = false;

                if (UpdateControlsInConfigurationForms != null)
                {
                    UpdateControlsInConfigurationForms(false);
                }
                EnableInterruptViewControls(false);

                GeneralSettingsControlsEnableStatus(false);

                // Start streaming is re-enabled only once a combination is selected; with
                // SelectedIndex -1 the button keeps its previous state.
                if (cmbOperationModeCombinations.SelectedIndex != -1)
                {
                    Host.EnableStartStreamingButton(true);
                }
            }
        }

        /// <summary>
        /// Stops an active stream first, then disables the start button whether or not a stream was
        /// running.
        /// </summary>
        private void DisableStartStreaming()
        {
            if(_start)
            {
                HandleStreamingData(false, false);
            }
            
            Host.EnableStartStreamingButton(false);
        }

        /// <summary>
        /// These are the controls that panBnoSettings_MouseMove explains with a tooltip when
        /// disabled. cmbOperationModeCombinations is toggled separately by the check box handlers.
        /// </summary>
        private void GeneralSettingsControlsEnableStatus(bool isEnable)
        {
            cmbTemperatureSource.Enabled = isEnable;
            rdbtnAndroid.Enabled = isEnable;
            rdbtnWindows.Enabled = isEnable;
            cmbTemperatureUnit.Enabled = isEnable;
            cmbUnits1.Enabled = isEnable;
            cmbUnits2.Enabled = isEnable;
            cmbUnits3.Enabled = isEnable;
            cmbPowerMode.Enabled = isEnable;

        }

        /// <summary>
        /// Disabled WinForms controls do not receive mouse events. The panel's own MouseMove and
        /// GetChildAtPoint are therefore used to find the settings control under the pointer.
        /// </summary>
        private void panBnoSettings_MouseMove(object sender, MouseEventArgs e)
        {
            Control ctr = panBnoSettings.GetChildAtPoint(e.Location);
            if (ctr != null)
            {
                // _isToolTipShown stops the tooltip from being shown again on every mouse move. It
                // is cleared only when the pointer is over an empty part of the panel.
                if ((ctr == cmbPowerMode 
                    || ctr == cmbUnits1 
                    || ctr == cmbUnits2 
                    || ctr == cmbUnits3
                    || ctr == cmbTemperatureSource
                    || ctr == cmbTemperatureUnit
                    || ctr == rdbtnAndroid
                    || ctr == rdbtnWindows
                    || ctr == cmbOperationModeCombinations)
                    && ctr.Enabled == false && _isToolTipShown == false)
                {
                    string toolTipMsg = "Settings can be changed only in Config Mode";
                    // The tooltip is placed at the centre of the control, half its width and half
                    // its height from its corner.
                    this.toolTip1.Show(toolTipMsg, ctr, ctr.Width / 2, ctr.Height / 2);
                    _isToolTipShown = true;
                }
            }
            else
            {
                toolTip1.Hide(this);
                _isToolTipShown = false;
            }
        }

        /// <summary>
        /// On first display, locks streaming if the sensor is already in config mode. It then
        /// offers a firmware upgrade when the shuttle reports an older version than the installed
        /// firmware file.
        /// </summary>
        private void BNO055_Shown(object sender, EventArgs e)
        {
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.OperationMode == (byte)OperationMode.CONFIGMODE)
            {
                DisableStartStreaming();
            }

            if (_toShowMessageBox)
            {
                // If either version is unknown, no comparison is made and _toShowMessageBox is
                // left unchanged.
                if (_installedFileVersion != null && _shuttleVersion != null)
                {
                    // A newer shuttle version, or Cancel on the prompt, leaves _toShowMessageBox
                    // true.
                    if (_shuttleVersion.CompareTo(_installedFileVersion) == 0)
                    {
                        // Same version - No Action
                        _toShowMessageBox = false;
                    }
                    else if (_shuttleVersion.CompareTo(_installedFileVersion) < 0)
                    {
                        //Older version - User Confirmation
                        string MessageBoxText = "A newer version of BNO firmware (SW version " + VersionNumberInString(_installedFileVersion) + ") is available.\nPlease select OK to upgrade.";
                        DialogResult UserResponse = MessageBox.Show(MessageBoxText, "Development Desktop", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                        if (UserResponse == DialogResult.OK)
                        {
                            _toShowMessageBox = false;
                            // The upgrade form is created once and reused until disposed, so the
                            // toolstrip handler is attached only when a new form is made.
                            if (_objFirmwareUpgrade == null || _objFirmwareUpgrade.IsDisposed)
                            {
                                _objFirmwareUpgrade = new FirmwareUpgrade(_objSensor, this);
                                _objFirmwareUpgrade.UpdateToolStripMenuEvent += new FirmwareUpgrade.UpdateToolstripDelgate(SetToolStripMenuItemState);

                            }

                            _objFirmwareUpgrade.UpdateFirmware(_firmwareFilePath);
                            // ShowDialog blocks until the upgrade form closes, so the image reads
                            // below happen only after the dialog is done.
                            _objFirmwareUpgrade.ShowDialog();

                            // Joining the current thread with a timeout cannot finish early, so
                            // this acts as a 500 ms wait on the UI thread. A further 100 ms pause
                            // separates reading image 0 from image 1.
                            Thread.CurrentThread.Join(500);

                            _objSensor.ObjBnoAsic.ReadImage(0);
                            Thread.CurrentThread.Join(100);
                            _objSensor.ObjBnoAsic.ReadImage(1);
                        } 
                    }
                }
            }
        }

        /// <summary>
        /// Formats each of the four Version parts in upper-case hexadecimal; for example,
        /// Version(1, 2, 17, 10) gives "1.2.11.A". A null version returns null. A part that Version
        /// leaves undefined is -1, which formats as "FFFFFFFF".
        /// </summary>
        public string VersionNumberInString(Version version)
        {
            string MessageBoxText = null;

            if (version != null)
            {
                MessageBoxText = (version.Major.ToString("X") + "." + version.Minor.ToString("X") + "." + version.Build.ToString("X") + "." + version.Revision.ToString("X"));
            }

            return MessageBoxText;
        }

        /// <summary>
        /// Same tooltip logic as panBnoSettings_MouseMove, except that any disabled child of the
        /// sender qualifies. Using sender lets this one handler serve any panel it is attached to.
        /// </summary>
        private void panInterruptView_MouseMove(object sender, MouseEventArgs e)
        {
            Control ctr = ((Control)sender).GetChildAtPoint(e.Location);
            if (ctr != null)
            {
                if (ctr.Enabled == false && _isToolTipShown == false)
                {
                    string toolTipMsg = "Settings can be changed only in Config Mode";
                    this.toolTip1.Show(toolTipMsg, ctr, ctr.Width / 2, ctr.Height / 2);
                    _isToolTipShown = true;
                }
            }
            else
            {
                toolTip1.Hide(this);
                _isToolTipShown = false;
            }
        }

        #endregion

        #region HELPER FUNCTION
        /// <summary>
        /// Builds the key list once, in the dictionary's enumeration order. Each combo gets its own
        /// BindingList over that list, so the three combos do not share a binding position and can
        /// hold different selections.
        /// </summary>
        private void PopulateModeCombinationsInComboBox()
        {
            List<string> listOfModeCombinations = new List<string>(_dictOpModesAndUnits.Keys);

            cmbOpMode1.DataSource = new BindingList<string>(listOfModeCombinations);
            cmbOpMode2.DataSource = new BindingList<string>(listOfModeCombinations);
            cmbOpMode3.DataSource = new BindingList<string>(listOfModeCombinations);

        }

        /// <summary>
        /// Sets the channel count and axis names for one plotter. Quaternion uses four channels,
        /// Euler uses three with rotation axis names, and any other mode uses three with default
        /// names. A plotterIndex that matches no PlotterLocation value changes nothing.
        /// </summary>
        private void AssignAxesAndChannelsToPlotter(byte plotterIndex, string operationMode)
        {
            if (plotterIndex == (int)UserControlPlotter.PlotterLocation.PLOT1)
            {

                if (operationMode == "Quaternion")
                {
                    _objPlotter1.Channels = 4;
                    _objPlotter1.AxesNames(_quaternionAxesNames);
                }
                else if (operationMode == "Euler")
                {
                    _objPlotter1.Channels = 3;
                    _objPlotter1.AxesNames(_rotationAxesNames);
                }
                else
                {
                    _objPlotter1.Channels = 3;
                    _objPlotter1.AxesNames(_defaultAxesNames);
                }

            }
            else if (plotterIndex == (int)UserControlPlotter.PlotterLocation.PLOT2)
            {

                if (operationMode == "Quaternion")
                {
                    _objPlotter2.Channels = 4;
                    _objPlotter2.AxesNames(_quaternionAxesNames);
                }
                else if (operationMode == "Euler")
                {
                    _objPlotter2.Channels = 3;
                    _objPlotter2.AxesNames(_rotationAxesNames);
                }
                else
                {
                    _objPlotter2.Channels = 3;
                    _objPlotter2.AxesNames(_defaultAxesNames);
                }
            }
            else if (plotterIndex == (int)UserControlPlotter.PlotterLocation.PLOT3)
            {

                if (operationMode == "Quaternion")
                {
                    _objPlotter3.Channels = 4;
                    _objPlotter3.AxesNames(_quaternionAxesNames);
                }
                else if (operationMode == "Euler")
                {
                    _objPlotter3.Channels = 3;
                    _objPlotter3.AxesNames(_rotationAxesNames);
                }
                else
                {
                    _objPlotter3.Channels = 3;
                    _objPlotter3.AxesNames(_defaultAxesNames);
                }
            }

        }

        
        /// <summary>
        /// Pushes the latest streamed sample for the mode shown in plot 1 to _objPlotter1, with
        /// HWInt as the last argument. A sample whose components are all zero is dropped. For
        /// example, Euler heading 0, pitch 0, roll 0 is skipped, but heading 0, pitch 0.5, roll 0
        /// is plotted. An unrecognised mode name sends nothing.
        /// </summary>
        private void SendDataToPlotter1(string operationMode1)
        {
            if (operationMode1 == "Quaternion")
            {
                // A quaternion sample is skipped only when all four components, W included, are
                // zero.
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }


            }
            else if (operationMode1 == "Euler")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }

            }
            else if (operationMode1 == "Linear Accel")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode1 == "Gravity Vector")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode1 == "Accelerometer")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode1 == "Magnetometer")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode1 == "Gyroscope")
            {
                // In fusion modes, GetOperationMode sets _selectedMode to _preferredOpModes[2],
                // and gyro samples are then plotted even when all three axes are zero. In every
                // other mode, an all-zero gyro sample is dropped as it is for the other sensors.
                if (_selectedMode != _preferredOpModes[2])
                {
                    if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue == 0)
                    {
                        //do nothing skip sample
                    }
                    else
                    {
                        _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                    }
                }
                else
                {
                    _objPlotter1.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }


            }
        }

        /// <summary>
        /// Same selection and zero-sample rules as SendDataToPlotter1, applied to _objPlotter2 for
        /// the mode chosen for plot 2.
        /// </summary>
        private void SendDataToPlotter2(string operationMode2)
        {

            if (operationMode2 == "Quaternion")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }


            }
            else if (operationMode2 == "Euler")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }

            }
            else if (operationMode2 == "Linear Accel")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode2 == "Gravity Vector")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode2 == "Accelerometer")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode2 == "Magnetometer")
            {
                if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue == 0)
                {
                    //do nothing skip sample
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }
            }
            else if (operationMode2 == "Gyroscope")
            {
                // The fusion-mode exception for all-zero gyro samples applies here just as it does
                // for plot 1.
                if (_selectedMode != _preferredOpModes[2])
                {
                    if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue == 0)
                    {
                        //do nothing skip sample
                    }
                    else
                    {
                        _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                    }
                }
                else
                {
                    _objPlotter2.AddDataToChannels(_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt);
                }


            }

        }

        #endregion
    }

}
