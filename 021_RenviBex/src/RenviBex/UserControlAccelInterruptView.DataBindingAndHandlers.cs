/*
 * Connects the interrupt-settings controls of this user control to properties of
 * objAccelSensor.oCAAZZ366MMPShadow through WinForms data binding, and handles the Read and Write
 * buttons by calling objAccelSensor.ReadBytes and WriteBytes. DoDataBinding creates one binding
 * per control and RemoveDataBinding clears them again; the two must alternate, because a control
 * cannot hold two bindings for the same property. Every binding uses
 * DataSourceUpdateMode.OnPropertyChanged, so a tick, spin or selection is written to the shadow
 * object at once, with no separate apply step. The button handlers choose their argument lists
 * from flags on oCAAZZ366MMP, not on the shadow. A helper restores the text of a NumericUpDown the
 * user has emptied, and Dispose releases the designer component container.
 */
using System;
using System.Windows.Forms;

using GarmeZo;

namespace RenviBex
{
    public partial class UserControlAccelInterruptView : UserControl
    {
        /// <summary>
        /// Binds each control to a named property of objAccelSensor.oCAAZZ366MMPShadow.
        /// objAccelSensor must be assigned before the call, since every line dereferences it.
        /// Calling this twice without RemoveDataBinding in between throws ArgumentException at the
        /// first control that already has a binding for the same property, and the bindings added
        /// before that point stay in place. To switch to another shadow object, call
        /// RemoveDataBinding first and then this method.
        /// </summary>
        public void DoDataBinding()
        {
            // Every call passes formattingEnabled as false, so no format string or culture
            // conversion is set up. Each property name is looked up on the shadow object when the
            // binding is added, and a name it doesn't have makes Add throw. The five slope
            // checkboxes map to INT1/INT2 routing flags and to per-axis enable flags.
            chkSlopeInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1SLOPE", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2SLOPE", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeX.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOPEX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeIntY.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOPEY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeZ.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOPEZ", false, DataSourceUpdateMode.OnPropertyChanged);

            // High-g group: the same pattern as the slope group, with INT1HIGH and INT2HIGH for
            // the two lines and ENHIGHX, ENHIGHY and ENHIGHZ for the axes.
            chkHighGInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1HIGH", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2HIGH", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGX.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENHIGHX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGY.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENHIGHY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGZ.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENHIGHZ", false, DataSourceUpdateMode.OnPropertyChanged);

            // Slow/no-motion group: the per-axis checkboxes bind to ENSLOWNOMOTIONX/Y/Z. These are
            // separate properties from ENSLOWNOMOTION, which numSlowNoMode binds further down.
            chkSlowInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1SLOWNOMOTION", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2SLOWNOMOTION", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowX.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOWNOMOTIONX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowY.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOWNOMOTIONY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowZ.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOWNOMOTIONZ", false, DataSourceUpdateMode.OnPropertyChanged);

            // Enable flags for the data, single-tap, double-tap, orientation, flat and low-g
            // sources. These have no per-axis checkboxes, unlike the three groups above.
            chkData.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENDATA", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSingleTap.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSTAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDoubleTap.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENDTAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientation.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENORIENT", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFlat.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENFLAT", false, DataSourceUpdateMode.OnPropertyChanged);
            chkLowG.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "ENLOW", false, DataSourceUpdateMode.OnPropertyChanged);

            // Routing of the same six sources to INT1. The INT2 block below lists the same
            // properties, but low-g comes before flat there; the order has no effect on the
            // result.
            chkDataInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1DATA", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSingleTapInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1STAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDoubleTapInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1DTAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientationInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1ORIENT", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFlatInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1FLAT", false, DataSourceUpdateMode.OnPropertyChanged);
            chkLowGInt1.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT1LOW", false, DataSourceUpdateMode.OnPropertyChanged);

            chkDataInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2DATA", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSingleTapInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2STAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDoubleTapInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2DTAP", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientationInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2ORIENT", false, DataSourceUpdateMode.OnPropertyChanged);
            chkLowGInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2LOW", false, DataSourceUpdateMode.OnPropertyChanged);
            chkFlatInt2.DataBindings.Add("Checked", this.objAccelSensor.oCAAZZ366MMPShadow, "INT2FLAT", false, DataSourceUpdateMode.OnPropertyChanged);

