/*
 * Carries a batch of sensor readings together with a count and an integer status as a protobuf
 * message, and converts it to and from the wire format. The readings sit in a repeated field, and
 * an element codec built once for tag 18 drives the writing, sizing and parsing of each entry. The
 * scalar fields treat zero as unset, while the list is written, sized and hashed even when empty,
 * and merging or parsing appends to it instead of replacing it. WriteTo and
 * MergeFrom(CodedInputStream) pass the work to InternalWriteTo and InternalMergeFrom, and
 * unrecognised tags go into an unknown-field set.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

public sealed partial class Bmp488FifoFrame : pb::IMessage<Bmp488FifoFrame>, pb::IBufferMessage {
  private static readonly pb::MessageParser<Bmp488FifoFrame> _parser = new pb::MessageParser<Bmp488FifoFrame>(() => new Bmp488FifoFrame());
  /// <summary>
  /// Null until an unrecognised tag is read or merged in; the write, size and hash paths test for
  /// null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Bmp488FifoFrame> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message by its position among the schema's message types, not by its name.
    get { return global::Bmp488SensorConfigReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488FifoFrame() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488FifoFrame(Bmp488FifoFrame other) : this() {
    fifoCount_ = other.fifoCount_;
    // The list is cloned rather than shared, so adding readings to or removing them from one
    // frame's SensorData leaves the other frame's list as it was.
    sensorData_ = other.sensorData_.Clone();
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Bmp488FifoFrame Clone() {
    return new Bmp488FifoFrame(this);
  }

  /// <summary>Field number for the "fifo_count" field.</summary>
  public const int FifoCountFieldNumber = 1;
  /// <summary>
  /// Stored separately from SensorData; no code here keeps it equal to the number of readings.
  /// </summary>
  private uint fifoCount_;
  /// <summary>
  /// unsigned integer value
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint FifoCount {
    get { return fifoCount_; }
    set {
      fifoCount_ = value;
    }
  }

  /// <summary>Field number for the "sensor_data" field.</summary>
  public const int SensorDataFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, so each reading goes out as its own
  /// length-prefixed message, and Bmp488SensorData.Parser rebuilds it on read.
  /// </summary>
  private static readonly pb::FieldCodec<global::Bmp488SensorData> _repeated_sensorData_codec
      = pb::FieldCodec.ForMessage(18, global::Bmp488SensorData.Parser);
  /// <summary>
  /// Readonly and created here, so the list is never null; callers change its contents through
  /// SensorData but cannot replace the list itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::Bmp488SensorData> sensorData_ = new pbc::RepeatedField<global::Bmp488SensorData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Bmp488SensorData> SensorData {
    get { return sensorData_; }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 3;
  private int result_;
  /// <summary>
  /// error return
  /// On success value is 0;
  /// On error value is non zero error return.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Bmp488FifoFrame);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(Bmp488FifoFrame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FifoCount != other.FifoCount) return false;
    // The lists are compared element by element in order, so the same readings in a different
    // order make the two frames unequal.
    if(!sensorData_.Equals(other.sensorData_)) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (FifoCount != 0) hash ^= FifoCount.GetHashCode();
    // The list is hashed even when empty, unlike the scalars, which are skipped at zero.
    hash ^= sensorData_.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (FifoCount != 0) {
      // Tag 8 is field 1 as a varint, (1 << 3) | 0; tag 24 below is field 3, also a varint.
      output.WriteRawTag(8);
      output.WriteUInt32(FifoCount);
    }
    // Writes one tag-18 record for each reading; an empty list writes nothing.
    sensorData_.WriteTo(ref output, _repeated_sensorData_codec);
    if (Result != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (FifoCount != 0) {
      // Example: a FifoCount of 300 needs a two-byte varint, so this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FifoCount);
    }
    // Each reading costs its tag byte, its length prefix and its own encoded size.
    size += sensorData_.CalculateSize(_repeated_sensorData_codec);
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(Bmp488FifoFrame other) {
    if (other == null) {
      return;
    }
    if (other.FifoCount != 0) {
      FifoCount = other.FifoCount;
    }
    // Appends the other frame's readings, so merging a frame of 3 into a frame of 2 leaves 5,
    // while FifoCount is overwritten only when the other frame's count is nonzero.
    sensorData_.Add(other.sensorData_);
    if (other.Result != 0) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags that match no case, including a known field number with an unexpected wire type,
          // are kept as unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          FifoCount = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each tag-18 record adds one parsed reading to the list, so readings spread across the
          // input pile up in wire order.
          sensorData_.AddEntriesFrom(ref input, _repeated_sensorData_codec);
          break;
        }
        case 24: {
          // A repeated Result overwrites the earlier one, so the last value on the wire wins.
          Result = input.ReadInt32();
          break;
        }
      }
    }
  }
}
