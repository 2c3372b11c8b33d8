/*
 * Builds the BNO055 sensor view's Windows Forms control tree. The designer fields are created
 * first. Controls that support ISupportInitialize then get BeginInit, and containers get
 * SuspendLayout, so the property assignments that follow do not each trigger a layout pass. The
 * docking manager is bound to this view as its host and registers six panels with labels, caption
 * buttons and hide-on-load flags. The plotter panels, the interrupt view and its slope and
 * axis-mapping grids are configured next. The method ends by calling InitializeComponentPart2,
 * Part3 and Part4 in that order, and those continue on the same fields.
 */
using BaseMasterView;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BNO055
{
	/// <summary>
	/// BNO055 Master view
	/// </summary>
	public partial class BNO055 : BaseSensorView, IMVDLLPlugin
	{
		/// <summary>
		/// Setup stops midway through InterruptSlowSettingswithAxes; InitializeComponentPart2 to
		/// Part4 must follow in order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BNO055));
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection5 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection6 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
			this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(components);
			this.imageList1 = new System.Windows.Forms.ImageList(components);
			this.panPlotter1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this._objPlotter1 = new UserControlPlotter();
			this.panPlotter2 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this._objPlotter2 = new UserControlPlotter();
			this.panPlotter3 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this._objPlotter3 = new UserControlPlotter();
			this.panInterruptView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.winpanSlopeSettings = new System.Windows.Forms.Panel();
			this.blSlopeSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tlbSlopeSettings = new System.Windows.Forms.TableLayoutPanel();
			this.lblSlopeThreshhold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numSlopeThreshold = new RenviBex.CustomNumUpdown();
			this.lblSlopeThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblSlopeDuration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numSlopeDuration = new RenviBex.CustomNumUpdown();
			this.lblSlopeDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.btnWriteInterruptView = new System.Windows.Forms.Button();
			this.winpanInterruptMappingwithAxes = new System.Windows.Forms.Panel();
			this.lblInterruptMappingwithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tlbIInterruptMappingwithAxes = new System.Windows.Forms.TableLayoutPanel();
			this.lblGyroInterruptHighRate = new System.Windows.Forms.Label();
			this.lblInterruptMappingwithAxesInt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkGyroHighRateInt = new System.Windows.Forms.CheckBox();
			this.lblGyroAnyInterrupt = new System.Windows.Forms.Label();
			this.InterruptSlowSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblHighGInterruptSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblSlopeInterruptSettingswithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkSlowInt = new System.Windows.Forms.CheckBox();
			this.chkGyroAnyInt = new System.Windows.Forms.CheckBox();
			this.chkHighGInt = new System.Windows.Forms.CheckBox();
			this.chkSlopeInt = new System.Windows.Forms.CheckBox();
			this.lblInterruptMappingwithAxesZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkSlopeZ = new System.Windows.Forms.CheckBox();
			this.chkHighGZ = new System.Windows.Forms.CheckBox();
			this.chkSlowZ = new System.Windows.Forms.CheckBox();
			this.chkGyroAnyZ = new System.Windows.Forms.CheckBox();
			this.chkGyroHighRateZ = new System.Windows.Forms.CheckBox();
			this.lblInterruptMappingwithAxesY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkSlopeIntY = new System.Windows.Forms.CheckBox();
			this.chkHighGY = new System.Windows.Forms.CheckBox();
			this.chkSlowY = new System.Windows.Forms.CheckBox();
			this.chkGyroAnyY = new System.Windows.Forms.CheckBox();
			this.chkGyroHighRateY = new System.Windows.Forms.CheckBox();
			this.chkGyroHighRateX = new System.Windows.Forms.CheckBox();
			this.chkGyroAnyX = new System.Windows.Forms.CheckBox();
			this.chkSlowX = new System.Windows.Forms.CheckBox();
			this.chkHighGX = new System.Windows.Forms.CheckBox();
			this.chkSlopeX = new System.Windows.Forms.CheckBox();
			this.lblInterruptMappingwithAxesX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblInterruptMask = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkSlopeInterruptMask = new System.Windows.Forms.CheckBox();
			this.chkHighGInterruptMask = new System.Windows.Forms.CheckBox();
			this.chkSlowNoMotionInterruptMask = new System.Windows.Forms.CheckBox();
			this.chkAnyMotionInterruptMask = new System.Windows.Forms.CheckBox();
			this.chkHighRateInterruptMask = new System.Windows.Forms.CheckBox();
			this.btnReadInterruptView = new System.Windows.Forms.Button();
			this.grapnlGyroHighRateX = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.gralblGyroHighRateX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tblGyroHighRateX = new System.Windows.Forms.TableLayoutPanel();
			this.numGyroHighRateXThresholdHystersis = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateXDurationTime = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateXThreshold = new RenviBex.CustomNumUpdown();
			this.lblGyroHighRateXThresholdHystersis = new System.Windows.Forms.Label();
			this.lblGyroHighRateXThresholdHystersisUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateXDurationTimeUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateXThresholdUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateXDurationTime = new System.Windows.Forms.Label();
			this.lblGyroHighRateXThreshold = new System.Windows.Forms.Label();
			this.winpanHighG = new System.Windows.Forms.Panel();
			this.lblHighGSett = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tlbHighGSett = new System.Windows.Forms.TableLayoutPanel();
			this.lblHighGThreshold = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numHighGThreshold = new RenviBex.CustomNumUpdown();
			this.lblHighGDur = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblHighGHysterisis = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblHighGHysteresisValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblHighGDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblHighGThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numHighGDur = new RenviBex.CustomNumUpdown();
			this.numHighGHysterisis = new RenviBex.CustomNumUpdown();
			this.grapnlFilterStatus = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.tlbGyroFilterStatus = new System.Windows.Forms.TableLayoutPanel();
			this.cmbGyroFilterStatusAny = new System.Windows.Forms.ComboBox();
			this.lblGyroFilterStatusAny = new System.Windows.Forms.Label();
			this.cmbGyroFilterStatusHigh = new System.Windows.Forms.ComboBox();
			this.lblGyroFilterStatusHigh = new System.Windows.Forms.Label();
			this.gralblFilterStatus = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.winpanSlowNoSettings = new System.Windows.Forms.Panel();
			this.lblSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tlbSlowNoSettings = new System.Windows.Forms.TableLayoutPanel();
			this.lblSlowNoDurationValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numDurationSlowNoSettings = new RenviBex.CustomNumUpdown();
			this.lblSlowNoThresholdValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblSlowNoModeValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numSlowNoMode = new RenviBex.CustomNumUpdown();
			this.lblDurationSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblModeNoSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblThresholdSlowNoSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.numThresholdSlowNoSetting = new RenviBex.CustomNumUpdown();
			this.grapnlGyroAnyMotionCode = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.gralblAnyMotionCode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tblGyroAnyMotionCode = new System.Windows.Forms.TableLayoutPanel();
			this.lblGyroAnyMotionCodeThresholdUnit = new System.Windows.Forms.Label();
			this.lblGyroAnyMotionCodeThreshold = new System.Windows.Forms.Label();
			this.lblGyroAnyMotionCodeSlopeSamples = new System.Windows.Forms.Label();
			this.numGyroAnyMotionCodeSlopeSamples = new RenviBex.CustomNumUpdown();
			this.lblGyroAnyMotionCodeSlopeSamplesUnit = new System.Windows.Forms.Label();
			this.lblGyroAnyMotionCodeAwakeDurationUnit = new System.Windows.Forms.Label();
			this.lblGyroAnyMotionCodeAwakeDuration = new System.Windows.Forms.Label();
			this.numGyroAnyMotionCodeAwakeDuration = new RenviBex.CustomNumUpdown();
			this.numGyroAnyMotionCodeThreshold = new RenviBex.CustomNumUpdown();
			this.grapnlGyroHighRateY = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.gralblGyroHighRateY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tblGyroHighRateY = new System.Windows.Forms.TableLayoutPanel();
			this.lblGyroHighRateYThreshold = new System.Windows.Forms.Label();
			this.numGyroHighRateYThresholdHystersis = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateYDurationTime = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateYThreshold = new RenviBex.CustomNumUpdown();
			this.lblGyroHighRateYThresholdHystersis = new System.Windows.Forms.Label();
			this.lblGyroHighRateYThresholdUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateYThresholdHystersisUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateYDurationTimeUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateYDurationTime = new System.Windows.Forms.Label();
			this.grapnlGyroHighRateZ = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.gralblGyroHighRateZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.tblGyroHighRateZ = new System.Windows.Forms.TableLayoutPanel();
			this.numGyroHighRateZThresholdHystersis = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateZDurationTime = new RenviBex.CustomNumUpdown();
			this.numGyroHighRateZThreshold = new RenviBex.CustomNumUpdown();
			this.lblGyroHighRateZThreshold = new System.Windows.Forms.Label();
			this.lblGyroHighRateZDurationTime = new System.Windows.Forms.Label();
			this.lblGyroHighRateZThresholdHystersis = new System.Windows.Forms.Label();
			this.lblGyroHighRateZThresholdHystersisUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateZDurationTimeUnit = new System.Windows.Forms.Label();
			this.lblGyroHighRateZThresholdUnit = new System.Windows.Forms.Label();
			this.panBinaryView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.tabConBinaryView = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
			this.tabPagMemoryMap1 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
			this.userControlBNOMemoryMapPage0 = new RenviBex.BNOBinaryView();
			this.tabPagMemoryMap2 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
			this.userControlBNOMemoryMapPage1 = new RenviBex.BNOBinaryView();
			this.panReadWrite = new System.Windows.Forms.Panel();
			this.btnReadMemoryMap = new System.Windows.Forms.Button();
			this.btnWriteMemoryMap = new System.Windows.Forms.Button();
			this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.panBnoSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.chkConfigMode = new System.Windows.Forms.CheckBox();
			this.lblDataOutPutFormat = new System.Windows.Forms.Label();
			this.rdbtnAndroid = new System.Windows.Forms.RadioButton();
			this.rdbtnWindows = new System.Windows.Forms.RadioButton();
			this.pictureBoxGyroscopeCalibrationStatus = new System.Windows.Forms.PictureBox();
			this.pictureBoxSystemCalibrationStatus = new System.Windows.Forms.PictureBox();
			this.lblSystemCalibration = new System.Windows.Forms.Label();
			this.txtTemperatureData = new System.Windows.Forms.TextBox();
			this.txtHeading = new System.Windows.Forms.TextBox();
			this.pictureBoxMagnetometerCalibrationStatus = new System.Windows.Forms.PictureBox();
			this.btnResetInterrupt = new System.Windows.Forms.Button();
			this.pictureBoxBNOAccelerometerSelfTest = new System.Windows.Forms.PictureBox();
			this.btnResetSystem = new System.Windows.Forms.Button();
			this.lblPowerMode = new System.Windows.Forms.Label();
			this.txtPitch = new System.Windows.Forms.TextBox();
			this.cmbPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblHeading = new System.Windows.Forms.Label();
			this.cmbOpMode1 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblRoll = new System.Windows.Forms.Label();
			this.lblPitch = new System.Windows.Forms.Label();
			this.lblOperationMode = new System.Windows.Forms.Label();
			this.lblPitchDegree = new System.Windows.Forms.Label();
			this.cmbOpMode2 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblHeadingDegree = new System.Windows.Forms.Label();
			this.txtRoll = new System.Windows.Forms.TextBox();
			this.chkPlot3 = new System.Windows.Forms.CheckBox();
			this.lblRollDegree = new System.Windows.Forms.Label();
			this.cmbOperationModeCombinations = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.cmbUnits3 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblCalibrationAccelerometer = new System.Windows.Forms.Label();
			this.cmbUnits2 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.chkPlot1 = new System.Windows.Forms.CheckBox();
			this.cmbTemperatureUnit = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.chkPlot2 = new System.Windows.Forms.CheckBox();
			this.cmbTemperatureSource = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblCalibrationMagnetometer = new System.Windows.Forms.Label();
			this.cmbOpMode3 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblTemperature = new System.Windows.Forms.Label();
			this.cmbUnits1 = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblCalibrationGyroscope = new System.Windows.Forms.Label();
			this.lblOrientation = new System.Windows.Forms.Label();
			this.lblCalibrationStatus = new System.Windows.Forms.Label();
			this.lblSystemConfiguration = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.panelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.interruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selfTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bnoConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.libraryConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sensorConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.systemConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compassToolstripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.externalProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.swUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panPlotter1)).BeginInit();
			this.panPlotter1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panPlotter2)).BeginInit();
			this.panPlotter2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panPlotter3)).BeginInit();
			this.panPlotter3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panInterruptView)).BeginInit();
			this.panInterruptView.SuspendLayout();
			this.winpanSlopeSettings.SuspendLayout();
			this.tlbSlopeSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSlopeThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSlopeDuration)).BeginInit();
			this.winpanInterruptMappingwithAxes.SuspendLayout();
			this.tlbIInterruptMappingwithAxes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateX)).BeginInit();
			this.grapnlGyroHighRateX.SuspendLayout();
			this.tblGyroHighRateX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThresholdHystersis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXDurationTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateXThreshold)).BeginInit();
			this.winpanHighG.SuspendLayout();
			this.tlbHighGSett.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHighGThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighGDur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighGHysterisis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grapnlFilterStatus)).BeginInit();
			this.grapnlFilterStatus.SuspendLayout();
			this.tlbGyroFilterStatus.SuspendLayout();
			this.winpanSlowNoSettings.SuspendLayout();
			this.tlbSlowNoSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDurationSlowNoSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSlowNoMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThresholdSlowNoSetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grapnlGyroAnyMotionCode)).BeginInit();
			this.grapnlGyroAnyMotionCode.SuspendLayout();
			this.tblGyroAnyMotionCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeSlopeSamples)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeAwakeDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroAnyMotionCodeThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateY)).BeginInit();
			this.grapnlGyroHighRateY.SuspendLayout();
			this.tblGyroHighRateY.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThresholdHystersis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYDurationTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateYThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grapnlGyroHighRateZ)).BeginInit();
			this.grapnlGyroHighRateZ.SuspendLayout();
			this.tblGyroHighRateZ.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThresholdHystersis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZDurationTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGyroHighRateZThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panBinaryView)).BeginInit();
			this.panBinaryView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabConBinaryView)).BeginInit();
			this.tabConBinaryView.SuspendLayout();
			this.tabPagMemoryMap1.SuspendLayout();
			this.tabPagMemoryMap2.SuspendLayout();
			this.panReadWrite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
			this.panGeneralSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panBnoSettings)).BeginInit();
			this.panBnoSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGyroscopeCalibrationStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSystemCalibrationStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMagnetometerCalibrationStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBNOAccelerometerSelfTest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOpMode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOpMode2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOperationModeCombinations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnits3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnits2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTemperatureUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTemperatureSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOpMode3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUnits1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dockingManager1
			// 
			this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockingManager1.AutoHideInterval = 1;
			this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.MatchSystem;
			this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockingManager1.AutoHideTabHeight = 20;
			this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
			this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
			this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockingManager1.HostControl = this;
			this.dockingManager1.HostFormClientBorder = false;
			this.dockingManager1.ImageList = this.imageList1;
			this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
			this.dockingManager1.PaintBorders = false;
			this.dockingManager1.ReduceFlickeringInRtl = false;
			this.dockingManager1.ShowCustomButtonsInFloating = true;
			this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2013;
			this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
			this.dockingManager1.SetDockLabel(this.panPlotter1, "Accelerometer");
			this.dockingManager1.SetEnableDocking(this.panPlotter1, true);
			this.dockingManager1.SetDockAbility(this.panPlotter1, "None");
			this.dockingManager1.SetOuterDockAbility(this.panPlotter1, "None");
			captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panPlotter1, captionButtonsCollection1);
			this.dockingManager1.SetDockLabel(this.panPlotter2, "Magnetometer");
			this.dockingManager1.SetEnableDocking(this.panPlotter2, true);
			this.dockingManager1.SetDockAbility(this.panPlotter2, "None");
			this.dockingManager1.SetOuterDockAbility(this.panPlotter2, "None");
			captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panPlotter2, captionButtonsCollection2);
			this.dockingManager1.SetDockLabel(this.panPlotter3, "Gyroscope");
			this.dockingManager1.SetEnableDocking(this.panPlotter3, true);
			this.dockingManager1.SetDockAbility(this.panPlotter3, "None");
			this.dockingManager1.SetOuterDockAbility(this.panPlotter3, "None");
			captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panPlotter3, captionButtonsCollection3);
			this.dockingManager1.SetDockLabel(this.panInterruptView, "Interrupt View");
			this.dockingManager1.SetEnableDocking(this.panInterruptView, true);
			this.dockingManager1.SetHiddenOnLoad(this.panInterruptView, true);
			this.dockingManager1.SetDockAbility(this.panInterruptView, "None");
			this.dockingManager1.SetOuterDockAbility(this.panInterruptView, "None");
			captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panInterruptView, captionButtonsCollection4);
			this.dockingManager1.SetDockLabel(this.panBinaryView, "Binary View");
			this.dockingManager1.SetEnableDocking(this.panBinaryView, true);
			this.dockingManager1.SetHiddenOnLoad(this.panBinaryView, true);
			captionButtonsCollection5.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panBinaryView, captionButtonsCollection5);
			this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
			this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
			captionButtonsCollection6.MergeWith(this.dockingManager1.CaptionButtons, false);
			this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection6);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "close_off.png");
			this.imageList1.Images.SetKeyName(1, "full_off.png");
			this.imageList1.Images.SetKeyName(2, "min_off.png");
			this.imageList1.Images.SetKeyName(3, "fitwindow_off.png");
			// 
			// panPlotter1
			// 
			this.panPlotter1.Controls.Add(this._objPlotter1);
			this.panPlotter1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panPlotter1.Location = new System.Drawing.Point(3, 23);
			this.panPlotter1.Name = "panPlotter1";
			this.panPlotter1.Size = new System.Drawing.Size(888, 266);
			this.panPlotter1.TabIndex = 6;
			// 
			// _objPlotter1
			// 
			this._objPlotter1._int1DockStart = 0D;
			this._objPlotter1._int1DockStop = 0D;
			this._objPlotter1._mainGraphStart = 0D;
			this._objPlotter1.Channels = 0;
			this._objPlotter1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._objPlotter1.Location = new System.Drawing.Point(0, 0);
			this._objPlotter1.Name = "_objPlotter1";
			this._objPlotter1.ResetSamples = 0D;
			this._objPlotter1.Size = new System.Drawing.Size(884, 262);
			this._objPlotter1.TabIndex = 0;
			// 
			// panPlotter2
			// 
			this.panPlotter2.Controls.Add(this._objPlotter2);
			this.panPlotter2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panPlotter2.Location = new System.Drawing.Point(3, 23);
			this.panPlotter2.Name = "panPlotter2";
			this.panPlotter2.Size = new System.Drawing.Size(888, 259);
			this.panPlotter2.TabIndex = 7;
			// 
			// _objPlotter2
			// 
			this._objPlotter2._int1DockStart = 0D;
			this._objPlotter2._int1DockStop = 0D;
			this._objPlotter2._mainGraphStart = 0D;
			this._objPlotter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this._objPlotter2.Channels = 0;
			this._objPlotter2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._objPlotter2.Location = new System.Drawing.Point(0, 0);
			this._objPlotter2.Name = "_objPlotter2";
			this._objPlotter2.ResetSamples = 0D;
			this._objPlotter2.Size = new System.Drawing.Size(884, 255);
			this._objPlotter2.TabIndex = 0;
			// 
			// panPlotter3
			// 
			this.panPlotter3.Controls.Add(this._objPlotter3);
			this.panPlotter3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panPlotter3.Location = new System.Drawing.Point(3, 23);
			this.panPlotter3.Name = "panPlotter3";
			this.panPlotter3.Size = new System.Drawing.Size(888, 175);
			this.panPlotter3.TabIndex = 16;
			// 
			// _objPlotter3
			// 
			this._objPlotter3._int1DockStart = 0D;
			this._objPlotter3._int1DockStop = 0D;
			this._objPlotter3._mainGraphStart = 0D;
			this._objPlotter3.Channels = 0;
			this._objPlotter3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._objPlotter3.Location = new System.Drawing.Point(0, 0);
			this._objPlotter3.Name = "_objPlotter3";
			this._objPlotter3.ResetSamples = 0D;
			this._objPlotter3.Size = new System.Drawing.Size(884, 171);
			this._objPlotter3.TabIndex = 0;
			// 
			// panInterruptView
			// 
			this.panInterruptView.AutoScroll = true;
			this.panInterruptView.Controls.Add(this.winpanSlopeSettings);
			this.panInterruptView.Controls.Add(this.btnWriteInterruptView);
			this.panInterruptView.Controls.Add(this.winpanInterruptMappingwithAxes);
			this.panInterruptView.Controls.Add(this.btnReadInterruptView);
			this.panInterruptView.Controls.Add(this.grapnlGyroHighRateX);
			this.panInterruptView.Controls.Add(this.winpanHighG);
			this.panInterruptView.Controls.Add(this.grapnlFilterStatus);
			this.panInterruptView.Controls.Add(this.winpanSlowNoSettings);
			this.panInterruptView.Controls.Add(this.grapnlGyroAnyMotionCode);
			this.panInterruptView.Controls.Add(this.grapnlGyroHighRateY);
			this.panInterruptView.Controls.Add(this.grapnlGyroHighRateZ);
			this.panInterruptView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panInterruptView.Location = new System.Drawing.Point(3, 3);
			this.panInterruptView.Name = "panInterruptView";
			this.panInterruptView.Size = new System.Drawing.Size(870, 746);
			this.panInterruptView.TabIndex = 9;
			this.panInterruptView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panInterruptView_MouseMove);
			// 
			// winpanSlopeSettings
			// 
			this.winpanSlopeSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.winpanSlopeSettings.Controls.Add(this.blSlopeSettings);
			this.winpanSlopeSettings.Controls.Add(this.tlbSlopeSettings);
			this.winpanSlopeSettings.Location = new System.Drawing.Point(483, 8);
			this.winpanSlopeSettings.Margin = new System.Windows.Forms.Padding(2);
			this.winpanSlopeSettings.Name = "winpanSlopeSettings";
			this.winpanSlopeSettings.Size = new System.Drawing.Size(280, 88);
			this.winpanSlopeSettings.TabIndex = 357;
			// 
			// blSlopeSettings
			// 
			this.blSlopeSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
			this.blSlopeSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.blSlopeSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.blSlopeSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.blSlopeSettings.Location = new System.Drawing.Point(0, 0);
			this.blSlopeSettings.Name = "blSlopeSettings";
			this.blSlopeSettings.Size = new System.Drawing.Size(278, 23);
			this.blSlopeSettings.TabIndex = 792;
			this.blSlopeSettings.Text = "Slope Settings";
			this.blSlopeSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tlbSlopeSettings
			// 
			this.tlbSlopeSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.tlbSlopeSettings.ColumnCount = 3;
			this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.22259F));
			this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.87286F));
			this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.1198F));
			this.tlbSlopeSettings.Controls.Add(this.lblSlopeThreshhold, 0, 0);
			this.tlbSlopeSettings.Controls.Add(this.numSlopeThreshold, 1, 0);
			this.tlbSlopeSettings.Controls.Add(this.lblSlopeThresholdValue, 2, 0);
			this.tlbSlopeSettings.Controls.Add(this.lblSlopeDuration, 0, 1);
			this.tlbSlopeSettings.Controls.Add(this.numSlopeDuration, 1, 1);
			this.tlbSlopeSettings.Controls.Add(this.lblSlopeDurationValue, 2, 1);
			this.tlbSlopeSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlbSlopeSettings.Location = new System.Drawing.Point(0, 23);
			this.tlbSlopeSettings.Margin = new System.Windows.Forms.Padding(2);
			this.tlbSlopeSettings.Name = "tlbSlopeSettings";
			this.tlbSlopeSettings.RowCount = 2;
			this.tlbSlopeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlbSlopeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlbSlopeSettings.Size = new System.Drawing.Size(278, 63);
			this.tlbSlopeSettings.TabIndex = 345;
			// 
			// lblSlopeThreshhold
			// 
			this.lblSlopeThreshhold.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSlopeThreshhold.AutoSize = true;
			this.lblSlopeThreshhold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSlopeThreshhold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSlopeThreshhold.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSlopeThreshhold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeThreshhold.Location = new System.Drawing.Point(3, 8);
			this.lblSlopeThreshhold.Name = "lblSlopeThreshhold";
			this.lblSlopeThreshhold.Size = new System.Drawing.Size(63, 15);
			this.lblSlopeThreshhold.TabIndex = 312;
			this.lblSlopeThreshhold.Text = "Threshold";
			this.lblSlopeThreshhold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numSlopeThreshold
			// 
			this.numSlopeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numSlopeThreshold.Location = new System.Drawing.Point(108, 5);
			this.numSlopeThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numSlopeThreshold.Name = "numSlopeThreshold";
			this.numSlopeThreshold.Size = new System.Drawing.Size(45, 21);
			this.numSlopeThreshold.TabIndex = 322;
			// 
			// lblSlopeThresholdValue
			// 
			this.lblSlopeThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSlopeThresholdValue.AutoSize = true;
			this.lblSlopeThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSlopeThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSlopeThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSlopeThresholdValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeThresholdValue.Location = new System.Drawing.Point(172, 8);
			this.lblSlopeThresholdValue.Name = "lblSlopeThresholdValue";
			this.lblSlopeThresholdValue.Size = new System.Drawing.Size(52, 15);
			this.lblSlopeThresholdValue.TabIndex = 327;
			this.lblSlopeThresholdValue.Text = "0.00 mg";
			this.lblSlopeThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSlopeDuration
			// 
			this.lblSlopeDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSlopeDuration.AutoSize = true;
			this.lblSlopeDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSlopeDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSlopeDuration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSlopeDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeDuration.Location = new System.Drawing.Point(3, 39);
			this.lblSlopeDuration.Name = "lblSlopeDuration";
			this.lblSlopeDuration.Size = new System.Drawing.Size(54, 15);
			this.lblSlopeDuration.TabIndex = 313;
			this.lblSlopeDuration.Text = "Duration";
			this.lblSlopeDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numSlopeDuration
			// 
			this.numSlopeDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numSlopeDuration.Location = new System.Drawing.Point(108, 36);
			this.numSlopeDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numSlopeDuration.Name = "numSlopeDuration";
			this.numSlopeDuration.Size = new System.Drawing.Size(45, 21);
			this.numSlopeDuration.TabIndex = 323;
			// 
			// lblSlopeDurationValue
			// 
			this.lblSlopeDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSlopeDurationValue.AutoSize = true;
			this.lblSlopeDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSlopeDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSlopeDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSlopeDurationValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSlopeDurationValue.Location = new System.Drawing.Point(172, 39);
			this.lblSlopeDurationValue.Name = "lblSlopeDurationValue";
			this.lblSlopeDurationValue.Size = new System.Drawing.Size(53, 15);
			this.lblSlopeDurationValue.TabIndex = 328;
			this.lblSlopeDurationValue.Text = "1 Period";
			this.lblSlopeDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnWriteInterruptView
			// 
			this.btnWriteInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
			this.btnWriteInterruptView.ForeColor = System.Drawing.Color.White;
			this.btnWriteInterruptView.Location = new System.Drawing.Point(483, 709);
			this.btnWriteInterruptView.Name = "btnWriteInterruptView";
			this.btnWriteInterruptView.Size = new System.Drawing.Size(98, 25);
			this.btnWriteInterruptView.TabIndex = 363;
			this.btnWriteInterruptView.Text = "Write";
			this.btnWriteInterruptView.UseVisualStyleBackColor = false;
			this.btnWriteInterruptView.Click += new System.EventHandler(this.BtnWriteInterruptView_Click);
			// 
			// winpanInterruptMappingwithAxes
			// 
			this.winpanInterruptMappingwithAxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.winpanInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxes);
			this.winpanInterruptMappingwithAxes.Controls.Add(this.tlbIInterruptMappingwithAxes);
			this.winpanInterruptMappingwithAxes.Location = new System.Drawing.Point(7, 7);
			this.winpanInterruptMappingwithAxes.Name = "winpanInterruptMappingwithAxes";
			this.winpanInterruptMappingwithAxes.Size = new System.Drawing.Size(452, 212);
			this.winpanInterruptMappingwithAxes.TabIndex = 332;
			// 
			// lblInterruptMappingwithAxes
			// 
			this.lblInterruptMappingwithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
			this.lblInterruptMappingwithAxes.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInterruptMappingwithAxes.BorderColor = System.Drawing.Color.DarkGray;
			this.lblInterruptMappingwithAxes.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblInterruptMappingwithAxes.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInterruptMappingwithAxes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 0);
			this.lblInterruptMappingwithAxes.Name = "lblInterruptMappingwithAxes";
			this.lblInterruptMappingwithAxes.Size = new System.Drawing.Size(450, 27);
			this.lblInterruptMappingwithAxes.TabIndex = 791;
			this.lblInterruptMappingwithAxes.Text = "Interrupt Mapping with Axes";
			this.lblInterruptMappingwithAxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tlbIInterruptMappingwithAxes
			// 
			this.tlbIInterruptMappingwithAxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.tlbIInterruptMappingwithAxes.ColumnCount = 6;
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.23515F));
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.56928F));
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.47262F));
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.99718F));
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.4305F));
			this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.29527F));
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblGyroInterruptHighRate, 5, 0);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxesInt, 0, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroHighRateInt, 5, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblGyroAnyInterrupt, 4, 0);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.InterruptSlowSettingswithAxes, 3, 0);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblHighGInterruptSettingswithAxes, 2, 0);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblSlopeInterruptSettingswithAxes, 1, 0);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlowInt, 3, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroAnyInt, 4, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighGInt, 2, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlopeInt, 1, 1);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxesZ, 0, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlopeZ, 1, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighGZ, 2, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlowZ, 3, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroAnyZ, 4, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroHighRateZ, 5, 5);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxesY, 0, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlopeIntY, 1, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighGY, 2, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlowY, 3, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroAnyY, 4, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroHighRateY, 5, 4);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroHighRateX, 5, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkGyroAnyX, 4, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlowX, 3, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighGX, 2, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlopeX, 1, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxesX, 0, 3);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMask, 0, 2);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlopeInterruptMask, 1, 2);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighGInterruptMask, 2, 2);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkSlowNoMotionInterruptMask, 3, 2);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkAnyMotionInterruptMask, 4, 2);
			this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkHighRateInterruptMask, 5, 2);
			this.tlbIInterruptMappingwithAxes.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlbIInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 25);
			this.tlbIInterruptMappingwithAxes.Name = "tlbIInterruptMappingwithAxes";
			this.tlbIInterruptMappingwithAxes.RowCount = 6;
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlbIInterruptMappingwithAxes.Size = new System.Drawing.Size(450, 185);
			this.tlbIInterruptMappingwithAxes.TabIndex = 315;
			this.tlbIInterruptMappingwithAxes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panInterruptView_MouseMove);
			// 
			// lblGyroInterruptHighRate
			// 
			this.lblGyroInterruptHighRate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroInterruptHighRate.AutoSize = true;
			this.lblGyroInterruptHighRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroInterruptHighRate.Location = new System.Drawing.Point(378, 7);
			this.lblGyroInterruptHighRate.Name = "lblGyroInterruptHighRate";
			this.lblGyroInterruptHighRate.Size = new System.Drawing.Size(62, 15);
			this.lblGyroInterruptHighRate.TabIndex = 26;
			this.lblGyroInterruptHighRate.Text = "High Rate";
			// 
			// lblInterruptMappingwithAxesInt
			// 
			this.lblInterruptMappingwithAxesInt.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblInterruptMappingwithAxesInt.AutoSize = true;
			this.lblInterruptMappingwithAxesInt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblInterruptMappingwithAxesInt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblInterruptMappingwithAxesInt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.lblInterruptMappingwithAxesInt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInterruptMappingwithAxesInt.Location = new System.Drawing.Point(3, 37);
			this.lblInterruptMappingwithAxesInt.Name = "lblInterruptMappingwithAxesInt";
			this.lblInterruptMappingwithAxesInt.Size = new System.Drawing.Size(20, 15);
			this.lblInterruptMappingwithAxesInt.TabIndex = 320;
			this.lblInterruptMappingwithAxesInt.Text = "Int";
			this.lblInterruptMappingwithAxesInt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkGyroHighRateInt
			// 
			this.chkGyroHighRateInt.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkGyroHighRateInt.AutoSize = true;
			this.chkGyroHighRateInt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGyroHighRateInt.Location = new System.Drawing.Point(402, 38);
			this.chkGyroHighRateInt.Name = "chkGyroHighRateInt";
			this.chkGyroHighRateInt.Size = new System.Drawing.Size(15, 14);
			this.chkGyroHighRateInt.TabIndex = 22;
			this.chkGyroHighRateInt.UseVisualStyleBackColor = true;
			// 
			// lblGyroAnyInterrupt
			// 
			this.lblGyroAnyInterrupt.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGyroAnyInterrupt.AutoSize = true;
			this.lblGyroAnyInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGyroAnyInterrupt.Location = new System.Drawing.Point(300, 7);
			this.lblGyroAnyInterrupt.Name = "lblGyroAnyInterrupt";
			this.lblGyroAnyInterrupt.Size = new System.Drawing.Size(65, 15);
			this.lblGyroAnyInterrupt.TabIndex = 19;
			this.lblGyroAnyInterrupt.Text = "Any Motion";
			// 
			// InterruptSlowSettingswithAxes
			// 
			this.InterruptSlowSettingswithAxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.InterruptSlowSettingswithAxes.AutoSize = true;
			this.InterruptSlowSettingswithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.InterruptSlowSettingswithAxes.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.InterruptSlowSettingswithAxes.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
			this.InterruptSlowSettingswithAxes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InterruptSlowSettingswithAxes.Location = new System.Drawing.Point(193, 0);
			this.InterruptSlowSettingswithAxes.Name = "InterruptSlowSettingswithAxes";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
			#region Designer fields

		/// <summary>
		/// Registered with the components container, with this view as HostControl. Its
		/// DockLayoutStream is read from the resource "dockingManager1.DockLayoutStream". Its one
		/// Close caption button is merged into a separate CaptionButtonsCollection for each docked
		/// panel, so each panel owns its own button set. The three plotter panels and the interrupt
		/// view have dock ability and outer dock ability set to "None". The interrupt and binary
		/// views are hidden on load.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
		/// <summary>
		/// The image stream comes from resources, and keys 0 to 3 are named close_off.png,
		/// full_off.png, min_off.png and fitwindow_off.png. The docking manager uses this list, so
		/// reordering the images in the resource would leave these names on the wrong pictures.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panPlotter1;
		/// <summary>
		/// Docked with Fill inside panPlotter1, which the docking manager labels "Accelerometer".
		/// The panel is 888 by 266 and the plotter 884 by 262. Channels and the dock, graph and
		/// reset values all start at zero.
		/// </summary>
		private UserControlPlotter _objPlotter1;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panPlotter2;
		/// <summary>
		/// Fills the "Magnetometer" panel. It is the only plotter given an explicit back colour:
		/// RGB 241,241,241, the same grey used by the table layout panels of the interrupt view.
		/// </summary>
		private UserControlPlotter _objPlotter2;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panPlotter3;
		/// <summary>
		/// Fills the "Gyroscope" panel, which at 175 pixels high is shorter than the other two
		/// plotter panels.
		/// </summary>
		private UserControlPlotter _objPlotter3;
		/// <summary>
		/// An AutoScroll container with eleven children: the Write and Read buttons plus nine
		/// settings panels. At 870 by 746 it needs scrolling in a smaller dock. Its MouseMove is
		/// wired to panInterruptView_MouseMove. The axis-mapping grid is wired to the same handler,
		/// so moving over either one reaches the same code.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptView;
		private System.Windows.Forms.Panel winpanSlopeSettings;
		/// <summary>
		/// Title bar of the slope panel. It is docked Top at 23 pixels, and the table below is
		/// docked Bottom at 63 pixels, filling the panel's 88-pixel height less its border.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientLabel blSlopeSettings;
		private System.Windows.Forms.TableLayoutPanel tlbSlopeSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeThreshhold;
		/// <summary>
		/// Maximum is built from the decimal int array {255,0,0,0}. That is low word 255, middle
		/// and high words 0, and flags 0 (scale 0), so the limit is exactly 255. The label in the
		/// next column starts as "0.00 mg".
		/// </summary>
		private RenviBex.CustomNumUpdown numSlopeThreshold;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeThresholdValue;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeDuration;
		/// <summary>
		/// Maximum is 3 by the same decimal construction, and the paired label in column 2 starts
		/// as "1 Period".
		/// </summary>
		private RenviBex.CustomNumUpdown numSlopeDuration;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeDurationValue;
		/// <summary>
		/// Click runs BtnWriteInterruptView_Click. The button sits at x 483, level with the slope
		/// settings panel, at y 709 near the bottom of the 746-pixel interrupt view.
		/// </summary>
		private System.Windows.Forms.Button btnWriteInterruptView;
		private System.Windows.Forms.Panel winpanInterruptMappingwithAxes;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxes;
		/// <summary>
		/// A 6 by 6 grid of interrupt headers and checkboxes. Row 0 holds the headers, row 1 Int,
		/// row 2 the mask, and rows 3 to 5 the X, Y and Z axes. Columns 1 to 5 are Slope, High-G,
		/// Slow, Any Motion and High Rate, and the column percentages add up to 100. For example,
		/// chkHighGY is placed at column 2, row 4, which is the High-G column of the Y row. Moving
		/// a checkbox's cell changes which row and column it appears under.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlbIInterruptMappingwithAxes;
		private System.Windows.Forms.Label lblGyroInterruptHighRate;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesInt;
		private System.Windows.Forms.CheckBox chkGyroHighRateInt;
		private System.Windows.Forms.Label lblGyroAnyInterrupt;
		/// <summary>
		/// Header of column 3, the Slow column. It is anchored Top and Bottom, whereas the High
		/// Rate and Any Motion headers configured here are anchored None.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientLabel InterruptSlowSettingswithAxes;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGInterruptSettingswithAxes;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlopeInterruptSettingswithAxes;
		private System.Windows.Forms.CheckBox chkSlowInt;
		private System.Windows.Forms.CheckBox chkGyroAnyInt;
		private System.Windows.Forms.CheckBox chkHighGInt;
		private System.Windows.Forms.CheckBox chkSlopeInt;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesZ;
		private System.Windows.Forms.CheckBox chkSlopeZ;
		private System.Windows.Forms.CheckBox chkHighGZ;
		private System.Windows.Forms.CheckBox chkSlowZ;
		private System.Windows.Forms.CheckBox chkGyroAnyZ;
		private System.Windows.Forms.CheckBox chkGyroHighRateZ;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesY;
		/// <summary>
		/// Sits at column 1, row 4, the Slope cell of the Y row. Its name does not follow the
		/// chkSlopeX and chkSlopeZ pattern of the other axes, so a name search by that pattern will
		/// not find it.
		/// </summary>
		private System.Windows.Forms.CheckBox chkSlopeIntY;
		private System.Windows.Forms.CheckBox chkHighGY;
		private System.Windows.Forms.CheckBox chkSlowY;
		private System.Windows.Forms.CheckBox chkGyroAnyY;
		private System.Windows.Forms.CheckBox chkGyroHighRateY;
		private System.Windows.Forms.CheckBox chkGyroHighRateX;
		private System.Windows.Forms.CheckBox chkGyroAnyX;
		private System.Windows.Forms.CheckBox chkSlowX;
		private System.Windows.Forms.CheckBox chkHighGX;
		private System.Windows.Forms.CheckBox chkSlopeX;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesX;
		/// <summary>
		/// Labels row 2 of the mapping grid. The five mask checkboxes fill columns 1 to 5 of that
		/// row in the same order as the headers.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMask;
		private System.Windows.Forms.CheckBox chkSlopeInterruptMask;
		private System.Windows.Forms.CheckBox chkHighGInterruptMask;
		private System.Windows.Forms.CheckBox chkSlowNoMotionInterruptMask;
		private System.Windows.Forms.CheckBox chkAnyMotionInterruptMask;
		private System.Windows.Forms.CheckBox chkHighRateInterruptMask;
		/// <summary>
		/// Added to panInterruptView right after the axis-mapping panel in the Controls order,
		/// which decides z-order when children overlap.
		/// </summary>
		private System.Windows.Forms.Button btnReadInterruptView;
		/// <summary>
		/// Gyro high-rate settings for X. Y and Z have matching fields: a gradient panel, a title,
		/// a table and three CustomNumUpdown inputs for threshold, duration time and hysteresis,
		/// each with its own label and unit label.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientPanel grapnlGyroHighRateX;
		private Syncfusion.Windows.Forms.Tools.GradientLabel gralblGyroHighRateX;
		private System.Windows.Forms.TableLayoutPanel tblGyroHighRateX;
		private RenviBex.CustomNumUpdown numGyroHighRateXThresholdHystersis;
		private RenviBex.CustomNumUpdown numGyroHighRateXDurationTime;
		private RenviBex.CustomNumUpdown numGyroHighRateXThreshold;
		private System.Windows.Forms.Label lblGyroHighRateXThresholdHystersis;
		private System.Windows.Forms.Label lblGyroHighRateXThresholdHystersisUnit;
		private System.Windows.Forms.Label lblGyroHighRateXDurationTimeUnit;
		private System.Windows.Forms.Label lblGyroHighRateXThresholdUnit;
		private System.Windows.Forms.Label lblGyroHighRateXDurationTime;
		private System.Windows.Forms.Label lblGyroHighRateXThreshold;
		private System.Windows.Forms.Panel winpanHighG;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGSett;
		private System.Windows.Forms.TableLayoutPanel tlbHighGSett;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGThreshold;
		private RenviBex.CustomNumUpdown numHighGThreshold;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGDur;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGHysterisis;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGHysteresisValue;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGDurationValue;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblHighGThresholdValue;
		private RenviBex.CustomNumUpdown numHighGDur;
		private RenviBex.CustomNumUpdown numHighGHysterisis;
		/// <summary>
		/// Holds two plain ComboBox selectors, one for Any and one for High, each with a label. The
		/// general settings area uses Syncfusion ComboBoxAdv instead.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientPanel grapnlFilterStatus;
		private System.Windows.Forms.TableLayoutPanel tlbGyroFilterStatus;
		private System.Windows.Forms.ComboBox cmbGyroFilterStatusAny;
		private System.Windows.Forms.Label lblGyroFilterStatusAny;
		private System.Windows.Forms.ComboBox cmbGyroFilterStatusHigh;
		private System.Windows.Forms.Label lblGyroFilterStatusHigh;
		private Syncfusion.Windows.Forms.Tools.GradientLabel gralblFilterStatus;
		private System.Windows.Forms.Panel winpanSlowNoSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoSettings;
		private System.Windows.Forms.TableLayoutPanel tlbSlowNoSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoDurationValue;
		private RenviBex.CustomNumUpdown numDurationSlowNoSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoThresholdValue;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlowNoModeValue;
		private RenviBex.CustomNumUpdown numSlowNoMode;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblDurationSlowNoSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblModeNoSlowNoSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblThresholdSlowNoSettings;
		private RenviBex.CustomNumUpdown numThresholdSlowNoSetting;
		private Syncfusion.Windows.Forms.Tools.GradientPanel grapnlGyroAnyMotionCode;
		private Syncfusion.Windows.Forms.Tools.GradientLabel gralblAnyMotionCode;
		private System.Windows.Forms.TableLayoutPanel tblGyroAnyMotionCode;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeThresholdUnit;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeThreshold;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeSlopeSamples;
		private RenviBex.CustomNumUpdown numGyroAnyMotionCodeSlopeSamples;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeSlopeSamplesUnit;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeAwakeDurationUnit;
		private System.Windows.Forms.Label lblGyroAnyMotionCodeAwakeDuration;
		private RenviBex.CustomNumUpdown numGyroAnyMotionCodeAwakeDuration;
		private RenviBex.CustomNumUpdown numGyroAnyMotionCodeThreshold;
		private Syncfusion.Windows.Forms.Tools.GradientPanel grapnlGyroHighRateY;
		private Syncfusion.Windows.Forms.Tools.GradientLabel gralblGyroHighRateY;
		private System.Windows.Forms.TableLayoutPanel tblGyroHighRateY;
		private System.Windows.Forms.Label lblGyroHighRateYThreshold;
		private RenviBex.CustomNumUpdown numGyroHighRateYThresholdHystersis;
		private RenviBex.CustomNumUpdown numGyroHighRateYDurationTime;
		private RenviBex.CustomNumUpdown numGyroHighRateYThreshold;
		private System.Windows.Forms.Label lblGyroHighRateYThresholdHystersis;
		private System.Windows.Forms.Label lblGyroHighRateYThresholdUnit;
		private System.Windows.Forms.Label lblGyroHighRateYThresholdHystersisUnit;
		private System.Windows.Forms.Label lblGyroHighRateYDurationTimeUnit;
		private System.Windows.Forms.Label lblGyroHighRateYDurationTime;
		private Syncfusion.Windows.Forms.Tools.GradientPanel grapnlGyroHighRateZ;
		private Syncfusion.Windows.Forms.Tools.GradientLabel gralblGyroHighRateZ;
		private System.Windows.Forms.TableLayoutPanel tblGyroHighRateZ;
		private RenviBex.CustomNumUpdown numGyroHighRateZThresholdHystersis;
		private RenviBex.CustomNumUpdown numGyroHighRateZDurationTime;
		private RenviBex.CustomNumUpdown numGyroHighRateZThreshold;
		private System.Windows.Forms.Label lblGyroHighRateZThreshold;
		private System.Windows.Forms.Label lblGyroHighRateZDurationTime;
		private System.Windows.Forms.Label lblGyroHighRateZThresholdHystersis;
		private System.Windows.Forms.Label lblGyroHighRateZThresholdHystersisUnit;
		private System.Windows.Forms.Label lblGyroHighRateZDurationTimeUnit;
		private System.Windows.Forms.Label lblGyroHighRateZThresholdUnit;
		/// <summary>
		/// Docked as "Binary View" and hidden on load. Its tab control has two pages, each holding
		/// one BNOBinaryView (page 0 and page 1). Read and write buttons sit in panReadWrite.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientPanel panBinaryView;
		private Syncfusion.Windows.Forms.Tools.TabControlAdv tabConBinaryView;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPagMemoryMap1;
		/// <summary>
		/// Hosted on tabPagMemoryMap1. The page numbering is zero-based here, while the tab page
		/// names start at 1.
		/// </summary>
		private RenviBex.BNOBinaryView userControlBNOMemoryMapPage0;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPagMemoryMap2;
		private RenviBex.BNOBinaryView userControlBNOMemoryMapPage1;
		private System.Windows.Forms.Panel panReadWrite;
		private System.Windows.Forms.Button btnReadMemoryMap;
		private System.Windows.Forms.Button btnWriteMemoryMap;
		/// <summary>
		/// Docked as "General Settings". It is the only registered panel with neither a
		/// hide-on-load flag nor a dock ability restriction, so it is the one always shown when the
		/// view first loads.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panBnoSettings;
		private System.Windows.Forms.CheckBox chkConfigMode;
		private System.Windows.Forms.Label lblDataOutPutFormat;
		private System.Windows.Forms.RadioButton rdbtnAndroid;
		private System.Windows.Forms.RadioButton rdbtnWindows;
		private System.Windows.Forms.PictureBox pictureBoxGyroscopeCalibrationStatus;
		private System.Windows.Forms.PictureBox pictureBoxSystemCalibrationStatus;
		private System.Windows.Forms.Label lblSystemCalibration;
		private System.Windows.Forms.TextBox txtTemperatureData;
		private System.Windows.Forms.TextBox txtHeading;
		private System.Windows.Forms.PictureBox pictureBoxMagnetometerCalibrationStatus;
		private System.Windows.Forms.Button btnResetInterrupt;
		private System.Windows.Forms.PictureBox pictureBoxBNOAccelerometerSelfTest;
		private System.Windows.Forms.Button btnResetSystem;
		private System.Windows.Forms.Label lblPowerMode;
		private System.Windows.Forms.TextBox txtPitch;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPowerMode;
		private System.Windows.Forms.Label lblHeading;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOpMode1;
		private System.Windows.Forms.Label lblRoll;
		private System.Windows.Forms.Label lblPitch;
		private System.Windows.Forms.Label lblOperationMode;
		private System.Windows.Forms.Label lblPitchDegree;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOpMode2;
		private System.Windows.Forms.Label lblHeadingDegree;
		private System.Windows.Forms.TextBox txtRoll;
		private System.Windows.Forms.CheckBox chkPlot3;
		private System.Windows.Forms.Label lblRollDegree;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOperationModeCombinations;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbUnits3;
		private System.Windows.Forms.Label lblCalibrationAccelerometer;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbUnits2;
		private System.Windows.Forms.CheckBox chkPlot1;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbTemperatureUnit;
		private System.Windows.Forms.CheckBox chkPlot2;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbTemperatureSource;
		private System.Windows.Forms.Label lblCalibrationMagnetometer;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOpMode3;
		private System.Windows.Forms.Label lblTemperature;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbUnits1;
		private System.Windows.Forms.Label lblCalibrationGyroscope;
		private System.Windows.Forms.Label lblOrientation;
		private System.Windows.Forms.Label lblCalibrationStatus;
		private System.Windows.Forms.Label lblSystemConfiguration;
		/// <summary>
		/// Created with the components container, like dockingManager1 and imageList1, so its
		/// lifetime follows that container.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Gets SuspendLayout along with the other containers before its items are configured. Four
		/// separator fields split its menu items into groups.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem panelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem interruptsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem binaryViewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem interruptViewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selfTestToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bnoConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem libraryConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sensorConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem systemConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compassToolstripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem externalProcessToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		/// <summary>
		/// Last of the menu item fields, created just before the BeginInit and SuspendLayout block.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem swUpdateToolStripMenuItem;

		#endregion
	}
}
