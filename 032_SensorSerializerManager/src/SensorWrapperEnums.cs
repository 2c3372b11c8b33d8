/*
 * Defines integer codes shared with the sensor gateway: bus interface selectors and wrapper
 * function ids for BME68x, BME69x and BMI290, plus BMI2 activity, feature and interrupt-pin
 * values. Each member carries an OriginalName, so Google.Protobuf JSON formatting writes the
 * uppercase proto name instead of the C# member name. The handlers use that JSON formatting
 * through JsonFormatter.Default. The numbers are what travels on the wire, so members must not be
 * renumbered. Function-id members cast to uint fit the uint functionId parameter that the handler
 * methods take.
 */
using Google.Protobuf.Reflection;

/// <summary>
/// Under proto3 rules an unset field of this type reads as 0, so a message that never sets its
/// interface reports SPI.
/// </summary>
public enum Bme68xIntf
{
    [OriginalName("PB_BME68X_SPI_INTF")] PbBme68XSpiIntf = 0,
    [OriginalName("PB_BME68X_I2C_INTF")] PbBme68XI2CIntf = 1,
}

public enum Bme68xWrapperFunctionId
{
    /// <summary>
    /// Value 0 is the reserved member, and it is also what an unset proto3 field of this type reads
    /// as.
    /// </summary>
    [OriginalName("PB_BME68x_RESERVED")] PbBme68XReserved = 0,
    [OriginalName("PB_BME68x_INITTIALIZE_COMM_INTF")] PbBme68XInittializeCommIntf = 1,
    [OriginalName("PB_BME68x_INIT")] PbBme68XInit = 2,
    [OriginalName("PB_BME68x_GET_REGS")] PbBme68XGetRegs = 3,
    [OriginalName("PB_BME68x_SET_REGS")] PbBme68XSetRegs = 4,
    [OriginalName("PB_BME68x_SOFT_RESET")] PbBme68XSoftReset = 5,
    [OriginalName("PB_BME68x_SET_OP_MODE")] PbBme68XSetOpMode = 6,
    [OriginalName("PB_BME68x_GET_OP_MODE")] PbBme68XGetOpMode = 7,
    [OriginalName("PB_BME68x_GET_MEAS_DUR")] PbBme68XGetMeasDur = 8,
    [OriginalName("PB_BME68x_GET_DATA")] PbBme68XGetData = 9,
    [OriginalName("PB_BME68x_SET_CONF")] PbBme68XSetConf = 10,
    [OriginalName("PB_BME68x_GET_CONF")] PbBme68XGetConf = 11,
    [OriginalName("PB_BME68x_SET_HEATR_CONF")] PbBme68XSetHeatrConf = 12,
    [OriginalName("PB_BME68x_GET_HEATR_CONF")] PbBme68XGetHeatrConf = 13,
    [OriginalName("PB_BME68x_SELFTEST_CHECK")] PbBme68XSelftestCheck = 14,
    /// <summary>
    /// This OriginalName spells its prefix PB_BME68X with an uppercase X, unlike the other members,
    /// so JSON text for this member uses that spelling.
    /// </summary>
    [OriginalName("PB_BME68X_GET_DATA_FROM_REGS")] PbBme68XGetDataFromRegs = 15,
}

/// <summary>
/// Mirrors Bme68xIntf value for value: SPI is 0 and I2C is 1, so the two enums match by number
/// though not by type.
/// </summary>
public enum Bme69xIntf
{
    [OriginalName("PB_BME69X_SPI_INTF")] PbBme69XSpiIntf = 0,
    [OriginalName("PB_BME69X_I2C_INTF")] PbBme69XI2CIntf = 1,
}

