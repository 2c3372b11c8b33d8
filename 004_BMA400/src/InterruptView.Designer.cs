namespace BMA400
{
    partial class InterruptView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tabControlInterruptView = new System.Windows.Forms.TabControl();
            this.tabPageInterruptMapping = new System.Windows.Forms.TabPage();
            this.winpanSleepLatch = new System.Windows.Forms.Panel();
            this.lblSleepLatch = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbSleepLatch = new System.Windows.Forms.TableLayoutPanel();
            this.lblLatchInterruptValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblLatchInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanInterruptMapping = new System.Windows.Forms.Panel();
            this.lblInterruptMapping = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbInterruptMapping = new System.Windows.Forms.TableLayoutPanel();
            this.lblGen1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDataReady = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInterrupt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOritentationInterupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityChangeInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkDataEnable = new System.Windows.Forms.CheckBox();
            this.chkGen1Enable = new System.Windows.Forms.CheckBox();
            this.chkGen2Enable = new System.Windows.Forms.CheckBox();
            this.chkOrientEnable = new System.Windows.Forms.CheckBox();
            this.chkActivityEnable = new System.Windows.Forms.CheckBox();
            this.chkDataInt1 = new System.Windows.Forms.CheckBox();
            this.chkGen1Int1 = new System.Windows.Forms.CheckBox();
            this.chkGen2Int1 = new System.Windows.Forms.CheckBox();
            this.chkOrientInt1 = new System.Windows.Forms.CheckBox();
            this.chkActivityInt1 = new System.Windows.Forms.CheckBox();
            this.chkDataInt2 = new System.Windows.Forms.CheckBox();
            this.chkGen1Int2 = new System.Windows.Forms.CheckBox();
            this.chkGen2Int2 = new System.Windows.Forms.CheckBox();
            this.lblEnableDisable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInterrupt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkOrientInt2 = new System.Windows.Forms.CheckBox();
            this.chkActivityInt2 = new System.Windows.Forms.CheckBox();
            this.chkStepCounterInterrupt = new System.Windows.Forms.CheckBox();
            this.lblStepCounterInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSensorOverrun = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkSensorOverrunInt2 = new System.Windows.Forms.CheckBox();
            this.chkSensorOverrunInt1 = new System.Windows.Forms.CheckBox();
            this.lblPMUTriggerEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkWakeupInterruptEnable = new System.Windows.Forms.CheckBox();
            this.chkWakeupInt1 = new System.Windows.Forms.CheckBox();
            this.chkWakeupInt2 = new System.Windows.Forms.CheckBox();
            this.chkStepCounterInt1 = new System.Windows.Forms.CheckBox();
            this.chkStepCounterInt2 = new System.Windows.Forms.CheckBox();
            this.winpanInOutControlInterrupt1 = new System.Windows.Forms.Panel();
            this.tlbInOutControlInterrupt1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInterrupt1OutputDriver = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInt1PushPull = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblLevelInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInt1Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInterrupt2OutputDriver = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInterupt2Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInt12PushPull = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInt2Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInOutControlInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tabPageWakeupAutoLowPower = new System.Windows.Forms.TabPage();
            this.panAutoWakeupConfiguration = new System.Windows.Forms.Panel();
            this.lblAutoWakeupConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbAutoWakeupConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblWakeupTimeoutThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupByTimeoutEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupTimeoutThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkWakeupByTimeoutEnable = new System.Windows.Forms.CheckBox();
            this.panAutoLowPowerConfiguration = new System.Windows.Forms.Panel();
            this.lblAutoLowPowerConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbAutoLowPowerConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.panInnerAutoLowPowerConfiguration = new System.Windows.Forms.Panel();
            this.lblAutoLowPowerTimeOutValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkEnableGen1TriggerLowPower = new System.Windows.Forms.CheckBox();
            this.lblAutoLowPowerTimeoutCondition = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAutoLowPowerTimeOut = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblEnableGen1TriggerLowPower = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDataReadyInterruptLowPower = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbAutoLowPowerTimeoutCondition = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.chkDataReadyInterruptLowPower = new System.Windows.Forms.CheckBox();
            this.panWakeupInterruptConfiguration = new System.Windows.Forms.Panel();
            this.lblWakeupInterruptConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbWakeupInterruptConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.panDurationInSamples = new System.Windows.Forms.Panel();
            this.lblWakeUpDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panWakeupReferenceZ = new System.Windows.Forms.Panel();
            this.lblWakeupReferenceZValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panWakeupReferenceY = new System.Windows.Forms.Panel();
            this.lblWakeupReferenceYValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panWakupReferenceX = new System.Windows.Forms.Panel();
            this.lblWakeupReferenceXValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panWakeupThreshold = new System.Windows.Forms.Panel();
            this.lblWakeupThresoldValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupZEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupYEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbWakeupReferenceUpdate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblWakeupReferenceUpdate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupXEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkWakeupXEnable = new System.Windows.Forms.CheckBox();
            this.chkWakeupYEnable = new System.Windows.Forms.CheckBox();
            this.chkWakeupZEnable = new System.Windows.Forms.CheckBox();
            this.lblWakeupReferenceX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupReferenceY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWakeupReferenceZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDurationinsamples = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tabPageGenericInterruptConfiguration = new System.Windows.Forms.TabPage();
            this.panGen2InterruptConfiguration = new System.Windows.Forms.Panel();
            this.lblGen2InterruptConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbGen2InterruptConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.panGen2InterruptThresholdRefZ = new System.Windows.Forms.Panel();
            this.lblGen2InterruptThresholdRefZValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen2InterruptThreholdRefY = new System.Windows.Forms.Panel();
            this.lblGen2InterruptThresholdRefYValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen2InterruptThresholdRefX = new System.Windows.Forms.Panel();
            this.lblGen2InterruptThresholdRefXValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen2InterruptDuration = new System.Windows.Forms.Panel();
            this.lblGen2InterruptDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen2InterruptThreshold = new System.Windows.Forms.Panel();
            this.lblGen2InterruptThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityZEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityYEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityReferenceUpdate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityDataSource = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityHysteresis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityCriterionSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityCombSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2InterrupThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2ActivityxEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkGen2ActivityxEnable = new System.Windows.Forms.CheckBox();
            this.chkGen2ActivityYEnable = new System.Windows.Forms.CheckBox();
            this.chkGen2ActivityZEnable = new System.Windows.Forms.CheckBox();
            this.cmbGen2ActivityDataSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen2ActivityReferenceUpdate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen2ActivityHysteresis = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen2ActivityCriterionSelection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen2ActivityCombSelection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGen2InterruptDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2InterruptThresholdRefX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2InterruptThresholdRefY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen2InterruptThresholdRefZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen1InterruptConfiguration = new System.Windows.Forms.Panel();
            this.lblGen1InterruptConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbGen1Interruptconfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.panGen1InterruptThresholdRefZ = new System.Windows.Forms.Panel();
            this.lblGen1InterruptThresholdRefZValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen1InterruptThresholdRefY = new System.Windows.Forms.Panel();
            this.lblGen1InterruptThresholdRefYValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen1InterruptThresholdRefX = new System.Windows.Forms.Panel();
            this.lblGen1InterruptThresholdRefXValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen1InterruptDuration = new System.Windows.Forms.Panel();
            this.lblGen1InterruptDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panGen1InterruptThresholdControls = new System.Windows.Forms.Panel();
            this.lblGen1InterruptThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityZEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityYEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityReferenceUpdate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityDataSource = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityHysteresis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityCriterionSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityCombSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1InterruptThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1ActivityXenable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkGen1ActivityXEnable = new System.Windows.Forms.CheckBox();
            this.chkGen1ActivityYEnable = new System.Windows.Forms.CheckBox();
            this.chkGen1ActivityZEnable = new System.Windows.Forms.CheckBox();
            this.cmbGen1ActivityDataSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen1ActivityReferenceUpdate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen1ActivityHysteresis = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen1ActivityCriterionSelection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGen1ActivityCombSelection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGen1InterruptDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1InterruptThresholdRefX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1InterruptThresholdRefY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGen1InterruptThresholdRefZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tabPageActivityTapConfiguration = new System.Windows.Forms.TabPage();
            this.panTapConfiguration = new System.Windows.Forms.Panel();
            this.lblTapConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbPanConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblMapTapInteruptToInterrupt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSingleTapInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAxisDataSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblTapSensitivityThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDoubleTapInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkDoubleTapInterrupt = new System.Windows.Forms.CheckBox();
            this.chkSingleTapInterrupt = new System.Windows.Forms.CheckBox();
            this.chkMapTapInteruptToInterrupt1 = new System.Windows.Forms.CheckBox();
            this.cmbAxisDataSelection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.chkMapTapInteruptToInterrupt2 = new System.Windows.Forms.CheckBox();
            this.lblMapTapInteruptToInterrupt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panActivityChangeConfiguration = new System.Windows.Forms.Panel();
            this.lblActivityChangeConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbActivityChangeConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblActivityChangeZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityChangeY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSamplesforObservation = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityChangeDataSource = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityChangeThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblActivityChangeX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkActivityChangeX = new System.Windows.Forms.CheckBox();
            this.chkActivityChangeY = new System.Windows.Forms.CheckBox();
            this.chkActivityChangeZ = new System.Windows.Forms.CheckBox();
            this.cmbSampleForObservation = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblActivityThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbActivityChangeDataSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.tabPageOrientationConfiguration = new System.Windows.Forms.TabPage();
            this.panOrientationConfiguration = new System.Windows.Forms.Panel();
            this.lblOrientationConfiguration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbOrientationConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.panOrientationDuration = new System.Windows.Forms.Panel();
            this.lblOrientDurationValue = new System.Windows.Forms.Label();
            this.panOrientationStabilityThreshold = new System.Windows.Forms.Panel();
            this.lblOrientationStabilityThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panOrientationThreshold = new System.Windows.Forms.Panel();
            this.lblOrientationThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationZEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationYEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationReferenceUpdate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationDataSource = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationStabilityThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationXEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkOrientationXEnable = new System.Windows.Forms.CheckBox();
            this.chkOrientationYEnable = new System.Windows.Forms.CheckBox();
            this.chkOrientationZEnable = new System.Windows.Forms.CheckBox();
            this.cmbOrientationDataSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbOrientationReferenceUpdate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblOrientationDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationReferenceX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationReferenceY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOrientationReferenceZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panOrientationReferenceX = new System.Windows.Forms.Panel();
            this.lblOrientationReferenceXValue = new System.Windows.Forms.Label();
            this.panOrientationReferenceY = new System.Windows.Forms.Panel();
            this.lblOrientReferenceYValue = new System.Windows.Forms.Label();
            this.panOrientationReferenceZ = new System.Windows.Forms.Panel();
            this.lblOrientReferenceZValue = new System.Windows.Forms.Label();
            this.btnInterruptViewRead = new System.Windows.Forms.Button();
            this.btnInterruptViewWrite = new System.Windows.Forms.Button();
            this.numLatchInterrupt = new RenviBex.CustomNumUpdown();
            this.numInt1Outputdriver = new RenviBex.CustomNumUpdown();
            this.numInt1Level = new RenviBex.CustomNumUpdown();
            this.numInt2OutputDriver = new RenviBex.CustomNumUpdown();
            this.numInt2Level = new RenviBex.CustomNumUpdown();
            this.numWakeupTimeoutThreshold = new RenviBex.CustomNumUpdown();
            this.numAutoLowPowerTimeout = new RenviBex.CustomNumUpdown();
            this.numDurationInSamples = new RenviBex.CustomNumUpdown();
            this.numWakeupReferenceZ = new RenviBex.CustomNumUpdown();
            this.numWakeupReferenceY = new RenviBex.CustomNumUpdown();
            this.numWakeupReferenceX = new RenviBex.CustomNumUpdown();
            this.numWakeupThreshold = new RenviBex.CustomNumUpdown();
            this.numGen2InterruptThresholdRefZ = new RenviBex.CustomNumUpdown();
            this.numGen2InterruptThresholdRefY = new RenviBex.CustomNumUpdown();
            this.numGen2InterruptThresholdRefX = new RenviBex.CustomNumUpdown();
            this.numGen2InterruptDuration = new RenviBex.CustomNumUpdown();
            this.numGen2InterruptThreshold = new RenviBex.CustomNumUpdown();
            this.numGen1InterruptThresholdRefZ = new RenviBex.CustomNumUpdown();
            this.numGen1InterruptThresholdRefY = new RenviBex.CustomNumUpdown();
            this.numGen1InterruptThresholdRefX = new RenviBex.CustomNumUpdown();
            this.numGen1InterruptDuration = new RenviBex.CustomNumUpdown();
            this.numGen1InterruptThreshold = new RenviBex.CustomNumUpdown();
            this.numericUpDownTapsensitivityThreshold = new RenviBex.CustomNumUpdown();
            this.numActivityChangeThreshold = new RenviBex.CustomNumUpdown();
            this.numOrientationDuration = new RenviBex.CustomNumUpdown();
            this.numericUpDownOrientationStabilityThreshold = new RenviBex.CustomNumUpdown();
            this.numOrientationThreshold = new RenviBex.CustomNumUpdown();
            this.numOrientationReferenceX = new RenviBex.CustomNumUpdown();
            this.numOrientationReferenceY = new RenviBex.CustomNumUpdown();
            this.numOrientationReferenceZ = new RenviBex.CustomNumUpdown();

            // Suspend layout
            this.tabControlInterruptView.SuspendLayout();
            this.tabPageInterruptMapping.SuspendLayout();
            this.winpanSleepLatch.SuspendLayout();
            this.tlbSleepLatch.SuspendLayout();
            this.winpanInterruptMapping.SuspendLayout();
            this.tlbInterruptMapping.SuspendLayout();
            this.winpanInOutControlInterrupt1.SuspendLayout();
            this.tlbInOutControlInterrupt1.SuspendLayout();
            this.tabPageWakeupAutoLowPower.SuspendLayout();
            this.panAutoWakeupConfiguration.SuspendLayout();
            this.tlbAutoWakeupConfiguration.SuspendLayout();
            this.panAutoLowPowerConfiguration.SuspendLayout();
            this.tlbAutoLowPowerConfiguration.SuspendLayout();
            this.panInnerAutoLowPowerConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoLowPowerTimeoutCondition)).BeginInit();
            this.panWakeupInterruptConfiguration.SuspendLayout();
            this.tlbWakeupInterruptConfiguration.SuspendLayout();
            this.panDurationInSamples.SuspendLayout();
            this.panWakeupReferenceZ.SuspendLayout();
            this.panWakeupReferenceY.SuspendLayout();
            this.panWakupReferenceX.SuspendLayout();
            this.panWakeupThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWakeupReferenceUpdate)).BeginInit();
            this.tabPageGenericInterruptConfiguration.SuspendLayout();
            this.panGen2InterruptConfiguration.SuspendLayout();
            this.tlbGen2InterruptConfiguration.SuspendLayout();
            this.panGen2InterruptThresholdRefZ.SuspendLayout();
            this.panGen2InterruptThreholdRefY.SuspendLayout();
            this.panGen2InterruptThresholdRefX.SuspendLayout();
            this.panGen2InterruptDuration.SuspendLayout();
            this.panGen2InterruptThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityReferenceUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityCriterionSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityCombSelection)).BeginInit();
            this.panGen1InterruptConfiguration.SuspendLayout();
            this.tlbGen1Interruptconfiguration.SuspendLayout();
            this.panGen1InterruptThresholdRefZ.SuspendLayout();
            this.panGen1InterruptThresholdRefY.SuspendLayout();
            this.panGen1InterruptThresholdRefX.SuspendLayout();
            this.panGen1InterruptDuration.SuspendLayout();
            this.panGen1InterruptThresholdControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityReferenceUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityCriterionSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityCombSelection)).BeginInit();
            this.tabPageActivityTapConfiguration.SuspendLayout();
            this.panTapConfiguration.SuspendLayout();
            this.tlbPanConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAxisDataSelection)).BeginInit();
            this.panActivityChangeConfiguration.SuspendLayout();
            this.tlbActivityChangeConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleForObservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActivityChangeDataSource)).BeginInit();
            this.tabPageOrientationConfiguration.SuspendLayout();
            this.panOrientationConfiguration.SuspendLayout();
            this.tlbOrientationConfiguration.SuspendLayout();
            this.panOrientationDuration.SuspendLayout();
            this.panOrientationStabilityThreshold.SuspendLayout();
            this.panOrientationThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientationDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientationReferenceUpdate)).BeginInit();
            this.panOrientationReferenceX.SuspendLayout();
            this.panOrientationReferenceY.SuspendLayout();
            this.panOrientationReferenceZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLatchInterrupt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Outputdriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2OutputDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupTimeoutThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoLowPowerTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationInSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTapsensitivityThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActivityChangeThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrientationStabilityThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceZ)).BeginInit();

            this.SuspendLayout();

            // 
            // tabControlInterruptView
            // 
            this.tabControlInterruptView.Controls.Add(this.tabPageInterruptMapping);
            this.tabControlInterruptView.Controls.Add(this.tabPageWakeupAutoLowPower);
            this.tabControlInterruptView.Controls.Add(this.tabPageGenericInterruptConfiguration);
            this.tabControlInterruptView.Controls.Add(this.tabPageActivityTapConfiguration);
            this.tabControlInterruptView.Controls.Add(this.tabPageOrientationConfiguration);
            this.tabControlInterruptView.Location = new System.Drawing.Point(6, 13);
            this.tabControlInterruptView.Name = "tabControlInterruptView";
            this.tabControlInterruptView.SelectedIndex = 0;
            this.tabControlInterruptView.Size = new System.Drawing.Size(845, 501);
            this.tabControlInterruptView.TabIndex = 0;
            this.tabControlInterruptView.SelectedIndexChanged += new System.EventHandler(this.TabControlInterruptView_SelectedIndexChanged);

            // 
            // tabPageInterruptMapping
            // 
            this.tabPageInterruptMapping.Controls.Add(this.winpanSleepLatch);
            this.tabPageInterruptMapping.Controls.Add(this.winpanInterruptMapping);
            this.tabPageInterruptMapping.Controls.Add(this.winpanInOutControlInterrupt1);
            this.tabPageInterruptMapping.Location = new System.Drawing.Point(4, 24);
            this.tabPageInterruptMapping.Name = "tabPageInterruptMapping";
            this.tabPageInterruptMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInterruptMapping.Size = new System.Drawing.Size(837, 473);
            this.tabPageInterruptMapping.TabIndex = 0;
            this.tabPageInterruptMapping.Text = "Interrupt mapping";
            this.tabPageInterruptMapping.UseVisualStyleBackColor = true;

            // 
            // winpanSleepLatch
            // 
            this.winpanSleepLatch.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.winpanSleepLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanSleepLatch.Controls.Add(this.lblSleepLatch);
            this.winpanSleepLatch.Controls.Add(this.tlbSleepLatch);
            this.winpanSleepLatch.Location = new System.Drawing.Point(12, 266);
            this.winpanSleepLatch.Margin = new System.Windows.Forms.Padding(2);
            this.winpanSleepLatch.Name = "winpanSleepLatch";
            this.winpanSleepLatch.Size = new System.Drawing.Size(273, 62);
            this.winpanSleepLatch.TabIndex = 377;
            
            // 
            // lblSleepLatch
            // 
            this.lblSleepLatch.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblSleepLatch.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblSleepLatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSleepLatch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSleepLatch.Location = new System.Drawing.Point(0, 0);
            this.lblSleepLatch.Name = "lblSleepLatch";
            this.lblSleepLatch.Size = new System.Drawing.Size(271, 27);
            this.lblSleepLatch.TabIndex = 792;
            this.lblSleepLatch.Text = "Latch Interrupt";
            this.lblSleepLatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // tlbSleepLatch
            // 
            this.tlbSleepLatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlbSleepLatch.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbSleepLatch.ColumnCount = 3;
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.92965F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.59799F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.2211F));
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterruptValue, 2, 0);
            this.tlbSleepLatch.Controls.Add(this.numLatchInterrupt, 1, 0);
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterrupt, 0, 0);
            this.tlbSleepLatch.Location = new System.Drawing.Point(0, 29);
            this.tlbSleepLatch.Margin = new System.Windows.Forms.Padding(2);
            this.tlbSleepLatch.Name = "tlbSleepLatch";
            this.tlbSleepLatch.RowCount = 1;
            this.tlbSleepLatch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbSleepLatch.Size = new System.Drawing.Size(272, 31);
            this.tlbSleepLatch.TabIndex = 345;
            
            // 
            // lblLatchInterruptValue
            // 
            this.lblLatchInterruptValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterruptValue.AutoSize = true;
            this.lblLatchInterruptValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterruptValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterruptValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblLatchInterruptValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatchInterruptValue.Location = new System.Drawing.Point(153, 8);
            this.lblLatchInterruptValue.Name = "lblLatchInterruptValue";
            this.lblLatchInterruptValue.Size = new System.Drawing.Size(74, 15);
            this.lblLatchInterruptValue.TabIndex = 327;
            this.lblLatchInterruptValue.Text = "Non-latched";
            this.lblLatchInterruptValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblLatchInterrupt
            // 
            this.lblLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterrupt.AutoSize = true;
            this.lblLatchInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterrupt.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblLatchInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatchInterrupt.Location = new System.Drawing.Point(3, 8);
            this.lblLatchInterrupt.Name = "lblLatchInterrupt";
            this.lblLatchInterrupt.Size = new System.Drawing.Size(85, 15);
            this.lblLatchInterrupt.TabIndex = 321;
            this.lblLatchInterrupt.Text = "Latch Interrupt";
            this.lblLatchInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // winpanInterruptMapping
            // 
            this.winpanInterruptMapping.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.winpanInterruptMapping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInterruptMapping.Controls.Add(this.lblInterruptMapping);
            this.winpanInterruptMapping.Controls.Add(this.tlbInterruptMapping);
            this.winpanInterruptMapping.Location = new System.Drawing.Point(303, 7);
            this.winpanInterruptMapping.Name = "winpanInterruptMapping";
            this.winpanInterruptMapping.Size = new System.Drawing.Size(422, 321);
            this.winpanInterruptMapping.TabIndex = 378;
            
            // 
            // lblInterruptMapping
            // 
            this.lblInterruptMapping.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblInterruptMapping.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInterruptMapping.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInterruptMapping.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblInterruptMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInterruptMapping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptMapping.Location = new System.Drawing.Point(0, 0);
            this.lblInterruptMapping.Name = "lblInterruptMapping";
            this.lblInterruptMapping.Size = new System.Drawing.Size(420, 27);
            this.lblInterruptMapping.TabIndex = 791;
            this.lblInterruptMapping.Text = "Interrupt Mapping";
            this.lblInterruptMapping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // tlbInterruptMapping
            // 
            this.tlbInterruptMapping.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlbInterruptMapping.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbInterruptMapping.ColumnCount = 4;
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.36122F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.95238F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.90476F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.38095F));
            
            this.tlbInterruptMapping.Controls.Add(this.lblGen1, 0, 2);
            this.tlbInterruptMapping.Controls.Add(this.lblDataReady, 0, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblInterrupt2, 3, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblOritentationInterupt, 0, 4);
            this.tlbInterruptMapping.Controls.Add(this.lblGen2, 0, 3);
            this.tlbInterruptMapping.Controls.Add(this.lblActivityChangeInterrupt, 0, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkDataEnable, 1, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGen1Enable, 1, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGen2Enable, 1, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkOrientEnable, 1, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkActivityEnable, 1, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkDataInt1, 2, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGen1Int1, 2, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGen2Int1, 2, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkOrientInt1, 2, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkActivityInt1, 2, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkDataInt2, 3, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGen1Int2, 3, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGen2Int2, 3, 3);
            this.tlbInterruptMapping.Controls.Add(this.lblEnableDisable, 1, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblInterrupt1, 2, 0);
            this.tlbInterruptMapping.Controls.Add(this.chkOrientInt2, 3, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkActivityInt2, 3, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkStepCounterInterrupt, 1, 6);
            this.tlbInterruptMapping.Controls.Add(this.lblStepCounterInterrupt, 0, 6);
            this.tlbInterruptMapping.Controls.Add(this.lblSensorOverrun, 0, 7);
            this.tlbInterruptMapping.Controls.Add(this.chkSensorOverrunInt2, 3, 7);
            this.tlbInterruptMapping.Controls.Add(this.chkSensorOverrunInt1, 2, 7);
            this.tlbInterruptMapping.Controls.Add(this.lblPMUTriggerEnable, 1, 7);
            this.tlbInterruptMapping.Controls.Add(this.lblWakeupInterrupt, 0, 8);
            this.tlbInterruptMapping.Controls.Add(this.chkWakeupInterruptEnable, 1, 8);
            this.tlbInterruptMapping.Controls.Add(this.chkWakeupInt1, 2, 8);
            this.tlbInterruptMapping.Controls.Add(this.chkWakeupInt2, 3, 8);
            this.tlbInterruptMapping.Controls.Add(this.chkStepCounterInt1, 2, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkStepCounterInt2, 3, 6);
            this.tlbInterruptMapping.Location = new System.Drawing.Point(0, 30);
            this.tlbInterruptMapping.Name = "tlbInterruptMapping";
            this.tlbInterruptMapping.RowCount = 9;
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbInterruptMapping.Size = new System.Drawing.Size(420, 289);
            this.tlbInterruptMapping.TabIndex = 315;
            
            // 
            // lblGen1
            // 
            this.lblGen1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGen1.AutoSize = true;
            this.lblGen1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen1.Location = new System.Drawing.Point(3, 72);
            this.lblGen1.Name = "lblGen1";
            this.lblGen1.Size = new System.Drawing.Size(37, 15);
            this.lblGen1.TabIndex = 320;
            this.lblGen1.Text = "Gen1";
            this.lblGen1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblDataReady
            // 
            this.lblDataReady.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataReady.AutoSize = true;
            this.lblDataReady.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDataReady.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDataReady.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblDataReady.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataReady.Location = new System.Drawing.Point(3, 40);
            this.lblDataReady.Name = "lblDataReady";
            this.lblDataReady.Size = new System.Drawing.Size(66, 15);
            this.lblDataReady.TabIndex = 319;
            this.lblDataReady.Text = "Data ready";
            this.lblDataReady.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblInterrupt2
            // 
            this.lblInterrupt2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblInterrupt2.AutoSize = true;
            this.lblInterrupt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterrupt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterrupt2.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblInterrupt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterrupt2.Location = new System.Drawing.Point(343, 0);
            this.lblInterrupt2.Name = "lblInterrupt2";
            this.lblInterrupt2.Size = new System.Drawing.Size(59, 32);
            this.lblInterrupt2.TabIndex = 318;
            this.lblInterrupt2.Text = "Interrupt2";
            this.lblInterrupt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblOritentationInterupt
            // 
            this.lblOritentationInterupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOritentationInterupt.AutoSize = true;
            this.lblOritentationInterupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOritentationInterupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOritentationInterupt.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblOritentationInterupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOritentationInterupt.Location = new System.Drawing.Point(3, 136);
            this.lblOritentationInterupt.Name = "lblOritentationInterupt";
            this.lblOritentationInterupt.Size = new System.Drawing.Size(115, 15);
            this.lblOritentationInterupt.TabIndex = 322;
            this.lblOritentationInterupt.Text = "Orientation interrupt";
            this.lblOritentationInterupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblGen2
            // 
            this.lblGen2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGen2.AutoSize = true;
            this.lblGen2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2.Location = new System.Drawing.Point(3, 104);
            this.lblGen2.Name = "lblGen2";
            this.lblGen2.Size = new System.Drawing.Size(37, 15);
            this.lblGen2.TabIndex = 321;
            this.lblGen2.Text = "Gen2";
            this.lblGen2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lblActivityChangeInterrupt
            // 
            this.lblActivityChangeInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivityChangeInterrupt.AutoSize = true;
            this.lblActivityChangeInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeInterrupt.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblActivityChangeInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityChangeInterrupt.Location = new System.Drawing.Point(3, 168);
            this.lblActivityChangeInterrupt.Name = "lblActivityChangeInterrupt";
            this.lblActivityChangeInterrupt.Size = new System.Drawing.Size(134, 15);
            this.lblActivityChangeInterrupt.TabIndex = 323;
            this.lblActivityChangeInterrupt.Text = "Activity change interrupt";
            this.lblActivityChangeInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // chkDataEnable
            // 
            this.chkDataEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDataEnable.Location = new System.Drawing.Point(190, 40);
            this.chkDataEnable.Name = "chkDataEnable";
            this.chkDataEnable.Size = new System.Drawing.Size(22, 16);
            this.chkDataEnable.TabIndex = 5;

            // 
            // chkGen1Enable
            // 
            this.chkGen1Enable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen1Enable.Location = new System.Drawing.Point(190, 72);
            this.chkGen1Enable.Name = "chkGen1Enable";
            this.chkGen1Enable.Size = new System.Drawing.Size(22, 16);
            this.chkGen1Enable.TabIndex = 8;

            // 
            // chkGen2Enable
            // 
            this.chkGen2Enable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen2Enable.Location = new System.Drawing.Point(190, 104);
            this.chkGen2Enable.Name = "chkGen2Enable";
            this.chkGen2Enable.Size = new System.Drawing.Size(22, 16);
            this.chkGen2Enable.TabIndex = 11;

            // 
            // chkOrientEnable
            // 
            this.chkOrientEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkOrientEnable.Location = new System.Drawing.Point(190, 136);
            this.chkOrientEnable.Name = "chkOrientEnable";
            this.chkOrientEnable.Size = new System.Drawing.Size(22, 16);
            this.chkOrientEnable.TabIndex = 14;

            // 
            // chkActivityEnable
            // 
            this.chkActivityEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkActivityEnable.Location = new System.Drawing.Point(190, 168);
            this.chkActivityEnable.Name = "chkActivityEnable";
            this.chkActivityEnable.Size = new System.Drawing.Size(22, 16);
            this.chkActivityEnable.TabIndex = 17;

            // 
            // chkDataInt1
            // 
            this.chkDataInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDataInt1.Location = new System.Drawing.Point(279, 40);
            this.chkDataInt1.Name = "chkDataInt1";
            this.chkDataInt1.Size = new System.Drawing.Size(22, 16);
            this.chkDataInt1.TabIndex = 6;

            // 
            // chkGen1Int1
            // 
            this.chkGen1Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen1Int1.Location = new System.Drawing.Point(279, 72);
            this.chkGen1Int1.Name = "chkGen1Int1";
            this.chkGen1Int1.Size = new System.Drawing.Size(22, 16);
            this.chkGen1Int1.TabIndex = 9;

            // 
            // chkGen2Int1
            // 
            this.chkGen2Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen2Int1.Location = new System.Drawing.Point(279, 104);
            this.chkGen2Int1.Name = "chkGen2Int1";
            this.chkGen2Int1.Size = new System.Drawing.Size(22, 16);
            this.chkGen2Int1.TabIndex = 12;

            // 
            // chkOrientInt1
            // 
            this.chkOrientInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkOrientInt1.Location = new System.Drawing.Point(279, 136);
            this.chkOrientInt1.Name = "chkOrientInt1";
            this.chkOrientInt1.Size = new System.Drawing.Size(22, 16);
            this.chkOrientInt1.TabIndex = 15;

            // 
            // chkActivityInt1
            // 
            this.chkActivityInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkActivityInt1.Location = new System.Drawing.Point(279, 168);
            this.chkActivityInt1.Name = "chkActivityInt1";
            this.chkActivityInt1.Size = new System.Drawing.Size(22, 16);
            this.chkActivityInt1.TabIndex = 18;

            // 
            // chkDataInt2
            // 
            this.chkDataInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDataInt2.Location = new System.Drawing.Point(361, 40);
            this.chkDataInt2.Name = "chkDataInt2";
            this.chkDataInt2.Size = new System.Drawing.Size(22, 16);
            this.chkDataInt2.TabIndex = 7;

            // 
            // chkGen1Int2
            // 
            this.chkGen1Int2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen1Int2.Location = new System.Drawing.Point(361, 72);
            this.chkGen1Int2.Name = "chkGen1Int2";
            this.chkGen1Int2.Size = new System.Drawing.Size(22, 16);
            this.chkGen1Int2.TabIndex = 10;

            // 
            // chkGen2Int2
            // 
            this.chkGen2Int2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGen2Int2.Location = new System.Drawing.Point(361, 104);
            this.chkGen2Int2.Name = "chkGen2Int2";
            this.chkGen2Int2.Size = new System.Drawing.Size(22, 16);
            this.chkGen2Int2.TabIndex = 13;

            // 
            // lblEnableDisable
            // 
            this.lblEnableDisable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblEnableDisable.AutoSize = true;
            this.lblEnableDisable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblEnableDisable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblEnableDisable.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblEnableDisable.Location = new System.Drawing.Point(152, 0);
            this.lblEnableDisable.Name = "lblEnableDisable";
            this.lblEnableDisable.Size = new System.Drawing.Size(98, 32);
            this.lblEnableDisable.TabIndex = 350;
            this.lblEnableDisable.Text = "Enable / Disable";
            this.lblEnableDisable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // lblInterrupt1
            // 
            this.lblInterrupt1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblInterrupt1.AutoSize = true;
            this.lblInterrupt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterrupt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterrupt1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblInterrupt1.Location = new System.Drawing.Point(260, 0);
            this.lblInterrupt1.Name = "lblInterrupt1";
            this.lblInterrupt1.Size = new System.Drawing.Size(59, 32);
            this.lblInterrupt1.TabIndex = 351;
            this.lblInterrupt1.Text = "Interrupt1";
            this.lblInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Call the remaining part of InitializeComponent
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
