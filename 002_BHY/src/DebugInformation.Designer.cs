namespace BHY
{
    partial class DebugInformation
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewDebugInformation = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnSaveDebugModeData = new System.Windows.Forms.Button();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.rdBtnAppend = new System.Windows.Forms.RadioButton();
            this.rdBtnOverwrite = new System.Windows.Forms.RadioButton();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.chkEnableLog = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // listViewDebugInformation
            // 
            this.listViewDebugInformation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewDebugInformation.GridLines = true;
            this.listViewDebugInformation.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
            global::BHY.Properties.Resources.EmptyMessage,
            global::BHY.Properties.Resources.EmptyMessage}, -1)});
            this.listViewDebugInformation.Location = new System.Drawing.Point(1, 1);
            this.listViewDebugInformation.Name = "listViewDebugInformation";
            this.listViewDebugInformation.Size = new System.Drawing.Size(527, 484);
            this.listViewDebugInformation.TabIndex = 0;
            this.listViewDebugInformation.UseCompatibleStateImageBehavior = false;
            this.listViewDebugInformation.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Time Stamp";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Debug Values";
            this.columnHeader2.Width = 325;
            // 
            // btnSaveDebugModeData
            // 
            this.btnSaveDebugModeData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSaveDebugModeData.ForeColor = System.Drawing.Color.White;
            this.btnSaveDebugModeData.Location = new System.Drawing.Point(3, 536);
            this.btnSaveDebugModeData.Name = "btnSaveDebugModeData";
            this.btnSaveDebugModeData.Size = new System.Drawing.Size(103, 27);
            this.btnSaveDebugModeData.TabIndex = 1;
            this.btnSaveDebugModeData.Text = "Save";
            this.btnSaveDebugModeData.UseVisualStyleBackColor = false;
            this.btnSaveDebugModeData.Click += new System.EventHandler(this.btnSaveDebugModeData_Click);
            // 
            // saveFileDialogDataExport
            // 
            this.saveFileDialogDataExport.OverwritePrompt = true;
            // 
            // rdBtnAppend
            // 
            this.rdBtnAppend.AutoSize = true;
            this.rdBtnAppend.Location = new System.Drawing.Point(3, 500);
            this.rdBtnAppend.Name = "rdBtnAppend";
            this.rdBtnAppend.Size = new System.Drawing.Size(67, 19);
            this.rdBtnAppend.TabIndex = 2;
            this.rdBtnAppend.Text = "Append";
            this.rdBtnAppend.UseVisualStyleBackColor = true;
            // 
            // rdBtnOverwrite
            // 
            this.rdBtnOverwrite.AutoSize = true;
            this.rdBtnOverwrite.Checked = true;
            this.rdBtnOverwrite.Location = new System.Drawing.Point(87, 500);
            this.rdBtnOverwrite.Name = "rdBtnOverwrite";
            this.rdBtnOverwrite.Size = new System.Drawing.Size(76, 19);
            this.rdBtnOverwrite.TabIndex = 3;
            this.rdBtnOverwrite.TabStop = true;
            this.rdBtnOverwrite.Text = "Overwrite";
            this.rdBtnOverwrite.UseVisualStyleBackColor = true;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Enabled = false;
            this.txtFilePath.Location = new System.Drawing.Point(112, 539);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(257, 21);
            this.txtFilePath.TabIndex = 4;
            // 
            // chkEnableLog
            // 
            this.chkEnableLog.AutoSize = true;
            this.chkEnableLog.Location = new System.Drawing.Point(396, 540);
            this.chkEnableLog.Name = "chkEnableLog";
            this.chkEnableLog.Size = new System.Drawing.Size(85, 19);
            this.chkEnableLog.TabIndex = 5;
            this.chkEnableLog.Text = "Enable log";
            this.chkEnableLog.UseVisualStyleBackColor = true;
            this.chkEnableLog.CheckedChanged += new System.EventHandler(this.chkEnableLog_CheckedChanged);
            // 
            // DebugInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(528, 578);
            this.Controls.Add(this.chkEnableLog);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.rdBtnOverwrite);
            this.Controls.Add(this.rdBtnAppend);
            this.Controls.Add(this.btnSaveDebugModeData);
            this.Controls.Add(this.listViewDebugInformation);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DebugInformation";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Debug Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DebugInformation_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ListView listViewDebugInformation;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnSaveDebugModeData;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private System.Windows.Forms.RadioButton rdBtnAppend;
        private System.Windows.Forms.RadioButton rdBtnOverwrite;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.CheckBox chkEnableLog;
    }
}
