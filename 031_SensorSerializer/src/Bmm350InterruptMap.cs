/*
 * Says whether the interrupt is routed to the pin, value 1, or left unmapped, value 0, as stored
 * in messages.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum Bmm350InterruptMap {
  [pbr::OriginalName("BMM350_UNMAP_PIN")] Bmm350UnmapPin = 0,
  [pbr::OriginalName("BMM350_MAP_PIN")] Bmm350MapPin = 1,
}

#endregion
#endregion Designer generated code
