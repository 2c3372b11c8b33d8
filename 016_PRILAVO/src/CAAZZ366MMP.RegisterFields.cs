/*
 * Keeps a cached byte array of a chip's registers and exposes each bit field of those registers as
 * a property. Every property setter first stores the requested value in its own backing field,
 * then calls SetRegisterField with a register index and a ParamDesc; that method merges the value
 * into the cached byte through CAAZZ366BMP.SetParamValue. The mode flags decide what happens to
 * the merged byte. With bShadowMemoryMap set, it replaces the cached byte and PropertyChanged or
 * EvtBinaryViewUpdate fires; otherwise it is sent through oCAAZZ366 when bTransmittoBoard is set.
 * Bytes read back enter through the indexer, which stores them before AssignInterpretedValue runs.
 * byRegValue must be allocated and hold index 0x59 before any setter runs.
 */
using System;
using System.ComponentModel;

namespace PrilaVo
{
    /// <summary>
    /// The register fields that AssignInterpretedValue decodes, each at the register index and bit
    /// field of its case, and the register bytes the binary views and the driver read.
    /// </summary>
    public partial class CAAZZ366MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Merges a field into its register byte: in a shadow map the byte is kept and the views
        /// are told; otherwise the byte goes to the chip when bTransmittoBoard is set.
        /// </summary>
        private void SetRegisterField(byte index, ParamDesc field, byte value, string name)
        {
            // SetParamValue works on the cached byte, not on a fresh read from the chip, so the
            // bits outside the field come from byRegValue. The array is read before either flag is
            // checked. An index past the end of byRegValue therefore throws
            // IndexOutOfRangeException even when nothing would be stored or sent, and a null array
            // throws NullReferenceException.
            byte registerValue = CAAZZ366BMP.SetParamValue(byRegValue[index], field, value);
            // Shadow mode takes precedence over bTransmittoBoard: when both flags are set, the
            // merged byte is only cached and nothing is written to the chip.
            if (bShadowMemoryMap)
            {
                // Only this branch updates the cache. On the transmit path byRegValue keeps its
                // old byte, so a later setter on the same register merges into that old byte until
                // a read-back through the indexer replaces it.
                byRegValue[index] = registerValue;
                // bUpdateControl chooses between notifying bound properties by name and passing
                // just the register index to EvtBinaryViewUpdate subscribers.
                if (bUpdateControl)
                {
                    // Each setter passes its own property name as a string literal, so renaming a
                    // property means changing that string too; otherwise bindings to the property
                    // are not told of the change.
                    OnPropertyChanged(name);
                    // The texts of the views are worked out from the fields.
                    OnPropertyChanged(string.Empty);
                }
                else
                    EvtBinaryViewUpdate?.Invoke(index);
            }
            else if (bTransmittoBoard)
            {
                // The merged byte goes out as one write of the whole register. When neither flag
                // is set, the call does nothing beyond the backing field the caller has already
                // stored.
                oCAAZZ366.Write(index, registerValue);
            }
        }

        /// <summary>
        /// Descriptor for registers that hold one eight-bit value. Position 0 with mask 0xFF covers
        /// every bit, so no bit of the old byte lies outside the field. SOFTRESET, LOWDUR, LOWTH,
        /// HIGHDUR, HIGHTH, SLOPETH, SLOWNOMOTIONTHRESHOLD, GP0, GP1 and FIFODATA use it.
        /// </summary>
        private static readonly ParamDesc WholeRegister = new ParamDesc { BitPosition = 0, BitMask = 0xFF };

        /// <summary>
        /// Raises PropertyChanged for a single name. It is virtual so a subclass can see every
        /// notification that SetRegisterField sends.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Returns the live array, not a copy. Bytes written through it bypass
        /// AssignInterpretedValue and every notification, and the reference goes stale once
        /// MemorymapSize allocates a new array.
        /// </summary>
        public byte[] MemoryMap { get { return byRegValue; } }

        /// <summary>
        /// The length is reported as a byte, so an array of 256 entries would read back as 0.
        /// </summary>
        public byte MemorymapSize
        {
            get { return (byte)byRegValue.Length; }
            // Setting the size allocates a new array of zeros and drops every cached register
            // value. The property backing fields are not reset, so their getters keep returning
            // values the new map no longer holds.
            set { byRegValue = new byte[value]; }
        }

        /// <summary>Takes a byte read back from the chip and decodes the fields of its register.</summary>
        public byte this[byte index]
        {
            // Reads only the cached byte and never the chip. The byte index limits reachable
            // registers to 0x00 through 0xFF.
            get { return byRegValue[index]; }
            set
            {
                // The byte is stored before AssignInterpretedValue runs, so any decoding that
                // reads byRegValue at this index sees the new value rather than the previous one.
                byRegValue[index] = value;
                AssignInterpretedValue(index);
            }
        }

        /// <summary>Normal mode: suspend, low-power and deep-suspend bits of PMU_LPW cleared.</summary>
        public bool NORMALMODE { set { SetRegisterField(0x11, PowerModeBits, 0, "NORMALMODE"); } }

        /// <summary>Low-power mode 1: low-power bit of PMU_LPW set and lowpower_mode of PMU_LOW_POWER cleared.</summary>
        public bool LOWPOWER1 { set { LOWPOWERMODE = false; SetRegisterField(0x11, PowerModeBits, 0x02, "LOWPOWER1"); } }

        /// <summary>
        /// Mask 0xE0 covers bits 5 to 7 of register 0x11. NORMALMODE and LOWPOWER1 ignore the value
        /// assigned to them and pass a fixed field value, 0 or 0x02, just as the boolean setters
        /// pass 0 or 1. Neither updates m_SUSPEND, m_LOWPOWEREN or m_DEEPSUSPEND, so those getters
        /// keep their earlier values. LOWPOWER1 sets LOWPOWERMODE first, so in transmit mode
        /// register 0x12 is written before register 0x11.
        /// </summary>
        private static readonly ParamDesc PowerModeBits = new ParamDesc { BitPosition = 5, BitMask = 0xE0 };

