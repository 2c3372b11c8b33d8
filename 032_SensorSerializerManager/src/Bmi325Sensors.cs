/*
 * Declares the protobuf enumerations for a BMI325 sensor, a context selector and a wrapper
 * function id. They have the same members and numbers as the BMI323 types and differ only in the
 * BMI325 prefix of each C# name and OriginalName string. Because they are distinct types, a
 * Bmi323WrapperfunctionId value can be used here only through an explicit integer cast, which
 * lines up because every number matches one to one (SetFifoWm is 25 in both). The two sensors' ids
 * therefore differ in JSON text while matching in binary protobuf.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
/// <summary>
/// Bmi325 sensor config selection Enum
/// </summary>
public enum Bmi325ContextSel {
  /// <summary>
  /// Smart Phone configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SMART_PHONE_SEL")] PbBmi325SmartPhoneSel = 0,
  /// <summary>
  /// Wearable configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI325_WEARABLE_SEL")] PbBmi325WearableSel = 1,
  /// <summary>
  /// Hearable configuration selection
  /// </summary>
  [pbr::OriginalName("PB_BMI325_HEARABLE_SEL")] PbBmi325HearableSel = 2,
  /// <summary>
  /// Max selection
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SEL_MAX")] PbBmi325SelMax = 3,
}


/// <summary>
/// Bmi325 wrapper function id enum, contains support from Bmi325 driver
/// </summary>
public enum Bmi325WrapperfunctionId {
  /// <summary>
  /// Resrved field, returns available functions
  /// </summary>
  [pbr::OriginalName("PB_BMI325_RESERVED")] PbBmi325Reserved = 0,
  /// <summary>
  /// Initialize's comm interface supported in sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI325_INITTIALIZE_COMM_INTF")] PbBmi325InittializeCommIntf = 1,
  /// <summary>
  /// Initalize's the sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI325_INIT")] PbBmi325Init = 2,
  /// <summary>
  /// Set's register values
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SET_REGS")] PbBmi325SetRegs = 3,
  /// <summary>
  /// Get's the register 
  /// </summary>
  [pbr::OriginalName("PB_BMI325_GET_REGS")] PbBmi325GetRegs = 4,
  /// <summary>
  /// Context switching supported by the sensor
  /// </summary>
  [pbr::OriginalName("PB_BMI325_CONTEXT_SWITCH_SELECTION")] PbBmi325ContextSwitchSelection = 5,
  /// <summary>
  /// SoftReset at 6 starts the ids that carry no doc comment; they continue without gaps up to 56.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SOFT_RESET")] PbBmi325SoftReset = 6,
  /// <summary>
  /// Pin config pairs Set (7) with Get (8), whereas RemapAxes just below pairs Get (11) with Set
  /// (12). Look ids up by name rather than deriving one from its partner.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SET_INT_PIN_CONFIG")] PbBmi325SetIntPinConfig = 7,
  [pbr::OriginalName("PB_BMI325_GET_INT_PIN_CONFIG")] PbBmi325GetIntPinConfig = 8,
  [pbr::OriginalName("PB_BMI325_GET_INT1_STATUS")] PbBmi325GetInt1Status = 9,
  [pbr::OriginalName("PB_BMI325_GET_INT2_STATUS")] PbBmi325GetInt2Status = 10,
  [pbr::OriginalName("PB_BMI325_GET_REMAP_AXES")] PbBmi325GetRemapAxes = 11,
  [pbr::OriginalName("PB_BMI325_SET_REMAP_AXES")] PbBmi325SetRemapAxes = 12,
  [pbr::OriginalName("PB_BMI325_GET_ERROR_STATUS")] PbBmi325GetErrorStatus = 13,
  [pbr::OriginalName("PB_BMI325_SELECT_SENSOR")] PbBmi325SelectSensor = 14,
  [pbr::OriginalName("PB_BMI325_SET_SENSOR_CONFIG")] PbBmi325SetSensorConfig = 15,
  [pbr::OriginalName("PB_BMI325_GET_SENSOR_CONFIG")] PbBmi325GetSensorConfig = 16,
  [pbr::OriginalName("PB_BMI325_GET_SENSOR_DATA")] PbBmi325GetSensorData = 17,
  [pbr::OriginalName("PB_BMI325_MAP_INTERRUPT")] PbBmi325MapInterrupt = 18,
  [pbr::OriginalName("PB_BMI325_SET_COMMAND_REGISTER")] PbBmi325SetCommandRegister = 19,
  [pbr::OriginalName("PB_BMI325_GET_SENSOR_TIME")] PbBmi325GetSensorTime = 20,
  /// <summary>
  /// After ReadFifoData (21) come the three Extract ids, 22 to 24. The watermark and FIFO config
  /// pairs that follow (25 to 28) put Set first.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_READ_FIFO_DATA")] PbBmi325ReadFifoData = 21,
  [pbr::OriginalName("PB_BMI325_EXTRACT_ACCEL")] PbBmi325ExtractAccel = 22,
  [pbr::OriginalName("PB_BMI325_EXTRACT_GYRO")] PbBmi325ExtractGyro = 23,
  [pbr::OriginalName("PB_BMI325_EXTRACT_TEMPERATURE")] PbBmi325ExtractTemperature = 24,
  [pbr::OriginalName("PB_BMI325_SET_FIFO_WM")] PbBmi325SetFifoWm = 25,
  [pbr::OriginalName("PB_BMI325_GET_FIFO_WM")] PbBmi325GetFifoWm = 26,
  [pbr::OriginalName("PB_BMI325_SET_FIFO_CONFIG")] PbBmi325SetFifoConfig = 27,
  [pbr::OriginalName("PB_BMI325_GET_FIFO_CONFIG")] PbBmi325GetFifoConfig = 28,
  [pbr::OriginalName("PB_BMI325_GET_FIFO_LENGTH")] PbBmi325GetFifoLength = 29,
  [pbr::OriginalName("PB_BMI325_PERFORM_SELF_TEST")] PbBmi325PerformSelfTest = 30,
  [pbr::OriginalName("PB_BMI325_GET_FEATURE_ENGINE_ERROR_STATUS")] PbBmi325GetFeatureEngineErrorStatus = 31,
  [pbr::OriginalName("PB_BMI325_CONFIGURE_ENHANCED_FLEXIBILITY")] PbBmi325ConfigureEnhancedFlexibility = 32,
  [pbr::OriginalName("PB_BMI325_GET_CONFIG_VERSION")] PbBmi325GetConfigVersion = 33,
  [pbr::OriginalName("PB_BMI325_PERFORM_GYRO_SC")] PbBmi325PerformGyroSc = 34,
  /// <summary>
  /// Ids 35 through 42 alternate Set and Get for four I3C timing values, with Set always odd and
  /// Get the following even number.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_SET_I3C_TC_SYNC_TPH")] PbBmi325SetI3CTcSyncTph = 35,
  [pbr::OriginalName("PB_BMI325_GET_I3C_TC_SYNC_TPH")] PbBmi325GetI3CTcSyncTph = 36,
  [pbr::OriginalName("PB_BMI325_SET_I3C_TC_SYNC_TU")] PbBmi325SetI3CTcSyncTu = 37,
  [pbr::OriginalName("PB_BMI325_GET_I3C_TC_SYNC_TU")] PbBmi325GetI3CTcSyncTu = 38,
  [pbr::OriginalName("PB_BMI325_SET_I3C_TC_SYNC_ODR")] PbBmi325SetI3CTcSyncOdr = 39,
  [pbr::OriginalName("PB_BMI325_GET_I3C_TC_SYNC_ODR")] PbBmi325GetI3CTcSyncOdr = 40,
  [pbr::OriginalName("PB_BMI325_SET_I3C_SYNC_I3C_TC_RES")] PbBmi325SetI3CSyncI3CTcRes = 41,
  [pbr::OriginalName("PB_BMI325_GET_I3C_SYNC_I3C_TC_RES")] PbBmi325GetI3CSyncI3CTcRes = 42,
  [pbr::OriginalName("PB_BMI325_ALTERNATE_CONFIG_CTRL")] PbBmi325AlternateConfigCtrl = 43,
  [pbr::OriginalName("PB_BMI325_READ_ALTERNATE_STATUS")] PbBmi325ReadAlternateStatus = 44,
  /// <summary>
  /// Offset/gain access at 45 to 48 is grouped by direction instead of by pair: Get accel 45, Get
  /// gyro 46, Set accel 47, Set gyro 48.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_GET_ACC_DP_OFF_DGAIN")] PbBmi325GetAccDpOffDgain = 45,
  [pbr::OriginalName("PB_BMI325_GET_GYRO_DP_OFF_DGAIN")] PbBmi325GetGyroDpOffDgain = 46,
  [pbr::OriginalName("PB_BMI325_SET_ACC_DP_OFF_DGAIN")] PbBmi325SetAccDpOffDgain = 47,
  [pbr::OriginalName("PB_BMI325_SET_GYRO_DP_OFF_DGAIN")] PbBmi325SetGyroDpOffDgain = 48,
  /// <summary>
  /// The user accel pair goes Get 49, Set 50, and the offset/gain reset pair further down goes Get
  /// 54, Set 55.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_GET_USER_ACC_OFF_DGAIN")] PbBmi325GetUserAccOffDgain = 49,
  [pbr::OriginalName("PB_BMI325_SET_USER_ACC_OFF_DGAIN")] PbBmi325SetUserAccOffDgain = 50,
  [pbr::OriginalName("PB_BMI325_PERFORM_ACCEL_FOC")] PbBmi325PerformAccelFoc = 51,
  [pbr::OriginalName("PB_BMI325_GET_SENSOR_STATUS")] PbBmi325GetSensorStatus = 52,
  [pbr::OriginalName("PB_BMI325_GET_I3C_IBI_STATUS")] PbBmi325GetI3CIbiStatus = 53,
  [pbr::OriginalName("PB_BMI325_GET_ACC_GYR_OFF_GAIN_RESET")] PbBmi325GetAccGyrOffGainReset = 54,
  [pbr::OriginalName("PB_BMI325_SET_ACC_GYR_OFF_GAIN_RESET")] PbBmi325SetAccGyrOffGainReset = 55,
  /// <summary>
  /// WriteConfigArray at 56 closes the list. The integer-cast mapping with Bmi323WrapperfunctionId
  /// keeps working only if an addition here at 57 gets the same number there.
  /// </summary>
  [pbr::OriginalName("PB_BMI325_WRITE_CONFIG_ARRAY")] PbBmi325WriteConfigArray = 56,
}

#endregion
