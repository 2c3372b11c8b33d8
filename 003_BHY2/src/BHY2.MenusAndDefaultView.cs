/*
 * Handles the menu commands that open and close the tool windows of a sensor view. Most handlers
 * flip their menu item's check mark first and then act on the new state. Checking an item shows a
 * child form, building it first when the field is null or the old form is disposed. The handler
 * subscribes SetToolStripMenuItemState to the child's UpdateToolStripMenuEvent so the child can
 * update the menu. The compass, shark and head-orientation commands first require certain virtual
 * sensors to be active, and may start streaming. The default layout for the docked panels is
 * computed into a CPanelSizeLocation stored in each panel's Tag and is then applied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Reflection;

using RenviBex;
using LorveZo;
using VelviRex;

using PRILAVO;
using static BHY2.BHY2;
using BSTMVDLLInterface;
using System.Collections.Concurrent;
using BaseMasterView;

namespace BHY2
{
    public partial class BHY2 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Backed by short and numbered from zero in declaration order, so inserting a member
        /// shifts the numeric value of every later member.
        /// </summary>
        public enum View : short
        {
            RegisterAccess,
            FirmwareUpgrade,
            Compass,
            BinaryViewI2CRegister,
            BinaryViewSystemParameterPage,
            BinaryViewAlgoParameterPage,
            BinaryViewSensorParameterPage,
            BinaryViewSoftPassThroughPage,
            BatchingPanel,
            FlashFirmware,
            DataExport,
            SensorEventsAndMetaEvents,
            CustomSensorConfiguration
        };

        /// <summary>
        /// Undoes custom-sensor registration. Each name in CustomSensorList is taken out of the
        /// virtual sensor name list, the matching VirtualSensor instance and the units-and-ranges
        /// dictionary, and then the list itself is emptied.
        /// </summary>
        private void RemoveCustomSensorDetails()
        {
            // A null or empty list means there is nothing to remove, so the method returns without
            // touching any collection.
            if (!(ObjBHY2Sensor.StreamingManager.CustomSensorList == null || ObjBHY2Sensor.StreamingManager.CustomSensorList.Count <= 0))
            {
                foreach (var ele in ObjBHY2Sensor.StreamingManager.CustomSensorList)
                {
                    if (ObjBHY2Sensor.VirtualSensors.VirtualSensorNames.Contains(ele))
                    {
                        ObjBHY2Sensor.VirtualSensors.VirtualSensorNames.Remove(ele);
                        // The instance is looked up by name only after the name has been removed,
                        // and it is removed only if the collection actually holds it.
                        VirtualSensor virtualSensor = ObjBHY2Sensor.VirtualSensors.GetVirtualSensorInstanceByName(ele);
                        if (ObjBHY2Sensor.VirtualSensors.VirtualSensors.Contains(virtualSensor))
                        {
                            ObjBHY2Sensor.VirtualSensors.VirtualSensors.Remove(virtualSensor);
                        }
                    }
                    //find the same in units and ranges dictionary if same is found remove it
                    if (_dictUnitsAndRanges.ContainsKey(ele))
                    {
                        _dictUnitsAndRanges.Remove(ele);
                    }
                }
                // The list is cleared only after the loop has finished with it, so a second call
                // finds it empty and does nothing.
                ObjBHY2Sensor.StreamingManager.CustomSensorList.Clear();
            }
        }

        /// <summary>
        /// Receives menu-state notifications whose meaning depends on the runtime type of the
        /// sender. A null sender is ignored.
        /// </summary>
        private void UpdateToolStripMenuEvent(object sender, bool state)
        {
            if (sender == null)
            {
                return;
            }
            Type type = sender.GetType();
            // Matches on the simple type name, without the namespace. Senders of any type other
            // than one named "Compass" fall through with no effect.
            switch (type.Name)
            {
                case "Compass": 
                    compassToolstripMenuItem.Checked = state;
                    // Unlike the compass open path, which passes false, this tells the host true
                    // for "Stop Streaming".
                    this.Host.DataFromDll("Stop Streaming", true);
                    break;
            }
        }

        /// <summary>
        /// SensorEventsAndMetaEventsToolStripMenuItem_Click: toolstrip event for the sensor event and meta event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SensorEventsAndMetaEventsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is flipped before the branch, so the branch below acts on the state
            // the user just chose.
            sensorEventsAndMetaEventsToolStripMenuItem.Checked = !sensorEventsAndMetaEventsToolStripMenuItem.Checked;

            if (sensorEventsAndMetaEventsToolStripMenuItem.Checked)
            {
                // The meta-event and interrupt data-rate values are read only while
                // UpdateMetaeventsPanel is set. Clearing it means later openings reuse the values
                // already loaded until something sets the flag again.
                if (UpdateMetaeventsPanel)
                {
                    ObjSensorEventsMetaEvent.ReadMetaEventsAndInterruptDataRateValues();
                    UpdateMetaeventsPanel = false;
                }
                // The window is sized to the primary screen's working area, which excludes the
                // taskbar.
                ObjSensorEventsMetaEvent.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // A minimized window is restored and pinned to the origin. Otherwise its
                // bottom-right corner is aligned with the working area's bottom-right. If the size
                // just set is kept, both branches give (0,0).
                if (ObjSensorEventsMetaEvent.WindowState == FormWindowState.Minimized)
                {
                    ObjSensorEventsMetaEvent.WindowState = FormWindowState.Normal;
                    ObjSensorEventsMetaEvent.Location = new System.Drawing.Point(0, 0);
                }
                else
                {
                    ObjSensorEventsMetaEvent.Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width - ObjSensorEventsMetaEvent.Width, Screen.PrimaryScreen.WorkingArea.Height - ObjSensorEventsMetaEvent.Height);
                }

                ObjSensorEventsMetaEvent.Show();
            }
            else
            {
                // Unchecking closes the window rather than hiding it.
                ObjSensorEventsMetaEvent.Close();
            }

        }
        /// <summary>
        /// This method is to Initialize Custom Sensor Configuration and enable or disable it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customSensorConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This window is built once and reused. Only this handler and the Register Access,
            // Binary View, Batching, Data Export, Firmware Upgrade and Compass handlers in this
            // file can build a new form, and this one never checks IsDisposed.
            customSensorConfigurationToolStripMenuItem.Checked = !customSensorConfigurationToolStripMenuItem.Checked;

            if (customSensorConfigurationToolStripMenuItem.Checked)
            {
                if (_customSensorConfiguration == null)
                {
                    _customSensorConfiguration = new CustomSensorConfiguration(this);
                    _customSensorConfiguration.UpdateToolStripMenuEvent += new CustomSensorConfiguration.UpdateToolstripDelgate(
                        SetToolStripMenuItemState);
                }
                _customSensorConfiguration.Show();
            }
            else
            {
                // Hide keeps the instance and its state, so the next check of the item shows the
                // same form again.
                _customSensorConfiguration.Hide();
            }
        }

        /// <summary>
        /// This method set the default location of all the UI forms in dockingmanager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same work as SetDefaultViewAlignment below: recompute the default panel layout,
            // apply it and re-check the panels.
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// Configure the event for the Register Access tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is toggled first, so a checked item means "show" and an unchecked one
            // means "close".
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            if (registerAccessToolStripMenuItem.Checked)
            {
                // A form that is closed after being shown modelessly is disposed, so a disposed
                // instance is replaced instead of being shown again.
                if (_objRegisterAccess == null || _objRegisterAccess.IsDisposed)
                {
                    _objRegisterAccess = new RegisterAccess(this);
                    _objRegisterAccess.UpdateToolStripMenuEvent +=
                        new RegisterAccess.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    // The register address range is fetched before Initialize, which receives the
                    // sensor object and the current _start flag.
                    _objRegisterAccess.GetMinMaxRegAddressValue();
                    _objRegisterAccess.Initialize(ObjBHY2Sensor, _start);
                }

                _objRegisterAccess.Show();

                // Show does not restore a minimized or maximized window, so the state is reset to
                // Normal explicitly.
                if (_objRegisterAccess.WindowState != FormWindowState.Normal)
                {
                    _objRegisterAccess.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // Closing disposes the form, so the next check goes through the rebuild branch
                // above.
                _objRegisterAccess.Close();
            }
        }
        /// <summary>
        /// Numbered from zero in declaration order, so reordering members changes their numeric
        /// values.
        /// </summary>
        public enum ReadRequestType
        {
            AddressRead,
            RegisterAccessParamPageRead,
            BinaryviewRegisterMap,
            BinaryviewSystemPageRead,
            BinaryviewAlgoPageRead,
            BinaryviewSensorRead,
            BinaryviewSoftPassThrough,
            MaximumODRValue,
            VirtualSensorRead,
            fwUpgradeCRCHost,
            WakeUpMetaEvents,
            NonWakeUpMetaEvents,
            GeneralSettings,
            FIFOWaterMark,
            CustomVirtualSensorRead
        }
        /// <summary>
        /// Static, so a single mutex is shared by every instance of this class in the process.
        /// </summary>
        private static readonly Mutex _mutexReadResponse = new Mutex();

        /// <summary>
        /// Configure the event for the Binary View I2C Registers tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BinaryViewI2CRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same toggle, lazy rebuild and restore pattern as Register Access, with
            // no extra initialisation after construction.
            binaryViewI2cAddressMapToolStripMenuItem.Checked = !binaryViewI2cAddressMapToolStripMenuItem.Checked;
            if (binaryViewI2cAddressMapToolStripMenuItem.Checked)
            {
                if (_objBinaryViewI2CRegisterMap == null || _objBinaryViewI2CRegisterMap.IsDisposed)
                {
                    _objBinaryViewI2CRegisterMap = new BinaryViewI2CAddressPage(this, ObjBHY2Sensor);
                    _objBinaryViewI2CRegisterMap.UpdateToolStripMenuEvent +=
                        new BinaryViewI2CAddressPage.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }

                _objBinaryViewI2CRegisterMap.Show();

                if (_objBinaryViewI2CRegisterMap.WindowState != FormWindowState.Normal)
                {
                    _objBinaryViewI2CRegisterMap.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                _objBinaryViewI2CRegisterMap.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Binary View System Parameters tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BinaryViewSystemParamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            binaryViewSystemParamToolStripMenuItem.Checked = !binaryViewSystemParamToolStripMenuItem.Checked;
            if (binaryViewSystemParamToolStripMenuItem.Checked)
            {
                if (_objBinaryViewSystemPage == null || _objBinaryViewSystemPage.IsDisposed)
                {
                    // The system, algorithm and sensor pages are all BinaryViewParameterPage and
                    // differ only by the ProductType passed as an int. IsStreaming is passed at
                    // construction.
                    _objBinaryViewSystemPage = new BinaryViewParameterPage(this, ObjBHY2Sensor, IsStreaming, (int)BinaryViewParameterPage.ProductType.System);
                    _objBinaryViewSystemPage.UpdateToolStripMenuEvent +=
                        new BinaryViewParameterPage.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                else
                {
                    // Only a reused page is told to ReadParameter here, so reopening it refreshes
                    // its values. A newly built page is not sent this call.
                    _objBinaryViewSystemPage.ReadParameter();
                }

                _objBinaryViewSystemPage.Show();
                if (_objBinaryViewSystemPage.WindowState != FormWindowState.Normal)
                {
                    _objBinaryViewSystemPage.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                _objBinaryViewSystemPage.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Binary View Algo Parameters tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BinaryViewAlgoParamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the system-page handler, but with the Algo product type and its own field
            // and menu item.
            binaryViewAlgoParamToolStripMenuItem.Checked = !binaryViewAlgoParamToolStripMenuItem.Checked;
            if (binaryViewAlgoParamToolStripMenuItem.Checked)
            {
                if (_objBinaryViewAlgoPage == null || _objBinaryViewAlgoPage.IsDisposed)
                {
                    _objBinaryViewAlgoPage = new BinaryViewParameterPage(this, ObjBHY2Sensor, IsStreaming, (int)BinaryViewParameterPage.ProductType.Algo);
                    _objBinaryViewAlgoPage.UpdateToolStripMenuEvent +=
                        new BinaryViewParameterPage.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                else
                {
                    _objBinaryViewAlgoPage.ReadParameter();
                }

                _objBinaryViewAlgoPage.Show();
                if (_objBinaryViewAlgoPage.WindowState != FormWindowState.Normal)
                {
                    _objBinaryViewAlgoPage.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                _objBinaryViewAlgoPage.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Binary View Sensor Parameters tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BinaryViewSensorParamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the system-page handler, but with the Sensor product type and its own field
            // and menu item.
            binaryViewSensorParamToolStripMenuItem.Checked = !binaryViewSensorParamToolStripMenuItem.Checked;
            if (binaryViewSensorParamToolStripMenuItem.Checked)
            {
                if (_objBinaryViewSensorPage == null || _objBinaryViewSensorPage.IsDisposed)
                {
                    _objBinaryViewSensorPage = new BinaryViewParameterPage(this, ObjBHY2Sensor, IsStreaming, (int)BinaryViewParameterPage.ProductType.Sensor);
                    _objBinaryViewSensorPage.UpdateToolStripMenuEvent +=
                        new BinaryViewParameterPage.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                else
                {
                    _objBinaryViewSensorPage.ReadParameter();
                }

                _objBinaryViewSensorPage.Show();
                if (_objBinaryViewSensorPage.WindowState != FormWindowState.Normal)
                {
                    _objBinaryViewSensorPage.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                _objBinaryViewSensorPage.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Binary View Soft Pass Through tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SoftPassThroughToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the parameter pages, except that a reused soft pass-through page is
            // shown without re-reading anything.
            SoftPassThroughToolStripMenuItem.Checked = !SoftPassThroughToolStripMenuItem.Checked;
            if (SoftPassThroughToolStripMenuItem.Checked)
            {
                if (ObjSoftPassThroughPage == null || ObjSoftPassThroughPage.IsDisposed)
                {
                    ObjSoftPassThroughPage = new SoftPassThroughPage(this, ObjBHY2Sensor, IsStreaming);
                    ObjSoftPassThroughPage.UpdateToolStripMenuEvent +=
                        new SoftPassThroughPage.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }

                ObjSoftPassThroughPage.Show();
                if (ObjSoftPassThroughPage.WindowState != FormWindowState.Normal)
                {
                    ObjSoftPassThroughPage.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                ObjSoftPassThroughPage.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Batching Panel tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchingPanelToolstripMenuItem_Click(object sender, EventArgs e)
        {
            batchingPanelMenuItem.Checked = !batchingPanelMenuItem.Checked;
            if (batchingPanelMenuItem.Checked)
            {
                if (BatchPanel == null || BatchPanel.IsDisposed)
                {
                    // The wait cursor covers only the construction of a new batching panel.
                    // Reusing an existing panel does not change the cursor.
                    Cursor = Cursors.WaitCursor;
                    BatchPanel = new BatchingPanel(this, ObjBHY2Sensor, IsStreaming);
                    BatchPanel.UpdateToolStripMenuEvent +=
                        new BatchingPanel.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    Cursor = Cursors.Default;
                }

                BatchPanel.Show();
                if (BatchPanel.WindowState != FormWindowState.Normal)
                {
                    BatchPanel.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                BatchPanel.Close();
            }
        }

        /// <summary>
        /// Configure the event for the General Settings tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // General Settings is a docked panel, not a separate form, so the check state becomes
            // the docking manager's visibility for it directly.
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
            PanelLocation(panGeneralSettings, false);
        }

        /// <summary>
        /// Configure the event for the Data Export tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One of two data-log forms is used, chosen by the connected board's sensor name. The
            // same test picks which form to close.
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            if (dataExportToolStripMenuItem.Checked)
            {
                // An ordinal, case-sensitive string comparison. Only the exact name "BHI360"
                // selects DatalogBHI3, and any other name uses Datalog.
                if (CBoard.SensorName == "BHI360")
                {
                    if (_objDataExportBHI3 == null || _objDataExportBHI3.IsDisposed)
                    {
                        _objDataExportBHI3 = new DatalogBHI3(ObjBHY2Sensor, this);
                        _objDataExportBHI3.UpdateToolStripMenuEvent +=
                        new DatalogBHI3.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    }

                    _objDataExportBHI3.Show();
                    if (_objDataExportBHI3.WindowState != FormWindowState.Normal)
                    {
                        _objDataExportBHI3.WindowState = FormWindowState.Normal;
                    }
                }
                else
                {
                    if (_objDataExport == null || _objDataExport.IsDisposed)
                    {
                        _objDataExport = new Datalog(ObjBHY2Sensor, this);
                        // Custom-sensor availability is copied only when the form is created, so
                        // later changes to _customSensorAvailable do not reach an existing form.
                        _objDataExport.CustomSensorAvailable = _customSensorAvailable;
                        _objDataExport.UpdateToolStripMenuEvent +=
                        new Datalog.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    }

                    _objDataExport.Show();
                    if (_objDataExport.WindowState != FormWindowState.Normal)
                    {
                        _objDataExport.WindowState = FormWindowState.Normal;
                    }
                }
            }
            else
            {
                // If the sensor name changed between opening and closing, this picks the other
                // field from the one that was opened.
                if (CBoard.SensorName == "BHI360")
                {
                    _objDataExportBHI3.Close();
                }
                else
                {
                    _objDataExport.Close();
                }
            }
        }

        /// <summary>
        /// Configure the event for the Firmware Upgrade tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every check of this item also resets custom-sensor state, whatever the upgrade form
            // later does.
            firmwareUpgradeToolStripMenuItem.Checked = !firmwareUpgradeToolStripMenuItem.Checked;
            if (firmwareUpgradeToolStripMenuItem.Checked)
            {
                if (_objFirmwareUpgrade == null || _objFirmwareUpgrade.IsDisposed)
                {
                    _objFirmwareUpgrade = new FirmwareUpgrade(ObjBHY2Sensor, this);
                    _objFirmwareUpgrade.UpdateToolStripMenuEvent += new FirmwareUpgrade.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }

                _objFirmwareUpgrade.Show();
                // Custom sensors are treated as unavailable, the virtual sensor set is rebuilt,
                // and the custom configuration menu is hidden and disabled.
                _customSensorAvailable = false;
                ObjBHY2Sensor.InitializeVirtualSensors();
                customSensorConfigurationToolStripMenuItem.Enabled = false;
                customSensorConfigurationToolStripMenuItem.Visible = false;
                // The flags are read straight after Show, so they reflect what the form recorded
                // up to this point.
                if (_objFirmwareUpgrade.FirmwareButtonClicked == true)
                {
                    UpdateGeneralSettingsUi();
                    // Invoke runs the refresh on the UI thread and waits for it. The BHI3 data-log
                    // form is refreshed only when the standard one is null.
                    Invoke(new MethodInvoker(() =>
                   {
                       if (_objDataExport != null)
                       {
                           _objDataExport.AssignActiveSensors(); //for the desktop, this is needed for the sensor active data in the datalog form - after fw upgrade, the window GUI is not accessible from the datalog form, so upon close and open it, the sensors active in the physical UI are not drawn in this GUI.
                       }
                       else if (_objDataExportBHI3 != null)
                       {
                           _objDataExportBHI3.AssignActiveSensors();
                       }
                   }));
                }

                // IsFirmwareUpgraded is tested independently of FirmwareButtonClicked, so both
                // blocks can run on one click.
                if (_objFirmwareUpgrade.IsFirmwareUpgraded)
                {
                    ResetUIControls();
                }
            }
            else
            {
                _objFirmwareUpgrade.Close();
            }
        }

        /// <summary>
        /// Configure the event for the Compass tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompassToolstripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in this handler is written only to the console, so a failure leaves
            // the menu and the window in whatever state they had reached.
            try
            {
                // Needs an orientation sensor (wake-up or not) and also a rotation-vector sensor
                // (wake-up or not) to be active. Otherwise a message is shown and the check mark
                // stays unchanged.
                if ((ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ORIENTATION_NON_WAKEUP) || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ORIENTATION_WAKEUP))
                   && (ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ROTATION_VECTOR_NON_WAKEUP) || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ROTATION_VECTOR_WAKEUP)))
                {
                    compassToolstripMenuItem.Checked = !compassToolstripMenuItem.Checked;
                    if (compassToolstripMenuItem.Checked)
                    {
                        // When _start is false, HandleStreamingData(true, true) is called, the
                        // host is sent "Stop Streaming" with false, and the load and save settings
                        // menus are disabled before the compass opens.
                        if (!_start)
                        {
                            HandleStreamingData(true, true);
                            this.Host.DataFromDll("Stop Streaming", false);
                            this.Host.DisableLoadAndSaveSettingsMenuItems(false);
                        }
                        if (_objCompass == null || _objCompass.IsDisposed)
                        {

                            Cursor = Cursors.WaitCursor;
                            // The compass is built from the host, not from this view. Its event
                            // goes to UpdateToolStripMenuEvent, the type-name dispatcher above,
                            // which is why that method matches "Compass".
                            _objCompass = new Compass(this.Host);
                            _objCompass.MagCalibrationVisible = false;
                            _objCompass.UpdateToolStripMenuEvent += new Compass.UpdateToolstripDelgate(
                                    UpdateToolStripMenuEvent);
                            _objCompass.Initialize();
                            // Attached only when a new compass is built, so each instance has the
                            // close handler subscribed once.
                            _objCompass.FormClosed += CompassPanelClosed;
                            Cursor = Cursors.Default;
                        }

                        _objCompass.Show();
                        if (_objCompass.WindowState != FormWindowState.Normal)
                        {
                            _objCompass.WindowState = FormWindowState.Normal;
                        }
                    }
                    else
                    {
                        _objCompass.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Please write Orientation and Rotation virtual sensors and try again",
                   "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// Runs after the compass window closes. If the form has been disposed, the host is sent
        /// "Stop Streaming" with true on the UI thread.
        /// </summary>
        private void CompassPanelClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_objCompass.IsDisposed)
                {
                    Invoke((Action)(() =>
                    {
                        Host.DataFromDll("Stop Streaming", true);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the trace log instead of being rethrown to the
                // form-closing code.
                BSTTraceLog.WriteLine("BHY: Exception while unchecking the compass UI menu item" + ex.Message);
            }
        }


        //if orientation and rotation are not enabled show popup to enable it
        /// <summary>
        /// Configure the event for the Shark tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SharkToolstripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same orientation and rotation-vector test as the compass. It has no try
            // block, so an exception from StartStopShark reaches the caller.
            if ((ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ORIENTATION_NON_WAKEUP) || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ORIENTATION_WAKEUP))
                && (ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ROTATION_VECTOR_NON_WAKEUP) || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.ROTATION_VECTOR_WAKEUP)))
            {
                sharkToolstripMenuItem.Checked = !sharkToolstripMenuItem.Checked;
                // StartStopShark receives the new check state: true starts it, false stops it.
                StartStopShark(sharkToolstripMenuItem.Checked);
            }
            else
            {
                MessageBox.Show("Please write Orientation and Rotation virtual sensors and try again",
                    "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //if misalignment and a head orientation sensor are not enabled show popup to enable it
        /// <summary>
        /// Configure the event for the  Head Orientation  tool strip item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeadToolstripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs the misalignment sensor and also at least one of the four head-orientation
            // outputs, Euler or quaternion, from the NDOF or IMU variant.
            if (ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.HEAD_ORIENTATION_MISALIGNMENT)
                && (ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.NDOF_HEAD_ORIENTATION_QUATERNION)
                || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.NDOF_HEAD_ORIENTATION_EULER)
                || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.IMU_HEAD_ORIENTATION_EULER)
                || ObjBHY2Sensor.VirtualSensors.IsActive(global::BHY2.Properties.Resources.IMU_HEAD_ORIENTATION_QUATERNION)))
            {
                // The check mark flips at once, but BeginInvoke queues the real work on the UI
                // thread, to run after this click handler returns.
                headToolstripMenuItem.Checked = !headToolstripMenuItem.Checked;
                Cursor = Cursors.WaitCursor;
                BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // Whether to start or stop is decided by whether _objHeadOrientation is
                        // null, not by the check mark.
                        if (_objHeadOrientation == null)
                        {
                            _objHeadOrientation = new HeadOrientation(_headOrientationApplicationPath, ObjBHY2Sensor);
                            // Communication is established before the close notification is
                            // subscribed. Streaming is started only for a newly built instance and
                            // only when _start is false.
                            _objHeadOrientation.EstablishCommunication();
                            _objHeadOrientation._processClosed += _objHeadOrientation__processClosed;

                            if (!_start)
                            {
                                HandleStreamingData(true, true);
                                this.Host.DataFromDll("Stop Streaming", false);
                                this.Host.DisableLoadAndSaveSettingsMenuItems(false);
                            }
                        }
                        else
                        {
                            // Stopping closes the instance and drops the reference, so the next
                            // click builds a new one.
                            _objHeadOrientation.Close();
                            _objHeadOrientation = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        BSTTraceLog.WriteLineIf(
                           BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                           "Exception on RogerToolStripClick" + ex.Message);
                    }
                    // Placed after the catch, so the cursor is restored whether or not starting or
                    // stopping threw.
                    Cursor = Cursors.Default;
                }));
            }
            else
            {
                MessageBox.Show("Please write HMC and Quaternion or Euler virtual sensors and try again",
                    "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Called when the head-orientation process exits. The menu and host updates are marshalled
        /// with Invoke, and the field is then cleared so the next click builds a new instance.
        /// </summary>
        private void _objHeadOrientation__processClosed(bool processclosed)
        {
            Invoke((MethodInvoker)delegate ()
            {
                headToolstripMenuItem.Checked = false;
                this.Host.DataFromDll("Stop Streaming", true);
            });
            _objHeadOrientation = null;
        }

        /// <summary>
        /// Reacts only when a panel becomes hidden, for example when the user closes its dock
        /// window. It unchecks the matching control by the panel's Name, so those strings must
        /// match the control names.
        /// </summary>
        private void DockingManager1_DockVisibilityChanged(object sender, DockVisibilityChangedEventArgs arg)
        {
            if (!dockingManager1.GetDockVisibility(arg.Control))
            {
                switch (arg.Control.Name)
                {
                    case "panGeneralSettings":
                        generalSettingsToolStripMenuItem.Checked = false;
                        break;
                    case "panPlotter1":
                        chkPlot1.Checked = false;
                        break;
                    case "panPlotter2":
                        chkPlot2.Checked = false;
                        break;
                    case "panPlotter3":
                        chkPlot3.Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Puts General Settings on the right, 410 px wide, and stacks three equal plotters on the
        /// left. For example, a 1600x900 client with DockTabHeight 24 leaves 876 px of height.
        /// Settings is then 410x876 at x=1190, each plotter is 1190 wide and (int)(876*0.3333)=291
        /// high, and the plotters start at y=0, 291 and 583.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            // Points are computed in client coordinates and then converted with PointToScreen, so
            // each stored Location is in screen coordinates.
            Rectangle rect = ClientRectangle;

            // General setting panel
            CPanelSizeLocation panGenSetLoc = panGeneralSettings.Tag as CPanelSizeLocation;
            // The layout record lives in the panel's Tag. If the Tag is missing or holds another
            // type, "as" gives null and a new record replaces it.
            if (panGenSetLoc == null)
            {
                panGenSetLoc = new CPanelSizeLocation();
                panGeneralSettings.Tag = panGenSetLoc;
            }
            // During a resize, a panel is recomputed only while DefaultPlace is still set, so a
            // panel the user has moved keeps its position.
            if (!Resizing || panGenSetLoc.DefaultPlace) // if resizing do not overwrite the user position
            {
                panGenSetLoc.DockStyle = DockingStyle.Right;
                panGenSetLoc.Size = new Size(410, rect.Height - dockingManager1.DockTabHeight);
                panGenSetLoc.Location = PointToScreen(new Point(rect.Right - 410, rect.Top));
                panGenSetLoc.DefaultPlace = true;
            }

            // Plotter 1 panel
            CPanelSizeLocation panPlot1Loc = panPlotter1.Tag as CPanelSizeLocation;
            if (panPlot1Loc == null)
            {
                panPlot1Loc = new CPanelSizeLocation();
                panPlotter1.Tag = panPlot1Loc;
            }
            if (!Resizing || panPlot1Loc.DefaultPlace) // if resizing do not overwrite the user position
            {
                panPlot1Loc.DockStyle = DockingStyle.Left;
                panPlot1Loc.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.3333));
                panPlot1Loc.Location = PointToScreen(new Point(rect.Left, rect.Top));
                // The plotter size is captured only the first time, while it is still 0x0. The
                // scroll minimum is then 50 px smaller in each dimension than that first size, not
                // the current one.
                if (_plotter1Size.Width == 0 && _plotter1Size.Height == 0)
                {
                    _plotter1Size = panPlot1Loc.Size;
                }
                panPlotter1.AutoScrollMinSize = new Size(_plotter1Size.Width - 50, _plotter1Size.Height - 50);
                panPlot1Loc.DefaultPlace = true;
            }

            // Plotter 2 panel
            CPanelSizeLocation panPlot2Loc = panPlotter2.Tag as CPanelSizeLocation;
            if (panPlot2Loc == null)
            {
                panPlot2Loc = new CPanelSizeLocation();
                panPlotter2.Tag = panPlot2Loc;
            }
            if (!Resizing || panPlot2Loc.DefaultPlace)  // if resizing do not overwrite the user position
            {
                panPlot2Loc.DockStyle = DockingStyle.Bottom;
                panPlot2Loc.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.3333));
                // Placed one third of the usable height down, directly below plotter 1.
                panPlot2Loc.Location = PointToScreen(new Point(rect.Left, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.3333)));
                // panPlotter2 takes its scroll minimum from _plotter3Size, which is captured from
                // this panel's size the first time.
                if (_plotter3Size.Width == 0 && _plotter3Size.Height == 0)
                {
                    _plotter3Size = panPlot2Loc.Size;
                }
                panPlotter2.AutoScrollMinSize = new Size(_plotter3Size.Width - 50, _plotter3Size.Height - 50);
                panPlot2Loc.DefaultPlace = true;
            }

            // Plotter 3 panel
            CPanelSizeLocation panPlot3Loc = panPlotter3.Tag as CPanelSizeLocation;
            if (panPlot3Loc == null)
            {
                panPlot3Loc = new CPanelSizeLocation();
                panPlotter3.Tag = panPlot3Loc;
            }
            if (!Resizing || panPlot3Loc.DefaultPlace) // if resizing do not overwrite the user position
            {
                panPlot3Loc.DockStyle = DockingStyle.Bottom;
                panPlot3Loc.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.3333));
                // Placed two thirds of the usable height down, at (int)(usable*0.6666). With the
                // integer truncation, the three plotters can leave a pixel or two unused at the
                // bottom.
                panPlot3Loc.Location = PointToScreen(new Point(rect.Left, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.6666)));
                // panPlotter3 takes its scroll minimum from _plotter2Size, which is captured from
                // this panel's size the first time.
                if (_plotter2Size.Width == 0 && _plotter2Size.Height == 0)
                {
                    _plotter2Size = panPlot3Loc.Size;
                }
                panPlotter3.AutoScrollMinSize = new Size(_plotter2Size.Width - 50, _plotter2Size.Height - 50);
                panPlot3Loc.DefaultPlace = true;
            }
        }

        /// <summary>
        /// Registers the four docked panels with the base view. Only General Settings is paired
        /// with a menu item. The plotters pass null and are re-shown through their checkboxes
        /// instead.
        /// </summary>
        protected override void UpdateViewDetails()
        {
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            AddPanelDetails(panPlotter1, null, true, true, false);
            AddPanelDetails(panPlotter2, null, true, true, false);
            AddPanelDetails(panPlotter3, null, true, true, false);
        }

        /// <summary>
        /// The order matters: positions are computed, then applied by SetDefaultView, and only then
        /// are the panels marked visible again.
        /// </summary>
        private void SetDefaultViewAlignment()
        {
            CalculateDefaultViewAlignment();
            SetDefaultView();
            // Set unconditionally. Changing Checked in code does not raise the menu item's Click,
            // so the General Settings click handler does not run.
            generalSettingsToolStripMenuItem.Checked = true;
            // Checked is assigned only when it is false. A CheckBox raises CheckedChanged only
            // when the value actually changes, so only plotters that were hidden are brought back.
            if (!chkPlot1.Checked)
            {
                chkPlot1.Checked = true;
            }
            if (!chkPlot2.Checked)
            {
                chkPlot2.Checked = true;
            }
            if (!chkPlot3.Checked)
            {
                chkPlot3.Checked = true;
            }
        }
    }
}
