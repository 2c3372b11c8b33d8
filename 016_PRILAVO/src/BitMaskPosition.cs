/*
 * Reads and writes bit fields inside 8-bit and 16-bit register values. Each field is described by
 * a struct that pairs a shift amount with a mask of the field's bits in their final place. The
 * setters clear the masked bits of the register and merge in the shifted value. The getters mask
 * the register and shift the field down, so a value written with a descriptor reads back unchanged
 * if it fits the field. The static constructor fills the descriptors once, before any use of the
 * class, and descriptors it never assigns keep position 0 and mask 0. No state is kept between
 * calls apart from these read-only descriptors.
 */
using System;

namespace PrilaVo
{
    /// <summary>
    /// Every member shown is static, so callers use the class without creating an instance.
    /// </summary>
    public class BitMaskPosition
    {
        /// <summary>
        /// Returns registerValue with the bits under BitMask replaced by value shifted left by
        /// BitPosition, and bits of value that fall outside the mask are dropped. Example with
        /// position 2 and mask 28: register 170 and value 5 give 170 &amp; ~28 = 162, then 5
        /// &lt;&lt; 2 = 20 and 20 &amp; 28 = 20, so the result is 162 | 20 = 182. Value 9 would
        /// give 36 &amp; 28 = 4, keeping only its low three bits.
        /// </summary>
        public static byte SetParamValue(byte registerValue, BitMaskPosition.S_ParamDesc paramName, byte value)
        {
            // The work is done in int, and because registerValue is a byte, clearing with the
            // negative ~mask still leaves at most 255, so Convert.ToByte does not overflow.
            return Convert.ToByte((int)registerValue & ~(int)paramName.BitMask | (int)((int)value << (int)paramName.BitPosition & (int)paramName.BitMask));
        }

        /// <summary>
        /// Overload for a 16-bit register with an 8-bit descriptor and a byte value. Only bits
        /// inside the byte mask change, and the upper eight bits of registerValue pass through
        /// because ~mask in int has them set.
        /// </summary>
        public static ushort SetParamValue(ushort registerValue, BitMaskPosition.S_ParamDesc paramName, byte value)
        {
            // C# precedence groups this as (register & ~mask) | ((value << position) & mask), the
            // same as the byte overload.
            return Convert.ToUInt16((int)registerValue & ~(int)paramName.BitMask | (int)value << (int)paramName.BitPosition & (int)paramName.BitMask);
        }

        /// <summary>
        /// Same merge with a 16-bit descriptor and value, for fields anywhere in a ushort. Example
        /// with position 12 and mask 61440: register 291 and value 10 give 291 &amp; ~61440 = 291,
        /// then 10 &lt;&lt; 12 = 40960, so the result is 41251.
        /// </summary>
        public static ushort SetParam16bitValue(ushort registerValue, BitMaskPosition.S_ParamDesc16bit paramName, ushort value)
        {
            // value << position can go past 16 bits before masking, but the mask keeps the final
            // result inside ushort range for Convert.ToUInt16.
            return Convert.ToUInt16((int)registerValue & ~(int)paramName.BitMask16bit | (int)value << (int)paramName.BitPosition16bit & (int)paramName.BitMask16bit);
        }

        /// <summary>
        /// Returns the field aligned to bit 0: the register is masked, then shifted down by
        /// BitPosition. Reading 182 with position 2 and mask 28 gives 182 &amp; 28 = 20, then 20
        /// &gt;&gt; 2 = 5, which undoes the SetParamValue example.
        /// </summary>
        public static byte GetParamValue(byte register, BitMaskPosition.S_ParamDesc paramName)
        {
            return Convert.ToByte(((int)register & (int)paramName.BitMask) >> (int)paramName.BitPosition);
        }

        /// <summary>
        /// Reads an 8-bit descriptor from a ushort. BitMask is a byte, so only the low eight bits
        /// of the register can contribute and the result always fits a byte.
        /// </summary>
        public static byte GetParamValue(ushort register, BitMaskPosition.S_ParamDesc paramName)
        {
            return Convert.ToByte(((int)register & (int)paramName.BitMask) >> (int)paramName.BitPosition);
        }

        /// <summary>
        /// 16-bit counterpart of the getter: reading 41251 with position 12 and mask 61440 gives
        /// 40960 &gt;&gt; 12 = 10.
        /// </summary>
        public static ushort GetParam16bitValue(ushort register, BitMaskPosition.S_ParamDesc16bit paramName)
        {
            return Convert.ToUInt16((int)(register & paramName.BitMask16bit) >> (int)paramName.BitPosition16bit);
        }

