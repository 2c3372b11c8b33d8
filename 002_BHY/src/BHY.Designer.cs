using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;
using System.Windows.Forms;

namespace BHY
{
    // The form's controls: written from what the other pieces of BHY use, laid out in the pattern of 003's designer
    // (general settings panel, three plotter panels, a "&Panels" menu merged into the host's menu).
    public partial class BHY
    {
        private System.ComponentModel.IContainer components = null;
        private DockingManager dockingManager1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem panelsToolStripMenuItem, defaultViewToolStripMenuItem, generalSettingsToolStripMenuItem,
            dataExportToolStripMenuItem, registerAccessRegisterToolStripMenuItem, registerAccessParamToolStripMenuItem,
            binaryViewI2cAddressMapToolStripMenuItem, binaryViewSystemParamToolStripMenuItem, binaryViewAlgoParamToolStripMenuItem,
            binaryViewSensorParamToolStripMenuItem, SoftPassThroughToolStripMenuItem, compassToolstripMenuItem, sharkToolstripMenuItem,
            selfTestMenuItem, batchingPanelMenuItem, customSensorPanelMenuItem, firmwareUpgradeToolStripMenuItem,
            sensorEventsAndMetaEventsToolStripMenuItem;
        private GradientPanel panGeneralSettings, panPlotter1, panPlotter2, panPlotter3;
        private BAPEPlotter _objPlotter1, _objPlotter2, _objPlotter3;
        private ComboBoxAdv cmbOpMode1, cmbOpMode2, cmbOpMode3, CmbVirtualSensor, cmbActiveSensors, cmbRange, cmbSampleRate;
        private ComboBox cmbWorkingMode;
        private CheckBox chkPlot1, chkPlot2, chkPlot3, chkApStatus, chkRawData;
        private Button btnRefresh, btnResetSystem, btnResetInterrupt, btnReadInfo, BtnWriteInfo, btnFIFOWrite, btnDebug;
        private TabControlAdv tabControlReadWrite;
        private TextBox txtSensorType, txtDriverId, txtDriverVersion, txtPower, txtRange, txtResolution, txtMaxRate, txtFifoReserved,
            txtFifoMax, txtEventSize, txtReserved, txtSensitivity, txtODR, txtErrorStatus, txtBHIWorkingStatus, txtAccelSampling,
            txtAccelRange, txtAccelPower, txtGyroSampling, txtGyroRange, txtGyroPower, txtMagSampling, txtMagRange, txtMagPower,
            txtWakeupFIFOSize, txtNonWakeupFIFOSize, txtHeading, txtPitch, txtRoll;
        private IntegerTextBox txtMaxLatency;
        private CustomNumUpdown numWakeupWaterMark, numNonWakeupWaterMark;
        private LedControl AccelInterruptLed, GyroInterruptLed, MagInterruptLed;
        private PictureBox picAccelCalibStatus, picGyroCalibStatus, picMagCalibStatus;
        private Label lblRangeUnit, label31;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dockingManager1 = new DockingManager(components);
            dockingManager1.HostControl = this;
            dockingManager1.DockVisibilityChanged += DockingManager1_DockVisibilityChanged;
            SuspendLayout();

