/*
 * Builds the sensor view's designer layout: three docked panels for the acceleration plot,
 * interrupt plot and settings controls, plus a hidden menu strip whose items toggle panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using BMA400;
using LorveZo;
using static System.Windows.Forms.ListView;
using System.Timers;
using System.Net.NetworkInformation;
using Timer = System.Timers.Timer;

namespace BMA400
{
    public partial class BMA400 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region Designer layout
        /// <summary>
        /// Every BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, so properties are all set before any layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMA400));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panAccelPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userControlAccelPlotter = new RenviBex.UserControlAccelPlotter();
            this.panInterruptsPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userControlAccelInterruptPlotter = new RenviBex.UserControlInterruptsPlotter();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.panPresetsettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkPresetSettings2 = new System.Windows.Forms.CheckBox();
            this.lblPresetSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkPresetSettings1 = new System.Windows.Forms.CheckBox();
            this.panStepCounter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.txtStepCounter = new RenviBex.NumericTextBox();
            this.lblStepcounterData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblStepcounter = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.AccelPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.rdBtnInterrupt = new System.Windows.Forms.RadioButton();
            this.rdBtnPolling = new System.Windows.Forms.RadioButton();
            this.lblTypeOfStreaming = new System.Windows.Forms.Label();
            this.btnResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.cmbDataSelect = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.chkFilterBandwidth = new System.Windows.Forms.CheckBox();
            this.lblFilterBandwidth = new System.Windows.Forms.Label();
            this.txtAccelSamplingRate = new RenviBex.NumericTextBox();
            this.cmbRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblDataSelect = new System.Windows.Forms.Label();
            this.lblAccHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblPowerMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblRange = new System.Windows.Forms.Label();
            this.rdbtnAcccustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnAccdefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblAccsamplingrate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbODR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblODR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbOSR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOSR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accelerometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.accelInterruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fifoViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfTestViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).BeginInit();
            this.panAccelPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).BeginInit();
            this.panInterruptsPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panPresetsettings)).BeginInit();
            this.panPresetsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panStepCounter)).BeginInit();
            this.panStepCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).BeginInit();
            this.AccelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbODR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOSR)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Click;
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.panAccelPlotter, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.panAccelPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panAccelPlotter, true);
            this.dockingManager1.SetDockAbility(this.panAccelPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panAccelPlotter, "None");
            captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panAccelPlotter, captionButtonsCollection1);
            this.dockingManager1.SetDockLabel(this.panInterruptsPlotter, "Interrupts");
            this.dockingManager1.SetEnableDocking(this.panInterruptsPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panInterruptsPlotter, true);
            this.dockingManager1.SetDockAbility(this.panInterruptsPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panInterruptsPlotter, "None");
            captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panInterruptsPlotter, captionButtonsCollection2);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGeneralSettings, true);
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection3);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "close_off.png");
            this.imageList1.Images.SetKeyName(1, "Maximize.png");
            this.imageList1.Images.SetKeyName(2, "Minimize.png");
            this.imageList1.Images.SetKeyName(3, "fitwindow_off.png");
            // 
            // panAccelPlotter
            // 
            this.panAccelPlotter.AutoScroll = true;
            this.panAccelPlotter.Controls.Add(this.userControlAccelPlotter);
            this.panAccelPlotter.Location = new System.Drawing.Point(3, 23);
            this.panAccelPlotter.Name = "panAccelPlotter";
            this.panAccelPlotter.Size = new System.Drawing.Size(671, 366);
            this.panAccelPlotter.TabIndex = 0;
            // 
            // userControlAccelPlotter
            // 
            this.userControlAccelPlotter.Channels = 0;
            this.userControlAccelPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlAccelPlotter.Location = new System.Drawing.Point(0, 0);
            this.userControlAccelPlotter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlAccelPlotter.Name = "userControlAccelPlotter";
            this.userControlAccelPlotter.PlotterResetSamples = 0D;
            this.userControlAccelPlotter.Range = ((byte)(0));
            this.userControlAccelPlotter.ResetToolTip = null;
            this.userControlAccelPlotter.Resolution = ((byte)(0));
            this.userControlAccelPlotter.Size = new System.Drawing.Size(667, 362);
            this.userControlAccelPlotter.TabIndex = 0;
            // 
            // panInterruptsPlotter
            // 
            this.panInterruptsPlotter.AutoScroll = true;
            this.panInterruptsPlotter.Controls.Add(this.userControlAccelInterruptPlotter);
            this.panInterruptsPlotter.Location = new System.Drawing.Point(3, 23);
            this.panInterruptsPlotter.Name = "panInterruptsPlotter";
            this.panInterruptsPlotter.Size = new System.Drawing.Size(644, 706);
            this.panInterruptsPlotter.TabIndex = 0;
            // 
            // userControlAccelInterruptPlotter
            // 
            this.userControlAccelInterruptPlotter.Channels = 0;
            this.userControlAccelInterruptPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlAccelInterruptPlotter.Location = new System.Drawing.Point(0, 0);
            this.userControlAccelInterruptPlotter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlAccelInterruptPlotter.Name = "userControlAccelInterruptPlotter";
            this.userControlAccelInterruptPlotter.PlotterResetSamples = 0D;
            this.userControlAccelInterruptPlotter.ResetToolTip = null;
            this.userControlAccelInterruptPlotter.Size = new System.Drawing.Size(640, 702);
            this.userControlAccelInterruptPlotter.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.Controls.Add(this.panPresetsettings);
            this.panGeneralSettings.Controls.Add(this.panStepCounter);
            this.panGeneralSettings.Controls.Add(this.AccelPanel);
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(342, 703);
            this.panGeneralSettings.TabIndex = 41;
            // 
            // panPresetsettings
            // 
            this.panPresetsettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panPresetsettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panPresetsettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panPresetsettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPresetsettings.Controls.Add(this.chkPresetSettings2);
            this.panPresetsettings.Controls.Add(this.lblPresetSettings);
            this.panPresetsettings.Controls.Add(this.chkPresetSettings1);
            this.panPresetsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panPresetsettings.Location = new System.Drawing.Point(12, 577);
            this.panPresetsettings.Name = "panPresetsettings";
            this.panPresetsettings.Size = new System.Drawing.Size(309, 104);
            this.panPresetsettings.TabIndex = 324;
            // 
            // chkPresetSettings2
            // 
            this.chkPresetSettings2.AutoSize = true;
            this.chkPresetSettings2.Location = new System.Drawing.Point(9, 69);
            this.chkPresetSettings2.Name = "chkPresetSettings2";
            this.chkPresetSettings2.Size = new System.Drawing.Size(123, 19);
            this.chkPresetSettings2.TabIndex = 46;
            this.chkPresetSettings2.Text = "Orientation && Tap ";
            this.chkPresetSettings2.UseVisualStyleBackColor = true;
            this.chkPresetSettings2.CheckedChanged += new System.EventHandler(this.ChkPresetSettings2_CheckedChanged);
            // 
            // lblPresetSettings
            // 
            this.lblPresetSettings.AutoSize = true;
            this.lblPresetSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblPresetSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblPresetSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblPresetSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresetSettings.Location = new System.Drawing.Point(7, 7);
            this.lblPresetSettings.Name = "lblPresetSettings";
            this.lblPresetSettings.Size = new System.Drawing.Size(151, 15);
            this.lblPresetSettings.TabIndex = 322;
            this.lblPresetSettings.Text = "Interrupt preset selection";
            this.lblPresetSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkPresetSettings1
            // 
            this.chkPresetSettings1.AutoSize = true;
            this.chkPresetSettings1.Location = new System.Drawing.Point(9, 35);
            this.chkPresetSettings1.Name = "chkPresetSettings1";
            this.chkPresetSettings1.Size = new System.Drawing.Size(262, 19);
            this.chkPresetSettings1.TabIndex = 46;
            this.chkPresetSettings1.Text = "Step counter, Auto wakeup && Auto lowpower";
            this.chkPresetSettings1.UseVisualStyleBackColor = true;
            this.chkPresetSettings1.CheckedChanged += new System.EventHandler(this.ChkPresetSettings1_CheckedChanged);
            // 
            // panStepCounter
            // 
            this.panStepCounter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panStepCounter.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panStepCounter.BorderColor = System.Drawing.Color.DarkGray;
            this.panStepCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStepCounter.Controls.Add(this.txtStepCounter);
            this.panStepCounter.Controls.Add(this.lblStepcounterData);
            this.panStepCounter.Controls.Add(this.lblStepcounter);
            this.panStepCounter.Location = new System.Drawing.Point(12, 476);
            this.panStepCounter.Name = "panStepCounter";
            this.panStepCounter.Size = new System.Drawing.Size(309, 95);
            this.panStepCounter.TabIndex = 324;
            // 
            // txtStepCounter
            // 
            this.txtStepCounter.DoubleValue = 0D;
            this.txtStepCounter.Enabled = false;
            this.txtStepCounter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStepCounter.Location = new System.Drawing.Point(144, 45);
            this.txtStepCounter.MaximumValue = 2000D;
            this.txtStepCounter.MaxLength = 10;
            this.txtStepCounter.MinimumValue = 12.5D;
            this.txtStepCounter.Name = "txtStepCounter";
            this.txtStepCounter.Size = new System.Drawing.Size(60, 21);
            this.txtStepCounter.TabIndex = 9;
            this.txtStepCounter.Text = "0";
            // 
            // lblStepcounterData
            // 
            this.lblStepcounterData.AutoSize = true;
            this.lblStepcounterData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStepcounterData.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStepcounterData.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.lblStepcounterData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepcounterData.Location = new System.Drawing.Point(7, 47);
            this.lblStepcounterData.Name = "lblStepcounterData";
            this.lblStepcounterData.Size = new System.Drawing.Size(76, 15);
            this.lblStepcounterData.TabIndex = 323;
            this.lblStepcounterData.Text = "Step counter";
            this.lblStepcounterData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStepcounter
            // 
            this.lblStepcounter.AutoSize = true;
            this.lblStepcounter.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStepcounter.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStepcounter.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblStepcounter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepcounter.Location = new System.Drawing.Point(7, 7);
            this.lblStepcounter.Name = "lblStepcounter";
            this.lblStepcounter.Size = new System.Drawing.Size(108, 15);
            this.lblStepcounter.TabIndex = 322;
            this.lblStepcounter.Text = "Step counter data";
            this.lblStepcounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AccelPanel
            // 
            this.AccelPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.AccelPanel.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.AccelPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.AccelPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AccelPanel.Controls.Add(this.rdBtnInterrupt);
            this.AccelPanel.Controls.Add(this.rdBtnPolling);
            this.AccelPanel.Controls.Add(this.lblTypeOfStreaming);
            this.AccelPanel.Controls.Add(this.btnResetSensor);
            this.AccelPanel.Controls.Add(this.cmbDataSelect);
            this.AccelPanel.Controls.Add(this.chkFilterBandwidth);
            this.AccelPanel.Controls.Add(this.lblFilterBandwidth);
            this.AccelPanel.Controls.Add(this.txtAccelSamplingRate);
            this.AccelPanel.Controls.Add(this.cmbRange);
            this.AccelPanel.Controls.Add(this.lblDataSelect);
            this.AccelPanel.Controls.Add(this.lblAccHz);
            this.AccelPanel.Controls.Add(this.lblPowerMode);
            this.AccelPanel.Controls.Add(this.lblRange);
            this.AccelPanel.Controls.Add(this.rdbtnAcccustom);
            this.AccelPanel.Controls.Add(this.rdbtnAccdefault);
            this.AccelPanel.Controls.Add(this.lblAccsamplingrate);
            this.AccelPanel.Controls.Add(this.cmbODR);
            this.AccelPanel.Controls.Add(this.cmbPowerMode);
            this.AccelPanel.Controls.Add(this.lblODR);
            this.AccelPanel.Controls.Add(this.cmbOSR);
            this.AccelPanel.Controls.Add(this.lblAccsettings);
            this.AccelPanel.Controls.Add(this.lblOSR);
            this.AccelPanel.Location = new System.Drawing.Point(12, 10);
            this.AccelPanel.Name = "AccelPanel";
            this.AccelPanel.Size = new System.Drawing.Size(309, 460);
            this.AccelPanel.TabIndex = 323;
            // 
            // rdBtnInterrupt
            // 
            this.rdBtnInterrupt.AutoSize = true;
            this.rdBtnInterrupt.Font = new System.Drawing.Font("Arial", 9F);
            this.rdBtnInterrupt.Location = new System.Drawing.Point(92, 424);
            this.rdBtnInterrupt.Name = "rdBtnInterrupt";
            this.rdBtnInterrupt.Size = new System.Drawing.Size(70, 19);
            this.rdBtnInterrupt.TabIndex = 11;
            this.rdBtnInterrupt.Text = "Interrupt";
            this.rdBtnInterrupt.UseVisualStyleBackColor = true;
            // 
            // rdBtnPolling
            // 
            this.rdBtnPolling.AutoSize = true;
            this.rdBtnPolling.Checked = true;
            this.rdBtnPolling.Font = new System.Drawing.Font("Arial", 9F);
            this.rdBtnPolling.Location = new System.Drawing.Point(6, 424);
            this.rdBtnPolling.Name = "rdBtnPolling";
            this.rdBtnPolling.Size = new System.Drawing.Size(63, 19);
            this.rdBtnPolling.TabIndex = 10;
            this.rdBtnPolling.TabStop = true;
            this.rdBtnPolling.Text = "Polling";
            this.rdBtnPolling.UseVisualStyleBackColor = true;
            this.rdBtnPolling.CheckedChanged += new System.EventHandler(this.RdBtnPolling_CheckedChanged);
            // 
            // lblTypeOfStreaming
            // 
            this.lblTypeOfStreaming.AutoSize = true;
            this.lblTypeOfStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTypeOfStreaming.Location = new System.Drawing.Point(6, 399);
            this.lblTypeOfStreaming.Name = "lblTypeOfStreaming";
            this.lblTypeOfStreaming.Size = new System.Drawing.Size(108, 15);
            this.lblTypeOfStreaming.TabIndex = 346;
            this.lblTypeOfStreaming.Text = "Type of streaming";
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(4));
            this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnResetSensor.Location = new System.Drawing.Point(6, 287);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnResetSensor.Size = new System.Drawing.Size(110, 25);
            this.btnResetSensor.TabIndex = 6;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyle = false;
            this.btnResetSensor.Click += new System.EventHandler(this.BtnResetSensor_Click);
            // 
            // cmbDataSelect
            // 
            this.cmbDataSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDataSelect.Location = new System.Drawing.Point(144, 202);
            this.cmbDataSelect.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbDataSelect.Name = "cmbDataSelect";
            this.cmbDataSelect.Size = new System.Drawing.Size(146, 23);
            this.cmbDataSelect.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.cmbDataSelect.TabIndex = 4;
            this.cmbDataSelect.SelectionChangeCommitted += new System.EventHandler(this.cmbDataSelect_SelectionChangeCommitted);
            this.cmbDataSelect.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CmbDataSelect_MouseWheel);
            // 
            // chkFilterBandwidth
            // 
            this.chkFilterBandwidth.AutoSize = true;
            this.chkFilterBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterBandwidth.Location = new System.Drawing.Point(144, 247);
            this.chkFilterBandwidth.Name = "chkFilterBandwidth";
            this.chkFilterBandwidth.Size = new System.Drawing.Size(15, 14);
            this.chkFilterBandwidth.TabIndex = 5;
            this.chkFilterBandwidth.UseVisualStyleBackColor = true;
            this.chkFilterBandwidth.CheckedChanged += new System.EventHandler(this.ChkFilterBandwidth_CheckedChanged);
            // 
            // lblFilterBandwidth
            // 
            this.lblFilterBandwidth.AutoSize = true;
            this.lblFilterBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterBandwidth.Location = new System.Drawing.Point(6, 247);
            this.lblFilterBandwidth.Name = "lblFilterBandwidth";
            this.lblFilterBandwidth.Size = new System.Drawing.Size(95, 15);
            this.lblFilterBandwidth.TabIndex = 339;
            this.lblFilterBandwidth.Text = "Filter Bandwidth";
            // 
            // txtAccelSamplingRate
            // 
            this.txtAccelSamplingRate.DoubleValue = 2D;
            this.txtAccelSamplingRate.Enabled = false;
            this.txtAccelSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccelSamplingRate.Location = new System.Drawing.Point(174, 355);
            this.txtAccelSamplingRate.MaximumValue = 2000D;
            this.txtAccelSamplingRate.MaxLength = 10;
            this.txtAccelSamplingRate.MinimumValue = 12.5D;
            this.txtAccelSamplingRate.Name = "txtAccelSamplingRate";
            this.txtAccelSamplingRate.Size = new System.Drawing.Size(60, 21);
            this.txtAccelSamplingRate.TabIndex = 9;
            this.txtAccelSamplingRate.Text = "2";
            // 
            // cmbRange
            // 
            this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRange.Location = new System.Drawing.Point(144, 162);
            this.cmbRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new System.Drawing.Size(121, 23);
            this.cmbRange.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.cmbRange.TabIndex = 3;
            this.cmbRange.SelectedIndexChanged += new System.EventHandler(this.CmbRange_SelectedIndexChanged);
            this.cmbRange.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CmbRange_MouseWheel);
            // 
            // lblDataSelect
            // 
            this.lblDataSelect.AutoSize = true;
            this.lblDataSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataSelect.Location = new System.Drawing.Point(6, 207);
            this.lblDataSelect.Name = "lblDataSelect";
            this.lblDataSelect.Size = new System.Drawing.Size(70, 15);
            this.lblDataSelect.TabIndex = 338;
            this.lblDataSelect.Text = "Data Select";
            // 
            // lblAccHz
            // 
            this.lblAccHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccHz.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccHz.Location = new System.Drawing.Point(240, 354);
            this.lblAccHz.Name = "lblAccHz";
            this.lblAccHz.Size = new System.Drawing.Size(25, 23);
            this.lblAccHz.TabIndex = 327;
            this.lblAccHz.Text = "Hz";
            this.lblAccHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPowerMode
            // 
            this.lblPowerMode.AutoSize = true;
            this.lblPowerMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblPowerMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblPowerMode.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.lblPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerMode.Location = new System.Drawing.Point(7, 47);
            this.lblPowerMode.Name = "lblPowerMode";
            this.lblPowerMode.Size = new System.Drawing.Size(75, 15);
            this.lblPowerMode.TabIndex = 323;
            this.lblPowerMode.Text = "Power Mode";
            this.lblPowerMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Location = new System.Drawing.Point(6, 167);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(44, 15);
            this.lblRange.TabIndex = 337;
            this.lblRange.Text = "Range";
            // 
            // rdbtnAcccustom
            // 
            this.rdbtnAcccustom.AutoHeight = true;
            this.rdbtnAcccustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAcccustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAcccustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAcccustom.DrawFocusRectangle = false;
            this.rdbtnAcccustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAcccustom.Location = new System.Drawing.Point(92, 356);
            this.rdbtnAcccustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAcccustom.Name = "rdbtnAcccustom";
            this.rdbtnAcccustom.Size = new System.Drawing.Size(69, 18);
            this.rdbtnAcccustom.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnAcccustom.TabIndex = 8;
            this.rdbtnAcccustom.TabStop = false;
            this.rdbtnAcccustom.Text = "Custom";
            this.rdbtnAcccustom.ThemesEnabled = true;
            this.rdbtnAcccustom.CheckChanged += new System.EventHandler(this.RdbtnAcccustom_CheckChanged);
            // 
            // rdbtnAccdefault
            // 
            this.rdbtnAccdefault.AutoHeight = true;
            this.rdbtnAccdefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAccdefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAccdefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAccdefault.Checked = true;
            this.rdbtnAccdefault.DrawFocusRectangle = false;
            this.rdbtnAccdefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAccdefault.Location = new System.Drawing.Point(6, 356);
            this.rdbtnAccdefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAccdefault.Name = "rdbtnAccdefault";
            this.rdbtnAccdefault.Size = new System.Drawing.Size(77, 18);
            this.rdbtnAccdefault.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnAccdefault.TabIndex = 7;
            this.rdbtnAccdefault.Text = "Default";
            this.rdbtnAccdefault.ThemesEnabled = true;
            this.rdbtnAccdefault.WrapText = false;
            // 
            // lblAccsamplingrate
            // 
            this.lblAccsamplingrate.AutoEllipsis = true;
            this.lblAccsamplingrate.AutoSize = true;
            this.lblAccsamplingrate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccsamplingrate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsamplingrate.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.lblAccsamplingrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsamplingrate.Location = new System.Drawing.Point(6, 332);
            this.lblAccsamplingrate.Name = "lblAccsamplingrate";
            this.lblAccsamplingrate.Size = new System.Drawing.Size(173, 15);
            this.lblAccsamplingrate.TabIndex = 323;
            this.lblAccsamplingrate.Text = "Accelerometer sampling rate";
            this.lblAccsamplingrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbODR
            // 
            this.cmbODR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbODR.Location = new System.Drawing.Point(144, 122);
            this.cmbODR.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbODR.Name = "cmbODR";
            this.cmbODR.Size = new System.Drawing.Size(121, 23);
            this.cmbODR.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.cmbODR.TabIndex = 2;
            this.cmbODR.SelectionChangeCommitted += new System.EventHandler(this.cmbODR_SelectionChangeCommitted);
            this.cmbODR.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CmbODR_MouseWheel);
            // 
            // cmbPowerMode
            // 
            this.cmbPowerMode.DisplayMember = "Constant odr filter_Lp";
            this.cmbPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPowerMode.Location = new System.Drawing.Point(144, 42);
            this.cmbPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbPowerMode.Name = "cmbPowerMode";
            this.cmbPowerMode.Size = new System.Drawing.Size(121, 23);
            this.cmbPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.cmbPowerMode.TabIndex = 0;
            this.cmbPowerMode.SelectionChangeCommitted += new System.EventHandler(this.cmbPowerMode_SelectionChangeCommitted);
            this.cmbPowerMode.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CmbPowerMode_MouseWheel);
            // 
            // lblODR
            // 
            this.lblODR.AutoSize = true;
            this.lblODR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblODR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblODR.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblODR.Location = new System.Drawing.Point(7, 127);
            this.lblODR.Name = "lblODR";
            this.lblODR.Size = new System.Drawing.Size(34, 15);
            this.lblODR.TabIndex = 327;
            this.lblODR.Text = "ODR";
            this.lblODR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOSR
            // 
            this.cmbOSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOSR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOSR.Location = new System.Drawing.Point(144, 82);
            this.cmbOSR.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbOSR.Name = "cmbOSR";
            this.cmbOSR.Size = new System.Drawing.Size(121, 23);
            this.cmbOSR.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
            this.cmbOSR.TabIndex = 1;
            this.cmbOSR.SelectedIndexChanged += new System.EventHandler(this.CmbOSR_SelectedIndexChanged);
            this.cmbOSR.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CmbOSR_MouseWheel);
            // 
            // lblAccsettings
            // 
            this.lblAccsettings.AutoSize = true;
            this.lblAccsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccsettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsettings.Location = new System.Drawing.Point(7, 7);
            this.lblAccsettings.Name = "lblAccsettings";
            this.lblAccsettings.Size = new System.Drawing.Size(141, 15);
            this.lblAccsettings.TabIndex = 322;
            this.lblAccsettings.Text = "Accelerometer settings";
            this.lblAccsettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOSR
            // 
            this.lblOSR.AutoSize = true;
            this.lblOSR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOSR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOSR.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOSR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSR.Location = new System.Drawing.Point(7, 87);
            this.lblOSR.Name = "lblOSR";
            this.lblOSR.Size = new System.Drawing.Size(33, 15);
            this.lblOSR.TabIndex = 330;
            this.lblOSR.Text = "OSR";
            this.lblOSR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 38;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accelerometerToolStripMenuItem,
            this.toolStripSeparator1,
            this.accelInterruptsToolStripMenuItem,
            this.memoryMapToolStripMenuItem,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem});
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // accelerometerToolStripMenuItem
            // 
            this.accelerometerToolStripMenuItem.Checked = true;
            this.accelerometerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.accelerometerToolStripMenuItem.Name = "accelerometerToolStripMenuItem";
            this.accelerometerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.accelerometerToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.accelerometerToolStripMenuItem.Text = "Accelerometer";
            this.accelerometerToolStripMenuItem.Click += new System.EventHandler(this.AccelerometerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // accelInterruptsToolStripMenuItem
            // 
            this.accelInterruptsToolStripMenuItem.Checked = true;
            this.accelInterruptsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.accelInterruptsToolStripMenuItem.Name = "accelInterruptsToolStripMenuItem";
            this.accelInterruptsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.accelInterruptsToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.accelInterruptsToolStripMenuItem.Text = "Accel Interrupts";
            this.accelInterruptsToolStripMenuItem.Click += new System.EventHandler(this.AccelInterruptsToolStripMenuItem_Click);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryViewToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.fifoViewToolStripMenuItem,
            this.selfTestViewToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.interruptViewToolStripMenuItem.Text = "Interrupt View";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.InterruptViewToolStripMenuItem_Click);
            // 
            // fifoViewToolStripMenuItem
            // 
            this.fifoViewToolStripMenuItem.Name = "fifoViewToolStripMenuItem";
            this.fifoViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.fifoViewToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.fifoViewToolStripMenuItem.Text = "FIFO View";
            this.fifoViewToolStripMenuItem.Click += new System.EventHandler(this.FifoViewToolStripMenuItem_Click);
            // 
            // selfTestViewToolStripMenuItem
            // 
            this.selfTestViewToolStripMenuItem.Name = "selfTestViewToolStripMenuItem";
            this.selfTestViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.selfTestViewToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.selfTestViewToolStripMenuItem.Text = "SelfTest View";
            this.selfTestViewToolStripMenuItem.Click += new System.EventHandler(this.SelfTestViewToolStripMenuItem_Click);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Checked = true;
            this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.GeneralSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.RegisterAccessToolStripMenuItem_Click);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(211, 6);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.D)));
            this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.DefaultViewToolStripMenuItem_Click);
            // 
            // BMA400
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 732);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BMA400";
            this.Text = "BMA400";
            this.Load += new System.EventHandler(this.BMA400_Load);
            this.Shown += new System.EventHandler(this.BMA400_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).EndInit();
            this.panAccelPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).EndInit();
            this.panInterruptsPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPresetsettings)).EndInit();
            this.panPresetsettings.ResumeLayout(false);
            this.panPresetsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panStepCounter)).EndInit();
            this.panStepCounter.ResumeLayout(false);
            this.panStepCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).EndInit();
            this.AccelPanel.ResumeLayout(false);
            this.AccelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbODR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOSR)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