        /// <summary>
        /// Every property below follows one pattern: backing field first, then SetRegisterField.
        /// The getter returns the last value assigned, which need not match the chip when neither
        /// mode flag lets the byte through. Booleans go in through Convert.ToByte, which gives 1
        /// for true and 0 for false.
        /// </summary>
        private bool m_TAPFIRSTZ;
        /// <summary>
        /// TAPFIRSTZ through SLOPEFIRSTX are seven boolean fields of register 0x0B. Each setter
        /// merges only its own descriptor's bits, so the other six keep their cached bits in the
        /// byte that is stored or sent.
        /// </summary>
        public bool TAPFIRSTZ { get { return m_TAPFIRSTZ; } set { m_TAPFIRSTZ = value; SetRegisterField(0x0B, CAAZZ366BMP.TapFirstZ, Convert.ToByte(value), "TAPFIRSTZ"); } }
        private bool m_TAPFIRSTY;
        public bool TAPFIRSTY { get { return m_TAPFIRSTY; } set { m_TAPFIRSTY = value; SetRegisterField(0x0B, CAAZZ366BMP.TapFirstY, Convert.ToByte(value), "TAPFIRSTY"); } }
        private bool m_TAPFIRSTX;
        public bool TAPFIRSTX { get { return m_TAPFIRSTX; } set { m_TAPFIRSTX = value; SetRegisterField(0x0B, CAAZZ366BMP.TapFirstX, Convert.ToByte(value), "TAPFIRSTX"); } }
        private bool m_SLOPESIGN;
        public bool SLOPESIGN { get { return m_SLOPESIGN; } set { m_SLOPESIGN = value; SetRegisterField(0x0B, CAAZZ366BMP.SlopeSign, Convert.ToByte(value), "SLOPESIGN"); } }
        private bool m_SLOPEFIRSTZ;
        public bool SLOPEFIRSTZ { get { return m_SLOPEFIRSTZ; } set { m_SLOPEFIRSTZ = value; SetRegisterField(0x0B, CAAZZ366BMP.SlopeFirstZ, Convert.ToByte(value), "SLOPEFIRSTZ"); } }
        private bool m_SLOPEFIRSTY;
        public bool SLOPEFIRSTY { get { return m_SLOPEFIRSTY; } set { m_SLOPEFIRSTY = value; SetRegisterField(0x0B, CAAZZ366BMP.SlopeFirstY, Convert.ToByte(value), "SLOPEFIRSTY"); } }
        private bool m_SLOPEFIRSTX;
        public bool SLOPEFIRSTX { get { return m_SLOPEFIRSTX; } set { m_SLOPEFIRSTX = value; SetRegisterField(0x0B, CAAZZ366BMP.SlopeFirstX, Convert.ToByte(value), "SLOPEFIRSTX"); } }
        private bool m_FLAT;
        /// <summary>
        /// Register 0x0C holds FLAT, the byte-valued ORIENT and the HIGH sign and axis flags.
        /// Setting any one of them re-stores or re-sends the whole byte with the others' cached
        /// bits.
        /// </summary>
        public bool FLAT { get { return m_FLAT; } set { m_FLAT = value; SetRegisterField(0x0C, CAAZZ366BMP.Flat, Convert.ToByte(value), "FLAT"); } }
        private byte m_ORIENT;
        /// <summary>
        /// ORIENT passes its byte straight through as the field value. Unlike the booleans, it can
        /// carry more than 0 or 1.
        /// </summary>
        public byte ORIENT { get { return m_ORIENT; } set { m_ORIENT = value; SetRegisterField(0x0C, CAAZZ366BMP.Orient, value, "ORIENT"); } }
        private bool m_HIGHSIGN;
        public bool HIGHSIGN { get { return m_HIGHSIGN; } set { m_HIGHSIGN = value; SetRegisterField(0x0C, CAAZZ366BMP.HighSign, Convert.ToByte(value), "HIGHSIGN"); } }
        private bool m_HIGHFIRSTZ;
        public bool HIGHFIRSTZ { get { return m_HIGHFIRSTZ; } set { m_HIGHFIRSTZ = value; SetRegisterField(0x0C, CAAZZ366BMP.HighFirstZ, Convert.ToByte(value), "HIGHFIRSTZ"); } }
        private bool m_HIGHFIRSTY;
        public bool HIGHFIRSTY { get { return m_HIGHFIRSTY; } set { m_HIGHFIRSTY = value; SetRegisterField(0x0C, CAAZZ366BMP.HighFirstY, Convert.ToByte(value), "HIGHFIRSTY"); } }
        private bool m_HIGHFIRSTX;
        public bool HIGHFIRSTX { get { return m_HIGHFIRSTX; } set { m_HIGHFIRSTX = value; SetRegisterField(0x0C, CAAZZ366BMP.HighFirstX, Convert.ToByte(value), "HIGHFIRSTX"); } }
        private bool m_FIFOOVERRUN;
        /// <summary>
        /// FIFOOVERRUN and FIFOFRAMECNT share register 0x0E. Setting one carries the other field's
        /// cached bits into the merged byte.
        /// </summary>
        public bool FIFOOVERRUN { get { return m_FIFOOVERRUN; } set { m_FIFOOVERRUN = value; SetRegisterField(0x0E, CAAZZ366BMP.FIFOOverrun, Convert.ToByte(value), "FIFOOVERRUN"); } }
        private byte m_FIFOFRAMECNT;
        public byte FIFOFRAMECNT { get { return m_FIFOFRAMECNT; } set { m_FIFOFRAMECNT = value; SetRegisterField(0x0E, CAAZZ366BMP.FIFOFramecnt, value, "FIFOFRAMECNT"); } }
        private bool m_SUSPEND;
        /// <summary>
        /// SUSPEND, LOWPOWEREN, DEEPSUSPEND and SLEEPDUR sit in register 0x11, the same register
        /// whose top bits NORMALMODE and LOWPOWER1 write through PowerModeBits.
        /// </summary>
        public bool SUSPEND { get { return m_SUSPEND; } set { m_SUSPEND = value; SetRegisterField(0x11, CAAZZ366BMP.Suspend, Convert.ToByte(value), "SUSPEND"); } }
        private bool m_LOWPOWEREN;
        public bool LOWPOWEREN { get { return m_LOWPOWEREN; } set { m_LOWPOWEREN = value; SetRegisterField(0x11, CAAZZ366BMP.LowPowerEn, Convert.ToByte(value), "LOWPOWEREN"); } }
        private bool m_DEEPSUSPEND;
        public bool DEEPSUSPEND { get { return m_DEEPSUSPEND; } set { m_DEEPSUSPEND = value; SetRegisterField(0x11, CAAZZ366BMP.DeepSuspend, Convert.ToByte(value), "DEEPSUSPEND"); } }
        private byte m_SLEEPDUR;
        public byte SLEEPDUR { get { return m_SLEEPDUR; } set { m_SLEEPDUR = value; SetRegisterField(0x11, CAAZZ366BMP.SleepDur, value, "SLEEPDUR"); } }
        private bool m_ENLOWNOISE;
        /// <summary>
        /// Register 0x12 holds ENLOWNOISE, LOWPOWERMODE and the byte-valued SLEEPTIMERMODE.
        /// </summary>
        public bool ENLOWNOISE { get { return m_ENLOWNOISE; } set { m_ENLOWNOISE = value; SetRegisterField(0x12, CAAZZ366BMP.EnLowNoise, Convert.ToByte(value), "ENLOWNOISE"); } }
        private bool m_LOWPOWERMODE;
        /// <summary>
        /// LOWPOWERMODE targets register 0x12 with the CAAZZ366BMP.LowPowerEn descriptor, the same
        /// descriptor LOWPOWEREN uses on register 0x11. Changing that descriptor affects both.
        /// LOWPOWER1 assigns false here before writing register 0x11.
        /// </summary>
        public bool LOWPOWERMODE { get { return m_LOWPOWERMODE; } set { m_LOWPOWERMODE = value; SetRegisterField(0x12, CAAZZ366BMP.LowPowerEn, Convert.ToByte(value), "LOWPOWERMODE"); } }
        private byte m_SLEEPTIMERMODE;
        public byte SLEEPTIMERMODE { get { return m_SLEEPTIMERMODE; } set { m_SLEEPTIMERMODE = value; SetRegisterField(0x12, CAAZZ366BMP.SleepTimerMode, value, "SLEEPTIMERMODE"); } }
        private bool m_DATAHIGHBW;
        /// <summary>
        /// DATAHIGHBW and SHADOWDIS share register 0x13.
        /// </summary>
        public bool DATAHIGHBW { get { return m_DATAHIGHBW; } set { m_DATAHIGHBW = value; SetRegisterField(0x13, CAAZZ366BMP.DataHighBw, Convert.ToByte(value), "DATAHIGHBW"); } }
        private bool m_SHADOWDIS;
        public bool SHADOWDIS { get { return m_SHADOWDIS; } set { m_SHADOWDIS = value; SetRegisterField(0x13, CAAZZ366BMP.ShadowDis, Convert.ToByte(value), "SHADOWDIS"); } }
        private byte m_SOFTRESET;
        /// <summary>
        /// SOFTRESET covers the whole of register 0x14. In transmit mode the value goes to the chip
        /// as one byte, and m_SOFTRESET keeps that value afterwards.
        /// </summary>
        public byte SOFTRESET { get { return m_SOFTRESET; } set { m_SOFTRESET = value; SetRegisterField(0x14, WholeRegister, value, "SOFTRESET"); } }
        private bool m_ENFLAT;
        /// <summary>
        /// Register 0x16 carries seven boolean enables, ENFLAT through ENSLOPEX, each merged into
        /// the same cached byte.
        /// </summary>
        public bool ENFLAT { get { return m_ENFLAT; } set { m_ENFLAT = value; SetRegisterField(0x16, CAAZZ366BMP.EnFlat, Convert.ToByte(value), "ENFLAT"); } }
        private bool m_ENORIENT;
        public bool ENORIENT { get { return m_ENORIENT; } set { m_ENORIENT = value; SetRegisterField(0x16, CAAZZ366BMP.EnOrient, Convert.ToByte(value), "ENORIENT"); } }
        private bool m_ENSTAP;
        public bool ENSTAP { get { return m_ENSTAP; } set { m_ENSTAP = value; SetRegisterField(0x16, CAAZZ366BMP.EnSTap, Convert.ToByte(value), "ENSTAP"); } }
        private bool m_ENDTAP;
        public bool ENDTAP { get { return m_ENDTAP; } set { m_ENDTAP = value; SetRegisterField(0x16, CAAZZ366BMP.EnDTap, Convert.ToByte(value), "ENDTAP"); } }
        private bool m_ENSLOPEZ;
        public bool ENSLOPEZ { get { return m_ENSLOPEZ; } set { m_ENSLOPEZ = value; SetRegisterField(0x16, CAAZZ366BMP.EnSlopeZ, Convert.ToByte(value), "ENSLOPEZ"); } }
        private bool m_ENSLOPEY;
        public bool ENSLOPEY { get { return m_ENSLOPEY; } set { m_ENSLOPEY = value; SetRegisterField(0x16, CAAZZ366BMP.EnSlopeY, Convert.ToByte(value), "ENSLOPEY"); } }
        private bool m_ENSLOPEX;
        public bool ENSLOPEX { get { return m_ENSLOPEX; } set { m_ENSLOPEX = value; SetRegisterField(0x16, CAAZZ366BMP.EnSlopeX, Convert.ToByte(value), "ENSLOPEX"); } }
        private bool m_ENFIFOWATERMARK;
        /// <summary>
        /// Register 0x17 carries seven more boolean enables, ENFIFOWATERMARK through ENHIGHX.
        /// </summary>
        public bool ENFIFOWATERMARK { get { return m_ENFIFOWATERMARK; } set { m_ENFIFOWATERMARK = value; SetRegisterField(0x17, CAAZZ366BMP.EnFIFOWaterMark, Convert.ToByte(value), "ENFIFOWATERMARK"); } }
        private bool m_ENFIFOFULL;
        public bool ENFIFOFULL { get { return m_ENFIFOFULL; } set { m_ENFIFOFULL = value; SetRegisterField(0x17, CAAZZ366BMP.EnFIFOfull, Convert.ToByte(value), "ENFIFOFULL"); } }
        private bool m_ENDATA;
        public bool ENDATA { get { return m_ENDATA; } set { m_ENDATA = value; SetRegisterField(0x17, CAAZZ366BMP.EnData, Convert.ToByte(value), "ENDATA"); } }
        private bool m_ENLOW;
        public bool ENLOW { get { return m_ENLOW; } set { m_ENLOW = value; SetRegisterField(0x17, CAAZZ366BMP.EnLow, Convert.ToByte(value), "ENLOW"); } }
        private bool m_ENHIGHZ;
        public bool ENHIGHZ { get { return m_ENHIGHZ; } set { m_ENHIGHZ = value; SetRegisterField(0x17, CAAZZ366BMP.EnHighZ, Convert.ToByte(value), "ENHIGHZ"); } }
        private bool m_ENHIGHY;
        public bool ENHIGHY { get { return m_ENHIGHY; } set { m_ENHIGHY = value; SetRegisterField(0x17, CAAZZ366BMP.EnHighY, Convert.ToByte(value), "ENHIGHY"); } }
        private bool m_ENHIGHX;
        public bool ENHIGHX { get { return m_ENHIGHX; } set { m_ENHIGHX = value; SetRegisterField(0x17, CAAZZ366BMP.EnHighX, Convert.ToByte(value), "ENHIGHX"); } }
        private byte m_ENSLOWNOMOTION;
        /// <summary>
        /// Register 0x18 combines the byte-valued ENSLOWNOMOTION with three boolean axis fields.
        /// All four merge into one cached byte.
        /// </summary>
        public byte ENSLOWNOMOTION { get { return m_ENSLOWNOMOTION; } set { m_ENSLOWNOMOTION = value; SetRegisterField(0x18, CAAZZ366BMP.EnSlowNoMotion, value, "ENSLOWNOMOTION"); } }
        private bool m_ENSLOWNOMOTIONZ;
        public bool ENSLOWNOMOTIONZ { get { return m_ENSLOWNOMOTIONZ; } set { m_ENSLOWNOMOTIONZ = value; SetRegisterField(0x18, CAAZZ366BMP.EnSlowNoMotionZ, Convert.ToByte(value), "ENSLOWNOMOTIONZ"); } }
        private bool m_ENSLOWNOMOTIONY;
        public bool ENSLOWNOMOTIONY { get { return m_ENSLOWNOMOTIONY; } set { m_ENSLOWNOMOTIONY = value; SetRegisterField(0x18, CAAZZ366BMP.EnSlowNoMotionY, Convert.ToByte(value), "ENSLOWNOMOTIONY"); } }
        private bool m_ENSLOWNOMOTIONX;
        public bool ENSLOWNOMOTIONX { get { return m_ENSLOWNOMOTIONX; } set { m_ENSLOWNOMOTIONX = value; SetRegisterField(0x18, CAAZZ366BMP.EnSlowNoMotionX, Convert.ToByte(value), "ENSLOWNOMOTIONX"); } }
        private bool m_INT1FLAT;
        /// <summary>
        /// Register 0x19 holds eight boolean INT1 fields, INT1FLAT through INT1LOW.
        /// </summary>
        public bool INT1FLAT { get { return m_INT1FLAT; } set { m_INT1FLAT = value; SetRegisterField(0x19, CAAZZ366BMP.Int1Flat, Convert.ToByte(value), "INT1FLAT"); } }
        private bool m_INT1ORIENT;
        public bool INT1ORIENT { get { return m_INT1ORIENT; } set { m_INT1ORIENT = value; SetRegisterField(0x19, CAAZZ366BMP.Int1Orient, Convert.ToByte(value), "INT1ORIENT"); } }
        private bool m_INT1STAP;
        public bool INT1STAP { get { return m_INT1STAP; } set { m_INT1STAP = value; SetRegisterField(0x19, CAAZZ366BMP.Int1STap, Convert.ToByte(value), "INT1STAP"); } }
        private bool m_INT1DTAP;
        public bool INT1DTAP { get { return m_INT1DTAP; } set { m_INT1DTAP = value; SetRegisterField(0x19, CAAZZ366BMP.Int1DTap, Convert.ToByte(value), "INT1DTAP"); } }
        private bool m_INT1SLOWNOMOTION;
        public bool INT1SLOWNOMOTION { get { return m_INT1SLOWNOMOTION; } set { m_INT1SLOWNOMOTION = value; SetRegisterField(0x19, CAAZZ366BMP.Int1SlowNoMotion, Convert.ToByte(value), "INT1SLOWNOMOTION"); } }
        private bool m_INT1SLOPE;
        public bool INT1SLOPE { get { return m_INT1SLOPE; } set { m_INT1SLOPE = value; SetRegisterField(0x19, CAAZZ366BMP.Int1Slope, Convert.ToByte(value), "INT1SLOPE"); } }
        private bool m_INT1HIGH;
        public bool INT1HIGH { get { return m_INT1HIGH; } set { m_INT1HIGH = value; SetRegisterField(0x19, CAAZZ366BMP.Int1High, Convert.ToByte(value), "INT1HIGH"); } }
        private bool m_INT1LOW;
        public bool INT1LOW { get { return m_INT1LOW; } set { m_INT1LOW = value; SetRegisterField(0x19, CAAZZ366BMP.Int1Low, Convert.ToByte(value), "INT1LOW"); } }
        private bool m_INT2DATA;
        /// <summary>
        /// Register 0x1A mixes three INT2 fields and three INT1 fields, so INT1DATA and INT2DATA
        /// change the same byte.
        /// </summary>
        public bool INT2DATA { get { return m_INT2DATA; } set { m_INT2DATA = value; SetRegisterField(0x1A, CAAZZ366BMP.Int2Data, Convert.ToByte(value), "INT2DATA"); } }
        private bool m_INT2FIFOWATERMARK;
        public bool INT2FIFOWATERMARK { get { return m_INT2FIFOWATERMARK; } set { m_INT2FIFOWATERMARK = value; SetRegisterField(0x1A, CAAZZ366BMP.Int2FIFOWaterMark, Convert.ToByte(value), "INT2FIFOWATERMARK"); } }
        private bool m_INT2FIFOFULL;
        public bool INT2FIFOFULL { get { return m_INT2FIFOFULL; } set { m_INT2FIFOFULL = value; SetRegisterField(0x1A, CAAZZ366BMP.Int2FIFOfull, Convert.ToByte(value), "INT2FIFOFULL"); } }
        private bool m_INT1FIFOFULL;
        public bool INT1FIFOFULL { get { return m_INT1FIFOFULL; } set { m_INT1FIFOFULL = value; SetRegisterField(0x1A, CAAZZ366BMP.Int1FIFOfull, Convert.ToByte(value), "INT1FIFOFULL"); } }
        private bool m_INT1FIFOWATERMARK;
        public bool INT1FIFOWATERMARK { get { return m_INT1FIFOWATERMARK; } set { m_INT1FIFOWATERMARK = value; SetRegisterField(0x1A, CAAZZ366BMP.Int1FIFOWaterMark, Convert.ToByte(value), "INT1FIFOWATERMARK"); } }
        private bool m_INT1DATA;
        public bool INT1DATA { get { return m_INT1DATA; } set { m_INT1DATA = value; SetRegisterField(0x1A, CAAZZ366BMP.Int1Data, Convert.ToByte(value), "INT1DATA"); } }
        private bool m_INT2FLAT;
        /// <summary>
        /// Register 0x1B holds eight boolean INT2 fields, declared in the same order as the INT1
        /// fields of register 0x19.
        /// </summary>
        public bool INT2FLAT { get { return m_INT2FLAT; } set { m_INT2FLAT = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2Flat, Convert.ToByte(value), "INT2FLAT"); } }
        private bool m_INT2ORIENT;
        public bool INT2ORIENT { get { return m_INT2ORIENT; } set { m_INT2ORIENT = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2Orient, Convert.ToByte(value), "INT2ORIENT"); } }
        private bool m_INT2STAP;
        public bool INT2STAP { get { return m_INT2STAP; } set { m_INT2STAP = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2STap, Convert.ToByte(value), "INT2STAP"); } }
        private bool m_INT2DTAP;
        public bool INT2DTAP { get { return m_INT2DTAP; } set { m_INT2DTAP = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2DTap, Convert.ToByte(value), "INT2DTAP"); } }
        private bool m_INT2SLOWNOMOTION;
        public bool INT2SLOWNOMOTION { get { return m_INT2SLOWNOMOTION; } set { m_INT2SLOWNOMOTION = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2SlowNoMotion, Convert.ToByte(value), "INT2SLOWNOMOTION"); } }
        private bool m_INT2SLOPE;
        public bool INT2SLOPE { get { return m_INT2SLOPE; } set { m_INT2SLOPE = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2Slope, Convert.ToByte(value), "INT2SLOPE"); } }
        private bool m_INT2HIGH;
        public bool INT2HIGH { get { return m_INT2HIGH; } set { m_INT2HIGH = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2High, Convert.ToByte(value), "INT2HIGH"); } }
        private bool m_INT2LOW;
        public bool INT2LOW { get { return m_INT2LOW; } set { m_INT2LOW = value; SetRegisterField(0x1B, CAAZZ366BMP.Int2Low, Convert.ToByte(value), "INT2LOW"); } }
        private bool m_INTSRCDATA;
        /// <summary>
        /// Register 0x1E holds six boolean INTSRC fields.
        /// </summary>
        public bool INTSRCDATA { get { return m_INTSRCDATA; } set { m_INTSRCDATA = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcData, Convert.ToByte(value), "INTSRCDATA"); } }
        private bool m_INTSRCTAP;
        public bool INTSRCTAP { get { return m_INTSRCTAP; } set { m_INTSRCTAP = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcTap, Convert.ToByte(value), "INTSRCTAP"); } }
        private bool m_INTSRCSLOWNOMOTION;
        public bool INTSRCSLOWNOMOTION { get { return m_INTSRCSLOWNOMOTION; } set { m_INTSRCSLOWNOMOTION = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcSlowNoMotion, Convert.ToByte(value), "INTSRCSLOWNOMOTION"); } }
        private bool m_INTSRCSLOPE;
        public bool INTSRCSLOPE { get { return m_INTSRCSLOPE; } set { m_INTSRCSLOPE = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcSlope, Convert.ToByte(value), "INTSRCSLOPE"); } }
        private bool m_INTSRCHIGH;
        public bool INTSRCHIGH { get { return m_INTSRCHIGH; } set { m_INTSRCHIGH = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcHigh, Convert.ToByte(value), "INTSRCHIGH"); } }
        private bool m_INTSRCLOW;
        public bool INTSRCLOW { get { return m_INTSRCLOW; } set { m_INTSRCLOW = value; SetRegisterField(0x1E, CAAZZ366BMP.IntSrcLow, Convert.ToByte(value), "INTSRCLOW"); } }
        private bool m_INT2OD;
        /// <summary>
        /// Register 0x20 holds INT2OD, INT2LVL, INT1OD and INT1LVL.
        /// </summary>
        public bool INT2OD { get { return m_INT2OD; } set { m_INT2OD = value; SetRegisterField(0x20, CAAZZ366BMP.Int2Od, Convert.ToByte(value), "INT2OD"); } }
        private bool m_INT2LVL;
        public bool INT2LVL { get { return m_INT2LVL; } set { m_INT2LVL = value; SetRegisterField(0x20, CAAZZ366BMP.Int2Lvl, Convert.ToByte(value), "INT2LVL"); } }
        private bool m_INT1OD;
        public bool INT1OD { get { return m_INT1OD; } set { m_INT1OD = value; SetRegisterField(0x20, CAAZZ366BMP.Int1Od, Convert.ToByte(value), "INT1OD"); } }
        private bool m_INT1LVL;
        public bool INT1LVL { get { return m_INT1LVL; } set { m_INT1LVL = value; SetRegisterField(0x20, CAAZZ366BMP.Int1Lvl, Convert.ToByte(value), "INT1LVL"); } }
        private bool m_RESETINT;
        /// <summary>
        /// RESETINT and the byte-valued LATINT share register 0x21. m_RESETINT stays true after it
        /// is set, because nothing here clears it.
        /// </summary>
        public bool RESETINT { get { return m_RESETINT; } set { m_RESETINT = value; SetRegisterField(0x21, CAAZZ366BMP.ResetInt, Convert.ToByte(value), "RESETINT"); } }
        private byte m_LATINT;
        public byte LATINT { get { return m_LATINT; } set { m_LATINT = value; SetRegisterField(0x21, CAAZZ366BMP.LatInt, value, "LATINT"); } }
        private byte m_LOWDUR;
        /// <summary>
        /// LOWDUR and LOWTH each own a whole register, 0x22 and 0x23, through WholeRegister.
        /// </summary>
        public byte LOWDUR { get { return m_LOWDUR; } set { m_LOWDUR = value; SetRegisterField(0x22, WholeRegister, value, "LOWDUR"); } }
        private byte m_LOWTH;
        public byte LOWTH { get { return m_LOWTH; } set { m_LOWTH = value; SetRegisterField(0x23, WholeRegister, value, "LOWTH"); } }
        private byte m_HIGHHY;
        /// <summary>
        /// HIGHHY, LOWMODE and LOWHY are three byte-valued fields of register 0x24.
        /// </summary>
        public byte HIGHHY { get { return m_HIGHHY; } set { m_HIGHHY = value; SetRegisterField(0x24, CAAZZ366BMP.HighHY, value, "HIGHHY"); } }
        private byte m_LOWMODE;
        public byte LOWMODE { get { return m_LOWMODE; } set { m_LOWMODE = value; SetRegisterField(0x24, CAAZZ366BMP.LowMode, value, "LOWMODE"); } }
        private byte m_LOWHY;
        public byte LOWHY { get { return m_LOWHY; } set { m_LOWHY = value; SetRegisterField(0x24, CAAZZ366BMP.LowHY, value, "LOWHY"); } }
        private byte m_HIGHDUR;
        /// <summary>
        /// HIGHDUR and HIGHTH each own a whole register, 0x25 and 0x26.
        /// </summary>
        public byte HIGHDUR { get { return m_HIGHDUR; } set { m_HIGHDUR = value; SetRegisterField(0x25, WholeRegister, value, "HIGHDUR"); } }
        private byte m_HIGHTH;
        public byte HIGHTH { get { return m_HIGHTH; } set { m_HIGHTH = value; SetRegisterField(0x26, WholeRegister, value, "HIGHTH"); } }
        private byte m_SLOWNOMOTIONDURATION;
        /// <summary>
        /// SLOWNOMOTIONDURATION and SLOPEDUR share register 0x27.
        /// </summary>
        public byte SLOWNOMOTIONDURATION { get { return m_SLOWNOMOTIONDURATION; } set { m_SLOWNOMOTIONDURATION = value; SetRegisterField(0x27, CAAZZ366BMP.SlowNoMotionDuration, value, "SLOWNOMOTIONDURATION"); } }
        private byte m_SLOPEDUR;
        public byte SLOPEDUR { get { return m_SLOPEDUR; } set { m_SLOPEDUR = value; SetRegisterField(0x27, CAAZZ366BMP.SlopeDur, value, "SLOPEDUR"); } }
        private byte m_SLOPETH;
        /// <summary>
        /// SLOPETH and SLOWNOMOTIONTHRESHOLD each own a whole register, 0x28 and 0x29.
        /// </summary>
        public byte SLOPETH { get { return m_SLOPETH; } set { m_SLOPETH = value; SetRegisterField(0x28, WholeRegister, value, "SLOPETH"); } }
        private byte m_SLOWNOMOTIONTHRESHOLD;
        public byte SLOWNOMOTIONTHRESHOLD { get { return m_SLOWNOMOTIONTHRESHOLD; } set { m_SLOWNOMOTIONTHRESHOLD = value; SetRegisterField(0x29, WholeRegister, value, "SLOWNOMOTIONTHRESHOLD"); } }
        private byte m_TAPQUIET;
        /// <summary>
        /// Register 0x2A holds four fields: TAPQUIET, TAPSHOCK, the boolean ADVTAPINT and TAPDUR.
        /// </summary>
        public byte TAPQUIET { get { return m_TAPQUIET; } set { m_TAPQUIET = value; SetRegisterField(0x2A, CAAZZ366BMP.TapQuiet, value, "TAPQUIET"); } }
        private byte m_TAPSHOCK;
        public byte TAPSHOCK { get { return m_TAPSHOCK; } set { m_TAPSHOCK = value; SetRegisterField(0x2A, CAAZZ366BMP.TapShock, value, "TAPSHOCK"); } }
        private bool m_ADVTAPINT;
        public bool ADVTAPINT { get { return m_ADVTAPINT; } set { m_ADVTAPINT = value; SetRegisterField(0x2A, CAAZZ366BMP.AdvTapInt, Convert.ToByte(value), "ADVTAPINT"); } }
        private byte m_TAPDUR;
        public byte TAPDUR { get { return m_TAPDUR; } set { m_TAPDUR = value; SetRegisterField(0x2A, CAAZZ366BMP.TapDur, value, "TAPDUR"); } }
        private byte m_TAPSAMP;
        /// <summary>
        /// TAPSAMP and TAPTH share register 0x2B.
        /// </summary>
        public byte TAPSAMP { get { return m_TAPSAMP; } set { m_TAPSAMP = value; SetRegisterField(0x2B, CAAZZ366BMP.TapSamp, value, "TAPSAMP"); } }
        private byte m_TAPTH;
        public byte TAPTH { get { return m_TAPTH; } set { m_TAPTH = value; SetRegisterField(0x2B, CAAZZ366BMP.TapTh, value, "TAPTH"); } }
        private byte m_ORIENTHYST;
        /// <summary>
        /// ORIENTHYST, ORIENTBLOCKING and ORIENTMODE share register 0x2C.
        /// </summary>
        public byte ORIENTHYST { get { return m_ORIENTHYST; } set { m_ORIENTHYST = value; SetRegisterField(0x2C, CAAZZ366BMP.OrientHyst, value, "ORIENTHYST"); } }
        private byte m_ORIENTBLOCKING;
        public byte ORIENTBLOCKING { get { return m_ORIENTBLOCKING; } set { m_ORIENTBLOCKING = value; SetRegisterField(0x2C, CAAZZ366BMP.OrientBlocking, value, "ORIENTBLOCKING"); } }
        private byte m_ORIENTMODE;
        public byte ORIENTMODE { get { return m_ORIENTMODE; } set { m_ORIENTMODE = value; SetRegisterField(0x2C, CAAZZ366BMP.OrientMode, value, "ORIENTMODE"); } }
        private bool m_AXESEX;
        /// <summary>
        /// Register 0x2D combines the booleans AXESEX and ENORIENTUD with the byte-valued
        /// ORIENTTHETA.
        /// </summary>
        public bool AXESEX { get { return m_AXESEX; } set { m_AXESEX = value; SetRegisterField(0x2D, CAAZZ366BMP.AxesEx, Convert.ToByte(value), "AXESEX"); } }
        private bool m_ENORIENTUD;
        public bool ENORIENTUD { get { return m_ENORIENTUD; } set { m_ENORIENTUD = value; SetRegisterField(0x2D, CAAZZ366BMP.EnOrientUd, Convert.ToByte(value), "ENORIENTUD"); } }
        private byte m_ORIENTTHETA;
        public byte ORIENTTHETA { get { return m_ORIENTTHETA; } set { m_ORIENTTHETA = value; SetRegisterField(0x2D, CAAZZ366BMP.OrientTheta, value, "ORIENTTHETA"); } }
        private byte m_THETAFLAT;
        /// <summary>
        /// THETAFLAT is the only property on register 0x2E, but it goes through its own descriptor
        /// rather than WholeRegister, so bits outside that descriptor keep their cached values.
        /// </summary>
        public byte THETAFLAT { get { return m_THETAFLAT; } set { m_THETAFLAT = value; SetRegisterField(0x2E, CAAZZ366BMP.ThetaFlat, value, "THETAFLAT"); } }
        private byte m_FLATHOLDTIME;
        /// <summary>
        /// FLATHOLDTIME and FLATHYST share register 0x2F.
        /// </summary>
        public byte FLATHOLDTIME { get { return m_FLATHOLDTIME; } set { m_FLATHOLDTIME = value; SetRegisterField(0x2F, CAAZZ366BMP.FlatHoldTime, value, "FLATHOLDTIME"); } }
        private byte m_FLATHYST;
        public byte FLATHYST { get { return m_FLATHYST; } set { m_FLATHYST = value; SetRegisterField(0x2F, CAAZZ366BMP.FlatHyst, value, "FLATHYST"); } }
        private byte m_FIFOWMLEVELTRGRETAIN;
        /// <summary>
        /// FIFOWMLEVELTRGRETAIN is the only property on register 0x30 and uses its own descriptor.
        /// </summary>
        public byte FIFOWMLEVELTRGRETAIN { get { return m_FIFOWMLEVELTRGRETAIN; } set { m_FIFOWMLEVELTRGRETAIN = value; SetRegisterField(0x30, CAAZZ366BMP.FIFOWMLevelTrgRetain, value, "FIFOWMLEVELTRGRETAIN"); } }
        private bool m_STAMP;
        /// <summary>
        /// Register 0x32 holds STAMP, STSIGN and the byte-valued STAXIS.
        /// </summary>
        public bool STAMP { get { return m_STAMP; } set { m_STAMP = value; SetRegisterField(0x32, CAAZZ366BMP.StAmp, Convert.ToByte(value), "STAMP"); } }
        private bool m_STSIGN;
        public bool STSIGN { get { return m_STSIGN; } set { m_STSIGN = value; SetRegisterField(0x32, CAAZZ366BMP.StSign, Convert.ToByte(value), "STSIGN"); } }
        private byte m_STAXIS;
        public byte STAXIS { get { return m_STAXIS; } set { m_STAXIS = value; SetRegisterField(0x32, CAAZZ366BMP.StAxis, value, "STAXIS"); } }
        private byte m_EEREMAIN;
        /// <summary>
        /// Register 0x33 holds five fields: EEREMAIN, EELOAD, EEREADY, EEPROGTRIG and EEPROGMODE.
        /// Setting any one re-stores or re-sends the others' cached bits with it.
        /// </summary>
        public byte EEREMAIN { get { return m_EEREMAIN; } set { m_EEREMAIN = value; SetRegisterField(0x33, CAAZZ366BMP.EERemain, value, "EEREMAIN"); } }
        private bool m_EELOAD;
        public bool EELOAD { get { return m_EELOAD; } set { m_EELOAD = value; SetRegisterField(0x33, CAAZZ366BMP.EELoad, Convert.ToByte(value), "EELOAD"); } }
        private bool m_EEREADY;
        public bool EEREADY { get { return m_EEREADY; } set { m_EEREADY = value; SetRegisterField(0x33, CAAZZ366BMP.EEReady, Convert.ToByte(value), "EEREADY"); } }
        private bool m_EEPROGTRIG;
        public bool EEPROGTRIG { get { return m_EEPROGTRIG; } set { m_EEPROGTRIG = value; SetRegisterField(0x33, CAAZZ366BMP.EEProgTrig, Convert.ToByte(value), "EEPROGTRIG"); } }
        private bool m_EEPROGMODE;
        public bool EEPROGMODE { get { return m_EEPROGMODE; } set { m_EEPROGMODE = value; SetRegisterField(0x33, CAAZZ366BMP.EEProgMode, Convert.ToByte(value), "EEPROGMODE"); } }
        private bool m_I2CWDTEN;
        /// <summary>
        /// I2CWDTEN, I2CWDTSEL and SPI3 share register 0x34.
        /// </summary>
        public bool I2CWDTEN { get { return m_I2CWDTEN; } set { m_I2CWDTEN = value; SetRegisterField(0x34, CAAZZ366BMP.I2CWdtEn, Convert.ToByte(value), "I2CWDTEN"); } }
        private bool m_I2CWDTSEL;
        public bool I2CWDTSEL { get { return m_I2CWDTSEL; } set { m_I2CWDTSEL = value; SetRegisterField(0x34, CAAZZ366BMP.I2CWdtSel, Convert.ToByte(value), "I2CWDTSEL"); } }
        private bool m_SPI3;
        public bool SPI3 { get { return m_SPI3; } set { m_SPI3 = value; SetRegisterField(0x34, CAAZZ366BMP.Spi3, Convert.ToByte(value), "SPI3"); } }
        private bool m_EXTMODE;
        /// <summary>
        /// Register 0x35 holds EXTMODE, ALLOWUPPER, MAP2LOWER and the byte-valued MAGICNUMBER.
        /// </summary>
        public bool EXTMODE { get { return m_EXTMODE; } set { m_EXTMODE = value; SetRegisterField(0x35, CAAZZ366BMP.ExtMode, Convert.ToByte(value), "EXTMODE"); } }
        private bool m_ALLOWUPPER;
        public bool ALLOWUPPER { get { return m_ALLOWUPPER; } set { m_ALLOWUPPER = value; SetRegisterField(0x35, CAAZZ366BMP.AllowUpper, Convert.ToByte(value), "ALLOWUPPER"); } }
        private bool m_MAP2LOWER;
        public bool MAP2LOWER { get { return m_MAP2LOWER; } set { m_MAP2LOWER = value; SetRegisterField(0x35, CAAZZ366BMP.Map2Lower, Convert.ToByte(value), "MAP2LOWER"); } }
        private byte m_MAGICNUMBER;
        public byte MAGICNUMBER { get { return m_MAGICNUMBER; } set { m_MAGICNUMBER = value; SetRegisterField(0x35, CAAZZ366BMP.MagicNumber, value, "MAGICNUMBER"); } }
        private bool m_OFFSETRESET;
        /// <summary>
        /// Register 0x36 holds six fields: OFFSETRESET, the byte-valued CALTRIGGER, CALRDY, HPXEN,
        /// HPYEN and HPZEN.
        /// </summary>
        public bool OFFSETRESET { get { return m_OFFSETRESET; } set { m_OFFSETRESET = value; SetRegisterField(0x36, CAAZZ366BMP.OffsetReset, Convert.ToByte(value), "OFFSETRESET"); } }
        private byte m_CALTRIGGER;
        public byte CALTRIGGER { get { return m_CALTRIGGER; } set { m_CALTRIGGER = value; SetRegisterField(0x36, CAAZZ366BMP.CalTrigger, value, "CALTRIGGER"); } }
        private bool m_CALRDY;
        public bool CALRDY { get { return m_CALRDY; } set { m_CALRDY = value; SetRegisterField(0x36, CAAZZ366BMP.CalRdy, Convert.ToByte(value), "CALRDY"); } }
        private bool m_HPXEN;
        public bool HPXEN { get { return m_HPXEN; } set { m_HPXEN = value; SetRegisterField(0x36, CAAZZ366BMP.HpXEn, Convert.ToByte(value), "HPXEN"); } }
        private bool m_HPYEN;
        public bool HPYEN { get { return m_HPYEN; } set { m_HPYEN = value; SetRegisterField(0x36, CAAZZ366BMP.HpYEn, Convert.ToByte(value), "HPYEN"); } }
        private bool m_HPZEN;
        public bool HPZEN { get { return m_HPZEN; } set { m_HPZEN = value; SetRegisterField(0x36, CAAZZ366BMP.HpZEn, Convert.ToByte(value), "HPZEN"); } }
        private byte m_OFFSETTARGETZ;
        /// <summary>
        /// Register 0x37 holds three byte-valued offset targets and the boolean CUTOFF.
        /// </summary>
        public byte OFFSETTARGETZ { get { return m_OFFSETTARGETZ; } set { m_OFFSETTARGETZ = value; SetRegisterField(0x37, CAAZZ366BMP.OffsetTargetZ, value, "OFFSETTARGETZ"); } }
        private byte m_OFFSETTARGETY;
        public byte OFFSETTARGETY { get { return m_OFFSETTARGETY; } set { m_OFFSETTARGETY = value; SetRegisterField(0x37, CAAZZ366BMP.OffsetTargetY, value, "OFFSETTARGETY"); } }
        private byte m_OFFSETTARGETX;
        public byte OFFSETTARGETX { get { return m_OFFSETTARGETX; } set { m_OFFSETTARGETX = value; SetRegisterField(0x37, CAAZZ366BMP.OffsetTargetX, value, "OFFSETTARGETX"); } }
        private bool m_CUTOFF;
        public bool CUTOFF { get { return m_CUTOFF; } set { m_CUTOFF = value; SetRegisterField(0x37, CAAZZ366BMP.CutOff, Convert.ToByte(value), "CUTOFF"); } }
        private sbyte m_OFFSETX;
        /// <summary>
        /// The signed offset is cast to byte, which in the default unchecked context keeps the
        /// two's-complement bits. For example, -1 becomes 0xFF and -128 becomes 0x80, and that byte
        /// is what SetParamValue receives for register 0x39.
        /// </summary>
        public sbyte OFFSETX { get { return m_OFFSETX; } set { m_OFFSETX = value; SetRegisterField(0x39, CAAZZ366BMP.OffsetX, (byte)value, "OFFSETX"); } }
        private sbyte m_OFFSETY;
        /// <summary>
        /// OFFSETY uses the same cast and, like OFFSETX, targets register 0x39, each through its
        /// own descriptor.
        /// </summary>
        public sbyte OFFSETY { get { return m_OFFSETY; } set { m_OFFSETY = value; SetRegisterField(0x39, CAAZZ366BMP.OffsetY, (byte)value, "OFFSETY"); } }
        private sbyte m_OFFSETZ;
        /// <summary>
        /// OFFSETZ uses the same sbyte-to-byte cast on register 0x3A.
        /// </summary>
        public sbyte OFFSETZ { get { return m_OFFSETZ; } set { m_OFFSETZ = value; SetRegisterField(0x3A, CAAZZ366BMP.OffsetZ, (byte)value, "OFFSETZ"); } }
        private byte m_GP0;
        /// <summary>
        /// GP0 and GP1 each own a whole register, 0x3B and 0x3C.
        /// </summary>
        public byte GP0 { get { return m_GP0; } set { m_GP0 = value; SetRegisterField(0x3B, WholeRegister, value, "GP0"); } }
        private byte m_GP1;
        public byte GP1 { get { return m_GP1; } set { m_GP1 = value; SetRegisterField(0x3C, WholeRegister, value, "GP1"); } }
        private byte m_FIFOOPERATIONMODE;
        /// <summary>
        /// Register 0x3E holds four fields whose property names differ from their descriptor names.
        /// FIFOOPERATIONMODE uses FIFOMode, FTA uses FIFOTrgAction and FTS uses FIFOTrgSource, and
        /// the notification strings follow the property names.
        /// </summary>
        public byte FIFOOPERATIONMODE { get { return m_FIFOOPERATIONMODE; } set { m_FIFOOPERATIONMODE = value; SetRegisterField(0x3E, CAAZZ366BMP.FIFOMode, value, "FIFOOPERATIONMODE"); } }
        private byte m_FTA;
        public byte FTA { get { return m_FTA; } set { m_FTA = value; SetRegisterField(0x3E, CAAZZ366BMP.FIFOTrgAction, value, "FTA"); } }
        private byte m_FTS;
        public byte FTS { get { return m_FTS; } set { m_FTS = value; SetRegisterField(0x3E, CAAZZ366BMP.FIFOTrgSource, value, "FTS"); } }
        private byte m_FIFODATASEL;
        public byte FIFODATASEL { get { return m_FIFODATASEL; } set { m_FIFODATASEL = value; SetRegisterField(0x3E, CAAZZ366BMP.FIFODatasel, value, "FIFODATASEL"); } }
        private byte m_FIFODATA;
        /// <summary>
        /// FIFODATA owns the whole of register 0x3F. In transmit mode, setting it sends a byte to
        /// that register.
        /// </summary>
        public byte FIFODATA { get { return m_FIFODATA; } set { m_FIFODATA = value; SetRegisterField(0x3F, WholeRegister, value, "FIFODATA"); } }
        private byte m_A_OFF_XLSB;
        /// <summary>
        /// The three A_OFF LSB fields each sit in their own register, 0x4A to 0x4C.
        /// </summary>
        public byte A_OFF_XLSB { get { return m_A_OFF_XLSB; } set { m_A_OFF_XLSB = value; SetRegisterField(0x4A, CAAZZ366BMP.AOFFXLSB, value, "A_OFF_XLSB"); } }
        private byte m_A_OFF_YLSB;
        public byte A_OFF_YLSB { get { return m_A_OFF_YLSB; } set { m_A_OFF_YLSB = value; SetRegisterField(0x4B, CAAZZ366BMP.AOFFYLSB, value, "A_OFF_YLSB"); } }
        private byte m_A_OFF_ZLSB;
        public byte A_OFF_ZLSB { get { return m_A_OFF_ZLSB; } set { m_A_OFF_ZLSB = value; SetRegisterField(0x4C, CAAZZ366BMP.AOFFZLSB, value, "A_OFF_ZLSB"); } }
        private byte m_A_OFF_XMSB;
        /// <summary>
        /// The three A_OFF MSB fields share register 0x4D, so each setter carries the other two's
        /// cached bits.
        /// </summary>
        public byte A_OFF_XMSB { get { return m_A_OFF_XMSB; } set { m_A_OFF_XMSB = value; SetRegisterField(0x4D, CAAZZ366BMP.AOFFXMSB, value, "A_OFF_XMSB"); } }
        private byte m_A_OFF_YMSB;
        public byte A_OFF_YMSB { get { return m_A_OFF_YMSB; } set { m_A_OFF_YMSB = value; SetRegisterField(0x4D, CAAZZ366BMP.AOFFYMSB, value, "A_OFF_YMSB"); } }
        private byte m_A_OFF_ZMSB;
        public byte A_OFF_ZMSB { get { return m_A_OFF_ZMSB; } set { m_A_OFF_ZMSB = value; SetRegisterField(0x4D, CAAZZ366BMP.AOFFZMSB, value, "A_OFF_ZMSB"); } }
        private byte m_D_GAIN_XLSB;
        /// <summary>
        /// The D_GAIN LSB fields sit in registers 0x51 to 0x53. The Y and Z MSB fields share 0x54,
        /// and the X MSB field sits at 0x55.
        /// </summary>
        public byte D_GAIN_XLSB { get { return m_D_GAIN_XLSB; } set { m_D_GAIN_XLSB = value; SetRegisterField(0x51, CAAZZ366BMP.DGAINXLSB, value, "D_GAIN_XLSB"); } }
        private byte m_D_GAIN_YLSB;
        public byte D_GAIN_YLSB { get { return m_D_GAIN_YLSB; } set { m_D_GAIN_YLSB = value; SetRegisterField(0x52, CAAZZ366BMP.DGAINYLSB, value, "D_GAIN_YLSB"); } }
        private byte m_D_GAIN_ZLSB;
        public byte D_GAIN_ZLSB { get { return m_D_GAIN_ZLSB; } set { m_D_GAIN_ZLSB = value; SetRegisterField(0x53, CAAZZ366BMP.DGAINZLSB, value, "D_GAIN_ZLSB"); } }
        private byte m_D_GAIN_YMSB;
        public byte D_GAIN_YMSB { get { return m_D_GAIN_YMSB; } set { m_D_GAIN_YMSB = value; SetRegisterField(0x54, CAAZZ366BMP.DGAINYMSB, value, "D_GAIN_YMSB"); } }
        private byte m_D_GAIN_ZMSB;
        public byte D_GAIN_ZMSB { get { return m_D_GAIN_ZMSB; } set { m_D_GAIN_ZMSB = value; SetRegisterField(0x54, CAAZZ366BMP.DGAINZMSB, value, "D_GAIN_ZMSB"); } }
        private byte m_D_GAIN_XMSB;
        /// <summary>
        /// D_GAIN_XMSB and D_OFF_XMSB share register 0x55. The declarations here do not follow
        /// register order, so find fields that share a byte by their index, not by where they are
        /// declared.
        /// </summary>
        public byte D_GAIN_XMSB { get { return m_D_GAIN_XMSB; } set { m_D_GAIN_XMSB = value; SetRegisterField(0x55, CAAZZ366BMP.DGAINXMSB, value, "D_GAIN_XMSB"); } }
        private byte m_D_OFF_XMSB;
        public byte D_OFF_XMSB { get { return m_D_OFF_XMSB; } set { m_D_OFF_XMSB = value; SetRegisterField(0x55, CAAZZ366BMP.DOFFXMSB, value, "D_OFF_XMSB"); } }
        private byte m_D_OFF_YMSB;
        /// <summary>
        /// D_OFF_YMSB and D_OFF_ZMSB share register 0x56. The D_OFF LSB fields follow at 0x57 to
        /// 0x59.
        /// </summary>
        public byte D_OFF_YMSB { get { return m_D_OFF_YMSB; } set { m_D_OFF_YMSB = value; SetRegisterField(0x56, CAAZZ366BMP.DOFFYMSB, value, "D_OFF_YMSB"); } }
        private byte m_D_OFF_ZMSB;
        public byte D_OFF_ZMSB { get { return m_D_OFF_ZMSB; } set { m_D_OFF_ZMSB = value; SetRegisterField(0x56, CAAZZ366BMP.DOFFZMSB, value, "D_OFF_ZMSB"); } }
        private byte m_D_OFF_XLSB;
        public byte D_OFF_XLSB { get { return m_D_OFF_XLSB; } set { m_D_OFF_XLSB = value; SetRegisterField(0x57, CAAZZ366BMP.DOFFXLSB, value, "D_OFF_XLSB"); } }
        private byte m_D_OFF_YLSB;
        public byte D_OFF_YLSB { get { return m_D_OFF_YLSB; } set { m_D_OFF_YLSB = value; SetRegisterField(0x58, CAAZZ366BMP.DOFFYLSB, value, "D_OFF_YLSB"); } }
        private byte m_D_OFF_ZLSB;
        /// <summary>
        /// Index 0x59 is the highest register any setter here touches, so byRegValue needs at least
        /// 0x5A (90) entries.
        /// </summary>
        public byte D_OFF_ZLSB { get { return m_D_OFF_ZLSB; } set { m_D_OFF_ZLSB = value; SetRegisterField(0x59, CAAZZ366BMP.DOFFZLSB, value, "D_OFF_ZLSB"); } }
        private Range m_RANGESEL;
        /// <summary>
        /// RANGESEL and BANDWIDTH take enum values. The cast to byte passes the enum's underlying
        /// number as the field value, while the backing field keeps the enum itself for the getter.
        /// </summary>
        public Range RANGESEL { get { return m_RANGESEL; } set { m_RANGESEL = value; SetRegisterField(0x0F, CAAZZ366BMP.RangeSel, (byte)value, "RANGESEL"); } }
        private BW m_BANDWIDTH;
        /// <summary>
        /// BANDWIDTH does the same for register 0x10 through the Bandwidth descriptor.
        /// </summary>
        public BW BANDWIDTH { get { return m_BANDWIDTH; } set { m_BANDWIDTH = value; SetRegisterField(0x10, CAAZZ366BMP.Bandwidth, (byte)value, "BANDWIDTH"); } }
    }
}