            // General settings: status, physical sensors, virtual sensor read/write, FIFO.
            panGeneralSettings = new GradientPanel { Size = new Size(430, 760), AutoScroll = true, Name = "panGeneralSettings" };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            panGeneralSettings.Controls.Add(flow);
            flow.Controls.Add(Row(btnRefresh = Btn("Refresh", BtnRefresh_Click), btnResetSystem = Btn("Reset System", null),
                btnResetInterrupt = Btn("Reset Interrupt", null), btnDebug = Btn("Debug", btnDebug_Click)));
            flow.Controls.Add(Row(Lbl("Status"), txtBHIWorkingStatus = Txt(), Lbl("Error"), txtErrorStatus = Txt()));
            cmbWorkingMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
            cmbWorkingMode.SelectionChangeCommitted += CmbWorkingMode_SelectionChangeCommitted;
            label31 = new Label { Text = "Working mode", Visible = false, AutoSize = true };
            chkApStatus = new CheckBox { Text = "AP polling", AutoSize = true };
            chkApStatus.CheckStateChanged += ChkApStatus_CheckStateChanged;
            flow.Controls.Add(Row(chkApStatus, label31, cmbWorkingMode));
            flow.Controls.Add(Row(Lbl("Accel"), txtAccelSampling = Txt(), txtAccelRange = Txt(), txtAccelPower = Txt(),
                AccelInterruptLed = Led(), picAccelCalibStatus = Pic()));
            flow.Controls.Add(Row(Lbl("Gyro"), txtGyroSampling = Txt(), txtGyroRange = Txt(), txtGyroPower = Txt(),
                GyroInterruptLed = Led(), picGyroCalibStatus = Pic()));
            flow.Controls.Add(Row(Lbl("Mag"), txtMagSampling = Txt(), txtMagRange = Txt(), txtMagPower = Txt(),
                MagInterruptLed = Led(), picMagCalibStatus = Pic()));
            CmbVirtualSensor = Cmb();
            CmbVirtualSensor.SelectionChangeCommitted += CmbVirtualSensor_SelectedChangeCommitted;
            flow.Controls.Add(Row(Lbl("Virtual sensor"), CmbVirtualSensor));
            tabControlReadWrite = new TabControlAdv { Size = new Size(410, 230) };
            var readPage = new TabPageAdv { Text = "Read" };
            var writePage = new TabPageAdv { Text = "Write" };
            tabControlReadWrite.TabPages.Add(readPage);
            tabControlReadWrite.TabPages.Add(writePage);
            var readFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            readPage.Controls.Add(readFlow);
            readFlow.Controls.AddRange(new Control[] { Lbl("Type"), txtSensorType = Txt(), Lbl("Driver id"), txtDriverId = Txt(),
                Lbl("Driver version"), txtDriverVersion = Txt(), Lbl("Power"), txtPower = Txt(), Lbl("Range"), txtRange = Txt(),
                Lbl("Resolution"), txtResolution = Txt(), Lbl("Max rate"), txtMaxRate = Txt(), Lbl("FIFO reserved"), txtFifoReserved = Txt(),
                Lbl("FIFO max"), txtFifoMax = Txt(), Lbl("Event size"), txtEventSize = Txt(), Lbl("Reserved"), txtReserved = Txt(),
                btnReadInfo = Btn("Read", BtnReadInfo_Click) });
            var writeFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            writePage.Controls.Add(writeFlow);
            writeFlow.Controls.AddRange(new Control[] { Lbl("Sample rate"), cmbSampleRate = Cmb(), Lbl("Max latency"),
                txtMaxLatency = new IntegerTextBox { Width = 80 }, Lbl("Sensitivity"), txtSensitivity = Txt(), Lbl("Range"),
                cmbRange = Cmb(), lblRangeUnit = Lbl("g"), Lbl("ODR"), txtODR = Txt(),
                chkRawData = new CheckBox { Text = "Raw data", AutoSize = true }, BtnWriteInfo = Btn("Write", BtnWriteInfo_Click) });
            flow.Controls.Add(tabControlReadWrite);
            cmbActiveSensors = Cmb();
            flow.Controls.Add(Row(Lbl("Active sensors"), cmbActiveSensors));
            numWakeupWaterMark = new CustomNumUpdown { Maximum = 65535, Width = 70 };
            numWakeupWaterMark.ValueChanged += numWakeupWaterMark_ValueChanged;
            numNonWakeupWaterMark = new CustomNumUpdown { Maximum = 65535, Width = 70 };
            numNonWakeupWaterMark.ValueChanged += numNonWakeupWaterMark_ValueChanged;
            flow.Controls.Add(Row(Lbl("FIFO wakeup"), txtWakeupFIFOSize = Txt(), numWakeupWaterMark));
            flow.Controls.Add(Row(Lbl("FIFO non-wakeup"), txtNonWakeupFIFOSize = Txt(), numNonWakeupWaterMark,
                btnFIFOWrite = Btn("Write", btnFIFOWrite_Click)));
            flow.Controls.Add(Row(Lbl("Heading"), txtHeading = Txt(), Lbl("Pitch"), txtPitch = Txt(), Lbl("Roll"), txtRoll = Txt()));

            // Plotter panels.
            panPlotter1 = PlotPanel("panPlotter1", out _objPlotter1, out cmbOpMode1, out chkPlot1, CmbOpMode1_SelectedChangeCommitted, ChkPlot1_CheckedChanged);
            panPlotter2 = PlotPanel("panPlotter2", out _objPlotter2, out cmbOpMode2, out chkPlot2, CmbOpMode2_SelectedChangeCommitted, ChkPlot2_CheckedChanged);
            panPlotter3 = PlotPanel("panPlotter3", out _objPlotter3, out cmbOpMode3, out chkPlot3, CmbOpMode3_SelectedChangeCommitted, ChkPlot3_CheckedChanged);

