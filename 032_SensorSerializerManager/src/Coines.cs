#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
/// <summary>
/// Function ID for each wrapper function
/// </summary>
public enum CoinesWrapperFunctionId {
    /// <summary>
    /// Zero is the proto3 default, so a message whose function ID field was never set decodes as
    /// this placeholder and not as a real call.
    /// </summary>
    [pbr::OriginalName("PB_COINES_PLACEHOLDER")] PbCoinesPlaceholder = 0,
    /// <summary>
    /// These numbers must match the peer that encodes the same IDs. Renumbering an entry sends a
    /// different function across the link, even though the C# member name stays the same.
    /// </summary>
    [pbr::OriginalName("PB_COINES_OPEN_COMM_INTF")] PbCoinesOpenCommIntf = 1,
    [pbr::OriginalName("PB_COINES_GET_BOARD_INFO")] PbCoinesGetBoardInfo = 2,
    /// <summary>
    /// The OriginalName strings must match the proto definition exactly as written, because
    /// name-based parsing looks them up verbatim. Keep each string unchanged even where it differs
    /// from the C# member name.
    /// </summary>
    [pbr::OriginalName("PB_COINES_CLOSE_COMM_INT")] PbCoinesCloseCommInt = 3,
    [pbr::OriginalName("PB_COINES_SHUTTLE_SET_VDD_VDDIO")] PbCoinesShuttleSetVddVddio = 4,
    [pbr::OriginalName("PB_COINES_DELAY_MSEC")] PbCoinesDelayMsec = 5,
    [pbr::OriginalName("PB_COINES_SOFT_RESET")] PbCoinesSoftReset = 6,
    [pbr::OriginalName("PB_COINES_SET_PIN_CFG")] PbCoinesSetPinCfg = 7,
    [pbr::OriginalName("PB_COINES_GET_PIN_CFG")] PbCoinesGetPinCfg = 8,
    [pbr::OriginalName("PB_COINES_CONFIG_SPI_BUS")] PbCoinesConfigSpiBus = 9,
    [pbr::OriginalName("PB_COINES_DECONFIG_SPI_BUS")] PbCoinesDeconfigSpiBus = 10,
    [pbr::OriginalName("PB_COINES_CONFIG_WORD_SPI_BUS")] PbCoinesConfigWordSpiBus = 11,
    [pbr::OriginalName("PB_COINES_CONFIG_I2C_BUS")] PbCoinesConfigI2CBus = 12,
    [pbr::OriginalName("PB_COINES_DECONFIG_I2C_BUS")] PbCoinesDeconfigI2CBus = 13,
    [pbr::OriginalName("PB_COINES_WRITE_I2C")] PbCoinesWriteI2C = 14,
    [pbr::OriginalName("PB_COINES_READ_I2C")] PbCoinesReadI2C = 15,
    [pbr::OriginalName("PB_COINES_WRITE_SPI")] PbCoinesWriteSpi = 16,
    [pbr::OriginalName("PB_COINES_READ_SPI")] PbCoinesReadSpi = 17,
    [pbr::OriginalName("PB_COINES_WRITE_16BIT_SPI")] PbCoinesWrite16BitSpi = 18,
    [pbr::OriginalName("PB_COINES_READ_16BIT_SPI")] PbCoinesRead16BitSpi = 19,
    /// <summary>
    /// Declaration order does not matter, only the assigned number does. This member sits among the
    /// streaming calls but keeps ID 20.
    /// </summary>
    [pbr::OriginalName("PB_COINES_DELAY_USEC")] PbCoinesDelayUsec = 20,
    [pbr::OriginalName("PB_COINES_CONFIG_STREAMING")] PbCoinesConfigStreaming = 21,
    [pbr::OriginalName("PB_COINES_START_STOP_STREAMING")] PbCoinesStartStopStreaming = 22,
    [pbr::OriginalName("PB_COINES_READ_SENSOR_DATA")] PbCoinesReadSensorData = 23,
    [pbr::OriginalName("PB_COINES_TRIGGER_TIMER")] PbCoinesTriggerTimer = 24,
    [pbr::OriginalName("PB_COINES_GET_MILLIS")] PbCoinesGetMillis = 25,
    [pbr::OriginalName("PB_COINES_GET_MICRO_SEC")] PbCoinesGetMicroSec = 26,
    [pbr::OriginalName("PB_COINES_GET_VERSION")] PbCoinesGetVersion = 27,
    [pbr::OriginalName("PB_COINES_READ_INTF")] PbCoinesReadIntf = 28,
    [pbr::OriginalName("PB_COINES_WRITE_INTF")] PbCoinesWriteIntf = 29,
    [pbr::OriginalName("PB_COINES_READ_TEMP_DATA")] PbCoinesReadTempData = 30,
    [pbr::OriginalName("PB_COINES_FLUSH_INTF")] PbCoinesFlushIntf = 31,
    [pbr::OriginalName("PB_COINES_SHUTTLE_EEPROM_WRITE")] PbCoinesShuttleEepromWrite = 32,
    [pbr::OriginalName("PB_COINES_SHUTTLE_EEPROM_READ")] PbCoinesShuttleEepromRead = 33,
    /// <summary>
    /// The highest ID here is 34. If a received value has no member, C# still holds it in this enum
    /// type, so a switch over it needs a default branch.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SCAN_BLE_DEVICE")] PbCoinesScanBleDevice = 34,
}

