/*
 * Declares a Windows Forms user control that holds gyro interrupt settings in grouped panels: data
 * acquisition flags, latch, filter status, per-feature parameters such as tap, shake, turn,
 * constant rate, any-motion and per-axis high rate, and an interrupt mapping grid. Every input
 * control is a public field, so code outside the class can read and set values directly. The
 * constructor builds the control, and AssignReference stores a sensor object for later use.
 * AssignReference does not run from the constructor, so callers must call it themselves after
 * constructing the view.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;


namespace RenviBex
{
    public partial class GyroInterruptView : UserControl
    {
        /// <summary>
        /// Holds whatever AssignReference last received and stays null until that call; nothing in
        /// the constructor sets it.
        /// </summary>
        private PrilaVo.CAAZF271 _objSensor;
        /// <summary>
        /// Has no initializer, so it is null unless InitializeComponent or later code assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// None of these control fields has an initializer, so each reads as null until
        /// InitializeComponent has run in the constructor.
        /// </summary>
        public GradientPanel panGyroInterruptView;
        public GradientPanel grapnlDataAcquisitionAndOutputFormat;
        /// <summary>
        /// These two flags are plain WinForms check boxes, so their state is read through Checked,
        /// unlike the numeric controls declared below.
        /// </summary>
        public CheckBox chkDataHighBW;
        public CheckBox chkShadowdisMode;
        public GradientLabel gralblDataAcquisitionAndOutputFormat;
        /// <summary>
        /// Two separate read/write button pairs are declared, one named for the gyro interrupt view
        /// and one for the interrupt view; code that wires actions must pick the pair it means.
        /// </summary>
        public Button btnGyroInterruptViewWrite;
        public Button btnGyroInterruptViewRead;
        public Button btnInterruptViewWrite;
        public Button btnInterruptViewRead;
        public GradientPanel grapnlGyroLatch;
        public GradientLabel gralblGyroLatch;
        public TableLayoutPanel tblGyroLatch;
        public CheckBox chkGyroLatchStatusBit;
        public Label lblGyroLatchInterrupt;
        public Label lblGyroLatchStatusBit;
        /// <summary>
        /// This is a Syncfusion ComboBoxAdv, while the filter status selectors below are standard
        /// WinForms ComboBox controls, so the two kinds are handled through their own APIs.
        /// </summary>
        public ComboBoxAdv cmbGyroLatchInterrupt;
        public GradientPanel grapnlTurn2Indication;
        public GradientLabel gralblTurn2Indication;
        /// <summary>
        /// The Turn2 group has only two numeric inputs, angle and threshold, each paired with a
        /// unit label.
        /// </summary>
        public TableLayoutPanel tlbGyroTurn2Indication;
        public CustomNumUpdown numGyroTurn2Angle;
        public CustomNumUpdown numGyroTurn2Threshold;
        public Label lblGyroTurn2Threshold;
        public Label lblGyroTurn2Angle;
        public Label lblGyroTurn2AngleUnit;
        public Label lblGyroTurn2ThresholdUnit;
        public GradientPanel grapnlFilterStatus;
        public TableLayoutPanel tlbGyroFilterStatus;
        /// <summary>
        /// The filter status group holds nine ComboBox selectors, each with its own label: Any,
        /// High, Tap, Const, Shake, Turn1, Turn2, Slow and FastOffset.
        /// </summary>
        public ComboBox cmbGyroFilterStatusAny;
        public Label lblGyroFilterStatusAny;
        public ComboBox cmbGyroFilterStatusHigh;
        public ComboBox cmbGyroFilterStatusTap;
        public ComboBox cmbGyroFilterStatusConst;
        public ComboBox cmbGyroFilterStatusShake;
        public ComboBox cmbGyroFilterStatusTurn1;
        public ComboBox cmbGyroFilterStatusTurn2;
        public ComboBox cmbGyroFilterStatusSlow;
        public ComboBox cmbGyroFilterStatusFastOffset;
        public Label lblGyroFilterStatusHigh;
        public Label lblGyroFilterStatusTap;
        public Label lblGyroFilterStatusConst;
        public Label lblGyroFilterStatusShake;
        public Label lblGyroFilterStatusTurn1;
        public Label lblGyroFilterStatusTurn2;
        public Label lblGyroFilterStatusSlow;
        public Label lblGyroFilterStatusFastOffset;
        public GradientLabel gralblFilterStatus;
        public GradientPanel grapnlGyroShakeCode;
        public GradientLabel gralblGyroShakeCode;
        /// <summary>
        /// The shake group pairs each of its six numeric inputs with one unit label: threshold,
        /// second threshold, below-threshold, shock time, quit time and duration time.
        /// </summary>
        public TableLayoutPanel tblGyroShakeCode;
        public Label lblGyroShakeCodeShockTimeUnit;
        public Label lblGyroShakeCodeThresholdUnit;
        public Label lblGyroShakeCodeThreshold;
        public Label lblGyroShakeCodeThreshold2;
        public Label lblGyroShakeCodeBelowThreshold;
        public Label lblGyroShakeCodeShockTime;
        public Label lblGyroShakeCodeQuitTime;
        public Label lblGyroShakeCodeThreshold2Unit;
        public Label lblGyroShakeCodeDurationTime;
        public Label lblGyroShakeCodeBelowThresholdUnit;
        public Label lblGyroShakeCodeDurationTimeUnit;
        public Label lblGyroShakeCodeQuitTimeUnit;
        public CustomNumUpdown numGyroShakeCodeQuitTime;
        public CustomNumUpdown numGyroShakeCodeShockTime;
        public CustomNumUpdown numGyroShakeCodeThreshold2;
        public CustomNumUpdown numGyroShakeCodeBelowThreshold;
        public CustomNumUpdown numGyroShakeCodeDurationTime;
        public CustomNumUpdown numGyroShakeCodeThreshold;
        public GradientPanel grapnlGyroTapCode;
        public GradientLabel gralblGyroTapCode;
        /// <summary>
        /// The tap group has six numeric inputs with matching unit labels, plus a single check box
        /// for the high axis setting instead of a numeric value.
        /// </summary>
        public TableLayoutPanel tblGyroTapCode;
        public Label lblGyroTapCodeDurationTimeUnit;
        public Label lblGyroTapCodeThreshold;
        public Label lblGyroTapCodeShockTime;
        public Label lblGyroTapCodeDurationTime;
        public Label lblGyroTapCodeQuitTime;
        public Label lblGyroTapCodeShockIgnoreTime;
        public Label lblGyroTapCodeHighWaitTime;
        public CustomNumUpdown numGyroTapCodeShockIgnoreTime;
        public CustomNumUpdown numGyroTapCodeDurationTime;
        public CustomNumUpdown numGyroTapCodeThreshold;
        public CustomNumUpdown numGyroTapCodeQuitTime;
        public CustomNumUpdown numGyroTapCodeShockTime;
        public Label lblGyroTapCodeHighAxis;
        public CheckBox chkGyroTapCodeHighAxis;
        public Label lblGyroTapCodeThresholdUnit;
        public Label lblGyroTapCodeShockTimeUnit;
        public Label lblGyroTapCodeHighWaitTimeUnit;
        public Label lblGyroTapCodeQuitTimeUnit;
        public Label lblGyroTapCodeShockIgnoreTimeUnit;
        /// <summary>
        /// The field name spells "Waite" while its matching labels spell "Wait", so searches for
        /// this setting need both spellings.
        /// </summary>
        public CustomNumUpdown numGyroTapCodeHighWaiteTime;
        public GradientPanel grapnlGyroTurn1Indication;
        public GradientLabel gralblGyroTurn1Indication;
        /// <summary>
        /// The Turn1 group has five numeric inputs, each with a unit label: threshold, quit
        /// threshold, angle, angle range and quit time.
        /// </summary>
        public TableLayoutPanel tlbGyroTurn1Indication;
        public CustomNumUpdown numGyroTurn1QuitTime;
        public CustomNumUpdown numGyroTurn1AngleRange;
        public CustomNumUpdown numGyroTurn1Angle;
        public CustomNumUpdown numGyroTurn1QuitThreshold;
        public CustomNumUpdown numGyroTurn1Threshold;
        public Label lblGyroTurn1Threshold;
        public Label lblGyroTurn1QuitThreshold;
        public Label lblGyroTurn1Angle;
        public Label lblGyroTurn1AngleRange;
        public Label lblGyroTurn1QuitTime;
        public Label lblGyroTurn1QuitTimeUnit;
        public Label lblGyroTurn1AngleRangeUnit;
        public Label lblGyroTurn1AngleUnit;
        public Label lblGyroTurn1QuitThresholdUnit;
        public Label lblGyroTurn1ThresholdUnit;
        public GradientPanel grapnlGyroConstRateCode;
        public GradientLabel gralblGyroConstRateCode;
        /// <summary>
        /// The constant rate group follows the same pattern with three numeric inputs: threshold,
        /// range and duration time.
        /// </summary>
        public TableLayoutPanel tblGyroConstRateCode;
        public CustomNumUpdown numGyroConstRateCodeDurationTime;
        public CustomNumUpdown numGyroConstRateCodeRange;
        public CustomNumUpdown numGyroConstRateCodeThreshold;
        public Label lblGyroConstRateCodeThreshold;
        public Label lblGyroConstRateCodeRange;
        public Label lblGyroConstRateCodeDurationTime;
        public Label lblGyroConstRateCodeDurationTimeUnit;
        public Label lblGyroConstRateCodeRangeUnit;
        public Label lblGyroConstRateCodeThresholdUnit;
        public GradientPanel grapnlGyroAnyMotionCode;
        public GradientLabel gralblAnyMotionCode;
        /// <summary>
        /// Any-motion uses three numeric inputs with unit labels: threshold, slope samples and
        /// awake duration.
        /// </summary>
        public TableLayoutPanel tblGyroAnyMotionCode;
        public Label lblGyroAnyMotionCodeThresholdUnit;
        public Label lblGyroAnyMotionCodeThreshold;
        public Label lblGyroAnyMotionCodeSlopeSamples;
        public CustomNumUpdown numGyroAnyMotionCodeSlopeSamples;
        public Label lblGyroAnyMotionCodeSlopeSamplesUnit;
        public Label lblGyroAnyMotionCodeAwakeDurationUnit;
        public Label lblGyroAnyMotionCodeAwakeDuration;
        public CustomNumUpdown numGyroAnyMotionCodeAwakeDuration;
        public CustomNumUpdown numGyroAnyMotionCodeThreshold;
        /// <summary>
        /// The three high rate groups for X, Y and Z each declare the same three numeric inputs:
        /// threshold, threshold hysteresis and duration time, so per-axis handling can follow one
        /// pattern across them.
        /// </summary>
        public GradientPanel grapnlGyroHighRateZ;
        public GradientLabel gralblGyroHighRateZ;
        public TableLayoutPanel tblGyroHighRateZ;
        /// <summary>
        /// "Hystersis" is spelled this way in all three axis groups and their labels, so name
        /// lookups must use it as written.
        /// </summary>
        public CustomNumUpdown numGyroHighRateZThresholdHystersis;
        public CustomNumUpdown numGyroHighRateZDurationTime;
        public CustomNumUpdown numGyroHighRateZThreshold;
        public Label lblGyroHighRateZThreshold;
        public Label lblGyroHighRateZDurationTime;
        public Label lblGyroHighRateZThresholdHystersis;
        public Label lblGyroHighRateZThresholdHystersisUnit;
        public Label lblGyroHighRateZDurationTimeUnit;
        public Label lblGyroHighRateZThresholdUnit;
        public GradientPanel grapnlGyroHighRateY;
        public GradientLabel gralblGyroHighRateY;
        public TableLayoutPanel tblGyroHighRateY;
        public Label lblGyroHighRateYThreshold;
        public CustomNumUpdown numGyroHighRateYThresholdHystersis;
        public Label lblGyroHighRateYDurationTime;
        public CustomNumUpdown numGyroHighRateYDurationTime;
        public CustomNumUpdown numGyroHighRateYThreshold;
        public Label lblGyroHighRateYThresholdHystersis;
        public Label lblGyroHighRateYThresholdUnit;
        public Label lblGyroHighRateYThresholdHystersisUnit;
        public Label lblGyroHighRateYDurationTimeUnit;
        public GradientPanel grapnlGyroHighRateX;
        public GradientLabel gralblGyroHighRateX;
        public TableLayoutPanel tblGyroHighRateX;
        public CustomNumUpdown numGyroHighRateXThresholdHystersis;
        public CustomNumUpdown numGyroHighRateXDurationTime;
        public CustomNumUpdown numGyroHighRateXThreshold;
        public Label lblGyroHighRateXThreshold;
        public Label lblGyroHighRateXDurationTime;
        public Label lblGyroHighRateXThresholdHystersis;
        public Label lblGyroHighRateXThresholdHystersisUnit;
        public Label lblGyroHighRateXDurationTimeUnit;
        public Label lblGyroHighRateXThresholdUnit;
        public GradientPanel grapnlInterruptMapping;
        public GradientLabel gralblInterruptMapping;
        /// <summary>
        /// The mapping grid uses row labels for each interrupt source and column labels for Int1,
        /// Int2, enable and the X, Y and Z axes; the check boxes below fill its cells.
        /// </summary>
        public TableLayoutPanel tlbInterruptMapping;
        public Label lblGyroInterruptAnyEnable;
        public Label lblGyroInterruptDataEnable;
        public Label lblGyroInterruptHighRateEnable;
        public Label lblGyroInterruptShakeEnable;
        public Label lblGyroInterruptTurn1Enable;
        public Label lblGyroInterruptTurn2Enable;
        public Label lblGyroInterruptFastOffsetEnable;
        public Label lblGyroInterruptSlowOffsetEnable;
        public Label lblGyroInterruptSlowOffsetInt1;
        public Label lblGyroInterruptSlowOffsetInt2;
        public Label lblGyroInterruptDataEnableX;
        public Label lblGyroInterruptDataEnableY;
        public Label lblGyroInterruptDataEnableZ;
        public Label lblGyroInterruptAutoOffsetX;
        public Label lblGyroInterruptAutoOffsetY;
        public Label lblGyroInterruptAutoOffsetZ;
        public Label lblGyroInterrupt1;
        public Label lblGyroInterruptEnable;
        public Label lblGyroInterrupt2;
        public Label lblGyroAxisX;
        public Label lblGyroAxisY;
        public Label lblGyroAxisZ;
        public Label lblGyroAnyInterrupt;
        public Label lblGyroInterruptConst;
        public Label lblGyroInterruptHighRate;
        public Label lblGyroInterruptShake;
        public Label lblGyroInterruptTurn1;
        public Label lblGyroInterruptTurn2;
        public Label lblGyroInterruptFastOffset;
        public Label lblGyroInterruptSlowOffset;
        public Label lblGyroInterruptSTap;
        public Label lblGyroInterruptDTap;
        public Label lblGyroInterruptAutoOffset;
        public Label lblGyroInterruptConstEnable;
        /// <summary>
        /// Not every row has every column. Any, Const, HighRate, Shake, Turn1, Turn2 and FastOffset
        /// each have Int1, Int2, X, Y and Z boxes. SlowOffset has only X, Y and Z. STap and DTap
        /// add an Enable box to the full set. Data and AutoOffset have only Enable, Int1 and Int2.
        /// Loops over rows must allow for these gaps.
        /// </summary>
        public CheckBox chkGyroAnyInt1;
        public CheckBox chkGyroAnyInt2;
        public CheckBox chkGyroAnyX;
        public CheckBox chkGyroAnyY;
        public CheckBox chkGyroAnyZ;
        public CheckBox chkGyroConstZ;
        public CheckBox chkGyroConstY;
        public CheckBox chkGyroConstX;
        public CheckBox chkGyroConstInt2;
        public CheckBox chkGyroConstInt1;
        public CheckBox chkGyroHighRateInt1;
        public CheckBox chkGyroHighRateInt2;
        public CheckBox chkGyroHighRateX;
        public CheckBox chkGyroHighRateY;
        public CheckBox chkGyroHighRateZ;
        public CheckBox chkGyroShakeZ;
        public CheckBox chkGyroShakeY;
        public CheckBox chkGyroShakeX;
        public CheckBox chkGyroShakeInt2;
        public CheckBox chkGyroShakeInt1;
        public CheckBox chkGyroTurn1Int1;
        public CheckBox chkGyroTurn1Int2;
        public CheckBox chkGyroTurn1X;
        public CheckBox chkGyroTurn1Y;
        public CheckBox chkGyroTurn1Z;
        public CheckBox chkGyroTurn2Int1;
        public CheckBox chkGyroTurn2Int2;
        public CheckBox chkGyroTurn2X;
        public CheckBox chkGyroTurn2Y;
        public CheckBox chkGyroTurn2Z;
        public CheckBox chkGyroFastOffsetInt1;
        public CheckBox chkGyroFastOffsetInt2;
        public CheckBox chkGyroFastOffsetX;
        public CheckBox chkGyroFastOffsetY;
        public CheckBox chkGyroFastOffsetZ;
        public CheckBox chkGyroSlowOffsetZ;
        public CheckBox chkGyroSlowOffsetY;
        public CheckBox chkGyroSlowOffsetX;
        public CheckBox chkGyroSTapX;
        public CheckBox chkGyroSTapInt2;
        public CheckBox chkGyroSTapInt1;
        public CheckBox chkGyroSTapEnable;
        public CheckBox chkGyroDTapEnable;
        public CheckBox chkGyroDataEnable;
        public CheckBox chkGyroAutoOffsetEnable;
        public CheckBox chkGyroAutoOffsetInt1;
        public CheckBox chkGyroAutoOffsetInt2;
        public CheckBox chkGyroDataEnableInt2;
        public CheckBox chkGyroDataEnableInt1;
        public CheckBox chkGyroDTapInt1;
        public CheckBox chkGyroDTapInt2;
        public CheckBox chkGyroDTapX;
        public CheckBox chkGyroDTapY;
        public CheckBox chkGyroDTapZ;
        public CheckBox chkGyroSTapZ;
        public CheckBox chkGyroSTapY;
        /// <summary>
        /// Construction only builds the child controls; the sensor reference is not set here, so
        /// _objSensor stays null until AssignReference is called.
        /// </summary>
        public GyroInterruptView()
        {
            // This must run before any public control field is touched, because until then those
            // fields are null.
            InitializeComponent();
        }
        /// <summary>
        /// Overwrites any earlier reference on each call, so calling it again switches the view to
        /// the new object; passing null is accepted and clears the field.
        /// </summary>
        public void AssignReference(PrilaVo.CAAZF271 obj)
        {
            this._objSensor = obj;
        }
    }
}
