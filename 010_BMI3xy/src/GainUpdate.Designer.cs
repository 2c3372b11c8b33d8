namespace BMI3xy
{
    partial class GainUpdate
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

        private void InitializeComponent()
        {
            this.GainupdatePanel = new System.Windows.Forms.Panel();
            this.lblGainUpdateResult = new System.Windows.Forms.Label();
            this.lblGainUpdate = new System.Windows.Forms.Label();
            this.btnTriggerGainUpdate = new System.Windows.Forms.Button();
            this.GainupdatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // GainupdatePanel
            // 
            this.GainupdatePanel.BackColor = System.Drawing.SystemColors.Control;
            this.GainupdatePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GainupdatePanel.Controls.Add(this.lblGainUpdateResult);
            this.GainupdatePanel.Controls.Add(this.lblGainUpdate);
            this.GainupdatePanel.Location = new System.Drawing.Point(61, 22);
            this.GainupdatePanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GainupdatePanel.Name = "GainupdatePanel";
            this.GainupdatePanel.Size = new System.Drawing.Size(338, 69);
            this.GainupdatePanel.TabIndex = 0;
            // 
            // lblGainUpdateResult
            // 
            this.lblGainUpdateResult.AutoSize = true;
            this.lblGainUpdateResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainUpdateResult.Location = new System.Drawing.Point(180, 20);
            this.lblGainUpdateResult.Name = "lblGainUpdateResult";
            this.lblGainUpdateResult.Size = new System.Drawing.Size(0, 17);
            this.lblGainUpdateResult.TabIndex = 1;
            // 
            // lblGainUpdate
            // 
            this.lblGainUpdate.AutoSize = true;
            this.lblGainUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainUpdate.Location = new System.Drawing.Point(11, 20);
            this.lblGainUpdate.Name = "lblGainUpdate";
            this.lblGainUpdate.Size = new System.Drawing.Size(138, 17);
            this.lblGainUpdate.TabIndex = 0;
            this.lblGainUpdate.Text = "Gain Update Result:";
            // 
            // btnTriggerGainUpdate
            // 
            this.btnTriggerGainUpdate.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnTriggerGainUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerGainUpdate.ForeColor = System.Drawing.Color.White;
            this.btnTriggerGainUpdate.Location = new System.Drawing.Point(135, 111);
            this.btnTriggerGainUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTriggerGainUpdate.Name = "btnTriggerGainUpdate";
            this.btnTriggerGainUpdate.Size = new System.Drawing.Size(185, 30);
            this.btnTriggerGainUpdate.TabIndex = 15;
            this.btnTriggerGainUpdate.Text = "User Gain Update";
            this.btnTriggerGainUpdate.UseVisualStyleBackColor = false;
            this.btnTriggerGainUpdate.Click += new System.EventHandler(this.BtnTriggerGainUpdate_Click);
            // 
            // GainUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(438, 166);
            this.Controls.Add(this.btnTriggerGainUpdate);
            this.Controls.Add(this.GainupdatePanel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "GainUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Gain Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GainUpdate_FormClosing);
            this.GainupdatePanel.ResumeLayout(false);
            this.GainupdatePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel GainupdatePanel;
        private System.Windows.Forms.Label lblGainUpdateResult;
        private System.Windows.Forms.Label lblGainUpdate;
        private System.Windows.Forms.Button btnTriggerGainUpdate;
    }
}
