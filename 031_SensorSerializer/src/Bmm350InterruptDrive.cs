/*
 * Selects the interrupt pin output type as stored in messages, 0 for open drain and 1 for
 * push-pull.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350InterruptDrive {
  [pbr::OriginalName("BMM350_INTR_OPN_DRAIN")] Bmm350IntrOpnDrain = 0,
  [pbr::OriginalName("BMM350_INTR_PSH_PULL")] Bmm350IntrPshPull = 1,
}

#endregion
#endregion Designer generated code
