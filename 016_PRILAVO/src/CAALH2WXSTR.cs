/*
 * Parses one streamed packet from a byte buffer into this object's properties. It covers
 * accelerometer and gyroscope samples (handed to the two streaming objects), temperature, a scaled
 * sensor time, interrupt flags, configuration words and status bytes. Each BitAssignment method
 * walks a byte cursor through the buffer in a fixed order, and many steps skip one extra byte when
 * the ASIC's SensorInterface is not I2C. BitAssignmentData reads the interrupt-streaming layout,
 * BitAssignmentGyroData a gyro layout and BitAssignment an accelerometer layout; all three reuse
 * AssignTemperature and AssignSensorTime. Results stay on the instance between calls, and
 * isInterruptsPlotted chooses how feature flags are refreshed.
 */
namespace PrilaVo
{
    /// <summary>
    /// The ASIC's SensorInterface is read again on every parse call, so changing it between packets
    /// changes the offsets used for the next packet.
    /// </summary>
    public class CAALH2WXSTR
    {
        /// <summary>
        /// Same instance as Accel, created once in the constructor; every parse method that carries
        /// accelerometer bytes hands it the buffer and an offset.
        /// </summary>
        public AsicBMI3xyAccelStreaming _objAccelStreaming;
        public AsicBMI3xyGyroStreaming _objGyroStreaming;
        /// <summary>
        /// Holds the 32-bit count already multiplied by the SensorTime setter's factor, never the
        /// raw count.
        /// </summary>
        private double _sensorTime;
        private CAALH2WX _objBMI3xyAsic;
        private byte _hardwareInterrupt1;
        private byte _hardwareInterrupt2;
        /// <summary>
        /// Offset in degrees added after scaling the raw temperature in AssignTemperature.
        /// </summary>
        private byte byTemperature = 23;
        /// <summary>
        /// Equal to 1/512, so 512 raw counts add one degree to the offset.
        /// </summary>
        private double TemperatureConvfactor = 0.001953125;
        /// <summary>
        /// Set to true on every BitAssignmentData call and never cleared in this class.
        /// </summary>
        public bool featureIntAvailable;
        /// <summary>
        /// BitAssignmentData reads this and then resets it to false, so a true set by a caller
        /// affects only the next interrupt-streaming packet.
        /// </summary>
        public bool isInterruptsPlotted;

        public CAALH2WXSTR(CAALH2WX asic)
        {
            _objBMI3xyAsic = asic;
            _objAccelStreaming = new AsicBMI3xyAccelStreaming();
            _objGyroStreaming = new AsicBMI3xyGyroStreaming();

        }

        public AsicBMI3xyAccelStreaming Accel => _objAccelStreaming;

        public AsicBMI3xyGyroStreaming Gyro => _objGyroStreaming;

        public double SensorTime
        {
            get
            {
                return _sensorTime;
            }
            set
            {
                // Scales on write: a raw count of 16 is stored as 16 × 39.06125 = 624.98.
                _sensorTime = (value * 39.06125);
            }
        }

        public short TemperatureRawBMI3xy { get; set; }
        /// <summary>
        /// Derived in AssignTemperature as raw × 0.001953125 + 23; setting TemperatureRawBMI3xy
        /// directly does not update it.
        /// </summary>
        public double TemperaturedegCelcius { get; set; }
        public byte HardwareInterrupt1
        {
            get { return _hardwareInterrupt1; }
            set
            {
                _hardwareInterrupt1 = value;
            }
        }

        public byte HardwareInterrupt2
        {
            get { return _hardwareInterrupt2; }
            set
            {
                _hardwareInterrupt2 = value;
            }
        }

