/*
 * Defines the protobuf schema registration for a family of BME68x sensor messages and implements
 * one of them, Bme68xDataPB, which carries a single sensor reading as six unsigned integers, four
 * doubles, a nested ADC-data message and a signed response code. The static reflection class
 * decodes an embedded descriptor once and maps its message and enum types onto CLR types and
 * property names. Bme68xDataPB is serialized through WriteTo, which reaches InternalWriteTo, and
 * CalculateSize gives the matching byte count. It is parsed by Parser or
 * MergeFrom(CodedInputStream), which reach InternalMergeFrom. Fields holding their default value
 * (zero or null) are neither written, counted, hashed nor merged over existing values.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>
/// Holds the file-level descriptor that Bme68xDataPB.Descriptor and the other registered message
/// types index into.
/// </summary>
public static class Bme68XSensorConfigReflection {

  #region Descriptor
  /// <summary>
  /// Read-only access to the descriptor. The static constructor has already filled it before any
  /// access, because touching the class runs that constructor first.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned exactly once, in the static constructor, and never changed afterwards.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Builds the descriptor from the embedded serialized schema bytes. Every Descriptor lookup on
  /// the messages depends on this running first.
  /// </summary>
  static Bme68XSensorConfigReflection() {
    // The schema arrives as concatenated Base64 chunks and is decoded into raw descriptor bytes
    // here. Changing any chunk alters the schema itself.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChhCbWU2OHhTZW5zb3JDb25maWcucHJvdG8i+AEKDEJtZTY4eERhdGFQQhIO",
          "CgZzdGF0dXMYASABKA0SEAoIZ2FzSW5kZXgYAiABKA0SEQoJbWVhc0luZGV4",
          "GAMgASgNEg8KB3Jlc0hlYXQYBCABKA0SDAoEaWRhYxgFIAEoDRIPCgdnYXNX",
          "YWl0GAYgASgNEhMKC3RlbXBlcmF0dXJlGAcgASgBEhAKCHByZXNzdXJlGAgg",
          "ASgBEhAKCGh1bWlkaXR5GAkgASgBEhUKDWdhc1Jlc2lzdGFuY2UYCiABKAES",
          "IQoHYWRjRGF0YRgLIAEoCzIQLkJtZTY4eEFkY0RhdGFQQhIQCghyZXNwb25z",
          "ZRgMIAEoBSJ6Cg9CbWU2OHhBZGNEYXRhUEISEwoLYWRjUHJlc3N1cmUYASAB",
          "KAESFgoOYWRjVGVtcGVyYXR1cmUYAiABKAESEwoLYWRjSHVtaWRpdHkYAyAB",
          "KAESEQoJYWRjR2FzTG93GAQgASgBEhIKCmFkY0dhc0hpZ2gYBSABKAEiXgoS",
          "Qm1lNjh4U2Vuc29yRGF0YVBCEg8KB25GaWVsZHMYASABKA0SJQoOYm1lNjh4",
          "U2Vuc0RhdGEYAiADKAsyDS5CbWU2OHhEYXRhUEISEAoIcmVzcG9uc2UYAyAB",
          "KA0i7QMKEUJtZTY4eENhbGliRGF0YVBCEg4KBnBhcl9oMRgBIAEoDRIOCgZw",
          "YXJfaDIYAiABKA0SDgoGcGFyX2gzGAMgASgFEg4KBnBhcl9oNBgEIAEoBRIO",
          "CgZwYXJfaDUYBSABKAUSDgoGcGFyX2g2GAYgASgNEg4KBnBhcl9oNxgHIAEo",
          "BRIPCgdwYXJfZ2gxGAggASgFEg8KB3Bhcl9naDIYCSABKAUSDwoHcGFyX2do",
          "MxgKIAEoBRIOCgZwYXJfdDEYCyABKA0SDgoGcGFyX3QyGAwgASgFEg4KBnBh",
          "cl90MxgNIAEoBRIOCgZwYXJfcDEYDiABKA0SDgoGcGFyX3AyGA8gASgFEg4K",
          "BnBhcl9wMxgQIAEoBRIOCgZwYXJfcDQYESABKAUSDgoGcGFyX3A1GBIgASgF",
          "Eg4KBnBhcl9wNhgTIAEoBRIOCgZwYXJfcDcYFCABKAUSDgoGcGFyX3A4GBUg",
          "ASgFEg4KBnBhcl9wORgWIAEoBRIPCgdwYXJfcDEwGBcgASgNEg4KBnRfZmlu",
          "ZRgYIAEoBRIWCg5yZXNfaGVhdF9yYW5nZRgZIAEoDRIUCgxyZXNfaGVhdF92",
          "YWwYGiABKAUSFAoMcmFuZ2Vfc3dfZXJyGBsgASgFEhAKCHJlc3BvbnNlGBwg",
          "ASgFImwKDEJtZTY4eENvbmZQQhINCgVvc0h1bRgBIAEoDRIOCgZvc1RlbXAY",
          "AiABKA0SDgoGb3NQcmVzGAMgASgNEg4KBmZpbHRlchgEIAEoDRILCgNvZHIY",
          "BSABKA0SEAoIcmVzcG9uc2UYBiABKA0iRQoQQm1lNjh4UmVzcG9uc2VQQhIN",
          "CgV2YWx1ZRgBIAEoDRISCgp2YWx1ZTY0Qml0GAIgASgEEg4KBnJlc3VsdBgD",
          "IAEoBSKzAQoRQm1lNjh4SGVhdHJDb25mUEISDgoGZW5hYmxlGAEgASgNEhEK",
          "CWhlYXRyVGVtcBgCIAEoDRIQCghoZWF0ckR1chgDIAEoDRIVCg1oZWF0clRl",
          "bXBQcm9mGAQgAygNEhQKDGhlYXRyRHVyUHJvZhgFIAMoDRISCgpwcm9maWxl",
          "TGVuGAYgASgNEhYKDnNoYXJlZEhlYXRyRHVyGAcgASgNEhAKCHJlc3BvbnNl",
          "GAggASgNKjwKCkJtZTY4eEludGYSFgoSUEJfQk1FNjhYX1NQSV9JTlRGEAAS",
          "FgoSUEJfQk1FNjhYX0kyQ19JTlRGEAEqygMKF0JtZTY4eFdyYXBwZXJGdW5j",
          "dGlvbklkEhYKElBCX0JNRTY4eF9SRVNFUlZFRBAAEiMKH1BCX0JNRTY4eF9J",
          "TklUVElBTElaRV9DT01NX0lOVEYQARISCg5QQl9CTUU2OHhfSU5JVBACEhYK",
          "ElBCX0JNRTY4eF9HRVRfUkVHUxADEhYKElBCX0JNRTY4eF9TRVRfUkVHUxAE",
          "EhgKFFBCX0JNRTY4eF9TT0ZUX1JFU0VUEAUSGQoVUEJfQk1FNjh4X1NFVF9P",
          "UF9NT0RFEAYSGQoVUEJfQk1FNjh4X0dFVF9PUF9NT0RFEAcSGgoWUEJfQk1F",
          "Njh4X0dFVF9NRUFTX0RVUhAIEhYKElBCX0JNRTY4eF9HRVRfREFUQRAJEhYK",
          "ElBCX0JNRTY4eF9TRVRfQ09ORhAKEhYKElBCX0JNRTY4eF9HRVRfQ09ORhAL",
          "EhwKGFBCX0JNRTY4eF9TRVRfSEVBVFJfQ09ORhAMEhwKGFBCX0JNRTY4eF9H",
          "RVRfSEVBVFJfQ09ORhANEhwKGFBCX0JNRTY4eF9TRUxGVEVTVF9DSEVDSxAO",
          "EiAKHFBCX0JNRTY4WF9HRVRfREFUQV9GUk9NX1JFR1MQD2IGcHJvdG8z"));
    // Passes no dependency descriptors. Registers the two enum types and then one entry per
    // message, each with its parser and its property names in field order. The position of each
    // entry must match the message order in the descriptor bytes, because messages look themselves
    // up by index.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Bme68xIntf), typeof(global::Bme68xWrapperFunctionId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xDataPB), global::Bme68xDataPB.Parser, new[]{ "Status", "GasIndex", "MeasIndex", "ResHeat", "Idac", "GasWait", "Temperature", "Pressure", "Humidity", "GasResistance", "AdcData", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xAdcDataPB), global::Bme68xAdcDataPB.Parser, new[]{ "AdcPressure", "AdcTemperature", "AdcHumidity", "AdcGasLow", "AdcGasHigh" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xSensorDataPBPB), global::Bme68xSensorDataPBPB.Parser, new[]{ "NFields", "Bme68XSensData", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xCalibDataPB), global::Bme68xCalibDataPB.Parser, new[]{ "ParH1", "ParH2", "ParH3", "ParH4", "ParH5", "ParH6", "ParH7", "ParGh1", "ParGh2", "ParGh3", "ParT1", "ParT2", "ParT3", "ParP1", "ParP2", "ParP3", "ParP4", "ParP5", "ParP6", "ParP7", "ParP8", "ParP9", "ParP10", "TFine", "ResHeatRange", "ResHeatVal", "RangeSwErr", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xConfPB), global::Bme68xConfPB.Parser, new[]{ "OsHum", "OsTemp", "OsPres", "Filter", "Odr", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xResponsePBPB), global::Bme68xResponsePBPB.Parser, new[]{ "Value", "Value64Bit", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme68xHeatrConfPB), global::Bme68xHeatrConfPB.Parser, new[]{ "Enable", "HeatrTemp", "HeatrDur", "HeatrTempProf", "HeatrDurProf", "ProfileLen", "SharedHeatrDur", "Response" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// Mutable message holding one reading. Nested AdcData is owned per instance, and cloning copies it
/// deeply.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class Bme68xDataPB : pb::IMessage<Bme68xDataPB>, pb::IBufferMessage {
    /// <summary>
    /// Shared, stateless parser whose factory creates an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Bme68xDataPB> _parser = new pb::MessageParser<Bme68xDataPB>(() => new Bme68xDataPB());
    /// <summary>
    /// Collects fields whose tags this message does not recognize so that they survive a
    /// parse-then-write round trip. It stays null until such a field is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    private uint status_;

    /// <summary>Field number for the "gasIndex" field.</summary>
    public const int GasIndexFieldNumber = 2;
    private uint gasIndex_;

    /// <summary>Field number for the "measIndex" field.</summary>
    public const int MeasIndexFieldNumber = 3;
    private uint measIndex_;

    /// <summary>Field number for the "resHeat" field.</summary>
    public const int ResHeatFieldNumber = 4;
    private uint resHeat_;

    /// <summary>Field number for the "idac" field.</summary>
    public const int IdacFieldNumber = 5;
    private uint idac_;

    /// <summary>Field number for the "gasWait" field.</summary>
    public const int GasWaitFieldNumber = 6;
    private uint gasWait_;

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 7;
    /// <summary>
    /// The four double fields travel as fixed 64-bit values, so each costs exactly 9 bytes on the
    /// wire when present.
    /// </summary>
    private double temperature_;

    /// <summary>Field number for the "pressure" field.</summary>
    public const int PressureFieldNumber = 8;
    private double pressure_;

    /// <summary>Field number for the "humidity" field.</summary>
    public const int HumidityFieldNumber = 9;
    private double humidity_;

    /// <summary>Field number for the "gasResistance" field.</summary>
    public const int GasResistanceFieldNumber = 10;
    private double gasResistance_;

    /// <summary>Field number for the "adcData" field.</summary>
    public const int AdcDataFieldNumber = 11;
    /// <summary>
    /// Null means the field is absent. It is then skipped by every write, size, hash and merge
    /// path.
    /// </summary>
    private global::Bme68xAdcDataPB adcData_;

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 12;
    /// <summary>
    /// Signed, unlike the six unsigned counters above, so a negative value is encoded as a
    /// sign-extended varint.
    /// </summary>
    private int response_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bme68xDataPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must stay aligned with Bme68xDataPB being the first message entry registered in
      // the static constructor.
      get { return global::Bme68XSensorConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme68xDataPB() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Scalars are copied by value, while the nested message and
    /// unknown fields are cloned so that the copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme68xDataPB(Bme68xDataPB other) : this() {
      status_ = other.status_;
      gasIndex_ = other.gasIndex_;
      measIndex_ = other.measIndex_;
      resHeat_ = other.resHeat_;
      idac_ = other.idac_;
      gasWait_ = other.gasWait_;
      temperature_ = other.temperature_;
      pressure_ = other.pressure_;
      humidity_ = other.humidity_;
      gasResistance_ = other.gasResistance_;
      // A null source stays null rather than becoming an empty message, which keeps "absent"
      // distinct from "present but empty".
      adcData_ = other.adcData_ != null ? other.adcData_.Clone() : null;
      response_ = other.response_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme68xDataPB Clone() {
      return new Bme68xDataPB(this);
    }

    /// <summary>
    /// Plain accessors with no validation. Any uint is accepted, and 0 behaves as "not set" for
    /// serialization.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GasIndex {
      get { return gasIndex_; }
      set {
        gasIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MeasIndex {
      get { return measIndex_; }
      set {
        measIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResHeat {
      get { return resHeat_; }
      set {
        resHeat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Idac {
      get { return idac_; }
      set {
        idac_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GasWait {
      get { return gasWait_; }
      set {
        gasWait_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Temperature {
      get { return temperature_; }
      set {
        temperature_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Pressure {
      get { return pressure_; }
      set {
        pressure_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Humidity {
      get { return humidity_; }
      set {
        humidity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double GasResistance {
      get { return gasResistance_; }
      set {
        gasResistance_ = value;
      }
    }

    /// <summary>
    /// Assigning null clears the field. Assigning an instance stores that reference, not a copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bme68xAdcDataPB AdcData {
      get { return adcData_; }
      set {
        adcData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Response {
      get { return response_; }
      set {
        response_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Bme68xDataPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bme68xDataPB other) {
      // Null is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (GasIndex != other.GasIndex) return false;
      if (MeasIndex != other.MeasIndex) return false;
      if (ResHeat != other.ResHeat) return false;
      if (Idac != other.Idac) return false;
      if (GasWait != other.GasWait) return false;
      // Doubles are compared by bit pattern, not by ==. Two identical NaN values therefore compare
      // equal, while 0.0 and -0.0 compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Pressure, other.Pressure)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Humidity, other.Humidity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GasResistance, other.GasResistance)) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's own
      // Equals.
      if (!object.Equals(AdcData, other.AdcData)) return false;
      if (Response != other.Response) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields. A message with every field at its
      // default and no unknown fields therefore hashes to exactly 1.
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      if (GasIndex != 0) hash ^= GasIndex.GetHashCode();
      if (MeasIndex != 0) hash ^= MeasIndex.GetHashCode();
      if (ResHeat != 0) hash ^= ResHeat.GetHashCode();
      if (Idac != 0) hash ^= Idac.GetHashCode();
      if (GasWait != 0) hash ^= GasWait.GetHashCode();
      // The hash uses the same bitwise comparer as Equals, so equal doubles always contribute
      // equal hash bits.
      if (Temperature != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Temperature);
      if (Pressure != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Pressure);
      if (Humidity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Humidity);
      if (GasResistance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GasResistance);
      if (adcData_ != null) hash ^= AdcData.GetHashCode();
      if (Response != 0) hash ^= Response.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style text of the message, intended for logging and debugging rather than
      // round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the stream, which calls back into InternalWriteTo through the
      // IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left by 3, OR-ed with the wire type. For example,
      // Status is field 1 as a varint, giving 1*8+0 = 8. Fields are emitted in ascending number
      // order.
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Status);
      }
      if (GasIndex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(GasIndex);
      }
      if (MeasIndex != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MeasIndex);
      }
      if (ResHeat != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ResHeat);
      }
      if (Idac != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Idac);
      }
      if (GasWait != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GasWait);
      }
      if (Temperature != 0D) {
        // Tag 57 is field 7 with wire type 1 (fixed 64-bit): 7*8+1 = 57. A value of -0.0 compares
        // equal to 0D, so it is omitted like zero.
        output.WriteRawTag(57);
        output.WriteDouble(Temperature);
      }
      if (Pressure != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(Pressure);
      }
      if (Humidity != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(Humidity);
      }
      if (GasResistance != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(GasResistance);
      }
      if (adcData_ != null) {
        // Tag 90 is field 11 with wire type 2 (length-delimited): 11*8+2 = 90. WriteMessage
        // prefixes the nested bytes with their length.
        output.WriteRawTag(90);
        output.WriteMessage(AdcData);
      }
      if (Response != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Response);
      }
      // Unknown fields captured during parsing are appended after the known ones, so data from a
      // newer schema is passed through rather than dropped.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo. Every tag here fits in one varint byte
      // because all field numbers are at most 15.
      int size = 0;
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Status);
      }
      if (GasIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GasIndex);
      }
      if (MeasIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MeasIndex);
      }
      if (ResHeat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResHeat);
      }
      if (Idac != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Idac);
      }
      if (GasWait != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GasWait);
      }
      if (Temperature != 0D) {
        // One tag byte plus eight fixed bytes. For example, Temperature = 21.5 adds 9 bytes
        // regardless of its value.
        size += 1 + 8;
      }
      if (Pressure != 0D) {
        size += 1 + 8;
      }
      if (Humidity != 0D) {
        size += 1 + 8;
      }
      if (GasResistance != 0D) {
        size += 1 + 8;
      }
      if (adcData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdcData);
      }
      if (Response != 0) {
        // A negative Response always costs 1 + 10 bytes because int32 varints are sign-extended to
        // 64 bits. A value such as 5 costs only 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Response);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bme68xDataPB other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset a field back to 0.
      // For example, merging a source with Status 0 into a target with Status 7 leaves 7.
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.GasIndex != 0) {
        GasIndex = other.GasIndex;
      }
      if (other.MeasIndex != 0) {
        MeasIndex = other.MeasIndex;
      }
      if (other.ResHeat != 0) {
        ResHeat = other.ResHeat;
      }
      if (other.Idac != 0) {
        Idac = other.Idac;
      }
      if (other.GasWait != 0) {
        GasWait = other.GasWait;
      }
      if (other.Temperature != 0D) {
        Temperature = other.Temperature;
      }
      if (other.Pressure != 0D) {
        Pressure = other.Pressure;
      }
      if (other.Humidity != 0D) {
        Humidity = other.Humidity;
      }
      if (other.GasResistance != 0D) {
        GasResistance = other.GasResistance;
      }
      // The nested message is merged field by field rather than replaced. An empty target instance
      // is created first when none exists.
      if (other.adcData_ != null) {
        if (adcData_ == null) {
          AdcData = new global::Bme68xAdcDataPB();
        }
        AdcData.MergeFrom(other.AdcData);
      }
      if (other.Response != 0) {
        Response = other.Response;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the stream, which drives InternalMergeFrom. Existing field values are kept
      // unless the input overrides them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar field that
      // appears more than once ends up with its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag, including a known field number sent with an unexpected wire
            // type, is stored rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Status = input.ReadUInt32();
            break;
          }
          case 16: {
            GasIndex = input.ReadUInt32();
            break;
          }
          case 24: {
            MeasIndex = input.ReadUInt32();
            break;
          }
          case 32: {
            ResHeat = input.ReadUInt32();
            break;
          }
          case 40: {
            Idac = input.ReadUInt32();
            break;
          }
          case 48: {
            GasWait = input.ReadUInt32();
            break;
          }
          // Case 57 matches the tag written for Temperature, with field 7 and the fixed 64-bit
          // wire type.
          case 57: {
            Temperature = input.ReadDouble();
            break;
          }
          case 65: {
            Pressure = input.ReadDouble();
            break;
          }
          case 73: {
            Humidity = input.ReadDouble();
            break;
          }
          case 81: {
            GasResistance = input.ReadDouble();
            break;
          }
          case 90: {
            // A repeated occurrence of field 11 merges into the existing nested message instead of
            // replacing it, in line with MergeFrom(Bme68xDataPB).
            if (adcData_ == null) {
              AdcData = new global::Bme68xAdcDataPB();
            }
            input.ReadMessage(AdcData);
            break;
          }
          case 96: {
            Response = input.ReadInt32();
            break;
          }
        }
      }
    }
}

#endregion

#endregion Designer generated code
