/*
 * Connects the interrupt controls on this form to properties of one shared shadow object reached
 * through _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, using standard Windows Forms data
 * binding. Every binding is two-way in effect: edits in a check box or numeric control are written
 * to the shadow object as soon as the control's property changes. The shadow object's values flow
 * back into the controls through the binding. The Int1 and Int2 mode, level and behaviour controls
 * are always bound. After that, SensorName picks exactly one family-specific set of enable and map
 * controls, and the controls for the other families stay unbound. Most raw map fields are paired
 * with a label bound to a companion property, so the form shows both the number and its text.
 */
using System.Windows.Forms;
using RenviBex;

namespace BMA510
{
    public partial class InterruptView: Form
    {
        /// <summary>
        /// Adds bindings directly to each control's DataBindings collection, so it must run only
        /// once per form instance. A second call would add a binding to a property that is already
        /// bound, which Windows Forms rejects with an ArgumentException. _objBMA510 and its
        /// SensorObject chain must already be set when this is called, because every line reads
        /// them. Each binding passes formattingEnabled false, so no format string or format
        /// provider is applied to the values.
        /// </summary>
        public void DataBinding()
        {
            #region **** Interrupt 1 Level, Mode and Behavior

            // Binds the numeric controls' Value, which is a decimal, to the raw Int1 fields.
            // Writing back relies on the binding's default type conversion to the source
            // property's type. OnPropertyChanged pushes each change at once, rather than waiting
            // for the control to lose focus or be validated.
            numInt1Trigger.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_int_mode", false, DataSourceUpdateMode.OnPropertyChanged);
            // Behaviour is bound to the field named Int1_od. Its label further down reads
            // Int1_od_Value, so the behaviour pair follows the same raw-field and
            // companion-property pattern as mode and level.
            numInt1Behaviour.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_od", false, DataSourceUpdateMode.OnPropertyChanged);
            numInt1Level.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_level", false, DataSourceUpdateMode.OnPropertyChanged);

            // The labels bind Text to companion properties and never edit them, so data only moves
            // from source to label here. A label shows new text when the binding sees a change on
            // its source property. Mode's label reads Int1_Mode_Value, not an Int1_int_mode-based
            // name, so the raw and display names differ for this field.
            lblInt1Trigger.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_Mode_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Level.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_level_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Behaviour.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int1_od_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion

            #region **** Interrupt 2 Level, Mode and Behavior

            // Int2 repeats the Int1 block field for field on the same shadow object, with every
            // name switched from Int1_ to Int2_. These bindings are made for every sensor name,
            // including names that match none of the branches below.
            numInt2Trigger.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_int_mode", false, DataSourceUpdateMode.OnPropertyChanged);
            numInt2Behaviour.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_od", false, DataSourceUpdateMode.OnPropertyChanged);
            numInt2Level.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_level", false, DataSourceUpdateMode.OnPropertyChanged);

            lblInt2Trigger.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_Mode_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt2Level.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_level_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt2Behaviour.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "Int2_od_Value", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion

            // Plain string equality is ordinal and case-sensitive, so SensorName must match these
            // literals exactly. A name such as "bma530" or one with trailing spaces falls through
            // every branch and leaves all family-specific controls without bindings.
            if (_objBMA510.SensorName == "BMA530" || _objBMA510.SensorName == "BMA535")
            {
                #region **** Interrupt Control BMA530 and BMA535
                //Interrupt Control
                chkµCIntA.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_en", false, DataSourceUpdateMode.OnPropertyChanged); //Control interrupt output INT_A
                // The three general interrupt enables, gen_int1_en to gen_int3_en, are also bound
                // in the BMA510/515 and BMA580 branches to different check boxes. Because only one
                // branch runs, each enable field ends up with exactly one check box on a given
                // form.
                chkµCIntB.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_en", false, DataSourceUpdateMode.OnPropertyChanged); //Control interrupt output INT_B
                chkµCIntC.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_en", false, DataSourceUpdateMode.OnPropertyChanged); //Control interrupt output INT_C
                chkµCIntD.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_en", false, DataSourceUpdateMode.OnPropertyChanged); //Step Detector enable
                // These feature enables, sig_motion_en, tilt_en and orientation_en, are bound only
                // in this branch. For any other sensor name their check boxes keep whatever state
                // the designer gave them and do not reflect the shadow object.
                chkµCIntE.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "sig_motion_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkµCIntF.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "tilt_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkµCIntG.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "orientation_en", false, DataSourceUpdateMode.OnPropertyChanged);
                // acc_foc_en is bound in all three branches, each time to a different check box
                // specific to that family.
                chkFOCIntMap.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_en", false, DataSourceUpdateMode.OnPropertyChanged);

                //Map
                numAccDrdyMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_drdy_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                // From here on every mapping comes as a pair: a numeric control writes the raw
                // *_int_map field, and a label shows the matching *Value property. When a map is
                // added or removed, both halves must change together, or the label and the numeric
                // control will drift out of step.
                lblAccDrdyValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccDrdyValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // The general interrupt maps use the same source fields as the matching enables
                // above: gen_int1 to gen_int3.
                numGenInt1Map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblGenInt1Value.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt1MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numGenInt2Map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblGenInt2Value.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt2MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numGenInt3Map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblGenInt3Value.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt3MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numStepDetMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_detect_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblStepDetValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "StepDetectMapValue", false, DataSourceUpdateMode.OnPropertyChanged);
    
