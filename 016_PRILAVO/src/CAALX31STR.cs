/*
 * Splits raw streaming frames into sensor readings. Accelerometer and gyroscope bytes go to the
 * owned AsicBMY42AccelStreaming and AsicBMY42GyroStreaming objects, while sensor time, interrupt
 * and general-purpose status bytes, temperature, and supply voltage and current are decoded into
 * properties here. Each BitAssignment method walks one frame layout by advancing a byte offset,
 * and many steps skip one extra byte when the CAALX31 passed to the constructor reports an I2C
 * interface, or when the bmi263 flag is set. Decoded values stay in the properties until a later
 * frame overwrites them, and the feature interrupt flags can stay latched at 1 across frames.
 */
using System.Linq;
using GarmeZo;

namespace PrilaVo
{
    public class CAALX31STR
    {
        /// <summary>
        /// Read only for SelectedSensorInterface, which decides the I2C extra-byte offsets.
        /// </summary>
        private readonly CAALX31 _objBMYAsic;
        public AsicBMY42AccelStreaming _objAccelStreaming;
        public AsicBMY42GyroStreaming _objGyroStreaming;

        public AsicBMY42GyroStreaming Gyro
        {
            get { return _objGyroStreaming; }
        }

        public AsicBMY42AccelStreaming Accel
        {
            get { return _objAccelStreaming; }
        }

        /// <summary>
        /// The two fusion-streaming objects are separate instances; no method in this class writes
        /// to them.
        /// </summary>
        public CAALX31STR(CAALX31 asic)
        {
            _objBMYAsic = asic;
            _objAccelStreaming = new AsicBMY42AccelStreaming();
            _objGyroStreaming = new AsicBMY42GyroStreaming();
            _objHoStreaming = new AsicFusionStreaming();
            _objImuStreaming = new AsicFusionStreaming();
        }

        public AsicFusionStreaming HoStreaming
        {
            get { return _objHoStreaming; }
        }

        public AsicFusionStreaming ImuStreaming
        {
            get { return _objImuStreaming; }
        }

        private double _sensorTime;
        /// <summary>
        /// Offset added to every decoded temperature, so a raw reading of 0 decodes to 23.
        /// </summary>
        byte byTemperature = 23;
        /// <summary>
        /// 1/512, the weight of one raw BMI2xy temperature LSB.
        /// </summary>
        double TemperatureConvfactor = 0.001953125;
        private short _hardwareInterrupt1;

        public double SensorTime
        {
            get { return _sensorTime; }
            // Stores the scaled value rather than the raw count: a raw count of 16 is stored as
            // 624.98.
            set { _sensorTime = 39.06125 * value; }
        }

        public short TemperatureRawBMI2xy { get; set; }

        public byte TemperatureLSB { get; set; }

        public byte TemperatureMSB { get; set; }

        public sbyte TemperatureRawBMA4xy { get; set; }

        public double TemperaturedegCelcius { get; set; }

        public bool IsQuadratureDataAvailable { get; set; }

        public short HardwareInterrupt1
        {
            get { return _hardwareInterrupt1; }
            set { _hardwareInterrupt1 = value; }
        }
        private short _hardwareInterrupt2;

        public short HardwareInterrupt2
        {
            get { return _hardwareInterrupt2; }
            set { _hardwareInterrupt2 = value; }
        }

        public byte InterruptStatusA { get; set; }

        public byte InterruptStatusB { get; set; }

        public byte InterruptStatusC { get; set; }

        public byte InterruptStatusD { get; set; }

        public byte InterruptStatusE { get; set; }

        public byte InterruptStatusF { get; set; }

        public byte InterruptStatusG { get; set; }

        public byte InterruptStatusH { get; set; }

        public byte GP0 { get; set; }

        public byte GP1 { get; set; }

        public byte GP2 { get; set; }

        public byte GP3 { get; set; }

        public byte GP4 { get; set; }

        public byte GP5 { get; set; }

        public byte GP6 { get; set; }

        public byte GP7 { get; set; }

        public byte FifoFull { get; set; }

        public byte FifoWM { get; set; }

        public byte MagDRDY { get; set; }

        public byte AccelDRDY { get; set; }

        public byte GyroDRDY { get; set; }

        public AsicFusionStreaming _objHoStreaming;
        public AsicFusionStreaming _objImuStreaming;

