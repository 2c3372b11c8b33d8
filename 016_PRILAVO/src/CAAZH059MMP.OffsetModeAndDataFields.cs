/*
 * Exposes fields of a device register map as bindable properties, backed by private fields and by
 * the byte array _regValue. The setters for single-register fields always store the typed value.
 * While _shadowMemoryMap is set, they also pack it into its register byte with
 * BitMaskPosition.SetParamValue, then raise PropertyChanged if UpdateControl is set or otherwise
 * call BinaryViewUpdateEvent with the register index. The mode and reset setters skip _regValue
 * and instead send command bytes to register 126 through oCAAZH059. The 16-bit reading setters
 * rebuild their value from MSB and LSB properties, and the byte indexer stores raw register bytes,
 * re-decoding them only on the user page.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using PrilaVo;

namespace PrilaVo
{
	[TypeDescriptionProvider(typeof(PropertyChangedEvents))]
	public partial class CAAZH059MMP : INotifyPropertyChanged
	{
        /// <summary>
        /// Within these members it is raised only through OnPropertyChanged, and only while both
        /// _shadowMemoryMap and UpdateControl are true; the name passed is a string literal, so
        /// renaming a property means renaming its string too.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Writes into register 112 alongside OffsetCompenConfigNVMCounter; each setter feeds the
		/// current _regValue[112] to SetParamValue with its own BitMaskPosition entry.
		/// </summary>
		public byte OffsetCompenConfigSpareTrimBit
		{
			get
			{
				return byOffsetCompenConfigSpareTrimBit;
			}
			set
			{
				// The backing field changes even when _shadowMemoryMap is false; in that case the
				// register byte is left as it was and no listener is notified.
				byOffsetCompenConfigSpareTrimBit = value;
				if (_shadowMemoryMap)
				{
					_regValue[112] = BitMaskPosition.SetParamValue(_regValue[112], BitMaskPosition.PositionLen13, value);
					// Exactly one notification path is taken: PropertyChanged when UpdateControl
					// is set, otherwise the binary view is told which register index changed,
					// provided something subscribed.
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenConfigSpareTrimBit");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(112);
					}
				}
			}
		}

		public byte OffsetCompenConfigNVMCounter
		{
			get
			{
				return byOffsetCompenConfigNVMCounter;
			}
			set
			{
				byOffsetCompenConfigNVMCounter = value;
				if (_shadowMemoryMap)
				{
					_regValue[112] = BitMaskPosition.SetParamValue(_regValue[112], BitMaskPosition.PositionLen44, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenConfigNVMCounter");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(112);
					}
				}
			}
		}

		/// <summary>
		/// Signed offset; in the default unchecked context the (byte) cast below keeps the
		/// two's-complement bits, so -3 is packed into register 113 as 253.
		/// </summary>
		public sbyte OffsetCompenAccelX
		{
			get
			{
				return byOffsetCompenAccelX;
			}
			set
			{
				byOffsetCompenAccelX = value;
				if (_shadowMemoryMap)
				{
					_regValue[113] = BitMaskPosition.SetParamValue(_regValue[113], BitMaskPosition.PositionLen08, (byte)value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenAccelX");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(113);
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as OffsetCompenAccelX, packed into register 114.
		/// </summary>
		public sbyte OffsetCompenAccelY
		{
			get
			{
				return byOffsetCompenAccelY;
			}
			set
			{
				byOffsetCompenAccelY = value;
				if (_shadowMemoryMap)
				{
					_regValue[114] = BitMaskPosition.SetParamValue(_regValue[114], BitMaskPosition.PositionLen08, (byte)value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenAccelY");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(114);
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as OffsetCompenAccelX, packed into register 115.
		/// </summary>
		public sbyte OffsetCompenAccelZ
		{
			get
			{
				return byOffsetCompenAccelZ;
			}
			set
			{
				byOffsetCompenAccelZ = value;
				if (_shadowMemoryMap)
				{
					_regValue[115] = BitMaskPosition.SetParamValue(_regValue[115], BitMaskPosition.PositionLen08, (byte)value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenAccelZ");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(115);
					}
				}
			}
		}

		/// <summary>
		/// Holds the low 8 bits of the gyro X offset; OFFSETGYROXVALUE sets this together with
		/// OffsetCompenGyroXMSB.
		/// </summary>
		public byte OffsetCompenGyroX
		{
			get
			{
				return byOffsetCompenGyroX;
			}
			set
			{
				byOffsetCompenGyroX = value;
				if (_shadowMemoryMap)
				{
					_regValue[116] = BitMaskPosition.SetParamValue(_regValue[116], BitMaskPosition.PositionLen08, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroX");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(116);
					}
				}
			}
		}

		public byte OffsetCompenGyroY
		{
			get
			{
				return byOffsetCompenGyroY;
			}
			set
			{
				byOffsetCompenGyroY = value;
				if (_shadowMemoryMap)
				{
					_regValue[117] = BitMaskPosition.SetParamValue(_regValue[117], BitMaskPosition.PositionLen08, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroY");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(117);
					}
				}
			}
		}

		public byte OffsetCompenGyroZ
		{
			get
			{
				return byOffsetCompenGyroZ;
			}
			set
			{
				byOffsetCompenGyroZ = value;
				if (_shadowMemoryMap)
				{
					_regValue[118] = BitMaskPosition.SetParamValue(_regValue[118], BitMaskPosition.PositionLen08, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroZ");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(118);
					}
				}
			}
		}

		/// <summary>
		/// Register 119 is written by five setters: the three gyro MSB fields and both enable
		/// flags. Each uses a different BitMaskPosition entry and starts from the current byte.
		/// </summary>
		public byte OffsetCompenGyroXMSB
		{
			get
			{
				return byOffsetCompenGyroXMSB;
			}
			set
			{
				byOffsetCompenGyroXMSB = value;
				if (_shadowMemoryMap)
				{
					_regValue[119] = BitMaskPosition.SetParamValue(_regValue[119], BitMaskPosition.PositionLen02, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroXMSB");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(119);
					}
				}
			}
		}

		public byte OffsetCompenGyroYMSB
		{
			get
			{
				return byOffsetCompenGyroYMSB;
			}
			set
			{
				byOffsetCompenGyroYMSB = value;
				if (_shadowMemoryMap)
				{
					_regValue[119] = BitMaskPosition.SetParamValue(_regValue[119], BitMaskPosition.PositionLen22, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroYMSB");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(119);
					}
				}
			}
		}

		public byte OffsetCompenGyroZMSB
		{
			get
			{
				return byOffsetCompenGyroZMSB;
			}
			set
			{
				byOffsetCompenGyroZMSB = value;
				if (_shadowMemoryMap)
				{
					_regValue[119] = BitMaskPosition.SetParamValue(_regValue[119], BitMaskPosition.PositionLen42, value);
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroZMSB");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(119);
					}
				}
			}
		}

		/// <summary>
		/// System.Convert.ToByte turns true into 1 and false into 0 before the bit is packed.
		/// </summary>
		public bool OffsetCompenAccelEnable
		{
			get
			{
				return bOffsetCompenAccelEnable;
			}
			set
			{
				bOffsetCompenAccelEnable = value;
				if (_shadowMemoryMap)
				{
					_regValue[119] = BitMaskPosition.SetParamValue(_regValue[119], BitMaskPosition.PositionLen61, System.Convert.ToByte(value));
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenAccelEnable");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(119);
					}
				}
			}
		}

		public bool OffsetCompenGyroEnable
		{
			get
			{
				return bOffsetCompenGyroEnable;
			}
			set
			{
				bOffsetCompenGyroEnable = value;
				if (_shadowMemoryMap)
				{
					_regValue[119] = BitMaskPosition.SetParamValue(_regValue[119], BitMaskPosition.PositionLen71, System.Convert.ToByte(value));
					if (UpdateControl)
					{
						OnPropertyChanged("OffsetCompenGyroEnable");
					}
					else if (BinaryViewUpdateEvent != null)
					{
						this.BinaryViewUpdateEvent(119);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the properties above, this ignores _shadowMemoryMap and _regValue and sends a
		/// command to register 126 via WriteDelayRead: 0 sends 16, 1 sends 17, 2 sends 18. Any
		/// other value is still stored in _accelMode but sends nothing, while the wait and read
		/// below still run.
		/// </summary>
		public byte AccelMode
		{
			get
			{
				return _accelMode;
			}
			set
			{
				_accelMode = value;
				switch (value)
				{
				case 0:
					oCAAZH059.WriteDelayRead(126, 16, 100);
					break;
				case 1:
					oCAAZH059.WriteDelayRead(126, 17, 100);
					break;
				case 2:
					oCAAZH059.WriteDelayRead(126, 18, 100);
					break;
				}
				// A thread joining itself cannot end early, so this blocks the calling thread for
				// the full 200 ms before the follow-up read; on a UI thread the interface stalls
				// for that time.
				Thread.CurrentThread.Join(200);
				// ReadBytes(3, 1, 0, 1) runs after every assignment, including values the switch
				// ignores.
				oCAAZH059.ReadBytes(3, 1, 0, 1);
			}
		}

		/// <summary>
		/// Write-only and keeps no state, so the chosen mode cannot be read back. 0, 1 and 2 send
		/// 24, 25 and 26 to register 126, followed by the same 200 ms wait and read.
		/// </summary>
		public byte MagMode
		{
			set
			{
				switch (value)
				{
				case 0:
					oCAAZH059.WriteDelayRead(126, 24, 100);
					break;
				case 1:
					oCAAZH059.WriteDelayRead(126, 25, 100);
					break;
				case 2:
					oCAAZH059.WriteDelayRead(126, 26, 100);
					break;
				}
				Thread.CurrentThread.Join(200);
				oCAAZH059.ReadBytes(3, 1, 0, 1);
			}
		}

		/// <summary>
		/// Accepts four modes, 0 to 3, sending 20 to 23 to register 126; _gyroMode keeps an
		/// out-of-range value even though no command is sent for it.
		/// </summary>
		public byte GyroMode
		{
			get
			{
				return _gyroMode;
			}
			set
			{
				_gyroMode = value;
				switch (value)
				{
				case 0:
					oCAAZH059.WriteDelayRead(126, 20, 100);
					break;
				case 1:
					oCAAZH059.WriteDelayRead(126, 21, 100);
					break;
				case 2:
					oCAAZH059.WriteDelayRead(126, 22, 100);
					break;
				case 3:
					oCAAZH059.WriteDelayRead(126, 23, 100);
					break;
				}
				Thread.CurrentThread.Join(200);
				oCAAZH059.ReadBytes(3, 1, 0, 1);
			}
		}

		/// <summary>
		/// The assigned bool is ignored: assigning true or false both send 177 to register 126.
		/// When PowerModeStatusAcc, PowerModeStatusGyro and PowerModeStatusMag all equal 1 it uses
		/// plain Write, otherwise WriteDelayRead with a final argument of 1.
		/// </summary>
		public bool ResetInterrupt
		{
			set
			{
				if (PowerModeStatusAcc == 1 && PowerModeStatusGyro == 1 && PowerModeStatusMag == 1)
				{
					oCAAZH059.Write((byte)126, (byte)177);
				}
				else
				{
					oCAAZH059.WriteDelayRead(126, 177, 1);
				}
			}
		}

		/// <summary>
		/// Same structure as ResetInterrupt with command byte 182; assigning false triggers it as
		/// well.
		/// </summary>
		public bool ResetSensor
		{
			set
			{
				if (PowerModeStatusAcc == 1 && PowerModeStatusGyro == 1 && PowerModeStatusMag == 1)
				{
					oCAAZH059.Write((byte)126, (byte)182);
				}
				else
				{
					oCAAZH059.WriteDelayRead(126, 182, 1);
				}
			}
		}

		/// <summary>
		/// Splits a 10-bit value across two registers: bits 0 to 7 go to OffsetCompenGyroX
		/// (register 116) and bits 8 and 9 to OffsetCompenGyroXMSB in register 119. For 677
		/// (0x2A5), s = 0xA5 = 165 and w = 0x200 &gt;&gt; 8 = 2. Higher bits are dropped, so -1
		/// gives s = 255 and w = 3.
		/// </summary>
		public short OFFSETGYROXVALUE
		{
			get
			{
				return _offsetGyroXValue;
			}
			set
			{
				// With _shadowMemoryMap false only _offsetGyroXValue changes; the two register
				// properties keep their previous values.
				_offsetGyroXValue = value;
				if (_shadowMemoryMap)
				{
					byte s = (byte)(_offsetGyroXValue & 0xFF);
					byte w = System.Convert.ToByte((_offsetGyroXValue & 0x300) >> 8);
					// Assigned through the public setters, so each half raises its own
					// notification or binary-view update before this property raises its own.
					OffsetCompenGyroX = s;
					OffsetCompenGyroXMSB = w;
					if (UpdateControl)
					{
						OnPropertyChanged("OFFSETGYROXVALUE");
					}
				}
			}
		}

		/// <summary>
		/// Same split as OFFSETGYROXVALUE, into OffsetCompenGyroY (register 117) and
		/// OffsetCompenGyroYMSB.
		/// </summary>
		public short OFFSETGYROYVALUE
		{
			get
			{
				return _offsetGyroYValue;
			}
			set
			{
				_offsetGyroYValue = value;
				if (_shadowMemoryMap)
				{
					byte s = (byte)(_offsetGyroYValue & 0xFF);
					byte w = System.Convert.ToByte((_offsetGyroYValue & 0x300) >> 8);
					OffsetCompenGyroY = s;
					OffsetCompenGyroYMSB = w;
					if (UpdateControl)
					{
						OnPropertyChanged("OFFSETGYROYVALUE");
					}
				}
			}
		}

		/// <summary>
		/// Same split as OFFSETGYROXVALUE, into OffsetCompenGyroZ (register 118) and
		/// OffsetCompenGyroZMSB.
		/// </summary>
		public short OFFSETGYROZVALUE
		{
			get
			{
				return _offsetGyroZValue;
			}
			set
			{
				_offsetGyroZValue = value;
				if (_shadowMemoryMap)
				{
					byte s = (byte)(_offsetGyroZValue & 0xFF);
					byte w = System.Convert.ToByte((_offsetGyroZValue & 0x300) >> 8);
					OffsetCompenGyroZ = s;
					OffsetCompenGyroZMSB = w;
					if (UpdateControl)
					{
						OnPropertyChanged("OFFSETGYROZVALUE");
					}
				}
			}
		}

		/// <summary>
		/// Every 16-bit reading below follows one flow: store the assigned value, stop if
		/// _shadowMemoryMap is false, then branch on UpdateControl.
		/// </summary>
		public short FIFOLength
		{
			get
			{
				return sFIFOLength;
			}
			set
			{
				sFIFOLength = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sFIFOLength = value;
				if (UpdateControl)
				{
					// With UpdateControl set, the caller's number is replaced by the value rebuilt
					// from the MSB and LSB properties, so the register bytes win. For example, MSB
					// 0x07 and LSB 0xD0 give 0x07D0 = 2000.
					sFIFOLength = (short)(((int)FIFOLengthMSB << 8) | FIFOLengthLSB);
					OnPropertyChanged("FIFOLength");
					return;
				}
				// Otherwise the value is split into the LSB and MSB properties, starting from
				// _regValue[34] and _regValue[35]. This setter assigns nothing into _regValue and
				// raises no event itself.
				FIFOLengthLSB = BitMaskPosition.SetParamValue(_regValue[34], BitMaskPosition.PositionLen08, (byte)value);
				// Only the part selected by PositionLen03 is merged for the high byte, unlike the
				// PositionLen08 used for most MSB bytes below.
				FIFOLengthMSB = BitMaskPosition.SetParamValue(_regValue[35], BitMaskPosition.PositionLen03, (byte)((int)value >> 8));
			}
		}
		public short Rhall
		{
			get
			{
				return sRhall;
			}
			set
			{
				sRhall = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sRhall = value;
				if (UpdateControl)
				{
					sRhall = (short)(((int)RhallMSB << 8) | RhallLSB);
					OnPropertyChanged("Rhall");
					return;
				}
				// The bytes written back use registers 10 and 11 as the current contents.
				RhallLSB = BitMaskPosition.SetParamValue(_regValue[10], BitMaskPosition.PositionLen08, (byte)value);
				RhallMSB = BitMaskPosition.SetParamValue(_regValue[11], BitMaskPosition.PositionLen03, (byte)((int)value >> 8));
			}
		}
		public short GyroDataY
		{
			get
			{
				return sGyroDataY;
			}
			set
			{
				sGyroDataY = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sGyroDataY = value;
				if (UpdateControl)
				{
					// The short cast makes the pair signed: MSB 0xFF with LSB 0x38 gives 0xFF38,
					// which becomes -200.
					sGyroDataY = (short)(((int)GyroDataYMSB << 8) | GyroDataYLSB);
					OnPropertyChanged("GyroDataY");
					return;
				}
				GyroDataYLSB = BitMaskPosition.SetParamValue(_regValue[14], BitMaskPosition.PositionLen08, (byte)value);
				// (int)value >> 8 is an arithmetic shift, so a negative reading keeps its sign:
				// -200 shifts to -1, which the byte cast turns into 0xFF.
				GyroDataYMSB = BitMaskPosition.SetParamValue(_regValue[15], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short MagDataX
		{
			get
			{
				return sMagDataX;
			}
			set
			{
				sMagDataX = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sMagDataX = value;
				if (UpdateControl)
				{
					// The rebuild reads MagDataXMSB and MagDataXLSB rather than _regValue, so
					// those properties must already hold the latest bytes when this setter runs
					// with UpdateControl set.
					sMagDataX = (short)(((int)MagDataXMSB << 8) | MagDataXLSB);
					OnPropertyChanged("MagDataX");
					return;
				}
				MagDataXLSB = BitMaskPosition.SetParamValue(_regValue[4], BitMaskPosition.PositionLen08, (byte)value);
				MagDataXMSB = BitMaskPosition.SetParamValue(_regValue[5], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short AccelDataX
		{
			get
			{
				return sAccelDataX;
			}
			set
			{
				sAccelDataX = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sAccelDataX = value;
				if (UpdateControl)
				{
					sAccelDataX = (short)(((int)AccelDataXMSB << 8) | AccelDataXLSB);
					OnPropertyChanged("AccelDataX");
					return;
				}
				// The current bytes of registers 18 and 19 are the starting point into which the
				// new low and high bytes are merged.
				AccelDataXLSB = BitMaskPosition.SetParamValue(_regValue[18], BitMaskPosition.PositionLen08, (byte)value);
				AccelDataXMSB = BitMaskPosition.SetParamValue(_regValue[19], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short GyroDataX
		{
			get
			{
				return sGyroDataX;
			}
			set
			{
				sGyroDataX = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sGyroDataX = value;
				if (UpdateControl)
				{
					sGyroDataX = (short)(((int)GyroDataXMSB << 8) | GyroDataXLSB);
					OnPropertyChanged("GyroDataX");
					return;
				}
				GyroDataXLSB = BitMaskPosition.SetParamValue(_regValue[12], BitMaskPosition.PositionLen08, (byte)value);
				GyroDataXMSB = BitMaskPosition.SetParamValue(_regValue[13], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short MagDataZ
		{
			get
			{
				return sMagDataZ;
			}
			set
			{
				sMagDataZ = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sMagDataZ = value;
				if (UpdateControl)
				{
					sMagDataZ = (short)(((int)MagDataZMSB << 8) | MagDataZLSB);
					OnPropertyChanged("MagDataZ");
					return;
				}
				MagDataZLSB = BitMaskPosition.SetParamValue(_regValue[8], BitMaskPosition.PositionLen08, (byte)value);
				MagDataZMSB = BitMaskPosition.SetParamValue(_regValue[9], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short AccelDataZ
		{
			get
			{
				return sAccelDataZ;
			}
			set
			{
				sAccelDataZ = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sAccelDataZ = value;
				if (UpdateControl)
				{
					sAccelDataZ = (short)(((int)AccelDataZMSB << 8) | AccelDataZLSB);
					OnPropertyChanged("AccelDataZ");
					return;
				}
				AccelDataZLSB = BitMaskPosition.SetParamValue(_regValue[22], BitMaskPosition.PositionLen08, (byte)value);
				AccelDataZMSB = BitMaskPosition.SetParamValue(_regValue[23], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short AccelDataY
		{
			get
			{
				return sAccelDataY;
			}
			set
			{
				sAccelDataY = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sAccelDataY = value;
				if (UpdateControl)
				{
					sAccelDataY = (short)(((int)AccelDataYMSB << 8) | AccelDataYLSB);
					OnPropertyChanged("AccelDataY");
					return;
				}
				AccelDataYLSB = BitMaskPosition.SetParamValue(_regValue[20], BitMaskPosition.PositionLen08, (byte)value);
				AccelDataYMSB = BitMaskPosition.SetParamValue(_regValue[21], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short SensorTime
		{
			get
			{
				return sSensorTime;
			}
			set
			{
				sSensorTime = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sSensorTime = value;
				if (UpdateControl)
				{
					sSensorTime = (short)(((int)SensorTimeMSB << 8) | SensorTimeLSB);
					OnPropertyChanged("SensorTime");
					return;
				}
				SensorTimeLSB = BitMaskPosition.SetParamValue(_regValue[24], BitMaskPosition.PositionLen08, (byte)value);
				SensorTimeMSB = BitMaskPosition.SetParamValue(_regValue[26], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short Temperature
		{
			get
			{
				return sTemperature;
			}
			set
			{
				sTemperature = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sTemperature = value;
				if (UpdateControl)
				{
					// Same rebuild as the other readings; the short is the raw register pair, and
					// no scaling is applied here.
					sTemperature = (short)(((int)TemperatureMSB << 8) | TemperatureLSB);
					OnPropertyChanged("Temperature");
					return;
				}
				TemperatureLSB = BitMaskPosition.SetParamValue(_regValue[32], BitMaskPosition.PositionLen08, (byte)value);
				TemperatureMSB = BitMaskPosition.SetParamValue(_regValue[33], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short MagDataY
		{
			get
			{
				return sMagDataY;
			}
			set
			{
				sMagDataY = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sMagDataY = value;
				if (UpdateControl)
				{
					sMagDataY = (short)(((int)MagDataYMSB << 8) | MagDataYLSB);
					OnPropertyChanged("MagDataY");
					return;
				}
				MagDataYLSB = BitMaskPosition.SetParamValue(_regValue[6], BitMaskPosition.PositionLen08, (byte)value);
				MagDataYMSB = BitMaskPosition.SetParamValue(_regValue[7], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		public short GyroDataZ
		{
			get
			{
				return sGyroDataZ;
			}
			set
			{
				sGyroDataZ = value;
				if (!_shadowMemoryMap)
				{
					return;
				}
				sGyroDataZ = value;
				if (UpdateControl)
				{
					sGyroDataZ = (short)(((int)GyroDataZMSB << 8) | GyroDataZLSB);
					OnPropertyChanged("GyroDataZ");
					return;
				}
				GyroDataZLSB = BitMaskPosition.SetParamValue(_regValue[16], BitMaskPosition.PositionLen08, (byte)value);
				GyroDataZMSB = BitMaskPosition.SetParamValue(_regValue[17], BitMaskPosition.PositionLen08, (byte)((int)value >> 8));
			}
		}
		/// <summary>
		/// Out-of-range reads return 0 instead of throwing. Because index is a byte, the &lt; 0
		/// test never holds and only the upper bound _memoryMapSize matters.
		/// </summary>
		public byte this[byte index]
		{
			get
			{
				if (index < 0 || index > _memoryMapSize)
				{
					return 0;
				}
				return _regValue[index];
			}
			set
			{
				// Writes above _memoryMapSize are dropped without error or notification.
				if (index >= 0 && index <= _memoryMapSize)
				{
					// Register 127 goes to InterpretPages on every write, even an unchanged one,
					// before the new byte is stored and before PageSelected is tested.
					if (index == 127)
					{
						InterpretPages(value);
					}
					// An unchanged byte stops here, so writing the same value again triggers no
					// re-decoding.
					if (_regValue[index] != value)
					{
						_regValue[index] = value;
						// The decoded properties are refreshed only while UserPage is selected;
						// on other pages just the raw byte is kept.
						if (PageSelected == Page.UserPage)
						{
							AssignInterpretedValue(index);
						}
					}
				}
			}
		}
	}
}