/// <summary>
/// Uses the same numbers 0 to 15 as Bme68xWrapperFunctionId. For example, casting PbBme69XSetOpMode
/// to uint gives 6, a value for the functionId parameter of Bme69xSetOpMode.
/// </summary>
public enum Bme69xWrapperFunctionId
{
    [OriginalName("PB_BME69x_RESERVED")] PbBme69XReserved = 0,
    /// <summary>
    /// Code 1 covers comm-interface setup for either bus. Bme69xSerializerHandler has separate SPI
    /// and I2C initialisers, each taking a functionId.
    /// </summary>
    [OriginalName("PB_BME69x_INITTIALIZE_COMM_INTF")] PbBme69XInittializeCommIntf = 1,
    [OriginalName("PB_BME69x_INIT")] PbBme69XInit = 2,
    [OriginalName("PB_BME69x_GET_REGS")] PbBme69XGetRegs = 3,
    [OriginalName("PB_BME69x_SET_REGS")] PbBme69XSetRegs = 4,
    [OriginalName("PB_BME69x_SOFT_RESET")] PbBme69XSoftReset = 5,
    [OriginalName("PB_BME69x_SET_OP_MODE")] PbBme69XSetOpMode = 6,
    [OriginalName("PB_BME69x_GET_OP_MODE")] PbBme69XGetOpMode = 7,
    [OriginalName("PB_BME69x_GET_MEAS_DUR")] PbBme69XGetMeasDur = 8,
    [OriginalName("PB_BME69x_GET_DATA")] PbBme69XGetData = 9,
    [OriginalName("PB_BME69x_SET_CONF")] PbBme69XSetConf = 10,
    [OriginalName("PB_BME69x_GET_CONF")] PbBme69XGetConf = 11,
    [OriginalName("PB_BME69x_SET_HEATR_CONF")] PbBme69XSetHeatrConf = 12,
    [OriginalName("PB_BME69x_GET_HEATR_CONF")] PbBme69XGetHeatrConf = 13,
    [OriginalName("PB_BME69x_SELFTEST_CHECK")] PbBme69XSelftestCheck = 14,
    /// <summary>
    /// As in the BME68x list, this last name uses an uppercase X in its prefix, and the JSON text
    /// follows that spelling.
    /// </summary>
    [OriginalName("PB_BME69X_GET_DATA_FROM_REGS")] PbBme69XGetDataFromRegs = 15,
}

