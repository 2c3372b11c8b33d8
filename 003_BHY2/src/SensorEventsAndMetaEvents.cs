/*
 * Shows sensor meta events and wake-up activity in a form with two tabs, wake-up and non-wake-up,
 * each backed by an IntAndMetaEventUserControl. Other threads push raw byte buffers through the
 * public Write methods, which switch to the UI thread with Invoke. Meta event buffers are split
 * into 3-byte records for the list view, and activity buffers are split into 2-byte pairs whose
 * set bits go to the wake-up control. For reads, the form sets the read type on the BHY2 object,
 * resets a ManualResetEvent, calls ReadParameter and waits up to one second; the reply arrives
 * through the two Update...DataRate methods, which fill the checkboxes of the matching tab. Writes
 * pack the checkboxes of the selected tab into five bytes, and closing the form only hides it
 * unless CloseForm is true.
 */
#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using LorveZo;
using DralaDor;
using VelviRex;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

#endregion

namespace BHY2
{
    /// <summary>
    /// this class is used to display interrupts and meta events supporting 
    /// both wake up and non wake up 
    /// </summary>
    public partial class SensorEventsAndMetaEvents : Form
    {
        #region Delegate
        /// <summary>
        /// Signature of the tool strip notification; the form passes its own View value and false
        /// when it is closed or hidden.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);
        #endregion

        #region Events
        /// <summary>
        /// Raised from FormClosing only; it is null when nothing has subscribed, so the handler
        /// checks it before raising.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        #endregion

        #region Constants
        /// <summary>
        /// Upper bound on filled list rows; passing it clears the whole list and restarts writing
        /// at row 0.
        /// </summary>
        private const int ListViewMaxCount = 10000;
        /// <summary>
        /// Meta event type whose two data bytes are also passed to VirtualSensors.SetAccuracy
        /// before the record is listed.
        /// </summary>
        private const byte SensorStatusMetaEvent = 6;
        /// <summary>
        /// Size of one meta event record: type byte followed by two data bytes, matching the Byte1
        /// and Byte2 columns.
        /// </summary>
        private const byte NumOfMetaeventData = 3;
        #endregion

        #region Private Variables
        /// <summary>
        /// Scratch result of ExtractByteValueForMetaEvent, which overwrites it on every call, so
        /// each caller must copy it before converting the next array.
        /// </summary>
        private byte _byteMetaEvent = 0;
        private CSensorBHY_2 _objBHYSensor;
        private BHY2 _objBHY;
        /// <summary>
        /// Index of the blank row the next meta event is written into; the list always keeps
        /// exactly one empty row after the filled ones, starting with the item the designer adds.
        /// </summary>
        private int _numberOfListItems = 0;
        /// <summary>
        /// Tells UpdateMetaEvents which tab's checkboxes to fill; the two Update...DataRate methods
        /// set it just before calling it.
        /// </summary>
        private BHY2.ReadRequestType _currentReadType;
        /// <summary>
        /// Type 20 is the "Spacer" entry of _metaEventsName; AddToMetaEventList drops records of
        /// this type without using a row.
        /// </summary>
        private byte _spacer = 20;
        /// <summary>
        /// Display names keyed by meta event type; AddToMetaEventList leaves the name column empty
        /// for any type outside 0 to 20.
        /// </summary>
        private Dictionary<int, string> _metaEventsName = new Dictionary<int, string>()
        {
         { 0, "Not used" },
         { 1, "Flush Complete" },
         { 2, "Sample Rate Changed" },
         { 3, "Power Mode Changed" },
         { 4, "System Error" },
         { 5, "Algorithm Events" },
         { 6, "Sensor Status" },
         { 7, "BSX Do Steps Main" },
         { 8, "BSX Do Steps Calib" },
         { 9, "BSX Get Output Signal" },
         { 10, "Reserved" },
         { 11, "Sensor Error" },
         { 12, "FIFO Overflow" },
         { 13, "Dynamic Range Changed" },
         { 14, "FIFO Watermark" },
         { 15, "Reserved" },
         { 16, "Initialized" },
         { 17, "Transfer Cause" },
         { 18, "Sensor Framework" },
         { 19, "Reset" },
         { 20, "Spacer" }
        };
        #endregion

