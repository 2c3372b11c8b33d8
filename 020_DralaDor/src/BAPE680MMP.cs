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
        private static readonly Dictionary<string, (byte, byte)> Fields = new Dictionary<string, (byte, byte)>
        {
            ["NbConv"] = (0x71, 0x0F), ["RunGasL"] = (0x71, 0x10), ["RunGasH"] = (0x71, 0x20), ["MemPage"] = (0x73, 0x10),
        };

        public BAPE680MMP(bool shadowMemoryMap) : base(shadowMemoryMap, Fields) { }

        public byte NbConv { get => Get(); set => Set(value); }
        public bool RunGasL { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool RunGasH { get => Get() != 0; set => Set(value ? 1 : 0); }
        public bool MemPage { get => Get() != 0; set => Set(value ? 1 : 0); }
        public byte ResHeat0 { get => _regValue[0x5A]; set => SetField(0x5A, 0xFF, value); }
        public byte GasWait0 { get => _regValue[0x64]; set => SetField(0x64, 0xFF, value); }
        public byte GasWait1 { get => _regValue[0x65]; set => SetField(0x65, 0xFF, value); }
        public byte GasWait2 { get => _regValue[0x66]; set => SetField(0x66, 0xFF, value); }
        public byte GasWait3 { get => _regValue[0x67]; set => SetField(0x67, 0xFF, value); }
        public byte GasWait4 { get => _regValue[0x68]; set => SetField(0x68, 0xFF, value); }
        public byte GasWait5 { get => _regValue[0x69]; set => SetField(0x69, 0xFF, value); }
        public byte GasWait6 { get => _regValue[0x6A]; set => SetField(0x6A, 0xFF, value); }
        public byte GasWait7 { get => _regValue[0x6B]; set => SetField(0x6B, 0xFF, value); }
        public byte GasWait8 { get => _regValue[0x6C]; set => SetField(0x6C, 0xFF, value); }
        public byte GasWait9 { get => _regValue[0x6D]; set => SetField(0x6D, 0xFF, value); }
        public byte GasWaitShared { get => _regValue[0x6E]; set => SetField(0x6E, 0xFF, value); }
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
        public byte DIGP10 => _regValue[0xA0];
        public ushort DIGH1 => (ushort)(_regValue[0xE3] << 4 | _regValue[0xE2] & 0x0F);
        public ushort DIGH2 => (ushort)(_regValue[0xE1] << 4 | _regValue[0xE2] >> 4);
        public sbyte DIGH3 => S8(0xE4);
        public sbyte DIGH4 => S8(0xE5);
        public sbyte DIGH5 => S8(0xE6);
        public byte DIGH6 => _regValue[0xE7];
        public sbyte DIGH7 => S8(0xE8);
        public sbyte DIGGH1 => S8(0xED);
        public short DIGGH2 => S16(0xEB);
        public sbyte DIGGH3 => S8(0xEE);
        public byte DIGT4 => _regValue[0x89];
        public byte DIGT5 => _regValue[0x8D];
        public byte DIGP11 => _regValue[0x93];
        public byte DIGP12 => _regValue[0x9A];
        public byte DIGP13 => _regValue[0x9B];
        public byte XPosition => _regValue[0xA1];
        public byte YPosition => _regValue[0xEF];
        public byte WaferId => _regValue[0xF0];
        public byte SensorID => _regValue[0xF1];
        public byte SAMPLEVERSION => _regValue[0xF2];
        public byte HeatLoopCtrl0 => _regValue[0x01];
        public byte HeatLoopCtrl1 => _regValue[0x02];
        public byte Currlim => _regValue[0x03];
        public byte SensorCondRes => _regValue[0x04];
        public byte Calib42 => _regValue[0x05];
        public byte Calib43 => _regValue[0x06];
        public byte Calib44 => _regValue[0x07];
    }
}
