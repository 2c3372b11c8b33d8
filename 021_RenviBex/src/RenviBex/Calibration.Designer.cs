namespace RenviBex
{
    partial class Calibration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMap;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGetsealevelPressure;
        public System.Windows.Forms.PictureBox pictureBox1;
        public NegativeNumericTextBox txtReferenceAltitude;
        public NumericTextBox txtReferenceSeaLevelPressure;
        public System.Windows.Forms.Button btnGetSeaLevelPressure;
        public Syncfusion.Windows.Forms.ButtonAdv btnCalibrate;
        public Syncfusion.Windows.Forms.ButtonAdv btnSearch;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblReferencePressure;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbReferenceAltitude;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbReferenceSeaLevelPressure;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnRefseapressure;
        public System.Windows.Forms.TextBox txtLocation;
        public Syncfusion.Windows.Forms.Tools.GradientPanel PanCalibrationGeo;
        public System.Windows.Forms.Label lblAltitude;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.PanSeaLevelPressure = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblAltitude = new System.Windows.Forms.Label();
            this.PanCalibrationGeo = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblMap = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGetSeaLevelPressure = new System.Windows.Forms.Button();
            this.btnSearch = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblGetsealevelPressure = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnCalibrate = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblReferencePressure = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbReferenceAltitude = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbReferenceSeaLevelPressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.rdbtnRefseapressure = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.txtReferenceAltitude = new RenviBex.NegativeNumericTextBox();
            this.txtReferenceSeaLevelPressure = new RenviBex.NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanSeaLevelPressure)).BeginInit();
            this.PanSeaLevelPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanCalibrationGeo)).BeginInit();
            this.PanCalibrationGeo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReferenceAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReferenceSeaLevelPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnRefseapressure)).BeginInit();
            this.SuspendLayout();
            // 
            // PanSeaLevelPressure
            // 
            this.PanSeaLevelPressure.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.PanSeaLevelPressure.BorderColor = System.Drawing.Color.DarkGray;
            this.PanSeaLevelPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanSeaLevelPressure.Controls.Add(this.lblAltitude);
            this.PanSeaLevelPressure.Controls.Add(this.PanCalibrationGeo);
            this.PanSeaLevelPressure.Controls.Add(this.txtReferenceAltitude);
            this.PanSeaLevelPressure.Controls.Add(this.txtReferenceSeaLevelPressure);
            this.PanSeaLevelPressure.Controls.Add(this.btnCalibrate);
            this.PanSeaLevelPressure.Controls.Add(this.lblReferencePressure);
            this.PanSeaLevelPressure.Controls.Add(this.cmbReferenceAltitude);
            this.PanSeaLevelPressure.Controls.Add(this.cmbReferenceSeaLevelPressure);
            this.PanSeaLevelPressure.Controls.Add(this.rdbtnRefseapressure);
            this.PanSeaLevelPressure.Location = new System.Drawing.Point(1, 1);
            this.PanSeaLevelPressure.Margin = new System.Windows.Forms.Padding(4);
            this.PanSeaLevelPressure.Name = "PanSeaLevelPressure";
            this.PanSeaLevelPressure.Size = new System.Drawing.Size(1022, 423);
            this.PanSeaLevelPressure.TabIndex = 2;
            // 
            // lblAltitude
            // 
            this.lblAltitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltitude.Location = new System.Drawing.Point(51, 100);
            this.lblAltitude.Name = "lblAltitude";
            this.lblAltitude.Size = new System.Drawing.Size(201, 30);
            this.lblAltitude.TabIndex = 18;
            this.lblAltitude.Text = "Calibrated Altitude";
            // 
            // PanCalibrationGeo
            // 
            this.PanCalibrationGeo.BorderColor = System.Drawing.Color.Transparent;
            this.PanCalibrationGeo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanCalibrationGeo.Controls.Add(this.lblMap);
            this.PanCalibrationGeo.Controls.Add(this.pictureBox1);
            this.PanCalibrationGeo.Controls.Add(this.btnGetSeaLevelPressure);
            this.PanCalibrationGeo.Controls.Add(this.btnSearch);
            this.PanCalibrationGeo.Controls.Add(this.txtLocation);
            this.PanCalibrationGeo.Controls.Add(this.lblGetsealevelPressure);
            this.PanCalibrationGeo.Location = new System.Drawing.Point(488, 11);
            this.PanCalibrationGeo.Margin = new System.Windows.Forms.Padding(4);
            this.PanCalibrationGeo.Name = "PanCalibrationGeo";
            this.PanCalibrationGeo.Size = new System.Drawing.Size(525, 403);
            this.PanCalibrationGeo.TabIndex = 17;
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMap.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMap.Location = new System.Drawing.Point(16, 98);
            this.lblMap.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(186, 17);
            this.lblMap.TabIndex = 16;
            this.lblMap.Text = "Geographic Representation";
            this.lblMap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(16, 124);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(491, 271);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // btnGetSeaLevelPressure
            // 
            this.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGetSeaLevelPressure.Enabled = false;
            this.btnGetSeaLevelPressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGetSeaLevelPressure.ForeColor = System.Drawing.Color.White;
            this.btnGetSeaLevelPressure.Location = new System.Drawing.Point(168, 46);
            this.btnGetSeaLevelPressure.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetSeaLevelPressure.Name = "btnGetSeaLevelPressure";
            this.btnGetSeaLevelPressure.Size = new System.Drawing.Size(203, 32);
            this.btnGetSeaLevelPressure.TabIndex = 12;
            this.btnGetSeaLevelPressure.Text = "Get Sea Level Pressure";
            this.btnGetSeaLevelPressure.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Location = new System.Drawing.Point(461, 7);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(45, 23);
            this.btnSearch.TabIndex = 11;
            // 
            // txtLocation
            // 
            this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtLocation.Location = new System.Drawing.Point(168, 7);
            this.txtLocation.Margin = new System.Windows.Forms.Padding(4);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(264, 22);
            this.txtLocation.TabIndex = 1;
            // 
            // lblGetsealevelPressure
            // 
            this.lblGetsealevelPressure.AutoSize = true;
            this.lblGetsealevelPressure.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGetsealevelPressure.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGetsealevelPressure.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGetsealevelPressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGetsealevelPressure.Location = new System.Drawing.Point(16, 11);
            this.lblGetsealevelPressure.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGetsealevelPressure.Name = "lblGetsealevelPressure";
            this.lblGetsealevelPressure.Size = new System.Drawing.Size(129, 17);
            this.lblGetsealevelPressure.TabIndex = 0;
            this.lblGetsealevelPressure.Text = "Enter the location :";
            this.lblGetsealevelPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCalibrate
            // 
            this.btnCalibrate.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnCalibrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrate.ForeColor = System.Drawing.Color.White;
            this.btnCalibrate.Location = new System.Drawing.Point(51, 164);
            this.btnCalibrate.Margin = new System.Windows.Forms.Padding(4);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new System.Drawing.Size(124, 32);
            this.btnCalibrate.TabIndex = 1;
            this.btnCalibrate.Text = "Calibrate";
            // 
            // lblReferencePressure
            // 
            this.lblReferencePressure.AutoSize = true;
            this.lblReferencePressure.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblReferencePressure.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblReferencePressure.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblReferencePressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencePressure.Location = new System.Drawing.Point(51, 59);
            this.lblReferencePressure.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReferencePressure.Name = "lblReferencePressure";
            this.lblReferencePressure.Size = new System.Drawing.Size(383, 17);
            this.lblReferencePressure.TabIndex = 10;
            this.lblReferencePressure.Text = "Sea level pressure must be in the range of (920-1080)hPa";
            this.lblReferencePressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbReferenceAltitude
            // 
            this.cmbReferenceAltitude.AllowMouseWheelSelection = false;
            this.cmbReferenceAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceAltitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReferenceAltitude.Items.AddRange(new object[] {
            "meter",
            "feet"});
            this.cmbReferenceAltitude.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbReferenceAltitude, "meter"));
            this.cmbReferenceAltitude.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbReferenceAltitude, "feet"));
            this.cmbReferenceAltitude.Location = new System.Drawing.Point(376, 100);
            this.cmbReferenceAltitude.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbReferenceAltitude.Name = "cmbReferenceAltitude";
            this.cmbReferenceAltitude.Size = new System.Drawing.Size(83, 25);
            this.cmbReferenceAltitude.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbReferenceAltitude.TabIndex = 8;
            this.cmbReferenceAltitude.Text = "meter";
            // 
            // cmbReferenceSeaLevelPressure
            // 
            this.cmbReferenceSeaLevelPressure.AllowMouseWheelSelection = false;
            this.cmbReferenceSeaLevelPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceSeaLevelPressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReferenceSeaLevelPressure.Items.AddRange(new object[] {
            "hPa",
            "mmHg",
            "PSI"});
            this.cmbReferenceSeaLevelPressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbReferenceSeaLevelPressure, "hPa"));
            this.cmbReferenceSeaLevelPressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbReferenceSeaLevelPressure, "mmHg"));
            this.cmbReferenceSeaLevelPressure.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbReferenceSeaLevelPressure, "PSI"));
            this.cmbReferenceSeaLevelPressure.Location = new System.Drawing.Point(376, 21);
            this.cmbReferenceSeaLevelPressure.Margin = new System.Windows.Forms.Padding(4);
            this.cmbReferenceSeaLevelPressure.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbReferenceSeaLevelPressure.Name = "cmbReferenceSeaLevelPressure";
            this.cmbReferenceSeaLevelPressure.Size = new System.Drawing.Size(83, 25);
            this.cmbReferenceSeaLevelPressure.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbReferenceSeaLevelPressure.TabIndex = 5;
            this.cmbReferenceSeaLevelPressure.Text = "hPa";
            // 
            // rdbtnRefseapressure
            // 
            this.rdbtnRefseapressure.Checked = true;
            this.rdbtnRefseapressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnRefseapressure.Location = new System.Drawing.Point(28, 21);
            this.rdbtnRefseapressure.Margin = new System.Windows.Forms.Padding(4);
            this.rdbtnRefseapressure.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnRefseapressure.Name = "rdbtnRefseapressure";
            this.rdbtnRefseapressure.Size = new System.Drawing.Size(252, 26);
            this.rdbtnRefseapressure.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnRefseapressure.TabIndex = 3;
            this.rdbtnRefseapressure.Text = "Reference sea level pressure";
            this.rdbtnRefseapressure.TextContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbtnRefseapressure.ThemesEnabled = false;
            // 
            // txtReferenceAltitude
            // 
            this.txtReferenceAltitude.BackColor = System.Drawing.SystemColors.Window;
            this.txtReferenceAltitude.CausesValidation = false;
            this.txtReferenceAltitude.Cursor = System.Windows.Forms.Cursors.No;
            this.txtReferenceAltitude.DoubleValue = 2D;
            this.txtReferenceAltitude.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceAltitude.ForeColor = System.Drawing.Color.Black;
            this.txtReferenceAltitude.Location = new System.Drawing.Point(283, 100);
            this.txtReferenceAltitude.Margin = new System.Windows.Forms.Padding(4);
            this.txtReferenceAltitude.MaximumValue = 80D;
            this.txtReferenceAltitude.MinimumValue = 0D;
            this.txtReferenceAltitude.MinusSymbolRequired = true;
            this.txtReferenceAltitude.Name = "txtReferenceAltitude";
            this.txtReferenceAltitude.ReadOnly = true;
            this.txtReferenceAltitude.Size = new System.Drawing.Size(79, 25);
            this.txtReferenceAltitude.TabIndex = 14;
            this.txtReferenceAltitude.Text = "2";
            this.txtReferenceAltitude.TextBoxUnit = "m";
            // 
            // txtReferenceSeaLevelPressure
            // 
            this.txtReferenceSeaLevelPressure.DoubleValue = 920D;
            this.txtReferenceSeaLevelPressure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceSeaLevelPressure.Location = new System.Drawing.Point(283, 22);
            this.txtReferenceSeaLevelPressure.Margin = new System.Windows.Forms.Padding(4);
            this.txtReferenceSeaLevelPressure.MaximumValue = 1100D;
            this.txtReferenceSeaLevelPressure.MaxLength = 10;
            this.txtReferenceSeaLevelPressure.MinimumValue = 300D;
            this.txtReferenceSeaLevelPressure.Name = "txtReferenceSeaLevelPressure";
            this.txtReferenceSeaLevelPressure.Size = new System.Drawing.Size(79, 25);
            this.txtReferenceSeaLevelPressure.TabIndex = 13;
            this.txtReferenceSeaLevelPressure.Text = "920";
            this.txtReferenceSeaLevelPressure.TextBoxUnit = "hPa";
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanSeaLevelPressure);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Calibration";
            this.Size = new System.Drawing.Size(1028, 430);
            ((System.ComponentModel.ISupportInitialize)(this.PanSeaLevelPressure)).EndInit();
            this.PanSeaLevelPressure.ResumeLayout(false);
            this.PanSeaLevelPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanCalibrationGeo)).EndInit();
            this.PanCalibrationGeo.ResumeLayout(false);
            this.PanCalibrationGeo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReferenceAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReferenceSeaLevelPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnRefseapressure)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
