/*
 * Holds the reflection descriptor for SensorGatewayConfig.proto and the SensorGatewayConfig
 * message. The message names a sensor through the SensorGateWayId enum, a numeric function id and
 * a list of string arguments. The static class decodes an embedded serialized file descriptor
 * once, on first use, and registers the enum and the message's property names against it;
 * SensorGatewayConfig.Descriptor reads message type 0 from it. The message uses presence bits for
 * its two scalars and keeps its arguments in a repeated string list. It serializes, sizes,
 * compares and merges in field order, appends arguments on merge and keeps unrecognized fields for
 * round trips.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information generated from SensorGatewayConfig.proto</summary>
public static partial class SensorGatewayConfigReflection {

  #region Descriptor
  /// <summary>File descriptor for SensorGatewayConfig.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set by the static constructor, which the runtime runs before any member of this class is first
  /// used, so Descriptor never returns it unset.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static SensorGatewayConfigReflection() {
    // Base64 text of a serialized file descriptor. It must change together with the types and
    // property names registered below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChlTZW5zb3JHYXRld2F5Q29uZmlnLnByb3RvImIKE1NlbnNvckdhdGV3YXlD",
            "b25maWcSIgoIc2Vuc29ySWQYASABKA4yEC5TZW5zb3JHYXRlV2F5SWQSFAoM",
            "c2Vuc29yRnVuY0lkGAIgASgNEhEKCWFyZ3VtZW50cxgDIAMoCSqfAgoPU2Vu",
            "c29yR2F0ZVdheUlkEhkKFVNFTlNPUl9HQVRFV0FZX0NPSU5FUxAAEhkKFVNF",
            "TlNPUl9HQVRFV0FZX0JNTTM1MBABEhkKFVNFTlNPUl9HQVRFV0FZX0JNSTMy",
            "NRACEhkKFVNFTlNPUl9HQVRFV0FZX0JNSTMyMxADEhkKFVNFTlNPUl9HQVRF",
            "V0FZX0JNUDQ4OBAEEhkKFVNFTlNPUl9HQVRFV0FZX0JNSTI5MBAFEhkKFVNF",
            "TlNPUl9HQVRFV0FZX0JNRTY4MBAGEhkKFVNFTlNPUl9HQVRFV0FZX0JNRTY4",
            "OBAHEhkKFVNFTlNPUl9HQVRFV0FZX0JNRTY5MBAIEhkKFVNFTlNPUl9HQVRF",
            "V0FZX0JNSTMzMBAJ"));
    // No dependency descriptors are passed. The enum list registers SensorGateWayId, and the
    // single message entry binds SensorGatewayConfig with its parser and property names in field
    // order. Reflection and JSON formatting use these names to find the accessors.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SensorGateWayId), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SensorGatewayConfig), global::SensorGatewayConfig.Parser, new[]{ "SensorId", "SensorFuncId", "Arguments" }, null, null, null, null)
        }));
  }
  #endregion
}
#region Messages
/// <summary>
/// This is serialized and then added as a param to a libcoines command and sent from EvneTor Non Realtime framework into a EvneTor Realtime framework component.
/// Used as configuration for a sensor that is accessible via the sensorgateway interface.
/// It may also be used as a general configuration for a sensor with multiple functionality;
/// previously the sensor configuration at creation time.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class SensorGatewayConfig : pb::IMessage<SensorGatewayConfig>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  /// <summary>
  /// Shared parser; its factory yields an empty config that parsing fills through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<SensorGatewayConfig> _parser = new pb::MessageParser<SensorGatewayConfig>(() => new SensorGatewayConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SensorGatewayConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0, the one message registered by the reflection class above.
    get { return global::SensorGatewayConfigReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SensorGatewayConfig() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SensorGatewayConfig(SensorGatewayConfig other) : this() {
    // Copying _hasBits0 keeps presence, and cloning the argument list keeps the copy's strings
    // list separate from the source's.
    _hasBits0 = other._hasBits0;
    sensorId_ = other.sensorId_;
    sensorFuncId_ = other.sensorFuncId_;
    arguments_ = other.arguments_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SensorGatewayConfig Clone() {
    return new SensorGatewayConfig(this);
  }

  /// <summary>Field number for the "sensorId" field.</summary>
  public const int SensorIdFieldNumber = 1;
  /// <summary>
  /// Returned by SensorId while bit 1 is clear, so an unset id reads as SensorGatewayCoines while
  /// HasSensorId stays false.
  /// </summary>
  private readonly static global::SensorGateWayId SensorIdDefaultValue = global::SensorGateWayId.SensorGatewayCoines;

  private global::SensorGateWayId sensorId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SensorGateWayId SensorId {
    get { if ((_hasBits0 & 1) != 0) { return sensorId_; } else { return SensorIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      sensorId_ = value;
    }
  }
  /// <summary>Gets whether the "sensorId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSensorId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "sensorId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSensorId() {
    // Clears only the bit; sensorId_ keeps its old value hidden behind the default.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "sensorFuncId" field.</summary>
  public const int SensorFuncIdFieldNumber = 2;
  private readonly static uint SensorFuncIdDefaultValue = 0;

  private uint sensorFuncId_;
  /// <summary>
  /// Such as: Accelerate, magnetic, motion sensor, temperature, air pressure, humidity
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint SensorFuncId {
    // Bit 2 marks presence; while it is clear, reads return 0.
    get { if ((_hasBits0 & 2) != 0) { return sensorFuncId_; } else { return SensorFuncIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      sensorFuncId_ = value;
    }
  }
  /// <summary>Gets whether the "sensorFuncId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSensorFuncId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "sensorFuncId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSensorFuncId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "arguments" field.</summary>
  public const int ArgumentsFieldNumber = 3;
  /// <summary>
  /// Tag 26 = 3 &lt;&lt; 3 | 2. Strings are never packed, so each argument gets its own tag and
  /// length. For example, ["a", "bc"] takes (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_arguments_codec
      = pb::FieldCodec.ForString(26);
  /// <summary>
  /// An empty list means no arguments are written; the list itself is never null.
  /// </summary>
  private readonly pbc::RepeatedField<string> arguments_ = new pbc::RepeatedField<string>();
  /// <summary>
  /// The current hwPlatformController is not able to have multiple protobuf messages, or fixed length arrays
  /// in a protobuf message that are bigger then apx 27 bytes data, repeated data are picked up correctly though.
  /// ### I am unable to determine why, and for now this solution will do ###
  /// Check EvneTor.Internal.Buses.BusDh for details how arguments are used
  /// EvneTor.Internal.Buses.BusBase.CreateStringArgumentCallbacks for how to add multiple arguments
  /// Currently accelerate, magnetic, motion sensor are in use.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> Arguments {
    get { return arguments_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SensorGatewayConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SensorGatewayConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset SensorId and one set to SensorGatewayCoines
    // compare equal.
    if (SensorId != other.SensorId) return false;
    if (SensorFuncId != other.SensorFuncId) return false;
    // Order-sensitive, element by element.
    if(!arguments_.Equals(other.arguments_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only present scalars feed the hash, while the list hash is always mixed in.
    if (HasSensorId) hash ^= SensorId.GetHashCode();
    if (HasSensorFuncId) hash ^= SensorFuncId.GetHashCode();
    hash ^= arguments_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasSensorId) {
      // Tag 8 = 1 << 3 | 0. The enum is written as its numeric value, and only when set.
      output.WriteRawTag(8);
      output.WriteEnum((int) SensorId);
    }
    if (HasSensorFuncId) {
      output.WriteRawTag(16);
      output.WriteUInt32(SensorFuncId);
    }
    // Written after the scalars, in field order; an empty list writes nothing.
    arguments_.WriteTo(ref output, _repeated_arguments_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must match InternalWriteTo byte for byte, with one tag byte per present scalar.
    int size = 0;
    if (HasSensorId) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SensorId);
    }
    if (HasSensorFuncId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SensorFuncId);
    }
    size += arguments_.CalculateSize(_repeated_arguments_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SensorGatewayConfig other) {
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this one; absent ones keep their current values and
    // bits.
    if (other.HasSensorId) {
      SensorId = other.SensorId;
    }
    if (other.HasSensorFuncId) {
      SensorFuncId = other.SensorFuncId;
    }
    // Appends rather than replaces: merging ["x"] into ["y"] gives ["y", "x"].
    arguments_.Add(other.arguments_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Ends when ReadTag returns 0 at the end of the input. Repeated scalar tags overwrite earlier
    // values.
    while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept so they are written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast does no range check, so an unlisted enum number is kept as that raw value.
            SensorId = (global::SensorGateWayId) input.ReadEnum();
            break;
          }
          case 16: {
            SensorFuncId = input.ReadUInt32();
            break;
          }
          case 26: {
            // Appends the strings to arguments_ in wire order.
            arguments_.AddEntriesFrom(ref input, _repeated_arguments_codec);
            break;
          }
      }
    }
  }
}

#endregion


#endregion Designer generated code
