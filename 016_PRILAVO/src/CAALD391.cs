using System;
using GarmeZo;

namespace PrilaVo
{
    /// <summary>
    /// The BME280: the BMP280 pressure and temperature registers and compensation of CAAZO391,
    /// with the humidity registers and the calibration words of the BME280.
    /// </summary>
    public class CAALD391 : CAAZO391
    {
        public CAALD391()
        {
            MemoryMapSize = 255;
        }

        public CAALD391MMP PressureExtendedMMP { get { return (CAALD391MMP)OCAAZO391MMP; } }
        public CAALD391MMP PressureExtendedMMPShadow { get { return (CAALD391MMP)OCAAZO391MMPShadow; } }
        public CAALD391STR PressureExtendedStreaming { get { return (CAALD391STR)OCAAZO391STR; } }

        protected override CAAZO391MMP CreateMemoryMap(bool shadow)
        {
            return new CAALD391MMP(this, shadow);
        }

        protected override CAAZO391STR CreateStreaming()
        {
            return new CAALD391STR(this);
        }

        public void ReadBytes(ushort address, ushort noOfBytes)
        {
            base.ReadBytes((byte)address, (byte)noOfBytes);
        }
    }

    /// <summary>
    /// Register map of the BME280: dig_H1 0xA1, dig_H2..dig_H6 0xE1..0xE7, CRC 0xE8, sensor id 0xD0,
    /// reset 0xE0, ctrl_hum 0xF2 (humidity oversampling bits 2..0) and config 0xF5 (filter bits
    /// 4..2), besides the pressure and temperature registers of the BMP280.
    /// </summary>
    public class CAALD391MMP : CAAZO391MMP
    {
        public enum FilterValues : byte { FilterOff, Filter2, Filter4, Filter8, Filter16 }

        public CAALD391MMP(CAAZO391 asic, bool shadowMemoryMap) : base(asic, shadowMemoryMap)
        {
        }

        public override byte CRC { get { return _regValue[0xE8]; } }
        public string CRCHex { get { return "0x" + CRC.ToString("X2"); } }
        public byte SensorID { get { return _regValue[0xD0]; } }
        public byte SensorId { get { return SensorID; } }

        /// <summary>
        /// The calibration bytes as words: CWord00..CWord12 over 0x88..0xA1, CWord13..CWord20 over
        /// 0xE1..0xF0 (dig_H1 is the high byte of CWord12, dig_H3 the low byte of CWord14).
        /// </summary>
        public short CWord12 { get { return Word(0xA0); } }
        public byte CWord12MSB { get { return _regValue[0xA1]; } }
        public short CWord13 { get { return Word(0xE1); } }
        public short CWord14 { get { return Word(0xE3); } }
        public short CWord15 { get { return Word(0xE5); } }
        public short CWord16 { get { return Word(0xE7); } }
        public short CWord17 { get { return Word(0xE9); } }
        public short CWord18 { get { return Word(0xEB); } }
        public short CWord19 { get { return Word(0xED); } }
        public short CWord20 { get { return Word(0xEF); } }
        public byte CWord14LSB { get { return _regValue[0xE3]; } }
        public short Cword15DigH4 { get { return (short)((sbyte)_regValue[0xE4] << 4 | _regValue[0xE5] & 0x0F); } }
        public short Cword15DigH5 { get { return (short)((sbyte)_regValue[0xE6] << 4 | _regValue[0xE5] >> 4); } }
        public sbyte Cword15DigH6 { get { return (sbyte)_regValue[0xE7]; } }

        public OverSampling HumidityOverSampling { get { return (OverSampling)Field(0xF2, 0x07); } set { SetField(0xF2, 0x07, (int)value); } }
        /// <summary>Standby time between normal-mode measurements, t_sb bits 7..5 of config.</summary>
        public int StandbyTime { get { return Field(0xF5, 0xE0); } set { SetField(0xF5, 0xE0, value); } }
        public FilterValues Filter { get { return (FilterValues)Field(0xF5, 0x1C); } set { SetField(0xF5, 0x1C, (int)value); } }

        /// <summary>Soft reset: 0xB6 written to the reset register.</summary>
        public bool Reset { set { if (value) SetField(0xE0, 0xFF, 0xB6); } }

        public bool UltraLowPower { set { SetPreset(OverSampling.X1, OverSampling.X1); } }
        public bool LowPower { set { SetPreset(OverSampling.X2, OverSampling.X1); } }
        public bool StandardResolution { set { SetPreset(OverSampling.X4, OverSampling.X1); } }
        public bool HighResolution { set { SetPreset(OverSampling.X8, OverSampling.X1); } }
        public bool UltraHighResolution { set { SetPreset(OverSampling.X16, OverSampling.X2); } }

        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            if (index == 0xF2) RaisePressureProperty("HumidityOSS", (byte)HumidityOverSampling);
            if (index == 0xF5)
            {
                RaisePressureProperty("Filter", (byte)Filter);
                // The plug-ins bind their standby time box to StandbyTime of the live map.
                OnPropertyChanged(nameof(StandbyTime));
            }
        }

        private void SetPreset(OverSampling pressure, OverSampling temperature)
        {
            PressureOverSampling = pressure;
            TemperatureOversampling = temperature;
        }
    }

    /// <summary>
    /// Turns a BME280 frame (press_msb 0xF7 .. hum_lsb 0xFE) into Pa, °C and %RH; a frame of six
    /// bytes holds pressure and temperature only.
    /// </summary>
    public class CAALD391STR : CAAZO391STR
    {
        public CAALD391STR(CAALD391 asic) : base(asic)
        {
        }

        public bool IsBME680Enabled { get; set; }
        public int UnCompensatedHumidity { get; private set; }
        public double HumidityinPercentage { get; private set; }

        public override void BitAssignment(byte[] data, byte startPosition, byte length)
        {
            base.BitAssignment(data, startPosition, length);
            if (length < 8)
                return;
            UnCompensatedHumidity = data[startPosition + 6] << 8 | data[startPosition + 7];
            CAALD391MMP map = ((CAALD391)_asic).PressureExtendedMMP;
            double humidity = FineTemperature - 76800.0;
            humidity = (UnCompensatedHumidity - (map.Cword15DigH4 * 64.0 + map.Cword15DigH5 / 16384.0 * humidity)) *
                (map.CWord13 / 65536.0 * (1.0 + map.Cword15DigH6 / 67108864.0 * humidity * (1.0 + map.CWord14LSB / 67108864.0 * humidity)));
            humidity = humidity * (1.0 - map.CWord12MSB * humidity / 524288.0);
            HumidityinPercentage = Math.Max(0.0, Math.Min(100.0, humidity));
        }
    }
}
