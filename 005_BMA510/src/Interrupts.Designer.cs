namespace BMA510
{
    partial class Interrupts
    {
        private System.ComponentModel.IContainer components = null;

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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ledCtrlAccDataReady = new RenviBex.LedControl();
            this.ledCtrlFifoWm = new RenviBex.LedControl();
            this.ledCtrlFifoFull = new RenviBex.LedControl();
            this.ledCtrlIntA = new RenviBex.LedControl();
            this.ledCtrlIntB = new RenviBex.LedControl();
            this.ledCtrlIntC = new RenviBex.LedControl();
            this.ledCtrlIntD = new RenviBex.LedControl();
            this.ledCtrlIntE = new RenviBex.LedControl();
            this.ledCtrlIntF = new RenviBex.LedControl();
            this.ledCtrlIntG = new RenviBex.LedControl();
            this.ledCtrlIntH = new RenviBex.LedControl();
            this.ledCtrlFOC = new RenviBex.LedControl();
            this.ledCtrlMCUErr = new RenviBex.LedControl();
            this.ledCtrlHWInt1 = new RenviBex.LedControl();
            this.ledHWInt2 = new RenviBex.LedControl();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlAccDataReady);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlFifoWm);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlFifoFull);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntA);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntB);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntC);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntD);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntE);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntF);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntG);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlIntH);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlFOC);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlMCUErr);
            this.flowLayoutPanel1.Controls.Add(this.ledCtrlHWInt1);
            this.flowLayoutPanel1.Controls.Add(this.ledHWInt2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(554, 109);
            this.flowLayoutPanel1.TabIndex = 138;
            // 
            // ledCtrlAccDataReady
            // 
            this.ledCtrlAccDataReady.AutoSize = true;
            this.ledCtrlAccDataReady.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlAccDataReady.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlAccDataReady.LedState = false;
            this.ledCtrlAccDataReady.LedText = "Accel Data Ready";
            this.ledCtrlAccDataReady.Location = new System.Drawing.Point(3, 3);
            this.ledCtrlAccDataReady.Name = "ledCtrlAccDataReady";
            this.ledCtrlAccDataReady.Size = new System.Drawing.Size(178, 23);
            this.ledCtrlAccDataReady.TabIndex = 2;
            // 
            // ledCtrlFifoWm
            // 
            this.ledCtrlFifoWm.AutoSize = true;
            this.ledCtrlFifoWm.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlFifoWm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlFifoWm.LedState = false;
            this.ledCtrlFifoWm.LedText = "FIFO Watermark";
            this.ledCtrlFifoWm.Location = new System.Drawing.Point(187, 3);
            this.ledCtrlFifoWm.Name = "ledCtrlFifoWm";
            this.ledCtrlFifoWm.Size = new System.Drawing.Size(166, 23);
            this.ledCtrlFifoWm.TabIndex = 1;
            // 
            // ledCtrlFifoFull
            // 
            this.ledCtrlFifoFull.AutoSize = true;
            this.ledCtrlFifoFull.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlFifoFull.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlFifoFull.LedState = false;
            this.ledCtrlFifoFull.LedText = "FIFO Full";
            this.ledCtrlFifoFull.Location = new System.Drawing.Point(359, 3);
            this.ledCtrlFifoFull.Name = "ledCtrlFifoFull";
            this.ledCtrlFifoFull.Size = new System.Drawing.Size(109, 23);
            this.ledCtrlFifoFull.TabIndex = 0;
            // 
            // ledCtrlIntA
            // 
            this.ledCtrlIntA.AutoSize = true;
            this.ledCtrlIntA.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntA.LedState = false;
            this.ledCtrlIntA.LedText = "Int A";
            this.ledCtrlIntA.Location = new System.Drawing.Point(474, 3);
            this.ledCtrlIntA.Name = "ledCtrlIntA";
            this.ledCtrlIntA.Size = new System.Drawing.Size(69, 23);
            this.ledCtrlIntA.TabIndex = 3;
            // 
            // ledCtrlIntB
            // 
            this.ledCtrlIntB.AutoSize = true;
            this.ledCtrlIntB.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntB.LedState = false;
            this.ledCtrlIntB.LedText = "Int B";
            this.ledCtrlIntB.Location = new System.Drawing.Point(3, 32);
            this.ledCtrlIntB.Name = "ledCtrlIntB";
            this.ledCtrlIntB.Size = new System.Drawing.Size(71, 23);
            this.ledCtrlIntB.TabIndex = 4;
            // 
            // ledCtrlIntC
            // 
            this.ledCtrlIntC.AutoSize = true;
            this.ledCtrlIntC.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntC.LedState = false;
            this.ledCtrlIntC.LedText = "Int C";
            this.ledCtrlIntC.Location = new System.Drawing.Point(80, 32);
            this.ledCtrlIntC.Name = "ledCtrlIntC";
            this.ledCtrlIntC.Size = new System.Drawing.Size(72, 23);
            this.ledCtrlIntC.TabIndex = 5;
            // 
            // ledCtrlIntD
            // 
            this.ledCtrlIntD.AutoSize = true;
            this.ledCtrlIntD.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntD.LedState = false;
            this.ledCtrlIntD.LedText = "Int D";
            this.ledCtrlIntD.Location = new System.Drawing.Point(158, 32);
            this.ledCtrlIntD.Name = "ledCtrlIntD";
            this.ledCtrlIntD.Size = new System.Drawing.Size(72, 23);
            this.ledCtrlIntD.TabIndex = 6;
            // 
            // ledCtrlIntE
            // 
            this.ledCtrlIntE.AutoSize = true;
            this.ledCtrlIntE.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntE.LedState = false;
            this.ledCtrlIntE.LedText = "Int E";
            this.ledCtrlIntE.Location = new System.Drawing.Point(236, 32);
            this.ledCtrlIntE.Name = "ledCtrlIntE";
            this.ledCtrlIntE.Size = new System.Drawing.Size(71, 23);
            this.ledCtrlIntE.TabIndex = 7;
            // 
            // ledCtrlIntF
            // 
            this.ledCtrlIntF.AutoSize = true;
            this.ledCtrlIntF.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntF.LedState = false;
            this.ledCtrlIntF.LedText = "Int F";
            this.ledCtrlIntF.Location = new System.Drawing.Point(313, 32);
            this.ledCtrlIntF.Name = "ledCtrlIntF";
            this.ledCtrlIntF.Size = new System.Drawing.Size(70, 23);
            this.ledCtrlIntF.TabIndex = 8;
            // 
            // ledCtrlIntG
            // 
            this.ledCtrlIntG.AutoSize = true;
            this.ledCtrlIntG.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntG.LedState = false;
            this.ledCtrlIntG.LedText = "Int G";
            this.ledCtrlIntG.Location = new System.Drawing.Point(389, 32);
            this.ledCtrlIntG.Name = "ledCtrlIntG";
            this.ledCtrlIntG.Size = new System.Drawing.Size(73, 23);
            this.ledCtrlIntG.TabIndex = 9;
            // 
            // ledCtrlIntH
            // 
            this.ledCtrlIntH.AutoSize = true;
            this.ledCtrlIntH.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlIntH.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlIntH.LedState = false;
            this.ledCtrlIntH.LedText = "Int H";
            this.ledCtrlIntH.Location = new System.Drawing.Point(468, 32);
            this.ledCtrlIntH.Name = "ledCtrlIntH";
            this.ledCtrlIntH.Size = new System.Drawing.Size(72, 23);
            this.ledCtrlIntH.TabIndex = 10;
            // 
            // ledCtrlFOC
            // 
            this.ledCtrlFOC.AutoSize = true;
            this.ledCtrlFOC.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlFOC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlFOC.LedState = false;
            this.ledCtrlFOC.LedText = "FOC";
            this.ledCtrlFOC.Location = new System.Drawing.Point(3, 61);
            this.ledCtrlFOC.Name = "ledCtrlFOC";
            this.ledCtrlFOC.Size = new System.Drawing.Size(73, 23);
            this.ledCtrlFOC.TabIndex = 11;
            // 
            // ledCtrlMCUErr
            // 
            this.ledCtrlMCUErr.AutoSize = true;
            this.ledCtrlMCUErr.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlMCUErr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlMCUErr.LedState = false;
            this.ledCtrlMCUErr.LedText = "MCU_Err";
            this.ledCtrlMCUErr.Location = new System.Drawing.Point(82, 61);
            this.ledCtrlMCUErr.Name = "ledCtrlMCUErr";
            this.ledCtrlMCUErr.Size = new System.Drawing.Size(110, 23);
            this.ledCtrlMCUErr.TabIndex = 12;
            // 
            // ledCtrlHWInt1
            // 
            this.ledCtrlHWInt1.AutoSize = true;
            this.ledCtrlHWInt1.BackColor = System.Drawing.Color.Transparent;
            this.ledCtrlHWInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledCtrlHWInt1.LedState = false;
            this.ledCtrlHWInt1.LedText = "HW Int1";
            this.ledCtrlHWInt1.Location = new System.Drawing.Point(198, 61);
            this.ledCtrlHWInt1.Name = "ledCtrlHWInt1";
            this.ledCtrlHWInt1.Size = new System.Drawing.Size(99, 23);
            this.ledCtrlHWInt1.TabIndex = 13;
            // 
            // ledHWInt2
            // 
            this.ledHWInt2.AutoSize = true;
            this.ledHWInt2.BackColor = System.Drawing.Color.Transparent;
            this.ledHWInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledHWInt2.LedState = false;
            this.ledHWInt2.LedText = "HW Int2";
            this.ledHWInt2.Location = new System.Drawing.Point(303, 61);
            this.ledHWInt2.Name = "ledHWInt2";
            this.ledHWInt2.Size = new System.Drawing.Size(99, 23);
            this.ledHWInt2.TabIndex = 14;
            // 
            // Interrupts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 124);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Interrupts";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interrupts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Interrupts_FormClosing);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RenviBex.LedControl ledCtrlFifoFull;
        private RenviBex.LedControl ledCtrlFifoWm;
        private RenviBex.LedControl ledCtrlAccDataReady;
        private RenviBex.LedControl ledCtrlIntA;
        private RenviBex.LedControl ledCtrlIntB;
        private RenviBex.LedControl ledCtrlIntC;
        private RenviBex.LedControl ledCtrlIntD;
        private RenviBex.LedControl ledCtrlIntE;
        private RenviBex.LedControl ledCtrlIntF;
        private RenviBex.LedControl ledCtrlIntG;
        private RenviBex.LedControl ledCtrlIntH;
        private RenviBex.LedControl ledCtrlFOC;
        private RenviBex.LedControl ledCtrlMCUErr;
        private RenviBex.LedControl ledCtrlHWInt1;
        private RenviBex.LedControl ledHWInt2;
    }
}
