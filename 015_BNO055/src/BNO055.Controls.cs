using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


using Syncfusion.Windows.Forms;
using System.Xml.Serialization;

using BaseMasterView;
using System.Data.SqlTypes;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.Eventing.Reader;


namespace BNO055
{
    public partial class BNO055 : BaseSensorView
    {
        #region Code related to Controls

        #region Component Designer generated code

        /// <summary>
        /// For all other controls
        /// </summary>

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BNO055));
            //
            // pictureBoxSystemCalibrationStatus
            // 
            this.pictureBoxSystemCalibrationStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSystemCalibrationStatus.Image")));
            this.pictureBoxSystemCalibrationStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSystemCalibrationStatus.InitialImage")));
            this.pictureBoxSystemCalibrationStatus.Location = new System.Drawing.Point(120, 630);
            this.pictureBoxSystemCalibrationStatus.Name = "pictureBoxSystemCalibrationStatus";
            this.pictureBoxSystemCalibrationStatus.Size = new System.Drawing.Size(37, 31);
            this.pictureBoxSystemCalibrationStatus.TabIndex = 20;
            this.pictureBoxSystemCalibrationStatus.TabStop = false;
            // 
            // lblSystemCalibration
            // 
            this.lblSystemCalibration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSystemCalibration.AutoSize = true;
            this.lblSystemCalibration.Location = new System.Drawing.Point(11, 636);
            this.lblSystemCalibration.Name = "lblSystemCalibration";
            this.lblSystemCalibration.Size = new System.Drawing.Size(48, 15);
            this.lblSystemCalibration.TabIndex = 17;
            this.lblSystemCalibration.Text = "System";
            // 
            // txtTemperatureData
            // 
            this.txtTemperatureData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTemperatureData.Location = new System.Drawing.Point(248, 249);
            this.txtTemperatureData.Name = "txtTemperatureData";
            this.txtTemperatureData.ReadOnly = true;
            this.txtTemperatureData.Size = new System.Drawing.Size(66, 21);
            this.txtTemperatureData.TabIndex = 16;
            // 
            // txtHeading
            // 
            this.txtHeading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtHeading.Location = new System.Drawing.Point(120, 450);
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.ReadOnly = true;
            this.txtHeading.Size = new System.Drawing.Size(117, 21);
            this.txtHeading.TabIndex = 13;
            // 
            // pictureBoxMagnetometerCalibrationStatus
            // 
            this.pictureBoxMagnetometerCalibrationStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxMagnetometerCalibrationStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMagnetometerCalibrationStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMagnetometerCalibrationStatus.Image")));
            this.pictureBoxMagnetometerCalibrationStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxMagnetometerCalibrationStatus.InitialImage")));
            this.pictureBoxMagnetometerCalibrationStatus.Location = new System.Drawing.Point(120, 550);
            this.pictureBoxMagnetometerCalibrationStatus.Name = "pictureBoxMagnetometerCalibrationStatus";
            this.pictureBoxMagnetometerCalibrationStatus.Size = new System.Drawing.Size(37, 31);
            this.pictureBoxMagnetometerCalibrationStatus.TabIndex = 19;
            this.pictureBoxMagnetometerCalibrationStatus.TabStop = false;
            // 
            // btnResetInterrupt
            // 
            this.btnResetInterrupt.BackColor = Color.FromArgb(0, 59, 106);
            this.btnResetInterrupt.ForeColor = Color.White;
            this.btnResetInterrupt.Location = new System.Drawing.Point(11, 686);
            this.btnResetInterrupt.Name = "btnResetInterrupt";
            this.btnResetInterrupt.Size = new System.Drawing.Size(98, 25);
            this.btnResetInterrupt.TabIndex = 9;
            this.btnResetInterrupt.Text = "Reset Interrupt";
            this.btnResetInterrupt.UseVisualStyleBackColor = false;
            this.btnResetInterrupt.Click += new System.EventHandler(this.BtnResetInterrupt_Click);
            // 
            // pictureBoxBNOAccelerometerSelfTest
            // 
            this.pictureBoxBNOAccelerometerSelfTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxBNOAccelerometerSelfTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBNOAccelerometerSelfTest.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBNOAccelerometerSelfTest.Image")));
            this.pictureBoxBNOAccelerometerSelfTest.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBNOAccelerometerSelfTest.InitialImage")));
            this.pictureBoxBNOAccelerometerSelfTest.Location = new System.Drawing.Point(120, 513);
            this.pictureBoxBNOAccelerometerSelfTest.Name = "pictureBoxBNOAccelerometerSelfTest";
            this.pictureBoxBNOAccelerometerSelfTest.Size = new System.Drawing.Size(37, 31);
            this.pictureBoxBNOAccelerometerSelfTest.TabIndex = 18;
            this.pictureBoxBNOAccelerometerSelfTest.TabStop = false;
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.BackColor = Color.FromArgb(0, 59, 106);
            this.btnResetSystem.ForeColor = Color.White;
            this.btnResetSystem.Location = new System.Drawing.Point(255, 686);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(98, 25);
            this.btnResetSystem.TabIndex = 10;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = false;
            this.btnResetSystem.Click += new System.EventHandler(this.BtnResetSystem_Click);
            // 
            // lblPowerMode
            // 
            this.lblPowerMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPowerMode.AutoSize = true;
            this.lblPowerMode.Location = new System.Drawing.Point(11, 43);
            this.lblPowerMode.Name = "lblPowerMode";
            this.lblPowerMode.Size = new System.Drawing.Size(75, 15);
            this.lblPowerMode.TabIndex = 0;
            this.lblPowerMode.Text = "Power Mode";
            // 
            // txtPitch
            // 
            this.txtPitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPitch.Location = new System.Drawing.Point(120, 412);
            this.txtPitch.Name = "txtPitch";
            this.txtPitch.ReadOnly = true;
            this.txtPitch.Size = new System.Drawing.Size(117, 21);
            this.txtPitch.TabIndex = 12;
            // 
            // cmbPowerMode
            // 
            this.cmbPowerMode.AllowMouseWheelSelection = false;
            this.cmbPowerMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerMode.Items.AddRange(new object[] {
            "Normal",
            "Low Power",
            "Suspend"});
            this.cmbPowerMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbPowerMode, "Normal"));
            this.cmbPowerMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbPowerMode, "Low Power"));
            this.cmbPowerMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbPowerMode, "Suspend"));
            this.cmbPowerMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbPowerMode, "Sleep"));
            this.cmbPowerMode.Location = new System.Drawing.Point(120, 39);
            this.cmbPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbPowerMode.Name = "cmbPowerMode";
            this.cmbPowerMode.Size = new System.Drawing.Size(117, 23);
            this.cmbPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbPowerMode.TabIndex = 1;
            this.cmbPowerMode.Text = "Normal";
            this.cmbPowerMode.SelectedIndexChanged += new System.EventHandler(this.CmbPowerMode_SelectedIndexChanged);
            // 
            // lblHeading
            // 
            this.lblHeading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHeading.AutoSize = true;
            this.lblHeading.Location = new System.Drawing.Point(11, 453);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(54, 15);
            this.lblHeading.TabIndex = 7;
            this.lblHeading.Text = "Heading";
            // 
            // cmbOpMode1
            // 
            this.cmbOpMode1.AllowMouseWheelSelection = false;
            this.cmbOpMode1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbOpMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpMode1.Location = new System.Drawing.Point(120, 126);
            this.cmbOpMode1.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOpMode1.Name = "cmbOpMode1";
            this.cmbOpMode1.Size = new System.Drawing.Size(117, 23);
            this.cmbOpMode1.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbOpMode1.TabIndex = 3;
            this.cmbOpMode1.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode1_SelectedChangeCommitted);
            // 
            // lblRoll
            // 
            this.lblRoll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRoll.AutoSize = true;
            this.lblRoll.Location = new System.Drawing.Point(11, 377);
            this.lblRoll.Name = "lblRoll";
            this.lblRoll.Size = new System.Drawing.Size(29, 15);
            this.lblRoll.TabIndex = 5;
            this.lblRoll.Text = "Roll";
            // 
            // lblPitch
            // 
            this.lblPitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new System.Drawing.Point(11, 415);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(34, 15);
            this.lblPitch.TabIndex = 6;
            this.lblPitch.Text = "Pitch";
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.Location = new System.Drawing.Point(11, 83);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(94, 15);
            this.lblOperationMode.TabIndex = 2;
            this.lblOperationMode.Text = "Operation Mode";
            // 
            // lblPitchDegree
            // 
            this.lblPitchDegree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPitchDegree.AutoSize = true;
            this.lblPitchDegree.Location = new System.Drawing.Point(246, 415);
            this.lblPitchDegree.Name = "lblPitchDegree";
            this.lblPitchDegree.Size = new System.Drawing.Size(48, 15);
            this.lblPitchDegree.TabIndex = 9;
            this.lblPitchDegree.Text = "Degree";
            // 
            // cmbOpMode2
            // 
            this.cmbOpMode2.AllowMouseWheelSelection = false;
            this.cmbOpMode2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbOpMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpMode2.Location = new System.Drawing.Point(120, 166);
            this.cmbOpMode2.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOpMode2.Name = "cmbOpMode2";
            this.cmbOpMode2.Size = new System.Drawing.Size(117, 23);
            this.cmbOpMode2.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbOpMode2.TabIndex = 4;
            this.cmbOpMode2.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode2_SelectedChangeCommitted);
            // 
            // lblHeadingDegree
            // 
            this.lblHeadingDegree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHeadingDegree.AutoSize = true;
            this.lblHeadingDegree.Location = new System.Drawing.Point(246, 453);
            this.lblHeadingDegree.Name = "lblHeadingDegree";
            this.lblHeadingDegree.Size = new System.Drawing.Size(48, 15);
            this.lblHeadingDegree.TabIndex = 10;
            this.lblHeadingDegree.Text = "Degree";
            // 
            // txtRoll
            // 
            this.txtRoll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRoll.Location = new System.Drawing.Point(120, 374);
            this.txtRoll.Name = "txtRoll";
            this.txtRoll.ReadOnly = true;
            this.txtRoll.Size = new System.Drawing.Size(117, 21);
            this.txtRoll.TabIndex = 11;
            // 
            // chkPlot3
            // 
            this.chkPlot3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPlot3.AutoSize = true;
            this.chkPlot3.Checked = true;
            this.chkPlot3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlot3.Location = new System.Drawing.Point(14, 208);
            this.chkPlot3.Name = "chkPlot3";
            this.chkPlot3.Size = new System.Drawing.Size(54, 19);
            this.chkPlot3.TabIndex = 11;
            this.chkPlot3.Text = "Plot3";
            this.chkPlot3.UseVisualStyleBackColor = true;
            this.chkPlot3.CheckedChanged += new System.EventHandler(this.ChkPlot3_CheckedChanged);
            // 
            // lblRollDegree
            // 
            this.lblRollDegree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRollDegree.AutoSize = true;
            this.lblRollDegree.Location = new System.Drawing.Point(246, 377);
            this.lblRollDegree.Name = "lblRollDegree";
            this.lblRollDegree.Size = new System.Drawing.Size(48, 15);
            this.lblRollDegree.TabIndex = 8;
            this.lblRollDegree.Text = "Degree";
            // 
            // cmbOperationModeCombinations
            // 
            this.cmbOperationModeCombinations.AllowMouseWheelSelection = false;
            this.cmbOperationModeCombinations.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbOperationModeCombinations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperationModeCombinations.Location = new System.Drawing.Point(248, 79);
            this.cmbOperationModeCombinations.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOperationModeCombinations.Name = "cmbOperationModeCombinations";
            this.cmbOperationModeCombinations.Size = new System.Drawing.Size(112, 23);
            this.cmbOperationModeCombinations.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbOperationModeCombinations.TabIndex = 2;
            this.cmbOperationModeCombinations.SelectedIndexChanged += new System.EventHandler(this.CmbOperationModeCombinations_SelectedIndexChanged);
            // 
            // cmbUnits3
            // 
            this.cmbUnits3.AllowMouseWheelSelection = false;
            this.cmbUnits3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbUnits3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits3.Location = new System.Drawing.Point(248, 206);
            this.cmbUnits3.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbUnits3.Name = "cmbUnits3";
            this.cmbUnits3.Size = new System.Drawing.Size(74, 23);
            this.cmbUnits3.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbUnits3.TabIndex = 8;
            this.cmbUnits3.SelectedIndexChanged += new System.EventHandler(this.CmbUnits3_SelectedIndexChanged);
            // 
            // lblCalibrationAccelerometer
            // 
            this.lblCalibrationAccelerometer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCalibrationAccelerometer.AutoSize = true;
            this.lblCalibrationAccelerometer.Location = new System.Drawing.Point(11, 522);
            this.lblCalibrationAccelerometer.Name = "lblCalibrationAccelerometer";
            this.lblCalibrationAccelerometer.Size = new System.Drawing.Size(86, 15);
            this.lblCalibrationAccelerometer.TabIndex = 13;
            this.lblCalibrationAccelerometer.Text = "Accelerometer";
            // 
            // cmbUnits2
            // 
            this.cmbUnits2.AllowMouseWheelSelection = false;
            this.cmbUnits2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbUnits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits2.Location = new System.Drawing.Point(248, 166);
            this.cmbUnits2.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbUnits2.Name = "cmbUnits2";
            this.cmbUnits2.Size = new System.Drawing.Size(74, 23);
            this.cmbUnits2.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbUnits2.TabIndex = 7;
            this.cmbUnits2.SelectedIndexChanged += new System.EventHandler(this.CmbUnits2_SelectedIndexChanged);
            // 
            // chkPlot1
            // 
            this.chkPlot1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPlot1.AutoSize = true;
            this.chkPlot1.Checked = true;
            this.chkPlot1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlot1.Location = new System.Drawing.Point(14, 128);
            this.chkPlot1.Name = "chkPlot1";
            this.chkPlot1.Size = new System.Drawing.Size(54, 19);
            this.chkPlot1.TabIndex = 9;
            this.chkPlot1.Text = "Plot1";
            this.chkPlot1.UseVisualStyleBackColor = true;
            this.chkPlot1.CheckedChanged += new System.EventHandler(this.ChkPlot1_CheckedChanged);
            // 
            // cmbTemperatureUnit
            // 
            this.cmbTemperatureUnit.AllowMouseWheelSelection = false;
            this.cmbTemperatureUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUnit.Items.AddRange(new object[] {
            "°C",
            "°F"});
            this.cmbTemperatureUnit.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureUnit, "°C"));
            this.cmbTemperatureUnit.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureUnit, "°F"));
            this.cmbTemperatureUnit.Location = new System.Drawing.Point(320, 248);
            this.cmbTemperatureUnit.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbTemperatureUnit.Name = "cmbTemperatureUnit";
            this.cmbTemperatureUnit.Size = new System.Drawing.Size(40, 23);
            this.cmbTemperatureUnit.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbTemperatureUnit.TabIndex = 9;
            this.cmbTemperatureUnit.Text = "°C";
            this.cmbTemperatureUnit.SelectedIndexChanged += new System.EventHandler(this.CmbTemperatureUnit_SelectedIndexChanged);
            // 
            // chkPlot2
            // 
            this.chkPlot2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPlot2.AutoSize = true;
            this.chkPlot2.Checked = true;
            this.chkPlot2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlot2.Location = new System.Drawing.Point(14, 168);
            this.chkPlot2.Name = "chkPlot2";
            this.chkPlot2.Size = new System.Drawing.Size(54, 19);
            this.chkPlot2.TabIndex = 10;
            this.chkPlot2.Text = "Plot2";
            this.chkPlot2.UseVisualStyleBackColor = true;
            this.chkPlot2.CheckedChanged += new System.EventHandler(this.ChkPlot2_CheckedChanged);
            // 
            // cmbTemperatureSource
            // 
            this.cmbTemperatureSource.AllowMouseWheelSelection = false;
            this.cmbTemperatureSource.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTemperatureSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureSource.Items.AddRange(new object[] {
            "Accelerometer",
            "Gyroscope"});
            this.cmbTemperatureSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureSource, "Accelerometer"));
            this.cmbTemperatureSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureSource, "Magnetometer"));
            this.cmbTemperatureSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureSource, "Gyroscope"));
            this.cmbTemperatureSource.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTemperatureSource, "MCU"));
            this.cmbTemperatureSource.Location = new System.Drawing.Point(120, 248);
            this.cmbTemperatureSource.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbTemperatureSource.Name = "cmbTemperatureSource";
            this.cmbTemperatureSource.Size = new System.Drawing.Size(117, 23);
            this.cmbTemperatureSource.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbTemperatureSource.TabIndex = 10;
            this.cmbTemperatureSource.Text = "Accelerometer";
            this.cmbTemperatureSource.SelectedIndexChanged += new System.EventHandler(this.CmbTemperatureSource_SelectedIndexChanged);
            // 
            // lblCalibrationMagnetometer
            // 
            this.lblCalibrationMagnetometer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCalibrationMagnetometer.AutoSize = true;
            this.lblCalibrationMagnetometer.Location = new System.Drawing.Point(11, 560);
            this.lblCalibrationMagnetometer.Name = "lblCalibrationMagnetometer";
            this.lblCalibrationMagnetometer.Size = new System.Drawing.Size(86, 15);
            this.lblCalibrationMagnetometer.TabIndex = 14;
            this.lblCalibrationMagnetometer.Text = "Magnetometer";
            // 
            // cmbOpMode3
            // 
            this.cmbOpMode3.AllowMouseWheelSelection = false;
            this.cmbOpMode3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbOpMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpMode3.Location = new System.Drawing.Point(120, 206);
            this.cmbOpMode3.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOpMode3.Name = "cmbOpMode3";
            this.cmbOpMode3.Size = new System.Drawing.Size(117, 23);
            this.cmbOpMode3.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbOpMode3.TabIndex = 5;
            this.cmbOpMode3.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode3_SelectedChangeCommitted);
            // 
            // lblTemperature
            // 
            this.lblTemperature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Location = new System.Drawing.Point(11, 252);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(77, 15);
            this.lblTemperature.TabIndex = 12;
            this.lblTemperature.Text = "Temperature";
            // 
            // cmbUnits1
            // 
            this.cmbUnits1.AllowMouseWheelSelection = false;
            this.cmbUnits1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbUnits1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits1.Location = new System.Drawing.Point(248, 126);
            this.cmbUnits1.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbUnits1.Name = "cmbUnits1";
            this.cmbUnits1.Size = new System.Drawing.Size(74, 23);
            this.cmbUnits1.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbUnits1.TabIndex = 6;
            this.cmbUnits1.SelectedIndexChanged += new System.EventHandler(this.CmbUnits1_SelectedIndexChanged);
            // 
            // lblCalibrationGyroscope
            // 
            this.lblCalibrationGyroscope.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCalibrationGyroscope.AutoSize = true;
            this.lblCalibrationGyroscope.Location = new System.Drawing.Point(11, 598);
            this.lblCalibrationGyroscope.Name = "lblCalibrationGyroscope";
            this.lblCalibrationGyroscope.Size = new System.Drawing.Size(66, 15);
            this.lblCalibrationGyroscope.TabIndex = 15;
            this.lblCalibrationGyroscope.Text = "Gyroscope";
            // 
            // lblOrientation
            // 
            this.lblOrientation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientation.Location = new System.Drawing.Point(11, 351);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(70, 15);
            this.lblOrientation.TabIndex = 12;
            this.lblOrientation.Text = "Orientation";
            // 
            // lblCalibrationStatus
            // 
            this.lblCalibrationStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCalibrationStatus.AutoSize = true;
            this.lblCalibrationStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibrationStatus.Location = new System.Drawing.Point(11, 489);
            this.lblCalibrationStatus.Name = "lblCalibrationStatus";
            this.lblCalibrationStatus.Size = new System.Drawing.Size(107, 15);
            this.lblCalibrationStatus.TabIndex = 11;
            this.lblCalibrationStatus.Text = "Calibration status";
            // 
            // lblSystemConfiguration
            // 
            this.lblSystemConfiguration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSystemConfiguration.AutoSize = true;
            this.lblSystemConfiguration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemConfiguration.Location = new System.Drawing.Point(11, 8);
            this.lblSystemConfiguration.Name = "lblSystemConfiguration";
            this.lblSystemConfiguration.Size = new System.Drawing.Size(128, 15);
            this.lblSystemConfiguration.TabIndex = 1;
            this.lblSystemConfiguration.Text = "System configuration";
            // 
            // toolTip1
            //
            this.toolTip1.BackColor = System.Drawing.Color.White;
          
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1422, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelToolStripMenuItem
            // 
            this.panelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmwareUpgradeToolStripMenuItem,
            this.generalSettingsToolStripMenuItem,
            this.interruptsToolStripMenuItem,
            this.toolStripSeparator1,
            this.memoryMapToolStripMenuItem,
            this.bnoConfigurationToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.compassToolstripMenuItem,
            this.toolStripSeparator2,
            this.dataExportToolStripMenuItem,
            this.externalProcessToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem,
            this.toolStripSeparator4,
            this.swUpdateToolStripMenuItem});
            this.panelToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelToolStripMenuItem.Name = "panelToolStripMenuItem";
            this.panelToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.panelToolStripMenuItem.Text = "&Panels";
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            this.firmwareUpgradeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.firmwareUpgradeToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.firmwareUpgradeToolStripMenuItem.Text = "BNO Firmware Upgrade";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.GeneralSettingsToolStripMenuItem_Click);
            // 
            // interruptsToolStripMenuItem
            // 
            this.interruptsToolStripMenuItem.Name = "interruptsToolStripMenuItem";
            this.interruptsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
            this.interruptsToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.interruptsToolStripMenuItem.Text = "Interrupts";
            this.interruptsToolStripMenuItem.Click += new System.EventHandler(this.InterruptsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(282, 6);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryViewToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.selfTestToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.interruptViewToolStripMenuItem.Text = "Interrupt View";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.InterruptViewToolStripMenuItem_Click);
            // 
            // selfTestToolStripMenuItem
            // 
            this.selfTestToolStripMenuItem.Name = "selfTestToolStripMenuItem";
            this.selfTestToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.selfTestToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.selfTestToolStripMenuItem.Text = "SelfTest View";
            this.selfTestToolStripMenuItem.Click += new System.EventHandler(this.SelfTestToolStripMenuItem_Click);
            // 
            // bnoConfigurationToolStripMenuItem
            // 
            this.bnoConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.libraryConfigurationToolStripMenuItem,
            this.sensorConfigurationToolStripMenuItem,
            this.systemConfigurationToolStripMenuItem});
            this.bnoConfigurationToolStripMenuItem.Name = "bnoConfigurationToolStripMenuItem";
            this.bnoConfigurationToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.bnoConfigurationToolStripMenuItem.Text = "BNO Configuration";
            // 
            // libraryConfigurationToolStripMenuItem
            // 
            this.libraryConfigurationToolStripMenuItem.Name = "libraryConfigurationToolStripMenuItem";
            this.libraryConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.libraryConfigurationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.libraryConfigurationToolStripMenuItem.Text = "Library Configuration";
            this.libraryConfigurationToolStripMenuItem.Click += new System.EventHandler(this.LibraryConfigurationToolStripMenuItem_Click);
            // 
            // sensorConfigurationToolStripMenuItem
            // 
            this.sensorConfigurationToolStripMenuItem.Name = "sensorConfigurationToolStripMenuItem";
            this.sensorConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.sensorConfigurationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.sensorConfigurationToolStripMenuItem.Text = "Sensor Configuration";
            this.sensorConfigurationToolStripMenuItem.Click += new System.EventHandler(this.SensorConfigurationToolStripMenuItem_Click);
            // 
            // systemConfigurationToolStripMenuItem
            // 
            this.systemConfigurationToolStripMenuItem.Name = "systemConfigurationToolStripMenuItem";
            this.systemConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.systemConfigurationToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.systemConfigurationToolStripMenuItem.Text = "System Configuration";
            this.systemConfigurationToolStripMenuItem.Click += new System.EventHandler(this.SystemConfigurationToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.RegisterAccessToolStripMenuItem_Click);
            // 
            // compassToolstripMenuItem
            // 
            this.compassToolstripMenuItem.Name = "compassToolstripMenuItem";
            this.compassToolstripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.compassToolstripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.compassToolstripMenuItem.Text = "3D Compass";
            this.compassToolstripMenuItem.Click += new System.EventHandler(this.CompassToolstripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(282, 6);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
            // 
            // externalProcessToolStripMenuItem
            // 
            this.externalProcessToolStripMenuItem.Name = "externalProcessToolStripMenuItem";
            this.externalProcessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.externalProcessToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.externalProcessToolStripMenuItem.Text = "Shark";
            this.externalProcessToolStripMenuItem.Click += new System.EventHandler(this.externalProcessToolStripMenuItem_Click);
            this.externalProcessToolStripMenuItem.Visible = true;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(282, 6);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
            this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.DefaultViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(282, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // swUpdateToolStripMenuItem
            // 
            this.swUpdateToolStripMenuItem.Enabled = false;
            this.swUpdateToolStripMenuItem.Name = "swUpdateToolStripMenuItem";
            this.swUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.C)));
            this.swUpdateToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.swUpdateToolStripMenuItem.Text = "Check for firmware update";
            this.swUpdateToolStripMenuItem.Visible = false;
            this.swUpdateToolStripMenuItem.Click += new System.EventHandler(this.swUpdateToolStripMenuItem_Click);

            // BNO055
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1292, 812);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BNO055";
            this.Text = "BNO055";
            this.Load += new System.EventHandler(this.BNO055_Load);
            this.Shown += new System.EventHandler(this.BNO055_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter1)).EndInit();
            this.panPlotter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter2)).EndInit();
            this.panPlotter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter3)).EndInit();
            this.panPlotter3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptView)).EndInit();
            this.panInterruptView.ResumeLayout(false);
            this.winpanSlopeSettings.ResumeLayout(false);
            this.tlbSlopeSettings.ResumeLayout(false);
            this.tlbSlopeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSlopeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlopeDuration)).EndInit();
            this.winpanInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateX)).EndInit();
            this.grapnlGyroHighRateX.ResumeLayout(false);
            this.tblGyroHighRateX.ResumeLayout(false);
            this.tblGyroHighRateX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThreshold)).EndInit();
            this.winpanHighG.ResumeLayout(false);
            this.tlbHighGSett.ResumeLayout(false);
            this.tlbHighGSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGHysterisis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlFilterStatus)).EndInit();
            this.grapnlFilterStatus.ResumeLayout(false);
            this.tlbGyroFilterStatus.ResumeLayout(false);
            this.tlbGyroFilterStatus.PerformLayout();
            this.winpanSlowNoSettings.ResumeLayout(false);
            this.tlbSlowNoSettings.ResumeLayout(false);
            this.tlbSlowNoSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationSlowNoSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlowNoMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdSlowNoSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroAnyMotionCode)).EndInit();
            this.grapnlGyroAnyMotionCode.ResumeLayout(false);
            this.tblGyroAnyMotionCode.ResumeLayout(false);
            this.tblGyroAnyMotionCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeSlopeSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeAwakeDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateY)).EndInit();
            this.grapnlGyroHighRateY.ResumeLayout(false);
            this.tblGyroHighRateY.ResumeLayout(false);
            this.tblGyroHighRateY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateZ)).EndInit();
            this.grapnlGyroHighRateZ.ResumeLayout(false);
            this.tblGyroHighRateZ.ResumeLayout(false);
            this.tblGyroHighRateZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThresholdHystersis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZDurationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBinaryView)).EndInit();
            this.panBinaryView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConBinaryView)).EndInit();
            this.tabConBinaryView.ResumeLayout(false);
            this.tabPagMemoryMap1.ResumeLayout(false);
            this.tabPagMemoryMap2.ResumeLayout(false);
            this.panReadWrite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panBnoSettings)).EndInit();
            this.panBnoSettings.ResumeLayout(false);
            this.panBnoSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGyroscopeCalibrationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSystemCalibrationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMagnetometerCalibrationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBNOAccelerometerSelfTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationModeCombinations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnits3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnits2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemperatureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemperatureSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnits1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
    #endregion
}
