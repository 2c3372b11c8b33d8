/*
 * Decodes register read responses from the sensor hardware and runs the plugin's streaming and
 * window life cycle. Each read handler takes a register address, byte count, data array and
 * payload offset, acts on the combinations it recognises, and returns the four values unchanged.
 * Which branch fires depends on those values plus the shared CurrentReadType and the expected
 * sizes in numberOfBytesToBeRead. Decoded values go onto ObjBHY2Sensor or into UI pages through
 * Invoke, and wait handles are set so waiting threads resume. HandleStreamingData toggles
 * streaming and the _start flag, which then decides which controls are enabled, while DisposeAll
 * detaches and closes every child view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using GarmeZo;
using VelviRex;
using PRILAVO;
using System.Resources;
using BaseMasterView;
using BSTMVDLLInterface;
using RenviBex;
using System.Drawing.Imaging;
using DralaDor;
using XMLConfigLib;
using LorveZo;
using BHY2.Properties;
using System.Data;

namespace BHY2
{
    public partial class BHY2 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Checks each known register and size pair in turn. The leading tests are separate ifs, so
        /// one response can match several: a one-byte read of 0x06 stores HostInterfaceControl and,
        /// when CurrentReadType is GeneralSettings, also updates the interrupt status. Each value
        /// is stored before its AsicInstance event is set, so a thread woken by the event reads the
        /// new value.
        /// </summary>
        private (byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex) CaseDelayReadPart1(byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex)
        {
            if (regAddress == 0x2d && numberOfBytes == 1)
            {
                ObjBHY2Sensor.IrqStatus = data[startingDataIndex];
                ObjBHY2Sensor.AsicInstance.IrqStatus.Set();
            }

            if (regAddress == 0x2e && numberOfBytes == 1)
            {
                ErrorValue = data[startingDataIndex];
            }
            if (regAddress == 0x03 && numberOfBytes == numberOfBytesToBeRead["StatusFifoSize"])
            {
                // Status code and FIFO length come from the fixed positions 6 to 9, low byte
                // first: bytes 0x10 and 0x02 at positions 6 and 7 give 0x0210, which is 528.
                ObjBHY2Sensor.StatusCode = (data[6] | (data[7] << 8));
                ObjBHY2Sensor.StatusFifoLength = (data[8] | (data[9] << 8));
                ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
            }
            if (regAddress == 0x06 && numberOfBytes == 1)
            {

                ObjBHY2Sensor.HostInterfaceControl = data[startingDataIndex];
                ObjBHY2Sensor.AsicInstance.HostInterfaceControl.Set();

            }
            // Matches on byte count and read type only, not on the register. The maximum rate is
            // the float in data bytes 14 to 17, decoded in the machine's byte order. Every named
            // rate at or below it is added to the sample-rate combo box on the UI thread, so with
            // a maximum of 400 an entry of 400 is offered and an entry of 800 is not.
            if (numberOfBytes == numberOfBytesToBeRead["Read Information"] && CurrentReadType == ReadRequestType.MaximumODRValue)
            {
                byte[] temp = { data[14], data[15], data[16], data[17] };
                MaxRate = BitConverter.ToSingle(temp, 0);
                ObjBHY2Sensor.SamplingRateCombinations = ObjBHY2Sensor.SamplingRateCombinations.AsEnumerable().Distinct().ToDictionary(t => t.Key, t => t.Value);
                foreach (KeyValuePair<string, float> samplingRate in ObjBHY2Sensor.SamplingRateCombinations)
                {
                    if (samplingRate.Value <= MaxRate)
                    {
                        Invoke(new Action(() => { cmbSampleRate.Items.Add(samplingRate.Key.ToString()); }));
                    }
                }
            }
            // A four-byte read only fills the start of buffer and sets no event. The 51-byte read
            // below sets _waitResponse after its copy, so the waiter sees the whole buffer.
            if ((regAddress == 0x03 || regAddress == 0x83) && numberOfBytes == 4)
            {
                Array.Copy(data, startingDataIndex, buffer, 0, 4);
            }
            if ((regAddress == 0x03 || regAddress == 0x83) && numberOfBytes == 51)
            {
                Array.Copy(data, startingDataIndex, buffer, 0, 51);
                _waitResponse.Set();
            }
            // Because of this else, the GeneralSettings branch runs for every response except a
            // one-byte 0x25 read. BootStatus is stored before its event is set.
            if (regAddress == 0x25 && numberOfBytes == 1)
            {
                BootStatus = data[startingDataIndex];
                ObjBHY2Sensor.AsicInstance.BootStatus.Set();
            }
            else if (CurrentReadType == ReadRequestType.GeneralSettings)
            {
                if (regAddress == 0x06 && numberOfBytes == 1)
                {
                    UpdateProcessorInterruptStatus(data[startingDataIndex]);
                }
                else if (regAddress == 0x2e && numberOfBytes == 1)
                {
                    UpdateErrorStatus(data[startingDataIndex]);
                }
                else if (regAddress == 0x07 && numberOfBytes == 1)
                {
                    // Stores the byte in the first slot of HostInterruptControl and then releases
                    // the thread waiting on _resetInterruptEvent.
                    HostInterruptControl[0] = data[startingDataIndex];
                    _resetInterruptEvent.Set();
                }
                else if (regAddress == 0x03
                      && numberOfBytes == numberOfBytesToBeRead["PhysicalSensor WorkingStatus"])
                {
                    // The payload from startingDataIndex to the end is copied out.
                    // _refreshResetEvent is set before the UI update, so the waiting refresh goes
                    // on without waiting for that update.
                    byte[] temp = new byte[data.Length - startingDataIndex];
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    _refreshResetEvent.Set();
                    UpdatePhysicalSensorWorking(temp);
                }
            }
            // Returns the arguments unchanged, since no branch modifies them.
            return (regAddress, numberOfBytes, data, startingDataIndex);
        }

        /// <summary>
        /// Dispatches on CurrentReadType first. The register-map read accepts any register and
        /// size, while the other branches also require the expected size from
        /// numberOfBytesToBeRead. Payloads are copied into a fresh array from startingDataIndex
        /// onward before they are handed to the UI thread.
        /// </summary>
        private (byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex) MoreReadTypes(byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex)
        {
            if (CurrentReadType == ReadRequestType.BinaryviewRegisterMap)
            {
                byte[] temp = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                Invoke(new Action(() => { _objBinaryViewI2CRegisterMap.UpdateI2CRegisterValues(temp); }));
            }
            else if (CurrentReadType == ReadRequestType.FIFOWaterMark)
            {
                if (regAddress == 0x03 && numberOfBytes == numberOfBytesToBeRead["Fifo Watermark"])
                {
                    // Copies the whole payload into _fifoControl, which must be at least that
                    // long, and sets the refresh event before UpdateFIFOSize runs.
                    Array.Copy(data, startingDataIndex, _fifoControl, 0, data.Length - startingDataIndex);
                    _refreshResetEvent.Set();
                    UpdateFIFOSize();
                }
            }
            else if (CurrentReadType == ReadRequestType.WakeUpMetaEvents)
            {
                if (numberOfBytes == numberOfBytesToBeRead["MetaEvents"])
                {
                    // The reset event is set before the synchronous Invoke, and the updated flag
                    // only after it, so WakeUpMetaEventsUpdated turns true only once the page
                    // holds the new data.
                    ObjSensorEventsMetaEvent.WakeupIntAndMetaEventReset.Set();
                    byte[] temp = new byte[data.Length - startingDataIndex];
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    Invoke(new Action(() => { ObjSensorEventsMetaEvent.UpdateWakeupMetaEventsAndInterruptDataRate(temp); }));
                    ObjSensorEventsMetaEvent.WakeUpMetaEventsUpdated = true;
                }
            }
            else if (CurrentReadType == ReadRequestType.NonWakeUpMetaEvents && numberOfBytes == numberOfBytesToBeRead["MetaEvents"])
            {
                // Uses the same order as the wake-up branch: release the waiter, update the page
                // on the UI thread, then mark the non-wake-up events as updated.
                ObjSensorEventsMetaEvent.NonWakeupIntAndMetaEventReset.Set();
                byte[] temp = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                Invoke(new Action(() => { ObjSensorEventsMetaEvent.UpdateNonWakeupMetaEventsAndInterruptDataRate(temp); }));
                ObjSensorEventsMetaEvent.NonWakeUpMetaEventsUpdated = true;
            }
            return (regAddress, numberOfBytes, data, startingDataIndex);
        }

        /// <summary>
        /// Reassembles an algorithm parameter page that arrives in one read or in several, and
        /// ignores responses for registers 0x06, 0x2d and 0x00. A 0x03 read whose size equals
        /// StatusFifoLength goes straight to the page. A 0x03 read of any other size except four
        /// starts collecting into algoPageData and sets additionalDataRequired, and later reads
        /// from other registers keep appending. For a length of 60, a 51-byte 0x03 read followed by
        /// a 9-byte read from another register delivers all 60 bytes.
        /// </summary>
        private (byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex) BinaryViewAlgoPageRead(byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex)
        {
            if (regAddress != 0x06 && regAddress != 0x2d && regAddress != 0x00)
            {
                // The second test also accepts a four-byte read, but only while the page's
                // AlgoParam flag is true.
                if ((regAddress == 0x03 && numberOfBytes != 4 && numberOfBytes == ObjBHY2Sensor.StatusFifoLength)
                 || (regAddress == 0x03 && _objBinaryViewAlgoPage.AlgoParam == true && numberOfBytes == ObjBHY2Sensor.StatusFifoLength))
                {
                    {
                        byte[] temp = new byte[numberOfBytes];
                        // The copy takes everything after startingDataIndex, so that payload must
                        // fit in numberOfBytes.
                        Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                        Invoke(new Action(() => { _objBinaryViewAlgoPage.UpdateParameterValues(temp); }));
                        ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
                else if (regAddress == 0x03 && numberOfBytes != 4 && !(numberOfBytes == ObjBHY2Sensor.StatusFifoLength))
                {
                    byte[] temp = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    algoPageData.AddRange(temp);
                    additionalDataRequired = true;
                }
                else if (additionalDataRequired)
                {
                    byte[] temp = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    algoPageData.AddRange(temp);
                    // Only an exact match between the collected count and StatusFifoLength
                    // delivers the page.
                    if (algoPageData.ToArray().Length == ObjBHY2Sensor.StatusFifoLength)
                    {
                        // Invoke runs this block synchronously, so the flag is cleared and the
                        // list emptied before StatusFifo is set. The page receives the ToArray
                        // copy made before Clear runs.
                        Invoke(new Action(() =>
                        {
                            additionalDataRequired = false;
                            _objBinaryViewAlgoPage.UpdateParameterValues(algoPageData.ToArray());
                            algoPageData.Clear();
                        }));
                        ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
            }
            return (regAddress, numberOfBytes, data, startingDataIndex);
        }

        /// <summary>
        /// Handles the two sensor-information reads on register 0x03, told apart by their expected
        /// sizes. A Write Information response fills a 12-byte buffer, works out the sampling rate
        /// and records rate, latency, range and sensitivity for one virtual sensor. A Read
        /// Information response fills a 28-byte buffer and reloads the sensor information shown in
        /// the Read Info boxes.
        /// </summary>
        private (byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex) VirtualSensorRead(byte regAddress, byte numberOfBytes, byte[] data, byte startingDataIndex)
        {
            if (regAddress == 0x03)
            {
                if (numberOfBytes == numberOfBytesToBeRead["Write Information"])
                {
                    byte[] temp = new byte[12];
                    double samplingRate = 0;
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    // The mutex is held across the whole synchronous Invoke, so only one thread at
                    // a time applies a Write Information response. ReleaseMutex has to run on the
                    // same thread that waited.
                    _mutexReadResponse.WaitOne();
                    Invoke(new Action(() =>
                    {
                        // When the batching panel is hidden, or it shows the sensor selected in
                        // the combo box, the 12 bytes are loaded as the sensor configuration and
                        // the rate comes from SetSamplingrateinGeneralSettings. Otherwise the
                        // configuration is left as it was and the rate is the float in the first
                        // four bytes.
                        if (BatchPanel?.Visible ?? false)
                        {
                            if (BatchPanel?.selectedBatchingPanelVirtualSensor == CmbVirtualSensor.SelectedItem.ToString())
                            {
                                ObjBHY2Sensor.SensorConfig.LoadSensorConfigurationValues(temp);
                                samplingRate = SetSamplingrateinGeneralSettings();
                            }
                            else
                            {
                                samplingRate = BitConverter.ToSingle(temp, 0);
                                if (ObjBHY2Sensor.SamplingRateCombinations.ContainsValue((float)samplingRate))
                                {
                                    foreach (var item in ObjBHY2Sensor.SamplingRateCombinations)
                                    {
                                        if (item.Value == samplingRate)
                                        {
                                            samplingRate = Convert.ToDouble(item.Value);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            ObjBHY2Sensor.SensorConfig.LoadSensorConfigurationValues(temp);
                            samplingRate = SetSamplingrateinGeneralSettings();
                        }
                        // The record goes to the combo-box sensor with the configured latency.
                        // When the batching panel is visible with a different sensor, it goes to
                        // that sensor with the panel's own latency instead. Range and sensitivity
                        // come from SensorConfig in every case.
                        if (BatchPanel?.Visible ?? false)
                        {
                            if (BatchPanel?.selectedBatchingPanelVirtualSensor == CmbVirtualSensor.SelectedItem.ToString())
                            {
                                ObjBHY2Sensor.VirtualSensors.SetSensorDetails(CmbVirtualSensor.SelectedItem.ToString(), samplingRate,
                                ObjBHY2Sensor.SensorConfig.MaxLatency, (int)ObjBHY2Sensor.SensorConfig.Range,
                                (int)ObjBHY2Sensor.SensorConfig.Sensitivity);
                            }
                            else
                            {
                                ObjBHY2Sensor.VirtualSensors.SetSensorDetails(BatchPanel?.selectedBatchingPanelVirtualSensor, samplingRate,
                                BatchPanel.maxLatencyBatchingPanelVirtualSensor, (int)ObjBHY2Sensor.SensorConfig.Range,
                                (int)ObjBHY2Sensor.SensorConfig.Sensitivity);
                            }
                        }
                        else
                        {
                            ObjBHY2Sensor.VirtualSensors.SetSensorDetails(CmbVirtualSensor.SelectedItem.ToString(), samplingRate,
                                ObjBHY2Sensor.SensorConfig.MaxLatency, (int)ObjBHY2Sensor.SensorConfig.Range,
                                (int)ObjBHY2Sensor.SensorConfig.Sensitivity);
                        }
                    }));
                    _mutexReadResponse.ReleaseMutex();
                }
                else if (numberOfBytes == numberOfBytesToBeRead["Read Information"])
                {
                    byte[] temp = new byte[28];
                    Array.Copy(data, startingDataIndex, temp, 0, data.Length - startingDataIndex);
                    // StatusFifo is set before the UI update, so a waiting thread can go on while
                    // the information is still being loaded into the page.
                    ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    Invoke(new Action(() =>
                    {
                        ObjBHY2Sensor.SensorInfo.LoadSensorInfomationValues(temp);
                        // Mono's bindings do not follow INotifyPropertyChanged: the Read Info boxes read their values again.
                        foreach (Control box in txtSensorType.Parent.Controls) foreach (Binding binding in box.DataBindings) binding.ReadValue();
                    }));
                }
            }
            return (regAddress, numberOfBytes, data, startingDataIndex);
        }

        /// <summary>
        /// Set one of the value from samplingRateCombination to set in General setting
        /// as Dictionary retains Insertion order, one of the value from dictionary is set. 
        /// By default first item is set
        /// </summary>
        private double SetSamplingrateinGeneralSettings()
        {
            double samplingRate = 0;
            try
            {
                // Looks up the configured rate name in three tables in order: the general
                // combinations, the BME280 combinations, then the enable and disable table. If a
                // lookup throws, the exception text goes to the console and 0 is returned, so the
                // caller records a rate of 0.
                if (ObjBHY2Sensor.SamplingRateCombinations.ContainsKey(ObjBHY2Sensor.SensorConfig.SamplingRate))
                {
                    samplingRate = Convert.ToDouble(ObjBHY2Sensor.SamplingRateCombinations[ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
                else if (ObjBHY2Sensor.SamplingRateCombinationsForBME280.ContainsKey(ObjBHY2Sensor.SensorConfig.SamplingRate))
                {
                    samplingRate = Convert.ToDouble(ObjBHY2Sensor.SamplingRateCombinationsForBME280[ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
                else
                {
                    samplingRate = Convert.ToDouble(ObjBHY2Sensor.SamplingRateEnableDisable[ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return samplingRate;
        }

        #region IMVDLLPlugin Members

        /// <summary>
        /// Reference of the host
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get
            {
                return _nextGenHost;
            }
            set
            {
                // Each assignment registers this plugin with the new host. The value must not be
                // null, since Register is called on it directly.
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        /// <summary>
        /// Returns if Streaming is ON or OFF
        /// </summary>
        public bool IsStreaming
        {
            get
            {
                // Reports _start. HandleStreamingData sets it only after the start command is sent
                // and clears it right after the stop command.
                return _start;
            }
        }

        /// <summary>
        /// Redirects call to HandleStreamingData
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            //To disable and enable the form components
            EnableDisableMenu(Start);
            // Start runs in this order: the streaming manager starts, the three plotters are reset
            // and their scales and ranges reapplied, streaming is enabled on the sensor object,
            // and a datalog is prepared for a new session. Only then is the infinite synchronous
            // streaming command sent and _start set.
            if (Start)
            {
                ObjBHY2Sensor.StreamingManager.StartStreaming(Start);
                _objPlotter1.ResetPlotter(true);
                _objPlotter2.ResetPlotter(true);
                _objPlotter3.ResetPlotter(true);
                UpdatePlotterChannelsScale(1, false);
                UpdatePlotterChannelsScale(2, false);
                UpdatePlotterChannelsScale(3, false);
                SetPlotterRange(_objPlotter1, Plot1VirtualSensor);
                SetPlotterRange(_objPlotter2, Plot2VirtualSensor);
                SetPlotterRange(_objPlotter3, Plot3VirtualSensor);

                StreamingSettings();
                // Only one exporter is used per session: the standard exporter when it exists,
                // otherwise the BHI3 one. Without newSession neither is touched.
                if (newSession && _objDataExport != null)
                {
                    _objDataExport.PrepareDatalog();
                }
                // For BHI3 compliant sensors
                else if (newSession && _objDataExportBHI3 != null)
                {
                    _objDataExportBHI3.PrepareDatalog();
                }
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                _start = true;
            }
            else
            {
                // On stop, the stop command goes out and _start is cleared before the streaming
                // buffer is emptied and the datalog ended.
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                _start = false;

                // Clear the streaming buffer to free up memory
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();

                if (newSession && _objDataExport != null)
                {
                    _objDataExport.EndDatalog();
                }
                // For BHI3 compliant sensors
                else if (newSession && _objDataExportBHI3 != null)
                {
                    _objDataExportBHI3.EndDatalog();
                }
            }

            // Runs after _start has its new value, so on stop both helpers return false and the
            // external process is told that streaming has ended.
            if (_objExternalProcess != null)
            {
                // IsStreamingStarted is assigned twice; the final value combines the head
                // orientation and shark results.
                bool headStreaming = ShouldStartHeadStreaming();
                _objExternalProcess.IsStreamingStarted = headStreaming;
                bool sharkStreaming = ShouldStartSharkStreaming();
                _objExternalProcess.IsStreamingStarted = headStreaming || sharkStreaming;
            }
            // Control states follow _start rather than the Start argument; the two match once
            // either branch finishes.
            ControlStatus(_start);
        }

        /// <summary>
        /// Removing the repetitive code from HandleStreamingData method
        /// </summary>
        private bool ShouldStartHeadStreaming() => _start &&
            (ObjBHY2Sensor.VirtualSensors.IsActive(Resources.HEAD_ORIENTATION_MISALIGNMENT) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.IMU_HEAD_ORIENTATION_QUATERNION) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.NDOF_HEAD_ORIENTATION_QUATERNION) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.IMU_HEAD_ORIENTATION_EULER) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.NDOF_HEAD_ORIENTATION_EULER));

        /// <summary>
        /// True only while streaming and while at least one of the four rotation vector or
        /// orientation sensors, wake-up or non-wake-up, is active.
        /// </summary>
        private bool ShouldStartSharkStreaming() => _start &&
            (ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ROTATION_VECTOR_NON_WAKEUP) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ROTATION_VECTOR_WAKEUP) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ORIENTATION_NON_WAKEUP) ||
             ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ORIENTATION_WAKEUP));

        /// <summary>
        /// HandleStreamingData calls this after the plotters are reset and before the start command
        /// is sent.
        /// </summary>
        private void StreamingSettings() => ObjBHY2Sensor.EnableStreaming();

        
        /// <summary>
        /// Enabling or Disabling some of the menu buttons based on the Streaming
        /// </summary>
        /// <param name="streamingStatus"></param>
        private void ControlStatus(bool streamingStatus)
        {
            // Plain controls are disabled while streaming through their Enabled property, while
            // buttons go through EnableDisableButton with streamingStatus itself.
            EnableDisableButton(btnResetSystem, streamingStatus);
            EnableDisableButton(btnResetInterrupt, streamingStatus);
            txtMaxLatency.Enabled = !streamingStatus;
            EnableDisableButton(btnRefresh, streamingStatus);
            EnableDisableButton(BtnWriteInfo, streamingStatus);
            EnableDisableButton(btnReadInfo, streamingStatus);
            EnableDisableButton(btnTriggerCalibration, streamingStatus);
            firmwareUpgradeToolStripMenuItem.Enabled = !streamingStatus;
            binaryViewAlgoParamToolStripMenuItem.Enabled = !streamingStatus;
            binaryViewSensorParamToolStripMenuItem.Enabled = !streamingStatus;
            binaryViewSystemParamToolStripMenuItem.Enabled = !streamingStatus;
            SoftPassThroughToolStripMenuItem.Enabled = !streamingStatus;
            chkApStatus.Enabled = !streamingStatus;
            numWakeupWaterMark.Enabled = !streamingStatus;
            numNonWakeupWaterMark.Enabled = !streamingStatus;
            EnableDisableFifoWriteButton(streamingStatus);

        }

        /// <summary>
        /// Remembers the FIFO write button's state at stream start so that stop can restore it, and
        /// a button disabled before streaming stays disabled afterwards. Start and stop calls must
        /// alternate, because a second start would save the already disabled state.
        /// </summary>
        private void EnableDisableFifoWriteButton(bool streamingStatus)
        {
            if (streamingStatus) // Save the current state and disable the button next a stream is started
            {
                previousFifoButtonState = btnFIFOWrite.Enabled; // Save the current state
                if (btnFIFOWrite.Enabled)
                {
                    EnableDisableButton(btnFIFOWrite, streamingStatus);
                }

            }
            else // Restore the button state when stream is stoped
            {
                // Passes the negated saved state, in the same sense in which EnableDisableButton
                // receives streamingStatus elsewhere: a button that was enabled is handed false
                // here.
                EnableDisableButton(btnFIFOWrite, !previousFifoButtonState);
            }

        }

        /// <summary>
        /// With a rate of zero, 1 divided by 0 gives positive infinity, and any number of seconds
        /// divided by infinity rounds to 0 samples.
        /// </summary>
        private double NumberOfSamples(double samplingRate, short seconds)
        {
            //1/25 = 0.04 (second)
            samplingRate = 1 / samplingRate;

            //60 / 0.04 = 1500 samples
            double numberOfSamples = Math.Round(seconds / samplingRate);
            return numberOfSamples;
        }

        private void EnableDisableMenu(bool isStreaming)
        {

            // Each child view is told the streaming state only if it has been created, so views
            // never opened are skipped.
            if (ObjSensorEventsMetaEvent != null)
            {
                ObjSensorEventsMetaEvent.UpdateButtonStatus(isStreaming);
            }
            if (_objBinaryViewI2CRegisterMap != null)
            {
                _objBinaryViewI2CRegisterMap.UpdateButtonStatus(isStreaming);
            }
            if (ObjSoftPassThroughPage != null)
            {
                ObjSoftPassThroughPage.UpdateButtonStatus(isStreaming);
            }
            if (_objBinaryViewSensorPage != null)
            {
                _objBinaryViewSensorPage.UpdateButtonStatus(isStreaming);
            }
            if (_objBinaryViewSystemPage != null)
            {
                _objBinaryViewSystemPage.UpdateButtonStatus(isStreaming);
            }
            if (_objBinaryViewAlgoPage != null)
            {
                _objBinaryViewAlgoPage.UpdateButtonStatus(isStreaming);
            }
            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.UpdateButtonStatus(isStreaming);

            }
            if (BatchPanel != null)
            {
                BatchPanel?.UpdateButtonStatus(isStreaming);
            }
            if (_customSensorConfiguration != null)
            {
                _customSensorConfiguration.UpdateButtonStatus(isStreaming);
            }
            // The virtual sensor combo box is locked while streaming, so the selected sensor stays
            // fixed for the length of a stream.
            CmbVirtualSensor.Enabled = !isStreaming;
        }

        /// <summary>
        /// This sets the state of the specific Window
        /// </summary>
        /// <param name="dialogName"></param>
        /// <param name="state"></param>
        private void SetToolStripMenuItemState(View dialogName, bool state)
        {
            // DisposeAll unsubscribes this method from the child views' UpdateToolStripMenuEvent.
            // A View value with no case here changes nothing.
            switch (dialogName)
            {
                case View.RegisterAccess:
                    registerAccessToolStripMenuItem.Checked = state;
                    break;
                case View.FirmwareUpgrade:
                    firmwareUpgradeToolStripMenuItem.Checked = state;
                    break;
                case View.Compass:
                    compassToolstripMenuItem.Checked = state;
                    break;
                case View.DataExport:
                    dataExportToolStripMenuItem.Checked = state;
                    break;
                case View.BinaryViewI2CRegister:
                    binaryViewI2cAddressMapToolStripMenuItem.Checked = state;
                    break;
                case View.BinaryViewSystemParameterPage:
                    binaryViewSystemParamToolStripMenuItem.Checked = state;
                    break;
                case View.BinaryViewAlgoParameterPage:
                    binaryViewAlgoParamToolStripMenuItem.Checked = state;
                    break;
                case View.BinaryViewSensorParameterPage:
                    binaryViewSensorParamToolStripMenuItem.Checked = state;
                    break;
                case View.BinaryViewSoftPassThroughPage:
                    SoftPassThroughToolStripMenuItem.Checked = state;
                    break;
                case View.SensorEventsAndMetaEvents:
                    sensorEventsAndMetaEventsToolStripMenuItem.Checked = state;
                    break;
                case View.BatchingPanel:
                    batchingPanelMenuItem.Checked = state;
                    break;

                case View.CustomSensorConfiguration:
                    customSensorConfigurationToolStripMenuItem.Checked = state;
                    break;
            }
        }
        /// <summary>
        /// SensorInterface sets this to true only when the board's sensor name is BHI260, and never
        /// clears it.
        /// </summary>
        public bool CheckFlashFirmwareStatus { get; set; }
        #endregion
        #region Sensor Interface Members

        /// <summary>
        /// This method starts the Interface Selection window
        /// </summary>
        void IMVDLLPlugin.SensorInterface()
        {
            // Show returns without waiting, so Apply is read after a fixed 500 ms pause on this
            // thread.
            _objInterfaceSelection = new InterfaceSelection(this, ObjBHY2Sensor);
            _objInterfaceSelection.Show();
            Thread.Sleep(500);
            try
            {
                if (_objInterfaceSelection.Apply == true)
                {
                    // update flash fw in RAM if sensor is BHI260
                    if (CBoard.SensorName == "BHI260")
                    { CheckFlashFirmwareStatus = true; }
                    // Once applied, the firmware upgrade window is shown, and the virtual sensors
                    // and the custom sensor menu are reset before the firmware result flags are
                    // checked.
                    _objFirmwareUpgrade.Show();

                    // We also want to initialize virtual sensors when we reset our read data
                    _customSensorAvailable = false;
                    ObjBHY2Sensor.InitializeVirtualSensors();
                    customSensorConfigurationToolStripMenuItem.Enabled = false;
                    customSensorConfigurationToolStripMenuItem.Visible = false;

                    // Updating the General Settings combo box, when there is firmware upgrade.
                    if (_objFirmwareUpgrade.FirmwareButtonClicked)
                    {
                        UpdateGeneralSettingsUi();
                    }

                    // Reset the UI controls on firmware upgrade
                    if (_objFirmwareUpgrade.IsFirmwareUpgraded)
                    {

                            ResetUIControls();
                    }
                }


                // Apply is cleared after each check so a later call starts from false. An
                // exception before this point skips the clearing and is only written to the trace
                // log.
                _objInterfaceSelection.Apply = false;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while flashing RAM after UI is loaded. \n" + ex.Message);
            }
        }

        void IMVDLLPlugin.ShowUI(string xmlFileName)
        {
            _xmlFileName = xmlFileName;
            // The form stays hidden while InitUserInterface runs and is shown once it returns.
            this.Visible = false;
            InitUserInterface();

            Show();
        }

        void IMVDLLPlugin.DisposeAll()
        {
            // Blocks this thread for up to 500 ms before disposal starts.
            System.Threading.Thread.CurrentThread.Join(500);
            // _isDisposing is set before any child window closes.
            _isDisposing = true;

            //Dispose view forms
            if (_objRegisterAccess != null)
            {
                // Every child view is closed in the same order: its menu handler is removed,
                // CloseForm is set, then Close runs.
                _objRegisterAccess.UpdateToolStripMenuEvent -= new RegisterAccess.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objRegisterAccess.CloseForm = true;
                _objRegisterAccess.Close();
            }
            if (_objBinaryViewI2CRegisterMap != null)
            {
                _objBinaryViewI2CRegisterMap.UpdateToolStripMenuEvent -= new BinaryViewI2CAddressPage.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objBinaryViewI2CRegisterMap.CloseForm = true;
                _objBinaryViewI2CRegisterMap.Close();
            }
            if (_objBinaryViewSystemPage != null)
            {
                _objBinaryViewSystemPage.UpdateToolStripMenuEvent -= new BinaryViewParameterPage.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objBinaryViewSystemPage.CloseForm = true;
                _objBinaryViewSystemPage.Close();
            }
            if (_objBinaryViewAlgoPage != null)
            {
                _objBinaryViewAlgoPage.UpdateToolStripMenuEvent -= new BinaryViewParameterPage.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objBinaryViewAlgoPage.CloseForm = true;
                _objBinaryViewAlgoPage.Close();
            }
            if (_objBinaryViewSensorPage != null)
            {
                _objBinaryViewSensorPage.UpdateToolStripMenuEvent -= new BinaryViewParameterPage.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objBinaryViewSensorPage.CloseForm = true;
                _objBinaryViewSensorPage.Close();
            }
            if (ObjSoftPassThroughPage != null)
            {
                ObjSoftPassThroughPage.UpdateToolStripMenuEvent -= new SoftPassThroughPage.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                ObjSoftPassThroughPage.CloseForm = true;
                ObjSoftPassThroughPage.Close();
            }
            if (_objFirmwareUpgrade != null)
            {
                _objFirmwareUpgrade.UpdateToolStripMenuEvent -= new FirmwareUpgrade.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objFirmwareUpgrade.CloseForm = true;
                _objFirmwareUpgrade.Close();
            }
            if (ObjSensorEventsMetaEvent != null)
            {
                ObjSensorEventsMetaEvent.UpdateToolStripMenuEvent -= new SensorEventsAndMetaEvents.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                ObjSensorEventsMetaEvent.CloseForm = true;
                ObjSensorEventsMetaEvent.Close();
            }
            if (_objDataExport != null)
            {
                _objDataExport.UpdateToolStripMenuEvent -= new Datalog.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objDataExport.CloseForm = true;
                _objDataExport.Close();
            }
            // For BHI3 compliant sensors
            if (_objDataExportBHI3 != null)
            {
                _objDataExportBHI3.UpdateToolStripMenuEvent -= new DatalogBHI3.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _objDataExportBHI3.CloseForm = true;
                _objDataExportBHI3.Close();
            }
            if (_objCompass != null)
            {
                _objCompass.UpdateToolStripMenuEvent -= new Compass.UpdateToolstripDelgate(UpdateToolStripMenuEvent);
                _objCompass.CloseForm = true;
                _objCompass.Close();
            }
            if (BatchPanel != null)
            {
                BatchPanel.UpdateToolStripMenuEvent -= new BatchingPanel.UpdateToolstripDelgate(SetToolStripMenuItemState);
                BatchPanel.CloseForm = true;
                BatchPanel.Close();
            }
            if (_objInterfaceSelection != null)
                _objInterfaceSelection.Close();
            if (_customSensorConfiguration != null)
            {
                _customSensorConfiguration.UpdateToolStripMenuEvent -= new CustomSensorConfiguration.UpdateToolstripDelgate(this.SetToolStripMenuItemState);
                _customSensorConfiguration.CloseForm = true;
                _customSensorConfiguration.Close();
            }
            if (_objExternalProcess != null)
            {
                // The external process is closed, and its closed handler removed, only while it is
                // still alive.
                if (_objExternalProcess.Alive)
                {
                    _objExternalProcess.Close();
                    _objExternalProcess._processClosed -= new ExternalProcess.ProcessClosedEvent(Shark_processClosed);
                }
            }
            _objHeadOrientation = null;

            // A 250 ms pause separates closing the child windows from removing the memory map
            // handler and disposing the docking manager.
            Thread.Sleep(250);

            Protocol.MemoryMapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);

            try
            {
                // If disposing the view manager or the docking manager throws, the message is
                // traced and the finally block still closes this form.
                this.DisposeViewManager(false);
                dockingManager1.Dispose();
            }

            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in BNO IMVDLLPlugin.DisposeAll \n" + ex.Message);
            }
            finally
            {
                Close();
            }
        }

        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            // Returns null for every file name.
            string result = null;

            return result;
        }

        /// <summary>
        /// Sets the focus back
        /// </summary>
        void IMVDLLPlugin.SetFocus()
        {
            this.Focus();
        }

        /// <summary>
        /// This method notifies the Application about an Interface change
        /// </summary>
        /// <param name="CInterface"></param>
        void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
        {
            // The byte is cast straight to ECommunication and printed, so a value with no named
            // member prints as its number.
            ECommunication CIt = (ECommunication)CInterface;
            Console.WriteLine(CIt);
        }

        /// <summary>
        /// This method is called when the panel containing the views is resized
        /// </summary>
        void IMVDLLPlugin.ResizeViews()
        {
            // Handles the host's resize notification by laying the panels out again.
            ResizePanels();
        }

        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
        }
        #endregion

        #region Streaming Data Properties
        /// <summary>
        /// Is background worker RUNNING OR NOT
        /// </summary>
        private bool _RunBGWorker { get; set; }


        #endregion
    }
}
