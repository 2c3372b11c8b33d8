/*
 * Shows a small dialog that runs the sensor self-test through a shared BME6xy object and reports
 * the result per channel. When the button is clicked, the handler stops streaming if it is active
 * outside bsec mode and greys four indicator images. It then runs the self-test routine chosen by
 * sensor name and turns the returned bit mask into red or green indicators plus an overall Success
 * or Failed label. The button is disabled while the test runs, and a power-on reset is triggered
 * afterwards.
 */
using System;
using System.Windows.Forms;

using System.Threading;
using System.Diagnostics;

using Syncfusion.Windows.Forms.Tools;

using BME6xy.Properties;

namespace BME6xy
{
    public class Self_testView : Form
    {
        /// <summary>
        /// Supplied by the constructor and shared with the caller; every device action here goes
        /// through it.
        /// </summary>
        private BME6xy _objBME680;

        /// <summary>
        /// Bit masks tested against the self-test return value; a set bit marks that channel as
        /// failed.
        /// </summary>
        private const int SelfTestTemp = 1; /* Temperature selftest error mask */
        private const int SelfTestPres = 2; /* Pressure selftest error mask    */
        private const int SelfTestHum = 4; /* Humidity selftest error mask    */
        private const int SelfTestGasR = 16; /* Gas Resistance selftest error mask    */

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button btnSelfTest;
        private System.Windows.Forms.Label lblResultValue;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblPressureStatus;
        private System.Windows.Forms.PictureBox pcbPressureStatus;
        private System.Windows.Forms.PictureBox pcbTemperatureStatus;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.PictureBox pcbHumidityStatus;
        private System.Windows.Forms.Label lblHumidityStatus;
        private System.Windows.Forms.PictureBox pcbGasStatus;
        private System.Windows.Forms.Label lblGasStatus;
        private System.Windows.Forms.Label lblSelfTestStatus;

