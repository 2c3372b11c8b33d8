/*
 * Defines two protobuf message classes, each with seven unsigned 32-bit fields: X/Y/Z offsets,
 * X/Y/Z gains and a response value. WriteTo and MergeFrom(CodedInputStream) pass the message to
 * the Google.Protobuf buffer API, which calls back into InternalWriteTo and InternalMergeFrom;
 * these write or read one varint per field, each keyed by a one-byte tag. Both classes follow
 * proto3 default rules: a zero field is never written, never overwrites a value on merge, and adds
 * nothing to the hash. Tags the parser does not recognise are kept in _unknownFields and written
 * out again, so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Message with offset fields numbered 1 to 3 and gain fields numbered 4 to 6, plus a response at
/// field 7; all are plain uint properties with no range checks, so any 32-bit value is accepted and
/// serialized as given.
/// </summary>
public sealed class Bmi3GyrDpGainOffsetPB : pb::IMessage<Bmi3GyrDpGainOffsetPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by every caller; its factory supplies a fresh empty instance for each
  /// parse, and InternalMergeFrom then fills that instance from the input.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3GyrDpGainOffsetPB> _parser = new pb::MessageParser<Bmi3GyrDpGainOffsetPB>(() => new Bmi3GyrDpGainOffsetPB());
  /// <summary>
  /// Stays null until the parser meets a tag that no case in InternalMergeFrom handles; every
  /// member that reads it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3GyrDpGainOffsetPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type by its position (38) in the file descriptor's message list, so that index
    // must match the message's place in the schema for reflection and JSON formatting to resolve
    // the right fields.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3GyrDpGainOffsetPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3GyrDpGainOffsetPB(Bmi3GyrDpGainOffsetPB other) : this() {
    gyrDpOffX_ = other.gyrDpOffX_;
    gyrDpOffY_ = other.gyrDpOffY_;
    gyrDpOffZ_ = other.gyrDpOffZ_;
    gyrDpDGainX_ = other.gyrDpDGainX_;
    gyrDpDGainY_ = other.gyrDpDGainY_;
    gyrDpDGainZ_ = other.gyrDpDGainZ_;
    response_ = other.response_;
    // The unknown fields are cloned rather than shared, so merging into the copy later does not
    // change the original's unknown set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3GyrDpGainOffsetPB Clone() {
    return new Bmi3GyrDpGainOffsetPB(this);
  }

  /// <summary>Field number for the "gyr_dp_off_x" field.</summary>
  public const int GyrDpOffXFieldNumber = 1;
  private uint gyrDpOffX_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpOffX {
    get { return gyrDpOffX_; }
    set {
      gyrDpOffX_ = value;
    }
  }

  /// <summary>Field number for the "gyr_dp_off_y" field.</summary>
  public const int GyrDpOffYFieldNumber = 2;
  private uint gyrDpOffY_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpOffY {
    get { return gyrDpOffY_; }
    set {
      gyrDpOffY_ = value;
    }
  }

  /// <summary>Field number for the "gyr_dp_off_z" field.</summary>
  public const int GyrDpOffZFieldNumber = 3;
  private uint gyrDpOffZ_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpOffZ {
    get { return gyrDpOffZ_; }
    set {
      gyrDpOffZ_ = value;
    }
  }

  /// <summary>Field number for the "gyr_dp_d_gain_x" field.</summary>
  public const int GyrDpDGainXFieldNumber = 4;
  private uint gyrDpDGainX_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpDGainX {
    get { return gyrDpDGainX_; }
    set {
      gyrDpDGainX_ = value;
    }
  }

  /// <summary>Field number for the "gyr_dp_d_gain_y" field.</summary>
  public const int GyrDpDGainYFieldNumber = 5;
  private uint gyrDpDGainY_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpDGainY {
    get { return gyrDpDGainY_; }
    set {
      gyrDpDGainY_ = value;
    }
  }

  /// <summary>Field number for the "gyr_dp_d_gain_z" field.</summary>
  public const int GyrDpDGainZFieldNumber = 6;
  private uint gyrDpDGainZ_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrDpDGainZ {
    get { return gyrDpDGainZ_; }
    set {
      gyrDpDGainZ_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 7;
  private uint response_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Response {
    get { return response_; }
    set {
      response_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, which the typed overload below
    // reports as not equal.
    return Equals(other as Bmi3GyrDpGainOffsetPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3GyrDpGainOffsetPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GyrDpOffX != other.GyrDpOffX) return false;
    if (GyrDpOffY != other.GyrDpOffY) return false;
    if (GyrDpOffZ != other.GyrDpOffZ) return false;
    if (GyrDpDGainX != other.GyrDpDGainX) return false;
    if (GyrDpDGainY != other.GyrDpDGainY) return false;
    if (GyrDpDGainZ != other.GyrDpDGainZ) return false;
    if (Response != other.Response) return false;
    // The static object.Equals returns true when both sets are null, so two messages with no
    // unknown fields compare equal on their known fields alone.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the nonzero fields, so a field left at 0 hashes the same as one
    // never set; this matches Equals, which also treats them as the same.
    int hash = 1;
    if (GyrDpOffX != 0) hash ^= GyrDpOffX.GetHashCode();
    if (GyrDpOffY != 0) hash ^= GyrDpOffY.GetHashCode();
    if (GyrDpOffZ != 0) hash ^= GyrDpOffZ.GetHashCode();
    if (GyrDpDGainX != 0) hash ^= GyrDpDGainX.GetHashCode();
    if (GyrDpDGainY != 0) hash ^= GyrDpDGainY.GetHashCode();
    if (GyrDpDGainZ != 0) hash ^= GyrDpDGainZ.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    // Unknown fields take part in the hash because Equals compares them as well, so equal messages
    // still give equal hashes.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the whole message to the stream, which writes it through InternalWriteTo below; the
    // stream is not flushed here.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is the field number shifted left by three with varint wire type 0: field 1 gives 8
    // and field 7 gives 56. Every tag fits in one byte because all field numbers are below 16.
    if (GyrDpOffX != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(GyrDpOffX);
    }
    if (GyrDpOffY != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(GyrDpOffY);
    }
    if (GyrDpOffZ != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(GyrDpOffZ);
    }
    if (GyrDpDGainX != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(GyrDpDGainX);
    }
    if (GyrDpDGainY != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(GyrDpDGainY);
    }
    if (GyrDpDGainZ != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(GyrDpDGainZ);
    }
    if (Response != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(Response);
    }
    // Unknown fields go last, after the known fields, in the raw form they were read in.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree byte for byte with InternalWriteTo, because callers can use this value to size
    // buffers or length prefixes; for example, GyrDpOffX = 300 adds 1 tag byte plus a 2-byte
    // varint, 3 in all.
    int size = 0;
    if (GyrDpOffX != 0) {
      // The constant 1 is the single tag byte that InternalWriteTo writes for this field.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpOffX);
    }
    if (GyrDpOffY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpOffY);
    }
    if (GyrDpOffZ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpOffZ);
    }
    if (GyrDpDGainX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpDGainX);
    }
    if (GyrDpDGainY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpDGainY);
    }
    if (GyrDpDGainZ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDpDGainZ);
    }
    if (Response != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Response);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3GyrDpGainOffsetPB other) {
    // A null source is ignored and leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A zero in the source counts as unset and leaves the current value alone, so MergeFrom cannot
    // reset a field to 0; assign the property directly to do that.
    if (other.GyrDpOffX != 0) {
      GyrDpOffX = other.GyrDpOffX;
    }
    if (other.GyrDpOffY != 0) {
      GyrDpOffY = other.GyrDpOffY;
    }
    if (other.GyrDpOffZ != 0) {
      GyrDpOffZ = other.GyrDpOffZ;
    }
    if (other.GyrDpDGainX != 0) {
      GyrDpDGainX = other.GyrDpDGainX;
    }
    if (other.GyrDpDGainY != 0) {
      GyrDpDGainY = other.GyrDpDGainY;
    }
    if (other.GyrDpDGainZ != 0) {
      GyrDpDGainZ = other.GyrDpDGainZ;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // Combines the unknown fields of both messages. The result can still be null when neither
    // message has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads fields until the input ends and applies each one on top of the current values; fields
    // missing from the input keep their earlier values.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 ends the loop; the library's ReadTag returns 0 once the input is exhausted.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // An unrecognised tag, such as a field number added later to the schema, is read and
        // stored instead of being dropped, so its bytes can be written again by InternalWriteTo.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // When a tag appears more than once, each read overwrites the last, so the final
        // occurrence in the input wins.
        case 8: {
          GyrDpOffX = input.ReadUInt32();
          break;
        }
        case 16: {
          GyrDpOffY = input.ReadUInt32();
          break;
        }
        case 24: {
          GyrDpOffZ = input.ReadUInt32();
          break;
        }
        case 32: {
          GyrDpDGainX = input.ReadUInt32();
          break;
        }
        case 40: {
          GyrDpDGainY = input.ReadUInt32();
          break;
        }
        case 48: {
          GyrDpDGainZ = input.ReadUInt32();
          break;
        }
        case 56: {
          // A value of 0 read from the input is stored too, even though InternalWriteTo would not
          // have written it.
          Response = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same layout and wire behaviour as the class above, with fields numbered 1 to 3 for offsets, 4 to
/// 6 for gains and 7 for the response, registered at a different descriptor index.
/// </summary>
public sealed class Bmi3AccUsrGainOffsetPB : pb::IMessage<Bmi3AccUsrGainOffsetPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser builds an empty instance for each parse, which InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3AccUsrGainOffsetPB> _parser = new pb::MessageParser<Bmi3AccUsrGainOffsetPB>(() => new Bmi3AccUsrGainOffsetPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3AccUsrGainOffsetPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 39 in the same file descriptor's message list; reflection and diagnostic formatting
    // depend on it naming this message.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[39]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AccUsrGainOffsetPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AccUsrGainOffsetPB(Bmi3AccUsrGainOffsetPB other) : this() {
    accUsrOffX_ = other.accUsrOffX_;
    accUsrOffY_ = other.accUsrOffY_;
    accUsrOffZ_ = other.accUsrOffZ_;
    accUsrGainX_ = other.accUsrGainX_;
    accUsrGainY_ = other.accUsrGainY_;
    accUsrGainZ_ = other.accUsrGainZ_;
    response_ = other.response_;
    // The copy gets its own clone of the unknown field set, so later merges on either instance do
    // not affect the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AccUsrGainOffsetPB Clone() {
    return new Bmi3AccUsrGainOffsetPB(this);
  }

  /// <summary>Field number for the "acc_usr_off_x" field.</summary>
  public const int AccUsrOffXFieldNumber = 1;
  private uint accUsrOffX_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrOffX {
    get { return accUsrOffX_; }
    set {
      accUsrOffX_ = value;
    }
  }

  /// <summary>Field number for the "acc_usr_off_y" field.</summary>
  public const int AccUsrOffYFieldNumber = 2;
  private uint accUsrOffY_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrOffY {
    get { return accUsrOffY_; }
    set {
      accUsrOffY_ = value;
    }
  }

  /// <summary>Field number for the "acc_usr_off_z" field.</summary>
  public const int AccUsrOffZFieldNumber = 3;
  private uint accUsrOffZ_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrOffZ {
    get { return accUsrOffZ_; }
    set {
      accUsrOffZ_ = value;
    }
  }

  /// <summary>Field number for the "acc_usr_gain_x" field.</summary>
  public const int AccUsrGainXFieldNumber = 4;
  private uint accUsrGainX_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrGainX {
    get { return accUsrGainX_; }
    set {
      accUsrGainX_ = value;
    }
  }

  /// <summary>Field number for the "acc_usr_gain_y" field.</summary>
  public const int AccUsrGainYFieldNumber = 5;
  private uint accUsrGainY_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrGainY {
    get { return accUsrGainY_; }
    set {
      accUsrGainY_ = value;
    }
  }

  /// <summary>Field number for the "acc_usr_gain_z" field.</summary>
  public const int AccUsrGainZFieldNumber = 6;
  private uint accUsrGainZ_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccUsrGainZ {
    get { return accUsrGainZ_; }
    set {
      accUsrGainZ_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 7;
  private uint response_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Response {
    get { return response_; }
    set {
      response_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bmi3AccUsrGainOffsetPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3AccUsrGainOffsetPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AccUsrOffX != other.AccUsrOffX) return false;
    if (AccUsrOffY != other.AccUsrOffY) return false;
    if (AccUsrOffZ != other.AccUsrOffZ) return false;
    if (AccUsrGainX != other.AccUsrGainX) return false;
    if (AccUsrGainY != other.AccUsrGainY) return false;
    if (AccUsrGainZ != other.AccUsrGainZ) return false;
    if (Response != other.Response) return false;
    // Unknown fields count toward equality, so two messages with identical known values but
    // different unknown bytes compare as not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are skipped here, just as InternalWriteTo leaves them out, so a parsed message
    // and its source hash the same.
    if (AccUsrOffX != 0) hash ^= AccUsrOffX.GetHashCode();
    if (AccUsrOffY != 0) hash ^= AccUsrOffY.GetHashCode();
    if (AccUsrOffZ != 0) hash ^= AccUsrOffZ.GetHashCode();
    if (AccUsrGainX != 0) hash ^= AccUsrGainX.GetHashCode();
    if (AccUsrGainY != 0) hash ^= AccUsrGainY.GetHashCode();
    if (AccUsrGainZ != 0) hash ^= AccUsrGainZ.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes through InternalWriteTo below; the stream's buffered bytes are not flushed here.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tags 8 to 56 in steps of 8 encode fields 1 to 7 with wire type 0 (varint), in the same order
    // as the parse switch expects.
    if (AccUsrOffX != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(AccUsrOffX);
    }
    if (AccUsrOffY != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(AccUsrOffY);
    }
    if (AccUsrOffZ != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(AccUsrOffZ);
    }
    if (AccUsrGainX != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(AccUsrGainX);
    }
    if (AccUsrGainY != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(AccUsrGainY);
    }
    if (AccUsrGainZ != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(AccUsrGainZ);
    }
    if (Response != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(Response);
    }
    // Unknown fields kept from parsing are written back after the known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Counts one tag byte plus the varint length for each nonzero field; a value below 128 takes 1
    // byte, so AccUsrOffX = 5 adds 2 bytes.
    if (AccUsrOffX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrOffX);
    }
    if (AccUsrOffY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrOffY);
    }
    if (AccUsrOffZ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrOffZ);
    }
    if (AccUsrGainX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrGainX);
    }
    if (AccUsrGainY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrGainY);
    }
    if (AccUsrGainZ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccUsrGainZ);
    }
    if (Response != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Response);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3AccUsrGainOffsetPB other) {
    // A null argument is a no-op, so callers can merge an optional message without a null check.
    if (other == null) {
      return;
    }
    // Only nonzero source values are copied, following proto3 merge rules; a 0 in the source
    // cannot clear an existing value.
    if (other.AccUsrOffX != 0) {
      AccUsrOffX = other.AccUsrOffX;
    }
    if (other.AccUsrOffY != 0) {
      AccUsrOffY = other.AccUsrOffY;
    }
    if (other.AccUsrOffZ != 0) {
      AccUsrOffZ = other.AccUsrOffZ;
    }
    if (other.AccUsrGainX != 0) {
      AccUsrGainX = other.AccUsrGainX;
    }
    if (other.AccUsrGainY != 0) {
      AccUsrGainY = other.AccUsrGainY;
    }
    if (other.AccUsrGainZ != 0) {
      AccUsrGainZ = other.AccUsrGainZ;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // Unknown fields from both sides are kept, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges bytes into the current instance rather than a new one, so values already set stay
    // unless the input carries the same tag.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0, which happens at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognised tag goes into the unknown set, which InternalWriteTo writes back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 8 is field 1 as a varint. If the input holds the same tag twice, the later value
        // replaces the earlier one.
        case 8: {
          AccUsrOffX = input.ReadUInt32();
          break;
        }
        case 16: {
          AccUsrOffY = input.ReadUInt32();
          break;
        }
        case 24: {
          AccUsrOffZ = input.ReadUInt32();
          break;
        }
        case 32: {
          AccUsrGainX = input.ReadUInt32();
          break;
        }
        case 40: {
          AccUsrGainY = input.ReadUInt32();
          break;
        }
        case 48: {
          AccUsrGainZ = input.ReadUInt32();
          break;
        }
        case 56: {
          Response = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
