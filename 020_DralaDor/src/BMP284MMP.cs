using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// BMP284 register map: the BMP280 layout (calibration dig_T1..dig_P9 at 0x88..0x9F, digp10
    /// in the byte after them, reset 0xE0, ctrl_meas 0xF4, config 0xF5), the FIFO control that
    /// the plug-in's FIFO view reads (no published address; kept in the reserved byte 0xF1), and
    /// the BMP38x calibration words at 0x31..0x45 that BMP362PresssureSensorStreaming reads under
    /// the BMP380MMP names.
    /// </summary>
    public class BMP284MMP : RegisterMap<BMP284MMP>
    {
        public enum SensorMode : byte { SLEEP_MODE = 0, FORCED_MODE = 1, NORMAL_MODE = 3 }

        private static readonly Dictionary<string, (byte, byte)> Fields = new Dictionary<string, (byte, byte)>
        {
            ["fifo_mode"] = (0xF1, 0x03), ["en_fifowatermark"] = (0xF1, 0x04), ["ent_fifo_full"] = (0xF1, 0x08),
            ["mode"] = (0xF4, 0x03), ["osrs_pressure"] = (0xF4, 0x1C), ["osrs_temperature"] = (0xF4, 0xE0),
            ["filter"] = (0xF5, 0x1C), ["t_sb"] = (0xF5, 0xE0),
        };

        public BMP284MMP(bool shadowMemoryMap) : base(shadowMemoryMap, Fields) { }

        public byte fifo_mode { get => Get(); set => Set(value); }
        public bool en_fifowatermark { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool ent_fifo_full { get => Get() != 0; set => Set(value ? 1 : 0); }
        public SensorMode mode { get => (SensorMode)Get(); set => Set((byte)value); }
        public byte osrs_pressure { get => Get(); set => Set(value); }
        public byte osrs_temperature { get => Get(); set => Set(value); }
        public byte filter { get => Get(); set => Set(value); }
        public byte t_sb { get => Get(); set => Set(value); }
        /// <summary>Setting it writes the soft-reset word 0xB6 to register 0xE0.</summary>
        public bool reset { get => _regValue[0xE0] == 0xB6; set { if (value) SetField(0xE0, 0xFF, 0xB6); } }

        // Oversampling presets of the BMP280 datasheet: pressure x1/x2/x4/x8/x16, temperature x1 (x2 for ultra high).
        public bool UltraLowPower { get => Preset(1, 1); set => SetPreset(value, 1, 1); }
        public bool LowPower { get => Preset(2, 1); set => SetPreset(value, 2, 1); }
        public bool StandardResolution { get => Preset(3, 1); set => SetPreset(value, 3, 1); }
        public bool HighResolution { get => Preset(4, 1); set => SetPreset(value, 4, 1); }
        public bool UltraHighResolution { get => Preset(5, 2); set => SetPreset(value, 5, 2); }

        private bool Preset(int osrsP, int osrsT) => osrs_pressure == osrsP && osrs_temperature == osrsT;

        private void SetPreset(bool value, int osrsP, int osrsT)
        {
            if (value) SetField(0xF4, 0xFC, osrsT << 3 | osrsP, "osrs_pressure");
        }

        public ushort DIGT1 => U16(0x88);
        public short DIGT2 => S16(0x8A);
        public short DIGT3 => S16(0x8C);
        public ushort DIGP1 => U16(0x8E);
        public short DIGP2 => S16(0x90);
        public short DIGP3 => S16(0x92);
        public short DIGP4 => S16(0x94);
        public short DIGP5 => S16(0x96);
        public short DIGP6 => S16(0x98);
        public short DIGP7 => S16(0x9A);
        public short DIGP8 => S16(0x9C);
        public short DIGP9 => S16(0x9E);
        public sbyte digp10 => S8(0xA0);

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
