namespace RenviBex
{
    partial class GyroInterrupts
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panUserControlGyroInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbGyroInterrupts = new System.Windows.Forms.TableLayoutPanel();
            this.ledGyroAnyFirstX = new RenviBex.LedControl();
            this.ledGyroAnyMotion = new RenviBex.LedControl();
            this.ledGyroDataEnable = new RenviBex.LedControl();
            this.ledGyroAnyFirstY = new RenviBex.LedControl();
            this.ledGyroAnySign = new RenviBex.LedControl();
            this.ledGyroHighFirstX = new RenviBex.LedControl();
            this.ledGyroHighFirstY = new RenviBex.LedControl();
            this.ledGyroHighRate = new RenviBex.LedControl();
            this.ledGyroHighSign = new RenviBex.LedControl();
            this.ledGyroAutoOffset = new RenviBex.LedControl();
            this.ledGyroFastOffset = new RenviBex.LedControl();
            this.ledGyroInterrupt1 = new RenviBex.IntLedControl();
            this.ledGyroAnyFirstZ = new RenviBex.LedControl();
            this.ledGyroInterrupt2 = new RenviBex.IntLedControl();
            this.ledGyroHighFirstZ = new RenviBex.LedControl();
            ((System.ComponentModel.ISupportInitialize)(this.panUserControlGyroInterrupts)).BeginInit();
            this.panUserControlGyroInterrupts.SuspendLayout();
            this.tlbGyroInterrupts.SuspendLayout();
            this.SuspendLayout();
            // 
            // panUserControlGyroInterrupts
            // 
            this.panUserControlGyroInterrupts.AccessibleName = "";
            this.panUserControlGyroInterrupts.AutoScroll = true;
            this.panUserControlGyroInterrupts.BackColor = System.Drawing.Color.White;
            this.panUserControlGyroInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panUserControlGyroInterrupts.Controls.Add(this.tlbGyroInterrupts);
            this.panUserControlGyroInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panUserControlGyroInterrupts.Location = new System.Drawing.Point(0, 3);
            this.panUserControlGyroInterrupts.Name = "panUserControlGyroInterrupts";
            this.panUserControlGyroInterrupts.Size = new System.Drawing.Size(1177, 111);
            this.panUserControlGyroInterrupts.TabIndex = 87;
            // 
            // tlbGyroInterrupts
            // 
            this.tlbGyroInterrupts.BackColor = System.Drawing.Color.White;
            this.tlbGyroInterrupts.ColumnCount = 5;
            this.tlbGyroInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroInterrupts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAnyFirstX, 0, 0);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAnyMotion, 0, 0);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroDataEnable, 0, 2);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAnyFirstY, 1, 1);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAnySign, 0, 1);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroHighFirstX, 2, 0);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroHighFirstY, 2, 1);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroHighRate, 3, 0);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroHighSign, 3, 1);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAutoOffset, 3, 2);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroFastOffset, 4, 0);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroInterrupt1, 4, 1);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroAnyFirstZ, 1, 2);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroInterrupt2, 3, 2);
            this.tlbGyroInterrupts.Controls.Add(this.ledGyroHighFirstZ, 2, 2);
            this.tlbGyroInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlbGyroInterrupts.Location = new System.Drawing.Point(3, 1);
            this.tlbGyroInterrupts.Name = "tlbGyroInterrupts";
            this.tlbGyroInterrupts.RowCount = 3;
            this.tlbGyroInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroInterrupts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroInterrupts.Size = new System.Drawing.Size(1167, 106);
            this.tlbGyroInterrupts.TabIndex = 85;
            // 
            // ledGyroAnyFirstX
            // 
            this.ledGyroAnyFirstX.AutoSize = true;
            this.ledGyroAnyFirstX.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAnyFirstX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAnyFirstX.LedState = false;
            this.ledGyroAnyFirstX.LedText = "Any First X";
            this.ledGyroAnyFirstX.Location = new System.Drawing.Point(236, 3);
            this.ledGyroAnyFirstX.Name = "ledGyroAnyFirstX";
            this.ledGyroAnyFirstX.Size = new System.Drawing.Size(88, 20);
            this.ledGyroAnyFirstX.TabIndex = 21;
            // 
            // ledGyroAnyMotion
            // 
            this.ledGyroAnyMotion.AutoSize = true;
            this.ledGyroAnyMotion.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAnyMotion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAnyMotion.LedState = false;
            this.ledGyroAnyMotion.LedText = "Any Motion";
            this.ledGyroAnyMotion.Location = new System.Drawing.Point(3, 3);
            this.ledGyroAnyMotion.Name = "ledGyroAnyMotion";
            this.ledGyroAnyMotion.Size = new System.Drawing.Size(90, 20);
            this.ledGyroAnyMotion.TabIndex = 18;
            // 
            // ledGyroDataEnable
            // 
            this.ledGyroDataEnable.AutoSize = true;
            this.ledGyroDataEnable.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroDataEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroDataEnable.LedState = false;
            this.ledGyroDataEnable.LedText = "Data Enable";
            this.ledGyroDataEnable.Location = new System.Drawing.Point(3, 73);
            this.ledGyroDataEnable.Name = "ledGyroDataEnable";
            this.ledGyroDataEnable.Size = new System.Drawing.Size(100, 20);
            this.ledGyroDataEnable.TabIndex = 19;
            // 
            // ledGyroAnyFirstY
            // 
            this.ledGyroAnyFirstY.AutoSize = true;
            this.ledGyroAnyFirstY.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAnyFirstY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAnyFirstY.LedState = false;
            this.ledGyroAnyFirstY.LedText = "Any First Y";
            this.ledGyroAnyFirstY.Location = new System.Drawing.Point(236, 38);
            this.ledGyroAnyFirstY.Name = "ledGyroAnyFirstY";
            this.ledGyroAnyFirstY.Size = new System.Drawing.Size(88, 20);
            this.ledGyroAnyFirstY.TabIndex = 23;
            // 
            // ledGyroAnySign
            // 
            this.ledGyroAnySign.AutoSize = true;
            this.ledGyroAnySign.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAnySign.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAnySign.LedState = false;
            this.ledGyroAnySign.LedText = "Any Sign";
            this.ledGyroAnySign.Location = new System.Drawing.Point(3, 38);
            this.ledGyroAnySign.Name = "ledGyroAnySign";
            this.ledGyroAnySign.Size = new System.Drawing.Size(79, 20);
            this.ledGyroAnySign.TabIndex = 20;
            // 
            // ledGyroHighFirstX
            // 
            this.ledGyroHighFirstX.AutoSize = true;
            this.ledGyroHighFirstX.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroHighFirstX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroHighFirstX.LedState = false;
            this.ledGyroHighFirstX.LedText = " High First X";
            this.ledGyroHighFirstX.Location = new System.Drawing.Point(469, 3);
            this.ledGyroHighFirstX.Name = "ledGyroHighFirstX";
            this.ledGyroHighFirstX.Size = new System.Drawing.Size(98, 20);
            this.ledGyroHighFirstX.TabIndex = 24;
            // 
            // ledGyroHighFirstY
            // 
            this.ledGyroHighFirstY.AutoSize = true;
            this.ledGyroHighFirstY.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroHighFirstY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroHighFirstY.LedState = false;
            this.ledGyroHighFirstY.LedText = " High First Y";
            this.ledGyroHighFirstY.Location = new System.Drawing.Point(469, 38);
            this.ledGyroHighFirstY.Name = "ledGyroHighFirstY";
            this.ledGyroHighFirstY.Size = new System.Drawing.Size(98, 20);
            this.ledGyroHighFirstY.TabIndex = 26;
            // 
            // ledGyroHighRate
            // 
            this.ledGyroHighRate.AutoSize = true;
            this.ledGyroHighRate.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroHighRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroHighRate.LedState = false;
            this.ledGyroHighRate.LedText = " High Rate";
            this.ledGyroHighRate.Location = new System.Drawing.Point(702, 3);
            this.ledGyroHighRate.Name = "ledGyroHighRate";
            this.ledGyroHighRate.Size = new System.Drawing.Size(90, 20);
            this.ledGyroHighRate.TabIndex = 27;
            // 
            // ledGyroHighSign
            // 
            this.ledGyroHighSign.AutoSize = true;
            this.ledGyroHighSign.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroHighSign.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroHighSign.LedState = false;
            this.ledGyroHighSign.LedText = " High Sign";
            this.ledGyroHighSign.Location = new System.Drawing.Point(702, 38);
            this.ledGyroHighSign.Name = "ledGyroHighSign";
            this.ledGyroHighSign.Size = new System.Drawing.Size(89, 20);
            this.ledGyroHighSign.TabIndex = 28;
            // 
            // ledGyroAutoOffset
            // 
            this.ledGyroAutoOffset.AutoSize = true;
            this.ledGyroAutoOffset.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAutoOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAutoOffset.LedState = false;
            this.ledGyroAutoOffset.LedText = "Auto Offset";
            this.ledGyroAutoOffset.Location = new System.Drawing.Point(702, 73);
            this.ledGyroAutoOffset.Name = "ledGyroAutoOffset";
            this.ledGyroAutoOffset.Size = new System.Drawing.Size(91, 20);
            this.ledGyroAutoOffset.TabIndex = 29;
            // 
            // ledGyroFastOffset
            // 
            this.ledGyroFastOffset.AutoSize = true;
            this.ledGyroFastOffset.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroFastOffset.LedState = false;
            this.ledGyroFastOffset.LedText = "Fast Offset";
            this.ledGyroFastOffset.Location = new System.Drawing.Point(935, 3);
            this.ledGyroFastOffset.Name = "ledGyroFastOffset";
            this.ledGyroFastOffset.Size = new System.Drawing.Size(91, 20);
            this.ledGyroFastOffset.TabIndex = 30;
            // 
            // ledGyroInterrupt1
            // 
            this.ledGyroInterrupt1.AutoSize = true;
            this.ledGyroInterrupt1.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroInterrupt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroInterrupt1.LedState = false;
            this.ledGyroInterrupt1.LedText = "Interrupt 1";
            this.ledGyroInterrupt1.Location = new System.Drawing.Point(935, 38);
            this.ledGyroInterrupt1.Name = "ledGyroInterrupt1";
            this.ledGyroInterrupt1.Size = new System.Drawing.Size(87, 20);
            this.ledGyroInterrupt1.TabIndex = 31;
            // 
            // ledGyroAnyFirstZ
            // 
            this.ledGyroAnyFirstZ.AutoSize = true;
            this.ledGyroAnyFirstZ.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroAnyFirstZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroAnyFirstZ.LedState = false;
            this.ledGyroAnyFirstZ.LedText = "Any First Z";
            this.ledGyroAnyFirstZ.Location = new System.Drawing.Point(236, 73);
            this.ledGyroAnyFirstZ.Name = "ledGyroAnyFirstZ";
            this.ledGyroAnyFirstZ.Size = new System.Drawing.Size(88, 20);
            this.ledGyroAnyFirstZ.TabIndex = 22;
            // 
            // ledGyroInterrupt2
            // 
            this.ledGyroInterrupt2.AutoSize = true;
            this.ledGyroInterrupt2.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroInterrupt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroInterrupt2.LedState = false;
            this.ledGyroInterrupt2.LedText = "Interrupt 2";
            this.ledGyroInterrupt2.Location = new System.Drawing.Point(935, 73);
            this.ledGyroInterrupt2.Name = "ledGyroInterrupt2";
            this.ledGyroInterrupt2.Size = new System.Drawing.Size(87, 20);
            this.ledGyroInterrupt2.TabIndex = 32;
            // 
            // ledGyroHighFirstZ
            // 
            this.ledGyroHighFirstZ.AutoSize = true;
            this.ledGyroHighFirstZ.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroHighFirstZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroHighFirstZ.LedState = false;
            this.ledGyroHighFirstZ.LedText = " High First Z";
            this.ledGyroHighFirstZ.Location = new System.Drawing.Point(469, 73);
            this.ledGyroHighFirstZ.Name = "ledGyroHighFirstZ";
            this.ledGyroHighFirstZ.Size = new System.Drawing.Size(98, 20);
            this.ledGyroHighFirstZ.TabIndex = 25;
            // 
            // GyroInterrupts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panUserControlGyroInterrupts);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GyroInterrupts";
            this.Size = new System.Drawing.Size(1172, 114);
            ((System.ComponentModel.ISupportInitialize)(this.panUserControlGyroInterrupts)).EndInit();
            this.panUserControlGyroInterrupts.ResumeLayout(false);
            this.tlbGyroInterrupts.ResumeLayout(false);
            this.tlbGyroInterrupts.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlbGyroInterrupts;
        public RenviBex.LedControl ledGyroAnyFirstX;
        public RenviBex.LedControl ledGyroAnyMotion;
        public RenviBex.LedControl ledGyroDataEnable;
        public RenviBex.LedControl ledGyroAnyFirstY;
        public RenviBex.LedControl ledGyroAnySign;
        public RenviBex.LedControl ledGyroHighFirstX;
        public RenviBex.LedControl ledGyroHighFirstY;
        public RenviBex.LedControl ledGyroHighRate;
        public RenviBex.LedControl ledGyroHighSign;
        public RenviBex.LedControl ledGyroAutoOffset;
        public RenviBex.LedControl ledGyroFastOffset;
        public RenviBex.IntLedControl ledGyroInterrupt1;
        public RenviBex.LedControl ledGyroAnyFirstZ;
        public RenviBex.IntLedControl ledGyroInterrupt2;
        public RenviBex.LedControl ledGyroHighFirstZ;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panUserControlGyroInterrupts;
    }
}
