namespace BMA400
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using GarmeZo;
    using DralaDor;
    using RenviBex;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;

    public partial class SelfTest
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public Panel panAccelSelfTest;
        public GradientLabel lblSelfTestAccel;
        public ButtonAdv btnTriggerSelfTest;
        public Label lblXAxisStatus;
        public Label lblYAxisStatus;
        public Label lblZAxisStatus;
        private Label lblResultValue;
        private Label lblResult;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        [SuppressMessage(@"Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = @"Huge initialization code which can not be broken up")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panAccelSelfTest = new System.Windows.Forms.Panel();
            this.lblZAxisStatus = new System.Windows.Forms.Label();
            this.lblYAxisStatus = new System.Windows.Forms.Label();
            this.lblXAxisStatus = new System.Windows.Forms.Label();
            this.btnTriggerSelfTest = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblSelfTestAccel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblResultValue = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.panAccelSelfTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // panAccelSelfTest
            // 
            this.panAccelSelfTest.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panAccelSelfTest.BorderStyle = BorderStyle.FixedSingle;
            this.panAccelSelfTest.Controls.Add(this.lblZAxisStatus);
            this.panAccelSelfTest.Controls.Add(this.lblYAxisStatus);
            this.panAccelSelfTest.Controls.Add(this.lblXAxisStatus);
            this.panAccelSelfTest.Controls.Add(this.btnTriggerSelfTest);
            this.panAccelSelfTest.Controls.Add(this.lblSelfTestAccel);
            this.panAccelSelfTest.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panAccelSelfTest.Location = new System.Drawing.Point(11, 9);
            this.panAccelSelfTest.Name = "panAccelSelfTest";
            this.panAccelSelfTest.Size = new System.Drawing.Size(213, 223);
            this.panAccelSelfTest.TabIndex = 4;
            // 
            // lblZAxisStatus
            //
            this.lblZAxisStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZAxisStatus.AutoSize = true;
            this.lblZAxisStatus.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblZAxisStatus.Location = new System.Drawing.Point(17, 118);
            this.lblZAxisStatus.Name = "lblZAxisStatus";
            this.lblZAxisStatus.Size = new System.Drawing.Size(70, 15);
            this.lblZAxisStatus.TabIndex = 806;
            this.lblZAxisStatus.Text = "Self Test Z : ";
            this.lblZAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYAxisStatus
            //
            this.lblYAxisStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYAxisStatus.AutoSize = true;
            this.lblYAxisStatus.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblYAxisStatus.Location = new System.Drawing.Point(17, 86);
            this.lblYAxisStatus.Name = "lblYAxisStatus";
            this.lblYAxisStatus.Size = new System.Drawing.Size(69, 15);
            this.lblYAxisStatus.TabIndex = 805;
            this.lblYAxisStatus.Text = "Self Test Y : ";
            this.lblYAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblXAxisStatus
            // 
            this.lblXAxisStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXAxisStatus.AutoSize = true;
            this.lblXAxisStatus.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblXAxisStatus.Location = new System.Drawing.Point(17, 54);
            this.lblXAxisStatus.Name = "lblXAxisStatus";
            this.lblXAxisStatus.Size = new System.Drawing.Size(70, 15);
            this.lblXAxisStatus.TabIndex = 804;
            this.lblXAxisStatus.Text = "Self Test X : ";
            this.lblXAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTriggerSelfTest 
            // 
            this.btnTriggerSelfTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTriggerSelfTest.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnTriggerSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnTriggerSelfTest.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnTriggerSelfTest.Location = new System.Drawing.Point(17, 166);
            this.btnTriggerSelfTest.Name = "btnTriggerSelfTest";
            this.btnTriggerSelfTest.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnTriggerSelfTest.UseVisualStyle = false;
            this.btnTriggerSelfTest.Size = new System.Drawing.Size(100, 25);
            this.btnTriggerSelfTest.TabIndex = 803;
            this.btnTriggerSelfTest.Text = "Self Test";
            this.btnTriggerSelfTest.Click += new System.EventHandler(this.BtnTriggerSelfTest_Click);
            // 
            // lblSelfTestAccel
            // 
            this.lblSelfTestAccel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblSelfTestAccel.BorderSides = ((System.Windows.Forms.Border3DSide)(((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom));
            this.lblSelfTestAccel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelfTestAccel.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTestAccel.Location = new System.Drawing.Point(0, 0);
            this.lblSelfTestAccel.Name = "lblSelfTestAccel";
            this.lblSelfTestAccel.Size = new System.Drawing.Size(211, 23);
            this.lblSelfTestAccel.TabIndex = 802;
            this.lblSelfTestAccel.Text = "Accelerometer";
            this.lblSelfTestAccel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultValue
            // 
            this.lblResultValue.AutoSize = true;
            this.lblResultValue.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblResultValue.Location = new System.Drawing.Point(144, 48);
            this.lblResultValue.Name = "lblResultValue";
            this.lblResultValue.Size = new System.Drawing.Size(23, 15);
            this.lblResultValue.TabIndex = 62;
            this.lblResultValue.Text = "NA";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(12, 48);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(43, 15);
            this.lblResult.TabIndex = 61;
            this.lblResult.Text = "Result";
            // 
            // SelfTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 244);
            this.Controls.Add(this.panAccelSelfTest);
            this.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SelfTest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelfTest View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelfTest_FormClosing);
            this.panAccelSelfTest.ResumeLayout(false);
            this.panAccelSelfTest.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
