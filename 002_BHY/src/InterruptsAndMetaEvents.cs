/*
 * Shows a BHY sensor's meta events and event-sensor states in a Windows Forms window with two
 * tabs, wakeup and non-wakeup, each hosting an IntAndMetaEventUserControl, next to a shared list
 * of received meta events. Callers, possibly on other threads, push data in through the public
 * Write and Update methods, and the list writers switch to the UI thread with Invoke before
 * touching controls. A settings read records the request type on the shared BHY object, resets a
 * ManualResetEvent, calls ReadParameter and waits up to one second. A four-byte reply passed to
 * the UpdateWakeup or UpdateNonWakeup method then sets that tab's checkboxes, and Write packs
 * those checkboxes back into four bytes for the device. Closing the window only hides it unless
 * CloseForm is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BHY
{
    /// <summary>
    /// The implementation for Interrupts and Meta Events Form
    /// </summary>
    public class InterruptsAndMetaEvents : Form
    {
        #region Private Properties

        /// <summary>
        /// Holds the BHY Sensor instance
        /// </summary>
        private DralaDor.CSensorBHY _objBHYSensor;

        /// <summary>
        /// Holds the meta event  current values
        /// </summary>
        private byte _byteMetaEvent = 0;

        /// <summary>
        /// List of items added to list control
        /// </summary>
        private int _numberOfListItems = 0;

        /// <summary>
        /// Holds the object of BHY class
        /// </summary>
        private BHY _objBHY;

        /// <summary>
        /// Holds the mapping between meta id and its corresponding name
        /// </summary>
        private Dictionary<int, string> _metaEventsName = new Dictionary<int, string>()
        {   {0, "Not used"},
            {1, "Flush Complete"},
            {2, "Sample Rate Changed"},
            {3, "Power Mode Changed"},
            {4, "Error"},
            {5, "Magnetic Transient"},
            {6, "Cal Status Changed"},
            {7, "Stillness Changed"},
            {8, "Algorithm Slowdown"},
            {9, "Calibration Stable"},
            {10, "Reserved"},
            {11, "Sensor Error"},
            {12, "FIFO Overflow"},
            {13, "Dynamic Range Changed"},
            {14, "FIFO Watermark"},
            {15, "Self-Test Results"},
            {16, "Initialized"}
        };

        /// <summary>
        /// The list view starts with one blank row created in InitializeComponent;
        /// AddToMetaEventList always fills the last row and then appends a new blank one, so the
        /// list keeps exactly one trailing empty row.
        /// </summary>
        private ListView listViewInterruptsAndMetaEvents;
        private Button btnWriteMetaEvents;
        private ColumnHeader columnMteaEventType;
        private ColumnHeader columnByte1;
        private ColumnHeader columnByte2;
        private ColumnHeader columnMetaEventName;
        private Button btnRead;
        private ColumnHeader columnTimeStamp;

        /// <summary>
        /// Holds the values of current read operation
        /// </summary>
        private BHY.ReadRequestType currentReadType;
        /// <summary>
        /// Tab index 0 is the wakeup page and index 1 the non-wakeup page; the read, write and
        /// tab-change code branch on SelectedIndex == 0 and treat every other index as non-wakeup.
        /// </summary>
        private TabControl IntAndMetaEventtabControl;
        private TabPage WakeuptabPage;
        private TabPage NonWakeuptabPage;
        /// <summary>
        /// Both tabs use the same user control type, so every update method picks one of these two
        /// instances and calls the same member on it.
        /// </summary>
        private IntAndMetaEventUserControl objWakeupIntAndMetaEvent;
        private IntAndMetaEventUserControl objNonWakeupIntAndMetaEvent;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Indicates whether the WakeUpMetaEvents values have been updated
        /// </summary>
        public bool WakeUpMetaEventsUpdated { get; set; } = false;

        /// <summary>
        /// Indicates whether the NonWakeUpMetaEvents values have been updated
        /// </summary>
        public bool NonWakeUpMetaEventsUpdated { get; set; } = false;

        #endregion Private Properties

        #region Public Properties

        /// <summary>
        /// The Sensor and Meta event's tab control
        /// </summary>
        public TabControl SensorEventsAndMetaEventTabControl
        {
            get { return IntAndMetaEventtabControl; }
        }


        /// <summary>
        /// Both events start unsignalled; each read path resets its event before calling
        /// ReadParameter and then blocks on it for up to 1000 ms, so whoever handles the reply is
        /// expected to Set the matching event.
        /// </summary>
        public System.Threading.ManualResetEvent WakeupIntAndMetaEvent { get; set; } = new System.Threading.ManualResetEvent(false);
        public System.Threading.ManualResetEvent NonWakeupIntAndMetaEvent { get; set; } = new System.Threading.ManualResetEvent(false);


        #endregion Public Properties

        #region Constructor
        /// <summary>
        /// Initialize instance of <see cref="InterruptsAndMetaEvents"/> 
        /// </summary>
        /// <param name="bhy">The instance of BHY </param>
        /// <param name="objBHY">The instance of CSensor BHY</param>
        public InterruptsAndMetaEvents(BHY bhy, DralaDor.CSensorBHY objBHY)
        {
            // Must run before the fields are used, because the controls referenced below and in
            // every update method are created here.
            InitializeComponent();
            _objBHYSensor = objBHY;
            _objBHY = bhy;
            // Gives keyboard focus to the tab control when the form is built.
            SensorEventsAndMetaEventTabControl.Select();
        }
        #endregion Constructor

        #region Public Events
        /// <summary>
        /// Update the Sensor Events dialog status
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        #endregion Public Events

        #region Public Delagate
        /// <summary>
        /// Subscribers receive which view changed and its new state; the closing handler passes
        /// InterruptsAndMetaEvents with false.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BHY.SelectedView dialog, bool state);
        #endregion Public Delagate

        #region Private Properties

        /// <summary>
        /// Indicates whether to close form or not
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        #endregion Private Properties


        #region Public Methods
        /// <summary>
        /// Displays the meta events received on the list control
        /// </summary>
        /// <param name="response">The meta event data value</param>
        /// <param name="timeStamp">The timestamp of the meta event</param>
        public void WriteResponseIntoListControl(byte[] response, string timeStamp)
        {
            // A null response is dropped silently, with no row added and no exception.
            if (response != null)
            {
                // Invoke is synchronous, so a caller on a worker thread waits until the row has
                // been written on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate 
                    {
                        AddToMetaEventList(response, timeStamp);
                    }));
                }
                else
                {
                    AddToMetaEventList(response, timeStamp);
                }
            }
        }

        /// <summary>
        /// Displays the wakeup activity data received on the list control
        /// </summary>
        /// <param name="response">The wakeup activity data value</param>
        /// <param name="timeStamp">The timestamp of the activity data</param>
        public void WriteResponseIntoWakeupActivityList(byte[] response, double timeStamp)
        {
            // Null activity data is ignored; an empty array reaches GetWakeupActivityData but
            // produces no entries.
            if (response != null)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate 
                    {
                        // Runs the bit scan on the UI thread so the user control's list can be
                        // changed.
                        GetWakeupActivityData(response, timeStamp); 
                    }));
                }
                else
                {
                    GetWakeupActivityData(response, timeStamp);
                }
            }
        }

        /// <summary>
        /// Displays the non-wakeup activity data received on the list control
        /// </summary>
        /// <param name="response">The non-wakeup activity data value</param>
        /// <param name="timeStamp">The timestamp of the activity data</param>
        public void WriteResponseIntoNonWakeupActivityList(byte[] response, double timeStamp)
        {
            // Same marshalling as the wakeup variant, but the rows go to the non-wakeup tab's
            // control.
            if (response != null)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        GetNonWakeupActivityData(response, timeStamp);
                    }));
                }
                else
                {
                    GetNonWakeupActivityData(response, timeStamp);
                }
            }
        }



        /// <summary>
        /// Updates the step count 
        /// </summary>
        /// <param name="wakeupStepCount">The step count from wakeup sensor</param>
        /// <param name="nonWakeupStepCount">The step count from Non-wakeup sensor</param>
        public void UpdateStepCount(ushort nonWakeupStepCount, ushort wakeupStepCount)
        {
            // The arguments arrive non-wakeup first and wakeup second. Each count is shown only
            // while its virtual sensor id is in the active list, so a value for an inactive sensor
            // is ignored and the box keeps its old text.
            if(_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.StepCounterWakeup))
            {
                objWakeupIntAndMetaEvent.txtStepCounterWakeup.Text = wakeupStepCount.ToString();
            }

            if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.StepCounter))
            {
                // Both user controls expose a text box under the same name, txtStepCounterWakeup;
                // here it is the one on the non-wakeup tab.
                objNonWakeupIntAndMetaEvent.txtStepCounterWakeup.Text = nonWakeupStepCount.ToString();
            }
        }

        /// <summary>
        /// Update the step detector status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdateStepDetectorStatus(bool wakeupStatus)
        {
            // The flag selects the tab, and the LED takes its state from the value stored on the
            // streaming manager, not from a parameter. This check-active-then-copy pattern repeats
            // for the tilt, wake, glance, pickup and significant-motion methods below.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.StepDetectorWakeup))
                {
                    objWakeupIntAndMetaEvent.UpdateStepDetectorLedState(_objBHYSensor.StreamingManager.WakeupStepDetector);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.StepDetector))
                {
                    objNonWakeupIntAndMetaEvent.UpdateStepDetectorLedState(_objBHYSensor.StreamingManager.NonWakeupStepDetector);
                }
            }
        }

        /// <summary>
        ///  Update the tilt detector status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdateTiltDetectorStatus(bool wakeupStatus)
        {
            // Wakeup selects the wakeup tab's LED and the TiltDetectorWakeup id; otherwise the
            // non-wakeup LED and the TiltDetector id.
            if(wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.TiltDetectorWakeup))
                {
                    objWakeupIntAndMetaEvent.UpdateTiltDetectorLedState(_objBHYSensor.StreamingManager.WakeupTiltDetector);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.TiltDetector))
                {
                    objNonWakeupIntAndMetaEvent.UpdateTiltDetectorLedState(_objBHYSensor.StreamingManager.NonWakeupTiltDetector);
                }
            }

        }

        /// <summary>
        /// Update the wake gesture status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdateWakeGestureStatus(bool wakeupStatus)
        {
            // Unless the matching wake-gesture id is active, the LED is left untouched.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.WakeGestureWakeup))
                {
                   
                    objWakeupIntAndMetaEvent.UpdateWakeGestureLedState(_objBHYSensor.StreamingManager.WakeupWakeGesture);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.WakeGesture))
                {
                    objNonWakeupIntAndMetaEvent.UpdateWakeGestureLedState(_objBHYSensor.StreamingManager.NonWakeupWakeGesture);
                }
            }
        }

        /// <summary>
        /// Update the glance gesture status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdateGlanceGestureStatus(bool wakeupStatus)
        {
            // Same pattern for the glance gesture; the streaming manager keeps separate wakeup and
            // non-wakeup values.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.GlanceGestureWakeup))
                {
                    objWakeupIntAndMetaEvent.UpdateGlanceGestureLedState(_objBHYSensor.StreamingManager.WakeupGlanceGesture);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.GlanceGesture))
                {
                   
                    objNonWakeupIntAndMetaEvent.UpdateGlanceGestureLedState(_objBHYSensor.StreamingManager.NonWakeupGlanceGesture);
                }
            }
        }

        /// <summary>
        /// Update the pickup gesture status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdatePickupGestureStatus(bool wakeupStatus)
        {
            // Same pattern for the pickup gesture, keyed on PickupGestureWakeup or PickupGesture.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.PickupGestureWakeup))
                {
                    objWakeupIntAndMetaEvent.UpdatePickupGestureLedState(_objBHYSensor.StreamingManager.WakeupPickupGesture);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.PickupGesture))
                {
                    objNonWakeupIntAndMetaEvent.UpdatePickupGestureLedState(_objBHYSensor.StreamingManager.NonWakeupPickupGesture);
                }
            }
        }

        /// <summary>
        /// Update the significant motion status
        /// </summary>
        /// <param name="wakeupStatus">Indicates whether it is wakeup</param>
        public void UpdateSignificantMotionStatus(bool wakeupStatus)
        {
            // Same pattern for significant motion; the LED state comes from the streaming
            // manager's stored flag.
            if (wakeupStatus)
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.SignificantMotionWakeup))
                {
                    objWakeupIntAndMetaEvent.UpdateSignificantMotionLedState(_objBHYSensor.StreamingManager.WakeupSignificantMotion);
                }
            }
            else
            {
                if (_objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains((int)VirtualSensorId.SignificantMotion))
                {
                    objNonWakeupIntAndMetaEvent.UpdateSignificantMotionLedState(_objBHYSensor.StreamingManager.NonWakeupSignificantMotion);
                }
            }
        }

        /// <summary>
        /// Updates the data of biological sensors
        /// </summary>
        /// <param name="Sid">The sensor id</param>
        /// <param name="sensorValue">The data of biological sensor</param>
        /// <param name="sensorAccuracy">The accuracy of biological sensor</param>
        public void UpdateBiologicalSensorData(byte Sid , int sensorValue , byte sensorAccuracy)
        {
            // All three values go to the non-wakeup tab. Ids 29 and 30 are routed without checking
            // the active sensor list, while HeartRate is shown only if that id is active; any
            // other id is ignored.
            if (Sid == 29)
            {
                objNonWakeupIntAndMetaEvent.UpdateRRIntervalValue(sensorValue, sensorAccuracy);
            }
            else if (Sid == 30)
            {
                objNonWakeupIntAndMetaEvent.UpdateCalorimeterValue(sensorValue, sensorAccuracy);
            }
            else if (Sid == (byte)VirtualSensorId.HeartRate && _objBHYSensor.VirtualSensors.GetActiveVirtualSensorId().Contains(Sid))
            {
                objNonWakeupIntAndMetaEvent.UpdateHeartRateValue(sensorValue, sensorAccuracy);
            }
        }
        /// <summary>
        /// Updates and displays the current wakeup meta events and interrupt data rate 
        /// </summary>
        /// <param name="response">The wakeup meta events and interrupt data rate value</param>
        public void UpdateWakeupMetaEventsAndInterruptDataRate(byte[] response)
        {
            // The type is recorded before the length check, so even a rejected reply changes
            // currentReadType. Only a reply of exactly four bytes reaches UpdateMetaEvents.
            currentReadType = BHY.ReadRequestType.WakeUpMetaEvents;
            if (response.Length == 4)
            {
                UpdateMetaEvents(response);
            }
        }

        /// <summary>
        /// Updates and displays the current non-wakeup meta events and interrupt data rate 
        /// </summary>
        /// <param name="response">The non-wakeup meta events and interrupt data rate value</param>
        public void UpdateNonWakeupMetaEventsAndInterruptDataRate(byte[] response)
        {
            // Marks the reply as non-wakeup so UpdateMetaEvents routes the four bytes to the
            // non-wakeup tab.
            currentReadType =BHY.ReadRequestType.NonWakeUpMetaEvents;
            if (response.Length == 4)
            {
                UpdateMetaEvents(response);
            }
        }

        /// <summary>
        /// Update the button status
        /// </summary>
        /// <param name="isStreaming"></param>
        public void UpdateButtonStatus(bool isStreaming)
        {
            // Both buttons are disabled while streaming and re-enabled when it stops.
            EnableDisableButton(btnRead, isStreaming);
            EnableDisableButton(btnWriteMetaEvents, isStreaming);
        }


        /// <summary>
        /// Reads and updates the meta events value and interrupt data rate 
        /// </summary>
        public void ReadMetaEventsAndInterruptDataRateValues()
        {
            // Reads only the tab that is currently selected; see ReadMetaEventsValue.
            ReadMetaEventsValue();
        }

        #endregion Public Methods

        #region Private methods


        // disable a button if streaming, else enable
        private void EnableDisableButton(Button button, bool isStreaming)
        {
            // Enabled is the inverse of the streaming flag, and the background shows the state:
            // dark grey while disabled.
            button.Enabled = !isStreaming;
            if (isStreaming)
            {
                button.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            else
            {
                // The enabled colour is the same ARGB the designer gives both buttons, so
                // re-enabling restores their first look.
                button.BackColor = System.Drawing.Color.FromArgb(0, 59, 106); ;
            }
            button.ForeColor = System.Drawing.Color.White;
        }


        /// <summary>
        /// Adds the meta event received to the list control
        /// </summary>
        /// <param name="response">The meta event data</param>
        /// <param name="timeStamp">The timestamp</param>
        private void AddToMetaEventList(byte[] response, string timeStamp)
        {
            // The row at _numberOfListItems is the trailing blank row, which already has five
            // subitems: timestamp, type, name, byte 1 and byte 2. The response must hold at least
            // three bytes, or indexing throws.
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[0].Text = timeStamp;
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[1].Text = response[0].ToString();
            // Types 0 to 16 have names; any other type gets an empty name column instead of
            // failing the dictionary lookup.
            if (_metaEventsName.ContainsKey(response[0])) 
            {
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[2].Text = _metaEventsName[response[0]].ToString()
                                                                                                                         .PadLeft(11);
            }
            else
                listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[2].Text = string.Empty;
            // response[1] and response[2] are shown as decimal, right-aligned to eight characters;
            // bytes after index 2 are not shown.
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[3].Text = response[1].ToString().PadLeft(8);
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems[4].Text = response[2].ToString().PadLeft(8);
            // Example: on the first event row 0 is filled, the counter becomes 1 and a new blank
            // row is inserted at index 1, ready for the next event.
            _numberOfListItems++;
            // A new ListViewItem holds one subitem at index 0, so the four inserts at 1 to 4 bring
            // it to the five the next call writes into.
            listViewInterruptsAndMetaEvents.Items.Insert(_numberOfListItems, new ListViewItem());
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(1, new ListViewItem.ListViewSubItem());
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(2, new ListViewItem.ListViewSubItem());
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(3, new ListViewItem.ListViewSubItem());
            listViewInterruptsAndMetaEvents.Items[_numberOfListItems].SubItems.Insert(4, new ListViewItem.ListViewSubItem());
            // Scrolls to the blank last row so the newest filled row stays in view.
            listViewInterruptsAndMetaEvents.EnsureVisible(listViewInterruptsAndMetaEvents.Items.Count - 1);
        }

        /// <summary>
        /// Add the wakeup activity data received to the list control
        /// </summary>
        /// <param name="activityResponse">The activity data</param>
        /// <param name="timeStamp">The timestamp</param>
        private void GetWakeupActivityData(byte[] activityResponse, double timeStamp)
        {
            // Each set bit becomes one entry, reported as (bit, byte index). Example: {0x05, 0x80}
            // gives (0,0), (2,0) and (7,1), all with the same timestamp. An empty array gives
            // none.
            for (int i = 0; i < activityResponse.Length; i++)
            {
                for (int bit = 0; bit < 8; bit++)
                {
                    if (((activityResponse[i] >> bit) & 1) == 1)
                    {
                        objWakeupIntAndMetaEvent.AddToWakeupActivityList(bit, i, timeStamp);
                    }
                }
            }
        }

        /// <summary>
        /// Add the non-wakeup activity data received to the list control
        /// </summary>
        /// <param name="activityResponse">The activity data</param>
        /// <param name="timeStamp">The timestamp</param>
        private void GetNonWakeupActivityData(byte[] activityResponse, double timeStamp)
        {
            // Same bit scan as the wakeup version, sending entries to the non-wakeup tab's list.
            for (int i = 0; i < activityResponse.Length; i++)
            {
                for (int bit = 0; bit < 8; bit++)
                {
                    if (((activityResponse[i] >> bit) & 1) == 1 )
                    {
                        objNonWakeupIntAndMetaEvent.AddToNonWakeupActivityList(bit, i, timeStamp);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the meta events and interrupt data rate checkboxes
        /// </summary>
        /// <param name="metaEventsData">The current meta events and interrupt data rate value</param>
        private void UpdateMetaEvents(byte[] metaEventsData)
        {
            // Copies the first four bytes; callers have already required exactly four, so shorter
            // input never reaches here.
            byte[] metaEvents = new byte[4];
            metaEvents[0] = metaEventsData[0];
            metaEvents[1] = metaEventsData[1];
            metaEvents[2] = metaEventsData[2];
            metaEvents[3] = metaEventsData[3];
            // Routes on currentReadType, which the public caller has just set; byte k drives the
            // k-th checkbox group of the chosen tab.
            if (currentReadType == BHY.ReadRequestType.WakeUpMetaEvents)
            {
                objWakeupIntAndMetaEvent.UpdateMetaEventsOneCheckBoxes(metaEvents[0]);
                objWakeupIntAndMetaEvent.UpdateMetaEventTwoCheckBoxes(metaEvents[1]);
                objWakeupIntAndMetaEvent.UpdateMetaEventThreeCheckBoxes(metaEvents[2]);
                objWakeupIntAndMetaEvent.UpdateMetaEventFourCheckBoxes(metaEvents[3]);
            }
            else
            {
                objNonWakeupIntAndMetaEvent.UpdateMetaEventsOneCheckBoxes(metaEvents[0]);
                objNonWakeupIntAndMetaEvent.UpdateMetaEventTwoCheckBoxes(metaEvents[1]);
                objNonWakeupIntAndMetaEvent.UpdateMetaEventThreeCheckBoxes(metaEvents[2]);
                objNonWakeupIntAndMetaEvent.UpdateMetaEventFourCheckBoxes(metaEvents[3]);
            }
        }

        /// <summary>
        /// Reads and updates the wakeup meta events and interrupt data rate value 
        /// </summary>
        private void ReadMetaEventsValue()
        {
            // Index 0 reads the wakeup settings and any other index the non-wakeup ones; the two
            // branches differ only in the second ReadParameter argument and the event used.
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                // The request type is stored on the shared BHY object before the read is issued.
                _objBHY.CurrentReadType = BHY.ReadRequestType.WakeUpMetaEvents;
                // Reset before the request, so a signal left from an earlier read cannot end this
                // wait at once.
                WakeupIntAndMetaEvent.Reset();
                _objBHYSensor.ReadParameter((byte)1, (byte)29, (byte)4);
                // Blocks the calling thread for up to 1000 ms; the result of WaitOne is ignored,
                // so the method returns the same way on timeout.
                WakeupIntAndMetaEvent.WaitOne(1000);
            }
            else
            {
                _objBHY.CurrentReadType = BHY.ReadRequestType.NonWakeUpMetaEvents;
                NonWakeupIntAndMetaEvent.Reset();
                _objBHYSensor.ReadParameter((byte)1, (byte)1, (byte)4);
                // Same one-second bounded wait as the wakeup branch; the result is not checked.
                NonWakeupIntAndMetaEvent.WaitOne(1000);
            }
        }

        #endregion Private methods

        #region Event Handlers
        /// <summary>
        /// Invoked when form closing event is triggered
        /// </summary>
        /// <param name="sender">object instance</param>
        /// <param name="e">The event arguments</param>
        private void InterruptsAndMetaEvents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers are told the view is closed before the close is decided, so they hear of
            // it whether the form is hidden or really closed.
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY.SelectedView.InterruptsAndMetaEvents, false);
            }
            // Unless CloseForm is true, the close is cancelled and the form only hidden, so this
            // instance and its list content can be shown again.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
        
        private void BtnWriteMetaEvents_Click(object sender, EventArgs e)
        {
            // The wait cursor stays through all writes and is reset only at the end; if a write
            // throws, it is not restored.
            Cursor = Cursors.WaitCursor;

            // Both checks read only the non-wakeup tab's checkboxes, whichever tab is selected. A
            // checked box writes {0x04, 0x00}, an unchecked one writes zeros, so each click
            // rewrites both parameters.
            if (objNonWakeupIntAndMetaEvent.IsCalorimeterChecked)
            {
                byte[] value = new byte[] { 0x04, 0x00 };
                _objBHYSensor.WriteParameter((byte)3, (byte)94, (byte)92, value);
            }
            else
            {
                byte[] value = new byte[] { 0x00, 0x00 };
                _objBHYSensor.WriteParameter((byte)3, (byte)94, (byte)92,  value);
            }
            if (objNonWakeupIntAndMetaEvent.IsRRIntervalChecked)
            {
                byte[] value = new byte[] { 0x04, 0x00 };
                _objBHYSensor.WriteParameter((byte)3, (byte)93, (byte)92, value);
            }
            else
            {
                byte[] value = new byte[] { 0x00, 0x00 };
                _objBHYSensor.WriteParameter((byte)3, (byte)93, (byte)92,  value);
            }

            // The meta-event bytes are written after the two parameter writes above, and only for
            // the selected tab.
            WriteMetaEventValues();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Invoked when read button is clicked
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">The event arguments</param>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            // The read blocks for up to a second, so the wait cursor shows while the UI thread is
            // busy.
            Cursor = Cursors.WaitCursor;
            ReadMetaEventsAndInterruptDataRateValues();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the meta events and interrupt data rate value from UI to device
        /// </summary>
        private void WriteMetaEventValues()
        {
            // One 8-bit array per meta-event byte; the user control fills them from its checkboxes
            // through ref parameters.
            System.Collections.BitArray bitArray1 = new System.Collections.BitArray(8);
            System.Collections.BitArray bitArray2 = new System.Collections.BitArray(8);
            System.Collections.BitArray bitArray3 = new System.Collections.BitArray(8);
            System.Collections.BitArray bitArray4 = new System.Collections.BitArray(8);

            byte[] values = new byte[4];

            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                objWakeupIntAndMetaEvent.AssignMetaEventOneValuesToBitArray(ref bitArray1);
                objWakeupIntAndMetaEvent.AssignMetaEventTwoValuesToBitArray(ref bitArray2);
                objWakeupIntAndMetaEvent.AssignMetaEventThreeValuesToBitArray(ref bitArray3);
                objWakeupIntAndMetaEvent.AssignMetaEventFourValuesToBitArray(ref bitArray4);
            }
            else
            {
                objNonWakeupIntAndMetaEvent.AssignMetaEventOneValuesToBitArray(ref bitArray1);
                objNonWakeupIntAndMetaEvent.AssignMetaEventTwoValuesToBitArray(ref bitArray2);
                objNonWakeupIntAndMetaEvent.AssignMetaEventThreeValuesToBitArray(ref bitArray3);
                objNonWakeupIntAndMetaEvent.AssignMetaEventFourValuesToBitArray(ref bitArray4);
            }

            // ExtractByteValueForMetaEvent returns its result only in _byteMetaEvent, so each
            // value is copied out right away before the next call overwrites it.
            ExtractByteValueForMetaEvent(bitArray1);
            values[0] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(bitArray2);
            values[1] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(bitArray3);
            values[2] = _byteMetaEvent;
            ExtractByteValueForMetaEvent(bitArray4);
            values[3] = _byteMetaEvent;


            // The write targets the same tab as the read path, using the same second argument (29
            // for wakeup, 1 for non-wakeup) with 92 instead of 4.
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                _objBHYSensor.WriteParameter((byte)1, (byte)29, (byte)92, values);
            }
            else
            {
                _objBHYSensor.WriteParameter((byte)1, (byte)1, (byte)92, values);
            }
        }

        /// <summary>
        /// Convert the bit array to byte value
        /// </summary>
        /// <param name="metaEvent1">The bit array value</param>
        private void ExtractByteValueForMetaEvent(System.Collections.BitArray metaEvent1)
        {
            // Bit i of the array becomes bit i of the byte. Example: bits 0 and 2 true give 1 | 4
            // = 5. The array must have at most 8 bits; beyond that the shifted value can exceed
            // 255 and Convert.ToByte throws.
            byte persistFlag = 0;
            // Cleared first, so bits from the previous call cannot leak into this byte.
            _byteMetaEvent = 0;

            for (int bit = 0; bit < metaEvent1.Length; bit++)
            {
                persistFlag = Convert.ToByte(metaEvent1[bit]);
                // persistFlag is 0 or 1, so the shift sets at most one bit.
                _byteMetaEvent = (Byte)(_byteMetaEvent | Convert.ToByte((persistFlag << bit)));
            }
        }

        #endregion Event Handlers

        /// <summary>
        /// calls a function to read the wake up meta events values on change of index of tab control
        /// </summary>
        /// <param name="sender">The object that triggers the corresponding method</param>
        /// <param name="e">event arguments</param>
        private void IntAndMetaEventtabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs reloads that tab's settings from the device when not streaming; while
            // streaming it reads only if the matching Updated flag is false. The condition is the
            // same as !IsStreaming || !Updated.
            if (IntAndMetaEventtabControl.SelectedIndex == 0)
            {
                if (!_objBHY.IsStreaming || (_objBHY.IsStreaming && (WakeUpMetaEventsUpdated == false)))
                {
                    // Same sequence as ReadMetaEventsValue: record the type, reset, request, then
                    // wait up to one second.
                    _objBHY.CurrentReadType = BHY.ReadRequestType.WakeUpMetaEvents;
                    WakeupIntAndMetaEvent.Reset();
                    _objBHYSensor.ReadParameter((byte)1, (byte)29, (byte)4);
                    WakeupIntAndMetaEvent.WaitOne(1000);
                }
            }
            else
            {
                // The non-wakeup check uses NonWakeUpMetaEventsUpdated, separate from the wakeup
                // flag, so each tab is judged on its own.
                if (!_objBHY.IsStreaming || (_objBHY.IsStreaming && (NonWakeUpMetaEventsUpdated == false)))
                {
                    _objBHY.CurrentReadType = BHY.ReadRequestType.NonWakeUpMetaEvents;
                    NonWakeupIntAndMetaEvent.Reset();
                    _objBHYSensor.ReadParameter((byte)1, (byte)1, (byte)4);
                    NonWakeupIntAndMetaEvent.WaitOne(1000);
                }
            }
        }


        /// <summary>
        /// Release all resources used by the Form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from a finalizer; the
            // base class then releases the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is a Win Forms Designer method. Contents of the method 
        /// should not be modified manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem73 = new System.Windows.Forms.ListViewItem(new string[] {
            Properties.Resources.EmptyMessage,
            Properties.Resources.EmptyMessage,
            Properties.Resources.EmptyMessage,
            Properties.Resources.EmptyMessage,
            Properties.Resources.EmptyMessage}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterruptsAndMetaEvents));
            this.listViewInterruptsAndMetaEvents = new System.Windows.Forms.ListView();
            this.columnTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.columnMteaEventType = new System.Windows.Forms.ColumnHeader();
            this.columnMetaEventName = new System.Windows.Forms.ColumnHeader();
            this.columnByte1 = new System.Windows.Forms.ColumnHeader();
            this.columnByte2 = new System.Windows.Forms.ColumnHeader();
            this.btnWriteMetaEvents = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.IntAndMetaEventtabControl = new System.Windows.Forms.TabControl();
            this.WakeuptabPage = new System.Windows.Forms.TabPage();
            this.objWakeupIntAndMetaEvent = new IntAndMetaEventUserControl();
            this.NonWakeuptabPage = new System.Windows.Forms.TabPage();
            this.objNonWakeupIntAndMetaEvent = new IntAndMetaEventUserControl();
            this.IntAndMetaEventtabControl.SuspendLayout();
            this.WakeuptabPage.SuspendLayout();
            this.NonWakeuptabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewInterruptsAndMetaEvents
            // 
            this.listViewInterruptsAndMetaEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTimeStamp,
            this.columnMteaEventType,
            this.columnMetaEventName,
            this.columnByte1,
            this.columnByte2});
            this.listViewInterruptsAndMetaEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewInterruptsAndMetaEvents.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem73});
            this.listViewInterruptsAndMetaEvents.Location = new System.Drawing.Point(1260, 9);
            this.listViewInterruptsAndMetaEvents.MultiSelect = false;
            this.listViewInterruptsAndMetaEvents.Name = "listViewInterruptsAndMetaEvents";
            this.listViewInterruptsAndMetaEvents.Size = new System.Drawing.Size(554, 884);
            this.listViewInterruptsAndMetaEvents.TabIndex = 53;
            this.listViewInterruptsAndMetaEvents.UseCompatibleStateImageBehavior = false;
            this.listViewInterruptsAndMetaEvents.View = System.Windows.Forms.View.Details;
            // 
            // columnTimeStamp
            // 
            this.columnTimeStamp.Text = "TimeStamp";
            this.columnTimeStamp.Width = 80;
            // 
            // columnMteaEventType
            // 
            this.columnMteaEventType.Text = "Meta Event Type";
            this.columnMteaEventType.Width = 104;
            // 
            // columnMetaEventName
            // 
            this.columnMetaEventName.Text = "Meta Event Name";
            this.columnMetaEventName.Width = 203;
            // 
            // columnByte1
            // 
            this.columnByte1.Text = "Byte1";
            this.columnByte1.Width = 69;
            // 
            // columnByte2
            // 
            this.columnByte2.Text = "Byte 2";
            this.columnByte2.Width = 73;
            // 
            // btnWriteMetaEvents
            // 
            this.btnWriteMetaEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteMetaEvents.ForeColor = System.Drawing.Color.White;
            this.btnWriteMetaEvents.Location = new System.Drawing.Point(956, 930);
            this.btnWriteMetaEvents.Name = "btnWriteMetaEvents";
            this.btnWriteMetaEvents.Size = new System.Drawing.Size(91, 23);
            this.btnWriteMetaEvents.TabIndex = 54;
            this.btnWriteMetaEvents.Text = "Write";
            this.btnWriteMetaEvents.UseVisualStyleBackColor = false;
            this.btnWriteMetaEvents.Click += new System.EventHandler(this.BtnWriteMetaEvents_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(835, 929);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(91, 23);
            this.btnRead.TabIndex = 55;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // IntAndMetaEventtabControl
            // 
            this.IntAndMetaEventtabControl.Controls.Add(this.WakeuptabPage);
            this.IntAndMetaEventtabControl.Controls.Add(this.NonWakeuptabPage);
            this.IntAndMetaEventtabControl.Location = new System.Drawing.Point(12, 3);
            this.IntAndMetaEventtabControl.Name = "IntAndMetaEventtabControl";
            this.IntAndMetaEventtabControl.SelectedIndex = 0;
            this.IntAndMetaEventtabControl.Size = new System.Drawing.Size(1202, 890);
            this.IntAndMetaEventtabControl.TabIndex = 56;
            this.IntAndMetaEventtabControl.SelectedIndexChanged += new System.EventHandler(this.IntAndMetaEventtabControl_SelectedIndexChanged);
            // 
            // WakeuptabPage
            // 
            this.WakeuptabPage.Controls.Add(this.objWakeupIntAndMetaEvent);
            this.WakeuptabPage.Location = new System.Drawing.Point(4, 24);
            this.WakeuptabPage.Name = "WakeuptabPage";
            this.WakeuptabPage.Padding = new System.Windows.Forms.Padding(3);
            this.WakeuptabPage.Size = new System.Drawing.Size(1194, 862);
            this.WakeuptabPage.TabIndex = 0;
            this.WakeuptabPage.Text = "Wakeup";
            this.WakeuptabPage.UseVisualStyleBackColor = true;
            // 
            // objWakeupIntAndMetaEvent
            // 
            this.objWakeupIntAndMetaEvent.AutoScroll = true;
            this.objWakeupIntAndMetaEvent.IsCalorimeterChecked = false;
            this.objWakeupIntAndMetaEvent.IsRRIntervalChecked = false;
            this.objWakeupIntAndMetaEvent.Location = new System.Drawing.Point(4, 2);
            this.objWakeupIntAndMetaEvent.Name = "objWakeupIntAndMetaEvent";
            this.objWakeupIntAndMetaEvent.Size = new System.Drawing.Size(1184, 854);
            this.objWakeupIntAndMetaEvent.TabIndex = 0;
            // 
            // NonWakeuptabPage
            // 
            this.NonWakeuptabPage.Controls.Add(this.objNonWakeupIntAndMetaEvent);
            this.NonWakeuptabPage.Location = new System.Drawing.Point(4, 24);
            this.NonWakeuptabPage.Name = "NonWakeuptabPage";
            this.NonWakeuptabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NonWakeuptabPage.Size = new System.Drawing.Size(1194, 862);
            this.NonWakeuptabPage.TabIndex = 1;
            this.NonWakeuptabPage.Text = "Non-Wakeup";
            this.NonWakeuptabPage.UseVisualStyleBackColor = true;
            // 
            // objNonWakeupIntAndMetaEvent
            // 
            this.objNonWakeupIntAndMetaEvent.AutoScroll = true;
            this.objNonWakeupIntAndMetaEvent.IsCalorimeterChecked = false;
            this.objNonWakeupIntAndMetaEvent.IsRRIntervalChecked = false;
            this.objNonWakeupIntAndMetaEvent.Location = new System.Drawing.Point(4, 2);
            this.objNonWakeupIntAndMetaEvent.Name = "objNonWakeupIntAndMetaEvent";
            this.objNonWakeupIntAndMetaEvent.Size = new System.Drawing.Size(1184, 854);
            this.objNonWakeupIntAndMetaEvent.TabIndex = 0;
            // 
            // InterruptsAndMetaEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1536, 924);
            this.Controls.Add(this.IntAndMetaEventtabControl);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWriteMetaEvents);
            this.Controls.Add(this.listViewInterruptsAndMetaEvents);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InterruptsAndMetaEvents";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SensorEvents and MetaEvents";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptsAndMetaEvents_FormClosing);
            this.IntAndMetaEventtabControl.ResumeLayout(false);
            this.WakeuptabPage.ResumeLayout(false);
            this.NonWakeuptabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
