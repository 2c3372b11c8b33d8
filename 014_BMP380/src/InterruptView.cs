/*
 * A Windows Forms dialog for viewing and editing interrupt settings on one of two sensor register
 * models, chosen by the BMP380Enabled flag of the object passed in. The constructor picks the
 * model once: on the 380 path it reads one byte at 0x19 and binds the controls to the 380 shadow
 * map; otherwise it binds them to the 284 shadow map. The Read and Write buttons test the same
 * flag on each click, so they and the bindings only agree while the flag keeps its
 * constructor-time value.
 */
namespace BMP380
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DralaDor;
    using GarmeZo;

    public class InterruptView : Form
    {
        #region Initialization

        /// <summary>
        /// The 0x19 read is issued before binding, so whatever it loads into the shadow map is what
        /// the controls first show.
        /// </summary>
        public InterruptView(BMP380 bmp284object)
        {
            _objBMP284 = bmp284object;
            // Must come before any binding, since DataBindings.Add needs the control fields this
            // call creates.
            InitializeComponent();

            if (_objBMP284.BMP380Enabled == true)
            {
                _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x19, 1, EWriteMode.NormalMode);
                DoDataBMP380Binding();
            }
            else
            {
                DoDataBinding();
            }
        }


        /// <summary>
        /// Do the data (re)binding with the interface
        /// </summary>
        private void DoDataBinding()
        {

            //Data Binding : Set the values in the Interface from the GUI
            numInt1Level.DataBindings.Add("Value", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "en_int_h", false, DataSourceUpdateMode.OnPropertyChanged);
            // Spin boxes and the check box push each change straight into the named shadow-map
            // property (OnPropertyChanged), with formatting disabled.
            numInt1Behaviour.DataBindings.Add("Value", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "ent_int_pp", false, DataSourceUpdateMode.OnPropertyChanged);
            // Status labels show text the shadow map derives, such as INTHstatus and PPtatus, so
            // they change when the bound value changes.
            lblInt1Level.DataBindings.Add("Text", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "INTHstatus", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Behaviour.DataBindings.Add("Text", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "PPtatus", false, DataSourceUpdateMode.OnPropertyChanged);
                      
            chkDataReadyInt1.DataBindings.Add("Checked", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "en_drdy", false, DataSourceUpdateMode.OnPropertyChanged);

            numLatchInterrupt.DataBindings.Add("Value", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "en_int_latch", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLatchInterruptValue.DataBindings.Add("Text", _objBMP284.SensorObject.ObjBAP284.BAP284SHADOWMMP, "LatchStatus", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Do the data (re)binding with the interface
        /// </summary>
        private void DoDataBMP380Binding()
        {

            //Data Binding : Set the values in the Interface from the GUI

            numInt1Level.DataBindings.Add("Value", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "int_level", false, DataSourceUpdateMode.OnPropertyChanged);
            // Same controls as the 284 path but different property names; the three status label
            // properties keep the same names on both shadow maps.
            numInt1Behaviour.DataBindings.Add("Value", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "int_od", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Level.DataBindings.Add("Text", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "INTHstatus", false, DataSourceUpdateMode.OnPropertyChanged);
            lblInt1Behaviour.DataBindings.Add("Text", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "PPtatus", false, DataSourceUpdateMode.OnPropertyChanged);

            chkDataReadyInt1.DataBindings.Add("Checked", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "pt_drdy_en", false, DataSourceUpdateMode.OnPropertyChanged);

            numLatchInterrupt.DataBindings.Add("Value", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "int_latch", false, DataSourceUpdateMode.OnPropertyChanged);
            lblLatchInterruptValue.DataBindings.Add("Text", _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP, "LatchStatus", false, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// Click: on read button
        /// </summary>
        private void BtnReadInterruptView_Click(object sender, EventArgs e)
        {
            // Reads one byte at 0x19 on the 380 path, or the two registers 0xEF and 0xF0 one at a
            // time otherwise.
            if (_objBMP284.BMP380Enabled == true )
            {
                _objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x19, 1, EWriteMode.NormalMode);
            }
            else
            {
                _objBMP284.SensorObject.ObjBAP284.Read(0xEF);
                _objBMP284.SensorObject.ObjBAP284.Read(0xF0);
            }

        }

        /// <summary>
        /// Click: on write button
        /// </summary>
        private void BtnWriteInterruptView_Click(object sender, EventArgs e)
        {

            if (_objBMP284.BMP380Enabled == true)
            {
                // Sends the byte the 380 shadow map holds at index 0x19 back to register 0x19.
                _objBMP284.SensorBMP380Object.ObjBAP380.Write(0x19, _objBMP284.SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[0x19]);
            }
            else
            {
                // The 284 path passes only the register addresses, in order 0xEF then 0xF0; the
                // bytes come from the 284 object itself.
                _objBMP284.SensorObject.ObjBAP284.WriteBytes(0xEF);
                _objBMP284.SensorObject.ObjBAP284.WriteBytes(0xF0);
            }


        }

        /// <summary>
        /// Builds three bordered panels, each a header label docked on top of a table layout, plus
        /// Read and Write buttons wired to the click handlers. Every spin box has a Maximum of 1.
        /// Layout stays suspended until all controls are added, then each panel and the form resume
        /// in turn.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterruptView));
            this.winpanLatchSettings = new System.Windows.Forms.Panel();
            this.lblSleepLatch = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbSleepLatch = new System.Windows.Forms.TableLayoutPanel();
            this.lblLatchInterruptValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numLatchInterrupt = new RenviBex.CustomNumUpdown();
            this.lblLatchInterrupt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanInterruptMappingwithAxes = new System.Windows.Forms.Panel();
            this.lblInterruptMappingwithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbIInterruptMappingwithAxes = new System.Windows.Forms.TableLayoutPanel();
            this.lbldataready = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkDataReadyInt1 = new System.Windows.Forms.CheckBox();
            this.winpanInOutControlInterrupt1 = new System.Windows.Forms.Panel();
            this.tlbInOutControlInterrupt1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLevelInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt1Level = new RenviBex.CustomNumUpdown();
            this.lblInt1Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblBehaviourInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt1Behaviour = new RenviBex.CustomNumUpdown();
            this.lblInt1Behaviour = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInOutControlInterrupt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnWriteInterruptView = new System.Windows.Forms.Button();
            this.btnReadInterruptView = new System.Windows.Forms.Button();
            this.winpanLatchSettings.SuspendLayout();
            this.tlbSleepLatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLatchInterrupt)).BeginInit();
            this.winpanInterruptMappingwithAxes.SuspendLayout();
            this.tlbIInterruptMappingwithAxes.SuspendLayout();
            this.winpanInOutControlInterrupt1.SuspendLayout();
            this.tlbInOutControlInterrupt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Behaviour)).BeginInit();
            this.SuspendLayout();
            // 
            // winpanLatchSettings
            // 
            this.winpanLatchSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanLatchSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanLatchSettings.Controls.Add(this.lblSleepLatch);
            this.winpanLatchSettings.Controls.Add(this.tlbSleepLatch);
            this.winpanLatchSettings.Location = new System.Drawing.Point(11, 11);
            this.winpanLatchSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanLatchSettings.Name = "winpanLatchSettings";
            this.winpanLatchSettings.Size = new System.Drawing.Size(256, 62);
            this.winpanLatchSettings.TabIndex = 378;
            // 
            // lblSleepLatch
            // 
            this.lblSleepLatch.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblSleepLatch.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblSleepLatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSleepLatch.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepLatch.Location = new System.Drawing.Point(0, 0);
            this.lblSleepLatch.Name = "lblSleepLatch";
            this.lblSleepLatch.Size = new System.Drawing.Size(254, 27);
            this.lblSleepLatch.TabIndex = 792;
            this.lblSleepLatch.Text = "Latch settings";
            this.lblSleepLatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbSleepLatch
            // 
            this.tlbSleepLatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbSleepLatch.ColumnCount = 3;
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.79528F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.86614F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.33858F));
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterruptValue, 2, 0);
            this.tlbSleepLatch.Controls.Add(this.numLatchInterrupt, 1, 0);
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterrupt, 0, 0);
            this.tlbSleepLatch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbSleepLatch.Location = new System.Drawing.Point(0, 29);
            this.tlbSleepLatch.Margin = new System.Windows.Forms.Padding(2);
            this.tlbSleepLatch.Name = "tlbSleepLatch";
            this.tlbSleepLatch.RowCount = 1;
            this.tlbSleepLatch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbSleepLatch.Size = new System.Drawing.Size(254, 31);
            this.tlbSleepLatch.TabIndex = 345;
            // 
            // lblLatchInterruptValue
            // 
            this.lblLatchInterruptValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterruptValue.AutoSize = true;
            this.lblLatchInterruptValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterruptValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterruptValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblLatchInterruptValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblLatchInterruptValue.Location = new System.Drawing.Point(151, 8);
            this.lblLatchInterruptValue.Name = "lblLatchInterruptValue";
            this.lblLatchInterruptValue.Size = new System.Drawing.Size(74, 15);
            this.lblLatchInterruptValue.TabIndex = 327;
            this.lblLatchInterruptValue.Text = "Non-latched";
            this.lblLatchInterruptValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numLatchInterrupt
            // 
            this.numLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLatchInterrupt.Location = new System.Drawing.Point(99, 5);
            this.numLatchInterrupt.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLatchInterrupt.Name = "numLatchInterrupt";
            this.numLatchInterrupt.Size = new System.Drawing.Size(45, 20);
            this.numLatchInterrupt.TabIndex = 323;
            // 
            // lblLatchInterrupt
            // 
            this.lblLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterrupt.AutoSize = true;
            this.lblLatchInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterrupt.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblLatchInterrupt.Font = new System.Drawing.Font("Arial", 9F);
            this.lblLatchInterrupt.Location = new System.Drawing.Point(3, 8);
            this.lblLatchInterrupt.Name = "lblLatchInterrupt";
            this.lblLatchInterrupt.Size = new System.Drawing.Size(85, 15);
            this.lblLatchInterrupt.TabIndex = 321;
            this.lblLatchInterrupt.Text = "Latch Interrupt";
            this.lblLatchInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanInterruptMappingwithAxes
            // 
            this.winpanInterruptMappingwithAxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInterruptMappingwithAxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxes);
            this.winpanInterruptMappingwithAxes.Controls.Add(this.tlbIInterruptMappingwithAxes);
            this.winpanInterruptMappingwithAxes.Location = new System.Drawing.Point(292, 11);
            this.winpanInterruptMappingwithAxes.Name = "winpanInterruptMappingwithAxes";
            this.winpanInterruptMappingwithAxes.Size = new System.Drawing.Size(256, 62);
            this.winpanInterruptMappingwithAxes.TabIndex = 379;
            // 
            // lblInterruptMappingwithAxes
            // 
            this.lblInterruptMappingwithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInterruptMappingwithAxes.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInterruptMappingwithAxes.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInterruptMappingwithAxes.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblInterruptMappingwithAxes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInterruptMappingwithAxes.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 0);
            this.lblInterruptMappingwithAxes.Name = "lblInterruptMappingwithAxes";
            this.lblInterruptMappingwithAxes.Size = new System.Drawing.Size(254, 27);
            this.lblInterruptMappingwithAxes.TabIndex = 791;
            this.lblInterruptMappingwithAxes.Text = "INT Mapping ";
            this.lblInterruptMappingwithAxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbIInterruptMappingwithAxes
            // 
            this.tlbIInterruptMappingwithAxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbIInterruptMappingwithAxes.ColumnCount = 2;
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.20635F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.79365F));
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.lbldataready, 0, 0);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkDataReadyInt1, 1, 0);
            this.tlbIInterruptMappingwithAxes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbIInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 29);
            this.tlbIInterruptMappingwithAxes.Name = "tlbIInterruptMappingwithAxes";
            this.tlbIInterruptMappingwithAxes.RowCount = 1;
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlbIInterruptMappingwithAxes.Size = new System.Drawing.Size(254, 31);
            this.tlbIInterruptMappingwithAxes.TabIndex = 315;
            // 
            // lbldataready
            // 
            this.lbldataready.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbldataready.AutoSize = true;
            this.lbldataready.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lbldataready.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lbldataready.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lbldataready.Font = new System.Drawing.Font("Arial", 9F);
            this.lbldataready.Location = new System.Drawing.Point(29, 0);
            this.lbldataready.Name = "lbldataready";
            this.lbldataready.Size = new System.Drawing.Size(66, 31);
            this.lbldataready.TabIndex = 353;
            this.lbldataready.Text = "Data ready";
            this.lbldataready.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDataReadyInt1
            // 
            this.chkDataReadyInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDataReadyInt1.Location = new System.Drawing.Point(178, 7);
            this.chkDataReadyInt1.Name = "chkDataReadyInt1";
            this.chkDataReadyInt1.Size = new System.Drawing.Size(22, 16);
            this.chkDataReadyInt1.TabIndex = 356;
            // 
            // winpanInOutControlInterrupt1
            // 
            this.winpanInOutControlInterrupt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInOutControlInterrupt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInOutControlInterrupt1.Controls.Add(this.tlbInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Controls.Add(this.lblInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Location = new System.Drawing.Point(10, 86);
            this.winpanInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.winpanInOutControlInterrupt1.Name = "winpanInOutControlInterrupt1";
            this.winpanInOutControlInterrupt1.Size = new System.Drawing.Size(256, 118);
            this.winpanInOutControlInterrupt1.TabIndex = 380;
            // 
            // tlbInOutControlInterrupt1
            // 
            this.tlbInOutControlInterrupt1.ColumnCount = 3;
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.89924F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.47244F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.70079F));
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblLevelInt1, 0, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Level, 1, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Level, 2, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblBehaviourInt1, 0, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Behaviour, 1, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Behaviour, 2, 1);
            this.tlbInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbInOutControlInterrupt1.Location = new System.Drawing.Point(0, 25);
            this.tlbInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.tlbInOutControlInterrupt1.Name = "tlbInOutControlInterrupt1";
            this.tlbInOutControlInterrupt1.RowCount = 2;
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.Size = new System.Drawing.Size(254, 91);
            this.tlbInOutControlInterrupt1.TabIndex = 793;
            // 
            // lblLevelInt1
            // 
            this.lblLevelInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLevelInt1.AutoSize = true;
            this.lblLevelInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLevelInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLevelInt1.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblLevelInt1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblLevelInt1.Location = new System.Drawing.Point(3, 15);
            this.lblLevelInt1.Name = "lblLevelInt1";
            this.lblLevelInt1.Size = new System.Drawing.Size(36, 15);
            this.lblLevelInt1.TabIndex = 312;
            this.lblLevelInt1.Text = "Level";
            this.lblLevelInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt1Level
            // 
            this.numInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Level.Location = new System.Drawing.Point(94, 12);
            this.numInt1Level.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt1Level.Name = "numInt1Level";
            this.numInt1Level.Size = new System.Drawing.Size(45, 20);
            this.numInt1Level.TabIndex = 322;
            // 
            // lblInt1Level
            // 
            this.lblInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Level.AutoSize = true;
            this.lblInt1Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Level.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblInt1Level.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInt1Level.Location = new System.Drawing.Point(145, 15);
            this.lblInt1Level.Name = "lblInt1Level";
            this.lblInt1Level.Size = new System.Drawing.Size(60, 15);
            this.lblInt1Level.TabIndex = 327;
            this.lblInt1Level.Text = "Active low";
            this.lblInt1Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBehaviourInt1
            // 
            this.lblBehaviourInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBehaviourInt1.AutoSize = true;
            this.lblBehaviourInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblBehaviourInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBehaviourInt1.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblBehaviourInt1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBehaviourInt1.Location = new System.Drawing.Point(3, 60);
            this.lblBehaviourInt1.Name = "lblBehaviourInt1";
            this.lblBehaviourInt1.Size = new System.Drawing.Size(62, 15);
            this.lblBehaviourInt1.TabIndex = 329;
            this.lblBehaviourInt1.Text = "Behaviour";
            this.lblBehaviourInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt1Behaviour
            // 
            this.numInt1Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Behaviour.Location = new System.Drawing.Point(94, 58);
            this.numInt1Behaviour.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt1Behaviour.Name = "numInt1Behaviour";
            this.numInt1Behaviour.Size = new System.Drawing.Size(45, 20);
            this.numInt1Behaviour.TabIndex = 332;
            // 
            // lblInt1Behaviour
            // 
            this.lblInt1Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Behaviour.AutoSize = true;
            this.lblInt1Behaviour.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Behaviour.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Behaviour.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblInt1Behaviour.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInt1Behaviour.Location = new System.Drawing.Point(145, 60);
            this.lblInt1Behaviour.Name = "lblInt1Behaviour";
            this.lblInt1Behaviour.Size = new System.Drawing.Size(60, 15);
            this.lblInt1Behaviour.TabIndex = 335;
            this.lblInt1Behaviour.Text = "Push-pull";
            this.lblInt1Behaviour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInOutControlInterrupt1
            // 
            this.lblInOutControlInterrupt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInOutControlInterrupt1.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInOutControlInterrupt1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInOutControlInterrupt1.Location = new System.Drawing.Point(0, 0);
            this.lblInOutControlInterrupt1.Name = "lblInOutControlInterrupt1";
            this.lblInOutControlInterrupt1.Size = new System.Drawing.Size(254, 27);
            this.lblInOutControlInterrupt1.TabIndex = 792;
            this.lblInOutControlInterrupt1.Text = "In Out Control - Interrupt 1";
            this.lblInOutControlInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWriteInterruptView
            // 
            this.btnWriteInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteInterruptView.Font = new System.Drawing.Font("Arial", 9F);
            this.btnWriteInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnWriteInterruptView.Location = new System.Drawing.Point(300, 240);
            this.btnWriteInterruptView.Name = "btnWriteInterruptView";
            this.btnWriteInterruptView.Size = new System.Drawing.Size(75, 23);
            this.btnWriteInterruptView.TabIndex = 382;
            this.btnWriteInterruptView.Text = "Write";
            this.btnWriteInterruptView.UseVisualStyleBackColor = false;
            this.btnWriteInterruptView.Click += new System.EventHandler(this.BtnWriteInterruptView_Click);
            // 
            // btnReadInterruptView
            // 
            this.btnReadInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadInterruptView.Font = new System.Drawing.Font("Arial", 9F);
            this.btnReadInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnReadInterruptView.Location = new System.Drawing.Point(154, 240);
            this.btnReadInterruptView.Name = "btnReadInterruptView";
            this.btnReadInterruptView.Size = new System.Drawing.Size(76, 23);
            this.btnReadInterruptView.TabIndex = 381;
            this.btnReadInterruptView.Text = "Read";
            this.btnReadInterruptView.UseVisualStyleBackColor = false;
            this.btnReadInterruptView.Click += new System.EventHandler(this.BtnReadInterruptView_Click);
            // 
            // InterruptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 275);
            this.Controls.Add(this.btnWriteInterruptView);
            this.Controls.Add(this.btnReadInterruptView);
            this.Controls.Add(this.winpanInOutControlInterrupt1);
            this.Controls.Add(this.winpanInterruptMappingwithAxes);
            this.Controls.Add(this.winpanLatchSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InterruptView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interrupt view";
            this.winpanLatchSettings.ResumeLayout(false);
            this.tlbSleepLatch.ResumeLayout(false);
            this.tlbSleepLatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLatchInterrupt)).EndInit();
            this.winpanInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.PerformLayout();
            this.winpanInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Behaviour)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only when one exists;
            // base.Dispose still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region User components

        /// <summary>
        /// Set once in the constructor; each click handler checks BMP380Enabled on it at the moment
        /// of the click.
        /// </summary>
        BMP380 _objBMP284;
        #endregion
        private IContainer components;
        private Panel winpanLatchSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSleepLatch;
        private TableLayoutPanel tlbSleepLatch;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblLatchInterruptValue;
        public RenviBex.CustomNumUpdown numLatchInterrupt;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLatchInterrupt;
        private Panel winpanInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxes;
        private TableLayoutPanel tlbIInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lbldataready;
        private CheckBox chkDataReadyInt1;
        private Panel winpanInOutControlInterrupt1;
        private TableLayoutPanel tlbInOutControlInterrupt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLevelInt1;
        public RenviBex.CustomNumUpdown numInt1Level;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt1Level;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBehaviourInt1;
        public RenviBex.CustomNumUpdown numInt1Behaviour;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblInt1Behaviour;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInOutControlInterrupt1;
        private System.Windows.Forms.Button btnWriteInterruptView;
        private System.Windows.Forms.Button btnReadInterruptView;
    }
}