            // NumericUpDown.Value is a decimal and its setter rejects anything outside the
            // control's Minimum and Maximum. So every value pushed from the shadow must fall
            // within the range set on that control, or the push fails.
            numSlopeThreshold.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLOPETH", false, DataSourceUpdateMode.OnPropertyChanged);
            numSlopeDuration.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLOPEDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            // Labels can't be edited by the user, so these Text bindings only display the shadow's
            // ...Value properties beside the raw numeric settings of the same group.
            lblSlopeThresholdValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "SlopeThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlopeDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "SlopeDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Tap settings: five numeric properties (TAPTH, TAPDUR, TAPSAMP, TAPSHOCK, TAPQUIET),
            // each paired with a display label bound below it.
            numTapSensingThreshold.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "TAPTH", false, DataSourceUpdateMode.OnPropertyChanged);
            numTapSensingDuration.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "TAPDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            numSampleTapSettings.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "TAPSAMP", false, DataSourceUpdateMode.OnPropertyChanged);
            numTapShockTapSetting.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "TAPSHOCK", false, DataSourceUpdateMode.OnPropertyChanged);
            numTapQuietTapSetting.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "TAPQUIET", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSampleTapValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "tapsampleValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblTapThresholdValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "tapthresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblTapSensingDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "tapdurationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblTapShockValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "tapshockValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblTapQuietValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "tapquietValue", false, DataSourceUpdateMode.OnPropertyChanged);


            // Flat settings: three numeric bindings, of which only THETAFLAT and FLATHOLDTIME have
            // a bound display label.
            numFlatTheta.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "THETAFLAT", false, DataSourceUpdateMode.OnPropertyChanged);
            numFlatHoldTime.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "FLATHOLDTIME", false, DataSourceUpdateMode.OnPropertyChanged);
            numHysteresisFlat.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "FLATHYST", false, DataSourceUpdateMode.OnPropertyChanged);
            lblFlatThetaValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "FlatthetaValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblFlatHoldTimeValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "FlatholdValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Orientation settings: four numeric properties, each with a display label. The mode
            // label field is named lbOrientationModeValue, not lbl..., so search for that spelling
            // when editing.
            numOrientationMode.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "ORIENTMODE", false, DataSourceUpdateMode.OnPropertyChanged);
            numOrientationBlocking.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "ORIENTBLOCKING", false, DataSourceUpdateMode.OnPropertyChanged);
            numOrientationHysterisis.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "ORIENTHYST", false, DataSourceUpdateMode.OnPropertyChanged);
            numOrientationTheta.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "ORIENTTHETA", false, DataSourceUpdateMode.OnPropertyChanged);
            lbOrientationModeValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "OrientmodeValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationBlockingValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "OrientBlockingValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationHysteresisValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "OrienthysteresisValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationThetaValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "OrientthetaValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // High-g threshold, duration and hysteresis, each a numeric control with a display
            // label.
            numHighGThreshold.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "HIGHTH", false, DataSourceUpdateMode.OnPropertyChanged);
            numHighGDur.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "HIGHDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            numHighGHysterisis.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "HIGHHY", false, DataSourceUpdateMode.OnPropertyChanged);
            lblHighGThresholdValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "highgthresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblHighGDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "highgdurationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblHighGHysteresisValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "highghysteresisValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Low-g settings. The duration label binds to "lowgduationValue" exactly as spelled
            // here, and the shadow's property must match that string.
            numLowGMode.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "LOWMODE", false, DataSourceUpdateMode.OnPropertyChanged);
            numLowGThreshhold.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "LOWTH", false, DataSourceUpdateMode.OnPropertyChanged);
            numLowGDuration.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "LOWDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            numLowGHysteresis.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "LOWHY", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLowGDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "lowgduationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLowGThresholdValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "lowgthresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLowGModeValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "lowgmodeValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLowGHysteresisValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "lowghysteresisValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Each INTSRC* value becomes the combo's SelectedIndex, so the order of items in each
            // combo decides which entry a value selects. The setter accepts only -1 or an index
            // below Items.Count; for example, a value of 2 needs at least three items.
            cmbData.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCDATA", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbHighG.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCHIGH", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbSlope.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCSLOPE", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbTap.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCTAP", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbSlow.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCSLOWNOMOTION", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbLowG.DataBindings.Add("SelectedIndex", this.objAccelSensor.oCAAZZ366MMPShadow, "INTSRCLOW", false, DataSourceUpdateMode.OnPropertyChanged);

            // Slow/no-motion mode, threshold and duration as numerics. The mode binds to
            // ENSLOWNOMOTION, a different property from the per-axis ENSLOWNOMOTIONX/Y/Z
            // checkboxes above.
            numSlowNoMode.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "ENSLOWNOMOTION", false, DataSourceUpdateMode.OnPropertyChanged);
            numThresholdSlowNoSetting.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLOWNOMOTIONTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged);
            numDurationSlowNoSettings.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLOWNOMOTIONDURATION", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoModeValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "slownomodeValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoThresholdValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "slownothresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "slownodurationValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Latch, sleep-timer mode and sleep duration, with their display labels, complete the
            // set of bound controls.
            numLatchInterrupt.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "LATINT", false, DataSourceUpdateMode.OnPropertyChanged);
            numSleepMode.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLEEPTIMERMODE", false, DataSourceUpdateMode.OnPropertyChanged);
            numSleepDuration.DataBindings.Add("Value", this.objAccelSensor.oCAAZZ366MMPShadow, "SLEEPDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLatchInterruptValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "LatchInterruptValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSleepModeValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "SleepModeValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSleepDurationValue.DataBindings.Add("Text", this.objAccelSensor.oCAAZZ366MMPShadow, "SleepDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);


        }

        /// <summary>
        /// Removes every binding from each control that DoDataBinding binds, including any other
        /// binding a control may hold. The controls keep the values they last showed; they simply
        /// stop tracking the shadow object. The list mirrors DoDataBinding control for control. A
        /// control added there but not here would keep its binding, and the next DoDataBinding call
        /// would throw on it.
        /// </summary>
        public void RemoveDataBinding()
        {
            // Clear empties the control's whole ControlBindingsCollection, so this works however
            // many bindings the control has, including none.
            chkSlopeInt1.DataBindings.Clear();
            chkSlopeInt2.DataBindings.Clear();
            chkSlopeX.DataBindings.Clear();
            chkSlopeIntY.DataBindings.Clear();
            chkSlopeZ.DataBindings.Clear();

            chkHighGInt1.DataBindings.Clear();
            chkHighGInt2.DataBindings.Clear();
            chkHighGX.DataBindings.Clear();
            chkHighGY.DataBindings.Clear();
            chkHighGZ.DataBindings.Clear();

            chkSlowInt1.DataBindings.Clear();
            chkSlowInt2.DataBindings.Clear();
            chkSlowX.DataBindings.Clear();
            chkSlowY.DataBindings.Clear();
            chkSlowZ.DataBindings.Clear();

            chkData.DataBindings.Clear();
            chkSingleTap.DataBindings.Clear();
            chkDoubleTap.DataBindings.Clear();
            chkOrientation.DataBindings.Clear();
            chkFlat.DataBindings.Clear();
            chkLowG.DataBindings.Clear();

            chkDataInt1.DataBindings.Clear();
            chkSingleTapInt1.DataBindings.Clear();
            chkDoubleTapInt1.DataBindings.Clear();
            chkOrientationInt1.DataBindings.Clear();
            chkFlatInt1.DataBindings.Clear();
            chkLowGInt1.DataBindings.Clear();

            chkDataInt2.DataBindings.Clear();
            chkSingleTapInt2.DataBindings.Clear();
            chkDoubleTapInt2.DataBindings.Clear();
            chkOrientationInt2.DataBindings.Clear();
            chkLowGInt2.DataBindings.Clear();
            chkFlatInt2.DataBindings.Clear();

            // Numeric controls and their display labels are cleared in the same groups as they
            // were bound.
            numSlopeThreshold.DataBindings.Clear();
            numSlopeDuration.DataBindings.Clear();
            lblSlopeThresholdValue.DataBindings.Clear();
            lblSlopeDurationValue.DataBindings.Clear();

            numTapSensingThreshold.DataBindings.Clear();
            numTapSensingDuration.DataBindings.Clear();
            numSampleTapSettings.DataBindings.Clear();
            numTapShockTapSetting.DataBindings.Clear();
            numTapQuietTapSetting.DataBindings.Clear();
            lblSampleTapValue.DataBindings.Clear();
            lblTapThresholdValue.DataBindings.Clear();
            lblTapSensingDurationValue.DataBindings.Clear();
            lblTapShockValue.DataBindings.Clear();
            lblTapQuietValue.DataBindings.Clear();

            numFlatTheta.DataBindings.Clear();
            numFlatHoldTime.DataBindings.Clear();
            numHysteresisFlat.DataBindings.Clear();
            lblFlatThetaValue.DataBindings.Clear();
            lblFlatHoldTimeValue.DataBindings.Clear();

            numOrientationMode.DataBindings.Clear();
            numOrientationBlocking.DataBindings.Clear();
            numOrientationHysterisis.DataBindings.Clear();
            numOrientationTheta.DataBindings.Clear();
            lbOrientationModeValue.DataBindings.Clear();
            lblOrientationBlockingValue.DataBindings.Clear();
            lblOrientationHysteresisValue.DataBindings.Clear();
            lblOrientationThetaValue.DataBindings.Clear();

            numHighGThreshold.DataBindings.Clear();
            numHighGDur.DataBindings.Clear();
            numHighGHysterisis.DataBindings.Clear();
            lblHighGThresholdValue.DataBindings.Clear();
            lblHighGDurationValue.DataBindings.Clear();
            lblHighGHysteresisValue.DataBindings.Clear();

            numLowGMode.DataBindings.Clear();
            numLowGThreshhold.DataBindings.Clear();
            numLowGDuration.DataBindings.Clear();
            numLowGHysteresis.DataBindings.Clear();
            lblLowGDurationValue.DataBindings.Clear();
            lblLowGThresholdValue.DataBindings.Clear();
            lblLowGModeValue.DataBindings.Clear();
            lblLowGHysteresisValue.DataBindings.Clear();

            // Clearing the combo bindings leaves SelectedIndex at its last value.
            cmbData.DataBindings.Clear();
            cmbHighG.DataBindings.Clear();
            cmbSlope.DataBindings.Clear();
            cmbTap.DataBindings.Clear();
            cmbSlow.DataBindings.Clear();
            cmbLowG.DataBindings.Clear();

            numSlowNoMode.DataBindings.Clear();
            numThresholdSlowNoSetting.DataBindings.Clear();
            numDurationSlowNoSettings.DataBindings.Clear();
            lblSlowNoModeValue.DataBindings.Clear();
            lblSlowNoThresholdValue.DataBindings.Clear();
            lblSlowNoDurationValue.DataBindings.Clear();

            // Last group, matching the latch and sleep bindings at the end of DoDataBinding.
            numLatchInterrupt.DataBindings.Clear();
            numSleepMode.DataBindings.Clear();
            numSleepDuration.DataBindings.Clear();
            lblLatchInterruptValue.DataBindings.Clear();
            lblSleepModeValue.DataBindings.Clear();
            lblSleepDurationValue.DataBindings.Clear();

        }

        /// <summary>
        /// Reads through objAccelSensor.ReadBytes with the same two leading arguments in both
        /// branches, 0x11 and 0x1F. Only the state flags decide whether a third argument is passed.
        /// Whatever ReadBytes does with the results happens inside that method, and this handler
        /// doesn't touch the shadow object itself.
        /// </summary>
        private void btnReadAccelInterruptView_Click(object sender, EventArgs e)
        {
            // Checked case by case, this condition is true whenever SUSPEND or LOWPOWEREN is set
            // on oCAAZZ366MMP. Each of the two grouped terms at the end also requires one of those
            // flags, so the else branch runs only when both are false. For example, with SUSPEND
            // false and LOWPOWEREN false, LOWPOWERMODE has no effect and the two-argument call is
            // made.
            if ((this.objAccelSensor.oCAAZZ366MMP.SUSPEND) || (this.objAccelSensor.oCAAZZ366MMP.LOWPOWEREN) || (((!this.objAccelSensor.oCAAZZ366MMP.LOWPOWERMODE) && (this.objAccelSensor.oCAAZZ366MMP.LOWPOWEREN)) || ((this.objAccelSensor.oCAAZZ366MMP.LOWPOWERMODE) && (this.objAccelSensor.oCAAZZ366MMP.SUSPEND))))
            {
                // Suspend or low-power-enabled case: the call carries an extra third argument,
                // 0x01.
                this.objAccelSensor.ReadBytes((byte)0x11, (byte)0x1F, (byte)0x01);
            }
            else
            {
                // Both flags clear: the two-argument overload is used.
                this.objAccelSensor.ReadBytes((byte)0x11, (byte)0x1F);
            }

        }

        /// <summary>
        /// Writes through objAccelSensor.WriteBytes with the same 0x11 and 0x1F leading arguments.
        /// The flag test is the same as in the read handler, so reading and writing always take the
        /// matching branch for a given state of oCAAZZ366MMP.
        /// </summary>
        private void btnWriteAcclInterruptView_Click(object sender, EventArgs e)
        {
            // Same condition as the read handler: true whenever SUSPEND or LOWPOWEREN is set,
            // whatever LOWPOWERMODE holds. If it is ever changed, change it in both handlers so
            // reads and writes stay on the same branch.
            if ((this.objAccelSensor.oCAAZZ366MMP.SUSPEND) || (this.objAccelSensor.oCAAZZ366MMP.LOWPOWEREN) || (((!this.objAccelSensor.oCAAZZ366MMP.LOWPOWERMODE) && (this.objAccelSensor.oCAAZZ366MMP.LOWPOWEREN)) || ((this.objAccelSensor.oCAAZZ366MMP.LOWPOWERMODE) && (this.objAccelSensor.oCAAZZ366MMP.SUSPEND))))
            {
                // Suspend or low-power-enabled case: the last two arguments are 0x02 and 0x01.
                this.objAccelSensor.WriteBytes((byte)0x11, (byte)0x1F, (byte)0x02, (byte)0x01);

            }
            else
            {
                // Both flags clear: the last two arguments are 0x01 and 0x00.
                this.objAccelSensor.WriteBytes((byte)0x11, (byte)0x1F, (byte)0x01, (byte)0x00);

            }
        }

        /// <summary>
        /// Event handler that shares the EventHandler signature. When the user erases a
        /// NumericUpDown's text, the control keeps its last Value but shows nothing; this writes
        /// that Value back as text. For example, with Value 12 and an empty box, Text becomes "12".
        /// Non-empty text is left alone.
        /// </summary>
        private void NumericUpDownValidateOnLeave(object sender, EventArgs e)
        {

            // The cast throws InvalidCastException if this handler is ever attached to a control
            // that isn't a NumericUpDown.
            NumericUpDown u = (NumericUpDown)sender;
            // Only the exact empty string triggers the reset; text of spaces alone doesn't match
            // and is left unchanged.
            if (u.Text == "")
            {
                // Uses the current Value, which still holds the last committed number, so the
                // bound shadow property doesn't change here.
                u.Text = u.Value.ToString();
            }
        }

        /// <summary>
        /// Follows the standard disposing pattern. Managed resources are released only when
        /// disposing is true, and the base control is disposed on both the true and false paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null when no designer components were created, hence the check.
            // The check also skips this step on the finalizer path, where disposing is false.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes each component it holds.
                components.Dispose();
            }
            // Called after the container is released so the UserControl's own cleanup always runs,
            // even when there were no components.
            base.Dispose(disposing);
        }
    }
}
