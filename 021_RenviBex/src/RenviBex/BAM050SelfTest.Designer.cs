namespace RenviBex
{
   partial class BAM050SelfTest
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
         this.winpanSelfTestMag = new System.Windows.Forms.Panel();
         this.lblAdvFieldStrengthValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblAdvFieldStrength = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblAdvSelfTestResultValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblAdvSelfTestResult = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.btnAdvancedSelfTest = new Syncfusion.Windows.Forms.ButtonAdv();
         this.lblSelfTestZResultValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestYResultValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestXResultValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestMag = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestZResult = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestXResult = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.lblSelfTestyResult = new Syncfusion.Windows.Forms.Tools.GradientLabel();
         this.btnSelfTest = new Syncfusion.Windows.Forms.ButtonAdv();
         this.winpanSelfTestMag.SuspendLayout();
         this.SuspendLayout();
         // 
         // winpanSelfTestMag
         // 
         this.winpanSelfTestMag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
         this.winpanSelfTestMag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.winpanSelfTestMag.Controls.Add(this.lblAdvFieldStrengthValue);
         this.winpanSelfTestMag.Controls.Add(this.lblAdvFieldStrength);
         this.winpanSelfTestMag.Controls.Add(this.lblAdvSelfTestResultValue);
         this.winpanSelfTestMag.Controls.Add(this.lblAdvSelfTestResult);
         this.winpanSelfTestMag.Controls.Add(this.btnAdvancedSelfTest);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestZResultValue);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestYResultValue);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestXResultValue);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestMag);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestZResult);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestXResult);
         this.winpanSelfTestMag.Controls.Add(this.lblSelfTestyResult);
         this.winpanSelfTestMag.Controls.Add(this.btnSelfTest);
         this.winpanSelfTestMag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.winpanSelfTestMag.Location = new System.Drawing.Point(3, 3);
         this.winpanSelfTestMag.Name = "winpanSelfTestMag";
         this.winpanSelfTestMag.Size = new System.Drawing.Size(409, 209);
         this.winpanSelfTestMag.TabIndex = 64;
         // 
         // lblAdvFieldStrengthValue
         // 
         this.lblAdvFieldStrengthValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblAdvFieldStrengthValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblAdvFieldStrengthValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblAdvFieldStrengthValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAdvFieldStrengthValue.Location = new System.Drawing.Point(210, 126);
         this.lblAdvFieldStrengthValue.Name = "lblAdvFieldStrengthValue";
         this.lblAdvFieldStrengthValue.Size = new System.Drawing.Size(110, 23);
         this.lblAdvFieldStrengthValue.TabIndex = 809;
         this.lblAdvFieldStrengthValue.Text = "FieldStrength";
         this.lblAdvFieldStrengthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lblAdvFieldStrength
         // 
         this.lblAdvFieldStrength.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblAdvFieldStrength.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblAdvFieldStrength.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblAdvFieldStrength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAdvFieldStrength.Location = new System.Drawing.Point(299, 126);
         this.lblAdvFieldStrength.Name = "lblAdvFieldStrength";
         this.lblAdvFieldStrength.Size = new System.Drawing.Size(110, 23);
         this.lblAdvFieldStrength.TabIndex = 808;
         this.lblAdvFieldStrength.Text = "NA";
         this.lblAdvFieldStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lblAdvSelfTestResultValue
         // 
         this.lblAdvSelfTestResultValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblAdvSelfTestResultValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblAdvSelfTestResultValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblAdvSelfTestResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAdvSelfTestResultValue.Location = new System.Drawing.Point(205, 88);
         this.lblAdvSelfTestResultValue.Name = "lblAdvSelfTestResultValue";
         this.lblAdvSelfTestResultValue.Size = new System.Drawing.Size(110, 23);
         this.lblAdvSelfTestResultValue.TabIndex = 807;
         this.lblAdvSelfTestResultValue.Text = "AdvSelfTest";
         this.lblAdvSelfTestResultValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lblAdvSelfTestResult
         // 
         this.lblAdvSelfTestResult.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblAdvSelfTestResult.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblAdvSelfTestResult.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblAdvSelfTestResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAdvSelfTestResult.Location = new System.Drawing.Point(299, 88);
         this.lblAdvSelfTestResult.Name = "lblAdvSelfTestResult";
         this.lblAdvSelfTestResult.Size = new System.Drawing.Size(106, 23);
         this.lblAdvSelfTestResult.TabIndex = 806;
         this.lblAdvSelfTestResult.Text = "NA";
         this.lblAdvSelfTestResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // btnAdvancedSelfTest
         // 
         this.btnAdvancedSelfTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
         this.btnAdvancedSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnAdvancedSelfTest.ForeColor = System.Drawing.Color.White;
         this.btnAdvancedSelfTest.Location = new System.Drawing.Point(225, 36);
         this.btnAdvancedSelfTest.Name = "btnAdvancedSelfTest";
         this.btnAdvancedSelfTest.Size = new System.Drawing.Size(139, 27);
         this.btnAdvancedSelfTest.TabIndex = 805;
         this.btnAdvancedSelfTest.Text = "Advanced Self Test";
         this.btnAdvancedSelfTest.Click += new System.EventHandler(this.btnAdvancedSelfTest_Click);
         // 
         // lblSelfTestZResultValue
         // 
         this.lblSelfTestZResultValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestZResultValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestZResultValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestZResultValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestZResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestZResultValue.Location = new System.Drawing.Point(122, 160);
         this.lblSelfTestZResultValue.Name = "lblSelfTestZResultValue";
         this.lblSelfTestZResultValue.Size = new System.Drawing.Size(144, 23);
         this.lblSelfTestZResultValue.TabIndex = 804;
         this.lblSelfTestZResultValue.Text = "NA";
         this.lblSelfTestZResultValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // lblSelfTestYResultValue
         // 
         this.lblSelfTestYResultValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestYResultValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestYResultValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestYResultValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestYResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestYResultValue.Location = new System.Drawing.Point(122, 122);
         this.lblSelfTestYResultValue.Name = "lblSelfTestYResultValue";
         this.lblSelfTestYResultValue.Size = new System.Drawing.Size(144, 23);
         this.lblSelfTestYResultValue.TabIndex = 803;
         this.lblSelfTestYResultValue.Text = "NA";
         this.lblSelfTestYResultValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // lblSelfTestXResultValue
         // 
         this.lblSelfTestXResultValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestXResultValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestXResultValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestXResultValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestXResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestXResultValue.Location = new System.Drawing.Point(122, 85);
         this.lblSelfTestXResultValue.Name = "lblSelfTestXResultValue";
         this.lblSelfTestXResultValue.Size = new System.Drawing.Size(144, 23);
         this.lblSelfTestXResultValue.TabIndex = 802;
         this.lblSelfTestXResultValue.Text = "NA";
         this.lblSelfTestXResultValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // lblSelfTestMag
         // 
         this.lblSelfTestMag.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
         this.lblSelfTestMag.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestMag.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblSelfTestMag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestMag.Location = new System.Drawing.Point(0, 0);
         this.lblSelfTestMag.Name = "lblSelfTestMag";
         this.lblSelfTestMag.Size = new System.Drawing.Size(407, 23);
         this.lblSelfTestMag.TabIndex = 801;
         this.lblSelfTestMag.Text = "Magnetometer";
         this.lblSelfTestMag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lblSelfTestZResult
         // 
         this.lblSelfTestZResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestZResult.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestZResult.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestZResult.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestZResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestZResult.Location = new System.Drawing.Point(9, 163);
         this.lblSelfTestZResult.Name = "lblSelfTestZResult";
         this.lblSelfTestZResult.Size = new System.Drawing.Size(104, 20);
         this.lblSelfTestZResult.TabIndex = 795;
         this.lblSelfTestZResult.Text = "Self-Test Z ";
         this.lblSelfTestZResult.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // lblSelfTestXResult
         // 
         this.lblSelfTestXResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestXResult.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestXResult.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestXResult.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestXResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestXResult.Location = new System.Drawing.Point(9, 84);
         this.lblSelfTestXResult.Name = "lblSelfTestXResult";
         this.lblSelfTestXResult.Size = new System.Drawing.Size(104, 23);
         this.lblSelfTestXResult.TabIndex = 794;
         this.lblSelfTestXResult.Text = "Self-Test X ";
         this.lblSelfTestXResult.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // lblSelfTestyResult
         // 
         this.lblSelfTestyResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSelfTestyResult.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
         this.lblSelfTestyResult.BorderAppearance = System.Windows.Forms.BorderStyle.None;
         this.lblSelfTestyResult.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
         this.lblSelfTestyResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblSelfTestyResult.Location = new System.Drawing.Point(9, 125);
         this.lblSelfTestyResult.Name = "lblSelfTestyResult";
         this.lblSelfTestyResult.Size = new System.Drawing.Size(114, 20);
         this.lblSelfTestyResult.TabIndex = 793;
         this.lblSelfTestyResult.Text = "Self-Test Y ";
         this.lblSelfTestyResult.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // btnSelfTest
         // 
         this.btnSelfTest.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
         this.btnSelfTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
         this.btnSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnSelfTest.ForeColor = System.Drawing.Color.White;
         this.btnSelfTest.Location = new System.Drawing.Point(10, 36);
         this.btnSelfTest.Name = "btnSelfTest";
         this.btnSelfTest.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
         this.btnSelfTest.Size = new System.Drawing.Size(89, 27);
         this.btnSelfTest.TabIndex = 791;
         this.btnSelfTest.Text = "Self Test";
         this.btnSelfTest.UseVisualStyle = false;
         this.btnSelfTest.Click += new System.EventHandler(this.btnSelfTest_Click);
         // 
         // BAM050SelfTest
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Controls.Add(this.winpanSelfTestMag);
         this.Name = "BAM050SelfTest";
         this.Size = new System.Drawing.Size(415, 215);
         this.winpanSelfTestMag.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Panel winpanSelfTestMag;
      private Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestMag;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdvFieldStrength;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdvSelfTestResult;
      public Syncfusion.Windows.Forms.ButtonAdv btnAdvancedSelfTest;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestZResultValue;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestYResultValue;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestXResultValue;
      public Syncfusion.Windows.Forms.ButtonAdv btnSelfTest;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdvFieldStrengthValue;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdvSelfTestResultValue;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestZResult;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestXResult;
      public Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestyResult;


   }
}
