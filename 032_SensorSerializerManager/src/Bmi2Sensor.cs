#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
/// <summary>
/// A field of this type that is never set reads as left, since 0 is the C# default for any enum.
/// </summary>
public enum Bmi2WearArmPos {
  [pbr::OriginalName("PB_BMI2_ARM_LEFT")] PbBmi2ArmLeft = 0,
  [pbr::OriginalName("PB_BMI2_ARM_RIGHT")] PbBmi2ArmRight = 1,
}


/// <summary>
/// Numerically ACC (1) | GYR (2) == 3, the combined member. There is no Flags attribute, so any
/// other combination, such as 5, prints from ToString as a bare number.
/// </summary>
public enum Bmi2SensorConfigError {
  [pbr::OriginalName("PB_BMI2_NO_ERROR")] PbBmi2NoError = 0,
  [pbr::OriginalName("PB_BMI2_ACC_ERROR")] PbBmi2AccError = 1,
  [pbr::OriginalName("PB_BMI2_GYR_ERROR")] PbBmi2GyrError = 2,
  [pbr::OriginalName("PB_BMI2_ACC_GYR_ERROR")] PbBmi2AccGyrError = 3,
}


/// <summary>
/// Values run without gaps from 0 to 30. Renumbering a member changes which member an
/// already-encoded number decodes to, so new entries belong after HeadOrientation (30).
/// </summary>
public enum Bmi2SensorCfgType {
  [pbr::OriginalName("PB_BMI2_ACCEL")] PbBmi2Accel = 0,
  [pbr::OriginalName("PB_BMI2_GYRO")] PbBmi2Gyro = 1,
  [pbr::OriginalName("PB_BMI2_AUX")] PbBmi2Aux = 2,
  /// <summary>
  /// <Accelerometer Features>
  /// </summary>
  [pbr::OriginalName("PB_BMI2_ANY_MOTION")] PbBmi2AnyMotion = 3,
  [pbr::OriginalName("PB_BMI2_NO_MOTION")] PbBmi2NoMotion = 4,
  [pbr::OriginalName("PB_BMI2_SIG_MOTION")] PbBmi2SigMotion = 5,
  [pbr::OriginalName("PB_BMI2_EXT_TCO")] PbBmi2ExtTco = 6,
  [pbr::OriginalName("PB_BMI2_STEP_COUNTER_PARAM")] PbBmi2StepCounterParam = 7,
  /// <summary>
  /// Backward Compatibility(<Status: To be removed>)
  /// </summary>
  [pbr::OriginalName("PB_BMI2_STEP_COUNTER_CFG")] PbBmi2StepCounterCfg = 8,
  /// <summary>
  /// <Gyroscope Features>
  /// </summary>
  [pbr::OriginalName("PB_BMI2_GYR_USR_GAIN")] PbBmi2GyrUsrGain = 9,
  [pbr::OriginalName("PB_BMI2_WAKE_UP_CFG")] PbBmi2WakeUpCfg = 10,
  [pbr::OriginalName("PB_BMI2_TAP_CFG")] PbBmi2TapCfg = 11,
  [pbr::OriginalName("PB_BMI2_ORIENT_CONFIG")] PbBmi2OrientConfig = 12,
  [pbr::OriginalName("PB_BMI2_HIGHG_CFG")] PbBmi2HighgCfg = 13,
  [pbr::OriginalName("PB_BMI2_LOWG_CFG")] PbBmi2LowgCfg = 14,
  [pbr::OriginalName("PB_BMI2_FLAT_CFG")] PbBmi2FlatCfg = 15,
  [pbr::OriginalName("PB_BMI2_WRIST_GEST_CFG")] PbBmi2WristGestCfg = 16,
  /// <summary>
  /// Backward Compatibility(<Status: To be removed>)
  /// </summary>
  [pbr::OriginalName("PB_BMI2_WRIST_WEAR_WAKEUP_CFG")] PbBmi2WristWearWakeupCfg = 17,
  [pbr::OriginalName("PB_BMI2_WRIST_GEST_W_CFG")] PbBmi2WristGestWCfg = 18,
  [pbr::OriginalName("PB_BMI2_WRIST_WEAR_WAKEUP_WH_CFG")] PbBmi2WristWearWakeupWhCfg = 19,
  [pbr::OriginalName("PB_BMI2_PRIMARY_OIS_CFG")] PbBmi2PrimaryOisCfg = 20,
  [pbr::OriginalName("PB_BMI2_FREE_FALL_DET_CFG")] PbBmi2FreeFallDetCfg = 21,
  [pbr::OriginalName("PB_BMI2_LPD_CFG")] PbBmi2LpdCfg = 22,
  [pbr::OriginalName("PB_BMI2_IOB_CFG")] PbBmi2IobCfg = 23,
  [pbr::OriginalName("PB_BMI2_WRIST_GESTURE_CFG")] PbBmi2WristGestureCfg = 24,
  [pbr::OriginalName("PB_BMI2_DOOR_STATE_DET_CFG")] PbBmi2DoorStateDetCfg = 25,
  [pbr::OriginalName("PB_BMI2_SHAKE_CFG")] PbBmi2ShakeCfg = 26,
  [pbr::OriginalName("PB_BMI2_CIRCLE_CFG")] PbBmi2CircleCfg = 27,
  [pbr::OriginalName("PB_BMI2_PUSH_CFG")] PbBmi2PushCfg = 28,
  [pbr::OriginalName("PB_BMI2_EXTREMUM_CFG")] PbBmi2ExtremumCfg = 29,
  [pbr::OriginalName("PB_BMI2_HEAD_ORIENTATION_CFG")] PbBmi2HeadOrientationCfg = 30,
}

#endregion
