/*
 * A Windows Forms user control with a framed panel of check boxes for choosing which magnetometer
 * values to export: X, Y, Z, raw values, LSB, µT, interrupt and data ready. Callers read the
 * public check boxes directly, and every box starts checked. The Data Ready box starts hidden and
 * is shown only through DataReadyCheckboxVisibility.
 */
using System.ComponentModel;

using System.Windows.Forms;



namespace RenviBex

{
    /// <summary>

    /// A user control class which lets the user select the BAM050 magnetometer values to export

    /// </summary> 

    public class BAM050DataExport : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Bool variable to store the visibility of the Data Ready check box
        /// </summary>
        private bool _checkBoxVisibility;

        private System.ComponentModel.IContainer components;

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMagneticField;

        public System.Windows.Forms.Panel winpanMagFeildDataLog;

        public System.Windows.Forms.CheckBox chkMagInterrupt;

        public System.Windows.Forms.CheckBox chkMaguT;

        public System.Windows.Forms.CheckBox chkMagLSB;

        public System.Windows.Forms.CheckBox chkMagneticFeildY;

        public System.Windows.Forms.CheckBox chkMagneticFeildZ;

        public System.Windows.Forms.CheckBox chkMagneticFeildRawValues;

        public System.Windows.Forms.CheckBox chkMagneticFeildX;

        public System.Windows.Forms.CheckBox chkDataReady;



        /// <summary>

        /// Shows or hides the Data Ready check box.

        /// </summary>

        public bool DataReadyCheckboxVisibility
        {
            set
            {

                // The property has no getter, so this field is the only record of the last
                // visibility that was set.
                this._checkBoxVisibility = value;

                // Hiding the box does not uncheck it, so chkDataReady.Checked stays true from the
                // designer even while the box is invisible.
                this.chkDataReady.Visible = this._checkBoxVisibility;

            }
        }



        /// <summary>

        /// Constructor of the data export user control.

        /// </summary>

        public BAM050DataExport()

        {

            InitializeComponent();

        }



        /// <summary>

        /// Releases resources of the user control object.

        /// </summary>

        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {

                if (this.components != null)
                {

                    this.components.Dispose();

                }

            }