        #region Constructor
        /// <summary>
        /// Initialises the object
        /// </summary>
        /// <param name="bhy"></param>
        /// <param name="objBHY"></param>
        public SensorEventsAndMetaEvents(BHY2 bhy, CSensorBHY_2 objBHY)
        {
            // Must run first, because every following line uses designer-created controls.
            InitializeComponent();
            _objBHYSensor = objBHY;
            _objBHY = bhy;
            SensorEventsAndMetaEventTabControl.Select();
            // Both events start unsignaled, so a WaitOne before anything sets them blocks for the
            // full timeout.
            NonWakeupIntAndMetaEventReset = new ManualResetEvent(false);
            WakeupIntAndMetaEventReset = new ManualResetEvent(false);
            // SelectedIndex is 0 here, so only the wake-up tab's controls are set up now; the
            // other tab is set up when the user switches to it.
            DisableControls();
        }
        #endregion

        #region public Properties

        /// <summary>
        /// DefaultValue only informs the designer and serialization and assigns nothing; the
        /// property starts false as every bool does. While false, closing only hides the form.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        /// <summary>
        /// Checked on tab switches: while streaming, a true flag skips the re-read. This class
        /// never sets either flag.
        /// </summary>
        public bool WakeUpMetaEventsUpdated { get; set; }
        public bool NonWakeUpMetaEventsUpdated { get; set; }
        /// <summary>
        /// Public settable events that the read paths reset and then wait on; this class never sets
        /// them itself.
        /// </summary>
        public ManualResetEvent WakeupIntAndMetaEventReset { get; set; }
        public ManualResetEvent NonWakeupIntAndMetaEventReset { get; set; }

        /// <summary>
        /// for testing purpose
        /// </summary>
        public TabControl SensorEventsAndMetaEventTabControl
        {
            get { return IntAndMetaEventtabControl; }
        }

