using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace RenviBex;

public partial class AccelFIFOView : UserControl
{
    public enum AccelFIFOLength
    {
        Bypass = 1,
        Stream = 31,
        FIFO = 32
    }

    public enum FIFOMODE
    {
        Bypass,
        FIFO,
        Stream
    }

    private IContainer components;

    public Panel winpanFifoAccelSettings;

    public GradientLabel lblFIFOAccelSettings;

    public TableLayoutPanel tlbFIFOAccelSettings;

    public GradientLabel lblFIFOAccelOverrun;

    public GradientLabel lblFIFOAccelWatermarkLevel;

    public GradientLabel lblFIFOAccelFramecounter;

    public ComboBoxAdv cmbFIFOAccelOperatingMode;

    public TextBoxExt txtFIFOAccelFrameCounter;

    public CustomNumUpdown numFIFOAccelWatermark;

    public GradientLabel lblFIFOAccelOperatingMode;

    public LedControl AccelLedFIFOOverrun;

    public Panel winpanReadOutAxisAccel;

    public GradientLabel lblReadOutAxisAccel;

    public TableLayoutPanel tlbReadOutAxisAccel;

    public RadioButtonAdv radbtnFIFOAccelz;

    public RadioButtonAdv radbtnFIFOAccelxyz;

    public RadioButtonAdv radbtnFIFOAccelx;

    public RadioButtonAdv radbtnFIFOAccely;

    public Panel winpanFIFOAccelInterrupts;

    public GradientLabel lblFIFOAccelInterrupts;

    public TableLayoutPanel tlbFIFOAccelInterrupts;

    public CheckBox chkFifoAccelInterruptsWatermark;

    public CheckBox chkFifoAccelInterruptsFIFOFullInt2;

    public CheckBox chkFifoAccelInterruptsFIFOFull;

    public CheckBox chkFifoAccelInterruptsFIFOFullInt1;

    public CheckBox chkFifoAccelInterruptsFIFOWatermarkInt1;

    public CheckBox chkFifoAccelInterruptsFIFOWatermarkInt2;

    public ComboBoxAdv cmbTrgSource;

    public ComboBoxAdv cmbTrgAction;

    public Panel winpanFIFOValues;

    public GradientLabel lblFIFOAccelData;

    public DataGridView FIFOAccelDataGrid;

    public ButtonAdv btnFIFOAccelRead;

    public ButtonAdv btnFIFOAccelRegRead;

    public ButtonAdv btnFIFOAccelRegWrite;

    public GradientPanel panAccelFifoTrigger;

    public Label lblAccelFifoTrgAction;

    public Label lblAccelFifoTrgSource;

