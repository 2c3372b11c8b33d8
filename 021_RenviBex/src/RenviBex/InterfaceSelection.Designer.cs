namespace RenviBex
{
	partial class InterfaceSelection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfaceSelection));
			this.lblSensorInterface = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblAccelAddr = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblSPILength = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblSPIMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblI2CSpeed = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.cmbI2CSpeed = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblSPISpeed = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.btnApply = new Syncfusion.Windows.Forms.ButtonAdv();
			this.cmbSPIMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.lblI2CSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.cmbI2CAddr = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.cmbSPILength = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.panI2CSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.tlbI2CSettings = new System.Windows.Forms.TableLayoutPanel();
			this.lblI2CAddress2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.cmbSecondASICI2CAddress = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.btnCancel = new Syncfusion.Windows.Forms.ButtonAdv();
			this.cmbSPISpeed = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
			this.panSPIsettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.tlbSPISettings = new System.Windows.Forms.TableLayoutPanel();
			this.lblSPISettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.radBtnI2C = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
			this.radBtnSPI = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			((System.ComponentModel.ISupportInitialize)(this.cmbI2CSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPIMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbI2CAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPILength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panI2CSettings)).BeginInit();
			this.panI2CSettings.SuspendLayout();
			this.tlbI2CSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSecondASICI2CAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPISpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panSPIsettings)).BeginInit();
			this.panSPIsettings.SuspendLayout();
			this.tlbSPISettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radBtnI2C)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radBtnSPI)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSensorInterface
			// 
			this.lblSensorInterface.AutoSize = true;
			this.lblSensorInterface.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSensorInterface.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSensorInterface.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSensorInterface.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSensorInterface.Location = new System.Drawing.Point(21, 9);
			this.lblSensorInterface.Name = "lblSensorInterface";
			this.lblSensorInterface.Size = new System.Drawing.Size(105, 15);
			this.lblSensorInterface.TabIndex = 328;
			this.lblSensorInterface.Text = "Sensor  Interface";
			this.lblSensorInterface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAccelAddr
			// 
			this.lblAccelAddr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAccelAddr.AutoSize = true;
			this.lblAccelAddr.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblAccelAddr.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblAccelAddr.BorderSides = System.Windows.Forms.Border3DSide.Middle;
			this.lblAccelAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccelAddr.Location = new System.Drawing.Point(3, 57);
			this.lblAccelAddr.Name = "lblAccelAddr";
			this.lblAccelAddr.Size = new System.Drawing.Size(74, 15);
			this.lblAccelAddr.TabIndex = 314;
			this.lblAccelAddr.Text = "I2C Address";
			this.lblAccelAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSPILength
			// 
			this.lblSPILength.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSPILength.AutoSize = true;
			this.lblSPILength.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSPILength.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSPILength.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSPILength.Location = new System.Drawing.Point(3, 100);
			this.lblSPILength.Name = "lblSPILength";
			this.lblSPILength.Size = new System.Drawing.Size(45, 15);
			this.lblSPILength.TabIndex = 5;
			this.lblSPILength.Text = "Length";
			this.lblSPILength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSPIMode
			// 
			this.lblSPIMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSPIMode.AutoSize = true;
			this.lblSPIMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSPIMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSPIMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSPIMode.Location = new System.Drawing.Point(3, 143);
			this.lblSPIMode.Name = "lblSPIMode";
			this.lblSPIMode.Size = new System.Drawing.Size(37, 15);
			this.lblSPIMode.TabIndex = 6;
			this.lblSPIMode.Text = "Mode";
			this.lblSPIMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblI2CSpeed
			// 
			this.lblI2CSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblI2CSpeed.AutoSize = true;
			this.lblI2CSpeed.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblI2CSpeed.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblI2CSpeed.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblI2CSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblI2CSpeed.Location = new System.Drawing.Point(3, 143);
			this.lblI2CSpeed.Name = "lblI2CSpeed";
			this.lblI2CSpeed.Size = new System.Drawing.Size(65, 15);
			this.lblI2CSpeed.TabIndex = 5;
			this.lblI2CSpeed.Text = "I2C Speed";
			this.lblI2CSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmbI2CSpeed
			// 
			this.cmbI2CSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbI2CSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbI2CSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbI2CSpeed.Location = new System.Drawing.Point(103, 140);
			this.cmbI2CSpeed.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbI2CSpeed.Name = "cmbI2CSpeed";
			this.cmbI2CSpeed.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbI2CSpeed.Size = new System.Drawing.Size(130, 23);
			this.cmbI2CSpeed.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbI2CSpeed.TabIndex = 3;
			// 
			// lblSPISpeed
			// 
			this.lblSPISpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSPISpeed.AutoSize = true;
			this.lblSPISpeed.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSPISpeed.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSPISpeed.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSPISpeed.Location = new System.Drawing.Point(3, 57);
			this.lblSPISpeed.Name = "lblSPISpeed";
			this.lblSPISpeed.Size = new System.Drawing.Size(43, 15);
			this.lblSPISpeed.TabIndex = 4;
			this.lblSPISpeed.Text = "Speed";
			this.lblSPISpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnApply
			// 
			this.btnApply.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(6));
			this.btnApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
			this.btnApply.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnApply.ForeColor = System.Drawing.Color.White;
			this.btnApply.Location = new System.Drawing.Point(21, 287);
			this.btnApply.Name = "btnApply";
			this.btnApply.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.btnApply.Size = new System.Drawing.Size(87, 27);
			this.btnApply.TabIndex = 332;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyle = false;
			this.btnApply.Click += new System.EventHandler(this.BtnApply_Click);
			// 
			// cmbSPIMode
			// 
			this.cmbSPIMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbSPIMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSPIMode.Location = new System.Drawing.Point(123, 140);
			this.cmbSPIMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbSPIMode.Name = "cmbSPIMode";
			this.cmbSPIMode.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbSPIMode.Size = new System.Drawing.Size(114, 23);
			this.cmbSPIMode.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbSPIMode.TabIndex = 3;
			// 
			// lblI2CSettings
			// 
			this.lblI2CSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblI2CSettings.AutoSize = true;
			this.lblI2CSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblI2CSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblI2CSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblI2CSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblI2CSettings.Location = new System.Drawing.Point(3, 14);
			this.lblI2CSettings.Name = "lblI2CSettings";
			this.lblI2CSettings.Size = new System.Drawing.Size(74, 15);
			this.lblI2CSettings.TabIndex = 0;
			this.lblI2CSettings.Text = "I2C settings";
			this.lblI2CSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmbI2CAddr
			// 
			this.cmbI2CAddr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbI2CAddr.BackColor = System.Drawing.Color.White;
			this.cmbI2CAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbI2CAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbI2CAddr.Location = new System.Drawing.Point(103, 54);
			this.cmbI2CAddr.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbI2CAddr.Name = "cmbI2CAddr";
			this.cmbI2CAddr.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbI2CAddr.Size = new System.Drawing.Size(63, 23);
			this.cmbI2CAddr.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbI2CAddr.TabIndex = 1;
			this.cmbI2CAddr.SelectionChangeCommitted += new System.EventHandler(this.CmbI2CAddr_SelectionChangeCommitted);
			// 
			// cmbSPILength
			// 
			this.cmbSPILength.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbSPILength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSPILength.Location = new System.Drawing.Point(123, 97);
			this.cmbSPILength.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbSPILength.Name = "cmbSPILength";
			this.cmbSPILength.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbSPILength.Size = new System.Drawing.Size(114, 23);
			this.cmbSPILength.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbSPILength.TabIndex = 2;
			// 
			// panI2CSettings
			// 
			this.panI2CSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.panI2CSettings.BorderColor = System.Drawing.Color.DarkGray;
			this.panI2CSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panI2CSettings.Controls.Add(this.tlbI2CSettings);
			this.panI2CSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panI2CSettings.Location = new System.Drawing.Point(20, 72);
			this.panI2CSettings.Name = "panI2CSettings";
			this.panI2CSettings.Size = new System.Drawing.Size(242, 175);
			this.panI2CSettings.TabIndex = 329;
			// 
			// tlbI2CSettings
			// 
			this.tlbI2CSettings.ColumnCount = 2;
			this.tlbI2CSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
			this.tlbI2CSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
			this.tlbI2CSettings.Controls.Add(this.cmbI2CSpeed, 1, 3);
			this.tlbI2CSettings.Controls.Add(this.lblI2CSpeed, 0, 3);
			this.tlbI2CSettings.Controls.Add(this.cmbI2CAddr, 1, 1);
			this.tlbI2CSettings.Controls.Add(this.lblI2CSettings, 0, 0);
			this.tlbI2CSettings.Controls.Add(this.lblAccelAddr, 0, 1);
			this.tlbI2CSettings.Controls.Add(this.lblI2CAddress2, 0, 2);
			this.tlbI2CSettings.Controls.Add(this.cmbSecondASICI2CAddress, 1, 2);
			this.tlbI2CSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlbI2CSettings.Location = new System.Drawing.Point(0, 0);
			this.tlbI2CSettings.Name = "tlbI2CSettings";
			this.tlbI2CSettings.RowCount = 4;
			this.tlbI2CSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbI2CSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbI2CSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbI2CSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbI2CSettings.Size = new System.Drawing.Size(240, 173);
			this.tlbI2CSettings.TabIndex = 316;
			// 
			// lblI2CAddress2
			// 
			this.lblI2CAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblI2CAddress2.AutoSize = true;
			this.lblI2CAddress2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblI2CAddress2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblI2CAddress2.BorderSides = System.Windows.Forms.Border3DSide.Middle;
			this.lblI2CAddress2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblI2CAddress2.Location = new System.Drawing.Point(3, 100);
			this.lblI2CAddress2.Name = "lblI2CAddress2";
			this.lblI2CAddress2.Size = new System.Drawing.Size(74, 15);
			this.lblI2CAddress2.TabIndex = 314;
			this.lblI2CAddress2.Text = "I2C Address";
			this.lblI2CAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbSecondASICI2CAddress
			// 
			this.cmbSecondASICI2CAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbSecondASICI2CAddress.BackColor = System.Drawing.Color.White;
			this.cmbSecondASICI2CAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSecondASICI2CAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbSecondASICI2CAddress.Location = new System.Drawing.Point(103, 97);
			this.cmbSecondASICI2CAddress.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbSecondASICI2CAddress.Name = "cmbSecondASICI2CAddress";
			this.cmbSecondASICI2CAddress.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbSecondASICI2CAddress.Size = new System.Drawing.Size(63, 23);
			this.cmbSecondASICI2CAddress.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbSecondASICI2CAddress.TabIndex = 2;
			this.cmbSecondASICI2CAddress.SelectionChangeCommitted += new System.EventHandler(this.CmbSecondASICI2CAddress_SelectionChangeCommitted);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(6));
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(175, 287);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 331;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyle = false;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// cmbSPISpeed
			// 
			this.cmbSPISpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbSPISpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSPISpeed.Location = new System.Drawing.Point(123, 54);
			this.cmbSPISpeed.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
			this.cmbSPISpeed.Name = "cmbSPISpeed";
			this.cmbSPISpeed.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.cmbSPISpeed.Size = new System.Drawing.Size(114, 23);
			this.cmbSPISpeed.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
			this.cmbSPISpeed.TabIndex = 1;
			// 
			// panSPIsettings
			// 
			this.panSPIsettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.panSPIsettings.BorderColor = System.Drawing.Color.DarkGray;
			this.panSPIsettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSPIsettings.Controls.Add(this.tlbSPISettings);
			this.panSPIsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panSPIsettings.Location = new System.Drawing.Point(20, 72);
			this.panSPIsettings.Name = "panSPIsettings";
			this.panSPIsettings.Size = new System.Drawing.Size(242, 175);
			this.panSPIsettings.TabIndex = 330;
			// 
			// tlbSPISettings
			// 
			this.tlbSPISettings.ColumnCount = 2;
			this.tlbSPISettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlbSPISettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlbSPISettings.Controls.Add(this.cmbSPIMode, 1, 3);
			this.tlbSPISettings.Controls.Add(this.lblSPIMode, 0, 3);
			this.tlbSPISettings.Controls.Add(this.lblSPISettings, 0, 0);
			this.tlbSPISettings.Controls.Add(this.lblSPILength, 0, 2);
			this.tlbSPISettings.Controls.Add(this.lblSPISpeed, 0, 1);
			this.tlbSPISettings.Controls.Add(this.cmbSPILength, 1, 2);
			this.tlbSPISettings.Controls.Add(this.cmbSPISpeed, 1, 1);
			this.tlbSPISettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlbSPISettings.Location = new System.Drawing.Point(0, 0);
			this.tlbSPISettings.Name = "tlbSPISettings";
			this.tlbSPISettings.RowCount = 4;
			this.tlbSPISettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbSPISettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbSPISettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbSPISettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlbSPISettings.Size = new System.Drawing.Size(240, 173);
			this.tlbSPISettings.TabIndex = 334;
			// 
			// lblSPISettings
			// 
			this.lblSPISettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSPISettings.AutoSize = true;
			this.lblSPISettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.lblSPISettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblSPISettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblSPISettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSPISettings.Location = new System.Drawing.Point(3, 14);
			this.lblSPISettings.Name = "lblSPISettings";
			this.lblSPISettings.Size = new System.Drawing.Size(75, 15);
			this.lblSPISettings.TabIndex = 0;
			this.lblSPISettings.Text = "SPI settings";
			this.lblSPISettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// radBtnI2C
			// 
			this.radBtnI2C.AutoHeight = true;
			this.radBtnI2C.BackColor = System.Drawing.Color.Transparent;
			this.radBtnI2C.Checked = true;
			this.radBtnI2C.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radBtnI2C.Location = new System.Drawing.Point(120, 38);
			this.radBtnI2C.MetroColor = System.Drawing.Color.Empty;
			this.radBtnI2C.Name = "radBtnI2C";
			this.radBtnI2C.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.radBtnI2C.Size = new System.Drawing.Size(60, 18);
			this.radBtnI2C.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
			this.radBtnI2C.TabIndex = 326;
			this.radBtnI2C.Text = "I2C";
			this.radBtnI2C.ThemesEnabled = true;
			// 
			// radBtnSPI
			// 
			this.radBtnSPI.AutoHeight = true;
			this.radBtnSPI.BackColor = System.Drawing.Color.Transparent;
			this.radBtnSPI.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radBtnSPI.Location = new System.Drawing.Point(21, 38);
			this.radBtnSPI.MetroColor = System.Drawing.Color.Empty;
			this.radBtnSPI.Name = "radBtnSPI";
			this.radBtnSPI.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.radBtnSPI.Size = new System.Drawing.Size(58, 19);
			this.radBtnSPI.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
			this.radBtnSPI.TabIndex = 327;
			this.radBtnSPI.TabStop = false;
			this.radBtnSPI.Text = "SPI ";
			this.radBtnSPI.ThemesEnabled = true;
			this.radBtnSPI.CheckChanged += new System.EventHandler(this.RadBtnSPI_CheckChanged);
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape1});
			this.shapeContainer1.Size = new System.Drawing.Size(288, 321);
			this.shapeContainer1.TabIndex = 333;
			this.shapeContainer1.TabStop = false;
			// 
			// lineShape1
			// 
			this.lineShape1.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.X1 = -1;
			this.lineShape1.X2 = 285;
			this.lineShape1.Y1 = 276;
			this.lineShape1.Y2 = 276;
			// 
			// InterfaceSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(288, 321);
			this.Controls.Add(this.lblSensorInterface);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.radBtnI2C);
			this.Controls.Add(this.radBtnSPI);
			this.Controls.Add(this.panI2CSettings);
			this.Controls.Add(this.panSPIsettings);
			this.Controls.Add(this.shapeContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "InterfaceSelection";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sensor Interface Selection";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterfaceSelection_FormClosing);
			this.Load += new System.EventHandler(this.InterfaceSelection_Load);
			((System.ComponentModel.ISupportInitialize)(this.cmbI2CSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPIMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbI2CAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPILength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panI2CSettings)).EndInit();
			this.panI2CSettings.ResumeLayout(false);
			this.tlbI2CSettings.ResumeLayout(false);
			this.tlbI2CSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSecondASICI2CAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSPISpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panSPIsettings)).EndInit();
			this.panSPIsettings.ResumeLayout(false);
			this.tlbSPISettings.ResumeLayout(false);
			this.tlbSPISettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radBtnI2C)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radBtnSPI)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSensorInterface;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelAddr;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSPILength;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSPIMode;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2CSpeed;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbI2CSpeed;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSPISpeed;
		private Syncfusion.Windows.Forms.ButtonAdv btnApply;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSPIMode;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2CSettings;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbI2CAddr;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSPILength;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panI2CSettings;
		private Syncfusion.Windows.Forms.ButtonAdv btnCancel;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSPISpeed;
		private Syncfusion.Windows.Forms.Tools.GradientPanel panSPIsettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblSPISettings;
		private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radBtnI2C;
		private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radBtnSPI;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		private System.Windows.Forms.TableLayoutPanel tlbI2CSettings;
		private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2CAddress2;
		private System.Windows.Forms.TableLayoutPanel tlbSPISettings;
		private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSecondASICI2CAddress;
	}
}