        #endregion
        #region public methods
        /// <summary>
        /// Writes the interrupts sensors and meta events response to the necessary column of the listview control
        /// </summary>
        /// <param name="response"></param>
        public void WriteResponseIntoListControl(byte[] response, string timeStamp)
        {
            // A null buffer is ignored without any message.
            if (response != null)
            {
                // Invoke is synchronous, so a calling worker thread blocks until the list update
                // on the UI thread has finished.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        UpdateEachMetaEvent(response, timeStamp);
                    }));
                }
                else
                {
                    UpdateEachMetaEvent(response, timeStamp);
                }
            }
        }

        /// <summary>
        /// Writes the Wakeup activity response into wakeup activity list control
        /// </summary>
        /// <param name="response"></param>
        public void WriteResponseIntoWakeupActivityList(byte[] response, double timeStamp)
        {
            if (response != null)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // An even length above 2 is split into 2-byte pairs; any other length (1,
                        // 2, or odd) is decoded whole. For example, 6 bytes give pairs at offsets
                        // 0, 2 and 4, while 3 bytes go through as one array, so the byte index can
                        // reach 2.
                        if (response.Length > 2 && (response.Length % 2) == 0)
                        {
                            int offset = 0;
                            // Each pair is decoded on its own, so the byte index passed on is
                            // always 0 or 1 for split buffers, whatever the pair's position.
                            for (int item = 0; item < (response.Length / 2); item++)
                            {
                                byte[] tempResponse = new byte[2];
                                Buffer.BlockCopy(response, offset, tempResponse, 0, 2);
                                GetWakeupActivityData(tempResponse, timeStamp);
                                offset = offset + 2;
                            }
                        }
                        else
                        {
                            GetWakeupActivityData(response, timeStamp);
                        }

                    }));
                }
                else
                {
                    // Same splitting as in the Invoke branch, used when already on the UI thread.
                    if (response.Length > 2 && (response.Length % 2) == 0)
                    {
                        int offset = 0;
                        for (int item = 0; item < (response.Length / 2); item++)
                        {
                            byte[] tempResponse = new byte[2];
                            Buffer.BlockCopy(response, offset, tempResponse, 0, 2);
                            GetWakeupActivityData(tempResponse, timeStamp);
                            offset = offset + 2;
                        }
                    }
                    else
                    {
                        GetWakeupActivityData(response, timeStamp);
                    }
                }
            }
        }

        /// <summary>
        /// It updates the step counter value
        /// </summary>
        /// <param name="nonWakeupStepCount">received non wakeup step count</param>
        /// <param name="wakeupStepCount">received wakeup step count</param>
        public void UpdateStepCount(ulong nonWakeupStepCount, ulong wakeupStepCount)
        {
            // The wake-up count is shown only while virtual sensor ID 53 or 139 is active; the
            // active list is fetched again for each test.
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(53) ||
                            _objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(139))
            {
                // The special-cased CBoard.SensorName uses its own text box on the same control.
                if (CBoard.SensorName != "BHI360")
                {
                    objWakeupIntAndMetaEvent.txtStepCounterWakeup.Text = wakeupStepCount.ToString();
                }
                else
                {
                    objWakeupIntAndMetaEvent.txtBHI3WakeUpStepCounter.Text = (wakeupStepCount).ToString();
                }
            }
            // The non-wake-up count needs ID 52 or 136 and writes into the non-wake-up control's
            // text boxes, including its own instance of txtStepCounterWakeup.
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(52) ||
                            _objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(136))
            {
                if (CBoard.SensorName != "BHI360")
                {
                    objNonWakeupIntAndMetaEvent.txtStepCounterWakeup.Text = nonWakeupStepCount.ToString();
                }
                else
                {
                    objNonWakeupIntAndMetaEvent.txtBHI3NonWakeUpStepCounter.Text = (nonWakeupStepCount).ToString();
                }
            }
        }

        /// <summary>
        /// Updates Step Detector status
        /// </summary>
        /// <param name="wakeupStatus"> Value of the Wakeup and non wake up status</param>
        public void UpdateStepDetectorStatus(bool wakeupStatus)
        {
            // wakeupStatus chooses the control, the ID pair and the StreamingManager value, and is
            // also passed on as the second argument.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(94) ||
                            _objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(140))
                {
                    objWakeupIntAndMetaEvent.UpdateStepDetectorLedState(_objBHYSensor.StreamingManager.WakeupStepDetector, wakeupStatus);

                }
            }
            else
            {
                // Non-wake-up step detector state is shown only while ID 137 or 50 is active.
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(137) ||
                            _objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(50))
                {
                    objNonWakeupIntAndMetaEvent.UpdateStepDetectorLedState(_objBHYSensor.StreamingManager.NonWakeupStepDetector, wakeupStatus);
                }
            }
        }

        /// <summary>
        /// Updates Significant Motion status
        /// </summary>
        /// <param name="wakeupStatus">Value of the Wakeup and non wake up status</param>
        public void UpdateSignificantMotionStatus(bool wakeupStatus)
        {
            // The wake-up indicator needs ID 55 or 141; the non-wake-up one needs only ID 138.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(55) ||
                            _objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(141))
                {
                    objWakeupIntAndMetaEvent.UpdateSignificantMotionLedState(_objBHYSensor.StreamingManager.WakeupSignificantMotion);

                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(138))
                {
                    objNonWakeupIntAndMetaEvent.UpdateSignificantMotionLedState(_objBHYSensor.StreamingManager.NonWakeupSignificantMotion);
                }
            }
        }

        /// <summary>
        /// Updates Tilt Detector status
        /// </summary>
        public void UpdateTiltDetectorStatus()
        {
            // Tilt, wake, glance, pickup, tap and wrist wear indicators exist only on the wake-up
            // control; each update is skipped unless its single ID is active (48 here).
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(48))
            {
                objWakeupIntAndMetaEvent.UpdateTiltDetectorLedState(_objBHYSensor.StreamingManager.TiltDetector);

            }
        }

        /// <summary>
        /// Updates Wake gesture status
        /// </summary>
        public void UpdateWakeGestureStatus()
        {
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(57))
            {
                objWakeupIntAndMetaEvent.UpdateWakeGestureLedState(_objBHYSensor.StreamingManager.WakeGesture);

            }
        }

        /// <summary>
        /// Updates Glance gesture status
        /// </summary>
        public void UpdateGlanceGestureStatus()
        {
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(59))
            {
                objWakeupIntAndMetaEvent.UpdateGlanceGestureLedState(_objBHYSensor.StreamingManager.GlanceGesture);

            }
        }

        /// <summary>
        /// Updates Pickup gesture status
        /// </summary>
        public void UpdatePickupGestureStatus()
        {
            // Pickup state is copied from StreamingManager only while ID 61 is active.
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(61))
            {
                objWakeupIntAndMetaEvent.UpdatePickupGestureLedState(_objBHYSensor.StreamingManager.PickupGesture);
            }
        }

        /// <summary>
        /// Updates Tap Detector status
        /// </summary>
        public void UpdateTapDetectorStatus()
        {
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(153))
            {
                objWakeupIntAndMetaEvent.UpdateTapDetectorLedState(_objBHYSensor.StreamingManager.TapDetector);

            }
        }

        /// <summary>
        /// Updates Wrist Wear status
        /// </summary>
        public void UpdateWristWearStatus()
        {
            // Wrist wear needs ID 158; like the other indicators it reads the current
            // StreamingManager value rather than a passed argument.
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(158))
            {
                objWakeupIntAndMetaEvent.UpdateWristWearLedState(_objBHYSensor.StreamingManager.WristWear);

            }
        }

        public void UpdateWristGesture(List<string> activityOff)
        {
            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorIdBHy2().Contains(156))
            {
                // Each pass overwrites the same text box, so only the last string stays visible;
                // an empty list leaves the previous text unchanged.
                for (int item = 0; item < activityOff.Count; item++)
                {
                    objWakeupIntAndMetaEvent.txtActivityOff.Text = activityOff[item];
                }
            }
        }

        /// <summary>
        /// Updates the wake up meta events and interrupt data rate values
        /// </summary>
        /// <param name="response">Response that we have received</param>
        public void UpdateWakeupMetaEventsAndInterruptDataRate(byte[] response)
        {
            // Only an 8-byte response is applied; UpdateMetaEvents uses its first five bytes and
            // ignores the last three.
            _currentReadType = BHY2.ReadRequestType.WakeUpMetaEvents;
            if (response.Length == 8)
            {
                UpdateMetaEvents(response);
            }
        }

        /// <summary>
        /// Updates the non wake up meta events and interrupt data rate values
        /// </summary>
        /// <param name="response">Response that we have received</param>
        public void UpdateNonWakeupMetaEventsAndInterruptDataRate(byte[] response)
        {
            // Same as the wake-up variant, but the target becomes the non-wake-up tab.
            _currentReadType = BHY2.ReadRequestType.NonWakeUpMetaEvents;
            if (response.Length == 8)
            {
                UpdateMetaEvents(response);
            }
        }

        /// <summary>
        /// Enables and disables the button based on the streaming status
        /// </summary> 
        public void UpdateButtonStatus(bool isStreaming)
        {
            // Both buttons are locked while streaming, so reads and writes are only possible when
            // streaming is stopped.
            EnableDisableButton(btnRead, isStreaming);
            EnableDisableButton(btnWriteMetaEvents, isStreaming);
        }
        /// <summary>
        /// Reads the meta events and interrupt data rate
        /// </summary>
        public void ReadMetaEventsAndInterruptDataRateValues()
        {
            // Reads only the tab that is currently selected.
            ReadMetaEventsValue();
        }
        #endregion

        #region Private methods 
        /// <summary>
        /// Enables and disables the button based on the streaming status
        /// </summary>
        /// <param name="button">Button to be enabled and disabled </param>
        /// <param name="isStreaming">Streaming status</param>
        private void EnableDisableButton(Button button, bool isStreaming)
        {
            // Disabled buttons turn grey; enabled ones get back the dark blue set in the designer.
            // The text stays white in both states.
            button.Enabled = !isStreaming;
            if (isStreaming)
            {
                button.BackColor = SystemColors.ControlDark;
            }
            else
            {
                button.BackColor = Color.FromArgb(0, 59, 106);
            }
            button.ForeColor = Color.White;
        }

        private void UpdateEachMetaEvent(byte[] response, string timeStamp)
        {
            // Needs at least one whole record and a length divisible by 3; any other length drops
            // the whole buffer. For example, 9 bytes give records at offsets 0, 3 and 6, and 7
            // bytes give none.
            if (response.Length >= NumOfMetaeventData && response.Length % NumOfMetaeventData == 0)
            {
                int offset = 0;
                for (int item = 0; item < (response.Length / NumOfMetaeventData); item++)
                {
                    byte[] tempResponse = new byte[NumOfMetaeventData];
                    Buffer.BlockCopy(response, offset, tempResponse, 0, NumOfMetaeventData);
                    // Sensor status records pass both data bytes to SetAccuracy and are then
                    // listed like any other record.
                    if (tempResponse[0] == SensorStatusMetaEvent)
                    {
                        _objBHYSensor.VirtualSensors.SetAccuracy(tempResponse[1], tempResponse[2]);
                    }
                    // Spacer records still reach this call, which discards them.
                    AddToMetaEventList(tempResponse, timeStamp);

                    offset = offset + NumOfMetaeventData;
                }
            }
        }

        /// <summary>
        /// Adds the interrupts sensors and meta events response to the necessary column of the listview control
        /// </summary>
        /// <param name="response">Response that we have received</param>
        /// <param name="timeStamp">Current time in micro seconds</param>
        private void AddToMetaEventList(byte[] response, string timeStamp)
        {
            // A spacer record neither fills a row nor advances the row index.
            if (response[0] != _spacer)
            {
                // Writes into the blank row at _numberOfListItems, which must already have five
                // subitems; the designer item and the inserts below provide them.
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[0].Text = timeStamp;
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[1].Text = response[0].ToString();
                if (_metaEventsName.ContainsKey(response[0]))
                {
                    // The name is padded on the left to width 11, and the byte columns to width 8.
                    listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[2].Text = _metaEventsName[response[0]].ToString().PadLeft(11);
                }
                else
                {
                    listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[2].Text = string.Empty;
                }

                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[3].Text = (response[1]).ToString().PadLeft(8);
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[4].Text = (response[2]).ToString().PadLeft(8);
                _numberOfListItems++;
                // Runs before the next blank row is inserted, so Count equals the number of filled
                // rows. The 10001st filled row triggers a clear that also removes that row, and
                // writing restarts at a new blank row 0.
                if (listViewInterruptsAndMetaEvents.Items.Count > ListViewMaxCount)
                {
                    listViewInterruptsAndMetaEvents.Items.Clear();
                    _numberOfListItems = 0;
                }
                // A new ListViewItem has one subitem, so four more are inserted to give the five
                // columns that the next write indexes.
                listViewInterruptsAndMetaEvents.Items.Insert(_numberOfListItems, new ListViewItem());
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(1, new ListViewItem.ListViewSubItem());
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(2, new ListViewItem.ListViewSubItem());
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(3, new ListViewItem.ListViewSubItem());
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(4, new ListViewItem.ListViewSubItem());
                // Scrolls to the last row, which is the blank row just added.
                listViewInterruptsAndMetaEvents.EnsureVisible(listViewInterruptsAndMetaEvents.Items.Count - 1);
            }
        }

        /// <summary>
        /// Gets the wake up activity data and calls the necessary method to display in the list
        /// </summary>
        /// <param name="activityResponse">Activity response data</param>
        private void GetWakeupActivityData(byte[] activityResponse, double timeStamp)
        {
            // Every set bit is reported as (bit position, byte index), scanning bit 0 first. For
            // example, 0x05 at index 1 gives calls (0,1) and (2,1).
            for (int item = 0; item < activityResponse.Length; item++)
            {
                for (int value = 0; value < 8; value++)
                {
                    if ((((activityResponse[item] >> value) & 1) == 1))
                    {
                        objWakeupIntAndMetaEvent.AddToWakeupActivityList(value, item, timeStamp);
                    }
                }
            }
        }

    /// <summary>
    /// Copies the first five bytes; the callers only pass 8-byte responses. _currentReadType
    /// chooses the control.
    /// </summary>
    private void UpdateMetaEvents(byte[] metaEventsData)
    {
        byte[] metaEvents = new byte[]
        {
            metaEventsData[0],
            metaEventsData[1],
            metaEventsData[2],
            metaEventsData[3],
            metaEventsData[4]
        };

        // Byte 0 goes to checkbox group one and byte 4 to group five, the same order
        // WriteMetaEventValues packs them in.
        if (_currentReadType == BHY2.ReadRequestType.WakeUpMetaEvents)
        {
            objWakeupIntAndMetaEvent.UpdateMetaEventsOneCheckBoxes(metaEvents[0]);
            objWakeupIntAndMetaEvent.UpdateMetaEventTwoCheckBoxes(metaEvents[1]);
            objWakeupIntAndMetaEvent.UpdateMetaEventThreeCheckBoxes(metaEvents[2]);
            objWakeupIntAndMetaEvent.UpdateMetaEventFourCheckBoxes(metaEvents[3]);
            objWakeupIntAndMetaEvent.UpdateMetaEventFiveCheckBoxes(metaEvents[4]);
        }
        else
        {
            objNonWakeupIntAndMetaEvent.UpdateMetaEventsOneCheckBoxes(metaEvents[0]);
            objNonWakeupIntAndMetaEvent.UpdateMetaEventTwoCheckBoxes(metaEvents[1]);
            objNonWakeupIntAndMetaEvent.UpdateMetaEventThreeCheckBoxes(metaEvents[2]);
            objNonWakeupIntAndMetaEvent.UpdateMetaEventFourCheckBoxes(metaEvents[3]);
            objNonWakeupIntAndMetaEvent.UpdateMetaEventFiveCheckBoxes(metaEvents[4]);
        }
    }


        /// <summary>
        /// It reads the meta event values
        /// </summary>
        private void ReadMetaEventsValue()
        {
            // Exceptions from the request or the wait are written to the trace log and swallowed;
            // the user sees no error.
            try
            {
                if (IntAndMetaEventtabControl.SelectedIndex == 0)
                {
                    // The read type is set on the BHY2 object before the request is sent. The
                    // event is reset first, so a signal left from an earlier read cannot end this
                    // wait early.
                    _objBHY.CurrentReadType = BHY2.ReadRequestType.WakeUpMetaEvents;
                    WakeupIntAndMetaEventReset.Reset();
                    _objBHYSensor.ReadParameter((ushort)eParameters.WakeUpMetaEvents);
                    // Blocks the calling thread, normally the UI thread, for up to 1000 ms; the
                    // result is ignored, so a timeout looks the same as a reply.
                    WakeupIntAndMetaEventReset.WaitOne(1000);
                }
                else
                {
                    _objBHY.CurrentReadType = BHY2.ReadRequestType.NonWakeUpMetaEvents;
                    NonWakeupIntAndMetaEventReset.Reset();
                    _objBHYSensor.ReadParameter((ushort)eParameters.NonWakeUpMetaEvents);
                    NonWakeupIntAndMetaEventReset.WaitOne(1000);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine("BHy2: Exception in Reading MetaEvents " + ex.Message);
            }
        }
        #endregion Private methods 
        #region Event Handlers

        /// <summary>
        /// Function to capture the InterruptsAndMetaEvents Form closing event-Cancel
        /// If Form Closing event is user request, then hide the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InterruptsAndMetaEvents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tool strip is notified before the code decides whether to close or hide.
            if (UpdateToolStripMenuEvent != null)
                UpdateToolStripMenuEvent(BHY2.View.SensorEventsAndMetaEvents, false);
            // Unless CloseForm is set, the close is cancelled and the form hidden, so the instance
            // and its list contents survive and can be shown again.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Calls the write command based on the user input on the Meta event page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnWriteMetaEvents_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            WriteMetaEventValues();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calls the read command based on the user input on the Meta event page 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The Read button uses the same path as the public read method, for the selected tab
            // only.
            ReadMetaEventsAndInterruptDataRateValues();
            this.Cursor = Cursors.Default;
        }
        #endregion Event Handlers
        #region Helper Functions
        /// <summary>
        /// This method writes the values for both wake up and non wake up meta events
        /// While preparing the command writes the wake up or non wake up meta event based on the user selected tab
        /// </summary>
        private void WriteMetaEventValues()
        {
            // One 8-bit array per meta event byte, filled through ref from the selected control's
            // checkboxes.
            BitArray metaEventsOne = new BitArray(8);
            BitArray metaEventsTwo = new BitArray(8);
            BitArray metaEventsThree = new BitArray(8);
            BitArray metaEventsFour = new BitArray(8);
            BitArray metaEventsFive = new BitArray(8);
            byte[] _data = new byte[5];

            // SelectedIndex decides both whose checkboxes are read and, further down, which
            // parameter is written; it is read twice.
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                objWakeupIntAndMetaEvent.AssignMetaEventOneValuesToBitArray(ref metaEventsOne);
                objWakeupIntAndMetaEvent.AssignMetaEventTwoValuesToBitArray(ref metaEventsTwo);
                objWakeupIntAndMetaEvent.AssignMetaEventThreeValuesToBitArray(ref metaEventsThree);
                objWakeupIntAndMetaEvent.AssignMetaEventFourValuesToBitArray(ref metaEventsFour);
                objWakeupIntAndMetaEvent.AssignMetaEventFiveValuesToBitArray(ref metaEventsFive);
            }
            else
            {
                objNonWakeupIntAndMetaEvent.AssignMetaEventOneValuesToBitArray(ref metaEventsOne);
                objNonWakeupIntAndMetaEvent.AssignMetaEventTwoValuesToBitArray(ref metaEventsTwo);
                objNonWakeupIntAndMetaEvent.AssignMetaEventThreeValuesToBitArray(ref metaEventsThree);
                objNonWakeupIntAndMetaEvent.AssignMetaEventFourValuesToBitArray(ref metaEventsFour);
                objNonWakeupIntAndMetaEvent.AssignMetaEventFiveValuesToBitArray(ref metaEventsFive);
            }
            // Each conversion overwrites _byteMetaEvent, so the result is copied into _data before
            // the next one.
            ExtractByteValueForMetaEvent(metaEventsOne);
            _data[0] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(metaEventsTwo);
            _data[1] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(metaEventsThree);
            _data[2] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(metaEventsFour);
            _data[3] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(metaEventsFive);
            _data[4] = _byteMetaEvent;

            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                // The five-byte payload has the same byte order that UpdateMetaEvents reads back.
                _objBHYSensor.WriteParameter((ushort)eParameters.WakeUpMetaEvents, _data);
            }
            else
            {
                _objBHYSensor.WriteParameter((ushort)eParameters.NonWakeUpMetaEvents, _data);
            }
        }

        /// <summary>
        /// convert the bit array into byte value
        /// each index has one bit
        /// Check the bit arrays bit is one or not 
        /// if bit arrary value is one change the byteMetaEvent value 
        /// </summary>
        /// <param name="metaEvent1">meta event bits</param>
        private void ExtractByteValueForMetaEvent(BitArray metaEvent1)
        {
            // Bit i of the array becomes bit i of the byte, with index 0 as the lowest bit. For
            // example, true at indices 0 and 3 gives 1 | 8 = 9. With the 8-element arrays used
            // here the largest term is 1 << 7 = 128, so Convert.ToByte stays in range.
            byte tempValue = 0;
            // Reset on every call so bits from the previous array do not carry over.
            _byteMetaEvent = 0;
            for (int item = 0; item < metaEvent1.Length; item++)
            {
                tempValue = Convert.ToByte(metaEvent1[item]);
                _byteMetaEvent |= Convert.ToByte(tempValue << item);
            }
        }

        /// <summary>
        /// Actions to be performed when user switches the tabs
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void IntAndMetaEventtabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets up the read-only controls of the newly selected tab before any read.
            DisableControls();
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                // Equivalent to reading unless streaming is on and that tab's flag is already
                // true. The read blocks the UI thread for up to 1000 ms, like ReadMetaEventsValue.
                if (!_objBHY.IsStreaming || (_objBHY.IsStreaming && !WakeUpMetaEventsUpdated))
                {
                    _objBHY.CurrentReadType = BHY2.ReadRequestType.WakeUpMetaEvents;
                    WakeupIntAndMetaEventReset.Reset();
                    _objBHYSensor.ReadParameter((ushort)eParameters.WakeUpMetaEvents);
                    WakeupIntAndMetaEventReset.WaitOne(1000);
                }
            }
            else
            {
                if (!_objBHY.IsStreaming || (_objBHY.IsStreaming && !NonWakeUpMetaEventsUpdated))
                {
                    _objBHY.CurrentReadType = BHY2.ReadRequestType.NonWakeUpMetaEvents;
                    NonWakeupIntAndMetaEventReset.Reset();
                    _objBHYSensor.ReadParameter((ushort)eParameters.NonWakeUpMetaEvents);
                    NonWakeupIntAndMetaEventReset.WaitOne(1000);
                }
            }
        }

        /// <summary>
        /// Disable the read only controls in both the tabs
        /// </summary>
        private void DisableControls()
        {
            // The two arguments depend on the special-cased CBoard.SensorName: (true, true) on
            // both tabs for other names; for that name, (false, true) on wake-up and (false,
            // false) on non-wake-up. The non-wake-up tab always hides panActivityList.
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                if (CBoard.SensorName != "BHI360")
                {
                    objWakeupIntAndMetaEvent.DisableControls(true, true);
                }
                else
                {
                    objWakeupIntAndMetaEvent.DisableControls(false, true);
                }
            }
            else
            {
                objNonWakeupIntAndMetaEvent.panActivityList.Visible = false;
                if (CBoard.SensorName != "BHI360")
                {
                    objNonWakeupIntAndMetaEvent.DisableControls(true, true);
                }
                else
                {
                    objNonWakeupIntAndMetaEvent.DisableControls(false, false);
                }
            }
        }
        #endregion Helper Functions
    }
}
