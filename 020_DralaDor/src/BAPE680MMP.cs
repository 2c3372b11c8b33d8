using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// BME680/BME688 register map (BAPE680Configuration, GasSensorStreaming, plug-in 008), with
    /// the places of the datasheet: res_heat_val 0x00, res_heat_0 0x5A, gas_wait_0..9
    /// 0x64..0x6D, gas_wait_shared 0x6E, ctrl_gas_1 0x71 (nb_conv, run_gas low/high bits 4/5),
    /// spi_mem_page 0x73 bit 4, and the calibration parameters par_t1..par_h7 and par_g1..par_g3
    /// in 0x8A..0xA0 and 0xE1..0xEE. The trims that the plug-in shows and the datasheet does not
    /// place lie, in the plug-in's display order, on the bytes those blocks leave unnamed (0x89,
    /// 0x8D, 0x93, 0x9A, 0x9B, 0xA1, 0xEF..0xF2) and, for the heater trims shown with
    /// res_heat_val, on 0x01..0x07.
    /// </summary>
    public class BAPE680MMP : RegisterMap<BAPE680MMP>
    {
        private static readonly Dictionary<string, (byte, int, int)> Fields = new Dictionary<string, (byte, int, int)>
        {
            ["NbConv"] = (0x71, 0, 4), ["RunGasL"] = (0x71, 4, 1), ["RunGasH"] = (0x71, 5, 1), ["MemPage"] = (0x73, 4, 1),
        };

        public BAPE680MMP(bool shadowMemoryMap) : base(shadowMemoryMap, Fields) { }

        public byte NbConv { get => Get(); set => Set(value); }
        public bool RunGasL { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool RunGasH { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool MemPage { get => Get() != 0; set => Set(value ? 1 : 0); }
        public byte ResHeat0 { get => this[0x5A]; set => WriteRegister(0x5A, value); }
        public byte GasWait0 { get => this[0x64]; set => WriteRegister(0x64, value); }
        public byte GasWait1 { get => this[0x65]; set => WriteRegister(0x65, value); }
        public byte GasWait2 { get => this[0x66]; set => WriteRegister(0x66, value); }
        public byte GasWait3 { get => this[0x67]; set => WriteRegister(0x67, value); }
        public byte GasWait4 { get => this[0x68]; set => WriteRegister(0x68, value); }
        public byte GasWait5 { get => this[0x69]; set => WriteRegister(0x69, value); }
        public byte GasWait6 { get => this[0x6A]; set => WriteRegister(0x6A, value); }
        public byte GasWait7 { get => this[0x6B]; set => WriteRegister(0x6B, value); }
        public byte GasWait8 { get => this[0x6C]; set => WriteRegister(0x6C, value); }
        public byte GasWait9 { get => this[0x6D]; set => WriteRegister(0x6D, value); }
        public byte GasWaitShared { get => this[0x6E]; set => WriteRegister(0x6E, value); }
        public sbyte ResHeatValue => S8(0x00);

        public ushort DIGT1 => U16(0xE9);
        public short DIGT2 => S16(0x8A);
        public sbyte DIGT3 => S8(0x8C);
        public ushort DIGP1 => U16(0x8E);
        public short DIGP2 => S16(0x90);
        public sbyte DIGP3 => S8(0x92);
        public short DIGP4 => S16(0x94);
        public short DIGP5 => S16(0x96);
        public sbyte DIGP6 => S8(0x99);
        public sbyte DIGP7 => S8(0x98);
        public short DIGP8 => S16(0x9C);
        public short DIGP9 => S16(0x9E);
        public byte DIGP10 => this[0xA0];
        public ushort DIGH1 => (ushort)(this[0xE3] << 4 | this[0xE2] & 0x0F);
        public ushort DIGH2 => (ushort)(this[0xE1] << 4 | this[0xE2] >> 4);
        public sbyte DIGH3 => S8(0xE4);
        public sbyte DIGH4 => S8(0xE5);
        public sbyte DIGH5 => S8(0xE6);
        public byte DIGH6 => this[0xE7];
        public sbyte DIGH7 => S8(0xE8);
        public sbyte DIGGH1 => S8(0xED);
        public short DIGGH2 => S16(0xEB);
        public sbyte DIGGH3 => S8(0xEE);
        public byte DIGT4 => this[0x89];
        public byte DIGT5 => this[0x8D];
        public byte DIGP11 => this[0x93];
        public byte DIGP12 => this[0x9A];
        public byte DIGP13 => this[0x9B];
        public byte XPosition => this[0xA1];
        public byte YPosition => this[0xEF];
        public byte WaferId => this[0xF0];
        public byte SensorID => this[0xF1];
        public byte SAMPLEVERSION => this[0xF2];
        public byte HeatLoopCtrl0 => this[0x01];
        public byte HeatLoopCtrl1 => this[0x02];
        public byte Currlim => this[0x03];
        public byte SensorCondRes => this[0x04];
        public byte Calib42 => this[0x05];
        public byte Calib43 => this[0x06];
        public byte Calib44 => this[0x07];
    }
}
