/*
 * Defines two protocol buffer message classes for a sensor configuration. Bmi3SensConfigTypesPB
 * holds up to fourteen optional sub-message slots, and Bmi3SensConfigPB wraps one of those in Cfg,
 * next to an unsigned Type and a signed Response. Both classes serialize through Google.Protobuf:
 * WriteTo hands off to InternalWriteTo, which writes the present fields in field-number order and
 * then any preserved unknown fields, while CalculateSize predicts the same byte count. Parsing
 * goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags
 * until the input ends and routes each one to its field. Clone, Equals, GetHashCode, both
 * MergeFrom paths and the write and size methods all walk the same field list, so a new field has
 * to be added to every one of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Container message in which each of the fourteen fields is a separate sub-message that is either
/// present (non-null) or absent (null); nothing in this class makes the slots exclusive, so any
/// combination can be set, written and read back.
/// </summary>
public sealed class Bmi3SensConfigTypesPB : pb::IMessage<Bmi3SensConfigTypesPB>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse, which the parse then
    /// fills by merging the input into it.
    /// </summary>
    private static readonly pb::MessageParser<Bmi3SensConfigTypesPB> _parser = new pb::MessageParser<Bmi3SensConfigTypesPB>(() => new Bmi3SensConfigTypesPB());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognize, so they survive a
    /// parse and are written back out unchanged; stays null until such a field is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmi3SensConfigTypesPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 29 (the thirtieth message type) in the reflection descriptor, so this index
      // must stay in step with the order of message types that descriptor lists.
      get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigTypesPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigTypesPB(Bmi3SensConfigTypesPB other) : this() {
      acc_ = other.acc_ != null ? other.acc_.Clone() : null;
      gyr_ = other.gyr_ != null ? other.gyr_.Clone() : null;
      anyMotion_ = other.anyMotion_ != null ? other.anyMotion_.Clone() : null;
      noMotion_ = other.noMotion_ != null ? other.noMotion_.Clone() : null;
      sigMotion_ = other.sigMotion_ != null ? other.sigMotion_.Clone() : null;
      stepCounter_ = other.stepCounter_ != null ? other.stepCounter_.Clone() : null;
      gyroGainUpdate_ = other.gyroGainUpdate_ != null ? other.gyroGainUpdate_.Clone() : null;
      tilt_ = other.tilt_ != null ? other.tilt_.Clone() : null;
      orientation_ = other.orientation_ != null ? other.orientation_.Clone() : null;
      flat_ = other.flat_ != null ? other.flat_.Clone() : null;
      tap_ = other.tap_ != null ? other.tap_.Clone() : null;
      altAcc_ = other.altAcc_ != null ? other.altAcc_.Clone() : null;
      altGyr_ = other.altGyr_ != null ? other.altGyr_.Clone() : null;
      altAutoCfg_ = other.altAutoCfg_ != null ? other.altAutoCfg_.Clone() : null;
      // Copies the preserved unknown fields too, so a clone writes out the same bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigTypesPB Clone() {
      // Goes through the copy constructor, so it yields the same deep copy.
      return new Bmi3SensConfigTypesPB(this);
    }

    /// <summary>Field number for the "acc" field.</summary>
    public const int AccFieldNumber = 1;
    /// <summary>
    /// Null means the acc field is absent; the write, size, hash and equality code all test this
    /// backing field directly rather than the property.
    /// </summary>
    private global::Bmi3AccelConfigPB acc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3AccelConfigPB Acc {
      get { return acc_; }
      set {
        // No null check, so assigning null makes the field absent again and drops it from the next
        // serialization.
        acc_ = value;
      }
    }

    /// <summary>Field number for the "gyr" field.</summary>
    public const int GyrFieldNumber = 2;
    /// <summary>
    /// Every message slot from here on follows the same pattern as acc_: null means absent, the
    /// setter accepts null, and the field number is the constant just above.
    /// </summary>
    private global::Bmi3GyroConfigPB gyr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3GyroConfigPB Gyr {
      get { return gyr_; }
      set {
        gyr_ = value;
      }
    }

    /// <summary>Field number for the "any_motion" field.</summary>
    public const int AnyMotionFieldNumber = 3;
    private global::Bmi3AnyMotionConfigPB anyMotion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3AnyMotionConfigPB AnyMotion {
      get { return anyMotion_; }
      set {
        anyMotion_ = value;
      }
    }

    /// <summary>Field number for the "no_motion" field.</summary>
    public const int NoMotionFieldNumber = 4;
    private global::Bmi3NoMotionConfigPB noMotion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3NoMotionConfigPB NoMotion {
      get { return noMotion_; }
      set {
        noMotion_ = value;
      }
    }

    /// <summary>Field number for the "sig_motion" field.</summary>
    public const int SigMotionFieldNumber = 5;
    private global::Bmi3SigMotionConfigPB sigMotion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3SigMotionConfigPB SigMotion {
      get { return sigMotion_; }
      set {
        sigMotion_ = value;
      }
    }

    /// <summary>Field number for the "step_counter" field.</summary>
    public const int StepCounterFieldNumber = 6;
    private global::Bmi3StepCounterConfigPB stepCounter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3StepCounterConfigPB StepCounter {
      get { return stepCounter_; }
      set {
        stepCounter_ = value;
      }
    }

    /// <summary>Field number for the "gyro_gain_update" field.</summary>
    public const int GyroGainUpdateFieldNumber = 7;
    private global::Bmi3GyroUserGainConfigPB gyroGainUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3GyroUserGainConfigPB GyroGainUpdate {
      get { return gyroGainUpdate_; }
      set {
        gyroGainUpdate_ = value;
      }
    }

    /// <summary>Field number for the "tilt" field.</summary>
    public const int TiltFieldNumber = 8;
    private global::Bmi3TiltConfigPB tilt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3TiltConfigPB Tilt {
      get { return tilt_; }
      set {
        tilt_ = value;
      }
    }

    /// <summary>Field number for the "orientation" field.</summary>
    public const int OrientationFieldNumber = 9;
    private global::Bmi3OrientationConfigPB orientation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3OrientationConfigPB Orientation {
      get { return orientation_; }
      set {
        orientation_ = value;
      }
    }

    /// <summary>Field number for the "flat" field.</summary>
    public const int FlatFieldNumber = 10;
    private global::Bmi3FlatConfigPB flat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3FlatConfigPB Flat {
      get { return flat_; }
      set {
        flat_ = value;
      }
    }

    /// <summary>Field number for the "tap" field.</summary>
    public const int TapFieldNumber = 11;
    private global::Bmi3TapDetectorConfigPB tap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3TapDetectorConfigPB Tap {
      get { return tap_; }
      set {
        tap_ = value;
      }
    }

    /// <summary>Field number for the "alt_acc" field.</summary>
    public const int AltAccFieldNumber = 12;
    private global::Bmi3AltAccelConfigPB altAcc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3AltAccelConfigPB AltAcc {
      get { return altAcc_; }
      set {
        altAcc_ = value;
      }
    }

    /// <summary>Field number for the "alt_gyr" field.</summary>
    public const int AltGyrFieldNumber = 13;
    private global::Bmi3AltGyroConfigPB altGyr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3AltGyroConfigPB AltGyr {
      get { return altGyr_; }
      set {
        altGyr_ = value;
      }
    }

    /// <summary>Field number for the "alt_auto_cfg" field.</summary>
    public const int AltAutoCfgFieldNumber = 14;
    /// <summary>
    /// Last slot, field 14; its wire tag is 114 (14 * 8 + 2).
    /// </summary>
    private global::Bmi3AutoConfigChangePB altAutoCfg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3AutoConfigChangePB AltAutoCfg {
      get { return altAutoCfg_; }
      set {
        altAutoCfg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload below
      // answers with false.
      return Equals(other as Bmi3SensConfigTypesPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmi3SensConfigTypesPB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null, returns false when only one is null,
      // and otherwise calls the sub-message's own Equals, so a slot that is absent on one side and
      // present but empty on the other counts as different.
      if (!object.Equals(Acc, other.Acc)) return false;
      if (!object.Equals(Gyr, other.Gyr)) return false;
      if (!object.Equals(AnyMotion, other.AnyMotion)) return false;
      if (!object.Equals(NoMotion, other.NoMotion)) return false;
      if (!object.Equals(SigMotion, other.SigMotion)) return false;
      if (!object.Equals(StepCounter, other.StepCounter)) return false;
      if (!object.Equals(GyroGainUpdate, other.GyroGainUpdate)) return false;
      if (!object.Equals(Tilt, other.Tilt)) return false;
      if (!object.Equals(Orientation, other.Orientation)) return false;
      if (!object.Equals(Flat, other.Flat)) return false;
      if (!object.Equals(Tap, other.Tap)) return false;
      if (!object.Equals(AltAcc, other.AltAcc)) return false;
      if (!object.Equals(AltGyr, other.AltGyr)) return false;
      if (!object.Equals(AltAutoCfg, other.AltAutoCfg)) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognized
      // wire data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present slot; absent slots add nothing, so
      // messages that are equal under Equals hash alike.
      int hash = 1;
      if (acc_ != null) hash ^= Acc.GetHashCode();
      if (gyr_ != null) hash ^= Gyr.GetHashCode();
      if (anyMotion_ != null) hash ^= AnyMotion.GetHashCode();
      if (noMotion_ != null) hash ^= NoMotion.GetHashCode();
      if (sigMotion_ != null) hash ^= SigMotion.GetHashCode();
      if (stepCounter_ != null) hash ^= StepCounter.GetHashCode();
      if (gyroGainUpdate_ != null) hash ^= GyroGainUpdate.GetHashCode();
      if (tilt_ != null) hash ^= Tilt.GetHashCode();
      if (orientation_ != null) hash ^= Orientation.GetHashCode();
      if (flat_ != null) hash ^= Flat.GetHashCode();
      if (tap_ != null) hash ^= Tap.GetHashCode();
      if (altAcc_ != null) hash ^= AltAcc.GetHashCode();
      if (altGyr_ != null) hash ^= AltGyr.GetHashCode();
      if (altAutoCfg_ != null) hash ^= AltAutoCfg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics; this is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each present slot is written as a one-byte tag followed by the length-prefixed
      // sub-message; absent slots write nothing at all.
      if (acc_ != null) {
        // Tag 10 is field 1 shifted left by three bits, OR-ed with wire type 2 (length-delimited):
        // 1 * 8 + 2 = 10. The tags that follow rise by 8, one step per field number.
        output.WriteRawTag(10);
        output.WriteMessage(Acc);
      }
      if (gyr_ != null) {
        // Tag 18 = field 2 * 8 + 2; the same rule gives 26, 34, 42 and so on up to 114 for field
        // 14.
        output.WriteRawTag(18);
        output.WriteMessage(Gyr);
      }
      if (anyMotion_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(AnyMotion);
      }
      if (noMotion_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(NoMotion);
      }
      if (sigMotion_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SigMotion);
      }
      if (stepCounter_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(StepCounter);
      }
      if (gyroGainUpdate_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(GyroGainUpdate);
      }
      if (tilt_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Tilt);
      }
      if (orientation_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Orientation);
      }
      if (flat_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Flat);
      }
      if (tap_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Tap);
      }
      if (altAcc_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(AltAcc);
      }
      if (altGyr_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(AltGyr);
      }
      if (altAutoCfg_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(AltAutoCfg);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, with their original tags.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to exactly what InternalWriteTo emits, because a caller can use this size to
      // allocate or frame the output.
      int size = 0;
      if (acc_ != null) {
        // The 1 counts the tag byte: every field number here is at most 15, so each tag fits in a
        // single varint byte. ComputeMessageSize adds the length prefix as well as the sub-message
        // body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Acc);
      }
      if (gyr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gyr);
      }
      if (anyMotion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AnyMotion);
      }
      if (noMotion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoMotion);
      }
      if (sigMotion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SigMotion);
      }
      if (stepCounter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StepCounter);
      }
      if (gyroGainUpdate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GyroGainUpdate);
      }
      if (tilt_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tilt);
      }
      if (orientation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Orientation);
      }
      if (flat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flat);
      }
      if (tap_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tap);
      }
      if (altAcc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AltAcc);
      }
      if (altGyr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AltGyr);
      }
      if (altAutoCfg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AltAutoCfg);
      }
      if (_unknownFields != null) {
        // The unknown fields report their own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmi3SensConfigTypesPB other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A present sub-message is merged field by field into the existing one, not swapped in. If
      // this side is absent, an empty instance is created first, so the result holds a copy of
      // other's data rather than a reference to other's object.
      if (other.acc_ != null) {
        if (acc_ == null) {
          Acc = new global::Bmi3AccelConfigPB();
        }
        Acc.MergeFrom(other.Acc);
      }
      if (other.gyr_ != null) {
        if (gyr_ == null) {
          Gyr = new global::Bmi3GyroConfigPB();
        }
        Gyr.MergeFrom(other.Gyr);
      }
      if (other.anyMotion_ != null) {
        if (anyMotion_ == null) {
          AnyMotion = new global::Bmi3AnyMotionConfigPB();
        }
        AnyMotion.MergeFrom(other.AnyMotion);
      }
      if (other.noMotion_ != null) {
        if (noMotion_ == null) {
          NoMotion = new global::Bmi3NoMotionConfigPB();
        }
        NoMotion.MergeFrom(other.NoMotion);
      }
      if (other.sigMotion_ != null) {
        if (sigMotion_ == null) {
          SigMotion = new global::Bmi3SigMotionConfigPB();
        }
        SigMotion.MergeFrom(other.SigMotion);
      }
      if (other.stepCounter_ != null) {
        if (stepCounter_ == null) {
          StepCounter = new global::Bmi3StepCounterConfigPB();
        }
        StepCounter.MergeFrom(other.StepCounter);
      }
      if (other.gyroGainUpdate_ != null) {
        if (gyroGainUpdate_ == null) {
          GyroGainUpdate = new global::Bmi3GyroUserGainConfigPB();
        }
        GyroGainUpdate.MergeFrom(other.GyroGainUpdate);
      }
      if (other.tilt_ != null) {
        if (tilt_ == null) {
          Tilt = new global::Bmi3TiltConfigPB();
        }
        Tilt.MergeFrom(other.Tilt);
      }
      if (other.orientation_ != null) {
        if (orientation_ == null) {
          Orientation = new global::Bmi3OrientationConfigPB();
        }
        Orientation.MergeFrom(other.Orientation);
      }
      if (other.flat_ != null) {
        if (flat_ == null) {
          Flat = new global::Bmi3FlatConfigPB();
        }
        Flat.MergeFrom(other.Flat);
      }
      if (other.tap_ != null) {
        if (tap_ == null) {
          Tap = new global::Bmi3TapDetectorConfigPB();
        }
        Tap.MergeFrom(other.Tap);
      }
      if (other.altAcc_ != null) {
        if (altAcc_ == null) {
          AltAcc = new global::Bmi3AltAccelConfigPB();
        }
        AltAcc.MergeFrom(other.AltAcc);
      }
      if (other.altGyr_ != null) {
        if (altGyr_ == null) {
          AltGyr = new global::Bmi3AltGyroConfigPB();
        }
        AltGyr.MergeFrom(other.AltGyr);
      }
      if (other.altAutoCfg_ != null) {
        if (altAutoCfg_ == null) {
          AltAutoCfg = new global::Bmi3AutoConfigChangePB();
        }
        AltAutoCfg.MergeFrom(other.AltAutoCfg);
      }
      // Unknown fields from both sides are combined; this side is created only when other has
      // some.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom below; fields that are already set are kept
      // unless the input overwrites or merges into them.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the current input or length limit is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field number arriving with an unexpected wire
            // type, are stored in _unknownFields and are not rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field occurs more than once in the input, later occurrences merge into
            // the instance built by the first one instead of replacing it.
            if (acc_ == null) {
              Acc = new global::Bmi3AccelConfigPB();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the
            // sub-message.
            input.ReadMessage(Acc);
            break;
          }
          case 18: {
            if (gyr_ == null) {
              Gyr = new global::Bmi3GyroConfigPB();
            }
            input.ReadMessage(Gyr);
            break;
          }
          case 26: {
            if (anyMotion_ == null) {
              AnyMotion = new global::Bmi3AnyMotionConfigPB();
            }
            input.ReadMessage(AnyMotion);
            break;
          }
          case 34: {
            if (noMotion_ == null) {
              NoMotion = new global::Bmi3NoMotionConfigPB();
            }
            input.ReadMessage(NoMotion);
            break;
          }
          case 42: {
            if (sigMotion_ == null) {
              SigMotion = new global::Bmi3SigMotionConfigPB();
            }
            input.ReadMessage(SigMotion);
            break;
          }
          case 50: {
            if (stepCounter_ == null) {
              StepCounter = new global::Bmi3StepCounterConfigPB();
            }
            input.ReadMessage(StepCounter);
            break;
          }
          case 58: {
            if (gyroGainUpdate_ == null) {
              GyroGainUpdate = new global::Bmi3GyroUserGainConfigPB();
            }
            input.ReadMessage(GyroGainUpdate);
            break;
          }
          case 66: {
            if (tilt_ == null) {
              Tilt = new global::Bmi3TiltConfigPB();
            }
            input.ReadMessage(Tilt);
            break;
          }
          case 74: {
            if (orientation_ == null) {
              Orientation = new global::Bmi3OrientationConfigPB();
            }
            input.ReadMessage(Orientation);
            break;
          }
          case 82: {
            if (flat_ == null) {
              Flat = new global::Bmi3FlatConfigPB();
            }
            input.ReadMessage(Flat);
            break;
          }
          case 90: {
            if (tap_ == null) {
              Tap = new global::Bmi3TapDetectorConfigPB();
            }
            input.ReadMessage(Tap);
            break;
          }
          case 98: {
            if (altAcc_ == null) {
              AltAcc = new global::Bmi3AltAccelConfigPB();
            }
            input.ReadMessage(AltAcc);
            break;
          }
          case 106: {
            if (altGyr_ == null) {
              AltGyr = new global::Bmi3AltGyroConfigPB();
            }
            input.ReadMessage(AltGyr);
            break;
          }
          case 114: {
            if (altAutoCfg_ == null) {
              AltAutoCfg = new global::Bmi3AutoConfigChangePB();
            }
            input.ReadMessage(AltAutoCfg);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Envelope that pairs a numeric Type with an optional Bmi3SensConfigTypesPB payload and a signed
  /// Response value; the code itself does not check that Type agrees with which payload slots are
  /// set.
  /// </summary>
  public sealed class Bmi3SensConfigPB : pb::IMessage<Bmi3SensConfigPB>, pb::IBufferMessage {
    /// <summary>
    /// Same shared-parser pattern as the container class: each parse starts from a fresh empty
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<Bmi3SensConfigPB> _parser = new pb::MessageParser<Bmi3SensConfigPB>(() => new Bmi3SensConfigPB());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmi3SensConfigPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 30 of the same reflection descriptor, directly after the container's entry 29.
      get { return global::Bmi3SensorConfigReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigPB(Bmi3SensConfigPB other) : this() {
      // The scalars copy by value; only Cfg needs a deep Clone.
      type_ = other.type_;
      cfg_ = other.cfg_ != null ? other.cfg_.Clone() : null;
      response_ = other.response_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmi3SensConfigPB Clone() {
      return new Bmi3SensConfigPB(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Plain scalar with no presence flag: 0 is both the default and the value that is never
    /// written, so a Type of 0 cannot be told apart from an unset one after a round trip.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "cfg" field.</summary>
    public const int CfgFieldNumber = 2;
    private global::Bmi3SensConfigTypesPB cfg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Bmi3SensConfigTypesPB Cfg {
      get { return cfg_; }
      set {
        cfg_ = value;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 3;
    /// <summary>
    /// Signed, and like Type it is omitted from the wire when it is 0.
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
      return Equals(other as Bmi3SensConfigPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmi3SensConfigPB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value; Cfg uses the same null-aware object.Equals rule as the
      // container's slots.
      if (Type != other.Type) return false;
      if (!object.Equals(Cfg, other.Cfg)) return false;
      if (Response != other.Response) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars are left out of the hash, which matches their being left out of the wire
      // form.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (cfg_ != null) hash ^= Cfg.GetHashCode();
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
      if (Type != 0) {
        // Tag 8 = field 1 * 8 + wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (cfg_ != null) {
        // Tag 18 = field 2 * 8 + 2, a length-delimited sub-message.
        output.WriteRawTag(18);
        output.WriteMessage(Cfg);
      }
      if (Response != 0) {
        // Tag 24 = field 3 * 8 + 0. A negative Response is sign-extended to 64 bits and takes ten
        // varint bytes on the wire.
        output.WriteRawTag(24);
        output.WriteInt32(Response);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // ComputeUInt32Size gives one to five bytes; for example Type 300 needs two bytes, so this
        // field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (cfg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cfg);
      }
      if (Response != 0) {
        // Must agree with WriteInt32: a negative Response costs 1 + 10 = 11 bytes, while a
        // Response of 5 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Response);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmi3SensConfigPB other) {
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging cannot reset Type or Response to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Cfg merges recursively through the container's MergeFrom, keeping slots that other leaves
      // absent.
      if (other.cfg_ != null) {
        if (cfg_ == null) {
          Cfg = new global::Bmi3SensConfigTypesPB();
        }
        Cfg.MergeFrom(other.Cfg);
      }
      if (other.Response != 0) {
        Response = other.Response;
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
      // Same tag loop as the container: the input stops at tag 0, and fields may arrive in any
      // order or repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated Type field simply overwrites, so the last value read wins.
            Type = input.ReadUInt32();
            break;
          }
          case 18: {
            if (cfg_ == null) {
              Cfg = new global::Bmi3SensConfigTypesPB();
            }
            input.ReadMessage(Cfg);
            break;
          }
          case 24: {
            // ReadInt32 reads the varint and keeps its low 32 bits, which restores a negative
            // value written in the ten-byte form.
            Response = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

#endregion
