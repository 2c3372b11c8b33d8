/*
 * Decodes fixed-layout byte packets from several motion-sensor variants into accelerometer,
 * gyroscope, magnetometer, interrupt, step-counter, temperature and quadrature readings. Each
 * public BitAssignment method picks one packet layout and walks a byte cursor through the array.
 * At each block it either fills the matching helper object or decodes the bytes itself into this
 * object's properties. The helper objects and properties keep the values from the most recent
 * decode until another call overwrites them.
 */
using System;

namespace PrilaVo
{
	public class CAAZH059STR
	{
		private AsicBAI160AccelStreaming _objAccelStreaming;
		private AsicBAI160MagStreaming _objMagStreaming;
		private AsicBAI160GyroStreaming _objGyroStreaming;
		private AsicBAI160InterruptStreaming _objInterruptStreaming;
		public AsicBAI160StepCounterStreaming _objStepCounterStreaming;

		private double _accelSensorTime;
		private double _gyroSensorTime;
		private double _magSensorTime;
		private CAAZH059 _objBMIAsic;
		private byte byTemperature = 23;
		private double TemperatureConvfactor = 0.001953125;

		/// <summary>
		/// Creates every helper object, so every decode method can run on this instance; the
		/// argument is only handed to the magnetometer decoder.
		/// </summary>
		public CAAZH059STR(CAAZH059 _objBMIAsic)
		{
			_objAccelStreaming = new AsicBAI160AccelStreaming();
			_objMagStreaming = new AsicBAI160MagStreaming(_objBMIAsic); 
			_objGyroStreaming = new AsicBAI160GyroStreaming();
			_objInterruptStreaming = new AsicBAI160InterruptStreaming();
			_objStepCounterStreaming = new AsicBAI160StepCounterStreaming();
		}
		/// <summary>
		/// Creates only the accelerometer and gyroscope helpers, so Mag, Interrupts and StepCount
		/// return null. BitAssignment, and BitAssignmentBMG250Data without OIS data, reach those
		/// null helpers.
		/// </summary>
		public CAAZH059STR()
		{
			_objAccelStreaming = new AsicBAI160AccelStreaming();
			_objGyroStreaming = new AsicBAI160GyroStreaming();
		}
		public AsicBAI160AccelStreaming Accel
		{
			get { return _objAccelStreaming; }
		}
		public AsicBAI160MagStreaming Mag
		{
			get { return _objMagStreaming; }
		}
		public AsicBAI160StepCounterStreaming StepCount
		{
			get { return _objStepCounterStreaming; }			
		}
		public AsicBAI160GyroStreaming Gyro
		{
			get { return _objGyroStreaming; }
		}
		public AsicBAI160InterruptStreaming Interrupts
		{
			get { return _objInterruptStreaming; }
		}
		/// <summary>
		/// The setter stores the raw tick count times 39.06125 rather than the raw count, so the
		/// getter never returns what was assigned; 256 ticks read back as 9999.68.
		/// </summary>
		public double AccelSensorTime
		{
			get
			{
				return _accelSensorTime;
			}
			set
			{
				_accelSensorTime = 39.06125 * value;
			}
		}
		public double GyroSensorTime
		{
			get
			{
				return _gyroSensorTime;
			}
			set
			{
				_gyroSensorTime = 39.06125 * value;
			}
		}
		public double MagSensorTime
		{
			get
			{
				return _magSensorTime;
			}
			set
			{
				_magSensorTime = 39.06125 * value;
			}
		}
		public Int16 TemperatureRaw {
			get;
			set;
		}
		public double TemperaturedegCelcius {
			get;
			set;
		}
		public bool IsQuadratureDataAvailable { get; set; }
		/// <summary>
		/// Quadrature Temperature value
		/// </summary>
		public Int16 QuadratureTemperature { get; set; }
		public Int16 QuadratureX { get; set; }
		public Int16 QuadratureY { get; set; }
		public Int16 QuadratureZ { get; set; }
		/// <summary>
		/// BitAssignment for BMI
		/// </summary>
		public void BitAssignment(Byte[] streamingData, Byte startPosition, bool isQuadratureEnabled, bool magEnabled)
		{
			BitAssignmentSensorData(streamingData, ref startPosition);
			_objStepCounterStreaming.AssignStepCounterData(streamingData, startPosition);
			startPosition +=2;
			//BMI 160 - Accel+Stepcounter+Gyro+Quad
			if (isQuadratureEnabled && !magEnabled)
			{
				AssignQuadrature(streamingData, ref startPosition);
			}
			//BMI 160 - Accel+Stepcounter+Gyro+Mag
			else if (!isQuadratureEnabled && magEnabled)
			{
				_objMagStreaming.AssignMagData(streamingData, startPosition);
				// The magnetometer sensor time sits 21 bytes after the start of the magnetometer
				// block; when quadrature follows instead, it begins 23 bytes in.
				startPosition += 21;
				AssignMagSensorTime(streamingData, startPosition);
			}
			//BMI 160 - Accel+Stepcounter+Gyro+Mag+Quad
			else if (isQuadratureEnabled && magEnabled)
			{
				_objMagStreaming.AssignMagData(streamingData, startPosition);
				startPosition += 23;
				AssignQuadrature(streamingData, ref startPosition);
			}
		}

