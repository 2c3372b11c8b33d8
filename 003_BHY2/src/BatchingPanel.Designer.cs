namespace BHY2
{
    partial class BatchingPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchingPanel));
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSamplingRate = new System.Windows.Forms.ComboBox();
            this.cmbVirtualSensors = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMaxLatency = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLatency)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(223, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "ms";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "Hz";
            // 
            // btnWrite
            // 
            this.btnWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(290, 170);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnWrite.Size = new System.Drawing.Size(99, 31);
            this.btnWrite.TabIndex = 12;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyle = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Max Latency";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "Sampling Rate";
            // 
            // cmbSamplingRate
            // 
            this.cmbSamplingRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamplingRate.FormattingEnabled = true;
            this.cmbSamplingRate.Location = new System.Drawing.Point(129, 65);
            this.cmbSamplingRate.Name = "cmbSamplingRate";
            this.cmbSamplingRate.Size = new System.Drawing.Size(88, 23);
            this.cmbSamplingRate.TabIndex = 8;
            // 
            // cmbVirtualSensors
            // 
            this.cmbVirtualSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVirtualSensors.FormattingEnabled = true;
            this.cmbVirtualSensors.Location = new System.Drawing.Point(129, 22);
            this.cmbVirtualSensors.Name = "cmbVirtualSensors";
            this.cmbVirtualSensors.Size = new System.Drawing.Size(259, 23);
            this.cmbVirtualSensors.TabIndex = 7;
            this.cmbVirtualSensors.SelectedIndexChanged += new System.EventHandler(this.CmbVirtualSensors_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "Virtual Sensor";
            // 
            // txtMaxLatency
            // 
            this.txtMaxLatency.BackGroundColor = System.Drawing.SystemColors.Window;
            this.txtMaxLatency.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaxLatency.IntegerValue = ((long)(0));
            this.txtMaxLatency.Location = new System.Drawing.Point(129, 110);
            this.txtMaxLatency.MaxValue = ((long)(16777215));
            this.txtMaxLatency.MinValue = ((long)(0));
            this.txtMaxLatency.Name = "txtMaxLatency";
            this.txtMaxLatency.NegativeColor = System.Drawing.Color.Black;
            this.txtMaxLatency.NullString = global::BHY2.Properties.Resources.EmptyMessage;
            this.txtMaxLatency.NumberGroupSeparator = global::BHY2.Properties.Resources.EmptyMessage;
            this.txtMaxLatency.Size = new System.Drawing.Size(88, 21);
            this.txtMaxLatency.TabIndex = 16;
            this.txtMaxLatency.Text = "0";
            // 
            // BatchingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(404, 220);
            this.Controls.Add(this.txtMaxLatency);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSamplingRate);
            this.Controls.Add(this.cmbVirtualSensors);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BatchingPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batching Panel";
            this.Activated += new System.EventHandler(this.BatchingPanel_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchingPanel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLatency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSamplingRate;
        private System.Windows.Forms.ComboBox cmbVirtualSensors;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtMaxLatency;
    }
}
