using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BMI3xy
{
    /// <summary>
    /// Represents Field ui where individual field data are updated and obtained
    /// </summary>
    public class FieldUserControl : UserControl
    {
        /// <summary>
        /// Label showing the field name.
        /// </summary>
        public System.Windows.Forms.Label grpLabel;

        /// <summary>
        /// Hex up-down box holding the field value.
        /// </summary>
        private FormatedUpdownBox formatedUpdownBox1;

        /// <summary>
        /// Label showing the allowed value range.
        /// </summary>
        private System.Windows.Forms.Label labelRange;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The FieldUserControl constructor. Initializes a new instance of the FieldUserControl class.
        /// </summary>
        public FieldUserControl()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Marks the field UI as ReadOnly
        /// </summary>
        /// <param name="readOnlyFlag"></param>
        public void SetReadOnly(bool readOnlyFlag)
        {
            // Enabled is cleared together with ReadOnly so the value cannot be changed through
            // this control at all.
            formatedUpdownBox1.ReadOnly = readOnlyFlag;
            formatedUpdownBox1.Enabled = !readOnlyFlag;
        }
        /// <summary>
        /// Sets the Field Information
        /// </summary>
        /// <param name="fieldInfo"></param>
        public void SetFieldInfo(Field fieldInfo)
        {
            if (fieldInfo == null)
            {
                return;
            }

            grpLabel.Text = fieldInfo.Name + " :";
            // calculating the max value to be shown in field based on bitwidth.
            int maxVal = (int)Math.Pow(2, fieldInfo.BitWidth) - 1;
            
            // set the property Maximum in Fromatedupdown. 
            formatedUpdownBox1.Maximum = (decimal)maxVal;

            // finding the hexLength by dividing bitwidth by 4.
            int retVal = fieldInfo.BitWidth/4 == 0 ? 1 : fieldInfo.BitWidth/4;
            // bitwidth has to set as length for the Fromatedupdown.
            int length = fieldInfo.BitWidth % 4 == 0 ? retVal : (fieldInfo.BitWidth / 4 + 1);

            formatedUpdownBox1.Length = length;

            labelRange.Text = "(0x0 - 0x" + maxVal.ToString("X") + ")";

            // attaching tooltip to all three controls for displaying description of the controls.
            // as we can not add desc values manually to CustomerControls. So create a Tooltip object 
            // and set it on three different controls.

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.grpLabel, fieldInfo.Description);
            toolTip.SetToolTip(this.formatedUpdownBox1, fieldInfo.Description);
            toolTip.SetToolTip(this, fieldInfo.Description);
        }

        /// <summary>
        /// Sets the Data to be displayed in the control
        /// </summary>
        /// <param name="data"></param>
        public void SetData(ushort data)
        {
            // data must lie within 0..Maximum set in SetFieldInfo, otherwise NumericUpDown throws.
            // The callers' masking keeps field values in range.
            formatedUpdownBox1.Value = data;
        }

        /// <summary>
        /// Reads the Data from the control.
        /// </summary>
        /// <returns>value held by the control in ushort datatype.</returns>
        public ushort GetData()
        {
            // Maximum never exceeds 2^BitWidth - 1, so for fields up to 16 bits wide the cast
            // loses nothing.
            return (ushort)formatedUpdownBox1.Value;
        }

        /// <summary>
        /// The container is disposed together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpLabel = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.formatedUpdownBox1 = new FormatedUpdownBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.formatedUpdownBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLabel
            // 
            this.grpLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.grpLabel.AutoEllipsis = true;
            this.grpLabel.AutoSize = true;
            this.grpLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLabel.Location = new System.Drawing.Point(3, 8);
            this.grpLabel.Name = "grpLabel";
            this.grpLabel.Size = new System.Drawing.Size(37, 15);
            this.grpLabel.TabIndex = 0;
            this.grpLabel.Text = "Field:";
            this.grpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Location = new System.Drawing.Point(228, 9);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(0, 13);
            this.labelRange.TabIndex = 2;
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formatedUpdownBox1
            // 
            this.formatedUpdownBox1.Hexadecimal = true;
            this.formatedUpdownBox1.Location = new System.Drawing.Point(162, 4);
            this.formatedUpdownBox1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.formatedUpdownBox1.Name = "formatedUpdownBox1";
            this.formatedUpdownBox1.Size = new System.Drawing.Size(53, 20);
            this.formatedUpdownBox1.TabIndex = 1;
            // 
            // FieldUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.formatedUpdownBox1);
            this.Controls.Add(this.grpLabel);
            this.Name = "FieldUserControl";
            this.Size = new System.Drawing.Size(294, 27);
            ((System.ComponentModel.ISupportInitialize)(this.formatedUpdownBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