            // Menu: merged into the host's "&Panels" menu.
            menuStrip1 = new MenuStrip { Visible = false };
            panelsToolStripMenuItem = new ToolStripMenuItem("&Panels") { MergeAction = MergeAction.MatchOnly };
            menuStrip1.Items.Add(panelsToolStripMenuItem);
            defaultViewToolStripMenuItem = Menu("Default View", DefaultViewToolStripMenuItem_Click);
            generalSettingsToolStripMenuItem = Menu("General Settings", GeneralSettingsToolStripMenuItem_Click);
            dataExportToolStripMenuItem = Menu("Data Export", DataExportToolStripMenuItem_Click);
            registerAccessRegisterToolStripMenuItem = Menu("Register Access", RegisterAccessToolStripMenuItem_Click);
            registerAccessParamToolStripMenuItem = Menu("Parameter Access", ParameterAccessToolStripMenuItem_Click);
            binaryViewI2cAddressMapToolStripMenuItem = Menu("Binary View I2C Address Map", BinaryViewI2CRegistersToolStripMenuItem_Click);
            binaryViewSystemParamToolStripMenuItem = Menu("Binary View System Parameters", BinaryViewSystemParamToolStripMenuItem_Click);
            binaryViewAlgoParamToolStripMenuItem = Menu("Binary View Algorithm Parameters", BinaryViewAlgoParamToolStripMenuItem_Click);
            binaryViewSensorParamToolStripMenuItem = Menu("Binary View Sensor Parameters", BinaryViewSensorParamToolStripMenuItem_Click);
            SoftPassThroughToolStripMenuItem = Menu("Soft Pass Through", BinaryViewSoftPassThroughToolStripMenuItem_Click);
            compassToolstripMenuItem = Menu("Compass", CompassToolstripMenuItem_Click);
            sharkToolstripMenuItem = Menu("Shark", SharkToolstripMenuItem_Click);
            selfTestMenuItem = Menu("Self Test", SelfTestMenuItem_Click);
            batchingPanelMenuItem = Menu("Batching", BatchingPanelToolstripMenuItem_Click);
            customSensorPanelMenuItem = Menu("Custom Sensor", CustomSensorPanelToolstripMenuItem_Click);
            firmwareUpgradeToolStripMenuItem = Menu("Firmware Upgrade", FirmwareUpgradeToolStripMenuItem_Click);
            sensorEventsAndMetaEventsToolStripMenuItem = Menu("Interrupts And Meta Events", SensorEventsAndMetaEventsToolStripMenuItem_Click);

            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            dockingManager1.SetDockLabel(panGeneralSettings, "General Settings");
            dockingManager1.SetEnableDocking(panGeneralSettings, true);
            ClientSize = new Size(1400, 800);
            KeyPreview = true;
            KeyDown += BHY_KeyDown;
            Name = "BHY";
            Text = "BHY";
            ResumeLayout(false);
        }

        private GradientPanel PlotPanel(string name, out BAPEPlotter plotter, out ComboBoxAdv opMode, out CheckBox plot,
            System.EventHandler opModeChanged, System.EventHandler plotChanged)
        {
            var panel = new GradientPanel { Name = name, Size = new Size(600, 260) };
            plotter = new BAPEPlotter { Dock = DockStyle.Fill };
            opMode = Cmb();
            opMode.SelectionChangeCommitted += opModeChanged;
            plot = new CheckBox { Text = "Plot", AutoSize = true };
            plot.CheckedChanged += plotChanged;
            var top = Row(opMode, plot);
            top.Dock = DockStyle.Top;
            panel.Controls.Add(plotter);
            panel.Controls.Add(top);
            dockingManager1.SetDockLabel(panel, name);
            dockingManager1.SetEnableDocking(panel, true);
            return panel;
        }

        private ToolStripMenuItem Menu(string text, System.EventHandler click)
        {
            var item = new ToolStripMenuItem(text);
            item.Click += click;
            panelsToolStripMenuItem.DropDownItems.Add(item);
            return item;
        }

        private static FlowLayoutPanel Row(params Control[] controls)
        {
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            row.Controls.AddRange(controls);
            return row;
        }

        private static Label Lbl(string text) { return new Label { Text = text, AutoSize = true, Padding = new Padding(0, 6, 0, 0) }; }
        private static TextBox Txt() { return new TextBox { Width = 80, ReadOnly = true }; }
        private static ComboBoxAdv Cmb() { return new ComboBoxAdv { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList }; }
        private static LedControl Led() { return new LedControl { Size = new Size(20, 20) }; }
        private static PictureBox Pic() { return new PictureBox { Size = new Size(20, 20), SizeMode = PictureBoxSizeMode.StretchImage }; }

        private static Button Btn(string text, System.EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            if (click != null)
                button.Click += click;
            return button;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