        #region "Constructor"
        public Self_testView(BME6xy objbme680)
        {
            this.InitializeComponent();

            _objBME680 = objbme680;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Passing true enables the button and restores its dark blue colour; false disables it and
        /// paints it grey. It is public so other code can toggle the button too.
        /// </summary>
        public void DisableDoSelfTest(bool enabled)
        {
            this.btnSelfTest.Enabled = enabled;
            if (enabled)
            {
                this.btnSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            }
            else
            {
                this.btnSelfTest.BackColor = System.Drawing.SystemColors.ControlDark;
            }
        }

        private void BtnSelfTest_Click(System.Object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Streaming is stopped only when it was started and bsec mode is off. Otherwise the
            // test runs with no pause.
            if (this._objBME680._startButtonClicked && !this._objBME680._bsecMode)
            {
                this._objBME680.HandleStreamingData(false, false);
                // Blocks the UI thread for 250 ms between stopping the stream and starting the
                // self-test.
                Thread.Sleep(250);
            }

            // Grey indicators and "NA" clear any result left from an earlier run.
            this.lblSelfTestStatus.Text = "Please wait self-test is in progress...";
            this.lblResultValue.Text = "NA";
            this.pcbPressureStatus.Image = global::BME6xy.Properties.Resources.greyled;
            this.pcbGasStatus.Image = global::BME6xy.Properties.Resources.greyled;
            this.pcbTemperatureStatus.Image = global::BME6xy.Properties.Resources.greyled;
            this.pcbHumidityStatus.Image = global::BME6xy.Properties.Resources.greyled;
            this.DisableDoSelfTest(false);
            int ret;
            // Sensors named "BME690" take one routine; every other name takes the BME68x routine.
            // Both return the same mask format.
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                ret = this._objBME680.SelfTestCheck();
            }
            else
            {
                ret = this._objBME680.SelfTestCheckBme68x();
            }

            Debug.WriteLine("selftest ret:" + ret);

            // Any nonzero value counts as failure. For example, 8 shows "Failed" while all four
            // indicators stay green, because no mask below checks bit 8.
            if (ret == 0)
            {
                this.lblResultValue.Text = "Success";
            }
            else
            {
                this.lblResultValue.Text = "Failed";
            }

            // Example: ret = 5 turns temperature (1) and humidity (4) red and leaves pressure and
            // gas green.
            if ((ret & SelfTestTemp) != 0)
            {
                this.pcbTemperatureStatus.Image = global::BME6xy.Properties.Resources.redled;
            }
            else
            {
                this.pcbTemperatureStatus.Image = global::BME6xy.Properties.Resources.ledgreen_small;
            }

            if ((ret & SelfTestPres) != 0)
            {
                this.pcbPressureStatus.Image = global::BME6xy.Properties.Resources.redled;
            }
            else
            {
                this.pcbPressureStatus.Image = global::BME6xy.Properties.Resources.ledgreen_small;
            }

            if ((ret & SelfTestHum) != 0)
            {
                this.pcbHumidityStatus.Image = global::BME6xy.Properties.Resources.redled;
            }
            else
            {
                this.pcbHumidityStatus.Image = global::BME6xy.Properties.Resources.ledgreen_small;
            }
            if ((ret & SelfTestGasR) != 0)
            {
                this.pcbGasStatus.Image = global::BME6xy.Properties.Resources.redled;
            }
            else
            {
                this.pcbGasStatus.Image = global::BME6xy.Properties.Resources.ledgreen_small;
            }

            this.DisableDoSelfTest(true);

            this.lblSelfTestStatus.Text = "Self-Test is Completed.";

            // Resets the device through the owner's reset handler with null sender and arguments.
            // This method does not restart streaming.
            this._objBME680.BtnPOReset_Click(null, null);
            this.Cursor = Cursors.Default;

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The indicators first take their images from this form's resource file. The click handler
        /// later replaces them with images from the project resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Self_testView));
            this.btnSelfTest = new System.Windows.Forms.Button();
            this.lblResultValue = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblPressureStatus = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblHumidityStatus = new System.Windows.Forms.Label();
            this.lblGasStatus = new System.Windows.Forms.Label();
            this.pcbGasStatus = new System.Windows.Forms.PictureBox();
            this.pcbHumidityStatus = new System.Windows.Forms.PictureBox();
            this.pcbTemperatureStatus = new System.Windows.Forms.PictureBox();
            this.pcbPressureStatus = new System.Windows.Forms.PictureBox();
            this.lblSelfTestStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGasStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbHumidityStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTemperatureStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPressureStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelfTest
            // 
            this.btnSelfTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnSelfTest.Location = new System.Drawing.Point(184, 87);
            this.btnSelfTest.Name = "btnSelfTest";
            this.btnSelfTest.Size = new System.Drawing.Size(117, 30);
            this.btnSelfTest.TabIndex = 63;
            this.btnSelfTest.Text = "Self-test";
            this.btnSelfTest.UseVisualStyleBackColor = false;
            this.btnSelfTest.Click += new System.EventHandler(this.BtnSelfTest_Click);
            // 
            // lblResultValue
            // 
            this.lblResultValue.AutoSize = true;
            this.lblResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultValue.Location = new System.Drawing.Point(116, 164);
            this.lblResultValue.Name = "lblResultValue";
            this.lblResultValue.Size = new System.Drawing.Size(23, 15);
            this.lblResultValue.TabIndex = 65;
            this.lblResultValue.Text = "NA";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(14, 164);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(43, 15);
            this.lblResult.TabIndex = 64;
            this.lblResult.Text = "Result";
            // 
            // lblPressureStatus
            // 
            this.lblPressureStatus.AutoSize = true;
            this.lblPressureStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureStatus.Location = new System.Drawing.Point(14, 13);
            this.lblPressureStatus.Name = "lblPressureStatus";
            this.lblPressureStatus.Size = new System.Drawing.Size(58, 15);
            this.lblPressureStatus.TabIndex = 68;
            this.lblPressureStatus.Text = "Pressure";
            this.lblPressureStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(14, 50);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(77, 15);
            this.lblTemperature.TabIndex = 68;
            this.lblTemperature.Text = "Temperature";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHumidityStatus
            // 
            this.lblHumidityStatus.AutoSize = true;
            this.lblHumidityStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHumidityStatus.Location = new System.Drawing.Point(14, 87);
            this.lblHumidityStatus.Name = "lblHumidityStatus";
            this.lblHumidityStatus.Size = new System.Drawing.Size(55, 15);
            this.lblHumidityStatus.TabIndex = 68;
            this.lblHumidityStatus.Text = "Humidity";
            this.lblHumidityStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGasStatus
            // 
            this.lblGasStatus.AutoSize = true;
            this.lblGasStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGasStatus.Location = new System.Drawing.Point(14, 124);
            this.lblGasStatus.Name = "lblGasStatus";
            this.lblGasStatus.Size = new System.Drawing.Size(30, 15);
            this.lblGasStatus.TabIndex = 68;
            this.lblGasStatus.Text = "Gas";
            this.lblGasStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcbGasStatus
            // 
            this.pcbGasStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbGasStatus.Image = ((System.Drawing.Image)(resources.GetObject("pcbGasStatus.Image")));
            this.pcbGasStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pcbGasStatus.InitialImage")));
            this.pcbGasStatus.Location = new System.Drawing.Point(119, 122);
            this.pcbGasStatus.Name = "pcbGasStatus";
            this.pcbGasStatus.Size = new System.Drawing.Size(17, 17);
            this.pcbGasStatus.TabIndex = 67;
            this.pcbGasStatus.TabStop = false;
            // 
            // pcbHumidityStatus
            // 
            this.pcbHumidityStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbHumidityStatus.Image = ((System.Drawing.Image)(resources.GetObject("pcbHumidityStatus.Image")));
            this.pcbHumidityStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pcbHumidityStatus.InitialImage")));
            this.pcbHumidityStatus.Location = new System.Drawing.Point(119, 85);
            this.pcbHumidityStatus.Name = "pcbHumidityStatus";
            this.pcbHumidityStatus.Size = new System.Drawing.Size(17, 17);
            this.pcbHumidityStatus.TabIndex = 67;
            this.pcbHumidityStatus.TabStop = false;
            // 
            // pcbTemperatureStatus
            // 
            this.pcbTemperatureStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbTemperatureStatus.Image = ((System.Drawing.Image)(resources.GetObject("pcbTemperatureStatus.Image")));
            this.pcbTemperatureStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pcbTemperatureStatus.InitialImage")));
            this.pcbTemperatureStatus.Location = new System.Drawing.Point(119, 48);
            this.pcbTemperatureStatus.Name = "pcbTemperatureStatus";
            this.pcbTemperatureStatus.Size = new System.Drawing.Size(17, 17);
            this.pcbTemperatureStatus.TabIndex = 67;
            this.pcbTemperatureStatus.TabStop = false;
            // 
            // pcbPressureStatus
            // 
            this.pcbPressureStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbPressureStatus.Image = ((System.Drawing.Image)(resources.GetObject("pcbPressureStatus.Image")));
            this.pcbPressureStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pcbPressureStatus.InitialImage")));
            this.pcbPressureStatus.Location = new System.Drawing.Point(119, 11);
            this.pcbPressureStatus.Name = "pcbPressureStatus";
            this.pcbPressureStatus.Size = new System.Drawing.Size(17, 17);
            this.pcbPressureStatus.TabIndex = 67;
            this.pcbPressureStatus.TabStop = false;
            // 
            // lblSelfTestStatus
            // 
            this.lblSelfTestStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTestStatus.Location = new System.Drawing.Point(12, 198);
            this.lblSelfTestStatus.Name = "lblSelfTestStatus";
            this.lblSelfTestStatus.Size = new System.Drawing.Size(232, 21);
            this.lblSelfTestStatus.TabIndex = 69;
            // 
            // Self_testView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 220);
            this.Controls.Add(this.lblSelfTestStatus);
            this.Controls.Add(this.lblGasStatus);
            this.Controls.Add(this.pcbGasStatus);
            this.Controls.Add(this.lblHumidityStatus);
            this.Controls.Add(this.pcbHumidityStatus);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.pcbTemperatureStatus);
            this.Controls.Add(this.lblPressureStatus);
            this.Controls.Add(this.pcbPressureStatus);
            this.Controls.Add(this.btnSelfTest);
            this.Controls.Add(this.lblResultValue);
            this.Controls.Add(this.lblResult);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Self_testView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Self-test";
            ((System.ComponentModel.ISupportInitialize)(this.pcbGasStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbHumidityStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTemperatureStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPressureStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
