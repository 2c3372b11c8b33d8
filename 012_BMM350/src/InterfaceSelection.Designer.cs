namespace BMM350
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
            this.lblSensorInterface = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnApply = new Syncfusion.Windows.Forms.ButtonAdv();
            this.radBtnI2C = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblI2CSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbI2CSpeed = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblI2CSpeed = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccelAddr = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbI2CAddr = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.panI2CSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnI2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbI2CSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbI2CAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panI2CSettings)).BeginInit();
            this.panI2CSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSensorInterface
            // 
            this.lblSensorInterface.AutoSize = true;
            this.lblSensorInterface.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSensorInterface.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSensorInterface.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblSensorInterface.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorInterface.Location = new System.Drawing.Point(19, 18);
            this.lblSensorInterface.Name = "lblSensorInterface";
            this.lblSensorInterface.Size = new System.Drawing.Size(159, 21);
            this.lblSensorInterface.TabIndex = 323;
            this.lblSensorInterface.Text = "Sensor  Interface";
            this.lblSensorInterface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApply
            // 
            this.btnApply.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Location = new System.Drawing.Point(19, 238);
            this.btnApply.Name = "btnApply";
            this.btnApply.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnApply.Size = new System.Drawing.Size(87, 27);
            this.btnApply.TabIndex = 325;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyle = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // radBtnI2C
            // 
            this.radBtnI2C.AutoHeight = true;
            this.radBtnI2C.BackColor = System.Drawing.Color.Transparent;
            this.radBtnI2C.Checked = true;
            this.radBtnI2C.Location = new System.Drawing.Point(23, 42);
            this.radBtnI2C.MetroColor = System.Drawing.Color.Empty;
            this.radBtnI2C.Name = "radBtnI2C";
            this.radBtnI2C.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.radBtnI2C.Size = new System.Drawing.Size(60, 26);
            this.radBtnI2C.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.IndependentRound;
            this.radBtnI2C.TabIndex = 321;
            this.radBtnI2C.Text = "I2C";
            this.radBtnI2C.ThemesEnabled = true;
            // 
            // lblI2CSettings
            // 
            this.lblI2CSettings.AutoSize = true;
            this.lblI2CSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblI2CSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblI2CSettings.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblI2CSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI2CSettings.Location = new System.Drawing.Point(3, 4);
            this.lblI2CSettings.Name = "lblI2CSettings";
            this.lblI2CSettings.Size = new System.Drawing.Size(113, 21);
            this.lblI2CSettings.TabIndex = 0;
            this.lblI2CSettings.Text = "I2C settings";
            this.lblI2CSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbI2CSpeed
            // 
            this.cmbI2CSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbI2CSpeed.Location = new System.Drawing.Point(113, 103);
            this.cmbI2CSpeed.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbI2CSpeed.Name = "cmbI2CSpeed";
            this.cmbI2CSpeed.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.cmbI2CSpeed.Size = new System.Drawing.Size(106, 29);
            this.cmbI2CSpeed.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbI2CSpeed.TabIndex = 2;
            this.cmbI2CSpeed.Click += new System.EventHandler(this.cmbI2CSpeed_Click);
            // 
            // lblI2CSpeed
            // 
            this.lblI2CSpeed.AutoSize = true;
            this.lblI2CSpeed.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblI2CSpeed.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblI2CSpeed.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblI2CSpeed.Location = new System.Drawing.Point(3, 103);
            this.lblI2CSpeed.Name = "lblI2CSpeed";
            this.lblI2CSpeed.Size = new System.Drawing.Size(94, 21);
            this.lblI2CSpeed.TabIndex = 5;
            this.lblI2CSpeed.Text = "I2C Speed";
            this.lblI2CSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccelAddr
            // 
            this.lblAccelAddr.AutoSize = true;
            this.lblAccelAddr.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelAddr.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelAddr.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccelAddr.Location = new System.Drawing.Point(3, 45);
            this.lblAccelAddr.Name = "lblAccelAddr";
            this.lblAccelAddr.Size = new System.Drawing.Size(106, 21);
            this.lblAccelAddr.TabIndex = 314;
            this.lblAccelAddr.Text = "I2C Address";
            this.lblAccelAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbI2CAddr
            // 
            this.cmbI2CAddr.BackColor = System.Drawing.Color.White;
            this.cmbI2CAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbI2CAddr.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbI2CAddr, "0x19"));
            this.cmbI2CAddr.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbI2CAddr, "0x18"));
            this.cmbI2CAddr.Location = new System.Drawing.Point(113, 45);
            this.cmbI2CAddr.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbI2CAddr.Name = "cmbI2CAddr";
            this.cmbI2CAddr.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.cmbI2CAddr.Size = new System.Drawing.Size(106, 29);
            this.cmbI2CAddr.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbI2CAddr.TabIndex = 315;
            // 
            // panI2CSettings
            // 
            this.panI2CSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panI2CSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panI2CSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panI2CSettings.Controls.Add(this.cmbI2CAddr);
            this.panI2CSettings.Controls.Add(this.lblAccelAddr);
            this.panI2CSettings.Controls.Add(this.lblI2CSpeed);
            this.panI2CSettings.Controls.Add(this.cmbI2CSpeed);
            this.panI2CSettings.Controls.Add(this.lblI2CSettings);
            this.panI2CSettings.Location = new System.Drawing.Point(19, 74);
            this.panI2CSettings.Name = "panI2CSettings";
            this.panI2CSettings.Size = new System.Drawing.Size(242, 151);
            this.panI2CSettings.TabIndex = 326;
            // 
            // InterfaceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 277);
            this.Controls.Add(this.panI2CSettings);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblSensorInterface);
            this.Controls.Add(this.radBtnI2C);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InterfaceSelection";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interface Selection";
            ((System.ComponentModel.ISupportInitialize)(this.radBtnI2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbI2CSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbI2CAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panI2CSettings)).EndInit();
            this.panI2CSettings.ResumeLayout(false);
            this.panI2CSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSensorInterface;
        private Syncfusion.Windows.Forms.ButtonAdv btnApply;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radBtnI2C;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2CSettings;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbI2CSpeed;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2CSpeed;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelAddr;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbI2CAddr;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panI2CSettings;
    }
}
