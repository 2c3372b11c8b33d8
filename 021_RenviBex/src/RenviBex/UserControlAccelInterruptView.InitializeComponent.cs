using System.Drawing;
using System.Windows.Forms;

namespace RenviBex;

public partial class UserControlAccelInterruptView : UserControl
{
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();

        winpanInterruptMappingwithAxes = new Panel();
        lblInterruptMappingwithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbIInterruptMappingwithAxes = new TableLayoutPanel();
        lblInterruptMappingwithAxesInt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblInterruptMappingwithAxesInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        InterruptSlowSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblInterruptMappingwithAxesY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblInterruptMappingwithAxesX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblInterruptMappingwithAxesZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        chkSlopeInt1 = new CheckBox();
        chkSlopeInt2 = new CheckBox();
        chkSlopeX = new CheckBox();
        chkSlopeIntY = new CheckBox();
        chkSlopeZ = new CheckBox();
        chkHighGInt1 = new CheckBox();
        chkHighGInt2 = new CheckBox();
        chkHighGX = new CheckBox();
        chkHighGY = new CheckBox();
        chkHighGZ = new CheckBox();
        chkSlowInt1 = new CheckBox();
        chkSlowInt2 = new CheckBox();
        chkSlowX = new CheckBox();
        chkSlowZ = new CheckBox();
        chkSlowY = new CheckBox();
        lblSlopeInterruptSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGInterruptSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanInterruptMapping = new Panel();
        lblInterruptMapping = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbInterruptMapping = new TableLayoutPanel();
        chkDataInt2 = new CheckBox();
        chkDataInt1 = new CheckBox();
        chkData = new CheckBox();
        lblLowG = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblFlatInterruptSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblOrientation = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        chkLowGInt2 = new CheckBox();
        chkLowGInt1 = new CheckBox();
        chkLowG = new CheckBox();
        chkFlatInt2 = new CheckBox();
        chkFlatInt1 = new CheckBox();
        chkFlat = new CheckBox();
        chkOrientationInt2 = new CheckBox();
        chkOrientation = new CheckBox();
        chkDoubleTapInt2 = new CheckBox();
        chkDoubleTapInt1 = new CheckBox();
        chkDoubleTap = new CheckBox();
        chkSingleTapInt2 = new CheckBox();
        chkSingleTapInt1 = new CheckBox();
        chkSingleTap = new CheckBox();
        lblDataInterruptSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblSingleTap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblDoubleTap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        chkOrientationInt1 = new CheckBox();
        lblInterruptMappingInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblInterruptMappingInt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanSlopeSettings = new Panel();
        blSlopeSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbSlopeSettings = new TableLayoutPanel();
        lblSlopeThreshhold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSlopeThreshold = new CustomNumUpdown();
        lblSlopeThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblSlopeDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSlopeDuration = new CustomNumUpdown();
        lblSlopeDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanSleepLatch = new Panel();
        lblSleepLatch = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbSleepLatch = new TableLayoutPanel();
        lblSleepDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSleepDuration = new CustomNumUpdown();
        lblSleepModeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSleepMode = new CustomNumUpdown();
        lblLatchInterruptValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numLatchInterrupt = new CustomNumUpdown();
        lblSleepDurationSleepNlLatch = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblSleepMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLatchInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanTapSensingSettings = new Panel();
        lblTapSensingSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbTapSensingSettings = new TableLayoutPanel();
        lblTapSensingThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numTapSensingThreshold = new CustomNumUpdown();
        lblTapThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblTapSensingDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numTapSensingDuration = new CustomNumUpdown();
        lblTapSensingDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblSampleTapSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblTapShockTapSetting = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSampleTapSettings = new CustomNumUpdown();
        lblTapQuietTapSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numTapShockTapSetting = new CustomNumUpdown();
        numTapQuietTapSetting = new CustomNumUpdown();
        lblSampleTapValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblTapShockValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblTapQuietValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanSlowNoSettings = new Panel();
        lblSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbSlowNoSettings = new TableLayoutPanel();
        lblSlowNoDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numDurationSlowNoSettings = new CustomNumUpdown();
        lblThresholdSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblSlowNoThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numThresholdSlowNoSetting = new CustomNumUpdown();
        lblSlowNoModeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numSlowNoMode = new CustomNumUpdown();
        lblDurationSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblModeNoSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanUnfilteredData = new Panel();
        lblUnfilteredData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbUnfilteredData = new TableLayoutPanel();
        cmbData = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        lblUnfilteredDataLowG = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblUnfilteredDataSlow = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblUnfilteredDataSlope = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblUnfilteredDataData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        cmbHighG = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        cmbSlope = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        cmbTap = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        cmbSlow = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        cmbLowG = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        lblUnfilteredDataHighG = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblUnfilteredDataTap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        winpanOrientationSettings = new Panel();
        lblOrientationSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbOrientationSettings = new TableLayoutPanel();
        lblOrientationMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblOrientationBlocking = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        LblOrientationHysteresis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblOrientationTheta = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numOrientationHysterisis = new CustomNumUpdown();
        numOrientationBlocking = new CustomNumUpdown();
        lblOrientationHysteresisValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numOrientationTheta = new CustomNumUpdown();
        lblOrientationThetaValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblOrientationBlockingValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lbOrientationModeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numOrientationMode = new CustomNumUpdown();
        winpanHighG = new Panel();
        lblHighGSett = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbHighGSett = new TableLayoutPanel();
        lblHighGThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGDur = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGHysteresisValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGHysterisis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHighGDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numHighGThreshold = new CustomNumUpdown();
        numHighGHysterisis = new CustomNumUpdown();
        numHighGDur = new CustomNumUpdown();
        winpanLowGsettings = new Panel();
        lblLowGsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbLowGsettings = new TableLayoutPanel();
        lblLowGThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGThreshhold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGModeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblLowGHysteresisValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        LblLowGHysteresis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numLowGDuration = new CustomNumUpdown();
        numLowGThreshhold = new CustomNumUpdown();
        numLowGMode = new CustomNumUpdown();
        numLowGHysteresis = new CustomNumUpdown();
        winpanFlatSettings = new Panel();
        lblFlatSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        tlbFlatSettings = new TableLayoutPanel();
        lblFlatHoldTimeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblFlatThetaValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblFlatTheta = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblFlatHoldTime = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        numFlatTheta = new CustomNumUpdown();
        numFlatHoldTime = new CustomNumUpdown();
        numHysteresisFlat = new CustomNumUpdown();
        lblHysteresisFlatValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        lblHysterisisFlat = new Syncfusion.Windows.Forms.Tools.GradientLabel();
        btnWriteAcclInterruptView = new Syncfusion.Windows.Forms.ButtonAdv();
        btnReadAccelInterruptView = new Syncfusion.Windows.Forms.ButtonAdv();
        winpanInterruptMappingwithAxes.SuspendLayout();
        tlbIInterruptMappingwithAxes.SuspendLayout();
        winpanInterruptMapping.SuspendLayout();
        tlbInterruptMapping.SuspendLayout();
        winpanSlopeSettings.SuspendLayout();
        tlbSlopeSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numSlopeThreshold).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSlopeDuration).BeginInit();
        winpanSleepLatch.SuspendLayout();
        tlbSleepLatch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numSleepDuration).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSleepMode).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numLatchInterrupt).BeginInit();
        winpanTapSensingSettings.SuspendLayout();
        tlbTapSensingSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numTapSensingThreshold).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numTapSensingDuration).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSampleTapSettings).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numTapShockTapSetting).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numTapQuietTapSetting).BeginInit();
        winpanSlowNoSettings.SuspendLayout();
        tlbSlowNoSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numDurationSlowNoSettings).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numThresholdSlowNoSetting).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSlowNoMode).BeginInit();
        winpanUnfilteredData.SuspendLayout();
        tlbUnfilteredData.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cmbData).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbHighG).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbSlope).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbTap).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbSlow).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbLowG).BeginInit();
        winpanOrientationSettings.SuspendLayout();
        tlbOrientationSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numOrientationHysterisis).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numOrientationBlocking).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numOrientationTheta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numOrientationMode).BeginInit();
        winpanHighG.SuspendLayout();
        tlbHighGSett.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numHighGThreshold).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numHighGHysterisis).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numHighGDur).BeginInit();
        winpanLowGsettings.SuspendLayout();
        tlbLowGsettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numLowGDuration).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numLowGThreshhold).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numLowGMode).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numLowGHysteresis).BeginInit();
        winpanFlatSettings.SuspendLayout();
        tlbFlatSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numFlatTheta).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numFlatHoldTime).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numHysteresisFlat).BeginInit();
        SuspendLayout();
        // 
        // winpanInterruptMappingwithAxes
        // 
        winpanInterruptMappingwithAxes.BorderStyle = BorderStyle.FixedSingle;
        winpanInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxes);
        winpanInterruptMappingwithAxes.Controls.Add(tlbIInterruptMappingwithAxes);
        winpanInterruptMappingwithAxes.Location = new Point(3, 7);
        winpanInterruptMappingwithAxes.Name = "winpanInterruptMappingwithAxes";
        winpanInterruptMappingwithAxes.Size = new Size(411, 212);
        winpanInterruptMappingwithAxes.TabIndex = 331;
        // 
        // lblInterruptMappingwithAxes
        // 
        lblInterruptMappingwithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, Color.FromArgb(237, 240, 247), Color.FromArgb(225, 225, 226));
        lblInterruptMappingwithAxes.BorderAppearance = BorderStyle.FixedSingle;
        lblInterruptMappingwithAxes.BorderColor = Color.DarkGray;
        lblInterruptMappingwithAxes.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxes.Dock = DockStyle.Top;
        lblInterruptMappingwithAxes.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxes.Location = new Point(0, 0);
        lblInterruptMappingwithAxes.Name = "lblInterruptMappingwithAxes";
        lblInterruptMappingwithAxes.Size = new Size(409, 27);
        lblInterruptMappingwithAxes.TabIndex = 791;
        lblInterruptMappingwithAxes.Text = "Interrupt Mapping with Axes";
        lblInterruptMappingwithAxes.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tlbIInterruptMappingwithAxes
        // 
        tlbIInterruptMappingwithAxes.BackColor = Color.FromArgb(241, 241, 241);
        tlbIInterruptMappingwithAxes.ColumnCount = 4;
        tlbIInterruptMappingwithAxes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 61F));
        tlbIInterruptMappingwithAxes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
        tlbIInterruptMappingwithAxes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
        tlbIInterruptMappingwithAxes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 138F));
        tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesInt2, 0, 2);
        tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesInt1, 0, 1);
        tlbIInterruptMappingwithAxes.Controls.Add(InterruptSlowSettingswithAxes, 3, 0);
        tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesY, 0, 4);
        tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesX, 0, 3);
        tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesZ, 0, 5);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlopeInt1, 1, 1);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlopeInt2, 1, 2);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlopeX, 1, 3);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlopeIntY, 1, 4);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlopeZ, 1, 5);
        tlbIInterruptMappingwithAxes.Controls.Add(chkHighGInt1, 2, 1);
        tlbIInterruptMappingwithAxes.Controls.Add(chkHighGInt2, 2, 2);
        tlbIInterruptMappingwithAxes.Controls.Add(chkHighGX, 2, 3);
        tlbIInterruptMappingwithAxes.Controls.Add(chkHighGY, 2, 4);
        tlbIInterruptMappingwithAxes.Controls.Add(chkHighGZ, 2, 5);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlowInt1, 3, 1);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlowInt2, 3, 2);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlowX, 3, 3);
        tlbIInterruptMappingwithAxes.Controls.Add(lblSlopeInterruptSettingswithAxes, 1, 0);
        tlbIInterruptMappingwithAxes.Controls.Add(lblHighGInterruptSettingswithAxes, 2, 0);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlowY, 3, 4);
        tlbIInterruptMappingwithAxes.Controls.Add(chkSlowZ, 3, 5);
        tlbIInterruptMappingwithAxes.Dock = DockStyle.Bottom;
        tlbIInterruptMappingwithAxes.Location = new Point(0, 25);
        tlbIInterruptMappingwithAxes.Name = "tlbIInterruptMappingwithAxes";
        tlbIInterruptMappingwithAxes.RowCount = 6;
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
        tlbIInterruptMappingwithAxes.Size = new Size(409, 185);
        tlbIInterruptMappingwithAxes.TabIndex = 315;
        // 
        // lblInterruptMappingwithAxesInt2
        // 
        lblInterruptMappingwithAxesInt2.Anchor = AnchorStyles.Left;
        lblInterruptMappingwithAxesInt2.AutoSize = true;
        lblInterruptMappingwithAxesInt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblInterruptMappingwithAxesInt2.BorderAppearance = BorderStyle.None;
        lblInterruptMappingwithAxesInt2.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxesInt2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxesInt2.Location = new Point(3, 67);
        lblInterruptMappingwithAxesInt2.Name = "lblInterruptMappingwithAxesInt2";
        lblInterruptMappingwithAxesInt2.Size = new Size(27, 15);
        lblInterruptMappingwithAxesInt2.TabIndex = 320;
        lblInterruptMappingwithAxesInt2.Text = "Int2";
        lblInterruptMappingwithAxesInt2.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblInterruptMappingwithAxesInt1
        // 
        lblInterruptMappingwithAxesInt1.Anchor = AnchorStyles.Left;
        lblInterruptMappingwithAxesInt1.AutoSize = true;
        lblInterruptMappingwithAxesInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblInterruptMappingwithAxesInt1.BorderAppearance = BorderStyle.None;
        lblInterruptMappingwithAxesInt1.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxesInt1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxesInt1.Location = new Point(3, 37);
        lblInterruptMappingwithAxesInt1.Name = "lblInterruptMappingwithAxesInt1";
        lblInterruptMappingwithAxesInt1.Size = new Size(27, 15);
        lblInterruptMappingwithAxesInt1.TabIndex = 319;
        lblInterruptMappingwithAxesInt1.Text = "Int1";
        lblInterruptMappingwithAxesInt1.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // InterruptSlowSettingswithAxes
        // 
        InterruptSlowSettingswithAxes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        InterruptSlowSettingswithAxes.AutoSize = true;
        InterruptSlowSettingswithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        InterruptSlowSettingswithAxes.BorderAppearance = BorderStyle.None;
        InterruptSlowSettingswithAxes.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        InterruptSlowSettingswithAxes.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        InterruptSlowSettingswithAxes.Location = new Point(291, 0);
        InterruptSlowSettingswithAxes.Name = "InterruptSlowSettingswithAxes";
        InterruptSlowSettingswithAxes.Size = new Size(98, 30);
        InterruptSlowSettingswithAxes.TabIndex = 318;
        InterruptSlowSettingswithAxes.Text = "Slow / No Motion";
        InterruptSlowSettingswithAxes.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblInterruptMappingwithAxesY
        // 
        lblInterruptMappingwithAxesY.Anchor = AnchorStyles.Left;
        lblInterruptMappingwithAxesY.AutoSize = true;
        lblInterruptMappingwithAxesY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblInterruptMappingwithAxesY.BorderAppearance = BorderStyle.None;
        lblInterruptMappingwithAxesY.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxesY.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxesY.Location = new Point(3, 127);
        lblInterruptMappingwithAxesY.Name = "lblInterruptMappingwithAxesY";
        lblInterruptMappingwithAxesY.Size = new Size(14, 15);
        lblInterruptMappingwithAxesY.TabIndex = 322;
        lblInterruptMappingwithAxesY.Text = "Y";
        lblInterruptMappingwithAxesY.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblInterruptMappingwithAxesX
        // 
        lblInterruptMappingwithAxesX.Anchor = AnchorStyles.Left;
        lblInterruptMappingwithAxesX.AutoSize = true;
        lblInterruptMappingwithAxesX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblInterruptMappingwithAxesX.BorderAppearance = BorderStyle.None;
        lblInterruptMappingwithAxesX.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxesX.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxesX.Location = new Point(3, 97);
        lblInterruptMappingwithAxesX.Name = "lblInterruptMappingwithAxesX";
        lblInterruptMappingwithAxesX.Size = new Size(14, 15);
        lblInterruptMappingwithAxesX.TabIndex = 321;
        lblInterruptMappingwithAxesX.Text = "X";
        lblInterruptMappingwithAxesX.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblInterruptMappingwithAxesZ
        // 
        lblInterruptMappingwithAxesZ.Anchor = AnchorStyles.Left;
        lblInterruptMappingwithAxesZ.AutoSize = true;
        lblInterruptMappingwithAxesZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblInterruptMappingwithAxesZ.BorderAppearance = BorderStyle.None;
        lblInterruptMappingwithAxesZ.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMappingwithAxesZ.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMappingwithAxesZ.Location = new Point(3, 160);
        lblInterruptMappingwithAxesZ.Name = "lblInterruptMappingwithAxesZ";
        lblInterruptMappingwithAxesZ.Size = new Size(14, 15);
        lblInterruptMappingwithAxesZ.TabIndex = 323;
        lblInterruptMappingwithAxesZ.Text = "Z";
        lblInterruptMappingwithAxesZ.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // chkSlopeInt1
        // 
        chkSlopeInt1.Anchor = AnchorStyles.None;
        chkSlopeInt1.Location = new Point(102, 37);
        chkSlopeInt1.Name = "chkSlopeInt1";
        chkSlopeInt1.Size = new Size(22, 16);
        chkSlopeInt1.TabIndex = 335;
        // 
        // chkSlopeInt2
        // 
        chkSlopeInt2.Anchor = AnchorStyles.None;
        chkSlopeInt2.Location = new Point(102, 67);
        chkSlopeInt2.Name = "chkSlopeInt2";
        chkSlopeInt2.Size = new Size(22, 16);
        chkSlopeInt2.TabIndex = 340;
        // 
        // chkSlopeX
        // 
        chkSlopeX.Anchor = AnchorStyles.None;
        chkSlopeX.Location = new Point(102, 97);
        chkSlopeX.Name = "chkSlopeX";
        chkSlopeX.Size = new Size(22, 16);
        chkSlopeX.TabIndex = 345;
        // 
        // chkSlopeIntY
        // 
        chkSlopeIntY.Anchor = AnchorStyles.None;
        chkSlopeIntY.Location = new Point(102, 127);
        chkSlopeIntY.Name = "chkSlopeIntY";
        chkSlopeIntY.Size = new Size(22, 16);
        chkSlopeIntY.TabIndex = 336;
        // 
        // chkSlopeZ
        // 
        chkSlopeZ.Anchor = AnchorStyles.None;
        chkSlopeZ.Location = new Point(102, 159);
        chkSlopeZ.Name = "chkSlopeZ";
        chkSlopeZ.Size = new Size(22, 16);
        chkSlopeZ.TabIndex = 341;
        // 
        // chkHighGInt1
        // 
        chkHighGInt1.Anchor = AnchorStyles.None;
        chkHighGInt1.Location = new Point(207, 37);
        chkHighGInt1.Name = "chkHighGInt1";
        chkHighGInt1.Size = new Size(22, 16);
        chkHighGInt1.TabIndex = 346;
        // 
        // chkHighGInt2
        // 
        chkHighGInt2.Anchor = AnchorStyles.None;
        chkHighGInt2.Location = new Point(207, 67);
        chkHighGInt2.Name = "chkHighGInt2";
        chkHighGInt2.Size = new Size(22, 16);
        chkHighGInt2.TabIndex = 337;
        // 
        // chkHighGX
        // 
        chkHighGX.Anchor = AnchorStyles.None;
        chkHighGX.Location = new Point(207, 97);
        chkHighGX.Name = "chkHighGX";
        chkHighGX.Size = new Size(22, 16);
        chkHighGX.TabIndex = 342;
        // 
        // chkHighGY
        // 
        chkHighGY.Anchor = AnchorStyles.None;
        chkHighGY.Location = new Point(207, 127);
        chkHighGY.Name = "chkHighGY";
        chkHighGY.Size = new Size(22, 16);
        chkHighGY.TabIndex = 347;
        // 
        // chkHighGZ
        // 
        chkHighGZ.Anchor = AnchorStyles.None;
        chkHighGZ.Location = new Point(207, 159);
        chkHighGZ.Name = "chkHighGZ";
        chkHighGZ.Size = new Size(22, 16);
        chkHighGZ.TabIndex = 338;
        // 
        // chkSlowInt1
        // 
        chkSlowInt1.Anchor = AnchorStyles.None;
        chkSlowInt1.Location = new Point(329, 37);
        chkSlowInt1.Name = "chkSlowInt1";
        chkSlowInt1.Size = new Size(22, 16);
        chkSlowInt1.TabIndex = 343;
        // 
        // chkSlowInt2
        // 
        chkSlowInt2.Anchor = AnchorStyles.None;
        chkSlowInt2.Location = new Point(329, 67);
        chkSlowInt2.Name = "chkSlowInt2";
        chkSlowInt2.Size = new Size(22, 16);
        chkSlowInt2.TabIndex = 339;
        // 
        // chkSlowX
        // 
        chkSlowX.Anchor = AnchorStyles.None;
        chkSlowX.Location = new Point(329, 97);
        chkSlowX.Name = "chkSlowX";
        chkSlowX.Size = new Size(22, 16);
        chkSlowX.TabIndex = 348;
        // 
        // chkSlowZ
        // 
        chkSlowZ.Anchor = AnchorStyles.None;
        chkSlowZ.Location = new Point(329, 159);
        chkSlowZ.Name = "chkSlowZ";
        chkSlowZ.Size = new Size(22, 16);
        chkSlowZ.TabIndex = 344;
        // 
        // chkSlowY
        // 
        chkSlowY.Anchor = AnchorStyles.None;
        chkSlowY.Location = new Point(329, 127);
        chkSlowY.Name = "chkSlowY";
        chkSlowY.Size = new Size(22, 16);
        chkSlowY.TabIndex = 349;
        // 
        // lblSlopeInterruptSettingswithAxes
        // 
        lblSlopeInterruptSettingswithAxes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lblSlopeInterruptSettingswithAxes.AutoSize = true;
        lblSlopeInterruptSettingswithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblSlopeInterruptSettingswithAxes.BorderAppearance = BorderStyle.None;
        lblSlopeInterruptSettingswithAxes.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblSlopeInterruptSettingswithAxes.Location = new Point(94, 0);
        lblSlopeInterruptSettingswithAxes.Name = "lblSlopeInterruptSettingswithAxes";
        lblSlopeInterruptSettingswithAxes.Size = new Size(39, 30);
        lblSlopeInterruptSettingswithAxes.TabIndex = 350;
        lblSlopeInterruptSettingswithAxes.Text = "Slope";
        lblSlopeInterruptSettingswithAxes.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblHighGInterruptSettingswithAxes
        // 
        lblHighGInterruptSettingswithAxes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lblHighGInterruptSettingswithAxes.AutoSize = true;
        lblHighGInterruptSettingswithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblHighGInterruptSettingswithAxes.BorderAppearance = BorderStyle.None;
        lblHighGInterruptSettingswithAxes.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblHighGInterruptSettingswithAxes.Location = new Point(196, 0);
        lblHighGInterruptSettingswithAxes.Name = "lblHighGInterruptSettingswithAxes";
        lblHighGInterruptSettingswithAxes.Size = new Size(45, 30);
        lblHighGInterruptSettingswithAxes.TabIndex = 351;
        lblHighGInterruptSettingswithAxes.Text = "High G";
        lblHighGInterruptSettingswithAxes.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // winpanInterruptMapping
        // 
        winpanInterruptMapping.BorderStyle = BorderStyle.FixedSingle;
        winpanInterruptMapping.Controls.Add(lblInterruptMapping);
        winpanInterruptMapping.Controls.Add(tlbInterruptMapping);
        winpanInterruptMapping.Location = new Point(434, 7);
        winpanInterruptMapping.Name = "winpanInterruptMapping";
        winpanInterruptMapping.Size = new Size(529, 212);
        winpanInterruptMapping.TabIndex = 332;
        // 
        // lblInterruptMapping
        // 
        lblInterruptMapping.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, Color.FromArgb(237, 240, 247), Color.FromArgb(225, 225, 226));
        lblInterruptMapping.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblInterruptMapping.Dock = DockStyle.Top;
        lblInterruptMapping.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblInterruptMapping.Location = new Point(0, 0);
        lblInterruptMapping.Name = "lblInterruptMapping";
        lblInterruptMapping.Size = new Size(527, 23);
        lblInterruptMapping.TabIndex = 790;
        lblInterruptMapping.Text = "Interrupt Mapping";
        lblInterruptMapping.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tlbInterruptMapping
        // 
        tlbInterruptMapping.BackColor = Color.FromArgb(241, 241, 241);
        tlbInterruptMapping.ColumnCount = 7;
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tlbInterruptMapping.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tlbInterruptMapping.Controls.Add(chkDataInt2, 1, 3);
        tlbInterruptMapping.Controls.Add(chkDataInt1, 1, 2);
        tlbInterruptMapping.Controls.Add(chkData, 1, 1);
        tlbInterruptMapping.Controls.Add(lblLowG, 6, 0);
        tlbInterruptMapping.Controls.Add(lblFlatInterruptSettings, 5, 0);
        tlbInterruptMapping.Controls.Add(lblOrientation, 4, 0);
        tlbInterruptMapping.Controls.Add(chkLowGInt2, 6, 3);
        tlbInterruptMapping.Controls.Add(chkLowGInt1, 6, 2);
        tlbInterruptMapping.Controls.Add(chkLowG, 6, 1);
        tlbInterruptMapping.Controls.Add(chkFlatInt2, 5, 3);
        tlbInterruptMapping.Controls.Add(chkFlatInt1, 5, 2);
        tlbInterruptMapping.Controls.Add(chkFlat, 5, 1);
        tlbInterruptMapping.Controls.Add(chkOrientationInt2, 4, 3);
        tlbInterruptMapping.Controls.Add(chkOrientation, 4, 1);
        tlbInterruptMapping.Controls.Add(chkDoubleTapInt2, 3, 3);
        tlbInterruptMapping.Controls.Add(chkDoubleTapInt1, 3, 2);
        tlbInterruptMapping.Controls.Add(chkDoubleTap, 3, 1);
        tlbInterruptMapping.Controls.Add(chkSingleTapInt2, 2, 3);
        tlbInterruptMapping.Controls.Add(chkSingleTapInt1, 2, 2);
        tlbInterruptMapping.Controls.Add(chkSingleTap, 2, 1);
        tlbInterruptMapping.Controls.Add(lblDataInterruptSettings, 1, 0);
        tlbInterruptMapping.Controls.Add(lblSingleTap, 2, 0);
        tlbInterruptMapping.Controls.Add(lblDoubleTap, 3, 0);
        tlbInterruptMapping.Controls.Add(chkOrientationInt1, 4, 2);
        tlbInterruptMapping.Controls.Add(lblInterruptMappingInt1, 0, 2);
        tlbInterruptMapping.Controls.Add(lblInterruptMappingInt2, 0, 3);
        tlbInterruptMapping.Location = new Point(0, 17);
        tlbInterruptMapping.Name = "tlbInterruptMapping";
        tlbInterruptMapping.RowCount = 4;
        tlbInterruptMapping.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
        tlbInterruptMapping.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
        tlbInterruptMapping.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
        tlbInterruptMapping.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        tlbInterruptMapping.Size = new Size(527, 193);
        tlbInterruptMapping.TabIndex = 328;
        // 
        // chkDataInt2
        // 
        chkDataInt2.Anchor = AnchorStyles.None;
        chkDataInt2.Location = new Point(100, 160);
        chkDataInt2.Name = "chkDataInt2";
        chkDataInt2.Size = new Size(19, 14);
        chkDataInt2.TabIndex = 315;
        // 
        // chkDataInt1
        // 
        chkDataInt1.Anchor = AnchorStyles.None;
        chkDataInt1.Location = new Point(100, 113);
        chkDataInt1.Name = "chkDataInt1";
        chkDataInt1.Size = new Size(19, 14);
        chkDataInt1.TabIndex = 314;
        // 
        // chkData
        // 
        chkData.Anchor = AnchorStyles.None;
        chkData.Location = new Point(100, 72);
        chkData.Name = "chkData";
        chkData.Size = new Size(19, 14);
        chkData.TabIndex = 313;
        // 
        // lblLowG
        // 
        lblLowG.Anchor = AnchorStyles.Left;
        lblLowG.AutoSize = true;
        lblLowG.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblLowG.BorderAppearance = BorderStyle.None;
        lblLowG.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblLowG.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblLowG.Location = new Point(441, 22);
        lblLowG.Name = "lblLowG";
        lblLowG.Size = new Size(42, 15);
        lblLowG.TabIndex = 311;
        lblLowG.Text = "Low G";
        lblLowG.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblFlatInterruptSettings
        // 
        lblFlatInterruptSettings.Anchor = AnchorStyles.Left;
        lblFlatInterruptSettings.AutoSize = true;
        lblFlatInterruptSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblFlatInterruptSettings.BorderAppearance = BorderStyle.None;
        lblFlatInterruptSettings.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblFlatInterruptSettings.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblFlatInterruptSettings.Location = new Point(368, 22);
        lblFlatInterruptSettings.Name = "lblFlatInterruptSettings";
        lblFlatInterruptSettings.Size = new Size(27, 15);
        lblFlatInterruptSettings.TabIndex = 311;
        lblFlatInterruptSettings.Text = "Flat";
        lblFlatInterruptSettings.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblOrientation
        // 
        lblOrientation.Anchor = AnchorStyles.Left;
        lblOrientation.AutoSize = true;
        lblOrientation.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblOrientation.BorderAppearance = BorderStyle.None;
        lblOrientation.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblOrientation.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblOrientation.Location = new Point(295, 22);
        lblOrientation.Name = "lblOrientation";
        lblOrientation.Size = new Size(67, 15);
        lblOrientation.TabIndex = 310;
        lblOrientation.Text = "Orientation";
        lblOrientation.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // chkLowGInt2
        // 
        chkLowGInt2.Anchor = AnchorStyles.None;
        chkLowGInt2.Location = new Point(476, 160);
        chkLowGInt2.Name = "chkLowGInt2";
        chkLowGInt2.Size = new Size(19, 14);
        chkLowGInt2.TabIndex = 330;
        // 
        // chkLowGInt1
        // 
        chkLowGInt1.Anchor = AnchorStyles.None;
        chkLowGInt1.Location = new Point(476, 113);
        chkLowGInt1.Name = "chkLowGInt1";
        chkLowGInt1.Size = new Size(19, 14);
        chkLowGInt1.TabIndex = 329;
        // 
        // chkLowG
        // 
        chkLowG.Anchor = AnchorStyles.None;
        chkLowG.Location = new Point(476, 72);
        chkLowG.Name = "chkLowG";
        chkLowG.Size = new Size(19, 14);
        chkLowG.TabIndex = 328;
        // 
        // chkFlatInt2
        // 
        chkFlatInt2.Anchor = AnchorStyles.None;
        chkFlatInt2.Location = new Point(392, 160);
        chkFlatInt2.Name = "chkFlatInt2";
        chkFlatInt2.Size = new Size(19, 14);
        chkFlatInt2.TabIndex = 327;
        // 
        // chkFlatInt1
        // 
        chkFlatInt1.Anchor = AnchorStyles.None;
        chkFlatInt1.Location = new Point(392, 113);
        chkFlatInt1.Name = "chkFlatInt1";
        chkFlatInt1.Size = new Size(19, 14);
        chkFlatInt1.TabIndex = 326;
        // 
        // chkFlat
        // 
        chkFlat.Anchor = AnchorStyles.None;
        chkFlat.Location = new Point(392, 72);
        chkFlat.Name = "chkFlat";
        chkFlat.Size = new Size(19, 14);
        chkFlat.TabIndex = 325;
        // 
        // chkOrientationInt2
        // 
        chkOrientationInt2.Anchor = AnchorStyles.None;
        chkOrientationInt2.Location = new Point(319, 160);
        chkOrientationInt2.Name = "chkOrientationInt2";
        chkOrientationInt2.Size = new Size(19, 14);
        chkOrientationInt2.TabIndex = 324;
        // 
        // chkOrientation
        // 
        chkOrientation.Anchor = AnchorStyles.None;
        chkOrientation.Location = new Point(319, 72);
        chkOrientation.Name = "chkOrientation";
        chkOrientation.Size = new Size(19, 14);
        chkOrientation.TabIndex = 322;
        // 
        // chkDoubleTapInt2
        // 
        chkDoubleTapInt2.Anchor = AnchorStyles.None;
        chkDoubleTapInt2.Location = new Point(246, 160);
        chkDoubleTapInt2.Name = "chkDoubleTapInt2";
        chkDoubleTapInt2.Size = new Size(19, 14);
        chkDoubleTapInt2.TabIndex = 321;
        // 
        // chkDoubleTapInt1
        // 
        chkDoubleTapInt1.Anchor = AnchorStyles.None;
        chkDoubleTapInt1.Location = new Point(246, 113);
        chkDoubleTapInt1.Name = "chkDoubleTapInt1";
        chkDoubleTapInt1.Size = new Size(19, 14);
        chkDoubleTapInt1.TabIndex = 320;
        // 
        // chkDoubleTap
        // 
        chkDoubleTap.Anchor = AnchorStyles.None;
        chkDoubleTap.Location = new Point(246, 72);
        chkDoubleTap.Name = "chkDoubleTap";
        chkDoubleTap.Size = new Size(19, 14);
        chkDoubleTap.TabIndex = 319;
        // 
        // chkSingleTapInt2
        // 
        chkSingleTapInt2.Anchor = AnchorStyles.None;
        chkSingleTapInt2.Location = new Point(173, 160);
        chkSingleTapInt2.Name = "chkSingleTapInt2";
        chkSingleTapInt2.Size = new Size(19, 14);
        chkSingleTapInt2.TabIndex = 318;
        // 
        // chkSingleTapInt1
        // 
        chkSingleTapInt1.Anchor = AnchorStyles.None;
        chkSingleTapInt1.Location = new Point(173, 113);
        chkSingleTapInt1.Name = "chkSingleTapInt1";
        chkSingleTapInt1.Size = new Size(19, 14);
        chkSingleTapInt1.TabIndex = 317;
        // 
        // chkSingleTap
        // 
        chkSingleTap.Anchor = AnchorStyles.None;
        chkSingleTap.Location = new Point(173, 72);
        chkSingleTap.Name = "chkSingleTap";
        chkSingleTap.Size = new Size(19, 14);
        chkSingleTap.TabIndex = 316;
        // 
        // lblDataInterruptSettings
        // 
        lblDataInterruptSettings.Anchor = AnchorStyles.Left;
        lblDataInterruptSettings.AutoSize = true;
        lblDataInterruptSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblDataInterruptSettings.BorderAppearance = BorderStyle.None;
        lblDataInterruptSettings.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblDataInterruptSettings.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblDataInterruptSettings.Location = new Point(76, 22);
        lblDataInterruptSettings.Name = "lblDataInterruptSettings";
        lblDataInterruptSettings.Size = new Size(36, 15);
        lblDataInterruptSettings.TabIndex = 309;
        lblDataInterruptSettings.Text = "Data ";
        lblDataInterruptSettings.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblSingleTap
        // 
        lblSingleTap.Anchor = AnchorStyles.Left;
        lblSingleTap.AutoSize = true;
        lblSingleTap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblSingleTap.BorderAppearance = BorderStyle.None;
        lblSingleTap.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        lblSingleTap.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblSingleTap.Location = new Point(149, 22);
        lblSingleTap.Name = "lblSingleTap";
        lblSingleTap.Size = new Size(65, 15);
        lblSingleTap.TabIndex = 309;
        lblSingleTap.Text = "Single Tap";
        lblSingleTap.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblDoubleTap
        // 
        lblDoubleTap.Anchor = AnchorStyles.None;
        lblDoubleTap.AutoSize = true;
        lblDoubleTap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
        lblDoubleTap.BorderAppearance = BorderStyle.None;
        lblDoubleTap.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
    }
}