        public void BitAssignment(byte[] streamingData, byte startPosition, bool magEnabled, bool _isBmi2xy,
            bool bmi263, bool bmiOIS)
        {
            // startPosition is passed by ref only from this method's own copy, so the caller's
            // offset does not move.
            BitAssignmentSensorData(streamingData, ref startPosition, _isBmi2xy, bmi263, bmiOIS);
        }

        public void BitAssignmentDataBMI260(byte[] streamingData, byte startPosition, short gyroCrossSenseValue, bool bmi263)
        {
            // Frame layout on SPI without bmi263: accel at 0-5, gyro at 6-11, sensor time at 12,
            // interrupt status at 16-20 and temperature at 21-22; I2C or bmi263 moves interrupt
            // status and temperature one byte later.
            byte xyzAxesLength = 6, senstimeLength = 4,tempLength =2;

            _objAccelStreaming.AssignAccelData(streamingData, startPosition, xyzAxesLength);
            // startPosition is a byte, so each += wraps modulo 256 and frames longer than 255
            // bytes cannot be addressed.
            startPosition += xyzAxesLength;

            _objGyroStreaming.AssignGyroData(streamingData, startPosition, xyzAxesLength, gyroCrossSenseValue);
            startPosition += xyzAxesLength;

            AssignSensorTime(streamingData, startPosition);
            // I2C is tested first, so an I2C frame advances 5 bytes whether or not bmi263 is set.
            if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                startPosition += 5;
            else if (bmi263)
                startPosition += ((byte)(senstimeLength + 1));
            else
                startPosition += senstimeLength;

            AssignInterruptStatusInIntStreaming(streamingData, startPosition);
            startPosition += 5;

            // true selects the two-byte signed temperature form.
            AssignTemperature(streamingData, startPosition, true);
            startPosition += tempLength;
        }

        /*For BMA4xy sensor interrupt streaming added to avoid sensortime assignment which is not required*/
        public void BitAssignmentInterruptStreamingDataBMA4xy(byte[] streamingData, byte startPosition)
        {
            // Layout from the start offset: five interrupt status bytes, a one-byte temperature at
            // +5, GP4-GP7 at +7 (+8 on I2C), accel at +11 (+13 on I2C) and sensor time at +17 (+19
            // on I2C). Each I2C step adds one byte, so the offsets drift further with every step.
            byte xyzAxesLength = 6, senstimeLength = 4, tempLength = 2;

            AssignInterruptStatusInIntStreaming(streamingData, startPosition);
            startPosition += 5;

            // false selects the single signed-byte temperature.
            AssignTemperature(streamingData, startPosition, false);
            if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                startPosition += ((byte)(tempLength + 1));
            else
                startPosition += tempLength;

            AssignGPInterruptStatus(streamingData, startPosition);

            if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                startPosition += ((byte)(senstimeLength + 1));
            else
                startPosition += senstimeLength;

            _objAccelStreaming.AssignAccelData(streamingData, startPosition, xyzAxesLength);
            startPosition += xyzAxesLength;

            AssignSensorTime(streamingData, startPosition);
        }

        public void BitAssignmentFeatureInterruptInIntStreaming(byte[] streamingData, byte startPosition, bool isInterruptsPlotted,bool bmi263 = false)
        {
            byte InterruptLength = 1;
            // Reads the single status byte at startPosition.
            AssignFeatureInterruptStatus(streamingData, startPosition, isInterruptsPlotted);
            startPosition += InterruptLength;
        }

