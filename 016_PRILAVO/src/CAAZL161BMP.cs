/*
 * Describes bit fields inside 8-bit registers and reads or writes them. Each public static
 * S_ParamDesc names one field by its shift and mask, and the static constructor fills all of them
 * in once, before any member of the class is used. SetParamValue clears a field in a
 * caller-supplied register byte and inserts a new value. GetParamValue extracts a field back to a
 * right-aligned number. Neither method touches hardware or keeps state, so the caller must read
 * the register, pass the byte through these methods and write the result back itself.
 */
namespace PrilaVo
{
    /// <summary>
    /// Holds a static descriptor table and two pure helpers; it has no instance members, so nothing
    /// is gained by constructing it.
    /// </summary>
    public class CAAZL161BMP
    {
        /// <summary>
        /// Describes one field of a single register byte. It holds no register address, so the
        /// caller must pair each descriptor with the byte of the register it belongs to. Many
        /// descriptors hold identical values (SelfTestX, SelfTestY and SelfTestZ are all 0 and
        /// 0x01), so they differ only by name.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// Number of bits a value is shifted left on write and right on read. For every
            /// descriptor set in the static constructor it equals the index of the lowest set bit
            /// of BitMask, which is what keeps a read value right-aligned.
            /// </summary>
            public byte BitPosition;
            /// <summary>
            /// Marks the field's bits in place within the register byte, already shifted;
            /// SetParamValue leaves bits outside it untouched and GetParamValue drops them.
            /// </summary>
            public byte BitMask;
        }

