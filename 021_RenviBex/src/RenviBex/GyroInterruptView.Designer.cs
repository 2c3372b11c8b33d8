using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    partial class GyroInterruptView : UserControl
    {
        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            panGyroInterruptView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            grapnlDataAcquisitionAndOutputFormat = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            chkDataHighBW = new CheckBox();
            chkShadowdisMode = new CheckBox();
            gralblDataAcquisitionAndOutputFormat = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            btnGyroInterruptViewWrite = new Button();
            grapnlGyroTapCode = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroTapCode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroTapCode = new TableLayoutPanel();
            lblGyroTapCodeDurationTimeUnit = new Label();
            lblGyroTapCodeThreshold = new Label();
            lblGyroTapCodeShockTime = new Label();
            lblGyroTapCodeDurationTime = new Label();
            lblGyroTapCodeQuitTime = new Label();
            lblGyroTapCodeShockIgnoreTime = new Label();
            lblGyroTapCodeHighWaitTime = new Label();
            lblGyroTapCodeHighAxis = new Label();
            chkGyroTapCodeHighAxis = new CheckBox();
            lblGyroTapCodeThresholdUnit = new Label();
            lblGyroTapCodeShockTimeUnit = new Label();
            lblGyroTapCodeHighWaitTimeUnit = new Label();
            lblGyroTapCodeQuitTimeUnit = new Label();
            lblGyroTapCodeShockIgnoreTimeUnit = new Label();
            btnGyroInterruptViewRead = new Button();
            btnInterruptViewWrite = new Button();
            btnInterruptViewRead = new Button();
            grapnlGyroLatch = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroLatch = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroLatch = new TableLayoutPanel();
            chkGyroLatchStatusBit = new CheckBox();
            lblGyroLatchInterrupt = new Label();
            lblGyroLatchStatusBit = new Label();
            cmbGyroLatchInterrupt = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            grapnlTurn2Indication = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblTurn2Indication = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbGyroTurn2Indication = new TableLayoutPanel();
            lblGyroTurn2Threshold = new Label();
            lblGyroTurn2Angle = new Label();
            lblGyroTurn2AngleUnit = new Label();
            lblGyroTurn2ThresholdUnit = new Label();
            grapnlFilterStatus = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            tlbGyroFilterStatus = new TableLayoutPanel();
            cmbGyroFilterStatusAny = new ComboBox();
            lblGyroFilterStatusAny = new Label();
            cmbGyroFilterStatusHigh = new ComboBox();
            cmbGyroFilterStatusTap = new ComboBox();
            cmbGyroFilterStatusConst = new ComboBox();
            cmbGyroFilterStatusShake = new ComboBox();
            cmbGyroFilterStatusTurn1 = new ComboBox();
            cmbGyroFilterStatusTurn2 = new ComboBox();
            cmbGyroFilterStatusSlow = new ComboBox();
            cmbGyroFilterStatusFastOffset = new ComboBox();
            lblGyroFilterStatusHigh = new Label();
            lblGyroFilterStatusTap = new Label();
            lblGyroFilterStatusConst = new Label();
            lblGyroFilterStatusShake = new Label();
            lblGyroFilterStatusTurn1 = new Label();
            lblGyroFilterStatusTurn2 = new Label();
            lblGyroFilterStatusSlow = new Label();
            lblGyroFilterStatusFastOffset = new Label();
            gralblFilterStatus = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            grapnlGyroShakeCode = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroShakeCode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroShakeCode = new TableLayoutPanel();
            lblGyroShakeCodeShockTimeUnit = new Label();
            lblGyroShakeCodeThresholdUnit = new Label();
            lblGyroShakeCodeThreshold = new Label();
            lblGyroShakeCodeThreshold2 = new Label();
            lblGyroShakeCodeBelowThreshold = new Label();
            lblGyroShakeCodeShockTime = new Label();
            lblGyroShakeCodeQuitTime = new Label();
            lblGyroShakeCodeThreshold2Unit = new Label();
            lblGyroShakeCodeDurationTime = new Label();
            lblGyroShakeCodeBelowThresholdUnit = new Label();
            lblGyroShakeCodeDurationTimeUnit = new Label();
            lblGyroShakeCodeQuitTimeUnit = new Label();
            grapnlGyroTurn1Indication = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroTurn1Indication = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbGyroTurn1Indication = new TableLayoutPanel();
            lblGyroTurn1Threshold = new Label();
            lblGyroTurn1QuitThreshold = new Label();
            lblGyroTurn1Angle = new Label();
            lblGyroTurn1AngleRange = new Label();
            lblGyroTurn1QuitTime = new Label();
            lblGyroTurn1QuitTimeUnit = new Label();
            lblGyroTurn1AngleRangeUnit = new Label();
            lblGyroTurn1AngleUnit = new Label();
            lblGyroTurn1QuitThresholdUnit = new Label();
            lblGyroTurn1ThresholdUnit = new Label();
            grapnlGyroConstRateCode = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroConstRateCode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroConstRateCode = new TableLayoutPanel();
            lblGyroConstRateCodeThreshold = new Label();
            lblGyroConstRateCodeRange = new Label();
            lblGyroConstRateCodeDurationTime = new Label();
            lblGyroConstRateCodeDurationTimeUnit = new Label();
            lblGyroConstRateCodeRangeUnit = new Label();
            lblGyroConstRateCodeThresholdUnit = new Label();
            grapnlGyroAnyMotionCode = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblAnyMotionCode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroAnyMotionCode = new TableLayoutPanel();
            lblGyroAnyMotionCodeThresholdUnit = new Label();
            lblGyroAnyMotionCodeThreshold = new Label();
            lblGyroAnyMotionCodeSlopeSamples = new Label();
            lblGyroAnyMotionCodeSlopeSamplesUnit = new Label();
            lblGyroAnyMotionCodeAwakeDurationUnit = new Label();
            lblGyroAnyMotionCodeAwakeDuration = new Label();
            grapnlGyroHighRateZ = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroHighRateZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroHighRateZ = new TableLayoutPanel();
            lblGyroHighRateZThreshold = new Label();
            lblGyroHighRateZDurationTime = new Label();
            lblGyroHighRateZThresholdHystersis = new Label();
            lblGyroHighRateZThresholdHystersisUnit = new Label();
            lblGyroHighRateZDurationTimeUnit = new Label();
            lblGyroHighRateZThresholdUnit = new Label();
            grapnlGyroHighRateY = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroHighRateY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroHighRateY = new TableLayoutPanel();
            lblGyroHighRateYThreshold = new Label();
            lblGyroHighRateYThresholdHystersis = new Label();
            lblGyroHighRateYThresholdUnit = new Label();
            lblGyroHighRateYThresholdHystersisUnit = new Label();
            lblGyroHighRateYDurationTimeUnit = new Label();
            lblGyroHighRateYDurationTime = new Label();
            grapnlGyroHighRateX = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblGyroHighRateX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tblGyroHighRateX = new TableLayoutPanel();
            lblGyroHighRateXThresholdHystersis = new Label();
            lblGyroHighRateXThresholdHystersisUnit = new Label();
            lblGyroHighRateXDurationTimeUnit = new Label();
            lblGyroHighRateXThresholdUnit = new Label();
            lblGyroHighRateXDurationTime = new Label();
            lblGyroHighRateXThreshold = new Label();
            grapnlInterruptMapping = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            gralblInterruptMapping = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbInterruptMapping = new TableLayoutPanel();
            lblGyroInterruptAnyEnable = new Label();
            lblGyroInterruptDataEnable = new Label();
            lblGyroInterruptHighRateEnable = new Label();
            lblGyroInterruptShakeEnable = new Label();
            lblGyroInterruptTurn1Enable = new Label();
            lblGyroInterruptTurn2Enable = new Label();
            lblGyroInterruptFastOffsetEnable = new Label();
            lblGyroInterruptSlowOffsetEnable = new Label();
            lblGyroInterruptSlowOffsetInt1 = new Label();
            lblGyroInterruptSlowOffsetInt2 = new Label();
            lblGyroInterruptDataEnableX = new Label();
            lblGyroInterruptDataEnableY = new Label();
            lblGyroInterruptDataEnableZ = new Label();
            lblGyroInterruptAutoOffsetX = new Label();
            lblGyroInterruptAutoOffsetY = new Label();
            lblGyroInterruptAutoOffsetZ = new Label();
            lblGyroInterrupt1 = new Label();
            lblGyroInterruptEnable = new Label();
            lblGyroInterrupt2 = new Label();
            lblGyroAxisX = new Label();
            lblGyroAxisY = new Label();
            lblGyroAxisZ = new Label();
            lblGyroAnyInterrupt = new Label();
            lblGyroInterruptConst = new Label();
            lblGyroInterruptHighRate = new Label();
            lblGyroInterruptShake = new Label();
            lblGyroInterruptTurn1 = new Label();
            lblGyroInterruptTurn2 = new Label();
            lblGyroInterruptFastOffset = new Label();
            lblGyroInterruptSlowOffset = new Label();
            lblGyroInterruptSTap = new Label();
            lblGyroInterruptDTap = new Label();
            lblGyroInterruptAutoOffset = new Label();
            lblGyroInterruptConstEnable = new Label();
            chkGyroAnyInt1 = new CheckBox();
            chkGyroAnyInt2 = new CheckBox();
            chkGyroAnyX = new CheckBox();
            chkGyroAnyY = new CheckBox();
            chkGyroAnyZ = new CheckBox();
            chkGyroConstZ = new CheckBox();
            chkGyroConstY = new CheckBox();
            chkGyroConstX = new CheckBox();
            chkGyroConstInt2 = new CheckBox();
            chkGyroConstInt1 = new CheckBox();
            chkGyroHighRateInt1 = new CheckBox();
            chkGyroHighRateInt2 = new CheckBox();
            chkGyroHighRateX = new CheckBox();
            chkGyroHighRateY = new CheckBox();
            chkGyroHighRateZ = new CheckBox();
            chkGyroShakeZ = new CheckBox();
            chkGyroShakeY = new CheckBox();
            chkGyroShakeX = new CheckBox();
            chkGyroShakeInt2 = new CheckBox();
            chkGyroTurn1Int1 = new CheckBox();
            chkGyroTurn1Int2 = new CheckBox();
            chkGyroTurn1X = new CheckBox();
            chkGyroTurn1Y = new CheckBox();
            chkGyroTurn1Z = new CheckBox();
            chkGyroTurn2Int1 = new CheckBox();
            chkGyroTurn2Int2 = new CheckBox();
            chkGyroTurn2X = new CheckBox();
            chkGyroTurn2Y = new CheckBox();
            chkGyroTurn2Z = new CheckBox();
            chkGyroFastOffsetInt1 = new CheckBox();
            chkGyroFastOffsetInt2 = new CheckBox();
            chkGyroFastOffsetX = new CheckBox();
            chkGyroFastOffsetY = new CheckBox();
            chkGyroFastOffsetZ = new CheckBox();
            chkGyroSlowOffsetZ = new CheckBox();
            chkGyroSlowOffsetY = new CheckBox();
            chkGyroSlowOffsetX = new CheckBox();
            chkGyroSTapX = new CheckBox();
            chkGyroSTapInt2 = new CheckBox();
            chkGyroSTapInt1 = new CheckBox();
            chkGyroSTapEnable = new CheckBox();
            chkGyroDTapEnable = new CheckBox();
            chkGyroDataEnable = new CheckBox();
            chkGyroAutoOffsetEnable = new CheckBox();
            chkGyroAutoOffsetInt1 = new CheckBox();
            chkGyroAutoOffsetInt2 = new CheckBox();
            chkGyroDataEnableInt2 = new CheckBox();
            chkGyroDataEnableInt1 = new CheckBox();
            chkGyroDTapInt1 = new CheckBox();
            chkGyroDTapInt2 = new CheckBox();
            chkGyroDTapX = new CheckBox();
            chkGyroDTapY = new CheckBox();
            chkGyroDTapZ = new CheckBox();
            chkGyroSTapZ = new CheckBox();
            chkGyroSTapY = new CheckBox();
            chkGyroShakeInt1 = new CheckBox();
            numGyroTapCodeShockIgnoreTime = new CustomNumUpdown();
            numGyroTapCodeDurationTime = new CustomNumUpdown();
            numGyroTapCodeThreshold = new CustomNumUpdown();
            numGyroTapCodeQuitTime = new CustomNumUpdown();
            numGyroTapCodeShockTime = new CustomNumUpdown();
            numGyroTapCodeHighWaiteTime = new CustomNumUpdown();
            numGyroTurn2Angle = new CustomNumUpdown();
            numGyroTurn2Threshold = new CustomNumUpdown();
            numGyroShakeCodeQuitTime = new CustomNumUpdown();
            numGyroShakeCodeShockTime = new CustomNumUpdown();
            numGyroShakeCodeThreshold2 = new CustomNumUpdown();
            numGyroShakeCodeBelowThreshold = new CustomNumUpdown();
            numGyroShakeCodeDurationTime = new CustomNumUpdown();
            numGyroShakeCodeThreshold = new CustomNumUpdown();
            numGyroTurn1QuitTime = new CustomNumUpdown();
            numGyroTurn1AngleRange = new CustomNumUpdown();
            numGyroTurn1Angle = new CustomNumUpdown();
            numGyroTurn1QuitThreshold = new CustomNumUpdown();
            numGyroTurn1Threshold = new CustomNumUpdown();
            numGyroConstRateCodeDurationTime = new CustomNumUpdown();
            numGyroConstRateCodeRange = new CustomNumUpdown();
            numGyroConstRateCodeThreshold = new CustomNumUpdown();
            numGyroAnyMotionCodeSlopeSamples = new CustomNumUpdown();
            numGyroAnyMotionCodeAwakeDuration = new CustomNumUpdown();
            numGyroAnyMotionCodeThreshold = new CustomNumUpdown();
            numGyroHighRateZThresholdHystersis = new CustomNumUpdown();
            numGyroHighRateZDurationTime = new CustomNumUpdown();
            numGyroHighRateZThreshold = new CustomNumUpdown();
            numGyroHighRateYThresholdHystersis = new CustomNumUpdown();
            numGyroHighRateYDurationTime = new CustomNumUpdown();
            numGyroHighRateYThreshold = new CustomNumUpdown();
            numGyroHighRateXThresholdHystersis = new CustomNumUpdown();
            numGyroHighRateXDurationTime = new CustomNumUpdown();
            numGyroHighRateXThreshold = new CustomNumUpdown();
            ((System.ComponentModel.ISupportInitialize)panGyroInterruptView).BeginInit();
            panGyroInterruptView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlDataAcquisitionAndOutputFormat).BeginInit();
            grapnlDataAcquisitionAndOutputFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroTapCode).BeginInit();
            grapnlGyroTapCode.SuspendLayout();
            tblGyroTapCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroLatch).BeginInit();
            grapnlGyroLatch.SuspendLayout();
            tblGyroLatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbGyroLatchInterrupt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grapnlTurn2Indication).BeginInit();
            grapnlTurn2Indication.SuspendLayout();
            tlbGyroTurn2Indication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlFilterStatus).BeginInit();
            grapnlFilterStatus.SuspendLayout();
            tlbGyroFilterStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroShakeCode).BeginInit();
            grapnlGyroShakeCode.SuspendLayout();
            tblGyroShakeCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroTurn1Indication).BeginInit();
            grapnlGyroTurn1Indication.SuspendLayout();
            tlbGyroTurn1Indication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroConstRateCode).BeginInit();
            grapnlGyroConstRateCode.SuspendLayout();
            tblGyroConstRateCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroAnyMotionCode).BeginInit();
            grapnlGyroAnyMotionCode.SuspendLayout();
            tblGyroAnyMotionCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroHighRateZ).BeginInit();
            grapnlGyroHighRateZ.SuspendLayout();
            tblGyroHighRateZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroHighRateY).BeginInit();
            grapnlGyroHighRateY.SuspendLayout();
            tblGyroHighRateY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlGyroHighRateX).BeginInit();
            grapnlGyroHighRateX.SuspendLayout();
            tblGyroHighRateX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grapnlInterruptMapping).BeginInit();
            grapnlInterruptMapping.SuspendLayout();
            tlbInterruptMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeShockIgnoreTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeQuitTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeShockTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTapCodeHighWaiteTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn2Angle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn2Threshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeQuitTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeShockTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeThreshold2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeBelowThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroShakeCodeThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn1QuitTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn1AngleRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn1Angle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn1QuitThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroTurn1Threshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroConstRateCodeDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroConstRateCodeRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroConstRateCodeThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroAnyMotionCodeSlopeSamples).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroAnyMotionCodeAwakeDuration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroAnyMotionCodeThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateZThresholdHystersis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateZDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateZThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateYThresholdHystersis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateYDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateYThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateXThresholdHystersis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateXDurationTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroHighRateXThreshold).BeginInit();
            SuspendLayout();
            // 
            // panGyroInterruptView
            // 
            panGyroInterruptView.AccessibleName = "panGyroInterruptView";
            panGyroInterruptView.AutoScroll = true;
            panGyroInterruptView.BackColor = Color.FromArgb(241, 241, 241);
            panGyroInterruptView.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.White);
            panGyroInterruptView.BorderStyle = BorderStyle.None;
            panGyroInterruptView.Controls.Add(grapnlDataAcquisitionAndOutputFormat);
            panGyroInterruptView.Controls.Add(btnGyroInterruptViewWrite);
            panGyroInterruptView.Controls.Add(grapnlGyroTapCode);
            panGyroInterruptView.Controls.Add(btnGyroInterruptViewRead);
            panGyroInterruptView.Controls.Add(btnInterruptViewWrite);
            panGyroInterruptView.Controls.Add(btnInterruptViewRead);
            panGyroInterruptView.Controls.Add(grapnlGyroLatch);
            panGyroInterruptView.Controls.Add(grapnlTurn2Indication);
            panGyroInterruptView.Controls.Add(grapnlFilterStatus);
            panGyroInterruptView.Controls.Add(grapnlGyroShakeCode);
            panGyroInterruptView.Controls.Add(grapnlGyroTurn1Indication);
            panGyroInterruptView.Controls.Add(grapnlGyroConstRateCode);
            panGyroInterruptView.Controls.Add(grapnlGyroAnyMotionCode);
            panGyroInterruptView.Controls.Add(grapnlGyroHighRateZ);
            panGyroInterruptView.Controls.Add(grapnlGyroHighRateY);
            panGyroInterruptView.Controls.Add(grapnlGyroHighRateX);
            panGyroInterruptView.Controls.Add(grapnlInterruptMapping);
            panGyroInterruptView.Location = new Point(3, 3);
            panGyroInterruptView.Name = "panGyroInterruptView";
            panGyroInterruptView.Size = new Size(1200, 876);
            panGyroInterruptView.TabIndex = 23;
            // 
            // grapnlDataAcquisitionAndOutputFormat
            // 
            grapnlDataAcquisitionAndOutputFormat.BorderStyle = BorderStyle.FixedSingle;
            grapnlDataAcquisitionAndOutputFormat.Controls.Add(chkDataHighBW);
            grapnlDataAcquisitionAndOutputFormat.Controls.Add(chkShadowdisMode);
            grapnlDataAcquisitionAndOutputFormat.Controls.Add(gralblDataAcquisitionAndOutputFormat);
            grapnlDataAcquisitionAndOutputFormat.Location = new Point(312, 713);
            grapnlDataAcquisitionAndOutputFormat.Name = "grapnlDataAcquisitionAndOutputFormat";
            grapnlDataAcquisitionAndOutputFormat.Size = new Size(281, 119);
            grapnlDataAcquisitionAndOutputFormat.TabIndex = 26;
            // 
            // chkDataHighBW
            // 
            chkDataHighBW.AutoSize = true;
            chkDataHighBW.Font = new Font("Arial", 9F);
            chkDataHighBW.Location = new Point(15, 84);
            chkDataHighBW.Name = "chkDataHighBW";
            chkDataHighBW.RightToLeft = RightToLeft.Yes;
            chkDataHighBW.Size = new Size(175, 19);
            chkDataHighBW.TabIndex = 2;
            chkDataHighBW.Text = "High Data Bandwidth Mode";
            chkDataHighBW.UseVisualStyleBackColor = true;
            // 
            // chkShadowdisMode
            // 
            chkShadowdisMode.AutoSize = true;
            chkShadowdisMode.Font = new Font("Arial", 9F);
            chkShadowdisMode.Location = new Point(15, 42);
            chkShadowdisMode.Name = "chkShadowdisMode";
            chkShadowdisMode.RightToLeft = RightToLeft.Yes;
            chkShadowdisMode.Size = new Size(175, 19);
            chkShadowdisMode.TabIndex = 1;
            chkShadowdisMode.Text = "                 Shadow dis Mode";
            chkShadowdisMode.UseVisualStyleBackColor = true;
            // 
            // gralblDataAcquisitionAndOutputFormat
            // 
            gralblDataAcquisitionAndOutputFormat.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            gralblDataAcquisitionAndOutputFormat.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
            gralblDataAcquisitionAndOutputFormat.Dock = DockStyle.Top;
            gralblDataAcquisitionAndOutputFormat.Font = new Font("Arial", 9F);
            gralblDataAcquisitionAndOutputFormat.Location = new Point(0, 0);
            gralblDataAcquisitionAndOutputFormat.Name = "gralblDataAcquisitionAndOutputFormat";
            gralblDataAcquisitionAndOutputFormat.Size = new Size(279, 23);
            gralblDataAcquisitionAndOutputFormat.TabIndex = 0;
            gralblDataAcquisitionAndOutputFormat.Text = "Data Acquisition and Output Format";
            gralblDataAcquisitionAndOutputFormat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnGyroInterruptViewWrite
            // 
            btnGyroInterruptViewWrite.BackColor = Color.FromArgb(0, 59, 106);
            btnGyroInterruptViewWrite.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGyroInterruptViewWrite.ForeColor = Color.White;
            btnGyroInterruptViewWrite.Location = new Point(586, 844);
            btnGyroInterruptViewWrite.Name = "btnGyroInterruptViewWrite";
            btnGyroInterruptViewWrite.Size = new Size(75, 26);
            btnGyroInterruptViewWrite.TabIndex = 25;
            btnGyroInterruptViewWrite.Text = "Write";
            btnGyroInterruptViewWrite.UseVisualStyleBackColor = false;
            btnGyroInterruptViewWrite.Click += btnGyroInterruptViewWrite_Click;
            // 
            // grapnlGyroTapCode
            // 
            grapnlGyroTapCode.BackColor = Color.FromArgb(241, 241, 241);
            grapnlGyroTapCode.BorderStyle = BorderStyle.FixedSingle;
            grapnlGyroTapCode.Controls.Add(gralblGyroTapCode);
            grapnlGyroTapCode.Controls.Add(tblGyroTapCode);
            grapnlGyroTapCode.Location = new Point(910, 239);
            grapnlGyroTapCode.Name = "grapnlGyroTapCode";
            grapnlGyroTapCode.Size = new Size(281, 302);
            grapnlGyroTapCode.TabIndex = 17;
            // 
            // gralblGyroTapCode
            // 
            gralblGyroTapCode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            gralblGyroTapCode.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
            gralblGyroTapCode.Dock = DockStyle.Top;
            gralblGyroTapCode.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gralblGyroTapCode.Location = new Point(0, 0);
            gralblGyroTapCode.Name = "gralblGyroTapCode";
            gralblGyroTapCode.Size = new Size(279, 23);
            gralblGyroTapCode.TabIndex = 6;
            gralblGyroTapCode.Text = "Tap Code";
            gralblGyroTapCode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tblGyroTapCode
            // 
            tblGyroTapCode.ColumnCount = 3;
            tblGyroTapCode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tblGyroTapCode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tblGyroTapCode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblGyroTapCode.Controls.Add(lblGyroTapCodeDurationTimeUnit, 2, 2);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeThreshold, 0, 0);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeShockTime, 0, 1);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeDurationTime, 0, 2);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeQuitTime, 0, 3);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeShockIgnoreTime, 0, 4);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeHighWaitTime, 0, 5);
            tblGyroTapCode.Controls.Add(numGyroTapCodeShockIgnoreTime, 1, 4);
            tblGyroTapCode.Controls.Add(numGyroTapCodeDurationTime, 1, 2);
            tblGyroTapCode.Controls.Add(numGyroTapCodeThreshold, 1, 0);
            tblGyroTapCode.Controls.Add(numGyroTapCodeQuitTime, 1, 3);
            tblGyroTapCode.Controls.Add(numGyroTapCodeShockTime, 1, 1);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeHighAxis, 0, 6);
            tblGyroTapCode.Controls.Add(chkGyroTapCodeHighAxis, 1, 6);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeThresholdUnit, 2, 0);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeShockTimeUnit, 2, 1);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeHighWaitTimeUnit, 2, 5);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeQuitTimeUnit, 2, 3);
            tblGyroTapCode.Controls.Add(lblGyroTapCodeShockIgnoreTimeUnit, 2, 4);
            tblGyroTapCode.Controls.Add(numGyroTapCodeHighWaiteTime, 1, 5);
            tblGyroTapCode.Location = new Point(0, 24);
            tblGyroTapCode.Name = "tblGyroTapCode";
            tblGyroTapCode.RowCount = 7;
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tblGyroTapCode.Size = new Size(279, 259);
            tblGyroTapCode.TabIndex = 4;
            // 
            // lblGyroTapCodeDurationTimeUnit
            // 
            lblGyroTapCodeDurationTimeUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeDurationTimeUnit.AutoSize = true;
            lblGyroTapCodeDurationTimeUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeDurationTimeUnit.Location = new Point(211, 85);
            lblGyroTapCodeDurationTimeUnit.Name = "lblGyroTapCodeDurationTimeUnit";
            lblGyroTapCodeDurationTimeUnit.Size = new Size(49, 15);
            lblGyroTapCodeDurationTimeUnit.TabIndex = 5;
            lblGyroTapCodeDurationTimeUnit.Text = "160 ms";
            // 
            // lblGyroTapCodeThreshold
            // 
            lblGyroTapCodeThreshold.Anchor = AnchorStyles.Left;
            lblGyroTapCodeThreshold.AutoSize = true;
            lblGyroTapCodeThreshold.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeThreshold.Location = new Point(3, 11);
            lblGyroTapCodeThreshold.Name = "lblGyroTapCodeThreshold";
            lblGyroTapCodeThreshold.Size = new Size(63, 15);
            lblGyroTapCodeThreshold.TabIndex = 5;
            lblGyroTapCodeThreshold.Text = "Threshold";
            // 
            // lblGyroTapCodeShockTime
            // 
            lblGyroTapCodeShockTime.Anchor = AnchorStyles.Left;
            lblGyroTapCodeShockTime.AutoSize = true;
            lblGyroTapCodeShockTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeShockTime.Location = new Point(3, 48);
            lblGyroTapCodeShockTime.Name = "lblGyroTapCodeShockTime";
            lblGyroTapCodeShockTime.Size = new Size(72, 15);
            lblGyroTapCodeShockTime.TabIndex = 5;
            lblGyroTapCodeShockTime.Text = "Shock Time";
            // 
            // lblGyroTapCodeDurationTime
            // 
            lblGyroTapCodeDurationTime.Anchor = AnchorStyles.Left;
            lblGyroTapCodeDurationTime.AutoSize = true;
            lblGyroTapCodeDurationTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeDurationTime.Location = new Point(3, 85);
            lblGyroTapCodeDurationTime.Name = "lblGyroTapCodeDurationTime";
            lblGyroTapCodeDurationTime.Size = new Size(85, 15);
            lblGyroTapCodeDurationTime.TabIndex = 5;
            lblGyroTapCodeDurationTime.Text = "Duration Time";
            // 
            // lblGyroTapCodeQuitTime
            // 
            lblGyroTapCodeQuitTime.Anchor = AnchorStyles.Left;
            lblGyroTapCodeQuitTime.AutoSize = true;
            lblGyroTapCodeQuitTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeQuitTime.Location = new Point(3, 122);
            lblGyroTapCodeQuitTime.Name = "lblGyroTapCodeQuitTime";
            lblGyroTapCodeQuitTime.Size = new Size(60, 15);
            lblGyroTapCodeQuitTime.TabIndex = 5;
            lblGyroTapCodeQuitTime.Text = "Quit Time";
            // 
            // lblGyroTapCodeShockIgnoreTime
            // 
            lblGyroTapCodeShockIgnoreTime.Anchor = AnchorStyles.Left;
            lblGyroTapCodeShockIgnoreTime.AutoSize = true;
            lblGyroTapCodeShockIgnoreTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeShockIgnoreTime.Location = new Point(3, 159);
            lblGyroTapCodeShockIgnoreTime.Name = "lblGyroTapCodeShockIgnoreTime";
            lblGyroTapCodeShockIgnoreTime.Size = new Size(110, 15);
            lblGyroTapCodeShockIgnoreTime.TabIndex = 5;
            lblGyroTapCodeShockIgnoreTime.Text = "Shock Ignore Time";
            // 
            // lblGyroTapCodeHighWaitTime
            // 
            lblGyroTapCodeHighWaitTime.Anchor = AnchorStyles.Left;
            lblGyroTapCodeHighWaitTime.AutoSize = true;
            lblGyroTapCodeHighWaitTime.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeHighWaitTime.Location = new Point(3, 196);
            lblGyroTapCodeHighWaitTime.Name = "lblGyroTapCodeHighWaitTime";
            lblGyroTapCodeHighWaitTime.Size = new Size(91, 15);
            lblGyroTapCodeHighWaitTime.TabIndex = 10;
            lblGyroTapCodeHighWaitTime.Text = "High Wait Time";
            // 
            // lblGyroTapCodeHighAxis
            // 
            lblGyroTapCodeHighAxis.Anchor = AnchorStyles.Left;
            lblGyroTapCodeHighAxis.AutoSize = true;
            lblGyroTapCodeHighAxis.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeHighAxis.Location = new Point(3, 233);
            lblGyroTapCodeHighAxis.Name = "lblGyroTapCodeHighAxis";
            lblGyroTapCodeHighAxis.Size = new Size(58, 15);
            lblGyroTapCodeHighAxis.TabIndex = 11;
            lblGyroTapCodeHighAxis.Text = "High Axis";
            // 
            // chkGyroTapCodeHighAxis
            // 
            chkGyroTapCodeHighAxis.Anchor = AnchorStyles.None;
            chkGyroTapCodeHighAxis.AutoSize = true;
            chkGyroTapCodeHighAxis.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkGyroTapCodeHighAxis.Location = new Point(159, 233);
            chkGyroTapCodeHighAxis.Name = "chkGyroTapCodeHighAxis";
            chkGyroTapCodeHighAxis.Size = new Size(15, 14);
            chkGyroTapCodeHighAxis.TabIndex = 8;
            chkGyroTapCodeHighAxis.UseVisualStyleBackColor = true;
            // 
            // lblGyroTapCodeThresholdUnit
            // 
            lblGyroTapCodeThresholdUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeThresholdUnit.AutoSize = true;
            lblGyroTapCodeThresholdUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeThresholdUnit.Location = new Point(211, 11);
            lblGyroTapCodeThresholdUnit.Name = "lblGyroTapCodeThresholdUnit";
            lblGyroTapCodeThresholdUnit.Size = new Size(47, 15);
            lblGyroTapCodeThresholdUnit.TabIndex = 5;
            lblGyroTapCodeThresholdUnit.Text = "64 LSB";
            // 
            // lblGyroTapCodeShockTimeUnit
            // 
            lblGyroTapCodeShockTimeUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeShockTimeUnit.AutoSize = true;
            lblGyroTapCodeShockTimeUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeShockTimeUnit.Location = new Point(211, 48);
            lblGyroTapCodeShockTimeUnit.Name = "lblGyroTapCodeShockTimeUnit";
            lblGyroTapCodeShockTimeUnit.Size = new Size(45, 15);
            lblGyroTapCodeShockTimeUnit.TabIndex = 5;
            lblGyroTapCodeShockTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroTapCodeHighWaitTimeUnit
            // 
            lblGyroTapCodeHighWaitTimeUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeHighWaitTimeUnit.AutoSize = true;
            lblGyroTapCodeHighWaitTimeUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeHighWaitTimeUnit.Location = new Point(211, 196);
            lblGyroTapCodeHighWaitTimeUnit.Name = "lblGyroTapCodeHighWaitTimeUnit";
            lblGyroTapCodeHighWaitTimeUnit.Size = new Size(52, 15);
            lblGyroTapCodeHighWaitTimeUnit.TabIndex = 7;
            lblGyroTapCodeHighWaitTimeUnit.Text = "37.5 ms";
            // 
            // lblGyroTapCodeQuitTimeUnit
            // 
            lblGyroTapCodeQuitTimeUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeQuitTimeUnit.AutoSize = true;
            lblGyroTapCodeQuitTimeUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeQuitTimeUnit.Location = new Point(211, 122);
            lblGyroTapCodeQuitTimeUnit.Name = "lblGyroTapCodeQuitTimeUnit";
            lblGyroTapCodeQuitTimeUnit.Size = new Size(35, 15);
            lblGyroTapCodeQuitTimeUnit.TabIndex = 5;
            lblGyroTapCodeQuitTimeUnit.Text = "0 ms";
            // 
            // lblGyroTapCodeShockIgnoreTimeUnit
            // 
            lblGyroTapCodeShockIgnoreTimeUnit.Anchor = AnchorStyles.Left;
            lblGyroTapCodeShockIgnoreTimeUnit.AutoSize = true;
            lblGyroTapCodeShockIgnoreTimeUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroTapCodeShockIgnoreTimeUnit.Location = new Point(211, 159);
            lblGyroTapCodeShockIgnoreTimeUnit.Name = "lblGyroTapCodeShockIgnoreTimeUnit";
            lblGyroTapCodeShockIgnoreTimeUnit.Size = new Size(42, 15);
            lblGyroTapCodeShockIgnoreTimeUnit.TabIndex = 5;
            lblGyroTapCodeShockIgnoreTimeUnit.Text = "40 ms";
            // 
            // btnGyroInterruptViewRead
            // 
            btnGyroInterruptViewRead.BackColor = Color.FromArgb(0, 59, 106);
            btnGyroInterruptViewRead.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGyroInterruptViewRead.ForeColor = Color.White;
            btnGyroInterruptViewRead.Location = new Point(367, 844);
            btnGyroInterruptViewRead.Name = "btnGyroInterruptViewRead";
            btnGyroInterruptViewRead.Size = new Size(77, 27);
            btnGyroInterruptViewRead.TabIndex = 24;
            btnGyroInterruptViewRead.Text = "Read";
            btnGyroInterruptViewRead.UseVisualStyleBackColor = false;
            btnGyroInterruptViewRead.Click += btnGyroInterruptViewRead_Click;
            // 
            // btnInterruptViewWrite
            // 
            btnInterruptViewWrite.Anchor = AnchorStyles.Left;
            btnInterruptViewWrite.BackColor = Color.FromArgb(0, 59, 106);
            btnInterruptViewWrite.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnInterruptViewWrite.ForeColor = Color.White;
            btnInterruptViewWrite.Location = new Point(883, 32724);
            btnInterruptViewWrite.Name = "btnInterruptViewWrite";
            btnInterruptViewWrite.Size = new Size(75, 23);
            btnInterruptViewWrite.TabIndex = 23;
            btnInterruptViewWrite.Text = "Write";
            btnInterruptViewWrite.UseVisualStyleBackColor = false;
            // 
            // btnInterruptViewRead
            // 
            btnInterruptViewRead.Anchor = AnchorStyles.Left;
            btnInterruptViewRead.BackColor = Color.FromArgb(0, 59, 106);
            btnInterruptViewRead.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnInterruptViewRead.ForeColor = Color.White;
            btnInterruptViewRead.Location = new Point(982, 32724);
            btnInterruptViewRead.Name = "btnInterruptViewRead";
            btnInterruptViewRead.Size = new Size(75, 23);
            btnInterruptViewRead.TabIndex = 22;
            btnInterruptViewRead.Text = "Read";
            btnInterruptViewRead.UseVisualStyleBackColor = false;
            // 
            // grapnlGyroLatch
            // 
            grapnlGyroLatch.BackColor = Color.FromArgb(241, 241, 241);
            grapnlGyroLatch.BorderStyle = BorderStyle.FixedSingle;
            grapnlGyroLatch.Controls.Add(gralblGyroLatch);
            grapnlGyroLatch.Controls.Add(tblGyroLatch);
            grapnlGyroLatch.Location = new Point(5, 712);
            grapnlGyroLatch.Name = "grapnlGyroLatch";
            grapnlGyroLatch.Size = new Size(283, 122);
            grapnlGyroLatch.TabIndex = 21;
            // 
            // gralblGyroLatch
            // 
            gralblGyroLatch.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            gralblGyroLatch.BorderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
            gralblGyroLatch.Dock = DockStyle.Top;
            gralblGyroLatch.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gralblGyroLatch.Location = new Point(0, 0);
            gralblGyroLatch.Name = "gralblGyroLatch";
            gralblGyroLatch.Size = new Size(281, 23);
            gralblGyroLatch.TabIndex = 6;
            gralblGyroLatch.Text = "Latch";
            gralblGyroLatch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tblGyroLatch
            // 
            tblGyroLatch.ColumnCount = 2;
            tblGyroLatch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tblGyroLatch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            tblGyroLatch.Controls.Add(chkGyroLatchStatusBit, 1, 1);
            tblGyroLatch.Controls.Add(lblGyroLatchInterrupt, 0, 0);
            tblGyroLatch.Controls.Add(lblGyroLatchStatusBit, 0, 1);
            tblGyroLatch.Controls.Add(cmbGyroLatchInterrupt, 1, 0);
            tblGyroLatch.Dock = DockStyle.Bottom;
            tblGyroLatch.Location = new Point(0, 25);
            tblGyroLatch.Name = "tblGyroLatch";
            tblGyroLatch.RowCount = 2;
            tblGyroLatch.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tblGyroLatch.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tblGyroLatch.Size = new Size(281, 95);
            tblGyroLatch.TabIndex = 4;
            // 
            // chkGyroLatchStatusBit
            // 
            chkGyroLatchStatusBit.Anchor = AnchorStyles.Left;
            chkGyroLatchStatusBit.AutoSize = true;
            chkGyroLatchStatusBit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkGyroLatchStatusBit.Location = new Point(101, 64);
            chkGyroLatchStatusBit.Name = "chkGyroLatchStatusBit";
            chkGyroLatchStatusBit.Size = new Size(15, 14);
            chkGyroLatchStatusBit.TabIndex = 14;
            chkGyroLatchStatusBit.UseVisualStyleBackColor = true;
            // 
            // lblGyroLatchInterrupt
            // 
            lblGyroLatchInterrupt.Anchor = AnchorStyles.Left;
            lblGyroLatchInterrupt.AutoSize = true;
            lblGyroLatchInterrupt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroLatchInterrupt.Location = new Point(3, 16);
            lblGyroLatchInterrupt.Name = "lblGyroLatchInterrupt";
            lblGyroLatchInterrupt.Size = new Size(85, 15);
            lblGyroLatchInterrupt.TabIndex = 5;
            lblGyroLatchInterrupt.Text = "Latch Interrupt";
            // 
            // lblGyroLatchStatusBit
            // 
            lblGyroLatchStatusBit.Anchor = AnchorStyles.Left;
            lblGyroLatchStatusBit.AutoSize = true;
            lblGyroLatchStatusBit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGyroLatchStatusBit.Location = new Point(3, 63);
            lblGyroLatchStatusBit.Name = "lblGyroLatchStatusBit";
            lblGyroLatchStatusBit.Size = new Size(92, 15);
            lblGyroLatchStatusBit.TabIndex = 5;
            lblGyroLatchStatusBit.Text = "Latch Status Bit";
            // 
            // cmbGyroLatchInterrupt
            // 
            cmbGyroLatchInterrupt.Anchor = AnchorStyles.Left;
            cmbGyroLatchInterrupt.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGyroLatchInterrupt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbGyroLatchInterrupt.Items.AddRange(new object[] { "0000 = non-latched", "0001 = temporary, 250ms", "0010 = temporary, 500ms", "0011 = temporary, 1s", "0100 = temporary, 2s", "0101 = temporary, 4s", "0110 = temporary, 8s", "0111 = latched", "1000 = non-latched", "1001 = temporary, 500us", "1010 = temporary, 500us", "1011 = temporary, 1ms", "1100 = temporary, 12.5ms", "1101 = temporary, 25ms", "1110 = temporary, 50ms", "1111 = latched " });
            cmbGyroLatchInterrupt.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(cmbGyroLatchInterrupt, "0000 = non-latched"));
            cmbGyroLatchInterrupt.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(cmbGyroLatchInterrupt, "0001 = temporary, 250ms"));
            cmbGyroLatchInterrupt.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(cmbGyroLatchInterrupt, "0010 = temporary, 500ms"));
            cmbGyroLatchInterrupt.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(cmbGyroLatchInterrupt, "0011 = temporary, 1s"));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion

        // The control fields stand once, public, in GyroInterruptView.cs.
    }
}
