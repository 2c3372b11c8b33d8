using System;
using System.Collections.Generic;

namespace PrilaVo
{
    /// <summary>
    /// A class to handle Gyro values from the USB stream data
    /// </summary>
    public class AsicBAI160GyroStreaming
    {
        #region Members

        /// <summary>
        /// To hold the _gRange value
        /// </summary>
        private byte _gRange = 0x00;

        private byte _xLsb = 0x00;

        private byte _xMsb = 0x00;

        private byte _yLsb = 0x00;

        private byte _yMsb = 0x00;

        private byte _zLsb = 0x00;

        private byte _zMsb = 0x00;

        private short _xValue = 0;

        private short _yValue = 0;

        private short _zValue = 0;

        /// <summary>
        /// To hold the OIS data X raw value.
        /// </summary>
        private short _oisXData = 0x00;

        /// <summary>
        /// To hold the OIS data Y raw value.
        /// </summary>
        private short _oisYData = 0x00;

        /// <summary>
        /// To hold the OIS data Z raw value.
        /// </summary>
        private short _oisZData = 0x00;

        /// <summary>
        /// To hold the OIS DPS data X value.
        /// </summary>
        private double _oisXDpsData = 0.00;

        /// <summary>
        /// To hold the OIS DPS data Y value.
        /// </summary>
        private double _oisYDpsData = 0.00;

        /// <summary>
        /// To hold the OIS DPS data Z value.
        /// </summary>
        private double _oisZDpsData = 0.00;

        private double _xDps = 0;

        private double _yDps = 0;

        private double _zDps = 0;

        /// <summary>
        /// Member to hold the 1/(2^bit resolution shift - 1) value 
        /// </summary>
        private double _onebyBitresolutionpow = 0x00;

        private byte _bitResolution = 0x00;

        private byte _bitResolutionShift = 0x00;

        /// <summary>
        /// To hold all the Gyro XValue in frame
        /// </summary>
        private List<double> _xValueInDps = new List<double>();

        /// <summary>
        /// To hold all the Gyro YValue in frame
        /// </summary>
        private List<double> _yValueInDps = new List<double>();

        /// <summary>
        /// To hold all the Gyro ZValue in frame
        /// </summary>
        private List<double> _zValueInDps = new List<double>();

        /// <summary>
        /// Gyro LSB per °/s conversion factor for each range setting.
        /// </summary>
        private Dictionary<byte, float> _gyroLSBToDpsConversionFactor = new Dictionary<byte, float>
        {
            { (byte) 4, 262.4f },
            { (byte) 3, 131.2f },
            { (byte) 2, 65.6f },
            { (byte) 1, 32.8f },
            { (byte) 0, 16.4f }
        };

        #endregion

        #region Public

        /// <summary>
        /// Resolution and GRange must be set before data arrives: resolution 0 gives a shift of 16,
        /// and a GRange outside 0 to 4 throws from the dictionary lookup for non-BMI155 data.
        /// </summary>
        public AsicBAI160GyroStreaming()
        {

        }
        #endregion
        #region :: Properties ::
        /// <summary>
        /// To hold all the Gyro XValue in frame
        /// </summary>
        public List<double> XValueInDps
        {
            get { return _xValueInDps; }
            set { _xValueInDps = value; }
        }

        /// <summary>
        /// To hold all the Gyro YValue in frame
        /// </summary>
        public List<double> YValueInDps
        {
            get { return _yValueInDps; }
            set { _yValueInDps = value; }
        }

        /// <summary>
        /// To hold all the Gyro ZValue in frame
        /// </summary>
        public List<double> ZValueInDps
        {
            get { return _zValueInDps; }
            set { _zValueInDps = value; }
        }

        /// <summary>
        /// Indicates that the streaming for displaying the export register is active
        /// </summary>
        public bool StreamingForExportRegister
        {
            get;
            set;
        }
        /// <summary>
        /// True if sensor is BMI155
        /// </summary>
        public bool IsBmi155
        {
            get;
            set;
        }

        /// <summary>
        /// flag contains the OIS data available status.
        /// </summary>
        public bool OISDataAvailable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OISXDATA
        /// </summary>
        public short OISXData
        {
            get { return _oisXData; }
            set { _oisXData = value; }
        }

