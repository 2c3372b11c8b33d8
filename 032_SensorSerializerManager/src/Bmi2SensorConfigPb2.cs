/*
 * Defines two Protocol Buffers message classes for Bmi2 sensor configuration. One holds twelve
 * scalar settings, six unsigned and six signed; the other holds two unsigned settings. Both
 * classes work the same way: the properties wrap plain fields, InternalWriteTo and CalculateSize
 * emit or measure only the non-zero fields in ascending field order, and InternalMergeFrom reads
 * tags in a loop and sends each to its property. Any field a class does not recognise is kept in
 * an UnknownFieldSet, which is cloned, compared, hashed, merged and written back out along with
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Message with six uint settings (fields 1–6) and six int bias words (fields 7–12), all
/// varint-encoded. A field left at zero is treated as absent: it is never written, never hashed,
/// and never copied by MergeFrom.
/// </summary>
public sealed class Bmi2DoorStateDetectorConfigPB : pb::IMessage<Bmi2DoorStateDetectorConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory returns a fresh empty instance for each parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<Bmi2DoorStateDetectorConfigPB> _parser = new pb::MessageParser<Bmi2DoorStateDetectorConfigPB>(() => new Bmi2DoorStateDetectorConfigPB());
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not handle. It stays null until
  /// such a field arrives, and every method that uses it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public static pb::MessageParser<Bmi2DoorStateDetectorConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the message type list of
    // Bmi2SensorConfigReflection, so that index must match the order of messages in the schema's
    // descriptor.
    get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2DoorStateDetectorConfigPB() {
  }

  /// <summary>
  /// Copy constructor used by Clone. Every field is a value type, so copying each one gives an
  /// independent copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2DoorStateDetectorConfigPB(Bmi2DoorStateDetectorConfigPB other) : this() {
    dsdEnable_ = other.dsdEnable_;
    remapFlag_ = other.remapFlag_;
    zSign_ = other.zSign_;
    zAxis_ = other.zAxis_;
    initCalibThr_ = other.initCalibThr_;
    resetEnableFlag_ = other.resetEnableFlag_;
    biasXLowWord_ = other.biasXLowWord_;
    biasXHighWord_ = other.biasXHighWord_;
    biasYLowWord_ = other.biasYLowWord_;
    biasYHighWord_ = other.biasYHighWord_;
    biasZLowWord_ = other.biasZLowWord_;
    biasZHighWord_ = other.biasZHighWord_;
    // The unknown fields are cloned rather than shared, so merging into the copy later does not
    // change the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2DoorStateDetectorConfigPB Clone() {
    return new Bmi2DoorStateDetectorConfigPB(this);
  }

  /// <summary>Field number for the "dsd_enable" field.</summary>
  public const int DsdEnableFieldNumber = 1;
  /// <summary>
  /// Backing field for field 1. Zero is both the default and the "not present" value, so it cannot
  /// be told apart from an explicit zero after a round trip.
  /// </summary>
  private uint dsdEnable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint DsdEnable {
    get { return dsdEnable_; }
    set {
      dsdEnable_ = value;
    }
  }

  /// <summary>Field number for the "remap_flag" field.</summary>
  public const int RemapFlagFieldNumber = 2;
  private uint remapFlag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint RemapFlag {
    get { return remapFlag_; }
    set {
      remapFlag_ = value;
    }
  }

  /// <summary>Field number for the "z_sign" field.</summary>
  public const int ZSignFieldNumber = 3;
  private uint zSign_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint ZSign {
    get { return zSign_; }
    set {
      zSign_ = value;
    }
  }

  /// <summary>Field number for the "z_axis" field.</summary>
  public const int ZAxisFieldNumber = 4;
  private uint zAxis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint ZAxis {
    get { return zAxis_; }
    set {
      zAxis_ = value;
    }
  }

  /// <summary>Field number for the "init_calib_thr" field.</summary>
  public const int InitCalibThrFieldNumber = 5;
  private uint initCalibThr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint InitCalibThr {
    get { return initCalibThr_; }
    set {
      initCalibThr_ = value;
    }
  }

  /// <summary>Field number for the "reset_enable_flag" field.</summary>
  public const int ResetEnableFlagFieldNumber = 6;
  private uint resetEnableFlag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint ResetEnableFlag {
    get { return resetEnableFlag_; }
    set {
      resetEnableFlag_ = value;
    }
  }

  /// <summary>Field number for the "bias_x_low_word" field.</summary>
  public const int BiasXLowWordFieldNumber = 7;
  /// <summary>
  /// The bias words are signed ints. A negative value is sign-extended to 64 bits when written, so
  /// it always takes ten bytes of varint.
  /// </summary>
  private int biasXLowWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasXLowWord {
    get { return biasXLowWord_; }
    set {
      biasXLowWord_ = value;
    }
  }

  /// <summary>Field number for the "bias_x_high_word" field.</summary>
  public const int BiasXHighWordFieldNumber = 8;
  private int biasXHighWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasXHighWord {
    get { return biasXHighWord_; }
    set {
      biasXHighWord_ = value;
    }
  }

  /// <summary>Field number for the "bias_y_low_word" field.</summary>
  public const int BiasYLowWordFieldNumber = 9;
  private int biasYLowWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasYLowWord {
    get { return biasYLowWord_; }
    set {
      biasYLowWord_ = value;
    }
  }

  /// <summary>Field number for the "bias_y_high_word" field.</summary>
  public const int BiasYHighWordFieldNumber = 10;
  private int biasYHighWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasYHighWord {
    get { return biasYHighWord_; }
    set {
      biasYHighWord_ = value;
    }
  }

  /// <summary>Field number for the "bias_z_low_word" field.</summary>
  public const int BiasZLowWordFieldNumber = 11;
  private int biasZLowWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasZLowWord {
    get { return biasZLowWord_; }
    set {
      biasZLowWord_ = value;
    }
  }

  /// <summary>Field number for the "bias_z_high_word" field.</summary>
  public const int BiasZHighWordFieldNumber = 12;
  private int biasZHighWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int BiasZHighWord {
    get { return biasZHighWord_; }
    set {
      biasZHighWord_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override bool Equals(object other) {
    // A null argument, or an object of any other type, becomes null through the "as" cast and so
    // compares unequal.
    return Equals(other as Bmi2DoorStateDetectorConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public bool Equals(Bmi2DoorStateDetectorConfigPB other) {
    // The null check comes first and the reference check second, so x.Equals(x) returns true
    // without comparing any fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DsdEnable != other.DsdEnable) return false;
    if (RemapFlag != other.RemapFlag) return false;
    if (ZSign != other.ZSign) return false;
    if (ZAxis != other.ZAxis) return false;
    if (InitCalibThr != other.InitCalibThr) return false;
    if (ResetEnableFlag != other.ResetEnableFlag) return false;
    if (BiasXLowWord != other.BiasXLowWord) return false;
    if (BiasXHighWord != other.BiasXHighWord) return false;
    if (BiasYLowWord != other.BiasYLowWord) return false;
    if (BiasYHighWord != other.BiasYHighWord) return false;
    if (BiasZLowWord != other.BiasZLowWord) return false;
    if (BiasZHighWord != other.BiasZHighWord) return false;
    // Two messages with the same known fields still differ if one has unknown fields the other
    // lacks.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override int GetHashCode() {
    // Starts from 1 and XORs in only the non-zero fields, so a default instance hashes to 1. This
    // stays consistent with Equals because equal messages skip exactly the same fields.
    int hash = 1;
    if (DsdEnable != 0) hash ^= DsdEnable.GetHashCode();
    if (RemapFlag != 0) hash ^= RemapFlag.GetHashCode();
    if (ZSign != 0) hash ^= ZSign.GetHashCode();
    if (ZAxis != 0) hash ^= ZAxis.GetHashCode();
    if (InitCalibThr != 0) hash ^= InitCalibThr.GetHashCode();
    if (ResetEnableFlag != 0) hash ^= ResetEnableFlag.GetHashCode();
    if (BiasXLowWord != 0) hash ^= BiasXLowWord.GetHashCode();
    if (BiasXHighWord != 0) hash ^= BiasXHighWord.GetHashCode();
    if (BiasYLowWord != 0) hash ^= BiasYLowWord.GetHashCode();
    if (BiasYHighWord != 0) hash ^= BiasYHighWord.GetHashCode();
    if (BiasZLowWord != 0) hash ^= BiasZLowWord.GetHashCode();
    if (BiasZHighWord != 0) hash ^= BiasZHighWord.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override string ToString() {
    // Produces JSON for diagnostics. Since zero values count as absent, a default instance shows
    // as "{}".
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below. The stream must have room for
    // CalculateSize() bytes.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each raw tag is the field number shifted left by three, with wire type 0 (varint). For
    // example, field 1 gives 8 and field 12 gives 96. Every tag is below 128, so it fits in one
    // byte.
    if (DsdEnable != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(DsdEnable);
    }
    if (RemapFlag != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(RemapFlag);
    }
    if (ZSign != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(ZSign);
    }
    if (ZAxis != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(ZAxis);
    }
    if (InitCalibThr != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(InitCalibThr);
    }
    if (ResetEnableFlag != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(ResetEnableFlag);
    }
    if (BiasXLowWord != 0) {
      output.WriteRawTag(56);
      // WriteInt32 is used for the signed fields instead of the zigzag form, so the reader must
      // use ReadInt32 (as InternalMergeFrom does) to get the same value back.
      output.WriteInt32(BiasXLowWord);
    }
    if (BiasXHighWord != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(BiasXHighWord);
    }
    if (BiasYLowWord != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(BiasYLowWord);
    }
    if (BiasYHighWord != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(BiasYHighWord);
    }
    if (BiasZLowWord != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(BiasZLowWord);
    }
    if (BiasZHighWord != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(BiasZHighWord);
    }
    // Unknown fields go last, after all known fields in field order. This keeps them through a
    // parse-and-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int CalculateSize() {
    // Must match InternalWriteTo field for field; otherwise the length written for a nested
    // message would disagree with its bytes.
    int size = 0;
    if (DsdEnable != 0) {
      // The 1 counts the single tag byte. For example, DsdEnable = 1 adds 1 + 1 = 2 bytes, and
      // DsdEnable = 300 adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DsdEnable);
    }
    if (RemapFlag != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RemapFlag);
    }
    if (ZSign != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ZSign);
    }
    if (ZAxis != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ZAxis);
    }
    if (InitCalibThr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InitCalibThr);
    }
    if (ResetEnableFlag != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResetEnableFlag);
    }
    if (BiasXLowWord != 0) {
      // ComputeInt32Size returns 10 for any negative value. For example, BiasXLowWord = -1 adds 1
      // + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasXLowWord);
    }
    if (BiasXHighWord != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasXHighWord);
    }
    if (BiasYLowWord != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasYLowWord);
    }
    if (BiasYHighWord != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasYHighWord);
    }
    if (BiasZLowWord != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasZLowWord);
    }
    if (BiasZHighWord != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BiasZHighWord);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void MergeFrom(Bmi2DoorStateDetectorConfigPB other) {
    // Merging from null leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite. If this.ZSign is 3 and other.ZSign is 0, ZSign stays
    // 3, so MergeFrom can never reset a field to zero.
    if (other.DsdEnable != 0) {
      DsdEnable = other.DsdEnable;
    }
    if (other.RemapFlag != 0) {
      RemapFlag = other.RemapFlag;
    }
    if (other.ZSign != 0) {
      ZSign = other.ZSign;
    }
    if (other.ZAxis != 0) {
      ZAxis = other.ZAxis;
    }
    if (other.InitCalibThr != 0) {
      InitCalibThr = other.InitCalibThr;
    }
    if (other.ResetEnableFlag != 0) {
      ResetEnableFlag = other.ResetEnableFlag;
    }
    if (other.BiasXLowWord != 0) {
      BiasXLowWord = other.BiasXLowWord;
    }
    if (other.BiasXHighWord != 0) {
      BiasXHighWord = other.BiasXHighWord;
    }
    if (other.BiasYLowWord != 0) {
      BiasYLowWord = other.BiasYLowWord;
    }
    if (other.BiasYHighWord != 0) {
      BiasYHighWord = other.BiasYHighWord;
    }
    if (other.BiasZLowWord != 0) {
      BiasZLowWord = other.BiasZLowWord;
    }
    if (other.BiasZHighWord != 0) {
      BiasZHighWord = other.BiasZHighWord;
    }
    // Unknown fields are combined instead of replaced, so fields from both messages are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads until the end of the stream or the current length limit, merging into the existing
    // values. Values already set and absent from the input are kept.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input or the current limit is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // An unrecognised tag, including a known field number sent with another wire type, is read
        // whole into _unknownFields so the reader stays aligned with the next tag.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If a tag appears more than once, each read overwrites the last, so the final occurrence
        // wins.
        case 8: {
          DsdEnable = input.ReadUInt32();
          break;
        }
        case 16: {
          RemapFlag = input.ReadUInt32();
          break;
        }
        case 24: {
          ZSign = input.ReadUInt32();
          break;
        }
        case 32: {
          ZAxis = input.ReadUInt32();
          break;
        }
        case 40: {
          InitCalibThr = input.ReadUInt32();
          break;
        }
        case 48: {
          ResetEnableFlag = input.ReadUInt32();
          break;
        }
        // Signed bias words are read with ReadInt32, matching WriteInt32 on the writing side. A
        // ten-byte negative varint is cut back to 32 bits.
        case 56: {
          BiasXLowWord = input.ReadInt32();
          break;
        }
        case 64: {
          BiasXHighWord = input.ReadInt32();
          break;
        }
        case 72: {
          BiasYLowWord = input.ReadInt32();
          break;
        }
        case 80: {
          BiasYHighWord = input.ReadInt32();
          break;
        }
        case 88: {
          BiasZLowWord = input.ReadInt32();
          break;
        }
        case 96: {
          BiasZHighWord = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with two uint settings, fields 1 and 2. It encodes, compares, hashes and merges in the
/// same way as the door-state message above, again treating zero as absent.
/// </summary>
public sealed class Bmi2ShakeConfigPB : pb::IMessage<Bmi2ShakeConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives each parse its own new instance.
  /// </summary>
  private static readonly pb::MessageParser<Bmi2ShakeConfigPB> _parser = new pb::MessageParser<Bmi2ShakeConfigPB>(() => new Bmi2ShakeConfigPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public static pb::MessageParser<Bmi2ShakeConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public static pbr::MessageDescriptor Descriptor {
    // Also indexed by position in the reflection type list, one after the door-state message, so
    // the schema order must stay in step with it.
    get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2ShakeConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2ShakeConfigPB(Bmi2ShakeConfigPB other) : this() {
    shakeNumber_ = other.shakeNumber_;
    threshold_ = other.threshold_;
    // Both scalars are copied by value, and unknown fields are cloned so the copy is independent.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public Bmi2ShakeConfigPB Clone() {
    return new Bmi2ShakeConfigPB(this);
  }

  /// <summary>Field number for the "shake_number" field.</summary>
  public const int ShakeNumberFieldNumber = 1;
  private uint shakeNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint ShakeNumber {
    get { return shakeNumber_; }
    set {
      shakeNumber_ = value;
    }
  }

  /// <summary>Field number for the "threshold" field.</summary>
  public const int ThresholdFieldNumber = 2;
  private uint threshold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public uint Threshold {
    get { return threshold_; }
    set {
      threshold_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override bool Equals(object other) {
    return Equals(other as Bmi2ShakeConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public bool Equals(Bmi2ShakeConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Field comparison stops at the first difference; unknown fields are compared only when both
    // settings match.
    if (ShakeNumber != other.ShakeNumber) return false;
    if (Threshold != other.Threshold) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override int GetHashCode() {
    // With both settings zero and no unknown fields, the hash is 1. For example, ShakeNumber = 2
    // alone gives 1 ^ 2 = 3, since a uint hashes to its own value.
    int hash = 1;
    if (ShakeNumber != 0) hash ^= ShakeNumber.GetHashCode();
    if (Threshold != 0) hash ^= Threshold.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tags 8 and 16 are fields 1 and 2 with varint wire type. Writing in ascending order matches
    // what CalculateSize counts.
    if (ShakeNumber != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(ShakeNumber);
    }
    if (Threshold != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Threshold);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public int CalculateSize() {
    int size = 0;
    // Each present field costs one tag byte plus its varint. For example, ShakeNumber = 5 and
    // Threshold = 200 give (1 + 1) + (1 + 2) = 5 bytes.
    if (ShakeNumber != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShakeNumber);
    }
    if (Threshold != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Threshold);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void MergeFrom(Bmi2ShakeConfigPB other) {
    if (other == null) {
      return;
    }
    // A zero in the source is skipped, so merging a default instance changes nothing except
    // possibly the unknown fields.
    if (other.ShakeNumber != 0) {
      ShakeNumber = other.ShakeNumber;
    }
    if (other.Threshold != 0) {
      Threshold = other.Threshold;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "34.1")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0 at the end of input or the current limit.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Any tag other than 8 or 16 falls to the default branch and is kept as an unknown field
        // rather than dropped.
        case 8: {
          ShakeNumber = input.ReadUInt32();
          break;
        }
        case 16: {
          Threshold = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion


#pragma warning restore 1591, 0612, 3021, 8981
