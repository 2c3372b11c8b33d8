using System;
using System.Linq;

namespace PrilaVo
{
    /// <summary>
    /// Class containing all the streaming data 
    /// </summary>
    public class CAAMN944STR
    {
        //Temperature conversion factors
        /// <summary>
        /// Temperature conversion factor celcius
        /// </summary>
        private readonly double TEMPERATURE_CONVERSION_FACTOR_CELCIUS = 1;
        /// <summary>
        /// Temperature conversion factor fahrenheit
        /// </summary>
        private readonly double TEMPERATURE_CONVERSION_FACTOR_FAHRENHEIT = 0.5;
        /// <summary>
        /// The raw temperature byte is divided by this factor: 1 keeps Celsius, and 0.5 doubles the
        /// value, so 25 becomes 50.
        /// </summary>
        private double TEMPERATURE_CONVERSION_FACTOR = 1;
        private sbyte _temperatureData;
        /// <summary>
        /// Interrupt status register
        /// </summary>
        private byte _interruptData;
        private AccelStreaming _objAccelStreaming;
        private MagStreaming _objMagStreaming;
        private GyroStreaming _objGyroStreaming;
        private FusionStreaming _objFusionStreaming;

        #region Booleans
        private bool _accelSlowNoMotionInterrupt;
        private bool _accelHighGInterrupt;
        private bool _accelSlopeInterrupt;
        private bool _gyroHighRateInterrupt;
        private bool _gyroAnyMotionInterrupt;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CAAMN944STR()
        {
            _objAccelStreaming = new AccelStreaming();
            _objMagStreaming = new MagStreaming();
            _objGyroStreaming = new GyroStreaming();
            _objFusionStreaming = new FusionStreaming();
        }
        /// <summary>
        /// Acceleration streaming data.
        /// </summary>
        /// <value>The accel.</value>
        public AccelStreaming Accel
        {
            get { return _objAccelStreaming; }
        }
        /// <summary>
        /// Magnetometer streaming data.
        /// </summary>
        /// <value>The mag.</value>
        public MagStreaming Mag
        {
            get { return _objMagStreaming; }
        }
        /// <summary>
        /// Gyrometer streaming data.
        /// </summary>
        /// <value>The gyro.</value>
        public GyroStreaming Gyro
        {
            get { return _objGyroStreaming; }
        }
        /// <summary>
        /// Fusion streaming data.Consist of gravity,Linear acceleration,Quaternion and euler angles
        /// </summary>
        /// <value>The fusion.</value>
        public FusionStreaming Fusion
        {
            get { return _objFusionStreaming; }
        }
        /// <summary>
        /// Temperature value from MMP
        /// </summary>
        /// <value>The temprature.</value>
        public sbyte Temperature
        {
            get { return _temperatureData; }
            set
            {
                this._temperatureData = value;
                // The division result is cast back to sbyte, so with the 0.5 factor any raw value
                // above 63 or below -64 is truncated.
                this._temperatureData = (sbyte)(_temperatureData / TEMPERATURE_CONVERSION_FACTOR);
            }
        }
        /// <summary>
        /// Hardware Interrupt
        /// </summary>
        /// <value>Hardware Interrupt data.</value>
        public byte HWInt
        {
            get;
            set;
        }
        /// <summary>
        /// Interrupt status register
        /// </summary>
        public byte Interrupt
        {
            get
            {
                return _interruptData;
            }
            set
            {
                _interruptData = value;
                // Bits 7, 6, 5, 3 and 2 map to the five interrupt flags, and the other bits are
                // ignored; each flag is refreshed on every assignment.
                _accelSlowNoMotionInterrupt = Convert.ToBoolean(BitMaskPosition.GetParamValue(_interruptData, BitMaskPosition.PositionLen71));
                _accelSlopeInterrupt = Convert.ToBoolean(BitMaskPosition.GetParamValue(_interruptData, BitMaskPosition.PositionLen61));
                _accelHighGInterrupt = Convert.ToBoolean(BitMaskPosition.GetParamValue(_interruptData, BitMaskPosition.PositionLen51));
                _gyroHighRateInterrupt = Convert.ToBoolean(BitMaskPosition.GetParamValue(_interruptData, BitMaskPosition.PositionLen31));
                _gyroAnyMotionInterrupt = Convert.ToBoolean(BitMaskPosition.GetParamValue(_interruptData, BitMaskPosition.PositionLen21));
            }
        }
        /// <summary>
        /// Accelerometer High G Interrupt
        /// </summary>
        /// <value>The accel G interrupt.</value>
        public bool AccelHighGInterrupt
        {
            get
            {
                return _accelHighGInterrupt;
            }
        }
        /// <summary>
        /// Accelerometer Slow No Motion Interrupt.
        /// </summary>
        /// <value>The accel slow no motion interrupt.</value>
        public bool AccelSlowNoMotionInterrupt
        {
            get
            {
                return _accelSlowNoMotionInterrupt;
            }
        }
        /// <summary>
        /// Accelerometer Slope Interrupt.
        /// </summary>
        /// <value>The accel slope interrupt.</value>
        public bool AccelSlopeInterrupt
        {
            get
            {
                return _accelSlopeInterrupt;
            }
        }
        /// <summary>
        /// Gyrometer High Rate Interrupt.
        /// </summary>
        /// <value>The gyro high rate interrupt.</value>
        public bool GyroHighRateInterrupt
        {
            get
            {
                return _gyroHighRateInterrupt;
            }
        }
        /// <summary>
        /// Gyrometer Interrupt.
        /// </summary>
        /// <value>The gyro any motion interrupt.</value>
        public bool GyroAnyMotionInterrupt
        {
            get
            {
                return _gyroAnyMotionInterrupt;
            }
        }