        /// <summary>
        /// These are declared readonly, but as struct fields they can still be assigned member by
        /// member inside the static constructor; after it finishes they cannot change.
        /// </summary>
        public static readonly S_ParamDesc ChipId;
        public static readonly S_ParamDesc RevisionId;
        public static readonly S_ParamDesc SelfTestX;
        public static readonly S_ParamDesc MagXLSB;
        public static readonly S_ParamDesc MagXMSB;
        public static readonly S_ParamDesc SelfTestY;
        public static readonly S_ParamDesc MagYLSB;
        public static readonly S_ParamDesc MagYMSB;
        public static readonly S_ParamDesc SelfTestZ;
        public static readonly S_ParamDesc MagZLSB;
        public static readonly S_ParamDesc MagZMSB;
        public static readonly S_ParamDesc DataStatusReady;
        public static readonly S_ParamDesc HallResistanceLSB;
        public static readonly S_ParamDesc HallResistanceMSB;
        public static readonly S_ParamDesc LowIntX;
        public static readonly S_ParamDesc LowIntY;
        public static readonly S_ParamDesc LowIntZ;
        public static readonly S_ParamDesc HighIntX;
        public static readonly S_ParamDesc HighIntY;
        public static readonly S_ParamDesc HighIntZ;
        public static readonly S_ParamDesc OverflowInt;
        public static readonly S_ParamDesc DataOverrunInt;
        public static readonly S_ParamDesc PowerControlBit;
        public static readonly S_ParamDesc SoftResetLSB;
        public static readonly S_ParamDesc SPI3En;
        public static readonly S_ParamDesc SoftResetMSB;
        public static readonly S_ParamDesc SelfTest;
        public static readonly S_ParamDesc OpMode;
        public static readonly S_ParamDesc DataRate;
        public static readonly S_ParamDesc AdvSelfTest;
        public static readonly S_ParamDesc LowIntXEn;
        public static readonly S_ParamDesc LowIntYEn;
        public static readonly S_ParamDesc LowIntZEn;
        public static readonly S_ParamDesc HighIntXEn;
        public static readonly S_ParamDesc HighIntYEn;
        public static readonly S_ParamDesc HighIntZEn;
        public static readonly S_ParamDesc OverflowIntEn;
        public static readonly S_ParamDesc DataOverrunIntEn;
        public static readonly S_ParamDesc IntPolarity;
        public static readonly S_ParamDesc IntLatch;
        public static readonly S_ParamDesc DRPolarity;
        public static readonly S_ParamDesc ChannelXIntEn;
        public static readonly S_ParamDesc ChannelYIntEn;
        public static readonly S_ParamDesc ChannelZIntEn;
        public static readonly S_ParamDesc IntPinEn;
        public static readonly S_ParamDesc DataReadyPinEn;
        public static readonly S_ParamDesc LowTh;
        public static readonly S_ParamDesc HighTh;
        public static readonly S_ParamDesc RepetitionXY;
        public static readonly S_ParamDesc RepetitionZ;
        public static readonly S_ParamDesc TrimRegEn;
        public static readonly S_ParamDesc I2CAddr;
        public static readonly S_ParamDesc WDTEn;
        public static readonly S_ParamDesc WDTSel;
        public static readonly S_ParamDesc MapShiftEn;
        public static readonly S_ParamDesc Bandgap;
        public static readonly S_ParamDesc BandgapTCLSB;
        public static readonly S_ParamDesc Flipcurrentsrc;
        public static readonly S_ParamDesc FlipHysteresis;
        public static readonly S_ParamDesc ClkM;
        public static readonly S_ParamDesc DisableCMFB;
        public static readonly S_ParamDesc I2CDelay;
        public static readonly S_ParamDesc I2CDelayDisable;
        public static readonly S_ParamDesc PadDrive;
        public static readonly S_ParamDesc BandgapTCMSB;
        public static readonly S_ParamDesc FlipDrvFreq;
        public static readonly S_ParamDesc FlipRevPolarity;
        public static readonly S_ParamDesc ClkJ;
        public static readonly S_ParamDesc NoRepReset;
        public static readonly S_ParamDesc HallGainvi;
        public static readonly S_ParamDesc IBiascurrent;
        public static readonly S_ParamDesc PickupVol;
        public static readonly S_ParamDesc FlipSenseGain;
        public static readonly S_ParamDesc DieState;
        public static readonly S_ParamDesc CRC;
        public static readonly S_ParamDesc XOffset;
        public static readonly S_ParamDesc YOffset;
        public static readonly S_ParamDesc RRefMatch;
        public static readonly S_ParamDesc XCoordinate;
        public static readonly S_ParamDesc YCoordinate;
        public static readonly S_ParamDesc DeltaRoverRLSB;
        public static readonly S_ParamDesc DeltaRoverRMSB;
        public static readonly S_ParamDesc XGain;
        public static readonly S_ParamDesc YGain;
        public static readonly S_ParamDesc WaferIDLSB;
        public static readonly S_ParamDesc WaferIDMSB;
        public static readonly S_ParamDesc SVoLSB;
        public static readonly S_ParamDesc SVoMSB;
        public static readonly S_ParamDesc SiLSB;
        public static readonly S_ParamDesc SiMSB;
        public static readonly S_ParamDesc R25LSB;
        public static readonly S_ParamDesc R25MSB;
        public static readonly S_ParamDesc TCoLSB;
        public static readonly S_ParamDesc TCoMSB;
        public static readonly S_ParamDesc Tcs1TCR;
        public static readonly S_ParamDesc Tcs2TCR;
        public static readonly S_ParamDesc GoodBadDie;

