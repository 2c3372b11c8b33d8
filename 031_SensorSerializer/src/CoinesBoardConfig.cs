/*
 * Holds one board and sensor connection configuration as a protobuf message with explicit field
 * presence, and converts it to and from the protobuf wire format. Presence is tracked in two ways:
 * twelve scalar and enum fields each own one bit in _hasBits0, and the three string fields count
 * as present when their backing string is non-null. Reads of an absent field return its declared
 * default, while serialization, size calculation, hashing and merging look only at present fields.
 * Parsing goes through InternalMergeFrom, which dispatches on each wire tag and keeps unrecognised
 * fields in _unknownFields so that WriteTo can emit them again after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Implements IBufferMessage so the protobuf runtime can serialize and parse this type through the
/// span-based WriteContext and ParseContext paths rather than only the stream-based methods.
/// </summary>
public sealed class CoinesBoardConfig : pb::IMessage<CoinesBoardConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates an empty instance for each parse, which the runtime then
  /// fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CoinesBoardConfig> _parser = new pb::MessageParser<CoinesBoardConfig>(() => new CoinesBoardConfig());
  /// <summary>
  /// Fields read from the wire whose tags no case in InternalMergeFrom recognises; it stays null
  /// until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar and enum fields: bit 1 is ShuttleId and each later field takes
  /// the next power of two, up to 2048 for CommunicationType. Strings do not use a bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CoinesBoardConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 2 of the descriptor's message type list, so it depends on the order in which the
    // messages are declared in that descriptor.
    get { return global::CoinesConfigReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesBoardConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesBoardConfig(CoinesBoardConfig other) : this() {
    _hasBits0 = other._hasBits0;
    sensorName_ = other.sensorName_;
    shuttleId_ = other.shuttleId_;
    vddMilliVolt_ = other.vddMilliVolt_;
    vddioMilliVolt_ = other.vddioMilliVolt_;
    interface_ = other.interface_;
    i2CMode_ = other.i2CMode_;
    i2CBusConfig_ = other.i2CBusConfig_;
    performPowerOnReset_ = other.performPowerOnReset_;
    spiMode_ = other.spiMode_;
    spiBusConfig_ = other.spiBusConfig_;
    spiSpeedCfg_ = other.spiSpeedCfg_;
    performaceEnabled_ = other.performaceEnabled_;
    communicationType_ = other.communicationType_;
    bleAddress_ = other.bleAddress_;
    bleDeviceId_ = other.bleDeviceId_;
    // The unknown field set is cloned instead of shared, so later merges into either message leave
    // the other unchanged.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CoinesBoardConfig Clone() {
    return new CoinesBoardConfig(this);
  }

  /// <summary>Field number for the "SensorName" field.</summary>
  public const int SensorNameFieldNumber = 1;
  /// <summary>
  /// Returned by the getter when no value is set; for strings, null in the backing field is the
  /// marker for absence.
  /// </summary>
  private static readonly string SensorNameDefaultValue = "";

  private string sensorName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SensorName {
    // Getting never returns null: an absent name reads as the empty string, while HasSensorName
    // still reports false.
    get { return sensorName_ ?? SensorNameDefaultValue; }
    set {
      // Setting null throws, so null can only enter the backing field through ClearSensorName,
      // which keeps null meaning absence and nothing else.
      sensorName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "SensorName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSensorName {
    // An explicitly assigned empty string counts as present, so it is written to the wire even
    // though it equals the default.
    get { return sensorName_ != null; }
  }
  /// <summary>Clears the value of the "SensorName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSensorName() {
    // Clearing restores the absent state; the next read returns the empty default.
    sensorName_ = null;
  }

  /// <summary>Field number for the "ShuttleId" field.</summary>
  public const int ShuttleIdFieldNumber = 2;
  private static readonly uint ShuttleIdDefaultValue = 0;

  private uint shuttleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ShuttleId {
    // The getter checks the presence bit rather than the stored value, so after ClearShuttleId a
    // stale shuttleId_ stays in memory but is never returned.
    get { if ((_hasBits0 & 1) != 0) { return shuttleId_; } else { return ShuttleIdDefaultValue; } }
    set {
      // The bit is set before the value is stored, so assigning 0 still marks the field present
      // and it will be serialized.
      _hasBits0 |= 1;
      shuttleId_ = value;
    }
  }
  /// <summary>Gets whether the "ShuttleId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasShuttleId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "ShuttleId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearShuttleId() {
    // Only the presence bit is cleared; the stored value is left as is because the getter ignores
    // it while the bit is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "VddMilliVolt" field.</summary>
  public const int VddMilliVoltFieldNumber = 3;
  private static readonly uint VddMilliVoltDefaultValue = 0;

  private uint vddMilliVolt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VddMilliVolt {
    get { if ((_hasBits0 & 2) != 0) { return vddMilliVolt_; } else { return VddMilliVoltDefaultValue; } }
    set {
      _hasBits0 |= 2;
      vddMilliVolt_ = value;
    }
  }
  /// <summary>Gets whether the "VddMilliVolt" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVddMilliVolt {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "VddMilliVolt" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVddMilliVolt() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "VddioMilliVolt" field.</summary>
  public const int VddioMilliVoltFieldNumber = 4;
  private static readonly uint VddioMilliVoltDefaultValue = 0;

  private uint vddioMilliVolt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint VddioMilliVolt {
    get { if ((_hasBits0 & 4) != 0) { return vddioMilliVolt_; } else { return VddioMilliVoltDefaultValue; } }
    set {
      _hasBits0 |= 4;
      vddioMilliVolt_ = value;
    }
  }
  /// <summary>Gets whether the "VddioMilliVolt" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVddioMilliVolt {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "VddioMilliVolt" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVddioMilliVolt() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "Interface" field.</summary>
  public const int InterfaceFieldNumber = 5;
  /// <summary>
  /// Enum fields fall back to a named enum member rather than to the numeric zero when they are
  /// absent.
  /// </summary>
  private static readonly global::InterfaceType InterfaceDefaultValue = global::InterfaceType.I2C;

  private global::InterfaceType interface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::InterfaceType Interface {
    get { if ((_hasBits0 & 8) != 0) { return interface_; } else { return InterfaceDefaultValue; } }
    set {
      _hasBits0 |= 8;
      interface_ = value;
    }
  }
  /// <summary>Gets whether the "Interface" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInterface {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "Interface" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInterface() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "I2C_Mode" field.</summary>
  public const int I2CModeFieldNumber = 6;
  private static readonly global::CoinesMde I2CModeDefaultValue = global::CoinesMde.CoinesStdMode;

  private global::CoinesMde i2CMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMde I2CMode {
    get { if ((_hasBits0 & 16) != 0) { return i2CMode_; } else { return I2CModeDefaultValue; } }
    set {
      _hasBits0 |= 16;
      i2CMode_ = value;
    }
  }
  /// <summary>Gets whether the "I2C_Mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasI2CMode {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "I2C_Mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearI2CMode() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "I2C_BusConfig" field.</summary>
  public const int I2CBusConfigFieldNumber = 7;
  private static readonly global::CoinesBusCfg I2CBusConfigDefaultValue = global::CoinesBusCfg.CoinesBus0Cfg;

  private global::CoinesBusCfg i2CBusConfig_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesBusCfg I2CBusConfig {
    get { if ((_hasBits0 & 32) != 0) { return i2CBusConfig_; } else { return I2CBusConfigDefaultValue; } }
    set {
      _hasBits0 |= 32;
      i2CBusConfig_ = value;
    }
  }
  /// <summary>Gets whether the "I2C_BusConfig" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasI2CBusConfig {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "I2C_BusConfig" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearI2CBusConfig() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "PerformPowerOnReset" field.</summary>
  public const int PerformPowerOnResetFieldNumber = 8;
  private static readonly bool PerformPowerOnResetDefaultValue = false;

  private bool performPowerOnReset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PerformPowerOnReset {
    get { if ((_hasBits0 & 64) != 0) { return performPowerOnReset_; } else { return PerformPowerOnResetDefaultValue; } }
    set {
      _hasBits0 |= 64;
      performPowerOnReset_ = value;
    }
  }
  /// <summary>Gets whether the "PerformPowerOnReset" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerformPowerOnReset {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "PerformPowerOnReset" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerformPowerOnReset() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "SPI_Mode" field.</summary>
  public const int SpiModeFieldNumber = 9;
  private static readonly global::CoinesMde SpiModeDefaultValue = global::CoinesMde.CoinesStdMode;

  private global::CoinesMde spiMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesMde SpiMode {
    get { if ((_hasBits0 & 128) != 0) { return spiMode_; } else { return SpiModeDefaultValue; } }
    set {
      _hasBits0 |= 128;
      spiMode_ = value;
    }
  }
  /// <summary>Gets whether the "SPI_Mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiMode {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "SPI_Mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiMode() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "SPI_BusConfig" field.</summary>
  public const int SpiBusConfigFieldNumber = 10;
  private static readonly global::CoinesBusCfg SpiBusConfigDefaultValue = global::CoinesBusCfg.CoinesBus0Cfg;

  private global::CoinesBusCfg spiBusConfig_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesBusCfg SpiBusConfig {
    get { if ((_hasBits0 & 256) != 0) { return spiBusConfig_; } else { return SpiBusConfigDefaultValue; } }
    set {
      _hasBits0 |= 256;
      spiBusConfig_ = value;
    }
  }
  /// <summary>Gets whether the "SPI_BusConfig" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiBusConfig {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "SPI_BusConfig" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiBusConfig() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "SPI_SpeedCfg" field.</summary>
  public const int SpiSpeedCfgFieldNumber = 11;
  /// <summary>
  /// An absent SpiSpeedCfg reads as CoinesSpeed10Mhz; the field is serialized only if it was set
  /// explicitly or parsed.
  /// </summary>
  private static readonly global::CoinesSpeedCfg SpiSpeedCfgDefaultValue = global::CoinesSpeedCfg.CoinesSpeed10Mhz;

  private global::CoinesSpeedCfg spiSpeedCfg_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CoinesSpeedCfg SpiSpeedCfg {
    get { if ((_hasBits0 & 512) != 0) { return spiSpeedCfg_; } else { return SpiSpeedCfgDefaultValue; } }
    set {
      _hasBits0 |= 512;
      spiSpeedCfg_ = value;
    }
  }
  /// <summary>Gets whether the "SPI_SpeedCfg" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpiSpeedCfg {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "SPI_SpeedCfg" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpiSpeedCfg() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "performaceEnabled" field.</summary>
  public const int PerformaceEnabledFieldNumber = 12;
  private static readonly bool PerformaceEnabledDefaultValue = false;

  private bool performaceEnabled_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PerformaceEnabled {
    get { if ((_hasBits0 & 1024) != 0) { return performaceEnabled_; } else { return PerformaceEnabledDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      performaceEnabled_ = value;
    }
  }
  /// <summary>Gets whether the "performaceEnabled" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerformaceEnabled {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "performaceEnabled" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerformaceEnabled() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "communicationType" field.</summary>
  public const int CommunicationTypeFieldNumber = 13;
  /// <summary>
  /// Bit 2048 is the highest presence bit in use; a new scalar field would need the next free power
  /// of two.
  /// </summary>
  private static readonly uint CommunicationTypeDefaultValue = 0;

  private uint communicationType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CommunicationType {
    get { if ((_hasBits0 & 2048) != 0) { return communicationType_; } else { return CommunicationTypeDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      communicationType_ = value;
    }
  }
  /// <summary>Gets whether the "communicationType" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCommunicationType {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "communicationType" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommunicationType() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "BleAddress" field.</summary>
  public const int BleAddressFieldNumber = 14;
  private static readonly string BleAddressDefaultValue = "";

  private string bleAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BleAddress {
    // Works like SensorName: null marks absence, and reads fall back to the empty string.
    get { return bleAddress_ ?? BleAddressDefaultValue; }
    set {
      bleAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "BleAddress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBleAddress {
    get { return bleAddress_ != null; }
  }
  /// <summary>Clears the value of the "BleAddress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBleAddress() {
    bleAddress_ = null;
  }

  /// <summary>Field number for the "BleDeviceId" field.</summary>
  public const int BleDeviceIdFieldNumber = 15;
  private static readonly string BleDeviceIdDefaultValue = "";

  private string bleDeviceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BleDeviceId {
    get { return bleDeviceId_ ?? BleDeviceIdDefaultValue; }
    set {
      bleDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "BleDeviceId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBleDeviceId {
    get { return bleDeviceId_ != null; }
  }
  /// <summary>Clears the value of the "BleDeviceId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBleDeviceId() {
    bleDeviceId_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or an object of another type makes the cast yield null, and the typed
    // overload then returns false.
    return Equals(other as CoinesBoardConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CoinesBoardConfig other) {
    // Null is never equal to a message.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same-reference check ends the comparison early before any field is read.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an absent field and one set to its default
    // compare equal; for example, unset ShuttleId and ShuttleId set to 0 both read as 0.
    if (SensorName != other.SensorName) return false;
    if (ShuttleId != other.ShuttleId) return false;
    if (VddMilliVolt != other.VddMilliVolt) return false;
    if (VddioMilliVolt != other.VddioMilliVolt) return false;
    if (Interface != other.Interface) return false;
    if (I2CMode != other.I2CMode) return false;
    if (I2CBusConfig != other.I2CBusConfig) return false;
    if (PerformPowerOnReset != other.PerformPowerOnReset) return false;
    if (SpiMode != other.SpiMode) return false;
    if (SpiBusConfig != other.SpiBusConfig) return false;
    if (SpiSpeedCfg != other.SpiSpeedCfg) return false;
    if (PerformaceEnabled != other.PerformaceEnabled) return false;
    if (CommunicationType != other.CommunicationType) return false;
    if (BleAddress != other.BleAddress) return false;
    if (BleDeviceId != other.BleDeviceId) return false;
    // Unknown fields take part in equality, so two messages with identical known fields but
    // different unrecognised wire data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; absent fields add nothing, whatever
    // their default.
    int hash = 1;
    if (HasSensorName) hash ^= SensorName.GetHashCode();
    if (HasShuttleId) hash ^= ShuttleId.GetHashCode();
    if (HasVddMilliVolt) hash ^= VddMilliVolt.GetHashCode();
    if (HasVddioMilliVolt) hash ^= VddioMilliVolt.GetHashCode();
    if (HasInterface) hash ^= Interface.GetHashCode();
    if (HasI2CMode) hash ^= I2CMode.GetHashCode();
    if (HasI2CBusConfig) hash ^= I2CBusConfig.GetHashCode();
    if (HasPerformPowerOnReset) hash ^= PerformPowerOnReset.GetHashCode();
    if (HasSpiMode) hash ^= SpiMode.GetHashCode();
    if (HasSpiBusConfig) hash ^= SpiBusConfig.GetHashCode();
    if (HasSpiSpeedCfg) hash ^= SpiSpeedCfg.GetHashCode();
    if (HasPerformaceEnabled) hash ^= PerformaceEnabled.GetHashCode();
    if (HasCommunicationType) hash ^= CommunicationType.GetHashCode();
    if (HasBleAddress) hash ^= BleAddress.GetHashCode();
    if (HasBleDeviceId) hash ^= BleDeviceId.GetHashCode();
    // Unknown fields are mixed into the hash only when at least one has been read.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a diagnostic JSON-style text of the message for logging or debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the output stream, which calls back into InternalWriteTo through the
    // IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order and only when present; absent fields take no bytes.
    if (HasSensorName) {
      // Each tag is field number shifted left by three ORed with the wire type; 10 is field 1 with
      // wire type 2, a length-delimited string.
      output.WriteRawTag(10);
      output.WriteString(SensorName);
    }
    if (HasShuttleId) {
      // Tag 16 is field 2 with wire type 0; the value follows as a varint.
      output.WriteRawTag(16);
      output.WriteUInt32(ShuttleId);
    }
    if (HasVddMilliVolt) {
      output.WriteRawTag(24);
      output.WriteUInt32(VddMilliVolt);
    }
    if (HasVddioMilliVolt) {
      output.WriteRawTag(32);
      output.WriteUInt32(VddioMilliVolt);
    }
    if (HasInterface) {
      output.WriteRawTag(40);
      // Enum values go out as their integer value, so the wire carries the number, not the member
      // name.
      output.WriteEnum((int) Interface);
    }
    if (HasI2CMode) {
      output.WriteRawTag(48);
      output.WriteEnum((int) I2CMode);
    }
    if (HasI2CBusConfig) {
      output.WriteRawTag(56);
      output.WriteEnum((int) I2CBusConfig);
    }
    if (HasPerformPowerOnReset) {
      // Tag 64 is field 8 as a varint; a bool takes one byte, 0 or 1.
      output.WriteRawTag(64);
      output.WriteBool(PerformPowerOnReset);
    }
    if (HasSpiMode) {
      output.WriteRawTag(72);
      output.WriteEnum((int) SpiMode);
    }
    if (HasSpiBusConfig) {
      output.WriteRawTag(80);
      output.WriteEnum((int) SpiBusConfig);
    }
    if (HasSpiSpeedCfg) {
      output.WriteRawTag(88);
      output.WriteEnum((int) SpiSpeedCfg);
    }
    if (HasPerformaceEnabled) {
      output.WriteRawTag(96);
      output.WriteBool(PerformaceEnabled);
    }
    if (HasCommunicationType) {
      output.WriteRawTag(104);
      output.WriteUInt32(CommunicationType);
    }
    if (HasBleAddress) {
      // Tag 114 is field 14 with wire type 2 (14 times 8 plus 2).
      output.WriteRawTag(114);
      output.WriteString(BleAddress);
    }
    if (HasBleDeviceId) {
      output.WriteRawTag(122);
      output.WriteString(BleDeviceId);
    }
    // Unrecognised fields kept from parsing are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must add up exactly what InternalWriteTo writes, because callers use it to size buffers and
    // length prefixes.
    int size = 0;
    if (HasSensorName) {
      // Each tag here is below 128 and so takes one varint byte; the rest is a length prefix plus
      // UTF-8 bytes, for example "abc" gives 1 + 1 + 3 = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorName);
    }
    if (HasShuttleId) {
      // A uint varint takes 1 to 5 bytes; for example ShuttleId 300 needs two bytes, so the field
      // costs 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShuttleId);
    }
    if (HasVddMilliVolt) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VddMilliVolt);
    }
    if (HasVddioMilliVolt) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VddioMilliVolt);
    }
    if (HasInterface) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Interface);
    }
    if (HasI2CMode) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) I2CMode);
    }
    if (HasI2CBusConfig) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) I2CBusConfig);
    }
    if (HasPerformPowerOnReset) {
      // One tag byte plus one byte for the bool value.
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
    if (HasCommunicationType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CommunicationType);
    }
    if (HasBleAddress) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BleAddress);
    }
    if (HasBleDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BleDeviceId);
    }
    if (_unknownFields != null) {
      // Adds the exact size of the kept unknown fields so the total matches the bytes written.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CoinesBoardConfig other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Only present fields in other overwrite this message; absent ones leave the current values
    // and presence bits alone.
    if (other.HasSensorName) {
      SensorName = other.SensorName;
    }
    if (other.HasShuttleId) {
      ShuttleId = other.ShuttleId;
    }
    if (other.HasVddMilliVolt) {
      VddMilliVolt = other.VddMilliVolt;
    }
    if (other.HasVddioMilliVolt) {
      VddioMilliVolt = other.VddioMilliVolt;
    }
    if (other.HasInterface) {
      Interface = other.Interface;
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
    if (other.HasCommunicationType) {
      CommunicationType = other.CommunicationType;
    }
    if (other.HasBleAddress) {
      BleAddress = other.BleAddress;
    }
    if (other.HasBleDeviceId) {
      BleDeviceId = other.BleDeviceId;
    }
    // Unknown fields from other are added to this message's set, creating it if this message had
    // none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands off to the input stream, which calls back into InternalMergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current message limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag without a case, including a known field number sent with another wire type, is
        // kept as an unknown field instead of being dropped.
        default:
          // Reads the field body for the current tag so the input moves past it, and adds it to
          // the unknown set.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Assigning through the property sets presence; if a field number occurs more than once,
          // the last value read is kept.
          SensorName = input.ReadString();
          break;
        }
        case 16: {
          ShuttleId = input.ReadUInt32();
          break;
        }
        case 24: {
          VddMilliVolt = input.ReadUInt32();
          break;
        }
        case 32: {
          VddioMilliVolt = input.ReadUInt32();
          break;
        }
        case 40: {
          // The wire integer is cast straight to the enum type, so a number with no named member
          // is stored as is and serialized back unchanged.
          Interface = (global::InterfaceType) input.ReadEnum();
          break;
        }
        case 48: {
          I2CMode = (global::CoinesMde) input.ReadEnum();
          break;
        }
        case 56: {
          I2CBusConfig = (global::CoinesBusCfg) input.ReadEnum();
          break;
        }
        case 64: {
          // Goes through the property setter, so bit 64 is set even when the value read is false.
          PerformPowerOnReset = input.ReadBool();
          break;
        }
        case 72: {
          SpiMode = (global::CoinesMde) input.ReadEnum();
          break;
        }
        case 80: {
          SpiBusConfig = (global::CoinesBusCfg) input.ReadEnum();
          break;
        }
        case 88: {
          SpiSpeedCfg = (global::CoinesSpeedCfg) input.ReadEnum();
          break;
        }
        case 96: {
          PerformaceEnabled = input.ReadBool();
          break;
        }
        case 104: {
          CommunicationType = input.ReadUInt32();
          break;
        }
        case 114: {
          // ReadString decodes the length-delimited UTF-8 bytes; an empty string on the wire still
          // marks BleAddress present.
          BleAddress = input.ReadString();
          break;
        }
        case 122: {
          // Tag 122 is field 15 as a length-delimited string and is the highest known tag;
          // anything beyond it falls to the default case.
          BleDeviceId = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
