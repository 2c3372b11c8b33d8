using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

public sealed class Bmi2DoorStateDetectorOutputPB : IMessage<Bmi2DoorStateDetectorOutputPB>, IMessage, IEquatable<Bmi2DoorStateDetectorOutputPB>, IDeepCloneable<Bmi2DoorStateDetectorOutputPB>, IBufferMessage
{
	private static readonly MessageParser<Bmi2DoorStateDetectorOutputPB> _parser = new MessageParser<Bmi2DoorStateDetectorOutputPB>(() => new Bmi2DoorStateDetectorOutputPB());

	private UnknownFieldSet _unknownFields;

	public const int DoorEventOutputFieldNumber = 1;

	private uint doorEventOutput_;

	public const int HeadingOutputFieldNumber = 2;

	private int headingOutput_;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<Bmi2DoorStateDetectorOutputPB> Parser
	{
		get { return _parser; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor
	{
		get { return Bmi2SensorConfigReflection.Descriptor.MessageTypes[18]; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor
	{
		get { return Descriptor; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public uint DoorEventOutput
	{
		get { return doorEventOutput_; }
		set { doorEventOutput_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int HeadingOutput
	{
		get { return headingOutput_; }
		set { headingOutput_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2DoorStateDetectorOutputPB()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2DoorStateDetectorOutputPB(Bmi2DoorStateDetectorOutputPB other) : this()
	{
		doorEventOutput_ = other.doorEventOutput_;
		headingOutput_ = other.headingOutput_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2DoorStateDetectorOutputPB Clone()
	{
		return new Bmi2DoorStateDetectorOutputPB(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as Bmi2DoorStateDetectorOutputPB);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(Bmi2DoorStateDetectorOutputPB other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (DoorEventOutput != other.DoorEventOutput)
		{
			return false;
		}
		if (HeadingOutput != other.HeadingOutput)
		{
			return false;
		}
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int hash = 1;
		if (DoorEventOutput != 0)
		{
			hash ^= DoorEventOutput.GetHashCode();
		}
		if (HeadingOutput != 0)
		{
			hash ^= HeadingOutput.GetHashCode();
		}
		if (_unknownFields != null)
		{
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (DoorEventOutput != 0)
		{
			output.WriteRawTag(8);
			output.WriteUInt32(DoorEventOutput);
		}
		if (HeadingOutput != 0)
		{
			output.WriteRawTag(16);
			output.WriteInt32(HeadingOutput);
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
		int size = 0;
		if (DoorEventOutput != 0)
		{
			size += 1 + CodedOutputStream.ComputeUInt32Size(DoorEventOutput);
		}
		if (HeadingOutput != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(HeadingOutput);
		}
		if (_unknownFields != null)
		{
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(Bmi2DoorStateDetectorOutputPB other)
	{
		if (other == null)
		{
			return;
		}
		if (other.DoorEventOutput != 0)
		{
			DoorEventOutput = other.DoorEventOutput;
		}
		if (other.HeadingOutput != 0)
		{
			HeadingOutput = other.HeadingOutput;
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					DoorEventOutput = input.ReadUInt32();
					break;
				case 16:
					HeadingOutput = input.ReadInt32();
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}

public sealed class Bmi2ImuFusionQuaterionOutputPB : IMessage<Bmi2ImuFusionQuaterionOutputPB>, IMessage, IEquatable<Bmi2ImuFusionQuaterionOutputPB>, IDeepCloneable<Bmi2ImuFusionQuaterionOutputPB>, IBufferMessage
{
	private static readonly MessageParser<Bmi2ImuFusionQuaterionOutputPB> _parser = new MessageParser<Bmi2ImuFusionQuaterionOutputPB>(() => new Bmi2ImuFusionQuaterionOutputPB());

	private UnknownFieldSet _unknownFields;

	public const int VectorXFieldNumber = 1;

	private int vectorX_;

	public const int VectorYFieldNumber = 2;

	private int vectorY_;

	public const int VectorZFieldNumber = 3;

	private int vectorZ_;

	public const int ScalarWFieldNumber = 4;

	private int scalarW_;

	public const int ResponseFieldNumber = 5;

	private int response_;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<Bmi2ImuFusionQuaterionOutputPB> Parser
	{
		get { return _parser; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor
	{
		get { return Bmi2SensorConfigReflection.Descriptor.MessageTypes[19]; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor
	{
		get { return Descriptor; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorX
	{
		get { return vectorX_; }
		set { vectorX_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorY
	{
		get { return vectorY_; }
		set { vectorY_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorZ
	{
		get { return vectorZ_; }
		set { vectorZ_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int ScalarW
	{
		get { return scalarW_; }
		set { scalarW_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int Response
	{
		get { return response_; }
		set { response_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2ImuFusionQuaterionOutputPB()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2ImuFusionQuaterionOutputPB(Bmi2ImuFusionQuaterionOutputPB other) : this()
	{
		vectorX_ = other.vectorX_;
		vectorY_ = other.vectorY_;
		vectorZ_ = other.vectorZ_;
		scalarW_ = other.scalarW_;
		response_ = other.response_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2ImuFusionQuaterionOutputPB Clone()
	{
		return new Bmi2ImuFusionQuaterionOutputPB(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as Bmi2ImuFusionQuaterionOutputPB);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(Bmi2ImuFusionQuaterionOutputPB other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (VectorX != other.VectorX)
		{
			return false;
		}
		if (VectorY != other.VectorY)
		{
			return false;
		}
		if (VectorZ != other.VectorZ)
		{
			return false;
		}
		if (ScalarW != other.ScalarW)
		{
			return false;
		}
		if (Response != other.Response)
		{
			return false;
		}
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int hash = 1;
		if (VectorX != 0)
		{
			hash ^= VectorX.GetHashCode();
		}
		if (VectorY != 0)
		{
			hash ^= VectorY.GetHashCode();
		}
		if (VectorZ != 0)
		{
			hash ^= VectorZ.GetHashCode();
		}
		if (ScalarW != 0)
		{
			hash ^= ScalarW.GetHashCode();
		}
		if (Response != 0)
		{
			hash ^= Response.GetHashCode();
		}
		if (_unknownFields != null)
		{
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (VectorX != 0)
		{
			output.WriteRawTag(8);
			output.WriteInt32(VectorX);
		}
		if (VectorY != 0)
		{
			output.WriteRawTag(16);
			output.WriteInt32(VectorY);
		}
		if (VectorZ != 0)
		{
			output.WriteRawTag(24);
			output.WriteInt32(VectorZ);
		}
		if (ScalarW != 0)
		{
			output.WriteRawTag(32);
			output.WriteInt32(ScalarW);
		}
		if (Response != 0)
		{
			output.WriteRawTag(40);
			output.WriteInt32(Response);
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
		int size = 0;
		if (VectorX != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorX);
		}
		if (VectorY != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorY);
		}
		if (VectorZ != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorZ);
		}
		if (ScalarW != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(ScalarW);
		}
		if (Response != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(Response);
		}
		if (_unknownFields != null)
		{
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(Bmi2ImuFusionQuaterionOutputPB other)
	{
		if (other == null)
		{
			return;
		}
		if (other.VectorX != 0)
		{
			VectorX = other.VectorX;
		}
		if (other.VectorY != 0)
		{
			VectorY = other.VectorY;
		}
		if (other.VectorZ != 0)
		{
			VectorZ = other.VectorZ;
		}
		if (other.ScalarW != 0)
		{
			ScalarW = other.ScalarW;
		}
		if (other.Response != 0)
		{
			Response = other.Response;
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					VectorX = input.ReadInt32();
					break;
				case 16:
					VectorY = input.ReadInt32();
					break;
				case 24:
					VectorZ = input.ReadInt32();
					break;
				case 32:
					ScalarW = input.ReadInt32();
					break;
				case 40:
					Response = input.ReadInt32();
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}

public sealed class Bmi2HeadOrientationOutputPB : IMessage<Bmi2HeadOrientationOutputPB>, IMessage, IEquatable<Bmi2HeadOrientationOutputPB>, IDeepCloneable<Bmi2HeadOrientationOutputPB>, IBufferMessage
{
	private static readonly MessageParser<Bmi2HeadOrientationOutputPB> _parser = new MessageParser<Bmi2HeadOrientationOutputPB>(() => new Bmi2HeadOrientationOutputPB());

	private UnknownFieldSet _unknownFields;

	public const int VectorXFieldNumber = 1;

	private int vectorX_;

	public const int VectorYFieldNumber = 2;

	private int vectorY_;

	public const int VectorZFieldNumber = 3;

	private int vectorZ_;

	public const int ScalarWFieldNumber = 4;

	private int scalarW_;

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageParser<Bmi2HeadOrientationOutputPB> Parser
	{
		get { return _parser; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public static MessageDescriptor Descriptor
	{
		get { return Bmi2SensorConfigReflection.Descriptor.MessageTypes[20]; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	MessageDescriptor IMessage.Descriptor
	{
		get { return Descriptor; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorX
	{
		get { return vectorX_; }
		set { vectorX_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorY
	{
		get { return vectorY_; }
		set { vectorY_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int VectorZ
	{
		get { return vectorZ_; }
		set { vectorZ_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public int ScalarW
	{
		get { return scalarW_; }
		set { scalarW_ = value; }
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2HeadOrientationOutputPB()
	{
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2HeadOrientationOutputPB(Bmi2HeadOrientationOutputPB other) : this()
	{
		vectorX_ = other.vectorX_;
		vectorY_ = other.vectorY_;
		vectorZ_ = other.vectorZ_;
		scalarW_ = other.scalarW_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public Bmi2HeadOrientationOutputPB Clone()
	{
		return new Bmi2HeadOrientationOutputPB(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as Bmi2HeadOrientationOutputPB);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public bool Equals(Bmi2HeadOrientationOutputPB other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (VectorX != other.VectorX)
		{
			return false;
		}
		if (VectorY != other.VectorY)
		{
			return false;
		}
		if (VectorZ != other.VectorZ)
		{
			return false;
		}
		if (ScalarW != other.ScalarW)
		{
			return false;
		}
		return Equals(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int hash = 1;
		if (VectorX != 0)
		{
			hash ^= VectorX.GetHashCode();
		}
		if (VectorY != 0)
		{
			hash ^= VectorY.GetHashCode();
		}
		if (VectorZ != 0)
		{
			hash ^= VectorZ.GetHashCode();
		}
		if (ScalarW != 0)
		{
			hash ^= ScalarW.GetHashCode();
		}
		if (_unknownFields != null)
		{
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (VectorX != 0)
		{
			output.WriteRawTag(8);
			output.WriteInt32(VectorX);
		}
		if (VectorY != 0)
		{
			output.WriteRawTag(16);
			output.WriteInt32(VectorY);
		}
		if (VectorZ != 0)
		{
			output.WriteRawTag(24);
			output.WriteInt32(VectorZ);
		}
		if (ScalarW != 0)
		{
			output.WriteRawTag(32);
			output.WriteInt32(ScalarW);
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
		int size = 0;
		if (VectorX != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorX);
		}
		if (VectorY != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorY);
		}
		if (VectorZ != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(VectorZ);
		}
		if (ScalarW != 0)
		{
			size += 1 + CodedOutputStream.ComputeInt32Size(ScalarW);
		}
		if (_unknownFields != null)
		{
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(Bmi2HeadOrientationOutputPB other)
	{
		if (other == null)
		{
			return;
		}
		if (other.VectorX != 0)
		{
			VectorX = other.VectorX;
		}
		if (other.VectorY != 0)
		{
			VectorY = other.VectorY;
		}
		if (other.VectorZ != 0)
		{
			VectorZ = other.VectorZ;
		}
		if (other.ScalarW != 0)
		{
			ScalarW = other.ScalarW;
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("protoc", null)]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					VectorX = input.ReadInt32();
					break;
				case 16:
					VectorY = input.ReadInt32();
					break;
				case 24:
					VectorZ = input.ReadInt32();
					break;
				case 32:
					ScalarW = input.ReadInt32();
					break;
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}
