/*
 * Holds a static table of bit-field descriptors, each a ParamDesc with a shift and a mask, and two
 * helpers that read or write one such field inside a single register byte. Every descriptor starts
 * as a fresh ParamDesc and only gets its BitPosition, BitMask and, for some, Address when
 * Initialize runs, so Initialize must be called before any descriptor is passed to a helper.
 * GetParamValue masks the byte and shifts the field down to bit 0. SetParamValue shifts a value up
 * into the field, clears the old bits and keeps the rest of the byte. Neither helper reads Address
 * or does any I/O: the caller supplies the register byte and stores the returned byte itself.
 */
using System;


namespace PrilaVo
{
    /// <summary>
    /// Has no instance members, so the descriptor table is shared by the whole process and any
    /// change made to a descriptor through Initialize or a caller is seen by every user of it.
    /// </summary>
    public class CAAZZ366BMP
    {
        #region ParamDesc Definitions

        /// <summary>
        /// Each field is its own new ParamDesc. The readonly modifier only fixes which object the
        /// field refers to; Initialize later writes into that object's properties. Once set up,
        /// ChipID and RevisionID span the whole byte and come back unshifted.
        /// </summary>
        public static readonly ParamDesc ChipID = new ParamDesc();
        public static readonly ParamDesc RevisionID = new ParamDesc();
        /// <summary>
        /// The acceleration descriptors come in LSB/MSB pairs, each with its own Address: X at 0x02
        /// and 0x03, Y at 0x04 and 0x05, Z at 0x06 and 0x07. The LSB field is only the upper nibble
        /// (mask 0xf0, shift 4), so GetParamValue gives 0..15 for it and 0..255 for the MSB.
        /// Nothing in this class joins the two into one reading.
        /// </summary>
        public static readonly ParamDesc AccXLSB = new ParamDesc();
        /// <summary>
        /// The prbX mask (0x04) and the NewDataX mask (0x01) don't overlap AccXLSB's 0xf0, so all
        /// three fields can be taken from one byte without disturbing each other. The Y and Z
        /// triples repeat the same layout.
        /// </summary>
        public static readonly ParamDesc prbX = new ParamDesc();
        public static readonly ParamDesc NewDataX = new ParamDesc();
        public static readonly ParamDesc AccXMSB = new ParamDesc();
        public static readonly ParamDesc AccYLSB = new ParamDesc();
        public static readonly ParamDesc prbY = new ParamDesc();
        public static readonly ParamDesc NewDataY = new ParamDesc();
        public static readonly ParamDesc AccYMSB = new ParamDesc();
        public static readonly ParamDesc AccZLSB = new ParamDesc();
        public static readonly ParamDesc prbZ = new ParamDesc();
        public static readonly ParamDesc NewDataZ = new ParamDesc();
        public static readonly ParamDesc AccZMSB = new ParamDesc();
        public static readonly ParamDesc Temperature = new ParamDesc();

        /// <summary>
        /// FlatInt through LowInt cover bits 7 down to 0, one bit each, so a single byte yields
        /// eight flags through GetParamValue, each 0 or 1.
        /// </summary>
        public static readonly ParamDesc FlatInt = new ParamDesc();
        public static readonly ParamDesc OrientInt = new ParamDesc();
        public static readonly ParamDesc StapInt = new ParamDesc();
        public static readonly ParamDesc DtapInt = new ParamDesc();
        public static readonly ParamDesc SlowNoMotionInt = new ParamDesc();
        public static readonly ParamDesc SlopeInt = new ParamDesc();
        public static readonly ParamDesc HighInt = new ParamDesc();
        public static readonly ParamDesc LowInt = new ParamDesc();
        /// <summary>
        /// DataInt, FIFOINTWM and FIFOINTFULL use bits 7, 6 and 5. The declarations list FULL
        /// before WM, but the bit order runs the other way, so rely on the masks set in Initialize
        /// and not on the order of these lines.
        /// </summary>
        public static readonly ParamDesc DataInt = new ParamDesc();
        public static readonly ParamDesc FIFOINTFULL = new ParamDesc();
        public static readonly ParamDesc FIFOINTWM = new ParamDesc();

        /// <summary>
        /// TapSign through SlopeFirstX fill bits 7 to 0 of a byte, one bit each, with disjoint
        /// masks.
        /// </summary>
        public static readonly ParamDesc TapSign = new ParamDesc();
        public static readonly ParamDesc TapFirstZ = new ParamDesc();
        public static readonly ParamDesc TapFirstY = new ParamDesc();
        public static readonly ParamDesc TapFirstX = new ParamDesc();
        public static readonly ParamDesc SlopeSign = new ParamDesc();
        public static readonly ParamDesc SlopeFirstZ = new ParamDesc();
        public static readonly ParamDesc SlopeFirstY = new ParamDesc();
        public static readonly ParamDesc SlopeFirstX = new ParamDesc();
        /// <summary>
        /// Orient is the only multi-bit field in this group: mask 0x70 at position 4, giving 0..7.
        /// Flat takes bit 7 above it, and HighSign through HighFirstX take bits 3 to 0 below it.
        /// </summary>
        public static readonly ParamDesc Flat = new ParamDesc();
        public static readonly ParamDesc Orient = new ParamDesc();
        public static readonly ParamDesc HighSign = new ParamDesc();
        public static readonly ParamDesc HighFirstZ = new ParamDesc();
        public static readonly ParamDesc HighFirstY = new ParamDesc();
        public static readonly ParamDesc HighFirstX = new ParamDesc();
        /// <summary>
        /// FIFOFramecnt uses the low seven bits and so reads 0..127. FIFOOverrun sits alone at bit
        /// 7 beside it.
        /// </summary>
        public static readonly ParamDesc FIFOOverrun = new ParamDesc();
        public static readonly ParamDesc FIFOFramecnt = new ParamDesc();
        /// <summary>
        /// RangeSel (0..15) and Bandwidth (0..31) start at bit 0, so GetParamValue only masks them
        /// and doesn't shift.
        /// </summary>
        public static readonly ParamDesc RangeSel = new ParamDesc();