/// <summary>
/// Supported communication interfaces in coines framework
/// </summary>
public enum CoinesCommIntf {
    /// <summary>
    /// USB takes value 0, so an interface field that was left unset reads as USB.
    /// </summary>
    [pbr::OriginalName("PB_COINES_COMM_INTF_USB")] PbCoinesCommIntfUsb = 0,
    [pbr::OriginalName("PB_COINES_COMM_INTF_VCOM")] PbCoinesCommIntfVcom = 1,
    [pbr::OriginalName("PB_COINES_COMM_INTF_BLE")] PbCoinesCommIntfBle = 2,
}

/// <summary>
/// Supported interfaces towards sensor in coines framework
/// </summary>
public enum CoinesSensorIntf {
    /// <summary>
    /// SPI is 0, so an unset sensor interface field reads as SPI rather than I2C.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SENSOR_INTF_SPI")] PbCoinesSensorIntfSpi = 0,
    [pbr::OriginalName("PB_COINES_SENSOR_INTF_I2C")] PbCoinesSensorIntfI2C = 1,
}

/// <summary>
/// Supported MCU pins in coines framework
/// </summary>
public enum CoinesMultiIoPin {
    /// <summary>
    /// These values are not in label order. ShuttlePin9 is 0, ShuttlePin7 is 9 and ShuttlePin8 is
    /// 5, so casting a pin's label number to this enum selects the wrong member. Always use the
    /// named member.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_9")] PbCoinesShuttlePin9 = 0,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_7")] PbCoinesShuttlePin7 = 9,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_8")] PbCoinesShuttlePin8 = 5,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_14")] PbCoinesShuttlePin14 = 1,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_15")] PbCoinesShuttlePin15 = 2,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_16")] PbCoinesShuttlePin16 = 3,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_19")] PbCoinesShuttlePin19 = 8,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_20")] PbCoinesShuttlePin20 = 6,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_21")] PbCoinesShuttlePin21 = 7,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_22")] PbCoinesShuttlePin22 = 4,
    /// <summary>
    /// The mini shuttle members use 16 through 23 and then 29 and 30. Values 10 to 15, 24 to 28 and
    /// 32 have no member.
    /// </summary>
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_1_4")] PbCoinesMiniShuttlePin14 = 16,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_1_5")] PbCoinesMiniShuttlePin15 = 17,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_1_6")] PbCoinesMiniShuttlePin16 = 18,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_1_7")] PbCoinesMiniShuttlePin17 = 19,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_5")] PbCoinesMiniShuttlePin25 = 20,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_6")] PbCoinesMiniShuttlePin26 = 21,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_1")] PbCoinesMiniShuttlePin21 = 22,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_3")] PbCoinesMiniShuttlePin23 = 23,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_7")] PbCoinesMiniShuttlePin27 = 29,
    [pbr::OriginalName("PB_COINES_MINI_SHUTTLE_PIN_2_8")] PbCoinesMiniShuttlePin28 = 30,
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_SDO")] PbCoinesShuttlePinSdo = 31,
    /// <summary>
    /// Max is 33, while the highest pin member is SDO at 31. A loop bounded by Max therefore also
    /// visits 32, which names no pin.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SHUTTLE_PIN_MAX")] PbCoinesShuttlePinMax = 33,
}

