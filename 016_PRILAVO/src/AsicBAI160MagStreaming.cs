using System;

namespace PrilaVo
{
    /// <summary>
    /// A class to handle Magnetometer values from the USB stream data
    /// </summary>
    public class AsicBAI160MagStreaming
    {

        #region: Members :: private
        /// <summary>
        /// To hold the XLSB value
        /// </summary>
        private byte _xLsb = 0x00;

        /// <summary>
        /// To hold the XMSB value
        /// </summary>
        private byte _xMsb = 0x00;

        /// <summary>
        /// To hold the YLSB value
        /// </summary>
        private byte _yLsb = 0x00;

        /// <summary>
        /// To hold the YMSB value
        /// </summary>
        private byte _yMsb = 0x00;

        /// <summary>
        /// To hold the ZLSB value
        /// </summary>
        private byte _zLsb = 0x00;

        /// <summary>
        /// To hold the ZMSB value
        /// </summary>
        private byte _zMsb = 0x00;

        /// <summary>
        /// To hold the X - value
        /// </summary>
        private short _xValue = 0x00;

        /// <summary>
        /// To hold the Y - value
        /// </summary>
        private short _yValue = 0x00;

        /// <summary>
        /// To hold the Z - value
        /// </summary>
        private short _zValue = 0x00;

        /// <summary>
        /// To hold the Magnetometer X - value in microtesla
        /// </summary>
        private double dMagXuT = 0.00;

        /// <summary>
        /// To hold the Magnetometer Y - value in microtesla
        /// </summary>
        private double dMagYuT = 0.00;

        /// <summary>
        /// To hold the Magnetometer Z - value in microtesla
        /// </summary>
        private double dMagZuT = 0.00;

        /// <summary>
        /// To hold the Magnetometer X compensated LSB - value
        /// </summary>
        private int dMagXLSB = 0;

        /// <summary>
        /// To hold the Magnetometer Y compensated LSB - value
        /// </summary>
        private int dMagYLSB = 0;

        /// <summary>
        /// To hold the Magnetometer Z compensated LSB - value
        /// </summary>
        private int dMagZLSB = 0;

        /// <summary>
        /// To have a reference for BMIAsic object
        /// </summary>
        private CAAZH059 _objBMIAsic = null;

        /// <summary>
        /// To hold the Min value for Magnetometer.
        /// </summary>
        private const int _minValue = Int32.MinValue;
        
        /// <summary>
        /// To hold the Max value for Magnetometer.
        /// </summary>
        private const int _maxValue = Int32.MaxValue;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private int RoomTemp;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private short OffsetX;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private short OffsetY;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private int GainX;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private int GainY;

        /// <summary>
        /// Trim variable for compensation formula for Magnetometer
        /// </summary>
        private int Tc1Tcr;

        /// <summary>
        /// To hold the resistance LSB byte value.
        /// </summary>
        private byte byResistanceLsb = 0x00;

        /// <summary>
        /// To hold the resistance MSB byte value.
        /// </summary>
        private byte byResistanceMsb = 0x00;

        /// <summary>
        /// To hold the x axis raw value of magnetometer
        /// </summary>
        private short sMagX = 0x00;

        /// <summary>
        /// To hold the y axis raw value of magnetometer
        /// </summary>
        private short sMagY = 0x00;

        /// <summary>
        /// To hold the z axis raw value of magnetometer
        /// </summary>
        private short sMagZ = 0x00;

        /// <summary>
        /// To hold the resistance value of magnetometer
        /// </summary>
        private ushort sMagResistance = 0x0000;

        /// <summary>
        /// Represents the resistance LSB byte position in single streaming packet
        /// </summary>
        private const int _resistLsbBytePosition = 6;

        /// <summary>
        /// Represents the resistance MSB byte position in single streaming packet
        /// </summary>
        private const int _resistMsbBytePosition = 7;
        #endregion
        #region :: Properties :: Public
        /// <summary>
        /// Indicates the magneto valid data.
        /// </summary>
        public bool MagValidData
        {
            get;
            set;
        }
        #endregion
        #region :: Methods :: Constructors
        /// <summary>
        /// Conversion factor value for Magnetometer Data.
        /// </summary>
        private readonly int MAGNETOMETERuT_CONVERSIONFACTOR = 16;

