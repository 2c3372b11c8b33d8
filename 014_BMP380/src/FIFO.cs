/*
 * A Windows Forms window that lets the user configure a sensor's FIFO, stream FIFO frames from it
 * through the board protocol, and show the decoded pressure, temperature and sensor-time values in
 * a grid. It has one path for the BMP380, chosen by the host object's BMP380Enabled flag, and one
 * for the other sensor. The constructor binds the settings controls to the host's shadow register
 * maps and wires the buttons; after that, the streaming button toggles between start and stop
 * through the method for the active sensor. Starting sends a register-chunk plan, either
 * interrupt-triggered or timer-polled, and then a start command; stopping sends a stop command,
 * waits, and clears the decoder buffer. Data to display is pushed in through FIFOStreamingData,
 * FIFOBMP380StreamingData and FIFOInterruptsUpdate, and the idle flag FIFOStreamingStarted, true
 * while nothing streams, is the state shared by all of these paths.
 */
using System;
using System.Windows.Forms;
using GarmeZo;
using LorveZo;
using DralaDor;
using PrilaVo;
using VelviRex;
using System.Drawing;
using BMP380;
using RenviBex;
using System.Collections.Generic;
using System.Threading;

namespace BMP380
{
    public partial class FIFO : Form
    {
        #region Private Members

        /// <summary>
        /// Host object that supplies the BMP380Enabled switch, both sensor objects with their live
        /// and shadow register maps, and the host-level start-streaming and reset buttons that this
        /// form disables while FIFO streaming runs.
        /// </summary>
        private BMP380 _objBMP284;
        /// <summary>
        /// Backing field for FIFOStreamingStarted; it is true while idle, so the toggle methods
        /// start streaming when it is true and stop streaming when it is false.
        /// </summary>
        private bool fifostreamingstarted;
       
        /// <summary>
        /// Set to 12 when interrupt-driven streaming starts and to 7 when time-based streaming
        /// starts.
        /// </summary>
        private byte overHeadsLength;
        /// <summary>
        /// Set alongside OverHeadsLength: 10 for interrupt-driven streaming and 5 for time-based
        /// streaming.
        /// </summary>
        private byte datastartpostion;

        #endregion

        #region Public Properties

        /// <summary>
        /// The constructor and each stop path set this to true and each start path sets it to
        /// false; FIFO_FormClosing reads it to decide whether a stop is needed.
        /// </summary>
        public bool FIFOStreamingStarted
        {
            get
            {
                return fifostreamingstarted;
            }
            set
            {
                fifostreamingstarted = value;
            }
        }

        public byte OverHeadsLength
        {
            get
            {
                return overHeadsLength;
            }
            set
            {
                overHeadsLength = value;
            }
        }

        public byte DataSartPostion
        {
            get
            {
                return datastartpostion;
            }
            set
            {
                datastartpostion = value;
            }
        }

        /// <summary>
        /// Set to true by FIFOTimeBasedStreaming and to false by FIFOInterruptStreamingSettings, so
        /// it tells which streaming plan was sent last.
        /// </summary>
        public bool TimebasedStreamingEnabled
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialize all FIFO View Associated Variables
        /// </summary>
        public FIFO(BMP380 bmp284)
        {
            // Stored first because the data-binding helpers called below reach the sensor objects
            // through it.
            _objBMP284 = bmp284;

            // Subscribes to the static resize notification declared on the user control type; its
            // handler, FIFOViewResize, applies fixed window sizes.
            UserControlBMPFIFO.frmResize += new UserControlBMPFIFO.FifogridResize(FIFOViewResize);

            // Creates objControlBMPFIFO, so every statement below that touches the control depends
            // on this call having run.
            InitializeComponent();

            // The form starts idle, so the first click on the streaming button starts streaming.
            FIFOStreamingStarted = true;


            // The grid layout and the bindings differ by sensor. Each binding helper may run only
            // once per form, because adding a second binding for the same control property makes
            // DataBindings.Add throw.
            if (_objBMP284.BMP380Enabled)
            {
                objControlBMPFIFO.InitializeDatagrid(1);
                DoBmp380DataBinding();           
            }
            else
            {
                // The non-BMP380 path removes unsupported settings rows inside DoDataBinding and
                // then adds 32 grid rows, which FIFOStreamingData addresses by 1-based row number.
                objControlBMPFIFO.InitializeDatagrid(0);
                DoDataBinding();
                //Resize programmatically
                objControlBMPFIFO.FIFODatagrid.Rows.Add(32);
            }
            
            // Closing the form while streaming goes through the same toggle as the streaming
            // button, so the stop command is sent before the window goes away.
            this.FormClosing += new FormClosingEventHandler(FIFO_FormClosing);
            objControlBMPFIFO.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            objControlBMPFIFO.btnRead.Click += new System.EventHandler(this.BtnRead_Click);

            // One handler serves both sensors and both start and stop; BtnFifoRead_Click chooses
            // the sensor path.
            objControlBMPFIFO.btnFifoStreaming.Click += new System.EventHandler(this.BtnFifoRead_Click);

            objControlBMPFIFO.Gridinit();

            // For the BMP380, the streaming button starts greyed out and disabled unless the live
            // register map reports mode value 3. The stop path of DoBMP380FIFOStreaming checks the
            // same value before re-enabling the host's start button.
            if (_objBMP284.BMP380Enabled)
            {
                if (_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.mode != 3)
                    DisableButton(false);
            }

        }

