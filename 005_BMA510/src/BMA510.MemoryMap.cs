/*
 * Routes each response from the sensor ASIC according to the current ReadType: image-configuration
 * reads fill the configuration form's DmrContent and release its wait handle, self-test reads hand
 * accelerometer bytes on, multi-register reads collect values until the expected count arrives,
 * and other reads update the memory map, its shadow and the open views byte by byte. It also
 * starts a full register-map read, fills InterruptNames for each sensor variant, toggles the reset
 * buttons, and writes context-dependent parameter tables. Those tables go to the device as pairs:
 * each target address is written to register 0x5E, then its value to 0x5F.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Linq;
using System.Threading;


namespace BMA510
{
    public partial class BMA510 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// byMemoryMap is the raw response buffer, and dataStartingAddress is the index of its
        /// first data byte. The branches below may replace that index before any bytes are read.
        /// </summary>
        private void HandleSensorReadandWriteData(byte byRegAddress, byte byNoOfBytes, byte dataStartingAddress, byte[] byMemoryMap, bool isReadResponse)
        {
            // This branch only runs when the form is waiting for data: no write is pending, the
            // read targets register 0x5F, and the byte count equals the form's Temp length.
            if (ReadType == ReadRequestType.ImageConfiguration
                && _configForm != null && !_configForm.IsWriteRequestSend && byRegAddress == 0x5F
                && byNoOfBytes == _configForm.Temp)
            {
                // SPI read responses carry their data one byte later than other responses, at
                // index 14 instead of 13.
                if (isReadResponse && _objSensor.ObjBmiAsic.SelectedSensorInterface == GarmeZo.ESensorInterface.SPI)
                {
                    dataStartingAddress = 14;
                }
                else
                {
                    dataStartingAddress = 13;
                }
                // For example, with Temp = 4 on an SPI read, buffer bytes 14 to 17 become
                // DmrContent. A shorter buffer gives a shorter array instead of throwing.
                _configForm.DmrContent = byMemoryMap.Skip(dataStartingAddress).Take(_configForm.Temp).ToArray();
                // Set comes after DmrContent is assigned, so the thread waiting on WaitDMAResponse
                // finds the data already in place.
                _configForm.WaitDMAResponse.Set();
            }

            // Self-test only reacts to responses that start at register 0x18.
            if (_objSelfTest != null && ReadType == ReadRequestType.Selftest)
            {
                if (byRegAddress == 0x18)
                {
                    _objSelfTest.CollectAcceldata(byMemoryMap, dataStartingAddress);
                }
            }

            // Image-configuration responses never reach the memory map. They are handled only by
            // the block above.
            if (ReadType != ReadRequestType.ImageConfiguration)
            {
                if (ObjRegisterAccess != null && _registerReadCount > 1 && ReadType == ReadRequestType.RegisterAccess)
                {
                    // Only the first chunk of a multi-register read (_readCount still 0) is
                    // shortened by two bytes. A count of 10 processes 8 bytes.
                    if (_readCount == 0)
                    {
                        byNoOfBytes -= 2;
                    }
                    if (isReadResponse && _objSensor.ObjBmiAsic.SelectedSensorInterface == GarmeZo.ESensorInterface.SPI)
                    {
                        dataStartingAddress = 14;
                    }
                    else
                    {
                        dataStartingAddress = 13;
                    }
                }

                // Buffer byte i belongs to register byRegAddress. Both advance together each pass,
                // so the bytes map to consecutive registers.
                for (byte i = dataStartingAddress; i < dataStartingAddress + byNoOfBytes; i++)
                {
                    if (ObjRegisterAccess != null && _registerReadCount > 1 && ReadType == ReadRequestType.RegisterAccess)
                    {
                        // Values build up across responses until _readCount reaches
                        // _registerReadCount. Then they are pushed to the memory map and the list
                        // box, and both counters are reset, so the next read again trims its first
                        // chunk.
                        ObjRegisterAccess.ListOfRegisterValues.Add(byMemoryMap[i]);
                        _readCount++;
                        if (_registerReadCount == _readCount)
                        {
                            AssignToMemoryMapProperties();
                            ObjRegisterAccess.ShowValuesInListBox(ObjRegisterAccess.ListOfRegisterValues);
                            _registerReadCount = 0;
                            _readCount = 0;
                        }
                    }

                    else if (_extendedPage)
                    {
                        // In extended-page mode only registers 0x2 and 0x3 are captured, into
                        // _extendedValues[0] and [1]. Bytes for any other address are dropped.
                        if (byRegAddress == 0x2)
                        {
                            _extendedValues[0] = byMemoryMap[i];
                        }
                        else if (byRegAddress == 0x3)
                        {
                            _extendedValues[1] = byMemoryMap[i];
                        }
                    }

                    else
                    {
                        // This is the default path for single reads and for any read outside
                        // register-access mode.
                        MemorymapUpdate(byMemoryMap, i, byRegAddress);
                    }
                    byRegAddress++;
                }
            }
        }

        /// <summary>
        /// The same one-byte read request is sent twice in a row.
        /// </summary>
        public void ReadSensorData()
        {
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x03, 0x00, 1);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x03, 0x00, 1);
        }

        /// <summary>
        /// This returns the sensor object's interface. The response handler instead checks
        /// ObjBmiAsic.SelectedSensorInterface.
        /// </summary>
        public GarmeZo.ESensorInterface GetSensorInterface()
        {
            return _objSensor.ObjSensorInterface;

        }

        /// <summary>
        /// Switches to RegisterAccess so responses take the register-access path. It then lets both
        /// memory maps re-update indexes during the image read, and restores the cursor and plotter
        /// afterward.
        /// </summary>
        public void ReadRegisterMap()
        {
            this.Cursor = Cursors.WaitCursor;
            ReadType = ReadRequestType.RegisterAccess;
            _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = true;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = true;

            SensorObject.ObjBmiAsic.ReadImage(0x00);
            // A thread cannot finish while joining itself, so this always returns after 2500 ms.
            // It acts as a fixed pause in which the image-read responses can arrive.
            Thread.CurrentThread.Join(2500);

            // Once the pause ends, only the main map's AllowIndexToUpdateAgain is cleared. The
            // shadow map's flag stays true.
            _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = true;
            this.Cursor = Cursors.Default;
            UpdateInterruptDetailsInPlotter(false);
        }
        private void AssignToMemoryMapProperties()
        {
            // The first target register is the burst-read start address from the numeric control,
            // cast to byte. Each value written goes to the register after the previous one.
            byte index = (byte)ObjRegisterAccess.numBurstReadAddress.Value;
            for (int i = 0; i < ObjRegisterAccess.ListOfRegisterValues.Count; i++)
            {
                byte value = (byte)(ObjRegisterAccess.ListOfRegisterValues[i++]);
                SensorObject.ObjBmiAsic._bma510MMP[index] = value;
                index++;
            }
        }

        /// <summary>
        /// Both branches clear the collection before adding, so each key from Int A to Int H is
        /// added exactly once. Only the enabled branch uses feature names (Motion_Detect,
        /// Stationary_Detect, Android-suffixed entries) and calls AddInterruptPresetItems.
        /// </summary>
        private void DictionaryForInterruptsBMA530(bool enable)
        {
            if (enable)
            {
                InterruptNames.Clear();
                InterruptNames.Add("Int A", "Motion_Detect");
                InterruptNames.Add("Int B", "Stationary_Detect");
                InterruptNames.Add("Int C", "Generic Interrupt 3");
                InterruptNames.Add("Int D", "Step_detector");
                InterruptNames.Add("Int E", "Step_counter");
                InterruptNames.Add("Int F", "Significant_motion Android");
                InterruptNames.Add("Int G", "Tilt Android");
                InterruptNames.Add("Int H", "Orientation");
                AddInterruptPresetItems(true);
            }
            else
            {
                InterruptNames.Clear();
                InterruptNames.Add("Int A", "Generic Interrupt 1");
                InterruptNames.Add("Int B", "Generic Interrupt 2");
                InterruptNames.Add("Int C", "Generic Interrupt 3");
                InterruptNames.Add("Int D", "Step_detector");
                InterruptNames.Add("Int E", "Step_counter");
                InterruptNames.Add("Int F", "Significant_motion");
                InterruptNames.Add("Int G", "Tilt");
                InterruptNames.Add("Int H", "Orientation");
            }
        }

        /// <summary>
        /// Only "BMA580" gets Int D to Int I, giving nine entries. Any other SensorName, such as
        /// BMA510, gets just Int A to Int C. Preset items are added only when enable is true.
        /// </summary>
        private void DictionaryForInterruptsBMA510andBMA580(bool enable)
        {
            if (enable)
            {
                InterruptNames.Clear();
                InterruptNames.Add("Int A", "Motion_Detect");
                InterruptNames.Add("Int B", "Stationary_Detect");
                InterruptNames.Add("Int C", "Generic Interrupt 3");
                if (SensorName == "BMA580")
                {
                    InterruptNames.Add("Int D", "Single Tap");
                    InterruptNames.Add("Int E", "Double Tap");
                    InterruptNames.Add("Int F", "Triple Tap");
                    InterruptNames.Add("Int G", "Voice Activity Detection");
                    InterruptNames.Add("Int H", "Self Wake-up");
                    InterruptNames.Add("Int I", "FOC");
                }
                AddInterruptPresetItems(true);
            }
            else
            {
                InterruptNames.Clear();
                InterruptNames.Add("Int A", "Generic Interrupt 1");
                InterruptNames.Add("Int B", "Generic Interrupt 2");
                InterruptNames.Add("Int C", "Generic Interrupt 3");
                if (SensorName == "BMA580")
                { 
                    InterruptNames.Add("Int D", "Single Tap");
                    InterruptNames.Add("Int E", "Double Tap");
                    InterruptNames.Add("Int F", "Triple Tap");
                    InterruptNames.Add("Int G", "Voice Activity Detection");
                    InterruptNames.Add("Int H", "Self Wake-up");
                    InterruptNames.Add("Int I", "FOC");
                }
            }
        }

        /// <summary>
        /// Despite the method's name, true enables both reset buttons and colors them RGB(0, 59,
        /// 106). False disables them and greys them with ControlDark.
        /// </summary>
        public void DisableResetSettingsControls(bool enabled)
        {
            btnPOReset.Enabled = enabled;
            btnResetSensor.Enabled = enabled;

            if (enabled)
            {
                btnResetSensor.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnPOReset.BackColor = System.Drawing.Color.FromArgb(0, 59, 106); 
            }
            else
            {
                btnResetSensor.BackColor = SystemColors.ControlDark;
                btnPOReset.BackColor = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Each received byte is written to the main map, then to the shadow map. UpdateControl is
        /// set only around the shadow write and is cleared again right after it.
        /// </summary>
        private void MemorymapUpdate(byte[] byMemoryMap, byte index, byte byRegAddress)
        {
            byte receivedValue = byMemoryMap[index];
            SensorObject.ObjBmiAsic._bma510MMP[byRegAddress] = receivedValue;

            SensorObject.ObjBmiAsic._bma510ShadowMMP.UpdateControl = true;
            SensorObject.ObjBmiAsic._bma510ShadowMMP[byRegAddress] = receivedValue;
            SensorObject.ObjBmiAsic._bma510ShadowMMP.UpdateControl = false;

            // During a write, a read-back of register 0x5E is kept in _dmaRegValue.
            if (Write && byRegAddress == 0x5E)
            {
                _dmaRegValue = receivedValue;
            }
            // The register-access view is refreshed per byte only outside burst writes and only in
            // RegisterAccess mode.
            if (!_burstWrite && ObjRegisterAccess != null && ReadType == ReadRequestType.RegisterAccess)
            {
                ObjRegisterAccess.UpdateValues(byRegAddress, receivedValue);
            }
            if (_binaryView != null)
            {
                _binaryView.UpdateMemValue(byRegAddress, byMemoryMap[index]);
            }
        }

        /// <summary>
        /// contextParamValue picks the row (0 to 2) of each value table. Any other value throws
        /// IndexOutOfRangeException, which is caught and logged, but writes already sent stay on
        /// the device.
        /// </summary>
        private void LoadRegisterValues(int contextParamValue)
        {
            try
            {
                ushort[] ActionTypeAddress = new ushort[] { 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A };
                ushort[,] ActionTypeValues = new ushort[3, 7] { { 0xE00F, 0x0C03, 0x600A, 0x40, 0x00, 0x00, 0x0800 }, { 0xE00D, 0x0C02, 0x600A, 0x40, 0x00, 0x00, 0x0800 }, { 0xE00C, 0x0C04, 0x600A, 0x40, 0x00, 0x00, 0x0800 } };
                ushort[] ActionTransitionTimeAddress = new ushort[] { 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11 };
                ushort[,] ActionTransitionValues = new ushort[3, 7] { { 0xF00F, 0x0803, 0x600A, 0x40, 0x00, 0x00, 0x0800 }, { 0xF00C, 0x0802, 0x600A, 0x40, 0x00, 0x00, 0x0800 }, { 0xF008, 0x0801, 0x600A, 0x40, 0x00, 0x00, 0x0800 } };
                ushort[] ActionDetectionAddress = new ushort[] { 0x19, 0x1A, 0x1B, 0x1C, 0x1D, 0x1E, 0x1F, 0x20, 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x2A };
                ushort[,] ActionDetectionValues = new ushort[3, 18] { { 0x1800, 0x0132, 0xF1CC, 0x0084, 0xD938, 0xEAC8, 0xFD54, 0x2017, 0x0C0C, 0xF3C3, 0xA04A, 0x0000, 0x055F, 0x0ABE, 0x055F, 0xE897, 0x41EF, 0x0E0E }, { 0x1800, 0x012D, 0xF7A8, 0x013B, 0xF5B6, 0xF67E, 0xD99A, 0x6014, 0x1927, 0xF3C3, 0xA096, 0x01D7, 0x055F, 0x0ABE, 0x055F, 0xE897, 0x41EF, 0x0E0E }, { 0x1800, 0x0133, 0xF1EC, 0x0085, 0xD99A, 0xF334, 0xE666, 0x2017, 0x0C0D, 0xF3C3, 0xA04A, 0x0117, 0x055F, 0x0ABE, 0x055F, 0xE897, 0x41EF, 0x0E0E } };
                ushort[] ActionThresholdAddress = new ushort[] { 0x2B, 0x2C, 0x2D };
                ushort[,] ActionThresholdValues = new ushort[3, 3] { { 0x00FA, 0x443C, 0x4653 }, { 0x00FA, 0x2096, 0x4653 }, { 0x00FA, 0x2026, 0x4590 } };
                ushort[] ActionConfigurationAddress = new ushort[] { 0x19, 0x1A, 0x1B };
                ushort[,] ActionConfigurationValues = new ushort[3, 3] { { 0x0776, 0x648F, 0x6864 }, { 0x07B6, 0x64FA, 0x6864 }, { 0x0776, 0x66EE, 0x6864 } };
                // Register 0x50 is set to 0x01 before the parameter pairs are written.
                _objSensor.ObjBmiAsic.WriteByte(0x50, 0x01, 0x01, 0x00);
                // All sensors get the seven action-type and seven transition-time pairs. Each
                // address goes to 0x5E right before its value goes to 0x5F.
                for (int index = 0; index < 7; index++)
                {
                    _objSensor.ObjBmiAsic.WriteByte(0x5E, ActionTypeAddress[index], 0x01, 0x00);
                    _objSensor.ObjBmiAsic.WriteByte(0x5F, ActionTypeValues[contextParamValue, index], 0x01, 0x00);
                    _objSensor.ObjBmiAsic.WriteByte(0x5E, ActionTransitionTimeAddress[index], 0x01, 0x00);
                    _objSensor.ObjBmiAsic.WriteByte(0x5F, ActionTransitionValues[contextParamValue, index], 0x01, 0x00);
                }
                // BMA530 and BMA535 also get 3 threshold pairs and 18 detection pairs.
                if (SensorName == "BMA530" || SensorName == "BMA535")
                {
                    for (int index = 0; index < 3; index++)
                    {
                        _objSensor.ObjBmiAsic.WriteByte(0x5E, ActionThresholdAddress[index], 0x01, 0x00);
                        _objSensor.ObjBmiAsic.WriteByte(0x5F, ActionThresholdValues[contextParamValue, index], 0x01, 0x00);
                    }
                    for (int index = 0; index < 18; index++)
                    {
                        _objSensor.ObjBmiAsic.WriteByte(0x5E, ActionDetectionAddress[index], 0x01, 0x00);
                        _objSensor.ObjBmiAsic.WriteByte(0x5F, ActionDetectionValues[contextParamValue, index], 0x01, 0x00);
                    }
                }
                // BMA580 instead gets 3 configuration pairs, reusing addresses 0x19 to 0x1B. The
                // two sensor branches exclude each other, so these never follow the detection
                // writes.
                if (SensorName == "BMA580")
                {
                    for (int index = 0; index < 3; index++)
                    {
                        _objSensor.ObjBmiAsic.WriteByte(0x5E, ActionConfigurationAddress[index], 0x01, 0x00);
                        _objSensor.ObjBmiAsic.WriteByte(0x5F, ActionConfigurationValues[contextParamValue, index], 0x01, 0x00);
                    }
                }
            }
            catch (Exception Exception)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "Exception while parsing the array values of BMI323.\n" + Exception.Message.ToString() + "\n");
            }
        }

        private void rdbWearable_CheckChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button that is unchecked and the one that is
            // checked. This test limits the table load to the newly selected context.
            if (rdbWearable.Checked)
            {
                // The enum's numeric value becomes the table row, so it must lie between 0 and 2.
                _contextParameterType = Convert.ToInt16(ContextParamType.Wearable);
                LoadRegisterValues(_contextParameterType);
            }
        }
        private void rdbSmartPhone_CheckChanged(object sender, EventArgs e)
        {
            if (rdbSmartPhone.Checked)
            {
                // Loads the smartphone row only when this button becomes checked.
                _contextParameterType = Convert.ToInt16(ContextParamType.Smartphone);
                LoadRegisterValues(_contextParameterType);
            }
        }
        private void rdbHearable_CheckChanged(object sender, EventArgs e)
        {
            if (rdbHearable.Checked)
            {
                // Loads the hearable row only when this button becomes checked.
                _contextParameterType = Convert.ToInt16(ContextParamType.Hearable);
                LoadRegisterValues(_contextParameterType);
            }
        }
        /// <summary>
        /// Forwards the request to the current accelerometer plotter.
        /// </summary>
        public void updatePlotterOnInterrupts()
        {
            currentAccelPlotter.updatePlotterOnInterruptView();
        }
    }
}
