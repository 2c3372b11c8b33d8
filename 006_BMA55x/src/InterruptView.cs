/*
 * Shows three check boxes (Data ready, VAD, Status Change) bound to bits of the sensor's shadow
 * memory map, and lets the user read or write the byte at 0x23 through the device wrapper. Load
 * binds the boxes, so ticking one updates the shadow copy at once, while Read and Write exchange
 * that byte with the device. Closing hides the form unless CloseForm is set, so one instance is
 * reused until a real shutdown clears the bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BMA55x
{
    public partial class InterruptView : Form
    {
        #region variable
        /// <summary>
        /// Device wrapper passed in by the owner; supplies the shadow memory map, read/write calls,
        /// the menu check state and the RetrimEnabled flag.
        /// </summary>
        private BMA55x _objbma55X;
        #endregion

        #region Constructor
        public InterruptView(BMA55x _bma55X)
        {
            // Stored before InitializeComponent so the device object is already set when handlers
            // run.
            _objbma55X = _bma55X;
            InitializeComponent();
        }
        #endregion

        #region properties
        /// <summary>
        /// While false, a close request only hides the form; set it to true before closing to
        /// really dispose it.
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool CloseForm { get; set; }
        #endregion

        #region Event Handler

        /// <summary>
        /// Interrupt view load
        /// </summary>
        private void InterruptView_Load(object sender, EventArgs e)
        {
            this.DataBinding();
        }

        /// <summary>
        /// Enables or disables the read and write buttons
        /// </summary>
        public void EnableControls(bool value)
        {
            // ButtonColor below sets Enabled again, so these two lines only matter if that call is
            // removed.
            btnReadInterruptView.Enabled = value;
            btnWriteInterruptView.Enabled = value;
            ButtonColor(btnWriteInterruptView,value);
            ButtonColor(btnReadInterruptView, value);
        }

        /// <summary>
        /// Enables or disables the INT1 check boxes
        /// </summary>
        public void Int1Chkboxes(bool value)
        {
            // The row label is toggled with the boxes so the whole INT1 row greys out together.
            this.chkµCBit0Int1.Enabled = value;
            this.chkµCBit1Int1.Enabled = value;
            this.chkDataReadyInt1.Enabled = value;
            lblInterruptMappingwithAxesInt1.Enabled = value;
        }

        /// <summary>
        /// 2 form controls are not used, so remove controls when it is not 
        /// used
        /// </summary>
        public void RemoveControls(bool value)
        {
            // true keeps only the Data ready and Interrupt columns by shrinking the table to 2
            // columns and dropping both µC bit controls.
            if (value == true)
            {
                this.tlbIInterruptMappingwithAxes.ColumnCount = 2;
                tlbIInterruptMappingwithAxes.Controls.Remove(lblµCBit0);
                tlbIInterruptMappingwithAxes.Controls.Remove(chkµCBit0Int1);
                tlbIInterruptMappingwithAxes.Controls.Remove(lblµCBit1);
                tlbIInterruptMappingwithAxes.Controls.Remove(chkµCBit1Int1);
            }
            else
            {
                // With retrim enabled the VAD column is dropped and Status Change moves into
                // column 2, giving 3 columns.
                if (_objbma55X.RetrimEnabled)
                {
                    this.tlbIInterruptMappingwithAxes.ColumnCount = 3;
                    tlbIInterruptMappingwithAxes.Controls.Remove(lblµCBit0);
                    tlbIInterruptMappingwithAxes.Controls.Remove(chkµCBit0Int1);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(lblµCBit1, 2, 0);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(chkµCBit1Int1, 2, 1);
                }
                else
                {
                    // Otherwise the full 4-column layout from the designer is rebuilt; re-adding
                    // controls already in the table just places them in these cells.
                    this.tlbIInterruptMappingwithAxes.ColumnCount = 4;
                    this.tlbIInterruptMappingwithAxes.Controls.Add(lbldataready, 1, 0);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(chkDataReadyInt1, 1, 1);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(lblµCBit0, 2, 0);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(chkµCBit0Int1, 2, 1);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(lblµCBit1, 3, 0);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(chkµCBit1Int1, 3, 1);
                    this.tlbIInterruptMappingwithAxes.Controls.Add(lblInterruptMappingwithAxesInt1, 0, 1);
                }
            }
        }

        /// <summary>
        /// to change the color of button
        /// </summary>
        public void ButtonColor(Button control, bool status)
        {
            // The enabled colour matches the designer colour of the Read and Write buttons, so
            // enabling restores their original look.
            if (true == status)
            {
                control.Enabled = true;
                control.BackColor = Color.FromArgb(0, 59, 106);
                control.ForeColor = Color.White;
            }
            else
            {
                control.Enabled = false;
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }

        }

        /// <summary>
        /// Do data binding to fetch interrupts status bits
        /// </summary>
        private void DataBinding()
        {
            // OnPropertyChanged pushes each tick straight into the shadow map; the device is
            // changed only when Write is pressed.
            chkµCBit0Int1.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "featureinta", false, DataSourceUpdateMode.OnPropertyChanged);
            chkµCBit1Int1.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "featureintb", false, DataSourceUpdateMode.OnPropertyChanged);
            chkDataReadyInt1.DataBindings.Add("Checked", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "acc_drdy_int", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Clear binding of interrupts status bits
        /// </summary>
        private void ClearBinding()
        {
            // Runs only on a real close, so a hidden form keeps its bindings and still shows live
            // shadow values when shown again.
            chkDataReadyInt1.DataBindings.Clear();
            chkµCBit0Int1.DataBindings.Clear();
            chkµCBit1Int1.DataBindings.Clear();
        }

        /// <summary>
        /// This function uncheck the Interrupt Map and Mapping and cancel the close so that form not destroyed
        /// and Interrupt map button unchecked
        /// </summary>
        private void InterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared on every close attempt, whether the form is hidden or really closed.
            this._objbma55X.InterruptViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                // Cancelling keeps the form object and its bindings alive so the owner can show it
                // again.
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                ClearBinding();
            }
        }

        /// <summary>
        /// This function writes the value present against interrupts
        /// assigned to acceleration sensor
        /// </summary>
        private void BtnWriteInterruptView_Click(object sender, EventArgs e)
        {
            byte[] value = new byte[1];
            // Only the single shadow byte at offset 0x23 is copied, so all three bound bits are
            // written together in one transfer.
            Array.Copy(_objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP.MemoryMap, 0x23, value, 0, 1);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(0x23, value, 0x02, 0x01);
        }

        /// <summary>
        /// This method raise an event to read acceleration sensor interrupts 
        /// </summary>
        private void BtnReadInterruptView_Click(object sender, EventArgs e)
        {
            // ReadType is set before ReadBytes, so it already holds InterruptView when the read of
            // the 0x23 byte is issued.
            _objbma55X.ReadType = BMA55x.ReadRequestType.InterruptView;
            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x23, 0x01, 0x00, 0x01);
        }
        #endregion

    }
}
