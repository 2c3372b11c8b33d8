#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public enum CoinestimeStampConfig {
  [pbr::OriginalName("PB_COINES_TIMESTAMP_DEFAULT")] PbCoinesTimestampDefault = 0,
  /// <summary>
  /// The numbers skip 1 and 2, so the wire values are 0, 3 and 4, and a cast from any other integer
  /// gives no named member.
  /// </summary>
  [pbr::OriginalName("PB_COINES_TIMESTAMP_ENABLE")] PbCoinesTimestampEnable = 3,
  [pbr::OriginalName("PB_COINES_TIMESTAMP_DISABLE")] PbCoinesTimestampDisable = 4,
}

public enum CoinespinInterruptMode {
  [pbr::OriginalName("PB_COINES_PIN_INTERRUPT_CHANGE")] PbCoinesPinInterruptChange = 0,
  [pbr::OriginalName("PB_COINES_PIN_INTERRUPT_RISING_EDGE")] PbCoinesPinInterruptRisingEdge = 1,
  [pbr::OriginalName("PB_COINES_PIN_INTERRUPT_FALLING_EDGE")] PbCoinesPinInterruptFallingEdge = 2,
}

/// <summary>
/// Each number identifies a gateway on the wire, so renumbering a member breaks agreement with the
/// other side.
/// </summary>
public enum SensorGateWayId {
  [pbr::OriginalName("SENSOR_GATEWAY_COINES")] SensorGatewayCoines = 0,
  [pbr::OriginalName("SENSOR_GATEWAY_BMM350")] SensorGatewayBmm350 = 1,
  [pbr::OriginalName("SENSOR_GATEWAY_BMI325")] SensorGatewayBmi325 = 2,
  [pbr::OriginalName("SENSOR_GATEWAY_BMI323")] SensorGatewayBmi323 = 3,
  [pbr::OriginalName("SENSOR_GATEWAY_BMP488")] SensorGatewayBmp488 = 4,
  [pbr::OriginalName("SENSOR_GATEWAY_BMI290")] SensorGatewayBmi290 = 5,
  [pbr::OriginalName("SENSOR_GATEWAY_BME680")] SensorGatewayBme680 = 6,
  [pbr::OriginalName("SENSOR_GATEWAY_BME688")] SensorGatewayBme688 = 7,
  [pbr::OriginalName("SENSOR_GATEWAY_BME690")] SensorGatewayBme690 = 8,
  [pbr::OriginalName("SENSOR_GATEWAY_BMI330")] SensorGatewayBmi330 = 9,
}

#endregion
#endregion Designer generated code
