/*
 * Decodes one six-byte gyroscope sample into three signed axis counts and degrees-per-second
 * rates, and can keep a growing history of those rates for export. AssignGyroData feeds the bytes
 * to the axis properties, LSB then MSB. Each MSB setter joins the stored LSB, shifts the result
 * right by 16 minus Resolution, and divides by a factor looked up by GRange. Set Resolution and
 * GRange before data arrives, because the shift and the dictionary key are read at decode time.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{
    public class AsicBMI3xyGyroStreaming
    {
        byte grange;
        byte xlsb;
        byte xmsb;
        byte ylsb;
        byte ymsb;
        byte zlsb;
        byte zmsb;
        short xvalue;
        short yvalue;
        short zvalue;
        double _xdps;
        double _ydps;
        double _zdps;

        double _onebyBitresolutionpow;
        byte _bitResolution;
        byte _bitResolutionShift;
        /// <summary>
        /// Holds the cross-sensitivity value passed to AssignGyroData; only
        /// CalculateCorrectedXValue reads it.
        /// </summary>
        Int16 signExtendedGyroCrossSenseValue;

        //below list is used when exporting streaming data to csv. Not using the member for csv export can cause memory overflow
        List<double> xvalueInDps = new List<double>();
        public List<double> XValueInDps
        {
            get { return xvalueInDps; }
            set { xvalueInDps = value; }
        }
        List<double> yvalueInDps = new List<double>();
        public List<double> YValueInDps
        {
            get { return yvalueInDps; }
            set { yvalueInDps = value; }
        }
        List<double> zvalueInDps = new List<double>();
        public List<double> ZValueInDps
        {
            get { return zvalueInDps; }
            set { zvalueInDps = value; }
        }
        /// <summary>
        /// Counts per degree per second for each GRange value from 0 to 5; any other GRange makes
        /// the MSB setters throw KeyNotFoundException. Example: GRange 2 and a count of 656 give
        /// 656 / 65.6 = 10 dps.
        /// </summary>
        Dictionary<byte, float> _gyroLSBToDpsConversionFactor = new Dictionary<byte, float>()
        {
            { 0, 262.1f },
            { 1, 131.2f },
            { 2, 65.6f },
            { 3, 32.8f },
            { 4, 16.4f },
            { 5, 8.2f }
        };
        public bool StreamingForExportRegister { get; set; }
        /// <summary>
        /// Streaming data is transformed into XValue in degree per sec and Xvalue, Yvalue, and ZValue. XValue and YValue and ZValue are rarely accessed producing good runtime performance.
        /// </summary>
        public short XValue
        {
            get
            {
                return xvalue;
            }           
        }
        public short YValue
        {
            get
            {
                return yvalue;
            }
        }
        public short ZValue
        {
            get
            {
                return zvalue;
            }
        }
        
       /// <summary>
       /// XValue in degree per sec
       /// </summary>
        public double XDPS
        {
            get
            {
                return _xdps;
            }
        }
        public double YDPS
        {
            get
            {
                return _ydps;
            }
        }
        public double ZDPS
        {
            get
            {
                return _zdps;
            }
        }
        public byte GRange
        {
            get { return grange; }
            set {  grange = value; }
        }
        public bool GyroValidData { get; set; }
        public byte Resolution
        {
            set
            {
                _bitResolution = value;
                // This shift drops the unused low bits of a left-aligned 16-bit reading:
                // Resolution 16 gives a shift of 0, and Resolution 12 gives 4.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1/Math.Pow(2, _bitResolution-1);
            }
            get { return _bitResolution; }
        }

        #region custom properties
           byte XLSB
        {
            get
            {
                return xlsb;
            }
            set
            {
                xlsb = value;
            }
        }
        byte XMSB
        {
            get
            {
                return xmsb;
            }
            set
            {
                xmsb = value;
                // The MSB goes into the high byte, so MSB 0x01 and LSB 0x00 give 256.
                xvalue = (short)((xmsb << 8) | xlsb);
                // Because xvalue is a short, the shift is arithmetic and keeps the sign. With
                // Resolution 12, MSB 0xFF and LSB 0xF0 give -16, which shifts by 4 to -1.
                xvalue = (short)(xvalue >> _bitResolutionShift); //(signed shift)				
                float conversionFactor = _gyroLSBToDpsConversionFactor[grange];
                // The division is done in float and then widened to double, so the rates have
                // float precision.
                _xdps = (float)(xvalue / conversionFactor);
            }
        }
        byte YLSB
        {
            get
            {
                return ylsb;
            }
            set
            {
                ylsb = value;
            }
        }
        byte YMSB
        {
            get
            {
                return ymsb;
            }
            set
            {
                ymsb = value;
                yvalue = (short)((ymsb << 8) | ylsb);
                yvalue = (short)(yvalue >> _bitResolutionShift); //(signed shift)				
                float conversionFactor = _gyroLSBToDpsConversionFactor[grange];
                _ydps = (float)(yvalue / conversionFactor);
            }
        }
        byte ZLSB
        {
            get
            {
                return zlsb;
            }
            set
            {
                zlsb = value;
            }
        }
        byte ZMSB
        {
            get
            {
                return zmsb;
            }
            set
            {
                zmsb = value;
                zvalue = (short)((zmsb << 8) | zlsb);
                zvalue = (short)(zvalue >> _bitResolutionShift);//(signed shift)
                float conversionFactor = _gyroLSBToDpsConversionFactor[grange];
                _zdps = (float)(zvalue / conversionFactor);
            }
        }
        #endregion

        /// <summary>
        /// Reads exactly six bytes starting at startPosition, so streamingData must hold them or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public void AssignGyroData(byte[] streamingData, byte startPosition, byte length,Int16 gyroCrossSenseValue)
        {
            int loop = 0;
            signExtendedGyroCrossSenseValue = gyroCrossSenseValue;
            // Each LSB is set before its MSB because the MSB setter decodes using the LSB already
            // stored.
            XLSB = streamingData[startPosition + loop++];
            XMSB = streamingData[startPosition + loop++];
            YLSB = streamingData[startPosition + loop++];
            YMSB = streamingData[startPosition + loop++];
            ZLSB = streamingData[startPosition + loop++];
            ZMSB = streamingData[startPosition + loop++]; 
           
            // GyroValidData ends true in both branches; the all-zero check only decides whether
            // the sample is added to the export lists.
            if ((XValue == 0) && (YValue == 0) && (ZValue == 0))
            {
                GyroValidData = true;
            }
            else
            {
                GyroValidData = true;
                // With StreamingForExportRegister on, each non-zero sample adds one entry to each
                // of the three lists. Nothing here clears them, so callers clear or replace them
                // through the list properties.
                if (StreamingForExportRegister)
                {
                    xvalueInDps.Add(_xdps);
                    yvalueInDps.Add(_ydps);
                    zvalueInDps.Add(_zdps);
                }
            }
        }
        void CalculateCorrectedXValue()
        {
            /* Gyro Converted Format is 16 Bit (Expected Corrected Value=Xvalue-OffsetInfo*ZValue/512) */
            int gyrocrosssensedata;
            // Uses integer math: a cross-sense value of 64 and a zvalue of 1024 give 65536 / 512 =
            // 128 counts taken off xvalue. The division truncates toward zero.
            gyrocrosssensedata = ((signExtendedGyroCrossSenseValue * (zvalue)) / 512);
            xvalue = (short)(xvalue - gyrocrosssensedata);
            // Recomputes the X rate as 2000 / 2^(15 + grange) dps per count, rather than with the
            // dictionary factor; grange 0 gives about 0.061 dps per count.
            _xdps = 2000f / (float)(Math.Pow(2, (15 + grange))) * (Convert.ToSingle(xvalue));
        }
    }
}