        public static readonly ParamDesc Bandwidth = new ParamDesc();
        public static readonly ParamDesc Suspend = new ParamDesc();
        public static readonly ParamDesc LowPowerEn = new ParamDesc();
        public static readonly ParamDesc DeepSuspend = new ParamDesc();
        public static readonly ParamDesc SleepDur = new ParamDesc();
        public static readonly ParamDesc EnLowNoise = new ParamDesc();
        public static readonly ParamDesc LowPowerMode = new ParamDesc();
        public static readonly ParamDesc SleepTimerMode = new ParamDesc();
        public static readonly ParamDesc DataHighBw = new ParamDesc();
        public static readonly ParamDesc ShadowDis = new ParamDesc();
        public static readonly ParamDesc SoftReset = new ParamDesc();

        /// <summary>
        /// EnFlat through EnSlopeX use bits 7, 6, 5, 4, 2, 1 and 0. None of them covers bit 3, so
        /// setting any of these fields never changes that bit.
        /// </summary>
        public static readonly ParamDesc EnFlat = new ParamDesc();
        public static readonly ParamDesc EnOrient = new ParamDesc();
        public static readonly ParamDesc EnSTap = new ParamDesc();
        public static readonly ParamDesc EnDTap = new ParamDesc();
        public static readonly ParamDesc EnSlopeZ = new ParamDesc();
        /// <summary>
        /// EnSlopeY and EnSlopeX, like every other descriptor here declared without readonly, can
        /// have another ParamDesc assigned to the field. Initialize configures whichever object the
        /// field holds at the moment it runs, so an object swapped in afterwards keeps its own
        /// settings.
        /// </summary>
        public static ParamDesc EnSlopeY = new ParamDesc();
        public static ParamDesc EnSlopeX = new ParamDesc();
        public static readonly ParamDesc EnFIFOWaterMark = new ParamDesc();
        public static readonly ParamDesc EnFIFOfull = new ParamDesc();
        public static readonly ParamDesc EnData = new ParamDesc();
        public static readonly ParamDesc EnLow = new ParamDesc();
        public static readonly ParamDesc EnHighZ = new ParamDesc();
        /// <summary>
        /// EnHighY and EnHighX are the assignable members of the high-flag group and receive
        /// Address 0x17 in Initialize; EnHighZ, which is readonly, gets no Address.
        /// </summary>
        public static ParamDesc EnHighY = new ParamDesc();
        public static ParamDesc EnHighX = new ParamDesc();
        public static readonly ParamDesc EnSlowNoMotion = new ParamDesc();
        public static readonly ParamDesc EnSlowNoMotionZ = new ParamDesc();
        /// <summary>
        /// EnSlowNoMotionY and EnSlowNoMotionX share Address 0x18 in Initialize. EnSlowNoMotion and
        /// EnSlowNoMotionZ take bits 3 and 2 above them, so the four masks fill the low nibble
        /// without overlap.
        /// </summary>
        public static ParamDesc EnSlowNoMotionY = new ParamDesc();
        public static ParamDesc EnSlowNoMotionX = new ParamDesc();

        /// <summary>
        /// Int1Flat through Int1Low take bits 7 to 0, one bit each.
        /// </summary>
        public static readonly ParamDesc Int1Flat = new ParamDesc();
        public static readonly ParamDesc Int1Orient = new ParamDesc();
        public static readonly ParamDesc Int1STap = new ParamDesc();
        public static readonly ParamDesc Int1DTap = new ParamDesc();
        public static readonly ParamDesc Int1SlowNoMotion = new ParamDesc();
        public static readonly ParamDesc Int1Slope = new ParamDesc();
        public static readonly ParamDesc Int1High = new ParamDesc();
        public static readonly ParamDesc Int1Low = new ParamDesc();
        /// <summary>
        /// Int2Data, Int2FIFOWaterMark and Int2FIFOfull take bits 7, 6 and 5, and the three Int1
        /// FIFO/data flags below them take bits 2, 1 and 0. The declarations interleave the two
        /// groups, but the six masks never overlap, and bits 3 and 4 stay free.
        /// </summary>
        public static readonly ParamDesc Int2Data = new ParamDesc();
        public static readonly ParamDesc Int2FIFOWaterMark = new ParamDesc();
        public static readonly ParamDesc Int2FIFOfull = new ParamDesc();
        public static readonly ParamDesc Int1FIFOfull = new ParamDesc();
        public static readonly ParamDesc Int1FIFOWaterMark = new ParamDesc();
        public static readonly ParamDesc Int1Data = new ParamDesc();

        /// <summary>
        /// Int2Flat through Int2Low mirror the Int1 group bit for bit, from 7 down to 0.
        /// </summary>
        public static readonly ParamDesc Int2Flat = new ParamDesc();
        public static readonly ParamDesc Int2Orient = new ParamDesc();
        public static readonly ParamDesc Int2STap = new ParamDesc();
        public static readonly ParamDesc Int2DTap = new ParamDesc();
        public static readonly ParamDesc Int2SlowNoMotion = new ParamDesc();
        public static readonly ParamDesc Int2Slope = new ParamDesc();
        public static readonly ParamDesc Int2High = new ParamDesc();
        public static readonly ParamDesc Int2Low = new ParamDesc();

