/*
 * Two-state switch stored in messages as an integer, 0 for disabled and 1 for enabled; the
 * OriginalName attributes give the names used in text and JSON forms.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350EnableDisable {
  [pbr::OriginalName("BMM350_DIS")] Bmm350Dis = 0,
  [pbr::OriginalName("BMM350_EN")] Bmm350En = 1,
}

#endregion
#endregion Designer generated code