/// <summary>
/// BMI290 function ids run contiguously from 0 to 74 with no gaps, so PbBmi290HerableDoCrt holds
/// the highest code.
/// </summary>
public enum Bmi290WrapperfunctionId
{
    /// <summary>
    /// As with the BME lists, 0 is the reserved member and the proto3 default for an unset field.
    /// </summary>
    [OriginalName("PB_BMI290_RESERVED")] PbBmi290Reserved = 0,
    [OriginalName("PB_BMI290_INITTIALIZE_COMM_INTF")] PbBmi290InittializeCommIntf = 1,
    [OriginalName("PB_BMI290_INIT")] PbBmi290Init = 2,
    [OriginalName("PB_BMI290_SENSOR_ENABLE")] PbBmi290SensorEnable = 3,
    [OriginalName("PB_BMI290_SENSOR_DISABLE")] PbBmi290SensorDisable = 4,
    [OriginalName("PB_BMI290_GET_SENSOR_CFG")] PbBmi290GetSensorCfg = 5,
    [OriginalName("PB_BMI290_SET_SENSOR_CFG")] PbBmi290SetSensorCfg = 6,
    [OriginalName("PB_BMI290_GET_FEATURE_DATA")] PbBmi290GetFeatureData = 7,
    [OriginalName("PB_BMI290_MAP_FEATURE_INTERRUPT")] PbBmi290MapFeatureInterrupt = 8,
    /// <summary>
    /// Unlike the BME lists, SET_REGS (9) comes before GET_REGS (10), and these do not share the
    /// BME register codes 3 and 4.
    /// </summary>
    [OriginalName("PB_BMI290_SET_REGS")] PbBmi290SetRegs = 9,
    [OriginalName("PB_BMI290_GET_REGS")] PbBmi290GetRegs = 10,
    [OriginalName("PB_BMI290_SOFT_RESET")] PbBmi290SoftReset = 11,
    [OriginalName("PB_BMI290_SET_ADVANCE_POWER_SAVE")] PbBmi290SetAdvancePowerSave = 12,
    [OriginalName("PB_BMI290_GET_ADVANCE_POWER_SAVE")] PbBmi290GetAdvancePowerSave = 13,
    [OriginalName("PB_BMI290_SET_FAST_POWER_UP")] PbBmi290SetFastPowerUp = 14,
    [OriginalName("PB_BMI290_GET_FAST_POWER_UP")] PbBmi290GetFastPowerUp = 15,
    [OriginalName("PB_BMI290_SET_INT_PIN_CFG")] PbBmi290SetIntPinCfg = 16,
    [OriginalName("PB_BMI290_GET_INT_PIN_CFG")] PbBmi290GetIntPinCfg = 17,
    [OriginalName("PB_BMI290_GET_INT_STATUS")] PbBmi290GetIntStatus = 18,
    [OriginalName("PB_BMI290_GET_SENSOR_DATA")] PbBmi290GetSensorData = 19,
    [OriginalName("PB_BMI290_GET_TEMPERATURE_DATA")] PbBmi290GetTemperatureData = 20,
    [OriginalName("PB_BMI290_PARSE_SENSOR_DATA")] PbBmi290ParseSensorData = 21,
    [OriginalName("PB_BMI290_SET_FIFO_CONFIG")] PbBmi290SetFifoConfig = 22,
    [OriginalName("PB_BMI290_GET_FIFO_CONFIG")] PbBmi290GetFifoConfig = 23,
    [OriginalName("PB_BMI290_READ_FIFO_DATA")] PbBmi290ReadFifoData = 24,
    [OriginalName("PB_BMI290_EXTRACT_FIFO_ACCEL")] PbBmi290ExtractFifoAccel = 25,
    [OriginalName("PB_BMI290_EXTRACT_FIFO_AUX")] PbBmi290ExtractFifoAux = 26,
    [OriginalName("PB_BMI290_EXTRACT_FIFO_GYRO")] PbBmi290ExtractFifoGyro = 27,
    [OriginalName("PB_BMI290_SET_CMD_REG")] PbBmi290SetCmdReg = 28,
    [OriginalName("PB_BMI290_SET_FIFO_SELF_WAKEUP")] PbBmi290SetFifoSelfWakeup = 29,
    [OriginalName("PB_BMI290_GET_FIFO_SELF_WAKEUP")] PbBmi290GetFifoSelfWakeup = 30,
    [OriginalName("PB_BMI290_SET_FIFO_WATER_MARK")] PbBmi290SetFifoWaterMark = 31,
    [OriginalName("PB_BMI290_GET_FIFO_WATER_MARK")] PbBmi290GetFifoWaterMark = 32,
    [OriginalName("PB_BMI290_SET_FIFO_FILTER_DATA")] PbBmi290SetFifoFilterData = 33,
    [OriginalName("PB_BMI290_GET_FIFO_FILTER_DATA")] PbBmi290GetFifoFilterData = 34,
    [OriginalName("PB_BMI290_SET_FIFO_DOWN_SAMPLE")] PbBmi290SetFifoDownSample = 35,
    [OriginalName("PB_BMI290_GET_FIFO_DOWN_SAMPLE")] PbBmi290GetFifoDownSample = 36,
    [OriginalName("PB_BMI290_GET_FIFO_LENGTH")] PbBmi290GetFifoLength = 37,
    [OriginalName("PB_BMI290_GET_SATURATION_STATUS")] PbBmi290GetSaturationStatus = 38,
    [OriginalName("PB_BMI290_SET_OIS_INTERFACE")] PbBmi290SetOisInterface = 39,
    [OriginalName("PB_BMI290_GET_SPIO3_MODE")] PbBmi290GetSpio3Mode = 40,
    [OriginalName("PB_BMI290_SET_DRV_REG")] PbBmi290SetDrvReg = 41,
    [OriginalName("PB_BMI290_GET_DRV_REG")] PbBmi290GetDrvReg = 42,
    [OriginalName("PB_BMI290_SET_SPIO3_MODE")] PbBmi290SetSpio3Mode = 43,
    [OriginalName("PB_BMI290_READ_AUX_MAN_MODE")] PbBmi290ReadAuxManMode = 44,
    [OriginalName("PB_BMI290_WRITE_AUX_MAN_MODE")] PbBmi290WriteAuxManMode = 45,
    [OriginalName("PB_BMI290_GET_STATUS")] PbBmi290GetStatus = 46,
    [OriginalName("PB_BMI290_WRITE_SYNC_CMD")] PbBmi290WriteSyncCmd = 47,
    [OriginalName("PB_BMI290_PERFORM_ACCEL_SELF_TEST")] PbBmi290PerformAccelSelfTest = 48,
    [OriginalName("PB_BMI290_MAP_FEAT_INT")] PbBmi290MapFeatInt = 49,
    [OriginalName("PB_BMI290_MAP_DATA_INT")] PbBmi290MapDataInt = 50,
    [OriginalName("PB_BMI290_GET_REMAP_AXES")] PbBmi290GetRemapAxes = 51,
    [OriginalName("PB_BMI290_SET_REMAP_AXES")] PbBmi290SetRemapAxes = 52,
    [OriginalName("PB_BMI290_SET_GYRO_OFFSET_COMP")] PbBmi290SetGyroOffsetComp = 53,
    [OriginalName("PB_BMI290_GET_GYRO_OFFSET_COMP")] PbBmi290GetGyroOffsetComp = 54,
    [OriginalName("PB_BMI290_SET_GYRO_GAIN")] PbBmi290SetGyroGain = 55,
    [OriginalName("PB_BMI290_GET_GYRO_GAIN")] PbBmi290GetGyroGain = 56,
    [OriginalName("PB_BMI290_READ_GYRO_OFFSET_COMP_AXES")] PbBmi290ReadGyroOffsetCompAxes = 57,
    [OriginalName("PB_BMI290_WRITE_GYRO_OFFSET_COMP_AXES")] PbBmi290WriteGyroOffsetCompAxes = 58,
    [OriginalName("PB_BMI290_GET_GYRO_CROSS_SENSE")] PbBmi290GetGyroCrossSense = 59,
    [OriginalName("PB_BMI290_GET_INTERNAL_STATUS")] PbBmi290GetInternalStatus = 60,
    [OriginalName("PB_BMI290_GET_INTERNAL_ERROR_STATUS")] PbBmi290GetInternalErrorStatus = 61,
    [OriginalName("PB_BMI290_GET_ERR_REG_MASK")] PbBmi290GetErrRegMask = 62,
    [OriginalName("PB_BMI290_SET_ERR_REG_MASK")] PbBmi290SetErrRegMask = 63,
    [OriginalName("PB_BMI290_PERFORM_ACCEL_FOC")] PbBmi290PerformAccelFoc = 64,
    [OriginalName("PB_BMI290_PERFORM_GYRO_FOC")] PbBmi290PerformGyroFoc = 65,
    [OriginalName("PB_BMI290_DO_CRT")] PbBmi290DoCrt = 66,
    [OriginalName("PB_BMI290_ABORT_CRT_GYRO_ST")] PbBmi290AbortCrtGyroSt = 67,
    [OriginalName("PB_BMI290_DO_GYRO_ST")] PbBmi290DoGyroSt = 68,
    [OriginalName("PB_BMI290_NVM_PROG")] PbBmi290NvmProg = 69,
    [OriginalName("PB_BMI290_EXTRACT_INPUT_FEAT_CONFIG")] PbBmi290ExtractInputFeatConfig = 70,
    [OriginalName("PB_BMI290_GET_FEAT_CONFIG")] PbBmi290GetFeatConfig = 71,
    [OriginalName("PB_BMI290_SET_ACCEL_OFFSET_COMP")] PbBmi290SetAccelOffsetComp = 72,
    [OriginalName("PB_BMI290_GET_ACCEL_OFFSET_COMP")] PbBmi290GetAccelOffsetComp = 73,
    /// <summary>
    /// A new function id would take 75 onward; reusing an existing number would make two operations
    /// share one code on the wire.
    /// </summary>
    [OriginalName("PB_BMI290_HERABLE_DO_CRT")] PbBmi290HerableDoCrt = 74,
}

