// This file contains the first byte of a frame received over BLE.

namespace BraviTra
{
    /// <summary>
    /// First byte of a received frame: the same start values that the serial link accepts.
    /// </summary>
    public enum EHostInterface : byte
    {
        USB_HOST_INTERFACE = 0xAA,
        SERIAL_HOST_INTERFACE = 0xAB,
        BLE_HOST_INTERFACE = 0xAC
    }
}
