/*
 * Drives streaming, single-sample reads, unit conversion and panel toggling for one environmental
 * sensor view. Combo-box handlers write oversampling and filter values to the sensor map when
 * bTransmit is set. They also set flags that feed the measurement-time and power estimates.
 * PressureStreaming computes _pressureSamplingTime, which StartStreaming and the reset handlers
 * use to size the plot windows. The background worker drains the decoder's display buffer into
 * ProcessStreamingData or ProcessSingleReadData, depending on blStartButtonClicked and
 * blGetOneSample. Those methods refresh the current-value strings, plots, dial and export through
 * the unit-conversion helpers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigLib;

namespace BME280
{
	public partial class BME280 : BaseSensorView, IMVDLLPlugin
	{
		/// <summary>
		/// Maps the selected humidity combo value 0..5 to the oversampling enum member with the
		/// same number. It stores the matching factor 0, 1, 2, 4, 8 or 16; for example, value 3
		/// stores 4.0. A value outside 0..5 leaves the sensor and the stored factor unchanged. The
		/// changed flag is read later by MeasurementTime.
		/// </summary>
		private void HumidityOSS()
		{
			DictionaryEntry dictionaryEntry = (DictionaryEntry)cmbOversamplingHumidity.Items[cmbOversamplingHumidity.SelectedIndex];
			byte b = Convert.ToByte(dictionaryEntry.Value);
			_humidityOverSamplingSettingsChanged = true;
			if (b == 0)
			{
				// The sensor map is written only while bTransmit is set, but the local factor is
				// updated either way so the estimates stay in step with the combo box.
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling =(CAALD391MMP.OverSampling)0;
				}
				_humidityOverSamplingSettings = 0.0;
			}
			else if (b == 1)
			{
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling = (CAALD391MMP.OverSampling)1;
				}
				_humidityOverSamplingSettings = 1.0;
			}
			else if (b == 2)
			{
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling = (CAALD391MMP.OverSampling)2;
				}
				_humidityOverSamplingSettings = 2.0;
			}
			else if (b == 3)
			{
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling = (CAALD391MMP.OverSampling)3;
				}
				_humidityOverSamplingSettings = 4.0;
			}
			else if (b == 4)
			{
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling = (CAALD391MMP.OverSampling)4;
				}
				_humidityOverSamplingSettings = 8.0;
			}
			else if (b == 5)
			{
				if (bTransmit)
				{
					objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling = (CAALD391MMP.OverSampling)5;
				}
				_humidityOverSamplingSettings = 16.0;
			}
			CheckForHeaderExport();
		}
		/// <summary>
		/// Writes the IIR filter enum member whose number equals the selected combo value 0..4.
		/// Nothing is written when bTransmit is false or the value is outside that range, but the
		/// header export is still flagged.
		/// </summary>
		private void FilterSettings()
		{
			DictionaryEntry dictionaryEntry = (DictionaryEntry)cmbIIRFilterSetting.Items[cmbIIRFilterSetting.SelectedIndex];
			byte b = Convert.ToByte(dictionaryEntry.Value);
			if (b == 0 && bTransmit)
			{
				objSensor.OCAALD391.PressureExtendedMMP.Filter = (CAALD391MMP.FilterValues)0;
			}
			else if (b == 1 && bTransmit)
			{
				objSensor.OCAALD391.PressureExtendedMMP.Filter = (CAALD391MMP.FilterValues)1;
			}
			else if (b == 2 && bTransmit)
			{
				objSensor.OCAALD391.PressureExtendedMMP.Filter = (CAALD391MMP.FilterValues)2;
			}
			else if (b == 3 && bTransmit)
			{
				objSensor.OCAALD391.PressureExtendedMMP.Filter = (CAALD391MMP.FilterValues)3;
			}
			else if (b == 4 && bTransmit)
			{
				objSensor.OCAALD391.PressureExtendedMMP.Filter = (CAALD391MMP.FilterValues)4;
			}
			CheckForHeaderExport();
		}
		/// <summary>
		/// blGetOneSample is set before streaming starts so the background worker routes the
		/// returned packet to ProcessSingleReadData instead of clearing it.
		/// </summary>
		private void GetonePressureSample()
		{
			blGetOneSample = true;
			// The first call only refreshes _pressureSamplingTime without sending. The general
			// settings then fix a 250 ms sampling interval before the sensor settings are
			// transmitted.
			PressureStreaming(false);
			Protocol.Set.GeneralStreamingSettings(1, 1, 250, ESamplingTimeUnit.MilliSecond, (CommandHeaderType)170);
			PressureStreaming(true);
			if (BME680Enabled)
			{
				BME680FirstDataSetStreaming(false);
			}
			Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.OneSample, (CommandHeaderType)170);
		}
		/// <summary>
		/// Power mode is locked while streaming runs. The untransmitted PressureStreaming call
		/// refreshes _pressureSamplingTime, which both sample counts below depend on.
		/// </summary>
		private void StartStreaming()
		{
			cmbPowerMode.Enabled = false;
			PressureStreaming(false);
			double numberOfSamples = CInterfaceSelection.NumberOfSamples(_pressureSamplingTime, (short)bySeconds);
			// The visible x-axis covers bySeconds worth of samples but never fewer than 10. For
			// example, a computed 4 samples still gives a window of 0..10.
			if (numberOfSamples < 10.0)
			{
				numberOfSamples = 10.0;
			}
			objPressurePlotter.SetXAxisRange(0.0, numberOfSamples);
			objTemparaturePlotter.SetXAxisRange(0.0, numberOfSamples);
			objHumidityPlotter.SetXAxisRange(0.0, numberOfSamples);
			Protocol.Set.GeneralStreamingSettings(1, 1, _pressureSamplingTime.SamplingTime, ESamplingTimeUnit.MicroSecond, (CommandHeaderType)170);
			PressureStreaming(true);
			EStreamingFeature feature = EStreamingFeature.SensorStreaming;
			// ResetSamples is sized from ringbufferduration rather than bySeconds, so the plot
			// history length is independent of the visible window.
			double numberOfSamples2 = CInterfaceSelection.NumberOfSamples(_pressureSamplingTime, ringbufferduration);
			objPressurePlotter.ResetSamples = numberOfSamples2;
			objTemparaturePlotter.ResetSamples = numberOfSamples2;
			objHumidityPlotter.ResetSamples = numberOfSamples2;
			Protocol.Set.StartStopStreaming(feature, ESamples.Infinite, (CommandHeaderType)170);
		}
		/// <summary>
		/// Returns a zeroed result when either combo box has no selection, or when the custom-rate
		/// radio button is checked. In both cases SamplingTime is 0. The default path also writes
		/// the rate in Hz to txtDefaultSamplingRate.
		/// </summary>
		private CInterfaceSelection.SensorSamplingTime UpdateDefaultSamplingRate()
		{
			double num = 0.0;
			float num2 = 0f;
			CInterfaceSelection.SensorSamplingTime result = default(CInterfaceSelection.SensorSamplingTime);
			if (cmbOversamplingHumidity.SelectedIndex == -1 || cmbStandbyTime.SelectedIndex == -1)
			{
				return result;
			}
			if (rdbtnDefaultSamplingRate.Checked)
			{
				// Example: oversampling values 1, 1 and 1 give 1 + 2 + 2.5 + 2.5 = 8 ms, or 125
				// Hz. Power-mode index 0 adds the selected standby time before the rate is taken.
				// Because 8 is below 65.5, the sent value becomes 8000 in microseconds.
				num = CalculateMeasurementTime(Oversamplinsettings[cmbOverSamplingTemperature.SelectedIndex], Oversamplinsettings[cmbOversamplingPressure.SelectedIndex], Oversamplinsettings[cmbOversamplingHumidity.SelectedIndex]);
				if (cmbPowerMode.SelectedIndex == 0)
				{
					num += standByTime[cmbStandbyTime.SelectedIndex];
				}
				num2 = CalculateSamplingRateinHertz(num);
				txtDefaultSamplingRate.Text = Math.Round((double)num2, 2).ToString();
				// The value times 1000 must fit the ushort cast below. 65.5 * 1000 = 65500, which
				// is within 65535. Larger values are rounded up and sent in whole milliseconds.
				if (num < 65.5)
				{
					num *= 1000.0;
					result.timeInUnits = ESamplingTimeUnit.MicroSecond;
				}
				else
				{
					num = Math.Ceiling(num);
					result.timeInUnits = ESamplingTimeUnit.MilliSecond;
				}
			}
			result.SamplingTime = (ushort)num;
			return result;
		}
		/// <summary>
		/// Converts a period in milliseconds to Hz; for example, 8 ms gives 125. A zero period
		/// gives float infinity rather than an exception.
		/// </summary>
		private float CalculateSamplingRateinHertz(double samplingTime)
		{
			float result = 0f;
			result = 1000f / (float)samplingTime;
			return result;
		}
		/// <summary>
		/// Chains measurement time into sampling rate and current, then multiplies by
		/// CBoard.VDDValue. This requires a standby-time selection, because standByTime is indexed
		/// directly here.
		/// </summary>
		private double CalculatedPowerConsumption()
		{
			double result = 0.0;
			double num = MeasurementTime();
			double num2 = SamplingRate(num);
			double num3 = CurrentConsumption(num, num2, standByTime[cmbStandbyTime.SelectedIndex]);
			result = num3 * CBoard.VDDValue;
			return result;
		}
		/// <summary>
		/// The period is measurement time plus the selected standby time, and the rate is 1000
		/// divided by that period. With no standby selection it returns 0.
		/// </summary>
		private double SamplingRate(double measurementTime)
		{
			double result = 0.0;
			double num = 0.0;
			if (cmbStandbyTime.SelectedIndex != -1)
			{
				num = measurementTime + standByTime[cmbStandbyTime.SelectedIndex];
			}
			else
			{
				return 0.0;
			}
			result = 1000.0 / num;
			return result;
		}
		/// <summary>
		/// When a changed flag is set, the stored factor is replaced in place by 2 × factor + 0.5,
		/// or by 0 if combo index 0 is selected. For example, factor 2 becomes 4.5. The result is
		/// then 1 + 2 × temperature factor + the pressure term + the humidity term.
		/// </summary>
		private double MeasurementTime()
		{
			double result = 0.0;
			if (_pressureOverSamplingSettingsChanged)
			{
				if (cmbOversamplingPressure.SelectedIndex == 0)
				{
					_pressureOverSamplingSettings = 0.0;
				}
				else
				{
					_pressureOverSamplingSettings = 2.0 * _pressureOverSamplingSettings + 0.5;
				}
			}
			if (_humidityOverSamplingSettingsChanged)
			{
				if (cmbOversamplingHumidity.SelectedIndex == 0)
				{
					_humidityOverSamplingSettings = 0.0;
				}
				else
				{
					_humidityOverSamplingSettings = 2.0 * _humidityOverSamplingSettings + 0.5;
				}
			}
			result = 1.0 + (2.0 * _temperatureOverSamplingSettings + _pressureOverSamplingSettings + _humidityOverSamplingSettings);
			return result;
		}
		/// <summary>
		/// In power-mode index 0, a standby share is added first: 0.2 × standby / (standby +
		/// measurement). The per-sample term is then added, scaled by samplingRate / 1000, and the
		/// sum is divided by 1e6. Example: rate 1000, temperature factor 1 and both other terms 0
		/// give 205 + 700 = 905, so the result is 0.000905.
		/// </summary>
		private double CurrentConsumption(double typicalMeasurementTime, double samplingRate, double standbyTime)
		{
			double num = 0.2;
			double num2 = 714.0;
			double num3 = 350.0;
			double num4 = 330.0;
			double num5 = 1000000.0;
			double num6 = 0.0;
			double num7 = 0.0;
			try
			{
				if (cmbPowerMode.SelectedIndex == 0)
				{
					num7 = standbyTime + typicalMeasurementTime;
					num6 = num * (standbyTime / num7);
				}
				num6 += samplingRate / 1000.0 * (205.0 + num3 * (2.0 * _temperatureOverSamplingSettings) + num2 * _pressureOverSamplingSettings + num4 * _humidityOverSamplingSettings);
				return num6 / num5;
			}
			catch (Exception exception)
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in calculating the power consumption\n" + exception.Message);
				return 0.0;
			}
		}
		/// <summary>
		/// Builds the streaming descriptor: 8 bytes read from address 247, with no status register
		/// and no interrupts. It always updates _pressureSamplingTime as a side effect. The
		/// descriptor is sent only when isTransmitRequired is true.
		/// </summary>
		private void PressureStreaming(bool isTransmitRequired)
		{
			SSensorStreamingSetting sSensorStreamingSetting = default(SSensorStreamingSetting);
			SSensorDetails sensorDetails = default(SSensorDetails);
			sensorDetails.AccelAddress = 247;
			sensorDetails.AccelCount = 8;
			sensorDetails.StatusRegisterAddress = 0;
			sensorDetails.StatusRegisterCount = 0;
			sensorDetails.Int1 = MultiIO.None;
			sensorDetails.Int2 = MultiIO.None;
			sensorDetails.NoofInterrupts = 0;
			sSensorStreamingSetting.SensorID = 1;
			sSensorStreamingSetting.SensorCommandSize = 15;
			ESensorInterface eSensorInterface;
			// On I2C the chip-select value from the sensor object is cast into the interface
			// field. On any other interface, the field is set to the I2C member and the timing
			// calculation is told SPI.
			if (objSensor.OCAALD391.EInterfaceSelection == ESensorInterface.I2C)
			{
				sSensorStreamingSetting.SensorInterface = (ESensorAndChipSelect)objSensor.OCAALD391.ChipSelect;
				eSensorInterface = ESensorInterface.I2C;
			}
			else
			{
				sSensorStreamingSetting.SensorInterface = ESensorAndChipSelect.I2C;
				eSensorInterface = ESensorInterface.SPI;
			}
			sSensorStreamingSetting.AnalogSwitchState = EONOFF.ON;
			sSensorStreamingSetting.DeviceAddress = CAALD391.DeviceAddress;
			if (rdbtnDefaultSamplingRate.Checked)
			{
				_pressureSamplingTime = UpdateDefaultSamplingRate();
			}
			else
			{
				// The custom-rate path passes a byte count of AccelCount + StatusRegisterAddress +
				// NoofInterrupts, which is 8 + 0 + 0 = 8 with the values set above.
				_pressureSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(eSensorInterface, txtCustomSamplingRate.DoubleValue, (byte)((int)sensorDetails.AccelCount + sensorDetails.StatusRegisterAddress + sensorDetails.NoofInterrupts), (byte)sSensorStreamingSetting.AnalogSwitchState);
			}
			sSensorStreamingSetting.SamplingTime = _pressureSamplingTime.SamplingTime;
			if (_pressureSamplingTime.timeInUnits == ESamplingTimeUnit.MicroSecond)
			{
				sSensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.MicroSecond;
			}
			else
			{
				sSensorStreamingSetting.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
			}
			sSensorStreamingSetting.SensorDetails = sensorDetails;
			if (isTransmitRequired)
			{
				Protocol.Set.SensorStreamingSettings(sSensorStreamingSetting, (CommandHeaderType)170, RegisterType.Eightbit, ClearOnWrite.no);
			}
		}
		/// <summary>
		/// Each pressure and humidity term carries a fixed 0.5 offset, even when its factor is 0.
		/// For example, inputs 2, 0 and 0 give 1 + 4 + 0.5 + 0.5 = 6.
		/// </summary>
		private double CalculateMeasurementTime(double bTOS, double bPOS, double bHos)
		{
			double result = 0.0;
			result = 1.0 + 2.0 * bTOS + (2.0 * bPOS + 0.5) + (2.0 * bHos + 0.5);
			return result;
		}
		/// <summary>
		/// Uses the barometric form 44330 × (1 − (p / p0)^0.190294), where the pressure is first
		/// scaled by ONEPASCAL to match referencePressure. When p equals p0 the altitude is 0. The
		/// result is kept in dAltitueInMeter for the sea-level calculation.
		/// </summary>
		private string GetAltitudeForSelectedUnit(double compensatedPressureinPascal, double referencePressure)
		{
			try
			{
				dAltitueInMeter = Convert.ToSingle(44330.0 * (1.0 - Math.Pow(Convert.ToDouble(compensatedPressureinPascal * ONEPASCAL) / referencePressure, 0.190294)));
			}
			catch (DivideByZeroException)
			{
				return string.Empty;
			}
			return AltitudeUnitValue(dAltitueInMeter);
		}
		/// <summary>
		/// Unit 0 returns meters to two decimals. Any other value is multiplied by ONEFEET.
		/// </summary>
		private string AltitudeUnitValue(double altitudeinMeter)
		{
			if (AltitudeUnit == 0)
			{
				return Math.Round(altitudeinMeter, 2).ToString();
			}
			return Math.Round(altitudeinMeter * ONEFEET, 2).ToString();
		}
		/// <summary>
		/// Inverts the altitude formula using dAltitueInMeter as last stored. The exponent 5.255 is
		/// 1 / 0.190294, so the sea-level value equals the reference pressure when that altitude
		/// came from the same reading.
		/// </summary>
		private string GetSeaLevelPressureForSelectedUnit(double pressureInPascal)
		{
			float seaLevelPressureInhPa = Convert.ToSingle(pressureInPascal * ONEPASCAL / Math.Pow(1.0 - Convert.ToDouble(dAltitueInMeter) / 44330.0, 5.255));
			return SeaLevelPressureUnitValue(seaLevelPressureInhPa);
		}
		private string SeaLevelPressureUnitValue(float seaLevelPressureInhPa)
		{
			// Unit 0 returns the value unscaled and unit 1 uses ONEHPAMMHG. Any other value falls
			// through to ONEHPAPSI.
			if (SeaLevelPressureUnit == 0)
			{
				return Math.Round((double)seaLevelPressureInhPa, 3).ToString();
			}
			if (SeaLevelPressureUnit == 1)
			{
				return Math.Round(ONEHPAMMHG * seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
			}
			return Math.Round(ONEHPAPSI * seaLevelPressureInhPa, 3, MidpointRounding.ToEven).ToString();
		}
		private string GetAbsolutePressureForSelcetedUnit(double pressureInPascal)
		{
			// Unit 0 scales by ONEPASCAL and unit 1 by ONETORR. Every other value uses ONEPSI, and
			// all three are rounded to three decimals.
			if (AbsolutePressureUnit == 0)
			{
				return Math.Round(pressureInPascal * ONEPASCAL, 3).ToString();
			}
			if (AbsolutePressureUnit == 1)
			{
				return Math.Round(ONETORR * pressureInPascal, 3).ToString();
			}
			return Math.Round(ONEPSI * pressureInPascal, 3).ToString();
		}
		private string GetTemperatureForSelectedUnit(double temperatureinDegC)
		{
			// Unit 0 is Celsius, 1 is Fahrenheit and anything else is Kelvin. For example, 25
			// gives 25, 77 or 298.15.
			if (TemperatureUnit == 0)
			{
				return Math.Round(temperatureinDegC, 2).ToString();
			}
			if (TemperatureUnit == 1)
			{
				return Math.Round(temperatureinDegC * 1.8 + 32.0, 2).ToString();
			}
			return Math.Round(temperatureinDegC + 273.15, 2).ToString();
		}
		private string GetRelativeHumidity(double HumidityinPercentage)
		{
			return Math.Round(HumidityinPercentage, 3).ToString();
		}
		/// <summary>
		/// Computes saturation vapour pressure with the 6.112 / 17.62 / 243.12 exponential, scales
		/// it by relative humidity, and divides by absolute temperature. Example: 100 % at 0 °C
		/// gives 216.7 × 6.112 / 273.15 ≈ 4.849.
		/// </summary>
		private string GetAbsoluteHumidity(double HumidityinPercentage,double Temparature)
		{
			double num = 0.0;
			num = 216.7 * (HumidityinPercentage / 100.0 * 6.112 * Math.Exp(17.62 * Temparature / (243.12 + Temparature)) / (273.15 + Temparature));
			return Math.Round(num, 3).ToString();
		}
		/// <summary>
		/// Inverts the same exponential. At 100 % the log term is 0, so the dew point equals the
		/// temperature. At 0 % Math.Log gives negative infinity and the result becomes NaN.
		/// </summary>
		private string GetDewPoint(double HumidityinPercentage, double Temparature)
		{
			double num = 0.0;
			num = Math.Log(HumidityinPercentage / 100.0)+ (17.62 * Temparature) / (243.12 + Temparature);
			num = (243.12 * num) / (17.62 - num);
			return Math.Round(num, 3).ToString();
		}
		public void EnableGasSensor()
		{
			objReadEnvironementalSensorConfig.GasEnabled = true;
		}
		/// <summary>
		/// Each view-menu handler toggles its own check mark and shows or hides the matching docked
		/// panel to match it.
		/// </summary>
		private void pressureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pressureToolStripMenuItem.Checked = !pressureToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panPressurePlotter, pressureToolStripMenuItem.Checked);
		}
		private void temperatureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			temperatureToolStripMenuItem.Checked = !temperatureToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panTemperaturePlotter, temperatureToolStripMenuItem.Checked);
		}
		private void humidityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			humidityToolStripMenuItem.Checked = !humidityToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panHumidityPlotter, humidityToolStripMenuItem.Checked);
		}
		/// <summary>
		/// Register reads are allowed to update the map only during this window. The current thread
		/// blocks for up to one second before updates are switched off and the CRC is computed, and
		/// the text boxes are refreshed afterwards.
		/// </summary>
		private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
			ReadMemoryMapRegisters();
			Thread.CurrentThread.Join(1000);
			objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
			panCRC.CalculateCRC();
			memoryMapToolStripMenuItem.Checked = !memoryMapToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panMemoryMap, memoryMapToolStripMenuItem.Checked);
			base.PanelLocation(panMemoryMap, false);
			UpdateTextBoxesBinaryMap();
		}
		/// <summary>
		/// From txtcword13 onward, the text box numbers run one ahead of the map word they show.
		/// For example, txtcword13 displays CWord12MSB.
		/// </summary>
		private void UpdateTextBoxesBinaryMap()
		{
			txtcword00.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord00.ToString();
			txtcword01.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord01.ToString();
			txtcword02.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord02.ToString();
			txtcword03.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord03.ToString();
			txtcword04.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord04.ToString();
			txtcword05.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord05.ToString();
			txtcword06.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord06.ToString();
			txtcword07.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord07.ToString();
			txtcword08.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord08.ToString();
			txtcword09.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord09.ToString();
			txtcword10.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord10.ToString();
			txtcword11.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord11.ToString();
			txtcword13.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord12MSB.ToString();
			txtcword14.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord13.ToString();
			txtcword15.Text = objSensor.OCAALD391.PressureExtendedMMP.CWord14LSB.ToString();
			txtcword16.Text = objSensor.OCAALD391.PressureExtendedMMP.Cword15DigH4.ToString();
			txtcword17.Text = objSensor.OCAALD391.PressureExtendedMMP.Cword15DigH5.ToString();
			txtcword18.Text = objSensor.OCAALD391.PressureExtendedMMP.Cword15DigH6.ToString();
			txtSensorId.Text = objSensor.OCAALD391.PressureExtendedMMP.SensorID.ToString();
		}
		private void dialToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dialToolStripMenuItem.Checked = !dialToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panDial, dialToolStripMenuItem.Checked);
			base.PanelLocation(panDial, false);
		}
		private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
		}
		private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panRegisterAccess, registerAccessToolStripMenuItem.Checked);
			base.PanelLocation(panRegisterAccess, false);
		}
		private void SelfTestViewMenuItem_Click(object sender, EventArgs e)
		{
			SelfTestViewMenuItem.Checked = !SelfTestViewMenuItem.Checked;
			dockingManager1.SetDockVisibility(panSelfTest, SelfTestViewMenuItem.Checked);
			base.PanelLocation(panSelfTest, false);
		}
		private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panDataExport, dataExportToolStripMenuItem.Checked);
			base.PanelLocation(panDataExport, false);
		}
		/// <summary>
		/// The first time the panel opens without a received sample, register 244 is saved and 39
		/// is written to it. The handler then waits up to 3 s on signalResponse, requests one
		/// sample, waits 500 ms, and restores the saved value. The init flag is cleared whether or
		/// not a sample arrived.
		/// </summary>
		private void calibrationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (m_blInitCalibrationPanelRequired)
			{
				if (!isOneSampleReceived)
				{
					byte b = objSensor.OCAALD391.PressureExtendedMMP[244];
					objSensor.OCAALD391.Write(244, 39);
					signalResponse.Reset();
					signalResponse.WaitOne(3000);
					GetonePressureSample();
					Thread.Sleep(500);
					objSensor.OCAALD391.Write(244, b);
				}
				m_blInitCalibrationPanelRequired = false;
				InitialiseCalibrationPanel();
			}
			calibrationToolStripMenuItem.Checked = !calibrationToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panCalibSeaLevelPressure, calibrationToolStripMenuItem.Checked);
			base.PanelLocation(panCalibSeaLevelPressure, false);
		}
		private void defaultViewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetDefaultViewAlignment();
		}
		/// <summary>
		/// Polls every millisecond until blRunBGWorker is cleared. While streaming, it processes
		/// the count of packets seen at the start of each pass. A null read does not decrement that
		/// count, so the inner loop waits for data or a stop.
		/// </summary>
		private void bgw_DoWork(object sender, DoWorkEventArgs e)
		{
			byte[] array = null;
			int num = 0;
			while (blRunBGWorker)
			{
				Thread.Sleep(1);
				if (blStartButtonClicked)
				{
					num = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
					while (num != 0 && blStartButtonClicked)
					{
						array = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
						if (array != null)
						{
							ProcessStreamingData(array);
							num--;
						}
					}
				}
				else if (!blGetOneSample)
				{
					while (Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp() != 0)
					{
						if (blStartButtonClicked)
						{
							break;
						}
						Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
						Thread.Sleep(100);
					}
				}
				// The flag is cleared after the first read attempt, so at most one packet is
				// processed per single-sample request.
				if (blGetOneSample)
				{
					num = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
					while (num != 0 && blGetOneSample)
					{
						array = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
						if (array != null)
						{
							ProcessSingleReadData(array);
						}
						blGetOneSample = false;
					}
				}
			}
		}
		/// <summary>
		/// Only a packet whose byte 4 is 134 is assigned and marks isOneSampleReceived. The
		/// displays are refreshed in every case, using whatever data the sensor object already
		/// holds.
		/// </summary>
		private void ProcessSingleReadData(byte[] streamingdata)
		{
			if (streamingdata[4] == 134)
			{
				objSensor.StreamManager.AssignStreamingData(streamingdata);
				isOneSampleReceived = true;
			}
			UpdateCurrentValues();
			UpdatCurrentHumidityValues();
			UpdateGeneralSettings();
			UpdatePressurePlotter();
			UpdateTemperaturePlotter();
			UpdateHumidityPlotter();
		}
		/// <summary>
		/// Packets whose byte 4 is 134 update values, plots, dial and export. Those whose byte 4 is
		/// 138 go to the gas plotter and export, and every other packet is ignored.
		/// </summary>
		private void ProcessStreamingData(byte[] streamingdata)
		{
			if (streamingdata[4] == 134)
			{
				if (BME280EnabledinBME680 || BME680Enabled)
				{
					objSensor.StreamManager.AssignStreamingData(streamingdata);
				}
				else
				{
					objGasSensor.StreamManager.AssignStreamingData(streamingdata);
				}
				// blIsUpdateGraphRequired triggers a single extra refresh of all three plotters,
				// then resets itself so later packets skip it.
				if (blIsUpdateGraphRequired)
				{
					blIsUpdateGraphRequired = false;
					UpdateCurrentValues();
					UpdatCurrentHumidityValues();
					UpdatePressurePlotter();
					UpdateTemperaturePlotter();
					UpdateHumidityPlotter();
				}
				UpdateCurrentValues();
				UpdateGeneralSettings();
				UpdatCurrentHumidityValues();
				FeedingPlotter();
				FeedingDial();
				DataExport();
			}
			else if (streamingdata[4] == 138)
			{
				objGasSensor.StreamManager.AssignStreamingData(streamingdata);
				FeedDatatoGasPlotter();
				DataExport();
			}
		}
		/// <summary>
		/// Pressure values are derived only when pressure oversampling is non-zero, and temperature
		/// only when its oversampling is not skipped. In mode 1 the sea-level value uses the
		/// altitude stored by the previous call, because the altitude is recalculated after it.
		/// </summary>
		private void UpdateCurrentValues()
		{
			if ((uint)objSensor.OCAALD391.PressureExtendedMMP.PressureOverSampling != 0u)
			{
				if (Mode == 1)
				{
					currentSeaLevelPressure = GetSeaLevelPressureForSelectedUnit(objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal);
				}
				else
				{
					currentSeaLevelPressure = SeaLevelPressureUnitValue(Convert.ToSingle(referencePressureinhPa));
				}
				currentAltitude = GetAltitudeForSelectedUnit(objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal, referencePressureinhPa);
				currentAbsolutePressure = GetAbsolutePressureForSelcetedUnit(objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal);
			}
			if (objSensor.OCAALD391.PressureExtendedMMP.TemperatureOversampling != CAALD391MMP.OverSampling.SkippedSample)
			{
				currentTemperature = GetTemperatureForSelectedUnit(objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC);
			}
		}
		/// <summary>
		/// All three humidity outputs use the same humidity and temperature reading. They are left
		/// unchanged when humidity oversampling is skipped.
		/// </summary>
		private void UpdatCurrentHumidityValues()
		{
			if (objSensor.OCAALD391.PressureExtendedMMP.HumidityOverSampling != CAALD391MMP.OverSampling.SkippedSample)
			{
				_currentRelativeHumidity = GetRelativeHumidity(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage);
				_currentAbsoluteHumidity = GetAbsoluteHumidity(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC);
				_currentDewPoint = GetDewPoint(objSensor.OCAALD391.PressureExtendedStreaming.HumidityinPercentage, objSensor.OCAALD391.PressureExtendedStreaming.TemperatureinDegC);
			}
		}
		private void btnSoftreset_Click(object sender, EventArgs e)
		{
			ResetSensor();
		}
		private void btnPOReset_Click(object sender, EventArgs e)
		{
			PowerOnReset();
		}
		/// <summary>
		/// Sets sensor mode 1 and reads the same 8 bytes from 247 that streaming uses.
		/// bForceMeasure is set after the read has been issued.
		/// </summary>
		private void btnForceMeasurement_Click(object sender, EventArgs e)
		{
			objSensor.OCAALD391.PressureExtendedMMP.Mode = (CAALD391MMP.SensorMode)1;
			objSensor.OCAALD391.ReadBytes(247, 8);
			bForceMeasure = true;
		}
		/// <summary>
		/// Each reset handler clears its own plotter and rebuilds the window with the same
		/// 10-sample minimum that StartStreaming uses.
		/// </summary>
		private void TemperatureReset_Click(object sender, EventArgs e)
		{
			objTemparaturePlotter.Reset_Click();
			double numberOfSamples = CInterfaceSelection.NumberOfSamples(_pressureSamplingTime, (short)bySeconds);
			if (numberOfSamples < 10.0)
			{
				numberOfSamples = 10.0;
			}
			objTemparaturePlotter.SetXAxisRange(0.0, numberOfSamples);
			UpdateTemperaturePlotter();
		}
		private void PressureReset_Click(object sender, EventArgs e)
		{
			objPressurePlotter.Reset_Click();
			double numberOfSamples = CInterfaceSelection.NumberOfSamples(_pressureSamplingTime, (short)bySeconds);
			if (numberOfSamples < 10.0)
			{
				numberOfSamples = 10.0;
			}
			objPressurePlotter.SetXAxisRange(0.0, numberOfSamples);
			UpdatePressurePlotter();
		}
		private void HumidityReset_Click(object sender, EventArgs e)
		{
			objHumidityPlotter.Reset_Click();
			double numberOfSamples = CInterfaceSelection.NumberOfSamples(_pressureSamplingTime, (short)bySeconds);
			if (numberOfSamples < 10.0)
			{
				numberOfSamples = 10.0;
			}
			objHumidityPlotter.SetXAxisRange(0.0, numberOfSamples);
			UpdateHumidityPlotter();
		}
		/// <summary>
		/// The previous unit is read before AltitudeUnit is overwritten, so the plot unit names are
		/// replaced only when the selection actually changes.
		/// </summary>
		private void cmbAbsoluteAltitude_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte altimeterUnit = (byte)cmbAbsoluteAltitude.SelectedIndex;
			byte altitudeUnit = AltitudeUnit;
			AltitudeUnit = (byte)cmbAbsoluteAltitude.SelectedIndex;
			// In mode 0, a running stream is stopped, paused for 250 ms and restarted so later
			// samples use the new unit. The switch handles only indices 0 and 1.
			if (Mode == 0)
			{
				if (blStartButtonClicked)
				{
					HandleStreamingData(false, false);
					Thread.CurrentThread.Join(250);
					HandleStreamingData(true, false);
				}
				UpdatePressurePlotter();
				UpdateAnalogDial();
				if (altitudeUnit != altimeterUnit)
				{
					objPressurePlotter.UnitNames(_altimeterUnits);
					switch (altimeterUnit)
					{
					case 0:
						objPressurePlotter.SelectedUnit(_altimeterUnits[0]);
						break;
					case 1:
						objPressurePlotter.SelectedUnit(_altimeterUnits[1]);
						break;
					}
				}
			}
			UpdateCurrentValues();
			UpdateGeneralSettings();
			CheckForHeaderExport();
		}
		/// <summary>
		/// Settings handlers call this so a changed configuration is recorded for the export
		/// header. It has an effect only while streaming is running.
		/// </summary>
		private void CheckForHeaderExport()
		{
			if (blStartButtonClicked)
			{
				isHeaderExportNeeded = true;
			}
		}
	}
}