        #endregion


        #region Functions

        /// <summary>
        /// Calls the BMP380 toggle whichever sensor is active. It stops streaming only when
        /// FIFOStreamingStarted is false; if called while idle it runs the start path instead,
        /// including the validation message boxes.
        /// </summary>
        public void StopFIFOStreaming()
        {
            DoBMP380FIFOStreaming();
        }

        /// <summary>
        /// Turns off both the full and watermark indicators; the stop path of the non-BMP380 toggle
        /// calls this once streaming has ended.
        /// </summary>
        public void ClearLEDStatus(bool flag)
        {
            objControlBMPFIFO.FIFOWM = false;
            objControlBMPFIFO.FIFOFUll = false;            
        }

        /// <summary>
        /// The argument is passed through as the enable flag: true re-enables the streaming button
        /// in the dark blue style, and false greys it out and disables it.
        /// </summary>
        public void DisableButton(bool isDisabled)
        {
            EnableFIFORelatedButtons(objControlBMPFIFO.btnFifoStreaming, isDisabled);
        }

        /// <summary>
        /// Function to update the Datagrid values
        /// </summary>
        /// <param name="data"></param>
        /// <param name="row"></param>
        public void FIFOStreamingData(double[] data, int row = 0)
        {
            // When called off the UI thread after the window handle exists, the call is queued to
            // the UI thread with BeginInvoke and returns at once. The cells are written later, and
            // no exception from the update reaches the caller.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke((Action)(() => FIFOStreamingData(data, row))); return; }
            try
            {
                // Row numbers are 1-based here: row 1 writes grid row 0 and row 32 writes grid row
                // 31. The default row 0 gives -1, which Convert.ToByte rejects with an
                // OverflowException, so nothing is written and only a trace line is logged. The
                // byte conversion also limits row to 1 through 256.
                byte Row = Convert.ToByte(row - 1);
                // Writing received packets into FIFODatagrid
                objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[0].Value = row;

                // The checked radio button chooses both the columns and the slots of data that are
                // shown: compensated uses slots 10 and 11, raw uses slots 0 to 5, and LSB uses
                // slots 6 and 7. If no button is checked, only the row number is written.
                if (objControlBMPFIFO.rdbtnCompensated.Checked)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[1].Value = data[10];
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = data[11];
                }
                else if (objControlBMPFIFO.rdbtnRaw.Checked)
                {
                    // Each raw slot is rounded to a byte and shown as two uppercase hex digits;
                    // for example 171.0 becomes "AB", and 5.0 becomes "5", padded to "05". A slot
                    // outside 0 to 255 throws, which leaves the remaining cells of the row
                    // unchanged.
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[1].Value = Convert.ToByte(data[0]).ToString("X").PadLeft(2, '0');
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = Convert.ToByte(data[1]).ToString("X").PadLeft(2, '0');
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = Convert.ToByte(data[2]).ToString("X").PadLeft(2, '0');
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = Convert.ToByte(data[3]).ToString("X").PadLeft(2, '0');
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[5].Value = Convert.ToByte(data[4]).ToString("X").PadLeft(2, '0');
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[6].Value = Convert.ToByte(data[5]).ToString("X").PadLeft(2, '0');
                }
                else if (objControlBMPFIFO.rdbtnLSB.Checked)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[1].Value = data[6];
                    objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = data[7];
                }
            }
            catch (Exception ex)
            {
                // Any failure in the update, such as a row beyond the grid, a short data array or
                // an out-of-range byte, is swallowed here and logged only under the trace switch's
                // TraceInfo condition.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ex.Message);
            }
        }

        /// <summary>
        /// Function to update the Datagrid values
        /// </summary>
        /// <param name="data"></param>
        /// <param name="frame"></param>
        /// <param name="row"></param>
        public void FIFOBMP380StreamingData(double[] data, BMP380.FrameDetails frame, int validDataCount, int row = 0)
        {
            // Same UI-thread marshalling as FIFOStreamingData, with every argument passed through
            // to the queued call.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke((Action)(() => FIFOBMP380StreamingData(data, frame, validDataCount, row))); return; }
            try
            {
                // Writing received packets into FIFODatagrid
                byte Row = Convert.ToByte(row);

                objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[0].Value = row;
                // Column 1 always shows the frame's FrameInfo as two hex digits, even for frames
                // that carry no sensor data.
                objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[1].Value = frame.FrameInfo.ToString("X").PadLeft(2, '0');

                // In every display mode, a configuration change or error frame first blanks the
                // data cells. Each field is then written only if the frame flags mark it as
                // present and blanked otherwise, so no value from an earlier frame stays in the
                // row.
                if (objControlBMPFIFO.rdbtnCompensated.Checked)
                {
                    //clear previous data
                    if (frame.ConfigurationChange || frame.ConfigurationError)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                    }

                    // Only update the values that have received
                    if (frame.SensorPressureAvailable)
                    {
                        // Compensated view: pressure from slot 11 goes to cell 3, and temperature
                        // from slot 10 goes to cell 2 below.
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = data[11];
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                    }

                    if (frame.SensorTempeartureAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = data[10];
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                    }

                }
                else if (objControlBMPFIFO.rdbtnRaw.Checked)
                {
                    // Raw view uses cells 2 to 10: temperature bytes from slots 0 to 2 go in cells
                    // 2 to 4, pressure bytes from slots 3 to 5 in cells 5 to 7, and sensor time
                    // bytes from slots 12 to 14 in cells 8 to 10.
                    if (frame.ConfigurationChange || frame.ConfigurationError)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[5].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[6].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[7].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[8].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[9].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[10].Value = string.Empty;

                    }

                    if (frame.SensorPressureAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[5].Value = Convert.ToByte(data[3]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[6].Value = Convert.ToByte(data[4]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[7].Value = Convert.ToByte(data[5]).ToString("X").PadLeft(2, '0'); ;
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[5].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[6].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[7].Value = string.Empty;
                    }

                    if (frame.SensorTempeartureAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = Convert.ToByte(data[0]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = Convert.ToByte(data[1]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = Convert.ToByte(data[2]).ToString("X").PadLeft(2, '0');
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = string.Empty;
                    }

                    // Sensor time appears only in the BMP380 grid; FIFOStreamingData writes no
                    // such column.
                    if (frame.SensorTimeAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[8].Value = Convert.ToByte(data[12]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[9].Value = Convert.ToByte(data[13]).ToString("X").PadLeft(2, '0');
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[10].Value = Convert.ToByte(data[14]).ToString("X").PadLeft(2, '0'); ;
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[8].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[9].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[10].Value = string.Empty;
                    }

                }
                else if (objControlBMPFIFO.rdbtnLSB.Checked)
                {
                    // LSB view: temperature from slot 6 goes in cell 2, pressure from slot 7 in
                    // cell 3, and sensor time from slot 15 in cell 4.
                    if (frame.ConfigurationChange || frame.ConfigurationError)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = string.Empty;
                    }

                    if (frame.SensorPressureAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = data[7];
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[3].Value = string.Empty;
                    }

                    if (frame.SensorTempeartureAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = data[6];
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[2].Value = string.Empty;
                    }
                    if (frame.SensorTimeAvailable)
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = data[15];
                    }
                    else
                    {
                        objControlBMPFIFO.FIFODatagrid.Rows[Row].Cells[4].Value = string.Empty;
                    }
                }

                // After each frame, every row from index validDataCount to the end of the grid is
                // blanked; for example, with validDataCount 3, rows 3 onward are emptied, so rows
                // left over from a longer earlier read are removed.
                ClearGridRows(validDataCount);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ex.Message);
            }
        }

        /// <summary>
        /// Function to update the FIFO Full and Watermark values
        /// </summary>
        /// <param name="data"></param>
        public void FIFOInterruptsUpdate(byte[] data)
        {
            // Only the first byte is used, and it must exist: there is no try block here, so an
            // empty or null array throws to the caller.
            byte InterruptStatus = Convert.ToByte(data[0]);

            if (_objBMP284.BMP380Enabled)
            {
                // BMP380 status layout: bit 1 (mask 0x2) drives the full indicator and bit 0 (mask
                // 0x1) drives the watermark indicator; for example, status 0x03 lights both and
                // 0x02 lights only full. An indicator stays off while its enable checkbox is
                // unchecked, whatever the status says.
                if (objControlBMPFIFO.chkFIFOFull.Checked)
                {
                    objControlBMPFIFO.FIFOFUll = Convert.ToBoolean((InterruptStatus & 0x2) >> 1);
                }
                else
                {
                    objControlBMPFIFO.FIFOFUll = false;
                }
                if (objControlBMPFIFO.chkFIFOWatermark.Checked)
                {
                    objControlBMPFIFO.FIFOWM = Convert.ToBoolean(InterruptStatus & 0x1);
                }
                else
                {
                    objControlBMPFIFO.FIFOWM = false;
                }
            }
            else
            {
                // Other sensor: bit 5 (mask 0x20) drives full and bit 6 (mask 0x40) drives
                // watermark; for example, 0x60 lights both and 0x20 lights only full.
                if (objControlBMPFIFO.chkFIFOFull.Checked)
                {
                    objControlBMPFIFO.FIFOFUll = Convert.ToBoolean((InterruptStatus & 0x20) >> 5);
                }
                else
                {
                    objControlBMPFIFO.FIFOFUll = false;
                }
                if (objControlBMPFIFO.chkFIFOWatermark.Checked)
                {
                    objControlBMPFIFO.FIFOWM = Convert.ToBoolean((InterruptStatus & 0x40) >> 6);
                }
                else
                {
                    objControlBMPFIFO.FIFOWM = false;
                }
            }
        }

        /// <summary>
        /// Data Select will adjust based on header-less enabled
        /// </summary>
        /// <param name="index"></param>
        public void UpdateFIFODataSelect(byte index)
        {
            // Index 3 is folded onto 2, so the combo box never needs more than three entries.
            if (index == 3)//Recovered from resetfeature
            {
                index = 2;
            }

            // The third "Reserved" entry exists only while it is needed. For example, index 3 with
            // two items adds "Reserved" and selects it, and index 1 with three items removes it
            // and selects item 1. When three items are already present, an index above 3 is not
            // reduced and the SelectedIndex assignment throws.
            if (index >= 2 && objControlBMPFIFO.cmbDataSelect.Items.Count == 2)
            {
                objControlBMPFIFO.cmbDataSelect.Items.Add("Reserved");
                index = 2;
            }
            else if (index < 2 && objControlBMPFIFO.cmbDataSelect.Items.Count == 3)
            {
                objControlBMPFIFO.cmbDataSelect.Items.RemoveAt(2);

            }
            objControlBMPFIFO.cmbDataSelect.SelectedIndex = index;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Blanks every cell of each row from index to the last row, and the number of cells
        /// cleared follows the grid's column count. Only layouts with 3, 4, 5, 7 or 11 columns are
        /// handled; any other count leaves the rows untouched. An index at or past the row count
        /// clears nothing. The start paths pass 0 for the other sensor and 1 for the BMP380, which
        /// keeps row 0.
        /// </summary>
        private void ClearGridRows(int index = 1)
        {
            for (int loop = index; loop < objControlBMPFIFO.FIFODatagrid.Rows.Count; loop++)
            {
                if (objControlBMPFIFO.FIFODatagrid.Columns.Count == 4)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[0].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[1].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[2].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[3].Value = string.Empty;
                }
                if (objControlBMPFIFO.FIFODatagrid.Columns.Count == 5)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[0].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[1].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[2].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[3].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[4].Value = string.Empty;
                }
                if (objControlBMPFIFO.FIFODatagrid.Columns.Count == 11)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[0].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[1].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[2].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[3].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[4].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[5].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[6].Value = string.Empty;

                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[7].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[8].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[9].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[10].Value = string.Empty;
                }
                if (objControlBMPFIFO.FIFODatagrid.Columns.Count == 3)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[0].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[1].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[2].Value = string.Empty;
                }
                if (objControlBMPFIFO.FIFODatagrid.Columns.Count == 7)
                {
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[0].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[1].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[2].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[3].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[4].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[5].Value = string.Empty;
                    objControlBMPFIFO.FIFODatagrid.Rows[loop].Cells[6].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Enables/Disables the input controls in the FIFO Panel when FIFO Streaming is active/Inactive
        /// </summary>
        /// <param name="enabled"> enabled allows the input controls in the FIFO Panel to be accessed when set to 'True'</param>
        private void DisableControls(bool enabled)
        {
            // Called with false when streaming starts and with true when it stops; the streaming
            // button is not in this list, so it stays usable for stopping.
            objControlBMPFIFO.panFIFOPolling.Enabled = enabled;
            objControlBMPFIFO.panFIFOInterrupts.Enabled = enabled;
            objControlBMPFIFO.panFIFOSettings.Enabled = enabled;
            objControlBMPFIFO.rdbtnRaw.Enabled = enabled;
            objControlBMPFIFO.rdbtnLSB.Enabled = enabled;
            objControlBMPFIFO.rdbtnCompensated.Enabled = enabled;
        }

        /// <summary>
        /// Handler for the static resize notification: index picks the sensor family and value
        /// picks the view, and each pair maps to one fixed window size; for example, index 1 with
        /// value 2 gives 1570 by 780. Any other pair leaves the size unchanged.
        /// </summary>
        private void FIFOViewResize(int value, byte index)
        {
            switch (index)
            {
                case 0://BMP280

                    if (value == 0)//configruation
                        Size = new Size(715, 760);
                    if (value == 1)//raw
                        Size = new Size(725, 760);
                    if (value == 2)//compensated
                        Size = new Size(1100, 760);
                    break;

                case 1://BMp380

                    if (value == 0)//configruation
                        Size = new Size(800, 800);
                    if (value == 1)//raw
                        Size = new Size(970, 760);
                    if (value == 2)//compensated
                        Size = new Size(1570, 780);
                    break;
                      
            }
        }

        /// <summary>
        /// Non-BMP380 setup: hides the settings rows this sensor lacks and binds the remaining
        /// controls to the BAP284 shadow register map.
        /// </summary>
        private void DoDataBinding()
        {
            //Removing unsupported features
            objControlBMPFIFO.RemoveRow(objControlBMPFIFO.tlbFIFOSettings,1);//sensor time
            // The order of these removals must be kept, because index 1 is reused for four
            // different settings and each call depends on the rows removed before it.
            objControlBMPFIFO.RemoveRow(objControlBMPFIFO.tlbFIFOSettings,1);//subsampling
            objControlBMPFIFO.RemoveRow(objControlBMPFIFO.tlbFIFOSettings,1);//data select
            objControlBMPFIFO.RemoveRow(objControlBMPFIFO.tlbFIFOSettings, 1);//stop on full
            objControlBMPFIFO.RemoveRow(objControlBMPFIFO.tlbFIFOSettings, 4);//timebase

            // OnPropertyChanged pushes each control change into the shadow map at once, with
            // formatting off. The checks in DoBMP284FIFODataStreaming read the live map BAP284MMP
            // rather than this shadow map.
            objControlBMPFIFO.chkFIFOFull.DataBindings.Add("Checked", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "ent_fifo_full", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkFIFOWatermark.DataBindings.Add("Checked", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "en_fifowatermark", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.txtFIFOframecount.DataBindings.Add("Text", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "fifo_frame_counter", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.customNumFIFOWatermark.DataBindings.Add("Value", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "fifo_watermark", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.cmbFIFOMode.DataBindings.Add("SelectedIndex", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "fifo_mode", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.cmbFIFOSubsample.DataBindings.Add("SelectedIndex", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "fifo_subsample", false, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// BMP380 setup: refreshes registers from the device, reshapes the mode and watermark
        /// controls, and then binds them to the BMP380 shadow map.
        /// </summary>
        private void DoBmp380DataBinding()
        {
            //Manual Read because of UI automation reset parameters
            _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x15, 0x5, GarmeZo.EWriteMode.NormalMode);
            // These are the same two reads as in BtnRead_Click, done before any binding is added.
            _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x12, 0x2, GarmeZo.EWriteMode.NormalMode);

            // The mode list is rebuilt with two entries, so selected index 0 is Disabled and 1 is
            // Enabled for the fifo_mode binding below.
            objControlBMPFIFO.cmbFIFOMode.Items.Clear();
            objControlBMPFIFO.cmbFIFOMode.Items.Add("Disabled");
            objControlBMPFIFO.cmbFIFOMode.Items.Add("Enabled");


            // The watermark range of 0 to 511 is set before its value binding is added.
            objControlBMPFIFO.customNumFIFOWatermark.Minimum = 0;
            objControlBMPFIFO.customNumFIFOWatermark.Maximum = 511;

            objControlBMPFIFO.chkPressureFIFOEnabled.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fifo_press_en", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkTemperatureFIFOEnabled.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fifo_temp_en", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkSensorTimeFIFOEnabled.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fifo_time_en", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkFIFOFull.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "ffull_en", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkFIFOWatermark.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fwtm_en", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.txtFIFOframecount.DataBindings.Add("Text", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "FIFOLength", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.customNumFIFOWatermark.DataBindings.Add("Value", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "FIFOWaterMark", false, DataSourceUpdateMode.OnPropertyChanged);

            objControlBMPFIFO.cmbFIFOMode.DataBindings.Add("SelectedIndex", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fifo_mode", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.cmbFIFOSubsample.DataBindings.Add("SelectedIndex", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "pt_fifo_downs", false, DataSourceUpdateMode.OnPropertyChanged);
            objControlBMPFIFO.chkFIFOStoponFull.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "fifo_stop_on_full", false, DataSourceUpdateMode.OnPropertyChanged);
            // Add an event handler for when Data Select ComboBox value needs to be updated
            objControlBMPFIFO.cmbDataSelect.SelectionChangeCommitted += new System.EventHandler(this.cmbDataSelect_SelectedIndexChanged);
            // Data select is not data-bound. The box is set here from the live map, and the
            // handler added above writes back only on user selections, because
            // SelectionChangeCommitted is not raised by SelectedIndex assignments in code such as
            // this one or those in UpdateFIFODataSelect.
            objControlBMPFIFO.cmbDataSelect.SelectedIndex = _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pth_data_select;

        }

        private void cmbDataSelect_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Writes the chosen index straight into the live register map BAP380MMP, not the
            // shadow map. In an unchecked context the byte cast turns a selected index of -1 into
            // 255.
            _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pth_data_select = (byte)objControlBMPFIFO.cmbDataSelect.SelectedIndex;
        }

        /// <summary>
        /// Enabled buttons get a dark blue background and disabled ones the system ControlDark
        /// background, both with white text; the colours are set before Enabled changes.
        /// </summary>
        private void EnableFIFORelatedButtons(Button control, bool enable)
        {
            if (enable)
            {
                control.BackColor = Color.FromArgb(0, 59, 106);
                control.ForeColor = Color.White;
            }
            else
            {
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }

            control.Enabled = enable;
        }

        /// <summary>
        /// Builds the interrupt-triggered streaming plan. On each data-ready signal on MultiIO_4,
        /// the board reads two register blocks in list order: first the status block, then
        /// numberoofRegistersToRead FIFO bytes. The whole plan is sent in a single
        /// SynchronousChunkDataStreamingSettings call, and the caller sends the start command
        /// separately afterwards.
        /// </summary>
        private void FIFOInterruptStreamingSettings(ushort numberoofRegistersToRead)
        {
            TimebasedStreamingEnabled = false;
            SSynchronousChunkDataStreamingSetting CHK_DATA = new SSynchronousChunkDataStreamingSetting(0xF0F0);
            CHK_DATA.SensorID = 1;
            CHK_DATA.TimeStamp = TimeStampRequirement.GETNOSTAMP; 

            if (_objBMP284.BMP380Enabled)
            {
                // The device address is set only for I2C; SPI uses the chip-select interface
                // instead.
                if (_objBMP284.SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.SPI)
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                }
                else//I2C
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.I2C;
                    CHK_DATA.DeviceAddress = _objBMP284.SensorBMP380Object.ObjBAP380.DeviceAddress;
                }
            }
            else
            {
                if (_objBMP284.SensorObject.ObjBAP284.EInterfaceSelection == ESensorInterface.SPI)
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                }
                else//I2C
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.I2C;
                    CHK_DATA.DeviceAddress = _objBMP284.SensorObject.ObjBAP284.DeviceAddress;
                }
            }


            CHK_DATA.DataReadyLine = MultiIO.MultiIO_4;
            CHK_DATA.ChunkMode = ReadingChunkMode.READNCHUNKS;
            CHK_DATA.NumberofChunkstoRead = 2;

            ChunkDataSettingdetails ChkData1 = new ChunkDataSettingdetails();
            ChunkDataSettingdetails ChkData2 = new ChunkDataSettingdetails();

            // The status block defaults to one register at 0x11; it is moved to 0xFD below for the
            // other sensor.
            ChkData2.NoofDataRegisters = 1;
            ChkData2.DataRegisterStartAddress = 0x11;

            ChkData1.NoofDataRegisters = numberoofRegistersToRead;
            if (_objBMP284.BMP380Enabled)
            {
                // For the BMP380 over SPI, each block reads one extra byte: the status block grows
                // to 2 bytes and the FIFO block to n + 1, so 0x204 (516) becomes 517.
                if (_objBMP284.SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.SPI)
                {
                    ChkData2.NoofDataRegisters = 2;
                    ChkData1.NoofDataRegisters = Convert.ToUInt16(numberoofRegistersToRead + 0x1);
                }

            }
            else
            {
                ChkData2.DataRegisterStartAddress = 0xFD;
            }

            

            // FIFO data starts at 0x14 with frame length 9 on the BMP380, and at 0xFF with frame
            // length 7 on the other sensor.
            if (_objBMP284.BMP380Enabled)
            {
                ChkData1.DataRegisterStartAddress = 0x14;
                CHK_DATA.FrameLength = 9;
            }
            else
            {
                ChkData1.DataRegisterStartAddress = 0xFF;
                CHK_DATA.FrameLength = 7;
            }

            CHK_DATA.StreamDetails = new List<ChunkDataSettingdetails>();
            // The status block is added first so that it is read before the FIFO readout;
            // NumberofChunkstoRead is 2 to match the two entries.
            CHK_DATA.StreamDetails.Add(ChkData2);//Prepare and Interrupt
            CHK_DATA.StreamDetails.Add(ChkData1);//Readout
            CHK_DATA.NoofInterrupts = 0;

            DataSartPostion = 10;

            
            // This plan must reach the board before the caller issues the start command.
            Protocol.Set.SynchronousChunkDataStreamingSettings(CHK_DATA, CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no, false, false);
           
        }

        /// <summary>
        /// Builds the timer-polled streaming plan, in which both blocks are read every numTimeBased
        /// milliseconds without waiting for an interrupt.
        /// </summary>
        private void FIFOTimeBasedStreaming(ushort numberoofRegistersToRead)
        {
            TimebasedStreamingEnabled = true;
            PollingChunkStreamingSettings CHK_DATA = new PollingChunkStreamingSettings();
            CHK_DATA.ListOfBlockOfRegisters = new List<ChunkDataSettingdetails>();
            List<ushort> subsampling_timebase = new List<ushort>();

            ChunkDataSettingdetails FIFOData1 = new ChunkDataSettingdetails();
            ChunkDataSettingdetails FIFOData2 = new ChunkDataSettingdetails();

            // The BMP380 status block is at 0x11 and its FIFO block at 0x14, and over SPI each
            // block gains one byte as in the interrupt plan. The other sensor's blocks at 0xFD and
            // 0xFF keep their plain sizes on either interface.
            if (_objBMP284.BMP380Enabled)
            {
                if (_objBMP284.SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.SPI)
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                    FIFOData1.DataRegisterStartAddress = 0x11;
                    FIFOData1.NoofDataRegisters = 2;

                    FIFOData2.NoofDataRegisters = Convert.ToUInt16(numberoofRegistersToRead + 0x1);
                }
                else
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.I2C;
                    CHK_DATA.DeviceAddress = _objBMP284.SensorBMP380Object.ObjBAP380.DeviceAddress;
                    FIFOData1.DataRegisterStartAddress = 0x11;
                    FIFOData1.NoofDataRegisters = 1;

                    FIFOData2.NoofDataRegisters = numberoofRegistersToRead;
                }

                FIFOData2.DataRegisterStartAddress = 0x14;
            }
            else
            {
                if (_objBMP284.SensorObject.ObjBAP284.EInterfaceSelection == ESensorInterface.SPI)
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                }
                else//I2C
                {
                    CHK_DATA.SensorInterface = ESensorInterfaceCS.I2C;
                    CHK_DATA.DeviceAddress = _objBMP284.SensorObject.ObjBAP284.DeviceAddress;
                }

                FIFOData1.DataRegisterStartAddress = 0xFD;
                FIFOData2.DataRegisterStartAddress = 0xFF;

                FIFOData1.NoofDataRegisters = 1;
                FIFOData2.NoofDataRegisters = numberoofRegistersToRead;
            }          

            CHK_DATA.SensorID = 1;
            CHK_DATA.AnalogSwitchState = EONOFF.ON;
            CHK_DATA.IsPrePostOperationRequired = false;
            CHK_DATA.TypeOfRead = ReadingChunkMode.READNCHUNKS;
            CHK_DATA.ListOfBlockOfRegisters.Add(FIFOData1);
            CHK_DATA.ListOfBlockOfRegisters.Add(FIFOData2);
            CHK_DATA.NumberOfBlockOfRegisterstoRead = 2;

            // The polling period comes from numTimeBased; Convert.ToUInt16 rounds the decimal and
            // throws for values above 65535.
            subsampling_timebase.Add(Convert.ToUInt16(objControlBMPFIFO.numTimeBased.Value));
            subsampling_timebase.Add(0x2);

            byte factor = 0;
            DataSartPostion = 5;

            // GeneralStreamingSettings sets the period first, and then the chunk plan is sent. The
            // chunk plan's command header is taken from CBoard.TargetSlot, while every other
            // protocol command in this form uses the normal header.
            Protocol.Set.GeneralStreamingSettings(1, 1, (ushort)objControlBMPFIFO.numTimeBased.Value, ESamplingTimeUnit.MilliSecond, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.PollingChunkStreamingSettings(CHK_DATA, subsampling_timebase, (CommandHeaderType)(byte)LorveZo.CBoard.TargetSlot, factor, RegisterType.Eightbit, ClearOnWrite.no, false, false);
        }

        /// <summary>
        /// Start/stop toggle for the non-BMP380 sensor. The interrupt check runs on every click,
        /// including stop clicks; if it fails, a message box appears and nothing else changes.
        /// </summary>
        private void DoBMP284FIFODataStreaming()
        {
            bool flag = true;
            if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
            {
                // Reads the live map BAP284MMP, not the shadow map that the checkboxes are bound
                // to.
                if (_objBMP284.SensorObject.ObjBAP284.BAP284MMP.ent_fifo_full == true ||
                   _objBMP284.SensorObject.ObjBAP284.BAP284MMP.en_fifowatermark == true)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                    MessageBox.Show("Enable any FIFO Interrupts to Poll FIFO data", "FIFO Streaming warning", MessageBoxButtons.OK);
                }
            }

            if (flag)
            {
                if (FIFOStreamingStarted)
                {
                    // Empties the whole grid, row 0 included, before a new run.
                    ClearGridRows(0);

                    Cursor = Cursors.WaitCursor;
                    FIFOStreamingStarted = false;
                    objControlBMPFIFO.btnFifoStreaming.Text = "Stop FIFO Streaming";
                    ushort i = 0;

                    // The FIFO read length follows fifo_mode: 0 reads 6 bytes, 1 reads 0xBA (186)
                    // and 2 reads 0xC0 (192); any other value leaves the length at 0.
                    switch (_objBMP284.SensorObject.ObjBAP284.BAP284MMP.fifo_mode)
                    {
                        case 0: i = 0x6;
                            break;
                        case 1: i = 0xBA;
                            break;
                        case 2: i = 0xC0;
                            break;
                    }


                     // The plan sent depends on the polling radio button, and OverHeadsLength is
                     // set to match it.
                     if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        FIFOInterruptStreamingSettings(i);
                        OverHeadsLength = 12;
                    }
                    else
                    {
                        FIFOTimeBasedStreaming(i);
                        OverHeadsLength = 7;
                    }

                    // While streaming, the settings, read and write controls are locked, the
                    // host's start-streaming and reset buttons are disabled, and the host is told
                    // that FIFO streaming is active.
                    DisableControls(false);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnRead, false);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnWrite, false);
                    Cursor = Cursors.Default;

                    _objBMP284.DisableStartStreaming(false);
                    _objBMP284.DisableResetButtons(false);
                    _objBMP284.FIFOStreamingStarted = true;

                    // Both branches send the same infinite synchronous start command; what differs
                    // between them is the plan sent above.
                    if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                }
                else
                {
                    if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    // Join on the current thread with a timeout blocks the UI thread for about 100
                    // ms, between the stop command and the clearing of the decoder's streaming
                    // buffer.
                    Thread.CurrentThread.Join(100);
                    Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                    objControlBMPFIFO.btnFifoStreaming.Text = "Start FIFO Streaming";
                    _objBMP284.FIFOStreamingStarted = false;
                    _objBMP284.DisableResetButtons(true);
                    DisableControls(true);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnRead, true);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnWrite, true);

                    // Returns to idle so the next click starts streaming again; the host's
                    // start-streaming button comes back only in NORMAL_MODE.
                    FIFOStreamingStarted = true;
                    if (_objBMP284.SensorObject.ObjBAP284.BAP284MMP.mode == BMP284MMP.SensorMode.NORMAL_MODE)
                    {
                        _objBMP284.DisableStartStreaming(true);
                    }

                    // The full and watermark indicators are reset after every stop on this path.
                    ClearLEDStatus(false);
                }
            }
            
        }

        /// <summary>
        /// Start/stop toggle for the BMP380, with two checks that run on every click, including
        /// stop clicks. At least one of pressure, temperature, sensor time or FIFO mode must be on
        /// in the live map, and in interrupt polling at least one of the full or watermark
        /// interrupts must also be on. A failing check shows a message box and changes nothing.
        /// </summary>
        private void DoBMP380FIFOStreaming()
        {
            bool flag = true;
            if (_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.fifo_press_en == true ||
                _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.fifo_temp_en == true ||
                _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.fifo_mode == true ||
                _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.fifo_time_en == true)
            {
                flag = true;
            }
            else
            {
                flag = false;
                MessageBox.Show("Enable FIFO mode or any one of the FIFO data to Poll FIFO data", "FIFO Streaming warning", MessageBoxButtons.OK);
            }

            if (flag && objControlBMPFIFO.radioButtonInteruptPolling.Checked)
            {
                if (_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.ffull_en == true ||
                _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.fwtm_en == true)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                    MessageBox.Show("Enable any one of the FIFO Interrupts to Poll FIFO data", "FIFO Streaming warning", MessageBoxButtons.OK);
                }
            }


            if (flag)
            {
                if (FIFOStreamingStarted)
                {
                    Cursor = Cursors.WaitCursor;
                    FIFOStreamingStarted = false;
                    objControlBMPFIFO.btnFifoStreaming.Text = "Stop FIFO Streaming";
                    // The read length is fixed at 516 bytes here, whatever the configured FIFO
                    // contents.
                    ushort i = 0x204;//max frame count + 4

                    if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        FIFOInterruptStreamingSettings(i);
                        OverHeadsLength = 12;
                    }
                    else
                    {
                        FIFOTimeBasedStreaming(i);
                        OverHeadsLength = 7;
                    }

                    DisableControls(false);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnRead, false);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnWrite, false);
                    Cursor = Cursors.Default;

                    _objBMP284.DisableStartStreaming(false);
                    _objBMP284.DisableResetButtons(false);
                    _objBMP284.FIFOStreamingStarted = true;

                    if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }

                    // The grid is cleared from row 1 after the start command, so row 0 is kept.
                    ClearGridRows(0x1);
                }
                else
                {
                    if (objControlBMPFIFO.radioButtonInteruptPolling.Checked)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    // Same 100 ms block and buffer clear as in the other toggle; unlike that
                    // toggle, this path does not reset the indicators.
                    Thread.CurrentThread.Join(100);
                    Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                    objControlBMPFIFO.btnFifoStreaming.Text = "Start FIFO Streaming";
                    _objBMP284.FIFOStreamingStarted = false;
                    _objBMP284.DisableResetButtons(true);
                    DisableControls(true);

                    EnableFIFORelatedButtons(objControlBMPFIFO.btnRead, true);
                    EnableFIFORelatedButtons(objControlBMPFIFO.btnWrite, true);

                    FIFOStreamingStarted = true;

                    // The host's start-streaming button comes back only when the live mode value
                    // is 3, the same value the constructor checks.
                    if (_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 3)
                    {
                        _objBMP284.DisableStartStreaming(true);
                    }
                }
            }
        }
        /// <summary>
        /// Streaming is running when the idle flag is false, and in that case the toggle stops it;
        /// null sender and arguments are passed because the handler does not read them.
        /// </summary>
        private void FIFO_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!FIFOStreamingStarted)
            {
                BtnFifoRead_Click(null, null);
            }
        }

        /// <summary>
        /// BMP380: reads 5 bytes from 0x15 and 2 bytes from 0x12. Other sensor: reads 5 bytes from
        /// 0xEE and the single register 0xFE. Either way, the host is then asked to refresh its
        /// binary view.
        /// </summary>
        private void BtnRead_Click(System.Object sender, System.EventArgs e)
        {
            if (_objBMP284.BMP380Enabled)
            {
                _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x15, 0x5, GarmeZo.EWriteMode.NormalMode);
                _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x12, 0x2, GarmeZo.EWriteMode.NormalMode);
            }
            else
            {
                _objBMP284.SensorObject.ObjBAP284.ReadBytes(0xEE, 0x5, EWriteMode.NormalMode);
                _objBMP284.SensorObject.ObjBAP284.Read(0xFE);
            }

            _objBMP284.BinaryViewUpdate();
        }

        /// <summary>
        /// Writes 5 bytes starting at 0x15 or 0xEE, the same first block that BtnRead_Click reads;
        /// the second block read there is not written back.
        /// </summary>
        private void BtnWrite_Click(System.Object sender, System.EventArgs e)
        {
            if (_objBMP284.BMP380Enabled)
            {
                _objBMP284.SensorBMP380Object.ObjBAP380.WriteBytes(0x15, 0x5, EWriteRespone.WriteOnly);
            }
            else
            {
                _objBMP284.SensorObject.ObjBAP284.WriteBytes(0xEE, 0x5);
            }
        }

        /// <summary>
        /// Chooses the toggle by BMP380Enabled; the toggle itself decides between start and stop
        /// from FIFOStreamingStarted.
        /// </summary>
        private void BtnFifoRead_Click(System.Object sender, System.EventArgs e)
        {
            if (_objBMP284.BMP380Enabled)
            {
                DoBMP380FIFOStreaming();
            }
            else
            {
                DoBMP284FIFODataStreaming();
            }
        }
        #endregion
    }
}
