/*
 * Bmm350Configuration holds two optional nested messages, a Bmm350ReadData and a
 * StreamingConfiguration, and encodes them in protocol buffer wire format with Google.Protobuf.
 * Writing goes from WriteTo through the runtime into InternalWriteTo. Reading goes from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths use tag 10 for the first field
 * and tag 18 for the second. Null fields are left out of the encoding, and tags the class does not
 * know are kept in _unknownFields so they survive a read-then-write round trip; Clone, Equals and
 * MergeFrom all recurse into the nested messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

/// <summary>
///  Main configuration message for BMM350 sensor
/// </summary>
public sealed class Bmm350Configuration : pb::IMessage<Bmm350Configuration>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh empty instance to merge bytes into, so
  /// parsing never alters an existing object.
  /// </summary>
  private static readonly pb::MessageParser<Bmm350Configuration> _parser = new pb::MessageParser<Bmm350Configuration>(() => new Bmm350Configuration());
  /// <summary>
  /// Stays null until an unrecognised tag is read or a clone or merge brings some in; each use
  /// below checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmm350Configuration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 relies on this message being the first message type in the descriptor built by
    // Bmm350ConfigurationReflection, which is also first in that class's message type list.
    get { return global::Bmm350ConfigurationReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "readDataResponse" field.</summary>
  public const int ReadDataResponseFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: it is then not written, not counted in the size and not
  /// hashed.
  /// </summary>
  private Bmm350ReadData readDataResponse_;

  /// <summary>Field number for the "streamingConfig" field.</summary>
  public const int StreamingConfigFieldNumber = 2;
  private StreamingConfiguration streamingConfig_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350Configuration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350Configuration(Bmm350Configuration other) : this() {
    // Nested messages are cloned rather than shared, so later changes to the copy do not reach the
    // source.
    readDataResponse_ = other.readDataResponse_ != null ? other.readDataResponse_.Clone() : null;
    streamingConfig_ = other.streamingConfig_ != null ? other.streamingConfig_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350Configuration Clone() {
    return new Bmm350Configuration(this);
  }

  /// <summary>
  /// Gets or sets the read data response.
  /// </summary>
  /// <value>
  /// The read data response.
  /// </value>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350ReadData ReadDataResponse {
    get { return readDataResponse_; }
    set {
      // No null check: assigning null clears the field, which then drops out of the encoding.
      readDataResponse_ = value;
    }
  }

  /// <summary>
  /// Gets or sets the streaming configuration.
  /// </summary>
  /// <value>
  /// The streaming configuration.
  /// </value>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamingConfiguration StreamingConfig {
    get { return streamingConfig_; }
    set {
      streamingConfig_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bmm350Configuration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmm350Configuration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise calls the nested message's own Equals,
    // so comparison is by value through the whole tree.
    if (!object.Equals(ReadDataResponse, other.ReadDataResponse)) return false;
    if (!object.Equals(StreamingConfig, other.StreamingConfig)) return false;
    // Unknown fields take part in equality, so two messages with equal known fields but different
    // unrecognised data compare unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the parts that are set, so an empty message hashes to 1.
    int hash = 1;
    if (readDataResponse_ != null) hash ^= ReadDataResponse.GetHashCode();
    if (streamingConfig_ != null) hash ^= StreamingConfig.GetHashCode();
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
    if (readDataResponse_ != null) {
      // Tag 10 is field number 1 shifted left three bits (8) plus wire type 2 for length-delimited
      // data; WriteMessage then writes the length followed by the nested bytes.
      output.WriteRawTag(10);
      output.WriteMessage(ReadDataResponse);
    }
    if (streamingConfig_ != null) {
      // Tag 18 is (2 << 3) | 2, field 2 as length-delimited data.
      output.WriteRawTag(18);
      output.WriteMessage(StreamingConfig);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (readDataResponse_ != null) {
      // One byte for the tag plus ComputeMessageSize, which counts the length prefix and the body;
      // a nested message of 5 bytes adds 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReadDataResponse);
    }
    if (streamingConfig_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamingConfig);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmm350Configuration other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    if (other.readDataResponse_ != null) {
      // A missing target is created first so the source's fields have somewhere to go; an existing
      // nested message is merged into, not replaced, so fields the source leaves unset keep their
      // values.
      if (readDataResponse_ == null) {
        ReadDataResponse = new global::Bmm350ReadData();
      }
      ReadDataResponse.MergeFrom(other.ReadDataResponse);
    }
    if (other.streamingConfig_ != null) {
      if (streamingConfig_ == null) {
        StreamingConfig = new global::StreamingConfiguration();
      }
      StreamingConfig.MergeFrom(other.StreamingConfig);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 or 18, including a known field number with a different wire
          // type, is stored in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the field appears more than once in the input, later occurrences merge into the
          // message created by the first instead of replacing it.
          if (readDataResponse_ == null) {
            ReadDataResponse = new global::Bmm350ReadData();
          }
          input.ReadMessage(ReadDataResponse);
          break;
        }
        case 18: {
          if (streamingConfig_ == null) {
            StreamingConfig = new global::StreamingConfiguration();
          }
          input.ReadMessage(StreamingConfig);
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
