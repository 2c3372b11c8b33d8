/*
 * A Windows Forms user control that lays out accelerometer interrupt settings as grouped panels of
 * captions, check boxes, numeric up-downs, combo boxes and read and write buttons. It also holds
 * one CAAZZ366 reference that outside code hands in through AssignAccelReference. The class has no
 * event handlers or logic of its own. Its work is limited to constructing the control and exposing
 * the editable controls as public fields, so other code can read and set their state directly.
 * Whatever uses objAccelSensor has to run after AssignAccelReference has been called, or it will
 * find the field still null.
 */
using PrilaVo;
using VelviRex;
using System.Windows.Forms;
namespace RenviBex
{
    public partial class UserControlAccelInterruptView : UserControl
    {
        /// <summary>
        /// The constructor runs InitializeComponent before anything else. None of the control
        /// fields below has an initializer, so each one stays null until it is assigned. Any code
        /// that touches these controls, including code that reaches the public fields from outside,
        /// has to run after construction has finished.
        /// </summary>
        public UserControlAccelInterruptView()
        {
            // Nothing else happens in the constructor. Because of that, the sensor reference is
            // still null when construction returns and has to be supplied later through
            // AssignAccelReference.
            InitializeComponent();
        }
        /// <summary>
        /// This private field holds the sensor object supplied by AssignAccelReference. It starts
        /// as null. Only AssignAccelReference sets it, and each call replaces the earlier
        /// reference.
        /// </summary>
        CAAZZ366 objAccelSensor;
        /// <summary>
        /// Function to assign accelsensor reference
        /// </summary>
        /// <param name="objTempAsicAccel"></param>
        public void AssignAccelReference(CAAZZ366 objTempAsicAccel)
        {
            // The argument is stored as given, with no null check and no copy. A null argument
            // therefore clears the reference, and the control then shares one object with the
            // caller rather than owning its own.
            objAccelSensor = objTempAsicAccel;
        }

