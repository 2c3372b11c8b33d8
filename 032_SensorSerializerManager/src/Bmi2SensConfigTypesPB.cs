/*
 * Holds one optional configuration message for each of thirty sensor and feature blocks, plus a
 * list of unsigned step-counter parameters, and converts the whole set to and from the protobuf
 * wire format. Writing runs from WriteTo through WriteRawMessage into InternalWriteTo, which emits
 * the set fields in ascending field-number order. CalculateSize must predict exactly those bytes.
 * Reading runs from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches
 * on each tag and keeps unrecognized tags in _unknownFields. Clone, Equals, GetHashCode and
 * MergeFrom(other) all treat a null sub-message as unset, and copy, compare or merge a set one
 * recursively.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class Bmi2SensConfigTypesPB : pb::IMessage<Bmi2SensConfigTypesPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser shared by all callers. Its factory lambda builds a fresh empty instance for each
  /// parse, so parsed messages never share field objects through the parser.
  /// </summary>
  private static readonly pb::MessageParser<Bmi2SensConfigTypesPB> _parser = new pb::MessageParser<Bmi2SensConfigTypesPB>(() => new Bmi2SensConfigTypesPB());
  /// <summary>
  /// Holds wire fields whose tags InternalMergeFrom does not match. It stays null until the first
  /// such field is read. It is copied by Clone, compared by Equals, merged by MergeFrom and written
  /// after all known fields, so unrecognized data survives a parse-then-serialize round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Static parsing entry point, for example Parser.ParseFrom(bytes). Each parse creates an
  /// instance through the factory above and fills it through InternalMergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Bmi2SensConfigTypesPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's reflection descriptor by position, as entry 55 in the message list of
    // the Bmi2SensorConfigReflection file descriptor. It returns the right descriptor only while
    // that list keeps this message at that index.
    get { return global::Bmi2SensorConfigReflection.Descriptor.MessageTypes[55]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Makes code that holds the instance only as IMessage get the same static descriptor that the
    // public static property returns.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2SensConfigTypesPB() {
    // Hook run by every constructor. The copy constructor reaches it through this(), so it runs
    // before any field is copied.
    OnConstruction();
  }

  /// <summary>
  /// Declared without a body. Under C# partial method rules, calls to a partial void method that
  /// has no implementing declaration are removed at compile time.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2SensConfigTypesPB(Bmi2SensConfigTypesPB other) : this() {
    acc_ = other.acc_ != null ? other.acc_.Clone() : null;
    gyr_ = other.gyr_ != null ? other.gyr_.Clone() : null;
    aux_ = other.aux_ != null ? other.aux_.Clone() : null;
    anyMotion_ = other.anyMotion_ != null ? other.anyMotion_.Clone() : null;
    noMotion_ = other.noMotion_ != null ? other.noMotion_.Clone() : null;
    sigMotion_ = other.sigMotion_ != null ? other.sigMotion_.Clone() : null;
    extTco_ = other.extTco_ != null ? other.extTco_.Clone() : null;
    // Needs no null check because stepCounterParams_ is readonly and created at declaration, so it
    // always exists. Clone gives the copy its own list holding the same values.
    stepCounterParams_ = other.stepCounterParams_.Clone();
    stepCounter_ = other.stepCounter_ != null ? other.stepCounter_.Clone() : null;
    gyroGainUpdate_ = other.gyroGainUpdate_ != null ? other.gyroGainUpdate_.Clone() : null;
    wakeUpConf_ = other.wakeUpConf_ != null ? other.wakeUpConf_.Clone() : null;
    tapConf_ = other.tapConf_ != null ? other.tapConf_.Clone() : null;
    orientation_ = other.orientation_ != null ? other.orientation_.Clone() : null;
    highG_ = other.highG_ != null ? other.highG_.Clone() : null;
    lowG_ = other.lowG_ != null ? other.lowG_.Clone() : null;
    flat_ = other.flat_ != null ? other.flat_.Clone() : null;
    wristGest_ = other.wristGest_ != null ? other.wristGest_.Clone() : null;
    wristWearWakeUp_ = other.wristWearWakeUp_ != null ? other.wristWearWakeUp_.Clone() : null;
    wristGestW_ = other.wristGestW_ != null ? other.wristGestW_.Clone() : null;
    wristWearWakeUpwh_ = other.wristWearWakeUpwh_ != null ? other.wristWearWakeUpwh_.Clone() : null;
    primaryOis_ = other.primaryOis_ != null ? other.primaryOis_.Clone() : null;
    freeFallDet_ = other.freeFallDet_ != null ? other.freeFallDet_.Clone() : null;
    lapPosDet_ = other.lapPosDet_ != null ? other.lapPosDet_.Clone() : null;
    iob_ = other.iob_ != null ? other.iob_.Clone() : null;
    wristGConfig_ = other.wristGConfig_ != null ? other.wristGConfig_.Clone() : null;
    doorStateDetector_ = other.doorStateDetector_ != null ? other.doorStateDetector_.Clone() : null;
    shake_ = other.shake_ != null ? other.shake_.Clone() : null;
    circle_ = other.circle_ != null ? other.circle_.Clone() : null;
    push_ = other.push_ != null ? other.push_.Clone() : null;
    extremum_ = other.extremum_ != null ? other.extremum_.Clone() : null;
    hmcCalibrationConfig_ = other.hmcCalibrationConfig_ != null ? other.hmcCalibrationConfig_.Clone() : null;
    // Unknown fields are copied as well, so the clone serializes to the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2SensConfigTypesPB Clone() {
    // Clone goes through the copy constructor, so it is deep in the same way: no sub-message or
    // list object is shared with the source.
    return new Bmi2SensConfigTypesPB(this);
  }

  /// <summary>Field number for the "acc" field.</summary>
  public const int AccFieldNumber = 1;
  /// <summary>
  /// Field 1 holds a length-delimited sub-message, so its wire tag is (1 &lt;&lt; 3) | 2 = 10.
  /// InternalWriteTo writes that value, and InternalMergeFrom matches it.
  /// </summary>
  private Bmi2AccelConfigPB acc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2AccelConfigPB Acc {
    get { return acc_; }
    set {
      // The setter stores the given reference without copying it, so later changes to that object
      // show here. Assigning null unsets the field, and the write, size, hash and equality paths
      // then all skip it. Every sub-message property below behaves the same way.
      acc_ = value;
    }
  }

  /// <summary>Field number for the "gyr" field.</summary>
  public const int GyrFieldNumber = 2;
  /// <summary>
  /// Field 2, wire tag (2 &lt;&lt; 3) | 2 = 18.
  /// </summary>
  private Bmi2GyroConfigPB gyr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2GyroConfigPB Gyr {
    get { return gyr_; }
    set {
      gyr_ = value;
    }
  }

  /// <summary>Field number for the "aux" field.</summary>
  public const int AuxFieldNumber = 3;
  /// <summary>
  /// Field 3, wire tag (3 &lt;&lt; 3) | 2 = 26.
  /// </summary>
  private Bmi2AuxConfigPB aux_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2AuxConfigPB Aux {
    get { return aux_; }
    set {
      aux_ = value;
    }
  }

  /// <summary>Field number for the "anyMotion" field.</summary>
  public const int AnyMotionFieldNumber = 4;
  /// <summary>
  /// Field 4, wire tag (4 &lt;&lt; 3) | 2 = 34.
  /// </summary>
  private Bmi2AnyMotionConfigPB anyMotion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2AnyMotionConfigPB AnyMotion {
    get { return anyMotion_; }
    set {
      anyMotion_ = value;
    }
  }

  /// <summary>Field number for the "noMotion" field.</summary>
  public const int NoMotionFieldNumber = 5;
  /// <summary>
  /// Field 5, wire tag (5 &lt;&lt; 3) | 2 = 42.
  /// </summary>
  private Bmi2NoMotionConfigPB noMotion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2NoMotionConfigPB NoMotion {
    get { return noMotion_; }
    set {
      noMotion_ = value;
    }
  }

  /// <summary>Field number for the "sigMotion" field.</summary>
  public const int SigMotionFieldNumber = 6;
  /// <summary>
  /// Field 6, wire tag (6 &lt;&lt; 3) | 2 = 50.
  /// </summary>
  private Bmi2SigMotionConfigPB sigMotion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2SigMotionConfigPB SigMotion {
    get { return sigMotion_; }
    set {
      sigMotion_ = value;
    }
  }

  /// <summary>Field number for the "extTco" field.</summary>
  public const int ExtTcoFieldNumber = 7;
  /// <summary>
  /// Field 7, wire tag (7 &lt;&lt; 3) | 2 = 58. It is the last sub-message field before the
  /// repeated field 8.
  /// </summary>
  private Bmi2ExtTcoPB extTco_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2ExtTcoPB ExtTco {
    get { return extTco_; }
    set {
      extTco_ = value;
    }
  }

  /// <summary>Field number for the "stepCounterParams" field.</summary>
  public const int StepCounterParamsFieldNumber = 8;
  /// <summary>
  /// The codec is built with tag 66 = (8 &lt;&lt; 3) | 2, the length-delimited form, so the list is
  /// written packed: one tag, one byte length, then each value as a varint. For example, the values
  /// 1 and 300 are written as bytes 66, 3, 1, 172, 2.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_stepCounterParams_codec
      = pb::FieldCodec.ForUInt32(66);
  /// <summary>
  /// Readonly and never null. There is no setter, so callers change the contents in place through
  /// StepCounterParams, for example by Add or Clear. MergeFrom appends to this list rather than
  /// replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<uint> stepCounterParams_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> StepCounterParams {
    // Returns the live list, not a copy, so changes made through it change this message directly.
    get { return stepCounterParams_; }
  }

  /// <summary>Field number for the "stepCounter" field.</summary>
  public const int StepCounterFieldNumber = 9;
  /// <summary>
  /// Field 9, wire tag (9 &lt;&lt; 3) | 2 = 74. It is written right after the packed list so the
  /// output stays in ascending field order.
  /// </summary>
  private Bmi2StepConfigPB stepCounter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2StepConfigPB StepCounter {
    get { return stepCounter_; }
    set {
      stepCounter_ = value;
    }
  }

  /// <summary>Field number for the "gyroGainUpdate" field.</summary>
  public const int GyroGainUpdateFieldNumber = 10;
  /// <summary>
  /// Field 10, wire tag (10 &lt;&lt; 3) | 2 = 82.
  /// </summary>
  private Bmi2GyroUserGainConfigPB gyroGainUpdate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2GyroUserGainConfigPB GyroGainUpdate {
    get { return gyroGainUpdate_; }
    set {
      gyroGainUpdate_ = value;
    }
  }

  /// <summary>Field number for the "wakeUpConf" field.</summary>
  public const int WakeUpConfFieldNumber = 11;
  /// <summary>
  /// Field 11, wire tag (11 &lt;&lt; 3) | 2 = 90.
  /// </summary>
  private Bmi2WakeUpConfigPB wakeUpConf_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WakeUpConfigPB WakeUpConf {
    get { return wakeUpConf_; }
    set {
      wakeUpConf_ = value;
    }
  }

  /// <summary>Field number for the "tapConf" field.</summary>
  public const int TapConfFieldNumber = 12;
  /// <summary>
  /// Field 12, wire tag (12 &lt;&lt; 3) | 2 = 98.
  /// </summary>
  private Bmi2TapConfigPB tapConf_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2TapConfigPB TapConf {
    get { return tapConf_; }
    set {
      tapConf_ = value;
    }
  }

  /// <summary>Field number for the "orientation" field.</summary>
  public const int OrientationFieldNumber = 13;
  /// <summary>
  /// Field 13, wire tag (13 &lt;&lt; 3) | 2 = 106.
  /// </summary>
  private Bmi2OrientConfigPB orientation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2OrientConfigPB Orientation {
    get { return orientation_; }
    set {
      orientation_ = value;
    }
  }

  /// <summary>Field number for the "highG" field.</summary>
  public const int HighGFieldNumber = 14;
  /// <summary>
  /// Field 14, wire tag (14 &lt;&lt; 3) | 2 = 114.
  /// </summary>
  private Bmi2HighGConfigPB highG_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2HighGConfigPB HighG {
    get { return highG_; }
    set {
      highG_ = value;
    }
  }

  /// <summary>Field number for the "lowG" field.</summary>
  public const int LowGFieldNumber = 15;
  /// <summary>
  /// Field 15 is the highest number whose tag fits in one byte: (15 &lt;&lt; 3) | 2 = 122, which is
  /// below 128. This is why CalculateSize adds 1 for fields 1 to 15.
  /// </summary>
  private Bmi2LowGConfigPB lowG_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2LowGConfigPB LowG {
    get { return lowG_; }
    set {
      lowG_ = value;
    }
  }

  /// <summary>Field number for the "flat" field.</summary>
  public const int FlatFieldNumber = 16;
  /// <summary>
  /// Field 16 gives (16 &lt;&lt; 3) | 2 = 130. That value needs more than 7 bits, so its varint
  /// takes two bytes, 130 and 1. From here on, InternalWriteTo writes two raw bytes and
  /// CalculateSize adds 2. InternalMergeFrom still matches the decoded value 130.
  /// </summary>
  private Bmi2FlatConfigPB flat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2FlatConfigPB Flat {
    get { return flat_; }
    set {
      flat_ = value;
    }
  }

  /// <summary>Field number for the "wristGest" field.</summary>
  public const int WristGestFieldNumber = 17;
  /// <summary>
  /// Field 17, wire tag 138, written as bytes 138 and 1.
  /// </summary>
  private Bmi2WristGestConfigPB wristGest_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WristGestConfigPB WristGest {
    get { return wristGest_; }
    set {
      wristGest_ = value;
    }
  }

  /// <summary>Field number for the "wristWearWakeUp" field.</summary>
  public const int WristWearWakeUpFieldNumber = 18;
  /// <summary>
  /// Field 18, wire tag 146, written as bytes 146 and 1.
  /// </summary>
  private Bmi2WristWearWakeUpConfigPB wristWearWakeUp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WristWearWakeUpConfigPB WristWearWakeUp {
    get { return wristWearWakeUp_; }
    set {
      wristWearWakeUp_ = value;
    }
  }

  /// <summary>Field number for the "wristGestW" field.</summary>
  public const int WristGestWFieldNumber = 19;
  /// <summary>
  /// Field 19, wire tag 154, written as bytes 154 and 1.
  /// </summary>
  private Bmi2WristGestWConfigPB wristGestW_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WristGestWConfigPB WristGestW {
    get { return wristGestW_; }
    set {
      wristGestW_ = value;
    }
  }

  /// <summary>Field number for the "wristWearWakeUpwh" field.</summary>
  public const int WristWearWakeUpwhFieldNumber = 20;
  /// <summary>
  /// Field 20, wire tag 162, written as bytes 162 and 1.
  /// </summary>
  private Bmi2WristWearwakeUpWhConfigPB wristWearWakeUpwh_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WristWearwakeUpWhConfigPB WristWearWakeUpwh {
    get { return wristWearWakeUpwh_; }
    set {
      wristWearWakeUpwh_ = value;
    }
  }

  /// <summary>Field number for the "primaryOis" field.</summary>
  public const int PrimaryOisFieldNumber = 21;
  /// <summary>
  /// Field 21, wire tag 170, written as bytes 170 and 1.
  /// </summary>
  private Bmi2PrimaryOisConfigPB primaryOis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2PrimaryOisConfigPB PrimaryOis {
    get { return primaryOis_; }
    set {
      primaryOis_ = value;
    }
  }

  /// <summary>Field number for the "freeFallDet" field.</summary>
  public const int FreeFallDetFieldNumber = 22;
  /// <summary>
  /// Field 22, wire tag 178, written as bytes 178 and 1.
  /// </summary>
  private Bmi2FreeFallDetConfigPB freeFallDet_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2FreeFallDetConfigPB FreeFallDet {
    get { return freeFallDet_; }
    set {
      freeFallDet_ = value;
    }
  }

  /// <summary>Field number for the "lapPosDet" field.</summary>
  public const int LapPosDetFieldNumber = 23;
  /// <summary>
  /// Field 23, wire tag 186, written as bytes 186 and 1.
  /// </summary>
  private Bmi2LpdConfigPB lapPosDet_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2LpdConfigPB LapPosDet {
    get { return lapPosDet_; }
    set {
      lapPosDet_ = value;
    }
  }

  /// <summary>Field number for the "iob" field.</summary>
  public const int IobFieldNumber = 24;
  /// <summary>
  /// Field 24, wire tag 194, written as bytes 194 and 1.
  /// </summary>
  private Bmi2IobConfigPB iob_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2IobConfigPB Iob {
    get { return iob_; }
    set {
      iob_ = value;
    }
  }

  /// <summary>Field number for the "wristGConfig" field.</summary>
  public const int WristGConfigFieldNumber = 25;
  /// <summary>
  /// Field 25, wire tag 202, written as bytes 202 and 1.
  /// </summary>
  private Bmi2WristGestureConfigPB wristGConfig_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2WristGestureConfigPB WristGConfig {
    get { return wristGConfig_; }
    set {
      wristGConfig_ = value;
    }
  }

  /// <summary>Field number for the "doorStateDetector" field.</summary>
  public const int DoorStateDetectorFieldNumber = 26;
  /// <summary>
  /// Field 26, wire tag 210, written as bytes 210 and 1.
  /// </summary>
  private Bmi2DoorStateDetectorConfigPB doorStateDetector_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2DoorStateDetectorConfigPB DoorStateDetector {
    get { return doorStateDetector_; }
    set {
      doorStateDetector_ = value;
    }
  }

  /// <summary>Field number for the "shake" field.</summary>
  public const int ShakeFieldNumber = 27;
  /// <summary>
  /// Field 27, wire tag 218, written as bytes 218 and 1.
  /// </summary>
  private Bmi2ShakeConfigPB shake_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2ShakeConfigPB Shake {
    get { return shake_; }
    set {
      shake_ = value;
    }
  }

  /// <summary>Field number for the "circle" field.</summary>
  public const int CircleFieldNumber = 28;
  /// <summary>
  /// Field 28, wire tag 226, written as bytes 226 and 1.
  /// </summary>
  private Bmi2CircleConfigPB circle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2CircleConfigPB Circle {
    get { return circle_; }
    set {
      circle_ = value;
    }
  }

  /// <summary>Field number for the "push" field.</summary>
  public const int PushFieldNumber = 29;
  /// <summary>
  /// Field 29, wire tag 234, written as bytes 234 and 1.
  /// </summary>
  private Bmi2PushConfigPB push_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2PushConfigPB Push {
    get { return push_; }
    set {
      push_ = value;
    }
  }

  /// <summary>Field number for the "extremum" field.</summary>
  public const int ExtremumFieldNumber = 30;
  /// <summary>
  /// Field 30, wire tag 242, written as bytes 242 and 1.
  /// </summary>
  private Bmi2ExtremumConfigPB extremum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2ExtremumConfigPB Extremum {
    get { return extremum_; }
    set {
      extremum_ = value;
    }
  }

  /// <summary>Field number for the "hmcCalibrationConfig" field.</summary>
  public const int HmcCalibrationConfigFieldNumber = 31;
  /// <summary>
  /// Field 31, the highest number here, gives (31 &lt;&lt; 3) | 2 = 250, written as bytes 250 and
  /// 1. Any new field must keep its number and tag in step across the write, size, merge and parse
  /// methods.
  /// </summary>
  private Bmi2HmcCalibrationConfigPB hmcCalibrationConfig_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Bmi2HmcCalibrationConfigPB HmcCalibrationConfig {
    get { return hmcCalibrationConfig_; }
    set {
      hmcCalibrationConfig_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast gives null for any other type, and the typed overload then returns false. So a
    // message of a different type never equals this one.
    return Equals(other as Bmi2SensConfigTypesPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Bmi2SensConfigTypesPB other) {
    // A null argument is never equal. This check must come before any other's field is read.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same reference is equal without comparing any field.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
    // sub-message's own Equals. So an unset field and a set but empty sub-message compare as
    // different.
    if (!object.Equals(Acc, other.Acc)) return false;
    if (!object.Equals(Gyr, other.Gyr)) return false;
    if (!object.Equals(Aux, other.Aux)) return false;
    if (!object.Equals(AnyMotion, other.AnyMotion)) return false;
    if (!object.Equals(NoMotion, other.NoMotion)) return false;
    if (!object.Equals(SigMotion, other.SigMotion)) return false;
    if (!object.Equals(ExtTco, other.ExtTco)) return false;
    // The list is compared directly because it is never null. Repeated fields compare by count and
    // by element order, so [1, 2] and [2, 1] are unequal.
    if(!stepCounterParams_.Equals(other.stepCounterParams_)) return false;
    if (!object.Equals(StepCounter, other.StepCounter)) return false;
    if (!object.Equals(GyroGainUpdate, other.GyroGainUpdate)) return false;
    if (!object.Equals(WakeUpConf, other.WakeUpConf)) return false;
    if (!object.Equals(TapConf, other.TapConf)) return false;
    if (!object.Equals(Orientation, other.Orientation)) return false;
    if (!object.Equals(HighG, other.HighG)) return false;
    if (!object.Equals(LowG, other.LowG)) return false;
    if (!object.Equals(Flat, other.Flat)) return false;
    if (!object.Equals(WristGest, other.WristGest)) return false;
    if (!object.Equals(WristWearWakeUp, other.WristWearWakeUp)) return false;
    if (!object.Equals(WristGestW, other.WristGestW)) return false;
    if (!object.Equals(WristWearWakeUpwh, other.WristWearWakeUpwh)) return false;
    if (!object.Equals(PrimaryOis, other.PrimaryOis)) return false;
    if (!object.Equals(FreeFallDet, other.FreeFallDet)) return false;
    if (!object.Equals(LapPosDet, other.LapPosDet)) return false;
    if (!object.Equals(Iob, other.Iob)) return false;
    if (!object.Equals(WristGConfig, other.WristGConfig)) return false;
    if (!object.Equals(DoorStateDetector, other.DoorStateDetector)) return false;
    if (!object.Equals(Shake, other.Shake)) return false;
    if (!object.Equals(Circle, other.Circle)) return false;
    if (!object.Equals(Push, other.Push)) return false;
    if (!object.Equals(Extremum, other.Extremum)) return false;
    if (!object.Equals(HmcCalibrationConfig, other.HmcCalibrationConfig)) return false;
    // Unknown fields also count. Two messages with the same known values are unequal if one kept
    // extra unrecognized fields from parsing.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each set field's hash, so an instance with every field
    // unset and no unknown fields hashes to 1.
    int hash = 1;
    // Unset fields add nothing. This matches Equals, which treats two nulls as equal, so equal
    // messages give equal hashes.
    if (acc_ != null) hash ^= Acc.GetHashCode();
    if (gyr_ != null) hash ^= Gyr.GetHashCode();
    if (aux_ != null) hash ^= Aux.GetHashCode();
    if (anyMotion_ != null) hash ^= AnyMotion.GetHashCode();
    if (noMotion_ != null) hash ^= NoMotion.GetHashCode();
    if (sigMotion_ != null) hash ^= SigMotion.GetHashCode();
    if (extTco_ != null) hash ^= ExtTco.GetHashCode();
    // No null check is needed because the list always exists. An empty list still adds its own
    // hash.
    hash ^= stepCounterParams_.GetHashCode();
    if (stepCounter_ != null) hash ^= StepCounter.GetHashCode();
    if (gyroGainUpdate_ != null) hash ^= GyroGainUpdate.GetHashCode();
    if (wakeUpConf_ != null) hash ^= WakeUpConf.GetHashCode();
    if (tapConf_ != null) hash ^= TapConf.GetHashCode();
    if (orientation_ != null) hash ^= Orientation.GetHashCode();
    if (highG_ != null) hash ^= HighG.GetHashCode();
    if (lowG_ != null) hash ^= LowG.GetHashCode();
    if (flat_ != null) hash ^= Flat.GetHashCode();
    if (wristGest_ != null) hash ^= WristGest.GetHashCode();
    if (wristWearWakeUp_ != null) hash ^= WristWearWakeUp.GetHashCode();
    if (wristGestW_ != null) hash ^= WristGestW.GetHashCode();
    if (wristWearWakeUpwh_ != null) hash ^= WristWearWakeUpwh.GetHashCode();
    if (primaryOis_ != null) hash ^= PrimaryOis.GetHashCode();
    if (freeFallDet_ != null) hash ^= FreeFallDet.GetHashCode();
    if (lapPosDet_ != null) hash ^= LapPosDet.GetHashCode();
    if (iob_ != null) hash ^= Iob.GetHashCode();
    if (wristGConfig_ != null) hash ^= WristGConfig.GetHashCode();
    if (doorStateDetector_ != null) hash ^= DoorStateDetector.GetHashCode();
    if (shake_ != null) hash ^= Shake.GetHashCode();
    if (circle_ != null) hash ^= Circle.GetHashCode();
    if (push_ != null) hash ^= Push.GetHashCode();
    if (extremum_ != null) hash ^= Extremum.GetHashCode();
    if (hmcCalibrationConfig_ != null) hash ^= HmcCalibrationConfig.GetHashCode();
    // Unknown fields join the hash only when present, matching their part in Equals.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Gives JSON text for logging and debugging through the protobuf JSON formatter. It is not a
    // wire format that the parser reads back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands this message to the output stream, which calls InternalWriteTo below through
    // IBufferMessage. Both entry points produce the same bytes.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (acc_ != null) {
      // 10 = field 1 with wire type 2, meaning length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(Acc);
    }
    if (gyr_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Gyr);
    }
    if (aux_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Aux);
    }
    if (anyMotion_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(AnyMotion);
    }
    if (noMotion_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(NoMotion);
    }
    if (sigMotion_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(SigMotion);
    }
    if (extTco_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ExtTco);
    }
    // Writes nothing for an empty list. Otherwise it writes a single packed block under tag 66,
    // placed between fields 7 and 9 to keep numeric order.
    stepCounterParams_.WriteTo(ref output, _repeated_stepCounterParams_codec);
    if (stepCounter_ != null) {
      // 74 is field 9. Fields up to 15 use a single tag byte.
      output.WriteRawTag(74);
      output.WriteMessage(StepCounter);
    }
    if (gyroGainUpdate_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(GyroGainUpdate);
    }
    if (wakeUpConf_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(WakeUpConf);
    }
    if (tapConf_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(TapConf);
    }
    if (orientation_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(Orientation);
    }
    if (highG_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(HighG);
    }
    if (lowG_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(LowG);
    }
    if (flat_ != null) {
      // Two-byte varint tag for field 16: 130 carries the low 7 bits plus the continuation flag,
      // and 1 carries the rest.
      output.WriteRawTag(130, 1);
      output.WriteMessage(Flat);
    }
    if (wristGest_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(WristGest);
    }
    if (wristWearWakeUp_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(WristWearWakeUp);
    }
    if (wristGestW_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(WristGestW);
    }
    if (wristWearWakeUpwh_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(WristWearWakeUpwh);
    }
    if (primaryOis_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(PrimaryOis);
    }
    if (freeFallDet_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(FreeFallDet);
    }
    if (lapPosDet_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(LapPosDet);
    }
    if (iob_ != null) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(Iob);
    }
    if (wristGConfig_ != null) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(WristGConfig);
    }
    if (doorStateDetector_ != null) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(DoorStateDetector);
    }
    if (shake_ != null) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(Shake);
    }
    if (circle_ != null) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(Circle);
    }
    if (push_ != null) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(Push);
    }
    if (extremum_ != null) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(Extremum);
    }
    if (hmcCalibrationConfig_ != null) {
      // Field 31 uses the same two-byte scheme: 250 then 1.
      output.WriteRawTag(250, 1);
      output.WriteMessage(HmcCalibrationConfig);
    }
    if (_unknownFields != null) {
      // Unrecognized fields kept from parsing are written back verbatim after the known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (acc_ != null) {
      // ComputeMessageSize counts the length prefix plus the body. For example, if Acc serializes
      // to 5 bytes, it returns 1 + 5 = 6, and the tag byte brings the total to 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Acc);
    }
    if (gyr_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gyr);
    }
    if (aux_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Aux);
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
    if (extTco_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtTco);
    }
    // Counts 0 for an empty list. For a non-empty list it counts the tag, length and packed
    // values; for example, [1, 300] adds 1 + 1 + 3 = 5.
    size += stepCounterParams_.CalculateSize(_repeated_stepCounterParams_codec);
    if (stepCounter_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StepCounter);
    }
    if (gyroGainUpdate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GyroGainUpdate);
    }
    if (wakeUpConf_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WakeUpConf);
    }
    if (tapConf_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TapConf);
    }
    if (orientation_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Orientation);
    }
    if (highG_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HighG);
    }
    if (lowG_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LowG);
    }
    if (flat_ != null) {
      // From field 16 on, the tag costs 2 bytes instead of 1, matching the two raw bytes written
      // in InternalWriteTo.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Flat);
    }
    if (wristGest_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WristGest);
    }
    if (wristWearWakeUp_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WristWearWakeUp);
    }
    if (wristGestW_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WristGestW);
    }
    if (wristWearWakeUpwh_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WristWearWakeUpwh);
    }
    if (primaryOis_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PrimaryOis);
    }
    if (freeFallDet_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(FreeFallDet);
    }
    if (lapPosDet_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LapPosDet);
    }
    if (iob_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Iob);
    }
    if (wristGConfig_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WristGConfig);
    }
    if (doorStateDetector_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DoorStateDetector);
    }
    if (shake_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Shake);
    }
    if (circle_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Circle);
    }
    if (push_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Push);
    }
    if (extremum_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Extremum);
    }
    if (hmcCalibrationConfig_ != null) {
      // Last known field: 2 tag bytes plus the length-prefixed body.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HmcCalibrationConfig);
    }
    if (_unknownFields != null) {
      // Unknown fields add their stored encoded size, since they are written back unchanged.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Bmi2SensConfigTypesPB other) {
    if (other == null) {
      return;
    }
    if (other.acc_ != null) {
      // Creating an empty target first lets values already held here survive, except where other
      // sets them. other.Acc itself is never stored; its contents are copied into this instance's
      // own object.
      if (acc_ == null) {
        Acc = new global::Bmi2AccelConfigPB();
      }
      Acc.MergeFrom(other.Acc);
    }
    if (other.gyr_ != null) {
      if (gyr_ == null) {
        Gyr = new global::Bmi2GyroConfigPB();
      }
      Gyr.MergeFrom(other.Gyr);
    }
    if (other.aux_ != null) {
      if (aux_ == null) {
        Aux = new global::Bmi2AuxConfigPB();
      }
      Aux.MergeFrom(other.Aux);
    }
    if (other.anyMotion_ != null) {
      if (anyMotion_ == null) {
        AnyMotion = new global::Bmi2AnyMotionConfigPB();
      }
      AnyMotion.MergeFrom(other.AnyMotion);
    }
    if (other.noMotion_ != null) {
      if (noMotion_ == null) {
        NoMotion = new global::Bmi2NoMotionConfigPB();
      }
      NoMotion.MergeFrom(other.NoMotion);
    }
    if (other.sigMotion_ != null) {
      if (sigMotion_ == null) {
        SigMotion = new global::Bmi2SigMotionConfigPB();
      }
      SigMotion.MergeFrom(other.SigMotion);
    }
    if (other.extTco_ != null) {
      if (extTco_ == null) {
        ExtTco = new global::Bmi2ExtTcoPB();
      }
      ExtTco.MergeFrom(other.ExtTco);
    }
    // Appends rather than replaces. For example, [1, 2] merged with [3] gives [1, 2, 3], and
    // merging the same source twice repeats its values.
    stepCounterParams_.Add(other.stepCounterParams_);
    if (other.stepCounter_ != null) {
      if (stepCounter_ == null) {
        StepCounter = new global::Bmi2StepConfigPB();
      }
      StepCounter.MergeFrom(other.StepCounter);
    }
    if (other.gyroGainUpdate_ != null) {
      if (gyroGainUpdate_ == null) {
        GyroGainUpdate = new global::Bmi2GyroUserGainConfigPB();
      }
      GyroGainUpdate.MergeFrom(other.GyroGainUpdate);
    }
    if (other.wakeUpConf_ != null) {
      if (wakeUpConf_ == null) {
        WakeUpConf = new global::Bmi2WakeUpConfigPB();
      }
      WakeUpConf.MergeFrom(other.WakeUpConf);
    }
    if (other.tapConf_ != null) {
      if (tapConf_ == null) {
        TapConf = new global::Bmi2TapConfigPB();
      }
      TapConf.MergeFrom(other.TapConf);
    }
    if (other.orientation_ != null) {
      if (orientation_ == null) {
        Orientation = new global::Bmi2OrientConfigPB();
      }
      Orientation.MergeFrom(other.Orientation);
    }
    if (other.highG_ != null) {
      if (highG_ == null) {
        HighG = new global::Bmi2HighGConfigPB();
      }
      HighG.MergeFrom(other.HighG);
    }
    if (other.lowG_ != null) {
      if (lowG_ == null) {
        LowG = new global::Bmi2LowGConfigPB();
      }
      LowG.MergeFrom(other.LowG);
    }
    if (other.flat_ != null) {
      if (flat_ == null) {
        Flat = new global::Bmi2FlatConfigPB();
      }
      Flat.MergeFrom(other.Flat);
    }
    if (other.wristGest_ != null) {
      if (wristGest_ == null) {
        WristGest = new global::Bmi2WristGestConfigPB();
      }
      WristGest.MergeFrom(other.WristGest);
    }
    if (other.wristWearWakeUp_ != null) {
      if (wristWearWakeUp_ == null) {
        WristWearWakeUp = new global::Bmi2WristWearWakeUpConfigPB();
      }
      WristWearWakeUp.MergeFrom(other.WristWearWakeUp);
    }
    if (other.wristGestW_ != null) {
      if (wristGestW_ == null) {
        WristGestW = new global::Bmi2WristGestWConfigPB();
      }
      WristGestW.MergeFrom(other.WristGestW);
    }
    if (other.wristWearWakeUpwh_ != null) {
      if (wristWearWakeUpwh_ == null) {
        WristWearWakeUpwh = new global::Bmi2WristWearwakeUpWhConfigPB();
      }
      WristWearWakeUpwh.MergeFrom(other.WristWearWakeUpwh);
    }
    if (other.primaryOis_ != null) {
      if (primaryOis_ == null) {
        PrimaryOis = new global::Bmi2PrimaryOisConfigPB();
      }
      PrimaryOis.MergeFrom(other.PrimaryOis);
    }
    if (other.freeFallDet_ != null) {
      if (freeFallDet_ == null) {
        FreeFallDet = new global::Bmi2FreeFallDetConfigPB();
      }
      FreeFallDet.MergeFrom(other.FreeFallDet);
    }
    if (other.lapPosDet_ != null) {
      if (lapPosDet_ == null) {
        LapPosDet = new global::Bmi2LpdConfigPB();
      }
      LapPosDet.MergeFrom(other.LapPosDet);
    }
    if (other.iob_ != null) {
      if (iob_ == null) {
        Iob = new global::Bmi2IobConfigPB();
      }
      Iob.MergeFrom(other.Iob);
    }
    if (other.wristGConfig_ != null) {
      if (wristGConfig_ == null) {
        WristGConfig = new global::Bmi2WristGestureConfigPB();
      }
      WristGConfig.MergeFrom(other.WristGConfig);
    }
    if (other.doorStateDetector_ != null) {
      if (doorStateDetector_ == null) {
        DoorStateDetector = new global::Bmi2DoorStateDetectorConfigPB();
      }
      DoorStateDetector.MergeFrom(other.DoorStateDetector);
    }
    if (other.shake_ != null) {
      if (shake_ == null) {
        Shake = new global::Bmi2ShakeConfigPB();
      }
      Shake.MergeFrom(other.Shake);
    }
    if (other.circle_ != null) {
      if (circle_ == null) {
        Circle = new global::Bmi2CircleConfigPB();
      }
      Circle.MergeFrom(other.Circle);
    }
    if (other.push_ != null) {
      if (push_ == null) {
        Push = new global::Bmi2PushConfigPB();
      }
      Push.MergeFrom(other.Push);
    }
    if (other.extremum_ != null) {
      if (extremum_ == null) {
        Extremum = new global::Bmi2ExtremumConfigPB();
      }
      Extremum.MergeFrom(other.Extremum);
    }
    if (other.hmcCalibrationConfig_ != null) {
      if (hmcCalibrationConfig_ == null) {
        HmcCalibrationConfig = new global::Bmi2HmcCalibrationConfigPB();
      }
      HmcCalibrationConfig.MergeFrom(other.HmcCalibrationConfig);
    }
    // Combines both unknown-field sets so that fields unrecognized in either message are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands this message to the input stream, which fills it through InternalMergeFrom below.
    // Values already present are merged with what is read, not cleared.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the data for this message, which ends the loop. When this
    // message is nested, the enclosing ReadMessage limits the input to this message's length.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Keeps the whole unrecognized field, tag and value, for later re-serialization. The
          // default label's place at the top of the switch does not change which case matches.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // An existing sub-message is reused, so a field that appears more than once in the input
          // is merged into one object rather than overwritten.
          if (acc_ == null) {
            Acc = new global::Bmi2AccelConfigPB();
          }
          input.ReadMessage(Acc);
          break;
        }
        // 18 is field 2, length-delimited.
        case 18: {
          if (gyr_ == null) {
            Gyr = new global::Bmi2GyroConfigPB();
          }
          input.ReadMessage(Gyr);
          break;
        }
        case 26: {
          if (aux_ == null) {
            Aux = new global::Bmi2AuxConfigPB();
          }
          input.ReadMessage(Aux);
          break;
        }
        // 34 is field 4, length-delimited.
        case 34: {
          if (anyMotion_ == null) {
            AnyMotion = new global::Bmi2AnyMotionConfigPB();
          }
          input.ReadMessage(AnyMotion);
          break;
        }
        case 42: {
          if (noMotion_ == null) {
            NoMotion = new global::Bmi2NoMotionConfigPB();
          }
          input.ReadMessage(NoMotion);
          break;
        }
        case 50: {
          if (sigMotion_ == null) {
            SigMotion = new global::Bmi2SigMotionConfigPB();
          }
          input.ReadMessage(SigMotion);
          break;
        }
        // 58 is field 7, the last sub-message before the repeated field.
        case 58: {
          if (extTco_ == null) {
            ExtTco = new global::Bmi2ExtTcoPB();
          }
          input.ReadMessage(ExtTco);
          break;
        }
        // Both encodings of field 8 are accepted: 66 for packed and 64 = (8 << 3) | 0 for one
        // varint per tag. AddEntriesFrom appends, so values already in the list are kept.
        case 66:
        case 64: {
          stepCounterParams_.AddEntriesFrom(ref input, _repeated_stepCounterParams_codec);
          break;
        }
        // 74 is field 9. Parsing continues in ascending tag order, though the input itself may
        // list fields in any order.
        case 74: {
          if (stepCounter_ == null) {
            StepCounter = new global::Bmi2StepConfigPB();
          }
          input.ReadMessage(StepCounter);
          break;
        }
        case 82: {
          if (gyroGainUpdate_ == null) {
            GyroGainUpdate = new global::Bmi2GyroUserGainConfigPB();
          }
          input.ReadMessage(GyroGainUpdate);
          break;
        }
        case 90: {
          if (wakeUpConf_ == null) {
            WakeUpConf = new global::Bmi2WakeUpConfigPB();
          }
          input.ReadMessage(WakeUpConf);
          break;
        }
        case 98: {
          if (tapConf_ == null) {
            TapConf = new global::Bmi2TapConfigPB();
          }
          input.ReadMessage(TapConf);
          break;
        }
        case 106: {
          if (orientation_ == null) {
            Orientation = new global::Bmi2OrientConfigPB();
          }
          input.ReadMessage(Orientation);
          break;
        }
        // 114 is field 14.
        case 114: {
          if (highG_ == null) {
            HighG = new global::Bmi2HighGConfigPB();
          }
          input.ReadMessage(HighG);
          break;
        }
        // 122 is field 15, the last single-byte tag.
        case 122: {
          if (lowG_ == null) {
            LowG = new global::Bmi2LowGConfigPB();
          }
          input.ReadMessage(LowG);
          break;
        }
        // 130 is the decoded value of the two-byte tag for field 16. ReadTag returns the whole
        // varint, so one case label covers both bytes.
        case 130: {
          if (flat_ == null) {
            Flat = new global::Bmi2FlatConfigPB();
          }
          input.ReadMessage(Flat);
          break;
        }
        case 138: {
          if (wristGest_ == null) {
            WristGest = new global::Bmi2WristGestConfigPB();
          }
          input.ReadMessage(WristGest);
          break;
        }
        case 146: {
          if (wristWearWakeUp_ == null) {
            WristWearWakeUp = new global::Bmi2WristWearWakeUpConfigPB();
          }
          input.ReadMessage(WristWearWakeUp);
          break;
        }
        case 154: {
          if (wristGestW_ == null) {
            WristGestW = new global::Bmi2WristGestWConfigPB();
          }
          input.ReadMessage(WristGestW);
          break;
        }
        case 162: {
          if (wristWearWakeUpwh_ == null) {
            WristWearWakeUpwh = new global::Bmi2WristWearwakeUpWhConfigPB();
          }
          input.ReadMessage(WristWearWakeUpwh);
          break;
        }
        // 170 is field 21.
        case 170: {
          if (primaryOis_ == null) {
            PrimaryOis = new global::Bmi2PrimaryOisConfigPB();
          }
          input.ReadMessage(PrimaryOis);
          break;
        }
        case 178: {
          if (freeFallDet_ == null) {
            FreeFallDet = new global::Bmi2FreeFallDetConfigPB();
          }
          input.ReadMessage(FreeFallDet);
          break;
        }
        case 186: {
          if (lapPosDet_ == null) {
            LapPosDet = new global::Bmi2LpdConfigPB();
          }
          input.ReadMessage(LapPosDet);
          break;
        }
        case 194: {
          if (iob_ == null) {
            Iob = new global::Bmi2IobConfigPB();
          }
          input.ReadMessage(Iob);
          break;
        }
        case 202: {
          if (wristGConfig_ == null) {
            WristGConfig = new global::Bmi2WristGestureConfigPB();
          }
          input.ReadMessage(WristGConfig);
          break;
        }
        // 210 is field 26.
        case 210: {
          if (doorStateDetector_ == null) {
            DoorStateDetector = new global::Bmi2DoorStateDetectorConfigPB();
          }
          input.ReadMessage(DoorStateDetector);
          break;
        }
        case 218: {
          if (shake_ == null) {
            Shake = new global::Bmi2ShakeConfigPB();
          }
          input.ReadMessage(Shake);
          break;
        }
        case 226: {
          if (circle_ == null) {
            Circle = new global::Bmi2CircleConfigPB();
          }
          input.ReadMessage(Circle);
          break;
        }
        case 234: {
          if (push_ == null) {
            Push = new global::Bmi2PushConfigPB();
          }
          input.ReadMessage(Push);
          break;
        }
        case 242: {
          if (extremum_ == null) {
            Extremum = new global::Bmi2ExtremumConfigPB();
          }
          input.ReadMessage(Extremum);
          break;
        }
        // 250 is field 31, the highest field number known here. A higher tag falls to the default
        // branch.
        case 250: {
          if (hmcCalibrationConfig_ == null) {
            HmcCalibrationConfig = new global::Bmi2HmcCalibrationConfigPB();
          }
          input.ReadMessage(HmcCalibrationConfig);
          break;
        }
      }
    }
  }
}

#endregion


#endregion Designer generated code
