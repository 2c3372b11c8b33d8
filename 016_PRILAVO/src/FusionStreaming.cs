/*
 * Decodes fused orientation and motion readings from a raw byte stream into scaled numbers: Euler
 * angles, a quaternion, linear acceleration and a gravity vector. Each Assign method walks
 * consecutive bytes from a start index and feeds them, low byte then high byte, into private
 * setters. A low-byte setter only stores its byte. The matching high-byte setter combines both
 * into a signed 16-bit value, divides it by a per-group factor and stores the result that the
 * public getters return. The orientation factor is the only mutable state and is chosen by
 * SelectedOrientationUnit, so it must be set before the bytes it should apply to are assigned.
 */
using System;

namespace PrilaVo
{
    public class FusionStreaming
    {
        #region private data members

        /// <summary>
        /// Each quaternion component is divided by this, so raw 16384 gives 1.0 and raw 8192 gives
        /// 0.5; the full Int16 range maps to about -2.0 to +2.0.
        /// </summary>
        private readonly int QUATERNION_CONVERSION_FACTOR = 16384;
        /// <summary>
        /// Gravity and linear acceleration components are both divided by 100, so raw 981 gives
        /// 9.81 and raw -250 gives -2.5.
        /// </summary>
        private readonly int GRAVITYVECTOR_CONVERSION_FACTOR = 100;
        private readonly int LINEARACCEL_CONVERSION_FACTOR = 100;

        /// <summary>
        /// These two are the orientation divisors: raw 1440 gives 90.0 with 16 and 1.6 with 900.
        /// </summary>
        private readonly int ORIENTATION_CONVERSION_FACTOR_DEGREES = 16;
        private readonly int ORIENTATION_CONVERSION_FACTOR_RADIANS = 900;

        /// <summary>
        /// Current orientation divisor, read each time a heading, roll or pitch high byte is set;
        /// only SelectedOrientationUnit changes it.
        /// </summary>
        private int ORIENTATION_CONVERSION_FACTOR = 16; // By default selected unit is degrees

        /// <summary>
        /// The byte fields keep the last raw pair per component and the value fields keep the
        /// scaled result; every value reads 0 until its first high byte arrives.
        /// </summary>
        byte _headingLsb;
        byte _headingMsb;
        double _headingValue;
        byte _rollLsb;
        byte _rollMsb;
        double _rollValue;
        byte _pitchLsb;
        byte _pitchMsb;
        double _pitchValue;
        byte _quaternionWLsb;
        byte _quaternionWMsb;
        byte _quaternionXLsb;
        byte _quaternionXMsb;
        byte _quaternionYLsb;
        byte _quaternionYMsb;
        byte _quaternionZLsb;
        byte _quaternionZMsb;
        /// <summary>
        /// Quaternion results are kept as float and widened to double by their getters, so they
        /// carry only float precision.
        /// </summary>
        float _quaternionWValue;
        float _quaternionXValue;
        float _quaternionYValue;
        float _quaternionZValue;

        byte _linearAccelXLsb;
        byte _linearAccelXMsb;
        byte _linearAccelYLsb;
        byte _linearAccelYMsb;
        byte _linearAccelZLsb;
        byte _linearAccelZMsb;
        double _linearAccelXValue;
        double _linearAccelYValue;
        double _linearAccelZValue;

        byte _gravityVectorXLsb;
        byte _gravityVectorXMsb;
        byte _gravityVectorYLsb;
        byte _gravityVectorYMsb;
        byte _gravityVectorZLsb;
        byte _gravityVectorZMsb;
        double _gravityVectorXValue;
        double _gravityVectorYValue;
        double _gravityVectorZValue;
        
        #endregion

        #region public properties
        /// <summary>
        /// The getters only return the last computed value and never decode anything themselves.
        /// </summary>
        public double HeadingValue
        {
            get { return _headingValue; }
        }

        public double RollValue
        {
            get { return _rollValue; }
        }
        public double PitchValue
        {
            get { return _pitchValue; }
        }
        public double QuaternionWValue
        {
            get { return _quaternionWValue; }
        }
        public double QuaternionXValue
        {
            get { return _quaternionXValue; }
        }
        public double QuaternionYValue
        {
            get { return _quaternionYValue; }
        }
        public double QuaternionZValue
        {
            get { return _quaternionZValue; }
        }

        public double LinearAccelXValue
        {
            get { return _linearAccelXValue; }
        }

        public double LinearAccelYValue
        {
            get { return _linearAccelYValue; }
        }

        public double LinearAccelZValue
        {
            get { return _linearAccelZValue; }
        }


        public double GravityVectorXValue
        {
            get { return _gravityVectorXValue; }
        }

        public double GravityVectorYValue
        {
            get { return _gravityVectorYValue; }
        }

        public double GravityVectorZValue
        {
            get { return _gravityVectorZValue; }
        }

        #endregion

        #region private properties
        /// <summary>
        /// Low-byte setters only store the byte; the exposed value stays at its old result until
        /// the matching high-byte setter runs, so the low byte must always be set first.
        /// </summary>
        private byte HeadingLSB
        {
            set { _headingLsb = value; }
        }

