/*
 * Bus speed modes stored in messages: standard 0 and fast 1, then two named clock rates, 3.4 MHz
 * at 2 and 1.7 MHz at 3; the member names drop the decimal points.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum CoinesMde {
  [pbr::OriginalName("COINES_STD_MODE")] CoinesStdMode = 0,
  [pbr::OriginalName("COINES_FST_MODE")] CoinesFstMode = 1,
  [pbr::OriginalName("COINES_SPD_3_4_MHZ")] CoinesSpd34Mhz = 2,
  [pbr::OriginalName("COINES_SPD_1_7_MHZ")] CoinesSpd17Mhz = 3,
}

#endregion
#endregion Designer generated code
