using System;

namespace PrilaVo
{
    /// <summary>
    /// A class to handle Interrupt values from the USB stream data
    /// </summary>
    public class AsicBAI160InterruptStreaming
    {
        #region :: Members :: Private Members
        /// <summary>
        /// Represents a Status for Any Motion interruption
        /// </summary>
        private bool _intAnyMotionStatus = false;

        /// <summary>
        /// Represents a Status for Pmu Trigger interruption
        /// </summary>
        private bool _intPmuTriggerStatus = false;

        /// <summary>
        /// Represents a Status for Double Tap interruption
        /// </summary>
        private bool _intDoubleTapStatus = false;

        /// <summary>
        /// Represents a Status for Single Tap interruption
        /// </summary>
        private bool _intSingleTapStatus = false;

        /// <summary>
        /// Represents a Status for Orient interruption
        /// </summary>
        private bool _intOrientStatus = false;

        /// <summary>
        /// Represents a Status for Flat interruption
        /// </summary>
        private bool _intFlatStatus = false;

        /// <summary>
        /// Represents a Status for High G interruption
        /// </summary>
        private bool _intHighGStatus = false;

        /// <summary>
        /// Represents a Status for Low G interruption
        /// </summary>
        private bool _intLowGStatus = false;

        /// <summary>
        /// Represents a Status for Data Ready interruption
        /// </summary>
        private byte _intDataReadyStatus = 0x00;

        /// <summary>
        /// Represents a Status for Fifo Full interruption
        /// </summary>
        private bool _intFifoFullStatus = false;

        /// <summary>
        /// Represents a Status for Fifo Watermark interruption
        /// </summary>
        private bool _intFifoWatermarkStatus = false;

        /// <summary>
        /// Represents a Status for No Motion interruption
        /// </summary>
        private bool _intNoMotionStatus = false;

        /// <summary>
        /// Represents a Status for Any Motion First X interruption
        /// </summary>
        private bool _intAnyMotionFirstXStatus = false;

        /// <summary>
        /// Represents a Status for Any Motion First Y interruption
        /// </summary>
        private bool _intAnyMotionFirstYStatus = false;

        /// <summary>
        /// Represents a Status for Any Motion First Z interruption
        /// </summary>
        private bool _intAnyMotionFirstZStatus = false;

        /// <summary>
        /// Represents a Status for Any Motion Sign interruption
        /// </summary>
        private bool _intAnyMotionSignStatus = false;

        /// <summary>
        /// Represents a Status for Tap First X interruption
        /// </summary>
        private bool _intTapFirstXStatus = false;

        /// <summary>
        /// Represents a Status for Tap First Y interruption
        /// </summary>
        private bool _intTapFirstYStatus = false;

        /// <summary>
        /// Represents a Status for Tap First Z interruption
        /// </summary>
        private bool _intTapFirstZStatus = false;

        /// <summary>
        /// Represents a Status for Tap sign interruption
        /// </summary>
        private bool _intTapSignStatus = false;

        /// <summary>
        /// Represents a Status for High X interruption
        /// </summary>
        private bool _intHighXStatus = false;

        /// <summary>
        /// Represents a Status for High Y interruption
        /// </summary>
        private bool _intHighYStatus = false;

        /// <summary>
        /// Represents a Status for High Z interruption
        /// </summary>
        private bool _intHighZStatus = false;

        /// <summary>
        /// Represents a Status for High Sign interruption
        /// </summary>
        private bool _intHighSignStatus = false;

        /// <summary>
        /// Represents a Status for Orient XY Plane interruption
        /// </summary>
        private byte _intOrientXYPlane = 0x00;

        /// <summary>
        /// Represents a Status for Z Axis interruption
        /// </summary>
        private bool _intOrientZAxis = false;

        /// <summary>
        /// Represents a Status for Flat Position interruption
        /// </summary>
        private bool _intFlatPositionStatus = false;

