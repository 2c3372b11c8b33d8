using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaDor;
using BHY2.Properties;

namespace BHY2
{
    /// <summary>
    /// Batching Panel Displayed in GUI
    /// </summary>
    public partial class BatchingPanel : Form
    {
        #region Local Variables
        private BHY2 _objBhy2;
        private CSensorBHY_2 _objBhy2Sensor;
        #endregion

        #region Properties

        /// <summary>
        /// Closes the form.
        /// </summary>
        /// <value>
        /// <c>true</c> if [close form]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Gets or sets the selected batching panel virtual sensor.
        /// </summary>
        /// <value>
        /// The selected batching panel virtual sensor.
        /// </value>
        public string selectedBatchingPanelVirtualSensor { get; set; }

        /// <summary>
        /// Gets or sets the maximum latency batching panel virtual sensor.
        /// </summary>
        /// <value>
        /// The maximum latency batching panel virtual sensor.
        /// </value>
        public int maxLatencyBatchingPanelVirtualSensor { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchingPanel"/> class.
        /// </summary>
        /// <param name="objBhy2">The object BHY2.</param>
        /// <param name="objBhy2Sensor">The object BHY2 sensor.</param>
        /// <param name="isStreaming">if set to <c>true</c> [is streaming].</param>
        public BatchingPanel(BHY2 objBhy2, CSensorBHY_2 objBhy2Sensor, bool isStreaming)
        {
            InitializeComponent();
            _objBhy2 = objBhy2;
            _objBhy2Sensor = objBhy2Sensor;
            Initialize();
            // The Write button starts in the state matching the stream. The owner can call
            // UpdateButtonStatus later when streaming changes.
            UpdateButtonStatus(isStreaming);
        }
        #endregion

        #region Delegates and Events
        /// <summary>
        /// Updates the tool strip menu state of a dialog.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        /// <param name="state">The state.</param>
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);
        /// <summary>
        /// Occurs when the tool strip menu state has to be updated.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // One-shot and offset sensors are never offered for batching.
            cmbVirtualSensors.DataSource = _objBhy2Sensor.VirtualSensors.GetSensorNamesExceptOneShotAndOffset();
        }

