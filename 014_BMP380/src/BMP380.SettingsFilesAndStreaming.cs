/*
 * Loads and saves the sensor's register map as a text file, sets up the communication interface
 * and chip select from the configuration data, starts and stops streaming, and tears down the
 * plugin's views on dispose. Two device paths run side by side: when BMP380Enabled is set, calls
 * go through SensorBMP380Object.ObjBAP380 and registers 0x00 to 0x7F; otherwise they go through
 * SensorObject.ObjBAP284 and the ranges 0x80 to 0x83 and 0xEE to 0xFF. SaveSensorSettings writes
 * four header lines and then one fixed-width line per register. LoadSensorSettings skips that
 * header and reads the data from fixed columns, so the two formats must stay in step. Starting a
 * stream sends the device-specific streaming settings, then the start command, then sets the
 * plotter ranges. Stopping sends the stop command and re-enables the controls that the start
 * locked.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using BaseMasterView;
using LorveZo;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using BSTMVDLLInterface;
using XMLConfigData;
using XMLConfigLib;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace BMP380
{
    /// <summary>
    /// This Class BMP380 Controls all the functionality
    /// </summary>
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        #region Variables

        #region Public

        /// <summary>
        /// Sensor Default Sampling Frequency in Hz
        /// </summary>
        public double DataRate
        {
            // Used as the requested rate in SendBMP380PressureStreaming when the default sampling
            // rate option is selected. Nothing in this part of the class assigns it.
            get;
            set;
        }

        #endregion

        #endregion

        /// <summary>
        /// This function is used to Load the Sensor Settings/Memory mapped Register Values(.ini) file
        /// </summary>
        /// <param name="pathname">Loadable File path</param>
        private void LoadSensorSettings(string pathname)
        {
            #region Variables

            // intcnt is the register address being filled, and intASCIIvalue is the number parsed
            // from that register's line.
            int intcnt, intASCIIvalue;
            // The reader is disposed by hand on each early return and once more at the end, rather
            // than through a using block.
            StreamReader objReader = new StreamReader(pathname);

            string strline;

            #endregion

            // The first line must contain CBoard.SensorName, which is how SaveSensorSettings
            // starts its header. A file saved for another sensor name is rejected here before
            // anything is written to the device.
            strline = objReader.ReadLine();
            if (!strline.Contains(CBoard.SensorName))
            {
                MessageBox.Show("Please select a valid file to load data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                objReader.Dispose();
                return;
            }

            // These three reads skip the date line, the "Address   Data" column line and the blank
            // line that SaveSensorSettings writes after the sensor name.
            strline = objReader.ReadLine();

            strline = objReader.ReadLine();

            strline = objReader.ReadLine();

            // Registers 0x1B, 0x1C and 0x1D are captured while parsing so they can be written
            // again one at a time after the bulk write, in the order set out below.
            byte levelpressurelsb = 0;
            byte levelpressuremsb = 0;
            byte levelpressurexlsb = 0;

            // The wait cursor is put back to the default on every exit from here on, including the
            // parse-error returns.
            Cursor = Cursors.WaitCursor;
            if (BMP380Enabled)
            {
                // The loop runs while intcnt < 0x7F, so it reads 127 lines and fills addresses
                // 0x00 to 0x7E of _memoryMapValues3. The 0x7F line that SaveSensorSettings also
                // writes is not read.
                for (intcnt = 0; intcnt < 0x7f; intcnt++)
                {
                    strline = objReader.ReadLine();
                    // A saved line has "0x", two hex digits, six spaces, then "0x" and two hex
                    // digits. Columns 10 to 13 are therefore the data field with its prefix. For
                    // example, "0x1B      0x5A" yields "0x5A".
                    strline = strline.Substring(10, 4);
                    strline = strline.ToString();
                    try
                    {
                        // Convert.ToInt16 in base 16 accepts the "0x" prefix, so "0x5A" parses to
                        // 90. Text that is not hex ends the load with a message, and nothing has
                        // been written to the device at that point.
                        intASCIIvalue = Convert.ToInt16(strline, 16);
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Register values stored are incorrect. Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        objReader.Dispose();
                        Cursor = Cursors.Default;
                        return;
                    }

                    // The three level-pressure registers are only remembered here. They are still
                    // stored into the bulk map below like every other address.
                    if (0x1B == (byte)intcnt)
                    {
                        levelpressurelsb = (byte)intASCIIvalue;
                    }
                    if (0x1C == (byte)intcnt)
                    {
                        levelpressurexlsb = (byte)intASCIIvalue;
                    }
                    if (0x1D == (byte)intcnt)
                    {
                        levelpressuremsb = (byte)intASCIIvalue;
                    }

                    // The register's address is used directly as its index in the buffer that goes
                    // out in one bulk write.
                    _memoryMapValues3[(byte)intcnt] = (byte)intASCIIvalue;
                }
                // A thread joining itself cannot finish, so Join(500) simply blocks the UI thread
                // for 500 ms before the device writes begin.
                Thread.CurrentThread.Join(500);
                // LockRequired stays false for the whole write sequence and is set back to true
                // only after the last 0x1B write.
                LockRequired = false;
                // The whole buffer is written starting at register address 0, so each array index
                // lands on the register with that address.
                SensorBMP380Object.ObjBAP380.WriteBytes(0, _memoryMapValues3, EWriteRespone.WriteRead, 1, 0);
                // _resetDone and AllowIndexToUpdateAgain are raised only for the duration of the
                // single-register writes that follow, and both are lowered again right after them.
                _resetDone = true;
                SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = true;
                // 0x1B is first written with only its low two bits kept. For example, a saved 0x5A
                // becomes 0x02. The full saved value is written to 0x1B last, after 0x1C and 0x1D,
                // with one-second pauses between the writes.
                byte levelpressurelsb1 = Convert.ToByte((levelpressurelsb) & (0x03));
                SensorBMP380Object.ObjBAP380.Write(0x1B, levelpressurelsb1, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.Write(0x1C, levelpressurexlsb, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.Write(0x1D, levelpressuremsb, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.Write(0x1B, levelpressurelsb, EWriteRespone.WriteRead);
                SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = false;
                _resetDone = false;
                LockRequired = true;

                // The configuration check runs only after the full map and the level-pressure
                // registers are on the device.
                CheckConfigurationError();
            }
            else
            {
                // Four lines fill _memoryMapValues1. These match the 0x80 to 0x83 block that
                // SaveSensorSettings writes first for this device.
                for (intcnt = 0; intcnt < 0x4; intcnt++)
                {
                    strline = objReader.ReadLine();
                    strline = strline.Substring(10, 4);
                    strline = strline.ToString();
                    try
                    {
                        intASCIIvalue = Convert.ToInt16(strline, 16);
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Register values stored are incorrect. Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        objReader.Dispose();
                        Cursor = Cursors.Default;
                        return;
                    }
                    _memoryMapValues1[(byte)intcnt] = (byte)intASCIIvalue;
                }
                // 0x12 is 18 lines, which matches the 0xEE to 0xFF block that SaveSensorSettings
                // writes second.
                for (intcnt = 0; intcnt < 0x12; intcnt++)
                {
                    strline = objReader.ReadLine();
                    strline = strline.Substring(10, 4);
                    strline = strline.ToString();
                    try
                    {
                        intASCIIvalue = Convert.ToInt16(strline, 16);
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Register values stored are incorrect. Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        objReader.Dispose();
                        Cursor = Cursors.Default;
                        return;
                    }
                    _memoryMapValues2[(byte)intcnt] = (byte)intASCIIvalue;
                }
                // These six reads skip past the trailing lines. Once the file ends, ReadLine
                // returns null, and the results are not used.
                strline = objReader.ReadLine();
                strline = objReader.ReadLine();
                strline = objReader.ReadLine();
                strline = objReader.ReadLine();
                strline = objReader.ReadLine();
                strline = objReader.ReadLine();
                // Each buffer is written starting at the first address of the block it was read
                // from (0x80 and 0xEE). This mirrors the ranges that SaveSensorSettings writes.
                SensorObject.ObjBAP284.WriteBytes(0x80, _memoryMapValues1, EWriteRespone.WriteRead, 1, 0);
                SensorObject.ObjBAP284.WriteBytes(0xEE, _memoryMapValues2, EWriteRespone.WriteRead, 1, 0);
            }
            if (objReader != null)
                objReader.Dispose();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// This Function is used to Save the Sensor Settings/Current Memory mapped Values
        /// </summary>
        /// <param name="file"></param>
        private void SaveSensorSettings(string file)
        {
            #region Variables

            int intcnt;

            #endregion

            // Any exception from resolving the path through to closing the writer is written to
            // the trace log and shown to the user. The method itself does not throw.
            try
            {
                string fileExt = "";
                // Returning the complete path of the file  if relative path given
                fileExt = Path.GetFullPath(file);
                //Condition to change the file type based on the the path
                if (!Path.HasExtension(fileExt))
                {
                    // When the chosen name has no extension, any file already at that exact path
                    // is deleted, and the data goes to the same name with ".txt" added. For
                    // example, "regs" is removed and "regs.txt" is written.
                    File.Delete(fileExt);
                    file = Path.ChangeExtension(fileExt, ".txt");
                }

                // CreateText overwrites an existing file of the same name.
                StreamWriter objWriter = File.CreateText(file);
                // LoadSensorSettings checks that the first line contains the sensor name. It skips
                // the next three lines without reading them, so their text can change freely but
                // their count cannot.
                objWriter.WriteLine(CBoard.SensorName + " Development Desktop-Memory Map Register values");
                // The timestamp uses the current culture's format. The load path never parses it.
                objWriter.WriteLine("Date and time of file saved " + System.DateTime.Now.ToString());
                objWriter.WriteLine("Address   Data");
                objWriter.WriteLine();
                if (BMP380Enabled)
                {
                    // All 128 addresses 0x00 to 0x7F are written from BAP380SHADOWMMP, one line
                    // per address.
                    for (intcnt = 0; intcnt <= 0x7f; intcnt++)
                    {
                        // The format gives "0xAA      0xDD": the data prefix starts at column 10,
                        // which is the offset LoadSensorSettings reads. Changing the spacing or
                        // the digit width would break loading.
                        objWriter.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", intcnt) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[(byte)intcnt]));
                    }
                }
                else
                {
                    // The other device gets two blocks: 4 registers from 0x80 and 18 registers
                    // from 0xEE to 0xFF. The load path reads these in the same order.
                    for (intcnt = 0x80; intcnt <= 0x83; intcnt++)
                    {
                        objWriter.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", intcnt) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", SensorObject.ObjBAP284.BAP284SHADOWMMP[(byte)intcnt]));
                    }
                    for (intcnt = 0xEE; intcnt <= 0xFF; intcnt++)
                    {
                        objWriter.WriteLine("0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", intcnt) + "      0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", SensorObject.ObjBAP284.BAP284SHADOWMMP[(byte)intcnt]));
                    }
                }
                // The END marker and blank line fall within the six lines the non-BMP380 load path
                // skips at the end.
                objWriter.WriteLine("END");
                objWriter.WriteLine("");
                objWriter.Close();
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLine(e.Message);
                MessageBox.Show("Unable to save the register values!\n" + e.Message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This Function is used to resize all the user controls to occupy the maximum screen space 
        /// after switching two different sensor
        /// </summary>
        void IMVDLLPlugin.ResizeViews()
        {
            ResizePanels();
        }

        /// <summary>
        /// This function is used for the Set the focus for the plugin if more than one Sensor Plugin is loaded 
        /// in the desktop, it is accomplished using this function
        /// </summary>
        void IMVDLLPlugin.SetFocus()
        {
            Focus();            
        }

        /// <summary>
        /// This Function is invoked whenever the Interface info changed from the outside of 
        /// the plugin
        /// </summary>
        /// <param name="CInterface">SPI->0/I2C->1</param>
        void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
        {
        }

        /// <summary>
        /// On start, the streaming settings and start command are sent, the thread blocks for 200
        /// ms, both plotters are reset, and the register export, rate entry and (for BMP380)
        /// calibration menu are locked. On stop, the controls are restored and the interrupt and
        /// FIFO indicators are cleared. Both paths then call ControlsDisabled(Start) and
        /// CheckForHeaderExport. An exception in any step is only written to the trace log, and the
        /// steps after it are skipped.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            try
            {
                if (Start)
                {
                    StartStreaming();
                    // Join on the current thread acts as a 200 ms pause after the start command
                    // and before the plotters are reset.
                    Thread.CurrentThread.Join(200);
                    blStartButtonClicked = true;
                    objPressurePlotter.ResetPlotter(true);
                    objTemperaturePlotter.ResetPlotter(true);
                    TemperaturePlotterReset();
                    PressurePlotterReset();
                    isUpdatePlotterScaleRequired = true;
                    // The data log is prepared only when the caller marks a new session and an
                    // exporter exists. newSession defaults to false.
                    if (newSession && _objDataexport != null)
                    {
                        _objDataexport.PrepareDatalog();
                    }
                    btnExportRegisters.Enabled = false;
                    btnExportRegisters.BackColor = System.Drawing.SystemColors.ControlDark;
                    txtDefaultSamplingRate.Enabled = false;
                    if (BMP380Enabled)
                    {
                        calibrationRegistersToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    // The flag is cleared before the stop command is sent, whereas the start path
                    // sets it only after streaming has been started.
                    blStartButtonClicked = false;
                    StopStreaming();
                    if (_objInterruptsView != null)
                    {
                        _objInterruptsView.UpdateLEDControls(false, false, false, false);
                    }
                    if (_objFIFO != null)
                    {
                        _objFIFO.ClearLEDStatus(false);
                    }
                    btnExportRegisters.Enabled = true;
                    // This blue is the same one EnableFIFORelatedButtons uses for an enabled
                    // button, and ControlDark marks the disabled state.
                    btnExportRegisters.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                    // The rate text box comes back only when the custom rate option is selected.
                    // With the default option it stays disabled.
                    if (rdbtnCustomSamplingRate.Checked == true)
                    {
                        txtDefaultSamplingRate.Enabled = true;
                    }
                    if (BMP380Enabled)
                    {
                        calibrationRegistersToolStripMenuItem.Enabled = true;
                    }
                }
                ControlsDisabled(Start);
                CheckForHeaderExport();
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// This function is used to Stop the Sensor Streaming
        /// </summary>
        private void StopStreaming()
        {
            // Stopping uses the same command as starting, with the default ESamples value in place
            // of the sample count. blIsUpdateGraphRequired is set afterwards.
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, default(ESamples), CommandHeaderType.NORMAL_COMMAND_HEADER);
            blIsUpdateGraphRequired = true;
        }

        /// <summary>
        /// This function is used to initiate the sensor interface selection(I2C or SPI)
        /// </summary>
        void IMVDLLPlugin.SensorInterface()
        {
            // A new dialog is created on each call and shown modally. The field keeps the latest
            // instance so Dispose can release it.
            _objInterfaceSelection = new InterfaceSelection(this, this.SensorObject);
            _objInterfaceSelection.ShowDialog();
        }

        /// <summary>
        /// This function is used to load details regarding interface selection
        /// </summary>
        private void ConfigSensorInterface()
        {
            #region Variables

            // The SPI settings are read once here. The I2C speed is fetched separately below, and
            // only for the device variants that need it.
            XMLConfigData.SPISettings spiSettings = sensorConfiguration.GetCommSettings().SPISettings;

            #endregion

            // Each setting is stored as text, parsed as a decimal number, narrowed to a byte and
            // then cast to its enum. For example, "2" becomes enum value 2.
            CInterfaceSelection.SPILength = (ESPILength)(byte)Convert.ToUInt16(spiSettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)Convert.ToUInt16(spiSettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)(byte)Convert.ToUInt16(spiSettings.SelectedSPIMode);
            // The I2C speed is applied only when one of the BMP380, BMP382 or BMP284BA variants is
            // active. Otherwise the previous value is left in place.
            if (BMP380Enabled  || BMP382Enabled || BMP284BAEnabled)
            {
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)((byte)Convert.ToUInt16(sensorConfiguration.GetCommSettings().I2CSettings.SelectedI2CSpeed));
            }
            // Chip select, switch state and device address are applied after the bus timing
            // settings.
            ConfigurePressureSensorInterface();
        }

        /// <summary>
        /// This function is used to setting up the default interface using the config file(ASIC.xml)
        /// </summary>
        private void ConfigurePressureSensorInterface()
        {

            // Both device paths take their settings from the first SPI configuration entry and its
            // first chip-select entry.
            XMLConfigData.AsicConfiguredData currentConfig = sensorConfiguration.GetConfiguredPressureData();
            string pinType;
            byte pinno;
            //Set front end switch
            if (BMP380Enabled)
            {
                pinType = currentConfig.SPIConfigList[0].ChipSelect[0].PinType;
                pinno = currentConfig.SPIConfigList[0].ChipSelect[0].MultiIOPinNo;
                // The configured pin type and pin number are turned into the chip-select value by
                // PopulateChipSelect.
                SensorBMP380Object.ObjBAP380.ChipSelect = PopulateChipSelect(pinType, pinno);
                // ProtocolSelect is reset to the enum's zero value.
                SensorBMP380Object.ObjBAP380.ProtocolSelect = default(MultioIOMASKS);

                //set interface
                if (currentConfig.SPIConfigList[0].ChipSelect[0].MultiIOPinstate == true)
                {
                    // The configured MultiIOPinstate decides the switch state: true gives ON and
                    // false gives OFF.
                    SensorBMP380Object.ObjBAP380.AnalogSwitchState = EONOFF.ON;
                }
                else
                {
                    SensorBMP380Object.ObjBAP380.AnalogSwitchState = EONOFF.OFF;
                }

                //load Address
                SensorBMP380Object.ObjBAP380.DeviceAddress = Convert.ToUInt16(currentConfig.objI2CDetails.LoadAddress, 16);
            }
            else
            {
                // This is the same sequence for the other device object, using the same first
                // configuration entry.
                pinType = currentConfig.SPIConfigList[0].ChipSelect[0].PinType;
                pinno = currentConfig.SPIConfigList[0].ChipSelect[0].MultiIOPinNo;
                SensorObject.ObjBAP284.ChipSelect = PopulateChipSelect(pinType, pinno);
                SensorObject.ObjBAP284.ProtocolSelect = default(MultioIOMASKS);

                //set interface
                if (currentConfig.SPIConfigList[0].ChipSelect[0].MultiIOPinstate == true)
                {
                    SensorObject.ObjBAP284.AnalogSwitchState = EONOFF.ON;
                }
                else
                {
                    SensorObject.ObjBAP284.AnalogSwitchState = EONOFF.OFF;
                }
                //load Address
                SensorObject.ObjBAP284.DeviceAddress = Convert.ToUInt16(currentConfig.objI2CDetails.LoadAddress, 16);
            }
        }

        /// <summary>
        /// This function is used to initialise sensor communication
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            // The list of configured devices is passed unchanged to whichever setup object is
            // chosen below.
            List<AsicConfiguredData> asicConfiguredData = sensorConfiguration.GetAsicConfiguredDataList();
            CommunicationSetting commSetting = sensorConfiguration.GetCommSettings();

            SensorCommunicationSetup objCommunication;
            ESensorInterface eInterfaceSelect;

            // The active bus is decided by the configuration, not by the selected device. The
            // speed, mode and length strings are passed through unparsed.
            if (sensorConfiguration.IsI2CActive())
            {
                string i2cSpeed = commSetting.I2CSettings.SelectedI2CSpeed;
                objCommunication = new I2CCommunicationSetup(asicConfiguredData, i2cSpeed);
                eInterfaceSelect = ESensorInterface.I2C;
            }
            else
            {
                string SPICSpeed = commSetting.SPISettings.SelectedSPICSpeed;
                string SPIMode = commSetting.SPISettings.SelectedSPIMode;
                string SPILength = commSetting.SPISettings.SelectedSPILength;
                objCommunication = new SPICommunicationSetup(asicConfiguredData, SPICSpeed, SPILength, SPIMode);
                eInterfaceSelect = ESensorInterface.SPI;
            }
            // Only the active device object is told which bus is in use. The other one keeps its
            // previous value.
            if (BMP380Enabled)
            {
                SensorBMP380Object.SensorInterface = eInterfaceSelect;
            }
            else
            {
                SensorObject.SensorInterface = eInterfaceSelect;
            }
            // Initialise is called only after the interface has been recorded on the device
            // object, and the 200 ms block afterwards gives the bus time before any further
            // commands.
            objCommunication.Initialise(false, false);
            Thread.CurrentThread.Join(200);
        }

        /// <summary>
        /// This function is used to Initialise the FrontEnd
        /// </summary>
        /// <param name="pintype">Switch state</param>
        /// <param name="pinno">pin Number</param>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            // A pin type containing "multi" in any letter case has the pin number appended with
            // its original casing kept. For example, "Multi" with pin 5 parses as the member named
            // "Multi5". Any other pin type is lowercased before parsing.
            EChipSelect chipselect;
            if (pintype.ToLower().Contains("multi"))
            {
                string chipSelectString = pintype + Convert.ToString(pinno);
                // Enum.Parse is case-sensitive here and throws ArgumentException when no member
                // has that exact name.
                chipselect = (EChipSelect)Enum.Parse(typeof(EChipSelect), chipSelectString);
            }
            else
            {
                chipselect = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            // The chip-select value is carried over by its number, so EChipSelect and
            // ESensorInterfaceCS must share their numbering.
            return (ESensorInterfaceCS)(Convert.ToByte((byte)chipselect));
        }

        /// <summary>
        /// This function is used to stop the background worker, dispose the views and unSubscribe All the Events subscribed
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Teardown runs only when disposing and when the designer components exist. The whole
            // sequence sits in one try block: an exception logs its message and skips the
            // remaining steps, but base.Dispose still runs.
            if (disposing && (components != null))
            {
                try
                {
                    // The DoWork handler is unhooked before cancellation. CancelAsync only signals
                    // a request and does not wait for the worker to stop.
                    bgw.DoWork -= Bgw_DoWork;
                    bgw.CancelAsync();
                    bgw.Dispose();
                    if (_objRegisterAccess != null)
                    {
                        _objRegisterAccess.Dispose();
                    }
                    if (_objCalibration != null)
                    {
                        // Of the view fields disposed here, only _objCalibration is also cleared
                        // to null.
                        _objCalibration.Dispose();
                        _objCalibration = null;

                    }
                    if (_objBinaryView != null)
                    {
                        _objBinaryView.Dispose();
                    }
                    if (_objCalibrationRegistersView != null)
                    {
                        _objCalibrationRegistersView.Dispose();
                    }
                    if (objDial != null)
                    {
                        objDial.Dispose();
                    }
                    if (_objDataexport != null)
                    {
                        _objDataexport.Dispose();
                    }
                    if (_objInterfaceSelection != null)
                    {
                        _objInterfaceSelection.Dispose();
                    }
                    if (_objFIFO != null)
                    {
                        _objFIFO.Dispose();
                    }
                    if (_objInterruptView != null)
                    {
                        _objInterruptView.Dispose();
                    }
                    if (_objInterruptsView != null)
                    {
                        _objInterruptsView.Dispose();
                    }
                    _objCRCFunctionality = null;
                    // The view manager and docking manager are released before the designer
                    // components they are attached to.
                    DisposeViewManager(true);
                    dockingManager1.Dispose();
                    components.Dispose();
                    // The memory map events are unsubscribed after the components are gone. The
                    // device objects are released after that.
                    UnsubsribeMemoryMapEvents();
                    if (SensorObject != null)
                    {
                        SensorObject.dispose();
                        SensorObject = null;
                    }
                    if (SensorBMP380Object != null)
                    {
                        SensorBMP380Object.ObjBAP380.Dispose();
                        SensorBMP380Object = null;
                    }
                    // The earlier Dispose call leaves _objDataexport set, so this block runs
                    // whenever an exporter exists. It disposes the exporter again, clears the
                    // field and inverts the data export menu check.
                    if (_objDataexport != null)
                    {
                        _objDataexport.Dispose();
                        _objDataexport = null;
                        dataexporttoolStripMenuItem.Checked = !dataexporttoolStripMenuItem.Checked;
                    }
                }
                catch (Exception ex)
                {
                    VelviRex.BSTTraceLog.WriteLine(ex.Message);
                }
            }

            // The base class is disposed whatever the disposing flag and the state of components
            // are.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only a 29-byte response is used. ChipId becomes the bit 7 of byte 0x1C followed by the
        /// bit 6 of byte 4. For example, 0x80 and 0x40 give "11", and 0x80 and 0x00 give "10".
        /// _resetEvent is signalled only on that path, so a reply of any other length never
        /// releases a waiter.
        /// </summary>
        private void Protocol_IdentificationRegisterUpdate(byte[] readValue)
        {
            try
            {
                if ((readValue.Length == 29))
                {
                    long BMPDetect = (readValue[(0x4)] & 0x40) >> 6;
                    long ChipID = (readValue[0x1C] & 0x80) >> 7;
                    ChipId = string.Format("{0}{1}", ChipID, BMPDetect);
                    _resetEvent.Set();

                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The device-specific streaming settings must reach the protocol before the infinite start
        /// command. The plotter ranges are set after that, once _samplingTime has been refreshed by
        /// the settings step.
        /// </summary>
        private void StartStreaming()
        {
            if (BMP380Enabled)
            {
                SendBMP380PressureStreaming();
            }
            else
            {
                SendPressureStreaming();
            }
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
            UpdateNumberofSamplestoRead();
        }

        /// <summary>
        /// This function is used to update the Render Sample count based on the selected X axis and sampling freqeuncy
        /// </summary>
        private void UpdateNumberofSamplestoRead()
        {
            // Both plotters start their X axis at the current time as an OLE Automation date (days
            // since 1899-12-30) and span _spanDuration.
            objPressurePlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
            objTemperaturePlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
            // The reset point is computed from the sampling time chosen when the streaming
            // settings were sent and from the ring buffer duration. Both plotters get the same
            // value.
            double resetTillSamples = CInterfaceSelection.NumberOfSamples(_samplingTime, _ringbufferduration);
            objPressurePlotter.ResetSamples = resetTillSamples;
            objTemperaturePlotter.ResetSamples = resetTillSamples;
        }
        /// <summary>
        /// This function is used to send the BMP284 data streaming settings
        /// </summary>
        private void SendPressureStreaming()
        {
            // Streaming settings for the non-BMP380 device are built here and sent as a general
            // settings command followed by a sensor settings command. Data is read from 0xF7 and
            // status from 0xFD.
            SSensorStreamingSetting sensorStreamingSetting = new SSensorStreamingSetting();
            SSensorDetails sensorDetails = new SSensorDetails();
            ESensorInterface eInterfaceSelect;

            sensorDetails.AccelAddress = 0xF7;
            // Both counts set here are replaced in the interface branch below: 8 data bytes and 2
            // status bytes for SPI, or 7 and 1 for I2C.
            sensorDetails.AccelCount = 6;
            sensorDetails.StatusRegisterAddress = 0xFD;
            sensorDetails.StatusRegisterCount = 1;
            sensorDetails.Int1 = MultiIO.MultiIO_4;
            sensorDetails.Int2 = MultiIO.MultiIO_7;
            sensorDetails.NoofInterrupts = 1;

            sensorStreamingSetting.SensorID = (byte)eSensor.Pressure;
            sensorStreamingSetting.SensorCommandSize = 15;
            if (SensorObject.ObjBAP284.EInterfaceSelection == ESensorInterface.SPI)
            {
                // For SPI, the sensor interface value is the device's chip-select value cast
                // across. For I2C, the fixed I2C value is used instead.
                sensorStreamingSetting.SensorInterface = (ESensorAndChipSelect)SensorObject.ObjBAP284.ChipSelect;
                eInterfaceSelect = ESensorInterface.SPI;
                sensorDetails.AccelCount = 8;
                sensorDetails.StatusRegisterCount = 2;
            }
            else
            {
                sensorStreamingSetting.SensorInterface = ESensorAndChipSelect.I2C;
                eInterfaceSelect = ESensorInterface.I2C;
                sensorDetails.AccelCount = 7;
                sensorDetails.StatusRegisterCount = 1;
            }
            // The analog switch is always sent as ON, whatever state
            // ConfigurePressureSensorInterface gave the device object.
            sensorStreamingSetting.AnalogSwitchState = EONOFF.ON;
            //In case of I2C Interface below Chipselect information is not relavent
            //Device Address Register should be updated wuth the Same address which was loaded(1st selected from dropdown list)
            sensorStreamingSetting.DeviceAddress = SensorObject.ObjBAP284.DeviceAddress;

            {
                // The default option takes its sampling time from UpdateDefaultSamplingRate. The
                // custom option computes it from the text box rate, the interface and the switch
                // state.
                if (rdbtnDefaultSamplingRate.Checked == true)
                {
                    _samplingTime = UpdateDefaultSamplingRate();
                }
                else
                {
                    _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(eInterfaceSelect, txtDefaultSamplingRate.DoubleValue, (byte)(sensorDetails.AccelCount + sensorDetails.StatusRegisterAddress + sensorDetails.NoofInterrupts), ((byte)sensorStreamingSetting.AnalogSwitchState));
                }
            }

            // Only a millisecond unit is kept as such. Every other unit reported by the sampling
            // time is sent as seconds.
            sensorStreamingSetting.SamplingTime = _samplingTime.SamplingTime;
            if(_samplingTime.timeInUnits == ESamplingTimeUnit.MilliSecond)
            {
                sensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            }
            else
            {
                sensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.Second;
            }
            sensorStreamingSetting.SensorDetails = sensorDetails;

            //Prepare for Streaming
            Protocol.Set.GeneralStreamingSettings((byte)ESamples.OneSample, (byte)ESensorAndChipSelect.ChipSelectSensor, (ushort)0xFA, ESamplingTimeUnit.MilliSecond, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.SensorStreamingSettings(sensorStreamingSetting, CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no);
        }

        /// <summary>
        /// This function is used to send the BMP380 data streaming settings
        /// </summary>
        private void SendBMP380PressureStreaming()
        {
            // Streaming settings for the BMP380 are built here. The flow is the same as in
            // SendPressureStreaming, but data is read from 0x03 and status from 0x11.
            SSensorStreamingSetting sensorStreamingSetting = new SSensorStreamingSetting();
            SSensorDetails sensorDetails = new SSensorDetails();
            ESensorInterface eInterfaceSelect;

            sensorDetails.AccelAddress = 0x03;
            sensorDetails.StatusRegisterAddress = 0x11;
            sensorDetails.Int1 = MultiIO.MultiIO_4;
            sensorDetails.Int2 = MultiIO.MultiIO_7;
            sensorDetails.NoofInterrupts = 1;

            sensorStreamingSetting.SensorID = (byte)eSensor.Pressure;
            sensorStreamingSetting.SensorCommandSize = 15;
            if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.SPI)
            {
                sensorStreamingSetting.SensorInterface = (ESensorAndChipSelect)SensorBMP380Object.ObjBAP380.ChipSelect;
                eInterfaceSelect = ESensorInterface.SPI;
                // The counts are set only in this branch: 8 data bytes and 2 status bytes for SPI,
                // or 7 and 1 for I2C.
                sensorDetails.AccelCount = 8;
                sensorDetails.StatusRegisterCount = 2;
            }
            else
            {
                sensorStreamingSetting.SensorInterface = ESensorAndChipSelect.I2C;
                eInterfaceSelect = ESensorInterface.I2C;
                sensorDetails.AccelCount = 7;
                sensorDetails.StatusRegisterCount = 1;
            }
            sensorStreamingSetting.AnalogSwitchState = EONOFF.ON;
            //In case of I2C Interface below Chipselect information is not relavent
            //Device Address Register should be updated wuth the Same address which was loaded(1st selected from dropdown list)
            sensorStreamingSetting.DeviceAddress = SensorBMP380Object.ObjBAP380.DeviceAddress;

            {
                // The default option here computes the sampling time from the DataRate property,
                // unlike the other device, which calls UpdateDefaultSamplingRate.
                if (rdbtnDefaultSamplingRate.Checked == true)
                {
                    _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(eInterfaceSelect, DataRate, (byte)(sensorDetails.AccelCount + sensorDetails.StatusRegisterAddress + sensorDetails.NoofInterrupts), ((byte)sensorStreamingSetting.AnalogSwitchState));
                }
                else
                {
                    _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(eInterfaceSelect, txtDefaultSamplingRate.DoubleValue, (byte)(sensorDetails.AccelCount + sensorDetails.StatusRegisterAddress + sensorDetails.NoofInterrupts), ((byte)sensorStreamingSetting.AnalogSwitchState));
                }
            }

            // Millisecond units are kept. Any other unit is sent as seconds.
            sensorStreamingSetting.SamplingTime = _samplingTime.SamplingTime;
            if (_samplingTime.timeInUnits == ESamplingTimeUnit.MilliSecond)
            {
                sensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            }
            else
            {
                sensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.Second;
            }
            sensorStreamingSetting.SensorDetails = sensorDetails;

            //Prepare for Streaming
            Protocol.Set.GeneralStreamingSettings((byte)ESamples.OneSample, (byte)ESensorAndChipSelect.ChipSelectSensor, (ushort)0xFA, ESamplingTimeUnit.MilliSecond, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.SensorStreamingSettings(sensorStreamingSetting, CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no);
        }

        /// <summary>
        /// This function is used enabling or disabling the group box control during the sensor streaming.
        /// </summary>
        /// <param name="disabled">0-Enable/1-Disable</param>
        private void ControlsDisabled(bool disabled)
        {
            // Only a start (disabled true) resets both plotters and clears the buffered streaming
            // data. A stop leaves the plotted data in place.
            if (disabled)
            {
                objTemperaturePlotter.ResetPlotter(true);
                objPressurePlotter.ResetPlotter(true);
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
            }
            // The power mode box depends only on whether temperature or pressure is checked.
            // Streaming state does not affect it.
            if (!chkTemperatureEnable.Checked && !ChkPressureEnable.Checked)
            {
                cmbPowerMode.Enabled = false;
            }
            else
            {
                cmbPowerMode.Enabled = true;
            }
            // The rate option buttons are locked while streaming and unlocked when it stops.
            rdbtnDefaultSamplingRate.Enabled = !disabled;
            rdbtnCustomSamplingRate.Enabled = !disabled;

            if (_objCalibrationRegistersView != null)
            {
                // The property receives false when streaming starts and true when it stops.
                _objCalibrationRegistersView.DisableReadButton = !disabled;//Sensor Registers Read
            }

            if (_objFIFO != null)
            {
                _objFIFO.DisableButton(!disabled);//Enable or disable the FIFO-ReadFrameCount button.
            }
        }

        /// <summary>
        /// This function is used to enable or disable the given button control
        /// </summary>
        /// <param name="control">Button Control</param>
        /// <param name="enable">Enable/Disable</param>
        private void EnableFIFORelatedButtons(Button control, bool enable)
        {
            if (enable == true)
            {
                // Enabled buttons use the same blue as the export button in HandleStreamingData.
                // The text stays white in both states, and Enabled is set after the colours.
                control.BackColor = Color.FromArgb(0, 59, 106);
                control.ForeColor = Color.White;
            }
            else
            {
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }
            control.Enabled = enable;
        }

        /// <summary>
        /// Process the given streaming data
        /// </summary>
        /// <param name="data">Streaming data</param>
        private void FIFOStreamingProcessing(Byte[] data)
        {
            // Only whole 6-byte frames are processed. temp stays 0 when data is shorter than 6
            // bytes, and then the loop does not run.
            byte temp = 0;
            _objFIFO.FIFOInterruptsUpdate(data);

            byte[] headermode = new byte[1];
            int intheaderindex = 0;
            // The first byte is always dropped, and time-based streaming drops two more trailing
            // bytes. For example, 20 bytes not time-based give 19 payload bytes and 3 frames,
            // while 20 bytes time-based give 17 payload bytes and 2 frames.
            if (_objFIFO.TimebasedStreamingEnabled == true)
            {
                intheaderindex = (data.Length) - 3;
            }
            else
            {
                intheaderindex = (data.Length) - 1;
            }
            // Resizing the one-byte array to the payload length gives a buffer of exactly the size
            // that the copy below fills.
            Array.Resize(ref headermode, intheaderindex);
            if (data.Length >= 6)
            {
                temp = Convert.ToByte((headermode.Length) / 6);
            }
            // The copy starts at data[1], so the payload excludes the leading byte.
            Array.Copy(data, 1, headermode, 0, headermode.Length);
            byte bytearraypoint = 0;
            // intcount counts frames from 1, and bytearraypoint moves 6 bytes per frame through
            // the same payload buffer.
            for (int intcount = 1; intcount <= temp; intcount++)
            {
                var fifoStreaming = new List<double>();
                // The whole payload goes in with the current offset. The values tested and copied
                // below are read from objPressureTempData after this call.
                SensorObject.StreamManager.AssignStreamingData(headermode, true, bytearraypoint);
                //Increament bytearraypoint so that the next array will looks through sensor streaming data
                bytearraypoint += 6;
                // A frame whose six raw bytes are all zero adds no row, but intcount still
                // advances. The index passed on is therefore the frame's position in the payload,
                // not a count of rows sent.
                if (objPressureTempData.TempXLSB != 0 || objPressureTempData.TempLSB != 0 || objPressureTempData.TempMSB != 0 || objPressureTempData.PressureXLSB != 0 || objPressureTempData.PressureLSB != 0 || objPressureTempData.PressureMSB != 0)
                {
                    // The row order is the six raw bytes, uncompensated temperature, uncompensated
                    // pressure, altitude, sea-level pressure, temperature and absolute pressure,
                    // 12 values in all. Receivers depend on this order.
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.TempXLSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.TempLSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.TempMSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.PressureXLSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.PressureLSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.PressureMSB));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.UnCompensatedTemperature));
                    fifoStreaming.Add(Convert.ToDouble(objPressureTempData.UnCompensatedPressure));
                    //to calculate the current value
                    UpdateCurrentValues();

                    //Copy the altitude data to the fifo streaming data
                    fifoStreaming.Add(Convert.ToDouble(currentAltitude));

                    //Copy the pressure data to the fifo streaming data
                    fifoStreaming.Add(Convert.ToDouble(currentSeaLevelPressure));

                    //Copy the temperature data to the fifo streaming data
                    fifoStreaming.Add(Convert.ToDouble(currentTemperature));

                    //Copy the pressure data to the fifo streaming data
                    fifoStreaming.Add(Convert.ToDouble(currentAbsolutePressure));

                    // Each row is passed on as soon as it is built, together with its 1-based
                    // frame position.
                    _objFIFO.FIFOStreamingData(fifoStreaming.ToArray(), intcount);

                }
            }
        }
    }
}
