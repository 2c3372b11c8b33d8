/*
 * Keeps a static table of bit-field descriptors for an 8-bit register map, plus two helpers that
 * read or write one field inside a register byte. Initialize fills in each descriptor's
 * BitPosition and BitMask, and for some descriptors also the register Address. It must run before
 * any descriptor is passed to SetParamValue or GetParamValue. To read a field, a caller passes a
 * register byte and a descriptor to GetParamValue. To change a field, it passes them to
 * SetParamValue, which returns the updated byte to write back. The only state is the descriptor
 * objects, shared by every caller through the static fields.
 */
using System;

namespace PrilaVo
{
    /// <summary>
    /// Every member is static, so nothing here depends on an instance of the class.
    /// </summary>
    public class CAAZF271BMP
    {

        /// <summary>
        /// Writes the layout into the existing descriptor objects rather than creating new ones, so
        /// any reference taken earlier sees the values once this has run. A second call writes the
        /// same numbers again. In every entry, BitMask is one run of set bits whose lowest bit sits
        /// at BitPosition. GetParamValue relies on this to shift the masked bits down to bit 0.
        /// </summary>
        public static void Initialize()
        {
            //Main Registers
            ChipID.BitPosition = 0;
            // Mask 0xFF at position 0 covers the whole byte, so GetParamValue returns the register
            // unchanged and SetParamValue replaces it outright.
            ChipID.BitMask = 0xFF;

            RevisionID.BitPosition = 0;
            RevisionID.BitMask = 0xFF;

            // This part sits in the upper six bits of the byte (mask 0xFC, shift 2). For example,
            // a register byte 0xB7 gives (0xB7 & 0xFC) >> 2 = 0xB4 >> 2 = 0x2D.
            RateXLSB.BitPosition = 2;
            RateXLSB.BitMask = 0xFC;
            // Only this and some other descriptors get an Address here. For the rest, this class
            // does not record which register holds the field, so the caller must pair each
            // descriptor with the right register byte.
            RateXLSB.Address = 2;

            // The masks of IdbX (0x02) and NewDataX (0x01) cover exactly the two low bits that
            // RateXLSB's mask 0xFC leaves free.
            IdbX.BitPosition = 1;
            IdbX.BitMask = 0x02;

            NewDataX.BitPosition = 0;
            NewDataX.BitMask = 0x01;

            // The two Rate X descriptors cover bits 7 to 2 of Address 2 and all of Address 3.
            // GetParamValue returns one byte per call, so any joining of the two parts happens
            // outside these helpers.
            RateXMSB.BitPosition = 0;
            RateXMSB.BitMask = 0xFF;
            RateXMSB.Address = 3;

            // Y repeats the X layout one register pair higher: the six-bit part is at Address 4
            // and the whole-byte part at Address 5.
            RateYLSB.BitPosition = 2;
            RateYLSB.BitMask = 0xFC;
            RateYLSB.Address = 4;

            IdbY.BitPosition = 1;
            IdbY.BitMask = 0x02;

            NewDataY.BitPosition = 0;
            NewDataY.BitMask = 0x01;
            
            RateYMSB.BitPosition = 0;
            RateYMSB.BitMask = 0xFF;
            RateYMSB.Address = 5;

            // Z continues the same pattern at Address 6 and Address 7.
            RateZLSB.BitPosition = 2;
            RateZLSB.BitMask = 0xFC;
            RateZLSB.Address = 6;

            IdbZ.BitPosition = 1;
            IdbZ.BitMask = 0x02;

            NewDataZ.BitPosition = 0;
            NewDataZ.BitMask = 0x01;

            RateZMSB.BitPosition = 0;
            RateZMSB.BitMask = 0xFF;
            RateZMSB.Address = 7;

            Temperature.BitPosition = 0;
            Temperature.BitMask = 0xFF;

            
            // The eight descriptors from here to ConstInt each take one bit, from bit 7 down to
            // bit 0, so their masks never overlap. A single-bit field always reads back as 0 or 1.
            Turn2Int.BitPosition = 7;
            Turn2Int.BitMask = 0x80;

            Turn1Int.BitPosition = 6;
            Turn1Int.BitMask = 0x40;

            StapInt.BitPosition = 5;
            StapInt.BitMask = 0x20;

            DtapInt.BitPosition = 4;
            DtapInt.BitMask = 0x10;

            ShakeInt.BitPosition = 3;
            ShakeInt.BitMask = 0x08;

            AnyInt.BitPosition = 2;
            AnyInt.BitMask = 0x04;

            HighInt.BitPosition = 1;
            HighInt.BitMask = 0x02;

            ConstInt.BitPosition = 0;
            ConstInt.BitMask = 0x01;

            // DataInt through FifoInt use bits 7 to 4, and the four Turn2_ descriptors after them
            // use bits 3 to 0, which again makes eight disjoint single-bit masks.
            DataInt.BitPosition = 7;
            DataInt.BitMask = 0x80;

            AutoOffsetInt.BitPosition = 6;
            AutoOffsetInt.BitMask = 0x40;

            FastOffsetInt.BitPosition = 5;
            FastOffsetInt.BitMask = 0x20;

            FifoInt.BitPosition = 4;
            FifoInt.BitMask = 0x10;

            Turn2_Sign.BitPosition = 3;
            Turn2_Sign.BitMask = 0x08;

            Turn2_FirstZ.BitPosition = 2;
            Turn2_FirstZ.BitMask = 0x04;

            Turn2_FirstY.BitPosition = 1;
            Turn2_FirstY.BitMask = 0x02;

            Turn2_FirstX.BitPosition = 0;
            Turn2_FirstX.BitMask = 0x01;

            // The Tap/Any, Const/High and Turn1/Shake groups below repeat this split. The first
            // name in each pair takes bits 7 to 4 with its Sign in bit 7; the second takes bits 3
            // to 0 with its Sign in bit 3.
            TapSign.BitPosition = 7;
            TapSign.BitMask = 0x80;

            TapFirstZ.BitPosition = 6;
            TapFirstZ.BitMask = 0x40;

            TapFirstY.BitPosition = 5;
            TapFirstY.BitMask = 0x20;

            TapFirstX.BitPosition = 4;
            TapFirstX.BitMask = 0x10;

            AnySign.BitPosition = 3;
            AnySign.BitMask = 0x08;

            AnyFirstZ.BitPosition = 2;
            AnyFirstZ.BitMask = 0x04;

            AnyFirstY.BitPosition = 1;
            AnyFirstY.BitMask = 0x02;

            AnyFirstX.BitPosition = 0;
            AnyFirstX.BitMask = 0x01;

            ConstSign.BitPosition = 7;
            ConstSign.BitMask = 0x80;

            ConstFirstZ.BitPosition = 6;
            ConstFirstZ.BitMask = 0x40;

            ConstFirstY.BitPosition = 5;
            ConstFirstY.BitMask = 0x20;

            ConstFirstX.BitPosition = 4;
            ConstFirstX.BitMask = 0x10;

            HighSign.BitPosition = 3;
            HighSign.BitMask = 0x08;

            HighFirstZ.BitPosition = 2;
            HighFirstZ.BitMask = 0x04;

            HighFirstY.BitPosition = 1;
            HighFirstY.BitMask = 0x02;

            HighFirstX.BitPosition = 0;
            HighFirstX.BitMask = 0x01;

            Turn1Sign.BitPosition = 7;
            Turn1Sign.BitMask = 0x80;

            Turn1FirstZ.BitPosition = 6;
            Turn1FirstZ.BitMask = 0x40;

            Turn1FirstY.BitPosition = 5;
            Turn1FirstY.BitMask = 0x20;

            Turn1FirstX.BitPosition = 4;
            Turn1FirstX.BitMask = 0x10;

            ShakeSign.BitPosition = 3;
            ShakeSign.BitMask = 0x08;

            ShakeFirstZ.BitPosition = 2;
            ShakeFirstZ.BitMask = 0x04;

            ShakeFirstY.BitPosition = 1;
            ShakeFirstY.BitMask = 0x02;

            ShakeFirstX.BitPosition = 0;
            ShakeFirstX.BitMask = 0x01;

            // FrameCounter covers the seven bits under OverRun, so it reads back as 0 to 127.
            // Setting 128 or more keeps only the low seven bits; for example, 128 becomes 0.
            OverRun.BitPosition = 7;
            OverRun.BitMask = 0x80;

            FrameCounter.BitPosition = 0;
            FrameCounter.BitMask = 0x7F;

            // DriveAmp is two bits wide (0 to 3) and Range is three bits wide (0 to 7). For
            // example, SetParamValue(0x00, DriveAmp, 3) returns 0xC0.
            DriveAmp.BitPosition = 6;
            DriveAmp.BitMask = 0xC0;

            Range.BitPosition = 0;
            Range.BitMask = 0x07;

            // Bits 6 to 4 lie under neither mask, so SetParamValue on HighRes or Bandwidth passes
            // those bits through from registerValue unchanged.
            HighRes.BitPosition = 7;
            HighRes.BitMask = 0x80;

            Bandwidth.BitPosition = 0;
            Bandwidth.BitMask = 0x0F;

            Suspend.BitPosition = 7;
            Suspend.BitMask = 0x80;

            LowPowerEnable.BitPosition = 6;
            LowPowerEnable.BitMask = 0x40;

            DeepSuspend.BitPosition = 5;
            DeepSuspend.BitMask = 0x20;

            // Sleepduration is a three-bit field shifted by 1. For example, SetParamValue(0x81,
            // Sleepduration, 5) keeps 0x81 & ~0x0E = 0x81, adds (5 << 1) & 0x0E = 0x0A, and
            // returns 0x8B.
            Sleepduration.BitPosition = 1;
            Sleepduration.BitMask = 0x0E;

            FastPowerUp.BitPosition = 7;
            FastPowerUp.BitMask = 0x80;

            PowerSavemode.BitPosition = 6;
            PowerSavemode.BitMask = 0x40;

            // ExtTriggSelection is two bits wide (0 to 3) and AutoSleepDuration three bits wide (0
            // to 7). Bit 3 lies outside both masks and is preserved on write.
            ExtTriggSelection.BitPosition = 4;
            ExtTriggSelection.BitMask = 0x30;

            AutoSleepDuration.BitPosition = 0;
            AutoSleepDuration.BitMask = 0x07;

            DataHighBandwidth.BitPosition = 7;
            DataHighBandwidth.BitMask = 0x80;

            ShadowDisplay.BitPosition = 6;
            ShadowDisplay.BitMask = 0x40;

            FpgaBypassCG.BitPosition = 5;
            FpgaBypassCG.BitMask = 0x20;

            FpgaBypassDSP.BitPosition = 4;
            FpgaBypassDSP.BitMask = 0x10;

            // The mask is the whole byte, so SetParamValue drops registerValue completely and
            // returns value as is.
            SoftReset.BitPosition = 0;
            SoftReset.BitMask = 0xFF;

            DataEnable.BitPosition = 7;
            DataEnable.BitMask = 0x80;

            FifoEnable.BitPosition = 6;
            FifoEnable.BitMask = 0x40;

            SingleTapEnable.BitPosition = 5;
            SingleTapEnable.BitMask = 0x20;

            DoubleTapEnable.BitPosition = 4;
            DoubleTapEnable.BitMask = 0x10;

            // AutoOffestEnabel and Int2lvl below both use mask 0x04 at position 2. Neither has an
            // Address, so the register byte passed in is the only thing that decides which of them
            // is read or written.
            AutoOffestEnabel.BitPosition = 2;
            AutoOffestEnabel.BitMask = 0x04;

            Int2OD.BitPosition = 3;
            Int2OD.BitMask = 0x08;

            Int2lvl.BitPosition = 2;
            Int2lvl.BitMask = 0x04;

            Int1OD.BitPosition = 1;
            Int1OD.BitMask = 0x02;

            Int1lvl.BitPosition = 0;
            Int1lvl.BitMask = 0x01;



            // These eight single bits, Int1Turn1 to Int1Shake, fill the byte from bit 7 down in
            // the same source order that the Int2 group further down uses.
            Int1Turn1.BitPosition = 7;
            Int1Turn1.BitMask = 0x80;

            Int1Turn2.BitPosition = 6;
            Int1Turn2.BitMask = 0x40;

            Int1SingleTapEnable.BitPosition = 5;
            Int1SingleTapEnable.BitMask = 0x20;

            Int1DoubleTapEnable.BitPosition = 4;
            Int1DoubleTapEnable.BitMask = 0x10;

            Int1High.BitPosition = 3;
            Int1High.BitMask = 0x08;

            Int1Const.BitPosition = 2;
            Int1Const.BitMask = 0x04;

            Int1Any.BitPosition = 1;
            Int1Any.BitMask = 0x02;

            Int1Shake.BitPosition = 0;
            Int1Shake.BitMask = 0x01;

            // The Int1 half (bits 3 to 0) lists the same four sources as the Int2 half (bits 7 to
            // 4), but in mirrored order. Int2Data is bit 7 while Int1Data is bit 0, so pairing
            // them by a fixed 4-bit offset gives the wrong bit.
            Int2Data.BitPosition = 7;
            Int2Data.BitMask = 0x80;

            Int2FastOffset.BitPosition = 6;
            Int2FastOffset.BitMask = 0x40;

            Int2Fifo.BitPosition = 5;
            Int2Fifo.BitMask = 0x20;

            Int2AutoOffset.BitPosition = 4;
            Int2AutoOffset.BitMask = 0x10;

            Int1AutoOffset.BitPosition = 3;
            Int1AutoOffset.BitMask = 0x08;

            Int1Fifo.BitPosition = 2;
            Int1Fifo.BitMask = 0x04;

            Int1FastOffset.BitPosition = 1;
            Int1FastOffset.BitMask = 0x02;

            Int1Data.BitPosition = 0;
            Int1Data.BitMask = 0x01;

            // Unlike the mirrored byte just before, Int2Turn1 to Int2Shake use the same bit for
            // each source as Int1Turn1 to Int1Shake.
            Int2Turn1.BitPosition = 7;
            Int2Turn1.BitMask = 0x80;

            Int2Turn2.BitPosition = 6;
            Int2Turn2.BitMask = 0x40;

            Int2SingleTap.BitPosition = 5;
            Int2SingleTap.BitMask = 0x20;

            Int2DoubleTap.BitPosition = 4;
            Int2DoubleTap.BitMask = 0x10;

            Int2High.BitPosition = 3;
            Int2High.BitMask = 0x08;

            Int2Const.BitPosition = 2;
            Int2Const.BitMask = 0x04;

            Int2Any.BitPosition = 1;
            Int2Any.BitMask = 0x02;

            Int2Shake.BitPosition = 0;
            Int2Shake.BitMask = 0x01;

            // Eight disjoint single bits, from Turn1UnfiltData at bit 7 down to ShakeUnfiltdata at
            // bit 0.
            Turn1UnfiltData.BitPosition = 7;
            Turn1UnfiltData.BitMask = 0x80;

            Turn2UnfiltData.BitPosition = 6;
            Turn2UnfiltData.BitMask = 0x40;

            SlowOffsetUnfilt.BitPosition = 5;
            SlowOffsetUnfilt.BitMask = 0x20;

            TapUnfiltData.BitPosition = 4;
            TapUnfiltData.BitMask = 0x10;

            HighUnfiltData.BitPosition = 3;
            HighUnfiltData.BitMask = 0x08;

            ConstUnfiltData.BitPosition = 2;
            ConstUnfiltData.BitMask = 0x04;

            AnyUnfiltData.BitPosition = 1;
            AnyUnfiltData.BitMask = 0x02;

            ShakeUnfiltdata.BitPosition = 0;
            ShakeUnfiltdata.BitMask = 0x01;

            // FastOffsetUnfilt takes bit 7, and AnyThreshold below takes the seven bits under it,
            // so AnyThreshold ranges from 0 to 127.
            FastOffsetUnfilt.BitPosition = 7;
            FastOffsetUnfilt.BitMask = 0x80;

            AnyThreshold.BitPosition = 0;
            AnyThreshold.BitMask = 0x7F;

            // AwakeDuration (bits 7 to 6) and AnyDurationSample (bits 5 to 4) are each 0 to 3. The
            // AnyEnable bits follow at bits 2 to 0, and bit 3 is left uncovered.
            AwakeDuration.BitPosition = 6;
            AwakeDuration.BitMask = 0xC0;

            AnyDurationSample.BitPosition = 4;
            AnyDurationSample.BitMask = 0x30;

            AnyEnableZ.BitPosition = 2;
            AnyEnableZ.BitMask = 0x04;

            AnyEnableY.BitPosition = 1;
            AnyEnableY.BitMask = 0x02;
            // AnyEnableY and AnyEnableX carry Address 0x1C, while AnyEnableZ in the bit next to
            // them is given no Address.
            AnyEnableY.Address = 0x1C;

            AnyEnableX.BitPosition = 0;
            AnyEnableX.BitMask = 0x01;
            AnyEnableX.Address = 0x1C;
            
            // These three masks fill the byte: 0xC0 (0 to 3), 0x38 (0 to 7) and 0x07 (0 to 7). For
            // example, GetParamValue(0xA5, Turn1Threshold) gives (0xA5 & 0x38) >> 3 = 0x20 >> 3 =
            // 4.
            Turn1QuitThreshold.BitPosition = 6;
            Turn1QuitThreshold.BitMask = 0xC0;

            Turn1Threshold.BitPosition = 3;
            Turn1Threshold.BitMask = 0x38;

            Turn1Angle.BitPosition = 0;
            Turn1Angle.BitMask = 0x07;

            // FifoWaterMarkEnable (bit 7), Turn1AngleRange (bits 5 to 3) and the Turn1Enable bits
            // (2 to 0) leave bit 6 uncovered, so writes keep it as it was.
            FifoWaterMarkEnable.BitPosition = 7;
            FifoWaterMarkEnable.BitMask = 0x80;

            Turn1AngleRange.BitPosition = 3;
            Turn1AngleRange.BitMask = 0x38;

            Turn1EnableZ.BitPosition = 2;
            Turn1EnableZ.BitMask = 0x04;

            Turn1EnableY.BitPosition = 1;
            Turn1EnableY.BitMask = 0x02;

            Turn1EnableX.BitPosition = 0;
            Turn1EnableX.BitMask = 0x01;

            // Turn2Threshold is the top three bits (0 to 7) and TurnQuitTime the low five (0 to
            // 31), together filling the byte.
            Turn2Threshold.BitPosition = 5;
            Turn2Threshold.BitMask = 0xE0;

            TurnQuitTime.BitPosition = 0;
            TurnQuitTime.BitMask = 0x1F;

            Turn2Angle.BitPosition = 3;
            Turn2Angle.BitMask = 0x38;

            Turn2EnableZ.BitPosition = 2;
            Turn2EnableZ.BitMask = 0x04;

            Turn2EnableY.BitPosition = 1;
            Turn2EnableY.BitMask = 0x02;

            Turn2EnableX.BitPosition = 0;
            Turn2EnableX.BitMask = 0x01;

            // LatchInterrupt covers the low four bits (0 to 15) and the three flags sit at bits 7,
            // 6 and 4. Bit 5 lies outside every mask here.
            ResetInterrupt.BitPosition = 7;
            ResetInterrupt.BitMask = 0x80;

            OffsetReset.BitPosition = 6;
            OffsetReset.BitMask = 0x40;

            LatchStatusBits.BitPosition = 4;
            LatchStatusBits.BitMask = 0x10;

            LatchInterrupt.BitPosition = 0;
            LatchInterrupt.BitMask = 0x0F;

            // HighHYX (bits 7 to 6), HighThresholdX (bits 5 to 1) and HighEnableX (bit 0) share
            // Address 0x22 and fill it completely.
            HighHYX.BitPosition = 6;
            HighHYX.BitMask = 0xC0;
            HighHYX.Address = 0x22;


            // For example, SetParamValue(0xC1, HighThresholdX, 10) clears bits 5 to 1 (0xC1 stays
            // 0xC1), adds (10 << 1) & 0x3E = 0x14, and returns 0xD5, leaving HighHYX and
            // HighEnableX untouched.
            HighThresholdX.BitPosition = 1;
            HighThresholdX.BitMask = 0x3E;
            HighThresholdX.Address = 0x22;

            
            HighEnableX.BitPosition = 0;
            HighEnableX.BitMask = 0x01;
            HighEnableX.Address = 0x22;

            // HighDurationX takes all of the next register, Address 0x23.
            HighDurationX.BitPosition = 0;
            HighDurationX.BitMask = 0xFF;
            HighDurationX.Address = 0x23;

            // The Y set repeats the X layout at 0x24, with its duration byte at 0x25.
            HighHYY.BitPosition = 6;
            HighHYY.BitMask = 0xC0;
            HighHYY.Address = 0x24;

            HighThresholdY.BitPosition = 1;
            HighThresholdY.BitMask = 0x3E;
            HighThresholdY.Address = 0x24;
            
            HighEnableY.BitPosition = 0;
            HighEnableY.BitMask = 0x01;
            HighEnableY.Address = 0x24;

            HighDurationY.BitPosition = 0;
            HighDurationY.BitMask = 0xFF;
            HighDurationY.Address = 0x25;

            // The Z set uses the same bit layout as X and Y, but no Address is given for any of
            // its four descriptors.
            HighHYZ.BitPosition = 6;
            HighHYZ.BitMask = 0xC0;

            HighThresholdZ.BitPosition = 1;
            HighThresholdZ.BitMask = 0x3E;

            HighEnableZ.BitPosition = 0;
            HighEnableZ.BitMask = 0x01;

            HighDurationZ.BitPosition = 0;
            HighDurationZ.BitMask = 0xFF;

            // ConstatntThreshold is six bits shifted by 2 (0 to 63), with bits 1 and 0 outside the
            // mask. ConstDuration below is a whole byte.
            ConstatntThreshold.BitPosition = 2;
            ConstatntThreshold.BitMask = 0xFC;

            ConstDuration.BitPosition = 0;
            ConstDuration.BitMask = 0xFF;

            // ShakeQuit (bits 7 to 6), ConstantRange (bits 5 to 3) and the ConstantEnable bits (2
            // to 0) together fill one byte.
            ShakeQuit.BitPosition = 6;
            ShakeQuit.BitMask = 0xC0;


            ConstantRange.BitPosition = 3;
            ConstantRange.BitMask = 0x38;


            ConstantEnableZ.BitPosition = 2;
            ConstantEnableZ.BitMask = 0x04;

            ConstantEnableY.BitPosition = 1;
            ConstantEnableY.BitMask = 0x02;

            ConstantEnableX.BitPosition = 0;
            ConstantEnableX.BitMask = 0x01;

            // ShakeDuration (bits 7 to 5) and ShakeThreshold (bits 4 to 0) fill a byte.
            // ShakeBelowThreshold and ShakeThreshold2 below repeat exactly the same masks.
            ShakeDuration.BitPosition = 5;
            ShakeDuration.BitMask = 0xE0;

            ShakeThreshold.BitPosition = 0;
            ShakeThreshold.BitMask = 0x1F;

            ShakeBelowThreshold.BitPosition = 5;
            ShakeBelowThreshold.BitMask = 0xE0;

            ShakeThreshold2.BitPosition = 0;
            ShakeThreshold2.BitMask = 0x1F;

            // ShakeShockTime is four bits at 6 to 3, so GetParamValue(0xFF, ShakeShockTime) gives
            // 0x78 >> 3 = 15. Bit 7 lies outside every mask in this group.
            ShakeShockTime.BitPosition = 3;
            ShakeShockTime.BitMask = 0x78;

            ShakeEnableZ.BitPosition = 2;
            ShakeEnableZ.BitMask = 0x04;

            ShakeEnableY.BitPosition = 1;
            ShakeEnableY.BitMask = 0x02;

            ShakeEnableX.BitPosition = 0;
            ShakeEnableX.BitMask = 0x01;

            // TapDuration takes two bits (0 to 3) and TapThreshold six (0 to 63). TapShockIgnore
            // and TapQuit below use the identical split.
            TapDuration.BitPosition = 6;
            TapDuration.BitMask = 0xC0;

            TapThreshold.BitPosition = 0;
            TapThreshold.BitMask = 0x3F;

            TapShockIgnore.BitPosition = 6;
            TapShockIgnore.BitMask = 0xC0;

            TapQuit.BitPosition = 0;
            TapQuit.BitMask = 0x3F;

            // EnableHighAxis, HighTime, TapShock (bits 5 to 3) and the three TapEnable bits
            // together cover the whole byte.
            EnableHighAxis.BitPosition = 7;
            EnableHighAxis.BitMask = 0x80;

            HighTime.BitPosition = 6;
            HighTime.BitMask = 0x40;

            TapShock.BitPosition = 3;
            TapShock.BitMask = 0x38;


            TapEnableZ.BitPosition = 2;
            TapEnableZ.BitMask = 0x04;

            TapEnableY.BitPosition = 1;
            TapEnableY.BitMask = 0x02;

            TapEnableX.BitPosition = 0;
            TapEnableX.BitMask = 0x01;

            // Two bits of threshold, three of duration and three enable bits fill the byte. Only
            // the Y and X enable bits get Address 0x31.
            SlowOffsetThreshold.BitPosition = 6;
            SlowOffsetThreshold.BitMask = 0xC0;

            SlowOffsetDuration.BitPosition = 3;
            SlowOffsetDuration.BitMask = 0x38;

            SlowOffsetEnableZ.BitPosition = 2;
            SlowOffsetEnableZ.BitMask = 0x04;

            SlowOffsetEnableY.BitPosition = 1;
            SlowOffsetEnableY.BitMask = 0x02;
            SlowOffsetEnableY.Address = 0x31;

            SlowOffsetEnableX.BitPosition = 0;
            SlowOffsetEnableX.BitMask = 0x01;
            SlowOffsetEnableX.Address = 0x31;


            // AutoOffsetWordLength (bits 7 to 6), FastOffsetWordLength (bits 5 to 4),
            // FastOffsetEnable (bit 3) and the axis enables (bits 2 to 0) fill the byte. The Y and
            // X enables get Address 0x32.
            AutoOffsetWordLength.BitPosition = 6;
            AutoOffsetWordLength.BitMask = 0xC0;
            

            FastOffsetWordLength.BitPosition = 4;
            FastOffsetWordLength.BitMask = 0x30;

            FastOffsetEnable.BitPosition = 3;
            FastOffsetEnable.BitMask = 0x08;

            FastOffsetEnableZ.BitPosition = 2;
            FastOffsetEnableZ.BitMask = 0x04;

            FastOffsetEnableY.BitPosition = 1;
            FastOffsetEnableY.BitMask = 0x02;
            FastOffsetEnableY.Address = 0x32;

            FastOffsetEnableX.BitPosition = 0;
            FastOffsetEnableX.BitMask = 0x01;
            FastOffsetEnableX.Address = 0x32;

            // NVMRemain is the upper four bits (0 to 15), and the four NVM flags below take one
            // bit each from bit 3 down to bit 0.
            NVMRemain.BitPosition = 4;
            NVMRemain.BitMask = 0xF0;

            NVMLoad.BitPosition = 3;
            NVMLoad.BitMask = 0x08;

            NVMReady.BitPosition = 2;
            NVMReady.BitMask = 0x04;

            NVMProgTrig.BitPosition = 1;
            NVMProgTrig.BitMask = 0x02;

            NVMProgMode.BitPosition = 0;
            NVMProgMode.BitMask = 0x01;

            // The six single bits from Externalfifosync to SPI3 cover bits 5 to 0. Bits 7 and 6
            // lie outside every mask here and are kept on write.
            Externalfifosync.BitPosition = 5;
            Externalfifosync.BitMask = 0x20;

            Sourceforexsync.BitPosition = 4;
            Sourceforexsync.BitMask = 0x10;

            BurstSameEnable.BitPosition = 3;
            BurstSameEnable.BitMask = 0x08;

            I2CWDTEnable.BitPosition = 2;
            I2CWDTEnable.BitMask = 0x04;

            I2CWDTSEL.BitPosition = 1;
            I2CWDTSEL.BitMask = 0x02;

            SPI3.BitPosition = 0;
            SPI3.BitMask = 0x01;

            // EXTMode, EXTPage and Map2Upper take bits 7 to 5, and MagicNumber takes the low five
            // bits (0 to 31).
            EXTMode.BitPosition = 7;
            EXTMode.BitMask = 0x80;

            EXTPage.BitPosition = 6;
            EXTPage.BitMask = 0x40;

            Map2Upper.BitPosition = 5;
            Map2Upper.BitMask = 0x20;

            MagicNumber.BitPosition = 0;
            MagicNumber.BitMask = 0x1F;

            // OffsetXMid (two bits), OffsetYMid (three bits) and OffsetZMid (three bits) fill one
            // byte. Only X and Y get Address 0x36.
            OffsetXMid.BitPosition = 6;
            OffsetXMid.BitMask = 0xC0;
            OffsetXMid.Address = 0x36;

            OffsetYMid.BitPosition = 3;
            OffsetYMid.BitMask = 0x38;
            OffsetYMid.Address = 0x36;

            OffsetZMid.BitPosition = 0;
            OffsetZMid.BitMask = 0x07;

            // Whole-byte parts at 0x37 for X and 0x38 for Y. OffsetZMSB gets no Address.
            OffsetXMSB.BitPosition = 0;
            OffsetXMSB.BitMask = 0xFF;
            OffsetXMSB.Address = 0x37;

            OffsetYMSB.BitPosition = 0;
            OffsetYMSB.BitMask = 0xFF;
            OffsetYMSB.Address = 0x38;

            OffsetZMSB.BitPosition = 0;
            OffsetZMSB.BitMask = 0xFF;

            // GPO takes the upper four bits, and the three OffsetLSB fields share the lower four.
            // Counting the Mid, MSB and LSB masks, each axis has twelve bits in total (X: 2 + 8 +
            // 2, Y and Z: 3 + 8 + 1), but GetParamValue returns each piece separately.
            GPO.BitPosition = 4;
            GPO.BitMask = 0xF0;

            OffsetXLSB.BitPosition = 2;
            OffsetXLSB.BitMask = 0x0C;
            OffsetXLSB.Address = 0x3A;

            OffsetYLSB.BitPosition = 1;
            OffsetYLSB.BitMask = 0x02;
            OffsetYLSB.Address = 0x3A;
            

            OffsetZLSB.BitPosition = 0;
            OffsetZLSB.BitMask = 0x01;

            // GP1 is a whole byte. GP0MSB1 and GP0MSB2 are the two low bits, 0 and 1, of some
            // other byte.
            GP1.BitPosition = 0;
            GP1.BitMask = 0xFF;

            GP0MSB1.BitPosition = 0;
            GP0MSB1.BitMask = 0x01;

            GP0MSB2.BitPosition = 1;
            GP0MSB2.BitMask = 0x02;

            // Default FIFO
            Tag.BitPosition = 7;
            // Tag takes bit 7 and WaterMarkLevel the seven bits below it, so the level ranges from
            // 0 to 127.
            Tag.BitMask = 0x80;

            WaterMarkLevel.BitPosition = 0;
            WaterMarkLevel.BitMask = 0x7F;

            // FIFOMode, TriggerAction, TriggerSource and DataSelect are four two-bit fields, each
            // 0 to 3, that together fill one byte.
            FIFOMode.BitPosition = 6;
            FIFOMode.BitMask = 0xC0;

            TriggerAction.BitPosition = 4;
            TriggerAction.BitMask = 0x30;

            TriggerSource.BitPosition = 2;
            TriggerSource.BitMask = 0x0C;

            DataSelect.BitPosition = 0;
            DataSelect.BitMask = 0x03;

            FIFODATA.BitPosition = 0;
            FIFODATA.BitMask = 0xFF;

            SelfTestEnable.BitPosition = 0;
            SelfTestEnable.BitMask = 0x01;

            // These positions are written in hex: 0x02 means bit 2 and 0x04 means bit 4, which
            // matches the masks 0x04 and 0x10. Bits 1 and 3 lie outside these three masks.
            SelfTestResult.BitPosition = 0x02;
            SelfTestResult.BitMask = 0x04;

            SelfTestRateOK.BitPosition = 0x04;
            SelfTestRateOK.BitMask = 0x10;


        }






