/*
 * Keeps a register image of a gyroscope chip and exposes each bit field as a property that views
 * can bind to. Each setter stores its backing field, then passes a register index, a ParamDesc and
 * the value to SetRegisterField, which builds the new register byte. What happens next depends on
 * the instance. A shadow map keeps the byte and notifies its views. A live map either writes the
 * byte to the chip or, when bTransmittoBoard is off, reports the value through
 * EvtGyroASICProperty. Bytes read from the chip enter through the indexer, which stores them and
 * calls AssignInterpretedValue. RemapBitMask can rewrite the shared ParamDesc objects at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using XMLConfigData;

namespace PrilaVo
{
    /// <summary>
    /// The register map of the gyroscope: its fields as AssignInterpretedValue decodes them, each
    /// at the register index and bit field of its case; the range, bandwidth (0x10), power-mode
    /// (LPM1 0x11, LPM2 0x12) and FIFO values.
    /// </summary>
    public partial class CAAZF271MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// The enum values are the raw codes the setters cast to byte, so their order must match
        /// the chip's encoding. Range_2000 is 0 and each later member is one higher.
        /// </summary>
        public enum Range : byte { Range_2000 = 0, Range_1000, Range_500, Range_250, Range_125 }
        /// <summary>
        /// BANDWIDTH writes these codes unchanged. Each name pairs an output rate with a filter
        /// bandwidth, and codes 6 and 7 fall back to the 200 and 100 rates.
        /// </summary>
        public enum BW : byte { ODR2000_Unfiltered = 0, ODR2000_BW230, ODR1000_BW116, ODR400_BW47, ODR200_BW23, ODR100_BW12, ODR200_BW64, ODR100_BW32 }
        /// <summary>
        /// SLEEPDUR writes these codes unchanged, and code 0 is the shortest duration.
        /// </summary>
        public enum SleepDuration : byte { Dur_2ms = 0, Dur_4ms, Dur_5ms, Dur_8ms, Dur_10ms, Dur_15ms, Dur_18ms, Dur_20ms }
        /// <summary>
        /// In AutoSleepDuration, code 0 is NotAllowed. From code 1 on, the names grow from 4 ms to
        /// 40 ms.
        /// </summary>
        public enum AutoSleepDuration : byte { NotAllowed = 0, Dur_4ms, Dur_5ms, Dur_8ms, Dur_10ms, Dur_15ms, Dur_20ms, Dur_40ms }
        /// <summary>
        /// Names for data-select codes 0..3. FIFODATASEL takes a plain byte, so these values have
        /// to be cast when used.
        /// </summary>
        public enum GyroFIFODataSelect : byte { FIFO_RGB_EN = 0, FIFO_R_EN, FIFO_G_EN, FIFO_B_EN }
        /// <summary>
        /// Codes 0..2 of the FIFO operating mode. FIFOMODE also takes a plain byte.
        /// </summary>
        public enum GyroFIFOOperatingModes : byte { Bypass = 0, FIFO, Stream }
        public enum GyroFIFOInterruptSettings : byte { WITHOUTINTERRUPTS = 0, WITHINTERRUPTS }

        /// <summary>
        /// Carries a field name and its value as an int. SetRegisterField raises it in a live map
        /// when bTransmittoBoard is off, and MODE raises it under the name "POWERMODE".
        /// </summary>
        public delegate void AsicProperty(string prop, int value);
        /// <summary>
        /// Carries only a register index. A shadow map raises it from SetRegisterField when
        /// bUpdateControl is off.
        /// </summary>
        public delegate void BinaryViewUpdate(byte byindex);

        /// <summary>
        /// Static, so every instance of this class shares the same subscribers.
        /// </summary>
        public static event AsicProperty EvtGyroASICProperty;
        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        /// <summary>
        /// The register image, indexed by register address, 0x80 bytes by default. MemorymapSize
        /// can replace it with a zeroed array of another length.
        /// </summary>
        private byte[] byRegValue = new byte[0x80];
        /// <summary>
        /// Fixed at construction. It chooses between the shadow path and the live path in
        /// SetRegisterField.
        /// </summary>
        private readonly bool bShadowMemoryMap;
        /// <summary>
        /// The chip object that receives live-map writes.
        /// </summary>
        private readonly CAAZF271 oCAAZF271;

        /// <summary>
        /// Public switch for a live map, on by default. True sends merged bytes to the chip; false
        /// turns setter calls into EvtGyroASICProperty notices.
        /// </summary>
        public bool bTransmittoBoard = true;
        /// <summary>
        /// Shadow maps only. True sends PropertyChanged notices for the field and for the whole
        /// object; false raises the binary-view event with the register index.
        /// </summary>
        public bool bUpdateControl;
        public bool FirstTimeUpdate { get; set; }

        /// <summary>
        /// bMemorymap sets whether this instance is the shadow map. CAAZF271BMP.Initialize runs for
        /// every instance built, live or shadow.
        /// </summary>
        public CAAZF271MMP(CAAZF271 refCAAZF271, bool bMemorymap)
        {
            oCAAZF271 = refCAAZF271;
            bShadowMemoryMap = bMemorymap;
            CAAZF271BMP.Initialize();
        }

        /// <summary>Normal mode: suspend, deep-suspend and fast-power-up bits cleared.</summary>
        public bool NORMALMODE
        {
            set
            {
                // Any assigned value is ignored. A set writes 0 into the bits under mask 0xA0 of
                // register 0x11 (bits 5 and 7), then clears FASTPOWERUP, which issues a second
                // SetRegisterField at 0x12.
                SetRegisterField(0x11, PowerModeBits, 0, "NORMALMODE");
                FASTPOWERUP = false;
            }
        }

        /// <summary>
        /// One descriptor covers two non-adjacent bits, 0x80 and 0x20. BitPosition 5 is the lower
        /// of the two. It is private to this class, so RemapBitMask cannot move it.
        /// </summary>
        private static readonly ParamDesc PowerModeBits = new ParamDesc { BitPosition = 5, BitMask = 0xA0 };

        /// <summary>Tells the views the power mode the LPM1 and LPM2 registers hold.</summary>
        public bool MODE
        {
            // Any assigned value is ignored, and the code is computed from the backing fields
            // rather than the image. SUSPEND with FASTPOWERUP gives 2, SUSPEND alone gives 1,
            // DEEPSUSPEND without SUSPEND gives 3, and anything else gives 0. SUSPEND wins when
            // both are set.
            set { EvtGyroASICProperty?.Invoke("POWERMODE", SUSPEND ? (FASTPOWERUP ? 2 : 1) : DEEPSUSPEND ? 3 : 0); }
        }

        /// <summary>Starts the built-in self test (trig_bist, bit 0 of register 0x3C).</summary>
        public bool SelfTest
        {
            // Convert.ToByte maps true to 1 and false to 0, so setting false writes a cleared bit
            // 0 to 0x3C.
            set { SetRegisterField(0x3C, TrigBist, Convert.ToByte(value), "SelfTest"); }
        }

        /// <summary>
        /// Private descriptor, like PowerModeBits and WholeRegister, so a remap from the
        /// configuration file leaves it where it is.
        /// </summary>
        private static readonly ParamDesc TrigBist = new ParamDesc { BitPosition = 0, BitMask = 0x01 };

        /// <summary>
        /// Offsets are split over OFC1..OFC4 and trim_gp0: X is msb &lt;&lt; 4 | mid &lt;&lt; 2 | two lsb
        /// bits, Y msb &lt;&lt; 4 | mid &lt;&lt; 1 | one lsb bit.
        /// </summary>
        private const int _xMsbShift = 4, _xMidShift = 2, _yMsbShift = 4, _yMidShift = 1;

        /// <summary>
        /// Each rate is a signed little-endian word: the LSB at the even index and the MSB at the
        /// next one.
        /// </summary>
        public short RATEX { get { return Rate(2); } }
        public short RATEY { get { return Rate(4); } }
        public short RATEZ { get { return Rate(6); } }

        private short Rate(int lsbIndex)
        {
            // The OR is done in int and the cast keeps the low 16 bits, so an MSB of 0x80 or more
            // gives a negative rate. For example, bytes 0x10 and 0xFF give 0xFF10 = -240.
            return (short)(byRegValue[lsbIndex] | byRegValue[lsbIndex + 1] << 8);
        }

        /// <summary>Tells the views that a rate word (registers 0x02..0x07) changed.</summary>
        private void MapData(byte index)
        {
            // Indexes below 4 map to RATEX, 4 and 5 to RATEY, and 6 and above to RATEZ. Both bytes
            // of a word therefore raise the same name.
            OnPropertyChanged(index < 4 ? "RATEX" : index < 6 ? "RATEY" : "RATEZ");
        }

        /// <summary>Moves fields to the addresses and bits the configuration file gives.</summary>
        public void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            // Entries are matched to CAAZF271BMP fields by name through reflection.
            foreach (BitMask bitMask in remapBitMaskList)
            {
                var field = typeof(CAAZF271BMP).GetField(bitMask.Name);
                // A name with no matching public field, or a field whose value is not a ParamDesc,
                // is skipped without an error.
                if (field == null || !(field.GetValue(null) is ParamDesc desc))
                    continue;
                // The shared descriptor object is changed in place, so every later SetParamValue
                // call that receives it uses the new position and mask.
                desc.Address = bitMask.Address;
                desc.BitPosition = bitMask.BitPosition;
                // The mask is built from length and position. BitLength 3 at BitPosition 2 gives
                // ((1<<3)-1)<<2 = 0x1C, and the cast keeps only the low eight bits.
                desc.BitMask = (byte)(((1 << bitMask.BitLength) - 1) << bitMask.BitPosition);
            }
        }

        /// <summary>
        /// Merges a field into its register byte: in a shadow map the byte is kept and the views
        /// are told; otherwise the byte goes to the chip when bTransmittoBoard is set, else the views are told the value read.
        /// </summary>
        private void SetRegisterField(byte index, ParamDesc field, byte value, string name)
        {
            // Builds the new byte from the current image byte, the descriptor and the value. In a
            // live map the image is read here but not written.
            byte registerValue = CAAZF271BMP.SetParamValue(byRegValue[index], field, value);
            if (bShadowMemoryMap)
            {
                // Only a shadow map stores the merged byte. A live map keeps the byte last put in
                // through the indexer or MemoryMap.
                byRegValue[index] = registerValue;
                if (bUpdateControl)
                {
                    // The named notice for the one property that was set.
                    OnPropertyChanged(name);
                    // The texts of the views are worked out from the fields.
                    OnPropertyChanged(string.Empty);
                }
                else
                    EvtBinaryViewUpdate?.Invoke(index);
            }
            else if (bTransmittoBoard)
            {
                // Sends the merged byte for this register to the chip. The image keeps its earlier
                // byte.
                oCAAZF271.Write(index, registerValue);
            }
            else
            {
                // A value read back from the chip: the views select it.
                EvtGyroASICProperty?.Invoke(name, value);
            }
        }

        /// <summary>
        /// Whole-byte descriptor for single-value registers such as the ID, temperature, reset, MSB
        /// and FIFO data registers. It is private here, so RemapBitMask cannot reach it.
        /// </summary>
        private static readonly ParamDesc WholeRegister = new ParamDesc { BitPosition = 0, BitMask = 0xFF };

        /// <summary>
        /// A null or empty name follows the INotifyPropertyChanged rule that all properties of the
        /// object changed. Nothing happens when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Returns the array itself, not a copy. Writes into it skip the indexer and
        /// AssignInterpretedValue, so no views are told.
        /// </summary>
        public byte[] MemoryMap { get { return byRegValue; } }

        public byte MemorymapSize
        {
            // The length is cast to byte, so 128 reads back as 0x80, and a length of 256 or more
            // would wrap.
            get { return (byte)byRegValue.Length; }
            // Replaces the image with a new zeroed array. The old bytes are lost, and no event is
            // raised.
            set { byRegValue = new byte[value]; }
        }

        /// <summary>Takes a byte read back from the chip and decodes the fields of its register.</summary>
        public byte this[byte index]
        {
            // An index at or past the array length throws IndexOutOfRangeException.
            get { return byRegValue[index]; }
            set
            {
                // The byte is stored before decoding, so AssignInterpretedValue reads the new
                // value from the image.
                byRegValue[index] = value;
                AssignInterpretedValue(index);
            }
        }


        /// <summary>
        /// The assembled offsets and GP0 have no single register. Their setters only notify the
        /// views and never touch the image.
        /// </summary>
        private short m_OFFSETX;
        public short OFFSETX { get { return m_OFFSETX; } set { m_OFFSETX = value; OnPropertyChanged("OFFSETX"); } }
        private short m_OFFSETY;
        public short OFFSETY { get { return m_OFFSETY; } set { m_OFFSETY = value; OnPropertyChanged("OFFSETY"); } }
        private short m_OFFSETZ;
        public short OFFSETZ { get { return m_OFFSETZ; } set { m_OFFSETZ = value; OnPropertyChanged("OFFSETZ"); } }
        private ushort m_GP0;
        /// <summary>
        /// Notifies with the name "GP0", as the offset properties do with their own names.
        /// </summary>
        public ushort GP0 { get { return m_GP0; } set { m_GP0 = value; OnPropertyChanged("GP0"); } }
        private byte m_CHIPID;
        /// <summary>
        /// Every field setter updates its backing field first. Getters and MODE therefore report
        /// the new value even in a live map, where the image byte stays as it was.
        /// </summary>
        public byte CHIPID { get { return m_CHIPID; } set { m_CHIPID = value; SetRegisterField(0x00, WholeRegister, value, "CHIPID"); } }
        private byte m_REVISIONID;
        public byte REVISIONID { get { return m_REVISIONID; } set { m_REVISIONID = value; SetRegisterField(0x01, WholeRegister, value, "REVISIONID"); } }
        private byte m_TEMPERATURE;
        /// <summary>
        /// The raw byte of register 0x08. No conversion to a temperature is done here.
        /// </summary>
        public byte TEMPERATURE { get { return m_TEMPERATURE; } set { m_TEMPERATURE = value; SetRegisterField(0x08, WholeRegister, value, "TEMPERATURE"); } }
        private bool m_TURN2INT;
        /// <summary>
        /// Register 0x09 holds eight interrupt status flags. Each setter passes 0 or 1 with its own
        /// descriptor, so one set changes only the bits that descriptor selects.
        /// </summary>
        public bool TURN2INT { get { return m_TURN2INT; } set { m_TURN2INT = value; SetRegisterField(0x09, CAAZF271BMP.Turn2Int, Convert.ToByte(value), "TURN2INT"); } }
        private bool m_TURN1INT;
        public bool TURN1INT { get { return m_TURN1INT; } set { m_TURN1INT = value; SetRegisterField(0x09, CAAZF271BMP.Turn1Int, Convert.ToByte(value), "TURN1INT"); } }
        private bool m_STAPINT;
        public bool STAPINT { get { return m_STAPINT; } set { m_STAPINT = value; SetRegisterField(0x09, CAAZF271BMP.StapInt, Convert.ToByte(value), "STAPINT"); } }
        private bool m_DTAPINT;
        public bool DTAPINT { get { return m_DTAPINT; } set { m_DTAPINT = value; SetRegisterField(0x09, CAAZF271BMP.DtapInt, Convert.ToByte(value), "DTAPINT"); } }
        private bool m_SHAKEINT;
        public bool SHAKEINT { get { return m_SHAKEINT; } set { m_SHAKEINT = value; SetRegisterField(0x09, CAAZF271BMP.ShakeInt, Convert.ToByte(value), "SHAKEINT"); } }
        private bool m_ANYINT;
        public bool ANYINT { get { return m_ANYINT; } set { m_ANYINT = value; SetRegisterField(0x09, CAAZF271BMP.AnyInt, Convert.ToByte(value), "ANYINT"); } }
        private bool m_HIGHINT;
        public bool HIGHINT { get { return m_HIGHINT; } set { m_HIGHINT = value; SetRegisterField(0x09, CAAZF271BMP.HighInt, Convert.ToByte(value), "HIGHINT"); } }
        private bool m_CONSTINT;
        public bool CONSTINT { get { return m_CONSTINT; } set { m_CONSTINT = value; SetRegisterField(0x09, CAAZF271BMP.ConstInt, Convert.ToByte(value), "CONSTINT"); } }
        private bool m_DATAINT;
        /// <summary>
        /// 0x0A mixes four status flags (data, auto offset, fast offset, FIFO) with the sign and
        /// first-axis bits of TURN2.
        /// </summary>
        public bool DATAINT { get { return m_DATAINT; } set { m_DATAINT = value; SetRegisterField(0x0A, CAAZF271BMP.DataInt, Convert.ToByte(value), "DATAINT"); } }
        private bool m_AUTOOFFSETINT;
        public bool AUTOOFFSETINT { get { return m_AUTOOFFSETINT; } set { m_AUTOOFFSETINT = value; SetRegisterField(0x0A, CAAZF271BMP.AutoOffsetInt, Convert.ToByte(value), "AUTOOFFSETINT"); } }
        private bool m_FASTOFFSETINT;
        public bool FASTOFFSETINT { get { return m_FASTOFFSETINT; } set { m_FASTOFFSETINT = value; SetRegisterField(0x0A, CAAZF271BMP.FastOffsetInt, Convert.ToByte(value), "FASTOFFSETINT"); } }
        private bool m_FIFOINT;
        public bool FIFOINT { get { return m_FIFOINT; } set { m_FIFOINT = value; SetRegisterField(0x0A, CAAZF271BMP.FifoInt, Convert.ToByte(value), "FIFOINT"); } }
        private bool m_TURN2SIGN;
        public bool TURN2SIGN { get { return m_TURN2SIGN; } set { m_TURN2SIGN = value; SetRegisterField(0x0A, CAAZF271BMP.Turn2_Sign, Convert.ToByte(value), "TURN2SIGN"); } }
        private bool m_TURN2FIRSTZ;
        public bool TURN2FIRSTZ { get { return m_TURN2FIRSTZ; } set { m_TURN2FIRSTZ = value; SetRegisterField(0x0A, CAAZF271BMP.Turn2_FirstZ, Convert.ToByte(value), "TURN2FIRSTZ"); } }
        private bool m_TURN2FIRSTY;
        public bool TURN2FIRSTY { get { return m_TURN2FIRSTY; } set { m_TURN2FIRSTY = value; SetRegisterField(0x0A, CAAZF271BMP.Turn2_FirstY, Convert.ToByte(value), "TURN2FIRSTY"); } }
        private bool m_TURN2FIRSTX;
        public bool TURN2FIRSTX { get { return m_TURN2FIRSTX; } set { m_TURN2FIRSTX = value; SetRegisterField(0x0A, CAAZF271BMP.Turn2_FirstX, Convert.ToByte(value), "TURN2FIRSTX"); } }
        private bool m_TAPSIGN;
        /// <summary>
        /// 0x0B holds the sign and first-axis bits of tap and any motion, in the same pattern used
        /// by 0x0C and 0x0D.
        /// </summary>
        public bool TAPSIGN { get { return m_TAPSIGN; } set { m_TAPSIGN = value; SetRegisterField(0x0B, CAAZF271BMP.TapSign, Convert.ToByte(value), "TAPSIGN"); } }
        private bool m_TAPFIRSTZ;
        public bool TAPFIRSTZ { get { return m_TAPFIRSTZ; } set { m_TAPFIRSTZ = value; SetRegisterField(0x0B, CAAZF271BMP.TapFirstZ, Convert.ToByte(value), "TAPFIRSTZ"); } }
        private bool m_TAPFIRSTY;
        public bool TAPFIRSTY { get { return m_TAPFIRSTY; } set { m_TAPFIRSTY = value; SetRegisterField(0x0B, CAAZF271BMP.TapFirstY, Convert.ToByte(value), "TAPFIRSTY"); } }
        private bool m_TAPFIRSTX;
        public bool TAPFIRSTX { get { return m_TAPFIRSTX; } set { m_TAPFIRSTX = value; SetRegisterField(0x0B, CAAZF271BMP.TapFirstX, Convert.ToByte(value), "TAPFIRSTX"); } }
        private bool m_ANYSIGN;
        public bool ANYSIGN { get { return m_ANYSIGN; } set { m_ANYSIGN = value; SetRegisterField(0x0B, CAAZF271BMP.AnySign, Convert.ToByte(value), "ANYSIGN"); } }
        private bool m_ANYFIRSTZ;
        public bool ANYFIRSTZ { get { return m_ANYFIRSTZ; } set { m_ANYFIRSTZ = value; SetRegisterField(0x0B, CAAZF271BMP.AnyFirstZ, Convert.ToByte(value), "ANYFIRSTZ"); } }
        private bool m_ANYFIRSTY;
        public bool ANYFIRSTY { get { return m_ANYFIRSTY; } set { m_ANYFIRSTY = value; SetRegisterField(0x0B, CAAZF271BMP.AnyFirstY, Convert.ToByte(value), "ANYFIRSTY"); } }
        private bool m_ANYFIRSTX;
        public bool ANYFIRSTX { get { return m_ANYFIRSTX; } set { m_ANYFIRSTX = value; SetRegisterField(0x0B, CAAZF271BMP.AnyFirstX, Convert.ToByte(value), "ANYFIRSTX"); } }
        private bool m_CONSTSIGN;
        /// <summary>
        /// 0x0C holds the sign and first-axis bits of the CONST and HIGH events.
        /// </summary>
        public bool CONSTSIGN { get { return m_CONSTSIGN; } set { m_CONSTSIGN = value; SetRegisterField(0x0C, CAAZF271BMP.ConstSign, Convert.ToByte(value), "CONSTSIGN"); } }
        private bool m_CONSTFIRSTZ;
        public bool CONSTFIRSTZ { get { return m_CONSTFIRSTZ; } set { m_CONSTFIRSTZ = value; SetRegisterField(0x0C, CAAZF271BMP.ConstFirstZ, Convert.ToByte(value), "CONSTFIRSTZ"); } }
        private bool m_CONSTFIRSTY;
        public bool CONSTFIRSTY { get { return m_CONSTFIRSTY; } set { m_CONSTFIRSTY = value; SetRegisterField(0x0C, CAAZF271BMP.ConstFirstY, Convert.ToByte(value), "CONSTFIRSTY"); } }
        private bool m_CONSTFIRSTX;
        public bool CONSTFIRSTX { get { return m_CONSTFIRSTX; } set { m_CONSTFIRSTX = value; SetRegisterField(0x0C, CAAZF271BMP.ConstFirstX, Convert.ToByte(value), "CONSTFIRSTX"); } }
        private bool m_HIGHSIGN;
        public bool HIGHSIGN { get { return m_HIGHSIGN; } set { m_HIGHSIGN = value; SetRegisterField(0x0C, CAAZF271BMP.HighSign, Convert.ToByte(value), "HIGHSIGN"); } }
        private bool m_HIGHFIRSTZ;
        public bool HIGHFIRSTZ { get { return m_HIGHFIRSTZ; } set { m_HIGHFIRSTZ = value; SetRegisterField(0x0C, CAAZF271BMP.HighFirstZ, Convert.ToByte(value), "HIGHFIRSTZ"); } }
        private bool m_HIGHFIRSTY;
        public bool HIGHFIRSTY { get { return m_HIGHFIRSTY; } set { m_HIGHFIRSTY = value; SetRegisterField(0x0C, CAAZF271BMP.HighFirstY, Convert.ToByte(value), "HIGHFIRSTY"); } }
        private bool m_HIGHFIRSTX;
        public bool HIGHFIRSTX { get { return m_HIGHFIRSTX; } set { m_HIGHFIRSTX = value; SetRegisterField(0x0C, CAAZF271BMP.HighFirstX, Convert.ToByte(value), "HIGHFIRSTX"); } }
        private bool m_TURN1SIGN;
        /// <summary>
        /// 0x0D holds the sign and first-axis bits of TURN1 and shake.
        /// </summary>
        public bool TURN1SIGN { get { return m_TURN1SIGN; } set { m_TURN1SIGN = value; SetRegisterField(0x0D, CAAZF271BMP.Turn1Sign, Convert.ToByte(value), "TURN1SIGN"); } }
        private bool m_TURN1FIRSTZ;
        public bool TURN1FIRSTZ { get { return m_TURN1FIRSTZ; } set { m_TURN1FIRSTZ = value; SetRegisterField(0x0D, CAAZF271BMP.Turn1FirstZ, Convert.ToByte(value), "TURN1FIRSTZ"); } }
        private bool m_TURN1FIRSTY;
        public bool TURN1FIRSTY { get { return m_TURN1FIRSTY; } set { m_TURN1FIRSTY = value; SetRegisterField(0x0D, CAAZF271BMP.Turn1FirstY, Convert.ToByte(value), "TURN1FIRSTY"); } }
        private bool m_TURN1FIRSTX;
        public bool TURN1FIRSTX { get { return m_TURN1FIRSTX; } set { m_TURN1FIRSTX = value; SetRegisterField(0x0D, CAAZF271BMP.Turn1FirstX, Convert.ToByte(value), "TURN1FIRSTX"); } }
        private bool m_SHAKESIGN;
        public bool SHAKESIGN { get { return m_SHAKESIGN; } set { m_SHAKESIGN = value; SetRegisterField(0x0D, CAAZF271BMP.ShakeSign, Convert.ToByte(value), "SHAKESIGN"); } }
        private bool m_SHAKEFIRSTZ;
        public bool SHAKEFIRSTZ { get { return m_SHAKEFIRSTZ; } set { m_SHAKEFIRSTZ = value; SetRegisterField(0x0D, CAAZF271BMP.ShakeFirstZ, Convert.ToByte(value), "SHAKEFIRSTZ"); } }
        private bool m_SHAKEFIRSTY;
        public bool SHAKEFIRSTY { get { return m_SHAKEFIRSTY; } set { m_SHAKEFIRSTY = value; SetRegisterField(0x0D, CAAZF271BMP.ShakeFirstY, Convert.ToByte(value), "SHAKEFIRSTY"); } }
        private bool m_SHAKEFIRSTX;
        public bool SHAKEFIRSTX { get { return m_SHAKEFIRSTX; } set { m_SHAKEFIRSTX = value; SetRegisterField(0x0D, CAAZF271BMP.ShakeFirstX, Convert.ToByte(value), "SHAKEFIRSTX"); } }
        private bool m_OVERRUN;
        /// <summary>
        /// The overrun flag and the frame counter share 0x0E. FRAMECOUNTER passes a whole byte
        /// value that its descriptor narrows.
        /// </summary>
        public bool OVERRUN { get { return m_OVERRUN; } set { m_OVERRUN = value; SetRegisterField(0x0E, CAAZF271BMP.OverRun, Convert.ToByte(value), "OVERRUN"); } }
        private byte m_FRAMECOUNTER;
        public byte FRAMECOUNTER { get { return m_FRAMECOUNTER; } set { m_FRAMECOUNTER = value; SetRegisterField(0x0E, CAAZF271BMP.FrameCounter, value, "FRAMECOUNTER"); } }
        private byte m_DRIVEAMP;
        /// <summary>
        /// 0x0F holds the drive amplitude and the range. RANGESEL casts the enum, so Range_250 is
        /// written as 3.
        /// </summary>
        public byte DRIVEAMP { get { return m_DRIVEAMP; } set { m_DRIVEAMP = value; SetRegisterField(0x0F, CAAZF271BMP.DriveAmp, value, "DRIVEAMP"); } }
        private Range m_RANGESEL;
        public Range RANGESEL { get { return m_RANGESEL; } set { m_RANGESEL = value; SetRegisterField(0x0F, CAAZF271BMP.Range, (byte)value, "RANGESEL"); } }
        private bool m_HIGHRES;
        /// <summary>
        /// 0x10 holds the high-resolution bit and the bandwidth code. For example, BANDWIDTH =
        /// ODR400_BW47 writes 3.
        /// </summary>
        public bool HIGHRES { get { return m_HIGHRES; } set { m_HIGHRES = value; SetRegisterField(0x10, CAAZF271BMP.HighRes, Convert.ToByte(value), "HIGHRES"); } }
        private BW m_BANDWIDTH;
        public BW BANDWIDTH { get { return m_BANDWIDTH; } set { m_BANDWIDTH = value; SetRegisterField(0x10, CAAZF271BMP.Bandwidth, (byte)value, "BANDWIDTH"); } }
        private bool m_SUSPEND;
        /// <summary>
        /// 0x11 holds suspend, low-power enable, deep suspend and sleep duration. NORMALMODE writes
        /// bits 5 and 7 of this register through its own descriptor.
        /// </summary>
        public bool SUSPEND { get { return m_SUSPEND; } set { m_SUSPEND = value; SetRegisterField(0x11, CAAZF271BMP.Suspend, Convert.ToByte(value), "SUSPEND"); } }
        private bool m_LOWPOWEREN;
        public bool LOWPOWEREN { get { return m_LOWPOWEREN; } set { m_LOWPOWEREN = value; SetRegisterField(0x11, CAAZF271BMP.LowPowerEnable, Convert.ToByte(value), "LOWPOWEREN"); } }
        private bool m_DEEPSUSPEND;
        public bool DEEPSUSPEND { get { return m_DEEPSUSPEND; } set { m_DEEPSUSPEND = value; SetRegisterField(0x11, CAAZF271BMP.DeepSuspend, Convert.ToByte(value), "DEEPSUSPEND"); } }
        private SleepDuration m_SLEEPDUR;
        public SleepDuration SLEEPDUR { get { return m_SLEEPDUR; } set { m_SLEEPDUR = value; SetRegisterField(0x11, CAAZF271BMP.Sleepduration, (byte)value, "SLEEPDUR"); } }
        private bool m_FASTPOWERUP;
        /// <summary>
        /// 0x12 holds fast power-up, the power-save mode, the external trigger select and the
        /// auto-sleep duration. NORMALMODE clears FASTPOWERUP here as its second step.
        /// </summary>
        public bool FASTPOWERUP { get { return m_FASTPOWERUP; } set { m_FASTPOWERUP = value; SetRegisterField(0x12, CAAZF271BMP.FastPowerUp, Convert.ToByte(value), "FASTPOWERUP"); } }
        private bool m_AdvancedPowerMode;
        public bool AdvancedPowerMode { get { return m_AdvancedPowerMode; } set { m_AdvancedPowerMode = value; SetRegisterField(0x12, CAAZF271BMP.PowerSavemode, Convert.ToByte(value), "AdvancedPowerMode"); } }
        private byte m_EXTTRIGSEL;
        public byte EXTTRIGSEL { get { return m_EXTTRIGSEL; } set { m_EXTTRIGSEL = value; SetRegisterField(0x12, CAAZF271BMP.ExtTriggSelection, value, "EXTTRIGSEL"); } }
        private AutoSleepDuration m_AUTOSLEEPDUR;
        public AutoSleepDuration AUTOSLEEPDUR { get { return m_AUTOSLEEPDUR; } set { m_AUTOSLEEPDUR = value; SetRegisterField(0x12, CAAZF271BMP.AutoSleepDuration, (byte)value, "AUTOSLEEPDUR"); } }
        private bool m_DATAHIGHBW;
        /// <summary>
        /// 0x13 holds four single-bit flags, each with its own descriptor.
        /// </summary>
        public bool DATAHIGHBW { get { return m_DATAHIGHBW; } set { m_DATAHIGHBW = value; SetRegisterField(0x13, CAAZF271BMP.DataHighBandwidth, Convert.ToByte(value), "DATAHIGHBW"); } }
        private bool m_SHADOWDIS;
        public bool SHADOWDIS { get { return m_SHADOWDIS; } set { m_SHADOWDIS = value; SetRegisterField(0x13, CAAZF271BMP.ShadowDisplay, Convert.ToByte(value), "SHADOWDIS"); } }
        private bool m_FPGABYPASSCG;
        public bool FPGABYPASSCG { get { return m_FPGABYPASSCG; } set { m_FPGABYPASSCG = value; SetRegisterField(0x13, CAAZF271BMP.FpgaBypassCG, Convert.ToByte(value), "FPGABYPASSCG"); } }
        private bool m_FPGABYPASSDSP;
        public bool FPGABYPASSDSP { get { return m_FPGABYPASSDSP; } set { m_FPGABYPASSDSP = value; SetRegisterField(0x13, CAAZF271BMP.FpgaBypassDSP, Convert.ToByte(value), "FPGABYPASSDSP"); } }
        private byte m_SOFTRESET;
        /// <summary>
        /// A whole-byte write to 0x14. The value goes through unchanged.
        /// </summary>
        public byte SOFTRESET { get { return m_SOFTRESET; } set { m_SOFTRESET = value; SetRegisterField(0x14, WholeRegister, value, "SOFTRESET"); } }
        private bool m_DATAENABLE;
        /// <summary>
        /// 0x15 holds the enables for data, FIFO, single tap, double tap and auto offset.
        /// </summary>
        public bool DATAENABLE { get { return m_DATAENABLE; } set { m_DATAENABLE = value; SetRegisterField(0x15, CAAZF271BMP.DataEnable, Convert.ToByte(value), "DATAENABLE"); } }
        private bool m_FIFOENABLE;
        public bool FIFOENABLE { get { return m_FIFOENABLE; } set { m_FIFOENABLE = value; SetRegisterField(0x15, CAAZF271BMP.FifoEnable, Convert.ToByte(value), "FIFOENABLE"); } }
        private bool m_STAPENABLE;
        public bool STAPENABLE { get { return m_STAPENABLE; } set { m_STAPENABLE = value; SetRegisterField(0x15, CAAZF271BMP.SingleTapEnable, Convert.ToByte(value), "STAPENABLE"); } }
        private bool m_DTAPENABLE;
        public bool DTAPENABLE { get { return m_DTAPENABLE; } set { m_DTAPENABLE = value; SetRegisterField(0x15, CAAZF271BMP.DoubleTapEnable, Convert.ToByte(value), "DTAPENABLE"); } }
        private bool m_AUTOOFFSETENABLE;
        public bool AUTOOFFSETENABLE { get { return m_AUTOOFFSETENABLE; } set { m_AUTOOFFSETENABLE = value; SetRegisterField(0x15, CAAZF271BMP.AutoOffestEnabel, Convert.ToByte(value), "AUTOOFFSETENABLE"); } }
        private bool m_INT2OD;
        /// <summary>
        /// 0x16 holds two configuration bits for each of the INT1 and INT2 pins.
        /// </summary>
        public bool INT2OD { get { return m_INT2OD; } set { m_INT2OD = value; SetRegisterField(0x16, CAAZF271BMP.Int2OD, Convert.ToByte(value), "INT2OD"); } }
        private bool m_INT2LVL;
        public bool INT2LVL { get { return m_INT2LVL; } set { m_INT2LVL = value; SetRegisterField(0x16, CAAZF271BMP.Int2lvl, Convert.ToByte(value), "INT2LVL"); } }
        private bool m_INT1OD;
        public bool INT1OD { get { return m_INT1OD; } set { m_INT1OD = value; SetRegisterField(0x16, CAAZF271BMP.Int1OD, Convert.ToByte(value), "INT1OD"); } }
        private bool m_INT1LVL;
        public bool INT1LVL { get { return m_INT1LVL; } set { m_INT1LVL = value; SetRegisterField(0x16, CAAZF271BMP.Int1lvl, Convert.ToByte(value), "INT1LVL"); } }
        private bool m_INT1TURN1;
        /// <summary>
        /// 0x17 routes eight events to INT1; 0x19 does the same for INT2.
        /// </summary>
        public bool INT1TURN1 { get { return m_INT1TURN1; } set { m_INT1TURN1 = value; SetRegisterField(0x17, CAAZF271BMP.Int1Turn1, Convert.ToByte(value), "INT1TURN1"); } }
        private bool m_INT1TURN2;
        public bool INT1TURN2 { get { return m_INT1TURN2; } set { m_INT1TURN2 = value; SetRegisterField(0x17, CAAZF271BMP.Int1Turn2, Convert.ToByte(value), "INT1TURN2"); } }
        private bool m_INT1STAP;
        public bool INT1STAP { get { return m_INT1STAP; } set { m_INT1STAP = value; SetRegisterField(0x17, CAAZF271BMP.Int1SingleTapEnable, Convert.ToByte(value), "INT1STAP"); } }
        private bool m_INT1DTAP;
        public bool INT1DTAP { get { return m_INT1DTAP; } set { m_INT1DTAP = value; SetRegisterField(0x17, CAAZF271BMP.Int1DoubleTapEnable, Convert.ToByte(value), "INT1DTAP"); } }
        private bool m_INT1HIGH;
        public bool INT1HIGH { get { return m_INT1HIGH; } set { m_INT1HIGH = value; SetRegisterField(0x17, CAAZF271BMP.Int1High, Convert.ToByte(value), "INT1HIGH"); } }
        private bool m_INT1CONST;
        public bool INT1CONST { get { return m_INT1CONST; } set { m_INT1CONST = value; SetRegisterField(0x17, CAAZF271BMP.Int1Const, Convert.ToByte(value), "INT1CONST"); } }
        private bool m_INT1ANY;
        public bool INT1ANY { get { return m_INT1ANY; } set { m_INT1ANY = value; SetRegisterField(0x17, CAAZF271BMP.Int1Any, Convert.ToByte(value), "INT1ANY"); } }
        private bool m_INT1SHAKE;
        public bool INT1SHAKE { get { return m_INT1SHAKE; } set { m_INT1SHAKE = value; SetRegisterField(0x17, CAAZF271BMP.Int1Shake, Convert.ToByte(value), "INT1SHAKE"); } }
        private bool m_INT2DATA;
        /// <summary>
        /// 0x18 mixes the data, fast-offset, FIFO and auto-offset routings for both pins in one
        /// byte.
        /// </summary>
        public bool INT2DATA { get { return m_INT2DATA; } set { m_INT2DATA = value; SetRegisterField(0x18, CAAZF271BMP.Int2Data, Convert.ToByte(value), "INT2DATA"); } }
        private bool m_INT2FASTOFFSET;
        public bool INT2FASTOFFSET { get { return m_INT2FASTOFFSET; } set { m_INT2FASTOFFSET = value; SetRegisterField(0x18, CAAZF271BMP.Int2FastOffset, Convert.ToByte(value), "INT2FASTOFFSET"); } }
        private bool m_INT2FIFO;
        public bool INT2FIFO { get { return m_INT2FIFO; } set { m_INT2FIFO = value; SetRegisterField(0x18, CAAZF271BMP.Int2Fifo, Convert.ToByte(value), "INT2FIFO"); } }
        private bool m_INT2AUTOOFFSET;
        public bool INT2AUTOOFFSET { get { return m_INT2AUTOOFFSET; } set { m_INT2AUTOOFFSET = value; SetRegisterField(0x18, CAAZF271BMP.Int2AutoOffset, Convert.ToByte(value), "INT2AUTOOFFSET"); } }
        private bool m_INT1AUTOOFFSET;
        public bool INT1AUTOOFFSET { get { return m_INT1AUTOOFFSET; } set { m_INT1AUTOOFFSET = value; SetRegisterField(0x18, CAAZF271BMP.Int1AutoOffset, Convert.ToByte(value), "INT1AUTOOFFSET"); } }
        private bool m_INT1FIFO;
        public bool INT1FIFO { get { return m_INT1FIFO; } set { m_INT1FIFO = value; SetRegisterField(0x18, CAAZF271BMP.Int1Fifo, Convert.ToByte(value), "INT1FIFO"); } }
        private bool m_INT1FASTOFFSET;
        public bool INT1FASTOFFSET { get { return m_INT1FASTOFFSET; } set { m_INT1FASTOFFSET = value; SetRegisterField(0x18, CAAZF271BMP.Int1FastOffset, Convert.ToByte(value), "INT1FASTOFFSET"); } }
        private bool m_INT1DATA;
        public bool INT1DATA { get { return m_INT1DATA; } set { m_INT1DATA = value; SetRegisterField(0x18, CAAZF271BMP.Int1Data, Convert.ToByte(value), "INT1DATA"); } }
        private bool m_INT2TURN1;
        public bool INT2TURN1 { get { return m_INT2TURN1; } set { m_INT2TURN1 = value; SetRegisterField(0x19, CAAZF271BMP.Int2Turn1, Convert.ToByte(value), "INT2TURN1"); } }
        private bool m_INT2TURN2;
        public bool INT2TURN2 { get { return m_INT2TURN2; } set { m_INT2TURN2 = value; SetRegisterField(0x19, CAAZF271BMP.Int2Turn2, Convert.ToByte(value), "INT2TURN2"); } }
        private bool m_INT2STAP;
        public bool INT2STAP { get { return m_INT2STAP; } set { m_INT2STAP = value; SetRegisterField(0x19, CAAZF271BMP.Int2SingleTap, Convert.ToByte(value), "INT2STAP"); } }
        private bool m_INT2DTAP;
        public bool INT2DTAP { get { return m_INT2DTAP; } set { m_INT2DTAP = value; SetRegisterField(0x19, CAAZF271BMP.Int2DoubleTap, Convert.ToByte(value), "INT2DTAP"); } }
        private bool m_INT2HIGH;
        public bool INT2HIGH { get { return m_INT2HIGH; } set { m_INT2HIGH = value; SetRegisterField(0x19, CAAZF271BMP.Int2High, Convert.ToByte(value), "INT2HIGH"); } }
        private bool m_INT2CONST;
        public bool INT2CONST { get { return m_INT2CONST; } set { m_INT2CONST = value; SetRegisterField(0x19, CAAZF271BMP.Int2Const, Convert.ToByte(value), "INT2CONST"); } }
        private bool m_INT2ANY;
        public bool INT2ANY { get { return m_INT2ANY; } set { m_INT2ANY = value; SetRegisterField(0x19, CAAZF271BMP.Int2Any, Convert.ToByte(value), "INT2ANY"); } }
        private bool m_INT2SHAKE;
        public bool INT2SHAKE { get { return m_INT2SHAKE; } set { m_INT2SHAKE = value; SetRegisterField(0x19, CAAZF271BMP.Int2Shake, Convert.ToByte(value), "INT2SHAKE"); } }
        private bool m_TURN1UNFILTDATA;
        /// <summary>
        /// 0x1A holds one unfiltered-data selector per event. The fast-offset selector is in 0x1B,
        /// next to ANYTHRESHOLD.
        /// </summary>
        public bool TURN1UNFILTDATA { get { return m_TURN1UNFILTDATA; } set { m_TURN1UNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.Turn1UnfiltData, Convert.ToByte(value), "TURN1UNFILTDATA"); } }
        private bool m_TURN2UNFILTDATA;
        public bool TURN2UNFILTDATA { get { return m_TURN2UNFILTDATA; } set { m_TURN2UNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.Turn2UnfiltData, Convert.ToByte(value), "TURN2UNFILTDATA"); } }
        private bool m_SLOWOFFSETUNFILT;
        public bool SLOWOFFSETUNFILT { get { return m_SLOWOFFSETUNFILT; } set { m_SLOWOFFSETUNFILT = value; SetRegisterField(0x1A, CAAZF271BMP.SlowOffsetUnfilt, Convert.ToByte(value), "SLOWOFFSETUNFILT"); } }
        private bool m_TAPUNFILTDATA;
        public bool TAPUNFILTDATA { get { return m_TAPUNFILTDATA; } set { m_TAPUNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.TapUnfiltData, Convert.ToByte(value), "TAPUNFILTDATA"); } }
        private bool m_HIGHUNFILTDATA;
        public bool HIGHUNFILTDATA { get { return m_HIGHUNFILTDATA; } set { m_HIGHUNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.HighUnfiltData, Convert.ToByte(value), "HIGHUNFILTDATA"); } }
        private bool m_CONSTUNFILTDATA;
        public bool CONSTUNFILTDATA { get { return m_CONSTUNFILTDATA; } set { m_CONSTUNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.ConstUnfiltData, Convert.ToByte(value), "CONSTUNFILTDATA"); } }
        private bool m_ANYOFFSETUNFILT;
        public bool ANYOFFSETUNFILT { get { return m_ANYOFFSETUNFILT; } set { m_ANYOFFSETUNFILT = value; SetRegisterField(0x1A, CAAZF271BMP.AnyUnfiltData, Convert.ToByte(value), "ANYOFFSETUNFILT"); } }
        private bool m_SHAKEUNFILTDATA;
        public bool SHAKEUNFILTDATA { get { return m_SHAKEUNFILTDATA; } set { m_SHAKEUNFILTDATA = value; SetRegisterField(0x1A, CAAZF271BMP.ShakeUnfiltdata, Convert.ToByte(value), "SHAKEUNFILTDATA"); } }
        private bool m_FASTUNFILTDATA;
        public bool FASTUNFILTDATA { get { return m_FASTUNFILTDATA; } set { m_FASTUNFILTDATA = value; SetRegisterField(0x1B, CAAZF271BMP.FastOffsetUnfilt, Convert.ToByte(value), "FASTUNFILTDATA"); } }
        private byte m_ANYTHRESHOLD;
        public byte ANYTHRESHOLD { get { return m_ANYTHRESHOLD; } set { m_ANYTHRESHOLD = value; SetRegisterField(0x1B, CAAZF271BMP.AnyThreshold, value, "ANYTHRESHOLD"); } }
        private byte m_AWAKEDUR;
        /// <summary>
        /// 0x1C holds the awake duration, the duration sample count and the three axis enables of
        /// any motion.
        /// </summary>
        public byte AWAKEDUR { get { return m_AWAKEDUR; } set { m_AWAKEDUR = value; SetRegisterField(0x1C, CAAZF271BMP.AwakeDuration, value, "AWAKEDUR"); } }
        private byte m_ANYDURSAMPLE;
        public byte ANYDURSAMPLE { get { return m_ANYDURSAMPLE; } set { m_ANYDURSAMPLE = value; SetRegisterField(0x1C, CAAZF271BMP.AnyDurationSample, value, "ANYDURSAMPLE"); } }
        private bool m_ANYENABLEZ;
        public bool ANYENABLEZ { get { return m_ANYENABLEZ; } set { m_ANYENABLEZ = value; SetRegisterField(0x1C, CAAZF271BMP.AnyEnableZ, Convert.ToByte(value), "ANYENABLEZ"); } }
        private bool m_ANYENABLEY;
        public bool ANYENABLEY { get { return m_ANYENABLEY; } set { m_ANYENABLEY = value; SetRegisterField(0x1C, CAAZF271BMP.AnyEnableY, Convert.ToByte(value), "ANYENABLEY"); } }
        private bool m_ANYENABLEX;
        public bool ANYENABLEX { get { return m_ANYENABLEX; } set { m_ANYENABLEX = value; SetRegisterField(0x1C, CAAZF271BMP.AnyEnableX, Convert.ToByte(value), "ANYENABLEX"); } }
        private byte m_TURN1QUITTH;
        /// <summary>
        /// 0x1D carries three TURN1 fields. 0x1E adds the TURN1 angle range and axis enables next
        /// to the FIFO watermark enable.
        /// </summary>
        public byte TURN1QUITTH { get { return m_TURN1QUITTH; } set { m_TURN1QUITTH = value; SetRegisterField(0x1D, CAAZF271BMP.Turn1QuitThreshold, value, "TURN1QUITTH"); } }
        private byte m_TURN1TH;
        public byte TURN1TH { get { return m_TURN1TH; } set { m_TURN1TH = value; SetRegisterField(0x1D, CAAZF271BMP.Turn1Threshold, value, "TURN1TH"); } }
        private byte m_TURN1ANGLE;
        public byte TURN1ANGLE { get { return m_TURN1ANGLE; } set { m_TURN1ANGLE = value; SetRegisterField(0x1D, CAAZF271BMP.Turn1Angle, value, "TURN1ANGLE"); } }
        private bool m_FIFOWREN;
        public bool FIFOWREN { get { return m_FIFOWREN; } set { m_FIFOWREN = value; SetRegisterField(0x1E, CAAZF271BMP.FifoWaterMarkEnable, Convert.ToByte(value), "FIFOWREN"); } }
        private byte m_TURN1ANGLERANGE;
        public byte TURN1ANGLERANGE { get { return m_TURN1ANGLERANGE; } set { m_TURN1ANGLERANGE = value; SetRegisterField(0x1E, CAAZF271BMP.Turn1AngleRange, value, "TURN1ANGLERANGE"); } }
        private bool m_TURN1ENABLEZ;
        public bool TURN1ENABLEZ { get { return m_TURN1ENABLEZ; } set { m_TURN1ENABLEZ = value; SetRegisterField(0x1E, CAAZF271BMP.Turn1EnableZ, Convert.ToByte(value), "TURN1ENABLEZ"); } }
        private bool m_TURN1ENABLEY;
        public bool TURN1ENABLEY { get { return m_TURN1ENABLEY; } set { m_TURN1ENABLEY = value; SetRegisterField(0x1E, CAAZF271BMP.Turn1EnableY, Convert.ToByte(value), "TURN1ENABLEY"); } }
        private bool m_TURN1ENABLEX;
        public bool TURN1ENABLEX { get { return m_TURN1ENABLEX; } set { m_TURN1ENABLEX = value; SetRegisterField(0x1E, CAAZF271BMP.Turn1EnableX, Convert.ToByte(value), "TURN1ENABLEX"); } }
        private byte m_TURN2THRESHOLD;
        /// <summary>
        /// 0x1F pairs the TURN2 threshold with the TURN1 quit time. 0x20 holds the TURN2 angle and
        /// axis enables.
        /// </summary>
        public byte TURN2THRESHOLD { get { return m_TURN2THRESHOLD; } set { m_TURN2THRESHOLD = value; SetRegisterField(0x1F, CAAZF271BMP.Turn2Threshold, value, "TURN2THRESHOLD"); } }
        private byte m_TURN1QUITTIME;
        public byte TURN1QUITTIME { get { return m_TURN1QUITTIME; } set { m_TURN1QUITTIME = value; SetRegisterField(0x1F, CAAZF271BMP.TurnQuitTime, value, "TURN1QUITTIME"); } }
        private byte m_TURN2ANGLE;
        public byte TURN2ANGLE { get { return m_TURN2ANGLE; } set { m_TURN2ANGLE = value; SetRegisterField(0x20, CAAZF271BMP.Turn2Angle, value, "TURN2ANGLE"); } }
        private bool m_TURN2ENABLEZ;
        public bool TURN2ENABLEZ { get { return m_TURN2ENABLEZ; } set { m_TURN2ENABLEZ = value; SetRegisterField(0x20, CAAZF271BMP.Turn2EnableZ, Convert.ToByte(value), "TURN2ENABLEZ"); } }
        private bool m_TURN2ENABLEY;
        public bool TURN2ENABLEY { get { return m_TURN2ENABLEY; } set { m_TURN2ENABLEY = value; SetRegisterField(0x20, CAAZF271BMP.Turn2EnableY, Convert.ToByte(value), "TURN2ENABLEY"); } }
        private bool m_TURN2ENABLEX;
        public bool TURN2ENABLEX { get { return m_TURN2ENABLEX; } set { m_TURN2ENABLEX = value; SetRegisterField(0x20, CAAZF271BMP.Turn2EnableX, Convert.ToByte(value), "TURN2ENABLEX"); } }
        private bool m_RESETINTERRUPT;
        /// <summary>
        /// 0x21 holds the interrupt reset, offset reset, latch status and LATCHINT fields.
        /// </summary>
        public bool RESETINTERRUPT { get { return m_RESETINTERRUPT; } set { m_RESETINTERRUPT = value; SetRegisterField(0x21, CAAZF271BMP.ResetInterrupt, Convert.ToByte(value), "RESETINTERRUPT"); } }
        private bool m_OFFSETRESET;
        public bool OFFSETRESET { get { return m_OFFSETRESET; } set { m_OFFSETRESET = value; SetRegisterField(0x21, CAAZF271BMP.OffsetReset, Convert.ToByte(value), "OFFSETRESET"); } }
        private bool m_LATCHSTATUS;
        public bool LATCHSTATUS { get { return m_LATCHSTATUS; } set { m_LATCHSTATUS = value; SetRegisterField(0x21, CAAZF271BMP.LatchStatusBits, Convert.ToByte(value), "LATCHSTATUS"); } }
        private byte m_LATCHINT;
        public byte LATCHINT { get { return m_LATCHINT; } set { m_LATCHINT = value; SetRegisterField(0x21, CAAZF271BMP.LatchInterrupt, value, "LATCHINT"); } }
        private byte m_HIGHHYX;
        /// <summary>
        /// High-rate settings per axis. Hysteresis, threshold and enable each have their own
        /// descriptor from CAAZF271BMP.
        /// </summary>
        public byte HIGHHYX { get { return m_HIGHHYX; } set { m_HIGHHYX = value; SetRegisterField(0x24, CAAZF271BMP.HighHYX, value, "HIGHHYX"); } }
        private byte m_HIGHTHX;
        public byte HIGHTHX { get { return m_HIGHTHX; } set { m_HIGHTHX = value; SetRegisterField(0x24, CAAZF271BMP.HighThresholdX, value, "HIGHTHX"); } }
        private bool m_HIGHENX;
        public bool HIGHENX { get { return m_HIGHENX; } set { m_HIGHENX = value; SetRegisterField(0x24, CAAZF271BMP.HighEnableX, Convert.ToByte(value), "HIGHENX"); } }
        private byte m_HIGHHYY;
        public byte HIGHHYY { get { return m_HIGHHYY; } set { m_HIGHHYY = value; SetRegisterField(0x24, CAAZF271BMP.HighHYY, value, "HIGHHYY"); } }
        private byte m_HIGHTHY;
        public byte HIGHTHY { get { return m_HIGHTHY; } set { m_HIGHTHY = value; SetRegisterField(0x24, CAAZF271BMP.HighThresholdY, value, "HIGHTHY"); } }
        private bool m_HIGHENY;
        public bool HIGHENY { get { return m_HIGHENY; } set { m_HIGHENY = value; SetRegisterField(0x24, CAAZF271BMP.HighEnableY, Convert.ToByte(value), "HIGHENY"); } }
        private byte m_HIGHDURHX;
        public byte HIGHDURHX { get { return m_HIGHDURHX; } set { m_HIGHDURHX = value; SetRegisterField(0x25, WholeRegister, value, "HIGHDURHX"); } }
        private byte m_HIGHDURHY;
        public byte HIGHDURHY { get { return m_HIGHDURHY; } set { m_HIGHDURHY = value; SetRegisterField(0x25, WholeRegister, value, "HIGHDURHY"); } }
        private byte m_HIGHHYZ;
        public byte HIGHHYZ { get { return m_HIGHHYZ; } set { m_HIGHHYZ = value; SetRegisterField(0x26, CAAZF271BMP.HighHYZ, value, "HIGHHYZ"); } }
        private byte m_HIGHTHZ;
        public byte HIGHTHZ { get { return m_HIGHTHZ; } set { m_HIGHTHZ = value; SetRegisterField(0x26, CAAZF271BMP.HighThresholdZ, value, "HIGHTHZ"); } }
        private bool m_HIGHENZ;
        public bool HIGHENZ { get { return m_HIGHENZ; } set { m_HIGHENZ = value; SetRegisterField(0x26, CAAZF271BMP.HighEnableZ, Convert.ToByte(value), "HIGHENZ"); } }
        private byte m_HIGHDURHZ;
        /// <summary>
        /// The Z high-rate duration fills a whole register, 0x27.
        /// </summary>
        public byte HIGHDURHZ { get { return m_HIGHDURHZ; } set { m_HIGHDURHZ = value; SetRegisterField(0x27, WholeRegister, value, "HIGHDURHZ"); } }
        private byte m_CONSTTHRESHOLD;
        /// <summary>
        /// The threshold at 0x28 uses a descriptor, while the duration at 0x29 is a whole byte.
        /// </summary>
        public byte CONSTTHRESHOLD { get { return m_CONSTTHRESHOLD; } set { m_CONSTTHRESHOLD = value; SetRegisterField(0x28, CAAZF271BMP.ConstatntThreshold, value, "CONSTTHRESHOLD"); } }
        private byte m_CONSTDUR;
        public byte CONSTDUR { get { return m_CONSTDUR; } set { m_CONSTDUR = value; SetRegisterField(0x29, WholeRegister, value, "CONSTDUR"); } }
        private byte m_SHAKEQUIT;
        /// <summary>
        /// 0x2A holds shake quit, the constant range and the constant axis enables. The shake
        /// duration and threshold follow in 0x2B.
        /// </summary>
        public byte SHAKEQUIT { get { return m_SHAKEQUIT; } set { m_SHAKEQUIT = value; SetRegisterField(0x2A, CAAZF271BMP.ShakeQuit, value, "SHAKEQUIT"); } }
        private byte m_CONSTRANGE;
        public byte CONSTRANGE { get { return m_CONSTRANGE; } set { m_CONSTRANGE = value; SetRegisterField(0x2A, CAAZF271BMP.ConstantRange, value, "CONSTRANGE"); } }
        private bool m_CONSTENZ;
        public bool CONSTENZ { get { return m_CONSTENZ; } set { m_CONSTENZ = value; SetRegisterField(0x2A, CAAZF271BMP.ConstantEnableZ, Convert.ToByte(value), "CONSTENZ"); } }
        private bool m_CONSTENY;
        public bool CONSTENY { get { return m_CONSTENY; } set { m_CONSTENY = value; SetRegisterField(0x2A, CAAZF271BMP.ConstantEnableY, Convert.ToByte(value), "CONSTENY"); } }
        private bool m_CONSTENX;
        public bool CONSTENX { get { return m_CONSTENX; } set { m_CONSTENX = value; SetRegisterField(0x2A, CAAZF271BMP.ConstantEnableX, Convert.ToByte(value), "CONSTENX"); } }
        private byte m_SHAKEDUR;
        public byte SHAKEDUR { get { return m_SHAKEDUR; } set { m_SHAKEDUR = value; SetRegisterField(0x2B, CAAZF271BMP.ShakeDuration, value, "SHAKEDUR"); } }
        private byte m_SHAKETHRESHOLD;
        public byte SHAKETHRESHOLD { get { return m_SHAKETHRESHOLD; } set { m_SHAKETHRESHOLD = value; SetRegisterField(0x2B, CAAZF271BMP.ShakeThreshold, value, "SHAKETHRESHOLD"); } }
        private byte m_SHAKEBELOWTH;
        /// <summary>
        /// 0x2C holds two more shake thresholds.
        /// </summary>
        public byte SHAKEBELOWTH { get { return m_SHAKEBELOWTH; } set { m_SHAKEBELOWTH = value; SetRegisterField(0x2C, CAAZF271BMP.ShakeBelowThreshold, value, "SHAKEBELOWTH"); } }
        private byte m_SHAKETHRESHOLD2;
        public byte SHAKETHRESHOLD2 { get { return m_SHAKETHRESHOLD2; } set { m_SHAKETHRESHOLD2 = value; SetRegisterField(0x2C, CAAZF271BMP.ShakeThreshold2, value, "SHAKETHRESHOLD2"); } }
        private byte m_SHAKESHOCKTIME;
        /// <summary>
        /// 0x2D holds the shake shock time and the shake axis enables.
        /// </summary>
        public byte SHAKESHOCKTIME { get { return m_SHAKESHOCKTIME; } set { m_SHAKESHOCKTIME = value; SetRegisterField(0x2D, CAAZF271BMP.ShakeShockTime, value, "SHAKESHOCKTIME"); } }
        private bool m_SHAKEENZ;
        public bool SHAKEENZ { get { return m_SHAKEENZ; } set { m_SHAKEENZ = value; SetRegisterField(0x2D, CAAZF271BMP.ShakeEnableZ, Convert.ToByte(value), "SHAKEENZ"); } }
        private bool m_SHAKEENY;
        public bool SHAKEENY { get { return m_SHAKEENY; } set { m_SHAKEENY = value; SetRegisterField(0x2D, CAAZF271BMP.ShakeEnableY, Convert.ToByte(value), "SHAKEENY"); } }
        private bool m_SHAKEENX;
        public bool SHAKEENX { get { return m_SHAKEENX; } set { m_SHAKEENX = value; SetRegisterField(0x2D, CAAZF271BMP.ShakeEnableX, Convert.ToByte(value), "SHAKEENX"); } }
        private byte m_TAPDURATION;
        /// <summary>
        /// 0x2E and 0x2F hold the tap duration, threshold, shock ignore and quit fields.
        /// </summary>
        public byte TAPDURATION { get { return m_TAPDURATION; } set { m_TAPDURATION = value; SetRegisterField(0x2E, CAAZF271BMP.TapDuration, value, "TAPDURATION"); } }
        private byte m_TAPTHRESHOLD;
        public byte TAPTHRESHOLD { get { return m_TAPTHRESHOLD; } set { m_TAPTHRESHOLD = value; SetRegisterField(0x2E, CAAZF271BMP.TapThreshold, value, "TAPTHRESHOLD"); } }
        private byte m_TAPSHOCKIGNORE;
        public byte TAPSHOCKIGNORE { get { return m_TAPSHOCKIGNORE; } set { m_TAPSHOCKIGNORE = value; SetRegisterField(0x2F, CAAZF271BMP.TapShockIgnore, value, "TAPSHOCKIGNORE"); } }
        private byte m_TAPQUIT;
        public byte TAPQUIT { get { return m_TAPQUIT; } set { m_TAPQUIT = value; SetRegisterField(0x2F, CAAZF271BMP.TapQuit, value, "TAPQUIT"); } }
        private bool m_ENABLEHIGHAXIS;
        /// <summary>
        /// 0x30 packs the high-axis enable, high time, tap shock and tap axis enables into one
        /// byte.
        /// </summary>
        public bool ENABLEHIGHAXIS { get { return m_ENABLEHIGHAXIS; } set { m_ENABLEHIGHAXIS = value; SetRegisterField(0x30, CAAZF271BMP.EnableHighAxis, Convert.ToByte(value), "ENABLEHIGHAXIS"); } }
        private byte m_HIGHTIME;
        public byte HIGHTIME { get { return m_HIGHTIME; } set { m_HIGHTIME = value; SetRegisterField(0x30, CAAZF271BMP.HighTime, value, "HIGHTIME"); } }
        private byte m_TAPSHOCK;
        public byte TAPSHOCK { get { return m_TAPSHOCK; } set { m_TAPSHOCK = value; SetRegisterField(0x30, CAAZF271BMP.TapShock, value, "TAPSHOCK"); } }
        private bool m_TAPENZ;
        public bool TAPENZ { get { return m_TAPENZ; } set { m_TAPENZ = value; SetRegisterField(0x30, CAAZF271BMP.TapEnableZ, Convert.ToByte(value), "TAPENZ"); } }
        private bool m_TAPENY;
        public bool TAPENY { get { return m_TAPENY; } set { m_TAPENY = value; SetRegisterField(0x30, CAAZF271BMP.TapEnableY, Convert.ToByte(value), "TAPENY"); } }
        private bool m_TAPENX;
        public bool TAPENX { get { return m_TAPENX; } set { m_TAPENX = value; SetRegisterField(0x30, CAAZF271BMP.TapEnableX, Convert.ToByte(value), "TAPENX"); } }
        private byte m_SLOWOFFSETTH;
        /// <summary>
        /// 0x31 holds the slow-offset threshold, duration and axis enables.
        /// </summary>
        public byte SLOWOFFSETTH { get { return m_SLOWOFFSETTH; } set { m_SLOWOFFSETTH = value; SetRegisterField(0x31, CAAZF271BMP.SlowOffsetThreshold, value, "SLOWOFFSETTH"); } }
        private byte m_SLOWOFFSETDUR;
        public byte SLOWOFFSETDUR { get { return m_SLOWOFFSETDUR; } set { m_SLOWOFFSETDUR = value; SetRegisterField(0x31, CAAZF271BMP.SlowOffsetDuration, value, "SLOWOFFSETDUR"); } }
        private bool m_SLOWOFFSETENZ;
        public bool SLOWOFFSETENZ { get { return m_SLOWOFFSETENZ; } set { m_SLOWOFFSETENZ = value; SetRegisterField(0x31, CAAZF271BMP.SlowOffsetEnableZ, Convert.ToByte(value), "SLOWOFFSETENZ"); } }
        private bool m_SLOWOFFSETENY;
        public bool SLOWOFFSETENY { get { return m_SLOWOFFSETENY; } set { m_SLOWOFFSETENY = value; SetRegisterField(0x31, CAAZF271BMP.SlowOffsetEnableY, Convert.ToByte(value), "SLOWOFFSETENY"); } }
        private bool m_SLOWOFFSETENX;
        public bool SLOWOFFSETENX { get { return m_SLOWOFFSETENX; } set { m_SLOWOFFSETENX = value; SetRegisterField(0x31, CAAZF271BMP.SlowOffsetEnableX, Convert.ToByte(value), "SLOWOFFSETENX"); } }
        private byte m_AUTOOFFSETWL;
        /// <summary>
        /// 0x32 holds the auto- and fast-offset word lengths, the fast-offset enable and its axis
        /// bits.
        /// </summary>
        public byte AUTOOFFSETWL { get { return m_AUTOOFFSETWL; } set { m_AUTOOFFSETWL = value; SetRegisterField(0x32, CAAZF271BMP.AutoOffsetWordLength, value, "AUTOOFFSETWL"); } }
        private byte m_FASTOFFSETWL;
        public byte FASTOFFSETWL { get { return m_FASTOFFSETWL; } set { m_FASTOFFSETWL = value; SetRegisterField(0x32, CAAZF271BMP.FastOffsetWordLength, value, "FASTOFFSETWL"); } }
        private bool m_FASTOFFSETEN;
        public bool FASTOFFSETEN { get { return m_FASTOFFSETEN; } set { m_FASTOFFSETEN = value; SetRegisterField(0x32, CAAZF271BMP.FastOffsetEnable, Convert.ToByte(value), "FASTOFFSETEN"); } }
        private bool m_FASTOFFSETENZ;
        public bool FASTOFFSETENZ { get { return m_FASTOFFSETENZ; } set { m_FASTOFFSETENZ = value; SetRegisterField(0x32, CAAZF271BMP.FastOffsetEnableZ, Convert.ToByte(value), "FASTOFFSETENZ"); } }
        private bool m_FASTOFFSETENY;
        public bool FASTOFFSETENY { get { return m_FASTOFFSETENY; } set { m_FASTOFFSETENY = value; SetRegisterField(0x32, CAAZF271BMP.FastOffsetEnableY, Convert.ToByte(value), "FASTOFFSETENY"); } }
        private bool m_FASTOFFSETENX;
        public bool FASTOFFSETENX { get { return m_FASTOFFSETENX; } set { m_FASTOFFSETENX = value; SetRegisterField(0x32, CAAZF271BMP.FastOffsetEnableX, Convert.ToByte(value), "FASTOFFSETENX"); } }
        private byte m_NVMREMAIN;
        /// <summary>
        /// The NVM fields of 0x33. NVMPROGTRIG and NVMLOAD go to the chip like any other field;
        /// nothing here waits on NVMREADY.
        /// </summary>
        public byte NVMREMAIN { get { return m_NVMREMAIN; } set { m_NVMREMAIN = value; SetRegisterField(0x33, CAAZF271BMP.NVMRemain, value, "NVMREMAIN"); } }
        private bool m_NVMLOAD;
        public bool NVMLOAD { get { return m_NVMLOAD; } set { m_NVMLOAD = value; SetRegisterField(0x33, CAAZF271BMP.NVMLoad, Convert.ToByte(value), "NVMLOAD"); } }
        private bool m_NVMREADY;
        public bool NVMREADY { get { return m_NVMREADY; } set { m_NVMREADY = value; SetRegisterField(0x33, CAAZF271BMP.NVMReady, Convert.ToByte(value), "NVMREADY"); } }
        private bool m_NVMPROGTRIG;
        public bool NVMPROGTRIG { get { return m_NVMPROGTRIG; } set { m_NVMPROGTRIG = value; SetRegisterField(0x33, CAAZF271BMP.NVMProgTrig, Convert.ToByte(value), "NVMPROGTRIG"); } }
        private bool m_NVMPROGMODE;
        public bool NVMPROGMODE { get { return m_NVMPROGMODE; } set { m_NVMPROGMODE = value; SetRegisterField(0x33, CAAZF271BMP.NVMProgMode, Convert.ToByte(value), "NVMPROGMODE"); } }
        private bool m_SOURCEFOREXSYNC;
        /// <summary>
        /// 0x34 holds the external sync, burst, I2C watchdog and 3-wire SPI bits.
        /// </summary>
        public bool SOURCEFOREXSYNC { get { return m_SOURCEFOREXSYNC; } set { m_SOURCEFOREXSYNC = value; SetRegisterField(0x34, CAAZF271BMP.Sourceforexsync, Convert.ToByte(value), "SOURCEFOREXSYNC"); } }
        private bool m_EXTERNALFIFOSYNC;
        public bool EXTERNALFIFOSYNC { get { return m_EXTERNALFIFOSYNC; } set { m_EXTERNALFIFOSYNC = value; SetRegisterField(0x34, CAAZF271BMP.Externalfifosync, Convert.ToByte(value), "EXTERNALFIFOSYNC"); } }
        private bool m_BURSTSAMEEN;
        public bool BURSTSAMEEN { get { return m_BURSTSAMEEN; } set { m_BURSTSAMEEN = value; SetRegisterField(0x34, CAAZF271BMP.BurstSameEnable, Convert.ToByte(value), "BURSTSAMEEN"); } }
        private bool m_I2CWDTENABLE;
        public bool I2CWDTENABLE { get { return m_I2CWDTENABLE; } set { m_I2CWDTENABLE = value; SetRegisterField(0x34, CAAZF271BMP.I2CWDTEnable, Convert.ToByte(value), "I2CWDTENABLE"); } }
        private bool m_I2CWDTSELECT;
        public bool I2CWDTSELECT { get { return m_I2CWDTSELECT; } set { m_I2CWDTSELECT = value; SetRegisterField(0x34, CAAZF271BMP.I2CWDTSEL, Convert.ToByte(value), "I2CWDTSELECT"); } }
        private bool m_SPI3WIRE;
        public bool SPI3WIRE { get { return m_SPI3WIRE; } set { m_SPI3WIRE = value; SetRegisterField(0x34, CAAZF271BMP.SPI3, Convert.ToByte(value), "SPI3WIRE"); } }
        private bool m_EXTMODE;
        /// <summary>
        /// 0x35 holds the extended mode and page bits, MAP2UPPER and MAGICNO in one register.
        /// </summary>
        public bool EXTMODE { get { return m_EXTMODE; } set { m_EXTMODE = value; SetRegisterField(0x35, CAAZF271BMP.EXTMode, Convert.ToByte(value), "EXTMODE"); } }
        private bool m_EXTPAGE;
        public bool EXTPAGE { get { return m_EXTPAGE; } set { m_EXTPAGE = value; SetRegisterField(0x35, CAAZF271BMP.EXTPage, Convert.ToByte(value), "EXTPAGE"); } }
        private bool m_MAP2UPPER;
        public bool MAP2UPPER { get { return m_MAP2UPPER; } set { m_MAP2UPPER = value; SetRegisterField(0x35, CAAZF271BMP.Map2Upper, Convert.ToByte(value), "MAP2UPPER"); } }
        private byte m_MAGICNO;
        public byte MAGICNO { get { return m_MAGICNO; } set { m_MAGICNO = value; SetRegisterField(0x35, CAAZF271BMP.MagicNumber, value, "MAGICNO"); } }
        private byte m_OFFSETXMID;
        /// <summary>
        /// The middle offset bits of all three axes share 0x36, each selected by its own
        /// descriptor.
        /// </summary>
        public byte OFFSETXMID { get { return m_OFFSETXMID; } set { m_OFFSETXMID = value; SetRegisterField(0x36, CAAZF271BMP.OffsetXMid, value, "OFFSETXMID"); } }
        private byte m_OFFSETYMID;
        public byte OFFSETYMID { get { return m_OFFSETYMID; } set { m_OFFSETYMID = value; SetRegisterField(0x36, CAAZF271BMP.OffsetYMid, value, "OFFSETYMID"); } }
        private byte m_OFFSETZMID;
        public byte OFFSETZMID { get { return m_OFFSETZMID; } set { m_OFFSETZMID = value; SetRegisterField(0x36, CAAZF271BMP.OffsetZMid, value, "OFFSETZMID"); } }
        private byte m_OFFSETXMSB;
        /// <summary>
        /// The offset MSBs are whole bytes. The assembled OFFSETX, OFFSETY and OFFSETZ are set
        /// separately and are not built by these setters.
        /// </summary>
        public byte OFFSETXMSB { get { return m_OFFSETXMSB; } set { m_OFFSETXMSB = value; SetRegisterField(0x38, WholeRegister, value, "OFFSETXMSB"); } }
        private byte m_OFFSETYMSB;
        public byte OFFSETYMSB { get { return m_OFFSETYMSB; } set { m_OFFSETYMSB = value; SetRegisterField(0x38, WholeRegister, value, "OFFSETYMSB"); } }
        private byte m_OFFSETZMSB;
        public byte OFFSETZMSB { get { return m_OFFSETZMSB; } set { m_OFFSETZMSB = value; SetRegisterField(0x39, WholeRegister, value, "OFFSETZMSB"); } }
        private byte m_GP0LSB;
        /// <summary>
        /// 0x3A mixes the GPO bits with the lowest offset bits. OFFSETXLSB passes a byte value,
        /// while OFFSETYLSB and OFFSETZLSB are single bits.
        /// </summary>
        public byte GP0LSB { get { return m_GP0LSB; } set { m_GP0LSB = value; SetRegisterField(0x3A, CAAZF271BMP.GPO, value, "GP0LSB"); } }
        private byte m_OFFSETXLSB;
        public byte OFFSETXLSB { get { return m_OFFSETXLSB; } set { m_OFFSETXLSB = value; SetRegisterField(0x3A, CAAZF271BMP.OffsetXLSB, value, "OFFSETXLSB"); } }
        private bool m_OFFSETYLSB;
        public bool OFFSETYLSB { get { return m_OFFSETYLSB; } set { m_OFFSETYLSB = value; SetRegisterField(0x3A, CAAZF271BMP.OffsetYLSB, Convert.ToByte(value), "OFFSETYLSB"); } }
        private bool m_OFFSETZLSB;
        public bool OFFSETZLSB { get { return m_OFFSETZLSB; } set { m_OFFSETZLSB = value; SetRegisterField(0x3A, CAAZF271BMP.OffsetZLSB, Convert.ToByte(value), "OFFSETZLSB"); } }
        private byte m_GP0MSB;
        /// <summary>
        /// GP0MSB fills 0x3B. GP0MSB1 and GP0MSB2 are at 0x44 and 0x7C, both still inside the
        /// 128-byte image.
        /// </summary>
        public byte GP0MSB { get { return m_GP0MSB; } set { m_GP0MSB = value; SetRegisterField(0x3B, WholeRegister, value, "GP0MSB"); } }
        private bool m_TAG;
        /// <summary>
        /// 0x3D holds the FIFO tag bit and the watermark level.
        /// </summary>
        public bool TAG { get { return m_TAG; } set { m_TAG = value; SetRegisterField(0x3D, CAAZF271BMP.Tag, Convert.ToByte(value), "TAG"); } }
        private byte m_WATERMARKLEVEL;
        public byte WATERMARKLEVEL { get { return m_WATERMARKLEVEL; } set { m_WATERMARKLEVEL = value; SetRegisterField(0x3D, CAAZF271BMP.WaterMarkLevel, value, "WATERMARKLEVEL"); } }
        private byte m_FIFOMODE;
        /// <summary>
        /// 0x3E holds the FIFO mode, trigger action, trigger source and data select. The FIFO enums
        /// above name the mode and data-select codes.
        /// </summary>
        public byte FIFOMODE { get { return m_FIFOMODE; } set { m_FIFOMODE = value; SetRegisterField(0x3E, CAAZF271BMP.FIFOMode, value, "FIFOMODE"); } }
        private byte m_FTA;
        public byte FTA { get { return m_FTA; } set { m_FTA = value; SetRegisterField(0x3E, CAAZF271BMP.TriggerAction, value, "FTA"); } }
        private byte m_FTS;
        public byte FTS { get { return m_FTS; } set { m_FTS = value; SetRegisterField(0x3E, CAAZF271BMP.TriggerSource, value, "FTS"); } }
        private byte m_FIFODATASEL;
        public byte FIFODATASEL { get { return m_FIFODATASEL; } set { m_FIFODATASEL = value; SetRegisterField(0x3E, CAAZF271BMP.DataSelect, value, "FIFODATASEL"); } }
        private byte m_FIFODATA;
        /// <summary>
        /// Whole-byte access to 0x3F. In a live map with bTransmittoBoard on, setting it writes
        /// that byte to the chip.
        /// </summary>
        public byte FIFODATA { get { return m_FIFODATA; } set { m_FIFODATA = value; SetRegisterField(0x3F, WholeRegister, value, "FIFODATA"); } }
        private byte m_GP0MSB1;
        public byte GP0MSB1 { get { return m_GP0MSB1; } set { m_GP0MSB1 = value; SetRegisterField(0x44, CAAZF271BMP.GP0MSB1, value, "GP0MSB1"); } }
        private byte m_GP0MSB2;
        public byte GP0MSB2 { get { return m_GP0MSB2; } set { m_GP0MSB2 = value; SetRegisterField(0x7C, CAAZF271BMP.GP0MSB2, value, "GP0MSB2"); } }
    }
}