        /// <summary>
        /// To hold the interrupt status 0 value
        /// </summary>
        private byte _intStatus1 = 0x00;

        /// <summary>
        /// To hold the interrupt status 1 value
        /// </summary>
        private byte _intStatus2 = 0x00;

        /// <summary>
        /// To hold the interrupt status 2 value
        /// </summary>
        private byte _intStatus3 = 0x00;

        /// <summary>
        /// To hold the interrupt status 3 value
        /// </summary>
        private byte _intStatus4 = 0x00;

        /// <summary>
        /// To hold the sgnificant motion interrupt status value
        /// </summary>
        private bool _significantMotionStatus = false;

        /// <summary>
        /// To hold the step detected interrupt status value
        /// </summary>
        private bool _stepDetectorStatus = false;
        #endregion
        #region :: Properties :: Public Properties
        /// <summary>
        /// Gets the Any Motion status of OnChip interruption.
        /// </summary>
        public bool AnyMotionStatus
        {
            get
            {
                return _intAnyMotionStatus;
            }
        }

        /// <summary>
        /// Gets the Pmu Trigger status of OnChip interruption.
        /// </summary>
        public bool PmuTriggerStatus
        {
            get
            {
                return _intPmuTriggerStatus;
            }
        }

        /// <summary>
        /// Gets the Double Tap status of OnChip interruption
        /// </summary>
        public bool DoubleTapStatus
        {
            get
            {
                return _intDoubleTapStatus;
            }
        }

        /// <summary>
        /// Gets the Single Tap status of OnChip interruption
        /// </summary>
        public bool SingleTapStatus
        {
            get
            {
                return _intSingleTapStatus;
            }
        }

        /// <summary>
        /// Gets the Orient status of OnChip interruption
        /// </summary>
        public bool OrientStatus
        {
            get
            {
                return _intOrientStatus;
            }
        }

        /// <summary>
        /// Gets the Flat status of OnChip interruption
        /// </summary>
        public bool FlatStatus
        {
            get
            {
                return _intFlatStatus;
            }
        }

        /// <summary>
        /// Gets the High G status of OnChip interruption
        /// </summary>
        public bool HighGStatus
        {
            get
            {
                return _intHighGStatus;
            }
        }

        /// <summary>
        /// Gets the Low G status of OnChip interruption
        /// </summary>
        public bool LowGStatus
        {
            get
            {
                return _intLowGStatus;
            }
        }

        /// <summary>
        /// Gets the Data Ready status of OnChip interruption
        /// </summary>
        public byte DataReadyStatus
        {
            get
            {
                return _intDataReadyStatus;
            }
        }

        /// <summary>
        /// Gets the Fifo Full status of OnChip interruption
        /// </summary>
        public bool FifoFullStatus
        {
            get
            {
                return _intFifoFullStatus;
            }
        }

        /// <summary>
        /// Gets the Fifo Watermark status of OnChip interruption
        /// </summary>
        public bool FifoWatermarkStatus
        {
            get
            {
                return _intFifoWatermarkStatus;
            }
        }

        /// <summary>
        /// Gets the No Motion status of OnChip interruption
        /// </summary>
        public bool NoMotionStatus
        {
            get
            {
                return _intNoMotionStatus;
            }
        }

        /// <summary>
        /// Gets the Any Motion First X status of OnChip interruption
        /// </summary>
        public bool AnyMotionFirstXStatus
        {
            get
            {
                return _intAnyMotionFirstXStatus;
            }
        }

        /// <summary>
        /// Gets the Any Motion First Y status of OnChip interruption
        /// </summary>
        public bool AnyMotionFirstYStatus
        {
            get
            {
                return _intAnyMotionFirstYStatus;
            }
        }

        /// <summary>
        /// Gets the Any Motion First Z status of OnChip interruption
        /// </summary>
        public bool AnyMotionFirstZStatus
        {
            get
            {
                return _intAnyMotionFirstZStatus;
            }
        }

