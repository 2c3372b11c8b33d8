/*
 * Holds a five-field configuration message for the Google.Protobuf runtime: a sensor name, a
 * shuttle id, two supply voltages in millivolts and an interface type. The four numeric fields
 * record whether they are set in bits of _hasBits0, while the name counts as set when its backing
 * string is non-null. Getters fall back to per-field defaults while a field is unset. Parsing goes
 * through Parser or MergeFrom into InternalMergeFrom, which dispatches on wire tags. Writing goes
 * through WriteTo into InternalWriteTo, which emits only set fields plus any unknown fields kept
 * from parsing, and CalculateSize must stay in step with it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class Bmm350CoinesConfig : pb::IMessage<Bmm350CoinesConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds a fresh empty message for each parse, so parsed results do
  /// not share field state.
  /// </summary>
  private static readonly pb::MessageParser<Bmm350CoinesConfig> _parser = new pb::MessageParser<Bmm350CoinesConfig>(() => new Bmm350CoinesConfig());
  /// <summary>
  /// Fields read with tags this class does not recognise, kept so they are written back out and
  /// take part in Equals, size and hash; null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 for shuttle id, 2 for VDD, 4 for VDDIO and 8 for interface; the sensor name
  /// tracks presence through null instead.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmm350CoinesConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 must match this message's position among the message types of the
    // CoinesConfigReflection descriptor.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350CoinesConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350CoinesConfig(Bmm350CoinesConfig other) : this() {
    // Copying the presence bits along with the values keeps unset fields unset in the copy, so
    // they still read as defaults and are still skipped on write.
    _hasBits0 = other._hasBits0;
    sensorName_ = other.sensorName_;
    shuttleId_ = other.shuttleId_;
    vddMilliVolt_ = other.vddMilliVolt_;
    vddioMilliVolt_ = other.vddioMilliVolt_;
    interface_ = other.interface_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350CoinesConfig Clone() {
    return new Bmm350CoinesConfig(this);
  }

  /// <summary>Field number for the "sensor_name" field.</summary>
  public const int SensorNameFieldNumber = 1;
  /// <summary>
  /// Value SensorName reports while no name is set; an unset name is not written, so this default
  /// only shows up on read.
  /// </summary>
  private readonly static string SensorNameDefaultValue = global::System.Text.Encoding.UTF8.GetString(global::System.Convert.FromBase64String("Ym1tMzUw"), 0, 6);

  private string sensorName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SensorName {
    // A null backing field means unset, and reading then yields the default without marking the
    // field present.
    get { return sensorName_ ?? SensorNameDefaultValue; }
    set {
      // Null is rejected here, so ClearSensorName is the only way back to unset.
      sensorName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "sensor_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSensorName {
    get { return sensorName_ != null; }
  }
  /// <summary>Clears the value of the "sensor_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSensorName() {
    sensorName_ = null;
  }

  /// <summary>Field number for the "shuttle_id" field.</summary>
  public const int ShuttleIdFieldNumber = 2;
  private readonly static uint ShuttleIdDefaultValue = 39;

  private uint shuttleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ShuttleId {
    // The stored value is read only while bit 1 is set; after ClearShuttleId the old number stays
    // in shuttleId_ but is hidden behind the default 39.
    get { if ((_hasBits0 & 1) != 0) { return shuttleId_; } else { return ShuttleIdDefaultValue; } }
    set {
      // Any assignment, even of 39, marks the field present, so it will then be written, sized and
      // hashed.
      _hasBits0 |= 1;
      shuttleId_ = value;
    }
  }
  /// <summary>Gets whether the "shuttle_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasShuttleId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "shuttle_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearShuttleId() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "vdd_milli_volt" field.</summary>
  public const int VddMilliVoltFieldNumber = 3;
  /// <summary>
  /// An unset VDD reads as 1800 here while HasVddMilliVolt still reports false.
  /// </summary>
  private readonly static uint VddMilliVoltDefaultValue = 1800;

  private uint vddMilliVolt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VddMilliVolt {
    get { if ((_hasBits0 & 2) != 0) { return vddMilliVolt_; } else { return VddMilliVoltDefaultValue; } }
    set {
      _hasBits0 |= 2;
      vddMilliVolt_ = value;
    }
  }
  /// <summary>Gets whether the "vdd_milli_volt" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVddMilliVolt {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "vdd_milli_volt" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVddMilliVolt() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "vddio_milli_volt" field.</summary>
  public const int VddioMilliVoltFieldNumber = 4;
  private readonly static uint VddioMilliVoltDefaultValue = 1800;

  private uint vddioMilliVolt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VddioMilliVolt {
    get { if ((_hasBits0 & 4) != 0) { return vddioMilliVolt_; } else { return VddioMilliVoltDefaultValue; } }
    set {
      _hasBits0 |= 4;
      vddioMilliVolt_ = value;
    }
  }
  /// <summary>Gets whether the "vddio_milli_volt" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVddioMilliVolt {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "vddio_milli_volt" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVddioMilliVolt() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "interface" field.</summary>
  public const int InterfaceFieldNumber = 5;
  /// <summary>
  /// An unset interface reads as I2C, which is also value 0 of InterfaceType.
  /// </summary>
  private readonly static global::InterfaceType InterfaceDefaultValue = global::InterfaceType.I2C;

  private global::InterfaceType interface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::InterfaceType Interface {
    get { if ((_hasBits0 & 8) != 0) { return interface_; } else { return InterfaceDefaultValue; } }
    set {
      _hasBits0 |= 8;
      interface_ = value;
    }
  }
  /// <summary>Gets whether the "interface" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInterface {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "interface" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInterface() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bmm350CoinesConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmm350CoinesConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparisons go through the getters, so an unset field equals one explicitly set to its
    // default; for example, an unset VddMilliVolt and a VddMilliVolt of 1800 compare equal.
    if (SensorName != other.SensorName) return false;
    if (ShuttleId != other.ShuttleId) return false;
    if (VddMilliVolt != other.VddMilliVolt) return false;
    if (VddioMilliVolt != other.VddioMilliVolt) return false;
    if (Interface != other.Interface) return false;
    // Unknown fields must match too, so two messages that differ only in unrecognised input are
    // not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and mixes in, by XOR, only the fields that are present.
    int hash = 1;
    if (HasSensorName) hash ^= SensorName.GetHashCode();
    if (HasShuttleId) hash ^= ShuttleId.GetHashCode();
    if (HasVddMilliVolt) hash ^= VddMilliVolt.GetHashCode();
    if (HasVddioMilliVolt) hash ^= VddioMilliVolt.GetHashCode();
    if (HasInterface) hash ^= Interface.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for diagnostics.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to InternalWriteTo through the buffer-based write path.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as its tag and then its value. The tag is the field number
    // shifted left by three plus the wire type, so 10 is field 1 length-delimited, and 16, 24, 32
    // and 40 are fields 2 to 5 as varints.
    if (HasSensorName) {
      output.WriteRawTag(10);
      output.WriteString(SensorName);
    }
    if (HasShuttleId) {
      output.WriteRawTag(16);
      output.WriteUInt32(ShuttleId);
    }
    if (HasVddMilliVolt) {
      output.WriteRawTag(24);
      output.WriteUInt32(VddMilliVolt);
    }
    if (HasVddioMilliVolt) {
      output.WriteRawTag(32);
      output.WriteUInt32(VddioMilliVolt);
    }
    if (HasInterface) {
      output.WriteRawTag(40);
      // The enum goes out as its integer, so values outside InterfaceType's named members still
      // round-trip.
      output.WriteEnum((int) Interface);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after all known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds one tag byte plus the encoded value for each present field. For example, a set
    // VddMilliVolt of 1800 needs two varint bytes and adds 3, and a set ShuttleId of 39 adds 2.
    int size = 0;
    if (HasSensorName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorName);
    }
    if (HasShuttleId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShuttleId);
    }
    if (HasVddMilliVolt) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VddMilliVolt);
    }
    if (HasVddioMilliVolt) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VddioMilliVolt);
    }
    if (HasInterface) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Interface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmm350CoinesConfig other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite; assigning through the setters marks them present
    // here as well.
    if (other.HasSensorName) {
      SensorName = other.SensorName;
    }
    if (other.HasShuttleId) {
      ShuttleId = other.ShuttleId;
    }
    if (other.HasVddMilliVolt) {
      VddMilliVolt = other.VddMilliVolt;
    }
    if (other.HasVddioMilliVolt) {
      VddioMilliVolt = other.VddioMilliVolt;
    }
    if (other.HasInterface) {
      Interface = other.Interface;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads the stream through InternalMergeFrom; values already set here stay unless the input
    // carries the same field.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; a field that appears more than
    // once keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags, including a known field number with an unexpected wire type, are
          // stored as unknown fields instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          SensorName = input.ReadString();
          break;
        }
        case 16: {
          ShuttleId = input.ReadUInt32();
          break;
        }
        case 24: {
          VddMilliVolt = input.ReadUInt32();
          break;
        }
        case 32: {
          VddioMilliVolt = input.ReadUInt32();
          break;
        }
        case 40: {
          // The raw number is cast without a range check, so an unnamed value is kept as it is.
          Interface = (global::InterfaceType) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion
#endregion Designer generated code