        #region CalibrationStatus
        /// <summary>
        /// Accelero meter Calibration Status
        /// </summary>
        /// <value>The Accel slow calibration status.</value>
        public byte AccelCalibrationStatus
        {
            get;
            set;
        }
        /// <summary>
        /// Mag meter Calibration Status
        /// </summary>
        /// <value>The mag calibration status.</value>
        public byte MagCalibrationStatus
        {
            get;
            set;
        }
        /// <summary>
        /// Gyro Calibration Status
        /// </summary>
        /// <value>The gyro calibration status.</value>
        public byte GyroCalibrationStatus
        {
            get;
            set;
        }
        /// <summary>
        /// System Calibration Status
        /// </summary>
        /// <value>The system calibration status.</value>
        public byte SystemCalibrationStatus
        {
            get;
            set;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Method to assign all received bytes with corresponding parameters
        /// </summary>
        /// <param name="streamingData">Received streaming data.</param>
        /// <param name="startPosition">start byte position for this status in streaming data.</param>
        public void BitAssignment(byte[] streamingData, byte startPosition)
        {
            // The fusion-mode frame order is 18 sensor bytes, 26 fusion bytes, temperature,
            // calibration, one unused byte, interrupt, then hardware interrupt.
            BitAssignmentSensorMode(streamingData, ref startPosition, false);

            BitAssignmentFusionMode(streamingData, ref startPosition);

            BitAssignmentTempData(streamingData, ref startPosition);

            BitAssignmentCalibrationStatus(streamingData, ref startPosition);

            // After 18+26+1+1 bytes from a start of 0, the interrupt byte sits at offset 47 and
            // the hardware interrupt byte at 48.
            startPosition++;                                                 // Not in use
            BitAssignmentInterruptData(streamingData, startPosition);       // Interrupt status

            startPosition++;
            BitAssignmentHardwareInterruptData(streamingData, startPosition);  // Hardware Interrupt
        }
        /// <summary>
        /// Method to assign all received bytes with corresponding parameters
        /// </summary>
        /// <param name="streamingData">Received streaming data.</param>
        /// <param name="startPosition">start byte position for this status in streaming data.</param>
        public void BitAssignmentForSensorMode(byte[] streamingData, byte startPosition)
        {
            // In sensor mode each axis block is 7 bytes wide, so temperature is at offset 21,
            // interrupt at 24 and hardware interrupt at 26.
            BitAssignmentSensorMode(streamingData, ref startPosition, true);

            BitAssignmentTempData(streamingData, ref startPosition);

            startPosition += 2;                                                 // Not in use and Reading counter
            BitAssignmentInterruptData(streamingData, startPosition);          // Interrupt status

            startPosition += 2;                                               // Filler byte
            BitAssignmentHardwareInterruptData(streamingData, startPosition); // Hardware Interrupt
        }
        /// <summary>
        /// Assigns Bitk the sensor mode.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="sensormode"> If true it corresponds to Sensor mode</param>
        private void BitAssignmentSensorMode(byte[] streamingData, ref byte startPosition, bool sensormode = false)
        {
            // The offset is a byte, so a frame offset past 255 wraps around and the data is read
            // from the wrong place.
            _objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);

            // Only 6 bytes are decoded per block, and the 7th byte in sensor mode is skipped.
            if (sensormode)
                startPosition = (byte)(startPosition + (byte)7);
            else
                startPosition = (byte)(startPosition + (byte)6);

            _objMagStreaming.AssignMagData(streamingData, startPosition, 6);

            if (sensormode)
                startPosition = (byte)(startPosition + (byte)7);
            else
                startPosition = (byte)(startPosition + (byte)6);

            _objGyroStreaming.AssignGyroData(streamingData, startPosition, 6);

            if (sensormode)
                startPosition = (byte)(startPosition + (byte)7);
            else
                startPosition = (byte)(startPosition + (byte)6);

        }
        /// <summary>
        /// Assigns the fusion mode.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        private void BitAssignmentFusionMode(byte[] streamingData, ref byte startPosition)
        {
            //Euler Data
            _objFusionStreaming.AssignEulerData(streamingData, (byte)(startPosition), 6);

            //Quaternion Data
            startPosition = (byte)(startPosition + (byte)6);
            // The quaternion takes 8 bytes, four 16-bit parts, while the other fusion blocks are 6
            // bytes each.
            _objFusionStreaming.AssignQuaternionData(streamingData, (byte)(startPosition), 8);

            //Linera Acceleration Data
            startPosition = (byte)(startPosition + (byte)8);
            _objFusionStreaming.AssignLinearAccelData(streamingData, (byte)(startPosition), 6);

            //Gravity Vector Data
            startPosition = (byte)(startPosition + (byte)6);
            _objFusionStreaming.AssignGravityVectorData(streamingData, (byte)(startPosition), 6);
            // This leaves startPosition 26 bytes on from its start, ready for the temperature
            // byte.
            startPosition = (byte)(startPosition + (byte)6);
        }
        /// <summary>
        /// Assigns the temp data.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        private void BitAssignmentTempData(byte[] streamingData, ref byte startPosition)
        {
            //Assign
            Temperature = (sbyte)streamingData[startPosition++];
        }
        /// <summary>
        /// Selected Unit
        /// </summary>
        /// <param name="tempUnit"></param>