        /// <summary>
        /// Handles the Activated event of the BatchingPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BatchingPanel_Activated(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so each activation re-runs the selection
            // handler to reload the stored rate and latency for the current sensor.
            CmbVirtualSensors_SelectedIndexChanged(null, null);
        }
        #endregion

        #region Events

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbVirtualSensors control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CmbVirtualSensors_SelectedIndexChanged(object sender, EventArgs e)
        {
            double rate = 0;
            int latency = 0;

            // This skips the refresh when nothing is selected, for example when the sensor list is
            // empty.
            if (cmbVirtualSensors.SelectedItem != null && cmbVirtualSensors.SelectedItem.ToString() != String.Empty)
            {
                // The read type is set before ReadSensorInformation so the read that follows
                // carries this request type.
                _objBhy2.CurrentReadType = BHY2.ReadRequestType.MaximumODRValue;

                // Sid is set here and later used by Write to record the configured sensor, so
                // Write relies on this handler having run.
                _objBhy2Sensor.Sid = _objBhy2Sensor.VirtualSensors.GetSidByName(cmbVirtualSensors.SelectedItem.ToString());
                _objBhy2Sensor.SensorInfo.ReadSensorInformation(_objBhy2Sensor.Sid);

                // The stored rate and latency for this sensor preselect the controls below.
                _objBhy2Sensor.VirtualSensors.GetSamplingRateAndLatency(cmbVirtualSensors.SelectedItem.ToString(), ref rate, ref latency);

                txtMaxLatency.IntegerValue = latency;

                // Category lookups use the actual sensor name, not the display name shown in the
                // combo.
                String v = _objBhy2Sensor.VirtualSensors.GetActualSensorName(cmbVirtualSensors.SelectedItem.ToString());
                if (_objBhy2.IntBasedVirtualSensor.Contains(v))
                {
                    // The enable/disable list is rebuilt only when the combo does not already hold
                    // exactly two items.
                    if (!(cmbSamplingRate.Items.Count == 2))
                    {
                        cmbSamplingRate.Items.Clear();
                        foreach (String key in _objBhy2Sensor.SamplingRateEnableDisable.Keys)
                        {
                            cmbSamplingRate.Items.Add(key.ToString());
                        }
                    }
                    // If no entry matches the stored rate, FirstOrDefault yields a null key and
                    // FindStringExact returns -1, which clears the selection. Write then takes its
                    // no-selection fallback.
                    cmbSamplingRate.SelectedIndex = cmbSamplingRate.FindStringExact(_objBhy2Sensor.SamplingRateEnableDisable.FirstOrDefault(x => x.Value == rate).Key);
                }
                else if (_objBhy2.EnvironmentalVirtualSensor.Contains(v))
                {
                    cmbSamplingRate.Items.Clear();
                    foreach (string key in _objBhy2Sensor.SamplingRateCombinationsForBME280.Keys)
                    {
                        // Only rates at or below MaxRate are offered. For example, with MaxRate
                        // 100, a 200 entry is left out.
                        if (_objBhy2Sensor.SamplingRateCombinationsForBME280[key] <= _objBhy2.MaxRate)
                        {
                            cmbSamplingRate.Items.Add(key.ToString());
                        }
                    }
                    cmbSamplingRate.SelectedIndex = cmbSamplingRate.FindStringExact(_objBhy2Sensor.SamplingRateCombinationsForBME280.FirstOrDefault(x => x.Value == rate).Key);
                }
                else if (_objBhy2.OnChangeEnvironmentalVirtualSensors.Contains(v))
                {
                    cmbSamplingRate.Items.Clear();
                    foreach (string key in _objBhy2Sensor.SamplingRateEnableDisable_Temp_Humidity.Keys)
                    {
                        cmbSamplingRate.Items.Add(key.ToString());
                    }
                    cmbSamplingRate.SelectedIndex = cmbSamplingRate.FindStringExact(_objBhy2Sensor.SamplingRateEnableDisable_Temp_Humidity.FirstOrDefault(x => x.Value == rate).Key);
                }
                else
                {
                    cmbSamplingRate.Items.Clear();
                    foreach (string key in _objBhy2Sensor.SamplingRateCombinations.Keys)
                    {
                        if (_objBhy2Sensor.SamplingRateCombinations[key] <= _objBhy2.MaxRate)
                        {
                            cmbSamplingRate.Items.Add(key.ToString());
                        }
                    }
                    cmbSamplingRate.SelectedIndex = cmbSamplingRate.FindStringExact(_objBhy2Sensor.SamplingRateCombinations.FirstOrDefault(x => x.Value == rate).Key);
                }
            }
        }

        /// <summary>
        /// Handles the FormClosing event of the BatchingPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void BatchingPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This tells the owner to update the menu state for this panel, since it is no longer
            // shown.
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY2.View.BatchingPanel, false);
            }
            // Unless CloseForm is set, closing only hides the form. The same instance and its
            // selections survive to the next show.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            // This runs on every close attempt, even when the form is only hidden, so the stored
            // sensor name is always cleared here.
            selectedBatchingPanelVirtualSensor = String.Empty;
        }

        /// <summary>
        /// Updates the button status.
        /// </summary>
        /// <param name="isStreaming">if set to <c>true</c> [is streaming].</param>
        public void UpdateButtonStatus(bool isStreaming)
        {
            EnableDisableButton(btnWrite, isStreaming);
        }

        /// <summary>
        /// Enables the disable button.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="isStreaming">if set to <c>true</c> [connected].</param>
        private void EnableDisableButton(Button button, bool isStreaming)
        {
            button.Enabled = !isStreaming;
            // Grey marks the disabled state while streaming. The other colour matches the designer
            // default.
            button.BackColor = isStreaming ? SystemColors.ControlDark : Color.FromArgb(0, 59, 106);
            button.ForeColor = Color.White;
        }

        /// <summary>
        /// Handles the Click event of the btnWrite control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            float rate = 0f;
            int latency = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // IntegerValue is a long. MaxValue 16777215 keeps the cast to int in range.
                latency = (int)txtMaxLatency.IntegerValue;

                String v = _objBhy2Sensor.VirtualSensors.GetActualSensorName(cmbVirtualSensors.Text);
                if (cmbSamplingRate.SelectedItem != null)
                {
                    if (_objBhy2.IntBasedVirtualSensor.Contains(v))
                    {
                        // Convert.ToUInt16 rounds to a whole number and throws for values outside
                        // 0 to 65535. Any throw lands in the catch below.
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateEnableDisable[cmbSamplingRate.SelectedItem.ToString()]);
                    }
                    else if (_objBhy2.EnvironmentalVirtualSensor.Contains(v))
                    {
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateCombinationsForBME280[cmbSamplingRate.SelectedItem.ToString()]);
                    }
                    else if (_objBhy2.OnChangeEnvironmentalVirtualSensors.Contains(v))
                    {
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateEnableDisable_Temp_Humidity[cmbSamplingRate.SelectedItem.ToString()]);
                    }
                    else
                    {
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateCombinations[cmbSamplingRate.SelectedItem.ToString()]);
                    }
                }
                else
                {
                    // With no rate selected, the first key in enumeration order is used. Only
                    // environmental sensors use their own map; every other type falls back to
                    // SamplingRateCombinations.
                    if (_objBhy2.EnvironmentalVirtualSensor.Contains(v))
                    {
                        var e1 = _objBhy2Sensor.SamplingRateCombinationsForBME280.Keys.GetEnumerator();
                        e1.MoveNext();
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateCombinationsForBME280[e1.Current.ToString()]);
                    }
                    else
                    {
                        var e1 = _objBhy2Sensor.SamplingRateCombinations.Keys.GetEnumerator();
                        e1.MoveNext();
                        rate = Convert.ToUInt16(_objBhy2Sensor.SamplingRateCombinations[e1.Current.ToString()]);
                    }
                }
                // The write happens before anything is stored locally. If this or any step above
                // throws, none of the code after the catch runs.
                _objBhy2Sensor.SensorConfig.WriteSamplingRateAndLatency(rate, latency);
            }
            catch (Exception)
            {
                // Every exception in the try block ends in this latency message, whatever its
                // cause.
                MessageBox.Show("Please select a valid integer value for maximum latency!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The normal cursor reset at the end is skipped on this path, so it is reset here.
                this.Cursor = Cursors.Default;
                return;
            }

            // Update the sampling frequency and latency
            _objBhy2Sensor.VirtualSensors.SetSamplingRateAndLatency(cmbVirtualSensors.SelectedItem.ToString(), rate, latency);

            // Store the selected virtual sensor and maximum latency to use later 
            selectedBatchingPanelVirtualSensor = cmbVirtualSensors.SelectedItem.ToString();
            // This reads Text, not IntegerValue. Empty or whitespace text gives 0.
            maxLatencyBatchingPanelVirtualSensor = (!string.IsNullOrWhiteSpace(txtMaxLatency.Text)) ? Convert.ToInt32(txtMaxLatency.Text) : 0;

            // Send the selected virtual sensor
            if (rate != 0)
            {
                // Other sensors are disabled only for a non-zero rate. A rate of 0 leaves them as
                // they are.
                _objBhy2Sensor.DisableAllExceptBatchingSensor(cmbVirtualSensors.SelectedItem.ToString());
            }

            // The read type is set before the configuration is read back, so the reply is
            // requested as a virtual sensor read.
            _objBhy2.CurrentReadType = BHY2.ReadRequestType.VirtualSensorRead;
            _objBhy2.ReadSensorConfiguration();

            // Maintain the sensor to the list when they are configured.
            if (!_objBhy2.ConfiguredVirtualSensor.Contains(_objBhy2Sensor.Sid))
            {
                // The Contains check keeps each Sid in the list at most once.
                _objBhy2.ConfiguredVirtualSensor.Add(_objBhy2Sensor.Sid);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
