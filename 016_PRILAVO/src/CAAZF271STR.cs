/*
 * Decodes one streamed gyroscope frame into three signed rates, four interrupt status bytes and
 * two pin levels, which stay in properties until the next frame. AssignRawRateData fills them, and
 * Rate sign-extends and scales each axis using Resolution and the inversion flags that
 * RemapBitMask sets. The status properties test bits of the stored status bytes against the field
 * masks of CAAZF271BMP, which the constructor initializes.
 */
using System.Collections.Generic;
using XMLConfigData;

namespace PrilaVo
{
    /// <summary>
    /// Turns the gyroscope's streamed registers into rates and interrupt flags: the rate bytes
    /// X, Y, Z (LSB first) of registers 0x02..0x07, then, when the frame holds them, temperature
    /// 0x08, the interrupt status registers 0x09..0x0C and the two interrupt pin levels.
    /// </summary>
    public class CAAZF271STR
    {
        private readonly CAAZF271 _asic;
        /// <summary>
        /// At 16 the raw word is not shifted.
        /// </summary>
        private byte _resolution = 16;
        /// <summary>
        /// False until RemapBitMask sets them from the configuration.
        /// </summary>
        private bool _xAxisInvert, _yAxisInvert, _zAxisInvert;
        /// <summary>
        /// All zero until a frame of at least 11 bytes arrives, so every status reads false before
        /// then.
        /// </summary>
        private byte[] _intStatus = new byte[4];

        public CAAZF271STR(CAAZF271 asic)
        {
            _asic = asic;
            // Prepares the field descriptors that the status properties pass to Status.
            CAAZF271BMP.Initialize();
        }

        /// <summary>Bits of a rate value; the raw 16-bit word is shifted down to this width.</summary>
        public byte Resolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        public short Xvalue { get; private set; }
        public short Yvalue { get; private set; }
        public short Zvalue { get; private set; }
        public byte HWINT1 { get; private set; }
        public byte HWINT2 { get; private set; }

        public bool AnyMotionStatus { get { return Status(0, CAAZF271BMP.AnyInt); } }
        public bool HighRateStatus { get { return Status(0, CAAZF271BMP.HighInt); } }
        public bool DataStatus { get { return Status(1, CAAZF271BMP.DataInt); } }
        public bool AutoOffsetStatus { get { return Status(1, CAAZF271BMP.AutoOffsetInt); } }
        public bool FastOffsetStatus { get { return Status(1, CAAZF271BMP.FastOffsetInt); } }
        public bool AnyMotionSignStatus { get { return Status(2, CAAZF271BMP.AnySign); } }
        public bool AnyMotionFirstXStatus { get { return Status(2, CAAZF271BMP.AnyFirstX); } }
        public bool AnyMotionFirstYStatus { get { return Status(2, CAAZF271BMP.AnyFirstY); } }
        public bool AnyMotionFirstZStatus { get { return Status(2, CAAZF271BMP.AnyFirstZ); } }
        public bool HighRateSignStatus { get { return Status(3, CAAZF271BMP.HighSign); } }
        public bool HighRateFirstXStatus { get { return Status(3, CAAZF271BMP.HighFirstX); } }
        public bool HighRateFirstYStatus { get { return Status(3, CAAZF271BMP.HighFirstY); } }
        public bool HighRateFirstZStatus { get { return Status(3, CAAZF271BMP.HighFirstZ); } }

        public void AssignRawRateData(byte[] data, byte startPosition, byte length)
        {
            Xvalue = Rate(data, startPosition, _xAxisInvert);
            Yvalue = Rate(data, startPosition + 2, _yAxisInvert);
            // The byte at startPosition + 6 is skipped, and the status bytes start at + 7.
            Zvalue = Rate(data, startPosition + 4, _zAxisInvert);
            // Shorter frames leave the status bytes and pin levels of the previous frame in place.
            if (length >= 11)
                System.Array.Copy(data, startPosition + 7, _intStatus, 0, 4);
            if (length >= 13)
            {
                HWINT1 = data[startPosition + 11];
                HWINT2 = data[startPosition + 12];
            }
        }

        /// <summary>Takes the axis inversion of the configuration file's MSB entries.</summary>
        public void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            foreach (BitMask bitMask in remapBitMaskList)
            {
                // Names match regardless of case. Other entries are ignored, and a later entry for
                // the same axis wins.
                switch (bitMask.Name.ToLower())
                {
                    case "xmsb": _xAxisInvert = bitMask.InvertData; break;
                    case "ymsb": _yAxisInvert = bitMask.InvertData; break;
                    case "zmsb": _zAxisInvert = bitMask.InvertData; break;
                }
            }
        }

        private short Rate(byte[] data, int position, bool invert)
        {
            // The word is assembled LSB first and cast to short before shifting, so the shift
            // keeps the sign. For example, bytes 0x00 and 0x80 give -32768, which becomes -2048 at
            // resolution 12.
            short value = (short)((short)(data[position] | data[position + 1] << 8) >> (16 - _resolution));
            return invert ? (short)-value : value;
        }

        private bool Status(int register, ParamDesc field)
        {
            // Index 0 is the first status byte of the frame. The result is true if any bit of the
            // field's mask is set.
            return (_intStatus[register] & field.BitMask) != 0;
        }
    }
}