        // Set the tuned value of parameter into the supplied register value
        public static byte SetParamValue(byte registerValue, ParamDesc paramName, byte value)
        {
            // Clears the field in registerValue with the inverted mask, shifts value up to
            // BitPosition and masks it so bits wider than the field are dropped, then ORs the two
            // parts; bits outside the mask keep their old value. For example, Range (mask 0x07)
            // with registerValue 0xA5 and value 9 gives 0xA0 | 1 = 0xA1. Since registerValue is a
            // byte and every mask set in Initialize fits in 0xFF, the result stays between 0 and
            // 255 and Convert.ToByte does not overflow.
            return Convert.ToByte((registerValue & (~paramName.BitMask)) | ((value << paramName.BitPosition) & paramName.BitMask));
        }
        // Get the tuned value of parameter from the supplied register value
        public static byte GetParamValue(byte register, ParamDesc paramName)
        {
            // Keeps only the field's bits and shifts them down to bit 0, so the result runs from 0
            // to BitMask >> BitPosition. For example, FrameCounter on 0x9A gives 0x9A & 0x7F =
            // 0x1A = 26. Reading back a field after SetParamValue returns the written value cut to
            // the field's width: 9 written to Range reads back as 1.
            return Convert.ToByte((register & paramName.BitMask) >> paramName.BitPosition);
        }

