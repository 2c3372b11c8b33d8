/*
 * Defines two protobuf message classes for a sensor setup. CoinesConfig holds up to three sensor
 * sub-configurations and one CoinesConfigurationParameters message with interface, bus, SPI speed
 * and BLE settings. In both classes, MergeFrom(CodedInputStream) hands the stream to
 * InternalMergeFrom, which dispatches on wire tags. WriteTo hands the output to InternalWriteTo,
 * which writes only present fields in field-number order, and CalculateSize must count exactly the
 * bytes InternalWriteTo writes. Presence is tracked by null for sub-messages and strings and by
 * bits in _hasBits0 for enums and bools; that presence decides what is hashed, written, sized and
 * merged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Represents configuration details for CoinesConfig.
/// Includes the sensor specific configurations and the communication interface settings.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CoinesConfig : pb::IMessage<CoinesConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory builds a fresh empty CoinesConfig for every parse, so parsed results never share
  /// state with each other or with the parser.
  /// </summary>
  private static readonly pb::MessageParser<CoinesConfig> _parser = new pb::MessageParser<CoinesConfig>(() => new CoinesConfig());
  /// <summary>
  /// Stays null until a tag this class does not recognize is read or merged in; those bytes are
  /// kept here and written back out by InternalWriteTo, so they survive a read-then-write round
  /// trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CoinesConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Relies on this message sitting at index 0 of the file descriptor's message list; the sibling
    // class uses index 1.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Constructor for CoinesConfig.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfig(CoinesConfig other) : this() {
    // Each present sub-message is cloned rather than shared, so editing the copy's nested configs
    // cannot change the source; absent ones stay null.
    bmi270Config_ = other.bmi270Config_ != null ? other.bmi270Config_.Clone() : null;
    bma400Config_ = other.bma400Config_ != null ? other.bma400Config_.Clone() : null;
    bmm350Config_ = other.bmm350Config_ != null ? other.bmm350Config_.Clone() : null;
    coinesConfigParameters_ = other.coinesConfigParameters_ != null ? other.coinesConfigParameters_.Clone() : null;
    // The unknown-field set is cloned as well, so bytes carried from an earlier parse are
    // duplicated along with the known fields.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfig Clone() {
    return new CoinesConfig(this);
  }

  /// <summary>Field number for the "bmi270_config" field.</summary>
  public const int Bmi270ConfigFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: the getter returns null rather than an empty instance, and
  /// absent sub-messages are skipped when writing, sizing and hashing.
  /// </summary>
  private global::Bmi270CoinesConfig bmi270Config_;
  /// <summary>BMI270 Config</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmi270CoinesConfig Bmi270Config {
    get { return bmi270Config_; }
    set {
      // No null check here, so assigning null clears the field; this differs from the string
      // setters of the sibling class, which reject null.
      bmi270Config_ = value;
    }
  }

  /// <summary>Field number for the "bma400_config" field.</summary>
  public const int Bma400ConfigFieldNumber = 2;
  private global::Bma400CoinesConfig bma400Config_;
  /// <summary>BMA400 Config</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bma400CoinesConfig Bma400Config {
    get { return bma400Config_; }
    set {
      bma400Config_ = value;
    }
  }

  /// <summary>Field number for the "bmm350_config" field.</summary>
  public const int Bmm350ConfigFieldNumber = 3;
  private global::Bmm350CoinesConfig bmm350Config_;
  /// <summary>BMM350 Config</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Bmm350CoinesConfig Bmm350Config {
    get { return bmm350Config_; }
    set {
      bmm350Config_ = value;
    }
  }

  /// <summary>Field number for the "coines_config_parameters" field.</summary>
  public const int CoinesConfigParametersFieldNumber = 4;
  private global::CoinesConfigurationParameters coinesConfigParameters_;
  /// <summary>
  /// Coines Config Parameters
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesConfigurationParameters CoinesConfigParameters {
    get { return coinesConfigParameters_; }
    set {
      coinesConfigParameters_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or one of another type becomes null through "as" and so compares unequal.
    return Equals(other as CoinesConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CoinesConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a null against a present sub-message as unequal,
    // then defers to the sub-message's own Equals for deep comparison.
    if (!object.Equals(Bmi270Config, other.Bmi270Config)) return false;
    if (!object.Equals(Bma400Config, other.Bma400Config)) return false;
    if (!object.Equals(Bmm350Config, other.Bmm350Config)) return false;
    if (!object.Equals(CoinesConfigParameters, other.CoinesConfigParameters)) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different retained unknown bytes compare unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present sub-message; absent ones leave the value
    // unchanged, so an empty message hashes to 1.
    int hash = 1;
    if (bmi270Config_ != null) hash ^= Bmi270Config.GetHashCode();
    if (bma400Config_ != null) hash ^= Bma400Config.GetHashCode();
    if (bmm350Config_ != null) hash ^= Bmm350Config.GetHashCode();
    if (coinesConfigParameters_ != null) hash ^= CoinesConfigParameters.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering for debugging; the debugger display attribute on the class routes
    // through this method too.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo, so the real per-field writing lives there.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (bmi270Config_ != null) {
      // Protobuf tags are (field number << 3) | wire type; 10 is (1 << 3) | 2, field 1 as a
      // length-delimited sub-message.
      output.WriteRawTag(10);
      output.WriteMessage(Bmi270Config);
    }
    if (bma400Config_ != null) {
      // 18 is (2 << 3) | 2, field 2 length-delimited.
      output.WriteRawTag(18);
      output.WriteMessage(Bma400Config);
    }
    if (bmm350Config_ != null) {
      // 26 is (3 << 3) | 2 for field 3, and 34 below is (4 << 3) | 2 for field 4.
      output.WriteRawTag(26);
      output.WriteMessage(Bmm350Config);
    }
    if (coinesConfigParameters_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(CoinesConfigParameters);
    }
    if (_unknownFields != null) {
      // Retained unknown fields go after all known fields, so if they were interleaved in the
      // input, their position changes on re-serialization.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (bmi270Config_ != null) {
      // Each present sub-message costs one tag byte, since all four tags are below 128 and fit a
      // single varint byte, plus ComputeMessageSize, which counts the length prefix and the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bmi270Config);
    }
    if (bma400Config_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bma400Config);
    }
    if (bmm350Config_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bmm350Config);
    }
    if (coinesConfigParameters_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CoinesConfigParameters);
    }
    if (_unknownFields != null) {
      // Unknown fields add their own encoded length, keeping this total equal to what
      // InternalWriteTo emits.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CoinesConfig other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    if (other.bmi270Config_ != null) {
      // A missing local sub-message is created empty first, so the merge below fills it; when one
      // exists, the incoming fields merge into it field by field instead of replacing it.
      if (bmi270Config_ == null) {
        Bmi270Config = new global::Bmi270CoinesConfig();
      }
      Bmi270Config.MergeFrom(other.Bmi270Config);
    }
    if (other.bma400Config_ != null) {
      if (bma400Config_ == null) {
        Bma400Config = new global::Bma400CoinesConfig();
      }
      Bma400Config.MergeFrom(other.Bma400Config);
    }
    if (other.bmm350Config_ != null) {
      if (bmm350Config_ == null) {
        Bmm350Config = new global::Bmm350CoinesConfig();
      }
      Bmm350Config.MergeFrom(other.Bmm350Config);
    }
    if (other.coinesConfigParameters_ != null) {
      if (coinesConfigParameters_ == null) {
        CoinesConfigParameters = new global::CoinesConfigurationParameters();
      }
      CoinesConfigParameters.MergeFrom(other.CoinesConfigParameters);
    }
    // Unknown fields from both messages are combined rather than overwritten.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom, so parsing into an already filled instance merges
    // into it instead of resetting it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag outside 10, 18, 26 and 34, including a known field number sent with an
          // unexpected wire type, is stored as an unknown field instead of failing.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // As in MergeFrom, the sub-message is created only when missing, so the same tag
          // appearing twice merges both occurrences into one object.
          if (bmi270Config_ == null) {
            Bmi270Config = new global::Bmi270CoinesConfig();
          }
          input.ReadMessage(Bmi270Config);
          break;
        }
        case 18: {
          if (bma400Config_ == null) {
            Bma400Config = new global::Bma400CoinesConfig();
          }
          input.ReadMessage(Bma400Config);
          break;
        }
        case 26: {
          if (bmm350Config_ == null) {
            Bmm350Config = new global::Bmm350CoinesConfig();
          }
          input.ReadMessage(Bmm350Config);
          break;
        }
        case 34: {
          if (coinesConfigParameters_ == null) {
            CoinesConfigParameters = new global::CoinesConfigurationParameters();
          }
          input.ReadMessage(CoinesConfigParameters);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message for CoinesConfiguration Parameters
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CoinesConfigurationParameters : pb::IMessage<CoinesConfigurationParameters>
    , pb::IBufferMessage
{
  /// <summary>
  /// Creates a fresh CoinesConfigurationParameters for each parse.
  /// </summary>
  private static readonly pb::MessageParser<CoinesConfigurationParameters> _parser = new pb::MessageParser<CoinesConfigurationParameters>(() => new CoinesConfigurationParameters());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the nine enum and bool fields: 1 interface type, 2 communication type, 4 I2C
  /// mode, 8 I2C bus, 16 power-on reset, 32 SPI mode, 64 SPI bus, 128 SPI speed, 256 performace
  /// enabled. The two strings use null instead of a bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CoinesConfigurationParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Relies on index 1 of the same descriptor's message list.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Constructor for CoinesConfigurationParameters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfigurationParameters() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfigurationParameters(CoinesConfigurationParameters other) : this() {
    // Copying _hasBits0 keeps the copy's presence identical to the source; the strings can share
    // references because .NET strings are immutable.
    _hasBits0 = other._hasBits0;
    interfaceTypeValue_ = other.interfaceTypeValue_;
    communicationType_ = other.communicationType_;
    i2CMode_ = other.i2CMode_;
    i2CBusConfig_ = other.i2CBusConfig_;
    performPowerOnReset_ = other.performPowerOnReset_;
    spiMode_ = other.spiMode_;
    spiBusConfig_ = other.spiBusConfig_;
    spiSpeedCfg_ = other.spiSpeedCfg_;
    performaceEnabled_ = other.performaceEnabled_;
    bleAddress_ = other.bleAddress_;
    bleDeviceId_ = other.bleDeviceId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesConfigurationParameters Clone() {
    return new CoinesConfigurationParameters(this);
  }

  /// <summary>Field number for the "interface_type_value" field.</summary>
  public const int InterfaceTypeValueFieldNumber = 1;
  /// <summary>
  /// Value the getter reports while bit 1 is clear.
  /// </summary>
  private readonly static global::InterfaceType InterfaceTypeValueDefaultValue = global::InterfaceType.I2C;

  private global::InterfaceType interfaceTypeValue_;
  /// <summary>
  /// Type of interface (I2C/SPI)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::InterfaceType InterfaceTypeValue {
    // When bit 1 is clear, the getter returns the default even if the backing field holds a stale
    // value left by a clear.
    get { if ((_hasBits0 & 1) != 0) { return interfaceTypeValue_; } else { return InterfaceTypeValueDefaultValue; } }
    set {
      // Setting any value, even the default, marks the field present, so it will be written and
      // hashed from then on.
      _hasBits0 |= 1;
      interfaceTypeValue_ = value;
    }
  }
  /// <summary>Gets whether the "interface_type_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInterfaceTypeValue {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "interface_type_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInterfaceTypeValue() {
    // Only the presence bit is cleared; the backing field keeps its old value, but the getter
    // hides it behind the default.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "communication_type" field.</summary>
  public const int CommunicationTypeFieldNumber = 2;
  private readonly static global::CommunicationIntf CommunicationTypeDefaultValue = global::CommunicationIntf.CommIntfUsb;

  private global::CommunicationIntf communicationType_;
  /// <summary>
  /// Specifies the type of communication across intf
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CommunicationIntf CommunicationType {
    // Bit 2 gates communication type the same way, falling back to CommunicationTypeDefaultValue
    // while unset.
    get { if ((_hasBits0 & 2) != 0) { return communicationType_; } else { return CommunicationTypeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      communicationType_ = value;
    }
  }
  /// <summary>Gets whether the "communication_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCommunicationType {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "communication_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommunicationType() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "i2c_mode" field.</summary>
  public const int I2CModeFieldNumber = 3;
  private readonly static global::CoinesMde I2CModeDefaultValue = global::CoinesMde.CoinesStdMode;

  private global::CoinesMde i2CMode_;
  /// <summary>
  /// specifies the mode for I2C
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMde I2CMode {
    // Bit 4 belongs to I2C mode; SPI mode has the same default but its own bit, 32, so the two are
    // tracked independently.
    get { if ((_hasBits0 & 4) != 0) { return i2CMode_; } else { return I2CModeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      i2CMode_ = value;
    }
  }
  /// <summary>Gets whether the "i2c_mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasI2CMode {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "i2c_mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearI2CMode() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "i2c_bus_config" field.</summary>
  public const int I2CBusConfigFieldNumber = 4;
  private readonly static global::CoinesBusCfg I2CBusConfigDefaultValue = global::CoinesBusCfg.CoinesBus0Cfg;

  private global::CoinesBusCfg i2CBusConfig_;
  /// <summary>
  /// specifies the I2C Bus config parameters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesBusCfg I2CBusConfig {
    // Bit 8 gates the I2C bus setting; the SPI bus setting shares its default but uses bit 64.
    get { if ((_hasBits0 & 8) != 0) { return i2CBusConfig_; } else { return I2CBusConfigDefaultValue; } }
    set {
      _hasBits0 |= 8;
      i2CBusConfig_ = value;
    }
  }
  /// <summary>Gets whether the "i2c_bus_config" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasI2CBusConfig {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "i2c_bus_config" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearI2CBusConfig() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "perform_power_on_reset" field.</summary>
  public const int PerformPowerOnResetFieldNumber = 5;
  private readonly static bool PerformPowerOnResetDefaultValue = false;

  private bool performPowerOnReset_;
  /// <summary>
  /// specifies whether to restart power to the sensor
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PerformPowerOnReset {
    // Bit 16 gates this flag; while unset it reads as false, the same as an explicit false, so
    // HasPerformPowerOnReset is the only way to tell them apart.
    get { if ((_hasBits0 & 16) != 0) { return performPowerOnReset_; } else { return PerformPowerOnResetDefaultValue; } }
    set {
      _hasBits0 |= 16;
      performPowerOnReset_ = value;
    }
  }
  /// <summary>Gets whether the "perform_power_on_reset" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerformPowerOnReset {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "perform_power_on_reset" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerformPowerOnReset() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "spi_mode" field.</summary>
  public const int SpiModeFieldNumber = 6;
  private readonly static global::CoinesMde SpiModeDefaultValue = global::CoinesMde.CoinesStdMode;

  private global::CoinesMde spiMode_;
  /// <summary>
  /// specifies the SPI mode
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMde SpiMode {
    // Bit 32 gates SPI mode.
    get { if ((_hasBits0 & 32) != 0) { return spiMode_; } else { return SpiModeDefaultValue; } }
    set {
      _hasBits0 |= 32;
      spiMode_ = value;
    }
  }
  /// <summary>Gets whether the "spi_mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiMode {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "spi_mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiMode() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "spi_bus_config" field.</summary>
  public const int SpiBusConfigFieldNumber = 7;
  private readonly static global::CoinesBusCfg SpiBusConfigDefaultValue = global::CoinesBusCfg.CoinesBus0Cfg;

  private global::CoinesBusCfg spiBusConfig_;
  /// <summary>
  /// specifies the SPI Bus config parameters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesBusCfg SpiBusConfig {
    // Bit 64 gates the SPI bus setting.
    get { if ((_hasBits0 & 64) != 0) { return spiBusConfig_; } else { return SpiBusConfigDefaultValue; } }
    set {
      _hasBits0 |= 64;
      spiBusConfig_ = value;
    }
  }
  /// <summary>Gets whether the "spi_bus_config" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiBusConfig {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "spi_bus_config" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiBusConfig() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "spi_speed_cfg" field.</summary>
  public const int SpiSpeedCfgFieldNumber = 8;
  private readonly static global::CoinesSpeedCfg SpiSpeedCfgDefaultValue = global::CoinesSpeedCfg.CoinesSpeed10Mhz;

  private global::CoinesSpeedCfg spiSpeedCfg_;
  /// <summary>
  /// specifies the SPI clock value
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSpeedCfg SpiSpeedCfg {
    // Bit 128 gates the SPI clock setting, falling back to SpiSpeedCfgDefaultValue while unset.
    get { if ((_hasBits0 & 128) != 0) { return spiSpeedCfg_; } else { return SpiSpeedCfgDefaultValue; } }
    set {
      _hasBits0 |= 128;
      spiSpeedCfg_ = value;
    }
  }
  /// <summary>Gets whether the "spi_speed_cfg" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiSpeedCfg {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "spi_speed_cfg" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiSpeedCfg() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "performace_enabled" field.</summary>
  public const int PerformaceEnabledFieldNumber = 9;
  private readonly static bool PerformaceEnabledDefaultValue = false;

  private bool performaceEnabled_;
  /// <summary>
  /// specifies whether performace is enabled
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PerformaceEnabled {
    // Bit 256 is the highest bit used, so _hasBits0 needs nine bits in all.
    get { if ((_hasBits0 & 256) != 0) { return performaceEnabled_; } else { return PerformaceEnabledDefaultValue; } }
    set {
      _hasBits0 |= 256;
      performaceEnabled_ = value;
    }
  }
  /// <summary>Gets whether the "performace_enabled" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerformaceEnabled {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "performace_enabled" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerformaceEnabled() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "ble_address" field.</summary>
  public const int BleAddressFieldNumber = 10;
  private readonly static string BleAddressDefaultValue = "";

  private string bleAddress_;
  /// <summary>
  /// Specifies the ble address
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BleAddress {
    // For strings, null is the "unset" marker; the getter swaps in BleAddressDefaultValue so
    // callers never see null.
    get { return bleAddress_ ?? BleAddressDefaultValue; }
    set {
      // CheckNotNull throws on null, so ClearBleAddress is the only way to make the field absent
      // again.
      bleAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ble_address" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBleAddress {
    // Presence is simply a non-null backing string, so assigning the default value still counts as
    // set.
    get { return bleAddress_ != null; }
  }
  /// <summary>Clears the value of the "ble_address" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBleAddress() {
    bleAddress_ = null;
  }

  /// <summary>Field number for the "ble_device_id" field.</summary>
  public const int BleDeviceIdFieldNumber = 11;
  private readonly static string BleDeviceIdDefaultValue = "";

  private string bleDeviceId_;
  /// <summary>
  /// Specifies the ble device id
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BleDeviceId {
    get { return bleDeviceId_ ?? BleDeviceIdDefaultValue; }
    set {
      // As with BleAddress, null is rejected here, and ClearBleDeviceId is the only way to unset
      // it.
      bleDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ble_device_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBleDeviceId {
    get { return bleDeviceId_ != null; }
  }
  /// <summary>Clears the value of the "ble_device_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBleDeviceId() {
    bleDeviceId_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or one of another type compares unequal.
    return Equals(other as CoinesConfigurationParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CoinesConfigurationParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so an unset field and a field explicitly set to its
    // default compare equal here.
    if (InterfaceTypeValue != other.InterfaceTypeValue) return false;
    if (CommunicationType != other.CommunicationType) return false;
    if (I2CMode != other.I2CMode) return false;
    if (I2CBusConfig != other.I2CBusConfig) return false;
    if (PerformPowerOnReset != other.PerformPowerOnReset) return false;
    if (SpiMode != other.SpiMode) return false;
    if (SpiBusConfig != other.SpiBusConfig) return false;
    if (SpiSpeedCfg != other.SpiSpeedCfg) return false;
    if (PerformaceEnabled != other.PerformaceEnabled) return false;
    // String comparison with != is ordinal value equality in C#.
    if (BleAddress != other.BleAddress) return false;
    if (BleDeviceId != other.BleDeviceId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only fields whose presence flag is set are folded into the hash; an unset field contributes
    // nothing.
    if (HasInterfaceTypeValue) hash ^= InterfaceTypeValue.GetHashCode();
    if (HasCommunicationType) hash ^= CommunicationType.GetHashCode();
    if (HasI2CMode) hash ^= I2CMode.GetHashCode();
    if (HasI2CBusConfig) hash ^= I2CBusConfig.GetHashCode();
    if (HasPerformPowerOnReset) hash ^= PerformPowerOnReset.GetHashCode();
    if (HasSpiMode) hash ^= SpiMode.GetHashCode();
    if (HasSpiBusConfig) hash ^= SpiBusConfig.GetHashCode();
    if (HasSpiSpeedCfg) hash ^= SpiSpeedCfg.GetHashCode();
    if (HasPerformaceEnabled) hash ^= PerformaceEnabled.GetHashCode();
    if (HasBleAddress) hash ^= BleAddress.GetHashCode();
    if (HasBleDeviceId) hash ^= BleDeviceId.GetHashCode();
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
    if (HasInterfaceTypeValue) {
      // 8 is (1 << 3) | 0, field 1 as a varint; enums and bools are written as varints, so tags 16
      // through 72 follow the same pattern for fields 2 to 9.
      output.WriteRawTag(8);
      output.WriteEnum((int) InterfaceTypeValue);
    }
    if (HasCommunicationType) {
      output.WriteRawTag(16);
      output.WriteEnum((int) CommunicationType);
    }
    if (HasI2CMode) {
      output.WriteRawTag(24);
      output.WriteEnum((int) I2CMode);
    }
    if (HasI2CBusConfig) {
      output.WriteRawTag(32);
      output.WriteEnum((int) I2CBusConfig);
    }
    if (HasPerformPowerOnReset) {
      output.WriteRawTag(40);
      // The bool is written as a single varint byte holding 0 or 1.
      output.WriteBool(PerformPowerOnReset);
    }
    if (HasSpiMode) {
      output.WriteRawTag(48);
      output.WriteEnum((int) SpiMode);
    }
    if (HasSpiBusConfig) {
      output.WriteRawTag(56);
      output.WriteEnum((int) SpiBusConfig);
    }
    if (HasSpiSpeedCfg) {
      output.WriteRawTag(64);
      output.WriteEnum((int) SpiSpeedCfg);
    }
    if (HasPerformaceEnabled) {
      output.WriteRawTag(72);
      output.WriteBool(PerformaceEnabled);
    }
    if (HasBleAddress) {
      // 82 is (10 << 3) | 2, field 10 as a length-delimited string; 90 below is (11 << 3) | 2 for
      // field 11.
      output.WriteRawTag(82);
      output.WriteString(BleAddress);
    }
    if (HasBleDeviceId) {
      output.WriteRawTag(90);
      output.WriteString(BleDeviceId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasInterfaceTypeValue) {
      // Tag byte plus the varint size of the enum's integer value; for example, a value below 128
      // costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InterfaceTypeValue);
    }
    if (HasCommunicationType) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CommunicationType);
    }
    if (HasI2CMode) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) I2CMode);
    }
    if (HasI2CBusConfig) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) I2CBusConfig);
    }
    if (HasPerformPowerOnReset) {
      // A bool always costs one tag byte and one value byte.
      size += 1 + 1;
    }
    if (HasSpiMode) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpiMode);
    }
    if (HasSpiBusConfig) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpiBusConfig);
    }
    if (HasSpiSpeedCfg) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SpiSpeedCfg);
    }
    if (HasPerformaceEnabled) {
      size += 1 + 1;
    }
    if (HasBleAddress) {
      // ComputeStringSize covers the length prefix and the UTF-8 bytes, so "ab" costs 1 tag + 1
      // length + 2 data = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BleAddress);
    }
    if (HasBleDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BleDeviceId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CoinesConfigurationParameters other) {
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    if (other.HasInterfaceTypeValue) {
      // Only fields present in the other message overwrite local values, and assigning through the
      // setter also marks them present here.
      InterfaceTypeValue = other.InterfaceTypeValue;
    }
    if (other.HasCommunicationType) {
      CommunicationType = other.CommunicationType;
    }
    if (other.HasI2CMode) {
      I2CMode = other.I2CMode;
    }
    if (other.HasI2CBusConfig) {
      I2CBusConfig = other.I2CBusConfig;
    }
    if (other.HasPerformPowerOnReset) {
      PerformPowerOnReset = other.PerformPowerOnReset;
    }
    if (other.HasSpiMode) {
      SpiMode = other.SpiMode;
    }
    if (other.HasSpiBusConfig) {
      SpiBusConfig = other.SpiBusConfig;
    }
    if (other.HasSpiSpeedCfg) {
      SpiSpeedCfg = other.SpiSpeedCfg;
    }
    if (other.HasPerformaceEnabled) {
      PerformaceEnabled = other.PerformaceEnabled;
    }
    if (other.HasBleAddress) {
      // A set string replaces the local one outright; strings are not concatenated.
      BleAddress = other.BleAddress;
    }
    if (other.HasBleDeviceId) {
      BleDeviceId = other.BleDeviceId;
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input or the current limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags, or a known field with an unexpected wire type, are kept as unknown
          // fields instead of failing.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The raw integer is cast straight to the enum, so a number with no named member is kept
          // as that integer rather than rejected.
          InterfaceTypeValue = (global::InterfaceType) input.ReadEnum();
          break;
        }
        case 16: {
          CommunicationType = (global::CommunicationIntf) input.ReadEnum();
          break;
        }
        case 24: {
          I2CMode = (global::CoinesMde) input.ReadEnum();
          break;
        }
        case 32: {
          I2CBusConfig = (global::CoinesBusCfg) input.ReadEnum();
          break;
        }
        case 40: {
          // Assigning through the setter marks the field present, so a parsed false still counts
          // as set.
          PerformPowerOnReset = input.ReadBool();
          break;
        }
        case 48: {
          SpiMode = (global::CoinesMde) input.ReadEnum();
          break;
        }
        case 56: {
          SpiBusConfig = (global::CoinesBusCfg) input.ReadEnum();
          break;
        }
        case 64: {
          SpiSpeedCfg = (global::CoinesSpeedCfg) input.ReadEnum();
          break;
        }
        case 72: {
          PerformaceEnabled = input.ReadBool();
          break;
        }
        case 82: {
          // A repeated occurrence of the same tag overwrites the earlier value, so the last one
          // read wins.
          BleAddress = input.ReadString();
          break;
        }
        case 90: {
          BleDeviceId = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion


#pragma warning restore 1591, 0612, 3021, 8981
#endregion
