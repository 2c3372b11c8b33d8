using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace RenviBex
{
    public partial class UserControlBMPFIFO : UserControl
    {
        enum option
        {
            compensated,
            lsb,
            raw
        }
        List<string> compensatedoption = new List<string>()
        {
           "Frame", "Temperature[°C]", "Pressure[hPa]"
        };
        List<string> lsboption = new List<string>()
        {
            "Frame","Temperature[LSB]", "Pressure[LSB]"
        };
        List<String> rawoption = new List<string>()
        {
           "Frame","Temp.[xLSB]", "Temp.[LSB]", "Temp.[MSB]", "Pressure[xLSB]", "Pressure[LSB]", "Pressure[MSB]"
        };
        List<string> compensatedoptionBMP380 = new List<string>()
        {
           "Frame","Header","Temperature[°C]", "Pressure[hPa]"
        };
        List<string> lsboptionBMP380 = new List<string>()
        {
            "Frame","Header","Temperature[LSB]", "Pressure[LSB]", "Sensor Time[LSB]"
        };
        List<String> rawoptionBMP380 = new List<string>()
        {
           "Frame","Header","Temp.[xLSB]", "Temp.[LSB]", "Temp.[MSB]", "Pressure[xLSB]", "Pressure[LSB]", "Pressure[MSB]",
           "Sensor Time[xLSB]", "Sensor Time[LSB]", "Sensor Time[MSB]"
        };
        public delegate void FifogridResize(int value, byte index);
        public static event FifogridResize frmResize;
        
        #region Properties

        public bool FIFOFUll 
        {
            set
            {
                this.ledControlFIFOFUll.LedState = value;
            }
        }
        public bool FIFOWM
        {
            set
            {
                this.ledControlFIFOWatermark.LedState = value;
            }
        }
        #endregion
        private byte _switchIndexforBMP380;
        public void InitializeDatagrid(byte index) 
        {
            _switchIndexforBMP380 = index;
            switch (index)
            {
                case 0:
                    {
                        FIFODatagrid.Size = new Size(293, 666);
                        panFIFOData.Size = new Size(317, 717);
                        FIFODatagrid.ColumnCount = 3;
                        FIFODatagrid.RowCount = 32;
                        FIFODatagrid.Columns[(int)option.compensated].Name = compensatedoption.ElementAt((int)option.compensated);
                        FIFODatagrid.Columns[(int)option.lsb].Name = compensatedoption.ElementAt((int)option.lsb);
                        FIFODatagrid.Columns[(int)option.raw].Name = compensatedoption.ElementAt((int)option.raw);
                    }
                    break;
                case 1:
                    {
                        FIFODatagrid.Size = new Size(395, 1500);
                        panFIFOData.Size = new Size(435, 717);
                        FIFODatagrid.ColumnCount = 4;
                        FIFODatagrid.RowCount = 100;
                        FIFODatagrid.Columns[(int)option.compensated].Name = compensatedoptionBMP380.ElementAt((int)option.compensated);
                        FIFODatagrid.Columns[(int)option.lsb].Name = compensatedoptionBMP380.ElementAt((int)option.lsb);
                        FIFODatagrid.Columns[(int)option.raw].Name = compensatedoptionBMP380.ElementAt((int)option.raw);
                        FIFODatagrid.Columns[3].Name = compensatedoptionBMP380.ElementAt(3);
                        frmResize(0, _switchIndexforBMP380);

                    }
                    break;
            }
            FIFODatagrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
        }

        public void Gridinit()
        {
            FIFODatagrid.DataSource = null;
            FIFODatagrid.Rows.Clear();
            FIFODatagrid.ClearSelection();
            FIFODatagrid.Refresh();
            if (this.rdbtnCompensated.Checked == true)
            {
                CompensatedDataDataGridInit();
            }
            if (this.rdbtnRaw.Checked == true)
            {
                RawDatagridInit();
            }
            if (this.rdbtnLSB.Checked == true)
            {
                lsbDAtaGridInit();
            }
        }
        private void CompensatedDataDataGridInit()
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.rdbtnCompensated.Checked == true)
            {
                switch (_switchIndexforBMP380)
                {
                    case 0:
                        {
                            FIFODatagrid.Size = new Size(293, 666);
                            panFIFOData.Size = new Size(317, 717);
                            FIFODatagrid.ColumnCount = 3;
                            FIFODatagrid.RowCount = 32;
                            FIFODatagrid.Columns[(int)option.compensated].Name = compensatedoption.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = compensatedoption.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = compensatedoption.ElementAt((int)option.raw);
                            frmResize(0, _switchIndexforBMP380);

                        }
                        break;
                    case 1:
                        {
                            FIFODatagrid.Size = new Size(378, 1500);
                            panFIFOData.Size = new Size(435, 717);
                            FIFODatagrid.ColumnCount = 4;
                            FIFODatagrid.RowCount = 100;
                            FIFODatagrid.Columns[(int)option.compensated].Name = compensatedoptionBMP380.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = compensatedoptionBMP380.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = compensatedoptionBMP380.ElementAt((int)option.raw);
                            FIFODatagrid.Columns[3].Name = compensatedoptionBMP380.ElementAt(3);
                            frmResize(0, _switchIndexforBMP380);

                        }
                        break;

                }
            }
            this.Cursor = Cursors.Default;
        }
        private void RdbtnCompensated_CheckedChanged(object sender, EventArgs e)
        {
            FIFODatagrid.DataSource = null;
            FIFODatagrid.Rows.Clear();
            FIFODatagrid.ClearSelection();
            FIFODatagrid.Refresh();
            if (this.rdbtnCompensated.Checked == true)
            {

                CompensatedDataDataGridInit();
            }

        }
        private void RdbtnLSB_CheckedChanged(object sender, EventArgs e)
        {
            FIFODatagrid.DataSource = null;
            FIFODatagrid.Rows.Clear();
            FIFODatagrid.ClearSelection();
            FIFODatagrid.Refresh();
            if (this.rdbtnLSB.Checked == true)
            {

                lsbDAtaGridInit();
            }
        }
        private void rdbtnRaw_CheckedChanged(object sender, EventArgs e)
        {
            FIFODatagrid.DataSource = null;
            FIFODatagrid.Rows.Clear();
            FIFODatagrid.ClearSelection();
            FIFODatagrid.Refresh();
            if (this.rdbtnRaw.Checked == true)
            {
                RawDatagridInit();
            }

        }
        private void lsbDAtaGridInit()
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.rdbtnLSB.Checked == true)
            {
                switch (_switchIndexforBMP380)
                {
                    case 0:
                        {
                            FIFODatagrid.Size = new Size(315, 666);
                            panFIFOData.Size = new Size(339, 717);
                            FIFODatagrid.ColumnCount = 3;
                            FIFODatagrid.RowCount = 32;
                            FIFODatagrid.Columns[(int)option.compensated].Name = lsboption.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = lsboption.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = lsboption.ElementAt((int)option.raw);
                            frmResize(1, _switchIndexforBMP380);
                            break;
                        }
                    case 1:
                        {
                            FIFODatagrid.Size = new Size(507, 1500);
                            panFIFOData.Size = new Size(575, 700);
                            FIFODatagrid.ColumnCount = 5;
                            FIFODatagrid.RowCount = 100;
                            FIFODatagrid.Columns[(int)option.compensated].Name = lsboptionBMP380.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = lsboptionBMP380.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = lsboptionBMP380.ElementAt((int)option.raw);
                            FIFODatagrid.Columns[3].Name = lsboptionBMP380.ElementAt(3);
                            FIFODatagrid.Columns[4].Name = lsboptionBMP380.ElementAt(4);
                            frmResize(1, _switchIndexforBMP380);
                            break;
                        }
                }
                this.Cursor = Cursors.Default;
            }
        }
        private void RawDatagridInit()
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.rdbtnRaw.Checked == true)
            {
                switch (_switchIndexforBMP380)
                {
                    case 0:
                        {
                            FIFODatagrid.ColumnCount = 7;
                            FIFODatagrid.RowCount = 32;
                            FIFODatagrid.Size = new Size(700, 666);
                            panFIFOData.Size = new Size(720, 717);
                            FIFODatagrid.Columns[(int)option.compensated].Name = rawoption.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = rawoption.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = rawoption.ElementAt((int)option.raw);
                            FIFODatagrid.Columns[3].Name = rawoption.ElementAt(3);
                            FIFODatagrid.Columns[4].Name = rawoption.ElementAt(4);
                            FIFODatagrid.Columns[5].Name = rawoption.ElementAt(5);
                            FIFODatagrid.Columns[6].Name = rawoption.ElementAt(6);
                            frmResize(2, _switchIndexforBMP380);
                            break;
                        }
                    case 1:
                        {
                            FIFODatagrid.ColumnCount = 11;
                            FIFODatagrid.RowCount = 100;
                            FIFODatagrid.Size = new Size(1140, 1500);
                            panFIFOData.Size = new Size(1200, 700);
                            FIFODatagrid.Columns[(int)option.compensated].Name = rawoptionBMP380.ElementAt((int)option.compensated);
                            FIFODatagrid.Columns[(int)option.lsb].Name = rawoptionBMP380.ElementAt((int)option.lsb);
                            FIFODatagrid.Columns[(int)option.raw].Name = rawoptionBMP380.ElementAt((int)option.raw);
                            FIFODatagrid.Columns[3].Name = rawoptionBMP380.ElementAt(3);
                            FIFODatagrid.Columns[4].Name = rawoptionBMP380.ElementAt(4);
                            FIFODatagrid.Columns[5].Name = rawoptionBMP380.ElementAt(5);
                            FIFODatagrid.Columns[6].Name = rawoptionBMP380.ElementAt(6);
                            FIFODatagrid.Columns[7].Name = rawoptionBMP380.ElementAt(7);
                            FIFODatagrid.Columns[8].Name = rawoptionBMP380.ElementAt(8);
                            FIFODatagrid.Columns[9].Name = rawoptionBMP380.ElementAt(9);
                            FIFODatagrid.Columns[10].Name = rawoptionBMP380.ElementAt(10);
                            frmResize(2, _switchIndexforBMP380);
                            
                            break;
                        }
                }
            }
            this.Cursor = Cursors.Default;
        }
        private void CmbFIFOMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fifoMode = Convert.ToString(cmbFIFOMode.SelectedItem);
        }

        private void CmbFIFOSubsample_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fifosubsample = Convert.ToString(cmbFIFOSubsample.SelectedItem);
        }

        private void radioButtonInteruptPolling_CheckedChanged(object sender, EventArgs e)
        {
            numTimeBased.Enabled = radioButtonTimeBased.Checked;
        }

        private void chkFIFOWatermark_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFIFOWatermark.Checked == false)
            {
                ledControlFIFOWatermark.LedState = false;
            }
        }

        private void chkFIFOFull_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFIFOFull.Checked == false)
            {
                ledControlFIFOFUll.LedState = false;
            }
        }
        public void RemoveRow(TableLayoutPanel panel, int rowIndex)
        {
            int d = Convert.ToInt32(panel.RowStyles[panel.RowCount - 1].Height);
            panel.RowStyles.RemoveAt(rowIndex);
           
            try
            {
                for (int colIndex = 0; colIndex < panel.ColumnCount; colIndex++)
                {
                    Control control = panel.GetControlFromPosition(colIndex, rowIndex);
                    if (control != null)
                    {
                        control.DataBindings.Clear();

                        panel.Controls.Remove(control);
                    }
                }

                for (int i = rowIndex + 1; i < panel.RowCount; i++)
                {
                    for (int colIndex = 0; colIndex < panel.ColumnCount; colIndex++)
                    {
                        Control control = panel.GetControlFromPosition(colIndex, i);
                        if (control != null)
                        {
                            panel.SetRow(control, i - 1);
                        }
                    }
                }

                panel.RowCount--;
                panel.Size = new Size(panel.Size.Width, panel.Size.Height - d);
                Panel containerPanel = panel.Parent as Panel;
                if (containerPanel != null)
                {
                    containerPanel.Size = new Size(containerPanel.Size.Width, containerPanel.Size.Height - d);
                }
            }
            catch(ArgumentNullException ex)
            {
                ex.Message.ToString();
               
            }
            catch(ArgumentOutOfRangeException ex)
            {
                ex.Message.ToString();
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        public Panel panFIFOData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOPolling;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOInterrupts;
        private Syncfusion.Windows.Forms.Tools.AutoLabel lblFIFOMode;
        public RadioButton rdbtnRaw;
        public RadioButton rdbtnLSB;
        public DataGridView FIFODatagrid;
        public RadioButton rdbtnCompensated;
        public Panel panFIFOPolling;
        public RadioButton radioButtonTimeBased;
        public RadioButton radioButtonInteruptPolling;
        private Label label1;
        public Syncfusion.Windows.Forms.Tools.NumericUpDownExt numTimeBased;
        public Panel panFIFOInterrupts;
        public LedControl ledControlFIFOFUll;
        public LedControl ledControlFIFOWatermark;
        public CheckBox chkFIFOFull;
        public CheckBox chkFIFOWatermark;
        public Panel panFIFOSettings;
        public TableLayoutPanel tlbFIFOSettings;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbFIFOMode;
        private Label lblFIFOPressureEnabled;
        private Label lblFIFOTemperatureEnabled;
        public CheckBox chkPressureFIFOEnabled;
        public CheckBox chkTemperatureFIFOEnabled;
        public Label lblSensorTime;
        public CheckBox chkSensorTimeFIFOEnabled;
        public Syncfusion.Windows.Forms.Tools.AutoLabel lableFIFOFilter;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbDataSelect;
        private Syncfusion.Windows.Forms.Tools.AutoLabel lblFIFOFramecounter;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtFIFOframecount;
        private Syncfusion.Windows.Forms.Tools.AutoLabel lblFIFOWatermark;
        public CustomNumUpdown customNumFIFOWatermark;
        public Syncfusion.Windows.Forms.Tools.AutoLabel lblFIFOSubsample;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbFIFOSubsample;
        private Label lblFIFOStoponFull;
        public CheckBox chkFIFOStoponFull;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOSettings;
        public Button btnWrite;
        public Button btnRead;
        public Button btnFifoStreaming;
        public FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        
        private void InitializeComponent()
        {
            this.panFIFOData = new System.Windows.Forms.Panel();
            this.rdbtnRaw = new System.Windows.Forms.RadioButton();
            this.rdbtnLSB = new System.Windows.Forms.RadioButton();
            this.lblFIFOData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.FIFODatagrid = new System.Windows.Forms.DataGridView();
            this.rdbtnCompensated = new System.Windows.Forms.RadioButton();
            this.panFIFOPolling = new System.Windows.Forms.Panel();
            this.radioButtonTimeBased = new System.Windows.Forms.RadioButton();
            this.radioButtonInteruptPolling = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numTimeBased = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.lblFIFOPolling = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFOInterrupts = new System.Windows.Forms.Panel();
            this.lblFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkFIFOFull = new System.Windows.Forms.CheckBox();
            this.chkFIFOWatermark = new System.Windows.Forms.CheckBox();
            this.panFIFOSettings = new System.Windows.Forms.Panel();
            this.tlbFIFOSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOMode = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cmbFIFOMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblFIFOPressureEnabled = new System.Windows.Forms.Label();
            this.lblFIFOTemperatureEnabled = new System.Windows.Forms.Label();
            this.chkPressureFIFOEnabled = new System.Windows.Forms.CheckBox();
            this.chkTemperatureFIFOEnabled = new System.Windows.Forms.CheckBox();
            this.lblSensorTime = new System.Windows.Forms.Label();
            this.chkSensorTimeFIFOEnabled = new System.Windows.Forms.CheckBox();
            this.lableFIFOFilter = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cmbDataSelect = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblFIFOFramecounter = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.txtFIFOframecount = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblFIFOWatermark = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.customNumFIFOWatermark = new RenviBex.CustomNumUpdown();
            this.lblFIFOSubsample = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cmbFIFOSubsample = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblFIFOStoponFull = new System.Windows.Forms.Label();
            this.chkFIFOStoponFull = new System.Windows.Forms.CheckBox();
            this.lblFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.ledControlFIFOFUll = new RenviBex.LedControl();
            this.ledControlFIFOWatermark = new RenviBex.LedControl();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnFifoStreaming = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panFIFOData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODatagrid)).BeginInit();
            this.panFIFOPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeBased)).BeginInit();
            this.panFIFOInterrupts.SuspendLayout();
            this.panFIFOSettings.SuspendLayout();
            this.tlbFIFOSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFOMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOframecount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumFIFOWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFOSubsample)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFIFOData
            // 
            this.panFIFOData.AutoScroll = true;
            this.panFIFOData.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panFIFOData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOData.Controls.Add(this.rdbtnRaw);
            this.panFIFOData.Controls.Add(this.rdbtnLSB);
            this.panFIFOData.Controls.Add(this.lblFIFOData);
            this.panFIFOData.Controls.Add(this.FIFODatagrid);
            this.panFIFOData.Controls.Add(this.rdbtnCompensated);
            this.panFIFOData.Location = new System.Drawing.Point(344, 3);
            this.panFIFOData.Name = "panFIFOData";
            this.panFIFOData.Size = new System.Drawing.Size(369, 825);
            this.panFIFOData.TabIndex = 7;
            // 
            // rdbtnRaw
            // 
            this.rdbtnRaw.AutoSize = true;
            this.rdbtnRaw.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.rdbtnRaw.Location = new System.Drawing.Point(244, 26);
            this.rdbtnRaw.Name = "rdbtnRaw";
            this.rdbtnRaw.Size = new System.Drawing.Size(50, 19);
            this.rdbtnRaw.TabIndex = 8;
            this.rdbtnRaw.Text = "Raw";
            this.rdbtnRaw.UseVisualStyleBackColor = true;
            this.rdbtnRaw.CheckedChanged += new System.EventHandler(this.rdbtnRaw_CheckedChanged);
            // 
            // rdbtnLSB
            // 
            this.rdbtnLSB.AutoSize = true;
            this.rdbtnLSB.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.rdbtnLSB.Location = new System.Drawing.Point(153, 26);
            this.rdbtnLSB.Name = "rdbtnLSB";
            this.rdbtnLSB.Size = new System.Drawing.Size(48, 19);
            this.rdbtnLSB.TabIndex = 7;
            this.rdbtnLSB.Text = "LSB";
            this.rdbtnLSB.UseVisualStyleBackColor = true;
            this.rdbtnLSB.CheckedChanged += new System.EventHandler(this.RdbtnLSB_CheckedChanged);
            // 
            // lblFIFOData
            // 
            this.lblFIFOData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOData.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFIFOData.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOData.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblFIFOData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOData.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOData.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOData.Name = "lblFIFOData";
            this.lblFIFOData.Size = new System.Drawing.Size(367, 23);
            this.lblFIFOData.TabIndex = 6;
            this.lblFIFOData.Text = "  FIFO Data";
            this.lblFIFOData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FIFODatagrid
            // 
            this.FIFODatagrid.AllowUserToAddRows = false;
            this.FIFODatagrid.AllowUserToDeleteRows = false;
            this.FIFODatagrid.AllowUserToResizeColumns = false;
            this.FIFODatagrid.AllowUserToResizeRows = false;
            this.FIFODatagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FIFODatagrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.FIFODatagrid.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.FIFODatagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFODatagrid.Enabled = false;
            this.FIFODatagrid.Location = new System.Drawing.Point(14, 46);
            this.FIFODatagrid.MultiSelect = false;
            this.FIFODatagrid.Name = "FIFODatagrid";
            this.FIFODatagrid.RowHeadersVisible = false;
            this.FIFODatagrid.RowHeadersWidth = 20;
            this.FIFODatagrid.RowTemplate.ReadOnly = true;
            this.FIFODatagrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FIFODatagrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.FIFODatagrid.ShowRowErrors = false;
            this.FIFODatagrid.Size = new System.Drawing.Size(342, 773);
            this.FIFODatagrid.TabIndex = 4;
            this.FIFODatagrid.TabStop = false;
            // 
            // rdbtnCompensated
            // 
            this.rdbtnCompensated.AutoSize = true;
            this.rdbtnCompensated.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.rdbtnCompensated.Checked = true;
            this.rdbtnCompensated.Location = new System.Drawing.Point(14, 26);
            this.rdbtnCompensated.Name = "rdbtnCompensated";
            this.rdbtnCompensated.Size = new System.Drawing.Size(104, 19);
            this.rdbtnCompensated.TabIndex = 1;
            this.rdbtnCompensated.TabStop = true;
            this.rdbtnCompensated.Text = "Compensated";
            this.rdbtnCompensated.UseVisualStyleBackColor = true;
            this.rdbtnCompensated.CheckedChanged += new System.EventHandler(this.RdbtnCompensated_CheckedChanged);
            // 
            // panFIFOPolling
            // 
            this.panFIFOPolling.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panFIFOPolling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOPolling.Controls.Add(this.radioButtonTimeBased);
            this.panFIFOPolling.Controls.Add(this.radioButtonInteruptPolling);
            this.panFIFOPolling.Controls.Add(this.label1);
            this.panFIFOPolling.Controls.Add(this.numTimeBased);
            this.panFIFOPolling.Controls.Add(this.lblFIFOPolling);
            this.panFIFOPolling.Location = new System.Drawing.Point(3, 458);
            this.panFIFOPolling.Name = "panFIFOPolling";
            this.panFIFOPolling.Size = new System.Drawing.Size(314, 78);
            this.panFIFOPolling.TabIndex = 6;
            // 
            // radioButtonTimeBased
            // 
            this.radioButtonTimeBased.AutoSize = true;
            this.radioButtonTimeBased.Checked = true;
            this.radioButtonTimeBased.Location = new System.Drawing.Point(99, 41);
            this.radioButtonTimeBased.Name = "radioButtonTimeBased";
            this.radioButtonTimeBased.Size = new System.Drawing.Size(92, 19);
            this.radioButtonTimeBased.TabIndex = 14;
            this.radioButtonTimeBased.TabStop = true;
            this.radioButtonTimeBased.Text = "Time Based";
            this.radioButtonTimeBased.UseVisualStyleBackColor = true;
            // 
            // radioButtonInteruptPolling
            // 
            this.radioButtonInteruptPolling.AutoSize = true;
            this.radioButtonInteruptPolling.Location = new System.Drawing.Point(5, 41);
            this.radioButtonInteruptPolling.Name = "radioButtonInteruptPolling";
            this.radioButtonInteruptPolling.Size = new System.Drawing.Size(66, 19);
            this.radioButtonInteruptPolling.TabIndex = 14;
            this.radioButtonInteruptPolling.TabStop = true;
            this.radioButtonInteruptPolling.Text = "Interrupt";
            this.radioButtonInteruptPolling.UseVisualStyleBackColor = true;
            this.radioButtonInteruptPolling.CheckedChanged += new System.EventHandler(this.radioButtonInteruptPolling_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(278, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "ms";
            // 
            // numTimeBased
            // 
            this.numTimeBased.BorderColor = System.Drawing.Color.DarkGray;
            this.numTimeBased.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTimeBased.Location = new System.Drawing.Point(197, 41);
            this.numTimeBased.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.numTimeBased.Name = "numTimeBased";
            this.numTimeBased.Size = new System.Drawing.Size(75, 21);
            this.numTimeBased.TabIndex = 13;
            this.numTimeBased.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // lblFIFOPolling
            // 
            this.lblFIFOPolling.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOPolling.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFIFOPolling.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOPolling.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblFIFOPolling.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOPolling.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOPolling.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOPolling.Name = "lblFIFOPolling";
            this.lblFIFOPolling.Size = new System.Drawing.Size(312, 23);
            this.lblFIFOPolling.TabIndex = 6;
            this.lblFIFOPolling.Text = " FIFO Polling";
            this.lblFIFOPolling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFOInterrupts
            // 
            this.panFIFOInterrupts.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panFIFOInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOInterrupts.Controls.Add(this.ledControlFIFOFUll);
            this.panFIFOInterrupts.Controls.Add(this.ledControlFIFOWatermark);
            this.panFIFOInterrupts.Controls.Add(this.lblFIFOInterrupts);
            this.panFIFOInterrupts.Controls.Add(this.chkFIFOFull);
            this.panFIFOInterrupts.Controls.Add(this.chkFIFOWatermark);
            this.panFIFOInterrupts.Location = new System.Drawing.Point(3, 337);
            this.panFIFOInterrupts.Name = "panFIFOInterrupts";
            this.panFIFOInterrupts.Size = new System.Drawing.Size(314, 115);
            this.panFIFOInterrupts.TabIndex = 5;
            // 
            // lblFIFOInterrupts
            // 
            this.lblFIFOInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOInterrupts.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFIFOInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOInterrupts.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblFIFOInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOInterrupts.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOInterrupts.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOInterrupts.Name = "lblFIFOInterrupts";
            this.lblFIFOInterrupts.Size = new System.Drawing.Size(312, 23);
            this.lblFIFOInterrupts.TabIndex = 6;
            this.lblFIFOInterrupts.Text = " FIFO Interrupts";
            this.lblFIFOInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOFull
            // 
            this.chkFIFOFull.AutoSize = true;
            this.chkFIFOFull.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFIFOFull.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFIFOFull.Location = new System.Drawing.Point(3, 76);
            this.chkFIFOFull.Name = "chkFIFOFull";
            this.chkFIFOFull.Size = new System.Drawing.Size(177, 19);
            this.chkFIFOFull.TabIndex = 1;
            this.chkFIFOFull.Text = "FIFO Full                                  \r\n";
            this.chkFIFOFull.UseVisualStyleBackColor = true;
            this.chkFIFOFull.CheckedChanged += new System.EventHandler(this.chkFIFOFull_CheckedChanged);
            // 
            // chkFIFOWatermark
            // 
            this.chkFIFOWatermark.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.chkFIFOWatermark.AutoSize = true;
            this.chkFIFOWatermark.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFIFOWatermark.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFIFOWatermark.Location = new System.Drawing.Point(3, 35);
            this.chkFIFOWatermark.Name = "chkFIFOWatermark";
            this.chkFIFOWatermark.Size = new System.Drawing.Size(178, 19);
            this.chkFIFOWatermark.TabIndex = 0;
            this.chkFIFOWatermark.Text = "FIFO Watermark                     ";
            this.chkFIFOWatermark.UseVisualStyleBackColor = true;
            this.chkFIFOWatermark.CheckedChanged += new System.EventHandler(this.chkFIFOWatermark_CheckedChanged);
            // 
            // panFIFOSettings
            // 
            this.panFIFOSettings.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panFIFOSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOSettings.Controls.Add(this.tlbFIFOSettings);
            this.panFIFOSettings.Controls.Add(this.lblFIFOSettings);
            this.panFIFOSettings.Location = new System.Drawing.Point(3, 3);
            this.panFIFOSettings.Name = "panFIFOSettings";
            this.panFIFOSettings.Size = new System.Drawing.Size(313, 328);
            this.panFIFOSettings.TabIndex = 4;
            // 
            // tlbFIFOSettings
            // 
            this.tlbFIFOSettings.ColumnCount = 2;
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.2293F));
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.7707F));
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOMode, 0, 0);
            this.tlbFIFOSettings.Controls.Add(this.cmbFIFOMode, 1, 0);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOPressureEnabled, 0, 1);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOTemperatureEnabled, 0, 2);
            this.tlbFIFOSettings.Controls.Add(this.chkPressureFIFOEnabled, 1, 1);
            this.tlbFIFOSettings.Controls.Add(this.chkTemperatureFIFOEnabled, 1, 2);
            this.tlbFIFOSettings.Controls.Add(this.lblSensorTime, 0, 3);
            this.tlbFIFOSettings.Controls.Add(this.chkSensorTimeFIFOEnabled, 1, 3);
            this.tlbFIFOSettings.Controls.Add(this.lableFIFOFilter, 0, 8);
            this.tlbFIFOSettings.Controls.Add(this.cmbDataSelect, 1, 8);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOFramecounter, 0, 7);
            this.tlbFIFOSettings.Controls.Add(this.txtFIFOframecount, 1, 7);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOWatermark, 0, 6);
            this.tlbFIFOSettings.Controls.Add(this.customNumFIFOWatermark, 1, 6);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOSubsample, 0, 5);
            this.tlbFIFOSettings.Controls.Add(this.cmbFIFOSubsample, 1, 5);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOStoponFull, 0, 4);
            this.tlbFIFOSettings.Controls.Add(this.chkFIFOStoponFull, 1, 4);
            this.tlbFIFOSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbFIFOSettings.Location = new System.Drawing.Point(0, 26);
            this.tlbFIFOSettings.Name = "tlbFIFOSettings";
            this.tlbFIFOSettings.RowCount = 9;
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbFIFOSettings.Size = new System.Drawing.Size(311, 300);
            this.tlbFIFOSettings.TabIndex = 0;
            // 
            // lblFIFOMode
            // 
            this.lblFIFOMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOMode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOMode.Location = new System.Drawing.Point(3, 9);
            this.lblFIFOMode.Name = "lblFIFOMode";
            this.lblFIFOMode.Size = new System.Drawing.Size(66, 15);
            this.lblFIFOMode.TabIndex = 8;
            this.lblFIFOMode.Text = "FIFO Mode";
            // 
            // cmbFIFOMode
            // 
            this.cmbFIFOMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFIFOMode.BackColor = System.Drawing.Color.White;
            this.cmbFIFOMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFIFOMode.Items.AddRange(new object[] {
            "BYPASS",
            "STREAM",
            "FIFO",
            "RESERVED"});
            this.cmbFIFOMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOMode, "BYPASS"));
            this.cmbFIFOMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOMode, "STREAM"));
            this.cmbFIFOMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOMode, "FIFO"));
            this.cmbFIFOMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOMode, "RESERVED"));
            this.cmbFIFOMode.Location = new System.Drawing.Point(165, 6);
            this.cmbFIFOMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbFIFOMode.Name = "cmbFIFOMode";
            this.cmbFIFOMode.Size = new System.Drawing.Size(100, 23);
            this.cmbFIFOMode.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbFIFOMode.TabIndex = 11;
            this.cmbFIFOMode.Text = "BYPASS";
            // 
            // lblFIFOPressureEnabled
            // 
            this.lblFIFOPressureEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOPressureEnabled.AutoSize = true;
            this.lblFIFOPressureEnabled.Location = new System.Drawing.Point(3, 42);
            this.lblFIFOPressureEnabled.Name = "lblFIFOPressureEnabled";
            this.lblFIFOPressureEnabled.Size = new System.Drawing.Size(58, 15);
            this.lblFIFOPressureEnabled.TabIndex = 13;
            this.lblFIFOPressureEnabled.Text = "Pressure";
            // 
            // lblFIFOTemperatureEnabled
            // 
            this.lblFIFOTemperatureEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOTemperatureEnabled.AutoSize = true;
            this.lblFIFOTemperatureEnabled.Location = new System.Drawing.Point(3, 75);
            this.lblFIFOTemperatureEnabled.Name = "lblFIFOTemperatureEnabled";
            this.lblFIFOTemperatureEnabled.Size = new System.Drawing.Size(77, 15);
            this.lblFIFOTemperatureEnabled.TabIndex = 13;
            this.lblFIFOTemperatureEnabled.Text = "Temperature";
            // 
            // chkPressureFIFOEnabled
            // 
            this.chkPressureFIFOEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPressureFIFOEnabled.AutoSize = true;
            this.chkPressureFIFOEnabled.Location = new System.Drawing.Point(165, 42);
            this.chkPressureFIFOEnabled.Name = "chkPressureFIFOEnabled";
            this.chkPressureFIFOEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkPressureFIFOEnabled.TabIndex = 14;
            this.chkPressureFIFOEnabled.UseVisualStyleBackColor = true;
            // 
            // chkTemperatureFIFOEnabled
            // 
            this.chkTemperatureFIFOEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkTemperatureFIFOEnabled.AutoSize = true;
            this.chkTemperatureFIFOEnabled.Location = new System.Drawing.Point(165, 75);
            this.chkTemperatureFIFOEnabled.Name = "chkTemperatureFIFOEnabled";
            this.chkTemperatureFIFOEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkTemperatureFIFOEnabled.TabIndex = 14;
            this.chkTemperatureFIFOEnabled.UseVisualStyleBackColor = true;
            // 
            // lblSensorTime
            // 
            this.lblSensorTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensorTime.AutoSize = true;
            this.lblSensorTime.Location = new System.Drawing.Point(3, 108);
            this.lblSensorTime.Name = "lblSensorTime";
            this.lblSensorTime.Size = new System.Drawing.Size(74, 15);
            this.lblSensorTime.TabIndex = 13;
            this.lblSensorTime.Text = "Sensor time";
            // 
            // chkSensorTimeFIFOEnabled
            // 
            this.chkSensorTimeFIFOEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSensorTimeFIFOEnabled.AutoSize = true;
            this.chkSensorTimeFIFOEnabled.Location = new System.Drawing.Point(165, 108);
            this.chkSensorTimeFIFOEnabled.Name = "chkSensorTimeFIFOEnabled";
            this.chkSensorTimeFIFOEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkSensorTimeFIFOEnabled.TabIndex = 14;
            this.chkSensorTimeFIFOEnabled.UseVisualStyleBackColor = true;
            // 
            // lableFIFOFilter
            // 
            this.lableFIFOFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lableFIFOFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.lableFIFOFilter.Location = new System.Drawing.Point(3, 274);
            this.lableFIFOFilter.Name = "lableFIFOFilter";
            this.lableFIFOFilter.Size = new System.Drawing.Size(98, 15);
            this.lableFIFOFilter.TabIndex = 9;
            this.lableFIFOFilter.Text = "FIFO Data select";
            // 
            // cmbDataSelect
            // 
            this.cmbDataSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDataSelect.BackColor = System.Drawing.Color.White;
            this.cmbDataSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSelect.Items.AddRange(new object[] {
            "Un Filtered",
            "Filtered"});
            this.cmbDataSelect.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDataSelect, "Un Filtered"));
            this.cmbDataSelect.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDataSelect, "Filtered"));
            this.cmbDataSelect.Location = new System.Drawing.Point(165, 271);
            this.cmbDataSelect.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbDataSelect.Name = "cmbDataSelect";
            this.cmbDataSelect.Size = new System.Drawing.Size(100, 23);
            this.cmbDataSelect.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbDataSelect.TabIndex = 11;
            this.cmbDataSelect.Text = "Un Filtered";
            // 
            // lblFIFOFramecounter
            // 
            this.lblFIFOFramecounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFramecounter.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOFramecounter.Location = new System.Drawing.Point(3, 240);
            this.lblFIFOFramecounter.Name = "lblFIFOFramecounter";
            this.lblFIFOFramecounter.Size = new System.Drawing.Size(113, 15);
            this.lblFIFOFramecounter.TabIndex = 9;
            this.lblFIFOFramecounter.Text = "FIFO Framecounter";
            // 
            // txtFIFOframecount
            // 
            this.txtFIFOframecount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFIFOframecount.BackColor = System.Drawing.Color.White;
            this.txtFIFOframecount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFIFOframecount.Location = new System.Drawing.Point(165, 237);
            this.txtFIFOframecount.Name = "txtFIFOframecount";
            this.txtFIFOframecount.ReadOnly = true;
            this.txtFIFOframecount.Size = new System.Drawing.Size(100, 21);
            this.txtFIFOframecount.TabIndex = 9;
            this.txtFIFOframecount.Text = "1";
            // 
            // lblFIFOWatermark
            // 
            this.lblFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermark.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOWatermark.Location = new System.Drawing.Point(3, 207);
            this.lblFIFOWatermark.Name = "lblFIFOWatermark";
            this.lblFIFOWatermark.Size = new System.Drawing.Size(96, 15);
            this.lblFIFOWatermark.TabIndex = 7;
            this.lblFIFOWatermark.Text = "FIFO Watermark";
            // 
            // customNumFIFOWatermark
            // 
            this.customNumFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.customNumFIFOWatermark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customNumFIFOWatermark.Location = new System.Drawing.Point(165, 204);
            this.customNumFIFOWatermark.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.customNumFIFOWatermark.Name = "customNumFIFOWatermark";
            this.customNumFIFOWatermark.Size = new System.Drawing.Size(100, 21);
            this.customNumFIFOWatermark.TabIndex = 12;
            // 
            // lblFIFOSubsample
            // 
            this.lblFIFOSubsample.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOSubsample.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOSubsample.Location = new System.Drawing.Point(3, 174);
            this.lblFIFOSubsample.Name = "lblFIFOSubsample";
            this.lblFIFOSubsample.Size = new System.Drawing.Size(100, 15);
            this.lblFIFOSubsample.TabIndex = 6;
            this.lblFIFOSubsample.Text = "FIFO Subsample";
            // 
            // cmbFIFOSubsample
            // 
            this.cmbFIFOSubsample.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFIFOSubsample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFIFOSubsample.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "1"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "2"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "4"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "8"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "16"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "32"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "64"));
            this.cmbFIFOSubsample.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbFIFOSubsample, "128"));
            this.cmbFIFOSubsample.Location = new System.Drawing.Point(165, 171);
            this.cmbFIFOSubsample.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbFIFOSubsample.Name = "cmbFIFOSubsample";
            this.cmbFIFOSubsample.Size = new System.Drawing.Size(100, 23);
            this.cmbFIFOSubsample.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbFIFOSubsample.TabIndex = 12;
            this.cmbFIFOSubsample.Text = "1";
            // 
            // lblFIFOStoponFull
            // 
            this.lblFIFOStoponFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOStoponFull.AutoSize = true;
            this.lblFIFOStoponFull.Location = new System.Drawing.Point(3, 141);
            this.lblFIFOStoponFull.Name = "lblFIFOStoponFull";
            this.lblFIFOStoponFull.Size = new System.Drawing.Size(96, 15);
            this.lblFIFOStoponFull.TabIndex = 13;
            this.lblFIFOStoponFull.Text = "FIFO stop on full";
            // 
            // chkFIFOStoponFull
            // 
            this.chkFIFOStoponFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOStoponFull.AutoSize = true;
            this.chkFIFOStoponFull.Location = new System.Drawing.Point(165, 141);
            this.chkFIFOStoponFull.Name = "chkFIFOStoponFull";
            this.chkFIFOStoponFull.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOStoponFull.TabIndex = 14;
            this.chkFIFOStoponFull.UseVisualStyleBackColor = true;
            // 
            // lblFIFOSettings
            // 
            this.lblFIFOSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOSettings.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFIFOSettings.BorderColor = System.Drawing.Color.Gray;
            this.lblFIFOSettings.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblFIFOSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFIFOSettings.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFIFOSettings.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOSettings.Name = "lblFIFOSettings";
            this.lblFIFOSettings.Size = new System.Drawing.Size(311, 23);
            this.lblFIFOSettings.TabIndex = 5;
            this.lblFIFOSettings.Text = " FIFO Settings";
            this.lblFIFOSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledControlFIFOFUll
            // 
            this.ledControlFIFOFUll.AutoSize = true;
            this.ledControlFIFOFUll.BackColor = System.Drawing.Color.Transparent;
            this.ledControlFIFOFUll.Font = new System.Drawing.Font("Arial", 9F);
            this.ledControlFIFOFUll.LedState = false;
            this.ledControlFIFOFUll.LedText = "            ";
            this.ledControlFIFOFUll.Location = new System.Drawing.Point(210, 75);
            this.ledControlFIFOFUll.Name = "ledControlFIFOFUll";
            this.ledControlFIFOFUll.Size = new System.Drawing.Size(68, 20);
            this.ledControlFIFOFUll.TabIndex = 7;
            // 
            // ledControlFIFOWatermark
            // 
            this.ledControlFIFOWatermark.AutoSize = true;
            this.ledControlFIFOWatermark.BackColor = System.Drawing.Color.Transparent;
            this.ledControlFIFOWatermark.Font = new System.Drawing.Font("Arial", 9F);
            this.ledControlFIFOWatermark.LedState = false;
            this.ledControlFIFOWatermark.LedText = "           ";
            this.ledControlFIFOWatermark.Location = new System.Drawing.Point(210, 35);
            this.ledControlFIFOWatermark.Name = "ledControlFIFOWatermark";
            this.ledControlFIFOWatermark.Size = new System.Drawing.Size(65, 20);
            this.ledControlFIFOWatermark.TabIndex = 7;
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F);
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(175, 12);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 25);
            this.btnWrite.TabIndex = 831;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(3, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(98, 25);
            this.btnRead.TabIndex = 830;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            // 
            // btnFifoStreaming
            // 
            this.btnFifoStreaming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFifoStreaming.Font = new System.Drawing.Font("Arial", 9F);
            this.btnFifoStreaming.ForeColor = System.Drawing.Color.White;
            this.btnFifoStreaming.Location = new System.Drawing.Point(169, 683);
            this.btnFifoStreaming.Name = "btnFifoStreaming";
            this.btnFifoStreaming.Size = new System.Drawing.Size(153, 25);
            this.btnFifoStreaming.TabIndex = 832;
            this.btnFifoStreaming.Text = "Start FIFO Streaming";
            this.btnFifoStreaming.UseVisualStyleBackColor = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panFIFOSettings);
            this.flowLayoutPanel1.Controls.Add(this.panFIFOInterrupts);
            this.flowLayoutPanel1.Controls.Add(this.panFIFOPolling);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(327, 591);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Location = new System.Drawing.Point(3, 542);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 46);
            this.panel1.TabIndex = 833;
            // 
            // UserControlBMPFIFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnFifoStreaming);
            this.Controls.Add(this.panFIFOData);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlBMPFIFO";
            this.Size = new System.Drawing.Size(727, 860);
            this.panFIFOData.ResumeLayout(false);
            this.panFIFOData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODatagrid)).EndInit();
            this.panFIFOPolling.ResumeLayout(false);
            this.panFIFOPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeBased)).EndInit();
            this.panFIFOInterrupts.ResumeLayout(false);
            this.panFIFOInterrupts.PerformLayout();
            this.panFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFOMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOframecount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumFIFOWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFIFOSubsample)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