		/// <summary>
		/// Bit Assignment for BMG250
		/// </summary>
		public void BitAssignmentBMG250Data(byte[] streamingData, Byte startPosition, bool isQuadratureEnabled, bool oisDataAvailable)
		{
			// Set before decoding, so the gyroscope decoder sees the current OIS mode.
			_objGyroStreaming.OISDataAvailable = oisDataAvailable;
			_objGyroStreaming.AssignGyroData(streamingData, startPosition, 6);
			if (!oisDataAvailable)
			{
				// These offsets are counted from the start of the array, not from startPosition,
				// so this layout assumes the gyroscope block begins the packet.
				AssignGyroSensorTime(streamingData, 6);
				_objInterruptStreaming.InterruptStatus1 = streamingData[11];
				AssignTemperature(streamingData, 14);
				_objInterruptStreaming.HardwareInterrupt(streamingData, 16);
			}
			else
			{
				if (isQuadratureEnabled)
				{
					startPosition += 6;
					AssignQuadrature(streamingData, ref startPosition);
				}
			}
		}


		/// <summary>
		/// BitAssignment for BMI270/BMI260
		/// </summary>
		public void BitAssignmentBMI2xxData(Byte[] streamingData, Byte startPosition, int sid = 0)
		{			
			// With sid 280 the helpers decode the blocks: temperature first, then accelerometer at
			// +2 and gyroscope at +8. Convert.ToByte throws OverflowException if that gyroscope
			// offset passes 255.
			if (sid == 280)
			{
				AssignTemperature(streamingData, startPosition);
				startPosition += 2;
				_objAccelStreaming.AssignAccelData(streamingData, startPosition, 6);
				byte shift_8bits = Convert.ToByte(startPosition + 6);
				_objGyroStreaming.AssignGyroData(streamingData, shift_8bits, 6);
			}
			else
			{
				// Little-endian signed value; bytes 0x00,0x02 give 512, which becomes 512 ×
				// 0.001953125 + 23 = 24.0 °C.
				TemperatureRaw = (Int16)((((streamingData[startPosition++]) | (streamingData[startPosition++] << 8))));
				TemperaturedegCelcius = (TemperatureRaw * TemperatureConvfactor) + byTemperature;
				_objAccelStreaming.XLSB = Convert.ToByte(streamingData[startPosition++]);
				_objAccelStreaming.XMSB = Convert.ToByte(streamingData[startPosition++]);
				_objAccelStreaming.YLSB = Convert.ToByte(streamingData[startPosition++]);
				_objAccelStreaming.YMSB = Convert.ToByte(streamingData[startPosition++]);
				_objAccelStreaming.ZLSB = Convert.ToByte(streamingData[startPosition++]);
				_objAccelStreaming.ZMSB = Convert.ToByte(streamingData[startPosition++]);
				// An all-zero sample on every axis is treated as no data rather than a real
				// reading.
				if ((_objAccelStreaming.XValue == 0) && (_objAccelStreaming.YValue == 0) && (_objAccelStreaming.ZValue == 0))
				{
					_objAccelStreaming.AccelValidData = false;
				}
				else
				{
					_objAccelStreaming.AccelValidData = true;
				}
				_objGyroStreaming.XLSB = Convert.ToByte(streamingData[startPosition++]);
				_objGyroStreaming.XMSB = Convert.ToByte(streamingData[startPosition++]);
				_objGyroStreaming.YLSB = Convert.ToByte(streamingData[startPosition++]);
				_objGyroStreaming.YMSB = Convert.ToByte(streamingData[startPosition++]);
				_objGyroStreaming.ZLSB = Convert.ToByte(streamingData[startPosition++]);
				_objGyroStreaming.ZMSB = Convert.ToByte(streamingData[startPosition++]);
				if ((_objGyroStreaming.XValue == 0) && (_objGyroStreaming.YValue == 0) && (_objGyroStreaming.ZValue == 0))
				{
					_objGyroStreaming.GyroValidData = false;
				}
				else
				{
					_objGyroStreaming.GyroValidData = true;
				}
			}			
		}