        /// <summary>
        /// Keeps the reference of the asic object used for the trim parameters.
        /// </summary>
        public AsicBAI160MagStreaming(CAAZH059 objBMIAsic)
        {
            // Inittrimvariables must run after the trim source is loaded and before streaming;
            // until then every trim term is zero, and ConvRawX and ConvRawY divide by zero and
            // return 0.
            _objBMIAsic = objBMIAsic;
        }
        #endregion
        #region :: Properties :: Public
        /// <summary>
        /// Gives the Magnetometer _x Value
        /// </summary>
        public int XValue
        {
            get
            {
                return _xValue;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _y Value
        /// </summary>
        public int YValue
        {
            get
            {
                return _yValue;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _z Value
        /// </summary>
        public int ZValue
        {
            get
            {
                return _zValue;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _x Value
        /// </summary>
        public int XLSBvalue
        {
            get
            {
                return dMagXLSB;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _y Value
        /// </summary>
        public int YLSBvalue
        {
            get
            {
                return dMagYLSB;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _z Value
        /// </summary>
        public int ZLSBvalue
        {
            get
            {
                return dMagZLSB;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _x float Value
        /// </summary>
        public double XuTvalue
        {
            get
            {
                return dMagXuT;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _y float Value
        /// </summary>
        public double YuTvalue
        {
            get
            {
                return dMagYuT;
            }
        }

        /// <summary>
        /// Gives the Magnetometer _z float Value
        /// </summary>
        public double ZuTvalue
        {
            get
            {
                return dMagZuT;
            }
        }

        /// <summary>
        /// Gets or sets the resistance LSB raw value
        /// </summary>
        public byte RESISTLSB
        {
            get
            {
                return byResistanceLsb;
            }
            set
            {
                byResistanceLsb = value;
            }
        }

        /// <summary>
        /// Gets or sets the resistance MSB raw value
        /// </summary>
        public byte RESISTMSB
        {
            get
            {
                return byResistanceMsb;
            }
            set
            {
                byResistanceMsb = value;

                //Swap of the MSB and LSB
                sMagResistance = (ushort)((byResistanceMsb << 8) | byResistanceLsb);

                //Bit shifting to remove the two zero's in middle - if that is incorpoated.
                sMagResistance = (ushort)(sMagResistance >> 2);
            }
        }

        /// <summary>
        /// Gets the value of Magnetometer Resistance
        /// </summary>
        public UInt16 MagResistance
        {
            get { return sMagResistance; }
        }

        #endregion
        #region :: Private Methods :: Bit assignments
        /// <summary>
        /// Gets or Sets the X-LSB value
        /// </summary>
        private byte XLSB
        {
            get
            {
                return _xLsb;
            }
            set
            {
                _xLsb = value;
            }
        }

        /// <summary>
        /// Gets or Sets the X-MSB value
        /// </summary>
        private byte XMSB
        {
            get
            {
                return _xMsb;
            }
            set
            {
                _xMsb = value;
                // X and Y are 13-bit signed values in the top of the word, and >> 3 keeps the
                // sign: 0xFFF8 becomes -1.
                _xValue = (short)((this._xMsb << 8) | (this._xLsb));
                // rounding or shifting for removing unwanted bits 
                _xValue >>= 3;

                // A raw zero skips compensation and reports 0 instead of the offset-only result.
                if (_xValue != 0)
                {
                    // The resistance read for this packet is used, because AssignMagData sets it
                    // before the axes.
                    dMagXLSB = this.ConvRawXMagX(_xValue, this.sMagResistance);
                    dMagXuT = (double)dMagXLSB / (double)(MAGNETOMETERuT_CONVERSIONFACTOR);
                }
                else
                {
                    dMagXLSB = 0;
                    dMagXuT = 0;
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Y-LSB value
        /// </summary>
        private byte YLSB
        {
            get
            {
                return _yLsb;
            }
            set
            {
                _yLsb = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Y-MSB value
        /// </summary>
        private byte YMSB
        {
            get
            {
                return _yMsb;
            }
            set
            {
                _yMsb = value;
                _yValue = (short)((this._yMsb << 8) | (this._yLsb));
                // rounding or shifting for removing unwanted bits 
                _yValue >>= 3;
                if (_yValue != 0)
                {
                    dMagYLSB = this.ConvRawYMagY(_yValue, this.sMagResistance);
                    dMagYuT = (double)dMagYLSB / (double)(MAGNETOMETERuT_CONVERSIONFACTOR);
                }
                else
                {
                    dMagYLSB = 0;
                    dMagYuT = 0;
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Z-LSB value
        /// </summary>
        private byte ZLSB
        {
            get
            {
                return _zLsb;
            }
            set
            {
                _zLsb = value;

            }
        }

        /// <summary>
        /// Gets or Sets the Z-MSB value
        /// </summary>
        private byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                // Z uses a 15-bit signed value, so it shifts by only 1 and has its own overflow
                // marker.
                _zValue = (short)((this._zMsb << 8) | (this._zLsb));
                // rounding or shifting for removing unwanted bits 
                _zValue >>= 1;
                if (_zValue != 0)
                {
                    dMagZLSB = this.ConvRawZMagZ(_zValue, this.sMagResistance);
                    dMagZuT = (double)dMagZLSB / (double)(MAGNETOMETERuT_CONVERSIONFACTOR);
                }
                else
                {
                    dMagZLSB = 0;
                    dMagZuT = 0;
                }
            }
        }
        #endregion
        #region :: Methods :: Public

        /// <summary>
        /// Assigns Magneto values by performing bit assignments
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        public void AssignMagData(byte[] streamingData, byte startPosition)
        {
            int counter = 0;

            //Assign Raw Data
            this.RESISTLSB = streamingData[startPosition + _resistLsbBytePosition]; 
            this.RESISTMSB = streamingData[startPosition + _resistMsbBytePosition];

            this.XLSB = streamingData[startPosition + counter++];
            this.XMSB = streamingData[startPosition + counter++];

            this.YLSB = streamingData[startPosition + counter++];
            this.YMSB = streamingData[startPosition + counter++];

            this.ZLSB = streamingData[startPosition + counter++];
            this.ZMSB = streamingData[startPosition + counter++];

            // Validity looks only at the raw axes, not at the compensated results.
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
        /// Convert raw values to compensational values of Magneto data for X axis.
        /// </summary>
        /// <param name="MagX">Holds Magnetometer _x value</param>
        /// <param name="MagResistance">Holds Magnetometer resistance value</param>
        public int ConvRawXMagX(Int16 MagX, UInt16 MagResistance)
        {
            int compvalue = 0;
            //If overflow happens then set the min possible value
            if (_xValue != -4096)
            {
                // A divide-by-zero from zero trim values leaves compvalue at 0, and other
                // exceptions propagate.
                try
                {
                    //Get compensational factor value for resistance
                    compvalue = Convert.ToInt32((RoomTemp / (MagResistance == 0 ?
                        _objBMIAsic.ObjCAAZH059MMP.R25 : MagResistance)) - (Convert.ToUInt16(0x4000)));
                    //Compensational Factor for X axis
                    compvalue = (Int16)(((MagX *
                                    ((((_objBMIAsic.ObjCAAZH059MMP.Tcs2TCR * ((int)(compvalue * compvalue) >> 7) +
                                    (int)(compvalue * Tc1Tcr)) >> 9) + 1048576) * GainX >> 12)) >> 13) + OffsetX);
                }
                //device error doesn't return anything.So using try catch.
                catch (DivideByZeroException)
                {
                }

            }
            else
            {
                // -4096 is the most negative 13-bit value, and it is reported as Int32.MinValue,
                // which the division by 16 turns into -134217728 µT.
                compvalue = _minValue;
            }

            return compvalue;
        }

        /// <summary>
        /// Convert raw values to compensational values of Magneto data for Y axis.
        /// </summary>
        /// <param name="MagY">Holds Magnetometer _y value</param>
        /// <param name="MagResistance">Holds Magnetometer resistance value</param>
        public int ConvRawYMagY(Int16 MagY, UInt16 MagResistance)
        {
            int compvalue = 0;
            //If overflow happens then set the min possible value
            if (_yValue != -4096)
            {
                try
                {
                    //Get compensational factor value for resistance
                    compvalue = Convert.ToInt32((RoomTemp / (MagResistance == 0 ?
                        _objBMIAsic.ObjCAAZH059MMP.R25 : MagResistance)) - (Convert.ToUInt16(0x4000)));
                    //Compensational Factor for Y axis
                    compvalue = (Int16)(((MagY *
                                   ((((_objBMIAsic.ObjCAAZH059MMP.Tcs2TCR * ((int)(compvalue * compvalue) >> 7) +
                                   (int)(compvalue * Tc1Tcr)) >> 9) + 1048576) * GainY >> 12)) >> 13) + OffsetY);

                }
                //device error doesn't return anything.So using try catch.
                catch (DivideByZeroException)
                {
                }
            }
            else
            {
                compvalue = _minValue;
            }
            return compvalue;
        }

        /// <summary>
        /// Convert raw values to compensational values of Magneto data for Z axis.
        /// </summary>
        /// <param name="MagZ">Holds Magnetometer _z value</param>
        /// <param name="MagResistance">Holds Magnetometer resistance value</param>
        public int ConvRawZMagZ(Int16 MagZ, UInt16 MagResistance)
        {
            int compvalue = 0;
            //If overflow happens then set the min possible value
            if (_zValue != -16384)
            {
                try
                {
                    // The int intermediate is not clamped. The limit checks compare an int against
                    // Int32 limits and so never change the value.
                    compvalue = (((int)(MagZ - _objBMIAsic.ObjCAAZH059MMP.DeltaRoverR) << 15) -
                          ((int)(_objBMIAsic.ObjCAAZH059MMP.TCo * ((short)MagResistance - (short)_objBMIAsic.ObjCAAZH059MMP.R25)) >> 2)) /
                          (_objBMIAsic.ObjCAAZH059MMP.SVo +
                          (short)(((int)((_objBMIAsic.ObjCAAZH059MMP.Si) * ((short)MagResistance << 1)) + 0x8000) >> (16)));
                    //If the compensational factor is beyond integer range then apply the upper and lower limit of integer.
                    if (compvalue > _maxValue)
                    {
                        compvalue = _maxValue;
                    }
                    if (compvalue < _minValue)
                    {
                        compvalue = _minValue;
                    }
                }
                //device error doesn't return anything.So using try catch.
                catch (DivideByZeroException)
                {
                }
            }
            else
            {
                // -16384 is the most negative 15-bit value, and it is reported as Int32.MinValue.
                compvalue = _minValue;
            }
            return compvalue;
        }

        /// <summary>
        /// Initializes the trim parameters for Magneto data.
        /// </summary>
        public void Inittrimvariables()
        {
            // These shifts and the +160 gain bias put the trim values in the fixed-point scale the
            // X and Y formulas expect; a resistance of 0 falls back to R25.
            RoomTemp = (Convert.ToInt32(_objBMIAsic.ObjCAAZH059MMP.R25) << 14);
            OffsetX = (short)(_objBMIAsic.ObjCAAZH059MMP.XOffset << 3);
            OffsetY = (short)(_objBMIAsic.ObjCAAZH059MMP.YOffset << 3);
            GainX = ((_objBMIAsic.ObjCAAZH059MMP.XGain) + 160);
            GainY = ((_objBMIAsic.ObjCAAZH059MMP.YGain) + 160);
            Tc1Tcr = (_objBMIAsic.ObjCAAZH059MMP.Tcs1TCR << 7);
        }
        #endregion
    }
}
