/*
 * Numbers the groups of sensor settings: All is 0, and then data rate with averaging, axes, power
 * mode, interrupt enable and interrupt configuration take 1 to 5.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
public enum ConfigurationIndex {
  [pbr::OriginalName("ALL")] All = 0,
  [pbr::OriginalName("ODR_AVG")] OdrAvg = 1,
  [pbr::OriginalName("AXES")] Axes = 2,
  [pbr::OriginalName("POWER_MODE")] PowerMode = 3,
  [pbr::OriginalName("ENABLE_INTERRUPT")] EnableInterrupt = 4,
  [pbr::OriginalName("INTERRUPT_CONFIG")] InterruptConfig = 5,
}

#endregion
