namespace RenviBex
{
    partial class BAPDataExport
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnDataLogging = new Syncfusion.Windows.Forms.ButtonAdv();
            this.radbtnOverwrite = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radbtnAppend = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnSelectDestination = new Syncfusion.Windows.Forms.ButtonAdv();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblNote = new Syncfusion.Windows.Forms.CaptionLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOverwrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnAppend)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDataLogging
            // 
            this.btnDataLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnDataLogging.BeforeTouchSize = new System.Drawing.Size(160, 26);
            this.btnDataLogging.ForeColor = System.Drawing.Color.White;
            this.btnDataLogging.Location = new System.Drawing.Point(70, 83);
            this.btnDataLogging.Name = "btnDataLogging";
            this.btnDataLogging.Size = new System.Drawing.Size(160, 26);
            this.btnDataLogging.TabIndex = 15;
            this.btnDataLogging.Text = "Enable Logging";
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.Empty;
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(30, 30);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(210, 50);
            this.lblNote.Text = "Kindly enable the Accelerometer/Gyroscope/Magnetometer in the Sensor Settings to l" +
    "og the respective data";
            // 
            // radbtnOverwrite
            // 
            this.radbtnOverwrite.AutoHeight = true;
            this.radbtnOverwrite.Checked = true;
            this.radbtnOverwrite.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.radbtnOverwrite.Location = new System.Drawing.Point(166, 53);
            this.radbtnOverwrite.MetroColor = System.Drawing.Color.Empty;
            this.radbtnOverwrite.Name = "radbtnOverwrite";
            this.radbtnOverwrite.Size = new System.Drawing.Size(129, 20);
            this.radbtnOverwrite.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.PlainText;
            this.radbtnOverwrite.TabIndex = 14;
            this.radbtnOverwrite.Text = "Overwrite";
            this.radbtnOverwrite.ThemeName = "Office2007";
            // 
            // radbtnAppend
            // 
            this.radbtnAppend.AutoHeight = true;
            this.radbtnAppend.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.radbtnAppend.Location = new System.Drawing.Point(38, 53);
            this.radbtnAppend.MetroColor = System.Drawing.Color.Empty;
            this.radbtnAppend.Name = "radbtnAppend";
            this.radbtnAppend.Size = new System.Drawing.Size(104, 20);
            this.radbtnAppend.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.PlainText;
            this.radbtnAppend.TabIndex = 13;
            this.radbtnAppend.TabStop = false;
            this.radbtnAppend.Text = "Append";
            this.radbtnAppend.ThemeName = "Office2007";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(148, 21);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(184, 22);
            this.txtFilePath.TabIndex = 12;
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSelectDestination.BeforeTouchSize = new System.Drawing.Size(139, 26);
            this.btnSelectDestination.ForeColor = System.Drawing.Color.White;
            this.btnSelectDestination.Location = new System.Drawing.Point(3, 17);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(139, 26);
            this.btnSelectDestination.TabIndex = 11;
            this.btnSelectDestination.Text = "Select Destination";
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // BAPDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDataLogging);
            this.Controls.Add(this.radbtnOverwrite);
            this.Controls.Add(this.radbtnAppend);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnSelectDestination);
            this.Name = "BAPDataExport";
            this.Size = new System.Drawing.Size(342, 183);
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOverwrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnAppend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public Syncfusion.Windows.Forms.ButtonAdv btnDataLogging;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnOverwrite;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnAppend;
        public System.Windows.Forms.TextBox txtFilePath;
        public Syncfusion.Windows.Forms.ButtonAdv btnSelectDestination;
        public Syncfusion.Windows.Forms.CaptionLabel lblNote;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