                // The step detect and step count maps are separate fields, step_detect_int_map and
                // step_cnt_int_map, each with its own label. There is only one step enable check
                // box, which is bound to step_en.
                numStepCntMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "step_cnt_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblStepCntValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "StepCountMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numSigMoMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "sig_motion_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblSigMoValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "SigMotionMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numTiltMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "tilt_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblTiltValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "TiltMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numOrientMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "orient_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblOrientValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "OrientMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // The FOC map controls carry a 530 suffix. This keeps them apart from
                // numAccFocIntMap and lblAccFocIntValue, which the BMA580 branch binds to the same
                // acc_foc_int_map and AccFOCMapValue.
                numAccFocIntMap530.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblAccFocIntValue530.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccFOCMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // mcu_err_int_map has a map control but no enable check box in this or any other
                // branch.
                numMCUErrIntMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "mcu_err_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblMCUErrIntValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "MCUErrMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                #endregion
            }
            else if (_objBMA510.SensorName == "BMA510" ||_objBMA510.SensorName == "BMA515")
            {
                #region **** Interrupt Control BMA510 or BMA515
                //Interrupt Control Enable
                chkIntAEnableBMA510.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_en", false, DataSourceUpdateMode.OnPropertyChanged);
                // The BMA510/515 branch binds only the three general enables and FOC. The step,
                // significant motion, tilt and orientation fields bound in the branch above are
                // left unbound here.
                chkIntBEnableBMA510.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkIntCEnableBMA510.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkFOCEnableBMA510.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_en", false, DataSourceUpdateMode.OnPropertyChanged);

                //Map
                numDataReadyBMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_drdy_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                // Data-ready mapping uses the same acc_drdy_int_map and AccDrdyValue pair as the
                // other families, but through controls that only this branch binds.
                lblBMA510DataReadymap.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccDrdyValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntABMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntABMA510map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt1MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntBBMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntBBMA510map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt2MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntCBMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntCBMA510map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt3MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // FOC and MCU error maps here mirror the BMA530/535 branch. The only difference is
                // which controls hold the bindings; the shadow object's fields are the same.
                numFOCBMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblFOCBMA510map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccFOCMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // This is the last binding for the BMA510/515 family. Together with Int1 and Int2,
                // the form's bindings for these sensors end here.
                numMCUErrorBMA510.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "mcu_err_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblMCUErrorBMA510map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "MCUErrMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                #endregion
            }
            else if (_objBMA510.SensorName == "BMA580")
            {
                #region **** Interrupt Control BMA580
                //Interrupt Control
                chkIntAEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_en", false, DataSourceUpdateMode.OnPropertyChanged);
                // The BMA580 check boxes are lettered A, B, C, D, G, H and I. The code binds no E
                // or F enable check box in this branch.
                chkIntBEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkIntCEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_en", false, DataSourceUpdateMode.OnPropertyChanged);
                // A single tap_en check box is bound in this branch. Single, double and triple tap
                // each get their own map field further down: stap_int_map, dtap_int_map and
                // ttap_int_map.
                chkIntDEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "tap_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkIntGEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "vad_en", false, DataSourceUpdateMode.OnPropertyChanged);
                // auto_conf_en is bound only to an enable check box. No map control for it is
                // bound in this method.
                chkIntHEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "auto_conf_en", false, DataSourceUpdateMode.OnPropertyChanged);
                chkIntIEnableBMA580.DataBindings.Add("Checked", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_en", false, DataSourceUpdateMode.OnPropertyChanged);

                // The BMA580 map pairs begin here, starting with data ready, which uses the same
                // source fields as the other two families.
                numDataReadyMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_drdy_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblDataReadyBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccDrdyValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntABMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int1_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntABMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt1MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntBBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int2_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntBBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt2MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntCBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "gen_int3_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntCBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "GenInt3MapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numMcuerrorBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "mcu_err_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblMCUErrorBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "MCUErrMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // The D, E and F map controls carry the three tap maps. Each has its own display
                // property: StapMapValue, DtapMapValue and TtapMapValue.
                numIntDBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "stap_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntDBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "StapMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntEBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "dtap_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntEBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "DtapMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // Triple tap has a map control F but, as noted above, no enable check box of its
                // own in this branch.
                numIntFBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "ttap_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntFBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "TtapMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                numIntGBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "vad_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblIntGBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "VADMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // This pair shares acc_foc_int_map and AccFOCMapValue with the BMA530/535 branch.
                // The names lack that branch's 530 suffix, but a different pair of controls is
                // bound here.
                numAccFocIntMap.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "acc_foc_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblAccFocIntValue.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "AccFOCMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                // self_wake_up_int_map appears only in the BMA580 branch, and the code binds no
                // enable for it. This is the last binding, so the BMA580 form has eleven map pairs
                // besides the Int1 and Int2 fields.
                numSelfWakeupBMA580map.DataBindings.Add("Value", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "self_wake_up_int_map", false, DataSourceUpdateMode.OnPropertyChanged);
                lblSelfWakeupBMA580map.DataBindings.Add("Text", _objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP, "SelfWakeupMapValue", false, DataSourceUpdateMode.OnPropertyChanged);

                #endregion
            }

        }
    }
}
