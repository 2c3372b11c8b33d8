using System;
using System.Linq;

namespace PrilaVo
{
    /// <summary>
    /// Represents the data assignment of Magnetometer raw data, length and resistance from the Physical data returned by magnetometer 
    /// streaming command
    /// 
    /// </summary>
    public class MagStreamingDataAssignment
    {
        #region Constants

        private const int MinValue = -2147483648;
        private const int MaxValue = 2147483647;

        #endregion Constants

        #region Fields
        private int _valueX; 
        private int _valueY; 
        private int _valueZ; 
        private byte _valueXMSB; 
        private byte _valueYMSB; 
        private byte _valueZMSB; 
        private byte _valueXMSBLog; 
        private byte _valueYMSBLog; 
        private byte _valueZMSBLog; 
        private double _magXµT; 
        private double _magYµT;
        private double _magZµT; 
        private int _magXLSB; 
        private int _magYLSB;
        private int _magZLSB;
        private int _magXLSBLog; 
        private int _magYLSBLog;
        private int _magZLSBLog;
        private int _roomTemp;
        private short _offsetX; 
        private short _offsetY; 
        private int _gainX; 
        private  int _gainY; 
        private int _tc1Tcr; 
        private  sbyte _offsetOfX; 
        private  sbyte _offsetOfY; 
        private  byte _refMatch; 
        private  byte _coordinateX; 
        private  byte _coordinateY; 
        private  byte _deltaRoverRLsb; 
        private byte _deltaRoverRMsb; 
        private short _deltaRoverR; 
        private sbyte _gainOfX; 
        private sbyte _gainOfY; 
        private byte _waferIdLsb; 
        private byte _waferIdMsb; 
        private ushort _waferId; 
        private byte _lsbSvo;
        private byte _msbSvo; 
        private short _sVo; 
        private byte _lsbSi; 
        private byte _msbSi; 
        private ushort _si; 
        private byte _r25Lsb; 
        private byte _r25Msb; 
        private ushort _r25; 
        private byte _lsbTco; 
        private byte _msbTco; 
        private short _tCo; 
        private byte _tcs1TCR; 
        private byte _tcs2TCR; 
        private double _magSensorTime;