        /// <summary>
        /// Runs once before the first access to any static member, so SetParamValue and
        /// GetParamValue always see filled-in descriptors. A descriptor left unassigned here would
        /// stay at 0 and 0, which makes SetParamValue return the register unchanged and
        /// GetParamValue return 0.
        /// </summary>
        static CAAZL161BMP()
        {

            // Whole-byte fields use position 0 and mask 0xFF, so reading returns the register as
            // is and writing replaces it entirely.
            ChipId.BitPosition = 0;
            ChipId.BitMask = 0xFF;
            RevisionId.BitPosition = 0;
            RevisionId.BitMask = 0xFF;

            SelfTestX.BitPosition = 0;
            SelfTestX.BitMask = 0x01;
            // The LSB part sits in the upper five bits and the low three bits are ignored. For
            // example, GetParamValue(0xA8, MagXLSB) gives (0xA8 & 0xF8) >> 3 = 21.
            MagXLSB.BitPosition = 3;
            MagXLSB.BitMask = 0xF8;
            MagXMSB.BitPosition = 0;
            MagXMSB.BitMask = 0xFF;
            SelfTestY.BitPosition = 0;
            SelfTestY.BitMask = 0x01;
            MagYLSB.BitPosition = 3;
            MagYLSB.BitMask = 0xF8;
            MagYMSB.BitPosition = 0;
            MagYMSB.BitMask = 0xFF;
            SelfTestZ.BitPosition = 0;
            SelfTestZ.BitMask = 0x01;
            // MagZLSB keeps seven bits above bit 0, two more than the X and Y parts. A worked
            // read: (0x81 & 0xFE) >> 1 = 64.
            MagZLSB.BitPosition = 1;
            MagZLSB.BitMask = 0xFE;
            MagZMSB.BitPosition = 0;
            MagZMSB.BitMask = 0xFF;

            DataStatusReady.BitPosition = 0;
            DataStatusReady.BitMask = 0x01;
            HallResistanceLSB.BitPosition = 2;
            HallResistanceLSB.BitMask = 0xFC;
            HallResistanceMSB.BitPosition = 0;
            HallResistanceMSB.BitMask = 0xFF;
            // Single-bit flags, one for each bit from 0 to 7, so each reads back as 0 or 1.
            LowIntX.BitPosition = 0;
            LowIntX.BitMask = 0x01;
            LowIntY.BitPosition = 1;
            LowIntY.BitMask = 0x02;
            LowIntZ.BitPosition = 2;
            LowIntZ.BitMask = 0x04;
            HighIntX.BitPosition = 3;
            HighIntX.BitMask = 0x08;
            HighIntY.BitPosition = 4;
            HighIntY.BitMask = 0x10;
            HighIntZ.BitPosition = 5;
            HighIntZ.BitMask = 0x20;
            OverflowInt.BitPosition = 6;
            OverflowInt.BitMask = 0x40;
            DataOverrunInt.BitPosition = 7;
            DataOverrunInt.BitMask = 0x80;

            PowerControlBit.BitPosition = 0;
            PowerControlBit.BitMask = 0x01;
            SoftResetLSB.BitPosition = 1;
            SoftResetLSB.BitMask = 0x02;
            SPI3En.BitPosition = 2;
            SPI3En.BitMask = 0x04;
            SoftResetMSB.BitPosition = 7;
            SoftResetMSB.BitMask = 0x80;

            SelfTest.BitPosition = 0;
            SelfTest.BitMask = 0x01;
            // OpMode spans bits 1 and 2, giving a range of 0 to 3, and DataRate spans bits 3 to 5,
            // giving 0 to 7. Writing a larger value loses its high bits, as shown in
            // SetParamValue.
            OpMode.BitPosition = 1;
            OpMode.BitMask = 0x06;
            DataRate.BitPosition = 3;
            DataRate.BitMask = 0x38;
            AdvSelfTest.BitPosition = 6;
            AdvSelfTest.BitMask = 0xC0;

            LowIntXEn.BitPosition = 0;
            LowIntXEn.BitMask = 0x01;
            LowIntYEn.BitPosition = 1;
            LowIntYEn.BitMask = 0x02;
            LowIntZEn.BitPosition = 2;
            LowIntZEn.BitMask = 0x04;
            HighIntXEn.BitPosition = 3;
            HighIntXEn.BitMask = 0x08;
            HighIntYEn.BitPosition = 4;
            HighIntYEn.BitMask = 0x10;
            HighIntZEn.BitPosition = 5;
            HighIntZEn.BitMask = 0x20;
            OverflowIntEn.BitPosition = 6;
            OverflowIntEn.BitMask = 0x40;
            DataOverrunIntEn.BitPosition = 7;
            DataOverrunIntEn.BitMask = 0x80;

            IntPolarity.BitPosition = 0;
            IntPolarity.BitMask = 0x01;
            IntLatch.BitPosition = 1;
            IntLatch.BitMask = 0x02;
            DRPolarity.BitPosition = 2;
            DRPolarity.BitMask = 0x04;
            ChannelXIntEn.BitPosition = 3;
            ChannelXIntEn.BitMask = 0x08;
            ChannelYIntEn.BitPosition = 4;
            ChannelYIntEn.BitMask = 0x10;
            ChannelZIntEn.BitPosition = 5;
            ChannelZIntEn.BitMask = 0x20;
            IntPinEn.BitPosition = 6;
            IntPinEn.BitMask = 0x40;
            DataReadyPinEn.BitPosition = 7;
            DataReadyPinEn.BitMask = 0x80;

            LowTh.BitPosition = 0;
            LowTh.BitMask = 0xFF;
            HighTh.BitPosition = 0;
            HighTh.BitMask = 0xFF;
            RepetitionXY.BitPosition = 0;
            RepetitionXY.BitMask = 0xFF;
            RepetitionZ.BitPosition = 0;
            RepetitionZ.BitMask = 0xFF;
            TrimRegEn.BitPosition = 3;
            TrimRegEn.BitMask = 0xF8;
            I2CAddr.BitPosition = 4;
            I2CAddr.BitMask = 0xF0;
            WDTEn.BitPosition = 4;
            WDTEn.BitMask = 0x10;
            WDTSel.BitPosition = 5;
            WDTSel.BitMask = 0x20;

            MapShiftEn.BitPosition = 7;
            MapShiftEn.BitMask = 0x80;

            // Bandgap (bits 0 to 4) and BandgapTCLSB (bits 5 to 7) together cover all eight bits,
            // as do other pairs below such as Flipcurrentsrc and FlipHysteresis. Each pair's masks
            // do not overlap, so setting one leaves the other intact when both share a byte.
            Bandgap.BitPosition = 0;
            Bandgap.BitMask = 0x1F;
            BandgapTCLSB.BitPosition = 5;
            BandgapTCLSB.BitMask = 0xE0;
            Flipcurrentsrc.BitPosition = 0;
            Flipcurrentsrc.BitMask = 0x3F;
            FlipHysteresis.BitPosition = 6;
            FlipHysteresis.BitMask = 0xC0;
            ClkM.BitPosition = 0;
            ClkM.BitMask = 0x3F;
            DisableCMFB.BitPosition = 6;
            DisableCMFB.BitMask = 0x40;
            I2CDelay.BitPosition = 0;
            I2CDelay.BitMask = 0x07;
            I2CDelayDisable.BitPosition = 3;
            I2CDelayDisable.BitMask = 0x08;
            PadDrive.BitPosition = 4;
            PadDrive.BitMask = 0x30;
            BandgapTCMSB.BitPosition = 6;
            BandgapTCMSB.BitMask = 0xC0;
            FlipDrvFreq.BitPosition = 0;
            FlipDrvFreq.BitMask = 0x03;
            FlipRevPolarity.BitPosition = 2;
            FlipRevPolarity.BitMask = 0x04;
            ClkJ.BitPosition = 3;
            ClkJ.BitMask = 0xF8;
            NoRepReset.BitPosition = 0;
            NoRepReset.BitMask = 0x03;
            HallGainvi.BitPosition = 2;
            HallGainvi.BitMask = 0x0C;
            IBiascurrent.BitPosition = 4;
            IBiascurrent.BitMask = 0xF0;
            PickupVol.BitPosition = 0;
            PickupVol.BitMask = 0x07;
            FlipSenseGain.BitPosition = 3;
            FlipSenseGain.BitMask = 0x38;
            DieState.BitPosition = 6;
            DieState.BitMask = 0xC0;
            CRC.BitPosition = 0;
            CRC.BitMask = 0xFF;
            XOffset.BitPosition = 0;
            XOffset.BitMask = 0xFF;
            YOffset.BitPosition = 0;
            YOffset.BitMask = 0xFF;
            RRefMatch.BitPosition = 0;
            RRefMatch.BitMask = 0xFF;
            XCoordinate.BitPosition = 0;
            XCoordinate.BitMask = 0xFF;
            YCoordinate.BitPosition = 0;
            YCoordinate.BitMask = 0xFF;
            DeltaRoverRLSB.BitPosition = 0;
            DeltaRoverRLSB.BitMask = 0xFF;
            DeltaRoverRMSB.BitPosition = 0;
            DeltaRoverRMSB.BitMask = 0xFF;
            XGain.BitPosition = 0;
            XGain.BitMask = 0xFF;
            YGain.BitPosition = 0;
            YGain.BitMask = 0xFF;
            WaferIDLSB.BitPosition = 0;
            WaferIDLSB.BitMask = 0xFF;
            WaferIDMSB.BitPosition = 0;
            WaferIDMSB.BitMask = 0xFF;
            SVoLSB.BitPosition = 0;
            SVoLSB.BitMask = 0xFF;
            SVoMSB.BitPosition = 0;
            SVoMSB.BitMask = 0xFF;
            SiLSB.BitPosition = 0;
            SiLSB.BitMask = 0xFF;
            SiMSB.BitPosition = 0;
            SiMSB.BitMask = 0xFF;
            R25LSB.BitPosition = 0;
            R25LSB.BitMask = 0xFF;
            R25MSB.BitPosition = 0;
            // Unlike the other full-byte MSB parts, R25MSB masks only bits 0 to 6, so bit 7 of
            // that byte is never returned or written through this descriptor.
            R25MSB.BitMask = 0x7F;
            TCoLSB.BitPosition = 0;
            TCoLSB.BitMask = 0xFF;
            TCoMSB.BitPosition = 0;
            TCoMSB.BitMask = 0xFF;
            Tcs1TCR.BitPosition = 0;
            Tcs1TCR.BitMask = 0xFF;
            Tcs2TCR.BitPosition = 0;
            Tcs2TCR.BitMask = 0xFF;
            // GoodBadDie has the same position and mask as DieState, so both read bits 6 and 7 and
            // give a value from 0 to 3.
            GoodBadDie.BitPosition = 6;
            GoodBadDie.BitMask = 0xC0;
        }