/// <summary>
/// Activity recognition state: 0 is reserved, 1 is start and 2 is end; an unset field reads as the
/// reserved value.
/// </summary>
public enum Bmi2ActRecogStat
{
    [OriginalName("PB_BMI2_ACT_RESERVED")] PbBmi2ActReserved = 0,
    [OriginalName("PB_BMI2_ACT_START")] PbBmi2ActStart = 1,
    [OriginalName("PB_BMI2_ACT_END")] PbBmi2ActEnd = 2,
}

public enum Bmi2ActRecogType
{
    /// <summary>
    /// Because 0 is PB_BMI2_ACT_UNKNOWN, an activity type field left unset reads as unknown rather
    /// than still.
    /// </summary>
    [OriginalName("PB_BMI2_ACT_UNKNOWN")] PbBmi2ActUnknown = 0,
    [OriginalName("PB_BMI2_ACT_STILL")] PbBmi2ActStill = 1,
    [OriginalName("PB_BMI2_ACT_WALK")] PbBmi2ActWalk = 2,
    [OriginalName("PB_BMI2_ACT_RUN")] PbBmi2ActRun = 3,
    [OriginalName("PB_BMI2_ACT_BIKE")] PbBmi2ActBike = 4,
    [OriginalName("PB_BMI2_ACT_VEHICLE")] PbBmi2ActVehicle = 5,
    [OriginalName("PB_BMI2_ACT_TILTED")] PbBmi2ActTilted = 6,
}

