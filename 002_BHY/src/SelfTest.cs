using PrilaVo;
using DralaDor;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace BHY
{
    public partial class SelfTest : Form
    {
        private CSensorBHY _objBHYSensor;
        private BHY _bhyMasterView;

        /// <summary>
        /// Current Status of ASIC Buffer Register Request is stored
        /// </summary>
        public System.Threading.ManualResetEvent BufferRegRequest { get; set; } = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Total number of buffer register to request
        /// </summary>
        private const byte _TOTAL_BUFFER_REGISTERS = 50;

        /// <summary>
        /// Each sensor has its own timer, so each group's lights reset on their own.
        /// </summary>
        private System.Timers.Timer _acceltmr = new System.Timers.Timer();
        private System.Timers.Timer _magtmr = new System.Timers.Timer();
        private System.Timers.Timer _gyrotmr = new System.Timers.Timer();

        #region Public Delegate Events

        /// <summary>
        /// Delegate used to refresh the MDI parent toolstrip status.
        /// </summary>
        /// <param name="dialog">View whose status changed</param>
        /// <param name="state">New state of the view</param>
        public delegate void UpdateToolstripDelgate(BHY.SelectedView dialog, bool state);

        /// <summary>
        /// Event delegate to refresh the MDI parent toolstrip status. Event occurs when self test view is closed to update the status on the test menu without closing the MDI parent toolstrip menu.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        #endregion

        #region Variables and Objects

        /// <summary>
        /// Needed to close the form
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; } 

        /// <summary>
        /// Meta event data parsed from the received bytes
        /// </summary>
        public struct MetaEventResponse
        {
            /// <summary>
            /// Each array holds three bytes, [event type, sensor ID, status], or is null when no
            /// matching event was found.
            /// </summary>
            public byte[] selfTest_accel { get; set; }
            public byte[] selfTest_mag { get; set; }
            public byte[] selfTest_gyro { get; set; }
            public byte[] metaEvent { get; set; }
        }

        #endregion

        /// <summary>
        /// Constructor method to update the status of self-test button
        /// </summary>
        /// <param name="_bhy">Master view</param>
        /// <param name="objBHY">Sensor object</param>
        /// <param name="isStreaming">Current Streaming Status</param>
        public SelfTest(BHY _bhy, CSensorBHY objBHY, bool isStreaming)
        {
            InitializeComponent();
            _objBHYSensor = objBHY;
            _bhyMasterView = _bhy;
            // Must come after InitializeComponent, which creates btnSelfTest.
            UpdateButtonStatus(isStreaming);
        }

        #region Public Methods

        /// <summary>
        /// Method to update the self-test button based on the current streaming status.
        /// </summary>
        /// <param name="isStreaming">Yes if board is streaming</param>
        public void UpdateButtonStatus(bool isStreaming)
        {
            //enables the button if board is not streaming
            this.EnableDisableButton(this.btnSelfTest, isStreaming);
        }

        /// <summary>
        /// Method to update the self-test status by reading the byte response from sensor.
        /// </summary>
        /// <param name="selfTestResponse">byte response read from sensor about the test status of a sensor</param>
        public void UpdateSelfTestStatus(byte[] selfTestResponse)
        {
            // Expects [event type, sensor ID, status] as built by checkForSelfTestResult. IDs
            // other than 0x01, 0x0E and 0x10 are ignored.
            byte sensorID = selfTestResponse[1];
            byte SelfTestStatus = selfTestResponse[2];
            switch (sensorID)
            {
                case 0x01:
                    UpdateAccelSelfTestStatus(SelfTestStatus);
                    break;
                case 0x0E:
                    UpdateMagSelfTestStatus(SelfTestStatus);
                    break;
                case 0x10:
                    UpdateGyroSelfTestStatus(SelfTestStatus);
                    break;
            }
        }

        /// <summary>
        /// Parses the input for a SELF_TEST Meta Event, and modifies the dialog box accordingly
        /// </summary>
        /// <param name="data">Byte data received</param>
        /// <returns>Returns the status code recieved</returns>
        public MetaEventResponse checkForSelfTestResult(byte[] data)
        {
            MetaEventResponse result = new MetaEventResponse() ;
            // The loop scans for 0xFE markers and reads the three bytes after each one, so every
            // 0xFE needs at least three bytes following it. Since i advances only one past the
            // marker, scanning resumes inside the copied bytes.
            for (int i = 0; i + 3 < data.Length; ++i)
            {
                if (data[i] == 0xFE)
                { //We have some Meta Event Data
                    byte[] meData = new byte[3];
                    if (data[i + 1] == 0x0F)
                    { // Self Test//
                        // After the increment, meData holds [event type, sensor ID, status]. For
                        // example, FE 0F 01 xx gives {0x0F, 0x01, xx}.
                        i++;
                        for (int k = 0; k < 3; k++)
                        {
                            meData[k] = data[i + k];
                        }
                        // Only self-test events (0x0F) update the lights. Other event types are
                        // still sorted into result below.
                        UpdateSelfTestStatus(meData);
                    }
                    else
                    { // other meta event? //
                        i++;
                        for (int k = 0; k < 3; k++)
                        {
                            meData[k] = data[i + k];
                        }
                    }
                    // Sorting uses only the sensor ID byte, whatever the event type. A later event
                    // with the same ID replaces an earlier one, and fields with no match stay
                    // null.
                    if (meData[1] == 0x01) // accel
                    {
                        result.selfTest_accel = meData;
                    }
                    else if (meData[1] == 0x0E) // mag
                    {
                        result.selfTest_mag = meData;
                    }
                    else if (meData[1] == 0x10) //gyro
                    {
                        result.selfTest_gyro = meData;
                    }
                    else
                    {
                        result.metaEvent = meData;
                    }
                }
            }
            return result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Method to enable or disable button based on the is streaming value.
        /// </summary>
        /// <param name="button">button either an Apply or Reset</param>
        /// <param name="isStreaming">Yes if board is streaming</param>
        private void EnableDisableButton(Button button, bool isStreaming)
        {
            // The button is disabled while the board streams. The enabled colour matches the
            // designer's default.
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


        /// <summary>
        /// Method to update the accel self-test status on the form.
        /// </summary>
        /// <param name="result">Byte response that contains the SelfTest Status</param>
        private void UpdateAccelSelfTestStatus(byte result)
        {
            bool valueLen01 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen01));
            bool valueLen11 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen11));
            bool valueLen21 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen21));

            // A light is on when its status bit is 0 and off when it is 1.
            ledAccelX.LedState = !valueLen01;
            ledAccelY.LedState = !valueLen11;
            ledAccelZ.LedState = !valueLen21;

            _acceltmr.SynchronizingObject = this;
            _acceltmr.Interval = 2000;
            _acceltmr.Elapsed += _acceltmr_Elapsed;
            // AutoReset stays true, and the Elapsed handler sets Enabled to false, so the lights
            // clear once, about 2000 ms after the timer starts.
            _acceltmr.Enabled = true;



        }
        private void _acceltmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            ledAccelX.LedState = false;
            ledAccelY.LedState = false;
            ledAccelZ.LedState = false;
            _acceltmr.Enabled = false;
        }
        /// <summary>
        /// Method to update the mag self-test status on the form.
        /// </summary>
        /// <param name="result">Byte response that contains the SelfTest Status</param>
        private void UpdateMagSelfTestStatus(byte result)
        {
            bool valueLen01 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen01));
            bool valueLen11 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen11));
            bool valueLen21 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen21));

            ledMagX.LedState = !valueLen01;
            ledMagY.LedState = !valueLen11;
            ledMagZ.LedState = !valueLen21;

            _magtmr.SynchronizingObject = this;
            _magtmr.Interval = 2000;
            _magtmr.Elapsed += _magtmr_Elapsed;
            _magtmr.Enabled = true;

        }
        private void _magtmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            ledMagX.LedState = false;
            ledMagY.LedState = false;
            ledMagZ.LedState = false;
            _magtmr.Enabled = false;
        }
        /// <summary>
        /// Method to update the gyro self-test status on the form.
        /// </summary>
        /// <param name="result">Byte response that contains the SelfTest Status</param>
        private void UpdateGyroSelfTestStatus(byte result)
        {
            bool valueLen01 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen01));
            bool valueLen11 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen11));
            bool valueLen21 = Convert.ToBoolean(BitMaskPosition.GetParamValue(result, BitMaskPosition.PositionLen21));

            ledGyroX.LedState = !valueLen01;
            ledGyroY.LedState = !valueLen11;
            ledGyroZ.LedState = !valueLen21;

            _gyrotmr.SynchronizingObject = this;
            _gyrotmr.Interval = 2000;
            _gyrotmr.Elapsed += _gyrotmr_Elapsed;
            _gyrotmr.Enabled = true;
        }
        private void _gyrotmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            ledGyroX.LedState = false;
            ledGyroY.LedState = false;
            ledGyroZ.LedState = false;
            _gyrotmr.Enabled = false;
        }
        private void ClearLEDStatus()
        {
            ledAccelX.LedState = false;
            ledAccelY.LedState = false;
            ledAccelZ.LedState = false;
            ledMagX.LedState = false;
            ledMagY.LedState = false;
            ledMagZ.LedState = false;
            ledGyroX.LedState = false;
            ledGyroY.LedState = false;
            ledGyroZ.LedState = false;
        }
        /// <summary>
        /// Method is used to trigger the board to perform self-test on all the sensors.
        /// 
        /// Upon completion, a Meta Event is returned indicating the test status
        /// </summary>
        /// <param name="sender">object that invoked this event</param>
        /// <param name="e">contains the route event data</param>
        private void BtnSelfTest_Click(object sender, EventArgs e)
        {
            // The lights are cleared first so that results from an earlier run do not stay on
            // while this one runs.
            ClearLEDStatus();
            this.Cursor = Cursors.WaitCursor;

            List<string> activeSensorList = _objBHYSensor.VirtualSensors.GetActiveVirtualSensorNames();
            // With no active virtual sensors, no warning is shown and the FIFO is not flushed.
            if (activeSensorList.Count > 0)
            {
                MessageBox.Show("During self-test, all virtual sensors will be disabled and FIFO will be cleared.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _objBHYSensor.DisableAllSensor();

                //flush/clear FIFO
                _objBHYSensor.AsicInstance.WriteOnly(0x32, 0xFE);
            }


            TriggerSelfTest(true);
            // Must stay after TriggerSelfTest(true), which sets CurrentReadType to
            // GeneralSettings. If it were set earlier, that call would overwrite it.
            _bhyMasterView.CurrentReadType = BHY.ReadRequestType.SelfTest;

            //call to update buffer register
            BufferRegRequest.Reset();
            // BufferRegRequest is reset before this read so that a set left over from an earlier
            // request cannot release the wait below.
            _objBHYSensor.AsicInstance.ReadBytes(0x00, _TOTAL_BUFFER_REGISTERS, 0x01, GarmeZo.EWriteMode.BurstMode);
            // WaitOne returns when BufferRegRequest is set or after 2000 ms. The result is not
            // checked, so bit 6 is cleared either way. Counting both TriggerSelfTest calls, a
            // click blocks the UI thread for up to about 6 s.
            BufferRegRequest.WaitOne(2000);

            TriggerSelfTest(false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the Host Interface Control Bit to perform a Self-Test
        /// </summary>
        /// <param name="state">Bit Mask Value to</param>
        private void TriggerSelfTest(bool state)
        {
            _bhyMasterView.CurrentReadType = BHY.ReadRequestType.GeneralSettings;
            //update host int ctrl before
            _objBHYSensor.AsicInstance.WriteOnly(0x34, 0x00);
            // A thread that joins itself never finishes, so the Join after this read always waits
            // the full 1000 ms. Each call of this method therefore blocks about 2 s.
            _objBHYSensor.AsicInstance.ReadBytes(0x37, 0x01, 0x01, GarmeZo.EWriteMode.BurstMode);
            //after a write we need to spit the code
            System.Threading.Thread.CurrentThread.Join(1000);
            // Mono's Join does not pump the window's messages: the lights set meanwhile are drawn here.
            Application.DoEvents();

            //APPLIES THE SELF_TEST FLAG
            BitArray arrayHostInt = new BitArray(_bhyMasterView.HostInterfaceControl);
            // A BitArray built from bytes stores each byte least significant bit first, so index 6
            // is mask 0x40 of HostInterfaceControl[0]. For example, 0x03 becomes 0x43 when state
            // is true, and 0x43 becomes 0x03 when false.
            arrayHostInt.Set(6, state); //BIT 6 is SELF-TEST
            // The bits are copied back into the master view's own array, so its stored value
            // changes too. Only byte 0 is written to 0x55.
            arrayHostInt.CopyTo(_bhyMasterView.HostInterfaceControl, 0);
            _objBHYSensor.AsicInstance.WriteOnly(0x55, _bhyMasterView.HostInterfaceControl[0]);

            _objBHYSensor.AsicInstance.WriteOnly(0x34, 0x01);
            _objBHYSensor.AsicInstance.ReadBytes(0x37, 0x01, 0x01, GarmeZo.EWriteMode.BurstMode);
            //after a write we need to spit the code
            System.Threading.Thread.CurrentThread.Join(1000);
            // Mono's Join does not pump the window's messages: the lights set meanwhile are drawn here.
            Application.DoEvents();
        }

        /// <summary>
        /// Method is used to clear the memory when form is closed.
        /// </summary>
        /// <param name="sender">object that invoked this event</param>
        /// <param name="e">contains the route event data</param>
        private void SelfTest_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY.SelectedView.SelfTest, false);
            }

            // Unless CloseForm is true, closing only hides the form so the same instance can be
            // shown again. The toolstrip event above fires in both cases.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
        #endregion
    }
}
