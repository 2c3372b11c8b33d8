/*
 * Runs accelerometer fast offset compensation for a BMI3xy owner form. Four 0/1 spinners pick the
 * X, Y and Z axes and the sign, and their change handlers show each choice as text beside it. The
 * trigger button first saves the owner's accelerometer settings and pushes a fixed configuration
 * to the sensor. It then pauses, runs the compensation through the serializer handler with the
 * spinner values, shows a status line for the returned code, and restores the saved settings.
 * Unless CloseForm is set, closing only hides the dialog, so one instance keeps its state between
 * showings.
 */
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Threading;
using System.Windows.Forms;

namespace BMI3xy
{
    public partial class FOC : Form
    {
        private BMI3xy _obiBmi3xy;

        /// <summary>
        /// Indexed directly by a spinner value. The designer limits each axis spinner to 0..1
        /// (Maximum 1, default Minimum 0), so the index stays in range.
        /// </summary>
        private readonly string[] _enableDisable = { "Disabled", "Enabled" };

        /// <summary>
        /// Status texts picked by index in the trigger handler; only entries 0, 2, 3 and 6 are used
        /// there.
        /// </summary>
        private readonly string[] statusMessage = { "Please do not move the board",
                                                    "Please choose the one axis and place the sensor according to axis selection", 
                                                    "Please choose the particular one axis",
                                                    "Fast offset compensation failured", 
                                                    "Fast offset compensation is in Progress...", 
                                                    "User gain accel values are updating...",
                                                    "Fast offset compensation is successful" };

        private ManualResetEvent _waitResponse = new ManualResetEvent(false);

        /// <summary>
        /// Snapshot of the owner's accelerometer settings, taken by UpdateAccelConfiguration and
        /// written back by ResetAccelConfiguration; it is null until the first trigger.
        /// </summary>
        private Bmi3AccelConfigPB _accelConfig;

        /// <summary>
        /// Running totals that accumulate across Collectdata calls; nothing in this class sets them
        /// back to zero.
        /// </summary>
        private int xdata = 0, ydata = 0, zdata = 0;

        public FOC(BMI3xy bmi3xy)
        {
            InitializeComponent();
            _obiBmi3xy = bmi3xy;
        }

