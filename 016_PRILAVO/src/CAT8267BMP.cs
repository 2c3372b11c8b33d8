/*
 * Describes bit fields inside 8-bit register values and reads or writes them. Each static
 * S_ParamDesc pairs a shift count with a mask. SetParamValue uses one to place a value into a
 * register byte and leaves the other bits alone. GetParamValue uses one to pull the field back
 * out, right-aligned. The descriptors hold no register address, so the caller must pass the byte
 * that the chosen field belongs to. Nothing here keeps state, so calls can come in any order, and
 * each descriptor can be used with any byte.
 */
using System;

namespace PrilaVo
{
    /// <summary>
    /// Only static members, so nothing is created or shared per instance. Several descriptors have
    /// identical values and differ only in name, so passing the wrong one of an identical pair
    /// gives the same result.
    /// </summary>
    public class CAT8267BMP
    {
        /// <summary>
        /// BitPosition is the shift count and BitMask selects the field in its unshifted place. In
        /// every descriptor below, BitPosition equals the index of the lowest set bit of BitMask,
        /// and the mask's set bits form one unbroken run. A new descriptor must keep both rules, or
        /// the get and set methods will shift the field to the wrong place. Because this is a
        /// struct held in readonly fields, each method call receives its own copy.
        /// </summary>
        public struct S_ParamDesc { public byte BitPosition; public byte BitMask; }

