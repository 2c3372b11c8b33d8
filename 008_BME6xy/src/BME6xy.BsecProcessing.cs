/*
 * Runs a background loop that asks the BSEC library for the next sensor settings, configures a
 * BME688 or BME690 sensor to match them, reads the sensor, feeds the readings back into the
 * library, and then queues and plots the results. Bgw_BSEC_DoWork watches the clock, and once the
 * library's next_call time has passed it picks the configure-and-read pair by the board's sensor
 * name. The read methods hand each accepted field to ProcessBME690Data or ProcessBME688Data, which
 * build the library inputs, and CheckAndFeedDataToLibrary copies the library outputs into a
 * SensorDatabuffer. State shared across these calls includes _sensorSettingsbme688 with its
 * next_call time, the parallel-mode step counter globalBsecCounterDataProfile, _startOfMeasurement
 * and the _runBGWorker and _runBsec flags. The remaining handlers start a ULP plus request and
 * switch the sea-level-pressure calibration controls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BME6xy.Properties;
using BSEC_Wrapper;
using static BSEC_Wrapper.BME688;
using static BSEC_Wrapper.BSEC_Datatypes;
using BSECBMESettings = BSEC_Wrapper.BME688.BSECBMESettings;
using LibraryReturnValue = BSEC_Wrapper.BSEC_Datatypes.LibraryReturnValue;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms;
using XMLConfigData;

namespace BME6xy
{
    public partial class BME6xy : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// Process the Bme690 Api Data and feed to BSEC Library
        /// </summary>
        private SensorDatabuffer ProcessBME690Data(long timeStamp, BSECBMESettings settings, Bme69xDataPB APISensorDataforBME688, uint gasChnl, uint index)
        {
            // Collects one input for each signal the library asked for; it stays empty when
            // streaming has not started or no request bit is set.
            List<Input> Inputs = new List<Input>();
            // Returned in every case, but this method fills its fields only through the library
            // outputs, so an empty input list leaves it as constructed.
            SensorDatabuffer dataobject = new SensorDatabuffer();
            // process_data is a bit mask in which each bit requests one input. For example, a
            // value of 0b1111 (15) requests temperature, pressure, humidity and gas together.
            int returnedValue = (int)settings.process_data;
            //Fetching the Gas rl value for the given index
            fetchGasrlValue(index);
            gasrl = APISensorDataforBME688.GasResistance;
            // The masks are pressure 0x1, humidity 0x2, temperature 0x4 and gas 0x8, and each
            // stored field is either 0 or the mask itself. For example, process_data 0b0101 gives
            // temperature 4, pressure 1, and humidity and gas 0.
            _tempProcessedData = returnedValue & 0b_0100;
            _pressureProcessedData = returnedValue & 0b_0001;
            _humidityProcessedData = returnedValue & 0b_0010;
            _gasProcessedData = returnedValue & 0b_1000;
            // Inputs are built only while streaming runs; otherwise the list stays empty and
            // CheckAndFeedDataToLibrary returns without calling the library.
            if (_startButtonClicked == true)
            {
                // Convert.ToBoolean on an int is true for any nonzero value, so a masked result of
                // 4 counts as requested.
                if (Convert.ToBoolean(_tempProcessedData))
                {

                    // Every input built in one call carries the same timestamp, so the library
                    // receives them as one sample set.
                    Input tempsample = new Input
                    {
                        sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Temperature,
                        signal = (float)APISensorDataforBME688.Temperature,
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };

                    Inputs.Add(tempsample);
                }
                if (Convert.ToBoolean(_pressureProcessedData))
                {

                    Input presssample = new Input
                    {
                        sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Pressure,
                        signal = (float)APISensorDataforBME688.Pressure,
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };

                    Inputs.Add(presssample);
                }
                if (Convert.ToBoolean(_humidityProcessedData))
                {

                    Input humudsample = new Input
                    {
                        sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Humidity,
                        signal = (float)APISensorDataforBME688.Humidity,
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };

                    Inputs.Add(humudsample);
                }
                if (Convert.ToBoolean(_gasProcessedData))
                {

                    // The gas input uses gasrl, which the previous lines set to the resistance
                    // from the API data.
                    Input gasSample = new Input
                    {
                        sensorId = (byte)BSEC_Datatypes.BSEC_SampleRates.Gas,
                        signal = (float)Convert.ToDouble(gasrl),
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };

                    Inputs.Add(gasSample);
                }
                // Bit 23 (0x800000) requests an extra input. Its signal is 0 when op_mode is 1;
                // otherwise it is the gas channel passed in by the caller.
                if (Convert.ToBoolean(returnedValue & 0b_1000_0000_0000_0000_0000_0000))
                {
                    Input bsec_gasSample2 = new Input
                    {
                        sensorId = (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GASESTIMATE_2,
                        signal = settings.op_mode == 1 ? 0 : (float)Convert.ToDouble(gasChnl),
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };
                    // Writes the extra input's signal and channel to the console on each call
                    // where this bit is set.
                    Console.WriteLine("Signal  {0},Gas index  {1}", bsec_gasSample2.signal, gasChnl);
                    Inputs.Add(bsec_gasSample2);
                }
                // Bit 13 (0x2000) requests a temperature offset input, which is always fed the
                // fixed value 6.1.
                if (Convert.ToBoolean(returnedValue & 0b_0010_0000_0000_0000))
                {
                    Input temeratureoffset = new Input
                    {
                        sensorId = (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_TEMPERATURE_OFFSET,
                        signal = 6.1f,
                        signal_dimensions = 1,
                        timestamp = timeStamp
                    };

                    Inputs.Add(temeratureoffset);
                }

            }
            /*Method To feed BSEC Library with BME688 Digital Sensor Data*/

            CheckAndFeedDataToLibrary(dataobject, Inputs);
            // Callers attach objSensor to this buffer and then queue it for streaming and
            // processing.
            return dataobject;


        }
        /// <summary>
        /// Turns the input list into an array and feeds it to the library with its count as a byte.
        /// It then copies each output into the buffer by sensorId, setting that output's valid flag
        /// and value, and for most outputs its accuracy. The count here is at most six, so
        /// Convert.ToByte does not overflow.
        /// </summary>
        private void CheckAndFeedDataToLibrary(SensorDatabuffer dataobject, List<Input> input)
        {
            // An empty list skips the library call entirely, so the buffer's fields are left as
            // they were.
            if (input.Count > 0)
            {
                Input[] inputs = input.ToArray();

                (Output[] outputs, short bsec_status) = FeedDataToBSECLibrary(inputs, Convert.ToByte(input.Count));


                if (outputs.Length > 0)
                {
                    foreach (Output output in outputs)
                    {
                        // An output whose sensorId matches no case is dropped. If the same id
                        // appears twice, the later output overwrites the earlier one.
                        switch (output.sensorId)
                        {
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_IAQ:
                                dataobject._iaqValid = true;
                                dataobject._iaqValue = output.signal;
                                dataobject._iaqAccuracy = output.accuracy;
                                // The library status is recorded only with the IAQ output. When no
                                // IAQ output arrives, _bsecReturnVal is not set by this method.
                                dataobject._bsecReturnVal = bsec_status;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_HUMIDITY:
                                dataobject._humidityValid = true;
                                dataobject._humdityValue = output.signal;
                                dataobject._humdityAccuracy = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_PRESSURE:
                                dataobject._pressureValid = true;
                                dataobject._pressureValue = output.signal;
                                dataobject._pressureAccuracy = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_TEMPERATURE:
                                dataobject._temperatureValid = true;
                                dataobject._temperatureValue = output.signal;
                                dataobject._temperatureAccuracy = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GAS:
                                dataobject._rawGasValid = true;
                                dataobject._rawGasValue = output.signal;
                                dataobject._rawGasAccuracy = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GAS_ESTIMATE_1:
                                dataobject._gasEstimateValid1 = true;
                                dataobject._gasEstimateValue1 = output.signal;
                                dataobject._gasEstimateAccuracy1 = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GAS_ESTIMATE_2:
                                dataobject._gasEstimateValid2 = true;
                                dataobject._gasEstimateValue2 = output.signal;
                                dataobject._gasEstimateAccuracy2 = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GAS_ESTIMATE_3:
                                dataobject._gasEstimateValid3 = true;
                                dataobject._gasEstimateValue3 = output.signal;
                                dataobject._gasEstimateAccuracy3 = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_GAS_ESTIMATE_4:
                                dataobject._gasEstimateValid4 = true;
                                dataobject._gasEstimateValue4 = output.signal;
                                dataobject._gasEstimateAccuracy4 = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_COMP_TEMPERATURE:
                                dataobject._compensatedTemperatureValid = true;
                                dataobject._compesatedTemperatureValue = output.signal;
                                dataobject._compensatedTemperatureAccuracy = output.accuracy;
                                break;
                            case (byte)SensorDatatTypes.BSEC_SAMPLE_RATE_COMP_HUMIDITY:
                                dataobject._compensatedHumidityValid = true;
                                dataobject._compesatedHumidityValue = output.signal;
                                dataobject._compensatedHumidityAccuracy = output.accuracy;
                                break;
                            // The raw IAQ, CO2-equivalent and breath-VOC outputs store only a
                            // value and a valid flag, with no accuracy.
                            case (byte)VirtualSensors.BSEC_OUTPUT_RAW_IAQ:
                                dataobject._unscaledIAQ = output.signal;
                                dataobject._unscaledIAQValid = true;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_CO2_EQUIVALENT:
                                dataobject._co2Value = output.signal;
                                dataobject._co2ValueValid = true;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_BREATH_VOC_EQUIVALENT:
                                dataobject._tvocEstimate = output.signal;
                                dataobject._tvocEstimateValid = true;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_RUN_IN_STATUS:
                                dataobject._runInStatusValid = true;
                                dataobject._runInStatusValue = output.signal;
                                dataobject._runInStatusAccuracy = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_REGRESSION_ESTIMATE_1:
                                dataobject._RegEstimateValid1 = true;
                                dataobject._RegEstimateValue1 = output.signal;
                                dataobject._RegEstimateAccuracy1 = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_REGRESSION_ESTIMATE_2:
                                dataobject._RegEstimateValid2 = true;
                                dataobject._RegEstimateValue2 = output.signal;
                                dataobject._RegEstimateAccuracy2 = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_REGRESSION_ESTIMATE_3:
                                dataobject._RegEstimateValid3 = true;
                                dataobject._RegEstimateValue3 = output.signal;
                                dataobject._RegEstimateAccuracy3 = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_REGRESSION_ESTIMATE_4:
                                dataobject._RegEstimateValid4 = true;
                                dataobject._RegEstimateValue4 = output.signal;
                                dataobject._RegEstimateAccuracy4 = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_GAS_PERCENTAGE:
                                dataobject._gasPercentageValid = true;
                                dataobject._gasPercentageValue = output.signal;
                                dataobject._gasPercentageAccuracy = output.accuracy;
                                break;
                            case (byte)VirtualSensors.BSEC_OUTPUT_STABILIZATION_STATUS:
                                dataobject._stabilizationStatusValid = true;
                                dataobject._stabilizationStatusValue = output.signal;
                                dataobject._stabilizationStatusAccuracy = output.accuracy;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get the TimeStamp in NanoSeconds
        /// </summary>
        /// <returns></returns>
        private double GetTimeStampinNanoSeconds(bool milliSeconds = false)
        {
            // Builds milliseconds since 1970 from DateTime.Now (local time) and subtracts
            // _startOfMeasurement. Unless milliSeconds is true, it scales the result to
            // nanoseconds. For example, 2,500 ms after the start gives 2,500,000,000.
            DateTime jan1970 = new DateTime(1970, 1, 1);
            DateTime now = DateTime.Now;
            // Ticks count 100-nanosecond units, and the TimeSpan converts the difference into
            // milliseconds.
            long span = (now.Ticks - jan1970.Ticks);
            TimeSpan tSpan = new TimeSpan(span);
            // While _startOfMeasurement is still 0, the result is absolute time since 1970 rather
            // than time since the start.
            double time = tSpan.TotalMilliseconds - _startOfMeasurement;
            if (!milliSeconds)
                time = time * 1000_000;
            return time;
        }

        /// <summary>
        /// Gives absolute milliseconds since 1970 in local time; the worker stores it as the zero
        /// point for the relative timestamps.
        /// </summary>
        private double GetTimeStampMilliSeconds()
        {
            DateTime jan1970 = new DateTime(1970, 1, 1);
            DateTime now = DateTime.Now;
            long span = (now.Ticks - jan1970.Ticks);
            TimeSpan tSpan = new TimeSpan(span);
            double time = tSpan.TotalMilliseconds;
            return time;
        }

        /// <summary>
        /// Event Handler for SBG Do Work Function
        /// </summary>
        private void Bgw_BSEC_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception ends the loop and the worker, and is only written to the console and
            // the trace log.
            try
            {
                // The start time is set only while it is 0, so later runs of the worker keep the
                // same zero point and timestamps keep increasing.
                if (_startOfMeasurement == 0)
                {

                    _startOfMeasurement = GetTimeStampMilliSeconds();
                }
                // Outside the parallel-mode reads there is no wait, so the loop checks the clock
                // continuously until the flags clear or next_call is reached.
                while (_runBGWorker)
                {

                    if (_runBsec)
                    {
                        // This is the nanosecond time since the start, compared against next_call
                        // below and passed to the library.
                        _bsecCurrentTimeStamp = GetTimeStampinNanoSeconds();
                        // On the first pass the parallel-mode step counter is reset to 0, so the
                        // read methods begin by expecting profile step 0.
                        if (Bsec1stRun)
                        {
                            globalBsecCounterDataProfile = 0;
                        }
                        Bsec1stRun = false;
                        // next_call comes from the settings the library returned last time, so the
                        // sensor is configured and read only when the library asks for it.
                        if (_bsecCurrentTimeStamp >= this._sensorSettingsbme688.next_call)
                        {
                            // send current timestamp to get the target BME sensing settings from BSEC lib
                            BSECBMESettings newSettings = _objUnManagedLib.GetSensorControlBME688((long)_bsecCurrentTimeStamp);
                            // Storing the new settings makes the next iteration wait on their
                            // next_call.
                            _sensorSettingsbme688 = newSettings;
                            // Any sensor name other than "BME690" takes the BME688 configuration
                            // and read path.
                            if(LorveZo.CBoard.SensorName != "BME690")
                            {
                               
                                SetBsecConfigurations(newSettings);
                                GetBsecDataBme688(newSettings);
                                   
                            }
                            else
                            {
                                
                                SetBsecConfigurationsBme69x(newSettings);
                                GetBsecDataBme690(newSettings);
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error on timer thread of file streaming. The exception is " + ex.Message);
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on timer thread of file streaming. The exception is \n" + ex.Message);
            }

        }
        
        
        #region BSEC_Bme688_Utility
        /// <summary>
        /// Set The BME68x Configuration based on op mode settings
        /// </summary>
        /// <param name="settings"></param>
        private void SetBsecConfigurations(BSECBMESettings settings)
        {
            // In this mode the sensor is put into mode 0, given oversampling and a single heater
            // step, and only then switched to op_mode, so the configuration is written before
            // measuring starts.
            if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_FORCED_MODE)
            {
                //Setting Operation mode to sleep
                SetOperationMode(0);

                Bme68xConfPB sensorconfig = new Bme68xConfPB
                {
                    OsPres = (uint)settings.pressure_oversampling,
                    OsTemp = (uint)settings.temperature_oversampling,
                    OsHum = (uint)settings.humidity_oversampling
                };

                // Only the three oversampling values are set on this object; the other properties
                // keep their defaults.
                SetSensorConfigBme68x(sensorconfig);

                Bme68xHeatrConfPB heatrconfig = new Bme68xHeatrConfPB
                {
                    ProfileLen = 0,
                    HeatrDur = (uint)settings.heating_duration,
                    HeatrTemp = (uint)settings.heater_temperature,
                    Enable = (uint)settings.run_gas
                };

                // With ProfileLen 0, the single HeatrDur and HeatrTemp pair from the library
                // settings is used.
                SetSensorHeatrConfigBme68x(settings.op_mode, heatrconfig);

                //Setting Operation mode to Forced based on op_mode from _objUnManageLib

                SetOperationMode(settings.op_mode);

            }
            else if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_PARALLEL_MODE)
            {
                // Parallel mode sets filter and ODR to 0 along with the library's oversampling.
                Bme68xConfPB _bme688sensorConf = new()
                {
                    OsPres = (uint)settings.pressure_oversampling,
                    OsTemp = (uint)settings.temperature_oversampling,
                    OsHum = (uint)settings.humidity_oversampling,
                    Filter = 0,
                    Odr = 0
                };
                SetSensorConfigBme68x(_bme688sensorConf);
               
                // A fixed ten-step heater profile in which temperatures and durations pair by
                // index. The library settings supply only the gas enable flag here.
                int[] _bme688TempProfile = new int[] { 320, 100, 100, 100, 200, 200, 200, 320, 320, 320 };
                int[] _bme688DurProfile = new int[] { 5, 2, 10, 30, 5, 5, 5, 5, 5, 5 };

                Bme68xHeatrConfPB _bme688_heatr_cnf = new()
                {
                    Enable = (uint)settings.run_gas,
                    ProfileLen = 10
                };
                // The loop count of 10 must match both arrays and ProfileLen; the read methods
                // also wrap their step counter at 10.
                for (int i = 0; i < 10; i++)
                {
                    _bme688_heatr_cnf.HeatrTempProf.Add((uint)_bme688TempProfile[i]);
                    _bme688_heatr_cnf.HeatrDurProf.Add((uint)_bme688DurProfile[i]);

                }

                // The cast binds before the division, so unsigned integer division truncates. For
                // example, a measure duration of 5,999 gives 5, and the shared duration becomes
                // 140 − 5 = 135.
                _bme688_heatr_cnf.SharedHeatrDur = (140u - (uint)GetMeasureDurationBme68x(2, _bme688sensorConf) / 1000u);

                // Keeps the last parallel heater configuration in a field for use outside this
                // method.
                bsecHeatrGlobal = _bme688_heatr_cnf;
                // Passes 2 directly as the mode instead of settings.op_mode.
                SetSensorHeatrConfigBme68x(2, _bme688_heatr_cnf);

            }
        }
        /// <summary>
        /// Follows the same sequence as SetBsecConfigurations, using the BME69x configuration types
        /// and calls and storing the heater configuration in bsecHeatrGlobal69x.
        /// </summary>
        private void SetBsecConfigurationsBme69x(BSECBMESettings settings)
        {
            if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_FORCED_MODE)
            {
                //Setting Operation mode to sleep
                SetOperationMode(0);

                Bme69xConfPB sensorconfig = new Bme69xConfPB
                {
                    OsPres = (uint)settings.pressure_oversampling,
                    OsTemp = (uint)settings.temperature_oversampling,
                    OsHum = (uint)settings.humidity_oversampling
                };

                SetSensorConfig(sensorconfig);

                Bme69xHeatrConfPB heatrconfig = new Bme69xHeatrConfPB
                {
                    ProfileLen = 0,
                    HeatrDur = (uint)settings.heating_duration,
                    HeatrTemp = (uint)settings.heater_temperature,
                    Enable = (uint)settings.run_gas
                };

                SetSensorHeatrConfig(settings.op_mode, heatrconfig);

                //Setting Operation mode to Forced based on op_mode from _objUnManageLib

                SetOperationMode(settings.op_mode);

            }
            else if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_PARALLEL_MODE)
            {
                Bme69xConfPB _bme690sensorConf = new()
                {
                    OsPres = (uint)settings.pressure_oversampling,
                    OsTemp = (uint)settings.temperature_oversampling,
                    OsHum = (uint)settings.humidity_oversampling,
                    Filter = 0,
                    Odr = 0
                };
                SetSensorConfig(_bme690sensorConf);
               

                int[] _bme688TempProfile = new int[] { 320, 100, 100, 100, 200, 200, 200, 320, 320, 320 };
                int[] _bme688DurProfile = new int[] { 5, 2, 10, 30, 5, 5, 5, 5, 5, 5 };

                Bme69xHeatrConfPB _bme690_heatr_cnf = new()
                {
                    Enable = (uint)settings.run_gas,
                    ProfileLen = 10
                };

                for (int i = 0; i < 10; i++)
                {
                    _bme690_heatr_cnf.HeatrTempProf.Add((uint)_bme688TempProfile[i]);
                    _bme690_heatr_cnf.HeatrDurProf.Add((uint)_bme688DurProfile[i]);

                }

                _bme690_heatr_cnf.SharedHeatrDur = 140u - (uint)GetMeasureDuration(2, _bme690sensorConf) / 1000u;
                

                bsecHeatrGlobal69x = _bme690_heatr_cnf;
                SetSensorHeatrConfig(2, _bme690_heatr_cnf);
            }
        }
        /// <summary>
        /// Get The Bsec Depending on the Op Mode and Defalut Modes
        /// </summary>
        /// <param name="settings"></param>
        private void GetBsecDataBme688(BSECBMESettings settings)
        {
            // In forced mode, a measurement is read only when the library sets
            // trigger_measurement. The first field is then processed only if two bit tests both
            // pass.
            if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_FORCED_MODE)
            {
                if (Convert.ToBoolean(settings.trigger_measurement))
                {
                    data = Bme68xGetSensorData(settings.op_mode);
                    globalData68x = data.Bme68XSensData[0];

                   
                    // This tests bit 0x80 of the first field's status.
                    bool new1 = Convert.ToBoolean(data.Bme68XSensData[0].Status & 0x80);
                    // Reads one byte from register 29 and tests bit 0x20. Both this and the status
                    // bit must be set before the sample is fed and queued.
                    bool new2 = (readRegs(29, 1).RegisterData[0] & 0x20) != 0;
                    if (new1 && new2)
                    {
                        // The first field's gas index is passed as the gas channel, and field
                        // position 0 is passed as the index.
                        SensorDatabuffer bsecum = ProcessBME688Data((long)GetTimeStampinNanoSeconds(), settings, data.Bme68XSensData[0], data.Bme68XSensData[0].GasIndex, 0);
                        bsecum.objSensor = objSensor;
                        // The same buffer goes to the streaming queue and to
                        // DequeDataforProcessing.
                        concurrentQueueStreamingObject.Enqueue(bsecum);
                        DequeDataforProcessing(bsecum);
                    }

                }
            }
            else if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_PARALLEL_MODE)
            {
                // The timestamp is taken once before the retry loop, so the accepted field carries
                // this time even after several 140 ms waits.
                long timestamp = (long)GetTimeStampinNanoSeconds();
                if (Convert.ToBoolean(settings.trigger_measurement))
                {
                    bool profileStepProcessed = false;
                    // Keeps reading until a field matches the expected profile step, or until
                    // streaming or the worker is told to stop.
                    while (!profileStepProcessed && _runBGWorker && _runBsec)
                    {
                        // Each attempt reads the sensor and then sleeps 140 ms, so an accepted
                        // step that takes n attempts costs at least n × 140 ms.
                        data = Bme68xGetSensorData(settings.op_mode);

                        Thread.Sleep(140);

                        // Up to three fields are checked in the order 0, 1, 2. The first one whose
                        // GasIndex equals the expected step and whose stability bit is set is
                        // processed, and its position is passed as the index.
                        if (data.NFields > 0)
                        {
                            // gasValid holds status bit 0x20 and gasStability holds bit 0x10; the
                            // match test below uses only gasStability.
                            gasValid = (data.Bme68XSensData[0].Status & 0x20) != 0;
                            gasStability = (data.Bme68XSensData[0].Status & 0x10) != 0;

                            // For example, with the counter at 3 and fields carrying GasIndex 2
                            // and 3, field 0 fails, field 1 matches and is processed with index 1,
                            // and the counter becomes 4.
                            if (((long)data.Bme68XSensData[0].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {
                                globalData68x = (Bme68xDataPB)data.Bme68XSensData[0];

                                SensorDatabuffer parallel1 = ProcessBME688Data(timestamp, settings, data.Bme68XSensData[0], data.Bme68XSensData[0].GasIndex, 0);
                                parallel1.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel1);
                                DequeDataforProcessing(parallel1);
                                BsecPlottersConfigForBme688(data.Bme68XSensData[0]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                                // continue re-tests the while condition, which is now false, so
                                // the loop ends after a single processed field.
                                continue;
                            }


                        }

                        if (data.NFields > 1)
                        {
                            gasValid = (data.Bme68XSensData[1].Status & 0x20) > 0;
                            gasStability = (data.Bme68XSensData[1].Status & 0x10) > 0;

                            if (((long)data.Bme68XSensData[1].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {

                                globalData68x = (Bme68xDataPB)data.Bme68XSensData[1];

                                SensorDatabuffer parallel2 = ProcessBME688Data(timestamp, settings, data.Bme68XSensData[1], data.Bme68XSensData[1].GasIndex, 1);
                                parallel2.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel2);
                                DequeDataforProcessing(parallel2);
                                BsecPlottersConfigForBme688(data.Bme68XSensData[1]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                                continue;
                            }
                        }

                        if (data.NFields > 2)
                        {
                            gasValid = (data.Bme68XSensData[2].Status & 0x20) != 0;
                            gasStability = (data.Bme68XSensData[2].Status & 0x10) != 0;

                            if (((long)data.Bme68XSensData[2].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {
                                globalData68x = (Bme68xDataPB)data.Bme68XSensData[2];
                                SensorDatabuffer parallel3 = ProcessBME688Data(timestamp, settings, data.Bme68XSensData[2], data.Bme68XSensData[2].GasIndex, 2);
                                parallel3.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel3);
                                DequeDataforProcessing(parallel3);
                                BsecPlottersConfigForBme688(data.Bme68XSensData[2]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                            }
                        }
                    }

                    // After step 9 the counter becomes 10 and is reset here to 0, following the
                    // ten-step heater profile.
                    if (globalBsecCounterDataProfile == 10)
                    {
                        globalBsecCounterDataProfile = 0;
                    }

                    if (settings.op_mode == (int)BSEC_InputSettings.BME68X_DEFAULT_MODE)
                    {
                        byte[] res90 = VelviRex.Utility.ConvertWordArrayToByteArray(new ushort[1] { Convert.ToUInt16(0.ToString()) });
                        writeRegs(0x74, 1, res90);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors GetBsecDataBme688 for the BME690, using GetSensorData, globalData69x,
        /// ProcessBME690Data and the BME690 plot update.
        /// </summary>
        private void GetBsecDataBme690(BSECBMESettings settings)
        {

            if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_FORCED_MODE)
            {
                if (Convert.ToBoolean(settings.trigger_measurement))
                {
                    databme69x = GetSensorData(settings.op_mode);
                    globalData69x = databme69x.Bme69XSensData[0];


                    bool new1 = Convert.ToBoolean(databme69x.Bme69XSensData[0].Status & 0x80);
                    // As in the BME688 path, the sample is used only when status bit 0x80 of field
                    // 0 and bit 0x20 of register 29 are both set.
                    bool new2 = (readRegs(29, 1).RegisterData[0] & 0x20) != 0;
                    if (new1 && new2)
                    {
                        SensorDatabuffer bsecum = ProcessBME690Data((long)GetTimeStampinNanoSeconds(), settings, databme69x.Bme69XSensData[0], databme69x.Bme69XSensData[0].GasIndex, 0);
                        bsecum.objSensor = objSensor;
                        concurrentQueueStreamingObject.Enqueue(bsecum);
                        DequeDataforProcessing(bsecum);
                    }

                }
            }
            else if (settings.op_mode == (byte)BSEC_InputSettings.BME68X_PARALLEL_MODE)
            {
                // One timestamp serves every retry, so the accepted field is stamped with the time
                // before the first read.
                long timestamp = (long)GetTimeStampinNanoSeconds();
                if (Convert.ToBoolean(settings.trigger_measurement))
                {
                    bool profileStepProcessed = false;
                    // Loops until a field carries the expected profile step with heater stability
                    // set, or until streaming or the worker is told to stop.
                    while (!profileStepProcessed && _runBGWorker && _runBsec)
                    {
                        databme69x = GetSensorData(settings.op_mode);

                        // Each attempt waits 140 ms after reading, whether or not a field matches.
                        Thread.Sleep(140);

                        if (databme69x.NFields > 0)
                        {
                            gasValid = (databme69x.Bme69XSensData[0].Status & 0x20) != 0;
                            gasStability = (databme69x.Bme69XSensData[0].Status & 0x10) != 0;

                            // A field is accepted only when its GasIndex equals the expected
                            // profile step and its stability bit 0x10 is set; the first such field
                            // ends the loop.
                            if (((long)databme69x.Bme69XSensData[0].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {
                                globalData69x = (Bme69xDataPB)databme69x.Bme69XSensData[0];

                                SensorDatabuffer parallel1 = ProcessBME690Data(timestamp, settings, databme69x.Bme69XSensData[0], databme69x.Bme69XSensData[0].GasIndex, 0);
                                parallel1.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel1);
                                DequeDataforProcessing(parallel1);
                                BsecPlottersConfigForBme690(databme69x.Bme69XSensData[0]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                                continue;
                            }


                        }

                        if (databme69x.NFields > 1)
                        {
                            gasValid = (databme69x.Bme69XSensData[1].Status & 0x20) > 0;
                            gasStability = (databme69x.Bme69XSensData[1].Status & 0x10) > 0;

                            if (((long)databme69x.Bme69XSensData[1].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {

                                globalData69x = (Bme69xDataPB)databme69x.Bme69XSensData[1];

                                SensorDatabuffer parallel2 = ProcessBME690Data(timestamp, settings, databme69x.Bme69XSensData[1], databme69x.Bme69XSensData[1].GasIndex, 1);
                                parallel2.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel2);
                                DequeDataforProcessing(parallel2);
                                BsecPlottersConfigForBme690(databme69x.Bme69XSensData[1]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                                continue;
                            }
                        }

                        if (databme69x.NFields > 2)
                        {
                            gasValid = (databme69x.Bme69XSensData[2].Status & 0x20) != 0;
                            gasStability = (databme69x.Bme69XSensData[2].Status & 0x10) != 0;

                            if (((long)databme69x.Bme69XSensData[2].GasIndex == globalBsecCounterDataProfile) && gasStability == true)
                            {
                                globalData69x = (Bme69xDataPB)databme69x.Bme69XSensData[2];
                                SensorDatabuffer parallel3 = ProcessBME690Data(timestamp, settings, databme69x.Bme69XSensData[2], databme69x.Bme69XSensData[2].GasIndex, 2);
                                parallel3.objSensor = objSensor;
                                concurrentQueueStreamingObject.Enqueue(parallel3);
                                DequeDataforProcessing(parallel3);
                                BsecPlottersConfigForBme690(databme69x.Bme69XSensData[2]);
                                globalBsecCounterDataProfile++;
                                profileStepProcessed = true;
                            }
                        }
                    }

                    // The counter wraps to 0 after ten accepted steps, matching the ten-entry
                    // profile set in SetBsecConfigurationsBme69x.
                    if (globalBsecCounterDataProfile == 10)
                    {
                        globalBsecCounterDataProfile = 0;
                    }

                    if (settings.op_mode == (int)BSEC_InputSettings.BME68X_DEFAULT_MODE)
                    {
                        byte[] res90 = VelviRex.Utility.ConvertWordArrayToByteArray(new ushort[1] { Convert.ToUInt16(0.ToString()) });
                        writeRegs(0x74, 1, res90);
                    }
                }
            }
        }
        #endregion
        #region BSEC_Bme688_Plotter_Utility

        /// <summary>
        /// Method to update the Plotters based on the op_mode and sample rate from Host
        /// </summary>
        /// <param name="ApiData"></param>
        private void BsecPlottersConfigForBme688(Bme68xDataPB ApiData)
        {
            // Runs only while streaming is active. It updates the derived pressure values,
            // prepares the plotters once, and then adds one point to each chart.
            if (_startButtonClicked)
            {
                // In Mode 1 the sea-level pressure is computed from the measured pressure and
                // altitudeinMeter, which is the altitude stored on the previous call; in other
                // modes the reference pressure is converted to the selected unit.
                currentSeaLevelPressure = Mode == 1 ? objSensor.ObjBAPE680.GasStreaming.GetSeaLevelPressureForSelectedUnit((double)ApiData.Pressure, (double)referencePressureinhPa, altitudeinMeter, SeaLevelPressureUnit) : objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue((double)Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit);

                // The altitude is stored in unit 0 for the next call's sea-level computation,
                // separately from the altitude in the display unit below.
                altitudeinMeter = Convert.ToDouble(objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(ApiData.Pressure, (double)referencePressureinhPa, (byte)0));
                currentAltitude = objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(ApiData.Pressure, (double)referencePressureinhPa, (byte)AltitudeUnit);
                currentAbsolutePressure = objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit((double)ApiData.Pressure, AbsolutePressureUnit);

                // The plotter update calls run once, on the first sample after bsecPlotterFlag is
                // cleared, and setting the flag skips them afterward.
                if (this.bsecPlotterFlag == false)
                {
                    this.UpdateTemperaturePlotterBme68x(ApiData);
                    this.UpdatePressurePlotterBme68x(ApiData);
                    this.UpdateHumidityPlotterBme68x(ApiData);
                    this.UpdateGasPlotterBme68x(ApiData);
                    bsecPlotterFlag = true;
                }

                // Mode selects what the pressure chart shows: 0 shows altitude, 1 shows sea-level
                // pressure, and any other value shows absolute pressure.
                if (Mode == 0)
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAltitude) });
                else if (Mode == 1)
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentSeaLevelPressure) });
                else
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAbsolutePressure) });

                objHumidityPlotter.AddDataToChannels(new double[] { ApiData.Humidity });
                objTemparaturePlotter.AddDataToChannels(new double[] { ApiData.Temperature });
                // The gas resistance is divided by 1000 and plotted on the channel numbered by the
                // field's GasIndex, so each heater step draws its own line.
                objGasPlotter.AddDataToChannel((int)ApiData.GasIndex, ApiData.GasResistance / 1000);
                FeedingDial();
            }
        }

        /// <summary>
        /// Same steps as BsecPlottersConfigForBme688, using BME69x data and the BME69x plotter
        /// setup calls.
        /// </summary>
        private void BsecPlottersConfigForBme690(Bme69xDataPB ApiData)
        {
            if (_startButtonClicked)
            {
                // As in the BME688 version, Mode 1 uses the altitude stored on the previous call.
                currentSeaLevelPressure = Mode == 1 ? objSensor.ObjBAPE680.GasStreaming.GetSeaLevelPressureForSelectedUnit((double)ApiData.Pressure, (double)referencePressureinhPa, altitudeinMeter, SeaLevelPressureUnit) : objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue((double)Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit);

                altitudeinMeter = Convert.ToDouble(objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(ApiData.Pressure, (double)referencePressureinhPa, (byte)0));
                currentAltitude = objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(ApiData.Pressure, (double)referencePressureinhPa, (byte)AltitudeUnit);
                currentAbsolutePressure = objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit((double)ApiData.Pressure, AbsolutePressureUnit);

                if (this.bsecPlotterFlag == false)
                {
                    this.UpdateTemperaturePlotter(ApiData);
                    this.UpdatePressurePlotter(ApiData);
                    this.UpdateHumidityPlotter(ApiData);
                    this.UpdateGasPlotter(ApiData);
                    bsecPlotterFlag = true;
                }

                if (Mode == 0)
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAltitude) });
                else if (Mode == 1)
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentSeaLevelPressure) });
                else
                    objPressurePlotter.AddDataToChannels(new double[] { Convert.ToDouble(currentAbsolutePressure) });

                objHumidityPlotter.AddDataToChannels(new double[] { ApiData.Humidity });
                objTemparaturePlotter.AddDataToChannels(new double[] { ApiData.Temperature });
                // Plots each heater step's resistance, divided by 1000, on its own channel,
                // numbered by GasIndex.
                objGasPlotter.AddDataToChannel((int)ApiData.GasIndex, ApiData.GasResistance / 1000);
                FeedingDial();
            }
        }
        #endregion
        /// <summary>
        /// performing the ULP Plus operation when the start button is clicked
        /// and showing the prompt message to user with respect to response 
        /// from the BSEC provided by the api
        /// </summary>
        private void ULPPlusExecution()
        {
            // The wait cursor is shown before the library call. Each of the three error results
            // restores the default cursor and shows a message, while OK keeps the wait cursor and
            // sets ulpPlusMeasurementDone.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            BSEC_Datatypes.LibraryReturnValue sbc_ret = _objUnManagedLib.UpdateULPPlusSubscription();

            // A return value that matches none of these cases leaves the wait cursor on and shows
            // nothing.
            switch (sbc_ret)
            {
                case LibraryReturnValue.ULPPLUS_ERROR:
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("A ULP measurement has just completed/will take place soon. \n Hence ULP plus is not allowed.", "ULP plus measurement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case LibraryReturnValue.ULPPLUS_LASTRUN_ERROR:
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("ULP plus is not allowed because not sufficient time passed since last ULP plus.", "ULP plus measurement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case LibraryReturnValue.OLD_DATE_ERROR:
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("ULP plus measurement is done only during data streaming.", "ULP plus measurement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case LibraryReturnValue.OK:
                    ulpPlusMeasurementDone = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    break;
            }
        }
        /// <summary>
        /// shows the reference sea level pressure information when the ref. sea level pressure option is selected.
        /// </summary>
        /// <param name="sender">sender value</param>
        /// <param name="e">Event Arguments</param>
        private void rdbtnRefseapressure_CheckChanged(object sender, EventArgs e)
        {
            // Checking the option makes the sea-level pressure text editable and the altitude text
            // read-only; unchecking reverses both.
            this.userControlCalibration.txtReferenceSeaLevelPressure.ReadOnly = !(this.userControlCalibration.rdbtnRefseapressure.Checked);
            this.userControlCalibration.txtReferenceAltitude.ReadOnly = this.userControlCalibration.rdbtnRefseapressure.Checked;

            this.userControlCalibration.cmbReferenceSeaLevelPressure.Enabled = this.userControlCalibration.rdbtnRefseapressure.Checked;
            this.userControlCalibration.txtLocation.Enabled = this.userControlCalibration.rdbtnRefseapressure.Checked;
            // The search and get buttons change only when the location text is non-empty; with
            // empty text they keep their current state and look.
            if (this.userControlCalibration.txtLocation.Text != "")
            {
                this.userControlCalibration.btnSearch.Enabled = this.userControlCalibration.rdbtnRefseapressure.Checked;
                this.userControlCalibration.btnGetSeaLevelPressure.Enabled = this.userControlCalibration.rdbtnRefseapressure.Checked;
                // The button images and colors follow the enabled state: the normal image and
                // color when checked, and the disabled image and ControlDark when unchecked.
                if (this.userControlCalibration.rdbtnRefseapressure.Checked)
                {
                    this.userControlCalibration.btnSearch.BackgroundImage = global::BME6xy.Properties.Resources.search02_off;
                    this.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                }
                else
                {
                    this.userControlCalibration.btnSearch.BackgroundImage = global::BME6xy.Properties.Resources.search02_disabled;
                    this.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
                }
            }
        }
    }
}