        /// <summary>
        /// The static constructor assigns every 16-bit descriptor. Each mask is a contiguous run of
        /// bits whose lowest set bit sits at BitPosition16bit.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen0_16;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen0_13;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen0_11;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen0_10;

        /// <summary>
        /// PositionLen08 to PositionLen01 get BitPosition 0 and masks 255, 127, 63, 31, 15, 7, 3
        /// and 1, so they cover the low bits of a byte.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen08;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen07;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen06;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen05;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen04;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen03;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen02;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen01;

        /// <summary>
        /// PositionLen115 to PositionLen18 are not assigned in the static constructor and keep
        /// position 0 and mask 0. With them, setters return the register unchanged and getters
        /// return 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen115;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen114;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen113;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen112;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen111;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen110;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen19;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen18;

        /// <summary>
        /// PositionLen17 to PositionLen11 use BitPosition 1, with masks from 254 (bits 1 to 7) down
        /// to 2 (bit 1 only).
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen17;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen16;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen15;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen14;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen13;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen12;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen11;

        /// <summary>
        /// PositionLen214 to PositionLen27 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen214;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen213;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen212;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen211;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen210;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen29;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen28;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen27;

        /// <summary>
        /// PositionLen26 to PositionLen21 use BitPosition 2, with masks from 252 down to 4.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen26;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen25;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen24;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen23;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen22;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen21;

        /// <summary>
        /// PositionLen313 to PositionLen36 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen313;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen312;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen311;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen310;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen39;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen38;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen37;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen36;

        /// <summary>
        /// PositionLen35 to PositionLen31 use BitPosition 3, with masks from 248 down to 8.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen35;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen34;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen33;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen32;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen31;

        /// <summary>
        /// PositionLen412 to PositionLen45 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen412;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen411;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen410;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen49;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen48;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen47;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen46;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen45;

        /// <summary>
        /// PositionLen44 to PositionLen41 use BitPosition 4, with masks 240, 112, 48 and 16.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen44;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen43;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen42;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen41;

        /// <summary>
        /// PositionLen511 to PositionLen54 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen511;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen510;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen59;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen58;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen57;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen56;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen55;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen54;

        /// <summary>
        /// PositionLen53, PositionLen52 and PositionLen51 use BitPosition 5, with masks 224, 96 and
        /// 32.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen53;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen52;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen51;

        /// <summary>
        /// PositionLen610 to PositionLen63 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen610;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen69;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen68;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen67;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen66;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen65;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen64;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen63;

        /// <summary>
        /// PositionLen62 and PositionLen61 use BitPosition 6, with masks 192 and 64.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen62;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen61;

        /// <summary>
        /// PositionLen79 to PositionLen72 are not assigned by the static constructor and keep
        /// position 0 and mask 0.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen79;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen78;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen77;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen76;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen75;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen74;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen73;

        public static readonly BitMaskPosition.S_ParamDesc PositionLen72;

        /// <summary>
        /// Bit 7 alone: BitPosition 7 with mask 128, which turns a field value of 1 into the top
        /// bit and back.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc PositionLen71;

        /// <summary>
        /// More 16-bit descriptors, for fields starting at bits 8 to 15. All of them are assigned
        /// in the static constructor.
        /// </summary>
        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen8_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen8_2;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen8_3;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen8_4;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen8_8;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen9_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen15_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen14_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen13_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen12_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen12_2;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen12_3;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen12_4;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen10_2;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen10_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen11_1;

        public static readonly BitMaskPosition.S_ParamDesc16bit PositionLen14_2;