/// <summary>
/// Supported LEDs in coines framework
/// </summary>
public enum CoinesLed {
    [pbr::OriginalName("PB_COINES_LED_RED")] PbCoinesLedRed = 0,
    [pbr::OriginalName("PB_COINES_LED_GREEN")] PbCoinesLedGreen = 1,
    [pbr::OriginalName("PB_COINES_LED_BLUE")] PbCoinesLedBlue = 2,
}

/// <summary>
/// Supported pin directions in I/O in coines framework
/// </summary>
public enum CoinesPinDirection {
    [pbr::OriginalName("PB_COINES_PIN_DIRECTION_IN")] PbCoinesPinDirectionIn = 0,
    [pbr::OriginalName("PB_COINES_PIN_DIRECTION_OUT")] PbCoinesPinDirectionOut = 1,
}

/// <summary>
/// Supported pin interrupt polarities in coines framework
/// </summary>
public enum CoinesPinPolarity {
    [pbr::OriginalName("PB_COINES_PIN_INT_POLARITY_DEFAULT")] PbCoinesPinIntPolarityDefault = 0,
    [pbr::OriginalName("PB_COINES_PIN_INT_POLARITY_LOW_TO_HIGH")] PbCoinesPinIntPolarityLowToHigh = 1,
    [pbr::OriginalName("PB_COINES_PIN_INT_POLARITY_HIGH_TO_LOW")] PbCoinesPinIntPolarityHighToLow = 2,
    [pbr::OriginalName("PB_COINES_PIN_INT_POLARITY_TOGGLE")] PbCoinesPinIntPolarityToggle = 3,
}

/// <summary>
/// Supported LED states in coines framework
/// </summary>
public enum CoinesLedState {
    /// <summary>
    /// On is 0 and Off is 1. An LED state field left at its default therefore decodes as On, not
    /// Off.
    /// </summary>
    [pbr::OriginalName("PB_COINES_LED_STATE_ON")] PbCoinesLedStateOn = 0,
    [pbr::OriginalName("PB_COINES_LED_STATE_OFF")] PbCoinesLedStateOff = 1,
}

/// <summary>
/// Supported pin values in coines framework
/// </summary>
public enum CoinesPinValue {
    /// <summary>
    /// Low is 0, so an unset pin value reads as low.
    /// </summary>
    [pbr::OriginalName("PB_COINES_PIN_VALUE_LOW")] PbCoinesPinValueLow = 0,
    [pbr::OriginalName("PB_COINES_PIN_VALUE_HIGH")] PbCoinesPinValueHigh = 1,
}

/// <summary>
/// Supported I2C buses in coines framework
/// </summary>
public enum CoinesI2cBus {
    [pbr::OriginalName("PB_COINES_I2C_BUS_0")] PbCoinesI2CBus0 = 0,
    [pbr::OriginalName("PB_COINES_I2C_BUS_1")] PbCoinesI2CBus1 = 1,
    /// <summary>
    /// Max equals the number of real buses, 0 and 1. It works as an exclusive upper bound, not as a
    /// bus to open.
    /// </summary>
    [pbr::OriginalName("PB_COINES_I2C_BUS_MAX")] PbCoinesI2CBusMax = 2,
}

/// <summary>
/// Supported SPI buses in coines framework
/// </summary>
public enum CoinesSpiBus {
    [pbr::OriginalName("PB_COINES_SPI_BUS_0")] PbCoinesSpiBus0 = 0,
    [pbr::OriginalName("PB_COINES_SPI_BUS_1")] PbCoinesSpiBus1 = 1,
    /// <summary>
    /// As with the I2C buses, Max is 2 and serves only as the bound past buses 0 and 1.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SPI_BUS_MAX")] PbCoinesSpiBusMax = 2,
}

/// <summary>
/// Supported I2C modes in coines framework
/// </summary>
public enum Coinesi2cMode {
    /// <summary>
    /// Standard mode is 0, so an unset I2C mode field falls back to it.
    /// </summary>
    [pbr::OriginalName("PB_COINES_I2C_STANDARD_MODE")] PbCoinesI2CStandardMode = 0,
    [pbr::OriginalName("PB_COINES_I2C_FAST_MODE")] PbCoinesI2CFastMode = 1,
    [pbr::OriginalName("PB_COINES_I2C_SPEED_3_4_MHZ")] PbCoinesI2CSpeed34Mhz = 2,
    [pbr::OriginalName("PB_COINES_I2C_SPEED_1_7_MHZ")] PbCoinesI2CSpeed17Mhz = 3,
}

/// <summary>
/// Supported SPI modes in coines framework
/// </summary>
public enum CoinesSpiMode {
    [pbr::OriginalName("PB_COINES_SPI_MODE0")] PbCoinesSpiMode0 = 0,
    [pbr::OriginalName("PB_COINES_SPI_MODE1")] PbCoinesSpiMode1 = 1,
    [pbr::OriginalName("PB_COINES_SPI_MODE2")] PbCoinesSpiMode2 = 2,
    [pbr::OriginalName("PB_COINES_SPI_MODE3")] PbCoinesSpiMode3 = 3,
}

/// <summary>
/// Supported SPI speeds in coines framework
/// </summary>
public enum CoinesSpiSpeed {
    /// <summary>
    /// Apart from Default, each value multiplied by its named frequency gives 60 MHz. For example,
    /// 6 × 10 MHz, 24 × 2.5 MHz and 240 × 0.25 MHz all give 60 MHz, so larger numbers mean slower
    /// speeds. Default at 0 is outside that pattern.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SPI_SPEED_DEFAULT")] PbCoinesSpiSpeedDefault = 0,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_10_MHZ")] PbCoinesSpiSpeed10Mhz = 6,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_7_5_MHZ")] PbCoinesSpiSpeed75Mhz = 8,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_6_MHZ")] PbCoinesSpiSpeed6Mhz = 10,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_5_MHZ")] PbCoinesSpiSpeed5Mhz = 12,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_3_75_MHZ")] PbCoinesSpiSpeed375Mhz = 16,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_3_MHZ")] PbCoinesSpiSpeed3Mhz = 20,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_2_5_MHZ")] PbCoinesSpiSpeed25Mhz = 24,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_2_MHZ")] PbCoinesSpiSpeed2Mhz = 30,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_1_5_MHZ")] PbCoinesSpiSpeed15Mhz = 40,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_1_25_MHZ")] PbCoinesSpiSpeed125Mhz = 48,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_1_2_MHZ")] PbCoinesSpiSpeed12Mhz = 50,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_1_MHZ")] PbCoinesSpiSpeed1Mhz = 60,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_750_KHZ")] PbCoinesSpiSpeed750Khz = 80,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_600_KHZ")] PbCoinesSpiSpeed600Khz = 100,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_500_KHZ")] PbCoinesSpiSpeed500Khz = 120,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_400_KHZ")] PbCoinesSpiSpeed400Khz = 150,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_300_KHZ")] PbCoinesSpiSpeed300Khz = 200,
    [pbr::OriginalName("PB_COINES_SPI_SPEED_250_KHZ")] PbCoinesSpiSpeed250Khz = 240,
}

