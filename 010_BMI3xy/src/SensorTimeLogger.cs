/*
 * Records sensor timestamps from a BMI3xy device into the shared DataValidator singleton, gets a
 * data-loss figure from it, and logs a summary of the active sensor's settings. LogSensorTime is
 * called for each sample, and the first call after a reset starts a new collection. CalculateLoss
 * uses the output data rate of the sensor that the last LogSensorTime call selected.
 * PerformStartLoggingReset ends the session. LogSensorTime and CalculateLoss do nothing, or return
 * null, while DataValidator logging is off.
 */
using DataValidationUtility;
using System;
using System.Collections.Generic;
using System.Text;

namespace BMI3xy
{
    public class SensorTimeLogger
    {
        private const int AccelSensorId = 1;
        private const int GyrolSensorId = 2;
        private readonly BMI3xy _bmi3xy;
        /// <summary>
        /// Set on every LogSensorTime call, even when logging is off, and used by the other methods
        /// to choose between accelerometer and gyro settings.
        /// </summary>
        private Boolean _isAccelSelected;

        /// <summary>
        /// True from the first logged sample until PerformStartLoggingReset, so the collection is
        /// replaced only once per session.
        /// </summary>
        private bool _isStartedLogging =false;

        public SensorTimeLogger(BMI3xy bmyObj)
        {
            this._bmi3xy = bmyObj;
        }

        public void LogSensorTime(bool isAccelEnabled, int sensorId, bool isFifo = false, bool isInterruptStreaming = false)
        {
            _isAccelSelected = isAccelEnabled;
            if (!DataValidator.Instance.IsLoggingEnabled)
            {
                return;
            }


            if(!_isStartedLogging)
            {
                _isStartedLogging = true;
                DataValidator.Instance.SensorTimeCollection = new List<SensorTimeData>();    
            }


            var sensorTime = _bmi3xy.SensorObject.ObjBmiAsic.StreamingAsic.SensorTime;
            // A zero sensor time is skipped unless the sample came from the FIFO.
            if (sensorTime != 0 || isFifo)
            {
                // With interrupt streaming, every sample counts as primary. Otherwise a sample is
                // primary when its id matches the selected sensor, for example accelerometer
                // selected with id 1, or gyro selected with id 2.
                var isPrimarySensor=isInterruptStreaming?isInterruptStreaming:isAccelEnabled && sensorId==AccelSensorId || !isAccelEnabled && sensorId==GyrolSensorId;
                var sensorTimeData = new SensorTimeData { SensorTime = sensorTime, SensorType = (SensorType)sensorId ,IsFifo = isFifo ,FifoSensorLoggedTime = DateTime.Now, IsPrimary= isPrimarySensor};
                DataValidator.Instance.AddSensorTime(sensorTimeData);
            }
        }

        public DataValidatorResponse CalculateLoss()
        {
            if (!DataValidator.Instance.IsLoggingEnabled)
            {
                return null;
            }

            return DataValidator.Instance.CalculateDataLossPercentage(_isAccelSelected ?_bmi3xy.AccelODR : _bmi3xy.GyroODR);
        }

        public void PerformStartLoggingReset()
        {
            // A second call before new samples are logged writes nothing.
            if (_isStartedLogging)
            {
                _isStartedLogging = false;
                string DataRate = _isAccelSelected ? _bmi3xy.AccelODR : _bmi3xy.GyroODR;
                string rangeValue = _isAccelSelected ? _bmi3xy.AccelRange : _bmi3xy.GyroRange;
                string averageSamples = _isAccelSelected ? _bmi3xy.AvgSamples : _bmi3xy.GyroAvgSamples;
                string modeType = _isAccelSelected ? _bmi3xy.AccelMode : _bmi3xy.GyroMode;
                string selectedSensor = _isAccelSelected ? "Acclerometer" : "Gyro";
                var estimatedOutput = new StringBuilder();
                estimatedOutput.Append(string.Format("Sensor: {0}\n",selectedSensor));
                estimatedOutput.Append(string.Format("Range: {0}\n",rangeValue));
                estimatedOutput.Append(string.Format("Average Samples: {0}\n",averageSamples));
                estimatedOutput.Append(string.Format("Mode: {0}\n",modeType));
                estimatedOutput.Append(string.Format("Interrupt Streaming:{0}", _bmi3xy.InterruptStreamingEnabled));
                DataValidator.Instance.LogDataValidationData(DataRate,_bmi3xy.SensorName, estimatedOutput.ToString());
            }
        }
    }
}