        /// <summary>
        /// Gets the Any Motion Sign status of OnChip interruption
        /// </summary>
        public bool AnyMotionSignStatus
        {
            get
            {
                return _intAnyMotionSignStatus;
            }
        }

        /// <summary>
        /// Gets the Tap First X status of OnChip interruption
        /// </summary>
        public bool TapFirstXStatus
        {
            get
            {
                return _intTapFirstXStatus;
            }
        }

        /// <summary>
        /// Gets the Tap First Y status of OnChip interruption
        /// </summary>
        public bool TapFirstYStatus
        {
            get
            {
                return _intTapFirstYStatus;
            }
        }

        /// <summary>
        /// Gets the Tap First Z status of OnChip interruption
        /// </summary>
        public bool TapFirstZStatus
        {
            get
            {
                return _intTapFirstZStatus;
            }
        }

        /// <summary>
        /// Gets the Tap Sign status of OnChip interruption
        /// </summary>
        public bool TapSignStatus
        {
            get
            {
                return _intTapSignStatus;
            }
        }

        /// <summary>
        /// Gets the High X status of OnChip interruption
        /// </summary>
        public bool HighXStatus
        {
            get
            {
                return _intHighXStatus;
            }
        }

        /// <summary>
        /// Gets the High Y status of OnChip interruption
        /// </summary>
        public bool HighYStatus
        {
            get
            {
                return _intHighYStatus;
            }
        }

        /// <summary>
        /// Gets the High Z status of OnChip interruption
        /// </summary>
        public bool HighZStatus
        {
            get
            {
                return _intHighZStatus;
            }
        }

        /// <summary>
        /// Gets the High sign status of OnChip interruption
        /// </summary>
        public bool HighSignStatus
        {
            get
            {
                return _intHighSignStatus;
            }
        }

        /// <summary>
        /// Gets the Orient XY Plane status of OnChip interruption
        /// </summary>
        public byte OrientXYPlane
        {
            get
            {
                return _intOrientXYPlane;
            }
        }

        /// <summary>
        /// Gets the Z axis status of OnChip interruption
        /// </summary>
        public bool OrientZAxis
        {
            get
            {
                return _intOrientZAxis;
            }
        }

        /// <summary>
        /// Gets the Flat Position status of OnChip interruption
        /// </summary>
        public bool FlatPositionStatus
        {
            get
            {
                return _intFlatPositionStatus;
            }
        }

        /// <summary>
        /// Gets the SignificantMotionStatus status of OnChip interruption
        /// </summary>
        public bool SignificantMotionStatus
        {
            get
            {
                return _significantMotionStatus;
            }
        }

        /// <summary>
        /// Gets the StepDetectorStatus status of OnChip interruption
        /// </summary>
        public bool StepDetectorStatus
        {
            get
            {
                return _stepDetectorStatus;
            }
        }

