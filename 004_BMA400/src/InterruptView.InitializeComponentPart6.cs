/*
 * Sets the layout, value ranges and event handlers for the interrupt form's remaining controls,
 * then ends their initialization and resumes their layouts.
 */
#pragma warning disable CS1570,CS1574

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace BMA400
{
    /// <summary>
    /// class InterruptView
    /// 
    /// This class implements the view for the interrupt configuration
    /// of the sensor.
    /// </summary>
    public partial class InterruptView : Form
    {
        /// <summary>
        /// The sign bit in { 128, 0, 0, -2147483648 } makes some minimums -128, and -2048 for the
        /// 2048 entries.
        /// </summary>
        private void InitializeComponentPart6()
		{
            this.lblOrientationDuration.BorderSides = ((System.Windows.Forms.Border3DSide)(((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | (System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationDuration.Location = new System.Drawing.Point(3, 273);
            this.lblOrientationDuration.Name = "lblOrientationDuration";
            this.lblOrientationDuration.Size = new System.Drawing.Size(115, 15);
            this.lblOrientationDuration.TabIndex = 378;
            this.lblOrientationDuration.Text = "Orientation duration";
            this.lblOrientationDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationReferenceX
            // 
            this.lblOrientationReferenceX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationReferenceX.AutoSize = true;
            this.lblOrientationReferenceX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationReferenceX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationReferenceX.BorderSides = ((System.Windows.Forms.Border3DSide)(((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | (System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationReferenceX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationReferenceX.Location = new System.Drawing.Point(3, 306);
            this.lblOrientationReferenceX.Name = "lblOrientationReferenceX";
            this.lblOrientationReferenceX.Size = new System.Drawing.Size(132, 15);
            this.lblOrientationReferenceX.TabIndex = 381;
            this.lblOrientationReferenceX.Text = "Orientation reference X";
            this.lblOrientationReferenceX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationReferenceY
            // 
            this.lblOrientationReferenceY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationReferenceY.AutoSize = true;
            this.lblOrientationReferenceY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationReferenceY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationReferenceY.BorderSides = ((System.Windows.Forms.Border3DSide)(((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | (System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationReferenceY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationReferenceY.Location = new System.Drawing.Point(3, 339);
            this.lblOrientationReferenceY.Name = "lblOrientationReferenceY";
            this.lblOrientationReferenceY.Size = new System.Drawing.Size(132, 15);
            this.lblOrientationReferenceY.TabIndex = 384;
            this.lblOrientationReferenceY.Text = "Orientation reference Y";
            this.lblOrientationReferenceY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationReferenceZ
            // 
            this.lblOrientationReferenceZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationReferenceZ.AutoSize = true;
            this.lblOrientationReferenceZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationReferenceZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationReferenceZ.BorderSides = ((System.Windows.Forms.Border3DSide)(((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | (System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationReferenceZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationReferenceZ.Location = new System.Drawing.Point(3, 374);
            this.lblOrientationReferenceZ.Name = "lblOrientationReferenceZ";
            this.lblOrientationReferenceZ.Size = new System.Drawing.Size(132, 15);
            this.lblOrientationReferenceZ.TabIndex = 389;
            this.lblOrientationReferenceZ.Text = "Orientation reference Z";
            this.lblOrientationReferenceZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panOrientationReferenceX
            //
            this.panOrientationReferenceX.Controls.Add(this.lblOrientationReferenceXValue);
            this.panOrientationReferenceX.Controls.Add(this.numOrientationReferenceX);
            this.panOrientationReferenceX.Location = new System.Drawing.Point(176, 300);
            this.panOrientationReferenceX.Name = "panOrientationReferenceX";
            this.panOrientationReferenceX.Size = new System.Drawing.Size(239, 27);
            this.panOrientationReferenceX.TabIndex = 9;
            //
            // lblOrientationReferenceXValue
            //
            this.lblOrientationReferenceXValue.AutoSize = true;
            this.lblOrientationReferenceXValue.Location = new System.Drawing.Point(76, 5);
            this.lblOrientationReferenceXValue.Name = "lblOrientationReferenceXValue";
            this.lblOrientationReferenceXValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientationReferenceXValue.TabIndex = 12;
            //
            // panOrientationReferenceY
            //
            this.panOrientationReferenceY.Controls.Add(this.lblOrientReferenceYValue);
            this.panOrientationReferenceY.Controls.Add(this.numOrientationReferenceY);
            this.panOrientationReferenceY.Location = new System.Drawing.Point(176, 333);
            this.panOrientationReferenceY.Name = "panOrientationReferenceY";
            this.panOrientationReferenceY.Size = new System.Drawing.Size(239, 27);
            this.panOrientationReferenceY.TabIndex = 10;
            //
            // lblOrientReferenceYValue
            //
            this.lblOrientReferenceYValue.AutoSize = true;
            this.lblOrientReferenceYValue.Location = new System.Drawing.Point(76, 5);
            this.lblOrientReferenceYValue.Name = "lblOrientReferenceYValue";
            this.lblOrientReferenceYValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientReferenceYValue.TabIndex = 11;
            //
            // panOrientationReferenceZ
            //
            this.panOrientationReferenceZ.Controls.Add(this.lblOrientReferenceZValue);
            this.panOrientationReferenceZ.Controls.Add(this.numOrientationReferenceZ);
            this.panOrientationReferenceZ.Location = new System.Drawing.Point(176, 366);
            this.panOrientationReferenceZ.Name = "panOrientationReferenceZ";
            this.panOrientationReferenceZ.Size = new System.Drawing.Size(239, 32);
            this.panOrientationReferenceZ.TabIndex = 11;
            //
            // lblOrientReferenceZValue
            //
            this.lblOrientReferenceZValue.AutoSize = true;
            this.lblOrientReferenceZValue.Location = new System.Drawing.Point(76, 6);
            this.lblOrientReferenceZValue.Name = "lblOrientReferenceZValue";
            this.lblOrientReferenceZValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientReferenceZValue.TabIndex = 12;
            //
            // btnInterruptViewRead
            //
            this.btnInterruptViewRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnInterruptViewRead.ForeColor = System.Drawing.Color.White;
            this.btnInterruptViewRead.Location = new System.Drawing.Point(280, 542);
            this.btnInterruptViewRead.Name = "btnInterruptViewRead";
            this.btnInterruptViewRead.Size = new System.Drawing.Size(120, 30);
            this.btnInterruptViewRead.TabIndex = 1;
            this.btnInterruptViewRead.Text = "Read";
            this.btnInterruptViewRead.UseVisualStyleBackColor = false;
            this.btnInterruptViewRead.Click += new System.EventHandler(this.BtnInterruptViewRead_Click);
            //
            // btnInterruptViewWrite
            //
            this.btnInterruptViewWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnInterruptViewWrite.ForeColor = System.Drawing.Color.White;
            this.btnInterruptViewWrite.Location = new System.Drawing.Point(436, 542);
            this.btnInterruptViewWrite.Name = "btnInterruptViewWrite";
            this.btnInterruptViewWrite.Size = new System.Drawing.Size(120, 30);
            this.btnInterruptViewWrite.TabIndex = 2;
            this.btnInterruptViewWrite.Text = "Write";
            this.btnInterruptViewWrite.UseVisualStyleBackColor = false;
            this.btnInterruptViewWrite.Click += new System.EventHandler(this.BtnInterruptViewWrite_Click);
            //
            // numLatchInterrupt
            //
            this.numLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.numLatchInterrupt.Location = new System.Drawing.Point(102, 5);
            this.numLatchInterrupt.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLatchInterrupt.Name = "numLatchInterrupt";
            this.numLatchInterrupt.Size = new System.Drawing.Size(45, 21);
            this.numLatchInterrupt.TabIndex = 4;
            //
            // numInt1Outputdriver
            //
            this.numInt1Outputdriver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Outputdriver.Location = new System.Drawing.Point(147, 12);
            this.numInt1Outputdriver.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numInt1Outputdriver.Name = "numInt1Outputdriver";
            this.numInt1Outputdriver.Size = new System.Drawing.Size(35, 21);
            this.numInt1Outputdriver.TabIndex = 0;
            //
            // numInt1Level
            //
            this.numInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Level.Location = new System.Drawing.Point(147, 57);
            this.numInt1Level.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numInt1Level.Name = "numInt1Level";
            this.numInt1Level.Size = new System.Drawing.Size(35, 21);
            this.numInt1Level.TabIndex = 1;
            //
            // numInt2OutputDriver
            //
            this.numInt2OutputDriver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt2OutputDriver.Location = new System.Drawing.Point(147, 102);
            this.numInt2OutputDriver.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numInt2OutputDriver.Name = "numInt2OutputDriver";
            this.numInt2OutputDriver.Size = new System.Drawing.Size(35, 21);
            this.numInt2OutputDriver.TabIndex = 2;
            //
            // numInt2Level
            //
            this.numInt2Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt2Level.Location = new System.Drawing.Point(147, 147);
            this.numInt2Level.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numInt2Level.Name = "numInt2Level";
            this.numInt2Level.Size = new System.Drawing.Size(35, 21);
            this.numInt2Level.TabIndex = 3;
            //
            // numWakeupTimeoutThreshold
            //
            this.numWakeupTimeoutThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numWakeupTimeoutThreshold.Location = new System.Drawing.Point(141, 50);
            this.numWakeupTimeoutThreshold.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numWakeupTimeoutThreshold.Name = "numWakeupTimeoutThreshold";
            this.numWakeupTimeoutThreshold.Size = new System.Drawing.Size(61, 21);
            this.numWakeupTimeoutThreshold.TabIndex = 10;
            //
            // numAutoLowPowerTimeout
            //
            this.numAutoLowPowerTimeout.Location = new System.Drawing.Point(3, 2);
            this.numAutoLowPowerTimeout.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numAutoLowPowerTimeout.Name = "numAutoLowPowerTimeout";
            this.numAutoLowPowerTimeout.Size = new System.Drawing.Size(66, 21);
            this.numAutoLowPowerTimeout.TabIndex = 11;
            //
            // numDurationInSamples
            //
            this.numDurationInSamples.Location = new System.Drawing.Point(0, 2);
            this.numDurationInSamples.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numDurationInSamples.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDurationInSamples.Name = "numDurationInSamples";
            this.numDurationInSamples.Size = new System.Drawing.Size(66, 21);
            this.numDurationInSamples.TabIndex = 8;
            this.numDurationInSamples.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // numWakeupReferenceZ
            //
            this.numWakeupReferenceZ.Location = new System.Drawing.Point(0, 3);
            this.numWakeupReferenceZ.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numWakeupReferenceZ.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.numWakeupReferenceZ.Name = "numWakeupReferenceZ";
            this.numWakeupReferenceZ.Size = new System.Drawing.Size(66, 21);
            this.numWakeupReferenceZ.TabIndex = 7;
            //
            // numWakeupReferenceY
            //
            this.numWakeupReferenceY.Location = new System.Drawing.Point(0, 3);
            this.numWakeupReferenceY.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numWakeupReferenceY.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.numWakeupReferenceY.Name = "numWakeupReferenceY";
            this.numWakeupReferenceY.Size = new System.Drawing.Size(66, 21);
            this.numWakeupReferenceY.TabIndex = 6;
            //
            // numWakeupReferenceX
            //
            this.numWakeupReferenceX.Location = new System.Drawing.Point(0, 3);
            this.numWakeupReferenceX.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numWakeupReferenceX.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.numWakeupReferenceX.Name = "numWakeupReferenceX";
            this.numWakeupReferenceX.Size = new System.Drawing.Size(66, 21);
            this.numWakeupReferenceX.TabIndex = 5;
            //
            // numWakeupThreshold
            //
            this.numWakeupThreshold.Location = new System.Drawing.Point(0, 2);
            this.numWakeupThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numWakeupThreshold.Name = "numWakeupThreshold";
            this.numWakeupThreshold.Size = new System.Drawing.Size(66, 21);
            this.numWakeupThreshold.TabIndex = 4;
            //
            // numGen2InterruptThresholdRefZ
            //
            this.numGen2InterruptThresholdRefZ.Location = new System.Drawing.Point(0, 2);
            this.numGen2InterruptThresholdRefZ.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen2InterruptThresholdRefZ.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen2InterruptThresholdRefZ.Name = "numGen2InterruptThresholdRefZ";
            this.numGen2InterruptThresholdRefZ.Size = new System.Drawing.Size(66, 21);
            this.numGen2InterruptThresholdRefZ.TabIndex = 25;
            //
            // numGen2InterruptThresholdRefY
            //
            this.numGen2InterruptThresholdRefY.Location = new System.Drawing.Point(0, 2);
            this.numGen2InterruptThresholdRefY.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen2InterruptThresholdRefY.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen2InterruptThresholdRefY.Name = "numGen2InterruptThresholdRefY";
            this.numGen2InterruptThresholdRefY.Size = new System.Drawing.Size(66, 21);
            this.numGen2InterruptThresholdRefY.TabIndex = 24;
            //
            // numGen2InterruptThresholdRefX
            //
            this.numGen2InterruptThresholdRefX.Location = new System.Drawing.Point(0, 2);
            this.numGen2InterruptThresholdRefX.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen2InterruptThresholdRefX.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen2InterruptThresholdRefX.Name = "numGen2InterruptThresholdRefX";
            this.numGen2InterruptThresholdRefX.Size = new System.Drawing.Size(66, 21);
            this.numGen2InterruptThresholdRefX.TabIndex = 23;
            //
            // numGen2InterruptDuration
            //
            this.numGen2InterruptDuration.Location = new System.Drawing.Point(0, 2);
            this.numGen2InterruptDuration.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numGen2InterruptDuration.Name = "numGen2InterruptDuration";
            this.numGen2InterruptDuration.Size = new System.Drawing.Size(66, 21);
            this.numGen2InterruptDuration.TabIndex = 22;
            //
            // numGen2InterruptThreshold
            //
            this.numGen2InterruptThreshold.Location = new System.Drawing.Point(0, 2);
            this.numGen2InterruptThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numGen2InterruptThreshold.Name = "numGen2InterruptThreshold";
            this.numGen2InterruptThreshold.Size = new System.Drawing.Size(66, 21);
            this.numGen2InterruptThreshold.TabIndex = 21;
            //
            // numGen1InterruptThresholdRefZ
            //
            this.numGen1InterruptThresholdRefZ.Location = new System.Drawing.Point(0, 2);
            this.numGen1InterruptThresholdRefZ.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen1InterruptThresholdRefZ.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen1InterruptThresholdRefZ.Name = "numGen1InterruptThresholdRefZ";
            this.numGen1InterruptThresholdRefZ.Size = new System.Drawing.Size(66, 21);
            this.numGen1InterruptThresholdRefZ.TabIndex = 12;
            //
            // numGen1InterruptThresholdRefY
            //
            this.numGen1InterruptThresholdRefY.Location = new System.Drawing.Point(0, 2);
            this.numGen1InterruptThresholdRefY.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen1InterruptThresholdRefY.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen1InterruptThresholdRefY.Name = "numGen1InterruptThresholdRefY";
            this.numGen1InterruptThresholdRefY.Size = new System.Drawing.Size(66, 21);
            this.numGen1InterruptThresholdRefY.TabIndex = 11;
            //
            // numGen1InterruptThresholdRefX
            //
            this.numGen1InterruptThresholdRefX.Location = new System.Drawing.Point(0, 2);
            this.numGen1InterruptThresholdRefX.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numGen1InterruptThresholdRefX.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numGen1InterruptThresholdRefX.Name = "numGen1InterruptThresholdRefX";
            this.numGen1InterruptThresholdRefX.Size = new System.Drawing.Size(66, 21);
            this.numGen1InterruptThresholdRefX.TabIndex = 10;
            //
            // numGen1InterruptDuration
            //
            this.numGen1InterruptDuration.Location = new System.Drawing.Point(0, 2);
            this.numGen1InterruptDuration.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numGen1InterruptDuration.Name = "numGen1InterruptDuration";
            this.numGen1InterruptDuration.Size = new System.Drawing.Size(66, 21);
            this.numGen1InterruptDuration.TabIndex = 9;
            //
            // numGen1InterruptThreshold
            //
            this.numGen1InterruptThreshold.Location = new System.Drawing.Point(0, 2);
            this.numGen1InterruptThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numGen1InterruptThreshold.Name = "numGen1InterruptThreshold";
            this.numGen1InterruptThreshold.Size = new System.Drawing.Size(66, 21);
            this.numGen1InterruptThreshold.TabIndex = 8;
            //
            // numericUpDownTapsensitivityThreshold
            //
            this.numericUpDownTapsensitivityThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownTapsensitivityThreshold.Location = new System.Drawing.Point(179, 178);
            this.numericUpDownTapsensitivityThreshold.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numericUpDownTapsensitivityThreshold.Name = "numericUpDownTapsensitivityThreshold";
            this.numericUpDownTapsensitivityThreshold.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownTapsensitivityThreshold.TabIndex = 11;
            //
            // numActivityChangeThreshold
            //
            this.numActivityChangeThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numActivityChangeThreshold.Location = new System.Drawing.Point(140, 178);
            this.numActivityChangeThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numActivityChangeThreshold.Name = "numActivityChangeThreshold";
            this.numActivityChangeThreshold.Size = new System.Drawing.Size(66, 21);
            this.numActivityChangeThreshold.TabIndex = 5;
            //
            // numOrientationDuration
            //
            this.numOrientationDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientationDuration.Location = new System.Drawing.Point(0, 2);
            this.numOrientationDuration.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numOrientationDuration.Name = "numOrientationDuration";
            this.numOrientationDuration.Size = new System.Drawing.Size(66, 21);
            this.numOrientationDuration.TabIndex = 8;
            //
            // numericUpDownOrientationStabilityThreshold
            //
            this.numericUpDownOrientationStabilityThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownOrientationStabilityThreshold.Location = new System.Drawing.Point(0, 2);
            this.numericUpDownOrientationStabilityThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownOrientationStabilityThreshold.Name = "numericUpDownOrientationStabilityThreshold";
            this.numericUpDownOrientationStabilityThreshold.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownOrientationStabilityThreshold.TabIndex = 7;
            //
            // numOrientationThreshold
            //
            this.numOrientationThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientationThreshold.Location = new System.Drawing.Point(0, 2);
            this.numOrientationThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numOrientationThreshold.Name = "numOrientationThreshold";
            this.numOrientationThreshold.Size = new System.Drawing.Size(66, 21);
            this.numOrientationThreshold.TabIndex = 6;
            //
            // numOrientationReferenceX
            //
            this.numOrientationReferenceX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientationReferenceX.Location = new System.Drawing.Point(0, 3);
            this.numOrientationReferenceX.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numOrientationReferenceX.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numOrientationReferenceX.Name = "numOrientationReferenceX";
            this.numOrientationReferenceX.Size = new System.Drawing.Size(66, 21);
            this.numOrientationReferenceX.TabIndex = 9;
            //
            // numOrientationReferenceY
            //
            this.numOrientationReferenceY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientationReferenceY.Location = new System.Drawing.Point(0, 3);
            this.numOrientationReferenceY.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numOrientationReferenceY.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numOrientationReferenceY.Name = "numOrientationReferenceY";
            this.numOrientationReferenceY.Size = new System.Drawing.Size(66, 21);
            this.numOrientationReferenceY.TabIndex = 10;
            //
            // numOrientationReferenceZ
            //
            this.numOrientationReferenceZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientationReferenceZ.Location = new System.Drawing.Point(0, 5);
            this.numOrientationReferenceZ.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.numOrientationReferenceZ.Minimum = new decimal(new int[] { 2048, 0, 0, -2147483648 });
            this.numOrientationReferenceZ.Name = "numOrientationReferenceZ";
            this.numOrientationReferenceZ.Size = new System.Drawing.Size(66, 21);
            this.numOrientationReferenceZ.TabIndex = 11;
            // 
            // InterruptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(854, 586);
            this.Controls.Add(this.btnInterruptViewWrite);
            this.Controls.Add(this.btnInterruptViewRead);
            this.Controls.Add(this.tabControlInterruptView);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "InterruptView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interrupt View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptView_FormClosing);
            this.Load += new System.EventHandler(this.InterruptView_Load);
            this.tabControlInterruptView.ResumeLayout(false);
            this.tabPageInterruptMapping.ResumeLayout(false);
            this.winpanSleepLatch.ResumeLayout(false);
            this.tlbSleepLatch.ResumeLayout(false);
            this.tlbSleepLatch.PerformLayout();
            this.winpanInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.PerformLayout();
            this.winpanInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.PerformLayout();
            this.tabPageWakeupAutoLowPower.ResumeLayout(false);
            this.panAutoWakeupConfiguration.ResumeLayout(false);
            this.tlbAutoWakeupConfiguration.ResumeLayout(false);
            this.tlbAutoWakeupConfiguration.PerformLayout();
            this.panAutoLowPowerConfiguration.ResumeLayout(false);
            this.tlbAutoLowPowerConfiguration.ResumeLayout(false);
            this.tlbAutoLowPowerConfiguration.PerformLayout();
            this.panInnerAutoLowPowerConfiguration.ResumeLayout(false);
            this.panInnerAutoLowPowerConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoLowPowerTimeoutCondition)).EndInit();
            this.panWakeupInterruptConfiguration.ResumeLayout(false);
            this.tlbWakeupInterruptConfiguration.ResumeLayout(false);
            this.tlbWakeupInterruptConfiguration.PerformLayout();
            this.panDurationInSamples.ResumeLayout(false);
            this.panDurationInSamples.PerformLayout();
            this.panWakeupReferenceZ.ResumeLayout(false);
            this.panWakeupReferenceZ.PerformLayout();
            this.panWakeupReferenceY.ResumeLayout(false);
            this.panWakeupReferenceY.PerformLayout();
            this.panWakupReferenceX.ResumeLayout(false);
            this.panWakupReferenceX.PerformLayout();
            this.panWakeupThreshold.ResumeLayout(false);
            this.panWakeupThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWakeupReferenceUpdate)).EndInit();
            this.tabPageGenericInterruptConfiguration.ResumeLayout(false);
            this.panGen2InterruptConfiguration.ResumeLayout(false);
            this.tlbGen2InterruptConfiguration.ResumeLayout(false);
            this.tlbGen2InterruptConfiguration.PerformLayout();
            this.panGen2InterruptThresholdRefZ.ResumeLayout(false);
            this.panGen2InterruptThresholdRefZ.PerformLayout();
            this.panGen2InterruptThreholdRefY.ResumeLayout(false);
            this.panGen2InterruptThreholdRefY.PerformLayout();
            this.panGen2InterruptThresholdRefX.ResumeLayout(false);
            this.panGen2InterruptThresholdRefX.PerformLayout();
            this.panGen2InterruptDuration.ResumeLayout(false);
            this.panGen2InterruptDuration.PerformLayout();
            this.panGen2InterruptThreshold.ResumeLayout(false);
            this.panGen2InterruptThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityReferenceUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityCriterionSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen2ActivityCombSelection)).EndInit();
            this.panGen1InterruptConfiguration.ResumeLayout(false);
            this.tlbGen1Interruptconfiguration.ResumeLayout(false);
            this.tlbGen1Interruptconfiguration.PerformLayout();
            this.panGen1InterruptThresholdRefZ.ResumeLayout(false);
            this.panGen1InterruptThresholdRefZ.PerformLayout();
            this.panGen1InterruptThresholdRefY.ResumeLayout(false);
            this.panGen1InterruptThresholdRefY.PerformLayout();
            this.panGen1InterruptThresholdRefX.ResumeLayout(false);
            this.panGen1InterruptThresholdRefX.PerformLayout();
            this.panGen1InterruptDuration.ResumeLayout(false);
            this.panGen1InterruptDuration.PerformLayout();
            this.panGen1InterruptThresholdControls.ResumeLayout(false);
            this.panGen1InterruptThresholdControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityReferenceUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityCriterionSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGen1ActivityCombSelection)).EndInit();
            this.tabPageActivityTapConfiguration.ResumeLayout(false);
            this.panTapConfiguration.ResumeLayout(false);
            this.tlbPanConfiguration.ResumeLayout(false);
            this.tlbPanConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAxisDataSelection)).EndInit();
            this.panActivityChangeConfiguration.ResumeLayout(false);
            this.tlbActivityChangeConfiguration.ResumeLayout(false);
            this.tlbActivityChangeConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleForObservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActivityChangeDataSource)).EndInit();
            this.tabPageOrientationConfiguration.ResumeLayout(false);
            this.panOrientationConfiguration.ResumeLayout(false);
            this.tlbOrientationConfiguration.ResumeLayout(false);
            this.tlbOrientationConfiguration.PerformLayout();
            this.panOrientationDuration.ResumeLayout(false);
            this.panOrientationDuration.PerformLayout();
            this.panOrientationStabilityThreshold.ResumeLayout(false);
            this.panOrientationStabilityThreshold.PerformLayout();
            this.panOrientationThreshold.ResumeLayout(false);
            this.panOrientationThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientationDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientationReferenceUpdate)).EndInit();
            this.panOrientationReferenceX.ResumeLayout(false);
            this.panOrientationReferenceX.PerformLayout();
            this.panOrientationReferenceY.ResumeLayout(false);
            this.panOrientationReferenceY.PerformLayout();
            this.panOrientationReferenceZ.ResumeLayout(false);
            this.panOrientationReferenceZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLatchInterrupt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Outputdriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2OutputDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupTimeoutThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoLowPowerTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationInSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupReferenceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThresholdRefX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen2InterruptThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThresholdRefX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGen1InterruptThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTapsensitivityThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActivityChangeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrientationStabilityThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationReferenceZ)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
