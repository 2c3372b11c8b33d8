/*
 * Defines three protocol buffer message classes, each a flat record of unsigned 32-bit settings
 * that can be parsed from and written to the protobuf wire format. Reading goes through the static
 * Parser or MergeFrom(CodedInputStream), which both end in the tag loop of InternalMergeFrom.
 * Writing goes through WriteTo, which ends in InternalWriteTo, and CalculateSize must predict
 * exactly the bytes that method emits. All three classes keep fields they do not recognise in an
 * unknown-field set and write them back after their own fields. Each takes its type descriptor by
 * position from the shared Bmi3SensorConfigReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Holds five uint32 settings numbered 1 to 5. A zero value counts as unset, so it is neither
/// written nor merged, and a parsed message cannot tell an explicit zero from an absent field.
/// </summary>
public sealed class Bmi3FlatConfigPB : pb::IMessage<Bmi3FlatConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared for the life of the program; the factory lambda gives each parse its own fresh
  /// instance, so parsing never alters a message the caller already holds.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3FlatConfigPB> _parser = new pb::MessageParser<Bmi3FlatConfigPB>(() => new Bmi3FlatConfigPB());
  /// <summary>
  /// Holds input fields whose tags match none of the cases in InternalMergeFrom. It stays null
  /// until such a field is seen, and Equals, GetHashCode, InternalWriteTo and CalculateSize each
  /// handle that null case.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3FlatConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position 24 in the shared descriptor's message list, so this
    // index must stay in step with the order of messages that descriptor holds. ToString's
    // JsonFormatter relies on it for field names.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FlatConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FlatConfigPB(Bmi3FlatConfigPB other) : this() {
    theta_ = other.theta_;
    blocking_ = other.blocking_;
    hysteresis_ = other.hysteresis_;
    holdTime_ = other.holdTime_;
    slopeThres_ = other.slopeThres_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3FlatConfigPB Clone() {
    // Delegates to the copy constructor, so Clone copies exactly the fields that constructor
    // lists.
    return new Bmi3FlatConfigPB(this);
  }

  /// <summary>Field number for the "theta" field.</summary>
  public const int ThetaFieldNumber = 1;
  /// <summary>
  /// Backing store for field 1; 0 is both its default and the value that means absent on the wire.
  /// </summary>
  private uint theta_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Theta {
    get { return theta_; }
    set {
      theta_ = value;
    }
  }

  /// <summary>Field number for the "blocking" field.</summary>
  public const int BlockingFieldNumber = 2;
  private uint blocking_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Blocking {
    get { return blocking_; }
    set {
      blocking_ = value;
    }
  }

  /// <summary>Field number for the "hysteresis" field.</summary>
  public const int HysteresisFieldNumber = 3;
  private uint hysteresis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Hysteresis {
    get { return hysteresis_; }
    set {
      hysteresis_ = value;
    }
  }

  /// <summary>Field number for the "hold_time" field.</summary>
  public const int HoldTimeFieldNumber = 4;
  private uint holdTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint HoldTime {
    get { return holdTime_; }
    set {
      holdTime_ = value;
    }
  }

  /// <summary>Field number for the "slope_thres" field.</summary>
  public const int SlopeThresFieldNumber = 5;
  private uint slopeThres_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SlopeThres {
    get { return slopeThres_; }
    set {
      slopeThres_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not this type, including null, becomes null through the as cast and so
    // compares unequal.
    return Equals(other as Bmi3FlatConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3FlatConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the settings in field-number order and returns on the first difference. Only when
    // all of them match do the unknown fields decide, through the static object.Equals, which
    // treats two null sets as equal.
    if (Theta != other.Theta) return false;
    if (Blocking != other.Blocking) return false;
    if (Hysteresis != other.Hysteresis) return false;
    if (HoldTime != other.HoldTime) return false;
    if (SlopeThres != other.SlopeThres) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each non-zero field. A message with all settings zero
    // and no unknown fields therefore hashes to 1. Equal messages get equal hashes because both
    // methods read the same fields.
    int hash = 1;
    if (Theta != 0) hash ^= Theta.GetHashCode();
    if (Blocking != 0) hash ^= Blocking.GetHashCode();
    if (Hysteresis != 0) hash ^= Hysteresis.GetHashCode();
    if (HoldTime != 0) hash ^= HoldTime.GetHashCode();
    if (SlopeThres != 0) hash ^= SlopeThres.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Gives a JSON rendering meant for logs and debugging, built from the descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands this message to the stream, which calls back into InternalWriteTo through the
    // IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each field is written only when non-zero, as a one-byte tag followed by a varint. The tag is
    // the field number shifted left three bits with wire type 0, so field 1 gives 8 and field 5
    // gives 5 << 3 = 40.
    if (Theta != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Theta);
    }
    if (Blocking != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Blocking);
    }
    if (Hysteresis != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Hysteresis);
    }
    if (HoldTime != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(HoldTime);
    }
    if (SlopeThres != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(SlopeThres);
    }
    // Unknown fields go last, so a message parsed and written again keeps those bytes, but they
    // come after the known fields rather than in their original place.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors InternalWriteTo field for field. Each non-zero field costs one tag byte plus its
    // varint length; for example, Theta = 300 takes 1 + 2 = 3 bytes, since 300 needs two 7-bit
    // groups. A change to which fields are written must be made in both methods.
    int size = 0;
    if (Theta != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Theta);
    }
    if (Blocking != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Blocking);
    }
    if (Hysteresis != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hysteresis);
    }
    if (HoldTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HoldTime);
    }
    if (SlopeThres != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SlopeThres);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3FlatConfigPB other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging cannot reset a setting to 0; assign the property
    // directly for that. For example, this.Theta = 7 with other.Theta = 0 leaves Theta at 7.
    if (other.Theta != 0) {
      Theta = other.Theta;
    }
    if (other.Blocking != 0) {
      Blocking = other.Blocking;
    }
    if (other.Hysteresis != 0) {
      Hysteresis = other.Hysteresis;
    }
    if (other.HoldTime != 0) {
      HoldTime = other.HoldTime;
    }
    if (other.SlopeThres != 0) {
      SlopeThres = other.SlopeThres;
    }
    // Combines both unknown-field sets, so fields this type cannot read survive the merge.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Runs the stream through InternalMergeFrom. Fields that are read are applied over the current
    // values; the message is not cleared first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that occurs more
    // than once is simply assigned again, so its last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed here goes to the unknown-field set instead of being dropped. That
          // includes a known field number sent with another wire type: field 1 as length-delimited
          // gives tag 1 << 3 | 2 = 10, not 8.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0); the later cases follow the same
          // rule up to 40 for field 5.
          case 8: {
            Theta = input.ReadUInt32();
            break;
          }
          case 16: {
            Blocking = input.ReadUInt32();
            break;
          }
          case 24: {
            Hysteresis = input.ReadUInt32();
            break;
          }
          case 32: {
            HoldTime = input.ReadUInt32();
            break;
          }
          case 40: {
            SlopeThres = input.ReadUInt32();
            break;
          }
      }
    }
  }
}

/// <summary>
/// Holds ten uint32 settings numbered 1 to 10, with the same zero-means-absent rule and the same
/// read and write paths as the five-field class.
/// </summary>
public sealed class Bmi3TapDetectorConfigPB : pb::IMessage<Bmi3TapDetectorConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser whose factory builds a fresh empty message for every parse.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3TapDetectorConfigPB> _parser = new pb::MessageParser<Bmi3TapDetectorConfigPB>(() => new Bmi3TapDetectorConfigPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3TapDetectorConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 25 in the shared descriptor's message list; it must match that list's order.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3TapDetectorConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3TapDetectorConfigPB(Bmi3TapDetectorConfigPB other) : this() {
    axisSel_ = other.axisSel_;
    waitForTimeout_ = other.waitForTimeout_;
    maxPeaksForTap_ = other.maxPeaksForTap_;
    mode_ = other.mode_;
    tapPeakThres_ = other.tapPeakThres_;
    maxGestDur_ = other.maxGestDur_;
    maxDurBetweenPeaks_ = other.maxDurBetweenPeaks_;
    tapShockSettlingDur_ = other.tapShockSettlingDur_;
    minQuiteDurBetweenTaps_ = other.minQuiteDurBetweenTaps_;
    quitetimeAfterGest_ = other.quitetimeAfterGest_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3TapDetectorConfigPB Clone() {
    // Returns an independent copy built by the copy constructor.
    return new Bmi3TapDetectorConfigPB(this);
  }

  /// <summary>Field number for the "axis_sel" field.</summary>
  public const int AxisSelFieldNumber = 1;
  /// <summary>
  /// Backing store for field 1; 0 means unset and is skipped when writing and merging.
  /// </summary>
  private uint axisSel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AxisSel {
    get { return axisSel_; }
    set {
      axisSel_ = value;
    }
  }

  /// <summary>Field number for the "wait_for_timeout" field.</summary>
  public const int WaitForTimeoutFieldNumber = 2;
  private uint waitForTimeout_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint WaitForTimeout {
    get { return waitForTimeout_; }
    set {
      waitForTimeout_ = value;
    }
  }

  /// <summary>Field number for the "max_peaks_for_tap" field.</summary>
  public const int MaxPeaksForTapFieldNumber = 3;
  private uint maxPeaksForTap_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxPeaksForTap {
    get { return maxPeaksForTap_; }
    set {
      maxPeaksForTap_ = value;
    }
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 4;
  private uint mode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Mode {
    get { return mode_; }
    set {
      mode_ = value;
    }
  }

  /// <summary>Field number for the "tap_peak_thres" field.</summary>
  public const int TapPeakThresFieldNumber = 5;
  private uint tapPeakThres_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TapPeakThres {
    get { return tapPeakThres_; }
    set {
      tapPeakThres_ = value;
    }
  }

  /// <summary>Field number for the "max_gest_dur" field.</summary>
  public const int MaxGestDurFieldNumber = 6;
  private uint maxGestDur_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxGestDur {
    get { return maxGestDur_; }
    set {
      maxGestDur_ = value;
    }
  }

  /// <summary>Field number for the "max_dur_between_peaks" field.</summary>
  public const int MaxDurBetweenPeaksFieldNumber = 7;
  private uint maxDurBetweenPeaks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxDurBetweenPeaks {
    get { return maxDurBetweenPeaks_; }
    set {
      maxDurBetweenPeaks_ = value;
    }
  }

  /// <summary>Field number for the "tap_shock_settling_dur" field.</summary>
  public const int TapShockSettlingDurFieldNumber = 8;
  private uint tapShockSettlingDur_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TapShockSettlingDur {
    get { return tapShockSettlingDur_; }
    set {
      tapShockSettlingDur_ = value;
    }
  }

  /// <summary>Field number for the "min_quite_dur_between_taps" field.</summary>
  public const int MinQuiteDurBetweenTapsFieldNumber = 9;
  private uint minQuiteDurBetweenTaps_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MinQuiteDurBetweenTaps {
    get { return minQuiteDurBetweenTaps_; }
    set {
      minQuiteDurBetweenTaps_ = value;
    }
  }

  /// <summary>Field number for the "quitetime_after_gest" field.</summary>
  public const int QuitetimeAfterGestFieldNumber = 10;
  private uint quitetimeAfterGest_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint QuitetimeAfterGest {
    get { return quitetimeAfterGest_; }
    set {
      quitetimeAfterGest_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Objects of any other type, and null, fail the as cast and compare unequal.
    return Equals(other as Bmi3TapDetectorConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3TapDetectorConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Returns false on the first setting that differs, checked in field-number order, before the
    // unknown fields are compared.
    if (AxisSel != other.AxisSel) return false;
    if (WaitForTimeout != other.WaitForTimeout) return false;
    if (MaxPeaksForTap != other.MaxPeaksForTap) return false;
    if (Mode != other.Mode) return false;
    if (TapPeakThres != other.TapPeakThres) return false;
    if (MaxGestDur != other.MaxGestDur) return false;
    if (MaxDurBetweenPeaks != other.MaxDurBetweenPeaks) return false;
    if (TapShockSettlingDur != other.TapShockSettlingDur) return false;
    if (MinQuiteDurBetweenTaps != other.MinQuiteDurBetweenTaps) return false;
    if (QuitetimeAfterGest != other.QuitetimeAfterGest) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the hashes of non-zero settings into a seed of 1, so zero settings leave the hash
    // unchanged.
    int hash = 1;
    if (AxisSel != 0) hash ^= AxisSel.GetHashCode();
    if (WaitForTimeout != 0) hash ^= WaitForTimeout.GetHashCode();
    if (MaxPeaksForTap != 0) hash ^= MaxPeaksForTap.GetHashCode();
    if (Mode != 0) hash ^= Mode.GetHashCode();
    if (TapPeakThres != 0) hash ^= TapPeakThres.GetHashCode();
    if (MaxGestDur != 0) hash ^= MaxGestDur.GetHashCode();
    if (MaxDurBetweenPeaks != 0) hash ^= MaxDurBetweenPeaks.GetHashCode();
    if (TapShockSettlingDur != 0) hash ^= TapShockSettlingDur.GetHashCode();
    if (MinQuiteDurBetweenTaps != 0) hash ^= MinQuiteDurBetweenTaps.GetHashCode();
    if (QuitetimeAfterGest != 0) hash ^= QuitetimeAfterGest.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a diagnostic JSON string through the descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The stream drives the write by calling back into InternalWriteTo.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order and only when non-zero. Field 10's tag is 10 << 3 =
    // 80, still below 128, so every tag in this class fits in the single byte that CalculateSize
    // counts.
    if (AxisSel != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(AxisSel);
    }
    if (WaitForTimeout != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(WaitForTimeout);
    }
    if (MaxPeaksForTap != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MaxPeaksForTap);
    }
    if (Mode != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Mode);
    }
    if (TapPeakThres != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(TapPeakThres);
    }
    if (MaxGestDur != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(MaxGestDur);
    }
    if (MaxDurBetweenPeaks != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(MaxDurBetweenPeaks);
    }
    if (TapShockSettlingDur != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(TapShockSettlingDur);
    }
    if (MinQuiteDurBetweenTaps != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(MinQuiteDurBetweenTaps);
    }
    if (QuitetimeAfterGest != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(QuitetimeAfterGest);
    }
    // Bytes for unrecognised fields follow all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each term is 1 tag byte plus a varint that grows from 1 byte for values up to 127 to 5 bytes
    // for values of 2^28 and above. For example, with only Mode = 200 set, the result is 1 + 2 =
    // 3.
    int size = 0;
    if (AxisSel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AxisSel);
    }
    if (WaitForTimeout != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WaitForTimeout);
    }
    if (MaxPeaksForTap != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxPeaksForTap);
    }
    if (Mode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mode);
    }
    if (TapPeakThres != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TapPeakThres);
    }
    if (MaxGestDur != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxGestDur);
    }
    if (MaxDurBetweenPeaks != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxDurBetweenPeaks);
    }
    if (TapShockSettlingDur != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TapShockSettlingDur);
    }
    if (MinQuiteDurBetweenTaps != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinQuiteDurBetweenTaps);
    }
    if (QuitetimeAfterGest != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QuitetimeAfterGest);
    }
    // Adds the exact length of the retained unknown bytes, so the total matches what
    // InternalWriteTo emits.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3TapDetectorConfigPB other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A zero in the source never overwrites a value here; only non-zero settings are copied
    // across.
    if (other.AxisSel != 0) {
      AxisSel = other.AxisSel;
    }
    if (other.WaitForTimeout != 0) {
      WaitForTimeout = other.WaitForTimeout;
    }
    if (other.MaxPeaksForTap != 0) {
      MaxPeaksForTap = other.MaxPeaksForTap;
    }
    if (other.Mode != 0) {
      Mode = other.Mode;
    }
    if (other.TapPeakThres != 0) {
      TapPeakThres = other.TapPeakThres;
    }
    if (other.MaxGestDur != 0) {
      MaxGestDur = other.MaxGestDur;
    }
    if (other.MaxDurBetweenPeaks != 0) {
      MaxDurBetweenPeaks = other.MaxDurBetweenPeaks;
    }
    if (other.TapShockSettlingDur != 0) {
      TapShockSettlingDur = other.TapShockSettlingDur;
    }
    if (other.MinQuiteDurBetweenTaps != 0) {
      MinQuiteDurBetweenTaps = other.MinQuiteDurBetweenTaps;
    }
    if (other.QuitetimeAfterGest != 0) {
      QuitetimeAfterGest = other.QuitetimeAfterGest;
    }
    // Keeps the unknown fields of both messages.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads from the stream into this instance through InternalMergeFrom, over whatever values it
    // already has.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0 at the end of the input; a repeated field takes its last
    // value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unlisted tags, such as a field number above 10 or a known number with a non-varint
          // wire type, are kept in the unknown-field set.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            AxisSel = input.ReadUInt32();
            break;
          }
          case 16: {
            WaitForTimeout = input.ReadUInt32();
            break;
          }
          case 24: {
            MaxPeaksForTap = input.ReadUInt32();
            break;
          }
          case 32: {
            Mode = input.ReadUInt32();
            break;
          }
          case 40: {
            TapPeakThres = input.ReadUInt32();
            break;
          }
          case 48: {
            MaxGestDur = input.ReadUInt32();
            break;
          }
          case 56: {
            MaxDurBetweenPeaks = input.ReadUInt32();
            break;
          }
          case 64: {
            TapShockSettlingDur = input.ReadUInt32();
            break;
          }
          case 72: {
            MinQuiteDurBetweenTaps = input.ReadUInt32();
            break;
          }
          // Tag 80 is field 10 with varint wire type, the highest tag this class reads.
          case 80: {
            QuitetimeAfterGest = input.ReadUInt32();
            break;
          }
      }
    }
  }
}

/// <summary>
/// Holds three uint32 settings numbered 1 to 3, following the same zero-means-absent rule and read
/// and write paths as the other two classes.
/// </summary>
public sealed class Bmi3AltAccelConfigPB : pb::IMessage<Bmi3AltAccelConfigPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser builds a new empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3AltAccelConfigPB> _parser = new pb::MessageParser<Bmi3AltAccelConfigPB>(() => new Bmi3AltAccelConfigPB());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmi3AltAccelConfigPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 26 in the shared descriptor's message list; it must follow that list's order.
    get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[26]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AltAccelConfigPB() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AltAccelConfigPB(Bmi3AltAccelConfigPB other) : this() {
    altAccOdr_ = other.altAccOdr_;
    altAccMode_ = other.altAccMode_;
    altAccAvgNum_ = other.altAccAvgNum_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmi3AltAccelConfigPB Clone() {
    return new Bmi3AltAccelConfigPB(this);
  }

  /// <summary>Field number for the "alt_acc_odr" field.</summary>
  public const int AltAccOdrFieldNumber = 1;
  private uint altAccOdr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AltAccOdr {
    get { return altAccOdr_; }
    set {
      altAccOdr_ = value;
    }
  }

  /// <summary>Field number for the "alt_acc_mode" field.</summary>
  public const int AltAccModeFieldNumber = 2;
  private uint altAccMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AltAccMode {
    get { return altAccMode_; }
    set {
      altAccMode_ = value;
    }
  }

  /// <summary>Field number for the "alt_acc_avg_num" field.</summary>
  public const int AltAccAvgNumFieldNumber = 3;
  private uint altAccAvgNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AltAccAvgNum {
    get { return altAccAvgNum_; }
    set {
      altAccAvgNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Null and objects of other types fail the as cast and compare unequal.
    return Equals(other as Bmi3AltAccelConfigPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmi3AltAccelConfigPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Checks the three settings in field-number order before the unknown fields.
    if (AltAccOdr != other.AltAccOdr) return false;
    if (AltAccMode != other.AltAccMode) return false;
    if (AltAccAvgNum != other.AltAccAvgNum) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Seeds with 1 and XORs in each non-zero setting's hash.
    int hash = 1;
    if (AltAccOdr != 0) hash ^= AltAccOdr.GetHashCode();
    if (AltAccMode != 0) hash ^= AltAccMode.GetHashCode();
    if (AltAccAvgNum != 0) hash ^= AltAccAvgNum.GetHashCode();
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
    // Writing goes through the stream, which calls InternalWriteTo.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each non-zero setting is written with tag field << 3, giving 8, 16 and 24.
    if (AltAccOdr != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(AltAccOdr);
    }
    if (AltAccMode != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(AltAccMode);
    }
    if (AltAccAvgNum != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(AltAccAvgNum);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // With all three settings equal to 1, each term is 1 + 1, so the result is 6; it must keep
    // matching InternalWriteTo.
    int size = 0;
    if (AltAccOdr != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AltAccOdr);
    }
    if (AltAccMode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AltAccMode);
    }
    if (AltAccAvgNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AltAccAvgNum);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmi3AltAccelConfigPB other) {
    // A null source changes nothing.
    if (other == null) {
      return;
    }
    // Zero in the source is treated as unset and never replaces a value here.
    if (other.AltAccOdr != 0) {
      AltAccOdr = other.AltAccOdr;
    }
    if (other.AltAccMode != 0) {
      AltAccMode = other.AltAccMode;
    }
    if (other.AltAccAvgNum != 0) {
      AltAccAvgNum = other.AltAccAvgNum;
    }
    // Unknown fields from both messages are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into this existing instance, so earlier values stay unless the input supplies new
    // ones.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Ends when ReadTag returns 0 at the end of the input; repeated tags overwrite earlier values.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags other than 8, 16 and 24 are stored as unknown fields rather than discarded.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            AltAccOdr = input.ReadUInt32();
            break;
          }
          case 16: {
            AltAccMode = input.ReadUInt32();
            break;
          }
          case 24: {
            AltAccAvgNum = input.ReadUInt32();
            break;
          }
      }
    }
  }
}

#endregion


#endregion Designer generated code
