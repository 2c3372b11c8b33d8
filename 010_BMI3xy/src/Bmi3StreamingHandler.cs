/*
 * Configures streaming for an accelerometer channel and a gyroscope channel, then turns raw
 * streamed buffers into protobuf sensor records. All device traffic goes through the
 * Bmi3SerializerHandler singleton. StartStreaming sends both stream settings and then the start
 * command, StopStreaming stops and flushes, and PerformReadSensorData pulls one buffer per
 * channel. Decoding runs gyro first, then accel, into one shared list and one shared LsbMsbData,
 * so the accel step can see what the gyro step added.
 */
using BMI3xy.Model;
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Linq;
using System.Threading;

namespace BMI3xy
{
    public class Bmi3StreamingHandler
    {
        /// <summary>
        /// Channel ids are used both when configuring a stream and when reading it back, so each
        /// pair of calls must use the same id.
        /// </summary>
        const int Bmi3AccelSensorId = 1;
        const int Bmi3GyroSensorId = 2;

        /// <summary>
        /// The start-address and read-value pairs below are sent with the stream settings. Each
        /// read value is also the count passed to CoinesReadData for its channel.
        /// </summary>
        const uint Bmi3SensDataAccelStartAddr = 3;

        const uint Bmi3AccelRegisterReadValue = 26;

        const uint Bmi3SensDataGyroStartAddr = 6;

        const uint Bmi3GyroRegisterReadValue = 14;

        /// <summary>
        /// This is created lazily by the Instance getter, and the private constructor leaves that
        /// getter the only way to get an object.
        /// </summary>
        private static Bmi3StreamingHandler instance;

        /// <summary>
        /// When false, reads fetch only the accel buffer and gyro data is never decoded.
        /// </summary>
        public bool StreamGyroData { get; set; }

        private Bmi3StreamingHandler()
        {

        }

