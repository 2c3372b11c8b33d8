/*
 * Configures the profile fields, gas plotters, register access panel, hidden panel menu and form,
 * then ends initialization and resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;

namespace BME280
{
    public partial class BME280 : BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        private void InitializeComponentPart4()
        {
			this.numTextTemperatureBoxProfile5.MaximumValue = 500D;
			this.numTextTemperatureBoxProfile5.MaxLength = 500;
			this.numTextTemperatureBoxProfile5.MinimumValue = 0D;
			this.numTextTemperatureBoxProfile5.Name = "numTextTemperatureBoxProfile5";
			this.numTextTemperatureBoxProfile5.Size = new System.Drawing.Size(81, 25);
			this.numTextTemperatureBoxProfile5.TabIndex = 14;
			this.numTextTemperatureBoxProfile5.Text = "0";
			this.numTextTemperatureBoxProfile5.TextBoxUnit = "";
			// 
			// numTextTemperatureBoxProfile6
			// 
			this.numTextTemperatureBoxProfile6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextTemperatureBoxProfile6.DoubleValue = 0D;
			this.numTextTemperatureBoxProfile6.Enabled = false;
			this.numTextTemperatureBoxProfile6.Location = new System.Drawing.Point(55, 190);
			this.numTextTemperatureBoxProfile6.MaximumValue = 500D;
			this.numTextTemperatureBoxProfile6.MaxLength = 500;
			this.numTextTemperatureBoxProfile6.MinimumValue = 0D;
			this.numTextTemperatureBoxProfile6.Name = "numTextTemperatureBoxProfile6";
			this.numTextTemperatureBoxProfile6.Size = new System.Drawing.Size(81, 25);
			this.numTextTemperatureBoxProfile6.TabIndex = 16;
			this.numTextTemperatureBoxProfile6.Text = "0";
			this.numTextTemperatureBoxProfile6.TextBoxUnit = "";
			// 
			// numTextBoxTemperatureProfile7
			// 
			this.numTextBoxTemperatureProfile7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxTemperatureProfile7.DoubleValue = 0D;
			this.numTextBoxTemperatureProfile7.Enabled = false;
			this.numTextBoxTemperatureProfile7.Location = new System.Drawing.Point(55, 221);
			this.numTextBoxTemperatureProfile7.MaximumValue = 500D;
			this.numTextBoxTemperatureProfile7.MaxLength = 500;
			this.numTextBoxTemperatureProfile7.MinimumValue = 0D;
			this.numTextBoxTemperatureProfile7.Name = "numTextBoxTemperatureProfile7";
			this.numTextBoxTemperatureProfile7.Size = new System.Drawing.Size(81, 25);
			this.numTextBoxTemperatureProfile7.TabIndex = 18;
			this.numTextBoxTemperatureProfile7.Text = "0";
			this.numTextBoxTemperatureProfile7.TextBoxUnit = "";
			// 
			// numTextBoxTemperatureProfile8
			// 
			this.numTextBoxTemperatureProfile8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxTemperatureProfile8.DoubleValue = 0D;
			this.numTextBoxTemperatureProfile8.Enabled = false;
			this.numTextBoxTemperatureProfile8.Location = new System.Drawing.Point(55, 252);
			this.numTextBoxTemperatureProfile8.MaximumValue = 500D;
			this.numTextBoxTemperatureProfile8.MaxLength = 500;
			this.numTextBoxTemperatureProfile8.MinimumValue = 0D;
			this.numTextBoxTemperatureProfile8.Name = "numTextBoxTemperatureProfile8";
			this.numTextBoxTemperatureProfile8.Size = new System.Drawing.Size(81, 25);
			this.numTextBoxTemperatureProfile8.TabIndex = 20;
			this.numTextBoxTemperatureProfile8.Text = "0";
			this.numTextBoxTemperatureProfile8.TextBoxUnit = "";
			// 
			// numTextBoxTemperatureProfile9
			// 
			this.numTextBoxTemperatureProfile9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxTemperatureProfile9.DoubleValue = 0D;
			this.numTextBoxTemperatureProfile9.Enabled = false;
			this.numTextBoxTemperatureProfile9.Location = new System.Drawing.Point(55, 283);
			this.numTextBoxTemperatureProfile9.MaximumValue = 500D;
			this.numTextBoxTemperatureProfile9.MaxLength = 500;
			this.numTextBoxTemperatureProfile9.MinimumValue = 0D;
			this.numTextBoxTemperatureProfile9.Name = "numTextBoxTemperatureProfile9";
			this.numTextBoxTemperatureProfile9.Size = new System.Drawing.Size(81, 25);
			this.numTextBoxTemperatureProfile9.TabIndex = 22;
			this.numTextBoxTemperatureProfile9.Text = "0";
			this.numTextBoxTemperatureProfile9.TextBoxUnit = "";
			// 
			// numTextBoxTemperatureProfile10
			// 
			this.numTextBoxTemperatureProfile10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxTemperatureProfile10.DoubleValue = 0D;
			this.numTextBoxTemperatureProfile10.Enabled = false;
			this.numTextBoxTemperatureProfile10.Location = new System.Drawing.Point(55, 314);
			this.numTextBoxTemperatureProfile10.MaximumValue = 500D;
			this.numTextBoxTemperatureProfile10.MaxLength = 500;
			this.numTextBoxTemperatureProfile10.MinimumValue = 0D;
			this.numTextBoxTemperatureProfile10.Name = "numTextBoxTemperatureProfile10";
			this.numTextBoxTemperatureProfile10.Size = new System.Drawing.Size(81, 25);
			this.numTextBoxTemperatureProfile10.TabIndex = 24;
			this.numTextBoxTemperatureProfile10.Text = "0";
			this.numTextBoxTemperatureProfile10.TextBoxUnit = "";
			// 
			// numTextBoxTemperatureProfile1
			// 
			this.numTextBoxTemperatureProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxTemperatureProfile1.DoubleValue = 0D;
			this.numTextBoxTemperatureProfile1.Location = new System.Drawing.Point(55, 35);
			this.numTextBoxTemperatureProfile1.MaximumValue = 500D;
			this.numTextBoxTemperatureProfile1.MaxLength = 500;
			this.numTextBoxTemperatureProfile1.MinimumValue = 0D;
			this.numTextBoxTemperatureProfile1.Name = "numTextBoxTemperatureProfile1";
			this.numTextBoxTemperatureProfile1.Size = new System.Drawing.Size(81, 25);
			this.numTextBoxTemperatureProfile1.TabIndex = 6;
			this.numTextBoxTemperatureProfile1.Text = "0";
			this.numTextBoxTemperatureProfile1.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile3
			// 
			this.numTextBoxWaitTimeProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile3.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile3.Enabled = false;
			this.numTextBoxWaitTimeProfile3.Location = new System.Drawing.Point(143, 97);
			this.numTextBoxWaitTimeProfile3.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile3.MaxLength = 10;
			this.numTextBoxWaitTimeProfile3.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile3.Name = "numTextBoxWaitTimeProfile3";
			this.numTextBoxWaitTimeProfile3.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile3.TabIndex = 11;
			this.numTextBoxWaitTimeProfile3.Text = "0";
			this.numTextBoxWaitTimeProfile3.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile1
			// 
			this.numTextBoxWaitTimeProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile1.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile1.Location = new System.Drawing.Point(143, 35);
			this.numTextBoxWaitTimeProfile1.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile1.MaxLength = 10;
			this.numTextBoxWaitTimeProfile1.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile1.Name = "numTextBoxWaitTimeProfile1";
			this.numTextBoxWaitTimeProfile1.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile1.TabIndex = 7;
			this.numTextBoxWaitTimeProfile1.Text = "0";
			this.numTextBoxWaitTimeProfile1.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile2
			// 
			this.numTextBoxWaitTimeProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile2.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile2.Enabled = false;
			this.numTextBoxWaitTimeProfile2.Location = new System.Drawing.Point(143, 66);
			this.numTextBoxWaitTimeProfile2.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile2.MaxLength = 10;
			this.numTextBoxWaitTimeProfile2.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile2.Name = "numTextBoxWaitTimeProfile2";
			this.numTextBoxWaitTimeProfile2.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile2.TabIndex = 9;
			this.numTextBoxWaitTimeProfile2.Text = "0";
			this.numTextBoxWaitTimeProfile2.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile4
			// 
			this.numTextBoxWaitTimeProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile4.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile4.Enabled = false;
			this.numTextBoxWaitTimeProfile4.Location = new System.Drawing.Point(143, 128);
			this.numTextBoxWaitTimeProfile4.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile4.MaxLength = 10;
			this.numTextBoxWaitTimeProfile4.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile4.Name = "numTextBoxWaitTimeProfile4";
			this.numTextBoxWaitTimeProfile4.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile4.TabIndex = 13;
			this.numTextBoxWaitTimeProfile4.Text = "0";
			this.numTextBoxWaitTimeProfile4.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile5
			// 
			this.numTextBoxWaitTimeProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile5.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile5.Enabled = false;
			this.numTextBoxWaitTimeProfile5.Location = new System.Drawing.Point(143, 159);
			this.numTextBoxWaitTimeProfile5.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile5.MaxLength = 10;
			this.numTextBoxWaitTimeProfile5.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile5.Name = "numTextBoxWaitTimeProfile5";
			this.numTextBoxWaitTimeProfile5.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile5.TabIndex = 15;
			this.numTextBoxWaitTimeProfile5.Text = "0";
			this.numTextBoxWaitTimeProfile5.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile6
			// 
			this.numTextBoxWaitTimeProfile6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile6.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile6.Enabled = false;
			this.numTextBoxWaitTimeProfile6.Location = new System.Drawing.Point(143, 190);
			this.numTextBoxWaitTimeProfile6.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile6.MaxLength = 10;
			this.numTextBoxWaitTimeProfile6.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile6.Name = "numTextBoxWaitTimeProfile6";
			this.numTextBoxWaitTimeProfile6.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile6.TabIndex = 17;
			this.numTextBoxWaitTimeProfile6.Text = "0";
			this.numTextBoxWaitTimeProfile6.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile7
			// 
			this.numTextBoxWaitTimeProfile7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile7.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile7.Enabled = false;
			this.numTextBoxWaitTimeProfile7.Location = new System.Drawing.Point(143, 221);
			this.numTextBoxWaitTimeProfile7.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile7.MaxLength = 10;
			this.numTextBoxWaitTimeProfile7.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile7.Name = "numTextBoxWaitTimeProfile7";
			this.numTextBoxWaitTimeProfile7.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile7.TabIndex = 19;
			this.numTextBoxWaitTimeProfile7.Text = "0";
			this.numTextBoxWaitTimeProfile7.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile8
			// 
			this.numTextBoxWaitTimeProfile8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile8.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile8.Enabled = false;
			this.numTextBoxWaitTimeProfile8.Location = new System.Drawing.Point(143, 252);
			this.numTextBoxWaitTimeProfile8.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile8.MaxLength = 10;
			this.numTextBoxWaitTimeProfile8.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile8.Name = "numTextBoxWaitTimeProfile8";
			this.numTextBoxWaitTimeProfile8.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile8.TabIndex = 21;
			this.numTextBoxWaitTimeProfile8.Text = "0";
			this.numTextBoxWaitTimeProfile8.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile9
			// 
			this.numTextBoxWaitTimeProfile9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile9.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile9.Enabled = false;
			this.numTextBoxWaitTimeProfile9.Location = new System.Drawing.Point(143, 283);
			this.numTextBoxWaitTimeProfile9.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile9.MaxLength = 10;
			this.numTextBoxWaitTimeProfile9.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile9.Name = "numTextBoxWaitTimeProfile9";
			this.numTextBoxWaitTimeProfile9.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile9.TabIndex = 23;
			this.numTextBoxWaitTimeProfile9.Text = "0";
			this.numTextBoxWaitTimeProfile9.TextBoxUnit = "";
			// 
			// numTextBoxWaitTimeProfile10
			// 
			this.numTextBoxWaitTimeProfile10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numTextBoxWaitTimeProfile10.DoubleValue = 0D;
			this.numTextBoxWaitTimeProfile10.Enabled = false;
			this.numTextBoxWaitTimeProfile10.Location = new System.Drawing.Point(143, 314);
			this.numTextBoxWaitTimeProfile10.MaximumValue = 4095D;
			this.numTextBoxWaitTimeProfile10.MaxLength = 10;
			this.numTextBoxWaitTimeProfile10.MinimumValue = 0D;
			this.numTextBoxWaitTimeProfile10.Name = "numTextBoxWaitTimeProfile10";
			this.numTextBoxWaitTimeProfile10.Size = new System.Drawing.Size(78, 25);
			this.numTextBoxWaitTimeProfile10.TabIndex = 25;
			this.numTextBoxWaitTimeProfile10.Text = "0";
			this.numTextBoxWaitTimeProfile10.TextBoxUnit = "";
			// 
			// lblCalculatedResistence
			// 
			this.lblCalculatedResistence.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCalculatedResistence.AutoSize = true;
			this.lblCalculatedResistence.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCalculatedResistence.Location = new System.Drawing.Point(228, 1);
			this.lblCalculatedResistence.Name = "lblCalculatedResistence";
			this.lblCalculatedResistence.Size = new System.Drawing.Size(83, 30);
			this.lblCalculatedResistence.TabIndex = 4;
			this.lblCalculatedResistence.Text = "Calculated Resistance";
			// 
			// labelTemperature
			// 
			this.labelTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTemperature.AutoSize = true;
			this.labelTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTemperature.Location = new System.Drawing.Point(55, 1);
			this.labelTemperature.Name = "labelTemperature";
			this.labelTemperature.Size = new System.Drawing.Size(75, 30);
			this.labelTemperature.TabIndex = 12;
			this.labelTemperature.Text = "Temperature [°C]";
			// 
			// panGasSensorPlotter
			// 
			this.panGasSensorPlotter.Controls.Add(this.objGasPlotter);
			this.panGasSensorPlotter.Location = new System.Drawing.Point(3, 3);
			this.panGasSensorPlotter.Name = "panGasSensorPlotter";
			this.panGasSensorPlotter.Size = new System.Drawing.Size(720, 208);
			this.panGasSensorPlotter.TabIndex = 1;
			// 
			// objGasPlotter
			// 
			this.objGasPlotter.Axisname = " ";
			this.objGasPlotter.ChannelColor = ((byte)(0));
			this.objGasPlotter.Channels = ((byte)(1));
			this.objGasPlotter.ColorUpdateCheck = false;
			this.objGasPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objGasPlotter.EnableXAxistoTimeFormat = false;
			this.objGasPlotter.Location = new System.Drawing.Point(0, 0);
			this.objGasPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.objGasPlotter.Name = "objGasPlotter";
			this.objGasPlotter.NumberofInterupts = ((byte)(0));
			this.objGasPlotter.ResetSamples = 0D;
			this.objGasPlotter.Size = new System.Drawing.Size(716, 204);
			this.objGasPlotter.TabIndex = 0;
			// 
			// panGasStagnentPlotter
			// 
			this.panGasStagnentPlotter.BackColor = System.Drawing.Color.White;
			this.panGasStagnentPlotter.Controls.Add(this.objGasStagnantPlotter);
			this.panGasStagnentPlotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panGasStagnentPlotter.Location = new System.Drawing.Point(3, 3);
			this.panGasStagnentPlotter.Name = "panGasStagnentPlotter";
			this.panGasStagnentPlotter.Size = new System.Drawing.Size(793, 167);
			this.panGasStagnentPlotter.TabIndex = 29;
			// 
			// objGasStagnantPlotter
			// 
			this.objGasStagnantPlotter.Axisname = " ";
			this.objGasStagnantPlotter.ChannelColor = ((byte)(0));
			this.objGasStagnantPlotter.Channels = ((byte)(1));
			this.objGasStagnantPlotter.ColorUpdateCheck = false;
			this.objGasStagnantPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objGasStagnantPlotter.EnableXAxistoTimeFormat = false;
			this.objGasStagnantPlotter.Location = new System.Drawing.Point(0, 0);
			this.objGasStagnantPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.objGasStagnantPlotter.Name = "objGasStagnantPlotter";
			this.objGasStagnantPlotter.NumberofInterupts = ((byte)(0));
			this.objGasStagnantPlotter.ResetSamples = 0D;
			this.objGasStagnantPlotter.Size = new System.Drawing.Size(789, 163);
			this.objGasStagnantPlotter.TabIndex = 0;
			// 
			// panRegisterAccess
			// 
			this.panRegisterAccess.AccessibleName = "panRegisterAccess";
			this.panRegisterAccess.AutoScroll = true;
			this.panRegisterAccess.Controls.Add(this.ObjRegisterAccess);
			this.panRegisterAccess.Controls.Add(this.panAsicSelection);
			this.panRegisterAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panRegisterAccess.Location = new System.Drawing.Point(3, 3);
			this.panRegisterAccess.Name = "panRegisterAccess";
			this.panRegisterAccess.Size = new System.Drawing.Size(542, 245);
			this.panRegisterAccess.TabIndex = 0;
			// 
			// ObjRegisterAccess
			// 
			this.ObjRegisterAccess.BackColor = System.Drawing.Color.White;
			this.ObjRegisterAccess.Location = new System.Drawing.Point(2, 38);
			this.ObjRegisterAccess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.ObjRegisterAccess.Name = "ObjRegisterAccess";
			this.ObjRegisterAccess.Size = new System.Drawing.Size(526, 200);
			this.ObjRegisterAccess.TabIndex = 0;
			// 
			// panAsicSelection
			// 
			this.panAsicSelection.Controls.Add(this.rdbtnGas);
			this.panAsicSelection.Controls.Add(this.rdbtnBME280);
			this.panAsicSelection.Location = new System.Drawing.Point(28, 0);
			this.panAsicSelection.Name = "panAsicSelection";
			this.panAsicSelection.Size = new System.Drawing.Size(412, 43);
			this.panAsicSelection.TabIndex = 1;
			// 
			// rdbtnGas
			// 
			this.rdbtnGas.AutoSize = true;
			this.rdbtnGas.Location = new System.Drawing.Point(320, 11);
			this.rdbtnGas.Name = "rdbtnGas";
			this.rdbtnGas.Size = new System.Drawing.Size(56, 21);
			this.rdbtnGas.TabIndex = 1;
			this.rdbtnGas.TabStop = true;
			this.rdbtnGas.Text = "Gas";
			this.rdbtnGas.UseVisualStyleBackColor = true;
			// 
			// rdbtnBME280
			// 
			this.rdbtnBME280.AutoSize = true;
			this.rdbtnBME280.Checked = true;
			this.rdbtnBME280.Location = new System.Drawing.Point(80, 11);
			this.rdbtnBME280.Name = "rdbtnBME280";
			this.rdbtnBME280.Size = new System.Drawing.Size(84, 21);
			this.rdbtnBME280.TabIndex = 0;
			this.rdbtnBME280.TabStop = true;
			this.rdbtnBME280.Text = "BME280";
			this.rdbtnBME280.UseVisualStyleBackColor = true;
			this.rdbtnBME280.CheckedChanged += new System.EventHandler(this.rdbtnBME280_CheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1365, 30);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.Visible = false;
			// 
			// panelsToolStripMenuItem
			// 
			this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressureToolStripMenuItem,
            this.humidityToolStripMenuItem,
            this.temperatureToolStripMenuItem,
            this.gasToolStripMenuItem,
            this.gasStagnantToolStripMenuItem,
            this.toolStripSeparator1,
            this.dialToolStripMenuItem,
            this.memoryMapToolStripMenuItem,
            this.SelfTestViewMenuItem,
            this.toolStripSeparator2,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.toolStripSeparator3,
            this.dataExportToolStripMenuItem,
            this.calibrationToolStripMenuItem,
            this.toolStripSeparator4,
            this.defaultViewToolStripMenuItem});
			this.panelsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
			this.panelsToolStripMenuItem.Size = new System.Drawing.Size(67, 26);
			this.panelsToolStripMenuItem.Text = "&Panels";
			// 
			// pressureToolStripMenuItem
			// 
			this.pressureToolStripMenuItem.Name = "pressureToolStripMenuItem";
			this.pressureToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.pressureToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.pressureToolStripMenuItem.Text = "Pressure";
			this.pressureToolStripMenuItem.Click += new System.EventHandler(this.pressureToolStripMenuItem_Click);
			// 
			// humidityToolStripMenuItem
			// 
			this.humidityToolStripMenuItem.Name = "humidityToolStripMenuItem";
			this.humidityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
			this.humidityToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.humidityToolStripMenuItem.Text = "Humidity";
			this.humidityToolStripMenuItem.Click += new System.EventHandler(this.humidityToolStripMenuItem_Click);
			// 
			// temperatureToolStripMenuItem
			// 
			this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
			this.temperatureToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.temperatureToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.temperatureToolStripMenuItem.Text = "Temperature";
			this.temperatureToolStripMenuItem.Click += new System.EventHandler(this.temperatureToolStripMenuItem_Click);
			// 
			// gasToolStripMenuItem
			// 
			this.gasToolStripMenuItem.Name = "gasToolStripMenuItem";
			this.gasToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.G)));
			this.gasToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.gasToolStripMenuItem.Text = "Gas";
			this.gasToolStripMenuItem.Click += new System.EventHandler(this.GasToolStripMenuItem_Click);
			// 
			// gasStagnantToolStripMenuItem
			// 
			this.gasStagnantToolStripMenuItem.Name = "gasStagnantToolStripMenuItem";
			this.gasStagnantToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
			this.gasStagnantToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.gasStagnantToolStripMenuItem.Text = "Gas Stagnant";
			this.gasStagnantToolStripMenuItem.Click += new System.EventHandler(this.GasStagnantToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(251, 6);
			// 
			// dialToolStripMenuItem
			// 
			this.dialToolStripMenuItem.Name = "dialToolStripMenuItem";
			this.dialToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
			this.dialToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.dialToolStripMenuItem.Text = "Altimeter";
			this.dialToolStripMenuItem.Click += new System.EventHandler(this.dialToolStripMenuItem_Click);
			// 
			// memoryMapToolStripMenuItem
			// 
			this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
			this.memoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.memoryMapToolStripMenuItem.Text = "Memory Map";
			this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
			// 
			// SelfTestViewMenuItem
			// 
			this.SelfTestViewMenuItem.Name = "SelfTestViewMenuItem";
			this.SelfTestViewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.SelfTestViewMenuItem.Size = new System.Drawing.Size(254, 26);
			this.SelfTestViewMenuItem.Text = "SelfTest View";
			this.SelfTestViewMenuItem.Click += new System.EventHandler(this.SelfTestViewMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(251, 6);
			// 
			// generalSettingsToolStripMenuItem
			// 
			this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
			this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.generalSettingsToolStripMenuItem.Text = "General Settings";
			this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
			// 
			// registerAccessToolStripMenuItem
			// 
			this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
			this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.registerAccessToolStripMenuItem.Text = "Register Access";
			this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(251, 6);
			// 
			// dataExportToolStripMenuItem
			// 
			this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
			this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.dataExportToolStripMenuItem.Text = "Data Export";
			this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
			// 
			// calibrationToolStripMenuItem
			// 
			this.calibrationToolStripMenuItem.Name = "calibrationToolStripMenuItem";
			this.calibrationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.calibrationToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.calibrationToolStripMenuItem.Text = "Calibration";
			this.calibrationToolStripMenuItem.Click += new System.EventHandler(this.calibrationToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(251, 6);
			// 
			// defaultViewToolStripMenuItem
			// 
			this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
			this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(254, 26);
			this.defaultViewToolStripMenuItem.Text = "Default View";
			this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.defaultViewToolStripMenuItem_Click);
			// 
			// BME280
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1365, 1054);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "BME280";
			this.Text = "BMP280";
			this.Load += new System.EventHandler(this.BME280_Load);
			this.Shown += new System.EventHandler(this.BME280_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panDataExport)).EndInit();
			this.panDataExport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panDial)).EndInit();
			this.panDial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panSelfTest)).EndInit();
			this.panSelfTest.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panTemperaturePlotter)).EndInit();
			this.panTemperaturePlotter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panPressurePlotter)).EndInit();
			this.panPressurePlotter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panHumidityPlotter)).EndInit();
			this.panHumidityPlotter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panMemoryMap)).EndInit();
			this.panMemoryMap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panRegisterMap)).EndInit();
			this.panRegisterMap.ResumeLayout(false);
			this.panRegisterMap.PerformLayout();
			this.tlbTrimRegistersHumidity.ResumeLayout(false);
			this.tlbTrimRegistersHumidity.PerformLayout();
			this.tlbTrimRegisters.ResumeLayout(false);
			this.tlbTrimRegisters.PerformLayout();
			this.tlbBinaryView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panCalibSeaLevelPressure)).EndInit();
			this.panCalibSeaLevelPressure.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
			this.panGeneralSettings.ResumeLayout(false);
			this.tabControlBME680.ResumeLayout(false);
			this.tabPageBME280.ResumeLayout(false);
			this.panelContiainsBME280GeneralSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panSensorSettings)).EndInit();
			this.panSensorSettings.ResumeLayout(false);
			this.panSensorSettings.PerformLayout();
			this.tlbSensorSettings.ResumeLayout(false);
			this.tlbSensorSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOverSamplingTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbIIRFilterSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPressurePlotterMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingHumidity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingPressure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStandbyTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHumidityPlotterMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panTemperatureandPressureSettings)).EndInit();
			this.panTemperatureandPressureSettings.ResumeLayout(false);
			this.panTemperatureandPressureSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAbsoluteTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutePressure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSeaLevelPressure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAbsoluteAltitude)).EndInit();
			this.tabPageGasSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gradientPanelConfigurationSettings)).EndInit();
			this.gradientPanelConfigurationSettings.ResumeLayout(false);
			this.gradientPanelConfigurationSettings.PerformLayout();
			this.tableLayoutPanelConfiguartionSettings.ResumeLayout(false);
			this.tableLayoutPanelConfiguartionSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gradientPanelProfileSettings)).EndInit();
			this.gradientPanelProfileSettings.ResumeLayout(false);
			this.gradientPanelProfileSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.customNumUpdownChannelCount)).EndInit();
			this.tableLayoutPanelProfileSettings.ResumeLayout(false);
			this.tableLayoutPanelProfileSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panGasSensorPlotter)).EndInit();
			this.panGasSensorPlotter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panGasStagnentPlotter)).EndInit();
			this.panGasStagnentPlotter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).EndInit();
			this.panRegisterAccess.ResumeLayout(false);
			this.panAsicSelection.ResumeLayout(false);
			this.panAsicSelection.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
