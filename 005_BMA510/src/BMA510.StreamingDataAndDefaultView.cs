/*
 * Configures interrupt-driven chunk streaming for the accelerometer and decodes the streamed
 * packets on a background worker. The decoded values go to the plotter, the interrupt view, data
 * export and loss statistics. The file also lays out the default docking of the settings and
 * plotter panels. Bgw_DoWork drains the decoder's display buffer while _start is set and routes
 * each packet by its response-type byte: polling packets go through
 * ExtractNonContinuousPacketdata, GetSensorData and AddSensorData, which find each sensor's slice
 * via _dataParser.StreamingDataList, while sync-chunk packets go through
 * ExtractContinuousPacketdata at a fixed offset. When accelerometer data is present, each path
 * assigns it in the sensor library and then plots it, so assignment must precede plotting.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using DralaDor;
using VelviRex;
using LorveZo;
using GarmeZo;
using PrilaVo;
using BaseMasterView;
using BSTMVDLLInterface;
using XMLConfigLib;
using DataValidationUtility;

namespace BMA510
{
    public partial class BMA510 : BaseSensorView, IMVDLLPlugin
    {
        #region members:
        //Data Identifier constants for Streaming:
        private enum DataIdentifier
        {
            /// <summary>
            /// Compared with StreamingDataInfo.SensorID in AddSensorData to pick out the
            /// accelerometer slice of a polling packet.
            /// </summary>
            AccelerometerOnly = 0x01,
        }

        public enum ContextParamType
        {
            Smartphone = 0,
            Wearable = 1,
            Hearable = 2,
        }

        public enum ReadRequestType
        {
            RegisterAccess = 0,
            ImageConfiguration = 1,
            NormalRead = 2,
            GeneralSettings = 3,
            FIFOView = 4,
            BinaryView = 5,
            InterruptView = 6,
            Selftest = 7,
        }
        #endregion members

        /// <summary>
        /// Builds and sends the synchronous chunk streaming setup for sensor ID 0x01 on the current
        /// interface, with MultiIO_6 as the data-ready line; the packets it produces arrive in
        /// Bgw_DoWork as SENSOR_SYNC_CHUNK_STREAMING_DATA.
        /// </summary>
        private void AccelInterruptStreamingCommandforData()
        {
            SSynchronousChunkDataStreamingSetting sConfigsynchronousChunckdatastreamingsettings = new SSynchronousChunkDataStreamingSetting();
            sConfigsynchronousChunckdatastreamingsettings.ChunkMode = ReadingChunkMode.READNCHUNKS;
            // ExtractContinuousPacketdata decodes and plots only sensor ID 0x01, so this value and
            // that check must change together.
            sConfigsynchronousChunckdatastreamingsettings.SensorID = 0x01;
            sConfigsynchronousChunckdatastreamingsettings.SensorInterface = ESensorInterfaceCS.I2C;
            sConfigsynchronousChunckdatastreamingsettings.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            sConfigsynchronousChunckdatastreamingsettings.StreamDetails = new List<ChunkDataSettingdetails>();
            sConfigsynchronousChunckdatastreamingsettings.ClearOnWriteRegisters = new List<ChunkDataSettingdetails>();
            ChunkDataSettingdetails sChunkDataSetting = new ChunkDataSettingdetails();
            // The data read and the clear-on-write read both start at register 0x12 and differ
            // only in length, which the interface branch below sets.
            sChunkDataSetting.DataRegisterStartAddress = 0x12;
            ChunkDataSettingdetails sChunkDataofClearOnWrite = new ChunkDataSettingdetails();
            sChunkDataofClearOnWrite.DataRegisterStartAddress = 0x12;
            // SPI uses chip-select and reads 0x11 registers against 0x10 on I2C. This one-register
            // difference matches the extra byte the decoders skip for SPI (offset 11 against 10,
            // StartingPosition + 1). Only the I2C branch sets DeviceAddress.
            if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                sConfigsynchronousChunckdatastreamingsettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                sChunkDataSetting.NoofDataRegisters = 0x11;
                sChunkDataofClearOnWrite.NoofDataRegisters = 0x04;
            }
            else
            {
                sConfigsynchronousChunckdatastreamingsettings.SensorInterface = ESensorInterfaceCS.I2C;
                sConfigsynchronousChunckdatastreamingsettings.DeviceAddress = CAALZ409.DeviceAddress;
                sChunkDataSetting.NoofDataRegisters = 0x10;
                sChunkDataofClearOnWrite.NoofDataRegisters = 0x04;
            }
            sConfigsynchronousChunckdatastreamingsettings.StreamDetails.Add(sChunkDataSetting);
            sConfigsynchronousChunckdatastreamingsettings.ClearOnWriteRegisters.Add(sChunkDataofClearOnWrite);
            sConfigsynchronousChunckdatastreamingsettings.DataReadyLine = MultiIO.MultiIO_6;
            // One chunk per request, with no interrupt count and no delay before the sensor data
            // is read.
            sConfigsynchronousChunckdatastreamingsettings.NumberofChunkstoRead = 01;
            sConfigsynchronousChunckdatastreamingsettings.TimeOut = 0xF0F0;
            sConfigsynchronousChunckdatastreamingsettings.NoofInterrupts = 0x00;
            sConfigsynchronousChunckdatastreamingsettings.DelayToObtainSensorData = 0x00;
            // The two calls differ only in the fifth argument, false for SPI and true for I2C.
            if (_objSensor.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                //You can clear on write the status bytes by passing the last parameter as "true", to clear ibi status bytes, pass the "false"
                Protocol.Set.SynchronousChunkDataStreamingSettings(sConfigsynchronousChunckdatastreamingsettings, (CommandHeaderType)LorveZo.CBoard.TargetSlot, RegisterType.Eightbit, ClearOnWrite.yes, false, false);
            }
            else
            {
                //You can clear on write the status bytes by passing the last parameter as "true", to clear ibi status bytes, pass the "false"
                Protocol.Set.SynchronousChunkDataStreamingSettings(sConfigsynchronousChunckdatastreamingsettings, (CommandHeaderType)LorveZo.CBoard.TargetSlot, RegisterType.Eightbit, ClearOnWrite.yes, true, false);
            }
        }
        #region Communication with File
        /// <summary>
        /// Used by Bgw_DoWork to post the temperature text to the window from the worker thread,
        /// once per processed sample.
        /// </summary>
        private readonly VelviRex.LatestUpdate _temperatureUpdate = new VelviRex.LatestUpdate();
        /// <summary>
        /// BackgroundWorker DoWork handler that polls every 1 ms until _RunBGWorker is cleared.
        /// Because it sets _RunBGWorker to true itself, clearing the flag before the worker starts
        /// has no effect. While _start is false it keeps resetting the time logger's start-logging
        /// state, and it returns at once if there is no logger. Any exception is traced and ends
        /// the loop for good.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] _remainingbytes = null;
            _RunBGWorker = true;
            try
            {
                while (_RunBGWorker)
                {
                    System.Threading.Thread.Sleep(1);
                    if (_start == true)
                    {
                        // _count is a snapshot, so samples that arrive during the drain wait for
                        // the next pass. A null sample still counts down.
                        _count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                        if (_count > 0)
                        {
                            while (_count > 0)
                            {
                                _remainingbytes = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                                if (_remainingbytes != null)
                                {
                                    // Byte 1 holds the packet size, byte 4 the response type and
                                    // byte 5 the sensor ID used by the sync path. For any other
                                    // response type neither decoder runs, but the updates below
                                    // still do.
                                    int sizeofPacket = _remainingbytes[1];
                                    int SensorID = _remainingbytes[5];
                                    //This is for the Normal streaming, where the SensorIdentifier byte will come from the board 
                                    if (_remainingbytes[4] == (int)EResponseType.SENSOR_POLLING_CHUNK_STREAMING_DATA)
                                    {
                                        ExtractNonContinuousPacketdata(_remainingbytes, sizeofPacket);
                                    }
                                    else if (_remainingbytes[4] == (int)EResponseType.SENSOR_SYNC_CHUNK_STREAMING_DATA) //This is for the Interrupt streaming, where the SensorIdentifier byte will be pre-defined by the application.
                                    {
                                        ExtractContinuousPacketdata(_remainingbytes, SensorID);
                                    }

                                    //Update temperature value, on the window's thread
                                    _temperatureUpdate.Post(this, () => txtTemperature.Text = _objSensor.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius.ToString("0.##"));
                                    if (_interrupts != null)
                                    {
                                        _interrupts.AssignInterruptsData();
                                    }
                                    if (_dataExport != null)
                                    {
                                        _dataExport.DataLog();
                                    }
                                    SensorTimeLogger?.LogSensorTime(false);
                                }
                                _count--;
                            }
                            // Loss is recalculated once per drained batch, not per sample.
                            CalculateDataLoss();
                        }
                    }
                    else //Continue the above process till start flag becomes false
                    {
                        // Without a logger, stopping streaming ends the worker. With one, the
                        // reset repeats about every millisecond until _start is set again.
                        if (SensorTimeLogger == null)
                            return;

                        SensorTimeLogger.PerformStartLoggingReset();
                    }
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in normal data parsing" + ex.Message);
            }
        }

        /// <summary>
        /// Takes the payload offset from the interface: 11 for SPI, 10 for I2C. Packets for any
        /// sensor ID other than 0x01 are not decoded or plotted. The method returns the offset it
        /// chose.
        /// </summary>
        private byte ExtractContinuousPacketdata(byte[] streamingdata, int sensorId)
        {
            // the loc value gives the position after which the payload interpretation can be directly done, the first 6 bytes are common for all the sensors
            byte loc;
            if (SensorObject.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.SPI)
            {
                loc = 11;
            }
            else
            {
                loc = 10;
            }
            if (sensorId == 0x01)
            {
                SensorObject.ObjBmiAsic.StreamingAsic.BitAssignmentInterruptStreamingData(streamingdata, loc); //Pass the long data to the ASIC library and assign the bits within the factory.cs
                PlotAccelDataIntStreaming();
            }
            return loc;
        }

        /// <summary>
        /// Calculate and update the result for data loss per every 1 sec.
        /// </summary>
        public void CalculateDataLoss()
        {
            // This does nothing when no time logger exists, so no data-validation UI update
            // happens either.
            if (SensorTimeLogger == null)
                return;

            DataValidatorResponse response = SensorTimeLogger.CalculateLoss();
            dataValidationUI.PerformUpdateUI(response);
        }

        /// <summary>
        /// Example: sizeOfPacket 20 gives length 13, so packet bytes 5 to 17 are copied into
        /// reqstreamData. The last two copied bytes form a big-endian sensor mask: 0x00, 0x01 gives
        /// 1, meaning only the first sensor. A sizeOfPacket below 9 leaves fewer than two bytes and
        /// throws, and the catch in Bgw_DoWork then ends the worker loop.
        /// </summary>
        private void ExtractNonContinuousPacketdata(byte[] streamingdata, int sizeOfPacket)
        {
            int length = 0;
            //create a new byte array for further extraction of the required fields.
            length = sizeOfPacket - 7;
            byte[] reqstreamData = new byte[length];
            System.Array.Copy(streamingdata, 5, reqstreamData, 0, length);
            int whichSensor;
            // The sensor identifier is held in the last two bytes of the payload
            whichSensor = reqstreamData[reqstreamData.Length - 2] << 8 | reqstreamData[reqstreamData.Length - 1];
            GetSensorData(whichSensor, reqstreamData, 0);
            SetSensorValidDataFlag(whichSensor);
        }

        /// <summary>
        /// Turns the mask into 1-based bit numbers, checking only as many bits as StreamingDataList
        /// has entries. Example: mask 0x0005 with three entries gives [1, 3], and higher bits are
        /// ignored. The payload is then laid out from startPosition, which is 0 from the caller.
        /// </summary>
        private void GetSensorData(int sensorIdentifier, byte[] streamingData, byte startPosition)
        {
            int tmp = sensorIdentifier;
            List<int> availableSensors = new List<int>();

            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                if ((tmp & 0x01) == 0x01)
                {
                    availableSensors.Add(i + 1);
                }
                tmp = tmp >> 1;
            }
            AddSensorData(availableSensors, streamingData, startPosition);
        }

        /// <summary>
        /// Decodes the mask the same way. AccelValidData is cleared when bit 0 (sensor 1) is
        /// absent. It is never set to true here.
        /// </summary>
        private void SetSensorValidDataFlag(int sensorIdentifier)
        {
            int tmp = sensorIdentifier;
            List<int> availableSensors = new List<int>();

            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                if ((tmp & 0x01) == 0x01)
                {
                    availableSensors.Add(i + 1);
                }
                tmp = tmp >> 1;
            }
            if (!availableSensors.Contains(0x01) && _objSensor.ObjBmiAsic.StreamingAsic.Accel.AccelValidData == true)
            {
                _objSensor.ObjBmiAsic.StreamingAsic.Accel.AccelValidData = false;
            }
        }

        /// <summary>
        /// Works in three passes. First it marks every entry unavailable. Next it assigns offsets
        /// in mask order, matching bit numbers to SensorID. Last it decodes the accelerometer
        /// slice. Example: bits [1, 3] with entries ID 1 (6 samples) and ID 3 (4 samples) give ID 1
        /// offset 0 and ID 3 offset 6. A bit with no matching entry adds nothing to the offset.
        /// </summary>
        private void AddSensorData(List<int> availableSensors, byte[] streamingData, byte startPosition)
        {
            for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
            {
                _dataParser.StreamingDataList[i].DataAvailable = false;
            }

            foreach (var sensorId in availableSensors)
            {
                for (int i = 0; i < _dataParser.StreamingDataList.Count; i++)
                {
                    if (sensorId == _dataParser.StreamingDataList[i].SensorID)
                    {
                        _dataParser.StreamingDataList[i].StartingPosition = startPosition;
                        _dataParser.StreamingDataList[i].DataAvailable = true;
                        // startPosition is a byte, so the running offset wraps past 255.
                        startPosition += _dataParser.StreamingDataList[i].NumberOfSamples;
                    }
                }
            }

            // Iterates a copy of the list.
            foreach (var item in _dataParser.StreamingDataList.ToList())
            {
                if (item.DataAvailable == true)
                {
                    if (item.SensorID == (byte)DataIdentifier.AccelerometerOnly)
                    {
                        // Reads _objSensor.ObjSensorInterface, while the other decoders read
                        // ObjBmiAsic.SelectedSensorInterface. On SPI the slice starts one byte
                        // later. Convert.ToByte throws if the offset exceeds 255.
                        if (_objSensor.ObjSensorInterface == ESensorInterface.SPI)
                        {
                            //Pass the long data to the ASIC library and assign the bits within the factory.cs
                            _objSensor.ObjStreamManager.AssignStreamingData(streamingData, Convert.ToByte(item.StartingPosition + 1));
                        }
                        else
                        {
                            _objSensor.ObjStreamManager.AssignStreamingData(streamingData, Convert.ToByte(item.StartingPosition));
                        }
                        // Plotted right after assignment, so the plotter reads this packet's
                        // values.
                        PlotAccelData();
                    }
                }
            }
        }
        /// <summary>
        /// For Accel plotting
        /// </summary>
        private void PlotAccelData()
        {
            //If the device configured for INT 'SD3' then reset the INT status bits in when data streaming is switched to SPI from I2C
            if (InterfaceSwitchFromSpi)
            {
                // One-shot flag. Both hardware interrupt values are zeroed once, before this
                // sample is plotted.
                InterfaceSwitchFromSpi = false;
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1 = 0;
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2 = 0;
            }
            // Samples whose X, Y and Z in _objAccelStreaming are all zero are not plotted.
            if ((_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.XValue != 0) || (_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.YValue != 0) || (_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.ZValue != 0))
            {
                // SelectedAccelUnit picks the property set: 1 gives XValue/YValue/ZValue, 2 gives
                // the InG values and 3 the InMs2 values. Any other value plots nothing. Each call
                // also passes both hardware interrupt values and status A–H as doubles.
                if (UserCtrlAccelPlotter.SelectedAccelUnit == 1)
                {
                    UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XValue, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YValue, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZValue
                        , _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH});
                }
                else if (UserCtrlAccelPlotter.SelectedAccelUnit == 2)
                {
                    UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInG
                        , _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH});
                }
                else if (UserCtrlAccelPlotter.SelectedAccelUnit == 3)
                {
                    UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInMs2, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YInMs2, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInMs2
                        , _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH});
                }
            }
        }
        /// <summary>
        ///  For accel plotter during Interrupt streaming
        /// </summary>
        private void PlotAccelDataIntStreaming()
        {
            // Plots only when AccelDRDY is 1 and at least one axis is nonzero.
            if (_objSensor.ObjBmiAsic.StreamingAsic.AccelDRDY == 1)
            {
                if ((_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.XValue != 0) || (_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.YValue != 0) || (_objSensor.ObjBmiAsic.StreamingAsic._objAccelStreaming.ZValue != 0))
                {
                    // Any nonzero status A–H counts as an available interrupt. The hardware
                    // interrupt values must be set before addDataToChannel reads them.
                    if (Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA) || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB) || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC)
                        || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD) || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE) || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF)
                        || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG) || Convert.ToBoolean(_objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH))
                    {
                        PlotFeatureInterruptsIntStreaming(true);
                    }
                    else
                    {
                        PlotFeatureInterruptsIntStreaming(false);
                    }
                    // Uses the same unit selection and arguments as PlotAccelData.
                    if (UserCtrlAccelPlotter.SelectedAccelUnit == 1)
                    {
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XValue, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YValue, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZValue
                        , _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH}); ;
                    }
                    else if (UserCtrlAccelPlotter.SelectedAccelUnit == 2)
                    {
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YInG, _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInG
                        , _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH}); ;
                    }
                    else if (UserCtrlAccelPlotter.SelectedAccelUnit == 3)
                    {
                        UserCtrlAccelPlotter.addDataToChannel(_objSensor.ObjBmiAsic.StreamingAsic.Accel.XInMs2, _objSensor.ObjBmiAsic.StreamingAsic.Accel.YInMs2,
                                                              _objSensor.ObjBmiAsic.StreamingAsic.Accel.ZInMs2, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1, _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2
                        , new double[] { _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusA, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusB, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusC, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusD, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusE,
                            _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusF, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusG, _objSensor.ObjBmiAsic.StreamingAsic.InterruptStatusH});
                    }
                }
            }
        }
        /// <summary>
        /// Use this functions to plot the StepCounter/AnyMotion/NoMotion/Tilt Interrupts during the interrupt streaming.
        /// </summary>
        private void PlotFeatureInterruptsIntStreaming(bool intAvailable)
        {
            // HardwareInterrupt1 is 1 in both branches. Only HardwareInterrupt2 shows whether any
            // feature status was set, and both values go to addDataToChannel.
            if (intAvailable)
            {
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1 = 1;
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2 = 1;
            }
            else
            {
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt1 = 1;
                _objSensor.ObjBmiAsic.StreamingAsic.HardwareInterrupt2 = 0;
            }
        }
        #endregion

        public void SetDefaultViewAlignment()
        {
            // The layout must be computed before base.SetDefaultView applies it.
            CalculateDefaultViewAlignment();
            base.SetDefaultView();
        }

        public override void CalculateDefaultViewAlignment()
        {
            DefaultViewAlignment();
        }

        protected override void UpdateViewDetails()
        {
            // Registers both panels with their menu items. The flag arguments differ only in the
            // second position, which is true for the accel plotter.
            base.AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            base.AddPanelDetails(panAccelPlotter, accelerometerToolStripMenuItem, true, true, false);
        }

        /// <summary>
        /// method to define the default view parameters for the general settings and accel plotter panels
        /// </summary>
        private void DefaultViewAlignment()
        {
            Rectangle r = this.ClientRectangle;

            // Each panel's Tag holds its CPanelSizeLocation. It is created on first use, so later
            // calls and the base view share the same object.
            CPanelSizeLocation sz = panGeneralSettings.Tag as CPanelSizeLocation;
            if (sz == null)
            {
                sz = new CPanelSizeLocation();
                panGeneralSettings.Tag = sz;

            }

            // Recomputes on any call made while not resizing. During a resize it recomputes only
            // while the panel is still at its default place.
            if ((Resizing == false) || (sz.DefaultPlace == true))
            {
                sz.DockStyle = DockingStyle.Bottom;
                // Example: a 1200x800 client with DockTabHeight 25 gives 353x775 at client point
                // (847, 0), converted to screen coordinates, and an AutoScrollMinSize of 303x625.
                sz.Size = new System.Drawing.Size(353, r.Height - dockingManager1.DockTabHeight);
                sz.Location = this.PointToScreen(new Point(r.Right - 353, r.Top));
                panGeneralSettings.AutoScrollMinSize = new System.Drawing.Size(sz.Size.Width - 50, sz.Size.Height - 150);
                sz.DefaultPlace = true;
            }

            CPanelSizeLocation szAccelPlotter = panAccelPlotter.Tag as CPanelSizeLocation;
            if (szAccelPlotter == null)
            {
                szAccelPlotter = new CPanelSizeLocation();
                panAccelPlotter.Tag = szAccelPlotter;
            }

            if ((Resizing == false) || (szAccelPlotter.DefaultPlace == true))
            {
                szAccelPlotter.DockStyle = DockingStyle.Left;
                // With the same example this gives 848x775. The factor 1.00 leaves the height
                // unchanged.
                szAccelPlotter.Size = new System.Drawing.Size(r.Width - 352, (int)((r.Height - dockingManager1.DockTabHeight) * 1.00));
                szAccelPlotter.Location = this.PointToScreen(new Point(r.Left, r.Top));
                // _accelPlotterSize is captured only while it is 0x0, so the scroll minimum keeps
                // the first layout's size: 748x675 in the example, even after later resizes.
                if (_accelPlotterSize.Width == 0 && _accelPlotterSize.Height == 0)
                {
                    _accelPlotterSize = szAccelPlotter.Size;
                }
                panAccelPlotter.AutoScrollMinSize = new System.Drawing.Size(_accelPlotterSize.Width - 100, _accelPlotterSize.Height - 100);
                szAccelPlotter.DefaultPlace = true;
            }
        }

        #region Supporting Subclass(es)

        /// <summary>
        /// Describes the sensor slices of a polling payload. The entry count limits how many mask
        /// bits are read, and entries are matched by SensorID, not by position.
        /// </summary>
        public class DataParser
        {
            public int TotalBytes { get; set; }

            public List<StreamingDataInfo> StreamingDataList { get; set; }

            public class StreamingDataInfo
            {
                public StreamingDataInfo(byte sensorID, byte numberOfSamples)
                {
                    SensorID = sensorID;
                    NumberOfSamples = numberOfSamples;
                }

                public byte SensorID { get; set; }
                /// <summary>
                /// Byte offset into the copied payload, set by AddSensorData for each packet.
                /// </summary>
                public int StartingPosition { get; set; }
                /// <summary>
                /// The number of bytes the running offset advances past this sensor's slice.
                /// </summary>
                public byte NumberOfSamples { get; set; }
                /// <summary>
                /// Reset for every entry at the start of each AddSensorData call.
                /// </summary>
                public bool DataAvailable { get; set; }
            }
        }
        #endregion
    }
}
