#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Being static, the class has no instances, and its only state is the single descriptor field
/// shared by every caller.
/// </summary>
public static class Bmp488SensorConfigReflection {

  #region Descriptor
  /// <summary>
  /// Assigned exactly once, inside the static constructor. C# runs that constructor to completion
  /// before any static member is read, so readers see either this value or an initialization
  /// exception, never an unset field.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    // Returns the same FileDescriptor reference on every call, so all callers share one descriptor
    // object.
    get { return descriptor; }
  }

  /// <summary>
  /// The runtime runs this at most once per application domain and serializes concurrent first
  /// accesses. If anything here throws, such as invalid Base64 or bytes that do not match the type
  /// lists below, the type stays unusable. Every later read of Descriptor then throws
  /// TypeInitializationException instead of retrying.
  /// </summary>
  static Bmp488SensorConfigReflection() {
    // string.Concat joins the pieces into one Base64 string before decoding, and the pieces mean
    // nothing on their own. Changing any character changes the descriptor bytes. A character
    // outside the Base64 alphabet or a bad total length makes Convert.FromBase64String throw
    // FormatException, which surfaces as the type-initialization failure described above.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChhCbXA0ODhTZW5zb3JDb25maWcucHJvdG8igwMKE0JtcDQ4OFRyaW1EYXRh",
          "UGFyYW0SCwoDZG8xGAEgASgBEgwKBGR0azEYAiABKAESDAoEZHRrMhgDIAEo",
          "ARIJCgFvGAQgASgBEgwKBHRrMTAYBSABKAESDAoEdGsyMBgGIAEoARIMCgR0",
          "azMwGAcgASgBEgkKAXMYCCABKAESDAoEdGsxcxgJIAEoARIMCgR0azJzGAog",
          "ASgBEgwKBHRrM3MYCyABKAESCwoDbmxzGAwgASgBEg0KBXRrbmxzGA0gASgB",
          "EgwKBG5sczMYDiABKAESDgoGdHJhbnMwGA8gASgBEg4KBnRyYW5zUxgQIAEo",
          "ARIRCgl0cmFuc1RrMTAYESABKAESEQoJdHJhbnNUazFzGBIgASgBEgsKA2xn",
          "UxgTIAEoARIOCgZsZ1RrMXMYFCABKAESDQoFbGdObHMYFSABKAESDwoHbGdU",
          "a25scxgWIAEoARIOCgZsZ1RrMnMYFyABKAESDAoEc2lnbhgYIAEoARIOCgZy",
          "ZXN1bHQYGSABKAUiWQoLQm1wNDg4UmV2SWQSEQoJYXNpY1JldklkGAEgASgN",
          "EhEKCW1lbXNSZXZJZBgCIAEoDRIUCgxwYWNrYWdlUmV2SWQYAyABKA0SDgoG",
          "cmVzdWx0GAQgASgFIn8KEEJtcDQ4OENoaXBTdGF0dXMSDwoHaGlmTW9kZRgB",
          "IAEoDRIQCgh2ZGRpb0ludBgCIAEoDRIQCgh2ZGRpb0NhcBgDIAEoDRIRCglj",
          "c2JQdWxsdXAYBCABKA0SEwoLc2RvUHVsbGRvd24YBSABKA0SDgoGcmVzdWx0",
          "GAYgASgFIlAKEUJtcDQ4OERyaXZlQ29uZmlnEhYKDnBhZElmRHJ2U2RhU2Rv",
          "GAEgASgNEhMKC3BhZElmRHJ2SW50GAIgASgNEg4KBnJlc3VsdBgDIAEoBSJC",
          "Cg9CbXA0ODhJbnRDb25maWcSDgoGaW50UG9sGAEgASgNEg8KB2ludE1vZGUY",
          "AiABKA0SDgoGcmVzdWx0GAMgASgFIl8KD0JtcDQ4OEludFNvdXJjZRISCgpm",
          "aWZvRnVsbEVuGAEgASgNEhEKCWZpZm9UaHNFbhgCIAEoDRIVCg1kcmR5RGF0",
          "YVJlZ0VuGAMgASgNEg4KBnJlc3VsdBgEIAEoBSJLChBCbXA0ODhGaWZvQ29u",
          "ZmlnEhUKDWZpZm9UaHJlc2hvbGQYASABKA0SEAoIZmlmb01vZGUYAiABKA0S",
          "DgoGcmVzdWx0GAMgASgFIj4KD0JtcDQ4OE9kckNvbmZpZxILCgNvZHIYASAB",
          "KA0SDgoGb2RyRWZmGAIgASgNEg4KBnJlc3VsdBgDIAEoBSJLCg9CbXA0ODhP",
          "dnNDb25maWcSDAoEdHJpZxgBIAEoDRIMCgRvdnNUGAIgASgNEgwKBG92c1AY",
          "AyABKA0SDgoGcmVzdWx0GAQgASgFIkMKD0JtcDQ4OERzcENvbmZpZxIPCgdj",
          "b21wUEVuGAEgASgNEg8KB2NvbXBURW4YAiABKA0SDgoGcmVzdWx0GAMgASgF",
          "Im8KEEJtcDQ4OEhlYXRlckN0cmwSEQoJdGNvc3RMaW5lGAEgASgNEhEKCXRj",
          "b3N0VHJpZxgCIAEoDRISCgp0Y29zdER3ZWxsGAMgASgNEhEKCXRjb3N0U3Rl",
          "cBgEIAEoDRIOCgZyZXN1bHQYBSABKAUieQoPQm1wNDg4SW50U3RhdHVzEhAK",
          "CGZpZm9GdWxsGAEgASgNEg8KB2ZpZm9UaHMYAiABKA0SEwoLZHJkeURhdGFS",
          "ZWcYAyABKA0SCwoDcG9yGAQgASgNEhEKCXByc0hpZ2hGcxgFIAEoDRIOCgZy",
          "ZXN1bHQYBiABKAUiVAoPQm1wNDg4TnZtU3RhdHVzEg4KBm52bVJkeRgBIAEo",
          "DRIOCgZudm1FcnIYAiABKA0SEQoJbnZtQ21kRXJyGAMgASgNEg4KBnJlc3Vs",
          "dBgEIAEoBSJJCg1CbXA0ODhOdm1BZGRyEhUKDW52bVJvd0FkZHJlc3MYASAB",
          "KA0SEQoJbnZtUHJvZ0VuGAIgASgNEg4KBnJlc3VsdBgDIAEoBSJJChBCbXA0",
          "ODhTZW5zb3JEYXRhEhAKCHByZXNzdXJlGAEgASgCEhMKC3RlbXBlcmF0dXJl",
          "GAIgASgCEg4KBnJlc3VsdBgDIAEoBSJDCg5CbXA0ODhSZXNwb25zZRINCgV2",
          "YWx1ZRgBIAEoDRISCgp2YWx1ZTY0Qml0GAIgASgEEg4KBnJlc3VsdBgDIAEo",
          "BSJUChtCbXA0ODhDb21wZW5zYXRlZFNlbnNvckRhdGESEAoIcHJlc3N1cmUY",
          "ASABKAESEwoLdGVtcGVyYXR1cmUYAiABKAESDgoGcmVzdWx0GAMgASgFIlsK",
          "D0JtcDQ4OEZpZm9GcmFtZRIRCglmaWZvQ291bnQYASABKA0SJQoKc2Vuc29y",
          "RGF0YRgCIAMoCzIRLkJtcDQ4OFNlbnNvckRhdGESDgoGcmVzdWx0GAMgASgF",
          "KjwKCkJtcDQ4OEludGYSFgoSUEJfQk1QNDg4X1NQSV9JTlRGEAASFgoSUEJf",
          "Qk1QNDg4X0kyQ19JTlRGEAEq2woKF0JtcDQ4OFdyYXBwZXJGdW5jdGlvbklk",
          "EhYKElBCX0JNUDQ4OF9SRVNFUlZFRBAAEiMKH1BCX0JNUDQ4OF9JTklUVElB",
          "TElaRV9DT01NX0lOVEYQARIYChRQQl9CTVA0ODhfSU5JVElBTElaRRACEhYK",
          "ElBCX0JNUDQ4OF9HRVRfUkVHUxADEhYKElBCX0JNUDQ4OF9TRVRfUkVHUxAE",
          "EhgKFFBCX0JNUDQ4OF9TT0ZUX1JFU0VUEAUSIAocUEJfQk1QNDg4X0dFVF9N",
          "QU5VRkFDVFVSRV9JRBAGEhkKFVBCX0JNUDQ4OF9HRVRfQ0hJUF9JRBAHEh0K",
          "GVBCX0JNUDQ4OF9HRVRfUkVWSVNJT05fSUQQCBIZChVQQl9CTVA0ODhfR0VU",
          "X1RSSU1fSUQQCRIdChlQQl9CTVA0ODhfR0VUX0NISVBfU1RBVFVTEAoSGgoW",
          "UEJfQk1QNDg4X0dFVF9BRkVfQ1RSTBALEhoKFlBCX0JNUDQ4OF9TRVRfQUZF",
          "X0NUUkwQDBIeChpQQl9CTVA0ODhfR0VUX0RSSVZFX0NPTkZJRxANEh4KGlBC",
          "X0JNUDQ4OF9TRVRfRFJJVkVfQ09ORklHEA4SHAoYUEJfQk1QNDg4X0dFVF9J",
          "TlRfQ09ORklHEA8SHAoYUEJfQk1QNDg4X1NFVF9JTlRfQ09ORklHEBASHAoY",
          "UEJfQk1QNDg4X0dFVF9JTlRfU09VUkNFEBESHAoYUEJfQk1QNDg4X1NFVF9J",
          "TlRfU09VUkNFEBISHQoZUEJfQk1QNDg4X0dFVF9GSUZPX0NPTkZJRxATEh0K",
          "GVBCX0JNUDQ4OF9TRVRfRklGT19DT05GSUcQFBIXChNQQl9CTVA0ODhfRklG",
          "T19SRUFEEBUSHAoYUEJfQk1QNDg4X0dFVF9PRFJfQ09ORklHEBYSHAoYUEJf",
          "Qk1QNDg4X1NFVF9PRFJfQ09ORklHEBcSHAoYUEJfQk1QNDg4X0dFVF9PVlNf",
          "Q09ORklHEBgSHAoYUEJfQk1QNDg4X1NFVF9PVlNfQ09ORklHEBkSHAoYUEJf",
          "Qk1QNDg4X0dFVF9EU1BfQ09ORklHEBoSHAoYUEJfQk1QNDg4X1NFVF9EU1Bf",
          "Q09ORklHEBsSJAogUEJfQk1QNDg4X0dFVF9IRUFURVJfQ1RSTF9DT05GSUcQ",
          "HBIkCiBQQl9CTVA0ODhfU0VUX0hFQVRFUl9DVFJMX0NPTkZJRxAdEh0KGVBC",
          "X0JNUDQ4OF9HRVRfSEVBVEVSX1BWQUwQHhIdChlQQl9CTVA0ODhfR0VUX1NF",
          "TlNPUl9EQVRBEB8SHAoYUEJfQk1QNDg4X0dFVF9JTlRfU1RBVFVTECASHAoY",
          "UEJfQk1QNDg4X0dFVF9GSUZPX0NPVU5UECESGwoXUEJfQk1QNDg4X0dFVF9G",
          "SUZPX0RBVEEQIhIcChhQQl9CTVA0ODhfR0VUX05WTV9TVEFUVVMQIxIaChZQ",
          "Ql9CTVA0ODhfR0VUX05WTV9BRERSECQSGgoWUEJfQk1QNDg4X1NFVF9OVk1f",
          "QUREUhAlEhYKElBCX0JNUDQ4OF9OVk1fUkVBRBAmEhcKE1BCX0JNUDQ4OF9O",
          "Vk1fV1JJVEUQJxIVChFQQl9CTVA0ODhfR0VUX0NNRBAoEhUKEVBCX0JNUDQ4",
          "OF9TRVRfQ01EECkSFQoRUEJfQk1QNDg4X0dFVF9VSUQQKhIiCh5QQl9CTVA0",
          "ODhfR0VUX0NPTVBFTlNBVEVEX0RBVEEQKxIfChtQQl9CTVA0ODhfQ0FMQ1VM",
          "QVRFX05WTV9DUkMQLBIaChZQQl9CTVA0ODhfUkVBRF9OVk1fQ1JDEC1iBnBy",
          "b3RvMw=="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] { typeof(global::Bmp488Intf), typeof(global::Bmp488WrapperFunctionId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488TrimDataParam), global::Bmp488TrimDataParam.Parser, new[] { "Do1", "Dtk1", "Dtk2", "O", "Tk10", "Tk20", "Tk30", "S", "Tk1S", "Tk2S", "Tk3S", "Nls", "Tknls", "Nls3", "Trans0", "TransS", "TransTk10", "TransTk1S", "LgS", "LgTk1S", "LgNls", "LgTknls", "LgTk2S", "Sign", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488RevId), global::Bmp488RevId.Parser, new[] { "AsicRevId", "MemsRevId", "PackageRevId", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488ChipStatus), global::Bmp488ChipStatus.Parser, new[] { "HifMode", "VddioInt", "VddioCap", "CsbPullup", "SdoPulldown", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488DriveConfig), global::Bmp488DriveConfig.Parser, new[] { "PadIfDrvSdaSdo", "PadIfDrvInt", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488IntConfig), global::Bmp488IntConfig.Parser, new[] { "IntPol", "IntMode", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488IntSource), global::Bmp488IntSource.Parser, new[] { "FifoFullEn", "FifoThsEn", "DrdyDataRegEn", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488FifoConfig), global::Bmp488FifoConfig.Parser, new[] { "FifoThreshold", "FifoMode", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488OdrConfig), global::Bmp488OdrConfig.Parser, new[] { "Odr", "OdrEff", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488OvsConfig), global::Bmp488OvsConfig.Parser, new[] { "Trig", "OvsT", "OvsP", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488DspConfig), global::Bmp488DspConfig.Parser, new[] { "CompPEn", "CompTEn", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488HeaterCtrl), global::Bmp488HeaterCtrl.Parser, new[] { "TcostLine", "TcostTrig", "TcostDwell", "TcostStep", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488IntStatus), global::Bmp488IntStatus.Parser, new[] { "FifoFull", "FifoThs", "DrdyDataReg", "Por", "PrsHighFs", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488NvmStatus), global::Bmp488NvmStatus.Parser, new[] { "NvmRdy", "NvmErr", "NvmCmdErr", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488NvmAddr), global::Bmp488NvmAddr.Parser, new[] { "NvmRowAddress", "NvmProgEn", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488SensorData), global::Bmp488SensorData.Parser, new[] { "Pressure", "Temperature", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488Response), global::Bmp488Response.Parser, new[] { "Value", "Value64Bit", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488CompensatedSensorData), global::Bmp488CompensatedSensorData.Parser, new[] { "Pressure", "Temperature", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmp488FifoFrame), global::Bmp488FifoFrame.Parser, new[] { "FifoCount", "SensorData", "Result" }, null, null, null, null)
        }));
  }
  #endregion
}
#endregion Designer generated code
