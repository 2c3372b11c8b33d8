/*
 * Holds twenty-eight integer values, keyed by field numbers 1 to 28, as a Protocol Buffers
 * message, and moves them to and from the binary wire format through the Google.Protobuf runtime.
 * Writing runs WriteTo, then CodedOutputStream.WriteRawMessage, then InternalWriteTo, which emits
 * each nonzero field as a tag plus a varint in field-number order; CalculateSize must count
 * exactly those bytes. Reading runs Parser or MergeFrom(CodedInputStream), then InternalMergeFrom,
 * which dispatches on each tag. Throughout, a field equal to zero counts as absent: it is not
 * written, hashed or merged over an existing value. Tags the switch does not know are kept in
 * _unknownFields and carried through copy, merge, equality and output.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

/// <summary>
///*
/// Bme68x Calibrationdata needed for calculations
/// Bme68xCalibData
/// </summary>
public sealed class Bme68xCalibDataPB : pb::IMessage<Bme68xCalibDataPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for all callers; its factory builds an empty instance that parsing then
  /// fills through InternalMergeFrom, so every field starts at zero before input is read.
  /// </summary>
  private static readonly pb::MessageParser<Bme68xCalibDataPB> _parser = new pb::MessageParser<Bme68xCalibDataPB>(() => new Bme68xCalibDataPB());
  /// <summary>
  /// Stays null until parsing or merging meets a tag outside this message's cases; once set, those
  /// raw fields are written back after the known ones, so data this class cannot name still
  /// survives a parse-and-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "par_h1" field.</summary>
  public const int ParH1FieldNumber = 1;
  /// <summary>
  /// Fields declared uint are written with WriteUInt32 and those declared int with WriteInt32; the
  /// choice decides the wire size, because a negative int32 is sign-extended and always costs ten
  /// varint bytes, while the same bit pattern as a uint costs at most five.
  /// </summary>
  private uint parH1_;

  /// <summary>Field number for the "par_h2" field.</summary>
  public const int ParH2FieldNumber = 2;
  private uint parH2_;

  /// <summary>Field number for the "par_h3" field.</summary>
  public const int ParH3FieldNumber = 3;
  private int parH3_;

  /// <summary>Field number for the "par_h4" field.</summary>
  public const int ParH4FieldNumber = 4;
  private int parH4_;

  /// <summary>Field number for the "par_h5" field.</summary>
  public const int ParH5FieldNumber = 5;
  private int parH5_;

  /// <summary>Field number for the "par_h6" field.</summary>
  public const int ParH6FieldNumber = 6;
  private uint parH6_;

  /// <summary>Field number for the "par_h7" field.</summary>
  public const int ParH7FieldNumber = 7;
  private int parH7_;

  /// <summary>Field number for the "par_gh1" field.</summary>
  public const int ParGh1FieldNumber = 8;
  private int parGh1_;

  /// <summary>Field number for the "par_gh2" field.</summary>
  public const int ParGh2FieldNumber = 9;
  private int parGh2_;

  /// <summary>Field number for the "par_gh3" field.</summary>
  public const int ParGh3FieldNumber = 10;
  private int parGh3_;

  /// <summary>Field number for the "par_t1" field.</summary>
  public const int ParT1FieldNumber = 11;
  private uint parT1_;

  /// <summary>Field number for the "par_t2" field.</summary>
  public const int ParT2FieldNumber = 12;
  private int parT2_;

  /// <summary>Field number for the "par_t3" field.</summary>
  public const int ParT3FieldNumber = 13;
  private int parT3_;

  /// <summary>Field number for the "par_p1" field.</summary>
  public const int ParP1FieldNumber = 14;
  private uint parP1_;

  /// <summary>Field number for the "par_p2" field.</summary>
  public const int ParP2FieldNumber = 15;
  private int parP2_;

  /// <summary>Field number for the "par_p3" field.</summary>
  public const int ParP3FieldNumber = 16;
  private int parP3_;

  /// <summary>Field number for the "par_p4" field.</summary>
  public const int ParP4FieldNumber = 17;
  private int parP4_;

  /// <summary>Field number for the "par_p5" field.</summary>
  public const int ParP5FieldNumber = 18;
  private int parP5_;

  /// <summary>Field number for the "par_p6" field.</summary>
  public const int ParP6FieldNumber = 19;
  private int parP6_;

  /// <summary>Field number for the "par_p7" field.</summary>
  public const int ParP7FieldNumber = 20;
  private int parP7_;

  /// <summary>Field number for the "par_p8" field.</summary>
  public const int ParP8FieldNumber = 21;
  private int parP8_;

  /// <summary>Field number for the "par_p9" field.</summary>
  public const int ParP9FieldNumber = 22;
  private int parP9_;

  /// <summary>Field number for the "par_p10" field.</summary>
  public const int ParP10FieldNumber = 23;
  private uint parP10_;

  /// <summary>Field number for the "t_fine" field.</summary>
  public const int TFineFieldNumber = 24;
  /// <summary>
  /// Stored and sent like every other signed field here; no setter in this class computes or checks
  /// it, so it holds whatever value the caller or the parsed input supplied.
  /// </summary>
  private int tFine_;

  /// <summary>Field number for the "res_heat_range" field.</summary>
  public const int ResHeatRangeFieldNumber = 25;
  private uint resHeatRange_;

  /// <summary>Field number for the "res_heat_val" field.</summary>
  public const int ResHeatValFieldNumber = 26;
  private int resHeatVal_;

  /// <summary>Field number for the "range_sw_err" field.</summary>
  public const int RangeSwErrFieldNumber = 27;
  private int rangeSwErr_;

  /// <summary>Field number for the "response" field.</summary>
  public const int ResponseFieldNumber = 28;
  /// <summary>
  /// Field 28 is the highest number in this message, which is why its tag is the two-byte sequence
  /// 224, 1 and why its size adds 2 rather than 1.
  /// </summary>
  private int response_;

  /// <summary>
  /// Returns the static parser, so ParseFrom calls on it build fresh instances without touching
  /// existing ones.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bme68xCalibDataPB> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up the fourth entry of the message types exposed by Bme68XSensorConfigReflection, so
  /// reflection, JSON formatting and ToString all depend on that list keeping this message at index
  /// 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Bme68XSensorConfigReflection.Descriptor.MessageTypes[3]; }
  }

  /// <summary>
  /// Satisfies the non-generic IMessage contract by returning the same static descriptor, so code
  /// that holds only an IMessage reaches identical metadata.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves every field at zero and _unknownFields null, which is the same state as an empty
  /// encoded message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme68xCalibDataPB() {
  }

  /// <summary>
  /// Copies all twenty-eight values one by one; they are plain integers, so the copy shares nothing
  /// with the source except through the unknown-field set, which is cloned separately below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme68xCalibDataPB(Bme68xCalibDataPB other) : this() {
    parH1_ = other.parH1_;
    parH2_ = other.parH2_;
    parH3_ = other.parH3_;
    parH4_ = other.parH4_;
    parH5_ = other.parH5_;
    parH6_ = other.parH6_;
    parH7_ = other.parH7_;
    parGh1_ = other.parGh1_;
    parGh2_ = other.parGh2_;
    parGh3_ = other.parGh3_;
    parT1_ = other.parT1_;
    parT2_ = other.parT2_;
    parT3_ = other.parT3_;
    parP1_ = other.parP1_;
    parP2_ = other.parP2_;
    parP3_ = other.parP3_;
    parP4_ = other.parP4_;
    parP5_ = other.parP5_;
    parP6_ = other.parP6_;
    parP7_ = other.parP7_;
    parP8_ = other.parP8_;
    parP9_ = other.parP9_;
    parP10_ = other.parP10_;
    tFine_ = other.tFine_;
    resHeatRange_ = other.resHeatRange_;
    resHeatVal_ = other.resHeatVal_;
    rangeSwErr_ = other.rangeSwErr_;
    response_ = other.response_;
    // Clones the unknown-field set rather than sharing the reference, so later merges into either
    // instance cannot change the other; a null source set stays null.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Produces an independent instance through the copy constructor, for example before a merge that
  /// must not alter the original.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bme68xCalibDataPB Clone() {
    return new Bme68xCalibDataPB(this);
  }

  /// <summary>
  /// The setter stores any value without range checks; setting zero makes the field vanish from
  /// output, hash and merge, because every other member treats zero as unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParH1 {
    get { return parH1_; }
    set {
      parH1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParH2 {
    get { return parH2_; }
    set {
      parH2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParH3 {
    get { return parH3_; }
    set {
      parH3_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParH4 {
    get { return parH4_; }
    set {
      parH4_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParH5 {
    get { return parH5_; }
    set {
      parH5_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParH6 {
    get { return parH6_; }
    set {
      parH6_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParH7 {
    get { return parH7_; }
    set {
      parH7_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParGh1 {
    get { return parGh1_; }
    set {
      parGh1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParGh2 {
    get { return parGh2_; }
    set {
      parGh2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParGh3 {
    get { return parGh3_; }
    set {
      parGh3_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParT1 {
    get { return parT1_; }
    set {
      parT1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParT2 {
    get { return parT2_; }
    set {
      parT2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParT3 {
    get { return parT3_; }
    set {
      parT3_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParP1 {
    get { return parP1_; }
    set {
      parP1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP2 {
    get { return parP2_; }
    set {
      parP2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP3 {
    get { return parP3_; }
    set {
      parP3_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP4 {
    get { return parP4_; }
    set {
      parP4_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP5 {
    get { return parP5_; }
    set {
      parP5_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP6 {
    get { return parP6_; }
    set {
      parP6_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP7 {
    get { return parP7_; }
    set {
      parP7_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP8 {
    get { return parP8_; }
    set {
      parP8_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ParP9 {
    get { return parP9_; }
    set {
      parP9_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ParP10 {
    get { return parP10_; }
    set {
      parP10_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TFine {
    get { return tFine_; }
    set {
      tFine_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ResHeatRange {
    get { return resHeatRange_; }
    set {
      resHeatRange_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ResHeatVal {
    get { return resHeatVal_; }
    set {
      resHeatVal_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RangeSwErr {
    get { return rangeSwErr_; }
    set {
      rangeSwErr_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Response {
    get { return response_; }
    set {
      response_ = value;
    }
  }

  /// <summary>
  /// The as-cast yields null for any other type, so the typed overload returns false rather than
  /// throwing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bme68xCalibDataPB);
  }

  /// <summary>
  /// Compares field by field in declaration order and stops at the first difference; two instances
  /// are equal only if all twenty-eight values match and their unknown fields compare equal too.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bme68xCalibDataPB other) {
    // A null argument is never equal, even when this instance holds only zeros.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself skips the field checks entirely.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ParH1 != other.ParH1) return false;
    if (ParH2 != other.ParH2) return false;
    if (ParH3 != other.ParH3) return false;
    if (ParH4 != other.ParH4) return false;
    if (ParH5 != other.ParH5) return false;
    if (ParH6 != other.ParH6) return false;
    if (ParH7 != other.ParH7) return false;
    if (ParGh1 != other.ParGh1) return false;
    if (ParGh2 != other.ParGh2) return false;
    if (ParGh3 != other.ParGh3) return false;
    if (ParT1 != other.ParT1) return false;
    if (ParT2 != other.ParT2) return false;
    if (ParT3 != other.ParT3) return false;
    if (ParP1 != other.ParP1) return false;
    if (ParP2 != other.ParP2) return false;
    if (ParP3 != other.ParP3) return false;
    if (ParP4 != other.ParP4) return false;
    if (ParP5 != other.ParP5) return false;
    if (ParP6 != other.ParP6) return false;
    if (ParP7 != other.ParP7) return false;
    if (ParP8 != other.ParP8) return false;
    if (ParP9 != other.ParP9) return false;
    if (ParP10 != other.ParP10) return false;
    if (TFine != other.TFine) return false;
    if (ResHeatRange != other.ResHeatRange) return false;
    if (ResHeatVal != other.ResHeatVal) return false;
    if (RangeSwErr != other.RangeSwErr) return false;
    if (Response != other.Response) return false;
    // The static object.Equals treats two null sets as equal, so messages without unknown fields
    // compare on the known values alone.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Combines the hash of every nonzero field with XOR, so equal instances hash alike, as Equals
  /// requires; for example, if only ParH1 is 5, the result is 1 XOR 5 = 4, because integer hash
  /// codes are the value itself.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 rather than 0, so an all-zero instance hashes to 1.
    int hash = 1;
    // Skipping zero here matches the serializer's view that zero means absent, so an explicit zero
    // and an untouched field hash alike.
    if (ParH1 != 0) hash ^= ParH1.GetHashCode();
    if (ParH2 != 0) hash ^= ParH2.GetHashCode();
    if (ParH3 != 0) hash ^= ParH3.GetHashCode();
    if (ParH4 != 0) hash ^= ParH4.GetHashCode();
    if (ParH5 != 0) hash ^= ParH5.GetHashCode();
    if (ParH6 != 0) hash ^= ParH6.GetHashCode();
    if (ParH7 != 0) hash ^= ParH7.GetHashCode();
    if (ParGh1 != 0) hash ^= ParGh1.GetHashCode();
    if (ParGh2 != 0) hash ^= ParGh2.GetHashCode();
    if (ParGh3 != 0) hash ^= ParGh3.GetHashCode();
    if (ParT1 != 0) hash ^= ParT1.GetHashCode();
    if (ParT2 != 0) hash ^= ParT2.GetHashCode();
    if (ParT3 != 0) hash ^= ParT3.GetHashCode();
    if (ParP1 != 0) hash ^= ParP1.GetHashCode();
    if (ParP2 != 0) hash ^= ParP2.GetHashCode();
    if (ParP3 != 0) hash ^= ParP3.GetHashCode();
    if (ParP4 != 0) hash ^= ParP4.GetHashCode();
    if (ParP5 != 0) hash ^= ParP5.GetHashCode();
    if (ParP6 != 0) hash ^= ParP6.GetHashCode();
    if (ParP7 != 0) hash ^= ParP7.GetHashCode();
    if (ParP8 != 0) hash ^= ParP8.GetHashCode();
    if (ParP9 != 0) hash ^= ParP9.GetHashCode();
    if (ParP10 != 0) hash ^= ParP10.GetHashCode();
    if (TFine != 0) hash ^= TFine.GetHashCode();
    if (ResHeatRange != 0) hash ^= ResHeatRange.GetHashCode();
    if (ResHeatVal != 0) hash ^= ResHeatVal.GetHashCode();
    if (RangeSwErr != 0) hash ^= RangeSwErr.GetHashCode();
    if (Response != 0) hash ^= Response.GetHashCode();
    // Unknown fields add to the hash only when some were parsed or merged in; otherwise the known
    // values alone decide it.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as diagnostic JSON through the descriptor, which is why the Descriptor
  /// index must stay correct even for logging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Hands this message to the stream's raw writer, which calls back into InternalWriteTo below
  /// with a write context.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Writes each nonzero field as its tag followed by the value in varint form, in ascending
  /// field-number order, and then appends any unknown fields; its byte count must match
  /// CalculateSize, since callers that length-prefix the message size their buffers from it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Zero is skipped, so an all-zero message encodes to zero bytes.
    if (ParH1 != 0) {
      // Tag 8 is field 1 shifted left by three with wire type 0 for varint; each following tag
      // steps by 8, so field 2 writes 16, field 3 writes 24, and so on.
      output.WriteRawTag(8);
      output.WriteUInt32(ParH1);
    }
    if (ParH2 != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ParH2);
    }
    if (ParH3 != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(ParH3);
    }
    if (ParH4 != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(ParH4);
    }
    if (ParH5 != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(ParH5);
    }
    if (ParH6 != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(ParH6);
    }
    if (ParH7 != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(ParH7);
    }
    if (ParGh1 != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(ParGh1);
    }
    if (ParGh2 != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(ParGh2);
    }
    if (ParGh3 != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(ParGh3);
    }
    if (ParT1 != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(ParT1);
    }
    if (ParT2 != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(ParT2);
    }
    if (ParT3 != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(ParT3);
    }
    if (ParP1 != 0) {
      output.WriteRawTag(112);
      output.WriteUInt32(ParP1);
    }
    if (ParP2 != 0) {
      output.WriteRawTag(120);
      output.WriteInt32(ParP2);
    }
    if (ParP3 != 0) {
      // From field 16 on, the tag reaches 128 and no longer fits one varint byte: 16 × 8 = 128 is
      // written as 128 with the continuation bit set, then 1, which a reader decodes back to 128.
      output.WriteRawTag(128, 1);
      output.WriteInt32(ParP3);
    }
    if (ParP4 != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(ParP4);
    }
    if (ParP5 != 0) {
      output.WriteRawTag(144, 1);
      output.WriteInt32(ParP5);
    }
    if (ParP6 != 0) {
      output.WriteRawTag(152, 1);
      output.WriteInt32(ParP6);
    }
    if (ParP7 != 0) {
      output.WriteRawTag(160, 1);
      output.WriteInt32(ParP7);
    }
    if (ParP8 != 0) {
      output.WriteRawTag(168, 1);
      output.WriteInt32(ParP8);
    }
    if (ParP9 != 0) {
      output.WriteRawTag(176, 1);
      output.WriteInt32(ParP9);
    }
    if (ParP10 != 0) {
      output.WriteRawTag(184, 1);
      output.WriteUInt32(ParP10);
    }
    if (TFine != 0) {
      output.WriteRawTag(192, 1);
      output.WriteInt32(TFine);
    }
    if (ResHeatRange != 0) {
      output.WriteRawTag(200, 1);
      output.WriteUInt32(ResHeatRange);
    }
    if (ResHeatVal != 0) {
      output.WriteRawTag(208, 1);
      output.WriteInt32(ResHeatVal);
    }
    if (RangeSwErr != 0) {
      output.WriteRawTag(216, 1);
      output.WriteInt32(RangeSwErr);
    }
    if (Response != 0) {
      output.WriteRawTag(224, 1);
      output.WriteInt32(Response);
    }
    // Unknown fields are written last, after every known field, so their original position
    // relative to known fields is not preserved.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Adds, for each nonzero field, its tag length plus its varint length, mirroring InternalWriteTo
  /// branch by branch; for example, ParH1 = 300 costs 1 + 2 = 3 bytes, while ParH3 = -1 costs 1 +
  /// 10 = 11 bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Zero is the right total for an empty message, because all-zero fields write nothing.
    int size = 0;
    if (ParH1 != 0) {
      // The leading 1 is the one-byte tag for fields 1 through 15, whose tags 8 to 120 stay below
      // 128.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParH1);
    }
    if (ParH2 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParH2);
    }
    if (ParH3 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH3);
    }
    if (ParH4 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH4);
    }
    if (ParH5 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH5);
    }
    if (ParH6 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParH6);
    }
    if (ParH7 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH7);
    }
    if (ParGh1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParGh1);
    }
    if (ParGh2 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParGh2);
    }
    if (ParGh3 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParGh3);
    }
    if (ParT1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParT1);
    }
    if (ParT2 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParT2);
    }
    if (ParT3 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParT3);
    }
    if (ParP1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParP1);
    }
    if (ParP2 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParP2);
    }
    if (ParP3 != 0) {
      // Fields 16 through 28 add 2 because their tags from 128 upward take two varint bytes, as in
      // the two-argument WriteRawTag calls.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP3);
    }
    if (ParP4 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP4);
    }
    if (ParP5 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP5);
    }
    if (ParP6 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP6);
    }
    if (ParP7 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP7);
    }
    if (ParP8 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP8);
    }
    if (ParP9 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP9);
    }
    if (ParP10 != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ParP10);
    }
    if (TFine != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(TFine);
    }
    if (ResHeatRange != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ResHeatRange);
    }
    if (ResHeatVal != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResHeatVal);
    }
    if (RangeSwErr != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(RangeSwErr);
    }
    if (Response != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Response);
    }
    // Includes the exact size of any retained unknown fields, matching what InternalWriteTo
    // appends after the known ones.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Overlays another instance onto this one: each nonzero field in the other replaces the value
  /// here, and each zero field leaves this instance's value as it is, the same rule a parse
  /// applies.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bme68xCalibDataPB other) {
    // A null source is ignored and leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Because of this test, a merge can never reset a field to zero; to clear a value the caller
    // must assign zero directly.
    if (other.ParH1 != 0) {
      ParH1 = other.ParH1;
    }
    if (other.ParH2 != 0) {
      ParH2 = other.ParH2;
    }
    if (other.ParH3 != 0) {
      ParH3 = other.ParH3;
    }
    if (other.ParH4 != 0) {
      ParH4 = other.ParH4;
    }
    if (other.ParH5 != 0) {
      ParH5 = other.ParH5;
    }
    if (other.ParH6 != 0) {
      ParH6 = other.ParH6;
    }
    if (other.ParH7 != 0) {
      ParH7 = other.ParH7;
    }
    if (other.ParGh1 != 0) {
      ParGh1 = other.ParGh1;
    }
    if (other.ParGh2 != 0) {
      ParGh2 = other.ParGh2;
    }
    if (other.ParGh3 != 0) {
      ParGh3 = other.ParGh3;
    }
    if (other.ParT1 != 0) {
      ParT1 = other.ParT1;
    }
    if (other.ParT2 != 0) {
      ParT2 = other.ParT2;
    }
    if (other.ParT3 != 0) {
      ParT3 = other.ParT3;
    }
    if (other.ParP1 != 0) {
      ParP1 = other.ParP1;
    }
    if (other.ParP2 != 0) {
      ParP2 = other.ParP2;
    }
    if (other.ParP3 != 0) {
      ParP3 = other.ParP3;
    }
    if (other.ParP4 != 0) {
      ParP4 = other.ParP4;
    }
    if (other.ParP5 != 0) {
      ParP5 = other.ParP5;
    }
    if (other.ParP6 != 0) {
      ParP6 = other.ParP6;
    }
    if (other.ParP7 != 0) {
      ParP7 = other.ParP7;
    }
    if (other.ParP8 != 0) {
      ParP8 = other.ParP8;
    }
    if (other.ParP9 != 0) {
      ParP9 = other.ParP9;
    }
    if (other.ParP10 != 0) {
      ParP10 = other.ParP10;
    }
    if (other.TFine != 0) {
      TFine = other.TFine;
    }
    if (other.ResHeatRange != 0) {
      ResHeatRange = other.ResHeatRange;
    }
    if (other.ResHeatVal != 0) {
      ResHeatVal = other.ResHeatVal;
    }
    if (other.RangeSwErr != 0) {
      RangeSwErr = other.RangeSwErr;
    }
    if (other.Response != 0) {
      Response = other.Response;
    }
    // Combines both unknown-field sets; the result stays null only when both sides were null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads from the stream into this existing instance rather than a new one, so values already set
  /// survive unless the input carries a nonzero-tagged replacement.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads tags until the input ends and assigns each recognized field as it arrives, so when a tag
  /// repeats, the last value read wins; any other tag is kept in the unknown-field set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; a tag of 0 never occurs as a real field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unrecognized tags, including a known field number sent with an unexpected wire type, are
        // read in full and kept rather than dropped, so reading stays aligned with the next tag.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Each case matches the full tag value, field number times 8 plus wire type 0, so field 1
        // is matched as 8, exactly as InternalWriteTo writes it.
        case 8: {
          ParH1 = input.ReadUInt32();
          break;
        }
        case 16: {
          ParH2 = input.ReadUInt32();
          break;
        }
        case 24: {
          ParH3 = input.ReadInt32();
          break;
        }
        case 32: {
          ParH4 = input.ReadInt32();
          break;
        }
        case 40: {
          ParH5 = input.ReadInt32();
          break;
        }
        case 48: {
          ParH6 = input.ReadUInt32();
          break;
        }
        case 56: {
          ParH7 = input.ReadInt32();
          break;
        }
        case 64: {
          ParGh1 = input.ReadInt32();
          break;
        }
        case 72: {
          ParGh2 = input.ReadInt32();
          break;
        }
        case 80: {
          ParGh3 = input.ReadInt32();
          break;
        }
        case 88: {
          ParT1 = input.ReadUInt32();
          break;
        }
        case 96: {
          ParT2 = input.ReadInt32();
          break;
        }
        case 104: {
          ParT3 = input.ReadInt32();
          break;
        }
        case 112: {
          ParP1 = input.ReadUInt32();
          break;
        }
        case 120: {
          ParP2 = input.ReadInt32();
          break;
        }
        // The two wire bytes 128, 1 have already been decoded by ReadTag into the single value
        // 128, so field 16 needs no special handling here.
        case 128: {
          ParP3 = input.ReadInt32();
          break;
        }
        case 136: {
          ParP4 = input.ReadInt32();
          break;
        }
        case 144: {
          ParP5 = input.ReadInt32();
          break;
        }
        case 152: {
          ParP6 = input.ReadInt32();
          break;
        }
        case 160: {
          ParP7 = input.ReadInt32();
          break;
        }
        case 168: {
          ParP8 = input.ReadInt32();
          break;
        }
        case 176: {
          ParP9 = input.ReadInt32();
          break;
        }
        case 184: {
          ParP10 = input.ReadUInt32();
          break;
        }
        case 192: {
          TFine = input.ReadInt32();
          break;
        }
        case 200: {
          ResHeatRange = input.ReadUInt32();
          break;
        }
        case 208: {
          ResHeatVal = input.ReadInt32();
          break;
        }
        case 216: {
          RangeSwErr = input.ReadInt32();
          break;
        }
        case 224: {
          // The last known field; because reading assigns through the property setters, a parsed
          // zero still leaves the field at zero, like an omitted one.
          Response = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion
