/*
 * Defines two protocol buffer message classes: Bmi3MapIntPB with sixteen unsigned fields and
 * Bmi3ConfigVersionPB with five. Both convert between C# objects and the protobuf binary wire
 * format. Each class parses through its static Parser, which makes an empty instance and fills it
 * through InternalMergeFrom. That method reads tags until the input ends and keeps any
 * unrecognized field in _unknownFields. Writing goes from WriteTo to InternalWriteTo, which emits
 * only nonzero fields in field-number order and then any stored unknown fields; CalculateSize must
 * predict those bytes exactly. Zero stands for an absent field throughout: it is never written,
 * hashed or copied by MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
///underlying byte	axis0	axis1	axis2	axis3
///0	no motion out	x	-	-	-
///1	any motion out	x	-	-	-
///2	flat out	x	-	-	-
///3	orientation out	x	x	x	x
///4	step detector out	x	x	x	-
///5	step counter out	x	-	-	-
///6	sig motion out	x	-	-	-
///7	tilt out	x	-	-	-
///8	tap out	x	x	x	x
///9	i3c out	x	x	x	x
///10	error status	x	-	-	-
///11	tempDrdyInt	x	-	-	-
///12	gyrDrdyInt	x	-	-	-
///13	accDrdyInt	x	-	-	-
///14	fifoWatermarkInt	x	-	-	-
///15	fifoFullInt	x	-	-	-    static stream feature map
/// 
///0	flat out	x	-	-	-
///1	orientation out	x	x	-	-
///2	step detector out	x	-	-	-
///3	step counter out	x	-	-	-
///4	sig motion out	x	-	-	-    wrist wake str gest feature map
/// 
///0	no motion out	x	-	-	-
///1	any motion out	x	-	-	-
///2	flat out	x	-	-	-
///3	orientation out	x	x	x	x
///4	step detector out	x	x	x	-
///5	step counter out	x	-	-	-    no motion any motion static feature map
/// 
///0	no motion out	x	-	-	-
///1	any motion out	x	-	-	-
///2	flat out	x	-	-	-
///3	orientation out	x	x	x	x
///4	tilt out	x	-	-	-
///5	tap out	x	x	x	-    tilt tap gyro feature map
/// 
///0	no motion out	x	-	-	-
///1	any motion out	x	-	-	-
///2	flat out	x	-	-	-
///3	orientation out	x	x	x	x
///4	step detector out	x	x	x	-
///5	step counter out	x	-	-	-
///6	sig motion out	x	-	-	-
///7	tilt out	x	-	-	-
///8	tap out	x	x	x	-
///9	temp drdy int	x	-	-	-
///10	gyr drdy int	x	-	-	-
///11	acc drdy int	x	-	-	-
///12	fifo watermark int	x	-	-	-
///13	fifo full int	x	-	-	-    any one sensor only sens0x7f static stream feature map
/// 
///0	tap out	x	x	x	-    tilt tap acc feature map
/// 
///0	flat out	x	-	-	-
///1	orientation out	x	x	x	x
///2	step detector out	x	x	x	-
///3	step counter out	x	-	-	-
///4	sig motion out	x	-	-	-
///5	tilt out	x	-	-	-
///6	tap out	x	x	x	x
///7	i3c out	x	x	x	x    wrist wear algo feature map
/// 
///0	tap out	x	x	x	-    tap acc feature map
/// 
///0	tap out	x	x	x	x    tap gyro feature map
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class Bmi3MapIntPB : pb::IMessage<Bmi3MapIntPB>
    , pb::IBufferMessage
{
    /// <summary>
    /// The factory lambda supplies a fresh empty message for every parse, and parsing then fills it
    /// through InternalMergeFrom, so any field missing from the input keeps its default of 0.
    /// </summary>
    private static readonly pb::MessageParser<Bmi3MapIntPB> _parser = new pb::MessageParser<Bmi3MapIntPB>(() => new Bmi3MapIntPB());
    /// <summary>
    /// Holds fields from the input whose tags this class has no case for, and stays null until the
    /// first such field arrives. It is cloned, compared, hashed, sized and written back, so those
    /// fields survive a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmi3MapIntPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 33 of the reflection descriptor's message list. That
      // position must match this message's place in the schema, or descriptor-driven code such as
      // ToString would describe another message's fields.
      get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3MapIntPB() {
    }

    /// <summary>
    /// Copies each field from other. The sixteen values are plain uints, and the unknown-field set
    /// is cloned, so later changes to either message's unknown fields do not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3MapIntPB(Bmi3MapIntPB other) : this() {
      noMotionOut_ = other.noMotionOut_;
      anyMotionOut_ = other.anyMotionOut_;
      flatOut_ = other.flatOut_;
      orientationOut_ = other.orientationOut_;
      stepDetectorOut_ = other.stepDetectorOut_;
      stepCounterOut_ = other.stepCounterOut_;
      sigMotionOut_ = other.sigMotionOut_;
      tiltOut_ = other.tiltOut_;
      tapOut_ = other.tapOut_;
      i3COut_ = other.i3COut_;
      errStatus_ = other.errStatus_;
      tempDrdyInt_ = other.tempDrdyInt_;
      gyrDrdyInt_ = other.gyrDrdyInt_;
      accDrdyInt_ = other.accDrdyInt_;
      fifoWatermarkInt_ = other.fifoWatermarkInt_;
      fifoFullInt_ = other.fifoFullInt_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3MapIntPB Clone() {
      // Returns an independent copy built by the copy constructor, so setting a property on the
      // clone leaves this instance unchanged.
      return new Bmi3MapIntPB(this);
    }

    /// <summary>Field number for the "no_motion_out" field.</summary>
    public const int NoMotionOutFieldNumber = 1;
    /// <summary>
    /// Field 1 travels as a varint with tag 8, which is (1 &lt;&lt; 3) | 0 for wire type 0. Every
    /// later field follows the same rule, so field n uses tag n * 8. Setters accept any uint, and 0
    /// counts as not present.
    /// </summary>
    private uint noMotionOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NoMotionOut {
      get { return noMotionOut_; }
      set {
        noMotionOut_ = value;
      }
    }

    /// <summary>Field number for the "any_motion_out" field.</summary>
    public const int AnyMotionOutFieldNumber = 2;
    private uint anyMotionOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AnyMotionOut {
      get { return anyMotionOut_; }
      set {
        anyMotionOut_ = value;
      }
    }

    /// <summary>Field number for the "flat_out" field.</summary>
    public const int FlatOutFieldNumber = 3;
    private uint flatOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FlatOut {
      get { return flatOut_; }
      set {
        flatOut_ = value;
      }
    }

    /// <summary>Field number for the "orientation_out" field.</summary>
    public const int OrientationOutFieldNumber = 4;
    private uint orientationOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OrientationOut {
      get { return orientationOut_; }
      set {
        orientationOut_ = value;
      }
    }

    /// <summary>Field number for the "step_detector_out" field.</summary>
    public const int StepDetectorOutFieldNumber = 5;
    private uint stepDetectorOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepDetectorOut {
      get { return stepDetectorOut_; }
      set {
        stepDetectorOut_ = value;
      }
    }

    /// <summary>Field number for the "step_counter_out" field.</summary>
    public const int StepCounterOutFieldNumber = 6;
    private uint stepCounterOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StepCounterOut {
      get { return stepCounterOut_; }
      set {
        stepCounterOut_ = value;
      }
    }

    /// <summary>Field number for the "sig_motion_out" field.</summary>
    public const int SigMotionOutFieldNumber = 7;
    private uint sigMotionOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SigMotionOut {
      get { return sigMotionOut_; }
      set {
        sigMotionOut_ = value;
      }
    }

    /// <summary>Field number for the "tilt_out" field.</summary>
    public const int TiltOutFieldNumber = 8;
    private uint tiltOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TiltOut {
      get { return tiltOut_; }
      set {
        tiltOut_ = value;
      }
    }

    /// <summary>Field number for the "tap_out" field.</summary>
    public const int TapOutFieldNumber = 9;
    /// <summary>
    /// Field 9 uses tag 72 (9 * 8). Tags stay single-byte up to field 15, whose tag is 120, because
    /// a one-byte varint holds values up to 127.
    /// </summary>
    private uint tapOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TapOut {
      get { return tapOut_; }
      set {
        tapOut_ = value;
      }
    }

    /// <summary>Field number for the "i3c_out" field.</summary>
    public const int I3COutFieldNumber = 10;
    private uint i3COut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint I3COut {
      get { return i3COut_; }
      set {
        i3COut_ = value;
      }
    }

    /// <summary>Field number for the "err_status" field.</summary>
    public const int ErrStatusFieldNumber = 11;
    private uint errStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ErrStatus {
      get { return errStatus_; }
      set {
        errStatus_ = value;
      }
    }

    /// <summary>Field number for the "tempDrdyInt" field.</summary>
    public const int TempDrdyIntFieldNumber = 12;
    private uint tempDrdyInt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TempDrdyInt {
      get { return tempDrdyInt_; }
      set {
        tempDrdyInt_ = value;
      }
    }

    /// <summary>Field number for the "gyrDrdyInt" field.</summary>
    public const int GyrDrdyIntFieldNumber = 13;
    private uint gyrDrdyInt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GyrDrdyInt {
      get { return gyrDrdyInt_; }
      set {
        gyrDrdyInt_ = value;
      }
    }

    /// <summary>Field number for the "accDrdyInt" field.</summary>
    public const int AccDrdyIntFieldNumber = 14;
    private uint accDrdyInt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AccDrdyInt {
      get { return accDrdyInt_; }
      set {
        accDrdyInt_ = value;
      }
    }

    /// <summary>Field number for the "fifoWatermarkInt" field.</summary>
    public const int FifoWatermarkIntFieldNumber = 15;
    private uint fifoWatermarkInt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FifoWatermarkInt {
      get { return fifoWatermarkInt_; }
      set {
        fifoWatermarkInt_ = value;
      }
    }

    /// <summary>Field number for the "fifoFullInt" field.</summary>
    public const int FifoFullIntFieldNumber = 16;
    /// <summary>
    /// Field 16 is the only field here whose tag, 16 &lt;&lt; 3 = 128, does not fit in one varint
    /// byte. It is written as the two bytes 128, 1 and costs 2 tag bytes in CalculateSize, and
    /// ReadTag decodes it back to 128.
    /// </summary>
    private uint fifoFullInt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FifoFullInt {
      get { return fifoFullInt_; }
      set {
        fifoFullInt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns null and any object of another type into null, which the typed
      // overload then reports as unequal.
      return Equals(other as Bmi3MapIntPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmi3MapIntPB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true before any field is read.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false. A field
      // that was never set and one set to 0 compare equal, because both hold 0.
      if (NoMotionOut != other.NoMotionOut) return false;
      if (AnyMotionOut != other.AnyMotionOut) return false;
      if (FlatOut != other.FlatOut) return false;
      if (OrientationOut != other.OrientationOut) return false;
      if (StepDetectorOut != other.StepDetectorOut) return false;
      if (StepCounterOut != other.StepCounterOut) return false;
      if (SigMotionOut != other.SigMotionOut) return false;
      if (TiltOut != other.TiltOut) return false;
      if (TapOut != other.TapOut) return false;
      if (I3COut != other.I3COut) return false;
      if (ErrStatus != other.ErrStatus) return false;
      if (TempDrdyInt != other.TempDrdyInt) return false;
      if (GyrDrdyInt != other.GyrDrdyInt) return false;
      if (AccDrdyInt != other.AccDrdyInt) return false;
      if (FifoWatermarkInt != other.FifoWatermarkInt) return false;
      if (FifoFullInt != other.FifoFullInt) return false;
      // The static object.Equals treats two null unknown-field sets as equal. Messages read from
      // inputs without unknown tags therefore compare by their sixteen values alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field, skipping zeros to match how absent fields are
      // treated. Example: NoMotionOut = 3 and FlatOut = 5 with the rest 0 gives 1 ^ 3 ^ 5 = 7.
      // Swapping those two values gives the same 7, because XOR does not record which field held a
      // value.
      int hash = 1;
      if (NoMotionOut != 0) hash ^= NoMotionOut.GetHashCode();
      if (AnyMotionOut != 0) hash ^= AnyMotionOut.GetHashCode();
      if (FlatOut != 0) hash ^= FlatOut.GetHashCode();
      if (OrientationOut != 0) hash ^= OrientationOut.GetHashCode();
      if (StepDetectorOut != 0) hash ^= StepDetectorOut.GetHashCode();
      if (StepCounterOut != 0) hash ^= StepCounterOut.GetHashCode();
      if (SigMotionOut != 0) hash ^= SigMotionOut.GetHashCode();
      if (TiltOut != 0) hash ^= TiltOut.GetHashCode();
      if (TapOut != 0) hash ^= TapOut.GetHashCode();
      if (I3COut != 0) hash ^= I3COut.GetHashCode();
      if (ErrStatus != 0) hash ^= ErrStatus.GetHashCode();
      if (TempDrdyInt != 0) hash ^= TempDrdyInt.GetHashCode();
      if (GyrDrdyInt != 0) hash ^= GyrDrdyInt.GetHashCode();
      if (AccDrdyInt != 0) hash ^= AccDrdyInt.GetHashCode();
      if (FifoWatermarkInt != 0) hash ^= FifoWatermarkInt.GetHashCode();
      if (FifoFullInt != 0) hash ^= FifoFullInt.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the descriptor, meant for logging and debugging rather than for
      // the binary format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which calls back into InternalWriteTo for the actual
      // bytes.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each present field is written as its tag followed by its varint value, in ascending field
      // number. A 0 is skipped because a reader gives missing fields 0 anyway, so the output for
      // an all-zero message is empty.
      if (NoMotionOut != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(NoMotionOut);
      }
      if (AnyMotionOut != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(AnyMotionOut);
      }
      if (FlatOut != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(FlatOut);
      }
      if (OrientationOut != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(OrientationOut);
      }
      if (StepDetectorOut != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(StepDetectorOut);
      }
      if (StepCounterOut != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(StepCounterOut);
      }
      if (SigMotionOut != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(SigMotionOut);
      }
      if (TiltOut != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(TiltOut);
      }
      if (TapOut != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(TapOut);
      }
      if (I3COut != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(I3COut);
      }
      if (ErrStatus != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(ErrStatus);
      }
      if (TempDrdyInt != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(TempDrdyInt);
      }
      if (GyrDrdyInt != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(GyrDrdyInt);
      }
      if (AccDrdyInt != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(AccDrdyInt);
      }
      if (FifoWatermarkInt != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(FifoWatermarkInt);
      }
      if (FifoFullInt != 0) {
        // The two-byte form of tag 128: the first byte carries seven zero bits with the
        // continuation bit set, and the second byte carries the 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(FifoFullInt);
      }
      // Unknown fields go after all known ones, so re-serialized output can order fields
      // differently from the bytes that were parsed.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal the byte count InternalWriteTo produces for the same state, since callers may
      // size buffers from it. Each present field costs its tag bytes plus its varint length.
      // Example: NoMotionOut = 300 needs nine bits, so two seven-bit varint bytes, and adds 1 + 2
      // = 3; NoMotionOut = 5 adds 1 + 1 = 2.
      int size = 0;
      if (NoMotionOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NoMotionOut);
      }
      if (AnyMotionOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AnyMotionOut);
      }
      if (FlatOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlatOut);
      }
      if (OrientationOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OrientationOut);
      }
      if (StepDetectorOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StepDetectorOut);
      }
      if (StepCounterOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StepCounterOut);
      }
      if (SigMotionOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SigMotionOut);
      }
      if (TiltOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TiltOut);
      }
      if (TapOut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TapOut);
      }
      if (I3COut != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(I3COut);
      }
      if (ErrStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ErrStatus);
      }
      if (TempDrdyInt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TempDrdyInt);
      }
      if (GyrDrdyInt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GyrDrdyInt);
      }
      if (AccDrdyInt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccDrdyInt);
      }
      if (FifoWatermarkInt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FifoWatermarkInt);
      }
      if (FifoFullInt != 0) {
        // The 2 matches the two-byte tag written for field 16. Changing one without the other
        // would make the predicted size disagree with the bytes written.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FifoFullInt);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmi3MapIntPB other) {
      // A null source returns without changing anything.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so a 0 in other cannot clear a value already set
      // here; resetting a field needs its setter. Example: if this.FlatOut = 4, merging
      // other.FlatOut = 0 leaves 4, while other.FlatOut = 6 makes it 6.
      if (other.NoMotionOut != 0) {
        NoMotionOut = other.NoMotionOut;
      }
      if (other.AnyMotionOut != 0) {
        AnyMotionOut = other.AnyMotionOut;
      }
      if (other.FlatOut != 0) {
        FlatOut = other.FlatOut;
      }
      if (other.OrientationOut != 0) {
        OrientationOut = other.OrientationOut;
      }
      if (other.StepDetectorOut != 0) {
        StepDetectorOut = other.StepDetectorOut;
      }
      if (other.StepCounterOut != 0) {
        StepCounterOut = other.StepCounterOut;
      }
      if (other.SigMotionOut != 0) {
        SigMotionOut = other.SigMotionOut;
      }
      if (other.TiltOut != 0) {
        TiltOut = other.TiltOut;
      }
      if (other.TapOut != 0) {
        TapOut = other.TapOut;
      }
      if (other.I3COut != 0) {
        I3COut = other.I3COut;
      }
      if (other.ErrStatus != 0) {
        ErrStatus = other.ErrStatus;
      }
      if (other.TempDrdyInt != 0) {
        TempDrdyInt = other.TempDrdyInt;
      }
      if (other.GyrDrdyInt != 0) {
        GyrDrdyInt = other.GyrDrdyInt;
      }
      if (other.AccDrdyInt != 0) {
        AccDrdyInt = other.AccDrdyInt;
      }
      if (other.FifoWatermarkInt != 0) {
        FifoWatermarkInt = other.FifoWatermarkInt;
      }
      if (other.FifoFullInt != 0) {
        FifoFullInt = other.FifoFullInt;
      }
      // Unknown fields from both messages are combined rather than replaced, so both sets are
      // kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based reader, which calls InternalMergeFrom. Values already set
      // stay unless the input carries their tag, so parsing into a used instance merges rather
      // than resets.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0, which signals the end of the input. Case values are
      // whole tags, so a known field number with a different wire type matches no case and goes to
      // unknown fields; for example, field 1 as length-delimited has tag 10. A field that appears
      // twice keeps the last value read.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The unrecognized field's tag and data are stored, so InternalWriteTo can emit them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            NoMotionOut = input.ReadUInt32();
            break;
          }
          case 16: {
            AnyMotionOut = input.ReadUInt32();
            break;
          }
          case 24: {
            FlatOut = input.ReadUInt32();
            break;
          }
          case 32: {
            OrientationOut = input.ReadUInt32();
            break;
          }
          case 40: {
            StepDetectorOut = input.ReadUInt32();
            break;
          }
          case 48: {
            StepCounterOut = input.ReadUInt32();
            break;
          }
          case 56: {
            SigMotionOut = input.ReadUInt32();
            break;
          }
          case 64: {
            TiltOut = input.ReadUInt32();
            break;
          }
          case 72: {
            TapOut = input.ReadUInt32();
            break;
          }
          case 80: {
            I3COut = input.ReadUInt32();
            break;
          }
          case 88: {
            ErrStatus = input.ReadUInt32();
            break;
          }
          case 96: {
            TempDrdyInt = input.ReadUInt32();
            break;
          }
          case 104: {
            GyrDrdyInt = input.ReadUInt32();
            break;
          }
          case 112: {
            AccDrdyInt = input.ReadUInt32();
            break;
          }
          case 120: {
            FifoWatermarkInt = input.ReadUInt32();
            break;
          }
          // 128 is the decoded value of the two-byte tag 128, 1 that InternalWriteTo writes for
          // FifoFullInt.
          case 128: {
            FifoFullInt = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries four version numbers, a major and a minor for config1 and for config2, plus a Response
  /// value, all as uints with field numbers 1 to 5. Parsing, equality, hashing, sizing and merging
  /// follow the same zero-means-absent rules as Bmi3MapIntPB.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Bmi3ConfigVersionPB : pb::IMessage<Bmi3ConfigVersionPB>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a new empty instance, so the five fields read 0 unless the input sets
    /// them.
    /// </summary>
    private static readonly pb::MessageParser<Bmi3ConfigVersionPB> _parser = new pb::MessageParser<Bmi3ConfigVersionPB>(() => new Bmi3ConfigVersionPB());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmi3ConfigVersionPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 34 in the reflection descriptor's message list, one after Bmi3MapIntPB's 33. It
      // must match this message's place in the schema.
      get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3ConfigVersionPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3ConfigVersionPB(Bmi3ConfigVersionPB other) : this() {
      // The five values are plain uints, and the unknown-field set is cloned, so the copy shares
      // nothing that either side can later change.
      config1MajorVersion_ = other.config1MajorVersion_;
      config1MinorVersion_ = other.config1MinorVersion_;
      config2MajorVersion_ = other.config2MajorVersion_;
      config2MinorVersion_ = other.config2MinorVersion_;
      response_ = other.response_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3ConfigVersionPB Clone() {
      return new Bmi3ConfigVersionPB(this);
    }

    /// <summary>Field number for the "config1_major_version" field.</summary>
    public const int Config1MajorVersionFieldNumber = 1;
    /// <summary>
    /// Tags for fields 1 to 5 are 8, 16, 24, 32 and 40, all one byte, which is why every size term
    /// below adds exactly 1 for the tag.
    /// </summary>
    private uint config1MajorVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Config1MajorVersion {
      get { return config1MajorVersion_; }
      set {
        config1MajorVersion_ = value;
      }
    }

    /// <summary>Field number for the "config1_minor_version" field.</summary>
    public const int Config1MinorVersionFieldNumber = 2;
    private uint config1MinorVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Config1MinorVersion {
      get { return config1MinorVersion_; }
      set {
        config1MinorVersion_ = value;
      }
    }

    /// <summary>Field number for the "config2_major_version" field.</summary>
    public const int Config2MajorVersionFieldNumber = 3;
    private uint config2MajorVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Config2MajorVersion {
      get { return config2MajorVersion_; }
      set {
        config2MajorVersion_ = value;
      }
    }

    /// <summary>Field number for the "config2_minor_version" field.</summary>
    public const int Config2MinorVersionFieldNumber = 4;
    private uint config2MinorVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Config2MinorVersion {
      get { return config2MinorVersion_; }
      set {
        config2MinorVersion_ = value;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 5;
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
      return Equals(other as Bmi3ConfigVersionPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmi3ConfigVersionPB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the config1 pair, then the config2 pair, then Response. The first difference
      // returns false, and a never-set field equals one set to 0.
      if (Config1MajorVersion != other.Config1MajorVersion) return false;
      if (Config1MinorVersion != other.Config1MinorVersion) return false;
      if (Config2MajorVersion != other.Config2MajorVersion) return false;
      if (Config2MinorVersion != other.Config2MinorVersion) return false;
      if (Response != other.Response) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the nonzero fields, starting from 1. Equal values can cancel: Config1MajorVersion =
      // 2 and Config1MinorVersion = 2 give 1 ^ 2 ^ 2 = 1, the same hash as an empty message.
      // Equals still tells such messages apart.
      int hash = 1;
      if (Config1MajorVersion != 0) hash ^= Config1MajorVersion.GetHashCode();
      if (Config1MinorVersion != 0) hash ^= Config1MinorVersion.GetHashCode();
      if (Config2MajorVersion != 0) hash ^= Config2MajorVersion.GetHashCode();
      if (Config2MinorVersion != 0) hash ^= Config2MinorVersion.GetHashCode();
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
      // Writes only nonzero fields in field-number order, then any stored unknown fields. A
      // message whose fields are all 0 and that has no unknown fields produces no bytes.
      if (Config1MajorVersion != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Config1MajorVersion);
      }
      if (Config1MinorVersion != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Config1MinorVersion);
      }
      if (Config2MajorVersion != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Config2MajorVersion);
      }
      if (Config2MinorVersion != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Config2MinorVersion);
      }
      if (Response != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Response);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds its 1-byte tag plus a varint of 1 to 5 bytes, so the five known
      // fields total at most 30 bytes, plus whatever the unknown fields need. This must stay in
      // step with InternalWriteTo.
      int size = 0;
      if (Config1MajorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Config1MajorVersion);
      }
      if (Config1MinorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Config1MinorVersion);
      }
      if (Config2MajorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Config2MajorVersion);
      }
      if (Config2MinorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Config2MinorVersion);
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
    public void MergeFrom(Bmi3ConfigVersionPB other) {
      // A null source returns without changing anything.
      if (other == null) {
        return;
      }
      // A source value of 0 is treated as absent and never overwrites, so merging cannot set a
      // version back to 0.
      if (other.Config1MajorVersion != 0) {
        Config1MajorVersion = other.Config1MajorVersion;
      }
      if (other.Config1MinorVersion != 0) {
        Config1MinorVersion = other.Config1MinorVersion;
      }
      if (other.Config2MajorVersion != 0) {
        Config2MajorVersion = other.Config2MajorVersion;
      }
      if (other.Config2MinorVersion != 0) {
        Config2MinorVersion = other.Config2MinorVersion;
      }
      if (other.Response != 0) {
        Response = other.Response;
      }
      // Unknown fields from other are combined with this message's own, not swapped in.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. A repeated field keeps its last value,
      // and any tag other than the five below, including a known field number with an unexpected
      // wire type, is stored in unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Config1MajorVersion = input.ReadUInt32();
            break;
          }
          case 16: {
            Config1MinorVersion = input.ReadUInt32();
            break;
          }
          case 24: {
            Config2MajorVersion = input.ReadUInt32();
            break;
          }
          case 32: {
            Config2MinorVersion = input.ReadUInt32();
            break;
          }
          case 40: {
            Response = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
#endregion
