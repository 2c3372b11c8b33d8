/*
 * Selects a bus by value: bus 0 is 0 and bus 1 is 1, followed by CoinesBusMaxCfg at value 2.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum CoinesBusCfg {
  [pbr::OriginalName("COINES_BUS_0_CFG")] CoinesBus0Cfg = 0,
  [pbr::OriginalName("COINES_BUS_1_CFG")] CoinesBus1Cfg = 1,
  [pbr::OriginalName("COINES_BUS_MAX_CFG")] CoinesBusMaxCfg = 2,
}

#endregion
#endregion Designer generated code
