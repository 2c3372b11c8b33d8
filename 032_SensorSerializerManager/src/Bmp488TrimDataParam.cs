using System.Diagnostics;
using System.CodeDom.Compiler;
using Google.Protobuf;
public sealed class Bmp488TrimDataParam : Google.Protobuf.IMessage<Bmp488TrimDataParam>, Google.Protobuf.IMessage, System.IEquatable<Bmp488TrimDataParam>, Google.Protobuf.IDeepCloneable<Bmp488TrimDataParam>, Google.Protobuf.IBufferMessage
{
    private static readonly Google.Protobuf.MessageParser<Bmp488TrimDataParam> _parser = new Google.Protobuf.MessageParser<Bmp488TrimDataParam>(() => new Bmp488TrimDataParam());
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    public const int Do1FieldNumber = 1;
    private double do1_;
    public const int Dtk1FieldNumber = 2;
    private double dtk1_;
    public const int Dtk2FieldNumber = 3;
    private double dtk2_;
    public const int OFieldNumber = 4;
    private double o_;
    public const int Tk10FieldNumber = 5;
    private double tk10_;
    public const int Tk20FieldNumber = 6;
    private double tk20_;
    public const int Tk30FieldNumber = 7;
    private double tk30_;
    public const int SFieldNumber = 8;
    private double s_;
    public const int Tk1SFieldNumber = 9;
    private double tk1S_;
    public const int Tk2SFieldNumber = 10;
    private double tk2S_;
    public const int Tk3SFieldNumber = 11;
    private double tk3S_;
    public const int NlsFieldNumber = 12;
    private double nls_;
    public const int TknlsFieldNumber = 13;
    private double tknls_;
    public const int Nls3FieldNumber = 14;
    private double nls3_;
    public const int Trans0FieldNumber = 15;
    private double trans0_;
    public const int TransSFieldNumber = 16;
    private double transS_;
    public const int TransTk10FieldNumber = 17;
    private double transTk10_;
    public const int TransTk1SFieldNumber = 18;
    private double transTk1S_;
    public const int LgSFieldNumber = 19;
    private double lgS_;
    public const int LgTk1SFieldNumber = 20;
    private double lgTk1S_;
    public const int LgNlsFieldNumber = 21;
    private double lgNls_;
    public const int LgTknlsFieldNumber = 22;
    private double lgTknls_;
    public const int LgTk2SFieldNumber = 23;
    private double lgTk2S_;
    public const int SignFieldNumber = 24;
    private double sign_;
    public const int ResultFieldNumber = 25;
    private int result_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<Bmp488TrimDataParam> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor => Bmp488SensorConfigReflection
        .Descriptor.MessageTypes[0];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Bmp488TrimDataParam()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Bmp488TrimDataParam(Bmp488TrimDataParam other)
        : this()
    {
        do1_ = other.do1_;
        dtk1_ = other.dtk1_;
        dtk2_ = other.dtk2_;
        o_ = other.o_;
        tk10_ = other.tk10_;
        tk20_ = other.tk20_;
        tk30_ = other.tk30_;
        s_ = other.s_;
        tk1S_ = other.tk1S_;
        tk2S_ = other.tk2S_;
        tk3S_ = other.tk3S_;
        nls_ = other.nls_;
        tknls_ = other.tknls_;
        nls3_ = other.nls3_;
        trans0_ = other.trans0_;
        transS_ = other.transS_;
        transTk10_ = other.transTk10_;
        transTk1S_ = other.transTk1S_;
        lgS_ = other.lgS_;
        lgTk1S_ = other.lgTk1S_;
        lgNls_ = other.lgNls_;
        lgTknls_ = other.lgTknls_;
        lgTk2S_ = other.lgTk2S_;
        sign_ = other.sign_;
        result_ = other.result_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Bmp488TrimDataParam Clone()
    {
        return new Bmp488TrimDataParam(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Do1
    {
        get
        {
            return do1_;
        }
        set
        {
            do1_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Dtk1
    {
        get
        {
            return dtk1_;
        }
        set
        {
            dtk1_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Dtk2
    {
        get
        {
            return dtk2_;
        }
        set
        {
            dtk2_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double O
    {
        get
        {
            return o_;
        }
        set
        {
            o_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk10
    {
        get
        {
            return tk10_;
        }
        set
        {
            tk10_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk20
    {
        get
        {
            return tk20_;
        }
        set
        {
            tk20_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk30
    {
        get
        {
            return tk30_;
        }
        set
        {
            tk30_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double S
    {
        get
        {
            return s_;
        }
        set
        {
            s_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk1S
    {
        get
        {
            return tk1S_;
        }
        set
        {
            tk1S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk2S
    {
        get
        {
            return tk2S_;
        }
        set
        {
            tk2S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tk3S
    {
        get
        {
            return tk3S_;
        }
        set
        {
            tk3S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Nls
    {
        get
        {
            return nls_;
        }
        set
        {
            nls_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Tknls
    {
        get
        {
            return tknls_;
        }
        set
        {
            tknls_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Nls3
    {
        get
        {
            return nls3_;
        }
        set
        {
            nls3_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Trans0
    {
        get
        {
            return trans0_;
        }
        set
        {
            trans0_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double TransS
    {
        get
        {
            return transS_;
        }
        set
        {
            transS_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double TransTk10
    {
        get
        {
            return transTk10_;
        }
        set
        {
            transTk10_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double TransTk1S
    {
        get
        {
            return transTk1S_;
        }
        set
        {
            transTk1S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double LgS
    {
        get
        {
            return lgS_;
        }
        set
        {
            lgS_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double LgTk1S
    {
        get
        {
            return lgTk1S_;
        }
        set
        {
            lgTk1S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double LgNls
    {
        get
        {
            return lgNls_;
        }
        set
        {
            lgNls_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double LgTknls
    {
        get
        {
            return lgTknls_;
        }
        set
        {
            lgTknls_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double LgTk2S
    {
        get
        {
            return lgTk2S_;
        }
        set
        {
            lgTk2S_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public double Sign
    {
        get
        {
            return sign_;
        }
        set
        {
            sign_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int Result
    {
        get
        {
            return result_;
        }
        set
        {
            result_ = value;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as Bmp488TrimDataParam);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(Bmp488TrimDataParam other)
    {
        if (other == null)
        {
            return false;
        }

        if ((object)other == this)
        {
            return true;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Do1, other.Do1))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Dtk1, other.Dtk1))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Dtk2, other.Dtk2))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(O, other.O))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk10, other.Tk10))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk20, other.Tk20))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk30, other.Tk30))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(S, other.S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk1S, other.Tk1S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk2S, other.Tk2S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tk3S, other.Tk3S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Nls, other.Nls))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tknls, other.Tknls))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Nls3, other.Nls3))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Trans0, other.Trans0))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TransS, other.TransS))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TransTk10, other.TransTk10))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TransTk1S, other.TransTk1S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LgS, other.LgS))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LgTk1S, other.LgTk1S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LgNls, other.LgNls))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LgTknls, other.LgTknls))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LgTk2S, other.LgTk2S))
        {
            return false;
        }

        if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Sign, other.Sign))
        {
            return false;
        }

        if (Result != other.Result)
        {
            return false;
        }

        return object.Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int num = 1;
        if (Do1 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Do1);
        }

        if (Dtk1 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Dtk1);
        }

        if (Dtk2 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Dtk2);
        }

        if (O != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(O);
        }

        if (Tk10 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk10);
        }

        if (Tk20 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk20);
        }

        if (Tk30 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk30);
        }

        if (S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(S);
        }

        if (Tk1S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk1S);
        }

        if (Tk2S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk2S);
        }

        if (Tk3S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tk3S);
        }

        if (Nls != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Nls);
        }

        if (Tknls != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tknls);
        }

        if (Nls3 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Nls3);
        }

        if (Trans0 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Trans0);
        }

        if (TransS != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TransS);
        }

        if (TransTk10 != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TransTk10);
        }

        if (TransTk1S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TransTk1S);
        }

        if (LgS != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LgS);
        }

        if (LgTk1S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LgTk1S);
        }

        if (LgNls != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LgNls);
        }

        if (LgTknls != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LgTknls);
        }