        /// <summary>
        /// Gets or sets the OIS YDATA
        /// </summary>
        public short OISYData
        {
            get { return _oisYData; }
            set { _oisYData = value; }
        }

        /// <summary>
        /// Gets or sets the OIS ZDATA
        /// </summary>
        public short OISZData
        {
            get { return _oisZData; }
            set { _oisZData = value; }
        }

        /// <summary>
        /// Gets or sets OIS XDATA in dps.
        /// </summary>
        public double OISXDPSData
        {
            get { return _oisXDpsData; }
            set { _oisXDpsData = value; }
        }

        /// <summary>
        /// Gets or sets OIS YDATA in dps.
        /// </summary>
        public double OISYDPSData
        {
            get { return _oisYDpsData; }
            set { _oisYDpsData = value; }
        }

        /// <summary>
        /// Gets or sets OIS ZDATA in dps.
        /// </summary>
        public double OISZDPSData
        {
            get { return _oisZDpsData; }
            set { _oisZDpsData = value; }
        }

        /// <summary>
        /// Gives the Gyro _x Value
        /// </summary>
        public short XValue
        {
            get
            {
                return _xValue;
            }
        }

        /// <summary>
        /// Gives the Gyro _y Value
        /// </summary>
        public short YValue
        {
            get
            {
                return _yValue;
            }
        }

        /// <summary>
        /// Gives the Gyro _z Value
        /// </summary>
        public short ZValue
        {
            get
            {
                return _zValue;
            }
        }

        /// <summary>
        /// Gives the Gyro _x Value in DPS
        /// </summary>
        public double XDPS
        {
            get
            {
                return _xDps;
            }
        }

        /// <summary>
        /// Gives the Gyro _y Value in DPS
        /// </summary>
        public double YDPS
        {
            get
            {
                return _yDps;
            }
        }

        /// <summary>
        /// Gives the Gyro _z Value in DPS
        /// </summary>
        public double ZDPS
        {
            get
            {
                return _zDps;
            }
        }
        /// <summary>
        /// Get or Set the _gRange Value
        /// </summary>
        public byte GRange
        {
            get { return _gRange; }
            set { _gRange = value; }
        }

        /// <summary>
        /// Indicates the gyro valid data.
        /// </summary>
        public bool GyroValidData
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the OIS valid data.
        /// </summary>
        public bool OISValidData
        {
            get;
            set;
        }
        #endregion