        /// <summary>
        /// IntSrcData through IntSrcLow take bits 5 down to 0. No descriptor in this group covers
        /// bits 6 and 7.
        /// </summary>
        public static readonly ParamDesc IntSrcData = new ParamDesc();
        public static readonly ParamDesc IntSrcTap = new ParamDesc();
        public static readonly ParamDesc IntSrcSlowNoMotion = new ParamDesc();
        public static readonly ParamDesc IntSrcSlope = new ParamDesc();
        public static readonly ParamDesc IntSrcHigh = new ParamDesc();
        public static readonly ParamDesc IntSrcLow = new ParamDesc();

        /// <summary>
        /// Four single-bit flags at bits 3, 2, 1 and 0. Each Int2 flag sits two bits above its Int1
        /// counterpart.
        /// </summary>
        public static readonly ParamDesc Int2Od = new ParamDesc();
        public static readonly ParamDesc Int2Lvl = new ParamDesc();
        public static readonly ParamDesc Int1Od = new ParamDesc();
        public static readonly ParamDesc Int1Lvl = new ParamDesc();
        public static readonly ParamDesc ResetInt = new ParamDesc();
        /// <summary>
        /// LatInt is the low nibble (0..15). ResetInt is the lone flag at bit 7, so writing one of
        /// them leaves the other unchanged.
        /// </summary>
        public static readonly ParamDesc LatInt = new ParamDesc();

        /// <summary>
        /// LowDur, LowTh, HighDur and HighTh each span a full byte once initialised, so they read
        /// 0..255 with no shift.
        /// </summary>
        public static readonly ParamDesc LowDur = new ParamDesc();
        public static readonly ParamDesc LowTh = new ParamDesc();
        /// <summary>
        /// HighHY (bits 6 to 7, 0..3), LowMode (bit 2) and LowHY (bits 0 to 1, 0..3) have disjoint
        /// masks. Bits 3 to 5 belong to none of them.
        /// </summary>
        public static readonly ParamDesc HighHY = new ParamDesc();
        public static readonly ParamDesc LowMode = new ParamDesc();
        public static readonly ParamDesc LowHY = new ParamDesc();

        public static readonly ParamDesc HighDur = new ParamDesc();
        public static readonly ParamDesc HighTh = new ParamDesc();

        /// <summary>
        /// SlowNoMotionDuration (mask 0xfc, shift 2, giving 0..63) and SlopeDur (mask 0x03, giving
        /// 0..3) together cover all eight bits without overlap. SlopeTh and SlowNoMotionThreshold
        /// are full bytes.
        /// </summary>
        public static readonly ParamDesc SlowNoMotionDuration = new ParamDesc();
        public static readonly ParamDesc SlopeDur = new ParamDesc();
        public static readonly ParamDesc SlopeTh = new ParamDesc();
        public static readonly ParamDesc SlowNoMotionThreshold = new ParamDesc();

        /// <summary>
        /// TapQuiet, TapShock and AdvTapInt are flags at bits 7, 6 and 5, with TapDur at 0..3 in
        /// the low two bits. TapSamp (bits 6 to 7) and TapTh (bits 0 to 4) form a second disjoint
        /// pair.
        /// </summary>
        public static readonly ParamDesc TapQuiet = new ParamDesc();
        public static readonly ParamDesc TapShock = new ParamDesc();
        public static readonly ParamDesc AdvTapInt = new ParamDesc();
        public static readonly ParamDesc TapDur = new ParamDesc();
        public static readonly ParamDesc TapSamp = new ParamDesc();
        public static readonly ParamDesc TapTh = new ParamDesc();

        /// <summary>
        /// OrientHyst (0..7), OrientBlocking (0..3) and OrientMode (0..3) fill bits 6 to 0. Bit 7
        /// is left to no field in this group.
        /// </summary>
        public static readonly ParamDesc OrientHyst = new ParamDesc();
        public static readonly ParamDesc OrientBlocking = new ParamDesc();
        public static readonly ParamDesc OrientMode = new ParamDesc();
        /// <summary>
        /// AxesEx and EnOrientUd are flags at bits 7 and 6 above OrientTheta, a six-bit field
        /// reading 0..63.
        /// </summary>
        public static readonly ParamDesc AxesEx = new ParamDesc();
        public static readonly ParamDesc EnOrientUd = new ParamDesc();
        public static readonly ParamDesc OrientTheta = new ParamDesc();

        /// <summary>
        /// ThetaFlat is six bits (0..63). FlatHyst (bits 0 to 2, 0..7) and FlatHoldTime (bits 4 to
        /// 5, 0..3) don't overlap each other.
        /// </summary>
        public static readonly ParamDesc ThetaFlat = new ParamDesc();
        public static readonly ParamDesc FlatHyst = new ParamDesc();
        public static readonly ParamDesc FlatHoldTime = new ParamDesc();

        /// <summary>
        /// FIFOWMLevelTrgRetain is a six-bit field at bit 0, so it reads 0..63. A value of 64 or
        /// more written to it loses its upper bits.
        /// </summary>
        public static readonly ParamDesc FIFOWMLevelTrgRetain = new ParamDesc();

        /// <summary>
        /// StAmp at bit 4 and StSign at bit 2 are flags, and StAxis is a two-bit field (0..3) at
        /// the bottom. Bit 3 is unassigned between them.
        /// </summary>
        public static readonly ParamDesc StAmp = new ParamDesc();
        public static readonly ParamDesc StSign = new ParamDesc();
        public static readonly ParamDesc StAxis = new ParamDesc();

