namespace BMA55x
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using RenviBex;
    using Syncfusion.Windows.Forms.Tools;

    public class DataExport : Form
    {
        private BMA55x _objbma55X = null;
        private bool _accelOK = false;
        private bool _accelFlag = false;
        private bool _accelFieldSelected = true;
        private bool _accelUnitSelected = true;
        private bool _accIntSelected = true;
        private string _accelErrorString = string.Empty;
        private string format = "{0,0:F4}";
        private string format1 = "{0,8:F4}";
        private string format2 = "{0,8:F9}";
        private string _delimiter = null;

        private System.ComponentModel.IContainer components = null;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panTemp;
        public System.Windows.Forms.CheckBox chkTempRaw;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        public System.Windows.Forms.Panel panAccel;
        private System.Windows.Forms.CheckBox chkAccel;
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;
        public System.Windows.Forms.CheckBox chkAccelerationG;
        public System.Windows.Forms.CheckBox chkAccelerationZ;
        public System.Windows.Forms.CheckBox chkAccelerationLSB;
        public System.Windows.Forms.CheckBox chkAccelerationmps;
        public System.Windows.Forms.CheckBox chkAccelerationX;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public RenviBex.BAPDataExport objDataExport;
        private System.Windows.Forms.Label label1;

        #region Constructor
        public DataExport(BMA55x bma55X)
        {
            this.InitializeComponent();
            this._objbma55X = bma55X;
            this._delimiter = VelviRex.Utility.InitializeLogFileDelimiter();
            this.format = this.format + this._delimiter;
            this.format1 = this.format1 + this._delimiter;
            this.format2 = this.format2 + this._delimiter;
            this._accelFlag = true;
            this._accelOK = true;

            this.objDataExport.btnDataLogging.Click += new System.EventHandler(this.btnLogging_Click);
        }
        #endregion

        #region Enum
        public enum WriteMode : byte
        {
            Append = 0x01,
            OverWrite = 0x02,
        }
        #endregion

        #region Properties
        [DefaultValue(false)]
        public bool CloseForm
        {
            get; set;
        }
        #endregion

        public bool HeaderNeeded { get; set; }

        /// <summary>
        /// This method logs the data on to the .log file when user will enable the Data Logging
        /// button for Data Capture.
        /// </summary>
        public void DataLog()
        {
            try
            {
                if (this.objDataExport._dataLogEnabled && (this.objDataExport.filehandler != null))
                {
                    if (this.HeaderNeeded)
                    {
                        LogHeaderData();
                    }

                    StringBuilder dataPack = new StringBuilder();

                    this.LogAccelData(ref dataPack);
                    this.LogTemperature(ref dataPack);

                    if (dataPack.Length > 0)
                    {
                        this.objDataExport.filehandler.WriteLine((((decimal)DateTime.Now.Ticks * 100).ToString()) + this._delimiter + dataPack?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + ex.Message);
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.objDataExport.filehandler = null;
                this.objDataExport._dataLogEnabled = false;
                this.objDataExport.btnDataLogging.Text = "Enable Logging";
            }
        }

        #region /* Form Event Required Methods */
        /// <summary>
        /// Hides the Data Export Form instead of closing it, unless CloseForm is set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._objbma55X.DataExportViewMenuItemCheckState = false;
            if (!this.CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Check all accel related checkbox if the accel CheckAll checkbox gets checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkAccel_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = this.chkAccel.Checked;
            this.chkAccelerationX.Checked = checkState;
            this.chkAccelerationZ.Checked = checkState;
            this.chkAccelerationG.Checked = checkState;
            this.chkAccelerationLSB.Checked = checkState;
            this.chkAccelerationmps.Checked = checkState;
            this.ChkAccelInterrupts.Checked = checkState;
        }
        #endregion

        #region /* Verify CheckBox */
        private void LogHeaderData()
        {
            /* Write data format */
            this.objDataExport.filehandler.WriteLine(string.Empty);

            //Data Export Header
            this.objDataExport.filehandler.WriteLine("# Development Desktop v" + VelviRex.Utility.GetBuildVersion());
            this.objDataExport.filehandler.WriteLine("# Data Export for Sensor : " + this._objbma55X.SensorName);
            if (this._objbma55X.rdbtnAcccustom.Checked)
            {
                this.objDataExport.filehandler.WriteLine("# Accelerometer ODR: " + this._objbma55X.txtAccelSamplingRate.DoubleValue.ToString() + this._delimiter + "Range: " + this._objbma55X.AccelRange + this._delimiter + "Mode: " + this._objbma55X.AccelMode);
            }
            else
            {
                this.objDataExport.filehandler.WriteLine("# Accelerometer ODR: " + this._objbma55X.AccelODR + this._delimiter + "Range: " + this._objbma55X.AccelRange + this._delimiter + "Mode: " + this._objbma55X.AccelMode);
            }

            this.objDataExport.filehandler.WriteLine("# Start: " + System.DateTime.Now.ToString());

            //Data Export Header for Column
            StringBuilder sb = new StringBuilder();
            sb.Append("# ");
            sb.Append("system_time_ns" + this._delimiter);

            this.LogAccelHeaderData(ref sb);
            this.LogTemperatureHeader(ref sb);

            this.objDataExport.filehandler.WriteLine(sb.ToString());
            this.HeaderNeeded = false;
        }

        private void LogAccelHeaderData(ref StringBuilder _header)
        {
            if (this.chkAccelerationmps.Checked)
            {
                if (this.chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_ms2_x" + this._delimiter);
                }

                if (this.chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_ms2_z" + this._delimiter);
                }
            }

            if (this.chkAccelerationG.Checked)
            {
                if (this.chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_g_x" + this._delimiter);
                }

                if (this.chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_g_z" + this._delimiter);
                }
            }

            if (this.chkAccelerationLSB.Checked && this.chkAccelerationX.Checked)
            {
                _header.Append("accelerometer_msb_x" + this._delimiter);
                _header.Append("accelerometer_lsb_x" + this._delimiter);
            }

            if (this.chkAccelerationLSB.Checked && this.chkAccelerationZ.Checked)
            {
                _header.Append("accelerometer_msb_z" + this._delimiter);
                _header.Append("accelerometer_lsb_z" + this._delimiter);
            }

            if (this.ChkAccelInterrupts.Checked && (this._objbma55X.SensorName != "BMA552") && (this._objbma55X.SensorName != "BMA553") && (this._objbma55X.SensorName != "SMA280"))
            {
                if (!this._objbma55X.RetrimEnabled)
                {
                    _header.Append("vad" + this._delimiter);
                    _header.Append("status_change" + this._delimiter);
                }

                else
                {
                    _header.Append("status_change" + this._delimiter);
                }
            }
        }

        private void LogTemperatureHeader(ref StringBuilder _header)
        {
            if (this.chkTempRaw.Checked)
            {
                _header.Append("temperature_lsb" + this._delimiter);
            }

            if (this.chkTempDegCelcius.Checked)
            {
                _header.Append("temperature_deg_celsius" + this._delimiter);
            }
        }
        #endregion

        #region <Data LogFile>
        /// <summary>
        /// This will log the selected Accel data into the log file.
        /// </summary>
        ///
        private void LogAccelData(ref StringBuilder dataPack)
        {
            if (this._accelFlag)
            {
                if (this.chkAccelerationmps.Checked && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
                {
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XInMs2));
                    }

                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZInMs2));
                    }
                }

                if (this.chkAccelerationG.Checked && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
                {
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XInG));
                    }

                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZInG));
                    }
                }

                if (this.chkAccelerationLSB.Checked && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData && this.chkAccelerationX.Checked)
                {
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XMSB.ToString("X").PadLeft(2, '0') + this._delimiter);
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XLSB.ToString("X").PadLeft(2, '0') + this._delimiter);
                }

                if (this.chkAccelerationLSB.Checked && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData && this.chkAccelerationZ.Checked)
                {
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZMSB.ToString("X").PadLeft(2, '0') + this._delimiter);
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZLSB.ToString("X").PadLeft(2, '0') + this._delimiter);
                }

                if (this.ChkAccelInterrupts.Checked)
                {
                    this.LogInterruptsData(ref dataPack);
                }
            }
        }

        private void LogInterruptsData(ref StringBuilder dataPack)
        {
            this.LogBMA55xInterruptsData(ref dataPack);
        }

        private void LogBMA55xInterruptsData(ref StringBuilder dataPack)
        {
            if (this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData && (this._objbma55X.SensorName != "BMA552") && (this._objbma55X.SensorName != "BMA553") && (this._objbma55X.SensorName != "SMA280"))
            {
                if (!this._objbma55X.RetrimEnabled)
                {
                    dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusVAD));
                    dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusChange));
                }

                else
                {
                    dataPack.Append(string.Format(this.format1, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusChange));
                }
            }
        }

        /// <summary>
        /// This method logs temperature data on to .log file when user will enable the Data Logging
        /// button for Data Capture.
        /// The raw and degree Celsius values are logged depending on their checkboxes.
        /// </summary>
        /// <param name="dataPack"></param>
        private void LogTemperature(ref StringBuilder dataPack)
        {
            this.LogTemperatureData(ref dataPack);
        }

        private void LogTemperatureData(ref StringBuilder dataPack)
        {
            if (this.chkTempRaw.Checked)
            {
                if (this._accelFlag && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
                {
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.TemperatureRawBMA55x.ToString("X").PadLeft(2, '0') + this._delimiter);
                }

                else if (!this._accelFlag)
                {
                    dataPack.Append("0x" + this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.TemperatureRawBMA55x.ToString("X").PadLeft(2, '0') + this._delimiter);
                }
            }

            if (this.chkTempDegCelcius.Checked && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius != 0)
            {
                if (this._accelFlag && this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
                {
                    dataPack.Append(string.Format(this.format, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius));
                }

                else if (!this._accelFlag)
                {
                    dataPack.Append(string.Format(this.format, this._objbma55X.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius));
                }
            }
        }

        #endregion

        #region /* Button Log Methods */
        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (this.objDataExport.btnDataLogging.Text == "Enable Logging")
            {
                if (this.objDataExport.txtFilePath.Text != string.Empty)
                {
                    this.objDataExport._dataLogEnabled = false;
                    if (this.objDataExport.radbtnAppend.Checked)
                    {
                        this.objDataExport.filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        this.objDataExport.filewritemode = (byte)WriteMode.OverWrite;
                    }

                    if (!this.objDataExport.FileCreate())
                    {
                        return;
                    }

                    this.HeaderNeeded = true;
                    this.CheckBoxEnableStatus();
                }
                else
                {
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.objDataExport._dataLogEnabled = false;
                    this.objDataExport.btnSelectDestination.PerformClick();
                }
            }
            else if (this.objDataExport.btnDataLogging.Text == "Disable Logging")
            {
                this.objDataExport._dataLogEnabled = false;
                this.HeaderNeeded = false;
                this.objDataExport.txtFilePath.Text = null;
                this.objDataExport.CloseDatalogFile();
                this.EnableDataExportControls(true);
                this.objDataExport.btnDataLogging.Text = "Enable Logging";
            }
        }

        private void EnableDataExportControls(bool value)
        {
            this.panAccel.Enabled = value;
            this.panTemp.Enabled = value;
            this.objDataExport.radbtnAppend.Enabled = value;
            this.objDataExport.radbtnOverwrite.Enabled = value;
            this.objDataExport.btnSelectDestination.Enabled = value;
            if (value == false)
            {
                this.objDataExport.btnSelectDestination.BackColor = SystemColors.ControlDark;
                this.objDataExport.btnSelectDestination.ForeColor = Color.White;
            }
            else
            {
                this.objDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                this.objDataExport.btnSelectDestination.ForeColor = Color.White;
            }
        }

        private void CheckBoxEnableStatus()
        {
            this.ValidateAccelCheckBox();
            if (!this._accelFieldSelected && !this._accelUnitSelected)
            {
                if (this.ChkAccelInterrupts.Checked || this.chkTempDegCelcius.Checked || this.chkTempRaw.Checked)
                {
                    this.objDataExport._dataLogEnabled = true;
                    this.objDataExport.btnDataLogging.Text = "Disable Logging";
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.objDataExport._dataLogEnabled = false;
                    this.EnableDataExportControls(true);
                }
            }
            else if (this._accelOK)
            {
                this.EnableDataExportControls(false);
                this.objDataExport.btnDataLogging.Text = "Disable Logging";
                this.objDataExport._dataLogEnabled = true;
                this.Close();
            }
            else
            {
                string errorMessage = "Please select the following:\n";
                if (!string.IsNullOrEmpty(this._accelErrorString))
                {
                    errorMessage += ("Accelerometer: " + this._accelErrorString + "\n");
                }

                MessageBox.Show(errorMessage.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.objDataExport._dataLogEnabled = false;
            }
        }

        private void ValidateAccelCheckBox()
        {
            this._accelFieldSelected = (this.chkAccelerationX.Checked || this.chkAccelerationZ.Checked) ? true : false;
            this._accelUnitSelected = (this.chkAccelerationmps.Checked || this.chkAccelerationG.Checked || this.chkAccelerationLSB.Checked) ? true : false;
            this._accIntSelected = (this.ChkAccelInterrupts.Checked) ? true : false;
            this._accelErrorString = string.Empty;
            this._accelFlag = ((this._accelFieldSelected && this._accelUnitSelected) || this._accIntSelected) ? true : false;
            this._accelOK = this.VerifyDatalogFieldSelection(this._accelFieldSelected, this._accelUnitSelected, ref this._accelErrorString);
        }

        private bool VerifyDatalogFieldSelection(bool fieldSelection, bool unitSelection, ref string type)
        {
            if (!fieldSelection && unitSelection)
            {
                type = "At least one axis for data logging.";
                return false;
            }
            else if (fieldSelection && !unitSelection)
            {
                type = "At least one unit for data logging.";
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region /* Unused or Dispose */
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {


            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            panTemp = new global::Syncfusion.Windows.Forms.Tools.GradientPanel();
            chkTempRaw = new global::System.Windows.Forms.CheckBox();
            chkTempDegCelcius = new global::System.Windows.Forms.CheckBox();
            panAccel = new global::System.Windows.Forms.Panel();
            chkAccel = new global::System.Windows.Forms.CheckBox();
            ChkAccelInterrupts = new global::System.Windows.Forms.CheckBox();
            chkAccelerationG = new global::System.Windows.Forms.CheckBox();
            chkAccelerationZ = new global::System.Windows.Forms.CheckBox();
            chkAccelerationLSB = new global::System.Windows.Forms.CheckBox();
            chkAccelerationmps = new global::System.Windows.Forms.CheckBox();
            chkAccelerationX = new global::System.Windows.Forms.CheckBox();
            saveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
            label1 = new global::System.Windows.Forms.Label();
            objDataExport = new global::RenviBex.BAPDataExport();
            ((global::System.ComponentModel.ISupportInitialize)panTemp).BeginInit();
            panTemp.SuspendLayout();
            panAccel.SuspendLayout();
            SuspendLayout();
            //
            // panTemp
            //
            panTemp.BackColor = global::System.Drawing.Color.FromArgb(241, 241, 241);
            panTemp.BorderColor = global::System.Drawing.Color.DarkGray;
            panTemp.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            panTemp.Controls.Add(chkTempRaw);
            panTemp.Controls.Add(chkTempDegCelcius);
            panTemp.Location = new global::System.Drawing.Point(8, 12);
            panTemp.Name = "panTemp";
            panTemp.Size = new global::System.Drawing.Size(319, 45);
            panTemp.TabIndex = 819;
            //
            // chkTempRaw
            //
            chkTempRaw.AutoSize = true;
            chkTempRaw.Checked = true;
            chkTempRaw.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkTempRaw.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkTempRaw.Location = new global::System.Drawing.Point(12, 12);
            chkTempRaw.Name = "chkTempRaw";
            chkTempRaw.Size = new global::System.Drawing.Size(107, 21);
            chkTempRaw.TabIndex = 801;
            chkTempRaw.Text = "Temp - LSB";
            chkTempRaw.UseVisualStyleBackColor = true;
            //
            // chkTempDegCelcius
            //
            chkTempDegCelcius.AutoSize = true;
            chkTempDegCelcius.Checked = true;
            chkTempDegCelcius.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkTempDegCelcius.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkTempDegCelcius.Location = new global::System.Drawing.Point(171, 12);
            chkTempDegCelcius.Name = "chkTempDegCelcius";
            chkTempDegCelcius.Size = new global::System.Drawing.Size(96, 21);
            chkTempDegCelcius.TabIndex = 802;
            chkTempDegCelcius.Text = "Temp - °C";
            chkTempDegCelcius.UseVisualStyleBackColor = true;
            //
            // panAccel
            //
            panAccel.BackColor = global::System.Drawing.Color.FromArgb(241, 241, 241);
            panAccel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            panAccel.Controls.Add(chkAccel);
            panAccel.Controls.Add(ChkAccelInterrupts);
            panAccel.Controls.Add(chkAccelerationG);
            panAccel.Controls.Add(chkAccelerationZ);
            panAccel.Controls.Add(chkAccelerationLSB);
            panAccel.Controls.Add(chkAccelerationmps);
            panAccel.Controls.Add(chkAccelerationX);
            panAccel.Location = new global::System.Drawing.Point(8, 63);
            panAccel.Name = "panAccel";
            panAccel.Size = new global::System.Drawing.Size(319, 154);
            panAccel.TabIndex = 816;
            //
            // chkAccel
            //
            chkAccel.AutoSize = true;
            chkAccel.BackColor = global::System.Drawing.Color.Transparent;
            chkAccel.Checked = true;
            chkAccel.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccel.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccel.Location = new global::System.Drawing.Point(12, 5);
            chkAccel.Name = "chkAccel";
            chkAccel.Size = new global::System.Drawing.Size(133, 22);
            chkAccel.TabIndex = 798;
            chkAccel.Text = "Accelerometer";
            chkAccel.UseVisualStyleBackColor = false;
            chkAccel.CheckedChanged += ChkAccel_CheckedChanged;
            //
            // ChkAccelInterrupts
            //
            ChkAccelInterrupts.AutoSize = true;
            ChkAccelInterrupts.Checked = true;
            ChkAccelInterrupts.CheckState = global::System.Windows.Forms.CheckState.Checked;
            ChkAccelInterrupts.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ChkAccelInterrupts.Location = new global::System.Drawing.Point(12, 120);
            ChkAccelInterrupts.Name = "ChkAccelInterrupts";
            ChkAccelInterrupts.Size = new global::System.Drawing.Size(91, 21);
            ChkAccelInterrupts.TabIndex = 800;
            ChkAccelInterrupts.Text = "Interrupts";
            ChkAccelInterrupts.UseVisualStyleBackColor = true;
            //
            // chkAccelerationG
            //
            chkAccelerationG.AutoSize = true;
            chkAccelerationG.Checked = true;
            chkAccelerationG.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccelerationG.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccelerationG.Location = new global::System.Drawing.Point(126, 81);
            chkAccelerationG.Name = "chkAccelerationG";
            chkAccelerationG.Size = new global::System.Drawing.Size(38, 21);
            chkAccelerationG.TabIndex = 799;
            chkAccelerationG.Text = "g";
            //
            // chkAccelerationZ
            //
            chkAccelerationZ.AutoSize = true;
            chkAccelerationZ.Checked = true;
            chkAccelerationZ.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccelerationZ.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccelerationZ.Location = new global::System.Drawing.Point(127, 44);
            chkAccelerationZ.Name = "chkAccelerationZ";
            chkAccelerationZ.Size = new global::System.Drawing.Size(42, 21);
            chkAccelerationZ.TabIndex = 128;
            chkAccelerationZ.Text = " Z";
            //
            // chkAccelerationLSB
            //
            chkAccelerationLSB.AutoSize = true;
            chkAccelerationLSB.Checked = true;
            chkAccelerationLSB.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccelerationLSB.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccelerationLSB.Location = new global::System.Drawing.Point(235, 81);
            chkAccelerationLSB.Name = "chkAccelerationLSB";
            chkAccelerationLSB.Size = new global::System.Drawing.Size(64, 21);
            chkAccelerationLSB.TabIndex = 129;
            chkAccelerationLSB.Text = "LSB*";
            //
            // chkAccelerationmps
            //
            chkAccelerationmps.AutoSize = true;
            chkAccelerationmps.Checked = true;
            chkAccelerationmps.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccelerationmps.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccelerationmps.Location = new global::System.Drawing.Point(12, 81);
            chkAccelerationmps.Name = "chkAccelerationmps";
            chkAccelerationmps.Size = new global::System.Drawing.Size(67, 21);
            chkAccelerationmps.TabIndex = 147;
            chkAccelerationmps.Text = " m/s2";
            //
            // chkAccelerationX
            //
            chkAccelerationX.AutoSize = true;
            chkAccelerationX.Checked = true;
            chkAccelerationX.CheckState = global::System.Windows.Forms.CheckState.Checked;
            chkAccelerationX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAccelerationX.Location = new global::System.Drawing.Point(12, 44);
            chkAccelerationX.Name = "chkAccelerationX";
            chkAccelerationX.Size = new global::System.Drawing.Size(43, 21);
            chkAccelerationX.TabIndex = 146;
            chkAccelerationX.Text = " X";
            chkAccelerationX.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new global::System.Drawing.Point(8, 229);
            label1.Name = "label1";
            label1.Size = new global::System.Drawing.Size(308, 17);
            label1.TabIndex = 823;
            label1.Text = "* If LSB Enabled, It will log LSB and MSB Data";
            //
            // objDataExport
            //
            objDataExport.HeaderNeeded = false;
            objDataExport.Location = new global::System.Drawing.Point(8, 251);
            objDataExport.LogFilePath = null;
            objDataExport.Name = "objDataExport";
            objDataExport.Size = new global::System.Drawing.Size(446, 150);
            objDataExport.TabIndex = 822;
            //
            // DataExport
            //
            AutoScaleDimensions = new global::System.Drawing.SizeF(8.0F, 17.0F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            BackColor = global::System.Drawing.Color.White;
            ClientSize = new global::System.Drawing.Size(339, 413);
            Controls.Add(label1);
            Controls.Add(objDataExport);
            Controls.Add(panTemp);
            Controls.Add(panAccel);
            Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "DataExport";
            ShowIcon = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Data Export";
            FormClosing += DataExport_FormClosing;
            ((global::System.ComponentModel.ISupportInitialize)panTemp).EndInit();
            panTemp.ResumeLayout(false);
            panTemp.PerformLayout();
            panAccel.ResumeLayout(false);
            panAccel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
