using System;
using System.Windows.Forms;
using Iocomp.Instrumentation.Plotting;
using System.Collections.Generic;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using BaseMasterView;
using BSTMVDLLInterface;
using LorveZo;
using VelviRex;
using PRILAVO;
using System.IO;

namespace BMP180
{
    public partial class BMP180
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMP180));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection5 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection6 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection7 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection9 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection12 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection13 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY1 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic1 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic1 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataCursorXY plotDataCursorXY2 = new Iocomp.Classes.PlotDataCursorXY();
            Iocomp.Classes.PlotDataView plotDataView2 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotLabelBasic plotLabelBasic2 = new Iocomp.Classes.PlotLabelBasic();
            Iocomp.Classes.PlotLegendBasic plotLegendBasic2 = new Iocomp.Classes.PlotLegendBasic();
            Iocomp.Classes.PlotXAxis plotXAxis2 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.ToolTip = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            this.panDataExport = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkEnableDatalog = new System.Windows.Forms.CheckBox();
            this.radbtnOverwrite = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radbtnAppend = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.btnSelectDestination = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFileLocation = new System.Windows.Forms.TextBox();
            this.panRegisterAccess = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.registerAccess1 = new RenviBex.RegisterAccess();
            this.panMemoryMap = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.PanRegandEEPROM = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.panCRC = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblCRCStored = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtCRCStored = new System.Windows.Forms.TextBox();
            this.txtCRCCalculated = new System.Windows.Forms.TextBox();
            this.lblCRCCalculated = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblEEPROM = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblBinaryview = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbEEPROM = new System.Windows.Forms.TableLayoutPanel();
            this.lblAC1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAC2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAC3 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAC4 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAC5 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAC6 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblB1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblB2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMB = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMC = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMD = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblXPosition = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblYPosition = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblWaferId = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtAC1Msb = new System.Windows.Forms.TextBox();
            this.txtAC2Msb = new System.Windows.Forms.TextBox();
            this.txtAC3Msb = new System.Windows.Forms.TextBox();
            this.txtAC4Msb = new System.Windows.Forms.TextBox();
            this.txtAC5Msb = new System.Windows.Forms.TextBox();
            this.txtAC6Msb = new System.Windows.Forms.TextBox();
            this.txtB1Msb = new System.Windows.Forms.TextBox();
            this.txtB2Msb = new System.Windows.Forms.TextBox();
            this.txtMBMsb = new System.Windows.Forms.TextBox();
            this.txtMCMsb = new System.Windows.Forms.TextBox();
            this.txtMDMsb = new System.Windows.Forms.TextBox();
            this.txtXPosition = new System.Windows.Forms.TextBox();
            this.txtYPosition = new System.Windows.Forms.TextBox();
            this.txtWaferId = new System.Windows.Forms.TextBox();
            this.tlbBinaryView = new System.Windows.Forms.TableLayoutPanel();
            this.userControlF7h = new RenviBex.MemoryMapByte();
            this.userControlF6h = new RenviBex.MemoryMapByte();
            this.userControlF4h = new RenviBex.MemoryMapByte();
            this.userControlF8h = new RenviBex.MemoryMapByte();
            this.userControlE0h = new RenviBex.MemoryMapByte();
            this.userControlD0h = new RenviBex.MemoryMapByte();
            this.panDial = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.analogDisplay = new RenviBex.Barometer();
            this.panPressurePlot = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.xpToolBar1 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.PressurePlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PressureAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureZoomBox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureDatacursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressurePrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressurePrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressureColour = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.PressureMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.GraphDisplayUnit = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.unit1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.unit2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.unit3 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.BMPAltitudeReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.PressurePlot = new Iocomp.Instrumentation.Plotting.Plot();
            this.panTemperaturePlot = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.TemperaturePlot = new Iocomp.Instrumentation.Plotting.Plot();
            this.xpToolBar2 = new Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar();
            this.TemperaturePlay = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureAxesScroll = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureAxesZoom = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureZoomIn = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureZoomOut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Temperaturezoombox = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureDataCursor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureSave = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperaturePrintPreview = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperaturePrint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.TemperatureColor = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.TemperatureMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.DisplayTemperatureUnit = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.Celcius = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Farenheit = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Kelvin = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.BMPTempratureReset = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.PanPressureandtempsettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbPressureandtempsettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblAbsolutealtitude = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAbsolutepressure = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAbsolutetemperature = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSealevelpressure = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblUncomppressure = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblUncomptemperature = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtAbsolutealtitude = new System.Windows.Forms.TextBox();
            this.txtAbsolutepressure = new System.Windows.Forms.TextBox();
            this.txtAbsolutetemperature = new System.Windows.Forms.TextBox();
            this.txtSealevelpressure = new System.Windows.Forms.TextBox();
            this.txtUncomppressure = new System.Windows.Forms.TextBox();
            this.txtUncomptemperature = new System.Windows.Forms.TextBox();
            this.cmbAbsolutealtitude = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAbsolutepressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAbsolutetemperature = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbSealevelpressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.PanPressuresampling = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.btnResetSensor = new System.Windows.Forms.Button();
            this.lblDefaultMs = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtDefaultSamplingRate = new System.Windows.Forms.TextBox();
            this.lblSamplingRate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblms = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtCustomSamplingRate = new RenviBex.NumericTextBox();
            this.rdbtnCustomSamplingRate = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnDefaultSamplingRate = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.tlbPressuresampling = new System.Windows.Forms.TableLayoutPanel();
            this.lblOversamplingratio = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSamples = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbOversamplingratio = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbSamples = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.panCalibSealevelPressure = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userControlCalibration = new RenviBex.Calibration();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempraturePlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panDataExport)).BeginInit();
            this.panDataExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOverwrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnAppend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).BeginInit();
            this.panRegisterAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panMemoryMap)).BeginInit();
            this.panMemoryMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanRegandEEPROM)).BeginInit();
            this.PanRegandEEPROM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCRC)).BeginInit();
            this.panCRC.SuspendLayout();
            this.tlbEEPROM.SuspendLayout();
            this.tlbBinaryView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDial)).BeginInit();
            this.panDial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panPressurePlot)).BeginInit();
            this.panPressurePlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTemperaturePlot)).BeginInit();
            this.panTemperaturePlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanPressureandtempsettings)).BeginInit();
            this.PanPressureandtempsettings.SuspendLayout();
            this.tlbPressureandtempsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutealtitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutepressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutetemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSealevelpressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanPressuresampling)).BeginInit();
            this.PanPressuresampling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnCustomSamplingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnDefaultSamplingRate)).BeginInit();
            this.tlbPressuresampling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panCalibSealevelPressure)).BeginInit();
            this.panCalibSealevelPressure.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Whole;
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideTabHeight = 20;
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.DockTabHeight = 20;
            this.dockingManager1.EnableDoubleClickOnCaption = false;
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.ImageList;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.Office2007MdiChildForm = true;
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.SuperToolTip = this.ToolTip;
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2010;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.panDataExport, "Data Export");
            this.dockingManager1.SetEnableDocking(this.panDataExport, true);
            this.dockingManager1.SetHiddenOnLoad(this.panDataExport, true);
            this.dockingManager1.SetDockAbility(this.panDataExport, "None");
            this.dockingManager1.SetOuterDockAbility(this.panDataExport, "None");
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panDataExport, captionButtonsCollection3);
            this.dockingManager1.SetDockLabel(this.panRegisterAccess, "Register Access");
            this.dockingManager1.SetEnableDocking(this.panRegisterAccess, true);
            this.dockingManager1.SetHiddenOnLoad(this.panRegisterAccess, true);
            this.dockingManager1.SetDockAbility(this.panRegisterAccess, "None");
            this.dockingManager1.SetOuterDockAbility(this.panRegisterAccess, "None");
            captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panRegisterAccess, captionButtonsCollection4);
            this.dockingManager1.SetDockLabel(this.panMemoryMap, "Memory Map");
            this.dockingManager1.SetEnableDocking(this.panMemoryMap, true);
            this.dockingManager1.SetHiddenOnLoad(this.panMemoryMap, true);
            this.dockingManager1.SetDockAbility(this.panMemoryMap, "None");
            this.dockingManager1.SetOuterDockAbility(this.panMemoryMap, "None");
            captionButtonsCollection5.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panMemoryMap, captionButtonsCollection5);
            this.dockingManager1.SetDockLabel(this.panDial, "Dial");
            this.dockingManager1.SetEnableDocking(this.panDial, true);
            this.dockingManager1.SetHiddenOnLoad(this.panDial, true);
            this.dockingManager1.SetDockAbility(this.panDial, "None");
            this.dockingManager1.SetOuterDockAbility(this.panDial, "None");
            captionButtonsCollection6.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panDial, captionButtonsCollection6);
            this.dockingManager1.SetDockLabel(this.panPressurePlot, "Altitude");
            this.dockingManager1.SetEnableDocking(this.panPressurePlot, true);
            this.dockingManager1.SetDockAbility(this.panPressurePlot, "None");
            captionButtonsCollection7.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panPressurePlot, captionButtonsCollection7);
            this.dockingManager1.SetDockLabel(this.panTemperaturePlot, "Temperature");
            this.dockingManager1.SetEnableDocking(this.panTemperaturePlot, true);
            this.dockingManager1.SetDockAbility(this.panTemperaturePlot, "None");
            captionButtonsCollection9.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panTemperaturePlot, captionButtonsCollection9);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
            captionButtonsCollection12.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection12);
            this.dockingManager1.SetDockLabel(this.panCalibSealevelPressure, "Calibration");
            this.dockingManager1.SetEnableDocking(this.panCalibSealevelPressure, true);
            this.dockingManager1.SetHiddenOnLoad(this.panCalibSealevelPressure, true);
            this.dockingManager1.SetDockAbility(this.panCalibSealevelPressure, "None");
            this.dockingManager1.SetOuterDockAbility(this.panCalibSealevelPressure, "None");
            captionButtonsCollection13.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panCalibSealevelPressure, captionButtonsCollection13);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "Close.png");
            this.ImageList.Images.SetKeyName(1, "Maximize.png");
            this.ImageList.Images.SetKeyName(2, "Minimize.png");
            this.ImageList.Images.SetKeyName(3, "fitwindow_off.png");
            // 
            // panDataExport
            // 
            this.panDataExport.AccessibleName = "panDataExport";
            this.panDataExport.AutoScroll = true;
            this.panDataExport.Controls.Add(this.chkEnableDatalog);
            this.panDataExport.Controls.Add(this.radbtnOverwrite);
            this.panDataExport.Controls.Add(this.radbtnAppend);
            this.panDataExport.Controls.Add(this.btnSelectDestination);
            this.panDataExport.Controls.Add(this.txtFileLocation);
            this.panDataExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panDataExport.Location = new System.Drawing.Point(3, 3);
            this.panDataExport.Name = "panDataExport";
            this.panDataExport.Size = new System.Drawing.Size(410, 178);
            this.panDataExport.TabIndex = 18;
            // 
            // chkEnableDatalog
            // 
            this.chkEnableDatalog.AutoSize = true;
            this.chkEnableDatalog.Location = new System.Drawing.Point(42, 29);
            this.chkEnableDatalog.Name = "chkEnableDatalog";
            this.chkEnableDatalog.Size = new System.Drawing.Size(118, 19);
            this.chkEnableDatalog.TabIndex = 0;
            this.chkEnableDatalog.Text = "Enable Data Log";
            this.chkEnableDatalog.UseVisualStyleBackColor = true;
            this.chkEnableDatalog.CheckStateChanged += new System.EventHandler(this.chkEnableDatalog_CheckStateChanged);
            // 
            // radbtnOverwrite
            // 
            this.radbtnOverwrite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radbtnOverwrite.Checked = true;
            this.radbtnOverwrite.Location = new System.Drawing.Point(262, 132);
            this.radbtnOverwrite.MetroColor = System.Drawing.Color.Empty;
            this.radbtnOverwrite.Name = "radbtnOverwrite";
            this.radbtnOverwrite.Size = new System.Drawing.Size(81, 21);
            this.radbtnOverwrite.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.radbtnOverwrite.TabIndex = 4;
            this.radbtnOverwrite.Text = "Overwrite";
            this.radbtnOverwrite.ThemesEnabled = false;
            // 
            // radbtnAppend
            // 
            this.radbtnAppend.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radbtnAppend.Location = new System.Drawing.Point(42, 132);
            this.radbtnAppend.MetroColor = System.Drawing.Color.Empty;
            this.radbtnAppend.Name = "radbtnAppend";
            this.radbtnAppend.Size = new System.Drawing.Size(68, 21);
            this.radbtnAppend.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.radbtnAppend.TabIndex = 3;
            this.radbtnAppend.TabStop = false;
            this.radbtnAppend.Text = "Append";
            this.radbtnAppend.ThemesEnabled = false;
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSelectDestination.ForeColor = System.Drawing.Color.White;
            this.btnSelectDestination.Location = new System.Drawing.Point(18, 78);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(118, 26);
            this.btnSelectDestination.TabIndex = 1;
            this.btnSelectDestination.Text = "Select Destination";
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.Location = new System.Drawing.Point(159, 79);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.ReadOnly = true;
            this.txtFileLocation.Size = new System.Drawing.Size(238, 21);
            this.txtFileLocation.TabIndex = 2;
            // 
            // panRegisterAccess
            // 
            this.panRegisterAccess.AccessibleName = "panRegisterAccess";
            this.panRegisterAccess.Controls.Add(this.registerAccess1);
            this.panRegisterAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panRegisterAccess.Location = new System.Drawing.Point(3, 3);
            this.panRegisterAccess.Name = "panRegisterAccess";
            this.panRegisterAccess.Size = new System.Drawing.Size(530, 213);
            this.panRegisterAccess.TabIndex = 27;
            // 
            // registerAccess1
            // 
            this.registerAccess1.BackColor = System.Drawing.Color.White;
            this.registerAccess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerAccess1.Location = new System.Drawing.Point(0, 0);
            this.registerAccess1.Name = "registerAccess1";
            this.registerAccess1.Size = new System.Drawing.Size(526, 209);
            this.registerAccess1.TabIndex = 0;
            // 
            // panMemoryMap
            // 
            this.panMemoryMap.AccessibleName = "panMemoryMap";
            this.panMemoryMap.AutoScroll = true;
            this.panMemoryMap.Controls.Add(this.PanRegandEEPROM);
            this.panMemoryMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panMemoryMap.Location = new System.Drawing.Point(3, 3);
            this.panMemoryMap.Name = "panMemoryMap";
            this.panMemoryMap.Size = new System.Drawing.Size(539, 625);
            this.panMemoryMap.TabIndex = 16;
            // 
            // PanRegandEEPROM
            // 
            this.PanRegandEEPROM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.PanRegandEEPROM.BorderColor = System.Drawing.Color.DarkGray;
            this.PanRegandEEPROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanRegandEEPROM.Controls.Add(this.panCRC);
            this.PanRegandEEPROM.Controls.Add(this.btnWrite);
            this.PanRegandEEPROM.Controls.Add(this.btnRead);
            this.PanRegandEEPROM.Controls.Add(this.lblEEPROM);
            this.PanRegandEEPROM.Controls.Add(this.lblBinaryview);
            this.PanRegandEEPROM.Controls.Add(this.tlbEEPROM);
            this.PanRegandEEPROM.Controls.Add(this.tlbBinaryView);
            this.PanRegandEEPROM.Location = new System.Drawing.Point(14, 14);
            this.PanRegandEEPROM.Name = "PanRegandEEPROM";
            this.PanRegandEEPROM.Size = new System.Drawing.Size(510, 595);
            this.PanRegandEEPROM.TabIndex = 0;
            // 
            // panCRC
            // 
            this.panCRC.BorderColor = System.Drawing.Color.DarkGray;
            this.panCRC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCRC.Controls.Add(this.lblCRCStored);
            this.panCRC.Controls.Add(this.txtCRCStored);
            this.panCRC.Controls.Add(this.txtCRCCalculated);
            this.panCRC.Controls.Add(this.lblCRCCalculated);
            this.panCRC.Location = new System.Drawing.Point(22, 494);
            this.panCRC.Name = "panCRC";
            this.panCRC.Size = new System.Drawing.Size(462, 54);
            this.panCRC.TabIndex = 11;
            // 
            // lblCRCStored
            // 
            this.lblCRCStored.AutoSize = true;
            this.lblCRCStored.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblCRCStored.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCRCStored.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblCRCStored.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRCStored.Location = new System.Drawing.Point(19, 22);
            this.lblCRCStored.Name = "lblCRCStored";
            this.lblCRCStored.Size = new System.Drawing.Size(72, 15);
            this.lblCRCStored.TabIndex = 4;
            this.lblCRCStored.Text = "CRC Stored";
            this.lblCRCStored.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCRCStored
            // 
            this.txtCRCStored.Enabled = false;
            this.txtCRCStored.Location = new System.Drawing.Point(99, 19);
            this.txtCRCStored.Name = "txtCRCStored";
            this.txtCRCStored.Size = new System.Drawing.Size(55, 21);
            this.txtCRCStored.TabIndex = 5;
            // 
            // txtCRCCalculated
            // 
            this.txtCRCCalculated.Enabled = false;
            this.txtCRCCalculated.Location = new System.Drawing.Point(380, 19);
            this.txtCRCCalculated.Name = "txtCRCCalculated";
            this.txtCRCCalculated.Size = new System.Drawing.Size(55, 21);
            this.txtCRCCalculated.TabIndex = 6;
            // 
            // lblCRCCalculated
            // 
            this.lblCRCCalculated.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblCRCCalculated.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCRCCalculated.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblCRCCalculated.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRCCalculated.Location = new System.Drawing.Point(276, 18);
            this.lblCRCCalculated.Name = "lblCRCCalculated";
            this.lblCRCCalculated.Size = new System.Drawing.Size(97, 23);
            this.lblCRCCalculated.TabIndex = 7;
            this.lblCRCCalculated.Text = "CRC Calculated";
            this.lblCRCCalculated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(282, 558);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(93, 26);
            this.btnWrite.TabIndex = 10;
            this.btnWrite.Text = "Write";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(111, 558);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(93, 26);
            this.btnRead.TabIndex = 9;
            this.btnRead.Text = "Read";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblEEPROM
            // 
            this.lblEEPROM.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblEEPROM.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblEEPROM.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblEEPROM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEEPROM.Location = new System.Drawing.Point(307, 0);
            this.lblEEPROM.Name = "lblEEPROM";
            this.lblEEPROM.Size = new System.Drawing.Size(100, 23);
            this.lblEEPROM.TabIndex = 3;
            this.lblEEPROM.Text = "EEPROM";
            this.lblEEPROM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBinaryview
            // 
            this.lblBinaryview.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblBinaryview.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBinaryview.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBinaryview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinaryview.Location = new System.Drawing.Point(61, 1);
            this.lblBinaryview.Name = "lblBinaryview";
            this.lblBinaryview.Size = new System.Drawing.Size(100, 23);
            this.lblBinaryview.TabIndex = 2;
            this.lblBinaryview.Text = "Binary view";
            this.lblBinaryview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlbEEPROM
            // 
            this.tlbEEPROM.ColumnCount = 2;
            this.tlbEEPROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbEEPROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbEEPROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbEEPROM.Controls.Add(this.lblAC1, 0, 0);
            this.tlbEEPROM.Controls.Add(this.lblAC2, 0, 1);
            this.tlbEEPROM.Controls.Add(this.lblAC3, 0, 2);
            this.tlbEEPROM.Controls.Add(this.lblAC4, 0, 3);
            this.tlbEEPROM.Controls.Add(this.lblAC5, 0, 4);
            this.tlbEEPROM.Controls.Add(this.lblAC6, 0, 5);
            this.tlbEEPROM.Controls.Add(this.lblB1, 0, 6);
            this.tlbEEPROM.Controls.Add(this.lblB2, 0, 7);
            this.tlbEEPROM.Controls.Add(this.lblMB, 0, 8);
            this.tlbEEPROM.Controls.Add(this.lblMC, 0, 9);
            this.tlbEEPROM.Controls.Add(this.lblMD, 0, 10);
            this.tlbEEPROM.Controls.Add(this.lblXPosition, 0, 11);
            this.tlbEEPROM.Controls.Add(this.lblYPosition, 0, 12);
            this.tlbEEPROM.Controls.Add(this.lblWaferId, 0, 13);
            this.tlbEEPROM.Controls.Add(this.txtAC1Msb, 1, 0);
            this.tlbEEPROM.Controls.Add(this.txtAC2Msb, 1, 1);
            this.tlbEEPROM.Controls.Add(this.txtAC3Msb, 1, 2);
            this.tlbEEPROM.Controls.Add(this.txtAC4Msb, 1, 3);
            this.tlbEEPROM.Controls.Add(this.txtAC5Msb, 1, 4);
            this.tlbEEPROM.Controls.Add(this.txtAC6Msb, 1, 5);
            this.tlbEEPROM.Controls.Add(this.txtB1Msb, 1, 6);
            this.tlbEEPROM.Controls.Add(this.txtB2Msb, 1, 7);
            this.tlbEEPROM.Controls.Add(this.txtMBMsb, 1, 8);
            this.tlbEEPROM.Controls.Add(this.txtMCMsb, 1, 9);
            this.tlbEEPROM.Controls.Add(this.txtMDMsb, 1, 10);
            this.tlbEEPROM.Controls.Add(this.txtXPosition, 1, 11);
            this.tlbEEPROM.Controls.Add(this.txtYPosition, 1, 12);
            this.tlbEEPROM.Controls.Add(this.txtWaferId, 1, 13);
            this.tlbEEPROM.Location = new System.Drawing.Point(234, 27);
            this.tlbEEPROM.Name = "tlbEEPROM";
            this.tlbEEPROM.RowCount = 11;
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.tlbEEPROM.Size = new System.Drawing.Size(250, 461);
            this.tlbEEPROM.TabIndex = 1;
            // 
            // lblAC1
            // 
            this.lblAC1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC1.Location = new System.Drawing.Point(24, 7);
            this.lblAC1.Name = "lblAC1";
            this.lblAC1.Size = new System.Drawing.Size(77, 18);
            this.lblAC1.TabIndex = 0;
            this.lblAC1.Text = "AC1";
            this.lblAC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAC2
            // 
            this.lblAC2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC2.Location = new System.Drawing.Point(24, 39);
            this.lblAC2.Name = "lblAC2";
            this.lblAC2.Size = new System.Drawing.Size(77, 18);
            this.lblAC2.TabIndex = 1;
            this.lblAC2.Text = "AC2";
            this.lblAC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAC3
            // 
            this.lblAC3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC3.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC3.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC3.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC3.Location = new System.Drawing.Point(24, 71);
            this.lblAC3.Name = "lblAC3";
            this.lblAC3.Size = new System.Drawing.Size(77, 18);
            this.lblAC3.TabIndex = 2;
            this.lblAC3.Text = "AC3";
            this.lblAC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAC4
            // 
            this.lblAC4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC4.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC4.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC4.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC4.Location = new System.Drawing.Point(24, 103);
            this.lblAC4.Name = "lblAC4";
            this.lblAC4.Size = new System.Drawing.Size(77, 18);
            this.lblAC4.TabIndex = 3;
            this.lblAC4.Text = "AC4";
            this.lblAC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAC5
            // 
            this.lblAC5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC5.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC5.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC5.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC5.Location = new System.Drawing.Point(24, 134);
            this.lblAC5.Name = "lblAC5";
            this.lblAC5.Size = new System.Drawing.Size(77, 20);
            this.lblAC5.TabIndex = 4;
            this.lblAC5.Text = "AC5";
            this.lblAC5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAC6
            // 
            this.lblAC6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAC6.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAC6.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAC6.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAC6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAC6.Location = new System.Drawing.Point(24, 166);
            this.lblAC6.Name = "lblAC6";
            this.lblAC6.Size = new System.Drawing.Size(77, 20);
            this.lblAC6.TabIndex = 5;
            this.lblAC6.Text = "AC6";
            this.lblAC6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB1
            // 
            this.lblB1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblB1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblB1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblB1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblB1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB1.Location = new System.Drawing.Point(24, 198);
            this.lblB1.Name = "lblB1";
            this.lblB1.Size = new System.Drawing.Size(77, 20);
            this.lblB1.TabIndex = 6;
            this.lblB1.Text = "B1";
            this.lblB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB2
            // 
            this.lblB2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblB2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblB2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblB2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblB2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB2.Location = new System.Drawing.Point(24, 230);
            this.lblB2.Name = "lblB2";
            this.lblB2.Size = new System.Drawing.Size(77, 20);
            this.lblB2.TabIndex = 7;
            this.lblB2.Text = "B2";
            this.lblB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMB
            // 
            this.lblMB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMB.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMB.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMB.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMB.Location = new System.Drawing.Point(24, 262);
            this.lblMB.Name = "lblMB";
            this.lblMB.Size = new System.Drawing.Size(77, 20);
            this.lblMB.TabIndex = 8;
            this.lblMB.Text = "MB";
            this.lblMB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMC
            // 
            this.lblMC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMC.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMC.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMC.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMC.Location = new System.Drawing.Point(24, 294);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(77, 20);
            this.lblMC.TabIndex = 9;
            this.lblMC.Text = "MC";
            this.lblMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMD
            // 
            this.lblMD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMD.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMD.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMD.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMD.Location = new System.Drawing.Point(24, 326);
            this.lblMD.Name = "lblMD";
            this.lblMD.Size = new System.Drawing.Size(77, 20);
            this.lblMD.TabIndex = 10;
            this.lblMD.Text = "MD\r\n";
            this.lblMD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblXPosition
            // 
            this.lblXPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblXPosition.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblXPosition.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblXPosition.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblXPosition.Location = new System.Drawing.Point(12, 356);
            this.lblXPosition.Name = "lblXPosition";
            this.lblXPosition.Size = new System.Drawing.Size(100, 23);
            this.lblXPosition.TabIndex = 11;
            this.lblXPosition.Text = "X Position";
            this.lblXPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblYPosition
            // 
            this.lblYPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblYPosition.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblYPosition.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblYPosition.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblYPosition.Location = new System.Drawing.Point(12, 388);
            this.lblYPosition.Name = "lblYPosition";
            this.lblYPosition.Size = new System.Drawing.Size(100, 23);
            this.lblYPosition.TabIndex = 12;
            this.lblYPosition.Text = "Y Position";
            this.lblYPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWaferId
            // 
            this.lblWaferId.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaferId.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblWaferId.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWaferId.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblWaferId.Location = new System.Drawing.Point(12, 427);
            this.lblWaferId.Name = "lblWaferId";
            this.lblWaferId.Size = new System.Drawing.Size(100, 23);
            this.lblWaferId.TabIndex = 13;
            this.lblWaferId.Text = "Wafer Id";
            this.lblWaferId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC1Msb
            // 
            this.txtAC1Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC1Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC1Msb.Location = new System.Drawing.Point(128, 5);
            this.txtAC1Msb.Name = "txtAC1Msb";
            this.txtAC1Msb.ReadOnly = true;
            this.txtAC1Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC1Msb.TabIndex = 11;
            // 
            // txtAC2Msb
            // 
            this.txtAC2Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC2Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC2Msb.Location = new System.Drawing.Point(128, 37);
            this.txtAC2Msb.Name = "txtAC2Msb";
            this.txtAC2Msb.ReadOnly = true;
            this.txtAC2Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC2Msb.TabIndex = 12;
            // 
            // txtAC3Msb
            // 
            this.txtAC3Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC3Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC3Msb.Location = new System.Drawing.Point(128, 69);
            this.txtAC3Msb.Name = "txtAC3Msb";
            this.txtAC3Msb.ReadOnly = true;
            this.txtAC3Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC3Msb.TabIndex = 13;
            // 
            // txtAC4Msb
            // 
            this.txtAC4Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC4Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC4Msb.Location = new System.Drawing.Point(128, 101);
            this.txtAC4Msb.Name = "txtAC4Msb";
            this.txtAC4Msb.ReadOnly = true;
            this.txtAC4Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC4Msb.TabIndex = 14;
            // 
            // txtAC5Msb
            // 
            this.txtAC5Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC5Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC5Msb.Location = new System.Drawing.Point(128, 133);
            this.txtAC5Msb.Name = "txtAC5Msb";
            this.txtAC5Msb.ReadOnly = true;
            this.txtAC5Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC5Msb.TabIndex = 15;
            // 
            // txtAC6Msb
            // 
            this.txtAC6Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAC6Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAC6Msb.Location = new System.Drawing.Point(128, 165);
            this.txtAC6Msb.Name = "txtAC6Msb";
            this.txtAC6Msb.ReadOnly = true;
            this.txtAC6Msb.Size = new System.Drawing.Size(55, 21);
            this.txtAC6Msb.TabIndex = 16;
            // 
            // txtB1Msb
            // 
            this.txtB1Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtB1Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtB1Msb.Location = new System.Drawing.Point(128, 197);
            this.txtB1Msb.Name = "txtB1Msb";
            this.txtB1Msb.ReadOnly = true;
            this.txtB1Msb.Size = new System.Drawing.Size(55, 21);
            this.txtB1Msb.TabIndex = 17;
            // 
            // txtB2Msb
            // 
            this.txtB2Msb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtB2Msb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtB2Msb.Location = new System.Drawing.Point(128, 229);
            this.txtB2Msb.Name = "txtB2Msb";
            this.txtB2Msb.ReadOnly = true;
            this.txtB2Msb.Size = new System.Drawing.Size(55, 21);
            this.txtB2Msb.TabIndex = 18;
            // 
            // txtMBMsb
            // 
            this.txtMBMsb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMBMsb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMBMsb.Location = new System.Drawing.Point(128, 261);
            this.txtMBMsb.Name = "txtMBMsb";
            this.txtMBMsb.ReadOnly = true;
            this.txtMBMsb.Size = new System.Drawing.Size(55, 21);
            this.txtMBMsb.TabIndex = 19;
            // 
            // txtMCMsb
            // 
            this.txtMCMsb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMCMsb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMCMsb.Location = new System.Drawing.Point(128, 293);
            this.txtMCMsb.Name = "txtMCMsb";
            this.txtMCMsb.ReadOnly = true;
            this.txtMCMsb.Size = new System.Drawing.Size(55, 21);
            this.txtMCMsb.TabIndex = 20;
            // 
            // txtMDMsb
            // 
            this.txtMDMsb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMDMsb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMDMsb.Location = new System.Drawing.Point(128, 325);
            this.txtMDMsb.Name = "txtMDMsb";
            this.txtMDMsb.ReadOnly = true;
            this.txtMDMsb.Size = new System.Drawing.Size(55, 21);
            this.txtMDMsb.TabIndex = 21;
            // 
            // txtXPosition
            // 
            this.txtXPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtXPosition.Location = new System.Drawing.Point(128, 357);
            this.txtXPosition.Name = "txtXPosition";
            this.txtXPosition.ReadOnly = true;
            this.txtXPosition.Size = new System.Drawing.Size(55, 21);
            this.txtXPosition.TabIndex = 22;
            // 
            // txtYPosition
            // 
            this.txtYPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtYPosition.Location = new System.Drawing.Point(128, 389);
            this.txtYPosition.Name = "txtYPosition";
            this.txtYPosition.ReadOnly = true;
            this.txtYPosition.Size = new System.Drawing.Size(55, 21);
            this.txtYPosition.TabIndex = 23;
            // 
            // txtWaferId
            // 
            this.txtWaferId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWaferId.Location = new System.Drawing.Point(128, 428);
            this.txtWaferId.Name = "txtWaferId";
            this.txtWaferId.ReadOnly = true;
            this.txtWaferId.Size = new System.Drawing.Size(55, 21);
            this.txtWaferId.TabIndex = 24;
            // 
            // tlbBinaryView
            // 
            this.tlbBinaryView.ColumnCount = 1;
            this.tlbBinaryView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbBinaryView.Controls.Add(this.userControlF7h, 0, 1);
            this.tlbBinaryView.Controls.Add(this.userControlF6h, 0, 2);
            this.tlbBinaryView.Controls.Add(this.userControlF4h, 0, 3);
            this.tlbBinaryView.Controls.Add(this.userControlF8h, 0, 0);
            this.tlbBinaryView.Controls.Add(this.userControlE0h, 0, 4);
            this.tlbBinaryView.Controls.Add(this.userControlD0h, 0, 5);
            this.tlbBinaryView.Location = new System.Drawing.Point(22, 27);
            this.tlbBinaryView.Name = "tlbBinaryView";
            this.tlbBinaryView.RowCount = 6;
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbBinaryView.Size = new System.Drawing.Size(185, 461);
            this.tlbBinaryView.TabIndex = 0;
            // 
            // userControlF7h
            // 
            this.userControlF7h.Address = ((byte)(0));
            this.userControlF7h.AddressLabel = null;
            this.userControlF7h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlF7h.Location = new System.Drawing.Point(11, 100);
            this.userControlF7h.MemValue = ((byte)(0));
            this.userControlF7h.Name = "userControlF7h";
            this.userControlF7h.Size = new System.Drawing.Size(162, 28);
            this.userControlF7h.TabIndex = 1;
            this.userControlF7h.Visible = false;
            // 
            // userControlF6h
            // 
            this.userControlF6h.Address = ((byte)(0));
            this.userControlF6h.AddressLabel = null;
            this.userControlF6h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlF6h.Location = new System.Drawing.Point(11, 176);
            this.userControlF6h.MemValue = ((byte)(0));
            this.userControlF6h.Name = "userControlF6h";
            this.userControlF6h.Size = new System.Drawing.Size(162, 28);
            this.userControlF6h.TabIndex = 2;
            this.userControlF6h.Visible = false;
            // 
            // userControlF4h
            // 
            this.userControlF4h.Address = ((byte)(0));
            this.userControlF4h.AddressLabel = null;
            this.userControlF4h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlF4h.Location = new System.Drawing.Point(11, 252);
            this.userControlF4h.MemValue = ((byte)(0));
            this.userControlF4h.Name = "userControlF4h";
            this.userControlF4h.Size = new System.Drawing.Size(162, 28);
            this.userControlF4h.TabIndex = 3;
            this.userControlF4h.Visible = false;
            // 
            // userControlF8h
            // 
            this.userControlF8h.Address = ((byte)(0));
            this.userControlF8h.AddressLabel = null;
            this.userControlF8h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlF8h.Location = new System.Drawing.Point(11, 24);
            this.userControlF8h.MemValue = ((byte)(0));
            this.userControlF8h.Name = "userControlF8h";
            this.userControlF8h.Size = new System.Drawing.Size(162, 28);
            this.userControlF8h.TabIndex = 4;
            this.userControlF8h.Visible = false;
            // 
            // userControlE0h
            // 
            this.userControlE0h.Address = ((byte)(0));
            this.userControlE0h.AddressLabel = null;
            this.userControlE0h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlE0h.Location = new System.Drawing.Point(11, 328);
            this.userControlE0h.MemValue = ((byte)(0));
            this.userControlE0h.Name = "userControlE0h";
            this.userControlE0h.Size = new System.Drawing.Size(162, 28);
            this.userControlE0h.TabIndex = 5;
            this.userControlE0h.Visible = false;
            // 
            // userControlD0h
            // 
            this.userControlD0h.Address = ((byte)(0));
            this.userControlD0h.AddressLabel = null;
            this.userControlD0h.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.userControlD0h.Location = new System.Drawing.Point(11, 406);
            this.userControlD0h.MemValue = ((byte)(0));
            this.userControlD0h.Name = "userControlD0h";
            this.userControlD0h.Size = new System.Drawing.Size(162, 28);
            this.userControlD0h.TabIndex = 6;
            this.userControlD0h.Visible = false;
            // 
            // panDial
            // 
            this.panDial.AccessibleName = "panDial";
            this.panDial.AutoScroll = true;
            this.panDial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panDial.Controls.Add(this.analogDisplay);
            this.panDial.Location = new System.Drawing.Point(3, 3);
            this.panDial.Name = "panDial";
            this.panDial.Size = new System.Drawing.Size(316, 326);
            this.panDial.TabIndex = 18;
            // 
            // analogDisplay
            // 
            this.analogDisplay.BackColor = System.Drawing.Color.Transparent;
            this.analogDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("analogDisplay.BackgroundImage")));
            this.analogDisplay.DialBackgroundColor = System.Drawing.Color.White;
            this.analogDisplay.DialType = null;
            this.analogDisplay.DigitColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.analogDisplay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.analogDisplay.GlossinessStrength = 1F;
            this.analogDisplay.Location = new System.Drawing.Point(3, 2);
            this.analogDisplay.MaximumValue = 0F;
            this.analogDisplay.MinimumValue = 0F;
            this.analogDisplay.Name = "analogDisplay";
            this.analogDisplay.Size = new System.Drawing.Size(291, 291);
            this.analogDisplay.TabIndex = 0;
            this.analogDisplay.CurrentValue = 0F;
            // 
            // panPressurePlot
            // 
            this.panPressurePlot.AccessibleName = "panPressurePlot";
            this.panPressurePlot.AutoScroll = true;
            this.panPressurePlot.Controls.Add(this.xpToolBar1);
            this.panPressurePlot.Controls.Add(this.PressurePlot);
            this.panPressurePlot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panPressurePlot.Location = new System.Drawing.Point(3, 23);
            this.panPressurePlot.Name = "panPressurePlot";
            this.panPressurePlot.Size = new System.Drawing.Size(586, 318);
            this.panPressurePlot.TabIndex = 10;
            // 
            // xpToolBar1
            // 
            this.xpToolBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar1.Bar.BarName = "";
            this.xpToolBar1.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.PressurePlay,
            this.PressureAxesScroll,
            this.PressureAxesZoom,
            this.PressureZoomIn,
            this.PressureZoomOut,
            this.PressureZoomBox,
            this.PressureDatacursor,
            this.PressureSave,
            this.PressurePrintPreview,
            this.PressurePrint,
            this.PressureColour,
            this.GraphDisplayUnit,
            this.BMPAltitudeReset});
            this.xpToolBar1.Bar.Manager = null;
            this.xpToolBar1.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBar1.Location = new System.Drawing.Point(0, 0);
            this.xpToolBar1.Name = "xpToolBar1";
            this.xpToolBar1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.xpToolBar1.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar1.ShowChevron = true;
            this.xpToolBar1.Size = new System.Drawing.Size(582, 25);
            this.xpToolBar1.TabIndex = 1;
            this.xpToolBar1.Text = "xpToolBar1";
            // 
            // PressurePlay
            // 
            this.PressurePlay.Checked = true;
            this.PressurePlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePlay.ImageIndex = 1;
            this.PressurePlay.ImageList = this.imageList1;
            this.PressurePlay.ShowToolTipInPopUp = false;
            this.PressurePlay.Tooltip = "Pause / Resume Plotting";
            this.PressurePlay.Click += new System.EventHandler(this.PressurePlay_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play_01.png");
            this.imageList1.Images.SetKeyName(1, "pause_01.png");
            // 
            // PressureAxesScroll
            // 
            this.PressureAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureAxesScroll.Image")));
            this.PressureAxesScroll.ShowToolTipInPopUp = false;
            this.PressureAxesScroll.Tooltip = "To scroll and view History";
            this.PressureAxesScroll.Click += new System.EventHandler(this.PressureAxesScroll_Click);
            // 
            // PressureAxesZoom
            // 
            this.PressureAxesZoom.Checked = true;
            this.PressureAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureAxesZoom.Image")));
            this.PressureAxesZoom.ShowToolTipInPopUp = false;
            this.PressureAxesZoom.Tooltip = "Zoom in / out the Pressure/Altitude data to control the speed of plotting";
            this.PressureAxesZoom.Click += new System.EventHandler(this.PressureAxesZoom_Click);
            // 
            // PressureZoomIn
            // 
            this.PressureZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomIn.Image")));
            this.PressureZoomIn.ShowToolTipInPopUp = false;
            this.PressureZoomIn.Tooltip = "Zoom in the plotting view";
            this.PressureZoomIn.Click += new System.EventHandler(this.PressureZoomIn_Click);
            // 
            // PressureZoomOut
            // 
            this.PressureZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomOut.Image")));
            this.PressureZoomOut.ShowToolTipInPopUp = false;
            this.PressureZoomOut.Tooltip = "Zoom out the plotting view";
            this.PressureZoomOut.Click += new System.EventHandler(this.PressureZoomOut_Click);
            // 
            // PressureZoomBox
            // 
            this.PressureZoomBox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureZoomBox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureZoomBox.Image")));
            this.PressureZoomBox.ShowToolTipInPopUp = false;
            this.PressureZoomBox.Tooltip = "Zoom in a particular view";
            this.PressureZoomBox.Click += new System.EventHandler(this.PressureZoomBox_Click);
            // 
            // PressureDatacursor
            // 
            this.PressureDatacursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureDatacursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureDatacursor.Image")));
            this.PressureDatacursor.ShowToolTipInPopUp = false;
            this.PressureDatacursor.Tooltip = "To view the X, Y values";
            this.PressureDatacursor.Click += new System.EventHandler(this.PressureDatacursor_Click);
            // 
            // PressureSave
            // 
            this.PressureSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressureSave.Image")));
            this.PressureSave.ShowToolTipInPopUp = false;
            this.PressureSave.Tooltip = "Save the snapshot of graph as image file";
            this.PressureSave.Click += new System.EventHandler(this.PressureSave_Click);
            // 
            // PressurePrintPreview
            // 
            this.PressurePrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressurePrintPreview.Image")));
            this.PressurePrintPreview.ShowToolTipInPopUp = false;
            this.PressurePrintPreview.Tooltip = "Print Preview";
            this.PressurePrintPreview.Click += new System.EventHandler(this.PressurePrintPreview_Click);
            // 
            // PressurePrint
            // 
            this.PressurePrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressurePrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("PressurePrint.Image")));
            this.PressurePrint.ShowToolTipInPopUp = false;
            this.PressurePrint.Tooltip = "Print the snapshot of graph";
            this.PressurePrint.Click += new System.EventHandler(this.PressurePrint_Click);
            // 
            // PressureColour
            // 
            this.PressureColour.CustomNormalTextColor = System.Drawing.Color.Black;
            this.PressureColour.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureColour.ID = "Color";
            this.PressureColour.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.PressureMode});
            this.PressureColour.ShowToolTipInPopUp = false;
            this.PressureColour.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.PressureColour.Text = "Color";
            this.PressureColour.Tooltip = "To configure the color of Pressure/Altitude data";
            // 
            // PressureMode
            // 
            this.PressureMode.CustomNormalTextColor = System.Drawing.Color.Yellow;
            this.PressureMode.ID = "Altimeter";
            this.PressureMode.ShowToolTipInPopUp = false;
            this.PressureMode.Text = "Altimeter";
            this.PressureMode.Click += new System.EventHandler(this.PressureMode_Click);
            // 
            // GraphDisplayUnit
            // 
            this.GraphDisplayUnit.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphDisplayUnit.ID = "Units";
            this.GraphDisplayUnit.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.unit1,
            this.unit2,
            this.unit3});
            this.GraphDisplayUnit.ShowToolTipInPopUp = false;
            this.GraphDisplayUnit.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.GraphDisplayUnit.Text = "Units";
            this.GraphDisplayUnit.Tooltip = "To change the units of the respective mode";
            // 
            // unit1
            // 
            this.unit1.ShowToolTipInPopUp = false;
            // 
            // unit2
            // 
            this.unit2.ShowToolTipInPopUp = false;
            // 
            // unit3
            // 
            this.unit3.ShowToolTipInPopUp = false;
            // 
            // BMPAltitudeReset
            // 
            this.BMPAltitudeReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMPAltitudeReset.ID = "Reset";
            this.BMPAltitudeReset.ShowToolTipInPopUp = false;
            this.BMPAltitudeReset.Text = "Reset";
            this.BMPAltitudeReset.Tooltip = "Resets the Pressure plotter to its initial configuration";
            this.BMPAltitudeReset.Click += new System.EventHandler(this.BMPAltitudeReset_Click);
            // 
            // PressurePlot
            // 
            this.PressurePlot.LoadingBegin();
            this.PressurePlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.PressurePlot.Background.Style = Iocomp.Types.PlotBrushStyle.Solid;
            this.PressurePlot.Border.Color = System.Drawing.Color.Transparent;
            this.PressurePlot.Border.Margin = 10;
            this.PressurePlot.Border.Style = Iocomp.Types.BorderStyleControl.None;
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.Name = "Channel 1";
            plotChannelTrace1.TitleText = "Channel 1";
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace1.YAxisName = "Y-Axis 2";
            this.PressurePlot.Channels.Add(plotChannelTrace1);
            plotDataCursorXY1.CanFocus = false;
            plotDataCursorXY1.ContextMenuEnabled = false;
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Name = "Data-Cursor 1";
            plotDataCursorXY1.TitleText = "Data-Cursor 1";
            plotDataCursorXY1.UserCanEdit = false;
            plotDataCursorXY1.YAxisName = "Y-Axis 2";
            this.PressurePlot.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.PressurePlot.DataViews.Add(plotDataView1);
            this.PressurePlot.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.PressurePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            plotLabelBasic1.DockOrder = 0;
            plotLabelBasic1.Name = "Label 1";
            plotLabelBasic1.Text = "";
            plotLabelBasic1.TitleText = "Label 1";
            this.PressurePlot.Labels.Add(plotLabelBasic1);
            plotLegendBasic1.DockOrder = 0;
            plotLegendBasic1.Enabled = false;
            plotLegendBasic1.MarginOuter = 1.5D;
            plotLegendBasic1.Name = "Legend 1";
            plotLegendBasic1.TitleText = "Legend 1";
            plotLegendBasic1.Visible = false;
            this.PressurePlot.Legends.Add(plotLegendBasic1);
            this.PressurePlot.Location = new System.Drawing.Point(0, 0);
            this.PressurePlot.Name = "PressurePlot";
            this.PressurePlot.Size = new System.Drawing.Size(582, 314);
            this.PressurePlot.TabIndex = 0;
            plotXAxis1.CanFocus = false;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.Name = "X-Axis 1";
            plotXAxis1.ScaleDisplay.GeneratorAuto.DesiredIncrement = 1D;
            plotXAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotXAxis1.ScaleDisplay.Margin = 2;
            plotXAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotXAxis1.ScaleDisplay.TickMajor.Length = 3;
            plotXAxis1.ScaleDisplay.TickMajor.TextMargin = 1;
            plotXAxis1.ScaleRange.LimitMinLowerEnabled = true;
            plotXAxis1.ScaleRange.LimitSpanLowerEnabled = true;
            plotXAxis1.Title.MarginSpacing = -0.6D;
            plotXAxis1.Title.Text = "Samples";
            plotXAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotXAxis1.Title.TextLayout.AlignmentVertical.Margin = 0.1D;
            plotXAxis1.Title.TextLayout.LineLimit = true;
            plotXAxis1.Title.TextLayout.MeasureTrailingSpaces = true;
            plotXAxis1.Title.TextLayout.NoClip = true;
            plotXAxis1.Title.TextLayout.NoWrap = true;
            plotXAxis1.Title.TextLayout.Trimming = System.Drawing.StringTrimming.Word;
            plotXAxis1.Title.Visible = true;
            plotXAxis1.UserCanEdit = false;
            this.PressurePlot.XAxes.Add(plotXAxis1);
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.DockStackingEndsMargin = 0D;
            plotYAxis1.Enabled = false;
            plotYAxis1.Name = "Y-Axis 2";
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinorCount = 1;
            plotYAxis1.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis1.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.Margin = 0;
            plotYAxis1.ScaleDisplay.StartRefEnabled = true;
            plotYAxis1.ScaleDisplay.TextFormatting.Precision = 2;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 1;
            plotYAxis1.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis1.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis1.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis1.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis1.ScaleRange.Min = -50D;
            plotYAxis1.Title.MarginSpacing = 0D;
            plotYAxis1.Title.Text = "Altitude";
            plotYAxis1.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis1.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis1.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Bottom90;
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            this.PressurePlot.YAxes.Add(plotYAxis1);
            this.PressurePlot.Click += new System.EventHandler(this.PressurePlot_Click);
            this.PressurePlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PressurePlot_KeyPress);
            this.PressurePlot.LoadingEnd();
            // 
            // panTemperaturePlot
            // 
            this.panTemperaturePlot.AccessibleName = "panTemperaturePlot";
            this.panTemperaturePlot.AutoScroll = true;
            this.panTemperaturePlot.Controls.Add(this.TemperaturePlot);
            this.panTemperaturePlot.Controls.Add(this.xpToolBar2);
            this.panTemperaturePlot.Location = new System.Drawing.Point(3, 23);
            this.panTemperaturePlot.Name = "panTemperaturePlot";
            this.panTemperaturePlot.Size = new System.Drawing.Size(586, 348);
            this.panTemperaturePlot.TabIndex = 14;
            // 
            // TemperaturePlot
            // 
            this.TemperaturePlot.LoadingBegin();
            this.TemperaturePlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.TemperaturePlot.Border.Color = System.Drawing.Color.Transparent;
            this.TemperaturePlot.Border.Margin = 10;
            this.TemperaturePlot.Border.Style = Iocomp.Types.BorderStyleControl.None;
            plotChannelTrace2.CanFocus = false;
            plotChannelTrace2.Color = System.Drawing.Color.LawnGreen;
            plotChannelTrace2.ContextMenuEnabled = false;
            plotChannelTrace2.Name = "Channel 1";
            plotChannelTrace2.TitleText = "Channel 1";
            plotChannelTrace2.UserCanEdit = false;
            plotChannelTrace2.VisibleInLegend = false;
            plotChannelTrace2.YAxisName = "Y-Axis 2";
            this.TemperaturePlot.Channels.Add(plotChannelTrace2);
            plotDataCursorXY2.CanFocus = false;
            plotDataCursorXY2.ContextMenuEnabled = false;
            plotDataCursorXY2.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY2.Hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotDataCursorXY2.Name = "Data-Cursor 1";
            plotDataCursorXY2.TitleText = "Data-Cursor 1";
            plotDataCursorXY2.UserCanEdit = false;
            plotDataCursorXY2.YAxisName = "Y-Axis 2";
            this.TemperaturePlot.DataCursors.Add(plotDataCursorXY2);
            plotDataView2.ContextMenuEnabled = false;
            plotDataView2.Name = "Data-View 1";
            plotDataView2.TitleText = "Data-View 1";
            plotDataView2.UserCanEdit = false;
            this.TemperaturePlot.DataViews.Add(plotDataView2);
            this.TemperaturePlot.DefaultGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.TemperaturePlot.Dock = System.Windows.Forms.DockStyle.Fill;
            plotLabelBasic2.DockOrder = 0;
            plotLabelBasic2.Name = "Label 1";
            plotLabelBasic2.Text = "";
            plotLabelBasic2.TitleText = "Label 1";
            plotLabelBasic2.Visible = false;
            this.TemperaturePlot.Labels.Add(plotLabelBasic2);
            plotLegendBasic2.DockOrder = 0;
            plotLegendBasic2.Enabled = false;
            plotLegendBasic2.MarginOuter = 1.5D;
            plotLegendBasic2.Name = "Legend 1";
            plotLegendBasic2.Visible = false;
            this.TemperaturePlot.Legends.Add(plotLegendBasic2);
            this.TemperaturePlot.Location = new System.Drawing.Point(0, 25);
            this.TemperaturePlot.Name = "TemperaturePlot";
            this.TemperaturePlot.Size = new System.Drawing.Size(582, 319);
            this.TemperaturePlot.TabIndex = 0;
            plotXAxis2.CanFocus = false;
            plotXAxis2.ContextMenuEnabled = false;
            plotXAxis2.ControlKeyToggleEnabled = false;
            plotXAxis2.DockOrder = 0;
            plotXAxis2.Name = "X-Axis 1";
            plotXAxis2.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotXAxis2.ScaleDisplay.Margin = 2;
            plotXAxis2.ScaleDisplay.TextFormatting.Precision = 0;
            plotXAxis2.ScaleDisplay.TickMajor.Length = 3;
            plotXAxis2.ScaleDisplay.TickMajor.TextMargin = 1;
            plotXAxis2.ScaleRange.LimitMinLowerEnabled = true;
            plotXAxis2.ScaleRange.LimitSpanLowerEnabled = true;
            plotXAxis2.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotXAxis2.Title.MarginSpacing = -0.6D;
            plotXAxis2.Title.Text = "Samples";
            plotXAxis2.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotXAxis2.Title.TextLayout.AlignmentVertical.Margin = 0.1D;
            plotXAxis2.Title.TextLayout.LineLimit = true;
            plotXAxis2.Title.TextLayout.MeasureTrailingSpaces = true;
            plotXAxis2.Title.TextLayout.NoClip = true;
            plotXAxis2.Title.TextLayout.NoWrap = true;
            plotXAxis2.Title.Visible = true;
            plotXAxis2.UserCanEdit = false;
            this.TemperaturePlot.XAxes.Add(plotXAxis2);
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockStackingEndsMargin = 0D;
            plotYAxis2.Enabled = false;
            plotYAxis2.Name = "Y-Axis 2";
            plotYAxis2.ScaleDisplay.GeneratorAuto.MinorCount = 1;
            plotYAxis2.ScaleDisplay.GeneratorAuto.MinTextSpacing = 0D;
            plotYAxis2.ScaleDisplay.GeneratorFixed.MajorCount = 8;
            plotYAxis2.ScaleDisplay.LineInnerVisible = false;
            plotYAxis2.ScaleDisplay.Margin = 0;
            plotYAxis2.ScaleDisplay.TextFormatting.Precision = 2;
            plotYAxis2.ScaleDisplay.TextWidthMinValue = 1;
            plotYAxis2.ScaleDisplay.TickMajor.Length = 7;
            plotYAxis2.ScaleDisplay.TickMinor.Alignment = Iocomp.Types.AlignmentStyle.Inside;
            plotYAxis2.ScaleRange.LimitMaxUpperValue = 50D;
            plotYAxis2.ScaleRange.LimitMinLowerValue = -50D;
            plotYAxis2.ScaleRange.LimitSpanUpperValue = 100D;
            plotYAxis2.ScaleRange.Min = -30D;
            plotYAxis2.ScaleRange.Span = 130D;
            plotYAxis2.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotYAxis2.Title.MarginSpacing = 0D;
            plotYAxis2.Title.Text = "Temperature";
            plotYAxis2.Title.TextLayout.AlignmentHorizontal.Margin = 0D;
            plotYAxis2.Title.TextLayout.AlignmentVertical.Margin = 0D;
            plotYAxis2.Title.TextRotation = Iocomp.Types.PlotAutoRotation.Bottom90;
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            this.TemperaturePlot.YAxes.Add(plotYAxis2);
            this.TemperaturePlot.Click += new System.EventHandler(this.TemperaturePlot_Click);
            this.TemperaturePlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TemperaturePlot_KeyPress);
            this.TemperaturePlot.LoadingEnd();
            // 
            // xpToolBar2
            // 
            this.xpToolBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.xpToolBar2.Bar.BarName = "";
            this.xpToolBar2.Bar.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.TemperaturePlay,
            this.TemperatureAxesScroll,
            this.TemperatureAxesZoom,
            this.TemperatureZoomIn,
            this.TemperatureZoomOut,
            this.Temperaturezoombox,
            this.TemperatureDataCursor,
            this.TemperatureSave,
            this.TemperaturePrintPreview,
            this.TemperaturePrint,
            this.TemperatureColor,
            this.DisplayTemperatureUnit,
            this.BMPTempratureReset});
            this.xpToolBar2.Bar.Manager = null;
            this.xpToolBar2.Bar.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpToolBar2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpToolBar2.Location = new System.Drawing.Point(0, 0);
            this.xpToolBar2.Name = "xpToolBar2";
            this.xpToolBar2.SeparatorIndices.AddRange(new int[] {
            1,
            3,
            5,
            7,
            10});
            this.xpToolBar2.Size = new System.Drawing.Size(582, 25);
            this.xpToolBar2.TabIndex = 1;
            this.xpToolBar2.Text = "xpToolBar2";
            // 
            // TemperaturePlay
            // 
            this.TemperaturePlay.Checked = true;
            this.TemperaturePlay.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePlay.ImageIndex = 1;
            this.TemperaturePlay.ImageList = this.imageList1;
            this.TemperaturePlay.ShowToolTipInPopUp = false;
            this.TemperaturePlay.Tooltip = "Pause / Resume Plotting";
            this.TemperaturePlay.Click += new System.EventHandler(this.TemperaturePlay_Click);
            // 
            // TemperatureAxesScroll
            // 
            this.TemperatureAxesScroll.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureAxesScroll.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureAxesScroll.Image")));
            this.TemperatureAxesScroll.ShowToolTipInPopUp = false;
            this.TemperatureAxesScroll.Tooltip = "To scroll and view History";
            this.TemperatureAxesScroll.Click += new System.EventHandler(this.TemperatureAxesScroll_Click);
            // 
            // TemperatureAxesZoom
            // 
            this.TemperatureAxesZoom.Checked = true;
            this.TemperatureAxesZoom.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureAxesZoom.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureAxesZoom.Image")));
            this.TemperatureAxesZoom.ShowToolTipInPopUp = false;
            this.TemperatureAxesZoom.Tooltip = "Zoom in / out the temperature data to control the speed of plotting";
            this.TemperatureAxesZoom.Click += new System.EventHandler(this.TemperatureAxesZoom_Click);
            // 
            // TemperatureZoomIn
            // 
            this.TemperatureZoomIn.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureZoomIn.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureZoomIn.Image")));
            this.TemperatureZoomIn.ShowToolTipInPopUp = false;
            this.TemperatureZoomIn.Tooltip = "Zoom in the plotting view";
            this.TemperatureZoomIn.Click += new System.EventHandler(this.TemperatureZoomIn_Click);
            // 
            // TemperatureZoomOut
            // 
            this.TemperatureZoomOut.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureZoomOut.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureZoomOut.Image")));
            this.TemperatureZoomOut.ShowToolTipInPopUp = false;
            this.TemperatureZoomOut.Tooltip = "Zoom out the plotting view";
            this.TemperatureZoomOut.Click += new System.EventHandler(this.TemperatureZoomOut_Click);
            // 
            // Temperaturezoombox
            // 
            this.Temperaturezoombox.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Temperaturezoombox.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("Temperaturezoombox.Image")));
            this.Temperaturezoombox.ShowToolTipInPopUp = false;
            this.Temperaturezoombox.Tooltip = "Zoom in a particular area";
            this.Temperaturezoombox.Click += new System.EventHandler(this.Temperaturezoombox_Click);
            // 
            // TemperatureDataCursor
            // 
            this.TemperatureDataCursor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureDataCursor.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureDataCursor.Image")));
            this.TemperatureDataCursor.ShowToolTipInPopUp = false;
            this.TemperatureDataCursor.Tooltip = "To view the X, Y values";
            this.TemperatureDataCursor.Click += new System.EventHandler(this.TemperatureDataCursor_Click);
            // 
            // TemperatureSave
            // 
            this.TemperatureSave.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureSave.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperatureSave.Image")));
            this.TemperatureSave.ShowToolTipInPopUp = false;
            this.TemperatureSave.Tooltip = "Save the snapshot of the graph as image file";
            this.TemperatureSave.Click += new System.EventHandler(this.TemperatureSave_Click);
            // 
            // TemperaturePrintPreview
            // 
            this.TemperaturePrintPreview.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePrintPreview.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperaturePrintPreview.Image")));
            this.TemperaturePrintPreview.ShowToolTipInPopUp = false;
            this.TemperaturePrintPreview.Tooltip = "Print preview";
            this.TemperaturePrintPreview.Click += new System.EventHandler(this.TemperaturePrintPreview_Click);
            // 
            // TemperaturePrint
            // 
            this.TemperaturePrint.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperaturePrint.Image = ((Syncfusion.Windows.Forms.Tools.XPMenus.ImageExt)(resources.GetObject("TemperaturePrint.Image")));
            this.TemperaturePrint.ShowToolTipInPopUp = false;
            this.TemperaturePrint.Tooltip = "Print the snapshot of the graph";
            this.TemperaturePrint.Click += new System.EventHandler(this.TemperaturePrint_Click);
            // 
            // TemperatureColor
            // 
            this.TemperatureColor.CustomNormalTextColor = System.Drawing.Color.Black;
            this.TemperatureColor.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemperatureColor.ID = "Color";
            this.TemperatureColor.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.TemperatureMode});
            this.TemperatureColor.ShowToolTipInPopUp = false;
            this.TemperatureColor.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.TemperatureColor.Text = "Color";
            this.TemperatureColor.Tooltip = "To configure the color of Temperature data";
            // 
            // TemperatureMode
            // 
            this.TemperatureMode.CustomNormalTextColor = System.Drawing.Color.Red;
            this.TemperatureMode.ID = "Temperature";
            this.TemperatureMode.ShowToolTipInPopUp = false;
            this.TemperatureMode.Text = "Temperature";
            this.TemperatureMode.Click += new System.EventHandler(this.TemperatureMode_Click);
            // 
            // DisplayTemperatureUnit
            // 
            this.DisplayTemperatureUnit.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayTemperatureUnit.ID = "Units";
            this.DisplayTemperatureUnit.Items.AddRange(new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem[] {
            this.Celcius,
            this.Farenheit,
            this.Kelvin});
            this.DisplayTemperatureUnit.ShowToolTipInPopUp = false;
            this.DisplayTemperatureUnit.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.DisplayTemperatureUnit.Text = "Units";
            this.DisplayTemperatureUnit.Tooltip = "To change the units of Absolute Temperature";
            // 
            // Celcius
            // 
            this.Celcius.Checked = true;
            this.Celcius.ID = "Celsius";
            this.Celcius.ShowToolTipInPopUp = false;
            this.Celcius.Text = "Celsius";
            this.Celcius.Click += new System.EventHandler(this.Celcius_Click);
            // 
            // Farenheit
            // 
            this.Farenheit.ID = "Fahrenheit";
            this.Farenheit.ShowToolTipInPopUp = false;
            this.Farenheit.Text = "Fahrenheit";
            this.Farenheit.Click += new System.EventHandler(this.Farenheit_Click);
            // 
            // Kelvin
            // 
            this.Kelvin.ID = "Kelvin";
            this.Kelvin.ShowToolTipInPopUp = false;
            this.Kelvin.Text = "Kelvin";
            this.Kelvin.Click += new System.EventHandler(this.Kelvin_Click);
            // 
            // BMPTempratureReset
            // 
            this.BMPTempratureReset.CustomTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMPTempratureReset.ID = "Reset";
            this.BMPTempratureReset.ShowToolTipInPopUp = false;
            this.BMPTempratureReset.Text = "Reset";
            this.BMPTempratureReset.Tooltip = "Resets the Temperature plotter to its initial configuration";
            this.BMPTempratureReset.Click += new System.EventHandler(this.BMPTempratureReset_Click);
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AccessibleName = "panGeneralSettings";
            this.panGeneralSettings.AutoScroll = true;
            this.panGeneralSettings.Controls.Add(this.PanPressureandtempsettings);
            this.panGeneralSettings.Controls.Add(this.PanPressuresampling);
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(422, 717);
            this.panGeneralSettings.TabIndex = 1;
            // 
            // PanPressureandtempsettings
            // 
            this.PanPressureandtempsettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.PanPressureandtempsettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.PanPressureandtempsettings.BorderColor = System.Drawing.Color.DarkGray;
            this.PanPressureandtempsettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanPressureandtempsettings.Controls.Add(this.tlbPressureandtempsettings);
            this.PanPressureandtempsettings.Location = new System.Drawing.Point(6, 307);
            this.PanPressureandtempsettings.Name = "PanPressureandtempsettings";
            this.PanPressureandtempsettings.Size = new System.Drawing.Size(325, 456);
            this.PanPressureandtempsettings.TabIndex = 1;
            // 
            // tlbPressureandtempsettings
            // 
            this.tlbPressureandtempsettings.ColumnCount = 3;
            this.tlbPressureandtempsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.1746F));
            this.tlbPressureandtempsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.71429F));
            this.tlbPressureandtempsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.11111F));
            this.tlbPressureandtempsettings.Controls.Add(this.lblAbsolutealtitude);
            this.tlbPressureandtempsettings.Controls.Add(this.lblAbsolutepressure);
            this.tlbPressureandtempsettings.Controls.Add(this.lblAbsolutetemperature);
            this.tlbPressureandtempsettings.Controls.Add(this.lblSealevelpressure);
            this.tlbPressureandtempsettings.Controls.Add(this.lblUncomppressure);
            this.tlbPressureandtempsettings.Controls.Add(this.lblUncomptemperature);
            this.tlbPressureandtempsettings.Controls.Add(this.txtAbsolutealtitude);
            this.tlbPressureandtempsettings.Controls.Add(this.txtAbsolutepressure);
            this.tlbPressureandtempsettings.Controls.Add(this.txtAbsolutetemperature);
            this.tlbPressureandtempsettings.Controls.Add(this.txtSealevelpressure);
            this.tlbPressureandtempsettings.Controls.Add(this.txtUncomppressure);
            this.tlbPressureandtempsettings.Controls.Add(this.txtUncomptemperature);
            this.tlbPressureandtempsettings.Controls.Add(this.cmbAbsolutealtitude);
            this.tlbPressureandtempsettings.Controls.Add(this.cmbAbsolutepressure);
            this.tlbPressureandtempsettings.Controls.Add(this.cmbAbsolutetemperature);
            this.tlbPressureandtempsettings.Controls.Add(this.cmbSealevelpressure);
            this.tlbPressureandtempsettings.Location = new System.Drawing.Point(10, 8);
            this.tlbPressureandtempsettings.Name = "tlbPressureandtempsettings";
            this.tlbPressureandtempsettings.RowCount = 6;
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.02446F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.02446F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.3522F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.71489F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.16911F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.71489F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressureandtempsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressureandtempsettings.Size = new System.Drawing.Size(303, 427);
            this.tlbPressureandtempsettings.TabIndex = 0;
            // 
            // lblAbsolutealtitude
            // 
            this.lblAbsolutealtitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAbsolutealtitude.AutoSize = true;
            this.lblAbsolutealtitude.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAbsolutealtitude.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAbsolutealtitude.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAbsolutealtitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsolutealtitude.Location = new System.Drawing.Point(3, 24);
            this.lblAbsolutealtitude.Name = "lblAbsolutealtitude";
            this.lblAbsolutealtitude.Size = new System.Drawing.Size(98, 15);
            this.lblAbsolutealtitude.TabIndex = 0;
            this.lblAbsolutealtitude.Text = "Absolute altitude";
            this.lblAbsolutealtitude.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbsolutepressure
            // 
            this.lblAbsolutepressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAbsolutepressure.AutoSize = true;
            this.lblAbsolutepressure.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAbsolutepressure.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAbsolutepressure.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAbsolutepressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsolutepressure.Location = new System.Drawing.Point(133, 17);
            this.lblAbsolutepressure.Name = "lblAbsolutepressure";
            this.lblAbsolutepressure.Size = new System.Drawing.Size(57, 30);
            this.lblAbsolutepressure.TabIndex = 1;
            this.lblAbsolutepressure.Text = "Absolute pressure";
            this.lblAbsolutepressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbsolutetemperature
            // 
            this.lblAbsolutetemperature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAbsolutetemperature.AutoSize = true;
            this.lblAbsolutetemperature.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAbsolutetemperature.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAbsolutetemperature.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAbsolutetemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsolutetemperature.Location = new System.Drawing.Point(218, 17);
            this.lblAbsolutetemperature.Name = "lblAbsolutetemperature";
            this.lblAbsolutetemperature.Size = new System.Drawing.Size(74, 30);
            this.lblAbsolutetemperature.TabIndex = 2;
            this.lblAbsolutetemperature.Text = "Absolute temperature";
            this.lblAbsolutetemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSealevelpressure
            // 
            this.lblSealevelpressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSealevelpressure.AutoSize = true;
            this.lblSealevelpressure.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSealevelpressure.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSealevelpressure.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSealevelpressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSealevelpressure.Location = new System.Drawing.Point(3, 88);
            this.lblSealevelpressure.Name = "lblSealevelpressure";
            this.lblSealevelpressure.Size = new System.Drawing.Size(107, 15);
            this.lblSealevelpressure.TabIndex = 3;
            this.lblSealevelpressure.Text = "Sealevel pressure";
            this.lblSealevelpressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUncomppressure
            // 
            this.lblUncomppressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUncomppressure.AutoSize = true;
            this.lblUncomppressure.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUncomppressure.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUncomppressure.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblUncomppressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncomppressure.Location = new System.Drawing.Point(133, 73);
            this.lblUncomppressure.Name = "lblUncomppressure";
            this.lblUncomppressure.Size = new System.Drawing.Size(68, 45);
            this.lblUncomppressure.TabIndex = 4;
            this.lblUncomppressure.Text = "Uncompensated pressure";
            this.lblUncomppressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUncomptemperature
            // 
            this.lblUncomptemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUncomptemperature.AutoSize = true;
            this.lblUncomptemperature.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUncomptemperature.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUncomptemperature.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblUncomptemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncomptemperature.Location = new System.Drawing.Point(210, 73);
            this.lblUncomptemperature.Name = "lblUncomptemperature";
            this.lblUncomptemperature.Size = new System.Drawing.Size(85, 45);
            this.lblUncomptemperature.TabIndex = 5;
            this.lblUncomptemperature.Text = "Uncompensated temperature";
            this.lblUncomptemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAbsolutealtitude
            // 
            this.txtAbsolutealtitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAbsolutealtitude.Location = new System.Drawing.Point(3, 152);
            this.txtAbsolutealtitude.Name = "txtAbsolutealtitude";
            this.txtAbsolutealtitude.ReadOnly = true;
            this.txtAbsolutealtitude.Size = new System.Drawing.Size(74, 20);
            this.txtAbsolutealtitude.TabIndex = 6;
            // 
            // txtAbsolutepressure
            // 
            this.txtAbsolutepressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAbsolutepressure.Location = new System.Drawing.Point(133, 152);
            this.txtAbsolutepressure.Name = "txtAbsolutepressure";
            this.txtAbsolutepressure.ReadOnly = true;
            this.txtAbsolutepressure.Size = new System.Drawing.Size(71, 20);
            this.txtAbsolutepressure.TabIndex = 7;
            // 
            // txtAbsolutetemperature
            // 
            this.txtAbsolutetemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAbsolutetemperature.Location = new System.Drawing.Point(210, 152);
            this.txtAbsolutetemperature.Name = "txtAbsolutetemperature";
            this.txtAbsolutetemperature.ReadOnly = true;
            this.txtAbsolutetemperature.Size = new System.Drawing.Size(74, 20);
            this.txtAbsolutetemperature.TabIndex = 8;
            // 
            // txtSealevelpressure
            // 
            this.txtSealevelpressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSealevelpressure.Location = new System.Drawing.Point(3, 224);
            this.txtSealevelpressure.Name = "txtSealevelpressure";
            this.txtSealevelpressure.ReadOnly = true;
            this.txtSealevelpressure.Size = new System.Drawing.Size(74, 20);
            this.txtSealevelpressure.TabIndex = 9;
            // 
            // txtUncomppressure
            // 
            this.txtUncomppressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUncomppressure.Location = new System.Drawing.Point(133, 224);
            this.txtUncomppressure.Name = "txtUncomppressure";
            this.txtUncomppressure.ReadOnly = true;
            this.txtUncomppressure.Size = new System.Drawing.Size(71, 20);
            this.txtUncomppressure.TabIndex = 10;
            // 
            // txtUncomptemperature
            // 
            this.txtUncomptemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUncomptemperature.Location = new System.Drawing.Point(210, 224);
            this.txtUncomptemperature.Name = "txtUncomptemperature";
            this.txtUncomptemperature.ReadOnly = true;
            this.txtUncomptemperature.Size = new System.Drawing.Size(74, 20);
            this.txtUncomptemperature.TabIndex = 11;
            // 
            // cmbAbsolutealtitude
            // 
            this.cmbAbsolutealtitude.AllowMouseWheelSelection = false;
            this.cmbAbsolutealtitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAbsolutealtitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsolutealtitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAbsolutealtitude.Items.AddRange(new object[] {
            "meter",
            "feet"});
            this.cmbAbsolutealtitude.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutealtitude, "meter"));
            this.cmbAbsolutealtitude.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutealtitude, "feet"));
            this.cmbAbsolutealtitude.Location = new System.Drawing.Point(3, 300);
            this.cmbAbsolutealtitude.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsolutealtitude.Name = "cmbAbsolutealtitude";
            this.cmbAbsolutealtitude.Size = new System.Drawing.Size(74, 23);
            this.cmbAbsolutealtitude.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAbsolutealtitude.TabIndex = 12;
            this.cmbAbsolutealtitude.Text = "meter";
            this.cmbAbsolutealtitude.SelectedIndexChanged += new System.EventHandler(this.cmbAbsolutealtitude_SelectedIndexChanged);
            // 
            // cmbAbsolutepressure
            // 
            this.cmbAbsolutepressure.AllowMouseWheelSelection = false;
            this.cmbAbsolutepressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAbsolutepressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsolutepressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAbsolutepressure.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cmbAbsolutepressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutepressure, "hPa"));
            this.cmbAbsolutepressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutepressure, "mmHg"));
            this.cmbAbsolutepressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutepressure, "PSI"));
            this.cmbAbsolutepressure.Location = new System.Drawing.Point(133, 300);
            this.cmbAbsolutepressure.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsolutepressure.Name = "cmbAbsolutepressure";
            this.cmbAbsolutepressure.Size = new System.Drawing.Size(71, 23);
            this.cmbAbsolutepressure.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAbsolutepressure.TabIndex = 13;
            this.cmbAbsolutepressure.Text = "hPa";
            this.cmbAbsolutepressure.SelectedIndexChanged += new System.EventHandler(this.cmbAbsolutepressure_SelectedIndexChanged);
            // 
            // cmbAbsolutetemperature
            // 
            this.cmbAbsolutetemperature.AllowMouseWheelSelection = false;
            this.cmbAbsolutetemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAbsolutetemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsolutetemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAbsolutetemperature.Items.AddRange(new object[] {
            "°C",
            "°F",
            "K"});
            this.cmbAbsolutetemperature.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutetemperature, "°C"));
            this.cmbAbsolutetemperature.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutetemperature, "F"));
            this.cmbAbsolutetemperature.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbAbsolutetemperature, "K"));
            this.cmbAbsolutetemperature.Location = new System.Drawing.Point(210, 300);
            this.cmbAbsolutetemperature.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAbsolutetemperature.Name = "cmbAbsolutetemperature";
            this.cmbAbsolutetemperature.Size = new System.Drawing.Size(74, 23);
            this.cmbAbsolutetemperature.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAbsolutetemperature.TabIndex = 14;
            this.cmbAbsolutetemperature.Text = "°C";
            this.cmbAbsolutetemperature.SelectedIndexChanged += new System.EventHandler(this.cmbAbsolutetemperature_SelectedIndexChanged);
            // 
            // cmbSealevelpressure
            // 
            this.cmbSealevelpressure.AllowMouseWheelSelection = false;
            this.cmbSealevelpressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSealevelpressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSealevelpressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSealevelpressure.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cmbSealevelpressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSealevelpressure, "hPa"));
            this.cmbSealevelpressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSealevelpressure, "mmHg"));
            this.cmbSealevelpressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSealevelpressure, "PSI"));
            this.cmbSealevelpressure.Location = new System.Drawing.Point(3, 377);
            this.cmbSealevelpressure.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSealevelpressure.Name = "cmbSealevelpressure";
            this.cmbSealevelpressure.Size = new System.Drawing.Size(74, 19);
            this.cmbSealevelpressure.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbSealevelpressure.TabIndex = 15;
            this.cmbSealevelpressure.Text = "hPa";
            this.cmbSealevelpressure.SelectedIndexChanged += new System.EventHandler(this.cmbSealevelpressure_SelectedIndexChanged);
            // 
            // PanPressuresampling
            // 
            this.PanPressuresampling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.PanPressuresampling.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.PanPressuresampling.BorderColor = System.Drawing.Color.DarkGray;
            this.PanPressuresampling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanPressuresampling.Controls.Add(this.btnResetSensor);
            this.PanPressuresampling.Controls.Add(this.lblDefaultMs);
            this.PanPressuresampling.Controls.Add(this.txtDefaultSamplingRate);
            this.PanPressuresampling.Controls.Add(this.lblSamplingRate);
            this.PanPressuresampling.Controls.Add(this.lblms);
            this.PanPressuresampling.Controls.Add(this.txtCustomSamplingRate);
            this.PanPressuresampling.Controls.Add(this.rdbtnCustomSamplingRate);
            this.PanPressuresampling.Controls.Add(this.rdbtnDefaultSamplingRate);
            this.PanPressuresampling.Controls.Add(this.tlbPressuresampling);
            this.PanPressuresampling.Location = new System.Drawing.Point(6, 13);
            this.PanPressuresampling.Name = "PanPressuresampling";
            this.PanPressuresampling.Size = new System.Drawing.Size(325, 296);
            this.PanPressuresampling.TabIndex = 0;
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnResetSensor.Location = new System.Drawing.Point(12, 247);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(108, 25);
            this.btnResetSensor.TabIndex = 9;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyleBackColor = false;
            this.btnResetSensor.Click += new System.EventHandler(this.btnResetSensor_Click);
            // 
            // lblDefaultMs
            // 
            this.lblDefaultMs.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDefaultMs.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDefaultMs.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDefaultMs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultMs.Location = new System.Drawing.Point(120, 205);
            this.lblDefaultMs.Name = "lblDefaultMs";
            this.lblDefaultMs.Size = new System.Drawing.Size(28, 23);
            this.lblDefaultMs.TabIndex = 8;
            this.lblDefaultMs.Text = "Hz";
            this.lblDefaultMs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDefaultSamplingRate
            // 
            this.txtDefaultSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultSamplingRate.Location = new System.Drawing.Point(74, 207);
            this.txtDefaultSamplingRate.Name = "txtDefaultSamplingRate";
            this.txtDefaultSamplingRate.ReadOnly = true;
            this.txtDefaultSamplingRate.Size = new System.Drawing.Size(46, 21);
            this.txtDefaultSamplingRate.TabIndex = 7;
            this.txtDefaultSamplingRate.Text = "10";
            // 
            // lblSamplingRate
            // 
            this.lblSamplingRate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSamplingRate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSamplingRate.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamplingRate.Location = new System.Drawing.Point(6, 176);
            this.lblSamplingRate.Name = "lblSamplingRate";
            this.lblSamplingRate.Size = new System.Drawing.Size(100, 23);
            this.lblSamplingRate.TabIndex = 6;
            this.lblSamplingRate.Text = "Sampling Rate";
            this.lblSamplingRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblms
            // 
            this.lblms.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblms.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblms.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblms.Location = new System.Drawing.Point(266, 203);
            this.lblms.Name = "lblms";
            this.lblms.Size = new System.Drawing.Size(29, 23);
            this.lblms.TabIndex = 5;
            this.lblms.Text = "Hz";
            this.lblms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCustomSamplingRate
            // 
            this.txtCustomSamplingRate.DoubleValue = 10;
            this.txtCustomSamplingRate.Enabled = false;
            this.txtCustomSamplingRate.Location = new System.Drawing.Point(221, 205);
            this.txtCustomSamplingRate.MaximumValue = 10;
            this.txtCustomSamplingRate.MaxLength = 10000;
            this.txtCustomSamplingRate.MinimumValue = 0.1;
            this.txtCustomSamplingRate.Name = "txtCustomSamplingRate";
            this.txtCustomSamplingRate.Size = new System.Drawing.Size(45, 20);
            this.txtCustomSamplingRate.TabIndex = 4;
            this.txtCustomSamplingRate.Text = "10";
            // 
            // rdbtnCustomSamplingRate
            // 
            this.rdbtnCustomSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnCustomSamplingRate.Location = new System.Drawing.Point(153, 205);
            this.rdbtnCustomSamplingRate.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnCustomSamplingRate.Name = "rdbtnCustomSamplingRate";
            this.rdbtnCustomSamplingRate.Size = new System.Drawing.Size(66, 21);
            this.rdbtnCustomSamplingRate.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnCustomSamplingRate.TabIndex = 3;
            this.rdbtnCustomSamplingRate.TabStop = false;
            this.rdbtnCustomSamplingRate.Text = "Custom";
            this.rdbtnCustomSamplingRate.ThemesEnabled = false;
            // 
            // rdbtnDefaultSamplingRate
            // 
            this.rdbtnDefaultSamplingRate.Checked = true;
            this.rdbtnDefaultSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnDefaultSamplingRate.Location = new System.Drawing.Point(8, 205);
            this.rdbtnDefaultSamplingRate.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnDefaultSamplingRate.Name = "rdbtnDefaultSamplingRate";
            this.rdbtnDefaultSamplingRate.Size = new System.Drawing.Size(68, 21);
            this.rdbtnDefaultSamplingRate.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnDefaultSamplingRate.TabIndex = 1;
            this.rdbtnDefaultSamplingRate.Text = "Default";
            this.rdbtnDefaultSamplingRate.ThemesEnabled = false;
            this.rdbtnDefaultSamplingRate.CheckChanged += new System.EventHandler(this.rdbtnDefaultSamplingRate_CheckChanged);
            // 
            // tlbPressuresampling
            // 
            this.tlbPressuresampling.ColumnCount = 2;
            this.tlbPressuresampling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbPressuresampling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbPressuresampling.Controls.Add(this.lblOversamplingratio);
            this.tlbPressuresampling.Controls.Add(this.lblSamples);
            this.tlbPressuresampling.Controls.Add(this.cmbOversamplingratio);
            this.tlbPressuresampling.Controls.Add(this.cmbSamples);
            this.tlbPressuresampling.Controls.Add(this.lblMode);
            this.tlbPressuresampling.Controls.Add(this.cmbMode);
            this.tlbPressuresampling.Location = new System.Drawing.Point(10, 9);
            this.tlbPressuresampling.Name = "tlbPressuresampling";
            this.tlbPressuresampling.RowCount = 3;
            this.tlbPressuresampling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbPressuresampling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbPressuresampling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbPressuresampling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressuresampling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbPressuresampling.Size = new System.Drawing.Size(302, 152);
            this.tlbPressuresampling.TabIndex = 0;
            // 
            // lblOversamplingratio
            // 
            this.lblOversamplingratio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOversamplingratio.AutoSize = true;
            this.lblOversamplingratio.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOversamplingratio.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOversamplingratio.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOversamplingratio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOversamplingratio.Location = new System.Drawing.Point(3, 17);
            this.lblOversamplingratio.Name = "lblOversamplingratio";
            this.lblOversamplingratio.Size = new System.Drawing.Size(121, 15);
            this.lblOversamplingratio.TabIndex = 0;
            this.lblOversamplingratio.Text = "Over Sampling Mode";
            this.lblOversamplingratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSamples
            // 
            this.lblSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSamples.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSamples.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSamples.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamples.Location = new System.Drawing.Point(154, 15);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Size = new System.Drawing.Size(100, 20);
            this.lblSamples.TabIndex = 1;
            this.lblSamples.Text = "SW filter tap";
            this.lblSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOversamplingratio
            // 
            this.cmbOversamplingratio.AllowMouseWheelSelection = false;
            this.cmbOversamplingratio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOversamplingratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOversamplingratio.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.cmbOversamplingratio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOversamplingratio.Items.AddRange(new object[] {
            "Ultra Low Power",
            "Standard",
            "High Resolution",
            "Ultra High Resolution",
            "Advanced Resolution"});
            this.cmbOversamplingratio.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbOversamplingratio, "Ultra Low Power"));
            this.cmbOversamplingratio.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbOversamplingratio, "Standard"));
            this.cmbOversamplingratio.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbOversamplingratio, "High Resolution"));
            this.cmbOversamplingratio.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbOversamplingratio, "Ultra High Resolution"));
            this.cmbOversamplingratio.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbOversamplingratio, "Advanced Resolution"));
            this.cmbOversamplingratio.Location = new System.Drawing.Point(3, 64);
            this.cmbOversamplingratio.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOversamplingratio.Name = "cmbOversamplingratio";
            this.cmbOversamplingratio.Size = new System.Drawing.Size(145, 23);
            this.cmbOversamplingratio.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbOversamplingratio.TabIndex = 3;
            this.cmbOversamplingratio.Text = "Ultra High Resolution";
            this.cmbOversamplingratio.SelectedIndexChanged += new System.EventHandler(this.cmbOversamplingratio_SelectedIndexChanged);
            // 
            // cmbSamples
            // 
            this.cmbSamples.AllowMouseWheelSelection = false;
            this.cmbSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSamples.Items.AddRange(new object[] {
            "1 Sample",
            "2 Samples",
            "4 Samples",
            "8 Samples",
            "16 Samples",
            "32 Samples"});
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "1 Sample"));
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "2 Samples"));
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "4 Samples"));
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "8 Samples"));
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "16 Samples"));
            this.cmbSamples.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSamples, "32 Samples"));
            this.cmbSamples.Location = new System.Drawing.Point(154, 64);
            this.cmbSamples.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSamples.Name = "cmbSamples";
            this.cmbSamples.Size = new System.Drawing.Size(145, 23);
            this.cmbSamples.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbSamples.TabIndex = 4;
            this.cmbSamples.Text = "1 Sample";
            this.cmbSamples.SelectedIndexChanged += new System.EventHandler(this.cmbSamples_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Location = new System.Drawing.Point(3, 115);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(100, 21);
            this.lblMode.TabIndex = 6;
            this.lblMode.Text = "Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMode
            // 
            this.cmbMode.AllowMouseWheelSelection = false;
            this.cmbMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMode.Items.AddRange(new object[] {
            "Altimeter",
            "Barometer",
            "Manometer"});
            this.cmbMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMode, "Altimeter"));
            this.cmbMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMode, "Barometer"));
            this.cmbMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMode, "Manometer"));
            this.cmbMode.Location = new System.Drawing.Point(154, 115);
            this.cmbMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(145, 23);
            this.cmbMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbMode.TabIndex = 7;
            this.cmbMode.Text = "Altimeter";
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // panCalibSealevelPressure
            // 
            this.panCalibSealevelPressure.AccessibleName = "panCalibSealevelPressure";
            this.panCalibSealevelPressure.AutoScroll = true;
            this.panCalibSealevelPressure.Controls.Add(this.userControlCalibration);
            this.panCalibSealevelPressure.Location = new System.Drawing.Point(3, 3);
            this.panCalibSealevelPressure.Name = "panCalibSealevelPressure";
            this.panCalibSealevelPressure.Size = new System.Drawing.Size(780, 358);
            this.panCalibSealevelPressure.TabIndex = 3;
            // 
            // userControlCalibration
            // 
            this.userControlCalibration.Location = new System.Drawing.Point(4, 5);
            this.userControlCalibration.Name = "userControlCalibration";
            this.userControlCalibration.Size = new System.Drawing.Size(771, 349);
            this.userControlCalibration.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.AccessibleName = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plotterToolStripMenuItem,
            this.tempraturePlotterToolStripMenuItem,
            this.toolStripSeparator4,
            this.dialToolStripMenuItem,
            this.memoryMapToolStripMenuItem,
            this.toolStripSeparator1,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.toolStripSeparator2,
            this.dataExportToolStripMenuItem,
            this.calibrateToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem});
            this.panelsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // plotterToolStripMenuItem
            // 
            this.plotterToolStripMenuItem.AccessibleName = "plotterToolStripMenuItem";
            this.plotterToolStripMenuItem.Checked = true;
            this.plotterToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.plotterToolStripMenuItem.Name = "plotterToolStripMenuItem";
            this.plotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.plotterToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.plotterToolStripMenuItem.Text = "Pressure Plotter";
            this.plotterToolStripMenuItem.Click += new System.EventHandler(this.plotterToolStripMenuItem_Click);
            // 
            // tempraturePlotterToolStripMenuItem
            // 
            this.tempraturePlotterToolStripMenuItem.AccessibleName = "tempraturePlotterToolStripMenuItem";
            this.tempraturePlotterToolStripMenuItem.Checked = true;
            this.tempraturePlotterToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tempraturePlotterToolStripMenuItem.Name = "tempraturePlotterToolStripMenuItem";
            this.tempraturePlotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.tempraturePlotterToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.tempraturePlotterToolStripMenuItem.Text = "Temperature";
            this.tempraturePlotterToolStripMenuItem.Click += new System.EventHandler(this.tempraturePlotterToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
            // 
            // dialToolStripMenuItem
            // 
            this.dialToolStripMenuItem.AccessibleName = "dialToolStripMenuItem";
            this.dialToolStripMenuItem.Checked = true;
            this.dialToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dialToolStripMenuItem.Name = "dialToolStripMenuItem";
            this.dialToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
            this.dialToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.dialToolStripMenuItem.Text = "Dials";
            this.dialToolStripMenuItem.Click += new System.EventHandler(this.dialToolStripMenuItem_Click);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.AccessibleName = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Checked = true;
            this.memoryMapToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            this.memoryMapToolStripMenuItem.Click += new System.EventHandler(this.memoryMapToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.AccessibleName = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.Checked = true;
            this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.AccessibleName = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.Checked = true;
            this.registerAccessToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.AccessibleName = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.Checked = true;
            this.dataExportToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // calibrateToolStripMenuItem
            // 
            this.calibrateToolStripMenuItem.AccessibleName = "calibrateToolStripMenuItem";
            this.calibrateToolStripMenuItem.Checked = true;
            this.calibrateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.calibrateToolStripMenuItem.Name = "calibrateToolStripMenuItem";
            this.calibrateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.calibrateToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.calibrateToolStripMenuItem.Text = "Calibration ";
            this.calibrateToolStripMenuItem.Click += new System.EventHandler(this.calibrateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.AccessibleName = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.defaultViewToolStripMenuItem_Click);
            // 
            // BMP180
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 743);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "BMP180";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.BMP180_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panDataExport)).EndInit();
            this.panDataExport.ResumeLayout(false);
            this.panDataExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOverwrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnAppend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).EndInit();
            this.panRegisterAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panMemoryMap)).EndInit();
            this.panMemoryMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanRegandEEPROM)).EndInit();
            this.PanRegandEEPROM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panCRC)).EndInit();
            this.panCRC.ResumeLayout(false);
            this.panCRC.PerformLayout();
            this.tlbEEPROM.ResumeLayout(false);
            this.tlbEEPROM.PerformLayout();
            this.tlbBinaryView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panDial)).EndInit();
            this.panDial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPressurePlot)).EndInit();
            this.panPressurePlot.ResumeLayout(false);
            this.panPressurePlot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTemperaturePlot)).EndInit();
            this.panTemperaturePlot.ResumeLayout(false);
            this.panTemperaturePlot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanPressureandtempsettings)).EndInit();
            this.PanPressureandtempsettings.ResumeLayout(false);
            this.tlbPressureandtempsettings.ResumeLayout(false);
            this.tlbPressureandtempsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutealtitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutepressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutetemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSealevelpressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanPressuresampling)).EndInit();
            this.PanPressuresampling.ResumeLayout(false);
            this.PanPressuresampling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnCustomSamplingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnDefaultSamplingRate)).EndInit();
            this.tlbPressuresampling.ResumeLayout(false);
            this.tlbPressuresampling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panCalibSealevelPressure)).EndInit();
            this.panCalibSealevelPressure.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