        /// <summary>
        /// This field is a System.ComponentModel.IContainer, the Windows Forms type used to group
        /// components that belong to a control. None of the code here assigns or reads it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The private layout fields follow one repeating pattern. Each Panel is declared just
        /// before a GradientLabel that serves as its heading and a TableLayoutPanel, and after
        /// those come the GradientLabel captions for that group. All of these fields are private,
        /// so code outside the class can reach only the public controls declared further down.
        /// </summary>
        private Panel winpanInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxes;
        private TableLayoutPanel tlbIInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesInt2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesInt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel InterruptSlowSettingswithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesY;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesX;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesZ;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeInterruptSettingswithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGInterruptSettingswithAxes;
        /// <summary>
        /// This group is built the same way as the one above: a panel, a heading label and a table,
        /// then caption labels for each event and for the Int1 and Int2 columns.
        /// </summary>
        private Panel winpanInterruptMapping;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMapping;
        private TableLayoutPanel tlbInterruptMapping;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLowG;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatInterruptSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientation;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDataInterruptSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSingleTap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDoubleTap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingInt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingInt2;
        /// <summary>
        /// The settings groups from here onward each start with a Panel, a heading GradientLabel
        /// and a TableLayoutPanel, followed by caption labels for the values in that group. The
        /// names are used as they stand, including blSlopeSettings.
        /// </summary>
        private Panel winpanSlopeSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel blSlopeSettings;
        private TableLayoutPanel tlbSlopeSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeThreshhold;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeDuration;
        private Panel winpanSleepLatch;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepLatch;
        private TableLayoutPanel tlbSleepLatch;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepDurationSleepNlLatch;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLatchInterrupt;
        private Panel winpanTapSensingSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTapSensingSettings;
        private TableLayoutPanel tlbTapSensingSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTapSensingThreshold;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTapSensingDuration;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSampleTapSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTapShockTapSetting;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTapQuietTapSettings;
        private Panel winpanSlowNoSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoSettings;
        private TableLayoutPanel tlbSlowNoSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblModeNoSlowNoSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblThresholdSlowNoSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDurationSlowNoSettings;
        /// <summary>
        /// This group's captions are named for the LowG, Slow, Slope, Data, HighG and Tap events.
        /// The six ComboBoxAdv fields further down use the same six names.
        /// </summary>
        private Panel winpanUnfilteredData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredData;
        private TableLayoutPanel tlbUnfilteredData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataLowG;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataSlow;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataSlope;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataData;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataHighG;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUnfilteredDataTap;
        private Panel winpanOrientationSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationSettings;
        private TableLayoutPanel tlbOrientationSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationBlocking;
        private Syncfusion.Windows.Forms.Tools.GradientLabel LblOrientationHysteresis;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationTheta;
        private Panel winpanHighG;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGSett;
        private TableLayoutPanel tlbHighGSett;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGThreshold;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGDur;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGHysterisis;
        private Panel winpanLowGsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGsettings;
        private TableLayoutPanel tlbLowGsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGDuration;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGThreshhold;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel LblLowGHysteresis;
        /// <summary>
        /// The flat group is the last layout group. Every field after it is public.
        /// </summary>
        private Panel winpanFlatSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatSettings;
        private TableLayoutPanel tlbFlatSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatTheta;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatHoldTime;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblHysterisisFlat;
        /// <summary>
        /// The public check boxes fall into two shapes. The Slope, HighG and Slow sets each have
        /// five boxes: Int1, Int2 and one box per axis, X, Y and Z, where the slope Y box is named
        /// chkSlopeIntY. The Data, LowG, Flat, Orientation, DoubleTap and SingleTap sets each have
        /// three boxes: Int1, Int2 and one box without a suffix. Their declaration order is not
        /// consistent; for example, chkOrientationInt1 is declared after the tap boxes.
        /// </summary>
        public CheckBox chkSlopeInt1;
        public CheckBox chkSlopeInt2;
        public CheckBox chkSlopeX;
        public CheckBox chkSlopeIntY;
        public CheckBox chkSlopeZ;
        public CheckBox chkHighGInt1;
        public CheckBox chkHighGInt2;
        public CheckBox chkHighGX;
        public CheckBox chkHighGY;
        public CheckBox chkHighGZ;
        public CheckBox chkSlowInt1;
        public CheckBox chkSlowInt2;
        public CheckBox chkSlowX;
        public CheckBox chkSlowZ;
        public CheckBox chkSlowY;
        public CheckBox chkDataInt2;
        public CheckBox chkDataInt1;
        public CheckBox chkData;
        public CheckBox chkLowGInt2;
        public CheckBox chkLowGInt1;
        public CheckBox chkLowG;
        public CheckBox chkFlatInt2;
        public CheckBox chkFlatInt1;
        public CheckBox chkFlat;
        public CheckBox chkOrientationInt2;
        public CheckBox chkOrientation;
        public CheckBox chkDoubleTapInt2;
        public CheckBox chkDoubleTapInt1;
        public CheckBox chkDoubleTap;
        public CheckBox chkSingleTapInt2;
        public CheckBox chkSingleTapInt1;
        public CheckBox chkSingleTap;
        public CheckBox chkOrientationInt1;
        /// <summary>
        /// Each CustomNumUpdown has a public GradientLabel declared next to it with a related name
        /// ending in Value, for example numSlopeThreshold and lblSlopeThresholdValue. Because both
        /// are public, outside code can read the entered number and set the paired label.
        /// </summary>
        public CustomNumUpdown numSlopeThreshold;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeThresholdValue;
        public CustomNumUpdown numSlopeDuration;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeDurationValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepDurationValue;
        public CustomNumUpdown numSleepDuration;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepModeValue;
        public CustomNumUpdown numSleepMode;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLatchInterruptValue;
        public CustomNumUpdown numLatchInterrupt;
        public CustomNumUpdown numTapSensingThreshold;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTapThresholdValue;
        public CustomNumUpdown numTapSensingDuration;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTapSensingDurationValue;
        public CustomNumUpdown numSampleTapSettings;
        public CustomNumUpdown numTapShockTapSetting;
        public CustomNumUpdown numTapQuietTapSetting;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSampleTapValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTapShockValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTapQuietValue;
        /// <summary>
        /// Six public ComboBoxAdv fields are declared, one each for the Data, HighG, Slope, Tap,
        /// Slow and LowG events. The flat and orientation events have no combo box.
        /// </summary>
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbData;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbHighG;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSlope;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbTap;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSlow;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbLowG;
        /// <summary>
        /// The orientation, HighG, LowG, flat and SlowNo numeric controls and their Value labels
        /// are declared in mixed order within each group. Finding the field for a given setting
        /// therefore means matching on its name, not on its position in this list.
        /// </summary>
        public CustomNumUpdown numOrientationHysterisis;
        public CustomNumUpdown numOrientationBlocking;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationHysteresisValue;
        public CustomNumUpdown numOrientationTheta;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationThetaValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOrientationBlockingValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lbOrientationModeValue;
        public CustomNumUpdown numOrientationMode;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGHysteresisValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGThresholdValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGDurationValue;
        public CustomNumUpdown numHighGThreshold;
        public CustomNumUpdown numHighGHysterisis;
        public CustomNumUpdown numHighGDur;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGThresholdValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGModeValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGDurationValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLowGHysteresisValue;
        public CustomNumUpdown numLowGDuration;
        public CustomNumUpdown numLowGThreshhold;
        public CustomNumUpdown numLowGMode;
        public CustomNumUpdown numLowGHysteresis;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatHoldTimeValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblFlatThetaValue;
        public CustomNumUpdown numFlatTheta;
        public CustomNumUpdown numFlatHoldTime;
        public CustomNumUpdown numHysteresisFlat;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblHysteresisFlatValue;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoDurationValue;
        public CustomNumUpdown numDurationSlowNoSettings;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoThresholdValue;
        public CustomNumUpdown numThresholdSlowNoSetting;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoModeValue;
        public CustomNumUpdown numSlowNoMode;
        /// <summary>
        /// The write and read buttons are public ButtonAdv fields. No Click handler is attached in
        /// this class, so the read and write behaviour is wherever outside code reaches these
        /// fields.
        /// </summary>
        public Syncfusion.Windows.Forms.ButtonAdv btnWriteAcclInterruptView;
        public Syncfusion.Windows.Forms.ButtonAdv btnReadAccelInterruptView;
    }
}
