/*
 * Holds one set of twenty-one unsigned integer settings as a Google.Protobuf message tied to entry
 * 20 of the Bmi3SensorConfigReflection descriptor, and converts it to and from the protobuf wire
 * format. Values come in through the property setters, the copy constructor, MergeFrom with
 * another instance, or parsing, where the library's ReadRawMessage calls InternalMergeFrom to
 * route each tag to a setter. On output, WriteTo hands the message to the library, which calls
 * InternalWriteTo, and CalculateSize must predict the exact byte count of that same encoding.
 * Every field follows the proto3 rule that zero means absent: zero values are never written, never
 * hashed and never copied by the instance overload of MergeFrom. Unrecognised tags are kept in
 * _unknownFields so they survive a read and re-write.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>
/// Being sealed, no subclass can change the encoding or equality below. Implementing IBufferMessage
/// lets the library's WriteRawMessage and ReadRawMessage call InternalWriteTo and InternalMergeFrom
/// directly.
/// </summary>
public sealed class Bmi3StepCounterConfigPB : pb::IMessage<Bmi3StepCounterConfigPB>, pb::IBufferMessage
{
    /// <summary>
    /// Stores tags read by InternalMergeFrom that match none of the 21 known tags, plus those
    /// merged in from another instance. It starts null, and GetHashCode, InternalWriteTo and
    /// CalculateSize each test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmi3StepCounterConfigPB> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 of the file descriptor's zero-based message list, so it must follow the order of
      // messages in the schema. A wrong index would make reflection and ToString describe another
      // message's fields.
      get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[20]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3StepCounterConfigPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3StepCounterConfigPB(Bmi3StepCounterConfigPB other) : this() {
      watermarkLevel_ = other.watermarkLevel_;
      resetCounter_ = other.resetCounter_;
      envMinDistUp_ = other.envMinDistUp_;
      envCoefUp_ = other.envCoefUp_;
      envMinDistDown_ = other.envMinDistDown_;
      envCoefDown_ = other.envCoefDown_;
      meanValDecay_ = other.meanValDecay_;
      meanStepDur_ = other.meanStepDur_;
      stepBufferSize_ = other.stepBufferSize_;
      filterCascadeEnabled_ = other.filterCascadeEnabled_;
      stepCounterIncrement_ = other.stepCounterIncrement_;
      peakDurationMinWalking_ = other.peakDurationMinWalking_;
      peakDurationMinRunning_ = other.peakDurationMinRunning_;
      activityDetectionFactor_ = other.activityDetectionFactor_;
      activityDetectionThres_ = other.activityDetectionThres_;
      stepDurationMax_ = other.stepDurationMax_;
      stepDurationWindow_ = other.stepDurationWindow_;
      stepDurationPpEnabled_ = other.stepDurationPpEnabled_;
      stepDurationThres_ = other.stepDurationThres_;
      meanCrossingPpEnabled_ = other.meanCrossingPpEnabled_;
      mcrThreshold_ = other.mcrThreshold_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3StepCounterConfigPB Clone() {
      return new Bmi3StepCounterConfigPB(this);
    }

    /// <summary>Field number for the "watermark_level" field.</summary>
    public const int WatermarkLevelFieldNumber = 1;
    /// <summary>
    /// Like every field below, this is a plain uint whose setter does no range check. Any value
    /// from 0 to 4294967295 is stored and encoded, and 0 cannot be told apart from "not set".
    /// </summary>
    private uint watermarkLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WatermarkLevel {
      get { return watermarkLevel_; }
      set {
        watermarkLevel_ = value;
      }
    }

    /// <summary>Field number for the "reset_counter" field.</summary>
    public const int ResetCounterFieldNumber = 2;
    private uint resetCounter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResetCounter {
      get { return resetCounter_; }
      set {
        resetCounter_ = value;
      }
    }

    /// <summary>Field number for the "env_min_dist_up" field.</summary>
    public const int EnvMinDistUpFieldNumber = 3;
    private uint envMinDistUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvMinDistUp {
      get { return envMinDistUp_; }
      set {
        envMinDistUp_ = value;
      }
    }

    /// <summary>Field number for the "env_coef_up" field.</summary>
    public const int EnvCoefUpFieldNumber = 4;
    private uint envCoefUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvCoefUp {
      get { return envCoefUp_; }
      set {
        envCoefUp_ = value;
      }
    }

    /// <summary>Field number for the "env_min_dist_down" field.</summary>
    public const int EnvMinDistDownFieldNumber = 5;
    private uint envMinDistDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvMinDistDown {
      get { return envMinDistDown_; }
      set {
        envMinDistDown_ = value;
      }
    }

    /// <summary>Field number for the "env_coef_down" field.</summary>
    public const int EnvCoefDownFieldNumber = 6;
    private uint envCoefDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EnvCoefDown {
      get { return envCoefDown_; }
      set {
        envCoefDown_ = value;
      }
    }

    /// <summary>Field number for the "mean_val_decay" field.</summary>
    public const int MeanValDecayFieldNumber = 7;
    private uint meanValDecay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MeanValDecay {
      get { return meanValDecay_; }
      set {
        meanValDecay_ = value;
      }
    }

    /// <summary>Field number for the "mean_step_dur" field.</summary>
    public const int MeanStepDurFieldNumber = 8;
    private uint meanStepDur_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MeanStepDur {
      get { return meanStepDur_; }
      set {
        meanStepDur_ = value;
      }
    }

    /// <summary>Field number for the "step_buffer_size" field.</summary>
    public const int StepBufferSizeFieldNumber = 9;
    private uint stepBufferSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepBufferSize {
      get { return stepBufferSize_; }
      set {
        stepBufferSize_ = value;
      }
    }

    /// <summary>Field number for the "filter_cascade_enabled" field.</summary>
    public const int FilterCascadeEnabledFieldNumber = 10;
    /// <summary>
    /// The name reads like a flag, but the type is uint. InternalWriteTo encodes any nonzero value
    /// as given, so 2 is written as 2 and is not turned into 1.
    /// </summary>
    private uint filterCascadeEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FilterCascadeEnabled {
      get { return filterCascadeEnabled_; }
      set {
        filterCascadeEnabled_ = value;
      }
    }

    /// <summary>Field number for the "step_counter_increment" field.</summary>
    public const int StepCounterIncrementFieldNumber = 11;
    private uint stepCounterIncrement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepCounterIncrement {
      get { return stepCounterIncrement_; }
      set {
        stepCounterIncrement_ = value;
      }
    }

    /// <summary>Field number for the "peak_duration_min_walking" field.</summary>
    public const int PeakDurationMinWalkingFieldNumber = 12;
    private uint peakDurationMinWalking_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PeakDurationMinWalking {
      get { return peakDurationMinWalking_; }
      set {
        peakDurationMinWalking_ = value;
      }
    }

    /// <summary>Field number for the "peak_duration_min_running" field.</summary>
    public const int PeakDurationMinRunningFieldNumber = 13;
    private uint peakDurationMinRunning_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PeakDurationMinRunning {
      get { return peakDurationMinRunning_; }
      set {
        peakDurationMinRunning_ = value;
      }
    }

    /// <summary>Field number for the "activity_detection_factor" field.</summary>
    public const int ActivityDetectionFactorFieldNumber = 14;
    private uint activityDetectionFactor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ActivityDetectionFactor {
      get { return activityDetectionFactor_; }
      set {
        activityDetectionFactor_ = value;
      }
    }

    /// <summary>Field number for the "activity_detection_thres" field.</summary>
    public const int ActivityDetectionThresFieldNumber = 15;
    private uint activityDetectionThres_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ActivityDetectionThres {
      get { return activityDetectionThres_; }
      set {
        activityDetectionThres_ = value;
      }
    }

    /// <summary>Field number for the "step_duration_max" field.</summary>
    public const int StepDurationMaxFieldNumber = 16;
    /// <summary>
    /// Field numbers 16 and above need a two-byte tag. That is why this field and the five after it
    /// use WriteRawTag with two bytes and add 2 rather than 1 in CalculateSize.
    /// </summary>
    private uint stepDurationMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepDurationMax {
      get { return stepDurationMax_; }
      set {
        stepDurationMax_ = value;
      }
    }

    /// <summary>Field number for the "step_duration_window" field.</summary>
    public const int StepDurationWindowFieldNumber = 17;
    private uint stepDurationWindow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepDurationWindow {
      get { return stepDurationWindow_; }
      set {
        stepDurationWindow_ = value;
      }
    }

    /// <summary>Field number for the "step_duration_pp_enabled" field.</summary>
    public const int StepDurationPpEnabledFieldNumber = 18;
    private uint stepDurationPpEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepDurationPpEnabled {
      get { return stepDurationPpEnabled_; }
      set {
        stepDurationPpEnabled_ = value;
      }
    }

    /// <summary>Field number for the "step_duration_thres" field.</summary>
    public const int StepDurationThresFieldNumber = 19;
    private uint stepDurationThres_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepDurationThres {
      get { return stepDurationThres_; }
      set {
        stepDurationThres_ = value;
      }
    }

    /// <summary>Field number for the "mean_crossing_pp_enabled" field.</summary>
    public const int MeanCrossingPpEnabledFieldNumber = 20;
    private uint meanCrossingPpEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MeanCrossingPpEnabled {
      get { return meanCrossingPpEnabled_; }
      set {
        meanCrossingPpEnabled_ = value;
      }
    }

    /// <summary>Field number for the "mcr_threshold" field.</summary>
    public const int McrThresholdFieldNumber = 21;
    private uint mcrThreshold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint McrThreshold {
      get { return mcrThreshold_; }
      set {
        mcrThreshold_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Bmi3StepCounterConfigPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmi3StepCounterConfigPB other) {
      // A null other is never equal, not even to a default instance whose fields are all zero.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Returns true for x.Equals(x) without comparing the 21 fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in field-number order, and the first mismatch returns false.
      if (WatermarkLevel != other.WatermarkLevel) return false;
      if (ResetCounter != other.ResetCounter) return false;
      if (EnvMinDistUp != other.EnvMinDistUp) return false;
      if (EnvCoefUp != other.EnvCoefUp) return false;
      if (EnvMinDistDown != other.EnvMinDistDown) return false;
      if (EnvCoefDown != other.EnvCoefDown) return false;
      if (MeanValDecay != other.MeanValDecay) return false;
      if (MeanStepDur != other.MeanStepDur) return false;
      if (StepBufferSize != other.StepBufferSize) return false;
      if (FilterCascadeEnabled != other.FilterCascadeEnabled) return false;
      if (StepCounterIncrement != other.StepCounterIncrement) return false;
      if (PeakDurationMinWalking != other.PeakDurationMinWalking) return false;
      if (PeakDurationMinRunning != other.PeakDurationMinRunning) return false;
      if (ActivityDetectionFactor != other.ActivityDetectionFactor) return false;
      if (ActivityDetectionThres != other.ActivityDetectionThres) return false;
      if (StepDurationMax != other.StepDurationMax) return false;
      if (StepDurationWindow != other.StepDurationWindow) return false;
      if (StepDurationPpEnabled != other.StepDurationPpEnabled) return false;
      if (StepDurationThres != other.StepDurationThres) return false;
      if (MeanCrossingPpEnabled != other.MeanCrossingPpEnabled) return false;
      if (McrThreshold != other.McrThreshold) return false;
      // Unknown fields count too: two instances with identical known values differ if one kept an
      // unrecognised tag that the other lacks. The static object.Equals returns true when both
      // sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field, so a zero field leaves the hash
      // unchanged, which matches Equals treating zero and absent alike. Because uint.GetHashCode
      // returns the value itself, WatermarkLevel = 5 with ResetCounter = 5 gives 1 ^ 5 ^ 5 = 1,
      // the same hash as an empty message. Equal hashes therefore do not imply equal instances.
      int hash = 1;
      if (WatermarkLevel != 0) hash ^= WatermarkLevel.GetHashCode();
      if (ResetCounter != 0) hash ^= ResetCounter.GetHashCode();
      if (EnvMinDistUp != 0) hash ^= EnvMinDistUp.GetHashCode();
      if (EnvCoefUp != 0) hash ^= EnvCoefUp.GetHashCode();
      if (EnvMinDistDown != 0) hash ^= EnvMinDistDown.GetHashCode();
      if (EnvCoefDown != 0) hash ^= EnvCoefDown.GetHashCode();
      if (MeanValDecay != 0) hash ^= MeanValDecay.GetHashCode();
      if (MeanStepDur != 0) hash ^= MeanStepDur.GetHashCode();
      if (StepBufferSize != 0) hash ^= StepBufferSize.GetHashCode();
      if (FilterCascadeEnabled != 0) hash ^= FilterCascadeEnabled.GetHashCode();
      if (StepCounterIncrement != 0) hash ^= StepCounterIncrement.GetHashCode();
      if (PeakDurationMinWalking != 0) hash ^= PeakDurationMinWalking.GetHashCode();
      if (PeakDurationMinRunning != 0) hash ^= PeakDurationMinRunning.GetHashCode();
      if (ActivityDetectionFactor != 0) hash ^= ActivityDetectionFactor.GetHashCode();
      if (ActivityDetectionThres != 0) hash ^= ActivityDetectionThres.GetHashCode();
      if (StepDurationMax != 0) hash ^= StepDurationMax.GetHashCode();
      if (StepDurationWindow != 0) hash ^= StepDurationWindow.GetHashCode();
      if (StepDurationPpEnabled != 0) hash ^= StepDurationPpEnabled.GetHashCode();
      if (StepDurationThres != 0) hash ^= StepDurationThres.GetHashCode();
      if (MeanCrossingPpEnabled != 0) hash ^= MeanCrossingPpEnabled.GetHashCode();
      if (McrThreshold != 0) hash ^= McrThreshold.GetHashCode();
      // Only a non-null set adds to the hash, so an instance with no unknown tags hashes on its
      // known fields alone.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds the text from Descriptor through JsonFormatter.ToDiagnosticString, so the names
      // shown come from the schema, not from this class's property names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the library, which calls InternalWriteTo below with a write context
      // over the output stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (WatermarkLevel != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(WatermarkLevel);
      }
      if (ResetCounter != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ResetCounter);
      }
      if (EnvMinDistUp != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(EnvMinDistUp);
      }
      if (EnvCoefUp != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(EnvCoefUp);
      }
      if (EnvMinDistDown != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(EnvMinDistDown);
      }
      if (EnvCoefDown != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(EnvCoefDown);
      }
      if (MeanValDecay != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(MeanValDecay);
      }
      if (MeanStepDur != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(MeanStepDur);
      }
      if (StepBufferSize != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(StepBufferSize);
      }
      if (FilterCascadeEnabled != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(FilterCascadeEnabled);
      }
      if (StepCounterIncrement != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(StepCounterIncrement);
      }
      if (PeakDurationMinWalking != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(PeakDurationMinWalking);
      }
      if (PeakDurationMinRunning != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(PeakDurationMinRunning);
      }
      if (ActivityDetectionFactor != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(ActivityDetectionFactor);
      }
      if (ActivityDetectionThres != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(ActivityDetectionThres);
      }
      if (StepDurationMax != 0) {
        // Field 16 gives tag 16 << 3 = 128, which no longer fits in seven bits, so its varint
        // takes two bytes: 128 (low seven bits zero, with the continuation bit set), then 1. Field
        // 21 follows the same pattern: 168 has low bits 40, so the first byte is 40 | 0x80 = 168,
        // then 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(StepDurationMax);
      }
      if (StepDurationWindow != 0) {
        output.WriteRawTag(136, 1);
        output.WriteUInt32(StepDurationWindow);
      }
      if (StepDurationPpEnabled != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(StepDurationPpEnabled);
      }
      if (StepDurationThres != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(StepDurationThres);
      }
      if (MeanCrossingPpEnabled != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(MeanCrossingPpEnabled);
      }
      if (McrThreshold != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(McrThreshold);
      }
      // Appended after the known fields. CalculateSize counts these bytes too, so the two methods
      // must stay in step.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WatermarkLevel != 0) {
        // The 1 is the tag byte for fields 1 to 15, whose tags (8 through 120) each fit in a
        // single byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WatermarkLevel);
      }
      if (ResetCounter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResetCounter);
      }
      if (EnvMinDistUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnvMinDistUp);
      }
      if (EnvCoefUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnvCoefUp);
      }
      if (EnvMinDistDown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnvMinDistDown);
      }
      if (EnvCoefDown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnvCoefDown);
      }
      if (MeanValDecay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MeanValDecay);
      }
      if (MeanStepDur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MeanStepDur);
      }
      if (StepBufferSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StepBufferSize);
      }
      if (FilterCascadeEnabled != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FilterCascadeEnabled);
      }
      if (StepCounterIncrement != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StepCounterIncrement);
      }
      if (PeakDurationMinWalking != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PeakDurationMinWalking);
      }
      if (PeakDurationMinRunning != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PeakDurationMinRunning);
      }
      if (ActivityDetectionFactor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActivityDetectionFactor);
      }
      if (ActivityDetectionThres != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActivityDetectionThres);
      }
      if (StepDurationMax != 0) {
        // This 2 matches the two-byte tag written by WriteRawTag(128, 1). Changing one without the
        // other breaks the size contract.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(StepDurationMax);
      }
      if (StepDurationWindow != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(StepDurationWindow);
      }
      if (StepDurationPpEnabled != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(StepDurationPpEnabled);
      }
      if (StepDurationThres != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(StepDurationThres);
      }
      if (MeanCrossingPpEnabled != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MeanCrossingPpEnabled);
      }
      if (McrThreshold != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(McrThreshold);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmi3StepCounterConfigPB other) {
      // A null other does nothing rather than throwing.
      if (other == null) {
        return;
      }
      if (other.WatermarkLevel != 0) {
        WatermarkLevel = other.WatermarkLevel;
      }
      if (other.ResetCounter != 0) {
        ResetCounter = other.ResetCounter;
      }
      if (other.EnvMinDistUp != 0) {
        EnvMinDistUp = other.EnvMinDistUp;
      }
      if (other.EnvCoefUp != 0) {
        EnvCoefUp = other.EnvCoefUp;
      }
      if (other.EnvMinDistDown != 0) {
        EnvMinDistDown = other.EnvMinDistDown;
      }
      if (other.EnvCoefDown != 0) {
        EnvCoefDown = other.EnvCoefDown;
      }
      if (other.MeanValDecay != 0) {
        MeanValDecay = other.MeanValDecay;
      }
      if (other.MeanStepDur != 0) {
        MeanStepDur = other.MeanStepDur;
      }
      if (other.StepBufferSize != 0) {
        StepBufferSize = other.StepBufferSize;
      }
      if (other.FilterCascadeEnabled != 0) {
        FilterCascadeEnabled = other.FilterCascadeEnabled;
      }
      if (other.StepCounterIncrement != 0) {
        StepCounterIncrement = other.StepCounterIncrement;
      }
      if (other.PeakDurationMinWalking != 0) {
        PeakDurationMinWalking = other.PeakDurationMinWalking;
      }
      if (other.PeakDurationMinRunning != 0) {
        PeakDurationMinRunning = other.PeakDurationMinRunning;
      }
      if (other.ActivityDetectionFactor != 0) {
        ActivityDetectionFactor = other.ActivityDetectionFactor;
      }
      if (other.ActivityDetectionThres != 0) {
        ActivityDetectionThres = other.ActivityDetectionThres;
      }
      if (other.StepDurationMax != 0) {
        StepDurationMax = other.StepDurationMax;
      }
      if (other.StepDurationWindow != 0) {
        StepDurationWindow = other.StepDurationWindow;
      }
      if (other.StepDurationPpEnabled != 0) {
        StepDurationPpEnabled = other.StepDurationPpEnabled;
      }
      if (other.StepDurationThres != 0) {
        StepDurationThres = other.StepDurationThres;
      }
      if (other.MeanCrossingPpEnabled != 0) {
        MeanCrossingPpEnabled = other.MeanCrossingPpEnabled;
      }
      if (other.McrThreshold != 0) {
        McrThreshold = other.McrThreshold;
      }
      // Combines both unknown-field sets and stores the result. This step runs even when every
      // known field of other is zero.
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
          // Any tag not listed below goes to _unknownFields, and the call also reads past that
          // field's value so the next ReadTag starts at a tag. This includes a known field number
          // sent with another wire type: field 1 as length-delimited is tag 10, not 8.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 is field 1 with wire type 0. Each case reads one varint as a uint32.
          case 8: {
            WatermarkLevel = input.ReadUInt32();
            break;
          }
          case 16: {
            ResetCounter = input.ReadUInt32();
            break;
          }
          case 24: {
            EnvMinDistUp = input.ReadUInt32();
            break;
          }
          case 32: {
            EnvCoefUp = input.ReadUInt32();
            break;
          }
          case 40: {
            EnvMinDistDown = input.ReadUInt32();
            break;
          }
          case 48: {
            EnvCoefDown = input.ReadUInt32();
            break;
          }
          case 56: {
            MeanValDecay = input.ReadUInt32();
            break;
          }
          case 64: {
            MeanStepDur = input.ReadUInt32();
            break;
          }
          case 72: {
            StepBufferSize = input.ReadUInt32();
            break;
          }
          case 80: {
            FilterCascadeEnabled = input.ReadUInt32();
            break;
          }
          case 88: {
            StepCounterIncrement = input.ReadUInt32();
            break;
          }
          case 96: {
            PeakDurationMinWalking = input.ReadUInt32();
            break;
          }
          case 104: {
            PeakDurationMinRunning = input.ReadUInt32();
            break;
          }
          case 112: {
            ActivityDetectionFactor = input.ReadUInt32();
            break;
          }
          case 120: {
            ActivityDetectionThres = input.ReadUInt32();
            break;
          }
          // Tag 128 is field 16. ReadTag returns the whole decoded varint, so the two bytes 128, 1
          // written by InternalWriteTo arrive here as the single value 128.
          case 128: {
            StepDurationMax = input.ReadUInt32();
            break;
          }
          case 136: {
            StepDurationWindow = input.ReadUInt32();
            break;
          }
          case 144: {
            StepDurationPpEnabled = input.ReadUInt32();
            break;
          }
          case 152: {
            StepDurationThres = input.ReadUInt32();
            break;
          }
          case 160: {
            MeanCrossingPpEnabled = input.ReadUInt32();
            break;
          }
          case 168: {
            McrThreshold = input.ReadUInt32();
            break;
          }
        }
      }
    }

  /// <summary>
  /// The factory gives Parser a fresh default instance for every parse, so each parse starts from
  /// the all-zero state set by the constructor and never touches an existing message.
  /// </summary>
  private static readonly pb::MessageParser<Bmi3StepCounterConfigPB> _parser = new pb::MessageParser<Bmi3StepCounterConfigPB>(() => new Bmi3StepCounterConfigPB());
}
