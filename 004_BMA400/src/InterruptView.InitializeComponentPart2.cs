using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace BMA400
{
    partial class InterruptView
    {
        void InitializeComponentPart2()
        {
            this.chkOrientInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkOrientInt2.Location = new System.Drawing.Point(361, 136);
            this.chkOrientInt2.Name = "chkOrientInt2";
            this.chkOrientInt2.Size = new System.Drawing.Size(22, 16);
            this.chkOrientInt2.TabIndex = 16;
            // 
            // chkActivityInt2
            // 
            this.chkActivityInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkActivityInt2.Location = new System.Drawing.Point(361, 168);
            this.chkActivityInt2.Name = "chkActivityInt2";
            this.chkActivityInt2.Size = new System.Drawing.Size(22, 16);
            this.chkActivityInt2.TabIndex = 19;
            // 
            // chkStepCounterInterrupt
            // 
            this.chkStepCounterInterrupt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkStepCounterInterrupt.Location = new System.Drawing.Point(190, 200);
            this.chkStepCounterInterrupt.Name = "chkStepCounterInterrupt";
            this.chkStepCounterInterrupt.Size = new System.Drawing.Size(22, 16);
            this.chkStepCounterInterrupt.TabIndex = 20;
            // 
            // lblStepCounterInterrupt
            // 
            this.lblStepCounterInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStepCounterInterrupt.AutoSize = true;
            this.lblStepCounterInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStepCounterInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStepCounterInterrupt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblStepCounterInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepCounterInterrupt.Location = new System.Drawing.Point(3, 200);
            this.lblStepCounterInterrupt.Name = "lblStepCounterInterrupt";
            this.lblStepCounterInterrupt.Size = new System.Drawing.Size(124, 15);
            this.lblStepCounterInterrupt.TabIndex = 352;
            this.lblStepCounterInterrupt.Text = "Step counter interrupt";
            this.lblStepCounterInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSensorOverrun
            // 
            this.lblSensorOverrun.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensorOverrun.AutoSize = true;
            this.lblSensorOverrun.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSensorOverrun.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSensorOverrun.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSensorOverrun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorOverrun.Location = new System.Drawing.Point(3, 232);
            this.lblSensorOverrun.Name = "lblSensorOverrun";
            this.lblSensorOverrun.Size = new System.Drawing.Size(91, 15);
            this.lblSensorOverrun.TabIndex = 356;
            this.lblSensorOverrun.Text = "Sensor overrun";
            this.lblSensorOverrun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSensorOverrunInt2
            // 
            this.chkSensorOverrunInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSensorOverrunInt2.Location = new System.Drawing.Point(361, 232);
            this.chkSensorOverrunInt2.Name = "chkSensorOverrunInt2";
            this.chkSensorOverrunInt2.Size = new System.Drawing.Size(22, 16);
            this.chkSensorOverrunInt2.TabIndex = 24;
            // 
            // chkSensorOverrunInt1
            // 
            this.chkSensorOverrunInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSensorOverrunInt1.Location = new System.Drawing.Point(279, 232);
            this.chkSensorOverrunInt1.Name = "chkSensorOverrunInt1";
            this.chkSensorOverrunInt1.Size = new System.Drawing.Size(22, 16);
            this.chkSensorOverrunInt1.TabIndex = 23;
            // 
            // lblPMUTriggerEnable
            // 
            this.lblPMUTriggerEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPMUTriggerEnable.AutoSize = true;
            this.lblPMUTriggerEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblPMUTriggerEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblPMUTriggerEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblPMUTriggerEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPMUTriggerEnable.Location = new System.Drawing.Point(189, 232);
            this.lblPMUTriggerEnable.Name = "lblPMUTriggerEnable";
            this.lblPMUTriggerEnable.Size = new System.Drawing.Size(23, 15);
            this.lblPMUTriggerEnable.TabIndex = 357;
            this.lblPMUTriggerEnable.Text = "NA";
            this.lblPMUTriggerEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupInterrupt
            // 
            this.lblWakeupInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeupInterrupt.AutoSize = true;
            this.lblWakeupInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupInterrupt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupInterrupt.Location = new System.Drawing.Point(3, 265);
            this.lblWakeupInterrupt.Name = "lblWakeupInterrupt";
            this.lblWakeupInterrupt.Size = new System.Drawing.Size(100, 15);
            this.lblWakeupInterrupt.TabIndex = 360;
            this.lblWakeupInterrupt.Text = "Wakeup interrupt";
            this.lblWakeupInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWakeupInterruptEnable
            // 
            this.chkWakeupInterruptEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWakeupInterruptEnable.Location = new System.Drawing.Point(190, 264);
            this.chkWakeupInterruptEnable.Name = "chkWakeupInterruptEnable";
            this.chkWakeupInterruptEnable.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupInterruptEnable.TabIndex = 25;
            // 
            // chkWakeupInt1
            // 
            this.chkWakeupInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWakeupInt1.Location = new System.Drawing.Point(279, 264);
            this.chkWakeupInt1.Name = "chkWakeupInt1";
            this.chkWakeupInt1.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupInt1.TabIndex = 26;
            // 
            // chkWakeupInt2
            // 
            this.chkWakeupInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWakeupInt2.Location = new System.Drawing.Point(361, 264);
            this.chkWakeupInt2.Name = "chkWakeupInt2";
            this.chkWakeupInt2.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupInt2.TabIndex = 27;
            // 
            // chkStepCounterInt1
            // 
            this.chkStepCounterInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkStepCounterInt1.Location = new System.Drawing.Point(279, 200);
            this.chkStepCounterInt1.Name = "chkStepCounterInt1";
            this.chkStepCounterInt1.Size = new System.Drawing.Size(22, 16);
            this.chkStepCounterInt1.TabIndex = 21;
            // 
            // chkStepCounterInt2
            // 
            this.chkStepCounterInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkStepCounterInt2.Location = new System.Drawing.Point(361, 200);
            this.chkStepCounterInt2.Name = "chkStepCounterInt2";
            this.chkStepCounterInt2.Size = new System.Drawing.Size(22, 16);
            this.chkStepCounterInt2.TabIndex = 22;
            // 
            // winpanInOutControlInterrupt1
            // 
            this.winpanInOutControlInterrupt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInOutControlInterrupt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInOutControlInterrupt1.Controls.Add(this.tlbInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Controls.Add(this.lblInOutControlInterrupt);
            this.winpanInOutControlInterrupt1.Location = new System.Drawing.Point(12, 7);
            this.winpanInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.winpanInOutControlInterrupt1.Name = "winpanInOutControlInterrupt1";
            this.winpanInOutControlInterrupt1.Size = new System.Drawing.Size(273, 212);
            this.winpanInOutControlInterrupt1.TabIndex = 373;
            // 
            // tlbInOutControlInterrupt1
            // 
            this.tlbInOutControlInterrupt1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlbInOutControlInterrupt1.ColumnCount = 3;
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.25444F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.08876F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.36095F));
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInterrupt1OutputDriver, 0, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Outputdriver, 1, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1PushPull, 2, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblLevelInt1, 0, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Level, 1, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Level, 2, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInterrupt2OutputDriver, 0, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInterupt2Level, 0, 3);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt2OutputDriver, 1, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt2Level, 1, 3);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt12PushPull, 2, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt2Level, 2, 3);
            this.tlbInOutControlInterrupt1.Location = new System.Drawing.Point(0, 29);
            this.tlbInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.tlbInOutControlInterrupt1.Name = "tlbInOutControlInterrupt1";
            this.tlbInOutControlInterrupt1.RowCount = 4;
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.Size = new System.Drawing.Size(271, 181);
            this.tlbInOutControlInterrupt1.TabIndex = 793;
            // 
            // lblInterrupt1OutputDriver
            // 
            this.lblInterrupt1OutputDriver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterrupt1OutputDriver.AutoSize = true;
            this.lblInterrupt1OutputDriver.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterrupt1OutputDriver.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterrupt1OutputDriver.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterrupt1OutputDriver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterrupt1OutputDriver.Location = new System.Drawing.Point(3, 15);
            this.lblInterrupt1OutputDriver.Name = "lblInterrupt1OutputDriver";
            this.lblInterrupt1OutputDriver.Size = new System.Drawing.Size(129, 15);
            this.lblInterrupt1OutputDriver.TabIndex = 311;
            this.lblInterrupt1OutputDriver.Text = "Interrupt1 output driver";
            this.lblInterrupt1OutputDriver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInt1PushPull
            // 
            this.lblInt1PushPull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1PushPull.AutoSize = true;
            this.lblInt1PushPull.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1PushPull.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1PushPull.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt1PushPull.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt1PushPull.Location = new System.Drawing.Point(188, 15);
            this.lblInt1PushPull.Name = "lblInt1PushPull";
            this.lblInt1PushPull.Size = new System.Drawing.Size(59, 15);
            this.lblInt1PushPull.TabIndex = 326;
            this.lblInt1PushPull.Text = "push-pull";
            this.lblInt1PushPull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLevelInt1
            // 
            this.lblLevelInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLevelInt1.AutoSize = true;
            this.lblLevelInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLevelInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLevelInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLevelInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelInt1.Location = new System.Drawing.Point(3, 60);
            this.lblLevelInt1.Name = "lblLevelInt1";
            this.lblLevelInt1.Size = new System.Drawing.Size(91, 15);
            this.lblLevelInt1.TabIndex = 312;
            this.lblLevelInt1.Text = "Interrupt1 Level";
            this.lblLevelInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInt1Level
            // 
            this.lblInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Level.AutoSize = true;
            this.lblInt1Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Level.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt1Level.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt1Level.Location = new System.Drawing.Point(188, 60);
            this.lblInt1Level.Name = "lblInt1Level";
            this.lblInt1Level.Size = new System.Drawing.Size(60, 15);
            this.lblInt1Level.TabIndex = 327;
            this.lblInt1Level.Text = "Active low";
            this.lblInt1Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterrupt2OutputDriver
            // 
            this.lblInterrupt2OutputDriver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterrupt2OutputDriver.AutoSize = true;
            this.lblInterrupt2OutputDriver.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterrupt2OutputDriver.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterrupt2OutputDriver.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterrupt2OutputDriver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterrupt2OutputDriver.Location = new System.Drawing.Point(3, 105);
            this.lblInterrupt2OutputDriver.Name = "lblInterrupt2OutputDriver";
            this.lblInterrupt2OutputDriver.Size = new System.Drawing.Size(129, 15);
            this.lblInterrupt2OutputDriver.TabIndex = 329;
            this.lblInterrupt2OutputDriver.Text = "Interrupt2 output driver";
            this.lblInterrupt2OutputDriver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterupt2Level
            // 
            this.lblInterupt2Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterupt2Level.AutoSize = true;
            this.lblInterupt2Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterupt2Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterupt2Level.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterupt2Level.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterupt2Level.Location = new System.Drawing.Point(3, 150);
            this.lblInterupt2Level.Name = "lblInterupt2Level";
            this.lblInterupt2Level.Size = new System.Drawing.Size(91, 15);
            this.lblInterupt2Level.TabIndex = 330;
            this.lblInterupt2Level.Text = "Interrupt2 Level";
            this.lblInterupt2Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInt12PushPull
            // 
            this.lblInt12PushPull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt12PushPull.AutoSize = true;
            this.lblInt12PushPull.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt12PushPull.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt12PushPull.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt12PushPull.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt12PushPull.Location = new System.Drawing.Point(188, 105);
            this.lblInt12PushPull.Name = "lblInt12PushPull";
            this.lblInt12PushPull.Size = new System.Drawing.Size(60, 15);
            this.lblInt12PushPull.TabIndex = 335;
            this.lblInt12PushPull.Text = "Push-pull";
            this.lblInt12PushPull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInt2Level
            // 
            this.lblInt2Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt2Level.AutoSize = true;
            this.lblInt2Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt2Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt2Level.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt2Level.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt2Level.Location = new System.Drawing.Point(188, 150);
            this.lblInt2Level.Name = "lblInt2Level";
            this.lblInt2Level.Size = new System.Drawing.Size(43, 15);
            this.lblInt2Level.TabIndex = 336;
            this.lblInt2Level.Text = "Output";
            this.lblInt2Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInOutControlInterrupt
            // 
            this.lblInOutControlInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInOutControlInterrupt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInOutControlInterrupt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInOutControlInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInOutControlInterrupt.Location = new System.Drawing.Point(0, 0);
            this.lblInOutControlInterrupt.Name = "lblInOutControlInterrupt";
            this.lblInOutControlInterrupt.Size = new System.Drawing.Size(271, 27);
            this.lblInOutControlInterrupt.TabIndex = 792;
            this.lblInOutControlInterrupt.Text = "In Out Control - Interrupt";
            this.lblInOutControlInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageWakeupAutoLowPower
            // 
            this.tabPageWakeupAutoLowPower.Controls.Add(this.panAutoWakeupConfiguration);
            this.tabPageWakeupAutoLowPower.Controls.Add(this.panAutoLowPowerConfiguration);
            this.tabPageWakeupAutoLowPower.Controls.Add(this.panWakeupInterruptConfiguration);
            this.tabPageWakeupAutoLowPower.Location = new System.Drawing.Point(4, 24);
            this.tabPageWakeupAutoLowPower.Name = "tabPageWakeupAutoLowPower";
            this.tabPageWakeupAutoLowPower.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWakeupAutoLowPower.Size = new System.Drawing.Size(837, 473);
            this.tabPageWakeupAutoLowPower.TabIndex = 1;
            this.tabPageWakeupAutoLowPower.Text = "Wakeup/Auto low power  configuration";
            this.tabPageWakeupAutoLowPower.UseVisualStyleBackColor = true;
            // 
            // panAutoWakeupConfiguration
            // 
            this.panAutoWakeupConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAutoWakeupConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAutoWakeupConfiguration.Controls.Add(this.lblAutoWakeupConfiguration);
            this.panAutoWakeupConfiguration.Controls.Add(this.tlbAutoWakeupConfiguration);
            this.panAutoWakeupConfiguration.Location = new System.Drawing.Point(12, 344);
            this.panAutoWakeupConfiguration.Name = "panAutoWakeupConfiguration";
            this.panAutoWakeupConfiguration.Size = new System.Drawing.Size(344, 113);
            this.panAutoWakeupConfiguration.TabIndex = 384;
            // 
            // lblAutoWakeupConfiguration
            // 
            this.lblAutoWakeupConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblAutoWakeupConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAutoWakeupConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblAutoWakeupConfiguration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAutoWakeupConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAutoWakeupConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoWakeupConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblAutoWakeupConfiguration.Name = "lblAutoWakeupConfiguration";
            this.lblAutoWakeupConfiguration.Size = new System.Drawing.Size(342, 27);
            this.lblAutoWakeupConfiguration.TabIndex = 791;
            this.lblAutoWakeupConfiguration.Text = "Auto wakeup configuration";
            this.lblAutoWakeupConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbAutoWakeupConfiguration
            // 
            this.tlbAutoWakeupConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlbAutoWakeupConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbAutoWakeupConfiguration.ColumnCount = 3;
            this.tlbAutoWakeupConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.12245F));
            this.tlbAutoWakeupConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.87755F));
            this.tlbAutoWakeupConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tlbAutoWakeupConfiguration.Controls.Add(this.lblWakeupTimeoutThreshold, 0, 1);
            this.tlbAutoWakeupConfiguration.Controls.Add(this.numWakeupTimeoutThreshold, 1, 1);
            this.tlbAutoWakeupConfiguration.Controls.Add(this.lblWakeupByTimeoutEnable, 0, 0);
            this.tlbAutoWakeupConfiguration.Controls.Add(this.lblWakeupTimeoutThresholdValue, 2, 1);
            this.tlbAutoWakeupConfiguration.Controls.Add(this.chkWakeupByTimeoutEnable, 1, 0);
            this.tlbAutoWakeupConfiguration.Location = new System.Drawing.Point(0, 30);
            this.tlbAutoWakeupConfiguration.Name = "tlbAutoWakeupConfiguration";
            this.tlbAutoWakeupConfiguration.RowCount = 2;
            this.tlbAutoWakeupConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoWakeupConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoWakeupConfiguration.Size = new System.Drawing.Size(339, 81);
            this.tlbAutoWakeupConfiguration.TabIndex = 315;
            // 
            // lblWakeupTimeoutThreshold
            // 
            this.lblWakeupTimeoutThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeupTimeoutThreshold.AutoSize = true;
            this.lblWakeupTimeoutThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupTimeoutThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupTimeoutThreshold.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupTimeoutThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupTimeoutThreshold.Location = new System.Drawing.Point(3, 45);
            this.lblWakeupTimeoutThreshold.Name = "lblWakeupTimeoutThreshold";
            this.lblWakeupTimeoutThreshold.Size = new System.Drawing.Size(99, 30);
            this.lblWakeupTimeoutThreshold.TabIndex = 322;
            this.lblWakeupTimeoutThreshold.Text = "Wakeup timeout threshold";
            this.lblWakeupTimeoutThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupByTimeoutEnable
            // 
            this.lblWakeupByTimeoutEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeupByTimeoutEnable.AutoSize = true;
            this.lblWakeupByTimeoutEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupByTimeoutEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupByTimeoutEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupByTimeoutEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupByTimeoutEnable.Location = new System.Drawing.Point(3, 5);
            this.lblWakeupByTimeoutEnable.Name = "lblWakeupByTimeoutEnable";
            this.lblWakeupByTimeoutEnable.Size = new System.Drawing.Size(114, 30);
            this.lblWakeupByTimeoutEnable.TabIndex = 321;
            this.lblWakeupByTimeoutEnable.Text = "Wakeup by timeout enable";
            this.lblWakeupByTimeoutEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupTimeoutThresholdValue
            // 
            this.lblWakeupTimeoutThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeupTimeoutThresholdValue.AutoSize = true;
            this.lblWakeupTimeoutThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupTimeoutThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupTimeoutThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupTimeoutThresholdValue.Location = new System.Drawing.Point(212, 53);
            this.lblWakeupTimeoutThresholdValue.Name = "lblWakeupTimeoutThresholdValue";
            this.lblWakeupTimeoutThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblWakeupTimeoutThresholdValue.TabIndex = 370;
            this.lblWakeupTimeoutThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWakeupByTimeoutEnable
            // 
            this.chkWakeupByTimeoutEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkWakeupByTimeoutEnable.AutoSize = true;
            this.chkWakeupByTimeoutEnable.Location = new System.Drawing.Point(141, 13);
            this.chkWakeupByTimeoutEnable.Name = "chkWakeupByTimeoutEnable";
            this.chkWakeupByTimeoutEnable.Size = new System.Drawing.Size(15, 14);
            this.chkWakeupByTimeoutEnable.TabIndex = 9;
            this.chkWakeupByTimeoutEnable.UseVisualStyleBackColor = true;
            // 
            // panAutoLowPowerConfiguration
            // 
            this.panAutoLowPowerConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAutoLowPowerConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAutoLowPowerConfiguration.Controls.Add(this.lblAutoLowPowerConfiguration);
            this.panAutoLowPowerConfiguration.Controls.Add(this.tlbAutoLowPowerConfiguration);
            this.panAutoLowPowerConfiguration.Location = new System.Drawing.Point(366, 7);
            this.panAutoLowPowerConfiguration.Name = "panAutoLowPowerConfiguration";
            this.panAutoLowPowerConfiguration.Size = new System.Drawing.Size(382, 192);
            this.panAutoLowPowerConfiguration.TabIndex = 386;
            // 
            // lblAutoLowPowerConfiguration
            // 
            this.lblAutoLowPowerConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblAutoLowPowerConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAutoLowPowerConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblAutoLowPowerConfiguration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAutoLowPowerConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAutoLowPowerConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoLowPowerConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblAutoLowPowerConfiguration.Name = "lblAutoLowPowerConfiguration";
            this.lblAutoLowPowerConfiguration.Size = new System.Drawing.Size(380, 27);
            this.lblAutoLowPowerConfiguration.TabIndex = 791;
            this.lblAutoLowPowerConfiguration.Text = "Auto low power configuration";
            this.lblAutoLowPowerConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbAutoLowPowerConfiguration
            // 
            this.tlbAutoLowPowerConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlbAutoLowPowerConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbAutoLowPowerConfiguration.ColumnCount = 2;
            this.tlbAutoLowPowerConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.04762F));
            this.tlbAutoLowPowerConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.95238F));
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.panInnerAutoLowPowerConfiguration, 1, 0);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.chkEnableGen1TriggerLowPower, 1, 2);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.lblAutoLowPowerTimeoutCondition, 0, 1);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.lblAutoLowPowerTimeOut, 0, 0);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.lblEnableGen1TriggerLowPower, 0, 2);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.lblDataReadyInterruptLowPower, 0, 3);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.cmbAutoLowPowerTimeoutCondition, 1, 1);
            this.tlbAutoLowPowerConfiguration.Controls.Add(this.chkDataReadyInterruptLowPower, 1, 3);
            this.tlbAutoLowPowerConfiguration.Location = new System.Drawing.Point(0, 30);
            this.tlbAutoLowPowerConfiguration.Name = "tlbAutoLowPowerConfiguration";
            this.tlbAutoLowPowerConfiguration.RowCount = 4;
            this.tlbAutoLowPowerConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoLowPowerConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoLowPowerConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoLowPowerConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAutoLowPowerConfiguration.Size = new System.Drawing.Size(377, 160);
            this.tlbAutoLowPowerConfiguration.TabIndex = 315;
            // 
            // panInnerAutoLowPowerConfiguration
            // 
            this.panInnerAutoLowPowerConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panInnerAutoLowPowerConfiguration.Controls.Add(this.numAutoLowPowerTimeout);
            this.panInnerAutoLowPowerConfiguration.Controls.Add(this.lblAutoLowPowerTimeOutValue);
            this.panInnerAutoLowPowerConfiguration.Location = new System.Drawing.Point(206, 7);
            this.panInnerAutoLowPowerConfiguration.Name = "panInnerAutoLowPowerConfiguration";
            this.panInnerAutoLowPowerConfiguration.Size = new System.Drawing.Size(168, 25);
            this.panInnerAutoLowPowerConfiguration.TabIndex = 11;
            // 
            // lblAutoLowPowerTimeOutValue
            // 
            this.lblAutoLowPowerTimeOutValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutoLowPowerTimeOutValue.AutoSize = true;
            this.lblAutoLowPowerTimeOutValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAutoLowPowerTimeOutValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAutoLowPowerTimeOutValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAutoLowPowerTimeOutValue.Location = new System.Drawing.Point(79, 5);
            this.lblAutoLowPowerTimeOutValue.Name = "lblAutoLowPowerTimeOutValue";
            this.lblAutoLowPowerTimeOutValue.Size = new System.Drawing.Size(0, 15);
            this.lblAutoLowPowerTimeOutValue.TabIndex = 370;
            this.lblAutoLowPowerTimeOutValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkEnableGen1TriggerLowPower
            // 
            this.chkEnableGen1TriggerLowPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableGen1TriggerLowPower.AutoSize = true;
            this.chkEnableGen1TriggerLowPower.Location = new System.Drawing.Point(206, 93);
            this.chkEnableGen1TriggerLowPower.Name = "chkEnableGen1TriggerLowPower";
            this.chkEnableGen1TriggerLowPower.Size = new System.Drawing.Size(15, 14);
            this.chkEnableGen1TriggerLowPower.TabIndex = 13;
            this.chkEnableGen1TriggerLowPower.UseVisualStyleBackColor = true;
            // 
            // lblAutoLowPowerTimeoutCondition
            // 
            this.lblAutoLowPowerTimeoutCondition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutoLowPowerTimeoutCondition.AutoSize = true;
            this.lblAutoLowPowerTimeoutCondition.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAutoLowPowerTimeoutCondition.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAutoLowPowerTimeoutCondition.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAutoLowPowerTimeoutCondition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoLowPowerTimeoutCondition.Location = new System.Drawing.Point(3, 52);
            this.lblAutoLowPowerTimeoutCondition.Name = "lblAutoLowPowerTimeoutCondition";
            this.lblAutoLowPowerTimeoutCondition.Size = new System.Drawing.Size(187, 15);
            this.lblAutoLowPowerTimeoutCondition.TabIndex = 322;
            this.lblAutoLowPowerTimeoutCondition.Text = "Auto low power timeout condition";
            this.lblAutoLowPowerTimeoutCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoLowPowerTimeOut
            // 
            this.lblAutoLowPowerTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutoLowPowerTimeOut.AutoSize = true;
            this.lblAutoLowPowerTimeOut.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAutoLowPowerTimeOut.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAutoLowPowerTimeOut.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAutoLowPowerTimeOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoLowPowerTimeOut.Location = new System.Drawing.Point(3, 12);
            this.lblAutoLowPowerTimeOut.Name = "lblAutoLowPowerTimeOut";
            this.lblAutoLowPowerTimeOut.Size = new System.Drawing.Size(134, 15);
            this.lblAutoLowPowerTimeOut.TabIndex = 321;
            this.lblAutoLowPowerTimeOut.Text = "Auto low power timeout";
            this.lblAutoLowPowerTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnableGen1TriggerLowPower
            // 
            this.lblEnableGen1TriggerLowPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableGen1TriggerLowPower.AutoSize = true;
            this.lblEnableGen1TriggerLowPower.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblEnableGen1TriggerLowPower.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblEnableGen1TriggerLowPower.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblEnableGen1TriggerLowPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnableGen1TriggerLowPower.Location = new System.Drawing.Point(3, 92);
            this.lblEnableGen1TriggerLowPower.Name = "lblEnableGen1TriggerLowPower";
            this.lblEnableGen1TriggerLowPower.Size = new System.Drawing.Size(176, 15);
            this.lblEnableGen1TriggerLowPower.TabIndex = 323;
            this.lblEnableGen1TriggerLowPower.Text = "Enable Gen1 trigger low power";
            this.lblEnableGen1TriggerLowPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataReadyInterruptLowPower
            // 
            this.lblDataReadyInterruptLowPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataReadyInterruptLowPower.AutoSize = true;
            this.lblDataReadyInterruptLowPower.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDataReadyInterruptLowPower.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDataReadyInterruptLowPower.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDataReadyInterruptLowPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataReadyInterruptLowPower.Location = new System.Drawing.Point(3, 132);
            this.lblDataReadyInterruptLowPower.Name = "lblDataReadyInterruptLowPower";
            this.lblDataReadyInterruptLowPower.Size = new System.Drawing.Size(173, 15);
            this.lblDataReadyInterruptLowPower.TabIndex = 352;
            this.lblDataReadyInterruptLowPower.Text = "Data ready interrupt low power";
            this.lblDataReadyInterruptLowPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAutoLowPowerTimeoutCondition
            // 
            this.cmbAutoLowPowerTimeoutCondition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAutoLowPowerTimeoutCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoLowPowerTimeoutCondition.Items.AddRange(new object[] {
            "Timeout disabled",
            "Timeout enabled",
            "Timeout, reset on activity"});
            this.cmbAutoLowPowerTimeoutCondition.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAutoLowPowerTimeoutCondition, "Timeout disabled"));
            this.cmbAutoLowPowerTimeoutCondition.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAutoLowPowerTimeoutCondition, "Timeout enabled"));
            this.cmbAutoLowPowerTimeoutCondition.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAutoLowPowerTimeoutCondition, "Timeout, reset on activity"));
            this.cmbAutoLowPowerTimeoutCondition.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAutoLowPowerTimeoutCondition, ""));
            this.cmbAutoLowPowerTimeoutCondition.Location = new System.Drawing.Point(206, 49);
            this.cmbAutoLowPowerTimeoutCondition.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAutoLowPowerTimeoutCondition.Name = "cmbAutoLowPowerTimeoutCondition";
            this.cmbAutoLowPowerTimeoutCondition.Size = new System.Drawing.Size(158, 19);
            this.cmbAutoLowPowerTimeoutCondition.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAutoLowPowerTimeoutCondition.TabIndex = 12;
            this.cmbAutoLowPowerTimeoutCondition.Text = "Timeout disabled";
            // 
            // chkDataReadyInterruptLowPower
            // 
            this.chkDataReadyInterruptLowPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDataReadyInterruptLowPower.AutoSize = true;
            this.chkDataReadyInterruptLowPower.Location = new System.Drawing.Point(206, 133);
            this.chkDataReadyInterruptLowPower.Name = "chkDataReadyInterruptLowPower";
            this.chkDataReadyInterruptLowPower.Size = new System.Drawing.Size(15, 14);
            this.chkDataReadyInterruptLowPower.TabIndex = 14;
            this.chkDataReadyInterruptLowPower.UseVisualStyleBackColor = true;
            // 
            // panWakeupInterruptConfiguration
            // 
            this.panWakeupInterruptConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panWakeupInterruptConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWakeupInterruptConfiguration.Controls.Add(this.lblWakeupInterruptConfiguration);
            this.panWakeupInterruptConfiguration.Controls.Add(this.tlbWakeupInterruptConfiguration);
            this.panWakeupInterruptConfiguration.Location = new System.Drawing.Point(12, 7);
            this.panWakeupInterruptConfiguration.Name = "panWakeupInterruptConfiguration";
            this.panWakeupInterruptConfiguration.Size = new System.Drawing.Size(344, 324);
            this.panWakeupInterruptConfiguration.TabIndex = 378;
            // 
            // lblWakeupInterruptConfiguration
            // 
            this.lblWakeupInterruptConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblWakeupInterruptConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWakeupInterruptConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblWakeupInterruptConfiguration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupInterruptConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWakeupInterruptConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupInterruptConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblWakeupInterruptConfiguration.Name = "lblWakeupInterruptConfiguration";
            this.lblWakeupInterruptConfiguration.Size = new System.Drawing.Size(342, 27);
            this.lblWakeupInterruptConfiguration.TabIndex = 791;
            this.lblWakeupInterruptConfiguration.Text = "Interrupt Mapping";
            this.lblWakeupInterruptConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbWakeupInterruptConfiguration
            // 
            this.tlbWakeupInterruptConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbWakeupInterruptConfiguration.ColumnCount = 2;
            this.tlbWakeupInterruptConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.80488F));
            this.tlbWakeupInterruptConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.26829F));
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.panDurationInSamples, 1, 8);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.panWakeupReferenceZ, 1, 7);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.panWakeupReferenceY, 1, 6);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.panWakupReferenceX, 1, 5);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.panWakeupThreshold, 1, 4);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupZEnable, 0, 2);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupYEnable, 0, 1);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupThreshold, 0, 4);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.cmbWakeupReferenceUpdate, 1, 3);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupReferenceUpdate, 0, 3);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupXEnable, 0, 0);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.chkWakeupXEnable, 1, 0);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.chkWakeupYEnable, 1, 1);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.chkWakeupZEnable, 1, 2);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupReferenceX, 0, 5);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupReferenceY, 0, 6);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblWakeupReferenceZ, 0, 7);
            this.tlbWakeupInterruptConfiguration.Controls.Add(this.lblDurationinsamples, 0, 8);
            this.tlbWakeupInterruptConfiguration.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbWakeupInterruptConfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbWakeupInterruptConfiguration.Name = "tlbWakeupInterruptConfiguration";
            this.tlbWakeupInterruptConfiguration.RowCount = 9;
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlbWakeupInterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbWakeupInterruptConfiguration.Size = new System.Drawing.Size(342, 289);
            this.tlbWakeupInterruptConfiguration.TabIndex = 315;
            // 
            // panDurationInSamples
            // 
            this.panDurationInSamples.Controls.Add(this.lblWakeUpDuration);
            this.panDurationInSamples.Controls.Add(this.numDurationInSamples);
            this.panDurationInSamples.Location = new System.Drawing.Point(169, 259);
            this.panDurationInSamples.Name = "panDurationInSamples";
            this.panDurationInSamples.Size = new System.Drawing.Size(170, 25);
            this.panDurationInSamples.TabIndex = 383;
            // 
            // lblWakeUpDuration
            // 
            this.lblWakeUpDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeUpDuration.AutoSize = true;
            this.lblWakeUpDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeUpDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeUpDuration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeUpDuration.Location = new System.Drawing.Point(72, 5);
            this.lblWakeUpDuration.Name = "lblWakeUpDuration";
            this.lblWakeUpDuration.Size = new System.Drawing.Size(0, 15);
            this.lblWakeUpDuration.TabIndex = 374;
            this.lblWakeUpDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panWakeupReferenceZ
            // 
            this.panWakeupReferenceZ.Controls.Add(this.lblWakeupReferenceZValue);
            this.panWakeupReferenceZ.Controls.Add(this.numWakeupReferenceZ);
            this.panWakeupReferenceZ.Location = new System.Drawing.Point(169, 227);
            this.panWakeupReferenceZ.Name = "panWakeupReferenceZ";
            this.panWakeupReferenceZ.Size = new System.Drawing.Size(170, 25);
            this.panWakeupReferenceZ.TabIndex = 382;
            // 
            // lblWakeupReferenceZValue
            // 
            this.lblWakeupReferenceZValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWakeupReferenceZValue.AutoSize = true;
            this.lblWakeupReferenceZValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
        }
    }
}
