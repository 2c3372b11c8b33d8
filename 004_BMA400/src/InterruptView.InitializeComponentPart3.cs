#region Using directives

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Resources;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

#endregion Using directives

namespace BMA400
{
    /// <summary>
    /// A Form in which the interrupt configuration is shown.
    /// </summary>
    public partial class InterruptView : Form
    {
        #region Methods

        /// <summary>
        /// This method initializes separate parts of the window components, takes care of
        /// arranging and initializing them.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // lblWakeupReferenceZValue
            // 
            this.lblWakeupReferenceZValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceZValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceZValue.Location = new System.Drawing.Point(72, 5);
            this.lblWakeupReferenceZValue.Name = "lblWakeupReferenceZValue";
            this.lblWakeupReferenceZValue.Size = new System.Drawing.Size(0, 15);
            this.lblWakeupReferenceZValue.TabIndex = 373;
            this.lblWakeupReferenceZValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panWakeupReferenceY
            // 
            this.panWakeupReferenceY.Controls.Add(this.lblWakeupReferenceYValue);
            this.panWakeupReferenceY.Controls.Add(this.numWakeupReferenceY);
            this.panWakeupReferenceY.Location = new System.Drawing.Point(169, 195);
            this.panWakeupReferenceY.Name = "panWakeupReferenceY";
            this.panWakeupReferenceY.Size = new System.Drawing.Size(170, 25);
            this.panWakeupReferenceY.TabIndex = 381;
            // 
            // lblWakeupReferenceYValue
            // 
            this.lblWakeupReferenceYValue.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.lblWakeupReferenceYValue.AutoSize = true;
            this.lblWakeupReferenceYValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceYValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceYValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceYValue.Location = new System.Drawing.Point(72, 5);
            this.lblWakeupReferenceYValue.Name = "lblWakeupReferenceYValue";
            this.lblWakeupReferenceYValue.Size = new System.Drawing.Size(0, 15);
            this.lblWakeupReferenceYValue.TabIndex = 372;
            this.lblWakeupReferenceYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panWakupReferenceX
            // 
            this.panWakupReferenceX.Controls.Add(this.lblWakeupReferenceXValue);
            this.panWakupReferenceX.Controls.Add(this.numWakeupReferenceX);
            this.panWakupReferenceX.Location = new System.Drawing.Point(169, 163);
            this.panWakupReferenceX.Name = "panWakupReferenceX";
            this.panWakupReferenceX.Size = new System.Drawing.Size(170, 25);
            this.panWakupReferenceX.TabIndex = 380;
            // 
            // lblWakeupReferenceXValue
            // 
            this.lblWakeupReferenceXValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupReferenceXValue.AutoSize = true;
            this.lblWakeupReferenceXValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceXValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceXValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceXValue.Location = new System.Drawing.Point(72, 5);
            this.lblWakeupReferenceXValue.Name = "lblWakeupReferenceXValue";
            this.lblWakeupReferenceXValue.Size = new System.Drawing.Size(0, 15);
            this.lblWakeupReferenceXValue.TabIndex = 371;
            this.lblWakeupReferenceXValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panWakeupThreshold
            // 
            this.panWakeupThreshold.Controls.Add(this.lblWakeupThresoldValue);
            this.panWakeupThreshold.Controls.Add(this.numWakeupThreshold);
            this.panWakeupThreshold.Location = new System.Drawing.Point(169, 131);
            this.panWakeupThreshold.Name = "panWakeupThreshold";
            this.panWakeupThreshold.Size = new System.Drawing.Size(170, 25);
            this.panWakeupThreshold.TabIndex = 379;
            // 
            // lblWakeupThresoldValue
            // 
            this.lblWakeupThresoldValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupThresoldValue.AutoSize = true;
            this.lblWakeupThresoldValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupThresoldValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupThresoldValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupThresoldValue.Location = new System.Drawing.Point(72, 5);
            this.lblWakeupThresoldValue.Name = "lblWakeupThresoldValue";
            this.lblWakeupThresoldValue.Size = new System.Drawing.Size(0, 15);
            this.lblWakeupThresoldValue.TabIndex = 370;
            this.lblWakeupThresoldValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWakeupZEnable
            // 
            this.lblWakeupZEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupZEnable.AutoSize = true;
            this.lblWakeupZEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupZEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupZEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupZEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupZEnable.Location = new System.Drawing.Point(3, 72);
            this.lblWakeupZEnable.Name = "lblWakeupZEnable";
            this.lblWakeupZEnable.Size = new System.Drawing.Size(104, 15);
            this.lblWakeupZEnable.TabIndex = 320;
            this.lblWakeupZEnable.Text = "Wakeup Z Enable";
            this.lblWakeupZEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupYEnable
            // 
            this.lblWakeupYEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupYEnable.AutoSize = true;
            this.lblWakeupYEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupYEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupYEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupYEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupYEnable.Location = new System.Drawing.Point(3, 40);
            this.lblWakeupYEnable.Name = "lblWakeupYEnable";
            this.lblWakeupYEnable.Size = new System.Drawing.Size(104, 15);
            this.lblWakeupYEnable.TabIndex = 319;
            this.lblWakeupYEnable.Text = "Wakeup Y Enable";
            this.lblWakeupYEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupThreshold
            // 
            this.lblWakeupThreshold.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupThreshold.AutoSize = true;
            this.lblWakeupThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupThreshold.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupThreshold.Location = new System.Drawing.Point(3, 136);
            this.lblWakeupThreshold.Name = "lblWakeupThreshold";
            this.lblWakeupThreshold.Size = new System.Drawing.Size(107, 15);
            this.lblWakeupThreshold.TabIndex = 322;
            this.lblWakeupThreshold.Text = "Wakeup threshold";
            this.lblWakeupThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbWakeupReferenceUpdate
            // 
            this.cmbWakeupReferenceUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWakeupReferenceUpdate.Items.AddRange(new object[] {
                "Manual update",
                "One time",
                "Every time"});
            this.cmbWakeupReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbWakeupReferenceUpdate, "Manual update"));
            this.cmbWakeupReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbWakeupReferenceUpdate, "One time"));
            this.cmbWakeupReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbWakeupReferenceUpdate, "Every time"));
            this.cmbWakeupReferenceUpdate.Location = new System.Drawing.Point(169, 99);
            this.cmbWakeupReferenceUpdate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbWakeupReferenceUpdate.Name = "cmbWakeupReferenceUpdate";
            this.cmbWakeupReferenceUpdate.Size = new System.Drawing.Size(121, 19);
            this.cmbWakeupReferenceUpdate.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbWakeupReferenceUpdate.TabIndex = 3;
            this.cmbWakeupReferenceUpdate.Text = "Manual update";
            // 
            // lblWakeupReferenceUpdate
            // 
            this.lblWakeupReferenceUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupReferenceUpdate.AutoSize = true;
            this.lblWakeupReferenceUpdate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceUpdate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceUpdate.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupReferenceUpdate.Location = new System.Drawing.Point(3, 104);
            this.lblWakeupReferenceUpdate.Name = "lblWakeupReferenceUpdate";
            this.lblWakeupReferenceUpdate.Size = new System.Drawing.Size(148, 15);
            this.lblWakeupReferenceUpdate.TabIndex = 321;
            this.lblWakeupReferenceUpdate.Text = "Wakeup reference update";
            this.lblWakeupReferenceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupXEnable
            // 
            this.lblWakeupXEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupXEnable.AutoSize = true;
            this.lblWakeupXEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupXEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupXEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupXEnable.Location = new System.Drawing.Point(3, 8);
            this.lblWakeupXEnable.Name = "lblWakeupXEnable";
            this.lblWakeupXEnable.Size = new System.Drawing.Size(103, 15);
            this.lblWakeupXEnable.TabIndex = 350;
            this.lblWakeupXEnable.Text = "Wakeup X enable";
            this.lblWakeupXEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWakeupXEnable
            // 
            this.chkWakeupXEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkWakeupXEnable.Location = new System.Drawing.Point(169, 8);
            this.chkWakeupXEnable.Name = "chkWakeupXEnable";
            this.chkWakeupXEnable.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupXEnable.TabIndex = 0;
            // 
            // chkWakeupYEnable
            // 
            this.chkWakeupYEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkWakeupYEnable.Location = new System.Drawing.Point(169, 40);
            this.chkWakeupYEnable.Name = "chkWakeupYEnable";
            this.chkWakeupYEnable.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupYEnable.TabIndex = 1;
            // 
            // chkWakeupZEnable
            // 
            this.chkWakeupZEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkWakeupZEnable.Location = new System.Drawing.Point(169, 72);
            this.chkWakeupZEnable.Name = "chkWakeupZEnable";
            this.chkWakeupZEnable.Size = new System.Drawing.Size(22, 16);
            this.chkWakeupZEnable.TabIndex = 2;
            // 
            // lblWakeupReferenceX
            // 
            this.lblWakeupReferenceX.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupReferenceX.AutoSize = true;
            this.lblWakeupReferenceX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceX.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupReferenceX.Location = new System.Drawing.Point(3, 168);
            this.lblWakeupReferenceX.Name = "lblWakeupReferenceX";
            this.lblWakeupReferenceX.Size = new System.Drawing.Size(117, 15);
            this.lblWakeupReferenceX.TabIndex = 352;
            this.lblWakeupReferenceX.Text = "Wakeup reference X";
            this.lblWakeupReferenceX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupReferenceY
            // 
            this.lblWakeupReferenceY.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupReferenceY.AutoSize = true;
            this.lblWakeupReferenceY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceY.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupReferenceY.Location = new System.Drawing.Point(3, 200);
            this.lblWakeupReferenceY.Name = "lblWakeupReferenceY";
            this.lblWakeupReferenceY.Size = new System.Drawing.Size(117, 15);
            this.lblWakeupReferenceY.TabIndex = 356;
            this.lblWakeupReferenceY.Text = "Wakeup reference Y";
            this.lblWakeupReferenceY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWakeupReferenceZ
            // 
            this.lblWakeupReferenceZ.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblWakeupReferenceZ.AutoSize = true;
            this.lblWakeupReferenceZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWakeupReferenceZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWakeupReferenceZ.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWakeupReferenceZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupReferenceZ.Location = new System.Drawing.Point(3, 232);
            this.lblWakeupReferenceZ.Name = "lblWakeupReferenceZ";
            this.lblWakeupReferenceZ.Size = new System.Drawing.Size(117, 15);
            this.lblWakeupReferenceZ.TabIndex = 360;
            this.lblWakeupReferenceZ.Text = "Wakeup reference Z";
            this.lblWakeupReferenceZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDurationinsamples
            // 
            this.lblDurationinsamples.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblDurationinsamples.AutoSize = true;
            this.lblDurationinsamples.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDurationinsamples.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDurationinsamples.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDurationinsamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurationinsamples.Location = new System.Drawing.Point(3, 265);
            this.lblDurationinsamples.Name = "lblDurationinsamples";
            this.lblDurationinsamples.Size = new System.Drawing.Size(119, 15);
            this.lblDurationinsamples.TabIndex = 323;
            this.lblDurationinsamples.Text = "Duration in samples";
            this.lblDurationinsamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageGenericInterruptConfiguration
            // 
            this.tabPageGenericInterruptConfiguration.Controls.Add(this.panGen2InterruptConfiguration);
            this.tabPageGenericInterruptConfiguration.Controls.Add(this.panGen1InterruptConfiguration);
            this.tabPageGenericInterruptConfiguration.Location = new System.Drawing.Point(4, 24);
            this.tabPageGenericInterruptConfiguration.Name = "tabPageGenericInterruptConfiguration";
            this.tabPageGenericInterruptConfiguration.Padding = new Padding(3);
            this.tabPageGenericInterruptConfiguration.Size = new System.Drawing.Size(837, 473);
            this.tabPageGenericInterruptConfiguration.TabIndex = 2;
            this.tabPageGenericInterruptConfiguration.Text = "Generic interrupt configuration";
            this.tabPageGenericInterruptConfiguration.UseVisualStyleBackColor = true;
            // 
            // panGen2InterruptConfiguration
            // 
            this.panGen2InterruptConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panGen2InterruptConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGen2InterruptConfiguration.Controls.Add(this.lblGen2InterruptConfiguration);
            this.panGen2InterruptConfiguration.Controls.Add(this.tlbGen2InterruptConfiguration);
            this.panGen2InterruptConfiguration.Location = new System.Drawing.Point(413, 7);
            this.panGen2InterruptConfiguration.Name = "panGen2InterruptConfiguration";
            this.panGen2InterruptConfiguration.Size = new System.Drawing.Size(419, 442);
            this.panGen2InterruptConfiguration.TabIndex = 380;
            // 
            // lblGen2InterruptConfiguration
            // 
            this.lblGen2InterruptConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblGen2InterruptConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGen2InterruptConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblGen2InterruptConfiguration.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGen2InterruptConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2InterruptConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblGen2InterruptConfiguration.Name = "lblGen2InterruptConfiguration";
            this.lblGen2InterruptConfiguration.Size = new System.Drawing.Size(417, 27);
            this.lblGen2InterruptConfiguration.TabIndex = 791;
            this.lblGen2InterruptConfiguration.Text = "Gen2 interrupt configuration";
            this.lblGen2InterruptConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbGen2InterruptConfiguration
            // 
            this.tlbGen2InterruptConfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlbGen2InterruptConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbGen2InterruptConfiguration.ColumnCount = 2;
            this.tlbGen2InterruptConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.75523F));
            this.tlbGen2InterruptConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.24477F));
            this.tlbGen2InterruptConfiguration.Controls.Add(this.panGen2InterruptThresholdRefZ, 1, 12);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.panGen2InterruptThreholdRefY, 1, 11);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.panGen2InterruptThresholdRefX, 1, 10);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.panGen2InterruptDuration, 1, 9);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.panGen2InterruptThreshold, 1, 8);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityZEnable, 0, 2);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityYEnable, 0, 1);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblActivityReferenceUpdate, 0, 4);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityDataSource, 0, 3);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityHysteresis, 0, 5);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityCriterionSelection, 0, 6);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityCombSelection, 0, 7);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2InterrupThreshold, 0, 8);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2ActivityxEnable, 0, 0);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.chkGen2ActivityxEnable, 1, 0);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.chkGen2ActivityYEnable, 1, 1);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.chkGen2ActivityZEnable, 1, 2);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.cmbGen2ActivityDataSource, 1, 3);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.cmbGen2ActivityReferenceUpdate, 1, 4);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.cmbGen2ActivityHysteresis, 1, 5);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.cmbGen2ActivityCriterionSelection, 1, 6);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.cmbGen2ActivityCombSelection, 1, 7);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2InterruptDuration, 0, 9);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2InterruptThresholdRefX, 0, 10);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2InterruptThresholdRefY, 0, 11);
            this.tlbGen2InterruptConfiguration.Controls.Add(this.lblGen2InterruptThresholdRefZ, 0, 12);
            this.tlbGen2InterruptConfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbGen2InterruptConfiguration.Name = "tlbGen2InterruptConfiguration";
            this.tlbGen2InterruptConfiguration.RowCount = 13;
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.24025F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.985959F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.706707F));
            this.tlbGen2InterruptConfiguration.Size = new System.Drawing.Size(417, 404);
            this.tlbGen2InterruptConfiguration.TabIndex = 315;
            // 
            // panGen2InterruptThresholdRefZ
            // 
            this.panGen2InterruptThresholdRefZ.Controls.Add(this.numGen2InterruptThresholdRefZ);
            this.panGen2InterruptThresholdRefZ.Controls.Add(this.lblGen2InterruptThresholdRefZValue);
            this.panGen2InterruptThresholdRefZ.Location = new System.Drawing.Point(160, 374);
            this.panGen2InterruptThresholdRefZ.Name = "panGen2InterruptThresholdRefZ";
            this.panGen2InterruptThresholdRefZ.Size = new System.Drawing.Size(254, 25);
            this.panGen2InterruptThresholdRefZ.TabIndex = 25;
            // 
            // lblGen2InterruptThresholdRefZValue
            // 
            this.lblGen2InterruptThresholdRefZValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterruptThresholdRefZValue.AutoSize = true;
            this.lblGen2InterruptThresholdRefZValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefZValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefZValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptThresholdRefZValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen2InterruptThresholdRefZValue.Name = "lblGen2InterruptThresholdRefZValue";
            this.lblGen2InterruptThresholdRefZValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen2InterruptThresholdRefZValue.TabIndex = 386;
            this.lblGen2InterruptThresholdRefZValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panGen2InterruptThreholdRefY
            // 
            this.panGen2InterruptThreholdRefY.Controls.Add(this.lblGen2InterruptThresholdRefYValue);
            this.panGen2InterruptThreholdRefY.Controls.Add(this.numGen2InterruptThresholdRefY);
            this.panGen2InterruptThreholdRefY.Location = new System.Drawing.Point(160, 343);
            this.panGen2InterruptThreholdRefY.Name = "panGen2InterruptThreholdRefY";
            this.panGen2InterruptThreholdRefY.Size = new System.Drawing.Size(254, 25);
            this.panGen2InterruptThreholdRefY.TabIndex = 24;
            // 
            // lblGen2InterruptThresholdRefYValue
            // 
            this.lblGen2InterruptThresholdRefYValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterruptThresholdRefYValue.AutoSize = true;
            this.lblGen2InterruptThresholdRefYValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefYValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefYValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptThresholdRefYValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen2InterruptThresholdRefYValue.Name = "lblGen2InterruptThresholdRefYValue";
            this.lblGen2InterruptThresholdRefYValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen2InterruptThresholdRefYValue.TabIndex = 387;
            this.lblGen2InterruptThresholdRefYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panGen2InterruptThresholdRefX
            // 
            this.panGen2InterruptThresholdRefX.Controls.Add(this.numGen2InterruptThresholdRefX);
            this.panGen2InterruptThresholdRefX.Controls.Add(this.lblGen2InterruptThresholdRefXValue);
            this.panGen2InterruptThresholdRefX.Location = new System.Drawing.Point(160, 312);
            this.panGen2InterruptThresholdRefX.Name = "panGen2InterruptThresholdRefX";
            this.panGen2InterruptThresholdRefX.Size = new System.Drawing.Size(254, 25);
            this.panGen2InterruptThresholdRefX.TabIndex = 23;
            // 
            // lblGen2InterruptThresholdRefXValue
            // 
            this.lblGen2InterruptThresholdRefXValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterruptThresholdRefXValue.AutoSize = true;
            this.lblGen2InterruptThresholdRefXValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdRefXValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdRefXValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptThresholdRefXValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen2InterruptThresholdRefXValue.Name = "lblGen2InterruptThresholdRefXValue";
            this.lblGen2InterruptThresholdRefXValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen2InterruptThresholdRefXValue.TabIndex = 383;
            this.lblGen2InterruptThresholdRefXValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panGen2InterruptDuration
            // 
            this.panGen2InterruptDuration.Controls.Add(this.lblGen2InterruptDurationValue);
            this.panGen2InterruptDuration.Controls.Add(this.numGen2InterruptDuration);
            this.panGen2InterruptDuration.Location = new System.Drawing.Point(160, 281);
            this.panGen2InterruptDuration.Name = "panGen2InterruptDuration";
            this.panGen2InterruptDuration.Size = new System.Drawing.Size(254, 25);
            this.panGen2InterruptDuration.TabIndex = 22;
            // 
            // lblGen2InterruptDurationValue
            // 
            this.lblGen2InterruptDurationValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterruptDurationValue.AutoSize = true;
            this.lblGen2InterruptDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptDurationValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen2InterruptDurationValue.Name = "lblGen2InterruptDurationValue";
            this.lblGen2InterruptDurationValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen2InterruptDurationValue.TabIndex = 380;
            this.lblGen2InterruptDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panGen2InterruptThreshold
            // 
            this.panGen2InterruptThreshold.Controls.Add(this.numGen2InterruptThreshold);
            this.panGen2InterruptThreshold.Controls.Add(this.lblGen2InterruptThresholdValue);
            this.panGen2InterruptThreshold.Location = new System.Drawing.Point(160, 250);
            this.panGen2InterruptThreshold.Name = "panGen2InterruptThreshold";
            this.panGen2InterruptThreshold.Size = new System.Drawing.Size(254, 25);
            this.panGen2InterruptThreshold.TabIndex = 21;
            // 
            // lblGen2InterruptThresholdValue
            // 
            this.lblGen2InterruptThresholdValue.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterruptThresholdValue.AutoSize = true;
            this.lblGen2InterruptThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterruptThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterruptThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterruptThresholdValue.Location = new System.Drawing.Point(75, 5);
            this.lblGen2InterruptThresholdValue.Name = "lblGen2InterruptThresholdValue";
            this.lblGen2InterruptThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblGen2InterruptThresholdValue.TabIndex = 373;
            this.lblGen2InterruptThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGen2ActivityZEnable
            // 
            this.lblGen2ActivityZEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityZEnable.AutoSize = true;
            this.lblGen2ActivityZEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityZEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityZEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityZEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityZEnable.Location = new System.Drawing.Point(3, 67);
            this.lblGen2ActivityZEnable.Name = "lblGen2ActivityZEnable";
            this.lblGen2ActivityZEnable.Size = new System.Drawing.Size(93, 15);
            this.lblGen2ActivityZEnable.TabIndex = 320;
            this.lblGen2ActivityZEnable.Text = "Activity Z enable";
            this.lblGen2ActivityZEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityYEnable
            // 
            this.lblGen2ActivityYEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityYEnable.AutoSize = true;
            this.lblGen2ActivityYEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityYEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityYEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityYEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityYEnable.Location = new System.Drawing.Point(3, 39);
            this.lblGen2ActivityYEnable.Name = "lblGen2ActivityYEnable";
            this.lblGen2ActivityYEnable.Size = new System.Drawing.Size(93, 15);
            this.lblGen2ActivityYEnable.TabIndex = 319;
            this.lblGen2ActivityYEnable.Text = "Activity Y enable";
            this.lblGen2ActivityYEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActivityReferenceUpdate
            // 
            this.lblActivityReferenceUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblActivityReferenceUpdate.AutoSize = true;
            this.lblActivityReferenceUpdate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityReferenceUpdate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityReferenceUpdate.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblActivityReferenceUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityReferenceUpdate.Location = new System.Drawing.Point(3, 131);
            this.lblActivityReferenceUpdate.Name = "lblActivityReferenceUpdate";
            this.lblActivityReferenceUpdate.Size = new System.Drawing.Size(138, 15);
            this.lblActivityReferenceUpdate.TabIndex = 322;
            this.lblActivityReferenceUpdate.Text = "Activity reference update\r\n";
            this.lblActivityReferenceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityDataSource
            // 
            this.lblGen2ActivityDataSource.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityDataSource.AutoSize = true;
            this.lblGen2ActivityDataSource.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityDataSource.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityDataSource.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityDataSource.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityDataSource.Location = new System.Drawing.Point(3, 97);
            this.lblGen2ActivityDataSource.Name = "lblGen2ActivityDataSource";
            this.lblGen2ActivityDataSource.Size = new System.Drawing.Size(110, 15);
            this.lblGen2ActivityDataSource.TabIndex = 321;
            this.lblGen2ActivityDataSource.Text = "Activity data source";
            this.lblGen2ActivityDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityHysteresis
            // 
            this.lblGen2ActivityHysteresis.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityHysteresis.AutoSize = true;
            this.lblGen2ActivityHysteresis.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityHysteresis.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityHysteresis.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityHysteresis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityHysteresis.Location = new System.Drawing.Point(3, 162);
            this.lblGen2ActivityHysteresis.Name = "lblGen2ActivityHysteresis";
            this.lblGen2ActivityHysteresis.Size = new System.Drawing.Size(102, 15);
            this.lblGen2ActivityHysteresis.TabIndex = 323;
            this.lblGen2ActivityHysteresis.Text = "Activity hysteresis";
            this.lblGen2ActivityHysteresis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityCriterionSelection
            // 
            this.lblGen2ActivityCriterionSelection.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityCriterionSelection.AutoSize = true;
            this.lblGen2ActivityCriterionSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityCriterionSelection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityCriterionSelection.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityCriterionSelection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityCriterionSelection.Location = new System.Drawing.Point(3, 193);
            this.lblGen2ActivityCriterionSelection.Name = "lblGen2ActivityCriterionSelection";
            this.lblGen2ActivityCriterionSelection.Size = new System.Drawing.Size(142, 15);
            this.lblGen2ActivityCriterionSelection.TabIndex = 352;
            this.lblGen2ActivityCriterionSelection.Text = "Activity criterion selection";
            this.lblGen2ActivityCriterionSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityCombSelection
            // 
            this.lblGen2ActivityCombSelection.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityCombSelection.AutoSize = true;
            this.lblGen2ActivityCombSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityCombSelection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityCombSelection.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityCombSelection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2ActivityCombSelection.Location = new System.Drawing.Point(3, 224);
            this.lblGen2ActivityCombSelection.Name = "lblGen2ActivityCombSelection";
            this.lblGen2ActivityCombSelection.Size = new System.Drawing.Size(129, 15);
            this.lblGen2ActivityCombSelection.TabIndex = 356;
            this.lblGen2ActivityCombSelection.Text = "Activity comb selection";
            this.lblGen2ActivityCombSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2InterrupThreshold
            // 
            this.lblGen2InterrupThreshold.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2InterrupThreshold.AutoSize = true;
            this.lblGen2InterrupThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2InterrupThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2InterrupThreshold.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2InterrupThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGen2InterrupThreshold.Location = new System.Drawing.Point(3, 255);
            this.lblGen2InterrupThreshold.Name = "lblGen2InterrupThreshold";
            this.lblGen2InterrupThreshold.Size = new System.Drawing.Size(107, 15);
            this.lblGen2InterrupThreshold.TabIndex = 360;
            this.lblGen2InterrupThreshold.Text = "Interrupt threshold";
            this.lblGen2InterrupThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGen2ActivityxEnable
            // 
            this.lblGen2ActivityxEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.lblGen2ActivityxEnable.AutoSize = true;
            this.lblGen2ActivityxEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGen2ActivityxEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGen2ActivityxEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGen2ActivityxEnable.Location = new System.Drawing.Point(3, 8);
            this.lblGen2ActivityxEnable.Name = "lblGen2ActivityxEnable";
            this.lblGen2ActivityxEnable.Size = new System.Drawing.Size(93, 15);
            this.lblGen2ActivityxEnable.TabIndex = 350;
            this.lblGen2ActivityxEnable.Text = "Activity X enable";
            this.lblGen2ActivityxEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkGen2ActivityxEnable
            // 
            this.chkGen2ActivityxEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkGen2ActivityxEnable.Location = new System.Drawing.Point(160, 7);
            this.chkGen2ActivityxEnable.Name = "chkGen2ActivityxEnable";
            this.chkGen2ActivityxEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen2ActivityxEnable.TabIndex = 13;
            // 
            // chkGen2ActivityYEnable
            // 
            this.chkGen2ActivityYEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkGen2ActivityYEnable.Location = new System.Drawing.Point(160, 38);
            this.chkGen2ActivityYEnable.Name = "chkGen2ActivityYEnable";
            this.chkGen2ActivityYEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen2ActivityYEnable.TabIndex = 14;
            // 
            // chkGen2ActivityZEnable
            // 
            this.chkGen2ActivityZEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkGen2ActivityZEnable.Location = new System.Drawing.Point(160, 66);
            this.chkGen2ActivityZEnable.Name = "chkGen2ActivityZEnable";
            this.chkGen2ActivityZEnable.Size = new System.Drawing.Size(22, 16);
            this.chkGen2ActivityZEnable.TabIndex = 15;
            // 
            // cmbGen2ActivityDataSource
            // 
            this.cmbGen2ActivityDataSource.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cmbGen2ActivityDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGen2ActivityDataSource.Items.AddRange(new object[] {
                "Acc_Filt1",
                "Acc_Filt2"});
            this.cmbGen2ActivityDataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityDataSource, "Acc_Filt1"));
            this.cmbGen2ActivityDataSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityDataSource, "Acc_Filt2"));
            this.cmbGen2ActivityDataSource.Location = new System.Drawing.Point(160, 94);
            this.cmbGen2ActivityDataSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen2ActivityDataSource.Name = "cmbGen2ActivityDataSource";
            this.cmbGen2ActivityDataSource.Size = new System.Drawing.Size(92, 23);
            this.cmbGen2ActivityDataSource.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGen2ActivityDataSource.TabIndex = 16;
            this.cmbGen2ActivityDataSource.Text = "Acc_Filt1";
            // 
            // cmbGen2ActivityReferenceUpdate
            // 
            this.cmbGen2ActivityReferenceUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cmbGen2ActivityReferenceUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGen2ActivityReferenceUpdate.Items.AddRange(new object[] {
                "Manual update",
                "One time",
                "Every time by data source",
                "Every time by low pass filter"});
            this.cmbGen2ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityReferenceUpdate, "Manual update"));
            this.cmbGen2ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityReferenceUpdate, "One time"));
            this.cmbGen2ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityReferenceUpdate, "Every time by data source"));
            this.cmbGen2ActivityReferenceUpdate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityReferenceUpdate, "Every time by low pass filter"));
            this.cmbGen2ActivityReferenceUpdate.Location = new System.Drawing.Point(160, 128);
            this.cmbGen2ActivityReferenceUpdate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen2ActivityReferenceUpdate.Name = "cmbGen2ActivityReferenceUpdate";
            this.cmbGen2ActivityReferenceUpdate.Size = new System.Drawing.Size(177, 23);
            this.cmbGen2ActivityReferenceUpdate.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGen2ActivityReferenceUpdate.TabIndex = 17;
            this.cmbGen2ActivityReferenceUpdate.Text = "Manual update";
            // 
            // cmbGen2ActivityHysteresis
            // 
            this.cmbGen2ActivityHysteresis.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cmbGen2ActivityHysteresis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGen2ActivityHysteresis.Items.AddRange(new object[] {
                "0 mg",
                "24 mg",
                "48 mg",
                "96 mg"});
            this.cmbGen2ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityHysteresis, "0 mg"));
            this.cmbGen2ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityHysteresis, "24 mg"));
            this.cmbGen2ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityHysteresis, "48 mg"));
            this.cmbGen2ActivityHysteresis.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityHysteresis, "96 mg"));
            this.cmbGen2ActivityHysteresis.Location = new System.Drawing.Point(160, 159);
            this.cmbGen2ActivityHysteresis.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen2ActivityHysteresis.Name = "cmbGen2ActivityHysteresis";
            this.cmbGen2ActivityHysteresis.Size = new System.Drawing.Size(92, 23);
            this.cmbGen2ActivityHysteresis.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGen2ActivityHysteresis.TabIndex = 18;
            this.cmbGen2ActivityHysteresis.Text = "0 mg";
            // 
            // cmbGen2ActivityCriterionSelection
            // 
            this.cmbGen2ActivityCriterionSelection.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cmbGen2ActivityCriterionSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGen2ActivityCriterionSelection.Items.AddRange(new object[] {
                "Inactivity Interrupt",
                "Activity Interrupt"});
            this.cmbGen2ActivityCriterionSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityCriterionSelection, "Inactivity Interrupt"));
            this.cmbGen2ActivityCriterionSelection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbGen2ActivityCriterionSelection, "Activity Interrupt"));
            this.cmbGen2ActivityCriterionSelection.Location = new System.Drawing.Point(160, 190);
            this.cmbGen2ActivityCriterionSelection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGen2ActivityCriterionSelection.Name = "cmbGen2ActivityCriterionSelection";
            this.cmbGen2ActivityCriterionSelection.Size = new System.Drawing.Size(124, 23);
            this.cmbGen2ActivityCriterionSelection.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
        }
        #endregion Methods
    }
}
