/*
 * Holds ten unsigned-integer wrist gesture settings as a protobuf message and converts them to and
 * from the protobuf binary wire format. Values arrive through the property setters, through
 * MergeFrom from another instance, or by parsing through Parser or MergeFrom(CodedInputStream),
 * which hands off to InternalMergeFrom. Output goes through WriteTo into InternalWriteTo, and
 * CalculateSize returns the matching byte count. Each of the ten fields follows proto3 rules: zero
 * is the default, and a zero field is not written, hashed or merged over an existing value. Fields
 * with unrecognised tags are kept in _unknownFields, which is copied, compared, hashed, merged and
 * written along with the known fields, so they survive a round trip.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#pragma warning disable 1591, 0612, 3021, 8981

  /// <summary>
  ///  BMI2 extended sensor wrist gesture recognition feature configuration structure
  /// </summary>
  public sealed class Bmi2WristGestureConfigPB : pb::IMessage<Bmi2WristGestureConfigPB>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single static parser serves all parse calls. It builds each result as an empty instance
    /// through the parameterless constructor and then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<Bmi2WristGestureConfigPB> _parser = new pb::MessageParser<Bmi2WristGestureConfigPB>(() => new Bmi2WristGestureConfigPB());
    /// <summary>
    /// Holds fields read from input whose tags the switch in InternalMergeFrom does not match. It
    /// stays null until such a field arrives, which is why hashing, sizing and writing all check
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Bmi2WristGestureConfigPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the file-level descriptor's message list, so
      // this index has to match where this message sits in that list.
      get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The IMessage view returns the same static descriptor, so reflection through the interface
      // sees the same metadata as the static property.
      get { return Descriptor; }
    }

    /// <summary>
    ///  Constructor
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bmi2WristGestureConfigPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bmi2WristGestureConfigPB(Bmi2WristGestureConfigPB other) : this() {
      // Every known field is a uint, so plain assignment gives the copy its own values.
      minFlickPeakYThreshold_ = other.minFlickPeakYThreshold_;
      minFlickPeakZThreshold_ = other.minFlickPeakZThreshold_;
      gravityBoundsXPos_ = other.gravityBoundsXPos_;
      gravityBoundsXNeg_ = other.gravityBoundsXNeg_;
      gravityBoundsYNeg_ = other.gravityBoundsYNeg_;
      gravityBoundsZNeg_ = other.gravityBoundsZNeg_;
      flickPeakDecayCoeff_ = other.flickPeakDecayCoeff_;
      lpMeanFilterCoeff_ = other.lpMeanFilterCoeff_;
      maxDurationJigglePeaks_ = other.maxDurationJigglePeaks_;
      devicePosition_ = other.devicePosition_;
      // The unknown-field set is cloned rather than shared, so merging into the copy later does
      // not change the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bmi2WristGestureConfigPB Clone() {
      // The result compares equal to this instance under Equals, but later changes to either one
      // leave the other untouched.
      return new Bmi2WristGestureConfigPB(this);
    }

    /// <summary>
    /// The field numbers 1 to 10 become wire tags as field number times 8 plus wire type 0
    /// (varint). For example, field 1 gives tag 8 and field 10 gives tag 80, which are the
    /// constants in InternalWriteTo and InternalMergeFrom.
    /// </summary>
    public const int MinFlickPeakYThresholdFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the proto3 default, which serialization treats the same as never having been
    /// set.
    /// </summary>
    private uint minFlickPeakYThreshold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MinFlickPeakYThreshold {
      get { return minFlickPeakYThreshold_; }
      // The setter stores any uint without a range check. Once serialized, a stored 0 cannot be
      // told apart from an unset field.
      set {
        minFlickPeakYThreshold_ = value;
      }
    }

    public const int MinFlickPeakZThresholdFieldNumber = 2;
    private uint minFlickPeakZThreshold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MinFlickPeakZThreshold {
      get { return minFlickPeakZThreshold_; }
      set {
        minFlickPeakZThreshold_ = value;
      }
    }

    public const int GravityBoundsXPosFieldNumber = 3;
    private uint gravityBoundsXPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GravityBoundsXPos {
      get { return gravityBoundsXPos_; }
      set {
        gravityBoundsXPos_ = value;
      }
    }

    public const int GravityBoundsXNegFieldNumber = 4;
    private uint gravityBoundsXNeg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GravityBoundsXNeg {
      get { return gravityBoundsXNeg_; }
      set {
        gravityBoundsXNeg_ = value;
      }
    }

    public const int GravityBoundsYNegFieldNumber = 5;
    private uint gravityBoundsYNeg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GravityBoundsYNeg {
      get { return gravityBoundsYNeg_; }
      set {
        gravityBoundsYNeg_ = value;
      }
    }

    public const int GravityBoundsZNegFieldNumber = 6;
    private uint gravityBoundsZNeg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GravityBoundsZNeg {
      get { return gravityBoundsZNeg_; }
      set {
        gravityBoundsZNeg_ = value;
      }
    }

    public const int FlickPeakDecayCoeffFieldNumber = 7;
    private uint flickPeakDecayCoeff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FlickPeakDecayCoeff {
      get { return flickPeakDecayCoeff_; }
      set {
        flickPeakDecayCoeff_ = value;
      }
    }

    public const int LpMeanFilterCoeffFieldNumber = 8;
    private uint lpMeanFilterCoeff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LpMeanFilterCoeff {
      get { return lpMeanFilterCoeff_; }
      set {
        lpMeanFilterCoeff_ = value;
      }
    }

    public const int MaxDurationJigglePeaksFieldNumber = 9;
    private uint maxDurationJigglePeaks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxDurationJigglePeaks {
      get { return maxDurationJigglePeaks_; }
      set {
        maxDurationJigglePeaks_ = value;
      }
    }

    public const int DevicePositionFieldNumber = 10;
    private uint devicePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DevicePosition {
      get { return devicePosition_; }
      set {
        devicePosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for a null argument or for any other type, and the typed
      // overload then returns false.
      return Equals(other as Bmi2WristGestureConfigPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Bmi2WristGestureConfigPB other) {
      // A null argument returns false, and the same reference returns true without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one, returning false at the first mismatch. Zero values are
      // compared like any other value here, unlike hashing and writing, which skip them.
      if (MinFlickPeakYThreshold != other.MinFlickPeakYThreshold) return false;
      if (MinFlickPeakZThreshold != other.MinFlickPeakZThreshold) return false;
      if (GravityBoundsXPos != other.GravityBoundsXPos) return false;
      if (GravityBoundsXNeg != other.GravityBoundsXNeg) return false;
      if (GravityBoundsYNeg != other.GravityBoundsYNeg) return false;
      if (GravityBoundsZNeg != other.GravityBoundsZNeg) return false;
      if (FlickPeakDecayCoeff != other.FlickPeakDecayCoeff) return false;
      if (LpMeanFilterCoeff != other.LpMeanFilterCoeff) return false;
      if (MaxDurationJigglePeaks != other.MaxDurationJigglePeaks) return false;
      if (DevicePosition != other.DevicePosition) return false;
      // The static object.Equals treats two null unknown-field sets as equal. A null set against a
      // non-null one counts as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each nonzero field, so a default instance
      // hashes to 1. Equal values in two fields cancel out: for example, both thresholds set to 5
      // give 1 ^ 5 ^ 5 = 1, the same as an empty message. Equal instances still always hash alike,
      // and Equals separates the ones that collide.
      int hash = 1;
      if (MinFlickPeakYThreshold != 0) hash ^= MinFlickPeakYThreshold.GetHashCode();
      if (MinFlickPeakZThreshold != 0) hash ^= MinFlickPeakZThreshold.GetHashCode();
      if (GravityBoundsXPos != 0) hash ^= GravityBoundsXPos.GetHashCode();
      if (GravityBoundsXNeg != 0) hash ^= GravityBoundsXNeg.GetHashCode();
      if (GravityBoundsYNeg != 0) hash ^= GravityBoundsYNeg.GetHashCode();
      if (GravityBoundsZNeg != 0) hash ^= GravityBoundsZNeg.GetHashCode();
      if (FlickPeakDecayCoeff != 0) hash ^= FlickPeakDecayCoeff.GetHashCode();
      if (LpMeanFilterCoeff != 0) hash ^= LpMeanFilterCoeff.GetHashCode();
      if (MaxDurationJigglePeaks != 0) hash ^= MaxDurationJigglePeaks.GetHashCode();
      if (DevicePosition != 0) hash ^= DevicePosition.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library takes the stream and calls back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number, each as a one-byte tag followed by a varint,
      // and zero fields are skipped. For example, MinFlickPeakYThreshold = 300 writes tag 8 and
      // then the varint bytes 0xAC 0x02, three bytes in total.
      if (MinFlickPeakYThreshold != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MinFlickPeakYThreshold);
      }
      if (MinFlickPeakZThreshold != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MinFlickPeakZThreshold);
      }
      if (GravityBoundsXPos != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GravityBoundsXPos);
      }
      if (GravityBoundsXNeg != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GravityBoundsXNeg);
      }
      if (GravityBoundsYNeg != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(GravityBoundsYNeg);
      }
      if (GravityBoundsZNeg != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GravityBoundsZNeg);
      }
      if (FlickPeakDecayCoeff != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(FlickPeakDecayCoeff);
      }
      if (LpMeanFilterCoeff != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(LpMeanFilterCoeff);
      }
      if (MaxDurationJigglePeaks != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(MaxDurationJigglePeaks);
      }
      if (DevicePosition != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(DevicePosition);
      }
      // Unknown fields are written after all known fields, whatever position they held in the
      // input they were read from.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must mirror InternalWriteTo exactly, or a buffer sized from it will not match the
      // bytes written. Each nonzero field costs one tag byte, since every tag here is below 128,
      // plus 1 to 5 varint bytes for the value. For example, 300 costs 1 + 2 = 3 bytes, and an
      // all-zero message with no unknown fields costs 0.
      int size = 0;
      if (MinFlickPeakYThreshold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFlickPeakYThreshold);
      }
      if (MinFlickPeakZThreshold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFlickPeakZThreshold);
      }
      if (GravityBoundsXPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GravityBoundsXPos);
      }
      if (GravityBoundsXNeg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GravityBoundsXNeg);
      }
      if (GravityBoundsYNeg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GravityBoundsYNeg);
      }
      if (GravityBoundsZNeg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GravityBoundsZNeg);
      }
      if (FlickPeakDecayCoeff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlickPeakDecayCoeff);
      }
      if (LpMeanFilterCoeff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LpMeanFilterCoeff);
      }
      if (MaxDurationJigglePeaks != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxDurationJigglePeaks);
      }
      if (DevicePosition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DevicePosition);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Bmi2WristGestureConfigPB other) {
      // A null source is ignored, and this instance is left unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so merging cannot reset a field to 0. For example,
      // if this instance has DevicePosition 3 and the source has 0, the value stays 3. Assign the
      // property directly to clear a field.
      if (other.MinFlickPeakYThreshold != 0) {
        MinFlickPeakYThreshold = other.MinFlickPeakYThreshold;
      }
      if (other.MinFlickPeakZThreshold != 0) {
        MinFlickPeakZThreshold = other.MinFlickPeakZThreshold;
      }
      if (other.GravityBoundsXPos != 0) {
        GravityBoundsXPos = other.GravityBoundsXPos;
      }
      if (other.GravityBoundsXNeg != 0) {
        GravityBoundsXNeg = other.GravityBoundsXNeg;
      }
      if (other.GravityBoundsYNeg != 0) {
        GravityBoundsYNeg = other.GravityBoundsYNeg;
      }
      if (other.GravityBoundsZNeg != 0) {
        GravityBoundsZNeg = other.GravityBoundsZNeg;
      }
      if (other.FlickPeakDecayCoeff != 0) {
        FlickPeakDecayCoeff = other.FlickPeakDecayCoeff;
      }
      if (other.LpMeanFilterCoeff != 0) {
        LpMeanFilterCoeff = other.LpMeanFilterCoeff;
      }
      if (other.MaxDurationJigglePeaks != 0) {
        MaxDurationJigglePeaks = other.MaxDurationJigglePeaks;
      }
      if (other.DevicePosition != 0) {
        DevicePosition = other.DevicePosition;
      }
      // The source's unknown fields are added to this instance's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads from the stream and calls InternalMergeFrom. Fields present in the input
      // replace current values, and fields absent from it keep theirs.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop runs until ReadTag returns 0, which marks the end of the input. A repeated tag
      // overwrites the earlier value, so the last one wins. Unlike MergeFrom(other), an explicit 0
      // in the input does overwrite. A known field number sent with another wire type, such as
      // field 1 as length-delimited (tag 10), falls to the default branch and is kept as an
      // unknown field.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unmatched tags are stored with their data rather than dropped, so writing the
            // message out again reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Each matched case reads exactly one varint value and assigns it through the
            // property, with the same unchecked setter as direct callers use.
            MinFlickPeakYThreshold = input.ReadUInt32();
            break;
          }
          case 16: {
            MinFlickPeakZThreshold = input.ReadUInt32();
            break;
          }
          case 24: {
            GravityBoundsXPos = input.ReadUInt32();
            break;
          }
          case 32: {
            GravityBoundsXNeg = input.ReadUInt32();
            break;
          }
          case 40: {
            GravityBoundsYNeg = input.ReadUInt32();
            break;
          }
          case 48: {
            GravityBoundsZNeg = input.ReadUInt32();
            break;
          }
          case 56: {
            FlickPeakDecayCoeff = input.ReadUInt32();
            break;
          }
          case 64: {
            LpMeanFilterCoeff = input.ReadUInt32();
            break;
          }
          case 72: {
            MaxDurationJigglePeaks = input.ReadUInt32();
            break;
          }
          case 80: {
            // Field 10 is the last known field, so any tag above 80 is routed to the default
            // branch and kept as an unknown field.
            DevicePosition = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

#pragma warning restore 1591, 0612, 3021, 8981
