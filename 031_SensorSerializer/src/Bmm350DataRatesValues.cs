/*
 * Maps each named output data rate to the integer stored in messages. Values run from 2 at 400 Hz
 * to 10 at 1.5625 Hz, each step halving the named rate, and 0 and 1 have no member.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350DataRatesValues {
  [pbr::OriginalName("BMM350_DATA_RTE_400HZ")] Bmm350DataRte400Hz = 2,
  [pbr::OriginalName("BMM350_DATA_RTE_200HZ")] Bmm350DataRte200Hz = 3,
  [pbr::OriginalName("BMM350_DATA_RTE_100HZ")] Bmm350DataRte100Hz = 4,
  [pbr::OriginalName("BMM350_DATA_RTE_50HZ")] Bmm350DataRte50Hz = 5,
  [pbr::OriginalName("BMM350_DATA_RTE_25HZ")] Bmm350DataRte25Hz = 6,
  /// <summary>
  /// Member names drop the decimal point, so Bmm350DataRte125Hz is 12.5 Hz, not 125 Hz.
  /// </summary>
  [pbr::OriginalName("BMM350_DATA_RTE_12_5HZ")] Bmm350DataRte125Hz = 7,
  [pbr::OriginalName("BMM350_DATA_RTE_6_25HZ")] Bmm350DataRte625Hz = 8,
  [pbr::OriginalName("BMM350_DATA_RTE_3_125HZ")] Bmm350DataRte3125Hz = 9,
  [pbr::OriginalName("BMM350_DATA_RTE_1_5625HZ")] Bmm350DataRte15625Hz = 10,
}

#endregion
#endregion Designer generated code
