/*
 * Declares protocol-buffer message types for board information, pin settings, I2C and SPI
 * transfers, streaming setup and results, and BLE settings, plus a static holder that builds their
 * shared schema descriptor. The holder's static constructor decodes an embedded base64 schema and
 * passes it to FileDescriptor.FromGeneratedCode with a table that names every CLR enum and message
 * type, each message's parser and its property names, so parsing and reflection work from one
 * descriptor. Each message class offers Clone, a field-number constant per field and a property
 * per field. Repeated fields are read-only RepeatedField lists written through static codecs,
 * while presence-tracked fields keep a nullable backing value with Has and Clear members. No call
 * order is needed: C# runs the holder's static constructor before its first static member access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>Holder for reflection information generated from CoinesConfig.proto</summary>
public static class CoinesConfigReflection {

  #region Descriptor
  /// <summary>File descriptor for CoinesConfig.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns whatever the static constructor stored; since C# runs that constructor before this
    // getter can run, callers always see the assigned descriptor, and a failure inside the
    // constructor surfaces here as a TypeInitializationException instead.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor, and read only through Descriptor; nothing else in
  /// this class writes it.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first read; it turns the embedded schema bytes into a
  /// FileDescriptor and binds each schema type to its CLR class, with its parser and property
  /// names, for reflection and parsing.
  /// </summary>
  static CoinesConfigReflection() {
    // The schema is held as base64 text split across many string literals; string.Concat joins
    // them in order and Convert.FromBase64String yields the raw descriptor bytes, throwing
    // FormatException if an edit leaves the joined text invalid, which would make every later use
    // of this class fail.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChJDb2luZXNDb25maWcucHJvdG8iPwoSQ29pbmVzUmVnaXN0ZXJEYXRhEhQK",
          "DHJlZ2lzdGVyRGF0YRgBIAMoDRITCgthcGlSZXNwb25zZRgCIAEoDSJtChFD",
          "b2luZXNib2FyZEluZm9QQhISCgpoYXJkd2FyZUlkGAEgASgNEhIKCnNvZnR3",
          "YXJlSWQYAiABKA0SDQoFYm9hcmQYAyABKA0SEQoJc2h1dHRsZUlkGAQgASgN",
          "Eg4KBnJlc3VsdBgFIAEoBSJiChdDb2luZXNTdHJlYW1pbmdCbG9ja3NQQhIS",
          "Cgpub09mQmxvY2tzGAEgASgNEhgKDHJlZ1N0YXJ0QWRkchgCIAMoDUICEAES",
          "GQoNbm9PZkRhdGFCeXRlcxgDIAMoDUICEAEicgodQ29pbmVzU3RyZWFtaW5n",
          "Q2xlYXJPbldyaXRlUEISEQoJZHVtbXlCeXRlGAEgASgNEhQKDHN0YXJ0QWRk",
          "cmVzcxgCIAEoDRIXCg9udW1CeXRlc1RvQ2xlYXIYAyABKA0SDwoHZGF0YUJ1",
          "ZhgEIAMoDSK1AwoXQ29pbmVzU3RyZWFtaW5nQ29uZmlnUEISHwoEaW50ZhgB",
          "IAEoDjIRLkNvaW5lc1NlbnNvckludGYSHQoGaTJjQnVzGAIgASgOMg0uQ29p",
          "bmVzSTJjQnVzEh0KBnNwaUJ1cxgDIAEoDjINLkNvaW5lc1NwaUJ1cxIPCgdk",
          "ZXZBZGRyGAQgASgNEg0KBWNzUGluGAUgASgNEhQKDHNhbXBsaW5nVGltZRgG",
          "IAEoDRIqCg1zYW1wbGluZ1VuaXRzGAcgASgOMhMuQ29pbmVzU2FtcGxpbmdV",
          "bml0EiEKBmludFBpbhgIIAEoDjIRLkNvaW5lc011bHRpSW9QaW4SFAoMaW50",
          "VGltZXN0YW1wGAkgASgNEg8KB3NwaVR5cGUYCiABKA0SFAoMY2xlYXJPbldy",
          "aXRlGAsgASgNEhIKCmh3UGluU3RhdGUYDCABKA0SOgoSY2xlYXJPbldyaXRl",
          "Q29uZmlnGA0gASgLMh4uQ29pbmVzU3RyZWFtaW5nQ2xlYXJPbldyaXRlUEIS",
          "FAoMaW50bGluZUNvdW50GA4gASgNEhMKC2ludGxpbmVJbmZvGA8gAygNIkIK",
          "EUNvaW5lc0JsZUNvbmZpZ1BCEgwKBG5hbWUYASABKAwSHwoHdHhQb3dlchgC",
          "IAEoDjIOLkNvaW5lc1R4UG93ZXIiRAoTQmxlUGVyaXBoZXJhbEluZm9QQhIU",
          "CgxwZkJsZUFkZHJlc3MYASADKAkSFwoPcGZCbGVJZGVudGlmaWVyGAIgAygJ",
          "IosCChhDb2luZXNQaW5Db25maWd1cmF0aW9uUEISMgoScGZDb2luZXNNdWx0",
          "aUlvUGluGAEgASgOMhEuQ29pbmVzTXVsdGlJb1BpbkgAiAEBEjAKDnBmQ29p",
          "bmVzUGluRGlyGAIgASgOMhMuQ29pbmVzUGluRGlyZWN0aW9uSAGIAQESLAoO",
          "cGZDb2luZXNQaW5WYWwYAyABKA4yDy5Db2luZXNQaW5WYWx1ZUgCiAEBEhMK",
          "BnJlc3VsdBgEIAEoBUgDiAEBQhUKE19wZkNvaW5lc011bHRpSW9QaW5CEQoP",
          "X3BmQ29pbmVzUGluRGlyQhEKD19wZkNvaW5lc1BpblZhbEIJCgdfcmVzdWx0",
          "Ip0CChpDb2luZXNJMkNSZWFkV3JpdGVDb25maWdQQhIkCghwZkkyY0J1cxgB",
          "IAEoDjINLkNvaW5lc0kyY0J1c0gAiAEBEhwKD3BmSTJjRGV2QWRkcmVzcxgC",
          "IAEoDUgBiAEBEhwKD3BmSTJjUmVnQWRkcmVzcxgDIAEoDUgCiAEBEhQKDHBm",
          "STJjUmVnRGF0YRgEIAMoDRIdChBwZkkyY1JlZ0RhdGFTaXplGAUgASgNSAOI",
          "AQESEwoGcmVzdWx0GAYgASgFSASIAQFCCwoJX3BmSTJjQnVzQhIKEF9wZkky",
          "Y0RldkFkZHJlc3NCEgoQX3BmSTJjUmVnQWRkcmVzc0ITChFfcGZJMmNSZWdE",
          "YXRhU2l6ZUIJCgdfcmVzdWx0ItUCChpDb2luZXNTcGlSZWFkV3JpdGVDb25m",
          "aWdQQhIkCghwZlNwaUJ1cxgBIAEoDjINLkNvaW5lc1NwaUJ1c0gAiAEBEhwK",
          "D3BmU3BpRGV2QWRkcmVzcxgCIAEoDUgBiAEBEhwKD3BmU3BpUmVnQWRkcmVz",
          "cxgDIAEoDUgCiAEBEhQKDHBmU3BpUmVnRGF0YRgEIAMoDRIdChBwZlNwaVJl",
          "Z0RhdGFTaXplGAUgASgNSAOIAQESHwoScGZTcGlDaGlwU2VsZWN0UGluGAYg",
          "ASgNSASIAQESEwoGcmVzdWx0GAcgASgFSAWIAQFCCwoJX3BmU3BpQnVzQhIK",
          "EF9wZlNwaURldkFkZHJlc3NCEgoQX3BmU3BpUmVnQWRkcmVzc0ITChFfcGZT",
          "cGlSZWdEYXRhU2l6ZUIVChNfcGZTcGlDaGlwU2VsZWN0UGluQgkKB19yZXN1",
          "bHQijgEKHkNvaW5lc1JlYWRTdHJlYW1EYXRhUmVzcG9uc2VQQhISCgpwZlJl",
          "YWREYXRhGAEgAygNEiAKE3BmVmFsaWRTYW1wbGVzQ291bnQYAiABKA1IAIgB",
          "ARITCgZyZXN1bHQYAyABKAVIAYgBAUIWChRfcGZWYWxpZFNhbXBsZXNDb3Vu",
          "dEIJCgdfcmVzdWx0KmgKDkNvaW5lc0NvbW1JbnRmEhsKF1BCX0NPSU5FU19D",
          "T01NX0lOVEZfVVNCEAASHAoYUEJfQ09JTkVTX0NPTU1fSU5URl9WQ09NEAES",
          "GwoXUEJfQ09JTkVTX0NPTU1fSU5URl9CTEUQAipVChJDb2luZXNQaW5EaXJl",
          "Y3Rpb24SHgoaUEJfQ09JTkVTX1BJTl9ESVJFQ1RJT05fSU4QABIfChtQQl9D",
          "T0lORVNfUElOX0RJUkVDVElPTl9PVVQQASq6AQoRQ29pbmVzUGluUG9sYXJp",
          "dHkSJgoiUEJfQ09JTkVTX1BJTl9JTlRfUE9MQVJJVFlfREVGQVVMVBAAEioK",
          "JlBCX0NPSU5FU19QSU5fSU5UX1BPTEFSSVRZX0xPV19UT19ISUdIEAESKgom",
          "UEJfQ09JTkVTX1BJTl9JTlRfUE9MQVJJVFlfSElHSF9UT19MT1cQAhIlCiFQ",
          "Ql9DT0lORVNfUElOX0lOVF9QT0xBUklUWV9UT0dHTEUQAyqPAQoNQ29pbmVz",
          "aTJjTW9kZRIfChtQQl9DT0lORVNfSTJDX1NUQU5EQVJEX01PREUQABIbChdQ",
          "Ql9DT0lORVNfSTJDX0ZBU1RfTU9ERRABEh8KG1BCX0NPSU5FU19JMkNfU1BF",
          "RURfM180X01IWhACEh8KG1BCX0NPSU5FU19JMkNfU1BFRURfMV83X01IWhAD",
          "Ko0BChJDb2luZXNTYW1wbGluZ1VuaXQSIwofUEJfQ09JTkVTX1NBTVBMSU5H",
          "X1RJTUVfREVGQVVMVBAAEigKJFBCX0NPSU5FU19TQU1QTElOR19USU1FX0lO",
          "X01JQ1JPX1NFQxABEigKJFBCX0NPSU5FU19TQU1QTElOR19USU1FX0lOX01J",
          "TExJX1NFQxACKv0ECg5Db2luZXNTcGlTcGVlZBIfChtQQl9DT0lORVNfU1BJ",
          "X1NQRUVEX0RFRkFVTFQQABIeChpQQl9DT0lORVNfU1BJX1NQRUVEXzEwX01I",
          "WhAGEh8KG1BCX0NPSU5FU19TUElfU1BFRURfN181X01IWhAIEh0KGVBCX0NP",
          "SU5FU19TUElfU1BFRURfNl9NSFoQChIdChlQQl9DT0lORVNfU1BJX1NQRUVE",
          "XzVfTUhaEAwSIAocUEJfQ09JTkVTX1NQSV9TUEVFRF8zXzc1X01IWhAQEh0K",
          "GVBCX0NPSU5FU19TUElfU1BFRURfM19NSFoQFBIfChtQQl9DT0lORVNfU1BJ",
          "X1NQRUVEXzJfNV9NSFoQGBIdChlQQl9DT0lORVNfU1BJX1NQRUVEXzJfTUha",
          "EB4SHwobUEJfQ09JTkVTX1NQSV9TUEVFRF8xXzVfTUhaECgSIAocUEJfQ09J",
          "TkVTX1NQSV9TUEVFRF8xXzI1X01IWhAwEh8KG1BCX0NPSU5FU19TUElfU1BF",
          "RURfMV8yX01IWhAyEh0KGVBCX0NPSU5FU19TUElfU1BFRURfMV9NSFoQPBIf",
          "ChtQQl9DT0lORVNfU1BJX1NQRUVEXzc1MF9LSFoQUBIfChtQQl9DT0lORVNf",
          "U1BJX1NQRUVEXzYwMF9LSFoQZBIfChtQQl9DT0lORVNfU1BJX1NQRUVEXzUw",
          "MF9LSFoQeBIgChtQQl9DT0lORVNfU1BJX1NQRUVEXzQwMF9LSFoQlgESIAob",
          "UEJfQ09JTkVTX1NQSV9TUEVFRF8zMDBfS0haEMgBEiAKG1BCX0NPSU5FU19T",
          "UElfU1BFRURfMjUwX0tIWhDwASqRBAoNQ29pbmVzVHhQb3dlchIcChhQQl9D",
          "T0lORVNfVFhfUE9XRVJfMF9EQk0QABIsCh9QQl9DT0lORVNfVFhfUE9XRVJf",
          "TUlOVVNfNDBfREJNENj//////////wESLAofUEJfQ09JTkVTX1RYX1BPV0VS",
          "X01JTlVTXzIwX0RCTRDs//////////8BEiwKH1BCX0NPSU5FU19UWF9QT1dF",
          "Ul9NSU5VU18xNl9EQk0Q8P//////////ARIsCh9QQl9DT0lORVNfVFhfUE9X",
          "RVJfTUlOVVNfMTJfREJNEPT//////////wESKwoeUEJfQ09JTkVTX1RYX1BP",
          "V0VSX01JTlVTXzhfREJNEPj//////////wESKwoeUEJfQ09JTkVTX1RYX1BP",
          "V0VSX01JTlVTXzRfREJNEPz//////////wESHAoYUEJfQ09JTkVTX1RYX1BP",
          "V0VSXzJfREJNEAISHAoYUEJfQ09JTkVTX1RYX1BPV0VSXzNfREJNEAMSHAoY",
          "UEJfQ09JTkVTX1RYX1BPV0VSXzRfREJNEAQSHAoYUEJfQ09JTkVTX1RYX1BP",
          "V0VSXzVfREJNEAUSHAoYUEJfQ09JTkVTX1RYX1BPV0VSXzZfREJNEAYSHAoY",
          "UEJfQ09JTkVTX1RYX1BPV0VSXzdfREJNEAcSHAoYUEJfQ09JTkVTX1RYX1BP",
          "V0VSXzhfREJNEAgq4QUKEENvaW5lc011bHRpSW9QaW4SGwoXUEJfQ09JTkVT",
          "X1NIVVRUTEVfUElOXzkQABIbChdQQl9DT0lORVNfU0hVVFRMRV9QSU5fNxAJ",
          "EhsKF1BCX0NPSU5FU19TSFVUVExFX1BJTl84EAUSHAoYUEJfQ09JTkVTX1NI",
          "VVRUTEVfUElOXzE0EAESHAoYUEJfQ09JTkVTX1NIVVRUTEVfUElOXzE1EAIS",
          "HAoYUEJfQ09JTkVTX1NIVVRUTEVfUElOXzE2EAMSHAoYUEJfQ09JTkVTX1NI",
          "VVRUTEVfUElOXzE5EAgSHAoYUEJfQ09JTkVTX1NIVVRUTEVfUElOXzIwEAYS",
          "HAoYUEJfQ09JTkVTX1NIVVRUTEVfUElOXzIxEAcSHAoYUEJfQ09JTkVTX1NI",
          "VVRUTEVfUElOXzIyEAQSIgoeUEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5f",
          "MV80EBASIgoeUEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5fMV81EBESIgoe",
          "UEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5fMV82EBISIgoeUEJfQ09JTkVT",
          "X01JTklfU0hVVFRMRV9QSU5fMV83EBMSIgoeUEJfQ09JTkVTX01JTklfU0hV",
          "VFRMRV9QSU5fMl81EBQSIgoeUEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5f",
          "Ml82EBUSIgoeUEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5fMl8xEBYSIgoe",
          "UEJfQ09JTkVTX01JTklfU0hVVFRMRV9QSU5fMl8zEBcSIgoeUEJfQ09JTkVT",
          "X01JTklfU0hVVFRMRV9QSU5fMl83EB0SIgoeUEJfQ09JTkVTX01JTklfU0hV",
          "VFRMRV9QSU5fMl84EB4SHQoZUEJfQ09JTkVTX1NIVVRUTEVfUElOX1NETxAf",
          "Eh0KGVBCX0NPSU5FU19TSFVUVExFX1BJTl9NQVgQISpzCg1Db2luZXNTcGlN",
          "b2RlEhcKE1BCX0NPSU5FU19TUElfTU9ERTAQABIXChNQQl9DT0lORVNfU1BJ",
          "X01PREUxEAESFwoTUEJfQ09JTkVTX1NQSV9NT0RFMhACEhcKE1BCX0NPSU5F",
          "U19TUElfTU9ERTMQAyp+ChVDb2luZXNTcGlUcmFuc2ZlckJpdHMSIgoeUEJf",
          "Q09JTkVTX1NQSV9UUkFOU0ZFUl9ERUZBVUxUEAASHwobUEJfQ09JTkVTX1NQ",
          "SV9UUkFOU0ZFUl84QklUEAgSIAocUEJfQ09JTkVTX1NQSV9UUkFOU0ZFUl8x",
          "NkJJVBAQKlAKEENvaW5lc1NlbnNvckludGYSHQoZUEJfQ09JTkVTX1NFTlNP",
          "Ul9JTlRGX1NQSRAAEh0KGVBCX0NPSU5FU19TRU5TT1JfSU5URl9JMkMQASpb",
          "CgxDb2luZXNJMmNCdXMSFwoTUEJfQ09JTkVTX0kyQ19CVVNfMBAAEhcKE1BC",
          "X0NPSU5FU19JMkNfQlVTXzEQARIZChVQQl9DT0lORVNfSTJDX0JVU19NQVgQ",
          "AipbCgxDb2luZXNTcGlCdXMSFwoTUEJfQ09JTkVTX1NQSV9CVVNfMBAAEhcK",
          "E1BCX0NPSU5FU19TUElfQlVTXzEQARIZChVQQl9DT0lORVNfU1BJX0JVU19N",
          "QVgQAiqXAQoTQ29pbmVzVGltZXJJbnN0YW5jZRIeChpQQl9DT0lORVNfVElN",
          "RVJfSU5TVEFOQ0VfMBAAEh4KGlBCX0NPSU5FU19USU1FUl9JTlNUQU5DRV8x",
          "EAESHgoaUEJfQ09JTkVTX1RJTUVSX0lOU1RBTkNFXzIQAhIgChxQQl9DT0lO",
          "RVNfVElNRVJfSU5TVEFOQ0VfTUFYEAMqYwoRQ29pbmVzVGltZXJDb25maWcS",
          "GAoUUEJfQ09JTkVTX1RJTUVSX1NUT1AQABIZChVQQl9DT0lORVNfVElNRVJf",
          "U1RBUlQQARIZChVQQl9DT0lORVNfVElNRVJfUkVTRVQQAip5ChVDb2luZXN0",
          "aW1lU3RhbXBDb25maWcSHwobUEJfQ09JTkVTX1RJTUVTVEFNUF9ERUZBVUxU",
          "EAASHgoaUEJfQ09JTkVTX1RJTUVTVEFNUF9FTkFCTEUQAxIfChtQQl9DT0lO",
          "RVNfVElNRVNUQU1QX0RJU0FCTEUQBCpjChNDb2luZXNTdHJlYW1pbmdNb2Rl",
          "EiQKIFBCX0NPSU5FU19TVFJFQU1JTkdfTU9ERV9QT0xMSU5HEAASJgoiUEJf",
          "Q09JTkVTX1NUUkVBTUlOR19NT0RFX0lOVEVSUlVQVBABKkkKDkNvaW5lc0xl",
          "ZFN0YXRlEhoKFlBCX0NPSU5FU19MRURfU1RBVEVfT04QABIbChdQQl9DT0lO",
          "RVNfTEVEX1NUQVRFX09GRhABKlMKCUNvaW5lc0xlZBIVChFQQl9DT0lORVNf",
          "TEVEX1JFRBAAEhcKE1BCX0NPSU5FU19MRURfR1JFRU4QARIWChJQQl9DT0lO",
          "RVNfTEVEX0JMVUUQAiqPAQoWQ29pbmVzcGluSW50ZXJydXB0TW9kZRIiCh5Q",
          "Ql9DT0lORVNfUElOX0lOVEVSUlVQVF9DSEFOR0UQABInCiNQQl9DT0lORVNf",
          "UElOX0lOVEVSUlVQVF9SSVNJTkdfRURHRRABEigKJFBCX0NPSU5FU19QSU5f",
          "SU5URVJSVVBUX0ZBTExJTkdfRURHRRACKksKDkNvaW5lc1BpblZhbHVlEhsK",
          "F1BCX0NPSU5FU19QSU5fVkFMVUVfTE9XEAASHAoYUEJfQ09JTkVTX1BJTl9W",
          "QUxVRV9ISUdIEAEqmQgKF0NvaW5lc1dyYXBwZXJGdW5jdGlvbklkEhkKFVBC",
          "X0NPSU5FU19QTEFDRUhPTERFUhAAEhwKGFBCX0NPSU5FU19PUEVOX0NPTU1f",
          "SU5URhABEhwKGFBCX0NPSU5FU19HRVRfQk9BUkRfSU5GTxACEhwKGFBCX0NP",
          "SU5FU19DTE9TRV9DT01NX0lOVBADEiMKH1BCX0NPSU5FU19TSFVUVExFX1NF",
          "VF9WRERfVkRESU8QBBIYChRQQl9DT0lORVNfREVMQVlfTVNFQxAFEhgKFFBC",
          "X0NPSU5FU19TT0ZUX1JFU0VUEAYSGQoVUEJfQ09JTkVTX1NFVF9QSU5fQ0ZH",
          "EAcSGQoVUEJfQ09JTkVTX0dFVF9QSU5fQ0ZHEAgSHAoYUEJfQ09JTkVTX0NP",
          "TkZJR19TUElfQlVTEAkSHgoaUEJfQ09JTkVTX0RFQ09ORklHX1NQSV9CVVMQ",
          "ChIhCh1QQl9DT0lORVNfQ09ORklHX1dPUkRfU1BJX0JVUxALEhwKGFBCX0NP",
          "SU5FU19DT05GSUdfSTJDX0JVUxAMEh4KGlBCX0NPSU5FU19ERUNPTkZJR19J",
          "MkNfQlVTEA0SFwoTUEJfQ09JTkVTX1dSSVRFX0kyQxAOEhYKElBCX0NPSU5F",
          "U19SRUFEX0kyQxAPEhcKE1BCX0NPSU5FU19XUklURV9TUEkQEBIWChJQQl9D",
          "T0lORVNfUkVBRF9TUEkQERIdChlQQl9DT0lORVNfV1JJVEVfMTZCSVRfU1BJ",
          "EBISHAoYUEJfQ09JTkVTX1JFQURfMTZCSVRfU1BJEBMSGAoUUEJfQ09JTkVT",
          "X0RFTEFZX1VTRUMQFBIeChpQQl9DT0lORVNfQ09ORklHX1NUUkVBTUlORxAV",
          "EiIKHlBCX0NPSU5FU19TVEFSVF9TVE9QX1NUUkVBTUlORxAWEh4KGlBCX0NP",
          "SU5FU19SRUFEX1NFTlNPUl9EQVRBEBcSGwoXUEJfQ09JTkVTX1RSSUdHRVJf",
          "VElNRVIQGBIYChRQQl9DT0lORVNfR0VUX01JTExJUxAZEhsKF1BCX0NPSU5F",
          "U19HRVRfTUlDUk9fU0VDEBoSGQoVUEJfQ09JTkVTX0dFVF9WRVJTSU9OEBsS",
          "FwoTUEJfQ09JTkVTX1JFQURfSU5URhAcEhgKFFBCX0NPSU5FU19XUklURV9J",
          "TlRGEB0SHAoYUEJfQ09JTkVTX1JFQURfVEVNUF9EQVRBEB4SGAoUUEJfQ09J",
          "TkVTX0ZMVVNIX0lOVEYQHxIiCh5QQl9DT0lORVNfU0hVVFRMRV9FRVBST01f",
          "V1JJVEUQIBIhCh1QQl9DT0lORVNfU0hVVFRMRV9FRVBST01fUkVBRBAhEh0K",
          "GVBCX0NPSU5FU19TQ0FOX0JMRV9ERVZJQ0UQImIGcHJvdG8z"));
    // Arguments in order: the decoded bytes, an empty dependency array, then type info whose first
    // list names 22 CLR enum types, null for extensions, and 11 message entries. Each entry pairs
    // a class with its static Parser and its property names, listed in field-number order wherever
    // FieldNumber constants appear below. Where a second name array is given, it lists exactly the
    // fields that have Has and Clear members below, and repeated fields are left out of it.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CoinesCommIntf), typeof(global::CoinesPinDirection), typeof(global::CoinesPinPolarity), typeof(global::Coinesi2cMode), typeof(global::CoinesSamplingUnit), typeof(global::CoinesSpiSpeed), typeof(global::CoinesTxPower), typeof(global::CoinesMultiIoPin), typeof(global::CoinesSpiMode), typeof(global::CoinesSpiTransferBits), typeof(global::CoinesSensorIntf), typeof(global::CoinesI2cBus), typeof(global::CoinesSpiBus), typeof(global::CoinesTimerInstance), typeof(global::CoinesTimerConfig), typeof(global::CoinestimeStampConfig), typeof(global::CoinesStreamingMode), typeof(global::CoinesLedState), typeof(global::CoinesLed), typeof(global::CoinespinInterruptMode), typeof(global::CoinesPinValue), typeof(global::CoinesWrapperFunctionId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesRegisterData), global::CoinesRegisterData.Parser, new[]{ "RegisterData", "ApiResponse" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesboardInfoPB), global::CoinesboardInfoPB.Parser, new[]{ "HardwareId", "SoftwareId", "Board", "ShuttleId", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesStreamingBlocksPB), global::CoinesStreamingBlocksPB.Parser, new[]{ "NoOfBlocks", "RegStartAddr", "NoOfDataBytes" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesStreamingClearOnWritePB), global::CoinesStreamingClearOnWritePB.Parser, new[]{ "DummyByte", "StartAddress", "NumBytesToClear", "DataBuf" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesStreamingConfigPB), global::CoinesStreamingConfigPB.Parser, new[]{ "Intf", "I2CBus", "SpiBus", "DevAddr", "CsPin", "SamplingTime", "SamplingUnits", "IntPin", "IntTimestamp", "SpiType", "ClearOnWrite", "HwPinState", "ClearOnWriteConfig", "IntlineCount", "IntlineInfo" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesBleConfigPB), global::CoinesBleConfigPB.Parser, new[]{ "Name", "TxPower" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::BlePeripheralInfoPB), global::BlePeripheralInfoPB.Parser, new[]{ "PfBleAddress", "PfBleIdentifier" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesPinConfigurationPB), global::CoinesPinConfigurationPB.Parser, new[]{ "PfCoinesMultiIoPin", "PfCoinesPinDir", "PfCoinesPinVal", "Result" }, new[]{ "PfCoinesMultiIoPin", "PfCoinesPinDir", "PfCoinesPinVal", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesI2CReadWriteConfigPB), global::CoinesI2CReadWriteConfigPB.Parser, new[]{ "PfI2CBus", "PfI2CDevAddress", "PfI2CRegAddress", "PfI2CRegData", "PfI2CRegDataSize", "Result" }, new[]{ "PfI2CBus", "PfI2CDevAddress", "PfI2CRegAddress", "PfI2CRegDataSize", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesSpiReadWriteConfigPB), global::CoinesSpiReadWriteConfigPB.Parser, new[]{ "PfSpiBus", "PfSpiDevAddress", "PfSpiRegAddress", "PfSpiRegData", "PfSpiRegDataSize", "PfSpiChipSelectPin", "Result" }, new[]{ "PfSpiBus", "PfSpiDevAddress", "PfSpiRegAddress", "PfSpiRegDataSize", "PfSpiChipSelectPin", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CoinesReadStreamDataResponsePB), global::CoinesReadStreamDataResponsePB.Parser, new[]{ "PfReadData", "PfValidSamplesCount", "Result" }, new[]{ "PfValidSamplesCount", "Result" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
sealed partial class CoinesRegisterData : pb::IMessage<CoinesRegisterData>
    , pb::IBufferMessage
{
  /// <summary>
  /// Clone returns a new instance built by passing this one to the copy constructor; the
  /// DebuggerNonUserCode attribute on each member makes the debugger step over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesRegisterData Clone() {
    return new CoinesRegisterData(this);
  }

  /// <summary>Field number for the "registerData" field.</summary>
  public const int RegisterDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 shifted left three bits (8) plus wire type 2 (length-delimited), so the uint
  /// values are written packed as one length-prefixed run instead of one tag per value.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_registerData_codec
      = pb::FieldCodec.ForUInt32(10);
  /// <summary>
  /// Created once and readonly, so the same list lives as long as the message; callers change its
  /// contents, never the reference.
  /// </summary>
  private readonly pbc::RepeatedField<uint> registerData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> RegisterData {
    // Getter only: to replace the values, clear the returned list and add new ones.
    get { return registerData_; }
  }

  /// <summary>Field number for the "apiResponse" field.</summary>
  public const int ApiResponseFieldNumber = 2;
  /// <summary>
  /// A plain uint with no Has or Clear member, so callers cannot ask whether it was set; under
  /// proto3 implicit presence a stored 0 reads the same as a field never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ApiResponse {
    get { return apiResponse_; }
    set {
      // Stored as given with no range check; any uint is accepted.
      apiResponse_ = value;
    }
  }
}

sealed partial class CoinesboardInfoPB : pb::IMessage<CoinesboardInfoPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Builds a new instance from this one through the copy constructor. The reflection table names
  /// this type's properties HardwareId, SoftwareId, Board, ShuttleId and Result and gives no second
  /// name array, so none of them is presence-tracked.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesboardInfoPB Clone() {
    return new CoinesboardInfoPB(this);
  }
}

sealed partial class CoinesStreamingBlocksPB : pb::IMessage<CoinesStreamingBlocksPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesStreamingBlocksPB Clone() {
    return new CoinesStreamingBlocksPB(this);
  }

  /// <summary>Field number for the "noOfBlocks" field.</summary>
  public const int NoOfBlocksFieldNumber = 1;
  /// <summary>
  /// The setter does not compare this count with RegStartAddr.Count or NoOfDataBytes.Count, so a
  /// NoOfBlocks of 3 with two start addresses is stored as is; the caller keeps the three
  /// consistent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NoOfBlocks {
    get { return noOfBlocks_; }
    set {
      noOfBlocks_ = value;
    }
  }

  /// <summary>Field number for the "regStartAddr" field.</summary>
  public const int RegStartAddrFieldNumber = 2;
  /// <summary>
  /// Tag 18 = (2 &lt;&lt; 3) | 2: field 2, length-delimited, so the start addresses are written
  /// packed.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_regStartAddr_codec
      = pb::FieldCodec.ForUInt32(18);
  /// <summary>
  /// Readonly list created with the message; only its contents change.
  /// </summary>
  private readonly pbc::RepeatedField<uint> regStartAddr_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> RegStartAddr {
    get { return regStartAddr_; }
  }

  /// <summary>Field number for the "noOfDataBytes" field.</summary>
  public const int NoOfDataBytesFieldNumber = 3;
  /// <summary>
  /// Tag 26 = (3 &lt;&lt; 3) | 2: field 3, packed. Nothing in the class pairs entry i here with
  /// entry i of RegStartAddr or keeps the two lists the same length.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_noOfDataBytes_codec
      = pb::FieldCodec.ForUInt32(26);
  private readonly pbc::RepeatedField<uint> noOfDataBytes_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> NoOfDataBytes {
    get { return noOfDataBytes_; }
  }
}

sealed partial class CoinesStreamingClearOnWritePB : pb::IMessage<CoinesStreamingClearOnWritePB>
    , pb::IBufferMessage {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesStreamingClearOnWritePB Clone() {
    // Returns a new instance made by the copy constructor from this one.
    return new CoinesStreamingClearOnWritePB(this);
  }

  /// <summary>Field number for the "dummyByte" field.</summary>
  public const int DummyByteFieldNumber = 1;
  /// <summary>
  /// Held as a full uint whatever its name suggests; the setter does not limit it to a byte range,
  /// so 300 is stored as 300.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint DummyByte {
    get { return dummyByte_; }
    set {
      dummyByte_ = value;
    }
  }

  /// <summary>Field number for the "startAddress" field.</summary>
  public const int StartAddressFieldNumber = 2;
  /// <summary>
  /// Stored as given; no check ties it to NumBytesToClear or DataBuf.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StartAddress {
    get { return startAddress_; }
    set {
      startAddress_ = value;
    }
  }

  /// <summary>Field number for the "numBytesToClear" field.</summary>
  public const int NumBytesToClearFieldNumber = 3;
  /// <summary>
  /// Not checked against DataBuf.Count, so a value of 4 with an empty DataBuf is accepted; the
  /// caller keeps them consistent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NumBytesToClear {
    get { return numBytesToClear_; }
    set {
      numBytesToClear_ = value;
    }
  }

  /// <summary>Field number for the "dataBuf" field.</summary>
  public const int DataBufFieldNumber = 4;
  /// <summary>
  /// Tag 34 = (4 &lt;&lt; 3) | 2: field 4, length-delimited, so the buffer values are written
  /// packed.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_dataBuf_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> dataBuf_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> DataBuf {
    get { return dataBuf_; }
  }
}

sealed partial class CoinesStreamingConfigPB : pb::IMessage<CoinesStreamingConfigPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesStreamingConfigPB Clone() {
    return new CoinesStreamingConfigPB(this);
  }

  /// <summary>Field number for the "intf" field.</summary>
  public const int IntfFieldNumber = 1;
  /// <summary>
  /// Enum field with implicit presence: the setter stores any CoinesSensorIntf value, including an
  /// int cast to the enum that names no member, since C# enums do not restrict their range.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSensorIntf Intf {
    get { return intf_; }
    set {
      intf_ = value;
    }
  }

  /// <summary>Field number for the "i2cBus" field.</summary>
  public const int I2CBusFieldNumber = 2;
  /// <summary>
  /// Stored whatever Intf holds; setting I2CBus does not clear SpiBus or the other way round, so
  /// both can carry values at once.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesI2cBus I2CBus {
    get { return i2CBus_; }
    set {
      i2CBus_ = value;
    }
  }

  /// <summary>Field number for the "spiBus" field.</summary>
  public const int SpiBusFieldNumber = 3;
  /// <summary>
  /// Same as I2CBus: stored with no check against Intf.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSpiBus SpiBus {
    get { return spiBus_; }
    set {
      spiBus_ = value;
    }
  }

  /// <summary>Field number for the "devAddr" field.</summary>
  public const int DevAddrFieldNumber = 4;
  /// <summary>
  /// Any uint is accepted; no width check is applied.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint DevAddr {
    get { return devAddr_; }
    set {
      devAddr_ = value;
    }
  }

  /// <summary>Field number for the "csPin" field.</summary>
  public const int CsPinFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CsPin {
    get { return csPin_; }
    set {
      csPin_ = value;
    }
  }

  /// <summary>Field number for the "samplingTime" field.</summary>
  public const int SamplingTimeFieldNumber = 6;
  /// <summary>
  /// Kept separate from SamplingUnits; this class does no conversion between the two, so readers
  /// must use both together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SamplingTime {
    get { return samplingTime_; }
    set {
      samplingTime_ = value;
    }
  }

  /// <summary>Field number for the "samplingUnits" field.</summary>
  public const int SamplingUnitsFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSamplingUnit SamplingUnits {
    get { return samplingUnits_; }
    set {
      samplingUnits_ = value;
    }
  }

  /// <summary>Field number for the "intPin" field.</summary>
  public const int IntPinFieldNumber = 8;
  /// <summary>
  /// Enum value stored unchecked; the same CoinesMultiIoPin type is used by PfCoinesMultiIoPin in
  /// CoinesPinConfigurationPB.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMultiIoPin IntPin {
    get { return intPin_; }
    set {
      intPin_ = value;
    }
  }

  /// <summary>Field number for the "intTimestamp" field.</summary>
  public const int IntTimestampFieldNumber = 9;
  /// <summary>
  /// Plain uint with implicit presence; 0 and never-set read the same.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint IntTimestamp {
    get { return intTimestamp_; }
    set {
      intTimestamp_ = value;
    }
  }

  /// <summary>Field number for the "spiType" field.</summary>
  public const int SpiTypeFieldNumber = 10;
  /// <summary>
  /// Plain uint with no enum attached, so any value is stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SpiType {
    get { return spiType_; }
    set {
      spiType_ = value;
    }
  }

  /// <summary>Field number for the "clearOnWrite" field.</summary>
  public const int ClearOnWriteFieldNumber = 11;
  /// <summary>
  /// A uint kept apart from the ClearOnWriteConfig message at field 13; setting one does not touch
  /// the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ClearOnWrite {
    get { return clearOnWrite_; }
    set {
      clearOnWrite_ = value;
    }
  }

  /// <summary>Field number for the "hwPinState" field.</summary>
  public const int HwPinStateFieldNumber = 12;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint HwPinState {
    get { return hwPinState_; }
    set {
      hwPinState_ = value;
    }
  }

  /// <summary>Field number for the "clearOnWriteConfig" field.</summary>
  public const int ClearOnWriteConfigFieldNumber = 13;
  /// <summary>
  /// Message-typed field: the setter stores the reference itself with no null check, unlike Name in
  /// CoinesBleConfigPB, so after assignment the caller and this message share the same
  /// CoinesStreamingClearOnWritePB instance and later edits through either show in both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesStreamingClearOnWritePB ClearOnWriteConfig {
    get { return clearOnWriteConfig_; }
    set {
      clearOnWriteConfig_ = value;
    }
  }

  /// <summary>Field number for the "intlineCount" field.</summary>
  public const int IntlineCountFieldNumber = 14;
  /// <summary>
  /// Not compared with IntlineInfo.Count, so the caller keeps the two in step.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint IntlineCount {
    get { return intlineCount_; }
    set {
      intlineCount_ = value;
    }
  }

  /// <summary>Field number for the "intlineInfo" field.</summary>
  public const int IntlineInfoFieldNumber = 15;
  /// <summary>
  /// Tag 122 = (15 &lt;&lt; 3) | 2 = 120 + 2. Field 15 is the highest field number whose tag still
  /// fits a one-byte varint (below 128), so a new field 16 would need a two-byte tag.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_intlineInfo_codec
      = pb::FieldCodec.ForUInt32(122);
  /// <summary>
  /// Readonly list created with the message; only its contents change.
  /// </summary>
  private readonly pbc::RepeatedField<uint> intlineInfo_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> IntlineInfo {
    get { return intlineInfo_; }
  }
}

sealed partial class CoinesBleConfigPB : pb::IMessage<CoinesBleConfigPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesBleConfigPB Clone() {
    return new CoinesBleConfigPB(this);
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// A ByteString, so the name travels as raw bytes with no text encoding applied; an empty
  /// ByteString passes the null check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Name {
    get { return name_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so to blank the
      // name assign ByteString.Empty instead of null.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "txPower" field.</summary>
  public const int TxPowerFieldNumber = 2;
  /// <summary>
  /// Enum value stored unchecked, like the other enum fields here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesTxPower TxPower {
    get { return txPower_; }
    set {
      txPower_ = value;
    }
  }
}

sealed partial class BlePeripheralInfoPB : pb::IMessage<BlePeripheralInfoPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BlePeripheralInfoPB Clone() {
    return new BlePeripheralInfoPB(this);
  }

  /// <summary>Field number for the "pfBleAddress" field.</summary>
  public const int PfBleAddressFieldNumber = 1;
  /// <summary>
  /// Tag 10: field 1, length-delimited. Strings cannot be packed, so each address is written as its
  /// own tagged entry.
  /// </summary>
  private readonly static pb::FieldCodec<string> _repeated_pfBleAddress_codec
      = pb::FieldCodec.ForString(10);
  private readonly pbc::RepeatedField<string> pfBleAddress_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PfBleAddress {
    get { return pfBleAddress_; }
  }

  /// <summary>Field number for the "pfBleIdentifier" field.</summary>
  public const int PfBleIdentifierFieldNumber = 2;
  /// <summary>
  /// Tag 18: field 2. This list is independent of PfBleAddress; neither enforces equal length or
  /// pairs entries by position.
  /// </summary>
  private readonly static pb::FieldCodec<string> _repeated_pfBleIdentifier_codec
      = pb::FieldCodec.ForString(18);
  private readonly pbc::RepeatedField<string> pfBleIdentifier_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PfBleIdentifier {
    get { return pfBleIdentifier_; }
  }
}

sealed partial class CoinesPinConfigurationPB : pb::IMessage<CoinesPinConfigurationPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesPinConfigurationPB Clone() {
    return new CoinesPinConfigurationPB(this);
  }

  /// <summary>Field number for the "pfCoinesMultiIoPin" field.</summary>
  public const int PfCoinesMultiIoPinFieldNumber = 1;
  /// <summary>
  /// Presence-tracked: the backing value is nullable, and while it is null the getter falls back to
  /// PB_COINES_SHUTTLE_PIN_9, so reading the property cannot show whether the field was set; use
  /// HasPfCoinesMultiIoPin for that.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMultiIoPin PfCoinesMultiIoPin {
    get { return pfCoinesMultiIoPin_ ?? global::CoinesMultiIoPin.PB_COINES_SHUTTLE_PIN_9; }
    set {
      // Any assignment, even of the fallback PB_COINES_SHUTTLE_PIN_9, marks the field as set, so
      // HasPfCoinesMultiIoPin becomes true.
      pfCoinesMultiIoPin_ = value;
    }
  }
  /// <summary>Gets whether the "pfCoinesMultiIoPin" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfCoinesMultiIoPin {
    // True after any assignment, false after ClearPfCoinesMultiIoPin.
    get { return pfCoinesMultiIoPin_ != null; }
  }
  /// <summary>Clears the value of the "pfCoinesMultiIoPin" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfCoinesMultiIoPin() {
    // Resetting to null makes the getter return the fallback again and HasPfCoinesMultiIoPin
    // false.
    pfCoinesMultiIoPin_ = null;
  }

  /// <summary>Field number for the "pfCoinesPinDir" field.</summary>
  public const int PfCoinesPinDirFieldNumber = 2;
  /// <summary>
  /// Same presence pattern, with PB_COINES_PIN_DIRECTION_IN as the value read while unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesPinDirection PfCoinesPinDir {
    get { return pfCoinesPinDir_ ?? global::CoinesPinDirection.PB_COINES_PIN_DIRECTION_IN; }
    set {
      pfCoinesPinDir_ = value;
    }
  }
  /// <summary>Gets whether the "pfCoinesPinDir" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfCoinesPinDir {
    // Distinguishes an explicit PB_COINES_PIN_DIRECTION_IN from an unset field, which the getter
    // cannot.
    get { return pfCoinesPinDir_ != null; }
  }
  /// <summary>Clears the value of the "pfCoinesPinDir" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfCoinesPinDir() {
    pfCoinesPinDir_ = null;
  }

  /// <summary>Field number for the "pfCoinesPinVal" field.</summary>
  public const int PfCoinesPinValFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesPinValue PfCoinesPinVal {
    // Same pattern: after ClearPfCoinesPinVal the property reads PB_COINES_PIN_VALUE_LOW and
    // HasPfCoinesPinVal reads false.
    get { return pfCoinesPinVal_ ?? global::CoinesPinValue.PB_COINES_PIN_VALUE_LOW; }
    set {
      pfCoinesPinVal_ = value;
    }
  }
  /// <summary>Gets whether the "pfCoinesPinVal" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfCoinesPinVal {
    get { return pfCoinesPinVal_ != null; }
  }
  /// <summary>Clears the value of the "pfCoinesPinVal" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfCoinesPinVal() {
    pfCoinesPinVal_ = null;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 4;
  /// <summary>
  /// Reads 0 both when unset and when set to 0; only HasResult separates them. For example, after
  /// Result = 0 HasResult is true, while after ClearResult it is false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Result {
    get { return result_ ?? 0; }
    set {
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResult {
    get { return result_ != null; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResult() {
    result_ = null;
  }
}

sealed partial class CoinesI2CReadWriteConfigPB : pb::IMessage<CoinesI2CReadWriteConfigPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesI2CReadWriteConfigPB Clone() {
    return new CoinesI2CReadWriteConfigPB(this);
  }

  /// <summary>Field number for the "pfI2CBus" field.</summary>
  public const int PfI2CBusFieldNumber = 1;
  /// <summary>
  /// Reads PB_COINES_I2C_BUS_0 while unset; HasPfI2CBus tells that apart from an explicit bus 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesI2cBus PfI2CBus {
    get { return pfI2CBus_ ?? global::CoinesI2cBus.PB_COINES_I2C_BUS_0; }
    set {
      pfI2CBus_ = value;
    }
  }
  /// <summary>Gets whether the "pfI2CBus" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfI2CBus {
    get { return pfI2CBus_ != null; }
  }
  /// <summary>Clears the value of the "pfI2CBus" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfI2CBus() {
    pfI2CBus_ = null;
  }

  /// <summary>Field number for the "pfI2CDevAddress" field.</summary>
  public const int PfI2CDevAddressFieldNumber = 2;
  /// <summary>
  /// Reads 0 while unset; the setter accepts any uint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfI2CDevAddress {
    get { return pfI2CDevAddress_ ?? 0; }
    set {
      pfI2CDevAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfI2CDevAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfI2CDevAddress {
    get { return pfI2CDevAddress_ != null; }
  }
  /// <summary>Clears the value of the "pfI2CDevAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfI2CDevAddress() {
    pfI2CDevAddress_ = null;
  }

  /// <summary>Field number for the "pfI2CRegAddress" field.</summary>
  public const int PfI2CRegAddressFieldNumber = 3;
  /// <summary>
  /// Same presence pattern as PfI2CDevAddress: 0 while unset, any uint accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfI2CRegAddress {
    get { return pfI2CRegAddress_ ?? 0; }
    set {
      pfI2CRegAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfI2CRegAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfI2CRegAddress {
    get { return pfI2CRegAddress_ != null; }
  }
  /// <summary>Clears the value of the "pfI2CRegAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfI2CRegAddress() {
    pfI2CRegAddress_ = null;
  }

  /// <summary>Field number for the "pfI2CRegData" field.</summary>
  public const int PfI2CRegDataFieldNumber = 4;
  /// <summary>
  /// Tag 34 = (4 &lt;&lt; 3) | 2: field 4, packed. Being repeated, it has no Has or Clear member
  /// and is left out of the presence list in the reflection table.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_pfI2CRegData_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> pfI2CRegData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> PfI2CRegData {
    get { return pfI2CRegData_; }
  }

  /// <summary>Field number for the "pfI2CRegDataSize" field.</summary>
  public const int PfI2CRegDataSizeFieldNumber = 5;
  /// <summary>
  /// Not compared with PfI2CRegData.Count; a size of 3 with two data entries is stored as is, so
  /// the caller keeps them consistent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfI2CRegDataSize {
    get { return pfI2CRegDataSize_ ?? 0; }
    set {
      pfI2CRegDataSize_ = value;
    }
  }
  /// <summary>Gets whether the "pfI2CRegDataSize" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfI2CRegDataSize {
    get { return pfI2CRegDataSize_ != null; }
  }
  /// <summary>Clears the value of the "pfI2CRegDataSize" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfI2CRegDataSize() {
    pfI2CRegDataSize_ = null;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 6;
  /// <summary>
  /// Reads 0 when unset or set to 0; HasResult separates the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Result {
    get { return result_ ?? 0; }
    set {
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResult {
    get { return result_ != null; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResult() {
    result_ = null;
  }
}

sealed partial class CoinesSpiReadWriteConfigPB : pb::IMessage<CoinesSpiReadWriteConfigPB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesSpiReadWriteConfigPB Clone() {
    return new CoinesSpiReadWriteConfigPB(this);
  }

  /// <summary>Field number for the "pfSpiBus" field.</summary>
  public const int PfSpiBusFieldNumber = 1;
  /// <summary>
  /// Reads PB_COINES_SPI_BUS_0 while unset; HasPfSpiBus tells that apart from an explicit bus 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSpiBus PfSpiBus {
    get { return pfSpiBus_ ?? global::CoinesSpiBus.PB_COINES_SPI_BUS_0; }
    set {
      pfSpiBus_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiBus" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfSpiBus {
    get { return pfSpiBus_ != null; }
  }
  /// <summary>Clears the value of the "pfSpiBus" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfSpiBus() {
    pfSpiBus_ = null;
  }

  /// <summary>Field number for the "pfSpiDevAddress" field.</summary>
  public const int PfSpiDevAddressFieldNumber = 2;
  /// <summary>
  /// Reads 0 while unset; any uint accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfSpiDevAddress {
    get { return pfSpiDevAddress_ ?? 0; }
    set {
      pfSpiDevAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiDevAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfSpiDevAddress {
    get { return pfSpiDevAddress_ != null; }
  }
  /// <summary>Clears the value of the "pfSpiDevAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfSpiDevAddress() {
    pfSpiDevAddress_ = null;
  }

  /// <summary>Field number for the "pfSpiRegAddress" field.</summary>
  public const int PfSpiRegAddressFieldNumber = 3;
  /// <summary>
  /// Same presence pattern: 0 while unset, with HasPfSpiRegAddress to detect an explicit 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfSpiRegAddress {
    get { return pfSpiRegAddress_ ?? 0; }
    set {
      pfSpiRegAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiRegAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfSpiRegAddress {
    get { return pfSpiRegAddress_ != null; }
  }
  /// <summary>Clears the value of the "pfSpiRegAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfSpiRegAddress() {
    pfSpiRegAddress_ = null;
  }

  /// <summary>Field number for the "pfSpiRegData" field.</summary>
  public const int PfSpiRegDataFieldNumber = 4;
  /// <summary>
  /// Same tag 34 as PfI2CRegData in the I2C message; tags are scoped per message, so the reuse does
  /// not clash.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_pfSpiRegData_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> pfSpiRegData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> PfSpiRegData {
    get { return pfSpiRegData_; }
  }

  /// <summary>Field number for the "pfSpiRegDataSize" field.</summary>
  public const int PfSpiRegDataSizeFieldNumber = 5;
  /// <summary>
  /// Not compared with PfSpiRegData.Count; the caller keeps the two consistent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfSpiRegDataSize {
    get { return pfSpiRegDataSize_ ?? 0; }
    set {
      pfSpiRegDataSize_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiRegDataSize" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfSpiRegDataSize {
    get { return pfSpiRegDataSize_ != null; }
  }
  /// <summary>Clears the value of the "pfSpiRegDataSize" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfSpiRegDataSize() {
    pfSpiRegDataSize_ = null;
  }

  /// <summary>Field number for the "pfSpiChipSelectPin" field.</summary>
  public const int PfSpiChipSelectPinFieldNumber = 6;
  /// <summary>
  /// A plain uint, not the CoinesMultiIoPin enum used by IntPin and PfCoinesMultiIoPin, so no pin
  /// names attach to it; it reads 0 while unset, which only HasPfSpiChipSelectPin separates from an
  /// explicit 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfSpiChipSelectPin {
    get { return pfSpiChipSelectPin_ ?? 0; }
    set {
      pfSpiChipSelectPin_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiChipSelectPin" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfSpiChipSelectPin {
    get { return pfSpiChipSelectPin_ != null; }
  }
  /// <summary>Clears the value of the "pfSpiChipSelectPin" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfSpiChipSelectPin() {
    pfSpiChipSelectPin_ = null;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 7;
  /// <summary>
  /// Reads 0 when unset or set to 0; HasResult separates the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Result {
    get { return result_ ?? 0; }
    set {
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResult {
    get { return result_ != null; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResult() {
    result_ = null;
  }
}

sealed partial class CoinesReadStreamDataResponsePB : pb::IMessage<CoinesReadStreamDataResponsePB>
    , pb::IBufferMessage {
  /// <summary>
  /// Returns a new instance made by the copy constructor from this one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesReadStreamDataResponsePB Clone() {
    return new CoinesReadStreamDataResponsePB(this);
  }

  /// <summary>Field number for the "pfReadData" field.</summary>
  public const int PfReadDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 = (1 &lt;&lt; 3) | 2: field 1, packed uint values.
  /// </summary>
  private readonly static pb::FieldCodec<uint> _repeated_pfReadData_codec
      = pb::FieldCodec.ForUInt32(10);
  private readonly pbc::RepeatedField<uint> pfReadData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> PfReadData {
    get { return pfReadData_; }
  }

  /// <summary>Field number for the "pfValidSamplesCount" field.</summary>
  public const int PfValidSamplesCountFieldNumber = 2;
  /// <summary>
  /// Not checked against PfReadData.Count; a count of 5 with 12 data values is stored as is, so
  /// readers must not assume the two agree.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PfValidSamplesCount {
    get { return pfValidSamplesCount_ ?? 0; }
    set {
      pfValidSamplesCount_ = value;
    }
  }
  /// <summary>Gets whether the "pfValidSamplesCount" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPfValidSamplesCount {
    get { return pfValidSamplesCount_ != null; }
  }
  /// <summary>Clears the value of the "pfValidSamplesCount" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPfValidSamplesCount() {
    pfValidSamplesCount_ = null;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  /// <summary>
  /// Reads 0 when unset or set to 0; HasResult separates the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Result {
    get { return result_ ?? 0; }
    set {
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResult {
    get { return result_ != null; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResult() {
    result_ = null;
  }
}

#endregion


#endregion Designer generated code
