using System.Windows.Forms;

namespace BMA400
{
    public partial class InterruptView : Form
    {
        /// <summary>
        /// Lays out the tap, activity change and orientation controls that the other parts create,
        /// bind and read; it runs between InitializeComponentPart4, which stops inside the tap
        /// table, and InitializeComponentPart6, which goes on with the orientation duration label.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.tlbPanConfiguration.Size = new System.Drawing.Size(350, 210);
            this.tlbPanConfiguration.TabIndex = 315;
            //
            // lblDoubleTapInterrupt
            //
            this.lblDoubleTapInterrupt.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblDoubleTapInterrupt.AutoSize = true;
            this.lblDoubleTapInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDoubleTapInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDoubleTapInterrupt.Location = new System.Drawing.Point(3, 10);
            this.lblDoubleTapInterrupt.Name = "lblDoubleTapInterrupt";
            this.lblDoubleTapInterrupt.Size = new System.Drawing.Size(140, 15);
            this.lblDoubleTapInterrupt.TabIndex = 360;
            this.lblDoubleTapInterrupt.Text = "Double tap interrupt";
            this.lblDoubleTapInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSingleTapInterrupt
            //
            this.lblSingleTapInterrupt.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblSingleTapInterrupt.AutoSize = true;
            this.lblSingleTapInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSingleTapInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSingleTapInterrupt.Location = new System.Drawing.Point(3, 45);
            this.lblSingleTapInterrupt.Name = "lblSingleTapInterrupt";
            this.lblSingleTapInterrupt.Size = new System.Drawing.Size(140, 15);
            this.lblSingleTapInterrupt.TabIndex = 361;
            this.lblSingleTapInterrupt.Text = "Single tap interrupt";
            this.lblSingleTapInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMapTapInteruptToInterrupt1
            //
            this.lblMapTapInteruptToInterrupt1.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblMapTapInteruptToInterrupt1.AutoSize = true;
            this.lblMapTapInteruptToInterrupt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMapTapInteruptToInterrupt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMapTapInteruptToInterrupt1.Location = new System.Drawing.Point(3, 80);
            this.lblMapTapInteruptToInterrupt1.Name = "lblMapTapInteruptToInterrupt1";
            this.lblMapTapInteruptToInterrupt1.Size = new System.Drawing.Size(175, 15);
            this.lblMapTapInteruptToInterrupt1.TabIndex = 362;
            this.lblMapTapInteruptToInterrupt1.Text = "Map tap interrupt to INT1";
            this.lblMapTapInteruptToInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMapTapInteruptToInterrupt2
            //
            this.lblMapTapInteruptToInterrupt2.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblMapTapInteruptToInterrupt2.AutoSize = true;
            this.lblMapTapInteruptToInterrupt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMapTapInteruptToInterrupt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMapTapInteruptToInterrupt2.Location = new System.Drawing.Point(3, 115);
            this.lblMapTapInteruptToInterrupt2.Name = "lblMapTapInteruptToInterrupt2";
            this.lblMapTapInteruptToInterrupt2.Size = new System.Drawing.Size(175, 15);
            this.lblMapTapInteruptToInterrupt2.TabIndex = 363;
            this.lblMapTapInteruptToInterrupt2.Text = "Map tap interrupt to INT2";
            this.lblMapTapInteruptToInterrupt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAxisDataSelection
            //
            this.lblAxisDataSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblAxisDataSelection.AutoSize = true;
            this.lblAxisDataSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAxisDataSelection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAxisDataSelection.Location = new System.Drawing.Point(3, 150);
            this.lblAxisDataSelection.Name = "lblAxisDataSelection";
            this.lblAxisDataSelection.Size = new System.Drawing.Size(133, 15);
            this.lblAxisDataSelection.TabIndex = 364;
            this.lblAxisDataSelection.Text = "Axis data selection";
            this.lblAxisDataSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblTapSensitivityThreshold
            //
            this.lblTapSensitivityThreshold.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblTapSensitivityThreshold.AutoSize = true;
            this.lblTapSensitivityThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapSensitivityThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapSensitivityThreshold.Location = new System.Drawing.Point(3, 185);
            this.lblTapSensitivityThreshold.Name = "lblTapSensitivityThreshold";
            this.lblTapSensitivityThreshold.Size = new System.Drawing.Size(175, 15);
            this.lblTapSensitivityThreshold.TabIndex = 365;
            this.lblTapSensitivityThreshold.Text = "Tap sensitivity threshold";
            this.lblTapSensitivityThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkDoubleTapInterrupt
            //
            this.chkDoubleTapInterrupt.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkDoubleTapInterrupt.Location = new System.Drawing.Point(179, 9);
            this.chkDoubleTapInterrupt.Name = "chkDoubleTapInterrupt";
            this.chkDoubleTapInterrupt.Size = new System.Drawing.Size(22, 16);
            this.chkDoubleTapInterrupt.TabIndex = 0;
            //
            // chkSingleTapInterrupt
            //
            this.chkSingleTapInterrupt.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkSingleTapInterrupt.Location = new System.Drawing.Point(179, 44);
            this.chkSingleTapInterrupt.Name = "chkSingleTapInterrupt";
            this.chkSingleTapInterrupt.Size = new System.Drawing.Size(22, 16);
            this.chkSingleTapInterrupt.TabIndex = 1;
            //
            // chkMapTapInteruptToInterrupt1
            //
            this.chkMapTapInteruptToInterrupt1.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkMapTapInteruptToInterrupt1.Location = new System.Drawing.Point(179, 79);
            this.chkMapTapInteruptToInterrupt1.Name = "chkMapTapInteruptToInterrupt1";
            this.chkMapTapInteruptToInterrupt1.Size = new System.Drawing.Size(22, 16);
            this.chkMapTapInteruptToInterrupt1.TabIndex = 2;
            //
            // chkMapTapInteruptToInterrupt2
            //
            this.chkMapTapInteruptToInterrupt2.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkMapTapInteruptToInterrupt2.Location = new System.Drawing.Point(179, 114);
            this.chkMapTapInteruptToInterrupt2.Name = "chkMapTapInteruptToInterrupt2";
            this.chkMapTapInteruptToInterrupt2.Size = new System.Drawing.Size(22, 16);
            this.chkMapTapInteruptToInterrupt2.TabIndex = 3;
            //
            // cmbAxisDataSelection
            //
            this.cmbAxisDataSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbAxisDataSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAxisDataSelection.Items.AddRange(new object[] {
                "Z axis",
                "Y axis",
                "X axis"});
            this.cmbAxisDataSelection.Location = new System.Drawing.Point(179, 146);
            this.cmbAxisDataSelection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAxisDataSelection.Name = "cmbAxisDataSelection";
            this.cmbAxisDataSelection.Size = new System.Drawing.Size(92, 23);
            this.cmbAxisDataSelection.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbAxisDataSelection.TabIndex = 4;
            //
            // panActivityChangeConfiguration
            //
            this.panActivityChangeConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panActivityChangeConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panActivityChangeConfiguration.Controls.Add(this.lblActivityChangeConfiguration);
            this.panActivityChangeConfiguration.Controls.Add(this.tlbActivityChangeConfiguration);
            this.panActivityChangeConfiguration.Location = new System.Drawing.Point(7, 7);
            this.panActivityChangeConfiguration.Name = "panActivityChangeConfiguration";
            this.panActivityChangeConfiguration.Size = new System.Drawing.Size(352, 245);
            this.panActivityChangeConfiguration.TabIndex = 380;
            //
            // lblActivityChangeConfiguration
            //
            this.lblActivityChangeConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblActivityChangeConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblActivityChangeConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblActivityChangeConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActivityChangeConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblActivityChangeConfiguration.Name = "lblActivityChangeConfiguration";
            this.lblActivityChangeConfiguration.Size = new System.Drawing.Size(350, 27);
            this.lblActivityChangeConfiguration.TabIndex = 791;
            this.lblActivityChangeConfiguration.Text = "Activity change configuration";
            this.lblActivityChangeConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbActivityChangeConfiguration
            //
            this.tlbActivityChangeConfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlbActivityChangeConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbActivityChangeConfiguration.ColumnCount = 3;
            this.tlbActivityChangeConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.14286F));
            this.tlbActivityChangeConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.28571F));
            this.tlbActivityChangeConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.57143F));
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityChangeX, 0, 0);
            this.tlbActivityChangeConfiguration.Controls.Add(this.chkActivityChangeX, 1, 0);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityChangeY, 0, 1);
            this.tlbActivityChangeConfiguration.Controls.Add(this.chkActivityChangeY, 1, 1);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityChangeZ, 0, 2);
            this.tlbActivityChangeConfiguration.Controls.Add(this.chkActivityChangeZ, 1, 2);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityChangeDataSource, 0, 3);
            this.tlbActivityChangeConfiguration.Controls.Add(this.cmbActivityChangeDataSource, 1, 3);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblSamplesforObservation, 0, 4);
            this.tlbActivityChangeConfiguration.Controls.Add(this.cmbSampleForObservation, 1, 4);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityChangeThreshold, 0, 5);
            this.tlbActivityChangeConfiguration.Controls.Add(this.numActivityChangeThreshold, 1, 5);
            this.tlbActivityChangeConfiguration.Controls.Add(this.lblActivityThresholdValue, 2, 5);
            this.tlbActivityChangeConfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbActivityChangeConfiguration.Name = "tlbActivityChangeConfiguration";
            this.tlbActivityChangeConfiguration.RowCount = 6;
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tlbActivityChangeConfiguration.Size = new System.Drawing.Size(350, 210);
            this.tlbActivityChangeConfiguration.TabIndex = 316;
            //
            // lblActivityChangeX
            //
            this.lblActivityChangeX.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityChangeX.AutoSize = true;
            this.lblActivityChangeX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeX.Location = new System.Drawing.Point(3, 10);
            this.lblActivityChangeX.Name = "lblActivityChangeX";
            this.lblActivityChangeX.Size = new System.Drawing.Size(91, 15);
            this.lblActivityChangeX.TabIndex = 370;
            this.lblActivityChangeX.Text = "X axis enable";
            this.lblActivityChangeX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblActivityChangeY
            //
            this.lblActivityChangeY.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityChangeY.AutoSize = true;
            this.lblActivityChangeY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeY.Location = new System.Drawing.Point(3, 45);
            this.lblActivityChangeY.Name = "lblActivityChangeY";
            this.lblActivityChangeY.Size = new System.Drawing.Size(91, 15);
            this.lblActivityChangeY.TabIndex = 371;
            this.lblActivityChangeY.Text = "Y axis enable";
            this.lblActivityChangeY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblActivityChangeZ
            //
            this.lblActivityChangeZ.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityChangeZ.AutoSize = true;
            this.lblActivityChangeZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeZ.Location = new System.Drawing.Point(3, 80);
            this.lblActivityChangeZ.Name = "lblActivityChangeZ";
            this.lblActivityChangeZ.Size = new System.Drawing.Size(91, 15);
            this.lblActivityChangeZ.TabIndex = 372;
            this.lblActivityChangeZ.Text = "Z axis enable";
            this.lblActivityChangeZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblActivityChangeDataSource
            //
            this.lblActivityChangeDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityChangeDataSource.AutoSize = true;
            this.lblActivityChangeDataSource.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeDataSource.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeDataSource.Location = new System.Drawing.Point(3, 115);
            this.lblActivityChangeDataSource.Name = "lblActivityChangeDataSource";
            this.lblActivityChangeDataSource.Size = new System.Drawing.Size(77, 15);
            this.lblActivityChangeDataSource.TabIndex = 373;
            this.lblActivityChangeDataSource.Text = "Data source";
            this.lblActivityChangeDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSamplesforObservation
            //
            this.lblSamplesforObservation.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblSamplesforObservation.AutoSize = true;
            this.lblSamplesforObservation.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSamplesforObservation.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSamplesforObservation.Location = new System.Drawing.Point(3, 150);
            this.lblSamplesforObservation.Name = "lblSamplesforObservation";
            this.lblSamplesforObservation.Size = new System.Drawing.Size(161, 15);
            this.lblSamplesforObservation.TabIndex = 374;
            this.lblSamplesforObservation.Text = "Samples for observation";
            this.lblSamplesforObservation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblActivityChangeThreshold
            //
            this.lblActivityChangeThreshold.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityChangeThreshold.AutoSize = true;
            this.lblActivityChangeThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblActivityChangeThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblActivityChangeThreshold.Location = new System.Drawing.Point(3, 185);
            this.lblActivityChangeThreshold.Name = "lblActivityChangeThreshold";
            this.lblActivityChangeThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblActivityChangeThreshold.TabIndex = 375;
            this.lblActivityChangeThreshold.Text = "Threshold";
            this.lblActivityChangeThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkActivityChangeX
            //
            this.chkActivityChangeX.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkActivityChangeX.Location = new System.Drawing.Point(140, 9);
            this.chkActivityChangeX.Name = "chkActivityChangeX";
            this.chkActivityChangeX.Size = new System.Drawing.Size(22, 16);
            this.chkActivityChangeX.TabIndex = 0;
            //
            // chkActivityChangeY
            //
            this.chkActivityChangeY.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkActivityChangeY.Location = new System.Drawing.Point(140, 44);
            this.chkActivityChangeY.Name = "chkActivityChangeY";
            this.chkActivityChangeY.Size = new System.Drawing.Size(22, 16);
            this.chkActivityChangeY.TabIndex = 1;
            //
            // chkActivityChangeZ
            //
            this.chkActivityChangeZ.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkActivityChangeZ.Location = new System.Drawing.Point(140, 79);
            this.chkActivityChangeZ.Name = "chkActivityChangeZ";
            this.chkActivityChangeZ.Size = new System.Drawing.Size(22, 16);
            this.chkActivityChangeZ.TabIndex = 2;
            //
            // cmbActivityChangeDataSource
            //
            this.cmbActivityChangeDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbActivityChangeDataSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActivityChangeDataSource.Items.AddRange(new object[] {
                "Acc_Filt1",
                "Acc_Filt2"});
            this.cmbActivityChangeDataSource.Location = new System.Drawing.Point(140, 111);
            this.cmbActivityChangeDataSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbActivityChangeDataSource.Name = "cmbActivityChangeDataSource";
            this.cmbActivityChangeDataSource.Size = new System.Drawing.Size(80, 23);
            this.cmbActivityChangeDataSource.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbActivityChangeDataSource.TabIndex = 3;
            //
            // cmbSampleForObservation
            //
            this.cmbSampleForObservation.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbSampleForObservation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSampleForObservation.Items.AddRange(new object[] {
                "32 points",
                "64 points",
                "128 points",
                "256 points",
                "512 points"});
            this.cmbSampleForObservation.Location = new System.Drawing.Point(140, 146);
            this.cmbSampleForObservation.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSampleForObservation.Name = "cmbSampleForObservation";
            this.cmbSampleForObservation.Size = new System.Drawing.Size(80, 23);
            this.cmbSampleForObservation.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbSampleForObservation.TabIndex = 4;
            //
            // lblActivityThresholdValue
            //
            this.lblActivityThresholdValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblActivityThresholdValue.AutoSize = true;
            this.lblActivityThresholdValue.Location = new System.Drawing.Point(225, 181);
            this.lblActivityThresholdValue.Name = "lblActivityThresholdValue";
            this.lblActivityThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblActivityThresholdValue.TabIndex = 6;
            //
            // tabPageOrientationConfiguration
            //
            this.tabPageOrientationConfiguration.Controls.Add(this.panOrientationConfiguration);
            this.tabPageOrientationConfiguration.Location = new System.Drawing.Point(4, 24);
            this.tabPageOrientationConfiguration.Name = "tabPageOrientationConfiguration";
            this.tabPageOrientationConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOrientationConfiguration.Size = new System.Drawing.Size(837, 473);
            this.tabPageOrientationConfiguration.TabIndex = 4;
            this.tabPageOrientationConfiguration.Text = "Orientation configuration";
            this.tabPageOrientationConfiguration.UseVisualStyleBackColor = true;
            //
            // panOrientationConfiguration
            //
            this.panOrientationConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panOrientationConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panOrientationConfiguration.Controls.Add(this.lblOrientationConfiguration);
            this.panOrientationConfiguration.Controls.Add(this.tlbOrientationConfiguration);
            this.panOrientationConfiguration.Location = new System.Drawing.Point(5, 7);
            this.panOrientationConfiguration.Name = "panOrientationConfiguration";
            this.panOrientationConfiguration.Size = new System.Drawing.Size(420, 445);
            this.panOrientationConfiguration.TabIndex = 379;
            //
            // lblOrientationConfiguration
            //
            this.lblOrientationConfiguration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblOrientationConfiguration.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrientationConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblOrientationConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrientationConfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblOrientationConfiguration.Name = "lblOrientationConfiguration";
            this.lblOrientationConfiguration.Size = new System.Drawing.Size(418, 27);
            this.lblOrientationConfiguration.TabIndex = 791;
            this.lblOrientationConfiguration.Text = "Orientation configuration";
            this.lblOrientationConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlbOrientationConfiguration
            //
            this.tlbOrientationConfiguration.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlbOrientationConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbOrientationConfiguration.ColumnCount = 2;
            this.tlbOrientationConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.38756F));
            this.tlbOrientationConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.61244F));
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationXEnable, 0, 0);
            this.tlbOrientationConfiguration.Controls.Add(this.chkOrientationXEnable, 1, 0);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationYEnable, 0, 1);
            this.tlbOrientationConfiguration.Controls.Add(this.chkOrientationYEnable, 1, 1);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationZEnable, 0, 2);
            this.tlbOrientationConfiguration.Controls.Add(this.chkOrientationZEnable, 1, 2);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationDataSource, 0, 3);
            this.tlbOrientationConfiguration.Controls.Add(this.cmbOrientationDataSource, 1, 3);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationReferenceUpdate, 0, 4);
            this.tlbOrientationConfiguration.Controls.Add(this.cmbOrientationReferenceUpdate, 1, 4);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationThreshold, 0, 5);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationThreshold, 1, 5);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationStabilityThreshold, 0, 6);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationStabilityThreshold, 1, 6);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationDuration, 0, 7);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationDuration, 1, 7);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationReferenceX, 0, 8);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationReferenceX, 1, 8);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationReferenceY, 0, 9);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationReferenceY, 1, 9);
            this.tlbOrientationConfiguration.Controls.Add(this.lblOrientationReferenceZ, 0, 10);
            this.tlbOrientationConfiguration.Controls.Add(this.panOrientationReferenceZ, 1, 10);
            this.tlbOrientationConfiguration.Location = new System.Drawing.Point(0, 33);
            this.tlbOrientationConfiguration.Name = "tlbOrientationConfiguration";
            this.tlbOrientationConfiguration.RowCount = 11;
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.0909F));
            this.tlbOrientationConfiguration.Size = new System.Drawing.Size(418, 404);
            this.tlbOrientationConfiguration.TabIndex = 315;
            //
            // panOrientationDuration
            //
            this.panOrientationDuration.Controls.Add(this.lblOrientDurationValue);
            this.panOrientationDuration.Controls.Add(this.numOrientationDuration);
            this.panOrientationDuration.Location = new System.Drawing.Point(176, 260);
            this.panOrientationDuration.Name = "panOrientationDuration";
            this.panOrientationDuration.Size = new System.Drawing.Size(239, 27);
            this.panOrientationDuration.TabIndex = 7;
            //
            // lblOrientDurationValue
            //
            this.lblOrientDurationValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientDurationValue.AutoSize = true;
            this.lblOrientDurationValue.Location = new System.Drawing.Point(76, 5);
            this.lblOrientDurationValue.Name = "lblOrientDurationValue";
            this.lblOrientDurationValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientDurationValue.TabIndex = 12;
            //
            // panOrientationStabilityThreshold
            //
            this.panOrientationStabilityThreshold.Controls.Add(this.lblOrientationStabilityThresholdValue);
            this.panOrientationStabilityThreshold.Controls.Add(this.numericUpDownOrientationStabilityThreshold);
            this.panOrientationStabilityThreshold.Location = new System.Drawing.Point(176, 223);
            this.panOrientationStabilityThreshold.Name = "panOrientationStabilityThreshold";
            this.panOrientationStabilityThreshold.Size = new System.Drawing.Size(239, 27);
            this.panOrientationStabilityThreshold.TabIndex = 6;
            //
            // lblOrientationStabilityThresholdValue
            //
            this.lblOrientationStabilityThresholdValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationStabilityThresholdValue.AutoSize = true;
            this.lblOrientationStabilityThresholdValue.Location = new System.Drawing.Point(76, 5);
            this.lblOrientationStabilityThresholdValue.Name = "lblOrientationStabilityThresholdValue";
            this.lblOrientationStabilityThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientationStabilityThresholdValue.TabIndex = 12;
            //
            // panOrientationThreshold
            //
            this.panOrientationThreshold.Controls.Add(this.lblOrientationThresholdValue);
            this.panOrientationThreshold.Controls.Add(this.numOrientationThreshold);
            this.panOrientationThreshold.Location = new System.Drawing.Point(176, 186);
            this.panOrientationThreshold.Name = "panOrientationThreshold";
            this.panOrientationThreshold.Size = new System.Drawing.Size(239, 27);
            this.panOrientationThreshold.TabIndex = 5;
            //
            // lblOrientationThresholdValue
            //
            this.lblOrientationThresholdValue.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationThresholdValue.AutoSize = true;
            this.lblOrientationThresholdValue.Location = new System.Drawing.Point(76, 5);
            this.lblOrientationThresholdValue.Name = "lblOrientationThresholdValue";
            this.lblOrientationThresholdValue.Size = new System.Drawing.Size(0, 15);
            this.lblOrientationThresholdValue.TabIndex = 12;
            //
            // lblOrientationXEnable
            //
            this.lblOrientationXEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationXEnable.AutoSize = true;
            this.lblOrientationXEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationXEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationXEnable.Location = new System.Drawing.Point(3, 11);
            this.lblOrientationXEnable.Name = "lblOrientationXEnable";
            this.lblOrientationXEnable.Size = new System.Drawing.Size(140, 15);
            this.lblOrientationXEnable.TabIndex = 360;
            this.lblOrientationXEnable.Text = "Orientation X enable";
            this.lblOrientationXEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationYEnable
            //
            this.lblOrientationYEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationYEnable.AutoSize = true;
            this.lblOrientationYEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationYEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationYEnable.Location = new System.Drawing.Point(3, 48);
            this.lblOrientationYEnable.Name = "lblOrientationYEnable";
            this.lblOrientationYEnable.Size = new System.Drawing.Size(140, 15);
            this.lblOrientationYEnable.TabIndex = 361;
            this.lblOrientationYEnable.Text = "Orientation Y enable";
            this.lblOrientationYEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationZEnable
            //
            this.lblOrientationZEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationZEnable.AutoSize = true;
            this.lblOrientationZEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationZEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationZEnable.Location = new System.Drawing.Point(3, 85);
            this.lblOrientationZEnable.Name = "lblOrientationZEnable";
            this.lblOrientationZEnable.Size = new System.Drawing.Size(140, 15);
            this.lblOrientationZEnable.TabIndex = 362;
            this.lblOrientationZEnable.Text = "Orientation Z enable";
            this.lblOrientationZEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationDataSource
            //
            this.lblOrientationDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationDataSource.AutoSize = true;
            this.lblOrientationDataSource.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationDataSource.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationDataSource.Location = new System.Drawing.Point(3, 122);
            this.lblOrientationDataSource.Name = "lblOrientationDataSource";
            this.lblOrientationDataSource.Size = new System.Drawing.Size(77, 15);
            this.lblOrientationDataSource.TabIndex = 363;
            this.lblOrientationDataSource.Text = "Data source";
            this.lblOrientationDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationReferenceUpdate
            //
            this.lblOrientationReferenceUpdate.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationReferenceUpdate.AutoSize = true;
            this.lblOrientationReferenceUpdate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationReferenceUpdate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationReferenceUpdate.Location = new System.Drawing.Point(3, 159);
            this.lblOrientationReferenceUpdate.Name = "lblOrientationReferenceUpdate";
            this.lblOrientationReferenceUpdate.Size = new System.Drawing.Size(112, 15);
            this.lblOrientationReferenceUpdate.TabIndex = 364;
            this.lblOrientationReferenceUpdate.Text = "Reference update";
            this.lblOrientationReferenceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationThreshold
            //
            this.lblOrientationThreshold.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationThreshold.AutoSize = true;
            this.lblOrientationThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationThreshold.Location = new System.Drawing.Point(3, 196);
            this.lblOrientationThreshold.Name = "lblOrientationThreshold";
            this.lblOrientationThreshold.Size = new System.Drawing.Size(147, 15);
            this.lblOrientationThreshold.TabIndex = 365;
            this.lblOrientationThreshold.Text = "Orientation threshold";
            this.lblOrientationThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrientationStabilityThreshold
            //
            this.lblOrientationStabilityThreshold.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationStabilityThreshold.AutoSize = true;
            this.lblOrientationStabilityThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationStabilityThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationStabilityThreshold.Location = new System.Drawing.Point(3, 233);
            this.lblOrientationStabilityThreshold.Name = "lblOrientationStabilityThreshold";
            this.lblOrientationStabilityThreshold.Size = new System.Drawing.Size(133, 15);
            this.lblOrientationStabilityThreshold.TabIndex = 366;
            this.lblOrientationStabilityThreshold.Text = "Stability threshold";
            this.lblOrientationStabilityThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkOrientationXEnable
            //
            this.chkOrientationXEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkOrientationXEnable.Location = new System.Drawing.Point(176, 10);
            this.chkOrientationXEnable.Name = "chkOrientationXEnable";
            this.chkOrientationXEnable.Size = new System.Drawing.Size(22, 16);
            this.chkOrientationXEnable.TabIndex = 0;
            //
            // chkOrientationYEnable
            //
            this.chkOrientationYEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkOrientationYEnable.Location = new System.Drawing.Point(176, 47);
            this.chkOrientationYEnable.Name = "chkOrientationYEnable";
            this.chkOrientationYEnable.Size = new System.Drawing.Size(22, 16);
            this.chkOrientationYEnable.TabIndex = 1;
            //
            // chkOrientationZEnable
            //
            this.chkOrientationZEnable.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.chkOrientationZEnable.Location = new System.Drawing.Point(176, 84);
            this.chkOrientationZEnable.Name = "chkOrientationZEnable";
            this.chkOrientationZEnable.Size = new System.Drawing.Size(22, 16);
            this.chkOrientationZEnable.TabIndex = 2;
            //
            // cmbOrientationDataSource
            //
            this.cmbOrientationDataSource.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbOrientationDataSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrientationDataSource.Items.AddRange(new object[] {
                "Acc_Filt2",
                "Acc_Filt_Lp"});
            this.cmbOrientationDataSource.Location = new System.Drawing.Point(176, 118);
            this.cmbOrientationDataSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOrientationDataSource.Name = "cmbOrientationDataSource";
            this.cmbOrientationDataSource.Size = new System.Drawing.Size(150, 23);
            this.cmbOrientationDataSource.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbOrientationDataSource.TabIndex = 3;
            //
            // cmbOrientationReferenceUpdate
            //
            this.cmbOrientationReferenceUpdate.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.cmbOrientationReferenceUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrientationReferenceUpdate.Items.AddRange(new object[] {
                "Manual update",
                "One time by Acc_Filt2",
                "One time by Acc_Filt_Lp"});
            this.cmbOrientationReferenceUpdate.Location = new System.Drawing.Point(176, 155);
            this.cmbOrientationReferenceUpdate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOrientationReferenceUpdate.Name = "cmbOrientationReferenceUpdate";
            this.cmbOrientationReferenceUpdate.Size = new System.Drawing.Size(150, 23);
            this.cmbOrientationReferenceUpdate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007Silver;
            this.cmbOrientationReferenceUpdate.TabIndex = 4;
            //
            // lblOrientationDuration
            //
            this.lblOrientationDuration.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.lblOrientationDuration.AutoSize = true;
            this.lblOrientationDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        }
    }
}
