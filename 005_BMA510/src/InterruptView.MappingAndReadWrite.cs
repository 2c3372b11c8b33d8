/*
 * Runs the interrupt window of a multi-sensor configuration tool, shaping one form to whichever
 * variant _objBMA510.SensorName names. MapInterruptNames and MapInterruptMAppingName keep only
 * that variant's tab page and relabel its interrupt labels from the InterruptNames dictionary. The
 * Read and Write buttons move the mapping registers from 0x34 and the enable register at 0x55
 * between the device and the ASIC object's shadow memory map. Every numeric mapping control sends
 * its ValueChanged through RemovingInt1inInterruptStreaming, using an oldvalue field per control
 * to keep it off value 1 while interrupt streaming is on. Closing the form hides it unless
 * CloseForm is set; only a real close clears the data bindings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using GarmeZo;
using RenviBex;

namespace BMA510
{
    public partial class InterruptView : Form
    {
        #region class

        /// <summary>
        /// Removes data bindings from the Int1/Int2 controls, then from one variant's controls
        /// chosen by SensorName. SensorName must still name the variant that was bound, or that
        /// variant's bindings stay in place. An unrecognised name clears only the common controls.
        /// </summary>
        public void ClearBinding()
        {
            // The Int1/Int2 trigger, behaviour and level controls exist for every variant, so they
            // are cleared before any SensorName test.
            numInt1Trigger.DataBindings.Clear();
            numInt1Behaviour.DataBindings.Clear();
            numInt1Level.DataBindings.Clear();
            lblInt1Trigger.DataBindings.Clear();
            lblInt1Level.DataBindings.Clear();
            lblInt1Behaviour.DataBindings.Clear();
            numInt2Trigger.DataBindings.Clear();
            numInt2Behaviour.DataBindings.Clear();
            numInt2Level.DataBindings.Clear();
            lblInt2Trigger.DataBindings.Clear();
            lblInt2Level.DataBindings.Clear();
            lblInt2Behaviour.DataBindings.Clear();


            // for BMA530
            if (_objBMA510.SensorName == "BMA530" || _objBMA510.SensorName == "BMA535")
            {
                // BMA530 and BMA535 share one control set: the µC enable checkboxes A to G, the
                // FOC checkbox, and a numeric map control plus value label per feature interrupt.
                chkµCIntA.DataBindings.Clear();
                chkµCIntB.DataBindings.Clear();
                chkµCIntC.DataBindings.Clear();
                chkµCIntD.DataBindings.Clear();
                chkµCIntE.DataBindings.Clear();
                chkµCIntF.DataBindings.Clear();
                chkµCIntG.DataBindings.Clear();
                chkFOCIntMap.DataBindings.Clear();

                numAccDrdyMap.DataBindings.Clear();
                lblAccDrdyValue.DataBindings.Clear();
                numGenInt1Map.DataBindings.Clear();
                lblGenInt1Value.DataBindings.Clear();
                numGenInt2Map.DataBindings.Clear();
                lblGenInt2Value.DataBindings.Clear();
                numGenInt3Map.DataBindings.Clear();
                lblGenInt3Value.DataBindings.Clear();
                numStepDetMap.DataBindings.Clear();
                lblStepDetValue.DataBindings.Clear();
                numStepCntMap.DataBindings.Clear();
                lblStepCntValue.DataBindings.Clear();
                numSigMoMap.DataBindings.Clear();
                lblSigMoValue.DataBindings.Clear();
                numTiltMap.DataBindings.Clear();
                lblTiltValue.DataBindings.Clear();
                numOrientMap.DataBindings.Clear();
                lblOrientValue.DataBindings.Clear();
                numAccFocIntMap530.DataBindings.Clear();
                lblAccFocIntValue530.DataBindings.Clear();
                numMCUErrIntMap.DataBindings.Clear();
                lblMCUErrIntValue.DataBindings.Clear();
                numAccFocIntMap530.DataBindings.Clear();
                lblAccFocIntValue530.DataBindings.Clear();
            }
            // for BMA510/515
            else if (_objBMA510.SensorName == "BMA510" || _objBMA510.SensorName == "BMA515")
            {
                // BMA510 and BMA515 share the three Int enable checkboxes, the FOC enable checkbox
                // and the six map/label pairs below.
                chkIntAEnableBMA510.DataBindings.Clear();
                chkIntBEnableBMA510.DataBindings.Clear();
                chkIntCEnableBMA510.DataBindings.Clear();
                chkFOCEnableBMA510.DataBindings.Clear();

                numDataReadyBMA510.DataBindings.Clear();
                lblBMA510DataReadymap.DataBindings.Clear();
                numIntABMA510.DataBindings.Clear();
                lblIntABMA510map.DataBindings.Clear();
                numIntBBMA510.DataBindings.Clear();
                lblIntBBMA510map.DataBindings.Clear();
                numIntCBMA510.DataBindings.Clear();
                lblIntCBMA510map.DataBindings.Clear();
                numFOCBMA510.DataBindings.Clear();
                lblFOCBMA510map.DataBindings.Clear();
                numMCUErrorBMA510.DataBindings.Clear();
                lblMCUErrorBMA510map.DataBindings.Clear();

            }
            // for BMA580
            else if (_objBMA510.SensorName == "BMA580")
            {
                chkIntAEnableBMA580.DataBindings.Clear();
                chkIntBEnableBMA580.DataBindings.Clear();
                chkIntCEnableBMA580.DataBindings.Clear();
                chkIntDEnableBMA580.DataBindings.Clear();
                chkIntGEnableBMA580.DataBindings.Clear();
                chkIntHEnableBMA580.DataBindings.Clear();
                chkIntIEnableBMA580.DataBindings.Clear();

                numDataReadyMap.DataBindings.Clear();
                lblDataReadyBMA580map.DataBindings.Clear();
                numIntABMA580map.DataBindings.Clear();
                lblIntABMA580map.DataBindings.Clear();
                numIntBBMA580map.DataBindings.Clear();
                lblIntBBMA580map.DataBindings.Clear();
                numIntCBMA580map.DataBindings.Clear();
                lblIntCBMA580map.DataBindings.Clear();
                numMcuerrorBMA580map.DataBindings.Clear();
                lblMCUErrorBMA580map.DataBindings.Clear();
                numIntDBMA580map.DataBindings.Clear();
                lblIntDBMA580map.DataBindings.Clear();
                numIntEBMA580map.DataBindings.Clear();
                lblIntEBMA580map.DataBindings.Clear();
                numIntFBMA580map.DataBindings.Clear();
                lblIntFBMA580map.DataBindings.Clear();
                numIntGBMA580map.DataBindings.Clear();
                lblIntGBMA580map.DataBindings.Clear();
                numAccFocIntMap.DataBindings.Clear();
                lblAccFocIntValue.DataBindings.Clear();
                numSelfWakeupBMA580map.DataBindings.Clear();
                lblSelfWakeupBMA580map.DataBindings.Clear();
            }
        }

        #endregion

        #region interrupt mapping name to vertex

        /// <summary>
        /// Prepares the enable tab for the current variant. Each branch removes the other families'
        /// tab pages and inserts its own at index 0, then relabels labels in the enable table.
        /// Sensor names outside the five handled ones leave the tab pages and labels untouched.
        /// </summary>
        public void MapInterruptNames()
        {
            // KeyCollection is a live view of the dictionary, and the loops below test its keys in
            // the dictionary's enumeration order.
            Dictionary<string, string>.KeyCollection keys = _objBMA510.InterruptNames.Keys;

            if ((_objBMA510.SensorName == "BMA530") || (_objBMA510.SensorName == "BMA535"))
            {
                MapInterruptforBMA530(keys);
            }
            else if ((_objBMA510.SensorName == "BMA510" || (_objBMA510.SensorName == "BMA515")))
            {

                //visiable/invisiable for BMA510/515
                tabPageInterrupts.TabPages.Remove(tabPageBMA580);
                // The Contains test that follows means repeated calls never insert the page twice.
                tabPageInterrupts.TabPages.Remove(tabpageBMA530);
                if (!tabPageInterrupts.TabPages.Contains(tabPageBMA510))
                {
                    tabPageInterrupts.TabPages.Insert(0, tabPageBMA510);
                }


                // Only Int A to Int C have µC labels on the BMA510/515 page.
                string[] baseNames510 = new string[3] { "Int A", "Int B", "Int C" };
                for (int c1 = 0; c1 < baseNames510.Length; c1++)
                {
                    // Builds the label name from the base name with spaces removed plus the sensor
                    // name. For example, "Int B" on a BMA515 gives "lblµCIntBBMA515".
                    string view_TabPageControlName = "lblµC" + baseNames510[c1].Replace(" ", "") + _objBMA510.SensorName;
                    // Passing true makes Find search nested containers. A control with that exact
                    // name must exist, because indexing [0] on an empty result throws.
                    Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                    // Restoring the base text lets the Contains matching below find the key again
                    // on a later call, after an earlier call has replaced the text with the mapped
                    // name.
                    tcontrol[0].Text = baseNames510[c1];
                }


                //mapping for part of control name,must whole word contain the name
                foreach (Control lblcontrol in tblIntEnablingBMA510.Controls)
                {
                    // Every label in the table is tested against each key in turn. The first key
                    // that appears anywhere in the text wins, so when two keys both appear in one
                    // label text, dictionary order decides which mapping applies.
                    foreach (string key in keys)
                    {
                        if (lblcontrol.Text.Contains(key))
                        {
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }
            else if (_objBMA510.SensorName == "BMA580")
            {
                MapInterruptforBMA580(keys);
            }

        }

        /// <summary>
        /// Same tab and relabel steps for BMA580, with fixed texts for three interrupts in place of
        /// the dictionary names.
        /// </summary>
        private void MapInterruptforBMA580(Dictionary<string, string>.KeyCollection keys)
        {
            //visiable/invisiable for BMA580
            tabPageInterrupts.TabPages.Remove(tabPageBMA510);
            tabPageInterrupts.TabPages.Remove(tabpageBMA530);
            if (!(tabPageInterrupts.TabPages.Contains(tabPageBMA580)))
            {
                tabPageInterrupts.TabPages.Insert(0, tabPageBMA580);
            }


            // The BMA580 enable page has no µC labels for Int E and Int F, so only these six names
            // are reset.
            string[] baseNames580 = new string[6] { "Int A", "Int B", "Int C", "Int D", "Int G", "Int H" };
            for (int c1 = 0; c1 < baseNames580.Length; c1++)
            {
                string view_TabPageControlName = "lblµC" + baseNames580[c1].Replace(" ", "") + _objBMA510.SensorName;
                Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                tcontrol[0].Text = baseNames580[c1];
            }

            //mapping for part of control name,must whole word contain the name
            foreach (Control lblcontrol in tblIntEnablingBMA580.Controls)
            {
                foreach (string key in keys)
                {
                    if (lblcontrol.Text.Contains(key))
                    {
                        // Int D, Int G and Int H get fixed texts and leave the key loop running,
                        // so the remaining keys are then tested against the new text rather than
                        // the original.
                        if (key == "Int D")
                        {
                            string Tap = "Tap";
                            lblcontrol.Text = Tap;

                        }
                        else if (key == "Int G")
                        {
                            string VAD = "Voice Activity Detection";
                            lblcontrol.Text = VAD;
                        }
                        else if (key == "Int H")
                        {
                            string selfwakeup = "Self Wake-up";
                            lblcontrol.Text = selfwakeup;
                        }
                        else
                        {
                            // All other matched keys take their text from the dictionary and stop
                            // the key loop for this label.
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same tab and relabel steps for BMA530/535. Int D gets a fixed text, and every matched
        /// label stops at its first key.
        /// </summary>
        private void MapInterruptforBMA530(Dictionary<string, string>.KeyCollection keys)
        {
            ////visiable/invisiable for BMA530
            tabPageInterrupts.TabPages.Remove(tabPageBMA510);
            tabPageInterrupts.TabPages.Remove(tabPageBMA580);
            if (!(tabPageInterrupts.TabPages.Contains(tabpageBMA530)))
            { tabPageInterrupts.TabPages.Insert(0, tabpageBMA530); }

            // The BMA530 enable page has µC labels for every letter from A to H except E.
            string[] baseNames530 = new string[7] { "Int A", "Int B", "Int C", "Int D", "Int F", "Int G", "Int H" };
            for (int c1 = 0; c1 < baseNames530.Length; c1++)
            {
                string view_TabPageControlName = "lblµC" + baseNames530[c1].Replace(" ", "") + _objBMA510.SensorName;
                Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                tcontrol[0].Text = baseNames530[c1];
            }

            //mapping for part of control name,must whole word contain the name
            foreach (Control lblcontrol in tblIntEnablingBMA530.Controls)
            {
                foreach (string key in keys)
                {

                    if (lblcontrol.Text.Contains(key))
                    {

                        // Unlike the BMA580 branch, the Int D case also breaks, so the fixed text
                        // is never tested against later keys.
                        if (key == "Int D")
                        {
                            string Step_Enable = "Step_Enable";
                            lblcontrol.Text = Step_Enable;
                            break;
                        }
                        else
                        {
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Form Control Event
        private void InterruptView_Load(object sender, EventArgs e)
        {
        }

        private void InterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check state is cleared on every close attempt, including one that only
            // hides the form.
            _objBMA510.InterruptViewMenuItemCheckState = false;

            // While CloseForm is false the close is cancelled and the form is hidden, so the same
            // instance, with its bindings and oldvalue fields, is reused when shown again.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                // A real close releases the bindings first; ClearBinding needs SensorName
                // unchanged to pick the right control set.
                ClearBinding();
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Tags the request with ReadType InterruptView, then reads the same two register ranges
        /// that btnWrite_Click writes: six bytes from 0x34 and one byte at 0x55.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            _objBMA510.ReadType = BMA510.ReadRequestType.InterruptView;

            // read bytes 
            _objBMA510.SensorObject.ObjBmiAsic.ReadBytes(0x34, 6, 0, 1);
            // Each read is followed by a 500 ms Join on the current thread, which blocks this
            // handler before the next step.
            Thread.CurrentThread.Join(500);

            // read byte 
            _objBMA510.SensorObject.ObjBmiAsic.ReadBytes(0x55, 1, 0, 1);

            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// Sends the shadow memory map's mapping bytes 0x34 to 0x39 and its enable byte at 0x55 to
        /// the device, waits 500 ms, writes 1 to 0x54, then calls updatePlotterOnInterrupts.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            _objBMA510.ReadType = BMA510.ReadRequestType.InterruptView;
            // The six-byte buffer matches the six mapping registers read in btnRead_Click.
            Byte[] bufferData = new Byte[6];

            // write mapping -- Page0
            Array.Copy(_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.MemoryMap, 0x34, bufferData, 0, 6);
            // Array.Copy takes the bytes from shadow map offsets equal to the register addresses,
            // so the map offset and the device address stay the same.
            _objBMA510.SensorObject.ObjBmiAsic.WriteBytes(0x34, bufferData, 1, 0);

            // write enable -- Page0
            bufferData = new Byte[1];
            Array.Copy(_objBMA510.SensorObject.ObjBmiAsic._bma510ShadowMMP.MemoryMap, 0x55, bufferData, 0, 1);
            _objBMA510.SensorObject.ObjBmiAsic.WriteBytes(0x55, bufferData, 1, 0);

            Thread.CurrentThread.Join(500);

            // This single write of 1 to 0x54 comes only after both block writes and the pause.
            _objBMA510.SensorObject.ObjBmiAsic.Write(0x54, 1, EWriteRespone.WriteOnly);

            // Runs last, after every write in this handler has been issued.
            _objBMA510.updatePlotterOnInterrupts();
        }
        #endregion

        #region Hardware Interrupt Assignment Messages

        /// <summary>
        /// Shows the data-ready-only note when enable is true and clears the label otherwise. It
        /// shares lblHwInt1Mapping with HWInterruptMessageSPI, so whichever runs last sets the
        /// text.
        /// </summary>
        public void HardwareInterruptMessage(Boolean enable)
        { 
            
            if(enable)
                lblHwInt1Mapping.Text = "Note : During interrupt streaming only able to map the data ready interrupt to hardware interrupt pin 1";
            else
                    lblHwInt1Mapping.Text = string.Empty;
                

        }

        #endregion

        #region Interrupt Streaming Methods


        /// <summary>
        /// Unlike HardwareInterruptMessage, true clears the note and false shows it. The same flag
        /// also enables or disables the data-ready controls.
        /// </summary>
        public void HWInterruptMessageSPI(Boolean enable)
        {
            if (enable)
            {
                lblHwInt1Mapping.Text = string.Empty;
            }
            else
            {
                lblHwInt1Mapping.Text = "Note : Data Ready Interrupt is disabled in SPI Interface as HW Interrupt is unavailable";
            }
            // The data-ready label, value label and numeric control of all three variant families
            // are switched together, whichever tab is currently shown.
            lblAccDrdyMap.Enabled = enable;
            lblAccDrdyValue.Enabled = enable;
            lblDataReadyBMA510.Enabled = enable;
            lblBMA510DataReadymap.Enabled = enable;
            lblDataReadyBMA580.Enabled = enable;
            lblDataReadyBMA580map.Enabled = enable;
            numAccDrdyMap.Enabled = enable;
            numDataReadyBMA510.Enabled = enable;
            numDataReadyMap.Enabled = enable;
        }
        /// <summary>
        /// Each map handler passes the control's new value, the previous value it stored, and the
        /// control itself, then saves the returned value as the new previous value.
        /// </summary>
        public void numGenInt1Map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt1 = RemovingInt1inInterruptStreaming((int)numGenInt1Map.Value, oldvalueGenInt1, numGenInt1Map);
        }

        public void numGenInt2Map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt2 =  RemovingInt1inInterruptStreaming((int)numGenInt2Map.Value, oldvalueGenInt2, numGenInt2Map);
        }

        public void numGenInt3Map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt3 = RemovingInt1inInterruptStreaming((int)numGenInt3Map.Value, oldvalueGenInt3, numGenInt3Map);
        }

        public void numStepDetMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueStepDet = RemovingInt1inInterruptStreaming((int)numStepDetMap.Value, oldvalueStepDet, numStepDetMap);
        }

        public void numTiltMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueTilt = RemovingInt1inInterruptStreaming((int)numTiltMap.Value, oldvalueTilt, numTiltMap);
        }

        public void numSigMoMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueSigMotion = RemovingInt1inInterruptStreaming((int)numSigMoMap.Value, oldvalueSigMotion, numSigMoMap);
        }

        public void numOrientMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueOrient = RemovingInt1inInterruptStreaming((int)numOrientMap.Value, oldvalueOrient, numOrientMap);

        }

        public void numAccFocIntMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueAccFoc = RemovingInt1inInterruptStreaming((int)numAccFocIntMap.Value, oldvalueAccFoc, numAccFocIntMap);
        }

        public void numStepCntMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueStepCnt = RemovingInt1inInterruptStreaming((int)numStepCntMap.Value, oldvalueStepCnt, numStepCntMap);
        }

        public void numMCUErrIntMap_ValueChanged(object sender, EventArgs e)
        {
            oldvalueMCUErr = RemovingInt1inInterruptStreaming((int)numMCUErrIntMap.Value, oldvalueMCUErr, numMCUErrIntMap);
        }

        /// <summary>
        /// While interrupt streaming is enabled, keeps a mapping control from resting on 1 by
        /// pushing it one more step in the direction it was moving. With a step of 1: old 0, new 1,
        /// UpButton gives 2; old 2, new 1, DownButton gives 0. When old is already 1, or streaming
        /// is off, the value is left as it is. It returns the control's value after any step, and
        /// the caller must store it because oldvalue is only a local copy.
        /// </summary>
        public int RemovingInt1inInterruptStreaming(int value, int oldvalue, CustomNumUpdown control)
        {
            int val = value;
            if( _objBMA510.InterruptStreamingEnabled == true)
            {
                // val and value are the same number here, so both branches test the new value.
                if (val == 1 && oldvalue < 1)
                {
                    control.UpButton();
                }
                else if(value == 1 && oldvalue > 1)
                {
                    control.DownButton();
                }
            }
            // Reads the value back from the control rather than using val, so the stored previous
            // value includes any step made above.
            oldvalue = (int)control.Value;
            return oldvalue;
        }
        #endregion

        #region Interrupt mapping Functions

        /// <summary>
        /// Relabels the mapping table for the current variant in the same two passes as
        /// MapInterruptNames: reset each base label, then replace matched texts from
        /// InterruptNames. It does not touch the tab pages.
        /// </summary>
        public void MapInterruptMAppingName()
        {
            Dictionary<string, string>.KeyCollection keys = _objBMA510.InterruptNames.Keys;

            if ((_objBMA510.SensorName == "BMA530") || (_objBMA510.SensorName == "BMA535"))
            {
                // BMA530 baseName for easy sub method
                string[] baseNames530 = new string[8] { "Int A", "Int B", "Int C", "Int D", "Int E", "Int F", "Int G", "Int H" };
                for (int c1 = 0; c1 < baseNames530.Length; c1++)
                {
                    // Mapping labels follow a different pattern from the enable labels. For
                    // example, "Int E" on a BMA530 gives "lblIntEMapBMA530", and that control must
                    // exist or [0] throws.
                    string view_TabPageControlName = "lbl" + baseNames530[c1].Replace(" ", "") + "Map" + _objBMA510.SensorName;
                    Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                    tcontrol[0].Text = baseNames530[c1];
                }

                //mapping for part of control name,must whole word contain the name
                foreach (Control lblcontrol in tblIntMappingBMA530.Controls)
                {
                    foreach (string key in keys)
                    {
                        if (lblcontrol.Text.Contains(key))
                        {
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }
            else if ((_objBMA510.SensorName == "BMA510") || (_objBMA510.SensorName == "BMA515"))
            {
                // BMA510 baseName for easy sub method
                string[] baseNames510 = new string[3] { "Int A", "Int B", "Int C" };
                for (int c1 = 0; c1 < baseNames510.Length; c1++)
                {
                    string view_TabPageControlName = "lbl" + baseNames510[c1].Replace(" ", "") + "Map" + _objBMA510.SensorName;
                    Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                    tcontrol[0].Text = baseNames510[c1];
                }


                //mapping for part of control name,must whole word contain the name
                foreach (Control lblcontrol in tblIntMappingBMA510.Controls)
                {
                    foreach (string key in keys)
                    {
                        if (lblcontrol.Text.Contains(key))
                        {
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }


            else if (_objBMA510.SensorName == "BMA580")
            {
                // BMA580 baseName for easy sub method
                string[] baseNames580 = new string[6] { "Int A", "Int B", "Int C", "Int D", "Int E", "Int F" };
                for (int c1 = 0; c1 < baseNames580.Length; c1++)
                {
                    string view_TabPageControlName = "lbl" + baseNames580[c1].Replace(" ", "") + "Map" + _objBMA510.SensorName;
                    Control[] tcontrol = Controls.Find(view_TabPageControlName, true);
                    tcontrol[0].Text = baseNames580[c1];
                }

                //mapping for part of control name,must whole word contain the name
                foreach (Control lblcontrol in tblIntMappingBMA580.Controls)
                {
                    foreach (string key in keys)
                    {
                        if (lblcontrol.Text.Contains(key))
                        {
                            lblcontrol.Text = _objBMA510.InterruptNames[key];
                            break;
                        }
                    }
                }
            }
        }


        #region BMA510/515
        /// <summary>
        /// The BMA510/515 map controls go through the same streaming rule, each with its own
        /// oldvalue field.
        /// </summary>
        private void numIntABMA510_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt1BMA510 = RemovingInt1inInterruptStreaming((int)numIntABMA510.Value, oldvalueGenInt1BMA510, numIntABMA510);
        }

        private void numIntBBMA510_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt2BMA510 = RemovingInt1inInterruptStreaming((int)numIntBBMA510.Value, oldvalueGenInt2BMA510, numIntBBMA510);
        }

        private void numIntCBMA510_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt3BMA510 = RemovingInt1inInterruptStreaming((int)numIntCBMA510.Value, oldvalueGenInt3BMA510, numIntCBMA510);
        }

        private void numFOCBMA510_ValueChanged(object sender, EventArgs e)
        {
            oldvalueAccFocBMA510 = RemovingInt1inInterruptStreaming((int)numFOCBMA510.Value, oldvalueAccFocBMA510, numFOCBMA510);
        }

        private void numMCUErrorBMA510_ValueChanged(object sender, EventArgs e)
        {
            oldvalueMCUErrBMA510 = RemovingInt1inInterruptStreaming((int)numMCUErrorBMA510.Value, oldvalueMCUErrBMA510, numMCUErrorBMA510);
        }

        #endregion

        #region  BMA580

        /// <summary>
        /// The BMA580 map handlers, including Int D to Int G and the self wake-up control, use the
        /// same pattern with separate fields.
        /// </summary>
        private void numIntABMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt1BMA580 = RemovingInt1inInterruptStreaming((int)numIntABMA580map.Value, oldvalueGenInt1BMA580, numIntABMA580map);
        }

        private void numIntBBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt2BMA580 = RemovingInt1inInterruptStreaming((int)numIntBBMA580map.Value, oldvalueGenInt2BMA580, numIntBBMA580map);
        }

        private void numIntCBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueGenInt3BMA580 = RemovingInt1inInterruptStreaming((int)numIntCBMA580map.Value, oldvalueGenInt3BMA580, numIntCBMA580map);
        }

        private void numIntDBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueStap = RemovingInt1inInterruptStreaming((int)numIntDBMA580map.Value, oldvalueStap, numIntDBMA580map);
        }

        private void numIntEBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueDtap = RemovingInt1inInterruptStreaming((int)numIntEBMA580map.Value, oldvalueDtap, numIntEBMA580map);
        }

        private void numIntFBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueTtap = RemovingInt1inInterruptStreaming((int)numIntFBMA580map.Value, oldvalueTtap, numIntFBMA580map);
        }

        private void numIntGBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueVAD = RemovingInt1inInterruptStreaming((int)numIntGBMA580map.Value, oldvalueVAD, numIntGBMA580map);
        }

        private void numMcuerrorBMA580map_ValueChanged(object sender, EventArgs e)
        {
            oldvalueMCUErrBMA580 = RemovingInt1inInterruptStreaming((int)numMcuerrorBMA580map.Value, oldvalueMCUErrBMA580, numMcuerrorBMA580map);
        }

        private void numSelfWakeup_featureChanged(object sender, EventArgs e)
        {
            // if in interrupt stream interrupt 1 cannot be mapped
            oldvalueSelfWakeupBMA580 = RemovingInt1inInterruptStreaming((int)numSelfWakeupBMA580map.Value, oldvalueSelfWakeupBMA580, numSelfWakeupBMA580map);
        }

        #endregion

        #region BMA530
        /// <summary>
        /// The BMA530 FOC map control has its own field, apart from the FOC fields of the other
        /// variants.
        /// </summary>
        public void numAccFocIntMap530_ValueChanged(object sender, EventArgs e)
        {
            oldvalueFOCBMA530 = RemovingInt1inInterruptStreaming((int)numAccFocIntMap530.Value, oldvalueFOCBMA530, numAccFocIntMap530);
        }
        #endregion



        #endregion

        #region Enable Buttons

        /// <summary>
        /// Enables or disables the Read and Write buttons together. They get a dark blue background
        /// (0, 59, 106) when enabled and the system ControlDark grey when disabled, with white text
        /// in both cases.
        /// </summary>
        public void EnableButtons(Boolean enable)
        {

            if (enable)
            {
                btnRead.BackColor = Color.FromArgb(0, 59, 106); 
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = Color.FromArgb(0, 59, 106); 
                btnWrite.ForeColor = Color.White;
            }
            else
            {
                btnRead.BackColor = SystemColors.ControlDark;
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = SystemColors.ControlDark;
                btnWrite.ForeColor = Color.White;
            }
            btnWrite.Enabled = enable;
            btnRead.Enabled = enable;
        }

        #endregion


        #region Dispose
        /// <summary>
        /// Disposes the designer component container when disposing is true and components exists,
        /// then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
