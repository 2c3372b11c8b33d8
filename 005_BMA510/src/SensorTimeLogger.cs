using System;
using System.Collections.Generic;
using System.Text;
using DataValidationUtility;

namespace BMA510
{
    /// <summary>
    /// Helper class to log sensor time.
    /// </summary>
    public class SensorTimeLogger
    {
        #region Constant Fields.
        /// <summary>
        /// Sensor time offset.
        /// </summary>
        private const int SensorTimeOffset = 1000000;
        #endregion

        #region Fields.
        /// <summary>
        /// BMA5xy Handler.
        /// </summary>
        private readonly BMA510 _bma5xy;

        /// <summary>
        /// Flags which indicates whether the logging is started
        /// </summary>
        private bool _isStartedLogging;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for <see cref="SensorTimeLogger"/>
        /// </summary>
        /// <param name="bmaObj">Accel Object.</param>
        public SensorTimeLogger(BMA510 bmaObj)
        {
            _bma5xy = bmaObj;
        }
        #endregion

        /// <summary>
        /// Logs the sensor time.
        /// </summary>
        /// <param name="isFifo">Flag indicates whether the invokation is from
        /// data streaming or FIFO method.
        /// Default is false.</param>
        public void LogSensorTime(bool isFifo = false)
        {
            // With logging off nothing is recorded, not even the session start flag.
            if (!DataValidator.Instance.IsLoggingEnabled)
            {
                return;
            }

            // The collection is replaced only on the first logged sample after a reset, so samples
            // from an earlier session never mix into the next loss calculation.
            if (!_isStartedLogging)
            {
                _isStartedLogging = true;
                DataValidator.Instance.SensorTimeCollection = new List<SensorTimeData>();
            }

            double sensorTime = 0;
            // Sensor time is read only when the accel data is flagged valid; otherwise it stays
            // zero and the streaming sample is skipped below.
            if (_bma5xy.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
            {
                sensorTime = _bma5xy.SensorObject.ObjBmiAsic.StreamingAsic.SensorTime;
            }

            // If the sensor has no data, do not log the sensor time
            // Or Entering from fifo where we are intentionally passing the data as 0.
            if (sensorTime != 0 || isFifo)
            {
                // Multiplying by SensorTimeOffset scales the reading by one million; a reading of
                // 0.25 is stored as 250000. FIFO entries are always stored as zero here.
                SensorTimeData sensorTimeData = new SensorTimeData
                {
                    SensorTime = sensorTime * SensorTimeOffset,
                    SensorType = SensorType.Accelerometer,
                    IsFifo = isFifo,
                    FifoSensorLoggedTime = DateTime.Now,
                    IsPrimary = true
                };

                DataValidator.Instance.AddSensorTime(sensorTimeData);
            }
        }

        /// <summary>
        /// Calculates the data loss.
        /// </summary>
        /// <returns>The percentage loss of the data.This returns null if the
        /// logging is disabled.</returns>
        public DataValidatorResponse CalculateLoss()
        {
            if (!DataValidator.Instance.IsLoggingEnabled)
            {
                return null;
            }

            // The loss is measured against the currently configured accel ODR, so changing the ODR
            // mid-session changes the expected sample count.
            return DataValidator.Instance.CalculateDataLossPercentage(_bma5xy.AccelODR);
        }

        /// <summary>
        /// Performs the start logging reset.
        /// </summary>
        public void PerformStartLoggingReset()
        {
            // The settings summary is written only if at least one sample was logged since the
            // last reset, and clearing the flag makes the next LogSensorTime start a fresh
            // collection.
            if (_isStartedLogging)
            {
                _isStartedLogging = false;
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format("Range: {0}\n", _bma5xy.AccelRange));
                sb.Append(string.Format("Performance Mode: {0}\n",
                    _bma5xy.AccelPerformanceMode));
                sb.Append(string.Format("Interrupt Streaming:{0}",
                    _bma5xy.InterruptStreamingEnabled));
                DataValidator.Instance.LogDataValidationData(_bma5xy.AccelODR,
                    _bma5xy.SensorName, sb.ToString());
            }
        }
    }
}
