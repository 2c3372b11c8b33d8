/*
 * Defines two protobuf message classes: one carries a magnetometer reading in converted and raw
 * form, with temperature, sensor time and data-ready status; the other carries per-axis self-test
 * outputs and a pass flag. Each optional scalar field pairs a backing value with one bit in a
 * shared presence mask, and every getter, Equals, hash, size and write step checks that mask.
 * Serialising runs WriteTo, then InternalWriteTo, which emits only present fields in field-number
 * order and then any preserved unknown fields. Parsing runs MergeFrom, then InternalMergeFrom,
 * which dispatches on each wire tag. CalculateSize must count exactly the bytes InternalWriteTo
 * emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// MagnetometerData represents the data structure for sensor values once converted
/// these are typical in nature as defined by CTE information from senortec software
/// </summary>
public sealed class Bmm350SensorData : pb::IMessage<Bmm350SensorData>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory lambda creates an empty message for each parse, so calls on
    /// Parser fill a fresh instance through InternalMergeFrom instead of reusing an existing one.
    /// </summary>
    private static readonly pb::MessageParser<Bmm350SensorData> _parser = new pb::MessageParser<Bmm350SensorData>(() => new Bmm350SensorData());
    /// <summary>
    /// Holds wire data whose tag matches no case in InternalMergeFrom. It stays null until such a
    /// field arrives, and it is then cloned, merged, compared, hashed, sized and written back after
    /// the known fields, so that data survives a parse-and-reserialise round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask with one bit per field, from 1 for mag_x up to 1024 for raw_temperature, so
    /// the next field added would take 2048. While a field's bit is clear, its getter returns the
    /// default no matter what its backing field holds.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmm350SensorData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
        // Finds the schema by position: the entry at index 3 of the message types listed by
        // Bmm350ConfigurationReflection.Descriptor. This index has to match this message's place
        // in that list.
        get { return Bmm350ConfigurationReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SensorData()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SensorData(Bmm350SensorData other) : this()
    {
        // Copies the presence mask together with every backing field, including values whose bits
        // are clear. The copy therefore reports the same Has state and the same getter results as
        // the source.
        _hasBits0 = other._hasBits0;
        magX_ = other.magX_;
        magY_ = other.magY_;
        magZ_ = other.magZ_;
        temperature_ = other.temperature_;
        sensorTime_ = other.sensorTime_;
        sensorTimeMilliSec_ = other.sensorTimeMilliSec_;
        interruptDrdyStatus_ = other.interruptDrdyStatus_;
        rawMagX_ = other.rawMagX_;
        rawMagY_ = other.rawMagY_;
        rawMagZ_ = other.rawMagZ_;
        rawTemperature_ = other.rawTemperature_;
        // Gives the copy the result of cloning the source's unknown fields, so later merges into
        // this instance act on that result.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SensorData Clone()
    {
        // Same as the copy constructor. The result has the same presence bits as this message and
        // is equal to it under Equals.
        return new Bmm350SensorData(this);
    }

    /// <summary>Field number for the "mag_x" field.</summary>
    public const int MagXFieldNumber = 1;
    /// <summary>
    /// Value the getter reports while the mag_x bit is clear. Every field of this class defaults to
    /// zero.
    /// </summary>
    private static readonly double MagXDefaultValue = 0D;

    private double magX_;
    /// <summary>
    /// Converted double X axies magnetometer value
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MagX
    {
        // Bit 1 marks mag_x as present. Reading an unset field yields 0, never a value left in
        // magX_ by an earlier set.
        get { return (_hasBits0 & 1) != 0 ? magX_ : MagXDefaultValue; }
        set
        {
            // Any assignment, including 0, sets the presence bit. The field is then written to the
            // wire even though its value equals the default.
            _hasBits0 |= 1;
            magX_ = value;
        }
    }
    /// <summary>Gets whether the "mag_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMagX
    {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "mag_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMagX()
    {
        // Clears only the presence bit. magX_ keeps its old value, but the getter, Equals, hashing
        // and serialisation all treat the field as absent from then on.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "mag_y" field.</summary>
    public const int MagYFieldNumber = 2;
    private static readonly double MagYDefaultValue = 0D;

    private double magY_;
    /// <summary>
    /// Converted double Y axies magnetometer value
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MagY
    {
        get { return (_hasBits0 & 2) != 0 ? magY_ : MagYDefaultValue; }
        set
        {
            _hasBits0 |= 2;
            magY_ = value;
        }
    }
    /// <summary>Gets whether the "mag_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMagY
    {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "mag_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMagY()
    {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "mag_z" field.</summary>
    public const int MagZFieldNumber = 3;
    private static readonly double MagZDefaultValue = 0D;

    private double magZ_;
    /// <summary>
    /// Converted double Z axies magnetometer value
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MagZ
    {
        get { return (_hasBits0 & 4) != 0 ? magZ_ : MagZDefaultValue; }
        set
        {
            _hasBits0 |= 4;
            magZ_ = value;
        }
    }
    /// <summary>Gets whether the "mag_z" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMagZ
    {
        get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "mag_z" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMagZ()
    {
        _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 4;
    private static readonly double TemperatureDefaultValue = 0D;

    private double temperature_;
    /// <summary>
    /// double temperature in celcius scale
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Temperature
    {
        // Bit 8 is the fourth presence bit, matching field number 4. Each field N uses bit 1 << (N
        // - 1) throughout this class.
        get { return (_hasBits0 & 8) != 0 ? temperature_ : TemperatureDefaultValue; }
        set
        {
            _hasBits0 |= 8;
            temperature_ = value;
        }
    }
    /// <summary>Gets whether the "temperature" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTemperature
    {
        get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "temperature" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTemperature()
    {
        _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "sensor_time" field.</summary>
    public const int SensorTimeFieldNumber = 5;
    /// <summary>
    /// Sensor time is unsigned and goes on the wire as a plain varint, so its encoded length grows
    /// with its value (see CalculateSize).
    /// </summary>
    private static readonly uint SensorTimeDefaultValue = 0;

    private uint sensorTime_;
    /// <summary>
    /// uint32 sensor time value
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SensorTime
    {
        // Bit 16 for field 5, following the 1 << (N - 1) pattern.
        get { return (_hasBits0 & 16) != 0 ? sensorTime_ : SensorTimeDefaultValue; }
        set
        {
            _hasBits0 |= 16;
            sensorTime_ = value;
        }
    }
    /// <summary>Gets whether the "sensor_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSensorTime
    {
        get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "sensor_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSensorTime()
    {
        _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "sensor_time_milli_sec" field.</summary>
    public const int SensorTimeMilliSecFieldNumber = 6;
    private static readonly uint SensorTimeMilliSecDefaultValue = 0;

    private uint sensorTimeMilliSec_;
    /// <summary>
    /// uint32 sensor time millisecond
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SensorTimeMilliSec
    {
        get { return (_hasBits0 & 32) != 0 ? sensorTimeMilliSec_ : SensorTimeMilliSecDefaultValue; }
        set
        {
            _hasBits0 |= 32;
            sensorTimeMilliSec_ = value;
        }
    }
    /// <summary>Gets whether the "sensor_time_milli_sec" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSensorTimeMilliSec
    {
        get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "sensor_time_milli_sec" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSensorTimeMilliSec()
    {
        _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "interrupt_drdy_status" field.</summary>
    public const int InterruptDrdyStatusFieldNumber = 7;
    private static readonly uint InterruptDrdyStatusDefaultValue = 0;

    private uint interruptDrdyStatus_;
    /// <summary>
    /// uint32 interrupt Data Ready status
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InterruptDrdyStatus
    {
        get { return (_hasBits0 & 64) != 0 ? interruptDrdyStatus_ : InterruptDrdyStatusDefaultValue; }
        set
        {
            _hasBits0 |= 64;
            interruptDrdyStatus_ = value;
        }
    }
    /// <summary>Gets whether the "interrupt_drdy_status" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasInterruptDrdyStatus
    {
        get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "interrupt_drdy_status" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearInterruptDrdyStatus()
    {
        _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "raw_mag_x" field.</summary>
    public const int RawMagXFieldNumber = 8;
    /// <summary>
    /// The raw readings are signed. Negative values are accepted, but they cost more bytes on the
    /// wire than small positive ones.
    /// </summary>
    private static readonly int RawMagXDefaultValue = 0;

    private int rawMagX_;
    /// <summary>
    /// Raw X axis magnetometer
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RawMagX
    {
        // Bit 128 for field 8, the first of the four signed raw fields.
        get { return (_hasBits0 & 128) != 0 ? rawMagX_ : RawMagXDefaultValue; }
        set
        {
            _hasBits0 |= 128;
            rawMagX_ = value;
        }
    }
    /// <summary>Gets whether the "raw_mag_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRawMagX
    {
        get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "raw_mag_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRawMagX()
    {
        _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "raw_mag_y" field.</summary>
    public const int RawMagYFieldNumber = 9;
    private static readonly int RawMagYDefaultValue = 0;

    private int rawMagY_;
    /// <summary>
    /// Raw Y axis magnetometer
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RawMagY
    {
        get { return (_hasBits0 & 256) != 0 ? rawMagY_ : RawMagYDefaultValue; }
        set
        {
            _hasBits0 |= 256;
            rawMagY_ = value;
        }
    }
    /// <summary>Gets whether the "raw_mag_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRawMagY
    {
        get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "raw_mag_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRawMagY()
    {
        _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "raw_mag_z" field.</summary>
    public const int RawMagZFieldNumber = 10;
    private static readonly int RawMagZDefaultValue = 0;

    private int rawMagZ_;
    /// <summary>
    /// Raw Z axis magnetometer
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RawMagZ
    {
        get { return (_hasBits0 & 512) != 0 ? rawMagZ_ : RawMagZDefaultValue; }
        set
        {
            _hasBits0 |= 512;
            rawMagZ_ = value;
        }
    }
    /// <summary>Gets whether the "raw_mag_z" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRawMagZ
    {
        get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "raw_mag_z" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRawMagZ()
    {
        _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "raw_temperature" field.</summary>
    public const int RawTemperatureFieldNumber = 11;
    private static readonly int RawTemperatureDefaultValue = 0;

    private int rawTemperature_;
    /// <summary>
    /// Raw Temperature
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RawTemperature
    {
        // Bit 1024 for field 11 is the highest presence bit this class uses.
        get { return (_hasBits0 & 1024) != 0 ? rawTemperature_ : RawTemperatureDefaultValue; }
        set
        {
            _hasBits0 |= 1024;
            rawTemperature_ = value;
        }
    }
    /// <summary>Gets whether the "raw_temperature" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRawTemperature
    {
        get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "raw_temperature" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRawTemperature()
    {
        _hasBits0 &= ~1024;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other)
    {
        // The as cast turns null, or an object of any other type, into a null argument, which the
        // typed overload then answers with false.
        return Equals(other as Bmm350SensorData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmm350SensorData other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        // A message compared with itself is equal without checking any field.
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Doubles are compared by bit pattern, so a NaN equals an identical NaN while 0.0 and -0.0
        // differ. The comparison reads getters, so an unset field equals one explicitly set to 0,
        // even though only the latter is serialised.
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MagX, other.MagX)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MagY, other.MagY)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MagZ, other.MagZ)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
        // Unsigned and signed integer fields compare by value through their getters, with the same
        // rule that unset equals zero.
        if (SensorTime != other.SensorTime) return false;
        if (SensorTimeMilliSec != other.SensorTimeMilliSec) return false;
        if (InterruptDrdyStatus != other.InterruptDrdyStatus) return false;
        if (RawMagX != other.RawMagX) return false;
        if (RawMagY != other.RawMagY) return false;
        if (RawMagZ != other.RawMagZ) return false;
        if (RawTemperature != other.RawTemperature) return false;
        // Two messages that differ only in their preserved unknown fields are unequal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each present field. For the integer fields an
        // explicit 0 XORs in 0, so the hash matches an unset field, consistent with Equals. XOR
        // ignores order, so RawMagX = 5 with RawMagY = 5 gives 1 ^ 5 ^ 5 = 1, the same as an empty
        // message.
        int hash = 1;
        if (HasMagX) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MagX);
        if (HasMagY) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MagY);
        if (HasMagZ) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MagZ);
        if (HasTemperature) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Temperature);
        if (HasSensorTime) hash ^= SensorTime.GetHashCode();
        if (HasSensorTimeMilliSec) hash ^= SensorTimeMilliSec.GetHashCode();
        if (HasInterruptDrdyStatus) hash ^= InterruptDrdyStatus.GetHashCode();
        if (HasRawMagX) hash ^= RawMagX.GetHashCode();
        if (HasRawMagY) hash ^= RawMagY.GetHashCode();
        if (HasRawMagZ) hash ^= RawMagZ.GetHashCode();
        if (HasRawTemperature) hash ^= RawTemperature.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString()
    {
        // Renders the message as JSON text for diagnostics and logging.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output)
    {
        // Hands off to the buffer-based writer, which calls InternalWriteTo below.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // Each present field is written as its tag followed by its value. A tag is the field
        // number shifted left three bits, ORed with the wire type: 9 = (1 << 3) | 1, a 64-bit
        // fixed value, so the double always occupies 8 bytes.
        if (HasMagX)
        {
            output.WriteRawTag(9);
            output.WriteDouble(MagX);
        }
        if (HasMagY)
        {
            // 17 = (2 << 3) | 1, and in the same way 25 and 33 serve fields 3 and 4.
            output.WriteRawTag(17);
            output.WriteDouble(MagY);
        }
        if (HasMagZ)
        {
            output.WriteRawTag(25);
            output.WriteDouble(MagZ);
        }
        if (HasTemperature)
        {
            output.WriteRawTag(33);
            output.WriteDouble(Temperature);
        }
        if (HasSensorTime)
        {
            // 40 = (5 << 3) | 0. Wire type 0 is a varint, as for every uint32 and int32 field
            // after it.
            output.WriteRawTag(40);
            output.WriteUInt32(SensorTime);
        }
        if (HasSensorTimeMilliSec)
        {
            output.WriteRawTag(48);
            output.WriteUInt32(SensorTimeMilliSec);
        }
        if (HasInterruptDrdyStatus)
        {
            output.WriteRawTag(56);
            output.WriteUInt32(InterruptDrdyStatus);
        }
        if (HasRawMagX)
        {
            // int32 values are written as varints without zigzag encoding, so a negative raw
            // reading such as -1 is sign-extended and takes 10 bytes.
            output.WriteRawTag(64);
            output.WriteInt32(RawMagX);
        }
        if (HasRawMagY)
        {
            output.WriteRawTag(72);
            output.WriteInt32(RawMagY);
        }
        if (HasRawMagZ)
        {
            output.WriteRawTag(80);
            output.WriteInt32(RawMagZ);
        }
        if (HasRawTemperature)
        {
            output.WriteRawTag(88);
            output.WriteInt32(RawTemperature);
        }
        // Unknown fields always go last, so their bytes follow the known fields wherever they
        // appeared in the parsed input.
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize()
    {
        // Must match InternalWriteTo byte for byte, because protobuf callers size their output
        // buffers from this result. Every field number is below 16, so each tag fits in one byte,
        // which is the leading 1 in every term.
        int size = 0;
        if (HasMagX)
        {
            // A double is a fixed 8 bytes, so a present mag_x always adds 9 bytes whatever its
            // value.
            size += 1 + 8;
        }
        if (HasMagY)
        {
            size += 1 + 8;
        }
        if (HasMagZ)
        {
            size += 1 + 8;
        }
        if (HasTemperature)
        {
            size += 1 + 8;
        }
        if (HasSensorTime)
        {
            // Varint length depends on magnitude: 0 to 127 takes 1 byte, 300 takes 2, and
            // uint.MaxValue takes 5. A message holding only MagX and SensorTime = 300 therefore
            // sizes to 9 + 3 = 12.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SensorTime);
        }
        if (HasSensorTimeMilliSec)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SensorTimeMilliSec);
        }
        if (HasInterruptDrdyStatus)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InterruptDrdyStatus);
        }
        if (HasRawMagX)
        {
            // For int32 a negative value is sign-extended to 64 bits before varint encoding.
            // RawMagX = -1 costs 1 + 10 = 11 bytes, while RawMagX = 100 costs 1 + 1 = 2.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawMagX);
        }
        if (HasRawMagY)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawMagY);
        }
        if (HasRawMagZ)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawMagZ);
        }
        if (HasRawTemperature)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawTemperature);
        }
        if (_unknownFields != null)
        {
            // Adds the byte count of preserved unknown fields, which InternalWriteTo appends at
            // the end.
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmm350SensorData other)
    {
        // A null source is ignored, not rejected, and leaves this message unchanged.
        if (other == null)
        {
            return;
        }
        // Only fields present in the source are copied. Each copy overwrites this message's value
        // and sets its bit, while fields absent in the source keep their current value and
        // presence here.
        if (other.HasMagX)
        {
            MagX = other.MagX;
        }
        if (other.HasMagY)
        {
            MagY = other.MagY;
        }
        if (other.HasMagZ)
        {
            MagZ = other.MagZ;
        }
        if (other.HasTemperature)
        {
            Temperature = other.Temperature;
        }
        if (other.HasSensorTime)
        {
            SensorTime = other.SensorTime;
        }
        if (other.HasSensorTimeMilliSec)
        {
            SensorTimeMilliSec = other.SensorTimeMilliSec;
        }
        if (other.HasInterruptDrdyStatus)
        {
            InterruptDrdyStatus = other.InterruptDrdyStatus;
        }
        if (other.HasRawMagX)
        {
            RawMagX = other.RawMagX;
        }
        if (other.HasRawMagY)
        {
            RawMagY = other.RawMagY;
        }
        if (other.HasRawMagZ)
        {
            RawMagZ = other.RawMagZ;
        }
        if (other.HasRawTemperature)
        {
            RawTemperature = other.RawTemperature;
        }
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // Fields read from the input merge into this instance. On a populated message, only the
        // fields the input contains are overwritten.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                // Any tag without a case is kept in _unknownFields instead of failing the parse.
                // This includes a known field number sent with another wire type, such as 8 = (1
                // << 3) | 0 for field 1 as a varint.
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 9:
                    {
                        // If the same field appears more than once, the last value read wins,
                        // because each setter simply overwrites.
                        MagX = input.ReadDouble();
                        break;
                    }
                case 17:
                    {
                        MagY = input.ReadDouble();
                        break;
                    }
                case 25:
                    {
                        MagZ = input.ReadDouble();
                        break;
                    }
                case 33:
                    {
                        Temperature = input.ReadDouble();
                        break;
                    }
                case 40:
                    {
                        // Going through the setter marks the field present even when the decoded
                        // value is 0.
                        SensorTime = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        SensorTimeMilliSec = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        InterruptDrdyStatus = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        // Reads the varint as signed, so the 10-byte form written for a negative
                        // value decodes back to that negative number.
                        RawMagX = input.ReadInt32();
                        break;
                    }
                case 72:
                    {
                        RawMagY = input.ReadInt32();
                        break;
                    }
                case 80:
                    {
                        RawMagZ = input.ReadInt32();
                        break;
                    }
                case 88:
                    {
                        // Tag 88 = (11 << 3) | 0, the last known case. Any higher field number
                        // falls to the default branch.
                        RawTemperature = input.ReadInt32();
                        break;
                    }
            }
        }
    }
}

/// <summary>
/// Message produced after running selftest
/// </summary>
public sealed class Bmm350SelfTestData : pb::IMessage<Bmm350SelfTestData>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser for self-test messages, creating a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Bmm350SelfTestData> _parser = new pb::MessageParser<Bmm350SelfTestData>(() => new Bmm350SelfTestData());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only three presence bits are used here: 1 for out_x, 2 for out_y and 4 for is_success.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Bmm350SelfTestData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
        // Index 4 in the same message-type list as the sensor data class, which uses index 3.
        get { return Bmm350ConfigurationReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SelfTestData()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SelfTestData(Bmm350SelfTestData other) : this()
    {
        // Copies the mask and all three backing fields, so presence carries over exactly.
        _hasBits0 = other._hasBits0;
        outX_ = other.outX_;
        outY_ = other.outY_;
        isSuccess_ = other.isSuccess_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Bmm350SelfTestData Clone()
    {
        // Same as the copy constructor.
        return new Bmm350SelfTestData(this);
    }

    /// <summary>Field number for the "out_x" field.</summary>
    public const int OutXFieldNumber = 1;
    /// <summary>
    /// OutX reads as 0 while its bit is clear.
    /// </summary>
    private static readonly float OutXDefaultValue = 0F;

    private float outX_;
    /// <summary>
    /// The selftest output corresponding to X Axis.
    /// The output of the self test must be greater than 200μT
    /// when the sensor passes the self test
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OutX
    {
        get { return (_hasBits0 & 1) != 0 ? outX_ : OutXDefaultValue; }
        set
        {
            // Any assignment, including 0, sets bit 1 and makes out_x serialise.
            _hasBits0 |= 1;
            outX_ = value;
        }
    }
    /// <summary>Gets whether the "out_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOutX
    {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "out_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOutX()
    {
        // Clears the bit only. outX_ keeps its value but is no longer read or written.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "out_y" field.</summary>
    public const int OutYFieldNumber = 2;
    private static readonly float OutYDefaultValue = 0F;

    private float outY_;
    /// <summary>
    /// The selftest output corresponding to Y Axis.
    /// The output of the self test must be greater than 200μT
    /// when the sensor passes the self test
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OutY
    {
        get { return (_hasBits0 & 2) != 0 ? outY_ : OutYDefaultValue; }
        set
        {
            _hasBits0 |= 2;
            outY_ = value;
        }
    }
    /// <summary>Gets whether the "out_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOutY
    {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "out_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOutY()
    {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "is_success" field.</summary>
    public const int IsSuccessFieldNumber = 3;
    /// <summary>
    /// IsSuccess reads as false while unset, so an absent result is indistinguishable from a failed
    /// one unless HasIsSuccess is checked.
    /// </summary>
    private static readonly bool IsSuccessDefaultValue = false;

    private bool isSuccess_;
    /// <summary>
    /// Overall selftest result, true when test is success
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess
    {
        // IsSuccess is stored on its own. Nothing in this class derives it from OutX or OutY, so
        // the code that fills the message decides whether they agree.
        get { return (_hasBits0 & 4) != 0 ? isSuccess_ : IsSuccessDefaultValue; }
        set
        {
            _hasBits0 |= 4;
            isSuccess_ = value;
        }
    }
    /// <summary>Gets whether the "is_success" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIsSuccess
    {
        get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_success" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIsSuccess()
    {
        _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other)
    {
        // Null or a different type yields false through the typed overload.
        return Equals(other as Bmm350SelfTestData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Bmm350SelfTestData other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Floats are compared by bit pattern, so identical NaNs are equal and 0.0 differs from
        // -0.0.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OutX, other.OutX)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OutY, other.OutY)) return false;
        // Compared through the getter, so unset and false are equal.
        if (IsSuccess != other.IsSuccess) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode()
    {
        // Same XOR scheme as the sensor data hash, over the three present fields and any unknown
        // fields.
        int hash = 1;
        if (HasOutX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OutX);
        if (HasOutY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OutY);
        if (HasIsSuccess) hash ^= IsSuccess.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString()
    {
        // JSON text for diagnostics.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output)
    {
        // Delegates to InternalWriteTo through the buffer-based writer.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // 13 = (1 << 3) | 5. Wire type 5 is a fixed 32-bit value, so a float always takes 4 bytes.
        if (HasOutX)
        {
            output.WriteRawTag(13);
            output.WriteFloat(OutX);
        }
        if (HasOutY)
        {
            // 21 = (2 << 3) | 5, the fixed 32-bit form for field 2.
            output.WriteRawTag(21);
            output.WriteFloat(OutY);
        }
        if (HasIsSuccess)
        {
            // 24 = (3 << 3) | 0: the bool is written as a one-byte varint.
            output.WriteRawTag(24);
            output.WriteBool(IsSuccess);
        }
        // Unknown fields are appended after the three known ones.
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize()
    {
        int size = 0;
        // Each float costs 1 + 4 bytes. A fully populated message with no unknown fields totals 5
        // + 5 + 2 = 12 bytes.
        if (HasOutX)
        {
            size += 1 + 4;
        }
        if (HasOutY)
        {
            size += 1 + 4;
        }
        if (HasIsSuccess)
        {
            // One tag byte plus one varint byte for the bool.
            size += 1 + 1;
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Bmm350SelfTestData other)
    {
        // A null source leaves this message unchanged.
        if (other == null)
        {
            return;
        }
        // Only present source fields overwrite values here; absent ones keep this message's state.
        if (other.HasOutX)
        {
            OutX = other.OutX;
        }
        if (other.HasOutY)
        {
            OutY = other.OutY;
        }
        if (other.HasIsSuccess)
        {
            IsSuccess = other.IsSuccess;
        }
        // Unknown fields from both sides are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // Merges parsed fields into this instance instead of resetting it first.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // Stops when ReadTag reports end of input with 0.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                // Unmatched tags, including field numbers reused with another wire type, go to
                // _unknownFields.
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 13:
                    {
                        // A repeated out_x in the input leaves the last value read.
                        OutX = input.ReadFloat();
                        break;
                    }
                case 21:
                    {
                        OutY = input.ReadFloat();
                        break;
                    }
                case 24:
                    {
                        // Decoded through the setter, so the field is marked present even when the
                        // value is false.
                        IsSuccess = input.ReadBool();
                        break;
                    }
            }
        }
    }
}

#endregion


#endregion Designer generated code
