/*
 * Handles the BMM150 view's side of the board traffic: it checks self-test replies, applies
 * board-reported settings to global pin and interface state, and mirrors ASIC property events into
 * the mode combo boxes. A background worker drains streamed samples into the plotter and the
 * datalog, and the streaming methods configure the board, start it and stop it. bStart is shared
 * by the worker, the handlers and the controls: it decides whether samples are decoded or flushed
 * and whether settings may be edited. bTransmit is cleared while board-reported values are
 * applied, and selftestcount carries the first of two advanced self-test replies to the second.
 * StartStreaming must run MagAsicStreaming twice, in the order shown, so the sample count and
 * sampling time agree.
 */
using PrilaVo;
using BraviTra;
using GarmeZo;
using DralaDor;
using RenviBex;
using GenericControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BMM150
{
    public partial class BMM150 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {

        #region BIT Controls  
        /// <summary>
        /// Runs one step of a two-reply advanced self-test. The first matching reply stores a
        /// converted Z value. The second stores another, takes the absolute difference, scales it
        /// to a field strength, shows PASS or FAIL, and resets the counter and status so a new test
        /// starts from reply one.
        /// </summary>
        private void AdvancedSelfTest(byte[] byMemoryMap)
        {
            try
            {
                // Only a 4-byte read at 0x46 during an advanced test counts. Any other reply
                // leaves selftestcount untouched.
                if (baM050SelfTest1.bAdvSelfTestStatus && byRegAddress == 0x46 && byNoOfBytes == 0x04)
                {
                    selftestcount++;
                    Int16 sMagRawZData = 0;
                    UInt16 sHallResData = 0;
                    // Z is little-endian at bytes 6 and 7, and the signed shift keeps the sign.
                    // For example 0x10, 0x02 gives 0x0210 = 528, then 264. The bytes 0xFE, 0xFF
                    // give -2, then -1.
                    sMagRawZData = (Int16)(byMemoryMap[7] << 8 | byMemoryMap[6]);
                    sMagRawZData = (Int16)(sMagRawZData >> 1);
                    // Bytes 8 and 9 are read unsigned and shifted by two. For example 0x40, 0x1F
                    // gives 8000, then 2000. Both values go to ConvRawZMagZ for the Z result in
                    // LSB.
                    sHallResData = (UInt16)(byMemoryMap[9] << 8 | byMemoryMap[8]);
                    sHallResData = (UInt16)(sHallResData >> 2);
                    sMagLSBZData = objSensor.oCAAZL161.oCAAZL161STR.ConvRawZMagZ(sMagRawZData, sHallResData);

                    // The first reply only saves its value and returns. The button stays disabled
                    // and the wait handle stays unset until the second reply arrives.
                    if (selftestcount == 1)
                    {
                        sPositiveVoltageData = sMagLSBZData;
                        return;
                    }
                    else
                    {
                        baM050SelfTest1.waitingforAdvancedselftest.Set();
                        baM050SelfTest1.btnAdvancedSelfTest.Enabled = true;
                        baM050SelfTest1.btnAdvancedSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                        baM050SelfTest1.btnAdvancedSelfTest.ForeColor = Color.White;

                        sNegativeVoltageData = sMagLSBZData;

                        // For example, 300 then -200 gives a difference of 500. If
                        // byMagutConversionFactor were 10, the strength would be 50. The division
                        // is by an integer, so any remainder is dropped.
                        sDiff = (Int16)Math.Abs(sPositiveVoltageData - sNegativeVoltageData);
                        sAdvMagneticStrength = (Int16)(sDiff / byMagutConversionFactor);

                        baM050SelfTest1.lblAdvSelfTestResult.Text = "";
                        baM050SelfTest1.lblAdvFieldStrength.Text = "";

                        // A nonzero second reading that still scales to 0 is given 17, which lies
                        // inside the pass range below.
                        if (sMagLSBZData != 0 && sAdvMagneticStrength == 0)
                        {
                            sAdvMagneticStrength = 17; // Manual setup scenario -Zero Field Output 
                        }

                        // Both bounds are exclusive: 11 through 79 pass, while 10 and 80 fail.
                        if (sAdvMagneticStrength > 10 && sAdvMagneticStrength < 80)
                        {
                            baM050SelfTest1.lblAdvSelfTestResult.Text = "PASS";
                        }
                        else
                        {
                            baM050SelfTest1.lblAdvSelfTestResult.Text = "FAIL";
                        }
                        baM050SelfTest1.lblAdvFieldStrength.Text = sAdvMagneticStrength.ToString() + " µT";       
                        // Clearing the counter and the status flag means later 0x46 replies are
                        // ignored until a new advanced test sets bAdvSelfTestStatus again.
                        selftestcount = 0;
                        baM050SelfTest1.bAdvSelfTestStatus = false;
                        // After 2 seconds the shared timer calls the self-test panel's timeout
                        // handler.
                        tmr.Interval = 2000;
                        tmr.Elapsed += baM050SelfTest1.tmrAdvTimeout_Tick;
                        tmr.Enabled = true;
                    }
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on Advanced Self test \n" + e.Message);
            }

        }
        /// <summary>
        /// Completes a basic self-test when the 5-byte read at 0x42 arrives. It copies the reply
        /// into the binary view, releases the waiting test, shows the X, Y and Z results held by
        /// the shadow map, and re-arms the button.
        /// </summary>
        private void PerformSelfTest(byte[] byMemoryMap)
        {
            try
            {
                if (baM050SelfTest1.bSelfTest && byRegAddress == 0x42 && byNoOfBytes == 0x05)
                {
                    // Pushes each payload byte from index 6 onward into the binary view, at its
                    // register's address.
                    for (byte byLoop = 6; byLoop < byMemoryMap.Length; byLoop++)
                    {
                        // The offset from index 6 is added to 0x42. Index 6 lands at 0x42 and
                        // index 10 at 0x46.
                        _binaryView.UpdateBinaryView(byMemoryMap[byLoop], (byte)(byRegAddress + byLoop - 6));
                    }
                    baM050SelfTest1.waitingforselftest.Set();
                    // update textboxes of x,y and z
                    baM050SelfTest1.lblSelfTestXResultValue.Text = objSensor.oCAAZL161.oCAAZL161MMPShadow.SelftestXvalue;
                    baM050SelfTest1.lblSelfTestYResultValue.Text = objSensor.oCAAZL161.oCAAZL161MMPShadow.SelftestYvalue;
                    baM050SelfTest1.lblSelfTestZResultValue.Text = objSensor.oCAAZL161.oCAAZL161MMPShadow.SelftestZvalue;
                    baM050SelfTest1.btnSelfTest.Enabled = true;                    
                    // Clearing the flag stops later 0x42 replies, such as forced measurements,
                    // from being taken as self-test results.
                    baM050SelfTest1.bSelfTest = false;
                    tmr.Interval = 2000;
                    tmr.Elapsed += baM050SelfTest1.tmrSelfTestTimeout_Tick;
                    tmr.Enabled = true;

                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on Perform Self Test \n" + e.Message);
            }


        }
        #endregion

        /// <summary>
        /// Applies a setting reported by the board to the global pin and interface state. usValues
        /// must be long enough for the chosen feature, or indexing throws, and nothing here catches
        /// that.
        /// </summary>
        public void Protocol_Controlsupdate(byte byFeature, ushort[] usValues)
        {
            switch (byFeature)
            {
                case (byte)ECommandFeature.ASW:
                    // For the pin features, usValues[1] selects pin 0 to 8 and usValues[0] is its
                    // state, with any nonzero value meaning true. A pin index above 8 is ignored.
                    switch (usValues[1])
                    {
                        case 0:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO0 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 1:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO1 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 2:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO2 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 3:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO3 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 4:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO4 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 5:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO5 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 6:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO6 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 7:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO7 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 8:
                            DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO8 = Convert.ToBoolean(usValues[0]);
                            break;
                    }
                    break;
                case (byte)ECommandFeature.IODIR:
                    switch (usValues[1])
                    {
                        case 0:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO0 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 1:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO1 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 2:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO2 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 3:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO3 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 4:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO4 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 5:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO5 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 6:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO6 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 7:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO7 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 8:
                            DralaDor.CSensorGeneralSettings.oIODir.MultiIO8 = Convert.ToBoolean(usValues[0]);
                            break;
                    }
                    break;
                case (byte)ECommandFeature.IO:

                    switch (usValues[1])
                    {
                        case 0:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO0 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 1:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO1 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 2:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO2 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 3:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO3 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 4:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO4 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 5:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO5 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 6:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO6 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 7:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO7 = Convert.ToBoolean(usValues[0]);
                            break;
                        case 8:
                            DralaDor.CSensorGeneralSettings.oIOPin.MultiIO8 = Convert.ToBoolean(usValues[0]);
                            break;
                    }
                    break;
                case (byte)ECommandFeature.SPIMODE:
                    // The single SPI and I2C features take their value from usValues[1], not
                    // usValues[0].
                    DralaDor.CInterfaceSelection.SPIMODE = (GarmeZo.ESPIMode)usValues[1];
                    break;
                case (byte)ECommandFeature.SPILENGTH:
                    DralaDor.CInterfaceSelection.SPILength = (GarmeZo.ESPILength)usValues[1];
                    break;
                case (byte)ECommandFeature.SPISPEED:
                    DralaDor.CInterfaceSelection.SPISPEED = (GarmeZo.ESPISpeed)usValues[1];
                    break;
                case (byte)ECommandFeature.I2CSPEED:
                    DralaDor.CInterfaceSelection.I2CSPEED = (GarmeZo.EI2CSpeed)usValues[1];
                    break;
                case (byte)ECommandFeature.SPISETTINGS:
                    // The combined feature reads mode, length and speed from usValues[1], [2] and
                    // [3] in that order.
                    DralaDor.CInterfaceSelection.SPIMODE = (GarmeZo.ESPIMode)usValues[1];
                    DralaDor.CInterfaceSelection.SPILength = (GarmeZo.ESPILength)usValues[2];
                    DralaDor.CInterfaceSelection.SPISPEED = (GarmeZo.ESPISpeed)usValues[3];
                    break;
                case (byte)ECommandFeature.ADC:
                    // ADC readings come from usValues[1] through [4]. usValues[0] is not used
                    // here.
                    DralaDor.CSensorGeneralSettings.AX = usValues[1];
                    DralaDor.CSensorGeneralSettings.AY = usValues[2];
                    DralaDor.CSensorGeneralSettings.AZ = usValues[3];
                    DralaDor.CSensorGeneralSettings.AMUX = usValues[4];
                    break;
                // Feature codes not listed are ignored and change no state.
                default:
                    break;
            }
        }

        /// <summary>
        /// Holds the newest index per property name while a marshalled update is pending. The
        /// queued call removes the entry when it applies it.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, byte> _latestMagAsicProperty = new System.Collections.Concurrent.ConcurrentDictionary<string, byte>();

        private void CAsicBAM050MemoryMap_EvtMagASICProperty(string prop, byte index)
        {
            // The map tells of a reply on the board's thread: the combo boxes are set on the window's, with nothing sent back
            // to the board, as while the reply is taken in. Each box takes the latest value told; one queued behind it is passed over.
            if (InvokeRequired)
            {
                // For example, ODR 3 then ODR 5 may both arrive before the window runs either
                // call. The entry now holds 5, and the first queued call removes and applies it.
                // The second queued call finds nothing and returns.
                _latestMagAsicProperty[prop] = index;
                BeginInvoke(new Action(() =>
                {
                    if (!_latestMagAsicProperty.TryRemove(prop, out byte latest))
                        return;
                    bTransmit = false;
                    // The recursive call runs on the window's thread, so it skips this branch and
                    // sets the controls directly.
                    CAsicBAM050MemoryMap_EvtMagASICProperty(prop, latest);
                    bTransmit = true;
                }));
                return;
            }
            if (prop == "ODR")
            {
                // Selects the ODR item whose value equals index. If none matches, the current
                // selection stays. Item values must fit in a byte, or Convert.ToByte throws.
                foreach (DictionaryEntry item in cmbDataOutputRate.Items)
                {
                    if (Convert.ToByte(item.Value) == index)
                    {
                        cmbDataOutputRate.SelectedItem = item;
                        break;
                    }
                }
            }
            else
                if (prop == "PowerMode")
            {
                // The power-mode list is rebuilt from the modes that _dictionaryOfTraversableModes
                // gives for the reported mode. The reported mode is then selected in the rebuilt
                // list.
                List<int> keys = objSensor.oCAAZL161._dictionaryOfTraversableModes[index];
                Dictionary<string, int> tempDictItemsforMode = ((PrilaVo.Asic)objSensor.oCAAZL161).UpdateFinalOpModesinDictionary(objSensor.oCAAZL161._magOpModeKeyValueFromXml, keys);
                PopulateCombobox(tempDictItemsforMode);
                ComboboxDisplay(index);
                // The power-mode box is re-enabled only while not streaming, since
                // HandleStreamingData disables it for the whole of a stream.
                if (bStart == false)
                {
                    cmbPowerMode.Enabled = true;
                }
            }

            else if (prop == "Mode")
            {
                foreach (DictionaryEntry item in cmbOperationMode.Items)
                {
                    if (Convert.ToByte(item.Value) == index)
                    {
                        cmbOperationMode.SelectedItem = item;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces all power-mode items with one DictionaryEntry per pair, in the dictionary's
        /// enumeration order. The box shows Key and uses Value.
        /// </summary>
        private void PopulateCombobox(Dictionary<string, int> tempDictItemsforMode)
        {
            cmbPowerMode.Items.Clear();
            foreach (KeyValuePair<string, int> kvp1 in tempDictItemsforMode)
            {
                cmbPowerMode.Items.AddRange(new object[] {
                new DictionaryEntry(kvp1.Key, kvp1.Value)
            }
                );

            }
            cmbPowerMode.DisplayMember = "Key";
            cmbPowerMode.ValueMember = "Value";
        }

        /// <summary>
        /// Selects the first power-mode item whose value equals index. If none matches, the
        /// selection is left as it was.
        /// </summary>
        private void ComboboxDisplay(byte index)
        {
            foreach (DictionaryEntry item in cmbPowerMode.Items)
            {
                if (Convert.ToByte(item.Value) == index)
                {
                    cmbPowerMode.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Worker loop that runs until M_BRunBGWorker is false. While streaming, it reads as many
        /// samples as the buffer reported. While stopped, it flushes whatever the board still
        /// sends.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            byte[] btArray = null;
            while (M_BRunBGWorker)
            {
                System.Threading.Thread.Sleep(1);
                if (bStart == true)
                {

                    count = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (count > 0)
                    {
                        // count goes down only when a sample is actually returned. A null read
                        // makes the loop retry until that many samples have been taken.
                        while (count != 0)
                        {
                            btArray = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (btArray != null)
                            {
                                // Only samples whose byte at index 4 is 0x86 are decoded and
                                // exported. Others are still counted and dropped.
                                if (btArray[4] == (byte)0x86)
                                {
                                    StreamingResponse(btArray);
                                    DataExport();
                                }
                                count--;
                            }
                        }
                    }
                }
                else
                {
                    // While stopped, the buffer is cleared every 100 ms until it stays empty or
                    // streaming starts again.
                    while (GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp() != 0 && !bStart)
                    {
                        GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                        System.Threading.Thread.Sleep(100);
                    }
                }

            }

        }
        private readonly VelviRex.LatestUpdate _vectorLengthUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// Decodes one streamed sample into the sensor object and refreshes the interrupt LEDs. It
        /// plots the sample in the chosen units and shows the field's vector length. Errors are
        /// logged, so one bad sample does not stop the worker.
        /// </summary>
        private void StreamingResponse(byte[] streamingdata)
        {
            try
            {
                objSensor.StreamManager.AssignStreamingData(streamingdata);
                baM050Interrupts1.UpdateLEDStatus();
                // A sample whose three trimmed values are all zero is neither plotted nor used for
                // the vector length.
                if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                {
                    // While HandleStreamingData or Dispose resets the plotter, this flag is set
                    // and samples are not added.
                    if (!baM050Plotter1.bResetMagPlotter)
                    {
                        // byMagUnits chooses the plotted values: 2 plots raw LSB, 1 plots trimmed
                        // values, and anything else plots µT.
                        if (UserControlMagPlotter.byMagUnits == 2)      //Raw Values
                        {
                            baM050Plotter1.addDataToChannel(objSensor.oCAAZL161.oCAAZL161STR.XLSBvalue, objSensor.oCAAZL161.oCAAZL161STR.YLSBvalue, objSensor.oCAAZL161.oCAAZL161STR.ZLSBvalue, objSensor.oCAAZL161.oCAAZL161STR.HWINT1);
                        }
                        else if (UserControlMagPlotter.byMagUnits == 1)  // With  Trimming
                        {
                            baM050Plotter1.addDataToChannel(objSensor.oCAAZL161.oCAAZL161STR.Xvalue, objSensor.oCAAZL161.oCAAZL161STR.Yvalue, objSensor.oCAAZL161.oCAAZL161STR.Zvalue,  objSensor.oCAAZL161.oCAAZL161STR.HWINT1);
                        }
                        else //  MicroTesla
                        {                               
                            baM050Plotter1.addDataToChannel(objSensor.oCAAZL161.oCAAZL161STR.XuTvalue, objSensor.oCAAZL161.oCAAZL161STR.YuTvalue, objSensor.oCAAZL161.oCAAZL161STR.ZuTvalue, objSensor.oCAAZL161.oCAAZL161STR.HWINT1);
                        }
                    }
                    // The length always uses the µT values, whatever the plotted units. For
                    // example 3, 4 and 12 µT give sqrt(169) = 13, shown as "13". A length of
                    // 13.456 shows as "13.46".
                    dMagVectorLength = Math.Pow(objSensor.oCAAZL161.oCAAZL161STR.XuTvalue, 2) + Math.Pow(objSensor.oCAAZL161.oCAAZL161STR.YuTvalue, 2) + Math.Pow(objSensor.oCAAZL161.oCAAZL161STR.ZuTvalue, 2);
                    dMagVectorLength = Math.Sqrt(dMagVectorLength);
                    // The box is the window's: set on its thread.
                    _vectorLengthUpdate.Post(this, () => txtMagVectorLength.Text = dMagVectorLength.ToString("0.##"));
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on StreamingResponse \n" + e.Message);
            }
        }

        private void btnWriteRegAcces_Click(object sender, EventArgs e)
        {
            // The address is kept together with the flag, so the response handler can tell that
            // this read or write came from register access; both are set before the request goes out.
            byRegisterAccess = (byte)registerAccess1.numAdressRegAccess.Value;
            bRegisterAccess = true;
            ((Asic)objSensor.oCAAZL161).Write((byte)registerAccess1.numAdressRegAccess.Value, (byte)registerAccess1.numDataRegAccess1.Value, GarmeZo.EWriteRespone.WriteRead);
        }

        private void btnReadRegAcces_Click(object sender, EventArgs e)
        {
            byRegisterAccess = (byte)registerAccess1.numAdressRegAccess.Value;
            bRegisterAccess = true;
            ((Asic)objSensor.oCAAZL161).Read((byte)registerAccess1.numAdressRegAccess.Value);
        }

        private void btnReadBinaryView_Click(object sender, EventArgs e)
        {
            ((PrilaVo.Asic)objSensor.oCAAZL161).ReadImage(0);
        }

        private void btnWriteBinaryView_Click(object sender, EventArgs e)
        {
            ((PrilaVo.Asic)objSensor.oCAAZL161).WriteImage();
        }

        /// <summary>
        /// Configures and starts infinite sensor streaming. The sensor settings are built once
        /// without sending, to fill bMagSamples and bMagAswstate. The sampling time is then
        /// computed from those values and the rate box. The settings are built again and sent with
        /// that time, and the start command goes last.
        /// </summary>
        private void StartStreaming()
        {
            // Time span, in the same units as bySecSpan, used to size the plotter's sample reset
            // count below.
            short sRespondto = 900;
            // This call only refreshes bMagSamples and bMagAswstate, which
            // CalculateSensorSamplingTime needs just below.
            MagAsicStreaming(false);
            objSensor.oCAAZL161.oCAAZL161STR.Inittrimvariables();
            magSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(((PrilaVo.Asic)objSensor.oCAAZL161).SelectedSensorInterface,
                Convert.ToDouble(txtMagSamplingRate.DoubleValue), bMagSamples, bMagAswstate);
            GarmeZo.Protocol.Set.GeneralStreamingSettings(noofsensor: 0x01, noofpackets: (byte)ESensorStatus.Present,
                   samplingtime: magSamplingTime.SamplingTime, samplingtimeunit: magSamplingTime.timeInUnits);//1.Activate or deactivate the sensor, 2.Sets Magnetometer default or user defined sampling rate
            // The X axis covers as many samples as fit in bySecSpan at the new sampling time.
            baM050Plotter1.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(magSamplingTime, bySecSpan));
            //Reset the Samples,decimation to the plotter for plotting the values continuously, without reseting the plotter samples count
            baM050Plotter1.PlotterResetSamples = (int)CInterfaceSelection.NumberOfSamples(magSamplingTime, sRespondto);//1.Range of X axis, 2.No of samples on X axis
            // The second call sends the settings with the sampling time just computed. The first
            // call's settings held the previous time.
            MagAsicStreaming(true);
            GarmeZo.Protocol.Set.StartStopStreaming(streamingfeature: EStreamingFeature.SensorStreaming, samples: ESamples.Infinite);      // Start command
        }
        /// <summary>
        /// Builds the streaming settings for this sensor and sends them only when bTransmitCommand
        /// is true. It always updates bMagSamples and bMagAswstate.
        /// </summary>
        private void MagAsicStreaming(bool bTransmitCommand)
        {
            SMagStreamingSetting XYZASICDataSetToSend = new SMagStreamingSetting();
            SMagSensorDetails MagInfo = new SMagSensorDetails();
            // ASIC specific fields       
            MagInfo.MagAddress = (byte)PrilaVo.CAAZL161.DeviceAddress;
            MagInfo.MagCount = 9;
            MagInfo.StatusRegisterAddress = 0x4A;
            MagInfo.StatusRegisterCount = 0;
            MagInfo.NoofInterrupts = 0x01;
            MagInfo.Int1 = GarmeZo.MultiIO.MultiIO_5;
            XYZASICDataSetToSend.SensorID = 0x01;
            XYZASICDataSetToSend.SensorCommandSize = 0x0E; // Fixed value for this sensor
            // Over SPI the sensor's chip select is sent, and otherwise I2C is used. This relies on
            // the chip-select value matching an ESensorAndChipSelect member.
            if (((PrilaVo.Asic)objSensor.oCAAZL161).SelectedSensorInterface == ESensorInterface.SPI)// SPI
                XYZASICDataSetToSend.SensorInterface = (ESensorAndChipSelect)objSensor.oCAAZL161.ChipSelect;
            else
                XYZASICDataSetToSend.SensorInterface = ESensorAndChipSelect.I2C; // no selection

            XYZASICDataSetToSend.AnalogSwitchState = ((PrilaVo.Asic)objSensor.oCAAZL161).AnalogSwitchState;
            XYZASICDataSetToSend.DeviceAddress = PrilaVo.CAAZL161.DeviceAddress; // Fixed value from xml 
            // This comes to 9 data bytes, 0 status bytes and 1 interrupt, giving 10 per sample.
            bMagSamples = (byte)(MagInfo.MagCount + MagInfo.StatusRegisterCount + MagInfo.NoofInterrupts);
            bMagAswstate = (byte)XYZASICDataSetToSend.AnalogSwitchState;
            // Sensor specific fields            
            XYZASICDataSetToSend.SamplingTime = magSamplingTime.SamplingTime; 

            XYZASICDataSetToSend.SamplingTimeUnits = magSamplingTime.timeInUnits;
            XYZASICDataSetToSend.SensorDetails = MagInfo;           
            // Consolidate data and send command to ASIC 
            if (bTransmitCommand)
                GarmeZo.Protocol.Set.SensorStreamingSettings(XYZASICDataSetToSend);
        }

        /// <summary>
        /// Starts or stops streaming and locks or unlocks the rate and power-mode controls to
        /// match. When newSession is true, it also opens or closes the datalog.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (Start) //Eventhough button is pressed, while streaming is stopped, we need to consider this
            {
                // The flag is raised around the reset so StreamingResponse does not add samples to
                // a plotter being cleared. The 10 ms sleep gives an in-flight sample time to
                // finish.
                baM050Plotter1.bResetMagPlotter = true;
                baM050Plotter1.ResetPLotter();
                System.Threading.Thread.Sleep(10);
                baM050Plotter1.xvalue = 0;
                baM050Plotter1.bResetMagPlotter = false;

                if (newSession)
                    PrepareDatalog();

              // bStart is set before the start command, so the worker is already decoding when
              // samples arrive. If it were set later, early samples would be flushed.
              bStart = true;

              PushpullConfiguration();  
              StartStreaming();

          
              cmbPowerMode.Enabled = false;
              rdbtnMagCustomSamplingRate.Enabled = false;
              rdbtnMagDefaultSamplingRate.Enabled = false;
              txtMagSamplingRate.Enabled = false;
            }
            else
            {
              // Stop is sent before bStart is cleared. Samples still arriving are then flushed by
              // the worker's idle branch.
              GarmeZo.Protocol.Set.StartStopStreaming(streamingfeature: EStreamingFeature.SensorStreaming, samples: ESamples.Stop);      //Stop Streaming
              bStart = false;
              baM050Interrupts1.ClearLEDStatus();

              cmbPowerMode.Enabled = true;
              rdbtnMagCustomSamplingRate.Enabled = true;
              rdbtnMagDefaultSamplingRate.Enabled = true;
              // The rate box is editable again only when a custom rate is selected.
              if (rdbtnMagDefaultSamplingRate.Checked == false)
              {
                  txtMagSamplingRate.Enabled = true;
              }
             
                if (newSession)
                    EndDatalog();
            }
        }
         
        public void SetFocus()
        {
            this.Focus();
        }

        /// <summary>
        /// Start holds the action for the next click. It is passed as is and then flipped, so
        /// clicks alternate between starting and stopping.
        /// </summary>
        private void btnStartStreaming_Click(object sender, EventArgs e)
        {
            HandleStreamingData(Start);

            if (Start == true)
            {
                Start = false;
            }
            else
                Start = true;
        }

        /// <summary>
        /// Marks the next read as a forced measurement, then reads 8 bytes from 0x42.
        /// </summary>
        private void btnMeasureValues_Click(object sender, EventArgs e)
        {
            objSensor.oCAAZL161.oCAAZL161MMP.FORCEDMEASUREMENT = true;
            objSensor.oCAAZL161.ReadBytes(0x42, 0x08);
        }

        /// <summary>
        /// Blanks the result labels and locks the units box and button, so no new request or unit
        /// change happens until the measurement is shown.
        /// </summary>
        private void ForceMeasureDisableControls()
        {
            cmbMagUnits.Enabled = false;
            btnForceMeasurement.Enabled = false;
            btnForceMeasurement.BackColor = SystemColors.ControlDark;
            btnForceMeasurement.ForeColor = Color.White;
            lblForceMeasureXValue.Text = " ";
            lblForceMeasureYValue.Text = " ";
            lblForceMeasureZValue.Text = " ";
        }
        private void ForceMeasureEnableControls()
        {
            btnForceMeasurement.Enabled = true;

            btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);

            btnForceMeasurement.ForeColor = Color.White;
            cmbMagUnits.Enabled = true;

        }

        /// <summary>
        /// A nonzero value for the selected unit shows µT and zero shows LSB. An item must be
        /// selected, since index -1 would throw.
        /// </summary>
        private void cmbForceMeasureUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(((DictionaryEntry)cmbMagUnits.Items[cmbMagUnits.SelectedIndex]).Value) != 0) //Micro Tesla    
            {
                bForceMeasureUnitut = true;
                lblForceMeasureXValue.Text = sForceMeasureXuT.ToString();
                lblForceMeasureYValue.Text = sForceMeasureYuT.ToString();
                lblForceMeasureZValue.Text = sForceMeasureZuT.ToString();
            }

            else
            {
                bForceMeasureUnitut = false;
                lblForceMeasureXValue.Text = sForceMeasureXLSB.ToString();
                lblForceMeasureYValue.Text = sForceMeasureYLSB.ToString();
                lblForceMeasureZValue.Text = sForceMeasureZLSB.ToString();
            }
        }

        /// <summary>
        /// Applies the default or custom sampling rate. A change while streaming stops the stream,
        /// and the user must start it again for the new rate to be used.
        /// </summary>
        private void rdbMagDef_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnMagDefaultSamplingRate.Checked == true)
            {
                // 2. Display the sampling rate in Edit field
                txtMagSamplingRate.DoubleValue = byMagSamplingRate;
                bMagDefSamplingRate = true;
                txtMagSamplingRate.Enabled = false;
                if (bStart)
                {
                    // 3. If currently streaming Stop streaming
                    btnStartStreaming_Click(sender, e);
                }
            }
            else
            {
                bMagDefSamplingRate = false;
                txtMagSamplingRate.Enabled = true;
            }

            // If Start is false while streaming, as btnStartStreaming_Click leaves it, this call
            // stops the stream. When default was just checked, the earlier call has already
            // stopped it and bStart is false here.
            if (bStart)
            {
                btnStartStreaming_Click(sender, e);
            }
        }

        /// <summary>
        /// Sets the board delay, then reads the whole register image. It blocks the calling thread
        /// for about 200 ms.
        /// </summary>
        public void ReadSensorData()
        {
            CSensorGeneralSettings.SetDelay(500);
            System.Threading.Thread.Sleep(100);
            ((Asic)objSensor.oCAAZL161).ReadImage(0);
            System.Threading.Thread.Sleep(100);
        }

		public ESensorInterface GetSensorInterface()
        {
            return objSensor.SensorInterface;
        }
		
        /// <summary>
        /// Changes the static device address used by all later streaming settings. Values above 16
        /// bits are cut to their low 16 bits, so 0x10010 becomes 0x0010.
        /// </summary>
        public static void SensorI2CAddress(int value1)
        {
            CAAZL161.DeviceAddress = (UInt16)value1;
        }
        /// <summary>
        /// The interface dialog is modal and blocks until closed.
        /// </summary>
        public void SensorInterface()
        {
            InterfaceSelection sensorInterface = new InterfaceSelection(this, objSensor);
            sensorInterface.ShowDialog();
        }

        /// <summary>
        /// Tears down the worker, event hooks, binary view and plotter, then closes the datalog.
        /// Errors are logged and base.Dispose still runs. When components is null, only
        /// base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    // Event handlers are removed first, so no worker step, property event or
                    // register click reaches controls while they are disposed.
                    this.bgw.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);

                    bgw.CancelAsync();
                    bgw.Dispose();

                    CAAZL161MMP.EvtMagASICProperty -= CAsicBAM050MemoryMap_EvtMagASICProperty; // Event handler
                    this.registerAccess1.btnReadRegAcces.Click -= new System.EventHandler(this.btnReadRegAcces_Click);
                    this.registerAccess1.btnWriteRegAcces.Click -= new System.EventHandler(this.btnWriteRegAcces_Click);

                    registerAccess1.Dispose();
                    this.GenericBinaryView.flowLayOut.Dispose();
                    _binaryView.DisposeBinaryView();
                    GenericBinaryView.Dispose();

                    base.DisposeViewManager(true);
                    // The plotter is reset with the flag raised, the same way HandleStreamingData
                    // resets it.
                    baM050Plotter1.bResetMagPlotter = true;
                    baM050Plotter1.ResetPLotter();
                    baM050Plotter1.xvalue = 0;
                    baM050Plotter1.bResetMagPlotter = false;

                    components.Dispose();
                    CloseDatalogFile();
                }
                catch (Exception ex)
                {
                    VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "Exception in Dispose of BMM150: \n" + ex.Message);
                }
            }
            base.Dispose(disposing);
        }

        private void PushpullConfiguration()
        {
        }
    }
}