        /// <summary>
        /// Returns a copy of registerValue with only the bits under BitMask replaced; because the
        /// argument is passed by value, the caller must store the result. Example for OpMode
        /// (position 1, mask 0x06): SetParamValue(0xFF, OpMode, 2) clears the byte to 0xF9, inserts
        /// (2 &lt;&lt; 1) &amp; 0x06 = 0x04 and returns 0xFD.
        /// </summary>
        public static byte SetParamValue(byte registerValue, S_ParamDesc paramName, byte value)
        {
            // The ~ operator promotes the mask to int (0x06 becomes 0xFFFFFFF9), and the cast
            // keeps the low byte 0xF9. This zeroes just the field's bits, so stale bits cannot
            // survive the OR below.
            registerValue &= (byte)~paramName.BitMask;

            // Masking after the shift trims values too wide for the field instead of letting them
            // spill into neighbouring bits. For example, writing 5 to OpMode gives (5 << 1) =
            // 0x0A, and 0x0A & 0x06 = 0x02, so the field later reads back as 1. The shift is done
            // in int, so the mask also drops any bits pushed past bit 7.
            registerValue |= (byte)((value << paramName.BitPosition) & paramName.BitMask);

            // The value is already a byte, so Convert.ToByte returns it unchanged.
            return (System.Convert.ToByte(registerValue));
        }

        /// <summary>
        /// This is the inverse of SetParamValue for the same descriptor:
        /// GetParamValue(SetParamValue(r, d, v), d) equals v whenever v fits in the field. Example:
        /// GetParamValue(0xFD, OpMode) = (0xFD &amp; 0x06) &gt;&gt; 1 = 0x04 &gt;&gt; 1 = 2.
        /// </summary>
        public static byte GetParamValue(byte register, S_ParamDesc paramName)
        {
            byte value;

            // The mask is applied before the shift, so bits above the field cannot land in the
            // result. The result ranges from 0 up to BitMask >> BitPosition, for example 0 to 31
            // for Bandgap.
            value = (byte)((register & paramName.BitMask) >> paramName.BitPosition);

            return System.Convert.ToByte(value);

        }

    }
}
