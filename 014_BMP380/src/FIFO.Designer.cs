namespace BMP380
{
    partial class FIFO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIFO));
            this.objControlBMPFIFO = new RenviBex.UserControlBMPFIFO();
            this.SuspendLayout();
            // 
            // objControlBMPFIFO
            // 
            this.objControlBMPFIFO.AutoScroll = true;
            this.objControlBMPFIFO.BackColor = System.Drawing.Color.White;
            this.objControlBMPFIFO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objControlBMPFIFO.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objControlBMPFIFO.Location = new System.Drawing.Point(0, 0);
            this.objControlBMPFIFO.Name = "objControlBMPFIFO";
            this.objControlBMPFIFO.Size = new System.Drawing.Size(699, 722);
            this.objControlBMPFIFO.TabIndex = 0;
            // 
            // FIFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(699, 722);
            this.Controls.Add(this.objControlBMPFIFO);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FIFO";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIFO View";
            this.ResumeLayout(false);

        }

        #endregion

        private RenviBex.UserControlBMPFIFO objControlBMPFIFO;
    }
}
