namespace PrilaVo.BMA510
{
    /// <summary>
    /// Registers written with 0x09 after a soft reset or an interface change (the plug-in writes
    /// 52 and 53 with 0x09 after an interface change, the same restore).
    /// </summary>
    public enum ASTEP_CMD_MEM_ADDR : byte
    {
        ASTEP_CMD_LSB = 52,
        ASTEP_CMD_MSB = 53,
    }
}
