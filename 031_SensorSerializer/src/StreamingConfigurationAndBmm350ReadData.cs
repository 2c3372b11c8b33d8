/*
 * Defines two protobuf message classes for a BMM350 sensor link. StreamingConfiguration holds
 * optional enum and bool settings plus an optional nested interrupt configuration. Bmm350ReadData
 * holds a count, a list of sensor samples and optional self-test data. Each class records which
 * scalar fields were set in a private bit mask, and its getters return a per-field default while a
 * bit is clear. Writing goes from WriteTo into InternalWriteTo, whose field order CalculateSize
 * mirrors; parsing goes from MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches
 * on wire tags and keeps unrecognized fields so they are written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Message representing the complete streaming configuration for BMM350 sensor
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class StreamingConfiguration : pb::IMessage<StreamingConfiguration>
    , pb::IBufferMessage
{
  /// <summary>
  /// Collects fields whose tags InternalMergeFrom does not recognize; it stays null until the first
  /// such field arrives, and it is written after all known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence flags, one bit per optional scalar: 1 enable_interrupt, 2 odr, 4 avg_sample, 8, 16
  /// and 32 for the x, y and z axes, 64 power_mode, 128 perform_soft_reset, 256
  /// general_settings_index, 512 self_test_enabled. interrupt_configuration has no bit and uses
  /// null instead. A new scalar field needs the next unused power of two, used consistently in its
  /// getter, setter, Has and Clear members.
  /// </summary>
  private int _hasBits0;
  /// <summary>
  /// Built once per type; its factory lambda gives the parser a fresh empty instance to fill on
  /// every parse.
  /// </summary>
  private static readonly pb::MessageParser<StreamingConfiguration> _parser = new pb::MessageParser<StreamingConfiguration>(() => new StreamingConfiguration());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StreamingConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position in the reflection descriptor's message list, so it must
    // match the order in which the schema declares its messages.
    get { return global::Bmm350ConfigurationReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamingConfiguration() {
    // OnConstruction is a partial method; if no other part of the class implements it, the
    // compiler removes the call.
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamingConfiguration(StreamingConfiguration other) : this() {
    // Copying the mask first keeps every Has* result the same in the copy, so a field explicitly
    // set to its default still counts as set and is still serialized.
    _hasBits0 = other._hasBits0;
    enableInterrupt_ = other.enableInterrupt_;
    odr_ = other.odr_;
    avgSample_ = other.avgSample_;
    enableXAxis_ = other.enableXAxis_;
    enableYAxis_ = other.enableYAxis_;
    enableZAxis_ = other.enableZAxis_;
    powerMode_ = other.powerMode_;
    performSoftReset_ = other.performSoftReset_;
    generalSettingsIndex_ = other.generalSettingsIndex_;
    selfTestEnabled_ = other.selfTestEnabled_;
    // The nested message is cloned rather than shared, so later edits to the copy's interrupt
    // configuration leave the source untouched; null stays null.
    interruptConfiguration_ = other.interruptConfiguration_ != null ? other.interruptConfiguration_.Clone() : null;
    // Cloning the unknown fields lets the copy reproduce data this class does not understand when
    // it is serialized again.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    // OnConstruction runs twice for a copy: once through this() and again here after the fields
    // are filled, so any hook must tolerate a second call.
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamingConfiguration Clone() {
    return new StreamingConfiguration(this);
  }

  /// <summary>Field number for the "enable_interrupt" field.</summary>
  public const int EnableInterruptFieldNumber = 1;
  /// <summary>
  /// EnableInterrupt returns this value whenever bit 1 of _hasBits0 is clear, including after
  /// ClearEnableInterrupt.
  /// </summary>
  private static readonly global::Bmm350EnableDisable EnableInterruptDefaultValue = global::Bmm350EnableDisable.Bmm350Dis;

  private global::Bmm350EnableDisable enableInterrupt_;
  /// <summary>
  /// BMM350 specific configuration fields
  /// Enable interrupt pin
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350EnableDisable EnableInterrupt {
    // Example: a fresh instance has _hasBits0 == 0, so this returns Bmm350Dis; after any
    // assignment, bit 1 is set and the stored value is returned instead.
    get { if ((_hasBits0 & 1) != 0) { return enableInterrupt_; } else { return EnableInterruptDefaultValue; } }
    set {
      // Assigning any value, the default included, marks the field present, which makes
      // InternalWriteTo and CalculateSize include it.
      _hasBits0 |= 1;
      enableInterrupt_ = value;
    }
  }
  /// <summary>Gets whether the "enable_interrupt" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnableInterrupt {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "enable_interrupt" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnableInterrupt() {
    // Only the presence bit is cleared; enableInterrupt_ keeps its old value but the getter hides
    // it behind the default, so read through the property rather than the field.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "odr" field.</summary>
  public const int OdrFieldNumber = 2;
  /// <summary>
  /// Odr reports Bmm350DataRte400Hz while bit 2 is clear, so an unset rate and an explicit one of
  /// that value read the same but differ in HasOdr and on the wire.
  /// </summary>
  private static readonly global::Bmm350DataRatesValues OdrDefaultValue = global::Bmm350DataRatesValues.Bmm350DataRte400Hz;

  private global::Bmm350DataRatesValues odr_;
  /// <summary>
  /// ODR (Output Data Rate)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350DataRatesValues Odr {
    // Example: setting Odr and then PowerMode leaves _hasBits0 at 2 | 64 = 66; ClearOdr drops it
    // to 64, and Odr reads the default again.
    get { if ((_hasBits0 & 2) != 0) { return odr_; } else { return OdrDefaultValue; } }
    set {
      _hasBits0 |= 2;
      odr_ = value;
    }
  }
  /// <summary>Gets whether the "odr" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOdr {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "odr" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOdr() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "avg_sample" field.</summary>
  public const int AvgSampleFieldNumber = 3;
  /// <summary>
  /// Returned by AvgSample while bit 4 is clear.
  /// </summary>
  private static readonly global::Bmm350PerformanceParametersValues AvgSampleDefaultValue = global::Bmm350PerformanceParametersValues.Bmm350NoAveragng;

  private global::Bmm350PerformanceParametersValues avgSample_;
  /// <summary>
  /// Average samples
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350PerformanceParametersValues AvgSample {
    get { if ((_hasBits0 & 4) != 0) { return avgSample_; } else { return AvgSampleDefaultValue; } }
    set {
      _hasBits0 |= 4;
      avgSample_ = value;
    }
  }
  /// <summary>Gets whether the "avg_sample" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAvgSample {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "avg_sample" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAvgSample() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "enable_x_axis" field.</summary>
  public const int EnableXAxisFieldNumber = 4;
  private static readonly global::Bmm350EnableDisable EnableXAxisDefaultValue = global::Bmm350EnableDisable.Bmm350Dis;

  private global::Bmm350EnableDisable enableXAxis_;
  /// <summary>
  /// Enable axes
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350EnableDisable EnableXAxis {
    // Bit 8 tracks the x-axis flag; the y and z flags below use bits 16 and 32 in the same way.
    get { if ((_hasBits0 & 8) != 0) { return enableXAxis_; } else { return EnableXAxisDefaultValue; } }
    set {
      _hasBits0 |= 8;
      enableXAxis_ = value;
    }
  }
  /// <summary>Gets whether the "enable_x_axis" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnableXAxis {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "enable_x_axis" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnableXAxis() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "enable_y_axis" field.</summary>
  public const int EnableYAxisFieldNumber = 5;
  private static readonly global::Bmm350EnableDisable EnableYAxisDefaultValue = global::Bmm350EnableDisable.Bmm350Dis;

  private global::Bmm350EnableDisable enableYAxis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350EnableDisable EnableYAxis {
    get { if ((_hasBits0 & 16) != 0) { return enableYAxis_; } else { return EnableYAxisDefaultValue; } }
    set {
      _hasBits0 |= 16;
      enableYAxis_ = value;
    }
  }
  /// <summary>Gets whether the "enable_y_axis" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnableYAxis {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "enable_y_axis" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnableYAxis() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "enable_z_axis" field.</summary>
  public const int EnableZAxisFieldNumber = 6;
  private static readonly global::Bmm350EnableDisable EnableZAxisDefaultValue = global::Bmm350EnableDisable.Bmm350Dis;

  private global::Bmm350EnableDisable enableZAxis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350EnableDisable EnableZAxis {
    get { if ((_hasBits0 & 32) != 0) { return enableZAxis_; } else { return EnableZAxisDefaultValue; } }
    set {
      _hasBits0 |= 32;
      enableZAxis_ = value;
    }
  }
  /// <summary>Gets whether the "enable_z_axis" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnableZAxis {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "enable_z_axis" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnableZAxis() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "power_mode" field.</summary>
  public const int PowerModeFieldNumber = 7;
  /// <summary>
  /// PowerMode reports Bmm350SuspendMde until a value is assigned.
  /// </summary>
  private static readonly global::Bmm350PowerModesValues PowerModeDefaultValue = global::Bmm350PowerModesValues.Bmm350SuspendMde;

  private global::Bmm350PowerModesValues powerMode_;
  /// <summary>
  /// Power mode
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350PowerModesValues PowerMode {
    get { if ((_hasBits0 & 64) != 0) { return powerMode_; } else { return PowerModeDefaultValue; } }
    set {
      _hasBits0 |= 64;
      powerMode_ = value;
    }
  }
  /// <summary>Gets whether the "power_mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPowerMode {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "power_mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPowerMode() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "perform_soft_reset" field.</summary>
  public const int PerformSoftResetFieldNumber = 8;
  /// <summary>
  /// Bools carry presence too: an explicitly assigned false sets bit 128 and is written to the
  /// wire, while an unset field reads false but is skipped.
  /// </summary>
  private static readonly bool PerformSoftResetDefaultValue = false;

  private bool performSoftReset_;
  /// <summary>
  /// Configuration control
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PerformSoftReset {
    get { if ((_hasBits0 & 128) != 0) { return performSoftReset_; } else { return PerformSoftResetDefaultValue; } }
    set {
      _hasBits0 |= 128;
      performSoftReset_ = value;
    }
  }
  /// <summary>Gets whether the "perform_soft_reset" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerformSoftReset {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "perform_soft_reset" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerformSoftReset() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "general_settings_index" field.</summary>
  public const int GeneralSettingsIndexFieldNumber = 9;
  /// <summary>
  /// GeneralSettingsIndex reads ConfigurationIndex.All until set.
  /// </summary>
  private static readonly global::ConfigurationIndex GeneralSettingsIndexDefaultValue = global::ConfigurationIndex.All;

  private global::ConfigurationIndex generalSettingsIndex_;
  /// <summary>
  /// General settings index
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ConfigurationIndex GeneralSettingsIndex {
    get { if ((_hasBits0 & 256) != 0) { return generalSettingsIndex_; } else { return GeneralSettingsIndexDefaultValue; } }
    set {
      _hasBits0 |= 256;
      generalSettingsIndex_ = value;
    }
  }
  /// <summary>Gets whether the "general_settings_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGeneralSettingsIndex {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "general_settings_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGeneralSettingsIndex() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "self_test_enabled" field.</summary>
  public const int SelfTestEnabledFieldNumber = 10;
  /// <summary>
  /// Bit 512 is the highest bit in use; an explicitly assigned false is still written, as with
  /// perform_soft_reset.
  /// </summary>
  private static readonly bool SelfTestEnabledDefaultValue = false;

  private bool selfTestEnabled_;
  /// <summary>
  /// Self-test enable
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SelfTestEnabled {
    get { if ((_hasBits0 & 512) != 0) { return selfTestEnabled_; } else { return SelfTestEnabledDefaultValue; } }
    set {
      _hasBits0 |= 512;
      selfTestEnabled_ = value;
    }
  }
  /// <summary>Gets whether the "self_test_enabled" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSelfTestEnabled {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "self_test_enabled" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSelfTestEnabled() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "interrupt_configuration" field.</summary>
  public const int InterruptConfigurationFieldNumber = 11;
  /// <summary>
  /// Presence of the nested configuration is the reference being non-null; no bit in _hasBits0
  /// covers it.
  /// </summary>
  private global::Bmm350InterruptConfig interruptConfiguration_;
  /// <summary>
  /// Interrupt configuration
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350InterruptConfig InterruptConfiguration {
    get { return interruptConfiguration_; }
    // Assigning null removes the configuration from serialization, size, hashing and equality.
    set {
      interruptConfiguration_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns any argument that is not a StreamingConfiguration into null, which the
    // typed overload answers with false.
    return Equals(other as StreamingConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StreamingConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparisons go through the getters, so an unset field and a field explicitly set to its
    // default compare equal here; presence itself is not compared.
    if (EnableInterrupt != other.EnableInterrupt) return false;
    if (Odr != other.Odr) return false;
    if (AvgSample != other.AvgSample) return false;
    if (EnableXAxis != other.EnableXAxis) return false;
    if (EnableYAxis != other.EnableYAxis) return false;
    if (EnableZAxis != other.EnableZAxis) return false;
    if (PowerMode != other.PowerMode) return false;
    if (PerformSoftReset != other.PerformSoftReset) return false;
    if (GeneralSettingsIndex != other.GeneralSettingsIndex) return false;
    if (SelfTestEnabled != other.SelfTestEnabled) return false;
    // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
    // defers to the nested message's own Equals.
    if (!object.Equals(InterruptConfiguration, other.InterruptConfiguration)) return false;
    // Unknown fields take part, so two messages with the same known fields but different
    // unrecognized data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each present field's hash is XORed into a starting value of 1; fields whose presence bit is
    // clear contribute nothing.
    int hash = 1;
    if (HasEnableInterrupt) hash ^= EnableInterrupt.GetHashCode();
    if (HasOdr) hash ^= Odr.GetHashCode();
    if (HasAvgSample) hash ^= AvgSample.GetHashCode();
    if (HasEnableXAxis) hash ^= EnableXAxis.GetHashCode();
    if (HasEnableYAxis) hash ^= EnableYAxis.GetHashCode();
    if (HasEnableZAxis) hash ^= EnableZAxis.GetHashCode();
    if (HasPowerMode) hash ^= PowerMode.GetHashCode();
    if (HasPerformSoftReset) hash ^= PerformSoftReset.GetHashCode();
    if (HasGeneralSettingsIndex) hash ^= GeneralSettingsIndex.GetHashCode();
    if (HasSelfTestEnabled) hash ^= SelfTestEnabled.GetHashCode();
    if (interruptConfiguration_ != null) hash ^= InterruptConfiguration.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the protobuf JSON form for logs and debugging; it is not the binary wire encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so the
    // field-by-field encoding lives there.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each raw tag is (field number << 3) | wire type. enable_interrupt is field 1 as a varint
    // (type 0), giving 8; power_mode is field 7, giving 56. Only fields whose presence bit is set
    // are written.
    if (HasEnableInterrupt) {
      output.WriteRawTag(8);
      output.WriteEnum((int) EnableInterrupt);
    }
    if (HasOdr) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Odr);
    }
    if (HasAvgSample) {
      output.WriteRawTag(24);
      output.WriteEnum((int) AvgSample);
    }
    if (HasEnableXAxis) {
      output.WriteRawTag(32);
      output.WriteEnum((int) EnableXAxis);
    }
    if (HasEnableYAxis) {
      output.WriteRawTag(40);
      output.WriteEnum((int) EnableYAxis);
    }
    if (HasEnableZAxis) {
      output.WriteRawTag(48);
      output.WriteEnum((int) EnableZAxis);
    }
    if (HasPowerMode) {
      output.WriteRawTag(56);
      output.WriteEnum((int) PowerMode);
    }
    if (HasPerformSoftReset) {
      output.WriteRawTag(64);
      output.WriteBool(PerformSoftReset);
    }
    if (HasGeneralSettingsIndex) {
      output.WriteRawTag(72);
      output.WriteEnum((int) GeneralSettingsIndex);
    }
    if (HasSelfTestEnabled) {
      output.WriteRawTag(80);
      output.WriteBool(SelfTestEnabled);
    }
    if (interruptConfiguration_ != null) {
      // 90 is field 11 with wire type 2 (11 << 3 | 2), a length-delimited nested message;
      // WriteMessage writes the body's length before the body.
      output.WriteRawTag(90);
      output.WriteMessage(InterruptConfiguration);
    }
    if (_unknownFields != null) {
      // Unrecognized fields are appended after every known field, which is why CalculateSize adds
      // their size last.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add exactly what InternalWriteTo writes, field for field. Example: with only
    // SelfTestEnabled set to true and Odr set to a value whose number is below 128, the size is (1
    // + 1) + (1 + 1) = 4 bytes.
    int size = 0;
    if (HasEnableInterrupt) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnableInterrupt);
    }
    if (HasOdr) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Odr);
    }
    if (HasAvgSample) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AvgSample);
    }
    if (HasEnableXAxis) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnableXAxis);
    }
    if (HasEnableYAxis) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnableYAxis);
    }
    if (HasEnableZAxis) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnableZAxis);
    }
    if (HasPowerMode) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PowerMode);
    }
    if (HasPerformSoftReset) {
      // One tag byte plus one byte, because a bool always encodes as a single-byte varint.
      size += 1 + 1;
    }
    if (HasGeneralSettingsIndex) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GeneralSettingsIndex);
    }
    if (HasSelfTestEnabled) {
      size += 1 + 1;
    }
    if (interruptConfiguration_ != null) {
      // The extra 1 is tag 90; ComputeMessageSize counts both the length prefix and the nested
      // body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(InterruptConfiguration);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StreamingConfiguration other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite values here. Fields other has not set keep their
    // current values, so a merge is not a full copy.
    if (other.HasEnableInterrupt) {
      EnableInterrupt = other.EnableInterrupt;
    }
    if (other.HasOdr) {
      Odr = other.Odr;
    }
    if (other.HasAvgSample) {
      AvgSample = other.AvgSample;
    }
    if (other.HasEnableXAxis) {
      EnableXAxis = other.EnableXAxis;
    }
    if (other.HasEnableYAxis) {
      EnableYAxis = other.EnableYAxis;
    }
    if (other.HasEnableZAxis) {
      EnableZAxis = other.EnableZAxis;
    }
    if (other.HasPowerMode) {
      PowerMode = other.PowerMode;
    }
    if (other.HasPerformSoftReset) {
      PerformSoftReset = other.PerformSoftReset;
    }
    if (other.HasGeneralSettingsIndex) {
      GeneralSettingsIndex = other.GeneralSettingsIndex;
    }
    if (other.HasSelfTestEnabled) {
      SelfTestEnabled = other.SelfTestEnabled;
    }
    if (other.interruptConfiguration_ != null) {
      // The nested configuration is merged recursively rather than replaced. A local instance is
      // created first when absent, then other's set fields are laid over it.
      if (interruptConfiguration_ == null) {
        InterruptConfiguration = new global::Bmm350InterruptConfig();
      }
      InterruptConfiguration.MergeFrom(other.InterruptConfiguration);
    }
    // Unknown fields from both sides are combined, so data neither class understands is carried
    // through the merge.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls back into InternalMergeFrom; fields already set stay as they are unless
    // the input supplies them again.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current nested message, which ends the
    // loop. A scalar field that appears more than once keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case lands here, including a known field number sent with a
          // different wire type (field 1 as length-delimited is tag 10), so it survives a round
          // trip instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The int read is cast without checking that it names a declared enum member, so an
          // undeclared number is stored as that raw value and written back unchanged.
          EnableInterrupt = (global::Bmm350EnableDisable) input.ReadEnum();
          break;
        }
        case 16: {
          Odr = (global::Bmm350DataRatesValues) input.ReadEnum();
          break;
        }
        case 24: {
          AvgSample = (global::Bmm350PerformanceParametersValues) input.ReadEnum();
          break;
        }
        case 32: {
          EnableXAxis = (global::Bmm350EnableDisable) input.ReadEnum();
          break;
        }
        case 40: {
          EnableYAxis = (global::Bmm350EnableDisable) input.ReadEnum();
          break;
        }
        case 48: {
          EnableZAxis = (global::Bmm350EnableDisable) input.ReadEnum();
          break;
        }
        case 56: {
          PowerMode = (global::Bmm350PowerModesValues) input.ReadEnum();
          break;
        }
        case 64: {
          PerformSoftReset = input.ReadBool();
          break;
        }
        case 72: {
          GeneralSettingsIndex = (global::ConfigurationIndex) input.ReadEnum();
          break;
        }
        case 80: {
          SelfTestEnabled = input.ReadBool();
          break;
        }
        case 90: {
          // A repeated field 11 record merges into the existing instance instead of replacing it.
          if (interruptConfiguration_ == null) {
            InterruptConfiguration = new global::Bmm350InterruptConfig();
          }
          input.ReadMessage(InterruptConfiguration);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message representing BMM350 read data response
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class Bmm350ReadData : pb::IMessage<Bmm350ReadData>
    , pb::IBufferMessage
{
  /// <summary>
  /// Same role as in StreamingConfiguration: null until an unrecognized field is read, then written
  /// back after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, for valid_data_count; the list has no presence bit and self_test_data uses
  /// null.
  /// </summary>
  private int _hasBits0;
  private static readonly pb::MessageParser<Bmm350ReadData> _parser = new pb::MessageParser<Bmm350ReadData>(() => new Bmm350ReadData());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Bmm350ReadData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position in the same descriptor list, after StreamingConfiguration
    // at index 1.
    get { return global::Bmm350ConfigurationReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350ReadData() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350ReadData(Bmm350ReadData other) : this() {
    _hasBits0 = other._hasBits0;
    validDataCount_ = other.validDataCount_;
    // The list is always cloned, never shared between copies, while selfTestData_ is cloned only
    // when present.
    sensorData_ = other.sensorData_.Clone();
    selfTestData_ = other.selfTestData_ != null ? other.selfTestData_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Bmm350ReadData Clone() {
    return new Bmm350ReadData(this);
  }

  /// <summary>Field number for the "valid_data_count" field.</summary>
  public const int ValidDataCountFieldNumber = 1;
  /// <summary>
  /// ValidDataCount reads 0 while unset.
  /// </summary>
  private static readonly uint ValidDataCountDefaultValue = 0;

  /// <summary>
  /// Stored independently of SensorData; nothing in this class compares it with SensorData.Count.
  /// </summary>
  private uint validDataCount_;
  /// <summary>
  /// Valid data count
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ValidDataCount {
    get { if ((_hasBits0 & 1) != 0) { return validDataCount_; } else { return ValidDataCountDefaultValue; } }
    set {
      _hasBits0 |= 1;
      validDataCount_ = value;
    }
  }
  /// <summary>Gets whether the "valid_data_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasValidDataCount {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "valid_data_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValidDataCount() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "sensor_data" field.</summary>
  public const int SensorDataFieldNumber = 2;
  /// <summary>
  /// The codec carries tag 18 (field 2, wire type 2) and the element parser. Writing, sizing and
  /// reading all use it, so all three agree on one tagged, length-prefixed record per sample.
  /// </summary>
  private static readonly pb::FieldCodec<global::Bmm350SensorData> _repeated_sensorData_codec
      = pb::FieldCodec.ForMessage(18, global::Bmm350SensorData.Parser);
  /// <summary>
  /// Readonly and never null: there is no setter, and callers add or remove samples through the
  /// returned collection. An empty list writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::Bmm350SensorData> sensorData_ = new pbc::RepeatedField<global::Bmm350SensorData>();
  /// <summary>
  /// Sensor data array
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Bmm350SensorData> SensorData {
    get { return sensorData_; }
  }

  /// <summary>Field number for the "self_test_data" field.</summary>
  public const int SelfTestDataFieldNumber = 3;
  private global::Bmm350SelfTestData selfTestData_;
  /// <summary>
  /// Self-test data
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350SelfTestData SelfTestData {
    get { return selfTestData_; }
    // Null means no self-test data: it is then skipped when writing and sizing, and left out of
    // the hash.
    set {
      selfTestData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Bmm350ReadData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Bmm350ReadData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ValidDataCount != other.ValidDataCount) return false;
    // RepeatedField equality compares counts and then elements in order, so the same samples in a
    // different order make the messages unequal.
    if(!sensorData_.Equals(other.sensorData_)) return false;
    if (!object.Equals(SelfTestData, other.SelfTestData)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The count is hashed only when set, but the list's hash is always mixed in, even when it is
    // empty.
    if (HasValidDataCount) hash ^= ValidDataCount.GetHashCode();
    hash ^= sensorData_.GetHashCode();
    if (selfTestData_ != null) hash ^= SelfTestData.GetHashCode();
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
    if (HasValidDataCount) {
      // Tag 8 is field 1 as a varint; WriteUInt32 takes 1 to 5 bytes, for example two bytes for a
      // count of 300.
      output.WriteRawTag(8);
      output.WriteUInt32(ValidDataCount);
    }
    // Writes each sample with its own tag 18 and length prefix, in list order; nothing is written
    // when the list is empty.
    sensorData_.WriteTo(ref output, _repeated_sensorData_codec);
    if (selfTestData_ != null) {
      // 26 is field 3, length-delimited (3 << 3 | 2).
      output.WriteRawTag(26);
      output.WriteMessage(SelfTestData);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasValidDataCount) {
      // Example: a count of 300 needs a two-byte varint, so this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ValidDataCount);
    }
    // The codec's size includes each element's tag byte and length prefix, matching what WriteTo
    // emits.
    size += sensorData_.CalculateSize(_repeated_sensorData_codec);
    if (selfTestData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfTestData);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Bmm350ReadData other) {
    if (other == null) {
      return;
    }
    if (other.HasValidDataCount) {
      ValidDataCount = other.ValidDataCount;
    }
    // Samples from other are appended after the existing ones, not merged by position; merging
    // lists of 5 and 3 samples gives 8.
    sensorData_.Add(other.sensorData_);
    if (other.selfTestData_ != null) {
      if (selfTestData_ == null) {
        // A missing local self-test message is created first so that other's set fields can be
        // merged into it rather than replace it.
        SelfTestData = new global::Bmm350SelfTestData();
      }
      SelfTestData.MergeFrom(other.SelfTestData);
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
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A later valid_data_count record overwrites an earlier one.
          ValidDataCount = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each field-2 record appends entries, so samples spread across several records
          // accumulate in arrival order.
          sensorData_.AddEntriesFrom(ref input, _repeated_sensorData_codec);
          break;
        }
        case 26: {
          // As with the interrupt configuration, repeated field-3 records merge into one instance.
          if (selfTestData_ == null) {
            SelfTestData = new global::Bmm350SelfTestData();
          }
          input.ReadMessage(SelfTestData);
          break;
        }
      }
    }
  }
}
#endregion
#endregion
