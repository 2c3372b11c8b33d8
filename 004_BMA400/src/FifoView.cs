/*
 * Runs a Windows Forms dialog that ties the sensor's FIFO, watermark and FIFO interrupt settings
 * to checkboxes, a combo box and a numeric field, and reads or writes two register blocks on the
 * Read and Write buttons. Starting a stream reads the FIFO registers, computes the bytes per
 * frame, and validates the settings with message boxes. It then reconfigures interrupt 1, sends
 * chunk-streaming settings and starts a background thread once. That thread polls the protocol
 * buffer, joins multi-packet FIFO reads into one byte list, decodes each frame header and passes
 * axis values to the owner's plotter. The UI thread and the worker share _fifoInStreaming,
 * FifoThreadRunning and the decoded axis fields without locking.
 */
using GarmeZo;
using DralaDor;
using RenviBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LorveZo;

namespace BMA400
{
    /// <summary>Provides user-interface fields to interact with the sensor object to readwrite FIFO settings.</summary>
    public class FifoView : Form
    {
        /// <summary>
        /// Owner object that supplies the sensor object, the register maps, plotting and the
        /// helpers that enable or disable the main window's controls.
        /// </summary>
        private BMA400 _bma400;
        /// <summary>
        /// Set on the UI thread once streaming is configured; the worker thread checks it on every
        /// pass to decide whether to drain the buffer.
        /// </summary>
        private bool _fifoInStreaming;
        /// <summary>
        /// True while the streaming button means "start"; the click handler flips it after a
        /// successful start and after a stop.
        /// </summary>
        private bool start = true;
        /// <summary>
        /// Starts at 1 for the header byte, and CalculateFrameLength adds to it rather than
        /// assigning. For example, X, Y and Z in 12-bit mode give 1+2+2+2 = 7, and in 8-bit mode
        /// 1+1+1+1 = 4, so it is reset to 1 after every start attempt.
        /// </summary>
        private byte frameLength = 1;
        /// <summary>
        /// The axis enables and eightBitEnabled come from the register read in
        /// CalculateFrameLength, while normalAccelerationFrame and dataLength8Bit are overwritten
        /// for each data header by AssignDataType.
        /// </summary>
        private bool normalAccelerationFrame, dataXEnabled, dataYEnabled, dataZEnabled, dataLength8Bit, eightBitEnabled;
        /// <summary>
        /// numOfFrames is the watermark divided by frameLength; the three axis fields keep the last
        /// decoded value for each axis.
        /// </summary>
        private int numOfFrames, dataXaxis, dataYaxis, dataZaxis;
        /// <summary>
        /// Values of the top two header bits, which ExtractHeaderInformation isolates with the mask
        /// 0xC0.
        /// </summary>
        private enum HeaderType
        {
            Control = 0x40,
            Data = 0x80
        }; 
        /// <summary>
        /// The three availability flags and validData are reset for each header in
        /// FIFODataReceived, so values left from an earlier frame never count as present.
        /// </summary>
        private bool dataXAvailable, dataYAvailable, dataZAvailable, validData, validDataFrame;
        /// <summary>
        /// Created and started only on the first successful start; stopping clears _fifoInStreaming
        /// but leaves this thread looping.
        /// </summary>
        private Thread _dataProcessingThread;
        /// <summary>
        /// Number of buffered samples still to be read in the current drain pass of the worker
        /// thread.
        /// </summary>
        private int count;
        /// <summary>
        /// Set by ExtractHeaderInformation; stays at its previous value when the header's top bits
        /// are neither 0x40 nor 0x80.
        /// </summary>
        private bool _isControlFrame;

        /// <summary>User-interface fields of FIFO view .</summary>Initializing the components and binding the shadow register to input/output fields
        public FifoView(BMA400 bma400)
        {
            // Controls must exist before the color change and the bindings below can refer to
            // them.
            InitializeComponent();
            _bma400 = bma400;
            // When streaming was started elsewhere, the owner recolors the start button through
            // ButtonColor.
            if (_bma400.IsStreamingStarted)
            {
                _bma400.ButtonColor(btnStartStreaming, false);
            }
            FIFODataBinding();
        }

        /// <summary>
        /// When false, closing the window only hides it; see FIFOView_FormClosing.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public bool FifoInStreaming
        {
            get { return _fifoInStreaming; }
        }

        /// <summary>
        /// The worker sets this to true on entry and loops while it stays true, so clearing it from
        /// outside ends the loop after the current pass.
        /// </summary>
        public bool FifoThreadRunning { get; set; }
        /// <summary>Enables or disables the checkboxes that map the FIFO interrupts to interrupt 1</summary>
        public void EnableFIFOInterrupts(bool value)
        {
            // Only the interrupt 1 mapping checkboxes are affected; the interrupt 2 ones keep
            // their state.
            chkFIFOFullInt1.Enabled = value;
            chkWatermarkInt1.Enabled = value;
        }

        //FIFO settings are stored in user-interface fields by data binding.
        public void FIFODataBinding()
        {
            // With OnPropertyChanged, the shadow property updates as soon as the control's value
            // changes rather than when the control loses focus or validates; formatting is off, so
            // values pass through unconverted.
            chkFIFOXEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOYEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOZEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_z_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFO8bitEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_8bit_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // The combo box's SelectedIndex is bound, so item 0 and item 1 map directly to the
            // numeric value of the data-source field.
            cmbFIFODataSource.DataBindings.Add("SelectedIndex", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_data_src", false, DataSourceUpdateMode.OnPropertyChanged);
            chkEnableSensorTime.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_time_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOStoponFull.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_fifo_stop_on_full", false, DataSourceUpdateMode.OnPropertyChanged);
            chkAutoFlush.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_config0_auto_flush", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOreadDisable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_pwr_config_fifo_read_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // The watermark field is bound by its Value; the designer caps it at 1024 and
            // CalculateFrameLength also reads the control directly.
            numFIFOWatermark.DataBindings.Add("Value", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "fifo_watermark", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFullEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_ffull_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFullInt1.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_ffull_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFullInt2.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_ffull_int2", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWatermarkEnable.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_fwm_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWatermarkInt1.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_fwm_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWatermarkInt2.DataBindings.Add("Checked", _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_fwm_int2", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>Clearing the databindings between the input fields and sensor object</summary>
        private void ClearDataBinding()
        {
            // Runs only from FormClosing when CloseForm is true, removing the bindings before the
            // form goes away.
            chkFIFOXEnable.DataBindings.Clear();
            chkFIFOYEnable.DataBindings.Clear();
            chkFIFOZEnable.DataBindings.Clear();
            chkFIFO8bitEnable.DataBindings.Clear();
            cmbFIFODataSource.DataBindings.Clear();
            chkEnableSensorTime.DataBindings.Clear();
            chkFIFOStoponFull.DataBindings.Clear();
            chkAutoFlush.DataBindings.Clear();
            chkFIFOreadDisable.DataBindings.Clear();
            numFIFOWatermark.DataBindings.Clear();
            chkFIFOFullEnable.DataBindings.Clear();
            chkFIFOFullInt1.DataBindings.Clear();
            chkWatermarkEnable.DataBindings.Clear();
            chkWatermarkInt1.DataBindings.Clear();
        }
        /// <summary>Reads the FIFO configuration, power configuration, watermark and interrupt settings from the sensor in to input fields</summary>Writes and updates the user-interface fields with respective sensor register values
        private void BtnRead_Click(object sender, EventArgs e)
        {
            // Reads two register blocks, four registers from 0x26 and four from 0x1F, through the
            // sensor object's ReadBytes.
            _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x26, (byte)4);
            _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x1F, (byte)4);
        }

        /// <summary>Writes the FIFO configuration, power configuration, watermark and interrupt settings to the sensor</summary>Settings are written with the current values of the input fields
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // Writes the same two four-register blocks that BtnRead_Click reads, in the same
            // order.
            _bma400.SensorObject.ObjBAA400.WriteBytes((byte)0x26, (byte)4);
            _bma400.SensorObject.ObjBAA400.WriteBytes((byte)0x1F, (byte)4);
        }

