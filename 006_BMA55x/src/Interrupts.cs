/*
 * Shows five LED indicators for interrupt flags read from the streaming ASIC state of the BMA55x
 * object it is given. A caller polls AssignInterruptsData, which compares each flag with a cached
 * copy and writes an LED only when that flag has changed. ClearInterruptData resets the LEDs and
 * the caches together, so the next poll repaints any flag that is still set. Closing the window
 * usually just hides it, and every close attempt clears the owner's menu check state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenviBex;

namespace BMA55x
{
    public class Interrupts : Form
    {
        private BMA55x _objbma55X;
        /// <summary>
        /// Last flag values shown on the LEDs; each must stay equal to its LED's LedState, or a
        /// change in the flag could be skipped.
        /// </summary>
        private bool _fifoFullStatus;
        private bool _fifoWMStatus;
        private bool _intAStatus;
        private bool _intBStatus;
        private bool _accelDRDYStatus;

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private LedControl ledCtrlFifoFull;
        private LedControl ledCtrlFifoWm;
        private LedControl ledCtrlAccDataReady;
        private LedControl ledCtrlIntA;
        private LedControl ledCtrlIntB;


        public Interrupts(BMA55x _bma55X)
        {
            _objbma55X = _bma55X;
            InitializeComponent();
        }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Enables micro-controller interrupts. (Displaying respective leds).
        /// </summary>
        public void MicroControllerInterruptsVisibility(bool enable)
        {
            // With RetrimEnabled the two LEDs are shown one at a time: true shows only Status
            // Change, false shows only VAD. Otherwise both follow enable.
            if (_objbma55X.RetrimEnabled)
            {
                ledCtrlIntA.Visible = !enable;
                ledCtrlIntB.Visible = enable;
            }
            else
            {
                ledCtrlIntA.Visible = enable;
                ledCtrlIntB.Visible = enable;
            }
        }


        public void AssignInterruptsData()
        {
            // Example: FifoFull goes from 0 to 1, the cache (false) differs, so the LED turns on
            // and the cache becomes true; later polls reading 1 change nothing.
            if (_fifoFullStatus != Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull))
            {
                ledCtrlFifoFull.LedState = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull);
                _fifoFullStatus = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull);
            }
            if (_fifoWMStatus != Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM))
            {
                ledCtrlFifoWm.LedState = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM);
                _fifoWMStatus = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM);
            }
            if (_intAStatus != Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusVAD))
            {
                ledCtrlIntA.LedState = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusVAD);
                _intAStatus = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusVAD);
            }
            if (_intBStatus != Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusChange))
            {
                ledCtrlIntB.LedState =
                    Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusChange);
                _intBStatus = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusChange);
            }
            if (_accelDRDYStatus != Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY))
            {
                ledCtrlAccDataReady.LedState = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY);
                _accelDRDYStatus = Convert.ToBoolean(_objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY);
            }
            
        }

        public void ClearInterruptData()
        {
            if (ledCtrlIntA != null)
                ledCtrlIntA.LedState = false;
            if (ledCtrlIntB != null)
                ledCtrlIntB.LedState = false;
            ledCtrlFifoFull.LedState = false;
            ledCtrlFifoWm.LedState = false;
            ledCtrlAccDataReady.LedState = false;
            // The caches are reset together with the LEDs so both stay false; a flag still set at
            // the next poll then differs from its cache and is drawn again.
            _fifoFullStatus = false;
            _fifoWMStatus = false;
            _intAStatus = false;
            _intBStatus = false;
            _accelDRDYStatus = false;
        }

        private void Interrupts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close attempt, including ones that end up only hiding the form.
            _objbma55X.InterruptsMenuItemCheckState = false;
            



            // Cancelling and hiding keeps this instance alive so it can be shown and polled again;
            // CloseForm must be set to true before closing to really close it.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel flows the LEDs left to right; the Status Change LED does not fit on the first
        /// row and wraps to the second at (3, 32).
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            ledCtrlFifoFull = new LedControl();
            ledCtrlFifoWm = new LedControl();
            ledCtrlAccDataReady = new LedControl();
            ledCtrlIntA = new LedControl();
            ledCtrlIntB = new LedControl();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(ledCtrlFifoFull);
            flowLayoutPanel1.Controls.Add(ledCtrlFifoWm);
            flowLayoutPanel1.Controls.Add(ledCtrlAccDataReady);
            flowLayoutPanel1.Controls.Add(ledCtrlIntA);
            flowLayoutPanel1.Controls.Add(ledCtrlIntB);
            flowLayoutPanel1.Location = new Point(9, 7);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(554, 52);
            flowLayoutPanel1.TabIndex = 138;
            // 
            // ledCtrlFifoFull
            // 
            ledCtrlFifoFull.AutoSize = true;
            ledCtrlFifoFull.BackColor = Color.Transparent;
            ledCtrlFifoFull.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledCtrlFifoFull.LedState = false;
            ledCtrlFifoFull.LedText = "FIFO Full";
            ledCtrlFifoFull.Location = new Point(3, 3);
            ledCtrlFifoFull.Name = "ledCtrlFifoFull";
            ledCtrlFifoFull.Size = new Size(109, 23);
            ledCtrlFifoFull.TabIndex = 0;
            // 
            // ledCtrlFifoWm
            // 
            ledCtrlFifoWm.AutoSize = true;
            ledCtrlFifoWm.BackColor = Color.Transparent;
            ledCtrlFifoWm.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledCtrlFifoWm.LedState = false;
            ledCtrlFifoWm.LedText = "FIFO Watermark";
            ledCtrlFifoWm.Location = new Point(118, 3);
            ledCtrlFifoWm.Name = "ledCtrlFifoWm";
            ledCtrlFifoWm.Size = new Size(166, 23);
            ledCtrlFifoWm.TabIndex = 1;
            // 
            // ledCtrlAccDataReady
            // 
            ledCtrlAccDataReady.AutoSize = true;
            ledCtrlAccDataReady.BackColor = Color.Transparent;
            ledCtrlAccDataReady.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledCtrlAccDataReady.LedState = false;
            ledCtrlAccDataReady.LedText = "Accel Data Ready";
            ledCtrlAccDataReady.Location = new Point(290, 3);
            ledCtrlAccDataReady.Name = "ledCtrlAccDataReady";
            ledCtrlAccDataReady.Size = new Size(178, 23);
            ledCtrlAccDataReady.TabIndex = 2;
            // 
            // ledCtrlIntA
            // 
            ledCtrlIntA.AutoSize = true;
            ledCtrlIntA.BackColor = Color.Transparent;
            ledCtrlIntA.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledCtrlIntA.LedState = false;
            ledCtrlIntA.LedText = "VAD";
            ledCtrlIntA.Location = new Point(474, 3);
            ledCtrlIntA.Name = "ledCtrlIntA";
            ledCtrlIntA.Size = new Size(69, 23);
            ledCtrlIntA.TabIndex = 3;
            // 
            // ledCtrlIntB
            // 
            ledCtrlIntB.AutoSize = true;
            ledCtrlIntB.BackColor = Color.Transparent;
            ledCtrlIntB.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledCtrlIntB.LedState = false;
            ledCtrlIntB.LedText = "Status Change";
            ledCtrlIntB.Location = new Point(3, 32);
            ledCtrlIntB.Name = "ledCtrlIntB";
            ledCtrlIntB.Size = new Size(154, 23);
            ledCtrlIntB.TabIndex = 4;
            // 
            // Interrupts
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(571, 66);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Interrupts";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Interrupts";
            FormClosing += new FormClosingEventHandler(Interrupts_FormClosing);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
