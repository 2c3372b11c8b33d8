/*
 * Lays out the settings panel of a pressure and temperature sensor view and keeps that view in
 * step with data from the board. Feature replies and memory-map frames from the protocol are
 * written into the static settings objects, the register shadow and the register user controls. A
 * background worker drains the streaming buffer and passes each streaming frame to the sensor's
 * stream manager. It then refreshes the text boxes, plotters and dial on the form's thread and
 * exports the data. Starting a stream resets the plotters and derives a sampling time, stepped to
 * 0.25 ms and converted to milliseconds or microseconds, before sending the start command. The
 * menu handlers show or hide the docked panels.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Timers;
using System.Threading;


using static GarmeZo.Protocol;
using GarmeZo;
using DralaDor;

using BaseMasterView;
using BSTMVDLLInterface;


namespace BMP180
{
    /// <summary>
    /// This class implements all the methods and events specific to SensorView.
    /// This class will be displayed in BSTMasterView.
    /// Each slave plug-ins should contain this class.
    /// Name of this class should be the name of the project
    /// </summary>
    public partial class BMP180 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Places the general-settings and sampling controls into their table layouts by column and
        /// row. Rows in the pressure and temperature table run altitude 0, sea-level pressure 1,
        /// uncompensated pressure 2, uncompensated temperature 3, absolute pressure 4 and absolute
        /// temperature 5, with labels in column 0 and text boxes in column 1.
        /// </summary>
        private void GeneralsettingsAlignment()
        {
            tlbPressureandtempsettings.Controls.Add(lblAbsolutealtitude, 0, 0);
            tlbPressureandtempsettings.Controls.Add(lblAbsolutepressure, 0, 4);
            tlbPressureandtempsettings.Controls.Add(lblAbsolutetemperature, 0, 5);
            tlbPressureandtempsettings.Controls.Add(lblSealevelpressure, 0, 1);
            tlbPressureandtempsettings.Controls.Add(lblUncomppressure, 0, 2);
            tlbPressureandtempsettings.Controls.Add(lblUncomptemperature, 0, 3);

            tlbPressureandtempsettings.Controls.Add(txtAbsolutealtitude, 1, 0);
            tlbPressureandtempsettings.Controls.Add(txtAbsolutepressure, 1, 4);
            tlbPressureandtempsettings.Controls.Add(txtAbsolutetemperature, 1, 5);
            tlbPressureandtempsettings.Controls.Add(txtSealevelpressure, 1, 1);
            tlbPressureandtempsettings.Controls.Add(txtUncomppressure, 1, 2);
            tlbPressureandtempsettings.Controls.Add(txtUncomptemperature, 1, 3);


            // Only four rows get a unit combo box in column 2; the two uncompensated rows have
            // none, because UpdateGeneralSettings shows those values raw.
            tlbPressureandtempsettings.Controls.Add(cmbAbsolutealtitude, 2, 0);
            tlbPressureandtempsettings.Controls.Add(cmbAbsolutepressure, 2, 4);
            tlbPressureandtempsettings.Controls.Add(cmbAbsolutetemperature, 2, 5);
            tlbPressureandtempsettings.Controls.Add(cmbSealevelpressure, 2, 1);

            // In the sampling table, mode takes row 0, oversampling ratio row 1 and samples row 2,
            // with the samples combo placed in column 2 of its row.
            tlbPressuresampling.Controls.Add(lblOversamplingratio, 0, 1);
            tlbPressuresampling.Controls.Add(lblSamples, 0, 2);

            tlbPressuresampling.Controls.Add(cmbOversamplingratio, 1, 1);
            tlbPressuresampling.Controls.Add(cmbSamples, 2, 2);

            tlbPressuresampling.Controls.Add(lblMode, 0, 0);
            tlbPressuresampling.Controls.Add(cmbMode, 1, 0);

        }

        /// <summary>
        /// UpDownValueChanged event from UserControl 
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="MemValue"></param>
        private void userControl_UpDownValueChanged(byte Address, byte MemValue)
        {
            // bUpdateControl is true only for this single indexed write into the shadow map and is
            // reset right after, so whatever the shadow does with that flag applies to this user
            // edit alone and not to writes from Protocol_MemoryMapUpdate.
            objSensor.oCAAZO291.oCAAZO291MMPShadow.bUpdateControl = true;
            objSensor.oCAAZO291.oCAAZO291MMPShadow[Address] = MemValue;
            objSensor.oCAAZO291.oCAAZO291MMPShadow.bUpdateControl = false;          
        }

        /// <summary>
        /// Executed by delegate from DataAvailablePollingTimer to update user controls in view
        /// </summary>
        /// <param name="byFeature">Feature byte to determine which control to update</param>
        /// <param name="usValues">list of values related to the Feature</param>
        private void Protocol_Controlsupdate(byte byFeature, params UInt16[] usValues)
        {
            // Every feature shares one layout: usValues[1] picks the pin or sub-setting and
            // usValues[0] holds the value, except INTERFACE and the configuration-time feature,
            // which read indices 1 to 3 or 1 to 4. Feature bytes not listed leave every setting
            // unchanged.
            switch (byFeature)
            {
                case (byte)ECommandFeature.ASW:
                    HandleAnalogSwitchStates(usValues);
                    break;
                
                case (byte)ECommandFeature.IODIR:
                    // usValues[1] selects which of the pins 0 to 8 to change, and any nonzero
                    // usValues[0] sets it to true. For example, {1, 3} sets MultiIO3 to true and
                    // {0, 3} clears it. A pin index above 8 changes nothing.
                    switch (usValues[1])
                    {
                        case 0:
                            CSensorGeneralSettings.oIODir.MultiIO0 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 1:
                            CSensorGeneralSettings.oIODir.MultiIO1 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 2:
                            CSensorGeneralSettings.oIODir.MultiIO2 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 3:
                            CSensorGeneralSettings.oIODir.MultiIO3 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 4:
                            CSensorGeneralSettings.oIODir.MultiIO4 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 5:
                            CSensorGeneralSettings.oIODir.MultiIO5 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 6:
                            CSensorGeneralSettings.oIODir.MultiIO6 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 7:
                            CSensorGeneralSettings.oIODir.MultiIO7 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 8:
                            CSensorGeneralSettings.oIODir.MultiIO8 = Convert.ToBoolean(usValues[0]);
                            break;
                    }
                    break;

                case (byte)ECommandFeature.IO:
                    // Same pin mapping as IODIR, but it writes the pin levels in oIOPin instead of
                    // the directions.
                    switch (usValues[1])
                    {
                        case 0:
                            CSensorGeneralSettings.oIOPin.MultiIO0 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 1:
                            CSensorGeneralSettings.oIOPin.MultiIO1 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 2:
                            CSensorGeneralSettings.oIOPin.MultiIO2 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 3:
                            CSensorGeneralSettings.oIOPin.MultiIO3 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 4:
                            CSensorGeneralSettings.oIOPin.MultiIO4 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 5:
                            CSensorGeneralSettings.oIOPin.MultiIO5 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 6:
                            CSensorGeneralSettings.oIOPin.MultiIO6 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 7:
                            CSensorGeneralSettings.oIOPin.MultiIO7 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 8:
                            CSensorGeneralSettings.oIOPin.MultiIO8 = Convert.ToBoolean(usValues[0]);
                            break;
                    }
                    break;

                case (byte)ECommandFeature.SPISPEED:
                    // The raw number is cast straight to the enum, so a value with no named member
                    // is stored as it is.
                    CInterfaceSelection.SPISPEED = (ESPISpeed)usValues[1];
                    break;
                case (byte)ECommandFeature.I2CSPEED:
                    CInterfaceSelection.I2CSPEED = (EI2CSpeed)usValues[1];
                    break;
                case (byte)ECommandFeature.INTERFACE:
                    // Needs at least four values: mode, length and speed come from indices 1, 2
                    // and 3, and a shorter array throws IndexOutOfRangeException.
                    CInterfaceSelection.SPIMODE = (ESPIMode)usValues[1];
                    CInterfaceSelection.SPILength = (ESPILength)usValues[2];
                    CInterfaceSelection.SPISPEED = (ESPISpeed)usValues[3];
                    break;
                // This case label comes from EFeatureID rather than ECommandFeature, but it is
                // compared as a byte against the same feature byte. It reads indices 1 to 4, each
                // truncated to a byte.
                case (byte)EFeatureID.FEATURE_CONFIGURATION_TIME:
                    CSensorGeneralSettings.IEC_I2C_BYTE = (byte)usValues[1];
                    CSensorGeneralSettings.IEC_SPI = (byte)usValues[2];
                    CSensorGeneralSettings.PM_RES = (byte)usValues[3];
                    CSensorGeneralSettings.AM_RES = (byte)usValues[4];
                    break;
            }
        }

        /// <summary>
        /// Used in UpdateControl event handler to check for Analog switch updates
        /// </summary>
        /// <param name="usValues">Values to determine state of the analog switch</param>
        private static void HandleAnalogSwitchStates(ushort[] usValues)
        {
            // Static because it only touches static settings; usValues[1] picks analog switch 0 to
            // 8 and nonzero usValues[0] closes it. Any other index is ignored.
            switch (usValues[1])
            {
                case 0:
                    CSensorGeneralSettings.oAsw.AswMultiIO0 = Convert.ToBoolean(usValues[0]);
                    break;
                case 1:
                    CSensorGeneralSettings.oAsw.AswMultiIO1 = Convert.ToBoolean(usValues[0]);
                    break;
                case 2:
                    CSensorGeneralSettings.oAsw.AswMultiIO2 = Convert.ToBoolean(usValues[0]);
                    break;
                case 3:
                    CSensorGeneralSettings.oAsw.AswMultiIO3 = Convert.ToBoolean(usValues[0]);
                    break;
                case 4:
                    CSensorGeneralSettings.oAsw.AswMultiIO4 = Convert.ToBoolean(usValues[0]);
                    break;
                case 5:
                    CSensorGeneralSettings.oAsw.AswMultiIO5 = Convert.ToBoolean(usValues[0]);
                    break;
                case 6:
                    CSensorGeneralSettings.oAsw.AswMultiIO6 = Convert.ToBoolean(usValues[0]);
                    break;
                case 7:
                    CSensorGeneralSettings.oAsw.AswMultiIO7 = Convert.ToBoolean(usValues[0]);
                    break;
                case 8:
                    CSensorGeneralSettings.oAsw.AswMultiIO8 = Convert.ToBoolean(usValues[0]);
                    break;
            }
        }

        /// <summary>
        /// Executed by delegate from DataAvailablePollingTimer to update user controls in view, 
        /// used for the Memory Map
        /// </summary>
        /// <param name="byMemoryMap">Byte array containing memory map values</param>
        private void Protocol_MemoryMapUpdate(byte[] byMemoryMap)
        {
            // Frames that arrive while the view is being disposed are dropped before any control
            // is touched.
            if (_isDisposing)
                return;

            // Frame layout used below: byte 0 is the byte count, byte 2 the first register
            // address, byte 3 the mux value, and register data starts at index 6.
            byte byBytesCount = byMemoryMap[0];           
            byte byAddress = byMemoryMap[2];
            byte FMUX = byMemoryMap[3];
            byte osscal = 0;

            objSensor.oCAAZO291.oCAAZO291MMP.bTransmittoBoard = false;

            // Only frames whose count byte is 0x16 or 0x22 are processed; other frames leave the
            // shadow and the controls untouched.
            if (byBytesCount == 0x16 || byBytesCount == 0x22)
            {
                // For a frame starting at register 0x80 with mux 0x20, the CRC covers 4 bytes from
                // index 6 (registers 0x80 to 0x83) plus 27 bytes from index 11 (0x85 onward), 31
                // bytes in all. Index 10, register 0x84, is the byte the memory-map panel shows as
                // the stored CRC. The frame must be at least 38 bytes long or Array.Copy throws.
                if (byAddress==0x80 && FMUX == 0x20)
                {
                    byte[] DeviceinfoBytes = new byte[4];
                    Array.Copy(byMemoryMap, 6, DeviceinfoBytes, 0, 4);

                    byte[] MMPValueBytes = new byte[27];
                    Array.Copy(byMemoryMap, 10 + 1, MMPValueBytes, 0, 27);

                    byte[] CrcBytes = new byte[DeviceinfoBytes.Length + MMPValueBytes.Length];
                    Array.Copy(DeviceinfoBytes, CrcBytes, DeviceinfoBytes.Length);
                    System.Array.Copy(MMPValueBytes, 0, CrcBytes, DeviceinfoBytes.Length, MMPValueBytes.Length);

                    // CRC_Calculator shifts the bytes of its argument in place, so it is given the
                    // fresh CrcBytes copy, and byMemoryMap keeps its values for the loop below.
                    txtCRCCalculated.Text = Convert.ToString(CRC_Calculator(CrcBytes));
                }
                

                // Index i and byAddress advance together, so index 6 maps to the start address, 7
                // to the next register, and so on. Being a byte, byAddress wraps from 0xFF to 0x00
                // if the frame runs past the end.
                for (int i = 6; i < byMemoryMap.Length; i++, byAddress++)
                {
                    // A register-access read waits for its address in an incoming frame: the first
                    // match fills the register-access fields once and clears the request.
                    if (blRegAccess && byAddress == byRegisterAccessAddress)
                    {
                        this.registerAccess1.numAdressRegAccess.Value = byAddress;
                        this.registerAccess1.numDataRegAccess1.Value = byMemoryMap[i];
                        blRegAccess = false;
                    }

                    // Every byte is stored in the shadow before the switch, so register 0xF5 is
                    // recorded too; its case only skips the control update.
                    objSensor.oCAAZO291.oCAAZO291MMPShadow[byAddress] = byMemoryMap[i];
                    switch (byAddress)
                    {

                        case 0xF5:
                            continue;
                        case 0xD0:
                            // Registers map to user controls as 0xD0 to 0, 0xE0 to 1, 0xF4 to 2,
                            // 0xF6 to 3, 0xF7 to 4 and 0xF8 to 5.
                            usercontrolArray[0].MemValue = byMemoryMap[i];
                            break;
                        case 0xE0:
                            usercontrolArray[1].MemValue = byMemoryMap[i];
                            break;
                        case 0xF4:
                            this.usercontrolArray[2].MemValue = byMemoryMap[i];
                            // Bits 7 and 6 of register 0xF4 give the oversampling setting. For
                            // example, 0xB4 & 192 = 0x80, and shifting right by 6 gives 2, so OSS
                            // becomes 2. For a field of 3, the combo box chooses between OSS 3
                            // (index 3 or lower) and 4 (index 4). Any higher index leaves OSS
                            // unchanged.
                            osscal = Convert.ToByte((byMemoryMap[i] & 192) >> 6);
                            if (osscal < 3) { objSensor.oCAAZO291.oCAAZO291STR.OSS = osscal; }
                            else if (osscal == 3 && this.cmbOversamplingratio.SelectedIndex<=3)
                            {
                                objSensor.oCAAZO291.oCAAZO291STR.OSS = 3;
                            }
                            else if (osscal == 3 && this.cmbOversamplingratio.SelectedIndex == 4)
                            {
                                objSensor.oCAAZO291.oCAAZO291STR.OSS = 4;
                            }
                            break;
                        case 0xF6:
                            usercontrolArray[3].MemValue = byMemoryMap[i];
                            break;
                        case 0xF7:
                            usercontrolArray[4].MemValue = byMemoryMap[i];
                            break;
                        case 0xF8:
                            this.usercontrolArray[5].MemValue = byMemoryMap[i];
                            break;
                    }
                }
            }            
        }

        /// <summary>
        /// BackGround worker, used for streaming actions
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker thread until MblRunBGWorker is cleared, sleeping 1 ms
            // on each pass to avoid spinning on an empty buffer.
            byte[] ByteArray = null;
            int SteramingBuffercount = 0;

            while (MblRunBGWorker)
            {

                Thread.Sleep(1);

                //Start Button Clicked.
                if (m_blStartButtonClicked)
                {
                    // The buffer count is read once per pass, and only that many samples are read.
                    // Samples that arrive meanwhile wait for the next pass.
                    SteramingBuffercount = ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (SteramingBuffercount > 0)
                    {
                        while (SteramingBuffercount != 0)
                        {
                            ByteArray = ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (ByteArray != null)
                            {
                                {

                                    // Only frames whose byte 4 is 0x86 are passed on; other frames
                                    // are read and dropped.
                                    if (ByteArray[4] == 0x86)
                                    {
                                        objSensor.StreamManager.AssignStreamingData(ByteArray);

                                        // HandleStreamingData sets this flag when streaming stops,
                                        // and the first streaming frame after that clears it. As a
                                        // result, UpdateGraph and UpdateTemperaturePlotter run
                                        // once on this thread per restart rather than for every
                                        // sample.
                                        if (m_blIsUpdateGraphRequired)
                                        {
                                            m_blIsUpdateGraphRequired = !m_blIsUpdateGraphRequired;
                                            UpdateGraph();
                                            UpdateTemperaturePlotter();
                                        }

                                        // Invoke blocks the worker until the form's thread has
                                        // refreshed the text boxes, plotters and dial, so the
                                        // drain rate is tied to how fast the UI keeps up. Inside
                                        // this delegate InvokeRequired is false, so
                                        // UpdateGeneralSettings updates directly.
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                            UpdateGeneralSettings();

                                            FeedingPlotterAndDial();
                                        });

                                        // Export runs back on the worker thread, after the display
                                        // has been updated for the same sample.
                                        DataExport();

                                    }

                                }

                            }

                            // The counter decreases for every read, null or not, so the inner
                            // loop always finishes.
                            SteramingBuffercount--;
                        }
                    }
                }

                //one sample is read and the streaming is stopped
                if (m_blGetOneSample)
                {
                    // Single-sample mode reads at most one entry per request: the flag is cleared
                    // after the first read, even a null one, which ends the inner loop. With an
                    // empty buffer the flag stays set and the next pass tries again.
                    SteramingBuffercount = ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (SteramingBuffercount > 0)
                    {
                        while (SteramingBuffercount != 0 && m_blGetOneSample)
                        {
                            ByteArray = ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (ByteArray != null)
                            {

                                if (ByteArray[4] == 0x86)
                                {
                                    objSensor.StreamManager.AssignStreamingData(ByteArray);
                                }

                            }
                            m_blGetOneSample = false;

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Used by UpdateGeneralSettings to hand a call made off the form's thread over to the form
        /// through Post.
        /// </summary>
        private readonly VelviRex.LatestUpdate _generalSettingsUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// To update BMP GeneraSettings Panel
        /// </summary>
        private void UpdateGeneralSettings()
        {
            // Called from the streaming worker: the text boxes are set on the form's thread.
            if (InvokeRequired)
            {
                // Returning right after Post means the body below only ever runs on the form's
                // thread.
                _generalSettingsUpdate.Post(this, UpdateGeneralSettings);
                return;
            }
            // In mode 2 the altitude and sea-level fields show "---"; the other modes fill them by
            // unit code. An unlisted unit code leaves the previous text in place.
            if (Mode == 2)
            {
                txtAbsolutealtitude.Text = "---";
                txtSealevelpressure.Text = "---";

            }
            else
            {
                switch (AltitudeUnit)
                {
                    case 0:
                        txtAbsolutealtitude.Text = objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm;
                        break;
                    case 1:
                        txtAbsolutealtitude.Text = objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet;
                        break;
                }

                switch (SeaLevelPressureUnit)
                {
                    case 0:
                        txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa;
                        break;
                    case 1:
                        txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg;
                        break;
                    case 2:
                        txtSealevelpressure.Text = objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi;
                        break;
                }

            }

            // Absolute pressure and temperature are refreshed in every mode, with units coded 0
            // hPa, 1 mmHg, 2 psi and 0 °C, 1 °F, 2 K.
            switch (AbsolutePressureUnit)
            {
                case 0:
                    txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa;
                    break;
                case 1:
                    txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg;
                    break;
                case 2:
                    txtAbsolutepressure.Text = objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI;
                    break;
            }

            switch (TemperatureUnit)
            {
                case 0:
                    txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegc;
                    break;
                case 1:
                    txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegf;
                    break;
                case 2:
                    txtAbsolutetemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.Temperatureinkelvin;
                    break;
            }
            // Uncompensated readings are shown as raw numbers with no unit conversion.
            txtUncomppressure.Text = objSensor.oCAAZO291.oCAAZO291STR.UnCompensatedPressure.ToString();
            txtUncomptemperature.Text = objSensor.oCAAZO291.oCAAZO291STR.UnCompensatedTemperature.ToString();
        }

        /// <summary>
        /// Used to stream information to dial and plotter in the display.
        /// </summary>
        private void FeedingPlotterAndDial()
        {
            
            //Variable for dial,it has precision of 2.
            float DialValue = 0;

            //To feed altitude to plotter and dial
            if (Mode == 0)
            {
                switch (AltitudeUnit)
                {
                    case 0:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm) / 100;

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm));
                        break;
                    case 1:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet) / 1000;

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet));
                        break;
                }

            }

            //To feed sea level pressure to plotter and dial
            else if (Mode == 1)

                switch (SeaLevelPressureUnit)
                {
                    // In mode 1 the sea-level pressure goes to the dial and plotter unscaled, in
                    // the selected unit.
                    case 0:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa));

                        break;
                    case 1:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg));

                        break;
                    case 2:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi));

                        break;
                }

            //To feed Uncompensated pressure to plotter and dial
            else if (Mode == 2)
            {
                // In mode 2 the absolute pressure goes to the dial and plotter unscaled. Any mode
                // other than 0, 1 or 2 adds no pressure point and leaves DialValue at 0.
                switch (AbsolutePressureUnit)
                {
                    case 0:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa));
                        break;
                    case 1:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg));
                        break;
                    case 2:
                        //feeding to dial
                        DialValue = (float)Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI);

                        //feeding to plotter
                        PressurePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI));
                        break;
                }

            }

            //To feed temperature to plotter
            switch (TemperatureUnit)
            {
                // Temperature is plotted in every mode, but it never drives the dial.
                case 0:
                    TemperaturePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegc));
                    break;
                case 1:
                    TemperaturePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegf));
                    break;
                case 2:
                    TemperaturePlotter.addDataToChannel(Convert.ToDouble(objSensor.oCAAZO291.oCAAZO291STR.Temperatureinkelvin));
                    break;
            }

            //To feed dial
            if (DialValue < analogDisplay.MaximumValue && DialValue > analogDisplay.MinimumValue)
                analogDisplay.CurrentValue = DialValue;
            else if (DialValue > analogDisplay.MaximumValue)
                analogDisplay.CurrentValue = analogDisplay.MaximumValue;
            else if (DialValue < analogDisplay.MinimumValue)
                analogDisplay.CurrentValue = analogDisplay.MinimumValue;
        }

        #region Dockable Windows method handlers
        /// <summary>
        /// Event handler for data export dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each dock handler flips the menu check mark first and then makes the panel's
            // visibility match it, so the check mark and the panel stay in step.
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panDataExport, dataExportToolStripMenuItem.Checked);
            PanelLocation(panDataExport, false);
        }

        /// <summary>
        /// Event handler for register access dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void registerAccessToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panRegisterAccess, registerAccessToolStripMenuItem.Checked);
            PanelLocation(panRegisterAccess, false);
        }

        /// <summary>
        /// Event handler for calibrate dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calibrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The calibration panel is built only on the first open; the flag is cleared so later
            // clicks just toggle visibility.
            if (m_blInitCalibrationPanelRequired)
            {
				m_blInitCalibrationPanelRequired = !m_blInitCalibrationPanelRequired;
                // Calibrate panel Initialisation
                InitialiseCalibrationPanel();
            }

            calibrateToolStripMenuItem.Checked = !calibrateToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panCalibSealevelPressure, calibrateToolStripMenuItem.Checked);
            PanelLocation(panCalibSealevelPressure, false);
        }

        /// <summary>
        /// Event handler for default view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void defaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// Event handler for memory map
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requests reads of 0xD0, 0xE0, 0xF4, 0xF6 to 0xF8 and 0xA6 to 0xA9 on every click,
            // whether the panel is being shown or hidden.
            objSensor.oCAAZO291.ReadBytes(0xD0, 0x1);
            objSensor.oCAAZO291.ReadBytes(0xE0, 0x1);
            objSensor.oCAAZO291.ReadBytes(0xF4, 0x1);
            objSensor.oCAAZO291.ReadBytes(0xF6, 0x3);

            objSensor.oCAAZO291.ReadBytes(0xA6, 0x4);
            memoryMapToolStripMenuItem.Checked = !memoryMapToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panMemoryMap, memoryMapToolStripMenuItem.Checked);

            // The text boxes are filled from what the shadow map and calibration values hold when
            // the handler runs. The stored CRC is the shadow byte at 0x84, which
            // Protocol_MemoryMapUpdate fills from a frame starting at 0x80.
            txtCRCStored.Text = objSensor.oCAAZO291.oCAAZO291MMPShadow[0x84].ToString();
            txtAC1Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC1.ToString();
            txtAC2Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC2.ToString();
            txtAC3Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC3.ToString();
            txtAC4Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC4.ToString();
            txtAC5Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC5.ToString();
            txtAC6Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.ACC6.ToString();
            txtB1Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.BVal1.ToString();
            txtB2Msb.Text = objSensor.oCAAZO291.oCAAZO291STR.BVal2.ToString();
            txtMBMsb.Text = objSensor.oCAAZO291.oCAAZO291STR.MBVal.ToString();
            txtMCMsb.Text = objSensor.oCAAZO291.oCAAZO291STR.MCVal.ToString();
            txtMDMsb.Text = objSensor.oCAAZO291.oCAAZO291STR.MDVal.ToString();

            
            PanelLocation(panMemoryMap, false);
        }

        /// <summary>
        /// Event handler for general settings dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void generalSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Unlike the other panel handlers, the general-settings, plotter and
            // temperature-plotter handlers do not call PanelLocation.
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Event handler for plotter dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plotterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            plotterToolStripMenuItem.Checked = !plotterToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panPressurePlot, plotterToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Event handler for dial dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dialToolStripMenuItem.Checked = !dialToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panDial, dialToolStripMenuItem.Checked);
            PanelLocation(panDial, false);
        }

        /// <summary>
        /// Event handler for PTemperature dockable window menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempraturePlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tempraturePlotterToolStripMenuItem.Checked = !tempraturePlotterToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panTemperaturePlot, tempraturePlotterToolStripMenuItem.Checked);

        }
        #endregion

        /// <summary>
        /// select the SPI or I2C Interface based on the selection on init screen
        /// </summary>
        /// <returns></returns>
        public ESensorInterface GetSensorInterface()
        {
            // Read by UpdateSamplingTime to look up the minimum sampling time for the current
            // interface.
            return objSensor.SensorInterface;
        }

        /// <summary>
        /// Computes the 8 bit CRC value
        /// </summary>
        /// <param name="memvalues">Memvalues</param>
        public int CRC_Calculator(byte[] memvalues)
        {
            // Computes an 8-bit CRC bit by bit, most significant bit first, with start value 0xFF
            // and polynomial 0x1D, and inverts the result at the end. Traced for the single byte
            // 0x00, the register goes 0xE3, 0xDB, 0xAB, 0x4B, 0x96, 0x31, 0x62, 0xC4, and ~0xC4
            // returns 59. An empty array returns 0.
            Byte generator = 0xFF;
            Byte polynomial = 0x1D;

            int i = 0;

            for (int k = 0; k < memvalues.Length; k++)
            {
                for (Byte shiftcount = 0; shiftcount < 8; shiftcount++)
                {
                    // Tests the top bit of the register XOR the current data bit; when it is set,
                    // the shifted register is XORed with the polynomial.
                    if ((Byte)((generator ^ memvalues[k]) & 0x80) == 0x80)
                    {
                        generator = (Byte)((generator << 1) ^ polynomial);
                    }
                    else
                    {
                        generator = (Byte)(generator << 1);
                    }
                    // Shifting the input byte moves its next bit into position; after eight shifts
                    // every byte of the caller's array is 0.
                    memvalues[k] = (Byte)(memvalues[k] << 1);
                }
            }
            
            generator = (byte)~(generator);
            // The result is always 0 to 255, returned as an int.
            i = generator; 
            return i;
     
        }
        /// <summary>
        /// Starting resets both plotters, optionally opens a new data log, sets the flag that lets
        /// the worker drain samples, and sends the start command through StartStreaming. The flag
        /// is set before that command, so samples are drained from the start. Stopping sends the
        /// stop command, clears the flag, optionally closes the log and re-enables the
        /// sampling-rate controls.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start)
            {
                PressurePlotter.ResetPLotter();
                TemperaturePlotter.ResetPLotter();
                UpdateTemperaturePlotter();
                UpdateGraph();

                if (newSession)
                {
                    //Create Directory
                    //Prepare all needed stuff for data log
                    PrepareDatalog();
                }

                m_blStartButtonClicked = true;
                
                //Start Streaming
                StartStreaming();
                
                //Disable Custom sampling rate
                txtCustomSamplingRate.Enabled = false;
                // The sampling-rate controls stay disabled while streaming, because SamplingTime
                // and the plotter ranges were fixed from them at start.
                rdbtnDefaultSamplingRate.Enabled = false;
                rdbtnCustomSamplingRate.Enabled = false;
            }
            else
            {
                //Stop Streaming
                Set.StartStopStreaming((EStreamingFeature)6, ESamples.Stop, (CommandHeaderType)0xAA);
                
                m_blStartButtonClicked = false;
                
                if (newSession)
                {
                    EndDatalog();
                }

                //Enable Custom sampling rate
                if (rdbtnCustomSamplingRate.Checked) { txtCustomSamplingRate.Enabled = true; }
                rdbtnDefaultSamplingRate.Enabled = true;
                rdbtnCustomSamplingRate.Enabled = true;
                // Makes the first frame after the next start redraw the graph and temperature
                // plotter once in bgw_DoWork.
                m_blIsUpdateGraphRequired = true;
            }
        }

        /// <summary>
        /// Update graph parameters and start streaming
        /// </summary>
        private void StartStreaming()
        {
            // byPressN comes from CalculateGCD with 5 and a value picked by the oversampling
            // index: 5, 8, 13 or 26. Index 3, and any other index such as 4 or -1, uses 26.
            UInt16 byPressN = 0;
            
            switch (cmbOversamplingratio.SelectedIndex)
            {
                case 0:
                    byPressN = Convert.ToUInt16(CalculateGCD(5, 5));
                    break;
                case 1:
                    byPressN = Convert.ToUInt16(CalculateGCD(5, 8));
                    break;
                case 2:
                    byPressN = Convert.ToUInt16(CalculateGCD(5, 13));
                    break;
                case 3:
                    byPressN = Convert.ToUInt16(CalculateGCD(5, 26));
                    break;
                default:
                    byPressN = Convert.ToUInt16(CalculateGCD(5, 26));
                    break;
            }

            // UpdateSamplingTime runs between the two PressureStreamingSettings calls and before
            // the plotter ranges are set, so the sampling values for this run are fixed before
            // they are used.
            PressureStreamingSettings(false);
            UpdateSamplingTime();
            Set.GeneralStreamingSettings((byte)1, (byte)1, byPressN, ESamplingTimeUnit.MilliSecond, (CommandHeaderType)0xAA);
            PressureStreamingSettings(true);           
            Set.StartStopStreaming((EStreamingFeature)6, ESamples.Infinite, (CommandHeaderType)0xAA);
            // The X axis spans the Seconds window in samples. For example, 40 ms sampling over 5 s
            // gives 125 samples, while the reset count uses Ringbufferduration instead.
            PressurePlotter.plotSetRangeXAxis(0d, NumberOfSamples(SamplingTime, Seconds));
            TemperaturePlotter.plotSetRangeXAxis(0d, NumberOfSamples(SamplingTime, Seconds));
            PressurePlotter.PlotterResetSamples = (NumberOfSamples(SamplingTime, Ringbufferduration));
            TemperaturePlotter.PlotterResetSamples = (NumberOfSamples(SamplingTime, Ringbufferduration));
        }

        /// <summary>
        /// update the samplin time depending on the update rate
        /// </summary>
        private void UpdateSamplingTime()
        {
            if (rdbtnDefaultSamplingRate.Checked)
            {
                SamplingTime = 1000 / Convert.ToDouble(txtDefaultSamplingRate.Text);
            }
            else
            {
                SamplingTime = 1000 / txtCustomSamplingRate.DoubleValue;
                // Custom rates slower than 1 Hz widen the plotter window to 50 s, faster ones use
                // 5 s. For example, 0.5 Hz gives 2000 ms and a 50 s window.
                if (SamplingTime > 1000)
                {
                    Seconds = 50;
                }
                else
                {
                    Seconds = 5;
                }
            }

            // The period is raised to the interface's minimum sampling time if it is shorter.
            double minimumSamplingTime = CInterfaceSelection.MinSamplingTime(GetSensorInterface(), 0x08, bPressAswState);

            if (SamplingTime < minimumSamplingTime)
            {
                SamplingTime = minimumSamplingTime;
            }

            // Periods below 0.25 ms become 0.25. Others are rounded up to the next multiple of
            // 0.25: for example, 40.1 gives Ceiling(160.4) = 161, which is 40.25 ms.
            if (SamplingTime < 0.25)
            {
                SamplingTime = 0.25;
            }
            else
            {
                int divisionvalue = (int)Math.Ceiling(SamplingTime / 0.25);
                SamplingTime = divisionvalue * 0.25;
            }


            // Stores the period converted into the count and unit pair built by
            // AssignSamplingRate.
            _pressureSamplingTime = AssignSamplingRate(SamplingTime);
        }

        /// <summary>
        /// To assign sampling rate to variables to be sent over usb to board
        /// </summary>
        /// <param name="dTime">Sampling time in ms to calculate time in units of ms or us and time count</param>
        /// <returns></returns>
        private CInterfaceSelection.SensorSamplingTime AssignSamplingRate(Double dTime)
        {
            // Splits a period in ms into a 16-bit count and a unit. Whole values are sent as
            // rounded milliseconds. Fractional values with one integer digit, such as 0.25, become
            // microseconds (250). Two-digit values become microseconds when the microsecond count
            // fits in 16 bits, such as 40.25 to 40250, and rounded milliseconds when it does not,
            // such as 70.25 to 70.
            CInterfaceSelection.SensorSamplingTime time;
            time = new CInterfaceSelection.SensorSamplingTime();
            Boolean lDecimalPresent = false;
            if (dTime - (int)dTime != 0)
            {
                lDecimalPresent = true;
            }

            if (lDecimalPresent)
            {
                // The digit count of the integer part decides the unit. A period of 100 ms or more
                // with a fraction loses it and is rounded to whole milliseconds; Math.Round rounds
                // halves to even, so 100.5 gives 100.
                int digits = GetNumberOfDigits((int)dTime);
                if (digits > 2)
                {
                    time.SamplingTime = (UInt16)Math.Round(dTime);
                    time.timeInUnits = ESamplingTimeUnit.MilliSecond;
                }
                else if (digits == 2)
                {
                    if (dTime * 1000 > 0xFFFF)
                    {
                        time.SamplingTime = (UInt16)Math.Round(dTime);
                        time.timeInUnits = ESamplingTimeUnit.MilliSecond;
                    }
                    else
                    {
                        time.SamplingTime = (UInt16)(dTime * 1000);
                        time.timeInUnits = ESamplingTimeUnit.MicroSecond;
                    }
                }
                else
                {
                    time.SamplingTime = (UInt16)(dTime * 1000);
                    time.timeInUnits = ESamplingTimeUnit.MicroSecond;
                }
            }
            else
            {
                time.SamplingTime = (UInt16)Math.Round(dTime);
                time.timeInUnits = ESamplingTimeUnit.MilliSecond;
            }
            return time;
        }

        /// <summary>
        /// calculate the number of digits in a given number
        /// </summary>
        /// <param name="value">number of digits need to be calculated</param>
        /// <returns> number of digits in the given number</returns>
        private int GetNumberOfDigits(int value)
        { 
            // Counts decimal digits by repeated division by 10: 0 and 9 give 1, 99 gives 2, 100
            // gives 3. Division truncates toward zero, so -5 also gives 1.
            int digits = 1;
            while ((value = value / 10) != 0)
                digits++;
            return digits;
        }

        /// <summary>
        /// calculate number of sample depending on the sampling rate and ringbuffer duration like 5 ,75 etc
        /// </summary>
        /// <param name="dSamplingTime">sampling time</param>
        /// <param name="bySec">ringbuffer duration</param>
        /// <returns>Number of samples that can be save on ringbuffer depending</returns>
        private double NumberOfSamples(double dSamplingTime, short bySec)
        {
            // Converts the period from ms to seconds and returns how many samples fit in bySec
            // seconds, rounded to the nearest whole number. For example, 0.25 ms over 5 s gives 5
            // / 0.00025 = 20000.
            dSamplingTime = dSamplingTime / 1000;
            return Math.Round((bySec / dSamplingTime));
        }
    }
}
