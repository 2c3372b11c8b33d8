/*
 * Configures a gyro sensor's FIFO through data-bound WinForms controls and shows a FIFO readout as
 * hex bytes in a grid. The owner must call AssignReference with the sensor object before
 * FifoInitialisation, because the bindings and register handlers all go through that reference.
 * Radio buttons write their choices into the FIFO_CFG_0 and FIFO_CFG_1 shadow values, and the
 * Write and Read buttons push or fetch a fixed set of registers. A FIFO read starts in
 * btnFIFORead_Click, which records the frame size and expected packet count, starts streaming
 * through Protocol and disables the button. GyroFIFODataReceived then gathers the incoming packets
 * into one buffer and, on the last expected packet, fills the grid and enables the button again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using GarmeZo;
using PrilaVo;


namespace RenviBex
{
    /// <summary>
    /// User control whose fields carry state between the read request and the packet handler, so
    /// one FIFO read must finish before the next starts.
    /// </summary>
    public class GyroFIFOView : UserControl
    {
        /// <summary>
        /// Set to true when a FIFO read is requested and back to false once the grid has been
        /// filled, so outside code can tell whether a read is still pending.
        /// </summary>
        public bool m_blGyroFIFOReadbtnClicked { get; set; }

        /// <summary>
        /// Sensor object set by AssignReference; it must be assigned before any binding, button or
        /// radio handler runs.
        /// </summary>
        private CAAZF271 _objSensor;

        /// <summary>
        /// Request values: one response packet per FIFO read; a two-byte register read, done once
        /// with no delay between reads.
        /// </summary>
        private enum Resources : byte { NoShadowUpdate = 0, GyroSingleResponseRead = 1, NormalUpdate = 1, TwoByteEvaluationRequest = 2 }

        /// <summary>
        /// View-side operating mode, chosen in btnFIFORead_Click from the mode value read back from
        /// the device.
        /// </summary>
        public enum FIFOMODE
        {
            Bypass,
            FIFO,
            Stream
        }

        /// <summary>
        /// Grid width: one frame-number column plus up to eight data bytes, which is the largest
        /// frame size (XYZ with interrupt bytes).
        /// </summary>
        const int GYRODATAGRIDROWLENGTH = 9;
        /// <summary>
        /// Payload bytes each response packet adds to the assembled buffer; packet n is copied to
        /// offset (n-1)*51.
        /// </summary>
        const int VALIDFIFOBYTESINAPACKET = 51;
        /// <summary>
        /// Assembly buffer size, which fits 100 frames of 8 bytes, the largest read
        /// btnFIFORead_Click can request.
        /// </summary>
        const int MAXIMUMFIFOBYTES = 800;
        const int USBPACKETLENGTH = 64;
        /// <summary>
        /// Data rows in the grid (row 0 holds the header), also the watermark maximum and the
        /// streaming sampling time in milliseconds.
        /// </summary>
        const int MAXIMUMDATAGRIDLENGTH = 100;

        FIFOMODE eGyroFIFOOperatingMode;

        /// <summary>
        /// Number of the last packet of the current read; GyroFIFODataReceived fills the grid when
        /// a packet with this number arrives.
        /// </summary>
        byte m_byFIFOPacktesToCome;
        /// <summary>
        /// Bytes per FIFO frame (2, 4, 6 or 8) recorded by btnFIFORead_Click for use when the
        /// packets arrive.
        /// </summary>
        byte m_byFIFOFrameSize;
        bool m_blUpdateGyroDataGridView;

        /// <summary>
        /// Shared row buffer, reused for every grid row and for blanking rows, so its contents are
        /// overwritten on each use.
        /// </summary>
        string[] m_strGyroFIFODataGridRow = new string[GYRODATAGRIDROWLENGTH];

        /// <summary>
        /// Sized to one USB packet; the parameter of GyroFIFODataReceived has the same name and
        /// hides this field inside that method.
        /// </summary>
        byte[] FIFODataPackets = new byte[USBPACKETLENGTH];

        /// <summary>
        /// Buffer the packet payloads are placed into by packet number; it is cleared after each
        /// grid fill.
        /// </summary>
        byte[] GyroFIFODataArray = new byte[MAXIMUMFIFOBYTES];

        /// <summary>
        /// Values are the frame counts shown in the grid for each mode: 1 frame in Bypass, 99 in
        /// Stream, 100 in FIFO.
        /// </summary>
        public enum GyroFIFOLength
        {
            Bypass = 1, 
            Stream = 99,  
            FIFO = 100
        }

        GyroFIFOLength currentGyroFIFOLength;

        private IContainer components = null;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyroFifoViewFifoSettings;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroFifoViewFifoSettings;
        public TableLayoutPanel tlbFifoViewFifoSettings;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroFifoOperatingMode;
        public Label lblGyroFifoOverrun;
        public Label lblGyroFifoOperatingMode;
        public Label lblGyroFifoFrameCounter;
        public TextBox txtGyroFifoFrameCounter;
        public CustomNumUpdown numGyroFifoWatermark;
        public Label lblGyroFifoWatermark;
        public LedControl GyroLedFIFOOverrun;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyroFifoViewReadOut;
        public TableLayoutPanel tlbGyroFIFOReadOutAxisSelectionInterruts;
        public RadioButton radbtnGyroFifoReadoutWithoutInterrupts;
        public RadioButton radbtnGyroFifoReadoutWithInterrupts;
        public TableLayoutPanel tlbGyroFIFOReadOutAxisSelectionAxes;
        public RadioButton radbtnGyroFifoReadoutXYZ;
        public RadioButton radbtnGyroFifoReadoutX;
        public RadioButton radbtnGyroFifoReadoutY;
        public RadioButton radbtnGyroFifoReadoutZ;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroFifoViewReadOut;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyroFifoViewFifoInterrupts;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroFifoViewFifoInterrupts;
        public TableLayoutPanel tlbGyroFifoViewFifoInterrupts;
        public CheckBox chkGyroFifoWatermarkEnable;
        public CheckBox chkGyroFifoWatermarkInt2;
        public CheckBox chkGyroFifoWatermarkInt1;
        public CheckBox chkGyroFifoFullEnable;
        public CheckBox chkGyroFifoFullInt1;
        public CheckBox chkGyroFifoFullInt2;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyroFifoTrigger;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroFifoTrgAction;
        public Label lblGyroFifoTrgAction;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroFifoTrgSource;
        public Label lblGyroFifoTrgSource;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroFifoTrigger;
        public Panel pnlGyroFifoDataGrid;
        public DataGridView FIFOGyroDataGrid;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroFIFODataGrid;
        public Button btnFIFORead;
        public Button btnFIFORegisterWrite;
        public Button btnFIFORegisterRead;


        public GyroFIFOView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before FifoInitialisation and before any handler fires, since all of them use
        /// the stored sensor.
        /// </summary>
        public void AssignReference(CAAZF271 objTempAsicGyro)
        {
            _objSensor = objTempAsicGyro;
        }
        /// <summary>
        /// Two-way binds controls to shadow register fields, updating the shadow as soon as a
        /// control value changes; calling it twice would add duplicate bindings and throw.
        /// </summary>
        public void DoDataBinding()
        {
            cmbGyroFifoOperatingMode.DataBindings.Add("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "FIFOMODE", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroFifoWatermark.DataBindings.Add("Value", _objSensor.oCAAZF271MMPShadow, "WATERMARKLEVEL", false, DataSourceUpdateMode.OnPropertyChanged);
            txtGyroFifoFrameCounter.DataBindings.Add("Text", _objSensor.oCAAZF271MMPShadow, "FRAMECOUNTER", false, DataSourceUpdateMode.OnPropertyChanged);
            GyroLedFIFOOverrun.DataBindings.Add("LedState", _objSensor.oCAAZF271MMPShadow, "OVERRUN", false, DataSourceUpdateMode.OnPropertyChanged);
            
            chkGyroFifoWatermarkEnable.DataBindings.Add("Checked", _objSensor.oCAAZF271MMPShadow, "FIFOWREN", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroFifoFullEnable.DataBindings.Add("Checked", _objSensor.oCAAZF271MMPShadow, "FIFOENABLE", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroFifoWatermarkInt1.DataBindings.Add("Checked", _objSensor.oCAAZF271MMPShadow, "INT1FIFO", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroFifoWatermarkInt2.DataBindings.Add("Checked", _objSensor.oCAAZF271MMPShadow, "INT2FIFO", false, DataSourceUpdateMode.OnPropertyChanged);

            cmbGyroFifoTrgSource.DataBindings.Add("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "FTS", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroFifoTrgAction.DataBindings.Add("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "FTA", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// Caps the watermark at 100 before binding, so the bound value is held to the grid length,
        /// then binds the controls and builds the empty grid with its header row.
        /// </summary>
        public void FifoInitialisation()
        {
            m_blGyroFIFOReadbtnClicked = false;
            numGyroFifoWatermark.Maximum = MAXIMUMDATAGRIDLENGTH;

            DoDataBinding();
            FIFOGyroDataGrid.DataSource = null;
            FIFOGyroDataGrid.ClearSelection();
            InitialiseGyroDataGrid();
        }

        /// <summary>
        /// Reflects the low two bits of a FIFO_CFG_0 value in the axis radio buttons; setting
        /// Checked raises CheckedChanged, so the matching handler also writes the selection back
        /// into the shadow. Values with no matching case leave the buttons as they are.
        /// </summary>
        public void UpdateFIFORadioButtons(byte byAddr, byte byValue)
        {
            if (byAddr == (byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0)
            {
                switch (byValue & 0x03)
                {
                    case (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_RGB_EN:
                        radbtnGyroFifoReadoutXYZ.Checked = true;
                        break;
                    case (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_R_EN:
                        radbtnGyroFifoReadoutX.Checked = true;
                        break;
                    case (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_G_EN:
                        radbtnGyroFifoReadoutY.Checked = true;
                        break;
                    case (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_B_EN:
                        radbtnGyroFifoReadoutZ.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reflects bit 7 of a FIFO_CFG_1 value: set selects With Interrupts, clear selects Without
        /// Interrupts. Other addresses are ignored.
        /// </summary>
        public void UpdateFIFOInterruptRadioButtons(byte byAddr,byte byValue)
        {
            if (byAddr == (byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1)
            {
                if ((byValue & 0x80) == 0x80)
                {
                    radbtnGyroFifoReadoutWithInterrupts.Checked = true;
                }
                else
                {
                    radbtnGyroFifoReadoutWithoutInterrupts.Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds the streaming request for a FIFO read of bytesToRead bytes from the FIFO_DATA
        /// register, with one response packet per read, a 100 ms sampling time and no interrupt
        /// lines. On I2C the interface is I2C; otherwise the sensor's chip select value is cast to
        /// the interface enum.
        /// </summary>
        private void FIFOGyroStreamingSettings(int bytesToRead,byte framesize)
        {
            FIFOSettingStructure objFifoSettings = new FIFOSettingStructure();
            objFifoSettings.AnalogSwitchState = _objSensor.AnalogSwitchState;
            objFifoSettings.DeviceAddress = CAAZF271.DeviceAddress;
            objFifoSettings.FIFORegisterAddress = (byte)CAAZF271.CAAZF271Constants.FIFO_DATA;
            objFifoSettings.NoofFIFOBytesToRead = (ushort)bytesToRead;
            objFifoSettings.NoofResponsepackets = (byte)Resources.GyroSingleResponseRead;
            objFifoSettings.SamplingTime = MAXIMUMDATAGRIDLENGTH;
            objFifoSettings.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            if (_objSensor.SelectedSensorInterface==ESensorInterface.I2C)
            {
                objFifoSettings.SensorInterface = ESensorAndChipSelect.I2C;    
            }
            else
            {
                objFifoSettings.SensorInterface = (ESensorAndChipSelect)_objSensor.ChipSelect;
            }
            objFifoSettings.NoofInterruptLines = 0;
            objFifoSettings.InterruptStatusLine1 = 0;
            objFifoSettings.InterruptStatusLine2 = 0;
            objFifoSettings.BytesPerFrame = framesize;
   
            // The FIFO settings must be sent before streaming starts, since the start call carries
            // no read parameters of its own.
            Protocol.Set.FIFOSettings(objFifoSettings, RegisterType.Eightbit);
            Protocol.Set.StartStopStreaming(EStreamingFeature.FIFOStreaming, ESamples.OneSample);
        }
        /// <summary>
        /// Handles one response packet: byte 2 is the packet number (counting from 1), byte 1 less
        /// 7 is the payload length, and the payload starts at byte 5. For example, packet 3 with
        /// byte 1 equal to 58 copies 51 bytes to offset 102. When the packet number equals the
        /// expected count the whole buffer is shown as rows of framesize hex bytes.
        /// </summary>
        public void GyroFIFODataReceived(byte[]FIFODataPackets)
        {
            int totalrows=0;
            byte framesize = 0;

            // Frame size and packet count are the ones btnFIFORead_Click used for the request.
            framesize = m_byFIFOFrameSize;

            Array.Copy(FIFODataPackets, 5, GyroFIFODataArray, (FIFODataPackets[2]-1)*VALIDFIFOBYTESINAPACKET, FIFODataPackets[1]-7);

            if (FIFODataPackets[2] == m_byFIFOPacktesToCome)
            {
                m_blUpdateGyroDataGridView=true;
            }

            if (m_blUpdateGyroDataGridView)
            {
                m_blUpdateGyroDataGridView = false;
                ClearDataGrid();
                FrameDataGridHeader();
                ClearRow();
                // Multiplying and then dividing by framesize leaves the frame count of the mode,
                // so FIFO gives 100 rows, Stream 99 and Bypass 1; a framesize of zero would throw
                // here.
                totalrows = (framesize*(byte)currentGyroFIFOLength)/framesize;
               
                for (int rowindex = 0; rowindex < totalrows; rowindex++)
                {
                    // Fill serial number in column 1
                    m_strGyroFIFODataGridRow[0] = string.Format("{0:d2}", rowindex + 1);
                    
                    for (int index = 0; index < framesize; index++)
                    {
                        m_strGyroFIFODataGridRow[index + 1] = string.Format("{0:X2}", GyroFIFODataArray[index + (rowindex * framesize)]);
                    }
                    // Data rows start at grid row 1 because row 0 holds the column header; row
                    // indexes up to 100 fit the 101 grid rows.
                    FIFOGyroDataGrid.Rows[rowindex + 1].SetValues(m_strGyroFIFODataGridRow);
                }
                // Clearing the buffer keeps bytes from this read from showing in a later, shorter
                // read.
                Array.Clear(GyroFIFODataArray, 0, GyroFIFODataArray.Length);
                m_blGyroFIFOReadbtnClicked = false;
                // Waits 150 ms on the calling thread before the read button is enabled again.
                Thread.Sleep(150);
                btnFIFORead.Enabled = true;
            }
        }

        /// <summary>
        /// Works out frame size and packet count from the radio buttons and the stored mode instead
        /// of the device registers. Frame size is 6 bytes for XYZ, 2 for one axis, plus 2 with
        /// interrupts. Packet counts match 100 frames at 51 bytes a packet: 8 bytes gives 800 bytes
        /// and 16 packets, 6 gives 12, 4 gives 8, 2 gives 4.
        /// </summary>
        private byte GetNumberofPacketstoCome()
        {
             byte byframesize = 0;
            switch (eGyroFIFOOperatingMode)
            {
                case FIFOMODE.Bypass:
                    m_byFIFOPacktesToCome = 01;
                    if (radbtnGyroFifoReadoutXYZ.Checked)
                    {
                        if (radbtnGyroFifoReadoutWithInterrupts.Checked)
                        {
                            byframesize = 0x08;
                        }
                        else
                        {
                            byframesize = 0x06;
                        }
                    }
                    else
                    {
                        if (radbtnGyroFifoReadoutWithInterrupts.Checked)
                        {
                            byframesize = 0x04;
                        }
                        else
                        {
                            byframesize = 0x02;
                        }
                    }
                    break;
                case FIFOMODE.FIFO:
                case FIFOMODE.Stream:
                    if(radbtnGyroFifoReadoutXYZ.Checked)
                    {
                        if (radbtnGyroFifoReadoutWithInterrupts.Checked)
                        {
                            m_byFIFOPacktesToCome =0x10;
                            byframesize = 0x08;
                        }
                        else
                        {
                            m_byFIFOPacktesToCome = 0x0C;
                            byframesize = 0x06;
                        }
                    }
                    else
                    {
                        if (radbtnGyroFifoReadoutWithInterrupts.Checked)
                        {
                            m_byFIFOPacktesToCome = 0x08;
                            byframesize = 0x04;
                        }
                        else
                        {
                            m_byFIFOPacktesToCome = 0x04;
                            byframesize = 0x02;
                        }
                    }
                    break;
            }
            return byframesize;
        }
        
        /// <summary>
        /// Writes the labels into grid row 0. A single axis takes columns 1 and 2 and interrupt
        /// bytes columns 3 and 4; XYZ overwrites columns 1 to 6 and puts the interrupt bytes in 7
        /// and 8. Columns not set are left empty.
        /// </summary>
        private void FrameDataGridHeader()
        {
            string[] stringValues = new string[GYRODATAGRIDROWLENGTH];

            stringValues[0] = "Frame";
            // Data Selection Header
            if (radbtnGyroFifoReadoutX.Checked)
            {
                stringValues[1] = "XLSB";
                stringValues[2] = "XMSB";
            }
            else if (radbtnGyroFifoReadoutY.Checked)
            {
                stringValues[1] = "YLSB";
                stringValues[2] = "YMSB";
            }
            else if (radbtnGyroFifoReadoutZ.Checked)
            {
                stringValues[1] = "ZLSB";
                stringValues[2] = "ZMSB";
            }

            // Interrupt Header
            if (radbtnGyroFifoReadoutWithInterrupts.Checked)
            {
                stringValues[3] = "INT0";
                stringValues[4] = "INT1";
            }
            if (radbtnGyroFifoReadoutXYZ.Checked)
            {
                stringValues[1] = "XLSB";
                stringValues[2] = "XMSB";
                stringValues[3] = "YLSB";
                stringValues[4] = "YMSB";
                stringValues[5] = "ZLSB";
                stringValues[6] = "ZMSB";

                if (radbtnGyroFifoReadoutWithInterrupts.Checked)
                {
                    stringValues[7] = "INT0";
                    stringValues[8] = "INT1";
                }
            }

            FIFOGyroDataGrid.Rows[0].SetValues(stringValues);
        }

        /// <summary>
        /// Blanks the shared row buffer and writes it to data rows 1 to 100, leaving the header row
        /// untouched.
        /// </summary>
        private void ClearDataGrid()
        {
            for (int clearStringIndex = 0; clearStringIndex < GYRODATAGRIDROWLENGTH; clearStringIndex++)
            {
                m_strGyroFIFODataGridRow[clearStringIndex] = "";
            }
            for (int clearGridIndex = 1; clearGridIndex < MAXIMUMDATAGRIDLENGTH + 1; clearGridIndex++)
            {
                FIFOGyroDataGrid.Rows[clearGridIndex].SetValues(m_strGyroFIFODataGridRow);
            }
        }

        /// <summary>
        /// Empties the shared row buffer so columns beyond the current frame size stay blank in the
        /// rows filled after it.
        /// </summary>
        private void ClearRow()
        {
            for (int clearStringIndex = 0; clearStringIndex < GYRODATAGRIDROWLENGTH; clearStringIndex++)
            {
                m_strGyroFIFODataGridRow[clearStringIndex] = "";
            }
        }

        /// <summary>
        /// Sets up 9 fixed, unsortable 47-pixel columns and 101 rows, then widens the panel to
        /// 47*9+20 = 443 pixels. The header row and the frame column share one background colour.
        /// </summary>
        private void InitialiseGyroDataGrid()
        {
            int columnLength = 47;

            FIFOGyroDataGrid.RowTemplate.Height = 16;
            FIFOGyroDataGrid.ColumnCount = GYRODATAGRIDROWLENGTH;
            FIFOGyroDataGrid.RowCount = MAXIMUMDATAGRIDLENGTH + 1;
            FIFOGyroDataGrid.Rows[0].Cells[0].Selected = false;
            FIFOGyroDataGrid.RowHeadersVisible = false;

            for (int i = 0; i < GYRODATAGRIDROWLENGTH; i++)
            {
                FIFOGyroDataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                FIFOGyroDataGrid.Columns[i].Width = columnLength;
            }
            pnlGyroFifoDataGrid.Width = columnLength * FIFOGyroDataGrid.ColumnCount + 20;
            FrameDataGridHeader();
            FIFOGyroDataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            FIFOGyroDataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
        }

        /// <summary>
        /// The axis and interrupt handlers each change only their own field of FIFO_CFG_0 or
        /// FIFO_CFG_1 in the shadow through SetParamValue, keeping the register's other bits.
        /// Nothing is sent to the device until Write is pressed.
        /// </summary>
        private void radbtnGyroFifoReadoutX_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0], CAAZF271BMP.DataSelect, (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_R_EN);
        }

        private void radbtnGyroFifoReadoutY_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0], CAAZF271BMP.DataSelect, (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_G_EN);
        }

        private void radbtnGyroFifoReadoutZ_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0], CAAZF271BMP.DataSelect, (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_B_EN);
        }

        private void radbtnGyroFifoReadoutXYZ_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0], CAAZF271BMP.DataSelect, (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_RGB_EN);
        }

        /// <summary>
        /// Sets the tag field of FIFO_CFG_1 in the shadow; btnFIFORead_Click later reads that field
        /// back from the device register copy to decide the frame size.
        /// </summary>
        private void radbtnGyroFifoReadoutWithInterrupts_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1], CAAZF271BMP.Tag, (byte)CAAZF271MMP.GyroFIFOInterruptSettings.WITHINTERRUPTS);
        }

        private void radbtnGyroFifoReadoutWithoutInterrupts_CheckedChanged(object sender, EventArgs e)
        {
            _objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1] = CAAZF271BMP.SetParamValue(_objSensor.oCAAZF271MMPShadow[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1], CAAZF271BMP.Tag, (byte)CAAZF271MMP.GyroFIFOInterruptSettings.WITHOUTINTERRUPTS);
        }

        /// <summary>
        /// Sends the shadow values of the FIFO and interrupt configuration registers and of 0x1E
        /// and 0x0E to the device, one register per call, in this order.
        /// </summary>
        private void btnFIFORegisterWrite_Click(object sender, EventArgs e)
        {
            _objSensor.WriteBytes((byte)CAAZF271.CAAZF271Constants.FIFO_CFG_0);
            _objSensor.WriteBytes((byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1);
            _objSensor.WriteBytes((byte)CAAZF271.CAAZF271Constants.GYROINT1CFG);
            _objSensor.WriteBytes((byte)CAAZF271.CAAZF271Constants.GYROINT2CFG);
            _objSensor.WriteBytes((byte)0x1E);
            _objSensor.WriteBytes((byte)0x0E);
        }

        /// <summary>
        /// Reads FIFO_CFG_1 with a two-byte request, then reads the other registers one at a time.
        /// </summary>
        private void btnFIFORegisterRead_Click(object sender, EventArgs e)
        {
            _objSensor.ReadBytes((byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1, (byte)Resources.TwoByteEvaluationRequest, (byte)Resources.NormalUpdate, (byte)Resources.NoShadowUpdate);
            _objSensor.Read((byte)0x1E);
            _objSensor.Read((byte)CAAZF271.CAAZF271Constants.GYROINT1CFG);
            _objSensor.Read((byte)CAAZF271.CAAZF271Constants.GYROINT2CFG);
            _objSensor.Read((byte)0x0E);
        }

        /// <summary>
        /// Starts a FIFO read: fetches FIFO_CFG_1, maps the device mode to a frame count, and
        /// derives the frame size from the data select and tag fields. The packet count is rounded
        /// up with (bytes+50)/51; for example, XYZ with interrupts in FIFO mode gives 8*100 = 800
        /// bytes and (800+50)/51 = 16 packets, while Stream gives 792 bytes and also 16.
        /// </summary>
        private void btnFIFORead_Click(object sender, EventArgs e)
        {
            byte bytestoread = 0;
            byte bytesperFrame = 0;
            byte gyroreadpackets = 0;

            // The mode and field values used below come from the oCAAZF271MMP register copy, not
            // the shadow, so the register read is issued first.
            _objSensor.ReadBytes((byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1, (byte)Resources.TwoByteEvaluationRequest, (byte)Resources.NormalUpdate, (byte)Resources.NoShadowUpdate);
            m_blGyroFIFOReadbtnClicked = true;
            // The button stays disabled until GyroFIFODataReceived has filled the grid, so only
            // one read runs at a time.
            btnFIFORead.Enabled = false;

            gyroreadpackets = _objSensor.oCAAZF271MMP.FIFOMODE;

            switch (gyroreadpackets)
            {
                case (byte)CAAZF271MMP.GyroFIFOOperatingModes.Bypass:
                    eGyroFIFOOperatingMode = FIFOMODE.Bypass;
                    currentGyroFIFOLength = GyroFIFOLength.Bypass;
                    gyroreadpackets = 1;
                    break;
                case (byte)CAAZF271MMP.GyroFIFOOperatingModes.FIFO:
                    eGyroFIFOOperatingMode = FIFOMODE.FIFO;
                    currentGyroFIFOLength = GyroFIFOLength.FIFO;
                    gyroreadpackets = MAXIMUMDATAGRIDLENGTH;
                    break;
                case (byte)CAAZF271MMP.GyroFIFOOperatingModes.Stream:
                    eGyroFIFOOperatingMode = FIFOMODE.Stream;
                    currentGyroFIFOLength = GyroFIFOLength.Stream;
                    gyroreadpackets = MAXIMUMDATAGRIDLENGTH-1;
                    break;
                // A mode value with no case (such as the reserved combo entry) shows a message,
                // enables the button again and sends no request.
                default:
                    MessageBox.Show("Please select a valid operation mode.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnFIFORead.Enabled = true;
                    return;
            }

            byte dataselectcheck = CAAZF271BMP.GetParamValue(_objSensor.oCAAZF271MMP.FIFODATASEL, CAAZF271BMP.DataSelect);
            byte interruptcheck = CAAZF271BMP.GetParamValue(_objSensor.oCAAZF271MMP[(byte)CAAZF271.CAAZF271Constants.FIFO_CFG_1], CAAZF271BMP.Tag);

            if (dataselectcheck == (byte)CAAZF271MMP.GyroFIFODataSelect.FIFO_RGB_EN)
            {
                if (interruptcheck == (byte)CAAZF271MMP.GyroFIFOInterruptSettings.WITHINTERRUPTS)
                {
                    bytestoread = 8;
                    bytesperFrame = 8;
                }
                else
                {
                    bytestoread = 6;
                    bytesperFrame = 6;
                }
            }
            else
            {
                if (interruptcheck == (byte)CAAZF271MMP.GyroFIFOInterruptSettings.WITHINTERRUPTS)
                {
                    bytestoread = 4;
                    bytesperFrame = 4;
                }
                else
                {
                    bytestoread = 2;
                    bytesperFrame = 2;
                }
            }
            // Both values are stored before streaming starts, because GyroFIFODataReceived relies
            // on them to place the packets and to detect the last one.
            m_byFIFOFrameSize = bytesperFrame;
            m_byFIFOPacktesToCome = (byte)((bytestoread * gyroreadpackets + VALIDFIFOBYTESINAPACKET - 1) / VALIDFIFOBYTESINAPACKET);
            FIFOGyroStreamingSettings(bytestoread*gyroreadpackets,bytesperFrame);
        }

        /// <summary>
        /// If the user empties the text of a numeric box, leaving it puts back the box's current
        /// value as text.
        /// </summary>
        private void NumericUpDownValidateOnLeave(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            if (numericUpDown.Text == "")
            {
                numericUpDown.Text = numericUpDown.Value.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base control
        /// release the rest.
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
        /// Creates, arranges and styles every child control and wires the click, leave and
        /// CheckedChanged handlers; XYZ starts checked, and the operating mode combo lists four
        /// entries whose indexes are bound to the FIFOMODE shadow field.
        /// </summary>
        private void InitializeComponent()
        {
            this.panGyroFifoViewFifoSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblGyroFifoViewFifoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbFifoViewFifoSettings = new System.Windows.Forms.TableLayoutPanel();
            this.cmbGyroFifoOperatingMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroFifoOperatingMode = new System.Windows.Forms.Label();
            this.lblGyroFifoOverrun = new System.Windows.Forms.Label();
            this.GyroLedFIFOOverrun = new LedControl();
            this.lblGyroFifoWatermark = new System.Windows.Forms.Label();
            this.numGyroFifoWatermark = new CustomNumUpdown();
            this.txtGyroFifoFrameCounter = new System.Windows.Forms.TextBox();
            this.lblGyroFifoFrameCounter = new System.Windows.Forms.Label();
            this.panGyroFifoViewReadOut = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbGyroFIFOReadOutAxisSelectionInterruts = new System.Windows.Forms.TableLayoutPanel();
            this.radbtnGyroFifoReadoutWithoutInterrupts = new System.Windows.Forms.RadioButton();
            this.radbtnGyroFifoReadoutWithInterrupts = new System.Windows.Forms.RadioButton();
            this.tlbGyroFIFOReadOutAxisSelectionAxes = new System.Windows.Forms.TableLayoutPanel();
            this.radbtnGyroFifoReadoutXYZ = new System.Windows.Forms.RadioButton();
            this.radbtnGyroFifoReadoutX = new System.Windows.Forms.RadioButton();
            this.radbtnGyroFifoReadoutY = new System.Windows.Forms.RadioButton();
            this.radbtnGyroFifoReadoutZ = new System.Windows.Forms.RadioButton();
            this.lblGyroFifoViewReadOut = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGyroFifoViewFifoInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblGyroFifoViewFifoInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbGyroFifoViewFifoInterrupts = new System.Windows.Forms.TableLayoutPanel();
            this.chkGyroFifoWatermarkEnable = new System.Windows.Forms.CheckBox();
            this.chkGyroFifoWatermarkInt2 = new System.Windows.Forms.CheckBox();
            this.chkGyroFifoWatermarkInt1 = new System.Windows.Forms.CheckBox();
            this.chkGyroFifoFullEnable = new System.Windows.Forms.CheckBox();
            this.chkGyroFifoFullInt1 = new System.Windows.Forms.CheckBox();
            this.chkGyroFifoFullInt2 = new System.Windows.Forms.CheckBox();
            this.panGyroFifoTrigger = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.cmbGyroFifoTrgAction = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroFifoTrgAction = new System.Windows.Forms.Label();
            this.cmbGyroFifoTrgSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroFifoTrgSource = new System.Windows.Forms.Label();
            this.lblGyroFifoTrigger = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.pnlGyroFifoDataGrid = new System.Windows.Forms.Panel();
            this.FIFOGyroDataGrid = new System.Windows.Forms.DataGridView();
            this.lblGyroFIFODataGrid = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnFIFORead = new System.Windows.Forms.Button();
            this.btnFIFORegisterWrite = new System.Windows.Forms.Button();
            this.btnFIFORegisterRead = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewFifoSettings)).BeginInit();
            this.panGyroFifoViewFifoSettings.SuspendLayout();
            this.tlbFifoViewFifoSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoOperatingMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroFifoWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewReadOut)).BeginInit();
            this.panGyroFifoViewReadOut.SuspendLayout();
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.SuspendLayout();
            this.tlbGyroFIFOReadOutAxisSelectionAxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewFifoInterrupts)).BeginInit();
            this.panGyroFifoViewFifoInterrupts.SuspendLayout();
            this.tlbGyroFifoViewFifoInterrupts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoTrigger)).BeginInit();
            this.panGyroFifoTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoTrgAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoTrgSource)).BeginInit();
            this.pnlGyroFifoDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFOGyroDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panGyroFifoViewFifoSettings
            // 
            this.panGyroFifoViewFifoSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panGyroFifoViewFifoSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyroFifoViewFifoSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyroFifoViewFifoSettings.Controls.Add(this.lblGyroFifoViewFifoSettings);
            this.panGyroFifoViewFifoSettings.Controls.Add(this.tlbFifoViewFifoSettings);
            this.panGyroFifoViewFifoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGyroFifoViewFifoSettings.Location = new System.Drawing.Point(14, 14);
            this.panGyroFifoViewFifoSettings.Name = "panGyroFifoViewFifoSettings";
            this.panGyroFifoViewFifoSettings.Size = new System.Drawing.Size(317, 239);
            this.panGyroFifoViewFifoSettings.TabIndex = 86;
            // 
            // lblGyroFifoViewFifoSettings
            // 
            this.lblGyroFifoViewFifoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGyroFifoViewFifoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroFifoViewFifoSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGyroFifoViewFifoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoViewFifoSettings.Location = new System.Drawing.Point(0, 0);
            this.lblGyroFifoViewFifoSettings.Name = "lblGyroFifoViewFifoSettings";
            this.lblGyroFifoViewFifoSettings.Size = new System.Drawing.Size(315, 27);
            this.lblGyroFifoViewFifoSettings.TabIndex = 2;
            this.lblGyroFifoViewFifoSettings.Text = "FIFO Settings";
            this.lblGyroFifoViewFifoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbFifoViewFifoSettings
            // 
            this.tlbFifoViewFifoSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbFifoViewFifoSettings.ColumnCount = 2;
            this.tlbFifoViewFifoSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.33333F));
            this.tlbFifoViewFifoSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.66667F));
            this.tlbFifoViewFifoSettings.Controls.Add(this.cmbGyroFifoOperatingMode, 1, 0);
            this.tlbFifoViewFifoSettings.Controls.Add(this.lblGyroFifoOperatingMode, 0, 0);
            this.tlbFifoViewFifoSettings.Controls.Add(this.lblGyroFifoOverrun, 0, 3);
            this.tlbFifoViewFifoSettings.Controls.Add(this.GyroLedFIFOOverrun, 1, 3);
            this.tlbFifoViewFifoSettings.Controls.Add(this.lblGyroFifoWatermark, 0, 1);
            this.tlbFifoViewFifoSettings.Controls.Add(this.numGyroFifoWatermark, 1, 1);
            this.tlbFifoViewFifoSettings.Controls.Add(this.txtGyroFifoFrameCounter, 1, 2);
            this.tlbFifoViewFifoSettings.Controls.Add(this.lblGyroFifoFrameCounter, 0, 2);
            this.tlbFifoViewFifoSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbFifoViewFifoSettings.Location = new System.Drawing.Point(0, 29);
            this.tlbFifoViewFifoSettings.Name = "tlbFifoViewFifoSettings";
            this.tlbFifoViewFifoSettings.RowCount = 4;
            this.tlbFifoViewFifoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbFifoViewFifoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbFifoViewFifoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbFifoViewFifoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbFifoViewFifoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlbFifoViewFifoSettings.Size = new System.Drawing.Size(315, 208);
            this.tlbFifoViewFifoSettings.TabIndex = 76;
            // 
            // cmbGyroFifoOperatingMode
            // 
            this.cmbGyroFifoOperatingMode.AllowMouseWheelSelection = false;
            this.cmbGyroFifoOperatingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroFifoOperatingMode.BackColor = System.Drawing.Color.White;
            this.cmbGyroFifoOperatingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFifoOperatingMode.Items.AddRange(new object[] {
            "BYPASS",
            "FIFO",
            "STREAMING",
            "RESERVED"});
            this.cmbGyroFifoOperatingMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGyroFifoOperatingMode, "BYPASS"));
            this.cmbGyroFifoOperatingMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGyroFifoOperatingMode, "FIFO"));
            this.cmbGyroFifoOperatingMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGyroFifoOperatingMode, "STREAMING"));
            this.cmbGyroFifoOperatingMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGyroFifoOperatingMode, "RESERVED"));
            this.cmbGyroFifoOperatingMode.Location = new System.Drawing.Point(202, 15);
            this.cmbGyroFifoOperatingMode.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroFifoOperatingMode.Name = "cmbGyroFifoOperatingMode";
            this.cmbGyroFifoOperatingMode.Size = new System.Drawing.Size(109, 23);
            this.cmbGyroFifoOperatingMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbGyroFifoOperatingMode.TabIndex = 357;
            this.cmbGyroFifoOperatingMode.Text = "BYPASS";
            // 
            // lblGyroFifoOperatingMode
            // 
            this.lblGyroFifoOperatingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroFifoOperatingMode.AutoSize = true;
            this.lblGyroFifoOperatingMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoOperatingMode.Location = new System.Drawing.Point(3, 18);
            this.lblGyroFifoOperatingMode.Name = "lblGyroFifoOperatingMode";
            this.lblGyroFifoOperatingMode.Size = new System.Drawing.Size(94, 15);
            this.lblGyroFifoOperatingMode.TabIndex = 34;
            this.lblGyroFifoOperatingMode.Text = "Operating Mode";
            // 
            // lblGyroFifoOverrun
            // 
            this.lblGyroFifoOverrun.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroFifoOverrun.AutoSize = true;
            this.lblGyroFifoOverrun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoOverrun.Location = new System.Drawing.Point(3, 174);
            this.lblGyroFifoOverrun.Name = "lblGyroFifoOverrun";
            this.lblGyroFifoOverrun.Size = new System.Drawing.Size(50, 15);
            this.lblGyroFifoOverrun.TabIndex = 36;
            this.lblGyroFifoOverrun.Text = "Overrun";
            // 
            // GyroLedFIFOOverrun
            // 
            this.GyroLedFIFOOverrun.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GyroLedFIFOOverrun.AutoSize = true;
            this.GyroLedFIFOOverrun.BackColor = System.Drawing.Color.Transparent;
            this.GyroLedFIFOOverrun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GyroLedFIFOOverrun.LedState = false;
            this.GyroLedFIFOOverrun.LedText = null;
            this.GyroLedFIFOOverrun.Location = new System.Drawing.Point(202, 172);
            this.GyroLedFIFOOverrun.Name = "GyroLedFIFOOverrun";
            this.GyroLedFIFOOverrun.Size = new System.Drawing.Size(25, 20);
            this.GyroLedFIFOOverrun.TabIndex = 358;
            // 
            // lblGyroFifoWatermark
            // 
            this.lblGyroFifoWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroFifoWatermark.AutoSize = true;
            this.lblGyroFifoWatermark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoWatermark.Location = new System.Drawing.Point(3, 70);
            this.lblGyroFifoWatermark.Name = "lblGyroFifoWatermark";
            this.lblGyroFifoWatermark.Size = new System.Drawing.Size(144, 15);
            this.lblGyroFifoWatermark.TabIndex = 35;
            this.lblGyroFifoWatermark.Text = "Watermark / Retain Level";
            // 
            // numGyroFifoWatermark
            // 
            this.numGyroFifoWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGyroFifoWatermark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroFifoWatermark.Location = new System.Drawing.Point(202, 67);
            this.numGyroFifoWatermark.Name = "numGyroFifoWatermark";
            this.numGyroFifoWatermark.Size = new System.Drawing.Size(110, 21);
            this.numGyroFifoWatermark.TabIndex = 58;
            this.numGyroFifoWatermark.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // txtGyroFifoFrameCounter
            // 
            this.txtGyroFifoFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGyroFifoFrameCounter.Location = new System.Drawing.Point(202, 119);
            this.txtGyroFifoFrameCounter.Name = "txtGyroFifoFrameCounter";
            this.txtGyroFifoFrameCounter.ReadOnly = true;
            this.txtGyroFifoFrameCounter.Size = new System.Drawing.Size(109, 21);
            this.txtGyroFifoFrameCounter.TabIndex = 75;
            // 
            // lblGyroFifoFrameCounter
            // 
            this.lblGyroFifoFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroFifoFrameCounter.AutoSize = true;
            this.lblGyroFifoFrameCounter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoFrameCounter.Location = new System.Drawing.Point(3, 122);
            this.lblGyroFifoFrameCounter.Name = "lblGyroFifoFrameCounter";
            this.lblGyroFifoFrameCounter.Size = new System.Drawing.Size(90, 15);
            this.lblGyroFifoFrameCounter.TabIndex = 37;
            this.lblGyroFifoFrameCounter.Text = "Frame Counter";
            // 
            // panGyroFifoViewReadOut
            // 
            this.panGyroFifoViewReadOut.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panGyroFifoViewReadOut.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyroFifoViewReadOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyroFifoViewReadOut.Controls.Add(this.tlbGyroFIFOReadOutAxisSelectionInterruts);
            this.panGyroFifoViewReadOut.Controls.Add(this.tlbGyroFIFOReadOutAxisSelectionAxes);
            this.panGyroFifoViewReadOut.Controls.Add(this.lblGyroFifoViewReadOut);
            this.panGyroFifoViewReadOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGyroFifoViewReadOut.Location = new System.Drawing.Point(14, 267);
            this.panGyroFifoViewReadOut.Name = "panGyroFifoViewReadOut";
            this.panGyroFifoViewReadOut.Size = new System.Drawing.Size(317, 132);
            this.panGyroFifoViewReadOut.TabIndex = 88;
            // 
            // tlbGyroFIFOReadOutAxisSelectionInterruts
            // 
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.ColumnCount = 2;
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.92251F));
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.07749F));
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.Controls.Add(this.radbtnGyroFifoReadoutWithoutInterrupts, 1, 0);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.Controls.Add(this.radbtnGyroFifoReadoutWithInterrupts, 0, 0);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.Location = new System.Drawing.Point(0, 90);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.Name = "tlbGyroFIFOReadOutAxisSelectionInterruts";
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.RowCount = 1;
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.Size = new System.Drawing.Size(316, 39);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.TabIndex = 6;
            // 
            // radbtnGyroFifoReadoutWithoutInterrupts
            // 
            this.radbtnGyroFifoReadoutWithoutInterrupts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutWithoutInterrupts.AutoSize = true;
            this.radbtnGyroFifoReadoutWithoutInterrupts.Location = new System.Drawing.Point(163, 10);
            this.radbtnGyroFifoReadoutWithoutInterrupts.Name = "radbtnGyroFifoReadoutWithoutInterrupts";
            this.radbtnGyroFifoReadoutWithoutInterrupts.Size = new System.Drawing.Size(121, 19);
            this.radbtnGyroFifoReadoutWithoutInterrupts.TabIndex = 5;
            this.radbtnGyroFifoReadoutWithoutInterrupts.TabStop = true;
            this.radbtnGyroFifoReadoutWithoutInterrupts.Text = "Without Interrupts";
            this.radbtnGyroFifoReadoutWithoutInterrupts.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutWithoutInterrupts.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutWithoutInterrupts_CheckedChanged);
            // 
            // radbtnGyroFifoReadoutWithInterrupts
            // 
            this.radbtnGyroFifoReadoutWithInterrupts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutWithInterrupts.AutoSize = true;
            this.radbtnGyroFifoReadoutWithInterrupts.Location = new System.Drawing.Point(3, 10);
            this.radbtnGyroFifoReadoutWithInterrupts.Name = "radbtnGyroFifoReadoutWithInterrupts";
            this.radbtnGyroFifoReadoutWithInterrupts.Size = new System.Drawing.Size(104, 19);
            this.radbtnGyroFifoReadoutWithInterrupts.TabIndex = 4;
            this.radbtnGyroFifoReadoutWithInterrupts.TabStop = true;
            this.radbtnGyroFifoReadoutWithInterrupts.Text = "With Interrupts";
            this.radbtnGyroFifoReadoutWithInterrupts.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutWithInterrupts.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutWithInterrupts_CheckedChanged);
            // 
            // tlbGyroFIFOReadOutAxisSelectionAxes
            // 
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ColumnCount = 4;
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Controls.Add(this.radbtnGyroFifoReadoutXYZ, 3, 0);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Controls.Add(this.radbtnGyroFifoReadoutX, 0, 0);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Controls.Add(this.radbtnGyroFifoReadoutY, 1, 0);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Controls.Add(this.radbtnGyroFifoReadoutZ, 2, 0);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Location = new System.Drawing.Point(0, 27);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Name = "tlbGyroFIFOReadOutAxisSelectionAxes";
            this.tlbGyroFIFOReadOutAxisSelectionAxes.RowCount = 1;
            this.tlbGyroFIFOReadOutAxisSelectionAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbGyroFIFOReadOutAxisSelectionAxes.Size = new System.Drawing.Size(323, 53);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.TabIndex = 5;
            // 
            // radbtnGyroFifoReadoutXYZ
            // 
            this.radbtnGyroFifoReadoutXYZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutXYZ.AutoSize = true;
            this.radbtnGyroFifoReadoutXYZ.Checked = true;
            this.radbtnGyroFifoReadoutXYZ.Location = new System.Drawing.Point(243, 17);
            this.radbtnGyroFifoReadoutXYZ.Name = "radbtnGyroFifoReadoutXYZ";
            this.radbtnGyroFifoReadoutXYZ.Size = new System.Drawing.Size(46, 19);
            this.radbtnGyroFifoReadoutXYZ.TabIndex = 14;
            this.radbtnGyroFifoReadoutXYZ.TabStop = true;
            this.radbtnGyroFifoReadoutXYZ.Text = "XYZ";
            this.radbtnGyroFifoReadoutXYZ.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutXYZ.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutXYZ_CheckedChanged);
            // 
            // radbtnGyroFifoReadoutX
            // 
            this.radbtnGyroFifoReadoutX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutX.AutoSize = true;
            this.radbtnGyroFifoReadoutX.Location = new System.Drawing.Point(3, 17);
            this.radbtnGyroFifoReadoutX.Name = "radbtnGyroFifoReadoutX";
            this.radbtnGyroFifoReadoutX.Size = new System.Drawing.Size(32, 19);
            this.radbtnGyroFifoReadoutX.TabIndex = 11;
            this.radbtnGyroFifoReadoutX.Text = "X";
            this.radbtnGyroFifoReadoutX.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutX.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutX_CheckedChanged);
            // 
            // radbtnGyroFifoReadoutY
            // 
            this.radbtnGyroFifoReadoutY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutY.AutoSize = true;
            this.radbtnGyroFifoReadoutY.Location = new System.Drawing.Point(83, 17);
            this.radbtnGyroFifoReadoutY.Name = "radbtnGyroFifoReadoutY";
            this.radbtnGyroFifoReadoutY.Size = new System.Drawing.Size(32, 19);
            this.radbtnGyroFifoReadoutY.TabIndex = 12;
            this.radbtnGyroFifoReadoutY.Text = "Y";
            this.radbtnGyroFifoReadoutY.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutY.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutY_CheckedChanged);
            // 
            // radbtnGyroFifoReadoutZ
            // 
            this.radbtnGyroFifoReadoutZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radbtnGyroFifoReadoutZ.AutoSize = true;
            this.radbtnGyroFifoReadoutZ.Location = new System.Drawing.Point(163, 17);
            this.radbtnGyroFifoReadoutZ.Name = "radbtnGyroFifoReadoutZ";
            this.radbtnGyroFifoReadoutZ.Size = new System.Drawing.Size(32, 19);
            this.radbtnGyroFifoReadoutZ.TabIndex = 13;
            this.radbtnGyroFifoReadoutZ.Text = "Z";
            this.radbtnGyroFifoReadoutZ.UseVisualStyleBackColor = true;
            this.radbtnGyroFifoReadoutZ.CheckedChanged += new System.EventHandler(this.radbtnGyroFifoReadoutZ_CheckedChanged);
            // 
            // lblGyroFifoViewReadOut
            // 
            this.lblGyroFifoViewReadOut.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGyroFifoViewReadOut.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroFifoViewReadOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGyroFifoViewReadOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoViewReadOut.Location = new System.Drawing.Point(0, 0);
            this.lblGyroFifoViewReadOut.Name = "lblGyroFifoViewReadOut";
            this.lblGyroFifoViewReadOut.Size = new System.Drawing.Size(315, 27);
            this.lblGyroFifoViewReadOut.TabIndex = 4;
            this.lblGyroFifoViewReadOut.Text = "Read Out Axis";
            this.lblGyroFifoViewReadOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panGyroFifoViewFifoInterrupts
            // 
            this.panGyroFifoViewFifoInterrupts.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panGyroFifoViewFifoInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyroFifoViewFifoInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyroFifoViewFifoInterrupts.Controls.Add(this.lblGyroFifoViewFifoInterrupts);
            this.panGyroFifoViewFifoInterrupts.Controls.Add(this.tlbGyroFifoViewFifoInterrupts);
            this.panGyroFifoViewFifoInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGyroFifoViewFifoInterrupts.Location = new System.Drawing.Point(14, 413);
            this.panGyroFifoViewFifoInterrupts.Name = "panGyroFifoViewFifoInterrupts";
            this.panGyroFifoViewFifoInterrupts.Size = new System.Drawing.Size(316, 132);
            this.panGyroFifoViewFifoInterrupts.TabIndex = 89;
            // 
            // lblGyroFifoViewFifoInterrupts
            // 
            this.lblGyroFifoViewFifoInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGyroFifoViewFifoInterrupts.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroFifoViewFifoInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGyroFifoViewFifoInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFifoViewFifoInterrupts.Location = new System.Drawing.Point(0, 0);
            this.lblGyroFifoViewFifoInterrupts.Name = "lblGyroFifoViewFifoInterrupts";
            this.lblGyroFifoViewFifoInterrupts.Size = new System.Drawing.Size(314, 27);
            this.lblGyroFifoViewFifoInterrupts.TabIndex = 3;
            this.lblGyroFifoViewFifoInterrupts.Text = "FIFO Interrupts";
            this.lblGyroFifoViewFifoInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbGyroFifoViewFifoInterrupts
            // 
            this.tlbGyroFifoViewFifoInterrupts.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbGyroFifoViewFifoInterrupts.ColumnCount = 3;
            this.tlbGyroFifoViewFifoInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlbGyroFifoViewFifoInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroFifoViewFifoInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoWatermarkEnable, 0, 0);
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoWatermarkInt2, 2, 0);
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoWatermarkInt1, 1, 0);
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoFullEnable, 0, 1);
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoFullInt1, 1, 1);
            this.tlbGyroFifoViewFifoInterrupts.Controls.Add(this.chkGyroFifoFullInt2, 2, 1);
            this.tlbGyroFifoViewFifoInterrupts.Location = new System.Drawing.Point(0, 28);
            this.tlbGyroFifoViewFifoInterrupts.Name = "tlbGyroFifoViewFifoInterrupts";
            this.tlbGyroFifoViewFifoInterrupts.RowCount = 2;
            this.tlbGyroFifoViewFifoInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.33071F));
            this.tlbGyroFifoViewFifoInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.66929F));
            this.tlbGyroFifoViewFifoInterrupts.Size = new System.Drawing.Size(311, 99);
            this.tlbGyroFifoViewFifoInterrupts.TabIndex = 80;
            // 
            // chkGyroFifoWatermarkEnable
            // 
            this.chkGyroFifoWatermarkEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoWatermarkEnable.AutoSize = true;
            this.chkGyroFifoWatermarkEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoWatermarkEnable.Location = new System.Drawing.Point(3, 17);
            this.chkGyroFifoWatermarkEnable.Name = "chkGyroFifoWatermarkEnable";
            this.chkGyroFifoWatermarkEnable.Size = new System.Drawing.Size(157, 19);
            this.chkGyroFifoWatermarkEnable.TabIndex = 79;
            this.chkGyroFifoWatermarkEnable.Text = "FIFO Watermark Enable";
            this.chkGyroFifoWatermarkEnable.UseVisualStyleBackColor = true;
            // 
            // chkGyroFifoWatermarkInt2
            // 
            this.chkGyroFifoWatermarkInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoWatermarkInt2.AutoSize = true;
            this.chkGyroFifoWatermarkInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoWatermarkInt2.Location = new System.Drawing.Point(251, 17);
            this.chkGyroFifoWatermarkInt2.Name = "chkGyroFifoWatermarkInt2";
            this.chkGyroFifoWatermarkInt2.Size = new System.Drawing.Size(46, 19);
            this.chkGyroFifoWatermarkInt2.TabIndex = 81;
            this.chkGyroFifoWatermarkInt2.Text = "Int2";
            this.chkGyroFifoWatermarkInt2.UseVisualStyleBackColor = true;
            // 
            // chkGyroFifoWatermarkInt1
            // 
            this.chkGyroFifoWatermarkInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoWatermarkInt1.AutoSize = true;
            this.chkGyroFifoWatermarkInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoWatermarkInt1.Location = new System.Drawing.Point(189, 17);
            this.chkGyroFifoWatermarkInt1.Name = "chkGyroFifoWatermarkInt1";
            this.chkGyroFifoWatermarkInt1.Size = new System.Drawing.Size(46, 19);
            this.chkGyroFifoWatermarkInt1.TabIndex = 80;
            this.chkGyroFifoWatermarkInt1.Text = "Int1";
            this.chkGyroFifoWatermarkInt1.UseVisualStyleBackColor = true;
            // 
            // chkGyroFifoFullEnable
            // 
            this.chkGyroFifoFullEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoFullEnable.AutoSize = true;
            this.chkGyroFifoFullEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoFullEnable.Location = new System.Drawing.Point(3, 66);
            this.chkGyroFifoFullEnable.Name = "chkGyroFifoFullEnable";
            this.chkGyroFifoFullEnable.Size = new System.Drawing.Size(117, 19);
            this.chkGyroFifoFullEnable.TabIndex = 82;
            this.chkGyroFifoFullEnable.Text = "FIFO Full Enable";
            this.chkGyroFifoFullEnable.UseVisualStyleBackColor = true;
            // 
            // chkGyroFifoFullInt1
            // 
            this.chkGyroFifoFullInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoFullInt1.AutoSize = true;
            this.chkGyroFifoFullInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoFullInt1.Location = new System.Drawing.Point(189, 66);
            this.chkGyroFifoFullInt1.Name = "chkGyroFifoFullInt1";
            this.chkGyroFifoFullInt1.Size = new System.Drawing.Size(46, 19);
            this.chkGyroFifoFullInt1.TabIndex = 83;
            this.chkGyroFifoFullInt1.Text = "Int1";
            this.chkGyroFifoFullInt1.UseVisualStyleBackColor = true;
            // 
            // chkGyroFifoFullInt2
            // 
            this.chkGyroFifoFullInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroFifoFullInt2.AutoSize = true;
            this.chkGyroFifoFullInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroFifoFullInt2.Location = new System.Drawing.Point(251, 66);
            this.chkGyroFifoFullInt2.Name = "chkGyroFifoFullInt2";
            this.chkGyroFifoFullInt2.Size = new System.Drawing.Size(46, 19);
            this.chkGyroFifoFullInt2.TabIndex = 84;
            this.chkGyroFifoFullInt2.Text = "Int2";
            this.chkGyroFifoFullInt2.UseVisualStyleBackColor = true;
            // 
            // panGyroFifoTrigger
            // 
            this.panGyroFifoTrigger.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panGyroFifoTrigger.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyroFifoTrigger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyroFifoTrigger.Controls.Add(this.cmbGyroFifoTrgAction);
            this.panGyroFifoTrigger.Controls.Add(this.lblGyroFifoTrgAction);
            this.panGyroFifoTrigger.Controls.Add(this.cmbGyroFifoTrgSource);
            this.panGyroFifoTrigger.Controls.Add(this.lblGyroFifoTrgSource);
            this.panGyroFifoTrigger.Controls.Add(this.lblGyroFifoTrigger);
            this.panGyroFifoTrigger.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGyroFifoTrigger.Location = new System.Drawing.Point(14, 559);
            this.panGyroFifoTrigger.Name = "panGyroFifoTrigger";
            this.panGyroFifoTrigger.Size = new System.Drawing.Size(316, 104);
            this.panGyroFifoTrigger.TabIndex = 93;
            // 
            // cmbGyroFifoTrgAction
            // 
            this.cmbGyroFifoTrgAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFifoTrgAction.Location = new System.Drawing.Point(128, 72);
            this.cmbGyroFifoTrgAction.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroFifoTrgAction.Name = "cmbGyroFifoTrgAction";
            this.cmbGyroFifoTrgAction.Size = new System.Drawing.Size(183, 23);
            this.cmbGyroFifoTrgAction.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbGyroFifoTrgAction.TabIndex = 4;
            // 
            // lblGyroFifoTrgAction
            // 
            this.lblGyroFifoTrgAction.AutoSize = true;
            this.lblGyroFifoTrgAction.Location = new System.Drawing.Point(2, 75);
            this.lblGyroFifoTrgAction.Name = "lblGyroFifoTrgAction";
            this.lblGyroFifoTrgAction.Size = new System.Drawing.Size(82, 15);
            this.lblGyroFifoTrgAction.TabIndex = 3;
            this.lblGyroFifoTrgAction.Text = "Trigger action";
            // 
            // cmbGyroFifoTrgSource
            // 
            this.cmbGyroFifoTrgSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFifoTrgSource.Location = new System.Drawing.Point(129, 30);
            this.cmbGyroFifoTrgSource.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroFifoTrgSource.Name = "cmbGyroFifoTrgSource";
            this.cmbGyroFifoTrgSource.Size = new System.Drawing.Size(182, 23);
            this.cmbGyroFifoTrgSource.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbGyroFifoTrgSource.TabIndex = 2;
            // 
            // lblGyroFifoTrgSource
            // 
            this.lblGyroFifoTrgSource.AutoSize = true;
            this.lblGyroFifoTrgSource.Location = new System.Drawing.Point(2, 36);
            this.lblGyroFifoTrgSource.Name = "lblGyroFifoTrgSource";
            this.lblGyroFifoTrgSource.Size = new System.Drawing.Size(88, 15);
            this.lblGyroFifoTrgSource.TabIndex = 1;
            this.lblGyroFifoTrgSource.Text = "Trigger Source";
            // 
            // lblGyroFifoTrigger
            // 
            this.lblGyroFifoTrigger.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGyroFifoTrigger.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroFifoTrigger.Location = new System.Drawing.Point(0, 0);
            this.lblGyroFifoTrigger.Name = "lblGyroFifoTrigger";
            this.lblGyroFifoTrigger.Size = new System.Drawing.Size(315, 27);
            this.lblGyroFifoTrigger.TabIndex = 0;
            this.lblGyroFifoTrigger.Text = "FIFO Trigger";
            this.lblGyroFifoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlGyroFifoDataGrid
            // 
            this.pnlGyroFifoDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGyroFifoDataGrid.Controls.Add(this.FIFOGyroDataGrid);
            this.pnlGyroFifoDataGrid.Controls.Add(this.lblGyroFIFODataGrid);
            this.pnlGyroFifoDataGrid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlGyroFifoDataGrid.Location = new System.Drawing.Point(371, 15);
            this.pnlGyroFifoDataGrid.Name = "pnlGyroFifoDataGrid";
            this.pnlGyroFifoDataGrid.Size = new System.Drawing.Size(495, 648);
            this.pnlGyroFifoDataGrid.TabIndex = 94;
            // 
            // FIFOGyroDataGrid
            // 
            this.FIFOGyroDataGrid.AllowUserToAddRows = false;
            this.FIFOGyroDataGrid.AllowUserToDeleteRows = false;
            this.FIFOGyroDataGrid.AllowUserToResizeColumns = false;
            this.FIFOGyroDataGrid.AllowUserToResizeRows = false;
            this.FIFOGyroDataGrid.BackgroundColor = System.Drawing.Color.White;
            this.FIFOGyroDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FIFOGyroDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFOGyroDataGrid.ColumnHeadersVisible = false;
            this.FIFOGyroDataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FIFOGyroDataGrid.Location = new System.Drawing.Point(0, 28);
            this.FIFOGyroDataGrid.Name = "FIFOGyroDataGrid";
            this.FIFOGyroDataGrid.ReadOnly = true;
            this.FIFOGyroDataGrid.Size = new System.Drawing.Size(493, 618);
            this.FIFOGyroDataGrid.TabIndex = 1;
            // 
            // lblGyroFIFODataGrid
            // 
            this.lblGyroFIFODataGrid.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGyroFIFODataGrid.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroFIFODataGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGyroFIFODataGrid.Location = new System.Drawing.Point(0, 0);
            this.lblGyroFIFODataGrid.Name = "lblGyroFIFODataGrid";
            this.lblGyroFIFODataGrid.Size = new System.Drawing.Size(493, 27);
            this.lblGyroFIFODataGrid.TabIndex = 0;
            this.lblGyroFIFODataGrid.Text = "FIFO Data";
            this.lblGyroFIFODataGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFIFORead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORead.ForeColor = System.Drawing.Color.White;
            this.btnFIFORead.Location = new System.Drawing.Point(547, 688);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(113, 30);
            this.btnFIFORead.TabIndex = 97;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = false;
            this.btnFIFORead.Click += new System.EventHandler(this.btnFIFORead_Click);
            // 
            // btnFIFORegisterWrite
            // 
            this.btnFIFORegisterWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFIFORegisterWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORegisterWrite.ForeColor = System.Drawing.Color.White;
            this.btnFIFORegisterWrite.Location = new System.Drawing.Point(218, 688);
            this.btnFIFORegisterWrite.Name = "btnFIFORegisterWrite";
            this.btnFIFORegisterWrite.Size = new System.Drawing.Size(113, 30);
            this.btnFIFORegisterWrite.TabIndex = 96;
            this.btnFIFORegisterWrite.Text = "Write";
            this.btnFIFORegisterWrite.UseVisualStyleBackColor = false;
            this.btnFIFORegisterWrite.Click += new System.EventHandler(this.btnFIFORegisterWrite_Click);
            // 
            // btnFIFORegisterRead
            // 
            this.btnFIFORegisterRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFIFORegisterRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORegisterRead.ForeColor = System.Drawing.Color.White;
            this.btnFIFORegisterRead.Location = new System.Drawing.Point(19, 688);
            this.btnFIFORegisterRead.Name = "btnFIFORegisterRead";
            this.btnFIFORegisterRead.Size = new System.Drawing.Size(113, 30);
            this.btnFIFORegisterRead.TabIndex = 95;
            this.btnFIFORegisterRead.Text = "Read";
            this.btnFIFORegisterRead.UseVisualStyleBackColor = false;
            this.btnFIFORegisterRead.Click += new System.EventHandler(this.btnFIFORegisterRead_Click);
            // 
            // GyroFIFOView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFIFORead);
            this.Controls.Add(this.btnFIFORegisterWrite);
            this.Controls.Add(this.btnFIFORegisterRead);
            this.Controls.Add(this.pnlGyroFifoDataGrid);
            this.Controls.Add(this.panGyroFifoTrigger);
            this.Controls.Add(this.panGyroFifoViewFifoInterrupts);
            this.Controls.Add(this.panGyroFifoViewReadOut);
            this.Controls.Add(this.panGyroFifoViewFifoSettings);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GyroFIFOView";
            this.Size = new System.Drawing.Size(892, 732);
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewFifoSettings)).EndInit();
            this.panGyroFifoViewFifoSettings.ResumeLayout(false);
            this.tlbFifoViewFifoSettings.ResumeLayout(false);
            this.tlbFifoViewFifoSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoOperatingMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroFifoWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewReadOut)).EndInit();
            this.panGyroFifoViewReadOut.ResumeLayout(false);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.ResumeLayout(false);
            this.tlbGyroFIFOReadOutAxisSelectionInterruts.PerformLayout();
            this.tlbGyroFIFOReadOutAxisSelectionAxes.ResumeLayout(false);
            this.tlbGyroFIFOReadOutAxisSelectionAxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoViewFifoInterrupts)).EndInit();
            this.panGyroFifoViewFifoInterrupts.ResumeLayout(false);
            this.tlbGyroFifoViewFifoInterrupts.ResumeLayout(false);
            this.tlbGyroFifoViewFifoInterrupts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroFifoTrigger)).EndInit();
            this.panGyroFifoTrigger.ResumeLayout(false);
            this.panGyroFifoTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoTrgAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroFifoTrgSource)).EndInit();
            this.pnlGyroFifoDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FIFOGyroDataGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
