/*
 * Power modes as stored in messages: suspend 0, normal 1, forced 3 and fast forced 4. Value 2 has
 * no member.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350PowerModesValues {
  [pbr::OriginalName("BMM350_SUSPEND_MDE")] Bmm350SuspendMde = 0,
  [pbr::OriginalName("BMM350_NORMAL_MDE")] Bmm350NormalMde = 1,
  [pbr::OriginalName("BMM350_FORCED_MDE")] Bmm350ForcedMde = 3,
  [pbr::OriginalName("BMM350_FORCED_MDE_FAST")] Bmm350ForcedMdeFast = 4,
}

#endregion
#endregion Designer generated code
