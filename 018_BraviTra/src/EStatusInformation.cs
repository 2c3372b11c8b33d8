// This file contains the enumeration to return the status of writing and sending process in Init and other functions

namespace BraviTra
{
    /// <summary>
    /// This enum contains the enum values that should be used after sending and writing.
    /// </summary>
    public enum EStatusInformation : byte
    {
        /// <summary>
        /// Zero means success; the failure codes start at 0x81.
        /// </summary>
        SUCCESS = 0X00,
        BOARDNOTFOUND = 0X81,
        CANNOTOPENDEVICE = 0X82,
        CANNOTADDINTERFACE = 0X83,
        FAILUREINSETCONFIGURATION = 0X84,
        INVALIDPIPE = 0X85,
        STARTTHREADFAILED = 0X86,
        BUFFERFULL = 0X87,
        TIMEOUT = 0X88,
        UNSUCCESSFULLUSBDISPOSE = 0X89,
        MOREBOARDSDETECTED = 0X8a,
        /// <summary>
        /// The SERIAL codes are also returned by the BLE link for thread start and read/write
        /// failures.
        /// </summary>
        SERIALSTARTTHREADFAILED = 0X8b,
        SERIALREADWRITEFAILED = 0X8c,
        SERIALERRORCONFIGURATION = 0x8d,
        SERIALDISPOSEERROR = 0x8e,
        SERIALPORTNOTOPEN = 0x8f,
        SERIALPORTALREADYOPENED = 0x90,
        SERIALPORTINVALIDPORT = 0X91
    }
}
