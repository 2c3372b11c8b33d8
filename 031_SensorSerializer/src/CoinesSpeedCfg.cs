/*
 * Named clock speeds from 10 MHz down to 250 kHz, each tied to the integer stored in messages. The
 * values are not consecutive and grow as the named speed falls, so sorting members by value orders
 * them from fastest to slowest. Each member needs a value distinct from all the others.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum CoinesSpeedCfg {
  [pbr::OriginalName("COINES_SPEED_10_MHZ")] CoinesSpeed10Mhz = 6,
  [pbr::OriginalName("COINES_SPEED_7_5_MHZ")] CoinesSpeed75Mhz = 8,
  [pbr::OriginalName("COINES_SPEED_6_MHZ")] CoinesSpeed6Mhz = 10,
  [pbr::OriginalName("COINES_SPEED_5_MHZ")] CoinesSpeed5Mhz = 12,
  /// <summary>
  /// Names drop decimal points: CoinesSpeed375Mhz is 3.75 MHz and CoinesSpeed12Mhz is 1.2 MHz.
  /// </summary>
  [pbr::OriginalName("COINES_SPEED_3_75_MHZ")] CoinesSpeed375Mhz = 16,
  [pbr::OriginalName("COINES_SPEED_3_MHZ")] CoinesSpeed3Mhz = 20,
  [pbr::OriginalName("COINES_SPEED_2_5_MHZ")] CoinesSpeed25Mhz = 24,
  [pbr::OriginalName("COINES_SPEED_2_MHZ")] CoinesSpeed2Mhz = 30,
  [pbr::OriginalName("COINES_SPEED_1_5_MHZ")] CoinesSpeed15Mhz = 40,
  [pbr::OriginalName("COINES_SPEED_1_25_MHZ")] CoinesSpeed125Mhz = 48,
  [pbr::OriginalName("COINES_SPEED_1_2_MHZ")] CoinesSpeed12Mhz = 50,
  [pbr::OriginalName("COINES_SPEED_1_MHZ")] CoinesSpeed1Mhz = 60,
  [pbr::OriginalName("COINES_SPEED_750_KHZ")] CoinesSpeed750Khz = 80,
  [pbr::OriginalName("COINES_SPEED_600_KHZ")] CoinesSpeed600Khz = 100,
  [pbr::OriginalName("COINES_SPEED_500_KHZ")] CoinesSpeed500Khz = 120,
  [pbr::OriginalName("COINES_SPEED_400_KHZ")] CoinesSpeed400Khz = 150,
  [pbr::OriginalName("COINES_SPEED_300_KHZ")] CoinesSpeed300Khz = 200,
  [pbr::OriginalName("COINES_SPEED_250_KHZ")] CoinesSpeed250Khz = 240,
}

#endregion
#endregion Designer generated code
