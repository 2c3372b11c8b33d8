/*
 * Drives the pressure dial and the pressure, temperature, humidity, gas, IAQ and stationary-IAQ
 * plotters of the sensor view, and fills the numeric readouts from the latest readings. The
 * current-value strings (currentAltitude, currentSeaLevelPressure and the rest), Mode,
 * HumidityPlotterMode and the unit fields are shared by all of these. The Update*Plotter methods
 * centre a plotter's Y axis on one converted sample, while FeedingPlotter, FeedingDial and
 * UpdateGeneralSettings push each new sample to the plotters, the dial and the text boxes.
 * UpdateAnalogDial picks the dial face and bounds before it calls FeedingDial, so the clamp there
 * uses the new bounds. The remaining methods set up the plotters, combo boxes and table layout,
 * and read blocks of sensor registers with waits between them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using LorveZo;
using RenviBex;
using VelviRex;
using BaseMasterView;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using BSEC_Wrapper;
using BSTMVDLLInterface;
using PRILAVO;

namespace BME6xy
{
	public partial class BME6xy : BaseSensorView, IMVDLLPlugin
	{
		/// <summary>
		/// Sets the docking-manager label of a panel inside an init and layout bracket, so the
		/// change is applied as one batch. ResumeLayout(false) leaves the pending layout for the
		/// next normal layout pass instead of forcing it now.
		/// </summary>
		private void AssignNameToPanel(Syncfusion.Windows.Forms.Tools.GradientPanel panel, string name)
		{
			((System.ComponentModel.ISupportInitialize)panel).BeginInit();
			((System.Windows.Forms.Control)panel).SuspendLayout();
			dockingManager1.SetDockLabel((System.Windows.Forms.Control)panel, name);
			((System.ComponentModel.ISupportInitialize)panel).EndInit();
			((System.Windows.Forms.Control)panel).ResumeLayout(false);
		}

		/// <summary>
		/// Chooses the dial face and its min and max from Mode and the matching unit field, then
		/// refreshes the needle. Mode 0 uses _listOfDialNames entries 0–1 by AltitudeUnit, Mode 1
		/// uses entries 2–4 by SeaLevelPressureUnit, and Mode 2 uses entries 5–7 by
		/// AbsolutePressureUnit, so the list needs at least eight names. For Mode 1 with unit 1,
		/// the face is entry 3 and the range becomes 650 to 810. Any other Mode leaves the face
		/// unchanged and both bounds at 0.
		/// </summary>
		private void UpdateAnalogDial()
		{
			short maximumDialValue = (short)0;
			short minimumDialValue = (short)0;
			sbyte mode = (sbyte)Mode;
			if (mode == 0)
			{
				GetAltitudeDialMinMaxValue(ref maximumDialValue, ref minimumDialValue);
				if (AltitudeUnit == 0)
				{
					analogDisplay.DialType = _listOfDialNames[0];
				}
				else
				{
					analogDisplay.DialType = _listOfDialNames[1];
				}
			}
			else if (mode == 1)
			{
				GetBarometerDialMinMaxValue(ref maximumDialValue, ref minimumDialValue);
				if (SeaLevelPressureUnit == 0)
				{
					analogDisplay.DialType = _listOfDialNames[2];
				}
				else if (SeaLevelPressureUnit == 1)
				{
					analogDisplay.DialType = _listOfDialNames[3];
				}
				else
				{
					analogDisplay.DialType = _listOfDialNames[4];
				}
			}
			else if (mode == 2)
			{
				GetManometerDialMinMaxValue(ref maximumDialValue, ref minimumDialValue);
				if (AbsolutePressureUnit == 0)
				{
					analogDisplay.DialType = _listOfDialNames[5];
				}
				else if (AbsolutePressureUnit == 1)
				{
					analogDisplay.DialType = _listOfDialNames[6];
				}
				else
				{
					analogDisplay.DialType = _listOfDialNames[7];
				}
			}
			analogDisplay.MaximumValue = 0f;
			analogDisplay.MinimumValue = 0f;
			// The short bounds are widened through int to float. The Get*DialMinMaxValue helpers
			// leave them at 0 when the unit has no case, which gives a 0..0 dial.
			analogDisplay.MaximumValue = (float)(int)maximumDialValue;
			analogDisplay.MinimumValue = (float)(int)minimumDialValue;
			// Called last so that the current reading is clamped against the bounds just written.
			FeedingDial();
		}

		/// <summary>
		/// Fills the absolute-pressure dial bounds from AbsolutePressureUnit: 0 gives 300..1100, 1
		/// gives 225..825 and 2 gives 0..20. Any other unit leaves both ref values as the caller
		/// set them.
		/// </summary>
		private void GetManometerDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
		{
			sbyte absolutePressureUnit = (sbyte)AbsolutePressureUnit;
			if (absolutePressureUnit != 2)
			{
				switch (absolutePressureUnit)
				{
				case 0:
					maximumdialvalue = 1100;
					minimumdialvalue = 300;
					break;
				case 1:
					maximumdialvalue = 825;
					minimumdialvalue = 225;
					break;
				}
			}
			else
			{
				maximumdialvalue = 20;
				minimumdialvalue = 0;
			}
		}

		/// <summary>
		/// Follows the same pattern for sea-level pressure: unit 0 gives 920..1080, 1 gives
		/// 650..810 and 2 gives 0..20. Any other unit leaves the caller's values.
		/// </summary>
		private void GetBarometerDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
		{
			sbyte seaLevelPressureUnit = (sbyte)SeaLevelPressureUnit;
			if (seaLevelPressureUnit != 2)
			{
				switch (seaLevelPressureUnit)
				{
				case 0:
					maximumdialvalue = 1080;
					minimumdialvalue = 920;
					break;
				case 1:
					maximumdialvalue = 810;
					minimumdialvalue = 650;
					break;
				}
			}
			else
			{
				maximumdialvalue = 20;
				minimumdialvalue = 0;
			}
		}

		/// <summary>
		/// Altitude bounds are -5..9 for unit 0 and -5..40 for unit 1. These match FeedingDial,
		/// which divides altitude by 100 or 1000 for those units. Any other unit leaves the inputs
		/// untouched.
		/// </summary>
		private void GetAltitudeDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
		{
			switch (AltitudeUnit)
			{
			case 0:
				maximumdialvalue = 9;
				minimumdialvalue = -5;
				break;
			case 1:
				maximumdialvalue = 40;
				minimumdialvalue = -5;
				break;
			}
		}

		/// <summary>
		/// Centres the pressure plotter's Y axis on one sample converted to the unit of the active
		/// Mode: altitude, sea-level pressure or absolute pressure. In BSEC mode the value comes
		/// from objDataBuffer's sensor object, and a null buffer yields 0, which skips the rescale.
		/// Outside BSEC mode, Modes 0 and 1 convert the stored current strings, and only Mode 2
		/// reads sensData.Pressure.
		/// </summary>
		private void UpdatePressurePlotter(Bme69xDataPB sensData, SensorDatabuffer objDataBuffer = null)
		{
			float scaleValue = 0f;
			switch (Mode)
			{
			case 0:
				scaleValue = Convert.ToSingle(_bsecMode ? ((objDataBuffer != null) ? objDataBuffer.objSensor.ObjBAPE680.GasStreaming.AltitudeUnitValue(Convert.ToDouble(currentAltitude), AltitudeUnit) : 0.0) : objSensor.ObjBAPE680.GasStreaming.AltitudeUnitValue(Convert.ToDouble(currentAltitude), AltitudeUnit));
				break;
			case 1:
				scaleValue = Convert.ToSingle(_bsecMode ? ((objDataBuffer != null) ? objDataBuffer.objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue((double)Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit) : 0.0) : objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue((double)Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit));
				break;
			case 2:
				// In BSEC mode the absolute pressure is taken from the buffer's PressureinPascal
				// rather than from sensData, so sensData is only read here outside BSEC mode.
				scaleValue = Convert.ToSingle(_bsecMode ? ((objDataBuffer != null) ? objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(objDataBuffer.objSensor.ObjBAPE680.GasStreaming.PressureinPascal, AbsolutePressureUnit) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(sensData.Pressure, AbsolutePressureUnit));
				break;
			}
			// Zero means there is no usable sample, for example a null buffer in BSEC mode or any
			// Mode outside 0–2. The axis then keeps its range and only a trace line is written.
			if ((double)scaleValue != 0.0)
			{
				// The (int) cast truncates toward zero. With a sample of 1013.7 and division 10,
				// scaleMin is 1003 and span is 20; a sample of -3.7 becomes -3 before the offset.
				// scaleMin and span are shared fields that every Update*Plotter call overwrites.
				scaleMin = (int)scaleValue - division;
				span = division * 2;
				objPressurePlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
				objPressurePlotter.ResetPlotter(true);
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Centres the temperature plotter on one sample converted to TemperatureUnit. In BSEC mode
		/// it uses the buffer's compensated temperature, and a null buffer gives 0, which skips the
		/// rescale.
		/// </summary>
		private void UpdateTemperaturePlotter(Bme69xDataPB sensData, SensorDatabuffer objDataBuffer = null)
		{
			float scaleValue = 0f;
			scaleValue = Convert.ToSingle(_bsecMode ? ((objDataBuffer != null) ? objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit((double)objDataBuffer._compesatedTemperatureValue, TemperatureUnit) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(sensData.Temperature, TemperatureUnit));
			if ((double)scaleValue != 0.0)
			{
				scaleMin = (int)scaleValue - division;
				span = division * 2;
				objTemparaturePlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
				objTemparaturePlotter.ResetPlotter(true);
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Centres the humidity plotter on relative humidity, absolute humidity or dew point,
		/// chosen by HumidityPlotterMode 0, 1 or 2. In BSEC mode, relative humidity uses the
		/// buffer's compensated value, while the other two use its raw humidity and temperature
		/// fields. A null buffer gives 0 and skips the rescale.
		/// </summary>
		private void UpdateHumidityPlotter(Bme69xDataPB sensData, SensorDatabuffer dataobject = null)
		{
			float scaleValue = 0f;
			switch (HumidityPlotterMode)
			{
			case 0:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity((double)dataobject._compesatedHumidityValue) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(sensData.Humidity));
				break;
			case 1:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity((double)dataobject._humdityValue, (double)dataobject._temperatureValue) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(sensData.Humidity, sensData.Temperature));
				break;
			case 2:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetDewPoint((double)dataobject._humdityValue, (double)dataobject._temperatureValue) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetDewPoint(sensData.Humidity, sensData.Temperature));
				break;
			}
			if ((double)scaleValue != 0.0)
			{
				// NaN compares unequal to 0, so it passes the first test. This check keeps NaN out
				// of the int cast, whose result is unspecified in C#; the axis stays as it was and
				// no trace line is written.
				if (!double.IsNaN((double)scaleValue))
				{
					scaleMin = (int)scaleValue - division;
					span = division * 2;
					objHumidityPlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
					objHumidityPlotter.ResetPlotter(true);
				}
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Pressure autoscale for the 68x data type. Unlike UpdatePressurePlotter, it takes no
		/// buffer and ignores _bsecMode, always converting through objSensor.
		/// </summary>
		private void UpdatePressurePlotterBme68x(Bme68xDataPB sensData)
		{
			float scaleValue = 0f;
			switch (Mode)
			{
			case 0:
				scaleValue = Convert.ToSingle(objSensor.ObjBAPE680.GasStreaming.AltitudeUnitValue(Convert.ToDouble(currentAltitude), AltitudeUnit));
				break;
			case 1:
				scaleValue = Convert.ToSingle(objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue((double)Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit));
				break;
			case 2:
				scaleValue = Convert.ToSingle(objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(sensData.Pressure, AbsolutePressureUnit));
				break;
			}
			if ((double)scaleValue != 0.0)
			{
				scaleMin = (int)scaleValue - division;
				span = division * 2;
				objPressurePlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
				objPressurePlotter.ResetPlotter(true);
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Same as UpdateTemperaturePlotter but for the 68x data type. A null buffer in BSEC mode
		/// still gives 0 and no rescale.
		/// </summary>
		private void UpdateTemperaturePlotterBme68x(Bme68xDataPB sensData, SensorDatabuffer objDataBuffer = null)
		{
			float scaleValue = 0f;
			scaleValue = Convert.ToSingle(_bsecMode ? ((objDataBuffer != null) ? objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit((double)objDataBuffer._compesatedTemperatureValue, TemperatureUnit) : 0.0) : objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(sensData.Temperature, TemperatureUnit));
			if ((double)scaleValue != 0.0)
			{
				scaleMin = (int)scaleValue - division;
				span = division * 2;
				objTemparaturePlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
				objTemparaturePlotter.ResetPlotter(true);
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Humidity autoscale for the 68x data type. Unlike UpdateHumidityPlotter, a null buffer in
		/// BSEC mode falls back to sensData through objSensor instead of yielding 0, so the axis is
		/// still rescaled.
		/// </summary>
		private void UpdateHumidityPlotterBme68x(Bme68xDataPB sensData, SensorDatabuffer dataobject = null)
		{
			float scaleValue = 0f;
			switch (HumidityPlotterMode)
			{
			case 0:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity((double)dataobject._compesatedHumidityValue) : objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(sensData.Humidity)) : objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(sensData.Humidity));
				break;
			case 1:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity((double)dataobject._humdityValue, (double)dataobject._temperatureValue) : objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(sensData.Humidity, sensData.Temperature)) : objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(sensData.Humidity, sensData.Temperature));
				break;
			case 2:
				scaleValue = Convert.ToSingle(_bsecMode ? ((dataobject != null) ? dataobject.objSensor.ObjBAPE680.GasStreaming.GetDewPoint((double)dataobject._humdityValue, (double)dataobject._temperatureValue) : objSensor.ObjBAPE680.GasStreaming.GetDewPoint(sensData.Humidity, sensData.Temperature)) : objSensor.ObjBAPE680.GasStreaming.GetDewPoint(sensData.Humidity, sensData.Temperature));
				break;
			}
			if ((double)scaleValue != 0.0)
			{
				if (!double.IsNaN((double)scaleValue))
				{
					scaleMin = (int)scaleValue - division;
					span = division * 2;
					objHumidityPlotter.SetYAxisRange((double)scaleMin, (double)span, 1);
					objHumidityPlotter.ResetPlotter(true);
				}
			}
			else
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Value zero during intial scaling");
			}
		}

		/// <summary>
		/// Resets the pressure plotter to a fixed 0 to 1000 Y range and a time-formatted X axis
		/// starting now. It then colours the axis named by the first checked mode menu item with
		/// colour index 0; if no item is checked, no axis colour is set. The X span constant is
		/// shared with the temperature, humidity and IAQ plotters.
		/// </summary>
		private void PressurePlotterLoadSettings()
		{
			objPressurePlotter.SetYAxisRange(0.0, 1000.0, 1);
			objPressurePlotter.SetXAxisRange(DateTime.Now.ToOADate(), 5.792824231320991E-05);
			objPressurePlotter.EnableXAxistoTimeFormat = true;
			objPressurePlotter.ResetPlotter(true);
			foreach (Syncfusion.Windows.Forms.Tools.XPMenus.BarItem item in objPressurePlotter.Plottermode.Items)
			{
				if (item.Checked)
				{
					objPressurePlotter.AxisColor(item.Text, 0);
					break;
				}
			}
		}

		/// <summary>
		/// Names the temperature plotter's axes from _temparatureAxis, which must have at least one
		/// entry, and starts the plotter at 0 to 40 with colour index 1.
		/// </summary>
		private void TemperaturePlotterLoadSettings()
		{
			objTemparaturePlotter.AxesNames(_temparatureAxis);
			objTemparaturePlotter.AxisColor(_temparatureAxis[0], 1);
			objTemparaturePlotter.SetYAxisRange(0.0, 40.0, 1);
			objTemparaturePlotter.EnableXAxistoTimeFormat = true;
			objTemparaturePlotter.SetXAxisRange(DateTime.Now.ToOADate(), 5.792824231320991E-05);
			objTemparaturePlotter.ResetPlotter(true);
		}

		/// <summary>
		/// Starts the humidity plotter at 0 to 100 with colour index 2 on the first _humidityAxis
		/// entry. Unlike the temperature setup, it does not set axis names here.
		/// </summary>
		private void HumidityPlotterLoadSettings()
		{
			objHumidityPlotter.AxisColor(_humidityAxis[0], 2);
			objHumidityPlotter.SetYAxisRange(0.0, 100.0, 1);
			objHumidityPlotter.EnableXAxistoTimeFormat = true;
			objHumidityPlotter.SetXAxisRange(DateTime.Now.ToOADate(), 5.792824231320991E-05);
			objHumidityPlotter.ResetPlotter(true);
		}

		/// <summary>
		/// Configures the IAQ plotter with tooltips, hidden unit and axis menus, a 0 to 500 range
		/// and a single freshly created axis. The Reset click handler is added with +=, so each
		/// call attaches ResetIAQ_Click once more.
		/// </summary>
		private void IAQPlotterSettings()
		{
			objIAQPlotter.ResetBarITemtoolTip = "Resets the IAQ plotter to its initial configuration";
			objIAQPlotter.ColorBarITemtoolTip = "To configure the color of IAQ data";
			objIAQPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the IAQ data to control the speed of plotting";
			objIAQPlotter.UnitsBarItemVisibility = false;
			objIAQPlotter.AxisBarItemVisibility = false;
			objIAQPlotter.EnableXAxistoTimeFormat = true;
			objIAQPlotter.SetXAxisRange(DateTime.Now.ToOADate(), 5.792824231320991E-05);
			_iaqAxis = new List<string>();
			_iaqAxis.Add("Indoor Air Quality");
			objIAQPlotter.AxesNames(_iaqAxis);
			objIAQPlotter.AxisColor(_iaqAxis[0], 3);
			objIAQPlotter.Reset.Click += new EventHandler(ResetIAQ_Click);
			objIAQPlotter.SetYAxisRange(0.0, 500.0, 1);
			objIAQPlotter.ResetPlotter(true);
		}

		/// <summary>
		/// Applies the same setup to the stationary-IAQ plotter. Its X span comes from
		/// _spanDuration instead of the shared constant, and its axis list is _unscaledAxis,
		/// coloured with index 1. Each call also attaches ResetHiddenBSECPlotter_Click again and
		/// relabels its docking panel through AssignNameToPanel.
		/// </summary>
		private void HiddenBSECValuesPlotterSettings()
		{
			objHiddenBSECValuesPlotter.ResetBarITemtoolTip = "Resets the stationary IAQ plotter to its initial configuration";
			objHiddenBSECValuesPlotter.ColorBarITemtoolTip = "To configure the color of stationary IAQ data";
			objHiddenBSECValuesPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the stationary IAQ data to control the speed of plotting";
			objHiddenBSECValuesPlotter.UnitsBarItemVisibility = false;
			objHiddenBSECValuesPlotter.AxisBarItemVisibility = false;
			objHiddenBSECValuesPlotter.Reset.Click += new EventHandler(ResetHiddenBSECPlotter_Click);
			AssignNameToPanel(panBSECHiddenOutputPlotter, "Additional BSEC outputs - Stationary IAQ");
			objHiddenBSECValuesPlotter.SetYAxisRange(0.0, 500.0, 1);
			objHiddenBSECValuesPlotter.EnableXAxistoTimeFormat = true;
			objHiddenBSECValuesPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
			objHiddenBSECValuesPlotter.AxesNames(_unscaledAxis);
			objHiddenBSECValuesPlotter.AxisColor(_unscaledAxis[0], 1);
			objHiddenBSECValuesPlotter.ResetPlotter(true);
		}

		private void FeedingPlotter()
		{
			if (pressureOsrs != 0)
			{
				if (Mode == 0)
				{
					objPressurePlotter.AddDataToChannels(new double[1] { Convert.ToDouble(currentAltitude) });
				}
				else if (Mode == 1)
				{
					objPressurePlotter.AddDataToChannels(new double[1] { Convert.ToDouble(currentSeaLevelPressure) });
				}
				else
				{
					objPressurePlotter.AddDataToChannels(new double[1] { Convert.ToDouble(currentAbsolutePressure) });
				}
			}
			if (temperatureOsrs != 0)
			{
				objTemparaturePlotter.AddDataToChannels(new double[1] { Convert.ToDouble(currentTemperature) });
			}
			if (HumidityOsrs != 0)
			{
				if (HumidityPlotterMode == 0)
				{
					objHumidityPlotter.AddDataToChannels(new double[1] { Convert.ToDouble(_currentRelativeHumidity) });
				}
				else if (HumidityPlotterMode == 1)
				{
					objHumidityPlotter.AddDataToChannels(new double[1] { Convert.ToDouble(_currentAbsoluteHumidity) });
				}
				else
				{
					objHumidityPlotter.AddDataToChannels(new double[1] { Convert.ToDouble(_currentDewPoint) });
				}
			}
			// Gas is plotted only when the reading is valid and stable and the run-gas box is
			// checked. It goes on channel channelIndex in kilo-ohms, so "52000" becomes 52.
			if (gasValid && gasStability && chkRunGasRl.Checked)
			{
				objGasPlotter.AddDataToChannel(channelIndex, double.Parse(currentGasResistanceinOhms) / 1000.0);
			}
		}

		/// <summary>
		/// Scales the current reading for the dial. Altitude is divided by 100 for AltitudeUnit 0
		/// and by 1000 otherwise, so 250 becomes 2.5 on the -5..9 face; pressures are shown
		/// unscaled. Out-of-range values pin the needle to the nearest bound.
		/// </summary>
		private void FeedingDial()
		{
			float dialValue = 0f;
			if (Mode == 0)
			{
				if (AltitudeUnit == 0)
				{
					dialValue = (float)Convert.ToDouble(currentAltitude) / 100f;
				}
				else
				{
					dialValue = (float)Convert.ToDouble(currentAltitude) / 1000f;
				}
			}
			else if (Mode == 1)
			{
				dialValue = (float)Convert.ToDouble(currentSeaLevelPressure);
			}
			else
			{
				dialValue = (float)Convert.ToDouble(currentAbsolutePressure);
			}
			// The tests are strict, so a value exactly equal to a bound, or NaN, matches no branch
			// and the needle keeps its previous position.
			if (dialValue < analogDisplay.MaximumValue && dialValue > analogDisplay.MinimumValue)
			{
				analogDisplay.CurrentValue = dialValue;
			}
			else if (dialValue > analogDisplay.MaximumValue)
			{
				analogDisplay.CurrentValue = analogDisplay.MaximumValue;
			}
			else if (dialValue < analogDisplay.MinimumValue)
			{
				analogDisplay.CurrentValue = analogDisplay.MinimumValue;
			}
		}

		/// <summary>
		/// Copies the current strings into the readout text boxes.
		/// </summary>
		private void UpdateGeneralSettings()
		{
			// Called from the streaming worker: the text boxes are set on the form's thread, as UpdateTextBox does.
			if (InvokeRequired)
			{
				// BeginInvoke queues this same method on the form's thread and returns at once.
				// The return stops the calling thread from touching the controls itself.
				BeginInvoke((MethodInvoker)UpdateGeneralSettings);
				return;
			}
			// In Mode 2 the altitude and sea-level readouts show "---" instead of stale values.
			if (Mode == 2)
			{
				txtAbsoluteAltitude.Text = "---";
				txtSeaLevelPressure.Text = "---";
			}
			else
			{
				txtAbsoluteAltitude.Text = currentAltitude;
				txtSeaLevelPressure.Text = currentSeaLevelPressure;
			}
			txtAbsolutePressure.Text = currentAbsolutePressure;
			txtHumidity.Text = _currentRelativeHumidity;
			txtAbsoluteTemperature.Text = currentTemperature;
			// A valid, stable gas reading shows the parsed string in kilo-ohms. Otherwise, with
			// measurement-mode index 1 and a valid reading, the box shows the raw GasResistance of
			// the 69x or 68x global data, chosen by CBoard.SensorName. If neither condition holds,
			// the box keeps its old text.
			if (gasValid && gasStability)
			{
				txtGasResistenceKohms.Text = Convert.ToString(double.Parse(currentGasResistanceinOhms) / 1000.0);
			}
			else if (cmbMeasurementMode.SelectedIndex == 1 && gasValid)
			{
				if (CBoard.SensorName == "BME690")
				{
					txtGasResistenceKohms.Text = Convert.ToString((double)globalData69x.GasResistance / 1000.0);
				}
				else
				{
					txtGasResistenceKohms.Text = Convert.ToString((double)globalData68x.GasResistance / 1000.0);
				}
			}
		}

		/// <summary>
		/// Puts the plotter menus and combo boxes into their start state. Mode and
		/// HumidityPlotterMode index the plotters' mode menus, so they must be valid item indexes;
		/// each checked item is followed by the matching *ModeIndex call. The unit combos follow
		/// the stored unit fields, and the sensor-setting combos and reference altitude start at
		/// index 0.
		/// </summary>
		private void InitialComboBoxSettings()
		{
			objPressurePlotter.Plottermode.Items[(int)Mode].Checked = true;
			PressurePlotterModeIndex();
			objHumidityPlotter.Plottermode.Items[(int)HumidityPlotterMode].Checked = true;
			HumidityPlotterModeIndex();
			cmbAbsoluteAltitude.SelectedIndex = AltitudeUnit;
			cmbAbsolutePressure.SelectedIndex = AbsolutePressureUnit;
			cmbSeaLevelPressure.SelectedIndex = SeaLevelPressureUnit;
			cmbAbsoluteTemperature.SelectedIndex = TemperatureUnit;
			userControlCalibration.cmbReferenceAltitude.SelectedIndex = 0;
			userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex = SeaLevelPressureUnit;
			cmbOversamplingPressure.SelectedIndex = 0;
			cmbOverSamplingTemperature.SelectedIndex = 0;
			cmbOversamplingHumidity.SelectedIndex = 0;
			cmbMeasurementMode.SelectedIndex = 0;
			cmbOversamplingHumidity.SelectedIndex = 0;
			cmbIIRFilterSetting.SelectedIndex = 0;
			cmbODR.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads register blocks from the sensor with waits in between, blocking the calling thread
		/// throughout. Thread.CurrentThread.Join(ms) on the running thread cannot finish early, so
		/// it acts as a pause of that length. Over SPI, five WaitOne timeouts of 2000 ms plus
		/// pauses of 1000 ms and 2×2000 ms add up to about 15 seconds at most. The other interface
		/// pauses about 1.4 seconds in total.
		/// </summary>
		private void ReadTrimRegisters()
		{
			objSensor.ObjBAPE680.Read(byte.MinValue);
			Thread.CurrentThread.Join(1000);
			if (objSensor.SensorInterface == GarmeZo.ESensorInterface.SPI)
			{
				// The event is reset before the first read, so a signal left from earlier cannot
				// satisfy the first wait.
				_trimResetevent.Reset();
				objSensor.ObjBAPE680.Read(115);
				_trimResetevent.WaitOne(2000);
				// The SPI path switches BAPE680MMP.MemPage off before the block reads and back on
				// afterwards, with waits around each switch. Its block offsets differ from those
				// of the other interface.
				objSensor.ObjBAPE680.BAPE680MMP.MemPage = false;
				_trimResetevent.WaitOne(2000);
				objSensor.ObjBAPE680.ReadBytes(3, 4);
				Thread.CurrentThread.Join(2000);
				objSensor.ObjBAPE680.ReadBytes(10, 25);
				_trimResetevent.WaitOne(2000);
				objSensor.ObjBAPE680.ReadBytes(97, 16);
				_trimResetevent.WaitOne(2000);
				objSensor.ObjBAPE680.Read(115);
				Thread.CurrentThread.Join(2000);
				objSensor.ObjBAPE680.BAPE680MMP.MemPage = true;
				_trimResetevent.WaitOne(2000);
				objSensor.ObjBAPE680.Read(115);
				objSensor.ObjBAPE680.ReadBytes(0, 8);
			}
			else
			{
				objSensor.ObjBAPE680.ReadBytes(131, 4);
				objSensor.ObjBAPE680.ReadBytes(138, 25);
				Thread.CurrentThread.Join(200);
				objSensor.ObjBAPE680.ReadBytes(225, 16);
				Thread.CurrentThread.Join(200);
			}
			// Runs after either branch, so both interfaces finish with the same write and read.
			objSensor.ObjBAPE680.Write(115, 17);
			objSensor.ObjBAPE680.ReadBytes(0, 8);
		}

		/// <summary>
		/// Places the settings and readout controls into their TableLayoutPanel cells;
		/// Controls.Add(control, column, row) takes the column first. In tlbPressureReadings each
		/// row holds a label, a value box and a unit combo or label in columns 0, 1 and 2. Rows 0–5
		/// are altitude, sea-level pressure, absolute pressure, temperature, humidity and gas.
		/// </summary>
		private void GeneralSettingsAlignment()
		{
			tlbSensorSettings.Controls.Add((Control)(object)lblOverSamplingHumidity, 0, 0);
			tlbSensorSettings.Controls.Add((Control)(object)cmbOversamplingHumidity, 1, 0);
			tlbSensorSettings.Controls.Add((Control)(object)lblOverSamplingPressure, 0, 1);
			tlbSensorSettings.Controls.Add((Control)(object)cmbOversamplingPressure, 1, 1);
			tlbSensorSettings.Controls.Add((Control)(object)lblOverSamplingTemperature, 0, 2);
			tlbSensorSettings.Controls.Add((Control)(object)cmbOverSamplingTemperature, 1, 2);
			tlbSensorSettings.Controls.Add((Control)(object)lblPowerMode, 0, 3);
			tlbSensorSettings.Controls.Add((Control)(object)cmbMeasurementMode, 1, 3);
			tlbSensorSettings.Controls.Add((Control)(object)lblRunGasrl, 0, 4);
			tlbSensorSettings.Controls.Add((Control)(object)chkRunGasRl, 1, 4);
			tlbCommonSettings.Controls.Add((Control)(object)lblWakeUp, 0, 0);
			tlbCommonSettings.Controls.Add((Control)(object)cmbODR, 1, 0);
			tlbCommonSettings.Controls.Add((Control)(object)lblIIRFilterCoefficient, 0, 1);
			tlbCommonSettings.Controls.Add((Control)(object)cmbIIRFilterSetting, 1, 1);
			tlbCommonSettings.Controls.Add((Control)(object)lblGasWaitSharedTime, 0, 2);
			tlbCommonSettings.Controls.Add((Control)(object)panWakeupPeriod, 1, 2);
			tlbBSECSamplingMode.Controls.Add((Control)(object)lblBsecSamplingMode, 0, 0);
			tlbBSECSamplingMode.Controls.Add((Control)(object)cmbSamplingMode, 1, 0);
			tlbBSECSamplingMode.Controls.Add((Control)(object)btnBSECTriggerMeasurement, 2, 1);
			tlbPressureReadings.Controls.Add((Control)(object)lblGasResistence, 0, 5);
			tlbPressureReadings.Controls.Add((Control)(object)txtGasResistenceKohms, 1, 5);
			tlbPressureReadings.Controls.Add((Control)(object)lblGasResistanceUnits, 2, 5);
			tlbPressureReadings.Controls.Add((Control)(object)txtAbsoluteAltitude, 1, 0);
			tlbPressureReadings.Controls.Add((Control)(object)cmbAbsoluteAltitude, 2, 0);
			tlbPressureReadings.Controls.Add((Control)(object)lblAbsoluteAltitude, 0, 0);
			tlbPressureReadings.Controls.Add((Control)(object)lblAbsoluteTemperature, 0, 3);
			tlbPressureReadings.Controls.Add((Control)(object)txtAbsoluteTemperature, 1, 3);
			tlbPressureReadings.Controls.Add((Control)(object)cmbAbsoluteTemperature, 2, 3);
			tlbPressureReadings.Controls.Add((Control)(object)lblHumidity, 0, 4);
			tlbPressureReadings.Controls.Add((Control)(object)txtHumidity, 1, 4);
			tlbPressureReadings.Controls.Add((Control)(object)lblHumidityUnits, 2, 4);
			tlbPressureReadings.Controls.Add((Control)(object)cmbSeaLevelPressure, 2, 1);
			tlbPressureReadings.Controls.Add((Control)(object)txtSeaLevelPressure, 1, 1);
			tlbPressureReadings.Controls.Add((Control)(object)lblSeaLevelPressure, 0, 1);
			tlbPressureReadings.Controls.Add((Control)(object)cmbAbsolutePressure, 2, 2);
			tlbPressureReadings.Controls.Add((Control)(object)txtAbsolutePressure, 1, 2);
			tlbPressureReadings.Controls.Add((Control)(object)lblAbsolutePressure, 0, 2);
			// Nests the BSEC sampling-mode table and the readings table side by side in row 0 of
			// tlbMeasurementsettings.
			tlbMeasurementsettings.Controls.Add((Control)(object)tlbBSECSamplingMode, 0, 0);
			tlbMeasurementsettings.Controls.Add((Control)(object)tlbPressureReadings, 1, 0);
		}
	}
}
