using System.Drawing;
using System.Windows.Forms;
using RenviBex;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace BMP380
{
    // The layout of the BMP plug-in's main form: the general settings panel (sensor settings table,
    // buttons, sampling rate, pressure/temperature values table) and the pressure and temperature
    // plotter panels, which the view manager docks; the Panels menu that merges into the host's menu.
    public partial class BMP380
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dockingManager1 = new DockingManager(components) { HostControl = this, DockTabHeight = 0 };
            bgw = new System.ComponentModel.BackgroundWorker();
            imageList1 = new ImageList(components);

            // Sensor settings: the rows are filled by GeneralSettingsAlignment/BMP380GeneralSettingsAlignment.
            tlbSensorSettings = Table("tlbSensorSettings", 10, 2, 180);
            lblPowerMode = Caption("lblPowerMode", "Power mode");
            lblOverSamplingSettings = Caption("lblOverSamplingSettings", "Oversampling setting");
            lblStandbyTime = Caption("lblStandbyTime", "Standby time");
            lblOverSamplingTemperature = Caption("lblOverSamplingTemperature", "Temperature oversampling");
            lblOverSamplingPressure = Caption("lblOverSamplingPressure", "Pressure oversampling");
            lblIIRFilterCoefficient = Caption("lblIIRFilterCoefficient", "IIR filter coefficient");
            lblPressureEnable = Caption("lblPressureEnable", "Pressure enable");
            lblTempenable = Caption("lblTempenable", "Temperature enable");
            lblODR = Caption("lblODR", "Output data rate");
            lblErrorReg = Caption("lblErrorReg", "Configuration error");
            cmbPowerMode = Combo("cmbPowerMode");
            cmbOverSamplingSettings = Combo("cmbOverSamplingSettings");
            cmbStandbyTime = Combo("cmbStandbyTime");
            cmbOverSamplingTemperature = Combo("cmbOverSamplingTemperature");
            cmbOversamplingPressure = Combo("cmbOversamplingPressure");
            cmbIIRFilterSetting = Combo("cmbIIRFilterSetting");
            cmbODR = Combo("cmbODR");
            ChkPressureEnable = new CheckBox { Name = "ChkPressureEnable", Checked = true, AutoSize = true };
            chkTemperatureEnable = new CheckBox { Name = "chkTemperatureEnable", Checked = true, AutoSize = true };
            ledConfigErrorStatus = new PictureBox { Name = "ledConfigErrorStatus", Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.StretchImage };

            btnSoftreset = Button("btnSoftreset", "Soft reset", 10, 300);
            btnPOReset = new Button { Name = "btnPOReset", Text = "POR", Location = new Point(120, 300), Size = new Size(100, 26) };
            btnForceMeasurement = Button("btnForceMeasurement", "Force measurement", 230, 300);
            lblSamplingRate = new Label { Name = "lblSamplingRate", Text = "Sampling rate", Location = new Point(10, 338), AutoSize = true };
            rdbtnDefaultSamplingRate = new RadioButton { Name = "rdbtnDefaultSamplingRate", Text = "Default", Checked = true, Location = new Point(100, 335), AutoSize = true };
            rdbtnCustomSamplingRate = new RadioButton { Name = "rdbtnCustomSamplingRate", Text = "Custom", Location = new Point(170, 335), AutoSize = true };
            txtDefaultSamplingRate = new NumericTextBox { Name = "txtDefaultSamplingRate", Location = new Point(240, 334), Size = new Size(70, 20), Enabled = false };
            lblCustomHz = new Label { Name = "lblCustomHz", Text = "Hz", Location = new Point(315, 338), AutoSize = true };
            btnExportRegisters = new Button { Name = "btnExportRegisters", Text = "Export registers", Location = new Point(10, 365), Size = new Size(150, 26), BackColor = Color.FromArgb(0, 59, 106), ForeColor = Color.White };
            panSensorSettings = new GradientPanel { Name = "panSensorSettings", Location = new Point(0, 0), Size = new Size(360, 400) };
            tlbSensorSettings.Location = new Point(5, 5);
            tlbSensorSettings.Size = new Size(350, 290);
            panSensorSettings.Controls.AddRange(new Control[] { tlbSensorSettings, btnSoftreset, btnPOReset, btnForceMeasurement, lblSamplingRate, rdbtnDefaultSamplingRate, rdbtnCustomSamplingRate, txtDefaultSamplingRate, lblCustomHz, btnExportRegisters });

            // Pressure and temperature values: the rows are filled by the same alignment methods.
            tlbPressureandTemperatureSettings = Table("tlbPressureandTemperatureSettings", 6, 3, 150);
            tlbPressureandTemperatureSettings.Location = new Point(5, 5);
            tlbPressureandTemperatureSettings.Size = new Size(350, 180);
            lblUncompensatedPressure = Caption("lblUncompensatedPressure", "Uncompensated pressure");
            lblUncompensatedTemperature = Caption("lblUncompensatedTemperature", "Uncompensated temperature");
            lblAbsoluteAltitude = Caption("lblAbsoluteAltitude", "Altitude");
            lblSeaLevelPressure = Caption("lblSeaLevelPressure", "Sea level pressure");
            lblAbsolutePressure = Caption("lblAbsolutePressure", "Pressure");
            lblAbsoluteTemperature = Caption("lblAbsoluteTemperature", "Temperature");
            txtUncompensatedPressure = Value("txtUncompensatedPressure");
            txtUncompensatedTemperature = Value("txtUncompensatedTemperature");
            txtAbsoluteAltitude = Value("txtAbsoluteAltitude");
            txtSeaLevelPressure = Value("txtSeaLevelPressure");
            txtAbsolutePressure = Value("txtAbsolutePressure");
            txtAbsoluteTemperature = Value("txtAbsoluteTemperature");
            cmbAbsoluteAltitude = Combo("cmbAbsoluteAltitude");
            cmbSeaLevelPressure = Combo("cmbSeaLevelPressure");
            cmbAbsolutePressure = Combo("cmbAbsolutePressure");
            cmbAbsoluteTemperature = Combo("cmbAbsoluteTemperature");
            cmbAbsoluteAltitude.Items.AddRange(new object[] { "meter", "feet" });
            cmbSeaLevelPressure.Items.AddRange(new object[] { "hPa", "mmHg", "PSI" });
            cmbAbsolutePressure.Items.AddRange(new object[] { "hPa", "mmHg", "PSI" });
            cmbAbsoluteTemperature.Items.AddRange(new object[] { "˚C", "˚F", "K" });
            panTemperatureandPressureSettings = new GradientPanel { Name = "panTemperatureandPressureSettings", Location = new Point(0, 400), Size = new Size(360, 190) };
            panTemperatureandPressureSettings.Controls.Add(tlbPressureandTemperatureSettings);

            panGeneralSettings = new GradientPanel { Name = "panGeneralSettings", AutoScroll = true, Size = new Size(366, 600) };
            panGeneralSettings.Controls.AddRange(new Control[] { panSensorSettings, panTemperatureandPressureSettings });

            objPressurePlotter = new BAPEPlotter { Name = "objPressurePlotter", Dock = DockStyle.Fill };
            objTemperaturePlotter = new BAPEPlotter { Name = "objTemperaturePlotter", Dock = DockStyle.Fill };
            panPlotter1 = new GradientPanel { Name = "panPlotter1", Size = new Size(600, 300) };
            panPlotter1.Controls.Add(objPressurePlotter);
            panPlotter2 = new GradientPanel { Name = "panPlotter2", Size = new Size(600, 300) };
            panPlotter2.Controls.Add(objTemperaturePlotter);

            // The Panels menu.
            generalSettingsToolStripMenuItem = Item("generalSettingsToolStripMenuItem", "General Settings", GeneralSettingsStripMenuItem_Click, true);
            pressureToolStripMenuItem = Item("pressureToolStripMenuItem", "Pressure", PressureToolStripMenuItem_Click, true);
            temperatureToolStripMenuItem = Item("temperatureToolStripMenuItem", "Temperature", TemperatureToolStripMenuItem_Click, true);
            dialToolStripMenuItem = Item("dialToolStripMenuItem", "Altimeter", DialToolStripMenuItem_Click);
            registerAccesstoolStripMenuItem = Item("registerAccesstoolStripMenuItem", "Register Access", RegisterAcess_Click);
            memorymaptoolStripMenuItem = Item("memorymaptoolStripMenuItem", "Memory Map", Memormap_Click);
            calibrationRegistersToolStripMenuItem = Item("calibrationRegistersToolStripMenuItem", "Calibration Registers", CalibrationRegistersToolStripMenuItem_Click);
            interruptsToolStripMenuItem = Item("interruptsToolStripMenuItem", "Interrupts", InterruptsToolStripMenuItem_Click);
            interruptViewToolStripMenuItem = Item("interruptViewToolStripMenuItem", "Interrupt View", InterruptViewToolStripMenuItem_Click);
            fIFOToolStripMenuItem = Item("fIFOToolStripMenuItem", "FIFO", FIFOToolStripMenuItem_Click);
            dataexporttoolStripMenuItem = Item("dataexporttoolStripMenuItem", "Data Export", DataExport_Click);
            calibrationToolStripMenuItem = Item("calibrationToolStripMenuItem", "Calibration", CalibrationToolStripMenuItem_Click);
            defaultViewtoolStripMenuItem = Item("defaultViewtoolStripMenuItem", "Default View", DefaultView_Click);
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripSeparator3 = new ToolStripSeparator();
            panelsToolStripMenuItem = new ToolStripMenuItem { Name = "panelsToolStripMenuItem", Text = "&Panels", MergeAction = MergeAction.MatchOnly };
            panelsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                generalSettingsToolStripMenuItem, pressureToolStripMenuItem, temperatureToolStripMenuItem, toolStripSeparator1,
                dialToolStripMenuItem, registerAccesstoolStripMenuItem, memorymaptoolStripMenuItem, calibrationRegistersToolStripMenuItem,
                interruptsToolStripMenuItem, interruptViewToolStripMenuItem, fIFOToolStripMenuItem, toolStripSeparator2,
                dataexporttoolStripMenuItem, calibrationToolStripMenuItem, toolStripSeparator3, defaultViewtoolStripMenuItem });
            menuStrip1 = new MenuStrip { Name = "menuStrip1", Visible = false };
            menuStrip1.Items.Add(panelsToolStripMenuItem);

            // Handlers of the settings controls.
            cmbPowerMode.SelectedIndexChanged += CmbPowerMode_SelectedIndexChanged;
            cmbOverSamplingSettings.SelectedIndexChanged += cmbOverSamplingSettings_SelectedIndexChanged;
            cmbStandbyTime.SelectedValueChanged += cmbStandbyTime_SelectedValueChanged;
            cmbOverSamplingTemperature.SelectedIndexChanged += cmbOverSamplingTemperature_SelectedIndexChanged;
            cmbOversamplingPressure.SelectedIndexChanged += cmbOversamplingPressure_SelectedIndexChanged;
            cmbIIRFilterSetting.SelectedIndexChanged += cmbIIRfilterSetting_SelectedIndexChanged;
            cmbODR.SelectedIndexChanged += CmbODR_SelectedIndexChanged;
            ChkPressureEnable.CheckedChanged += ChkPressureEnable_CheckedChanged;
            chkTemperatureEnable.CheckedChanged += ChkTemperatureEnable_CheckedChanged;
            btnSoftreset.Click += btnSoftreset_Click;
            btnPOReset.Click += BtnPOReset_Click;
            btnForceMeasurement.Click += BtnForceMeasurement_Click;
            btnExportRegisters.Click += BtnExportRegisters_Click;
            rdbtnCustomSamplingRate.CheckedChanged += RdbtnCustomSamplingRate_CheckedChanged;
            cmbAbsoluteAltitude.SelectedIndexChanged += CmbAbsoluteAltitude_SelectedIndexChanged;
            cmbSeaLevelPressure.SelectedIndexChanged += CmbSeaLevelPressure_SelectedIndexChanged;
            cmbAbsolutePressure.SelectedValueChanged += CmbAbsolutePressure_SelectedValueChanged;
            cmbAbsoluteTemperature.SelectedIndexChanged += CmbAbsoluteTemperature_SelectedIndexChanged;

            Text = "BMP380";
            ClientSize = new Size(1024, 700);
            Controls.Add(panGeneralSettings);
            Controls.Add(panPlotter1);
            Controls.Add(panPlotter2);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Load += BMP284_Load;
            // Shown follows the work that comes after Show (the combo items), as Windows Forms raises it;
            // Mono raises it inside Show.
            Shown += (sender, e) => BeginInvoke(new MethodInvoker(() => BMP284_Shown(sender, e)));
        }

        private static TableLayoutPanel Table(string name, int rows, int columns, float firstColumnWidth)
        {
            var table = new TableLayoutPanel { Name = name, RowCount = rows, ColumnCount = columns };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, firstColumnWidth));
            for (int i = 1; i < columns; i++)
                table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            for (int i = 0; i < rows; i++)
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            return table;
        }

        private static Label Caption(string name, string text)
        {
            return new Label { Name = name, Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        private static ComboBoxAdv Combo(string name)
        {
            return new ComboBoxAdv { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
        }

        private static TextBox Value(string name)
        {
            return new TextBox { Name = name, ReadOnly = true, Width = 100 };
        }

        private static ButtonAdv Button(string name, string text, int x, int y)
        {
            return new ButtonAdv { Name = name, Text = text, Location = new Point(x, y), Size = new Size(100, 26) };
        }

        private static ToolStripMenuItem Item(string name, string text, System.EventHandler click, bool isChecked = false)
        {
            var item = new ToolStripMenuItem { Name = name, Text = text, Checked = isChecked };
            item.Click += click;
            return item;
        }
    }
}