        public ushort Status { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Besides enabling or disabling the button, swaps its background between the designer's
        /// dark blue and the system dark control colour, so the disabled state is visible.
        /// </summary>
        public void ButtonsState(bool enable)
        {
            // make the button state
            if (enable)
            {
                btnFOCTrigger.Enabled = true;
                btnFOCTrigger.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnFOCTrigger.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnFOCTrigger.Enabled = false;
                btnFOCTrigger.BackColor = System.Drawing.SystemColors.ControlDark;
                btnFOCTrigger.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Collect data for x-axis
        /// </summary>
        /// <param name="data">Value to set</param>
        public void Collectdatax(ushort data)
        {
            // The three Collectdata methods share one pattern: the value is added to that axis's
            // running total and _waitResponse is put back into the non-signalled state.
            xdata += data;
            _waitResponse.Reset();
        }

        /// <summary>
        /// Collect data for y-axis
        /// </summary>
        /// <param name="data">Value to set</param>
        public void Collectdatay(ushort data)
        {
            ydata += data;
            _waitResponse.Reset();
        }

        /// <summary>
        /// Collect data for z-axis
        /// </summary>
        /// <param name="data">Value to set</param>
        public void Collectdataz(ushort data)
        {
            zdata += data;
            _waitResponse.Reset();
        }

        private void BtnFOCTrigger_Click(object sender, EventArgs e)
        {
            // The wait cursor and disabled button cover the whole run, which executes in this
            // click handler; both are undone at the end.
            this.Cursor = Cursors.WaitCursor;
            ButtonsState(false);

            lblMessage.Text = statusMessage[0];

            // Update accel configuration
            UpdateAccelConfiguration();

            // Joining the current thread with a timeout cannot complete, so this simply blocks for
            // 500 ms between the configuration update and the compensation call.
            Thread.CurrentThread.Join(500);

            // Performing Fast Offset Compensation (FOC)
            Bmi3AccelFocGValuePB param = new Bmi3AccelFocGValuePB()
            {
                X = Convert.ToUInt32(numXAxis.Value),
                Y = Convert.ToUInt32(numYAxis.Value),
                Z = Convert.ToUInt32(numZAxis.Value),
                Sign = Convert.ToUInt32(numSign.Value),
            };

            // Both listed sensor names, and any other name, resolve to 0x33, so the switch leaves
            // the address as set here.
            uint address = 0x33; // Default Address - BMI330
            switch (_obiBmi3xy.SensorName)
            {
                case "BMI323":
                    address = 0x33;
                    break;

                case "BMI330":
                    address = 0x33;
                    break;
            }

            // The four fields sent are each 0 or 1, converted from the spinner decimals.
            int result = Bmi3SerializerHandler.Instance.Bmi3PerformAccelFOC(address, param);

            // 0 maps to the success text, -8 to the prompt to choose one axis, and every other
            // code to the failure text.
            switch (result)
            {
                case 0:
                    lblMessage.Text = statusMessage[6];
                    break;

                case -8:
                    lblMessage.Text = statusMessage[2];
                    break;

                default:
                    lblMessage.Text = statusMessage[3];
                    break;
            }

            // ResetAccelConfiguration must follow UpdateAccelConfiguration from the same click,
            // because it writes back the snapshot taken there.
            ButtonsState(true);

            // reseting accel configuration
            ResetAccelConfiguration();

            this.Cursor = Cursors.Default;
        }

        private void UpdateAccelConfiguration()
        {
            // Copies the five fields into a new object instead of keeping a reference, because the
            // next lines overwrite those same fields on the owner's config object.
            _accelConfig = new Bmi3AccelConfigPB()
            {
                Odr = _obiBmi3xy.Bmi3AccelConfig.Odr,
                Bwp = _obiBmi3xy.Bmi3AccelConfig.Bwp,
                AvgNum = _obiBmi3xy.Bmi3AccelConfig.AvgNum,
                Range = _obiBmi3xy.Bmi3AccelConfig.Range,
                AccMode = _obiBmi3xy.Bmi3AccelConfig.AccMode,
            };

            // Fixed values for the compensation: Odr 7, Bwp 1, AvgNum 2, Range 0, AccMode 4. They
            // reach the sensor only through the UpdateSensorConfiguration call that follows.
            _obiBmi3xy.Bmi3AccelConfig.Odr = 7;
            _obiBmi3xy.Bmi3AccelConfig.Bwp = 1;
            _obiBmi3xy.Bmi3AccelConfig.AvgNum = 2;
            _obiBmi3xy.Bmi3AccelConfig.Range = 0;
            _obiBmi3xy.Bmi3AccelConfig.AccMode = 4;

            _obiBmi3xy.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
        }

        private void ResetAccelConfiguration()
        {
            // Replaces the owner's config object with the snapshot instance itself and then pushes
            // it. The next trigger therefore copies from that instance before changing it.
            _obiBmi3xy.Bmi3AccelConfig = _accelConfig;
            _obiBmi3xy.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);
        }

        private void FOC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecks the owner's menu item and clears the last status, so a reopened dialog
            // starts blank.
            _obiBmi3xy.offsetViewToolStripMenuItem.Checked = false;
            lblMessage.Text = string.Empty;

            // Unless CloseForm is set, the close is cancelled and the form is hidden, which keeps
            // this instance and its spinner choices for the next showing.
            if (!this.CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void NumXAxis_ValueChanged(object sender, EventArgs e)
        {
            // Spinner value 0 shows Disabled and 1 shows Enabled; the Y and Z handlers work the
            // same way.
            lblXAxisName.Text = _enableDisable[(int)numXAxis.Value];
        }

        private void NumYAxis_ValueChanged(object sender, EventArgs e)
        {
            lblYAxisName.Text = _enableDisable[(int)numYAxis.Value];
        }

        private void NumZAxis_ValueChanged(object sender, EventArgs e)
        {
            lblZAxisName.Text = _enableDisable[(int)numZAxis.Value];
        }

        private void NumSign_ValueChanged(object sender, EventArgs e)
        {
            // Sign 0 is shown as Positive and 1 as Negative, which matches the designer's initial
            // label text for the default value 0.
            if (numSign.Value == decimal.Zero)
            {
                lblSignName.Text = "Positive";
            }
            else
            {
                lblSignName.Text = "Negative";
            }
        }
    }
}
