/*
 * Runs a six-measurement self-test on a BME680-family gas sensor, wraps the sensor's configuration
 * and data reads in properties, and turns each dequeued streaming buffer into display, plot,
 * export and BSEC input updates. The self-test changes oversampling, heater and mode through
 * properties that go to the device on every get or set. It alternates two heater targets and then
 * scores one sample for temperature, pressure and humidity, plus the gas readings. Streaming
 * buffers are handled under lockObj: temperature and pressure first, then humidity, then the
 * hidden BSEC outputs and gas, then IAQ, warnings and export. Most branches choose between the
 * BME690 data and config structs and the BME68x ones by the board's sensor name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Resources;
using System.Linq;


using LorveZo;

using GarmeZo;


using BSEC_Wrapper;
using static BSEC_Wrapper.BME688;
using System.Drawing.Drawing2D;

using BSTMVDLLInterface;
using BaseMasterView;
using BME6xy;

namespace BME6xy
{   
     public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
       
         #region Sensorspecific


        /// <summary>
        /// Takes six forced-mode measurements and returns the AnalyzeSensorData verdict. BSEC mode
        /// is set to true for the run and then set back. Each pass blocks the calling thread with
        /// six fixed 500 ms Join waits plus the profile duration and the status polling, so the
        /// whole test takes at least 18 seconds. The wait cursor set here is not reset inside this
        /// method.
        /// </summary>
        public SelfTestStatus DoBME680Selftest()
        {
            byte count = 0;
            bool bsecMode = false;
            // The power-on reset happens only when BSEC mode is off. When BSEC mode is already on,
            // the sensor keeps its current state.
            if (!_bsecMode)
            {
                this.PowerOnReset(); //reset the sensor for selftest
            }
            // The caller's flag is saved before it is forced to true, so it can be restored after
            // the six passes.
            bsecMode = this._bsecMode;
            Bme680FieldData[] bmeDataArr = new Bme680FieldData[6];
            this._bsecMode = true; //set _bsecMOde as true for reading gas values
            this.Cursor = Cursors.WaitCursor;
            // Passes 0, 2 and 4 use the 350 heater target and passes 1, 3 and 5 use 150.
            // AnalyzeSensorData depends on this layout when it reads indexes 3, 4 and 5.
            for (count = 0; count < 6; count++)
            {
                // Each oversampling setter sends the whole cached config struct back to the
                // device. Each one is followed by a 500 ms pause before the next register change.
                this.HumidityOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx1);
                Thread.CurrentThread.Join(500);
                this.pressureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx16_1);
                Thread.CurrentThread.Join(500);
                this.temperatureOsrs = Convert.ToByte(Bme6XyConstants.OverSampling.OSx2);
                Thread.CurrentThread.Join(500);
                // The variant chooses which run-gas flag is turned on: RunGasL on the BME680,
                // RunGasH on every other variant.
                if (IsBME680)
                {
                    this.objSensor.ObjBAPE680.BAPE680MMP.RunGasL = true;
                }
                else
                { this.objSensor.ObjBAPE680.BAPE680MMP.RunGasH = true; }
                Thread.CurrentThread.Join(500);
                // The duration is read at this point, before this pass writes GasWait0 below. It
                // therefore includes whatever GasWait0 value the register holds at the time of the
                // read.
                ushort duration = this.BME680GetProfileDuration();
                // 2000 is encoded by CalculateHeaterDuration as 0xDF (31 × 4³ = 1984).
                this.objSensor.ObjBAPE680.BAPE680MMP.GasWait0 = this.CalculateHeaterDuration(2000);
                Thread.CurrentThread.Join(500);
                if (count % 2 == 0)
                {
                    this.objSensor.ObjBAPE680.BAPE680MMP.ResHeat0 = this.CalculateHeatResistance(350);
                }
                else
                {
                    this.objSensor.ObjBAPE680.BAPE680MMP.ResHeat0 = this.CalculateHeatResistance(150);
                }
                // Writing Force starts a single measurement. The thread then sleeps for the
                // estimated profile duration before it polls the status.
                this.OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Force);
                Thread.CurrentThread.Join(duration);
                // Index 7 is where the register payload starts in the returned buffer, the same
                // offset ReadSensorData skips.
                byte statusRead = this.objSensor.ObjBAPE680.ReadSyncBytes(0x74, 1)[7];
                int delay = 0;
                int timeout = 5000;
                // Polling continues while the two low bits of register 0x74 equal 1, with a 5 ms
                // pause before each re-read. The break comes when delay reaches 5000, so there are
                // at most 5001 re-reads, about 25 seconds. After a timeout the data is still read
                // and stored.
                while ((statusRead & 0x03) == 1)
                {
                    Thread.CurrentThread.Join(5);
                    statusRead = this.objSensor.ObjBAPE680.ReadSyncBytes(0x74, 1)[7];
                    if (delay == timeout)
                    {
                        break;
                    }
                    delay++;
                }
                // The fields are copied one by one into this pass's slot. Slot count goes with the
                // heater target chosen above.
                Bme680FieldData tempBme680 = this.ReadSensorData();
                bmeDataArr[count].GasHeatStab = tempBme680.GasHeatStab;
                bmeDataArr[count].GasResistance = tempBme680.GasResistance;
                bmeDataArr[count].GasValidStatus = tempBme680.GasValidStatus;
                bmeDataArr[count].Humidity = tempBme680.Humidity;
                bmeDataArr[count].Pressure = tempBme680.Pressure;
                bmeDataArr[count].Temperature = tempBme680.Temperature;
               
                Thread.CurrentThread.Join(500);
            }
            // The saved flag is restored only on this path; an exception thrown during the loop
            // skips it.
            this._bsecMode = bsecMode;
            // The count 6 matches the array size, so the gas-ratio check in AnalyzeSensorData
            // runs.
            return this.AnalyzeSensorData(bmeDataArr, 6);
        }
        #region utilityFunctions

        /// <summary>
        /// Reads a burst from register 0x1D and hands the payload to the stream manager. Gas values
        /// are then taken from GasStreaming, and temperature, pressure and humidity from the data
        /// properties.
        /// </summary>
        private Bme680FieldData ReadSensorData()
        {
            Bme680FieldData SensorData = new Bme680FieldData();
            byte[] dataBuffer;
            byte[] tempData;
            byte nIndex = 2;
            byte nDataIndex = 7;
            // The BME680 burst is one byte longer than the burst for other variants: 18 bytes
            // against 17.
            if(IsBME680)
            {
                dataBuffer = this.objSensor.ObjBAPE680.ReadSyncBytes(0x1D, 18);
            }
            else
            {
                dataBuffer = this.objSensor.ObjBAPE680.ReadSyncBytes(0x1D, 17);
            }
            // The first seven bytes of the returned buffer are skipped, leaving 11 bytes of
            // payload on a BME680 and 10 on the others.
            tempData = new byte[dataBuffer.Length - nDataIndex];
            Array.Copy(dataBuffer, nDataIndex, tempData, 0, (dataBuffer.Length - nDataIndex));

            // The last argument is false for the BME680 and true for the other variants. It is
            // passed with the start index 2.
            if(IsBME680)
            {
                this.objSensor.StreamManager.AssignStreamingData(tempData, nIndex, false);
            }
            else
            {
                this.objSensor.StreamManager.AssignStreamingData(tempData, nIndex, true);
            }
            
            // These values are read back from GasStreaming after the stream manager has been given
            // the new payload.
            SensorData.GasHeatStab = this.objSensor.ObjBAPE680.GasStreaming.HeatStab;
            SensorData.GasResistance = (uint)this.objSensor.ObjBAPE680.GasStreaming.Gasrl;
            SensorData.GasValidStatus = this.objSensor.ObjBAPE680.GasStreaming.GasValidRl;
            // Each of these three properties calls getSensorData, so there are three separate
            // device reads. The casts truncate: 45.8 % humidity is stored as 45, and 23.9 °C as
            // 23.
            SensorData.Humidity = (uint)this.SensorHumidityInPercentage;
            SensorData.Pressure = (uint)this.SensorPressureInPascal;
            SensorData.Temperature = (Int16)this.SensorTemperatureinDegC;          
            return SensorData;
        }

        /// <summary>
        /// Scores the measurements. Temperature, pressure and humidity are checked on data[0] only.
        /// The gas-valid bit is checked on every measurement, and the heater-step ratio is checked
        /// too. Each failure adds to nErrorCount, and SelfTestResult is true only when that count
        /// stays at zero.
        /// </summary>
        private SelfTestStatus AnalyzeSensorData(Bme680FieldData[] data, byte numberofmeasurementes)
        {
            byte nErrorCount = 0;
            byte nIndex;
            double tempgasresistance = 0;
            SelfTestStatus itemp;

            itemp = new SelfTestStatus();
            // Both bounds are inclusive: 0 and 60 pass, while -1 and 61 fail.
            if (data[0].Temperature < 0 || data[0].Temperature > 60)
            {
                nErrorCount++;
                itemp.TemperatureStatus = false;
            }
            else
            {
                itemp.TemperatureStatus = true;
            }

            // MinimumPressure and MaximumPressure are inclusive limits compared with the truncated
            // pascal value.
            if (data[0].Pressure < MinimumPressure || data[0].Pressure > MaximumPressure)
            {
                nErrorCount++;
                itemp.PressureStatus = false;
            }
            else
            {
                itemp.PressureStatus = true;
            }

            if (data[0].Humidity < MinimumHumidity || data[0].Humidity > MaximumHumidity)
            {
                nErrorCount++;
                itemp.HumidityStatus = false;
            }
            else
            {
                itemp.HumidityStatus = true;
            }

            // An invalid gas sample adds an error but sets no flag of its own. It appears only as
            // a false SelfTestResult.
            for (nIndex = 0; nIndex < numberofmeasurementes; nIndex++)
            {
                if (!data[nIndex].GasValidStatus)
                {
                    nErrorCount++;
                }
            }

            // With fewer than six measurements the ratio stays 0, and 0 × 5 < 6 sets GasStatus to
            // false. If data[4] is 0, the double division gives infinity, or NaN when both other
            // readings are also 0. Neither compares below 6, so GasStatus becomes true.
            if (numberofmeasurementes >= 6)
            {
                // Compares the mean of the two 150-target readings (3 and 5) with the 350-target
                // reading (4). The division is floating-point division, e.g. (9000 + 11000) /
                // (2 * 8000) = 1.25.
                tempgasresistance = (((double)data[3].GasResistance + data[5].GasResistance) / (2.0 * data[4].GasResistance));
            }

            // This passes only when the ratio is 1.2 or more; a ratio of 1 gives 5 < 6 and fails.
            if (((tempgasresistance * 5) < 6))
            {
                nErrorCount++;
                itemp.GasStatus = false;
            }
            else
            {
                itemp.GasStatus = true;
            }

            // Any single failure above, including the per-sample gas-valid count, makes the
            // overall result false.
            if (nErrorCount != 0)
            {
                itemp.SelfTestResult = false;
            }
            else
            {
                itemp.SelfTestResult = true;
            }
            return itemp;
        }
        /// <summary>
        /// Encodes a heater wait in milliseconds into one byte. The upper two bits hold a factor,
        /// giving a multiplier of 4 to the power of the factor. The lower six bits hold a value
        /// from 0 to 63. Each division by 4 truncates, so the encoded time can be shorter than the
        /// time asked for.
        /// </summary>
        private byte CalculateHeaterDuration(UInt16 duration)
        {
            byte factor = 0;
            byte durval;
            // Any value from 4032 (0xFC0, which is 63 × 64) upward saturates to 0xFF.
            if (duration >= 0x0FC0)
            {
                durval = 0xff;
            }
            else
            {
                // For 2000: 2000 → 500 (factor 1) → 125 (factor 2) → 31 (factor 3). The result is
                // 31 + 3 × 64 = 223, which is 0xDF and stands for 1984 ms.
                while (duration > 0x3F)
                {
                    duration = (UInt16)(duration / 4);
                    factor += 1;
                }
                durval = (byte)(duration + (factor * 64));
            }
            return durval;
        }
        /// <summary>
        /// Estimates the forced-measurement time in milliseconds from the three oversampling
        /// getters, each of which reads the config from the device, and then adds GasWait0.
        /// </summary>
        private ushort BME680GetProfileDuration()
        {
            uint meas_cycles = 0;
            // Multiplication binds tighter than addition, so only HumidityOsrs is scaled by 1963.
            // For getters returning T=2, P=5 and H=1: 2 + 5 + 1963 = 1970, then adding 1908, 2385
            // and 500 gives 6763, then /1000 gives 6, then +1 gives 7.
            meas_cycles = this.temperatureOsrs + this.pressureOsrs + this.HumidityOsrs * 1963;
            meas_cycles += 1908;
            meas_cycles += 2385;
            meas_cycles += 500;
            meas_cycles = (uint)(meas_cycles / 1000);
            meas_cycles += 1;
            // The raw GasWait0 register byte is added as it stands, for example 0xDF = 223, which
            // gives 230 for the example above. The sum is then cast to ushort.
            meas_cycles = (uint)(this.objSensor.ObjBAPE680.BAPE680MMP.GasWait0 + (ushort)meas_cycles);
            return (ushort)(meas_cycles); //in milli seconds
        }
       
        #endregion
        #endregion


        #region GetterSetter
       
        /// <summary>
        /// The getter always asks the device through GetOperationMode and refreshes the cache. The
        /// setter updates the cache and writes the value to the device.
        /// </summary>
        private int OperationMode
        {
            get
            {
                this._OperationMode = this.GetOperationMode();
                return this._OperationMode;
            }
            set
            {
                this._OperationMode = value;
                this.SetOperationMode((uint)value);
            }
        }

        /// <summary>
        /// Each get triggers a fresh getSensorData call and returns field 0 of whichever struct
        /// matches the sensor name. Reading two of these properties in a row therefore gives values
        /// from two separate reads.
        /// </summary>
        private double SensorPressureInPascal
        {
            get
            {
                this.getSensorData();
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    return objSensorDataBME69x.Bme69XSensData[0].Pressure;
                }
                else
                {
                    return objSensorDataBME68x.Bme68XSensData[0].Pressure;
                }
            }

        }

        private double SensorHumidityInPercentage
        {
            get
            {
                this.getSensorData();
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    return objSensorDataBME69x.Bme69XSensData[0].Humidity;
                }
                else
                {
                    return objSensorDataBME68x.Bme68XSensData[0].Humidity;
                }
            }
        }
        private double SensorTemperatureinDegC
        {
            get
            {
                this.getSensorData();
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    return objSensorDataBME69x.Bme69XSensData[0].Temperature;
                }
                else
                {
                    return objSensorDataBME68x.Bme68XSensData[0].Temperature;
                }
            }
        }

        /// <summary>
        /// The OperationMode getter queries the device before the data request, so every data read
        /// costs at least two device calls.
        /// </summary>
        private void getSensorData()
        {
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                objSensorDataBME69x = this.GetSensorData((uint)this.OperationMode);
            }
            else
            {
                objSensorDataBME68x = this.Bme68xGetSensorData((uint)this.OperationMode);
            }
        }

        /// <summary>
        /// The oversampling, ODR and filter properties share one pattern. The getter refreshes the
        /// whole cached config struct from the device and returns one field. The setter changes one
        /// field of the cached struct and writes all of it back.
        /// </summary>
        private uint pressureOsrs
        {
            get
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.getSensorConfig();
                    return sensorConfigValues.OsPres;
                }
                else
                {
                    this.getSensorConfigBme68x();
                    return sensorConfigValuesBme68x.OsPres;
                }
            }
            // The other fields written here are whatever the last config fetch left in the cached
            // struct, not a fresh read.
            set
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    sensorConfigValues.OsPres = value;
                    this.setSensorConfig();
                }
                else
                {
                    sensorConfigValuesBme68x.OsPres = value;
                    this.setSensorConfigBme68x();
                }
            }
        }
        private uint temperatureOsrs
        {
            get
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.getSensorConfig();
                    return sensorConfigValues.OsTemp;
                }
                else
                {
                    this.getSensorConfigBme68x();
                    return sensorConfigValuesBme68x.OsTemp;
                }
            }
            set
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    sensorConfigValues.OsTemp = value;
                    this.setSensorConfig();
                }
                else
                {
                    sensorConfigValuesBme68x.OsTemp = value;
                    this.setSensorConfigBme68x();
                }
            }
        }
        
        private uint HumidityOsrs
        {
            get
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.getSensorConfig();
                    return sensorConfigValues.OsHum;
                }
                else
                {
                    this.getSensorConfigBme68x();
                    return sensorConfigValuesBme68x.OsHum;
                }
            }
            set
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    sensorConfigValues.OsHum = value;
                    this.setSensorConfig();
                }
                else
                {
                    sensorConfigValuesBme68x.OsHum = value;
                    this.setSensorConfigBme68x();
                }
            }
        }
        /// <summary>
        /// Same read-and-write-whole-struct pattern as the oversampling properties, applied to the
        /// Odr field.
        /// </summary>
        private uint OdrValue
        {
            get
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.getSensorConfig();
                    return sensorConfigValues.Odr;
                }
                else
                {
                    this.getSensorConfigBme68x();
                    return sensorConfigValuesBme68x.Odr;
                }
            }
            set
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    sensorConfigValues.Odr = value;
                    this.setSensorConfig();
                }
                else
                {
                    sensorConfigValuesBme68x.Odr = value;
                    this.setSensorConfigBme68x();
                }
            }
        }
        /// <summary>
        /// Same pattern again, for the filter setting.
        /// </summary>
        private uint FilterComfig
        {
            get
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.getSensorConfig();
                    return sensorConfigValues.Filter;
                }
                else
                {
                    this.getSensorConfigBme68x();
                    return sensorConfigValuesBme68x.Filter;
                }
            }
            set
            {
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    sensorConfigValues.Filter = value;
                    this.setSensorConfig();
                }
                else
                {
                    sensorConfigValuesBme68x.Filter = value;
                    this.setSensorConfigBme68x();
                }
            }
        }
        #endregion

        #region Local utility functions

        /// <summary>
        /// Replaces the entire cached BME69x config struct with the device's current config. The
        /// field setters rely on this cache.
        /// </summary>
        private void getSensorConfig()
        {
            sensorConfigValues = Bme69xGetSensorConfig();
        }
        private void getSensorConfigBme68x()
        {
            sensorConfigValuesBme68x = Bme68xGetSensorConfig();
        }

        /// <summary>
        /// Sends the whole cached BME69x struct to the device, not only the field that changed.
        /// </summary>
        private void setSensorConfig()
        {
            SetSensorConfig(sensorConfigValues);
        }
        private void setSensorConfigBme68x()
        {
            SetSensorConfigBme68x(sensorConfigValuesBme68x);
        }
        /// <summary>
        /// Returns the low nibble of register 0x71. For example, 0x1A gives 10.
        /// </summary>
        private int profileLen()
        {
            int mask = 0x0F;
            return (int)(readRegs(0x71, 1).RegisterData[0] & mask);
        }

        /// <summary>
        /// Tests bit 4 of register 0x71. For example, 0x1A gives true and 0x0A gives false.
        /// </summary>
        private bool gasEnable()
        {
            int mask = 0x10;
            return (int)(readRegs(0x71, 1).RegisterData[0] & mask) > 0;

        }
        #endregion

        #region Deque implementaion

        #region properties
        
        public bool bsecPlotterFlag { get; set; }
       
        /// <summary>
        /// Handles one dequeued buffer while holding lockObj, so concurrent callers cannot
        /// interleave their updates. The order is temperature, pressure, humidity (Part1), hidden
        /// outputs and gas (Part2), IAQ with pipe output, the sampling-rate warning, and export.
        /// Control updates go through BeginInvoke or UpdateTextBox, so they can run after this
        /// method returns.
        /// </summary>
        private void DequeDataforProcessing(SensorDatabuffer objDataBuffer)
        {
            lock (lockObj)
            {
                if (objDataBuffer._compensatedTemperatureValid)
                {
                    // The one-time plotter setup waits for a non-zero compensated temperature. It
                    // then clears its flag, so later samples only add points.
                    if (this._isTemperatureUpdateGraphRequired && objDataBuffer._compesatedTemperatureValue != 0)
                    {
                        if (LorveZo.CBoard.SensorName == "BME690")
                        {
                            this.UpdateTemperaturePlotter(null, objDataBuffer);
                        }
                        else
                        {
                            this.UpdateTemperaturePlotterBme68x(null, objDataBuffer);
                        }
                        this._isTemperatureUpdateGraphRequired = false;
                    }

                    // Both the raw and compensated temperatures are converted to the selected
                    // unit. Only the compensated value is displayed and plotted.
                    this.currentTemperature = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(objDataBuffer._temperatureValue, this.TemperatureUnit);
                    this.currentCompensatedTemperature = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(objDataBuffer._compesatedTemperatureValue, this.TemperatureUnit);
                    this.UpdateTextBox(currentCompensatedTemperature, this.txtAbsoluteTemperature);
                    objTemparaturePlotter.AddDataToChannels(Convert.ToDouble(this.currentCompensatedTemperature));
                   
                }
                if (objDataBuffer._pressureValid)
                {
                    // In every mode except 1, sea-level pressure comes from the reference pressure
                    // alone. In mode 1 it is derived from the measured pressure and
                    // altitudeinMeter.
                    if (this.Mode != 1)
                    {
                        this.currentSeaLevelPressure = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue(Convert.ToSingle(this.referencePressureinhPa), this.SeaLevelPressureUnit);
                    }
                    else
                    {
                        this.currentSeaLevelPressure = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetSeaLevelPressureForSelectedUnit(objDataBuffer._pressureValue, this.referencePressureinhPa, this.altitudeinMeter, this.SeaLevelPressureUnit);
                    }
                    // altitudeinMeter is recomputed after the sea-level pressure, so the mode 1
                    // calculation above uses the altitude stored by the previous buffer. The
                    // source is the latest raw sensor struct, not this buffer's pressure.
                    if (LorveZo.CBoard.SensorName == "BME690")
                    {
                        this.altitudeinMeter = Convert.ToDouble(objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(databme69x.Bme69XSensData[0].Pressure, this.referencePressureinhPa,0));  //0 for altitude in meters
                   
                    }
                    else 
                    {
                    this.altitudeinMeter = Convert.ToDouble(objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(data.Bme68XSensData[0].Pressure, this.referencePressureinhPa,0));  //0 for altitude in meters
                    }
                    // This altitude uses the buffer's pressure and the selected AltitudeUnit. The
                    // stored altitudeinMeter above always uses unit 0, which is meters.
                    this.currentAltitude = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(objDataBuffer._pressureValue, this.referencePressureinhPa, this.AltitudeUnit);

                    this.currentAbsolutePressure = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(objDataBuffer._pressureValue, this.AbsolutePressureUnit);
                   
                    // The one-time pressure plotter setup waits for a non-zero pressure value,
                    // just as the temperature setup does.
                    if (this._isPressureUpdateGraphRequired && objDataBuffer._pressureValue != 0)
                    {
                        if (LorveZo.CBoard.SensorName == "BME690")
                        {
                            this.UpdatePressurePlotter(null, objDataBuffer);
                        }
                        else
                        {
                            this.UpdatePressurePlotterBme68x(null);
                        }
                        this._isPressureUpdateGraphRequired = false;
                    }

                    // The dial is queued to the UI thread and is not awaited. It can run after the
                    // lock has been released.
                    this.BeginInvoke((MethodInvoker)delegate { FeedingDial(); });

                    // In mode 2 the altitude and sea-level boxes show "---". Absolute pressure is
                    // still shown in every mode.
                    if(this.Mode==2)
                    {
                        this.UpdateTextBox("---", this.txtAbsoluteAltitude);
                        this.UpdateTextBox("---", this.txtSeaLevelPressure);
                    }
                    else
                    {
                        this.UpdateTextBox(currentAltitude, this.txtAbsoluteAltitude);
                        this.UpdateTextBox(currentSeaLevelPressure, this.txtSeaLevelPressure);
                    }
                    
                    this.UpdateTextBox(currentAbsolutePressure, this.txtAbsolutePressure);
                    // The plotted pressure follows the mode: 0 plots altitude, 1 plots sea-level
                    // pressure, and any other value plots absolute pressure.
                    switch (this.Mode)
                    {
                        case 0:
                            objPressurePlotter.AddDataToChannels(Convert.ToDouble(this.currentAltitude)); break;
                        case 1:
                            objPressurePlotter.AddDataToChannels(Convert.ToDouble(this.currentSeaLevelPressure)); break;
                        default:
                            objPressurePlotter.AddDataToChannels(Convert.ToDouble(this.currentAbsolutePressure)); break;
                    }
                }

                // Both parts return the same buffer they received, and Part2 runs only after the
                // humidity display has been updated.
                objDataBuffer = BsecProcessPart1(objDataBuffer);
                objDataBuffer = BsecProcessPart2(objDataBuffer);
                if (objDataBuffer._iaqValid)
                {
                    if (this._isIAQUpdateGraphRequired)
                    {
                        this._isIAQUpdateGraphRequired = false;
                        this.UpdateIAQPlotter(objDataBuffer);
                    }
                    // The accuracy is copied to a local before BeginInvoke, so the queued UI
                    // delegate shows this sample's value even if _bsecAccurary changes before it
                    // runs.
                    this._bsecAccurary = objDataBuffer._iaqAccuracy;
                    var accuracy = this._bsecAccurary;
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                    // The font is reset to 9.75 pt when needed, because the high-accuracy case
                    // enlarges it to 13 pt.
                    if (accuracy != 3 && this.airQuality1.lblIAQAccuracyStatus.Font.Size != 9.75F)
                    {
                        this.airQuality1.lblIAQAccuracyStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    }

                    // Accuracy is expected to be 0 to 3. Any other value leaves the label text as
                    // it was, though the font may still be reset.
                    switch (accuracy)
                    {
                        case 0: airQuality1.lblIAQAccuracyStatus.Text = "     Sensor data is unreliable, the sensor must be calibrated" + Environment.NewLine +
                                                                          "     Kindly refer DD User Manual for reference from Help  " + Environment.NewLine +
                                                                          "     Menu/BRIVONOR website"; break;
                        case 1: airQuality1.lblIAQAccuracyStatus.Text = "   Low accuracy, the sensor should be exposed to good and" + Environment.NewLine +
                                                                        "   bad air quality for adjustment Kindly refer DD User  " + Environment.NewLine +
                                                                        "   Manual for reference from Help Menu/BRIVONOR website"; break;

                        case 2: airQuality1.lblIAQAccuracyStatus.Text = "      Medium accuracy, sensor calibration may improve " + Environment.NewLine +
                                                                        "      performance Kindly refer DD User Manual for reference " + Environment.NewLine +
                                                                        "      from Help Menu/BRIVONOR website"; break;
                        case 3: airQuality1.lblIAQAccuracyStatus.Text = "                      High accuracy";
                            if (airQuality1.lblIAQAccuracyStatus.Font.Size != 13F)
                            {
                                airQuality1.lblIAQAccuracyStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                            }
                            break;
                    }
                    });
                    // The IAQ value is stored before the air-quality display and image are
                    // refreshed from it.
                    this._indoorAirQuality = objDataBuffer._iaqValue;
                    this.UpdateAirQuality();
                    this.UpdateAirQualityImage();
                    this.airQuality1.RePaint();

                    // Data goes to the pipe only when the external object exists, the pipe is
                    // connected and the sensor-mode option is unchecked. The order is temperature,
                    // humidity, IAQ, pressure, taken from the raw sensor struct of the matching
                    // variant.
                    if (LorveZo.CBoard.SensorName != "BME690")
                    {
                        if (this._objMonalisa != null && this._pipeConnected && !this._objModeSelection.rtbSensorMode.Checked)
                        {
                            // The values are captured into a local array, so the queued SendData
                            // call uses this sample even if the struct is overwritten before it
                            // runs.
                            double[] libData = new double[4];
                            libData[0] = this.data.Bme68XSensData[0].Temperature;
                            libData[1] = this.data.Bme68XSensData[0].Humidity;
                            libData[2] = this._indoorAirQuality;
                            libData[3] = this.data.Bme68XSensData[0].Pressure;
                            this.BeginInvoke((MethodInvoker)delegate { SendData(libData[0], libData[1], libData[2], libData[3]); });
                        }
                    }
                    else
                    {
                        if (this._objMonalisa != null && this._pipeConnected && !this._objModeSelection.rtbSensorMode.Checked)
                        {
                            double[] libData = new double[4];
                            libData[0] = this.databme69x.Bme69XSensData[0].Temperature;
                            libData[1] = this.databme69x.Bme69XSensData[0].Humidity;
                            libData[2] = this._indoorAirQuality;
                            libData[3] = this.databme69x.Bme69XSensData[0].Pressure;
                            this.BeginInvoke((MethodInvoker)delegate { SendData(libData[0], libData[1], libData[2], libData[3]); });
                        }
                    }
                }

                // The balloon is shown for 1500 ms. The BalloonTipClosed handler hides the notify
                // icon again.
                if (objDataBuffer._algoCallingAccuracyStatus == "Bad")
                {
                    if (IsBME680 || IsBME688 || IsBME690) 
                    {
                        this.notifyWarningMessage.Visible = true;
                        this.notifyWarningMessage.BalloonTipText = "Due to system load, frequency of BSEC algorithm sampling rate is not accurate.";
                        this.notifyWarningMessage.Text = "BSEC sampling rate accuracy";
                        this.notifyWarningMessage.ShowBalloonTip(1500);
                    }
                }
                // On a BME680 one sample is dropped from export while _removeFirstSample is set,
                // and the flag is then cleared. Other variants export every buffer.
                if (IsBME680)
                {
                    if (!_removeFirstSample)
                    {
                        DataExport(objDataBuffer, 1);
                    }
                    else
                    {
                        _removeFirstSample = false;
                    }
                }
                else
                {
                    DataExport(objDataBuffer, 1);
                }
            }
        }

        /// <summary>
        /// Updates the humidity text box and plotter when compensated humidity is valid, and
        /// returns the buffer unchanged.
        /// </summary>
        private SensorDatabuffer BsecProcessPart1(SensorDatabuffer objDataBuffer)
        {
            if (objDataBuffer._compensatedHumidityValid)
            {
                // The one-time setup waits for a non-zero humidity value.
                if (this._isHumidityUpdateGraphRequired && objDataBuffer._compesatedHumidityValue != 0)
                {
                    if (LorveZo.CBoard.SensorName == "BME690")
                    {
                        this.UpdatCurrentHumidityValues(null, objDataBuffer);
                    }
                    else
                    {
                        this.UpdatCurrentHumidityValuesBme68x(null, objDataBuffer);
                    }
                    this._isHumidityUpdateGraphRequired = false;
                }
                // This update runs on every valid sample. On the first one it follows the one-time
                // call above, so it runs twice on that sample.
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    this.UpdatCurrentHumidityValues(null, objDataBuffer);
                }
                else
                {
                    this.UpdatCurrentHumidityValuesBme68x(null, objDataBuffer);
                }
                // The "0.##" format keeps at most two decimals, so 45.678 shows as "45.68" and
                // 45.0 as "45".
                this.UpdateTextBox(objDataBuffer._compesatedHumidityValue.ToString("0.##"), this.txtHumidity);
                // HumidityPlotterMode 0 plots relative humidity, 1 plots absolute humidity, and
                // any other value plots dew point. The last two are derived from the compensated
                // humidity and temperature.
                switch (this.HumidityPlotterMode)
                {
                    case 0:
                        objHumidityPlotter.AddDataToChannels(Convert.ToDouble(objDataBuffer._compesatedHumidityValue)); break;
                    case 1:
                        double temp = Convert.ToDouble(objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(Convert.ToDouble(objDataBuffer._compesatedHumidityValue), objDataBuffer._compesatedTemperatureValue));
                        objHumidityPlotter.AddDataToChannels(temp); break;
                    default:
                        double temp1 = Convert.ToDouble(this.objSensor.ObjBAPE680.GasStreaming.GetDewPoint(Convert.ToDouble(objDataBuffer._compesatedHumidityValue), objDataBuffer._compesatedTemperatureValue));
                        objHumidityPlotter.AddDataToChannels(temp1); break;
                }
            }
            return objDataBuffer;
        }
        /// <summary>
        /// Handles the hidden BSEC outputs, raw gas and, on the BME688 and BME690, the gas and
        /// regression estimates, and returns the buffer unchanged.
        /// </summary>
        private SensorDatabuffer BsecProcessPart2(SensorDatabuffer objDataBuffer)
        {
            // Unscaled IAQ, TVOC and CO2 share one setup flag, so whichever of them is valid first
            // triggers the single hidden-plot setup.
            if (objDataBuffer._unscaledIAQValid)
            {
                if (this._isBSECHiddenOutputGraphRequired)
                {
                    this.UpdateHiddenBSECDataPlotter(objDataBuffer);
                    this._isBSECHiddenOutputGraphRequired = false;
                }
                // All three hidden outputs write to channel 0. If more than one menu item is
                // checked, their values land on the same channel.
                if(this.unscaledDataBarItem.Checked)
                {
                    this.objHiddenBSECValuesPlotter.AddDataToChannel(0, objDataBuffer._unscaledIAQ);
                }
            }
            if (objDataBuffer._tvocEstimateValid)
            {
                if (this._isBSECHiddenOutputGraphRequired)
                {
                    this.UpdateHiddenBSECDataPlotter(objDataBuffer);
                    this._isBSECHiddenOutputGraphRequired = false;
                }
                if (this.tvocDataBarItem.Checked)
                {
                    this.objHiddenBSECValuesPlotter.AddDataToChannel(0, objDataBuffer._tvocEstimate);
                }
            }
            if (objDataBuffer._co2ValueValid)
            {
                if (this._isBSECHiddenOutputGraphRequired)
                {
                    this.UpdateHiddenBSECDataPlotter(objDataBuffer);
                    this._isBSECHiddenOutputGraphRequired = false;
                }
                if (this.co2DataBarItme.Checked)
                {
                    this.objHiddenBSECValuesPlotter.AddDataToChannel(0, objDataBuffer._co2Value);
                }
            }
            // The displayed and plotted gas values come from the latest raw sensor struct rather
            // than from the buffer. The one-time gas plot setup waits for a non-zero resistance.
            if (objDataBuffer._rawGasValid)
            {
                string gasresistance;
                if(IsBME690)
                {
                    if (this._isGasUpdateGraphRequired && this.databme69x.Bme69XSensData[0].GasResistance != 0)
                    {
                        this.UpdateGasPlotter(databme69x.Bme69XSensData[0], null);
                        this._isGasUpdateGraphRequired = false;
                    }
                    // Divides by 1000 and rounds to three decimals for display, so 123456.7
                    // becomes 123.457.
                    gasresistance = Convert.ToString((Math.Round(this.databme69x.Bme69XSensData[0].GasResistance / 1000, 3)));
                }
                else
                {
                    if (this._isGasUpdateGraphRequired && this.data.Bme68XSensData[0].GasResistance != 0)
                    {
                        this.UpdateGasPlotterBme68x(data.Bme68XSensData[0], null);
                        this._isGasUpdateGraphRequired = false;
                    }
                    gasresistance = Convert.ToString((Math.Round(this.data.Bme68XSensData[0].GasResistance / 1000, 3)));
                }
             
                // GasChannel is read once here and is used only for the BME688 and BME690 plots.
                int gasChannel = this.objSensor.ObjBAPE680.GasStreaming.GasChannel;
                this.UpdateTextBox(gasresistance, this.txtGasResistenceKohms);
                // The BME680 always plots on channel 0, while the BME688 and BME690 plot on the
                // current gas channel.
                if (IsBME680)
                {
                    this.objGasPlotter.AddDataToChannel(0, this.data.Bme68XSensData[0].GasResistance / 1000);
                }
                else if (IsBME688) 
                {
                    this.objGasPlotter.AddDataToChannel(gasChannel, this.data.Bme68XSensData[0].GasResistance / 1000);
                }
                else if (IsBME690)
                {
                    this.objGasPlotter.AddDataToChannel(gasChannel, databme69x.Bme69XSensData[0].GasResistance / 1000);
                }

            }
            // Each valid estimate updates its stored string and its text box independently.
            if (IsBME688 || IsBME690)
            {
                if (objDataBuffer._gasEstimateValid1)
                {
                    _gasEstimateValue1 = objDataBuffer._gasEstimateValue1.ToString();
                    this.UpdateTextBox(_gasEstimateValue1, this.txtGasEstimate1);
                }
                if (objDataBuffer._gasEstimateValid2)
                {
                    _gasEstimateValue2 = objDataBuffer._gasEstimateValue2.ToString();
                    this.UpdateTextBox(_gasEstimateValue2, this.txtGasEstimate2);
                }
                if (objDataBuffer._gasEstimateValid3)
                {
                    _gasEstimateValue3 = objDataBuffer._gasEstimateValue3.ToString();
                    this.UpdateTextBox(_gasEstimateValue3, this.txtGasEstimate3);
                }
                if (objDataBuffer._gasEstimateValid4)
                {
                    _gasEstimateValue4 = objDataBuffer._gasEstimateValue4.ToString();
                    this.UpdateTextBox(_gasEstimateValue4, this.txtGasEstimate4);

                }

                // The regression values write to the same four text boxes as the gas estimates.
                // When both are valid, the regression value is written second and replaces the
                // other.
                if (objDataBuffer._RegEstimateValid1)
                {
                    _regEstimateValue1 = objDataBuffer._RegEstimateValue1.ToString();
                    this.UpdateTextBox(_regEstimateValue1, this.txtGasEstimate1);
                }
                if (objDataBuffer._RegEstimateValid2)
                {
                    _regEstimateValue2 = objDataBuffer._RegEstimateValue2.ToString();
                    this.UpdateTextBox(_regEstimateValue2, this.txtGasEstimate2);
                }
                if (objDataBuffer._RegEstimateValid3)
                {
                    _regEstimateValue3 = objDataBuffer._RegEstimateValue3.ToString();
                    this.UpdateTextBox(_regEstimateValue3, this.txtGasEstimate3);
                }
                if (objDataBuffer._RegEstimateValid4)
                {
                    _regEstimateValue4 = objDataBuffer._RegEstimateValue4.ToString();
                    this.UpdateTextBox(_regEstimateValue4, this.txtGasEstimate4);
                }
                

            }
            return objDataBuffer;
        }
        /// <summary>
        /// Hides the notify icon once the warning balloon closes, pairing with the Visible = true
        /// set when the warning is shown.
        /// </summary>
        private void NotifyWarningMessage_BalloonTipClosed(object sender, EventArgs e)
        {
            this.notifyWarningMessage.Visible = false;
        }
       
        /// <summary>
        /// Called from non-UI threads. It re-queues itself on the UI thread and returns at once, so
        /// the text is set later and the caller does not wait.
        /// </summary>
        private void UpdateTextBox(string value, TextBox txtbox)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action<string, TextBox>)this.UpdateTextBox, new object[] { value, txtbox });
                return;
            }
            txtbox.Text = value;
        }
        /// <summary>
        /// Reads the two gas registers for the given measurement slot and converts them into gasrl
        /// (in ohms, as the inline comment states) through the stream manager. An index above 2
        /// reads nothing and reuses the gasR bytes left by the previous call.
        /// </summary>
        private void fetchGasrlValue(uint index)
        {
            // The register pairs for the three slots are 0x11 apart: 0x2C/0x2D, 0x3D/0x3E and
            // 0x4E/0x4F.
            if (index == 0) // first measurement gas register addess
            {
                this.gasR_MSB = (byte)this.readRegs(0x2C, 1).RegisterData[0];
                this.gasR_LSB = (byte)this.readRegs(0x2D, 1).RegisterData[0];
            }
            else if (index == 1) // Second measurement gas register addess
            {
                this.gasR_MSB = (byte)this.readRegs(0x3D, 1).RegisterData[0];
                this.gasR_LSB = (byte)this.readRegs(0x3E, 1).RegisterData[0];
            }
            else if (index == 2) // third measurement gas register addess
            {
                this.gasR_MSB = (byte)this.readRegs(0x4E, 1).RegisterData[0];
                this.gasR_LSB = (byte)this.readRegs(0x4F, 1).RegisterData[0];
            }
            // gasrangeMSbbLSB takes the low nibble of the LSB. gasrangeMSBLSB is a 10-bit value:
            // the MSB shifted left by 2, ORed with the LSB's top two bits. For MSB 0x80 and LSB
            // 0xC5: 0x200 | 3 = 515, and 0xC5 & 0x0F = 5.
            byte gasrangeMSbbLSB = Convert.ToByte(this.gasR_LSB & 0x0F);
            double gasrangeMSBLSB = (short)(this.gasR_MSB << 2 | Convert.ToByte((this.gasR_LSB & 0xC0) >> 6));
           
            // The calculator's result is multiplied by 1000 before it is stored and logged.
            this.gasrl = (double)this.objSensor.StreamManager.BME6xyGasRLCalcu(gasrangeMSBLSB, gasrangeMSbbLSB) * 1000;   //gasrl=Gas Ohms
            Console.WriteLine("GasRL value is \t" + this.gasrl.ToString());
        }
        /// <summary>
        /// Builds BSEC inputs from one BME688 sample according to the process_data bitmask in the
        /// settings. It passes them, with a new empty buffer, to CheckAndFeedDataToLibrary and
        /// returns that buffer.
        /// </summary>
        private SensorDatabuffer ProcessBME688Data(long timeStamp,BSECBMESettings settings,Bme68xDataPB APISensorDataforBME688, uint gasChnl,uint index)
        {
            List<BSEC_Datatypes.Input> inputs = new List<BSEC_Datatypes.Input>();
            SensorDatabuffer objdatabufferdup = new SensorDatabuffer();

            int process_data = (int)settings.process_data;
            // fetchGasrlValue still does its register reads and console log, but the gasrl it
            // stores is replaced at once by the API's GasResistance, which is the value fed below.
            fetchGasrlValue(index);
            this.gasrl = APISensorDataforBME688.GasResistance;
            // Each bit is kept unshifted (4, 1, 2 or 8) and is later tested with
            // Convert.ToBoolean, so only zero or non-zero matters. For example, 0x80000F enables
            // temperature, pressure, humidity and gas, plus the gas-index input.
            this._tempProcessedData = process_data & 4;
            this._pressureProcessedData = process_data & 1;
            this._humidityProcessedData = process_data & 2;
            this._gasProcessedData = process_data & 8;

            // When the start button has not been clicked, no inputs are built, but the empty list
            // is still passed to CheckAndFeedDataToLibrary.
            if (this._startButtonClicked)
            {//starting bsec 
                if (Convert.ToBoolean(this._tempProcessedData))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 3;
                    input1.signal = (float)APISensorDataforBME688.Temperature;
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
                if (Convert.ToBoolean(this._pressureProcessedData))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 1;
                    input1.signal = (float)APISensorDataforBME688.Pressure;
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
                if (Convert.ToBoolean(this._humidityProcessedData))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 2;
                    input1.signal = (float)APISensorDataforBME688.Humidity;
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
                if (Convert.ToBoolean(this._gasProcessedData))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 4;
                    input1.signal = (float)Convert.ToDouble(this.gasrl);
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
                // Bit 0x800000 adds sensorId 24, which carries the gas channel.
                if (Convert.ToBoolean(process_data & 0x800000))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 24;
                    // When op_mode is 1, signal 0 is sent instead of the channel.
                    input1.signal = settings.op_mode == 1 ? 0 : (float)Convert.ToDouble(gasChnl); //in STVC no gas heater
                    Console.WriteLine("Signal  {0},Gas index  {1}", input1.signal, gasChnl);
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
                // Bit 0x2000 adds sensorId 14 with the fixed signal 6.1.
                if (Convert.ToBoolean(process_data & 0x2000))
                {
                    var input1 = new BSEC_Datatypes.Input();
                    input1.sensorId = 14;
                    input1.signal = 6.1f;
                    input1.signal_dimensions = 1;
                    input1.timestamp = timeStamp;
                    inputs.Add(input1);
                }
            }
            // Inputs are appended in a fixed order: temperature, pressure, humidity, gas, gas
            // index, then sensorId 14. They all share one timestamp.
            this.CheckAndFeedDataToLibrary(objdatabufferdup,inputs);
            return objdatabufferdup;
        }
        #endregion
        #endregion
    }
}
