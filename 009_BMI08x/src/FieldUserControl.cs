/*
 * Displays one register field as a name label, a hexadecimal up-down box and a range label, and
 * moves the field's value in and out as a ushort. SetFieldInfo sizes the box to the field's bit
 * width before values are set. Edits are reported through FieldValueChanged together with the
 * field name.
 */
using BMI08x.XmlParser;
using VelviRex;
using System;
using System.Windows.Forms;

namespace BMI08x
{
    public class FieldUserControl : UserControl
    {
        #region Public Properties

        public System.Action<ushort, string> FieldValueChanged { get; set; }

        #endregion

        #region Private Member(s)

        private Field _fieldInfo = null;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label grpLabel;
        private FormatedUpdownBox formatedUpdownBox1;
        private System.Windows.Forms.Label labelRange;

        #endregion

        #region Constructor(s)

        public FieldUserControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Setting it both locks text entry and disables the box; the getter reports only the
        /// disabled state.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !this.formatedUpdownBox1.Enabled;
            }
            set
            {
                this.formatedUpdownBox1.ReadOnly = value;
                this.formatedUpdownBox1.Enabled = !value;
            }
        }

        #endregion

        #region Public Method(s)

        public void SetFieldInfo(Field fieldInfo)
        {
            _fieldInfo = fieldInfo;
            this.grpLabel.Text = fieldInfo.Name + " :";
            // The largest value that fits in BitWidth bits; for example, width 12 gives 4095,
            // which shows as 0xFFF.
            int maxData = (int)(Math.Pow(2, fieldInfo.BitWidth) - 1);
            this.formatedUpdownBox1.Maximum = maxData;
            // Sets the hex digit count to BitWidth/4 rounded up: width 12 gives 3, width 5 gives
            // 2, and width 0 gives 1.
            int len = 2;
            if (fieldInfo.BitWidth % 4 == 0)
            {
                len = ((fieldInfo.BitWidth / 4) == 0) ? 1 : (fieldInfo.BitWidth / 4);
            }
            else
            {
                len = (fieldInfo.BitWidth / 4) + 1;
            }
            this.formatedUpdownBox1.Length = len;
            this.labelRange.Text = "(0x0 - 0x" + maxData.ToString("X") + ")";
            ToolTip helpproviderToolTip = new ToolTip();
            helpproviderToolTip.SetToolTip(grpLabel, fieldInfo.Description);
            helpproviderToolTip.SetToolTip(formatedUpdownBox1, fieldInfo.Description);
            helpproviderToolTip.SetToolTip(this, fieldInfo.Description);
        }

        public void SetData(ushort data)
        {
            this.formatedUpdownBox1.Value = data;
        }

        /// <summary>
        /// Casts the box's decimal value to ushort, which is what the address block merges into
        /// register words.
        /// </summary>
        public ushort GetData()
        {
            return (ushort)this.formatedUpdownBox1.Value;
        }

        #endregion

        #region Event Handler(s)

        private void FormatedUpdownBox1ValueChanged(object sender, EventArgs e)
        {
            // Passes a null name if SetFieldInfo has not yet been called.
            FieldValueChanged?.Invoke((ushort)this.formatedUpdownBox1.Value, _fieldInfo?.Name);
        }

        #endregion

        #region Interface Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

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
            this.formatedUpdownBox1.ValueChanged += new System.EventHandler(this.FormatedUpdownBox1ValueChanged);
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
