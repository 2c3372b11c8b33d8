/*
 * Defines two protobuf message classes that hold unsigned-integer settings: Bmi2WristGestConfigPB
 * has four fields and Bmi2WristWearWakeUpConfigPB has six, and each class can copy, compare, hash,
 * size, write and read itself in the protobuf binary wire format. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which pass the stream to InternalMergeFrom; writing goes through
 * WriteTo, which passes it to InternalWriteTo. CalculateSize must count exactly the bytes
 * InternalWriteTo emits, because callers use it for length prefixes and buffer sizing. Both
 * classes skip fields equal to zero when writing, hashing and merging, so zero and unset cannot be
 * told apart. Tags a class does not recognize are kept in _unknownFields and written back out, so
 * they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Message with four uint fields numbered 1 to 4, each encoded as a varint; a new instance has all
/// four at zero and no unknown fields.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class Bmi2WristGestConfigPB : pb::IMessage<Bmi2WristGestConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty instance for each parse, which the parsed bytes are
  /// then merged into; it holds no per-parse state.
  /// </summary>
  private static readonly pb::MessageParser<Bmi2WristGestConfigPB> _parser = new pb::MessageParser<Bmi2WristGestConfigPB>(() => new Bmi2WristGestConfigPB());
  /// <summary>
  /// Stays null until a field with an unrecognized tag is read or merged in; every method that
  /// touches it checks for null or uses a null-tolerant UnknownFieldSet helper.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmi2WristGestConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the message list of the shared
    // Bmi2SensorConfigReflection file descriptor, so the position must match the order of that
    // list.
    get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[40]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit IMessage implementation that returns the same static descriptor, so
    // reflection-based code such as JsonFormatter sees the same schema as direct callers.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristGestConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristGestConfigPB(Bmi2WristGestConfigPB other) : this() {
    // The uint fields are value types, so assigning them gives the copy its own values, and later
    // changes on either object do not affect the other.
    wearableArm_ = other.wearableArm_;
    minFlickPeak_ = other.minFlickPeak_;
    minFlickSamples_ = other.minFlickSamples_;
    maxDuration_ = other.maxDuration_;
    // Clones the unknown-field set rather than sharing the reference, so merging into the copy
    // cannot change the original's preserved fields; a null set stays null.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristGestConfigPB Clone() {
    // Deep copy through the copy constructor; for example, changing MaxDuration on the clone
    // leaves this instance unchanged.
    return new Bmi2WristGestConfigPB(this);
  }

  /// <summary>Field number for the "wearable_arm" field.</summary>
  public const int WearableArmFieldNumber = 1;
  /// <summary>
  /// Holds the value of field 1; zero means both "not set" and "set to 0", because zero is never
  /// written and never merged over a value.
  /// </summary>
  private uint wearableArm_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint WearableArm {
    get { return wearableArm_; }
    set {
      wearableArm_ = value;
    }
  }

  /// <summary>Field number for the "min_flick_peak" field.</summary>
  public const int MinFlickPeakFieldNumber = 2;
  private uint minFlickPeak_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MinFlickPeak {
    get { return minFlickPeak_; }
    set {
      minFlickPeak_ = value;
    }
  }

  /// <summary>Field number for the "min_flick_samples" field.</summary>
  public const int MinFlickSamplesFieldNumber = 3;
  private uint minFlickSamples_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MinFlickSamples {
    get { return minFlickSamples_; }
    set {
      minFlickSamples_ = value;
    }
  }

  /// <summary>Field number for the "max_duration" field.</summary>
  public const int MaxDurationFieldNumber = 4;
  private uint maxDuration_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MaxDuration {
    get { return maxDuration_; }
    set {
      maxDuration_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as cast yields null for a null argument or any other type, and the typed overload
    // returns false for null.
    return Equals(other as Bmi2WristGestConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmi2WristGestConfigPB other) {
    // A null argument is never equal; this check comes before any field access on other.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Fast path for comparison with itself, which skips the field checks.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares fields in declaration order and stops at the first difference; for example,
    // instances that differ only in MinFlickSamples, 3 against 4, stop at the third check.
    if (WearableArm != other.WearableArm) return false;
    if (MinFlickPeak != other.MinFlickPeak) return false;
    if (MinFlickSamples != other.MinFlickSamples) return false;
    if (MaxDuration != other.MaxDuration) return false;
    // The static object.Equals treats two null sets as equal and a null set against a non-null one
    // as unequal, so preserved unknown data takes part in equality.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each nonzero field; uint hashes are the value itself,
    // so WearableArm 3 with all else zero gives 1 ^ 3 = 2.
    int hash = 1;
    // Zero fields are skipped, which keeps the hash in step with Equals, where an unset field and
    // a zero field compare the same.
    if (WearableArm != 0) hash ^= WearableArm.GetHashCode();
    if (MinFlickPeak != 0) hash ^= MinFlickPeak.GetHashCode();
    if (MinFlickSamples != 0) hash ^= MinFlickSamples.GetHashCode();
    if (MaxDuration != 0) hash ^= MaxDuration.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as diagnostic JSON for logging and debugging; this text is not the wire
    // format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the message to CodedOutputStream, which calls back into InternalWriteTo through
    // IBufferMessage.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes fields in ascending field number and omits zeros, so an instance with every field
    // zero and no unknown fields writes zero bytes.
    if (WearableArm != 0) {
      // Tag 8 is (field 1 << 3) | wire type 0, the varint type; the tags 16, 24 and 32 below
      // follow the same rule for fields 2, 3 and 4.
      output.WriteRawTag(8);
      output.WriteUInt32(WearableArm);
    }
    if (MinFlickPeak != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MinFlickPeak);
    }
    if (MinFlickSamples != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MinFlickSamples);
    }
    if (MaxDuration != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(MaxDuration);
    }
    // Unknown fields are written after the known ones, keeping bytes this class could not
    // interpret in the output.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo step by step; any field added there must be counted here too, or
    // length-prefixed output will be wrong.
    int size = 0;
    if (WearableArm != 0) {
      // One byte for the tag plus the varint length; for example, WearableArm 300 takes 2 varint
      // bytes, so this adds 3, while a value up to 127 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WearableArm);
    }
    if (MinFlickPeak != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFlickPeak);
    }
    if (MinFlickSamples != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFlickSamples);
    }
    if (MaxDuration != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxDuration);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmi2WristGestConfigPB other) {
    // A null source is ignored rather than throwing, and the target is left as it was.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite; for example, target MinFlickPeak 5 merged with source
    // MinFlickPeak 0 stays 5, while source 7 replaces it with 7.
    if (other.WearableArm != 0) {
      WearableArm = other.WearableArm;
    }
    if (other.MinFlickPeak != 0) {
      MinFlickPeak = other.MinFlickPeak;
    }
    if (other.MinFlickSamples != 0) {
      MinFlickSamples = other.MinFlickSamples;
    }
    if (other.MaxDuration != 0) {
      MaxDuration = other.MaxDuration;
    }
    // Appends the source's unknown fields to this instance's set; the helper returns the set to
    // keep, which may be newly created if this set was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads the message body from the stream by calling back into InternalMergeFrom; existing
    // values are merged into, not cleared first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; a field that repeats
    // replaces the earlier value, so the last one read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including a known field number with an unexpected wire type such
          // as tag 9 for field 1 as fixed64, is stored in the unknown fields instead of being
          // decoded.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 8 is field 1 as a varint; the value read is assigned even when it is 0, unlike
        // MergeFrom(other), which skips zeros.
        case 8: {
          WearableArm = input.ReadUInt32();
          break;
        }
        case 16: {
          MinFlickPeak = input.ReadUInt32();
          break;
        }
        case 24: {
          MinFlickSamples = input.ReadUInt32();
          break;
        }
        case 32: {
          MaxDuration = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message with six uint fields numbered 1 to 6, each encoded as a varint; it follows the same
/// read, write, merge and equality rules as Bmi2WristGestConfigPB.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class Bmi2WristWearWakeUpConfigPB : pb::IMessage<Bmi2WristWearWakeUpConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser for this type; each parse starts from a fresh empty instance built by the
  /// factory.
  /// </summary>
  private static readonly pb::MessageParser<Bmi2WristWearWakeUpConfigPB> _parser = new pb::MessageParser<Bmi2WristWearWakeUpConfigPB>(() => new Bmi2WristWearWakeUpConfigPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmi2WristWearWakeUpConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Descriptor taken by position from the same reflection file as Bmi2WristGestConfigPB, one
    // position further along the message list.
    get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[41]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristWearWakeUpConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristWearWakeUpConfigPB(Bmi2WristWearWakeUpConfigPB other) : this() {
    // All six uint values are copied by value, so later writes to either instance stay local to
    // it.
    minAngleFocus_ = other.minAngleFocus_;
    minAngleNonfocus_ = other.minAngleNonfocus_;
    maxTiltLr_ = other.maxTiltLr_;
    maxTiltLl_ = other.maxTiltLl_;
    maxTiltPd_ = other.maxTiltPd_;
    maxTiltPu_ = other.maxTiltPu_;
    // The unknown-field set is cloned, not shared, so later merges into the copy do not reach the
    // original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmi2WristWearWakeUpConfigPB Clone() {
    return new Bmi2WristWearWakeUpConfigPB(this);
  }

  /// <summary>Field number for the "min_angle_focus" field.</summary>
  public const int MinAngleFocusFieldNumber = 1;
  /// <summary>
  /// Holds the value of field 1; the default zero is treated as unset by writing, hashing and
  /// merging.
  /// </summary>
  private uint minAngleFocus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MinAngleFocus {
    get { return minAngleFocus_; }
    set {
      minAngleFocus_ = value;
    }
  }

  /// <summary>Field number for the "min_angle_nonfocus" field.</summary>
  public const int MinAngleNonfocusFieldNumber = 2;
  private uint minAngleNonfocus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MinAngleNonfocus {
    get { return minAngleNonfocus_; }
    set {
      minAngleNonfocus_ = value;
    }
  }

  /// <summary>Field number for the "max_tilt_lr" field.</summary>
  public const int MaxTiltLrFieldNumber = 3;
  private uint maxTiltLr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MaxTiltLr {
    get { return maxTiltLr_; }
    set {
      maxTiltLr_ = value;
    }
  }

  /// <summary>Field number for the "max_tilt_ll" field.</summary>
  public const int MaxTiltLlFieldNumber = 4;
  private uint maxTiltLl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MaxTiltLl {
    get { return maxTiltLl_; }
    set {
      maxTiltLl_ = value;
    }
  }

  /// <summary>Field number for the "max_tilt_pd" field.</summary>
  public const int MaxTiltPdFieldNumber = 5;
  private uint maxTiltPd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MaxTiltPd {
    get { return maxTiltPd_; }
    set {
      maxTiltPd_ = value;
    }
  }

  /// <summary>Field number for the "max_tilt_pu" field.</summary>
  public const int MaxTiltPuFieldNumber = 6;
  private uint maxTiltPu_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint MaxTiltPu {
    get { return maxTiltPu_; }
    set {
      maxTiltPu_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // A non-matching type or null turns into null through as, which the typed Equals rejects.
    return Equals(other as Bmi2WristWearWakeUpConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmi2WristWearWakeUpConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Six field checks run in order and stop at the first mismatch; for example, instances that
    // differ only in MaxTiltPu are found unequal at the last check.
    if (MinAngleFocus != other.MinAngleFocus) return false;
    if (MinAngleNonfocus != other.MinAngleNonfocus) return false;
    if (MaxTiltLr != other.MaxTiltLr) return false;
    if (MaxTiltLl != other.MaxTiltLl) return false;
    if (MaxTiltPd != other.MaxTiltPd) return false;
    if (MaxTiltPu != other.MaxTiltPu) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // XOR of the nonzero field values seeded with 1; for example, MinAngleFocus 6 and MaxTiltPd 9
    // give 1 ^ 6 ^ 9 = 14.
    int hash = 1;
    if (MinAngleFocus != 0) hash ^= MinAngleFocus.GetHashCode();
    if (MinAngleNonfocus != 0) hash ^= MinAngleNonfocus.GetHashCode();
    if (MaxTiltLr != 0) hash ^= MaxTiltLr.GetHashCode();
    if (MaxTiltLl != 0) hash ^= MaxTiltLl.GetHashCode();
    if (MaxTiltPd != 0) hash ^= MaxTiltPd.GetHashCode();
    if (MaxTiltPu != 0) hash ^= MaxTiltPu.GetHashCode();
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
    // Fields go out in ascending number and zeros are omitted; for example, only MaxTiltPd set to
    // 10 produces the two bytes 40 and 10.
    if (MinAngleFocus != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MinAngleFocus);
    }
    if (MinAngleNonfocus != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MinAngleNonfocus);
    }
    if (MaxTiltLr != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MaxTiltLr);
    }
    if (MaxTiltLl != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(MaxTiltLl);
    }
    if (MaxTiltPd != 0) {
      // Tag 40 is (field 5 << 3) | 0, and tag 48 below is (field 6 << 3) | 0; both mark varint
      // values.
      output.WriteRawTag(40);
      output.WriteUInt32(MaxTiltPd);
    }
    if (MaxTiltPu != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(MaxTiltPu);
    }
    // Unrecognized bytes read earlier are appended after the known fields so they are not lost
    // when the message is written again.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must give the exact byte count InternalWriteTo produces; each nonzero field costs a 1-byte
    // tag plus its varint length.
    int size = 0;
    if (MinAngleFocus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinAngleFocus);
    }
    if (MinAngleNonfocus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinAngleNonfocus);
    }
    if (MaxTiltLr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTiltLr);
    }
    if (MaxTiltLl != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTiltLl);
    }
    if (MaxTiltPd != 0) {
      // For example, MaxTiltPd 200 needs a 2-byte varint, so this adds 3; a full uint32 value
      // needs 5 varint bytes, for 6 in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTiltPd);
    }
    if (MaxTiltPu != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTiltPu);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmi2WristWearWakeUpConfigPB other) {
    // Merging from null leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // A zero in the source never clears a nonzero target value, so a merge can only set or replace
    // fields, never reset them to zero.
    if (other.MinAngleFocus != 0) {
      MinAngleFocus = other.MinAngleFocus;
    }
    if (other.MinAngleNonfocus != 0) {
      MinAngleNonfocus = other.MinAngleNonfocus;
    }
    if (other.MaxTiltLr != 0) {
      MaxTiltLr = other.MaxTiltLr;
    }
    if (other.MaxTiltLl != 0) {
      MaxTiltLl = other.MaxTiltLl;
    }
    if (other.MaxTiltPd != 0) {
      MaxTiltPd = other.MaxTiltPd;
    }
    if (other.MaxTiltPu != 0) {
      MaxTiltPu = other.MaxTiltPu;
    }
    // Adds the source's unknown fields to this instance's set; a null set on both sides stays
    // null.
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
    // Reads tags until ReadTag returns 0 at the end of the input; a field read twice keeps the
    // later value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags outside the six handled below, including any wire type other than varint for these
        // field numbers, are kept as unknown fields.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          MinAngleFocus = input.ReadUInt32();
          break;
        }
        case 16: {
          MinAngleNonfocus = input.ReadUInt32();
          break;
        }
        case 24: {
          MaxTiltLr = input.ReadUInt32();
          break;
        }
        case 32: {
          MaxTiltLl = input.ReadUInt32();
          break;
        }
        // Tag 40 selects field 5, MaxTiltPd, read as a varint.
        case 40: {
          MaxTiltPd = input.ReadUInt32();
          break;
        }
        // Tag 48 selects field 6, MaxTiltPu, read as a varint.
        case 48: {
          MaxTiltPu = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