        /// <summary>
        /// Rebuilds heading from the stored low byte and this high byte, then scales it with the
        /// factor in effect at this moment; a later unit change does not rescale it.
        /// </summary>
        private byte HeadingMSB
        {
            set { 
                _headingMsb = value;
                // The Int16 cast reinterprets the 16 bits as two's complement: high 0xFF, low 0xF0
                // gives 0xFFF0, which is -16 and becomes -1.0 with the factor 16.
                _headingValue = (Int16)((_headingMsb << 8) | _headingLsb);
                // The field is double, so this is floating-point division; raw 100 / 16 gives
                // 6.25, not 6.
                _headingValue = _headingValue / ORIENTATION_CONVERSION_FACTOR;
            }
        }

        private byte RollLSB
        {
            set { _rollLsb = value; }
        }

        /// <summary>
        /// Roll uses the same scheme and the same orientation factor as heading.
        /// </summary>
        private byte RollMSB
        {
            set { _rollMsb = value;
                _rollValue = (Int16)((_rollMsb << 8) | _rollLsb);
                _rollValue = _rollValue / ORIENTATION_CONVERSION_FACTOR;
            }
        }

        private byte PitchLSB
        {
            set { _pitchLsb = value; }
        }

        /// <summary>
        /// Pitch uses the same scheme and the same orientation factor as heading.
        /// </summary>
        private byte PitchMSB          
        {
            set {
                _pitchMsb = value;
                _pitchValue = (Int16)((_pitchMsb << 8) | _pitchLsb);
                _pitchValue = _pitchValue / ORIENTATION_CONVERSION_FACTOR;
            }
        }

        private byte QuaternionWLSB
        {
            set
            {
                _quaternionWLsb = value;
            }
        }

        /// <summary>
        /// Float divided by int stays float, so fractions are kept: raw -4096 gives -0.25.
        /// </summary>
        private byte QuaternionWMSB
        {
            set {
                _quaternionWMsb = value;
                _quaternionWValue = ((Int16)((_quaternionWMsb << 8) | _quaternionWLsb));
                _quaternionWValue = (float)(_quaternionWValue / QUATERNION_CONVERSION_FACTOR);
            }
        }
        private byte QuaternionXLSB
        {
            set
            {
                _quaternionXLsb = value;
            }
        }

        private byte QuaternionXMSB
        {
            set
            {
                _quaternionXMsb = value;
                _quaternionXValue = ((Int16)((_quaternionXMsb << 8) | _quaternionXLsb));

                _quaternionXValue = (float)(_quaternionXValue / QUATERNION_CONVERSION_FACTOR);
            }
        }
        private byte QuaternionYLSB
        {
            set
            {
                _quaternionYLsb = value;
            }
        }

        private byte QuaternionYMSB
        {
            set
            {
                _quaternionYMsb = value;
                _quaternionYValue = ((Int16)((_quaternionYMsb << 8) | _quaternionYLsb));
                _quaternionYValue = (float)(_quaternionYValue / QUATERNION_CONVERSION_FACTOR);
            }
        }
        private byte QuaternionZLSB
        {
            set
            {
                _quaternionZLsb = value;
            }
        }

        private byte QuaternionZMSB
        {
            set
            {
                _quaternionZMsb = value;
                _quaternionZValue = ((Int16)((_quaternionZMsb << 8) | _quaternionZLsb));

                _quaternionZValue = (float)(_quaternionZValue / QUATERNION_CONVERSION_FACTOR);
            }
        }

        private byte LinearAccelXLSB
        {
            set
            {
                _linearAccelXLsb = value;
            }
        }
        /// <summary>
        /// Raw -981, from high 0xFC and low 0x2B, gives -9.81.
        /// </summary>
        private byte LinearAccelXMSB
        {
            set
            {
                _linearAccelXMsb = value;
                _linearAccelXValue = ((Int16)((_linearAccelXMsb << 8) | _linearAccelXLsb));
                _linearAccelXValue = _linearAccelXValue / LINEARACCEL_CONVERSION_FACTOR;
            }
        }

        private byte LinearAccelYLSB
        {
            set
            {
                _linearAccelYLsb = value;
            }
        }
        private byte LinearAccelYMSB
        {
            set
            {
                _linearAccelYMsb = value;
                _linearAccelYValue = ((Int16)((_linearAccelYMsb << 8) | _linearAccelYLsb));
                _linearAccelYValue = _linearAccelYValue / LINEARACCEL_CONVERSION_FACTOR;
            }
        }

        private byte LinearAccelZLSB
        {
            set
            {
                _linearAccelZLsb = value;
            }
        }
        private byte LinearAccelZMSB
        {
            set
            {
                _linearAccelZMsb = value;
                _linearAccelZValue = ((Int16)((_linearAccelZMsb << 8) | _linearAccelZLsb));
                _linearAccelZValue = _linearAccelZValue / LINEARACCEL_CONVERSION_FACTOR;
            }
        }

        private byte GravityVectorXLSB
        {
            set
            {
                _gravityVectorXLsb = value;
            }
        }

