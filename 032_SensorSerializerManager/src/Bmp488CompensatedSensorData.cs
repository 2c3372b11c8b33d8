/*
 * Holds one compensated pressure and temperature reading plus an integer status as a protobuf
 * message, and converts it to and from the protobuf wire format. WriteTo and
 * MergeFrom(CodedInputStream) hand off to InternalWriteTo and InternalMergeFrom, which write and
 * match the same three tags. A field left at zero counts as unset throughout: it is not written,
 * not counted by CalculateSize, not copied by MergeFrom and not mixed into the hash. Tags the
 * parser does not recognise are kept in an unknown-field set, so they survive a read and write
 * round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

public sealed partial class Bmp488CompensatedSensorData : pb::IMessage<Bmp488CompensatedSensorData>, pb::IBufferMessage {
  /// <summary>
  /// One parser is shared by every caller; its factory builds a fresh empty instance for each
  /// parse, and Parser exposes it.
  /// </summary>
  private static readonly pb::MessageParser<Bmp488CompensatedSensorData> _parser = new pb::MessageParser<Bmp488CompensatedSensorData>(() => new Bmp488CompensatedSensorData());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; the write, size and hash paths test
  /// for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmp488CompensatedSensorData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message by its position among the schema's message types, not by its name.
    get { return global::Bmp488SensorConfigReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488CompensatedSensorData() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488CompensatedSensorData(Bmp488CompensatedSensorData other) : this() {
    pressure_ = other.pressure_;
    temperature_ = other.temperature_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488CompensatedSensorData Clone() {
    return new Bmp488CompensatedSensorData(this);
  }

  /// <summary>Field number for the "pressure" field.</summary>
  public const int PressureFieldNumber = 1;
  private double pressure_;
  /// <summary>
  /// Compensated sensor data
  /// double precision floating value
  /// resolution: Pa
  /// min: 0
  /// max: 12500
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double Pressure {
    get { return pressure_; }
    set {
      pressure_ = value;
    }
  }

  /// <summary>Field number for the "temperature" field.</summary>
  public const int TemperatureFieldNumber = 2;
  private double temperature_;
  /// <summary>
  /// double precision floating value
  /// resolution: °C
  /// min: -40.0
  /// max: +85.0
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double Temperature {
    get { return temperature_; }
    set {
      temperature_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  private int result_;
  /// <summary>
  /// error return
  /// On success value is 0;
  /// On error value is non zero error return. This site is filled in bmp488_get_compensated_data-Function
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Bmp488CompensatedSensorData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmp488CompensatedSensorData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Doubles are compared by bit pattern, so two NaNs with the same bits are equal while 0.0 and
    // -0.0 are not, unlike with the == operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Pressure, other.Pressure)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
    if (Result != other.Result) return false;
    // The static object.Equals treats two null sets as equal, so two messages with no unknown
    // fields still match here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // A field at zero adds nothing, so a message with every field at zero and no unknown fields
    // hashes to 1.
    if (Pressure != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Pressure);
    if (Temperature != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Temperature);
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // A zero value is skipped; since -0.0 != 0D is false, a negative zero is skipped as well and
    // reads back as +0.0.
    if (Pressure != 0D) {
      // Tag 9 is field 1 with wire type 1 (fixed 64-bit), (1 << 3) | 1; tag 17 below is (2 << 3) |
      // 1, and tag 24 is (3 << 3) | 0, a varint.
      output.WriteRawTag(9);
      output.WriteDouble(Pressure);
    }
    if (Temperature != 0D) {
      output.WriteRawTag(17);
      output.WriteDouble(Temperature);
    }
    if (Result != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Pressure != 0D) {
      // One tag byte plus an eight-byte fixed64 payload, whatever the value.
      size += 1 + 8;
    }
    if (Temperature != 0D) {
      size += 1 + 8;
    }
    if (Result != 0) {
      // The varint length depends on the value: a Result of 5 costs 1 + 1 = 2 bytes, while a
      // negative Result is sign-extended to 10 bytes, so -1 costs 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmp488CompensatedSensorData other) {
    // Merging null does nothing and raises no error.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so merging in a message whose Pressure is 0 keeps this
    // message's Pressure.
    if (other.Pressure != 0D) {
      Pressure = other.Pressure;
    }
    if (other.Temperature != 0D) {
      Temperature = other.Temperature;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored instead of rejected, and so is a known field number that
          // arrives with an unexpected wire type, because its tag matches no case.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 9: {
          // A field that appears more than once is overwritten each time, so the last value on the
          // wire wins.
          Pressure = input.ReadDouble();
          break;
        }
        case 17: {
          Temperature = input.ReadDouble();
          break;
        }
        case 24: {
          Result = input.ReadInt32();
          break;
        }
      }
    }
  }
}
