namespace BMA510
{
    partial class ConfigForm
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
            this.buttonConfigRead = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnWriteConfig = new System.Windows.Forms.Button();
            this.btnReadConfig = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConfigRead
            // 
            this.buttonConfigRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonConfigRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.buttonConfigRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfigRead.ForeColor = System.Drawing.Color.White;
            this.buttonConfigRead.Location = new System.Drawing.Point(-6, -110);
            this.buttonConfigRead.Name = "buttonConfigRead";
            this.buttonConfigRead.Size = new System.Drawing.Size(104, 29);
            this.buttonConfigRead.TabIndex = 6;
            this.buttonConfigRead.Text = "Read";
            this.buttonConfigRead.UseVisualStyleBackColor = false;
            this.buttonConfigRead.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnWriteConfig);
            this.panel1.Controls.Add(this.btnReadConfig);
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1041, 75);
            this.panel1.TabIndex = 8;
            // 
            // btnWriteConfig
            // 
            this.btnWriteConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.btnWriteConfig.ForeColor = System.Drawing.Color.White;
            this.btnWriteConfig.Location = new System.Drawing.Point(846, 22);
            this.btnWriteConfig.Name = "btnWriteConfig";
            this.btnWriteConfig.Size = new System.Drawing.Size(133, 31);
            this.btnWriteConfig.TabIndex = 215;
            this.btnWriteConfig.Text = "&Write";
            this.btnWriteConfig.UseVisualStyleBackColor = false;
            this.btnWriteConfig.Click += new System.EventHandler(this.ButtonConfigWrite_Click);
            // 
            // btnReadConfig
            // 
            this.btnReadConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.btnReadConfig.ForeColor = System.Drawing.Color.White;
            this.btnReadConfig.Location = new System.Drawing.Point(673, 22);
            this.btnReadConfig.Name = "btnReadConfig";
            this.btnReadConfig.Size = new System.Drawing.Size(133, 31);
            this.btnReadConfig.TabIndex = 215;
            this.btnReadConfig.Text = "&Read";
            this.btnReadConfig.UseVisualStyleBackColor = false;
            this.btnReadConfig.Click += new System.EventHandler(this.ButtonConfigRead_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1023, 483);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1041, 572);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonConfigRead);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Feature configuration settings";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.SizeChanged += new System.EventHandler(this.ConfigForm_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Button buttonConfigRead;
        private BMA510 _bma510;
        private System.Collections.Generic.List<AddressBlockUserControl> _objCtrlList = new System.Collections.Generic.List<AddressBlockUserControl>();
        private System.Collections.Generic.List<AddressBlock> _listOfFeatures = new System.Collections.Generic.List<AddressBlock>();
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnWriteConfig;
        private System.Windows.Forms.Button btnReadConfig;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