        private void FIFOView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check state is cleared before either branch, so hiding the form also
            // unchecks its menu entry.
            _bma400.FifoViewToolstripMenuCheckState(false);
            cmbFIFODataSource.DataSource = null;
            // Only with CloseForm set does the close go ahead; otherwise it is cancelled and the
            // form is hidden, so the same instance and its bindings can be shown again.
            if (CloseForm == true)
            {
                ClearDataBinding();
                return;
            }
            else
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>Starts and stops the FIFO streaming to get the respective acceleration data from the sensor</summary>Checks for message box, sets FIFO configuration, starts and stops the streaming
        private void BtnStartStreaming_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored at the end of both branches; an exception in between
            // would leave it set.
            Cursor = Cursors.WaitCursor;
            if (start)
            {
                //calulate how many bytes the sesnor wil stream
                _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x21, (byte)3);
                _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x26, (byte)4);
                // Must run before CheckForMessageBox, which uses frameLength and the axis flags
                // set here.
                CalculateFrameLength();
                // A true result means a warning was shown, so streaming is not started and only
                // frameLength is reset.
                if (!CheckForMessageBox())
                {
                    start = false;
                    btnStartStreaming.Text = "Stop streaming";
                    // Writes command 0xB0 and then waits; Join on the current thread returns only
                    // after the 500 ms timeout, so the UI thread blocks for that time.
                    _bma400.SensorObject.ObjBAA400.BAA400MMP.cmd_cmd = (byte)0xB0;
                    Thread.CurrentThread.Join(500);
                    _bma400.DisableControlsDuringFifoStreaming(false);
                    // Interrupt routing is set up first, because FIFOStreamingSettings both
                    // configures and starts streaming.
                    FIFOStreamingInitialization();
                    // The watermark from the shadow register sets how many data registers each
                    // chunk reads.
                    FIFOStreamingSettings(_bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP.fifo_watermark);
                    _fifoInStreaming = true;
                    // On later starts the existing thread is still looping, so it simply resumes
                    // draining once _fifoInStreaming is true.
                    if (_dataProcessingThread == null)
                    {
                        _dataProcessingThread = new Thread(FIFODataProcessing);
                        _dataProcessingThread.Start();
                    }
                    // Uses numOfFrames, which CalculateFrameLength computed a few lines earlier.
                    _bma400.UpdateNumberofSamplesForFifoStreaming(SetXRangeForFifoStreaming());
                    // Resets to the header byte so the next CalculateFrameLength starts from 1
                    // again.
                    frameLength = 1;
                    EnableDisableFifoControls(false);
                    _bma400.Host.DisableSensorInterfaceMenuItem(false);
                }
                else
                {
                    frameLength = 1;
                }
            }
            else
            {
                // Stopping sends the stop request, waits 100 ms, clears the decoder buffer, sends
                // command 0xB0 and waits 500 ms before _fifoInStreaming is cleared and the
                // controls are re-enabled.
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                Thread.CurrentThread.Join(100);
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                _bma400.SensorObject.ObjBAA400.BAA400MMP.cmd_cmd = (byte)0xB0;
                Thread.CurrentThread.Join(500);
                _fifoInStreaming = false;
                btnStartStreaming.Text = "Start streaming";
                _bma400.DisableControlsDuringFifoStreaming(true);
                EnableDisableFifoControls(true);
                _bma400.Host.DisableSensorInterfaceMenuItem(true);
                start = true;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>Checks whether suitable watermark level is been entered or the current sensor configuration will reflect reads in the watermark level</summary>Checks all the possible preset interrupts and displays a suitable message box
        private bool CheckForMessageBox()
        {
            // noOfSamples is the 1024-byte FIFO size used for the suggested level; nFifoLength
            // marks the small-watermark range below 7.
            int noOfSamples = 1024;
            int nFifoLength = 7;
            int nSuggestedWatermarkMax = (1024 - 4);
            bool bDisplayMsgBox = false;
            UInt16 fifoWatermarkLevelEntered = _bma400.SensorObject.ObjBAA400.BAA400SHADOWMMP.fifo_watermark;
            // The largest multiple of frameLength that fits in 1024; for example 1024/7 = 146 and
            // 146*7 = 1022, while with frameLength 4 it is 1024.
            int suggestedWatermarkLevel = (noOfSamples / frameLength) * frameLength;
            bool dataAvailable = (dataXEnabled | dataYEnabled | dataZEnabled);
            // The reply is indexed from 7 here and in CalculateFrameLength, so data[7] holds the
            // register at 0x1F and data[9] the one two registers later.
            byte[] data = _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x1F, (byte)3);
            bool enableFifoWatermarkInterrupt = (data[7] & 0x40) == 0x40;
            bool enableFifoFullInterrupt = (data[7] & 0x20) == 0x20;
            bool bMapToInterrupt1 = (data[9] & 0x40) == 0x40;
            bool bFullMapToInterrupt1 = (data[9] & 0x20) == 0x20;
            // The full interrupt counts as a usable route only when it is both enabled and mapped
            // to interrupt 1.
            bool bFifoFullMapToInterrupt1 = bFullMapToInterrupt1 && enableFifoFullInterrupt;
            // The preset check returns at once, before the power mode and the watermark are looked
            // at.
            if (_bma400.InterruptPresetsSet)
            {
                MessageBox.Show("Since interrupt preset is enabled, reset the sensor \nbefore streaming the FIFO data.",
                                "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            // The branches form an else-if chain, so only the first failing group of checks
            // produces a message; the power mode must be exactly the string "Normal".
            if (_bma400.AccelPowerMode != "Normal")
            {
                bDisplayMsgBox = true;
                MessageBox.Show("FIFO data streaming is supported only in normal mode.",
                                "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!dataAvailable || !enableFifoWatermarkInterrupt || !bMapToInterrupt1 || (fifoWatermarkLevelEntered <= 0))
            {
                bDisplayMsgBox = true;
                string message = "For Fifo streaming:\n";
                if (!dataAvailable)
                {
                    message += "Select any one of the three axes.\n";
                }
                if (!enableFifoWatermarkInterrupt)
                {
                    message += "Enable FIFO watermark interrupt.\n";
                }
                if (!bMapToInterrupt1)
                {
                    message += "Map the enabled FIFO watermark to interrupt 1.\n";
                }
                if (fifoWatermarkLevelEntered <= 0)
                {
                    message += "Set a positive non-zero watermark value.\n";
                }
                MessageBox.Show(message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (fifoWatermarkLevelEntered > 1016)
            {
                if ((fifoWatermarkLevelEntered % frameLength != 0) && !bFifoFullMapToInterrupt1)
                {
                    string message = "For the selected watermark value, fifo full interrupt will alone be triggered. Do the following steps for fifo streaming:\n";
                    bDisplayMsgBox = true;
                    if (!enableFifoFullInterrupt)
                    {
                        message += "Enable FIFO full interrupt.\n";
                    }
                    if (!bFullMapToInterrupt1)
                    {
                        message += "Map the enabled FIFO full to interrupt 1.";
                    }
                    MessageBox.Show(message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (fifoWatermarkLevelEntered < nFifoLength)
            {
                if (fifoWatermarkLevelEntered < frameLength)
                {
                    bDisplayMsgBox = true;
                    MessageBox.Show("Please enter minimum valid watermark value of " + frameLength.ToString() + " bytes",
                                    "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            else if ((fifoWatermarkLevelEntered > nSuggestedWatermarkMax) && (fifoWatermarkLevelEntered != suggestedWatermarkLevel))
            {
                bDisplayMsgBox = true;
                MessageBox.Show("Invalid watermark configuration, suggested watermark level is " + suggestedWatermarkLevel.ToString() + " bytes",
                                "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // True tells the click handler not to start streaming.
            return bDisplayMsgBox;
        }

        /// <summary>Calculating the frame length of the sensor</summary>Frame length will be updated based on settings which are enabled
        private void CalculateFrameLength()
        {
            // Reads the single register at 0x26; its value arrives at data[7] of the returned
            // array.
            byte[] data = _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x26, (byte)1);
            if (data.Length >= 1)
            {
                // Bits 0x80, 0x40 and 0x20 are read as the Z, Y and X enables and 0x10 as the
                // 8-bit mode, setting the fields that CheckForMessageBox and SendFifoDataToPlotter
                // use.
                if ((data[7] & 0x80) == 0x80)
                {
                    dataZEnabled = true;
                }
                else
                {
                    dataZEnabled = false;
                }
                if ((data[7] & 0x40) == 0x40)
                {
                    dataYEnabled = true;
                }
                else
                {
                    dataYEnabled = false;
                }
                if ((data[7] & 0x20) == 0x20)
                {
                    dataXEnabled = true;
                }
                else
                {
                    dataXEnabled = false;
                }
                if ((data[7] & 0x10) == 0x10)
                {
                    eightBitEnabled = true;
                }
                else
                {
                    eightBitEnabled = false;
                }
                // Each enabled axis adds one byte in 8-bit mode or two bytes otherwise to the
                // header byte already counted in frameLength.
                if (dataXEnabled)
                {
                    if (eightBitEnabled)
                    {
                        frameLength++;
                    }
                    else
                    {
                        frameLength = (byte)(frameLength + 2);
                    }
                }
                if (dataYEnabled)
                {
                    if (eightBitEnabled)
                    {
                        frameLength++;
                    }
                    else
                    {
                        frameLength = (byte)(frameLength + 2);
                    }
                }
                if (dataZEnabled)
                {
                    if (eightBitEnabled)
                    {
                        frameLength++;
                    }
                    else
                    {
                        frameLength = (byte)(frameLength + 2);
                    }
                }

                // Uses the numeric control, not the shadow field, and integer division drops any
                // partial frame; for example a watermark of 100 with frameLength 7 gives 14
                // frames.
                numOfFrames = (int)(numFIFOWatermark.Value / frameLength);
            }
        }

        /// <summary>Setting X axis range for the FIFO streaming</summary>Calculates the x axis range based on the sampling rate
        private int SetXRangeForFifoStreaming()
        {
            // Without a sampling-rate control, the plot range is just the frame count.
            if (_bma400.txtAccelSamplingRate != null)
            {
                int milliSeconds = 1000;
                // Converts the rate into a sample period in milliseconds; for example 100 Hz gives
                // 1/100*1000 = 10 ms.
                double samplingRateDouble = 1 / _bma400.txtAccelSamplingRate.DoubleValue * milliSeconds;
                // The time in milliseconds to collect numOfFrames frames; for example 14 frames at
                // 10 ms each give 140 ms.
                double actualSamplingRate = (numOfFrames) * samplingRateDouble;
                // When one watermark batch takes at most a second, the range is scaled up. With
                // 140 ms the factor is (int)(1000/140) = 7 and the result is 14*7*5 = 490; slower
                // batches return the bare frame count.
                if ((actualSamplingRate / milliSeconds) <= 1)
                {
                    int factor = (int)(milliSeconds / actualSamplingRate);
                    return (numOfFrames * factor * 5);
                }
                else
                {
                    return numOfFrames;
                }
            }
            else
            {
                return numOfFrames;
            }
        }

        /// <summary>Processing the FIFO data</summary>Assigns a thread to process the FIFO data which is being streamed 
        private void FIFODataProcessing()
        {
            // These locals outlive single packets: dataList gathers a multi-packet FIFO read,
            // index marks where the latest payload began, and the previous counter detects
            // repeated packets.
            byte[] datapacket = null;
            byte[] data = new byte[0];
            int index = 0;
            List<byte> dataList = new List<byte>();
            int previousPacketCounterNumber = 0;
            FifoThreadRunning = true;
            while (FifoThreadRunning)
            {
                // The one-millisecond sleep keeps the loop from spinning when no data is waiting
                // or streaming is stopped.
                Thread.Sleep(1);
                if (_fifoInStreaming)
                {
                    // The count is taken once per pass, so samples that arrive during the drain
                    // are handled on the next pass.
                    count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();

                    if (count > 0)
                    {
                        while (count != 0)
                        {
                            datapacket = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (datapacket != null)
                            {
                                // Only packets whose byte 4 is 0x8A are decoded; any other packet
                                // is dropped but still counted against count.
                                if (datapacket[4] == 0x8A)
                                {
                                    // The previous counter is passed in before being replaced by
                                    // this packet's byte 2, which lets the extractor spot a
                                    // repeated packet.
                                    ExtractFIFODataBasedOnPacketNumber(datapacket, ref index, ref data, dataList, previousPacketCounterNumber);
                                    // The payload has already been copied into the list by
                                    // AddRange, so zeroing the scratch array does not affect the
                                    // gathered data.
                                    Array.Clear(data, 0, data.Length);
                                    previousPacketCounterNumber = datapacket[2];
                                }
                            }
                            count--;
                        }
                    }
                }
            }
        }

        /// <summary>Processing FIFO data streaming</summary>Removes overlap FIFO packages and calls data received method which plots the accelerometer data based on the axes enabled
        private void ExtractFIFODataBasedOnPacketNumber(byte[] streamingdata, ref int index, ref byte[] data, List<byte> list, int previousPacketNumber)
        {
            int sublength = 0, startIndex = 0;
            // For SPI, packets with counter 0x01 or 0x81 start their payload one byte later at
            // offset 11 and count one byte fewer; every other SPI packet, and every I2C packet,
            // starts at offset 10.
            if (_bma400.SensorObject.SensorInterface == ESensorInterface.SPI)
            {
                if (streamingdata[2] == 0x01 || streamingdata[2] == 0x81)
                {
                    startIndex = 11;
                    sublength = streamingdata[1] - 1;
                }
                else
                {
                    startIndex = 10;
                    sublength = streamingdata[1];
                }
            }
            else
            {
                sublength = streamingdata[1];
                startIndex = 10;
            }
            // The payload size is the length byte minus 12; for example a length byte of 40 on I2C
            // copies 28 bytes from offset 10.
            Array.Resize(ref data, sublength - 12);
            Array.Copy(streamingdata, startIndex, data, 0, sublength - 12);
            // A new counter value appends the payload. Bit 7 of the counter set means more packets
            // follow, so index moves to the end; bit 7 clear means this is the last packet, so the
            // whole list is decoded and cleared.
            if (previousPacketNumber != streamingdata[2])
            {
                list.AddRange(data);
                if (((uint)streamingdata[2] >> 7) == 1)
                {
                    index = index + (sublength - 12);
                    return;
                }
                else
                {
                    FIFODataReceived(list);
                    index = 0;
                    list.Clear();
                    return;
                }
            }
            else if (streamingdata[2] == 0x81)
            {
                index = 0;
            }
            else
            {
                index = index - (sublength - 12);
            }
            // If the previous counter was 0x01, that packet had bit 7 clear and the list was
            // already decoded and emptied, so there is nothing to remove.
            if (previousPacketNumber != 0x01)
            {
                list.RemoveRange(index, sublength - 12);
            }

            list.AddRange(data);
            if (((uint)streamingdata[2] >> 7) == 1)
            {
                index = index + (sublength - 12);
                return;
            }
            else
            {

                FIFODataReceived(list);
                index = 0;
                list.Clear();
                return;
            }
        }

        /// <summary>Receives the FIFO datas</summary>Sends the FIFO data to 8 bit/12bit plotter based on the axes enabled
        private void FIFODataReceived(List<byte> data)
        {

            // Walks the list as a sequence of frames, each a header byte followed by the axis
            // bytes that the header announces.
            var fifoDataLen = data.Count;
            // Bits 1, 2 and 3 of a data header announce the X, Y and Z values, in that order in
            // the payload.
            const byte XAxis = 0b0000_0010; //0x2;
            const byte YAxis = 0b0000_0100; //0x4;
            const byte ZAxis = 0b0000_1000; //0x8;
            int ndx = 0;
            while (ndx < fifoDataLen)
            {
                // The header byte is consumed here, so ndx now points at the frame's first axis
                // byte.
                int headerType = data[ndx++];
                dataZAvailable = false; dataXAvailable = false; dataYAvailable = false; validData = false;
                // A zero header byte is skipped without a plot call, and the walk moves on to the
                // next byte.
                if (headerType == 0x00)
                    continue;
                ExtractHeaderInformation(headerType);
                // Control frames consume no payload bytes here, and since validData stays false
                // the plot call below does nothing for them.
                if (!_isControlFrame)
                {
                    if (normalAccelerationFrame)
                    {
                        if (dataLength8Bit)
                        {
                            // Each bounds check stops reading at the end of the list, so a cut-off
                            // frame yields only the axes whose bytes are present.
                            if ((headerType & XAxis) == XAxis && ndx < fifoDataLen)
                            {
                                dataXaxis = (data[ndx]);
                                ndx++;
                                validData = dataXAvailable = true;
                            }
                            if ((headerType & YAxis) == YAxis && ndx < fifoDataLen)
                            {
                                dataYaxis = (data[ndx]);
                                ndx++;
                                validData = dataYAvailable = true;
                            }
                            if ((headerType & ZAxis) == ZAxis && ndx < fifoDataLen)
                            {
                                dataZaxis = (data[ndx]);
                                ndx++;
                                validData = dataZAvailable = true;
                            }
                        }
                        else
                        {
                            // C# evaluates data[ndx] before ++ndx, so the first byte forms the low
                            // part and the next byte is shifted left by 4; for example 0x0F and
                            // 0x12 give 0x0F | 0x120 = 0x12F. The following ndx++ steps past the
                            // second byte.
                            if ((headerType & XAxis) == XAxis && (ndx + 1) < fifoDataLen)
                            {
                                dataXaxis = (data[ndx] | (data[++ndx] << 4));
                                ndx++;
                                validData = dataXAvailable = true;
                            }
                            if ((headerType & YAxis) == YAxis && (ndx + 1) < fifoDataLen)
                            {
                                dataYaxis = (data[ndx] | (data[++ndx] << 4));
                                ndx++;
                                validData = dataYAvailable = true;
                            }
                            if ((headerType & ZAxis) == ZAxis && (ndx + 1) < fifoDataLen)
                            {
                                dataZaxis = (data[ndx] | (data[++ndx] << 4));
                                ndx++;
                                validData = dataZAvailable = true;
                            }
                        }
                    }
                }
                // Called once for every non-zero header, whether it was a data frame or a control
                // frame.
                SendFifoDataToPlotter();
            }

        }

        /// <summary>Sends the FIFO data to plotter</summary>Sends the FIFO data to 8bit/12 bit plotter based on the data length given in the frame header
        private void SendFifoDataToPlotter()
        {
            // A fresh list is built for each frame, so no axis values carry over inside the list
            // itself.
            var bitAccelData = new List<int>();
            if (validData)
            {
                // When all three axes are enabled and present, the values go to the plotter in X,
                // Y, Z order, with a width of 8 or 12 chosen by the header's data-length flag.
                if (dataXEnabled && dataYEnabled && dataZEnabled && dataXAvailable && dataYAvailable && dataZAvailable)
                {
                    bitAccelData.Add(dataXaxis);
                    bitAccelData.Add(dataYaxis);
                    bitAccelData.Add(dataZaxis);

                    if (dataLength8Bit)
                    {
                        _bma400.AccelData.Assign8BitAccelData(bitAccelData.ToArray(), 0, (byte)8);
                        _bma400.PlotAccelData();
                    }
                    else
                    {
                        _bma400.AccelData.Assign8BitAccelData(bitAccelData.ToArray(), 0, (byte)12);
                        _bma400.PlotAccelData();
                    }
                }
                else
                    validDataFrame = true;
                // Each disabled or missing axis is padded with 0 in the list, and its stored value
                // is zeroed as well.
                if (dataXEnabled && dataXAvailable)
                    bitAccelData.Add(dataXaxis);
                else
                {
                    bitAccelData.Add(0x00);
                    dataXaxis = 0;
                }
                if (dataYEnabled && dataYAvailable)
                    bitAccelData.Add(dataYaxis);
                else
                {
                    bitAccelData.Add(0x00);
                    dataYaxis = 0;
                }
                if (dataZEnabled && dataZAvailable)
                    bitAccelData.Add(dataZaxis);
                else
                {
                    bitAccelData.Add(0x00);
                    dataZaxis = 0;
                }
                // The frame is dropped when two enabled axes both read 0, or when an enabled axis
                // was not present in the frame; for example, with X and Y enabled and both values
                // 0, nothing is plotted.
                if ((dataXEnabled && dataYEnabled && dataXaxis == 0 && dataYaxis == 0) ||
                    (dataZEnabled && dataYEnabled && dataZaxis == 0 && dataYaxis == 0) ||
                    (dataXEnabled && dataZEnabled && dataXaxis == 0 && dataZaxis == 0) ||
                    (dataXEnabled && !dataXAvailable && dataXaxis == 0) ||
                    (dataYEnabled && !dataYAvailable && dataYaxis == 0) ||
                    (dataZEnabled && !dataZAvailable && dataZaxis == 0))
                {
                    validDataFrame = false;
                }
                if (validDataFrame)
                {
                    if (dataLength8Bit)
                    {
                        _bma400.AccelData.Assign8BitAccelData(bitAccelData.ToArray(), 0, (byte)8);
                        _bma400.PlotAccelData();
                    }
                    else
                    {
                        _bma400.AccelData.Assign8BitAccelData(bitAccelData.ToArray(), 0, (byte)12);
                        _bma400.PlotAccelData();
                    }
                }
            }
        }

        /// <summary>Extracting FIFO header for the FIFO data recieved</summary>Determines whether the frame is a control frame or a data frame
        private void ExtractHeaderInformation(int headerData)
        {
            // Masks the top two bits: for example 0x8E gives 0x80, a data frame, and 0x48 gives
            // 0x40, a control frame. Headers with top bits 00 or 11 change no flags.
            if ((headerData & 0xC0) == (int)HeaderType.Control)
            {
                _isControlFrame = true;
            }
            else if ((headerData & 0xC0) == (int)HeaderType.Data)
            {
                _isControlFrame = false;
                AssignDataType(headerData);
            }
        }

        /// <summary>Assign the FIFO header data type</summary>The normal and controlled data types.All acceleration data received from the FIFO data streaming consist of normal frame
        private void AssignDataType(int data)
        {
            const byte eightBitMask = 0x10;
            const byte normalOrControl = 0x20;
            // Bit 0x20 clear marks a normal acceleration frame; for example 0x8E gives a normal
            // frame with two-byte values and all three axis bits set, and 0x9E is the same in
            // 8-bit mode.
            if ((data & normalOrControl) != normalOrControl)
            {
                normalAccelerationFrame = true;
            }
            else
            {
                normalAccelerationFrame = false;
            }
            // In the header, bit 0x10 set means one byte per axis, and clear means two-byte axis
            // values.
            if ((data & eightBitMask) == eightBitMask)
            {
                dataLength8Bit = true;
            }
            else
            {
                dataLength8Bit = false;
            }
        }

        /// <summary>Writing the FIFO settings to sensor registers</summary> The settings which needs to be configured in sensor register before starting the streaming
        private void FIFOStreamingInitialization()
        {
            try
            {
                // Writes go to the live register map, not the shadow: latching is turned off, the
                // listed interrupt-1 mappings other than the FIFO ones are cleared, and the
                // interrupt 1 level control is set to true.
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int_config1_latch_int = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_drdy_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_gen1_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_gen2_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_orientch_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_wkup_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int1_map_mcu_overrun_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int12_map_step_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int12_map_tap_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int12_map_actch_int1 = false;
                _bma400.SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int1_lvl = true;
                // Reads two registers from 0x12, then waits 200 ms before the streaming settings
                // are sent.
                _bma400.SensorObject.ObjBAA400.ReadBytes((byte)0x12, (byte)2);
                Thread.CurrentThread.Join(200);
            }
            catch (Exception eInnerException)
            {
                // A failure is only written to the console, and the click handler goes on to send
                // the streaming settings anyway.
                Console.WriteLine(eInnerException.Message);
            }
        }

        /// <summary>Set the settings in sensor register before starting the streaming</summary>Before starting the streaming all the needed sensor register setings are being written to the sensor register
        /// <param name="watermark">FIFO watermark level in bytes.</param>
        private void FIFOStreamingSettings(UInt16 watermark)
        {
            //Set stream registers
            var sStreamingSettings = new SSynchronousChunkDataStreamingSetting((ushort)0xF0F0);
            sStreamingSettings.SensorID = 1;
            sStreamingSettings.TimeStamp = TimeStampRequirement.GETFROMSENSOR;
            var stream1Setting = new ChunkDataSettingdetails();
            // Each chunk reads from register 0x14 onward, one register per watermark byte on I2C
            // and one extra register on SPI, matching the extra leading byte that
            // ExtractFIFODataBasedOnPacketNumber skips for SPI packets.
            stream1Setting.DataRegisterStartAddress = 0x14;
            if (_bma400.SensorObject.SensorInterface == ESensorInterface.SPI)
            {
                stream1Setting.NoofDataRegisters = (ushort)(watermark + 1);
                sStreamingSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
            }
            else
            {
                stream1Setting.NoofDataRegisters = watermark;
                sStreamingSettings.SensorInterface = ESensorInterfaceCS.I2C;
                // Only I2C needs the device address; SPI uses the sensor chip select instead.
                sStreamingSettings.DeviceAddress = _bma400.SensorObject.ObjBAA400.DeviceAddress;
            }
            // A chunk read is tied to data-ready line MultiIO_1 and set to read one chunk each
            // time.
            sStreamingSettings.DataReadyLine = MultiIO.MultiIO_1;
            sStreamingSettings.ChunkMode = (ReadingChunkMode.READNCHUNKS);
            sStreamingSettings.NumberofChunkstoRead = (1);
            sStreamingSettings.StreamDetails = new List<ChunkDataSettingdetails>();
            sStreamingSettings.StreamDetails.Add(stream1Setting);
            // The settings are sent before the start command; the stop path in
            // BtnStartStreaming_Click uses the same streaming feature.
            Protocol.Set.SynchronousChunkDataStreamingSettings(sStreamingSettings, (CommandHeaderType)(byte)CBoard.TargetSlot,
                                                                       RegisterType.Eightbit, ClearOnWrite.no);
            Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, (ESamples)255, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>Enable/Disable the FIFO controls before/after streaming</summary>FIFO controls are being disabled before starting the streaming and enabled after the streaming is stopped
        private void EnableDisableFifoControls(bool state)
        {
            // Locking every bound control while streaming keeps the shadow fields from changing
            // while the stream runs on the frameLength and axis flags worked out at start.
            chkFIFOXEnable.Enabled = state;
            chkFIFOYEnable.Enabled = state;
            chkFIFOZEnable.Enabled = state;
            chkFIFOStoponFull.Enabled = state;
            chkFIFOreadDisable.Enabled = state;
            chkFIFO8bitEnable.Enabled = state;
            chkEnableSensorTime.Enabled = state;
            chkAutoFlush.Enabled = state;
            cmbFIFODataSource.Enabled = state;
            numFIFOWatermark.Enabled = state;
            chkFIFOFullInt2.Enabled = state;
            chkFIFOFullInt1.Enabled = state;
            chkFIFOFullEnable.Enabled = state;
            chkWatermarkEnable.Enabled = state;
            chkWatermarkInt1.Enabled = state;
            chkWatermarkInt2.Enabled = state;
            // The owner's preset checkboxes follow the same state, which matches the preset check
            // in CheckForMessageBox.
            _bma400.EnablePresetCheckBoxes(state);
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the worker thread is not
            // stopped by Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the only event handlers: the start, Read and Write button
        /// clicks and FormClosing; it also caps the watermark field at 1024.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblAutoFlush = new System.Windows.Forms.Label();
            this.chkFIFOZEnable = new System.Windows.Forms.CheckBox();
            this.lblZAxisEnable = new System.Windows.Forms.Label();
            this.lblXaxisEnable = new System.Windows.Forms.Label();
            this.chkFIFOXEnable = new System.Windows.Forms.CheckBox();
            this.lblYaxisEnable = new System.Windows.Forms.Label();
            this.chkFIFOYEnable = new System.Windows.Forms.CheckBox();
            this.lblEnableSensorTime = new System.Windows.Forms.Label();
            this.lblFIFODataSource = new System.Windows.Forms.Label();
            this.lblFIFOStopEnable = new System.Windows.Forms.Label();
            this.chkFIFO8bitEnable = new System.Windows.Forms.CheckBox();
            this.chkEnableSensorTime = new System.Windows.Forms.CheckBox();
            this.lblStopOnFull = new System.Windows.Forms.Label();
            this.chkFIFOStoponFull = new System.Windows.Forms.CheckBox();
            this.chkAutoFlush = new System.Windows.Forms.CheckBox();
            this.cmbFIFODataSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.labelFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientPanel2 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkFIFOreadDisable = new System.Windows.Forms.CheckBox();
            this.lblFIFOReadDisable = new System.Windows.Forms.Label();
            this.lblFIFOPowerConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientPanel3 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkFIFOFullEnable = new System.Windows.Forms.CheckBox();
            this.lblInterrupt1 = new System.Windows.Forms.Label();
            this.lblFIFOWatermark = new System.Windows.Forms.Label();
            this.lblEnableDisable = new System.Windows.Forms.Label();
            this.chkWatermarkEnable = new System.Windows.Forms.CheckBox();
            this.chkWatermarkInt1 = new System.Windows.Forms.CheckBox();
            this.chkFIFOFullInt1 = new System.Windows.Forms.CheckBox();
            this.lblFIFOFull = new System.Windows.Forms.Label();
            this.grdlblInterruptSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientPanel4 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.numFIFOWatermark = new RenviBex.CustomNumUpdown();
            this.lblWatermarkbytes = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grdlblFIFOWatermark = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientPanel5 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.btnStartStreaming = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblFIFOStreaming = new System.Windows.Forms.Label();
            this.grdlblFIFOStreaming = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblInt2 = new System.Windows.Forms.Label();
            this.chkWatermarkInt2 = new System.Windows.Forms.CheckBox();
            this.chkFIFOFullInt2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            this.tlbFIFOConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFODataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel2)).BeginInit();
            this.gradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel3)).BeginInit();
            this.gradientPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel4)).BeginInit();
            this.gradientPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel5)).BeginInit();
            this.gradientPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel1.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.tlbFIFOConfiguration);
            this.gradientPanel1.Controls.Add(this.labelFIFOInterrupts);
            this.gradientPanel1.Location = new System.Drawing.Point(12, 12);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(254, 339);
            this.gradientPanel1.TabIndex = 0;
            // 
            // tlbFIFOConfiguration
            // 
            this.tlbFIFOConfiguration.ColumnCount = 2;
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.69841F));
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.30159F));
            this.tlbFIFOConfiguration.Controls.Add(this.lblAutoFlush, 0, 7);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOZEnable, 1, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.lblZAxisEnable, 0, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.lblXaxisEnable, 0, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOXEnable, 1, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.lblYaxisEnable, 0, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOYEnable, 1, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.lblEnableSensorTime, 0, 5);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFODataSource, 0, 4);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOStopEnable, 0, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFO8bitEnable, 1, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.chkEnableSensorTime, 1, 5);
            this.tlbFIFOConfiguration.Controls.Add(this.lblStopOnFull, 0, 6);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOStoponFull, 1, 6);
            this.tlbFIFOConfiguration.Controls.Add(this.chkAutoFlush, 1, 7);
            this.tlbFIFOConfiguration.Controls.Add(this.cmbFIFODataSource, 1, 4);
            this.tlbFIFOConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOConfiguration.Location = new System.Drawing.Point(0, 27);
            this.tlbFIFOConfiguration.Name = "tlbFIFOConfiguration";
            this.tlbFIFOConfiguration.RowCount = 8;
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.57672F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.04762F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.57672F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.64948F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlbFIFOConfiguration.Size = new System.Drawing.Size(252, 310);
            this.tlbFIFOConfiguration.TabIndex = 5;
            // 
            // lblAutoFlush
            // 
            this.lblAutoFlush.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutoFlush.AutoSize = true;
            this.lblAutoFlush.Location = new System.Drawing.Point(3, 284);
            this.lblAutoFlush.Name = "lblAutoFlush";
            this.lblAutoFlush.Size = new System.Drawing.Size(61, 15);
            this.lblAutoFlush.TabIndex = 804;
            this.lblAutoFlush.Text = "Auto flush";
            this.lblAutoFlush.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOZEnable
            // 
            this.chkFIFOZEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOZEnable.AutoSize = true;
            this.chkFIFOZEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOZEnable.Location = new System.Drawing.Point(160, 87);
            this.chkFIFOZEnable.Name = "chkFIFOZEnable";
            this.chkFIFOZEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOZEnable.TabIndex = 2;
            this.chkFIFOZEnable.UseVisualStyleBackColor = true;
            // 
            // lblZAxisEnable
            // 
            this.lblZAxisEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZAxisEnable.AutoSize = true;
            this.lblZAxisEnable.Location = new System.Drawing.Point(3, 87);
            this.lblZAxisEnable.Name = "lblZAxisEnable";
            this.lblZAxisEnable.Size = new System.Drawing.Size(80, 15);
            this.lblZAxisEnable.TabIndex = 802;
            this.lblZAxisEnable.Text = "Z axis enable";
            this.lblZAxisEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblXaxisEnable
            // 
            this.lblXaxisEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXaxisEnable.AutoSize = true;
            this.lblXaxisEnable.Location = new System.Drawing.Point(3, 11);
            this.lblXaxisEnable.Name = "lblXaxisEnable";
            this.lblXaxisEnable.Size = new System.Drawing.Size(80, 15);
            this.lblXaxisEnable.TabIndex = 0;
            this.lblXaxisEnable.Text = "X axis enable";
            this.lblXaxisEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOXEnable
            // 
            this.chkFIFOXEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOXEnable.AutoSize = true;
            this.chkFIFOXEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOXEnable.Location = new System.Drawing.Point(160, 12);
            this.chkFIFOXEnable.Name = "chkFIFOXEnable";
            this.chkFIFOXEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOXEnable.TabIndex = 0;
            this.chkFIFOXEnable.UseVisualStyleBackColor = true;
            // 
            // lblYaxisEnable
            // 
            this.lblYaxisEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYaxisEnable.AutoSize = true;
            this.lblYaxisEnable.Location = new System.Drawing.Point(3, 49);
            this.lblYaxisEnable.Name = "lblYaxisEnable";
            this.lblYaxisEnable.Size = new System.Drawing.Size(80, 15);
            this.lblYaxisEnable.TabIndex = 0;
            this.lblYaxisEnable.Text = "Y axis enable";
            this.lblYaxisEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOYEnable
            // 
            this.chkFIFOYEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOYEnable.AutoSize = true;
            this.chkFIFOYEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOYEnable.Location = new System.Drawing.Point(160, 50);
            this.chkFIFOYEnable.Name = "chkFIFOYEnable";
            this.chkFIFOYEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOYEnable.TabIndex = 1;
            this.chkFIFOYEnable.UseVisualStyleBackColor = true;
            // 
            // lblEnableSensorTime
            // 
            this.lblEnableSensorTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableSensorTime.AutoSize = true;
            this.lblEnableSensorTime.Location = new System.Drawing.Point(3, 204);
            this.lblEnableSensorTime.Name = "lblEnableSensorTime";
            this.lblEnableSensorTime.Size = new System.Drawing.Size(115, 15);
            this.lblEnableSensorTime.TabIndex = 0;
            this.lblEnableSensorTime.Text = "Enable sensor time";
            this.lblEnableSensorTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFODataSource
            // 
            this.lblFIFODataSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFODataSource.AutoSize = true;
            this.lblFIFODataSource.Location = new System.Drawing.Point(3, 164);
            this.lblFIFODataSource.Name = "lblFIFODataSource";
            this.lblFIFODataSource.Size = new System.Drawing.Size(101, 15);
            this.lblFIFODataSource.TabIndex = 0;
            this.lblFIFODataSource.Text = "FIFO data source";
            this.lblFIFODataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOStopEnable
            // 
            this.lblFIFOStopEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOStopEnable.AutoSize = true;
            this.lblFIFOStopEnable.Location = new System.Drawing.Point(3, 124);
            this.lblFIFOStopEnable.Name = "lblFIFOStopEnable";
            this.lblFIFOStopEnable.Size = new System.Drawing.Size(71, 15);
            this.lblFIFOStopEnable.TabIndex = 0;
            this.lblFIFOStopEnable.Text = "8 bit enable";
            this.lblFIFOStopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFO8bitEnable
            // 
            this.chkFIFO8bitEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFO8bitEnable.AutoSize = true;
            this.chkFIFO8bitEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFO8bitEnable.Location = new System.Drawing.Point(160, 125);
            this.chkFIFO8bitEnable.Name = "chkFIFO8bitEnable";
            this.chkFIFO8bitEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFO8bitEnable.TabIndex = 3;
            this.chkFIFO8bitEnable.UseVisualStyleBackColor = true;
            // 
            // chkEnableSensorTime
            // 
            this.chkEnableSensorTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableSensorTime.AutoSize = true;
            this.chkEnableSensorTime.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEnableSensorTime.Location = new System.Drawing.Point(160, 204);
            this.chkEnableSensorTime.Name = "chkEnableSensorTime";
            this.chkEnableSensorTime.Size = new System.Drawing.Size(15, 14);
            this.chkEnableSensorTime.TabIndex = 5;
            this.chkEnableSensorTime.UseVisualStyleBackColor = true;
            // 
            // lblStopOnFull
            // 
            this.lblStopOnFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStopOnFull.AutoSize = true;
            this.lblStopOnFull.Location = new System.Drawing.Point(3, 244);
            this.lblStopOnFull.Name = "lblStopOnFull";
            this.lblStopOnFull.Size = new System.Drawing.Size(96, 15);
            this.lblStopOnFull.TabIndex = 803;
            this.lblStopOnFull.Text = "FIFO stop on full";
            this.lblStopOnFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOStoponFull
            // 
            this.chkFIFOStoponFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOStoponFull.AutoSize = true;
            this.chkFIFOStoponFull.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOStoponFull.Location = new System.Drawing.Point(160, 245);
            this.chkFIFOStoponFull.Name = "chkFIFOStoponFull";
            this.chkFIFOStoponFull.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOStoponFull.TabIndex = 6;
            this.chkFIFOStoponFull.UseVisualStyleBackColor = true;
            // 
            // chkAutoFlush
            // 
            this.chkAutoFlush.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAutoFlush.AutoSize = true;
            this.chkAutoFlush.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoFlush.Location = new System.Drawing.Point(160, 285);
            this.chkAutoFlush.Name = "chkAutoFlush";
            this.chkAutoFlush.Size = new System.Drawing.Size(15, 14);
            this.chkAutoFlush.TabIndex = 7;
            this.chkAutoFlush.UseVisualStyleBackColor = true;
            // 
            // cmbFIFODataSource
            // 
            this.cmbFIFODataSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFIFODataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFIFODataSource.Items.AddRange(new object[] {
            "acc_filt1",
            "acc_filt2"});
            this.cmbFIFODataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFODataSource, "acc_filt1"));
            this.cmbFIFODataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFODataSource, "acc_filt2"));
            this.cmbFIFODataSource.Location = new System.Drawing.Point(160, 161);
            this.cmbFIFODataSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbFIFODataSource.Name = "cmbFIFODataSource";
            this.cmbFIFODataSource.Size = new System.Drawing.Size(79, 23);
            this.cmbFIFODataSource.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbFIFODataSource.TabIndex = 4;
            this.cmbFIFODataSource.Text = "acc_filt1";
            // 
            // labelFIFOInterrupts
            // 
            this.labelFIFOInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.labelFIFOInterrupts.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.labelFIFOInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFIFOInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFIFOInterrupts.Location = new System.Drawing.Point(0, 0);
            this.labelFIFOInterrupts.Name = "labelFIFOInterrupts";
            this.labelFIFOInterrupts.Size = new System.Drawing.Size(252, 27);
            this.labelFIFOInterrupts.TabIndex = 1;
            this.labelFIFOInterrupts.Text = "FIFO Configuration";
            this.labelFIFOInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gradientPanel2
            // 
            this.gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel2.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel2.Controls.Add(this.chkFIFOreadDisable);
            this.gradientPanel2.Controls.Add(this.lblFIFOReadDisable);
            this.gradientPanel2.Controls.Add(this.lblFIFOPowerConfiguration);
            this.gradientPanel2.Location = new System.Drawing.Point(12, 374);
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.Size = new System.Drawing.Size(254, 73);
            this.gradientPanel2.TabIndex = 1;
            // 
            // chkFIFOreadDisable
            // 
            this.chkFIFOreadDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOreadDisable.AutoSize = true;
            this.chkFIFOreadDisable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOreadDisable.Location = new System.Drawing.Point(161, 40);
            this.chkFIFOreadDisable.Name = "chkFIFOreadDisable";
            this.chkFIFOreadDisable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOreadDisable.TabIndex = 8;
            this.chkFIFOreadDisable.UseVisualStyleBackColor = true;
            // 
            // lblFIFOReadDisable
            // 
            this.lblFIFOReadDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOReadDisable.AutoSize = true;
            this.lblFIFOReadDisable.Location = new System.Drawing.Point(3, 39);
            this.lblFIFOReadDisable.Name = "lblFIFOReadDisable";
            this.lblFIFOReadDisable.Size = new System.Drawing.Size(105, 15);
            this.lblFIFOReadDisable.TabIndex = 805;
            this.lblFIFOReadDisable.Text = "FIFO read disable";
            this.lblFIFOReadDisable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOPowerConfiguration
            // 
            this.lblFIFOPowerConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOPowerConfiguration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOPowerConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOPowerConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOPowerConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOPowerConfiguration.Name = "lblFIFOPowerConfiguration";
            this.lblFIFOPowerConfiguration.Size = new System.Drawing.Size(252, 27);
            this.lblFIFOPowerConfiguration.TabIndex = 2;
            this.lblFIFOPowerConfiguration.Text = "FIFO Power Configuration";
            this.lblFIFOPowerConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gradientPanel3
            // 
            this.gradientPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel3.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel3.Controls.Add(this.tableLayoutPanel1);
            this.gradientPanel3.Controls.Add(this.grdlblInterruptSettings);
            this.gradientPanel3.Location = new System.Drawing.Point(294, 12);
            this.gradientPanel3.Name = "gradientPanel3";
            this.gradientPanel3.Size = new System.Drawing.Size(346, 129);
            this.gradientPanel3.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.95652F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.5942F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.44928F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Controls.Add(this.chkFIFOFullInt2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblInterrupt1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOWatermark, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEnableDisable, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkWatermarkEnable, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkWatermarkInt1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblInt2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkFIFOFullEnable, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOFull, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkFIFOFullInt1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkWatermarkInt2, 3, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(344, 99);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // chkFIFOFullEnable
            // 
            this.chkFIFOFullEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOFullEnable.AutoSize = true;
            this.chkFIFOFullEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOFullEnable.Location = new System.Drawing.Point(143, 73);
            this.chkFIFOFullEnable.Name = "chkFIFOFullEnable";
            this.chkFIFOFullEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullEnable.TabIndex = 11;
            this.chkFIFOFullEnable.UseVisualStyleBackColor = true;
            // 
            // lblInterrupt1
            // 
            this.lblInterrupt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterrupt1.AutoSize = true;
            this.lblInterrupt1.Location = new System.Drawing.Point(204, 8);
            this.lblInterrupt1.Name = "lblInterrupt1";
            this.lblInterrupt1.Size = new System.Drawing.Size(59, 15);
            this.lblInterrupt1.TabIndex = 1;
            this.lblInterrupt1.Text = "Interrupt1";
            this.lblInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOWatermark
            // 
            this.lblFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermark.AutoSize = true;
            this.lblFIFOWatermark.Location = new System.Drawing.Point(3, 39);
            this.lblFIFOWatermark.Name = "lblFIFOWatermark";
            this.lblFIFOWatermark.Size = new System.Drawing.Size(94, 15);
            this.lblFIFOWatermark.TabIndex = 4;
            this.lblFIFOWatermark.Text = "FIFO watermark";
            this.lblFIFOWatermark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnableDisable
            // 
            this.lblEnableDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableDisable.AutoSize = true;
            this.lblEnableDisable.Location = new System.Drawing.Point(104, 8);
            this.lblEnableDisable.Name = "lblEnableDisable";
            this.lblEnableDisable.Size = new System.Drawing.Size(92, 15);
            this.lblEnableDisable.TabIndex = 5;
            this.lblEnableDisable.Text = "Enable/Disable";
            this.lblEnableDisable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWatermarkEnable
            // 
            this.chkWatermarkEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWatermarkEnable.AutoSize = true;
            this.chkWatermarkEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWatermarkEnable.Location = new System.Drawing.Point(143, 39);
            this.chkWatermarkEnable.Name = "chkWatermarkEnable";
            this.chkWatermarkEnable.Size = new System.Drawing.Size(15, 14);
            this.chkWatermarkEnable.TabIndex = 9;
            this.chkWatermarkEnable.UseVisualStyleBackColor = true;
            // 
            // chkWatermarkInt1
            // 
            this.chkWatermarkInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWatermarkInt1.AutoSize = true;
            this.chkWatermarkInt1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWatermarkInt1.Location = new System.Drawing.Point(229, 39);
            this.chkWatermarkInt1.Name = "chkWatermarkInt1";
            this.chkWatermarkInt1.Size = new System.Drawing.Size(15, 14);
            this.chkWatermarkInt1.TabIndex = 10;
            this.chkWatermarkInt1.UseVisualStyleBackColor = true;
            // 
            // chkFIFOFullInt1
            // 
            this.chkFIFOFullInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOFullInt1.AutoSize = true;
            this.chkFIFOFullInt1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOFullInt1.Location = new System.Drawing.Point(229, 73);
            this.chkFIFOFullInt1.Name = "chkFIFOFullInt1";
            this.chkFIFOFullInt1.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullInt1.TabIndex = 12;
            this.chkFIFOFullInt1.UseVisualStyleBackColor = true;
            // 
            // lblFIFOFull
            // 
            this.lblFIFOFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFull.AutoSize = true;
            this.lblFIFOFull.Location = new System.Drawing.Point(3, 73);
            this.lblFIFOFull.Name = "lblFIFOFull";
            this.lblFIFOFull.Size = new System.Drawing.Size(52, 15);
            this.lblFIFOFull.TabIndex = 2;
            this.lblFIFOFull.Text = "FIFO full";
            this.lblFIFOFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdlblInterruptSettings
            // 
            this.grdlblInterruptSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.grdlblInterruptSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.grdlblInterruptSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdlblInterruptSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdlblInterruptSettings.Location = new System.Drawing.Point(0, 0);
            this.grdlblInterruptSettings.Name = "grdlblInterruptSettings";
            this.grdlblInterruptSettings.Size = new System.Drawing.Size(344, 27);
            this.grdlblInterruptSettings.TabIndex = 3;
            this.grdlblInterruptSettings.Text = "Interrupt Settings";
            this.grdlblInterruptSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gradientPanel4
            // 
            this.gradientPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel4.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel4.Controls.Add(this.numFIFOWatermark);
            this.gradientPanel4.Controls.Add(this.lblWatermarkbytes);
            this.gradientPanel4.Controls.Add(this.label2);
            this.gradientPanel4.Controls.Add(this.grdlblFIFOWatermark);
            this.gradientPanel4.Location = new System.Drawing.Point(294, 171);
            this.gradientPanel4.Name = "gradientPanel4";
            this.gradientPanel4.Size = new System.Drawing.Size(345, 72);
            this.gradientPanel4.TabIndex = 3;
            // 
            // numFIFOWatermark
            // 
            this.numFIFOWatermark.Location = new System.Drawing.Point(167, 39);
            this.numFIFOWatermark.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numFIFOWatermark.Name = "numFIFOWatermark";
            this.numFIFOWatermark.Size = new System.Drawing.Size(109, 21);
            this.numFIFOWatermark.TabIndex = 13;
            // 
            // lblWatermarkbytes
            // 
            this.lblWatermarkbytes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWatermarkbytes.AutoSize = true;
            this.lblWatermarkbytes.Location = new System.Drawing.Point(282, 41);
            this.lblWatermarkbytes.Name = "lblWatermarkbytes";
            this.lblWatermarkbytes.Size = new System.Drawing.Size(36, 15);
            this.lblWatermarkbytes.TabIndex = 7;
            this.lblWatermarkbytes.Text = "bytes";
            this.lblWatermarkbytes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "FIFO watermark";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdlblFIFOWatermark
            // 
            this.grdlblFIFOWatermark.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.grdlblFIFOWatermark.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.grdlblFIFOWatermark.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdlblFIFOWatermark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdlblFIFOWatermark.Location = new System.Drawing.Point(0, 0);
            this.grdlblFIFOWatermark.Name = "grdlblFIFOWatermark";
            this.grdlblFIFOWatermark.Size = new System.Drawing.Size(343, 27);
            this.grdlblFIFOWatermark.TabIndex = 4;
            this.grdlblFIFOWatermark.Text = "FIFO Watermark";
            this.grdlblFIFOWatermark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gradientPanel5
            // 
            this.gradientPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel5.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel5.Controls.Add(this.btnStartStreaming);
            this.gradientPanel5.Controls.Add(this.lblFIFOStreaming);
            this.gradientPanel5.Controls.Add(this.grdlblFIFOStreaming);
            this.gradientPanel5.Location = new System.Drawing.Point(294, 273);
            this.gradientPanel5.Name = "gradientPanel5";
            this.gradientPanel5.Size = new System.Drawing.Size(344, 72);
            this.gradientPanel5.TabIndex = 4;
            // 
            // btnStartStreaming
            // 
            this.btnStartStreaming.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnStartStreaming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnStartStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartStreaming.ForeColor = System.Drawing.Color.White;
            this.btnStartStreaming.Location = new System.Drawing.Point(167, 36);
            this.btnStartStreaming.Name = "btnStartStreaming";
            this.btnStartStreaming.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnStartStreaming.Size = new System.Drawing.Size(109, 25);
            this.btnStartStreaming.TabIndex = 14;
            this.btnStartStreaming.Text = "Start Streaming";
            this.btnStartStreaming.UseVisualStyle = false;
            this.btnStartStreaming.Click += new System.EventHandler(this.BtnStartStreaming_Click);
            // 
            // lblFIFOStreaming
            // 
            this.lblFIFOStreaming.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOStreaming.AutoSize = true;
            this.lblFIFOStreaming.Location = new System.Drawing.Point(5, 43);
            this.lblFIFOStreaming.Name = "lblFIFOStreaming";
            this.lblFIFOStreaming.Size = new System.Drawing.Size(92, 15);
            this.lblFIFOStreaming.TabIndex = 6;
            this.lblFIFOStreaming.Text = "FIFO streaming";
            this.lblFIFOStreaming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdlblFIFOStreaming
            // 
            this.grdlblFIFOStreaming.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.grdlblFIFOStreaming.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.grdlblFIFOStreaming.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdlblFIFOStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdlblFIFOStreaming.Location = new System.Drawing.Point(0, 0);
            this.grdlblFIFOStreaming.Name = "grdlblFIFOStreaming";
            this.grdlblFIFOStreaming.Size = new System.Drawing.Size(342, 27);
            this.grdlblFIFOStreaming.TabIndex = 5;
            this.grdlblFIFOStreaming.Text = "FIFO Streaming";
            this.grdlblFIFOStreaming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRead
            // 
            this.btnRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(147, 462);
            this.btnRead.Name = "btnRead";
            this.btnRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnRead.Size = new System.Drawing.Size(120, 30);
            this.btnRead.TabIndex = 15;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyle = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(367, 462);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnWrite.Size = new System.Drawing.Size(120, 30);
            this.btnWrite.TabIndex = 16;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyle = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // lblInt2
            // 
            this.lblInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt2.AutoSize = true;
            this.lblInt2.Location = new System.Drawing.Point(276, 8);
            this.lblInt2.Name = "lblInt2";
            this.lblInt2.Size = new System.Drawing.Size(59, 15);
            this.lblInt2.TabIndex = 13;
            this.lblInt2.Text = "Interrupt2";
            this.lblInt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWatermarkInt2
            // 
            this.chkWatermarkInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWatermarkInt2.AutoSize = true;
            this.chkWatermarkInt2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWatermarkInt2.Location = new System.Drawing.Point(301, 39);
            this.chkWatermarkInt2.Name = "chkWatermarkInt2";
            this.chkWatermarkInt2.Size = new System.Drawing.Size(15, 14);
            this.chkWatermarkInt2.TabIndex = 14;
            this.chkWatermarkInt2.UseVisualStyleBackColor = true;
            // 
            // chkFIFOFullInt2
            // 
            this.chkFIFOFullInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOFullInt2.AutoSize = true;
            this.chkFIFOFullInt2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOFullInt2.Location = new System.Drawing.Point(301, 73);
            this.chkFIFOFullInt2.Name = "chkFIFOFullInt2";
            this.chkFIFOFullInt2.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullInt2.TabIndex = 17;
            this.chkFIFOFullInt2.UseVisualStyleBackColor = true;
            // 
            // FifoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(651, 501);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.gradientPanel5);
            this.Controls.Add(this.gradientPanel4);
            this.Controls.Add(this.gradientPanel3);
            this.Controls.Add(this.gradientPanel2);
            this.Controls.Add(this.gradientPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FifoView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIFO View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FIFOView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            this.tlbFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFODataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel2)).EndInit();
            this.gradientPanel2.ResumeLayout(false);
            this.gradientPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel3)).EndInit();
            this.gradientPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel4)).EndInit();
            this.gradientPanel4.ResumeLayout(false);
            this.gradientPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel5)).EndInit();
            this.gradientPanel5.ResumeLayout(false);
            this.gradientPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOInterrupts;
        private System.Windows.Forms.TableLayoutPanel tlbFIFOConfiguration;
        private System.Windows.Forms.Label lblAutoFlush;
        private System.Windows.Forms.CheckBox chkFIFOZEnable;
        private System.Windows.Forms.Label lblZAxisEnable;
        private System.Windows.Forms.Label lblXaxisEnable;
        private System.Windows.Forms.CheckBox chkFIFOXEnable;
        private System.Windows.Forms.Label lblYaxisEnable;
        private System.Windows.Forms.CheckBox chkFIFOYEnable;
        private System.Windows.Forms.Label lblEnableSensorTime;
        private System.Windows.Forms.Label lblFIFODataSource;
        private System.Windows.Forms.Label lblFIFOStopEnable;
        private System.Windows.Forms.CheckBox chkFIFO8bitEnable;
        private System.Windows.Forms.CheckBox chkEnableSensorTime;
        private System.Windows.Forms.Label lblStopOnFull;
        private System.Windows.Forms.CheckBox chkFIFOStoponFull;
        private System.Windows.Forms.CheckBox chkAutoFlush;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel2;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel3;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel4;
        private System.Windows.Forms.CheckBox chkFIFOreadDisable;
        private System.Windows.Forms.Label lblFIFOReadDisable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOPowerConfiguration;
        private Syncfusion.Windows.Forms.Tools.GradientLabel grdlblInterruptSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFIFOFull;
        private System.Windows.Forms.Label lblInterrupt1;
        private System.Windows.Forms.Label lblFIFOWatermark;
        private System.Windows.Forms.Label lblEnableDisable;
        private System.Windows.Forms.CheckBox chkFIFOFullEnable;
        private System.Windows.Forms.CheckBox chkWatermarkEnable;
        private System.Windows.Forms.CheckBox chkWatermarkInt1;
        private System.Windows.Forms.CheckBox chkFIFOFullInt1;
        private System.Windows.Forms.Label label2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel grdlblFIFOWatermark;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel5;
        private Syncfusion.Windows.Forms.Tools.GradientLabel grdlblFIFOStreaming;
        private System.Windows.Forms.Label lblFIFOStreaming;
        /// <summary>
        /// Public, unlike the other controls, so the button can be reached from outside this form.
        /// </summary>
        public Syncfusion.Windows.Forms.ButtonAdv btnStartStreaming;
        private Syncfusion.Windows.Forms.ButtonAdv btnRead;
        private Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        private System.Windows.Forms.Label lblWatermarkbytes;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbFIFODataSource;
        /// <summary>
        /// Bound to the shadow watermark and also read directly by CalculateFrameLength to compute
        /// numOfFrames.
        /// </summary>
        private RenviBex.CustomNumUpdown numFIFOWatermark;
        private System.Windows.Forms.CheckBox chkFIFOFullInt2;
        private System.Windows.Forms.Label lblInt2;
        private System.Windows.Forms.CheckBox chkWatermarkInt2;
    }
}
