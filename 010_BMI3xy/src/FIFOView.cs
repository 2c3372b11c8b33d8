/*
 * Configures a sensor's FIFO through the shared Bmi3SerializerHandler, reads the buffered frames,
 * and shows, plots and logs them. Settings flow from the checkboxes, watermark box and interrupt
 * combos into SetFifoConfig, MapFifoInterrupt and SetFifoWm, and the Read button pulls them back.
 * A one-shot FIFO Read polls the interrupt pins on the UI thread and fills a hex grid. Streaming
 * instead sets _startFifoStreaming, so a background worker polls the pins and hands each frame to
 * the parent BMI3xy for plotting. Both paths go through ReadAndPlotFifoData, which sends each
 * frame to FIFODataLog and the file opened by the logging button. The interrupt mapping is kept in
 * Bmi3Utility.Bmi3InterruptMapping, not in this form.
 */
using BMI3xy;
using VelviRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BMI3xy
{
    public class FIFOView : Form
    {
        #region Variables

        /// <summary>
        /// Streaming-log number format: width 4, four decimals, then a comma, so 9.80665 becomes
        /// "9.8067, ". It is also applied to the raw temperature and time bytes.
        /// </summary>
        private readonly string _format = "{0,4:F4}, ";
        /// <summary>
        /// Same layout with eight decimals, used only for the g values, so 1 becomes "1.00000000,
        /// ".
        /// </summary>
        private readonly string _format1 = "{0,4:F8}, ";
        /// <summary>
        /// Set to 18 by FrameDataGridHeaderAccel: the highest DataGridRow value (SensorTimeMsb =
        /// 17) plus one, which sizes both header arrays.
        /// </summary>
        private int _gridColumnLength = 0;
        /// <summary>
        /// Display-text to pin-number pairs for the watermark combo: "Disable" = 0, "Int1" = 1,
        /// "Int2" = 2, added in that order. MapFifoInterrupt and BtnRead_Click rely on that order,
        /// because they use SelectedIndex directly as the pin number.
        /// </summary>
        Dictionary<string, byte> FWMInterrupts = new Dictionary<string, byte>();
        /// <summary>
        /// The same three pairs, in the same order, for the FIFO full combo.
        /// </summary>
        Dictionary<string, byte> FFullInterrupts = new Dictionary<string, byte>();
        /// <summary>
        /// Accel range handed to the g and m/s² conversions. It is overwritten from the parent's
        /// AccelRange before each streaming log row, so 8 only stands until the first one.
        /// </summary>
        private byte _gRange = 8;
        /// <summary>
        /// Next grid row to fill. Rows 0 and 1 hold the two header lines, so data starts at 2, and
        /// it is reset to 2 at every read pass.
        /// </summary>
        private int _rowCounter = 2;
        /// <summary>
        /// True while the streaming button is in its Start state. BtnFifoStreaming_Click clears it
        /// on a successful start and sets it again on stop.
        /// </summary>
        private bool _start = true;
        /// <summary>
        /// Separator placed between log fields; fetched once in the constructor.
        /// </summary>
        private readonly string _delimiter;
        /// <summary>
        /// Last non-null temperature element seen while streaming, reused for frames that carry
        /// none. It persists across batches and logging sessions.
        /// </summary>
        private Bmi3FifoTemperatureDataPB tempDataOld;
        /// <summary>
        /// One buffer shared by all log methods. Each clears it before use, and the header methods
        /// clear it after writing, so the values appended next start fresh.
        /// </summary>
        private StringBuilder _dataToBeLogged = new StringBuilder();
        /// <summary>
        /// Parent view. It supplies the sensor modes and ranges and the plotter, and owns the
        /// controls that are locked during streaming.
        /// </summary>
        private BMI3xy _bmi3XY = null;
        /// <summary>
        /// False only while a one-shot FIFO Read is in progress; in that state ReadAndPlotFifoData
        /// fills the grid and logs each row.
        /// </summary>
        private bool _fifoReadButton = true;
        /// <summary>
        /// Last frame read; replaced by each batch.
        /// </summary>
        private Bmi3FifoFramePB _bmi3FifoFrame = new Bmi3FifoFramePB();
        /// <summary>
        /// Streaming on/off switch. The background loop reads it to decide whether to poll, and
        /// ReadAndPlotFifoData and FIFODataLog read it to choose plotting and the streaming log
        /// format.
        /// </summary>
        private bool _startFifoStreaming = false;
        /// <summary>
        /// Holds a WriteMode value (1 append, 2 overwrite), taken from the radio buttons when
        /// logging is enabled.
        /// </summary>
        private byte _filewritemode;
        /// <summary>
        /// True from enabling logging until the first header block is written, so each logging
        /// session gets one header.
        /// </summary>
        private bool _headerexportneeded;
        /// <summary>
        /// Open log file, or null when logging is off or the file could not be opened.
        /// </summary>
        private StreamWriter _filehandler;
        /// <summary>
        /// Created and started in the constructor; disposed on a real close.
        /// </summary>
        private BackgroundWorker _bgwFifoWorker;
        /// <summary>
        /// Loop condition of the background worker. It is cleared only when the form really closes.
        /// </summary>
        private bool _shouldRunBgThread;

        #endregion

        #region Designer Variables

        private IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOSettings;
        private TableLayoutPanel tlbFIFOSettings;
        private Label lblFIFOWatermarkLevel;
        private Label lblFIFOFramecounter;
        private TextBox txtFIFOFrameCounter;
        private RenviBex.CustomNumUpdown numFIFOWatermark;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFODatalog;
        private RadioButton rdbtnOverWrite;
        private RadioButton rdbtnAppend;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private TextBox txtFilePath;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOInterrupts;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOInterruptsConfig;
        private Panel winpanFIFOValues;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOAccelData;
        private DataGridView FIFODataGrid;
        private Button btnFifoStreaming;
        public Button btnWrite;
        public Button btnRead;
        private SaveFileDialog saveFileDialogDataExport;
        public Button btnFIFOFlush;
        private RenviBex.UserControlAccelPlotter userControlAccelPlotter1;
        private Panel panFIFOView;
        private Button btnFIFORead;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOConfiguration;
        private TableLayoutPanel tlbFIFOConfiguration;
        private Label lblFIFOAccelEnable;
        private CheckBox chkFIFOAccelEnable;
        private Label lblFIFOTimeEnable;
        private CheckBox chkFIFOTimeEnable;
        private Label lblFIFOStopEnable;
        private CheckBox chkFIFOStopFull;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOInterrupts;
        private ToolTip toolTip1;
        private Label lblFIFOTempEnable;
        private CheckBox chkFIFOTempEnable;
        private Label lblFIFOGyroEnable;
        private CheckBox chkFIFOGyroEnable;
        private TableLayoutPanel tlbFIFOInterrupts;
        private Label lblFIFOWatermarkInt12;
        private Label lblFIFOFullInt12;
        private ComboBox cmbFIFOWatermarkInt12;
        private ComboBox cmbFIFOFullInt12;
        private Syncfusion.Windows.Forms.ButtonAdv btnLogging;

        #endregion

        #region Properties

        /// <summary>
        /// Decides what closing does: false hides the window and keeps it and its worker alive,
        /// while true lets it close and stops the worker. The attribute only informs designers; a
        /// bool property starts false anyway.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Set to true whenever a FIFO Read finishes, whatever its outcome, and whenever a
        /// streaming start is refused.
        /// </summary>
        public bool IsFIFOReadEnable { get; set; }

        public bool ThreadRunning { get; set; }

        /// <summary>
        /// Gates every log write. It is true only between enabling logging with a file opened and
        /// disabling it.
        /// </summary>
        public bool FIFODataExportNeeded { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run before any control is touched here. The worker starts at
        /// once but idles until streaming is switched on. If the parent's Start flag is set, both
        /// read buttons begin greyed out. The code assumes Bmi3Utility.Bmi3InterruptMapping is
        /// already non-null, as it is dereferenced without the check MapFifoInterrupt makes.
        /// </summary>
        public FIFOView(BMI3xy bmi3XY)
        {
            _bmi3XY = bmi3XY;
            InitializeComponent();
            ClientSize = new System.Drawing.Size(1100, 564);
            FIFODataGrid.CellPainting += FIFODataGrid_CellPainting;
            if (_bmi3XY.Start)
            {
                ButtonColor(btnFIFORead, false);
                ButtonColor(btnFifoStreaming, false);
            }
            _shouldRunBgThread = true;
            _bgwFifoWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            _bgwFifoWorker.DoWork += BgwFifoWorker;
            _bgwFifoWorker.RunWorkerAsync();
            AddFIFOWatermarkInterrupts();
            AddFIFOFullInterrupts();
            FifoInitialization();
            FIFODataGrid.ReadOnly = true;
            // Zeroed so that neither FIFO interrupt counts as mapped until Write sends a mapping.
            // Until then the read and streaming checks refuse to start.
            Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt = 0;
            Bmi3Utility.Bmi3InterruptMapping.FifoFullInt = 0;
            // getting the delimiter
            _delimiter = Utility.InitializeLogFileDelimiter();
            // Adds 20 to the height set by the 1100 x 564 client size above.
            Height += 20;

            // Index 0 is "Disable", matching the zeroed mapping.
            cmbFIFOWatermarkInt12.SelectedIndex = 0;
            cmbFIFOFullInt12.SelectedIndex = 0;

        }

        #endregion

        #region Functions

        /// <summary>
        /// Resets the grid to its empty 18-column, 1026-row layout with the two header rows.
        /// DataSource is unbound first, because Rows.Clear throws on a data-bound grid.
        /// </summary>
        public void FifoInitialization()
        {
            FIFODataGrid.DataSource = null;
            FIFODataGrid.Rows.Clear();
            FIFODataGrid.ClearSelection();
            InitialiseAccelDataGrid();
        }

        /// <summary>
        /// Keeps the lower twelve bits of register 59 and clears the top four: a read of 0xF3A5 is
        /// written back as 0x03A5. It then blocks the calling thread for 500 ms.
        /// </summary>
        public void FIFOInterruptsDisable()
        {
            ushort intMapData = PerformBmi3ReadData(59);
            intMapData = (ushort)(intMapData & 0x0FFF);
            PerformBmi3WriteData(59, intMapData);
            Thread.CurrentThread.Join(500);
        }

        public void SetFIFOReadButtonStatus(bool status)
        {
            ButtonColor(btnFIFORead, status);
            ButtonColor(btnFifoStreaming, status);
        }

        /// <summary>
        /// Enables or greys out Read, Write and Flush together, leaving the two read buttons as
        /// they are.
        /// </summary>
        public void FifoReadButtonStatusWhileStreaming(bool enable)
        {
            ButtonColor(btnRead, enable);
            ButtonColor(btnWrite, enable);
            ButtonColor(btnFIFOFlush, enable);
        }

        /// <summary>
        /// Enabled takes the argument as is, so passing true enables the interrupts panel.
        /// </summary>
        public void SetFIFOInterrruptsPanelDisable(bool value)
        {
            panFIFOInterrupts.Enabled = value;
        }

        /// <summary>
        /// Fills the watermark combo with the FWMInterrupts pairs, showing Key and yielding Value.
        /// It is called once, from the constructor: only the combo is cleared, so a second call
        /// would throw on Dictionary.Add with a repeated key.
        /// </summary>
        private void AddFIFOWatermarkInterrupts()
        {
            cmbFIFOWatermarkInt12.Items.Clear();
            FWMInterrupts.Add("Disable", 0);
            FWMInterrupts.Add("Int1", 1);
            FWMInterrupts.Add("Int2", 2);
            foreach (KeyValuePair<string, byte> interrupt in FWMInterrupts)
            {
                cmbFIFOWatermarkInt12.Items.Add(interrupt);
            }
            cmbFIFOWatermarkInt12.DisplayMember = "Key";
            cmbFIFOWatermarkInt12.ValueMember = "Value";
        }

        /// <summary>
        /// Same as the watermark version, for the FIFO full combo and FFullInterrupts.
        /// </summary>
        private void AddFIFOFullInterrupts()
        {
            cmbFIFOFullInt12.Items.Clear();
            FFullInterrupts.Add("Disable", 0);
            FFullInterrupts.Add("Int1", 1);
            FFullInterrupts.Add("Int2", 2);
            foreach (KeyValuePair<string, byte> interrupt in FFullInterrupts)
            {
                cmbFIFOFullInt12.Items.Add(interrupt);
            }
            cmbFIFOFullInt12.DisplayMember = "Key";
            cmbFIFOFullInt12.ValueMember = "Value";
        }

        /// <summary>
        /// With false, locks everything that could change sensor settings during streaming; with
        /// true, unlocks it. That covers the host's start button and menus, the parent's
        /// general-settings panel, context selector and tool menu items, and this form's Read,
        /// Write, Flush and FIFO Read buttons. btnFifoStreaming is not touched, so streaming can
        /// still be stopped.
        /// </summary>
        public void EnableControlsForFifoStreaming(bool enable)
        {
            _bmi3XY.Host.EnableStartStreamingButton(enable);
            ButtonColor(btnFIFORead, enable);
            ButtonColor(btnRead, enable);
            ButtonColor(btnWrite, enable);
            ButtonColor(btnFIFOFlush, enable);
            _bmi3XY.Host.EnableMenus(enable);
            _bmi3XY.panGeneralSettings.Enabled = enable;
            _bmi3XY.EnableContextSelector(enable);
            _bmi3XY.crtToolStripMenuItem1.Enabled = enable;
            _bmi3XY.SelfTestViewToolStripMenuItem.Enabled = enable;
            _bmi3XY.gainUpdateToolStripMenuItem.Enabled = enable;
            _bmi3XY.registerAccessToolStripMenuItem.Enabled = enable;
            _bmi3XY.selfTestToolStripMenuItem.Enabled = enable;
            _bmi3XY.interruptViewToolStripMenuItem.Enabled = enable;
            _bmi3XY.offsetViewToolStripMenuItem.Enabled = enable;
            _bmi3XY.interruptsToolStripMenuItem.Enabled = enable;
            _bmi3XY.dataExportToolStripMenuItem.Enabled = enable;
            _bmi3XY.InterruptToolStripMenuItem.Enabled = enable;
            _bmi3XY.ConfigurationToolStripMenuItem.Enabled = enable;
        }

        /// <summary>
        /// Runs on a thread-pool thread from RunWorkerAsync and loops until _shouldRunBgThread is
        /// cleared. It calls the sensor only while streaming is on; otherwise it spins without any
        /// sensor traffic.
        /// </summary>
        void BgwFifoWorker(object sender, EventArgs e)
        {
            while (_shouldRunBgThread)
            {
                if (_startFifoStreaming)
                {
                    FetchFifoData();
                }
            }
        }

        /// <summary>
        /// One poll: reads and plots a batch only when a mapped FIFO interrupt bit is set, and
        /// otherwise returns at once.
        /// </summary>
        private void FetchFifoData()
        {
            bool interruptFlag = IsFifoInterruptOccured();

            if (interruptFlag)
            {
                ReadAndPlotFifoData();               
            }          
        }

        /// <summary>
        /// Reads both pin status words, then tests bit 0x4000 for watermark and 0x8000 for full,
        /// each on the pin its mapping names (1 or 2). A mapping of 0 leaves that source at 0.
        /// Example: watermark mapped to Int2 with an Int2 status of 0x4001 gives 0x4000, so the
        /// result is true. Both pins are read on every call, whichever are mapped.
        /// </summary>
        private bool IsFifoInterruptOccured()
        {
            int int1Status = GetInt1PinStatus();
            int int2Status = GetInt2PinStatus();
            long watermarkInt = 0;
            long fullInt = 0;
            //Interrupt pin configuration for Fifo Watermark interrupt
            if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 1)
            {
                watermarkInt = (int1Status) & 0x4000;
            }
            else if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 2)
            {
                watermarkInt = (int2Status) & 0x4000;
            }

            //Interrupt pin configuration for Fifo Full interrupt
            if (Bmi3Utility.Bmi3InterruptMapping.FifoFullInt == 1)
            {
                fullInt = (int1Status) & 0x8000;
            }
            else if (Bmi3Utility.Bmi3InterruptMapping.FifoFullInt == 2)
            {
                fullInt = (int2Status) & 0x8000;
            }

            var isInterruptOccurred = watermarkInt != 0 || fullInt != 0;

            return isInterruptOccurred;
        }

        /// <summary>
        /// Removes the right border of header cells inside each group, so the group title appears
        /// to span its columns. Columns 2–6 and 8–12 join the ACCEL and GYRO groups up to 7 and 13,
        /// 14 joins Temp to 15, and 16 joins Time to 17. RowIndex &lt; 1 covers row 0 and the
        /// hidden column-header row -1.
        /// </summary>
        private void FIFODataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs args)
        {
            if ((args.RowIndex < 1) && ((Enumerable.Range(2, 5).Contains(args.ColumnIndex) || (Enumerable.Range(8, 5).Contains(args.ColumnIndex)) || (Enumerable.Range(14, 1).Contains(args.ColumnIndex))) || (Enumerable.Range(16, 1).Contains(args.ColumnIndex))))
            {
                args.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            }

        }

        /// <summary>
        /// method to initialise the grid
        /// </summary>
        private void InitialiseAccelDataGrid()
        {
            FIFODataGrid.RowTemplate.Height = 18;
            FIFODataGrid.ColumnCount = 18;
            // Two header rows plus 1024 data rows, the data rows being 2 through 1025.
            FIFODataGrid.RowCount = 1026;
            FIFODataGrid.Rows[0].Cells[0].Selected = false;
            FIFODataGrid.RowHeadersVisible = false;
            int wid = 50;
            // Every column gets width 50 and no sorting, because a sort would move the two header
            // rows among the data.
            for (int i = 0; i <= FIFODataGrid.ColumnCount - 1; i++)
            {
                FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                FIFODataGrid.Columns[i].Width = wid;
            }
            FrameDataGridHeaderAccel();
            // Rows 0 and 1 and the Frame column share the header shade.
            FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            FIFODataGrid.Rows[1].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            FIFODataGrid.ReadOnly = true;

        }

        /// <summary>
        /// method to initialise the grid header
        /// </summary>
        private void FrameDataGridHeaderAccel()
        {

            this._gridColumnLength = (int)DataGridRow.SensorTimeMsb + 1;
            // Row 1 gets a label for each byte column. Row 0 gets a group title only at each
            // group's first column; the other entries stay null and show blank.
            var columnAvailable = new string[this._gridColumnLength];
            var headerGrid = new string[this._gridColumnLength];

            columnAvailable[(int)DataGridRow.Frame] = "Frame";
            // Column 1 has no DataGridRow member and stays hidden.
            FIFODataGrid.Columns[1].Visible = false;
            var accelAvailable = true;
            columnAvailable[(int)DataGridRow.AccelXLsb] = "XLSB";
            columnAvailable[(int)DataGridRow.AccelXMsb] = "XMSB";
            columnAvailable[(int)DataGridRow.AccelYLsb] = "YLSB";
            columnAvailable[(int)DataGridRow.AccelYMsb] = "YMSB";
            columnAvailable[(int)DataGridRow.AccelZLsb] = "ZLSB";
            columnAvailable[(int)DataGridRow.AccelZMsb] = "ZMSB";
            headerGrid[(int)DataGridRow.AccelXLsb] = "ACCEL";
            FIFODataGrid.Columns[2].Visible = true;
            FIFODataGrid.Columns[3].Visible = true;
            FIFODataGrid.Columns[4].Visible = true;
            FIFODataGrid.Columns[5].Visible = true;
            FIFODataGrid.Columns[6].Visible = true;
            FIFODataGrid.Columns[7].Visible = true;

            var gyroAvailable = true;
            columnAvailable[(int)DataGridRow.GyroXLsb] = "XLSB";
            columnAvailable[(int)DataGridRow.GyroXMsb] = "XMSB";
            columnAvailable[(int)DataGridRow.GyroYLsb] = "YLSB";
            columnAvailable[(int)DataGridRow.GyroYMsb] = "YMSB";
            columnAvailable[(int)DataGridRow.GyroZLsb] = "ZLSB";
            columnAvailable[(int)DataGridRow.GyroZMsb] = "ZMSB";
            headerGrid[(int)DataGridRow.GyroXLsb] = "GYRO";
            FIFODataGrid.Columns[8].Visible = true;
            FIFODataGrid.Columns[9].Visible = true;
            FIFODataGrid.Columns[10].Visible = true;
            FIFODataGrid.Columns[11].Visible = true;
            FIFODataGrid.Columns[12].Visible = true;
            FIFODataGrid.Columns[13].Visible = true;

            var tempAvailable = true;
            columnAvailable[(int)DataGridRow.SensorTemperatureLsb] = "LSB";
            columnAvailable[(int)DataGridRow.SensorTemperatureMsb] = "MSB";
            headerGrid[(int)DataGridRow.SensorTemperatureLsb] = "Temp";
            FIFODataGrid.Columns[14].Visible = true;
            FIFODataGrid.Columns[15].Visible = true;

            var timeAvailable = true;
            columnAvailable[(int)DataGridRow.SensorTimeLsb] = "LSB";
            columnAvailable[(int)DataGridRow.SensorTimeMsb] = "MSB";
            headerGrid[(int)DataGridRow.SensorTimeLsb] = "Time";
            FIFODataGrid.Columns[16].Visible = true;
            FIFODataGrid.Columns[17].Visible = true;

            // Fits the panel to the visible columns. With 17 columns at 50 each, that is 850 + 20
            // = 870. (Summed here: Mono's GetColumnsWidth gives 0.)
            winpanFIFOValues.Width = FIFODataGrid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width) + 20;

            // Row 0 gets the group titles and row 1 the byte labels; null entries show as empty
            // cells.
            FIFODataGrid.Rows[0].SetValues(headerGrid);
            FIFODataGrid.Rows[1].SetValues(columnAvailable);

        }

        /// <summary>
        /// Used to Change the button color.
        /// </summary>
        public static void ButtonColor(Button Control, bool status)
        {
            // Enabled buttons get the dark blue fill and disabled ones the system dark grey; the
            // text stays white either way.
            if (status)
            {
                Control.Enabled = true;
                Control.BackColor = Color.FromArgb(0, 59, 106);
                Control.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                Control.Enabled = false;
                Control.BackColor = SystemColors.ControlDark;
                Control.ForeColor = System.Drawing.Color.White;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Every close clears the parent's menu check. Unless CloseForm is set, the close is
        /// cancelled and the form is only hidden, so its grid, settings and worker survive until
        /// the next show. With CloseForm set, the loop flag is cleared first so the worker's while
        /// loop exits; then the handler is detached and the worker disposed.
        /// </summary>
        private void FIFOView_FormClosing(object sender, FormClosingEventArgs e)
        {
            _bmi3XY.FIFOViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
            else
            {
                _shouldRunBgThread = false;
                _bgwFifoWorker.DoWork -= BgwFifoWorker;
                _bgwFifoWorker.Dispose();
            }

        }

        private void FIFOView_Resize(object sender, EventArgs e)
        {
            // Any resize snaps the window back to 1110 x 612, keeping its size fixed.
            Size = new System.Drawing.Size(1110, 612);
        }
        /// <summary>
        /// Accel Enable flag valdiation Check on CheckStatus Change.
        /// </summary>
        private void chkFIFOAccelEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Refuses a tick while the parent reports the accelerometer in its disable mode: it
            // warns and unticks. The untick raises CheckedChanged again with Checked false, which
            // passes through this check.
            if (chkFIFOAccelEnable.Checked && _bmi3XY.Bmi3AccelConfig.AccMode == _bmi3XY.DisableMode)
            {                       
                DisplayMessageBox("accelerometer");
                chkFIFOAccelEnable.Checked = false;
            }
        }

        /// <summary>
        /// Gyro Enable flag valdiation Check on CheckStatus Change.
        /// </summary>
        private void chkFIFOGyroEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard for the gyroscope, using the parent's gyro mode.
            if (chkFIFOGyroEnable.Checked && _bmi3XY.Bmi3GyroConfig.GyrMode == _bmi3XY.DisableMode)
            {
                DisplayMessageBox("gyroscope");
                chkFIFOGyroEnable.Checked = false;
            }
        }

        /// <summary>
        /// MessageBox based on sensor mode.
        /// </summary>
        private static void DisplayMessageBox(string name)
        {
            MessageBox.Show("Enable " + name + " mode in General Settings and then enable it in FIFO View",
            "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);          
        }

        /// <summary>
        ///  Used to change the button color to indicate the Enable/disable state.
        /// </summary>
        private static void EnableFIFORelatedButtons(Button Control, bool enable)
        {
            // Gives the same colours and enabled state as ButtonColor; here Enabled is set after
            // the colours.
            if (enable)
            {
                Control.BackColor = Color.FromArgb(0, 59, 106);
                Control.ForeColor = Color.FromArgb(255, 255, 255);
            }
            else
            {
                Control.BackColor = SystemColors.ControlDark;
                Control.ForeColor = Color.FromArgb(255, 255, 255);
            }
            Control.Enabled = enable;
        }

        private void CloseDatalogFile()
        {
            // Does nothing when no file is open. Nulling the field makes later ?. writes skip, and
            // lets FileCreate start from no file.
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
        }
        #endregion

        #region FIFO Read/Write

        /// <summary>
        /// Each flag helper makes its own GetFifoConfig read and tests one bit: 0x01 stop on full,
        /// 0x100 time, 0x200 accel, 0x400 gyro, 0x800 temp. This is the layout BtnWrite_Click
        /// builds.
        /// </summary>
        private bool GetFifoStopOnFull()
        {
            return ((GetFifoConfig() & 0x01) == 0x01);
        }

        private bool GetFifoTimeEnable()
        {
            return ((GetFifoConfig() & 0x100) == 0x100);
        }

        private bool GetFifoAccelEnable()
        {
            return ((GetFifoConfig() & 0x200) == 0x200);
        }

        private bool GetFifoGyroEnable()
        {
            return ((GetFifoConfig() & 0x400) == 0x400);
        }

        private bool GetFifoTempEnable()
        {
            return ((GetFifoConfig() & 0x800) == 0x800);
        }

        /// <summary>
        /// Passes a fixed number (25) with the value, as every handler wrapper in this form passes
        /// its own distinct number.
        /// </summary>
        private void SetFifoWm(uint wmValue)
        {
            uint setFifoWmFailed = 25;
            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3SetFifoWm(wmValue, setFifoWmFailed);
        }
        
        /// <summary>
        /// Refreshes the panel. Watermark, config bits and fill level are read from the sensor, but
        /// the interrupt combos are set from the stored mapping, not from the device. Setting the
        /// accel and gyro boxes runs their CheckedChanged guards, which may warn and untick.
        /// </summary>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            uint wm = GetFifoWaterMark();

            numFIFOWatermark.Value = wm;

            int fifoFullInt = (int)Bmi3Utility.Bmi3InterruptMapping.FifoFullInt;
            int fifoWatermarkInt = (int)Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt;

            // Mapping values 1 and 2 select combo index 1 and 2; any other value shows "Disable".
            if (fifoFullInt == 1)
            {
                cmbFIFOFullInt12.SelectedIndex = 1;
            }
            else if (fifoFullInt == 2)
            {
                cmbFIFOFullInt12.SelectedIndex = 2;
            }
            else
            {
                cmbFIFOFullInt12.SelectedIndex = 0;
            }

            if (fifoWatermarkInt == 1)
            {
                cmbFIFOWatermarkInt12.SelectedIndex = 1;
            }
            else if (fifoWatermarkInt == 2)
            {
                cmbFIFOWatermarkInt12.SelectedIndex = 2;
            }
            else
            {
                cmbFIFOWatermarkInt12.SelectedIndex = 0;
            }

            chkFIFOTimeEnable.Checked = GetFifoTimeEnable();
            chkFIFOAccelEnable.Checked = GetFifoAccelEnable();
            chkFIFOGyroEnable.Checked = GetFifoGyroEnable();
            chkFIFOTempEnable.Checked = GetFifoTempEnable();
            chkFIFOStopFull.Checked = GetFifoStopOnFull();
            // The frame counter box shows the current fill level from GetFifoLength.
            txtFIFOFrameCounter.Text = GetFifoLength().ToString();
        }

        /// <summary>
        /// Builds the config word from the boxes: time, accel, gyro and temp become bits 0–3,
        /// shifted up 8, with stop on full in bit 0. Example: accel and gyro ticked plus stop on
        /// full gives 2|4 = 6, then 6 &lt;&lt; 8 = 0x600, then + 1 = 0x601, sent with flag 1.
        /// </summary>
        private void BtnWrite_Click(object sender, EventArgs e)
        {

            bool tempEnFlag = chkFIFOTempEnable.Checked;
            bool accelEnFlag = chkFIFOAccelEnable.Checked;
            bool gyroEnFlag = chkFIFOGyroEnable.Checked;
            bool timeEnFlag = chkFIFOTimeEnable.Checked;
            bool stopOnFullEn = chkFIFOStopFull.Checked;

            int configData = (timeEnFlag ? 1 : 0) | (accelEnFlag ? 2 : 0) | (gyroEnFlag ? 4 : 0) | (tempEnFlag ? 8 : 0);
            UInt16 optFIFOConfig = (UInt16)(configData & 0xFFFF);
            int optFIFOData = optFIFOConfig << 8;
            optFIFOData += stopOnFullEn ? 1 : 0;
            SetFifoConfig((UInt32)optFIFOData, 1);

            // The second pass builds the same word from the unticked boxes and sends it with flag
            // 0. Continuing the example, time and temp unticked give 1|8 = 9, or 0x900; stop on
            // full is ticked, so nothing is added and 0x900 goes with flag 0.
            tempEnFlag = !chkFIFOTempEnable.Checked;
            accelEnFlag = !chkFIFOAccelEnable.Checked;
            gyroEnFlag = !chkFIFOGyroEnable.Checked;
            timeEnFlag = !chkFIFOTimeEnable.Checked;
            stopOnFullEn = !chkFIFOStopFull.Checked;
            configData = (timeEnFlag ? 1 : 0) | (accelEnFlag ? 2 : 0) | (gyroEnFlag ? 4 : 0) | (tempEnFlag ? 8 : 0);
            optFIFOConfig = (UInt16)(configData & 0xFFFF);
            optFIFOData = optFIFOConfig << 8;
            optFIFOData += stopOnFullEn ? 1 : 0;
            SetFifoConfig((UInt32)optFIFOData, 0);

            // Then it flushes, sends the interrupt mapping and the watermark, and reads everything
            // back so the controls show what the sensor holds. The read-back calls the click
            // handler directly; the handler uses neither sender nor args, so the null arguments
            // from other callers pass through.
            FlushFifo();
            MapFifoInterrupt();
            SetFifoWm((uint)numFIFOWatermark.Value);
            BtnRead_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the mapping from the combos. Both sources are reset to 0, then index 1 maps to
        /// pin 1 and index 2 to pin 2. Creating the object when it is null keeps the assignments
        /// from throwing. The whole object is sent, and the read and streaming checks consult this
        /// same object afterwards.
        /// </summary>
        private void MapFifoInterrupt()
        {
            if (Bmi3Utility.Bmi3InterruptMapping == null)
            {
                Bmi3Utility.Bmi3InterruptMapping = new Bmi3MapIntPB();
            }

            Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt = 0;
            Bmi3Utility.Bmi3InterruptMapping.FifoFullInt = 0;

            if (cmbFIFOWatermarkInt12.SelectedIndex != 0)
            {
                Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt = (uint)(cmbFIFOWatermarkInt12.SelectedIndex == 1 ? 1 : 2);
            }

            if (cmbFIFOFullInt12.SelectedIndex != 0)
            {
                Bmi3Utility.Bmi3InterruptMapping.FifoFullInt = (uint)(cmbFIFOFullInt12.SelectedIndex == 1 ? 1 : 2);
            }
            uint unableToMapInt = 18;
            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3MapInterrupt(Bmi3Utility.Bmi3InterruptMapping, unableToMapInt);
        }

        private void BtnFIFOFlush_Click(object sender, EventArgs e)
        {
            // Greys the button and shows the wait cursor for the second or more that FlushFifo
            // blocks.
            Cursor = Cursors.WaitCursor;
            ButtonColor(btnFIFOFlush, false);
            FlushFifo();
            Cursor = Cursors.Default;
            ButtonColor(btnFIFOFlush, true);
        }

        /// <summary>
        /// Writes the two bytes 0x01, 0x00 to register 55, blocking 500 ms before and after, so
        /// each flush holds the calling thread for at least one second. It is called by Flush,
        /// Write, FIFO Read, the end of each batch, and streaming start and stop.
        /// </summary>
        private void FlushFifo()
        {
            uint unableToSetFlush = 3;
            byte[] data = new byte[] { 0x01, 0x00 };
            Thread.CurrentThread.Join(500);
            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.SensorWriteRegister(55, 2, data, unableToSetFlush);
            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// One-shot read. It flushes and greys the buttons, then checks in order: some box is
        /// ticked; the sensor's config has accel or gyro if it has temp, time or stop on full; some
        /// interrupt is mapped; a mapped watermark has a box value above 200. The first failed
        /// check re-enables the buttons, warns and ends. The first check reads the boxes, while the
        /// second reads the sensor's stored config.
        /// </summary>
        private void BtnFIFORead_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;


            FlushFifo();
            SetFIFOReadButtonStatus(false);
            _fifoReadButton = false;

            // Example: temp alone, ticked and written, passes this check but fails the next.
            if (!chkFIFOAccelEnable.Checked && !chkFIFOGyroEnable.Checked && !chkFIFOTempEnable.Checked && !chkFIFOTimeEnable.Checked)
            {
                IsFIFOReadEnable = true;
                _fifoReadButton = true;
                SetFIFOReadButtonStatus(true);
                MessageBox.Show("Please enable sensor for FIFO Data.", "Development Desktop", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Cursor = Cursors.Default;
            }
            else if (((GetFifoTempEnable() || GetFifoTimeEnable() || GetFifoStopOnFull())) &&
                     (!GetFifoAccelEnable() && !GetFifoGyroEnable()))
            {
                IsFIFOReadEnable = true;
                _fifoReadButton = true;
                SetFIFOReadButtonStatus(true);
                MessageBox.Show("Please enable any of accel or gyro.", "Development Desktop", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Cursor = Cursors.Default;
            }
            else if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 0 &&
                     Bmi3Utility.Bmi3InterruptMapping.FifoFullInt == 0)
            {
                IsFIFOReadEnable = true;
                _fifoReadButton = true;
                SetFIFOReadButtonStatus(true);
                MessageBox.Show("Please map FIFO interrupts.", "Development Desktop", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Cursor = Cursors.Default;
            }
            else if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt != 0 && numFIFOWatermark.Value <= 200)
            {
                IsFIFOReadEnable = true;
                _fifoReadButton = true;
                SetFIFOReadButtonStatus(true);
                MessageBox.Show("Please set Watermark value greater than 200.", "Development Desktop", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Cursor = Cursors.Default;
            }
            else
            {
                // With only the full interrupt mapped, the watermark box is set to 1000 and Write
                // runs, sending the box settings, the mapping and that watermark before polling
                // starts.
                if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 0 &&
                    Bmi3Utility.Bmi3InterruptMapping.FifoFullInt != 0)
                {
                    numFIFOWatermark.Value = 1000;
                    BtnWrite_Click(null, null);
                }

                // Polls the interrupt pins on the UI thread until a mapped interrupt fires, then
                // does exactly one read. Once the FIFO's fill level has stood still for 30 polls
                // 100 ms apart (longer than a frame at the slowest rate, 0.78 Hz), the interrupt
                // can no longer come: the read ends and says so.
                bool start = false;
                int fifoLength = -1, unchangedPolls = 0;
                while (!start && unchangedPolls < 30)
                {
                    start = IsFifoInterruptOccured();

                    // A hit rebuilds the empty grid, and ReadAndPlotFifoData fills it because
                    // _fifoReadButton is false at this point.
                    if (start)
                    {
                        FIFODataGrid.Rows.Clear();
                        FIFODataGrid.ClearSelection();
                        InitialiseAccelDataGrid();
                        ReadAndPlotFifoData();
                    }
                    else
                    {
                        int length = GetFifoLength();
                        // The counter restarts whenever the level moves; the first poll always
                        // differs from the -1 seed.
                        unchangedPolls = length == fifoLength ? unchangedPolls + 1 : 0;
                        fifoLength = length;
                        Thread.CurrentThread.Join(100);
                    }
                }
                if (!start)
                {
                    MessageBox.Show("The FIFO interrupt did not occur: the FIFO stopped filling before it.", "Development Desktop", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }

                // Reached with or without a hit, so the buttons are always re-enabled.
                IsFIFOReadEnable = true;
                _fifoReadButton = true;
                SetFIFOReadButtonStatus(true);
                Cursor = Cursors.Default;
            }
        }

        private int GetFifoLength()
        {
            uint fifoLengthFailed = 29;
            int fifoLength = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetFifoLength(fifoLengthFailed);
            return fifoLength;
        }

        /// <summary>
        /// Reads one FIFO batch, splits it into accel, gyro and temperature lists, and walks them
        /// in step up to the longest; a list that runs out gives null for the rest. Example: 10
        /// accel, 10 gyro and 3 temperature entries give 10 passes, with temperature null from
        /// index 3. While streaming, each triple goes to the parent's plotter and the log; during a
        /// one-shot read it becomes a grid row and is logged. The FIFO is flushed after the batch,
        /// and any exception ends the pass silently before that flush.
        /// </summary>
        private void ReadAndPlotFifoData()
        {
            try
            {
                _bmi3FifoFrame = ReadFifoData();

                Bmi3FifoSensDataCollectionPB bmi3AccelData = ExtractAccel(_bmi3FifoFrame);
                Bmi3FifoSensDataCollectionPB bmi3GyroData = ExtractGyro(_bmi3FifoFrame);
                Bmi3FifoSensDataCollectionPB bmi3TemperatureData = ExtractTemperature(_bmi3FifoFrame);

                var accelDataCount = bmi3AccelData.Bmi3FifoAxesData.Count;
                var temperatureDataCount = bmi3TemperatureData.Bmi3FifoTempData.Count;
                var gyroDataCount = bmi3GyroData.Bmi3FifoAxesData.Count;
                var totalDataCount = Math.Max(Math.Max(temperatureDataCount, accelDataCount), gyroDataCount);
                // Each batch overwrites the grid from row 2.
                _rowCounter = 2;

                for (int i = 0; i < totalDataCount; i++)
                {
                    Bmi3FifoSensAxesDataPB bmi3AccelDataElement = null;
                    if (i < accelDataCount)
                    {
                        bmi3AccelDataElement = bmi3AccelData.Bmi3FifoAxesData[i];
                    }

                    Bmi3FifoSensAxesDataPB bmi3GyroDataElement = null;
                    if (i < gyroDataCount)
                    {
                        bmi3GyroDataElement = bmi3GyroData.Bmi3FifoAxesData[i];
                    }

                    Bmi3FifoTemperatureDataPB bmi3TemperatureDataElement = null;
                    if (i < temperatureDataCount)
                    {
                        bmi3TemperatureDataElement = bmi3TemperatureData.Bmi3FifoTempData[i];
                    }

                    if (_startFifoStreaming)
                    {
                        _bmi3XY.PlotFifoData(bmi3AccelDataElement, bmi3GyroDataElement, bmi3TemperatureDataElement);
                        FIFODataLog(bmi3AccelDataElement, bmi3GyroDataElement, bmi3TemperatureDataElement);
                    }

                    if (_fifoReadButton.Equals(false))
                    {
                        // Frame numbers start at 1, in row 2.
                        FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.Frame].Value = _rowCounter - 1;

                        // Each 16-bit value is split into two hex cells: X = 0x1234 shows 34 under
                        // LSB and 12 under MSB. The config bit is read from the sensor again for
                        // each row and each sensor.
                        if (GetFifoAccelEnable())
                        {
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXLsb].Value =
                                $"{(byte)(bmi3AccelDataElement.X & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelXMsb].Value =
                                $"{(byte)(bmi3AccelDataElement.X >> 8 & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelYLsb].Value =
                                $"{(byte)(bmi3AccelDataElement.Y & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelYMsb].Value =
                                $"{(byte)(bmi3AccelDataElement.Y >> 8 & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZLsb].Value =
                                $"{(byte)(bmi3AccelDataElement.Z & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.AccelZMsb].Value =
                                $"{(byte)(bmi3AccelDataElement.Z >> 8 & 0xFF):X2}";
                        }

                        if (GetFifoGyroEnable())
                        {
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroXLsb].Value =
                                $"{(byte)(bmi3GyroDataElement.X & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroXMsb].Value =
                                $"{(byte)(bmi3GyroDataElement.X >> 8 & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroYLsb].Value =
                                $"{(byte)(bmi3GyroDataElement.Y & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroYMsb].Value =
                                $"{(byte)(bmi3GyroDataElement.Y >> 8 & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroZLsb].Value =
                                $"{(byte)(bmi3GyroDataElement.Z & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.GyroZMsb].Value =
                                $"{(byte)(bmi3GyroDataElement.Z >> 8 & 0xFF):X2}";
                        }

                        if (GetFifoTempEnable())
                        {
                            // A missing temperature element shows as 00 00.
                            var temperatureData = bmi3TemperatureDataElement?.TempData ?? 0;

                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.SensorTemperatureLsb].Value =
                                $"{(byte)(temperatureData & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.SensorTemperatureMsb].Value =
                                $"{(byte)(temperatureData >> 8 & 0xFF):X2}";
                        }

                        if (GetFifoTimeEnable())
                        {
                            // Combines the time field of whichever elements exist. A missing
                            // element counts as 0.
                            var sensorTime = (bmi3TemperatureDataElement?.SensorTime ?? 0) | (bmi3AccelDataElement?.SensorTime ?? 0) |
                                             (bmi3GyroDataElement?.SensorTime ?? 0);
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.SensorTimeLsb].Value =
                                $"{(byte)(sensorTime & 0xFF):X2}";
                            FIFODataGrid.Rows[_rowCounter].Cells[(int)DataGridRow.SensorTimeMsb].Value =
                                $"{(byte)(sensorTime >> 8 & 0xFF):X2}";
                        }

                        _rowCounter++;
                        // Logged after the row is drawn; FIFODataLog picks the format from
                        // _startFifoStreaming.
                        FIFODataLog(bmi3AccelDataElement, bmi3GyroDataElement, bmi3TemperatureDataElement);
                    }
                }

                FlushFifo();
            }
            catch (Exception)
            {
                // ignored;
            }
        }

        /// <summary>
        /// BtnWrite_Click calls this twice: flag 1 with the ticked selection, flag 0 with the
        /// unticked one.
        /// </summary>
        private void SetFifoConfig(uint config, uint enableFlag)
        {
            uint enableFifoConfigFailed = 27;
            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3SetFifoConfig(config, enableFlag, enableFifoConfigFailed);
        }

        /// <summary>
        /// Returns the config word that the flag helpers each mask with one bit.
        /// </summary>
        private int GetFifoConfig()
        {
            uint retrieveFifoConfigFailed = 28;
            int fifoConfig = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetFifoConfig(retrieveFifoConfigFailed);
            return fifoConfig;
        }

        private uint GetFifoWaterMark()
        {
            uint getFifoWmFailed = 26;
            int watermark = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetFifoWm(getFifoWmFailed);
            return (uint)watermark;
        }
        /// <summary>
        /// Status word whose 0x4000 and 0x8000 bits IsFifoInterruptOccured tests; GetInt2PinStatus
        /// returns the same for pin 2.
        /// </summary>
        private int GetInt1PinStatus()
        {
            uint getInt1StatusFailed = 9;
            int int1Status = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetInt1Status(getInt1StatusFailed);
            return int1Status;
        }
        private int GetInt2PinStatus()
        {
            uint getInt2StatusFailed = 10;
            int int2Status = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetInt2Status(getInt2StatusFailed);
            return int2Status;
        }
        /// <summary>
        /// Builds the request from the watermark box and the current fill level, and asks for twice
        /// that level: a level of 300 requests 600. The level is read here, after the interrupt
        /// check, so it includes frames that arrived in between.
        /// </summary>
        private Bmi3FifoFramePB ReadFifoData()
        {
            uint unableToReadFifoData = 21;
            Bmi3FifoFramePB bmi3FifoFrame = new Bmi3FifoFramePB
            {
                WmLvl = (uint)numFIFOWatermark.Value,
                AvailableFifoLen = (uint)GetFifoLength()
            };
            Bmi3FifoFramePB fifoData = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3ReadFifoData(bmi3FifoFrame, (int)bmi3FifoFrame.AvailableFifoLen * 2, unableToReadFifoData);
            return fifoData;
        }
        /// <summary>
        /// Each Extract call parses the same frame with the box's watermark value and returns its
        /// own collection, so one batch yields three lists.
        /// </summary>
        private Bmi3FifoSensDataCollectionPB ExtractAccel(Bmi3FifoFramePB fifoFrame)
        {
            uint extractedDataFailed = 22;
            Bmi3FifoSensDataCollectionPB fifoAccelData = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3ExtractAccel(fifoFrame, (int)numFIFOWatermark.Value, extractedDataFailed);
            return fifoAccelData;
        }
        private Bmi3FifoSensDataCollectionPB ExtractGyro(Bmi3FifoFramePB fifoFrame)
        {
            uint extractedDataFailed = 23;
            Bmi3FifoSensDataCollectionPB fifoGyroData = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3ExtractGyro(fifoFrame, (int)numFIFOWatermark.Value, extractedDataFailed);
            return fifoGyroData;
        }
        private Bmi3FifoSensDataCollectionPB ExtractTemperature(Bmi3FifoFramePB fifoFrame)
        {
            uint extractedDataFailed = 24;
            Bmi3FifoSensDataCollectionPB temperatureData = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3ExtractTemperature(fifoFrame, (int)numFIFOWatermark.Value, extractedDataFailed);
            return temperatureData;
        }
        #endregion


        #region FIFO Streaming
        /// <summary>
        /// Toggles streaming. On start it flushes and runs the same four checks as FIFO Read, but
        /// reads the sensor's config for the first two and the sensor's watermark for the last; the
        /// first failure warns and stays stopped. On success it locks the other controls, switches
        /// the worker on, waits 200 ms and resets the parent's plotter. On stop it switches the
        /// worker off first, then waits 200 ms, flushes and waits again before unlocking.
        /// </summary>
        private void BtnFifoStreaming_Click(object sender, EventArgs e)
        {
            if (_start)
            {
                Cursor = Cursors.WaitCursor;
                FlushFifo();

                if (!GetFifoAccelEnable() && !GetFifoGyroEnable() && !GetFifoTempEnable() && !GetFifoTimeEnable())
                {
                    IsFIFOReadEnable = true;
                    _fifoReadButton = true;
                    SetFIFOReadButtonStatus(true);
                    MessageBox.Show("Please enable sensor for FIFO Data.", "Development Desktop", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Default;
                }
                else if (((GetFifoTempEnable() || GetFifoTimeEnable() || GetFifoStopOnFull())) &&
                         (!GetFifoAccelEnable() && !GetFifoGyroEnable()))
                {
                    IsFIFOReadEnable = true;
                    _fifoReadButton = true;
                    SetFIFOReadButtonStatus(true);
                    MessageBox.Show("Please enable any of accel or gyro.", "Development Desktop", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Default;
                }
                else if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 0 &&
                         Bmi3Utility.Bmi3InterruptMapping.FifoFullInt == 0)
                {
                    IsFIFOReadEnable = true;
                    _fifoReadButton = true;
                    SetFIFOReadButtonStatus(true);
                    MessageBox.Show("Please map FIFO interrupts.", "Development Desktop", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Default;
                }
                else if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt != 0 && (GetFifoWaterMark() <= 200))
                {
                    IsFIFOReadEnable = true;
                    _fifoReadButton = true;
                    SetFIFOReadButtonStatus(true);
                    MessageBox.Show("Please set Watermark value greater than 200.", "Development Desktop",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Default;
                }
                else
                {
                    // As in FIFO Read, a full-only mapping gets watermark 1000 and a full Write.
                    if (Bmi3Utility.Bmi3InterruptMapping.FifoWatermarkInt == 0 &&
                        Bmi3Utility.Bmi3InterruptMapping.FifoFullInt != 0)
                    {
                        numFIFOWatermark.Value = 1000;
                        BtnWrite_Click(null, null);
                    }
                    EnableControlsForFifoStreaming(false);
                    _start = false;
                    // From here the background loop starts polling the pins.
                    _startFifoStreaming = true;
                    btnFifoStreaming.Text = "Stop FIFO Streaming";
                    Cursor = Cursors.Default;
                    Thread.CurrentThread.Join(200);
                    _bmi3XY.PlotterReset();
                    _bmi3XY.EnableContextSelector(false);
                }
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                // Cleared first so the worker loop stops fetching before the FIFO is flushed.
                _startFifoStreaming = false;
                Thread.CurrentThread.Join(200);
                FlushFifo();
                Thread.CurrentThread.Join(200);
                _start = true;
                btnFifoStreaming.Text = "Start FIFO Streaming";
                EnableControlsForFifoStreaming(true);
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Wrapper for MVDLL api 

        private void PerformBmi3WriteData(ushort address, ushort value)
        {
            // Writes one 16-bit word, converted to bytes by Utility, with the converted array's
            // length as the count.
            var data = Utility.ConvertWordArrayToByteArray(new ushort[] { value });
            uint unableToWriteRegister = 3;
            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.SensorWriteRegister(address, data.Length, data, unableToWriteRegister);
        }

        /// <summary>
        /// Reads one register entry and returns its first value; a null response or empty data
        /// gives 0.
        /// </summary>
        private ushort PerformBmi3ReadData(ushort address)
        {
            uint unableToReadRegister = 4;
            CoinesRegisterData data = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.SensorReadRegister(address, 1, unableToReadRegister);
            return data != null ? (ushort)data.RegisterData.FirstOrDefault() : (ushort)0;
        }
        #endregion

        #region Data Log
        /// <summary>
        /// Chooses the log format by mode: scaled decimal values while streaming, hex bytes for a
        /// one-shot read. Both write nothing unless logging is enabled.
        /// </summary>
        private void FIFODataLog(Bmi3FifoSensAxesDataPB accelData, Bmi3FifoSensAxesDataPB gyroData, Bmi3FifoTemperatureDataPB tempData)
        {
            if (_startFifoStreaming)
            {
                LogFIFODataDuringStreaming(accelData, gyroData, tempData);
            }
            else
            {
                LogSingleReadFIFOData(accelData, gyroData, tempData);
            }
        }

        /// <summary>
        /// Writes one row of hex byte pairs; for example, accel X = 0x1234 logs "34, 12, ". Fields
        /// follow the sensor's config bits in the header's order: accel, gyro, temp, time. A
        /// missing temperature element logs 00 pairs, and a missing time source counts as 0.
        /// </summary>
        private void LogSingleReadFIFOData(Bmi3FifoSensAxesDataPB accelData, Bmi3FifoSensAxesDataPB gyroData, Bmi3FifoTemperatureDataPB tempData)
        {
            _dataToBeLogged.Clear();
            string format = "{0:X2}, ";

            if (FIFODataExportNeeded)
            {
                LogFIFOSingleReadHeaderData();
                if (GetFifoAccelEnable())
                {
                    _dataToBeLogged.Append(string.Format(format, (accelData.X & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((accelData.X >> 8) & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (accelData.Y & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((accelData.Y >> 8) & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (accelData.Z & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((accelData.Z >> 8) & 0x00FF)));
                }

                if (GetFifoGyroEnable())
                {
                    _dataToBeLogged.Append(string.Format(format, (gyroData.X & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((gyroData.X >> 8) & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (gyroData.Y & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((gyroData.Y >> 8) & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (gyroData.Z & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, ((gyroData.Z >> 8) & 0x00FF)));
                }

                if (GetFifoTempEnable())
                {
                    _dataToBeLogged.Append(string.Format(format, ((tempData?.TempData ?? 0) & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (((tempData?.TempData ?? 0) >> 8) & 0x00FF)));
                }

                if (GetFifoTimeEnable())
                {
                    var time = (tempData?.SensorTime ?? 0) | (accelData?.SensorTime ?? 0) | (gyroData?.SensorTime ?? 0);
                    _dataToBeLogged.Append(string.Format(format, (byte)(time & 0x00FF)));
                    _dataToBeLogged.Append(string.Format(format, (byte)((time >> 8) & 0x00FF)));
                }

                // Each row starts with DateTime.Now.Ticks × 100, the time in nanoseconds, since
                // one tick is 100 ns. It is cast to decimal first, because about 6.4e17 ticks ×
                // 100 is far past long's 9.2e18 maximum.
                _filehandler.WriteLine(((decimal)DateTime.Now.Ticks * 100) + _delimiter + " " + _dataToBeLogged);
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// Writes an empty line on each call, so one precedes every logged row. The title lines and
        /// column names are written only once per logging session, the first time. The column names
        /// follow the same config bits that choose the value fields.
        /// </summary>
        private void LogFIFOSingleReadHeaderData()
        {
            _filehandler.WriteLine(string.Empty);

            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + _bmi3XY.SensorName);
                _filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
                _dataToBeLogged.Append("system_time_ns" + _delimiter);

                if (GetFifoAccelEnable())
                {
                    _dataToBeLogged.Append("accelerometer_lsb_x" + _delimiter + " accelerometer_msb_x" + _delimiter +
                                           " accelerometer_lsb_y" + _delimiter + " accelerometer_msb_y" + _delimiter + " accelerometer_lsb_z" +
                                           _delimiter + " accelerometer_msb_z" + _delimiter);
                }

                if (GetFifoGyroEnable())
                {
                    _dataToBeLogged.Append(" gyroscope_lsb_x" + _delimiter + " gyroscope_msb_x" + _delimiter + " gyroscope_lsb_y" + _delimiter + " gyroscope_msb_y" +
                                    _delimiter + " gyroscope_lsb_z" + _delimiter  + " gyroscope_msb_z" + _delimiter );
                }

                if (GetFifoTempEnable())
                {
                    _dataToBeLogged.Append("temperature_lsb" + _delimiter);
                    _dataToBeLogged.Append("temperature_msb" + _delimiter);
                }
               
                if (GetFifoTimeEnable())
                {
                    _dataToBeLogged.Append("timestamp_lsb" + _delimiter);
                    _dataToBeLogged.Append("timestamp_msb");
                }
                _filehandler.WriteLine("" + _dataToBeLogged);
                _headerexportneeded = false;
                _dataToBeLogged.Clear();
            }
        }

        /// <summary>
        /// Streaming row: the header once, then scaled accel and gyro values, then temperature and
        /// time bytes formatted with _format, so raw byte 0x34 prints as "52.0000, ". Temperature
        /// falls back to the last element seen when the frame carries none.
        /// </summary>
        private void LogFIFODataDuringStreaming(Bmi3FifoSensAxesDataPB accelData, Bmi3FifoSensAxesDataPB gyroData, Bmi3FifoTemperatureDataPB tempData)
        {
            _dataToBeLogged.Clear();
            if (FIFODataExportNeeded)
            {
                LogFIFOHeaderData();
                LogHeaderLessModeData(accelData, gyroData);

                if (tempData != null)
                {
                    tempDataOld = tempData;
                }

                if (GetFifoTempEnable() && (tempDataOld != null))
                {
                    // The casts keep the low byte of the value and of the value shifted right 8:
                    // TempData 0x1234 gives 52 and 18.
                    _dataToBeLogged.Append(String.Format(_format, (byte)(tempDataOld?.TempData)));
                    _dataToBeLogged.Append(String.Format(_format, (byte)(tempDataOld?.TempData >> 8)));
                }

                if (GetFifoTimeEnable())
                {
                    var time = tempDataOld?.SensorTime | accelData?.SensorTime | gyroData?.SensorTime;
                    _dataToBeLogged.Append(String.Format(_format, (byte)((time) & 0x00ff)));
                    _dataToBeLogged.Append(String.Format(_format, (byte)((time) >> 8)));
                }

                // ?. skips the write when no file is open.
                _filehandler?.WriteLine(((decimal)DateTime.Now.Ticks * 100) + _delimiter + " " + _dataToBeLogged);
                _dataToBeLogged.Clear();
            }
        }
        /// <summary>
        /// Streaming version of the header, without the product title line. Its names follow the
        /// order LogHeaderLessModeData appends: m/s², then g, then raw for accel, and dps then raw
        /// for gyro.
        /// </summary>
        private void LogFIFOHeaderData()
        {
            _filehandler.WriteLine(string.Empty);

            if (_headerexportneeded)
            {
                _filehandler.WriteLine("# FIFO Data Export for Sensor : " + _bmi3XY.SensorName);
                _filehandler.WriteLine("# Start: " + DateTime.Now);
                _dataToBeLogged.Append("system_time_ns" + _delimiter);

                if (GetFifoAccelEnable())
                {
                    _dataToBeLogged.Append("accelerometer_ms2_x" + _delimiter + "accelerometer_ms2_y" + _delimiter +
                                           "accelerometer_ms2_z" + _delimiter + "accelerometer_g_x" + _delimiter + "accelerometer_g_y" + _delimiter +
                                           "accelerometer_g_z" + _delimiter + "accelerometer_raw_x" + _delimiter + "accelerometer_raw_y" + _delimiter +
                                           "accelerometer_raw_z" + _delimiter);
                }

                if (GetFifoGyroEnable())
                {
                    _dataToBeLogged.Append("gyroscope_dps_x" + _delimiter + "gyroscope_dps_y" +
                                           _delimiter + "gyroscope_dps_z" + _delimiter + "gyroscope_raw_x" + _delimiter + 
                                           "gyroscope_raw_y" + _delimiter + "gyroscope_raw_z" + _delimiter);
                }

                if (GetFifoTempEnable())
                {
                    _dataToBeLogged.Append("temperature_raw_lsb" + _delimiter);
                    _dataToBeLogged.Append("temperature_raw_msb" + _delimiter);
                }
               
                if (GetFifoTimeEnable())
                {
                    _dataToBeLogged.Append("timestamp_raw_lsb" + _delimiter);
                    _dataToBeLogged.Append("timestamp_raw_msb");
                }
                _filehandler?.WriteLine("" + _dataToBeLogged);
                _headerexportneeded = false;
                _dataToBeLogged.Clear();
            }
        }
        /// <summary>
        /// Appends accel and then gyro columns, each only when its config bit is set and its
        /// element exists; a null element leaves its columns out rather than padding them. Accel
        /// writes three m/s² values, three g values at eight decimals and three raw values. Gyro
        /// writes three dps values and three raw values.
        /// </summary>
        private void LogHeaderLessModeData(Bmi3FifoSensAxesDataPB accelData,Bmi3FifoSensAxesDataPB gyroData)
        {
            if (GetFifoAccelEnable() && accelData != null)
            {
                // The accel range is read from General Settings on every call, as the gyro range below.
                _gRange = (byte)Bmi3Utility.ConvertInputStringtoInt(_bmi3XY.AccelRange);
                double xG = Bmi3Utility.ConvertRawAccelToGForce(accelData.X, _gRange);
                double xMps = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.X, _gRange);
                double yG = Bmi3Utility.ConvertRawAccelToGForce(accelData.Y, _gRange);
                double yMps = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.Y, _gRange);
                double zG = Bmi3Utility.ConvertRawAccelToGForce(accelData.Z, _gRange);
                double zMps = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.Z, _gRange);

                _dataToBeLogged.Append(string.Format(_format, xMps) + string.Format(_format, yMps) + string.Format(_format, zMps) +
                                       string.Format(_format1, xG) + string.Format(_format1, yG) + string.Format(_format1, zG) +
                                       string.Format(_format, accelData.X) + string.Format(_format, accelData.Y) + string.Format(_format, accelData.Z));
            }

            if (GetFifoGyroEnable() && gyroData != null)
            {
                // The gyro range is converted with the same string-to-int helper but kept in a
                // local.
                int gRange = Bmi3Utility.ConvertInputStringtoInt(_bmi3XY.GyroRange);
                double xDps = Bmi3Utility.ConvertRawGyroToDps(gyroData.X,gRange);
                double yDps = Bmi3Utility.ConvertRawGyroToDps(gyroData.Y, gRange);
                double zDps = Bmi3Utility.ConvertRawGyroToDps(gyroData.Z, gRange);
                _dataToBeLogged.Append(string.Format(_format, xDps) + string.Format(_format, yDps) + string.Format(_format, zDps) + String.Format(_format, gyroData.X) + String.Format(_format, gyroData.Y) + String.Format(_format, gyroData.Z));
            }
        }

       
        /// <summary>
        /// The button's text doubles as its state. Enabling needs a chosen path: it takes the write
        /// mode from the radios and opens the file, and only on success sets the export and header
        /// flags and locks the destination and mode controls. With no path it warns and opens the
        /// file dialog. Disabling clears both flags, closes the file and unlocks the controls.
        /// </summary>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (btnLogging.Text == "Enable Logging")
            {

                if (txtFilePath.Text.Length != 0)
                {
                    if (rdbtnAppend.Checked)
                    {
                        _filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        _filewritemode = (byte)WriteMode.OverWrite;
                    }
                    // A failed open leaves logging off and the button text unchanged.
                    if (!FileCreate())
                    {
                        return;
                    }
                    FIFODataExportNeeded = true;
                    _headerexportneeded = true;
                    EnableFIFORelatedButtons(btnFileSaveDialog, false);
                    rdbtnAppend.Enabled = false;
                    rdbtnOverWrite.Enabled = false;
                    btnLogging.Text = @"Disable Logging";
                }
                else
                {
                    MessageBox.Show("Please select a valid file for logging FIFO data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // PerformClick opens the file dialog as if Select Destination had been
                    // pressed.
                    btnFileSaveDialog.PerformClick();
                }
            }
            else
            {
                FIFODataExportNeeded = false;
                _headerexportneeded = false;
                CloseDatalogFile();
                EnableFIFORelatedButtons(btnFileSaveDialog, true);
                rdbtnAppend.Enabled = true;
                rdbtnOverWrite.Enabled = true;
                btnLogging.Text = @"Enable Logging";
            }
        }

        /// <summary>
        /// Closes any open file first, then opens the path. Append keeps existing content and
        /// creates the file if it is absent; OverWrite truncates it or creates it. FileShare.Read
        /// lets other programs read the log while it is open, and AutoFlush pushes each line out at
        /// once. On failure it traces the exception, warns, leaves no file open, re-enables the
        /// read buttons and returns false.
        /// </summary>
        private bool FileCreate()
        {
            try
            {
                CloseDatalogFile();

                if (_filewritemode == (byte)WriteMode.Append)
                {
                    _filehandler = new StreamWriter(File.Open(txtFilePath.Text, System.IO.FileMode.Append, FileAccess.Write, FileShare.Read));
                }

                else
                {
                    _filehandler = new StreamWriter(File.Open(txtFilePath.Text, System.IO.FileMode.Create, FileAccess.Write, FileShare.Read));
                }

                _filehandler.AutoFlush = true;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + ex.Message);
                MessageBox.Show("Could not create the file for logging FIFO data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _filehandler = null;
                ButtonColor(btnFifoStreaming, true);
                ButtonColor(btnFIFORead, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only .txt and .csv, in any letter case. A name without an extension gives an
        /// empty extension and is rejected, which leaves the previous path in place.
        /// </summary>
        private void BtnFileSaveDialog_Click(object sender, EventArgs e)
        {
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = ".csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File (*.csv)|*.csv|Text files (*.txt)|*.txt";
            saveFileDialogDataExport.RestoreDirectory = true;
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialogDataExport.InitialDirectory = basePath;

            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                string selectedFilePath = saveFileDialogDataExport.FileName;
                string fileExtention = Path.GetExtension(selectedFilePath).ToLower();

                if (fileExtention != ".txt" && fileExtention != ".csv")
                {
                    MessageBox.Show("Invalid file type. Please select a .txt or .csv file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txtFilePath.Text = selectedFilePath;
                    toolTip1.SetToolTip(txtFilePath, txtFilePath.Text);
                }
            }
        }

        private void txtFilePath_MouseHover(object sender, EventArgs e)
        {
            // Refreshes the tooltip so it shows the full path, which the narrow box may cut off.
            toolTip1.SetToolTip(txtFilePath, txtFilePath.Text);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer dispose: releases the components container, which holds the tooltip, before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. The watermark box allows values up to 1023, the
        /// Overwrite radio starts checked, and the grid hides its column headers so rows 0 and 1
        /// act as headers. The plotter panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWatermarkLevel = new System.Windows.Forms.Label();
            this.lblFIFOFramecounter = new System.Windows.Forms.Label();
            this.txtFIFOFrameCounter = new System.Windows.Forms.TextBox();
            this.numFIFOWatermark = new RenviBex.CustomNumUpdown();
            this.labelFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFODatalog = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.btnLogging = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOInterrupts = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWatermarkInt12 = new System.Windows.Forms.Label();
            this.lblFIFOFullInt12 = new System.Windows.Forms.Label();
            this.cmbFIFOWatermarkInt12 = new System.Windows.Forms.ComboBox();
            this.cmbFIFOFullInt12 = new System.Windows.Forms.ComboBox();
            this.lblFIFOInterruptsConfig = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanFIFOValues = new System.Windows.Forms.Panel();
            this.lblFIFOAccelData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.FIFODataGrid = new System.Windows.Forms.DataGridView();
            this.btnFifoStreaming = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.btnFIFOFlush = new System.Windows.Forms.Button();
            this.userControlAccelPlotter1 = new RenviBex.UserControlAccelPlotter();
            this.panFIFOView = new System.Windows.Forms.Panel();
            this.btnFIFORead = new System.Windows.Forms.Button();
            this.panFIFOConfiguration = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOAccelEnable = new System.Windows.Forms.Label();
            this.chkFIFOAccelEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOGyroEnable = new System.Windows.Forms.Label();
            this.chkFIFOGyroEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOStopEnable = new System.Windows.Forms.Label();
            this.lblFIFOTimeEnable = new System.Windows.Forms.Label();
            this.lblFIFOTempEnable = new System.Windows.Forms.Label();
            this.chkFIFOStopFull = new System.Windows.Forms.CheckBox();
            this.chkFIFOTimeEnable = new System.Windows.Forms.CheckBox();
            this.chkFIFOTempEnable = new System.Windows.Forms.CheckBox();
            this.labelFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).BeginInit();
            this.panFIFOSettings.SuspendLayout();
            this.tlbFIFOSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).BeginInit();
            this.panFIFODatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOInterrupts)).BeginInit();
            this.panFIFOInterrupts.SuspendLayout();
            this.tlbFIFOInterrupts.SuspendLayout();
            this.winpanFIFOValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).BeginInit();
            this.panFIFOView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).BeginInit();
            this.panFIFOConfiguration.SuspendLayout();
            this.tlbFIFOConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFIFOSettings
            // 
            this.panFIFOSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFIFOSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOSettings.Controls.Add(this.tlbFIFOSettings);
            this.panFIFOSettings.Controls.Add(this.labelFIFOSettings);
            this.panFIFOSettings.Location = new System.Drawing.Point(2, 261);
            this.panFIFOSettings.Name = "panFIFOSettings";
            this.panFIFOSettings.Size = new System.Drawing.Size(219, 115);
            this.panFIFOSettings.TabIndex = 1;
            // 
            // tlbFIFOSettings
            // 
            this.tlbFIFOSettings.ColumnCount = 2;
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOWatermarkLevel, 0, 0);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOFramecounter, 0, 1);
            this.tlbFIFOSettings.Controls.Add(this.txtFIFOFrameCounter, 1, 1);
            this.tlbFIFOSettings.Controls.Add(this.numFIFOWatermark, 1, 0);
            this.tlbFIFOSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOSettings.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOSettings.Name = "tlbFIFOSettings";
            this.tlbFIFOSettings.RowCount = 2;
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.Size = new System.Drawing.Size(217, 90);
            this.tlbFIFOSettings.TabIndex = 1;
            // 
            // lblFIFOWatermarkLevel
            // 
            this.lblFIFOWatermarkLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermarkLevel.AutoSize = true;
            this.lblFIFOWatermarkLevel.Location = new System.Drawing.Point(3, 5);
            this.lblFIFOWatermarkLevel.Name = "lblFIFOWatermarkLevel";
            this.lblFIFOWatermarkLevel.Size = new System.Drawing.Size(92, 34);
            this.lblFIFOWatermarkLevel.TabIndex = 0;
            this.lblFIFOWatermarkLevel.Text = "Watermark / Retain Level";
            this.lblFIFOWatermarkLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOFramecounter
            // 
            this.lblFIFOFramecounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFramecounter.AutoSize = true;
            this.lblFIFOFramecounter.Location = new System.Drawing.Point(3, 59);
            this.lblFIFOFramecounter.Name = "lblFIFOFramecounter";
            this.lblFIFOFramecounter.Size = new System.Drawing.Size(107, 17);
            this.lblFIFOFramecounter.TabIndex = 0;
            this.lblFIFOFramecounter.Text = "Frame Counter";
            this.lblFIFOFramecounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFIFOFrameCounter
            // 
            this.txtFIFOFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFIFOFrameCounter.BackColor = System.Drawing.SystemColors.Control;
            this.txtFIFOFrameCounter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFIFOFrameCounter.Enabled = false;
            this.txtFIFOFrameCounter.Location = new System.Drawing.Point(123, 58);
            this.txtFIFOFrameCounter.Name = "txtFIFOFrameCounter";
            this.txtFIFOFrameCounter.ReadOnly = true;
            this.txtFIFOFrameCounter.Size = new System.Drawing.Size(84, 18);
            this.txtFIFOFrameCounter.TabIndex = 2;
            // 
            // numFIFOWatermark
            // 
            this.numFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFIFOWatermark.Location = new System.Drawing.Point(123, 10);
            this.numFIFOWatermark.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.numFIFOWatermark.Name = "numFIFOWatermark";
            this.numFIFOWatermark.Size = new System.Drawing.Size(84, 25);
            this.numFIFOWatermark.TabIndex = 3;
            // 
            // labelFIFOSettings
            // 
            this.labelFIFOSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.SystemColors.Control);
            this.labelFIFOSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.labelFIFOSettings.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.labelFIFOSettings.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.labelFIFOSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFIFOSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFIFOSettings.Location = new System.Drawing.Point(0, 0);
            this.labelFIFOSettings.Name = "labelFIFOSettings";
            this.labelFIFOSettings.Size = new System.Drawing.Size(217, 23);
            this.labelFIFOSettings.TabIndex = 0;
            this.labelFIFOSettings.Text = "FIFO Settings";
            this.labelFIFOSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFODatalog
            // 
            this.panFIFODatalog.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFIFODatalog.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFODatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFODatalog.Controls.Add(this.rdbtnOverWrite);
            this.panFIFODatalog.Controls.Add(this.rdbtnAppend);
            this.panFIFODatalog.Controls.Add(this.btnLogging);
            this.panFIFODatalog.Controls.Add(this.btnFileSaveDialog);
            this.panFIFODatalog.Controls.Add(this.txtFilePath);
            this.panFIFODatalog.Controls.Add(this.gradientLabel1);
            this.panFIFODatalog.Location = new System.Drawing.Point(230, 130);
            this.panFIFODatalog.Name = "panFIFODatalog";
            this.panFIFODatalog.Size = new System.Drawing.Size(292, 127);
            this.panFIFODatalog.TabIndex = 4;
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(159, 65);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 822;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Location = new System.Drawing.Point(39, 65);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 821;
            this.rdbtnAppend.TabStop = true;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // btnLogging
            // 
            this.btnLogging.Appearance = (Syncfusion.Windows.Forms.ButtonAppearance)4;
            this.btnLogging.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnLogging.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogging.ForeColor = System.Drawing.Color.White;
            this.btnLogging.Location = new System.Drawing.Point(63, 91);
            this.btnLogging.Name = "btnLogging";
            this.btnLogging.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnLogging.Size = new System.Drawing.Size(162, 29);
            this.btnLogging.TabIndex = 823;
            this.btnLogging.Text = "Enable Logging";
            this.btnLogging.UseVisualStyle = false;
            this.btnLogging.Click += new System.EventHandler(this.btnLogging_Click);
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = (Syncfusion.Windows.Forms.ButtonAppearance)4;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(1, 31);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnFileSaveDialog.Size = new System.Drawing.Size(116, 25);
            this.btnFileSaveDialog.TabIndex = 820;
            this.btnFileSaveDialog.Text = "Select Destination";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.BtnFileSaveDialog_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(126, 31);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(161, 25);
            this.txtFilePath.TabIndex = 819;
            this.txtFilePath.MouseHover += new System.EventHandler(this.txtFilePath_MouseHover);
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.SystemColors.Control);
            this.gradientLabel1.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientLabel1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.gradientLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(290, 23);
            this.gradientLabel1.TabIndex = 0;
            this.gradientLabel1.Text = "FIFO Data Log";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFOInterrupts
            // 
            this.panFIFOInterrupts.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFIFOInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOInterrupts.Controls.Add(this.tlbFIFOInterrupts);
            this.panFIFOInterrupts.Controls.Add(this.lblFIFOInterruptsConfig);
            this.panFIFOInterrupts.Location = new System.Drawing.Point(230, 9);
            this.panFIFOInterrupts.Name = "panFIFOInterrupts";
            this.panFIFOInterrupts.Size = new System.Drawing.Size(292, 105);
            this.panFIFOInterrupts.TabIndex = 3;
            // 
            // tlbFIFOInterrupts
            // 
            this.tlbFIFOInterrupts.ColumnCount = 2;
            this.tlbFIFOInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.72414F));
            this.tlbFIFOInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.27586F));
            this.tlbFIFOInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tlbFIFOInterrupts.Controls.Add(this.lblFIFOWatermarkInt12, 0, 0);
            this.tlbFIFOInterrupts.Controls.Add(this.lblFIFOFullInt12, 0, 1);
            this.tlbFIFOInterrupts.Controls.Add(this.cmbFIFOWatermarkInt12, 1, 0);
            this.tlbFIFOInterrupts.Controls.Add(this.cmbFIFOFullInt12, 1, 1);
            this.tlbFIFOInterrupts.Location = new System.Drawing.Point(0, 24);
            this.tlbFIFOInterrupts.Name = "tlbFIFOInterrupts";
            this.tlbFIFOInterrupts.RowCount = 2;
            this.tlbFIFOInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.89874F));
            this.tlbFIFOInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.10126F));
            this.tlbFIFOInterrupts.Size = new System.Drawing.Size(290, 79);
            this.tlbFIFOInterrupts.TabIndex = 1;
            // 
            // lblFIFOWatermarkInt12
            // 
            this.lblFIFOWatermarkInt12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermarkInt12.AutoSize = true;
            this.lblFIFOWatermarkInt12.Location = new System.Drawing.Point(3, 3);
            this.lblFIFOWatermarkInt12.Name = "lblFIFOWatermarkInt12";
            this.lblFIFOWatermarkInt12.Size = new System.Drawing.Size(80, 34);
            this.lblFIFOWatermarkInt12.TabIndex = 0;
            this.lblFIFOWatermarkInt12.Text = "FIFO Watermark";
            // 
            // lblFIFOFullInt12
            // 
            this.lblFIFOFullInt12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFullInt12.AutoSize = true;
            this.lblFIFOFullInt12.Location = new System.Drawing.Point(3, 51);
            this.lblFIFOFullInt12.Name = "lblFIFOFullInt12";
            this.lblFIFOFullInt12.Size = new System.Drawing.Size(68, 17);
            this.lblFIFOFullInt12.TabIndex = 1;
            this.lblFIFOFullInt12.Text = "FIFO Full";
            // 
            // cmbFIFOWatermarkInt12
            // 
            this.cmbFIFOWatermarkInt12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbFIFOWatermarkInt12.FormattingEnabled = true;
            this.cmbFIFOWatermarkInt12.Location = new System.Drawing.Point(145, 8);
            this.cmbFIFOWatermarkInt12.Name = "cmbFIFOWatermarkInt12";
            this.cmbFIFOWatermarkInt12.Size = new System.Drawing.Size(121, 25);
            this.cmbFIFOWatermarkInt12.TabIndex = 2;
            // 
            // cmbFIFOFullInt12
            // 
            this.cmbFIFOFullInt12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbFIFOFullInt12.FormattingEnabled = true;
            this.cmbFIFOFullInt12.Location = new System.Drawing.Point(145, 47);
            this.cmbFIFOFullInt12.Name = "cmbFIFOFullInt12";
            this.cmbFIFOFullInt12.Size = new System.Drawing.Size(121, 25);
            this.cmbFIFOFullInt12.TabIndex = 3;
            // 
            // lblFIFOInterruptsConfig
            // 
            this.lblFIFOInterruptsConfig.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.SystemColors.Control);
            this.lblFIFOInterruptsConfig.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOInterruptsConfig.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblFIFOInterruptsConfig.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblFIFOInterruptsConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOInterruptsConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOInterruptsConfig.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOInterruptsConfig.Name = "lblFIFOInterruptsConfig";
            this.lblFIFOInterruptsConfig.Size = new System.Drawing.Size(290, 24);
            this.lblFIFOInterruptsConfig.TabIndex = 0;
            this.lblFIFOInterruptsConfig.Text = "FIFO Interrupts";
            this.lblFIFOInterruptsConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanFIFOValues
            // 
            this.winpanFIFOValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanFIFOValues.Controls.Add(this.lblFIFOAccelData);
            this.winpanFIFOValues.Controls.Add(this.FIFODataGrid);
            this.winpanFIFOValues.Location = new System.Drawing.Point(528, 9);
            this.winpanFIFOValues.Name = "winpanFIFOValues";
            this.winpanFIFOValues.Size = new System.Drawing.Size(270, 470);
            this.winpanFIFOValues.TabIndex = 5;
            // 
            // lblFIFOAccelData
            // 
            this.lblFIFOAccelData.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblFIFOAccelData.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOAccelData.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblFIFOAccelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOAccelData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOAccelData.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOAccelData.Name = "lblFIFOAccelData";
            this.lblFIFOAccelData.Size = new System.Drawing.Size(268, 23);
            this.lblFIFOAccelData.TabIndex = 801;
            this.lblFIFOAccelData.Text = "FIFO Data";
            this.lblFIFOAccelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FIFODataGrid
            // 
            this.FIFODataGrid.AllowUserToAddRows = false;
            this.FIFODataGrid.AllowUserToDeleteRows = false;
            this.FIFODataGrid.AllowUserToResizeColumns = false;
            this.FIFODataGrid.AllowUserToResizeRows = false;
            this.FIFODataGrid.BackgroundColor = System.Drawing.Color.White;
            this.FIFODataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(162, 186, 210);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FIFODataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.FIFODataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFODataGrid.ColumnHeadersVisible = false;
            this.FIFODataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FIFODataGrid.Location = new System.Drawing.Point(0, 25);
            this.FIFODataGrid.Name = "FIFODataGrid";
            this.FIFODataGrid.RowHeadersWidth = 20;
            this.FIFODataGrid.Size = new System.Drawing.Size(268, 443);
            this.FIFODataGrid.TabIndex = 0;
            // 
            // btnFifoStreaming
            // 
            this.btnFifoStreaming.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFifoStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFifoStreaming.ForeColor = System.Drawing.Color.White;
            this.btnFifoStreaming.Location = new System.Drawing.Point(650, 485);
            this.btnFifoStreaming.Name = "btnFifoStreaming";
            this.btnFifoStreaming.Size = new System.Drawing.Size(147, 25);
            this.btnFifoStreaming.TabIndex = 7;
            this.btnFifoStreaming.Text = "Start FIFO Streaming";
            this.btnFifoStreaming.UseVisualStyleBackColor = false;
            this.btnFifoStreaming.Click += new System.EventHandler(this.BtnFifoStreaming_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(122, 515);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 25);
            this.btnWrite.TabIndex = 825;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(2, 515);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(98, 25);
            this.btnRead.TabIndex = 824;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // saveFileDialogDataExport
            // 
            this.saveFileDialogDataExport.DefaultExt = "*.txt";
            this.saveFileDialogDataExport.RestoreDirectory = true;
            // 
            // btnFIFOFlush
            // 
            this.btnFIFOFlush.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFIFOFlush.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFOFlush.ForeColor = System.Drawing.Color.White;
            this.btnFIFOFlush.Location = new System.Drawing.Point(529, 516);
            this.btnFIFOFlush.Name = "btnFIFOFlush";
            this.btnFIFOFlush.Size = new System.Drawing.Size(98, 25);
            this.btnFIFOFlush.TabIndex = 8;
            this.btnFIFOFlush.Text = "FIFO Flush";
            this.btnFIFOFlush.UseVisualStyleBackColor = false;
            this.btnFIFOFlush.Click += new System.EventHandler(this.BtnFIFOFlush_Click);
            // 
            // userControlAccelPlotter1
            // 
            this.userControlAccelPlotter1.Channels = 0;
            this.userControlAccelPlotter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlAccelPlotter1.ExtendedGRange = false;
            this.userControlAccelPlotter1.Location = new System.Drawing.Point(0, 0);
            this.userControlAccelPlotter1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userControlAccelPlotter1.Name = "userControlAccelPlotter1";
            this.userControlAccelPlotter1.PlotterResetSamples = 0D;
            this.userControlAccelPlotter1.Range = ((byte)(0));
            this.userControlAccelPlotter1.ResetToolTip = null;
            this.userControlAccelPlotter1.Resolution = ((byte)(0));
            this.userControlAccelPlotter1.Size = new System.Drawing.Size(682, 469);
            this.userControlAccelPlotter1.TabIndex = 0;
            // 
            // panFIFOView
            // 
            this.panFIFOView.Controls.Add(this.userControlAccelPlotter1);
            this.panFIFOView.Location = new System.Drawing.Point(809, 9);
            this.panFIFOView.Name = "panFIFOView";
            this.panFIFOView.Size = new System.Drawing.Size(682, 469);
            this.panFIFOView.TabIndex = 828;
            this.panFIFOView.Visible = false;
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFIFORead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORead.ForeColor = System.Drawing.Color.White;
            this.btnFIFORead.Location = new System.Drawing.Point(528, 485);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(116, 25);
            this.btnFIFORead.TabIndex = 6;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = false;
            this.btnFIFORead.Click += new System.EventHandler(this.BtnFIFORead_Click);
            // 
            // panFIFOConfiguration
            // 
            this.panFIFOConfiguration.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFIFOConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOConfiguration.Controls.Add(this.tlbFIFOConfiguration);
            this.panFIFOConfiguration.Controls.Add(this.labelFIFOInterrupts);
            this.panFIFOConfiguration.Location = new System.Drawing.Point(2, 10);
            this.panFIFOConfiguration.Name = "panFIFOConfiguration";
            this.panFIFOConfiguration.Size = new System.Drawing.Size(219, 237);
            this.panFIFOConfiguration.TabIndex = 831;
            // 
            // tlbFIFOConfiguration
            // 
            this.tlbFIFOConfiguration.ColumnCount = 2;
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOAccelEnable, 0, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOAccelEnable, 1, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOGyroEnable, 0, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOGyroEnable, 1, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOStopEnable, 0, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOTimeEnable, 0, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOTempEnable, 0, 4);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOStopFull, 1, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOTimeEnable, 1, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOTempEnable, 1, 4);
            this.tlbFIFOConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOConfiguration.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOConfiguration.Name = "tlbFIFOConfiguration";
            this.tlbFIFOConfiguration.RowCount = 5;
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.02326F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.60465F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.51163F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.34884F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.51163F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbFIFOConfiguration.Size = new System.Drawing.Size(217, 212);
            this.tlbFIFOConfiguration.TabIndex = 4;
            // 
            // lblFIFOAccelEnable
            // 
            this.lblFIFOAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOAccelEnable.AutoSize = true;
            this.lblFIFOAccelEnable.Location = new System.Drawing.Point(3, 2);
            this.lblFIFOAccelEnable.Name = "lblFIFOAccelEnable";
            this.lblFIFOAccelEnable.Size = new System.Drawing.Size(84, 34);
            this.lblFIFOAccelEnable.TabIndex = 0;
            this.lblFIFOAccelEnable.Text = "FIFO Accel Enable";
            this.lblFIFOAccelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOAccelEnable
            // 
            this.chkFIFOAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOAccelEnable.AutoSize = true;
            this.chkFIFOAccelEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOAccelEnable.Location = new System.Drawing.Point(159, 10);
            this.chkFIFOAccelEnable.Name = "chkFIFOAccelEnable";
            this.chkFIFOAccelEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOAccelEnable.TabIndex = 1;
            this.chkFIFOAccelEnable.UseVisualStyleBackColor = true;
            this.chkFIFOAccelEnable.CheckedChanged += new System.EventHandler(this.chkFIFOAccelEnable_CheckedChanged);
            // 
            // lblFIFOGyroEnable
            // 
            this.lblFIFOGyroEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOGyroEnable.AutoSize = true;
            this.lblFIFOGyroEnable.Location = new System.Drawing.Point(3, 40);
            this.lblFIFOGyroEnable.Name = "lblFIFOGyroEnable";
            this.lblFIFOGyroEnable.Size = new System.Drawing.Size(80, 34);
            this.lblFIFOGyroEnable.TabIndex = 805;
            this.lblFIFOGyroEnable.Text = "FIFO Gyro Enable";
            // 
            // chkFIFOGyroEnable
            // 
            this.chkFIFOGyroEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOGyroEnable.AutoSize = true;
            this.chkFIFOGyroEnable.Location = new System.Drawing.Point(159, 49);
            this.chkFIFOGyroEnable.Name = "chkFIFOGyroEnable";
            this.chkFIFOGyroEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOGyroEnable.TabIndex = 806;
            this.chkFIFOGyroEnable.UseVisualStyleBackColor = true;
            this.chkFIFOGyroEnable.CheckedChanged += new System.EventHandler(this.chkFIFOGyroEnable_CheckedChanged);
            // 
            // lblFIFOStopEnable
            // 
            this.lblFIFOStopEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOStopEnable.AutoSize = true;
            this.lblFIFOStopEnable.Location = new System.Drawing.Point(3, 82);
            this.lblFIFOStopEnable.Name = "lblFIFOStopEnable";
            this.lblFIFOStopEnable.Size = new System.Drawing.Size(99, 34);
            this.lblFIFOStopEnable.TabIndex = 0;
            this.lblFIFOStopEnable.Text = "FIFO Stop on Full";
            this.lblFIFOStopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOTimeEnable
            // 
            this.lblFIFOTimeEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOTimeEnable.AutoSize = true;
            this.lblFIFOTimeEnable.Location = new System.Drawing.Point(3, 126);
            this.lblFIFOTimeEnable.Name = "lblFIFOTimeEnable";
            this.lblFIFOTimeEnable.Size = new System.Drawing.Size(81, 34);
            this.lblFIFOTimeEnable.TabIndex = 0;
            this.lblFIFOTimeEnable.Text = "FIFO Time Enable";
            this.lblFIFOTimeEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOTempEnable
            // 
            this.lblFIFOTempEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOTempEnable.Location = new System.Drawing.Point(3, 178);
            this.lblFIFOTempEnable.Name = "lblFIFOTempEnable";
            this.lblFIFOTempEnable.Size = new System.Drawing.Size(112, 21);
            this.lblFIFOTempEnable.TabIndex = 803;
            this.lblFIFOTempEnable.Text = "FIFO Temp Enable";
            this.lblFIFOTempEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOStopFull
            // 
            this.chkFIFOStopFull.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOStopFull.AutoSize = true;
            this.chkFIFOStopFull.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOStopFull.Location = new System.Drawing.Point(159, 91);
            this.chkFIFOStopFull.Name = "chkFIFOStopFull";
            this.chkFIFOStopFull.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOStopFull.TabIndex = 1;
            this.chkFIFOStopFull.UseVisualStyleBackColor = true;
            // 
            // chkFIFOTimeEnable
            // 
            this.chkFIFOTimeEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOTimeEnable.AutoSize = true;
            this.chkFIFOTimeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOTimeEnable.Location = new System.Drawing.Point(159, 135);
            this.chkFIFOTimeEnable.Name = "chkFIFOTimeEnable";
            this.chkFIFOTimeEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOTimeEnable.TabIndex = 1;
            this.chkFIFOTimeEnable.UseVisualStyleBackColor = true;
            // 
            // chkFIFOTempEnable
            // 
            this.chkFIFOTempEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOTempEnable.AutoSize = true;
            this.chkFIFOTempEnable.Location = new System.Drawing.Point(159, 180);
            this.chkFIFOTempEnable.Name = "chkFIFOTempEnable";
            this.chkFIFOTempEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOTempEnable.TabIndex = 804;
            this.chkFIFOTempEnable.UseVisualStyleBackColor = true;
            // 
            // labelFIFOInterrupts
            // 
            this.labelFIFOInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.SystemColors.Control);
            this.labelFIFOInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.labelFIFOInterrupts.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.labelFIFOInterrupts.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.labelFIFOInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFIFOInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFIFOInterrupts.Location = new System.Drawing.Point(0, 0);
            this.labelFIFOInterrupts.Name = "labelFIFOInterrupts";
            this.labelFIFOInterrupts.Size = new System.Drawing.Size(217, 23);
            this.labelFIFOInterrupts.TabIndex = 0;
            this.labelFIFOInterrupts.Text = "FIFO Configuration";
            this.labelFIFOInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FIFOView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 683);
            this.Controls.Add(this.panFIFOConfiguration);
            this.Controls.Add(this.btnFIFORead);
            this.Controls.Add(this.panFIFOView);
            this.Controls.Add(this.btnFIFOFlush);
            this.Controls.Add(this.btnFifoStreaming);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.winpanFIFOValues);
            this.Controls.Add(this.panFIFODatalog);
            this.Controls.Add(this.panFIFOInterrupts);
            this.Controls.Add(this.panFIFOSettings);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FIFOView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIFO View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FIFOView_FormClosing);
            this.Resize += new System.EventHandler(this.FIFOView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).EndInit();
            this.panFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).EndInit();
            this.panFIFODatalog.ResumeLayout(false);
            this.panFIFODatalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOInterrupts)).EndInit();
            this.panFIFOInterrupts.ResumeLayout(false);
            this.tlbFIFOInterrupts.ResumeLayout(false);
            this.tlbFIFOInterrupts.PerformLayout();
            this.winpanFIFOValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).EndInit();
            this.panFIFOView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).EndInit();
            this.panFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Grid column indexes for each byte field. Index 1 has no member, and its column is
        /// hidden. The CellPainting ranges and the header arrays both depend on these numbers.
        /// </summary>
        private enum DataGridRow
        {
            Frame = 0,
            AccelXLsb = 2,
            AccelXMsb = 3,
            AccelYLsb = 4,
            AccelYMsb = 5,
            AccelZLsb = 6,
            AccelZMsb = 7,
            GyroXLsb = 8,
            GyroXMsb = 9,
            GyroYLsb = 10,
            GyroYMsb = 11,
            GyroZLsb = 12,
            GyroZMsb = 13,
            SensorTemperatureLsb = 14,
            SensorTemperatureMsb = 15,
            SensorTimeLsb = 16,
            SensorTimeMsb = 17
        }

        /// <summary>
        /// Stored as a byte in _filewritemode. FileCreate opens with FileMode.Append for Append and
        /// FileMode.Create for any other value.
        /// </summary>
        private enum WriteMode : byte
        {
            Append = 1,
            OverWrite = 2
        }

        #endregion

    }
}
