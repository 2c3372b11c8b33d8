/*
 * Holds twenty-eight integer calibration and state values as a proto3 message, and converts them
 * to and from the protobuf binary wire format. Values are set through plain properties.
 * InternalWriteTo emits each non-zero value as a varint after its tag, CalculateSize predicts the
 * byte count of exactly that output, and InternalMergeFrom reads tags back into the same
 * properties. Any tag the parser does not recognise is kept in _unknownFields and written again
 * after the known fields. Equality, hashing, cloning and both merges each walk the same field
 * list, so a new field has to be added to every one of these methods together.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

/// <summary>
/// Every known field is a scalar value type. IBufferMessage supplies the InternalWriteTo and
/// InternalMergeFrom entry points that the library's ref-struct write and parse contexts call into.
/// </summary>
public sealed class Bme69xCalibData : pb::IMessage<Bme69xCalibData>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds tag-value pairs read from input that match no case in InternalMergeFrom. It is null
    /// until the first such pair arrives, which is why hashing, writing and sizing test it for null
    /// before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// A single shared parser whose factory hands out a fresh empty instance for each parse, so
    /// parsed messages never start with state left over from another parse.
    /// </summary>
    static readonly pb::MessageParser<Bme69xCalibData> _parser = new pb::MessageParser<Bme69xCalibData>(() => new Bme69xCalibData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bme69xCalibData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 picks the fourth message type from the file descriptor held by
      // Bme69XSensorConfigReflection. It must stay in step with the declaration order there, or
      // reflection and JSON formatting would describe the wrong message.
      get { return global::Bme69XSensorConfigReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme69xCalibData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme69xCalibData(Bme69xCalibData other) : this() {
      parH1_ = other.parH1_;
      parH2_ = other.parH2_;
      parH3_ = other.parH3_;
      parH4_ = other.parH4_;
      parH5_ = other.parH5_;
      parH6_ = other.parH6_;
      parG1_ = other.parG1_;
      parG2_ = other.parG2_;
      parG3_ = other.parG3_;
      parT1_ = other.parT1_;
      parT2_ = other.parT2_;
      parT3_ = other.parT3_;
      parP5_ = other.parP5_;
      parP6_ = other.parP6_;
      parP7_ = other.parP7_;
      parP8_ = other.parP8_;
      parP1_ = other.parP1_;
      parP2_ = other.parP2_;
      parP3_ = other.parP3_;
      parP4_ = other.parP4_;
      parP9_ = other.parP9_;
      parP10_ = other.parP10_;
      parP11_ = other.parP11_;
      tFine_ = other.tFine_;
      resHeatRange_ = other.resHeatRange_;
      resHeatVal_ = other.resHeatVal_;
      rangeSwErr_ = other.rangeSwErr_;
      response_ = other.response_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bme69xCalibData Clone() {
      // Builds a separate instance through the copy constructor, so setters or MergeFrom calls on
      // the result leave this object's known fields unchanged.
      return new Bme69xCalibData(this);
    }

    /// <summary>Field number for the "par_h1" field.</summary>
    public const int ParH1FieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 on the wire. As with every field here, 0 is the proto3 default and means
    /// not sent: writing, sizing, hashing and merging all skip a zero.
    /// </summary>
    private int parH1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParH1 {
      get { return parH1_; }
      // The setter stores any value without a range check; assigning 0 makes the field drop out of
      // serialisation entirely.
      set {
        parH1_ = value;
      }
    }

    /// <summary>Field number for the "par_h2" field.</summary>
    public const int ParH2FieldNumber = 2;
    private int parH2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParH2 {
      get { return parH2_; }
      set {
        parH2_ = value;
      }
    }

    /// <summary>Field number for the "par_h3" field.</summary>
    public const int ParH3FieldNumber = 3;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32. Any uint fits in at most five varint bytes, and
    /// there is no ten-byte negative case as with the int32 fields.
    /// </summary>
    private uint parH3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParH3 {
      get { return parH3_; }
      set {
        parH3_ = value;
      }
    }

    /// <summary>Field number for the "par_h4" field.</summary>
    public const int ParH4FieldNumber = 4;
    private int parH4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParH4 {
      get { return parH4_; }
      set {
        parH4_ = value;
      }
    }

    /// <summary>Field number for the "par_h5" field.</summary>
    public const int ParH5FieldNumber = 5;
    private int parH5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParH5 {
      get { return parH5_; }
      set {
        parH5_ = value;
      }
    }

    /// <summary>Field number for the "par_h6" field.</summary>
    public const int ParH6FieldNumber = 6;
    private uint parH6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParH6 {
      get { return parH6_; }
      set {
        parH6_ = value;
      }
    }

    /// <summary>Field number for the "par_g1" field.</summary>
    public const int ParG1FieldNumber = 7;
    private int parG1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParG1 {
      get { return parG1_; }
      set {
        parG1_ = value;
      }
    }

    /// <summary>Field number for the "par_g2" field.</summary>
    public const int ParG2FieldNumber = 8;
    private int parG2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParG2 {
      get { return parG2_; }
      set {
        parG2_ = value;
      }
    }

    /// <summary>Field number for the "par_g3" field.</summary>
    public const int ParG3FieldNumber = 9;
    private int parG3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParG3 {
      get { return parG3_; }
      set {
        parG3_ = value;
      }
    }

    /// <summary>Field number for the "par_t1" field.</summary>
    public const int ParT1FieldNumber = 10;
    private uint parT1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParT1 {
      get { return parT1_; }
      set {
        parT1_ = value;
      }
    }

    /// <summary>Field number for the "par_t2" field.</summary>
    public const int ParT2FieldNumber = 11;
    private uint parT2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParT2 {
      get { return parT2_; }
      set {
        parT2_ = value;
      }
    }

    /// <summary>Field number for the "par_t3" field.</summary>
    public const int ParT3FieldNumber = 12;
    private int parT3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParT3 {
      get { return parT3_; }
      set {
        parT3_ = value;
      }
    }

    /// <summary>Field number for the "par_p5" field.</summary>
    public const int ParP5FieldNumber = 13;
    /// <summary>
    /// Field numbers run 13 to 16 for P5 to P8 and 17 to 20 for P1 to P4. Wire order and the order
    /// of the blocks in InternalWriteTo follow those numbers, not the digits in the names.
    /// </summary>
    private int parP5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP5 {
      get { return parP5_; }
      set {
        parP5_ = value;
      }
    }

    /// <summary>Field number for the "par_p6" field.</summary>
    public const int ParP6FieldNumber = 14;
    private int parP6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP6 {
      get { return parP6_; }
      set {
        parP6_ = value;
      }
    }

    /// <summary>Field number for the "par_p7" field.</summary>
    public const int ParP7FieldNumber = 15;
    private int parP7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP7 {
      get { return parP7_; }
      set {
        parP7_ = value;
      }
    }

    /// <summary>Field number for the "par_p8" field.</summary>
    public const int ParP8FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag no longer fits in seven bits (16 &lt;&lt; 3 = 128), so its
    /// write and size code use a two-byte tag.
    /// </summary>
    private int parP8_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP8 {
      get { return parP8_; }
      set {
        parP8_ = value;
      }
    }

    /// <summary>Field number for the "par_p1" field.</summary>
    public const int ParP1FieldNumber = 17;
    private uint parP1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParP1 {
      get { return parP1_; }
      set {
        parP1_ = value;
      }
    }

    /// <summary>Field number for the "par_p2" field.</summary>
    public const int ParP2FieldNumber = 18;
    private uint parP2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ParP2 {
      get { return parP2_; }
      set {
        parP2_ = value;
      }
    }

    /// <summary>Field number for the "par_p3" field.</summary>
    public const int ParP3FieldNumber = 19;
    private int parP3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP3 {
      get { return parP3_; }
      set {
        parP3_ = value;
      }
    }

    /// <summary>Field number for the "par_p4" field.</summary>
    public const int ParP4FieldNumber = 20;
    private int parP4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP4 {
      get { return parP4_; }
      set {
        parP4_ = value;
      }
    }

    /// <summary>Field number for the "par_p9" field.</summary>
    public const int ParP9FieldNumber = 21;
    private int parP9_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP9 {
      get { return parP9_; }
      set {
        parP9_ = value;
      }
    }

    /// <summary>Field number for the "par_p10" field.</summary>
    public const int ParP10FieldNumber = 22;
    private int parP10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP10 {
      get { return parP10_; }
      set {
        parP10_ = value;
      }
    }

    /// <summary>Field number for the "par_p11" field.</summary>
    public const int ParP11FieldNumber = 23;
    private int parP11_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParP11 {
      get { return parP11_; }
      set {
        parP11_ = value;
      }
    }

    /// <summary>Field number for the "t_fine" field.</summary>
    public const int TFineFieldNumber = 24;
    private int tFine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TFine {
      get { return tFine_; }
      set {
        tFine_ = value;
      }
    }

    /// <summary>Field number for the "res_heat_range" field.</summary>
    public const int ResHeatRangeFieldNumber = 25;
    /// <summary>
    /// Unsigned like ParH3, so its varint is at most five bytes.
    /// </summary>
    private uint resHeatRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResHeatRange {
      get { return resHeatRange_; }
      set {
        resHeatRange_ = value;
      }
    }

    /// <summary>Field number for the "res_heat_val" field.</summary>
    public const int ResHeatValFieldNumber = 26;
    private int resHeatVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResHeatVal {
      get { return resHeatVal_; }
      set {
        resHeatVal_ = value;
      }
    }

    /// <summary>Field number for the "range_sw_err" field.</summary>
    public const int RangeSwErrFieldNumber = 27;
    private int rangeSwErr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RangeSwErr {
      get { return rangeSwErr_; }
      set {
        rangeSwErr_ = value;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 28;
    /// <summary>
    /// Field 28 is the highest number here. Its tag, 28 &lt;&lt; 3 = 224, still fits in two varint
    /// bytes, as does any tag for field numbers up to 2047.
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
      // The 'as' cast turns null or an object of another type into null, and the typed overload
      // then returns false.
      return Equals(other as Bme69xCalibData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bme69xCalibData other) {
      // Null never equals an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every known field by value in field-number order and stops at the first
      // difference. An unset field and one explicitly set to 0 cannot be told apart, just as on
      // the wire.
      if (ParH1 != other.ParH1) return false;
      if (ParH2 != other.ParH2) return false;
      if (ParH3 != other.ParH3) return false;
      if (ParH4 != other.ParH4) return false;
      if (ParH5 != other.ParH5) return false;
      if (ParH6 != other.ParH6) return false;
      if (ParG1 != other.ParG1) return false;
      if (ParG2 != other.ParG2) return false;
      if (ParG3 != other.ParG3) return false;
      if (ParT1 != other.ParT1) return false;
      if (ParT2 != other.ParT2) return false;
      if (ParT3 != other.ParT3) return false;
      if (ParP5 != other.ParP5) return false;
      if (ParP6 != other.ParP6) return false;
      if (ParP7 != other.ParP7) return false;
      if (ParP8 != other.ParP8) return false;
      if (ParP1 != other.ParP1) return false;
      if (ParP2 != other.ParP2) return false;
      if (ParP3 != other.ParP3) return false;
      if (ParP4 != other.ParP4) return false;
      if (ParP9 != other.ParP9) return false;
      if (ParP10 != other.ParP10) return false;
      if (ParP11 != other.ParP11) return false;
      if (TFine != other.TFine) return false;
      if (ResHeatRange != other.ResHeatRange) return false;
      if (ResHeatVal != other.ResHeatVal) return false;
      if (RangeSwErr != other.RangeSwErr) return false;
      if (Response != other.Response) return false;
      // Unknown fields take part, so two messages with identical known values still differ if only
      // one of them carried extra unparsed tags. The static object.Equals treats two null sets as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. Skipping zeros keeps default
      // fields from affecting the result, which matches Equals. Example: with only ParH1 = 5 set,
      // the result is 1 ^ 5 = 4, because an int hashes to its own value.
      int hash = 1;
      if (ParH1 != 0) hash ^= ParH1.GetHashCode();
      if (ParH2 != 0) hash ^= ParH2.GetHashCode();
      if (ParH3 != 0) hash ^= ParH3.GetHashCode();
      if (ParH4 != 0) hash ^= ParH4.GetHashCode();
      if (ParH5 != 0) hash ^= ParH5.GetHashCode();
      if (ParH6 != 0) hash ^= ParH6.GetHashCode();
      if (ParG1 != 0) hash ^= ParG1.GetHashCode();
      if (ParG2 != 0) hash ^= ParG2.GetHashCode();
      if (ParG3 != 0) hash ^= ParG3.GetHashCode();
      if (ParT1 != 0) hash ^= ParT1.GetHashCode();
      if (ParT2 != 0) hash ^= ParT2.GetHashCode();
      if (ParT3 != 0) hash ^= ParT3.GetHashCode();
      if (ParP5 != 0) hash ^= ParP5.GetHashCode();
      if (ParP6 != 0) hash ^= ParP6.GetHashCode();
      if (ParP7 != 0) hash ^= ParP7.GetHashCode();
      if (ParP8 != 0) hash ^= ParP8.GetHashCode();
      if (ParP1 != 0) hash ^= ParP1.GetHashCode();
      if (ParP2 != 0) hash ^= ParP2.GetHashCode();
      if (ParP3 != 0) hash ^= ParP3.GetHashCode();
      if (ParP4 != 0) hash ^= ParP4.GetHashCode();
      if (ParP9 != 0) hash ^= ParP9.GetHashCode();
      if (ParP10 != 0) hash ^= ParP10.GetHashCode();
      if (ParP11 != 0) hash ^= ParP11.GetHashCode();
      if (TFine != 0) hash ^= TFine.GetHashCode();
      if (ResHeatRange != 0) hash ^= ResHeatRange.GetHashCode();
      if (ResHeatVal != 0) hash ^= ResHeatVal.GetHashCode();
      if (RangeSwErr != 0) hash ^= RangeSwErr.GetHashCode();
      if (Response != 0) hash ^= Response.GetHashCode();
      // A null unknown-field set adds nothing, so a message that never saw unknown tags hashes by
      // its known fields alone.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter; this is meant
      // for logs and debugging, not as the binary format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which reaches InternalWriteTo through IBufferMessage; the
      // binary layout is defined there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each block writes a tag and then a varint, and only when the value is non-zero, so a
      // freshly constructed message serialises to zero bytes. The tag is the field number shifted
      // left three bits, with wire type 0 (varint) in the low bits: field 1 gives 8 and field 2
      // gives 16.
      if (ParH1 != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negatives to 64 bits. ParH1 = -1 therefore takes ten value bytes
        // plus the tag, eleven in all, while ParH1 = 1 takes two.
        output.WriteInt32(ParH1);
      }
      if (ParH2 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ParH2);
      }
      if (ParH3 != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ParH3);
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
      if (ParG1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ParG1);
      }
      if (ParG2 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ParG2);
      }
      if (ParG3 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ParG3);
      }
      if (ParT1 != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(ParT1);
      }
      if (ParT2 != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(ParT2);
      }
      if (ParT3 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ParT3);
      }
      if (ParP5 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ParP5);
      }
      if (ParP6 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ParP6);
      }
      if (ParP7 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ParP7);
      }
      if (ParP8 != 0) {
        // For field 16, 128 needs a continuation bit. The tag becomes two varint bytes: the low
        // seven bits (0) with the high bit set, which gives 128, followed by 128 >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ParP8);
      }
      if (ParP1 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteUInt32(ParP1);
      }
      if (ParP2 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(ParP2);
      }
      if (ParP3 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ParP3);
      }
      if (ParP4 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ParP4);
      }
      if (ParP9 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ParP9);
      }
      if (ParP10 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ParP10);
      }
      if (ParP11 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(ParP11);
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
        // For field 28, the low seven bits of 224 are 96; adding the continuation bit gives 224,
        // and 224 >> 7 = 1 supplies the second byte.
        output.WriteRawTag(224, 1);
        output.WriteInt32(Response);
      }
      // Unknown fields are written last, after every known field, whatever their position in the
      // original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror InternalWriteTo exactly, with the same skip conditions and the same tag
      // widths. The library sizes buffers and length prefixes from this result, so any mismatch
      // leaves a wrong length for the bytes actually written.
      int size = 0;
      if (ParH1 != 0) {
        // The 1 counts the one-byte tag used for fields 1 to 15, and the helper adds the varint
        // length of the value. For example, ParH1 = 300 gives 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH1);
      }
      if (ParH2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParH2);
      }
      if (ParH3 != 0) {
        // Unsigned sizing: ParH3 = 127 gives 1 + 1 = 2 bytes, while ParH3 = 128 needs a second
        // varint byte and gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParH3);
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
      if (ParG1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParG1);
      }
      if (ParG2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParG2);
      }
      if (ParG3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParG3);
      }
      if (ParT1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParT1);
      }
      if (ParT2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParT2);
      }
      if (ParT3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParT3);
      }
      if (ParP5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParP5);
      }
      if (ParP6 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParP6);
      }
      if (ParP7 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParP7);
      }
      if (ParP8 != 0) {
        // From field 16 on, the tag takes two bytes, hence the 2. A negative value still costs ten
        // bytes, so ParP8 = -5 gives 2 + 10 = 12.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP8);
      }
      if (ParP1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ParP1);
      }
      if (ParP2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ParP2);
      }
      if (ParP3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP3);
      }
      if (ParP4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP4);
      }
      if (ParP9 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP9);
      }
      if (ParP10 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP10);
      }
      if (ParP11 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ParP11);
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
      if (_unknownFields != null) {
        // Adds the encoded length of every retained unknown field, so that the total matches what
        // InternalWriteTo appends.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bme69xCalibData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Copies only non-zero values, so a zero in the source cannot clear a field here. Merging a
      // source with ParH1 = 0 into a target with ParH1 = 7 leaves 7, while a source with ParH1 = 9
      // yields 9.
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
      if (other.ParG1 != 0) {
        ParG1 = other.ParG1;
      }
      if (other.ParG2 != 0) {
        ParG2 = other.ParG2;
      }
      if (other.ParG3 != 0) {
        ParG3 = other.ParG3;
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
      if (other.ParP9 != 0) {
        ParP9 = other.ParP9;
      }
      if (other.ParP10 != 0) {
        ParP10 = other.ParP10;
      }
      if (other.ParP11 != 0) {
        ParP11 = other.ParP11;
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
      // Unknown fields from both sides are combined through the library rather than replaced by
      // the source's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0, which ends the input or the enclosing length-limited
      // region. Each case assigns directly, so a field repeated on the wire ends with its last
      // value, and an explicit 0 on the wire does overwrite, unlike MergeFrom(Bme69xCalibData).
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed is stored whole in _unknownFields rather than rejected. This
          // includes a known field number sent with another wire type, such as field 1 sent
          // length-delimited (tag 10).
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ParH1 = input.ReadInt32();
            break;
          }
          case 16: {
            ParH2 = input.ReadInt32();
            break;
          }
          case 24: {
            ParH3 = input.ReadUInt32();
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
            ParG1 = input.ReadInt32();
            break;
          }
          case 64: {
            ParG2 = input.ReadInt32();
            break;
          }
          case 72: {
            ParG3 = input.ReadInt32();
            break;
          }
          case 80: {
            ParT1 = input.ReadUInt32();
            break;
          }
          case 88: {
            ParT2 = input.ReadUInt32();
            break;
          }
          case 96: {
            ParT3 = input.ReadInt32();
            break;
          }
          case 104: {
            ParP5 = input.ReadInt32();
            break;
          }
          case 112: {
            ParP6 = input.ReadInt32();
            break;
          }
          case 120: {
            ParP7 = input.ReadInt32();
            break;
          }
          // Matches the two-byte tag written for field 16, because ReadTag returns the decoded
          // varint 128 and not the raw bytes.
          case 128: {
            ParP8 = input.ReadInt32();
            break;
          }
          case 136: {
            ParP1 = input.ReadUInt32();
            break;
          }
          case 144: {
            ParP2 = input.ReadUInt32();
            break;
          }
          case 152: {
            ParP3 = input.ReadInt32();
            break;
          }
          case 160: {
            ParP4 = input.ReadInt32();
            break;
          }
          case 168: {
            ParP9 = input.ReadInt32();
            break;
          }
          case 176: {
            ParP10 = input.ReadInt32();
            break;
          }
          case 184: {
            ParP11 = input.ReadInt32();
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
          // Tag 224 is field 28 with wire type 0, the highest case in the switch.
          case 224: {
            Response = input.ReadInt32();
            break;
          }
        }
      }
    }

}