/// <summary>
/// Supported SPI word length in coines framework
/// </summary>
public enum CoinesSpiTransferBits {
    /// <summary>
    /// The 8-bit and 16-bit members carry their bit count as the value. Default is 0, which is also
    /// what an unset field reads as.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SPI_TRANSFER_DEFAULT")] PbCoinesSpiTransferDefault = 0,
    [pbr::OriginalName("PB_COINES_SPI_TRANSFER_8BIT")] PbCoinesSpiTransfer8Bit = 8,
    [pbr::OriginalName("PB_COINES_SPI_TRANSFER_16BIT")] PbCoinesSpiTransfer16Bit = 16,
}

/// <summary>
/// Supported time unit in coines framework
/// </summary>
public enum CoinesSamplingUnit {
    /// <summary>
    /// An unset sampling unit field reads as Default (0), not as microseconds or milliseconds.
    /// </summary>
    [pbr::OriginalName("PB_COINES_SAMPLING_TIME_DEFAULT")] PbCoinesSamplingTimeDefault = 0,
    [pbr::OriginalName("PB_COINES_SAMPLING_TIME_IN_MICRO_SEC")] PbCoinesSamplingTimeInMicroSec = 1,
    [pbr::OriginalName("PB_COINES_SAMPLING_TIME_IN_MILLI_SEC")] PbCoinesSamplingTimeInMilliSec = 2,
}

/// <summary>
/// Supported transmission power for BLE streaming in coines framework
/// </summary>
public enum CoinesTxPower {
    /// <summary>
    /// Each value equals the named power in dBm, including the negative ones. Protobuf writes a
    /// negative enum value as a sign-extended varint, so those entries take ten bytes on the wire.
    /// An unset field reads as 0 dBm.
    /// </summary>
    [pbr::OriginalName("PB_COINES_TX_POWER_0_DBM")] PbCoinesTxPower0Dbm = 0,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_40_DBM")] PbCoinesTxPowerMinus40Dbm = -40,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_20_DBM")] PbCoinesTxPowerMinus20Dbm = -20,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_16_DBM")] PbCoinesTxPowerMinus16Dbm = -16,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_12_DBM")] PbCoinesTxPowerMinus12Dbm = -12,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_8_DBM")] PbCoinesTxPowerMinus8Dbm = -8,
    [pbr::OriginalName("PB_COINES_TX_POWER_MINUS_4_DBM")] PbCoinesTxPowerMinus4Dbm = -4,
    [pbr::OriginalName("PB_COINES_TX_POWER_2_DBM")] PbCoinesTxPower2Dbm = 2,
    [pbr::OriginalName("PB_COINES_TX_POWER_3_DBM")] PbCoinesTxPower3Dbm = 3,
    [pbr::OriginalName("PB_COINES_TX_POWER_4_DBM")] PbCoinesTxPower4Dbm = 4,
    [pbr::OriginalName("PB_COINES_TX_POWER_5_DBM")] PbCoinesTxPower5Dbm = 5,
    [pbr::OriginalName("PB_COINES_TX_POWER_6_DBM")] PbCoinesTxPower6Dbm = 6,
    [pbr::OriginalName("PB_COINES_TX_POWER_7_DBM")] PbCoinesTxPower7Dbm = 7,
    [pbr::OriginalName("PB_COINES_TX_POWER_8_DBM")] PbCoinesTxPower8Dbm = 8,
}

/// <summary>
/// Supported streaming modes
/// </summary>
public enum CoinesStreamingMode {
    /// <summary>
    /// Polling is 0, so a streaming mode that is not set explicitly reads as polling rather than
    /// interrupt.
    /// </summary>
    [pbr::OriginalName("PB_COINES_STREAMING_MODE_POLLING")] PbCoinesStreamingModePolling = 0,
    [pbr::OriginalName("PB_COINES_STREAMING_MODE_INTERRUPT")] PbCoinesStreamingModeInterrupt = 1,
}

