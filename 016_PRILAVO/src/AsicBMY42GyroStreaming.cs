/*
 * Decodes one gyroscope sample from six little-endian bytes, either into the regular X/Y/Z
 * angular-rate values or, when OISDataAvailable is set, into the separate OIS values. Decoding
 * happens inside the MSB setters: each one combines its byte with the LSB stored just before it,
 * shifts the result right by 16 minus Resolution, and converts it to degrees per second.
 * AssignGyroData writes the bytes in X, Y, Z order, so the Z MSB setter is the last step and
 * applies the cross-axis correction to X using the new Z. After the writes it sets the validity
 * flags and, if StreamingForExportRegister is on, appends the three dps values to the export
 * lists.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{
    public class AsicBMY42GyroStreaming
    {
        /// <summary>
        /// Cross-sense factor for the X correction; AssignGyroData stores it before writing any
        /// byte, so the correction run from ZMSB uses this call's value.
        /// </summary>
        short signExtendedGyroCrossSenseValue;
        private byte grange = 0;
        private byte xlsb = 0, xmsb = 0, ylsb = 0, ymsb = 0, zlsb = 0, zmsb = 0;
        private short xvalue = 0, yvalue = 0, zvalue = 0;
        /// <summary>
        /// Set when a non-OIS X is decoded and cleared by ZMSB after the correction runs, so each
        /// decoded X is corrected at most once.
        /// </summary>
        private bool xvalueNeedsCorrection = false;
        /// <summary>
        /// Export lists are filled only by AssignGyroData when StreamingForExportRegister is true,
        /// one entry per axis per frame that passes the nonzero check; the setters replace a whole
        /// list.
        /// </summary>
        private List<double> xvalueInDps = new List<double>();
        private List<double> yvalueInDps = new List<double>();
        private List<double> zvalueInDps = new List<double>();

        short oisXData;
        short oisYData;
        short oisZData;
        double oisXDpsData;
        double oisYDpsData;
        double oisZDpsData;

        private double _xdps = 0, _ydps = 0, _zdps = 0;
        private double _onebyBitresolutionpow;

        byte _bitResolution = 0;
        byte _bitResolutionShift = 0;
        public List<double> XValueInDps
        {
            get { return xvalueInDps; }
            set
            {
                xvalueInDps = value;
            }
        }

        public List<double> YValueInDps
        {
            get { return yvalueInDps; }
            set
            {
                yvalueInDps = value;
            }
        }

        public List<double> ZValueInDps
        {
            get { return zvalueInDps; }
            set
            {
                zvalueInDps = value;
            }
        }

        public bool StreamingForExportRegister
        {
            get;
            set;
        }

        public bool OISDataAvailable
        {
            get;
            set;
        }

        public short OISXData
        {
            get { return oisXData; }
            set
            {
                oisXData = value;
            }
        }

        public short OISYData
        {
            get { return oisYData; }
            set
            {
                oisYData = value;
            }
        }

        public short OISZData
        {
            get { return oisZData; }
            set
            {
                oisZData = value;
            }
        }

        public double OISXDPSData
        {
            get
            {
                return oisXDpsData;
            }
            set
            {
                oisXDpsData = value;
            }
        }

        public double OISYDPSData
        {
            get
            {
                return oisYDpsData;
            }
            set
            {
                oisYDpsData = value;
            }
        }

        public double OISZDPSData
        {
            get
            {
                return oisZDpsData;
            }
            set
            {
                oisZDpsData = value;
            }
        }

        public AsicBMY42GyroStreaming()
        {

        }

        /// <summary>
        /// LSB-per-dps divisor keyed by GRange (0 to 4), doubling with each step, so raw 164 is 10
        /// dps at range 0 and 0.625 dps at range 4. A GRange outside 0 to 4 makes the lookup in the
        /// MSB setters throw KeyNotFoundException.
        /// </summary>
        private Dictionary<byte, float> _gyroLSBToDpsConversionFactor = new Dictionary<byte, float>()
        {
            { 4, 262.4f },
            { 3, 131.2f },
            { 2, 65.6f },
            { 1, 32.8f },
            { 0, 16.4f }
        };

        public short XValue
        {
            get { return xvalue; }
        }

        public short YValue
        {
            get { return yvalue; }
        }

        public short ZValue
        {
            get { return zvalue; }
        }

        public double XDPS
        {
            get { return _xdps; }
        }

        public double YDPS
        {
            get { return _ydps; }
        }

        public double ZDPS
        {
            get { return _zdps; }
        }

        public byte GRange
        {
            get { return grange; }
            set
            {
                grange = value;
            }
        }

        public bool GyroValidData
        {
            get;
            set;
        }

        public bool OISValidData
        {
            get;
            set;
        }

        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }
            set
            {
                _bitResolution = value;
                // Right shift that drops the unused low bits of a left-aligned sample: Resolution
                // 16 gives shift 0 and Resolution 12 gives shift 4, so raw 0xFFF0 (-16) becomes
                // -1. Until Resolution is set the shift stays 0, and a value above 16 wraps when
                // cast to byte.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1 / Math.Pow(2, _bitResolution - 1);
            }
        }

        public byte XLSB
        {
            get { return xlsb; }
            set
            {
                // Only stores the byte; the value is decoded when XMSB is written, so XLSB must be
                // written first.
                xlsb = value;

            }
        }

        public byte XMSB
        {
            get { return xmsb; }
            set
            {
                xmsb = value;
                if (OISDataAvailable == true)
                {
                    // OIS path: the value is shifted and scaled by 4000/65536, about 0.061 dps per
                    // LSB, so 1000 gives about 61.035 dps. GRange is not used here.
                    OISXData = (short)((xmsb << 8) | xlsb);
                    OISXData >>= _bitResolutionShift;
                    OISXDPSData = ((1000f * 4) / (float)Math.Pow(2, 16)) * Convert.ToSingle(OISXData);
                }
                else
                {
                    // The short cast makes 0x8000 and above negative, and the compound shift on a
                    // short is arithmetic, so the sign survives the resolution shift.
                    var xvalueMsb = (short)((xmsb << 8) | xlsb);
                    xvalueMsb >>= _bitResolutionShift;
                    // A zero sample leaves xvalue and _xdps from the previous write in place and
                    // does not request the cross-axis correction.
                    if (xvalueMsb != 0)
                    {
                        xvalue = xvalueMsb;
                        xvalueNeedsCorrection = true;
                        float dpsToConvert = _gyroLSBToDpsConversionFactor[grange];//16.4 for °/sec
                        // Uncorrected dps, for example raw 656 at GRange 2 gives 656 / 65.6 = 10;
                        // CalculateCorrectedXValue replaces it once Z arrives.
                        _xdps = xvalue / dpsToConvert;
                    }
                }
            }
        }

        public byte YLSB
        {
            get { return ylsb; }
            set
            {
                ylsb = value;
            }
        }

        public byte YMSB
        {
            get { return ymsb; }
            set
            {
                ymsb = value;

                if (OISDataAvailable == true)
                {
                    OISYData = (short)((ymsb << 8) | ylsb);
                    OISYData >>= _bitResolutionShift;
                    OISYDPSData = ((1000f * 4) / (float)Math.Pow(2, 16)) * Convert.ToSingle(OISYData);
                }
                else
                {
                    var yvalueMsb = (short)((ymsb << 8) | ylsb);
                    yvalueMsb >>= _bitResolutionShift;
                    // Same zero rule as X: a zero Y keeps the previous yvalue and _ydps.
                    if (yvalueMsb != 0)
                    {
                        yvalue = yvalueMsb;

                        float dpsToConvert = _gyroLSBToDpsConversionFactor[grange];//16.4 for °/sec
                        _ydps = yvalue / dpsToConvert;
                    }
                }
            }
        }

        public byte ZLSB
        {
            get { return zlsb; }
            set
            {
                zlsb = value;
            }
        }

        public byte ZMSB
        {
            get { return zmsb; }
            set
            {
                zmsb = value;
                if (OISDataAvailable == true)
                {
                    OISZData = (short)((zmsb << 8) | zlsb);
                    OISZData >>= _bitResolutionShift;
                    OISZDPSData = ((1000f * 4) / (float)Math.Pow(2, 16)) * Convert.ToSingle(OISZData);
                }
                else
                {
                    var zvalueMsb = (short)((zmsb << 8) | zlsb);
                    zvalueMsb >>= _bitResolutionShift;
                    if (zvalueMsb != 0)
                    {
                        zvalue = zvalueMsb;

                        float dpsToConvert = _gyroLSBToDpsConversionFactor[grange];//16.4 for °/sec
                        _zdps = zvalue / dpsToConvert;
                    }
                }
                // Runs only after Z is set, so the X correction uses the current Z. It runs
                // once for each newly decoded non-OIS X.
                if (xvalueNeedsCorrection)
                {
                    CalculateCorrectedXValue();
                    xvalueNeedsCorrection = false;
                }
            }
        }

        public void AssignGyroData(byte[] streamingData, byte startPosition, byte length, short gyroCrossSenseValue)
        {
            int i = 0;
            signExtendedGyroCrossSenseValue = gyroCrossSenseValue;

            // Each axis writes its LSB before its MSB because the MSB setter decodes from the
            // stored LSB; Z goes last so the X correction sees the new Z.
            XLSB = streamingData[startPosition + i++];
            XMSB = streamingData[startPosition + i++];

            YLSB = streamingData[startPosition + i++];
            YMSB = streamingData[startPosition + i++];

            ZLSB = streamingData[startPosition + i++];
            ZMSB = streamingData[startPosition + i++];

            // These fields keep their previous values when a sample decodes to zero, so the check
            // tests the last nonzero values held rather than only this frame's bytes.
            if (XValue != 0 || YValue != 0 || ZValue != 0)
            {
                GyroValidData = true;

                if (StreamingForExportRegister)
                {
                    // The X entry holds the corrected dps when this frame's X was nonzero, because
                    // ZMSB has already run the correction.
                    xvalueInDps.Add(_xdps);
                    yvalueInDps.Add(_ydps);
                    zvalueInDps.Add(_zdps);
                }
            }
            else
            {
                GyroValidData = false;
            }

            // The OIS fields change only in OIS mode, so in regular mode this reflects whatever
            // OIS values were last stored.
            if (OISXData != 0 || OISYData != 0 || OISZData != 0)
            {
                OISValidData = true;
            }
            else
            {
                OISValidData = false;
            }
        }

        private void CalculateCorrectedXValue()
        {
            // Integer arithmetic: the short product is computed as int and the division by 512
            // truncates toward zero. With cross-sense 10, zvalue 1024 and xvalue 500 the
            // correction is 10240 / 512 = 20 and xvalue becomes 480.
            var gyroCorrectionValue = signExtendedGyroCrossSenseValue * zvalue;
            gyroCorrectionValue = gyroCorrectionValue / 512;
            xvalue = (short)(xvalue - gyroCorrectionValue);
            // The corrected dps uses 2000/2^(15+GRange) per LSB instead of the table divisor; at
            // GRange 0 that is 2000/32768, so 480 gives 29.296875 dps.
            _xdps = ((1000f * 2) / (float)Math.Pow(2, (15 + grange))) * Convert.ToSingle(xvalue);
        }
    }
}
