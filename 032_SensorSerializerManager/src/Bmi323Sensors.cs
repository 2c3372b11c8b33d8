/*
 * Declares the protobuf enumerations used to address a BMI323 sensor. The first is a context
 * selector: smart phone, wearable and hearable, plus a max marker at 3. The second is a wrapper
 * function id that names each driver operation a request may invoke, from initialization and
 * register access through FIFO, interrupt, I3C timing, offset/gain and self-test calls. Only the
 * integer travels in binary protobuf, while Google.Protobuf's JSON formatter and parser use each
 * OriginalName string as the text form. The function ids run contiguously from 0 to 56.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
/// <summary>
/// Bmi323 sensor config selection Enum
/// </summary>
public enum Bmi323ContextSel {
  /// <summary>
  /// Smart Phone configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SMART_PHONE_SEL")] PbBmi323SmartPhoneSel = 0,
  /// <summary>
  /// Wearable configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI323_WEARABLE_SEL")] PbBmi323WearableSel = 1,
  /// <summary>
  /// Hearable configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI323_HEARABLE_SEL")] PbBmi323HearableSel = 2,
  /// <summary>
  /// Max selection
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SEL_MAX")] PbBmi323SelMax = 3,
}


/// <summary>
/// Bmi323 wrapper function id enum, contains support from Bmi323 driver
/// </summary>
public enum Bmi323WrapperfunctionId {
  /// <summary>
  /// Resrved field, returns available functions
  /// </summary>
  [pbr::OriginalName("PB_BMI323_RESERVED")] PbBmi323Reserved = 0,
  /// <summary>
  /// Initialize's comm interface supported in sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI323_INITTIALIZE_COMM_INTF")] PbBmi323InittializeCommIntf = 1,
  /// <summary>
  /// Initalize's the sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI323_INIT")] PbBmi323Init = 2,
  /// <summary>
  /// Set's register values
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SET_REGS")] PbBmi323SetRegs = 3,
  /// <summary>
  /// Get's the register 
  /// </summary>
  [pbr::OriginalName("PB_BMI323_GET_REGS")] PbBmi323GetRegs = 4,
  /// <summary>
  /// Context switching supported by the sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI323_CONTEXT_SWITCH_SELECTION")] PbBmi323ContextSwitchSelection = 5,
  /// <summary>
  /// Ids 6 to 56 continue the documented 0 to 5 without gaps. Renumbering any id means an
  /// already-built request carrying the old number names a different operation.
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SOFT_RESET")] PbBmi323SoftReset = 6,
  /// <summary>
  /// Get/Set pairs do not share one ordering: here Set is 7 and Get is 8, but RemapAxes below has
  /// Get 11 then Set 12. Never compute a partner id by adding or subtracting 1.
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SET_INT_PIN_CONFIG")] PbBmi323SetIntPinConfig = 7,
  [pbr::OriginalName("PB_BMI323_GET_INT_PIN_CONFIG")] PbBmi323GetIntPinConfig = 8,
  [pbr::OriginalName("PB_BMI323_GET_INT1_STATUS")] PbBmi323GetInt1Status = 9,
  [pbr::OriginalName("PB_BMI323_GET_INT2_STATUS")] PbBmi323GetInt2Status = 10,
  [pbr::OriginalName("PB_BMI323_GET_REMAP_AXES")] PbBmi323GetRemapAxes = 11,
  [pbr::OriginalName("PB_BMI323_SET_REMAP_AXES")] PbBmi323SetRemapAxes = 12,
  [pbr::OriginalName("PB_BMI323_GET_ERROR_STATUS")] PbBmi323GetErrorStatus = 13,
  [pbr::OriginalName("PB_BMI323_SELECT_SENSOR")] PbBmi323SelectSensor = 14,
  [pbr::OriginalName("PB_BMI323_SET_SENSOR_CONFIG")] PbBmi323SetSensorConfig = 15,
  [pbr::OriginalName("PB_BMI323_GET_SENSOR_CONFIG")] PbBmi323GetSensorConfig = 16,
  [pbr::OriginalName("PB_BMI323_GET_SENSOR_DATA")] PbBmi323GetSensorData = 17,
  [pbr::OriginalName("PB_BMI323_MAP_INTERRUPT")] PbBmi323MapInterrupt = 18,
  [pbr::OriginalName("PB_BMI323_SET_COMMAND_REGISTER")] PbBmi323SetCommandRegister = 19,
  [pbr::OriginalName("PB_BMI323_GET_SENSOR_TIME")] PbBmi323GetSensorTime = 20,
  /// <summary>
  /// ReadFifoData (21) is followed by three Extract ids (22 accel, 23 gyro, 24 temperature). The
  /// FIFO watermark and config pairs after them go Set before Get (25/26, 27/28).
  /// </summary>
  [pbr::OriginalName("PB_BMI323_READ_FIFO_DATA")] PbBmi323ReadFifoData = 21,
  [pbr::OriginalName("PB_BMI323_EXTRACT_ACCEL")] PbBmi323ExtractAccel = 22,
  [pbr::OriginalName("PB_BMI323_EXTRACT_GYRO")] PbBmi323ExtractGyro = 23,
  [pbr::OriginalName("PB_BMI323_EXTRACT_TEMPERATURE")] PbBmi323ExtractTemperature = 24,
  [pbr::OriginalName("PB_BMI323_SET_FIFO_WM")] PbBmi323SetFifoWm = 25,
  [pbr::OriginalName("PB_BMI323_GET_FIFO_WM")] PbBmi323GetFifoWm = 26,
  [pbr::OriginalName("PB_BMI323_SET_FIFO_CONFIG")] PbBmi323SetFifoConfig = 27,
  [pbr::OriginalName("PB_BMI323_GET_FIFO_CONFIG")] PbBmi323GetFifoConfig = 28,
  [pbr::OriginalName("PB_BMI323_GET_FIFO_LENGTH")] PbBmi323GetFifoLength = 29,
  [pbr::OriginalName("PB_BMI323_PERFORM_SELF_TEST")] PbBmi323PerformSelfTest = 30,
  [pbr::OriginalName("PB_BMI323_GET_FEATURE_ENGINE_ERROR_STATUS")] PbBmi323GetFeatureEngineErrorStatus = 31,
  [pbr::OriginalName("PB_BMI323_CONFIGURE_ENHANCED_FLEXIBILITY")] PbBmi323ConfigureEnhancedFlexibility = 32,
  [pbr::OriginalName("PB_BMI323_GET_CONFIG_VERSION")] PbBmi323GetConfigVersion = 33,
  [pbr::OriginalName("PB_BMI323_PERFORM_GYRO_SC")] PbBmi323PerformGyroSc = 34,
  /// <summary>
  /// The eight I3C timing ids from 35 to 42 form four Set/Get pairs, each Set on the odd number and
  /// its Get on the next even one.
  /// </summary>
  [pbr::OriginalName("PB_BMI323_SET_I3C_TC_SYNC_TPH")] PbBmi323SetI3CTcSyncTph = 35,
  [pbr::OriginalName("PB_BMI323_GET_I3C_TC_SYNC_TPH")] PbBmi323GetI3CTcSyncTph = 36,
  [pbr::OriginalName("PB_BMI323_SET_I3C_TC_SYNC_TU")] PbBmi323SetI3CTcSyncTu = 37,
  [pbr::OriginalName("PB_BMI323_GET_I3C_TC_SYNC_TU")] PbBmi323GetI3CTcSyncTu = 38,
  [pbr::OriginalName("PB_BMI323_SET_I3C_TC_SYNC_ODR")] PbBmi323SetI3CTcSyncOdr = 39,
  [pbr::OriginalName("PB_BMI323_GET_I3C_TC_SYNC_ODR")] PbBmi323GetI3CTcSyncOdr = 40,
  [pbr::OriginalName("PB_BMI323_SET_I3C_SYNC_I3C_TC_RES")] PbBmi323SetI3CSyncI3CTcRes = 41,
  [pbr::OriginalName("PB_BMI323_GET_I3C_SYNC_I3C_TC_RES")] PbBmi323GetI3CSyncI3CTcRes = 42,
  [pbr::OriginalName("PB_BMI323_ALTERNATE_CONFIG_CTRL")] PbBmi323AlternateConfigCtrl = 43,
  [pbr::OriginalName("PB_BMI323_READ_ALTERNATE_STATUS")] PbBmi323ReadAlternateStatus = 44,
  /// <summary>
  /// Ids 45 to 48 break the pairing: both Gets (45 accel, 46 gyro) come before both Sets (47 accel,
  /// 48 gyro).
  /// </summary>
  [pbr::OriginalName("PB_BMI323_GET_ACC_DP_OFF_DGAIN")] PbBmi323GetAccDpOffDgain = 45,
  [pbr::OriginalName("PB_BMI323_GET_GYRO_DP_OFF_DGAIN")] PbBmi323GetGyroDpOffDgain = 46,
  [pbr::OriginalName("PB_BMI323_SET_ACC_DP_OFF_DGAIN")] PbBmi323SetAccDpOffDgain = 47,
  [pbr::OriginalName("PB_BMI323_SET_GYRO_DP_OFF_DGAIN")] PbBmi323SetGyroDpOffDgain = 48,
  /// <summary>
  /// The user accel offset/gain pair goes Get then Set (49, 50).
  /// </summary>
  [pbr::OriginalName("PB_BMI323_GET_USER_ACC_OFF_DGAIN")] PbBmi323GetUserAccOffDgain = 49,
  [pbr::OriginalName("PB_BMI323_SET_USER_ACC_OFF_DGAIN")] PbBmi323SetUserAccOffDgain = 50,
  [pbr::OriginalName("PB_BMI323_PERFORM_ACCEL_FOC")] PbBmi323PerformAccelFoc = 51,
  [pbr::OriginalName("PB_BMI323_GET_SENSOR_STATUS")] PbBmi323GetSensorStatus = 52,
  [pbr::OriginalName("PB_BMI323_GET_I3C_IBI_STATUS")] PbBmi323GetI3CIbiStatus = 53,
  /// <summary>
  /// Another Get-then-Set pair, 54 then 55.
  /// </summary>
  [pbr::OriginalName("PB_BMI323_GET_ACC_GYR_OFF_GAIN_RESET")] PbBmi323GetAccGyrOffGainReset = 54,
  [pbr::OriginalName("PB_BMI323_SET_ACC_GYR_OFF_GAIN_RESET")] PbBmi323SetAccGyrOffGainReset = 55,
  /// <summary>
  /// WriteConfigArray (56) is the highest id, and the range 0 to 56 has no gaps, so an added
  /// operation goes at 57. Giving it any existing number would change what already-built requests
  /// with that number invoke.
  /// </summary>
  [pbr::OriginalName("PB_BMI323_WRITE_CONFIG_ARRAY")] PbBmi323WriteConfigArray = 56,
}

#endregion
