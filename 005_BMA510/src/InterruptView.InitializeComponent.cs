/*
 * Builds the interrupt form: INT1 and INT2 pin settings, then per-sensor interrupt enable and
 * mapping tables on tabs.
 */
using System.Drawing;
using System.Windows.Forms;
using RenviBex;
using BSTMVDLLInterface;
using Syncfusion.Windows.Forms.Tools;

/// <summary>
/// BMA510 code
/// </summary>
namespace BMA510
{
    public partial class InterruptView : Form 
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.winpanInOutControlInterrupt2 = new System.Windows.Forms.Panel();
            this.lblInOutControlInterrupt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbInOutControlInterrupt2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTriggerInt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt2Trigger = new RenviBex.CustomNumUpdown();
            this.lblInt2Trigger = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblLevelInt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt2Level = new RenviBex.CustomNumUpdown();
            this.lblInt2Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblBehaviourInt2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt2Behaviour = new RenviBex.CustomNumUpdown();
            this.lblInt2Behaviour = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanInOutControlInterrupt1 = new System.Windows.Forms.Panel();
            this.tlbInOutControlInterrupt1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTriggerInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt1Trigger = new RenviBex.CustomNumUpdown();
            this.lblInt1Trigger = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblLevelInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt1Level = new RenviBex.CustomNumUpdown();
            this.lblInt1Level = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblBehaviourInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numInt1Behaviour = new RenviBex.CustomNumUpdown();
            this.lblInt1Behaviour = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblInOutControlInterrupt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanInterruptMappingwithAxes = new System.Windows.Forms.Panel();
            this.lblInterruptMappingwithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntEnablingBMA530 = new System.Windows.Forms.TableLayoutPanel();
            this.chkµCIntA = new System.Windows.Forms.CheckBox();
            this.lblµCIntABMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntBBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCIntB = new System.Windows.Forms.CheckBox();
            this.chkµCIntC = new System.Windows.Forms.CheckBox();
            this.lblµCIntDBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntCBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCIntD = new System.Windows.Forms.CheckBox();
            this.lblµCIntFBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCIntE = new System.Windows.Forms.CheckBox();
            this.lblµCIntGBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCIntF = new System.Windows.Forms.CheckBox();
            this.lblµCIntHBMA530 = new System.Windows.Forms.Label();
            this.chkµCIntG = new System.Windows.Forms.CheckBox();
            this.lblFOC = new System.Windows.Forms.Label();
            this.chkFOCIntMap = new System.Windows.Forms.CheckBox();
            this.panIntMapping = new System.Windows.Forms.Panel();
            this.lblIntMapping = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntMappingBMA530 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIntEMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntDMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccDrdyMap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numAccDrdyMap = new RenviBex.CustomNumUpdown();
            this.lblAccDrdyValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntAMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numGenInt1Map = new RenviBex.CustomNumUpdown();
            this.lblGenInt1Value = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntBMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numGenInt2Map = new RenviBex.CustomNumUpdown();
            this.lblGenInt2Value = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntCMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numGenInt3Map = new RenviBex.CustomNumUpdown();
            this.lblGenInt3Value = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numStepDetMap = new RenviBex.CustomNumUpdown();
            this.lblStepDetValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblStepCntValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numStepCntMap = new RenviBex.CustomNumUpdown();
            this.lblIntFMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numSigMoMap = new RenviBex.CustomNumUpdown();
            this.lblSigMoValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntGMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numTiltMap = new RenviBex.CustomNumUpdown();
            this.lblTiltValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntHMapBMA530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numOrientMap = new RenviBex.CustomNumUpdown();
            this.lblOrientValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccFocIntMap530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numAccFocIntMap530 = new RenviBex.CustomNumUpdown();
            this.lblAccFocIntValue530 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numMCUErrIntMap = new RenviBex.CustomNumUpdown();
            this.lblMCUErrIntMap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMCUErrIntValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccFocIntMap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numAccFocIntMap = new RenviBex.CustomNumUpdown();
            this.lblAccFocIntValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblHwInt1Mapping = new System.Windows.Forms.Label();
            this.tabPageInterrupts = new System.Windows.Forms.TabControl();
            this.tabpageBMA530 = new System.Windows.Forms.TabPage();
            this.tabPageBMA510 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gradientLabel3 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntEnablingBMA510 = new System.Windows.Forms.TableLayoutPanel();
            this.chkIntAEnableBMA510 = new System.Windows.Forms.CheckBox();
            this.lblµCIntABMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntBBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkIntBEnableBMA510 = new System.Windows.Forms.CheckBox();
            this.chkIntCEnableBMA510 = new System.Windows.Forms.CheckBox();
            this.lblµCIntCBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblFOCEnable = new System.Windows.Forms.Label();
            this.chkFOCEnableBMA510 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntMappingBMA510 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDataReadyBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numDataReadyBMA510 = new RenviBex.CustomNumUpdown();
            this.lblBMA510DataReadymap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntAMapBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntABMA510 = new RenviBex.CustomNumUpdown();
            this.lblIntABMA510map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntBMapBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntBBMA510 = new RenviBex.CustomNumUpdown();
            this.lblIntBBMA510map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntCMapBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntCBMA510 = new RenviBex.CustomNumUpdown();
            this.lblIntCBMA510map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblFOCBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numFOCBMA510 = new RenviBex.CustomNumUpdown();
            this.lblMcuErrorBMA510 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numMCUErrorBMA510 = new RenviBex.CustomNumUpdown();
            this.lblFOCBMA510map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMCUErrorBMA510map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tabPageBMA580 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gradientLabel31 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntEnablingBMA580 = new System.Windows.Forms.TableLayoutPanel();
            this.lblµCIntABMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntBBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntCBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntDBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntGBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkIntAEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.chkIntBEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.chkIntCEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.chkIntDEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.chkIntGEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.chkIntHEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.lblµCIntHBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblµCIntIBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkIntIEnableBMA580 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gradientLabel14 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tblIntMappingBMA580 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDataReadyBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numDataReadyMap = new RenviBex.CustomNumUpdown();
            this.lblDataReadyBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntAMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntABMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntABMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntBMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntBBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntBBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntCMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntCBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntCBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntDMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntDBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntDBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntEMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntEBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntEBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntFMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntFBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntFBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntGMapBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numIntGBMA580map = new RenviBex.CustomNumUpdown();
            this.lblIntGBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMCUErrorBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numMcuerrorBMA580map = new RenviBex.CustomNumUpdown();
            this.lblMCUErrorBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSelfWakeupBMA580 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numSelfWakeupBMA580map = new RenviBex.CustomNumUpdown();
            this.lblSelfWakeupBMA580map = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.winpanInOutControlInterrupt2.SuspendLayout();
            this.tlbInOutControlInterrupt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2Trigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt2Behaviour)).BeginInit();
            this.winpanInOutControlInterrupt1.SuspendLayout();
            this.tlbInOutControlInterrupt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Trigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt1Behaviour)).BeginInit();
            this.winpanInterruptMappingwithAxes.SuspendLayout();
            this.tblIntEnablingBMA530.SuspendLayout();
            this.panIntMapping.SuspendLayout();
            this.tblIntMappingBMA530.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAccDrdyMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGenInt1Map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGenInt2Map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGenInt3Map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepDetMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepCntMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSigMoMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTiltMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccFocIntMap530)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMCUErrIntMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAccFocIntMap)).BeginInit();
            this.tabPageInterrupts.SuspendLayout();
            this.tabpageBMA530.SuspendLayout();
            this.tabPageBMA510.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tblIntEnablingBMA510.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tblIntMappingBMA510.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataReadyBMA510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntABMA510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntBBMA510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntCBMA510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFOCBMA510)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMCUErrorBMA510)).BeginInit();
            this.tabPageBMA580.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tblIntEnablingBMA580.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tblIntMappingBMA580.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataReadyMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntABMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntBBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntCBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntDBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntEBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntFBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntGBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMcuerrorBMA580map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelfWakeupBMA580map)).BeginInit();
            this.SuspendLayout();
            // 
            // winpanInOutControlInterrupt2
            // 
            this.winpanInOutControlInterrupt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInOutControlInterrupt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInOutControlInterrupt2.Controls.Add(this.lblInOutControlInterrupt2);
            this.winpanInOutControlInterrupt2.Controls.Add(this.tlbInOutControlInterrupt2);
            this.winpanInOutControlInterrupt2.Location = new System.Drawing.Point(9, 203);
            this.winpanInOutControlInterrupt2.Margin = new System.Windows.Forms.Padding(2);
            this.winpanInOutControlInterrupt2.Name = "winpanInOutControlInterrupt2";
            this.winpanInOutControlInterrupt2.Size = new System.Drawing.Size(256, 171);
            this.winpanInOutControlInterrupt2.TabIndex = 375;
            // 
            // lblInOutControlInterrupt2
            // 
            this.lblInOutControlInterrupt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInOutControlInterrupt2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInOutControlInterrupt2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInOutControlInterrupt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInOutControlInterrupt2.Location = new System.Drawing.Point(0, 0);
            this.lblInOutControlInterrupt2.Name = "lblInOutControlInterrupt2";
            this.lblInOutControlInterrupt2.Size = new System.Drawing.Size(254, 27);
            this.lblInOutControlInterrupt2.TabIndex = 792;
            this.lblInOutControlInterrupt2.Text = "INT2 Configuration";
            this.lblInOutControlInterrupt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbInOutControlInterrupt2
            // 
            this.tlbInOutControlInterrupt2.ColumnCount = 3;
            this.tlbInOutControlInterrupt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.00239F));
            this.tlbInOutControlInterrupt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.99922F));
            this.tlbInOutControlInterrupt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.99839F));
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblTriggerInt2, 0, 0);
            this.tlbInOutControlInterrupt2.Controls.Add(this.numInt2Trigger, 1, 0);
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblInt2Trigger, 2, 0);
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblLevelInt2, 0, 1);
            this.tlbInOutControlInterrupt2.Controls.Add(this.numInt2Level, 1, 1);
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblInt2Level, 2, 1);
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblBehaviourInt2, 0, 2);
            this.tlbInOutControlInterrupt2.Controls.Add(this.numInt2Behaviour, 1, 2);
            this.tlbInOutControlInterrupt2.Controls.Add(this.lblInt2Behaviour, 2, 2);
            this.tlbInOutControlInterrupt2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbInOutControlInterrupt2.Location = new System.Drawing.Point(0, 26);
            this.tlbInOutControlInterrupt2.Margin = new System.Windows.Forms.Padding(2);
            this.tlbInOutControlInterrupt2.Name = "tlbInOutControlInterrupt2";
            this.tlbInOutControlInterrupt2.RowCount = 3;
            this.tlbInOutControlInterrupt2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt2.Size = new System.Drawing.Size(254, 143);
            this.tlbInOutControlInterrupt2.TabIndex = 345;
            // 
            // lblTriggerInt2
            // 
            this.lblTriggerInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTriggerInt2.AutoSize = true;
            this.lblTriggerInt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTriggerInt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTriggerInt2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTriggerInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTriggerInt2.Location = new System.Drawing.Point(3, 15);
            this.lblTriggerInt2.Name = "lblTriggerInt2";
            this.lblTriggerInt2.Size = new System.Drawing.Size(62, 17);
            this.lblTriggerInt2.TabIndex = 311;
            this.lblTriggerInt2.Text = "Int Mode";
            this.lblTriggerInt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt2Trigger
            // 
            this.numInt2Trigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt2Trigger.Location = new System.Drawing.Point(94, 11);
            this.numInt2Trigger.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numInt2Trigger.Name = "numInt2Trigger";
            this.numInt2Trigger.Size = new System.Drawing.Size(45, 25);
            this.numInt2Trigger.TabIndex = 325;
            // 
            // lblInt2Trigger
            // 
            this.lblInt2Trigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt2Trigger.AutoSize = true;
            this.lblInt2Trigger.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt2Trigger.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt2Trigger.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt2Trigger.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt2Trigger.Location = new System.Drawing.Point(147, 15);
            this.lblInt2Trigger.Name = "lblInt2Trigger";
            this.lblInt2Trigger.Size = new System.Drawing.Size(28, 17);
            this.lblInt2Trigger.TabIndex = 326;
            this.lblInt2Trigger.Text = "Off";
            this.lblInt2Trigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLevelInt2
            // 
            this.lblLevelInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLevelInt2.AutoSize = true;
            this.lblLevelInt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLevelInt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLevelInt2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLevelInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelInt2.Location = new System.Drawing.Point(3, 62);
            this.lblLevelInt2.Name = "lblLevelInt2";
            this.lblLevelInt2.Size = new System.Drawing.Size(42, 17);
            this.lblLevelInt2.TabIndex = 312;
            this.lblLevelInt2.Text = "Level";
            this.lblLevelInt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt2Level
            // 
            this.numInt2Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt2Level.Location = new System.Drawing.Point(94, 58);
            this.numInt2Level.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt2Level.Name = "numInt2Level";
            this.numInt2Level.Size = new System.Drawing.Size(45, 25);
            this.numInt2Level.TabIndex = 322;
            // 
            // lblInt2Level
            // 
            this.lblInt2Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt2Level.AutoSize = true;
            this.lblInt2Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt2Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt2Level.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt2Level.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt2Level.Location = new System.Drawing.Point(147, 62);
            this.lblInt2Level.Name = "lblInt2Level";
            this.lblInt2Level.Size = new System.Drawing.Size(73, 17);
            this.lblInt2Level.TabIndex = 327;
            this.lblInt2Level.Text = "Active low";
            this.lblInt2Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBehaviourInt2
            // 
            this.lblBehaviourInt2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBehaviourInt2.AutoSize = true;
            this.lblBehaviourInt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblBehaviourInt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBehaviourInt2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBehaviourInt2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBehaviourInt2.Location = new System.Drawing.Point(3, 110);
            this.lblBehaviourInt2.Name = "lblBehaviourInt2";
            this.lblBehaviourInt2.Size = new System.Drawing.Size(73, 17);
            this.lblBehaviourInt2.TabIndex = 329;
            this.lblBehaviourInt2.Text = "Behaviour";
            this.lblBehaviourInt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt2Behaviour
            // 
            this.numInt2Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt2Behaviour.Location = new System.Drawing.Point(94, 106);
            this.numInt2Behaviour.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt2Behaviour.Name = "numInt2Behaviour";
            this.numInt2Behaviour.Size = new System.Drawing.Size(45, 25);
            this.numInt2Behaviour.TabIndex = 332;
            // 
            // lblInt2Behaviour
            // 
            this.lblInt2Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt2Behaviour.AutoSize = true;
            this.lblInt2Behaviour.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt2Behaviour.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt2Behaviour.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt2Behaviour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt2Behaviour.Location = new System.Drawing.Point(147, 110);
            this.lblInt2Behaviour.Name = "lblInt2Behaviour";
            this.lblInt2Behaviour.Size = new System.Drawing.Size(69, 17);
            this.lblInt2Behaviour.TabIndex = 335;
            this.lblInt2Behaviour.Text = "Push-pull";
            this.lblInt2Behaviour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanInOutControlInterrupt1
            // 
            this.winpanInOutControlInterrupt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInOutControlInterrupt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInOutControlInterrupt1.Controls.Add(this.tlbInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Controls.Add(this.lblInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Location = new System.Drawing.Point(10, 7);
            this.winpanInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.winpanInOutControlInterrupt1.Name = "winpanInOutControlInterrupt1";
            this.winpanInOutControlInterrupt1.Size = new System.Drawing.Size(256, 172);
            this.winpanInOutControlInterrupt1.TabIndex = 374;
            // 
            // tlbInOutControlInterrupt1
            // 
            this.tlbInOutControlInterrupt1.ColumnCount = 3;
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblTriggerInt1, 0, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Trigger, 1, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Trigger, 2, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblLevelInt1, 0, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Level, 1, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Level, 2, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblBehaviourInt1, 0, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.numInt1Behaviour, 1, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblInt1Behaviour, 2, 2);
            this.tlbInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbInOutControlInterrupt1.Location = new System.Drawing.Point(0, 26);
            this.tlbInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.tlbInOutControlInterrupt1.Name = "tlbInOutControlInterrupt1";
            this.tlbInOutControlInterrupt1.RowCount = 3;
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbInOutControlInterrupt1.Size = new System.Drawing.Size(254, 144);
            this.tlbInOutControlInterrupt1.TabIndex = 793;
            // 
            // lblTriggerInt1
            // 
            this.lblTriggerInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTriggerInt1.AutoSize = true;
            this.lblTriggerInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTriggerInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTriggerInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTriggerInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTriggerInt1.Location = new System.Drawing.Point(3, 15);
            this.lblTriggerInt1.Name = "lblTriggerInt1";
            this.lblTriggerInt1.Size = new System.Drawing.Size(62, 17);
            this.lblTriggerInt1.TabIndex = 311;
            this.lblTriggerInt1.Text = "Int Mode";
            this.lblTriggerInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt1Trigger
            // 
            this.numInt1Trigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Trigger.Location = new System.Drawing.Point(94, 11);
            this.numInt1Trigger.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numInt1Trigger.Name = "numInt1Trigger";
            this.numInt1Trigger.Size = new System.Drawing.Size(45, 25);
            this.numInt1Trigger.TabIndex = 325;
            // 
            // lblInt1Trigger
            // 
            this.lblInt1Trigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Trigger.AutoSize = true;
            this.lblInt1Trigger.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Trigger.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Trigger.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt1Trigger.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt1Trigger.Location = new System.Drawing.Point(147, 15);
            this.lblInt1Trigger.Name = "lblInt1Trigger";
            this.lblInt1Trigger.Size = new System.Drawing.Size(28, 17);
            this.lblInt1Trigger.TabIndex = 326;
            this.lblInt1Trigger.Text = "Off";
            this.lblInt1Trigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLevelInt1
            // 
            this.lblLevelInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLevelInt1.AutoSize = true;
            this.lblLevelInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLevelInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLevelInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLevelInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelInt1.Location = new System.Drawing.Point(3, 63);
            this.lblLevelInt1.Name = "lblLevelInt1";
            this.lblLevelInt1.Size = new System.Drawing.Size(42, 17);
            this.lblLevelInt1.TabIndex = 312;
            this.lblLevelInt1.Text = "Level";
            this.lblLevelInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt1Level
            // 
            this.numInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Level.Location = new System.Drawing.Point(94, 59);
            this.numInt1Level.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt1Level.Name = "numInt1Level";
            this.numInt1Level.Size = new System.Drawing.Size(45, 25);
            this.numInt1Level.TabIndex = 322;
            // 
            // lblInt1Level
            // 
            this.lblInt1Level.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Level.AutoSize = true;
            this.lblInt1Level.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Level.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Level.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt1Level.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt1Level.Location = new System.Drawing.Point(147, 63);
            this.lblInt1Level.Name = "lblInt1Level";
            this.lblInt1Level.Size = new System.Drawing.Size(73, 17);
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
            this.lblBehaviourInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBehaviourInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBehaviourInt1.Location = new System.Drawing.Point(3, 111);
            this.lblBehaviourInt1.Name = "lblBehaviourInt1";
            this.lblBehaviourInt1.Size = new System.Drawing.Size(73, 17);
            this.lblBehaviourInt1.TabIndex = 329;
            this.lblBehaviourInt1.Text = "Behaviour";
            this.lblBehaviourInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numInt1Behaviour
            // 
            this.numInt1Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numInt1Behaviour.Location = new System.Drawing.Point(94, 107);
            this.numInt1Behaviour.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInt1Behaviour.Name = "numInt1Behaviour";
            this.numInt1Behaviour.Size = new System.Drawing.Size(45, 25);
            this.numInt1Behaviour.TabIndex = 332;
            // 
            // lblInt1Behaviour
            // 
            this.lblInt1Behaviour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInt1Behaviour.AutoSize = true;
            this.lblInt1Behaviour.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInt1Behaviour.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInt1Behaviour.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInt1Behaviour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInt1Behaviour.Location = new System.Drawing.Point(147, 111);
            this.lblInt1Behaviour.Name = "lblInt1Behaviour";
            this.lblInt1Behaviour.Size = new System.Drawing.Size(69, 17);
            this.lblInt1Behaviour.TabIndex = 335;
            this.lblInt1Behaviour.Text = "Push-pull";
            this.lblInt1Behaviour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInOutControlInterrupt1
            // 
            this.lblInOutControlInterrupt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInOutControlInterrupt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInOutControlInterrupt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInOutControlInterrupt1.Location = new System.Drawing.Point(0, 0);
            this.lblInOutControlInterrupt1.Name = "lblInOutControlInterrupt1";
            this.lblInOutControlInterrupt1.Size = new System.Drawing.Size(254, 27);
            this.lblInOutControlInterrupt1.TabIndex = 792;
            this.lblInOutControlInterrupt1.Text = "INT1 Configuration";
            this.lblInOutControlInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanInterruptMappingwithAxes
            // 
            this.winpanInterruptMappingwithAxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInterruptMappingwithAxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxes);
            this.winpanInterruptMappingwithAxes.Controls.Add(this.tblIntEnablingBMA530);
            this.winpanInterruptMappingwithAxes.Location = new System.Drawing.Point(310, 3);
            this.winpanInterruptMappingwithAxes.Name = "winpanInterruptMappingwithAxes";
            this.winpanInterruptMappingwithAxes.Size = new System.Drawing.Size(185, 319);
            this.winpanInterruptMappingwithAxes.TabIndex = 379;
            // 
            // lblInterruptMappingwithAxes
            // 
            this.lblInterruptMappingwithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInterruptMappingwithAxes.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInterruptMappingwithAxes.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInterruptMappingwithAxes.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptMappingwithAxes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInterruptMappingwithAxes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 0);
            this.lblInterruptMappingwithAxes.Name = "lblInterruptMappingwithAxes";
            this.lblInterruptMappingwithAxes.Size = new System.Drawing.Size(183, 27);
            this.lblInterruptMappingwithAxes.TabIndex = 791;
            this.lblInterruptMappingwithAxes.Text = "Interrupt Enabling";
            this.lblInterruptMappingwithAxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblIntEnablingBMA530
            // 
            this.tblIntEnablingBMA530.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblIntEnablingBMA530.ColumnCount = 2;
            this.tblIntEnablingBMA530.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.02732F));
            this.tblIntEnablingBMA530.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.97268F));
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntA, 1, 0);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntABMA530, 0, 0);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntBBMA530, 0, 1);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntB, 1, 1);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntC, 1, 2);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntDBMA530, 0, 3);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntCBMA530, 0, 2);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntD, 1, 3);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntFBMA530, 0, 4);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntE, 1, 4);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntGBMA530, 0, 5);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntF, 1, 5);
            this.tblIntEnablingBMA530.Controls.Add(this.lblµCIntHBMA530, 0, 6);
            this.tblIntEnablingBMA530.Controls.Add(this.chkµCIntG, 1, 6);
            this.tblIntEnablingBMA530.Controls.Add(this.lblFOC, 0, 7);
            this.tblIntEnablingBMA530.Controls.Add(this.chkFOCIntMap, 1, 7);
            this.tblIntEnablingBMA530.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblIntEnablingBMA530.Location = new System.Drawing.Point(0, 30);
            this.tblIntEnablingBMA530.Name = "tblIntEnablingBMA530";
            this.tblIntEnablingBMA530.RowCount = 8;
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.65462F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.24498F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblIntEnablingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA530.Size = new System.Drawing.Size(183, 287);
            this.tblIntEnablingBMA530.TabIndex = 315;
            // 
            // chkµCIntA
            // 
            this.chkµCIntA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntA.AutoSize = true;
            this.chkµCIntA.Location = new System.Drawing.Point(121, 9);
            this.chkµCIntA.Name = "chkµCIntA";
            this.chkµCIntA.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntA.TabIndex = 375;
            this.chkµCIntA.UseVisualStyleBackColor = true;
            // 
            // lblµCIntABMA530
            // 
            this.lblµCIntABMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntABMA530.AutoSize = true;
            this.lblµCIntABMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntABMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntABMA530.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntABMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntABMA530.Location = new System.Drawing.Point(3, 9);
            this.lblµCIntABMA530.Name = "lblµCIntABMA530";
            this.lblµCIntABMA530.Size = new System.Drawing.Size(35, 17);
            this.lblµCIntABMA530.TabIndex = 350;
            this.lblµCIntABMA530.Text = "Int A";
            this.lblµCIntABMA530.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntABMA530, "Any Motion");
            // 
            // lblµCIntBBMA530
            // 
            this.lblµCIntBBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntBBMA530.AutoSize = true;
            this.lblµCIntBBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntBBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntBBMA530.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntBBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntBBMA530.Location = new System.Drawing.Point(3, 44);
            this.lblµCIntBBMA530.Name = "lblµCIntBBMA530";
            this.lblµCIntBBMA530.Size = new System.Drawing.Size(37, 17);
            this.lblµCIntBBMA530.TabIndex = 351;
            this.lblµCIntBBMA530.Text = "Int B";
            this.lblµCIntBBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntBBMA530, "No Motion");
            // 
            // chkµCIntB
            // 
            this.chkµCIntB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntB.AutoSize = true;
            this.chkµCIntB.Location = new System.Drawing.Point(121, 44);
            this.chkµCIntB.Name = "chkµCIntB";
            this.chkµCIntB.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntB.TabIndex = 376;
            this.chkµCIntB.UseVisualStyleBackColor = true;
            // 
            // chkµCIntC
            // 
            this.chkµCIntC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntC.AutoSize = true;
            this.chkµCIntC.Location = new System.Drawing.Point(121, 79);
            this.chkµCIntC.Name = "chkµCIntC";
            this.chkµCIntC.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntC.TabIndex = 377;
            this.chkµCIntC.UseVisualStyleBackColor = true;
            // 
            // lblµCIntDBMA530
            // 
            this.lblµCIntDBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntDBMA530.AutoSize = true;
            this.lblµCIntDBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntDBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntDBMA530.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntDBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntDBMA530.Location = new System.Drawing.Point(3, 116);
            this.lblµCIntDBMA530.Name = "lblµCIntDBMA530";
            this.lblµCIntDBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntDBMA530.TabIndex = 352;
            this.lblµCIntDBMA530.Text = "Int D";
            this.lblµCIntDBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblµCIntCBMA530
            // 
            this.lblµCIntCBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntCBMA530.AutoSize = true;
            this.lblµCIntCBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntCBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntCBMA530.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntCBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntCBMA530.Location = new System.Drawing.Point(3, 79);
            this.lblµCIntCBMA530.Name = "lblµCIntCBMA530";
            this.lblµCIntCBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntCBMA530.TabIndex = 318;
            this.lblµCIntCBMA530.Text = "Int C";
            this.lblµCIntCBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblµCIntCBMA530, "Low-G");
            // 
            // chkµCIntD
            // 
            this.chkµCIntD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntD.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