/// <summary>
/// The values are sparse: only 0, 9, 38, 39, 41, 50 and 51 are defined. The numbers act as fixed
/// ids, so a value such as 40 has no named member.
/// </summary>
public enum Bmi2FeatureId
{
    /// <summary>
    /// 0 is the disabled entry, which is also what an unset feature field reads as under proto3.
    /// </summary>
    [OriginalName("PB_BMI2_FEATURE_DISABLED")] PbBmi2FeatureDisabled = 0,
    [OriginalName("PB_BMI2_GYRO_GAIN_UPDATE")] PbBmi2GyroGainUpdate = 9,
    [OriginalName("PB_BMI2_NVM_STATUS")] PbBmi2NvmStatus = 38,
    [OriginalName("PB_BMI2_VFRM_STATUS")] PbBmi2VfrmStatus = 39,
    [OriginalName("PB_BMI2_GYRO_CROSS_SENSE")] PbBmi2GyroCrossSense = 41,
    [OriginalName("PB_BMI2_IMU_FUSION_QUATERNION")] PbBmi2ImuFusionQuaternion = 50,
    [OriginalName("PB_BMI2_HEAD_ORIENTATION_QUATERNION")] PbBmi2HeadOrientationQuaternion = 51,
}

/// <summary>
/// In this interrupt pin selector, PbBmi2IntBoth (3) equals PbBmi2Int1 (1) | PbBmi2Int2 (2)
/// numerically.
/// </summary>
public enum Bmi2HwIntPin
{
    [OriginalName("PB_BMI2_INT_NONE")] PbBmi2IntNone = 0,
    [OriginalName("PB_BMI2_INT1")] PbBmi2Int1 = 1,
    [OriginalName("PB_BMI2_INT2")] PbBmi2Int2 = 2,
    [OriginalName("PB_BMI2_INT_BOTH")] PbBmi2IntBoth = 3,
    /// <summary>
    /// PbBmi2IntPinMax is 4, one past PbBmi2IntBoth, so the other members lie in the range 0 to 3.
    /// </summary>
    [OriginalName("PB_BMI2_INT_PIN_MAX")] PbBmi2IntPinMax = 4,
}

/// <summary>
/// Keeps SPI as 0 and I2C as 1, as in the BME interface enums, so those two values line up across
/// sensors.
/// </summary>
public enum Bmi2Intf
{
    [OriginalName("PB_BMI2_SPI_INTF")] PbBmi2SpiIntf = 0,
    [OriginalName("PB_BMI2_I2C_INTF")] PbBmi2I2CIntf = 1,
    /// <summary>
    /// I3C exists only in this interface enum; the BME68x and BME69x interface enums stop at 1.
    /// </summary>
    [OriginalName("PB_BMI2_I3C_INTF")] PbBmi2I3CIntf = 2,
}
