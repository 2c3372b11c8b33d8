/*
 * Runs a per-axis accelerometer self-test. Each public DoSelfTest overload subtracts the negative
 * reading from the positive one for each axis and passes the result to the matching private
 * ValidateSelfTest. The single-threshold path takes absolute differences and scales them by a
 * constant chosen from asicNumber. An axis then passes when it exceeds its threshold. The list
 * path keeps signed differences, scales only when asicNumber is 10, and needs each axis to fall
 * strictly inside a two-value window. Both paths return three strings in X, Y, Z order, each
 * ending in Pass or Fail.
 */
using System;
using System.Collections.Generic;

namespace RenviBex
{
	public class UserControlSelfTest
	{
		/// <summary>
		/// Raw per-axis reading from the caller; both DoSelfTest overloads read all three fields.
		/// </summary>
		public struct accelData
		{
			public double accelDataX;
			public double accelDataY;
			public double accelDataZ;
		}

		/// <summary>
		/// Per-axis positive-minus-negative difference. Because it is a struct, it is passed to
		/// ValidateSelfTest by value, so the scaling done there changes only that method's copy.
		/// </summary>
		private struct accelDataDiff
		{
			public double accelDataDiffX;
			public double accelDataDiffY;
			public double accelDataDiffZ;
		}

		/// <summary>
		/// Math.Abs removes the sign, so only the size of the change is tested, whichever reading
		/// is larger. The thresholds default to 800, 800 and 400, and factor is used only when
		/// asicNumber is 10.
		/// </summary>
		public List<string> DoSelfTest(
			accelData positiveData, accelData negativeData, Byte asicNumber,
			short xAxisDifference = 800, short yAxisDifference = 800, short zAxisDifference = 400,
			double factor = 0)
		{
			accelDataDiff tmpAccelDataDiff = new accelDataDiff();
			tmpAccelDataDiff.accelDataDiffX = Math.Abs(positiveData.accelDataX - negativeData.accelDataX);
			tmpAccelDataDiff.accelDataDiffY = Math.Abs(positiveData.accelDataY - negativeData.accelDataY);
			tmpAccelDataDiff.accelDataDiffZ = Math.Abs(positiveData.accelDataZ - negativeData.accelDataZ);
			return ValidateSelfTest(tmpAccelDataDiff, asicNumber, factor, xAxisDifference, yAxisDifference, zAxisDifference);
		}
	

		/// <summary>
		/// Differences stay signed here, so a reversed pair gives a negative value and fails any
		/// window whose lower bound is zero or above.
		/// </summary>
		public List<string> DoSelfTest(
			accelData positiveData, accelData negativeData, Byte asicNumber,
			List<short> xAxisDifference, List<short> yAxisDifference, List<short> zAxisDifference,
			double factor = 0)
		{
			accelDataDiff tmpAccelDataDiff = new accelDataDiff();
			tmpAccelDataDiff.accelDataDiffX = positiveData.accelDataX - negativeData.accelDataX;
			tmpAccelDataDiff.accelDataDiffY = positiveData.accelDataY - negativeData.accelDataY;
			tmpAccelDataDiff.accelDataDiffZ = positiveData.accelDataZ - negativeData.accelDataZ;
			return ValidateSelfTest(tmpAccelDataDiff, asicNumber, factor, xAxisDifference, yAxisDifference, zAxisDifference);
		}

		/// <summary>
		/// Each list is read as [upper, lower]: index 1 must be strictly below the difference and
		/// index 0 strictly above it. A list with fewer than two elements throws
		/// ArgumentOutOfRangeException. Example: with window [900, 100], a difference of 500
		/// passes, while exactly 100 fails.
		/// </summary>
		List<string> ValidateSelfTest(accelDataDiff acceDiff, Byte asic, double factor, List<short> xAxisDifference, List<short> yAxisDifference, List<short> zAxisDifference)
		{
			List<string> tmpResult = new List<string>();

			// Only asic 10 is scaled on this path, and every other value compares the raw
			// difference; with the default factor of 0, all three differences become 0.
			if (asic == 10)
			{
				acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * factor;
				acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * factor;
				acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * factor;
			}

			// X-Axis
			if ((xAxisDifference[1] < acceDiff.accelDataDiffX) && (acceDiff.accelDataDiffX < xAxisDifference[0]))
			{
				tmpResult.Add("Self Test X : Pass");
			}
			else
			{
				tmpResult.Add("Self Test X : Fail");
			}

			// Y-Axis
			if ((yAxisDifference[1] < acceDiff.accelDataDiffY) && (acceDiff.accelDataDiffY < yAxisDifference[0]))
			{
				tmpResult.Add("Self Test Y : Pass");
			}
			else
			{
				tmpResult.Add("Self Test Y : Fail");
			}

			// Z-Axis
			if ((zAxisDifference[1] < acceDiff.accelDataDiffZ) && (acceDiff.accelDataDiffZ < zAxisDifference[0]))
			{
				tmpResult.Add("Self Test Z : Pass");
			}
			else
			{
				tmpResult.Add("Self Test Z : Fail");
			}

			return tmpResult;
		}
		List<string> ValidateSelfTest(accelDataDiff acceDiff, Byte asic, double factor, short xAxisDifference, short yAxisDifference, short zAxisDifference)
		{
			List<string> tmpResult = new List<string>();

			short x = xAxisDifference;
			short y = yAxisDifference;
			short z = zAxisDifference;

			// Each scaling case multiplies all three differences by one constant, and any asic
			// outside 1 to 10 leaves them unscaled against the caller's thresholds. Example: asic
			// 1 with a raw X difference of 250 gives 977.5, which beats the default 800.
			switch (asic)
			{
				case 1:	// KX132
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 3.91;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 3.91;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 3.91;
					break;

				case 2: // KX134
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 15.63;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 15.63;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 15.63;
					break;

				case 3:	// ADXL372
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 31.25;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 31.25;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 31.25;
					break;

				case 4: // MMA8491
					// Cases 4 and 7 replace the thresholds instead of scaling, so the caller's
					// threshold arguments have no effect for them.
					x = 2; y = 2; z = 2;
					break;
				case 5: // ADXL345
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 62.5;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 62.5;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 62.5;
					break;

				case 6: // LSM303C
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 0.977;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 0.977;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 0.977;
					break;

				case 7:	// IIS2DH/IIS3DH
					x = 205;	y = 205; z = 103;
					break;

				case 8: // KXTJ39207
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 0.48;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 0.48;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 0.48;
					break;

				case 9: // WSEN_IIS3DHHC
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * 7.8;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * 7.8;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * 7.8;
					break;
				case 10: // FXLS8974
					acceDiff.accelDataDiffX = acceDiff.accelDataDiffX * factor;
					acceDiff.accelDataDiffY = acceDiff.accelDataDiffY * factor;
					acceDiff.accelDataDiffZ = acceDiff.accelDataDiffZ * factor;
					break;
			}

			// X-Axis
			if (acceDiff.accelDataDiffX > x)
			{
				tmpResult.Add("Self Test X : Pass");
			}
			else
			{
				tmpResult.Add("Self Test X : Fail");
			}

			// Y-Axis
			if (acceDiff.accelDataDiffY > y)
			{
				tmpResult.Add("Self Test Y : Pass");
			}
			else
			{
				tmpResult.Add("Self Test Y : Fail");
			}

			// Z-Axis
			if (acceDiff.accelDataDiffZ > z)
			{
				tmpResult.Add("Self Test Z : Pass");
			}
			else
			{
				tmpResult.Add("Self Test Z : Fail");
			}

			return tmpResult;
		}
	}
}