        if (LgTk2S != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LgTk2S);
        }

        if (Sign != 0.0)
        {
            num ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Sign);
        }

        if (Result != 0)
        {
            num ^= Result.GetHashCode();
        }

        if (_unknownFields != null)
        {
            num ^= _unknownFields.GetHashCode();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (Do1 != 0.0)
        {
            output.WriteRawTag(9);
            output.WriteDouble(Do1);
        }

        if (Dtk1 != 0.0)
        {
            output.WriteRawTag(17);
            output.WriteDouble(Dtk1);
        }

        if (Dtk2 != 0.0)
        {
            output.WriteRawTag(25);
            output.WriteDouble(Dtk2);
        }

        if (O != 0.0)
        {
            output.WriteRawTag(33);
            output.WriteDouble(O);
        }

        if (Tk10 != 0.0)
        {
            output.WriteRawTag(41);
            output.WriteDouble(Tk10);
        }

        if (Tk20 != 0.0)
        {
            output.WriteRawTag(49);
            output.WriteDouble(Tk20);
        }

        if (Tk30 != 0.0)
        {
            output.WriteRawTag(57);
            output.WriteDouble(Tk30);
        }

        if (S != 0.0)
        {
            output.WriteRawTag(65);
            output.WriteDouble(S);
        }

        if (Tk1S != 0.0)
        {
            output.WriteRawTag(73);
            output.WriteDouble(Tk1S);
        }

        if (Tk2S != 0.0)
        {
            output.WriteRawTag(81);
            output.WriteDouble(Tk2S);
        }

        if (Tk3S != 0.0)
        {
            output.WriteRawTag(89);
            output.WriteDouble(Tk3S);
        }

        if (Nls != 0.0)
        {
            output.WriteRawTag(97);
            output.WriteDouble(Nls);
        }

        if (Tknls != 0.0)
        {
            output.WriteRawTag(105);
            output.WriteDouble(Tknls);
        }

        if (Nls3 != 0.0)
        {
            output.WriteRawTag(113);
            output.WriteDouble(Nls3);
        }

        if (Trans0 != 0.0)
        {
            output.WriteRawTag(121);
            output.WriteDouble(Trans0);
        }

        if (TransS != 0.0)
        {
            output.WriteRawTag(129, 1);
            output.WriteDouble(TransS);
        }

        if (TransTk10 != 0.0)
        {
            output.WriteRawTag(137, 1);
            output.WriteDouble(TransTk10);
        }

        if (TransTk1S != 0.0)
        {
            output.WriteRawTag(145, 1);
            output.WriteDouble(TransTk1S);
        }

        if (LgS != 0.0)
        {
            output.WriteRawTag(153, 1);
            output.WriteDouble(LgS);
        }

        if (LgTk1S != 0.0)
        {
            output.WriteRawTag(161, 1);
            output.WriteDouble(LgTk1S);
        }

        if (LgNls != 0.0)
        {
            output.WriteRawTag(169, 1);
            output.WriteDouble(LgNls);
        }

        if (LgTknls != 0.0)
        {
            output.WriteRawTag(177, 1);
            output.WriteDouble(LgTknls);
        }

        if (LgTk2S != 0.0)
        {
            output.WriteRawTag(185, 1);
            output.WriteDouble(LgTk2S);
        }

        if (Sign != 0.0)
        {
            output.WriteRawTag(193, 1);
            output.WriteDouble(Sign);
        }

        if (Result != 0)
        {
            output.WriteRawTag(200, 1);
            output.WriteInt32(Result);
        }

        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int num = 0;
        if (Do1 != 0.0)
        {
            num += 9;
        }

        if (Dtk1 != 0.0)
        {
            num += 9;
        }

        if (Dtk2 != 0.0)
        {
            num += 9;
        }

        if (O != 0.0)
        {
            num += 9;
        }

        if (Tk10 != 0.0)
        {
            num += 9;
        }

        if (Tk20 != 0.0)
        {
            num += 9;
        }

        if (Tk30 != 0.0)
        {
            num += 9;
        }

        if (S != 0.0)
        {
            num += 9;
        }

        if (Tk1S != 0.0)
        {
            num += 9;
        }

        if (Tk2S != 0.0)
        {
            num += 9;
        }

        if (Tk3S != 0.0)
        {
            num += 9;
        }

        if (Nls != 0.0)
        {
            num += 9;
        }

        if (Tknls != 0.0)
        {
            num += 9;
        }

        if (Nls3 != 0.0)
        {
            num += 9;
        }

        if (Trans0 != 0.0)
        {
            num += 9;
        }

        if (TransS != 0.0)
        {
            num += 10;
        }

        if (TransTk10 != 0.0)
        {
            num += 10;
        }

        if (TransTk1S != 0.0)
        {
            num += 10;
        }

        if (LgS != 0.0)
        {
            num += 10;
        }

        if (LgTk1S != 0.0)
        {
            num += 10;
        }

        if (LgNls != 0.0)
        {
            num += 10;
        }

        if (LgTknls != 0.0)
        {
            num += 10;
        }

        if (LgTk2S != 0.0)
        {
            num += 10;
        }

        if (Sign != 0.0)
        {
            num += 10;
        }

        if (Result != 0)
        {
            num += 2 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Result);
        }

        if (_unknownFields != null)
        {
            num += _unknownFields.CalculateSize();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(Bmp488TrimDataParam other)
    {
        if (other == null)
        {
            return;
        }

        if (other.Do1 != 0.0)
        {
            Do1 = other.Do1;
        }

        if (other.Dtk1 != 0.0)
        {
            Dtk1 = other.Dtk1;
        }

        if (other.Dtk2 != 0.0)
        {
            Dtk2 = other.Dtk2;
        }

        if (other.O != 0.0)
        {
            O = other.O;
        }

        if (other.Tk10 != 0.0)
        {
            Tk10 = other.Tk10;
        }

        if (other.Tk20 != 0.0)
        {
            Tk20 = other.Tk20;
        }

        if (other.Tk30 != 0.0)
        {
            Tk30 = other.Tk30;
        }

        if (other.S != 0.0)
        {
            S = other.S;
        }

        if (other.Tk1S != 0.0)
        {
            Tk1S = other.Tk1S;
        }

        if (other.Tk2S != 0.0)
        {
            Tk2S = other.Tk2S;
        }

        if (other.Tk3S != 0.0)
        {
            Tk3S = other.Tk3S;
        }

        if (other.Nls != 0.0)
        {
            Nls = other.Nls;
        }

        if (other.Tknls != 0.0)
        {
            Tknls = other.Tknls;
        }

        if (other.Nls3 != 0.0)
        {
            Nls3 = other.Nls3;
        }

        if (other.Trans0 != 0.0)
        {
            Trans0 = other.Trans0;
        }

        if (other.TransS != 0.0)
        {
            TransS = other.TransS;
        }

        if (other.TransTk10 != 0.0)
        {
            TransTk10 = other.TransTk10;
        }

        if (other.TransTk1S != 0.0)
        {
            TransTk1S = other.TransTk1S;
        }

        if (other.LgS != 0.0)
        {
            LgS = other.LgS;
        }

        if (other.LgTk1S != 0.0)
        {
            LgTk1S = other.LgTk1S;
        }

        if (other.LgNls != 0.0)
        {
            LgNls = other.LgNls;
        }

        if (other.LgTknls != 0.0)
        {
            LgTknls = other.LgTknls;
        }

        if (other.LgTk2S != 0.0)
        {
            LgTk2S = other.LgTk2S;
        }

        if (other.Sign != 0.0)
        {
            Sign = other.Sign;
        }

        if (other.Result != 0)
        {
            Result = other.Result;
        }

        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint num;
        while ((num = input.ReadTag()) != 0)
        {
            if (num <= 97)
            {
                switch (num)
                {
                    case 9u:
                        Do1 = input.ReadDouble();
                        continue;
                    case 17u:
                        Dtk1 = input.ReadDouble();
                        continue;
                    case 25u:
                        Dtk2 = input.ReadDouble();
                        continue;
                    case 33u:
                        O = input.ReadDouble();
                        continue;
                    case 41u:
                        Tk10 = input.ReadDouble();
                        continue;
                    case 49u:
                        Tk20 = input.ReadDouble();
                        continue;
                    case 57u:
                        Tk30 = input.ReadDouble();
                        continue;
                    case 65u:
                        S = input.ReadDouble();
                        continue;
                    case 73u:
                        Tk1S = input.ReadDouble();
                        continue;
                    case 81u:
                        Tk2S = input.ReadDouble();
                        continue;
                    case 89u:
                        Tk3S = input.ReadDouble();
                        continue;
                    case 97u:
                        Nls = input.ReadDouble();
                        continue;
                }
            }
            else if (num <= 145)
            {
                switch (num)
                {
                    case 105u:
                        Tknls = input.ReadDouble();
                        continue;
                    case 113u:
                        Nls3 = input.ReadDouble();
                        continue;
                    case 121u:
                        Trans0 = input.ReadDouble();
                        continue;
                    case 129u:
                        TransS = input.ReadDouble();
                        continue;
                    case 137u:
                        TransTk10 = input.ReadDouble();
                        continue;
                    case 145u:
                        TransTk1S = input.ReadDouble();
                        continue;
                }
            }
            else if (num <= 169)
            {
                switch (num)
                {
                    case 153u:
                        LgS = input.ReadDouble();
                        continue;
                    case 161u:
                        LgTk1S = input.ReadDouble();
                        continue;
                    case 169u:
                        LgNls = input.ReadDouble();
                        continue;
                }
            }
            else
            {
                switch (num)
                {
                    case 177u:
                        LgTknls = input.ReadDouble();
                        continue;
                    case 185u:
                        LgTk2S = input.ReadDouble();
                        continue;
                    case 193u:
                        Sign = input.ReadDouble();
                        continue;
                    case 200u:
                        Result = input.ReadInt32();
                        continue;
                }
            }

            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
    }
}