        /// <summary>
        /// Indicates the hardware interrupt1 data available or not.
        /// </summary>
        public byte HardwareInterrupt1
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the hardware interrupt2 data available or not.
        /// </summary>
        public byte HardwareInterrupt2
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the Magneto Data Ready interrupt status.
        /// </summary>
        public byte MagDataReady
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the Gyro Data Ready interrupt status.
        /// </summary>
        public byte GyroDataReady
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the Accelero Data Ready interrupt status.
        /// </summary>
        public byte AccelDataReady
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or Sets the Interrupt status 0 value
        /// </summary>
        public byte InterruptStatus0
        {
            get
            {
                return _intStatus1;
            }
            set
            {
                _intStatus1 = value;
                // Status byte 0: step detector, significant motion, any-motion, PMU trigger,
                // double tap, single tap, orient and flat, in that bit order from bit 0 upward,
                // each 1 bit wide.
                _stepDetectorStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen01));
                _significantMotionStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen11));
                _intAnyMotionStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen21));
                _intPmuTriggerStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen31));
                _intDoubleTapStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen41));
                _intSingleTapStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen51));
                _intOrientStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen61));
                _intFlatStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen71));
            }
        } 

        /// <summary>
        /// Gets or Sets the Interrupt status 1 value
        /// </summary>
        public byte InterruptStatus1
        {
            get
            {
                return _intStatus2;
            }
            set
            {
                _intStatus2 = value;
                // Status byte 1: bits 0 and 1 are not decoded here; data-ready is kept as the raw
                // bit value, not as a bool.
                _intHighGStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen21));
                _intLowGStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen31));
                _intDataReadyStatus = BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen41);
                _intFifoFullStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen51));
                _intFifoWatermarkStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen61));
                _intNoMotionStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen71));
            }
        }

        /// <summary>
        /// Gets or Sets the Interrupt status 2 value
        /// </summary>
        public byte InterruptStatus2
        {
            get
            {
                return _intStatus3;
            }
            set
            {
                _intStatus3 = value;
                // Status byte 2: first-axis and sign flags for any-motion in bits 0 to 3 and for
                // tap in bits 4 to 7.
                _intAnyMotionFirstXStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen01));
                _intAnyMotionFirstYStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen11));
                _intAnyMotionFirstZStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen21));
                _intAnyMotionSignStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen31));
                _intTapFirstXStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen41));
                _intTapFirstYStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen51));
                _intTapFirstZStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen61));
                _intTapSignStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen71));
            }
        }

        /// <summary>
        /// Gets or Sets the Interrupt status 3 value
        /// </summary>
        public byte InterruptStatus3
        {
            get
            {
                return _intStatus4;
            }
            set
            {
                _intStatus4 = value;
                // Status byte 3: high-g axis and sign flags in bits 0 to 3.
                _intHighXStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen01));
                _intHighYStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen11));
                _intHighZStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen21));
                _intHighSignStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen31));
                // Orient XY is a 2-bit field (bits 4 and 5), so it is kept as a byte with a value
                // from 0 to 3.
                _intOrientXYPlane = BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen42);
                _intOrientZAxis = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen61));
                _intFlatPositionStatus = Convert.ToBoolean(BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen71));
            }
        }
        #endregion
        #region :: Methods :: Public

        /// <summary>
        /// To B itAssignment of Interrupt Data
        /// </summary>
        /// <param name="streamingData">Holds the streaming data value</param>
        /// <param name="startPosition">Holds the start position data</param>
        public void BitAssignmentInterruptData(byte[] streamingData, byte startPosition)
        {
            //First byte of the interrupt value
            InterruptStatus0 = streamingData[startPosition++];

            //Second byte of the interrupt value
            InterruptStatus1 = streamingData[startPosition++];

            //Third byte of the interrupt value
            InterruptStatus2 = streamingData[startPosition++];
            
            //Fourth byte of the interrupt value
            InterruptStatus3 = streamingData[startPosition++];                                    
        }


        /// <summary>
        /// Hardware Interrupt Bit assignments
        /// </summary>
        /// <param name="streamingData">Holds the streaming data</param>
        /// <param name="startPosition">Holds the start position data</param>
        public void HardwareInterrupt(byte[] streamingData, byte startPosition)
        {
            //Hardware Interrupt Values
            HardwareInterrupt1 = streamingData[startPosition++];
            // Two consecutive bytes, stored raw with no bit decoding.
            HardwareInterrupt2 = streamingData[startPosition++];
        }

        /// <summary>
        /// Assigns the three interrupt status value
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        public void AssignStatus(byte[] streamingData, byte startPosition)
        {
            // All three flags come from one byte: mag in bit 5, gyro in bit 6, accel in bit 7,
            // kept as the raw bit values.
            MagDataReady = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen51);
            GyroDataReady = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen61);
            AccelDataReady = BitMaskPosition.GetParamValue(streamingData[startPosition], BitMaskPosition.PositionLen71);
        }
        #endregion
    }
}
