/*
 * Decodes two-byte, left-justified accelerometer samples for the X and Z axes into signed counts,
 * g and m/s². Resolution must be set first, because it fixes the shift and scale that the MSB
 * setters use. For each axis, the LSB has to be written before the MSB, since writing the MSB
 * triggers the conversion. AssignAccelData reads four bytes in Z-LSB, Z-MSB, X-LSB, X-MSB order.
 * It marks a sample invalid when both counts are zero, and otherwise appends the g values when
 * StreamingForExportRegister is set.
 */
using System;
using System.Collections.Generic;

namespace BatchfileExec
{
    public class AccelStreaming
    {
        private double _gRange = 4.3;
        private double _onebyBitresolutionpow;

        private byte _bitResolution;
        private byte _bitResolutionShift;
        private byte _xMsb;
        private byte _zMsb;
        private short _xValue;
        private short _zValue;
        private double _xInG;
        private double _xInMs2;
        private double _zInG;
        private double _zInMs2;

        public AccelStreaming()
        {
        }

        public byte GRANGE
        {
            // Casting to byte truncates the stored range, so the default 4.3 reads back as 4.
            get => (byte)_gRange;
            set => _gRange = value;
        }

        public byte Resolution
        {
            get => _bitResolution;
            set
            {
                _bitResolution = value;
                // For a 12-bit resolution the shift is 4 and the scale is 1/2048.
                _bitResolutionShift = (byte)(16 - _bitResolution);
                _onebyBitresolutionpow = 1.0 /(Math.Pow(2, _bitResolution - 1));
            }
        }

        public short XValue => _xValue;
        public short ZValue => _zValue;
        public double XInMs2 => _xInMs2;
        public double ZInMs2 => _zInMs2;
        public double XInG => _xInG;
        public double ZInG => _zInG;
        public bool AccelValidData { get; set; }
        public List<double> XValueInG { get; set; }
        public List<double> ZValueInG { get; set; }
        public bool StreamingForExportRegister { get; set; }
        public byte XLSB { get; set; }

        public byte XMSB
        {
            get => _xMsb;
            set
            {
                _xMsb = value;
                _xValue = (short)((_xMsb << 8) | XLSB);
                // Shifting a short right keeps its sign: at 12 bits, MSB 0xFF and LSB 0xF0 give
                // -16, which becomes -1.
                _xValue = (short)(_xValue >> _bitResolutionShift);
                // At 12 bits, a count of 2047 gives about 4.3 g with the default range.
                _xInG = _xValue * _onebyBitresolutionpow * _gRange;
                _xInMs2 = _xValue * _onebyBitresolutionpow * _gRange * 9.80665;
            }
        }

        public byte ZLSB { get; set; }

        public byte ZMSB
        {
            get => _zMsb;
            set
            {
                _zMsb = value;
                _zValue = (short)((_zMsb << 8) | ZLSB);
                _zValue = (short)(_zValue >> _bitResolutionShift);
                _zInG = _zValue * _onebyBitresolutionpow * _gRange;
                _zInMs2 = _zValue * _onebyBitresolutionpow * _gRange * 9.80665;
            }
        }

        public void AssignAccelData(List<byte> streamingData, int startPosition, byte resolution)
        {
            Resolution = resolution;
            var x = 0;
            // Each LSB is read before its MSB, because the MSB setter combines it with the LSB
            // already stored.
            ZLSB = streamingData[startPosition + x++];
            ZMSB = streamingData[startPosition + x++];
            XLSB = streamingData[startPosition + x++];
            XMSB = streamingData[startPosition + x];

            if (XValue == 0 && ZValue == 0)
            {
                AccelValidData = false;
                return;
            }

            AccelValidData = true;
            if (StreamingForExportRegister)
            {
                // Both lists must be assigned beforehand, since the constructor leaves them null.
                XValueInG.Add(_xInG);
                ZValueInG.Add(_zInG);
            }
        }
    }
}