        public void SelectedUnit(byte tempUnit)
        {
            // 0 and any unknown value choose Celsius, and 1 chooses Fahrenheit.
            switch (tempUnit)
            {
                case 0:
                    TEMPERATURE_CONVERSION_FACTOR = TEMPERATURE_CONVERSION_FACTOR_CELCIUS;
                    break;
                case 1:
                    TEMPERATURE_CONVERSION_FACTOR = TEMPERATURE_CONVERSION_FACTOR_FAHRENHEIT;
                    break;
                default:
                    TEMPERATURE_CONVERSION_FACTOR = TEMPERATURE_CONVERSION_FACTOR_CELCIUS;
                    break;
            }
        }
        /// <summary>
        /// Assigns the status of the calibration.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        private void BitAssignmentCalibrationStatus(byte[] streamingData, ref byte startPosition)
        {
            // One byte holds four 2-bit fields, so each status runs from 0 to 3; 0xE4 gives system
            // 3, gyro 2, accel 1 and mag 0.
            byte byteCalibrationStatus = streamingData[startPosition++];
            byte maskMagstatus = 0x03; //b'00000000000011
            byte maskAccelStatus = 0x0C;//b'00000000001100
            byte maskGyroStatus = 0x30;//b'00000000110000
            byte maskSystemStatus = 0xC0;//b'00000011000000

            MagCalibrationStatus = (byte)(byteCalibrationStatus & maskMagstatus);
            AccelCalibrationStatus = (byte)((byteCalibrationStatus & maskAccelStatus) >> 2);
            GyroCalibrationStatus = (byte)((byteCalibrationStatus & maskGyroStatus) >> 4);
            SystemCalibrationStatus = (byte)((byteCalibrationStatus & maskSystemStatus) >> 6);
        }
        /// <summary>
        /// Assigns the status of the interrupt.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        private void BitAssignmentInterruptData(byte[] streamingData, byte startPosition)
        {
            Interrupt = streamingData[startPosition];
        }
        /// <summary>
        /// Assigns the status of the hardware interrupt.
        /// </summary>
        /// <param name="streamingData">Streaming data.</param>
        /// <param name="startPosition">Start position.</param>
        private void BitAssignmentHardwareInterruptData(byte[] streamingData, byte startPosition)
        {
            HWInt = streamingData[startPosition];
        }
        #endregion
    }
}
