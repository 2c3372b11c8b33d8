/*
 * Holds a table of bit-field descriptors for 8-bit registers, plus two helpers that read one field
 * from a register byte or write one field into it. Each descriptor pairs a shift with a mask that
 * is already in register position. A descriptor carries no register number, so the caller must
 * pair it with the right register byte. To change a field, read the register byte, pass it to
 * SetParamValue with a descriptor and the new value, then write back the returned byte. To read a
 * field, pass the byte to GetParamValue. The class holds no state beyond these read-only static
 * descriptors.
 */
using System;

namespace PrilaVo
{
    public class CAAZO291BMP
    {
        /// <summary>
        /// Covers the upper five bits (3 to 7), so GetParamValue returns 0 to 31. For example,
        /// register byte 0xB8 masks to 0xB8, and shifting right by 3 gives 23.
        /// </summary>
        public static readonly S_ParamDesc ADCOUTXLSB = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0xf8
        };
        /// <summary>
        /// Covers the whole byte at position 0, so GetParamValue returns the register unchanged and
        /// SetParamValue replaces it entirely. The ADCOUTMSB descriptor below has the identical
        /// layout. Only the register each is used with tells them apart.
        /// </summary>
        public static readonly S_ParamDesc ADCOUTLSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc ADCOUTMSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 4= UnLockEE
        public static readonly S_ParamDesc UnlockEE = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };

        //Register 5= MeasurementControl
        public static readonly S_ParamDesc MeasurementControl = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x1F
        };
        /// <summary>
        /// These single-bit and two-bit fields share the register grouped under the register 5
        /// comment. The MeasurementControl mask 0x1F overlaps bits 0 to 4 of the same byte. Writing
        /// through MeasurementControl therefore also changes osselect, xosenable, iscr and bit 2.
        /// </summary>
        public static readonly S_ParamDesc osselect = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x01
        };
        /// <summary>
        /// This is a single-bit flag, so only the lowest bit of a value passed to SetParamValue
        /// survives the mask. Value 1 on byte 0x00 gives (1 &lt;&lt; 1) &amp; 0x02 = 0x02, which
        /// sets the bit. Value 2 gives 4 &amp; 0x02 = 0, which clears it.
        /// </summary>
        public static readonly S_ParamDesc xosenable = new S_ParamDesc
        {
            BitPosition = 1,
            BitMask = 0x02
        };
        /// <summary>
        /// Bit 3. Bit 2 of this register has no single-bit descriptor here; only the wider
        /// MeasurementControl mask reaches it.
        /// </summary>
        public static readonly S_ParamDesc iscr = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0x08
        };
        /// <summary>
        /// Bit 4 is the highest bit that the MeasurementControl mask 0x1F also covers.
        /// </summary>
        public static readonly S_ParamDesc pts = new S_ParamDesc
        {
            BitPosition = 4,
            BitMask = 0x10
        };
        /// <summary>
        /// Bit 5 lies outside the MeasurementControl mask, so writing that field leaves this bit
        /// untouched.
        /// </summary>
        public static readonly S_ParamDesc sco = new S_ParamDesc
        {
            BitPosition = 5,
            BitMask = 0x20
        };
        /// <summary>
        /// This two-bit field in bits 6 and 7 holds 0 to 3. Larger values are cut silently, not
        /// rejected. Value 5 shifts to 0x140, and masking with 0xC0 leaves 0x40, which reads back
        /// as 1.
        /// </summary>
        public static readonly S_ParamDesc osrs = new S_ParamDesc
        {
            BitPosition = 6,
            BitMask = 0xC0
        };

        // Register 6= TriggerMeasurement
        public static readonly S_ParamDesc imupdate = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x01
        };
        /// <summary>
        /// Bit 1 of the byte grouped under register 6. It sits beside imupdate at bit 0 and
        /// interface_act at bit 2. Use SetParamValue on the current byte so that the neighbouring
        /// flags keep their values.
        /// </summary>
        public static readonly S_ParamDesc eewrite = new S_ParamDesc
        {
            BitPosition = 1,
            BitMask = 0x02
        };
        /// <summary>
        /// Bit 2 is the last named bit of that register. Bits 3 to 7 have no descriptor here and
        /// pass through SetParamValue unchanged.
        /// </summary>
        public static readonly S_ParamDesc interface_act = new S_ParamDesc
        {
            BitPosition = 2,
            BitMask = 0x04
        };

        //Register 7= Soft Reset
        public static readonly S_ParamDesc Reset = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 8= Version
        public static readonly S_ParamDesc Version = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };

        //Register 9= ID
        public static readonly S_ParamDesc ID = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 10= test0
        public static readonly S_ParamDesc test0 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 11= test1
        public static readonly S_ParamDesc test1 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 12= test2
        public static readonly S_ParamDesc test2 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 13= test3
        public static readonly S_ParamDesc test3 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 14= test4
        public static readonly S_ParamDesc test4 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 15= test5
        public static readonly S_ParamDesc test5 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 16= test6
        public static readonly S_ParamDesc test6 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 17= test7
        public static readonly S_ParamDesc test7 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 18= test8
        public static readonly S_ParamDesc test8 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 19= test9
        public static readonly S_ParamDesc test9 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 20= test10
        public static readonly S_ParamDesc test10 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 21= test11
        public static readonly S_ParamDesc test11 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 22= test12
        public static readonly S_ParamDesc test12 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 23= test13
        public static readonly S_ParamDesc test13 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 24= test14
        public static readonly S_ParamDesc test14 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 25= test15
        public static readonly S_ParamDesc test15 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 26= Calib0
        public static readonly S_ParamDesc Calib0 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 27= Calib1
        public static readonly S_ParamDesc Calib1 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 28= Calib2
        public static readonly S_ParamDesc Calib2 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 29= Calib3
        public static readonly S_ParamDesc Calib3 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 30= Calib4
        public static readonly S_ParamDesc Calib4 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 31= Calib5
        public static readonly S_ParamDesc Calib5 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 32= Calib6
        public static readonly S_ParamDesc Calib6 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 33= Calib7
        public static readonly S_ParamDesc Calib7 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 34= Calib8
        public static readonly S_ParamDesc Calib8 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 35= Calib9
        public static readonly S_ParamDesc Calib9 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 36= Calib10
        public static readonly S_ParamDesc Calib10 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 37= Calib11
        public static readonly S_ParamDesc Calib11 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 38= Calib12
        public static readonly S_ParamDesc Calib12 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 39= Calib13
        public static readonly S_ParamDesc Calib13 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 40= Calib14
        public static readonly S_ParamDesc Calib14 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 41= Calib15
        public static readonly S_ParamDesc Calib15 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 42= Calib16
        public static readonly S_ParamDesc Calib16 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 43= Calib17
        public static readonly S_ParamDesc Calib17 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 44= Calib18
        public static readonly S_ParamDesc Calib18 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 45= Calib19
        public static readonly S_ParamDesc Calib19 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 46= Calib20
        public static readonly S_ParamDesc Calib20 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 47= Calib21
        public static readonly S_ParamDesc Calib21 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 48= Wafer_ID_LSB
        public static readonly S_ParamDesc Wafer_ID_LSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 49= Wafer_ID_MSB
        public static readonly S_ParamDesc Wafer_ID_MSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 50= Yposition
        public static readonly S_ParamDesc Yposition = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        //Register 51= Xposition
        public static readonly S_ParamDesc Xposition = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 52
        public static readonly S_ParamDesc spi_i2c = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x07
        };
        /// <summary>
        /// Bits 3 to 5 share the byte with spi_i2c in bits 0 to 2. For example, register 0x2A
        /// yields spi_i2c = 0x2A &amp; 0x07 = 2 and this field = (0x2A &amp; 0x38) &gt;&gt; 3 =
        /// 0x28 &gt;&gt; 3 = 5. Bits 6 and 7 of this register have no unprefixed descriptor. The
        /// EE_ group names them EE_cd.
        /// </summary>
        public static readonly S_ParamDesc trim_bias_ADC = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0x38
        };

        // Register 53
        public static readonly S_ParamDesc crc = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 54
        public static readonly S_ParamDesc trim_r4 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };
        /// <summary>
        /// This three-bit field occupies bits 4 to 6 and holds 0 to 7. That leaves bit 7 free for
        /// ADC_Mode below, while trim_r4 takes bits 0 to 3.
        /// </summary>
        public static readonly S_ParamDesc trim_vregd = new S_ParamDesc
        {
            BitPosition = 4,
            BitMask = 0x70
        };
        /// <summary>
        /// The top bit of the byte. Setting it with value 1 computes 1 &lt;&lt; 7 = 0x80 in int
        /// arithmetic. The masked result still fits in a byte, so Convert.ToByte does not throw.
        /// </summary>
        public static readonly S_ParamDesc ADC_Mode = new S_ParamDesc
        {
            BitPosition = 7,
            BitMask = 0x80
        };

        // Register 55
        public static readonly S_ParamDesc trim_osc = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 56
        public static readonly S_ParamDesc trim_bias = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x07
        };
        /// <summary>
        /// This two-bit field in bits 3 and 4 holds 0 to 3. It sits between trim_bias in bits 0 to
        /// 2 and trim_offset_p in bits 5 to 7, and the three masks together cover the whole byte.
        /// </summary>
        public static readonly S_ParamDesc trim_ee_clk_freq = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0x18
        };
        /// <summary>
        /// A three-bit field in bits 5 to 7 that reads back as 0 to 7. For example, register 0xE0
        /// gives 0xE0 &gt;&gt; 5 = 7.
        /// </summary>
        public static readonly S_ParamDesc trim_offset_p = new S_ParamDesc
        {
            BitPosition = 5,
            BitMask = 0xE0
        };

        // Register 57
        public static readonly S_ParamDesc trim_hv = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };
        /// <summary>
        /// The upper nibble, with the mask already shifted into register position (0xF0, not 0x0F).
        /// Together with trim_hv in the lower nibble, it splits the byte into two 0 to 15 fields.
        /// </summary>
        public static readonly S_ParamDesc trim_vrega = new S_ParamDesc
        {
            BitPosition = 4,
            BitMask = 0xF0
        };

        /// <summary>
        /// The EE_ descriptors repeat the layouts of the unprefixed descriptors field for field,
        /// plus EE_cd. The hex register comments below, 0x34 to 0x39, are the same numbers as the
        /// decimal 52 to 57 above. As elsewhere, which register byte a descriptor is applied to is
        /// decided by the caller, not by the descriptor.
        /// </summary>
        public static readonly S_ParamDesc EE_Calib0 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib1 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib2 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib3 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib4 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib5 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib6 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib7 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib8 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib9 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib10 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib11 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib12 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib13 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib14 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib15 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib16 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib17 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib18 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib19 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib20 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Calib21 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        /// <summary>
        /// Whole-byte field. Reading it through GetParamValue returns the register byte as is; the
        /// helpers never combine the LSB and MSB bytes into one value.
        /// </summary>
        public static readonly S_ParamDesc EE_Wafer_ID_LSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Wafer_ID_MSB = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        public static readonly S_ParamDesc EE_Yposition = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };
        /// <summary>
        /// Last of the whole-byte EE_ descriptors. The EE_ entries that follow split their bytes
        /// into narrower fields.
        /// </summary>
        public static readonly S_ParamDesc EE_Xposition = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 0x34
        public static readonly S_ParamDesc EE_spi_i2c = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x07
        };
        /// <summary>
        /// Bits 3 to 5, matching trim_bias_ADC.
        /// </summary>
        public static readonly S_ParamDesc EE_trim_bias_ADC = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0x38
        };
        /// <summary>
        /// Bits 6 and 7 hold 0 to 3. This is the one EE_ field with no unprefixed counterpart. Its
        /// mask 0xC0, together with 0x07 and 0x38, gives 0xFF, so the three descriptors for this
        /// register cover all eight bits without overlap.
        /// </summary>
        public static readonly S_ParamDesc EE_cd = new S_ParamDesc
        {
            BitPosition = 6,
            BitMask = 0xC0
        };

        // Register 0x35
        public static readonly S_ParamDesc EE_crc = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 0x36
        public static readonly S_ParamDesc EE_trim_r4 = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };
        /// <summary>
        /// Bits 4 to 6, as for trim_vregd. Writing it keeps EE_trim_r4 and EE_ADC_Mode in the same
        /// byte intact.
        /// </summary>
        public static readonly S_ParamDesc EE_trim_vregd = new S_ParamDesc
        {
            BitPosition = 4,
            BitMask = 0x70
        };
        /// <summary>
        /// Top bit of the byte, as for ADC_Mode.
        /// </summary>
        public static readonly S_ParamDesc EE_ADC_Mode = new S_ParamDesc
        {
            BitPosition = 7,
            BitMask = 0x80
        };

        // Register 0x37
        public static readonly S_ParamDesc EE_trim_osc = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0xFF
        };

        // Register 0x38
        public static readonly S_ParamDesc EE_trim_bias = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x07
        };
        /// <summary>
        /// Two bits, 3 and 4, holding 0 to 3, as for trim_ee_clk_freq.
        /// </summary>
        public static readonly S_ParamDesc EE_trim_ee_clk_freq = new S_ParamDesc
        {
            BitPosition = 3,
            BitMask = 0x18
        };
        /// <summary>
        /// Bits 5 to 7, as for trim_offset_p.
        /// </summary>
        public static readonly S_ParamDesc EE_trim_offset_p = new S_ParamDesc
        {
            BitPosition = 5,
            BitMask = 0xE0
        };

        // Register 0x39
        public static readonly S_ParamDesc EE_trim_hv = new S_ParamDesc
        {
            BitPosition = 0,
            BitMask = 0x0F
        };
        /// <summary>
        /// The upper nibble, paired with EE_trim_hv in the lower nibble.
        /// </summary>
        public static readonly S_ParamDesc EE_trim_vrega = new S_ParamDesc
        {
            BitPosition = 4,
            BitMask = 0xF0
        };

        /// <summary>
        /// Both helpers rely on one rule: BitMask is a contiguous run of ones that starts at
        /// BitPosition. The widest value a field can hold is therefore BitMask &gt;&gt;
        /// BitPosition, for example 0x38 &gt;&gt; 3 = 7. Any new descriptor must keep that rule.
        /// </summary>
        public struct S_ParamDesc
        {
            /// <summary>
            /// The helpers use this as the shift count, so it must lie in the range 0 to 7 for an
            /// 8-bit register.
            /// </summary>
            public byte BitPosition;    // Position of 1 LSB in the register
            /// <summary>
            /// The mask is given in register coordinates, i.e. already shifted, so trim_vrega uses
            /// 0xF0 rather than 0x0F.
            /// </summary>
            public byte BitMask;        // Defines the mask
        }

        /// <summary>
        /// Set new value to register
        /// </summary>
        /// <param name="registerValue"></param>
        /// <param name="paramName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte SetParamValue(byte registerValue, S_ParamDesc paramName, byte value)
        {
            // The expression works in int and returns a new byte; the caller must write it back.
            // ~BitMask clears the field's bits and keeps every other bit of registerValue. The
            // shifted value is masked, so any bits of value wider than the field are dropped. The
            // OR of two byte-sized parts never exceeds 0xFF, so Convert.ToByte cannot overflow.
            // Example with trim_vrega (shift 4, mask 0xF0), register 0xA5 and value 3: 0xA5 &
            // ~0xF0 = 0x05, (3 << 4) & 0xF0 = 0x30, and the result is 0x35.
            return Convert.ToByte((registerValue & ~paramName.BitMask) | ((value << paramName.BitPosition) & paramName.BitMask));
        }
        /// <summary>
        /// Get register byte value first and then use this function to get the actual varibale value
        /// </summary>
        /// <param name="register"></param>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public static byte GetParamValue(byte register, S_ParamDesc paramName)
        {
            // The helper masks first and then shifts, so neighbouring fields never leak into the
            // result, which ranges from 0 to BitMask >> BitPosition. Continuing the SetParamValue
            // example, register 0x35 with trim_vrega gives (0x35 & 0xF0) >> 4 = 0x30 >> 4 = 3, the
            // value that was written. For whole-byte descriptors the register comes back
            // unchanged.
            return Convert.ToByte((register & paramName.BitMask) >> paramName.BitPosition);
        }
    }
}
