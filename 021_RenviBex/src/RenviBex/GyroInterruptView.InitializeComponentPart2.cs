/*
 * Fills the latch option list and lays out bordered panels holding labelled table grids.
 */
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class GyroInterruptView : UserControl
    {
        private void InitializeComponentPart2()
        {
            ComboBoxAdv latchComboBox = this.cmbGyroLatchInterrupt;
            // 0100: temporary 2s
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "0100 = temporary, 2s"));
            // 0101: temporary 4s
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "0101 = temporary, 4s"));
            // 0110: temporary 8s
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "0110 = temporary, 8s"));
            // 0111: latched
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "0111 = latched"));
            // 1000: non-latched
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1000 = non-latched"));
            // 1001: temporary 500us
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1001 = temporary, 500us"));
            // 1010: temporary 500us
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1010 = temporary, 500us"));
            // 1011: temporary 1ms
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1011 = temporary, 1ms"));
            // 1100: temporary 12.5ms
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1100 = temporary, 12.5ms"));
            // 1101: temporary 25ms
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1101 = temporary, 25ms"));
            // 1110: temporary 50ms
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1110 = temporary, 50ms"));
            // 1111: latched
            latchComboBox.ItemsImageIndexes.Add(new ComboBoxAdv.ImageIndexItem(this.cmbGyroLatchInterrupt, "1111 = latched "));
            this.cmbGyroLatchInterrupt.Location = new System.Drawing.Point(101, 13);
            this.cmbGyroLatchInterrupt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGyroLatchInterrupt.Name = "cmbGyroLatchInterrupt";
            this.cmbGyroLatchInterrupt.Size = new System.Drawing.Size(175, 23);
            this.cmbGyroLatchInterrupt.TabIndex = 4;
            this.cmbGyroLatchInterrupt.Text = "0000 = non-latched";
            //
            // grapnlTurn2Indication
            //
            this.grapnlTurn2Indication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlTurn2Indication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlTurn2Indication.Controls.Add(this.gralblTurn2Indication);
            this.grapnlTurn2Indication.Controls.Add(this.tlbGyroTurn2Indication);
            this.grapnlTurn2Indication.Location = new System.Drawing.Point(611, 442);
            this.grapnlTurn2Indication.Name = "grapnlTurn2Indication";
            this.grapnlTurn2Indication.Size = new System.Drawing.Size(281, 99);
            this.grapnlTurn2Indication.TabIndex = 20;
            //
            // gralblTurn2Indication
            //
            this.gralblTurn2Indication.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblTurn2Indication.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblTurn2Indication.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblTurn2Indication.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblTurn2Indication.Location = new System.Drawing.Point(0, 0);
            this.gralblTurn2Indication.Name = "gralblTurn2Indication";
            this.gralblTurn2Indication.Size = new System.Drawing.Size(279, 23);
            this.gralblTurn2Indication.TabIndex = 6;
            this.gralblTurn2Indication.Text = "Turn2 Indication";
            this.gralblTurn2Indication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbGyroTurn2Indication
            //
            this.tlbGyroTurn2Indication.ColumnCount = 3;
            this.tlbGyroTurn2Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlbGyroTurn2Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlbGyroTurn2Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroTurn2Indication.Controls.Add(this.numGyroTurn2Angle, 1, 1);
            this.tlbGyroTurn2Indication.Controls.Add(this.lblGyroTurn2Threshold, 0, 0);
            this.tlbGyroTurn2Indication.Controls.Add(this.lblGyroTurn2Angle, 0, 1);
            this.tlbGyroTurn2Indication.Controls.Add(this.lblGyroTurn2AngleUnit, 2, 1);
            this.tlbGyroTurn2Indication.Controls.Add(this.lblGyroTurn2ThresholdUnit, 2, 0);
            this.tlbGyroTurn2Indication.Controls.Add(this.numGyroTurn2Threshold, 1, 0);
            this.tlbGyroTurn2Indication.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbGyroTurn2Indication.Location = new System.Drawing.Point(0, 26);
            this.tlbGyroTurn2Indication.Name = "tlbGyroTurn2Indication";
            this.tlbGyroTurn2Indication.RowCount = 2;
            this.tlbGyroTurn2Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.5F));
            this.tlbGyroTurn2Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.5F));
            this.tlbGyroTurn2Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbGyroTurn2Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbGyroTurn2Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbGyroTurn2Indication.Size = new System.Drawing.Size(279, 71);
            this.tlbGyroTurn2Indication.TabIndex = 4;
            //
            // lblGyroTurn2Threshold
            //
            this.lblGyroTurn2Threshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn2Threshold.AutoSize = true;
            this.lblGyroTurn2Threshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn2Threshold.Location = new System.Drawing.Point(3, 11);
            this.lblGyroTurn2Threshold.Name = "lblGyroTurn2Threshold";
            this.lblGyroTurn2Threshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroTurn2Threshold.TabIndex = 5;
            this.lblGyroTurn2Threshold.Text = "Threshold";
            //
            // lblGyroTurn2Angle
            //
            this.lblGyroTurn2Angle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn2Angle.AutoSize = true;
            this.lblGyroTurn2Angle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn2Angle.Location = new System.Drawing.Point(3, 46);
            this.lblGyroTurn2Angle.Name = "lblGyroTurn2Angle";
            this.lblGyroTurn2Angle.Size = new System.Drawing.Size(38, 15);
            this.lblGyroTurn2Angle.TabIndex = 5;
            this.lblGyroTurn2Angle.Text = "Angle";
            //
            // lblGyroTurn2AngleUnit
            //
            this.lblGyroTurn2AngleUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn2AngleUnit.AutoSize = true;
            this.lblGyroTurn2AngleUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn2AngleUnit.Location = new System.Drawing.Point(211, 46);
            this.lblGyroTurn2AngleUnit.Name = "lblGyroTurn2AngleUnit";
            this.lblGyroTurn2AngleUnit.Size = new System.Drawing.Size(26, 15);
            this.lblGyroTurn2AngleUnit.TabIndex = 5;
            this.lblGyroTurn2AngleUnit.Text = "80°";
            //
            // lblGyroTurn2ThresholdUnit
            //
            this.lblGyroTurn2ThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn2ThresholdUnit.AutoSize = true;
            this.lblGyroTurn2ThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn2ThresholdUnit.Location = new System.Drawing.Point(211, 11);
            this.lblGyroTurn2ThresholdUnit.Name = "lblGyroTurn2ThresholdUnit";
            this.lblGyroTurn2ThresholdUnit.Size = new System.Drawing.Size(39, 15);
            this.lblGyroTurn2ThresholdUnit.TabIndex = 5;
            this.lblGyroTurn2ThresholdUnit.Text = "40 °/s";
            //
            // grapnlFilterStatus
            //
            this.grapnlFilterStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlFilterStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlFilterStatus.Controls.Add(this.tlbGyroFilterStatus);
            this.grapnlFilterStatus.Controls.Add(this.gralblFilterStatus);
            this.grapnlFilterStatus.Location = new System.Drawing.Point(311, 240);
            this.grapnlFilterStatus.Name = "grapnlFilterStatus";
            this.grapnlFilterStatus.Size = new System.Drawing.Size(280, 300);
            this.grapnlFilterStatus.TabIndex = 19;
            //
            // tlbGyroFilterStatus
            //
            this.tlbGyroFilterStatus.ColumnCount = 2;
            this.tlbGyroFilterStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlbGyroFilterStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusAny, 1, 0);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusAny, 0, 0);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusHigh, 1, 1);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusTap, 1, 2);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusConst, 1, 3);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusShake, 1, 4);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusTurn1, 1, 5);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusTurn2, 1, 6);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusSlow, 1, 7);
            this.tlbGyroFilterStatus.Controls.Add(this.cmbGyroFilterStatusFastOffset, 1, 8);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusHigh, 0, 1);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusTap, 0, 2);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusConst, 0, 3);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusShake, 0, 4);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusTurn1, 0, 5);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusTurn2, 0, 6);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusSlow, 0, 7);
            this.tlbGyroFilterStatus.Controls.Add(this.lblGyroFilterStatusFastOffset, 0, 8);
            this.tlbGyroFilterStatus.Location = new System.Drawing.Point(0, 25);
            this.tlbGyroFilterStatus.Name = "tlbGyroFilterStatus";
            this.tlbGyroFilterStatus.RowCount = 9;
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlbGyroFilterStatus.Size = new System.Drawing.Size(276, 270);
            this.tlbGyroFilterStatus.TabIndex = 5;
            //
            // cmbGyroFilterStatusAny
            //
            this.cmbGyroFilterStatusAny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusAny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusAny.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusAny.FormattingEnabled = true;
            this.cmbGyroFilterStatusAny.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusAny.Location = new System.Drawing.Point(113, 3);
            this.cmbGyroFilterStatusAny.Name = "cmbGyroFilterStatusAny";
            this.cmbGyroFilterStatusAny.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusAny.TabIndex = 0;
            //
            // lblGyroFilterStatusAny
            //
            this.lblGyroFilterStatusAny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusAny.AutoSize = true;
            this.lblGyroFilterStatusAny.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusAny.Location = new System.Drawing.Point(3, 7);
            this.lblGyroFilterStatusAny.Name = "lblGyroFilterStatusAny";
            this.lblGyroFilterStatusAny.Size = new System.Drawing.Size(26, 15);
            this.lblGyroFilterStatusAny.TabIndex = 1;
            this.lblGyroFilterStatusAny.Text = "Any";
            //
            // cmbGyroFilterStatusHigh
            //
            this.cmbGyroFilterStatusHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusHigh.FormattingEnabled = true;
            this.cmbGyroFilterStatusHigh.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusHigh.Location = new System.Drawing.Point(113, 33);
            this.cmbGyroFilterStatusHigh.Name = "cmbGyroFilterStatusHigh";
            this.cmbGyroFilterStatusHigh.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusHigh.TabIndex = 2;
            //
            // cmbGyroFilterStatusTap
            //
            this.cmbGyroFilterStatusTap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusTap.FormattingEnabled = true;
            this.cmbGyroFilterStatusTap.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusTap.Location = new System.Drawing.Point(113, 63);
            this.cmbGyroFilterStatusTap.Name = "cmbGyroFilterStatusTap";
            this.cmbGyroFilterStatusTap.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusTap.TabIndex = 3;
            //
            // cmbGyroFilterStatusConst
            //
            this.cmbGyroFilterStatusConst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusConst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusConst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusConst.FormattingEnabled = true;
            this.cmbGyroFilterStatusConst.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusConst.Location = new System.Drawing.Point(113, 93);
            this.cmbGyroFilterStatusConst.Name = "cmbGyroFilterStatusConst";
            this.cmbGyroFilterStatusConst.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusConst.TabIndex = 4;
            //
            // cmbGyroFilterStatusShake
            //
            this.cmbGyroFilterStatusShake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusShake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusShake.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusShake.FormattingEnabled = true;
            this.cmbGyroFilterStatusShake.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusShake.Location = new System.Drawing.Point(113, 123);
            this.cmbGyroFilterStatusShake.Name = "cmbGyroFilterStatusShake";
            this.cmbGyroFilterStatusShake.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusShake.TabIndex = 5;
            //
            // cmbGyroFilterStatusTurn1
            //
            this.cmbGyroFilterStatusTurn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusTurn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusTurn1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusTurn1.FormattingEnabled = true;
            this.cmbGyroFilterStatusTurn1.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusTurn1.Location = new System.Drawing.Point(113, 153);
            this.cmbGyroFilterStatusTurn1.Name = "cmbGyroFilterStatusTurn1";
            this.cmbGyroFilterStatusTurn1.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusTurn1.TabIndex = 6;
            //
            // cmbGyroFilterStatusTurn2
            //
            this.cmbGyroFilterStatusTurn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusTurn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusTurn2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusTurn2.FormattingEnabled = true;
            this.cmbGyroFilterStatusTurn2.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusTurn2.Location = new System.Drawing.Point(113, 183);
            this.cmbGyroFilterStatusTurn2.Name = "cmbGyroFilterStatusTurn2";
            this.cmbGyroFilterStatusTurn2.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusTurn2.TabIndex = 7;
            //
            // cmbGyroFilterStatusSlow
            //
            this.cmbGyroFilterStatusSlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusSlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusSlow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusSlow.FormattingEnabled = true;
            this.cmbGyroFilterStatusSlow.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusSlow.Location = new System.Drawing.Point(113, 213);
            this.cmbGyroFilterStatusSlow.Name = "cmbGyroFilterStatusSlow";
            this.cmbGyroFilterStatusSlow.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusSlow.TabIndex = 8;
            //
            // cmbGyroFilterStatusFastOffset
            //
            this.cmbGyroFilterStatusFastOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbGyroFilterStatusFastOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroFilterStatusFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroFilterStatusFastOffset.FormattingEnabled = true;
            this.cmbGyroFilterStatusFastOffset.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbGyroFilterStatusFastOffset.Location = new System.Drawing.Point(113, 243);
            this.cmbGyroFilterStatusFastOffset.Name = "cmbGyroFilterStatusFastOffset";
            this.cmbGyroFilterStatusFastOffset.Size = new System.Drawing.Size(121, 23);
            this.cmbGyroFilterStatusFastOffset.TabIndex = 9;
            //
            // lblGyroFilterStatusHigh
            //
            this.lblGyroFilterStatusHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusHigh.AutoSize = true;
            this.lblGyroFilterStatusHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusHigh.Location = new System.Drawing.Point(3, 37);
            this.lblGyroFilterStatusHigh.Name = "lblGyroFilterStatusHigh";
            this.lblGyroFilterStatusHigh.Size = new System.Drawing.Size(33, 15);
            this.lblGyroFilterStatusHigh.TabIndex = 10;
            this.lblGyroFilterStatusHigh.Text = "High";
            //
            // lblGyroFilterStatusTap
            //
            this.lblGyroFilterStatusTap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusTap.AutoSize = true;
            this.lblGyroFilterStatusTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusTap.Location = new System.Drawing.Point(3, 67);
            this.lblGyroFilterStatusTap.Name = "lblGyroFilterStatusTap";
            this.lblGyroFilterStatusTap.Size = new System.Drawing.Size(28, 15);
            this.lblGyroFilterStatusTap.TabIndex = 11;
            this.lblGyroFilterStatusTap.Text = "Tap";
            //
            // lblGyroFilterStatusConst
            //
            this.lblGyroFilterStatusConst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusConst.AutoSize = true;
            this.lblGyroFilterStatusConst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusConst.Location = new System.Drawing.Point(3, 97);
            this.lblGyroFilterStatusConst.Name = "lblGyroFilterStatusConst";
            this.lblGyroFilterStatusConst.Size = new System.Drawing.Size(40, 15);
            this.lblGyroFilterStatusConst.TabIndex = 12;
            this.lblGyroFilterStatusConst.Text = "Const";
            //
            // lblGyroFilterStatusShake
            //
            this.lblGyroFilterStatusShake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusShake.AutoSize = true;
            this.lblGyroFilterStatusShake.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusShake.Location = new System.Drawing.Point(3, 127);
            this.lblGyroFilterStatusShake.Name = "lblGyroFilterStatusShake";
            this.lblGyroFilterStatusShake.Size = new System.Drawing.Size(42, 15);
            this.lblGyroFilterStatusShake.TabIndex = 13;
            this.lblGyroFilterStatusShake.Text = "Shake";
            //
            // lblGyroFilterStatusTurn1
            //
            this.lblGyroFilterStatusTurn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusTurn1.AutoSize = true;
            this.lblGyroFilterStatusTurn1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusTurn1.Location = new System.Drawing.Point(3, 157);
            this.lblGyroFilterStatusTurn1.Name = "lblGyroFilterStatusTurn1";
            this.lblGyroFilterStatusTurn1.Size = new System.Drawing.Size(39, 15);
            this.lblGyroFilterStatusTurn1.TabIndex = 14;
            this.lblGyroFilterStatusTurn1.Text = "Turn1";
            //
            // lblGyroFilterStatusTurn2
            //
            this.lblGyroFilterStatusTurn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusTurn2.AutoSize = true;
            this.lblGyroFilterStatusTurn2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusTurn2.Location = new System.Drawing.Point(3, 187);
            this.lblGyroFilterStatusTurn2.Name = "lblGyroFilterStatusTurn2";
            this.lblGyroFilterStatusTurn2.Size = new System.Drawing.Size(39, 15);
            this.lblGyroFilterStatusTurn2.TabIndex = 15;
            this.lblGyroFilterStatusTurn2.Text = "Turn2";
            //
            // lblGyroFilterStatusSlow
            //
            this.lblGyroFilterStatusSlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusSlow.AutoSize = true;
            this.lblGyroFilterStatusSlow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusSlow.Location = new System.Drawing.Point(3, 217);
            this.lblGyroFilterStatusSlow.Name = "lblGyroFilterStatusSlow";
            this.lblGyroFilterStatusSlow.Size = new System.Drawing.Size(34, 15);
            this.lblGyroFilterStatusSlow.TabIndex = 16;
            this.lblGyroFilterStatusSlow.Text = "Slow";
            //
            // lblGyroFilterStatusFastOffset
            //
            this.lblGyroFilterStatusFastOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroFilterStatusFastOffset.AutoSize = true;
            this.lblGyroFilterStatusFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroFilterStatusFastOffset.Location = new System.Drawing.Point(3, 247);
            this.lblGyroFilterStatusFastOffset.Name = "lblGyroFilterStatusFastOffset";
            this.lblGyroFilterStatusFastOffset.Size = new System.Drawing.Size(66, 15);
            this.lblGyroFilterStatusFastOffset.TabIndex = 17;
            this.lblGyroFilterStatusFastOffset.Text = "Fast Offset";
            //
            // gralblFilterStatus
            //
            this.gralblFilterStatus.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblFilterStatus.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left 
            | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gralblFilterStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblFilterStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblFilterStatus.Location = new System.Drawing.Point(0, 0);
            this.gralblFilterStatus.Name = "gralblFilterStatus";
            this.gralblFilterStatus.Size = new System.Drawing.Size(278, 23);
            this.gralblFilterStatus.TabIndex = 4;
            this.gralblFilterStatus.Text = "Filter Status";
            this.gralblFilterStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // grapnlGyroShakeCode
            //
            this.grapnlGyroShakeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroShakeCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroShakeCode.Controls.Add(this.gralblGyroShakeCode);
            this.grapnlGyroShakeCode.Controls.Add(this.tblGyroShakeCode);
            this.grapnlGyroShakeCode.Location = new System.Drawing.Point(910, 555);
            this.grapnlGyroShakeCode.Name = "grapnlGyroShakeCode";
            this.grapnlGyroShakeCode.Size = new System.Drawing.Size(281, 300);
            this.grapnlGyroShakeCode.TabIndex = 18;
            //
            // gralblGyroShakeCode
            //
            this.gralblGyroShakeCode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroShakeCode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left 
            | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gralblGyroShakeCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroShakeCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroShakeCode.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroShakeCode.Name = "gralblGyroShakeCode";
            this.gralblGyroShakeCode.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroShakeCode.TabIndex = 6;
            this.gralblGyroShakeCode.Text = "Shake Code";
            this.gralblGyroShakeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblGyroShakeCode
            //
            this.tblGyroShakeCode.ColumnCount = 3;
            this.tblGyroShakeCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblGyroShakeCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblGyroShakeCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeShockTimeUnit, 2, 3);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeThresholdUnit, 2, 0);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeThreshold, 0, 0);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeThreshold2, 0, 1);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeBelowThreshold, 0, 2);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeShockTime, 0, 3);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeQuitTime, 0, 4);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeThreshold2Unit, 2, 1);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeDurationTime, 0, 5);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeBelowThresholdUnit, 2, 2);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeDurationTimeUnit, 2, 5);
            this.tblGyroShakeCode.Controls.Add(this.lblGyroShakeCodeQuitTimeUnit, 2, 4);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeQuitTime, 1, 4);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeShockTime, 1, 3);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeThreshold2, 1, 1);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeBelowThreshold, 1, 2);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeDurationTime, 1, 5);
            this.tblGyroShakeCode.Controls.Add(this.numGyroShakeCodeThreshold, 1, 0);
            this.tblGyroShakeCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblGyroShakeCode.Location = new System.Drawing.Point(0, 27);
            this.tblGyroShakeCode.Name = "tblGyroShakeCode";
            this.tblGyroShakeCode.RowCount = 6;
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroShakeCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroShakeCode.Size = new System.Drawing.Size(279, 271);
            this.tblGyroShakeCode.TabIndex = 4;
            //
            // lblGyroShakeCodeShockTimeUnit
            //
            this.lblGyroShakeCodeShockTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeShockTimeUnit.AutoSize = true;
            this.lblGyroShakeCodeShockTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeShockTimeUnit.Location = new System.Drawing.Point(211, 150);
            this.lblGyroShakeCodeShockTimeUnit.Name = "lblGyroShakeCodeShockTimeUnit";
            this.lblGyroShakeCodeShockTimeUnit.Size = new System.Drawing.Size(42, 15);
            this.lblGyroShakeCodeShockTimeUnit.TabIndex = 5;
            this.lblGyroShakeCodeShockTimeUnit.Text = "40 ms";
            //
            // lblGyroShakeCodeThresholdUnit
            //
            this.lblGyroShakeCodeThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeThresholdUnit.AutoSize = true;
            this.lblGyroShakeCodeThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeThresholdUnit.Location = new System.Drawing.Point(211, 15);
            this.lblGyroShakeCodeThresholdUnit.Name = "lblGyroShakeCodeThresholdUnit";
            this.lblGyroShakeCodeThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroShakeCodeThresholdUnit.TabIndex = 5;
            this.lblGyroShakeCodeThresholdUnit.Text = "128 LSB";
            //
            // lblGyroShakeCodeThreshold
            //
            this.lblGyroShakeCodeThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeThreshold.AutoSize = true;
            this.lblGyroShakeCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeThreshold.Location = new System.Drawing.Point(3, 15);
            this.lblGyroShakeCodeThreshold.Name = "lblGyroShakeCodeThreshold";
            this.lblGyroShakeCodeThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroShakeCodeThreshold.TabIndex = 5;
            this.lblGyroShakeCodeThreshold.Text = "Threshold";
            //
            // lblGyroShakeCodeThreshold2
            //
            this.lblGyroShakeCodeThreshold2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeThreshold2.AutoSize = true;
            this.lblGyroShakeCodeThreshold2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeThreshold2.Location = new System.Drawing.Point(3, 60);
            this.lblGyroShakeCodeThreshold2.Name = "lblGyroShakeCodeThreshold2";
            this.lblGyroShakeCodeThreshold2.Size = new System.Drawing.Size(70, 15);
            this.lblGyroShakeCodeThreshold2.TabIndex = 5;
            this.lblGyroShakeCodeThreshold2.Text = "Threshold2";
            //
            // lblGyroShakeCodeBelowThreshold
            //
            this.lblGyroShakeCodeBelowThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeBelowThreshold.AutoSize = true;
            this.lblGyroShakeCodeBelowThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeBelowThreshold.Location = new System.Drawing.Point(3, 105);
            this.lblGyroShakeCodeBelowThreshold.Name = "lblGyroShakeCodeBelowThreshold";
            this.lblGyroShakeCodeBelowThreshold.Size = new System.Drawing.Size(100, 15);
            this.lblGyroShakeCodeBelowThreshold.TabIndex = 5;
            this.lblGyroShakeCodeBelowThreshold.Text = "Below Threshold";
            //
            // lblGyroShakeCodeShockTime
            //
            this.lblGyroShakeCodeShockTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeShockTime.AutoSize = true;
            this.lblGyroShakeCodeShockTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeShockTime.Location = new System.Drawing.Point(3, 150);
            this.lblGyroShakeCodeShockTime.Name = "lblGyroShakeCodeShockTime";
            this.lblGyroShakeCodeShockTime.Size = new System.Drawing.Size(72, 15);
            this.lblGyroShakeCodeShockTime.TabIndex = 5;
            this.lblGyroShakeCodeShockTime.Text = "Shock Time";
            //
            // lblGyroShakeCodeQuitTime
            //
            this.lblGyroShakeCodeQuitTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeQuitTime.AutoSize = true;
            this.lblGyroShakeCodeQuitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeQuitTime.Location = new System.Drawing.Point(3, 195);
            this.lblGyroShakeCodeQuitTime.Name = "lblGyroShakeCodeQuitTime";
            this.lblGyroShakeCodeQuitTime.Size = new System.Drawing.Size(60, 15);
            this.lblGyroShakeCodeQuitTime.TabIndex = 5;
            this.lblGyroShakeCodeQuitTime.Text = "Quit Time";
            //
            // lblGyroShakeCodeThreshold2Unit
            //
            this.lblGyroShakeCodeThreshold2Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeThreshold2Unit.AutoSize = true;
            this.lblGyroShakeCodeThreshold2Unit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeThreshold2Unit.Location = new System.Drawing.Point(211, 60);
            this.lblGyroShakeCodeThreshold2Unit.Name = "lblGyroShakeCodeThreshold2Unit";
            this.lblGyroShakeCodeThreshold2Unit.Size = new System.Drawing.Size(47, 15);
            this.lblGyroShakeCodeThreshold2Unit.TabIndex = 5;
            this.lblGyroShakeCodeThreshold2Unit.Text = "64 LSB";
            //
            // lblGyroShakeCodeDurationTime
            //
            this.lblGyroShakeCodeDurationTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeDurationTime.AutoSize = true;
            this.lblGyroShakeCodeDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeDurationTime.Location = new System.Drawing.Point(3, 240);
            this.lblGyroShakeCodeDurationTime.Name = "lblGyroShakeCodeDurationTime";
            this.lblGyroShakeCodeDurationTime.Size = new System.Drawing.Size(85, 15);
            this.lblGyroShakeCodeDurationTime.TabIndex = 10;
            this.lblGyroShakeCodeDurationTime.Text = "Duration Time";
            //
            // lblGyroShakeCodeBelowThresholdUnit
            //
            this.lblGyroShakeCodeBelowThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeBelowThresholdUnit.AutoSize = true;
            this.lblGyroShakeCodeBelowThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeBelowThresholdUnit.Location = new System.Drawing.Point(211, 97);
            this.lblGyroShakeCodeBelowThresholdUnit.Name = "lblGyroShakeCodeBelowThresholdUnit";
            this.lblGyroShakeCodeBelowThresholdUnit.Size = new System.Drawing.Size(57, 30);
            this.lblGyroShakeCodeBelowThresholdUnit.TabIndex = 5;
            this.lblGyroShakeCodeBelowThresholdUnit.Text = "125 Samples";
            //
            // lblGyroShakeCodeDurationTimeUnit
            //
            this.lblGyroShakeCodeDurationTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeDurationTimeUnit.AutoSize = true;
            this.lblGyroShakeCodeDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeDurationTimeUnit.Location = new System.Drawing.Point(211, 240);
            this.lblGyroShakeCodeDurationTimeUnit.Name = "lblGyroShakeCodeDurationTimeUnit";
            this.lblGyroShakeCodeDurationTimeUnit.Size = new System.Drawing.Size(42, 15);
            this.lblGyroShakeCodeDurationTimeUnit.TabIndex = 7;
            this.lblGyroShakeCodeDurationTimeUnit.Text = "40 ms";
            //
            // lblGyroShakeCodeQuitTimeUnit
            //
            this.lblGyroShakeCodeQuitTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroShakeCodeQuitTimeUnit.AutoSize = true;
            this.lblGyroShakeCodeQuitTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroShakeCodeQuitTimeUnit.Location = new System.Drawing.Point(211, 195);
            this.lblGyroShakeCodeQuitTimeUnit.Name = "lblGyroShakeCodeQuitTimeUnit";
            this.lblGyroShakeCodeQuitTimeUnit.Size = new System.Drawing.Size(42, 15);
            this.lblGyroShakeCodeQuitTimeUnit.TabIndex = 5;
            this.lblGyroShakeCodeQuitTimeUnit.Text = "40 ms";
            //
            // grapnlGyroTurn1Indication
            //
            this.grapnlGyroTurn1Indication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroTurn1Indication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroTurn1Indication.Controls.Add(this.gralblGyroTurn1Indication);
            this.grapnlGyroTurn1Indication.Controls.Add(this.tlbGyroTurn1Indication);
            this.grapnlGyroTurn1Indication.Location = new System.Drawing.Point(610, 241);
            this.grapnlGyroTurn1Indication.Name = "grapnlGyroTurn1Indication";
            this.grapnlGyroTurn1Indication.Size = new System.Drawing.Size(281, 185);
            this.grapnlGyroTurn1Indication.TabIndex = 16;
            //
            // gralblGyroTurn1Indication
            //
            this.gralblGyroTurn1Indication.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroTurn1Indication.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left 
            | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gralblGyroTurn1Indication.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroTurn1Indication.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroTurn1Indication.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroTurn1Indication.Name = "gralblGyroTurn1Indication";
            this.gralblGyroTurn1Indication.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroTurn1Indication.TabIndex = 6;
            this.gralblGyroTurn1Indication.Text = "Turn1 Indication";
            this.gralblGyroTurn1Indication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbGyroTurn1Indication
            //
            this.tlbGyroTurn1Indication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbGyroTurn1Indication.ColumnCount = 3;
            this.tlbGyroTurn1Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlbGyroTurn1Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlbGyroTurn1Indication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbGyroTurn1Indication.Controls.Add(this.numGyroTurn1QuitTime, 1, 4);
            this.tlbGyroTurn1Indication.Controls.Add(this.numGyroTurn1AngleRange, 1, 3);
            this.tlbGyroTurn1Indication.Controls.Add(this.numGyroTurn1Angle, 1, 2);
            this.tlbGyroTurn1Indication.Controls.Add(this.numGyroTurn1QuitThreshold, 1, 1);
            this.tlbGyroTurn1Indication.Controls.Add(this.numGyroTurn1Threshold, 1, 0);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1Threshold, 0, 0);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1QuitThreshold, 0, 1);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1Angle, 0, 2);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1AngleRange, 0, 3);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1QuitTime, 0, 4);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1QuitTimeUnit, 2, 4);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1AngleRangeUnit, 2, 3);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1AngleUnit, 2, 2);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1QuitThresholdUnit, 2, 1);
            this.tlbGyroTurn1Indication.Controls.Add(this.lblGyroTurn1ThresholdUnit, 2, 0);
            this.tlbGyroTurn1Indication.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbGyroTurn1Indication.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlbGyroTurn1Indication.Location = new System.Drawing.Point(0, 27);
            this.tlbGyroTurn1Indication.Name = "tlbGyroTurn1Indication";
            this.tlbGyroTurn1Indication.RowCount = 5;
            this.tlbGyroTurn1Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.23077F));
            this.tlbGyroTurn1Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.23077F));
            this.tlbGyroTurn1Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.94872F));
            this.tlbGyroTurn1Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.15385F));
            this.tlbGyroTurn1Indication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.35897F));
            this.tlbGyroTurn1Indication.Size = new System.Drawing.Size(279, 156);
            this.tlbGyroTurn1Indication.TabIndex = 4;
            //
            // lblGyroTurn1Threshold
            //
            this.lblGyroTurn1Threshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1Threshold.AutoSize = true;
            this.lblGyroTurn1Threshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1Threshold.Location = new System.Drawing.Point(3, 7);
            this.lblGyroTurn1Threshold.Name = "lblGyroTurn1Threshold";
            this.lblGyroTurn1Threshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroTurn1Threshold.TabIndex = 5;
            this.lblGyroTurn1Threshold.Text = "Threshold";
            //
            // lblGyroTurn1QuitThreshold
            //
            this.lblGyroTurn1QuitThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1QuitThreshold.AutoSize = true;
            this.lblGyroTurn1QuitThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1QuitThreshold.Location = new System.Drawing.Point(3, 36);
            this.lblGyroTurn1QuitThreshold.Name = "lblGyroTurn1QuitThreshold";
            this.lblGyroTurn1QuitThreshold.Size = new System.Drawing.Size(88, 15);
            this.lblGyroTurn1QuitThreshold.TabIndex = 5;
            this.lblGyroTurn1QuitThreshold.Text = "Quit Threshold";
            //
            // lblGyroTurn1Angle
            //
            this.lblGyroTurn1Angle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1Angle.AutoSize = true;
            this.lblGyroTurn1Angle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1Angle.Location = new System.Drawing.Point(3, 64);
            this.lblGyroTurn1Angle.Name = "lblGyroTurn1Angle";
            this.lblGyroTurn1Angle.Size = new System.Drawing.Size(38, 15);
            this.lblGyroTurn1Angle.TabIndex = 5;
            this.lblGyroTurn1Angle.Text = "Angle";
            //
            // lblGyroTurn1AngleRange
            //
            this.lblGyroTurn1AngleRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1AngleRange.AutoSize = true;
            this.lblGyroTurn1AngleRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1AngleRange.Location = new System.Drawing.Point(3, 93);
            this.lblGyroTurn1AngleRange.Name = "lblGyroTurn1AngleRange";
            this.lblGyroTurn1AngleRange.Size = new System.Drawing.Size(78, 15);
            this.lblGyroTurn1AngleRange.TabIndex = 5;
            this.lblGyroTurn1AngleRange.Text = "Angle Range";
            //
            // lblGyroTurn1QuitTime
            //
            this.lblGyroTurn1QuitTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1QuitTime.AutoSize = true;
            this.lblGyroTurn1QuitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1QuitTime.Location = new System.Drawing.Point(3, 129);
            this.lblGyroTurn1QuitTime.Name = "lblGyroTurn1QuitTime";
            this.lblGyroTurn1QuitTime.Size = new System.Drawing.Size(60, 15);
            this.lblGyroTurn1QuitTime.TabIndex = 5;
            this.lblGyroTurn1QuitTime.Text = "Quit Time";
            //
            // lblGyroTurn1QuitTimeUnit
            //
            this.lblGyroTurn1QuitTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1QuitTimeUnit.AutoSize = true;
            this.lblGyroTurn1QuitTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1QuitTimeUnit.Location = new System.Drawing.Point(211, 129);
            this.lblGyroTurn1QuitTimeUnit.Name = "lblGyroTurn1QuitTimeUnit";
            this.lblGyroTurn1QuitTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroTurn1QuitTimeUnit.TabIndex = 5;
            this.lblGyroTurn1QuitTimeUnit.Text = "2.5 ms";
            //
            // lblGyroTurn1AngleRangeUnit
            //
            this.lblGyroTurn1AngleRangeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1AngleRangeUnit.AutoSize = true;
            this.lblGyroTurn1AngleRangeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1AngleRangeUnit.Location = new System.Drawing.Point(211, 93);
            this.lblGyroTurn1AngleRangeUnit.Name = "lblGyroTurn1AngleRangeUnit";
            this.lblGyroTurn1AngleRangeUnit.Size = new System.Drawing.Size(32, 15);
            this.lblGyroTurn1AngleRangeUnit.TabIndex = 5;
            this.lblGyroTurn1AngleRangeUnit.Text = "5 °/s";
            //
            // lblGyroTurn1AngleUnit
            //
            this.lblGyroTurn1AngleUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1AngleUnit.AutoSize = true;
            this.lblGyroTurn1AngleUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1AngleUnit.Location = new System.Drawing.Point(211, 64);
            this.lblGyroTurn1AngleUnit.Name = "lblGyroTurn1AngleUnit";
            this.lblGyroTurn1AngleUnit.Size = new System.Drawing.Size(33, 15);
            this.lblGyroTurn1AngleUnit.TabIndex = 5;
            this.lblGyroTurn1AngleUnit.Text = "360°";
            //
            // lblGyroTurn1QuitThresholdUnit
            //
            this.lblGyroTurn1QuitThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1QuitThresholdUnit.AutoSize = true;
            this.lblGyroTurn1QuitThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1QuitThresholdUnit.Location = new System.Drawing.Point(211, 36);
            this.lblGyroTurn1QuitThresholdUnit.Name = "lblGyroTurn1QuitThresholdUnit";
            this.lblGyroTurn1QuitThresholdUnit.Size = new System.Drawing.Size(46, 15);
            this.lblGyroTurn1QuitThresholdUnit.TabIndex = 5;
            this.lblGyroTurn1QuitThresholdUnit.Text = "125 °/s";
            //
            // lblGyroTurn1ThresholdUnit
            //
            this.lblGyroTurn1ThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroTurn1ThresholdUnit.AutoSize = true;
            this.lblGyroTurn1ThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroTurn1ThresholdUnit.Location = new System.Drawing.Point(211, 7);
            this.lblGyroTurn1ThresholdUnit.Name = "lblGyroTurn1ThresholdUnit";
            this.lblGyroTurn1ThresholdUnit.Size = new System.Drawing.Size(39, 15);
            this.lblGyroTurn1ThresholdUnit.TabIndex = 5;
            this.lblGyroTurn1ThresholdUnit.Text = "40 °/s";
            //
            // grapnlGyroConstRateCode
            //
            this.grapnlGyroConstRateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroConstRateCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroConstRateCode.Controls.Add(this.gralblGyroConstRateCode);
            this.grapnlGyroConstRateCode.Controls.Add(this.tblGyroConstRateCode);
            this.grapnlGyroConstRateCode.Location = new System.Drawing.Point(610, 555);
            this.grapnlGyroConstRateCode.Name = "grapnlGyroConstRateCode";
            this.grapnlGyroConstRateCode.Size = new System.Drawing.Size(281, 139);
            this.grapnlGyroConstRateCode.TabIndex = 15;
            //
            // gralblGyroConstRateCode
            //
            this.gralblGyroConstRateCode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroConstRateCode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left 
            | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gralblGyroConstRateCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroConstRateCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroConstRateCode.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroConstRateCode.Name = "gralblGyroConstRateCode";
            this.gralblGyroConstRateCode.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroConstRateCode.TabIndex = 6;
            this.gralblGyroConstRateCode.Text = "Const Rate Code";
            this.gralblGyroConstRateCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblGyroConstRateCode
            //
            this.tblGyroConstRateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblGyroConstRateCode.ColumnCount = 3;
            this.tblGyroConstRateCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblGyroConstRateCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblGyroConstRateCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblGyroConstRateCode.Controls.Add(this.numGyroConstRateCodeDurationTime, 1, 2);
        }
    }
}
