using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// BMP380 (BMP388/BMP390) register map: fields of ERR_REG 0x02, FIFO_LENGTH 0x12/0x13, FIFO_WTM 0x15/0x16, FIFO_CONFIG_1/2 0x17/0x18,
    /// INT_CTRL 0x19, PWR_CTRL 0x1B, OSR 0x1C, ODR 0x1D, CONFIG 0x1F and CMD 0x7E, and the
    /// calibration words NVM_PAR_T1..P11 at 0x31..0x45 under the names the compensation reads
    /// (DO = PAR_T1, DTK1 = T2, DTK2C = T3, S = P1, TK1S = P2, TK2SC = P3, TK3SC = P4, O = P5,
    /// TK10 = P6, TK20C = P7, TK30C = P8, NLS = P9, TKNLSC = P10, NLS3C = P11).
    /// </summary>
    public class BMP380MMP : RegisterMap<BMP380MMP>
    {
        private static readonly Dictionary<string, (byte, byte)> Fields = new Dictionary<string, (byte, byte)>
        {
            ["conf_err"] = (0x02, 0x04), ["fifo_mode"] = (0x17, 0x01), ["fifo_stop_on_full"] = (0x17, 0x02), ["fifo_time_en"] = (0x17, 0x04),
            ["fifo_press_en"] = (0x17, 0x08), ["fifo_temp_en"] = (0x17, 0x10), ["pt_fifo_downs"] = (0x18, 0x07), ["pth_data_select"] = (0x18, 0x18),
            ["fwtm_en"] = (0x19, 0x08), ["ffull_en"] = (0x19, 0x10), ["press_en"] = (0x1B, 0x01), ["temp_en"] = (0x1B, 0x02),
            ["mode"] = (0x1B, 0x30), ["osrs_p"] = (0x1C, 0x07), ["osrs_t"] = (0x1C, 0x38), ["subdiv_pow"] = (0x1D, 0x1F),
            ["pt_iir_filter"] = (0x1F, 0x0E), ["cmd"] = (0x7E, 0xFF), ["IXDALIN_CRC"] = (0x30, 0xFF),
            ["int_od"] = (0x19, 0x01), ["int_level"] = (0x19, 0x02), ["int_latch"] = (0x19, 0x04), ["pt_drdy_en"] = (0x19, 0x40),
        };

        public BMP380MMP(bool shadowMemoryMap) : base(shadowMemoryMap, Fields) { }

        /// <summary>The size names the last register: 0x7F holds 0x00..0x7F, as the plug-in reads and saves them.</summary>
        public override byte MemorymapSize { get => (byte)(_regValue.Length - 1); set => _regValue = new byte[value + 1]; }

        public bool conf_err { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool fifo_mode { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool fifo_stop_on_full { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool fifo_time_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool fifo_press_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool fifo_temp_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        /// <summary>FIFO subsampling: a frame every 2^pt_fifo_downs measurements.</summary>
        public byte pt_fifo_downs { get => Get(); set => Set(value); }
        public byte pth_data_select { get => Get(); set => Set(value); }
        /// <summary>FIFO fill in bytes, 0..512 (FIFO_LENGTH 0x12, bits 9:8 in 0x13), and the watermark (FIFO_WTM 0x15, bit 8 in 0x16), 9 bits.</summary>
        public ushort FIFOLength => (ushort)(U16(0x12) & 0x3FF);
        public ushort FIFOWaterMark { get => (ushort)(U16(0x15) & 0x1FF); set { SetField(0x15, 0xFF, value & 0xFF); SetField(0x16, 0x01, value >> 8); } }
        public bool fwtm_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool ffull_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool press_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool temp_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public byte mode { get => Get(); set => Set(value); }
        public byte osrs_p { get => Get(); set => Set(value); }
        public byte osrs_t { get => Get(); set => Set(value); }
        public byte subdiv_pow { get => Get(); set => Set(value); }
        public byte pt_iir_filter { get => Get(); set => Set(value); }
        public byte cmd { get => Get(); set => Set(value); }
        /// <summary>Stored CRC of the calibration bytes 0x31..0x45, kept in the byte before them.</summary>
        public byte IXDALIN_CRC { get => Get(); set => Set(value); }

        /// <summary>INT_CTRL (0x19) as the interrupt view shows it: pin output, level, latching, data-ready interrupt.</summary>
        public byte int_od { get => Get(); set => Set(value); }
        public byte int_level { get => Get(); set => Set(value); }
        public byte int_latch { get => Get(); set => Set(value); }
        public bool pt_drdy_en { get => Get() != 0; set => Set(value ? 1 : 0); }
        public string INTHstatus => int_level != 0 ? "Active high" : "Active low";
        public string PPtatus => int_od != 0 ? "Open drain" : "Push pull";
        public string LatchStatus => int_latch != 0 ? "Latched" : "Non latched";

        public ushort DO => U16(0x31);
        public ushort DTK1 => U16(0x33);
        public sbyte DTK2C => S8(0x35);
        public short S => S16(0x36);
        public short TK1S => S16(0x38);
        public sbyte TK2SC => S8(0x3A);
        public sbyte TK3SC => S8(0x3B);
        public ushort O => U16(0x3C);
        public ushort TK10 => U16(0x3E);
        public sbyte TK20C => S8(0x40);
        public sbyte TK30C => S8(0x41);
        public short NLS => S16(0x42);
        public sbyte TKNLSC => S8(0x44);
        public sbyte NLS3C => S8(0x45);
    }
}
