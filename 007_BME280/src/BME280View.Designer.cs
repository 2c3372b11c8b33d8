using System.Windows.Forms;
using BaseMasterView;
using Syncfusion.Windows.Forms.Tools;

// ReSharper disable once CheckNamespace
namespace BME280
{
    partial class BME280
    {
        #region InitializeComponentPart3
        /// <summary>
        /// Initialize component part 3
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lblMessage.Location = new System.Drawing.Point(9, 396);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(304, 32);
            this.lblMessage.TabIndex = 19;
            // 
            // cmbAbsoluteTemperature (°C, °F, K)
            // 
            this.cmbAbsoluteTemperature.AllowMouseWheelSelection = false;
            this.cmbAbsoluteTemperature.BeforeTouchSize = new System.Drawing.Size(66, 25);
            this.cmbAbsoluteTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsoluteTemperature.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAbsoluteTemperature.Items.AddRange(new object[] {
            "°C",
            "°F",
            "K"});
            this.cmbAbsoluteTemperature.Location = new System.Drawing.Point(208, 362);
            this.cmbAbsoluteTemperature.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsoluteTemperature.Name = "cmbAbsoluteTemperature";
            this.cmbAbsoluteTemperature.Size = new System.Drawing.Size(66, 25);
            this.cmbAbsoluteTemperature.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAbsoluteTemperature.TabIndex = 15;
            this.cmbAbsoluteTemperature.Text = "°C";
            this.cmbAbsoluteTemperature.ThemeName = "Office2003";
            this.cmbAbsoluteTemperature.SelectedIndexChanged += new System.EventHandler(this.cmbAbsoluteTemperature_SelectedIndexChanged);
            // 
            // lblMessage1
            // 
            this.lblMessage1.Location = new System.Drawing.Point(10, 187);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Size = new System.Drawing.Size(304, 32);
            this.lblMessage1.TabIndex = 18;
            // 
            // txtAbsoluteTemperature
            // 
            this.txtAbsoluteTemperature.Location = new System.Drawing.Point(134, 363);
            this.txtAbsoluteTemperature.Name = "txtAbsoluteTemperature";
            this.txtAbsoluteTemperature.ReadOnly = true;
            this.txtAbsoluteTemperature.Size = new System.Drawing.Size(68, 25);
            this.txtAbsoluteTemperature.TabIndex = 11;
            // 
            // cmbAbsolutePressure
            // 
            this.cmbAbsolutePressure.AllowMouseWheelSelection = false;
            this.cmbAbsolutePressure.BeforeTouchSize = new System.Drawing.Size(66, 25);
            this.cmbAbsolutePressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsolutePressure.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAbsolutePressure.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cmbAbsolutePressure.Location = new System.Drawing.Point(208, 318);
            this.cmbAbsolutePressure.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsolutePressure.Name = "cmbAbsolutePressure";
            this.cmbAbsolutePressure.Size = new System.Drawing.Size(66, 25);
            this.cmbAbsolutePressure.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAbsolutePressure.TabIndex = 14;
            this.cmbAbsolutePressure.Text = "hPa";
            this.cmbAbsolutePressure.ThemeName = "Office2003";
            this.cmbAbsolutePressure.SelectedIndexChanged += new System.EventHandler(this.cmbAbsolutePressure_SelectedIndexChanged);
            // 
            // lblAbsoluteTemperature
            // 
            this.lblAbsoluteTemperature.AutoSize = true;
            this.lblAbsoluteTemperature.Location = new System.Drawing.Point(9, 366);
            this.lblAbsoluteTemperature.Name = "lblAbsoluteTemperature";
            this.lblAbsoluteTemperature.Size = new System.Drawing.Size(147, 17);
            this.lblAbsoluteTemperature.TabIndex = 5;
            this.lblAbsoluteTemperature.Text = "Absolute temperature";
            // 
            // lblUncompensatedHumidity
            // 
            this.lblUncompensatedHumidity.Location = new System.Drawing.Point(9, 7);
            this.lblUncompensatedHumidity.Name = "lblUncompensatedHumidity";
            this.lblUncompensatedHumidity.Size = new System.Drawing.Size(102, 30);
            this.lblUncompensatedHumidity.TabIndex = 16;
            this.lblUncompensatedHumidity.Text = "Uncompensated humidity (UH)";
            // 
            // txtAbsolutePressure
            // 
            this.txtAbsolutePressure.Location = new System.Drawing.Point(134, 319);
            this.txtAbsolutePressure.Name = "txtAbsolutePressure";
            this.txtAbsolutePressure.ReadOnly = true;
            this.txtAbsolutePressure.Size = new System.Drawing.Size(68, 25);
            this.txtAbsolutePressure.TabIndex = 10;
            // 
            // lblUncompensatedPressure
            // 
            this.lblUncompensatedPressure.Location = new System.Drawing.Point(9, 53);
            this.lblUncompensatedPressure.Name = "lblUncompensatedPressure";
            this.lblUncompensatedPressure.Size = new System.Drawing.Size(107, 38);
            this.lblUncompensatedPressure.TabIndex = 2;
            this.lblUncompensatedPressure.Text = "Uncompensated pressure (UP)";
            // 
            // txtSeaLevelPressure
            // 
            this.txtSeaLevelPressure.Location = new System.Drawing.Point(134, 275);
            this.txtSeaLevelPressure.Name = "txtSeaLevelPressure";
            this.txtSeaLevelPressure.ReadOnly = true;
            this.txtSeaLevelPressure.Size = new System.Drawing.Size(68, 25);
            this.txtSeaLevelPressure.TabIndex = 7;
            // 
            // cmbSeaLevelPressure
            // 
            this.cmbSeaLevelPressure.AllowMouseWheelSelection = false;
            this.cmbSeaLevelPressure.BeforeTouchSize = new System.Drawing.Size(66, 25);
            this.cmbSeaLevelPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeaLevelPressure.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSeaLevelPressure.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cmbSeaLevelPressure.Location = new System.Drawing.Point(208, 274);
            this.cmbSeaLevelPressure.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSeaLevelPressure.Name = "cmbSeaLevelPressure";
            this.cmbSeaLevelPressure.Size = new System.Drawing.Size(66, 25);
            this.cmbSeaLevelPressure.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbSeaLevelPressure.TabIndex = 13;
            this.cmbSeaLevelPressure.Text = "hPa";
            this.cmbSeaLevelPressure.ThemeName = "Office2003";
            this.cmbSeaLevelPressure.SelectedIndexChanged += new System.EventHandler(this.cmbSeaLevelPressure_SelectedIndexChanged);
            // 
            // lblUncompensatedTemperature
            // 
            this.lblUncompensatedTemperature.Location = new System.Drawing.Point(9, 107);
            this.lblUncompensatedTemperature.Name = "lblUncompensatedTemperature";
            this.lblUncompensatedTemperature.Size = new System.Drawing.Size(102, 30);
            this.lblUncompensatedTemperature.TabIndex = 3;
            this.lblUncompensatedTemperature.Text = "Uncompensated temperature (UT)";
            // 
            // lblHumidity
            // 
            this.lblHumidity.Location = new System.Drawing.Point(9, 160);
            this.lblHumidity.Name = "lblHumidity";
            this.lblHumidity.Size = new System.Drawing.Size(100, 15);
            this.lblHumidity.TabIndex = 4;
            this.lblHumidity.Text = "Relative humidity";
            // 
            // lblAbsolutePressure
            // 
            this.lblAbsolutePressure.AutoSize = true;
            this.lblAbsolutePressure.Location = new System.Drawing.Point(9, 322);
            this.lblAbsolutePressure.Name = "lblAbsolutePressure";
            this.lblAbsolutePressure.Size = new System.Drawing.Size(126, 17);
            this.lblAbsolutePressure.TabIndex = 4;
            this.lblAbsolutePressure.Text = "Absolute pressure";
            // 
            // lblSeaLevelPressure
            // 
            this.lblSeaLevelPressure.AutoSize = true;
            this.lblSeaLevelPressure.Location = new System.Drawing.Point(9, 278);
            this.lblSeaLevelPressure.Name = "lblSeaLevelPressure";
            this.lblSeaLevelPressure.Size = new System.Drawing.Size(129, 17);
            this.lblSeaLevelPressure.TabIndex = 1;
            this.lblSeaLevelPressure.Text = "Sea level pressure";
            // 
            // txtUncompensatedHumidity
            // 
            this.txtUncompensatedHumidity.Location = new System.Drawing.Point(134, 11);
            this.txtUncompensatedHumidity.Name = "txtUncompensatedHumidity";
            this.txtUncompensatedHumidity.ReadOnly = true;
            this.txtUncompensatedHumidity.Size = new System.Drawing.Size(68, 25);
            this.txtUncompensatedHumidity.TabIndex = 6;
            // 
            // txtUncompensatedPressure
            // 
            this.txtUncompensatedPressure.Location = new System.Drawing.Point(134, 61);
            this.txtUncompensatedPressure.Name = "txtUncompensatedPressure";
            this.txtUncompensatedPressure.ReadOnly = true;
            this.txtUncompensatedPressure.Size = new System.Drawing.Size(68, 25);
            this.txtUncompensatedPressure.TabIndex = 8;
            // 
            // txtUncompensatedTemperature
            // 
            this.txtUncompensatedTemperature.Location = new System.Drawing.Point(134, 111);
            this.txtUncompensatedTemperature.Name = "txtUncompensatedTemperature";
            this.txtUncompensatedTemperature.ReadOnly = true;
            this.txtUncompensatedTemperature.Size = new System.Drawing.Size(68, 25);
            this.txtUncompensatedTemperature.TabIndex = 9;
            // 
            // cmbAbsoluteAltitude
            // 
            this.cmbAbsoluteAltitude.AllowMouseWheelSelection = false;
            this.cmbAbsoluteAltitude.BeforeTouchSize = new System.Drawing.Size(66, 25);
            this.cmbAbsoluteAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsoluteAltitude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAbsoluteAltitude.Items.AddRange(new object[] {
            "meter ",
            "feet"});
            this.cmbAbsoluteAltitude.Location = new System.Drawing.Point(208, 230);
            this.cmbAbsoluteAltitude.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsoluteAltitude.Name = "cmbAbsoluteAltitude";
            this.cmbAbsoluteAltitude.Size = new System.Drawing.Size(66, 25);
            this.cmbAbsoluteAltitude.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAbsoluteAltitude.TabIndex = 12;
            this.cmbAbsoluteAltitude.Text = "meter ";
            this.cmbAbsoluteAltitude.ThemeName = "Office2003";
            this.cmbAbsoluteAltitude.SelectedIndexChanged += new System.EventHandler(this.cmbAbsoluteAltitude_SelectedIndexChanged);
            // 
            // txtAbsoluteAltitude
            // 
            this.txtAbsoluteAltitude.Location = new System.Drawing.Point(134, 231);
            this.txtAbsoluteAltitude.Name = "txtAbsoluteAltitude";
            this.txtAbsoluteAltitude.ReadOnly = true;
            this.txtAbsoluteAltitude.Size = new System.Drawing.Size(68, 25);
            this.txtAbsoluteAltitude.TabIndex = 6;
            // 
            // lblAbsoluteAltitude
            // 
            this.lblAbsoluteAltitude.AutoSize = true;
            this.lblAbsoluteAltitude.Location = new System.Drawing.Point(9, 234);
            this.lblAbsoluteAltitude.Name = "lblAbsoluteAltitude";
            this.lblAbsoluteAltitude.Size = new System.Drawing.Size(114, 17);
            this.lblAbsoluteAltitude.TabIndex = 0;
            this.lblAbsoluteAltitude.Text = "Absolute altitude";
            // 
            // txtHumidity
            // 
            this.txtHumidity.Location = new System.Drawing.Point(134, 156);
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.ReadOnly = true;
            this.txtHumidity.Size = new System.Drawing.Size(68, 25);
            this.txtHumidity.TabIndex = 6;
            // 
            // lblHumidityUnits
            // 
            this.lblHumidityUnits.AutoSize = true;
            this.lblHumidityUnits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHumidityUnits.Location = new System.Drawing.Point(208, 159);
            this.lblHumidityUnits.Name = "lblHumidityUnits";
            this.lblHumidityUnits.Size = new System.Drawing.Size(21, 17);
            this.lblHumidityUnits.TabIndex = 17;
            this.lblHumidityUnits.Text = "%";

