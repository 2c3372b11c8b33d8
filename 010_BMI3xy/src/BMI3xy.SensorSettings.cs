/*
 * Fills the accelerometer and gyroscope combo boxes with label-to-register-code pairs and turns
 * each selection into a sensor configuration change. A handler reads the selected
 * KeyValuePair<string, byte> and writes its byte into either the main protobuf config or the
 * alternate config, depending on AltConfigFlag. It then pushes that config with
 * UpdateSensorConfiguration and records the label in the matching string property. Changing the
 * ODR during streaming stops the stream, waits, applies the change and restarts. Changing the mode
 * rebuilds the ODR list and carries the old ODR over or clamps it.
 */
using BMI3xy.Model;
using LorveZo;
using RenviBex;
using VelviRex;
using DataValidationUtility;
using Google.Protobuf;
using BaseMasterView;
using BSTMVDLLInterface;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BMI3xy
{
	/// <summary>
	/// Summary description for BMI3xy. Its the master entry point for the DLL
	/// </summary>
	public partial class BMI3xy : BaseSensorView, IMVDLLPlugin
	{
		#region Fields

		/// <summary>
		/// Exposing the Accel Bandwidth of the sensor
		/// </summary>
		public string AccelBW { get; set; }

		/// <summary>
		/// Exposing the Accel Range of the sensor
		/// </summary>
		public string AccelRange { get; set; }

		/// <summary>
		/// Exposing the Accel Output Data Rate of the sensor
		/// </summary>
		public string AccelODR { get; set; }

		/// <summary>
		/// Exposing the Accel Mode of the sensor
		/// </summary>
		public string AccelMode { get; set; }

		/// <summary>
		/// Exposing the Accel Averaging number of the sensor
		/// </summary>
		public string AvgSamples { get; set; }

		/// <summary>
		///Exposing the Gryo ODR of the sensor
		/// </summary>
		public string GyroODR { get; set; }

		/// <summary>
		/// Exposing the Gryo Bandwidth of the sensor
		/// </summary>
		public string GyroBW { get; set; }

		/// <summary>
		/// Exposing the Gryo Range of the sensor
		/// </summary>
		public string GyroRange { get; set; }

		/// <summary>
		/// Exposing the Gryo Mode of the sensor
		/// </summary>
		public string GyroMode { get; set; }

		/// <summary>
		/// Exposing the Gryo AvgSamples of the sensor
		/// </summary>
		public string GyroAvgSamples { get; set; }

		public string s { get { return ""; } }

		/// <summary>
		/// Recieve the GyroODR or Accel ODR whichever is maximum.
		/// </summary>
		public RateOdr RateODR
		{
			get
			{
				// Takes the faster of the two ODRs as a whole-number multiple of the slower. If
				// the strings convert to 400 and 100, the gyro is faster, so Type is GyroAccel and
				// Rate is 4. If they are equal, Type is AccelGryo and Rate is 1. The cast
				// truncates, so 400 against 3.12 gives 128, not 128.2.
				float gyroodr = Bmi3Utility.ConvertInputStringtoFloat(GyroODR);
				float accelodr = Bmi3Utility.ConvertInputStringtoFloat(AccelODR);
				RateOdr rateOdr = new RateOdr
				{
					Type = (gyroodr > accelodr ? RateType.GyroAccel : RateType.AccelGryo), Rate = (int)(gyroodr > accelodr ? gyroodr / accelodr : accelodr / gyroodr)
				};

				return rateOdr;
			}
		}

		/// <summary>
		/// Set tool strip menu onload
		/// </summary>
		public bool ToolStripMenuOnLoad { get; set; }



		/// <summary>
		/// Defines bmi3AccelConfig 
		/// </summary>
		public Bmi3AccelConfigPB Bmi3AccelConfig { get; set; }

		/// <summary>
		/// Defines bmi3GyroConfig 
		/// </summary>
		public Bmi3GyroConfigPB Bmi3GyroConfig { get; set; }

		/// <summary>
		/// Defines bmi3AltAccelConfig 
		/// </summary>
		public Bmi3AltAccelConfigPB Bmi3AltAccelConfig { get; set; }

		/// <summary>
		/// Defines bmi3AltGyroConfig 
		/// </summary>
		public Bmi3AltGyroConfigPB Bmi3AltGyroConfig { get; set; }
		/// <summary>
		/// These are the objects the handlers write while AltConfigFlag is set. The main-path accel
		/// handlers also copy ODR, mode and averaging into the accel one while AltConfigEnabled is
		/// false.
		/// </summary>
		public Bmi3AltAccelConfigPB Bmi3AltAccelConfigDefault { get; set; }
		public Bmi3AltGyroConfigPB Bmi3AltGyroConfigDefault { get; set; }
		#endregion

		#region Private region

		/// <summary>
		/// Rebuilds the accel ODR list from _showLowFrequenciesAccel. Both lists share codes 0x05
		/// to 0x0A. The low list starts at 0x01 (0.78 Hz) and the high list ends at 0x0E (6400 Hz).
		/// Codes rise by one as the frequency doubles, and cmbAccMode_SelectedIndexChanged relies
		/// on that order when it clamps a selection.
		/// </summary>
		private void AddAccelODRItems()
		{
			// Clearing the items and the backing collection first lets this run again on every
			// mode change without piling up entries.
			cmbAccODR.Items.Clear();

			_accelOdrCollection?.Clear();

			if (_showLowFrequenciesAccel)
			{
				_accelOdrCollection.Add("0.78 Hz", 0x01);
				_accelOdrCollection.Add("1.56 Hz", 0x02);
				_accelOdrCollection.Add("3.12 Hz", 0x03);
				_accelOdrCollection.Add("6.25 Hz", 0x04);
				_accelOdrCollection.Add("12.5 Hz", 0x05);
				_accelOdrCollection.Add("25 Hz", 0x06);
				_accelOdrCollection.Add("50 Hz", 0x07);
				_accelOdrCollection.Add("100 Hz", 0x08);
				_accelOdrCollection.Add("200 Hz", 0x09);
				_accelOdrCollection.Add("400 Hz", 0x0A);
			}
			else
			{
				_accelOdrCollection.Add("12.5 Hz", 0x05);
				_accelOdrCollection.Add("25 Hz", 0x06);
				_accelOdrCollection.Add("50 Hz", 0x07);
				_accelOdrCollection.Add("100 Hz", 0x08);
				_accelOdrCollection.Add("200 Hz", 0x09);
				_accelOdrCollection.Add("400 Hz", 0x0A);
				_accelOdrCollection.Add("800 Hz", 0x0B);
				_accelOdrCollection.Add("1600 Hz", 0x0C);
				_accelOdrCollection.Add("3200 Hz", 0x0D);
				_accelOdrCollection.Add("6400 Hz", 0x0E);
			}


			// Each combo item is the pair itself, which is why the handlers cast Items[index] back
			// to KeyValuePair<string, byte>.
			foreach (var value in _accelOdrCollection)
			{
				cmbAccODR.Items.Add(value);
			}
			// The combo shows the pair's label and carries its register code as the value.
			cmbAccODR.DisplayMember = "Key";
			cmbAccODR.ValueMember = "Value";
		}

		private void AddAccelBandwidthItems()
		{
			cmbAccBandwidth.Items.Clear();
			_accelBwpCollection?.Clear();
			// Code 0 is half the ODR and code 1 is a quarter.
			_accelBwpCollection.Add("ODR half", 0x00);
			_accelBwpCollection.Add("ODR quarter", 0x01);
			foreach (var value in _accelBwpCollection)
			{
				cmbAccBandwidth.Items.Add(value);
			}
			cmbAccBandwidth.DisplayMember = "Key";
			cmbAccBandwidth.ValueMember = "Value";
		}

		private void AddAccelRangeItems()
		{
			cmbAccRange.Items.Clear();
			_accelRangCollection?.Clear();
			// The range codes equal their list index, so index 3 is 16g with code 3.
			_accelRangCollection.Add("2g", 0);
			_accelRangCollection.Add("4g", 1);
			_accelRangCollection.Add("8g", 2);
			_accelRangCollection.Add("16g", 3);
			foreach (var value in _accelRangCollection)
			{
				cmbAccRange.Items.Add(value);
			}
			cmbAccRange.DisplayMember = "Key";
			cmbAccRange.ValueMember = "Value";
		}

		/// <summary>
		/// Normal (0x04) and High Performance (0x07) are the two codes for which the mode handler
		/// switches to the high-frequency ODR list.
		/// </summary>
		private void AddAccelModeItems()
		{
			cmbAccMode.Items.Clear();
			_accelModeCollection?.Clear();
			_accelModeCollection.Add("Disable", 0x00);
			_accelModeCollection.Add("Low Power", 0x03);
			_accelModeCollection.Add("Normal", 0x04);
			_accelModeCollection.Add("High Performance", 0x07);
			foreach (var value in _accelModeCollection)
			{
				cmbAccMode.Items.Add(value);
			}
			cmbAccMode.DisplayMember = "Key";
			cmbAccMode.ValueMember = "Value";
		}


		/// <summary>
		/// item for accel averaging samples
		/// </summary>
		private void AddAccelAverageSamples()
		{
			cmbAccAveragingSamples.Items.Clear();
			_accelAvgSampleCollection?.Clear();
			// Codes 0x00 to 0x06 go with averaging over 1, 2, 4 … 64 samples, so each step doubles
			// the count.
			_accelAvgSampleCollection.Add("No Averaging", 0x00);
			_accelAvgSampleCollection.Add("Average 2samples", 0x01);
			_accelAvgSampleCollection.Add("Average 4samples", 0x02);
			_accelAvgSampleCollection.Add("Average 8samples", 0x03);
			_accelAvgSampleCollection.Add("Average 16samples", 0x04);
			_accelAvgSampleCollection.Add("Average 32samples", 0x05);
			_accelAvgSampleCollection.Add("Average 64samples", 0x06);
			foreach (var value in _accelAvgSampleCollection)
			{
				cmbAccAveragingSamples.Items.Add(value);
			}
			cmbAccAveragingSamples.DisplayMember = "Key";
			cmbAccAveragingSamples.ValueMember = "Value";
		}

		/// <summary>
		/// Add items to all the Gyro comboboxes
		/// </summary>
		private void AddGyroComboBoxItems()
		{
			// Each of these methods clears and refills one gyro combo box on its own.
			AddGyroODRItems();
			AddGyroBWItems();
			AddGyroMode();
			AddGyroRangeItems();
			AddGyroAverageSamples();
		}

		/// <summary>
		/// Adding ODR items to the Gyro ODR combobox
		/// </summary>
		private void AddGyroODRItems()
		{
			// Uses the same two lists and codes as the accel ODR, chosen by
			// _showLowFrequenciesGyro.
			cmbGyroODR.Items.Clear();
			_gyroOdrCollection?.Clear();
			if (_showLowFrequenciesGyro)
			{
				_gyroOdrCollection.Add("0.78 Hz", 0x01);
				_gyroOdrCollection.Add("1.56 Hz", 0x02);
				_gyroOdrCollection.Add("3.12 Hz", 0x03);
				_gyroOdrCollection.Add("6.25 Hz", 0x04);
				_gyroOdrCollection.Add("12.5 Hz", 0x05);
				_gyroOdrCollection.Add("25 Hz", 0x06);
				_gyroOdrCollection.Add("50 Hz", 0x07);
				_gyroOdrCollection.Add("100 Hz", 0x08);
				_gyroOdrCollection.Add("200 Hz", 0x09);
				_gyroOdrCollection.Add("400 Hz", 0x0A);
			}
			else
			{
				_gyroOdrCollection.Add("12.5 Hz", 0x05);
				_gyroOdrCollection.Add("25 Hz", 0x06);
				_gyroOdrCollection.Add("50 Hz", 0x07);
				_gyroOdrCollection.Add("100 Hz", 0x08);
				_gyroOdrCollection.Add("200 Hz", 0x09);
				_gyroOdrCollection.Add("400 Hz", 0x0A);
				_gyroOdrCollection.Add("800 Hz", 0x0B);
				_gyroOdrCollection.Add("1600 Hz", 0x0C);
				_gyroOdrCollection.Add("3200 Hz", 0x0D);
				_gyroOdrCollection.Add("6400 Hz", 0x0E);
			}

			foreach (var value in _gyroOdrCollection)
			{
				cmbGyroODR.Items.Add(value);
			}
			cmbGyroODR.DisplayMember = "Key";
			cmbGyroODR.ValueMember = "Value";
		}

		/// <summary>
		/// Adding bandwidth items to the Gyro Bandwidth combobox
		/// </summary>
		private void AddGyroBWItems()
		{
			cmbGyroBW.Items.Clear();
			_gyroBwpCollection?.Clear();
			// The binary literals hold the same values as the accel bandwidth codes: 0 for half, 1
			// for quarter.
			_gyroBwpCollection.Add("ODR half", 0b000);
			_gyroBwpCollection.Add("ODR quarter", 0b001);

			foreach (var value in _gyroBwpCollection)
			{
				cmbGyroBW.Items.Add(value);
			}
			cmbGyroBW.DisplayMember = "Key";
			cmbGyroBW.ValueMember = "Value";
		}

		/// <summary>
		/// Adding Operational mode items to Gyro Operational mode combobox
		/// </summary>
		private void AddGyroMode()
		{
			cmbGyroMode.Items.Clear();
			_gyroModeCollection?.Clear();
			// The gyro list adds Suspend (0x01), but Disable stays at index 0, and the mode
			// handler tests for index 0.
			_gyroModeCollection.Add("Disable", 0x00);
			_gyroModeCollection.Add("Suspend", 0x01);
			_gyroModeCollection.Add("Low Power", 0x03);
			_gyroModeCollection.Add("Normal", 0x04);
			_gyroModeCollection.Add("High Performance", 0x07);
			foreach (var value in _gyroModeCollection)
			{
				cmbGyroMode.Items.Add(value);
			}
			cmbGyroMode.DisplayMember = "Key";
			cmbGyroMode.ValueMember = "Value";

		}

		/// <summary>
		/// Adding range items to the Gyro range combobox
		/// </summary>
		private void AddGyroRangeItems()
		{
			cmbGyroRange.Items.Clear();
			_gyroRangeCollection?.Clear();
			// The list is in descending order, so index 0 is 2000 dps with code 4 and the last
			// entry is 125 dps with code 0.
			_gyroRangeCollection.Add("2000 dps", 0x04);
			_gyroRangeCollection.Add("1000 dps", 0x03);
			_gyroRangeCollection.Add("500 dps", 0x02);
			_gyroRangeCollection.Add("250 dps", 0x01);
			_gyroRangeCollection.Add("125 dps", 0x00);
			foreach (var value in _gyroRangeCollection)
			{
				cmbGyroRange.Items.Add(value);
			}
			cmbGyroRange.DisplayMember = "Key";
			cmbGyroRange.ValueMember = "Value";
		}

		/// <summary>
		/// Adding averaging samples to the Gyro Averaging samples.
		/// </summary>
		private void AddGyroAverageSamples()
		{
			cmbGyroAveragingSamples.Items.Clear();
			_gyroSampleCollection?.Clear();
			_gyroSampleCollection.Add("No Averaging", 0x00);
			_gyroSampleCollection.Add("Average 2samples", 0x01);
			_gyroSampleCollection.Add("Average 4samples", 0x02);
			_gyroSampleCollection.Add("Average 8samples", 0x03);
			_gyroSampleCollection.Add("Average 16samples", 0x04);
			_gyroSampleCollection.Add("Average 32samples", 0x05);
			_gyroSampleCollection.Add("Average 64samples", 0x06);
			foreach (var value in _gyroSampleCollection)
			{
				cmbGyroAveragingSamples.Items.Add(value);
			}
			cmbGyroAveragingSamples.DisplayMember = "Key";
			cmbGyroAveragingSamples.ValueMember = "Value";
		}
		#endregion

		#region Control Events

		/// <summary>
		/// Triggers when the accel ODR index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbAccODR_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the items while rebuilding the list sets the index to -1, and this return
			// ignores that event.
			if (cmbAccODR.SelectedIndex < 0)
			{
				return;
			}
			var item = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.SelectedIndex];
			// On the alternate path only the alternate ODR is sent, without stopping the stream or
			// updating AccelODR.
			if (AltConfigFlag)
			{
				Bmi3AltAccelConfigDefault.AltAccOdr = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltAccel);

			}
			else
			{
				bool wasStreaming = false;
				// Streaming is stopped before the ODR changes so that no samples are read while
				// the rate is switching. wasStreaming records that it has to restart.
				if (Start)
				{
					Cursor = Cursors.WaitCursor;
					HandleStreamingData(false,false);
					// Joining the current thread with a timeout blocks it for 500 ms, which gives
					// the stream time to stop.
					Thread.CurrentThread.Join(500);
					wasStreaming = true;
					Cursor = Cursors.Default;
				}

				Bmi3AccelConfig.Odr = item.Value;
				// While the alternate config is off, the alternate default follows the main ODR so
				// the two stay the same.
				if (!AltConfigEnabled)
				{
					Bmi3AltAccelConfigDefault.AltAccOdr = item.Value;
				}
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
				AccelODR = item.Key.ToString();
				double defaultAccelSamplingRate = 0.00;
				// With the default radio button checked, the sampling-rate box follows the ODR.
				// The byte code is cast to int to look it up in _odrSamplingRate.
				if (rdbtnAccdefault.Checked && _odrSamplingRate.TryGetValue((int)item.Value, out defaultAccelSamplingRate))
				{
					txtAccelSamplingRate.DoubleValue = defaultAccelSamplingRate;
				}

				// The export header is flagged before restarting because the rate has changed the
				// data being written.
				if (wasStreaming)
				{
					if (_dataExport != null)
					{
						_dataExport.HeaderNeeded = true;
					}
					Cursor = Cursors.WaitCursor;
					HandleStreamingData(true,false);
					Cursor = Cursors.Default;
				}

			}


		}

		/// <summary>
		/// Triggers when the accel bandwidth combobox changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbAccBandwidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAccBandwidth.SelectedIndex < 0)
			{
				return;
			}
			var item = (KeyValuePair<string, byte>)cmbAccBandwidth.Items[cmbAccBandwidth.SelectedIndex];
			// Unlike ODR, the bandwidth is sent while streaming continues and has no
			// alternate-config branch.
			Bmi3AccelConfig.Bwp = item.Value;
			_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
			AccelBW = item.Key.ToString();

		}

		/// <summary>
		/// Triggers when the accel mode changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbAccMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAccMode.SelectedIndex < 0)
			{
				return;
			}
			var item = (KeyValuePair<string, byte>)cmbAccMode.Items[cmbAccMode.SelectedIndex];
			// The current ODR is read before the list is rebuilt so it can be selected again
			// afterwards. This line needs cmbAccODR to have a selected item.
			var itemODR = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.SelectedIndex];

			// The first mode event skips the rebuild and leaves the ODR list as it was first
			// built.
			if (isFirstTimeAccel)
			{
				isFirstTimeAccel = false;
			}
			else
			{
				if ((item.Value == 0x04) || (item.Value == 0x07))
				{
					_showLowFrequenciesAccel = false;
				}
				else
				{
					_showLowFrequenciesAccel = true;
				}
				// Rebuilding empties the selection, and setting SelectedItem restores it when the
				// same pair exists in the new list. A change of index fires the ODR handler, which
				// sends the new ODR.
				AddAccelODRItems();
				this.cmbAccODR.SelectedItem = itemODR;
				// If the old ODR is not in the new list, it is clamped to the nearer end. Example:
				// 3200 Hz (0x0D) is above the low list's last code 0x0A, so 400 Hz is selected.
				// Example: 0.78 Hz (0x01) in the high list is not above 0x0E, so index 0, 12.5 Hz,
				// is selected.
				if (cmbAccODR.SelectedIndex < 0 && cmbAccODR.Items.Count > 0)
				{
					var lastAccODR = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.Items.Count - 1];
					cmbAccODR.SelectedIndex = itemODR.Value > lastAccODR.Value ? cmbAccODR.Items.Count - 1 : 0;
				}
			}

			if (AltConfigFlag)
			{
				Bmi3AltAccelConfigDefault.AltAccMode = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltAccel);
			}
			else
			{
				Bmi3AccelConfig.AccMode = item.Value;
				if (!AltConfigEnabled)
				{
					Bmi3AltAccelConfigDefault.AltAccMode = item.Value;
				}
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
				AccelMode = item.Key.ToString();
				// A pending Apply on the interface object suppresses the Disable warning below.
				if (ObjInterface == null)
				{
					_interfaceChange = false;
				}
				else
				{
					_interfaceChange = ObjInterface.Apply;
				}

				// Index 0 is Disable. The warning only appears when the change comes from the
				// user, and not during load, a tool-strip load or an interface apply.
				if (cmbAccMode.SelectedIndex == 0 && !_accModeOnLoad && !ToolStripMenuOnLoad && !_interfaceChange)
				{
					if (!_resetMode)
					{
						// The five-character "Accel" prefix is removed after showing so that
						// sbMessage is unchanged for the next caller. Invoke runs the dialog on
						// the UI thread.
						sbMessage.Insert(0, "Accel");
						Invoke((Action)delegate
						{
							MessageBox.Show(sbMessage.ToString(), @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						});
						sbMessage.Remove(0, 5);
						_resetModeMsgShown = false;
					}
					else if (!_resetModeMsgShown)
					{
						_resetModeMsgShown = true;
						Invoke((Action)delegate
						{
							MessageBox.Show(sbMessage.ToString(), @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						});
					}
				}
				else if (_resetModeMsgShown)
				{
					_resetModeMsgShown = false;
				}
			}
		}

		/// <summary>
		/// Triggers when the accel range combobox changes 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbAccRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAccRange.SelectedIndex < 0)
			{
				return;
			}

			var item = (KeyValuePair<string, byte>)cmbAccRange.Items[cmbAccRange.SelectedIndex];
			Bmi3AccelConfig.Range = item.Value;
			_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
			AccelRange = item.Key.ToString();

			//Reset the plotter's to default
			currentAccelPlotter.Range = item.Value;

			// The raw range code maps to the value the streaming decoder uses as GRANGE. Codes
			// missing from _accelRangeConfig leave it unchanged.
			if (_accelRangeConfig.ContainsKey(item.Value))
			{
				_accelStreamingData.GRANGE = (byte)_accelRangeConfig[item.Value];

			}

			// Each checked unit view is reset so its scale matches the new range.
			if (currentAccelPlotter.Gunit.Checked)
			{
				currentAccelPlotter.GUnitReset();
			}

			if (currentAccelPlotter.LSBUnits.Checked)
			{
				currentAccelPlotter.LSBUnitsReset();
			}

			if (currentAccelPlotter.MsUnits.Checked)
			{
				currentAccelPlotter.MsUnitsReset();
			}

			// While streaming, the export header is rewritten because the range has changed the
			// meaning of the values.
			if (Start)
			{
				if (_dataExport != null)
				{
					_dataExport.HeaderNeeded = true;
				}

			}
		}

		/// <summary>
		/// Triggers when the Accel averaging samples combobox index changes 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbAccAveragingSamples_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAccAveragingSamples.SelectedIndex < 0)
			{
				return;
			}
			var item = (KeyValuePair<string, byte>)cmbAccAveragingSamples.Items[cmbAccAveragingSamples.SelectedIndex];
			// Averaging follows the same alternate and main routing as the accel ODR, but does not
			// stop the stream.
			if (AltConfigFlag)
			{
				Bmi3AltAccelConfigDefault.AltAccAvgNum = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltAccel);
			}
			else
			{
				Bmi3AccelConfig.AvgNum = item.Value;
				if (!AltConfigEnabled)
				{
					Bmi3AltAccelConfigDefault.AltAccAvgNum = item.Value;
				}
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
				AvgSamples = item.Key.ToString();
			}
		}



		/// <summary>
		/// Triggers when the Gyro Range combobox index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbGyroRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same steps as the accel range, then the gyro plotter is cleared with ResetPlotter.
			var item = (KeyValuePair<string, byte>)cmbGyroRange.Items[cmbGyroRange.SelectedIndex];
			Bmi3GyroConfig.Range = item.Value;
			_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
			GyroRange = item.Key.ToString();

			//Reset the plotter's to default
			UserCtrlGyroPlotter.Range = item.Value;
			if (UserCtrlGyroPlotter.GyroLSB.Checked)
			{
				UserCtrlGyroPlotter.GyroLSBReset();
			}

			if (UserCtrlGyroPlotter.GyroDegPerSec.Checked)
			{
				UserCtrlGyroPlotter.GyroDegPerSecReset(false);
			}

			UserCtrlGyroPlotter.ResetPlotter();

			if (Start)
			{
				if (_dataExport != null)
				{
					_dataExport.HeaderNeeded = true;
				}

			}
		}

		/// <summary>
		/// Triggers when the Gyro ODR combobox index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbGyroODR_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Follows the accel ODR flow, but the main path does not copy the ODR into the
			// alternate gyro default.
			bool wasStreaming = false;
			var item = (KeyValuePair<string, byte>)cmbGyroODR.Items[cmbGyroODR.SelectedIndex];
			if (AltConfigFlag)
			{
				Bmi3AltGyroConfigDefault.AltGyroOdr = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltGyro);
			}
			else
			{
				if (Start)
				{
					Cursor = Cursors.WaitCursor;
					HandleStreamingData(false,false);
					Thread.CurrentThread.Join(500);
					wasStreaming = true;
					Cursor = Cursors.Default;
				}

				Bmi3GyroConfig.Odr = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
				GyroODR = item.Key.ToString();
				double defaultGyroSamplingRate = 0.00;
				// Here the lookup in _gyroODRSamplingRate uses the byte code directly.
				if (rdbtnGyroDefault.Checked && _gyroODRSamplingRate.TryGetValue(item.Value, out defaultGyroSamplingRate))
				{
					txtGyroSamplingRate.DoubleValue = defaultGyroSamplingRate;
				}

				if (wasStreaming)
				{
					if (_dataExport != null)
					{
						_dataExport.HeaderNeeded = true;
					}
					Cursor = Cursors.WaitCursor;
					HandleStreamingData(true,false);
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Triggers when the Gyro Mode combobox index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbGyroMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			var item = (KeyValuePair<string, byte>)cmbGyroMode.Items[cmbGyroMode.SelectedIndex];
			// The same carry-over and clamping as the accel mode handler, applied to cmbGyroODR.
			var itemODR = (KeyValuePair<string, byte>)cmbGyroODR.Items[cmbGyroODR.SelectedIndex];
			if (isFirstTimeGyro)
			{
				isFirstTimeGyro = false;
			}
			else
			{
				if ((item.Value == 0x04) || (item.Value == 0x07))
				{
					_showLowFrequenciesGyro = false;
				}
				else
				{
					_showLowFrequenciesGyro = true;
				}

				AddGyroODRItems();
				this.cmbGyroODR.SelectedItem = itemODR;
				if (cmbGyroODR.SelectedIndex < 0 && cmbGyroODR.Items.Count > 0)
				{
					var lastGyroODR = (KeyValuePair<string, byte>)cmbGyroODR.Items[cmbGyroODR.Items.Count - 1];
					cmbGyroODR.SelectedIndex = itemODR.Value > lastGyroODR.Value ? cmbGyroODR.Items.Count - 1 : 0;
				}
			}

			if (AltConfigFlag)
			{
				Bmi3AltGyroConfigDefault.AltGyroMode = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltGyro);
			}
			else
			{
				Bmi3GyroConfig.GyrMode = item.Value;
			_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
			GyroMode = item.Key.ToString();

			// This warning uses the _interfaceChange value last set by the accel mode handler,
			// because the gyro path does not update it.
			if (cmbGyroMode.SelectedIndex == 0 && !_gyroModeOnLoad && !ToolStripMenuOnLoad && !_interfaceChange)
			{

				if (!_resetMode)
				{

					// "Gyro" is four characters, so four are removed after the dialog.
					sbMessage.Insert(0, "Gyro");
					Invoke((Action)delegate
					{
						MessageBox.Show(sbMessage.ToString(), @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					});
					sbMessage.Remove(0, 4);
				}
				else if (!_resetModeMsgShown)

				{
					Invoke((Action)delegate
					{
						MessageBox.Show(sbMessage.ToString(), @"Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					});
					_resetModeMsgShown = true;
				}

				// The shown flag is cleared again and _resetMode is set to false, so the next
				// Disable takes the path that always warns.
				if (_resetModeMsgShown)
				{
					_resetModeMsgShown = false;
				}

				_resetMode = false;
			}

			// When _transmit is set, the gyro mode is also written to the MMP model. During
			// streaming that happens only if the alternate gyro is disabled. The thread then
			// blocks for 500 ms.
			if (_transmit)
            {
				ReadType = ReadRequestType.GeneralSettings;
				if (Start)
                {
					if (!SensorObject.ObjBmiAsic._bmi3xyMMP.AltGyrEn)
                    {
						_objSensor.ObjBmiAsic._bmi3xyMMP.GyrMode = Convert.ToByte(item.Value);
					}
				}
                else
					_objSensor.ObjBmiAsic._bmi3xyMMP.GyrMode = Convert.ToByte(item.Value);
				Thread.CurrentThread.Join(500);
			}
			}
		}

		/// <summary>
		/// Triggers when the Gyro Bandwidth combobox index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbGyroBW_SelectedIndexChanged(object sender, EventArgs e)
		{
			var item = (KeyValuePair<string, byte>)cmbGyroBW.Items[cmbGyroBW.SelectedIndex];
			// The bandwidth is sent straight to the main gyro config, with no alternate branch.
			Bmi3GyroConfig.Bwp = item.Value;
			_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
			GyroBW = item.Key.ToString();

		}

		/// <summary>
		/// Triggers when the Gyro Averaging samples combobox index changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbGyroAveragingSamples_SelectedIndexChanged(object sender, EventArgs e)
		{
			var item = (KeyValuePair<string, byte>)cmbGyroAveragingSamples.Items[cmbGyroAveragingSamples.SelectedIndex];
			// Averaging is routed by AltConfigFlag, and GyroAvgSamples changes only on the main
			// path.
			if (AltConfigFlag)
			{
				Bmi3AltGyroConfigDefault.AltGyroAvgNum = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3AltGyro);
			}
			else
			{ 
				Bmi3GyroConfig.AvgNum = item.Value;
				_ = UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
				GyroAvgSamples = item.Key.ToString();
			}
		}

		private void BtnResetSensor_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The sensor is re-initialized only when the soft reset returns 0.
			int errResult = PerformSoftReset();
			if (errResult == 0)
			{
				InitializeSensor(false, true, 1800u, 1800u);
			}
			//Refresh all the controls 
			chkAltConfig.Checked = false;

			// Both check boxes are cleared whatever the reset result is.
			chkInterruptStreaming.Checked = false;
			Cursor = Cursors.Default;
		}
		#endregion
	}
}
