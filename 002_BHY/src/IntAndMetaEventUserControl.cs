using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;

namespace BHY
{
    public partial class IntAndMetaEventUserControl : UserControl
    {
        #region Public Variables

        /// <summary>
        /// Gets and sets IsRRIntervalChecked
        /// </summary>
        public bool IsRRIntervalChecked
        {
            get
            {
                return chkEnableRRInterval.Checked;
            }
            set
            {
                chkEnableRRInterval.Checked = value;
            }
        }

        /// <summary>
        /// Gets and sets IsCalorimeterChecked
        /// </summary>
        public bool IsCalorimeterChecked
        {
            get
            {
                return chkEnableCalorimeter.Checked;
            }
            set
            {
                chkEnableCalorimeter.Checked = value;
            }
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Store the Activity name based on bit postition
        /// </summary>
        private Dictionary<int, string> _activityName = new Dictionary<int, string>() { { 0, "Still" }, { 1, "Walk" }, { 2, "Run" }, { 3, "On Bicycle" }, { 4, "In Vehicle" }, { 5, "Tilt" }, { 6, "Reserved" }, { 7, "Reserved" } };

        /// <summary>
        /// Store the Activity state based on byte position
        /// </summary>
        private Dictionary<int, string> _activityState = new Dictionary<int, string>() { { 0, "End" }, { 1, "Start" } };

        private int noOfWakeupActivityItems = 0;
        private int noOfNonWakeupActivityItems = 0;
        /// <summary>
        /// Timer for various LED controls to show acknowledgment 
        /// </summary>
        private System.Timers.Timer _timerForLed = new System.Timers.Timer();

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the IntAndMetaEventUserControl Class
        /// </summary>
        public IntAndMetaEventUserControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Add a record to Wakeup activity list
        /// </summary>
        /// <param name="_bitNo"></param>
        /// <param name="_byteNo"></param>
        /// <param name="timeStampValue"></param>
        public void AddToWakeupActivityList(int _bitNo, int _byteNo, double timeStampValue)
        {
            // Newest entries go to the top, so index 0 always refers to the row just added.
            listViewActivity.Items.Insert(0, new ListViewItem());
            // A new ListViewItem starts with one subitem for the first column. These two inserts
            // give the three cells that the Timestamp, Activity and Status columns need.
            listViewActivity.Items[0].SubItems.Insert(1, new ListViewItem.ListViewSubItem());
            listViewActivity.Items[0].SubItems.Insert(2, new ListViewItem.ListViewSubItem());

            // Scrolls the list so the new top row is shown.
            listViewActivity.EnsureVisible(0);

            // Rows are shaded when the counter is even before the increment, which gives
            // alternating grey rows.
            if (noOfNonWakeupActivityItems % 2 == 0)
            {
                listViewActivity.Items[0].BackColor = Color.FromArgb(241, 241, 241);
            }

            noOfNonWakeupActivityItems = noOfNonWakeupActivityItems + 1;
            listViewActivity.Items[0].SubItems[0].Text = GetTimeInHrsMinSecsFormat(timeStampValue);
            // _bitNo must be 0..7 and _byteNo 0 or 1; any other value makes the dictionary lookup
            // throw KeyNotFoundException after the empty row has already been inserted.
            listViewActivity.Items[0].SubItems[1].Text = _activityName[(int)_bitNo];
            listViewActivity.Items[0].SubItems[2].Text = _activityState[(int)_byteNo];
        }


        /// <summary>
        /// Add a record to Non-Wakeup activity list
        /// </summary>
        /// <param name="_bitNo"></param>
        /// <param name="_byteNo"></param>
        /// <param name="timeStampValue"></param>
        public void AddToNonWakeupActivityList(int _bitNo, int _byteNo, double timeStampValue)
        {
            // Newest entries go to the top; the two subitem inserts make three cells for the three
            // columns.
            listViewActivity.Items.Insert(0, new ListViewItem());
            listViewActivity.Items[0].SubItems.Insert(1, new ListViewItem.ListViewSubItem());
            listViewActivity.Items[0].SubItems.Insert(2, new ListViewItem.ListViewSubItem());

            listViewActivity.EnsureVisible(0);

            // Alternating grey shading is driven by the parity of the counter before it is
            // incremented.
            if (noOfWakeupActivityItems % 2 == 0)
            {
                listViewActivity.Items[0].BackColor = Color.FromArgb(241, 241, 241);
            }

            noOfWakeupActivityItems = noOfWakeupActivityItems + 1;
            listViewActivity.Items[0].SubItems[0].Text = GetTimeInHrsMinSecsFormat(timeStampValue);
            // _bitNo must be 0..7 and _byteNo 0 or 1, or the lookup throws after the empty row is
            // already in the list.
            listViewActivity.Items[0].SubItems[1].Text = _activityName[(int)_bitNo];
            listViewActivity.Items[0].SubItems[2].Text = _activityState[(int)_byteNo];
        }

        /// <summary>
        /// Convert time stamp value from seconds to Hr:min:sec
        /// </summary>
        /// <param name="timeStampInSec"></param>
        /// <returns></returns>
        private string GetTimeInHrsMinSecsFormat(double timeStampInSec)
        {
            // Works in whole milliseconds; Convert.ToInt32 rounds to the nearest value and throws
            // OverflowException past int range (about 2,147,483 s). Example: 3723.456 s gives
            // 3723456 ms.
            int timestamp = Convert.ToInt32(timeStampInSec * 1000);

            // Hours are not wrapped at 24 and print more than two digits past 99. Example: 3723456
            // / 3600000 = 1 hour, leaving 123456 ms.
            int hrs = timestamp / (1000 * 60 * 60);
            timestamp -= hrs * (1000 * 60 * 60);
            // Example: 123456 / 60000 = 2 minutes, leaving 3456 ms.
            int min = timestamp / (1000 * 60);
            timestamp -= min * (1000 * 60);
            // Example: 3456 / 1000 = 3 seconds, leaving 456 ms, so the result is "01:02:03:456".
            int sec = timestamp / (1000);
            timestamp -= sec * 1000;
            return hrs.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00") + ":" + timestamp.ToString("000");
        }

        #region Update Methods

        /// <summary>
        /// Updates Meta Event-1 checkboxes state
        /// </summary>
        /// <param name="sample"></param>
        public void UpdateMetaEventsOneCheckBoxes(byte sample)
        {
            BitArray metaEvents = new BitArray(8);

            //Store individual metaevent into ED bitArray
            for (int bitIndex = 0; bitIndex < (metaEvents.Length); bitIndex++)
            {
                // Bit 0 is the least significant bit of sample. Example: 0x05 sets indexes 0 and 2
                // only.
                metaEvents[bitIndex] = Convert.ToBoolean((sample >> bitIndex) & 0x01);
            }

            // Within each byte, even bits are the interrupt enable and the following odd bit is
            // the event enable of the same meta event. This order must stay identical to
            // AssignMetaEventOneValuesToBitArray so that reading and writing round-trip.
            chkFlushCompleteInterrupt.Checked = metaEvents[0];
            chkFlushComplete.Checked = metaEvents[1];
            chkSampleRateInterrupt.Checked = metaEvents[2];
            chkSampleRatechanged.Checked = metaEvents[3];
            chkPowerModeChangedInterrupt.Checked = metaEvents[4];
            chkPowerModeChanged.Checked = metaEvents[5];
            chkErrorInterrupt.Checked = metaEvents[6];
            chkError.Checked = metaEvents[7];
        }

        /// <summary>
        /// Updates Meta Event-2 checkboxes state
        /// </summary>
        /// <param name="sample"></param>
        public void UpdateMetaEventTwoCheckBoxes(byte sample)
        {
            BitArray metaEvents = new BitArray(8);

            //Store individual metaevent into ED bitArray
            for (int bitIndex = 0; bitIndex < (metaEvents.Length); bitIndex++)
            {
                metaEvents[bitIndex] = Convert.ToBoolean((sample >> bitIndex) & 0x01);
            }

            // Same even-interrupt / odd-event pairing as meta event byte one; must match
            // AssignMetaEventTwoValuesToBitArray.
            chkMagneticTransientInterrupt.Checked = metaEvents[0];
            chkMagneticTransient.Checked = metaEvents[1];
            chkCalStatusChangedInterrupt.Checked = metaEvents[2];
            chkCalStatusChanged.Checked = metaEvents[3];
            chkStillnessChangedInterrupt.Checked = metaEvents[4];
            chkStillnessChanged.Checked = metaEvents[5];
            chkAlgorithmSlowDownInterrupt.Checked = metaEvents[6];
            chkAlgorithmSlowdown.Checked = metaEvents[7];
        }

        /// <summary>
        /// Updates Meta Event-3 checkboxes state
        /// </summary>
        /// <param name="sample"></param>
        public void UpdateMetaEventThreeCheckBoxes(byte sample)
        {
            BitArray metaEvents = new BitArray(8);

            //Store individual metaevent into ED bitArray
            for (int bitIndex = 0; bitIndex < (metaEvents.Length); bitIndex++)
            {
                metaEvents[bitIndex] = Convert.ToBoolean((sample >> bitIndex) & 0x01);
            }

            // Same pairing; must match AssignMetaEventThreeValuesToBitArray.
            chkCalibrationStableInterrupt.Checked = metaEvents[0];
            chkCalibrationStable.Checked = metaEvents[1];
            chkReservedInterrupt.Checked = metaEvents[2];
            chkReserved.Checked = metaEvents[3];
            chkSensorErrorInterrupt.Checked = metaEvents[4];
            chkSensorError.Checked = metaEvents[5];
            chkFIFOOverFlowInterrupt.Checked = metaEvents[6];
            chkFIFOOverFlow.Checked = metaEvents[7];
        }


        /// <summary>
        /// Updates Meta Event-4 checkboxes state
        /// </summary>
        /// <param name="sample"></param>
        public void UpdateMetaEventFourCheckBoxes(byte sample)
        {
            BitArray metaEvents = new BitArray(8);

            //Store individual metaevent into ED bitArray
            for (int bitIndex = 0; bitIndex < (metaEvents.Length); bitIndex++)
            {
                metaEvents[bitIndex] = Convert.ToBoolean((sample >> bitIndex) & 0x01);
            }

            // Same pairing; must match AssignMetaEventFourValuesToBitArray.
            chkDynamicRangeInterrupt.Checked = metaEvents[0];
            chkDynamicRangeChanged.Checked = metaEvents[1];
            chkFIFOWatermarkInterrupt.Checked = metaEvents[2];
            chkFIFOWatermark.Checked = metaEvents[3];
            chkSelfTestResultsInterrupt.Checked = metaEvents[4];
            chkSelfTestResults.Checked = metaEvents[5];
            chkInitializedInterrupt.Checked = metaEvents[6];
            chkInitialized.Checked = metaEvents[7];
        }

        /// <summary>
        /// Updates the Step Detector Led state
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdateStepDetectorLedState(bool ledState)
        {
            // TimerStart sets LedState to true afterwards, so the LED ends up lit whatever value
            // is passed.
            ledStepDetectorStatus.LedState = ledState;
            TimerStart(ledStepDetectorStatus);
        }

        /// <summary>
        /// Updates the Significant Motion Led state
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdateSignificantMotionLedState(bool ledState)
        {
            ledSignificantmotionStatus.LedState = ledState;
            TimerStart(ledSignificantmotionStatus);
        }

        /// <summary>
        /// Updates the Tilt Detector Led state
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdateTiltDetectorLedState(bool ledState)
        {
            ledTiltDetector.LedState = ledState;
            TimerStart(ledTiltDetector);
        }

        /// <summary>
        /// Updates the Wake Gesture Led state 
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdateWakeGestureLedState(bool ledState)
        {
            ledWakeGesture.LedState = ledState;
            TimerStart(ledWakeGesture);
        }

        /// <summary>
        /// Updates the Glance Gesture Led state 
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdateGlanceGestureLedState(bool ledState)
        {
            ledGlanceGesture.LedState = ledState;
            TimerStart(ledGlanceGesture);
        }

        /// <summary>
        /// Updates the Pickup Gesture Led state 
        /// </summary>
        /// <param name="ledState"></param>
        public void UpdatePickupGestureLedState(bool ledState)
        {
            ledPickupGesture.LedState = ledState;
            TimerStart(ledPickupGesture);
        }

        /// <summary>
        /// Updates RR Interval values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="accuracy"></param>
        public void UpdateRRIntervalValue(int value, byte accuracy)
        {
            // Readings are dropped while RR Interval is unchecked, so the boxes keep the last
            // values shown before it was unchecked.
            if (chkEnableRRInterval.Checked)
            {
                txtRRInterval.Text = Convert.ToString(value);

                txtRRIntervalAccuracy.Text = Convert.ToString(accuracy);
            }
        }

        /// <summary>
        /// Updates HeartRate values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="accuracy"></param>
        public void UpdateHeartRateValue(int value, byte accuracy)
        {
            // Unlike RR interval and calorimeter, heart rate is written with no enable check.
            txtHeartRate.Text = Convert.ToString(value);
            txtHeartRateAccuracy.Text = Convert.ToString(accuracy);
        }

        /// <summary>
        /// Updates caloriemeter values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="accuracy"></param>
        public void UpdateCalorimeterValue(int value, byte accuracy)
        {
            // Readings are dropped while Calorimeter is unchecked; the boxes keep their last
            // values.
            if (chkEnableCalorimeter.Checked)
            {
                txtCalorie.Text = Convert.ToString(value);

                txtCalorieAccuracy.Text = Convert.ToString(accuracy);
            }
        }

        #endregion

        #region Assignment Bit Array

        /// <summary>
        /// Assign Meta Event-1 values to bit array
        /// </summary>
        /// <param name="metaEvent1"></param>
        public void AssignMetaEventOneValuesToBitArray(ref BitArray metaEvent1)
        {
            // metaEvent1 needs at least 8 bits, or the indexer throws ArgumentOutOfRangeException.
            // Bit positions mirror UpdateMetaEventsOneCheckBoxes.
            metaEvent1[0] = chkFlushCompleteInterrupt.Checked;
            metaEvent1[1] = chkFlushComplete.Checked;
            metaEvent1[2] = chkSampleRateInterrupt.Checked;
            metaEvent1[3] = chkSampleRatechanged.Checked;
            metaEvent1[4] = chkPowerModeChangedInterrupt.Checked;
            metaEvent1[5] = chkPowerModeChanged.Checked;
            metaEvent1[6] = chkErrorInterrupt.Checked;
            metaEvent1[7] = chkError.Checked;
        }

        /// <summary>
        /// Assign Meta Event-2 values to bit array
        /// </summary>
        /// <param name="metaEvent2"></param>
        public void AssignMetaEventTwoValuesToBitArray(ref BitArray metaEvent2)
        {
            // Needs at least 8 bits; positions mirror UpdateMetaEventTwoCheckBoxes.
            metaEvent2[0] = chkMagneticTransientInterrupt.Checked;
            metaEvent2[1] = chkMagneticTransient.Checked;
            metaEvent2[2] = chkCalStatusChangedInterrupt.Checked;
            metaEvent2[3] = chkCalStatusChanged.Checked;
            metaEvent2[4] = chkStillnessChangedInterrupt.Checked;
            metaEvent2[5] = chkStillnessChanged.Checked;
            metaEvent2[6] = chkAlgorithmSlowDownInterrupt.Checked;
            metaEvent2[7] = chkAlgorithmSlowdown.Checked;
        }

        /// <summary>
        /// Assign Meta Event-3 values to bit array
        /// </summary>
        /// <param name="metaEvent3"></param>
        public void AssignMetaEventThreeValuesToBitArray(ref BitArray metaEvent3)
        {
            // Needs at least 8 bits; positions mirror UpdateMetaEventThreeCheckBoxes.
            metaEvent3[0] = chkCalibrationStableInterrupt.Checked;
            metaEvent3[1] = chkCalibrationStable.Checked;
            metaEvent3[2] = chkReservedInterrupt.Checked;
            metaEvent3[3] = chkReserved.Checked;
            metaEvent3[4] = chkSensorErrorInterrupt.Checked;
            metaEvent3[5] = chkSensorError.Checked;
            metaEvent3[6] = chkFIFOOverFlowInterrupt.Checked;
            metaEvent3[7] = chkFIFOOverFlow.Checked;
        }

        /// <summary>
        /// Assign Meta Event-4 values to bit array
        /// </summary>
        /// <param name="metaEvent4"></param>
        public void AssignMetaEventFourValuesToBitArray(ref BitArray metaEvent4)
        {
            // Needs at least 8 bits; positions mirror UpdateMetaEventFourCheckBoxes.
            metaEvent4[0] = chkDynamicRangeInterrupt.Checked;
            metaEvent4[1] = chkDynamicRangeChanged.Checked;
            metaEvent4[2] = chkFIFOWatermarkInterrupt.Checked;
            metaEvent4[3] = chkFIFOWatermark.Checked;
            metaEvent4[4] = chkSelfTestResultsInterrupt.Checked;
            metaEvent4[5] = chkSelfTestResults.Checked;
            metaEvent4[6] = chkInitializedInterrupt.Checked;
            metaEvent4[7] = chkInitialized.Checked;
        }
        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Timer Loop for LED controls
        /// </summary>
        /// <param name="objLed"></param>
        protected void TimerStart(LedControl objLed)
        {
            // One shared timer serves all six LEDs. Each call restarts the 500 ms blink, and its
            // expiry turns every LED off, not just objLed.
            _timerForLed.Interval = 500;
            _timerForLed.SynchronizingObject = this;
            _timerForLed.Enabled = true;
            _timerForLed.Elapsed += new System.Timers.ElapsedEventHandler(_timerForLed_Elapsed);
            _timerForLed.Start();
            objLed.LedState = true;
        }

        /// <summary>
        /// Lock up for LED timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timerForLed_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Clears all six LEDs together because the timer is shared and does not track which
            // LED started it.
            ledSignificantmotionStatus.LedState = false;
            ledStepDetectorStatus.LedState = false;
            ledPickupGesture.LedState = false;
            ledGlanceGesture.LedState = false;
            ledWakeGesture.LedState = false;
            ledTiltDetector.LedState = false;
            _timerForLed.Stop();
            // Detaching the handler makes each TimerStart call produce a single turn-off pass.
            _timerForLed.Elapsed -= _timerForLed_Elapsed;
        }

        #endregion
    }
}