        public static Bmi3StreamingHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Bmi3StreamingHandler(); // create one
                }
                return instance; // Now we have one either way, return it.
            }
        }

        /// <summary>
        /// The public entry allows one retry. The private overload is called with false on that
        /// retry, so recursion stops after one level.
        /// </summary>
        public void StartStreaming(bool isInterruptStreaming, uint samplingTimeAccel, uint samplingTimeGyro)
        {
            StartStreaming(isInterruptStreaming, samplingTimeAccel, samplingTimeGyro, true);
        }

        /// <summary>
        /// Gyro settings are sent only after accel settings succeed, and the start command only
        /// after both. A failed settings call returns without starting, stopping or retrying.
        /// </summary>
        private void StartStreaming(bool isInterruptStreaming, uint samplingTimeAccel, uint samplingTimeGyro, bool retryOnFailure)
        {
            int result = Bmi3SerializerHandler.Instance.Bmi3CoinesStreamSettings(Bmi3AccelSensorId,
                samplingTimeAccel,
                Bmi3SensDataAccelStartAddr,
                Bmi3AccelRegisterReadValue,
                isInterruptStreaming);

            if (result == (int)Bmi3Constants.ApiSuccesResponse)
            {
                result = Bmi3SerializerHandler.Instance.Bmi3CoinesStreamSettings(Bmi3GyroSensorId,
                        samplingTimeGyro,
                        Bmi3SensDataGyroStartAddr,
                        Bmi3GyroRegisterReadValue,
                        isInterruptStreaming);
                if (result == (int)Bmi3Constants.ApiSuccesResponse)
                {
                    // Joining the current thread with a timeout just blocks it for 100 ms before
                    // the start command is sent.
                    Thread.CurrentThread.Join(100);
                    int status = Bmi3SerializerHandler.Instance.CoinesStartStopStreaming(isInterruptStreaming, 1);
                    // A nonzero status stops and flushes, then retries once. The retry
                    // reconfigures both sensors, and no further retry follows if it also
                    // fails.
                    if (status != 0 && retryOnFailure)
                    {
                        StopStreaming(isInterruptStreaming);
                        StartStreaming(isInterruptStreaming, samplingTimeAccel, samplingTimeGyro, false);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the stop command (0, where start uses 1), waits, flushes the interface and waits
        /// again. StartStreaming calls this before its retry, so the retry begins from a stopped,
        /// flushed interface.
        /// </summary>
        public void StopStreaming(bool isInterruptStreaming)
        {
            Bmi3SerializerHandler.Instance.CoinesStartStopStreaming(isInterruptStreaming, 0);
            Thread.CurrentThread.Join(100);
            Bmi3SerializerHandler.Instance.CoinesFlushInterface();
            Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Returns null when neither channel yields data or decoding throws. Otherwise it returns
        /// the records, the two interrupt words (zero when there is no accel buffer) and the raw
        /// byte pairs.
        /// </summary>
        public Tuple<Bmi3SensorDataListPB, short, short, LsbMsbData> PerformReadSensorData()
        {
            return ExtractSensorData();
        }

        private Tuple<Bmi3SensorDataListPB, short, short, LsbMsbData> ExtractSensorData()
        {
            try
            {
                var data = Bmi3SerializerHandler.Instance.CoinesReadData(Bmi3AccelSensorId, (int)Bmi3AccelRegisterReadValue);
                CoinesReadStreamDataResponsePB gyroData = null;
                if (StreamGyroData)
                {
                    gyroData = Bmi3SerializerHandler.Instance.CoinesReadData(Bmi3GyroSensorId, (int)Bmi3GyroRegisterReadValue);
                }
                // Both reads being null means there is nothing to decode. If only one is null,
                // that channel is skipped.
                if (data == null && gyroData == null)
                    return null;
                Bmi3SensorDataListPB sensorDataCollection = new Bmi3SensorDataListPB();
                var _lsbMsbData = new LsbMsbData();
                short interrupt1 = 0;
                short interrupt2 = 0;

                // Gyro must be decoded before accel. The gyro step adds temperature only when
                // accel is absent, and the accel step reads the first list entry for an earlier
                // temperature time.
                if (gyroData != null)
                {
                    uint[] gyroSensorData = gyroData.PfReadData.ToArray();
                    bool isAccelDataAvailable = data != null;
                    ExtractGyroData(gyroSensorData, isAccelDataAvailable, ref sensorDataCollection, ref _lsbMsbData);
                }

                if (data != null)
                {
                    uint[] accelSensorData = data.PfReadData.ToArray();
                    ExtractAccelData(accelSensorData, ref sensorDataCollection, ref interrupt1, ref interrupt2, ref _lsbMsbData);
                }

                return new Tuple<Bmi3SensorDataListPB, short, short, LsbMsbData>
                    (sensorDataCollection,
                    interrupt1,
                    interrupt2,
                    _lsbMsbData);
            }
            catch (Exception)
            {
                // Any exception, such as an index past the end of a short buffer, is reported the
                // same way as no data.
                return null;
            }
        }

        private void ExtractGyroData(uint[] data,
            bool isAccelDataAvailable,
            ref Bmi3SensorDataListPB sensorDataCollection,
            ref LsbMsbData _lsbMsbData)
        {
            // Buffers begin with one leading entry over SPI and two over any other interface.
            // These are skipped so that index points at the X low byte.
            int index = 0;
            if (Bmi3SerializerHandler.Instance.CommInterface == SensorSerializerManager.Enums.ComInterface.SPI)
                index++;
            else
                index += 2;

            uint tempLSBdata = data[index++];
            uint tempMSBdata = data[index++];
            // Each axis is little-endian. For LSB 0xFE and MSB 0xFF, (0xFF << 8) | 0xFE = 0xFFFE,
            // which the short cast turns into -2.
            short gyroX = (short)((tempMSBdata << 8) | tempLSBdata);
            _lsbMsbData.GyroLsbX = tempLSBdata;
            _lsbMsbData.GyroMsbX = tempMSBdata;
            tempLSBdata = data[index++];
            tempMSBdata = data[index++];
            short gyroY = (short)((tempMSBdata << 8) | tempLSBdata);
            _lsbMsbData.GyroLsbY = tempLSBdata;
            _lsbMsbData.GyroMsbY = tempMSBdata;
            tempLSBdata = data[index++];
            tempMSBdata = data[index++];
            short gyroZ = (short)((tempMSBdata << 8) | tempLSBdata);
            _lsbMsbData.GyroLsbZ = tempLSBdata;
            _lsbMsbData.GyroMsbZ = tempMSBdata;

            Bmi3SensorDataPB gyrdata = new Bmi3SensorDataPB();
            gyrdata.Type = (uint)Bmi3SensorTypePB.PbBmi3Gyro;
            gyrdata.SensData = new Bmi3SensDataPB() { Gyr = new Bmi3SensAxesDataPB() { X = gyroX, Y = gyroY, Z = gyroZ } };
            sensorDataCollection.SensorDataPb.Add(gyrdata);

            // Without an accel buffer, temperature and sensor time come from the gyro buffer, at
            // entries 6 to 11 after the skipped header.
            if (!isAccelDataAvailable)
            {
                tempLSBdata = data[index++];
                tempMSBdata = data[index++];
                short temperature = (short)((tempMSBdata << 8) | tempLSBdata);

                uint tempByte1 = data[index++];
                uint tempByte2 = data[index++];
                uint tempByte3 = data[index++];
                uint tempByte4 = data[index];
                // Sensor time is 32-bit little-endian: the bytes 0x10, 0x00, 0x01, 0x00 give
                // 0x00010010 = 65552.
                uint sensorTime = (tempByte1 |
                    (tempByte2 << 8) |
                    (tempByte3 << 16) |
                    (tempByte4 << 24));

                Bmi3SensorDataPB tmpData = new Bmi3SensorDataPB();
                tmpData.Type = (uint)Bmi3SensorTypePB.PbBmi3Temp;
                // TempData stores the signed temperature cast to uint, so -2 becomes 4294967294.
                tmpData.SensData = new Bmi3SensDataPB() { Temp = new Bmi3SensAxesDataPB() { TempData = (uint)temperature, SensTime = sensorTime } };
                sensorDataCollection.SensorDataPb.Add(tmpData);

                _lsbMsbData.TemperatureMSB = tempMSBdata;
                _lsbMsbData.TemperatureLSB = tempLSBdata;
            }
        }

        private void ExtractAccelData(uint[] data,
            ref Bmi3SensorDataListPB sensorDataCollection,
            ref short interrupt1,
            ref short interrupt2,
            ref LsbMsbData _lsbMsbData)
        {
            int index = 0;
            if (Bmi3SerializerHandler.Instance.CommInterface == SensorSerializerManager.Enums.ComInterface.SPI)
                index++;
            else
                index += 2;

            // Relative to the base, X, Y and Z sit at 0–5, 6–11 are skipped, temperature is at
            // 12–13, sensor time at 14–17, and the interrupt words at 20–21 and 22–23. With a
            // two-entry header, the last read is data[25].
            uint tempByteLsb = data[index + 20];
            uint tempByteMsb = data[index + 21];
            interrupt1 = (short)((tempByteMsb << 8) | tempByteLsb);
            uint tempByteByt1 = data[index + 22];
            uint tempByteByt2 = data[index + 23];
            interrupt2 = (short)((tempByteByt2 << 8) | tempByteByt1);
            uint tempLSBdata = data[index++];
            uint tempMSBdata = data[index++];
            short accelX = (short)((tempMSBdata << 8) | tempLSBdata);
            // The byte cast keeps only the low 8 bits of each entry.
            _lsbMsbData.AccelLsbX = (byte)tempLSBdata;
            _lsbMsbData.AccelMsbX = (byte)tempMSBdata;
            tempLSBdata = data[index++];
            tempMSBdata = data[index++];
            short accelY = (short)((tempMSBdata << 8) | tempLSBdata);
            _lsbMsbData.AccelLsbY = (byte)tempLSBdata;
            _lsbMsbData.AccelMsbY = (byte)tempMSBdata;
            tempLSBdata = data[index++];
            tempMSBdata = data[index++];
            short accelZ = (short)((tempMSBdata << 8) | tempLSBdata);
            _lsbMsbData.AccelLsbZ = (byte)tempLSBdata;
            _lsbMsbData.AccelMsbZ = (byte)tempMSBdata;

            index += 6;

            tempLSBdata = data[index++];
            tempMSBdata = data[index++];
            short temperature = (short)((tempMSBdata << 8) | tempLSBdata);
            uint tempByte1 = data[index++];
            uint tempByte2 = data[index++];
            uint tempByte3 = data[index++];
            uint tempByte4 = data[index];
            uint sensorTime = (tempByte1 |
                (tempByte2 << 8) |
                (tempByte3 << 16) |
                (tempByte4 << 24));

            Bmi3SensorDataPB accelData = new Bmi3SensorDataPB();
            accelData.Type = (uint)Bmi3SensorTypePB.PbBmi3Accel;
            accelData.SensData = new Bmi3SensDataPB() { Acc = new Bmi3SensAxesDataPB() { X = accelX, Y = accelY, Z = accelZ, SensTime = sensorTime } };
            // This reads the temperature time from the first list entry. When the list is empty or
            // that entry has no Temp part, the value is uint.MaxValue, and the minimum below then
            // falls back to this buffer's sensor time.
            uint tempSensTime = (uint)(sensorDataCollection?.SensorDataPb.FirstOrDefault()?.SensData?.Temp?.SensTime ?? uint.MaxValue);
            sensorDataCollection.SensorDataPb.Add(accelData);

            Bmi3SensorDataPB tempData = new Bmi3SensorDataPB();
            tempData.Type = (uint)Bmi3SensorTypePB.PbBmi3Temp;
            // The temperature record takes the earlier of the two times: with an accel time of 500
            // and the uint.MaxValue fallback, it gets 500.
            tempData.SensData = new Bmi3SensDataPB() { Temp = new Bmi3SensAxesDataPB() { TempData = (uint)temperature, SensTime = sensorTime < tempSensTime ? sensorTime : tempSensTime } };
            sensorDataCollection.SensorDataPb.Add(tempData);

            _lsbMsbData.TemperatureMSB = tempMSBdata;
            _lsbMsbData.TemperatureLSB = tempLSBdata;
        }
    }
}
