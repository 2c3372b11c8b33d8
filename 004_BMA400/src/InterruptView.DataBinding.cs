/*
 * Connects the interrupt configuration controls of the InterruptView form to properties of one
 * shared shadow memory map object, using Windows Forms data binding so that each control edit is
 * written straight into that object. Six private methods cover generic interrupts 1 and 2,
 * interrupt pin mapping, orientation, tap and activity change, and each one adds a Binding per
 * control with formatting turned off and OnPropertyChanged update mode. Every binding targets the
 * object reached through _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, so that whole chain
 * must be non-null before any of these methods runs. A binding for a control property can exist
 * only once, so each method must run only once per form instance. Numeric register fields are
 * mostly paired with a label bound to a separate text property on the same object.
 */
using System.Windows.Forms;
using BMA400; 

namespace BMA400 
{ 
    public partial class InterruptView : System.Windows.Forms.Form 
    { 
        #region Generic interrupt 1

        /// <summary>
        /// When the Property in shadow memmap updated through UI, value will be updated in shadow memmap
        /// </summary>
        private void GenericInterrupt1DataBinding()
        {
            // Each Add call names the control property, the source object, the source property, a
            // formatting flag and an update mode; false turns off Binding formatting, and
            // OnPropertyChanged pushes a new Checked value into the shadow map as soon as the box
            // is toggled, without waiting for focus to leave it. The source property names are
            // strings resolved by reflection at runtime, so a misspelt name fails only when the
            // form runs, not at compile time.
            chkGen1ActivityXEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_act_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen1ActivityYEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_act_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen1ActivityZEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_act_z_en", false, DataSourceUpdateMode.OnPropertyChanged);

            // SelectedIndex binds the item position directly to the register field, so the order
            // of the combo items must match the field encoding: picking the third item writes 2,
            // and a field holding 1 selects the second item. A value with no matching item cannot
            // be shown correctly.
            cmbGen1ActivityDataSource.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_data_src", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen1ActivityReferenceUpdate.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_act_refu", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen1ActivityHysteresis.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config0_act_hyst", false, DataSourceUpdateMode.OnPropertyChanged);

            // The criterion and combination selections belong to the second config group, but they
            // are bound the same way as the first, by item index.
            cmbGen1ActivityCriterionSelection.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config1_criterion_sel", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen1ActivityCombSelection.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config1_comb_sel", false, DataSourceUpdateMode.OnPropertyChanged); 

            // NumericUpDown.Value is a decimal that the binding converts to and from the property
            // type, so a step to 5 writes 5 into the threshold field; the control's Minimum and
            // Maximum must cover the range the field can hold.
            numGen1InterruptThreshold.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_config2_gen_int_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            // The label shows a separate text property next to the raw register number, so
            // whatever the shadow map derives for display appears here whenever that property
            // reports a change, while the up-down keeps the raw count.
            lblGen1InterruptThresholdValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen1IntThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Duration uses the same pairing as the threshold: a raw register count in the up-down
            // and a separate display property in the label.
            numGen1InterruptDuration.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_duration", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen1InterruptDurationValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen1IntDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // The three reference axes each get an up-down for the raw field and a label for its
            // display property; X, Y and Z follow an identical pattern.
            numGen1InterruptThresholdRefX.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_referencex", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen1InterruptThresholdRefXValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen1IntReferenceXValue", false, DataSourceUpdateMode.OnPropertyChanged);

