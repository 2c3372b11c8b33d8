/*
 * Hosts the BME280 view as a plugin: it reads the chip ID, saves and loads three sensor registers
 * as text, starts and stops streaming and lays out the docked panels. GetChipId must run first,
 * since it loads the XML settings and configures the bus and board power before any register
 * traffic. Streaming runs through HandleStreamingData, which keeps the sampling and self-test
 * controls locked while data flows and unlocks them through StopStreaming. Layout runs through
 * CalculateDefaultViewAlignment, which builds _plotterList once and then places each plotter panel
 * through AlignPlotters. Register values pass through
 * objSensor.OCAALD391.PressureExtendedMMPShadow, which is filled from a file before being written
 * to the device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using XMLConfigData;
using XMLConfigLib;
using Syncfusion.Windows.Forms.Tools;

namespace BME280
{
    public partial class BME280 : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        #region Enum Definitions

        public enum DataExportType : byte
        {
            Text = 0x01,
            CSV = 0x02
        }

        public enum WriteMode : byte
        {
            Append = 0x01,
            OverWrite = 0x02

        }
        private enum Tempertureunit
        {
            Celcius,
            Farenheit,
            Kelvin

        }
        private enum Humiditymode
        {
            ReleativeHumidity,
            AbsoluteHumidity,
            DewPoint

        }
        private enum PressureMode
        {
            Altimeter,
            Barometer,
            Manometer
        }

        private enum Pressureunit
        {
            hpa,
            mmHg,
            PSI

        }

        private enum Altitudeunit
        {
            meter,
            feet
        }
        #endregion Enum Definitions

        #region structure Definitions

        /// <summary>
        /// Sizing data for one plotter panel. defaultViewSize is the panel's share of the usable
        /// height. percentageSize is the share of that height used as the panel's top offset, and a
        /// value of exactly 1 places the panel at the top instead.
        /// </summary>
        private struct PanelDetails
        {
            public Size panelSize;
            public double percentageSize;
            public double defaultViewSize;

            public PanelDetails(double percentage, double size)
            {
                percentageSize = percentage;
                defaultViewSize = size;
                panelSize = new Size(0, 0);
            }
        }

        #endregion structure Definitions

        #region private members

        /// <summary>
        /// Static, so every instance of this view shares it. It starts unsignalled, and nothing
        /// here resets it, so once it is set, later waits on it return at once.
        /// </summary>
        private static ManualResetEvent ms_oResetEvent = new ManualResetEvent(false);
        private static ManualResetEvent ms_oGasValuesEvent = new ManualResetEvent(false);

        #endregion private members

        #region Interface Implementation

        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            // Order matters: the sensor object is initialised and the XML file is loaded before
            // ConfigSensorInterface reads comm settings from it, and board power comes up before
            // the 500 delay is set.
            objSensor.SensorInit();
            XMLFileName = xmlFileName;
            this.InitXmlConfiguration();
            this.ConfigSensorInterface();
            CBoard.SetVDDVDDIO(true, objReadEnvironementalSensorConfig.GetBoardPowerDetails().BoardVDD, true, objReadEnvironementalSensorConfig.GetBoardPowerDetails().BoardVDDIO);
            CSensorGeneralSettings.SetDelay(500);

            // The handler is attached only for the wait below and detached right after, so later
            // memory map updates do not reach it.
            Protocol.MemoryMapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(this.Protocol_IdentificationRegisterUpdate);

            // Waits until the event is signalled or 1000 ms pass, whichever comes first. If the
            // time runs out, whatever m_strChipId holds at that point is returned.
            ms_oResetEvent.WaitOne(1000);

            // A new delegate instance still removes the earlier one, because delegate equality
            // compares the target and the method.
            Protocol.MemoryMapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(this.Protocol_IdentificationRegisterUpdate);

            return m_strChipId;
        }

        void IMVDLLPlugin.DisposeAll()
        {
            // Joining the current thread never completes, so this simply blocks for 500 ms.
            Thread.CurrentThread.Join(500);
            _isDisposing = true;
            blRunBGWorker = false;
            blStartButtonClicked = false;
            // Gives a running background loop time to see the cleared flags before the worker is
            // cancelled and disposed.
            Thread.Sleep(250);
            if (bgw.WorkerSupportsCancellation)
            {
                bgw.CancelAsync();
            }
            bgw.Dispose();

            CAAZO391MMP.EvtPressureASICProperty -= CAALD391MMP_EvtPressureASICProperty;
            CAAZO391MMP.EvtBinaryViewUpdate -= CAALD391MMP_EvtBinaryViewUpdate;

            Protocol.MemoryMapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(this.Protocol_MemoryMapUpdate);
            Protocol.Controlsupdate -= new Protocol.ProtocolDecoder.UpdateControls(this.Protocol_Controlsupdate);
            base.Close();
        }

        /// <summary>
        /// Reads a file in the layout SaveSensorSettings writes: a header naming the sensor, then a
        /// date line, a column line and a blank line, then one line per register. Each register
        /// line is the address, six spaces and the data, for example "0xF2      0x01".
        /// </summary>
        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
            int iAddress;
            string strData;
            int lineCnt = 0;
            StreamReader sr = null;
            sr = new StreamReader(filename);
            string line = sr.ReadLine();
            // The first line must contain the board's sensor name, otherwise the file is rejected
            // with a message box.
            if (line != null && line.Contains(CBoard.SensorName))
            {
                while ((line = sr.ReadLine()) != null)
                {
                    lineCnt++;

                    if ((lineCnt > 3) && (lineCnt < 7))
                    {
                        try
                        {
                            // Convert.ToInt16 with base 16 accepts the "0x" prefix, so "0xF2"
                            // yields 242.
                            strData = line.Substring(0, 4);
                            iAddress = Convert.ToInt16(strData, 16);
                            if (iAddress == 0xF2)
                            {
                                // Offset 10 skips the four address characters and six spaces, so
                                // for "0xF2      0x01" this reads "0x01".
                                line = line.Substring(10, 4);
                                iAddress = Convert.ToInt16(line, 16);
                                objSensor.OCAALD391.PressureExtendedMMPShadow[0xF2] = (byte)iAddress;
                            }

                            if (iAddress == 0xF4)
                            {
                                line = line.Substring(10, 4);
                                iAddress = Convert.ToInt16(line, 16);
                                objSensor.OCAALD391.PressureExtendedMMPShadow[0xF4] = (byte)iAddress;
                            }

                            if (iAddress == 0xF5)
                            {
                                line = line.Substring(10, 4);
                                iAddress = Convert.ToInt16(line, 16);
                                objSensor.OCAALD391.PressureExtendedMMPShadow[0xF5] = (byte)iAddress;
                            }
                        }
                        catch (Exception ex)
                        {
                            string strErrorDescription = string.Format(" Exception in IMVDLLPlugin.LoadSensorSettings : {0}", ex.Message);
                            BSTTraceLog.WriteLine(strErrorDescription);
                        }
                    }

                }
                // The shadow values are sent to the device only after the whole file is read. The
                // second call passes 2 with 0xF4, matching the adjacent registers 0xF4 and 0xF5
                // loaded above.
                objSensor.OCAALD391.WriteBytes(0xF2);
                objSensor.OCAALD391.WriteBytes(0xF4, 2);
               
                sr?.Dispose();
            }
            else
            {
                sr.Dispose();
                MessageBox.Show("Please select a valid file to load data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {

            try
            {
                // A path with no extension has any file at that exact path deleted, and the data
                // goes to the same name with ".txt" added instead.
                string fn = Path.GetFullPath(filename);
                if (Path.HasExtension(fn) == false)
                {
                    File.Delete(fn);
                    filename = Path.ChangeExtension(fn, ".txt");
                }

                StreamWriter sw = File.CreateText(filename);

                sw.WriteLine(CBoard.SensorName + " Development Desktop-Memory Map Register values");
                // DateTime.Now.ToString uses the current culture, so the date format depends on
                // the machine; the loader skips this line and never parses it.
                sw.WriteLine("Date and time of file saved " + DateTime.Now.ToString());
                sw.WriteLine("Address   Data");
                sw.WriteLine();
                // Addresses and data are written as two-digit hex with InvariantCulture, keeping
                // the data at character offset 10 where LoadSensorSettings expects it.
                sw.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF2) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.OCAALD391.PressureExtendedMMPShadow[0xF2]));
                sw.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF4) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.OCAALD391.PressureExtendedMMPShadow[0xF4]));
                sw.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF5) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.OCAALD391.PressureExtendedMMPShadow[0xF5]));
                sw.WriteLine("END");
                sw.Close();
            }
            catch (Exception Exp)
            {
                // Write failures are reported only on the console; the caller gets no error.
                Console.WriteLine(Exp.Message);
            }
        }

        void IMVDLLPlugin.ResizeViews()
        {
            base.ResizePanels();
        }

        void IMVDLLPlugin.SetFocus()
        {
            this.Focus();
        }

        void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
        {
        }

        #endregion Interface Implementation

        #region Event Handler

        /// <summary>
        /// Start resets all plotters and, on a new session, opens a datalog. Stopping with
        /// newSession also closes that datalog in StopStreaming. Gas settings are applied and
        /// undone only when BME680Enabled and newSession are both true.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start)
            {
                objTemparaturePlotter.ResetPlotter(true);
                objHumidityPlotter.ResetPlotter(true);
                objPressurePlotter.ResetPlotter(true);
                if (newSession)
                {
                    this.PrepareDatalog();
                }
                blStartButtonClicked = true;
                // The streaming buffer is cleared before streaming starts, so samples left over
                // from an earlier run are not plotted.
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                if (BME680Enabled && newSession)
                {
                    GasStreamingSetting();
                    objGasPlotter.ResetPlotter(true);
                    this.DisableControlsWhileStreaming(false);
                    this.SetResetGasSettingsStreaming(true, Convert.ToByte(customNumUpdownChannelCount.Value));
                }
                this.StartStreaming();
                this.txtCustomSamplingRate.Enabled = false;
                rdbtnDefaultSamplingRate.Enabled = false;
                rdbtnCustomSamplingRate.Enabled = false;
                panSelfTest.Enabled = false;
            }
            else
            {

                this.StopStreaming(newSession);
                if (BME680Enabled && newSession)
                {
                    this.SetResetGasSettingsStreaming(false, Convert.ToByte(customNumUpdownChannelCount.Value));
                    this.DisableControlsWhileStreaming(true);
                }
                panSelfTest.Enabled = true;
            }
        }

        /// <summary>
        /// Stops sensor streaming. The extra synchronous streaming stop is sent only for a new
        /// session with gas enabled on the VC shuttle board type.
        /// </summary>
        private void StopStreaming(bool newSession)
        {
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
            if (newSession && BME680Enabled && CBoard.BoardType == CBoard.EBoardtype.SHUTTLE_BOARD_VC)
            {
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            blStartButtonClicked = false;
            if (newSession)
            {
                this.ObjDataExport.EndDatalog();
            }
            // The custom rate text box is re-enabled only when the custom rate option is selected,
            // keeping it consistent with the radio buttons.
            this.txtCustomSamplingRate.Enabled = this.rdbtnCustomSamplingRate.Checked;
            rdbtnDefaultSamplingRate.Enabled = true;
            rdbtnCustomSamplingRate.Enabled = true;
            blIsUpdateGraphRequired = true;
            cmbPowerMode.Enabled = true;
        }

        void IMVDLLPlugin.SensorInterface()
        {

            InterfaceSelection ObjInterfaceSelection = new InterfaceSelection(this, objSensor);

            if (BME680Enabled)
            {
                ObjInterfaceSelection.GasInterfaceSelection(objGasSensor);
            }
            // EEPROM values are read again only when the dialog is confirmed with OK. The Join on
            // the current thread is a plain 1000 ms pause before that read.
            if (DialogResult.OK == ObjInterfaceSelection.ShowDialog())
            {
                System.Threading.Thread.CurrentThread.Join(1000);
                this.GetEEPROMValues();
            }
        }

        #endregion Event Handler

        #region Initialization

        /// <summary>
        /// Configure Board Interface settings from Xml
        /// </summary>
        private void ConfigSensorInterface()
        {
            SPISettings spiSettings = this.objReadEnvironementalSensorConfig.GetCommSettings().SPISettings;

            // Each XML value is parsed as UInt16 and narrowed to a byte before being cast to its
            // enum, so the setting must hold the enum's numeric value.
            CInterfaceSelection.SPILength = (ESPILength)(byte)Convert.ToUInt16(spiSettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)Convert.ToUInt16(spiSettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)(byte)Convert.ToUInt16(spiSettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)Convert.ToUInt16(this.objReadEnvironementalSensorConfig.GetCommSettings().I2CSettings.SelectedI2CSpeed);

            ConfigureEnvironmentalSensorInterface();

            if (BME680Enabled)
            {
                this.ConfigureGasSensorInterface();
            }
        }

        private void ConfigureEnvironmentalSensorInterface()
        {
            // Only the first SPI config entry and its first chip select are used.
            objSensor.OCAALD391.ChipSelect = this.PopulateChipSelect(this.objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData().SPIConfigList[0].ChipSelect[0].PinType, this.objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData().SPIConfigList[0].ChipSelect[0].MultiIOPinNo);

            objSensor.OCAALD391.ProtocolSelect = MultioIOMASKS.MultiIO_0;

            if (objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData().SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
            {
                objSensor.OCAALD391.AnalogSwitchState = EONOFF.ON;
            }
            else
            {
                objSensor.OCAALD391.AnalogSwitchState = EONOFF.OFF;
            }
            // The load address is parsed as hex, so "76" becomes 0x76 (118). The value is assigned
            // to a static member, so it applies at the type level rather than per instance.
            CAALD391.DeviceAddress = Convert.ToUInt16(this.objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData().objI2CDetails.LoadAddress, 16);
        }

        private void ConfigureGasSensorInterface()
        {
            CAALD791.DeviceAddress = Convert.ToUInt16(this.objReadEnvironementalSensorConfig.GetGasSensorConfiguredData().objI2CDetails.LoadAddress, 16);
            objGasSensor.SensorInterface = ESensorInterface.I2C;
        }

        /// <summary>
        /// A pin type containing "multi" in any case has the pin number appended, so a type of "X"
        /// with pin 3 is looked up as "X3", with case kept. Any other type is lowercased first.
        /// Enum.Parse throws if no EChipSelect member matches. The result maps to
        /// ESensorInterfaceCS by numeric value.
        /// </summary>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect objType;
            if (pintype.ToLower().Contains("multi"))
            {
                string sde = pintype + Convert.ToString(pinno);
                objType = (EChipSelect)Enum.Parse(typeof(EChipSelect), sde);
            }
            else
            {
                objType = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            return (ESensorInterfaceCS)Convert.ToByte(objType);
        }

        #region Plotter

        public void SetDefaultViewAlignment()
        {
            this.CalculateDefaultViewAlignment();
            this.SetDefaultView();
        }

        public void RealignViews()
        {
            // With gas enabled, the gas and temperature panels are added at runtime. Otherwise the
            // gas panel is hidden, removed and its menu item hidden, and only the temperature
            // panel is added.
            if (BME680Enabled)
            {
                AddViewPanelDetailsRuntime(panGasSensorPlotter, gasToolStripMenuItem, true, true);
                AddViewPanelDetailsRuntime(panTemperaturePlotter, temperatureToolStripMenuItem, true, false);
                humidityToolStripMenuItem.Enabled = true;
                gasToolStripMenuItem.Enabled = true;
            }
            else
            {
                dockingManager1.SetDockVisibility(panGasSensorPlotter, false);
                base.RemovePanelDetails(panGasSensorPlotter, gasToolStripMenuItem, true);
                AddViewPanelDetailsRuntime(panTemperaturePlotter, temperatureToolStripMenuItem, true, true);
                gasToolStripMenuItem.Visible = false;
            }
        }
        public override void CalculateDefaultViewAlignment()
        {
            var objRect = this.ClientRectangle;
            //Calc viewAlign for panGeneralSettings
            var objTag = panGeneralSettings.Tag as CPanelSizeLocation;

            if (objTag == null)
            {
                objTag = new CPanelSizeLocation();
                panGeneralSettings.Tag = objTag;
            }

            // Placement is recomputed when no resize is in progress or when the panel is still at
            // its default place, so a panel the user moved is kept during a resize.
            if (!Resizing || objTag.DefaultPlace)
            {
                objTag.DockStyle = (DockingStyle)DockingStyle.Left;
                // The settings panel is 368 px wide and as tall as the client area less the dock
                // tab height. Its x is the client's right edge minus 368.
                objTag.Size = new Size(368, objRect.Height - dockingManager1.DockTabHeight);
                objTag.Location = PointToScreen(new Point(objRect.Right - 368, objRect.Top));
                objTag.DefaultPlace = true;
            }

            // The list is built only once, so the panel set depends on BME680Enabled at the first
            // call. With gas enabled the temperature panel is not part of this layout.
            if (_plotterList == null)
            {
                _plotterList = new Dictionary<GradientPanel, PanelDetails>();
                //Align views based on board selected
                if (BME680Enabled)
                {
                    _plotterList.Add(panGasSensorPlotter, new PanelDetails(1, 0.34));
                    _plotterList.Add(panHumidityPlotter, new PanelDetails(.34, .33));
                    _plotterList.Add(panPressurePlotter, new PanelDetails(.67, .33));
                }
                else
                {
                    _plotterList.Add(panHumidityPlotter, new PanelDetails(1, 0.34));
                    _plotterList.Add(panPressurePlotter, new PanelDetails(.34, .33));
                    _plotterList.Add(panTemperaturePlotter, new PanelDetails(.67, .33));
                }
            }
            AlignPlotters();

        }
        private void AlignPlotters()
        {
            var objRect = this.ClientRectangle;

            for (int i = 0; i < _plotterList.Count; i++)
            {
                var plotterPanel = _plotterList.ElementAt(i).Key;
                var percentageSize = _plotterList.ElementAt(i).Value;
                var objTag = plotterPanel.Tag as CPanelSizeLocation;

                if (objTag == null)
                {
                    objTag = new CPanelSizeLocation();
                    plotterPanel.Tag = objTag;
                }

                if (!Resizing || objTag.DefaultPlace)
                {
                    objTag.DockStyle = (DockingStyle)DockingStyle.Fill;
                    // Width leaves 364 px for the settings panel. For example, with 600 px of
                    // usable height, the first entry (1, 0.34) is 204 px tall at the top. The
                    // second (0.34, 0.33) is 198 px tall at y 204, and the third (0.67, 0.33) is
                    // 198 px tall at y 402.
                    objTag.Size = new Size(objRect.Width - 364, (int)((objRect.Height - dockingManager1.DockTabHeight) * percentageSize.defaultViewSize));
                    if (percentageSize.percentageSize == 1)
                        objTag.Location = PointToScreen(new Point(objRect.Left, objRect.Top));
                    else
                        objTag.Location = PointToScreen(new Point(objRect.Left, (int)((objRect.Height - dockingManager1.DockTabHeight) * percentageSize.percentageSize)));

                    // PanelDetails is a struct, so percentageSize is a copy of the dictionary
                    // value. The size stored here lasts only for this iteration, so each pass
                    // recomputes AutoScrollMinSize from the current tag size minus 50.
                    if (percentageSize.panelSize.Width == 0 && percentageSize.panelSize.Height == 0)
                    {
                        percentageSize.panelSize = objTag.Size;
                    }
                    plotterPanel.AutoScrollMinSize = new Size(percentageSize.panelSize.Width - 50, percentageSize.panelSize.Height - 50);
                    objTag.DefaultPlace = true;
                }
            }
        }
        protected override void UpdateViewDetails()
        {
            // RealignViews runs first so the gas and temperature panels are set up before the
            // fixed panels are registered.
            this.RealignViews();
            gasStagnantToolStripMenuItem.Visible = false;
            base.AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            base.AddPanelDetails(panHumidityPlotter, humidityToolStripMenuItem, true, true, false);
            base.AddPanelDetails(panPressurePlotter, pressureToolStripMenuItem, true, true, false);
            base.AddPanelDetails(panCalibSeaLevelPressure, calibrationToolStripMenuItem, false, false, false);
            base.AddPanelDetails(panMemoryMap, memoryMapToolStripMenuItem, false, false, false);
            base.AddPanelDetails(panRegisterAccess, registerAccessToolStripMenuItem, false, false, false);
            base.AddPanelDetails(panDataExport, dataExportToolStripMenuItem, false, false, false);
            base.AddPanelDetails(panDial, dialToolStripMenuItem, false, false, false);
            base.AddPanelDetails(panSelfTest, SelfTestViewMenuItem, false, false, false);
        }

        #endregion Plotter
        #endregion Initialization
    }
}
