using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace BMA55x
{
    /// <summary>The layout of the plug-in: the general settings panel, the plotter panel and the panel menus.</summary>
    partial class BMA55x
    {
        private System.ComponentModel.IContainer components;
        private DockingManager dockingManager1;
        private GradientPanel panGeneralSettings, panAccelPlotter, panFirmwareSelection, PanFWModeSelection;
        private UserControlPlotter UserCtrlAccelPlotter;
        private ComboBoxAdv cmbAccODR, cmbAccMode, cmbAccRange;
        private Label lblmessage, lblAccODR, lblAccMode, lblAccRange, label1, lblVadMessage, lblRetrim, lblTemperature;
        private CheckBox chkAccelEnable, chkAccelInit, chkTempMeasure, chkXDataMeasure, chkZDataMeasure, chkBypassFilter,
            chkInterruptStreaming, chkEnableXaxis, chkEnableZaxis;
        internal RadioButton rdbtnAcccustom;
        private RadioButton rdbtnAccdefault, rdbVAD, rdbRetrim, rdbTDMMode, rdbDisableMode, rdbVADMode;
        internal RenviBex.NumericTextBox txtAccelSamplingRate;
        private TextBox txtTemperature;
        private ButtonAdv btnResetSensor, btnPOReset;
        private ToolTip toolTipAccelInit;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem panelsToolStripMenuItem, generalSettingsToolStripMenuItem, accelerometerToolStripMenuItem,
            defaultViewToolStripMenuItem, registerAccessToolStripMenuItem, memoryMapToolStripMenuItem, fifoViewToolStripMenuItem,
            interruptViewToolStripMenuItem, interruptsToolStripMenuItem, retrimViewToolStripMenuItem, dataExportToolStripMenuItem,
            ramUpdateToolStripMenuItem;
        internal ToolStripMenuItem TDMDataViewToolStripMenuItem;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dockingManager1 = new DockingManager(components);
            toolTipAccelInit = new ToolTip(components);
            panGeneralSettings = new GradientPanel { Name = "panGeneralSettings", Size = new System.Drawing.Size(330, 560), AutoScroll = true };
            panAccelPlotter = new GradientPanel { Name = "panAccelPlotter", Size = new System.Drawing.Size(700, 560) };
            UserCtrlAccelPlotter = new UserControlPlotter { Dock = DockStyle.Fill };
            panAccelPlotter.Controls.Add(UserCtrlAccelPlotter);

            int y = 10;
            cmbAccODR = Combo(lblAccODR = new Label(), "ODR", ref y);
            label1 = Add(new Label { AutoSize = true }, 12, y); y += 30;
            cmbAccMode = Combo(lblAccMode = new Label(), "Mode", ref y);
            y = 120; // the ODR handler moves the mode row down to 87 under a two-line note
            cmbAccRange = Combo(lblAccRange = new Label(), "Range", ref y);
            rdbtnAccdefault = Add(new RadioButton { Text = "Default rate", Checked = true, AutoSize = true }, 12, y);
            rdbtnAcccustom = Add(new RadioButton { Text = "Custom rate", AutoSize = true }, 120, y); y += 26;
            txtAccelSamplingRate = Add(new RenviBex.NumericTextBox { Enabled = false }, 138, y); y += 28;
            chkAccelEnable = Check("Accel enable", ref y);
            lblmessage = Add(new Label { AutoSize = true }, 138, y - 24);
            chkAccelInit = Check("Accel init", ref y);
            chkTempMeasure = Check("Temperature", ref y);
            chkXDataMeasure = Check("X data", ref y);
            chkZDataMeasure = Check("Z data", ref y);
            chkBypassFilter = Check("Bypass filter", ref y);
            chkInterruptStreaming = Check("Interrupt streaming", ref y);
            lblTemperature = Add(new Label { Text = "Temperature (°C)", AutoSize = true }, 12, y);
            txtTemperature = Add(new TextBox { ReadOnly = true, Width = 80 }, 138, y); y += 30;

            panFirmwareSelection = Add(new GradientPanel { Size = new System.Drawing.Size(300, 60) }, 12, y); y += 64;
            rdbVAD = FirmwareRadio(panFirmwareSelection, "VAD", 0);
            rdbRetrim = FirmwareRadio(panFirmwareSelection, "Retrim", 1);
            rdbTDMMode = FirmwareRadio(panFirmwareSelection, "TDM", 2);
            lblRetrim = Add(new Label { AutoSize = true, Visible = false }, 12, y); y += 40;
            PanFWModeSelection = Add(new GradientPanel { Size = new System.Drawing.Size(300, 30) }, 12, y); y += 34;
            rdbDisableMode = FirmwareRadio(PanFWModeSelection, "Disable", 0);
            rdbVADMode = FirmwareRadio(PanFWModeSelection, "VAD mode", 1);
            chkEnableXaxis = Check("Enable X axis", ref y);
            chkEnableZaxis = Check("Enable Z axis", ref y);
            lblVadMessage = Add(new Label { AutoSize = true, Visible = false, Text = "VAD is running on the sensor." }, 12, y); y += 26;
            btnResetSensor = Add(new ButtonAdv { Text = "Soft Reset", Width = 100 }, 12, y);
            btnPOReset = Add(new ButtonAdv { Text = "POR", Width = 100 }, 138, y);

            cmbAccODR.SelectedIndexChanged += CmbAccODR_SelectedIndexChanged;
            cmbAccMode.SelectedIndexChanged += CmbAccMode_SelectedIndexChanged;
            cmbAccRange.SelectedIndexChanged += CmbAccRange_SelectedIndexChanged;
            chkAccelEnable.CheckedChanged += ChkAccelEnable_CheckedChanged;
            chkAccelInit.CheckedChanged += ChkAccelInit_CheckedChanged;
            chkAccelInit.MouseHover += chkAccelInit_MouseHover;
            chkTempMeasure.CheckedChanged += ChkTempMeasure_CheckedChanged;
            chkXDataMeasure.CheckedChanged += ChkXDataMeasure_CheckedChanged;
            chkZDataMeasure.CheckedChanged += ChkZDataMeasure_CheckedChanged;
            chkInterruptStreaming.CheckedChanged += ChkInterruptStreaming_CheckedChanged;
            chkEnableXaxis.CheckedChanged += chkEnableXaxis_CheckedChanged;
            chkEnableZaxis.CheckedChanged += chkEnableZaxis_CheckedChanged;
            rdbtnAcccustom.CheckedChanged += RdbtnAcccustom_CheckChanged;
            txtAccelSamplingRate.TextChanged += TxtAccelSamplingRate_TextChanged;
            rdbVAD.CheckedChanged += rdbVAD_CheckedChanged;
            rdbRetrim.CheckedChanged += rdbRetrim_CheckedChanged;
            rdbDisableMode.CheckedChanged += RdbDisableMode_CheckedChanged;
            rdbVADMode.CheckedChanged += RdbVADMode_CheckedChanged;
            btnResetSensor.Click += BtnResetSensor_Click;
            btnPOReset.Click += BtnPOReset_Click;

            generalSettingsToolStripMenuItem = Menu("General Settings", generalSettingsToolStripMenuItem_Click, true);
            accelerometerToolStripMenuItem = Menu("Accelerometer", accelerometerToolStripMenuItem_Click, true);
            defaultViewToolStripMenuItem = Menu("Default View", defaultViewToolStripMenuItem_Click);
            registerAccessToolStripMenuItem = Menu("Register Access", registerAccessToolStripMenuItem_Click);
            memoryMapToolStripMenuItem = Menu("Memory Map", memoryMapToolStripMenuItem_Click);
            fifoViewToolStripMenuItem = Menu("FIFO View", fifoViewToolStripMenuItem_Click);
            interruptViewToolStripMenuItem = Menu("Interrupt View", interruptViewToolStripMenuItem_Click);
            interruptsToolStripMenuItem = Menu("Interrupts", interruptsToolStripMenuItem_Click);
            retrimViewToolStripMenuItem = Menu("Retrim View", retrimViewToolStripMenuItem_Click);
            dataExportToolStripMenuItem = Menu("Data Export", dataExportToolStripMenuItem_Click);
            ramUpdateToolStripMenuItem = Menu("RAM Update", ramUpdateToolStripMenuItem_Click);
            TDMDataViewToolStripMenuItem = Menu("TDM Data View", TDMDataViewToolStripMenuItem_Click);
            panelsToolStripMenuItem = new ToolStripMenuItem { Text = "&Panels", MergeAction = MergeAction.MatchOnly };
            panelsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                generalSettingsToolStripMenuItem, accelerometerToolStripMenuItem, defaultViewToolStripMenuItem, new ToolStripSeparator(),
                registerAccessToolStripMenuItem, memoryMapToolStripMenuItem, fifoViewToolStripMenuItem, interruptViewToolStripMenuItem,
                interruptsToolStripMenuItem, retrimViewToolStripMenuItem, dataExportToolStripMenuItem, ramUpdateToolStripMenuItem,
                TDMDataViewToolStripMenuItem });
            menuStrip1 = new MenuStrip { Visible = false };
            menuStrip1.Items.Add(panelsToolStripMenuItem);

            dockingManager1.HostControl = this;
            dockingManager1.SetDockLabel(panGeneralSettings, "General Settings");
            dockingManager1.SetEnableDocking(panGeneralSettings, true);
            dockingManager1.SetDockLabel(panAccelPlotter, "Accelerometer");
            dockingManager1.SetEnableDocking(panAccelPlotter, true);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            ClientSize = new System.Drawing.Size(1050, 600);
            Name = "BMA55x";
            Text = "BMA55x";
        }

        private T Add<T>(T control, int x, int y) where T : Control
        {
            control.Location = new System.Drawing.Point(x, y);
            panGeneralSettings.Controls.Add(control);
            return control;
        }

        private ComboBoxAdv Combo(Label label, string text, ref int y)
        {
            label.Text = text;
            label.AutoSize = true;
            Add(label, 12, y + 4);
            var combo = Add(new ComboBoxAdv { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 }, 138, y);
            y += 28;
            return combo;
        }

        private CheckBox Check(string text, ref int y)
        {
            var check = Add(new CheckBox { Text = text, AutoSize = true }, 12, y);
            y += 24;
            return check;
        }

        private static RadioButton FirmwareRadio(Panel panel, string text, int column)
        {
            var radio = new RadioButton { Text = text, AutoSize = true, Location = new System.Drawing.Point(6 + 95 * column, 6) };
            panel.Controls.Add(radio);
            return radio;
        }

        private ToolStripMenuItem Menu(string text, System.EventHandler click, bool isChecked = false)
        {
            var item = new ToolStripMenuItem { Text = text, Checked = isChecked };
            item.Click += click;
            return item;
        }
    }
}