        /// <summary>
        /// Gravity components use the same byte-pair decoding as linear acceleration with their own
        /// divisor of 100.
        /// </summary>
        private byte GravityVectorXMSB
        {
            set
            {
                _gravityVectorXMsb = value;
                _gravityVectorXValue = ((Int16)((_gravityVectorXMsb << 8) | _gravityVectorXLsb));
                _gravityVectorXValue = _gravityVectorXValue / GRAVITYVECTOR_CONVERSION_FACTOR;
            }
        }

        private byte GravityVectorYLSB
        {
            set
            {
                _gravityVectorYLsb = value;
            }
        }
        private byte GravityVectorYMSB
        {
            set
            {
                _gravityVectorYMsb = value;
                _gravityVectorYValue = ((Int16)((_gravityVectorYMsb << 8) | _gravityVectorYLsb));
                _gravityVectorYValue = _gravityVectorYValue / GRAVITYVECTOR_CONVERSION_FACTOR;
            }
        }

        private byte GravityVectorZLSB
        {
            set
            {
                _gravityVectorZLsb = value;
            }
        }
        private byte GravityVectorZMSB
        {
            set
            {
                _gravityVectorZMsb = value;
                _gravityVectorZValue = ((Int16)((_gravityVectorZMsb << 8) | _gravityVectorZLsb));
                _gravityVectorZValue = _gravityVectorZValue / GRAVITYVECTOR_CONVERSION_FACTOR;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// The match is case-sensitive: only "Radians" selects 900, and any other string, including
        /// null, falls back to 16. Only values decoded afterwards are affected.
        /// </summary>
        public void SelectedOrientationUnit(string unit)
        {
           switch(unit)
            {
                case "Degrees":
                    ORIENTATION_CONVERSION_FACTOR = ORIENTATION_CONVERSION_FACTOR_DEGREES;
                    break;
                case "Radians":
                    ORIENTATION_CONVERSION_FACTOR = ORIENTATION_CONVERSION_FACTOR_RADIANS;
                    break;
                default:
                    ORIENTATION_CONVERSION_FACTOR = ORIENTATION_CONVERSION_FACTOR_DEGREES;
                    break;
            }
        }

        /// <summary>
        /// Reads six bytes from startPosition to startPosition+5 as heading, roll and pitch pairs,
        /// low byte first. An array shorter than startPosition+6 throws IndexOutOfRangeException
        /// partway, after the earlier components have already been updated.
        /// </summary>
        public void AssignEulerData(byte[] streamingData, byte startPosition, byte length)
        {
            // Post-increment walks the offsets 0 to 5 in order, which keeps each low byte ahead of
            // its high byte.
            int s = 0;
            HeadingLSB = streamingData[startPosition + s++];
            HeadingMSB = streamingData[startPosition + s++];

            RollLSB = streamingData[startPosition + s++];
            RollMSB = streamingData[startPosition + s++];

            PitchLSB = streamingData[startPosition + s++];
            PitchMSB = streamingData[startPosition + s++];
        }

        /// <summary>
        /// Reads eight bytes as W, X, Y and Z pairs, low byte first, starting at startPosition.
        /// </summary>
        public void AssignQuaternionData(byte[] streamingData, byte startPosition, byte length)
        {
            int s = 0;
            QuaternionWLSB = streamingData[startPosition + s++];
            QuaternionWMSB = streamingData[startPosition + s++];

            QuaternionXLSB = streamingData[startPosition + s++];
            QuaternionXMSB = streamingData[startPosition + s++];

            QuaternionYLSB = streamingData[startPosition + s++];
            QuaternionYMSB = streamingData[startPosition + s++];

            QuaternionZLSB = streamingData[startPosition + s++];
            QuaternionZMSB = streamingData[startPosition + s++];
        }

        /// <summary>
        /// Reads six bytes as X, Y and Z pairs, low byte first, and scales them by 100.
        /// </summary>
        public void AssignLinearAccelData(byte[] streamingData, byte startPosition, byte length)
        {
            int s = 0;
            LinearAccelXLSB = streamingData[startPosition + s++];
            LinearAccelXMSB = streamingData[startPosition + s++];

            LinearAccelYLSB = streamingData[startPosition + s++];
            LinearAccelYMSB = streamingData[startPosition + s++];

            LinearAccelZLSB = streamingData[startPosition + s++];
            LinearAccelZMSB = streamingData[startPosition + s++];
        }

        /// <summary>
        /// Reads six bytes in the same X, Y, Z layout as the linear acceleration block, each pair
        /// divided by 100.
        /// </summary>
        public void AssignGravityVectorData(byte[] streamingData, byte startPosition, byte length)
        {
            int s = 0;
            GravityVectorXLSB = streamingData[startPosition + s++];
            GravityVectorXMSB = streamingData[startPosition + s++];

            GravityVectorYLSB = streamingData[startPosition + s++];
            GravityVectorYMSB = streamingData[startPosition + s++];

            GravityVectorZLSB = streamingData[startPosition + s++];
            GravityVectorZMSB = streamingData[startPosition + s++];
        }
        #endregion

    }
}