        /// <summary>
        /// ChipID and RevisionID are both the whole byte (position 0, mask 0xFF), so GetParamValue
        /// returns the register unchanged for either.
        /// </summary>
        public static readonly S_ParamDesc ChipID = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc RevisionID = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// A four-bit field in the upper half of the byte. For register 0xA7, GetParamValue gives
        /// 0xA0 &gt;&gt; 4 = 0x0A. The paired AccXMSB is a separate whole-byte descriptor; nothing
        /// in this class joins the two parts into one number.
        /// </summary>
        public static readonly S_ParamDesc AccXLSB = new S_ParamDesc() { BitPosition = 4, BitMask = 0xF0 };
        /// <summary>
        /// A single-bit field at bit 2. GetParamValue returns only 0 or 1 for it, and SetParamValue
        /// keeps only the lowest bit of the value it is given.
        /// </summary>
        public static readonly S_ParamDesc prbX = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc NewDataX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        /// <summary>
        /// Whole-byte fields such as this one make SetParamValue return the new value itself, since
        /// the mask clears every old bit.
        /// </summary>
        public static readonly S_ParamDesc AccXMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc AccYLSB = new S_ParamDesc() { BitPosition = 4, BitMask = 0xF0 };
        public static readonly S_ParamDesc prbY = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc NewDataY = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc AccYMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc AccZLSB = new S_ParamDesc() { BitPosition = 4, BitMask = 0xF0 };
        public static readonly S_ParamDesc prbZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc NewDataZ = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc AccZMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc Temperature = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// The eight descriptors from FlatInt to LowInt each cover one bit, from 7 down to 0, and
        /// together cover all eight bits. If they are read from the same byte, each bit of that
        /// byte maps to exactly one flag.
        /// </summary>
        public static readonly S_ParamDesc FlatInt = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc OrientInt = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc StapInt = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc DtapInt = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc SlowNoMotionInt = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc SlopeInt = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc HighInt = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc LowInt = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc DataInt = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        /// <summary>
        /// FIFOINTFULL sits at bit 5 and FIFOINTWM at bit 6, so the two do not follow the order of
        /// their declarations.
        /// </summary>
        public static readonly S_ParamDesc FIFOINTFULL = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc FIFOINTWM = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc TapSign = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc TapFirstZ = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc TapFirstY = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc TapFirstX = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc SlopeSign = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc SlopeFirstZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc SlopeFirstY = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc SlopeFirstX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc Flat = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        /// <summary>
        /// A three-bit field (mask 0x70), so values 0 to 7 fit. For register 0x5C, 0x5C &amp; 0x70
        /// = 0x50, and 0x50 &gt;&gt; 4 gives 5.
        /// </summary>
        public static readonly S_ParamDesc Orient = new S_ParamDesc() { BitPosition = 4, BitMask = 0x70 };
        public static readonly S_ParamDesc HighSign = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc HighFirstZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc HighFirstY = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc HighFirstX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc FIFOOverrun = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        /// <summary>
        /// Seven bits (mask 0x7F) below the single-bit FIFOOverrun at bit 7. Together the two fill
        /// the byte, so reading both from one register accounts for every bit.
        /// </summary>
        public static readonly S_ParamDesc FIFOFramecnt = new S_ParamDesc() { BitPosition = 0, BitMask = 0x7F };
        public static readonly S_ParamDesc RangeSel = new S_ParamDesc() { BitPosition = 0, BitMask = 0x0F };
        public static readonly S_ParamDesc Bandwidth = new S_ParamDesc() { BitPosition = 0, BitMask = 0x1F };
        public static readonly S_ParamDesc Suspend = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc LowPowerEn = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc DeepSuspend = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        /// <summary>
        /// A four-bit field that starts at bit 1 (mask 0x1E). For register 0x0B, 0x0B &amp; 0x1E =
        /// 0x0A, and 0x0A &gt;&gt; 1 gives 5. Writing 5 into 0x00 gives (5 &lt;&lt; 1) &amp; 0x1E =
        /// 0x0A.
        /// </summary>
        public static readonly S_ParamDesc SleepDur = new S_ParamDesc() { BitPosition = 1, BitMask = 0x1E };
        public static readonly S_ParamDesc EnLowNoise = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc LowPowerMode = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc SleepTimerMode = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc DataHighBw = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc ShadowDis = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        /// <summary>
        /// A whole-byte field. Setting it through SetParamValue replaces the full register byte,
        /// whatever its earlier contents.
        /// </summary>
        public static readonly S_ParamDesc SoftReset = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc EnFlat = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc EnOrient = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc EnSTap = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc EnDTap = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc EnSlopeZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc EnSlopeY = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc EnSlopeX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc EnFIFOWaterMark = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc EnFIFOfull = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc EnData = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc EnLow = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc EnHighZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc EnHighY = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc EnHighX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc EnSlowNoMotion = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc EnSlowNoMotionZ = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc EnSlowNoMotionY = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc EnSlowNoMotionX = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        /// <summary>
        /// The Int1 and Int2 groups that follow reuse the same bit positions under different names.
        /// Only the byte the caller passes decides which group a result belongs to.
        /// </summary>
        public static readonly S_ParamDesc Int1Flat = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc Int1Orient = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc Int1STap = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc Int1DTap = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc Int1SlowNoMotion = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc Int1Slope = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc Int1High = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc Int1Low = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc Int2Data = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc Int2FIFOWaterMark = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc Int2FIFOfull = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        /// <summary>
        /// In this group the Int1 flags sit in the low bits 2, 1 and 0, while the Int2 flags before
        /// them sit in bits 7, 6 and 5. This lets both sets share one byte without overlap.
        /// </summary>
        public static readonly S_ParamDesc Int1FIFOfull = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc Int1FIFOWaterMark = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc Int1Data = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc Int2Flat = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc Int2Orient = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc Int2STap = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc Int2DTap = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc Int2SlowNoMotion = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc Int2Slope = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc Int2High = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc Int2Low = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc IntSrcData = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc IntSrcTap = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc IntSrcSlowNoMotion = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc IntSrcSlope = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc IntSrcHigh = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc IntSrcLow = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        /// <summary>
        /// Int2Od, Int2Lvl, Int1Od and Int1Lvl fill bits 3 down to 0 with one bit each. ResetInt at
        /// bit 7 and the four-bit LatInt at bits 0 to 3 also share positions with them, so each
        /// pair relies on the caller passing the right byte.
        /// </summary>
        public static readonly S_ParamDesc Int2Od = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc Int2Lvl = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc Int1Od = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc Int1Lvl = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc ResetInt = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc LatInt = new S_ParamDesc() { BitPosition = 0, BitMask = 0x0F };
        public static readonly S_ParamDesc LowDur = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc LowTh = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// HighHY (bits 6 to 7), LowMode (bit 2) and LowHY (bits 0 to 1) have separate masks, so
        /// setting one of them in a shared byte leaves the others unchanged.
        /// </summary>
        public static readonly S_ParamDesc HighHY = new S_ParamDesc() { BitPosition = 6, BitMask = 0xC0 };
        public static readonly S_ParamDesc LowMode = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc LowHY = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        public static readonly S_ParamDesc HighDur = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc HighTh = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// A six-bit field above bit 2 (mask 0xFC), with values 0 to 63. Setting 64 keeps only its
        /// low six bits: 64 &lt;&lt; 2 = 0x100, and masking with 0xFC leaves 0, so the field is
        /// cleared.
        /// </summary>
        public static readonly S_ParamDesc SlowNoMotionDuration = new S_ParamDesc() { BitPosition = 2, BitMask = 0xFC };
        public static readonly S_ParamDesc SlopeDur = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        public static readonly S_ParamDesc SlopeTh = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc SlowNoMotionThreshold = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc TapQuiet = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc TapShock = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc AdvTapInt = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        public static readonly S_ParamDesc TapDur = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        /// <summary>
        /// TapSamp (bits 6 to 7) and TapTh (bits 0 to 4) do not overlap, and bit 5 is covered by
        /// neither.
        /// </summary>
        public static readonly S_ParamDesc TapSamp = new S_ParamDesc() { BitPosition = 6, BitMask = 0xC0 };
        public static readonly S_ParamDesc TapTh = new S_ParamDesc() { BitPosition = 0, BitMask = 0x1F };
        /// <summary>
        /// OrientHyst, OrientBlocking and OrientMode have masks 0x70, 0x0C and 0x03 that do not
        /// overlap. Bit 7 is left to any other descriptor that uses it.
        /// </summary>
        public static readonly S_ParamDesc OrientHyst = new S_ParamDesc() { BitPosition = 4, BitMask = 0x70 };
        public static readonly S_ParamDesc OrientBlocking = new S_ParamDesc() { BitPosition = 2, BitMask = 0x0C };
        public static readonly S_ParamDesc OrientMode = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        public static readonly S_ParamDesc AxesEx = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc EnOrientUd = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc OrientTheta = new S_ParamDesc() { BitPosition = 0, BitMask = 0x3F };
        public static readonly S_ParamDesc ThetaFlat = new S_ParamDesc() { BitPosition = 0, BitMask = 0x3F };
        public static readonly S_ParamDesc FlatHyst = new S_ParamDesc() { BitPosition = 0, BitMask = 0x07 };
        /// <summary>
        /// FlatHoldTime is a two-bit field at bits 4 to 5. FlatHyst above uses bits 0 to 2, so both
        /// can be set in the same byte one after the other.
        /// </summary>
        public static readonly S_ParamDesc FlatHoldTime = new S_ParamDesc() { BitPosition = 4, BitMask = 0x30 };
        public static readonly S_ParamDesc FIFOWMLevelTrgRetain = new S_ParamDesc() { BitPosition = 0, BitMask = 0x3F };
        public static readonly S_ParamDesc StAmp = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc StSign = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc StAxis = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        /// <summary>
        /// EERemain holds four bits (values 0 to 15) above the four one-bit EE flags at bits 3 down
        /// to 0. The five descriptors together cover the whole byte.
        /// </summary>
        public static readonly S_ParamDesc EERemain = new S_ParamDesc() { BitPosition = 4, BitMask = 0xF0 };
        public static readonly S_ParamDesc EELoad = new S_ParamDesc() { BitPosition = 3, BitMask = 0x08 };
        public static readonly S_ParamDesc EEReady = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc EEProgTrig = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc EEProgMode = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc I2CWdtEn = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc I2CWdtSel = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc Spi3 = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc ExtMode = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        public static readonly S_ParamDesc AllowUpper = new S_ParamDesc() { BitPosition = 6, BitMask = 0x40 };
        public static readonly S_ParamDesc Map2Lower = new S_ParamDesc() { BitPosition = 5, BitMask = 0x20 };
        /// <summary>
        /// A five-bit field (mask 0x1F) below the three one-bit flags ExtMode, AllowUpper and
        /// Map2Lower at bits 7, 6 and 5. The four descriptors together cover all eight bits.
        /// </summary>
        public static readonly S_ParamDesc MagicNumber = new S_ParamDesc() { BitPosition = 0, BitMask = 0x1F };
        public static readonly S_ParamDesc OffsetReset = new S_ParamDesc() { BitPosition = 7, BitMask = 0x80 };
        /// <summary>
        /// A two-bit field at bits 5 to 6 (mask 0x60). GetParamValue returns 0 to 3 for it.
        /// </summary>
        public static readonly S_ParamDesc CalTrigger = new S_ParamDesc() { BitPosition = 5, BitMask = 0x60 };
        public static readonly S_ParamDesc CalRdy = new S_ParamDesc() { BitPosition = 4, BitMask = 0x10 };
        public static readonly S_ParamDesc HpZEn = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc HpYEn = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc HpXEn = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        /// <summary>
        /// The three OffsetTarget fields are two bits wide each, at bits 5 to 6, 3 to 4 and 1 to 2.
        /// CutOff uses bit 0, and bit 7 is used by none of them. Writing X with value 3 into 0x00
        /// gives 0x06.
        /// </summary>
        public static readonly S_ParamDesc OffsetTargetZ = new S_ParamDesc() { BitPosition = 5, BitMask = 0x60 };
        public static readonly S_ParamDesc OffsetTargetY = new S_ParamDesc() { BitPosition = 3, BitMask = 0x18 };
        public static readonly S_ParamDesc OffsetTargetX = new S_ParamDesc() { BitPosition = 1, BitMask = 0x06 };
        public static readonly S_ParamDesc CutOff = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc OffsetX = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc OffsetY = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc OffsetZ = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc GP0 = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc GP1 = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// FIFOMode, FIFOTrgAction, FIFOTrgSource and FIFODatasel use masks 0xC0, 0x30, 0x0C and
        /// 0x03, which OR to 0xFF. Each two-bit field takes values 0 to 3, so four SetParamValue
        /// calls on one byte can fill it completely.
        /// </summary>
        public static readonly S_ParamDesc FIFOMode = new S_ParamDesc() { BitPosition = 6, BitMask = 0xC0 };
        public static readonly S_ParamDesc FIFOTrgAction = new S_ParamDesc() { BitPosition = 4, BitMask = 0x30 };
        public static readonly S_ParamDesc FIFOTrgSource = new S_ParamDesc() { BitPosition = 2, BitMask = 0x0C };
        public static readonly S_ParamDesc FIFODatasel = new S_ParamDesc() { BitPosition = 0, BitMask = 0x03 };
        public static readonly S_ParamDesc FIFOData = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// The descriptors from here down come in LSB and MSB pairs. The LSB half is always the
        /// whole byte, while the MSB half is a narrow field whose position varies between axes.
        /// Joining the two halves into one number is left to the caller.
        /// </summary>
        public static readonly S_ParamDesc AOFFXLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc AOFFXMSB = new S_ParamDesc() { BitPosition = 2, BitMask = 0x04 };
        public static readonly S_ParamDesc AOFFYLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc AOFFYMSB = new S_ParamDesc() { BitPosition = 1, BitMask = 0x02 };
        public static readonly S_ParamDesc AOFFZLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc AOFFZMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc DOFFXLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// DOFFXMSB takes the low four bits and DOFFYMSB the high four bits, so they do not overlap
        /// if they share a byte.
        /// </summary>
        public static readonly S_ParamDesc DOFFXMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0x0F };
        public static readonly S_ParamDesc DOFFYLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc DOFFYMSB = new S_ParamDesc() { BitPosition = 4, BitMask = 0xF0 };
        public static readonly S_ParamDesc DOFFZLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc DOFFZMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0x01 };
        public static readonly S_ParamDesc DGAINXLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        /// <summary>
        /// DGAINXMSB (mask 0x70), DGAINYMSB (0x38) and DGAINZMSB (0x07) are three bits each. The X
        /// and Y masks overlap at bit 4, and the Y and Z masks do not overlap.
        /// </summary>
        public static readonly S_ParamDesc DGAINXMSB = new S_ParamDesc() { BitPosition = 4, BitMask = 0x70 };
        public static readonly S_ParamDesc DGAINYLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc DGAINYMSB = new S_ParamDesc() { BitPosition = 3, BitMask = 0x38 };
        public static readonly S_ParamDesc DGAINZLSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };
        public static readonly S_ParamDesc DGAINZMSB = new S_ParamDesc() { BitPosition = 0, BitMask = 0x07 };
        /// <summary>
        /// A whole-byte field, so GetParamValue returns the register unchanged.
        /// </summary>
        public static readonly S_ParamDesc CRC = new S_ParamDesc() { BitPosition = 0, BitMask = 0xFF };

        /// <summary>
        /// Returns a copy of registerValue with only the masked field replaced; the caller must
        /// write the result back. Value bits that fall outside the mask are silently dropped. For
        /// example, writing 9 into Orient keeps (9 &lt;&lt; 4) &amp; 0x70 = 0x10, so the field
        /// stores 1.
        /// </summary>
        public static byte SetParamValue(byte registerValue, S_ParamDesc paramName, byte value)
        {
            // The byte operands are promoted to int. Clearing with ~BitMask and masking the
            // shifted value both keep the result within 0 to 255, so Convert.ToByte cannot
            // overflow. Worked case: register 0xA5, Orient, value 3. 0xA5 & ~0x70 = 0x85, (3 << 4)
            // & 0x70 = 0x30, and the result is 0xB5.
            return Convert.ToByte((registerValue & ~paramName.BitMask) | ((value << paramName.BitPosition) & paramName.BitMask));
        }

        /// <summary>
        /// The inverse of SetParamValue: it isolates the masked bits and shifts them down to bit 0.
        /// Its result always fits the field width, for example 0 to 7 for a three-bit mask.
        /// </summary>
        public static byte GetParamValue(byte register, S_ParamDesc paramName)
        {
            byte returnValue;

            // Masking happens before shifting, so bits above the field cannot move into the
            // result. For register 0xB5 with Orient, 0xB5 & 0x70 = 0x30, and 0x30 >> 4 gives 3,
            // the value written in the SetParamValue example.
            returnValue = Convert.ToByte(((byte)(register & paramName.BitMask) >> paramName.BitPosition));

            return returnValue;
        }

    }
}
