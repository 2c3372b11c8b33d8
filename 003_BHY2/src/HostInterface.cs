namespace BHY2
{
    /// <summary>The hub's host-interface registers that the firmware upgrade reads and writes.</summary>
    public enum BHIRegisters : byte
    {
        CMD_DATA_0 = 0x00,
        CHAN_STATUS = 0x03,
        HOST_INTERRUPT_CONTROL = 0x07,
        CHAN_RESET = 0x14,
        HOST_CONTROL = 0x16,
        HOST_STATUS = 0x17,
        HOST_INTM_STATUS = 0x25,
        HOST_IRQ_STATUS = 0x2D,
        CMD_RESP = 0x2E
    }

    /// <summary>The page register of the hub's host interface.</summary>
    public enum ePageReg : byte
    {
        PAGE_SELECT = 0x7F
    }

    /// <summary>Bits of the interrupt status register (0x2D).</summary>
    public enum IRQ_MASK : byte
    {
        FLASH_ERASE = 0x20
    }

    /// <summary>Commands written to the command channel.</summary>
    public enum SID : byte
    {
        SID_BOOT_FLASH = 0x06
    }

    /// <summary>Status codes that the status channel answers a flash command with.</summary>
    public enum SID_STATUS_CODE : byte
    {
        DOWNLOAD_VERIFY_DONE = 0x0B,
        WRITE_VERIFY_DONE = 0x0C
    }

    /// <summary>System parameters: the meta event controls.</summary>
    public enum eParameters : ushort
    {
        NonWakeUpMetaEvents = 0x0101,
        WakeUpMetaEvents = 0x0102
    }
}
