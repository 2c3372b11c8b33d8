/*
 * Binds the gyro interrupt controls of this view to properties of one shared object,
 * _objSensor.oCAAZF271MMPShadow, using WinForms Binding objects so that the controls and that
 * object stay in step. Check boxes bind Checked, combo boxes bind SelectedIndex, numeric up-downs
 * bind Value and labels bind Text, each naming its data member by a string that is resolved on the
 * shared object at run time. Every binding writes to the source each time its control property
 * changes, so an edit in the view reaches the shared object at once. DoDataBinding has to run
 * after the designer has created the controls and after _objSensor refers to a sensor, and only
 * once for a given set of controls.
 */
using System;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class GyroInterruptView : UserControl
    {
        #region Member Functions - Data Bindings

        /// <summary>
        /// Adds one Binding per control in a fixed group order and returns nothing; it does not
        /// clear existing bindings first. A second call on the same controls makes DataBindings.Add
        /// throw ArgumentException on the first line, because a control property can carry only one
        /// binding, so rebinding needs the existing entries cleared. If _objSensor is null, the
        /// first line throws NullReferenceException and no control gets bound.
        /// </summary>
        public void DoDataBinding()
        {
            // GyroAnyMotion
            chkGyroAnyInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1ANY", false, DataSourceUpdateMode.OnPropertyChanged));
            // The arguments read: control property, data source, data member, formatting off,
            // update mode. With formattingEnabled false no format string or culture formatting is
            // applied. OnPropertyChanged writes to the source as soon as Checked changes, not when
            // the control validates on losing focus. For example, ticking chkGyroAnyInt2 passes
            // the new Checked value to INT2ANY right away.
            chkGyroAnyInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2ANY", false, DataSourceUpdateMode.OnPropertyChanged));
            // In each motion group the X, Y and Z boxes bind to per-axis members and the Int1 and
            // Int2 boxes bind to separate INT1 and INT2 members. These are distinct data members,
            // so in this code checking an axis box changes nothing in the INT1 or INT2 boxes.
            chkGyroAnyX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "ANYENABLEX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroAnyY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "ANYENABLEY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroAnyZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "ANYENABLEZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // ConstRate
            chkGyroConstInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1CONST", false, DataSourceUpdateMode.OnPropertyChanged));
            // ConstRate uses the same five-box layout as AnyMotion. Data member strings are
            // matched to properties of the shadow object by name. A string the object does not
            // expose makes the binding fail with an ArgumentException rather than being skipped
            // silently.
            chkGyroConstInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2CONST", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroConstX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "CONSTENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroConstY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "CONSTENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroConstZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "CONSTENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate
            chkGyroHighRateInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1HIGH", false, DataSourceUpdateMode.OnPropertyChanged));
            // Controls refresh from the source only when the source signals a change for that
            // member, through INotifyPropertyChanged or a matching Changed event. A value changed
            // in the source without such a signal stays stale in the view until the binding reads
            // it again.
            chkGyroHighRateInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2HIGH", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroHighRateX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "HIGHENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroHighRateY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "HIGHENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroHighRateZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "HIGHENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // Shake
            chkGyroShakeInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1SHAKE", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroShakeInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2SHAKE", false, DataSourceUpdateMode.OnPropertyChanged));
            // Shake axis members follow the SHAKEENX pattern, while the pin members put INT1 or
            // INT2 in front of the group name. Each string must match the source spelling exactly.
            chkGyroShakeX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SHAKEENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroShakeY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SHAKEENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroShakeZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SHAKEENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1
            chkGyroTurn1Int1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1TURN1", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn1Int2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2TURN1", false, DataSourceUpdateMode.OnPropertyChanged));
            // Turn1 axis members spell out ENABLE (TURN1ENABLEX), unlike HIGHENX or SHAKEENX. The
            // compiler does not check these strings, so renaming a source property without
            // updating the string here breaks only at run time.
            chkGyroTurn1X.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN1ENABLEX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn1Y.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN1ENABLEY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn1Z.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN1ENABLEZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn2
            chkGyroTurn2Int1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1TURN2", false, DataSourceUpdateMode.OnPropertyChanged));
            // Turn2 mirrors Turn1 but uses its own members, so each turn group has its own INT1,
            // INT2 and axis members in the source.
            chkGyroTurn2Int2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2TURN2", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn2X.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN2ENABLEX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn2Y.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN2ENABLEY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroTurn2Z.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TURN2ENABLEZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // FastOffset
            chkGyroFastOffsetInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1FASTOFFSET", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroFastOffsetInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2FASTOFFSET", false, DataSourceUpdateMode.OnPropertyChanged));
            // FastOffset axis members put the group name before EN (FASTOFFSETENX). Its pin
            // members follow the INT1 or INT2 prefix pattern used by the earlier groups.
            chkGyroFastOffsetX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "FASTOFFSETENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroFastOffsetY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "FASTOFFSETENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroFastOffsetZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "FASTOFFSETENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // SlowOffset
            chkGyroSlowOffsetX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SLOWOFFSETENX", false, DataSourceUpdateMode.OnPropertyChanged));
            // For SlowOffset this method binds only the three axis boxes. No INT1 or INT2 member
            // is bound for this group here.
            chkGyroSlowOffsetY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SLOWOFFSETENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroSlowOffsetZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SLOWOFFSETENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // SingleTap
            chkGyroSTapEnable.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "STAPENABLE", false, DataSourceUpdateMode.OnPropertyChanged));
            // Each tap group has its own enable box (STAPENABLE here, DTAPENABLE below) and its
            // own INT1 and INT2 members. Only the enable and pin members tell the two tap groups
            // apart in the source.
            chkGyroSTapInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1STAP", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroSTapInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2STAP", false, DataSourceUpdateMode.OnPropertyChanged));
            // The single-tap axis boxes bind TAPENX, TAPENY and TAPENZ, the same three members
            // that the double-tap axis boxes bind below. The two groups therefore show one shared
            // set of axis flags.
            chkGyroSTapX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroSTapY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroSTapZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // DoubleTap
            chkGyroDTapEnable.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "DTAPENABLE", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroDTapInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1DTAP", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroDTapInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2DTAP", false, DataSourceUpdateMode.OnPropertyChanged));
            // Example: checking chkGyroDTapX writes TAPENX, which is also what chkGyroSTapX
            // displays. When the source signals that change, the single-tap box follows, so the
            // two boxes cannot hold different values for long.
            chkGyroDTapX.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENX", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroDTapY.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENY", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroDTapZ.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "TAPENZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // DataEnable
            chkGyroDataEnable.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "DATAENABLE", false, DataSourceUpdateMode.OnPropertyChanged));
            // DataEnable and AutoOffset each bind an enable box plus INT1 and INT2 boxes, and no
            // axis boxes.
            chkGyroDataEnableInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1DATA", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroDataEnableInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2DATA", false, DataSourceUpdateMode.OnPropertyChanged));

            // AutoOffset
            chkGyroAutoOffsetEnable.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "AUTOOFFSETENABLE", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroAutoOffsetInt1.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT1AUTOOFFSET", false, DataSourceUpdateMode.OnPropertyChanged));
            chkGyroAutoOffsetInt2.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "INT2AUTOOFFSET", false, DataSourceUpdateMode.OnPropertyChanged));

            // FilterStatus
            cmbGyroFilterStatusAny.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "ANYOFFSETUNFILT", false, DataSourceUpdateMode.OnPropertyChanged));
            // These combo boxes bind SelectedIndex, so the source value is used directly as a
            // zero-based position in the designer's item list: 0 selects the first item and 1 the
            // second. A value outside -1 to item count minus one makes the ComboBox throw
            // ArgumentOutOfRangeException when pushed. The item order and count must therefore
            // stay in step with the values the source uses.
            cmbGyroFilterStatusHigh.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "HIGHUNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusTap.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "TAPUNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusConst.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "CONSTUNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusShake.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "SHAKEUNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusTurn1.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "TURN1UNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusTurn2.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "TURN2UNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));
            cmbGyroFilterStatusSlow.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "SLOWOFFSETUNFILT", false, DataSourceUpdateMode.OnPropertyChanged));
            // Nine filter-status combo boxes are bound in this block, one per group. The tap combo
            // binds a single member, TAPUNFILTDATA, and the two offset combos use
            // ANYOFFSETUNFILT-style and SLOWOFFSETUNFILT-style names rather than the UNFILTDATA
            // suffix.
            cmbGyroFilterStatusFastOffset.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "FASTUNFILTDATA", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1 threshold
            numGyroTurn1Threshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN1TH", false, DataSourceUpdateMode.OnPropertyChanged));
            // From here on, each numeric up-down binds Value to a setting, and the label next to
            // it binds Text to a separate string member. The user never edits these labels, so
            // their bindings only carry text from the source into the view, refreshed when the
            // source signals a change to that string member.
            lblGyroTurn1ThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRATURN1THRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1 quit threshold
            numGyroTurn1QuitThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN1QUITTH", false, DataSourceUpdateMode.OnPropertyChanged));
            // NumericUpDown.Value is a decimal and throws ArgumentOutOfRangeException when set
            // outside Minimum to Maximum. Each designer range must cover every value the source
            // can hold; with Maximum 255, for example, a source value of 256 fails when pushed
            // into the control.
            lblGyroTurn1QuitThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN1QUITTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1 angle
            numGyroTurn1Angle.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN1ANGLE", false, DataSourceUpdateMode.OnPropertyChanged));
            // Each arrow click changes Value and so writes the source at once. Typed digits reach
            // Value, and the source, only after the control parses its text, for example on Enter
            // or on leaving the field.
            lblGyroTurn1AngleUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN1ANGLE", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1 angle range
            numGyroTurn1AngleRange.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN1ANGLERANGE", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTurn1AngleRangeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN1ANGLERANGE", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn1 quit time
            numGyroTurn1QuitTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN1QUITTIME", false, DataSourceUpdateMode.OnPropertyChanged));
            // Turn1 binds five numeric settings (threshold, quit threshold, angle, angle range and
            // quit time), each with its own label member.
            lblGyroTurn1QuitTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN1QUITTIME", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeThreshold
            numGyroShakeCodeThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKETHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));
            // Shake settings use mixed naming, for example SHAKEBELOWTH for the value and
            // STRSHAKEBELOWTHRESHOLD for its label. Value and label members are paired only by
            // sitting on adjacent lines, not by any shared naming rule.
            lblGyroShakeCodeThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKETHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeThreshold2
            numGyroShakeCodeThreshold2.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKETHRESHOLD2", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroShakeCodeThreshold2Unit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKETHRESHOLD2", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeBelowThreshold
            numGyroShakeCodeBelowThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKEBELOWTH", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroShakeCodeBelowThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKEBELOWTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeShockTime
            numGyroShakeCodeShockTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKESHOCKTIME", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroShakeCodeShockTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKESHOCKTIME", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeQuit
            numGyroShakeCodeQuitTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKEQUIT", false, DataSourceUpdateMode.OnPropertyChanged));
            // As in the other pairs, the label's string member here (STRSHAKEQUIT) is separate
            // from the numeric member. Changing one in the view does not by itself write the
            // other.
            lblGyroShakeCodeQuitTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKEQUIT", false, DataSourceUpdateMode.OnPropertyChanged));

            // ShakeCode ShakeDuration
            numGyroShakeCodeDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "SHAKEDUR", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroShakeCodeDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRSHAKEDURATION", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode TapThreshold
            numGyroTapCodeThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TAPTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTapCodeThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTAPTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode ShockTime
            numGyroTapCodeShockTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TAPSHOCK", false, DataSourceUpdateMode.OnPropertyChanged));
            // The tap settings (threshold, shock, duration, quit, shock ignore) follow the same
            // value-plus-label pattern, each with a TAP-prefixed member and an STRTAP-prefixed
            // label member.
            lblGyroTapCodeShockTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTAPSHOCK", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode DurationTime
            numGyroTapCodeDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TAPDURATION", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTapCodeDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTAPDURATION", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode Quit
            numGyroTapCodeQuitTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TAPQUIT", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTapCodeQuitTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTAPQUIT", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode ShockIgnoreTime
            numGyroTapCodeShockIgnoreTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TAPSHOCKIGNORE", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTapCodeShockIgnoreTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTAPSHOCKIGNORE", false, DataSourceUpdateMode.OnPropertyChanged));

            // TapCode HighWaitTime
            numGyroTapCodeHighWaiteTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHTIME", false, DataSourceUpdateMode.OnPropertyChanged));
            // The wait-time up-down binds HIGHTIME while its label binds STRHIGHWAITTIME. The
            // control name spells Waite, but only the member strings must match the source.
            lblGyroTapCodeHighWaitTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHWAITTIME", false, DataSourceUpdateMode.OnPropertyChanged));
            // This check box binds ENABLEHIGHAXIS and sits under the tap settings, not with the
            // HighRate groups. It writes the source on each toggle like the other check boxes.
            chkGyroTapCodeHighAxis.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "ENABLEHIGHAXIS", false, DataSourceUpdateMode.OnPropertyChanged));

            // AnyMotion Threshold
            numGyroAnyMotionCodeThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "ANYTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroAnyMotionCodeThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRANYTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // AnyMotion SlopeSamples
            numGyroAnyMotionCodeSlopeSamples.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "ANYDURSAMPLE", false, DataSourceUpdateMode.OnPropertyChanged));
            // The slope-samples up-down binds ANYDURSAMPLE, and its label binds
            // STRANYDURATIONSAMPLE.
            lblGyroAnyMotionCodeSlopeSamplesUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRANYDURATIONSAMPLE", false, DataSourceUpdateMode.OnPropertyChanged));

            // AnyMotion AwakeDuration
            numGyroAnyMotionCodeAwakeDuration.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "AWAKEDUR", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroAnyMotionCodeAwakeDurationUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRAWAKEDURATION", false, DataSourceUpdateMode.OnPropertyChanged));

            // ConstRate Threshold
            numGyroConstRateCodeThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "CONSTTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));
            // ConstRate binds threshold, range and duration members, each with an
            // STRCONSTANT-prefixed label member.
            lblGyroConstRateCodeThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRCONSTANTTHRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // ConstRate Range
            numGyroConstRateCodeRange.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "CONSTRANGE", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroConstRateCodeRangeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRCONSTANTRANGE", false, DataSourceUpdateMode.OnPropertyChanged));

            // ConstRate DurationTime
            numGyroConstRateCodeDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "CONSTDUR", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroConstRateCodeDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRCONSTANTDURATIONTIME", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate X Threshold
            numGyroHighRateXThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHTHX", false, DataSourceUpdateMode.OnPropertyChanged));
            // HighRate binds threshold, duration and hysteresis separately for X, Y and Z, giving
            // nine value-and-label pairs. The axis letter sits at the end of each member name
            // (HIGHTHX, HIGHDURHX, HIGHHYX), so a new pair must keep the numeric and label members
            // on the same axis.
            lblGyroHighRateXThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDX", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate X DurationTime
            numGyroHighRateXDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHDURHX", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroHighRateXDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHDURATIONX", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate X ThresholdHystersis
            numGyroHighRateXThresholdHystersis.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHHYX", false, DataSourceUpdateMode.OnPropertyChanged));
            // The control names spell Hystersis while the label member spells HYSTERESISX. Control
            // names and member strings are independent, so only the member string has to match the
            // source.
            lblGyroHighRateXThresholdHystersisUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDHYSTERESISX", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Y Threshold
            numGyroHighRateYThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHTHY", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroHighRateYThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDY", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Y DurationTime
            numGyroHighRateYDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHDURHY", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroHighRateYDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHDURATIONY", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Y ThresholdHystersis
            numGyroHighRateYThresholdHystersis.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHHYY", false, DataSourceUpdateMode.OnPropertyChanged));
            // The Y block repeats the X block member for member with Y in place of X. Copying a
            // block without changing every letter would bind two controls to one axis.
            lblGyroHighRateYThresholdHystersisUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDHYSTERESISY", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Z Threshold
            numGyroHighRateZThreshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHTHZ", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroHighRateZThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Z DurationTime
            numGyroHighRateZDurationTime.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHDURHZ", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroHighRateZDurationTimeUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHDURATIONZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // HighRate Z ThresholdHystersis
            numGyroHighRateZThresholdHystersis.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "HIGHHYZ", false, DataSourceUpdateMode.OnPropertyChanged));
            // The Z block completes the three-axis set.
            lblGyroHighRateZThresholdHystersisUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRHIGHTHRESHOLDHYSTERESISZ", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn2 threshold
            numGyroTurn2Threshold.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN2THRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));
            lblGyroTurn2ThresholdUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN2THRESHOLD", false, DataSourceUpdateMode.OnPropertyChanged));

            // Turn2 angle
            numGyroTurn2Angle.DataBindings.Add(new Binding("Value", _objSensor.oCAAZF271MMPShadow, "TURN2ANGLE", false, DataSourceUpdateMode.OnPropertyChanged));
            // Turn2 binds only a threshold and an angle, while Turn1 binds five settings.
            lblGyroTurn2AngleUnit.DataBindings.Add(new Binding("Text", _objSensor.oCAAZF271MMPShadow, "STRTURN2ANGLE", false, DataSourceUpdateMode.OnPropertyChanged));

            // LatchInterrupt
            cmbGyroLatchInterrupt.DataBindings.Add(new Binding("SelectedIndex", _objSensor.oCAAZF271MMPShadow, "LATCHINT", false, DataSourceUpdateMode.OnPropertyChanged));
            // LATCHINT is bound through SelectedIndex and follows the same index rule as the
            // filter-status combos. LATCHSTATUS is a plain check-box member.
            chkGyroLatchStatusBit.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "LATCHSTATUS", false, DataSourceUpdateMode.OnPropertyChanged));

            // The last two check boxes sit outside any group header and bind DATAHIGHBW and
            // SHADOWDIS on the same object. Toggling either writes straight to the source.
            chkDataHighBW.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "DATAHIGHBW", false, DataSourceUpdateMode.OnPropertyChanged));
            // SHADOWDIS is bound only if every earlier Add succeeded. An exception on any earlier
            // line leaves this and the other later controls unbound, while the bindings already
            // added stay in place.
            chkShadowdisMode.DataBindings.Add(new Binding("Checked", _objSensor.oCAAZF271MMPShadow, "SHADOWDIS", false, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
    }
}