		/// <summary>
		/// Each axis arrives high byte first, so the first byte is held in temp and stored as the
		/// MSB after the following byte becomes the LSB; bytes 0x01,0x02 give XMSB 0x01 and XLSB
		/// 0x02.
		/// </summary>
		public void BitAssignmentBMI284SelfTest(Byte[] streamingData, Byte startPosition)
		{
			Byte temp = Convert.ToByte(streamingData[startPosition]);
			startPosition++;
			_objGyroStreaming.XLSB = Convert.ToByte(streamingData[startPosition]);
			_objGyroStreaming.XMSB = temp;
			startPosition++;
			temp = Convert.ToByte(streamingData[startPosition]);
			startPosition++;
			_objGyroStreaming.YLSB = Convert.ToByte(streamingData[startPosition]);
			_objGyroStreaming.YMSB = temp;
			startPosition++;
			temp = Convert.ToByte(streamingData[startPosition]);
			startPosition++;
			_objGyroStreaming.ZLSB = Convert.ToByte(streamingData[startPosition]);
			_objGyroStreaming.ZMSB = temp;
			startPosition++;
			if ((_objGyroStreaming.XValue == 0) && (_objGyroStreaming.YValue == 0) && (_objGyroStreaming.ZValue == 0))
			{
				_objGyroStreaming.GyroValidData = false;
			}
			else
			{
				_objGyroStreaming.GyroValidData = true;
			}
		}

		/// <summary>
		/// Takes the cursor by ref so BitAssignment continues right after this block. The block
		/// holds, in order: accelerometer 6 bytes, sensor time 3, status 1, interrupt data 4,
		/// temperature 2, hardware interrupt 2, gyroscope area 12, gyroscope sensor time 3, and a
		/// trailing 2 bytes.
		/// </summary>
		private void BitAssignmentSensorData(byte[] streamingData, ref byte startPosition)
		{
			_objAccelStreaming.AssignAccelData(streamingData, startPosition,6);
			startPosition += 6;
			AssignAccelSensorTime(streamingData, startPosition);
			startPosition += 3;
			_objInterruptStreaming.AssignStatus(streamingData, startPosition);
			startPosition += 1;
			_objInterruptStreaming.BitAssignmentInterruptData(streamingData, startPosition);
			startPosition += 4;
			AssignTemperature(streamingData, startPosition);
			startPosition += 2;
			_objInterruptStreaming.HardwareInterrupt(streamingData, startPosition); 
			startPosition += 2;
			_objGyroStreaming.AssignGyroData(streamingData, startPosition,6);
			startPosition += 12;
			AssignGyroSensorTime(streamingData, startPosition);
			startPosition += 3;
			// The trailing 2 bytes are decoded as temperature only when the accelerometer sample
			// was all zero; either way the cursor skips them.
			if (Accel.AccelValidData == false)
			{
				AssignTemperature(streamingData, startPosition); 
			}
			startPosition += 2;
		}

