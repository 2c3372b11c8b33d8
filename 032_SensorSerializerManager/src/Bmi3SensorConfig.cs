/*
 * Defines three protobuf message classes, Bmi3AxesRemapPB, Bmi3FifoFramePB and Bmi3IntPinCfgPB,
 * which hold integer settings and read and write them in the protobuf binary format through the
 * Google.Protobuf runtime. Each class works the same way. Its static Parser creates an empty
 * instance and fills it through InternalMergeFrom, and WriteTo passes the instance to the runtime,
 * which calls back into InternalWriteTo. CalculateSize has to match what InternalWriteTo emits
 * byte for byte, so the two must be changed together. Scalar fields equal to zero are neither
 * written nor merged, so a zero value and a missing field look the same on the wire. Tags a class
 * does not handle are kept in _unknownFields and written back out, so parsing a message and
 * writing it again preserves them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Message with five scalar fields: four uint32 fields with field numbers 1 to 4, and a signed
/// int32 Response with field number 5. All default to 0, and a new instance has no unknown fields.
/// </summary>
public sealed class Bmi3AxesRemapPB : pb::IMessage<Bmi3AxesRemapPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory returns a fresh empty message, into which the incoming bytes are
  /// then merged, so parsed instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3AxesRemapPB> _parser = new pb::MessageParser<Bmi3AxesRemapPB>(() => new Bmi3AxesRemapPB());
  /// <summary>
  /// Holds input fields whose tags this class does not handle. It stays null until such a field is
  /// read, which is why every use checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3AxesRemapPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the descriptor at position 0 of the file descriptor held by
    // Bmi3SensorConfigReflection; that index ties this class to the first message type there.
    // ToString's JSON output relies on it.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AxesRemapPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AxesRemapPB(Bmi3AxesRemapPB other) : this() {
    // Scalars copy by value. Only the unknown-field set needs its own clone, so that the copy and
    // the source can be changed independently.
    axisMap_ = other.axisMap_;
    invertX_ = other.invertX_;
    invertY_ = other.invertY_;
    invertZ_ = other.invertZ_;
    response_ = other.response_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AxesRemapPB Clone() {
    // Deep copy made through the copy constructor, so later changes to the clone never reach this
    // instance.
    return new Bmi3AxesRemapPB(this);
  }

  /// <summary>Field number for the "axis_map" field.</summary>
  public const int AxisMapFieldNumber = 1;
  private uint axisMap_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AxisMap {
    get { return axisMap_; }
    set {
      // The setter accepts any value, including 0, and a 0 is then treated as unset and left out
      // when writing.
      axisMap_ = value;
    }
  }

  /// <summary>Field number for the "invertX" field.</summary>
  public const int InvertXFieldNumber = 2;
  private uint invertX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint InvertX {
    get { return invertX_; }
    set {
      invertX_ = value;
    }
  }

  /// <summary>Field number for the "invertY" field.</summary>
  public const int InvertYFieldNumber = 3;
  private uint invertY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint InvertY {
    get { return invertY_; }
    set {
      invertY_ = value;
    }
  }

  /// <summary>Field number for the "invertZ" field.</summary>
  public const int InvertZFieldNumber = 4;
  private uint invertZ_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint InvertZ {
    get { return invertZ_; }
    set {
      invertZ_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 5;
  /// <summary>
  /// Response is the only signed field in this message, so a negative value costs far more bytes on
  /// the wire than a positive one (see CalculateSize).
  /// </summary>
  private int response_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Response {
    get { return response_; }
    set {
      response_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast yields null for any other type, so comparing with a foreign object or with
    // null returns false through the typed overload.
    return Equals(other as Bmi3AxesRemapPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3AxesRemapPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares value by value. Unknown fields also count, so two messages that parsed different
    // unrecognised data are unequal even when every known field matches.
    if (AxisMap != other.AxisMap) return false;
    if (InvertX != other.InvertX) return false;
    if (InvertY != other.InvertY) return false;
    if (InvertZ != other.InvertZ) return false;
    if (Response != other.Response) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-zero field. Example: AxisMap = 3 with every
    // other field 0 gives 1 ^ 3 = 2, because a uint hashes to its own value.
    int hash = 1;
    if (AxisMap != 0) hash ^= AxisMap.GetHashCode();
    if (InvertX != 0) hash ^= InvertX.GetHashCode();
    if (InvertY != 0) hash ^= InvertY.GetHashCode();
    if (InvertZ != 0) hash ^= InvertZ.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for debugging, using the runtime's formatter and the
    // descriptor above.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Passes this message to the output stream, which calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each field is written only when non-zero, as a one-byte tag followed by a varint. The tag is
    // field number × 8 + wire type 0, so field 1 gives 8, field 2 gives 16 and field 5 gives 40,
    // and these values must match the cases in InternalMergeFrom.
    if (AxisMap != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(AxisMap);
    }
    if (InvertX != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(InvertX);
    }
    if (InvertY != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(InvertY);
    }
    if (InvertZ != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(InvertZ);
    }
    if (Response != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Response);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds up exactly what InternalWriteTo emits: for each non-zero field, one tag byte (field
    // numbers below 16 fit in one byte) plus the varint length. Example: AxisMap = 300 needs 2
    // varint bytes, so it adds 3, while any value from 1 to 127 adds 2.
    int size = 0;
    if (AxisMap != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AxisMap);
    }
    if (InvertX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InvertX);
    }
    if (InvertY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InvertY);
    }
    if (InvertZ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InvertZ);
    }
    if (Response != 0) {
      // A negative Response is sign-extended to 64 bits before varint encoding, so Response = -1
      // costs 1 + 10 = 11 bytes while Response = 1 costs 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Response);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3AxesRemapPB other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only non-zero fields of other overwrite this message, so a merge can never reset a field to
    // 0. To clear a field, assign 0 to it directly.
    if (other.AxisMap != 0) {
      AxisMap = other.AxisMap;
    }
    if (other.InvertX != 0) {
      InvertX = other.InvertX;
    }
    if (other.InvertY != 0) {
      InvertY = other.InvertY;
    }
    if (other.InvertZ != 0) {
      InvertZ = other.InvertZ;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // Unknown fields from both messages are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads through the runtime, which calls InternalMergeFrom. Existing values are merged into,
    // not cleared first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of the input or of this message's
    // bounded region. A field that appears twice keeps its last value, because each case simply
    // assigns.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case, including a known field number sent with another wire type, is
          // stored in _unknownFields so that it survives a later write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          AxisMap = input.ReadUInt32();
          break;
        }
        case 16: {
          InvertX = input.ReadUInt32();
          break;
        }
        case 24: {
          InvertY = input.ReadUInt32();
          break;
        }
        case 32: {
          InvertZ = input.ReadUInt32();
          break;
        }
        case 40: {
          Response = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with a repeated uint32 list, Data (field 1), and nine scalar uint32 fields (2 to 10).
/// Data is packed on the wire, and the scalars follow the same zero-skipping rule as in
/// Bmi3AxesRemapPB.
/// </summary>
public sealed class Bmi3FifoFramePB : pb::IMessage<Bmi3FifoFramePB>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<Bmi3FifoFramePB> _parser = new pb::MessageParser<Bmi3FifoFramePB>(() => new Bmi3FifoFramePB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3FifoFramePB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 1 of the file descriptor's message types ties this class to the second message
    // there.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FifoFramePB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FifoFramePB(Bmi3FifoFramePB other) : this() {
    // Data is a mutable list, so it is cloned. Copying the reference would make the copy and the
    // source share one list.
    data_ = other.data_.Clone();
    length_ = other.length_;
    availableFifoSens_ = other.availableFifoSens_;
    wmLvl_ = other.wmLvl_;
    availableFifoLen_ = other.availableFifoLen_;
    availFifoAccelFrames_ = other.availFifoAccelFrames_;
    availFifoSensTimeFrames_ = other.availFifoSensTimeFrames_;
    availFifoGyroFrames_ = other.availFifoGyroFrames_;
    availFifoTempFrames_ = other.availFifoTempFrames_;
    response_ = other.response_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FifoFramePB Clone() {
    return new Bmi3FifoFramePB(this);
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 1;
  /// <summary>
  /// Codec for Data built with tag 10, which is field 1 × 8 + wire type 2 (length-delimited). The
  /// list is therefore written packed: one tag, the payload length, then each value as a varint.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_data_codec
      = pb::FieldCodec.ForUInt32(10);
  /// <summary>
  /// Read-only and exposed only through a getter, so callers edit the list in place but can never
  /// replace it. It is never null, and an empty list is the default.
  /// </summary>
  private readonly pbc::RepeatedField<uint> data_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Data {
    get { return data_; }
  }

  /// <summary>Field number for the "length" field.</summary>
  public const int LengthFieldNumber = 2;
  /// <summary>
  /// Length is a separate scalar field. Nothing in this class ties it to Data.Count, so the two can
  /// hold different numbers.
  /// </summary>
  private uint length_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Length {
    get { return length_; }
    set {
      length_ = value;
    }
  }

  /// <summary>Field number for the "availableFifoSens" field.</summary>
  public const int AvailableFifoSensFieldNumber = 3;
  private uint availableFifoSens_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailableFifoSens {
    get { return availableFifoSens_; }
    set {
      availableFifoSens_ = value;
    }
  }

  /// <summary>Field number for the "wmLvl" field.</summary>
  public const int WmLvlFieldNumber = 4;
  private uint wmLvl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint WmLvl {
    get { return wmLvl_; }
    set {
      wmLvl_ = value;
    }
  }

  /// <summary>Field number for the "availableFifoLen" field.</summary>
  public const int AvailableFifoLenFieldNumber = 5;
  private uint availableFifoLen_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailableFifoLen {
    get { return availableFifoLen_; }
    set {
      availableFifoLen_ = value;
    }
  }

  /// <summary>Field number for the "availFifoAccelFrames" field.</summary>
  public const int AvailFifoAccelFramesFieldNumber = 6;
  private uint availFifoAccelFrames_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailFifoAccelFrames {
    get { return availFifoAccelFrames_; }
    set {
      availFifoAccelFrames_ = value;
    }
  }

  /// <summary>Field number for the "availFifoSensTimeFrames" field.</summary>
  public const int AvailFifoSensTimeFramesFieldNumber = 7;
  private uint availFifoSensTimeFrames_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailFifoSensTimeFrames {
    get { return availFifoSensTimeFrames_; }
    set {
      availFifoSensTimeFrames_ = value;
    }
  }

  /// <summary>Field number for the "availFifoGyroFrames" field.</summary>
  public const int AvailFifoGyroFramesFieldNumber = 8;
  private uint availFifoGyroFrames_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailFifoGyroFrames {
    get { return availFifoGyroFrames_; }
    set {
      availFifoGyroFrames_ = value;
    }
  }

  /// <summary>Field number for the "availFifoTempFrames" field.</summary>
  public const int AvailFifoTempFramesFieldNumber = 9;
  private uint availFifoTempFrames_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvailFifoTempFrames {
    get { return availFifoTempFrames_; }
    set {
      availFifoTempFrames_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 10;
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
    return Equals(other as Bmi3FifoFramePB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3FifoFramePB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares elements in order, so the same values in a different order make the
    // messages unequal.
    if(!data_.Equals(other.data_)) return false;
    if (Length != other.Length) return false;
    if (AvailableFifoSens != other.AvailableFifoSens) return false;
    if (WmLvl != other.WmLvl) return false;
    if (AvailableFifoLen != other.AvailableFifoLen) return false;
    if (AvailFifoAccelFrames != other.AvailFifoAccelFrames) return false;
    if (AvailFifoSensTimeFrames != other.AvailFifoSensTimeFrames) return false;
    if (AvailFifoGyroFrames != other.AvailFifoGyroFrames) return false;
    if (AvailFifoTempFrames != other.AvailFifoTempFrames) return false;
    if (Response != other.Response) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash of Data is always mixed in, even for an empty list, unlike the scalars, which are
    // skipped when 0.
    hash ^= data_.GetHashCode();
    if (Length != 0) hash ^= Length.GetHashCode();
    if (AvailableFifoSens != 0) hash ^= AvailableFifoSens.GetHashCode();
    if (WmLvl != 0) hash ^= WmLvl.GetHashCode();
    if (AvailableFifoLen != 0) hash ^= AvailableFifoLen.GetHashCode();
    if (AvailFifoAccelFrames != 0) hash ^= AvailFifoAccelFrames.GetHashCode();
    if (AvailFifoSensTimeFrames != 0) hash ^= AvailFifoSensTimeFrames.GetHashCode();
    if (AvailFifoGyroFrames != 0) hash ^= AvailFifoGyroFrames.GetHashCode();
    if (AvailFifoTempFrames != 0) hash ^= AvailFifoTempFrames.GetHashCode();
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
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // The codec writes nothing for an empty list; otherwise it writes tag 10, the payload length,
    // then the values. Example: Data = [1, 200] has a payload of 1 + 2 = 3 bytes, so the output is
    // 10, then 3, then those three bytes.
    data_.WriteTo(ref output, _repeated_data_codec);
    if (Length != 0) {
      // The remaining tags follow field × 8, from 16 for field 2 up to 80 for field 10, and all
      // still fit in one byte.
      output.WriteRawTag(16);
      output.WriteUInt32(Length);
    }
    if (AvailableFifoSens != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(AvailableFifoSens);
    }
    if (WmLvl != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(WmLvl);
    }
    if (AvailableFifoLen != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(AvailableFifoLen);
    }
    if (AvailFifoAccelFrames != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(AvailFifoAccelFrames);
    }
    if (AvailFifoSensTimeFrames != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(AvailFifoSensTimeFrames);
    }
    if (AvailFifoGyroFrames != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(AvailFifoGyroFrames);
    }
    if (AvailFifoTempFrames != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(AvailFifoTempFrames);
    }
    if (Response != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(Response);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Must use the same codec as InternalWriteTo so the packed size matches. For [1, 200] this
    // adds 1 tag byte + 1 length byte + 3 payload bytes = 5.
    size += data_.CalculateSize(_repeated_data_codec);
    if (Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Length);
    }
    if (AvailableFifoSens != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailableFifoSens);
    }
    if (WmLvl != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WmLvl);
    }
    if (AvailableFifoLen != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailableFifoLen);
    }
    if (AvailFifoAccelFrames != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailFifoAccelFrames);
    }
    if (AvailFifoSensTimeFrames != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailFifoSensTimeFrames);
    }
    if (AvailFifoGyroFrames != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailFifoGyroFrames);
    }
    if (AvailFifoTempFrames != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvailFifoTempFrames);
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
  public void MergeFrom(Bmi3FifoFramePB other) {
    if (other == null) {
      return;
    }
    // Unlike the scalars, the Data values from other are appended, not replaced. Merging [1, 2]
    // into [3] gives [3, 1, 2].
    data_.Add(other.data_);
    if (other.Length != 0) {
      Length = other.Length;
    }
    if (other.AvailableFifoSens != 0) {
      AvailableFifoSens = other.AvailableFifoSens;
    }
    if (other.WmLvl != 0) {
      WmLvl = other.WmLvl;
    }
    if (other.AvailableFifoLen != 0) {
      AvailableFifoLen = other.AvailableFifoLen;
    }
    if (other.AvailFifoAccelFrames != 0) {
      AvailFifoAccelFrames = other.AvailFifoAccelFrames;
    }
    if (other.AvailFifoSensTimeFrames != 0) {
      AvailFifoSensTimeFrames = other.AvailFifoSensTimeFrames;
    }
    if (other.AvailFifoGyroFrames != 0) {
      AvailFifoGyroFrames = other.AvailFifoGyroFrames;
    }
    if (other.AvailFifoTempFrames != 0) {
      AvailFifoTempFrames = other.AvailFifoTempFrames;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Both encodings of field 1 are accepted: tag 10 is the packed block and tag 8 is a single
        // varint per tag. AddEntriesFrom reads either form and appends, so values from several
        // blocks build up in one list.
        case 10:
        case 8: {
          data_.AddEntriesFrom(ref input, _repeated_data_codec);
          break;
        }
        case 16: {
          Length = input.ReadUInt32();
          break;
        }
        case 24: {
          AvailableFifoSens = input.ReadUInt32();
          break;
        }
        case 32: {
          WmLvl = input.ReadUInt32();
          break;
        }
        case 40: {
          AvailableFifoLen = input.ReadUInt32();
          break;
        }
        case 48: {
          AvailFifoAccelFrames = input.ReadUInt32();
          break;
        }
        case 56: {
          AvailFifoSensTimeFrames = input.ReadUInt32();
          break;
        }
        case 64: {
          AvailFifoGyroFrames = input.ReadUInt32();
          break;
        }
        case 72: {
          AvailFifoTempFrames = input.ReadUInt32();
          break;
        }
        case 80: {
          // Response in this message is unsigned and read with ReadUInt32, unlike the signed
          // Response of Bmi3AxesRemapPB.
          Response = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with three uint32 fields, Lvl (1), Od (2) and OutputEn (3). All default to 0 and follow
/// the same zero-skipping rules as the other two messages.
/// </summary>
public sealed class Bmi3IntPinCfgPB : pb::IMessage<Bmi3IntPinCfgPB>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<Bmi3IntPinCfgPB> _parser = new pb::MessageParser<Bmi3IntPinCfgPB>(() => new Bmi3IntPinCfgPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3IntPinCfgPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 2 of the file descriptor's message types ties this class to the third message
    // there.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3IntPinCfgPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3IntPinCfgPB(Bmi3IntPinCfgPB other) : this() {
    // All three fields are scalars and copy by value; only the unknown-field set needs a clone.
    lvl_ = other.lvl_;
    od_ = other.od_;
    outputEn_ = other.outputEn_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3IntPinCfgPB Clone() {
    return new Bmi3IntPinCfgPB(this);
  }

  /// <summary>Field number for the "lvl" field.</summary>
  public const int LvlFieldNumber = 1;
  private uint lvl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Lvl {
    get { return lvl_; }
    set {
      lvl_ = value;
    }
  }

  /// <summary>Field number for the "od" field.</summary>
  public const int OdFieldNumber = 2;
  private uint od_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Od {
    get { return od_; }
    set {
      od_ = value;
    }
  }

  /// <summary>Field number for the "output_en" field.</summary>
  public const int OutputEnFieldNumber = 3;
  private uint outputEn_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint OutputEn {
    get { return outputEn_; }
    set {
      outputEn_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bmi3IntPinCfgPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3IntPinCfgPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Field-by-field comparison; unknown fields are compared last and must also match.
    if (Lvl != other.Lvl) return false;
    if (Od != other.Od) return false;
    if (OutputEn != other.OutputEn) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // XOR can cancel out. Example: Lvl = 1 and Od = 1 give 1 ^ 1 ^ 1 = 1, the same hash as a
    // default message, so equal hashes do not mean equal messages.
    if (Lvl != 0) hash ^= Lvl.GetHashCode();
    if (Od != 0) hash ^= Od.GetHashCode();
    if (OutputEn != 0) hash ^= OutputEn.GetHashCode();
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
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tags 8, 16 and 24 are field numbers 1, 2 and 3 × 8 with varint wire type, and must match the
    // cases in InternalMergeFrom.
    if (Lvl != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Lvl);
    }
    if (Od != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Od);
    }
    if (OutputEn != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(OutputEn);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // With all three fields set to values from 1 to 127, the size is 3 × (1 tag byte + 1 value
    // byte) = 6 bytes.
    if (Lvl != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lvl);
    }
    if (Od != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Od);
    }
    if (OutputEn != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OutputEn);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3IntPinCfgPB other) {
    if (other == null) {
      return;
    }
    // A zero in other leaves the current value in place, so a merge can set fields but never clear
    // them.
    if (other.Lvl != 0) {
      Lvl = other.Lvl;
    }
    if (other.Od != 0) {
      Od = other.Od;
    }
    if (other.OutputEn != 0) {
      OutputEn = other.OutputEn;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0. A repeated tag overwrites the earlier value, and unmatched
    // tags go to _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Lvl = input.ReadUInt32();
          break;
        }
        case 16: {
          Od = input.ReadUInt32();
          break;
        }
        case 24: {
          OutputEn = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
