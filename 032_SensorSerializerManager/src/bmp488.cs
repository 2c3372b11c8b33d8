/*
 * Three proto3 message classes are each built from unsigned 32-bit fields plus a signed 32-bit
 * Result: odr and odr_eff; trig, ovs_t and ovs_p; comp_p_en and comp_t_en. All three follow the
 * same Google.Protobuf pattern. A static Parser creates an empty instance that InternalMergeFrom
 * fills tag by tag, and WriteTo passes through WriteRawMessage into InternalWriteTo, which writes
 * only nonzero fields; CalculateSize follows that same rule byte for byte. Tags the class does not
 * recognise are kept in _unknownFields, so a parse followed by a write keeps them, and Clone,
 * Equals, GetHashCode and MergeFrom all treat zero as unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class Bmp488OdrConfig : pb::IMessage<Bmp488OdrConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds wire fields this class does not recognise; it stays null until one arrives, which is why
  /// every use either checks for null or goes through the UnknownFieldSet helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser whose ParseFrom calls build a new instance through the _parser factory and fill
  /// it through InternalMergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmp488OdrConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 ties this class to that position in the message list of
    // Bmp488SensorConfigReflection's file descriptor; if the index does not match the declaration
    // order there, reflection and JSON formatting describe a different message.
    get { return Bmp488SensorConfigReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit IMessage implementation, so code that reflects through the interface reaches the
    // same static descriptor.
    get { return Descriptor; }
  }

  /// <summary>
  /// The factory returns a fresh all-zero instance for every parse, so parsed messages never share
  /// field state.
  /// </summary>
  private static readonly pb::MessageParser<Bmp488OdrConfig> _parser = new pb::MessageParser<Bmp488OdrConfig>(() => new Bmp488OdrConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OdrConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OdrConfig(Bmp488OdrConfig other) : this() {
    // Plain value copies of the three scalars; the unknown-field set goes through
    // UnknownFieldSet.Clone instead of being assigned.
    odr_ = other.odr_;
    odrEff_ = other.odrEff_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OdrConfig Clone() {
    // Clone relies entirely on the copy constructor, so a field added to the class must also be
    // copied there for Clone to carry it.
    return new Bmp488OdrConfig(this);
  }

  /// <summary>Field number for the "odr" field.</summary>
  public const int OdrFieldNumber = 1;
  /// <summary>
  /// Defaults to 0, which proto3 treats as absent: a zero value is never written, so after a round
  /// trip it cannot be told apart from a field that was never set.
  /// </summary>
  private uint odr_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Odr {
    get { return odr_; }
    set {
      odr_ = value;
    }
  }

  /// <summary>Field number for the "odr_eff" field.</summary>
  public const int OdrEffFieldNumber = 2;
  private uint odrEff_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint OdrEff {
    get { return odrEff_; }
    set {
      odrEff_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  /// <summary>
  /// Signed, unlike the other two fields; a negative value still encodes, but as a ten-byte varint
  /// because int32 is sign-extended to 64 bits on the wire.
  /// </summary>
  private int result_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast turns null, or an object of another type, into null, and the typed overload then
    // returns false.
    return Equals(other as Bmp488OdrConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmp488OdrConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares field by field and returns at the first difference.
    if (Odr != other.Odr) return false;
    if (OdrEff != other.OdrEff) return false;
    if (Result != other.Result) return false;
    // Unknown fields take part in equality, so two messages with equal known values but different
    // unrecognised data are unequal; static object.Equals also returns true when both sets are
    // null.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each nonzero field, so an empty message hashes to 1. A uint hashes
    // to its own value, so Odr = 5 with OdrEff = 5 gives 1 ^ 5 ^ 5 = 1, the same as an empty
    // message; Equals settles such collisions.
    int hash = 1;
    if (Odr != 0) hash ^= Odr.GetHashCode();
    if (OdrEff != 0) hash ^= OdrEff.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON through JsonFormatter's diagnostic mode, which is meant for logs
    // and not as a wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage passes control back to InternalWriteTo below through IBufferMessage; callers
    // use this public entry point, not the explicit method.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); 16 and 24 are fields 2
    // and 3 in the same way. Each zero field is skipped, so a default message writes no bytes.
    if (Odr != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Odr);
    }
    if (OdrEff != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(OdrEff);
    }
    if (Result != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Result);
    }
    // Unknown fields go out after the known ones, so data this class could not interpret still
    // reaches the output.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must match InternalWriteTo exactly: the same zero checks, one byte for each tag because
    // field numbers below 16 fit in a single tag byte, plus the varint length. For example, Odr =
    // 300 needs two varint bytes, for 3 in all, and Result = -1 adds 1 + 10 = 11.
    int size = 0;
    if (Odr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Odr);
    }
    if (OdrEff != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OdrEff);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmp488OdrConfig other) {
    // A null source is ignored instead of throwing.
    if (other == null) {
      return;
    }
    // Only nonzero source values overwrite, so merging can never reset a field to 0; to clear a
    // field, set its property directly.
    if (other.Odr != 0) {
      Odr = other.Odr;
    }
    if (other.OdrEff != 0) {
      OdrEff = other.OdrEff;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
    // The result is assigned back because UnknownFieldSet.MergeFrom may return a different set
    // than the one passed in, such as when this message had none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage enters InternalMergeFrom; fields already set keep their values unless the
    // input carries a new value for them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of an enclosing length-limited
    // message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag not matched below, including a known field number sent with another wire type,
        // is stored as unknown instead of being rejected.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // When the same field appears more than once, each occurrence overwrites the last, so the
        // final one on the wire wins; an explicit zero read here is still assigned, even though
        // writing never produces one.
        case 8: {
          Odr = input.ReadUInt32();
          break;
        }
        case 16: {
          OdrEff = input.ReadUInt32();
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

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class Bmp488OvsConfig : pb::IMessage<Bmp488OvsConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// Same unknown-field store as in the other messages; null until an unrecognised tag is parsed.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmp488OvsConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8, one past the index Bmp488OdrConfig uses, must match this message's position in the
    // reflection descriptor's message list.
    get { return Bmp488SensorConfigReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  private static readonly pb::MessageParser<Bmp488OvsConfig> _parser = new pb::MessageParser<Bmp488OvsConfig>(() => new Bmp488OvsConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OvsConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OvsConfig(Bmp488OvsConfig other) : this() {
    // Copies all four scalars; this list must stay in step with the properties for Clone to be
    // complete.
    trig_ = other.trig_;
    ovsT_ = other.ovsT_;
    ovsP_ = other.ovsP_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488OvsConfig Clone() {
    return new Bmp488OvsConfig(this);
  }

  /// <summary>Field number for the "trig" field.</summary>
  public const int TrigFieldNumber = 1;
  /// <summary>
  /// Field 1, written with tag 8 only when nonzero.
  /// </summary>
  private uint trig_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Trig {
    get { return trig_; }
    set {
      trig_ = value;
    }
  }

  /// <summary>Field number for the "ovs_t" field.</summary>
  public const int OvsTFieldNumber = 2;
  private uint ovsT_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint OvsT {
    get { return ovsT_; }
    set {
      ovsT_ = value;
    }
  }

  /// <summary>Field number for the "ovs_p" field.</summary>
  public const int OvsPFieldNumber = 3;
  private uint ovsP_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint OvsP {
    get { return ovsP_; }
    set {
      ovsP_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 4;
  /// <summary>
  /// Field number 4 here, not 3 as in the other two messages, so its tag is 32 (4 &lt;&lt; 3) both
  /// when writing and in the parse switch.
  /// </summary>
  private int result_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Bmp488OvsConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmp488OvsConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Four scalar checks in field-number order, then the unknown fields; the first mismatch
    // returns false.
    if (Trig != other.Trig) return false;
    if (OvsT != other.OvsT) return false;
    if (OvsP != other.OvsP) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Same XOR scheme as the other messages, and XOR ignores order, so OvsT = 2 with OvsP = 3 and
    // OvsT = 3 with OvsP = 2 both hash to 1 ^ 2 ^ 3 = 0.
    int hash = 1;
    if (Trig != 0) hash ^= Trig.GetHashCode();
    if (OvsT != 0) hash ^= OvsT.GetHashCode();
    if (OvsP != 0) hash ^= OvsP.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order with tags 8, 16, 24 and 32, and each zero field is
    // left out.
    if (Trig != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Trig);
    }
    if (OvsT != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(OvsT);
    }
    if (OvsP != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(OvsP);
    }
    if (Result != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Four optional one-byte tags plus their varints: with Trig = 1 and every other field 0 the
    // size is 2 bytes, and an empty message measures 0.
    if (Trig != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Trig);
    }
    if (OvsT != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OvsT);
    }
    if (OvsP != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OvsP);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmp488OvsConfig other) {
    if (other == null) {
      return;
    }
    // Each nonzero field of other replaces the matching field independently; merging {OvsT = 4}
    // into {Trig = 1, OvsT = 2} gives Trig = 1, OvsT = 4.
    if (other.Trig != 0) {
      Trig = other.Trig;
    }
    if (other.OvsT != 0) {
      OvsT = other.OvsT;
    }
    if (other.OvsP != 0) {
      OvsP = other.OvsP;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Fields may arrive in any order; because each case only overwrites its own property, tag
    // order changes nothing unless a field repeats.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Trig = input.ReadUInt32();
          break;
        }
        case 16: {
          OvsT = input.ReadUInt32();
          break;
        }
        case 24: {
          OvsP = input.ReadUInt32();
          break;
        }
        // Result uses tag 32 in this message; a Result sent with tag 24 would set OvsP instead.
        case 32: {
          Result = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class Bmp488DspConfig : pb::IMessage<Bmp488DspConfig>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmp488DspConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 ties this class to that position in the descriptor's message list; reordering
    // messages in the schema changes the indexes all three classes depend on.
    get { return Bmp488SensorConfigReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  private static readonly pb::MessageParser<Bmp488DspConfig> _parser = new pb::MessageParser<Bmp488DspConfig>(() => new Bmp488DspConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488DspConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488DspConfig(Bmp488DspConfig other) : this() {
    // Besides the unknown-field set, every field copied here is a value type, so plain assignment
    // is enough for them.
    compPEn_ = other.compPEn_;
    compTEn_ = other.compTEn_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488DspConfig Clone() {
    return new Bmp488DspConfig(this);
  }

  /// <summary>Field number for the "comp_p_en" field.</summary>
  public const int CompPEnFieldNumber = 1;
  /// <summary>
  /// A uint, so any nonzero value is written and compared as it is: 1 and 2 both count as set, yet
  /// they are different values to Equals.
  /// </summary>
  private uint compPEn_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint CompPEn {
    get { return compPEn_; }
    set {
      compPEn_ = value;
    }
  }

  /// <summary>Field number for the "comp_t_en" field.</summary>
  public const int CompTEnFieldNumber = 2;
  private uint compTEn_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint CompTEn {
    get { return compTEn_; }
    set {
      compTEn_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  private int result_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Bmp488DspConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmp488DspConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the two uint fields and then Result; a difference in any one of them makes the
    // messages unequal.
    if (CompPEn != other.CompPEn) return false;
    if (CompTEn != other.CompTEn) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only nonzero fields are mixed in, so a message with only CompPEn = 1 hashes to 1 ^ 1 = 0.
    if (CompPEn != 0) hash ^= CompPEn.GetHashCode();
    if (CompTEn != 0) hash ^= CompTEn.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tags 8, 16 and 24 mark fields 1 to 3 as varints and match the cases in InternalMergeFrom; a
    // field renumbered to 16 or above would need a two-byte tag here, in the parse switch and in
    // CalculateSize.
    if (CompPEn != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(CompPEn);
    }
    if (CompTEn != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(CompTEn);
    }
    if (Result != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // For example, CompPEn = 1, CompTEn = 1 and Result = 0 give 2 + 2 = 4 bytes, the same count
    // InternalWriteTo produces.
    int size = 0;
    if (CompPEn != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CompPEn);
    }
    if (CompTEn != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CompTEn);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmp488DspConfig other) {
    if (other == null) {
      return;
    }
    // A zero in other means unset and leaves this message's value alone, so merging {CompPEn = 0}
    // into {CompPEn = 1} keeps 1.
    if (other.CompPEn != 0) {
      CompPEn = other.CompPEn;
    }
    if (other.CompTEn != 0) {
      CompTEn = other.CompTEn;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // No case handles these field numbers in a non-varint form; such input goes to the unknown
    // set, and the property keeps its earlier value.
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          CompPEn = input.ReadUInt32();
          break;
        }
        case 16: {
          CompTEn = input.ReadUInt32();
          break;
        }
        case 24: {
          // A zero read here still assigns, so an explicit Result of 0 on the wire clears a value
          // set before this call.
          Result = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

#endregion Designer generated code
