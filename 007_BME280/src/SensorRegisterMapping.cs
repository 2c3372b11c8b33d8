namespace BME280
{
    /// <summary>Registers of the BME680 gas sensor that its streaming reads: the data block and the status.</summary>
    public enum SensorRegisterMapping : byte
    {
        GAS_DATA_START = 0x1D,
        STATUS = 0x42
    }
}
