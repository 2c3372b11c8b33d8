/*
 * Lays out the binary view window: a scrolling bordered panel fills the area above a bottom strip
 * holding Read and Write buttons. The buttons' clicks and the form's closing and resize events are
 * wired to handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenviBex;

namespace BMM350
{
    partial class BinaryView
    {
        private IContainer components = null;
        private Button btnRead;
        private Button btnWrite;
        private Panel panInnerBinaryView;
        private Panel panReadWrite;
        private GenericControls.UserControlBinaryView userControlBinaryView1;
        private Panel panel1;

        #region Form Designer code

        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so it stays null and this dispose step is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.panInnerBinaryView = new System.Windows.Forms.Panel();
            this.userControlBinaryView1 = new GenericControls.UserControlBinaryView();
            this.panReadWrite = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panInnerBinaryView.SuspendLayout();
            this.panReadWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(302, 0);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(470, 0);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 23);
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // panInnerBinaryView
            // 
            this.panInnerBinaryView.AutoScroll = true;
            this.panInnerBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInnerBinaryView.Controls.Add(this.userControlBinaryView1);
            this.panInnerBinaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInnerBinaryView.Location = new System.Drawing.Point(0, 0);
            this.panInnerBinaryView.Name = "panInnerBinaryView";
            this.panInnerBinaryView.Size = new System.Drawing.Size(885, 621);
            this.panInnerBinaryView.TabIndex = 5;
            // 
            // userControlBinaryView1
            // 
            this.userControlBinaryView1.AutoScroll = true;
            this.userControlBinaryView1.BackColor = System.Drawing.Color.White;
            this.userControlBinaryView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlBinaryView1.Font = new System.Drawing.Font("Arial", 9F);
            this.userControlBinaryView1.Location = new System.Drawing.Point(0, 0);
            this.userControlBinaryView1.Name = "userControlBinaryView1";
            this.userControlBinaryView1.Size = new System.Drawing.Size(883, 619);
            this.userControlBinaryView1.TabIndex = 0;
            // 
            // panReadWrite
            // 
            this.panReadWrite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panReadWrite.Controls.Add(this.btnRead);
            this.panReadWrite.Controls.Add(this.btnWrite);
            this.panReadWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panReadWrite.Location = new System.Drawing.Point(0, 621);
            this.panReadWrite.Name = "panReadWrite";
            this.panReadWrite.Size = new System.Drawing.Size(885, 26);
            this.panReadWrite.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panInnerBinaryView);
            this.panel1.Controls.Add(this.panReadWrite);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 647);
            this.panel1.TabIndex = 7;
            // 
            // BinaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(885, 647);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.MaximizeBox = false;
            this.Name = "BinaryView";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Binary View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BinaryView_FormClosing);
            this.Resize += new System.EventHandler(this.BinaryView_Resize);
            this.ResizeEnd += new System.EventHandler(this.BinaryView_ResizeEnd);
            this.panInnerBinaryView.ResumeLayout(false);
            this.panReadWrite.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Form Designer code
    }
}
