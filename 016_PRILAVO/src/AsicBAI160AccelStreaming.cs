namespace PrilaVo
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// This class assigns accelerometer data
    /// </summary>
    public class AsicBAI160AccelStreaming
    {
        #region private fields

        /// <summary>
        /// Scale factor for one count, 1 / 2^(Resolution-1). Resolution must be set before any MSB
        /// is assigned.
        /// </summary>
        private double _onebyBitresolutionpow;
        private byte _bitResolution;
        private byte _bitResolutionShift;
        private byte _xLsb;
        private byte _xMsb;
        private byte _yLsb;
        private byte _yMsb;
        private byte _zLsb;
        private byte _zMsb;
        private short _xValue;
        private short _yValue;
        private short _zValue;
        private double _xInG;
        private double _xInMs2;
        private double _yInG;
        private double _yInMs2;
        private double _zInG;
        private double _zInMs2;
        /// <summary>
        /// Full-scale value in g. It defaults to 2 until GRANGE is set.
        /// </summary>
        private byte _gRange = 0x02;
        /// <summary>
        /// Grows by one entry per valid sample while StreamingForExportRegister is true. It is
        /// never cleared here, so the caller must empty or replace it.
        /// </summary>
        private List<double> _xValueInG = new List<double>();
        private List<double> _yValueInG = new List<double>();
        private List<double> _zValueInG = new List<double>(); 
        
        #endregion 

        #region constructor

        /// <summary>
        /// Initializes a new instance of the AsicBAI160AccelStreaming class.
        /// </summary>
        public AsicBAI160AccelStreaming()
        {      
        }

        #endregion 

        #region Properties
        
        /// <summary>
        /// Gets or sets a list of x axis values in g for exporting
        /// </summary>
        public List<double> XValueInG
        {
            get
            {
                return _xValueInG;
            }

            set
            {
                _xValueInG = value;
            }
        }

        /// <summary>
        ///  Gets or sets a list of y axis accelerations in g for exporting
        /// </summary>
        public List<double> YValueInG
        {
            get
            {
                return _yValueInG;
            }

            set
            {
                _yValueInG = value;
            }
        }

        /// <summary>
        /// Gets or sets a list of z axis accelerations for exporting
        /// </summary>
        public List<double> ZValueInG
        {
            get
            {
                return _zValueInG;
            }

            set
            {
                _zValueInG = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether values in g are collected for exporting
        /// </summary>
        public bool StreamingForExportRegister { get; set; }

        /// <summary>
        /// Gets or sets the accel range
        /// </summary>
        public byte GRANGE
        {
            set
            {
                this._gRange = value;
            }
        }
        /// <summary>
        /// Gets or sets bitResolution.
        /// </summary>
        public byte Resolution
        {
            get
            {
                return this._bitResolution;
            }

            // Example: 14 gives a shift of 2 and a factor of 1/8192. Values already computed are
            // not rescaled.
            set
            {
                this._bitResolution = value;
                this._bitResolutionShift = (byte)(16 - this._bitResolution);
                this._onebyBitresolutionpow = 1 / (double)Math.Pow(2, this._bitResolution - 1);
            }
        }

        /// <summary>
        /// Gets xValue.
        /// </summary>
        public short XValue
        {
            get
            {
                return this._xValue;
            }
        }

        /// <summary>
        /// Gets yValue.
        /// </summary>
        public short YValue
        {
            get
            {
                return this._yValue;
            }
        }

        /// <summary>
        ///  Gets zValue.
        /// </summary>
        public short ZValue
        {
            get
            {
                return this._zValue;
            }
        }

        /// <summary>
        /// Gets xInMs2.
        /// </summary>
        public double XInMs2
        {
            get
            {
                return this._xInMs2;
            }
        }

        /// <summary>
        /// Gets yInMs2.
        /// </summary>
        public double YInMs2
        {
            get
            {
                return this._yInMs2;
            }
        }
        
        /// <summary>
        /// Gets zInMs2.
        /// </summary>
        public double ZInMs2
        {
            get
            {
                return this._zInMs2;
            }
        }

        /// <summary>
        /// Gets xInG.
        /// </summary>
        public double XInG
        {
            get
            {
                return this._xInG;
            }
        }

        /// <summary>
        /// Gets yInG.
        /// </summary>
        public double YInG
        {
            get
            {
                return this._yInG;
            }
        }

        /// <summary>
        /// Gets zInG.
        /// </summary>
        public double ZInG
        {
            get
            {
                return this._zInG;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether accelValidData.
        /// </summary>
        public bool AccelValidData { get; set; }

        /// <summary>
        /// Gets or sets xLSB.
        /// </summary>
        public byte XLSB
        {
            get
            {
                return this._xLsb;
            }

            // Only stores the byte. The value is recomputed when XMSB is set, so the LSB must be
            // assigned first.
            set
            {
                this._xLsb = value;
            }
        }

        /// <summary>
        /// Gets or sets xMSB.
        /// </summary>
        public byte XMSB
        {
            get
            {
                return this._xMsb;
            }

            // Setting the MSB completes the sample. The word is composed from the stored LSB,
            // sign-extended by the arithmetic shift, then scaled.
            set
            {
                this._xMsb = value;
                // The int is cast to short, so an MSB of 0x80 or more gives a negative value
                // before the shift.
                this._xValue = (short)((this._xMsb << 0x08) | (this._xLsb));
                this._xValue >>= this._bitResolutionShift;
                // Example with Resolution 12 and range 2: bytes LSB 0x00, MSB 0x40 give 0x4000 >>
                // 4 = 1024, which is 1024/2048*2 = 1.0 g, or 9.80665 m/s².
                this._xInG = (double)(this._xValue * this._onebyBitresolutionpow) * this._gRange;
                this._xInMs2 = (double)(this._xValue * this._onebyBitresolutionpow) * this._gRange * 9.80665;
            }
        }

        /// <summary>
        /// Gets or sets yLSB.
        /// </summary>
        public byte YLSB
        {
            get
            {
                return this._yLsb;
            }

            set
            {
                this._yLsb = value;
            }
        }

        /// <summary>
        /// Gets or sets yMSB.
        /// </summary>
        public byte YMSB
        {
            get
            {
                return this._yMsb;
            }

            // Same composition as XMSB, using the stored YLSB.
            set
            {
                this._yMsb = value;
                this._yValue = (short)((this._yMsb << 0x08) | (this._yLsb));
                this._yValue >>= this._bitResolutionShift;
                this._yInG = (double)(this._yValue * this._onebyBitresolutionpow) * this._gRange;
                this._yInMs2 = (double)(this._yValue * this._onebyBitresolutionpow) * this._gRange * 9.80665;
            }
        }

        /// <summary>
        /// Gets or sets zLSB.
        /// </summary>
        public byte ZLSB
        {
            get
            {
                return this._zLsb;
            }

            set
            {
                this._zLsb = value;
            }
        }

        /// <summary>
        /// Gets or sets zMSB.
        /// </summary>
        public byte ZMSB
        {
            get
            {
                return this._zMsb;
            }

            // Same composition as XMSB, using the stored ZLSB.
            set
            {
                this._zMsb = value;
                this._zValue = (short)((this._zMsb << 0x08) | (this._zLsb));
                this._zValue >>= this._bitResolutionShift;
                this._zInG = (double)(this._zValue * this._onebyBitresolutionpow) * this._gRange;
                this._zInMs2 = (double)(this._zValue * this._onebyBitresolutionpow) * this._gRange * 9.80665;
            }
        }
        #endregion Properties

        #region functions
        /// <summary>
        /// Assigns accel data
        /// </summary>
        /// <param name="streamingData">Data streaming</param>
        /// <param name="startPosition">Start position in array</param>
        /// <param name="length">Length</param>
        public void AssignAccelData(byte[] streamingData, byte startPosition, byte length)
        {
            // length is not used. Exactly six bytes are always read, LSB before MSB per axis,
            // because each MSB setter computes the axis. A short array throws
            // IndexOutOfRangeException, which is not caught here.
            int dataPosition = 0x00;
            // startPosition is a byte, so the sample must begin within the first 256 array
            // elements.
            this.XLSB = streamingData[startPosition + dataPosition++];
            this.XMSB = streamingData[startPosition + dataPosition++];
            this.YLSB = streamingData[startPosition + dataPosition++];
            this.YMSB = streamingData[startPosition + dataPosition++];
            this.ZLSB = streamingData[startPosition + dataPosition++];
            this.ZMSB = streamingData[startPosition + dataPosition++];
            // An all-zero sample is marked invalid and is not exported, but the g and m/s²
            // properties still hold its zeros.
            if(this.XValue == 0 && this.YValue == 0 && this.ZValue == 0)
            {
                AccelValidData = false;
            }
            else
            {
                AccelValidData = true;
                if (StreamingForExportRegister)
                {
                    _xValueInG.Add(_xInG);
                    _yValueInG.Add(_yInG);
                    _zValueInG.Add(_zInG);
                }            
            }
        }
        #endregion functions
    }
}