        /// <summary>
        /// The unsuffixed interrupt properties hold the OR of two status bytes. The variants ending
        /// in 2 are written only by the plotted branch of AssignFeatureInterruptStatus and keep
        /// just the second byte's value.
        /// </summary>
        public byte InterruptStatusNoMotion { get; set; }
        public byte InterruptStatusNoMotionInt2 { get; set; }
        /// <summary>
        /// Configuration words are decoded little-endian: the byte at the cursor is the low half.
        /// </summary>
        public ushort AccConf { get; set; }
        public ushort AccAltConf { get; set; }
        public ushort GyroConf { get; set; }
        public ushort GyroAltConf { get; set; }
        public byte AltStatus { get; set; }
        public byte AltGyroStatus { get; set; }
        public byte InterruptStatusAnyMotion { get; set; }
        public byte InterruptStatusAnyMotion2 { get; set; }
        public byte InterruptStatusFlat { get; set; }
        public byte InterruptStatusFlat2 { get; set; }
        public byte InterruptStatusOrientation { get; set; }
        public byte InterruptStatusOrientation2 { get; set; }
        public byte InterruptStatusStepCounter { get; set; }
        public byte InterruptStatusStepCounter2 { get; set; }
        public byte InterruptStatusStepDetector { get; set; }
        public byte InterruptStatusStepDetector2 { get; set; }
        public byte InterruptStatusSigMotion { get; set; }
        public byte InterruptStatusSigMotion2 { get; set; }
        public byte InterruptStatusTilt { get; set; }
        public byte InterruptStatusTilt2 { get; set; }
        public byte InterruptStatusTap { get; set; }
        public byte InterruptStatusTap2 { get; set; }
        public byte GP0 { get; set; }
        public byte GP1 { get; set; }
        public byte GP2 { get; set; }
        public byte GP3 { get; set; }
        public byte FifoFull { get; set; }
        public byte FifoWM { get; set; }
        public byte AccelDRDY { get; set; }
        public byte GyroDRDY { get; set; }
        public byte TempDRDY { get; set; }

        /// <summary>
        /// The cursor advanced inside BitAssignmentSensorData is a copy of this argument, so the
        /// caller's startPosition is unchanged afterwards.
        /// </summary>
        public void BitAssignment(byte[] streamingData, byte startPosition)
        {
            BitAssignmentSensorData(streamingData, ref startPosition);
        }