            this.tabPageGasSettings.AutoScroll = true;
            this.tabPageGasSettings.Controls.Add(this.gradientPanelConfigurationSettings);
            this.tabPageGasSettings.Controls.Add(this.gradientPanelProfileSettings);
            this.tabPageGasSettings.Location = new System.Drawing.Point(4, 26);
            this.tabPageGasSettings.Name = "tabPageGasSettings";
            this.tabPageGasSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGasSettings.Size = new System.Drawing.Size(361, 790);
            this.tabPageGasSettings.TabIndex = 1;
            this.tabPageGasSettings.Text = "Gas";
            this.tabPageGasSettings.UseVisualStyleBackColor = true;
            // 
            // gradientPanelConfigurationSettings
            // 
            this.gradientPanelConfigurationSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanelConfigurationSettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gradientPanelConfigurationSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanelConfigurationSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanelConfigurationSettings.Controls.Add(this.labelConfigurationSettings);
            this.gradientPanelConfigurationSettings.Controls.Add(this.tableLayoutPanelConfiguartionSettings);
            this.gradientPanelConfigurationSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientPanelConfigurationSettings.Location = new System.Drawing.Point(4, 6);
            this.gradientPanelConfigurationSettings.Name = "gradientPanelConfigurationSettings";
            this.gradientPanelConfigurationSettings.Size = new System.Drawing.Size(337, 170);
            this.gradientPanelConfigurationSettings.TabIndex = 1;
            // 
            // labelConfigurationSettings
            // 
            this.labelConfigurationSettings.AutoSize = true;
            this.labelConfigurationSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfigurationSettings.Location = new System.Drawing.Point(12, 3);
            this.labelConfigurationSettings.Name = "labelConfigurationSettings";
            this.labelConfigurationSettings.Size = new System.Drawing.Size(168, 18);
            this.labelConfigurationSettings.TabIndex = 12;
            this.labelConfigurationSettings.Text = "Configuration Settings";
            //
            // tableLayoutPanelConfiguartionSettings
            // 
            this.tableLayoutPanelConfiguartionSettings.ColumnCount = 3;
            this.tableLayoutPanelConfiguartionSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.41667F));
            this.tableLayoutPanelConfiguartionSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.625F));
            this.tableLayoutPanelConfiguartionSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.61111F));
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.numericTextBoxResistanceValue, 0, 1);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.labelSensorname, 0, 0);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.textBoxSensorName, 1, 0);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.labelResistanceinOhm, 0, 1);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.labelAlphaValue, 0, 3);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.numericTextBoxAlphaValue, 1, 3);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.labelRestanceinohms, 2, 1);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.numericTextBoxBetaValue, 1, 2);
            this.tableLayoutPanelConfiguartionSettings.Controls.Add(this.labelBetaValue, 0, 2);
            this.tableLayoutPanelConfiguartionSettings.Location = new System.Drawing.Point(12, 28);
            this.tableLayoutPanelConfiguartionSettings.Name = "tableLayoutPanelConfiguartionSettings";
            this.tableLayoutPanelConfiguartionSettings.RowCount = 4;
            this.tableLayoutPanelConfiguartionSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelConfiguartionSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelConfiguartionSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelConfiguartionSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelConfiguartionSettings.Size = new System.Drawing.Size(292, 130);
            this.tableLayoutPanelConfiguartionSettings.TabIndex = 0;

            // 
            // numericTextBoxResistanceValue
            // 
            this.numericTextBoxResistanceValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBoxResistanceValue.DoubleValue = 60D;
            this.numericTextBoxResistanceValue.Location = new System.Drawing.Point(106, 35);
            this.numericTextBoxResistanceValue.MaximumValue = 1000D;
            this.numericTextBoxResistanceValue.MaxLength = 500;
            this.numericTextBoxResistanceValue.MinimumValue = 0D;
            this.numericTextBoxResistanceValue.Name = "numericTextBoxResistanceValue";
            this.numericTextBoxResistanceValue.Size = new System.Drawing.Size(113, 25);
            this.numericTextBoxResistanceValue.TabIndex = 2;
            this.numericTextBoxResistanceValue.Text = "60";
            this.numericTextBoxResistanceValue.TextBoxUnit = "";

            // 
            // labelSensorname
            // 
            this.labelSensorname.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSensorname.AutoSize = true;
            this.labelSensorname.Location = new System.Drawing.Point(3, 0);
            this.labelSensorname.Name = "labelSensorname";
            this.labelSensorname.Size = new System.Drawing.Size(97, 32);
            this.labelSensorname.TabIndex = 13;
            this.labelSensorname.Text = "Sensor name";
            this.labelSensorname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSensorName
            // 
            this.textBoxSensorName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxSensorName.Location = new System.Drawing.Point(106, 3);
            this.textBoxSensorName.Name = "textBoxSensorName";
            this.textBoxSensorName.Size = new System.Drawing.Size(113, 25);
            this.textBoxSensorName.TabIndex = 1;
            this.textBoxSensorName.Text = "BME680";
            // 
            // labelResistanceinOhm
            // 
            this.labelResistanceinOhm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelResistanceinOhm.Location = new System.Drawing.Point(3, 32);
            this.labelResistanceinOhm.Name = "labelResistanceinOhm";
            this.labelResistanceinOhm.Size = new System.Drawing.Size(97, 32);
            this.labelResistanceinOhm.TabIndex = 13;
            this.labelResistanceinOhm.Text = "R_0";
            this.labelResistanceinOhm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAlphaValue
            // 
            this.labelAlphaValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlphaValue.Location = new System.Drawing.Point(3, 96);
            this.labelAlphaValue.Name = "labelAlphaValue";
            this.labelAlphaValue.Size = new System.Drawing.Size(97, 34);
            this.labelAlphaValue.TabIndex = 14;
            this.labelAlphaValue.Text = "α";
            this.labelAlphaValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxAlphaValue
            // 
            this.numericTextBoxAlphaValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBoxAlphaValue.DoubleValue = 0.003D;
            this.numericTextBoxAlphaValue.Location = new System.Drawing.Point(106, 100);
            this.numericTextBoxAlphaValue.MaximumValue = 1000D;
            this.numericTextBoxAlphaValue.MaxLength = 500;
            this.numericTextBoxAlphaValue.MinimumValue = 0D;
            this.numericTextBoxAlphaValue.Name = "numericTextBoxAlphaValue";
            this.numericTextBoxAlphaValue.Size = new System.Drawing.Size(113, 25);
            this.numericTextBoxAlphaValue.TabIndex = 4;
            this.numericTextBoxAlphaValue.Text = "0.003";
            this.numericTextBoxAlphaValue.TextBoxUnit = "";
            // 
            // labelRestanceinohms
            // 
            this.labelRestanceinohms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRestanceinohms.Location = new System.Drawing.Point(225, 32);
            this.labelRestanceinohms.Name = "labelRestanceinohms";
            this.labelRestanceinohms.Size = new System.Drawing.Size(64, 32);
            this.labelRestanceinohms.TabIndex = 19;
            this.labelRestanceinohms.Text = "Ω";
            this.labelRestanceinohms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericTextBoxBetaValue
            // 
            this.numericTextBoxBetaValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBoxBetaValue.DoubleValue = 0D;
            this.numericTextBoxBetaValue.Location = new System.Drawing.Point(106, 67);
            this.numericTextBoxBetaValue.MaximumValue = 1000D;
            this.numericTextBoxBetaValue.MaxLength = 10;
            this.numericTextBoxBetaValue.MinimumValue = 0D;
            this.numericTextBoxBetaValue.Name = "numericTextBoxBetaValue";
            this.numericTextBoxBetaValue.Size = new System.Drawing.Size(113, 25);
            this.numericTextBoxBetaValue.TabIndex = 3;
            this.numericTextBoxBetaValue.Text = "0";
            this.numericTextBoxBetaValue.TextBoxUnit = "";
            // 
            // labelBetaValue
            // 
            this.labelBetaValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBetaValue.Location = new System.Drawing.Point(3, 64);
            this.labelBetaValue.Name = "labelBetaValue";
            this.labelBetaValue.Size = new System.Drawing.Size(97, 32);
            this.labelBetaValue.TabIndex = 14;
            this.labelBetaValue.Text = "β";
            this.labelBetaValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // gradientPanelProfileSettings
            // 
            this.gradientPanelProfileSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanelProfileSettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gradientPanelProfileSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanelProfileSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanelProfileSettings.Controls.Add(this.customNumUpdownChannelCount);
            this.gradientPanelProfileSettings.Controls.Add(this.labelProfileCount);
            this.gradientPanelProfileSettings.Controls.Add(this.labelProfileSettings);
            this.gradientPanelProfileSettings.Controls.Add(this.btnAdvWriteProfileSettings);
            this.gradientPanelProfileSettings.Controls.Add(this.tableLayoutPanelProfileSettings);
            this.gradientPanelProfileSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientPanelProfileSettings.Location = new System.Drawing.Point(4, 175);
            this.gradientPanelProfileSettings.Name = "gradientPanelProfileSettings";
            this.gradientPanelProfileSettings.Size = new System.Drawing.Size(337, 465);
            this.gradientPanelProfileSettings.TabIndex = 1;
            // 
            // customNumUpdownChannelCount
            // 
            this.customNumUpdownChannelCount.Location = new System.Drawing.Point(129, 30);
            this.customNumUpdownChannelCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.customNumUpdownChannelCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.customNumUpdownChannelCount.Name = "customNumUpdownChannelCount";
            this.customNumUpdownChannelCount.Size = new System.Drawing.Size(59, 25);
            this.customNumUpdownChannelCount.TabIndex = 5;
            this.customNumUpdownChannelCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.customNumUpdownChannelCount.ValueChanged += new System.EventHandler(this.CustomNumUpdownChannelCount_ValueChanged);
            // 
            // labelProfileCount
            // 
            this.labelProfileCount.AutoSize = true;
            this.labelProfileCount.Location = new System.Drawing.Point(13, 34);
            this.labelProfileCount.Name = "labelProfileCount";
            this.labelProfileCount.Size = new System.Drawing.Size(129, 17);
            this.labelProfileCount.TabIndex = 13;
            this.labelProfileCount.Text = "Number of Profiles";
            // 
            // labelProfileSettings
            // 
            this.labelProfileSettings.AutoSize = true;
            this.labelProfileSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProfileSettings.Location = new System.Drawing.Point(12, 3);
            this.labelProfileSettings.Name = "labelProfileSettings";
            this.labelProfileSettings.Size = new System.Drawing.Size(118, 18);
            this.labelProfileSettings.TabIndex = 12;
            this.labelProfileSettings.Text = "Profile Settings";
            // 
            // btnAdvWriteProfileSettings
            // 
            this.btnAdvWriteProfileSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnAdvWriteProfileSettings.BeforeTouchSize = new System.Drawing.Size(80, 25);
            this.btnAdvWriteProfileSettings.ForeColor = System.Drawing.Color.White;
            this.btnAdvWriteProfileSettings.Location = new System.Drawing.Point(15, 426);
            this.btnAdvWriteProfileSettings.Name = "btnAdvWriteProfileSettings";
            this.btnAdvWriteProfileSettings.Size = new System.Drawing.Size(80, 25);
            this.btnAdvWriteProfileSettings.TabIndex = 26;
            this.btnAdvWriteProfileSettings.Text = "Write";
            this.btnAdvWriteProfileSettings.Click += new System.EventHandler(this.ButtonAdvWriteProfileSettings_Click);
            // 
            // tableLayoutPanelProfileSettings
            // 
            this.tableLayoutPanelProfileSettings.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelProfileSettings.ColumnCount = 4;
            this.tableLayoutPanelProfileSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.70742F));
            this.tableLayoutPanelProfileSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.30131F));
            this.tableLayoutPanelProfileSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.99127F));
            this.tableLayoutPanelProfileSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile10, 3, 10);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile1, 3, 1);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile9, 3, 9);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfile, 0, 0);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile8, 3, 8);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelWaitTime, 2, 0);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile7, 3, 7);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount1, 0, 1);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile6, 3, 6);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount2, 0, 2);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile5, 3, 5);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount3, 0, 3);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile4, 3, 4);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount4, 0, 4);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile3, 3, 3);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount5, 0, 5);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numericTextBoxResistanceProfile2, 3, 2);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount6, 0, 6);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount7, 0, 7);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount8, 0, 8);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount9, 0, 9);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelProfileCount10, 0, 10);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile2, 1, 2);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile3, 1, 3);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile4, 1, 4);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextTemperatureBoxProfile5, 1, 5);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextTemperatureBoxProfile6, 1, 6);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile7, 1, 7);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile8, 1, 8);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile9, 1, 9);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile10, 1, 10);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxTemperatureProfile1, 1, 1);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile3, 2, 3);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile1, 2, 1);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile2, 2, 2);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile4, 2, 4);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile5, 2, 5);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile6, 2, 6);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile7, 2, 7);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile8, 2, 8);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile9, 2, 9);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.numTextBoxWaitTimeProfile10, 2, 10);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.lblCalculatedResistence, 3, 0);
            this.tableLayoutPanelProfileSettings.Controls.Add(this.labelTemperature, 1, 0);
            this.tableLayoutPanelProfileSettings.Location = new System.Drawing.Point(8, 67);
            this.tableLayoutPanelProfileSettings.Name = "tableLayoutPanelProfileSettings";
            this.tableLayoutPanelProfileSettings.RowCount = 11;
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tableLayoutPanelProfileSettings.Size = new System.Drawing.Size(317, 348);
            this.tableLayoutPanelProfileSettings.TabIndex = 0;
            // 
            // numericTextBoxResistanceProfile10
            // 
            this.numericTextBoxResistanceProfile10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile10.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile10.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile10.Enabled = false;
            this.numericTextBoxResistanceProfile10.Location = new System.Drawing.Point(228, 314);
            this.numericTextBoxResistanceProfile10.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile10.MaxLength = 10;
            this.numericTextBoxResistanceProfile10.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile10.Name = "numericTextBoxResistanceProfile10";
            this.numericTextBoxResistanceProfile10.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile10.TabIndex = 24;
            this.numericTextBoxResistanceProfile10.Text = "0";
            this.numericTextBoxResistanceProfile10.TextBoxUnit = "";
            // 
            // numericTextBoxResistanceProfile1
            // 
            this.numericTextBoxResistanceProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile1.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile1.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile1.Enabled = false;
            this.numericTextBoxResistanceProfile1.Location = new System.Drawing.Point(228, 35);
            this.numericTextBoxResistanceProfile1.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile1.MaxLength = 10;
            this.numericTextBoxResistanceProfile1.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile1.Name = "numericTextBoxResistanceProfile1";
            this.numericTextBoxResistanceProfile1.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile1.TabIndex = 23;
            this.numericTextBoxResistanceProfile1.Text = "0";
            this.numericTextBoxResistanceProfile1.TextBoxUnit = "";
            // 
            // numericTextBoxResistanceProfile9
            // 
            this.numericTextBoxResistanceProfile9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile9.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile9.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile9.Enabled = false;
            this.numericTextBoxResistanceProfile9.Location = new System.Drawing.Point(228, 283);
            this.numericTextBoxResistanceProfile9.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile9.MaxLength = 10;
            this.numericTextBoxResistanceProfile9.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile9.Name = "numericTextBoxResistanceProfile9";
            this.numericTextBoxResistanceProfile9.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile9.TabIndex = 25;
            this.numericTextBoxResistanceProfile9.Text = "0";
            this.numericTextBoxResistanceProfile9.TextBoxUnit = "";
            // 
            // labelProfile
            // 
            this.labelProfile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProfile.AutoSize = true;
            this.labelProfile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProfile.Location = new System.Drawing.Point(4, 1);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new System.Drawing.Size(42, 30);
            this.labelProfile.TabIndex = 3;
            this.labelProfile.Text = "Profile";
            // 
            // numericTextBoxResistanceProfile8
            // 
            this.numericTextBoxResistanceProfile8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile8.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile8.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile8.Enabled = false;
            this.numericTextBoxResistanceProfile8.Location = new System.Drawing.Point(228, 252);
            this.numericTextBoxResistanceProfile8.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile8.MaxLength = 10;
            this.numericTextBoxResistanceProfile8.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile8.Name = "numericTextBoxResistanceProfile8";
            this.numericTextBoxResistanceProfile8.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile8.TabIndex = 27;
            this.numericTextBoxResistanceProfile8.Text = "0";
            this.numericTextBoxResistanceProfile8.TextBoxUnit = "";
            // 
            // labelWaitTime
            // 
            this.labelWaitTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWaitTime.AutoSize = true;
            this.labelWaitTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWaitTime.Location = new System.Drawing.Point(143, 1);
            this.labelWaitTime.Name = "labelWaitTime";
            this.labelWaitTime.Size = new System.Drawing.Size(76, 30);
            this.labelWaitTime.TabIndex = 4;
            this.labelWaitTime.Text = "Wait Time [ms]";
            // 
            // numericTextBoxResistanceProfile7
            // 
            this.numericTextBoxResistanceProfile7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile7.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile7.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile7.Enabled = false;
            this.numericTextBoxResistanceProfile7.Location = new System.Drawing.Point(228, 221);
            this.numericTextBoxResistanceProfile7.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile7.MaxLength = 10;
            this.numericTextBoxResistanceProfile7.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile7.Name = "numericTextBoxResistanceProfile7";
            this.numericTextBoxResistanceProfile7.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile7.TabIndex = 26;
            this.numericTextBoxResistanceProfile7.Text = "0";
            this.numericTextBoxResistanceProfile7.TextBoxUnit = "";
            // 
            // labelProfileCount1
            // 
            this.labelProfileCount1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount1.Location = new System.Drawing.Point(4, 32);
            this.labelProfileCount1.Name = "labelProfileCount1";
            this.labelProfileCount1.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount1.TabIndex = 13;
            this.labelProfileCount1.Text = "1";
            this.labelProfileCount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxResistanceProfile6
            // 
            this.numericTextBoxResistanceProfile6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile6.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile6.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile6.Enabled = false;
            this.numericTextBoxResistanceProfile6.Location = new System.Drawing.Point(228, 190);
            this.numericTextBoxResistanceProfile6.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile6.MaxLength = 10;
            this.numericTextBoxResistanceProfile6.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile6.Name = "numericTextBoxResistanceProfile6";
            this.numericTextBoxResistanceProfile6.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile6.TabIndex = 19;
            this.numericTextBoxResistanceProfile6.Text = "0";
            this.numericTextBoxResistanceProfile6.TextBoxUnit = "";
            // 
            // labelProfileCount2
            // 
            this.labelProfileCount2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount2.Location = new System.Drawing.Point(4, 63);
            this.labelProfileCount2.Name = "labelProfileCount2";
            this.labelProfileCount2.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount2.TabIndex = 14;
            this.labelProfileCount2.Text = "2";
            this.labelProfileCount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxResistanceProfile5
            // 
            this.numericTextBoxResistanceProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile5.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile5.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile5.Enabled = false;
            this.numericTextBoxResistanceProfile5.Location = new System.Drawing.Point(228, 159);
            this.numericTextBoxResistanceProfile5.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile5.MaxLength = 10;
            this.numericTextBoxResistanceProfile5.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile5.Name = "numericTextBoxResistanceProfile5";
            this.numericTextBoxResistanceProfile5.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile5.TabIndex = 18;
            this.numericTextBoxResistanceProfile5.Text = "0";
            this.numericTextBoxResistanceProfile5.TextBoxUnit = "";
            // 
            // labelProfileCount3
            // 
            this.labelProfileCount3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount3.Location = new System.Drawing.Point(4, 94);
            this.labelProfileCount3.Name = "labelProfileCount3";
            this.labelProfileCount3.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount3.TabIndex = 14;
            this.labelProfileCount3.Text = "3";
            this.labelProfileCount3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxResistanceProfile4
            // 
            this.numericTextBoxResistanceProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile4.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile4.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile4.Enabled = false;
            this.numericTextBoxResistanceProfile4.Location = new System.Drawing.Point(228, 128);
            this.numericTextBoxResistanceProfile4.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile4.MaxLength = 10;
            this.numericTextBoxResistanceProfile4.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile4.Name = "numericTextBoxResistanceProfile4";
            this.numericTextBoxResistanceProfile4.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile4.TabIndex = 20;
            this.numericTextBoxResistanceProfile4.Text = "0";
            this.numericTextBoxResistanceProfile4.TextBoxUnit = "";
            // 
            // labelProfileCount4
            // 
            this.labelProfileCount4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount4.Location = new System.Drawing.Point(4, 125);
            this.labelProfileCount4.Name = "labelProfileCount4";
            this.labelProfileCount4.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount4.TabIndex = 14;
            this.labelProfileCount4.Text = "4";
            this.labelProfileCount4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxResistanceProfile3
            // 
            this.numericTextBoxResistanceProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile3.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile3.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile3.Enabled = false;
            this.numericTextBoxResistanceProfile3.Location = new System.Drawing.Point(228, 97);
            this.numericTextBoxResistanceProfile3.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile3.MaxLength = 10;
            this.numericTextBoxResistanceProfile3.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile3.Name = "numericTextBoxResistanceProfile3";
            this.numericTextBoxResistanceProfile3.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile3.TabIndex = 22;
            this.numericTextBoxResistanceProfile3.Text = "0";
            this.numericTextBoxResistanceProfile3.TextBoxUnit = "";
            // 
            // labelProfileCount5
            // 
            this.labelProfileCount5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount5.Location = new System.Drawing.Point(4, 156);
            this.labelProfileCount5.Name = "labelProfileCount5";
            this.labelProfileCount5.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount5.TabIndex = 14;
            this.labelProfileCount5.Text = "5";
            this.labelProfileCount5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextBoxResistanceProfile2
            // 
            this.numericTextBoxResistanceProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numericTextBoxResistanceProfile2.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextBoxResistanceProfile2.DoubleValue = 0D;
            this.numericTextBoxResistanceProfile2.Enabled = false;
            this.numericTextBoxResistanceProfile2.Location = new System.Drawing.Point(228, 66);
            this.numericTextBoxResistanceProfile2.MaximumValue = 4095D;
            this.numericTextBoxResistanceProfile2.MaxLength = 10;
            this.numericTextBoxResistanceProfile2.MinimumValue = 0D;
            this.numericTextBoxResistanceProfile2.Name = "numericTextBoxResistanceProfile2";
            this.numericTextBoxResistanceProfile2.Size = new System.Drawing.Size(85, 25);
            this.numericTextBoxResistanceProfile2.TabIndex = 21;
            this.numericTextBoxResistanceProfile2.Text = "0";
            this.numericTextBoxResistanceProfile2.TextBoxUnit = "";
            // 
            // labelProfileCount6
            // 
            this.labelProfileCount6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount6.Location = new System.Drawing.Point(4, 187);
            this.labelProfileCount6.Name = "labelProfileCount6";
            this.labelProfileCount6.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount6.TabIndex = 14;
            this.labelProfileCount6.Text = "6";
            this.labelProfileCount6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProfileCount7
            // 
            this.labelProfileCount7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount7.Location = new System.Drawing.Point(4, 218);
            this.labelProfileCount7.Name = "labelProfileCount7";
            this.labelProfileCount7.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount7.TabIndex = 14;
            this.labelProfileCount7.Text = "7";
            this.labelProfileCount7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProfileCount8
            // 
            this.labelProfileCount8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount8.Location = new System.Drawing.Point(4, 249);
            this.labelProfileCount8.Name = "labelProfileCount8";
            this.labelProfileCount8.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount8.TabIndex = 14;
            this.labelProfileCount8.Text = "8";
            this.labelProfileCount8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProfileCount9
            // 
            this.labelProfileCount9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount9.Location = new System.Drawing.Point(4, 280);
            this.labelProfileCount9.Name = "labelProfileCount9";
            this.labelProfileCount9.Size = new System.Drawing.Size(44, 30);
            this.labelProfileCount9.TabIndex = 14;
            this.labelProfileCount9.Text = "9";
            this.labelProfileCount9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProfileCount10
            // 
            this.labelProfileCount10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelProfileCount10.Location = new System.Drawing.Point(4, 311);
            this.labelProfileCount10.Name = "labelProfileCount10";
            this.labelProfileCount10.Size = new System.Drawing.Size(44, 36);
            this.labelProfileCount10.TabIndex = 14;
            this.labelProfileCount10.Text = "10";
            this.labelProfileCount10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numTextBoxTemperatureProfile2
            // 
            this.numTextBoxTemperatureProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numTextBoxTemperatureProfile2.DoubleValue = 0D;
            this.numTextBoxTemperatureProfile2.Enabled = false;
            this.numTextBoxTemperatureProfile2.Location = new System.Drawing.Point(55, 66);
            this.numTextBoxTemperatureProfile2.MaximumValue = 500D;
            this.numTextBoxTemperatureProfile2.MaxLength = 500;
            this.numTextBoxTemperatureProfile2.MinimumValue = 0D;
            this.numTextBoxTemperatureProfile2.Name = "numTextBoxTemperatureProfile2";
            this.numTextBoxTemperatureProfile2.Size = new System.Drawing.Size(81, 25);
            this.numTextBoxTemperatureProfile2.TabIndex = 8;
            this.numTextBoxTemperatureProfile2.Text = "0";
            this.numTextBoxTemperatureProfile2.TextBoxUnit = "";
            // 
            // numTextBoxTemperatureProfile3
            // 
            this.numTextBoxTemperatureProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numTextBoxTemperatureProfile3.DoubleValue = 0D;
            this.numTextBoxTemperatureProfile3.Enabled = false;
            this.numTextBoxTemperatureProfile3.Location = new System.Drawing.Point(55, 97);
            this.numTextBoxTemperatureProfile3.MaximumValue = 500D;
            this.numTextBoxTemperatureProfile3.MaxLength = 500;
            this.numTextBoxTemperatureProfile3.MinimumValue = 0D;
            this.numTextBoxTemperatureProfile3.Name = "numTextBoxTemperatureProfile3";
            this.numTextBoxTemperatureProfile3.Size = new System.Drawing.Size(81, 25);
            this.numTextBoxTemperatureProfile3.TabIndex = 10;
            this.numTextBoxTemperatureProfile3.Text = "0";
            this.numTextBoxTemperatureProfile3.TextBoxUnit = "";
            // 
            // numTextBoxTemperatureProfile4
            // 
            this.numTextBoxTemperatureProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numTextBoxTemperatureProfile4.DoubleValue = 0D;
            this.numTextBoxTemperatureProfile4.Enabled = false;
            this.numTextBoxTemperatureProfile4.Location = new System.Drawing.Point(55, 128);
            this.numTextBoxTemperatureProfile4.MaximumValue = 500D;
            this.numTextBoxTemperatureProfile4.MaxLength = 500;
            this.numTextBoxTemperatureProfile4.MinimumValue = 0D;
            this.numTextBoxTemperatureProfile4.Name = "numTextBoxTemperatureProfile4";
            this.numTextBoxTemperatureProfile4.Size = new System.Drawing.Size(81, 25);
            this.numTextBoxTemperatureProfile4.TabIndex = 12;
            this.numTextBoxTemperatureProfile4.Text = "0";
            this.numTextBoxTemperatureProfile4.TextBoxUnit = "";
            // 
            // numTextTemperatureBoxProfile5
            // 
            this.numTextTemperatureBoxProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.numTextTemperatureBoxProfile5.DoubleValue = 0D;
            this.numTextTemperatureBoxProfile5.Enabled = false;
            this.numTextTemperatureBoxProfile5.Location = new System.Drawing.Point(55, 159);
        }
        #endregion
    }
}
