/*
 * Turns one streaming packet from the sensor into per-axis raw counts, g and m/s² values, a
 * temperature in degrees Celsius, and decoded interrupt flags. BitAssignment drives the process:
 * AssignAccelData reads six bytes relative to a start position, the temperature comes from packet
 * index 11, and six interrupt bytes come from index 12, so a packet needs at least 18 bytes. Each
 * axis value is computed in its MSB setter from the LSB stored just before it, scaled by state set
 * through Resolution and GRANGE, which must be set first. Register addresses become packet offsets
 * by subtracting 0x02, and RemapBitMask can change those addresses and switch on per-axis
 * two's-complement inversion.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using GarmeZo;

using XMLConfigData;
#endregion

namespace PrilaVo
{
    public class CAAZZ366STR
    {
        #region Declarations
        /// <summary>
        /// Weight of one count as a fraction of full scale, 1 / 2^(Resolution - 1); it stays 0
        /// until Resolution is set, which makes every g and m/s² value 0.
        /// </summary>
        double OnebyBitresolutionpow;

        byte byXLsb;
        byte byXMsb;
        byte byYLsb;
        byte byYMsb;
        byte byZLsb;
        byte byZMsb;
        byte byInt1;
        byte byInt2;
        byte byInt3;
        byte byInt4;
        short sAccelX;
        short sAccelY;
        short sAccelZ;
        byte byBitResolution;
        byte byBitResolutionShift;
        bool bFlatIntStatus;
        bool bSTapIntStatus;
        bool bDtapIntStatus;
        bool bOrientIntStatus;
        bool bDataIntStatus;
        bool bSlopeIntStatus;
        bool bLowIntStatus;
        bool bHighIntStatus;
        bool bSlowNoIntStatus;
        bool bFifoFullIntStatus;
        bool bFifoWMIntStatus;
        byte byHWint1;
        byte byHWint2;
        double dXg;
        double dXms2;
        double dYg;
        double dYms2;
        double dZg;
        double dZms2;
        /// <summary>
        /// Full-scale range in g, multiplied into every converted value; it is 2 unless GRANGE is
        /// set.
        /// </summary>
        byte byGrange = 2;
        /// <summary>
        /// Subtracting this turns a data register address into an offset within the accel part of
        /// the packet, so address 0x02 becomes offset 0.
        /// </summary>
        private readonly byte ADDRESSOFFSET = 0x02;

        /// <summary>
        /// Together with TemperatureConvfactor these give Celsius = 23 + 0.5 × raw; the 273.15 that
        /// is added and later subtracted cancels out.
        /// </summary>
        byte byTemperature = 23;
        double TemperatureConvfactor = 0.5;
        double dCelciusConvFactor = 273.15;
        double dTemprature;

        #region
        /// <summary>
        /// Set from the MSB entries in RemapBitMask; when true, the axis bytes are negated before
        /// conversion.
        /// </summary>
        private bool _xAxisInvert = false;
        private bool _yAxisInvert = false;
        private bool _zAxisInvert = false;

        /// <summary>
        /// Offsets of each data byte from the start position passed to AssignAccelData; they are
        /// written only through the address setters below.
        /// </summary>
        private byte _xLSBIndexInResponse;
        private byte _xMSBIndexInResponse;
        private byte _yLSBIndexInResponse;
        private byte _yMSBIndexInResponse;
        private byte _zLSBIndexInResponse;
        private byte _zMSBIndexInResponse;

        private byte XLSBAddress
        {
            // The subtraction yields an int, so an address below 0x02 gives a negative value and
            // Convert.ToByte throws OverflowException.
            set { _xLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        private byte XMSBAddress
        {
            set { _xMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        private byte YLSBAddress
        {
            set { _yLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        private byte YMSBAddress
        {
            set { _yMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        private byte ZLSBAddress
        {
            set { _zLSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        private byte ZMSBAddress
        {
            set { _zMSBIndexInResponse = Convert.ToByte(value - ADDRESSOFFSET); }
        }

        #endregion
        #endregion

        #region properties
        /// <summary>
        /// Each flag returns the value last decoded in the Interrupt1 or Interrupt2 setter, and
        /// stays false until one of them is written.
        /// </summary>
        public bool LowGStatus
        {
            get { return bLowIntStatus; }
        }

        public bool HighGStatus
        {
            get { return bHighIntStatus; }
        }

        public bool SlopeIntStatus
        {
            get { return bSlopeIntStatus; }
        }

        public bool DTapIntStatus
        {
            get { return bDtapIntStatus; }
        }

        public bool STapIntStatus
        {
            get { return bSTapIntStatus; }
        }

        public bool SlowNoIntStatus
        {
            get { return bSlowNoIntStatus; }
        }

        public bool OrientIntStatus
        {
            get { return bOrientIntStatus; }
        }

        public bool FlatIntStatus
        {
            get { return bFlatIntStatus; }
        }

        public bool DataIntStatus
        {
            get { return bDataIntStatus; }
        }

        public bool FIFOFullIntStatus
        {
            get { return bFifoFullIntStatus; }
        }

        public bool FIFOWMIntStatus
        {
            get { return bFifoWMIntStatus; }
        }

        public byte Resolution
        {
            get
            {
                return byBitResolution;

            }
            set
            {
                byBitResolution = value;
                // A sample that is left-aligned in 16 bits is shifted right by 16 - Resolution;
                // for Resolution 12 the shift is 4 and one count is 1/2048 of full scale.
                byBitResolutionShift = (byte)(16 - byBitResolution);
                OnebyBitresolutionpow = Convert.ToDouble(1.0 / (Math.Pow(2, (byBitResolution - 1))));
            }
        }

        public byte XLSB
        {
            get { return byXLsb; }
            set { byXLsb = value; }
        }

        /// <summary>
        /// Setting MSB combines it with the LSB already stored, optionally negates both, then
        /// shifts and scales. Example with Resolution 12 and GRANGE 2: MSB 0x40 and LSB 0x00 give
        /// 16384, shifted right by 4 to 1024, times 1/2048 times 2, which is 1.0 g or 9.80665 m/s².
        /// MSB 0xC0 gives -1024 and -1.0 g, because the shift keeps the sign.
        /// </summary>
        public byte XMSB
        {
            get { return byXMsb; }
            set
            {
                byXMsb = value;
                if (_xAxisInvert)
                {
                    // AxisInversion rewrites the stored byXLsb and byXMsb, so afterwards the XLSB
                    // and XMSB getters return the negated bytes.
                    AxisInversion(ref byXLsb, ref byXMsb);
                }
                sAccelX = (short)((byXMsb << 8) | byXLsb);
                sAccelX = Convert.ToInt16(sAccelX >> byBitResolutionShift);
                dXg = Convert.ToDouble((sAccelX * OnebyBitresolutionpow) * byGrange);
                dXms2 = Convert.ToDouble((sAccelX * OnebyBitresolutionpow) * byGrange * 9.80665);
            }
        }

        public byte YLSB
        {
            get { return byYLsb; }
            set { byYLsb = value; }
        }

        public byte YMSB
        {
            get { return byYMsb; }
            // Same conversion as XMSB, applied to the Y bytes.
            set
            {
                byYMsb = value;
                if (_yAxisInvert)
                {
                    AxisInversion(ref byYLsb, ref byYMsb);
                }
                sAccelY = (short)((byYMsb << 8) | byYLsb);
                sAccelY = Convert.ToInt16(sAccelY >> byBitResolutionShift);
                dYms2 = Convert.ToDouble((sAccelY * OnebyBitresolutionpow) * byGrange * 9.80665);
                dYg = Convert.ToDouble((sAccelY * OnebyBitresolutionpow) * byGrange);
            }
        }

        public byte ZLSB
        {
            get { return byZLsb; }
            set { byZLsb = value; }
        }

        public byte ZMSB
        {
            get { return byZMsb; }
            // Same conversion as XMSB, applied to the Z bytes.
            set
            {
                byZMsb = value;
                if (_zAxisInvert)
                {
                    AxisInversion(ref byZLsb, ref byZMsb);
                }
                sAccelZ = (short)((byZMsb << 8) | byZLsb);
                sAccelZ = Convert.ToInt16(sAccelZ >> byBitResolutionShift);
                dZms2 = Convert.ToDouble((sAccelZ * OnebyBitresolutionpow) * byGrange * 9.80665);
                dZg = Convert.ToDouble((sAccelZ * OnebyBitresolutionpow) * byGrange);
            }
        }

        /// <summary>
        /// These hold the values from the latest MSB write and are 0 before any data arrives.
        /// </summary>
        public double XG
        {
            get { return dXg; }
        }

        public double YG
        {
            get { return dYg; }
        }

        public double ZG
        {
            get { return dZg; }
        }

        public double Xms2
        {
            get { return dXms2; }
        }

        public double Yms2
        {
            get { return dYms2; }
        }

        public double Zms2
        {
            get { return dZms2; }
        }

        /// <summary>
        /// The new range applies from the next MSB write; values already computed are not rescaled.
        /// </summary>
        public byte GRANGE
        {
            set { byGrange = value; }
        }

        /// <summary>
        /// Signed count after the resolution shift and before any scaling.
        /// </summary>
        public short Xvalue
        {
            get { return sAccelX; }

        }

        public short Yvalue
        {
            get { return sAccelY; }
        }

        public short Zvalue
        {
            get { return sAccelZ; }
        }

        public byte Interrupt1
        {
            get { return byInt1; }
            // Each write decodes eight interrupt flags from the byte using CAAZZ366BMP
            // descriptors.
            set
            {
                byInt1 = value;
                bLowIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.LowInt));
                bHighIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.HighInt));
                bSlopeIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.SlopeInt));
                bSlowNoIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.SlowNoMotionInt));
                bDtapIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.DtapInt));
                bSTapIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.StapInt));
                bOrientIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.OrientInt));
                bFlatIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt1, CAAZZ366BMP.FlatInt));
            }
        }

        public byte Interrupt2
        {
            get { return byInt2; }
            // Decodes the DataInt flag and the two FIFO flags from the byte.
            set
            {
                byInt2 = value;
                bDataIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt2, CAAZZ366BMP.DataInt));
                bFifoFullIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt2, CAAZZ366BMP.FIFOINTFULL));
                bFifoWMIntStatus = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byInt2, CAAZZ366BMP.FIFOINTWM));

            }
        }

        /// <summary>
        /// Interrupt3, Interrupt4 and the HWINT bytes are stored as received, with no flags
        /// decoded.
        /// </summary>
        public byte Interrupt3
        {
            get { return byInt3; }
            set { byInt3 = value; }
        }

        public byte Interrupt4
        {
            get { return byInt4; }
            set { byInt4 = value; }
        }

        public byte HWINT1
        {
            get { return byHWint1; }
            set { byHWint1 = value; }
        }

        public byte HWINT2
        {
            get { return byHWint2; }
            set { byHWint2 = value; }
        }

        public double TemperaturedegCelcius { get; set; }

        public sbyte TemperatureRaw { get; set; }
        #endregion

        /// <summary>
        /// Accel bytes are read relative to byStartPosition, while temperature and interrupt bytes
        /// sit at the fixed packet indexes 11 and 12 to 17.
        /// </summary>
        public void BitAssignment(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            //Assign Accelerometer Data
            AssignAccelData(byStreamingData, byStartPosition, 6);
            AssignTemperatureData(byStreamingData, 11, 1);
            AssignInterruptData(byStreamingData, 12, 6);
        }

        /// <summary>
        /// The defaults map data addresses 0x02 to 0x07 to packet offsets 0 to 5, in the order X
        /// LSB, X MSB, Y LSB, Y MSB, Z LSB, Z MSB.
        /// </summary>
        public CAAZZ366STR(CAAZZ366 obj)
        {
            XLSBAddress = 0x02;
            XMSBAddress = 0x03;
            YLSBAddress = 0x04;
            YMSBAddress = 0x05;
            ZLSBAddress = 0x06;
            ZMSBAddress = 0x07;
        }

        /// <summary>
        /// Reads the byte as signed, so 0xFE is -2 and gives 23 + 0.5 × (-2) = 22.0 °C;
        /// TemperatureRaw keeps the same signed value.
        /// </summary>
        public void AssignTemperatureData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            TemperatureRaw = (sbyte)byStreamingData[byStartPosition + 0];
            dTemprature = byTemperature + dCelciusConvFactor;
            dTemprature = dTemprature + (TemperatureConvfactor * (sbyte)byStreamingData[(int)byStartPosition + 0]);
            TemperaturedegCelcius = dTemprature - dCelciusConvFactor;
        }

        /// <summary>
        /// Order matters: each LSB is set before its MSB because the MSB setter computes the axis
        /// value.
        /// </summary>
        public void AssignAccelData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            XLSB = byStreamingData[byStartPosition + _xLSBIndexInResponse];
            XMSB = byStreamingData[byStartPosition + _xMSBIndexInResponse];
            YLSB = byStreamingData[byStartPosition + _yLSBIndexInResponse];
            YMSB = byStreamingData[byStartPosition + _yMSBIndexInResponse];
            ZLSB = byStreamingData[byStartPosition + _zLSBIndexInResponse];
            ZMSB = byStreamingData[byStartPosition + _zMSBIndexInResponse];
        }

        public void AssignInterruptData(byte[] byStreamingData, byte byStartPosition, byte byLength)
        {
            // i advances after each read, so the six bytes come from start to start + 5, with
            // HWINT2 last.
            byte i = 0x00;
            Interrupt1 = byStreamingData[byStartPosition + i++];
            Interrupt2 = byStreamingData[byStartPosition + i++];
            Interrupt3 = byStreamingData[byStartPosition + i++];
            Interrupt4 = byStreamingData[byStartPosition + i++];
            HWINT1 = byStreamingData[byStartPosition + i++];
            HWINT2 = byStreamingData[byStartPosition + i];
        }

        /// <summary>
        /// Names are matched case-insensitively and unknown names are skipped; only MSB entries set
        /// the inversion flag, and new addresses take effect on the next AssignAccelData call.
        /// </summary>
        public void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            if (remapBitMaskList != null && remapBitMaskList.Count > 0)
            {
                foreach (BitMask objBitmask in remapBitMaskList)
                {
                    switch (objBitmask.Name.ToLower())
                    {
                        case "xlsb":
                            XLSBAddress = objBitmask.Address;
                            break;

                        case "ylsb":
                            YLSBAddress = objBitmask.Address;
                            break;

                        case "zlsb":
                            ZLSBAddress = objBitmask.Address;
                            break;

                        case "xmsb":
                            XMSBAddress = objBitmask.Address;
                            _xAxisInvert = objBitmask.InvertData;
                            break;

                        case "ymsb":
                            YMSBAddress = objBitmask.Address;
                            _yAxisInvert = objBitmask.InvertData;
                            break;

                        case "zmsb":
                            ZMSBAddress = objBitmask.Address;
                            _zAxisInvert = objBitmask.InvertData;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Performs two's-complement negation of the 16-bit value and writes the result back into
        /// both bytes. For example, 0x4000 becomes 0xC000, while 0x8000 and 0x0000 map to
        /// themselves.
        /// </summary>
        private void AxisInversion(ref byte lsbValue, ref byte msbValue)
        {
            int data = msbValue << 8 | lsbValue;
            // Addition binds tighter than &, so the mask to 16 bits is applied after the
            // increment.
            data = ~data + 1 & 0xFFFF;
            msbValue = Convert.ToByte((data & 0xFF00) >> 8);
            lsbValue = Convert.ToByte(data & 0x00FF);
        }
    }
}
