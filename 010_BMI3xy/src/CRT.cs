/*
 * Runs the gyro self-calibration through the serializer handler and shows pass or fail with the
 * returned result code. The main form turns the start button on or off through ButtonsState.
 * Closing the window only hides it and clears the main form's menu check, so the same instance is
 * shown again later.
 */
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// Gyro component re-trimming: runs the gyro self-calibration of sensitivity and/or offset, with the correction
    /// applied or not, and shows its result.
    /// </summary>
    public class CRT : Form
    {
        private readonly BMI3xy _bmi3xy;
        private readonly ComboBox cmbSelection = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 200 };
        private readonly CheckBox chkApplyCorrection = new CheckBox { Text = "Apply correction", Checked = true, Location = new Point(12, 42), AutoSize = true };
        private readonly Button btnStart = new Button { Text = "Perform CRT", Location = new Point(12, 72), Width = 120 };
        public readonly Label lblResult = new Label { Location = new Point(12, 104), AutoSize = true };

        public CRT(BMI3xy bmi3xy)
        {
            _bmi3xy = bmi3xy;
            Text = "CRT";
            ClientSize = new Size(240, 136);
            cmbSelection.Items.AddRange(new object[] { "Sensitivity", "Offset", "Sensitivity and offset" });
            // Index 2 is "Sensitivity and offset"; the click handler adds one, so this default
            // sends selection 3.
            cmbSelection.SelectedIndex = 2;
            btnStart.Click += BtnStart_Click;
            FormClosing += (sender, e) =>
            {
                // Cancelling the close keeps this instance and its control state for the next time
                // it is shown.
                e.Cancel = true;
                _bmi3xy.crtToolStripMenuItem1.Checked = false;
                Hide();
            };
            Controls.AddRange(new Control[] { cmbSelection, chkApplyCorrection, btnStart, lblResult });
        }

        public void ButtonsState(bool enable)
        {
            btnStart.Enabled = enable;
        }

        /// <summary>Selection 1 is sensitivity, 2 offset, 3 both; the correction is applied with 1.</summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Combo index 0..2 becomes selection 1..3, so "Offset" at index 1 sends 2. The
            // checkbox becomes 1 or 0.
            var result = Bmi3SerializerHandler.Instance.Bmi3PerformGyroSC((uint)cmbSelection.SelectedIndex + 1, chkApplyCorrection.Checked ? 1u : 0u, (uint)Bmi323WrapperfunctionId.PbBmi323PerformGyroSc);
            // A pass needs a result, a zero response and a zero error result. A null result counts
            // as a fail.
            bool passed = result != null && result.Response == 0 && result.ScErrorRslt == 0;
            // The code is appended only when a result exists, in hex: a GyroScRslt of 26 shows as
            // " (result 0x1A)".
            lblResult.Text = (passed ? Bmi3Constants.Pass : Bmi3Constants.Fail) + (result == null ? string.Empty : " (result 0x" + result.GyroScRslt.ToString("X") + ")");
            Cursor = Cursors.Default;
        }
    }
}
