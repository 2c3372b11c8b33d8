/*
 * Decodes accelerometer samples from byte buffers into signed counts, g and m/s² values for three
 * axes, and builds a 24-bit FIFO time counter. Resolution has to be set first, because its setter
 * precomputes the shift and scale that every decode uses. The Assign methods copy bytes into the
 * per-axis LSB and MSB properties. Only the MSB setters combine a pair, so an axis's LSB must be
 * written before its MSB. After decoding, a sample whose three counts are all zero is flagged
 * invalid.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{

    public class AsicBMA510AccelStreaming
    {
        #region Private variables
        /// <summary>
        /// Scale from counts to fractions of full range, 1 / 2^(Resolution-1). Only the Resolution
        /// setter assigns it, so until then it is 0 and every g and m/s² value decodes to 0.
        /// </summary>
        private double _onebyBitresolutionpow;

        /// <summary>
        /// Full-range multiplier: a count at the top of the range maps to this many g. It defaults
        /// to 2 and is written only through GRANGE.
        /// </summary>
        private Byte _gRange = 2;
        /// <summary>
        /// Axis-order selector read by AssignAccelData. Values 1 to 5 pick a permuted byte layout;
        /// any other value means X, Y, Z order.
        /// </summary>
        private int _featAxisEX;
        private Byte _bitResolution;
        private Byte _bitResolutionShift;
        /// <summary>
        /// Raw 24-bit counter as assembled by AssignFifoSensorTime; the FifoSensorTime getter
        /// scales it on every read.
        /// </summary>
        private double _fifosensorTime;
        private Byte _xLsb, _xMsb, _yLsb, _yMsb, _zLsb, _zMsb;
        private Int16 _xValue, _yValue, _zValue;
        private double _xInG, _xInMs2, _yInG, _yInMs2, _zInG, _zInMs2;
        /// <summary>
        /// Filled only while StreamingForExportRegister is true. Nothing here clears them, and the
        /// setters swap in the given list itself.
        /// </summary>
        private List<Double> _xValueInG = new List<double>();
        private List<Double> _yValueInG = new List<double>();
        private List<Double> _zValueInG = new List<double>();
        #endregion

        #region Constructor
        public AsicBMA510AccelStreaming()
        {
        }

        #endregion
        #region setters
        public Byte GRANGE { set => _gRange = value; }

        /// <summary>
        /// Number of data bits in the left-aligned 16-bit sample. Example: 12 gives a shift of 4
        /// and a scale of 1/2048. A value of 0 gives a shift of 16, which leaves every count at 0
        /// or -1.
        /// </summary>
        public Byte Resolution
        {
            get => _bitResolution;
            set
            {
                _bitResolution = value;
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1.0 / Math.Pow(2, _bitResolution - 1);
            }
        }

        public int FeatAxisEx
        {
            get => _featAxisEX;
            set => _featAxisEX = value;
        }

        public double FifoSensorTime
        {
            get
            {
                // The stored raw count is scaled on each read. Example: 3200 reads back as 1.0 and
                // 1 reads back as 0.0003125.
                return 0.0003125d * _fifosensorTime;
            }
            set
            {
                _fifosensorTime = value;
            }
        }

        #region getters
        public Int16 XValue => _xValue;

        public Int16 YValue => _yValue;

        public Int16 ZValue => _zValue;

        public double XInMs2 => _xInMs2;

        public double YInMs2 => _yInMs2;

        public double ZInMs2 => _zInMs2;

        public double XInG => _xInG;

        public double YInG => _yInG;

        public double ZInG => _zInG;

        /// <summary>
        /// False exactly when the last decode left all three axis counts at zero.
        /// </summary>
        public bool AccelValidData { get; set; }
        public List<Double> XValueInG { get => _xValueInG; set => _xValueInG = value; }
        public List<Double> YValueInG { get => _yValueInG; set => _yValueInG = value; }
        public List<Double> ZValueInG { get => _zValueInG; set => _zValueInG = value; }
        /// <summary>
        /// When true, AssignAccelData and AssignSelfTestAccelData append each valid sample's g
        /// values to the export lists; AssignFIFOData never appends.
        /// </summary>
        public bool StreamingForExportRegister { get; set; }
        #endregion

        #region Streaming data

        /// <summary>
        /// Storing the low byte alone changes no decoded value; it is only used at the next XMSB
        /// write.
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

        public byte XMSB
        {
            get
            {
                return _xMsb;
            }
            set
            {
                _xMsb = value;
                // The word is cast to Int16, so a set top bit makes it negative, and the
                // arithmetic right shift keeps that sign. Example with Resolution 12 and range 2:
                // bytes 0xF0 then 0x7F give 0x7FF0, which shifts to 2047 and decodes to
                // 2047/2048*2 ≈ 1.999 g. 0x8000 gives -2048, which is exactly -2 g.
                _xValue = (Int16)(_xMsb << 8 | _xLsb);
                _xValue >>= _bitResolutionShift;
                _xInG = _xValue * _onebyBitresolutionpow * _gRange;
                _xInMs2 = _xValue * _onebyBitresolutionpow * _gRange * 9.80665d;//Standard earth gravity
            }
        }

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

        public byte YMSB
        {
            get
            {
                return _yMsb;
            }
            set
            {
                _yMsb = value;
                // Same decode as XMSB. It pairs with whatever YLSB currently holds, so YLSB must
                // be written first for both bytes to come from one sample.
                _yValue = (Int16)(_yMsb << 8 | _yLsb);
                _yValue >>= _bitResolutionShift;
                _yInG = _yValue * _onebyBitresolutionpow * _gRange;
                _yInMs2 = _yValue * _onebyBitresolutionpow * _gRange * 9.80665d;//Standard earth gravity
            }
        }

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

        public byte ZMSB
        {
            get
            {
                return _zMsb;
            }
            set
            {
                _zMsb = value;
                // Same decode as XMSB, using the ZLSB value stored before this write.
                _zValue = (Int16)(_zMsb << 8 | _zLsb);
                _zValue >>= _bitResolutionShift;
                _zInG = _zValue * _onebyBitresolutionpow * _gRange;
                _zInMs2 = _zValue * _onebyBitresolutionpow * _gRange * 9.80665d;//Standard earth gravity
            }
        }
        #endregion

        #endregion

        #region public methods

        /// <summary>
        /// Streaming Accel
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        /// <param name="length"></param>
        public void AssignAccelData(byte[] streamingData, byte startPosition, byte length)
        {
            // startPosition + i is computed as int, so the buffer index cannot wrap past 255.
            byte i = 0;
            // Each branch reads six bytes, low before high for every axis, but takes the axes in a
            // different order. Example: with FeatAxisEx 4 the buffer holds Z, X, Y, so the bytes
            // at startPosition+2 and +3 become X.
            if (_featAxisEX == 1)
            {
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
            }
            else if (_featAxisEX == 2)
            {
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
            }
            else if (_featAxisEX == 3)
            {
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
            }
            else if (_featAxisEX == 4)
            {
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
            }
            else if (_featAxisEX == 5)
            {
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
            }
            else
            {
                XLSB = streamingData[startPosition + i++];
                XMSB = streamingData[startPosition + i++];
                YLSB = streamingData[startPosition + i++];
                YMSB = streamingData[startPosition + i++];
                ZLSB = streamingData[startPosition + i++];
                ZMSB = streamingData[startPosition + i++];
            }

            // An all-zero sample is neither marked valid nor exported; a nonzero count on any one
            // axis is enough to make the sample valid.
            if (XValue == 0x0000 && YValue == 0x0000 && ZValue == 0x0000)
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

        /// <summary>
        /// Self test steaming
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        /// <param name="resolution"></param>
        public void AssignSelfTestAccelData(byte[] streamingData, byte startPosition, byte resolution)
        {
            byte index = 0;
            // Resolution comes from the argument here, and the axes are read in fixed X, Y, Z
            // order whatever FeatAxisEx holds.
            Resolution = resolution;
            XLSB = streamingData[startPosition + index++];
            XMSB = streamingData[startPosition + index++];
            YLSB = streamingData[startPosition + index++];
            YMSB = streamingData[startPosition + index++];
            ZLSB = streamingData[startPosition + index++];
            ZMSB = streamingData[startPosition + index++];
            if (XValue == 0x0000 && YValue == 0x0000 && ZValue == 0x0000)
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

        /// <summary>
        /// FIFO Streaming
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startPosition"></param>
        /// <param name="xEnable"></param>
        /// <param name="yEnable"></param>
        /// <param name="zEnable"></param>
        /// <param name="resolution"></param>
        /// <param name="fifoCompEnable"></param>
        public void AssignFIFOData(byte[] data, byte startPosition, bool xEnable, bool yEnable, bool zEnable, byte resolution, bool fifoCompEnable)
        {
            byte index = 0;
            // Resolution is set before any MSB write so the shift and scale apply to this sample.
            Resolution = resolution;
            // In compressed mode each enabled axis supplies one byte, written as MSB, and the
            // decode pairs it with that axis's last LSB. Uncompressed, each enabled axis takes two
            // bytes. Disabled axes take no bytes, so later axes move forward: with only Y and Z
            // enabled and uncompressed, Y starts at startPosition and Z at startPosition+2.
            if (fifoCompEnable)
            {
                if (xEnable)
                {
                    XMSB = data[startPosition + index++];
                }

                if (yEnable)
                {
                    YMSB = data[startPosition + index++];
                }

                if (zEnable)
                {
                    ZMSB = data[startPosition + index++];
                }

            }
            else
            {
                if (xEnable)
                {
                    XLSB = data[startPosition + index++];
                    XMSB = data[startPosition + index++];
                }

                if (yEnable)
                {
                    YLSB = data[startPosition + index++];
                    YMSB = data[startPosition + index++];
                }

                if (zEnable)
                {
                    ZLSB = data[startPosition + index++];
                    ZMSB = data[startPosition + index++];
                }
            }

            // Disabled axes keep their earlier counts, and those counts take part in this zero
            // check.
            if (XValue == 0x0000 && YValue == 0x0000 && ZValue == 0x0000)
            {
                AccelValidData = false;
            }
            else
            {
                AccelValidData = true;
            }


        }

        /// <summary>
        /// Builds a 24-bit counter from three bytes, first byte highest. Example: 0x00, 0x0C, 0x80
        /// give 0x000C80 = 3200, which FifoSensorTime reads back as 1.0.
        /// </summary>
        public void AssignFifoSensorTime(byte[] streamingData, byte startPosition)
        {
            // These locals reuse the property names and hide them, so the stored axis bytes and
            // decoded values are left unchanged.
            Byte XLSB, XMSB, ZLSB;
            Byte index = 0;
            ZLSB = streamingData[startPosition + index++];
            XMSB = streamingData[startPosition + index++];
            XLSB = streamingData[startPosition + index++];
            FifoSensorTime = (ZLSB << 16 | XMSB << 8 | XLSB);
        }

        #endregion
    }
}
