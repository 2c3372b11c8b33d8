namespace BHY2
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using RenviBex;

    /// <summary>
    /// The interrupt and meta event control of 002_BHY with what the BHI260/BHI3 pages add:
    /// meta event byte 5, the BHI3 step counters, the activity-off text, tap and wrist-wear LEDs.
    /// </summary>
    public class IntAndMetaEventUserControl : global::BHY.IntAndMetaEventUserControl
    {
        internal TextBox txtBHI3WakeUpStepCounter = new TextBox { ReadOnly = true, Location = new Point(260, 215), Width = 80 };
        internal TextBox txtBHI3NonWakeUpStepCounter = new TextBox { ReadOnly = true, Location = new Point(260, 240), Width = 80 };
        internal TextBox txtActivityOff = new TextBox { ReadOnly = true, Location = new Point(260, 265), Width = 80 };
        private readonly LedControl ledTapDetector = new LedControl { LedText = "Tap", Location = new Point(350, 215) };
        private readonly LedControl ledWristWear = new LedControl { LedText = "Wrist Wear", Location = new Point(350, 240) };
        private readonly CheckBox[] chkMetaEventFive = new CheckBox[8];

        public IntAndMetaEventUserControl()
        {
            for (int bit = 0; bit < chkMetaEventFive.Length; bit++)
            {
                chkMetaEventFive[bit] = new CheckBox { Size = new Size(15, 14), Location = new Point(230 + 20 * (bit % 2), 690 + 20 * (bit / 2)) };
                winpanMetaEvents.Controls.Add(chkMetaEventFive[bit]);
            }
            panInterruptsAndActivityList.Controls.AddRange(new Control[] { txtBHI3WakeUpStepCounter, txtBHI3NonWakeUpStepCounter, txtActivityOff, ledTapDetector, ledWristWear });
        }

        public void UpdateMetaEventFiveCheckBoxes(byte sample)
        {
            for (int bit = 0; bit < chkMetaEventFive.Length; bit++)
            {
                chkMetaEventFive[bit].Checked = Convert.ToBoolean((sample >> bit) & 0x01);
            }
        }

        public void AssignMetaEventFiveValuesToBitArray(ref BitArray metaEvent5)
        {
            for (int bit = 0; bit < chkMetaEventFive.Length; bit++)
            {
                metaEvent5[bit] = chkMetaEventFive[bit].Checked;
            }
        }

        /// <summary>Step detector LED; the page (wake-up or not) is the one this control shows.</summary>
        public void UpdateStepDetectorLedState(bool ledState, bool wakeupStatus)
        {
            UpdateStepDetectorLedState(ledState);
        }

        public void UpdateTapDetectorLedState(bool ledState)
        {
            ledTapDetector.LedState = ledState;
            TimerStart(ledTapDetector);
        }

        public void UpdateWristWearLedState(bool ledState)
        {
            ledWristWear.LedState = ledState;
            TimerStart(ledWristWear);
        }

        /// <summary>Meta event and interrupt check boxes are read-only unless the hub is a BHI360; the BHI3 step counters show on BHI3 pages.</summary>
        public void DisableControls(bool readOnly, bool wakeup)
        {
            foreach (Control control in winpanMetaEvents.Controls)
            {
                if (control is CheckBox)
                {
                    control.Enabled = !readOnly;
                }
            }
            txtBHI3WakeUpStepCounter.Visible = !readOnly && wakeup;
            txtBHI3NonWakeUpStepCounter.Visible = !readOnly && !wakeup;
        }
    }
}