        /// <summary>
        /// From cursor 0 on I2C, temperature is at 7, time at 9, interrupt status at 14, AccConf at
        /// 19, AccAltConf at 22, AltStatus at 25 and the hardware interrupts at 26–27. On the other
        /// interface these are 8, 10, 16, 22, 26, 30 and 31–32.
        /// </summary>
        private void BitAssignmentSensorData(byte[] streamingData, ref byte startPosition)
        {
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, 3);
            // The cast to byte wraps the cursor: 250 + 8 becomes 2, so buffers longer than 255
            // bytes cannot be addressed past that point.
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 7 : 8));

            AssignTemperature(streamingData, startPosition);
            startPosition = (byte)(startPosition + 2);

            AssignSensorTime(streamingData, startPosition);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 5 : 6));

            // Reads four bytes (up to startPosition + 3) but the cursor then moves 5 or 6.
            AssignInterruptStatus(streamingData, startPosition);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 5 : 6));

            // Two bytes combine to at most 65535, so Convert.ToUInt16 cannot overflow here; an
            // index past the buffer end throws instead and leaves the properties set so far
            // already updated.
            AccConf = System.Convert.ToUInt16((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));


            AccAltConf = System.Convert.ToUInt16((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));

            // A single status byte, so the cursor moves by one regardless of interface.
            AltStatus = streamingData[startPosition];
            ++startPosition;

            AssignHardwareInterruptStatus(streamingData, startPosition);
        }

        /// <summary>
        /// Assembles a little-endian 32-bit value: the byte at startPosition is the lowest and the
        /// byte at startPosition + 3 is the highest.
        /// </summary>
        public void AssignSensorTime(byte[] streamingData, byte startPosition)
        {
            byte bIcompensateBMI = 0;
            byte temp = 0;
            byte shortVal4 = 0;
            byte shortVal3 = 0;
            byte shortVal2 = 0;

            shortVal2 = streamingData[startPosition + bIcompensateBMI++];
            temp = streamingData[startPosition + bIcompensateBMI++];
            shortVal4 = streamingData[startPosition + bIcompensateBMI++];
            shortVal3 = streamingData[startPosition + bIcompensateBMI++];
            // Example: bytes 0x10, 0x00, 0x00, 0x00 give 16, which the setter stores as 624.98.
            SensorTime = (uint)((shortVal3 << 24) | (shortVal4 << 16) | (temp << 8) | shortVal2);

        }
        /// <summary>
        /// Writes the backing fields directly, which has the same effect as the HardwareInterrupt
        /// setters since they only assign.
        /// </summary>
        private void AssignHardwareInterruptStatus(byte[] streamingData, byte startPosition)
        {
            _hardwareInterrupt1 = streamingData[startPosition];
            _hardwareInterrupt2 = streamingData[(startPosition + 1)];
        }


        /// <summary>
        /// For each feature flag, the value from byte startPosition is ORed with the value that the
        /// same mask extracts from byte startPosition + 2. Tap instead pairs bytes startPosition +
        /// 1 and + 3. Unlike the plotted branch of AssignFeatureInterruptStatus, the properties
        /// ending in 2 are left untouched.
        /// </summary>
        public void AssignInterruptStatus(byte[] streamingData, byte startPosition)
        {
            InterruptStatusNoMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen01) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen01));
            InterruptStatusAnyMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen11) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen11));
            InterruptStatusFlat = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen21) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen21));
            InterruptStatusOrientation = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen31) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen31));
            InterruptStatusStepDetector = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen41) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen41));
            InterruptStatusStepCounter = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen51));
            InterruptStatusSigMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen61) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen61));
            InterruptStatusTilt = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71) | BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen71));
            InterruptStatusTap = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen01) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen01));

        }

        /// <summary>
        /// The raw value is a little-endian signed 16-bit number: bytes 0x00, 0xFC give −1024,
        /// which is −2 + 23 = 21 degrees.
        /// </summary>
        private void AssignTemperature(byte[] streamingData, byte startPosition)
        {
            byte bIcompensateBMI = 0;
            byte temp = 0;
            byte shortVal2 = 0;

            shortVal2 = streamingData[startPosition + bIcompensateBMI++];
            temp = streamingData[startPosition + bIcompensateBMI++];
            // The cast to short keeps the sign, so high bytes of 0x80 and above produce negative
            // readings below the 23-degree offset.
            TemperatureRawBMI3xy = (short)((temp << 8) | shortVal2);
            TemperaturedegCelcius = ((TemperatureConvfactor * TemperatureRawBMI3xy) + byTemperature);
        }

        /// <summary>
        /// From cursor 0, temperature is at 6 and time at 8 on both interfaces. After that, I2C
        /// puts GyroConf at 13, GyroAltConf at 16 and AltGyroStatus at 19; the other interface uses
        /// 14, 18 and 22.
        /// </summary>
        public void BitAssignmentGyroData(byte[] streamingData, byte startPosition, short gyroCrossSenseValue)
        {

            _objGyroStreaming.AssignGyroData(streamingData, startPosition, 6, gyroCrossSenseValue);
            // These two advances are fixed, unlike the interface-dependent steps in the other
            // layouts.
            startPosition += 6;

            AssignTemperature(streamingData, startPosition);
            startPosition += 2;

            AssignSensorTime(streamingData, startPosition);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 5 : 6));

            GyroConf = System.Convert.ToUInt16((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));

            GyroAltConf = System.Convert.ToUInt16((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));

            AltGyroStatus = streamingData[startPosition];
        }

        /// <summary>
        /// Trace from cursor 0 on I2C: status bytes 0–3, accel 5, gyro 11, temperature 18, time 20,
        /// AccConf 25, GyroConf 27, AccAltConf 30, GyroAltConf 32, AltStatus 35. On the other
        /// interface: accel 6, gyro 12, temperature 20, time 22, AccConf 28, GyroConf 30,
        /// AccAltConf 34, GyroAltConf 36, AltStatus 40.
        /// </summary>
        public void BitAssignmentData(byte[] streamingData, byte startPosition, short gyroCrossSense)
        {
            byte numAccelGyroBytesInt = 6;
            byte numTempTimeBytesInt = 4;
            byte numCompBytesInt = 2;

            // All status reads use the unadvanced cursor, so they must run before the cursor moves
            // past the status block.
            AssignInterruptStatusInIntStreaming(streamingData, startPosition);
            featureIntAvailable = true;
            BitAssignmentFeatureInterruptInIntStreaming(streamingData, startPosition, isInterruptsPlotted);
            // Cleared after use, so later packets take the latching branch of
            // AssignFeatureInterruptStatus until a caller sets this flag again.
            isInterruptsPlotted = false;
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 5 : 6));
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, numAccelGyroBytesInt);
            startPosition += numAccelGyroBytesInt;
            _objGyroStreaming.AssignGyroData(streamingData, startPosition, numAccelGyroBytesInt, gyroCrossSense);
            startPosition += numAccelGyroBytesInt;
            // Skips one byte after the gyro block on I2C and two otherwise, before the
            // temperature.
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 1 : 2));
            AssignTemperature(streamingData, startPosition);
            startPosition += numCompBytesInt; //2bytes

            AssignSensorTime(streamingData, startPosition);
            if (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C) //Sensor Interface is Direct then, starPosition variable is to be added +5 otherwise +6 times for the SPi Interface
            {
                startPosition += numTempTimeBytesInt;
                startPosition++; //Directly this is to be added for direct Sensor Interface
            }
            else
            {
                startPosition += numTempTimeBytesInt;
                startPosition += 2; //This 2 times to be added for the Spi Sensor Interface
            }


            // AccConf and GyroConf sit back to back, so only the step after GyroConf depends on
            // the interface.
            AccConf = (ushort)((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition += 2;

            GyroConf = (ushort)((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));


            AccAltConf = (ushort)((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition += 2;


            GyroAltConf = (ushort)((streamingData[startPosition + 1] << 8) | streamingData[startPosition]);
            startPosition = (byte)(startPosition + (_objBMI3xyAsic.SensorInterface == GarmeZo.ESensorInterface.I2C ? 3 : 4));

            AltStatus = streamingData[startPosition];
            // Both accelerometer and gyroscope alternate status come from this one byte in this
            // layout.
            AltGyroStatus = AltStatus;
        }

        /// <summary>
        /// The isInterruptsPlotted parameter shadows the field of the same name; the caller's
        /// argument decides the branch.
        /// </summary>
        public void BitAssignmentFeatureInterruptInIntStreaming(byte[] streamingData, byte startPosition, bool isInterruptsPlotted)
        {
            AssignFeatureInterruptStatus(streamingData, startPosition, isInterruptsPlotted);

        }

        /// <summary>
        /// When isInterruptsPlotted is true, every flag is recomputed from bytes startPosition and
        /// startPosition + 2 (Tap from + 1 and + 3), and the second byte's value is kept in the
        /// properties ending in 2.
        /// </summary>
        public void AssignFeatureInterruptStatus(byte[] streamingData, byte startPosition, bool isInterruptsPlotted)
        {
            if (isInterruptsPlotted)
            {
                InterruptStatusNoMotionInt2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen01);
                InterruptStatusNoMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen01) | InterruptStatusNoMotionInt2);

                InterruptStatusAnyMotion2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen11);
                InterruptStatusAnyMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen11) | InterruptStatusAnyMotion2);

                InterruptStatusFlat2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen21);
                InterruptStatusFlat = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen21) | InterruptStatusFlat2);

                InterruptStatusOrientation2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen31);
                InterruptStatusOrientation = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen31) | InterruptStatusOrientation2);

                InterruptStatusStepDetector2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen41);
                InterruptStatusStepDetector = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen41) | InterruptStatusStepDetector2);

                InterruptStatusStepCounter2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen51);
                InterruptStatusStepCounter = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51) | InterruptStatusStepCounter2);

                InterruptStatusSigMotion2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen61);
                InterruptStatusSigMotion = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen61) | InterruptStatusSigMotion2);

                InterruptStatusTilt2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2], BitMaskPosition.PositionLen71);
                InterruptStatusTilt = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71) | InterruptStatusTilt2);

                InterruptStatusTap2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen01);
                InterruptStatusTap = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen01) | InterruptStatusTap2);

            }
            else
            {
                // Bits 0–7 of the first byte map to NoMotion through Tilt in order, and bit 0 of
                // the next byte maps to Tap. Flags are only ever set to 1 here, never cleared, so
                // a flag raised by an earlier packet stays at 1 until the other branch or
                // AssignInterruptStatus overwrites it.
                if (((streamingData[startPosition]) & 0x01) == 1)
                    InterruptStatusNoMotion = 1;
                if (((streamingData[startPosition] >> 1) & 0x01) == 1)
                    InterruptStatusAnyMotion = 1;
                if (((streamingData[startPosition] >> 2) & 0x01) == 1)
                    InterruptStatusFlat = 1;
                if (((streamingData[startPosition] >> 3) & 0x01) == 1)
                    InterruptStatusOrientation = 1;
                if (((streamingData[startPosition] >> 4) & 0x01) == 1)
                    InterruptStatusStepDetector = 1;
                if (((streamingData[startPosition] >> 5) & 0x01) == 1)
                    InterruptStatusStepCounter = 1;
                if (((streamingData[startPosition] >> 6) & 0x01) == 1)
                    InterruptStatusSigMotion = 1;
                if (((streamingData[startPosition] >> 7) & 0x01) == 1)
                    InterruptStatusTilt = 1;
                if (((streamingData[startPosition + 1]) & 0x01) == 1)
                    InterruptStatusTap = 1;

            }
        }

        /// <summary>
        /// FifoFull and FifoWM OR the same mask over bytes startPosition + 1 and + 3. AccelDRDY and
        /// GyroDRDY are taken from byte + 1 alone.
        /// </summary>
        public void AssignInterruptStatusInIntStreaming(byte[] streamingData, byte startPosition)
        {
            FifoFull = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen71) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen71));
            FifoWM = (byte)(BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen61) | BitMaskPosition.GetParamValue(streamingData[startPosition + 3], BitMaskPosition.PositionLen61));
            AccelDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen51);
            GyroDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition + 1], BitMaskPosition.PositionLen41);
        }
    }
}