        #region :: Methods Public :: Assignment
        /// <summary>
        /// Gets or Sets the X-LSB value
        /// </summary>
        public byte XLSB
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
        public byte XMSB
        {
            get
            {
                return _xMsb;
            }
            set
            {
                _xMsb = value;
                if (OISDataAvailable)
                {
                    // The LSB must be assigned before the MSB, because this setter combines the
                    // two and does the conversion.
                    OISXData = (short)((this._xMsb << 8) | (this._xLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    OISXData >>= _bitResolutionShift;
                    // OIS data always uses a fixed 4000 over 2^16 scale (about 0.061 °/s per
                    // count), independent of GRange.
                    OISXDPSData = ((4000.0f) / ((float)Math.Pow(2, 16))) * Convert.ToSingle(OISXData);
                }
                else
                {
                    // In OIS mode only the OIS fields change, and the normal X value and DPS keep
                    // their last values.
                    _xValue = (short)((this._xMsb << 8) | (this._xLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    _xValue >>= _bitResolutionShift;
                    if (IsBmi155)
                    {
                        // For BMI155, the scale halves with each range step: range 0 gives
                        // 2616/32768 ≈ 0.0798 °/s per count.
                        _xDps = ((2616.0f) / ((float)(Math.Pow(2, 15 + _gRange)))) * Convert.ToSingle(_xValue);
                    }
                    else
                    {
                        float gyroLSBToDpsConversionFactor = _gyroLSBToDpsConversionFactor[_gRange];
                        // Example: raw 1640 at range 0 (16.4 LSB per °/s) gives 100 °/s; at range
                        // 4 (262.4) it gives 6.25.
                        _xDps = _xValue / gyroLSBToDpsConversionFactor;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Y-LSB value
        /// </summary>
        public byte YLSB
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
        public byte YMSB
        {
            get
            {
                return _yMsb;
            }
            set
            {
                _yMsb = value;
                if (OISDataAvailable)
                {
                    // Same MSB-triggered composition and scaling as X; Y LSB must be written
                    // first.
                    OISYData = (short)((this._yMsb << 8) | (this._yLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    OISYData >>= _bitResolutionShift;
                    OISYDPSData = ((4000.0f) / ((float)Math.Pow(2, 16))) * Convert.ToSingle(OISYData);
                }
                else
                {
                    _yValue = (short)((this._yMsb << 8) | (this._yLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    _yValue >>= _bitResolutionShift;
                    if (IsBmi155)
                    {
                        _yDps = ((2616.0f) / ((float)(Math.Pow(2, 15 + _gRange)))) * Convert.ToSingle(_yValue);
                    }
                    else
                    {
                        float gyroLSBToDpsConversionFactor = _gyroLSBToDpsConversionFactor[_gRange];
                        _yDps = _yValue / gyroLSBToDpsConversionFactor;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Z-LSB value
        /// </summary>
        public byte ZLSB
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
        public byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                if (OISDataAvailable)
                {
                    // Same MSB-triggered composition and scaling as X; Z LSB must be written
                    // first.
                    OISZData = (short)((this._zMsb << 8) | (this._zLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    OISZData >>= _bitResolutionShift;
                    OISZDPSData = ((4000.0f) / ((float)Math.Pow(2, 16))) * Convert.ToSingle(OISZData);
                }
                else
                {
                    _zValue = (short)((this._zMsb << 8) | (this._zLsb));
                    // rounding or shifting for removing unwanted bits for different resolution.if the current resolution is 12 then it will be rounded for 12 bits and vice versa
                    _zValue >>= _bitResolutionShift;
                    if (IsBmi155)
                    {
                        _zDps = ((2616.0f) / ((float)(Math.Pow(2, 15 + _gRange)))) * Convert.ToSingle(_zValue);
                    }
                    else
                    {
                        float gyroLSBToDpsConversionFactor = _gyroLSBToDpsConversionFactor[_gRange];
                        _zDps = _zValue / gyroLSBToDpsConversionFactor;
                    }
                }
            }
        }
        /// <summary>
        /// Gets or Sets the Resolution
        /// </summary>
        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }
            set
            {
                _bitResolution = value;
                // The shift discards the unused low bits of the 16-bit word: resolution 16 gives
                // 0, resolution 12 gives 4. Values above 16 wrap the byte.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                // Example: resolution 16 gives 1/32768. This field is not read by the conversions
                // shown.
                _onebyBitresolutionpow = 1 / Math.Pow(2, _bitResolution - 1);
            }
        }
        #endregion
        #region :: Methods Public :: Assignment
        /// <summary>
        /// Assigns Gyro values by performing biteshifting and (1/(2^bit resolution)) X 125 X _gRange
        /// </summary>
        /// <param name="streamingData">Holds the streaming packet data</param>
        /// <param name="startPosition">Holds the start position of streaming packet data</param>
        /// <param name="length">Hold the length of bytes</param>
        public void AssignGyroData(byte[] streamingData, byte startPosition, byte length)
        {
            // The LSB of each axis is written before its MSB, because the MSB setter computes the
            // value from both.
            int counter = 0;

            //Assign Gyro Raw Data
            XLSB = streamingData[startPosition + counter++];
            XMSB = streamingData[startPosition + counter++];

            YLSB = streamingData[startPosition + counter++];
            YMSB = streamingData[startPosition + counter++];

            ZLSB = streamingData[startPosition + counter++];
            ZMSB = streamingData[startPosition + counter++];

            // All-zero raw axes are treated as no data, so they are not added to the export lists.
            if (OISDataAvailable || (XValue == 0 && YValue == 0 && ZValue == 0))
            {
                GyroValidData = false;
            }
            else
            {
                GyroValidData = true;
                // The export lists grow without bound while StreamingForExportRegister is true;
                // the caller has to clear or replace them.
                if (StreamingForExportRegister)
                {
                    _xValueInDps.Add(XDPS);
                    _yValueInDps.Add(YDPS);
                    _zValueInDps.Add(ZDPS);
                }
            }
            
            //Assign OIS Raw Data
            if (OISXData == 0 && OISYData == 0 && OISZData == 0)
                OISValidData = false;
            else
                OISValidData = true;
        }
        #endregion


    }
}
