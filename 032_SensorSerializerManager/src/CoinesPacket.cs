/*
 * Defines a protobuf message that carries at most one of six Coines payloads (config, command,
 * version, board, SPI sensor, I2C sensor) plus an optional SensorGateWayCoinesPacket wrapper. The
 * six payloads share one object slot, oneOf_, and oneOfCase_ records which kind it holds. Every
 * typed property reads that pair, so setting one payload drops whichever payload was set before.
 * Writing goes through WriteTo, InternalWriteTo and CalculateSize; parsing goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths visit only the active payload,
 * plus the wrapper when it is non-null. Tags the parser does not recognize are kept in
 * _unknownFields and written back out, so a round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// This is serialized and then added as a param to a libcoines command and sent from EvneTor Non Realtime framework into a EvneTor Realtime framework component.
/// Holds all needed data to send coines commands
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class CoinesPacket : pb::IMessage<CoinesPacket>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  /// <summary>
  /// Shared parser whose factory builds an empty CoinesPacket, which parsing then fills through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CoinesPacket> _parser = new pb::MessageParser<CoinesPacket>(() => new CoinesPacket());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CoinesPacket> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 is this message's position among the message types of the CoinesConfig file
    // descriptor. Reflection and the JSON text from ToString resolve field names through it, so
    // the index must follow the declaration order there.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesPacket() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesPacket(CoinesPacket other) : this() {
    // Deep copy: only the active oneof payload is cloned, so the copy owns its own sub-message
    // instead of sharing the source's. When the source holds no payload, the switch matches
    // nothing and the copy stays at None.
    _hasBits0 = other._hasBits0;
    switch (other.OneOfCase) {
      case OneOfOneofCase.Config:
        Config = other.Config.Clone();
        break;
      case OneOfOneofCase.Command:
        Command = other.Command.Clone();
        break;
      case OneOfOneofCase.Version:
        Version = other.Version.Clone();
        break;
      case OneOfOneofCase.Board:
        Board = other.Board.Clone();
        break;
      case OneOfOneofCase.SpiSensor:
        SpiSensor = other.SpiSensor.Clone();
        break;
      case OneOfOneofCase.I2CSensor:
        I2CSensor = other.I2CSensor.Clone();
        break;
    }

    // The wrapper is checked through its backing field and cloned only if present, so a null
    // wrapper stays null rather than becoming an empty message.
    SensorGateWayCoinesPacket = other.sensorGateWayCoinesPacket_ != null ? other.SensorGateWayCoinesPacket.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CoinesPacket Clone() {
    return new CoinesPacket(this);
  }

  /// <summary>Field number for the "Config" field.</summary>
  public const int ConfigFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesConfigPB Config {
    // Returns null whenever another case, or none, is active. Callers must check for null or
    // OneOfCase before dereferencing.
    get { return oneOfCase_ == OneOfOneofCase.Config ? (global::CoinesConfigPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      // Assigning null clears the whole oneof, not just this case: with Command set, Config = null
      // still sets oneOf_ to null and the case to None.
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.Config;
    }
  }

  /// <summary>Field number for the "Command" field.</summary>
  public const int CommandFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesCommandsPB Command {
    // Same pattern as Config. The cast cannot fail, because oneOf_ holds a CoinesCommandsPB only
    // while the case is Command.
    get { return oneOfCase_ == OneOfOneofCase.Command ? (global::CoinesCommandsPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.Command;
    }
  }

  /// <summary>Field number for the "Version" field.</summary>
  public const int VersionFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesVersionPB Version {
    get { return oneOfCase_ == OneOfOneofCase.Version ? (global::CoinesVersionPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.Version;
    }
  }

  /// <summary>Field number for the "Board" field.</summary>
  public const int BoardFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesSensorBoardPB Board {
    get { return oneOfCase_ == OneOfOneofCase.Board ? (global::CoinesSensorBoardPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.Board;
    }
  }

  /// <summary>Field number for the "SpiSensor" field.</summary>
  public const int SpiSensorFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesSpiSensorPB SpiSensor {
    get { return oneOfCase_ == OneOfOneofCase.SpiSensor ? (global::CoinesSpiSensorPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.SpiSensor;
    }
  }

  /// <summary>Field number for the "I2CSensor" field.</summary>
  public const int I2CSensorFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CoinesI2CSensorPB I2CSensor {
    get { return oneOfCase_ == OneOfOneofCase.I2CSensor ? (global::CoinesI2CSensorPB) oneOf_ : null; }
    set {
      oneOf_ = value;
      oneOfCase_ = value == null ? OneOfOneofCase.None : OneOfOneofCase.I2CSensor;
    }
  }

  /// <summary>Field number for the "SensorGateWayCoinesPacket" field.</summary>
  public const int SensorGateWayCoinesPacketFieldNumber = 7;
  /// <summary>
  /// Lives outside the oneof, so it can be set alongside any of the six payloads; null means
  /// absent.
  /// </summary>
  private global::SensorGateWayCoinesPacket sensorGateWayCoinesPacket_;
  /// <summary>
  /// Wrapped in a sensor gate way, so it can easily be passed to Int framework component
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SensorGateWayCoinesPacket SensorGateWayCoinesPacket {
    get { return sensorGateWayCoinesPacket_; }
    set {
      sensorGateWayCoinesPacket_ = value;
    }
  }

  /// <summary>
  /// Single slot shared by all six payload properties. Its runtime type matches oneOfCase_ because
  /// only the setters and ClearOneOf write it, and each of them updates both.
  /// </summary>
  private object oneOf_;
  /// <summary>Enum of possible cases for the "OneOf" oneof.</summary>
  public enum OneOfOneofCase {
    /// <summary>
    /// The numeric values equal the field numbers 1 to 6, so the case also names the field the
    /// payload is written under.
    /// </summary>
    None = 0,
    Config = 1,
    Command = 2,
    Version = 3,
    Board = 4,
    SpiSensor = 5,
    I2CSensor = 6,
  }
  private OneOfOneofCase oneOfCase_ = OneOfOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OneOfOneofCase OneOfCase {
    get { return oneOfCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearOneOf() {
    // Resets the case and the slot together, so no payload object stays referenced after clearing.
    oneOfCase_ = OneOfOneofCase.None;
    oneOf_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as CoinesPacket);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CoinesPacket other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each getter yields null for an inactive case, so two packets with different active payloads
    // differ here. object.Equals treats two nulls as equal.
    if (!object.Equals(Config, other.Config)) return false;
    if (!object.Equals(Command, other.Command)) return false;
    if (!object.Equals(Version, other.Version)) return false;
    if (!object.Equals(Board, other.Board)) return false;
    if (!object.Equals(SpiSensor, other.SpiSensor)) return false;
    if (!object.Equals(I2CSensor, other.I2CSensor)) return false;
    if (!object.Equals(SensorGateWayCoinesPacket, other.SensorGateWayCoinesPacket)) return false;
    if (OneOfCase != other.OneOfCase) return false;
    // Unknown fields take part as well, so two packets with equal known fields but different
    // unrecognized data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the active payload, the wrapper when present, the case number and
    // the unknown fields. For example, an empty packet hashes to 1 ^ 0 = 1.
    int hash = 1;
    if (oneOfCase_ == OneOfOneofCase.Config) hash ^= Config.GetHashCode();
    if (oneOfCase_ == OneOfOneofCase.Command) hash ^= Command.GetHashCode();
    if (oneOfCase_ == OneOfOneofCase.Version) hash ^= Version.GetHashCode();
    if (oneOfCase_ == OneOfOneofCase.Board) hash ^= Board.GetHashCode();
    if (oneOfCase_ == OneOfOneofCase.SpiSensor) hash ^= SpiSensor.GetHashCode();
    if (oneOfCase_ == OneOfOneofCase.I2CSensor) hash ^= I2CSensor.GetHashCode();
    if (sensorGateWayCoinesPacket_ != null) hash ^= SensorGateWayCoinesPacket.GetHashCode();
    hash ^= (int) oneOfCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Builds JSON text from the descriptor for logs and debugging; it is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (oneOfCase_ == OneOfOneofCase.Config) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form every
      // sub-message uses. The other payloads follow the same rule, for example tag 50 = 6 << 3 |
      // 2.
      output.WriteRawTag(10);
      output.WriteMessage(Config);
    }
    if (oneOfCase_ == OneOfOneofCase.Command) {
      output.WriteRawTag(18);
      output.WriteMessage(Command);
    }
    if (oneOfCase_ == OneOfOneofCase.Version) {
      output.WriteRawTag(26);
      output.WriteMessage(Version);
    }
    if (oneOfCase_ == OneOfOneofCase.Board) {
      output.WriteRawTag(34);
      output.WriteMessage(Board);
    }
    if (oneOfCase_ == OneOfOneofCase.SpiSensor) {
      output.WriteRawTag(42);
      output.WriteMessage(SpiSensor);
    }
    if (oneOfCase_ == OneOfOneofCase.I2CSensor) {
      output.WriteRawTag(50);
      output.WriteMessage(I2CSensor);
    }
    if (sensorGateWayCoinesPacket_ != null) {
      // Tag 58 = 7 << 3 | 2. The wrapper follows the oneof payload, and unknown fields are
      // appended last.
      output.WriteRawTag(58);
      output.WriteMessage(SensorGateWayCoinesPacket);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each present field costs one tag byte, since every field number here is below 16.
    // ComputeMessageSize adds the length prefix and the body. The total must match what
    // InternalWriteTo emits byte for byte.
    int size = 0;
    if (oneOfCase_ == OneOfOneofCase.Config) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Config);
    }
    if (oneOfCase_ == OneOfOneofCase.Command) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Command);
    }
    if (oneOfCase_ == OneOfOneofCase.Version) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
    }
    if (oneOfCase_ == OneOfOneofCase.Board) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Board);
    }
    if (oneOfCase_ == OneOfOneofCase.SpiSensor) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpiSensor);
    }
    if (oneOfCase_ == OneOfOneofCase.I2CSensor) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(I2CSensor);
    }
    if (sensorGateWayCoinesPacket_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SensorGateWayCoinesPacket);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CoinesPacket other) {
    // A null source is a no-op.
    if (other == null) {
      return;
    }
    // When the source's case differs from this one, this packet's getter for that case returns
    // null, so a fresh payload is created and its setter replaces the current payload. When the
    // cases match, the two payloads are merged field by field.
    switch (other.OneOfCase) {
      case OneOfOneofCase.Config:
        if (Config == null) {
          Config = new global::CoinesConfigPB();
        }
        Config.MergeFrom(other.Config);
        break;
      case OneOfOneofCase.Command:
        if (Command == null) {
          Command = new global::CoinesCommandsPB();
        }
        Command.MergeFrom(other.Command);
        break;
      case OneOfOneofCase.Version:
        if (Version == null) {
          Version = new global::CoinesVersionPB();
        }
        Version.MergeFrom(other.Version);
        break;
      case OneOfOneofCase.Board:
        if (Board == null) {
          Board = new global::CoinesSensorBoardPB();
        }
        Board.MergeFrom(other.Board);
        break;
      case OneOfOneofCase.SpiSensor:
        if (SpiSensor == null) {
          SpiSensor = new global::CoinesSpiSensorPB();
        }
        SpiSensor.MergeFrom(other.SpiSensor);
        break;
      case OneOfOneofCase.I2CSensor:
        if (I2CSensor == null) {
          I2CSensor = new global::CoinesI2CSensorPB();
        }
        I2CSensor.MergeFrom(other.I2CSensor);
        break;
    }

    // Merges into the existing wrapper, creating one first if needed; a null source wrapper leaves
    // this one untouched.
    if (other.sensorGateWayCoinesPacket_ != null) {
      if (sensorGateWayCoinesPacket_ == null) {
        SensorGateWayCoinesPacket = new global::SensorGateWayCoinesPacket();
      }
      SensorGateWayCoinesPacket.MergeFrom(other.SensorGateWayCoinesPacket);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Adds to the current contents rather than replacing them. Parse into a new instance to get a
    // clean result.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped, so fields this type does not know
            // survive a round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::CoinesConfigPB subBuilder = new global::CoinesConfigPB();
            // If the same case is already active, the old payload is merged into a fresh one
            // before reading, so data split over several occurrences combines. A tag of a
            // different case discards the previous payload through the setter.
            if (oneOfCase_ == OneOfOneofCase.Config) {
              subBuilder.MergeFrom(Config);
            }
            input.ReadMessage(subBuilder);
            Config = subBuilder;
            break;
          }
          case 18: {
            global::CoinesCommandsPB subBuilder = new global::CoinesCommandsPB();
            if (oneOfCase_ == OneOfOneofCase.Command) {
              subBuilder.MergeFrom(Command);
            }
            input.ReadMessage(subBuilder);
            Command = subBuilder;
            break;
          }
          case 26: {
            global::CoinesVersionPB subBuilder = new global::CoinesVersionPB();
            if (oneOfCase_ == OneOfOneofCase.Version) {
              subBuilder.MergeFrom(Version);
            }
            input.ReadMessage(subBuilder);
            Version = subBuilder;
            break;
          }
          case 34: {
            global::CoinesSensorBoardPB subBuilder = new global::CoinesSensorBoardPB();
            if (oneOfCase_ == OneOfOneofCase.Board) {
              subBuilder.MergeFrom(Board);
            }
            input.ReadMessage(subBuilder);
            Board = subBuilder;
            break;
          }
          case 42: {
            global::CoinesSpiSensorPB subBuilder = new global::CoinesSpiSensorPB();
            if (oneOfCase_ == OneOfOneofCase.SpiSensor) {
              subBuilder.MergeFrom(SpiSensor);
            }
            input.ReadMessage(subBuilder);
            SpiSensor = subBuilder;
            break;
          }
          case 50: {
            global::CoinesI2CSensorPB subBuilder = new global::CoinesI2CSensorPB();
            if (oneOfCase_ == OneOfOneofCase.I2CSensor) {
              subBuilder.MergeFrom(I2CSensor);
            }
            input.ReadMessage(subBuilder);
            I2CSensor = subBuilder;
            break;
          }
          case 58: {
            // Reads straight into the existing wrapper, so repeated occurrences of tag 58
            // accumulate into one object.
            if (sensorGateWayCoinesPacket_ == null) {
              SensorGateWayCoinesPacket = new global::SensorGateWayCoinesPacket();
            }
            input.ReadMessage(SensorGateWayCoinesPacket);
            break;
          }
      }
    }
  }
}

#endregion


#endregion Designer generated code
