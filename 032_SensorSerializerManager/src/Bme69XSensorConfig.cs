/*
 * Defines the protobuf message support for one BME69x sensor reading. A static reflection holder
 * builds a file descriptor from an embedded serialized descriptor. Bme69xDataPB carries twelve
 * fields: six unsigned status and index values, four compensated doubles, an optional nested ADC
 * sub-message and a signed response code. Bme69xDataPB finds its descriptor by position in that
 * file descriptor. Writing goes through WriteTo to InternalWriteTo, and reading goes through
 * MergeFrom(CodedInputStream) to InternalMergeFrom. Fields holding their default value are left
 * out of the bytes, and unrecognised fields are kept so they can be written out again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information generated from Bme69xSensorConfig.proto</summary>
public static class Bme69XSensorConfigReflection {

  #region Descriptor
  /// <summary>File descriptor for Bme69xSensorConfig.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The static constructor has already filled this before any caller can read it, because the
    // runtime runs it on the first access to the class.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor, and shared by every message type that looks itself
  /// up by index in this descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per application domain. Its cost is the Base64 decode and the descriptor build, paid
  /// on the first touch of this class or of any message's Descriptor.
  /// </summary>
  static Bme69XSensorConfigReflection() {
    // The Base64 text concatenates into the bytes of a serialized protobuf file descriptor. Those
    // bytes must stay exactly as they are, because the type and field mapping below is matched to
    // them by position.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChhCbWU2OXhTZW5zb3JDb25maWcucHJvdG8i+AEKDEJtZTY5eERhdGFQQhIO",
          "CgZzdGF0dXMYASABKA0SEAoIZ2FzSW5kZXgYAiABKA0SEQoJbWVhc0luZGV4",
          "GAMgASgNEg8KB3Jlc0hlYXQYBCABKA0SDAoEaWRhYxgFIAEoDRIPCgdnYXNX",
          "YWl0GAYgASgNEhMKC3RlbXBlcmF0dXJlGAcgASgBEhAKCHByZXNzdXJlGAgg",
          "ASgBEhAKCGh1bWlkaXR5GAkgASgBEhUKDWdhc1Jlc2lzdGFuY2UYCiABKAES",
          "IQoHYWRjRGF0YRgLIAEoCzIQLkJtZTY5eEFkY0RhdGFQQhIQCghyZXNwb25z",
          "ZRgMIAEoBSJjCg9CbWU2OXhBZGNEYXRhUEISEwoLYWRjUHJlc3N1cmUYASAB",
          "KAESFgoOYWRjVGVtcGVyYXR1cmUYAiABKAESEwoLYWRjSHVtaWRpdHkYAyAB",
          "KAESDgoGYWRjR2FzGAQgASgBIl4KEkJtZTY5eFNlbnNvckRhdGFQQhIPCgdu",
          "RmllbGRzGAEgASgNEiUKDmJtZTY5eFNlbnNEYXRhGAIgAygLMg0uQm1lNjl4",
          "RGF0YVBCEhAKCHJlc3BvbnNlGAMgASgNIssDCg9CbWU2OXhDYWxpYkRhdGES",
          "DQoFcGFySDEYASABKAUSDQoFcGFySDIYAiABKAUSDQoFcGFySDMYAyABKA0S",
          "DQoFcGFySDQYBCABKAUSDQoFcGFySDUYBSABKAUSDQoFcGFySDYYBiABKA0S",
          "DQoFcGFyRzEYByABKAUSDQoFcGFyRzIYCCABKAUSDQoFcGFyRzMYCSABKAUS",
          "DQoFcGFyVDEYCiABKA0SDQoFcGFyVDIYCyABKA0SDQoFcGFyVDMYDCABKAUS",
          "DQoFcGFyUDUYDSABKAUSDQoFcGFyUDYYDiABKAUSDQoFcGFyUDcYDyABKAUS",
          "DQoFcGFyUDgYECABKAUSDQoFcGFyUDEYESABKA0SDQoFcGFyUDIYEiABKA0S",
          "DQoFcGFyUDMYEyABKAUSDQoFcGFyUDQYFCABKAUSDQoFcGFyUDkYFSABKAUS",
          "DgoGcGFyUDEwGBYgASgFEg4KBnBhclAxMRgXIAEoBRINCgV0RmluZRgYIAEo",
          "BRIUCgxyZXNIZWF0UmFuZ2UYGSABKA0SEgoKcmVzSGVhdFZhbBgaIAEoBRIS",
          "CgpyYW5nZVN3RXJyGBsgASgFEhAKCHJlc3BvbnNlGBwgASgFImwKDEJtZTY5",
          "eENvbmZQQhINCgVvc0h1bRgBIAEoDRIOCgZvc1RlbXAYAiABKA0SDgoGb3NQ",
          "cmVzGAMgASgNEg4KBmZpbHRlchgEIAEoDRILCgNvZHIYBSABKA0SEAoIcmVz",
          "cG9uc2UYBiABKA0iRQoQQm1lNjl4UmVzcG9uc2VQQhINCgV2YWx1ZRgBIAEo",
          "DRISCgp2YWx1ZTY0Qml0GAIgASgEEg4KBnJlc3VsdBgDIAEoBSKzAQoRQm1l",
          "Njl4SGVhdHJDb25mUEISDgoGZW5hYmxlGAEgASgNEhEKCWhlYXRyVGVtcBgC",
          "IAEoDRIQCghoZWF0ckR1chgDIAEoDRIVCg1oZWF0clRlbXBQcm9mGAQgAygN",
          "EhQKDGhlYXRyRHVyUHJvZhgFIAMoDRISCgpwcm9maWxlTGVuGAYgASgNEhYK",
          "DnNoYXJlZEhlYXRyRHVyGAcgASgNEhAKCHJlc3BvbnNlGAggASgNKjwKCkJt",
          "ZTY5eEludGYSFgoSUEJfQk1FNjlYX1NQSV9JTlRGEAASFgoSUEJfQk1FNjlY",
          "X0kyQ19JTlRGEAEqygMKF0JtZTY5eFdyYXBwZXJGdW5jdGlvbklkEhYKElBC",
          "X0JNRTY5eF9SRVNFUlZFRBAAEiMKH1BCX0JNRTY5eF9JTklUVElBTElaRV9D",
          "T01NX0lOVEYQARISCg5QQl9CTUU2OXhfSU5JVBACEhYKElBCX0JNRTY5eF9H",
          "RVRfUkVHUxADEhYKElBCX0JNRTY5eF9TRVRfUkVHUxAEEhgKFFBCX0JNRTY5",
          "eF9TT0ZUX1JFU0VUEAUSGQoVUEJfQk1FNjl4X1NFVF9PUF9NT0RFEAYSGQoV",
          "UEJfQk1FNjl4X0dFVF9PUF9NT0RFEAcSGgoWUEJfQk1FNjl4X0dFVF9NRUFT",
          "X0RVUhAIEhYKElBCX0JNRTY5eF9HRVRfREFUQRAJEhYKElBCX0JNRTY5eF9T",
          "RVRfQ09ORhAKEhYKElBCX0JNRTY5eF9HRVRfQ09ORhALEhwKGFBCX0JNRTY5",
          "eF9TRVRfSEVBVFJfQ09ORhAMEhwKGFBCX0JNRTY5eF9HRVRfSEVBVFJfQ09O",
          "RhANEhwKGFBCX0JNRTY5eF9TRUxGVEVTVF9DSEVDSxAOEiAKHFBCX0JNRTY5",
          "WF9HRVRfREFUQV9GUk9NX1JFR1MQD2IGcHJvdG8z"));
    // Builds the descriptor with no dependency files. It binds two enums (Bme69xIntf,
    // Bme69xWrapperFunctionId) and seven message types in the order they are declared. Each string
    // array names the CLR properties for that message's fields, in field order. Bme69xDataPB
    // relies on being entry 0 in this list.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Bme69xIntf), typeof(global::Bme69xWrapperFunctionId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xDataPB), global::Bme69xDataPB.Parser, new[]{ "Status", "GasIndex", "MeasIndex", "ResHeat", "Idac", "GasWait", "Temperature", "Pressure", "Humidity", "GasResistance", "AdcData", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xAdcDataPB), global::Bme69xAdcDataPB.Parser, new[]{ "AdcPressure", "AdcTemperature", "AdcHumidity", "AdcGas" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xSensorDataPB), global::Bme69xSensorDataPB.Parser, new[]{ "NFields", "Bme69XSensData", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xCalibData), global::Bme69xCalibData.Parser, new[]{ "ParH1", "ParH2", "ParH3", "ParH4", "ParH5", "ParH6", "ParG1", "ParG2", "ParG3", "ParT1", "ParT2", "ParT3", "ParP5", "ParP6", "ParP7", "ParP8", "ParP1", "ParP2", "ParP3", "ParP4", "ParP9", "ParP10", "ParP11", "TFine", "ResHeatRange", "ResHeatVal", "RangeSwErr", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xConfPB), global::Bme69xConfPB.Parser, new[]{ "OsHum", "OsTemp", "OsPres", "Filter", "Odr", "Response" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xResponsePB), global::Bme69xResponsePB.Parser, new[]{ "Value", "Value64Bit", "Result" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Bme69xHeatrConfPB), global::Bme69xHeatrConfPB.Parser, new[]{ "Enable", "HeatrTemp", "HeatrDur", "HeatrTempProf", "HeatrDurProf", "ProfileLen", "SharedHeatrDur", "Response" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// BME69X status
/// </summary>
public sealed partial class Bme69xDataPB : pb::IMessage<Bme69xDataPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory lambda gives every parse a fresh, empty Bme69xDataPB, so parsed results never
  /// share state.
  /// </summary>
  private static readonly pb::MessageParser<Bme69xDataPB> _parser = new pb::MessageParser<Bme69xDataPB>(() => new Bme69xDataPB());
  /// <summary>
  /// Holds wire fields whose tags this version does not recognise. It stays null until the first
  /// such field arrives, so messages without extras allocate nothing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Callers use Parser.ParseFrom(bytes) to decode. Internally it creates a new instance and feeds
  /// it through InternalMergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bme69xDataPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches Bme69xDataPB's position in the type list given to FromGeneratedCode. Reading
    // this property also forces the static constructor of the reflection holder to run.
    get { return global::Bme69XSensorConfigReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface version returns the same static descriptor, so reflection code gets
    // one shared object for every instance.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme69xDataPB() {
  }

  /// <summary>
  /// Makes a deep copy: value fields are copied, while the nested message and the unknown-field set
  /// are cloned. Afterwards, changing the copy's AdcData leaves the source untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme69xDataPB(Bme69xDataPB other) : this() {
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
    // A null sub-message stays null instead of becoming an empty message. That keeps the "absent"
    // state, which decides whether field 11 is written at all.
    adcData_ = other.adcData_ != null ? other.adcData_.Clone() : null;
    response_ = other.response_;
    // Cloning the unknown fields lets the copy write the same extra bytes as the source when it is
    // serialized.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme69xDataPB Clone() {
    // Delegates to the copy constructor, so Clone is deep for AdcData as well.
    return new Bme69xDataPB(this);
  }

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 1;
  /// <summary>
  /// With proto3 rules, 0 means both "unset" and "zero". Either way the field is left out when
  /// writing.
  /// </summary>
  private uint status_;
  /// <summary>
  /// Status
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "gasIndex" field.</summary>
  public const int GasIndexFieldNumber = 2;
  private uint gasIndex_;
  /// <summary>
  /// Gas index
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GasIndex {
    get { return gasIndex_; }
    set {
      gasIndex_ = value;
    }
  }

  /// <summary>Field number for the "measIndex" field.</summary>
  public const int MeasIndexFieldNumber = 3;
  private uint measIndex_;
  /// <summary>
  /// Meas index
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MeasIndex {
    get { return measIndex_; }
    set {
      measIndex_ = value;
    }
  }

  /// <summary>Field number for the "resHeat" field.</summary>
  public const int ResHeatFieldNumber = 4;
  private uint resHeat_;
  /// <summary>
  /// Target Resistance Heater Register value
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ResHeat {
    get { return resHeat_; }
    set {
      resHeat_ = value;
    }
  }

  /// <summary>Field number for the "idac" field.</summary>
  public const int IdacFieldNumber = 5;
  private uint idac_;
  /// <summary>
  /// Target ADC from ULP IDAC controller
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Idac {
    get { return idac_; }
    set {
      idac_ = value;
    }
  }

  /// <summary>Field number for the "gasWait" field.</summary>
  public const int GasWaitFieldNumber = 6;
  private uint gasWait_;
  /// <summary>
  /// Heat time stdv [-ms]
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GasWait {
    get { return gasWait_; }
    set {
      gasWait_ = value;
    }
  }

  /// <summary>Field number for the "temperature" field.</summary>
  public const int TemperatureFieldNumber = 7;
  /// <summary>
  /// A double is stored as a fixed 64-bit value, so when it is non-zero it always takes 8 bytes
  /// plus a one-byte tag.
  /// </summary>
  private double temperature_;
  /// <summary>
  /// Compensated temperature in C
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Temperature {
    get { return temperature_; }
    set {
      temperature_ = value;
    }
  }

  /// <summary>Field number for the "pressure" field.</summary>
  public const int PressureFieldNumber = 8;
  private double pressure_;
  /// <summary>
  /// Compensated pressure in Pa
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Pressure {
    get { return pressure_; }
    set {
      pressure_ = value;
    }
  }

  /// <summary>Field number for the "humidity" field.</summary>
  public const int HumidityFieldNumber = 9;
  private double humidity_;
  /// <summary>
  /// Compensated humidity in %
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Humidity {
    get { return humidity_; }
    set {
      humidity_ = value;
    }
  }

  /// <summary>Field number for the "gasResistance" field.</summary>
  public const int GasResistanceFieldNumber = 10;
  private double gasResistance_;
  /// <summary>
  /// Compensated Gas resistance in Ohm
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double GasResistance {
    get { return gasResistance_; }
    set {
      gasResistance_ = value;
    }
  }

  /// <summary>Field number for the "adcData" field.</summary>
  public const int AdcDataFieldNumber = 11;
  /// <summary>
  /// Null means the sub-message is absent. An empty Bme69xAdcDataPB is still present and is written
  /// as tag 90 followed by a zero length.
  /// </summary>
  private global::Bme69xAdcDataPB adcData_;
  /// <summary>
  /// Raw uncompensated ADC data for sensor, temperature and humidity values
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bme69xAdcDataPB AdcData {
    get { return adcData_; }
    set {
      adcData_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 12;
  /// <summary>
  /// Signed 32-bit field. A negative value is written as a sign-extended varint, so for example -1
  /// takes 10 bytes after the tag.
  /// </summary>
  private int response_;
  /// <summary>
  /// BME69X response to C#
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Response {
    get { return response_; }
    set {
      response_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A non-Bme69xDataPB argument becomes null through "as", and the typed overload then returns
    // false.
    return Equals(other as Bme69xDataPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bme69xDataPB other) {
    // Null is never equal to an instance. The same-reference check that follows is a shortcut that
    // skips the field-by-field comparison.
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
    // Compares doubles by their bit patterns instead of with ==. Two NaN values with identical
    // bits therefore count as equal, which keeps Equals consistent with GetHashCode.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Pressure, other.Pressure)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Humidity, other.Humidity)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GasResistance, other.GasResistance)) return false;
    // object.Equals treats two null sub-messages as equal. Otherwise it calls
    // Bme69xAdcDataPB.Equals on the nested values.
    if (!object.Equals(AdcData, other.AdcData)) return false;
    if (Response != other.Response) return false;
    // Unknown fields take part in equality, so two messages that differ only in fields this type
    // does not recognise are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is not at its default. A default field
    // adds nothing, which matches its absence from the encoded bytes.
    int hash = 1;
    if (Status != 0) hash ^= Status.GetHashCode();
    if (GasIndex != 0) hash ^= GasIndex.GetHashCode();
    if (MeasIndex != 0) hash ^= MeasIndex.GetHashCode();
    if (ResHeat != 0) hash ^= ResHeat.GetHashCode();
    if (Idac != 0) hash ^= Idac.GetHashCode();
    if (GasWait != 0) hash ^= GasWait.GetHashCode();
    if (Temperature != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Temperature);
    if (Pressure != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Pressure);
    if (Humidity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Humidity);
    if (GasResistance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GasResistance);
    // Checks the backing field for null before calling the property, because a missing sub-message
    // adds nothing to the hash.
    if (adcData_ != null) hash ^= AdcData.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Builds a JSON-style text through the library's diagnostic formatter. It is meant for logs
    // and debugging, not as a stable exchange format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the message to the output stream, which calls back into InternalWriteTo below with a
    // write context.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes fields in ascending field-number order and skips default values. Each raw tag is
    // (field number << 3) | wire type, so tag 8 = 1<<3 | 0 means field 1 as a varint.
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
      // Tag 57 = 7<<3 | 1: field 7 with the fixed 64-bit wire type used for doubles. Tags 65, 73
      // and 81 follow the same pattern for fields 8 to 10.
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
      // Tag 90 = 11<<3 | 2: a length-delimited field. WriteMessage writes the sub-message's size
      // first and then its bytes.
      output.WriteRawTag(90);
      output.WriteMessage(AdcData);
    }
    if (Response != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(Response);
    }
    // Unknown fields go after the known ones, so bytes this type could not interpret still survive
    // a parse-and-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add up to exactly what InternalWriteTo writes. Every tag here is one byte because all
    // field numbers are below 16, and each varint adds 1 to 5 bytes (for example, Status 300 costs
    // 1 + 2).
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
      // One tag byte plus 8 fixed bytes for the double, whatever its value.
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
      // ComputeMessageSize counts the sub-message's length prefix along with its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdcData);
    }
    if (Response != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Response);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bme69xDataPB other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite. A zero in other can never clear a value already set here:
    // merging Status 0 into Status 5 keeps 5.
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
    // Merges the nested message field by field instead of replacing it. If this side has none yet,
    // an empty one is created first so its fields can take other's values.
    if (other.adcData_ != null) {
      if (adcData_ == null) {
        AdcData = new global::Bme69xAdcDataPB();
      }
      AdcData.MergeFrom(other.AdcData);
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // Combines both unknown-field sets, so extras from either message are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // The stream calls back into InternalMergeFrom. Fields already set on this instance are kept
    // unless the input overwrites them.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    // length-delimited limit. If a scalar field appears more than once, the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A tag not listed below, whether an unknown field number or an unexpected wire type, is
          // stored in _unknownFields rather than dropped or treated as an error.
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
          // A repeated field 11 merges into the existing sub-message instead of replacing it. A
          // new instance is created only when none exists.
          if (adcData_ == null) {
            AdcData = new global::Bme69xAdcDataPB();
          }
          input.ReadMessage(AdcData);
          break;
        }
        case 96: {
          // ReadInt32 reads the varint and keeps the low 32 bits, so a 10-byte sign-extended -1
          // comes back as -1.
          Response = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
