/*
 * Shows a device's streaming status and interrupt flags as on/off LEDs in a small fixed-size
 * window. The owning BMA510 object is passed in once and read on every update:
 * AssignInterruptsData copies each flag from its StreamingAsic into the matching LED, keeping a
 * per-LED bool cache so that only changed LEDs are rewritten. ClearInterruptData turns every LED
 * off and resets those caches together. ModifyIntLEDNames relabels or hides the Int A–H LEDs from
 * the owner's name table and hides LEDs by interface type and sensor name. Closing normally hides
 * the window and keeps the instance unless CloseForm is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenviBex;

namespace BMA510
{
    public partial class Interrupts : Form
    {
        #region "Variables"

        /// <summary>
        /// Source of every flag, label and setting this form reads. It is dereferenced without null
        /// checks, so the constructor argument must not be null.
        /// </summary>
        BMA510 _objbma510;
        /// <summary>
        /// Each status field holds the last value written to its LED. All start false, matching the
        /// designer's LedState = false, so the first update only writes LEDs whose flag is set.
        /// </summary>
        bool _fifoFullStatus;
        bool _fifoWMStatus;
        bool _intAStatus;
        bool _intBStatus;
        bool _intCStatus;
        bool _intDStatus;
        bool _intEStatus;
        bool _intFStatus;
        bool _intGStatus;
        bool _intHStatus;
        bool _intFOCStatus;
        bool _intMCUErrStatus;
        bool _intHWInt1Status;
        bool _intHWInt2Status;
        bool _accelDRDYStatus;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Ownership of the BMA510 object stays with the caller; the form only keeps the reference.
        /// </summary>
        public Interrupts(BMA510 _bma510)
        {
            _objbma510 = _bma510;
            InitializeComponent();
        }
        #endregion

        #region "Public Properties"

        /// <summary>
        /// The attribute only affects designer serialization; the runtime default is false because
        /// it is a bool auto-property. While false, closing the window hides it instead of closing
        /// it.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        
        #endregion

        #region "Methods"

        /// <summary>
        /// Acts only when enable is false, hiding the Int A–H LEDs. Passing true changes nothing;
        /// ModifyIntLEDNames is what makes those LEDs visible again.
        /// </summary>
        public void MicroControllerInterruptsVisibility(bool enable)
        {
            if (!enable)
            {
                this.ledCtrlIntA.Visible = enable;
                this.ledCtrlIntB.Visible = enable;
                this.ledCtrlIntC.Visible = enable;
                this.ledCtrlIntD.Visible = enable;
                this.ledCtrlIntE.Visible = enable;
                this.ledCtrlIntF.Visible = enable;
                this.ledCtrlIntG.Visible = enable;
                this.ledCtrlIntH.Visible = enable;
            }
        }

        /// <summary>
        /// Updates the interrupt LEDs for the latest sensor data frame.
        /// </summary>
        public void AssignInterruptsData()
        {
            // Every block follows the same pattern: compare the cached state with the flag
            // converted by Convert.ToBoolean (any nonzero numeric value becomes true), and on a
            // change write both the LED and the cache. Example: FifoFull goes from 0 to 1, so
            // false != true, the LED turns on and the cache becomes true; on the next frame with 1
            // the block is skipped.
            if (_fifoFullStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull))
            {
                this.ledCtrlFifoFull.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull);
                _fifoFullStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull);
            }

            if (_fifoWMStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM))
            {
                this.ledCtrlFifoWm.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM);
                _fifoWMStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM);
            }

            if (_accelDRDYStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY))
            {
                this.ledCtrlAccDataReady.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY);
                _accelDRDYStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY);
            }

            if (_intAStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusA))
            {
                this.ledCtrlIntA.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusA);
                _intAStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusA);
            }

            if (_intBStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusB))
            {
                this.ledCtrlIntB.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusB);
                _intBStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusB);
            }

            if (_intCStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusC))
            {
                this.ledCtrlIntC.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusC);
                _intCStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusC);
            }

            if (_intDStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusD))
            {
                this.ledCtrlIntD.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusD);
                _intDStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusD);
            }

            if (_intEStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusE))
            {
                this.ledCtrlIntE.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusE);
                _intEStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusE);
            }

            if (_intFStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusF))
            {
                this.ledCtrlIntF.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusF);
                _intFStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusF);
            }

            if (_intGStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusG))
            {
                this.ledCtrlIntG.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusG);
                _intGStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusG);
            }

            if (_intHStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusH))
            {
                this.ledCtrlIntH.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusH);
                _intHStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusH);
            }

            if (_intFOCStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FOC))
            {
                this.ledCtrlFOC.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FOC);
                _intFOCStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FOC);
            }

            if (_intMCUErrStatus != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.MCU_err))
            {
                this.ledCtrlMCUErr.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.MCU_err);
                _intMCUErrStatus = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.MCU_err);
            }

            // The hardware-interrupt LEDs are still updated when ModifyIntLEDNames has hidden them
            // for SPI, so their state is current if they are shown again.
            if (_intHWInt1Status != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt1))
            {
                this.ledCtrlHWInt1.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt1);
                _intHWInt1Status = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt1);
            }

            if (_intHWInt2Status != Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt2))
            {
                this.ledHWInt2.LedState = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt2);
                _intHWInt2Status = Convert.ToBoolean(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt2);
            }
        }

        /// <summary>
        /// Resets the display and the change caches together so the next AssignInterruptsData
        /// starts from an all-off baseline.
        /// </summary>
        public void ClearInterruptData()
        {
            // Only the Int A–H controls are null-checked here; the remaining LEDs are accessed
            // directly.
            if (ledCtrlIntA != null) this.ledCtrlIntA.LedState = false;
            if (ledCtrlIntB != null) this.ledCtrlIntB.LedState = false;
            if (ledCtrlIntC != null) this.ledCtrlIntC.LedState = false;
            if (ledCtrlIntD != null) this.ledCtrlIntD.LedState = false;
            if (ledCtrlIntE != null) this.ledCtrlIntE.LedState = false;
            if (ledCtrlIntF != null) this.ledCtrlIntF.LedState = false;
            if (ledCtrlIntG != null) this.ledCtrlIntG.LedState = false;
            if (ledCtrlIntH != null) this.ledCtrlIntH.LedState = false;

            this.ledCtrlFifoFull.LedState = false;
            this.ledCtrlFifoWm.LedState = false;
            this.ledCtrlAccDataReady.LedState = false;
            this.ledCtrlFOC.LedState = false;
            this.ledCtrlMCUErr.LedState = false;
            this.ledHWInt2.LedState = false;
            this.ledCtrlHWInt1.LedState = false;

            // The caches must be reset as well as the LEDs. Otherwise a flag still true on the
            // next frame would equal its cached true, and its LED would stay dark.
            _fifoFullStatus = false;
            _fifoWMStatus = false;
            _intAStatus = false;
            _intBStatus = false;
            _intCStatus = false;
            _intDStatus = false;
            _intEStatus = false;
            _intFStatus = false;
            _intGStatus = false;
            _intHStatus = false;
            _intFOCStatus = false;
            _intMCUErrStatus = false;
            _accelDRDYStatus = false;
            _intHWInt1Status = false;
            _intHWInt2Status = false;

        }

        /// <summary>
        /// Applies per-device labelling and visibility; call it after the owner's InterruptNames,
        /// InterfaceType and SensorName are set.
        /// </summary>
        public void ModifyIntLEDNames()
        {
            // These strings serve both as keys into InterruptNames and as the source of the
            // control names.
            string[] _intNames = {  "Int A", "Int B", "Int C", "Int D", "Int E",
                                    "Int F", "Int G", "Int H" };

            // A one-element array reused as a holder for the control found on each pass.
            LedControl[] _intLedArray = new LedControl[1];

            for (int _LEDCount = 0; _LEDCount < _intNames.Length; _LEDCount++)
            {
                // Example: "Int C" with its space removed gives "ledCtrlIntC", the Name set in the
                // designer.
                string _ledName = "ledCtrl" + _intNames[_LEDCount].Replace(" ", "");

                // The recursive search (true) is needed because the LEDs sit inside
                // flowLayoutPanel1, not directly in this form's Controls.
                Control[] _ctrlArray = this.Controls.Find(_ledName, true);
                if (_ctrlArray != null && _ctrlArray.Length != 0)
                {
                    _intLedArray[0] = (LedControl)_ctrlArray[0];

                    // The lookup uses the label with its space, e.g. "Int C". If found, the mapped
                    // name replaces the LED text and the LED is shown; if absent, the LED is
                    // hidden.
                    if (_objbma510.InterruptNames.ContainsKey(_intNames[_LEDCount]))
                    {
                        _intLedArray[0].LedText = _objbma510.InterruptNames[_intNames[_LEDCount]];
                        _intLedArray[0].Visible = true;
                    }
                    else
                    {
                        _intLedArray[0].Visible = false;
                    }
                }
            }


            //For SPI interface, hardware interrupt not available
            if (_objbma510.InterfaceType == "SPI")
            {
                // Only hides these LEDs; nothing in this method shows them again for other
                // interfaces.
                this.ledCtrlHWInt1.Visible = false;
                this.ledHWInt2.Visible = false;
            }

            // BMA580 doesn't have Fast offset compensation
            if (_objbma510.SensorName == "BMA580")
            {
                // FOC visibility is set in both branches, so switching sensor names updates it
                // either way.
                this.ledCtrlFOC.Visible = false;
            }
            else
            {
                this.ledCtrlFOC.Visible = true;
            }

        }


        #endregion

        #region "Events"

        /// <summary>
        /// The menu check state is cleared on every close attempt. When CloseForm is false the
        /// close is cancelled and the window hidden, so the same instance, its LED states and
        /// caches survive to be shown again.
        /// </summary>
        private void Interrupts_FormClosing(object sender, FormClosingEventArgs e)
        {
            _objbma510.InterruptsMenuItemCheckState = false;
            if (!this.CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion

    }
}