    public GradientLabel lblAccelFifoTrigger;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.winpanFifoAccelSettings = new System.Windows.Forms.Panel();
        this.lblFIFOAccelSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.tlbFIFOAccelSettings = new System.Windows.Forms.TableLayoutPanel();
        this.lblFIFOAccelOverrun = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.lblFIFOAccelWatermarkLevel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.lblFIFOAccelFramecounter = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.cmbFIFOAccelOperatingMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.txtFIFOAccelFrameCounter = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        this.numFIFOAccelWatermark = new RenviBex.CustomNumUpdown();
        this.lblFIFOAccelOperatingMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.AccelLedFIFOOverrun = new RenviBex.LedControl();
        this.winpanReadOutAxisAccel = new System.Windows.Forms.Panel();
        this.lblReadOutAxisAccel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.tlbReadOutAxisAccel = new System.Windows.Forms.TableLayoutPanel();
        this.radbtnFIFOAccelz = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        this.radbtnFIFOAccelxyz = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        this.radbtnFIFOAccelx = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        this.radbtnFIFOAccely = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        this.winpanFIFOAccelInterrupts = new System.Windows.Forms.Panel();
        this.lblFIFOAccelInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.tlbFIFOAccelInterrupts = new System.Windows.Forms.TableLayoutPanel();
        this.chkFifoAccelInterruptsWatermark = new System.Windows.Forms.CheckBox();
        this.chkFifoAccelInterruptsFIFOFullInt2 = new System.Windows.Forms.CheckBox();
        this.chkFifoAccelInterruptsFIFOFull = new System.Windows.Forms.CheckBox();
        this.chkFifoAccelInterruptsFIFOFullInt1 = new System.Windows.Forms.CheckBox();
        this.chkFifoAccelInterruptsFIFOWatermarkInt1 = new System.Windows.Forms.CheckBox();
        this.chkFifoAccelInterruptsFIFOWatermarkInt2 = new System.Windows.Forms.CheckBox();
        this.cmbTrgAction = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.cmbTrgSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.winpanFIFOValues = new System.Windows.Forms.Panel();
        this.lblFIFOAccelData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.FIFOAccelDataGrid = new System.Windows.Forms.DataGridView();
        this.btnFIFOAccelRead = new Syncfusion.Windows.Forms.ButtonAdv();
        this.btnFIFOAccelRegRead = new Syncfusion.Windows.Forms.ButtonAdv();
        this.btnFIFOAccelRegWrite = new Syncfusion.Windows.Forms.ButtonAdv();
        this.panAccelFifoTrigger = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.lblAccelFifoTrgAction = new System.Windows.Forms.Label();
        this.lblAccelFifoTrgSource = new System.Windows.Forms.Label();
        this.lblAccelFifoTrigger = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        this.winpanFifoAccelSettings.SuspendLayout();
        this.tlbFIFOAccelSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.cmbFIFOAccelOperatingMode).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtFIFOAccelFrameCounter).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.numFIFOAccelWatermark).BeginInit();
        this.winpanReadOutAxisAccel.SuspendLayout();
        this.tlbReadOutAxisAccel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelz).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelxyz).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelx).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccely).BeginInit();
        this.winpanFIFOAccelInterrupts.SuspendLayout();
        this.tlbFIFOAccelInterrupts.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.cmbTrgAction).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cmbTrgSource).BeginInit();
        this.winpanFIFOValues.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.FIFOAccelDataGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.panAccelFifoTrigger).BeginInit();
        this.panAccelFifoTrigger.SuspendLayout();
        base.SuspendLayout();
        this.winpanFifoAccelSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        this.winpanFifoAccelSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.winpanFifoAccelSettings.Controls.Add(this.lblFIFOAccelSettings);
        this.winpanFifoAccelSettings.Controls.Add(this.tlbFIFOAccelSettings);
        this.winpanFifoAccelSettings.Location = new System.Drawing.Point(20, 20);
        this.winpanFifoAccelSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.winpanFifoAccelSettings.Name = "winpanFifoAccelSettings";
        this.winpanFifoAccelSettings.Size = new System.Drawing.Size(371, 223);
        this.winpanFifoAccelSettings.TabIndex = 805;
        this.lblFIFOAccelSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
        this.lblFIFOAccelSettings.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelSettings.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblFIFOAccelSettings.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelSettings.Location = new System.Drawing.Point(0, 0);
        this.lblFIFOAccelSettings.Name = "lblFIFOAccelSettings";
        this.lblFIFOAccelSettings.Size = new System.Drawing.Size(369, 26);
        this.lblFIFOAccelSettings.TabIndex = 800;
        this.lblFIFOAccelSettings.Text = "FIFO Settings";
        this.lblFIFOAccelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tlbFIFOAccelSettings.ColumnCount = 2;
        this.tlbFIFOAccelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.09963f));
        this.tlbFIFOAccelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.90037f));
        this.tlbFIFOAccelSettings.Controls.Add(this.lblFIFOAccelOverrun, 0, 3);
        this.tlbFIFOAccelSettings.Controls.Add(this.lblFIFOAccelWatermarkLevel, 0, 1);
        this.tlbFIFOAccelSettings.Controls.Add(this.lblFIFOAccelFramecounter, 0, 2);
        this.tlbFIFOAccelSettings.Controls.Add(this.cmbFIFOAccelOperatingMode, 1, 0);
        this.tlbFIFOAccelSettings.Controls.Add(this.txtFIFOAccelFrameCounter, 1, 2);
        this.tlbFIFOAccelSettings.Controls.Add(this.numFIFOAccelWatermark, 1, 1);
        this.tlbFIFOAccelSettings.Controls.Add(this.lblFIFOAccelOperatingMode, 0, 0);
        this.tlbFIFOAccelSettings.Controls.Add(this.AccelLedFIFOOverrun, 1, 3);
        this.tlbFIFOAccelSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tlbFIFOAccelSettings.Location = new System.Drawing.Point(0, 32);
        this.tlbFIFOAccelSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tlbFIFOAccelSettings.Name = "tlbFIFOAccelSettings";
        this.tlbFIFOAccelSettings.RowCount = 4;
        this.tlbFIFOAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
        this.tlbFIFOAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
        this.tlbFIFOAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
        this.tlbFIFOAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
        this.tlbFIFOAccelSettings.Size = new System.Drawing.Size(369, 189);
        this.tlbFIFOAccelSettings.TabIndex = 799;
        this.lblFIFOAccelOverrun.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblFIFOAccelOverrun.AutoSize = true;
        this.lblFIFOAccelOverrun.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
        this.lblFIFOAccelOverrun.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        this.lblFIFOAccelOverrun.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelOverrun.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelOverrun.Location = new System.Drawing.Point(3, 157);
        this.lblFIFOAccelOverrun.Name = "lblFIFOAccelOverrun";
        this.lblFIFOAccelOverrun.Size = new System.Drawing.Size(50, 15);
        this.lblFIFOAccelOverrun.TabIndex = 355;
        this.lblFIFOAccelOverrun.Text = "Overrun";
        this.lblFIFOAccelOverrun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblFIFOAccelWatermarkLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblFIFOAccelWatermarkLevel.AutoSize = true;
        this.lblFIFOAccelWatermarkLevel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
        this.lblFIFOAccelWatermarkLevel.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        this.lblFIFOAccelWatermarkLevel.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelWatermarkLevel.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelWatermarkLevel.Location = new System.Drawing.Point(3, 63);
        this.lblFIFOAccelWatermarkLevel.Name = "lblFIFOAccelWatermarkLevel";
        this.lblFIFOAccelWatermarkLevel.Size = new System.Drawing.Size(144, 15);
        this.lblFIFOAccelWatermarkLevel.TabIndex = 353;
        this.lblFIFOAccelWatermarkLevel.Text = "Watermark / Retain Level";
        this.lblFIFOAccelWatermarkLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblFIFOAccelFramecounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblFIFOAccelFramecounter.AutoSize = true;
        this.lblFIFOAccelFramecounter.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
        this.lblFIFOAccelFramecounter.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        this.lblFIFOAccelFramecounter.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelFramecounter.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelFramecounter.Location = new System.Drawing.Point(3, 110);
        this.lblFIFOAccelFramecounter.Name = "lblFIFOAccelFramecounter";
        this.lblFIFOAccelFramecounter.Size = new System.Drawing.Size(90, 15);
        this.lblFIFOAccelFramecounter.TabIndex = 354;
        this.lblFIFOAccelFramecounter.Text = "Frame Counter";
        this.lblFIFOAccelFramecounter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.cmbFIFOAccelOperatingMode.AllowMouseWheelSelection = false;
        this.cmbFIFOAccelOperatingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbFIFOAccelOperatingMode.BackColor = System.Drawing.Color.White;
        this.cmbFIFOAccelOperatingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbFIFOAccelOperatingMode.Location = new System.Drawing.Point(235, 13);
        this.cmbFIFOAccelOperatingMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cmbFIFOAccelOperatingMode.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
        this.cmbFIFOAccelOperatingMode.Name = "cmbFIFOAccelOperatingMode";
        this.cmbFIFOAccelOperatingMode.Size = new System.Drawing.Size(109, 23);
        this.cmbFIFOAccelOperatingMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
        this.cmbFIFOAccelOperatingMode.TabIndex = 356;
        this.txtFIFOAccelFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtFIFOAccelFrameCounter.BackColor = System.Drawing.Color.White;
        this.txtFIFOAccelFrameCounter.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.txtFIFOAccelFrameCounter.Location = new System.Drawing.Point(235, 107);
        this.txtFIFOAccelFrameCounter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtFIFOAccelFrameCounter.Name = "txtFIFOAccelFrameCounter";
        this.txtFIFOAccelFrameCounter.ReadOnly = true;
        this.txtFIFOAccelFrameCounter.Size = new System.Drawing.Size(109, 21);
        this.txtFIFOAccelFrameCounter.TabIndex = 358;
        this.numFIFOAccelWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.numFIFOAccelWatermark.Location = new System.Drawing.Point(235, 60);
        this.numFIFOAccelWatermark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.numFIFOAccelWatermark.Maximum = new decimal(new int[4] { 32, 0, 0, 0 });
        this.numFIFOAccelWatermark.Name = "numFIFOAccelWatermark";
        this.numFIFOAccelWatermark.Size = new System.Drawing.Size(110, 21);
        this.numFIFOAccelWatermark.TabIndex = 360;
        this.numFIFOAccelWatermark.Value = new decimal(new int[4] { 1, 0, 0, 0 });
        this.numFIFOAccelWatermark.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
        this.lblFIFOAccelOperatingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblFIFOAccelOperatingMode.AutoSize = true;
        this.lblFIFOAccelOperatingMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
        this.lblFIFOAccelOperatingMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        this.lblFIFOAccelOperatingMode.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelOperatingMode.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelOperatingMode.Location = new System.Drawing.Point(3, 16);
        this.lblFIFOAccelOperatingMode.Name = "lblFIFOAccelOperatingMode";
        this.lblFIFOAccelOperatingMode.Size = new System.Drawing.Size(94, 15);
        this.lblFIFOAccelOperatingMode.TabIndex = 352;
        this.lblFIFOAccelOperatingMode.Text = "Operating Mode";
        this.lblFIFOAccelOperatingMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.AccelLedFIFOOverrun.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.AccelLedFIFOOverrun.AutoSize = true;
        this.AccelLedFIFOOverrun.BackColor = System.Drawing.Color.Transparent;
        this.AccelLedFIFOOverrun.Font = new System.Drawing.Font("Arial", 9f);
        this.AccelLedFIFOOverrun.LedState = false;
        this.AccelLedFIFOOverrun.LedText = null;
        this.AccelLedFIFOOverrun.Location = new System.Drawing.Point(235, 155);
        this.AccelLedFIFOOverrun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.AccelLedFIFOOverrun.Name = "AccelLedFIFOOverrun";
        this.AccelLedFIFOOverrun.Size = new System.Drawing.Size(25, 20);
        this.AccelLedFIFOOverrun.TabIndex = 361;
        this.winpanReadOutAxisAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.winpanReadOutAxisAccel.Controls.Add(this.lblReadOutAxisAccel);
        this.winpanReadOutAxisAccel.Controls.Add(this.tlbReadOutAxisAccel);
        this.winpanReadOutAxisAccel.Location = new System.Drawing.Point(20, 263);
        this.winpanReadOutAxisAccel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.winpanReadOutAxisAccel.Name = "winpanReadOutAxisAccel";
        this.winpanReadOutAxisAccel.Size = new System.Drawing.Size(371, 79);
        this.winpanReadOutAxisAccel.TabIndex = 806;
        this.lblReadOutAxisAccel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
        this.lblReadOutAxisAccel.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblReadOutAxisAccel.BorderColor = System.Drawing.Color.DarkGray;
        this.lblReadOutAxisAccel.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblReadOutAxisAccel.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblReadOutAxisAccel.Font = new System.Drawing.Font("Arial", 9f);
        this.lblReadOutAxisAccel.Location = new System.Drawing.Point(0, 0);
        this.lblReadOutAxisAccel.Name = "lblReadOutAxisAccel";
        this.lblReadOutAxisAccel.Size = new System.Drawing.Size(369, 26);
        this.lblReadOutAxisAccel.TabIndex = 795;
        this.lblReadOutAxisAccel.Text = "Read Out Axis";
        this.lblReadOutAxisAccel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tlbReadOutAxisAccel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        this.tlbReadOutAxisAccel.ColumnCount = 4;
        this.tlbReadOutAxisAccel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80f));
        this.tlbReadOutAxisAccel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80f));
        this.tlbReadOutAxisAccel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80f));
        this.tlbReadOutAxisAccel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129f));
        this.tlbReadOutAxisAccel.Controls.Add(this.radbtnFIFOAccelz, 2, 0);
        this.tlbReadOutAxisAccel.Controls.Add(this.radbtnFIFOAccelxyz, 3, 0);
        this.tlbReadOutAxisAccel.Controls.Add(this.radbtnFIFOAccelx, 0, 0);
        this.tlbReadOutAxisAccel.Controls.Add(this.radbtnFIFOAccely, 1, 0);
        this.tlbReadOutAxisAccel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tlbReadOutAxisAccel.Location = new System.Drawing.Point(0, 21);
        this.tlbReadOutAxisAccel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tlbReadOutAxisAccel.Name = "tlbReadOutAxisAccel";
        this.tlbReadOutAxisAccel.RowCount = 1;
        this.tlbReadOutAxisAccel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56f));
        this.tlbReadOutAxisAccel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56f));
        this.tlbReadOutAxisAccel.Size = new System.Drawing.Size(369, 56);
        this.tlbReadOutAxisAccel.TabIndex = 794;
        this.radbtnFIFOAccelz.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.radbtnFIFOAccelz.Font = new System.Drawing.Font("Arial", 9f);
        this.radbtnFIFOAccelz.Location = new System.Drawing.Point(167, 16);
        this.radbtnFIFOAccelz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.radbtnFIFOAccelz.MetroColor = System.Drawing.Color.Empty;
        this.radbtnFIFOAccelz.Name = "radbtnFIFOAccelz";
        this.radbtnFIFOAccelz.Size = new System.Drawing.Size(66, 24);
        this.radbtnFIFOAccelz.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
        this.radbtnFIFOAccelz.TabIndex = 806;
        this.radbtnFIFOAccelz.TabStop = false;
        this.radbtnFIFOAccelz.Text = "Z";
        this.radbtnFIFOAccelz.ThemesEnabled = true;
        this.radbtnFIFOAccelz.CheckChanged += new System.EventHandler(radbtnFIFOz_CheckChanged);
        this.radbtnFIFOAccelxyz.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.radbtnFIFOAccelxyz.Checked = true;
        this.radbtnFIFOAccelxyz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        this.radbtnFIFOAccelxyz.Location = new System.Drawing.Point(243, 16);
        this.radbtnFIFOAccelxyz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.radbtnFIFOAccelxyz.MetroColor = System.Drawing.Color.Empty;
        this.radbtnFIFOAccelxyz.Name = "radbtnFIFOAccelxyz";
        this.radbtnFIFOAccelxyz.Size = new System.Drawing.Size(54, 24);
        this.radbtnFIFOAccelxyz.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
        this.radbtnFIFOAccelxyz.TabIndex = 805;
        this.radbtnFIFOAccelxyz.Text = "XYZ";
        this.radbtnFIFOAccelxyz.ThemesEnabled = true;
        this.radbtnFIFOAccelxyz.CheckChanged += new System.EventHandler(radbtnFIFOxyz_CheckChanged);
        this.radbtnFIFOAccelx.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.radbtnFIFOAccelx.Font = new System.Drawing.Font("Arial", 9f);
        this.radbtnFIFOAccelx.Location = new System.Drawing.Point(18, 16);
        this.radbtnFIFOAccelx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.radbtnFIFOAccelx.MetroColor = System.Drawing.Color.Empty;
        this.radbtnFIFOAccelx.Name = "radbtnFIFOAccelx";
        this.radbtnFIFOAccelx.Size = new System.Drawing.Size(44, 24);
        this.radbtnFIFOAccelx.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
        this.radbtnFIFOAccelx.TabIndex = 804;
        this.radbtnFIFOAccelx.TabStop = false;
        this.radbtnFIFOAccelx.Text = "X";
        this.radbtnFIFOAccelx.ThemesEnabled = true;
        this.radbtnFIFOAccelx.CheckChanged += new System.EventHandler(radbtnFIFOx_CheckChanged);
        this.radbtnFIFOAccely.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.radbtnFIFOAccely.Font = new System.Drawing.Font("Arial", 9f);
        this.radbtnFIFOAccely.Location = new System.Drawing.Point(98, 16);
        this.radbtnFIFOAccely.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.radbtnFIFOAccely.MetroColor = System.Drawing.Color.Empty;
        this.radbtnFIFOAccely.Name = "radbtnFIFOAccely";
        this.radbtnFIFOAccely.Size = new System.Drawing.Size(44, 24);
        this.radbtnFIFOAccely.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
        this.radbtnFIFOAccely.TabIndex = 803;
        this.radbtnFIFOAccely.TabStop = false;
        this.radbtnFIFOAccely.Text = "Y";
        this.radbtnFIFOAccely.ThemesEnabled = true;
        this.radbtnFIFOAccely.CheckChanged += new System.EventHandler(radbtnFIFOy_CheckChanged);
        this.winpanFIFOAccelInterrupts.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        this.winpanFIFOAccelInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.winpanFIFOAccelInterrupts.Controls.Add(this.lblFIFOAccelInterrupts);
        this.winpanFIFOAccelInterrupts.Controls.Add(this.tlbFIFOAccelInterrupts);
        this.winpanFIFOAccelInterrupts.Font = new System.Drawing.Font("Arial", 9f);
        this.winpanFIFOAccelInterrupts.Location = new System.Drawing.Point(20, 363);
        this.winpanFIFOAccelInterrupts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.winpanFIFOAccelInterrupts.Name = "winpanFIFOAccelInterrupts";
        this.winpanFIFOAccelInterrupts.Size = new System.Drawing.Size(371, 116);
        this.winpanFIFOAccelInterrupts.TabIndex = 807;
        this.lblFIFOAccelInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
        this.lblFIFOAccelInterrupts.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblFIFOAccelInterrupts.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelInterrupts.Location = new System.Drawing.Point(0, 0);
        this.lblFIFOAccelInterrupts.Name = "lblFIFOAccelInterrupts";
        this.lblFIFOAccelInterrupts.Size = new System.Drawing.Size(369, 26);
        this.lblFIFOAccelInterrupts.TabIndex = 795;
        this.lblFIFOAccelInterrupts.Text = " FIFO Interrupts";
        this.lblFIFOAccelInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tlbFIFOAccelInterrupts.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        this.tlbFIFOAccelInterrupts.ColumnCount = 3;
        this.tlbFIFOAccelInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143f));
        this.tlbFIFOAccelInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113f));
        this.tlbFIFOAccelInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114f));
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsWatermark, 0, 0);
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsFIFOFullInt2, 2, 1);
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsFIFOFull, 0, 1);
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsFIFOFullInt1, 1, 1);
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsFIFOWatermarkInt1, 1, 0);
        this.tlbFIFOAccelInterrupts.Controls.Add(this.chkFifoAccelInterruptsFIFOWatermarkInt2, 2, 0);
        this.tlbFIFOAccelInterrupts.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tlbFIFOAccelInterrupts.Location = new System.Drawing.Point(0, 28);
        this.tlbFIFOAccelInterrupts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tlbFIFOAccelInterrupts.Name = "tlbFIFOAccelInterrupts";
        this.tlbFIFOAccelInterrupts.RowCount = 2;
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.28075f));
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.71925f));
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23f));
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23f));
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23f));
        this.tlbFIFOAccelInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23f));
        this.tlbFIFOAccelInterrupts.Size = new System.Drawing.Size(369, 86);
        this.tlbFIFOAccelInterrupts.TabIndex = 796;
        this.chkFifoAccelInterruptsWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsWatermark.AutoSize = true;
        this.chkFifoAccelInterruptsWatermark.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsWatermark.Location = new System.Drawing.Point(3, 10);
        this.chkFifoAccelInterruptsWatermark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsWatermark.Name = "chkFifoAccelInterruptsWatermark";
        this.chkFifoAccelInterruptsWatermark.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.chkFifoAccelInterruptsWatermark.Size = new System.Drawing.Size(115, 19);
        this.chkFifoAccelInterruptsWatermark.TabIndex = 349;
        this.chkFifoAccelInterruptsWatermark.Text = "FIFO Watermark";
        this.chkFifoAccelInterruptsFIFOFullInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsFIFOFullInt2.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsFIFOFullInt2.Location = new System.Drawing.Point(259, 51);
        this.chkFifoAccelInterruptsFIFOFullInt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsFIFOFullInt2.Name = "chkFifoAccelInterruptsFIFOFullInt2";
        this.chkFifoAccelInterruptsFIFOFullInt2.Size = new System.Drawing.Size(54, 22);
        this.chkFifoAccelInterruptsFIFOFullInt2.TabIndex = 354;
        this.chkFifoAccelInterruptsFIFOFullInt2.Text = "Int2";
        this.chkFifoAccelInterruptsFIFOFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsFIFOFull.AutoSize = true;
        this.chkFifoAccelInterruptsFIFOFull.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsFIFOFull.Location = new System.Drawing.Point(3, 53);
        this.chkFifoAccelInterruptsFIFOFull.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsFIFOFull.Name = "chkFifoAccelInterruptsFIFOFull";
        this.chkFifoAccelInterruptsFIFOFull.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.chkFifoAccelInterruptsFIFOFull.Size = new System.Drawing.Size(75, 19);
        this.chkFifoAccelInterruptsFIFOFull.TabIndex = 350;
        this.chkFifoAccelInterruptsFIFOFull.Text = "FIFO Full";
        this.chkFifoAccelInterruptsFIFOFullInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsFIFOFullInt1.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsFIFOFullInt1.Location = new System.Drawing.Point(146, 52);
        this.chkFifoAccelInterruptsFIFOFullInt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsFIFOFullInt1.Name = "chkFifoAccelInterruptsFIFOFullInt1";
        this.chkFifoAccelInterruptsFIFOFullInt1.Size = new System.Drawing.Size(62, 21);
        this.chkFifoAccelInterruptsFIFOFullInt1.TabIndex = 355;
        this.chkFifoAccelInterruptsFIFOFullInt1.Text = "Int1";
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Location = new System.Drawing.Point(146, 9);
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Name = "chkFifoAccelInterruptsFIFOWatermarkInt1";
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Size = new System.Drawing.Size(62, 20);
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.TabIndex = 352;
        this.chkFifoAccelInterruptsFIFOWatermarkInt1.Text = "Int1";
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Font = new System.Drawing.Font("Arial", 9f);
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Location = new System.Drawing.Point(259, 8);
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Name = "chkFifoAccelInterruptsFIFOWatermarkInt2";
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Size = new System.Drawing.Size(55, 22);
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.TabIndex = 353;
        this.chkFifoAccelInterruptsFIFOWatermarkInt2.Text = "Int2";
        this.cmbTrgAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbTrgAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTrgAction.Location = new System.Drawing.Point(164, 74);
        this.cmbTrgAction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cmbTrgAction.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
        this.cmbTrgAction.Name = "cmbTrgAction";
        this.cmbTrgAction.Size = new System.Drawing.Size(182, 23);
        this.cmbTrgAction.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
        this.cmbTrgAction.TabIndex = 359;
        this.cmbTrgSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbTrgSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTrgSource.Location = new System.Drawing.Point(164, 34);
        this.cmbTrgSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cmbTrgSource.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
        this.cmbTrgSource.Name = "cmbTrgSource";
        this.cmbTrgSource.Size = new System.Drawing.Size(182, 23);
        this.cmbTrgSource.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
        this.cmbTrgSource.TabIndex = 358;
        this.winpanFIFOValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.winpanFIFOValues.Controls.Add(this.lblFIFOAccelData);
        this.winpanFIFOValues.Controls.Add(this.FIFOAccelDataGrid);
        this.winpanFIFOValues.Font = new System.Drawing.Font("Arial", 9f);
        this.winpanFIFOValues.Location = new System.Drawing.Point(432, 19);
        this.winpanFIFOValues.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.winpanFIFOValues.Name = "winpanFIFOValues";
        this.winpanFIFOValues.Size = new System.Drawing.Size(392, 566);
        this.winpanFIFOValues.TabIndex = 808;
        this.lblFIFOAccelData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
        this.lblFIFOAccelData.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblFIFOAccelData.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblFIFOAccelData.Font = new System.Drawing.Font("Arial", 9f);
        this.lblFIFOAccelData.Location = new System.Drawing.Point(0, 0);
        this.lblFIFOAccelData.Name = "lblFIFOAccelData";
        this.lblFIFOAccelData.Size = new System.Drawing.Size(390, 26);
        this.lblFIFOAccelData.TabIndex = 801;
        this.lblFIFOAccelData.Text = "FIFO Data";
        this.lblFIFOAccelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.FIFOAccelDataGrid.AllowUserToAddRows = false;
        this.FIFOAccelDataGrid.AllowUserToDeleteRows = false;
        this.FIFOAccelDataGrid.AllowUserToResizeColumns = false;
        this.FIFOAccelDataGrid.AllowUserToResizeRows = false;
        this.FIFOAccelDataGrid.BackgroundColor = System.Drawing.Color.White;
        this.FIFOAccelDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(162, 186, 210);
        dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 9f);
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.FIFOAccelDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
        this.FIFOAccelDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.FIFOAccelDataGrid.ColumnHeadersVisible = false;
        this.FIFOAccelDataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.FIFOAccelDataGrid.Enabled = false;
        this.FIFOAccelDataGrid.Location = new System.Drawing.Point(0, 29);
        this.FIFOAccelDataGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.FIFOAccelDataGrid.Name = "FIFOAccelDataGrid";
        this.FIFOAccelDataGrid.RowHeadersWidth = 20;
        this.FIFOAccelDataGrid.Size = new System.Drawing.Size(390, 535);
        this.FIFOAccelDataGrid.TabIndex = 0;
        this.btnFIFOAccelRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
        this.btnFIFOAccelRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
        this.btnFIFOAccelRead.Font = new System.Drawing.Font("Arial", 9f);
        this.btnFIFOAccelRead.ForeColor = System.Drawing.Color.White;
        this.btnFIFOAccelRead.Location = new System.Drawing.Point(583, 636);
        this.btnFIFOAccelRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnFIFOAccelRead.Name = "btnFIFOAccelRead";
        this.btnFIFOAccelRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
        this.btnFIFOAccelRead.Size = new System.Drawing.Size(113, 30);
        this.btnFIFOAccelRead.TabIndex = 811;
        this.btnFIFOAccelRead.Text = "FIFO Read";
        this.btnFIFOAccelRead.UseVisualStyle = false;
        this.btnFIFOAccelRead.Click += new System.EventHandler(btnFIFOAccelRead_Click);
        this.btnFIFOAccelRegRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
        this.btnFIFOAccelRegRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
        this.btnFIFOAccelRegRead.Font = new System.Drawing.Font("Arial", 9f);
        this.btnFIFOAccelRegRead.ForeColor = System.Drawing.Color.White;
        this.btnFIFOAccelRegRead.Location = new System.Drawing.Point(20, 636);
        this.btnFIFOAccelRegRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnFIFOAccelRegRead.Name = "btnFIFOAccelRegRead";
        this.btnFIFOAccelRegRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
        this.btnFIFOAccelRegRead.Size = new System.Drawing.Size(113, 30);
        this.btnFIFOAccelRegRead.TabIndex = 809;
        this.btnFIFOAccelRegRead.Text = "Read";
        this.btnFIFOAccelRegRead.UseVisualStyle = false;
        this.btnFIFOAccelRegRead.Click += new System.EventHandler(btnFIFORegRead_Click);
        this.btnFIFOAccelRegWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
        this.btnFIFOAccelRegWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
        this.btnFIFOAccelRegWrite.Font = new System.Drawing.Font("Arial", 9f);
        this.btnFIFOAccelRegWrite.ForeColor = System.Drawing.Color.White;
        this.btnFIFOAccelRegWrite.Location = new System.Drawing.Point(276, 636);
        this.btnFIFOAccelRegWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnFIFOAccelRegWrite.Name = "btnFIFOAccelRegWrite";
        this.btnFIFOAccelRegWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
        this.btnFIFOAccelRegWrite.Size = new System.Drawing.Size(113, 30);
        this.btnFIFOAccelRegWrite.TabIndex = 810;
        this.btnFIFOAccelRegWrite.Text = "Write";
        this.btnFIFOAccelRegWrite.UseVisualStyle = false;
        this.btnFIFOAccelRegWrite.Click += new System.EventHandler(btnFIFORegWrite_Click);
        this.panAccelFifoTrigger.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        this.panAccelFifoTrigger.BorderColor = System.Drawing.Color.DarkGray;
        this.panAccelFifoTrigger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panAccelFifoTrigger.Controls.Add(this.lblAccelFifoTrgAction);
        this.panAccelFifoTrigger.Controls.Add(this.cmbTrgSource);
        this.panAccelFifoTrigger.Controls.Add(this.cmbTrgAction);
        this.panAccelFifoTrigger.Controls.Add(this.lblAccelFifoTrgSource);
        this.panAccelFifoTrigger.Controls.Add(this.lblAccelFifoTrigger);
        this.panAccelFifoTrigger.Font = new System.Drawing.Font("Arial", 9f);
        this.panAccelFifoTrigger.Location = new System.Drawing.Point(19, 500);
        this.panAccelFifoTrigger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.panAccelFifoTrigger.Name = "panAccelFifoTrigger";
        this.panAccelFifoTrigger.Size = new System.Drawing.Size(371, 106);
        this.panAccelFifoTrigger.TabIndex = 812;
        this.lblAccelFifoTrgAction.AutoSize = true;
        this.lblAccelFifoTrgAction.Location = new System.Drawing.Point(2, 75);
        this.lblAccelFifoTrgAction.Name = "lblAccelFifoTrgAction";
        this.lblAccelFifoTrgAction.Size = new System.Drawing.Size(82, 15);
        this.lblAccelFifoTrgAction.TabIndex = 3;
        this.lblAccelFifoTrgAction.Text = "Trigger action";
        this.lblAccelFifoTrgSource.AutoSize = true;
        this.lblAccelFifoTrgSource.Location = new System.Drawing.Point(2, 36);
        this.lblAccelFifoTrgSource.Name = "lblAccelFifoTrgSource";
        this.lblAccelFifoTrgSource.Size = new System.Drawing.Size(88, 15);
        this.lblAccelFifoTrgSource.TabIndex = 1;
        this.lblAccelFifoTrgSource.Text = "Trigger Source";
        this.lblAccelFifoTrigger.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
        this.lblAccelFifoTrigger.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
        this.lblAccelFifoTrigger.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblAccelFifoTrigger.Location = new System.Drawing.Point(0, 0);
        this.lblAccelFifoTrigger.Name = "lblAccelFifoTrigger";
        this.lblAccelFifoTrigger.Size = new System.Drawing.Size(369, 26);
        this.lblAccelFifoTrigger.TabIndex = 0;
        this.lblAccelFifoTrigger.Text = "FIFO Trigger";
        this.lblAccelFifoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.panAccelFifoTrigger);
        base.Controls.Add(this.btnFIFOAccelRead);
        base.Controls.Add(this.winpanFIFOValues);
        base.Controls.Add(this.btnFIFOAccelRegRead);
        base.Controls.Add(this.btnFIFOAccelRegWrite);
        base.Controls.Add(this.winpanFIFOAccelInterrupts);
        base.Controls.Add(this.winpanReadOutAxisAccel);
        base.Controls.Add(this.winpanFifoAccelSettings);
        this.Font = new System.Drawing.Font("Arial", 9f);
        base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        base.Name = "AccelFIFOView";
        base.Size = new System.Drawing.Size(850, 677);
        this.winpanFifoAccelSettings.ResumeLayout(false);
        this.tlbFIFOAccelSettings.ResumeLayout(false);
        this.tlbFIFOAccelSettings.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.cmbFIFOAccelOperatingMode).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtFIFOAccelFrameCounter).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.numFIFOAccelWatermark).EndInit();
        this.winpanReadOutAxisAccel.ResumeLayout(false);
        this.tlbReadOutAxisAccel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelz).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelxyz).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccelx).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.radbtnFIFOAccely).EndInit();
        this.winpanFIFOAccelInterrupts.ResumeLayout(false);
        this.tlbFIFOAccelInterrupts.ResumeLayout(false);
        this.tlbFIFOAccelInterrupts.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.cmbTrgAction).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cmbTrgSource).EndInit();
        this.winpanFIFOValues.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.FIFOAccelDataGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.panAccelFifoTrigger).EndInit();
        this.panAccelFifoTrigger.ResumeLayout(false);
        this.panAccelFifoTrigger.PerformLayout();
        base.ResumeLayout(false);
    }
}