        /// <summary>
        /// EERemain is the high nibble (0..15), above four single-bit flags at bits 3 to 0.
        /// </summary>
        public static readonly ParamDesc EERemain = new ParamDesc();
        public static readonly ParamDesc EELoad = new ParamDesc();
        public static readonly ParamDesc EEReady = new ParamDesc();
        public static readonly ParamDesc EEProgTrig = new ParamDesc();
        public static readonly ParamDesc EEProgMode = new ParamDesc();

        /// <summary>
        /// I2CWdtEn, I2CWdtSel and Spi3 are single flags at bits 2, 1 and 0.
        /// </summary>
        public static readonly ParamDesc I2CWdtEn = new ParamDesc();
        public static readonly ParamDesc I2CWdtSel = new ParamDesc();
        public static readonly ParamDesc Spi3 = new ParamDesc();

        /// <summary>
        /// ExtMode, AllowUpper and Map2Lower are flags at bits 7, 6 and 5. MagicNumber takes the
        /// low five bits (0..31), so the four masks fill the byte.
        /// </summary>
        public static readonly ParamDesc ExtMode = new ParamDesc();
        public static readonly ParamDesc AllowUpper = new ParamDesc();
        public static readonly ParamDesc Map2Lower = new ParamDesc();
        public static readonly ParamDesc MagicNumber = new ParamDesc();
        /// <summary>
        /// OffsetReset sits at bit 7, CalTrigger is a two-bit field at bits 5 to 6 (0..3), and
        /// CalRdy sits at bit 4.
        /// </summary>
        public static readonly ParamDesc OffsetReset = new ParamDesc();
        public static readonly ParamDesc CalTrigger = new ParamDesc();
        public static readonly ParamDesc CalRdy = new ParamDesc();

        /// <summary>
        /// HpZEn, HpYEn and HpXEn are flags at bits 2, 1 and 0. Only the assignable Y and X
        /// descriptors get Address 0x36 in Initialize.
        /// </summary>
        public static readonly ParamDesc HpZEn = new ParamDesc();
        public static ParamDesc HpYEn = new ParamDesc();
        public static ParamDesc HpXEn = new ParamDesc();
        /// <summary>
        /// OffsetTargetZ, OffsetTargetY and OffsetTargetX are two-bit fields (0..3) at bits 5, 3
        /// and 1, above the CutOff flag at bit 0. Only Y and X receive Address 0x37.
        /// </summary>
        public static readonly ParamDesc OffsetTargetZ = new ParamDesc();
        public static ParamDesc OffsetTargetY = new ParamDesc();
        public static ParamDesc OffsetTargetX = new ParamDesc();
        public static readonly ParamDesc CutOff = new ParamDesc();
        /// <summary>
        /// OffsetX, OffsetY and OffsetZ are full bytes with consecutive addresses 0x38, 0x39 and
        /// 0x3a.
        /// </summary>
        public static ParamDesc OffsetX = new ParamDesc();
        public static ParamDesc OffsetY = new ParamDesc();
        public static readonly ParamDesc OffsetZ = new ParamDesc();

        /// <summary>
        /// GP0 and GP1 span the whole byte and read 0..255 unshifted.
        /// </summary>
        public static readonly ParamDesc GP0 = new ParamDesc();

        public static readonly ParamDesc GP1 = new ParamDesc();

        /// <summary>
        /// FIFOMode, FIFOTrgAction, FIFOTrgSource and FIFODatasel are two-bit fields (0..3 each) at
        /// shifts 6, 4, 2 and 0, and together they fill the byte. FIFOData is a separate full byte.
        /// </summary>
        public static readonly ParamDesc FIFOMode = new ParamDesc();
        public static readonly ParamDesc FIFOTrgAction = new ParamDesc();
        public static readonly ParamDesc FIFOTrgSource = new ParamDesc();
        public static readonly ParamDesc FIFODatasel = new ParamDesc();
        public static readonly ParamDesc FIFOData = new ParamDesc();

        /// <summary>
        /// Each AOFF LSB is a full byte. Each MSB is a single bit, at position 2 for X, 1 for Y and
        /// 0 for Z, so GetParamValue returns 0 or 1 for it.
        /// </summary>
        public static readonly ParamDesc AOFFXLSB = new ParamDesc();
        public static readonly ParamDesc AOFFXMSB = new ParamDesc();
        public static readonly ParamDesc AOFFYLSB = new ParamDesc();
        public static readonly ParamDesc AOFFYMSB = new ParamDesc();
        public static readonly ParamDesc AOFFZLSB = new ParamDesc();
        public static readonly ParamDesc AOFFZMSB = new ParamDesc();

        /// <summary>
        /// Each DGAIN LSB is a full byte, and each MSB is a three-bit field (0..7), shifted 4 for
        /// X, 3 for Y and 0 for Z.
        /// </summary>
        public static readonly ParamDesc DGAINXLSB = new ParamDesc();
        public static readonly ParamDesc DGAINXMSB = new ParamDesc();
        public static readonly ParamDesc DGAINYLSB = new ParamDesc();
        public static readonly ParamDesc DGAINYMSB = new ParamDesc();
        public static readonly ParamDesc DGAINZLSB = new ParamDesc();
        public static readonly ParamDesc DGAINZMSB = new ParamDesc();

        /// <summary>
        /// Each DOFF LSB is a full byte, and each MSB is four bits (0..15): the low nibble for X
        /// and Z, the high nibble for Y.
        /// </summary>
        public static readonly ParamDesc DOFFXLSB = new ParamDesc();
        public static readonly ParamDesc DOFFXMSB = new ParamDesc();
        public static readonly ParamDesc DOFFYLSB = new ParamDesc();
        public static readonly ParamDesc DOFFYMSB = new ParamDesc();
        public static readonly ParamDesc DOFFZLSB = new ParamDesc();
        public static readonly ParamDesc DOFFZMSB = new ParamDesc();