        private void BitAssignmentSensorData(byte[] streamingData, ref byte startPosition, bool _isBmi2xy, bool bmi263, bool bmiOIS)
        {
            // Non-BMI2xy layout: accel at 0-5, sensor time at 6 (three bytes read, four skipped),
            // interrupt and GP0-GP3 status at 10-15, one-byte temperature at 16, GP4-GP7 at 18 (19
            // on I2C) and hardware interrupts four bytes later at 22 (23 on I2C).
            if (!_isBmi2xy)
            {
                _objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);
                startPosition += 6; //Sensortime

                AssignSensorTime(streamingData, startPosition);
                startPosition += 4; //Sensortime and Interrupt

                AssignInterruptStatus(streamingData, startPosition);
                startPosition += 6;//Interrupt and Temperature

                AssignTemperature(streamingData, startPosition, _isBmi2xy);

                //Temperature
                if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                    startPosition += 3;
                else
                    startPosition += 2;

                AssignGPInterruptStatus(streamingData, startPosition);
                startPosition += 4;	//GP + AuxData

                AssignHardwareInterruptStatus(streamingData, startPosition);
            }
            else
            {
                //OIS ENABLED
                if (bmiOIS == true)
                {
                    _objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);
                    startPosition += 6;
                                      
                    AssignHardwareInterruptStatus(streamingData, startPosition);
                }
                else
                {
                    _objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);
                    // The gap after accel is 6 bytes on SPI, 7 on I2C and 8 with bmi263 on SPI,
                    // with I2C taking precedence when both apply. Sensor time follows the gap,
                    // interrupt status four bytes later and hardware interrupts six bytes after
                    // that, so on SPI they sit at 6, 10 and 16.
                    if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                        startPosition += 7;
                   else if (bmi263)
                        startPosition += 8;
                    else
                        startPosition += 6;

                    AssignSensorTime(streamingData, startPosition);
                    startPosition += 4;

                    AssignInterruptStatus(streamingData, startPosition);
                    startPosition += 6;

