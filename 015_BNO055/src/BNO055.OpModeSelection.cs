/*
 * Routes streamed sensor values to the third plotter, keeps the orientation text boxes and
 * calibration pictures current, and reacts to power-mode and virtual-sensor combo box changes.
 * Each of the three op-mode handlers follows the same path. It rebuilds the unit list from
 * _dictOpModesAndUnits, relabels the docked panel and rebuilds the plot channels. It then aligns
 * the unit combo box with the unit configured on the sensor and resets the plotter. Only while
 * _start is set does it also resize the x-axis and ring buffer. The ComboboxUpdate variants repeat
 * that path without the x-axis step, and _unitChanged is held false while a unit combo box is
 * being repopulated.
 */
namespace BNO055
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using System;
	using BaseMasterView;
	using BSTMVDLLInterface;
	using Syncfusion.Windows.Forms;
	using Iocomp.Classes;

	public partial class BNO055 : BaseSensorView, IMVDLLPlugin
	{

		/// <summary>
		/// Adds one sample of the quantity named by operationMode3 to the third plotter: the axis
		/// values in order, then HWInt as the last channel. A sample whose components are all
		/// exactly zero is dropped; for example, heading 0, pitch 0 and roll 0 add nothing. A name
		/// that matches no case adds nothing either.
		/// </summary>
		private void SendDataToPlotter3(string operationMode3)
		{
			switch (operationMode3)
			{
				case "Quaternion":
					{
						// Quaternion samples carry five channels (W, X, Y, Z, HWInt); every other
						// case here carries four.
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt });

						break;
					}
				case "Euler":
					{
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt });

						break;
					}
				case "Linear Accel":
					{
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.LinearAccelZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt});

						break;
					}
				case "Gravity Vector":
					{
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorXValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorYValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.GravityVectorZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt });

						break;
					}
				case "Accelerometer":
					{
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt});

						break;
					}
				case "Magnetometer":
					{
						if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue == 0)
							return;
						_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt });

						break;
					}
				case "Gyroscope":
					{
						// When _selectedMode equals _preferredOpModes[2], gyro readings are
						// plotted even when all three are zero; in any other mode an all-zero gyro
						// sample is skipped like the other sensors.
						if (_selectedMode == _preferredOpModes[2])
							_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt});
						else if (_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue == 0)
							return;
						else
							_objPlotter3.AddDataToChannels(new double[] { _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.XValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.YValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro.ZValue, _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.HWInt });

						break;
					}
			}
		}
		/// <summary>
		/// With disabled true, closes the compass window if one exists and the external process if
		/// it is still alive, then greys out both menu entries. With false, the compass entry is
		/// enabled and the external-process entry follows _sharkExists.
		/// </summary>
		private void DisableCompass(bool disabled)
		{
			if (disabled)
			{
				if (_objCompass != null)
					_objCompass.Close();

				// Close is only called on a process that reports Alive.
				if (_extProcess != null && _extProcess.Alive)
					_extProcess.Close();

				compassToolstripMenuItem.Enabled = false;
				externalProcessToolStripMenuItem.Enabled = false;
			}
			else
			{
				compassToolstripMenuItem.Enabled = true;
				externalProcessToolStripMenuItem.Enabled = _sharkExists;
			}
		}

		/// <summary>
		/// Blanks the three orientation boxes and passes -1 for all four calibration states. Since
		/// -1 is outside 0..3, GetImage shows CalibrationStatusImage0 in every status picture.
		/// </summary>
		private void ClearFusionDataInUI()
		{
			txtPitch.Text = string.Empty;
			txtRoll.Text = string.Empty;
			txtHeading.Text = string.Empty;
			UpdateCalibrationInUI(calibAccel: -1, calibMag: -1, calibGyro: -1, calibSystem: -1);
		}

		private void UpdateOrientationData()
		{
			// The "0.#" format keeps at most one decimal, so 12.34 shows as "12.3" and 5.0 shows
			// as "5".
			txtPitch.Text = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue.ToString("0.#");
			txtRoll.Text = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue.ToString("0.#");
			txtHeading.Text = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue.ToString("0.#");
		}

		/// <summary>
		/// Reads the four calibration states from the streaming object and hands them to
		/// UpdateCalibrationInUI, which only repaints the ones that changed.
		/// </summary>
		private void UpdateCalibrationStatus()
		{
			UpdateCalibrationInUI(calibAccel: _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.AccelCalibrationStatus, calibMag: _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.MagCalibrationStatus, calibGyro: _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.GyroCalibrationStatus, calibSystem: _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.SystemCalibrationStatus);
		}
		/// <summary>
		/// Each status is compared with its cached field, and the picture image is reassigned only
		/// on a change. Repeated identical statuses from the stream therefore leave the pictures
		/// untouched, and the cache always holds the value last shown.
		/// </summary>
		private void UpdateCalibrationInUI(int calibAccel, int calibMag, int calibGyro, int calibSystem)
		{
			if (_accelCalibStatus != calibAccel)
			{
				_accelCalibStatus = calibAccel;
				pictureBoxBNOAccelerometerSelfTest.Image = GetImage(_accelCalibStatus);
			}
			if (_magCalibStatus != calibMag)
			{
				_magCalibStatus = calibMag;
				pictureBoxMagnetometerCalibrationStatus.Image = GetImage(_magCalibStatus);
			}
			if (_gyroCalibStatus != calibGyro)
			{
				_gyroCalibStatus = calibGyro;
				// calibGyro equals _gyroCalibStatus at this point, so the result matches the other
				// three branches.
				pictureBoxGyroscopeCalibrationStatus.Image = GetImage(calibGyro);
			}
			if (_systemCalibStatus != calibSystem)
			{
				_systemCalibStatus = calibSystem;
				pictureBoxSystemCalibrationStatus.Image = GetImage(_systemCalibStatus);
			}
		}

		/// <summary>
		/// Maps status 0..3 to CalibrationStatusImage1..4; any other value, such as the -1 from
		/// ClearFusionDataInUI, gives CalibrationStatusImage0. The null start value is always
		/// replaced by one of the switch branches.
		/// </summary>
		private Bitmap GetImage(int value)
		{
			Bitmap res = null; // default
			switch (value)
			{
				case 0:
					res = Properties.Resources.CalibrationStatusImage1;
					break;
				case 1:
					res = Properties.Resources.CalibrationStatusImage2;
					break;
				case 2:
					res = Properties.Resources.CalibrationStatusImage3;
					break;
				case 3:
					res = Properties.Resources.CalibrationStatusImage4;
					break;
				default:
					res = Properties.Resources.CalibrationStatusImage0;
					break;
			}

			return res;
		}

		/// <summary>
		/// Sets _fusionModeSamplingTime for the named fusion mode: 10 for IMUPlus, NDoF_FMC_Off and
		/// NDoF, 50 for Compass and 20 for M4G. Any other name leaves the previous value in place.
		/// The op-mode handlers divide time spans by this value through NumberOfSamples.
		/// </summary>
		private void GetFusionModeSamplingTime(string fusionOpMode)
		{
			switch (fusionOpMode)
			{
				case "IMUPlus":
				case "NDoF_FMC_Off":
				case "NDoF":
					_fusionModeSamplingTime = 10;
					break;
				case "Compass":
					_fusionModeSamplingTime = 50;
					break;
				case "M4G":
					_fusionModeSamplingTime = 20;
					break;
			}
		}

		/// <summary>
		/// The combo box index is taken as a PowerModes value, and the matching code 0, 1 or 2 is
		/// written to the sensor only when _transmit is set. The Config and Register images are
		/// read back and the export window is updated whether or not anything was written.
		/// </summary>
		private void CmbPowerMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte pmode = (byte)cmbPowerMode.SelectedIndex;
			switch ((PowerModes)pmode)
			{
				case PowerModes.Normal:
					{
						if (_transmit)
							_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PowerMode = 0;

						break;
					}
				case PowerModes.LowPower:
					{
						if (_transmit)
							_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PowerMode = 1;

						break;
					}
				case PowerModes.Suspend:
					{
						if (_transmit)
							_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PowerMode = 2;

						break;
					}
			}
			// Join on the current thread with a timeout blocks that thread for about 100 ms. The
			// same pause separates the Config read from the Register read below.
			System.Threading.Thread.CurrentThread.Join(100);

			_objSensor.ObjBnoAsic.ReadImage((byte)ImageId.Config);

			System.Threading.Thread.CurrentThread.Join(100);

			_objSensor.ObjBnoAsic.ReadImage(((byte)ImageId.Register));

			// The export window is touched only if it exists and is not disposed. Its power-mode
			// text is refreshed and HeaderExportedRequired is set so that a header is flagged as
			// needed.
			if (_objDataExport != null)
			{
				if (!_objDataExport.IsDisposed)
				{
					_objDataExport.PowerMode = cmbPowerMode.SelectedItem.ToString();
					_objDataExport.HeaderExportedRequired = true;
				}
			}
		}
		/// <summary>
		/// Applies only when the interrupt check box is unchecked. It hides Y-Axis 1 and the last
		/// channel, which is index 3 with 4 channels or index 4 with 5. It then sets the
		/// DockPercentStart of Y-Axis 0 to _int1DockStart. Other channel counts hide no channel but
		/// still move the axis.
		/// </summary>
		private void InterruptGraphAreaVisibilityInPlotter1()
		{
			if (!_objPlotter1.Interrupt1.Checked)
			{
				((PlotObject)_objPlotter1.plot1.YAxes["Y-Axis 1"]).Visible = false;
				if (_objPlotter1.Channels == 4)
				{
					_objPlotter1.DisplayChannel(3, false);
				}
				else if (_objPlotter1.Channels == 5)
				{
					_objPlotter1.DisplayChannel(4, false);
				}

				((PlotLayoutDockableDataView)_objPlotter1.plot1.YAxes["Y-Axis 0"]).DockPercentStart = _objPlotter1._int1DockStart;
			}
		}

		/// <summary>
		/// Same steps as for plotter 1, applied to plotter 2, but the dock start is still read from
		/// _objPlotter1._int1DockStart.
		/// </summary>
		private void InterruptGraphAreaVisibilityInPlotter2()
		{
			if (!_objPlotter2.Interrupt1.Checked)
			{
				((PlotObject)_objPlotter2.plot1.YAxes["Y-Axis 1"]).Visible = false;
				if (_objPlotter2.Channels == 4)
				{
					_objPlotter2.DisplayChannel(3, false);
				}
				else if (_objPlotter2.Channels == 5)
				{
					_objPlotter2.DisplayChannel(4, false);
				}

				((PlotLayoutDockableDataView)_objPlotter2.plot1.YAxes["Y-Axis 0"]).DockPercentStart = _objPlotter1._int1DockStart;
			}
		}

		/// <summary>
		/// Same steps for plotter 3, again with the dock start read from
		/// _objPlotter1._int1DockStart.
		/// </summary>
		private void InterruptGraphAreaVisibilityInPlotter3()
		{
			if (!_objPlotter3.Interrupt1.Checked)
			{
				((PlotObject)_objPlotter3.plot1.YAxes["Y-Axis 1"]).Visible = false;
				if (_objPlotter3.Channels == 4)
				{
					_objPlotter3.DisplayChannel(3, false);
				}
				else if (_objPlotter3.Channels == 5)
				{
					_objPlotter3.DisplayChannel(4, false);
				}

				((PlotLayoutDockableDataView)_objPlotter3.plot1.YAxes["Y-Axis 0"]).DockPercentStart = _objPlotter1._int1DockStart;
			}
		}

		/// <summary>
		/// Runs when the user commits a choice in the first virtual-sensor combo box. It re-targets
		/// plotter 1 in a fixed order: units first, then the dock label and channels, then the unit
		/// selection, then the plotter reset. Last come the timing settings, which apply only while
		/// streaming.
		/// </summary>
		private void CmbOpMode1_SelectedChangeCommitted(object sender, System.EventArgs e)
		{
			if (cmbOpMode1.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits1.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode1.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			// The dictionary indexer throws KeyNotFoundException if the selected name is not a
			// key. The units are copied into a new list that the BindingList below wraps.
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			// _unitChanged stays false while the unit combo box's data source and selection are
			// replaced, and becomes true again once both are set.
			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter1.UnitNames(listOfUnits);

				cmbUnits1.DataSource = new BindingList<string>(listOfUnits);
				// Preselects the first unit; SetSelectedUnit below may override this with the
				// sensor's configured unit.
				cmbUnits1.SelectedItem = listOfUnits[0];
			}
			else
			{
				// A sensor with no units gives the plotter an empty name list and leaves the unit
				// combo box disabled and unbound.
				_objPlotter1.UnitNames(listOfUnits);

				cmbUnits1.Enabled = false;
				cmbUnits1.DataSource = null;
			}
			_unitChanged = true;

			_operationMode1 = cmbOpMode1.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter1, selectedVirtualSensor);

			_objPlotter1.plot1.Channels.Clear();
			// The first argument picks the plotter: 0 here, 1 and 2 in the handlers for plotters 2
			// and 3.
			AssignAxesAndChannelsToPlotter(0, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits1))
			{
				// SetSelectedUnit returned false, meaning it changed no index: either the combo
				// box already showed the device unit, or the sensor has no unit mapping. The unit
				// handler is then called directly with null sender and args.
				CmbUnits1_SelectedIndexChanged(null, null);
			}

			_currentPlot1Selection = selectedVirtualSensor;
			_objPlotter1.ResetPlotter();

			// Only while _start is set. In _preferredOpModes[1], the x-axis and ResetSamples come
			// from the separate accel, mag and gyro sample times. Otherwise both come from
			// _fusionModeSamplingTime over _secSpan for the axis and over _ringBufferDuration for
			// the ring buffer.
			if (_start)
			{
				if (_selectedMode == _preferredOpModes[1])
				{
					// set different x-axis and reset samples
					AssignXAxisRangeForPlotter1(_accelSampleTime, _magSampleTime, _gyroSampleTime);
					AssignResetSamplesForPlotter1(_accelSampleTime, _magSampleTime, _gyroSampleTime);
				}
				else
				{
					// set x-axis and ring buffer sample
					_objPlotter1.SetXAxisRange(0, NumberOfSamples(_fusionModeSamplingTime, _secSpan));
					_objPlotter1.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration);
				}
			}

			// Runs after the channels were rebuilt so that the channel count checked there matches
			// the new sensor.
			InterruptGraphAreaVisibilityInPlotter1();
		}

		/// <summary>
		/// Does the same work as CmbOpMode1_SelectedChangeCommitted, but never changes the x-axis
		/// range or ResetSamples.
		/// </summary>
		private void OpMode1ComboboxUpdate()
		{
			if (cmbOpMode1.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits1.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode1.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter1.UnitNames(listOfUnits);
				cmbUnits1.DataSource = new BindingList<string>(listOfUnits);
				cmbUnits1.SelectedItem = listOfUnits[0];
			}
			else
			{
				_objPlotter1.UnitNames(listOfUnits);

				cmbUnits1.Enabled = false;
				cmbUnits1.DataSource = null;
			}
			_unitChanged = true;

			_operationMode1 = cmbOpMode1.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter1, selectedVirtualSensor);

			_objPlotter1.plot1.Channels.Clear();
			AssignAxesAndChannelsToPlotter(0, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits1))
			{
				CmbUnits1_SelectedIndexChanged(null, null);
			}

			_currentPlot1Selection = selectedVirtualSensor;
			_objPlotter1.ResetPlotter();

			InterruptGraphAreaVisibilityInPlotter1();
		}

		/// <summary>
		/// Handles only Euler, Accelerometer and Gyroscope. For these it compares the combo box
		/// index with the device's unit value cast to int. If they match it returns false;
		/// otherwise it sets the index and returns true. For example, AccelUnit 1 with index 0
		/// selects index 1 and returns true. Every other sensor name returns false without touching
		/// the combo box.
		/// </summary>
		private bool SetSelectedUnit(string selectedVirtualSensor, Syncfusion.Windows.Forms.Tools.ComboBoxAdv comboboxCtrl)
		{
			bool res = true;
			switch (selectedVirtualSensor)
			{
				case "Euler":
					{
						if (comboboxCtrl.SelectedIndex == (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.EulerUnit)
							res = false;
						else
							comboboxCtrl.SelectedIndex = (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.EulerUnit;

						break;
					}
				case "Accelerometer":
					{
						if (comboboxCtrl.SelectedIndex == (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit)
							res = false;
						else
							comboboxCtrl.SelectedIndex = (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit;

						break;
					}
				case "Gyroscope":
					{
						if (comboboxCtrl.SelectedIndex == (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit)
							res = false;
						else
							comboboxCtrl.SelectedIndex = (int)_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit;

						break;
					}
				default:
					res = false;
					break;
			}

			return res;
		}
		/// <summary>
		/// Second-plotter counterpart of CmbOpMode1_SelectedChangeCommitted: the same steps,
		/// applied to cmbUnits2, _objPlotter2, panPlotter2, plotter index 1 and _operationMode2.
		/// </summary>
		private void CmbOpMode2_SelectedChangeCommitted(object sender, System.EventArgs e)
		{
			if (cmbOpMode2.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits2.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode2.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter2.UnitNames(listOfUnits);

				cmbUnits2.DataSource = new BindingList<string>(listOfUnits);
				cmbUnits2.SelectedItem = listOfUnits[0];
			}
			else
			{
				_objPlotter2.UnitNames(listOfUnits);

				cmbUnits2.Enabled = false;
				cmbUnits2.DataSource = null;
			}
			_unitChanged = true;

			_operationMode2 = cmbOpMode2.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter2, selectedVirtualSensor);

			_objPlotter2.plot1.Channels.Clear();
			AssignAxesAndChannelsToPlotter(1, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits2))
			{
				// Called directly because SetSelectedUnit left the unit index unchanged.
				CmbUnits2_SelectedIndexChanged(null, null);
			}

			_currentPlot2Selection = selectedVirtualSensor;
			_objPlotter2.ResetPlotter();

			if (_start)
			{
				if (_selectedMode == _preferredOpModes[1])
				{
					// set different x-axis and reset samples if there are changes 
					AssignXAxisRangeForPlotter2(_accelSampleTime, _magSampleTime, _gyroSampleTime);
					AssignResetSamplesForPlotter2(_accelSampleTime, _magSampleTime, _gyroSampleTime);
				}
				else
				{
					// set x-axis and ring buffer sample
					_objPlotter2.SetXAxisRange(0, NumberOfSamples(_fusionModeSamplingTime, _secSpan));
					_objPlotter2.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration);
				}
			}

			InterruptGraphAreaVisibilityInPlotter2();
		}

		/// <summary>
		/// Second-plotter counterpart of OpMode1ComboboxUpdate; it too leaves the x-axis range and
		/// ResetSamples unchanged.
		/// </summary>
		private void OpMode2ComboboxUpdate()
		{
			if (cmbOpMode2.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits2.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode2.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter2.UnitNames(listOfUnits);
				cmbUnits2.DataSource = new BindingList<string>(listOfUnits);
				cmbUnits2.SelectedItem = listOfUnits[0];
			}
			else
			{
				_objPlotter2.UnitNames(listOfUnits);

				cmbUnits2.Enabled = false;
				cmbUnits2.DataSource = null;
			}
			_unitChanged = true;

			_operationMode2 = cmbOpMode2.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter2, selectedVirtualSensor);

			_objPlotter2.plot1.Channels.Clear();
			AssignAxesAndChannelsToPlotter(1, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits2))
			{
				CmbUnits2_SelectedIndexChanged(null, null);
			}

			_currentPlot2Selection = selectedVirtualSensor;
			_objPlotter2.ResetPlotter();

			InterruptGraphAreaVisibilityInPlotter2();
		}
		/// <summary>
		/// Third-plotter counterpart of CmbOpMode1_SelectedChangeCommitted. _operationMode3 set
		/// here is the mode name that SendDataToPlotter3 switches on.
		/// </summary>
		private void CmbOpMode3_SelectedChangeCommitted(object sender, System.EventArgs e)
		{
			if (cmbOpMode3.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits3.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode3.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter3.UnitNames(listOfUnits);

				cmbUnits3.DataSource = new BindingList<string>(listOfUnits);
				cmbUnits3.SelectedItem = listOfUnits[0];
			}
			else
			{
				_objPlotter3.UnitNames(listOfUnits);

				cmbUnits3.Enabled = false;
				cmbUnits3.DataSource = null;
			}
			_unitChanged = true;

			_operationMode3 = cmbOpMode3.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter3, selectedVirtualSensor);

			_objPlotter3.plot1.Channels.Clear();
			AssignAxesAndChannelsToPlotter(2, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits3))
			{
				// Called directly because SetSelectedUnit left the unit index unchanged.
				CmbUnits3_SelectedIndexChanged(null, null);
			}

			_currentPlot3Selection = selectedVirtualSensor;
			_objPlotter3.ResetPlotter();

			if (_start)
			{
				if (_selectedMode == _preferredOpModes[1])
				{
					// set different x-axis and reset samples
					AssignXAxisRangeForPlotter3(_accelSampleTime, _magSampleTime, _gyroSampleTime);
					AssignResetSamplesForPlotter3(_accelSampleTime, _magSampleTime, _gyroSampleTime);
				}
				else
				{
					// set x-axis and ring buffer sample
					_objPlotter3.SetXAxisRange(0, NumberOfSamples(_fusionModeSamplingTime, _secSpan));
					_objPlotter3.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration);
				}
			}

			InterruptGraphAreaVisibilityInPlotter3();
		}

		/// <summary>
		/// Third-plotter counterpart of OpMode1ComboboxUpdate, without the x-axis and ring-buffer
		/// step.
		/// </summary>
		private void OpMode3ComboboxUpdate()
		{
			if (cmbOpMode3.SelectedItem == null)
			{
				return;
			}

			if (cmbOperationModeCombinations.Enabled)
			{
				cmbUnits3.Enabled = true;
			}

			string selectedVirtualSensor = cmbOpMode3.SelectedItem.ToString();
			var listOfUnits = new List<string>();
			listOfUnits.AddRange(_dictOpModesAndUnits[selectedVirtualSensor]);

			_unitChanged = false;
			if (listOfUnits.Count > 0)
			{
				_objPlotter3.UnitNames(listOfUnits);
				cmbUnits3.DataSource = new BindingList<string>(listOfUnits);
				cmbUnits3.SelectedItem = listOfUnits[0];
			}
			else
			{
				_objPlotter3.UnitNames(listOfUnits);

				cmbUnits3.Enabled = false;
				cmbUnits3.DataSource = null;
			}
			_unitChanged = true;

			_operationMode3 = cmbOpMode3.SelectedItem.ToString();

			dockingManager1.SetDockLabel(panPlotter3, selectedVirtualSensor);

			_objPlotter3.plot1.Channels.Clear();
			AssignAxesAndChannelsToPlotter(2, selectedVirtualSensor);

			// unit
			if (!SetSelectedUnit(selectedVirtualSensor, cmbUnits3))
			{
				CmbUnits3_SelectedIndexChanged(null, null);
			}

			_currentPlot3Selection = selectedVirtualSensor;
			_objPlotter3.ResetPlotter();

			InterruptGraphAreaVisibilityInPlotter3();
		}
	}
}