        //Main Registers
        public static readonly ParamDesc ChipID = new ParamDesc();
        /// <summary>
        /// Each descriptor object is created once with the class and shared by all callers.
        /// readonly fixes which object a field points to, not that object's BitPosition, BitMask or
        /// Address, which Initialize fills in afterwards.
        /// </summary>
        public static readonly ParamDesc RevisionID = new ParamDesc();
        public static readonly ParamDesc RateXLSB = new ParamDesc();
        public static readonly ParamDesc IdbX = new ParamDesc();
        public static readonly ParamDesc NewDataX = new ParamDesc();
        public static readonly ParamDesc RateXMSB = new ParamDesc();
        public static readonly ParamDesc RateYLSB = new ParamDesc();
        public static readonly ParamDesc IdbY = new ParamDesc();
        public static readonly ParamDesc NewDataY = new ParamDesc();
        public static readonly ParamDesc RateYMSB = new ParamDesc();
        public static readonly ParamDesc RateZLSB = new ParamDesc();
        public static readonly ParamDesc IdbZ = new ParamDesc();
        public static readonly ParamDesc NewDataZ = new ParamDesc();
        public static readonly ParamDesc RateZMSB = new ParamDesc();
        public static readonly ParamDesc Temperature = new ParamDesc();
        public static readonly ParamDesc Turn2Int = new ParamDesc();
        public static readonly ParamDesc Turn1Int = new ParamDesc();
        public static readonly ParamDesc StapInt = new ParamDesc();
        public static readonly ParamDesc DtapInt = new ParamDesc();
        public static readonly ParamDesc ShakeInt = new ParamDesc();
        public static readonly ParamDesc AnyInt = new ParamDesc();
        public static readonly ParamDesc HighInt = new ParamDesc();
        public static readonly ParamDesc ConstInt = new ParamDesc();
        public static readonly ParamDesc DataInt = new ParamDesc();
        public static readonly ParamDesc AutoOffsetInt = new ParamDesc();
        public static readonly ParamDesc FastOffsetInt = new ParamDesc();
        public static readonly ParamDesc FifoInt = new ParamDesc();
        public static readonly ParamDesc Turn2_Sign = new ParamDesc();
        public static readonly ParamDesc Turn2_FirstZ = new ParamDesc();
        public static readonly ParamDesc Turn2_FirstY = new ParamDesc();
        public static readonly ParamDesc Turn2_FirstX = new ParamDesc();
        public static readonly ParamDesc TapSign = new ParamDesc();
        public static readonly ParamDesc TapFirstZ = new ParamDesc();
        public static readonly ParamDesc TapFirstY = new ParamDesc();
        public static readonly ParamDesc TapFirstX = new ParamDesc();
        public static readonly ParamDesc AnySign = new ParamDesc();
        public static readonly ParamDesc AnyFirstZ = new ParamDesc();
        public static readonly ParamDesc AnyFirstY = new ParamDesc();
        public static readonly ParamDesc AnyFirstX = new ParamDesc();
        public static readonly ParamDesc ConstSign = new ParamDesc();
        public static readonly ParamDesc ConstFirstZ = new ParamDesc();
        public static readonly ParamDesc ConstFirstY = new ParamDesc();
        public static readonly ParamDesc ConstFirstX = new ParamDesc();
        public static readonly ParamDesc HighSign = new ParamDesc();
        public static readonly ParamDesc HighFirstZ = new ParamDesc();
        public static readonly ParamDesc HighFirstY = new ParamDesc();
        public static readonly ParamDesc HighFirstX = new ParamDesc();
        public static readonly ParamDesc Turn1Sign = new ParamDesc();
        public static readonly ParamDesc Turn1FirstZ = new ParamDesc();
        public static readonly ParamDesc Turn1FirstY = new ParamDesc();
        public static readonly ParamDesc Turn1FirstX = new ParamDesc();
        public static readonly ParamDesc ShakeSign = new ParamDesc();
        public static readonly ParamDesc ShakeFirstZ = new ParamDesc();
        public static readonly ParamDesc ShakeFirstY = new ParamDesc();
        public static readonly ParamDesc ShakeFirstX = new ParamDesc();
        public static readonly ParamDesc OverRun = new ParamDesc();
        public static readonly ParamDesc FrameCounter = new ParamDesc();
        public static readonly ParamDesc DriveAmp = new ParamDesc();
        public static readonly ParamDesc Range = new ParamDesc();
        public static readonly ParamDesc HighRes = new ParamDesc();
        public static readonly ParamDesc Bandwidth = new ParamDesc();
        public static readonly ParamDesc Suspend = new ParamDesc();
        public static readonly ParamDesc LowPowerEnable = new ParamDesc();
        public static readonly ParamDesc DeepSuspend = new ParamDesc();
        public static readonly ParamDesc Sleepduration = new ParamDesc();
        public static readonly ParamDesc FastPowerUp = new ParamDesc();
        public static readonly ParamDesc PowerSavemode = new ParamDesc();
        public static readonly ParamDesc ExtTriggSelection = new ParamDesc();
        public static readonly ParamDesc AutoSleepDuration = new ParamDesc();
        public static readonly ParamDesc DataHighBandwidth = new ParamDesc();
        public static readonly ParamDesc ShadowDisplay = new ParamDesc();
        public static readonly ParamDesc FpgaBypassCG = new ParamDesc();
        public static readonly ParamDesc FpgaBypassDSP = new ParamDesc();
        public static readonly ParamDesc SoftReset = new ParamDesc();
        public static readonly ParamDesc DataEnable = new ParamDesc();
        public static readonly ParamDesc FifoEnable = new ParamDesc();
        public static readonly ParamDesc SingleTapEnable = new ParamDesc();
        public static readonly ParamDesc DoubleTapEnable = new ParamDesc();
        public static readonly ParamDesc AutoOffestEnabel = new ParamDesc();
        public static readonly ParamDesc Int2OD = new ParamDesc();
        public static readonly ParamDesc Int2lvl = new ParamDesc();
        public static readonly ParamDesc Int1OD = new ParamDesc();
        public static readonly ParamDesc Int1lvl = new ParamDesc();
        public static readonly ParamDesc Int1Turn1 = new ParamDesc();
        public static readonly ParamDesc Int1Turn2 = new ParamDesc();
        public static readonly ParamDesc Int1SingleTapEnable = new ParamDesc();
        public static readonly ParamDesc Int1DoubleTapEnable = new ParamDesc();
        public static readonly ParamDesc Int1High = new ParamDesc();
        public static readonly ParamDesc Int1Const = new ParamDesc();
        public static readonly ParamDesc Int1Any = new ParamDesc();
        public static readonly ParamDesc Int1Shake = new ParamDesc();
        public static readonly ParamDesc Int2Data = new ParamDesc();
        public static readonly ParamDesc Int2FastOffset = new ParamDesc();
        public static readonly ParamDesc Int2Fifo = new ParamDesc();
        public static readonly ParamDesc Int2AutoOffset = new ParamDesc();
        public static readonly ParamDesc Int1AutoOffset = new ParamDesc();
        public static readonly ParamDesc Int1Fifo = new ParamDesc();
        public static readonly ParamDesc Int1FastOffset = new ParamDesc();
        public static readonly ParamDesc Int1Data = new ParamDesc();
        public static readonly ParamDesc Int2Turn1 = new ParamDesc();
        public static readonly ParamDesc Int2Turn2 = new ParamDesc();
        public static readonly ParamDesc Int2SingleTap = new ParamDesc();
        public static readonly ParamDesc Int2DoubleTap = new ParamDesc();
        public static readonly ParamDesc Int2High = new ParamDesc();
        public static readonly ParamDesc Int2Const = new ParamDesc();
        public static readonly ParamDesc Int2Any = new ParamDesc();
        public static readonly ParamDesc Int2Shake = new ParamDesc();
        public static readonly ParamDesc Turn1UnfiltData = new ParamDesc();
        public static readonly ParamDesc Turn2UnfiltData = new ParamDesc();
        public static readonly ParamDesc SlowOffsetUnfilt = new ParamDesc();
        public static readonly ParamDesc TapUnfiltData = new ParamDesc();
        public static readonly ParamDesc HighUnfiltData = new ParamDesc();
        public static readonly ParamDesc ConstUnfiltData = new ParamDesc();
        public static readonly ParamDesc AnyUnfiltData = new ParamDesc();
        public static readonly ParamDesc ShakeUnfiltdata = new ParamDesc();
        public static readonly ParamDesc FastOffsetUnfilt = new ParamDesc();
        public static readonly ParamDesc AnyThreshold = new ParamDesc();
        public static readonly ParamDesc AwakeDuration = new ParamDesc();
        public static readonly ParamDesc AnyDurationSample = new ParamDesc();
        public static readonly ParamDesc AnyEnableZ = new ParamDesc();
        /// <summary>
        /// Not readonly, so this field can be pointed at a different ParamDesc. A swapped-in object
        /// carries none of the values Initialize wrote unless Initialize runs after the swap. Every
        /// descriptor declared without readonly here is one that Initialize gives an Address.
        /// </summary>
        public static ParamDesc AnyEnableY = new ParamDesc();
        public static ParamDesc AnyEnableX = new ParamDesc();
        public static readonly ParamDesc Turn1QuitThreshold = new ParamDesc();
        public static readonly ParamDesc Turn1Threshold = new ParamDesc();
        public static readonly ParamDesc Turn1Angle = new ParamDesc();
        public static readonly ParamDesc FifoWaterMarkEnable = new ParamDesc();
        public static readonly ParamDesc Turn1AngleRange = new ParamDesc();
        public static readonly ParamDesc Turn1EnableZ = new ParamDesc();
        public static readonly ParamDesc Turn1EnableY = new ParamDesc();
        public static readonly ParamDesc Turn1EnableX = new ParamDesc();
        public static readonly ParamDesc Turn2Threshold = new ParamDesc();
        public static readonly ParamDesc TurnQuitTime = new ParamDesc();
        public static readonly ParamDesc Turn2Angle = new ParamDesc();
        public static readonly ParamDesc Turn2EnableZ = new ParamDesc();
        public static readonly ParamDesc Turn2EnableY = new ParamDesc();
        public static readonly ParamDesc Turn2EnableX = new ParamDesc();
        public static readonly ParamDesc ResetInterrupt = new ParamDesc();
        public static readonly ParamDesc OffsetReset = new ParamDesc();
        public static readonly ParamDesc LatchStatusBits = new ParamDesc();
        public static readonly ParamDesc LatchInterrupt = new ParamDesc();
        /// <summary>
        /// The X and Y High descriptors are replaceable in the same way as AnyEnableY. The Z set
        /// just below is readonly and has no Address.
        /// </summary>
        public static ParamDesc HighHYX = new ParamDesc();
        public static ParamDesc HighThresholdX = new ParamDesc();
        public static ParamDesc HighEnableX = new ParamDesc();
        public static ParamDesc HighDurationX = new ParamDesc();
        public static ParamDesc HighHYY = new ParamDesc();
        public static ParamDesc HighThresholdY = new ParamDesc();
        public static ParamDesc HighEnableY = new ParamDesc();
        public static ParamDesc HighDurationY = new ParamDesc();
        public static readonly ParamDesc HighHYZ = new ParamDesc();
        public static readonly ParamDesc HighThresholdZ = new ParamDesc();
        public static readonly ParamDesc HighEnableZ = new ParamDesc();
        public static readonly ParamDesc HighDurationZ = new ParamDesc();
        public static readonly ParamDesc ConstatntThreshold = new ParamDesc();
        public static readonly ParamDesc ConstDuration = new ParamDesc();
        public static readonly ParamDesc ShakeQuit = new ParamDesc();
        public static readonly ParamDesc ConstantRange = new ParamDesc();
        public static readonly ParamDesc ConstantEnableZ = new ParamDesc();
        public static readonly ParamDesc ConstantEnableY = new ParamDesc();
        public static readonly ParamDesc ConstantEnableX = new ParamDesc();
        public static readonly ParamDesc ShakeDuration = new ParamDesc();
        public static readonly ParamDesc ShakeThreshold = new ParamDesc();
                                                                                                
