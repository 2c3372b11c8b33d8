#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information generated from Bmm350SensorConfig.proto</summary>
public static partial class Bmm350SensorConfigReflection {

  #region Descriptor
  /// <summary>File descriptor for Bmm350SensorConfig.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Because the class has an explicit static constructor, the runtime runs that constructor
    // before this getter's first access completes. Callers therefore never see the field before it
    // is assigned. If construction threw, every access raises TypeInitializationException instead
    // of returning null.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only once, in the static constructor below, and only read through the Descriptor
  /// getter; nothing in this class writes it again.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs exactly once per application domain, and the runtime serializes it so concurrent first
  /// callers all wait for the one result. Any exception thrown here, whether from base64 decoding
  /// or descriptor building, leaves the whole class unusable for the rest of the process.
  /// </summary>
  static Bmm350SensorConfigReflection() {
    // string.Concat joins the chunks strictly in the order written, then FromBase64String turns
    // them into the descriptor bytes. Each chunk is a fragment of a single base64 stream and need
    // not end on a meaningful boundary. Reordering, dropping or editing any chunk yields either a
    // FormatException or bytes that fail to parse as a descriptor. The text must only change
    // together with the type lists passed below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChhCbW0zNTBTZW5zb3JDb25maWcucHJvdG8ixAEKEkJtbTM1MFJhd01hZ0Rh",
          "dGFQQhIVCghyYXdYZGF0YRgBIAEoDUgAiAEBEhUKCHJhd1lkYXRhGAIgASgN",
          "SAGIAQESFQoIcmF3WmRhdGEYAyABKA1IAogBARIVCghyYXdEYXRhVBgEIAEo",
          "DUgDiAEBEhMKBnJlc3VsdBgFIAEoBUgEiAEBQgsKCV9yYXdYZGF0YUILCglf",
          "cmF3WWRhdGFCCwoJX3Jhd1pkYXRhQgsKCV9yYXdEYXRhVEIJCgdfcmVzdWx0",
          "IlsKE0JtbTM1ME1hZ1RlbXBkYXRhUEISCQoBeBgBIAEoAhIJCgF5GAIgASgC",
          "EgkKAXoYAyABKAISEwoLdGVtcGVyYXR1cmUYBCABKAISDgoGcmVzdWx0GAUg",
          "ASgFIlkKFUJtbTM1MER1dE9mZnNldENvZWZQQhINCgV0T2ZmcxgBIAEoAhIP",
          "CgdvZmZzZXRYGAIgASgCEg8KB29mZnNldFkYAyABKAISDwoHb2Zmc2V0WhgE",
          "IAEoAiJTChVCbW0zNTBEdXRTZW5zaXRDb2VmUEISDQoFdFNlbnMYASABKAIS",
          "DQoFc2Vuc1gYAiABKAISDQoFc2Vuc1kYAyABKAISDQoFc2Vuc1oYBCABKAIi",
          "OgoOQm1tMzUwRHV0VGNvUEISDAoEdGNvWBgBIAEoAhIMCgR0Y29ZGAIgASgC",
          "EgwKBHRjb1oYAyABKAIiOgoOQm1tMzUwRHV0VGNzUEISDAoEdGNzWBgBIAEo",
          "AhIMCgR0Y3NZGAIgASgCEgwKBHRjc1oYAyABKAIiVwoRQm1tMzUwQ3Jvc3NB",
          "eGlzUEISDwoHY3Jvc3NYWRgBIAEoAhIPCgdjcm9zc1lYGAIgASgCEg8KB2Ny",
          "b3NzWlgYAyABKAISDwoHY3Jvc3NaWRgEIAEoAiLtAQoVQm1tMzUwTWFnQ29t",
          "cGVuc2F0ZVBCEi0KDUR1dE9mZnNldENvZWYYASABKAsyFi5CbW0zNTBEdXRP",
          "ZmZzZXRDb2VmUEISLQoNRHV0U2Vuc2l0Q29lZhgCIAEoCzIWLkJtbTM1MER1",
          "dFNlbnNpdENvZWZQQhIfCgZkdXRUY28YAyABKAsyDy5CbW0zNTBEdXRUY29Q",
          "QhIfCgZkdXRUY3MYBCABKAsyDy5CbW0zNTBEdXRUY3NQQhINCgVkdXRUMBgF",
          "IAEoAhIlCgljcm9zc0F4aXMYBiABKAsyEi5CbW0zNTBDcm9zc0F4aXNQQiJE",
          "ChBCbW0zNTBTZWxmVGVzdFBCEg8KB291dFVzdFgYASABKAISDwoHb3V0VXN0",
          "WRgCIAEoAhIOCgZyZXN1bHQYAyABKAUingEKFUJtbTM1MFBtdUNtZFN0YXR1",
          "czBQQhIPCgdwbXVDbWRCGAEgASgNEg8KB29kck92d3IYAiABKA0SDwoHYXZy",
          "T3Z3chgDIAEoDRIXCg9wd3JNb2RlSXNOb3JtYWwYBCABKA0SFAoMY21kSXNJ",
          "bGxlZ2FsGAUgASgNEhMKC3BtdUNtZFZhbHVlGAYgASgNEg4KBnJlc3VsdBgH",
          "IAEoBSJOChZCbW0zNTBSZWFkU2Vuc29yVGltZVBCEg8KB3NlY29uZHMYASAB",
          "KA0SEwoLbmFub1NlY29uZHMYAiABKA0SDgoGcmVzdWx0GAMgASgFKl8KHEJt",
          "bTM1MEludGVycnVwdEVuYWJsZURpc2FibGUSHwobUEJfQk1NMzUwX0RJU0FC",
          "TEVfSU5URVJSVVBUEAASHgoaUEJfQk1NMzUwX0VOQUJMRV9JTlRFUlJVUFQQ",
          "ASqEAQoQQm1tMzUwUG93ZXJNb2RlcxIaChZQQl9CTU0zNTBfU1VTUEVORF9N",
          "T0RFEAASGQoVUEJfQk1NMzUwX05PUk1BTF9NT0RFEAESGQoVUEJfQk1NMzUw",
          "X0ZPUkNFRF9NT0RFEAMSHgoaUEJfQk1NMzUwX0ZPUkNFRF9NT0RFX0ZBU1QQ",
          "BCrsAgoPQm1tMzUwRGF0YVJhdGVzEh4KGlBCX0JNTTM1MF9EQVRBX1JBVEVf",
          "MTYwMEh6EAASHQoZUEJfQk1NMzUwX0RBVEFfUkFURV84MDBIehABEh0KGVBC",
          "X0JNTTM1MF9EQVRBX1JBVEVfNDAwSFoQAhIdChlQQl9CTU0zNTBfREFUQV9S",
          "QVRFXzIwMEhaEAMSHQoZUEJfQk1NMzUwX0RBVEFfUkFURV8xMDBIWhAEEhwK",
          "GFBCX0JNTTM1MF9EQVRBX1JBVEVfNTBIWhAFEhwKGFBCX0JNTTM1MF9EQVRB",
          "X1JBVEVfMjVIWhAGEh4KGlBCX0JNTTM1MF9EQVRBX1JBVEVfMTJfNUhaEAcS",
          "HgoaUEJfQk1NMzUwX0RBVEFfUkFURV82XzI1SFoQCBIfChtQQl9CTU0zNTBf",
          "REFUQV9SQVRFXzNfMTI1SFoQCRIgChxQQl9CTU0zNTBfREFUQV9SQVRFXzFf",
          "NTYyNUhaEAoqSAoPQm1tMzUwSW50ckVuRGlzEhoKFlBCX0JNTTM1MF9JTlRS",
          "X0RJU0FCTEUQABIZChVQQl9CTU0zNTBfSU5UUl9FTkFCTEUQASpHCg1CbW0z",
          "NTBJbnRyTWFwEhwKGFBCX0JNTTM1MF9VTk1BUF9GUk9NX1BJThAAEhgKFFBC",
          "X0JNTTM1MF9NQVBfVE9fUElOEAEqPgoPQm1tMzUwaW50ckxhdGNoEhQKEFBC",
          "X0JNTTM1MF9QVUxTRUQQABIVChFQQl9CTU0zNTBfTEFUQ0hFRBABKkkKEkJt",
          "bTM1MEludHJQb2xhcml0eRIYChRQQl9CTU0zNTBfQUNUSVZFX0xPVxAAEhkK",
          "FVBCX0JNTTM1MF9BQ1RJVkVfSElHSBABKk4KD0JtbTM1MEludHJEcml2ZRId",
          "ChlQQl9CTU0zNTBfSU5UUl9PUEVOX0RSQUlOEAASHAoYUEJfQk1NMzUwX0lO",
          "VFJfUFVTSF9QVUxMEAEqTAoVQm1tMzUwRHJkeUludE1hcFRvSWJpEhkKFVBC",
          "X0JNTTM1MF9JQklfRElTQUJMRRAAEhgKFFBCX0JNTTM1MF9JQklfRU5BQkxF",
          "EAEqWwofQm1tMzUwQ2xlYXJEcmR5SW50U3RhdHVzVXBvbkliaRIcChhQQl9C",
          "TU0zNTBfTk9DTEVBUl9PTl9JQkkQABIaChZQQl9CTU0zNTBfQ0xFQVJfT05f",
          "SUJJEAEqRQoOQm1tMzUwSTJjV2R0RW4SGQoVUEJfQk1NMzUwX0kyQ19XRFRf",
          "RElTEAASGAoUUEJfQk1NMzUwX0kyQ19XRFRfRU4QASpSCg9CbW0zNTBJMmNX",
          "ZHRTZWwSHwobUEJfQk1NMzUwX0kyQ19XRFRfU0VMX1NIT1JUEAASHgoaUEJf",
          "Qk1NMzUwX0kyQ19XRFRfU0VMX0xPTkcQASqKAQobQm1tMzUwUGVyZm9ybWFu",
          "Y2VQYXJhbWV0ZXJzEhoKFlBCX0JNTTM1MF9OT19BVkVSQUdJTkcQABIZChVQ",
          "Ql9CTU0zNTBfQVZFUkFHSU5HXzIQARIZChVQQl9CTU0zNTBfQVZFUkFHSU5H",
          "XzQQAhIZChVQQl9CTU0zNTBfQVZFUkFHSU5HXzgQAypFCg5CbW0zNTBTdElH",
          "ZW5FbhIZChVQQl9CTU0zNTBfU1RfSUdFTl9ESVMQABIYChRQQl9CTU0zNTBf",
          "U1RfSUdFTl9FThABKjoKCUJtbTM1MFN0ThIWChJQQl9CTU0zNTBfU1RfTl9E",
          "SVMQABIVChFQQl9CTU0zNTBfU1RfTl9FThABKjoKCUJtbTM1MFN0UBIWChJQ",
          "Ql9CTU0zNTBfU1RfUF9ESVMQABIVChFQQl9CTU0zNTBfU1RfUF9FThABKj8K",
          "DEJtbTM1MElzdEVuWBIXChNQQl9CTU0zNTBfSVNUX1hfRElTEAASFgoSUEJf",
          "Qk1NMzUwX0lTVF9YX0VOEAEqPwoMQm1tMzUwSXN0RW5ZEhcKE1BCX0JNTTM1",
          "MF9JU1RfWV9ESVMQABIWChJQQl9CTU0zNTBfSVNUX1lfRU4QASpXCg5CbW0z",
          "NTBDdHJsVXNlchIiCh5QQl9CTU0zNTBfQ0ZHX1NFTlNfVElNX0FPTl9ESVMQ",
          "ABIhCh1QQl9CTU0zNTBfQ0ZHX1NFTlNfVElNX0FPTl9FThABKjwKEUJtbTM1",
          "MHhYQXhpc0VuRGlzEhMKD1BCX0JNTTM1MF9YX0RJUxAAEhIKDlBCX0JNTTM1",
          "MF9YX0VOEAEqPAoRQm1tMzUweVlBeGlzRW5EaXMSEwoPUEJfQk1NMzUwX1lf",
          "RElTEAASEgoOUEJfQk1NMzUwX1lfRU4QASo8ChFCbW0zNTB6WkF4aXNFbkRp",
          "cxITCg9QQl9CTU0zNTBfWl9ESVMQABISCg5QQl9CTU0zNTBfWl9FThABKkgK",
          "EEJtbTM1MEJvb3RTdGF0dXMSGwoXUEJfQk1NMzUwX0JPT1RfTk9UX0RPTkUQ",
          "ABIXChNQQl9CTU0zNTBfQk9PVF9ET05FEAEqlgYKF0JtbTM1MFdyYXBwZXJG",
          "dW5jdGlvbklkEhYKElBCX0JNTTM1MF9SRVNFUlZFRBAAEiMKH1BCX0JNTTM1",
          "MF9JTklUVElBTElaRV9DT01NX0lOVEYQARIYChRQQl9CTU0zNTBfSU5JVElB",
          "TElaRRACEhYKElBCX0JNTTM1MF9HRVRfUkVHUxADEhYKElBCX0JNTTM1MF9T",
          "RVRfUkVHUxAEEhgKFFBCX0JNTTM1MF9TT0ZUX1JFU0VUEAUSFgoSUEJfQk1N",
          "MzUwX0RFTEFZX1VTEAYSIgoeUEJfQk1NMzUwX0dFVF9JTlRFUlJVUFRfU1RB",
          "VFVTEAcSHAoYUEJfQk1NMzUwX1NFVF9QT1dFUl9NT0RFEAgSIQodUEJfQk1N",
          "MzUwX1NFVF9PRFJfUEVSRk9STUFOQ0UQCRIZChVQQl9CTU0zNTBfRU5BQkxF",
          "X0FYRVMQChIeChpQQl9CTU0zNTBfUkVBRF9TRU5TT1JfVElNRRALEhkKFVBC",
          "X0JNTTM1MF9FTkFCTEVfSU5UUhAMEiEKHVBCX0JNTTM1MF9DT05GSUdVUkVf",
          "SU5URVJSVVBUEA0SLgoqUEJfQk1NMzUwX1JFQURfVU5DT01QRU5TQVRFRF9N",
          "QUdfVEVNUF9EQVRBEA4SHgoaUEJfQk1NMzUwX1NFVF9JTlRfQ1RSTF9JQkkQ",
          "DxIbChdQQl9CTU0zNTBfU0VUX1BBRF9EUklWRRAQEiUKIVBCX0JNTTM1MF9N",
          "QUdORVRJQ19SRVNFVF9BTkRfV0FJVBAREi8KK1BCX0JNTTM1MF9HRVRfQ09N",
          "UEVOU0FURURfTUFHX1hZWl9URU1QX0RBVEEQEhIfChtQQl9CTU0zNTBfUEVS",
          "Rk9STV9TRUxGX1RFU1QQExIZChVQQl9CTU0zNTBfU0VUX0kyQ19XRFQQFBIk",
          "CiBQQl9CTU0zNTBfU0VUX1RNUl9TRUxGX1RFU1RfVVNFUhAVEhsKF1BCX0JN",
          "TTM1MF9TRVRfQ1RSTF9VU0VSEBYSIAocUEJfQk1NMzUwX0dFVF9QTVVfQ01E",
          "X1NUQVRVUxAXYgZwcm90bzM="));
    // The empty FileDescriptor array declares that this descriptor depends on no other proto file,
    // so nothing else must be built first. The first array lists enum CLR types, and the
    // GeneratedClrTypeInfo array lists messages; both are matched to the descriptor's enums and
    // messages by position, so their order must follow the declaration order inside the bytes.
    // Within each message entry, the property names are also matched positionally to fields. For
    // example, in the Bmm350ReadSensorTimePB entry, "Seconds" binds the first field, "NanoSeconds"
    // the second and "Result" the third. Each entry passes the class's static Parser so
    // reflection-based parsing can create instances. Bmm350RawMagDataPB alone gets a second name
    // list, which fills the oneof-names slot with one name per field. That means each of its five
    // fields is tracked through its own oneof, while the other messages pass null because they
    // declare none. The trailing nulls in every entry mean no nested enums, extensions or nested
    // message types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Bmm350InterruptEnableDisable), typeof(global::Bmm350PowerModes), typeof(global::Bmm350DataRates), typeof(global::Bmm350IntrEnDis), typeof(global::Bmm350IntrMap), typeof(global::Bmm350intrLatch), typeof(global::Bmm350IntrPolarity), typeof(global::Bmm350IntrDrive), typeof(global::Bmm350DrdyIntMapToIbi), typeof(global::Bmm350ClearDrdyIntStatusUponIbi), typeof(global::Bmm350I2cWdtEn), typeof(global::Bmm350I2cWdtSel), typeof(global::Bmm350PerformanceParameters), typeof(global::Bmm350StIgenEn), typeof(global::Bmm350StN), typeof(global::Bmm350StP), typeof(global::Bmm350IstEnX), typeof(global::Bmm350IstEnY), typeof(global::Bmm350CtrlUser), typeof(global::Bmm350xXAxisEnDis), typeof(global::Bmm350yYAxisEnDis), typeof(global::Bmm350zZAxisEnDis), typeof(global::Bmm350BootStatus), typeof(global::Bmm350WrapperFunctionId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350RawMagDataPB), global::Bmm350RawMagDataPB.Parser, new[]{ "RawXdata", "RawYdata", "RawZdata", "RawDataT", "Result" }, new[]{ "RawXdata", "RawYdata", "RawZdata", "RawDataT", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350MagTempdataPB), global::Bmm350MagTempdataPB.Parser, new[]{ "X", "Y", "Z", "Temperature", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350DutOffsetCoefPB), global::Bmm350DutOffsetCoefPB.Parser, new[]{ "TOffs", "OffsetX", "OffsetY", "OffsetZ" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350DutSensitCoefPB), global::Bmm350DutSensitCoefPB.Parser, new[]{ "TSens", "SensX", "SensY", "SensZ" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350DutTcoPB), global::Bmm350DutTcoPB.Parser, new[]{ "TcoX", "TcoY", "TcoZ" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350DutTcsPB), global::Bmm350DutTcsPB.Parser, new[]{ "TcsX", "TcsY", "TcsZ" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350CrossAxisPB), global::Bmm350CrossAxisPB.Parser, new[]{ "CrossXY", "CrossYX", "CrossZX", "CrossZY" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350MagCompensatePB), global::Bmm350MagCompensatePB.Parser, new[]{ "DutOffsetCoef", "DutSensitCoef", "DutTco", "DutTcs", "DutT0", "CrossAxis" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350SelfTestPB), global::Bmm350SelfTestPB.Parser, new[]{ "OutUstX", "OutUstY", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350PmuCmdStatus0PB), global::Bmm350PmuCmdStatus0PB.Parser, new[]{ "PmuCmdB", "OdrOvwr", "AvrOvwr", "PwrModeIsNormal", "CmdIsIllegal", "PmuCmdValue", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bmm350ReadSensorTimePB), global::Bmm350ReadSensorTimePB.Parser, new[]{ "Seconds", "NanoSeconds", "Result" }, null, null, null, null)
        }));
  }
  #endregion

}

#endregion
