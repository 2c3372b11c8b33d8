/*
 * Provides a Windows Forms window for a sensor's interrupt settings; its fields hold tab pages for
 * interrupt mapping, wakeup and auto low power, generic interrupts, activity and tap, and
 * orientation. The constructor builds the controls and then stores the BMA400 object that every
 * binding reads through. DoDataBinding runs the binding steps in a fixed order, and the wakeup and
 * auto low power step ties each control to a named property of one shadow object with two-way
 * updates, so user edits reach that object as they happen. DisableControlsDuringStreaming switches
 * a fixed set of interrupt-1 mapping, level and latch controls on or off, and can leave the
 * data-ready enable box alone.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Syncfusion.Windows.Forms.Tools;
using RenviBex;

namespace BMA400
{
    public partial class InterruptView : Form
    {
      
        #region Class Level Variables

        /// <summary>
        /// Device object passed to the constructor; every binding path starts here as
        /// _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, so it must be set before any binding
        /// method runs.
        /// </summary>
        private BMA400 _objBMA400;
        /// <summary>
        /// Two Thread references held at form level, so they can outlive the method that assigns
        /// them.
        /// </summary>
        private Thread _writeThread, _readThread;

        #endregion

        #region Controls

        /// <summary>
        /// Control fields follow; the ones marked public can be read or changed directly by code
        /// outside this form, as can the Enabled flags that DisableControlsDuringStreaming sets.
        /// </summary>
        private TabControl tabControlInterruptView;
        private TabPage tabPageInterruptMapping;
        private TabPage tabPageWakeupAutoLowPower;
        private TabPage tabPageGenericInterruptConfiguration;
        private TabPage tabPageActivityTapConfiguration;
        private TabPage tabPageOrientationConfiguration;
        private Panel winpanInOutControlInterrupt1;
        private TableLayoutPanel tlbInOutControlInterrupt1;
        private GradientLabel lblInterrupt1OutputDriver;
        /// <summary>
        /// Numeric up-down for the interrupt 1 output driver; it is public, like most of the
        /// interrupt 1 and 2 level and driver controls here, so other classes can reach it.
        /// </summary>
        public CustomNumUpdown numInt1Outputdriver;
        public GradientLabel lblInt1PushPull;
        private GradientLabel lblLevelInt1;
        public CustomNumUpdown numInt1Level;
        public GradientLabel lblInt1Level;
        private GradientLabel lblInterrupt2OutputDriver;
        private GradientLabel lblInterupt2Level;
        public CustomNumUpdown numInt2OutputDriver;
        public CustomNumUpdown numInt2Level;
        public GradientLabel lblInt12PushPull;
        public GradientLabel lblInt2Level;
        private GradientLabel lblInOutControlInterrupt;
        private Panel winpanInterruptMapping;
        private GradientLabel lblInterruptMapping;
        private TableLayoutPanel tlbInterruptMapping;
        private GradientLabel lblGen1;
        private GradientLabel lblDataReady;
        private GradientLabel lblInterrupt2;
        private GradientLabel lblOritentationInterupt;
        private GradientLabel lblGen2;
        private GradientLabel lblActivityChangeInterrupt;
        public CheckBox chkDataEnable;
        public CheckBox chkGen1Enable;
        public CheckBox chkGen2Enable;
        public CheckBox chkOrientEnable;
        public CheckBox chkActivityEnable;
        public CheckBox chkDataInt1;
        public CheckBox chkGen1Int1;
        public CheckBox chkGen2Int1;
        public CheckBox chkOrientInt1;
        public CheckBox chkActivityInt1;
        public CheckBox chkDataInt2;
        public CheckBox chkGen1Int2;
        public CheckBox chkGen2Int2;
        private GradientLabel lblEnableDisable;
        private GradientLabel lblInterrupt1;
        public CheckBox chkOrientInt2;
        public CheckBox chkActivityInt2;
        public CheckBox chkStepCounterInterrupt;
        private GradientLabel lblStepCounterInterrupt;
        private GradientLabel lblSensorOverrun;
        public CheckBox chkSensorOverrunInt2;
        public CheckBox chkSensorOverrunInt1;
        private GradientLabel lblPMUTriggerEnable;
        private GradientLabel lblWakeupInterrupt;
        public CheckBox chkWakeupInterruptEnable;
        public CheckBox chkWakeupInt1;
        public CheckBox chkWakeupInt2;
        public CheckBox chkStepCounterInt1;
        public CheckBox chkStepCounterInt2;
        private Panel winpanSleepLatch;
        private GradientLabel lblSleepLatch;
        private TableLayoutPanel tlbSleepLatch;
        public GradientLabel lblLatchInterruptValue;
        public CustomNumUpdown numLatchInterrupt;
        private GradientLabel lblLatchInterrupt;
        private Panel panWakeupInterruptConfiguration;
        private GradientLabel lblWakeupInterruptConfiguration;
        private TableLayoutPanel tlbWakeupInterruptConfiguration;
        private GradientLabel lblWakeupZEnable;
        private GradientLabel lblWakeupYEnable;
        private GradientLabel lblWakeupThreshold;
        private GradientLabel lblWakeupReferenceUpdate;
        private GradientLabel lblDurationinsamples;
        public CheckBox chkWakeupXEnable;
        public CheckBox chkWakeupYEnable;
        public CheckBox chkWakeupZEnable;
        private GradientLabel lblWakeupXEnable;
        private GradientLabel lblWakeupReferenceX;
        private GradientLabel lblWakeupReferenceY;
        private GradientLabel lblWakeupReferenceZ;
        private ComboBoxAdv cmbWakeupReferenceUpdate;
        private GradientLabel lblWakeupThresoldValue;
        private GradientLabel lblWakeupReferenceZValue;
        private GradientLabel lblWakeupReferenceYValue;
        private GradientLabel lblWakeupReferenceXValue;
        private Panel panAutoLowPowerConfiguration;
        private GradientLabel lblAutoLowPowerConfiguration;
        private TableLayoutPanel tlbAutoLowPowerConfiguration;
        private GradientLabel lblAutoLowPowerTimeoutCondition;
        private GradientLabel lblAutoLowPowerTimeOut;
        private GradientLabel lblEnableGen1TriggerLowPower;
        private GradientLabel lblDataReadyInterruptLowPower;
        private GradientLabel lblAutoLowPowerTimeOutValue;
        private ComboBoxAdv cmbAutoLowPowerTimeoutCondition;
        private CheckBox chkEnableGen1TriggerLowPower;
        private CheckBox chkDataReadyInterruptLowPower;
        private Panel panAutoWakeupConfiguration;
        private GradientLabel lblAutoWakeupConfiguration;
        private TableLayoutPanel tlbAutoWakeupConfiguration;
        private GradientLabel lblWakeupTimeoutThreshold;
        private GradientLabel lblWakeupByTimeoutEnable;
        private GradientLabel lblWakeupTimeoutThresholdValue;
        private CheckBox chkWakeupByTimeoutEnable;
        private Panel panGen1InterruptConfiguration;
        private GradientLabel lblGen1InterruptConfiguration;
        private TableLayoutPanel tlbGen1Interruptconfiguration;
        private GradientLabel lblGen1ActivityZEnable;
        private GradientLabel lblGen1ActivityYEnable;
        private GradientLabel lblGen1ActivityReferenceUpdate;
        private GradientLabel lblGen1ActivityDataSource;
        private GradientLabel lblGen1ActivityHysteresis;
        private GradientLabel lblGen1ActivityCriterionSelection;
        private GradientLabel lblGen1ActivityCombSelection;
        private GradientLabel lblGen1InterruptThreshold;
        private GradientLabel lblGen1ActivityXenable;
        public CheckBox chkGen1ActivityXEnable;
        public CheckBox chkGen1ActivityYEnable;
        public CheckBox chkGen1ActivityZEnable;
        private ComboBoxAdv cmbGen1ActivityDataSource;
        private GradientLabel lblGen1InterruptThresholdValue;
        private ComboBoxAdv cmbGen1ActivityReferenceUpdate;
        private ComboBoxAdv cmbGen1ActivityHysteresis;
        private ComboBoxAdv cmbGen1ActivityCriterionSelection;
        private ComboBoxAdv cmbGen1ActivityCombSelection;
        private GradientLabel lblGen1InterruptDuration;
        private GradientLabel lblGen1InterruptDurationValue;
        private GradientLabel lblGen1InterruptThresholdRefX;
        private GradientLabel lblGen1InterruptThresholdRefXValue;
        private GradientLabel lblGen1InterruptThresholdRefY;
        private GradientLabel lblGen1InterruptThresholdRefZValue;
        private GradientLabel lblGen1InterruptThresholdRefYValue;
        private GradientLabel lblGen1InterruptThresholdRefZ;
        private Panel panGen2InterruptConfiguration;
        private GradientLabel lblGen2InterruptConfiguration;
        private TableLayoutPanel tlbGen2InterruptConfiguration;
        private GradientLabel lblGen2ActivityZEnable;
        private GradientLabel lblGen2ActivityYEnable;
        private GradientLabel lblActivityReferenceUpdate;
        private GradientLabel lblGen2ActivityDataSource;
        private GradientLabel lblGen2ActivityHysteresis;
        private GradientLabel lblGen2ActivityCriterionSelection;
        private GradientLabel lblGen2ActivityCombSelection;
        private GradientLabel lblGen2InterrupThreshold;
        private GradientLabel lblGen2ActivityxEnable;
        public CheckBox chkGen2ActivityxEnable;
        public CheckBox chkGen2ActivityYEnable;
        public CheckBox chkGen2ActivityZEnable;
        private ComboBoxAdv cmbGen2ActivityDataSource;
        private GradientLabel lblGen2InterruptThresholdValue;
        private ComboBoxAdv cmbGen2ActivityReferenceUpdate;
        private ComboBoxAdv cmbGen2ActivityHysteresis;
        private ComboBoxAdv cmbGen2ActivityCriterionSelection;
        private ComboBoxAdv cmbGen2ActivityCombSelection;
        private GradientLabel lblGen2InterruptDuration;
        private GradientLabel lblGen2InterruptDurationValue;
        private GradientLabel lblGen2InterruptThresholdRefX;
        private GradientLabel lblGen2InterruptThresholdRefXValue;
        private GradientLabel lblGen2InterruptThresholdRefY;
        private GradientLabel lblGen2InterruptThresholdRefZValue;
        private GradientLabel lblGen2InterruptThresholdRefYValue;
        private GradientLabel lblGen2InterruptThresholdRefZ;
        private Panel panActivityChangeConfiguration;
        private GradientLabel lblActivityChangeConfiguration;
        private TableLayoutPanel tlbActivityChangeConfiguration;
        private GradientLabel lblActivityChangeZ;
        private GradientLabel lblActivityChangeY;
        private GradientLabel lblSamplesforObservation;
        private GradientLabel lblActivityChangeDataSource;
        private GradientLabel lblActivityChangeThreshold;
        private GradientLabel lblActivityChangeX;
        public CheckBox chkActivityChangeX;
        public CheckBox chkActivityChangeY;
        public CheckBox chkActivityChangeZ;
        private ComboBoxAdv cmbSampleForObservation;
        private GradientLabel lblActivityThresholdValue;
        private ComboBoxAdv cmbActivityChangeDataSource;
        private Panel panTapConfiguration;
        private GradientLabel lblTapConfiguration;
        private TableLayoutPanel tlbPanConfiguration;
        private GradientLabel lblMapTapInteruptToInterrupt1;
        private GradientLabel lblSingleTapInterrupt;
        private GradientLabel lblMapTapInteruptToInterrupt2;
        private GradientLabel lblAxisDataSelection;
        private GradientLabel lblTapSensitivityThreshold;
        private GradientLabel lblDoubleTapInterrupt;
        public CheckBox chkDoubleTapInterrupt;
        public CheckBox chkSingleTapInterrupt;
        public CheckBox chkMapTapInteruptToInterrupt1;
        private ComboBoxAdv cmbAxisDataSelection;
        public CheckBox chkMapTapInteruptToInterrupt2;
        private Panel panOrientationConfiguration;
        private GradientLabel lblOrientationConfiguration;
        private TableLayoutPanel tlbOrientationConfiguration;
        private GradientLabel lblOrientationZEnable;
        private GradientLabel lblOrientationYEnable;
        private GradientLabel lblOrientationReferenceUpdate;
        private GradientLabel lblOrientationDataSource;
        private GradientLabel lblOrientationThreshold;
        private GradientLabel lblOrientationStabilityThreshold;
        private GradientLabel lblOrientationXEnable;
        public CheckBox chkOrientationXEnable;
        public CheckBox chkOrientationYEnable;
        public CheckBox chkOrientationZEnable;
        private ComboBoxAdv cmbOrientationDataSource;
        private GradientLabel lblOrientationThresholdValue;
        private ComboBoxAdv cmbOrientationReferenceUpdate;
        private GradientLabel lblOrientationDuration;
        private GradientLabel lblOrientationStabilityThresholdValue;
        private GradientLabel lblOrientationReferenceX;
        private GradientLabel lblOrientationReferenceY;
        private GradientLabel lblOrientationReferenceZ;
        private Button btnInterruptViewRead;
        private Button btnInterruptViewWrite;
        private Panel panGen1InterruptThresholdControls;
        private Panel panGen1InterruptDuration;
        private Panel panGen1InterruptThresholdRefX;
        private Panel panGen1InterruptThresholdRefY;
        private Panel panGen1InterruptThresholdRefZ;
        private Panel panGen2InterruptThreshold;
        private Panel panGen2InterruptDuration;
        private Panel panGen2InterruptThresholdRefX;
        private Panel panGen2InterruptThreholdRefY;
        private Panel panGen2InterruptThresholdRefZ;
        private Panel panInnerAutoLowPowerConfiguration;
        private Panel panWakeupThreshold;
        private Panel panWakupReferenceX;
        private Panel panWakeupReferenceY;
        private Panel panWakeupReferenceZ;
        private Panel panOrientationStabilityThreshold;
        private Panel panOrientationThreshold;
        private Panel panOrientationDuration;
        private Panel panDurationInSamples;
        private CustomNumUpdown numWakeupTimeoutThreshold;
        private CustomNumUpdown numAutoLowPowerTimeout;
        private CustomNumUpdown numDurationInSamples;
        private CustomNumUpdown numWakeupReferenceZ;
        private CustomNumUpdown numWakeupReferenceY;
        private CustomNumUpdown numWakeupReferenceX;
        private CustomNumUpdown numWakeupThreshold;
        private CustomNumUpdown numGen1InterruptThresholdRefZ;
        private CustomNumUpdown numGen1InterruptThresholdRefY;
        private CustomNumUpdown numGen1InterruptThresholdRefX;
        private CustomNumUpdown numGen1InterruptDuration;
        private CustomNumUpdown numGen1InterruptThreshold;
        private CustomNumUpdown numGen2InterruptDuration;
        private CustomNumUpdown numGen2InterruptThreshold;
        private CustomNumUpdown numGen2InterruptThresholdRefY;
        private CustomNumUpdown numGen2InterruptThresholdRefZ;
        private CustomNumUpdown numGen2InterruptThresholdRefX;
        private CustomNumUpdown numericUpDownTapsensitivityThreshold;
        private CustomNumUpdown numActivityChangeThreshold;
        private CustomNumUpdown numOrientationReferenceZ;
        private CustomNumUpdown numOrientationReferenceY;
        private CustomNumUpdown numOrientationReferenceX;
        private CustomNumUpdown numOrientationDuration;
        private CustomNumUpdown numericUpDownOrientationStabilityThreshold;
        private CustomNumUpdown numOrientationThreshold;
        private GradientLabel lblWakeUpDuration;
        private Panel panOrientationReferenceX;
        private Panel panOrientationReferenceY;
        private Panel panOrientationReferenceZ;
        private System.Windows.Forms.Label lblOrientReferenceYValue;
        private System.Windows.Forms.Label lblOrientReferenceZValue;
        private System.Windows.Forms.Label lblOrientDurationValue;
        private System.Windows.Forms.Label lblOrientationReferenceXValue;

        #endregion
        /// <summary>
        /// This method create the constructor of class <see cref="InterruptView"/>
        /// </summary>
        public InterruptView(BMA400 objBMA400)
        {
            // InitializeComponent creates the controls first; the bindings need both the controls
            // and _objBMA400, so they can only be set up after this constructor finishes.
            InitializeComponent();           
            // Keeps the caller's object reference; the constructor does not check it, so a null
            // here only fails later, when a binding method reads SensorObject from it.
            _objBMA400 = objBMA400;
        }
        /// <summary>
        /// DefaultValue only tells the designer and serializer what counts as the default; the
        /// property starts as false because that is the default value of bool, not because of this
        /// attribute.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }        
        /// <summary>
        /// Event typed by UpdateToolstripDelgate; handlers attached by other classes run whenever
        /// this form raises it.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        /// <summary>
        /// This is used to disable controls in this view
        /// needed to remove button enabling from dataready
        /// </summary>
        public void DisableControlsDuringStreaming(bool state,bool dataReadyDisable = true)
        {
            // The state value is copied as-is into Enabled, so false turns off and true turns on;
            // for example, DisableControlsDuringStreaming(false) disables every control listed
            // below, including chkDataEnable.
            chkDataInt1.Enabled = state;
            // With the default dataReadyDisable = true, the data-ready enable box follows state
            // like the others; a call such as DisableControlsDuringStreaming(false, false)
            // disables the rest and leaves chkDataEnable exactly as it was.
            if (dataReadyDisable)
            {
                // Only the enable box is affected by the flag; chkDataInt1 above is always set
                // from state.
                chkDataEnable.Enabled = state;                
            }
            // Only the Int1 mapping boxes are switched here; the Int2 mapping boxes and
            // chkDataEnable's siblings in other columns keep whatever Enabled state they had
            // before.
            chkGen1Int1.Enabled = state;
            chkGen2Int1.Enabled = state;
            chkOrientInt1.Enabled = state;
            chkSensorOverrunInt1.Enabled = state;
            chkWakeupInt1.Enabled = state;
            chkStepCounterInt1.Enabled = state;
            chkMapTapInteruptToInterrupt1.Enabled = state;
            // The tap-to-interrupt-1 box is switched with the other Int1 boxes, while
            // chkMapTapInteruptToInterrupt2 is not changed.
            chkActivityInt1.Enabled = state;             

            //In/Out Control Interrupt
            numInt1Level.Enabled = state;           
            //Sleep Latch
            numLatchInterrupt.Enabled = state;

         
        }

        /// <summary>
        /// This method is used to do DataBindings of all the controls in InterruptView
        /// </summary>
        private void DoDataBinding()
        {
            // Each step adds bindings with DataBindings.Add, which throws ArgumentException when
            // the same control property is bound a second time, so this sequence can run only once
            // per form instance.
            InterruptMappingDataBinding();
            WakeupAutoLowPowerConfigurationDataBinding();
            GenericInterrupt1DataBinding();
            GenericInterrupt2DataBinding();
        }
        /// <summary>
        /// This method is used to databind Wakeup And Autolow and Auto Wakeup Configuration
        /// </summary>
        private void WakeupAutoLowPowerConfigurationDataBinding()
        {
            //Wakeup Configuration
            chkWakeupXEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_int_config0_wkup_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // Same pattern as the X-enable line above: the Checked property of each box is bound
            // to one enable property of the shadow object, with no format string or provider
            // applied, and OnPropertyChanged writes the source as soon as the check state changes,
            // not when the control loses focus.
            chkWakeupYEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_int_config0_wkup_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWakeupZEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_int_config0_wkup_z_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // Binding SelectedIndex makes the item position in the combo box equal to the stored
            // value: picking the third item writes 2, and a stored 0 selects the first item, so
            // the item order in the combo box must match the value order.
            cmbWakeupReferenceUpdate.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_int_config0_wkup_refu", false, DataSourceUpdateMode.OnPropertyChanged);
            // Each numeric up-down is bound to a raw setting and paired with a label on the next
            // line bound to a text property of the same object; editing the number writes the raw
            // value at once, and the label only updates if the shadow object raises a change
            // notification for its text property.
            numWakeupThreshold.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_int_config1_int_wkup_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            // Text properties such as IntWkupThresText are read-only views in this binding, since
            // labels do not edit their Text, so values flow only from the object to the label.
            lblWakeupThresoldValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "IntWkupThresText", false, DataSourceUpdateMode.OnPropertyChanged);
            // The duration count uses the same number-plus-label pairing, with lblWakeUpDuration
            // showing the WakeupDuration text of the same object.
            numDurationInSamples.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_num_of_samples_duration", false, DataSourceUpdateMode.OnPropertyChanged);
            // The label field's name does not match the pattern of the others: this binds
            // lblWakeUpDuration, not lblDurationinsamples, so the text is shown in that control.
            lblWakeUpDuration.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "WakeupDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            // The three reference rows bind X, Y and Z in turn, each to its own raw property and
            // its own label text property, so a change to one axis does not touch the other two.
            numWakeupReferenceX.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_refx", false, DataSourceUpdateMode.OnPropertyChanged);
            lblWakeupReferenceXValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "WakeupReferernceXValue", false, DataSourceUpdateMode.OnPropertyChanged);
            numWakeupReferenceY.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_refy", false, DataSourceUpdateMode.OnPropertyChanged);
            lblWakeupReferenceYValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "WakeupReferernceYValue", false, DataSourceUpdateMode.OnPropertyChanged);
            numWakeupReferenceZ.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "wkup_refz", false, DataSourceUpdateMode.OnPropertyChanged);
            lblWakeupReferenceZValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "WakeupReferernceZValue", false, DataSourceUpdateMode.OnPropertyChanged);
            //Auto Low Power Configuration
            numAutoLowPowerTimeout.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autolowpow_timeout_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            // The timeout label shows AutoLowPowerTimeoutThreshold, a text property next to the
            // raw autolowpow_timeout_thres value that numAutoLowPowerTimeout edits.
            lblAutoLowPowerTimeOutValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "AutoLowPowerTimeoutThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            // As with the wakeup reference update box, the timeout condition is stored as the
            // selected index, so item order decides which value each choice writes.
            cmbAutoLowPowerTimeoutCondition.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autolowpow_1_auto_lp_timeout", false, DataSourceUpdateMode.OnPropertyChanged);
            // Both auto low power trigger boxes bind to fields whose names begin with
            // autolowpow_1, writing true or false into the shadow object each time the box is
            // ticked or cleared.
            chkEnableGen1TriggerLowPower.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autolowpow_1_gen1_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDataReadyInterruptLowPower.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autolowpow_1_drdy", false, DataSourceUpdateMode.OnPropertyChanged);
            // The auto wakeup section begins here and goes to the same shadow object, so each
            // binding in this method edits one shared object, with no copy made per tab.
            chkWakeupByTimeoutEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autowakeup_1_wkup_timeout", false, DataSourceUpdateMode.OnPropertyChanged);
            // Same number-plus-label pairing as the other thresholds; the raw
            // autowakeup_timeout_thres value is edited here.
            numWakeupTimeoutThreshold.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autowakeup_timeout_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            // Last binding in this method; once it returns, every wakeup, auto low power and auto
            // wakeup control shown here is tied to the shadow object, and a second call would fail
            // on the first Add.
            lblWakeupTimeoutThresholdValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "AutoWakeUpTimeOutThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