        public static readonly ParamDesc ShakeBelowThreshold = new ParamDesc();
        /// <summary>
        /// Same mask and position as ShakeThreshold, so the two differ only in which register byte
        /// the caller passes with them.
        /// </summary>
        public static readonly ParamDesc ShakeThreshold2 = new ParamDesc();
        public static readonly ParamDesc ShakeShockTime = new ParamDesc();
        public static readonly ParamDesc ShakeEnableZ = new ParamDesc();
        public static readonly ParamDesc ShakeEnableY = new ParamDesc();
        public static readonly ParamDesc ShakeEnableX = new ParamDesc();
        public static readonly ParamDesc TapDuration = new ParamDesc();
        public static readonly ParamDesc TapThreshold = new ParamDesc();
        public static readonly ParamDesc TapShockIgnore = new ParamDesc();
        public static readonly ParamDesc TapQuit = new ParamDesc();
        public static readonly ParamDesc EnableHighAxis = new ParamDesc();
        public static readonly ParamDesc HighTime = new ParamDesc();
        public static readonly ParamDesc TapShock = new ParamDesc();
        public static readonly ParamDesc TapEnableZ = new ParamDesc();
        public static readonly ParamDesc TapEnableY = new ParamDesc();
        public static readonly ParamDesc TapEnableX = new ParamDesc();
        public static readonly ParamDesc SlowOffsetThreshold = new ParamDesc();
        public static readonly ParamDesc SlowOffsetDuration = new ParamDesc();
        public static readonly ParamDesc SlowOffsetEnableZ = new ParamDesc();
        /// <summary>
        /// Like FastOffsetEnableY and FastOffsetEnableX below, this descriptor is replaceable and
        /// has an Address set in Initialize.
        /// </summary>
        public static ParamDesc SlowOffsetEnableY = new ParamDesc();
        public static ParamDesc SlowOffsetEnableX = new ParamDesc();
        public static readonly ParamDesc AutoOffsetWordLength = new ParamDesc();
        public static readonly ParamDesc FastOffsetWordLength = new ParamDesc();
        public static readonly ParamDesc FastOffsetEnable = new ParamDesc();
        public static readonly ParamDesc FastOffsetEnableZ = new ParamDesc();
        public static ParamDesc FastOffsetEnableY = new ParamDesc();
        public static ParamDesc FastOffsetEnableX = new ParamDesc();
        public static readonly ParamDesc NVMRemain = new ParamDesc();
        public static readonly ParamDesc NVMLoad = new ParamDesc();
        public static readonly ParamDesc NVMReady = new ParamDesc();
        public static readonly ParamDesc NVMProgTrig = new ParamDesc();
        public static readonly ParamDesc NVMProgMode = new ParamDesc();
        public static readonly ParamDesc Externalfifosync = new ParamDesc();
        public static readonly ParamDesc Sourceforexsync = new ParamDesc();
        public static readonly ParamDesc BurstSameEnable = new ParamDesc();
        public static readonly ParamDesc I2CWDTEnable = new ParamDesc();
        public static readonly ParamDesc I2CWDTSEL = new ParamDesc();
        public static readonly ParamDesc SPI3 = new ParamDesc();
        public static readonly ParamDesc EXTMode = new ParamDesc();
        public static readonly ParamDesc EXTPage = new ParamDesc();
        public static readonly ParamDesc Map2Upper = new ParamDesc();
        public static readonly ParamDesc MagicNumber = new ParamDesc();
        /// <summary>
        /// OffsetXMid and OffsetYMid can be reassigned, while OffsetZMid stays readonly, matching
        /// which of them Initialize gives an Address.
        /// </summary>
        public static ParamDesc OffsetXMid = new ParamDesc();
        public static ParamDesc OffsetYMid = new ParamDesc();
        public static readonly ParamDesc OffsetZMid = new ParamDesc();
        public static ParamDesc OffsetXMSB = new ParamDesc();
        public static ParamDesc OffsetYMSB = new ParamDesc();
        public static readonly ParamDesc OffsetZMSB = new ParamDesc();
        /// <summary>
        /// OffsetXLSB and OffsetYLSB share Address 0x3A, and OffsetZLSB, which covers the remaining
        /// low bit, has none.
        /// </summary>
        public static ParamDesc OffsetXLSB = new ParamDesc();
        public static ParamDesc OffsetYLSB = new ParamDesc();
        public static readonly ParamDesc OffsetZLSB = new ParamDesc();
        public static readonly ParamDesc GPO = new ParamDesc();
        public static readonly ParamDesc GP1 = new ParamDesc();
        public static readonly ParamDesc GP0MSB1 = new ParamDesc();
        public static readonly ParamDesc GP0MSB2 = new ParamDesc();
        /// <summary>
        /// Tag and WaterMarkLevel together split one byte into a flag bit and a seven-bit level.
        /// </summary>
        public static readonly ParamDesc Tag = new ParamDesc();
        public static readonly ParamDesc WaterMarkLevel = new ParamDesc();
        public static readonly ParamDesc FIFOMode = new ParamDesc();
        public static readonly ParamDesc TriggerAction = new ParamDesc();
        public static readonly ParamDesc TriggerSource = new ParamDesc();
        public static readonly ParamDesc DataSelect = new ParamDesc();
        public static readonly ParamDesc FIFODATA = new ParamDesc();
        public static readonly ParamDesc SelfTestEnable = new ParamDesc();
        /// <summary>
        /// SelfTestResult and SelfTestRateOK are single bits at positions 2 and 4, so each reads
        /// back as 0 or 1.
        /// </summary>
        public static readonly ParamDesc SelfTestResult = new ParamDesc();
        public static readonly ParamDesc SelfTestRateOK = new ParamDesc();
        





    }
}
