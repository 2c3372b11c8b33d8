/*
 * Drives a sensor's FIFO from a window. Its controls are bound to a shadow register map, Read and
 * Write move register blocks, and FIFO Read or FIFO Streaming starts a board stream whose packets
 * land in the protocol's streaming buffer. One background thread, started on first use, polls that
 * buffer, rebuilds each multi-packet response into one list of bytes and hands it to
 * FIFODataReceived. Streamed lists are cut into frames by ParseFIFOHeader and plotted, while
 * single-read lists are laid out in the grid on the window's thread, and both paths can write one
 * log line per frame. ParseFIFOHeader's flags, the row and frame counters and _fifoAccelData carry
 * state from step to step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrilaVo;
using GarmeZo;
using VelviRex;

namespace BMA510
{

    public partial class FifoView : Form
    {
        #region -Enumerators-

        /// <summary>
        /// Enum for Mode
        /// </summary>
        private enum WriteMode : byte
        {
            /// <summary>
            /// Append
            /// </summary>
            Append = 1,

            /// <summary>
            /// Overwrite
            /// </summary>
            OverWrite = 2
        }

        #region DataGridActualFrameSequence
        /// <summary>
        /// Column positions of the uncompressed grid layout. Frame and Header name columns 0 and 1,
        /// and AccelXLsb (2) is where the "Accel" group label goes. SensorTimeLSB to SensorTimeMSB1
        /// (8 to 10) are the sensor time columns when all three axes are on, the same numbers the
        /// uncompressed sensor time branches start from before shifting left.
        /// </summary>
        private enum DataGridRow
        {
            Frame,
            Header,
            AccelXLsb,
            AccelXMsb,
            AccelYLsb,
            AccelYMsb,
            AccelZLsb,
            AccelZMsb,
            SensorTimeLSB,
            SensorTimeMSB,
            SensorTimeMSB1,
        }
        #endregion

        #region Actual Frame with Compression Enable
        /// <summary>
        /// Column positions when compression is on, with one column per axis. AccelX (2) takes the
        /// "Accel" label, and SensorTimeLSB to SensorTimeMSB1 sit at 5 to 7 with all three axes on,
        /// which is where the compressed sensor time branches start before shifting left.
        /// </summary>
        private enum DataGridRowCompEnable
        {
            Frame,
            Header,
            AccelX,
            AccelY,
            AccelZ,
            SensorTimeLSB,
            SensorTimeMSB,
            SensorTimeMSB1,
        }
        #endregion



        #endregion

        /// <summary>
        /// Field referring to BMA510 class
        /// </summary>
        private BMA510 _bma510;

        /// <summary>
        ///Field holding number of columns of data grid- FIFO Data
        /// </summary>
        private int _gridColumnLength;

        /// <summary>
        /// field storing empty frame status
        /// </summary>
        private bool _emptyFrame;

        /// <summary>
        /// field storing Sensor time frame status
        /// </summary>
        private bool _timeFrame;

        /// <summary>
        /// field storing Sensor time enable status
        /// </summary>
        private bool _timeEnable;

        /// <summary>
        /// field storing compression enable status
        /// </summary>
        private bool _compEnable;

        /// <summary>
        /// field storing number of remaining bytes yet to be read from the data streaming
        /// </summary>
        private int count;

        /// <summary>
        ///field storing writemode status
        /// </summary>
        private byte _filewritemode;

        /// <summary>
        /// field holding the writer of the data log file
        /// </summary>
        private StreamWriter _filehandler;

        /// <summary>
        /// field confirming if header is to be exported
        /// </summary>
        private bool _headerexportneeded;
        /// <summary>
        /// status of FIFOLogging
        /// </summary>
        private bool FIFOLogEnable;

        /// <summary>
        /// Grid row the next frame is written to. Rows 0 and 1 hold the two heading rows built by
        /// the layout methods, so frames start at row 2. It is reset to 2 for each single read and
        /// at each streaming start, and SendToGrid moves it down one row per frame.
        /// </summary>
        private int _rowCounter = 0x02;

        /// <summary>
        /// True while FIFO streaming is stopped. BtnFifoStreaming_Click uses it to pick its start
        /// or stop branch and flips it each time. chkFIFOCompEnable_CheckedChanged reads it to tell
        /// whether a running stream has to be stopped.
        /// </summary>
        private bool start = true;

        /// <summary>
        /// Number written to column 0 of each grid row. It starts at 1 for each read and rises by
        /// one for every frame parsed, empty and sensor time frames included.
        /// </summary>
        private int _frameNumber = 1;

        /// <summary>
        /// Text of every cell filled for the current frame, in stream order: header, axis bytes,
        /// then sensor time bytes. The grid methods add to it, and LogSingleReadFIFOData reads it
        /// back by position and then clears it, so the log line is built from what the grid shows
        /// for that frame.
        /// </summary>
        private List<string> _fifoAccelData = new List<string>();

        /// <summary>
        /// One log line under construction. Each logging method clears it before and after writing,
        /// so a line carries no fields from an earlier frame.
        /// </summary>
        private StringBuilder _dataToBeLogged = new StringBuilder();

        /// <summary>
        /// Field format for each log value: width 4, right aligned, four decimals for numbers, then
        /// a comma. A double 1.5 gives "1.5000,", an int 512 gives "512.0000,", and an empty
        /// string, whose format part is ignored, gives four spaces and a comma. That padded empty
        /// field is how disabled axes keep their column.
        /// </summary>
        private string format = "{0,4:F4},";

        /// <summary>
        /// Header text compared with "80" before a streamed frame is logged; a frame is written
        /// only while this text differs from "80".
        /// </summary>
        private string _headerData = string.Empty;

        /// <summary>
        /// Separator between the column names of the log headers and after the timestamp of
        /// single-read lines; value fields carry their own comma through format.
        /// </summary>
        private string _delimiter = ",";

        /// <summary>
        /// Sampling time sent with the streaming settings, keyed by acc_odr and used with
        /// ESamplingTimeUnit.MilliSecond: 80 frames a read up to 400 Hz.
        /// </summary>
        private Dictionary<int, ushort> _fifosamplingTimeCombination = new Dictionary<int, ushort>
        {
            { 0, 51200 },
            { 1, 25600 },
            { 2, 12800 },
            { 3, 6400 },
            { 4, 3200 },
            { 5, 1600 },
            { 6, 800 },
            { 7, 400 },
            { 8, 200 },
            { 9, 110 },
            { 10, 60 },
            { 11, 30 },
            { 12, 20 }
        };
        /// <summary>
        /// Packet number that closes a single-read response. ExtractFIFOSingleReadResponse resets
        /// it from each response's first packet: 0x15 when that packet's length byte is 0x3A, and 5
        /// otherwise. The collected list is handed over when a packet with this number arrives.
        /// </summary>
        private int _fifoResponsePackets = 5;

        /// <summary>
        /// Constructor to display Fifo view.
        /// </summary>
        /// <param name="bma510">BMA510 object.</param>
        public FifoView(BMA510 bma510)
        {
            // The controls must exist before anything is bound to them or the grid is built.
            InitializeComponent();
            _bma510 = bma510;
            // Binding needs _bma510, so it follows the assignment above. The grid layout after it
            // reads the live map's compression and axis flags.
            FIFODataBinding();
            FifoInitialization();
        }       

        /// <summary>
        /// Method to enable and disable the Fifo Read and Fifo Streaming buttons.
        /// </summary>
        /// <param name="value">Boolean to enable or disable.</param>
        public void FIFOReadButtonStatus(bool value)
        {
            // ButtonColor hands itself over to the window's thread, so this method can be called
            // from the processing thread, as ExtractFIFOSingleReadResponse does after each packet.
            ButtonColor(btnFIFORead, value);
            ButtonColor(btnFifoStreaming, value);
        }
        /// <summary>
        /// Gets and sets Data Processing thread
        /// </summary>
        public Thread DataProcessingThread { get; set; }

        /// <summary>
        /// Gets and Sets the Status of FIFO Streaming
        /// </summary>
        public bool FifoInStreaming { get; set; }

        /// <summary>
        /// Gets and sets the status of FIFO Read
        /// </summary>
        public bool IsFIFOReadEnable { get; set; }

        /// <summary>
        /// Gets and Sets FIFO Data Export
        /// </summary>
        public bool FIFODataExportNeeded { get; set; }

        /// <summary>
        /// This property is used to close the child form.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Path of the file to where the data is logged
        /// </summary>
        public string LogFilePath { get; set; }
        /// <summary>
        /// Check to exit Fifo Data processing thread
        /// </summary>
        public bool ThreadRunning { get; set; }

        /// <summary>
        /// This method to change the color of the button based on the status.
        /// </summary>
        /// <param name="control">button control.</param>
        /// <param name="status">button status.</param>
        public void ButtonColor(Button control, bool status)
        {
            // When called from another thread once the window handle exists, the same call is
            // queued on the window's thread and this one returns at once. Before the handle
            // exists, the controls are changed directly on the calling thread.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke((Action)(() => ButtonColor(control, status))); return; }
            // Enabled buttons take the dark blue the buttons start with, and disabled ones take
            // the system's dark control colour; the text stays white in both cases.
            if (status)
            {
                control.Enabled = true;
                control.BackColor = Color.FromArgb((0x00), (0x3B), (0x6A));
                control.ForeColor = Color.White;
            }
            else
            {
                control.Enabled = false;
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// To disable the interrupt maps, if interrupt streaming.
        /// </summary>
        /// <param name="value">bool value to enable or disable.</param>
        public void FIFOInterruptsDisable(bool value)
        {
            // True enables both interrupt map spinners and false disables them; nothing else is
            // changed.
            numFIFOFullMap.Enabled = value;
            numFIFOWMMap.Enabled = value;
        }

        /// <summary>
        /// Method to clear data binding.
        /// </summary>
        public void ClearDataBinding()
        {
            // Detaches the listed controls from the shadow map, so later changes on either side no
            // longer reach the other. chkFIFOEnable and txtFrameCounter are not in this list and
            // keep their bindings.
            numFIFOWMMap.DataBindings.Clear();
            lblFIFOWMValue.DataBindings.Clear();
            numFIFOFullMap.DataBindings.Clear();
            lblFIFOFullValue.DataBindings.Clear();
            chkFIFOXEnable.DataBindings.Clear();
            chkFIFOYEnable.DataBindings.Clear();
            chkFIFOZEnable.DataBindings.Clear();
            chkFIFORst.DataBindings.Clear();
            chkFIFOFrameSync.DataBindings.Clear();
            chkFIFOCompEnable.DataBindings.Clear();
            cmbFIFOSensorTime.DataBindings.Clear();
            numFIFOWatermark.DataBindings.Clear();
        }

        /// <summary>
        /// Initialize main grid.
        /// </summary>
        public void FifoInitialization()
        {
            // Clears any previous read from the grid and rebuilds its heading rows, so the columns
            // follow the axis and compression flags current at that moment. BtnFIFORead_Click
            // calls this before every read.
            this.FIFODataGrid.DataSource = null;
            this.FIFODataGrid.Rows.Clear();
            this.FIFODataGrid.ClearSelection();
            this.InitialiseAccelDataGrid();
        }

        /// <summary>
        /// Method to close the data log file
        /// </summary>
        public void CloseDatalogFile()
        {
            // Does nothing when no file is open. Setting the field to null afterwards marks for
            // later calls that no writer is open.
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
        }

        /// <summary>
        /// Method to Bind controls.
        /// </summary>
        private void FIFODataBinding()
        {
            // Each control is bound to a property of the shadow map, not the live one.
            // OnPropertyChanged makes every edit reach the shadow at once. BtnWrite_Click later
            // sends the shadow bytes to the sensor and copies them into the live map that the FIFO
            // buttons check.
            numFIFOWMMap.DataBindings.Add("Value", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_wm_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
            lblFIFOWMValue.DataBindings.Add("Text", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "FIFOWMValue", false, DataSourceUpdateMode.OnPropertyChanged);
            numFIFOFullMap.DataBindings.Add("Value", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_full_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
            lblFIFOFullValue.DataBindings.Add("Text", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "FIFOFullValue", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOEnable.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOXEnable.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOYEnable.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOZEnable.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_z_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFORst.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_rst", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFrameSync.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_frame_sync", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOCompEnable.DataBindings.Add("Checked", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_comp_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // The combo's index 0 to 2 follows its items Off, Dedicated Frame and Each Frame and
            // is stored as fifo_sensor_time. The log methods treat any value other than 0 as
            // sensor time on.
            cmbFIFOSensorTime.DataBindings.Add("SelectedIndex", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "fifo_sensor_time", false, DataSourceUpdateMode.OnPropertyChanged);
            // The spinner's upper limit of 2047 bounds what FIFOLength can receive from this
            // control.
            numFIFOWatermark.DataBindings.Add("Value", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "FIFOLength", false, DataSourceUpdateMode.OnPropertyChanged);
            // Read-only display; it shows the shadow's FIFOFrameCount whenever that property
            // changes.
            txtFrameCounter.DataBindings.Add("Text", _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "FIFOFrameCount", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Method to set the initial format of accel data grid.
        /// </summary>
        private void InitialiseAccelDataGrid()
        {
            // A fixed 1024 rows at 16 pixels each: two heading rows plus room for up to 1022
            // frames.
            this.FIFODataGrid.RowTemplate.Height = 16;
            this.FIFODataGrid.RowCount = 1024;
            this.FIFODataGrid.Rows[0].Cells[0].Selected = false;
            this.FIFODataGrid.RowHeadersVisible = false;
            int _columnwidth = 50;
            // Only columns already in the grid at this point are made unsortable and 50 pixels
            // wide; the layout methods below may add more columns.
            for (int i = 0; i <= this.FIFODataGrid.ColumnCount - 1; i++)
            {
                this.FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.FIFODataGrid.Columns[i].Width = _columnwidth;
            }
            // Picks the layout from the live map, the one BtnWrite_Click updates, so the headings
            // follow the same flag SendToGrid uses to split frames.
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
            {
                FrameDataGridCompressionEnable();
            }
            else
            {
                FrameDataGridHeaderCompressionDisable();
            }
            // The heading rows and the frame-number column get a light shaded background that sets
            // them apart from the data cells.
            this.FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb((241),(239), (222));
            this.FIFODataGrid.Rows[1].DefaultCellStyle.BackColor = Color.FromArgb((241), (239), (222));
            this.FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb((241), (239), (222));
            this.FIFODataGrid.ReadOnly = true;
        }

        /// <summary>
        /// Method to prepare to save FIFO Data into Log file
        /// </summary>
        private void PrepareDatalog()
        {
            // Runs before each single read and each streaming start. It asks for the header block
            // again so each run's data starts with one. In overwrite mode it reopens the file,
            // which FileCreate truncates, because EndDatalog closes the file at the end of each
            // overwrite run; in append mode the open writer is reused.
            if (FIFOLogEnable)
            {
                _headerexportneeded = true;
                if ((txtFilePath.Text != string.Empty) && rdbtnOverWrite.Checked)
                {
                    FileCreate();
                }
            }
        }

        /// <summary>
        /// To Create log file.
        /// </summary>        
        private bool FileCreate()
        {
            // Returns true with a writer open on LogFilePath, in append or truncate mode chosen by
            // _filewritemode. It returns false after turning logging off if the file cannot be
            // opened.
            try
            {
                //To Close the previous log file handle, during Streaming.
                CloseDatalogFile();

                //To Create the handle to save Data Log.
                if (_filewritemode == (byte)WriteMode.Append)
                {
                    // FileShare.Read lets other programs open the log for reading while it is
                    // being written. FileMode.Append adds to an existing file or creates a new
                    // one.
                    _filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    _filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Create, FileAccess.Write, FileShare.Read));
                }
                // Flushes each line as it is written, so written lines reach the file without
                // waiting for Close.
                _filehandler.AutoFlush = true;
            }
            //Could not able to create test log file, disable and end the data log.
            catch (Exception ex)
            {
                string messageString = "Exception on creating data log file \n" + ex.Message;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, messageString);
                MessageBox.Show("Could not create the file for logging FIFO data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _filehandler = null;
                // When logging is on, clicking the logging button runs its disable branch, which
                // clears the export flags and unlocks the path controls. Both read buttons are
                // then made usable again.
                if (FIFOLogEnable)
                {
                    btnFIFOLogging.PerformClick();
                }
                ButtonColor(btnFifoStreaming, true);
                ButtonColor(btnFIFORead, true);
                return false;
            }
            return true;
        }


        /// <summary>
        /// When data streaming is enabled, this method will be enabled, read the received data in ms, process it and send it for data logging.
        /// </summary>
        private void FIFODataProcessing()
        {
            // Body of the background thread. It polls the streaming buffer every millisecond while
            // IsFIFOReadEnable is set and routes each packet. The payload array, the collected
            // list, the previous packet number and the list index live across packets here, so a
            // response split over many packets is rebuilt in one list.
            byte[] streamingData = null;
            int[] data = new int[] { };
            List<Int32> list = new List<int>();
            int _previousPacketNumber = 0;
            int _index = 0;
            // The loop runs until ThreadRunning is set to false. Between reads it only sleeps and
            // checks IsFIFOReadEnable.
            ThreadRunning = true;
            while (ThreadRunning)
            {
                Thread.Sleep(1);
                if (IsFIFOReadEnable)
                {
                    // Takes the number of buffered packets once and reads that many. The stop
                    // handlers set count to 0, which ends this drain loop early.
                    count = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();

                    if (count > 0)
                    {
                        while (count > 0)
                        {
                            streamingData = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (streamingData != null)
                            {
                                // Packets whose fifth byte is 0x88 are treated as streaming bursts
                                // only while streaming is on. Anything else, including such
                                // packets after streaming has stopped, goes to the single-read
                                // path.
                                if ((streamingData[4] == 0x88) && FifoInStreaming)
                                {
                                    ExtractFIFODataBasedOnPacketNumber(streamingData, ref _index, ref data, ref _previousPacketNumber, list);
                                    // Zeroes the payload buffer but keeps its length; the next
                                    // call resizes it to that packet's payload.
                                    Array.Clear(data, 0, data.Length);
                                    // Kept for the next packet's comparison. The handler may
                                    // already have reset its copy to 0, and this line overwrites
                                    // it with the current number.
                                    _previousPacketNumber = streamingData[2];

                                }
                                else
                                {
                                    ExtractFIFOSingleReadResponse(streamingData, list);
                                }
                            }
                            count--;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Method tp handle FIFO data based on packetnumber after multi packet extraction.
        /// </summary>
        /// <param name="streamingdata">data received.</param>
        /// <param name="index">index of list.</param>
        /// <param name="data">data extracted.</param>
        /// <param name="previousPacketNumber">previous packet number.</param>
        /// <param name="list">list of data extracted.</param>
        private void ExtractFIFODataBasedOnPacketNumber(byte[] streamingdata, ref int index, ref int[] data, ref int previousPacketNumber, List<int> list)
        {
            // A packet is read as: byte 1 its length, byte 2 its number, and length minus 7
            // payload bytes starting at byte 5. With a length of 0x3A (58), that is 51 bytes
            // copied from offsets 5 to 55. A resize to a negative size or a RemoveRange outside
            // the list throws and lands in the catch below.
            try
            {
                Array.Resize(ref data, streamingdata[1] - 7);
                Array.Copy(streamingdata, 5, data, 0, streamingdata[1] - 7);
                // A new number continues or restarts a burst. A rising number, such as 2 after 1,
                // adds the payload. A lower one, such as 1 after 4, means the previous burst is
                // complete, so its list is handed over and a new list starts with this packet.
                if (previousPacketNumber != streamingdata[2])
                {
                    if (previousPacketNumber < streamingdata[2])
                    {
                        list.AddRange(data);
                    }
                    else
                    {
                        FIFODataReceived(list);
                        index = 0;
                        list.Clear();
                        previousPacketNumber = 0;
                        list.AddRange(data);
                    }
                }
                else
                {
                    // The same number twice means the packet was sent again. For 0x81 the
                    // replacement starts at the list head; otherwise it starts one payload length
                    // before the end, where the earlier copy was appended.
                    if (streamingdata[2] == 0x81)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = list.Count - (streamingdata[1] - 7);
                    }

                    // Removes as many entries as this packet carries, starting at index, then
                    // appends the new copy. The repeated packet was the last one added, so its
                    // bytes are the list's last ones and index points at where they began.
                    list.RemoveRange(index, streamingdata[1] - 7);
                    list.AddRange(data);

                    // A repeated number of 0x80 or above keeps the burst open and moves index past
                    // the replaced bytes. A lower one ends the burst, so the list is handed over
                    // and everything resets.
                    if ((streamingdata[2] >> 7) == 0b1)
                    {
                        index = index + (streamingdata[1] - 7);
                    }
                    else
                    {
                        FIFODataReceived(list);
                        index = 0;
                        list.Clear();
                        previousPacketNumber = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only traced. This packet's bytes are dropped, and the list and
                // index keep whatever state they had.
                string messageString = "Error in fifo data packet number." + ex.Message;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, messageString);
            }
        }

        /// <summary>
        /// Method to extract the response of a single FIFO read.
        /// </summary>
        /// <param name="streamingData">data received.</param>
        /// <param name="list">data extracted.</param>
        private void ExtractFIFOSingleReadResponse(byte[] streamingData, List<int> list)
        {
            // Same payload extraction as the streaming path: the length byte minus 7 entries,
            // starting at offset 5.
            int[] data = new int[] { };
            Array.Resize(ref data, streamingData[1] - 7);
            Array.Copy(streamingData, 5, data, 0, streamingData[1] - 7);
            // A read's list starts at its first packet: the last burst of a FIFO streaming, which no next burst handed on
            // before its stop, is left out (it came first in the read's grid and log).
            if (streamingData[2] == 0x01)
                list.Clear();
            list.AddRange(data);

            //Getting the response packets for half read. According to this packet length packets will be checked.
            if (streamingData[2] == 0x01)
            {
                // A first packet with length byte 0x3A (51 payload bytes) sets 21 packets for this
                // response, and any other first packet sets 5. The value holds until the next
                // packet numbered 1 arrives.
                if (streamingData[1] == 0x3A)
                {
                    _fifoResponsePackets = 0x15;
                }
                else
                {
                    _fifoResponsePackets = 0x05;
                }
            }

            // Once the closing packet arrives, the whole list goes to FIFODataReceived. Join on
            // the current thread with a timeout just waits one second before the list is emptied
            // for the next read.
            if (streamingData[2] == _fifoResponsePackets)
            {
                FIFODataReceived(list);
                Thread.CurrentThread.Join(1000);
                list.Clear();
            }
            // Runs after every packet, so the read buttons come back while later packets of the
            // same response may still be arriving.
            FIFOReadButtonStatus(true);
        }

        /// <summary>
        /// Method to check if data streaming has started or is data to be read, and accordingly data will be plotted in GUI.
        /// </summary>
        /// <param name="data">bytes to be converted.</param>
        private void FIFODataReceived(List<int> data)
        {
            // Streaming lists go to the plotter, and single-read lists go to the grid (on the window's thread) and the
            // single-read log.
            if (!FifoInStreaming && InvokeRequired && IsHandleCreated) { Invoke((Action)(() => FIFODataReceived(data))); return; }
            // Streaming lists are handled on the processing thread itself; only the grid path is
            // moved to the window's thread.
            if (FifoInStreaming)
            {
                SendDataToPlotter(data);
            }
            else
            {
                // Each read fills the grid again from row 2 and frame 1, overwriting the previous
                // read's rows in place.
                _rowCounter = 2;
                _frameNumber = 1;
                SendToGrid(data);
                // Stops the polling loop, so packets arriving before the stop command takes effect
                // are not parsed.
                IsFIFOReadEnable = false;
                // The board's FIFO stream that the read started is stopped as FIFO streaming stops it, and what it sent
                // after the read is dropped.
                GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                // Waits 100 ms so late packets reach the buffer before it is cleared.
                Thread.CurrentThread.Join(100);
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                // In overwrite mode the log is closed after each read; PrepareDatalog reopens and
                // truncates it at the next read.
                EndDatalog();
            }

        }

        /// <summary>
        /// Method send the parsed data received to the plotter
        /// </summary>
        ///<para name="data"> List containing the parsed list of FIFO data</para>
        private void SendDataToPlotter(List<int> data)
        {
            try
            {
                // On SPI the first list entry is skipped, and frames are parsed from the second
                // entry.
                int index = 0;
                if (_bma510.SensorObject.ObjSensorInterface == ESensorInterface.SPI)
                {
                    index = 1;
                }
                while (index < data.Count)
                {
                    // Sets the frame flags for this header and returns the frame's length, header
                    // included. Every branch below advances index by that length, at least 1, so
                    // the loop ends.
                    byte bytes = ParseFIFOHeader(data[index]);
                    if ((!_timeFrame) && (!_emptyFrame))
                    {

                        // Only a frame that fits completely in the list is decoded; a cut-off
                        // frame at the end is stepped over. Example: with 20 entries, a 7-byte
                        // frame starting at 15 needs up to 22 and is skipped.
                        if ((index + bytes) <= data.Count)
                        {
                            // The slice keeps the header as its first byte, and its entries are
                            // narrowed to bytes.
                            byte[] sortdata = Array.ConvertAll(data.GetRange(index, bytes).ToArray(), x => (byte)x);
                            AssignAccelFIFOData(sortdata, _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en, _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en, _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en);
                            index += bytes;
                            // Writes one log line per decoded frame, after AssignAccelFIFOData has
                            // handed the frame to AccelData, whose values the log reads.
                            FIFODataLog();
                        }
                        else
                        {
                            index += bytes;
                        }
                    }
                    else if (_timeFrame)
                    {
                        // A sensor time frame is sliced without a fit check, so a slice past the
                        // end throws and ends this list in the catch. Its four bytes, header
                        // included, are passed in reverse order.
                        byte[] sortdata = Array.ConvertAll(data.GetRange(index, bytes).ToArray(), x => (byte)x).AsEnumerable().Reverse().ToArray();
                        _bma510.AccelData.AssignFifoSensorTime(sortdata, 0x00);
                        index += bytes;
                        FIFODataLog();
                    }
                    else
                    {
                        // An empty frame is a single header byte and is stepped over without
                        // plotting or logging.
                        index += bytes;
                    }
                }
            }
            catch (Exception ex)
            {
                string messageString = "Error in FIFO data parsing" + ex.Message;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, messageString);
            }
        }

        /// <summary>
        /// To Allocate FIFO data
        /// </summary>
        ///<para name="data"> Byte array containing the data of the FIFO frame</para>
        ///<para name="x"> true if fifo is enabled for x axis, false otherwise</para>
        ///<para name="y"> true if fifo is enabled for y axis, false otherwise</para>
        ///<para name="z"> true if fifo is enabled for z axis, false otherwise</para>
        ///  
        private void AssignAccelFIFOData(byte[] data, bool x, bool y, bool z)
        {
            // Hands the raw frame, the live map's axis flags and its compression flag to
            // AccelData, then plots from the values AccelData exposes.
            _bma510.AccelData.AssignFIFOData(data, 0x01, x, y, z, 0x10, _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en);
            PlotAccelFIFOData();
            // When the header's bit 0 is set, the whole frame is also passed reversed, so its last
            // bytes come first. For example, [header, a, b, ..., t0, t1, t2] becomes [t2, t1, t0,
            // ...].
            if (_timeEnable)
            {
                byte[] sortdata = data.AsEnumerable().Reverse().ToArray();
                _bma510.AccelData.AssignFifoSensorTime(sortdata, 0x00);
            }

        }

        /// <summary>
        /// Method to plot the data from the fifo. Based on the selection of units
        /// </summary>
        private void PlotAccelFIFOData()
        {
            // A sample is plotted unless all three axes read 0 or all three read -32768. Both (0,
            // 0, 5) and (-32768, 3, 0) are plotted.
            if ((0 != _bma510.AccelData.XValue) || (0 != _bma510.AccelData.YValue) || (0 != _bma510.AccelData.ZValue))
            {
                if ((-32768 != _bma510.AccelData.XValue) || (-32768 != _bma510.AccelData.YValue) || (-32768 != _bma510.AccelData.ZValue))
                {
                    // SelectedAccelUnit 1 plots XValue, YValue and ZValue, 2 plots the InG values,
                    // and 3 the InMs2 values; any other setting plots nothing.
                    if (1 == _bma510.AccelPlotter.SelectedAccelUnit)
                    {
                        _bma510.AccelPlotter.addAccelDataToChannel(_bma510.AccelData.XValue, _bma510.AccelData.YValue, _bma510.AccelData.ZValue);
                    }
                    else if (2 == _bma510.AccelPlotter.SelectedAccelUnit)
                    {
                        _bma510.AccelPlotter.addAccelDataToChannel(_bma510.AccelData.XInG, _bma510.AccelData.YInG, _bma510.AccelData.ZInG);
                    }
                    else if (3 == _bma510.AccelPlotter.SelectedAccelUnit)
                    {
                        _bma510.AccelPlotter.addAccelDataToChannel(_bma510.AccelData.XInMs2, _bma510.AccelData.YInMs2, _bma510.AccelData.ZInMs2);
                    }
                }
            }
        }

        /// <summary>
        /// Method to convert received bytes to fifo values.
        /// </summary>
        /// <param name="data">Data received.</param>
        private void SendToGrid(List<int> data)
        {
            try
            {
                // Cleared once per list; LogSingleReadFIFOData clears it again after each frame it
                // logs.
                _fifoAccelData.Clear();
                int index = 0;
                // On SPI the first entry is skipped, as in SendDataToPlotter.
                if (_bma510.SensorObject.ObjSensorInterface == ESensorInterface.SPI)
                {
                    index = 1;
                }
                while (index < data.Count)
                {
                    // The header decides the frame length and flags, but which columns the axis
                    // bytes go to follows the live map's axis and compression flags.
                    byte bytes = ParseFIFOHeader(data[index]);
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
                    {
                        SendToGridCompressionEnable(data, bytes, ref index);
                    }
                    else
                    {
                        SendToGridCompressionDisable(data, bytes, ref index);
                    }
                    // Every frame, empty and sensor time frames included, gets a log line, a frame
                    // number and a grid row.
                    FIFODataLog();
                    _frameNumber++;
                    _rowCounter++;
                }
            }
            catch (Exception ex)
            {
                // An error, such as reading past the list or past the last grid row, ends this
                // list; the rows filled so far stay in the grid.
                string messageString = "Error in FIFO data parsing" + ex.Message;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, messageString);
            }
        }

        /// <summary>
        /// Method to send to parse header info from fifo
        /// </summary>
        ///<returns>Type byte indicating number of bytes of FIFO frame</returns>
        ///
        private byte ParseFIFOHeader(int header)
        {
            // The length starts at 1 for the header byte itself. Bit 4 of the header selects the
            // compressed byte counts, and bit 0 adds three sensor time bytes. 0xA1 is a sensor
            // time frame of 4 bytes and 0x80 an empty frame of 1 byte; 0xA1 has bit 0 set, so
            // _timeEnable is also true for it.
            byte bytes = 0x01;
            _emptyFrame = false; _timeFrame = false; _timeEnable = false; _compEnable = false;
            _compEnable = Convert.ToBoolean((header & 0x10) >> 4);
            _timeEnable = Convert.ToBoolean(header & 0x01);
            if (header == 0xA1)
            {
                _timeFrame = true;
            }
            if (header == 0x80)
            {
                _emptyFrame = true;
            }

            // Example: a header with bit 4 clear and bit 0 set, with x and y on and z off, gives 1
            // + 7 = 8 bytes. With bit 4 also set it gives 1 + 5 = 6.
            if (!_emptyFrame)
            {
                if (!_timeFrame)
                {
                    if (_compEnable)
                    {
                        ParseHeaderWithCompression(ref bytes, _timeEnable);
                    }
                    else
                    {
                        ParseHeaderWithoutCompression(ref bytes, _timeEnable);
                    }
                }
                else
                {
                    bytes += 0x03;
                }
            }
            return bytes;
        }

        /// <summary>
        /// Method to log the FIFO data regardless of the status. Prepares data frame to be saved in a .txt file.
        /// </summary>
        private void FIFODataLog()
        {
            // Streaming lines use converted values from AccelData, while single-read lines use the
            // hex text the grid shows.
            if (FifoInStreaming)
            {
                LogFIFODataDuringStreaming();
            }
            else
            {
                LogSingleReadFIFOData();
            }
        }

        private void LogFIFODataDuringStreaming()
        {
            // Writes nothing unless logging export is on. Each frame produces a blank line from
            // LogFIFOHeaderData, the header block if one is still due, and then one line of
            // values.
            _dataToBeLogged.Clear();
            if (FIFODataExportNeeded && (_headerData != "80"))
            {
                LogFIFOHeaderData();
                LogHeaderLessModeData();
                _filehandler.WriteLine(_dataToBeLogged);
                _dataToBeLogged.Clear();
            }
        }

        private void LogFIFOHeaderData()
        {
            // Called for every frame, so each value line is preceded by a blank line. The header
            // block and column names follow only while _headerexportneeded is set.
            _filehandler.WriteLine(string.Empty);
            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + _bma510.SensorName);
                _filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
                // Nine accel column names, in m/s², in g, then raw, in the same order
                // LogHeaderLessModeData writes the values.
                _dataToBeLogged.Append("accelerometer_ms2_x" + _delimiter + "accelerometer_ms2_y" + _delimiter + "accelerometer_ms2_z"
                    + _delimiter + "accelerometer_g_x" + _delimiter + "accelerometer_g_y" + _delimiter + "accelerometer_g_z" + _delimiter +
                    "accelerometer_lsb_x" + _delimiter + "accelerometer_lsb_y" + _delimiter + "accelerometer_lsb_z" + _delimiter);
                // sensor_time_ns is named only when fifo_sensor_time in the live map is not 0; the
                // value lines still end with a field in that place.
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_sensor_time != 0)
                {
                    _dataToBeLogged.Append("sensor_time_ns");
                    
                }
                    // Cleared so the header is written once, until PrepareDatalog or the logging
                    // button sets it again.
                    _filehandler.WriteLine(_dataToBeLogged);
                    _headerexportneeded = false;
                    _dataToBeLogged.Clear();
                }
        }

        private void LogMs2Data()
        {
            // One field per axis. A disabled axis gives an empty padded field so its column stays
            // in place; an enabled axis whose raw value is -32768 adds no field at all.
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                if (_bma510.AccelData.XValue != -32768)
                {
                    _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.XInMs2));
                }

            }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                if (_bma510.AccelData.YValue != -32768)
                {
                    _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.YInMs2));
                }
            }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                if (_bma510.AccelData.ZValue != -32768)
                {
                    _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.ZInMs2));
                }
            }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
        }

        private void LogGData()
        {
            // Same rules as LogMs2Data, with the values in g.
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    if (_bma510.AccelData.XValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.XInG));
                    }

                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                {
                    if (_bma510.AccelData.YValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.YInG));
                    }
                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                {
                    if (_bma510.AccelData.ZValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.ZInG));
                    }
                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
        }

        private void LogRawData()
        {
            // Same rules again with the raw values. Being ints, they still go through F4, so 512
            // is written as 512.0000.
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    if (_bma510.AccelData.XValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.XValue));
                    }

                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                {
                    if (_bma510.AccelData.YValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.YValue));
                    }
                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                {
                    if (_bma510.AccelData.ZValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.ZValue));
                    }
                }
            else
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty));
            }
        }

        private void LogHeaderLessModeData()
        {
            // A sensor time frame has no accel values. Nine empty fields fill the accel columns,
            // and the tenth holds FifoSensorTime times 1e9, under the sensor_time_ns heading; 0.25
            // is written as 250000000.0000.
            if (_timeFrame)
            {
                _dataToBeLogged.Append(string.Format(format, string.Empty) + string.Format(format, string.Empty) +
                    string.Format(format, string.Empty) + string.Format(format, string.Empty) +
                    string.Format(format, string.Empty) + string.Format(format, string.Empty) +
                    string.Format(format, string.Empty) + string.Format(format, string.Empty) +
                    string.Format(format, string.Empty) + string.Format(format, _bma510.AccelData.FifoSensorTime * 1e9));
            }
            else
            {
                // Accel fields are added only while fifo_en is set in the live map; with it clear,
                // the line that reaches the file is empty.
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_en)
                {
                    LogMs2Data();
                    LogGData();
                    LogRawData();
                    // Sensor time is added when it is enabled in the live map; otherwise an empty
                    // field fills its column.
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_sensor_time != 0)
                    {
                        _dataToBeLogged.Append(string.Format(format, _bma510.AccelData.FifoSensorTime * 1e9));
                    }
                    else
                    {
                        _dataToBeLogged.Append(string.Format(format, string.Empty));
                    }
                }
            }
        }

        private void LogSingleReadFIFOData()
        {
            // Builds one line for the frame just put in the grid, from the strings _fifoAccelData
            // collected in stream order.
            _dataToBeLogged.Clear();
            if (FIFODataExportNeeded)
            {
                LogFIFOSingleReadHeaderData();
                int index = 0;
                // Entry 0 is the header's hex text; the helpers continue from index 1.
                if(0x00 < _fifoAccelData.Count)
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                    // Chosen by the live map's compression flag, the same flag SendToGrid used to
                    // lay the frame out.
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
                    {
                        LogFifoDataWithCompensation(index);
                    }
                    else if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
                    {
                        LogFifoDataWithoutCompensation(index);
                    }

                }
                // Emptied so the next frame's cells start again at position 0.
                _fifoAccelData.Clear();
                // The line starts with the local time and the delimiter; in the header written by
                // LogFIFOSingleReadHeaderData, the time falls under the first column name.
                _filehandler.WriteLine(DateTime.Now.ToString() + _delimiter + _dataToBeLogged?.ToString());
                _dataToBeLogged.Clear();
            }
        }

        private void LogFifoDataWithCompensation(int index)
        {
            // One entry per enabled axis. Empty and sensor time frames put no axis bytes in the
            // list, so they write an empty field without moving index.
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            // Three sensor time entries follow when the frame is a sensor time frame or its header
            // has bit 0 set. A sensor time frame's list is its header plus those three, so index
            // runs from 1 to 3.
            if (_timeFrame || _timeEnable)
            {
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index]));
            }
        }

        /// <summary>
        /// Like the compressed version, but each axis takes two entries, LSB then MSB, and empty or
        /// sensor time frames write two empty fields per enabled axis.
        /// </summary>
        private void LogFifoDataWithoutCompensation(int index)
        {
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                if (_emptyFrame || _timeFrame)
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                }
            }
            if (_timeFrame || _timeEnable)
            {
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index++]));
                _dataToBeLogged.Append(string.Format(format, _fifoAccelData[index]));
            }
        }

        private void LogFIFOSingleReadHeaderData()
        {
            // Each single-read line is preceded by a blank line; the header block comes first only
            // while _headerexportneeded is set.
            _filehandler.WriteLine(string.Empty);
            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + _bma510.SensorName);
                _filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
                // These first two names sit over the timestamp and the header text that every line
                // begins with.
                _dataToBeLogged.Append("sensor_time_lsb" + _delimiter);
                _dataToBeLogged.Append("Header" + _delimiter);
                // Axis names follow the live map's axis flags: one per axis when compressed and an
                // LSB/MSB pair otherwise. Three sensor time names follow in both cases, whether or
                // not sensor time is on.
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
                {
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                    {
                        _dataToBeLogged.Append("x" + _delimiter);
                    }
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                    {
                        _dataToBeLogged.Append("y" + _delimiter);
                    }
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                    {
                        _dataToBeLogged.Append("z" + _delimiter);
                    }
                    _dataToBeLogged.Append("sensor_time_lsb" + _delimiter + "sensor_time_msb" + _delimiter + "sensor_time_msb1" + _delimiter);
                }
                else if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_comp_en)
                {
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                    {
                        _dataToBeLogged.Append("xlsb" + _delimiter + "xmsb" + _delimiter);
                    }
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                    {
                        _dataToBeLogged.Append("ylsb" + _delimiter + "ymsb" + _delimiter);
                    }
                    if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                    {
                        _dataToBeLogged.Append("zlsb" + _delimiter + "zmsb" + _delimiter);
                    }
                    _dataToBeLogged.Append("sensor_time_lsb" + _delimiter + "sensor_time_msb" + _delimiter + "sensor_time_msb1" + _delimiter);
                }

                _filehandler.WriteLine(_dataToBeLogged);
                // Set back to false so the later lines of this run get no header.
                _headerexportneeded = false;
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// To end the datalog, when the log file is to be overwritten.
        /// </summary>
        private void EndDatalog()
        {
            // Only overwrite runs are closed here; an append-mode file stays open across reads and
            // streams until logging is disabled.
            if ((FIFOLogEnable) && rdbtnOverWrite.Checked)
            {
                CloseDatalogFile();
            }
        }


        #region Event Triggered methods

        /// <summary>
        /// Method to trigger the read method, which inturn reads the bulk data.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            // Reads three register blocks: two bytes from 0x22, one from 0x36 and five from 0x40,
            // with a 500 ms wait after each. The waits block the window's thread for about 1.5 s
            // in all. 0x36 and 0x40 to 0x44 are the same bytes Write sends.
            _bma510.ReadType = BMA510.ReadRequestType.FIFOView;
            _bma510.SensorObject.ObjBmiAsic.ReadBytes((byte)0x22, 2, 00, 1);
            Thread.CurrentThread.Join(500);
            _bma510.SensorObject.ObjBmiAsic.ReadBytes((byte)0x36, 1, 00, 1);
            Thread.CurrentThread.Join(500);
            _bma510.SensorObject.ObjBmiAsic.ReadBytes((byte)0x40, 5, 00, 1);
            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// Method to write to the registers from the shadow.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // Sends register 0x36 alone, then 0x40 to 0x44 as one five-byte write. Both take their
            // bytes from the shadow map and are followed by a 500 ms wait.
            _bma510.ReadType = BMA510.ReadRequestType.FIFOView;
            byte[] data = new byte[1];
            data[0] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x36];
            _bma510.SensorObject.ObjBmiAsic.Write((byte)0x36, data[0], EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(500);
            data = new byte[5];
            data[0] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x40];
            data[1] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x41];
            data[2] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x42];
            data[3] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x43];
            data[4] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x44];
            _bma510.SensorObject.ObjBmiAsic.WriteBytes((byte)0x40, data, 1,00);
            Thread.CurrentThread.Join(500);
            // The writes get no answer: the live map, which FIFO Read and streaming check, takes the bytes written.
            foreach (byte register in new byte[] { 0x36, 0x40, 0x41, 0x42, 0x43, 0x44 })
                _bma510.SensorObject.ObjBmiAsic._bma510MMP[register] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[register];
        }

        /// <summary>
        /// Method to disable streaming during compression enable.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void chkFIFOCompEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Checking compression while streaming is stopped only greys out the streaming button.
            // During a stream, it runs the stop steps of the streaming button, also setting the
            // watermark map and INT1 mode and level back to 0 and false, and asks the user to
            // clear compression. Unchecking makes the button usable again.
            if (chkFIFOCompEnable.Checked)
            {
                if(start)
                {
                    ButtonColor(btnFifoStreaming, false);
                }
                else
                {
                    GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    Thread.CurrentThread.Join(100);
                    GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                    ResetFIFOStreamingConditions();
                    IsFIFOReadEnable = false;
                    FifoInStreaming = false;
                    count = 0x00;
                    EndDatalog();
                    btnFifoStreaming.Text = "Start FIFO Streaming";
                    _bma510.ResetPlotter = false;
                    ControlsEnableAndDisable(true);
                    // With interrupt streaming on, the interrupt map spinners stay disabled after
                    // the stop.
                    if (_bma510.InterruptStreamingEnabled)
                    {
                        numFIFOWMMap.Enabled = false;
                        numFIFOFullMap.Enabled = false;
                    }
                    else
                    {
                        numFIFOFullMap.Enabled = true;
                        numFIFOWMMap.Enabled = true;
                    }

                    _bma510.DisableResetSettingsControls(true);
                    _bma510.Host.DisableSensorInterfaceMenuItem(true);
                    // Back to the stopped state, so the next click of the streaming button starts
                    // a stream.
                    start = true;
                    MessageBox.Show("Please disable FIFO compression and start FIFO streaming.", "FIFO streaming", MessageBoxButtons.OK, MessageBoxIcon.Information);
 
                }

            }
            else
            {
                ButtonColor(btnFifoStreaming, true);
            }

        }

        /// <summary>
        /// Method to FIFO Flush
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void BtnFIFOFlush_Click(object sender, EventArgs e)
        {
            _bma510.ReadType = BMA510.ReadRequestType.FIFOView;
            
            // Writes 0xB0 to register 0x7E as a single write and then waits 500 ms.
            _bma510.SensorObject.ObjBmiAsic.Write((byte)0x7E, 0xB0, EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// Method to do FIFO Read
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void BtnFIFORead_Click(object sender, EventArgs e)
        {
            // Checks the live map, not the shadow the controls edit. BtnWrite_Click copies the
            // shadow into the live map, so edits only count here once they have been written.
            if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_en)
            {
                MessageBox.Show("Please enable FIFO.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if(!(_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en||_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
            {
                MessageBox.Show("Please enable any one FIFO axis.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // The buttons stay disabled until ExtractFIFOSingleReadResponse re-enables them
                // from the processing thread.
                FIFOReadButtonStatus(false);
                FifoInitialization();
                //Clear Protocol Buffer if read is done when there is something in buffer.
                if (0 != GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp())
                {
                    //clear buffer
                    GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                }
                // Short pause before the new read settings go out.
                System.Threading.Thread.Sleep(100);

                // Requests 1024 bytes at 8 bytes per frame and starts the stream, which
                // FIFODataReceived stops once the response is complete.
                FIFOSingleReadSettings(1024, 0x08);
                // Arms the log header and, in overwrite mode, reopens the file before any packet
                // can be parsed.
                PrepareDatalog();

                // One thread serves every read and stream. It is created on first use and kept,
                // and the null check stops a second one from starting.
                if (DataProcessingThread == null)
                {
                    DataProcessingThread = new Thread(FIFODataProcessing);
                    DataProcessingThread.Start();
                }
                // Set last, because the thread ignores the buffer until this flag is up.
                IsFIFOReadEnable = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Method for FIFO streaming operations.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void BtnFifoStreaming_Click(object sender, EventArgs e)
        {
            if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_en)
            {
                MessageBox.Show("Please enable FIFO.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!(_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
            {
                MessageBox.Show("Please enable any one FIFO axis.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (start)
            {
                // Start branch. The stream is configured and started first, then the sensor's
                // watermark and interrupt settings are written, then the thread and flags are set.
                // FifoInStreaming must be true before 0x88 packets are routed to the burst path.
                this.Cursor = Cursors.WaitCursor;
                start = false;
                btnFifoStreaming.Text = "Stop FIFO Streaming";
                _bma510.ResetPlotter = true;
                // Counters are reset as for a single read, though streamed frames go to the
                // plotter, not the grid.
                _rowCounter = 0x02;
                _frameNumber = 0x01;
                FIFOStreamingSettings();
                FIFOStreamingInitialization();
                _bma510.DisableResetSettingsControls(false);
                if (DataProcessingThread == null)
                {
                    DataProcessingThread = new Thread(FIFODataProcessing);
                    DataProcessingThread.Start();
                }
                PrepareDatalog();
                IsFIFOReadEnable = true;
                FifoInStreaming = true;
                _bma510.ObtainSamplingTime();
                // Locks the configuration panels and the other buttons while the stream runs; the
                // streaming button itself stays usable to stop it.
                ControlsEnableAndDisable(false);
                numFIFOFullMap.Enabled = false;
                numFIFOWMMap.Enabled = false;
                _bma510.Host.DisableSensorInterfaceMenuItem(false);

                this.Cursor = Cursors.Default;
            }
            else
            {
                // Stop branch: the stop command, 100 ms for late packets, a cleared buffer, then
                // lowered flags so the thread stops routing packets. Setting count to 0 ends a
                // drain loop already running.
                GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                Thread.CurrentThread.Join(100);
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                IsFIFOReadEnable = false;
                FifoInStreaming = false;
                count = 0x00;
                EndDatalog();
                btnFifoStreaming.Text = "Start FIFO Streaming";
                _bma510.ResetPlotter = false;
                ControlsEnableAndDisable(true);
                if (_bma510.InterruptStreamingEnabled)
                {
                    numFIFOWMMap.Enabled = false;
                    numFIFOFullMap.Enabled = false;
                }
                else
                {
                    numFIFOFullMap.Enabled = true;
                    numFIFOWMMap.Enabled = true;
                }

                _bma510.DisableResetSettingsControls(true);
                _bma510.Host.DisableSensorInterfaceMenuItem(true);
                start = true;
            }

        }


        /// <summary>
        /// Method to handle the button click, used to select destination for saving the FIFO Logging.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs object that contains the event data.</param>
        private void BtnFileSaveDialog_Click(object sender, EventArgs e)
        {            
            // Offers .csv and .txt. The name is checked again after the dialog, case-sensitively,
            // so a name ending in .CSV is refused and clears any earlier path.
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialogDataExport.RestoreDirectory = true;
            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = saveFileDialogDataExport.FileName;
                    LogFilePath = saveFileDialogDataExport.FileName;

                    // The tooltip shows the full path, which may be longer than the read-only box
                    // can display.
                    toolTip1.SetToolTip(txtFilePath, txtFilePath.Text);
                }
                else
                {
                    txtFilePath.Text = null;
                    LogFilePath = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Event to check closing of Fifo form.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">e Event.</param>
        private void FifoView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu item's check is flipped on every close request. Unless CloseForm is set,
            // closing is cancelled and the form is hidden, so the same instance with its thread
            // and settings can be shown again.
            _bma510.fifoViewMenuItem.Checked = !_bma510.fifoViewMenuItem.Checked;

            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Method to Enable and Disable buttons based on the passed control.
        /// </summary>
        /// <param name="control">Control.</param>
        /// <param name="enable">Status.</param>
        private void EnableFIFORelatedButtons(Button control, bool enable)
        {
            // Same colours as ButtonColor but without the hand-over to the window's thread, so it
            // suits callers already on that thread.
            if (enable)
            {
                control.BackColor = Color.FromArgb((0x00), (0x3B), (0x6A));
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
        /// To set the read settings for FIFO data, like number of bytes to read form the fifo.
        /// </summary>
        ///<para name="bytesTOread"> number of bytes of fifo data frame to be read</para>
        ///<para name="frameSize"> set fifo framesize.</para>
        private void FIFOSingleReadSettings(ushort bytestoread, byte framesize)
        {
            // Builds the read request: device address, FIFO data register, byte count and frame
            // size, with no interrupt lines. I2C is used when selected; otherwise the sensor's
            // chip select value is cast straight to the interface enum.
            FIFOSettingStructure setting = new FIFOSettingStructure();
            setting.AnalogSwitchState = _bma510.SensorObject.ObjBmiAsic.AnalogSwitchState;
            setting.DeviceAddress = CAALZ409.DeviceAddress;
            setting.FIFORegisterAddress = (byte)BMA510.Register.Data0;
            setting.NoofFIFOBytesToRead = bytestoread;
            setting.NoofResponsepackets = 0;
            // Single reads use a fixed sampling time of 100 ms.
            setting.SamplingTime = 100;
            setting.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            if (_bma510.SensorObject.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.I2C)
            {
                setting.SensorInterface = ESensorAndChipSelect.I2C;
            }
            else
            {
                setting.SensorInterface = (ESensorAndChipSelect)_bma510.SensorObject.ObjBmiAsic.ChipSelect;
            }
            setting.NoofInterruptLines = 0;
            setting.InterruptStatusLine1 = 0;
            setting.InterruptStatusLine2 = 0;
            setting.BytesPerFrame = framesize;
            // The settings are sent before the start command with an infinite sample count;
            // FIFODataReceived sends the stop.
            GarmeZo.Protocol.Set.FIFOSettings(setting, RegisterType.Eightbit);

            GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);

        }

        private void FIFOStreamingSettings()
        {
            FIFOSettingStructure setting = new FIFOSettingStructure();
            setting.AnalogSwitchState = _bma510.SensorObject.ObjBmiAsic.AnalogSwitchState;
            setting.DeviceAddress = CAALZ409.DeviceAddress;
            setting.FIFORegisterAddress = (byte)BMA510.Register.Data0;
            // Each streamed read asks for 700 bytes.
            setting.NoofFIFOBytesToRead = 700;
            setting.NoofResponsepackets = 0;
            // The sampling time comes from the table above, keyed by the live map's acc_odr; for
            // example, acc_odr 7 gives 400. An acc_odr outside 0 to 12 has no entry, and the
            // indexer throws KeyNotFoundException.
            setting.SamplingTime = _fifosamplingTimeCombination[_bma510.SensorObject.ObjBmiAsic._bma510MMP.acc_odr];
            setting.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            if (_bma510.SensorObject.ObjBmiAsic.SelectedSensorInterface == ESensorInterface.I2C)
            {
                setting.SensorInterface = ESensorAndChipSelect.I2C;
            }
            else
            {
                setting.SensorInterface = (ESensorAndChipSelect)_bma510.SensorObject.ObjBmiAsic.ChipSelect;
            }
            setting.NoofInterruptLines = 0;
            setting.InterruptStatusLine1 = 0;
            setting.InterruptStatusLine2 = 0;
            setting.BytesPerFrame = 0x08;
            GarmeZo.Protocol.Set.FIFOSettings(setting, RegisterType.Eightbit);

            GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        private void FIFOStreamingInitialization()
        {
            // Sets the watermark interrupt map to 1 and fifo_size to 2 in the live map, 100 ms
            // apart.
            _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_wm_int_map = 0x01;
            Thread.CurrentThread.Join(100);
            _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_size = 0x02;
            Thread.CurrentThread.Join(100);
            // The watermark length of 500 is set in the shadow. Its fifo_lsb and fifo_msb bytes
            // are then read back and written as two bytes starting at 0x43.
            _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.FIFOLength = 500;
            byte data;
            byte[] data1 = new byte[2];
            data1[0x00] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.fifo_lsb;
            data1[0x01] = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.fifo_msb;
            _bma510.SensorObject.ObjBmiAsic.WriteBytes((byte)0x43, data1, 1, 00);
            Thread.CurrentThread.Join(100);
            // INT1 mode 3 and level true are set in the shadow, and register 0x34 is written from
            // it. ResetFIFOStreamingConditions sets them back to 0 and false.
            _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.Int1_int_mode = 0x03;
            _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.Int1_level = true;
            data = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x34];
            _bma510.SensorObject.ObjBmiAsic.Write((byte)0x34, data, EWriteRespone.WriteOnly);
            // Reads two bytes from 0x22, as the Read button does.
            _bma510.SensorObject.ObjBmiAsic.ReadBytes((byte)0x22, 2, 00, 1);
            Thread.CurrentThread.Join(100);
            // With interrupt streaming on, the data-ready map is cleared in the shadow and
            // register 0x36 is written from it.
            if (_bma510.InterruptStreamingEnabled)
            {
                _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.acc_drdy_int_map = 0x00;
                data = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x36];
                _bma510.SensorObject.ObjBmiAsic.Write((byte)0x36, data, EWriteRespone.WriteOnly);
            }
        }

        private void ResetFIFOStreamingConditions()
        {
            // Sets the live map's watermark map to 0 and the shadow's INT1 mode and level to 0 and
            // false, then writes 0x34. fifo_size, the watermark length and the data-ready map stay
            // as streaming set them.
            _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_wm_int_map = 0x00;
            _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.Int1_int_mode = 0x00;
            _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP.Int1_level = false;
            byte data = _bma510.SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x34];
            _bma510.SensorObject.ObjBmiAsic.Write((byte)0x34, data, EWriteRespone.WriteOnly);
        }
        public void ControlsEnableAndDisable(bool enable)
        {
            // True restores and false locks the configuration, control and log panels, the Read,
            // Write, destination and FIFO Read buttons, the host's streaming button and the
            // watermark spinner.
            panFIFOConfiguration.Enabled = enable;
            panFIFODatalog.Enabled = enable;
            panFIFOSettings.Enabled = enable;
            EnableFIFORelatedButtons(btnRead, enable);
            EnableFIFORelatedButtons(btnWrite, enable);
            EnableFIFORelatedButtons(btnFileSaveDialog, enable);
            ButtonColor(btnFIFORead, enable);
            _bma510.Host.EnableStartStreamingButton(enable);
            numFIFOWatermark.Enabled = enable;
        }
        private void FifoView_Resize(object sender, EventArgs e)
        {
            // Any resize snaps the window back to 1049 by 550.
            this.Size = new Size(1049, 550);
        }

        private void btnFIFOLogging_Click(object sender, EventArgs e)
        {
            // The button text holds the logging state: "Enable Logging" means logging is off.
            if (btnFIFOLogging.Text == "Enable Logging")
            {
                // Needs a chosen path. The radio buttons fix the write mode, and the file is
                // opened at once; if that fails, logging stays off.
                if (txtFilePath.Text != string.Empty)
                {
                    if (rdbtnAppend.Checked)
                    {
                        _filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        _filewritemode = (byte)WriteMode.OverWrite;
                    }
                    //If Unable to create file, then return.
                    if (!FileCreate())
                    {
                        return;
                    }
                    FIFODataExportNeeded = true;
                    _headerexportneeded = true;
                    // The path, mode and destination button are locked while logging, so the open
                    // file and the mode in use cannot change under it.
                    EnableFIFORelatedButtons(btnFileSaveDialog, false);
                    rdbtnAppend.Enabled = false;
                    rdbtnOverWrite.Enabled = false;
                    btnFIFOLogging.Text = "Disable Logging";
                    FIFOLogEnable = true;
                }
                else
                {
                    MessageBox.Show("Please select a valid file for logging FIFO data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FIFOLogEnable = false;
                    // Without a path the destination dialog opens, but logging is not started by
                    // it, so the button has to be clicked again.
                    btnFileSaveDialog.PerformClick();
                }
            }
            else
            {
                // Turning logging off clears both flags and closes the file, so frames arriving
                // later are not logged.
                btnFIFOLogging.Text = "Enable Logging";
                FIFOLogEnable = false;
                FIFODataExportNeeded = false;
                _headerexportneeded = false;
                CloseDatalogFile();
                EnableFIFORelatedButtons(btnFileSaveDialog, true);
                rdbtnAppend.Enabled = true;
                rdbtnOverWrite.Enabled = true;
            }
        }


        private void FrameDataGridHeaderCompressionDisable()
        {
            // Builds the uncompressed heading rows: Frame and Header, two columns per enabled
            // axis, then three sensor time columns added whether or not sensor time is on.
            // Example: x and z on gives Frame, Header, XLSB, XMSB, ZLSB, ZMSB, LSB, MSB, MSB1,
            // with "Accel" over column 2 and "Sensor Time" over column 6. _gridColumnLength
            // follows ColumnCount so each label lands in the newest columns.
            _gridColumnLength = 2;
            this.FIFODataGrid.ColumnCount =2 ;
            string[] mainRow = new string[_gridColumnLength];
            string[] subRow = new string[_gridColumnLength];
            mainRow[(int)DataGridRow.Frame] = "Frame";
            mainRow[(int)DataGridRow.Header] = "Header";
            this.FIFODataGrid.Columns[1].Visible = true;
            

            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                _gridColumnLength += 0x02;
                this.FIFODataGrid.ColumnCount += 0x02;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                mainRow[_gridColumnLength - 2] = "XLSB";
                mainRow[_gridColumnLength - 1] = "XMSB";
                this.FIFODataGrid.Columns[_gridColumnLength - 2].Visible = true;
                this.FIFODataGrid.Columns[_gridColumnLength - 1].Visible = true;
            }

            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                _gridColumnLength += 0x02;
                this.FIFODataGrid.ColumnCount += 0x02;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                
                    mainRow[_gridColumnLength - 0x02] = "YLSB";
                    mainRow[_gridColumnLength - 0x01] = "YMSB";
                this.FIFODataGrid.Columns[_gridColumnLength - 0x02].Visible = true;
                this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;

            }

            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                _gridColumnLength += 0x02;
                this.FIFODataGrid.ColumnCount += 0x02;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                mainRow[_gridColumnLength - 0x02] = "ZLSB";
                mainRow[_gridColumnLength - 0x01] = "ZMSB";
                this.FIFODataGrid.Columns[_gridColumnLength - 0x02].Visible = true;
                this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;

            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en|| _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                // With no axis enabled, the "Accel" label is left out.
                subRow[(int)DataGridRow.AccelXLsb] = "Accel";
            }

            _gridColumnLength += 0x03;
            this.FIFODataGrid.ColumnCount += 0x03;
            Array.Resize(ref subRow, _gridColumnLength);
            Array.Resize(ref mainRow, _gridColumnLength);
            subRow[_gridColumnLength - 0x03] = "Sensor Time";
            mainRow[_gridColumnLength - 0x03] = "LSB";
            mainRow[_gridColumnLength - 0x02] = "MSB";
            mainRow[_gridColumnLength - 0x01] = "MSB1";
            this.FIFODataGrid.Columns[_gridColumnLength - 0x03].Visible = true;
            this.FIFODataGrid.Columns[_gridColumnLength - 0x02].Visible = true;
            this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;

            // The panel is sized to the visible columns plus 20 pixels (summed here: Mono's GetColumnsWidth gives 0).
            winpanFIFOValues.Width = FIFODataGrid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width)
                                                                          + 20;

            // Row 0 gets the group labels and row 1 the column names; frames start below them at
            // row 2.
            this.FIFODataGrid.Rows[0].SetValues(subRow);
            this.FIFODataGrid.Rows[1].SetValues(mainRow);
        }

        private void FrameDataGridCompressionEnable()
        {
            // Compressed layout: like the uncompressed one but with one column per axis. All three
            // axes give Frame, Header, X, Y, Z, LSB, MSB, MSB1, which puts sensor time at columns
            // 5 to 7.
            this.FIFODataGrid.ColumnCount = 0x02;
            _gridColumnLength = 0x02;
            string[] mainRow = new string[_gridColumnLength];
            string[] subRow = new string[_gridColumnLength];
            mainRow[(int)DataGridRow.Frame] = "Frame";
            mainRow[(int)DataGridRow.Header] = "Header";
            this.FIFODataGrid.Columns[1].Visible = true;

            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                _gridColumnLength++;
                this.FIFODataGrid.ColumnCount += 0x01;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                mainRow[_gridColumnLength - 0x01] = "X";
                this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                _gridColumnLength++;
                this.FIFODataGrid.ColumnCount += 0x01;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                mainRow[_gridColumnLength - 0x01] = "Y";
                this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;

            }

            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                _gridColumnLength++;
                this.FIFODataGrid.ColumnCount += 0x01;
                Array.Resize(ref subRow, _gridColumnLength);
                Array.Resize(ref mainRow, _gridColumnLength);
                mainRow[_gridColumnLength - 0x01] = "Z";
                this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en|| _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                subRow[(int)DataGridRowCompEnable.AccelX] = "Accel";
            }
            _gridColumnLength += 0x03;
            this.FIFODataGrid.ColumnCount += 0x03;
            Array.Resize(ref subRow, _gridColumnLength);
            Array.Resize(ref mainRow, _gridColumnLength);
            subRow[_gridColumnLength - 0x03] = "Sensor Time";
            mainRow[_gridColumnLength - 0x03] = "LSB";
            mainRow[_gridColumnLength - 0x02] = "MSB";
            mainRow[_gridColumnLength - 0x01] = "MSB1";
            this.FIFODataGrid.Columns[_gridColumnLength - 0x03].Visible = true;
            this.FIFODataGrid.Columns[_gridColumnLength - 0x02].Visible = true;
            this.FIFODataGrid.Columns[_gridColumnLength - 0x01].Visible = true;
            // The panel width follows the visible columns plus 20 pixels, as in the uncompressed
            // layout.
            winpanFIFOValues.Width = FIFODataGrid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width)
                                                                           + 20;

            this.FIFODataGrid.Rows[0].SetValues(subRow);
            this.FIFODataGrid.Rows[1].SetValues(mainRow);
        }

        private void SendToGridCompressionDisable(List<Int32> data, byte numberOfBytes, ref int counter)
        {
            // Each frame type fills column 0 with the frame number and column 1 with the header in
            // hex, 0x80 as "80", and adds the header text to _fifoAccelData.
            if (_emptyFrame)
            {
                FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
                if (!((counter + numberOfBytes) >= data.Count))
                {
                    ShowDatainGridWithoutCompression(data, ref counter);
                }
            }
            else
            {
                if (_timeFrame)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                    FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
                    // The sensor time columns start at 8, 9 and 10 and move left by two per
                    // disabled axis, following the layout. Example: x and y on with z off gives 6,
                    // 7 and 8.
                    int sensorTimeFrameByteCounter = 8;
                    int sensorTimeFrameByteCounter1 = 9;
                    int sensorTimeFrameByteCounter2 = 10;
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                    {
                        sensorTimeFrameByteCounter -= 2;
                        sensorTimeFrameByteCounter1 -= 2;
                        sensorTimeFrameByteCounter2 -= 2;
                    }
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                    {
                        sensorTimeFrameByteCounter -= 2;
                        sensorTimeFrameByteCounter1 -= 2;
                        sensorTimeFrameByteCounter2 -= 2;
                    }
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                    {
                        sensorTimeFrameByteCounter -= 2;
                        sensorTimeFrameByteCounter1 -= 2;
                        sensorTimeFrameByteCounter2 -= 2;
                    }
                    else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en))
                    {
                        sensorTimeFrameByteCounter = 8;
                        sensorTimeFrameByteCounter1 = 9;
                        sensorTimeFrameByteCounter2 = 10;
                    }
                    // The three time bytes are taken in stream order and shown from the LSB column
                    // onward.
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value.ToString());
                }
                else
                {
                    // An accel frame's bytes are shown only while the check below finds enough
                    // entries left; otherwise counter jumps by the frame's length.
                    FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                    FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
                    if (!((counter + numberOfBytes) >= data.Count))
                    {
                        ShowDatainGridWithoutCompression(data, ref counter);
                    }
                    else
                    {
                        counter = counter + numberOfBytes;
                    }
                }
            }
        }

        private void SendToGridCompressionEnable(List<Int32> data, byte numberOfBytes, ref int counter)
        {
            // Compressed frames: an empty frame shows only its header.
            if (_emptyFrame)
            {
                FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
            }
            else
            {
                if (_timeFrame)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                    FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
                    // The time columns start at 5, 6 and 7 and move left by one per disabled axis;
                    // x alone gives 3, 4 and 5.
                    int sensorTimeFrameByteCounter = 5;
                    int sensorTimeFrameByteCounter1 = 6;
                    int sensorTimeFrameByteCounter2 = 7;
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                    {
                        sensorTimeFrameByteCounter -= 0x01;
                        sensorTimeFrameByteCounter1 -= 0x01;
                        sensorTimeFrameByteCounter2 -= 0x01;
                    }
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                    {
                        sensorTimeFrameByteCounter -= 0x01;
                        sensorTimeFrameByteCounter1 -= 0x01;
                        sensorTimeFrameByteCounter2 -= 0x01;
                    }
                    if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                    {
                        sensorTimeFrameByteCounter -= 0x01;
                        sensorTimeFrameByteCounter1 -= 0x01;
                        sensorTimeFrameByteCounter2 -= 0x01;
                    }
                    else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en))
                    {
                        sensorTimeFrameByteCounter = 0x05;
                        sensorTimeFrameByteCounter1 = 0x06;
                        sensorTimeFrameByteCounter2 = 0x07;
                    }
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value.ToString());
                }
                else
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[0].Value = _frameNumber;
                    FIFODataGrid.Rows[_rowCounter].Cells[1].Value = data[counter++].ToString("X");
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[1].Value.ToString());
                    if (!((counter + numberOfBytes) >= data.Count))
                    {
                        ShowDatainGridWithCompression(data, ref counter);
                    }
                    else
                    {
                        counter = counter + numberOfBytes;
                    }
                }
            }
        }


        /// <summary>
        /// Adds one byte per enabled axis to numberOfBytes: 3 for three axes, 2 for two, and 1
        /// otherwise. It adds 3 more when the header's time bit is set, so x, y and z with time
        /// give 1 + 6 = 7.
        /// </summary>
        private void ParseHeaderWithCompression(ref byte numberOfBytes, bool timeEnable)
        {
            if (timeEnable)
            {
                if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x06;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) 
                    ||(_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x05;
                }
                else
                {
                    numberOfBytes += 0x04;
                }
            }
            else
            {
               if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x03;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) 
                    || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x02;
                }
                else
                {
                    numberOfBytes += 0x01;
                }
            }
        }
        /// <summary>
        /// Adds two bytes per enabled axis: 6, 4, or 2 otherwise, plus 3 when the time bit is set.
        /// x alone with time gives 1 + 5 = 6, and all three axes without time give 1 + 6 = 7.
        /// </summary>
        private void ParseHeaderWithoutCompression(ref byte numberOfBytes, bool timeEnable)
        {
            if (timeEnable)
            {
                if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x09;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) 
                    || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x07;
                }
                else
                {
                    numberOfBytes += 0x05;
                }
            }
            else
            {
                if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x06;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) 
                    || (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en))
                {
                    numberOfBytes += 0x04;
                }
                else
                {
                    numberOfBytes += 0x02;
                }
            }
        }

        /// <summary>
        /// Axis bytes go in pairs to the next free pair of columns, so an axis moves left when
        /// earlier axes are off: y alone lands in 2 and 3, and z after one other axis in 4 and 5.
        /// "{0:X2}" pads to two hex digits, showing 10 as "0A", while headers and time bytes use
        /// "X" and show "A".
        /// </summary>
        private void ShowDatainGridWithoutCompression(List<int> data, ref int counter)
        {
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
                FIFODataGrid.Rows[_rowCounter].Cells[3].Value = string.Format("{0:X2}", data[counter++]);
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[3].Value.ToString());
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[4].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[4].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[5].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[5].Value.ToString());
                }
                else
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[3].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[3].Value.ToString());
                }
                
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[6].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[6].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[7].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[7].Value.ToString());
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en|| _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en))
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[4].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[4].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[5].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[5].Value.ToString());
                }
                else
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
                    FIFODataGrid.Rows[_rowCounter].Cells[3].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[3].Value.ToString());
                }
            }
            // The time bytes follow the axis bytes in the stream and use the same columns as the
            // sensor time frame branch.
            if (_timeEnable)
            {
                int sensorTimeFrameByteCounter = 8;
                int sensorTimeFrameByteCounter1 = 9;
                int sensorTimeFrameByteCounter2 = 10;
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                {
                    sensorTimeFrameByteCounter -= 2;
                    sensorTimeFrameByteCounter1 -= 2;
                    sensorTimeFrameByteCounter2 -= 2;
                }
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                {
                    sensorTimeFrameByteCounter -= 2;
                    sensorTimeFrameByteCounter1 -= 2;
                    sensorTimeFrameByteCounter2 -= 2;
                }
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    sensorTimeFrameByteCounter -= 2;
                    sensorTimeFrameByteCounter1 -= 2;
                    sensorTimeFrameByteCounter2 -= 2;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en))
                {
                    sensorTimeFrameByteCounter = 8;
                    sensorTimeFrameByteCounter1 = 9;
                    sensorTimeFrameByteCounter2 = 10;
                }
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter].Value.ToString());
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter1].Value.ToString());
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeFrameByteCounter2].Value.ToString());
            }
        }

        /// <summary>
        /// One byte per enabled axis, in the next free column from 2: x, y and z all on fill 2, 3
        /// and 4, while y and z alone fill 2 and 3.
        /// </summary>
        private void ShowDatainGridWithCompression(List<int> data, ref int counter)
        {
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
            {
                FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
            {
                if(_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[3].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[3].Value.ToString());
                }
                else
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
                }
            }
            if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
            {
                if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en && _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[4].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[4].Value.ToString());
                }
                else if (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en || _bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[3].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[3].Value.ToString());
                }
                else
                {
                    FIFODataGrid.Rows[_rowCounter].Cells[2].Value = string.Format("{0:X2}", data[counter++]);
                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[2].Value.ToString());
                }
            }
            // The time columns start at 5 and move left by one per disabled axis, as in
            // SendToGridCompressionEnable.
            if (_timeEnable)
            {
                int sensorTimeValueByteCounter = 5;
                int sensorTimeValueByteCounter1 = 6;
                int sensorTimeValueByteCounter2 = 7;
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en)
                {
                    sensorTimeValueByteCounter -= 0x01;
                    sensorTimeValueByteCounter1 -= 0x01;
                    sensorTimeValueByteCounter2 -= 0x01;
                }
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en)
                {
                    sensorTimeValueByteCounter -= 0x01;
                    sensorTimeValueByteCounter1 -= 0x01;
                    sensorTimeValueByteCounter2 -= 0x01;
                }
                if (!_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en)
                {
                    sensorTimeValueByteCounter -= 0x01;
                    sensorTimeValueByteCounter1 -= 0x01;
                    sensorTimeValueByteCounter2 -= 0x01;
                }
                else if ((_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_z_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_y_en) && (_bma510.SensorObject.ObjBmiAsic._bma510MMP.fifo_x_en))
                {
                    sensorTimeValueByteCounter = 0x05;
                    sensorTimeValueByteCounter1 = 0x06;
                    sensorTimeValueByteCounter2 = 0x07;
                }
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter].Value.ToString());
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter1].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter1].Value.ToString());
                FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter2].Value = data[counter++].ToString("X");
                _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[sensorTimeValueByteCounter2].Value.ToString());
            }
        }
        #endregion
    }
}