                    AssignHardwareInterruptStatus(streamingData, startPosition);
                }
            }
        }

        public void BitAssignmentGyroData(byte[] streamingData, byte startPosition, short gyroCrossSenseValue, bool bmi263,
           bool bmiOIS = false)
        {
            // The gyro object decodes six bytes from startPosition; sensor time and temperature
            // are read after it only when bmiOIS is false.
            _objGyroStreaming.AssignGyroData(streamingData, startPosition, 6, gyroCrossSenseValue);

            if (bmiOIS != true)
            {
                // Sensor time sits at +6 on SPI, +7 on I2C or +8 with bmi263, and temperature then
                // follows at +9, +11 or +13 respectively.
                if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                    startPosition += 7;
                else if (bmi263)
                    startPosition += 8;
                else
                    startPosition += 6;

                AssignSensorTime(streamingData, startPosition);
                if (_objBMYAsic.SelectedSensorInterface == ESensorInterface.I2C)
                    startPosition += 4;
                else if (bmi263)
                    startPosition += 5;
                else
                    startPosition += 3;

                // Two-byte signed temperature.
                AssignTemperature(streamingData, startPosition, true);
            }
        }

        public void AssignGPInterruptStatus(byte[] streamingData, byte startPosition)
        {
            // Four consecutive bytes fill GP4-GP7 in order; AssignInterruptStatus and
            // AssignInterruptStatusInIntStreaming fill GP0-GP3 the same way.
            GP4 = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen08);
            GP5 = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
               BitMaskPosition.PositionLen08);
            GP6 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2],
               BitMaskPosition.PositionLen08);
            GP7 = BitMaskPosition.GetParamValue(streamingData[startPosition + 3],
               BitMaskPosition.PositionLen08);
        }

        public void AssignSensorTime(byte[] streamingData, byte startPosition)
        {
            byte lsb = 0, xsblsb = 0, xsbmsb = 0, i = 0;
            // 24-bit little-endian count from three bytes, so 0x10, 0x00, 0x00 gives 16, which the
            // SensorTime setter stores as 624.98. Most callers still advance four bytes after
            // this.
            lsb = streamingData[startPosition + i++];
            xsblsb = streamingData[startPosition + i++];
            xsbmsb = streamingData[startPosition + i++];
            SensorTime = (uint)((xsbmsb << 16) | (xsblsb << 8) | (lsb));
        }

        private void AssignHardwareInterruptStatus(byte[] streamingData, byte startPosition)
        {
            // Raw bytes are widened to short without masking.
            HardwareInterrupt1 = streamingData[startPosition];
            HardwareInterrupt2 = streamingData[startPosition + 1];
        }

        public void AssignInterruptStatus(byte[] streamingData, byte startPosition)
        {
            // Byte 0 fills the eight status flags A-H, byte 1 the FIFO and data-ready flags, and
            // bytes 2-5 GP0-GP3, so six bytes are read from startPosition. Every flag is
            // overwritten, unlike in the unplotted branch of AssignFeatureInterruptStatus.
            InterruptStatusA = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen01);
            InterruptStatusB = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen11);
            InterruptStatusC = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen21);
            InterruptStatusD = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen31);
            InterruptStatusE = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen41);
            InterruptStatusF = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen51);
            InterruptStatusG = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen61);
            InterruptStatusH = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen71);
            FifoFull = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen01);
            FifoWM = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen11);
            MagDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen51);
            AccelDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen71);
            GyroDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen61);
            GP0 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2],
                BitMaskPosition.PositionLen08);
            GP1 = BitMaskPosition.GetParamValue(streamingData[startPosition + 3],
                BitMaskPosition.PositionLen08);
            GP2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 4],
                BitMaskPosition.PositionLen08);
            GP3 = BitMaskPosition.GetParamValue(streamingData[startPosition + 5],
                BitMaskPosition.PositionLen08);
        }

        public void AssignInterruptStatusInIntStreaming(byte[] streamingData, byte startPosition)
        {
            // Five-byte variant: the FIFO and data-ready byte comes first and GP0-GP3 follow;
            // InterruptStatusA-H are left untouched.
            FifoFull = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen01);
            FifoWM = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen11);
            MagDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen51);
            AccelDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen71);
            GyroDRDY = BitMaskPosition.GetParamValue(streamingData[startPosition],
                BitMaskPosition.PositionLen61);
            GP0 = BitMaskPosition.GetParamValue(streamingData[startPosition + 1],
                BitMaskPosition.PositionLen08);
            GP1 = BitMaskPosition.GetParamValue(streamingData[startPosition + 2],
                BitMaskPosition.PositionLen08);
            GP2 = BitMaskPosition.GetParamValue(streamingData[startPosition + 3],
                BitMaskPosition.PositionLen08);
            GP3 = BitMaskPosition.GetParamValue(streamingData[startPosition + 4],
                BitMaskPosition.PositionLen08);
        }

        public void AssignFeatureInterruptStatus(byte[] streamingData, byte startPosition, bool isInterruptsPlotted)
        {
            // When plotted, all eight flags are rewritten from the byte on every frame.
            if (isInterruptsPlotted == true)
            {
                InterruptStatusA = BitMaskPosition.GetParamValue(streamingData[startPosition],
                        BitMaskPosition.PositionLen01);
                InterruptStatusB = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen11);
                InterruptStatusC = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen21);
                InterruptStatusD = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen31);
                InterruptStatusE = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen41);
                InterruptStatusF = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen51);
                InterruptStatusG = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen61);
                InterruptStatusH = BitMaskPosition.GetParamValue(streamingData[startPosition],
                    BitMaskPosition.PositionLen71);
            }
            else
            {
                // The unplotted path only raises flags: a set bit writes 1 and a clear bit leaves
                // the old value, so a flag stays 1 until another method overwrites it. For byte
                // 0x05, A and C become 1 and the rest keep their values.
                if ((streamingData[startPosition] & 0x01) == 1)
                {
                    InterruptStatusA = 1;
                }
                if (((streamingData[startPosition] >> 1) & 0x01) == 1)
                {
                    InterruptStatusB = 1;
                }
                if (((streamingData[startPosition] >> 2) & 0x01) == 1)
                {
                    InterruptStatusC = 1;
                }
                if (((streamingData[startPosition] >> 3) & 0x01) == 1)
                {
                    InterruptStatusD = 1;
                }
                if (((streamingData[startPosition] >> 4) & 0x01) == 1)
                {
                    InterruptStatusE = 1;
                }
                if (((streamingData[startPosition] >> 5) & 0x01) == 1)
                {
                    InterruptStatusF = 1;
                }
                if (((streamingData[startPosition] >> 6) & 0x01) == 1)
                {
                    InterruptStatusG = 1;
                }
                if (((streamingData[startPosition] >> 7) & 0x01) == 1)
                {
                    InterruptStatusH = 1;
                }
            }
        }

        public bool IsFeatureInterruptAvailable()
        {
            // True if any of A-H equals 1; a flag holding some other nonzero value does not count.
            var isBlanklogging = InterruptStatusA == 1 ? true :
                     InterruptStatusB == 1 ? true :
                     InterruptStatusC == 1 ? true :
                     InterruptStatusD == 1 ? true :
                     InterruptStatusE == 1 ? true :
                     InterruptStatusE == 1 ? true :
                     InterruptStatusF == 1 ? true :
                     InterruptStatusG == 1 ? true :
                     InterruptStatusH == 1 ? true :
                     false;
            return isBlanklogging;
        }

        private void AssignTemperature(byte[] streamingData, byte startPosition,bool _isBmi260)
        {
            byte lsb = 0, msb = 0, i = 0;

            // BMI2xy: the signed 16-bit little-endian raw value times 1/512 plus 23, so raw 512
            // gives 24.0 and raw -1024 gives 21.0. The raw bytes are also kept in TemperatureMSB
            // and TemperatureLSB.
            if (_isBmi260)
            {
                lsb = streamingData[startPosition + i++];
                msb = streamingData[startPosition + i++];

                TemperatureRawBMI2xy = (short)((msb << 8) | (lsb));
                TemperaturedegCelcius = ((TemperatureRawBMI2xy * TemperatureConvfactor) + byTemperature);
                TemperatureMSB = msb;
                TemperatureLSB = lsb;
            }
            else
            {
                // Other sensors: one byte reinterpreted as signed and counted in whole degrees
                // plus 23, so 0xFE gives 21. TemperatureMSB and TemperatureLSB keep their older
                // values.
                var data = streamingData[startPosition + i++];
                TemperatureRawBMA4xy = (sbyte)data;
                TemperaturedegCelcius = TemperatureRawBMA4xy + byTemperature;
            }
        }

        public void AssignCurrentMeasurements(byte[] streamingdata, byte startPosition)
        {
            // Four 32-bit big-endian words, unlike the little-endian sensor fields; a first byte
            // of 0x80 or more makes the int negative.
            int _VDDBinaryValue = (streamingdata[startPosition] << 24) | (streamingdata[startPosition + 1] << 16) | (streamingdata[startPosition + 2] << 8) | (streamingdata[startPosition + 3]);
            int _VDDCurrentBinaryValue = (streamingdata[startPosition + 4] << 24) | (streamingdata[startPosition + 5] << 16) | (streamingdata[startPosition + 6] << 8) | (streamingdata[startPosition + 7]);
            int _VDDIOBinaryValue = (streamingdata[startPosition + 8] << 24) | (streamingdata[startPosition + 9] << 16) | (streamingdata[startPosition + 10] << 8) | (streamingdata[startPosition + 11]);
            int _VDDIOCurrentBinaryValue = (streamingdata[startPosition + 12] << 24) | (streamingdata[startPosition + 13] << 16) | (streamingdata[startPosition + 14] << 8) | (streamingdata[startPosition + 15]);

            // Voltage is raw times 4.096 over 2^23-1, so a raw word of 8388607 gives 4.096; the
            // currents use the same scale divided by 12.
            VDDVoltage = (_VDDBinaryValue * 4.096) / ((System.Math.Pow(2, 23)) -1);
            VDDCurrent = (_VDDCurrentBinaryValue * 4.096) / (12 * ((System.Math.Pow(2, 23)) - 1));
            VDDIOVoltage = (_VDDIOBinaryValue * 4.096) / ((System.Math.Pow(2, 23)) - 1);
            VDDIOCurrent = (_VDDIOCurrentBinaryValue * 4.096) / (12 * ((System.Math.Pow(2, 23)) - 1));

            VDDCurrent = VDDCurrent / 100; // Since Gain is set to 100
            VDDIOCurrent = VDDIOCurrent / 100; // Since Gain is set to 100

            // The VDD current ends in mA and the VDDIO current in µA, so the products below are in
            // mW and µW respectively, provided the voltages are in volts.
            VDDCurrent = VDDCurrent * 1000; // Current conversion from Amp to MilliAmp
            VDDIOCurrent = VDDIOCurrent * 1000000; //Current conversion from Amp to Micro Amp

            VDDPower = VDDVoltage * VDDCurrent; // Power = Voltage * Current
            VDDIOPower = VDDIOVoltage * VDDIOCurrent; // Power = Voltage * Current
        }

        public double VDDVoltage { get; set; }

        public double VDDCurrent { get; set; }

        public double VDDPower { get; set; }

        public double VDDIOVoltage { get; set; }

        public double VDDIOCurrent { get; set; }

        public double VDDIOPower { get; set; }

        public byte ExtensionBoardSlot { get; set; }
    }
}