		/// <summary>
		/// Builds a 24-bit little-endian tick count; bytes 0x10,0x00,0x00 give 16, which the
		/// property setter stores as 624.98.
		/// </summary>
		public void AssignAccelSensorTime(Byte[] streamingData, Byte startPosition)
		{
			Byte LSB = 0, Lsb = 0, MSb = 0;
			LSB = streamingData[startPosition + Lsb++];
			MSb = streamingData[startPosition + Lsb++];
			Byte MSB = streamingData[startPosition + Lsb++];
			AccelSensorTime = ((uint)MSB << 16 | (UInt16)MSb << 8 | LSB);
		}
		public void AssignGyroSensorTime(Byte[] streamingData, Byte startPosition)
		{
			Byte LSB = 0, Lsb = 0, MSb = 0;
			LSB = streamingData[startPosition + Lsb++];
			MSb = streamingData[startPosition + Lsb++];
			Byte MSB = streamingData[startPosition + Lsb++];
			GyroSensorTime = ((uint)MSB << 16 | (UInt16)MSb << 8 | LSB);
		}
		private void AssignMagSensorTime(Byte[] streamingData, Byte startPosition)
		{
			Byte LSB = 0, Lsb = 0, MSb = 0;
			LSB = streamingData[startPosition + Lsb++];
			MSb = streamingData[startPosition + Lsb++];
			Byte MSB = streamingData[startPosition + Lsb++];
			MagSensorTime = ((uint)MSB << 16 | (UInt16)MSb << 8 | LSB);
		}
		/// <summary>
		/// Casting to Int16 keeps the sign, so 0xFFFF becomes -1 and gives about 22.998 °C after
		/// the 1/512 scale and the +23 offset.
		/// </summary>
		public void AssignTemperature(Byte[] streamingData, Byte startPosition)
		{
			Byte LSB = 0, MSB = 0, Msb = 0;
			LSB = streamingData[startPosition + Msb++];
			MSB = streamingData[startPosition + Msb++];
			TemperatureRaw = (Int16)((UInt16)MSB << 8 | LSB);
			TemperaturedegCelcius = (TemperatureRaw * TemperatureConvfactor) + byTemperature;
		}
		/// <summary>
		/// Reads four little-endian Int16 values at offsets 0, 2, 4 and 6 from the cursor:
		/// temperature, X, Y, Z. The offsets are tracked in a local, so the caller's cursor is left
		/// unchanged.
		/// </summary>
		private void AssignQuadrature(byte[] streamingData, ref Byte startPosition)
		{
			Byte Lsb = 0;
			QuadratureTemperature = (Int16)((UInt16)streamingData[startPosition + Lsb + 1] << 8 | streamingData[startPosition + Lsb]);
			Lsb += 2;
			QuadratureX = (Int16)((UInt16)streamingData[startPosition + Lsb + 1] << 8 | streamingData[startPosition + Lsb]);
			Lsb += 2;
			QuadratureY = (Int16)((UInt16)streamingData[startPosition + Lsb + 1] << 8 | streamingData[startPosition + Lsb]);
			Lsb += 2;
			QuadratureZ = (Int16)((UInt16)streamingData[startPosition + Lsb + 1] << 8 | streamingData[startPosition + Lsb]);
			Lsb += 2;
			// All four values zero is treated as quadrature data being absent; any nonzero value
			// marks it available.
			if ((QuadratureTemperature == 0) && (QuadratureX == 0) && (QuadratureY == 0) && (QuadratureZ == 0))
			{
				IsQuadratureDataAvailable = false;
			}
			else
			{
				IsQuadratureDataAvailable = true;
			}		
		}
	}
}
