namespace RenviBex
{
    public partial class GyroInterruptView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Designer support - part 4 of InitializeComponent.
        /// </summary>
        private void InitializeComponentPart4()
        {
			this.lblGyroInterruptHighRateEnable.TabIndex = 14;
			this.lblGyroInterruptHighRateEnable.Text = "NA";
			// 
			// lblGyroInterruptShakeEnable
			// 
			this.lblGyroInterruptShakeEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptShakeEnable.AutoSize = true;
			this.lblGyroInterruptShakeEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptShakeEnable.Location = new System.Drawing.Point(389, 30);
			this.lblGyroInterruptShakeEnable.Name = "lblGyroInterruptShakeEnable";
			this.lblGyroInterruptShakeEnable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptShakeEnable.TabIndex = 15;
			this.lblGyroInterruptShakeEnable.Text = "NA";
			// 
			// lblGyroInterruptTurn1Enable
			// 
			this.lblGyroInterruptTurn1Enable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptTurn1Enable.AutoSize = true;
			this.lblGyroInterruptTurn1Enable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptTurn1Enable.Location = new System.Drawing.Point(478, 30);
			this.lblGyroInterruptTurn1Enable.Name = "lblGyroInterruptTurn1Enable";
			this.lblGyroInterruptTurn1Enable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptTurn1Enable.TabIndex = 16;
			this.lblGyroInterruptTurn1Enable.Text = "NA";
			// 
			// lblGyroInterruptTurn2Enable
			// 
			this.lblGyroInterruptTurn2Enable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptTurn2Enable.AutoSize = true;
			this.lblGyroInterruptTurn2Enable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptTurn2Enable.Location = new System.Drawing.Point(567, 30);
			this.lblGyroInterruptTurn2Enable.Name = "lblGyroInterruptTurn2Enable";
			this.lblGyroInterruptTurn2Enable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptTurn2Enable.TabIndex = 17;
			this.lblGyroInterruptTurn2Enable.Text = "NA";
			// 
			// lblGyroInterruptFastOffsetEnable
			// 
			this.lblGyroInterruptFastOffsetEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptFastOffsetEnable.AutoSize = true;
			this.lblGyroInterruptFastOffsetEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptFastOffsetEnable.Location = new System.Drawing.Point(656, 30);
			this.lblGyroInterruptFastOffsetEnable.Name = "lblGyroInterruptFastOffsetEnable";
			this.lblGyroInterruptFastOffsetEnable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptFastOffsetEnable.TabIndex = 18;
			this.lblGyroInterruptFastOffsetEnable.Text = "NA";
			// 
			// lblGyroInterruptSlowOffsetEnable
			// 
			this.lblGyroInterruptSlowOffsetEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptSlowOffsetEnable.AutoSize = true;
			this.lblGyroInterruptSlowOffsetEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptSlowOffsetEnable.Location = new System.Drawing.Point(745, 30);
			this.lblGyroInterruptSlowOffsetEnable.Name = "lblGyroInterruptSlowOffsetEnable";
			this.lblGyroInterruptSlowOffsetEnable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptSlowOffsetEnable.TabIndex = 19;
			this.lblGyroInterruptSlowOffsetEnable.Text = "NA";
			// 
			// lblGyroInterruptSlowOffsetInt1
			// 
			this.lblGyroInterruptSlowOffsetInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptSlowOffsetInt1.AutoSize = true;
			this.lblGyroInterruptSlowOffsetInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptSlowOffsetInt1.Location = new System.Drawing.Point(745, 55);
			this.lblGyroInterruptSlowOffsetInt1.Name = "lblGyroInterruptSlowOffsetInt1";
			this.lblGyroInterruptSlowOffsetInt1.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptSlowOffsetInt1.TabIndex = 20;
			this.lblGyroInterruptSlowOffsetInt1.Text = "NA";
			// 
			// lblGyroInterruptSlowOffsetInt2
			// 
			this.lblGyroInterruptSlowOffsetInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptSlowOffsetInt2.AutoSize = true;
			this.lblGyroInterruptSlowOffsetInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptSlowOffsetInt2.Location = new System.Drawing.Point(745, 80);
			this.lblGyroInterruptSlowOffsetInt2.Name = "lblGyroInterruptSlowOffsetInt2";
			this.lblGyroInterruptSlowOffsetInt2.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptSlowOffsetInt2.TabIndex = 21;
			this.lblGyroInterruptSlowOffsetInt2.Text = "NA";
			// 
			// lblGyroInterruptDataEnableX
			// 
			this.lblGyroInterruptDataEnableX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptDataEnableX.AutoSize = true;
			this.lblGyroInterruptDataEnableX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptDataEnableX.Location = new System.Drawing.Point(1012, 105);
			this.lblGyroInterruptDataEnableX.Name = "lblGyroInterruptDataEnableX";
			this.lblGyroInterruptDataEnableX.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptDataEnableX.TabIndex = 22;
			this.lblGyroInterruptDataEnableX.Text = "NA";
			// 
			// lblGyroInterruptDataEnableY
			// 
			this.lblGyroInterruptDataEnableY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptDataEnableY.AutoSize = true;
			this.lblGyroInterruptDataEnableY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptDataEnableY.Location = new System.Drawing.Point(1012, 130);
			this.lblGyroInterruptDataEnableY.Name = "lblGyroInterruptDataEnableY";
			this.lblGyroInterruptDataEnableY.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptDataEnableY.TabIndex = 23;
			this.lblGyroInterruptDataEnableY.Text = "NA";
			// 
			// lblGyroInterruptDataEnableZ
			// 
			this.lblGyroInterruptDataEnableZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptDataEnableZ.AutoSize = true;
			this.lblGyroInterruptDataEnableZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptDataEnableZ.Location = new System.Drawing.Point(1012, 157);
			this.lblGyroInterruptDataEnableZ.Name = "lblGyroInterruptDataEnableZ";
			this.lblGyroInterruptDataEnableZ.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptDataEnableZ.TabIndex = 24;
			this.lblGyroInterruptDataEnableZ.Text = "NA";
			// 
			// lblGyroInterruptAutoOffsetX
			// 
			this.lblGyroInterruptAutoOffsetX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptAutoOffsetX.AutoSize = true;
			this.lblGyroInterruptAutoOffsetX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptAutoOffsetX.Location = new System.Drawing.Point(1114, 105);
			this.lblGyroInterruptAutoOffsetX.Name = "lblGyroInterruptAutoOffsetX";
			this.lblGyroInterruptAutoOffsetX.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptAutoOffsetX.TabIndex = 25;
			this.lblGyroInterruptAutoOffsetX.Text = "NA";
			// 
			// lblGyroInterruptAutoOffsetY
			// 
			this.lblGyroInterruptAutoOffsetY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptAutoOffsetY.AutoSize = true;
			this.lblGyroInterruptAutoOffsetY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptAutoOffsetY.Location = new System.Drawing.Point(1114, 130);
			this.lblGyroInterruptAutoOffsetY.Name = "lblGyroInterruptAutoOffsetY";
			this.lblGyroInterruptAutoOffsetY.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptAutoOffsetY.TabIndex = 26;
			this.lblGyroInterruptAutoOffsetY.Text = "NA";
			// 
			// lblGyroInterruptAutoOffsetZ
			// 
			this.lblGyroInterruptAutoOffsetZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptAutoOffsetZ.AutoSize = true;
			this.lblGyroInterruptAutoOffsetZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptAutoOffsetZ.Location = new System.Drawing.Point(1114, 157);
			this.lblGyroInterruptAutoOffsetZ.Name = "lblGyroInterruptAutoOffsetZ";
			this.lblGyroInterruptAutoOffsetZ.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptAutoOffsetZ.TabIndex = 27;
			this.lblGyroInterruptAutoOffsetZ.Text = "NA";
			// 
			// lblGyroInterrupt1
			// 
			this.lblGyroInterrupt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroInterrupt1.AutoSize = true;
			this.lblGyroInterrupt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterrupt1.Location = new System.Drawing.Point(3, 55);
			this.lblGyroInterrupt1.Name = "lblGyroInterrupt1";
			this.lblGyroInterrupt1.Size = new System.Drawing.Size(27, 15);
			this.lblGyroInterrupt1.TabIndex = 3;
			this.lblGyroInterrupt1.Text = "Int1";
			// 
			// lblGyroInterruptEnable
			// 
			this.lblGyroInterruptEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroInterruptEnable.AutoSize = true;
			this.lblGyroInterruptEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptEnable.Location = new System.Drawing.Point(3, 30);
			this.lblGyroInterruptEnable.Name = "lblGyroInterruptEnable";
			this.lblGyroInterruptEnable.Size = new System.Drawing.Size(46, 15);
			this.lblGyroInterruptEnable.TabIndex = 2;
			this.lblGyroInterruptEnable.Text = "Enable";
			// 
			// lblGyroInterrupt2
			// 
			this.lblGyroInterrupt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroInterrupt2.AutoSize = true;
			this.lblGyroInterrupt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterrupt2.Location = new System.Drawing.Point(3, 80);
			this.lblGyroInterrupt2.Name = "lblGyroInterrupt2";
			this.lblGyroInterrupt2.Size = new System.Drawing.Size(27, 15);
			this.lblGyroInterrupt2.TabIndex = 4;
			this.lblGyroInterrupt2.Text = "Int2";
			// 
			// lblGyroAxisX
			// 
			this.lblGyroAxisX.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroAxisX.AutoSize = true;
			this.lblGyroAxisX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroAxisX.Location = new System.Drawing.Point(3, 105);
			this.lblGyroAxisX.Name = "lblGyroAxisX";
			this.lblGyroAxisX.Size = new System.Drawing.Size(14, 15);
			this.lblGyroAxisX.TabIndex = 5;
			this.lblGyroAxisX.Text = "X";
			// 
			// lblGyroAxisY
			// 
			this.lblGyroAxisY.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroAxisY.AutoSize = true;
			this.lblGyroAxisY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroAxisY.Location = new System.Drawing.Point(3, 130);
			this.lblGyroAxisY.Name = "lblGyroAxisY";
			this.lblGyroAxisY.Size = new System.Drawing.Size(14, 15);
			this.lblGyroAxisY.TabIndex = 6;
			this.lblGyroAxisY.Text = "Y";
			// 
			// lblGyroAxisZ
			// 
			this.lblGyroAxisZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGyroAxisZ.AutoSize = true;
			this.lblGyroAxisZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroAxisZ.Location = new System.Drawing.Point(3, 157);
			this.lblGyroAxisZ.Name = "lblGyroAxisZ";
			this.lblGyroAxisZ.Size = new System.Drawing.Size(14, 15);
			this.lblGyroAxisZ.TabIndex = 7;
			this.lblGyroAxisZ.Text = "Z";
			// 
			// lblGyroAnyInterrupt
			// 
			this.lblGyroAnyInterrupt.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroAnyInterrupt.AutoSize = true;
			this.lblGyroAnyInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroAnyInterrupt.Location = new System.Drawing.Point(120, 5);
			this.lblGyroAnyInterrupt.Name = "lblGyroAnyInterrupt";
			this.lblGyroAnyInterrupt.Size = new System.Drawing.Size(26, 15);
			this.lblGyroAnyInterrupt.TabIndex = 8;
			this.lblGyroAnyInterrupt.Text = "Any";
			// 
			// lblGyroInterruptConst
			// 
			this.lblGyroInterruptConst.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptConst.AutoSize = true;
			this.lblGyroInterruptConst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptConst.Location = new System.Drawing.Point(202, 5);
			this.lblGyroInterruptConst.Name = "lblGyroInterruptConst";
			this.lblGyroInterruptConst.Size = new System.Drawing.Size(40, 15);
			this.lblGyroInterruptConst.TabIndex = 9;
			this.lblGyroInterruptConst.Text = "Const";
			// 
			// lblGyroInterruptHighRate
			// 
			this.lblGyroInterruptHighRate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptHighRate.AutoSize = true;
			this.lblGyroInterruptHighRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptHighRate.Location = new System.Drawing.Point(280, 5);
			this.lblGyroInterruptHighRate.Name = "lblGyroInterruptHighRate";
			this.lblGyroInterruptHighRate.Size = new System.Drawing.Size(62, 15);
			this.lblGyroInterruptHighRate.TabIndex = 9;
			this.lblGyroInterruptHighRate.Text = "High Rate";
			// 
			// lblGyroInterruptShake
			// 
			this.lblGyroInterruptShake.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptShake.AutoSize = true;
			this.lblGyroInterruptShake.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptShake.Location = new System.Drawing.Point(379, 5);
			this.lblGyroInterruptShake.Name = "lblGyroInterruptShake";
			this.lblGyroInterruptShake.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblGyroInterruptShake.Size = new System.Drawing.Size(42, 15);
			this.lblGyroInterruptShake.TabIndex = 9;
			this.lblGyroInterruptShake.Text = "Shake";
			// 
			// lblGyroInterruptTurn1
			// 
			this.lblGyroInterruptTurn1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptTurn1.AutoSize = true;
			this.lblGyroInterruptTurn1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptTurn1.Location = new System.Drawing.Point(470, 5);
			this.lblGyroInterruptTurn1.Name = "lblGyroInterruptTurn1";
			this.lblGyroInterruptTurn1.Size = new System.Drawing.Size(39, 15);
			this.lblGyroInterruptTurn1.TabIndex = 9;
			this.lblGyroInterruptTurn1.Text = "Turn1";
			// 
			// lblGyroInterruptTurn2
			// 
			this.lblGyroInterruptTurn2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptTurn2.AutoSize = true;
			this.lblGyroInterruptTurn2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptTurn2.Location = new System.Drawing.Point(559, 5);
			this.lblGyroInterruptTurn2.Name = "lblGyroInterruptTurn2";
			this.lblGyroInterruptTurn2.Size = new System.Drawing.Size(39, 15);
			this.lblGyroInterruptTurn2.TabIndex = 9;
			this.lblGyroInterruptTurn2.Text = "Turn2";
			// 
			// lblGyroInterruptFastOffset
			// 
			this.lblGyroInterruptFastOffset.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptFastOffset.AutoSize = true;
			this.lblGyroInterruptFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptFastOffset.Location = new System.Drawing.Point(634, 5);
			this.lblGyroInterruptFastOffset.Name = "lblGyroInterruptFastOffset";
			this.lblGyroInterruptFastOffset.Size = new System.Drawing.Size(66, 15);
			this.lblGyroInterruptFastOffset.TabIndex = 9;
			this.lblGyroInterruptFastOffset.Text = "Fast Offset";
			// 
			// lblGyroInterruptSlowOffset
			// 
			this.lblGyroInterruptSlowOffset.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptSlowOffset.AutoSize = true;
			this.lblGyroInterruptSlowOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptSlowOffset.Location = new System.Drawing.Point(722, 5);
			this.lblGyroInterruptSlowOffset.Name = "lblGyroInterruptSlowOffset";
			this.lblGyroInterruptSlowOffset.Size = new System.Drawing.Size(69, 15);
			this.lblGyroInterruptSlowOffset.TabIndex = 9;
			this.lblGyroInterruptSlowOffset.Text = "Slow Offset";
			// 
			// lblGyroInterruptSTap
			// 
			this.lblGyroInterruptSTap.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptSTap.AutoSize = true;
			this.lblGyroInterruptSTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptSTap.Location = new System.Drawing.Point(812, 5);
			this.lblGyroInterruptSTap.Name = "lblGyroInterruptSTap";
			this.lblGyroInterruptSTap.Size = new System.Drawing.Size(66, 15);
			this.lblGyroInterruptSTap.TabIndex = 9;
			this.lblGyroInterruptSTap.Text = "Single Tap";
			// 
			// lblGyroInterruptDTap
			// 
			this.lblGyroInterruptDTap.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptDTap.AutoSize = true;
			this.lblGyroInterruptDTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptDTap.Location = new System.Drawing.Point(899, 5);
			this.lblGyroInterruptDTap.Name = "lblGyroInterruptDTap";
			this.lblGyroInterruptDTap.Size = new System.Drawing.Size(71, 15);
			this.lblGyroInterruptDTap.TabIndex = 9;
			this.lblGyroInterruptDTap.Text = "Double Tap";
			// 
			// lblGyroInterruptAutoOffset
			// 
			this.lblGyroInterruptAutoOffset.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptAutoOffset.AutoSize = true;
			this.lblGyroInterruptAutoOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptAutoOffset.Location = new System.Drawing.Point(1093, 5);
			this.lblGyroInterruptAutoOffset.Name = "lblGyroInterruptAutoOffset";
			this.lblGyroInterruptAutoOffset.Size = new System.Drawing.Size(66, 15);
			this.lblGyroInterruptAutoOffset.TabIndex = 9;
			this.lblGyroInterruptAutoOffset.Text = "Auto Offset";
			// 
			// lblGyroInterruptConstEnable
			// 
			this.lblGyroInterruptConstEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptConstEnable.AutoSize = true;
			this.lblGyroInterruptConstEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptConstEnable.Location = new System.Drawing.Point(211, 30);
			this.lblGyroInterruptConstEnable.Name = "lblGyroInterruptConstEnable";
			this.lblGyroInterruptConstEnable.Size = new System.Drawing.Size(23, 15);
			this.lblGyroInterruptConstEnable.TabIndex = 10;
			this.lblGyroInterruptConstEnable.Text = "NA";
			// 
			// chkGyroAnyInt1
			// 
			this.chkGyroAnyInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAnyInt1.AutoSize = true;
			this.chkGyroAnyInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAnyInt1.Location = new System.Drawing.Point(126, 55);
			this.chkGyroAnyInt1.Name = "chkGyroAnyInt1";
			this.chkGyroAnyInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAnyInt1.TabIndex = 2;
			this.chkGyroAnyInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroAnyInt2
			// 
			this.chkGyroAnyInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAnyInt2.AutoSize = true;
			this.chkGyroAnyInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAnyInt2.Location = new System.Drawing.Point(126, 80);
			this.chkGyroAnyInt2.Name = "chkGyroAnyInt2";
			this.chkGyroAnyInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAnyInt2.TabIndex = 2;
			this.chkGyroAnyInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroAnyX
			// 
			this.chkGyroAnyX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAnyX.AutoSize = true;
			this.chkGyroAnyX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAnyX.Location = new System.Drawing.Point(126, 105);
			this.chkGyroAnyX.Name = "chkGyroAnyX";
			this.chkGyroAnyX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAnyX.TabIndex = 2;
			this.chkGyroAnyX.UseVisualStyleBackColor = true;
			// 
			// chkGyroAnyY
			// 
			this.chkGyroAnyY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAnyY.AutoSize = true;
			this.chkGyroAnyY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAnyY.Location = new System.Drawing.Point(126, 130);
			this.chkGyroAnyY.Name = "chkGyroAnyY";
			this.chkGyroAnyY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAnyY.TabIndex = 2;
			this.chkGyroAnyY.UseVisualStyleBackColor = true;
			// 
			// chkGyroAnyZ
			// 
			this.chkGyroAnyZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAnyZ.AutoSize = true;
			this.chkGyroAnyZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAnyZ.Location = new System.Drawing.Point(126, 158);
			this.chkGyroAnyZ.Name = "chkGyroAnyZ";
			this.chkGyroAnyZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAnyZ.TabIndex = 2;
			this.chkGyroAnyZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroConstZ
			// 
			this.chkGyroConstZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroConstZ.AutoSize = true;
			this.chkGyroConstZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroConstZ.Location = new System.Drawing.Point(215, 158);
			this.chkGyroConstZ.Name = "chkGyroConstZ";
			this.chkGyroConstZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroConstZ.TabIndex = 2;
			this.chkGyroConstZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroConstY
			// 
			this.chkGyroConstY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroConstY.AutoSize = true;
			this.chkGyroConstY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroConstY.Location = new System.Drawing.Point(215, 130);
			this.chkGyroConstY.Name = "chkGyroConstY";
			this.chkGyroConstY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroConstY.TabIndex = 2;
			this.chkGyroConstY.UseVisualStyleBackColor = true;
			// 
			// chkGyroConstX
			// 
			this.chkGyroConstX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroConstX.AutoSize = true;
			this.chkGyroConstX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroConstX.Location = new System.Drawing.Point(215, 105);
			this.chkGyroConstX.Name = "chkGyroConstX";
			this.chkGyroConstX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroConstX.TabIndex = 2;
			this.chkGyroConstX.UseVisualStyleBackColor = true;
			// 
			// chkGyroConstInt2
			// 
			this.chkGyroConstInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroConstInt2.AutoSize = true;
			this.chkGyroConstInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroConstInt2.Location = new System.Drawing.Point(215, 80);
			this.chkGyroConstInt2.Name = "chkGyroConstInt2";
			this.chkGyroConstInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroConstInt2.TabIndex = 2;
			this.chkGyroConstInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroConstInt1
			// 
			this.chkGyroConstInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroConstInt1.AutoSize = true;
			this.chkGyroConstInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroConstInt1.Location = new System.Drawing.Point(215, 55);
			this.chkGyroConstInt1.Name = "chkGyroConstInt1";
			this.chkGyroConstInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroConstInt1.TabIndex = 2;
			this.chkGyroConstInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroHighRateInt1
			// 
			this.chkGyroHighRateInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateInt1.AutoSize = true;
			this.chkGyroHighRateInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateInt1.Location = new System.Drawing.Point(304, 55);
			this.chkGyroHighRateInt1.Name = "chkGyroHighRateInt1";
			this.chkGyroHighRateInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateInt1.TabIndex = 2;
			this.chkGyroHighRateInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroHighRateInt2
			// 
			this.chkGyroHighRateInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateInt2.AutoSize = true;
			this.chkGyroHighRateInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateInt2.Location = new System.Drawing.Point(304, 80);
			this.chkGyroHighRateInt2.Name = "chkGyroHighRateInt2";
			this.chkGyroHighRateInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateInt2.TabIndex = 2;
			this.chkGyroHighRateInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroHighRateX
			// 
			this.chkGyroHighRateX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateX.AutoSize = true;
			this.chkGyroHighRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateX.Location = new System.Drawing.Point(304, 105);
			this.chkGyroHighRateX.Name = "chkGyroHighRateX";
			this.chkGyroHighRateX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateX.TabIndex = 2;
			this.chkGyroHighRateX.UseVisualStyleBackColor = true;
			// 
			// chkGyroHighRateY
			// 
			this.chkGyroHighRateY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateY.AutoSize = true;
			this.chkGyroHighRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateY.Location = new System.Drawing.Point(304, 130);
			this.chkGyroHighRateY.Name = "chkGyroHighRateY";
			this.chkGyroHighRateY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateY.TabIndex = 2;
			this.chkGyroHighRateY.UseVisualStyleBackColor = true;
			// 
			// chkGyroHighRateZ
			// 
			this.chkGyroHighRateZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateZ.AutoSize = true;
			this.chkGyroHighRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateZ.Location = new System.Drawing.Point(304, 158);
			this.chkGyroHighRateZ.Name = "chkGyroHighRateZ";
			this.chkGyroHighRateZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateZ.TabIndex = 2;
			this.chkGyroHighRateZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroShakeZ
			// 
			this.chkGyroShakeZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroShakeZ.AutoSize = true;
			this.chkGyroShakeZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroShakeZ.Location = new System.Drawing.Point(393, 158);
			this.chkGyroShakeZ.Name = "chkGyroShakeZ";
			this.chkGyroShakeZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroShakeZ.TabIndex = 2;
			this.chkGyroShakeZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroShakeY
			// 
			this.chkGyroShakeY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroShakeY.AutoSize = true;
			this.chkGyroShakeY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroShakeY.Location = new System.Drawing.Point(393, 130);
			this.chkGyroShakeY.Name = "chkGyroShakeY";
			this.chkGyroShakeY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroShakeY.TabIndex = 2;
			this.chkGyroShakeY.UseVisualStyleBackColor = true;
			// 
			// chkGyroShakeX
			// 
			this.chkGyroShakeX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroShakeX.AutoSize = true;
			this.chkGyroShakeX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroShakeX.Location = new System.Drawing.Point(393, 105);
			this.chkGyroShakeX.Name = "chkGyroShakeX";
			this.chkGyroShakeX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroShakeX.TabIndex = 2;
			this.chkGyroShakeX.UseVisualStyleBackColor = true;
			// 
			// chkGyroShakeInt2
			// 
			this.chkGyroShakeInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroShakeInt2.AutoSize = true;
			this.chkGyroShakeInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroShakeInt2.Location = new System.Drawing.Point(393, 80);
			this.chkGyroShakeInt2.Name = "chkGyroShakeInt2";
			this.chkGyroShakeInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroShakeInt2.TabIndex = 2;
			this.chkGyroShakeInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn1Int1
			// 
			this.chkGyroTurn1Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn1Int1.AutoSize = true;
			this.chkGyroTurn1Int1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn1Int1.Location = new System.Drawing.Point(482, 55);
			this.chkGyroTurn1Int1.Name = "chkGyroTurn1Int1";
			this.chkGyroTurn1Int1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn1Int1.TabIndex = 2;
			this.chkGyroTurn1Int1.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn1Int2
			// 
			this.chkGyroTurn1Int2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn1Int2.AutoSize = true;
			this.chkGyroTurn1Int2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn1Int2.Location = new System.Drawing.Point(482, 80);
			this.chkGyroTurn1Int2.Name = "chkGyroTurn1Int2";
			this.chkGyroTurn1Int2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn1Int2.TabIndex = 2;
			this.chkGyroTurn1Int2.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn1X
			// 
			this.chkGyroTurn1X.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn1X.AutoSize = true;
			this.chkGyroTurn1X.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn1X.Location = new System.Drawing.Point(482, 105);
			this.chkGyroTurn1X.Name = "chkGyroTurn1X";
			this.chkGyroTurn1X.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn1X.TabIndex = 2;
			this.chkGyroTurn1X.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn1Y
			// 
			this.chkGyroTurn1Y.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn1Y.AutoSize = true;
			this.chkGyroTurn1Y.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn1Y.Location = new System.Drawing.Point(482, 130);
			this.chkGyroTurn1Y.Name = "chkGyroTurn1Y";
			this.chkGyroTurn1Y.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn1Y.TabIndex = 2;
			this.chkGyroTurn1Y.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn1Z
			// 
			this.chkGyroTurn1Z.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn1Z.AutoSize = true;
			this.chkGyroTurn1Z.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn1Z.Location = new System.Drawing.Point(482, 158);
			this.chkGyroTurn1Z.Name = "chkGyroTurn1Z";
			this.chkGyroTurn1Z.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn1Z.TabIndex = 2;
			this.chkGyroTurn1Z.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn2Int1
			// 
			this.chkGyroTurn2Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn2Int1.AutoSize = true;
			this.chkGyroTurn2Int1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn2Int1.Location = new System.Drawing.Point(571, 55);
			this.chkGyroTurn2Int1.Name = "chkGyroTurn2Int1";
			this.chkGyroTurn2Int1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn2Int1.TabIndex = 2;
			this.chkGyroTurn2Int1.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn2Int2
			// 
			this.chkGyroTurn2Int2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn2Int2.AutoSize = true;
			this.chkGyroTurn2Int2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn2Int2.Location = new System.Drawing.Point(571, 80);
			this.chkGyroTurn2Int2.Name = "chkGyroTurn2Int2";
			this.chkGyroTurn2Int2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn2Int2.TabIndex = 2;
			this.chkGyroTurn2Int2.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn2X
			// 
			this.chkGyroTurn2X.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn2X.AutoSize = true;
			this.chkGyroTurn2X.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn2X.Location = new System.Drawing.Point(571, 105);
			this.chkGyroTurn2X.Name = "chkGyroTurn2X";
			this.chkGyroTurn2X.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn2X.TabIndex = 2;
			this.chkGyroTurn2X.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn2Y
			// 
			this.chkGyroTurn2Y.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn2Y.AutoSize = true;
			this.chkGyroTurn2Y.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn2Y.Location = new System.Drawing.Point(571, 130);
			this.chkGyroTurn2Y.Name = "chkGyroTurn2Y";
			this.chkGyroTurn2Y.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn2Y.TabIndex = 2;
			this.chkGyroTurn2Y.UseVisualStyleBackColor = true;
			// 
			// chkGyroTurn2Z
			// 
			this.chkGyroTurn2Z.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroTurn2Z.AutoSize = true;
			this.chkGyroTurn2Z.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroTurn2Z.Location = new System.Drawing.Point(571, 158);
			this.chkGyroTurn2Z.Name = "chkGyroTurn2Z";
			this.chkGyroTurn2Z.Size = new System.Drawing.Size(15, 14);
			this.chkGyroTurn2Z.TabIndex = 2;
			this.chkGyroTurn2Z.UseVisualStyleBackColor = true;
			// 
			// chkGyroFastOffsetInt1
			// 
			this.chkGyroFastOffsetInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroFastOffsetInt1.AutoSize = true;
			this.chkGyroFastOffsetInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroFastOffsetInt1.Location = new System.Drawing.Point(660, 55);
			this.chkGyroFastOffsetInt1.Name = "chkGyroFastOffsetInt1";
			this.chkGyroFastOffsetInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroFastOffsetInt1.TabIndex = 2;
			this.chkGyroFastOffsetInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroFastOffsetInt2
			// 
			this.chkGyroFastOffsetInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroFastOffsetInt2.AutoSize = true;
			this.chkGyroFastOffsetInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroFastOffsetInt2.Location = new System.Drawing.Point(660, 80);
			this.chkGyroFastOffsetInt2.Name = "chkGyroFastOffsetInt2";
			this.chkGyroFastOffsetInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroFastOffsetInt2.TabIndex = 2;
			this.chkGyroFastOffsetInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroFastOffsetX
			// 
			this.chkGyroFastOffsetX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroFastOffsetX.AutoSize = true;
			this.chkGyroFastOffsetX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroFastOffsetX.Location = new System.Drawing.Point(660, 105);
			this.chkGyroFastOffsetX.Name = "chkGyroFastOffsetX";
			this.chkGyroFastOffsetX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroFastOffsetX.TabIndex = 2;
			this.chkGyroFastOffsetX.UseVisualStyleBackColor = true;
			// 
			// chkGyroFastOffsetY
			// 
			this.chkGyroFastOffsetY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroFastOffsetY.AutoSize = true;
			this.chkGyroFastOffsetY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroFastOffsetY.Location = new System.Drawing.Point(660, 130);
			this.chkGyroFastOffsetY.Name = "chkGyroFastOffsetY";
			this.chkGyroFastOffsetY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroFastOffsetY.TabIndex = 2;
			this.chkGyroFastOffsetY.UseVisualStyleBackColor = true;
			// 
			// chkGyroFastOffsetZ
			// 
			this.chkGyroFastOffsetZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroFastOffsetZ.AutoSize = true;
			this.chkGyroFastOffsetZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroFastOffsetZ.Location = new System.Drawing.Point(660, 158);
			this.chkGyroFastOffsetZ.Name = "chkGyroFastOffsetZ";
			this.chkGyroFastOffsetZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroFastOffsetZ.TabIndex = 2;
			this.chkGyroFastOffsetZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroSlowOffsetZ
			// 
			this.chkGyroSlowOffsetZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSlowOffsetZ.AutoSize = true;
			this.chkGyroSlowOffsetZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSlowOffsetZ.Location = new System.Drawing.Point(749, 158);
			this.chkGyroSlowOffsetZ.Name = "chkGyroSlowOffsetZ";
			this.chkGyroSlowOffsetZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSlowOffsetZ.TabIndex = 2;
			this.chkGyroSlowOffsetZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroSlowOffsetY
			// 
			this.chkGyroSlowOffsetY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSlowOffsetY.AutoSize = true;
			this.chkGyroSlowOffsetY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSlowOffsetY.Location = new System.Drawing.Point(749, 130);
			this.chkGyroSlowOffsetY.Name = "chkGyroSlowOffsetY";
			this.chkGyroSlowOffsetY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSlowOffsetY.TabIndex = 2;
			this.chkGyroSlowOffsetY.UseVisualStyleBackColor = true;
			// 
			// chkGyroSlowOffsetX
			// 
			this.chkGyroSlowOffsetX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSlowOffsetX.AutoSize = true;
			this.chkGyroSlowOffsetX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSlowOffsetX.Location = new System.Drawing.Point(749, 105);
			this.chkGyroSlowOffsetX.Name = "chkGyroSlowOffsetX";
			this.chkGyroSlowOffsetX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSlowOffsetX.TabIndex = 2;
			this.chkGyroSlowOffsetX.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapX
			// 
			this.chkGyroSTapX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapX.AutoSize = true;
			this.chkGyroSTapX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSTapX.Location = new System.Drawing.Point(838, 105);
			this.chkGyroSTapX.Name = "chkGyroSTapX";
			this.chkGyroSTapX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapX.TabIndex = 2;
			this.chkGyroSTapX.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapInt2
			// 
			this.chkGyroSTapInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapInt2.AutoSize = true;
			this.chkGyroSTapInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSTapInt2.Location = new System.Drawing.Point(838, 80);
			this.chkGyroSTapInt2.Name = "chkGyroSTapInt2";
			this.chkGyroSTapInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapInt2.TabIndex = 2;
			this.chkGyroSTapInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapInt1
			// 
			this.chkGyroSTapInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapInt1.AutoSize = true;
			this.chkGyroSTapInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSTapInt1.Location = new System.Drawing.Point(838, 55);
			this.chkGyroSTapInt1.Name = "chkGyroSTapInt1";
			this.chkGyroSTapInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapInt1.TabIndex = 2;
			this.chkGyroSTapInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapEnable
			// 
			this.chkGyroSTapEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapEnable.AutoSize = true;
			this.chkGyroSTapEnable.Location = new System.Drawing.Point(838, 30);
			this.chkGyroSTapEnable.Name = "chkGyroSTapEnable";
			this.chkGyroSTapEnable.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapEnable.TabIndex = 2;
			this.chkGyroSTapEnable.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapEnable
			// 
			this.chkGyroDTapEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapEnable.AutoSize = true;
			this.chkGyroDTapEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapEnable.Location = new System.Drawing.Point(927, 30);
			this.chkGyroDTapEnable.Name = "chkGyroDTapEnable";
			this.chkGyroDTapEnable.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapEnable.TabIndex = 2;
			this.chkGyroDTapEnable.UseVisualStyleBackColor = true;
			// 
			// chkGyroDataEnable
			// 
			this.chkGyroDataEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDataEnable.AutoSize = true;
			this.chkGyroDataEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDataEnable.Location = new System.Drawing.Point(1016, 30);
			this.chkGyroDataEnable.Name = "chkGyroDataEnable";
			this.chkGyroDataEnable.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDataEnable.TabIndex = 2;
			this.chkGyroDataEnable.UseVisualStyleBackColor = true;
			// 
			// chkGyroAutoOffsetEnable
			// 
			this.chkGyroAutoOffsetEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAutoOffsetEnable.AutoSize = true;
			this.chkGyroAutoOffsetEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAutoOffsetEnable.Location = new System.Drawing.Point(1118, 30);
			this.chkGyroAutoOffsetEnable.Name = "chkGyroAutoOffsetEnable";
			this.chkGyroAutoOffsetEnable.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAutoOffsetEnable.TabIndex = 2;
			this.chkGyroAutoOffsetEnable.UseVisualStyleBackColor = true;
			// 
			// chkGyroAutoOffsetInt1
			// 
			this.chkGyroAutoOffsetInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAutoOffsetInt1.AutoSize = true;
			this.chkGyroAutoOffsetInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAutoOffsetInt1.Location = new System.Drawing.Point(1118, 55);
			this.chkGyroAutoOffsetInt1.Name = "chkGyroAutoOffsetInt1";
			this.chkGyroAutoOffsetInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAutoOffsetInt1.TabIndex = 2;
			this.chkGyroAutoOffsetInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroAutoOffsetInt2
			// 
			this.chkGyroAutoOffsetInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroAutoOffsetInt2.AutoSize = true;
			this.chkGyroAutoOffsetInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroAutoOffsetInt2.Location = new System.Drawing.Point(1118, 80);
			this.chkGyroAutoOffsetInt2.Name = "chkGyroAutoOffsetInt2";
			this.chkGyroAutoOffsetInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroAutoOffsetInt2.TabIndex = 2;
			this.chkGyroAutoOffsetInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroDataEnableInt2
			// 
			this.chkGyroDataEnableInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDataEnableInt2.AutoSize = true;
			this.chkGyroDataEnableInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDataEnableInt2.Location = new System.Drawing.Point(1016, 80);
			this.chkGyroDataEnableInt2.Name = "chkGyroDataEnableInt2";
			this.chkGyroDataEnableInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDataEnableInt2.TabIndex = 2;
			this.chkGyroDataEnableInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroDataEnableInt1
			// 
			this.chkGyroDataEnableInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDataEnableInt1.AutoSize = true;
			this.chkGyroDataEnableInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDataEnableInt1.Location = new System.Drawing.Point(1016, 55);
			this.chkGyroDataEnableInt1.Name = "chkGyroDataEnableInt1";
			this.chkGyroDataEnableInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDataEnableInt1.TabIndex = 2;
			this.chkGyroDataEnableInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapInt1
			// 
			this.chkGyroDTapInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapInt1.AutoSize = true;
			this.chkGyroDTapInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapInt1.Location = new System.Drawing.Point(927, 55);
			this.chkGyroDTapInt1.Name = "chkGyroDTapInt1";
			this.chkGyroDTapInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapInt1.TabIndex = 2;
			this.chkGyroDTapInt1.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapInt2
			// 
			this.chkGyroDTapInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapInt2.AutoSize = true;
			this.chkGyroDTapInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapInt2.Location = new System.Drawing.Point(927, 80);
			this.chkGyroDTapInt2.Name = "chkGyroDTapInt2";
			this.chkGyroDTapInt2.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapInt2.TabIndex = 2;
			this.chkGyroDTapInt2.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapX
			// 
			this.chkGyroDTapX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapX.AutoSize = true;
			this.chkGyroDTapX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapX.Location = new System.Drawing.Point(927, 105);
			this.chkGyroDTapX.Name = "chkGyroDTapX";
			this.chkGyroDTapX.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapX.TabIndex = 2;
			this.chkGyroDTapX.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapY
			// 
			this.chkGyroDTapY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapY.AutoSize = true;
			this.chkGyroDTapY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapY.Location = new System.Drawing.Point(927, 130);
			this.chkGyroDTapY.Name = "chkGyroDTapY";
			this.chkGyroDTapY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapY.TabIndex = 2;
			this.chkGyroDTapY.UseVisualStyleBackColor = true;
			// 
			// chkGyroDTapZ
			// 
			this.chkGyroDTapZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroDTapZ.AutoSize = true;
			this.chkGyroDTapZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroDTapZ.Location = new System.Drawing.Point(927, 158);
			this.chkGyroDTapZ.Name = "chkGyroDTapZ";
			this.chkGyroDTapZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroDTapZ.TabIndex = 2;
			this.chkGyroDTapZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapZ
			// 
			this.chkGyroSTapZ.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapZ.AutoSize = true;
			this.chkGyroSTapZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSTapZ.Location = new System.Drawing.Point(838, 158);
			this.chkGyroSTapZ.Name = "chkGyroSTapZ";
			this.chkGyroSTapZ.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapZ.TabIndex = 2;
			this.chkGyroSTapZ.UseVisualStyleBackColor = true;
			// 
			// chkGyroSTapY
			// 
			this.chkGyroSTapY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroSTapY.AutoSize = true;
			this.chkGyroSTapY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroSTapY.Location = new System.Drawing.Point(838, 130);
			this.chkGyroSTapY.Name = "chkGyroSTapY";
			this.chkGyroSTapY.Size = new System.Drawing.Size(15, 14);
			this.chkGyroSTapY.TabIndex = 2;
			this.chkGyroSTapY.UseVisualStyleBackColor = true;
			// 
			// chkGyroShakeInt1
			// 
			this.chkGyroShakeInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroShakeInt1.AutoSize = true;
			this.chkGyroShakeInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroShakeInt1.Location = new System.Drawing.Point(393, 55);
			this.chkGyroShakeInt1.Name = "chkGyroShakeInt1";
			this.chkGyroShakeInt1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkGyroShakeInt1.Size = new System.Drawing.Size(15, 14);
			this.chkGyroShakeInt1.TabIndex = 2;
			this.chkGyroShakeInt1.UseVisualStyleBackColor = true;
			// 
			// numGyroTapCodeShockIgnoreTime
			// 
			this.numGyroTapCodeShockIgnoreTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeShockIgnoreTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTapCodeShockIgnoreTime.Location = new System.Drawing.Point(146, 156);
			this.numGyroTapCodeShockIgnoreTime.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.numGyroTapCodeShockIgnoreTime.Name = "numGyroTapCodeShockIgnoreTime";
			this.numGyroTapCodeShockIgnoreTime.Size = new System.Drawing.Size(40, 21);
			this.numGyroTapCodeShockIgnoreTime.TabIndex = 9;
			this.numGyroTapCodeShockIgnoreTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTapCodeDurationTime
			// 
			this.numGyroTapCodeDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTapCodeDurationTime.Location = new System.Drawing.Point(146, 82);
			this.numGyroTapCodeDurationTime.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.numGyroTapCodeDurationTime.Name = "numGyroTapCodeDurationTime";
			this.numGyroTapCodeDurationTime.Size = new System.Drawing.Size(40, 21);
			this.numGyroTapCodeDurationTime.TabIndex = 7;
			this.numGyroTapCodeDurationTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTapCodeThreshold
			// 
			this.numGyroTapCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTapCodeThreshold.Location = new System.Drawing.Point(146, 8);
			this.numGyroTapCodeThreshold.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
			this.numGyroTapCodeThreshold.Name = "numGyroTapCodeThreshold";
			this.numGyroTapCodeThreshold.Size = new System.Drawing.Size(40, 21);
			this.numGyroTapCodeThreshold.TabIndex = 5;
			this.numGyroTapCodeThreshold.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTapCodeQuitTime
			// 
			this.numGyroTapCodeQuitTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeQuitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTapCodeQuitTime.Location = new System.Drawing.Point(146, 119);
			this.numGyroTapCodeQuitTime.Maximum = new decimal(new int[] { 63, 0, 0, 0 });
			this.numGyroTapCodeQuitTime.Name = "numGyroTapCodeQuitTime";
			this.numGyroTapCodeQuitTime.Size = new System.Drawing.Size(40, 21);
			this.numGyroTapCodeQuitTime.TabIndex = 8;
			this.numGyroTapCodeQuitTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numGyroTapCodeQuitTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTapCodeShockTime
			// 
			this.numGyroTapCodeShockTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeShockTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTapCodeShockTime.Location = new System.Drawing.Point(146, 45);
			this.numGyroTapCodeShockTime.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.numGyroTapCodeShockTime.Name = "numGyroTapCodeShockTime";
			this.numGyroTapCodeShockTime.Size = new System.Drawing.Size(40, 21);
			this.numGyroTapCodeShockTime.TabIndex = 6;
			this.numGyroTapCodeShockTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTapCodeHighWaiteTime
			// 
			this.numGyroTapCodeHighWaiteTime.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTapCodeHighWaiteTime.Location = new System.Drawing.Point(146, 193);
			this.numGyroTapCodeHighWaiteTime.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numGyroTapCodeHighWaiteTime.Name = "numGyroTapCodeHighWaiteTime";
			this.numGyroTapCodeHighWaiteTime.Size = new System.Drawing.Size(40, 20);
			this.numGyroTapCodeHighWaiteTime.TabIndex = 12;
			this.numGyroTapCodeHighWaiteTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTurn2Angle
			// 
			this.numGyroTurn2Angle.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTurn2Angle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numGyroTurn2Angle.Location = new System.Drawing.Point(146, 43);
			this.numGyroTurn2Angle.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.numGyroTurn2Angle.Name = "numGyroTurn2Angle";
			this.numGyroTurn2Angle.Size = new System.Drawing.Size(40, 21);
			this.numGyroTurn2Angle.TabIndex = 7;
			this.numGyroTurn2Angle.Value = new decimal(new int[] { 7, 0, 0, 0 });
			this.numGyroTurn2Angle.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
			// 
			// numGyroTurn2Threshold
			// 
			this.numGyroTurn2Threshold.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numGyroTurn2Threshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		}
    }
}
