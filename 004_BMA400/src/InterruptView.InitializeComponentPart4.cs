/*
 * Sets layout, choices and defaults for the Gen1 interrupt grid, remaining Gen2 rows and tap grid.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


#endregion

namespace BMA400
{
    public partial class InterruptView : Form
    {
        /// <summary>
        /// Table cells are (column, row), with labels in column 0 and inputs in column 1.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.cmbGen2ActivityCriterionSelection.TabIndex = 19;
            this.cmbGen2ActivityCriterionSelection.Text = "Inactivity Interrupt";

            this.cmbGen2ActivityCombSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen2ActivityCombSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen2ActivityCombSelection.Items.AddRange(new object[] {
                "Any Axes",
                "All Axes"});
            this.cmbGen2ActivityCombSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityCombSelection, "Any Axes"));
            this.cmbGen2ActivityCombSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityCombSelection, "All Axes"));
            this.cmbGen2ActivityCombSelection.Location = new System.Drawing.Point(160, 221);
            this.cmbGen2ActivityCombSelection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen2ActivityCombSelection.Name = "cmbGen2ActivityCombSelection";
            this.cmbGen2ActivityCombSelection.Size = new System.Drawing.Size(92, 23);
            this.cmbGen2ActivityCombSelection.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen2ActivityCombSelection.TabIndex = 20;
            this.cmbGen2ActivityCombSelection.Text = "Any Axes";

            this.lblGen2InterruptDuration.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen2InterruptDuration.AutoSize = true;
            this.lblGen2InterruptDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptDuration.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen2InterruptDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen2InterruptDuration.Location = new System.Drawing.Point(3, 286);
            this.lblGen2InterruptDuration.Name = "lblGen2InterruptDuration";
            this.lblGen2InterruptDuration.Size = new System.Drawing.Size(100, 15);
            this.lblGen2InterruptDuration.TabIndex = 378;
            this.lblGen2InterruptDuration.Text = "Interrupt duration";
            this.lblGen2InterruptDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGen2InterruptThresholdRefX.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen2InterruptThresholdRefX.AutoSize = true;
            this.lblGen2InterruptThresholdRefX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefX.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen2InterruptThresholdRefX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen2InterruptThresholdRefX.Location = new System.Drawing.Point(3, 317);
            this.lblGen2InterruptThresholdRefX.Name = "lblGen2InterruptThresholdRefX";
            this.lblGen2InterruptThresholdRefX.Size = new System.Drawing.Size(134, 15);
            this.lblGen2InterruptThresholdRefX.TabIndex = 381;
            this.lblGen2InterruptThresholdRefX.Text = "Interrupt threshold ref X";
            this.lblGen2InterruptThresholdRefX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGen2InterruptThresholdRefY.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen2InterruptThresholdRefY.AutoSize = true;
            this.lblGen2InterruptThresholdRefY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefY.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen2InterruptThresholdRefY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen2InterruptThresholdRefY.Location = new System.Drawing.Point(3, 348);
            this.lblGen2InterruptThresholdRefY.Name = "lblGen2InterruptThresholdRefY";
            this.lblGen2InterruptThresholdRefY.Size = new System.Drawing.Size(134, 15);
            this.lblGen2InterruptThresholdRefY.TabIndex = 384;
            this.lblGen2InterruptThresholdRefY.Text = "Interrupt threshold ref Y";
            this.lblGen2InterruptThresholdRefY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGen2InterruptThresholdRefZ.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen2InterruptThresholdRefZ.AutoSize = true;
            this.lblGen2InterruptThresholdRefZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefZ.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen2InterruptThresholdRefZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen2InterruptThresholdRefZ.Location = new System.Drawing.Point(3, 380);
            this.lblGen2InterruptThresholdRefZ.Name = "lblGen2InterruptThresholdRefZ";
            this.lblGen2InterruptThresholdRefZ.Size = new System.Drawing.Size(134, 15);
            this.lblGen2InterruptThresholdRefZ.TabIndex = 389;
            this.lblGen2InterruptThresholdRefZ.Text = "Interrupt threshold ref Z";
            this.lblGen2InterruptThresholdRefZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panGen1InterruptConfiguration
            //
            this.panGen1InterruptConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panGen1InterruptConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGen1InterruptConfiguration.Controls.Add(this.lblGen1InterruptConfiguration);
            this.panGen1InterruptConfiguration.Controls.Add(this.tlbGen1Interruptconfiguration);
            this.panGen1InterruptConfiguration.Location = new System.Drawing.Point(5, 7);
            this.panGen1InterruptConfiguration.Name = "panGen1InterruptConfiguration";
            this.panGen1InterruptConfiguration.Size = new System.Drawing.Size(403, 442);
            this.panGen1InterruptConfiguration.TabIndex = 379;
            //
            // lblGen1InterruptConfiguration
            //
            this.lblGen1InterruptConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblGen1InterruptConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGen1InterruptConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblGen1InterruptConfiguration.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGen1InterruptConfiguration.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen1InterruptConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblGen1InterruptConfiguration.Name = "lblGen1InterruptConfiguration";
            this.lblGen1InterruptConfiguration.Size = new System.Drawing.Size(401, 27);
            this.lblGen1InterruptConfiguration.TabIndex = 791;
            this.lblGen1InterruptConfiguration.Text = "Gen1 interrupt configuration";
            this.lblGen1InterruptConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbGen1Interruptconfiguration
            //
            this.tlbGen1Interruptconfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tlbGen1Interruptconfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbGen1Interruptconfiguration.ColumnCount = 2;
            this.tlbGen1Interruptconfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.94872F));
            this.tlbGen1Interruptconfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.05128F));
            this.tlbGen1Interruptconfiguration.Controls.Add(this.panGen1InterruptThresholdRefZ, 1, 12);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.panGen1InterruptThresholdRefY, 1, 11);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.panGen1InterruptThresholdRefX, 1, 10);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.panGen1InterruptDuration, 1, 9);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.panGen1InterruptThresholdControls, 1, 8);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityZEnable, 0, 2);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityYEnable, 0, 1);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityReferenceUpdate, 0, 4);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityDataSource, 0, 3);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityHysteresis, 0, 5);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityCriterionSelection, 0, 6);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityCombSelection, 0, 7);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1InterruptThreshold, 0, 8);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1ActivityXenable, 0, 0);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.chkGen1ActivityXEnable, 1, 0);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.chkGen1ActivityYEnable, 1, 1);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.chkGen1ActivityZEnable, 1, 2);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.cmbGen1ActivityDataSource, 1, 3);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.cmbGen1ActivityReferenceUpdate, 1, 4);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.cmbGen1ActivityHysteresis, 1, 5);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.cmbGen1ActivityCriterionSelection, 1, 6);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.cmbGen1ActivityCombSelection, 1, 7);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1InterruptDuration, 0, 9);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1InterruptThresholdRefX, 0, 10);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1InterruptThresholdRefY, 0, 11);
            this.tlbGen1Interruptconfiguration.Controls.Add(this.lblGen1InterruptThresholdRefZ, 0, 12);
            this.tlbGen1Interruptconfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbGen1Interruptconfiguration.Name = "tlbGen1Interruptconfiguration";
            this.tlbGen1Interruptconfiguration.RowCount = 13;
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.24025F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.98596F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706708F));
            this.tlbGen1Interruptconfiguration.Size = new System.Drawing.Size(401, 404);
            this.tlbGen1Interruptconfiguration.TabIndex = 315;
            //
            // panGen1InterruptThresholdRefZ
            //
            this.panGen1InterruptThresholdRefZ.Controls.Add(this.lblGen1InterruptThresholdRefZValue);
            this.panGen1InterruptThresholdRefZ.Controls.Add(this.numGen1InterruptThresholdRefZ);
            this.panGen1InterruptThresholdRefZ.Location = new System.Drawing.Point(155, 374);
            this.panGen1InterruptThresholdRefZ.Name = "panGen1InterruptThresholdRefZ";
            this.panGen1InterruptThresholdRefZ.Size = new System.Drawing.Size(243, 25);
            this.panGen1InterruptThresholdRefZ.TabIndex = 12;
            //
            // lblGen1InterruptThresholdRefZValue
            //
            this.lblGen1InterruptThresholdRefZValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefZValue.AutoSize = true;
            this.lblGen1InterruptThresholdRefZValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefZValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefZValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefZValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen1InterruptThresholdRefZValue.Name = "lblGen1InterruptThresholdRefZValue";
            this.lblGen1InterruptThresholdRefZValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen1InterruptThresholdRefZValue.TabIndex = 386;
            this.lblGen1InterruptThresholdRefZValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panGen1InterruptThresholdRefY
            //
            this.panGen1InterruptThresholdRefY.Controls.Add(this.lblGen1InterruptThresholdRefYValue);
            this.panGen1InterruptThresholdRefY.Controls.Add(this.numGen1InterruptThresholdRefY);
            this.panGen1InterruptThresholdRefY.Location = new System.Drawing.Point(155, 343);
            this.panGen1InterruptThresholdRefY.Name = "panGen1InterruptThresholdRefY";
            this.panGen1InterruptThresholdRefY.Size = new System.Drawing.Size(243, 25);
            this.panGen1InterruptThresholdRefY.TabIndex = 11;
            //
            // lblGen1InterruptThresholdRefYValue
            //
            this.lblGen1InterruptThresholdRefYValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefYValue.AutoSize = true;
            this.lblGen1InterruptThresholdRefYValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefYValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefYValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefYValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen1InterruptThresholdRefYValue.Name = "lblGen1InterruptThresholdRefYValue";
            this.lblGen1InterruptThresholdRefYValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen1InterruptThresholdRefYValue.TabIndex = 387;
            this.lblGen1InterruptThresholdRefYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panGen1InterruptThresholdRefX
            //
            this.panGen1InterruptThresholdRefX.Controls.Add(this.lblGen1InterruptThresholdRefXValue);
            this.panGen1InterruptThresholdRefX.Controls.Add(this.numGen1InterruptThresholdRefX);
            this.panGen1InterruptThresholdRefX.Location = new System.Drawing.Point(155, 312);
            this.panGen1InterruptThresholdRefX.Name = "panGen1InterruptThresholdRefX";
            this.panGen1InterruptThresholdRefX.Size = new System.Drawing.Size(243, 25);
            this.panGen1InterruptThresholdRefX.TabIndex = 10;
            //
            // lblGen1InterruptThresholdRefXValue
            //
            this.lblGen1InterruptThresholdRefXValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefXValue.AutoSize = true;
            this.lblGen1InterruptThresholdRefXValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefXValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefXValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefXValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen1InterruptThresholdRefXValue.Name = "lblGen1InterruptThresholdRefXValue";
            this.lblGen1InterruptThresholdRefXValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen1InterruptThresholdRefXValue.TabIndex = 383;
            this.lblGen1InterruptThresholdRefXValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panGen1InterruptDuration
            //
            this.panGen1InterruptDuration.Controls.Add(this.lblGen1InterruptDurationValue);
            this.panGen1InterruptDuration.Controls.Add(this.numGen1InterruptDuration);
            this.panGen1InterruptDuration.Location = new System.Drawing.Point(155, 281);
            this.panGen1InterruptDuration.Name = "panGen1InterruptDuration";
            this.panGen1InterruptDuration.Size = new System.Drawing.Size(243, 25);
            this.panGen1InterruptDuration.TabIndex = 9;
            //
            // lblGen1InterruptDurationValue
            //
            this.lblGen1InterruptDurationValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptDurationValue.AutoSize = true;
            this.lblGen1InterruptDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptDurationValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptDurationValue.Location = new System.Drawing.Point(75, 4);
            this.lblGen1InterruptDurationValue.Name = "lblGen1InterruptDurationValue";
            this.lblGen1InterruptDurationValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen1InterruptDurationValue.TabIndex = 380;
            this.lblGen1InterruptDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panGen1InterruptThresholdControls
            //
            this.panGen1InterruptThresholdControls.Controls.Add(this.numGen1InterruptThreshold);
            this.panGen1InterruptThresholdControls.Controls.Add(this.lblGen1InterruptThresholdValue);
            this.panGen1InterruptThresholdControls.Location = new System.Drawing.Point(155, 250);
            this.panGen1InterruptThresholdControls.Name = "panGen1InterruptThresholdControls";
            this.panGen1InterruptThresholdControls.Size = new System.Drawing.Size(243, 25);
            this.panGen1InterruptThresholdControls.TabIndex = 8;
            //
            // lblGen1InterruptThresholdValue
            //
            this.lblGen1InterruptThresholdValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdValue.AutoSize = true;
            this.lblGen1InterruptThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdValue.Location = new System.Drawing.Point(75, 2);
            this.lblGen1InterruptThresholdValue.Name = "lblGen1InterruptThresholdValue";
            this.lblGen1InterruptThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen1InterruptThresholdValue.TabIndex = 373;
            this.lblGen1InterruptThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblGen1ActivityZEnable
            //
            this.lblGen1ActivityZEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityZEnable.AutoSize = true;
            this.lblGen1ActivityZEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityZEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityZEnable.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityZEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityZEnable.Location = new System.Drawing.Point(3, 67);
            this.lblGen1ActivityZEnable.Name = "lblGen1ActivityZEnable";
            this.lblGen1ActivityZEnable.Size = new System.Drawing.Size(93, 15);
            this.lblGen1ActivityZEnable.TabIndex = 320;
            this.lblGen1ActivityZEnable.Text = "Activity Z enable";
            this.lblGen1ActivityZEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityYEnable
            //
            this.lblGen1ActivityYEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityYEnable.AutoSize = true;
            this.lblGen1ActivityYEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityYEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityYEnable.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityYEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityYEnable.Location = new System.Drawing.Point(3, 39);
            this.lblGen1ActivityYEnable.Name = "lblGen1ActivityYEnable";
            this.lblGen1ActivityYEnable.Size = new System.Drawing.Size(93, 15);
            this.lblGen1ActivityYEnable.TabIndex = 319;
            this.lblGen1ActivityYEnable.Text = "Activity Y enable";
            this.lblGen1ActivityYEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityReferenceUpdate
            //
            this.lblGen1ActivityReferenceUpdate.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityReferenceUpdate.AutoSize = true;
            this.lblGen1ActivityReferenceUpdate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityReferenceUpdate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityReferenceUpdate.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityReferenceUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityReferenceUpdate.Location = new System.Drawing.Point(3, 131);
            this.lblGen1ActivityReferenceUpdate.Name = "lblGen1ActivityReferenceUpdate";
            this.lblGen1ActivityReferenceUpdate.Size = new System.Drawing.Size(138, 15);
            this.lblGen1ActivityReferenceUpdate.TabIndex = 322;
            this.lblGen1ActivityReferenceUpdate.Text = "Activity reference update\r\n";
            this.lblGen1ActivityReferenceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityDataSource
            //
            this.lblGen1ActivityDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityDataSource.AutoSize = true;
            this.lblGen1ActivityDataSource.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityDataSource.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityDataSource.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityDataSource.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen1ActivityDataSource.Location = new System.Drawing.Point(3, 97);
            this.lblGen1ActivityDataSource.Name = "lblGen1ActivityDataSource";
            this.lblGen1ActivityDataSource.Size = new System.Drawing.Size(110, 15);
            this.lblGen1ActivityDataSource.TabIndex = 321;
            this.lblGen1ActivityDataSource.Text = "Activity data source";
            this.lblGen1ActivityDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityHysteresis
            //
            this.lblGen1ActivityHysteresis.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityHysteresis.AutoSize = true;
            this.lblGen1ActivityHysteresis.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityHysteresis.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityHysteresis.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityHysteresis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityHysteresis.Location = new System.Drawing.Point(3, 162);
            this.lblGen1ActivityHysteresis.Name = "lblGen1ActivityHysteresis";
            this.lblGen1ActivityHysteresis.Size = new System.Drawing.Size(102, 15);
            this.lblGen1ActivityHysteresis.TabIndex = 323;
            this.lblGen1ActivityHysteresis.Text = "Activity hysteresis";
            this.lblGen1ActivityHysteresis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityCriterionSelection
            //
            this.lblGen1ActivityCriterionSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityCriterionSelection.AutoSize = true;
            this.lblGen1ActivityCriterionSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityCriterionSelection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityCriterionSelection.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityCriterionSelection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityCriterionSelection.Location = new System.Drawing.Point(3, 193);
            this.lblGen1ActivityCriterionSelection.Name = "lblGen1ActivityCriterionSelection";
            this.lblGen1ActivityCriterionSelection.Size = new System.Drawing.Size(142, 15);
            this.lblGen1ActivityCriterionSelection.TabIndex = 352;
            this.lblGen1ActivityCriterionSelection.Text = "Activity criterion selection";
            this.lblGen1ActivityCriterionSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityCombSelection
            //
            this.lblGen1ActivityCombSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityCombSelection.AutoSize = true;
            this.lblGen1ActivityCombSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityCombSelection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityCombSelection.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityCombSelection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1ActivityCombSelection.Location = new System.Drawing.Point(3, 224);
            this.lblGen1ActivityCombSelection.Name = "lblGen1ActivityCombSelection";
            this.lblGen1ActivityCombSelection.Size = new System.Drawing.Size(129, 15);
            this.lblGen1ActivityCombSelection.TabIndex = 356;
            this.lblGen1ActivityCombSelection.Text = "Activity comb selection";
            this.lblGen1ActivityCombSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1InterruptThreshold
            //
            this.lblGen1InterruptThreshold.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThreshold.AutoSize = true;
            this.lblGen1InterruptThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThreshold.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1InterruptThreshold.Location = new System.Drawing.Point(3, 255);
            this.lblGen1InterruptThreshold.Name = "lblGen1InterruptThreshold";
            this.lblGen1InterruptThreshold.Size = new System.Drawing.Size(107, 15);
            this.lblGen1InterruptThreshold.TabIndex = 360;
            this.lblGen1InterruptThreshold.Text = "Interrupt threshold";
            this.lblGen1InterruptThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1ActivityXenable
            //
            this.lblGen1ActivityXenable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1ActivityXenable.AutoSize = true;
            this.lblGen1ActivityXenable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1ActivityXenable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1ActivityXenable.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1ActivityXenable.Location = new System.Drawing.Point(3, 8);
            this.lblGen1ActivityXenable.Name = "lblGen1ActivityXenable";
            this.lblGen1ActivityXenable.Size = new System.Drawing.Size(93, 15);
            this.lblGen1ActivityXenable.TabIndex = 350;
            this.lblGen1ActivityXenable.Text = "Activity X enable";
            this.lblGen1ActivityXenable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // chkGen1ActivityXEnable
            //
            this.chkGen1ActivityXEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkGen1ActivityXEnable.Location = new System.Drawing.Point(155, 7);
            this.chkGen1ActivityXEnable.Name = "chkGen1ActivityXEnable";
            this.chkGen1ActivityXEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen1ActivityXEnable.TabIndex = 0;
            //
            // chkGen1ActivityYEnable
            //
            this.chkGen1ActivityYEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkGen1ActivityYEnable.Location = new System.Drawing.Point(155, 38);
            this.chkGen1ActivityYEnable.Name = "chkGen1ActivityYEnable";
            this.chkGen1ActivityYEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen1ActivityYEnable.TabIndex = 1;
            //
            // chkGen1ActivityZEnable
            //
            this.chkGen1ActivityZEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkGen1ActivityZEnable.Location = new System.Drawing.Point(155, 66);
            this.chkGen1ActivityZEnable.Name = "chkGen1ActivityZEnable";
            this.chkGen1ActivityZEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen1ActivityZEnable.TabIndex = 2;
            //
            // cmbGen1ActivityDataSource
            //
            this.cmbGen1ActivityDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen1ActivityDataSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen1ActivityDataSource.Items.AddRange(new object[] {
                "Acc_Filt1",
                "Acc_Filt2"});
            this.cmbGen1ActivityDataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityDataSource, "Acc_Filt1"));
            this.cmbGen1ActivityDataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityDataSource, "Acc_Filt2"));
            this.cmbGen1ActivityDataSource.Location = new System.Drawing.Point(155, 94);
            this.cmbGen1ActivityDataSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen1ActivityDataSource.Name = "cmbGen1ActivityDataSource";
            this.cmbGen1ActivityDataSource.Size = new System.Drawing.Size(92, 23);
            this.cmbGen1ActivityDataSource.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen1ActivityDataSource.TabIndex = 3;
            this.cmbGen1ActivityDataSource.Text = "Acc_Filt1";
            //
            // cmbGen1ActivityReferenceUpdate
            //
            this.cmbGen1ActivityReferenceUpdate.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen1ActivityReferenceUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen1ActivityReferenceUpdate.Items.AddRange(new object[] {
                "Manual update",
                "One time",
                "Every time by data source",
                "Every time by low pass filter"});
            this.cmbGen1ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityReferenceUpdate, "Manual update"));
            this.cmbGen1ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityReferenceUpdate, "One time"));
            this.cmbGen1ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityReferenceUpdate, "Every time by data source"));
            this.cmbGen1ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityReferenceUpdate, "Every time by low pass filter"));
            this.cmbGen1ActivityReferenceUpdate.Location = new System.Drawing.Point(155, 128);
            this.cmbGen1ActivityReferenceUpdate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen1ActivityReferenceUpdate.Name = "cmbGen1ActivityReferenceUpdate";
            this.cmbGen1ActivityReferenceUpdate.Size = new System.Drawing.Size(177, 23);
            this.cmbGen1ActivityReferenceUpdate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen1ActivityReferenceUpdate.TabIndex = 4;
            this.cmbGen1ActivityReferenceUpdate.Text = "Manual update";
            //
            // cmbGen1ActivityHysteresis
            //
            this.cmbGen1ActivityHysteresis.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen1ActivityHysteresis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen1ActivityHysteresis.Items.AddRange(new object[] {
                "0 mg",
                "24 mg",
                "48 mg",
                "96 mg"});
            this.cmbGen1ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityHysteresis, "0 mg"));
            this.cmbGen1ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityHysteresis, "24 mg"));
            this.cmbGen1ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityHysteresis, "48 mg"));
            this.cmbGen1ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityHysteresis, "96 mg"));
            this.cmbGen1ActivityHysteresis.Location = new System.Drawing.Point(155, 159);
            this.cmbGen1ActivityHysteresis.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen1ActivityHysteresis.Name = "cmbGen1ActivityHysteresis";
            this.cmbGen1ActivityHysteresis.Size = new System.Drawing.Size(92, 23);
            this.cmbGen1ActivityHysteresis.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen1ActivityHysteresis.TabIndex = 5;
            this.cmbGen1ActivityHysteresis.Text = "0 mg";
            //
            // cmbGen1ActivityCriterionSelection
            //
            this.cmbGen1ActivityCriterionSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen1ActivityCriterionSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen1ActivityCriterionSelection.Items.AddRange(new object[] {
                "Inactivity Interrupt",
                "Activity Interrupt"});
            this.cmbGen1ActivityCriterionSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityCriterionSelection, "Inactivity Interrupt"));
            this.cmbGen1ActivityCriterionSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityCriterionSelection, "Activity Interrupt"));
            this.cmbGen1ActivityCriterionSelection.Location = new System.Drawing.Point(155, 190);
            this.cmbGen1ActivityCriterionSelection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen1ActivityCriterionSelection.Name = "cmbGen1ActivityCriterionSelection";
            this.cmbGen1ActivityCriterionSelection.Size = new System.Drawing.Size(124, 23);
            this.cmbGen1ActivityCriterionSelection.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen1ActivityCriterionSelection.TabIndex = 6;
            this.cmbGen1ActivityCriterionSelection.Text = "Inactivity Interrupt";
            //
            // cmbGen1ActivityCombSelection
            //
            this.cmbGen1ActivityCombSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbGen1ActivityCombSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGen1ActivityCombSelection.Items.AddRange(new object[] {
                "Any Axes",
                "All Axes"});
            this.cmbGen1ActivityCombSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityCombSelection, "Any Axes"));
            this.cmbGen1ActivityCombSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen1ActivityCombSelection, "All Axes"));
            this.cmbGen1ActivityCombSelection.Location = new System.Drawing.Point(155, 221);
            this.cmbGen1ActivityCombSelection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen1ActivityCombSelection.Name = "cmbGen1ActivityCombSelection";
            this.cmbGen1ActivityCombSelection.Size = new System.Drawing.Size(92, 23);
            this.cmbGen1ActivityCombSelection.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbGen1ActivityCombSelection.TabIndex = 7;
            this.cmbGen1ActivityCombSelection.Text = "Any Axes";
            //
            // lblGen1InterruptDuration
            //
            this.lblGen1InterruptDuration.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptDuration.AutoSize = true;
            this.lblGen1InterruptDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptDuration.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1InterruptDuration.Location = new System.Drawing.Point(3, 286);
            this.lblGen1InterruptDuration.Name = "lblGen1InterruptDuration";
            this.lblGen1InterruptDuration.Size = new System.Drawing.Size(100, 15);
            this.lblGen1InterruptDuration.TabIndex = 378;
            this.lblGen1InterruptDuration.Text = "Interrupt duration";
            this.lblGen1InterruptDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1InterruptThresholdRefX
            //
            this.lblGen1InterruptThresholdRefX.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefX.AutoSize = true;
            this.lblGen1InterruptThresholdRefX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefX.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1InterruptThresholdRefX.Location = new System.Drawing.Point(3, 317);
            this.lblGen1InterruptThresholdRefX.Name = "lblGen1InterruptThresholdRefX";
            this.lblGen1InterruptThresholdRefX.Size = new System.Drawing.Size(134, 15);
            this.lblGen1InterruptThresholdRefX.TabIndex = 381;
            this.lblGen1InterruptThresholdRefX.Text = "Interrupt threshold ref X";
            this.lblGen1InterruptThresholdRefX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1InterruptThresholdRefY
            //
            this.lblGen1InterruptThresholdRefY.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefY.AutoSize = true;
            this.lblGen1InterruptThresholdRefY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefY.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1InterruptThresholdRefY.Location = new System.Drawing.Point(3, 348);
            this.lblGen1InterruptThresholdRefY.Name = "lblGen1InterruptThresholdRefY";
            this.lblGen1InterruptThresholdRefY.Size = new System.Drawing.Size(134, 15);
            this.lblGen1InterruptThresholdRefY.TabIndex = 384;
            this.lblGen1InterruptThresholdRefY.Text = "Interrupt threshold ref Y";
            this.lblGen1InterruptThresholdRefY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblGen1InterruptThresholdRefZ
            //
            this.lblGen1InterruptThresholdRefZ.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblGen1InterruptThresholdRefZ.AutoSize = true;
            this.lblGen1InterruptThresholdRefZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen1InterruptThresholdRefZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen1InterruptThresholdRefZ.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGen1InterruptThresholdRefZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGen1InterruptThresholdRefZ.Location = new System.Drawing.Point(3, 380);
            this.lblGen1InterruptThresholdRefZ.Name = "lblGen1InterruptThresholdRefZ";
            this.lblGen1InterruptThresholdRefZ.Size = new System.Drawing.Size(134, 15);
            this.lblGen1InterruptThresholdRefZ.TabIndex = 389;
            this.lblGen1InterruptThresholdRefZ.Text = "Interrupt threshold ref Z";
            this.lblGen1InterruptThresholdRefZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageActivityTapConfiguration
            // 
            this.tabPageActivityTapConfiguration.Controls.Add(this.panTapConfiguration);
            this.tabPageActivityTapConfiguration.Controls.Add(this.panActivityChangeConfiguration);
            this.tabPageActivityTapConfiguration.Location = new System.Drawing.Point(4, 24);
            this.tabPageActivityTapConfiguration.Name = "tabPageActivityTapConfiguration";
            this.tabPageActivityTapConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageActivityTapConfiguration.Size = new System.Drawing.Size(837, 473);
            this.tabPageActivityTapConfiguration.TabIndex = 3;
            this.tabPageActivityTapConfiguration.Text = "Activity/Tap configuration";
            this.tabPageActivityTapConfiguration.UseVisualStyleBackColor = true;
            //
            // panTapConfiguration
            //
            this.panTapConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panTapConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTapConfiguration.Controls.Add(this.lblTapConfiguration);
            this.panTapConfiguration.Controls.Add(this.tlbPanConfiguration);
            this.panTapConfiguration.Location = new System.Drawing.Point(378, 7);
            this.panTapConfiguration.Name = "panTapConfiguration";
            this.panTapConfiguration.Size = new System.Drawing.Size(352, 245);
            this.panTapConfiguration.TabIndex = 381;
            //
            // lblTapConfiguration
            //
            this.lblTapConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblTapConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTapConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblTapConfiguration.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblTapConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTapConfiguration.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblTapConfiguration.Name = "lblTapConfiguration";
            this.lblTapConfiguration.Size = new System.Drawing.Size(350, 27);
            this.lblTapConfiguration.TabIndex = 791;
            this.lblTapConfiguration.Text = "Tap configuration";
            this.lblTapConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbPanConfiguration
            //
            this.tlbPanConfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tlbPanConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbPanConfiguration.ColumnCount = 2;
            this.tlbPanConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.54348F));
            this.tlbPanConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.45652F));
            this.tlbPanConfiguration.Controls.Add(this.numericUpDownTapsensitivityThreshold, 1, 5);
            this.tlbPanConfiguration.Controls.Add(this.lblMapTapInteruptToInterrupt1, 0, 2);
            this.tlbPanConfiguration.Controls.Add(this.lblSingleTapInterrupt, 0, 1);
            this.tlbPanConfiguration.Controls.Add(this.lblAxisDataSelection, 0, 4);
            this.tlbPanConfiguration.Controls.Add(this.lblTapSensitivityThreshold, 0, 5);
            this.tlbPanConfiguration.Controls.Add(this.lblDoubleTapInterrupt, 0, 0);
            this.tlbPanConfiguration.Controls.Add(this.chkDoubleTapInterrupt, 1, 0);
            this.tlbPanConfiguration.Controls.Add(this.chkSingleTapInterrupt, 1, 1);
            this.tlbPanConfiguration.Controls.Add(this.chkMapTapInteruptToInterrupt1, 1, 2);
            this.tlbPanConfiguration.Controls.Add(this.cmbAxisDataSelection, 1, 4);
            this.tlbPanConfiguration.Controls.Add(this.chkMapTapInteruptToInterrupt2, 1, 3);
            this.tlbPanConfiguration.Controls.Add(this.lblMapTapInteruptToInterrupt2, 0, 3);
            this.tlbPanConfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbPanConfiguration.Name = "tlbPanConfiguration";
            this.tlbPanConfiguration.RowCount = 6;
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.02435F));
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.02435F));
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.116884F));
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.68831F));
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.02435F));
            this.tlbPanConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.02435F));
        }
    }
}
