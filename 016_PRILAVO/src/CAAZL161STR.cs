#region File Information                 
//=============================================================================================
//
// $File Name  : CAAZL161STR.cs
//
// $Description: This file shows multiple data structure related to streaming mode
//
// $Revision   : Ver 2.5.0
//
//=============================================================================================
#endregion

namespace PrilaVo
{
	using System;
	using System.Collections.Generic;
	using XMLConfigData;


	/// <summary>
	/// Represent compass object structure:
	/// 1. Magnetic field along X axis
	/// 2. Magnetic field along Y axis
	/// 3. Magnetic field along Z axis
	/// 4. Interrupt status 
	/// 5. Hardware Interrupt status
	/// 7. Magnetic Resistance
	/// </summary>
	public class CAAZL161STR
	{
		/// <summary>
		/// Subtracted from a register address to get that byte's index in a streamed frame; for
		/// example, address 0x45 gives index 3. Convert.ToByte throws OverflowException for any
		/// address below this offset.
		/// </summary>
		private readonly byte ADDRESSOFFSET = 0x42;

		/// <summary>
		/// Supplies the trim values (R25, Tcs2TCR, DeltaRoverR, TCo, SVo, Si) used by the
		/// conversion methods.
		/// </summary>
		CAAZL161 objASICBAM050;
		#region "Private datamembers"
        private byte byXLsb;
		private byte byXMsb;
		private byte byYLsb;
		private byte byYMsb;
		private byte byZLsb;
		private byte byZMsb;
		// Magnetic Resistance
		private byte byResistanceLsb;
		private byte byResistanceMsb;
		private short sMagX;
		private short sMagY;
		private short sMagZ;
		private ushort sMagResistance;
		private double dMagXuT;
		private double dMagYuT;
		private double dMagZuT;

		private int dMagXLSB;
		private int dMagYLSB;
		private int dMagZLSB;

		// magnetic field range constant
		// Minimum value of signed integer
		private const int _minValue = -2147483648;
		// Maximum value of signed integer
		private const int _maxValue = 2147483647;

		/// <summary>
		///  Trim value for temperature
		/// </summary>
		private Int32 RoomTemp;

		/// <summary>
		/// Trim value for Zero offset
		/// </summary>
		private Int16 OffsetX;
		/// <summary>
		/// Trim value for Zero offset
		/// </summary>
		private Int16 OffsetY;
		/// <summary>
		/// Trim value for Gain 
		/// </summary>
		private Int32 GainX;
		/// <summary>
		/// Trim value for Gain 
		/// </summary>
		private Int32 GainY;
		/// <summary>
		/// Trim value for Temp to sensitivity 
		/// </summary>
		private Int32 Tc1Tcr;
		/// <summary>
		/// Per-axis byte positions inside a frame, relative to the start position. They are set
		/// only through the address setters below, so remapping changes where each byte is read
		/// from.
		/// </summary>
		private byte _xLSBIndexInResponse;
		private byte _xMSBIndexInResponse;
		private byte _yLSBIndexInResponse;
		private byte _yMSBIndexInResponse;
		private byte _zLSBIndexInResponse;
		private byte _zMSBIndexInResponse;

		//Low interrupt status 
		private bool bLowIntXstatus = false;
		private bool bLowIntYstatus = false;
		private bool bLowIntZstatus = false;
		//high interrupt status 
		private bool bHighIntXstatus = false;
		private bool bHighIntYstatus = false;
		private bool bHighIntZstatus = false;

		/// <summary>
		///  Hardware interrupt variable
		/// </summary>
		private byte byHWint1;
		/// <summary>
		/// This variable stores interrupt status
		/// </summary>
		private byte byInt1;

		/// <summary>
		/// Adc Overflow status
		/// </summary>
		private bool bADCOverflowstatus = false;
		/// <summary>
		/// Data Over run status
		/// </summary>
		private bool bDataOverrunstatus = false;

		/// <summary>
		/// When set, the axis bytes are negated in place before decoding, so XLSB/XMSB and the
		/// other byte getters then return the inverted bytes.
		/// </summary>
		private bool _xAxisInvert = false;
		private bool _yAxisInvert = false;
		private bool _zAxisInvert = false;
		#endregion


