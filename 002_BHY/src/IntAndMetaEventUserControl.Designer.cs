namespace BHY
{
    partial class IntAndMetaEventUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            global::BHY.Properties.Resources.EmptyMessage,
            global::BHY.Properties.Resources.EmptyMessage,
            global::BHY.Properties.Resources.EmptyMessage}, -1);
            this.txtStepCounterWakeup = new System.Windows.Forms.TextBox();
            this.lblStepdetectorStatus = new System.Windows.Forms.Label();
            this.lblStepCounterStatus = new System.Windows.Forms.Label();
            this.lblSignificantmotionStatus = new System.Windows.Forms.Label();
            this.winpanMetaEvents = new System.Windows.Forms.Panel();
            this.lblInterruptEnableDisable = new System.Windows.Forms.Label();
            this.lblMetaEventName = new System.Windows.Forms.Label();
            this.chkInitializedInterrupt = new System.Windows.Forms.CheckBox();
            this.lblEventEnableDisable = new System.Windows.Forms.Label();
            this.chkSelfTestResultsInterrupt = new System.Windows.Forms.CheckBox();
            this.lblFlushComplete = new System.Windows.Forms.Label();
            this.chkFIFOWatermarkInterrupt = new System.Windows.Forms.CheckBox();
            this.lblSampleRateChanged = new System.Windows.Forms.Label();
            this.chkDynamicRangeInterrupt = new System.Windows.Forms.CheckBox();
            this.lblPowerModeChanged = new System.Windows.Forms.Label();
            this.chkFIFOOverFlowInterrupt = new System.Windows.Forms.CheckBox();
            this.lblError = new System.Windows.Forms.Label();
            this.chkSensorErrorInterrupt = new System.Windows.Forms.CheckBox();
            this.lblMagneticTransient = new System.Windows.Forms.Label();
            this.chkReservedInterrupt = new System.Windows.Forms.CheckBox();
            this.lblCalStatusChanged = new System.Windows.Forms.Label();
            this.chkCalibrationStableInterrupt = new System.Windows.Forms.CheckBox();
            this.lblStillnessChanged = new System.Windows.Forms.Label();
            this.chkAlgorithmSlowDownInterrupt = new System.Windows.Forms.CheckBox();
            this.lblAlgorithmSlowdown = new System.Windows.Forms.Label();
            this.chkStillnessChangedInterrupt = new System.Windows.Forms.CheckBox();
            this.lblCalibrationStable = new System.Windows.Forms.Label();
            this.chkCalStatusChangedInterrupt = new System.Windows.Forms.CheckBox();
            this.lblReserved = new System.Windows.Forms.Label();
            this.chkMagneticTransientInterrupt = new System.Windows.Forms.CheckBox();
            this.lblSensorError = new System.Windows.Forms.Label();
            this.chkErrorInterrupt = new System.Windows.Forms.CheckBox();
            this.lblFIFOOverFlow = new System.Windows.Forms.Label();
            this.chkPowerModeChangedInterrupt = new System.Windows.Forms.CheckBox();
            this.lblDynamicRangeChanged = new System.Windows.Forms.Label();
            this.chkSampleRateInterrupt = new System.Windows.Forms.CheckBox();
            this.lblFIFOWatermark = new System.Windows.Forms.Label();
            this.chkFlushCompleteInterrupt = new System.Windows.Forms.CheckBox();
            this.lblSelfTestResults = new System.Windows.Forms.Label();
            this.chkInitialized = new System.Windows.Forms.CheckBox();
            this.lblInitialized = new System.Windows.Forms.Label();
            this.chkSelfTestResults = new System.Windows.Forms.CheckBox();
            this.chkFlushComplete = new System.Windows.Forms.CheckBox();
            this.chkFIFOWatermark = new System.Windows.Forms.CheckBox();
            this.chkSampleRatechanged = new System.Windows.Forms.CheckBox();
            this.chkDynamicRangeChanged = new System.Windows.Forms.CheckBox();
            this.chkPowerModeChanged = new System.Windows.Forms.CheckBox();
            this.chkFIFOOverFlow = new System.Windows.Forms.CheckBox();
            this.chkError = new System.Windows.Forms.CheckBox();
            this.chkSensorError = new System.Windows.Forms.CheckBox();
            this.chkMagneticTransient = new System.Windows.Forms.CheckBox();
            this.chkReserved = new System.Windows.Forms.CheckBox();
            this.chkCalStatusChanged = new System.Windows.Forms.CheckBox();
            this.chkCalibrationStable = new System.Windows.Forms.CheckBox();
            this.chkStillnessChanged = new System.Windows.Forms.CheckBox();
            this.chkAlgorithmSlowdown = new System.Windows.Forms.CheckBox();
            this.panInterruptsAndActivityList = new System.Windows.Forms.Panel();
            this.lblSensor = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panBiologicalSensor = new System.Windows.Forms.Panel();
            this.panRRInterval = new System.Windows.Forms.Panel();
            this.lblRRIntervalPercentage = new System.Windows.Forms.Label();
            this.chkEnableRRInterval = new System.Windows.Forms.CheckBox();
            this.txtRRIntervalAccuracy = new System.Windows.Forms.TextBox();
            this.lblms = new System.Windows.Forms.Label();
            this.txtRRInterval = new System.Windows.Forms.TextBox();
            this.lblRRInterval = new System.Windows.Forms.Label();
            this.lblRRIntervalAccuracy = new System.Windows.Forms.Label();
            this.panHeartRate = new System.Windows.Forms.Panel();
            this.lblHeartRatePercentage = new System.Windows.Forms.Label();
            this.txtHeartRate = new System.Windows.Forms.TextBox();
            this.txtHeartRateAccuracy = new System.Windows.Forms.TextBox();
            this.lblHeartrateaccuracy = new System.Windows.Forms.Label();
            this.lblHeartRate_8bit = new System.Windows.Forms.Label();
            this.lblHeartRate = new System.Windows.Forms.Label();
            this.lblppm = new System.Windows.Forms.Label();
            this.panCaloriemeter = new System.Windows.Forms.Panel();
            this.txtCalorieAccuracy = new System.Windows.Forms.TextBox();
            this.txtCalorie = new System.Windows.Forms.TextBox();
            this.lblcalorieAccuracy = new System.Windows.Forms.Label();
            this.lblKcal = new System.Windows.Forms.Label();
            this.lblCalorimeterAccuracy = new System.Windows.Forms.Label();
            this.lblCalorie = new System.Windows.Forms.Label();
            this.chkEnableCalorimeter = new System.Windows.Forms.CheckBox();
            this.panActivityList = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.listViewActivity = new System.Windows.Forms.ListView();
            this.TimeStamp = new System.Windows.Forms.ColumnHeader();
            this.Activity = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.ledSignificantmotionStatus = new RenviBex.LedControl();
            this.ledPickupGesture = new RenviBex.LedControl();
            this.ledWakeGesture = new RenviBex.LedControl();
            this.ledStepDetectorStatus = new RenviBex.LedControl();
            this.lblPickupGesture = new System.Windows.Forms.Label();
            this.ledTiltDetector = new RenviBex.LedControl();
            this.lblGlanceGesture = new System.Windows.Forms.Label();
            this.lblWakeGesture = new System.Windows.Forms.Label();
            this.lblTiltDetector = new System.Windows.Forms.Label();
            this.ledGlanceGesture = new RenviBex.LedControl();
            this.winpanMetaEvents.SuspendLayout();
            this.panInterruptsAndActivityList.SuspendLayout();
            this.panBiologicalSensor.SuspendLayout();
            this.panRRInterval.SuspendLayout();
            this.panHeartRate.SuspendLayout();
            this.panCaloriemeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panActivityList)).BeginInit();
            this.panActivityList.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStepCounterWakeup
            // 
            this.txtStepCounterWakeup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStepCounterWakeup.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtStepCounterWakeup.Location = new System.Drawing.Point(114, 247);
            this.txtStepCounterWakeup.Name = "txtStepCounterWakeup";
            this.txtStepCounterWakeup.ReadOnly = true;
            this.txtStepCounterWakeup.Size = new System.Drawing.Size(70, 20);
            this.txtStepCounterWakeup.TabIndex = 53;
            // 
            // lblStepdetectorStatus
            // 
            this.lblStepdetectorStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStepdetectorStatus.AutoSize = true;
            this.lblStepdetectorStatus.Location = new System.Drawing.Point(2, 69);
            this.lblStepdetectorStatus.Name = "lblStepdetectorStatus";
            this.lblStepdetectorStatus.Size = new System.Drawing.Size(73, 13);
            this.lblStepdetectorStatus.TabIndex = 51;
            this.lblStepdetectorStatus.Text = "Step Detector";
            this.lblStepdetectorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStepCounterStatus
            // 
            this.lblStepCounterStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStepCounterStatus.AutoSize = true;
            this.lblStepCounterStatus.Location = new System.Drawing.Point(2, 251);
            this.lblStepCounterStatus.Name = "lblStepCounterStatus";
            this.lblStepCounterStatus.Size = new System.Drawing.Size(69, 13);
            this.lblStepCounterStatus.TabIndex = 46;
            this.lblStepCounterStatus.Text = "Step Counter";
            this.lblStepCounterStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSignificantmotionStatus
            // 
            this.lblSignificantmotionStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSignificantmotionStatus.AutoSize = true;
            this.lblSignificantmotionStatus.Location = new System.Drawing.Point(2, 35);
            this.lblSignificantmotionStatus.Name = "lblSignificantmotionStatus";
            this.lblSignificantmotionStatus.Size = new System.Drawing.Size(91, 13);
            this.lblSignificantmotionStatus.TabIndex = 41;
            this.lblSignificantmotionStatus.Text = "Significant Motion";
            // 
            // winpanMetaEvents
            // 
            this.winpanMetaEvents.AutoScrollMargin = new System.Drawing.Size(30, 30);
            this.winpanMetaEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanMetaEvents.Controls.Add(this.lblInterruptEnableDisable);
            this.winpanMetaEvents.Controls.Add(this.lblMetaEventName);
            this.winpanMetaEvents.Controls.Add(this.chkInitializedInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblEventEnableDisable);
            this.winpanMetaEvents.Controls.Add(this.chkSelfTestResultsInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblFlushComplete);
            this.winpanMetaEvents.Controls.Add(this.chkFIFOWatermarkInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblSampleRateChanged);
            this.winpanMetaEvents.Controls.Add(this.chkDynamicRangeInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblPowerModeChanged);
            this.winpanMetaEvents.Controls.Add(this.chkFIFOOverFlowInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblError);
            this.winpanMetaEvents.Controls.Add(this.chkSensorErrorInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblMagneticTransient);
            this.winpanMetaEvents.Controls.Add(this.chkReservedInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblCalStatusChanged);
            this.winpanMetaEvents.Controls.Add(this.chkCalibrationStableInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblStillnessChanged);
            this.winpanMetaEvents.Controls.Add(this.chkAlgorithmSlowDownInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblAlgorithmSlowdown);
            this.winpanMetaEvents.Controls.Add(this.chkStillnessChangedInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblCalibrationStable);
            this.winpanMetaEvents.Controls.Add(this.chkCalStatusChangedInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblReserved);
            this.winpanMetaEvents.Controls.Add(this.chkMagneticTransientInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblSensorError);
            this.winpanMetaEvents.Controls.Add(this.chkErrorInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblFIFOOverFlow);
            this.winpanMetaEvents.Controls.Add(this.chkPowerModeChangedInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblDynamicRangeChanged);
            this.winpanMetaEvents.Controls.Add(this.chkSampleRateInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblFIFOWatermark);
            this.winpanMetaEvents.Controls.Add(this.chkFlushCompleteInterrupt);
            this.winpanMetaEvents.Controls.Add(this.lblSelfTestResults);
            this.winpanMetaEvents.Controls.Add(this.chkInitialized);
            this.winpanMetaEvents.Controls.Add(this.lblInitialized);
            this.winpanMetaEvents.Controls.Add(this.chkSelfTestResults);
            this.winpanMetaEvents.Controls.Add(this.chkFlushComplete);
            this.winpanMetaEvents.Controls.Add(this.chkFIFOWatermark);
            this.winpanMetaEvents.Controls.Add(this.chkSampleRatechanged);
            this.winpanMetaEvents.Controls.Add(this.chkDynamicRangeChanged);
            this.winpanMetaEvents.Controls.Add(this.chkPowerModeChanged);
            this.winpanMetaEvents.Controls.Add(this.chkFIFOOverFlow);
            this.winpanMetaEvents.Controls.Add(this.chkError);
            this.winpanMetaEvents.Controls.Add(this.chkSensorError);
            this.winpanMetaEvents.Controls.Add(this.chkMagneticTransient);
            this.winpanMetaEvents.Controls.Add(this.chkReserved);
            this.winpanMetaEvents.Controls.Add(this.chkCalStatusChanged);
            this.winpanMetaEvents.Controls.Add(this.chkCalibrationStable);
            this.winpanMetaEvents.Controls.Add(this.chkStillnessChanged);
            this.winpanMetaEvents.Controls.Add(this.chkAlgorithmSlowdown);
            this.winpanMetaEvents.Location = new System.Drawing.Point(533, 4);
            this.winpanMetaEvents.Name = "winpanMetaEvents";
            this.winpanMetaEvents.Size = new System.Drawing.Size(473, 726);
            this.winpanMetaEvents.TabIndex = 53;
            // 
            // lblInterruptEnableDisable
            // 
            this.lblInterruptEnableDisable.AutoSize = true;
            this.lblInterruptEnableDisable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptEnableDisable.Location = new System.Drawing.Point(336, 11);
            this.lblInterruptEnableDisable.Name = "lblInterruptEnableDisable";
            this.lblInterruptEnableDisable.Size = new System.Drawing.Size(97, 15);
            this.lblInterruptEnableDisable.TabIndex = 2;
            this.lblInterruptEnableDisable.Text = "Interrupt enable";
            // 
            // lblMetaEventName
            // 
            this.lblMetaEventName.AutoSize = true;
            this.lblMetaEventName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetaEventName.Location = new System.Drawing.Point(24, 11);
            this.lblMetaEventName.Name = "lblMetaEventName";
            this.lblMetaEventName.Size = new System.Drawing.Size(102, 15);
            this.lblMetaEventName.TabIndex = 0;
            this.lblMetaEventName.Text = "MetaEvent Name";
            // 
            // chkInitializedInterrupt
            // 
            this.chkInitializedInterrupt.AutoSize = true;
            this.chkInitializedInterrupt.Location = new System.Drawing.Point(374, 662);
            this.chkInitializedInterrupt.Name = "chkInitializedInterrupt";
            this.chkInitializedInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkInitializedInterrupt.TabIndex = 31;
            this.chkInitializedInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblEventEnableDisable
            // 
            this.lblEventEnableDisable.AutoSize = true;
            this.lblEventEnableDisable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventEnableDisable.Location = new System.Drawing.Point(197, 11);
            this.lblEventEnableDisable.Name = "lblEventEnableDisable";
            this.lblEventEnableDisable.Size = new System.Drawing.Size(79, 15);
            this.lblEventEnableDisable.TabIndex = 1;
            this.lblEventEnableDisable.Text = "Event enable";
            // 
            // chkSelfTestResultsInterrupt
            // 
            this.chkSelfTestResultsInterrupt.AutoSize = true;
            this.chkSelfTestResultsInterrupt.Location = new System.Drawing.Point(374, 622);
            this.chkSelfTestResultsInterrupt.Name = "chkSelfTestResultsInterrupt";
            this.chkSelfTestResultsInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkSelfTestResultsInterrupt.TabIndex = 29;
            this.chkSelfTestResultsInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblFlushComplete
            // 
            this.lblFlushComplete.AutoSize = true;
            this.lblFlushComplete.Location = new System.Drawing.Point(24, 54);
            this.lblFlushComplete.Name = "lblFlushComplete";
            this.lblFlushComplete.Size = new System.Drawing.Size(79, 13);
            this.lblFlushComplete.TabIndex = 3;
            this.lblFlushComplete.Text = "Flush Complete";
            // 
            // chkFIFOWatermarkInterrupt
            // 
            this.chkFIFOWatermarkInterrupt.AutoSize = true;
            this.chkFIFOWatermarkInterrupt.Location = new System.Drawing.Point(374, 582);
            this.chkFIFOWatermarkInterrupt.Name = "chkFIFOWatermarkInterrupt";
            this.chkFIFOWatermarkInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOWatermarkInterrupt.TabIndex = 27;
            this.chkFIFOWatermarkInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblSampleRateChanged
            // 
            this.lblSampleRateChanged.AutoSize = true;
            this.lblSampleRateChanged.Location = new System.Drawing.Point(24, 95);
            this.lblSampleRateChanged.Name = "lblSampleRateChanged";
            this.lblSampleRateChanged.Size = new System.Drawing.Size(114, 13);
            this.lblSampleRateChanged.TabIndex = 4;
            this.lblSampleRateChanged.Text = "Sample Rate Changed";
            // 
            // chkDynamicRangeInterrupt
            // 
            this.chkDynamicRangeInterrupt.AutoSize = true;
            this.chkDynamicRangeInterrupt.Location = new System.Drawing.Point(374, 549);
            this.chkDynamicRangeInterrupt.Name = "chkDynamicRangeInterrupt";
            this.chkDynamicRangeInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkDynamicRangeInterrupt.TabIndex = 25;
            this.chkDynamicRangeInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblPowerModeChanged
            // 
            this.lblPowerModeChanged.AutoSize = true;
            this.lblPowerModeChanged.Location = new System.Drawing.Point(25, 136);
            this.lblPowerModeChanged.Name = "lblPowerModeChanged";
            this.lblPowerModeChanged.Size = new System.Drawing.Size(113, 13);
            this.lblPowerModeChanged.TabIndex = 5;
            this.lblPowerModeChanged.Text = "Power Mode Changed";
            // 
            // chkFIFOOverFlowInterrupt
            // 
            this.chkFIFOOverFlowInterrupt.AutoSize = true;
            this.chkFIFOOverFlowInterrupt.Location = new System.Drawing.Point(374, 505);
            this.chkFIFOOverFlowInterrupt.Name = "chkFIFOOverFlowInterrupt";
            this.chkFIFOOverFlowInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOOverFlowInterrupt.TabIndex = 23;
            this.chkFIFOOverFlowInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Location = new System.Drawing.Point(25, 177);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(29, 13);
            this.lblError.TabIndex = 6;
            this.lblError.Text = "Error";
            // 
            // chkSensorErrorInterrupt
            // 
            this.chkSensorErrorInterrupt.AutoSize = true;
            this.chkSensorErrorInterrupt.Location = new System.Drawing.Point(374, 456);
            this.chkSensorErrorInterrupt.Name = "chkSensorErrorInterrupt";
            this.chkSensorErrorInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkSensorErrorInterrupt.TabIndex = 21;
            this.chkSensorErrorInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblMagneticTransient
            // 
            this.lblMagneticTransient.AutoSize = true;
            this.lblMagneticTransient.Location = new System.Drawing.Point(25, 218);
            this.lblMagneticTransient.Name = "lblMagneticTransient";
            this.lblMagneticTransient.Size = new System.Drawing.Size(98, 13);
            this.lblMagneticTransient.TabIndex = 7;
            this.lblMagneticTransient.Text = "Magnetic Transient";
            // 
            // chkReservedInterrupt
            // 
            this.chkReservedInterrupt.AutoSize = true;
            this.chkReservedInterrupt.Location = new System.Drawing.Point(374, 418);
            this.chkReservedInterrupt.Name = "chkReservedInterrupt";
            this.chkReservedInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkReservedInterrupt.TabIndex = 19;
            this.chkReservedInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblCalStatusChanged
            // 
            this.lblCalStatusChanged.AutoSize = true;
            this.lblCalStatusChanged.Location = new System.Drawing.Point(25, 259);
            this.lblCalStatusChanged.Name = "lblCalStatusChanged";
            this.lblCalStatusChanged.Size = new System.Drawing.Size(101, 13);
            this.lblCalStatusChanged.TabIndex = 8;
            this.lblCalStatusChanged.Text = "Cal Status Changed";
            // 
            // chkCalibrationStableInterrupt
            // 
            this.chkCalibrationStableInterrupt.AutoSize = true;
            this.chkCalibrationStableInterrupt.Location = new System.Drawing.Point(374, 380);
            this.chkCalibrationStableInterrupt.Name = "chkCalibrationStableInterrupt";
            this.chkCalibrationStableInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkCalibrationStableInterrupt.TabIndex = 17;
            this.chkCalibrationStableInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblStillnessChanged
            // 
            this.lblStillnessChanged.AutoSize = true;
            this.lblStillnessChanged.Location = new System.Drawing.Point(25, 300);
            this.lblStillnessChanged.Name = "lblStillnessChanged";
            this.lblStillnessChanged.Size = new System.Drawing.Size(91, 13);
            this.lblStillnessChanged.TabIndex = 9;
            this.lblStillnessChanged.Text = "Stillness Changed";
            // 
            // chkAlgorithmSlowDownInterrupt
            // 
            this.chkAlgorithmSlowDownInterrupt.AutoSize = true;
            this.chkAlgorithmSlowDownInterrupt.Location = new System.Drawing.Point(374, 342);
            this.chkAlgorithmSlowDownInterrupt.Name = "chkAlgorithmSlowDownInterrupt";
            this.chkAlgorithmSlowDownInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkAlgorithmSlowDownInterrupt.TabIndex = 15;
            this.chkAlgorithmSlowDownInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblAlgorithmSlowdown
            // 
            this.lblAlgorithmSlowdown.AutoSize = true;
            this.lblAlgorithmSlowdown.Location = new System.Drawing.Point(24, 341);
            this.lblAlgorithmSlowdown.Name = "lblAlgorithmSlowdown";
            this.lblAlgorithmSlowdown.Size = new System.Drawing.Size(102, 13);
            this.lblAlgorithmSlowdown.TabIndex = 10;
            this.lblAlgorithmSlowdown.Text = "Algorithm Slowdown";
            // 
            // chkStillnessChangedInterrupt
            // 
            this.chkStillnessChangedInterrupt.AutoSize = true;
            this.chkStillnessChangedInterrupt.Location = new System.Drawing.Point(374, 304);
            this.chkStillnessChangedInterrupt.Name = "chkStillnessChangedInterrupt";
            this.chkStillnessChangedInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkStillnessChangedInterrupt.TabIndex = 13;
            this.chkStillnessChangedInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblCalibrationStable
            // 
            this.lblCalibrationStable.AutoSize = true;
            this.lblCalibrationStable.Location = new System.Drawing.Point(27, 382);
            this.lblCalibrationStable.Name = "lblCalibrationStable";
            this.lblCalibrationStable.Size = new System.Drawing.Size(89, 13);
            this.lblCalibrationStable.TabIndex = 11;
            this.lblCalibrationStable.Text = "Calibration Stable";
            // 
            // chkCalStatusChangedInterrupt
            // 
            this.chkCalStatusChangedInterrupt.AutoSize = true;
            this.chkCalStatusChangedInterrupt.Location = new System.Drawing.Point(374, 254);
            this.chkCalStatusChangedInterrupt.Name = "chkCalStatusChangedInterrupt";
            this.chkCalStatusChangedInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkCalStatusChangedInterrupt.TabIndex = 11;
            this.chkCalStatusChangedInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblReserved
            // 
            this.lblReserved.AutoSize = true;
            this.lblReserved.Location = new System.Drawing.Point(25, 423);
            this.lblReserved.Name = "lblReserved";
            this.lblReserved.Size = new System.Drawing.Size(53, 13);
            this.lblReserved.TabIndex = 12;
            this.lblReserved.Text = "Reserved";
            // 
            // chkMagneticTransientInterrupt
            // 
            this.chkMagneticTransientInterrupt.AutoSize = true;
            this.chkMagneticTransientInterrupt.Location = new System.Drawing.Point(374, 214);
            this.chkMagneticTransientInterrupt.Name = "chkMagneticTransientInterrupt";
            this.chkMagneticTransientInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkMagneticTransientInterrupt.TabIndex = 9;
            this.chkMagneticTransientInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblSensorError
            // 
            this.lblSensorError.AutoSize = true;
            this.lblSensorError.Location = new System.Drawing.Point(24, 464);
            this.lblSensorError.Name = "lblSensorError";
            this.lblSensorError.Size = new System.Drawing.Size(65, 13);
            this.lblSensorError.TabIndex = 13;
            this.lblSensorError.Text = "Sensor Error";
            // 
            // chkErrorInterrupt
            // 
            this.chkErrorInterrupt.AutoSize = true;
            this.chkErrorInterrupt.Location = new System.Drawing.Point(374, 176);
            this.chkErrorInterrupt.Name = "chkErrorInterrupt";
            this.chkErrorInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkErrorInterrupt.TabIndex = 7;
            this.chkErrorInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblFIFOOverFlow
            // 
            this.lblFIFOOverFlow.AutoSize = true;
            this.lblFIFOOverFlow.Location = new System.Drawing.Point(24, 505);
            this.lblFIFOOverFlow.Name = "lblFIFOOverFlow";
            this.lblFIFOOverFlow.Size = new System.Drawing.Size(75, 13);
            this.lblFIFOOverFlow.TabIndex = 14;
            this.lblFIFOOverFlow.Text = "FIFO Overflow";
            // 
            // chkPowerModeChangedInterrupt
            // 
            this.chkPowerModeChangedInterrupt.AutoSize = true;
            this.chkPowerModeChangedInterrupt.Location = new System.Drawing.Point(374, 135);
            this.chkPowerModeChangedInterrupt.Name = "chkPowerModeChangedInterrupt";
            this.chkPowerModeChangedInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkPowerModeChangedInterrupt.TabIndex = 5;
            this.chkPowerModeChangedInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblDynamicRangeChanged
            // 
            this.lblDynamicRangeChanged.AutoSize = true;
            this.lblDynamicRangeChanged.Location = new System.Drawing.Point(25, 546);
            this.lblDynamicRangeChanged.Name = "lblDynamicRangeChanged";
            this.lblDynamicRangeChanged.Size = new System.Drawing.Size(129, 13);
            this.lblDynamicRangeChanged.TabIndex = 15;
            this.lblDynamicRangeChanged.Text = "Dynamic Range Changed";
            // 
            // chkSampleRateInterrupt
            // 
            this.chkSampleRateInterrupt.AutoSize = true;
            this.chkSampleRateInterrupt.Location = new System.Drawing.Point(374, 94);
            this.chkSampleRateInterrupt.Name = "chkSampleRateInterrupt";
            this.chkSampleRateInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkSampleRateInterrupt.TabIndex = 3;
            this.chkSampleRateInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblFIFOWatermark
            // 
            this.lblFIFOWatermark.AutoSize = true;
            this.lblFIFOWatermark.Location = new System.Drawing.Point(26, 587);
            this.lblFIFOWatermark.Name = "lblFIFOWatermark";
            this.lblFIFOWatermark.Size = new System.Drawing.Size(85, 13);
            this.lblFIFOWatermark.TabIndex = 16;
            this.lblFIFOWatermark.Text = "FIFO Watermark";
            // 
            // chkFlushCompleteInterrupt
            // 
            this.chkFlushCompleteInterrupt.AutoSize = true;
            this.chkFlushCompleteInterrupt.Location = new System.Drawing.Point(373, 53);
            this.chkFlushCompleteInterrupt.Name = "chkFlushCompleteInterrupt";
            this.chkFlushCompleteInterrupt.Size = new System.Drawing.Size(15, 14);
            this.chkFlushCompleteInterrupt.TabIndex = 1;
            this.chkFlushCompleteInterrupt.UseVisualStyleBackColor = true;
            // 
            // lblSelfTestResults
            // 
            this.lblSelfTestResults.AutoSize = true;
            this.lblSelfTestResults.Location = new System.Drawing.Point(24, 628);
            this.lblSelfTestResults.Name = "lblSelfTestResults";
            this.lblSelfTestResults.Size = new System.Drawing.Size(87, 13);
            this.lblSelfTestResults.TabIndex = 17;
            this.lblSelfTestResults.Text = "Self-Test Results";
            // 
            // chkInitialized
            // 
            this.chkInitialized.AutoSize = true;
            this.chkInitialized.Location = new System.Drawing.Point(230, 662);
            this.chkInitialized.Name = "chkInitialized";
            this.chkInitialized.Size = new System.Drawing.Size(15, 14);
            this.chkInitialized.TabIndex = 30;
            this.chkInitialized.UseVisualStyleBackColor = true;
            // 
            // lblInitialized
            // 
            this.lblInitialized.AutoSize = true;
            this.lblInitialized.Location = new System.Drawing.Point(28, 669);
            this.lblInitialized.Name = "lblInitialized";
            this.lblInitialized.Size = new System.Drawing.Size(50, 13);
            this.lblInitialized.TabIndex = 18;
            this.lblInitialized.Text = "Initialized";
            // 
            // chkSelfTestResults
            // 
            this.chkSelfTestResults.AutoSize = true;
            this.chkSelfTestResults.Location = new System.Drawing.Point(230, 622);
            this.chkSelfTestResults.Name = "chkSelfTestResults";
            this.chkSelfTestResults.Size = new System.Drawing.Size(15, 14);
            this.chkSelfTestResults.TabIndex = 28;
            this.chkSelfTestResults.UseVisualStyleBackColor = true;
            // 
            // chkFlushComplete
            // 
            this.chkFlushComplete.AutoSize = true;
            this.chkFlushComplete.Location = new System.Drawing.Point(228, 53);
            this.chkFlushComplete.Name = "chkFlushComplete";
            this.chkFlushComplete.Size = new System.Drawing.Size(15, 14);
            this.chkFlushComplete.TabIndex = 0;
            this.chkFlushComplete.UseVisualStyleBackColor = true;
            // 
            // chkFIFOWatermark
            // 
            this.chkFIFOWatermark.AutoSize = true;
            this.chkFIFOWatermark.Location = new System.Drawing.Point(230, 582);
            this.chkFIFOWatermark.Name = "chkFIFOWatermark";
            this.chkFIFOWatermark.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOWatermark.TabIndex = 26;
            this.chkFIFOWatermark.UseVisualStyleBackColor = true;
            // 
            // chkSampleRatechanged
            // 
            this.chkSampleRatechanged.AutoSize = true;
            this.chkSampleRatechanged.Location = new System.Drawing.Point(230, 94);
            this.chkSampleRatechanged.Name = "chkSampleRatechanged";
            this.chkSampleRatechanged.Size = new System.Drawing.Size(15, 14);
            this.chkSampleRatechanged.TabIndex = 2;
            this.chkSampleRatechanged.UseVisualStyleBackColor = true;
            // 
            // chkDynamicRangeChanged
            // 
            this.chkDynamicRangeChanged.AutoSize = true;
            this.chkDynamicRangeChanged.Location = new System.Drawing.Point(230, 549);
            this.chkDynamicRangeChanged.Name = "chkDynamicRangeChanged";
            this.chkDynamicRangeChanged.Size = new System.Drawing.Size(15, 14);
            this.chkDynamicRangeChanged.TabIndex = 24;
            this.chkDynamicRangeChanged.UseVisualStyleBackColor = true;
            // 
            // chkPowerModeChanged
            // 
            this.chkPowerModeChanged.AutoSize = true;
            this.chkPowerModeChanged.Location = new System.Drawing.Point(230, 135);
            this.chkPowerModeChanged.Name = "chkPowerModeChanged";
            this.chkPowerModeChanged.Size = new System.Drawing.Size(15, 14);
            this.chkPowerModeChanged.TabIndex = 4;
            this.chkPowerModeChanged.UseVisualStyleBackColor = true;
            // 
            // chkFIFOOverFlow
            // 
            this.chkFIFOOverFlow.AutoSize = true;
            this.chkFIFOOverFlow.Location = new System.Drawing.Point(230, 505);
            this.chkFIFOOverFlow.Name = "chkFIFOOverFlow";
            this.chkFIFOOverFlow.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOOverFlow.TabIndex = 22;
            this.chkFIFOOverFlow.UseVisualStyleBackColor = true;
            // 
            // chkError
            // 
            this.chkError.AutoSize = true;
            this.chkError.Location = new System.Drawing.Point(230, 176);
            this.chkError.Name = "chkError";
            this.chkError.Size = new System.Drawing.Size(15, 14);
            this.chkError.TabIndex = 6;
            this.chkError.UseVisualStyleBackColor = true;
            // 
            // chkSensorError
            // 
            this.chkSensorError.AutoSize = true;
            this.chkSensorError.Location = new System.Drawing.Point(230, 456);
            this.chkSensorError.Name = "chkSensorError";
            this.chkSensorError.Size = new System.Drawing.Size(15, 14);
            this.chkSensorError.TabIndex = 20;
            this.chkSensorError.UseVisualStyleBackColor = true;
            // 
            // chkMagneticTransient
            // 
            this.chkMagneticTransient.AutoSize = true;
            this.chkMagneticTransient.Location = new System.Drawing.Point(230, 214);
            this.chkMagneticTransient.Name = "chkMagneticTransient";
            this.chkMagneticTransient.Size = new System.Drawing.Size(15, 14);
            this.chkMagneticTransient.TabIndex = 8;
            this.chkMagneticTransient.UseVisualStyleBackColor = true;
            // 
            // chkReserved
            // 
            this.chkReserved.AutoSize = true;
            this.chkReserved.Location = new System.Drawing.Point(230, 418);
            this.chkReserved.Name = "chkReserved";
            this.chkReserved.Size = new System.Drawing.Size(15, 14);
            this.chkReserved.TabIndex = 18;
            this.chkReserved.UseVisualStyleBackColor = true;
            // 
            // chkCalStatusChanged
            // 
            this.chkCalStatusChanged.AutoSize = true;
            this.chkCalStatusChanged.Location = new System.Drawing.Point(230, 254);
            this.chkCalStatusChanged.Name = "chkCalStatusChanged";
            this.chkCalStatusChanged.Size = new System.Drawing.Size(15, 14);
            this.chkCalStatusChanged.TabIndex = 10;
            this.chkCalStatusChanged.UseVisualStyleBackColor = true;
            // 
            // chkCalibrationStable
            // 
            this.chkCalibrationStable.AutoSize = true;
            this.chkCalibrationStable.Location = new System.Drawing.Point(230, 380);
            this.chkCalibrationStable.Name = "chkCalibrationStable";
            this.chkCalibrationStable.Size = new System.Drawing.Size(15, 14);
            this.chkCalibrationStable.TabIndex = 16;
            this.chkCalibrationStable.UseVisualStyleBackColor = true;
            // 
            // chkStillnessChanged
            // 
            this.chkStillnessChanged.AutoSize = true;
            this.chkStillnessChanged.Location = new System.Drawing.Point(230, 304);
            this.chkStillnessChanged.Name = "chkStillnessChanged";
            this.chkStillnessChanged.Size = new System.Drawing.Size(15, 14);
            this.chkStillnessChanged.TabIndex = 12;
            this.chkStillnessChanged.UseVisualStyleBackColor = true;
            // 
            // chkAlgorithmSlowdown
            // 
            this.chkAlgorithmSlowdown.AutoSize = true;
            this.chkAlgorithmSlowdown.Location = new System.Drawing.Point(230, 342);
            this.chkAlgorithmSlowdown.Name = "chkAlgorithmSlowdown";
            this.chkAlgorithmSlowdown.Size = new System.Drawing.Size(15, 14);
            this.chkAlgorithmSlowdown.TabIndex = 14;
            this.chkAlgorithmSlowdown.UseVisualStyleBackColor = true;
            // 
            // panInterruptsAndActivityList
            // 
            this.panInterruptsAndActivityList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInterruptsAndActivityList.Controls.Add(this.lblSensor);
            this.panInterruptsAndActivityList.Controls.Add(this.lblStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.panBiologicalSensor);
            this.panInterruptsAndActivityList.Controls.Add(this.panActivityList);
            this.panInterruptsAndActivityList.Controls.Add(this.ledSignificantmotionStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.ledPickupGesture);
            this.panInterruptsAndActivityList.Controls.Add(this.ledWakeGesture);
            this.panInterruptsAndActivityList.Controls.Add(this.ledStepDetectorStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.lblPickupGesture);
            this.panInterruptsAndActivityList.Controls.Add(this.lblStepCounterStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.ledTiltDetector);
            this.panInterruptsAndActivityList.Controls.Add(this.lblGlanceGesture);
            this.panInterruptsAndActivityList.Controls.Add(this.lblWakeGesture);
            this.panInterruptsAndActivityList.Controls.Add(this.txtStepCounterWakeup);
            this.panInterruptsAndActivityList.Controls.Add(this.lblTiltDetector);
            this.panInterruptsAndActivityList.Controls.Add(this.lblStepdetectorStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.lblSignificantmotionStatus);
            this.panInterruptsAndActivityList.Controls.Add(this.ledGlanceGesture);
            this.panInterruptsAndActivityList.Location = new System.Drawing.Point(1, 3);
            this.panInterruptsAndActivityList.Name = "panInterruptsAndActivityList";
            this.panInterruptsAndActivityList.Size = new System.Drawing.Size(485, 726);
            this.panInterruptsAndActivityList.TabIndex = 54;
            // 
            // lblSensor
            // 
            this.lblSensor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor.AutoSize = true;
            this.lblSensor.Location = new System.Drawing.Point(2, 3);
            this.lblSensor.Name = "lblSensor";
            this.lblSensor.Size = new System.Drawing.Size(40, 13);
            this.lblSensor.TabIndex = 62;
            this.lblSensor.Text = "Sensor";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(114, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 61;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panBiologicalSensor
            // 
            this.panBiologicalSensor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panBiologicalSensor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBiologicalSensor.Controls.Add(this.panRRInterval);
            this.panBiologicalSensor.Controls.Add(this.panHeartRate);
            this.panBiologicalSensor.Controls.Add(this.panCaloriemeter);
            this.panBiologicalSensor.Location = new System.Drawing.Point(228, 3);
            this.panBiologicalSensor.Name = "panBiologicalSensor";
            this.panBiologicalSensor.Size = new System.Drawing.Size(240, 301);
            this.panBiologicalSensor.TabIndex = 65;
            this.panBiologicalSensor.Visible = false;
            // 
            // panRRInterval
            // 
            this.panRRInterval.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panRRInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRRInterval.Controls.Add(this.lblRRIntervalPercentage);
            this.panRRInterval.Controls.Add(this.chkEnableRRInterval);
            this.panRRInterval.Controls.Add(this.txtRRIntervalAccuracy);
            this.panRRInterval.Controls.Add(this.lblms);
            this.panRRInterval.Controls.Add(this.txtRRInterval);
            this.panRRInterval.Controls.Add(this.lblRRInterval);
            this.panRRInterval.Controls.Add(this.lblRRIntervalAccuracy);
            this.panRRInterval.Location = new System.Drawing.Point(14, 103);
            this.panRRInterval.Name = "panRRInterval";
            this.panRRInterval.Size = new System.Drawing.Size(210, 90);
            this.panRRInterval.TabIndex = 2;
            // 
            // lblRRIntervalPercentage
            // 
            this.lblRRIntervalPercentage.AutoSize = true;
            this.lblRRIntervalPercentage.Location = new System.Drawing.Point(175, 64);
            this.lblRRIntervalPercentage.Name = "lblRRIntervalPercentage";
            this.lblRRIntervalPercentage.Size = new System.Drawing.Size(15, 13);
            this.lblRRIntervalPercentage.TabIndex = 56;
            this.lblRRIntervalPercentage.Text = "%";
            // 
            // chkEnableRRInterval
            // 
            this.chkEnableRRInterval.AutoSize = true;
            this.chkEnableRRInterval.Location = new System.Drawing.Point(8, 3);
            this.chkEnableRRInterval.Name = "chkEnableRRInterval";
            this.chkEnableRRInterval.Size = new System.Drawing.Size(116, 17);
            this.chkEnableRRInterval.TabIndex = 1;
            this.chkEnableRRInterval.Text = "Enable RR Interval";
            this.chkEnableRRInterval.UseVisualStyleBackColor = true;
            // 
            // txtRRIntervalAccuracy
            // 
            this.txtRRIntervalAccuracy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRRIntervalAccuracy.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRRIntervalAccuracy.Location = new System.Drawing.Point(102, 61);
            this.txtRRIntervalAccuracy.Name = "txtRRIntervalAccuracy";
            this.txtRRIntervalAccuracy.ReadOnly = true;
            this.txtRRIntervalAccuracy.Size = new System.Drawing.Size(70, 20);
            this.txtRRIntervalAccuracy.TabIndex = 55;
            // 
            // lblms
            // 
            this.lblms.AutoSize = true;
            this.lblms.Location = new System.Drawing.Point(175, 34);
            this.lblms.Name = "lblms";
            this.lblms.Size = new System.Drawing.Size(20, 13);
            this.lblms.TabIndex = 7;
            this.lblms.Text = "ms";
            // 
            // txtRRInterval
            // 
            this.txtRRInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRRInterval.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRRInterval.Location = new System.Drawing.Point(102, 31);
            this.txtRRInterval.Name = "txtRRInterval";
            this.txtRRInterval.ReadOnly = true;
            this.txtRRInterval.Size = new System.Drawing.Size(70, 20);
            this.txtRRInterval.TabIndex = 54;
            // 
            // lblRRInterval
            // 
            this.lblRRInterval.AutoSize = true;
            this.lblRRInterval.Location = new System.Drawing.Point(5, 31);
            this.lblRRInterval.Name = "lblRRInterval";
            this.lblRRInterval.Size = new System.Drawing.Size(61, 13);
            this.lblRRInterval.TabIndex = 3;
            this.lblRRInterval.Text = "RR Interval";
            // 
            // lblRRIntervalAccuracy
            // 
            this.lblRRIntervalAccuracy.AutoSize = true;
            this.lblRRIntervalAccuracy.Location = new System.Drawing.Point(5, 61);
            this.lblRRIntervalAccuracy.Name = "lblRRIntervalAccuracy";
            this.lblRRIntervalAccuracy.Size = new System.Drawing.Size(81, 13);
            this.lblRRIntervalAccuracy.TabIndex = 2;
            this.lblRRIntervalAccuracy.Text = "Accuracy Level";
            // 
            // panHeartRate
            // 
            this.panHeartRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panHeartRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panHeartRate.Controls.Add(this.lblHeartRatePercentage);
            this.panHeartRate.Controls.Add(this.txtHeartRate);
            this.panHeartRate.Controls.Add(this.txtHeartRateAccuracy);
            this.panHeartRate.Controls.Add(this.lblHeartrateaccuracy);
            this.panHeartRate.Controls.Add(this.lblHeartRate_8bit);
            this.panHeartRate.Controls.Add(this.lblHeartRate);
            this.panHeartRate.Controls.Add(this.lblppm);
            this.panHeartRate.Location = new System.Drawing.Point(13, 201);
            this.panHeartRate.Name = "panHeartRate";
            this.panHeartRate.Size = new System.Drawing.Size(211, 90);
            this.panHeartRate.TabIndex = 1;
            // 
            // lblHeartRatePercentage
            // 
            this.lblHeartRatePercentage.AutoSize = true;
            this.lblHeartRatePercentage.Location = new System.Drawing.Point(175, 65);
            this.lblHeartRatePercentage.Name = "lblHeartRatePercentage";
            this.lblHeartRatePercentage.Size = new System.Drawing.Size(15, 13);
            this.lblHeartRatePercentage.TabIndex = 57;
            this.lblHeartRatePercentage.Text = "%";
            // 
            // txtHeartRate
            // 
            this.txtHeartRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeartRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtHeartRate.Location = new System.Drawing.Point(102, 32);
            this.txtHeartRate.Name = "txtHeartRate";
            this.txtHeartRate.ReadOnly = true;
            this.txtHeartRate.Size = new System.Drawing.Size(70, 20);
            this.txtHeartRate.TabIndex = 56;
            // 
            // txtHeartRateAccuracy
            // 
            this.txtHeartRateAccuracy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeartRateAccuracy.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtHeartRateAccuracy.Location = new System.Drawing.Point(102, 62);
            this.txtHeartRateAccuracy.Name = "txtHeartRateAccuracy";
            this.txtHeartRateAccuracy.ReadOnly = true;
            this.txtHeartRateAccuracy.Size = new System.Drawing.Size(70, 20);
            this.txtHeartRateAccuracy.TabIndex = 54;
            // 
            // lblHeartrateaccuracy
            // 
            this.lblHeartrateaccuracy.AutoSize = true;
            this.lblHeartrateaccuracy.Location = new System.Drawing.Point(5, 62);
            this.lblHeartrateaccuracy.Name = "lblHeartrateaccuracy";
            this.lblHeartrateaccuracy.Size = new System.Drawing.Size(81, 13);
            this.lblHeartrateaccuracy.TabIndex = 9;
            this.lblHeartrateaccuracy.Text = "Accuracy Level";
            // 
            // lblHeartRate_8bit
            // 
            this.lblHeartRate_8bit.AutoSize = true;
            this.lblHeartRate_8bit.Location = new System.Drawing.Point(5, 32);
            this.lblHeartRate_8bit.Name = "lblHeartRate_8bit";
            this.lblHeartRate_8bit.Size = new System.Drawing.Size(59, 13);
            this.lblHeartRate_8bit.TabIndex = 8;
            this.lblHeartRate_8bit.Text = "Heart Rate";
            // 
            // lblHeartRate
            // 
            this.lblHeartRate.AutoSize = true;
            this.lblHeartRate.Location = new System.Drawing.Point(8, 4);
            this.lblHeartRate.Name = "lblHeartRate";
            this.lblHeartRate.Size = new System.Drawing.Size(59, 13);
            this.lblHeartRate.TabIndex = 9;
            this.lblHeartRate.Text = "Heart Rate";
            // 
            // lblppm
            // 
            this.lblppm.AutoSize = true;
            this.lblppm.Location = new System.Drawing.Point(175, 35);
            this.lblppm.Name = "lblppm";
            this.lblppm.Size = new System.Drawing.Size(27, 13);
            this.lblppm.TabIndex = 4;
            this.lblppm.Text = "ppm";
            // 
            // panCaloriemeter
            // 
            this.panCaloriemeter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panCaloriemeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCaloriemeter.Controls.Add(this.txtCalorieAccuracy);
            this.panCaloriemeter.Controls.Add(this.txtCalorie);
            this.panCaloriemeter.Controls.Add(this.lblcalorieAccuracy);
            this.panCaloriemeter.Controls.Add(this.lblKcal);
            this.panCaloriemeter.Controls.Add(this.lblCalorimeterAccuracy);
            this.panCaloriemeter.Controls.Add(this.lblCalorie);
            this.panCaloriemeter.Controls.Add(this.chkEnableCalorimeter);
            this.panCaloriemeter.Location = new System.Drawing.Point(14, 6);
            this.panCaloriemeter.Name = "panCaloriemeter";
            this.panCaloriemeter.Size = new System.Drawing.Size(210, 90);
            this.panCaloriemeter.TabIndex = 0;
            // 
            // txtCalorieAccuracy
            // 
            this.txtCalorieAccuracy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCalorieAccuracy.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCalorieAccuracy.Location = new System.Drawing.Point(102, 62);
            this.txtCalorieAccuracy.Name = "txtCalorieAccuracy";
            this.txtCalorieAccuracy.ReadOnly = true;
            this.txtCalorieAccuracy.Size = new System.Drawing.Size(70, 20);
            this.txtCalorieAccuracy.TabIndex = 55;
            // 
            // txtCalorie
            // 
            this.txtCalorie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCalorie.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCalorie.Location = new System.Drawing.Point(102, 32);
            this.txtCalorie.Name = "txtCalorie";
            this.txtCalorie.ReadOnly = true;
            this.txtCalorie.Size = new System.Drawing.Size(70, 20);
            this.txtCalorie.TabIndex = 54;
            // 
            // lblcalorieAccuracy
            // 
            this.lblcalorieAccuracy.AutoSize = true;
            this.lblcalorieAccuracy.Location = new System.Drawing.Point(5, 62);
            this.lblcalorieAccuracy.Name = "lblcalorieAccuracy";
            this.lblcalorieAccuracy.Size = new System.Drawing.Size(81, 13);
            this.lblcalorieAccuracy.TabIndex = 10;
            this.lblcalorieAccuracy.Text = "Accuracy Level";
            // 
            // lblKcal
            // 
            this.lblKcal.AutoSize = true;
            this.lblKcal.Location = new System.Drawing.Point(175, 35);
            this.lblKcal.Name = "lblKcal";
            this.lblKcal.Size = new System.Drawing.Size(28, 13);
            this.lblKcal.TabIndex = 11;
            this.lblKcal.Text = "Kcal";
            // 
            // lblCalorimeterAccuracy
            // 
            this.lblCalorimeterAccuracy.AutoSize = true;
            this.lblCalorimeterAccuracy.Location = new System.Drawing.Point(175, 65);
            this.lblCalorimeterAccuracy.Name = "lblCalorimeterAccuracy";
            this.lblCalorimeterAccuracy.Size = new System.Drawing.Size(15, 13);
            this.lblCalorimeterAccuracy.TabIndex = 5;
            this.lblCalorimeterAccuracy.Text = "%";
            // 
            // lblCalorie
            // 
            this.lblCalorie.AutoSize = true;
            this.lblCalorie.Location = new System.Drawing.Point(5, 32);
            this.lblCalorie.Name = "lblCalorie";
            this.lblCalorie.Size = new System.Drawing.Size(39, 13);
            this.lblCalorie.TabIndex = 1;
            this.lblCalorie.Text = "Calorie";
            // 
            // chkEnableCalorimeter
            // 
            this.chkEnableCalorimeter.AutoSize = true;
            this.chkEnableCalorimeter.Location = new System.Drawing.Point(8, 4);
            this.chkEnableCalorimeter.Name = "chkEnableCalorimeter";
            this.chkEnableCalorimeter.Size = new System.Drawing.Size(114, 17);
            this.chkEnableCalorimeter.TabIndex = 0;
            this.chkEnableCalorimeter.Text = "Enable Calorimeter";
            this.chkEnableCalorimeter.UseVisualStyleBackColor = true;
            // 
            // panActivityList
            // 
            this.panActivityList.Controls.Add(this.listViewActivity);
            this.panActivityList.Location = new System.Drawing.Point(14, 337);
            this.panActivityList.Name = "panActivityList";
            this.panActivityList.Size = new System.Drawing.Size(454, 385);
            this.panActivityList.TabIndex = 63;
            // 
            // listViewActivity
            // 
            this.listViewActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TimeStamp,
            this.Activity,
            this.Status});
            this.listViewActivity.GridLines = true;
            this.listViewActivity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewActivity.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listViewActivity.Location = new System.Drawing.Point(-2, -1);
            this.listViewActivity.MultiSelect = false;
            this.listViewActivity.Name = "listViewActivity";
            this.listViewActivity.Size = new System.Drawing.Size(454, 384);
            this.listViewActivity.TabIndex = 0;
            this.listViewActivity.UseCompatibleStateImageBehavior = false;
            this.listViewActivity.View = System.Windows.Forms.View.Details;
            // 
            // TimeStamp
            // 
            this.TimeStamp.Text = "Timestamp";
            this.TimeStamp.Width = 150;
            // 
            // Activity
            // 
            this.Activity.Text = "Activity";
            this.Activity.Width = 200;
            // 
            // Status
            // 
            this.Status.Text = "Status";
            this.Status.Width = 140;
            // 
            // ledSignificantmotionStatus
            // 
            this.ledSignificantmotionStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledSignificantmotionStatus.AutoSize = true;
            this.ledSignificantmotionStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledSignificantmotionStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledSignificantmotionStatus.LedState = false;
            this.ledSignificantmotionStatus.LedText = null;
            this.ledSignificantmotionStatus.Location = new System.Drawing.Point(114, 33);
            this.ledSignificantmotionStatus.Name = "ledSignificantmotionStatus";
            this.ledSignificantmotionStatus.Size = new System.Drawing.Size(25, 19);
            this.ledSignificantmotionStatus.TabIndex = 42;
            // 
            // ledPickupGesture
            // 
            this.ledPickupGesture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledPickupGesture.AutoSize = true;
            this.ledPickupGesture.BackColor = System.Drawing.Color.Transparent;
            this.ledPickupGesture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledPickupGesture.LedState = false;
            this.ledPickupGesture.LedText = null;
            this.ledPickupGesture.Location = new System.Drawing.Point(114, 215);
            this.ledPickupGesture.Name = "ledPickupGesture";
            this.ledPickupGesture.Size = new System.Drawing.Size(25, 19);
            this.ledPickupGesture.TabIndex = 57;
            // 
            // ledWakeGesture
            // 
            this.ledWakeGesture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledWakeGesture.AutoSize = true;
            this.ledWakeGesture.BackColor = System.Drawing.Color.Transparent;
            this.ledWakeGesture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledWakeGesture.LedState = false;
            this.ledWakeGesture.LedText = null;
            this.ledWakeGesture.Location = new System.Drawing.Point(114, 142);
            this.ledWakeGesture.Name = "ledWakeGesture";
            this.ledWakeGesture.Size = new System.Drawing.Size(25, 19);
            this.ledWakeGesture.TabIndex = 59;
            // 
            // ledStepDetectorStatus
            // 
            this.ledStepDetectorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledStepDetectorStatus.AutoSize = true;
            this.ledStepDetectorStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledStepDetectorStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledStepDetectorStatus.LedState = false;
            this.ledStepDetectorStatus.LedText = null;
            this.ledStepDetectorStatus.Location = new System.Drawing.Point(114, 68);
            this.ledStepDetectorStatus.Name = "ledStepDetectorStatus";
            this.ledStepDetectorStatus.Size = new System.Drawing.Size(25, 19);
            this.ledStepDetectorStatus.TabIndex = 52;
            // 
            // lblPickupGesture
            // 
            this.lblPickupGesture.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPickupGesture.AutoSize = true;
            this.lblPickupGesture.Location = new System.Drawing.Point(2, 215);
            this.lblPickupGesture.Name = "lblPickupGesture";
            this.lblPickupGesture.Size = new System.Drawing.Size(85, 13);
            this.lblPickupGesture.TabIndex = 54;
            this.lblPickupGesture.Text = "Pick Up Gesture";
            this.lblPickupGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledTiltDetector
            // 
            this.ledTiltDetector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledTiltDetector.AutoSize = true;
            this.ledTiltDetector.BackColor = System.Drawing.Color.Transparent;
            this.ledTiltDetector.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledTiltDetector.LedState = false;
            this.ledTiltDetector.LedText = null;
            this.ledTiltDetector.Location = new System.Drawing.Point(114, 104);
            this.ledTiltDetector.Name = "ledTiltDetector";
            this.ledTiltDetector.Size = new System.Drawing.Size(25, 19);
            this.ledTiltDetector.TabIndex = 60;
            // 
            // lblGlanceGesture
            // 
            this.lblGlanceGesture.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGlanceGesture.AutoSize = true;
            this.lblGlanceGesture.Location = new System.Drawing.Point(2, 179);
            this.lblGlanceGesture.Name = "lblGlanceGesture";
            this.lblGlanceGesture.Size = new System.Drawing.Size(81, 13);
            this.lblGlanceGesture.TabIndex = 55;
            this.lblGlanceGesture.Text = "Glance Gesture";
            this.lblGlanceGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeGesture
            // 
            this.lblWakeGesture.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeGesture.AutoSize = true;
            this.lblWakeGesture.Location = new System.Drawing.Point(2, 141);
            this.lblWakeGesture.Name = "lblWakeGesture";
            this.lblWakeGesture.Size = new System.Drawing.Size(76, 13);
            this.lblWakeGesture.TabIndex = 56;
            this.lblWakeGesture.Text = "Wake Gesture";
            this.lblWakeGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTiltDetector
            // 
            this.lblTiltDetector.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTiltDetector.AutoSize = true;
            this.lblTiltDetector.Location = new System.Drawing.Point(2, 104);
            this.lblTiltDetector.Name = "lblTiltDetector";
            this.lblTiltDetector.Size = new System.Drawing.Size(65, 13);
            this.lblTiltDetector.TabIndex = 53;
            this.lblTiltDetector.Text = "Tilt Detector";
            this.lblTiltDetector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ledGlanceGesture
            // 
            this.ledGlanceGesture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ledGlanceGesture.AutoSize = true;
            this.ledGlanceGesture.BackColor = System.Drawing.Color.Transparent;
            this.ledGlanceGesture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGlanceGesture.LedState = false;
            this.ledGlanceGesture.LedText = null;
            this.ledGlanceGesture.Location = new System.Drawing.Point(114, 179);
            this.ledGlanceGesture.Name = "ledGlanceGesture";
            this.ledGlanceGesture.Size = new System.Drawing.Size(25, 19);
            this.ledGlanceGesture.TabIndex = 58;
            // 
            // IntAndMetaEventUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panInterruptsAndActivityList);
            this.Controls.Add(this.winpanMetaEvents);
            this.Name = "IntAndMetaEventUserControl";
            this.Size = new System.Drawing.Size(1014, 738);
            this.winpanMetaEvents.ResumeLayout(false);
            this.winpanMetaEvents.PerformLayout();
            this.panInterruptsAndActivityList.ResumeLayout(false);
            this.panInterruptsAndActivityList.PerformLayout();
            this.panBiologicalSensor.ResumeLayout(false);
            this.panRRInterval.ResumeLayout(false);
            this.panRRInterval.PerformLayout();
            this.panHeartRate.ResumeLayout(false);
            this.panHeartRate.PerformLayout();
            this.panCaloriemeter.ResumeLayout(false);
            this.panCaloriemeter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panActivityList)).EndInit();
            this.panActivityList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.TextBox txtStepCounterWakeup;
        private RenviBex.LedControl ledStepDetectorStatus;
        private System.Windows.Forms.Label lblStepdetectorStatus;
        private System.Windows.Forms.Label lblStepCounterStatus;
        private RenviBex.LedControl ledSignificantmotionStatus;
        private System.Windows.Forms.Label lblSignificantmotionStatus;
        protected System.Windows.Forms.Panel winpanMetaEvents;
        private System.Windows.Forms.Label lblInterruptEnableDisable;
        private System.Windows.Forms.Label lblMetaEventName;
        private System.Windows.Forms.CheckBox chkInitializedInterrupt;
        private System.Windows.Forms.Label lblEventEnableDisable;
        private System.Windows.Forms.CheckBox chkSelfTestResultsInterrupt;
        private System.Windows.Forms.Label lblFlushComplete;
        private System.Windows.Forms.CheckBox chkFIFOWatermarkInterrupt;
        private System.Windows.Forms.Label lblSampleRateChanged;
        private System.Windows.Forms.CheckBox chkDynamicRangeInterrupt;
        private System.Windows.Forms.Label lblPowerModeChanged;
        private System.Windows.Forms.CheckBox chkFIFOOverFlowInterrupt;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.CheckBox chkSensorErrorInterrupt;
        private System.Windows.Forms.Label lblMagneticTransient;
        private System.Windows.Forms.CheckBox chkReservedInterrupt;
        private System.Windows.Forms.Label lblCalStatusChanged;
        private System.Windows.Forms.CheckBox chkCalibrationStableInterrupt;
        private System.Windows.Forms.Label lblStillnessChanged;
        private System.Windows.Forms.CheckBox chkAlgorithmSlowDownInterrupt;
        private System.Windows.Forms.Label lblAlgorithmSlowdown;
        private System.Windows.Forms.CheckBox chkStillnessChangedInterrupt;
        private System.Windows.Forms.Label lblCalibrationStable;
        private System.Windows.Forms.CheckBox chkCalStatusChangedInterrupt;
        private System.Windows.Forms.Label lblReserved;
        private System.Windows.Forms.CheckBox chkMagneticTransientInterrupt;
        private System.Windows.Forms.Label lblSensorError;
        private System.Windows.Forms.CheckBox chkErrorInterrupt;
        private System.Windows.Forms.Label lblFIFOOverFlow;
        private System.Windows.Forms.CheckBox chkPowerModeChangedInterrupt;
        private System.Windows.Forms.Label lblDynamicRangeChanged;
        private System.Windows.Forms.CheckBox chkSampleRateInterrupt;
        private System.Windows.Forms.Label lblFIFOWatermark;
        private System.Windows.Forms.CheckBox chkFlushCompleteInterrupt;
        private System.Windows.Forms.Label lblSelfTestResults;
        private System.Windows.Forms.CheckBox chkInitialized;
        private System.Windows.Forms.Label lblInitialized;
        private System.Windows.Forms.CheckBox chkSelfTestResults;
        private System.Windows.Forms.CheckBox chkFlushComplete;
        private System.Windows.Forms.CheckBox chkFIFOWatermark;
        private System.Windows.Forms.CheckBox chkSampleRatechanged;
        private System.Windows.Forms.CheckBox chkDynamicRangeChanged;
        private System.Windows.Forms.CheckBox chkPowerModeChanged;
        private System.Windows.Forms.CheckBox chkFIFOOverFlow;
        private System.Windows.Forms.CheckBox chkError;
        private System.Windows.Forms.CheckBox chkSensorError;
        private System.Windows.Forms.CheckBox chkMagneticTransient;
        private System.Windows.Forms.CheckBox chkReserved;
        private System.Windows.Forms.CheckBox chkCalStatusChanged;
        private System.Windows.Forms.CheckBox chkCalibrationStable;
        private System.Windows.Forms.CheckBox chkStillnessChanged;
        private System.Windows.Forms.CheckBox chkAlgorithmSlowdown;
        protected System.Windows.Forms.Panel panInterruptsAndActivityList;
        private System.Windows.Forms.Label lblSensor;
        private System.Windows.Forms.Label lblStatus;
        private RenviBex.LedControl ledTiltDetector;
        private RenviBex.LedControl ledWakeGesture;
        private RenviBex.LedControl ledGlanceGesture;
        private RenviBex.LedControl ledPickupGesture;
        private System.Windows.Forms.Label lblWakeGesture;
        private System.Windows.Forms.Label lblGlanceGesture;
        private System.Windows.Forms.Label lblPickupGesture;
        private System.Windows.Forms.Label lblTiltDetector;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panActivityList;
        private System.Windows.Forms.ListView listViewActivity;
        private System.Windows.Forms.ColumnHeader TimeStamp;
        private System.Windows.Forms.ColumnHeader Activity;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.Panel panBiologicalSensor;
        private System.Windows.Forms.Panel panHeartRate;
        private System.Windows.Forms.Label lblHeartRatePercentage;
        private System.Windows.Forms.Label lblppm;
        public System.Windows.Forms.TextBox txtHeartRate;
        public System.Windows.Forms.TextBox txtHeartRateAccuracy;
        private System.Windows.Forms.Label lblHeartrateaccuracy;
        private System.Windows.Forms.Label lblHeartRate_8bit;
        private System.Windows.Forms.Label lblHeartRate;
        private System.Windows.Forms.Label lblRRIntervalPercentage;
        public System.Windows.Forms.TextBox txtRRIntervalAccuracy;
        public System.Windows.Forms.TextBox txtRRInterval;
        private System.Windows.Forms.CheckBox chkEnableRRInterval;
        private System.Windows.Forms.Label lblRRIntervalAccuracy;
        private System.Windows.Forms.Label lblRRInterval;
        private System.Windows.Forms.Label lblms;
        private System.Windows.Forms.Panel panCaloriemeter;
        public System.Windows.Forms.TextBox txtCalorieAccuracy;
        public System.Windows.Forms.TextBox txtCalorie;
        private System.Windows.Forms.Label lblcalorieAccuracy;
        private System.Windows.Forms.Label lblKcal;
        private System.Windows.Forms.Label lblCalorimeterAccuracy;
        private System.Windows.Forms.Label lblCalorie;
        private System.Windows.Forms.CheckBox chkEnableCalorimeter;
        private System.Windows.Forms.Panel panRRInterval;
    }
}
