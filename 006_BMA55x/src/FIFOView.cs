/*
 * Configures the sensor's FIFO and shows what it holds, either as hex bytes in a grid after one
 * FIFO Read or as plotted samples while FIFO streaming runs. The check boxes and the watermark box
 * are bound to the shadow register map. Read and Write move those registers between the sensor and
 * the maps. One worker thread drains the protocol decoder's buffer: packets whose byte 4 is 0x8A
 * are put back together by packet number as streamed chunks, any other packet is gathered as part
 * of a single-read response, and each finished list goes to FIFODataReceived. IsFIFOReadEnable
 * decides whether the worker drains, FIFOStreaming decides between grid and plotter, and the
 * parsers share header, row and frame state kept in fields. Each parsed frame can also be written
 * as one comma-separated row to a log file, whose columns depend on header mode and on whether the
 * data came from a single read or a stream.
 */
using BMA55x;
using PrilaVo;
using LorveZo;
using GarmeZo;
using RenviBex;
using VelviRex;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace BMA55x
{
    /// <summary>
    /// This is FIFO View class, which reads and extracts the FIFO data.
    /// </summary>
    public partial class FIFOView : Form
    {
        /// <summary>
        /// Row buffer shared by all the log writers. Each writer clears it, appends a header or
        /// data columns, writes it and clears it again, so no text carries over from one row to the
        /// next.
        /// </summary>
        StringBuilder _dataToBeLogged = new StringBuilder();

        /// <summary>
        /// Format for every logged column: right-aligned in four characters, then a comma. Numbers
        /// get four decimals, e.g. 9.80665 becomes "9.8067,". Strings such as the hex header "A0"
        /// ignore the F4 part and are only padded, giving "  A0,", and string.Empty gives "    ,".
        /// </summary>
        string format = "{0,4:F4},";

        #region Private variables
        /// <summary>The FIFO data register, the start of the chunk the FIFO streaming reads.</summary>
        private const byte FIFO_DATA = 0x16;
        /// <summary>
        /// Column count of FIFODataGrid, set to 6 when the label rows are built and used to size
        /// their value arrays.
        /// </summary>
        private int _gridColumnLength;
        private BMA55x _objbma55X;
        /// <summary>
        /// Holds a WriteMode value as a byte, taken from the radio buttons when logging is enabled.
        /// FileCreate appends when it equals Append and truncates the file in every other case.
        /// </summary>
        private byte _filewritemode;
        /// <summary>
        /// Open log writer, or null when no log file is open. FileCreate replaces it and
        /// CloseDatalogFile closes it and sets it back to null.
        /// </summary>
        private System.IO.StreamWriter _filehandler;
        /// <summary>
        /// Number of packets that make up one single-read response. The packet whose number equals
        /// this value completes the read. Packet 1 of each response sets it again from its length
        /// byte.
        /// </summary>
        private int fifoResponsePackets = 21;
        /// <summary>
        /// When true, the next log row is preceded by the comment block and the column names. The
        /// header writers clear it once they have written these.
        /// </summary>
        private bool _headerexportneeded;
        private string _delimiter = ",";
        /// <summary>
        /// Hex text of the last frame header parsed, as shown in the grid. The log writers compare
        /// it with "80" and "40" to choose between blank columns and value columns.
        /// </summary>
        private string _headerData = string.Empty;
        /// <summary>
        /// Hex text of the byte after a skip frame header. It is kept until the next streaming log
        /// row puts it in the skipped_frames column and clears it.
        /// </summary>
        private string _skippedFrame = string.Empty;
        /// <summary>
        /// Worker running FIFODataProcessing. It is created on the first FIFO Read or streaming
        /// start and reused afterwards, because both buttons create it only while this field is
        /// null.
        /// </summary>
        private System.Threading.Thread _dataProcessingThread;
        /// <summary>
        /// Packets still to drain in the worker's current pass. The streaming stop branch also sets
        /// it to 0, which ends that pass early.
        /// </summary>
        private int count;
        /// <summary>
        /// Set by ExtractHeaderInformation for the header just examined. _isControlFrame chooses
        /// between control and data handling, and _isReservedFrame makes the parser step over the
        /// byte.
        /// </summary>
        private bool _isControlFrame;
        private bool _isReservedFrame;
        /// <summary>
        /// Mutable structs held in fields, so AssignControlType and AssignDataType change these
        /// fields in place. Their flags stay from one frame to the next until a later header
        /// changes them.
        /// </summary>
        private ControlFrame _objControlFrame;
        private DataFrame _objDataFrame;
        /// <summary>
        /// Hex texts of the four accel bytes of the current grid row, added as the cells are
        /// filled. LogSingleReadFIFOData reads the first four and then empties the list.
        /// </summary>
        private List<string> _fifoAccelData = new List<string>();
        /// <summary>
        /// Records that the data-ready interrupt was on when streaming started, so
        /// ResetFIFOStreamingConditions can turn it back on after streaming stops.
        /// </summary>
        private bool _dataReadyStatus;
        /// <summary>
        /// Set when a header-mode data frame runs past the end of the list. It keeps that one frame
        /// out of the log and is cleared after the row counters advance.
        /// </summary>
        private bool flag;
        /// <summary>
        /// Next grid row to fill. It starts at 2 because rows 0 and 1 hold the labels.
        /// </summary>
        private int _rowCounter = 2;
        /// <summary>
        /// Number written in the Frame column, starting at 1 for each read or stream.
        /// </summary>
        private int _frameNumber = 1;
        /// <summary>
        /// True while the logging button is in its Disable Logging state. It decides whether reads
        /// and streams open and close the log file.
        /// </summary>
        private bool LogEnabled;
        /// <summary>
        /// True while the streaming button offers to start a stream. Each accepted click of
        /// BtnFifoStreaming_Click flips it.
        /// </summary>
        private bool start = true;

        /// <summary>
        /// Defines write mode
        /// </summary>
        private enum WriteMode : byte
        {
            /// <summary>
            /// Defines append mode
            /// </summary>
            Append = 1,
            /// <summary>
            /// Defines Overwrite mode
            /// </summary>
            OverWrite
        }

        /// <summary>
        /// Header type
        /// </summary>
        private enum HeaderType
        {
            /// <summary>
            /// Defines control frame
            /// </summary>
            Control = 0x40,
            /// <summary>
            /// Defines data frame
            /// </summary>
            Data = 0x80
        }

        /// <summary>
        /// Indices of the six grid columns: frame number, header, then the X and Z bytes with the
        /// low byte first. They index both the FIFODataGrid columns and the label arrays in
        /// FrameDataGridHeaderAccel.
        /// </summary>
        private enum DataGridRow
        {
            Frame = 0,
            Header = 1,
            AccelXLsb = 2,
            AccelXMsb = 3,
            AccelZLsb = 4,
            AccelZMsb = 5,
        }

        /// <summary>
        /// Classifies a control frame header and records how many bytes follow the header for that
        /// kind: 1 for skip and input-config frames, 3 for sensor time frames.
        /// </summary>
        private struct ControlFrame
        {
            private bool _isSkipFrame;

            private bool _isSensorFrame;

            private bool _isInputConfigFrame;

            /// <summary>
            /// Setting one kind to true clears the other two and sets BytesForControlFrame, so at
            /// most one kind is true at a time. Setting a kind to false clears only its own field
            /// and leaves the byte count unchanged.
            /// </summary>
            public bool IsSkipFrame
            {
                get { return _isSkipFrame; }
                set
                {
                    _isSkipFrame = value;
                    if (value)
                    {
                        BytesForControlFrame = 1;
                        IsSensorFrame = false;
                        IsInputConfigFrame = false;
                    }
                }
            }

            public bool IsSensorFrame
            {
                get { return _isSensorFrame; }
                set
                {
                    _isSensorFrame = value;
                    if (value)
                    {
                        BytesForControlFrame = 3;
                        IsSkipFrame = false;
                        IsInputConfigFrame = false;
                    }
                }
            }

            public bool IsInputConfigFrame
            {
                get { return _isInputConfigFrame; }
                set
                {
                    _isInputConfigFrame = value;
                    if (value)
                    {
                        BytesForControlFrame = 1;
                        IsSensorFrame = false;
                        IsSkipFrame = false;
                    }
                }
            }

            /// <summary>
            /// Payload bytes after the header, set by whichever kind last received true. It is 0
            /// until then.
            /// </summary>
            public byte BytesForControlFrame { get; set; }

            /// <summary>
            /// Masks the header with 0x5c and sets the matching kind. If no case matches, nothing
            /// changes and the flags from the previous control frame remain.
            /// </summary>
            public void AssignControlType(int headerData)
            {
                // Example: header 0x44 gives 0x44 & 0x5c = 0x44, a sensor time frame with 3 bytes
                // after it. Header 0x48 gives 0x48, an input-config frame with 1 byte after it.
                switch (headerData & 0x5c)
                {
                    case (int)ControlType.SkipFrame:
                        IsSkipFrame = true;
                        return;

                    case (int)ControlType.SensorTime:
                        IsSensorFrame = true;
                        return;

                    case (int)ControlType.InputConfigFrame:
                        IsInputConfigFrame = true;
                        return;
                }
            }

            private enum ControlType
            {
                SkipFrame = 0x40,

                SensorTime = 0x44,

                InputConfigFrame = 0x48
            }
        }

        /// <summary>
        /// Records whether a data frame header announces accel bytes.
        /// </summary>
        private struct DataFrame
        {
            public bool IsAccelDataAvailable { get; set; }

            public void AssignDataType(int headerData)
            {
                IsAccelDataAvailable = false;
                // Accel data is present only when both bits 0x80 and 0x20 are set. 0xA0 yields
                // true, while 0x80 or 0x84 (0x84 & 0xa0 = 0x80) yield false, and such a frame is
                // the header byte alone.
                if ((headerData & 0xa0) == (int)DataType.AccelData)
                {
                    IsAccelDataAvailable = true;
                }
            }

            private enum DataType
            {
                AccelData = 0xa0
            }
        }
        #endregion

        #region Public Variables

        /// <summary>
        /// Closing the window goes through only when this is true; otherwise FIFOView_FormClosing
        /// cancels the close and hides the window. The DefaultValue attribute tells the designer
        /// that false is the default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; } = false;

        /// <summary>
        /// Gets or sets the Fifo thread
        /// </summary>
        public bool ThreadRunning { get; set; }

        /// <summary>
        /// Gets or sets the status for fifo data
        /// </summary>
        public bool FIFODataExportNeeded { get; set; }

        /// <summary>
        /// Gets or sets the status for fifo streaming
        /// </summary>
        public bool FIFOStreaming { get; set; }

        /// <summary>
        /// Gets or sets the status for fifo streaming
        /// </summary>
        public bool IsFIFOReadEnable { get; set; }

        /// <summary>
        /// Gets or sets the file path for log
        /// </summary>
        public string LogFilePath { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates an object of FIFO view class.
        /// </summary>
        public FIFOView(BMA55x bma55X)
        {
            //
            // Initialize.
            //
            _objbma55X = bma55X;
            // InitializeComponent creates the grid, so the CellPainting handler can be attached
            // only after it runs.
            InitializeComponent();
            this.FIFODataGrid.CellPainting += new DataGridViewCellPaintingEventHandler(FIFODataGrid_CellPainting);

            // If the sensor is already streaming when the window opens, FIFO Read and FIFO
            // Streaming start disabled.
            if (_objbma55X.IsStreaming)
            {
                ButtonColor(btnFIFORead, false);
                ButtonColor(btnFifoStreaming, false);
            }

            // FifoInitialization also builds the two label rows. Whether the Header column is
            // visible follows the live map's fifo_header_en.
            FIFODataBinding();
            FifoInitialization();
            FIFODataGrid.ReadOnly = true;
            this.Height = this.Height + 20;
        }

        /// <summary>
        /// Enables or disables the FIFO interrupts panel.
        /// </summary>
        /// <param name="value">If value = true then the panel gets enabled else disabled.</param>
        public void FIFOInterrruptsPanelDisable(bool value)
        {
            // Sets Enabled directly, with no switch to the window's thread.
            panFIFOInterrupts.Enabled = value;
        }

        /// <summary>
        /// Enables or disables the Read and Fifo Streaming button
        /// </summary>
        /// <param name="value">If value = true then the button gets enabled else disabled.</param>
        public void FIFOReadButtonStatus(bool value)
        {
            // Goes through ButtonColor, so it can be called from the worker thread, as
            // ExtractFIFOSingleReadResponse does.
            ButtonColor(btnFIFORead, value);
            ButtonColor(btnFifoStreaming, value);
        }

        /// <summary>
        /// This method changes the button color based on condition.
        /// </summary>
        /// <param name="control">Button name.</param>
        /// <param name="status">update color with the provided condition.</param>
        public void ButtonColor(Button control, bool status)
        {
            // A call from another thread is queued to the window's thread with BeginInvoke and
            // returns at once. While the handle does not exist yet, the call runs on the calling
            // thread.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke((Action)(() => ButtonColor(control, status))); return; }
            // Enabled buttons get the dark blue that the designer uses, and disabled buttons get
            // the system dark control colour. Both keep white text.
            if (status)
            {
                control.Enabled = true;
                control.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                control.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                control.Enabled = false;
                control.BackColor = System.Drawing.SystemColors.ControlDark;
                control.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Disables the FIFO watermark and FIFO full interrupts.
        /// </summary>
        public void FIFOInterruptsDisable()
        {
            // Clears the FIFO watermark and FIFO full interrupt flags in the shadow map, then
            // writes the shadow map's byte 0x23 to the sensor without waiting for a reply.
            _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.fifowmint = false;
            _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.fifofullint = false;
            byte data = _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP[0x23];
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x23, data, EWriteRespone.WriteOnly);
            // Join on the current thread with a timeout cannot end early, so it acts as a 500 ms
            // wait on the caller's thread.
            System.Threading.Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// This method is for initialising and resetting the FIFO Data grid view
        /// </summary>
        public void FifoInitialization()
        {
            // Removes any data source and rows, then rebuilds the 1026 empty rows and the label
            // rows, so each read starts from an empty grid.
            FIFODataGrid.DataSource = null;
            FIFODataGrid.Rows.Clear();
            FIFODataGrid.ClearSelection();
            InitialiseAccelDataGrid();
        }

        /// <summary>
        /// This method binds values from memory map to controls.
        /// </summary>
        public void FIFODataBinding()
        {
            // Each control is bound both ways to a shadow map property and updates it as soon as
            // the control changes (OnPropertyChanged). Edits reach the sensor only when Write
            // copies the shadow bytes out.
            chkFIFOEnable.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "fifo_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOStopFull.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "fifo_stop_on_full_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFrameHeaderEnable.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "fifo_header_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOWaterMarkInt.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "fifowmint", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFIFOFullInt.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "fifofullint", false, DataSourceUpdateMode.OnPropertyChanged);
            // The designer limits the watermark box to 0 through 2047. txtFIFOFrameCounter is
            // read-only and only displays FIFOLength.
            numFIFOWatermark.DataBindings.Add("Value", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "FIFOWM", false, DataSourceUpdateMode.OnPropertyChanged);
            txtFIFOFrameCounter.DataBindings.Add("Text", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "FIFOLength", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// This method clears data binding.
        /// </summary>
        public void ClearDataBinding()
        {
            // Called on a real close, so the shadow map's property changes no longer reach these
            // controls.
            chkFIFOEnable.DataBindings.Clear();
            chkFIFOStopFull.DataBindings.Clear();
            chkFIFOFrameHeaderEnable.DataBindings.Clear();
            chkFIFOWaterMarkInt.DataBindings.Clear();
            chkFIFOFullInt.DataBindings.Clear();
            numFIFOWatermark.DataBindings.Clear();
            txtFIFOFrameCounter.DataBindings.Clear();
        }

        /// <summary>
        /// This method enables and disable FIFO related buttons.
        /// </summary>
        /// <param name="control">Button name.</param>
        /// <param name="enable">To make a button enable or disable.</param>
        private void EnableFIFORelatedButtons(Button control, bool enable)
        {
            // Uses the same colours as ButtonColor but has no thread check. It is called only from
            // click handlers, which run on the window's thread.
            if (enable == true)
            {
                control.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                control.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                control.BackColor = System.Drawing.SystemColors.ControlDark;
                control.ForeColor = System.Drawing.Color.White;
            }

            control.Enabled = enable;
        }

        /// <summary>
        /// Removes column separator line.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="args">Cell painting event arguments.</param>
        private void FIFODataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs args)
        {
            // In the first row, columns 2, 3 and 4 lose their right border, so the "Accel" label
            // in column 2 reads as one heading over the four X and Z columns. Enumerable.Range(2,
            // 3) yields 2, 3 and 4.
            if (args.RowIndex < 1 && Enumerable.Range(2, 3).Contains(args.ColumnIndex))
            {
                args.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            }
        }

        /// <summary>
        /// This method initialises data grid view
        /// </summary>
        private void InitialiseAccelDataGrid()
        {
            // 18 pixels, as the BMI3xy FIFO view's rows: Mono draws no text in a 16-pixel row.
            FIFODataGrid.RowTemplate.Height = 18;
            // Six columns and 1026 rows: two label rows plus 1024 rows for frames, filled from
            // _rowCounter = 2 onwards.
            FIFODataGrid.ColumnCount = 6;
            FIFODataGrid.RowCount = 1026;
            FIFODataGrid.Rows[0].Cells[0].Selected = false;
            FIFODataGrid.RowHeadersVisible = false;
            // Every column is 0x32 = 50 pixels wide and cannot be sorted, so clicking a column
            // never reorders the frames.
            int Width = 0x32;
            for (int i = 0; i <= (FIFODataGrid.ColumnCount - 1); i++)
            {
                FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                FIFODataGrid.Columns[i].Width = Width;
            }
            FrameDataGridHeaderAccel();
            // The two label rows and the Frame column share the same beige shading.
            FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 239, 222);
            FIFODataGrid.Rows[1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 239, 222);
            FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 239, 222);
            FIFODataGrid.ReadOnly = true;
        }

        /// <summary>
        /// This method displays FIFO responses
        /// </summary>
        private void FrameDataGridHeaderAccel()
        {
            _gridColumnLength = 6;
            string[] values = new string[_gridColumnLength];
            string[] values1 = new string[_gridColumnLength];

            values[(int)DataGridRow.Frame] = "Frame";

            // Reads the live map, not the shadow one, so the Header column appears only after the
            // header setting has been written to or read from the sensor.
            if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
            {
                values[(int)DataGridRow.Header] = "Header";
                FIFODataGrid.Columns[(int)DataGridRow.Header].Visible = true;
            }
            else
            {
                FIFODataGrid.Columns[(int)DataGridRow.Header].Visible = false;
            }

            values[(int)DataGridRow.AccelXLsb] = "XLSB";
            values[(int)DataGridRow.AccelXMsb] = "XMSB";
            values[(int)DataGridRow.AccelZLsb] = "ZLSB";
            values[(int)DataGridRow.AccelZMsb] = "ZMSB";

            // Row 0 carries only "Accel", in the XLSB column; the other cells of that row stay
            // null.
            values1[(int)DataGridRow.AccelXLsb] = "Accel";

            // The four accel columns are always visible. With 50-pixel columns the panel becomes 6
            // × 50 + 20 = 320 pixels wide when all six columns are visible, and 5 × 50 + 20 = 270
            // when the Header column is hidden.
            FIFODataGrid.Columns[(int)DataGridRow.AccelXLsb].Visible = true;
            FIFODataGrid.Columns[(int)DataGridRow.AccelXMsb].Visible = true;
            FIFODataGrid.Columns[(int)DataGridRow.AccelZLsb].Visible = true;
            FIFODataGrid.Columns[(int)DataGridRow.AccelZMsb].Visible = true;

            // The panel width is recomputed from the visible columns, so hiding the header column
            // narrows it. (Summed here: Mono's GetColumnsWidth gives 0.)
            winpanFIFOValues.Width = this.FIFODataGrid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width) + 20;
            // The label rows are written last, once the column layout is fixed: "Accel" in row 0
            // and the column names in row 1.
            FIFODataGrid.Rows[0].SetValues(values1);
            FIFODataGrid.Rows[1].SetValues(values);
        }

        /// <summary>
        /// This method is for invoking read FIFO settings.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            byte byte_len = 1;
            // Tags the requests that follow as coming from the FIFO view.
            _objbma55X.ReadType = BMA55x.ReadRequestType.FifoView;
            // Reads two bytes from 0x14 (0x14 and 0x15), then one byte each from 0x1D, 0x1F, 0x20,
            // 0x21 and 0x23. Each read is followed by a 100 ms pause on the window's thread, so
            // the click blocks the window for about 600 ms.
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x14, 2, 1, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x1D, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x1F, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x20, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x21, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x23, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// This method is for invoking single write fifo settings.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            _objbma55X.ReadType = BMA55x.ReadRequestType.FifoView;
            byte[] writeData = new byte[1];
            // writeData is a one-byte buffer reused for every register: each shadow byte is copied
            // in and written before the next copy overwrites it. Register 0x1D is written last.
            System.Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x1F, writeData, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x1F, writeData, 1, 0);
            System.Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x20, writeData, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x20, writeData, 1, 0);
            System.Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x21, writeData, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x21, writeData, 1, 0);
            System.Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x23, writeData, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x23, writeData, 1, 0);
            System.Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x1D, writeData, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x1D, writeData, 1, 0);
            // The writes get no answer: the live map, which FIFO Read and streaming check, takes the bytes written.
            foreach (byte register in new byte[] { 0x1F, 0x20, 0x21, 0x23, 0x1D })
                _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[register] = _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP[register];
        }

        /// <summary>
        /// Flushes FIFO.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnFIFOFlush_Click(object sender, EventArgs e)
        {
            _objbma55X.ReadType = BMA55x.ReadRequestType.FifoView;
            // Writes the command byte 0xB0 to register 0x7E without waiting for a reply. The grid
            // and the decoder buffer are left as they are.
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7E, 0xB0, EWriteRespone.WriteOnly);
        }

        /// <summary>
        /// This method sets all the fifo related settings needed to get fifo data.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnFIFORead_Click(object sender, EventArgs e)
        {
            // These checks read _bma55xMMP, which takes this dialog's settings (edited in
            // _bma55xShadowMMP) when they are written or read. When RetrimEnabled is set, the
            // mode check is skipped.
            if (!_objbma55X.RetrimEnabled && _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.modecommand == 0xAF)
            {
                MessageBox.Show("Please disable VAD mode to get the FIFO data.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each failed check shows a message and returns before any button is disabled or any
            // streaming starts, so nothing needs to be undone.
            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_en)
            {
                MessageBox.Show("Please enable Accelerometer in General settings UI.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The read is refused only when X and Z are both off; one enabled axis is enough.
            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.x_en && !_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.z_en)
            {
                MessageBox.Show("Please enable any one of the axis in General settings UI.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en)
            {
                MessageBox.Show("Please enable FIFO.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // From here on, FIFO Read and FIFO Streaming stay disabled until the first response
            // packet arrives, when ExtractFIFOSingleReadResponse enables them again.
            this.Cursor = Cursors.WaitCursor;
            FIFOReadButtonStatus(false);
            FifoInitialization();

            // Leftover packets in the decoder buffer are dropped, so the worker does not parse
            // them as part of this read.
            if (Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp() != 0)
            {
                Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
            }

            // Requests 1024 bytes from FIFO_DATA at 8 bytes per frame and starts the request as
            // infinite FIFO streaming.
            FIFOSingleReadSettings(1024, 8);
            // In overwrite mode this recreates the log file, so each read replaces the previous
            // log.
            PrepareDatalog();

            // The worker is created only once. Later reads reuse it and only need IsFIFOReadEnable
            // to be set.
            if (_dataProcessingThread == null)
            {
                _dataProcessingThread = new Thread(new ThreadStart(FIFODataProcessing));
                _dataProcessingThread.Start();
            }
            // Blocks the window's thread for 2 s before the worker is allowed to drain. While
            // IsFIFOReadEnable is false, packets that arrive wait in the decoder buffer.
            System.Threading.Thread.CurrentThread.Join(2000);
            IsFIFOReadEnable = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets settings for FIFO single read
        /// </summary>
        /// <param name="bytestoread">Bytes to read</param>
        /// <param name="framesize">Size of frame</param>
        private void FIFOSingleReadSettings(ushort bytestoread, byte framesize)
        {
            // Describes the single read: the switch state from the ASIC object, the sensor's
            // device address, FIFO_DATA as the register to read, the byte count, a 100 µs sampling
            // time and no interrupt lines.
            GarmeZo.FIFOSettingStructure FIFOSettings = new FIFOSettingStructure();
            FIFOSettings.AnalogSwitchState = _objbma55X.SensorObject.ObjBmiAsic.AnalogSwitchState;
            FIFOSettings.DeviceAddress = PrilaVo.CAALZ44W.DeviceAddress;
            FIFOSettings.FIFORegisterAddress = FIFO_DATA;
            FIFOSettings.NoofFIFOBytesToRead = bytestoread;
            // Left at 0. The packet count used is the one ExtractFIFOSingleReadResponse takes from
            // the first response packet.
            FIFOSettings.NoofResponsepackets = 0;
            FIFOSettings.SamplingTime = 100;
            FIFOSettings.SamplingTimeUnits = ESamplingTimeUnit.MicroSecond;

            // Over SPI the sensor chip select is used; otherwise the ASIC object's ChipSelect
            // value is cast to the same enum.
            if (_objbma55X.SensorObject.ObjBmiAsic.SensorInterface == ESensorInterface.SPI)
            {
                FIFOSettings.SensorInterface = ESensorAndChipSelect.ChipSelectSensor;
            }
            else
            {
                FIFOSettings.SensorInterface = (ESensorAndChipSelect)_objbma55X.SensorObject.ObjBmiAsic.ChipSelect;
            }

            FIFOSettings.NoofInterruptLines = 0;
            FIFOSettings.InterruptStatusLine1 = 0;
            FIFOSettings.InterruptStatusLine2 = 0;
            FIFOSettings.BytesPerFrame = framesize;

            // The settings are sent first and the start command second.
            GarmeZo.Protocol.Set.FIFOSettings(FIFOSettings);
            GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Infinite);
        }

        /// <summary>
        /// This method starts FIFO streaming.
        /// </summary>
        /// <param name="sender">Object which is sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnFifoStreaming_Click(object sender, EventArgs e)
        {
            // With ODR setting 0 on the named sensor, streaming is refused and the message points
            // the user to the TDM data view.
            if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_odr == 0 && _objbma55X.SensorName == "BMA550")
            {
                MessageBox.Show("8KHz is supported in TDM data View.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The same checks as in BtnFIFORead_Click, made against the live map.
            if (!_objbma55X.RetrimEnabled && _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.modecommand == 0xAF)
            {
                MessageBox.Show("Please disable VAD mode to get the FIFO data.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_en)
            {
                MessageBox.Show("Please enable Accelerometer in General settings UI.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.x_en && !_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.z_en)
            {
                MessageBox.Show("Please enable any one of the axis in General settings UI.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en)
            {
                MessageBox.Show("Please enable FIFO.", "FIFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // One button both starts and stops streaming. start tells which of the two this click
            // does.
            if (start)
            {
                this.Cursor = Cursors.WaitCursor;
                start = false;
                btnFifoStreaming.Text = "Stop FIFO Streaming";
                // ResetPlotter stays set while the stream runs and is cleared on stop. The row and
                // frame counters restart for the new stream.
                _objbma55X.ResetPlotter = true;
                _rowCounter = 2;
                _frameNumber = 1;
                // The sensor registers are set first, then the board's chunk streaming is
                // configured and started.
                FIFOStreamingInitialization();
                FIFOStreamingSettings();
                _objbma55X.DisableResetSettingsControls(false);
                

                if (_dataProcessingThread == null)
                {
                    _dataProcessingThread = new Thread(new ThreadStart(FIFODataProcessing));
                    _dataProcessingThread.Start();
                }

                // In overwrite mode the log file is recreated here, and EndDatalog closes it when
                // streaming stops.
                PrepareDatalog();

                IsFIFOReadEnable = true;
                // With FIFOStreaming true, finished lists go to the plotter instead of the grid,
                // and log rows use the streaming format.
                FIFOStreaming = true;
                _objbma55X.ObtainSamplingTime();
                // For the duration of the stream, the settings, configuration and datalog panels,
                // the Read, Write, Flush, destination and FIFO Read buttons, the FIFO interrupts
                // panel, the sensor interface menu item and the interrupt view controls are
                // disabled.
                ControlsEnableAndDisable(false);
                panFIFOInterrupts.Enabled = false;
                _objbma55X.Host.DisableSensorInterfaceMenuItem(false);
                _objbma55X.InterruptViewControlsEnable(false);

                // On the listed board types, the TDM data view menu item is disabled for the run.
                // The stop branch uses the same condition to enable it again.
                if ((_objbma55X.SensorName == "BMA550" && CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3) || (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoard31Shuttle || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31))
                {
                    _objbma55X.TDMDataViewToolStripMenuItem.Enabled = false;
                }

                this.Cursor = Cursors.Default;
            }
            else
            {
                // Stops the board stream, waits 100 ms, then clears the decoder buffer, so packets
                // that arrive during the wait are dropped as well.
                GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Stop);
                System.Threading.Thread.CurrentThread.Join(100);
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                // Undoes FIFOStreamingInitialization: the watermark flag, register 0x22 and the
                // data-ready interrupt.
                ResetFIFOStreamingConditions();
                IsFIFOReadEnable = false;
                FIFOStreaming = false;
                // Setting count to zero ends the worker's current drain pass.
                count = 0;
                EndDatalog();
                btnFifoStreaming.Text = "Start FIFO Streaming";
                _objbma55X.ResetPlotter = false;
                // ControlsEnableAndDisable(true) also enables the destination button. The
                // LogEnabled check below disables it again while logging is still on.
                ControlsEnableAndDisable(true);

                // The FIFO interrupts panel stays disabled while interrupt streaming is on.
                if (_objbma55X.InterruptStreamingEnabled)
                {
                    panFIFOInterrupts.Enabled = false;
                }
                else
                {
                    panFIFOInterrupts.Enabled = true;
                }

                if (LogEnabled)
                {
                    EnableFIFORelatedButtons(btnFileSaveDialog, false);
                }
                else
                {
                    EnableFIFORelatedButtons(btnFileSaveDialog, true);
                }
                _objbma55X.DisableResetSettingsControls(true);
                _objbma55X.Host.DisableSensorInterfaceMenuItem(true);
                _objbma55X.InterruptViewControlsEnable(true);

                if ((_objbma55X.SensorName == "BMA550" && CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3) || (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoard31Shuttle || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31))
                {
                    _objbma55X.TDMDataViewToolStripMenuItem.Enabled = true;
                }

                // The next click starts streaming again.
                start = true;
            }
        }

        /// <summary>
        /// Sets settings for FIFO streaming
        /// </summary>
        private void FIFOStreamingSettings()
        {
            // Builds the board's chunk streaming request: one chunk of 700 registers from 0x16,
            // triggered on MultiIO_0, with a clear-on-write register at 0x0C, no timestamps and a
            // frame length of 0xFA.
            SSynchronousChunkDataStreamingSetting objFIFODataStreamingSetting = new SSynchronousChunkDataStreamingSetting(0xF0F0);
            objFIFODataStreamingSetting.SensorID = 1;
            objFIFODataStreamingSetting.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            ChunkDataSettingdetails objChunkDataSettingdetails = new ChunkDataSettingdetails();
            objChunkDataSettingdetails.DataRegisterStartAddress = 0x16;
            objChunkDataSettingdetails.NoofDataRegisters = 700;
            ChunkDataSettingdetails objCODdetails = new ChunkDataSettingdetails();
            objCODdetails.DataRegisterStartAddress = 0x0C;
            // Only the interface fields differ between the branches: SPI uses the sensor chip
            // select, otherwise I2C is used with the sensor's device address.
            if (_objbma55X.SensorObject.ObjBmiAsic.SensorInterface == ESensorInterface.SPI)
            {
                objFIFODataStreamingSetting.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                objCODdetails.NoofDataRegisters = 1;
            }
            else
            {
                objFIFODataStreamingSetting.SensorInterface = ESensorInterfaceCS.I2C;
                objFIFODataStreamingSetting.DeviceAddress = PrilaVo.CAALZ44W.DeviceAddress;
                objCODdetails.NoofDataRegisters = 1;
            }
            objFIFODataStreamingSetting.DataReadyLine = MultiIO.MultiIO_0;
            objFIFODataStreamingSetting.ChunkMode = ReadingChunkMode.READINTERRUPTREGANDTWOCHUNKSLITTLEENDIAN;
            objFIFODataStreamingSetting.NumberofChunkstoRead = 1;
            objFIFODataStreamingSetting.StreamDetails = new List<ChunkDataSettingdetails>();
            objFIFODataStreamingSetting.StreamDetails.Add(objChunkDataSettingdetails);
            objFIFODataStreamingSetting.ClearOnWriteRegisters = new List<ChunkDataSettingdetails>();
            objFIFODataStreamingSetting.ClearOnWriteRegisters.Add(objCODdetails);
            objFIFODataStreamingSetting.FrameLength = 0xFA;
            // Registers are 8-bit, clear-on-write is on and the target slot comes from CBoard. The
            // stream starts right after the settings are sent.
            GarmeZo.Protocol.Set.SynchronousChunkDataStreamingSettings(objFIFODataStreamingSetting, (CommandHeaderType)(byte)LorveZo.CBoard.TargetSlot, RegisterType.Eightbit, ClearOnWrite.yes, false, true);
            GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Infinite);
        }

        /// <summary>
        /// Initializes the sensor registers for FIFO streaming.
        /// </summary>
        private void FIFOStreamingInitialization()
        {
            // Sets the watermark flag in the live map only. The registers below are written
            // directly with fixed values.
            _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifowmint = true;

            #region fifo initialization
            System.Threading.Thread.CurrentThread.Join(100);
            // Writes fixed values to 0x1F, 0x20 and 0x22, with 100 ms pauses, without going
            // through the shadow map. The check boxes bound to the shadow map therefore do not
            // show these values.
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x1F, 0xbc, EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x20, 2, EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x22, 0, EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);

            byte byte_len = 1;
            // Then reads back 0x14 and 0x15, one byte at a time.
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x14, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x15, byte_len, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            #endregion

            // If the live map shows the data-ready interrupt on, that is recorded and the live
            // flag is cleared.
            if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_drdy_int)
            {
                _dataReadyStatus = true;
                _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_drdy_int = false;
            }

            // With interrupt streaming on, the data-ready flag is also cleared in the shadow map,
            // and register 0x23 is rewritten from it.
            if (_objbma55X.InterruptStreamingEnabled)
            {
                _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.acc_drdy_int = false;
                byte data = _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP[0x23];
                _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x23, data, EWriteRespone.WriteOnly);
            }
        }

        /// <summary>
        /// Resets FIFO streaming conditions.
        /// </summary>
        private void ResetFIFOStreamingConditions()
        {
            // Clears the live watermark flag and writes 0x01 to register 0x22, which streaming
            // start had set to 0.
            _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifowmint = false;
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x22, 0x01, EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);

            // Data-ready is restored only if FIFOStreamingInitialization found it on. As at start,
            // the sensor register is rewritten only when interrupt streaming is on.
            if (_dataReadyStatus)
            {
                _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_drdy_int = true;
                if (_objbma55X.InterruptStreamingEnabled)
                {
                    _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.acc_drdy_int = true;
                    byte data = _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP[0x23];
                    _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x23, data, EWriteRespone.WriteOnly);
                }
                _dataReadyStatus = false;
            }
        }

        /// <summary>
        /// This method enables and disable all controls
        /// </summary>
        /// <param name="enable">To make a button enable or disable.</param>
        private void ControlsEnableAndDisable(bool enable)
        {
            // Switches the configuration, settings and datalog panels and the Read, Write, Flush,
            // destination and FIFO Read buttons together. FIFO Read goes through ButtonColor, the
            // others through EnableFIFORelatedButtons.
            panFIFOConfiguration.Enabled = enable;
            EnableFIFORelatedButtons(btnRead, enable);
            EnableFIFORelatedButtons(btnWrite, enable);
            EnableFIFORelatedButtons(btnFileSaveDialog, enable);
            EnableFIFORelatedButtons(btnFIFOFlush, enable);
            ButtonColor(btnFIFORead, enable);
            panFIFODatalog.Enabled = enable;
            panFIFOSettings.Enabled = enable;
        }

        /// <summary>
        /// This method takes care of receiving FIFO data
        /// </summary>
        private void FIFODataProcessing()
        {
            // These locals live as long as the thread: the reassembly list, the index and the
            // previous packet number carry over from one packet to the next.
            byte[] streamingData = null;
            int[] data = new int[0];
            List<int> list = new List<int>();
            int previousPacketNumber = 0;
            int FIFOGridRowIndex = 0;

            // Runs until ThreadRunning is set to false. While IsFIFOReadEnable is false, each turn
            // only sleeps 1 ms.
            ThreadRunning = true;
            while (ThreadRunning == true)
            {
                System.Threading.Thread.Sleep(1);
                if (IsFIFOReadEnable == true)
                {
                    // Takes the count once and drains that many packets. Packets arriving
                    // meanwhile wait for the next turn.
                    count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (count > 0)
                    {
                        while (count > 0)
                        {
                            streamingData = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            // A null sample is skipped but still counted.
                            if (streamingData != null)
                            {
                                // A byte 4 of 0x8A marks a chunk-streaming packet; every other
                                // packet is treated as part of a single-read response.
                                if (streamingData[4] == 0x8A)
                                {
                                    ExtractFIFODataBasedOnPacketNumber(streamingData, ref FIFOGridRowIndex, ref data, list, previousPacketNumber);
                                    // data is resized and reused for each packet, so it is zeroed
                                    // after use. previousPacketNumber then holds this packet's
                                    // number for spotting a repeat.
                                    Array.Clear(data, 0, data.Length);
                                    previousPacketNumber = streamingData[2];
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
        /// Extracts FIFO data from a single read response
        /// </summary>
        /// <param name="streamingData">Streaming data</param>
        /// <param name="list">List to save the extracted data</param>
        private void ExtractFIFOSingleReadResponse(byte[] streamingData, List<int> list)
        {
            // Adds one single-read packet to list. Byte 1 is the packet length and byte 2 the
            // packet number. The payload starts at byte 5 and is 7 bytes shorter than the length,
            // e.g. a length of 255 gives 248 payload bytes.
            int[] buffer = new int[0];
            Array.Resize<int>(ref buffer, streamingData[1] - 7);
            Array.Copy(streamingData, 5, buffer, 0, streamingData[1] - 7);
            list.AddRange(buffer);

            // Packet 1 decides how many packets make up the read: 5 when its length byte is 255,
            // otherwise 21.
            if (streamingData[2] == 1)
            {
                if (streamingData[1] == 255)
                {
                    fifoResponsePackets = 5;
                }
                else
                {
                    fifoResponsePackets = 21;
                }
            }

            // When the packet numbered fifoResponsePackets arrives, the gathered list is handed
            // on. The worker then waits 1 s and empties the list for the next read.
            if (streamingData[2] == fifoResponsePackets)
            {
                FIFODataReceived(list);
                System.Threading.Thread.CurrentThread.Join(1000);
                list.Clear();
            }

            // After each packet, FIFO Read and FIFO Streaming are enabled again through
            // ButtonColor, which posts the change to the window's thread.
            FIFOReadButtonStatus(true);
        }

        /// <summary>
        /// Extract FIFO data
        /// </summary>
        /// <param name="streamingdata">Streaming data</param>
        /// <param name="index">Index</param>
        /// <param name="data">Array to put extracted data</param>
        /// <param name="list">List to put extracted data</param>
        /// <param name="Previouspacketnumber">Previous packet number</param>
        private void ExtractFIFODataBasedOnPacketNumber(byte[] streamingdata, ref int index, ref int[] data, List<int> list, int Previouspacketnumber)
        {
            // Reassembles streamed chunks. The payload starts at byte 10 and is 12 bytes shorter
            // than the length byte, e.g. 250 gives 238 bytes. Bit 7 of the packet number means
            // more packets follow, and a packet without it ends the chunk. index equals the list
            // length built so far.
            try
            {
                Array.Resize<int>(ref data, streamingdata[1] - 12);
                Array.Copy(streamingdata, 10, data, 0, streamingdata[1] - 12);

                // A new packet number has its payload appended. A repeated number replaces the
                // payload appended last, as handled in the else branch.
                if (Previouspacketnumber != streamingdata[2])
                {
                    list.AddRange(data);
                    // Example: packets 0x81, 0x82, then 0x03. The first two append their payloads
                    // and advance index. 0x03 appends its payload, and the whole list is delivered
                    // and cleared.
                    if ((streamingdata[2] >> 7) == 1)
                    {
                        index = index + (streamingdata[1] - 12);
                    }
                    else
                    {
                        FIFODataReceived(list);
                        index = 0;
                        list.Clear();
                    }
                }
                else
                {
                    // Repeated packet: for 129 (0x81) the repeated payload sits at the start of
                    // the list; otherwise index steps back one payload, to where the last payload
                    // began. That range is removed and the new payload is appended in its place.
                    if (streamingdata[2] == 129)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = index - (streamingdata[1] - 12);
                    }
                    list.RemoveRange(index, streamingdata[1] - 12);
                    list.AddRange(data);
                    if ((streamingdata[2] >> 7) == 1)
                    {
                        index = index + (streamingdata[1] - 12);
                    }
                    else
                    {
                        FIFODataReceived(list);
                        index = 0;
                        list.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                // Any error here, such as a range outside the list, is only traced, and the worker
                // goes on with the next packet.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in fifo data packet number." + e.Message);
            }
        }

        /// <summary>
        /// This method will extract the responses and display on grid or plot graph.
        /// </summary>
        /// <param name="data">Data received as response.</param>
        private void FIFODataReceived(List<int> data)
        {
            // A single read's list goes to the grid on the window's thread.
            if (!FIFOStreaming && InvokeRequired && IsHandleCreated) { Invoke((Action)(() => FIFODataReceived(data))); return; }
            // Streaming lists are handled on the worker thread and go to the plotter. Single-read
            // lists reach this point on the window's thread through the Invoke above and go to the
            // grid. The live map's fifo_header_en chooses the parser.
            if (FIFOStreaming)
            {
                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    SendFIFODataToPlotterInHeaderMode(data);
                }
                else
                {
                    SendFIFODataToPlotterInHeaderLessMode(data);
                }
            }
            else
            {
                // A single read restarts the grid at row 2 and frame 1.
                _rowCounter = 2;
                _frameNumber = 1;
                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    SendFIFODataToDataGridInHeaderMode(data);
                }
                else
                {
                    SendFIFODataToGridHeaderLessMode(data);
                }

                // The read's stream stops as FIFO streaming's does, on this thread while the worker
                // waits, and the reads the board sent after this one are dropped.
                GarmeZo.Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, GarmeZo.ESamples.Stop);
                System.Threading.Thread.CurrentThread.Join(100);
                GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                IsFIFOReadEnable = false;
                EndDatalog();
            }
        }

        #region Methods To Output Data To Grid Header Mode

        /// <summary>
        /// This method displays the FIFO data sent in header mode on data grid.
        /// </summary>
        /// <param name="data">Data received as response.</param>
        private void SendFIFODataToDataGridInHeaderMode(List<int> data)
        {
            // Walks the list frame by frame, writing one grid row per non-reserved frame. Control
            // frames show their header and skip their payload. Data frames show their header and,
            // when accel data is present, the four accel bytes as two-digit hex.
            try
            {
                // Parsing starts at index 1, so the list's first byte is never read as a header.
                // The other parsers start there too.
                int counter = 1;

                while (counter < data.Count)
                {
                    _isReservedFrame = false;
                    // Sets _isControlFrame, _isReservedFrame and the frame structs for the byte at
                    // counter; counter itself does not move.
                    ExtractHeaderInformation(data, counter);

                    if (!_isReservedFrame)
                    {
                        if (_isControlFrame)
                        {
                            // Skip and input-config frames show their header, then counter moves
                            // past the header and the 1 byte in BytesForControlFrame.
                            if (_objControlFrame.IsSkipFrame || _objControlFrame.IsInputConfigFrame)
                            {
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Frame].Value = _frameNumber;
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value = data[counter++].ToString("X");
                                _headerData = FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value.ToString();
                                counter = counter + _objControlFrame.BytesForControlFrame;
                            }
                            else if (_objControlFrame.IsSensorFrame)
                            {
                                // Sensor time frames are shown the same way but skip 3 bytes.
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Frame].Value = _frameNumber;
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value = data[counter++].ToString("X");
                                _headerData = FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value.ToString();
                                counter = counter + _objControlFrame.BytesForControlFrame;
                            }
                            else
                            {
                                // Reached only while no control kind has been set yet, since after
                                // the first recognised control header exactly one kind stays true.
                                counter++;
                            }
                        }
                        else
                        {
                            // A data frame is shown only when at least one byte follows its four
                            // accel bytes. With 10 bytes and the header at index 5, 5 + 5 < 10
                            // fails and the frame is stepped over.
                            if (counter + 5 < data.Count)
                            {
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Frame].Value = _frameNumber;
                                FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value = data[counter++].ToString("X");
                                _headerData = FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Header].Value.ToString();

                                // Without accel data only the header is shown, and counter has
                                // moved past the header alone.
                                if (_objDataFrame.IsAccelDataAvailable)
                                {
                                    FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXLsb].Value = string.Format("{0:X2}", data[counter++]);
                                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXLsb].Value.ToString());

                                    FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXMsb].Value = string.Format("{0:X2}", data[counter++]);
                                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXMsb].Value.ToString());

                                    FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZLsb].Value = string.Format("{0:X2}", data[counter++]);
                                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZLsb].Value.ToString());

                                    FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZMsb].Value = string.Format("{0:X2}", data[counter++]);
                                    _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZMsb].Value.ToString());
                                }
                            }
                            else
                            {
                                // A stepped-over frame still takes a grid row and a frame number,
                                // but flag keeps it out of the log.
                                counter = counter + 5;
                                flag = true;
                            }
                        }

                        if (!flag)
                        {
                            FIFODataLog();
                        }
                        _rowCounter++;
                        _frameNumber++;
                        flag = false;
                    }
                    else
                    {
                        // Reserved headers are stepped over one byte at a time and get no row.
                        counter++;
                    }
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in FIFO data parsing." + e.Message);
            }
        }

        #endregion

        #region Methods to output data to plot graph

        /// <summary>
        /// This method would extract the FIFO data when buffer mode is selected in header mode.
        /// </summary>
        /// <param name="data">Data received as response.</param>
        private void SendFIFODataToPlotterInHeaderMode(List<int> data)
        {
            // The same walk as the grid version, but for streaming. Accel frames are converted to
            // bytes and plotted, skip frames record the following byte in _skippedFrame, and every
            // non-reserved frame writes one log row.
            try
            {
                int counter = 1;
                while (counter < data.Count)
                {
                    _isReservedFrame = false;
                    ExtractHeaderInformation(data, counter);
                    if (!_isReservedFrame)
                    {
                        if (_isControlFrame)
                        {
                            if (_objControlFrame.IsSkipFrame)
                            {
                                // For a skip frame, the byte after the header is kept for the
                                // skipped_frames column, then counter moves past the header and
                                // that byte.
                                _headerData = data[counter++].ToString("X");

                                _skippedFrame = data[counter].ToString("X");
                                counter = counter + _objControlFrame.BytesForControlFrame;
                            }
                            else if (_objControlFrame.IsInputConfigFrame)
                            {
                                _headerData = data[counter++].ToString("X");

                                counter = counter + _objControlFrame.BytesForControlFrame;
                            }
                            else if (_objControlFrame.IsSensorFrame)
                            {
                                // A sensor time frame is passed over, header plus 3 bytes, and
                                // _headerData is left unchanged.
                                counter = counter + 1 + _objControlFrame.BytesForControlFrame;
                            }
                            else
                            {
                                counter++;
                            }
                        }
                        else
                        {
                            _headerData = data[counter++].ToString("X");
                            if (_objDataFrame.IsAccelDataAvailable)
                            {
                                // The four bytes after the header must lie wholly inside the list. A
                                // shorter tail is stepped over and not plotted.
                                if (counter + 4 <= data.Count)
                                {
                                    byte[] accelData = Array.ConvertAll(data.GetRange(counter, 4).ToArray(), a => (byte)a);
                                    AssignAccelFIFOData(accelData, 0);
                                    counter = counter + 4;
                                }
                                else
                                {
                                    counter = counter + 4;
                                }
                            }
                        }

                        // The row is logged after each frame, from _headerData, _skippedFrame and
                        // the AccelData values just set.
                        FIFODataLog();
                    }
                    else
                    {
                        counter++;
                    }
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in FIFO data parsing." + e.Message);
            }
        }

        /// <summary>
        /// This method would extract the FIFO data when buffer mode is selected in headerless moude.
        /// </summary>
        /// <param name="data">Data received as response.</param>
        private void SendFIFODataToPlotterInHeaderLessMode(List<int> data)
        {
            try
            {
                // Plots headerless frames four bytes at a time from index 1. Every step writes one
                // log row, including a stepped-over tail.
                int counter = 1;
                while (counter < data.Count)
                {
                    if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en)
                    {
                        // Headerless frames are four bytes with no header. A frame is used only
                        // when its four bytes lie wholly inside the list.
                        if (counter + 4 <= data.Count)
                        {
                            byte[] accelData = Array.ConvertAll(data.GetRange(counter, 4).ToArray(), a => (byte)a);
                            AssignAccelFIFOData(accelData, 0);
                            counter = counter + 4;
                        }
                        else
                        {
                            counter = counter + 4;
                        }
                    }

                    FIFODataLog();
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in FIFO data parsing" + e.Message);
            }
        }

        /// <summary>
        /// This method will plot the accel data based on device access rate selection.
        /// </summary>
        /// <param name="data">Accel data.</param>
        /// <param name="position">Position to start extracting data from.</param>
        private void AssignAccelFIFOData(byte[] data, byte position)
        {
            // Hands the four bytes to AccelData. The plotter and the log writers then read its
            // XValue/ZValue, XInG/ZInG and XInMs2/ZInMs2.
            _objbma55X.AccelData.AssignAccelData(data, position, 16);
            PlotAccelFIFOData();
        }

        /// <summary>
        /// This method will plot the FIFO data based on device access rate selection.
        /// </summary>
        private void PlotAccelFIFOData()
        {
            // A sample is dropped only when X and Z are both 0 or both -32768; e.g. X = 0 and Z =
            // 120 is still plotted. SelectedAccelUnit 1 plots raw values, 2 plots g and 3 plots
            // m/s², and any other value plots nothing.
            if (_objbma55X.AccelData.XValue != 0 || _objbma55X.AccelData.ZValue != 0)
            {
                if (_objbma55X.AccelData.XValue != -32768 || _objbma55X.AccelData.ZValue != -32768)
                {
                    if (_objbma55X.AccelPlotter.SelectedAccelUnit == 1)
                    {
                        _objbma55X.AccelPlotter.addAccelDataToChannel(_objbma55X.AccelData.XValue, _objbma55X.AccelData.ZValue);
                    }
                    else if (_objbma55X.AccelPlotter.SelectedAccelUnit == 2)
                    {
                        _objbma55X.AccelPlotter.addAccelDataToChannel(_objbma55X.AccelData.XInG, _objbma55X.AccelData.ZInG);
                    }
                    else if (_objbma55X.AccelPlotter.SelectedAccelUnit == 3)
                    {
                        _objbma55X.AccelPlotter.addAccelDataToChannel(_objbma55X.AccelData.XInMs2, _objbma55X.AccelData.ZInMs2);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// This method would extract the header data.
        /// </summary>
        /// <param name="headerData">FIFO response</param>
        /// <param name="counter">To iterate temp array</param>
        private void ExtractHeaderInformation(List<int> headerData, int counter)
        {
            // The top two bits choose the frame kind: 01 (0x40) is a control frame, 10 (0x80) a
            // data frame, and 00 or 11 is reserved. E.g. 0xA4 & 0xC0 = 0x80, a data frame.
            if ((headerData[counter] & 0xc0) == (int)HeaderType.Control)
            {
                _isControlFrame = true;
                _objControlFrame.AssignControlType(headerData[counter]);
            }
            else if ((headerData[counter] & 0xc0) == (int)HeaderType.Data)
            {
                _isControlFrame = false;
                _objDataFrame.AssignDataType(headerData[counter]);
            }
            else
            {
                // Only _isReservedFrame is set here. _isControlFrame and the structs keep their
                // last values, which the callers ignore for reserved frames.
                _isReservedFrame = true;
            }
        }

        /// <summary>
        /// This method displays the FIFO data sent in headerless mode on data grid.
        /// </summary>
        /// <param name="data">Data received as response.</param>
        private void SendFIFODataToGridHeaderLessMode(List<int> data)
        {
            // Single-read display without headers. Each step fills one row with the frame number
            // and, when the four bytes fit, the X and Z bytes as two-digit hex.
            try
            {
                int counter = 1;

                _headerData = string.Empty;
                while (counter < data.Count)
                {
                    // The Frame cell is written before the bounds check, so even a stepped-over
                    // tail gets a numbered row.
                    FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Frame].Value = _frameNumber;
                    if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en == true)
                    {
                        // A frame needs at least one byte after its four. With 9 bytes, the frame
                        // at index 1 fits (5 < 9), while the one at index 5 is stepped over (9 < 9
                        // fails) and leaves a row holding only its frame number.
                        if (counter + 4 < data.Count)
                        {
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXLsb].Value = string.Format("{0:X2}", data[counter++]);
                            _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXLsb].Value.ToString());

                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXMsb].Value = string.Format("{0:X2}", data[counter++]);
                            _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXMsb].Value.ToString());

                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZLsb].Value = string.Format("{0:X2}", data[counter++]);
                            _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZLsb].Value.ToString());

                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZMsb].Value = string.Format("{0:X2}", data[counter++]);
                            _fifoAccelData.Add(FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZMsb].Value.ToString());
                        }
                        else
                        {
                            counter = counter + 4;
                        }
                    }

                    // One log row per step, then both counters advance.
                    FIFODataLog();
                    _frameNumber++;
                    _rowCounter++;
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in FIFO data parsing" + e.Message);
            }
        }

        /// <summary>
        /// This function gets called on FIFO window closing.
        /// </summary>
        /// <param name="sender">Object associated with the event.</param>
        /// <param name="e">Event to close.</param>
        private void FIFOView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check mark is cleared whether the window hides or closes.
            _objbma55X.FifoViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                // Unless CloseForm is set, the close is cancelled and the window is hidden, so the
                // worker, the grid and the bindings remain for the next time the window is shown.
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                // A real close only removes the bindings to the shadow map.
                ClearDataBinding();
            }
        }

        #endregion

        #region FIFODataLog
        /// Create a new file
        private bool FileCreate()
        {
            // Opens LogFilePath for writing and first closes any file still open. Append mode adds
            // to the end of the file; the other mode creates or truncates it. Other processes can
            // still read the file meanwhile (FileShare.Read).
            try
            {
                CloseDatalogFile();
                if (_filewritemode == (byte)WriteMode.Append)
                {
                    _filehandler = new System.IO.StreamWriter(System.IO.File.Open(LogFilePath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.Read));
                }
                else
                {
                    _filehandler = new System.IO.StreamWriter(System.IO.File.Open(LogFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read));
                }
                // AutoFlush makes every WriteLine reach the file immediately.
                _filehandler.AutoFlush = true;
            }
            catch (Exception FIFOLogexception)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + FIFOLogexception.Message);
                MessageBox.Show("Could not create the file for logging FIFO data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _filehandler = null;
                // On failure the writer is null. If logging was on, clicking the logging button
                // runs its disable branch, and the read and streaming buttons are enabled again.
                // The false result makes btnLogging_Click leave logging off.
                if (LogEnabled)
                {
                    btnLogging.PerformClick();
                }
                ButtonColor(btnFifoStreaming, true);
                ButtonColor(btnFIFORead, true);
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Closes the writer and sets it to null; does nothing when no file is open.
        /// </summary>
        private void CloseDatalogFile()
        {
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
        }

        /// <summary>
        /// Called at the start of every read and stream. With logging on it asks for a new header
        /// block, and in overwrite mode with a path set it also recreates the file, truncating it.
        /// </summary>
        private void PrepareDatalog()
        {
            if (LogEnabled)
            {
                _headerexportneeded = true;

                if ((txtFilePath.Text != string.Empty) && (rdbtnOverWrite.Checked == true))
                {
                    FileCreate();
                }
            }
        }

        /// <summary>
        /// Closes the file at the end of a read or stream only in overwrite mode. In append mode
        /// the file stays open until logging is disabled.
        /// </summary>
        private void EndDatalog()
        {
            if (LogEnabled && (rdbtnOverWrite.Checked == true))
            {
                CloseDatalogFile();
            }
        }

        /// <summary>
        /// FIFOStreaming chooses the row format: streaming rows carry converted values, single-read
        /// rows carry the raw hex bytes.
        /// </summary>
        private void FIFODataLog()
        {
            if (FIFOStreaming)
            {
                LogFIFODataDuringStreaming();
            }
            else
            {
                LogSingleReadFIFOData();
            }
        }

        /// <summary>
        /// Writes one row per grid frame, but only while export is on. Otherwise the collected
        /// accel texts are discarded so they cannot end up in a later row.
        /// </summary>
        private void LogSingleReadFIFOData()
        {
            _dataToBeLogged.Clear();

            if (FIFODataExportNeeded)
            {
                LogFIFOSingleReadHeaderData();

                // The header column follows the check box, which is bound to the shadow map, while
                // the column names follow the live map.
                if (chkFIFOFrameHeaderEnable.Checked)
                {
                    _dataToBeLogged.Append(string.Format(format, _headerData));
                }

                int counter = 0;
                // Headers "80" (a data frame without accel) and "40" (a skip frame) get four blank
                // columns. Otherwise the four collected hex bytes are written, or four blanks if
                // none were collected.
                if (_headerData == "80" || _headerData == "40")
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }
                else if (_fifoAccelData.Count > 0)
                {
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[counter++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[counter++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[counter++]));
                    _dataToBeLogged.Append(string.Format(format, _fifoAccelData[counter]));
                }
                else
                {
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                    _dataToBeLogged.Append(string.Format(format, string.Empty));
                }

                _fifoAccelData.Clear();
                // The row starts with the local time as text, then a comma and the columns, each
                // of which ends in a comma.
                _filehandler.WriteLine(System.DateTime.Now.ToString() + _delimiter + _dataToBeLogged?.ToString());
                _dataToBeLogged.Clear();
            }
            else
            {
                _fifoAccelData.Clear();
            }
        }

        /// <summary>
        /// Writes an empty line on every call. The comment block and the column names are written
        /// only for the first row after _headerexportneeded was set.
        /// </summary>
        private void LogFIFOSingleReadHeaderData()
        {
            _filehandler.WriteLine(string.Empty);
            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + (string)_objbma55X.SensorName);
                // The ODR comes from the main window's sampling-rate box and the range from the
                // BMA55x object.
                _filehandler.WriteLine("# Accelerometer ODR: " + _objbma55X.txtAccelSamplingRate.DoubleValue.ToString() + _delimiter + "Range: " + _objbma55X.AccelRange);
                _filehandler.WriteLine("# Start: " + (string)System.DateTime.Now.ToString());

                _dataToBeLogged.Append("system_time_ns" + _delimiter);

                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    _dataToBeLogged.Append("header " + _delimiter);
                }

                _dataToBeLogged.Append("accelerometer_lsb_x" + _delimiter
                                  + "accelerometer_msb_x" + _delimiter
                                  + "accelerometer_lsb_z" + _delimiter
                                  + "accelerometer_msb_z");
                // The column names are built in the shared buffer, which is cleared afterwards for
                // the data row.
                _filehandler.WriteLine(_dataToBeLogged);
                _headerexportneeded = false;
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// A streaming row: the header block when due, then the header-mode or headerless columns.
        /// Only one of the two appends anything, since both check the live fifo_header_en.
        /// </summary>
        private void LogFIFODataDuringStreaming()
        {
            _dataToBeLogged.Clear();

            if (FIFODataExportNeeded)
            {
                LogFIFOHeaderData();
                LogHeaderModeData();
                LogHeaderLessModeData();
                // DateTime.Ticks counts 100 ns units, so multiplying by 100 gives nanoseconds for
                // the system_time_ns column; 1 tick is 100 ns. The cast to decimal comes before
                // the multiplication because ticks × 100 can exceed the range of long.
                _filehandler.WriteLine(((decimal)System.DateTime.Now.Ticks * 100).ToString() + _delimiter + _dataToBeLogged?.ToString());
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// Streaming version of LogFIFOSingleReadHeaderData, with column names for converted
        /// values. In header mode it adds a header column at the start and skipped_frames at the
        /// end.
        /// </summary>
        private void LogFIFOHeaderData()
        {
            // As in the single-read version, every call writes an empty line first.
            _filehandler.WriteLine(string.Empty);
            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + (string)_objbma55X.SensorName);
                _filehandler.WriteLine("# Accelerometer ODR: " + _objbma55X.txtAccelSamplingRate.DoubleValue.ToString() + _delimiter + "Range: " + _objbma55X.AccelRange);
                _filehandler.WriteLine("# Start: " + (string)System.DateTime.Now.ToString());

                _dataToBeLogged.Append("system_time_ns" + _delimiter);

                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    _dataToBeLogged.Append("header " + _delimiter);
                }

                _dataToBeLogged.Append("accelerometer_ms2_x" + _delimiter
                                + "accelerometer_ms2_z" + _delimiter
                                + "accelerometer_g_x" + _delimiter
                                + "accelerometer_g_z" + _delimiter
                                + "accelerometer_lsb_x" + _delimiter
                                + "accelerometer_lsb_z");
                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    _dataToBeLogged.Append(_delimiter + "skipped_frames");
                }

                _filehandler.WriteLine(_dataToBeLogged);
                _headerexportneeded = false;
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// Header mode only: writes the header, then six value columns. A skip frame ("40") gets
        /// six blanks and the saved skipped-frame byte, which is then cleared. "80" and other
        /// frames without accel get six blanks. Accel frames get m/s², g and raw values for X and
        /// Z, in the column order of LogFIFOHeaderData.
        /// </summary>
        private void LogHeaderModeData()
        {
            {
                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en)
                {
                    _dataToBeLogged.Append(string.Format(format, _headerData));

                    // Without fifo_en in the live map, only the header column is written.
                    if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en)
                    {
                        if (_headerData == "80")
                        {
                            _dataToBeLogged.Append(string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty));

                        }
                        else if (_headerData == "40")
                        {
                            _dataToBeLogged.Append(string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, _skippedFrame));
                            _skippedFrame = string.Empty;
                        }
                        else
                        {
                            if (_objDataFrame.IsAccelDataAvailable)
                            {
                                _dataToBeLogged.Append(string.Format(format, _objbma55X.AccelData.XInMs2) + string.Format(format, _objbma55X.AccelData.ZInMs2) + string.Format(format, _objbma55X.AccelData.XInG) + string.Format(format, _objbma55X.AccelData.ZInG) + string.Format(format, _objbma55X.AccelData.XValue) + string.Format(format, _objbma55X.AccelData.ZValue));
                            }
                            else
                            {
                                _dataToBeLogged.Append(string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Headerless mode with FIFO enabled writes six value columns. They are blank when either X
        /// or Z is -32768, whereas plotting drops a sample only when both are.
        /// </summary>
        private void LogHeaderLessModeData()
        {
            {
                if ((!_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_header_en) && (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.fifo_en))
                {
                    if (_objbma55X.AccelData.XValue != -32768 &&
                        _objbma55X.AccelData.ZValue != -32768)
                    {
                        _dataToBeLogged.Append(string.Format(format, _objbma55X.AccelData.XInMs2) + string.Format(format, _objbma55X.AccelData.ZInMs2) + string.Format(format, _objbma55X.AccelData.XInG) + string.Format(format, _objbma55X.AccelData.ZInG) + string.Format(format, _objbma55X.AccelData.XValue) + string.Format(format, _objbma55X.AccelData.ZValue));
                    }
                    else
                    {
                        _dataToBeLogged.Append(string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty) + string.Format(format, string.Empty));
                    }
                }
            }

        }
        #endregion FIFODataLog

        /// <summary>
        /// The button text holds the state: "Enable Logging" opens the file and turns logging on,
        /// and any other text turns it off.
        /// </summary>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (btnLogging.Text == "Enable Logging")
            {
                if (txtFilePath.Text != string.Empty)
                {
                    // The mode is read once, here. The radio buttons stay locked until logging is
                    // disabled.
                    if (rdbtnAppend.Checked == true)
                    {
                        _filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        _filewritemode = (byte)WriteMode.OverWrite;
                    }

                    // If the file cannot be opened, FileCreate has already shown a message and
                    // logging stays off.
                    if (FileCreate() == false)
                    {
                        return;
                    }

                    FIFODataExportNeeded = true;
                    _headerexportneeded = true;
                    EnableFIFORelatedButtons(btnFileSaveDialog, false);
                    rdbtnAppend.Enabled = false;
                    rdbtnOverWrite.Enabled = false;
                    LogEnabled = true;
                    btnLogging.Text = "Disable Logging";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please select a valid file for logging FIFO data.", "Development Desktop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    LogEnabled = false;
                    // With no destination set, the save dialog opens at once, but this click does
                    // not turn logging on even if a file is then chosen.
                    btnFileSaveDialog.PerformClick();
                }
            }
            else
            {
                // Turning logging off closes the file at once, even during a read or stream, and
                // unlocks the destination and mode controls.
                FIFODataExportNeeded = false;
                _headerexportneeded = false;
                CloseDatalogFile();
                EnableFIFORelatedButtons(btnFileSaveDialog, true);
                rdbtnAppend.Enabled = true;
                rdbtnOverWrite.Enabled = true;
                btnLogging.Text = "Enable Logging";
                LogEnabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick the log destination. Only names ending in .txt or .csv are kept; any
        /// other choice clears both the path box and LogFilePath.
        /// </summary>
        private void BtnFileSaveDialog_Click(object sender, EventArgs e)
        {
            //
            // Set the filter options and default file extension.
            //
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";

            //
            // Set the initial directory.
            //
            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //
            // Set teh restore directory flag.
            //
            saveFileDialogDataExport.RestoreDirectory = true;

            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                // The check is case-sensitive, so a name ending in .CSV is refused.
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = saveFileDialogDataExport.FileName;
                    LogFilePath = saveFileDialogDataExport.FileName;
                    // The tool tip shows the full path.
                    this.toolTip1.SetToolTip(this.txtFilePath, this.txtFilePath.Text);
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
        /// Updates the tool tip from the current path each time the mouse rests on the box.
        /// </summary>
        private void TxtFilePath_MouseHover(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.txtFilePath, this.txtFilePath.Text);
        }    
    }
}
