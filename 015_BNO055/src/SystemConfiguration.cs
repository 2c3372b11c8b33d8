/*
 * Lets the user view and edit three axis remap value selections and three axis remap signs held in
 * a shadow register object reached through _objSensor. Each radio-button change writes its Tag
 * number straight into the matching shadow property. UpdateUI runs the other way, checking buttons
 * to match the shadow. The Read and Initialize paths issue a device read starting at the remapped
 * X register. Write sends two bytes copied from the shadow MemoryMap at that same offset.
 * UpdateControls enables or locks the form; closing only hides it unless CloseForm is set.
 */
using DralaDor;
using PrilaVo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BNO055
{
    /// <summary>
    /// SystemConfigurationClass
    /// </summary>
    public partial class SystemConfiguration : Form
    {
        #region Class : Variables

        /// <summary>
        /// _objSensor 
        /// </summary>
        private CSAMN166 _objSensor;
        /// <summary>
        /// _message
        /// </summary>
        private string[] _message = { "System configuration registers could be accessed only when the operation mode is config mode.", string.Empty };

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemConfiguration"/> class.
        /// </summary>
        public SystemConfiguration(CSAMN166 obj, bool isConfigMode)
        {
            // Controls must exist before UpdateControls below touches the panel, buttons and
            // label.
            InitializeComponent();
            _objSensor = obj;
            FormClosing += SystemConfiguration_FormClosing;
            // Subscribes to the UpdateControlsInConfigurationForms event on BNO055, so later mode
            // changes reach UpdateControls without the form being rebuilt.
            BNO055.UpdateControlsInConfigurationForms += UpdateControls;
            // Applies the initial mode at once, so the form opens already locked or unlocked.
            UpdateControls(isConfigMode);
        }

        #endregion
        #region Class : Delegetes and Events

        /// <summary>
        /// Update Delgate
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="state"></param>
        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        /// <summary>
        /// UpdateToolStripMenuEvent
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        #endregion
        #region Class : Properties

        /// <summary>
        /// Gets or sets a value indicating whether [close form].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [close form]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool CloseForm { get; set; } = false;

        #endregion
        #region Class : Methods

        #region Public

        /// <summary>
        /// Update UI
        /// </summary>
        public void UpdateUI()
        {
            // Setting Checked here unchecks the sibling button in the same group box and fires the
            // CheckedChanged handlers. Those write the same value back to the shadow and refresh
            // the group title, so the titles follow a refresh too. Any nonzero sign counts as
            // Negative.
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXSign == 0)
            {
                rdbRemmapXPositive.Checked = true;
            }
            else
            {
                rdbRemmapXNegative.Checked = true;
            }

            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYSign == 0)
            {
                rdbRemmapYPositive.Checked = true;
            }
            else
            {
                rdbRemmapYNegative.Checked = true;
            }

            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZSign == 0)
            {
                rdbRemmapZPositive.Checked = true;
            }
            else
            {
                rdbRemmapZNegative.Checked = true;
            }

            // Only 0, 1 and 2 map to a button; any other value leaves that group's current
            // selection and title untouched.
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXValue == 0)
            {
                rdbXAxisValueToX.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXValue == 1)
            {
                rdbXAxisValueToY.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXValue == 2)
            {
                rdbXAxisValueToZ.Checked = true;
            }

            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYValue == 0)
            {
                rdbYAxisValueToX.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYValue == 1)
            {
                rdbYAxisValueToY.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYValue == 2)
            {
                rdbYAxisValueToZ.Checked = true;
            }

            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZValue == 0)
            {
                rdbZAxisValueToX.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZValue == 1)
            {
                rdbZAxisValueToY.Checked = true;
            }
            else if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZValue == 2)
            {
                rdbZAxisValueToZ.Checked = true;
            }
        }

        /// <summary>
        ///  Initialize
        /// </summary>
        public void Initialize()
        {
            // Same request as the Read button, starting at the remapped X register. Filling the
            // radio buttons from the shadow is left to UpdateUI.
            _objSensor.ObjBnoAsic.ReadBytes(0, (byte)CAAMN944.CAAMN944MMP1Type.CAASN944MMRemappedXRegister, 2, 1);
        }

        /// <summary>
        /// Update Controls
        /// </summary>
        /// <param name="sleepModeSet"></param>
        public void UpdateControls(bool sleepModeSet)
        {
            // False locks editing: the panel holding all six groups is disabled, both buttons are
            // disabled and greyed, and the first _message entry is shown. True reverses each of
            // these steps and shows the second entry.
            if (!sleepModeSet)
            {
                panSystemConfiguration.Enabled = false;
                btnSystemConfigurationRead.Enabled = false;
                btnSystemConfigurationRead.BackColor = SystemColors.ControlDark;
                btnSystemConfigurationRead.ForeColor = Color.White;
                btnSystemConfigurationWrite.Enabled = false;
                btnSystemConfigurationWrite.BackColor = SystemColors.ControlDark;
                btnSystemConfigurationWrite.ForeColor = Color.White;
                // The locked state makes the form 9 pixels taller (359 against 350) while the
                // message is displayed.
                Size = new Size(564, 359);
                lblMessage.Text = _message[0];
            }
            else
            {
                panSystemConfiguration.Enabled = true;
                btnSystemConfigurationRead.Enabled = true;
                btnSystemConfigurationRead.BackColor = Color.FromArgb(0, 59, 106);
                btnSystemConfigurationRead.ForeColor = Color.White;
                btnSystemConfigurationWrite.Enabled = true;
                btnSystemConfigurationWrite.BackColor = Color.FromArgb(0, 59, 106);
                btnSystemConfigurationWrite.ForeColor = Color.White;
                Size = new Size(564, 350);
                lblMessage.Text = _message[1];
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// System_Configuration_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised on every close attempt, including ones that end in Hide, so listeners are
            // told the view is gone either way.
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.SystemConfiguration, false);

            // Cancelling and hiding keeps this instance and its event subscriptions alive for
            // reuse. Setting CloseForm to true lets the close go ahead.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Button SystemConfigurationRead_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSystemConfigurationRead_Click(object sender, EventArgs e)
        {
            // Reads from the device starting at the remapped X register; the radio buttons change
            // only when UpdateUI is called.
            _objSensor.ObjBnoAsic.ReadBytes(0, (byte)CAAMN944.CAAMN944MMP1Type.CAASN944MMRemappedXRegister, 2, 1);
        }

        /// <summary>
        /// Button SystemConfiguratioWrite_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSystemConfigurationWrite_Click(object sender, EventArgs e)
        {
            // The radio buttons are not read here. Only the shadow's MemoryMap is sent, so edits
            // count only once the CheckedChanged handlers have stored them in the shadow.
            byte[] data = new byte[2];
            // BlockCopy takes byte offsets: the register enum value cast to byte is the start
            // index, and two bytes are copied from it. A MemoryMap shorter than that index plus
            // two makes BlockCopy throw ArgumentException.
            Buffer.BlockCopy(_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.MemoryMap, (byte)CAAMN944.CAAMN944MMP1Type.CAASN944MMRemappedXRegister, data, 0, 2);
            // Sends the two copied bytes to the same register address used for reading, with the
            // WriteRead response mode.
            _objSensor.ObjBnoAsic.WriteBytes(0, (byte)CAAMN944.CAAMN944MMP1Type.CAASN944MMRemappedXRegister, data, GarmeZo.EWriteRespone.WriteRead, 2, 200);
        }
        
        /// <summary>
        /// XAxis Value_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XAxisValue_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button losing the check and the one gaining it.
            // This guard acts only on the newly checked one. For example, clicking Y-Axis makes
            // X-Axis fire with Checked false, which is ignored. Y-Axis then fires with Tag "1",
            // setting the title to "Remapped X Axis Value (1)" and RemappedXValue to 1.
            if (((RadioButton)sender).Checked)
            {
                // The designer stores Tag as the strings "0", "1" or "2", which Convert parses. A
                // non-numeric Tag would throw FormatException, so the Tags must stay in step with
                // the 0/1/2 cases in UpdateUI.
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedXAxisValue.Text = "Remapped X Axis Value (" + index.ToString() + ")";
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXValue = (byte)index;
            }
        }

        /// <summary>
        /// YAxis Value_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YAxisValue_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                // Same Tag-to-value path as the X handler, for the Y value group.
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedYAxisValue.Text = "Remapped Y Axis Value (" + index.ToString() + ")";
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYValue = (byte)index;
            }
        }

        /// <summary>
        /// ZAxis Value_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZAxisValue_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                // Same Tag-to-value path as the X handler, for the Z value group.
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedZAxisValue.Text = "Remapped Z Axis Value (" + index.ToString() + ")";
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZValue = (byte)index;
            }
        }

        /// <summary>
        /// XAxis Sign_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XAxisSign_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedXAxisSign.Text = "Remapped X Axis Sign (" + index.ToString() + ")";
                // Convert.ToByte throws OverflowException outside 0–255 where a cast would wrap;
                // for the designer Tags 0 and 1 both give the same byte.
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedXSign = Convert.ToByte(index);
            }
        }

        /// <summary>
        /// YAxis Sign_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YAxisSign_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedYAxisSign.Text = "Remapped Y Axis Sign (" + index.ToString() + ")";
                // Tag 0 (Positive) stores 0 and Tag 1 (Negative) stores 1, matching the
                // zero/nonzero test in UpdateUI.
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedYSign = Convert.ToByte(index);
            }
        }

        /// <summary>
        /// ZAxis Sign_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZAxisSign_CheckedChanged(object sender, EventArgs e)
        {
            // The Checked guard keeps the unchecked Positive/Negative partner from overwriting
            // RemappedZSign with its own Tag.
            if (((RadioButton)sender).Checked)
            {
                int index = Convert.ToInt16(((RadioButton)sender).Tag);
                grpRemappedZAxisSign.Text = "Remapped Z Axis Sign (" + index.ToString() + ")";
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.RemappedZSign = Convert.ToByte(index);
            }
        }

        #endregion

        #endregion
    }
}
