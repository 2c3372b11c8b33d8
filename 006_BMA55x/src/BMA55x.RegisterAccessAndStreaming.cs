/*
 * Runs a BMA55x-family accelerometer view: start-up identification, a register read/write window,
 * and streaming of acceleration and temperature data to a plotter. GetChipIdInfo brings up the
 * board link, runs a fixed register sequence and picks the chip ID from the MMP byte array. If
 * both leading bytes read back zero, it retries once over a second communication setup.
 * StartStreaming sets up either interrupt-driven synchronous chunk streaming or polling chunk
 * streaming, both reading the same two register blocks, and then starts the board. Bgw_DoWork
 * drains decoded samples on a worker thread and dispatches by packet type to parsing and plotting
 * code that shares _dataParser and the sensor object's streaming state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using RenviBex;
//Sensor Configurations.
using XMLConfigData;
using BSTMVDLLInterface;
using SensorSerializerManager;
using VelviRex;
using GarmeZo;
using LorveZo;
using DralaDor;
using PrilaVo;
using BaseMasterView;
using System.Drawing;




namespace BMA55x
{
    public partial class BMA55x : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Loop flag for Bgw_DoWork: the worker sets it to true on entry and keeps polling until
        /// something else sets it to false.
        /// </summary>
        private bool _RunBGWorker { get; set; }

        #region public function / API

        public AsicBMA55xAccelStreaming AccelData
        {
            get { return _accelStreamingData; }
        }
        public UserControlPlotter AccelPlotter
        {
            get 
            {
                return UserCtrlAccelPlotter; 
            }
        }

        /// <summary>
        /// Blocks the calling thread for the whole sequence, because each Join(ms) on the current
        /// thread simply waits out its timeout. The first pass waits
        /// 500+2000+100+100+100+100+200+100+100 = 3300 ms, and the retry pass adds
        /// 500+1000+100+100+100+100+200+100+100 = 2300 ms.
        /// </summary>
        private void GetChipIdInfo()
        {
            //Initialize the MDI Form, establish communication, read chip identification bytes and update master view with connected sensor and version details.

            InitializeComponent();
            InitXmlConfiguration();
            ConfigSensorInterface();
            InitialiseSensorCommunication(false);
            Thread.CurrentThread.Join(500);
            SetBoardPowerDetails();
            Thread.CurrentThread.Join(2000);

            // Events are subscribed before the reads below, so their replies can reach the
            // handlers that fill _bma55xMMP, which the chip-ID checks read afterwards.
            SubscribeEvents();

            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1); // dummy read
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x0c, 0x1, 0, 1);
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.WriteByte(0x0c, 0x08, EWriteRespone.WriteRead);//Accel off
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.WriteByte(0x7d, 0x01, EWriteRespone.WriteRead); //enable upload MMP,RAM Config
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x0d, 0x01, 0, 1);//Chip ID 
            Thread.CurrentThread.Join(200);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);//Chip ID and Rev ID
            Thread.CurrentThread.Join(100);

            _objSensor.ObjBmiAsic.ReadBytes(0x7c, 0x01, 0, 1); //Feature Config and Error status E => I2C and 10 => SPI
            Thread.CurrentThread.Join(100);

            // Both leading MMP bytes still zero is treated as no answer. Communication is set up
            // again with the alternate argument (true), and the same register sequence is repeated
            // once; there is no further retry.
            if ((_objSensor.ObjBmiAsic._bma55xMMP[0] == 0x00) && (_objSensor.ObjBmiAsic._bma55xMMP[1] == 0x00))
            {

                InitialiseSensorCommunication(true);
                Thread.CurrentThread.Join(500);

                SetBoardPowerDetails();

                Thread.CurrentThread.Join(1000);

                _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1); // dummy read
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.ReadBytes(0x0c, 0x1, 0, 1);
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.WriteByte(0x0c, 0x08, EWriteRespone.WriteRead);//Accel off.
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.WriteByte(0x7d, 0x01, EWriteRespone.WriteRead); //enable upload MMP,RAM Config
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.ReadBytes(0x0d, 0x01, 0, 1);//Chip ID 
                Thread.CurrentThread.Join(200);
                _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);//Chip ID and Rev ID
                Thread.CurrentThread.Join(100);

                _objSensor.ObjBmiAsic.ReadBytes(0x7c, 0x01, 0, 1); //Feature Config and Error status E => I2C and 10 => SPI
                Thread.CurrentThread.Join(100);
            }

            // The chip ID is taken from byte 0 only when it matches one of the four listed values;
            // otherwise byte 1 is used. For example, MMP = {0x00, 0xbe} gives m_strChipId = 0xbe,
            // and MMP = {0xbf, 0x12} gives 0xbf.
            if (_objSensor.ObjBmiAsic._bma55xMMP[0] == 0xbd ||
                _objSensor.ObjBmiAsic._bma55xMMP[0] == 0xbe ||
                _objSensor.ObjBmiAsic._bma55xMMP[0] == 0xbf ||
                _objSensor.ObjBmiAsic._bma55xMMP[0] == 0xb2) //ChipID
            {
                m_strChipId = _objSensor.ObjBmiAsic._bma55xMMP[0];
            }
            else
            {
                m_strChipId = _objSensor.ObjBmiAsic._bma55xMMP[1];
            }
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// Reads one register for the register access window. The parameter is truncated to a byte,
        /// so 0x1A3 becomes 0xA3. The accessibility gate, however, checks the window's address
        /// spinner, not this parameter.
        /// </summary>
        void ObjRegisterAccess_ReadButtonEvent(ushort address)
        {
            ReadType = ReadRequestType.RegisterAccess;
            byte actualValue = (byte)address;
            _burstWrite = false;
            // While the accelerometer is enabled, controls are disabled first and re-enabled only
            // if the spinner address equals some entry of data. With the accelerometer off, every
            // address is allowed.
            if (_objSensor.ObjBmiAsic._bma55xMMP.acc_en)
            {
                EnableControls(false);
                for (int i = 0; i < data.Length; i++)
                {
                    if (Convert.ToByte(ObjRegisterAccess.numAdressRegAccess.Value) == data[i])
                    {
                        EnableControls(true);
                    }
                }
            }
            else
            {
                EnableControls(true);
            }
            // On the allowed path the note is cleared and the window shrinks to 210 px high. On
            // the refused path it grows to 260 px so the note fits, and nothing is read.
            if (_enableRegisterAccessControls == true)
            {
                ObjRegisterAccess.lblmessage.Text = string.Empty;
                ObjRegisterAccess.Size = new Size(300, 210);
                _objSensor.ObjBmiAsic.ReadBytes(actualValue, 0x01, 0, 1);
                return;
            }
            else
            {
                ObjRegisterAccess.Size = new Size(300, 260);
                ObjRegisterAccess.lblmessage.Text = "Note: The selected register is not accessible in measurement mode. Accelerometer has to be disabled to configure the register";
            }
        }
        /// <summary>
        /// Writes one register from the register access window, using the same accessibility gate
        /// as the read handler. The value is cast to a byte, so only its low 8 bits are written.
        /// </summary>
        void ObjRegisterAccess_WriteButtonEvent(ushort address, ushort value)
        {
            ReadType = ReadRequestType.RegisterAccess;
            byte actualValue = (byte)address;
            _burstWrite = false;
            if (_objSensor.ObjBmiAsic._bma55xMMP.acc_en)
            {
                EnableControls(false);
                for (int i = 0; i < data.Length; i++)
                {
                    if (Convert.ToByte(ObjRegisterAccess.numAdressRegAccess.Value) == data[i])
                    {
                        EnableControls(true);
                    }
                }
            }
            else
            {
                EnableControls(true);
            }
            if (_enableRegisterAccessControls == true)
            {

                ObjRegisterAccess.Size = new Size(300, 210);
                ObjRegisterAccess.lblmessage.Text = string.Empty;
                // Register 0x77 is not written while interrupt streaming is on; every other
                // address is written.
                if (actualValue != 0x77 || !InterruptStreamingEnabled)
                {
                    _objSensor.ObjBmiAsic.WriteByte(actualValue, (byte)value, EWriteRespone.WriteRead);
                }

                // The re-read and patch download run after the write, whether or not the write
                // above was sent. ReadType is switched to GeneralSettings first, so the map reads
                // are marked as settings reads rather than register access reads.
                if (actualValue == 0x7d && value == 0x01) //After sending command 0x7d and 0x1, reset is triggered
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReadType = ReadRequestType.GeneralSettings;
                    ReadRegisterMap();
                    FindRAMPatchFilesAndDownload();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // For the 0x7E/0xB6 pair the start-up upload steps (dummy read, 0x7d enable, ID
                // read) are replayed with a 500 ms settle time before the map is re-read and the
                // patches are downloaded.
                if (actualValue == 0x7E && value == 0xB6)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1); // dummy read
                    Thread.CurrentThread.Join(100);
                    _objSensor.ObjBmiAsic.WriteByte(0x7d, 0x01, EWriteRespone.WriteRead); //enable upload MMP,RAM Config
                    Thread.CurrentThread.Join(500);
                    _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);//Chip ID and Rev ID
                    Thread.CurrentThread.Join(100);
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReadRegisterMap();
                    FindRAMPatchFilesAndDownload();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                ObjRegisterAccess.Size = new Size(300, 260);
                ObjRegisterAccess.lblmessage.Text = "Note: The selected register is not accessible in measurement mode. Accelerometer has to be disabled to configure the register";
            }

        }
        /// <summary>
        /// Mirrors the data spinner as an 8-digit binary string: 5 gives "00000101". PadLeft never
        /// truncates, so values above 255 show more than 8 digits.
        /// </summary>
        void _objRegisterAccess_RegisterAccessnumchangedEvent()
        {
            ObjRegisterAccess.txtDataBinary.Text = Convert.ToString((ushort)ObjRegisterAccess.numDataRegAccess.Value, 2).PadLeft(8, '0');
        }
        /// <summary>
        /// Intentionally empty handler; key presses in the register window cause no action here.
        /// </summary>
        void ObjRegisterAccess_RegisterAccessKeyPressEvent(bool value)
        {

        }
        /// <summary>
        /// Flips the menu check mark and drops the window reference. Later code that touches
        /// ObjRegisterAccess must therefore expect null after closing.
        /// </summary>
        void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            ObjRegisterAccess = null;
        }

        #endregion


        #region Streaming Operations
        #region Streaming API

        /// <summary>
        /// Undoes SetInterruptStreamingConditions: writes 0x00 to 0x23 and sets the latch flag in
        /// the shadow copy. It then writes the whole shadow byte of 0x22, so the other bits of that
        /// register keep their shadowed values. Both writes are write-only, with no read-back.
        /// </summary>
        private void ResetInterruptStreamingConditions()
        {
            byte[] data = new byte[1];
            //latched_int Disable 
            _objSensor.ObjBmiAsic.WriteByte(0x23, 0x00, EWriteRespone.WriteOnly);

            SensorObject.ObjBmiAsic._bma55xShadowMMP.int_latch_en = true;
            data[0] = SensorObject.ObjBmiAsic._bma55xShadowMMP[0x22];
            SensorObject.ObjBmiAsic.WriteByte(0x22, data[0], EWriteRespone.WriteOnly);
        }
        /// <summary>
        /// In polling mode the order matters. The first AccelPollingStreamingCommand call computes
        /// _accelSamplingTime and resets the parser layout. SendGeneralStreamingCommands needs that
        /// sampling time for its GCD. Only the second call sends the chunk settings, and the start
        /// command comes last.
        /// </summary>
        private void StartStreaming()
        {
            if (InterruptStreamingEnabled == true)
            {
                // The interrupt path configures the sensor's interrupt latch before sending the
                // chunk definition, then sizes the plot from the ODR tables instead of from the
                // computed sampling time.
                SetInterruptStreamingConditions();

                AccelInterruptStreamingCommand();

                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                ObtainSamplingTime();
            }
            else
            {
                AccelPollingStreamingCommand();
                SendGeneralStreamingCommands();
                AccelPollingStreamingCommand(true);
                Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);

                SetPlotXRangeAndResetSamples();
            }
        }
        /// <summary>
        /// Builds the polling chunk definition from two blocks: 6 registers from 0x0e and 2 from
        /// 0x0c, plus one clear-on-write register at 0x0c. That gives _accelSamples = 8, and the
        /// parser expects 8 + 1 = 9 bytes per sample. With sendCommand false it only computes
        /// timing and parser layout; with true it sends the settings to the board.
        /// </summary>
        private void AccelPollingStreamingCommand(bool sendCommand = false)
        {
            PollingChunkStreamingSettings chunkdetails = new PollingChunkStreamingSettings();

            chunkdetails.ListOfBlockOfRegisters = new List<ChunkDataSettingdetails>();
            chunkdetails.ClearOnWriteRegisters = new List<ChunkDataSettingdetails>();
            List<ushort> samplingTimeValue = new List<ushort>();

            //To add accel header + data + gyr header + data
            ChunkDataSettingdetails accelData = new ChunkDataSettingdetails();
            accelData.DataRegisterStartAddress = 0x0e;

            //To add temperature block
            ChunkDataSettingdetails tempData = new ChunkDataSettingdetails();
            tempData.DataRegisterStartAddress = 0x0c;

            //To add clear on write register
            ChunkDataSettingdetails ClearOnWriteData = new ChunkDataSettingdetails();
            ClearOnWriteData.DataRegisterStartAddress = 0x0c;

            if (_objSensor.ObjBmiAsic.SensorInterface == ESensorInterface.I2C)
            {
                chunkdetails.SensorInterface = ESensorInterfaceCS.I2C;
                accelData.NoofDataRegisters = 0x06;
                tempData.NoofDataRegisters = 0x02;
                ClearOnWriteData.NoofDataRegisters = 0x01;
            }
            else // spi
            {
                chunkdetails.SensorInterface = ESensorInterfaceCS.I2C;
                chunkdetails.DeviceAddress = CAALZ44W.DeviceAddress;
                accelData.NoofDataRegisters = 0x06;
                tempData.NoofDataRegisters = 0x02;
                ClearOnWriteData.NoofDataRegisters = 0x01;
            }


            chunkdetails.SensorID = (byte)StreamingSensor.Accelerometer;
            chunkdetails.AnalogSwitchState = EONOFF.ON;
            chunkdetails.IsPrePostOperationRequired = false;
            chunkdetails.TypeOfRead = ReadingChunkMode.READNCHUNKS;
            chunkdetails.ListOfBlockOfRegisters.Add(accelData);
            chunkdetails.ListOfBlockOfRegisters.Add(tempData);
            chunkdetails.ClearOnWriteRegisters.Add(ClearOnWriteData);

            chunkdetails.NumberOfBlockOfRegisterstoRead = 2;

            _accelSamples = (byte)(accelData.NoofDataRegisters + tempData.NoofDataRegisters);
            bAccelAswstate = (byte)chunkdetails.AnalogSwitchState;
            // The sampling time depends on the interface, the rate text box, the byte count (8)
            // and the analog switch state. Its SamplingTime and timeInUnits are passed on as two
            // ushort values, in that order.
            _accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBmiAsic.SensorInterface, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, bAccelAswstate);
            samplingTimeValue.Add(_accelSamplingTime.SamplingTime);
            samplingTimeValue.Add((ushort)_accelSamplingTime.timeInUnits);

            if (!sendCommand)
            {
                // Replaces the parser list with a single accelerometer entry. Any earlier layout
                // is discarded each time this runs without sending.
                _dataParser.StreamingDataList = new List<DataParser.StreamingDataInfo>();
                _dataParser.StreamingDataList.Add(new DataParser.StreamingDataInfo(chunkdetails.SensorID, Convert.ToByte(_accelSamples + 1)));
                _dataParser.TotalBytes = _accelSamples + 1;
            }
            else
            {
                Protocol.Set.PollingChunkStreamingSettings(chunkdetails, samplingTimeValue, (CommandHeaderType)(byte)CBoard.TargetSlot, 1, RegisterType.Eightbit, ClearOnWrite.no, false, true);
            }
        }

        /// <summary>
        /// Only one sensor is reported as enabled. The common period is the GCD of the accel and
        /// gyro sampling times, and that GCD is what the board receives as its general timing.
        /// </summary>
        private void SendGeneralStreamingCommands()
        {
            int noofSensorsEnabled = 1;
            CInterfaceSelection.SensorSamplingTime greatestCommanDivisor = CInterfaceSelection.CalculateGCD(_accelSamplingTime, _gyroSamplingTime);
            Protocol.Set.GeneralStreamingSettings((byte)noofSensorsEnabled, 1, greatestCommanDivisor.SamplingTime, greatestCommanDivisor.timeInUnits, (CommandHeaderType)(byte)CBoard.TargetSlot);
        }

        /// <summary>
        /// Sets the x span to the number of samples in _secSpan, and sets the point at which the
        /// plot resets to the number of samples in _ringBufferDuration, both at the current accel
        /// sampling time.
        /// </summary>
        private void SetPlotXRangeAndResetSamples()
        {
            UserCtrlAccelPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_accelSamplingTime, _secSpan));
            UserCtrlAccelPlotter.PlotterResetSamples = CInterfaceSelection.NumberOfSamples(_accelSamplingTime, _ringBufferDuration);
        }
        /// <summary>
        /// Mirror of ResetInterruptStreamingConditions: writes 0x04 to 0x23, clears the latch flag
        /// in the shadow copy, then writes the full shadow byte of 0x22 so its other bits are
        /// preserved.
        /// </summary>
        private void SetInterruptStreamingConditions()
        {
            byte[] data = new byte[1];
            //latched_int Disable 
            _objSensor.ObjBmiAsic.WriteByte(0x23, 0x04, EWriteRespone.WriteOnly);

            SensorObject.ObjBmiAsic._bma55xShadowMMP.int_latch_en = false;
            data[0] = SensorObject.ObjBmiAsic._bma55xShadowMMP[0x22];
            SensorObject.ObjBmiAsic.WriteByte(0x22, data[0], EWriteRespone.WriteOnly);

        }
        /// <summary>
        /// Sizes the plot for interrupt streaming. With the filter active, the selected ODR value
        /// is looked up in _samplingTimeCombination; if there is no entry, the plot is left as it
        /// was. With the filter bypassed, _byPassSamplingTime[1] is used in performance mode and
        /// [0] otherwise. The reset count is table value × _ringBufferDuration / 5; for example,
        /// 100 with a duration of 10 gives 200.
        /// </summary>
        public void ObtainSamplingTime()
        {
            try
            {
                if (_objSensor.ObjBmiAsic._bma55xMMP.filter_bypass != true)
                {
                    // With no ODR selected, SelectedIndex is -1 and the Items indexer throws. The
                    // catch below then only logs the message, and the plot range stays unchanged.
                    var selected = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.SelectedIndex];
                    if (_samplingTimeCombination.ContainsKey(selected.Value))
                    {
                        UserCtrlAccelPlotter.plotSetRangeXAxis(0, _samplingTimeCombination[selected.Value]);
                        UserCtrlAccelPlotter.PlotterResetSamples = _samplingTimeCombination[selected.Value] * _ringBufferDuration / 5;
                    }
                }
                else
                {
                    if (_objSensor.ObjBmiAsic._bma55xMMP.power_mode)//1 is perfomance mode
                    {
                        UserCtrlAccelPlotter.plotSetRangeXAxis(0, _byPassSamplingTime[1]);
                        UserCtrlAccelPlotter.PlotterResetSamples = _byPassSamplingTime[1] * _ringBufferDuration / 5;
                    }
                    else
                    {
                        UserCtrlAccelPlotter.plotSetRangeXAxis(0, _byPassSamplingTime[0]);
                        UserCtrlAccelPlotter.PlotterResetSamples = _byPassSamplingTime[0] * _ringBufferDuration / 5;
                    }
                }
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in sampling time" + e.Message);
            }
        }
        /// <summary>
        /// Builds the synchronous chunk definition with the same two register blocks and
        /// clear-on-write register as polling mode. Two chunks are read per data-ready event on
        /// MultiIO_0, with no timestamp and zero delay.
        /// </summary>
        private void AccelInterruptStreamingCommand()
        {
            SSynchronousChunkDataStreamingSetting synchronousChunkDefinition = new SSynchronousChunkDataStreamingSetting();

            synchronousChunkDefinition.ChunkMode = ReadingChunkMode.READNCHUNKS;
            synchronousChunkDefinition.SensorID = (byte)StreamingSensor.Accelerometer;
            synchronousChunkDefinition.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
            synchronousChunkDefinition.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            synchronousChunkDefinition.StreamDetails = new List<ChunkDataSettingdetails>();
            synchronousChunkDefinition.ClearOnWriteRegisters = new List<ChunkDataSettingdetails>();

            ChunkDataSettingdetails StreamingDatailsAccel = new ChunkDataSettingdetails();
            ChunkDataSettingdetails StreamingDatailsTemp = new ChunkDataSettingdetails();
            ChunkDataSettingdetails clearOnWriteData = new ChunkDataSettingdetails();

            StreamingDatailsAccel.DataRegisterStartAddress = 0x0E;
            StreamingDatailsTemp.DataRegisterStartAddress = 0x0C;
            clearOnWriteData.DataRegisterStartAddress = 0x0C;

            // The interface chosen here overrides the default set above. I2C additionally needs
            // the device address, while SPI uses the sensor chip select.
            if (_objSensor.ObjBmiAsic.SensorInterface == ESensorInterface.SPI)
            {
                synchronousChunkDefinition.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                StreamingDatailsAccel.NoofDataRegisters = 0x06;
                StreamingDatailsTemp.NoofDataRegisters = 0x02;
                clearOnWriteData.NoofDataRegisters = 0x01;
            }
            else
            {
                synchronousChunkDefinition.SensorInterface = ESensorInterfaceCS.I2C;
                synchronousChunkDefinition.DeviceAddress = CAALZ44W.DeviceAddress;
                StreamingDatailsAccel.NoofDataRegisters = 0x06;
                StreamingDatailsTemp.NoofDataRegisters = 0x02;
                clearOnWriteData.NoofDataRegisters = 0x01;
            }


            synchronousChunkDefinition.StreamDetails.Add(StreamingDatailsAccel);
            synchronousChunkDefinition.StreamDetails.Add(StreamingDatailsTemp);
            synchronousChunkDefinition.ClearOnWriteRegisters.Add(clearOnWriteData);



            synchronousChunkDefinition.DataReadyLine = MultiIO.MultiIO_0;
            synchronousChunkDefinition.NumberofChunkstoRead = 0x02;

            synchronousChunkDefinition.TimeOut = 61680; //Timeout in msec. It is tuned according to sensor ODR.
            synchronousChunkDefinition.NoofInterrupts = 0x00;
            synchronousChunkDefinition.DelayToObtainSensorData = 0x00;

            // The definition is sent to the slot in CBoard.TargetSlot. StartStreaming then issues
            // the actual start command.
            Protocol.Set.SynchronousChunkDataStreamingSettings(synchronousChunkDefinition, (CommandHeaderType)(byte)CBoard.TargetSlot, RegisterType.Eightbit, ClearOnWrite.no, false, true);
        }

        private readonly VelviRex.LatestUpdate _temperatureUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// Runs on the background worker. It sleeps 1 ms per pass and, while _start is set, takes
        /// the current buffer count and reads that many samples. _count is decremented even when a
        /// read returns null, so one batch never reads more than the count it started with.
        /// </summary>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            byte[] _streamData = null;
            this._RunBGWorker = true;

            byte offset = 0;
            while (this._RunBGWorker)
            {
                Thread.Sleep(1); //delay to get some time from UI
                if (_start)
                {
                    _count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (_count > 0)
                    {
                        while (_count > 0)
                        {
                            _streamData = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (_streamData != null)
                            {
                                // Byte 1 holds the packet size, byte 4 the packet type and byte 5
                                // the interrupt status. Type 0x87 goes to the non-continuous
                                // parser. Type 0x8A is decoded from offset 0x0B only when the
                                // status byte is exactly 0x01. Other types are not decoded but
                                // still reach export, interrupt and temperature updates.
                                int sizeOfPacket = _streamData[1];
                                int InterruptStatus = _streamData[5];

                                if (_streamData[4] == 0x87)
                                    ExtractNonContinuousPacketdata(_streamData, sizeOfPacket);
                                else if (_streamData[4] == 0x8A)
                                {
                                    offset = 0x0B;

                                    if (InterruptStatus == 0x01)
                                    {
                                        SensorObject.ObjBmiAsic.StreamingAsic.BitAssignmentData(_streamData, offset, bma552Enabled);
                                        PlotAccelDataIntStreaming();
                                    }

                                }
                                if (_dataExport != null)
                                {
                                    _dataExport.DataLog();
                                }
                                if (_interrupts != null)
                                {
                                    _interrupts.AssignInterruptsData();
                                }
                                // The box is the window's: set on its thread.
                                _temperatureUpdate.Post(this, () => txtTemperature.Text = _objSensor.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius.ToString("0.##"));
                            }

                            _count--;
                        }//End of while                            
                    }//End of address if    
                }
            }//End of bgWorker

        }

        /// <summary>
        /// Copies sizeOfPacket − 7 bytes starting at index 5. The last two copied bytes form a
        /// big-endian sensor bitmask. For example, sizeOfPacket 20 copies indices 5..17 into 13
        /// bytes, and the identifier is copy[11] &lt;&lt; 8 | copy[12]. The size must be at least 9
        /// for both identifier bytes to exist.
        /// </summary>
        private void ExtractNonContinuousPacketdata(byte[] streamingdata, int sizeOfPacket)
        {
            int dataStart = 0;

            dataStart = sizeOfPacket - 7;
            byte[] streamingData = new byte[dataStart];

            Array.Copy(streamingdata, 5, streamingData, 0, dataStart);

            int sensorIdentifier = (streamingData[streamingData.Length - 2] << 8) | streamingData[streamingData.Length - 1];

            GetSensorData(sensorIdentifier, streamingData, 0);

            //Check if Accel is part of NCP if it is NOT then exclude it to avoid invalid data printed
            SetSensorValidDataFlag(sensorIdentifier);
        }
        /// <summary>
        /// Turns the bitmask into 1-based sensor numbers by testing the low bit and shifting, once
        /// per parser entry. For example, mask 0b101 with three entries gives [1, 3]. Bits beyond
        /// the entry count are ignored.
        /// </summary>
        private void GetSensorData(int sensorIdentifier, byte[] streamingData, byte startPosition)
        {
            List<int> allSensorsPresent = new List<int>();
            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                if ((sensorIdentifier & (int)DataIdentifier.AccelerometerOnly) == 0x01)
                {
                    allSensorsPresent.Add(i + 1);
                }

                sensorIdentifier = sensorIdentifier >> 1;
            }
            AddSensorData(allSensorsPresent, streamingData, startPosition);


        }
        /// <summary>
        /// Repeats the same bit scan. If sensor number 1 is absent from this packet, it clears a
        /// previously set AccelValidData, so stale accel values are not treated as new.
        /// </summary>
        private void SetSensorValidDataFlag(int sensorIdentifier)
        {
            List<int> allSensorsPresent = new List<int>();
            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                if ((sensorIdentifier & (int)DataIdentifier.AccelerometerOnly) == 0x01)
                {
                    allSensorsPresent.Add(i + 1);
                }

                sensorIdentifier = sensorIdentifier >> 1;
            }

            if (!allSensorsPresent.Contains((int)DataIdentifier.AccelerometerOnly) && _objSensor.ObjBmiAsic.StreamingAsic.Accel.AccelValidData == true)
            {
                _objSensor.ObjBmiAsic.StreamingAsic.Accel.AccelValidData = false;
            }


        }
        /// <summary>
        /// Clears every DataAvailable flag, then gives matching entries consecutive start positions
        /// in the order the sensor numbers appear. With start 0 and one 9-byte entry, that entry
        /// starts at 0. Only an available entry whose SensorID is 1 is forwarded, using
        /// StartingPosition + 1, and then plotted.
        /// </summary>
        private void AddSensorData(List<int> availableSensors, byte[] streamingData, byte startPosition)
        {
            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                _dataParser.StreamingDataList[i].DataAvailable = false;
            }

            foreach (int availableSensorInUI in availableSensors)
            {
                for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
                {
                    if (availableSensorInUI == _dataParser.StreamingDataList[i].SensorID)
                    {
                        _dataParser.StreamingDataList[i].StartingPosition = startPosition;
                        _dataParser.StreamingDataList[i].DataAvailable = true;
                        startPosition = (byte)(startPosition + _dataParser.StreamingDataList[i].NumberOfSamples);
                    }
                }
            }


            // Iterates over a ToList copy, so the loop does not walk the live parser list
            // directly.
            foreach (DataParser.StreamingDataInfo listStreamingData in _dataParser.StreamingDataList.ToList<DataParser.StreamingDataInfo>())
            {
                if (listStreamingData.DataAvailable && listStreamingData.SensorID == (int)DataIdentifier.AccelerometerOnly)
                {
                    _objSensor.ObjStreamManager.AssignStreamingData(streamingData, Convert.ToByte(listStreamingData.StartingPosition + 1), bma552Enabled);
                    PlotAccelData();
                }
            }

        }

        /// <summary>
        /// Plots one sample in the unit chosen on the plotter: LSB, g or m/s². It always passes X,
        /// Z, hardware interrupt 1 and the two interrupt status values. Nothing is plotted when
        /// both AccelXvalue and AccelZvalue are zero, or when the unit matches no case.
        /// </summary>
        private void PlotAccelData()
        {
            //Plot 
            if (_objSensor.ObjBmiAsic.AccelXvalue != 0 || _objSensor.ObjBmiAsic.AccelZvalue != 0)
            {
                switch (UserCtrlAccelPlotter.SelectedAccelUnit)
                {
                    //LSBs
                    case (int)OutputUnit.LSB:
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XValue,
                            _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZValue, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1,
                            new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                        break;

                    //G Units
                    case (int)OutputUnit.G:
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInG,
                            _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                        break;

                    //Meter Units
                    case (int)OutputUnit.Ms2:
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInMs2,
                            _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInMs2, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1,
                            new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                        break;
                }
            }
        }

        /// <summary>
        /// Same plotting as PlotAccelData, but gated first on AccelDRDY equal to 0x01, so interrupt
        /// packets without the data-ready flag are skipped.
        /// </summary>
        private void PlotAccelDataIntStreaming()
        {
            if (_objSensor.ObjBmiAsic.StreamingAsic.AccelDRDY == 0x01)
            {
                //Plot Accelerometer  

                if (_objSensor.ObjBmiAsic.AccelXvalue != 0 || _objSensor.ObjBmiAsic.AccelZvalue != 0)
                {
                    switch (UserCtrlAccelPlotter.SelectedAccelUnit)
                    {
                        //LSBs
                        case (int)OutputUnit.LSB:
                            UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XValue,
                                _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZValue, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1,
                                new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                            break;

                        //G Units
                        case (int)OutputUnit.G:
                            UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInG,
                                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                            break;

                        //Meter Units
                        case (int)OutputUnit.Ms2:
                            UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInMs2,
                                _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInMs2, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1,
                                new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusVAD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusChange });
                            break;
                    }
                }
            }
        }
        #endregion

        #endregion



        /// <summary>
        /// Holds the expected per-sample layout: one entry per streamed sensor, plus the total byte
        /// count. AccelPollingStreamingCommand fills it, and AddSensorData updates the positions
        /// and availability per packet.
        /// </summary>
        public class DataParser
        {
            public int TotalBytes { get; set; }
            public List<StreamingDataInfo> StreamingDataList { get; set; }

            public DataParser()
            {
            }

            /// <summary>
            /// SensorID is compared with the 1-based numbers decoded from the packet mask.
            /// NumberOfSamples is the entry's byte length, used to advance the start position of
            /// the next entry.
            /// </summary>
            public class StreamingDataInfo
            {
                public StreamingDataInfo(byte sensorID, byte numberOfSamples)
                {
                    SensorID = sensorID;
                    NumberOfSamples = numberOfSamples;
                }
                public byte SensorID { get; set; }

                public int StartingPosition { get; set; }

                public byte NumberOfSamples { get; set; }

                public bool DataAvailable { get; set; }
            }
        }


        #region SetDefaultViewAlignment

        /// <summary>
        /// Calculate the default view alignment
        /// </summary>
        public void SetDefaultViewAlignment()
        {
            // Recomputes the default layout first, then lets the base view apply it.
            CalculateDefaultViewAlignment();
            base.SetDefaultView();
        }

        /// <summary>
        /// Calculate the default view alignment
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            DefaultViewAlignment();
        }

        /// <summary>
        /// Update the Panel and Menu details
        /// </summary>
        protected override void UpdateViewDetails()
        {
            // Registers both panels with their menu items, so the base view can show, hide and
            // dock them.
            base.AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            base.AddPanelDetails(panAccelPlotter, accelerometerToolStripMenuItem, true, true, false);

        }

        /// <summary>
        /// Calculates the Default Alignment
        /// </summary>
        private void DefaultViewAlignment()
        {
            //Initialization the panel sizing for automation.
            Rectangle rc = ClientRectangle;

            //Selecting the DockingStyle for General settings window.
            CPanelSizeLocation GeneralSettingsSizeLoc = panGeneralSettings.Tag as CPanelSizeLocation;
            // The panel's Tag stores its size and location object, which is created on first use
            // and then reused on later layouts.
            if (GeneralSettingsSizeLoc == null)
            {
                GeneralSettingsSizeLoc = new CPanelSizeLocation();

                panGeneralSettings.Tag = GeneralSettingsSizeLoc;
            }
            // Outside a resize every call resets the panel. During a resize it is reset only if it
            // is still in its default place.
            if (Resizing == false || GeneralSettingsSizeLoc.DefaultPlace == true)
            {
                GeneralSettingsSizeLoc.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Right;
                GeneralSettingsSizeLoc.Size = new System.Drawing.Size(337, (rc.Height - dockingManager1.DockTabHeight));
                GeneralSettingsSizeLoc.Location = PointToScreen(new System.Drawing.Point(rc.Right - 337, rc.Top));
                panGeneralSettings.AutoScrollMinSize = new System.Drawing.Size(GeneralSettingsSizeLoc.Size.Width - 50, GeneralSettingsSizeLoc.Size.Height - 150);

                GeneralSettingsSizeLoc.DefaultPlace = true;
            }


            //Selecting the DockingStyle for Accel Plotter.
            CPanelSizeLocation PlotSizeLoc = panAccelPlotter.Tag as CPanelSizeLocation;
            if (PlotSizeLoc == null)
            {
                PlotSizeLoc = new CPanelSizeLocation();
                panAccelPlotter.Tag = PlotSizeLoc;
            }
            if (Resizing == false || PlotSizeLoc.DefaultPlace == true)
            {
                PlotSizeLoc.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                PlotSizeLoc.Size = new System.Drawing.Size(rc.Width - 332, (int)((rc.Height - dockingManager1.DockTabHeight) * 1.0));
                PlotSizeLoc.Location = PointToScreen(new System.Drawing.Point(rc.Left, rc.Top));

                ////intial size setting for accelPlotter
                if (_accelPlotterSize.Width == 0 && _accelPlotterSize.Height == 0)
                    _accelPlotterSize = PlotSizeLoc.Size;

                panAccelPlotter.AutoScrollMinSize = new Size(_accelPlotterSize.Width - 100, _accelPlotterSize.Height - 100);
                PlotSizeLoc.DefaultPlace = true;
            }
        }
        #endregion SetDefaultViewAlignment


        /// <summary>
        /// Tags what the current read request is for. The handlers above set RegisterAccess or
        /// GeneralSettings before issuing reads.
        /// </summary>
        public enum ReadRequestType
        {
            RegisterAccess = 0,
            BinaryView = 1,
            GeneralSettings = 2,
            FifoView = 3,
            InterruptView = 4,
            ImageConfig = 5
        }

        /// <summary>
        /// AccelerometerOnly (1) serves both as the low-bit mask in the packet sensor bitmask and
        /// as the accelerometer's 1-based sensor number.
        /// </summary>
        private enum DataIdentifier
        {
            AccelerometerOnly = 0x01,
           
        }
    }
}
