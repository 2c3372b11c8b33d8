/*
 * Host link types as stored in messages: USB 0, VCOM 1 and BLE 2.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
public enum CommunicationIntf {
  [pbr::OriginalName("COMM_INTF_USB")] CommIntfUsb = 0,
  [pbr::OriginalName("COMM_INTF_VCOM")] CommIntfVcom = 1,
  [pbr::OriginalName("COMM_INTF_BLE")] CommIntfBle = 2,
}

#endregion
#endregion Designer generated code