        private readonly int magnetometeruTConversionFactor = 16;
        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MagStreamingDataAssignment"/> class.
        /// </summary>
        /// <param name="conversioFactor"></param>
        public MagStreamingDataAssignment(int conversioFactor = 16) 
        {
            // This divisor is used in every µT value. The default of 16 matches the class's
            // property comments.
            magnetometeruTConversionFactor = conversioFactor;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Whether the magneto data is valid or not.
        /// </summary>
        public bool MagValidData { get; set; }

        /// <summary>
        /// x-axis value
        /// </summary>
        public int XValue
        {
            get { return _valueX; }
            set 
            {
                _valueX = value;
                // The arithmetic shift keeps the sign of the 16-bit reading and drops its 3 low
                // bits, so the stored value is the raw count divided by 8. For example, 0x0BF1
                // (3057) becomes 382, and 0x8000 (-32768) becomes -4096, the value the X
                // conversion checks for.
                _valueX = _valueX >> 3;
            }
        }

        /// <summary>
        /// y-axis value
        /// </summary>
        public int YValue
        {
            get { return _valueY; }
            set 
            {
                _valueY = value;
                // Y gets the same 3-bit arithmetic shift as X, so a raw 0x8000 reading also lands
                // on -4096 here.
                _valueY = _valueY >> 3;
            }
        }

        /// <summary>
        /// z-axis value
        /// </summary>
        public int ZValue
        {
            get { return _valueZ; }
            set 
            {
                _valueZ = value;
                // Z drops only 1 bit, so a raw 0x8000 becomes -16384, the value the Z conversion
                // checks for.
                _valueZ = _valueZ >> 1;
            }
        }

        /// <summary>
        /// X-axis Most Significant Byte
        /// </summary>
        public byte XMSBValue
        {
            get { return _valueXMSB; }
            set { _valueXMSB = value; }
        }

        /// <summary>
        /// Y-axis Most Significant Byte
        /// </summary>
        public byte YMSBValue
        {
            get { return _valueYMSB; }
            set { _valueYMSB = value; }
        }

        /// <summary>
        /// Z-axis Most Significant Byte
        /// </summary>
        public byte ZMSBValue
        {
            get { return _valueZMSB; }
            set { _valueZMSB = value; }
        }

        /// <summary>
        /// x-axis value
        /// </summary>
        public int XLSBValue
        {
            get { return _magXLSB; }
            set { _magXLSB = value; }
        }

        /// <summary>
        /// y-axis value
        /// </summary>
        public int YLSBValue
        {
            get { return _magYLSB; }
            set { _magYLSB = value; }
        }

        /// <summary>
        /// z-axis value
        /// </summary>
        public int ZLSBValue
        {
            get { return _magZLSB; }
            set { _magZLSB = value; }
        }


        /// <summary>
        /// x-axis value having first x-axis most significant byte as the input
        /// for logging the data
        /// </summary>
        public byte XMSBValueLog
        {
            get { return _valueXMSBLog; }
            set { _valueXMSBLog = value; }
        }

        /// <summary>
        /// y-axis value
        /// </summary>
        public byte YMSBValueLog
        {
            get { return _valueYMSBLog; }
            set { _valueYMSBLog = value; }
        }

        /// <summary>
        /// z-axis value
        /// </summary>
        public byte ZMSBValueLog
        {
            get { return _valueZMSBLog; }
            set { _valueZMSBLog = value; }
        }

        /// <summary>
        /// x-axis value
        /// </summary>
        public int XLSBValueLog
        {
            get { return _magXLSBLog; }
            set { _magXLSBLog = value; }
        }

        /// <summary>
        /// y-axis value
        /// </summary>
        public int YLSBValueLog
        {
            get { return _magYLSBLog; }
            set { _magYLSBLog = value; }
        }
        
        /// <summary>
        /// z-axis value
        /// </summary>
        public int ZLSBValueLog
        {
            get { return _magZLSBLog; }
            set { _magZLSBLog = value; }
        }

        /// <summary>
        /// X-axis value calculated with formula X axis counts/16 
        /// </summary>
        public double XµTValue
        {
            get { return _magXµT; }
            set { _magXµT = value; }
        }

        /// <summary>
        /// Y-axis value calculated with formula Y axis counts/16
        /// </summary>
        public double YµTValue
        {
            get { return _magYµT; }
            set { _magYµT = value; }
        }

        /// <summary>
        /// Z-axis value calculated with formula /16 Z axis counts/16
        /// </summary>
        public double ZµTValue
        {
            get { return _magZµT; }
            set { _magZµT = value; }
        }

        /// <summary>
        /// Gets or sets the magnetometer sensor time.
        /// </summary>
        /// <value>
        /// The magnetometer sensor time.
        /// </value>
        public double MagSensorTime
        {
            get { return _magSensorTime; }
            set
            {

                // Each tick counts 39.0625 units, so a raw value of 256 is stored as 10000.
                _magSensorTime = 39.0625 * value;
            }
        }
        #endregion Properties


        #region Methods
        /// <summary>
        /// Assign the mag raw data values from the down sampled data packet data as per 
        /// the current configuration of TAG in TAGView & Hardware as FT 0x04.
        /// 
        /// Example sample Magneto Raw data values   0BF1 0C01 0B31 3565	1000 0000  DA01 FF0F
        /// where X-axis 0BF1, Y-axis 0C01, Z-axis 0B31, Most Significant Bytes 3565,Time 
        /// ,Sequence number provision 1000 0000 and Temperature DA01 and Pressure FF0F                                                        
        /// </summary>
        /// <param name="streamingData">Represents down sampled data packet data</param>
        /// <param name="startPosition">Represents the start position</param>
        /// <param name="length">Represents length of data</param>
        public void AssignMagData(byte[] streamingData, byte startPosition, byte length)
        {
            UInt16 magResistanceValue = 0;

            
            byte firstResistance = 6;

            byte index2 = 7;

            // Bytes 6 and 7 form a little-endian resistance value, and its 2 low bits are then
            // dropped. This read sits outside the try, so an array shorter than startPosition + 8
            // throws out of the method.
            magResistanceValue = Convert.ToUInt16((streamingData[startPosition + index2] << 8) + (streamingData[startPosition + firstResistance]));
            magResistanceValue = Convert.ToUInt16(magResistanceValue >> 2);

            // If an index runs past the array, the remaining assignments are skipped. The axis
            // values from the previous call are then converted again below.
            try
            {
                XMSBValue = streamingData[startPosition + 1];
                YMSBValue = streamingData[startPosition + 3];
                ZMSBValue = streamingData[startPosition + 5];

                XLSBValue = streamingData[startPosition];
                YLSBValue = streamingData[startPosition + 2];
                ZLSBValue = streamingData[startPosition + 4];

                XMSBValueLog = streamingData[startPosition + 1];
                YMSBValueLog = streamingData[startPosition + 3];
                ZMSBValueLog = streamingData[startPosition + 5];

                XLSBValueLog = streamingData[startPosition];
                YLSBValueLog = streamingData[startPosition + 2];
                ZLSBValueLog = streamingData[startPosition + 4];

                

                // for extracting X,Y,Z axis values
                XValue = (short)((((streamingData[startPosition + 1] << 8))) | ((streamingData[startPosition])));
                YValue = (short)((((streamingData[startPosition + 3] << 8))) | ((streamingData[startPosition + 2])));
                ZValue = (short)((((streamingData[startPosition + 5] << 8))) | ((streamingData[startPosition + 4])));
              

                // The time field reuses bytes 6 and 7 together with byte 8, so the same bytes
                // serve as both resistance and timestamp. The time is only read when length is
                // over 8, and otherwise keeps its previous value.
                if (length > 8)
                {
                    byte time_0 = 0;
                    byte time_1 = 0;
                    byte time_2 = 0;
                    // for extracting T(time and sequence) value ,T(time byte[0])
                    time_0 = streamingData[startPosition + 6];

                    // for extracting T(sequence and time byte[1])
                    time_1 = streamingData[startPosition + 7];

                    //for extracting T(sequence and time byte[2])
                    time_2 = streamingData[startPosition + 8];

                    // The three bytes form a little-endian 24-bit tick count, from 0 to 16777215,
                    // which the setter scales.
                    MagSensorTime = ((uint)((time_2 << 16)) | (((time_1 << 8))) | (time_0));
                }
            }
            catch (Exception)
            {
                // Do nothing
            }

            // This must run after the axis setters, because the conversions use the shifted values
            // and the -4096/-16384 markers.
            CheckForNonZeroValues(XValue, YValue, ZValue, magResistanceValue);

            // A sample counts as invalid only when all three axes are zero; a single nonzero axis
            // makes it valid.
            if (XValue == 0 && YValue == 0 && ZValue == 0)
            {
                this.MagValidData = false;
            }
            else
            {
                this.MagValidData = true;
            }
        }

        /// <summary>
        /// Convert Raw x-Axis value to LSB counts
        /// </summary>
        /// <param name="magX">x co-ordinate value</param>
        /// <param name="magResistance">Magneto Resistance</param>
        /// <returns>XLSB count</returns>
        public int ConvRawXValueToXLSB(int magX, UInt16 magResistance)
        {
            int xTemp = 0; 

            // -4096 is what a raw 0x8000 becomes after the setter's shift. That reading skips the
            // conversion and returns MinValue instead of a compensated count.
            if (this._valueX != -4096)
            {
                try
                {
                    // _roomTemp is _r25 << 14, so when the resistance equals _r25 the quotient is
                    // exactly 0x4000 and the temperature term is 0. A resistance of 0 falls back
                    // to _r25, which also gives 0.
                    xTemp = Convert.ToInt32((this._roomTemp / (magResistance != 0x00 ? magResistance : this._r25)) - Convert.ToUInt16(0x4000));
                    // With a zero temperature term, the scale reduces to magX * _gainX / 32. For
                    // example, a _gainX of 160 (a trim gain byte of 0) multiplies the count by 5.
                    // The quadratic and linear temperature terms adjust that 0x100000 base.
                    int baseForx = (short)(magX * (((((this._tcs1TCR * ((xTemp * xTemp) >> 7)) +
                                                              (xTemp * this._tc1Tcr)) >> 9) + 0x100000) * _gainX >>
                                                            0xC) >> 0xD);
                    // _offsetX is already shifted left by 3, so it is in the same units as the
                    // shifted axis count. The sum is then truncated to 16 bits.
                    int resultX = ((short)baseForx + this._offsetX);
                    xTemp = (short)(resultX);
                    
                }
                catch (DivideByZeroException)
                {
                }
            }
            else
            {
                xTemp = MinValue;
            }

            return xTemp;
        }


        /// <summary>
        /// Convert Raw y-Axis value to LSB counts
        /// </summary>
        /// <param name="magY">y co-ordinate value</param>
        /// <param name="magResistance">Magneto Resistance </param>
        /// <returns>YLSB Count</returns>
        public int ConvRawYValueToYLSB(int magY, UInt16 magResistance)
        {
            int yTemp = 0;

            // -4096 is the shifted form of a raw 0x8000 Y reading. That reading skips the
            // conversion and returns MinValue.
            if (this._valueY != -4096)
            {
                try
                {
                    // The temperature term is 0 when the resistance equals _r25 or is 0, exactly
                    // as on the X axis.
                    yTemp = Convert.ToInt32((this._roomTemp / (magResistance != 0x00 ? magResistance : this._r25)) - Convert.ToUInt16(0x4000));
                    int baseForY_LSB = ((short) (magY*
                                                 (((((this._tcs1TCR*((yTemp*yTemp) >> 7))
                                                    + (yTemp*this._tc1Tcr)) >> 9) + 0x100000)*_gainY >> 0xC) >>
                                        0xD));
                    int resultY_LSB = baseForY_LSB + this._offsetY;
                    yTemp = (short)(resultY_LSB);
                    
                }
                catch (DivideByZeroException)
                {
                }
            }
            else
            {
                yTemp = MinValue;
            }

            return yTemp;
        }


        /// <summary>
        /// Convert Raw z-Axis value to LSB counts
        /// </summary>
        /// <param name="magZ">z co-ordinate value</param>
        /// <param name="magResistance">Magneto Resistance </param>
        /// <returns>ZLSB count</returns>
        public int ConvRawZValueToZLSB(int magZ, UInt16 magResistance)
        {
            int zTemp = 0;

            // Z uses -16384 because its setter shifts by 1 instead of 3.
            if (this._valueZ != -16384)
            {
                try
                {
                    // The count is first corrected by _deltaRoverR and scaled by 2^15. The
                    // temperature correction then subtracts in proportion to how far the
                    // resistance is from _r25, using signed 16-bit differences.
                    zTemp = ((magZ - this._deltaRoverR) << 15) - ((this._tCo * ((short)magResistance - (short)this._r25)) >> 2);
                    // The divisor is _sVo plus a rounded resistance term: adding 0x8000 before the
                    // 16-bit shift rounds to nearest.
                    int baseForZ_LSB = zTemp/(this._sVo + (short)((((this._si * ((short)magResistance << 1))) + 0x8000) >> 0x10));
                    zTemp = baseForZ_LSB;
                    if (zTemp > MaxValue)
                    {
                        zTemp = MaxValue;
                    }

                    if (zTemp < MinValue)
                    {
                        zTemp = MinValue;
                    }
                }
                catch (DivideByZeroException)
                {
                }
            }
            else
            {
                zTemp = MinValue;
            }

            return zTemp;
        }


        /// <summary>
        /// Initializes MagTrim Variables
        /// </summary>
        public void Inittrimvariables()
        {
            // This depends on _r25, and the gains and offsets depend on their trim bytes. Call it
            // only after every trim byte from 93 to 0x71 has been assigned, and before any samples
            // are converted.
            this._roomTemp = (Convert.ToInt32(this._r25)) << 14;

            this._offsetX = (short)(this._offsetOfX << 3);

            this._offsetY = (short)(this._offsetOfY << 3);

            // The gain bytes are signed, so _gainX and _gainY range from 32 to 287, with 160 when
            // the trim byte is 0.
            this._gainX = this._gainOfX + 0xA0;

            this._gainY = this._gainOfY + 0xA0;

            // The second temperature coefficient byte is scaled by 128 here, while the first is
            // used unscaled in the quadratic term.
            this._tc1Tcr = this._tcs2TCR << 7;
        }


        /// <summary>
        /// Assign a particular byte of the mag trim sequential data
        /// </summary>
        /// <param name="index">Byte Index</param>
        /// <param name="value">Byte Value</param>
        public void AssignMagTrimValues(byte index, byte value)
        {
            // Indices are byte positions in the trim sequence, and only 93 through 0x71 are kept.
            // Any other index is ignored without error.
            switch (index)
            {
                case 93:
                    this._offsetOfX = (sbyte)value;
                    break;

                case 94:
                    this._offsetOfY = (sbyte)value;
                    break;

                case 95:
                    this._refMatch = value;
                    break;

                case 96:
                    this._coordinateX = value;
                    break;

                case 97:
                    this._coordinateY = value;
                    break;

                case 98:
                    // Assigning the low byte replaces the whole field. The MSB case ORs its byte
                    // into this value, so the low byte must arrive before the high byte, or the
                    // high byte is lost.
                    this._deltaRoverR = value;
                    break;

                case 99:
                    this._deltaRoverRMsb = value;
                    this._deltaRoverR = (short)(this._deltaRoverR | (short)(this._deltaRoverRMsb << 0x8));
                    break;

                case 100:
                    this._gainOfX = (sbyte)value;
                    break;

                case 101:
                    this._gainOfY = (sbyte)value;
                    break;

                case 102:
                    this._waferId = value;
                    break;

                case 103:
                    this._waferIdMsb = value;
                    this._waferId = (ushort)(this._waferId | (ushort)(this._waferIdMsb << 0x8));
                    break;

                case 104:
                    // Every two-byte trim value follows the same order: low byte first, then the
                    // high byte ORed in.
                    this._sVo = value;
                    break;

                case 105:
                    this._msbSvo = value;
                    this._sVo = (short)(this._sVo | (short)(this._msbSvo << 0x8));
                    break;

                case 106:
                    this._si = value;
                    break;

                case 107:
                    this._msbSi = value;
                    this._si = (ushort)(this._si | (ushort)(this._msbSi << 0x8));
                    break;

                case 108:
                    this._r25 = value;
                    break;

                case 0x6d:
                    this._r25Msb = value;
                    this._r25 = (ushort)(this._r25 | (ushort)(this._r25Msb << 0x8));
                    break;

                case 110:
                    this._tCo = value;
                    break;

                case 0x6f:
                    this._msbTco = value;
                    this._tCo = (short)(this._tCo | (short)(this._msbTco << 0x8));
                    break;

                case 112:
                    this._tcs1TCR = value;
                    break;

                case 0x71:
                    this._tcs2TCR = value;
                    break;

            }
        }

        /// <summary>
        /// Check mag raw data for non-zero values and save values
        /// </summary>
        /// <param name="valueX">X-Axis Value</param>
        /// <param name="valueY">Y-Axis Value</param>
        /// <param name="valueZ">Z-Axis Value</param>
        /// <param name="resistanceValue">Uncalibrated Mag Resistance</param>
        private void CheckForNonZeroValues(int valueX, int valueY, int valueZ, UInt16 resistanceValue)
        {
            // check for 0x0000
            if (valueX != 0x0000)
            {
                this.XLSBValue = Convert.ToInt32(this.ConvRawXValueToXLSB(valueX, resistanceValue));
                // For example, with the default factor of 16, 160 LSB gives 10.0 µT. Because this
                // is double division, a factor of 0 gives infinity or NaN rather than an
                // exception.
                this.XµTValue = Convert.ToDouble((double)this._magXLSB / (double)magnetometeruTConversionFactor);
            }
            else
            {
                this.XLSBValue = 0;
                this.XµTValue = 0;
            }

            // check for 0x0000
            if (valueY != 0x0000)
            {
                this.YLSBValue = Convert.ToInt32(this.ConvRawYValueToYLSB(valueY, resistanceValue));
                this.YµTValue = Convert.ToDouble((double)this._magYLSB / (double)magnetometeruTConversionFactor);
            }
            else
            {
                this.YLSBValue = 0;
                this.YµTValue = 0;
            }

            // check for 0x0000
            if (valueZ != 0x0000)
            {
                this.ZLSBValue = Convert.ToInt32(this.ConvRawZValueToZLSB(valueZ, resistanceValue));
                this.ZµTValue = Convert.ToDouble((double)this._magZLSB / (double)magnetometeruTConversionFactor);
            }
            else
            {
                this.ZLSBValue = 0;

                this.ZµTValue = 0;
            }
        }


        #endregion Methods
    }
}