/// <summary>
/// Supported timer instance
/// </summary>
public enum CoinesTimerInstance {
    [pbr::OriginalName("PB_COINES_TIMER_INSTANCE_0")] PbCoinesTimerInstance0 = 0,
    [pbr::OriginalName("PB_COINES_TIMER_INSTANCE_1")] PbCoinesTimerInstance1 = 1,
    [pbr::OriginalName("PB_COINES_TIMER_INSTANCE_2")] PbCoinesTimerInstance2 = 2,
    /// <summary>
    /// Max is 3 and lies just past instances 0 to 2. It bounds the valid instances and names no
    /// timer of its own.
    /// </summary>
    [pbr::OriginalName("PB_COINES_TIMER_INSTANCE_MAX")] PbCoinesTimerInstanceMax = 3,
}

/// <summary>
/// Supported timer configurations
/// </summary>
public enum CoinesTimerConfig {
    /// <summary>
    /// Stop is 0, so a timer config field left unset reads as a stop request.
    /// </summary>
    [pbr::OriginalName("PB_COINES_TIMER_STOP")] PbCoinesTimerStop = 0,
    [pbr::OriginalName("PB_COINES_TIMER_START")] PbCoinesTimerStart = 1,
    [pbr::OriginalName("PB_COINES_TIMER_RESET")] PbCoinesTimerReset = 2,
}