        /// <summary>
        /// Runs once, before the first access to any static member, and fills in the descriptors
        /// one field at a time. Readonly static fields can only be written here, so any new
        /// descriptor must get its values in this constructor. In every assignment the mask's
        /// lowest set bit equals the position, which the getters rely on to return a field starting
        /// at bit 0.
        /// </summary>
        static BitMaskPosition()
        {
            BitMaskPosition.PositionLen08.BitPosition = 0;
            // 255 covers the whole byte, so the setter replaces the register and the getter
            // returns it as is.
            BitMaskPosition.PositionLen08.BitMask = byte.MaxValue;
            BitMaskPosition.PositionLen07.BitPosition = 0;
            BitMaskPosition.PositionLen07.BitMask = 127;
            BitMaskPosition.PositionLen06.BitPosition = 0;
            BitMaskPosition.PositionLen06.BitMask = 63;
            BitMaskPosition.PositionLen05.BitPosition = 0;
            BitMaskPosition.PositionLen05.BitMask = 31;
            BitMaskPosition.PositionLen04.BitPosition = 0;
            BitMaskPosition.PositionLen04.BitMask = 15;
            BitMaskPosition.PositionLen03.BitPosition = 0;
            BitMaskPosition.PositionLen03.BitMask = 7;
            BitMaskPosition.PositionLen02.BitPosition = 0;
            BitMaskPosition.PositionLen02.BitMask = 3;
            BitMaskPosition.PositionLen01.BitPosition = 0;
            BitMaskPosition.PositionLen01.BitMask = 1;
            BitMaskPosition.PositionLen17.BitPosition = 1;
            // 254 is bits 1 to 7, so writing value 3 with this descriptor puts 6 into the
            // register's field.
            BitMaskPosition.PositionLen17.BitMask = 254;
            BitMaskPosition.PositionLen16.BitPosition = 1;
            BitMaskPosition.PositionLen16.BitMask = 126;
            BitMaskPosition.PositionLen15.BitPosition = 1;
            BitMaskPosition.PositionLen15.BitMask = 62;
            BitMaskPosition.PositionLen14.BitPosition = 1;
            BitMaskPosition.PositionLen14.BitMask = 30;
            BitMaskPosition.PositionLen13.BitPosition = 1;
            BitMaskPosition.PositionLen13.BitMask = 14;
            BitMaskPosition.PositionLen12.BitPosition = 1;
            BitMaskPosition.PositionLen12.BitMask = 6;
            BitMaskPosition.PositionLen11.BitPosition = 1;
            BitMaskPosition.PositionLen11.BitMask = 2;
            BitMaskPosition.PositionLen26.BitPosition = 2;
            BitMaskPosition.PositionLen26.BitMask = 252;
            BitMaskPosition.PositionLen25.BitPosition = 2;
            BitMaskPosition.PositionLen25.BitMask = 124;
            BitMaskPosition.PositionLen24.BitPosition = 2;
            BitMaskPosition.PositionLen24.BitMask = 60;
            BitMaskPosition.PositionLen23.BitPosition = 2;
            BitMaskPosition.PositionLen23.BitMask = 28;
            BitMaskPosition.PositionLen22.BitPosition = 2;
            BitMaskPosition.PositionLen22.BitMask = 12;
            BitMaskPosition.PositionLen21.BitPosition = 2;
            BitMaskPosition.PositionLen21.BitMask = 4;
            BitMaskPosition.PositionLen35.BitPosition = 3;
            BitMaskPosition.PositionLen35.BitMask = 248;
            BitMaskPosition.PositionLen34.BitPosition = 3;
            BitMaskPosition.PositionLen34.BitMask = 120;
            BitMaskPosition.PositionLen33.BitPosition = 3;
            BitMaskPosition.PositionLen33.BitMask = 56;
            BitMaskPosition.PositionLen32.BitPosition = 3;
            BitMaskPosition.PositionLen32.BitMask = 24;
            BitMaskPosition.PositionLen31.BitPosition = 3;
            BitMaskPosition.PositionLen31.BitMask = 8;
            BitMaskPosition.PositionLen44.BitPosition = 4;
            BitMaskPosition.PositionLen44.BitMask = 240;
            BitMaskPosition.PositionLen43.BitPosition = 4;
            BitMaskPosition.PositionLen43.BitMask = 112;
            BitMaskPosition.PositionLen42.BitPosition = 4;
            BitMaskPosition.PositionLen42.BitMask = 48;
            BitMaskPosition.PositionLen41.BitPosition = 4;
            BitMaskPosition.PositionLen41.BitMask = 16;
            BitMaskPosition.PositionLen53.BitPosition = 5;
            BitMaskPosition.PositionLen53.BitMask = 224;
            BitMaskPosition.PositionLen52.BitPosition = 5;
            BitMaskPosition.PositionLen52.BitMask = 96;
            BitMaskPosition.PositionLen51.BitPosition = 5;
            BitMaskPosition.PositionLen51.BitMask = 32;
            BitMaskPosition.PositionLen62.BitPosition = 6;
            BitMaskPosition.PositionLen62.BitMask = 192;
            BitMaskPosition.PositionLen61.BitPosition = 6;
            BitMaskPosition.PositionLen61.BitMask = 64;
            BitMaskPosition.PositionLen71.BitPosition = 7;
            BitMaskPosition.PositionLen71.BitMask = 128;
            BitMaskPosition.PositionLen0_10.BitPosition16bit = 0;
            // 1023 covers bits 0 to 9 of a ushort.
            BitMaskPosition.PositionLen0_10.BitMask16bit = 1023;
            BitMaskPosition.PositionLen0_11.BitPosition16bit = 0;
            BitMaskPosition.PositionLen0_11.BitMask16bit = 2047;
            BitMaskPosition.PositionLen0_13.BitPosition16bit = 0;
            BitMaskPosition.PositionLen0_13.BitMask16bit = 8191;
            BitMaskPosition.PositionLen0_16.BitPosition16bit = 0;
            // With ushort.MaxValue at position 0, the 16-bit setter replaces the whole register
            // and the getter returns it unchanged.
            BitMaskPosition.PositionLen0_16.BitMask16bit = ushort.MaxValue;
            BitMaskPosition.PositionLen12_1.BitPosition16bit = 12;
            BitMaskPosition.PositionLen12_1.BitMask16bit = 4096;
            BitMaskPosition.PositionLen12_2.BitPosition16bit = 12;
            BitMaskPosition.PositionLen12_2.BitMask16bit = 12288;
            BitMaskPosition.PositionLen12_3.BitPosition16bit = 12;
            BitMaskPosition.PositionLen12_3.BitMask16bit = 28672;
            BitMaskPosition.PositionLen12_4.BitPosition16bit = 12;
            // 61440 is bits 12 to 15, the values used in the worked examples of SetParam16bitValue
            // and GetParam16bitValue.
            BitMaskPosition.PositionLen12_4.BitMask16bit = 61440;
            BitMaskPosition.PositionLen10_2.BitPosition16bit = 10;
            BitMaskPosition.PositionLen10_2.BitMask16bit = 3072;
            BitMaskPosition.PositionLen10_1.BitPosition16bit = 10;
            BitMaskPosition.PositionLen10_1.BitMask16bit = 1024;
            BitMaskPosition.PositionLen11_1.BitPosition16bit = 11;
            BitMaskPosition.PositionLen11_1.BitMask16bit = 2048;
            BitMaskPosition.PositionLen14_1.BitPosition16bit = 14;
            BitMaskPosition.PositionLen14_1.BitMask16bit = 16384;
            BitMaskPosition.PositionLen14_2.BitPosition16bit = 14;
            BitMaskPosition.PositionLen14_2.BitMask16bit = 49152;
            BitMaskPosition.PositionLen13_1.BitPosition16bit = 13;
            BitMaskPosition.PositionLen13_1.BitMask16bit = 8192;
            BitMaskPosition.PositionLen8_4.BitPosition16bit = 8;
            BitMaskPosition.PositionLen8_4.BitMask16bit = 3840;
            BitMaskPosition.PositionLen8_3.BitPosition16bit = 8;
            BitMaskPosition.PositionLen8_3.BitMask16bit = 1792;
            BitMaskPosition.PositionLen8_2.BitPosition16bit = 8;
            BitMaskPosition.PositionLen8_2.BitMask16bit = 768;
            BitMaskPosition.PositionLen8_1.BitPosition16bit = 8;
            BitMaskPosition.PositionLen8_1.BitMask16bit = 256;
            BitMaskPosition.PositionLen9_1.BitPosition16bit = 9;
            BitMaskPosition.PositionLen9_1.BitMask16bit = 512;
            BitMaskPosition.PositionLen8_8.BitPosition16bit = 8;
            // 65280 is the high byte, so reading 43794 gives 43776 >> 8 = 171.
            BitMaskPosition.PositionLen8_8.BitMask16bit = 65280;
            BitMaskPosition.PositionLen15_1.BitPosition16bit = 15;
            BitMaskPosition.PositionLen15_1.BitMask16bit = 32768;
        }

        /// <summary>
        /// 8-bit field descriptor, passed by value to the setters and getters.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// Shift that moves the field down to bit 0 on read, and the left shift applied to the
            /// value on write.
            /// </summary>
            public byte BitPosition;

            /// <summary>
            /// The field's bits in their place in the register. Only these bits change on write,
            /// and a zero mask leaves the register untouched.
            /// </summary>
            public byte BitMask;
        }

        /// <summary>
        /// 16-bit descriptor form, used by SetParam16bitValue and GetParam16bitValue.
        /// </summary>
        public struct S_ParamDesc16bit
        {
            public ushort BitPosition16bit;

            /// <summary>
            /// Mask in place within a ushort, with its lowest set bit at BitPosition16bit for every
            /// assigned descriptor.
            /// </summary>
            public ushort BitMask16bit;
        }
    }
}