        /// <summary>
        /// This setter property is used to store the address of the X LSB
        /// </summary>
        private Byte XLSBAddress
        {
            set { _xLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

		/// <summary>
		/// This setter property is used to store the address of the X MSB
		/// </summary>
		private Byte XMSBAddress
        {
			set { _xMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

		/// <summary>
		/// This setter property is used to store the address of the Y LSB
		/// </summary>
		private Byte YLSBAddress
        {
			set { _yLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

		/// <summary>
		/// This setter property is used to store the address of the Y MSB
		/// </summary>
		private Byte YMSBAddress
        {
			set { _yMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

		/// <summary>
		/// This setter property is used to store the address of the Z LSB
		/// </summary>
		private Byte ZLSBAddress
        {
			set { _zLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

		/// <summary>
		/// This setter property is used to store the address of the Z MSB
		/// </summary>
		private Byte ZMSBAddress
        {
			set { _zMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        #region "HW int Property"
        /// <summary>
        /// Hardware Interrupt 
        /// </summary>
        public byte HWINT1
        {
            get
            {
                return byHWint1;
            }
        }
        #endregion
        #region"Interrupt1 status"
        /// <summary>
        /// Interrupt1 status byte
        /// </summary>
        public byte Interrupt1
        {
            get
            {
                return this.byInt1;
            }
            // Every assignment re-derives all eight status flags from the new byte; no earlier
            // flag value is kept.
            set
            {
                this.byInt1 = value;

                this.bLowIntXstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.LowIntX));
                this.bLowIntYstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.LowIntY));
                this.bLowIntZstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.LowIntZ));

                this.bHighIntXstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.HighIntX));
                this.bHighIntYstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.HighIntY));
                this.bHighIntZstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.HighIntZ));
                this.bADCOverflowstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.OverflowInt));
                this.bDataOverrunstatus = Convert.ToBoolean(CAAZL161BMP.GetParamValue(byInt1, CAAZL161BMP.DataOverrunInt));

            }
        }
        /// <summary>
        /// LOW INTX  status byte
        /// </summary>
        public bool LOWINTXStatus
        {
            get
            {
                return this.bLowIntXstatus;
            }
        }

        /// <summary>
        /// LOW INTY  status byte
        /// </summary>
        public bool LOWINTYStatus
        {
            get
            {
                return this.bLowIntYstatus;
            }
        }

        /// <summary>
        /// LOW INTZ  status byte
        /// </summary>
        public bool LOWINTZStatus
        {
            get
            {
                return this.bLowIntZstatus;
            }
        }

        /// <summary>
        /// High INTX  status byte
        /// </summary>
        public bool HighINTXStatus
        {
            get
            {
                return this.bHighIntXstatus;
            }
        }
        /// <summary>
        /// High INTY  status byte
        /// </summary>
        public bool HighINTYStatus
        {
            get
            {
                return this.bHighIntYstatus;
            }
        }
        /// <summary>
        /// HIGH INTZ  status byte
        /// </summary>
        public bool HighINTZStatus
        {
            get
            {
                return this.bHighIntZstatus;
            }
        }

        /// <summary>
        /// Overflow interrupt status byte
        /// </summary>
        public bool ADCOverflowStatus
        {
            get
            {
                return this.bADCOverflowstatus;
            }
        }

        /// <summary>
        /// Data overrun  status byte
        /// </summary>
        public bool DataOverRunStatus
        {
            get
            {
                return this.bDataOverrunstatus;
            }
        }
        #endregion
        #region "Xvalue property"
        /// <summary>
        /// Property XLSB raw data
        /// </summary>
        public byte XLSB
        {
            get { return byXLsb; }
            set { byXLsb = value; }
        }

        /// <summary>
        /// Property XMSB
        /// Convert magnetic data to LSB and uT values
        /// </summary>
        public byte XMSB
        {
            get { return byXMsb; }
            // Decoding happens here, so XLSB must be assigned before XMSB or the previous frame's
            // LSB is combined with the new MSB. The result also uses sMagResistance, so RESISTMSB
            // must be assigned first.
            set
            {
                byXMsb = value;
                if (this._xAxisInvert)
                {
                    // Rewrites both stored bytes, so the inversion is applied once per MSB
                    // assignment.
                    AxisInversion(ref this.byXLsb, ref this.byXMsb);
                }
                // Update MagX,MagY,MagZ,MagResistance value to LSB.
                sMagX = (short)((byXMsb << 8) | byXLsb);
                // shift 3 bits for more accurate calculation because the lower 3 bits are not meaningful
                sMagX >>= 3;

                // Convert to best resolution in uT unit
                if (sMagX != 0)
                {
                    // The conversion checks the field sMagX, not this argument, against the -4096
                    // marker, so sMagX must already hold the new value.
                    dMagXLSB = ConvRawXMagX(sMagX, sMagResistance);
                    // Conversion of LSB value to micro Tesla.
                    dMagXuT = dMagXLSB / 16d;
                }
                else
                {
                    dMagXLSB = 0;
                    dMagXuT = 0;
                }
            }
        }
        #endregion
        #region "YValue property"
        /// <summary>
        /// Property YLSB raw data
        /// </summary>
        public byte YLSB
        {
            get { return byYLsb; }
            set
            {
                byYLsb = value;

            }
        }

        /// <summary>
        /// Property YMSB
        /// Convert magnetic data to LSB and uT values
        /// </summary>
        public byte YMSB
        {
            get { return byYMsb; }
            // Same ordering rule as XMSB: YLSB and RESISTMSB must be assigned first.
            set
            {
                byYMsb = value;
                if (this._yAxisInvert)
                {
                    AxisInversion(ref this.byYLsb, ref this.byYMsb);
                }
                // Update MagX,MagY,MagZ,MagResistance value to LSB.
                sMagY = (short)((byYMsb << 8) | byYLsb);
                // shift 3 bits for more accurate calculation because the lower 3 bits are not meaningful
                sMagY >>= 3;

                // Convert to best resolution in uT unit
                if (sMagY != 0)
                {
                    dMagYLSB = ConvRawYMagY(sMagY, sMagResistance);
                    // Conversion of LSB value to micro Tesla.
                    dMagYuT = dMagYLSB / 16d;
                }
                else
                {
                    dMagYLSB = 0;
                    dMagYuT = 0;
                }
            }
        }
        #endregion
        #region "ZValue property"
        /// <summary>
        /// Property ZLSB raw data
        /// </summary>
        public byte ZLSB
        {
            get { return byZLsb; }
            set
            {
                byZLsb = value;

            }
        }


        /// <summary>
        /// Property ZMSB
        /// Convert magnetic data to LSB and uT values
        /// </summary>
        public byte ZMSB
        {
            get { return byZMsb; }
            // Same ordering rule as XMSB: ZLSB and RESISTMSB must be assigned first.
            set
            {
                byZMsb = value;
                if (this._zAxisInvert)
                {
                    AxisInversion(ref this.byZLsb, ref this.byZMsb);
                }
                // Update MagX,MagY,MagZ,MagResistance value to LSB.
                sMagZ = (short)((byZMsb << 8) | byZLsb);
                // shift 1 bit because the lowest bit is not meaningful
                sMagZ >>= 1;

                // Convert to best resolution in uT unit
                if (sMagZ != 0)
                {
                    dMagZLSB = ConvRawZMagZ(sMagZ, sMagResistance);
                    // Conversion of LSB value to micro Tesla.
                    dMagZuT = dMagZLSB / 16d;
                }
                else
                {
                    dMagZLSB = 0;
                    dMagZuT = 0;
                }
            }
        }
        #endregion

        #region "Magnetic resistance"
        /// <summary>
        /// Property Resist_LSB
        /// Convert Sensor resistance to measured Resistance
        /// </summary>
        public Byte RESISTLSB
        {
            get { return byResistanceLsb; }
            set
            {
                byResistanceLsb = value;
            }
        }
        public byte RESISTMSB
        {
            get { return byResistanceMsb; }
            set
            {
                byResistanceMsb = value;
                // Update MagX,MagY,MagZ,MagResistance value to LSB.
                sMagResistance = (ushort)((byResistanceMsb << 8) | byResistanceLsb);
                sMagResistance >>= 2;
            }

        }

        /// <summary>
        /// Calculated magnetic resistance value from raw data
        /// </summary>
        public ushort MagResistance
        {
            get { return sMagResistance; }
        }
        #endregion

        #region X,Y,Z,uT and LSB raw value
        /// <summary>
        /// Read x axes of Magnetic raw value
        /// </summary>
        public short Xvalue
        {
            get { return sMagX; }
        }
        /// <summary>
        /// Read Y axes of Magnetic raw value
        /// </summary>
        public short Yvalue
        {
            get { return sMagY; }
        }
        /// <summary>
        /// Read Z axes of Magnetic raw value
        /// </summary>
        public short Zvalue
        {
            get { return sMagZ; }
        }
        #region raw value conversion
        /// <summary>
        /// Read x axes of Magnetic raw value
        /// </summary>
        public int XLSBvalue
        {
            get { return dMagXLSB; }
        }
        /// <summary>
        /// Read Y axes of Magnetic raw value
        /// </summary>
        public int YLSBvalue
        {
            get { return dMagYLSB; }
        }
        /// <summary>
        /// Read Z axes of Magnetic raw value
        /// </summary>
        public int ZLSBvalue
        {
            get { return dMagZLSB; }
        }

        /// <summary>
        /// Read x axes of Magnetic raw value in uT
        /// </summary>
        public double XuTvalue
        {
            get { return dMagXuT; }
        }
        /// <summary>
        /// Read Y axes of Magnetic raw value in uT
        /// </summary>
        public double YuTvalue
        {
            get { return dMagYuT; }
        }
        /// <summary>
        /// Read Z axes of Magnetic raw value in uT
        /// </summary>
        public double ZuTvalue
        {
            get { return dMagZuT; }
        }

        /// <summary>
        ///  Calculated resistance LSB value from raw data
        /// </summary>
        public ushort ResistanceValue
        {
            get
            {
                return sMagResistance;
            }
        }
        #endregion
        #endregion
        #region "Contructor"
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="obj">Takes instance of CAAZL161</param>
        public CAAZL161STR(CAAZL161 obj)
        {
            objASICBAM050 = obj;

            // Default frame layout: X at 0/1, Y at 2/3, Z at 4/5, the same as DefaultBitMask.
            this.XLSBAddress = 0x42;
            this.XMSBAddress = 0x43;
            this.YLSBAddress = 0x44;
            this.YMSBAddress = 0x45;
            this.ZLSBAddress = 0x46;
            this.ZMSBAddress = 0x47;
        }
        #endregion
        #region "Public method"
        /// <summary>
        /// Method to Decode the bits in the response
        /// </summary>
        /// <param name="byStreamingData">Streaming data </param>
        /// <param name="byStartPosition">Start position of the data in the response</param>
        /// <param name="byLength">Length of the response</param>
        public void BitAssignment(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            byte byPosition = 0;
            // Resistance is taken first, always at offsets 6 and 7 and never remapped, because
            // every axis conversion below reads it.
            this.RESISTLSB = byStreamingData[byStartPosition + 6];
            this.RESISTMSB = byStreamingData[byStartPosition + 7];

            this.XLSB = byStreamingData[byStartPosition + _xLSBIndexInResponse];
            // byPosition is not used for the axis bytes; it is counted only to reach the status
            // bytes.
            byPosition++;

            this.XMSB = byStreamingData[byStartPosition + _xMSBIndexInResponse];
            byPosition++;

            this.YLSB = byStreamingData[byStartPosition + this._yLSBIndexInResponse];
            byPosition++;

            this.YMSB = byStreamingData[byStartPosition + _yMSBIndexInResponse];
            byPosition++;

            this.ZLSB = byStreamingData[byStartPosition + _zLSBIndexInResponse];
            byPosition++;

            this.ZMSB = byStreamingData[byStartPosition + _zMSBIndexInResponse];
            byPosition++;


            // Skips offsets 6 and 7 (resistance), so Interrupt1 comes from offset 8 and HWINT1
            // from offset 9. The array must hold at least ten bytes from byStartPosition.
            byPosition++;
            byPosition++;
            this.Interrupt1 = byStreamingData[byStartPosition + byPosition++];
            this.byHWint1 = byStreamingData[byStartPosition + byPosition++];
        }
        /// <summary>
        /// Method to Decode the bits in the response
        /// </summary>
        /// <param name="byStreamingData">Streaming data </param>
        /// <param name="byStartPosition">Start position of the data in the response</param>
        /// <param name="byLength">Length of the response</param>
        public void AssignMagRawData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            this.RESISTLSB = byStreamingData[byStartPosition + 6];
            this.RESISTMSB = byStreamingData[byStartPosition + 7];
            this.XLSB = byStreamingData[byStartPosition + _xLSBIndexInResponse];
            this.XMSB = byStreamingData[byStartPosition + _xMSBIndexInResponse];
            this.YLSB = byStreamingData[byStartPosition + _yLSBIndexInResponse];
            this.YMSB = byStreamingData[byStartPosition + _yMSBIndexInResponse];
            this.ZLSB = byStreamingData[byStartPosition + _zLSBIndexInResponse];
            this.ZMSB = byStreamingData[byStartPosition + _zMSBIndexInResponse];
        }

        /// <summary>
        /// Convert "raw" value of x-axis data to "LSB value" by using following formula
        /// </summary>
        /// <remarks>
        /// Calculation of LSB value from raw value.
        /// - Precondition :
        /// Value of raw data come from CAAZL161::StreamingHandler delegate function.
        /// Magnetic data value = (Most Significant Byte << 8) | Least Significant Bit                               
        /// </remarks>
        /// <param name="MagX">X axis raw value of magnetic in LSB value</param>
        /// <param name="MagResistance">Calculated Magnetic resistance value from raw data</param>
        /// <returns>Magnetic value</returns>
        public Int32 ConvRawXMagX(short MagX, ushort MagResistance)
        {
            Int32 temp = 0;
            
            // if MagX=-4096, do not change MagX
            if (sMagX != -4096)
            {
                try
                {
                    // Conversion of raw temperature to calculated Resistance value in slave address 0x49, 0x48

                    temp = Convert.ToInt32((this.RoomTemp / (MagResistance != 0 ? MagResistance : objASICBAM050.oCAAZL161MMP.R25)) - Convert.ToUInt16(0x4000));

                    // Conversion of raw Magnetic data of x axis to calculated Magnetic field in slave address 0x42, 0x43
                    // Parameter required are defined into the Trim IC	
                    temp = (short)((((((((this.objASICBAM050.oCAAZL161MMP.Tcs2TCR * ((temp * temp) >> 7) + (temp * this.Tc1Tcr)) >> 9) + 0x100000) * this.GainX) >> 12) * MagX) >> 13) + this.OffsetX);
                }
                catch (DivideByZeroException)
                { }
            }
            else
            {
                // -4096 is the lowest 13-bit value after the shift; it is reported as int.MinValue
                // instead of being converted.
                temp = _minValue;
            }

            return temp;
        }
        /// <summary>
        /// Convert "raw" value of y-axis data to "LSB value" by using following formula
        /// </summary>
        /// <remarks>
        /// Calculation of LSB value from raw value.
        /// - Precondition :
        /// Value of raw data come from CAAZL161::StreamingHandler delegate function.
        /// Magnetic data value = (Most Significant Byte << 8) | Least Significant Bit                               
        /// </remarks>
        /// <param name="MagY">Y axis raw value of magnetic in LSB value</param>
        /// <param name="MagResistance">Calculated Magnetic resistance value from raw data</param>
        /// <returns>Magnetic value</returns>
        public Int32 ConvRawYMagY(short MagY, ushort MagResistance)
        {
            Int32 temp = 0;
           
            // if MagY=-4096, do not change MagY
            if (sMagY != -4096)
            {
                try
                {
                    // Resistance temperature conversion
                    temp = Convert.ToInt32((this.RoomTemp / (MagResistance != 0 ? MagResistance : objASICBAM050.oCAAZL161MMP.R25)) - Convert.ToUInt16(0x4000));

                    // Magnetic temperature conversion of y axis
                    temp = (short)((((((((this.objASICBAM050.oCAAZL161MMP.Tcs2TCR * ((temp * temp) >> 7) + (temp * this.Tc1Tcr)) >> 9) + 0x100000) * this.GainY) >> 12) * MagY) >> 13) + OffsetY);
                }
                catch (DivideByZeroException)
                { }
            }
            else
            {
                // Same -4096 marker rule as the X axis.
                temp = _minValue;
            }


            return temp;
        }
        /// <summary>
        /// Convert "raw" value of z-axis data to "LSB value" by using following formula
        /// </summary>
        /// <remarks>
        /// Calculation of LSB value from raw value.
        /// Precondition :
        /// Value of raw data come from CAAZL161::StreamingHandler delegate function.
        /// Magnetic data value = (Most Significant Byte << 8) | Least Significant Bit                               
        /// </remarks>
        /// <param name="MagZ">Z axis raw value of magnetic in LSB value</param>
        /// <param name="MagResistance">Magnetic Resistance value from raw data</param>
        /// <returns>Magnetic value</returns>
        public Int32 ConvRawZMagZ(Int16 MagZ, UInt16 MagResistance)
        {
            Int32 temp = 0;
           
            // if MagZ=-16384, do not change MagZ
            if (sMagZ != -(0x4000))
            {
                try
                {
                    // Z has its own formula using DeltaRoverR, TCo, SVo and Si from the memory
                    // map, not the X/Y gain and offset. A zero divisor is caught below and returns
                    // 0.
                    temp = (((MagZ - objASICBAM050.oCAAZL161MMP.DeltaRoverR) << 15) - (objASICBAM050.oCAAZL161MMP.TCo * ((short)MagResistance - (short)objASICBAM050.oCAAZL161MMP.R25) >> 2)) / (objASICBAM050.oCAAZL161MMP.SVo + (short)((objASICBAM050.oCAAZL161MMP.Si * ((short)MagResistance << 1) + 0x8000) >> 16));

                    // Range check
                    if (temp > _maxValue)
                    {
                        temp = _maxValue;
                    }
                    if (temp < _minValue)
                    {
                        temp = _minValue;
                    }
                }
                catch (DivideByZeroException)
                { }
            }
            else
            {
                // -16384 is the lowest 15-bit value after the one-bit shift; it is reported as
                // int.MinValue.
                temp = _minValue;
            }

            return temp;
        }

        /// <summary>
        /// Method to initializ the trim variables for each axes 
        /// </summary>
        public void Inittrimvariables()
        {
            // Must run after the memory map trim values are loaded and before any axis is decoded,
            // otherwise the X/Y formulas use zero trims.
            this.RoomTemp = (Convert.ToInt32(this.objASICBAM050.oCAAZL161MMP.R25) << 14);
            this.OffsetX = (short)(this.objASICBAM050.oCAAZL161MMP.XOffset << 3);
            this.OffsetY = (short)(this.objASICBAM050.oCAAZL161MMP.YOffset << 3);
            // Gain is stored as an offset from 160; for example, a stored XGain of 10 gives a gain
            // of 170.
            this.GainX = this.objASICBAM050.oCAAZL161MMP.XGain + 160;
            this.GainY = this.objASICBAM050.oCAAZL161MMP.YGain + 160;
            this.Tc1Tcr = this.objASICBAM050.oCAAZL161MMP.Tcs1TCR << 7;
        }

        #region "To Use Remap address from BMP"
        /// <summary>
        /// Method helps to get the bit mask configuration from BMP
        /// </summary>
        /// <param name="remapBitMaskList">A List of bitmask configuration </param>
        public void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            // A null or empty list leaves the current mapping and inversion flags unchanged.
            if (remapBitMaskList != null && remapBitMaskList.Count > 0)
            {
                foreach (var bitmask in remapBitMaskList)
                {
                    // Names are matched case-insensitively, and unknown names are ignored. Only
                    // MSB entries carry the inversion flag; InvertData on LSB entries is not read.
                    switch (bitmask.Name.ToLower())
                    {
                        case "xlsb":
                            this.XLSBAddress = bitmask.Address;
                            break;

                        case "ylsb":
                            this.YLSBAddress = bitmask.Address;
                            break;

                        case "zlsb":
                            this.ZLSBAddress = bitmask.Address;
                            break;

                        case "xmsb":
                            this.XMSBAddress = bitmask.Address;
                            this._xAxisInvert = bitmask.InvertData;
                            break;

                        case "ymsb":
                            this.YMSBAddress = bitmask.Address;
                            this._yAxisInvert = bitmask.InvertData;
                            break;

                        case "zmsb":
                            this.ZMSBAddress = bitmask.Address;
                            this._zAxisInvert = bitmask.InvertData;
                            break;
                    }
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// To Reset bit Mask as IIC values
        /// </summary>
        public void DefaultBitMask()
        {
            this.XLSBAddress = 0x42;
            this.XMSBAddress = 0x43;
            this.YLSBAddress = 0x44;
            this.YMSBAddress = 0x45;
            this.ZLSBAddress = 0x46;
            this.ZMSBAddress = 0x47;

            this._xAxisInvert = false;
            this._yAxisInvert = false;
            this._zAxisInvert = false;
        }

        #region "private method"
        /// <summary>
        ///  Inverts the input bytes values
        /// </summary>
        /// <param name="lsbValue"> LSB byte value </param>
        /// <param name="msbValue"> MSB byte value </param>
        private void AxisInversion(ref byte lsbValue, ref byte msbValue)
        {
            // Two's complement negation within 16 bits; for example, 0x0010 becomes 0xFFF0. 0x0000
            // and 0x8000 map to themselves.
            int invertValue = (msbValue << 8) | lsbValue;
            invertValue = (~(invertValue) + 1) & 0xFFFF;
            msbValue = Convert.ToByte((invertValue & 0xFF00) >> 8);
            lsbValue = Convert.ToByte(invertValue & 0xFF);
        }
        #endregion
    }
}
