/*
 * Lets the user pick a control mode for the BME6xy object it is given, and passes each choice on
 * to that object's methods. Two radio buttons in panSettings choose sensor or BSEC mode. Three in
 * GrpBsecMode, a separate container and so a separate exclusive group, choose IAQ, selectivity or
 * regression. Each CheckedChanged handler acts only for the button that became checked, then calls
 * BringToFront on _objModeSelection. The designer sets the initial checks before attaching
 * handlers, so no handler runs during construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Permissions;

namespace BME6xy
{
    /// <summary>
    /// Summary description for ModeSelect.
    /// </summary>
    public class ModeSelection : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Label lblControlmode;
        public System.Windows.Forms.Panel panSettings;

        public RadioButton rtbBSECMode;
        public RadioButton rtbSensorMode;
        /// <summary>
        /// Every handler calls into this object without a null check, so the constructor must
        /// receive a non-null instance.
        /// </summary>
        private readonly BME6xy _bme680;
        public System.Windows.Forms.GroupBox GrpBsecMode;

        public RadioButton rtbSelectivityMode;
        public RadioButton rtbIaqMode;
        public RadioButton rbtRegressionMode;

        public ModeSelection(BME6xy bme680)
        {
            this._bme680 = bme680;

            //
            // Windows Form Designer Support
            //
            InitializeComponent();
        }

        /// <summary>
        /// CheckedChanged also fires for the button losing its check, hence the Checked guard.
        /// Re-entering BSEC mode replays whichever sub-mode is still checked in GrpBsecMode,
        /// because sensor mode only disables that group and leaves its choice intact.
        /// </summary>
        private void RtbnBSECMode_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (rtbBSECMode.Checked == true)
            {
                _bme680.ModeSelection_RadioButtonEvent();
                if (rtbSelectivityMode.Checked == true)
                {
                    _bme680.SelectivityModeSelection_RadioButtonEvent();
                    _bme680.GasPlotterInitialization();
                }
                else if (rbtRegressionMode.Checked == true)
                {
                    _bme680.RegressionModeSelection_RadioButtonEvent();
                    _bme680.GasPlotterInitialization();
                }
                else
                {
                    // The IAQ branch makes the same two calls, in the same order, as
                    // RtbIaqMode_CheckedChanged.
                    _bme680.RegressionModeSelection_RadioButtonEvent();
                    _bme680.IaqModeSelection_RadioButtonEvent();
                }
                GrpBsecMode.Enabled = true;
                _bme680.tabPageBME280.Text = "Forced Mode";
                this._bme680._objModeSelection.BringToFront();

            }
        }

        private void RtbIaqMode_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (rtbIaqMode.Checked == true)
            {
                _bme680.RegressionModeSelection_RadioButtonEvent();
                _bme680.IaqModeSelection_RadioButtonEvent();
                this._bme680._objModeSelection.BringToFront();
            }
        }

        private void RtbSensorMode_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (rtbSensorMode.Checked == true)
            {
                _bme680.IaqModeSelection_RadioButtonEvent();
                _bme680.SensorModeSelection_RadioButtonEvent();
                // While sensor mode is on, the BSEC sub-mode cannot be changed;
                // RtbnBSECMode_CheckedChanged enables the group again.
                GrpBsecMode.Enabled = false;
                _bme680.tabPageBME280.Text = "Measurement Settings";
                _bme680.HideIaqPlotter();
                this._bme680._objModeSelection.BringToFront();

            }
        }

        /// <summary>
        /// Despite its name, this handles rtbSelectivityMode, as wired in InitializeComponent.
        /// </summary>
        private void RtbScanningMode_CheckedChanged(Object sender, System.EventArgs e)
        {
            if (rtbSelectivityMode.Checked == true)
            {
                _bme680.SelectivityModeSelection_RadioButtonEvent();
                _bme680.GasPlotterInitialization();
                this._bme680._objModeSelection.BringToFront();
            }
        }

        private void rbtRegressionMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtRegressionMode.Checked == true)
            {
                this._bme680.RegressionModeSelection_RadioButtonEvent();
                this._bme680.GasPlotterInitialization();
                this._bme680._objModeSelection.BringToFront();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; when disposing is false,
            // only the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeSelection));
            lblControlmode = new Label();
            panSettings = new Panel();
            rtbSensorMode = new RadioButton();
            rtbBSECMode = new RadioButton();
            GrpBsecMode = new GroupBox();
            rbtRegressionMode = new RadioButton();
            rtbSelectivityMode = new RadioButton();
            rtbIaqMode = new RadioButton();
            panSettings.SuspendLayout();
            GrpBsecMode.SuspendLayout();
            SuspendLayout();
            // 
            // lblControlmode
            // 
            lblControlmode.AutoSize = true;
            lblControlmode.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblControlmode.Location = new System.Drawing.Point(8, 10);
            lblControlmode.Name = "lblControlmode";
            lblControlmode.Size = new System.Drawing.Size(104, 18);
            lblControlmode.TabIndex = 0;
            lblControlmode.Text = "Control mode";
            // 
            // panSettings
            // 
            panSettings.Controls.Add(rtbSensorMode);
            panSettings.Controls.Add(rtbBSECMode);
            panSettings.Location = new System.Drawing.Point(9, 38);
            panSettings.Name = "panSettings";
            panSettings.Size = new System.Drawing.Size(292, 66);
            panSettings.TabIndex = 1;
            // 
            // rtbSensorMode
            // 
            rtbSensorMode.AutoSize = true;
            rtbSensorMode.Location = new System.Drawing.Point(9, 3);
            rtbSensorMode.Name = "rtbSensorMode";
            rtbSensorMode.Size = new System.Drawing.Size(117, 21);
            rtbSensorMode.TabIndex = 0;
            rtbSensorMode.Text = "Sensor mode";
            rtbSensorMode.UseVisualStyleBackColor = true;
            rtbSensorMode.CheckedChanged += RtbSensorMode_CheckedChanged;
            // 
            // rtbBSECMode
            // 
            rtbBSECMode.AutoSize = true;
            rtbBSECMode.Checked = true;
            rtbBSECMode.Location = new System.Drawing.Point(9, 38);
            rtbBSECMode.Name = "rtbBSECMode";
            rtbBSECMode.Size = new System.Drawing.Size(111, 21);
            rtbBSECMode.TabIndex = 0;
            rtbBSECMode.TabStop = true;
            rtbBSECMode.Text = "BSEC mode";
            rtbBSECMode.UseVisualStyleBackColor = true;
            rtbBSECMode.CheckedChanged += RtbnBSECMode_CheckedChanged;
            // 
            // GrpBsecMode
            // 
            GrpBsecMode.Controls.Add(rbtRegressionMode);
            GrpBsecMode.Controls.Add(rtbSelectivityMode);
            GrpBsecMode.Controls.Add(rtbIaqMode);
            GrpBsecMode.Location = new System.Drawing.Point(12, 107);
            GrpBsecMode.Name = "GrpBsecMode";
            GrpBsecMode.Size = new System.Drawing.Size(289, 113);
            GrpBsecMode.TabIndex = 2;
            GrpBsecMode.TabStop = false;
            // 
            // rbtRegressionMode
            // 
            rbtRegressionMode.AutoSize = true;
            rbtRegressionMode.Location = new System.Drawing.Point(26, 72);
            rbtRegressionMode.Name = "rbtRegressionMode";
            rbtRegressionMode.Size = new System.Drawing.Size(143, 21);
            rbtRegressionMode.TabIndex = 3;
            rbtRegressionMode.TabStop = true;
            rbtRegressionMode.Text = "Regression Mode";
            rbtRegressionMode.UseVisualStyleBackColor = true;
            rbtRegressionMode.CheckedChanged += rbtRegressionMode_CheckedChanged;
            // 
            // rtbSelectivityMode
            // 
            rtbSelectivityMode.AutoSize = true;
            rtbSelectivityMode.Location = new System.Drawing.Point(26, 45);
            rtbSelectivityMode.Name = "rtbSelectivityMode";
            rtbSelectivityMode.Size = new System.Drawing.Size(133, 21);
            rtbSelectivityMode.TabIndex = 2;
            rtbSelectivityMode.TabStop = true;
            rtbSelectivityMode.Text = "Selectivity Mode";
            rtbSelectivityMode.UseVisualStyleBackColor = true;
            rtbSelectivityMode.CheckedChanged += RtbScanningMode_CheckedChanged;
            // 
            // rtbIaqMode
            // 
            rtbIaqMode.AutoSize = true;
            rtbIaqMode.Checked = true;
            rtbIaqMode.Location = new System.Drawing.Point(26, 18);
            rtbIaqMode.Name = "rtbIaqMode";
            rtbIaqMode.Size = new System.Drawing.Size(94, 21);
            rtbIaqMode.TabIndex = 1;
            rtbIaqMode.TabStop = true;
            rtbIaqMode.Text = "IAQ mode";
            rtbIaqMode.UseVisualStyleBackColor = true;
            rtbIaqMode.CheckedChanged += RtbIaqMode_CheckedChanged;
            // 
            // ModeSelection
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(311, 232);
            Controls.Add(GrpBsecMode);
            Controls.Add(panSettings);
            Controls.Add(lblControlmode);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "ModeSelection";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Mode selection settings";
            panSettings.ResumeLayout(false);
            panSettings.PerformLayout();
            GrpBsecMode.ResumeLayout(false);
            GrpBsecMode.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