/// <summary>
/// This second function ID set has its own numbering starting again at 0. Its values overlap the
/// coines IDs above, so the enum type carried alongside a number decides which call is meant. Zero
/// is reserved, so an unset field names no BMP488 function.
/// </summary>
public enum Bmp488WrapperFunctionId {
    [pbr::OriginalName("PB_BMP488_RESERVED")] PbBmp488Reserved = 0,
    /// <summary>
    /// The OriginalName string must stay exactly as shown, because name-based parsing looks up this
    /// proto name verbatim.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_INITTIALIZE_COMM_INTF")] PbBmp488InittializeCommIntf = 1,
    [pbr::OriginalName("PB_BMP488_INITIALIZE")] PbBmp488Initialize = 2,
    /// <summary>
    /// Register access and most settings come as a Get/Set pair with consecutive IDs, Get first.
    /// SetRegs is therefore GetRegs plus one, here 3 and 4.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_GET_REGS")] PbBmp488GetRegs = 3,
    [pbr::OriginalName("PB_BMP488_SET_REGS")] PbBmp488SetRegs = 4,
    [pbr::OriginalName("PB_BMP488_SOFT_RESET")] PbBmp488SoftReset = 5,
    [pbr::OriginalName("PB_BMP488_GET_MANUFACTURE_ID")] PbBmp488GetManufactureId = 6,
    [pbr::OriginalName("PB_BMP488_GET_CHIP_ID")] PbBmp488GetChipId = 7,
    [pbr::OriginalName("PB_BMP488_GET_REVISION_ID")] PbBmp488GetRevisionId = 8,
    [pbr::OriginalName("PB_BMP488_GET_TRIM_ID")] PbBmp488GetTrimId = 9,
    [pbr::OriginalName("PB_BMP488_GET_CHIP_STATUS")] PbBmp488GetChipStatus = 10,
    [pbr::OriginalName("PB_BMP488_GET_AFE_CTRL")] PbBmp488GetAfeCtrl = 11,
    [pbr::OriginalName("PB_BMP488_SET_AFE_CTRL")] PbBmp488SetAfeCtrl = 12,
    [pbr::OriginalName("PB_BMP488_GET_DRIVE_CONFIG")] PbBmp488GetDriveConfig = 13,
    [pbr::OriginalName("PB_BMP488_SET_DRIVE_CONFIG")] PbBmp488SetDriveConfig = 14,
    [pbr::OriginalName("PB_BMP488_GET_INT_CONFIG")] PbBmp488GetIntConfig = 15,
    [pbr::OriginalName("PB_BMP488_SET_INT_CONFIG")] PbBmp488SetIntConfig = 16,
    [pbr::OriginalName("PB_BMP488_GET_INT_SOURCE")] PbBmp488GetIntSource = 17,
    [pbr::OriginalName("PB_BMP488_SET_INT_SOURCE")] PbBmp488SetIntSource = 18,
    [pbr::OriginalName("PB_BMP488_GET_FIFO_CONFIG")] PbBmp488GetFifoConfig = 19,
    [pbr::OriginalName("PB_BMP488_SET_FIFO_CONFIG")] PbBmp488SetFifoConfig = 20,
    /// <summary>
    /// FifoRead (21), GetFifoCount (33) and GetFifoData (34) are three separate IDs. Sending one
    /// where another is expected selects a different call.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_FIFO_READ")] PbBmp488FifoRead = 21,
    [pbr::OriginalName("PB_BMP488_GET_ODR_CONFIG")] PbBmp488GetOdrConfig = 22,
    [pbr::OriginalName("PB_BMP488_SET_ODR_CONFIG")] PbBmp488SetOdrConfig = 23,
    [pbr::OriginalName("PB_BMP488_GET_OVS_CONFIG")] PbBmp488GetOvsConfig = 24,
    [pbr::OriginalName("PB_BMP488_SET_OVS_CONFIG")] PbBmp488SetOvsConfig = 25,
    [pbr::OriginalName("PB_BMP488_GET_DSP_CONFIG")] PbBmp488GetDspConfig = 26,
    [pbr::OriginalName("PB_BMP488_SET_DSP_CONFIG")] PbBmp488SetDspConfig = 27,
    [pbr::OriginalName("PB_BMP488_GET_HEATER_CTRL_CONFIG")] PbBmp488GetHeaterCtrlConfig = 28,
    [pbr::OriginalName("PB_BMP488_SET_HEATER_CTRL_CONFIG")] PbBmp488SetHeaterCtrlConfig = 29,
    /// <summary>
    /// The heater entry exists only as a Get, so it breaks the Get/Set pairing. IDs from here on
    /// are not paired.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_GET_HEATER_PVAL")] PbBmp488GetHeaterPval = 30,
    [pbr::OriginalName("PB_BMP488_GET_SENSOR_DATA")] PbBmp488GetSensorData = 31,
    [pbr::OriginalName("PB_BMP488_GET_INT_STATUS")] PbBmp488GetIntStatus = 32,
    [pbr::OriginalName("PB_BMP488_GET_FIFO_COUNT")] PbBmp488GetFifoCount = 33,
    [pbr::OriginalName("PB_BMP488_GET_FIFO_DATA")] PbBmp488GetFifoData = 34,
    [pbr::OriginalName("PB_BMP488_GET_NVM_STATUS")] PbBmp488GetNvmStatus = 35,
    [pbr::OriginalName("PB_BMP488_GET_NVM_ADDR")] PbBmp488GetNvmAddr = 36,
    [pbr::OriginalName("PB_BMP488_SET_NVM_ADDR")] PbBmp488SetNvmAddr = 37,
    /// <summary>
    /// NvmRead and NvmWrite are distinct calls with IDs 38 and 39. They sit next to the NVM address
    /// pair at 36 and 37.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_NVM_READ")] PbBmp488NvmRead = 38,
    [pbr::OriginalName("PB_BMP488_NVM_WRITE")] PbBmp488NvmWrite = 39,
    [pbr::OriginalName("PB_BMP488_GET_CMD")] PbBmp488GetCmd = 40,
    [pbr::OriginalName("PB_BMP488_SET_CMD")] PbBmp488SetCmd = 41,
    [pbr::OriginalName("PB_BMP488_GET_UID")] PbBmp488GetUid = 42,
    /// <summary>
    /// GetCompensatedData (43) has its own ID, separate from GetSensorData (31). The two must not
    /// be swapped when messages are built.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_GET_COMPENSATED_DATA")] PbBmp488GetCompensatedData = 43,
    [pbr::OriginalName("PB_BMP488_CALCULATE_NVM_CRC")] PbBmp488CalculateNvmCrc = 44,
    /// <summary>
    /// ReadNvmCrc is the highest BMP488 ID at 45, one above CalculateNvmCrc at 44. A value above 45
    /// has no member but is still held in this enum type.
    /// </summary>
    [pbr::OriginalName("PB_BMP488_READ_NVM_CRC")] PbBmp488ReadNvmCrc = 45,
}

#endregion

#endregion Designer generated code
