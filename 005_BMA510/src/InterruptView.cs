/*
 * A Windows Forms window that holds interrupt mapping and enabling controls for several sensor
 * variants, laid out on one tab page each for BMA530, BMA510 and BMA580. The constructor stores
 * the shared BMA510 object and then runs the binding and name-mapping steps, so those steps can
 * use it. InterruptsDisable reads the sensor name from that same object to decide which data-ready
 * mapping control to switch. It also switches the interrupt 1 behaviour, level and trigger
 * controls every time.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using DralaDor;
using BMA510;
namespace BMA510
{
    /// <summary>
    /// Form for the interrupts tab
    /// </summary>
    public partial class InterruptView : Form
    {
        #region Variable Declarations
        /// <summary>
        /// Sensor object passed into the constructor. InterruptsDisable reads its SensorName on
        /// every call. A null here would make that call throw a NullReferenceException.
        /// </summary>
        BMA510 _objBMA510;
        /// <summary>
        /// DefaultValue only tells the designer and serializers what the default is. It does not
        /// set the value, but an uninitialized bool auto-property starts as false anyway, so the
        /// two agree.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm
        {
            get;
            set;
        }
        /// <summary>
        /// Integer slots, one per interrupt source, for the generic set of sources. Nothing in this
        /// class reads or writes them, so any meaning they carry is set by the other parts of the
        /// form.
        /// </summary>
        int oldvalueGenInt1;
        int oldvalueGenInt2;
        int oldvalueGenInt3;
        int oldvalueStepDet;
        int oldvalueTilt;
        int oldvalueSigMotion;
        int oldvalueOrient;
        int oldvalueMCUErr;
        int oldvalueStepCnt;
        int oldvalueAccFoc;
        int oldvalueStap;
        int oldvalueDtap;
        int oldvalueTtap;
        int oldvalueVAD;

        /// <summary>
        /// A second group of slots with a BMA510 suffix, covering only five sources. The
        /// data-ready, step, tilt and tap entries of the generic group have no counterpart here.
        /// </summary>
        int oldvalueGenInt1BMA510;
        int oldvalueGenInt2BMA510;
        int oldvalueGenInt3BMA510;
        int oldvalueMCUErrBMA510;
        int oldvalueAccFocBMA510;

        /// <summary>
        /// A BMA580-suffixed group that adds a self-wakeup slot. Note that the FOC slot here
        /// carries a BMA530 suffix, so use the names exactly as written when matching a slot to a
        /// sensor.
        /// </summary>
        int oldvalueGenInt1BMA580;
        int oldvalueGenInt2BMA580;
        int oldvalueGenInt3BMA580;
        int oldvalueMCUErrBMA580;
        int oldvalueSelfWakeupBMA580;
        int oldvalueFOCBMA530;

        #endregion

        #region Controls
        /// <summary>
        /// Container field in the standard WinForms designer form, declared alongside the controls
        /// it belongs with.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls for the second interrupt's trigger, level and behaviour. InterruptsDisable
        /// never touches these, so they stay enabled or disabled independently of interrupt 1.
        /// </summary>
        private System.Windows.Forms.Panel winpanInOutControlInterrupt2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInOutControlInterrupt2;
        private System.Windows.Forms.TableLayoutPanel tlbInOutControlInterrupt2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTriggerInt2;
        /// <summary>
        /// The up-down controls and their value labels are public, unlike the caption labels beside
        /// them. Code outside this form can read or set them directly, so renaming or hiding one
        /// can break callers elsewhere.
        /// </summary>
        public RenviBex.CustomNumUpdown numInt2Trigger;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt2Trigger;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLevelInt2;
        public RenviBex.CustomNumUpdown numInt2Level;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt2Level;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBehaviourInt2;
        public RenviBex.CustomNumUpdown numInt2Behaviour;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt2Behaviour;
        /// <summary>
        /// Controls for the first interrupt. Its behaviour, level and trigger up-downs are the
        /// three controls InterruptsDisable switches whatever the sensor name is.
        /// </summary>
        private System.Windows.Forms.Panel winpanInOutControlInterrupt1;
        private System.Windows.Forms.TableLayoutPanel tlbInOutControlInterrupt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTriggerInt1;
        public RenviBex.CustomNumUpdown numInt1Trigger;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt1Trigger;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLevelInt1;
        public RenviBex.CustomNumUpdown numInt1Level;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt1Level;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBehaviourInt1;
        public RenviBex.CustomNumUpdown numInt1Behaviour;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt1Behaviour;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInOutControlInterrupt1;
        private System.Windows.Forms.Panel winpanInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxes;
        /// <summary>
        /// Enabling table for the BMA530 page. It mixes gradient labels, plain labels and check
        /// boxes, and the check boxes carry no BMA530 suffix even though they sit in this table.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntEnablingBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntFBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntGBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntABMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntDBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntBBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntCBMA530;
        private System.Windows.Forms.Label lblµCIntHBMA530;
        private System.Windows.Forms.CheckBox chkµCIntG;
        private System.Windows.Forms.Label lblFOC;
        private System.Windows.Forms.CheckBox chkFOCIntMap;
        private System.Windows.Forms.CheckBox chkµCIntA;
        private System.Windows.Forms.CheckBox chkµCIntB;
        private System.Windows.Forms.CheckBox chkµCIntC;
        private System.Windows.Forms.CheckBox chkµCIntD;
        private System.Windows.Forms.CheckBox chkµCIntE;
        private System.Windows.Forms.CheckBox chkµCIntF;
        private System.Windows.Forms.Panel panIntMapping;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntMapping;
        /// <summary>
        /// Mapping table for the BMA530 page. numAccDrdyMap, the data-ready entry in it, is the
        /// control InterruptsDisable switches when the sensor name is BMA530 or BMA535.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntMappingBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntEMapBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntDMapBMA530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccDrdyMap;
        public RenviBex.CustomNumUpdown numAccDrdyMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblAccDrdyValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntAMapBMA530;
        public RenviBex.CustomNumUpdown numGenInt1Map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGenInt1Value;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntBMapBMA530;
        public RenviBex.CustomNumUpdown numGenInt2Map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGenInt2Value;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntCMapBMA530;
        public RenviBex.CustomNumUpdown numGenInt3Map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGenInt3Value;
        public RenviBex.CustomNumUpdown numStepDetMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblStepDetValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblStepCntValue;
        public RenviBex.CustomNumUpdown numStepCntMap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntFMapBMA530;
        public RenviBex.CustomNumUpdown numSigMoMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSigMoValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntGMapBMA530;
        public RenviBex.CustomNumUpdown numTiltMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTiltValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntHMapBMA530;
        public RenviBex.CustomNumUpdown numOrientMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientValue;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        public RenviBex.CustomNumUpdown numMCUErrIntMap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMCUErrIntMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblMCUErrIntValue;
        private System.Windows.Forms.Label lblHwInt1Mapping;
        /// <summary>
        /// Tab control with one page per sensor family. Five sensor names share these three pages,
        /// as the comparisons in InterruptsDisable show.
        /// </summary>
        private System.Windows.Forms.TabControl tabPageInterrupts;
        private System.Windows.Forms.TabPage tabpageBMA530;
        private System.Windows.Forms.TabPage tabPageBMA510;
        private System.Windows.Forms.TabPage tabPageBMA580;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        /// <summary>
        /// Mapping table for the BMA510 page. numDataReadyBMA510 in it is the control switched for
        /// sensor names BMA510 and BMA515.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntMappingBMA510;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDataReadyBMA510;
        public RenviBex.CustomNumUpdown numDataReadyBMA510;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblBMA510DataReadymap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntAMapBMA510;
        public RenviBex.CustomNumUpdown numIntABMA510;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntABMA510map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntBMapBMA510;
        public RenviBex.CustomNumUpdown numIntBBMA510;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntBBMA510map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntCMapBMA510;
        public RenviBex.CustomNumUpdown numIntCBMA510;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntCBMA510map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblFOCBMA510map;
        public RenviBex.CustomNumUpdown numMCUErrorBMA510;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblMCUErrorBMA510map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFOCBMA510;
        public RenviBex.CustomNumUpdown numFOCBMA510;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMcuErrorBMA510;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel3;
        /// <summary>
        /// Enabling check boxes for the BMA510 page, covering interrupts A to C and FOC.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntEnablingBMA510;
        private System.Windows.Forms.CheckBox chkIntAEnableBMA510;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntABMA510;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntBBMA510;
        private System.Windows.Forms.CheckBox chkIntBEnableBMA510;
        private System.Windows.Forms.CheckBox chkIntCEnableBMA510;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntCBMA510;
        private System.Windows.Forms.Label lblFOCEnable;
        private System.Windows.Forms.CheckBox chkFOCEnableBMA510;
        private System.Windows.Forms.Panel panel4;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel31;
        /// <summary>
        /// Enabling check boxes for the BMA580 page. They cover interrupts A to D, G, H and I, so E
        /// and F have no check box here.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntEnablingBMA580;
        private System.Windows.Forms.CheckBox chkIntAEnableBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntABMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntBBMA580;
        private System.Windows.Forms.CheckBox chkIntBEnableBMA580;
        private System.Windows.Forms.CheckBox chkIntCEnableBMA580;
        private System.Windows.Forms.CheckBox chkIntDEnableBMA580;
        private System.Windows.Forms.CheckBox chkIntGEnableBMA580;
        private System.Windows.Forms.CheckBox chkIntHEnableBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntDBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntGBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntHBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntCBMA580;
        private System.Windows.Forms.Panel panel3;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel14;
        /// <summary>
        /// Mapping table for the BMA580 page. numDataReadyMap in it is the control switched when
        /// the sensor name is exactly BMA580.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblIntMappingBMA580;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDataReadyBMA580;
        public RenviBex.CustomNumUpdown numDataReadyMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDataReadyBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntAMapBMA580;
        public RenviBex.CustomNumUpdown numIntABMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntABMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntBMapBMA580;
        public RenviBex.CustomNumUpdown numIntBBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntBBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntCMapBMA580;
        public RenviBex.CustomNumUpdown numIntCBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntCBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntDMapBMA580;
        public RenviBex.CustomNumUpdown numIntDBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntDBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntEMapBMA580;
        public RenviBex.CustomNumUpdown numIntEBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntEBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntFMapBMA580;
        public RenviBex.CustomNumUpdown numIntFBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntFBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntGMapBMA580;
        public RenviBex.CustomNumUpdown numIntGBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIntGBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMCUErrorBMA580;
        public RenviBex.CustomNumUpdown numMcuerrorBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblMCUErrorBMA580map;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCIntIBMA580;
        private System.Windows.Forms.CheckBox chkIntIEnableBMA580;
        /// <summary>
        /// Two FOC mapping groups exist, one plain and one with a 530 suffix. Keep them apart when
        /// wiring values, because they are separate controls.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccFocIntMap;
        public RenviBex.CustomNumUpdown numAccFocIntMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblAccFocIntValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccFocIntMap530;
        public RenviBex.CustomNumUpdown numAccFocIntMap530;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblAccFocIntValue530;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfWakeupBMA580;
        public RenviBex.CustomNumUpdown numSelfWakeupBMA580map;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfWakeupBMA580map;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

        #region Events
        /// <summary>
        /// Function to disable/enable the controls
        /// </summary>
        /// <param name="value"></param>
        public void InterruptsDisable(bool value)
        {

            // The name tests are ordinal and case-sensitive, and each branch excludes the others.
            // For example, SensorName "BMA515" fails the first test and passes the second, so only
            // numDataReadyBMA510 changes. numAccDrdyMap and numDataReadyMap keep their current
            // state. A name that matches none of the five, such as "bma580" or null, changes no
            // data-ready control at all.
            if (_objBMA510.SensorName == "BMA530" || _objBMA510.SensorName == "BMA535")
            {
                // The value parameter is assigned straight to Enabled. Despite the method's name,
                // passing true enables the controls and false disables them.
                numAccDrdyMap.Enabled = value;
            }
            else if (_objBMA510.SensorName == "BMA510" || _objBMA510.SensorName == "BMA515")
            {
                numDataReadyBMA510.Enabled = value;
            }
            else if (_objBMA510.SensorName == "BMA580")
            {
                numDataReadyMap.Enabled = value;
            }
            // These three lines run after the sensor-specific branch on every call, whatever the
            // name. An unrecognized sensor therefore still has its interrupt 1 controls switched.
            numInt1Behaviour.Enabled = value;
            numInt1Level.Enabled = value;
            numInt1Trigger.Enabled = value;
        }
        #endregion
        #region Function
        /// <summary>
        /// Initialize the Interrupt view
        /// </summary>
        /// <param name="objBMA510"></param>
        public InterruptView(BMA510 objBMA510)
        {
            // Builds the controls first, because every later step and every public member of this
            // class touches control fields that would still be null before this call.
            InitializeComponent();
            // Assigned after the controls exist but before the next two calls. DataBinding and
            // MapInterruptNames can use the sensor object, while InitializeComponent runs before
            // it is set and cannot.
            _objBMA510 = objBMA510;
            // Binding runs before name mapping, and both run only once, here in the constructor. A
            // sensor object whose state changes later is not re-bound by this code.
            DataBinding();
            MapInterruptNames();
        }
        #endregion
    }
}
