/*
 * Builds the protocol buffer file descriptor that describes Bmm350Configuration and its related
 * messages and enums, and exposes it through Descriptor. The static constructor turns the embedded
 * serialized descriptor into bytes. It hands those bytes, with the CLR types that implement each
 * enum and message, to FileDescriptor.FromGeneratedCode. Each message class reads its own
 * MessageDescriptor from this object by position, as Bmm350Configuration does with
 * MessageTypes[0], so the order of the type lists here has to follow the order inside the
 * serialized data.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information generated from Bmm350Configuration.proto</summary>
public static class Bmm350ConfigurationReflection {

  #region Descriptor
  /// <summary>File descriptor for Bmm350Configuration.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The static constructor runs before the first access, so callers get the fully built
    // descriptor.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor, which the runtime runs once, so every message class
  /// shares this one descriptor instance.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this once, before the first use of any member of the class; if it throws,
  /// every later access to the class raises TypeInitializationException instead.
  /// </summary>
  static Bmm350ConfigurationReflection() {
    // The serialized descriptor is stored as Base64 split into string pieces that are joined
    // before decoding; altering any piece corrupts the bytes and makes FromGeneratedCode fail when
    // the class initialises.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChlCbW0zNTBDb25maWd1cmF0aW9uLnByb3RvInIKE0JtbTM1MENvbmZpZ3Vy",
          "YXRpb24SKQoQcmVhZERhdGFSZXNwb25zZRgBIAEoCzIPLkJtbTM1MFJlYWRE",
          "YXRhEjAKD3N0cmVhbWluZ0NvbmZpZxgCIAEoCzIXLlN0cmVhbWluZ0NvbmZp",
          "Z3VyYXRpb24i8wMKFlN0cmVhbWluZ0NvbmZpZ3VyYXRpb24SLQoPZW5hYmxl",
          "SW50ZXJydXB0GAEgASgOMhQuQm1tMzUwRW5hYmxlRGlzYWJsZRIjCgNvZHIY",
          "AiABKA4yFi5CbW0zNTBEYXRhUmF0ZXNWYWx1ZXMSNQoJYXZnU2FtcGxlGAMg",
          "ASgOMiIuQm1tMzUwUGVyZm9ybWFuY2VQYXJhbWV0ZXJzVmFsdWVzEikKC2Vu",
          "YWJsZVhBeGlzGAQgASgOMhQuQm1tMzUwRW5hYmxlRGlzYWJsZRIpCgtlbmFi",
          "bGVZQXhpcxgFIAEoDjIULkJtbTM1MEVuYWJsZURpc2FibGUSKQoLZW5hYmxl",
          "WkF4aXMYBiABKA4yFC5CbW0zNTBFbmFibGVEaXNhYmxlEioKCXBvd2VyTW9k",
          "ZRgHIAEoDjIXLkJtbTM1MFBvd2VyTW9kZXNWYWx1ZXMSGAoQcGVyZm9ybVNv",
          "ZnRSZXNldBgIIAEoCBI2ChRnZW5lcmFsU2V0dGluZ3NJbmRleBgJIAEoDjIT",
          "LkNvbmZpZ3VyYXRpb25JbmRleDoDQUxMEhcKD3NlbGZUZXN0RW5hYmxlZBgK",
          "IAEoCBI2ChZpbnRlcnJ1cHRDb25maWd1cmF0aW9uGAsgASgLMhYuQm1tMzUw",
          "SW50ZXJydXB0Q29uZmlnInoKDkJtbTM1MFJlYWREYXRhEhYKDnZhbGlkRGF0",
          "YUNvdW50GAEgASgNEiUKCnNlbnNvckRhdGEYAiADKAsyES5CbW0zNTBTZW5z",
          "b3JEYXRhEikKDHNlbGZUZXN0RGF0YRgDIAEoCzITLkJtbTM1MFNlbGZUZXN0",
          "RGF0YSLpAQoQQm1tMzUwU2Vuc29yRGF0YRIMCgRtYWdYGAEgASgBEgwKBG1h",
          "Z1kYAiABKAESDAoEbWFnWhgDIAEoARITCgt0ZW1wZXJhdHVyZRgEIAEoARIS",
          "CgpzZW5zb3JUaW1lGAUgASgNEhoKEnNlbnNvclRpbWVNaWxsaVNlYxgGIAEo",
          "DRIbChNpbnRlcnJ1cHREcmR5U3RhdHVzGAcgASgNEg8KB3Jhd01hZ1gYCCAB",
          "KAUSDwoHcmF3TWFnWRgJIAEoBRIPCgdyYXdNYWdaGAogASgFEhYKDnJhd1Rl",
          "bXBlcmF0dXJlGAsgASgFIkMKEkJtbTM1MFNlbGZUZXN0RGF0YRIMCgRvdXRY",
          "GAEgASgCEgwKBG91dFkYAiABKAISEQoJaXNTdWNjZXNzGAMgASgIIlQKG0Jt",
          "bTM1MFJlZ2lzdGVyUmVhZFdyaXRlRGF0YRIXCg9yZWdpc3RlckFkZHJlc3MY",
          "ASABKA0SDgoGbGVuZ3RoGAIgASgNEgwKBGRhdGEYAyADKA0iuwEKFUJtbTM1",
          "MEludGVycnVwdENvbmZpZxIkCgVsYXRjaBgBIAEoDjIVLkJtbTM1MEludGVy",
          "cnVwdExhdGNoEioKCHBvbGFyaXR5GAIgASgOMhguQm1tMzUwSW50ZXJydXB0",
          "UG9sYXJpdHkSKQoKZHJpdmVyVHlwZRgDIAEoDjIVLkJtbTM1MEludGVycnVw",
          "dERyaXZlEiUKCG1hcE5vTWFwGAQgASgOMhMuQm1tMzUwSW50ZXJydXB0TWFw",
          "KnoKFkJtbTM1MFBvd2VyTW9kZXNWYWx1ZXMSFgoSQk1NMzUwX1NVU1BFTkRf",
          "TURFEAASFQoRQk1NMzUwX05PUk1BTF9NREUQARIVChFCTU0zNTBfRk9SQ0VE",
          "X01ERRADEhoKFkJNTTM1MF9GT1JDRURfTURFX0ZBU1QQBCqPAgoVQm1tMzUw",
          "RGF0YVJhdGVzVmFsdWVzEhkKFUJNTTM1MF9EQVRBX1JURV80MDBIWhACEhkK",
          "FUJNTTM1MF9EQVRBX1JURV8yMDBIWhADEhkKFUJNTTM1MF9EQVRBX1JURV8x",
          "MDBIWhAEEhgKFEJNTTM1MF9EQVRBX1JURV81MEhaEAUSGAoUQk1NMzUwX0RB",
          "VEFfUlRFXzI1SFoQBhIaChZCTU0zNTBfREFUQV9SVEVfMTJfNUhaEAcSGgoW",
          "Qk1NMzUwX0RBVEFfUlRFXzZfMjVIWhAIEhsKF0JNTTM1MF9EQVRBX1JURV8z",
          "XzEyNUhaEAkSHAoYQk1NMzUwX0RBVEFfUlRFXzFfNTYyNUhaEAoqgAEKIUJt",
          "bTM1MFBlcmZvcm1hbmNlUGFyYW1ldGVyc1ZhbHVlcxIWChJCTU0zNTBfTk9f",
          "QVZFUkFHTkcQABIVChFCTU0zNTBfQVZFUkFHTkdfMhABEhUKEUJNTTM1MF9B",
          "VkVSQUdOR180EAISFQoRQk1NMzUwX0FWRVJBR05HXzgQAyo0ChNCbW0zNTBF",
          "bmFibGVEaXNhYmxlEg4KCkJNTTM1MF9ESVMQABINCglCTU0zNTBfRU4QASo+",
          "ChJCbW0zNTBJbnRlcnJ1cHRNYXASFAoQQk1NMzUwX1VOTUFQX1BJThAAEhIK",
          "DkJNTTM1MF9NQVBfUElOEAEqRwoUQm1tMzUwSW50ZXJydXB0TGF0Y2gSFgoS",
          "Qk1NMzUwX1BVTFNFRF9NT0RFEAASFwoTQk1NMzUwX0xBVENIRURfTU9ERRAB",
          "KkYKF0JtbTM1MEludGVycnVwdFBvbGFyaXR5EhQKEEJNTTM1MF9BQ1RWRV9M",
          "T1cQABIVChFCTU0zNTBfQUNUVkVfSElHSBABKksKFEJtbTM1MEludGVycnVw",
          "dERyaXZlEhkKFUJNTTM1MF9JTlRSX09QTl9EUkFJThAAEhgKFEJNTTM1MF9J",
          "TlRSX1BTSF9QVUxMEAEqcAoSQ29uZmlndXJhdGlvbkluZGV4EgcKA0FMTBAA",
          "EgsKB09EUl9BVkcQARIICgRBWEVTEAISDgoKUE9XRVJfTU9ERRADEhQKEEVO",
          "QUJMRV9JTlRFUlJVUFQQBBIUChBJTlRFUlJVUFRfQ09ORklHEAU="));
    // The empty array means the file depends on no other descriptors. The first type list gives
    // the CLR enum types, and the second gives each message type with its parser and property
    // names. Each name list follows its message's field order, so ReadDataResponse and
    // StreamingConfig map to fields 1 and 2 of Bmm350Configuration. The null arguments register no
    // extensions, oneofs, nested enums or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Bmm350PowerModesValues), typeof(global::Bmm350DataRatesValues), typeof(global::Bmm350PerformanceParametersValues), typeof(global::Bmm350EnableDisable), typeof(global::Bmm350InterruptMap), typeof(global::Bmm350InterruptLatch), typeof(global::Bmm350InterruptPolarity), typeof(global::Bmm350InterruptDrive), typeof(global::ConfigurationIndex), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350Configuration), global::Bmm350Configuration.Parser, new[]{ "ReadDataResponse", "StreamingConfig" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::StreamingConfiguration), global::StreamingConfiguration.Parser, new[]{ "EnableInterrupt", "Odr", "AvgSample", "EnableXAxis", "EnableYAxis", "EnableZAxis", "PowerMode", "PerformSoftReset", "GeneralSettingsIndex", "SelfTestEnabled", "InterruptConfiguration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350ReadData), global::Bmm350ReadData.Parser, new[]{ "ValidDataCount", "SensorData", "SelfTestData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350SensorData), global::Bmm350SensorData.Parser, new[]{ "MagX", "MagY", "MagZ", "Temperature", "SensorTime", "SensorTimeMilliSec", "InterruptDrdyStatus", "RawMagX", "RawMagY", "RawMagZ", "RawTemperature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350SelfTestData), global::Bmm350SelfTestData.Parser, new[]{ "OutX", "OutY", "IsSuccess" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350RegisterReadWriteData), global::Bmm350RegisterReadWriteData.Parser, new[]{ "RegisterAddress", "Length", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350InterruptConfig), global::Bmm350InterruptConfig.Parser, new[]{ "Latch", "Polarity", "DriverType", "MapNoMap" }, null, null, null, null)
          }));
  }
  #endregion

}
#endregion