            numGen1InterruptThresholdRefY.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_referencey", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen1InterruptThresholdRefYValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen1IntReferenceYValue", false, DataSourceUpdateMode.OnPropertyChanged);


            numGen1InterruptThresholdRefZ.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen1int_referencez", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen1InterruptThresholdRefZValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen1IntReferenceZValue", false, DataSourceUpdateMode.OnPropertyChanged);

        }
        #endregion
        #region Generic Interrupt 2

        /// <summary>
        /// When the Property in shadow memmap updated through UI, value will be updated in shadow memmap
        /// </summary>
        private void GenericInterrupt2DataBinding()
        {
            // Generic interrupt 2 mirrors generic interrupt 1 control for control, changing only
            // the gen2 field prefix, so any change to one block usually has to be matched in the
            // other.
            chkGen2ActivityxEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_act_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen2ActivityYEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_act_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen2ActivityZEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_act_z_en", false, DataSourceUpdateMode.OnPropertyChanged);

            cmbGen2ActivityDataSource.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_data_src", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen2ActivityReferenceUpdate.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_act_refu", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen2ActivityHysteresis.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config0_act_hyst", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen2ActivityCriterionSelection.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config1_criterion_sel", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGen2ActivityCombSelection.DataBindings.Add("SelectedIndex", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config1_comb_sel", false, DataSourceUpdateMode.OnPropertyChanged);

            // The threshold up-down writes the raw gen2 register field, and the label below reads
            // the display property for that field.
            numGen2InterruptThreshold.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_config2_gen_int_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen2InterruptThresholdValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen2IntThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);

            numGen2InterruptDuration.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_duration", false, DataSourceUpdateMode.OnPropertyChanged);
            // The label's source property is named Gen2DurationValue, while its Gen1 counterpart
            // is Gen1IntDurationValue; the binding needs the exact name that exists on the shadow
            // map.
            lblGen2InterruptDurationValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen2DurationValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Reference X, Y and Z for generic interrupt 2 use the same up-down and label pairs as
            // for generic interrupt 1.
            numGen2InterruptThresholdRefX.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_referencex", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen2InterruptThresholdRefXValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen2IntReferenceXValue", false, DataSourceUpdateMode.OnPropertyChanged);

            numGen2InterruptThresholdRefY.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_referencey", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen2InterruptThresholdRefYValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen2IntReferenceYValue", false, DataSourceUpdateMode.OnPropertyChanged);

            numGen2InterruptThresholdRefZ.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "gen2int_referencez", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGen2InterruptThresholdRefZValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "Gen2IntReferenceZValue", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
        #region Interrupt Mapping

        /// <summary>
        /// When the Property in shadow memmap updated through UI, value will be updated in shadow memmap
        /// </summary>
        private void InterruptMappingDataBinding()
        {
            // The pin electrical settings are bound as numeric values rather than check boxes,
            // with each paired label bound to a property whose name ends in _string, which the
            // shadow map provides as the readable form of the same field.
            numInt2Level.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int2_lvl", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt2Level.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int2_lvl_string", false, DataSourceUpdateMode.OnPropertyChanged);

            numInt1Level.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int1_lvl", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Level.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int1_lvl_string", false, DataSourceUpdateMode.OnPropertyChanged);

            // Output driver values for INT1 and INT2 each pair an up-down with a _string label;
            // the INT2 driver text goes to the control named lblInt12PushPull.
            numInt1Outputdriver.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int1_od", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1PushPull.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int1_od_string", false, DataSourceUpdateMode.OnPropertyChanged);

            numInt2OutputDriver.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int2_od", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt12PushPull.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_io_ctrl_int2_od_string", false, DataSourceUpdateMode.OnPropertyChanged);

            // Latch mode is also a raw number with its own _string property for the label, bound
            // like the pin settings.
            numLatchInterrupt.DataBindings.Add("Value", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_latch_int", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLatchInterruptValue.DataBindings.Add("Text", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_latch_int_string", false, DataSourceUpdateMode.OnPropertyChanged);

            // Each interrupt source from here on uses three check boxes: one enable flag in an
            // int_config field and two routing flags in map fields, one for pin INT1 and one for
            // pin INT2. The enable and the routing are separate fields, so a source can be enabled
            // without being routed to either pin.
            chkDataEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_drdy_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDataInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_drdy_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDataInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_drdy_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            // Generic interrupts 1 and 2 get their own enable and routing here, apart from the
            // detailed criteria bound in the methods above.
            chkGen1Enable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_gen1_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen1Int1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_gen1_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen1Int2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_gen1_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            chkGen2Enable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_gen2_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen2Int1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_gen2_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGen2Int2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_gen2_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            chkOrientEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config0_orientch_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_orientch_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_orientch_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            // Activity change and step counter routing live in int12_map fields, which hold both
            // pin flags in one group, unlike the int1_map and int2_map fields used above.
            chkActivityEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_actch_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkActivityInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_actch_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkActivityInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_actch_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            chkStepCounterInterrupt.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_step_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkStepCounterInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_step_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkStepCounterInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_step_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            // The overrun source has only the two routing check boxes and no enable box of its
            // own.
            chkSensorOverrunInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_mcu_overrun_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSensorOverrunInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_mcu_overrun_int2", false, DataSourceUpdateMode.OnPropertyChanged);

            // The wakeup enable comes from an autowakeup field rather than an int_config field,
            // while its routing uses the same int1_map and int2_map fields as the other sources.
            chkWakeupInterruptEnable.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "autowakeup_1_wkup_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWakeupInt1.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int1_map_wkup_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkWakeupInt2.DataBindings.Add("Checked", _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int2_map_wkup_int2", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
        #region Oreintation

        /// <summary>
        /// Binds the orientation change controls to the orientch fields of the shadow map, using
        /// the same binding pattern as the generic interrupt methods, with an up-down and a display
        /// label for each numeric field.
        /// </summary>
        private void DoOrienationDatabinding()
        {
            // The three axis enable boxes write flags of the first orientation config group
            // directly as the user toggles them.
            chkOrientationXEnable.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config0_orient_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientationYEnable.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config0_orient_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkOrientationZEnable.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config0_orient_z_en", false, DataSourceUpdateMode.OnPropertyChanged);          
            // The orientation threshold, stability threshold and duration each pair a raw up-down
            // with a label bound to its own display property.
            numOrientationThreshold.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config1_orient_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationThresholdValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientationThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            // The stability threshold label reads OrientStabilityThreshold, a name without the
            // Value suffix that the neighbouring labels use, so it must be kept exactly as the
            // shadow map defines it.
            numericUpDownOrientationStabilityThreshold.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config2_stability_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationStabilityThresholdValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientStabilityThreshold", false, DataSourceUpdateMode.OnPropertyChanged);           
            numOrientationDuration.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config3_orient_dur", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientDurationValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientationDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);            
            // The orientation reference values are bound to fields named
            // orientch_config_int_orient_ref plus an axis letter, each shown through its own
            // Reference display property.
            numOrientationReferenceX.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config_int_orient_refx", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientationReferenceXValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientReferenceXValue", false, DataSourceUpdateMode.OnPropertyChanged);
            numOrientationReferenceY.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config_int_orient_refy", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientReferenceYValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientReferenceYValue", false, DataSourceUpdateMode.OnPropertyChanged);            
            numOrientationReferenceZ.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config_int_orient_refz", false, DataSourceUpdateMode.OnPropertyChanged);
            lblOrientReferenceZValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "OrientReferenceZValue", false, DataSourceUpdateMode.OnPropertyChanged);
            // The data source and reference update combos are bound last, by item index, so their
            // item order must match the field encoding as in the generic interrupt combos.
            cmbOrientationDataSource.DataBindings.Add("SelectedIndex", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config0_data_src", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbOrientationReferenceUpdate.DataBindings.Add("SelectedIndex", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "orientch_config0_orient_refu", false, DataSourceUpdateMode.OnPropertyChanged);

        }
        #endregion
        #region Tap configuration

        /// <summary>
        /// When the Property in shadow memmap updated through UI, value will be updated in shadow memmap
        /// </summary>
        private void DoTapConfigurationDatabinding()
        {
            // Single tap and double tap have separate enable flags, but both share one pair of
            // routing flags in the int12_map group, so routing applies to whichever tap events are
            // enabled.
            chkDoubleTapInterrupt.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_d_tap_int", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSingleTapInterrupt.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int_config1_s_tap_int", false, DataSourceUpdateMode.OnPropertyChanged);
            // The routing boxes for tap write the INT1 and INT2 flags of int12_map, the same group
            // that carries the activity change and step counter routing.
            chkMapTapInteruptToInterrupt1.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_tap_int1", false, DataSourceUpdateMode.OnPropertyChanged);
            chkMapTapInteruptToInterrupt2.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "int12_map_tap_int2", false, DataSourceUpdateMode.OnPropertyChanged);
            // The axis selection is bound by item index, so the combo's item order has to follow
            // the encoding of the tap axis field.
            this.cmbAxisDataSelection.DataBindings.Add("SelectedIndex", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "tap_config_sel_axis", false, DataSourceUpdateMode.OnPropertyChanged);
            // Tap sensitivity is bound as a raw number with no display label, so the up-down value
            // is exactly what is written to the field.
            this.numericUpDownTapsensitivityThreshold.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "tap_config_tap_sensitivity", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
        #region Activity change configuration

        /// <summary>
        /// When the Property in shadow memmap updated through UI, value will be updated in shadow memmap
        /// </summary>
        private void DoActivityChangeConfigDatabinding()
        {
            // The three activity change axis enables are flags of the second activity change
            // config group, the same group that also holds the sample count and data source.
            chkActivityChangeX.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config1_actch_x_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkActivityChangeY.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config1_actch_y_en", false, DataSourceUpdateMode.OnPropertyChanged);
            chkActivityChangeZ.DataBindings.Add("Checked", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config1_actch_z_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // The sample count combo stores its item position in the npts field, so the items must
            // be listed in the same order as the field's encoded values, as with the data source
            // combo below it.
            cmbSampleForObservation.DataBindings.Add("SelectedIndex", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config1_actch_npts", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbActivityChangeDataSource.DataBindings.Add("SelectedIndex", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config1_actch_data_src", false, DataSourceUpdateMode.OnPropertyChanged);
            // The activity change threshold sits in the first config group and is the only numeric
            // field here with a paired display label.
            numActivityChangeThreshold.DataBindings.Add("Value", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "actch_config0_actch_thres", false, DataSourceUpdateMode.OnPropertyChanged);
            // This label reads ActivityThresholdValue, which the shadow map must update for the
            // text to follow changes to the threshold field.
            lblActivityThresholdValue.DataBindings.Add("Text", this._objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP, "ActivityThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
    }
} 
