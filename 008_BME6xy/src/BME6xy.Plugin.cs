/*
 * Opens the sensor on SPI or I2C, starts and stops its data stream in and out of BSEC mode, and
 * lays out the default panels. A shared streaming handler sets up a COINES stream of 51 bytes from
 * register 0x1D on channel 1, splits each read into one response per sample and decodes every
 * sample with the BME69x or BME68x serializer. Its Streaming flag gates both reading and stopping.
 * SensorInterface builds the dialog, fills its radio buttons from the current interface and shows
 * it. Apply then calls back into SelectSensorInterface, which initializes the sensor again on the
 * chosen bus.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BME6xy.Models;
using DralaDor;
using GarmeZo;
using LorveZo;
using SensorSerializerManager.Handlers.BmeHandler;
using VelviRex;

namespace BME6xy
{
    /// <summary>
    /// The plug-in members the other files call and nothing holds: the sensor interface dialog, the start and stop of
    /// streaming in and out of BSEC mode, and the settings helpers.
    /// </summary>
    public partial class BME6xy
    {
        public void SensorInterface()
        {
            // A new dialog is built on every call. The load handler is called directly with null
            // arguments, so the radio buttons show the current interface before the modal
            // ShowDialog blocks.
            _objInterfaceSelection = new InterfaceSelection(this);
            _objInterfaceSelection.InterfaceSelection_Load(null, null);
            _objInterfaceSelection.ShowDialog(this);
        }

        /// <summary>Opens the sensor on SPI (true) or I2C (false) with the board's supplies.</summary>
        public void SelectSensorInterface(bool spi)
        {
            // The model flag picks which initializer runs; both receive the same supply values.
            if (IsBme69x)
            {
                InitializeSensorBme69x(true, spi, Bme6XyConstants.vddValue, Bme6XyConstants.vddIoValue);
            }
            else
            {
                InitializeSensorBme68x(true, spi, Bme6XyConstants.vddValue, Bme6XyConstants.vddIoValue);
            }
            // The interface is recorded only after the initializer has returned.
            objSensor.SensorInterface = spi ? ESensorInterface.SPI : ESensorInterface.I2C;
        }

        /// <summary>Reads the interface settings of the configuration file into the board's interface selection.</summary>
        private void ConfigSensorInterface()
        {
            XMLConfigData.SPISettings spiSettings = ObjReadGasHumiditySensorConfig.GetCommSettings().SPISettings;
            // Each stored setting is parsed as a ushort and narrowed to byte before the enum cast;
            // a non-numeric string makes Convert throw a FormatException.
            CInterfaceSelection.SPILength = (ESPILength)(byte)Convert.ToUInt16(spiSettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)Convert.ToUInt16(spiSettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)(byte)Convert.ToUInt16(spiSettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)Convert.ToUInt16(ObjReadGasHumiditySensorConfig.GetCommSettings().I2CSettings.SelectedI2CSpeed);
        }

        /// <summary>Duration of one measurement in milliseconds for the settings on the sensor.</summary>
        private double CalculateMeasurementTime()
        {
            // With no selection (index -1), mode 1 is used; index 2 gives mode 2.
            uint mode = cmbMeasurementMode.SelectedIndex < 0 ? 1u : (uint)cmbMeasurementMode.SelectedIndex;
            uint duration = IsBme69x ? GetMeasureDuration(mode, Bme69xGetSensorConfig()) : GetMeasureDurationBme68x(mode, Bme68xGetSensorConfig());
            // The duration comes back in microseconds, so 150000 becomes 150.0 ms.
            return duration / 1000.0;
        }

        /// <summary>Writes the shared heater duration (parallel mode) from its text box.</summary>
        private void WriteGasWaitSharedTime()
        {
            uint mode = (uint)cmbMeasurementMode.SelectedIndex;
            if (IsBme69x)
            {
                // The text is parsed as a double and truncated, so "140.7" writes 140. The global
                // config object keeps the value for later writes.
                sensorHeatrConfigGlobal.SharedHeatrDur = (uint)Convert.ToDouble(txtGasWaitSahredTime.Text);
                SetSensorHeatrConfig(mode, sensorHeatrConfigGlobal);
            }
            else
            {
                sensorHeatrConfigGlobalBme68x.SharedHeatrDur = (uint)Convert.ToDouble(txtGasWaitSahredTime.Text);
                SetSensorHeatrConfigBme68x(mode, sensorHeatrConfigGlobalBme68x);
            }
        }

        /// <summary>Shows the settings read back from the sensor.</summary>
        private void GetconfigureGasConfigurationSettings()
        {
            UpdateGeneralSettingsAfterWrite();
        }

        private void GeneralSettingsItemsEnabled(bool enabled)
        {
            // These controls are switched together: on while idle, off while streaming.
            foreach (Control control in new Control[] { cmbOversamplingHumidity, cmbOversamplingPressure, cmbOverSamplingTemperature,
                cmbMeasurementMode, cmbIIRFilterSetting, cmbODR, cmbSamplingMode, txtGasWaitSahredTime, customNumUpdownChannelCount, btnPOReset })
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>Outside BSEC mode: the sampling rate follows the sensor settings.</summary>
        private void NotBsecMode()
        {
            if (!_bsecMode)
            {
                UpdateDefaultSamplingRate();
            }
        }

        /// <summary>In BSEC mode: the algorithm's worker takes the sensor over from its first call on.</summary>
        private void BsecMode()
        {
            if (_bsecMode)
            {
                // The schedule field and first-run flag are reset before _runBsec is set, so each
                // new BSEC run begins from its first call.
                _sensorSettingsbme688.next_call = 0;
                Bsec1stRun = true;
                _runBsec = true;
            }
        }

        private void HandleStreamingDataStop(bool newSession = false)
        {
            // BSEC running is cleared before the stream itself is stopped.
            _runBsec = false;
            StopStreaming(newSession);
            if (_bsecMode)
            {
                // Operation mode 0 is set only when leaving BSEC mode.
                SetOperationMode(0);
            }
            MemoryMapToolStripMenuItem.Enabled = true;
            ModeSelectionToolStrip.Enabled = true;
            registerAccessToolStripMenuItem.Enabled = true;
            calibrationToolStripMenuItem.Enabled = true;
            GeneralSettingsItemsEnabled(true);
            DisableControlsWhileStreaming(true);
            // Views that may not be open are reached through null-conditional calls.
            _objMonalisa?.IsStreamingStarted(false);
            _objTrimRegisters?.DisableReadbutton(true);
            _objSelfTestView?.DisableDoSelfTest(true);
            rdbtnDefaultSamplingRate.Enabled = true;
            rdbtnCustomSamplingRate.Enabled = true;
            // The custom rate box is enabled only when the custom radio button is checked.
            txtCustomSamplingRate.Enabled = rdbtnCustomSamplingRate.Checked;
            _objModeSelection.rtbBSECMode.Enabled = true;
            _objModeSelection.rtbSensorMode.Enabled = true;
            _objModeSelection.rtbIaqMode.Enabled = true;
            _objModeSelection.rtbSelectivityMode.Enabled = true;
            chkRunGasRl.Enabled = true;
            txtGasWaitSahredTime.Enabled = true;
        }

        /// <summary>Stops the sensor's data stream on the board; a new session also ends the data log file.</summary>
        private void StopStreaming(bool newSession)
        {
            _startButtonClicked = false;
            Bme6XyStreamingHandler.Instance.StopStreaming();
            cmbMeasurementMode.Enabled = true;
            _isUpdateGraphRequired = true;
            if (newSession)
            {
                // The data log is closed only for a new session; otherwise it stays open.
                ObjDataExport.EndDatalog();
            }
        }

        /// <summary>Streaming period in microseconds from the sampling time the settings give.</summary>
        private uint StreamingPeriod()
        {
            // A zero sampling time is raised to 1. Microseconds pass through unchanged, other
            // units are multiplied by 1000, so 20 ms gives 20000 µs.
            uint time = Math.Max(_samplingTime.SamplingTime, (ushort)1);
            return _samplingTime.timeInUnits == ESamplingTimeUnit.MicroSecond ? time : time * 1000u;
        }

        public void SetDefaultViewAlignment()
        {
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        /// <summary>
        /// Default layout: the settings panel on the right, the default plotters in two rows of two on the left.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle area = ClientRectangle;
            // 368 px are kept for the settings column. With a client width of 1200, each plotter
            // column is (1200 - 368) / 2 = 416 wide, and the top and bottom rows each take half
            // the height left below the dock tabs.
            int height = area.Height - dockingManager1.DockTabHeight, width = (area.Width - 368) / 2;
            Place(panGeneralSettings, new Rectangle(area.Right - 368, area.Top, 366, height));
            Place(panPressurePlotter, new Rectangle(area.Left, area.Top, width, height / 2));
            Place(panTemperaturePlotter, new Rectangle(area.Left + width, area.Top, width, height / 2));
            Place(panHumidityPlotter, new Rectangle(area.Left, area.Top + height / 2, width, height / 2));
            // The bottom-right slot holds the gas plotter when BSECModeRealignment is set, and the
            // IAQ plotter otherwise.
            Place(BSECModeRealignment ? panGasSensorPlotter : panIAQPlotter, new Rectangle(area.Left + width, area.Top + height / 2, width, height / 2));
        }

        private void Place(Control panel, Rectangle bounds)
        {
            // The placement stored in the panel's Tag is reused, or a new one is created and
            // stored there.
            CPanelSizeLocation place = panel.Tag as CPanelSizeLocation ?? new CPanelSizeLocation();
            panel.Tag = place;
            // During a resize, only panels still marked as default are moved. Locations are kept
            // in screen coordinates.
            if (!Resizing || place.DefaultPlace)
            {
                place.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                place.Size = bounds.Size;
                place.Location = PointToScreen(bounds.Location);
                place.DefaultPlace = true;
            }
        }

        public void RealignViews()
        {
            AddViewPanelDetailsRuntime(panTemperaturePlotter, temperatureToolStripMenuItem, true, true);
            AddViewPanelDetailsRuntime(panBSECHiddenOutputPlotter, bsecHiddenoutputsToolStripMenuItem, true, false);
        }
    }

    /// <summary>
    /// Streams the three data fields of the sensor (51 bytes from 0x1D) through the board's COINES stream and turns each
    /// sample into sensor data with the gateway's decoder.
    /// </summary>
    public class Bme6XyStreamingHandler
    {
        /// <summary>
        /// The stream reads 3 fields of 17 bytes from 0x1D, 51 bytes in all, on channel 1.
        /// </summary>
        private const int Channel = 1;
        private const uint FieldStart = 0x1D;
        private const int FieldLength = 17;
        private const int Fields = 3;

        private static Bme6XyStreamingHandler _instance;

        /// <summary>
        /// Created on first use and shared by every caller.
        /// </summary>
        public static Bme6XyStreamingHandler Instance => _instance ?? (_instance = new Bme6XyStreamingHandler());

        private bool _bme69x;

        public bool Streaming { get; private set; }

        /// <summary>
        /// The serializer follows the model passed to the last StartStreaming; before any start,
        /// BME68x is used.
        /// </summary>
        private BmeSerializerHandler Handler => _bme69x ? (BmeSerializerHandler)Bme69xSerializerHandler.Instance : Bme68xSerializerHandler.Instance;

        public int StartStreaming(uint periodMicroseconds, bool bme69x)
        {
            _bme69x = bme69x;
            // The stream settings must succeed (return 0) before the start is sent. Streaming is
            // true only if both calls returned 0, and any other result is returned to the caller.
            int result = Handler.Bme6xyCoinesStreamSettings(Channel, periodMicroseconds, FieldStart, FieldLength * Fields);
            if (result == 0)
            {
                // (false, 1) starts the stream, and StopStreaming sends (false, 0) to stop it.
                result = Handler.CoinesStartStopStreaming(false, 1);
            }
            Streaming = result == 0;
            return result;
        }

        public void StopStreaming()
        {
            // The stop is sent only while streaming, so repeated calls do nothing.
            if (Streaming)
            {
                Handler.CoinesStartStopStreaming(false, 0);
                Streaming = false;
            }
        }

        public Bme69xSensorDataPB PerformReadSensorData(SignificantByteData significant)
        {
            Bme69xSensorDataPB data = new Bme69xSensorDataPB();
            foreach (CoinesReadStreamDataResponsePB sample in ReadSamples(significant))
            {
                // Samples are decoded with the BME69x serializer whatever model was started. Null
                // results are dropped, so NFields counts only decoded samples.
                Bme69xSensorDataPB fields = Bme69xSerializerHandler.Instance.bme69xGetDataFromRegs((uint)Bme69xWrapperFunctionId.PbBme69XGetDataFromRegs, sample);
                if (fields != null)
                {
                    data.Bme69XSensData.Add(fields.Bme69XSensData);
                }
            }
            data.NFields = (uint)data.Bme69XSensData.Count;
            return data;
        }

        public Bme68xSensorDataPBPB PerformReadSensorDataBme68x(SignificantByteData significant)
        {
            Bme68xSensorDataPBPB data = new Bme68xSensorDataPBPB();
            foreach (CoinesReadStreamDataResponsePB sample in ReadSamples(significant))
            {
                // Same as the BME69x path, using the BME68x decoder and its result type.
                Bme68xSensorDataPBPB fields = Bme68xSerializerHandler.Instance.bme68xGetDataFromRegs((uint)Bme68xWrapperFunctionId.PbBme68XGetDataFromRegs, sample);
                if (fields != null)
                {
                    data.Bme68XSensData.Add(fields.Bme68XSensData);
                }
            }
            data.NFields = (uint)data.Bme68XSensData.Count;
            return data;
        }

        /// <summary>The samples due since the last read, one response each; the last one's bytes go to significant.</summary>
        private System.Collections.Generic.List<CoinesReadStreamDataResponsePB> ReadSamples(SignificantByteData significant)
        {
            var samples = new System.Collections.Generic.List<CoinesReadStreamDataResponsePB>();
            // Nothing is read while not streaming, which gives an empty list.
            CoinesReadStreamDataResponsePB response = Streaming ? Handler.CoinesReadData(Channel, FieldLength * Fields) : null;
            int count = response == null ? 0 : (int)response.PfValidSamplesCount;
            // Each sample's length is the total divided by the sample count. For example, 159
            // bytes from 3 samples gives 53 bytes each; leftover bytes from the integer division
            // are ignored.
            int length = count == 0 ? 0 : response.PfReadData.Count / count;
            for (int s = 0; s < count; s++)
            {
                var sample = new CoinesReadStreamDataResponsePB { PfValidSamplesCount = 1 };
                for (int i = 0; i < length; i++)
                {
                    sample.PfReadData.Add(response.PfReadData[s * length + i]);
                }
                // The field bytes are taken from the end of each sample: with 53 bytes, skip is 2
                // and bytes 2 to 52 are copied. If a sample is shorter than 51 bytes, skip is
                // negative, nothing is copied, but the sample is still returned.
                int skip = length - FieldLength * Fields;
                for (int i = 0; i < FieldLength * Fields && skip >= 0; i++)
                {
                    // Row is i / 17 and column is i % 17, so i = 20 lands in row 1, column 3. Each
                    // sample overwrites both arrays, leaving the last sample's bytes in place.
                    significant.CoinesResponseData2D[i / FieldLength, i % FieldLength] = (byte)sample.PfReadData[skip + i];
                    significant.CoinesCorrectData2D[i / FieldLength, i % FieldLength] = (byte)sample.PfReadData[skip + i];
                }
                samples.Add(sample);
            }
            if (count == 0)
            {
                // When nothing was read, the caller is paused for 10 ms before returning.
                Thread.Sleep(10);
            }
            return samples;
        }
    }

    /// <summary>
    /// The sensor interface dialog: SPI or I2C; Apply opens the sensor again on the chosen bus.
    /// </summary>
    public class InterfaceSelection : Form
    {
        private readonly BME6xy _view;
        private readonly RadioButton rdbSpi = new RadioButton { Text = "SPI", Location = new Point(12, 12), Size = new Size(70, 24) };
        private readonly RadioButton rdbI2c = new RadioButton { Text = "I2C", Location = new Point(90, 12), Size = new Size(70, 24) };
        private readonly Button btnApply = new Button { Text = "Apply", Location = new Point(90, 44) };

        public InterfaceSelection(BME6xy view)
        {
            _view = view;
            Text = "Sensor Interface";
            ClientSize = new Size(200, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            btnApply.Click += (sender, e) =>
            {
                Cursor = Cursors.WaitCursor;
                // I2C is chosen whenever SPI is not checked.
                if (rdbSpi.Checked) SelectSPI(); else SelectI2C();
                Cursor = Cursors.Default;
                // The dialog closes only after the sensor has been initialized again.
                Close();
            };
            Controls.AddRange(new Control[] { rdbSpi, rdbI2c, btnApply });
        }

        /// <summary>Shows the interface the sensor is on.</summary>
        public void InterfaceSelection_Load(object sender, EventArgs e)
        {
            // Exactly one button ends up checked: SPI if the sensor is on SPI, I2C for any other
            // interface.
            rdbSpi.Checked = _view.GetSensorInterface() == ESensorInterface.SPI;
            rdbI2c.Checked = !rdbSpi.Checked;
        }

        public void SelectSPI() => _view.SelectSensorInterface(true);

        public void SelectI2C() => _view.SelectSensorInterface(false);
    }
}