        /// <summary>
        /// CRC spans a whole byte once initialised.
        /// </summary>
        public static readonly ParamDesc CRC = new ParamDesc();

        /// <summary>
        /// LogBitVm is a flag at bit 7 and LogBitEm a flag at bit 0.
        /// </summary>
        public static readonly ParamDesc LogBitVm = new ParamDesc();
        public static readonly ParamDesc LogBitEm = new ParamDesc();
        /// <summary>
        /// Initialize gives NVMRemain the same high-nibble mask and shift as EERemain, so both
        /// extract the same 0..15 value from any given byte.
        /// </summary>
        public static readonly ParamDesc NVMRemain = new ParamDesc();

        #endregion
        /// <summary>
        /// Only assigns constants to the descriptors' properties, so calling it again rewrites the
        /// same values and changes nothing, and the order of the assignments doesn't matter. In
        /// every assignment BitPosition is the index of the lowest set bit of BitMask, for example
        /// 0x60 at 5 and 0x1e at 1. Both helpers depend on that pairing: a shift that didn't match
        /// its mask would place values in the wrong bits.
        /// </summary>
        public static void Initialize()
        {
            #region ParamDesc Set ParameterInfo

            ChipID.BitPosition = 0;
            ChipID.BitMask = 0xff;

            RevisionID.BitPosition = 0;
            RevisionID.BitMask = 0xff;

            AccXLSB.BitPosition = 4;
            AccXLSB.BitMask = 0xf0;
            // Address is set only for the acceleration bytes, the assignable Y and X members of
            // several per-axis groups, and OffsetX/Y/Z. Every other descriptor keeps whatever
            // Address a new ParamDesc has, and neither helper in this class reads Address.
            AccXLSB.Address = 0x02;

            prbX.BitPosition = 2;
            prbX.BitMask = 0x04;

            NewDataX.BitPosition = 0;
            NewDataX.BitMask = 0x01;

            AccXMSB.BitPosition = 0;
            AccXMSB.BitMask = 0xff;
            AccXMSB.Address = 0x03;

            AccYLSB.BitPosition = 4;
            AccYLSB.BitMask = 0xf0;
            AccYLSB.Address = 0x04;

            prbY.BitPosition = 2;
            prbY.BitMask = 0x04;

            NewDataY.BitPosition = 0;
            NewDataY.BitMask = 0x01;

            AccYMSB.BitPosition = 0;
            AccYMSB.BitMask = 0xff;
            AccYMSB.Address = 0x05;

            AccZLSB.BitPosition = 4;
            AccZLSB.BitMask = 0xf0;
            AccZLSB.Address = 0x06;

            prbZ.BitPosition = 2;
            prbZ.BitMask = 0x04;

            NewDataZ.BitPosition = 0;
            NewDataZ.BitMask = 0x01;

            AccZMSB.BitPosition = 0;
            AccZMSB.BitMask = 0xff;
            AccZMSB.Address = 0x07;

            Temperature.BitPosition = 0;
            Temperature.BitMask = 0xff;

            FlatInt.BitPosition = 7;
            FlatInt.BitMask = 0x80;

            OrientInt.BitPosition = 6;
            OrientInt.BitMask = 0x40;

            StapInt.BitPosition = 5;
            StapInt.BitMask = 0x20;

            DtapInt.BitPosition = 4;
            DtapInt.BitMask = 0x10;

            SlowNoMotionInt.BitPosition = 3;
            SlowNoMotionInt.BitMask = 0x08;

            SlopeInt.BitPosition = 2;
            SlopeInt.BitMask = 0x04;

            HighInt.BitPosition = 1;
            HighInt.BitMask = 0x02;

            LowInt.BitPosition = 0;
            LowInt.BitMask = 0x01;

            DataInt.BitPosition = 7;
            DataInt.BitMask = 0x80;

            FIFOINTFULL.BitPosition = 5;
            FIFOINTFULL.BitMask = 0x20;

            FIFOINTWM.BitPosition = 6;
            FIFOINTWM.BitMask = 0x40;

            TapSign.BitPosition = 7;
            TapSign.BitMask = 0x80;

            TapFirstZ.BitPosition = 6;
            TapFirstZ.BitMask = 0x40;

            TapFirstY.BitPosition = 5;
            TapFirstY.BitMask = 0x20;

            TapFirstX.BitPosition = 4;
            TapFirstX.BitMask = 0x10;

            SlopeSign.BitPosition = 3;
            SlopeSign.BitMask = 0x08;

            SlopeFirstZ.BitPosition = 2;
            SlopeFirstZ.BitMask = 0x04;

            SlopeFirstY.BitPosition = 1;
            SlopeFirstY.BitMask = 0x02;

            SlopeFirstX.BitPosition = 0;
            SlopeFirstX.BitMask = 0x01;

            Flat.BitPosition = 7;
            Flat.BitMask = 0x80;

            Orient.BitPosition = 4;
            Orient.BitMask = 0x70;

            HighSign.BitPosition = 3;
            HighSign.BitMask = 0x08;

            HighFirstZ.BitPosition = 2;
            HighFirstZ.BitMask = 0x04;

            HighFirstY.BitPosition = 1;
            HighFirstY.BitMask = 0x02;

            HighFirstX.BitPosition = 0;
            HighFirstX.BitMask = 0x01;

            FIFOOverrun.BitPosition = 7;
            FIFOOverrun.BitMask = 0x80;

            FIFOFramecnt.BitPosition = 0;
            FIFOFramecnt.BitMask = 0x7f;

            RangeSel.BitPosition = 0;
            RangeSel.BitMask = 0x0f;

            Bandwidth.BitPosition = 0;
            Bandwidth.BitMask = 0x1f;

            Suspend.BitPosition = 7;
            Suspend.BitMask = 0x80;

            LowPowerEn.BitPosition = 6;
            LowPowerEn.BitMask = 0x40;

            DeepSuspend.BitPosition = 5;
            DeepSuspend.BitMask = 0x20;

            // SleepDur (mask 0x1e, shift 1) holds 0..15 and leaves bit 0 free. Wider values are
            // cut: writing 17 gives 17 << 1 = 0x22, which masks to 0x02, so 1 is stored.
            SleepDur.BitPosition = 1;
            SleepDur.BitMask = 0x1e;

            EnLowNoise.BitPosition = 7;
            EnLowNoise.BitMask = 0x80;

            LowPowerMode.BitPosition = 6;
            LowPowerMode.BitMask = 0x40;

            SleepTimerMode.BitPosition = 5;
            SleepTimerMode.BitMask = 0x20;

            DataHighBw.BitPosition = 7;
            DataHighBw.BitMask = 0x80;
            ShadowDis.BitPosition = 6;
            ShadowDis.BitMask = 0x40;

            // With mask 0xff, SetParamValue clears every bit of the old register value, so the
            // result for SoftReset is just the new value.
            SoftReset.BitPosition = 0;
            SoftReset.BitMask = 0xff;

            EnFlat.BitPosition = 7;
            EnFlat.BitMask = 0x80;

            EnOrient.BitPosition = 6;
            EnOrient.BitMask = 0x40;

            EnSTap.BitPosition = 5;
            EnSTap.BitMask = 0x20;

            EnDTap.BitPosition = 4;
            EnDTap.BitMask = 0x10;

            // EnSlopeZ gets no Address, while EnSlopeY and EnSlopeX both get 0x16. Their masks
            // 0x02 and 0x01 are disjoint, so calling SetParamValue for one and then the other on
            // the same byte keeps both settings.
            EnSlopeZ.BitPosition = 2;
            EnSlopeZ.BitMask = 0x04;

            EnSlopeY.BitPosition = 1;
            EnSlopeY.BitMask = 0x02;
            EnSlopeY.Address = 0x16;

            EnSlopeX.BitPosition = 0;
            EnSlopeX.BitMask = 0x01;
            EnSlopeX.Address = 0x16;

            EnFIFOWaterMark.BitPosition = 6;
            EnFIFOWaterMark.BitMask = 0x40;

            EnFIFOfull.BitPosition = 5;
            EnFIFOfull.BitMask = 0x20;

            EnData.BitPosition = 4;
            EnData.BitMask = 0x10;

            EnLow.BitPosition = 3;
            EnLow.BitMask = 0x08;

            EnHighZ.BitPosition = 2;
            EnHighZ.BitMask = 0x04;

            EnHighY.BitPosition = 1;
            EnHighY.BitMask = 0x02;
            EnHighY.Address = 0x17;

            EnHighX.BitPosition = 0;
            EnHighX.BitMask = 0x01;
            EnHighX.Address = 0x17;

            EnSlowNoMotion.BitPosition = 3;
            EnSlowNoMotion.BitMask = 0x08;

            EnSlowNoMotionZ.BitPosition = 2;
            EnSlowNoMotionZ.BitMask = 0x04;

            EnSlowNoMotionY.BitPosition = 1;
            EnSlowNoMotionY.BitMask = 0x02;
            EnSlowNoMotionY.Address = 0x18;

            EnSlowNoMotionX.BitPosition = 0;
            EnSlowNoMotionX.BitMask = 0x01;
            EnSlowNoMotionX.Address = 0x18;

            Int1Flat.BitPosition = 7;
            Int1Flat.BitMask = 0x80;

            Int1Orient.BitPosition = 6;
            Int1Orient.BitMask = 0x40;

            Int1STap.BitPosition = 5;
            Int1STap.BitMask = 0x20;

            Int1DTap.BitPosition = 4;
            Int1DTap.BitMask = 0x10;

            Int1SlowNoMotion.BitPosition = 3;
            Int1SlowNoMotion.BitMask = 0x08;

            Int1Slope.BitPosition = 2;
            Int1Slope.BitMask = 0x04;

            Int1High.BitPosition = 1;
            Int1High.BitMask = 0x02;

            Int1Low.BitPosition = 0;
            Int1Low.BitMask = 0x01;

            Int2Data.BitPosition = 7;
            Int2Data.BitMask = 0x80;

            Int2FIFOWaterMark.BitPosition = 6;
            Int2FIFOWaterMark.BitMask = 0x40;

            Int2FIFOfull.BitPosition = 5;
            Int2FIFOfull.BitMask = 0x20;

            Int1FIFOfull.BitPosition = 2;
            Int1FIFOfull.BitMask = 0x04;

            Int1FIFOWaterMark.BitPosition = 1;
            Int1FIFOWaterMark.BitMask = 0x02;

            Int1Data.BitPosition = 0;
            Int1Data.BitMask = 0x01;

            Int2Flat.BitPosition = 7;
            Int2Flat.BitMask = 0x80;

            Int2Orient.BitPosition = 6;
            Int2Orient.BitMask = 0x40;

            Int2STap.BitPosition = 5;
            Int2STap.BitMask = 0x20;

            Int2DTap.BitPosition = 4;
            Int2DTap.BitMask = 0x10;

            Int2SlowNoMotion.BitPosition = 3;
            Int2SlowNoMotion.BitMask = 0x08;

            Int2Slope.BitPosition = 2;
            Int2Slope.BitMask = 0x04;

            Int2High.BitPosition = 1;
            Int2High.BitMask = 0x02;

            Int2Low.BitPosition = 0;
            Int2Low.BitMask = 0x01;

            IntSrcData.BitPosition = 5;
            IntSrcData.BitMask = 0x20;

            IntSrcTap.BitPosition = 4;
            IntSrcTap.BitMask = 0x10;

            IntSrcSlowNoMotion.BitPosition = 3;
            IntSrcSlowNoMotion.BitMask = 0x08;

            IntSrcSlope.BitPosition = 2;
            IntSrcSlope.BitMask = 0x04;

            IntSrcHigh.BitPosition = 1;
            IntSrcHigh.BitMask = 0x02;

            IntSrcLow.BitPosition = 0;
            IntSrcLow.BitMask = 0x01;

            Int2Od.BitPosition = 3;
            Int2Od.BitMask = 0x08;

            Int2Lvl.BitPosition = 2;
            Int2Lvl.BitMask = 0x04;

            Int1Od.BitPosition = 1;
            Int1Od.BitMask = 0x02;

            Int1Lvl.BitPosition = 0;
            Int1Lvl.BitMask = 0x01;

            ResetInt.BitPosition = 7;
            ResetInt.BitMask = 0x80;

            LatInt.BitPosition = 0;
            LatInt.BitMask = 0x0f;

            LowDur.BitPosition = 0;
            LowDur.BitMask = 0xff;

            LowTh.BitPosition = 0;
            LowTh.BitMask = 0xff;

            HighHY.BitPosition = 6;
            HighHY.BitMask = 0xc0;

            LowMode.BitPosition = 2;
            LowMode.BitMask = 0x04;

            LowHY.BitPosition = 0;
            LowHY.BitMask = 0x03;

            HighDur.BitPosition = 0;
            HighDur.BitMask = 0xff;

            HighTh.BitPosition = 0;
            HighTh.BitMask = 0xff;

            SlowNoMotionDuration.BitPosition = 2;
            SlowNoMotionDuration.BitMask = 0xfc;

            SlopeDur.BitPosition = 0;
            SlopeDur.BitMask = 0x03;

            SlopeTh.BitPosition = 0;
            SlopeTh.BitMask = 0xff;

            SlowNoMotionThreshold.BitPosition = 0;
            SlowNoMotionThreshold.BitMask = 0xff;

            TapQuiet.BitPosition = 7;
            TapQuiet.BitMask = 0x80;

            TapShock.BitPosition = 6;
            TapShock.BitMask = 0x40;

            AdvTapInt.BitPosition = 5;
            AdvTapInt.BitMask = 0x20;

            TapDur.BitPosition = 0;
            TapDur.BitMask = 0x03;

            TapSamp.BitPosition = 6;
            TapSamp.BitMask = 0xc0;

            TapTh.BitPosition = 0;
            TapTh.BitMask = 0x1f;

            OrientHyst.BitPosition = 4;
            OrientHyst.BitMask = 0x70;

            OrientBlocking.BitPosition = 2;
            OrientBlocking.BitMask = 0x0c;

            OrientMode.BitPosition = 0;
            OrientMode.BitMask = 0x03;

            AxesEx.BitPosition = 7;
            AxesEx.BitMask = 0x80;

            EnOrientUd.BitPosition = 6;
            EnOrientUd.BitMask = 0x40;

            OrientTheta.BitPosition = 0;
            OrientTheta.BitMask = 0x3f;

            ThetaFlat.BitPosition = 0;
            ThetaFlat.BitMask = 0x3f;

            FlatHyst.BitPosition = 0;
            FlatHyst.BitMask = 0x07;

            FlatHoldTime.BitPosition = 4;
            FlatHoldTime.BitMask = 0x30;

            FIFOWMLevelTrgRetain.BitPosition = 0;
            FIFOWMLevelTrgRetain.BitMask = 0x3f;

            StAmp.BitPosition = 4;
            StAmp.BitMask = 0x10;

            StSign.BitPosition = 2;
            StSign.BitMask = 0x04;

            StAxis.BitPosition = 0;
            StAxis.BitMask = 0x03;

            EERemain.BitPosition = 4;
            EERemain.BitMask = 0xf0;

            EELoad.BitPosition = 3;
            EELoad.BitMask = 0x08;

            EEReady.BitPosition = 2;
            EEReady.BitMask = 0x04;

            EEProgTrig.BitPosition = 1;
            EEProgTrig.BitMask = 0x02;

            EEProgMode.BitPosition = 0;
            EEProgMode.BitMask = 0x01;

            I2CWdtEn.BitPosition = 2;
            I2CWdtEn.BitMask = 0x04;

            I2CWdtSel.BitPosition = 1;
            I2CWdtSel.BitMask = 0x02;

            Spi3.BitPosition = 0;
            Spi3.BitMask = 0x01;

            ExtMode.BitPosition = 7;
            ExtMode.BitMask = 0x80;

            AllowUpper.BitPosition = 6;
            AllowUpper.BitMask = 0x40;

            Map2Lower.BitPosition = 5;
            Map2Lower.BitMask = 0x20;

            MagicNumber.BitPosition = 0;
            MagicNumber.BitMask = 0x1f;

            OffsetReset.BitPosition = 7;
            OffsetReset.BitMask = 0x80;

            CalTrigger.BitPosition = 5;
            CalTrigger.BitMask = 0x60;

            CalRdy.BitPosition = 4;
            CalRdy.BitMask = 0x10;

            HpZEn.BitPosition = 2;
            HpZEn.BitMask = 0x04;

            HpYEn.BitPosition = 1;
            HpYEn.BitMask = 0x02;
            HpYEn.Address = 0x36;

            HpXEn.BitPosition = 0;
            HpXEn.BitMask = 0x01;
            HpXEn.Address = 0x36;

            OffsetTargetZ.BitPosition = 5;
            OffsetTargetZ.BitMask = 0x60;

            OffsetTargetY.BitPosition = 3;
            OffsetTargetY.BitMask = 0x18;
            OffsetTargetY.Address = 0x37;

            OffsetTargetX.BitPosition = 1;
            OffsetTargetX.BitMask = 0x06;
            OffsetTargetX.Address = 0x37;

            CutOff.BitPosition = 0;
            CutOff.BitMask = 0x01;

            OffsetX.BitPosition = 0;
            OffsetX.BitMask = 0xff;
            OffsetX.Address = 0x38;

            OffsetY.BitPosition = 0;
            OffsetY.BitMask = 0xff;
            OffsetY.Address = 0x39;

            OffsetZ.BitPosition = 0;
            OffsetZ.BitMask = 0xff;
            OffsetZ.Address = 0x3a;

            GP0.BitPosition = 0;
            GP0.BitMask = 0xff;

            GP1.BitPosition = 0;
            GP1.BitMask = 0xff;

            FIFOMode.BitPosition = 6;
            FIFOMode.BitMask = 0xc0;

            FIFOTrgAction.BitPosition = 4;
            FIFOTrgAction.BitMask = 0x30;

            FIFOTrgSource.BitPosition = 2;
            FIFOTrgSource.BitMask = 0x0c;

            FIFODatasel.BitPosition = 0;
            FIFODatasel.BitMask = 0x03;

            FIFOData.BitPosition = 0;
            FIFOData.BitMask = 0xff;

            AOFFXLSB.BitPosition = 0;
            AOFFXLSB.BitMask = 0xff;

            AOFFXMSB.BitPosition = 2;
            AOFFXMSB.BitMask = 0x04;

            AOFFYLSB.BitPosition = 0;
            AOFFYLSB.BitMask = 0xff;

            AOFFYMSB.BitPosition = 1;
            AOFFYMSB.BitMask = 0x02;

            AOFFZLSB.BitPosition = 0;
            AOFFZLSB.BitMask = 0xff;

            AOFFZMSB.BitPosition = 0;
            AOFFZMSB.BitMask = 0x01;

            DOFFXLSB.BitPosition = 0;
            DOFFXLSB.BitMask = 0xff;

            DOFFXMSB.BitPosition = 0;
            DOFFXMSB.BitMask = 0x0f;

            DOFFYLSB.BitPosition = 0;
            DOFFYLSB.BitMask = 0xff;

            DOFFYMSB.BitPosition = 4;
            DOFFYMSB.BitMask = 0xf0;

            DOFFZLSB.BitPosition = 0;
            DOFFZLSB.BitMask = 0xff;

            DOFFZMSB.BitPosition = 0;
            DOFFZMSB.BitMask = 0x0f;

            DGAINXLSB.BitPosition = 0;
            DGAINXLSB.BitMask = 0xff;

            DGAINXMSB.BitPosition = 4;
            DGAINXMSB.BitMask = 0x70;

            DGAINYLSB.BitPosition = 0;
            DGAINYLSB.BitMask = 0xff;

            DGAINYMSB.BitPosition = 3;
            DGAINYMSB.BitMask = 0x38;

            DGAINZLSB.BitPosition = 0;
            DGAINZLSB.BitMask = 0xff;

            DGAINZMSB.BitPosition = 0;
            DGAINZMSB.BitMask = 0x07;

            CRC.BitPosition = 0;
            CRC.BitMask = 0xff;

            LogBitVm.BitPosition = 7;
            LogBitVm.BitMask = 0x80;

            LogBitEm.BitPosition = 0;
            LogBitEm.BitMask = 0x01;

            NVMRemain.BitPosition = 4;
            NVMRemain.BitMask = 0xf0;

            #endregion
        }

