/*
 * Sets range, defaults and leave-validation for the gyro interrupt inputs, then ends
 * initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeZo;
using VelviRex;

namespace RenviBex
{
    public partial class GyroInterruptView : UserControl
    {
        private void InitializeComponentPart5()
        {
            numGyroTurn2Threshold.Location = new System.Drawing.Point(146, 8);
            numGyroTurn2Threshold.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn2Threshold.Name = "numGyroTurn2Threshold";
            numGyroTurn2Threshold.Size = new System.Drawing.Size(40, 21);
            numGyroTurn2Threshold.TabIndex = 5;
            numGyroTurn2Threshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn2Threshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeQuitTime
            // 
            numGyroShakeCodeQuitTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeQuitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeQuitTime.Location = new System.Drawing.Point(128, 192);
            numGyroShakeCodeQuitTime.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroShakeCodeQuitTime.Name = "numGyroShakeCodeQuitTime";
            numGyroShakeCodeQuitTime.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeQuitTime.TabIndex = 9;
            numGyroShakeCodeQuitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numGyroShakeCodeQuitTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeShockTime
            // 
            numGyroShakeCodeShockTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeShockTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeShockTime.Location = new System.Drawing.Point(128, 147);
            numGyroShakeCodeShockTime.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            numGyroShakeCodeShockTime.Name = "numGyroShakeCodeShockTime";
            numGyroShakeCodeShockTime.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeShockTime.TabIndex = 8;
            numGyroShakeCodeShockTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeThreshold2
            // 
            numGyroShakeCodeThreshold2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeThreshold2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeThreshold2.Location = new System.Drawing.Point(128, 57);
            numGyroShakeCodeThreshold2.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroShakeCodeThreshold2.Name = "numGyroShakeCodeThreshold2";
            numGyroShakeCodeThreshold2.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeThreshold2.TabIndex = 6;
            numGyroShakeCodeThreshold2.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeBelowThreshold
            // 
            numGyroShakeCodeBelowThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeBelowThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeBelowThreshold.Location = new System.Drawing.Point(128, 102);
            numGyroShakeCodeBelowThreshold.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroShakeCodeBelowThreshold.Name = "numGyroShakeCodeBelowThreshold";
            numGyroShakeCodeBelowThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeBelowThreshold.TabIndex = 7;
            numGyroShakeCodeBelowThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroShakeCodeBelowThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeDurationTime
            // 
            numGyroShakeCodeDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeDurationTime.Location = new System.Drawing.Point(128, 237);
            numGyroShakeCodeDurationTime.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroShakeCodeDurationTime.Name = "numGyroShakeCodeDurationTime";
            numGyroShakeCodeDurationTime.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeDurationTime.TabIndex = 10;
            numGyroShakeCodeDurationTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroShakeCodeThreshold
            // 
            numGyroShakeCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numGyroShakeCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroShakeCodeThreshold.Location = new System.Drawing.Point(128, 12);
            numGyroShakeCodeThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroShakeCodeThreshold.Name = "numGyroShakeCodeThreshold";
            numGyroShakeCodeThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroShakeCodeThreshold.TabIndex = 5;
            numGyroShakeCodeThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroTurn1QuitTime
            // 
            numGyroTurn1QuitTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroTurn1QuitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroTurn1QuitTime.Location = new System.Drawing.Point(146, 126);
            numGyroTurn1QuitTime.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroTurn1QuitTime.Name = "numGyroTurn1QuitTime";
            numGyroTurn1QuitTime.Size = new System.Drawing.Size(40, 21);
            numGyroTurn1QuitTime.TabIndex = 9;
            numGyroTurn1QuitTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroTurn1AngleRange
            // 
            numGyroTurn1AngleRange.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroTurn1AngleRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroTurn1AngleRange.Location = new System.Drawing.Point(146, 90);
            numGyroTurn1AngleRange.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn1AngleRange.Name = "numGyroTurn1AngleRange";
            numGyroTurn1AngleRange.Size = new System.Drawing.Size(40, 21);
            numGyroTurn1AngleRange.TabIndex = 8;
            numGyroTurn1AngleRange.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroTurn1Angle
            // 
            numGyroTurn1Angle.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroTurn1Angle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroTurn1Angle.Location = new System.Drawing.Point(146, 61);
            numGyroTurn1Angle.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn1Angle.Name = "numGyroTurn1Angle";
            numGyroTurn1Angle.Size = new System.Drawing.Size(40, 21);
            numGyroTurn1Angle.TabIndex = 7;
            numGyroTurn1Angle.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn1Angle.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroTurn1QuitThreshold
            // 
            numGyroTurn1QuitThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroTurn1QuitThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroTurn1QuitThreshold.Location = new System.Drawing.Point(146, 33);
            numGyroTurn1QuitThreshold.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroTurn1QuitThreshold.Name = "numGyroTurn1QuitThreshold";
            numGyroTurn1QuitThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroTurn1QuitThreshold.TabIndex = 6;
            numGyroTurn1QuitThreshold.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroTurn1QuitThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroTurn1Threshold
            // 
            numGyroTurn1Threshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroTurn1Threshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroTurn1Threshold.Location = new System.Drawing.Point(146, 4);
            numGyroTurn1Threshold.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn1Threshold.Name = "numGyroTurn1Threshold";
            numGyroTurn1Threshold.Size = new System.Drawing.Size(40, 21);
            numGyroTurn1Threshold.TabIndex = 5;
            numGyroTurn1Threshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroTurn1Threshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroConstRateCodeDurationTime
            // 
            numGyroConstRateCodeDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroConstRateCodeDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroConstRateCodeDurationTime.Location = new System.Drawing.Point(146, 82);
            numGyroConstRateCodeDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            numGyroConstRateCodeDurationTime.Name = "numGyroConstRateCodeDurationTime";
            numGyroConstRateCodeDurationTime.Size = new System.Drawing.Size(40, 21);
            numGyroConstRateCodeDurationTime.TabIndex = 7;
            numGyroConstRateCodeDurationTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroConstRateCodeRange
            // 
            numGyroConstRateCodeRange.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroConstRateCodeRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroConstRateCodeRange.Location = new System.Drawing.Point(146, 45);
            numGyroConstRateCodeRange.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            numGyroConstRateCodeRange.Name = "numGyroConstRateCodeRange";
            numGyroConstRateCodeRange.Size = new System.Drawing.Size(40, 21);
            numGyroConstRateCodeRange.TabIndex = 6;
            numGyroConstRateCodeRange.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroConstRateCodeThreshold
            // 
            numGyroConstRateCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroConstRateCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroConstRateCodeThreshold.Location = new System.Drawing.Point(146, 8);
            numGyroConstRateCodeThreshold.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            numGyroConstRateCodeThreshold.Name = "numGyroConstRateCodeThreshold";
            numGyroConstRateCodeThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroConstRateCodeThreshold.TabIndex = 5;
            numGyroConstRateCodeThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numGyroConstRateCodeThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroAnyMotionCodeSlopeSamples
            // 
            numGyroAnyMotionCodeSlopeSamples.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroAnyMotionCodeSlopeSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroAnyMotionCodeSlopeSamples.Location = new System.Drawing.Point(138, 44);
            numGyroAnyMotionCodeSlopeSamples.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroAnyMotionCodeSlopeSamples.Name = "numGyroAnyMotionCodeSlopeSamples";
            numGyroAnyMotionCodeSlopeSamples.Size = new System.Drawing.Size(40, 21);
            numGyroAnyMotionCodeSlopeSamples.TabIndex = 6;
            numGyroAnyMotionCodeSlopeSamples.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroAnyMotionCodeSlopeSamples.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroAnyMotionCodeAwakeDuration
            // 
            numGyroAnyMotionCodeAwakeDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroAnyMotionCodeAwakeDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroAnyMotionCodeAwakeDuration.Location = new System.Drawing.Point(138, 81);
            numGyroAnyMotionCodeAwakeDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroAnyMotionCodeAwakeDuration.Name = "numGyroAnyMotionCodeAwakeDuration";
            numGyroAnyMotionCodeAwakeDuration.Size = new System.Drawing.Size(40, 21);
            numGyroAnyMotionCodeAwakeDuration.TabIndex = 7;
            numGyroAnyMotionCodeAwakeDuration.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroAnyMotionCodeAwakeDuration.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroAnyMotionCodeThreshold
            // 
            numGyroAnyMotionCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroAnyMotionCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroAnyMotionCodeThreshold.Location = new System.Drawing.Point(138, 7);
            numGyroAnyMotionCodeThreshold.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            numGyroAnyMotionCodeThreshold.Name = "numGyroAnyMotionCodeThreshold";
            numGyroAnyMotionCodeThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroAnyMotionCodeThreshold.TabIndex = 5;
            numGyroAnyMotionCodeThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateZThresholdHystersis
            // 
            numGyroHighRateZThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateZThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateZThresholdHystersis.Location = new System.Drawing.Point(139, 83);
            numGyroHighRateZThresholdHystersis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroHighRateZThresholdHystersis.Name = "numGyroHighRateZThresholdHystersis";
            numGyroHighRateZThresholdHystersis.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateZThresholdHystersis.TabIndex = 7;
            numGyroHighRateZThresholdHystersis.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateZDurationTime
            // 
            numGyroHighRateZDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateZDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateZDurationTime.Location = new System.Drawing.Point(139, 45);
            numGyroHighRateZDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            numGyroHighRateZDurationTime.Name = "numGyroHighRateZDurationTime";
            numGyroHighRateZDurationTime.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateZDurationTime.TabIndex = 6;
            numGyroHighRateZDurationTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateZThreshold
            // 
            numGyroHighRateZThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateZThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateZThreshold.Location = new System.Drawing.Point(139, 8);
            numGyroHighRateZThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroHighRateZThreshold.Name = "numGyroHighRateZThreshold";
            numGyroHighRateZThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateZThreshold.TabIndex = 5;
            numGyroHighRateZThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateYThresholdHystersis
            // 
            numGyroHighRateYThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateYThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateYThresholdHystersis.Location = new System.Drawing.Point(139, 82);
            numGyroHighRateYThresholdHystersis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroHighRateYThresholdHystersis.Name = "numGyroHighRateYThresholdHystersis";
            numGyroHighRateYThresholdHystersis.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateYThresholdHystersis.TabIndex = 7;
            numGyroHighRateYThresholdHystersis.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateYDurationTime
            // 
            numGyroHighRateYDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateYDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateYDurationTime.Location = new System.Drawing.Point(139, 43);
            numGyroHighRateYDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            numGyroHighRateYDurationTime.Name = "numGyroHighRateYDurationTime";
            numGyroHighRateYDurationTime.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateYDurationTime.TabIndex = 6;
            numGyroHighRateYDurationTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateYThreshold
            // 
            numGyroHighRateYThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateYThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateYThreshold.Location = new System.Drawing.Point(139, 7);
            numGyroHighRateYThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroHighRateYThreshold.Name = "numGyroHighRateYThreshold";
            numGyroHighRateYThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateYThreshold.TabIndex = 5;
            numGyroHighRateYThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateXThresholdHystersis
            // 
            numGyroHighRateXThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateXThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateXThresholdHystersis.Location = new System.Drawing.Point(139, 85);
            numGyroHighRateXThresholdHystersis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numGyroHighRateXThresholdHystersis.Name = "numGyroHighRateXThresholdHystersis";
            numGyroHighRateXThresholdHystersis.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateXThresholdHystersis.TabIndex = 7;
            numGyroHighRateXThresholdHystersis.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateXDurationTime
            // 
            numGyroHighRateXDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateXDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateXDurationTime.Location = new System.Drawing.Point(139, 46);
            numGyroHighRateXDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            numGyroHighRateXDurationTime.Name = "numGyroHighRateXDurationTime";
            numGyroHighRateXDurationTime.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateXDurationTime.TabIndex = 6;
            numGyroHighRateXDurationTime.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // numGyroHighRateXThreshold
            // 
            numGyroHighRateXThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroHighRateXThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numGyroHighRateXThreshold.Location = new System.Drawing.Point(139, 8);
            numGyroHighRateXThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            numGyroHighRateXThreshold.Name = "numGyroHighRateXThreshold";
            numGyroHighRateXThreshold.Size = new System.Drawing.Size(40, 21);
            numGyroHighRateXThreshold.TabIndex = 5;
            numGyroHighRateXThreshold.Leave += new System.EventHandler(NumericUpDownValidateOnLeave);
            // 
            // GyroInterruptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panGyroInterruptView);
            this.Name = "GyroInterruptView";
            this.Size = new System.Drawing.Size(1209, 884);
            ((System.ComponentModel.ISupportInitialize)(this.panGyroInterruptView)).EndInit();
            this.panGyroInterruptView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grapnlDataAcquisitionAndOutputFormat)).EndInit();
            this.grapnlDataAcquisitionAndOutputFormat.ResumeLayout(false);
            this.grapnlDataAcquisitionAndOutputFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroTapCode)).EndInit();
            this.grapnlGyroTapCode.ResumeLayout(false);
            this.tblGyroTapCode.ResumeLayout(false);
            this.tblGyroTapCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroLatch)).EndInit();
            this.grapnlGyroLatch.ResumeLayout(false);
            this.tblGyroLatch.ResumeLayout(false);
            this.tblGyroLatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroLatchInterrupt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlTurn2Indication)).EndInit();
            this.grapnlTurn2Indication.ResumeLayout(false);
            this.tlbGyroTurn2Indication.ResumeLayout(false);
            this.tlbGyroTurn2Indication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlFilterStatus)).EndInit();
            this.grapnlFilterStatus.ResumeLayout(false);
            this.tlbGyroFilterStatus.ResumeLayout(false);
            this.tlbGyroFilterStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroShakeCode)).EndInit();
            this.grapnlGyroShakeCode.ResumeLayout(false);
            this.tblGyroShakeCode.ResumeLayout(false);
            this.tblGyroShakeCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroTurn1Indication)).EndInit();
            this.grapnlGyroTurn1Indication.ResumeLayout(false);
            this.tlbGyroTurn1Indication.ResumeLayout(false);
            this.tlbGyroTurn1Indication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroConstRateCode)).EndInit();
            this.grapnlGyroConstRateCode.ResumeLayout(false);
            this.tblGyroConstRateCode.ResumeLayout(false);
            this.tblGyroConstRateCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroAnyMotionCode)).EndInit();
            this.grapnlGyroAnyMotionCode.ResumeLayout(false);
            this.tblGyroAnyMotionCode.ResumeLayout(false);
            this.tblGyroAnyMotionCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateZ)).EndInit();
            this.grapnlGyroHighRateZ.ResumeLayout(false);
            this.tblGyroHighRateZ.ResumeLayout(false);
            this.tblGyroHighRateZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateY)).EndInit();
            this.grapnlGyroHighRateY.ResumeLayout(false);
            this.tblGyroHighRateY.ResumeLayout(false);
            this.tblGyroHighRateY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateX)).EndInit();
            this.grapnlGyroHighRateX.ResumeLayout(false);
            this.tblGyroHighRateX.ResumeLayout(false);
            this.tblGyroHighRateX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlInterruptMapping)).EndInit();
            this.grapnlInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeShockIgnoreTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeQuitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeShockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTapCodeHighWaiteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn2Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn2Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeQuitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeShockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeThreshold2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeBelowThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroShakeCodeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn1QuitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn1AngleRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn1Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn1QuitThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroTurn1Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroConstRateCodeDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroConstRateCodeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroConstRateCodeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeSlopeSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeAwakeDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThreshold)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
