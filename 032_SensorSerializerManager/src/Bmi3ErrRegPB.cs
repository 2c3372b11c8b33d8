/*
 * Holds one error register reading as a protocol buffers message: seven unsigned 32-bit error
 * values and one signed response code, described by entry 31 of the Bmi3SensorConfigReflection
 * descriptor. Serializing calls CalculateSize to size the output, then InternalWriteTo writes
 * every non-zero field in ascending field-number order. Parsing runs through InternalMergeFrom,
 * which reads tags until the input ends. Tags it does not recognize go into _unknownFields, so
 * they survive a read-write round trip and count toward size, equality and hash. A zero value is
 * treated as unset: it is never written and never copied by a merge.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages
/// <summary>
/// Error register structure object
/// </summary>
public sealed class Bmi3ErrRegPB : pb::IMessage<Bmi3ErrRegPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers; its factory supplies the empty instance that parsing then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3ErrRegPB> _parser = new pb::MessageParser<Bmi3ErrRegPB>(() => new Bmi3ErrRegPB());
  /// <summary>
  /// Stays null until a tag this class does not recognize is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3ErrRegPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index 31 depends on this message's position in the schema's message list.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3ErrRegPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3ErrRegPB(Bmi3ErrRegPB other) : this() {
    // Every field is a value type, so assignment copies it; the unknown fields are passed through
    // UnknownFieldSet.Clone.
    fatalErr_ = other.fatalErr_;
    featEngOvrld_ = other.featEngOvrld_;
    featEngWd_ = other.featEngWd_;
    accConfErr_ = other.accConfErr_;
    gyrConfErr_ = other.gyrConfErr_;
    i3CError0_ = other.i3CError0_;
    i3CError3_ = other.i3CError3_;
    response_ = other.response_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3ErrRegPB Clone() {
    // Goes through the copy constructor, so the copy matches the original in every field and in
    // the unknown fields.
    return new Bmi3ErrRegPB(this);
  }

  /// <summary>Field number for the "fatal_err" field.</summary>
  public const int FatalErrFieldNumber = 1;
  /// <summary>
  /// Zero stands for "not set": InternalWriteTo skips it and MergeFrom does not copy it.
  /// </summary>
  private uint fatalErr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint FatalErr {
    get { return fatalErr_; }
    set {
      fatalErr_ = value;
    }
  }

  /// <summary>Field number for the "feat_eng_ovrld" field.</summary>
  public const int FeatEngOvrldFieldNumber = 2;
  private uint featEngOvrld_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint FeatEngOvrld {
    get { return featEngOvrld_; }
    set {
      featEngOvrld_ = value;
    }
  }

  /// <summary>Field number for the "feat_eng_wd" field.</summary>
  public const int FeatEngWdFieldNumber = 3;
  private uint featEngWd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint FeatEngWd {
    get { return featEngWd_; }
    set {
      featEngWd_ = value;
    }
  }

  /// <summary>Field number for the "acc_conf_err" field.</summary>
  public const int AccConfErrFieldNumber = 4;
  private uint accConfErr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccConfErr {
    get { return accConfErr_; }
    set {
      accConfErr_ = value;
    }
  }

  /// <summary>Field number for the "gyr_conf_err" field.</summary>
  public const int GyrConfErrFieldNumber = 5;
  private uint gyrConfErr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GyrConfErr {
    get { return gyrConfErr_; }
    set {
      gyrConfErr_ = value;
    }
  }

  /// <summary>Field number for the "i3c_error_0" field.</summary>
  public const int I3CError0FieldNumber = 6;
  private uint i3CError0_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint I3CError0 {
    get { return i3CError0_; }
    set {
      i3CError0_ = value;
    }
  }

  /// <summary>Field number for the "i3c_error_3" field.</summary>
  public const int I3CError3FieldNumber = 7;
  private uint i3CError3_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint I3CError3 {
    get { return i3CError3_; }
    set {
      i3CError3_ = value;
    }
  }

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 8;
  /// <summary>
  /// This is the only signed field; a negative value is written as a 10-byte varint, so Response =
  /// -1 costs 1 + 10 = 11 bytes.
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
    // The as cast yields null for any other type, and the typed Equals returns false for null.
    return Equals(other as Bmi3ErrRegPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3ErrRegPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one before the unknown fields; the static Equals call also treats
    // two null unknown-field sets as equal.
    if (FatalErr != other.FatalErr) return false;
    if (FeatEngOvrld != other.FeatEngOvrld) return false;
    if (FeatEngWd != other.FeatEngWd) return false;
    if (AccConfErr != other.AccConfErr) return false;
    if (GyrConfErr != other.GyrConfErr) return false;
    if (I3CError0 != other.I3CError0) return false;
    if (I3CError3 != other.I3CError3) return false;
    if (Response != other.Response) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Zero fields are skipped, so a message equal to another under Equals gets the same hash; for
    // example, FatalErr = 3 alone gives 1 ^ 3 = 2.
    int hash = 1;
    if (FatalErr != 0) hash ^= FatalErr.GetHashCode();
    if (FeatEngOvrld != 0) hash ^= FeatEngOvrld.GetHashCode();
    if (FeatEngWd != 0) hash ^= FeatEngWd.GetHashCode();
    if (AccConfErr != 0) hash ^= AccConfErr.GetHashCode();
    if (GyrConfErr != 0) hash ^= GyrConfErr.GetHashCode();
    if (I3CError0 != 0) hash ^= I3CError0.GetHashCode();
    if (I3CError3 != 0) hash ^= I3CError3.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON form meant for diagnostics, not a wire encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands control to InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is the field number shifted left by 3, with varint wire type 0: field 1 gives 8 and
    // field 8 gives 64. These values must match the cases in InternalMergeFrom.
    if (FatalErr != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(FatalErr);
    }
    if (FeatEngOvrld != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(FeatEngOvrld);
    }
    if (FeatEngWd != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(FeatEngWd);
    }
    if (AccConfErr != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(AccConfErr);
    }
    if (GyrConfErr != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(GyrConfErr);
    }
    if (I3CError0 != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(I3CError0);
    }
    if (I3CError3 != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(I3CError3);
    }
    if (Response != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Response);
    }
    // Unknown fields are written after every known field, exactly as they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Every tag here fits in one byte because it is below 128, so each present field costs 1 plus
    // its varint length; for example, FatalErr = 300 costs 1 + 2 = 3 bytes.
    int size = 0;
    if (FatalErr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FatalErr);
    }
    if (FeatEngOvrld != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FeatEngOvrld);
    }
    if (FeatEngWd != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FeatEngWd);
    }
    if (AccConfErr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccConfErr);
    }
    if (GyrConfErr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrConfErr);
    }
    if (I3CError0 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(I3CError0);
    }
    if (I3CError3 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(I3CError3);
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
  public void MergeFrom(Bmi3ErrRegPB other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so a merge can never reset a field back to zero.
    if (other.FatalErr != 0) {
      FatalErr = other.FatalErr;
    }
    if (other.FeatEngOvrld != 0) {
      FeatEngOvrld = other.FeatEngOvrld;
    }
    if (other.FeatEngWd != 0) {
      FeatEngWd = other.FeatEngWd;
    }
    if (other.AccConfErr != 0) {
      AccConfErr = other.AccConfErr;
    }
    if (other.GyrConfErr != 0) {
      GyrConfErr = other.GyrConfErr;
    }
    if (other.I3CError0 != 0) {
      I3CError0 = other.I3CError0;
    }
    if (other.I3CError3 != 0) {
      I3CError3 = other.I3CError3;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // The unknown fields of both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls InternalMergeFrom below. Fields missing from the input keep their
    // current values, so reading into a used instance is a merge.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed here lands in this case, including a known field number with
          // another wire type; for example, tag 10 is field 1 as length-delimited and is kept as
          // unknown rather than set on FatalErr.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If a field number appears more than once in the input, the last value read wins.
          FatalErr = input.ReadUInt32();
          break;
        }
        case 16: {
          FeatEngOvrld = input.ReadUInt32();
          break;
        }
        case 24: {
          FeatEngWd = input.ReadUInt32();
          break;
        }
        case 32: {
          AccConfErr = input.ReadUInt32();
          break;
        }
        case 40: {
          GyrConfErr = input.ReadUInt32();
          break;
        }
        case 48: {
          I3CError0 = input.ReadUInt32();
          break;
        }
        case 56: {
          I3CError3 = input.ReadUInt32();
          break;
        }
        case 64: {
          // Reads the varint as a signed 32-bit value, matching WriteInt32 in InternalWriteTo.
          Response = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
