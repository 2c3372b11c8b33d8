/*
 * Averaging settings carried in messages, from no averaging at 0 to eight-sample averaging at 3.
 * Each step doubles the sample count, so the stored value is the base-two logarithm of the count:
 * 3 means 8 samples.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350PerformanceParametersValues {
  [pbr::OriginalName("BMM350_NO_AVERAGNG")] Bmm350NoAveragng = 0,
  [pbr::OriginalName("BMM350_AVERAGNG_2")] Bmm350Averagng2 = 1,
  [pbr::OriginalName("BMM350_AVERAGNG_4")] Bmm350Averagng4 = 2,
  [pbr::OriginalName("BMM350_AVERAGNG_8")] Bmm350Averagng8 = 3,
}

#endregion
#endregion Designer generated code
