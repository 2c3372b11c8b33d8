/*
 * Defines a protocol-buffer message carrying three unsigned scalars (DummyByte, StartAddress,
 * NumBytesToClear) and a repeated list of unsigned values (DataBuf), and converts it to and from
 * wire bytes. Writing goes from WriteTo through the buffer writer into InternalWriteTo, and
 * reading goes from MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths share the same
 * field numbers and tags. Scalars left at zero are never written, so a reader cannot tell an
 * explicit zero from an absent field. Fields it does not recognise are kept in _unknownFields, so
 * they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class CoinesStreamingClearOnWritePB : pb::IMessage<CoinesStreamingClearOnWritePB>, pb::IBufferMessage {
  /// <summary>
  /// Each parse starts from a new empty instance made by this factory, then merges the input bytes
  /// into it.
  /// </summary>
  private static readonly pb::MessageParser<CoinesStreamingClearOnWritePB> _parser = new pb::MessageParser<CoinesStreamingClearOnWritePB>(() => new CoinesStreamingClearOnWritePB());
  /// <summary>
  /// Stays null until an unrecognised tag is read or a merge brings some in; every use below checks
  /// for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CoinesStreamingClearOnWritePB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects this message's descriptor by its position among the message types of
    // CoinesConfigReflection, so it depends on that order staying the same.
    get { return CoinesConfigReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesStreamingClearOnWritePB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesStreamingClearOnWritePB(CoinesStreamingClearOnWritePB other) : this() {
    dummyByte_ = other.dummyByte_;
    startAddress_ = other.startAddress_;
    numBytesToClear_ = other.numBytesToClear_;
    // The repeated field is cloned rather than shared, so changing the copy's list does not change
    // the original's.
    dataBuf_ = other.dataBuf_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesStreamingClearOnWritePB Clone() {
    return new CoinesStreamingClearOnWritePB(this);
  }

  /// <summary>Field number for the "DummyByte" field.</summary>
  public const int DummyByteFieldNumber = 1;
  private uint dummyByte_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint DummyByte {
    get { return dummyByte_; }
    set {
      dummyByte_ = value;
    }
  }

  /// <summary>Field number for the "StartAddress" field.</summary>
  public const int StartAddressFieldNumber = 2;
  private uint startAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint StartAddress {
    get { return startAddress_; }
    set {
      startAddress_ = value;
    }
  }

  /// <summary>Field number for the "NumBytesToClear" field.</summary>
  public const int NumBytesToClearFieldNumber = 3;
  private uint numBytesToClear_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint NumBytesToClear {
    get { return numBytesToClear_; }
    set {
      numBytesToClear_ = value;
    }
  }

  /// <summary>Field number for the "DataBuf" field.</summary>
  public const int DataBufFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2, so the list is written packed: one length prefix, then
  /// each value as a varint.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_dataBuf_codec
      = pb::FieldCodec.ForUInt32(34);
  /// <summary>
  /// Read-only, and DataBuf has no setter, so callers edit this one list in place instead of
  /// replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<uint> dataBuf_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> DataBuf {
    get { return dataBuf_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as CoinesStreamingClearOnWritePB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CoinesStreamingClearOnWritePB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared first as cheap checks; the list is compared element by element, then
    // the unknown fields are compared.
    if (DummyByte != other.DummyByte) return false;
    if (StartAddress != other.StartAddress) return false;
    if (NumBytesToClear != other.NumBytesToClear) return false;
    if(!dataBuf_.Equals(other.dataBuf_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Zero scalars are skipped, so a field left at zero hashes the same as one never set, which
    // matches how they are serialised.
    int hash = 1;
    if (DummyByte != 0U) hash ^= DummyByte.GetHashCode();
    if (StartAddress != 0U) hash ^= StartAddress.GetHashCode();
    if (NumBytesToClear != 0U) hash ^= NumBytesToClear.GetHashCode();
    hash ^= dataBuf_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 with wire type 0 (varint), worked out as 1 shifted left 3 with type 0. Tags
    // 16 and 24 below are fields 2 and 3 in the same way.
    if (DummyByte != 0U) {
      output.WriteRawTag(8);
      output.WriteUInt32(DummyByte);
    }
    if (StartAddress != 0U) {
      output.WriteRawTag(16);
      output.WriteUInt32(StartAddress);
    }
    if (NumBytesToClear != 0U) {
      output.WriteRawTag(24);
      output.WriteUInt32(NumBytesToClear);
    }
    // An empty list writes nothing; otherwise it writes tag 34, the byte length, then the packed
    // varints.
    dataBuf_.WriteTo(ref output, _repeated_dataBuf_codec);
    // Unknown fields are written after the known ones, so bytes this type could not interpret are
    // passed through unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must agree with InternalWriteTo byte for byte. For example, StartAddress = 300 needs a
    // 2-byte varint, so it adds 1 + 2 = 3.
    int size = 0;
    if (DummyByte != 0U) {
      // The 1 is the single-byte tag, which is enough for every field number below 16.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DummyByte);
    }
    if (StartAddress != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartAddress);
    }
    if (NumBytesToClear != 0U) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumBytesToClear);
    }
    size += dataBuf_.CalculateSize(_repeated_dataBuf_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CoinesStreamingClearOnWritePB other) {
    // A null source is ignored, which leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A zero in the source never overwrites a value here, so a merge cannot reset a scalar back to
    // zero.
    if (other.DummyByte != 0U) {
      DummyByte = other.DummyByte;
    }
    if (other.StartAddress != 0U) {
      StartAddress = other.StartAddress;
    }
    if (other.NumBytesToClear != 0U) {
      NumBytesToClear = other.NumBytesToClear;
    }
    // Repeated values are appended after the existing ones, not substituted, so merging twice
    // duplicates them.
    dataBuf_.Add(other.dataBuf_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A later occurrence of a
    // scalar field overwrites an earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognised tag is stored with its value rather than skipped, so it can be
          // written out again later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          DummyByte = input.ReadUInt32();
          break;
        }
        case 16: {
          StartAddress = input.ReadUInt32();
          break;
        }
        case 24: {
          NumBytesToClear = input.ReadUInt32();
          break;
        }
        // Field 4 is accepted in both encodings: 34 is the packed block, and 32 is a single
        // unpacked varint. Each occurrence appends to the list.
        case 34:
        case 32: {
          dataBuf_.AddEntriesFrom(ref input, _repeated_dataBuf_codec);
          break;
        }
      }
    }
  }
}

#endregion


#endregion Designer generated code
