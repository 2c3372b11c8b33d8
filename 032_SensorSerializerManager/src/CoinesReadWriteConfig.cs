/*
 * Defines two protobuf messages for Coines SPI traffic. CoinesSpiReadWriteConfigPB carries a bus,
 * device and register addresses, a list of register data words, a data size, a chip-select pin and
 * a result code. CoinesReadStreamDataResponsePB carries read data words, a valid-sample count and
 * a result. Scalar fields use explicit presence: each has a bit in _hasBits0 that the setter
 * raises and the Clear method lowers, and while the bit is low the getter returns a fixed default.
 * Writing, sizing and hashing consult these bits, so every field that was set, even to zero,
 * appears on the wire and no unset one does. Repeated fields have no presence bit; they are
 * written packed and appended to on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// This is serialized and then added as a param to a libcoines command and sent from EvneTor Non Realtime framework into a EvneTor Realtime framework component.
/// Holds all needed data to get or write via libcoines spi bus
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class CoinesSpiReadWriteConfigPB : pb::IMessage<CoinesSpiReadWriteConfigPB>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  /// <summary>
  /// Shared parser; its factory yields an empty message that parsing fills through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CoinesSpiReadWriteConfigPB> _parser = new pb::MessageParser<CoinesSpiReadWriteConfigPB>(() => new CoinesSpiReadWriteConfigPB());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CoinesSpiReadWriteConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in the CoinesConfig file descriptor; it must match the declaration order there.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesSpiReadWriteConfigPB() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesSpiReadWriteConfigPB(CoinesSpiReadWriteConfigPB other) : this() {
    // Copying _hasBits0 keeps presence identical, so a clone writes exactly the same fields as its
    // source.
    _hasBits0 = other._hasBits0;
    pfSpiBus_ = other.pfSpiBus_;
    pfSpiDevAddress_ = other.pfSpiDevAddress_;
    pfSpiRegAddress_ = other.pfSpiRegAddress_;
    // The list is cloned so that edits to the copy do not reach the source. Every other field is a
    // value type and is copied directly.
    pfSpiRegData_ = other.pfSpiRegData_.Clone();
    pfSpiRegDataSize_ = other.pfSpiRegDataSize_;
    pfSpiChipSelectPin_ = other.pfSpiChipSelectPin_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesSpiReadWriteConfigPB Clone() {
    return new CoinesSpiReadWriteConfigPB(this);
  }

  /// <summary>Field number for the "pfSpiBus" field.</summary>
  public const int PfSpiBusFieldNumber = 1;
  /// <summary>
  /// Returned by PfSpiBus while bit 1 is clear; the backing field is ignored then.
  /// </summary>
  private readonly static global::CoinesSpiBus PfSpiBusDefaultValue = global::CoinesSpiBus.PbCoinesSpiBus0;

  private global::CoinesSpiBus pfSpiBus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesSpiBus PfSpiBus {
    // Bit value 1 marks presence of pfSpiBus. The later scalars use 2, 4, 8, 16 and 32, in field
    // order.
    get { if ((_hasBits0 & 1) != 0) { return pfSpiBus_; } else { return PfSpiBusDefaultValue; } }
    set {
      _hasBits0 |= 1;
      pfSpiBus_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiBus" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfSpiBus {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "pfSpiBus" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfSpiBus() {
    // Clears only the bit. pfSpiBus_ keeps its old value but stays hidden behind the default until
    // set again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "pfSpiDevAddress" field.</summary>
  public const int PfSpiDevAddressFieldNumber = 2;
  private readonly static uint PfSpiDevAddressDefaultValue = 0;

  private uint pfSpiDevAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint PfSpiDevAddress {
    // Bit 2; while it is clear, reads return 0 whatever pfSpiDevAddress_ holds.
    get { if ((_hasBits0 & 2) != 0) { return pfSpiDevAddress_; } else { return PfSpiDevAddressDefaultValue; } }
    set {
      _hasBits0 |= 2;
      pfSpiDevAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiDevAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfSpiDevAddress {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "pfSpiDevAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfSpiDevAddress() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "pfSpiRegAddress" field.</summary>
  public const int PfSpiRegAddressFieldNumber = 3;
  private readonly static uint PfSpiRegAddressDefaultValue = 0;

  private uint pfSpiRegAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint PfSpiRegAddress {
    get { if ((_hasBits0 & 4) != 0) { return pfSpiRegAddress_; } else { return PfSpiRegAddressDefaultValue; } }
    set {
      _hasBits0 |= 4;
      pfSpiRegAddress_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiRegAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfSpiRegAddress {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "pfSpiRegAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfSpiRegAddress() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "pfSpiRegData" field.</summary>
  public const int PfSpiRegDataFieldNumber = 4;
  /// <summary>
  /// Tag 34 = 4 &lt;&lt; 3 | 2 makes the list packed: one tag, one length, then the varint values.
  /// For example, [1, 300] takes 1 + 1 + 1 + 2 = 5 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_pfSpiRegData_codec
      = pb::FieldCodec.ForUInt32(34);
  /// <summary>
  /// The reference is readonly, so callers change the contents through PfSpiRegData but cannot swap
  /// the list. An empty list means the field is absent.
  /// </summary>
  private readonly pbc::RepeatedField<uint> pfSpiRegData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> PfSpiRegData {
    get { return pfSpiRegData_; }
  }

  /// <summary>Field number for the "pfSpiRegDataSize" field.</summary>
  public const int PfSpiRegDataSizeFieldNumber = 5;
  private readonly static uint PfSpiRegDataSizeDefaultValue = 0;

  /// <summary>
  /// Carried independently of pfSpiRegData_; nothing in this class compares it with
  /// PfSpiRegData.Count.
  /// </summary>
  private uint pfSpiRegDataSize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint PfSpiRegDataSize {
    get { if ((_hasBits0 & 8) != 0) { return pfSpiRegDataSize_; } else { return PfSpiRegDataSizeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      pfSpiRegDataSize_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiRegDataSize" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfSpiRegDataSize {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "pfSpiRegDataSize" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfSpiRegDataSize() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "pfSpiChipSelectPin" field.</summary>
  public const int PfSpiChipSelectPinFieldNumber = 6;
  private readonly static uint PfSpiChipSelectPinDefaultValue = 0;

  private uint pfSpiChipSelectPin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint PfSpiChipSelectPin {
    get { if ((_hasBits0 & 16) != 0) { return pfSpiChipSelectPin_; } else { return PfSpiChipSelectPinDefaultValue; } }
    set {
      _hasBits0 |= 16;
      pfSpiChipSelectPin_ = value;
    }
  }
  /// <summary>Gets whether the "pfSpiChipSelectPin" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfSpiChipSelectPin {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "pfSpiChipSelectPin" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfSpiChipSelectPin() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 7;
  private readonly static int ResultDefaultValue = 0;

  /// <summary>
  /// Signed, unlike the other scalars, which changes how negative values are encoded on the wire.
  /// </summary>
  private int result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Result {
    get { if ((_hasBits0 & 32) != 0) { return result_; } else { return ResultDefaultValue; } }
    set {
      _hasBits0 |= 32;
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasResult {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearResult() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as CoinesSpiReadWriteConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CoinesSpiReadWriteConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field and one explicitly set to its default
    // compare equal, even though they serialize differently.
    if (PfSpiBus != other.PfSpiBus) return false;
    if (PfSpiDevAddress != other.PfSpiDevAddress) return false;
    if (PfSpiRegAddress != other.PfSpiRegAddress) return false;
    // RepeatedField equality checks the count and then each element in order, so [1, 2] and [2, 1]
    // differ.
    if(!pfSpiRegData_.Equals(other.pfSpiRegData_)) return false;
    if (PfSpiRegDataSize != other.PfSpiRegDataSize) return false;
    if (PfSpiChipSelectPin != other.PfSpiChipSelectPin) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Only present scalars feed the hash. For example, with just PfSpiDevAddress = 5 set and no
    // unknown fields, the hash is 1 ^ 5 ^ the list's hash.
    int hash = 1;
    if (HasPfSpiBus) hash ^= PfSpiBus.GetHashCode();
    if (HasPfSpiDevAddress) hash ^= PfSpiDevAddress.GetHashCode();
    if (HasPfSpiRegAddress) hash ^= PfSpiRegAddress.GetHashCode();
    hash ^= pfSpiRegData_.GetHashCode();
    if (HasPfSpiRegDataSize) hash ^= PfSpiRegDataSize.GetHashCode();
    if (HasPfSpiChipSelectPin) hash ^= PfSpiChipSelectPin.GetHashCode();
    if (HasResult) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasPfSpiBus) {
      // Tag 8 = 1 << 3 | 0, the varint wire type; the enum is written as its int value.
      output.WriteRawTag(8);
      output.WriteEnum((int) PfSpiBus);
    }
    if (HasPfSpiDevAddress) {
      // An explicitly set zero is still written: PfSpiDevAddress = 0 yields tag 16 and byte 0x00,
      // two bytes in all.
      output.WriteRawTag(16);
      output.WriteUInt32(PfSpiDevAddress);
    }
    if (HasPfSpiRegAddress) {
      output.WriteRawTag(24);
      output.WriteUInt32(PfSpiRegAddress);
    }
    // Placed between fields 3 and 5 so the output follows field-number order. An empty list writes
    // nothing.
    pfSpiRegData_.WriteTo(ref output, _repeated_pfSpiRegData_codec);
    if (HasPfSpiRegDataSize) {
      output.WriteRawTag(40);
      output.WriteUInt32(PfSpiRegDataSize);
    }
    if (HasPfSpiChipSelectPin) {
      output.WriteRawTag(48);
      output.WriteUInt32(PfSpiChipSelectPin);
    }
    if (HasResult) {
      output.WriteRawTag(56);
      // Negative values are sign-extended to ten varint bytes, so Result = -1 costs 11 bytes with
      // its tag, while 0 through 127 cost 2.
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo field by field, with the leading 1 standing for each one-byte tag.
    // Both methods must stay in step, because serializing to an array sizes the buffer from this
    // value.
    int size = 0;
    if (HasPfSpiBus) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PfSpiBus);
    }
    if (HasPfSpiDevAddress) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PfSpiDevAddress);
    }
    if (HasPfSpiRegAddress) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PfSpiRegAddress);
    }
    // Includes the list's tag and length prefix when the list is non-empty, and is 0 when it is
    // empty.
    size += pfSpiRegData_.CalculateSize(_repeated_pfSpiRegData_codec);
    if (HasPfSpiRegDataSize) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PfSpiRegDataSize);
    }
    if (HasPfSpiChipSelectPin) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PfSpiChipSelectPin);
    }
    if (HasResult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CoinesSpiReadWriteConfigPB other) {
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this one. Absent fields leave the current values and
    // presence bits alone.
    if (other.HasPfSpiBus) {
      PfSpiBus = other.PfSpiBus;
    }
    if (other.HasPfSpiDevAddress) {
      PfSpiDevAddress = other.PfSpiDevAddress;
    }
    if (other.HasPfSpiRegAddress) {
      PfSpiRegAddress = other.PfSpiRegAddress;
    }
    // Appends rather than replaces: merging [1, 2] into [3] gives [3, 1, 2].
    pfSpiRegData_.Add(other.pfSpiRegData_);
    if (other.HasPfSpiRegDataSize) {
      PfSpiRegDataSize = other.PfSpiRegDataSize;
    }
    if (other.HasPfSpiChipSelectPin) {
      PfSpiChipSelectPin = other.PfSpiChipSelectPin;
    }
    if (other.HasResult) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Ends when ReadTag returns 0 at the end of the input. Later occurrences of a scalar tag
    // overwrite earlier ones, so the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are preserved so they can be written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast does no range check, so an enum number this type does not list is kept as
            // that raw value.
            PfSpiBus = (global::CoinesSpiBus) input.ReadEnum();
            break;
          }
          case 16: {
            PfSpiDevAddress = input.ReadUInt32();
            break;
          }
          case 24: {
            PfSpiRegAddress = input.ReadUInt32();
            break;
          }
          // Tag 34 is the packed form, and 32 (4 << 3 | 0) is a single unpacked element.
          // AddEntriesFrom accepts both and appends, so values split across several chunks arrive
          // in wire order.
          case 34:
          case 32: {
            pfSpiRegData_.AddEntriesFrom(ref input, _repeated_pfSpiRegData_codec);
            break;
          }
          case 40: {
            PfSpiRegDataSize = input.ReadUInt32();
            break;
          }
          case 48: {
            PfSpiChipSelectPin = input.ReadUInt32();
            break;
          }
          case 56: {
            // Takes the low 32 bits of the varint, which restores a negative Result that was
            // written as ten bytes.
            Result = input.ReadInt32();
            break;
          }
      }
    }
  }
}

/// <summary>
/// This is serialized and then added as a param to a libcoines command and sent from EvneTor Non Realtime framework into a EvneTor Realtime framework component.
/// Holds all needed data to get or write via libcoines spi bus, response
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class CoinesReadStreamDataResponsePB : pb::IMessage<CoinesReadStreamDataResponsePB>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  /// <summary>
  /// Shared parser for the response message, built the same way as the one above.
  /// </summary>
  private static readonly pb::MessageParser<CoinesReadStreamDataResponsePB> _parser = new pb::MessageParser<CoinesReadStreamDataResponsePB>(() => new CoinesReadStreamDataResponsePB());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CoinesReadStreamDataResponsePB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in the CoinesConfig file descriptor, next to the request message at 9.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesReadStreamDataResponsePB() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesReadStreamDataResponsePB(CoinesReadStreamDataResponsePB other) : this() {
    // Presence bits and the cloned list make the copy independent of its source and give it
    // identical wire output.
    _hasBits0 = other._hasBits0;
    pfReadData_ = other.pfReadData_.Clone();
    pfValidSamplesCount_ = other.pfValidSamplesCount_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesReadStreamDataResponsePB Clone() {
    return new CoinesReadStreamDataResponsePB(this);
  }

  /// <summary>Field number for the "pfReadData" field.</summary>
  public const int PfReadDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 = 1 &lt;&lt; 3 | 2, so pfReadData_ is written packed and comes first on the wire.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_pfReadData_codec
      = pb::FieldCodec.ForUInt32(10);
  /// <summary>
  /// An empty list means no read data; it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<uint> pfReadData_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> PfReadData {
    get { return pfReadData_; }
  }

  /// <summary>Field number for the "pfValidSamplesCount" field.</summary>
  public const int PfValidSamplesCountFieldNumber = 2;
  private readonly static uint PfValidSamplesCountDefaultValue = 0;

  private uint pfValidSamplesCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint PfValidSamplesCount {
    // Presence bit 1 here and bit 2 for Result. These bits are local to this class and unrelated
    // to the bit numbering in CoinesSpiReadWriteConfigPB.
    get { if ((_hasBits0 & 1) != 0) { return pfValidSamplesCount_; } else { return PfValidSamplesCountDefaultValue; } }
    set {
      _hasBits0 |= 1;
      pfValidSamplesCount_ = value;
    }
  }
  /// <summary>Gets whether the "pfValidSamplesCount" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPfValidSamplesCount {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "pfValidSamplesCount" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPfValidSamplesCount() {
    // Clears only the bit; reads return 0 until the field is set again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  private readonly static int ResultDefaultValue = 0;

  private int result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Result {
    get { if ((_hasBits0 & 2) != 0) { return result_; } else { return ResultDefaultValue; } }
    set {
      _hasBits0 |= 2;
      result_ = value;
    }
  }
  /// <summary>Gets whether the "result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasResult {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearResult() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as CoinesReadStreamDataResponsePB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CoinesReadStreamDataResponsePB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Element-by-element comparison in order. The scalars compare through their getters, so unset
    // and explicit zero are equal.
    if(!pfReadData_.Equals(other.pfReadData_)) return false;
    if (PfValidSamplesCount != other.PfValidSamplesCount) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, while the scalars count only when present.
    hash ^= pfReadData_.GetHashCode();
    if (HasPfValidSamplesCount) hash ^= PfValidSamplesCount.GetHashCode();
    if (HasResult) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Field 1 is the list, so it is written first. A message with an empty list and no set scalars
    // serializes to zero bytes.
    pfReadData_.WriteTo(ref output, _repeated_pfReadData_codec);
    if (HasPfValidSamplesCount) {
      // Tag 16 = 2 << 3 | 0. It is written whenever the count was set, including to zero.
      output.WriteRawTag(16);
      output.WriteUInt32(PfValidSamplesCount);
    }
    if (HasResult) {
      output.WriteRawTag(24);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Must match the bytes produced by InternalWriteTo. The list contributes nothing when empty.
    size += pfReadData_.CalculateSize(_repeated_pfReadData_codec);
    if (HasPfValidSamplesCount) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PfValidSamplesCount);
    }
    if (HasResult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CoinesReadStreamDataResponsePB other) {
    if (other == null) {
      return;
    }
    // Appends the source's samples after the existing ones; the scalars are copied only when
    // present in other.
    pfReadData_.Add(other.pfReadData_);
    if (other.HasPfValidSamplesCount) {
      PfValidSamplesCount = other.PfValidSamplesCount;
    }
    if (other.HasResult) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is the packed form and 8 (1 << 3 | 0) a single unpacked value; both append to
          // pfReadData_.
          case 10:
          case 8: {
            pfReadData_.AddEntriesFrom(ref input, _repeated_pfReadData_codec);
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites the earlier count, so the last value wins.
            PfValidSamplesCount = input.ReadUInt32();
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

#endregion


#endregion Designer generated code