        /// <summary>
        /// Builds the new byte in two parts. The register with the field's bits cleared keeps every
        /// other bit, and the value shifted left by BitPosition and masked fills the field. Example
        /// with CalTrigger (mask 0x60, shift 5), register 0xFF and value 2: 0xFF &amp; ~0x60 =
        /// 0x9F, 2 &lt;&lt; 5 = 0x40, and 0x40 &amp; 0x60 = 0x40, giving 0xDF.
        /// </summary>
        public static byte SetParamValue(byte registerValue, ParamDesc paramName, byte value)
        {
            // The mask after the shift silently drops value bits wider than the field: value 5
            // into CalTrigger gives 5 << 5 = 0xA0, which masks to 0x20, so 1 is stored and no
            // error is raised. With the 8-bit masks set in Initialize, both parts stay within
            // 0..255, so Convert.ToByte gets an in-range value.
            return Convert.ToByte((registerValue & ~paramName.BitMask) | ((value << paramName.BitPosition) & paramName.BitMask));
        }

        /// <summary>
        /// Reverses SetParamValue by keeping only the masked bits and shifting them down to bit 0.
        /// Continuing the CalTrigger example: 0xDF &amp; 0x60 = 0x40, and 0x40 &gt;&gt; 5 = 2. The
        /// result always lies between 0 and BitMask &gt;&gt; BitPosition, which is 0..1 for a flag
        /// and 0..255 for a full byte.
        /// </summary>
        public static byte GetParamValue(byte register, ParamDesc paramName)
        {
            // A descriptor whose BitMask is still zero, because Initialize hasn't run on it, would
            // yield 0 for any register here.
            return Convert.ToByte((register & paramName.BitMask) >> paramName.BitPosition);
        }
    }
}