            base.Dispose(disposing);

        }



        #region Component Designer generated code



        /// <summary>
        /// Builds the panel at (0, -1) with the header label docked to its top and the check boxes
        /// in three rows below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.winpanMagFeildDataLog = new System.Windows.Forms.Panel();
            this.chkDataReady = new System.Windows.Forms.CheckBox();
            this.chkMagInterrupt = new System.Windows.Forms.CheckBox();
            this.chkMaguT = new System.Windows.Forms.CheckBox();
            this.chkMagLSB = new System.Windows.Forms.CheckBox();
            this.lblMagneticField = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkMagneticFeildY = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildZ = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildRawValues = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildX = new System.Windows.Forms.CheckBox();
            this.winpanMagFeildDataLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // winpanMagFeildDataLog
            // 
            this.winpanMagFeildDataLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanMagFeildDataLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanMagFeildDataLog.Controls.Add(this.chkDataReady);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagInterrupt);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMaguT);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagLSB);
            this.winpanMagFeildDataLog.Controls.Add(this.lblMagneticField);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagneticFeildY);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagneticFeildZ);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagneticFeildRawValues);
            this.winpanMagFeildDataLog.Controls.Add(this.chkMagneticFeildX);
            this.winpanMagFeildDataLog.Location = new System.Drawing.Point(0, -1);
            this.winpanMagFeildDataLog.Name = "winpanMagFeildDataLog";
            this.winpanMagFeildDataLog.Size = new System.Drawing.Size(297, 133);
            this.winpanMagFeildDataLog.TabIndex = 801;
            // 
            // chkDataReady
            // 
            this.chkDataReady.AutoSize = true;
            this.chkDataReady.Checked = true;
            this.chkDataReady.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataReady.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataReady.Location = new System.Drawing.Point(130, 111);
            this.chkDataReady.Name = "chkDataReady";
            this.chkDataReady.Size = new System.Drawing.Size(90, 19);
            this.chkDataReady.TabIndex = 799;
            this.chkDataReady.Text = "Data Ready";
            this.chkDataReady.UseVisualStyleBackColor = true;
            this.chkDataReady.Visible = false;
            // 
            // chkMagInterrupt
            // 
            this.chkMagInterrupt.AutoSize = true;
            this.chkMagInterrupt.Checked = true;
            this.chkMagInterrupt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagInterrupt.Location = new System.Drawing.Point(3, 110);
            this.chkMagInterrupt.Name = "chkMagInterrupt";
            this.chkMagInterrupt.Size = new System.Drawing.Size(71, 19);
            this.chkMagInterrupt.TabIndex = 798;
            this.chkMagInterrupt.Text = "Interrupt";
            this.chkMagInterrupt.UseVisualStyleBackColor = true;
            // 
            // chkMaguT
            // 
            this.chkMaguT.AutoSize = true;
            this.chkMaguT.Checked = true;
            this.chkMaguT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaguT.Location = new System.Drawing.Point(236, 72);
            this.chkMaguT.Name = "chkMaguT";
            this.chkMaguT.Size = new System.Drawing.Size(39, 17);
            this.chkMaguT.TabIndex = 797;
            this.chkMaguT.Text = "µT";
            this.chkMaguT.UseVisualStyleBackColor = true;
            // 
            // chkMagLSB
            // 
            this.chkMagLSB.AutoSize = true;
            this.chkMagLSB.Checked = true;
            this.chkMagLSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagLSB.Location = new System.Drawing.Point(130, 72);
            this.chkMagLSB.Name = "chkMagLSB";
            this.chkMagLSB.Size = new System.Drawing.Size(49, 19);
            this.chkMagLSB.TabIndex = 796;
            this.chkMagLSB.Text = "LSB";
            this.chkMagLSB.UseVisualStyleBackColor = true;
            // 
            // lblMagneticField
            // 
            this.lblMagneticField.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblMagneticField.BorderColor = System.Drawing.Color.DarkGray;
            this.lblMagneticField.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMagneticField.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMagneticField.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMagneticField.Location = new System.Drawing.Point(0, 0);
            this.lblMagneticField.Name = "lblMagneticField";
            this.lblMagneticField.Size = new System.Drawing.Size(295, 23);
            this.lblMagneticField.TabIndex = 795;
            this.lblMagneticField.Text = "Magnetometer";
            this.lblMagneticField.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMagneticFeildY
            // 
            this.chkMagneticFeildY.AutoSize = true;
            this.chkMagneticFeildY.Checked = true;
            this.chkMagneticFeildY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildY.Location = new System.Drawing.Point(130, 33);
            this.chkMagneticFeildY.Name = "chkMagneticFeildY";
            this.chkMagneticFeildY.Size = new System.Drawing.Size(36, 19);
            this.chkMagneticFeildY.TabIndex = 127;
            this.chkMagneticFeildY.Text = " Y";
            // 
            // chkMagneticFeildZ
            // 
            this.chkMagneticFeildZ.AutoSize = true;
            this.chkMagneticFeildZ.Checked = true;
            this.chkMagneticFeildZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildZ.Location = new System.Drawing.Point(236, 33);
            this.chkMagneticFeildZ.Name = "chkMagneticFeildZ";
            this.chkMagneticFeildZ.Size = new System.Drawing.Size(36, 19);
            this.chkMagneticFeildZ.TabIndex = 128;
            this.chkMagneticFeildZ.Text = " Z";
            // 
            // chkMagneticFeildRawValues
            // 
            this.chkMagneticFeildRawValues.AutoSize = true;
            this.chkMagneticFeildRawValues.Checked = true;
            this.chkMagneticFeildRawValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildRawValues.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildRawValues.Location = new System.Drawing.Point(3, 72);
            this.chkMagneticFeildRawValues.Name = "chkMagneticFeildRawValues";
            this.chkMagneticFeildRawValues.Size = new System.Drawing.Size(91, 19);
            this.chkMagneticFeildRawValues.TabIndex = 147;
            this.chkMagneticFeildRawValues.Text = "Raw Values";
            this.chkMagneticFeildRawValues.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMagneticFeildX
            // 
            this.chkMagneticFeildX.AutoSize = true;
            this.chkMagneticFeildX.Checked = true;
            this.chkMagneticFeildX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildX.Location = new System.Drawing.Point(3, 33);
            this.chkMagneticFeildX.Name = "chkMagneticFeildX";
            this.chkMagneticFeildX.Size = new System.Drawing.Size(36, 19);
            this.chkMagneticFeildX.TabIndex = 146;
            this.chkMagneticFeildX.Text = " X";
            // 
            // BAM050DataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.winpanMagFeildDataLog);
            this.Name = "BAM050DataExport";
            this.Size = new System.Drawing.Size(299, 133);
            this.winpanMagFeildDataLog.ResumeLayout(false);
            this.winpanMagFeildDataLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

    }

}
