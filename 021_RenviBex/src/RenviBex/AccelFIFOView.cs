/*
 * Configures and reads an accelerometer FIFO. The settings controls are data-bound to the shadow
 * register map of a CAAZZ366 object, and FIFO contents are displayed as hex bytes in a 33-row
 * grid. AssignAccelReference must run first, because FifoInitialisation and every handler
 * dereference _objAsicAccel. FifoInitialisation then binds the controls and builds the grid. A
 * read starts in btnFIFOAccelRead_Click: it chooses a byte count and frame size from the operating
 * mode and the data-select field, stores the frame size, packet count and FIFO length in fields,
 * and sends the streaming request. AccelFIFODataReceived uses those same fields to place each
 * packet into m_bAccelFifoData and fills the grid once the last packet arrives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrilaVo;
using GarmeZo;

namespace RenviBex;

public partial class AccelFIFOView : UserControl
{
    public bool bFIFORead;

    /// <summary>
    /// Matches the grid width: one frame-number column plus up to six data bytes (LSB and MSB for
    /// X, Y and Z).
    /// </summary>
    private const int ACCELDATAGRIDROWLENGTH = 7;

    /// <summary>
    /// Index of the final packet of the current read. It is compared against byte 2 of each
    /// incoming packet to decide when to render the grid.
    /// </summary>
    private byte m_byAccelFIFOPacktesToCome;

    /// <summary>
    /// Bytes per frame for the current read: 6 when all three axes are selected, 2 for a single
    /// axis.
    /// </summary>
    private byte m_byAccelFIFOFrameSize;

    /// <summary>
    /// Payload bytes carried by each packet. Packet n is stored at offset (n-1)*51, and this value
    /// is the divisor when rounding up the packet count.
    /// </summary>
    private const int VALIDFIFOBYTESINAPACKET = 51;

    private const int MAXIMUMFIFOBYTES = 800;

    private const int USBPACKETLENGTH = 64;

    /// <summary>
    /// Upper limit of the watermark spinner; it also equals the 32 data rows the grid provides.
    /// </summary>
    private const int MAXIMUM_ACCEL_FIFO_LENGTH = 32;

    private string[] st_ary = new string[7];

    /// <summary>
    /// Reused buffer for one grid row; each SetValues call copies its current contents into that
    /// row.
    /// </summary>
    private string[] m_strAccelFIFODataGridRow = new string[7];

    private FIFOMODE eAccelFIFOOperatingMode;

    private byte[] FIFODataPackets = new byte[64];

    /// <summary>
    /// Sized for the largest request, 32 frames of 6 bytes = 192 bytes.
    /// </summary>
    private byte[] m_bAccelFifoData = new byte[192];

    private bool m_blUpdateAccelDataGridView;

    /// <summary>
    /// Number of frames to display after a read: 1, 31 or 32, taken from the enum's numeric values.
    /// </summary>
    private AccelFIFOLength currentAccelFIFOLength;

    private CAAZZ366 _objAsicAccel;

    /// <summary>
    /// Set when a FIFO read starts and cleared once the grid has been filled or the view is
    /// initialised.
    /// </summary>
    public bool m_blAccelFIFOReadbtnClicked { get; set; }

    public AccelFIFOView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Must be called before FifoInitialisation or any button handler, all of which use this
    /// reference.
    /// </summary>
    public void AssignAccelReference(CAAZZ366 objTempAsicAccel)
    {
        _objAsicAccel = objTempAsicAccel;
    }

    /// <summary>
    /// Each binding writes back to the shadow object as soon as the control's property changes.
    /// Adding a second binding to an already bound property throws, so RemoveDataBinding has to run
    /// before FifoInitialisation is called again.
    /// </summary>
    private void DoDataBinding()
    {
        cmbFIFOAccelOperatingMode.DataBindings.Add("SelectedIndex", _objAsicAccel.oCAAZZ366MMPShadow, "FIFOOPERATIONMODE", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        numFIFOAccelWatermark.DataBindings.Add("Value", _objAsicAccel.oCAAZZ366MMPShadow, "FIFOWMLEVELTRGRETAIN", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        txtFIFOAccelFrameCounter.DataBindings.Add("Text", _objAsicAccel.oCAAZZ366MMPShadow, "FIFOFrameValue", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        AccelLedFIFOOverrun.DataBindings.Add("LedState", _objAsicAccel.oCAAZZ366MMPShadow, "FIFOOVERRUNLED", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        cmbTrgSource.DataBindings.Add("SelectedIndex", _objAsicAccel.oCAAZZ366MMPShadow, "FTS", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        cmbTrgAction.DataBindings.Add("SelectedIndex", _objAsicAccel.oCAAZZ366MMPShadow, "FTA", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsWatermark.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "ENFIFOWATERMARK", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsFIFOFull.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "ENFIFOFULL", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsFIFOWatermarkInt1.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "INT1FIFOWATERMARK", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsFIFOWatermarkInt2.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "INT2FIFOWATERMARK", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsFIFOFullInt1.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "INT1FIFOFULL", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
        chkFifoAccelInterruptsFIFOFullInt2.DataBindings.Add("Checked", _objAsicAccel.oCAAZZ366MMPShadow, "INT2FIFOFULL", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
    }

    public void RemoveDataBinding()
    {
        // Clears the bindings on the same twelve controls that DoDataBinding binds.
        foreach (Control control in new Control[] { cmbFIFOAccelOperatingMode, numFIFOAccelWatermark, txtFIFOAccelFrameCounter, AccelLedFIFOOverrun, cmbTrgSource, cmbTrgAction, chkFifoAccelInterruptsWatermark, chkFifoAccelInterruptsFIFOFull, chkFifoAccelInterruptsFIFOWatermarkInt1, chkFifoAccelInterruptsFIFOWatermarkInt2, chkFifoAccelInterruptsFIFOFullInt1, chkFifoAccelInterruptsFIFOFullInt2 })
            control.DataBindings.Clear();
    }

    public void UpdateFIFORadioButtons(byte bAddr, byte bValue)
    {
        // Only register 62 carries the data-select field; writes to any other address are ignored.
        if (bAddr != 62)
        {
            return;
        }
        // The low two bits select the axis, using the codes the radio handlers write. For example,
        // 0x42 & 3 = 2 selects Y.
        switch (bValue & 3)
        {
            case 0:
                radbtnFIFOAccelxyz.Checked = true;
                break;
            case 1:
                radbtnFIFOAccelx.Checked = true;
                break;
            case 2:
                radbtnFIFOAccely.Checked = true;
                break;
            case 3:
                radbtnFIFOAccelz.Checked = true;
                break;
        }
    }

    public void FifoInitialisation()
    {
        m_blAccelFIFOReadbtnClicked = false;
        numFIFOAccelWatermark.Maximum = MAXIMUM_ACCEL_FIFO_LENGTH;
        // Bindings are added before the grid is built; the grid itself has no binding to the
        // shadow registers.
        DoDataBinding();
        FIFOAccelDataGrid.DataSource = null;
        FIFOAccelDataGrid.ClearSelection();
        InitialiseAccelDataGrid();
    }

    private void InitialiseAccelDataGrid()
    {
        FIFOAccelDataGrid.RowTemplate.Height = 16;
        FIFOAccelDataGrid.ColumnCount = 7;
        // One header row plus 32 data rows, matching the largest FIFO length.
        FIFOAccelDataGrid.RowCount = 33;
        FIFOAccelDataGrid.Rows[0].Cells[0].Selected = false;
        FIFOAccelDataGrid.RowHeadersVisible = false;
        int num = 50;
        // 7 columns of 50 px plus 4 gives a panel width of 354.
        winpanFIFOValues.Width = num * FIFOAccelDataGrid.ColumnCount + 4;
        for (int i = 0; i <= 6; i++)
        {
            FIFOAccelDataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            FIFOAccelDataGrid.Columns[i].Width = num;
        }
        FrameDataGridHeaderAccel();
        // Row 0 and column 0 are shaded because they hold the axis labels and the frame numbers.
        FIFOAccelDataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
        FIFOAccelDataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
    }

    private void FrameDataGridHeaderAccel()
    {
        string[] values = new string[7];
        values[0] = "Frame";
        if (radbtnFIFOAccelx.Checked)
        {
            values[1] = "XLSB";
            values[2] = "XMSB";
        }
        else if (radbtnFIFOAccely.Checked)
        {
            values[1] = "YLSB";
            values[2] = "YMSB";
        }
        else if (radbtnFIFOAccelz.Checked)
        {
            values[1] = "ZLSB";
            values[2] = "ZMSB";
        }
        // This check is separate from the chain above, so an XYZ selection fills all six byte
        // headers regardless of the single-axis branches.
        if (radbtnFIFOAccelxyz.Checked)
        {
            values[1] = "XLSB";
            values[2] = "XMSB";
            values[3] = "YLSB";
            values[4] = "YMSB";
            values[5] = "ZLSB";
            values[6] = "ZMSB";
        }
        FIFOAccelDataGrid.Rows[0].SetValues(values);
    }

    private void ClearAccelDataGrid()
    {
        // Blanks the row buffer so that rows 1–32 are written as empty while the header row 0 is
        // left untouched.
        for (int i = 0; i < 7; i++)
        {
            m_strAccelFIFODataGridRow[i] = "";
        }
        for (int j = 1; j < 33; j++)
        {
            FIFOAccelDataGrid.Rows[j].SetValues(m_strAccelFIFODataGridRow);
        }
    }

    /// <summary>
    /// Resets the row buffer so that, in single-axis mode, columns 3–6 of every displayed row stay
    /// blank.
    /// </summary>
    private void ClearAccelRow()
    {
        for (int i = 0; i < 7; i++)
        {
            m_strAccelFIFODataGridRow[i] = "";
        }
    }

    public void AccelFIFODataReceived(byte[] FIFODataPackets)
    {
        int frameCount = 0;
        byte bytesPerFrame = 0;
        // Frame size and packet count are the ones btnFIFOAccelRead_Click used for the request.
        bytesPerFrame = m_byAccelFIFOFrameSize;
        // Packet layout as used here: byte 1 is the total length including 7 non-payload bytes,
        // byte 2 is the 1-based packet index, and the payload starts at byte 5. For example,
        // packet 2 with length 58 copies 51 bytes to offset 51.
        Array.Copy(FIFODataPackets, 5, m_bAccelFifoData, (FIFODataPackets[2] - 1) * 51, FIFODataPackets[1] - 7);
        // Earlier packets only accumulate into the buffer; rendering waits for the packet whose
        // index equals the count computed in btnFIFOAccelRead_Click.
        if (FIFODataPackets[2] == m_byAccelFIFOPacktesToCome)
        {
            m_blUpdateAccelDataGridView = true;
        }
        if (m_blUpdateAccelDataGridView)
        {
            m_blUpdateAccelDataGridView = false;
            ClearAccelDataGrid();
            FrameDataGridHeaderAccel();
            ClearAccelRow();
            // The multiplication and division cancel, leaving the FIFO length (1, 31 or 32). This
            // needs a nonzero frame size, which btnFIFOAccelRead_Click sets before any request is
            // sent.
            frameCount = bytesPerFrame * (byte)currentAccelFIFOLength / bytesPerFrame;
            for (int i = 0; i < frameCount; i++)
            {
                m_strAccelFIFODataGridRow[0] = $"{i + 1:d2}";
                for (int j = 0; j < bytesPerFrame; j++)
                {
                    // Frame i starts at byte i*bytesPerFrame. For example, XYZ frame 3 (i = 2)
                    // shows bytes 12–17. The largest index, 31*6+5 = 191, still fits the 192-byte
                    // buffer.
                    m_strAccelFIFODataGridRow[j + 1] = $"{m_bAccelFifoData[j + i * bytesPerFrame]:X2}";
                }
                FIFOAccelDataGrid.Rows[i + 1].SetValues(m_strAccelFIFODataGridRow);
            }
            // Zeroing the buffer keeps bytes from this read from appearing in a shorter later
            // read. The read button is then re-enabled for the next request.
            Array.Clear(m_bAccelFifoData, 0, m_bAccelFifoData.Length);
            m_blAccelFIFOReadbtnClicked = false;
            btnFIFOAccelRead.Enabled = true;
        }
    }

    /// <summary>
    /// As a side effect, this sets how many packets to wait for. It returns the bytes per frame: 6
    /// for XYZ, 2 for a single axis, as the axis radio buttons show them.
    /// </summary>
    private byte GetAccelNumberofPacketstoCome()
    {
        byte result = 0;
        switch (eAccelFIFOOperatingMode)
        {
            case FIFOMODE.Bypass:
                m_byAccelFIFOPacktesToCome = 1;
                break;
            case FIFOMODE.FIFO:
            case FIFOMODE.Stream:
                if (radbtnFIFOAccelxyz.Checked)
                {
                    m_byAccelFIFOPacktesToCome = 4;
                }
                else
                {
                    m_byAccelFIFOPacktesToCome = 2;
                }
                break;
        }
        if (radbtnFIFOAccelxyz.Checked)
        {
            result = 6;
        }
        else
        {
            result = 2;
        }
        return result;
    }

    private void btnFIFOAccelRead_Click(object sender, EventArgs e)
    {
        byte bytestoread = 0;
        byte framesize = 0;
        _objAsicAccel.ReadBytes(62, 2);
        m_blAccelFIFOReadbtnClicked = true;
        btnFIFOAccelRead.Enabled = false;
        // A data-select value of 0 means XYZ (6-byte frames); any nonzero value means a single
        // axis (2-byte frames), matching the radio-button codes.
        byte paramValue = CAAZZ366BMP.GetParamValue(_objAsicAccel.oCAAZZ366MMP[62], CAAZZ366BMP.FIFODatasel);
        switch (_objAsicAccel.oCAAZZ366MMP.FIFOOPERATIONMODE)
        {
            // The byte count is frames times frame size. Bypass reads 1×6 or 1×2, FIFO reads 32×6
            // = 192 or 32×2 = 64, and Stream reads 31×6 = 186 or 31×2 = 62.
            case 0:
                if (paramValue == 0)
                {
                    bytestoread = 6;
                    framesize = 6;
                }
                else
                {
                    bytestoread = 2;
                    framesize = 2;
                }
                eAccelFIFOOperatingMode = FIFOMODE.Bypass;
                currentAccelFIFOLength = AccelFIFOLength.Bypass;
                break;
            case 1:
                if (paramValue == 0)
                {
                    bytestoread = 192;
                    framesize = 6;
                }
                else
                {
                    bytestoread = 64;
                    framesize = 2;
                }
                eAccelFIFOOperatingMode = FIFOMODE.FIFO;
                currentAccelFIFOLength = AccelFIFOLength.FIFO;
                break;
            case 2:
                if (paramValue == 0)
                {
                    bytestoread = 186;
                    framesize = 6;
                }
                else
                {
                    bytestoread = 62;
                    framesize = 2;
                }
                eAccelFIFOOperatingMode = FIFOMODE.Stream;
                currentAccelFIFOLength = AccelFIFOLength.Stream;
                break;
            default:
                // For any other mode value, no request is sent and the button is re-enabled.
                MessageBox.Show("Please select a valid operation mode!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btnFIFOAccelRead.Enabled = true;
                return;
        }
        m_byAccelFIFOFrameSize = framesize;
        // Ceiling division by 51: 192 gives (192+50)/51 = 4 packets, 62 gives 2, and 6 gives 1.
        m_byAccelFIFOPacktesToCome = (byte)((bytestoread + VALIDFIFOBYTESINAPACKET - 1) / VALIDFIFOBYTESINAPACKET);
        FIFOAccelStreamingSettings(bytestoread, framesize);
    }

    /// <summary>
    /// Builds a request to read bytestoread bytes from register 63 as one 100 ms sample. This sets
    /// up the packets whose layout AccelFIFODataReceived expects.
    /// </summary>
    private void FIFOAccelStreamingSettings(byte bytestoread, byte framesize)
    {
        GarmeZo.FIFOSettingStructure fIFOSettingStructure = default(GarmeZo.FIFOSettingStructure);
        fIFOSettingStructure.AnalogSwitchState = _objAsicAccel.AnalogSwitchState;
        fIFOSettingStructure.DeviceAddress = CAAZZ366.DeviceAddress;
        fIFOSettingStructure.FIFORegisterAddress = 63;
        fIFOSettingStructure.NoofFIFOBytesToRead = bytestoread;
        fIFOSettingStructure.NoofResponsepackets = 1;
        fIFOSettingStructure.SamplingTime = 100;
        fIFOSettingStructure.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
        // Over SPI the sensor chip-select is used; for any other interface, the object's
        // ChipSelect value is cast to the enum instead.
        if (_objAsicAccel.ReadCommunicationType() == ESensorInterface.SPI)
        {
            fIFOSettingStructure.SensorInterface = ESensorAndChipSelect.ChipSelectSensor;
        }
        else
        {
            fIFOSettingStructure.SensorInterface = (ESensorAndChipSelect)_objAsicAccel.ChipSelect;
        }
        fIFOSettingStructure.NoofInterruptLines = 0;
        fIFOSettingStructure.InterruptStatusLine1 = 0;
        fIFOSettingStructure.InterruptStatusLine2 = 0;
        fIFOSettingStructure.BytesPerFrame = framesize;
        // The FIFO settings are sent before streaming starts, so the single sample uses them.
        Protocol.Set.FIFOSettings(fIFOSettingStructure);
        Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.OneSample);
    }

    private void FIFOStreamingSettings(byte bytestoread, byte framesize)
    {
        GarmeZo.FIFOSettingStructure fIFOSettingStructure = default(GarmeZo.FIFOSettingStructure);
        fIFOSettingStructure.AnalogSwitchState = _objAsicAccel.AnalogSwitchState;
        fIFOSettingStructure.DeviceAddress = CAAZZ366.DeviceAddress;
        fIFOSettingStructure.FIFORegisterAddress = 63;
        fIFOSettingStructure.NoofFIFOBytesToRead = bytestoread;
        fIFOSettingStructure.NoofResponsepackets = 1;
        fIFOSettingStructure.SamplingTime = 100;
        fIFOSettingStructure.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
        if (_objAsicAccel.ReadCommunicationType() == ESensorInterface.SPI)
        {
            fIFOSettingStructure.SensorInterface = ESensorAndChipSelect.ChipSelectSensor;
        }
        else
        {
            fIFOSettingStructure.SensorInterface = (ESensorAndChipSelect)_objAsicAccel.ChipSelect;
        }
        fIFOSettingStructure.NoofInterruptLines = 0;
        fIFOSettingStructure.InterruptStatusLine1 = 0;
        fIFOSettingStructure.InterruptStatusLine2 = 0;
        fIFOSettingStructure.BytesPerFrame = framesize;
        Protocol.Set.FIFOSettings(fIFOSettingStructure);
        Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.OneSample);
    }

    private void radbtnFIFOx_CheckChanged(object sender, EventArgs e)
    {
        // Stores data-select code 1 (X) in shadow register 62; the Y, Z and XYZ handlers below
        // store 2, 3 and 0 respectively.
        _objAsicAccel.oCAAZZ366MMPShadow[62] = CAAZZ366BMP.SetParamValue(_objAsicAccel.oCAAZZ366MMPShadow[62], CAAZZ366BMP.FIFODatasel, 1);
    }

    private void radbtnFIFOy_CheckChanged(object sender, EventArgs e)
    {
        _objAsicAccel.oCAAZZ366MMPShadow[62] = CAAZZ366BMP.SetParamValue(_objAsicAccel.oCAAZZ366MMPShadow[62], CAAZZ366BMP.FIFODatasel, 2);
    }

    private void radbtnFIFOz_CheckChanged(object sender, EventArgs e)
    {
        _objAsicAccel.oCAAZZ366MMPShadow[62] = CAAZZ366BMP.SetParamValue(_objAsicAccel.oCAAZZ366MMPShadow[62], CAAZZ366BMP.FIFODatasel, 3);
    }

    private void radbtnFIFOxyz_CheckChanged(object sender, EventArgs e)
    {
        _objAsicAccel.oCAAZZ366MMPShadow[62] = CAAZZ366BMP.SetParamValue(_objAsicAccel.oCAAZZ366MMPShadow[62], CAAZZ366BMP.FIFODatasel, 0);
    }

    private void btnFIFORegWrite_Click(object sender, EventArgs e)
    {
        // The condition is true exactly when SUSPEND or LOWPOWEREN is set; the two grouped terms
        // can never change the result. Registers 62 (two bytes), 48, 26, 23 and 14 are then
        // written with extra arguments in this case.
        if (_objAsicAccel.oCAAZZ366MMP.SUSPEND || _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN || ((!_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE && _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN) || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE && _objAsicAccel.oCAAZZ366MMP.SUSPEND)))
        {
            _objAsicAccel.WriteBytes(62, 2, 2, 1);
            _objAsicAccel.WriteBytes(48, 1, 2, 1);
            _objAsicAccel.WriteBytes(26, 1, 2, 1);
            _objAsicAccel.WriteBytes(23, 1, 2, 1);
            _objAsicAccel.WriteBytes(14, 1, 2, 1);
        }
        else
        {
            // In the other case, the same five registers are written in the same order using the
            // shorter overloads.
            _objAsicAccel.WriteBytes(62, 2, 1, 0);
            _objAsicAccel.WriteBytes(48);
            _objAsicAccel.WriteBytes(26);
            _objAsicAccel.WriteBytes(23);
            _objAsicAccel.WriteBytes(14);
        }
    }

    private void btnFIFORegRead_Click(object sender, EventArgs e)
    {
        // Uses the same condition as the write handler, so reads and writes choose the same
        // overload family for the same register set.
        if (_objAsicAccel.oCAAZZ366MMP.SUSPEND || _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN || ((!_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE && _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN) || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE && _objAsicAccel.oCAAZZ366MMP.SUSPEND)))
        {
            _objAsicAccel.ReadBytes(62, 2, 1);
            _objAsicAccel.ReadBytes(48, 1, 1);
            _objAsicAccel.ReadBytes(26, 1, 1);
            _objAsicAccel.ReadBytes(23, 1, 1);
            _objAsicAccel.ReadBytes(14, 1, 1);
        }
        else
        {
            _objAsicAccel.ReadBytes(62, 2);
            _objAsicAccel.Read(48);
            _objAsicAccel.Read(26);
            _objAsicAccel.Read(23);
            _objAsicAccel.Read(14);
        }
    }

    private void NumericUpDownValidateOnLeave(object sender, EventArgs e)
    {
        NumericUpDown numericUpDown = (NumericUpDown)sender;
        // If the user clears the box and leaves it, the text is restored from Value so the spinner
        // never stays blank.
        if (numericUpDown.Text == "")
        {
            numericUpDown.Text = numericUpDown.Value.ToString();
        }
    }
}
